/*
 * Fills one attribute of a user from a JSON payload returned by external authentication. A
 * property descriptor supplies two things: the JSON label to look up (its Value) and the user
 * field to set (its Id). gamsearchjsonlabel finds that label in the JSON. When it succeeds, the Id
 * selects a fixed user field, a boolean flag or, for any other nonblank Id, a new custom
 * attribute. The user is passed by ref and returned, so repeated calls with different properties
 * can build up one user. When the repository's tracing is on, the inputs and the resulting user
 * are written through StatusMessage.
 */
using GeneXus;
using System;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API
{
	public class gamexternalauthenticationgetdynatt : GXProcedure
	{
		public gamexternalauthenticationgetdynatt( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamexternalauthenticationgetdynatt( IGxContext context )
		{
			// Sharing the caller's context keeps IsMain false, so cleanup does not close the
			// caller's connections.
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
                             string aP1_TraceTXT ,
                             string aP2_jsonIn ,
                             SdtPropertySimpleSDT aP3_PropertySimpleSDT ,
                           ref SdtUserSDT aP4_User )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV18TraceTXT = aP1_TraceTXT;
			this.AV12jsonIn = aP2_jsonIn;
			this.AV8PropertySimpleSDT = aP3_PropertySimpleSDT;
			this.AV15User = aP4_User;
			initialize();
			executePrivate();
			aP4_User=this.AV15User;
		}

		public SdtUserSDT executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                      string aP1_TraceTXT ,
                                      string aP2_jsonIn ,
                                      SdtPropertySimpleSDT aP3_PropertySimpleSDT )
		{
			// executeUdp starts from a new SdtUserSDT held in the aP4_User field, so the returned
			// user carries only what this single property set.
			aP4_User = new SdtUserSDT(context);
			execute(aP0_CacheRepository, aP1_TraceTXT, aP2_jsonIn, aP3_PropertySimpleSDT, ref aP4_User);
			return AV15User ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                   string aP1_TraceTXT ,
                                   string aP2_jsonIn ,
                                   SdtPropertySimpleSDT aP3_PropertySimpleSDT ,
                                 ref SdtUserSDT aP4_User )
		{
			gamexternalauthenticationgetdynatt objgamexternalauthenticationgetdynatt;
			objgamexternalauthenticationgetdynatt = new gamexternalauthenticationgetdynatt();
			objgamexternalauthenticationgetdynatt.AV9CacheRepository = aP0_CacheRepository;
			objgamexternalauthenticationgetdynatt.AV18TraceTXT = aP1_TraceTXT;
			objgamexternalauthenticationgetdynatt.AV12jsonIn = aP2_jsonIn;
			objgamexternalauthenticationgetdynatt.AV8PropertySimpleSDT = aP3_PropertySimpleSDT;
			objgamexternalauthenticationgetdynatt.AV15User = aP4_User;
			// The copy runs asynchronously. aP4_User receives the copy's AV15User, the user the
			// caller passed in.
			objgamexternalauthenticationgetdynatt.context.SetSubmitInitialConfig(context);
			objgamexternalauthenticationgetdynatt.initialize();
			Submit( executePrivateCatch,objgamexternalauthenticationgetdynatt);
			aP4_User=objgamexternalauthenticationgetdynatt.AV15User;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamexternalauthenticationgetdynatt)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{ 
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The trace prints the repository, jsonIn, the property and the incoming user.
			// TraceTXT is not printed, but it is passed on to gamsearchjsonlabel.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+GAMExternalAuthenticationGetDynAtt ====== START ---" );
				context.StatusMessage( "GAMTrace-Parm1:" + AV9CacheRepository.ToJSonString(false, true) );
				context.StatusMessage( "GAMTrace-Parm2:" + AV12jsonIn );
				context.StatusMessage( "GAMTrace-Parm3:" + AV8PropertySimpleSDT.ToJSonString(false, true) );
				context.StatusMessage( "GAMTrace-Parm4:" + AV15User.ToJSonString(false, true) );
			}
			// gamsearchjsonlabel looks for the label held in the property's Value inside jsonIn
			// and writes the match to AV17Value. When it returns false, no user field changes and
			// only the closing trace runs.
			if ( new GeneXus.Security.API.gamsearchjsonlabel(context).executeUdp(  AV9CacheRepository,  AV18TraceTXT,  AV12jsonIn,  AV8PropertySimpleSDT.gxTpr_Value, out  AV17Value) )
			{
				if ( StringUtil.StrCmp(AV8PropertySimpleSDT.gxTpr_Id, "phone") == 0 )
				{
					AV15User.gxTpr_Phone = AV17Value;
				}
				else if ( StringUtil.StrCmp(AV8PropertySimpleSDT.gxTpr_Id, "address") == 0 )
				{
					AV15User.gxTpr_Address = AV17Value;
				}
				else if ( StringUtil.StrCmp(AV8PropertySimpleSDT.gxTpr_Id, "address2") == 0 )
				{
					AV15User.gxTpr_Address2 = AV17Value;
				}
				else if ( StringUtil.StrCmp(AV8PropertySimpleSDT.gxTpr_Id, "city") == 0 )
				{
					AV15User.gxTpr_City = AV17Value;
				}
				else if ( StringUtil.StrCmp(AV8PropertySimpleSDT.gxTpr_Id, "state") == 0 )
				{
					AV15User.gxTpr_State = AV17Value;
				}
				else if ( StringUtil.StrCmp(AV8PropertySimpleSDT.gxTpr_Id, "postcode") == 0 )
				{
					AV15User.gxTpr_Postcode = AV17Value;
				}
				else if ( StringUtil.StrCmp(AV8PropertySimpleSDT.gxTpr_Id, "dontreceiveinformation") == 0 )
				{
					// Each boolean property compares the trimmed, lowercased value with the text
					// that context.GetMessage returns for "true". Any other value, including an
					// empty one, sets the flag to false. For example, " True " becomes "true"
					// before the comparison.
					if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV17Value)), context.GetMessage( "true", "")) == 0 )
					{
						AV15User.gxTpr_Dontreceiveinformation = true;
					}
					else
					{
						AV15User.gxTpr_Dontreceiveinformation = false;
					}
				}
				else if ( StringUtil.StrCmp(AV8PropertySimpleSDT.gxTpr_Id, "isblocked") == 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV17Value)), context.GetMessage( "true", "")) == 0 )
					{
						// A true value also adds error code 10 to AV11Errors, with its message
						// taken from the GAM error-message domain.
						AV15User.gxTpr_Isblocked = true;
						// AV13Now takes the current time here, so the block date records when the
						// user was blocked.
						AV13Now = DateTimeUtil.Now( context);
						AV15User.gxTpr_Lastblockeddate = AV13Now;
						AV10Error = new SdtErrorSDT(context);
						AV10Error.gxTpr_Code = 10;
						AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV10Error.gxTpr_Code));
						AV11Errors.Add(AV10Error, 0);
					}
					else
					{
						AV15User.gxTpr_Isblocked = false;
						// Unblocking resets the block date to DateTime.MinValue.
						AV15User.gxTpr_Lastblockeddate = DateTime.MinValue;
					}
				}
				else if ( StringUtil.StrCmp(AV8PropertySimpleSDT.gxTpr_Id, "cannotchangepassword") == 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV17Value)), context.GetMessage( "true", "")) == 0 )
					{
						AV15User.gxTpr_Cannotchangepassword = true;
					}
					else
					{
						AV15User.gxTpr_Cannotchangepassword = false;
					}
				}
				else if ( StringUtil.StrCmp(AV8PropertySimpleSDT.gxTpr_Id, "mustchangepassword") == 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV17Value)), context.GetMessage( "true", "")) == 0 )
					{
						// Setting this flag adds error code 23 to AV11Errors, in the same way the
						// blocked case adds code 10.
						AV15User.gxTpr_Mustchangepassword = true;
						AV10Error = new SdtErrorSDT(context);
						AV10Error.gxTpr_Code = 23;
						AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV10Error.gxTpr_Code));
						AV11Errors.Add(AV10Error, 0);
					}
					else
					{
						AV15User.gxTpr_Mustchangepassword = false;
					}
				}
				else if ( StringUtil.StrCmp(AV8PropertySimpleSDT.gxTpr_Id, "passwordneverexpires") == 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV17Value)), context.GetMessage( "true", "")) == 0 )
					{
						AV15User.gxTpr_Passwordneverexpires = true;
					}
					else
					{
						AV15User.gxTpr_Passwordneverexpires = false;
					}
				}
				else if ( StringUtil.StrCmp(AV8PropertySimpleSDT.gxTpr_Id, "securitypolicyid") == 0 )
				{
					// A blank value leaves the user's security policy id unchanged.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17Value)) )
					{
						// NumberUtil.Val parses with "." as the decimal separator. Round keeps 18
						// decimal places, so it is the int cast that drops the fraction: "3.7"
						// gives 3 and "12" gives 12.
						AV14SecurityPolicyId = (int)(Math.Round(NumberUtil.Val( AV17Value, "."), 18, MidpointRounding.ToEven));
						new GeneXus.Security.API.validsecuritypolicyid(context ).execute(  AV9CacheRepository.gxTpr_Id, ref  AV14SecurityPolicyId) ;
						// The value stored is whatever validsecuritypolicyid leaves in
						// AV14SecurityPolicyId. That procedure receives the id by ref together
						// with the repository id.
						AV15User.gxTpr_Securitypolicyid = AV14SecurityPolicyId;
					}
				}
				else
				{
					// Any Id not matched by the names above is handled as a custom attribute. The
					// trace records the Id, the label and the found value.
					if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-User Attributes:" + StringUtil.Trim( AV8PropertySimpleSDT.gxTpr_Id) + ":" + StringUtil.Trim( AV8PropertySimpleSDT.gxTpr_Value) + ":" + AV17Value );
					}
					// A blank Id is skipped, so a value that was found but has no Id changes
					// nothing on the user.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8PropertySimpleSDT.gxTpr_Id)) )
					{
						// Each call adds a new single-valued attribute with the trimmed Id.
						// Calling again with the same Id adds a second entry rather than replacing
						// the first.
						AV16UserAtt = new SdtUserAttributeSDT(context);
						AV16UserAtt.gxTpr_Id = StringUtil.Trim( AV8PropertySimpleSDT.gxTpr_Id);
						AV16UserAtt.gxTpr_Ismultivalue = false;
						AV16UserAtt.gxTpr_Value = AV17Value;
						AV15User.gxTpr_Attributes.Add(AV16UserAtt, 0);
					}
				}
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&User.....................:" + AV15User.ToJSonString(false, true) );
				context.StatusMessage( "GAMTrace-==++-GAMExternalAuthenticationGetDynAtt ====== END !!!" );
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV17Value = "";
			AV13Now = (DateTime)(DateTime.MinValue);
			// initialize recreates the error collection and the working objects on every execute,
			// so errors from an earlier run on the same instance do not carry over.
			AV10Error = new SdtErrorSDT(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV16UserAtt = new SdtUserAttributeSDT(context);
			context.Gx_err = 0;
		}

		private int AV14SecurityPolicyId ;
		private string AV17Value ;
		private DateTime AV13Now ;
		private string AV12jsonIn ;
		private string AV18TraceTXT ;
		private SdtUserSDT aP4_User ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtPropertySimpleSDT AV8PropertySimpleSDT ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtErrorSDT AV10Error ;
		private SdtUserSDT AV15User ;
		private SdtUserAttributeSDT AV16UserAtt ;
	}

}

/*
 * Applies one of four modes, Insert, Update, Delete or Display, to a security policy, copying
 * fields between the caller's SdtSecurityPolicySDT and the SdtSecurityPolicy business component
 * that securitypolicybc loads and saves. Every run first fetches the cached repository through
 * gamgetrepositoryconnection and stops at once if that reports errors. The repository id then
 * scopes every policy read or write. On Delete, one SQL update from the securitypolicyapi__default
 * helper detaches users from the policy before it is removed. When the business-component step
 * ends with a false status, its messages are merged into the returned error collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Xml.Serialization;
#pragma warning disable CS0162 
#pragma warning disable CS0219
namespace GeneXus.Security.API {
	/// <summary>
	/// Runs as a GeneXus procedure: callers set the mode and policy through execute, executeUdp or
	/// executeSubmit, and all of them reach executePrivate, which ends in cleanup.
	/// </summary>
	public class securitypolicyapi : GXProcedure
	{
		/// <summary>
		/// Standalone instance: it builds its own context, loads the data stores and marks itself
		/// IsMain, so cleanup closes the connections it opened.
		/// </summary>
		public securitypolicyapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested instance: it shares the caller's context and leaves IsMain false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public securitypolicyapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The error collection created here is rebuilt by initialize and then replaced by the
		/// repository lookup, so callers receive whatever executePrivate leaves in AV16Errors.
		/// </summary>
		public void execute( string aP0_APIMode ,
							 SdtSecurityPolicySDT aP1_SecurityPolicy ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV14SecurityPolicy = aP1_SecurityPolicy;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV16Errors;
		}

		/// <summary>
		/// Same work as execute, but it returns the errors instead of using an out parameter; the
		/// out target is only the private aP2_Errors field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
														 SdtSecurityPolicySDT aP1_SecurityPolicy )
		{
			execute(aP0_APIMode, aP1_SecurityPolicy, out aP2_Errors);
			return AV16Errors ;
		}

		/// <summary>
		/// Runs the work on a separate instance with its own context, which takes the submit
		/// settings from this one, and hands it to Submit with executePrivateCatch as the entry
		/// point.
		/// </summary>
		public void executeSubmit( string aP0_APIMode ,
								   SdtSecurityPolicySDT aP1_SecurityPolicy ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			securitypolicyapi objsecuritypolicyapi;
			objsecuritypolicyapi = new securitypolicyapi();
			objsecuritypolicyapi.AV8APIMode = aP0_APIMode;
			objsecuritypolicyapi.AV14SecurityPolicy = aP1_SecurityPolicy;
			objsecuritypolicyapi.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objsecuritypolicyapi.context.SetSubmitInitialConfig(context);
			objsecuritypolicyapi.initialize();
			Submit( executePrivateCatch,objsecuritypolicyapi);
			aP2_Errors=this.AV16Errors;
		}

		/// <summary>
		/// Entry point for submitted work: stateInfo is the instance built in executeSubmit; any
		/// exception is written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((securitypolicyapi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The repository lookup supplies the repository id used by every branch and replaces
			// AV16Errors with its own error list.
			new GeneXus.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV16Errors) ;
			// Any lookup error ends the run here; no policy is read or written, and cleanup still
			// runs.
			if ( AV16Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Starts false so that an unknown mode, or a mode whose business-component call never
			// runs, still reaches the message merge at the end.
			AV13StatusBC = false;
			// Mode names are matched exactly and case-sensitively; for example, "insert" falls
			// through to error 48.
			if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
			{
				AV15SecurityPolicyBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
				// A blank or all-space GUID is replaced by a generated one, which is written onto
				// the input policy before it is copied into the business component.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14SecurityPolicy.gxTpr_Guid)) )
				{
					GXt_char1 = "";
					new GeneXus.Security.API.gamgenerateguid(context ).execute( out  GXt_char1) ;
					AV14SecurityPolicy.gxTpr_Guid = GXt_char1;
				}
				AV15SecurityPolicyBC.gxTpr_Secpolguid = AV14SecurityPolicy.gxTpr_Guid;
				AV15SecurityPolicyBC.gxTpr_Secpolactsesperuser = AV14SecurityPolicy.gxTpr_Allowmultipleconcurrentwebsessions;
				AV15SecurityPolicyBC.gxTpr_Secpolsestimeout = AV14SecurityPolicy.gxTpr_Websessiontimeout;
				AV15SecurityPolicyBC.gxTpr_Secpoloauthtokenexpire = AV14SecurityPolicy.gxTpr_Oauthtokenexpire;
				AV15SecurityPolicyBC.gxTpr_Secpoloauthtokenmaxrenew = AV14SecurityPolicy.gxTpr_Oauthtokenmaximumrenovations;
				AV15SecurityPolicyBC.gxTpr_Secpolperchgpwd = AV14SecurityPolicy.gxTpr_Periodchangepassword;
				AV15SecurityPolicyBC.gxTpr_Secpolfrecminchangepwd = AV14SecurityPolicy.gxTpr_Minimumtimetochangepasswords;
				AV15SecurityPolicyBC.gxTpr_Secpolminlenpwd = AV14SecurityPolicy.gxTpr_Minimumlengthpassword;
				AV15SecurityPolicyBC.gxTpr_Secpolamocharnumericpwd = AV14SecurityPolicy.gxTpr_Minimumnumericcharacterspassword;
				AV15SecurityPolicyBC.gxTpr_Secpolamocharuppercasepwd = AV14SecurityPolicy.gxTpr_Minimumuppercasecharacterspassword;
				AV15SecurityPolicyBC.gxTpr_Secpolamocharspecialpwd = AV14SecurityPolicy.gxTpr_Minimumspecialcharacterspassword;
				AV15SecurityPolicyBC.gxTpr_Secpolamohispwd = AV14SecurityPolicy.gxTpr_Maximumpasswordhistoryentries;
				AV15SecurityPolicyBC.gxTpr_Secpolname = AV14SecurityPolicy.gxTpr_Name;
				// The collections are read with 1-based Item indexes, so the loop runs from 1 to
				// Count: three descriptions read items 1, 2 and 3, and an empty list skips the
				// loop.
				AV24GXV1 = 1;
				while ( AV24GXV1 <= AV14SecurityPolicy.gxTpr_Descriptions.Count )
				{
					AV18Description = ((SdtDescriptionSDT)AV14SecurityPolicy.gxTpr_Descriptions.Item(AV24GXV1));
					AV19LanguageBC = new SdtSecurityPolicy_Language(context);
					AV19LanguageBC.gxTpr_Secpollngid = AV18Description.gxTpr_Language;
					AV19LanguageBC.gxTpr_Secpolnamelng = AV18Description.gxTpr_Name;
					AV19LanguageBC.gxTpr_Secpoldsclng = AV18Description.gxTpr_Text;
					AV15SecurityPolicyBC.gxTpr_Lng.Add(AV19LanguageBC, 0);
					AV24GXV1 = (int)(AV24GXV1+1);
				}
				// The access-code expiry has no column of its own and is stored as a property row
				// with id OauthAccessCodeExpire and token "*"; Display turns that row back into
				// the scalar.
				AV21PropertyBC = new SdtSecurityPolicy_Property(context);
				AV21PropertyBC.gxTpr_Secpolpropid = "OauthAccessCodeExpire";
				AV21PropertyBC.gxTpr_Secpolproptoken = "*";
				// The integer is formatted with 8 digits and no decimals, then trimmed; for
				// example, 300 is stored as "300".
				AV21PropertyBC.gxTpr_Secpolpropvalue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14SecurityPolicy.gxTpr_Oauthaccesscodeexpire), 8, 0));
				AV15SecurityPolicyBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
				AV25GXV2 = 1;
				while ( AV25GXV2 <= AV14SecurityPolicy.gxTpr_Properties.Count )
				{
					AV20Property = ((SdtPropertySDT)AV14SecurityPolicy.gxTpr_Properties.Item(AV25GXV2));
					// A blank token defaults to "*", the same token the built-in expiry row uses.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20Property.gxTpr_Token)) )
					{
						AV20Property.gxTpr_Token = "*";
					}
					AV21PropertyBC = new SdtSecurityPolicy_Property(context);
					AV21PropertyBC.gxTpr_Secpolpropid = AV20Property.gxTpr_Id;
					AV21PropertyBC.gxTpr_Secpolproptoken = AV20Property.gxTpr_Token;
					AV21PropertyBC.gxTpr_Secpolpropvalue = AV20Property.gxTpr_Value;
					AV15SecurityPolicyBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
					AV25GXV2 = (int)(AV25GXV2+1);
				}
				GXt_char1 = "Insert";
				// GXt_char1 carries the mode because the parameter is passed by ref and needs a
				// variable; it is reassigned before every call because the call may change it.
				new GeneXus.Security.API.securitypolicybc(context ).execute( ref  AV15SecurityPolicyBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
				// The new policy id is copied back only on success, so after a failed insert the
				// input keeps its previous id.
				if ( AV13StatusBC )
				{
					AV14SecurityPolicy.gxTpr_Id = AV15SecurityPolicyBC.gxTpr_Secpolid;
				}
			}
			else if ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 )
			{
				// Repository id and policy id must be set before the Display call, because they
				// identify the record the business component loads.
				AV15SecurityPolicyBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
				AV15SecurityPolicyBC.gxTpr_Secpolid = AV14SecurityPolicy.gxTpr_Id;
				GXt_char1 = "Display";
				new GeneXus.Security.API.securitypolicybc(context ).execute( ref  AV15SecurityPolicyBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
				if ( AV13StatusBC )
				{
					// The loaded record is overwritten field by field; GUID and id are not
					// touched, so an update never changes the policy's identity.
					AV15SecurityPolicyBC.gxTpr_Secpolactsesperuser = AV14SecurityPolicy.gxTpr_Allowmultipleconcurrentwebsessions;
					AV15SecurityPolicyBC.gxTpr_Secpolsestimeout = AV14SecurityPolicy.gxTpr_Websessiontimeout;
					AV15SecurityPolicyBC.gxTpr_Secpoloauthtokenexpire = AV14SecurityPolicy.gxTpr_Oauthtokenexpire;
					AV15SecurityPolicyBC.gxTpr_Secpoloauthtokenmaxrenew = AV14SecurityPolicy.gxTpr_Oauthtokenmaximumrenovations;
					AV15SecurityPolicyBC.gxTpr_Secpolperchgpwd = AV14SecurityPolicy.gxTpr_Periodchangepassword;
					AV15SecurityPolicyBC.gxTpr_Secpolminlenpwd = AV14SecurityPolicy.gxTpr_Minimumlengthpassword;
					AV15SecurityPolicyBC.gxTpr_Secpolamocharnumericpwd = AV14SecurityPolicy.gxTpr_Minimumnumericcharacterspassword;
					AV15SecurityPolicyBC.gxTpr_Secpolamocharuppercasepwd = AV14SecurityPolicy.gxTpr_Minimumuppercasecharacterspassword;
					AV15SecurityPolicyBC.gxTpr_Secpolamocharspecialpwd = AV14SecurityPolicy.gxTpr_Minimumspecialcharacterspassword;
					AV15SecurityPolicyBC.gxTpr_Secpolfrecminchangepwd = AV14SecurityPolicy.gxTpr_Minimumtimetochangepasswords;
					AV15SecurityPolicyBC.gxTpr_Secpolamohispwd = AV14SecurityPolicy.gxTpr_Maximumpasswordhistoryentries;
					AV15SecurityPolicyBC.gxTpr_Secpolname = AV14SecurityPolicy.gxTpr_Name;
					// Languages and properties are cleared and rebuilt from the input, so anything
					// missing from the request is removed and not merged.
					AV15SecurityPolicyBC.gxTpr_Lng.Clear();
					AV26GXV3 = 1;
					while ( AV26GXV3 <= AV14SecurityPolicy.gxTpr_Descriptions.Count )
					{
						AV18Description = ((SdtDescriptionSDT)AV14SecurityPolicy.gxTpr_Descriptions.Item(AV26GXV3));
						AV19LanguageBC = new SdtSecurityPolicy_Language(context);
						AV19LanguageBC.gxTpr_Secpollngid = AV18Description.gxTpr_Language;
						AV19LanguageBC.gxTpr_Secpolnamelng = AV18Description.gxTpr_Name;
						AV19LanguageBC.gxTpr_Secpoldsclng = AV18Description.gxTpr_Text;
						AV15SecurityPolicyBC.gxTpr_Lng.Add(AV19LanguageBC, 0);
						AV26GXV3 = (int)(AV26GXV3+1);
					}
					AV15SecurityPolicyBC.gxTpr_Prop.Clear();
					AV21PropertyBC = new SdtSecurityPolicy_Property(context);
					AV21PropertyBC.gxTpr_Secpolpropid = "OauthAccessCodeExpire";
					AV21PropertyBC.gxTpr_Secpolproptoken = "*";
					AV21PropertyBC.gxTpr_Secpolpropvalue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14SecurityPolicy.gxTpr_Oauthaccesscodeexpire), 8, 0));
					AV15SecurityPolicyBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
					AV27GXV4 = 1;
					while ( AV27GXV4 <= AV14SecurityPolicy.gxTpr_Properties.Count )
					{
						AV20Property = ((SdtPropertySDT)AV14SecurityPolicy.gxTpr_Properties.Item(AV27GXV4));
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20Property.gxTpr_Token)) )
						{
							AV20Property.gxTpr_Token = "*";
						}
						AV21PropertyBC = new SdtSecurityPolicy_Property(context);
						AV21PropertyBC.gxTpr_Secpolpropid = AV20Property.gxTpr_Id;
						AV21PropertyBC.gxTpr_Secpolproptoken = AV20Property.gxTpr_Token;
						AV21PropertyBC.gxTpr_Secpolpropvalue = AV20Property.gxTpr_Value;
						AV15SecurityPolicyBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
						AV27GXV4 = (int)(AV27GXV4+1);
					}
					GXt_char1 = "Update";
					// The final status of Update comes from this call; if the earlier Display
					// failed, the Display status and messages are what get reported.
					new GeneXus.Security.API.securitypolicybc(context ).execute( ref  AV15SecurityPolicyBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
				}
			}
			else if ( StringUtil.StrCmp(AV8APIMode, "Delete") == 0 )
			{
				AV15SecurityPolicyBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
				AV15SecurityPolicyBC.gxTpr_Secpolid = AV14SecurityPolicy.gxTpr_Id;
				GXt_char1 = "Display";
				// The Display status is kept and used below; the default-policy check does not
				// depend on it.
				new GeneXus.Security.API.securitypolicybc(context ).execute( ref  AV15SecurityPolicyBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
				// The repository's default policy cannot be deleted: error 42 is added and nothing
				// is changed. If the Display above succeeded, error 42 is the only error returned.
				if ( AV14SecurityPolicy.gxTpr_Id == AV10CacheRepository.gxTpr_Defaultsecuritypolicyid )
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 42;
					AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
					AV16Errors.Add(AV11Error, 0);
				}
				else if ( AV13StatusBC )
				{
					n60UserRepSecPolId = false;
					// Cursor 0 sets UserRepSecPolId to 0 for users of this repository who point to
					// this policy, so no user row keeps referring to the policy removed next. The
					// parameters are repository id then policy id, in the order the cursor
					// defines.
					pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV14SecurityPolicy.gxTpr_Id});
					pr_default.close(0);
					// Marks the UserRepository table as changed so the smart cache does not serve
					// user rows read before the update.
					pr_default.SmartCacheProvider.SetUpdated("UserRepository");
					GXt_char1 = "Delete";
					new GeneXus.Security.API.securitypolicybc(context ).execute( ref  AV15SecurityPolicyBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
				}
			}
			else if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
			{
				// The output lists are emptied first, so each Display fills them fresh and does
				// not add to earlier contents.
				AV14SecurityPolicy.gxTpr_Properties.Clear();
				AV14SecurityPolicy.gxTpr_Descriptions.Clear();
				AV15SecurityPolicyBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
				AV15SecurityPolicyBC.gxTpr_Secpolid = AV14SecurityPolicy.gxTpr_Id;
				GXt_char1 = "Display";
				new GeneXus.Security.API.securitypolicybc(context ).execute( ref  AV15SecurityPolicyBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
				if ( AV13StatusBC )
				{
					AV14SecurityPolicy.gxTpr_Id = AV15SecurityPolicyBC.gxTpr_Secpolid;
					AV14SecurityPolicy.gxTpr_Guid = AV15SecurityPolicyBC.gxTpr_Secpolguid;
					AV14SecurityPolicy.gxTpr_Allowmultipleconcurrentwebsessions = AV15SecurityPolicyBC.gxTpr_Secpolactsesperuser;
					AV14SecurityPolicy.gxTpr_Websessiontimeout = AV15SecurityPolicyBC.gxTpr_Secpolsestimeout;
					AV14SecurityPolicy.gxTpr_Oauthtokenexpire = AV15SecurityPolicyBC.gxTpr_Secpoloauthtokenexpire;
					AV14SecurityPolicy.gxTpr_Oauthtokenmaximumrenovations = AV15SecurityPolicyBC.gxTpr_Secpoloauthtokenmaxrenew;
					AV14SecurityPolicy.gxTpr_Periodchangepassword = AV15SecurityPolicyBC.gxTpr_Secpolperchgpwd;
					AV14SecurityPolicy.gxTpr_Minimumtimetochangepasswords = AV15SecurityPolicyBC.gxTpr_Secpolfrecminchangepwd;
					AV14SecurityPolicy.gxTpr_Minimumlengthpassword = AV15SecurityPolicyBC.gxTpr_Secpolminlenpwd;
					AV14SecurityPolicy.gxTpr_Minimumnumericcharacterspassword = AV15SecurityPolicyBC.gxTpr_Secpolamocharnumericpwd;
					AV14SecurityPolicy.gxTpr_Minimumuppercasecharacterspassword = AV15SecurityPolicyBC.gxTpr_Secpolamocharuppercasepwd;
					AV14SecurityPolicy.gxTpr_Minimumspecialcharacterspassword = AV15SecurityPolicyBC.gxTpr_Secpolamocharspecialpwd;
					AV14SecurityPolicy.gxTpr_Maximumpasswordhistoryentries = AV15SecurityPolicyBC.gxTpr_Secpolamohispwd;
					AV14SecurityPolicy.gxTpr_Name = AV15SecurityPolicyBC.gxTpr_Secpolname;
					AV29GXV5 = 1;
					while ( AV29GXV5 <= AV15SecurityPolicyBC.gxTpr_Lng.Count )
					{
						AV19LanguageBC = ((SdtSecurityPolicy_Language)AV15SecurityPolicyBC.gxTpr_Lng.Item(AV29GXV5));
						AV18Description = new SdtDescriptionSDT(context);
						AV18Description.gxTpr_Language = AV19LanguageBC.gxTpr_Secpollngid;
						AV18Description.gxTpr_Name = AV19LanguageBC.gxTpr_Secpolnamelng;
						AV18Description.gxTpr_Text = AV19LanguageBC.gxTpr_Secpoldsclng;
						AV14SecurityPolicy.gxTpr_Descriptions.Add(AV18Description, 0);
						AV29GXV5 = (int)(AV29GXV5+1);
					}
					AV30GXV6 = 1;
					while ( AV30GXV6 <= AV15SecurityPolicyBC.gxTpr_Prop.Count )
					{
						AV21PropertyBC = ((SdtSecurityPolicy_Property)AV15SecurityPolicyBC.gxTpr_Prop.Item(AV30GXV6));
						// Only the row with id OauthAccessCodeExpire and token "*" is turned back
						// into the scalar; a row with that id and any other token is returned as
						// an ordinary property.
						if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Secpolpropid, "OauthAccessCodeExpire") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Secpolproptoken, "*") == 0 ) )
						{
							// The stored text is parsed with "." as decimal separator and rounded
							// to even before the int cast; for example, "300" becomes 300.
							AV14SecurityPolicy.gxTpr_Oauthaccesscodeexpire = (int)(Math.Round(NumberUtil.Val( AV21PropertyBC.gxTpr_Secpolpropvalue, "."), 18, MidpointRounding.ToEven));
						}
						else
						{
							AV20Property = new SdtPropertySDT(context);
							AV20Property.gxTpr_Id = AV21PropertyBC.gxTpr_Secpolpropid;
							AV20Property.gxTpr_Token = AV21PropertyBC.gxTpr_Secpolproptoken;
							AV20Property.gxTpr_Value = AV21PropertyBC.gxTpr_Secpolpropvalue;
							AV14SecurityPolicy.gxTpr_Properties.Add(AV20Property, 0);
						}
						AV30GXV6 = (int)(AV30GXV6+1);
					}
					// Audit dates and users are only read out in Display; the other modes never
					// write them from the input.
					AV14SecurityPolicy.gxTpr_Datecreated = AV15SecurityPolicyBC.gxTpr_Secpolcredate;
					AV14SecurityPolicy.gxTpr_Usercreated = AV15SecurityPolicyBC.gxTpr_Secpolcreuser;
					AV14SecurityPolicy.gxTpr_Dateupdated = AV15SecurityPolicyBC.gxTpr_Secpolupddate;
					AV14SecurityPolicy.gxTpr_Userupdated = AV15SecurityPolicyBC.gxTpr_Secpolupduser;
				}
			}
			else
			{
				// Any unrecognised mode adds error 48; the status is still false, so the merge
				// below runs with an empty message list.
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 48;
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
				AV16Errors.Add(AV11Error, 0);
			}
			// Business-component messages are added to the error list only when the last status is
			// false. Errors added directly, such as 42, do not depend on this.
			if ( ! AV13StatusBC )
			{
				new GeneXus.Security.API.gamconcaterrorsmessagesbc(context ).execute( ref  AV16Errors, AV12Messages) ;
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone instance, so a nested call does not close the
		/// shared context's connections; ExitApp runs in both cases.
		/// </summary>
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

		/// <summary>
		/// Creates fresh working objects for each run and binds pr_default to the helper below; it
		/// must run before executePrivate, which uses these objects without checking them.
		/// </summary>
		public override void initialize( )
		{
			AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV15SecurityPolicyBC = new SdtSecurityPolicy(context);
			AV18Description = new SdtDescriptionSDT(context);
			AV19LanguageBC = new SdtSecurityPolicy_Language(context);
			AV21PropertyBC = new SdtSecurityPolicy_Property(context);
			AV20Property = new SdtPropertySDT(context);
			AV12Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV11Error = new SdtErrorSDT(context);
			GXt_char1 = "";
			// The provider gets one empty buffer, matching the single update cursor, which returns
			// no rows.
			pr_default = new DataStoreProvider(context, new securitypolicyapi__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV24GXV1 ;
		private int AV25GXV2 ;
		private int AV26GXV3 ;
		private int AV27GXV4 ;
		private int AV29GXV5 ;
		private int AV30GXV6 ;
		private string AV8APIMode ;
		/// <summary>
		/// Temporary holder for GUID output and for the ref mode argument passed to
		/// securitypolicybc.
		/// </summary>
		private string GXt_char1 ;
		private bool AV13StatusBC ;
		private bool n60UserRepSecPolId ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Gives access to the helper's cursors by index; only cursor 0, the user-detach update,
		/// exists.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV16Errors ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV12Messages ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtPropertySDT AV20Property ;
		private SdtDescriptionSDT AV18Description ;
		private SdtErrorSDT AV11Error ;
		private SdtSecurityPolicy AV15SecurityPolicyBC ;
		private SdtSecurityPolicy_Language AV19LanguageBC ;
		private SdtSecurityPolicy_Property AV21PropertyBC ;
		private SdtSecurityPolicySDT AV14SecurityPolicy ;
	}

	/// <summary>
	/// Describes the SQL used by securitypolicyapi: a single update cursor run against the GAM data
	/// store.
	/// </summary>
	public class securitypolicyapi__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The cursor array must follow the order of def, because executePrivate calls cursor 0
			// by index.
			return new Cursor[] {
				 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so it is shared by every instance and built once by cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00382;
				 // The parameters are bound by position: repository id first, then policy id, both
				 // 32-bit integers with 9 digits.
				 prmP00382 = new Object[] {
				new ParDef("@AV10CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV14SecurityPolicy__Id",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00382", "UPDATE gam.[UserRepository] SET [UserRepSecPolId]=0  WHERE ([RepId] = @AV10CacheRepository__Id) AND ([UserRepSecPolId] = @AV14SecurityPolicy__Id)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00382)
				};
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an update that returns no result rows.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter rslt ,
											 Object[] parms )
		{
			// Parameter binding is handled entirely by the base class using the ParDef list.
			base.setParameters(cursor, rslt, parms);
		}

		/// <summary>
		/// Points the cursors at the GAM data store, the same store the constructors fetch as
		/// dsGAM.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}

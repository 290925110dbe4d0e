/*
 * Copies the properties and attributes of a web-service login result into a user record and an
 * external authentication output, and collects errors when the account is blocked or must change
 * its password. Callers enter through execute, executeUdp or executeSubmit. Each stores the inputs
 * in the fields of an instance, calls initialize, and then runs executePrivate, which works on
 * those fields and ends with cleanup. The user and output objects come in by ref and are handed
 * back afterwards, and the error list is returned as an out value. With repository tracing on, the
 * inputs and results are also written out as JSON status messages.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	public class gamconvertwsattdynandprop_tousersdt : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Loop index over the login properties, counting from 1 up to Count. AV25GXV2 and AV26GXV3
		/// do the same for the attributes and for one attribute's multivalues.
		/// </summary>
		int AV24GXV1 ;
		int AV16SecurityPolicyId ;
		int AV25GXV2 ;
		int AV26GXV3 ;
		string AV20UserGender ;
		string GXt_char1 ;
		DateTime A546UserBlkLastDate ;
		bool AV12GAMUserLockControls ;
		SdtUserSDT aP2_User ;
		SdtGAMExternalAuthenticationOutputSDT aP3_GAMExternalAuthenticationOutputSDT ;
		GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		GXBaseCollection<SdtErrorSDT> AV10Errors ;
		SdtCacheRepository AV8CacheRepository ;
		SdtErrorSDT AV9Error ;
		/// <summary>
		/// Output record whose Userupdate* flags are set to true for each flag-type property found
		/// in the login, whatever its value.
		/// </summary>
		SdtGAMExternalAuthenticationOutputSDT AV11GAMExternalAuthenticationOutputSDT ;
		SdtGAMWS_v20LoginOutSDT AV13GAMWS_v20LoginOutSDT ;
		SdtGAMWS_v20LoginOutUserPropSDT AV15GAMWS_v20LoginOutUserPropSDT ;
		SdtGAMWS_v20LoginOutUserAttSDT AV14GAMWS_v20LoginOutUserAttSDT ;
		SdtGAMWS_v20LoginOutUserAttMVSDT AV21GAMWS_v20LoginOutUserAttMVSDT ;
		/// <summary>
		/// User record being filled in. It starts as the caller's object and is written back to the
		/// ref parameter after the run.
		/// </summary>
		SdtUserSDT AV17User ;
		SdtUserAttributeSDT AV18UserAttributeSDT ;
		SdtUserAttributeSDT_MultiValue AV19UserAttributeSDT_Multivalue ;
		/// <summary>
		/// Standalone use: builds its own context and loads data stores. IsMain is set to true, so
		/// cleanup also closes the connections.
		/// </summary>
		public gamconvertwsattdynandprop_tousersdt( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context. IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamconvertwsattdynandprop_tousersdt( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
		                     SdtGAMWS_v20LoginOutSDT aP1_GAMWS_v20LoginOutSDT ,
		                     ref SdtUserSDT aP2_User ,
		                     ref SdtGAMExternalAuthenticationOutputSDT aP3_GAMExternalAuthenticationOutputSDT ,
		                     out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			// The inputs must be stored in fields before executePrivate runs, because it reads
			// them only from fields.
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV13GAMWS_v20LoginOutSDT = aP1_GAMWS_v20LoginOutSDT;
			this.AV17User = aP2_User;
			this.AV11GAMExternalAuthenticationOutputSDT = aP3_GAMExternalAuthenticationOutputSDT;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize replaces AV10Errors with a fresh collection but leaves the input fields
			// set above untouched. Each run therefore starts with no errors and the caller's user
			// data.
			initialize();
			executePrivate();
			aP2_User=this.AV17User;
			aP3_GAMExternalAuthenticationOutputSDT=this.AV11GAMExternalAuthenticationOutputSDT;
			aP4_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Same as execute, but the error list is returned as the result instead of through an out
		/// parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
		                                                 SdtGAMWS_v20LoginOutSDT aP1_GAMWS_v20LoginOutSDT ,
		                                                 ref SdtUserSDT aP2_User ,
		                                                 ref SdtGAMExternalAuthenticationOutputSDT aP3_GAMExternalAuthenticationOutputSDT )
		{
			execute(aP0_CacheRepository, aP1_GAMWS_v20LoginOutSDT, ref aP2_User, ref aP3_GAMExternalAuthenticationOutputSDT, out aP4_Errors);
			return AV10Errors ;
		}

		/// <summary>
		/// Runs the conversion on a new instance through Submit, after copying the inputs and the
		/// submit configuration of this context into it.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
		                           SdtGAMWS_v20LoginOutSDT aP1_GAMWS_v20LoginOutSDT ,
		                           ref SdtUserSDT aP2_User ,
		                           ref SdtGAMExternalAuthenticationOutputSDT aP3_GAMExternalAuthenticationOutputSDT ,
		                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			gamconvertwsattdynandprop_tousersdt objgamconvertwsattdynandprop_tousersdt;
			objgamconvertwsattdynandprop_tousersdt = new gamconvertwsattdynandprop_tousersdt();
			objgamconvertwsattdynandprop_tousersdt.AV8CacheRepository = aP0_CacheRepository;
			objgamconvertwsattdynandprop_tousersdt.AV13GAMWS_v20LoginOutSDT = aP1_GAMWS_v20LoginOutSDT;
			objgamconvertwsattdynandprop_tousersdt.AV17User = aP2_User;
			objgamconvertwsattdynandprop_tousersdt.AV11GAMExternalAuthenticationOutputSDT = aP3_GAMExternalAuthenticationOutputSDT;
			objgamconvertwsattdynandprop_tousersdt.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamconvertwsattdynandprop_tousersdt.context.SetSubmitInitialConfig(context);
			objgamconvertwsattdynandprop_tousersdt.initialize();
			Submit( executePrivateCatch,objgamconvertwsattdynandprop_tousersdt);
			aP2_User=objgamconvertwsattdynandprop_tousersdt.AV17User;
			aP3_GAMExternalAuthenticationOutputSDT=objgamconvertwsattdynandprop_tousersdt.AV11GAMExternalAuthenticationOutputSDT;
			aP4_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Submit entry point: logs any exception from the run to the event log and rethrows it, so
		/// the failure still reaches the submit mechanism.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamconvertwsattdynandprop_tousersdt)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Tracing is on for any value above zero. The start marker and both inputs are written
			// as JSON before anything changes.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==+++GAMConvertWSAttDynAndProp_ToUserSDT ====== START ---" );
				context.StatusMessage( "GAMTrace-"+"Parm2:"+AV13GAMWS_v20LoginOutSDT.ToJSonString(false, true) );
				context.StatusMessage( "GAMTrace-"+"Parm3:"+AV17User.ToJSonString(false, true) );
			}
			// Properties are read one by one, from index 1 up to Count. A property whose id
			// matches none of the branches below changes nothing.
			if ( AV13GAMWS_v20LoginOutSDT.gxTpr_User.gxTpr_Properties.Count > 0 )
			{
				AV12GAMUserLockControls = true;
				AV24GXV1 = 1;
				while ( AV24GXV1 <= AV13GAMWS_v20LoginOutSDT.gxTpr_User.gxTpr_Properties.Count )
				{
					AV15GAMWS_v20LoginOutUserPropSDT = ((SdtGAMWS_v20LoginOutUserPropSDT)AV13GAMWS_v20LoginOutSDT.gxTpr_User.gxTpr_Properties.Item(AV24GXV1));
					// The id is trimmed and lowercased before matching, so " Name " is matched as
					// "name".
					AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Id = StringUtil.Lower( StringUtil.Trim( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Id));
					if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+"Update User Property:"+StringUtil.Trim( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Id)+":"+StringUtil.Trim( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value));
					}
					if ( StringUtil.StrCmp(AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Id, "name") == 0 )
					{
						// The login name is copied only when the repository identifies users by
						// "name" or "namema". The value is trimmed and lowercased, so " Alice "
						// becomes "alice".
						if ( ( StringUtil.StrCmp(AV8CacheRepository.gxTpr_Useridentification, "name") == 0 ) || ( StringUtil.StrCmp(AV8CacheRepository.gxTpr_Useridentification, "namema") == 0 ) )
						{
							AV17User.gxTpr_Name = StringUtil.Trim( StringUtil.Lower( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value));
						}
					}
					else if ( StringUtil.StrCmp(AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Id, "birthday") == 0 )
					{
						// The text value is converted to a date through the context's local
						// conversion, with the format argument 6.
						AV17User.gxTpr_Birthday = context.localUtil.CToD( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value, 6);
						if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-"+"Update User Property birthday, value:"+StringUtil.Trim( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value));
						}
					}
					else if ( StringUtil.StrCmp(AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Id, "gender") == 0 )
					{
						AV20UserGender = AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value;
						// A blank or all-space gender becomes "N", which is also the default set
						// in initialize. Any other value is stored as received, untrimmed.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20UserGender)) )
						{
							AV17User.gxTpr_Gender = AV20UserGender;
						}
						else
						{
							AV17User.gxTpr_Gender = "N";
						}
					}
					else if ( StringUtil.StrCmp(AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Id, "urlimage") == 0 )
					{
						AV17User.gxTpr_Urlimage = StringUtil.Trim( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Id, "urlprofile") == 0 )
					{
						AV17User.gxTpr_Urlprofile = StringUtil.Trim( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Id, "phone") == 0 )
					{
						AV17User.gxTpr_Phone = StringUtil.Trim( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Id, "address") == 0 )
					{
						AV17User.gxTpr_Address = StringUtil.Trim( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Id, "address2") == 0 )
					{
						AV17User.gxTpr_Address2 = StringUtil.Trim( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Id, "city") == 0 )
					{
						AV17User.gxTpr_City = StringUtil.Trim( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Id, "state") == 0 )
					{
						AV17User.gxTpr_State = StringUtil.Trim( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Id, "postcode") == 0 )
					{
						AV17User.gxTpr_Postcode = StringUtil.Trim( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Id, "country") == 0 )
					{
					}
					else if ( StringUtil.StrCmp(AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Id, "language") == 0 )
					{
						GXt_char1 = "";
						// GXt_char1 is cleared first so the out value from the language conversion
						// procedure is the only thing stored in the user's language.
						new gamconvertexternallanguage(context ).execute(  AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value, out  GXt_char1) ;
						AV17User.gxTpr_Language = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Id, "timezone") == 0 )
					{
						AV17User.gxTpr_Timezone = StringUtil.Trim( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Id, "dontreceiveinformation") == 0 )
					{
						// The output flag records that the property was present. The user's own
						// flag is true only for "true" or "1" after trimming and lowercasing, so "
						// TRUE " gives true and "yes" gives false.
						AV11GAMExternalAuthenticationOutputSDT.gxTpr_Userupdatedontreceiveinformation = true;
						if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value)), "true") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value)), "1") == 0 ) )
						{
							AV17User.gxTpr_Dontreceiveinformation = true;
						}
						else
						{
							AV17User.gxTpr_Dontreceiveinformation = false;
						}
					}
					else if ( StringUtil.StrCmp(AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Id, "isblocked") == 0 )
					{
						// The output flag marks that blocking was provided, and
						// AV12GAMUserLockControls is cleared.
						AV11GAMExternalAuthenticationOutputSDT.gxTpr_Userupdateisblocked = true;
						AV12GAMUserLockControls = false;
						if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value)), "true") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value)), "1") == 0 ) )
						{
							// A blocked user gets the current time as the last blocked date, and
							// an error with code 10 is added to the list with its message from the
							// GAM error domain. Unblocking resets the date to DateTime.MinValue
							// and adds no error.
							AV17User.gxTpr_Isblocked = true;
							AV17User.gxTpr_Lastblockeddate = DateTimeUtil.Now( context);
							AV9Error = new SdtErrorSDT(context);
							AV9Error.gxTpr_Code = 10;
							AV9Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code);
							AV10Errors.Add(AV9Error, 0);
						}
						else
						{
							AV17User.gxTpr_Isblocked = false;
							AV17User.gxTpr_Lastblockeddate = (DateTime)(DateTime.MinValue);
						}
					}
					else if ( StringUtil.StrCmp(AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Id, "cannotchangepassword") == 0 )
					{
						AV11GAMExternalAuthenticationOutputSDT.gxTpr_Userupdatecannotchangepassword = true;
						if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value)), "true") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value)), "1") == 0 ) )
						{
							AV17User.gxTpr_Cannotchangepassword = true;
						}
						else
						{
							AV17User.gxTpr_Cannotchangepassword = false;
						}
					}
					else if ( StringUtil.StrCmp(AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Id, "mustchangepassword") == 0 )
					{
						AV11GAMExternalAuthenticationOutputSDT.gxTpr_Userupdatemustchangepassword = true;
						if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value)), "true") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value)), "1") == 0 ) )
						{
							// A forced password change also adds error 23 with its domain message,
							// so the caller sees it in the returned errors. The false case adds
							// nothing.
							AV17User.gxTpr_Mustchangepassword = true;
							AV9Error = new SdtErrorSDT(context);
							AV9Error.gxTpr_Code = 23;
							AV9Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code);
							AV10Errors.Add(AV9Error, 0);
						}
						else
						{
							AV17User.gxTpr_Mustchangepassword = false;
						}
					}
					else if ( StringUtil.StrCmp(AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Id, "passwordneverexpires") == 0 )
					{
						AV11GAMExternalAuthenticationOutputSDT.gxTpr_Userupdatepasswordneverexpires = true;
						if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value)), "true") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value)), "1") == 0 ) )
						{
							AV17User.gxTpr_Passwordneverexpires = true;
						}
						else
						{
							AV17User.gxTpr_Passwordneverexpires = false;
						}
					}
					else if ( StringUtil.StrCmp(AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Id, "securitypolicyid") == 0 )
					{
						// A blank value leaves the user's security policy unchanged.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value)) )
						{
							// The text is parsed with "." as the decimal separator, and the cast
							// to int drops any fraction, so "3.9" gives 3. The id is then passed
							// by ref to validsecuritypolicyid, together with the repository id,
							// and whatever value comes back is stored.
							AV16SecurityPolicyId = (int)(NumberUtil.Val( AV15GAMWS_v20LoginOutUserPropSDT.gxTpr_Value, "."));
							new validsecuritypolicyid(context ).execute(  AV8CacheRepository.gxTpr_Id,  ref  AV16SecurityPolicyId) ;
							AV17User.gxTpr_Securitypolicyid = AV16SecurityPolicyId;
						}
					}
					AV24GXV1 = (int)(AV24GXV1+1);
				}
			}
			// Attributes are added to the user's existing attribute list rather than replacing it.
			// An id already present in the user is therefore added a second time, not merged.
			if ( AV13GAMWS_v20LoginOutSDT.gxTpr_User.gxTpr_Attributes.Count > 0 )
			{
				AV25GXV2 = 1;
				while ( AV25GXV2 <= AV13GAMWS_v20LoginOutSDT.gxTpr_User.gxTpr_Attributes.Count )
				{
					AV14GAMWS_v20LoginOutUserAttSDT = ((SdtGAMWS_v20LoginOutUserAttSDT)AV13GAMWS_v20LoginOutSDT.gxTpr_User.gxTpr_Attributes.Item(AV25GXV2));
					// A new attribute object is created for each item so that the appended entries
					// do not share one instance. The id is trimmed, but the value is copied as
					// received.
					AV18UserAttributeSDT = new SdtUserAttributeSDT(context);
					AV18UserAttributeSDT.gxTpr_Id = StringUtil.Trim( AV14GAMWS_v20LoginOutUserAttSDT.gxTpr_Id);
					AV18UserAttributeSDT.gxTpr_Value = AV14GAMWS_v20LoginOutUserAttSDT.gxTpr_Value;
					AV18UserAttributeSDT.gxTpr_Ismultivalue = AV14GAMWS_v20LoginOutUserAttSDT.gxTpr_Ismultivalue;
					// Multivalues are copied only when the attribute is marked multivalue. For
					// other attributes, any items in their multivalue list are ignored.
					if ( AV14GAMWS_v20LoginOutUserAttSDT.gxTpr_Ismultivalue )
					{
						AV26GXV3 = 1;
						while ( AV26GXV3 <= AV14GAMWS_v20LoginOutUserAttSDT.gxTpr_Multivalues.Count )
						{
							AV21GAMWS_v20LoginOutUserAttMVSDT = ((SdtGAMWS_v20LoginOutUserAttMVSDT)AV14GAMWS_v20LoginOutUserAttSDT.gxTpr_Multivalues.Item(AV26GXV3));
							AV19UserAttributeSDT_Multivalue = new SdtUserAttributeSDT_MultiValue(context);
							AV19UserAttributeSDT_Multivalue.gxTpr_Id = StringUtil.Trim( AV21GAMWS_v20LoginOutUserAttMVSDT.gxTpr_Id);
							AV19UserAttributeSDT_Multivalue.gxTpr_Value = AV21GAMWS_v20LoginOutUserAttMVSDT.gxTpr_Value;
							AV18UserAttributeSDT.gxTpr_Multivalues.Add(AV19UserAttributeSDT_Multivalue, 0);
							AV26GXV3 = (int)(AV26GXV3+1);
						}
					}
					AV17User.gxTpr_Attributes.Add(AV18UserAttributeSDT, 0);
					AV25GXV2 = (int)(AV25GXV2+1);
				}
			}
			// The final user, the output flags and the error list are traced as JSON before the
			// end marker.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&User:"+AV17User.ToJSonString(false, true) );
				context.StatusMessage( "GAMTrace-"+"&GAMExternalAuthenticationOutputSDT:"+AV11GAMExternalAuthenticationOutputSDT.ToJSonString(false, true) );
				context.StatusMessage( "GAMTrace-"+"&Errors..:"+AV10Errors.ToJSonString(false) );
				context.StatusMessage( "GAMTrace-"+"==++-GAMConvertWSAttDynAndProp_ToUserSDT ====== END !!!" );
			}
			// cleanup runs as the last step of every run, including submitted ones, so nothing
			// after this call should expect an open context.
			cleanup();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Closes the connections only when this instance created its own context, then calls
		/// ExitApp.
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

		/// <summary>
		/// Resets the working fields to empty objects and defaults and clears the context's error
		/// code.
		/// </summary>
		public override void initialize( )
		{
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV15GAMWS_v20LoginOutUserPropSDT = new SdtGAMWS_v20LoginOutUserPropSDT(context);
			AV20UserGender = "N";
			GXt_char1 = "";
			AV9Error = new SdtErrorSDT(context);
			A546UserBlkLastDate = (DateTime)(DateTime.MinValue);
			AV14GAMWS_v20LoginOutUserAttSDT = new SdtGAMWS_v20LoginOutUserAttSDT(context);
			AV18UserAttributeSDT = new SdtUserAttributeSDT(context);
			AV21GAMWS_v20LoginOutUserAttMVSDT = new SdtGAMWS_v20LoginOutUserAttMVSDT(context);
			AV19UserAttributeSDT_Multivalue = new SdtUserAttributeSDT_MultiValue(context);
			context.Gx_err = 0;
		}

	}

}

/*
 * Finds an existing GAM user record for a user arriving from an external authentication and
 * returns its GUID, an exists flag and an error list. With an external ID it tries that ID, then
 * the e-mail, within the repository namespace and authentication type, retrying each with the
 * original type when impersonating, and reports error 49 for rows matching only the name. Without
 * one, ExternalWebService and Custom types run one combined login query, and other types yield
 * error 60. Entry points copy arguments into fields, initialize builds the row buffers and data
 * store provider, executePrivate searches and cleans up, and results are copied back out.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure GAMSearchUserByExternalIdEmail
	/// </summary>
	public class gamsearchuserbyexternalidemail : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context, loads the data stores into it and
		/// takes the GAM and Gam stores from it. IsMain is set to true so that cleanup closes the
		/// connections this instance opened.
		/// </summary>
		public gamsearchuserbyexternalidemail( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			// IsMain decides in cleanup whether CloseConnections runs; it must be true only when
			// this instance created the context itself.
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor for a call from other code: it reuses the caller's context rather than
		/// creating one, so IsMain is false and cleanup leaves the caller's connections open.
		/// </summary>
		public gamsearchuserbyexternalidemail( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Synchronous entry point. The user is read and written: the search clears its Guid and
		/// may copy two-factor and TOTP settings onto it. The authentication type name is copied
		/// back, though the search only reads it. The GUID, exists flag and errors start as empty,
		/// false and an empty collection, and they keep those values when nothing matches.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           ref SdtUserSDT aP1_User ,
                           string aP2_AutTypeType ,
                           string aP3_OriginalAuthenticationTypeName ,
                           bool aP4_isImpersonate ,
                           ref string aP5_AuthenticationTypeName ,
                           out string aP6_UserGUID ,
                           out bool aP7_UserExist ,
                           out GXBaseCollection<SdtErrorSDT> aP8_Errors )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV15User = aP1_User;
			this.AV9AutTypeType = aP2_AutTypeType;
			this.AV14OriginalAuthenticationTypeName = aP3_OriginalAuthenticationTypeName;
			this.AV13isImpersonate = aP4_isImpersonate;
			this.AV8AuthenticationTypeName = aP5_AuthenticationTypeName;
			this.AV17UserGUID = "" ;
			this.AV16UserExist = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize must run before executePrivate because it creates pr_default and the row
			// buffers the cursors write into. It also replaces the GUID and error collection set
			// just above with fresh empty ones.
			initialize();
			executePrivate();
			// The results are copied from the fields only after executePrivate returns, so if it
			// throws, the caller's ref arguments keep the values they had before the call.
			aP1_User=this.AV15User;
			aP5_AuthenticationTypeName=this.AV8AuthenticationTypeName;
			aP6_UserGUID=this.AV17UserGUID;
			aP7_UserExist=this.AV16UserExist;
			aP8_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Runs the same search as execute but hands the error list back as the return value. The
		/// out errors argument is written into this instance's private aP8_Errors field and is not
		/// used further.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                         ref SdtUserSDT aP1_User ,
                                                         string aP2_AutTypeType ,
                                                         string aP3_OriginalAuthenticationTypeName ,
                                                         bool aP4_isImpersonate ,
                                                         ref string aP5_AuthenticationTypeName ,
                                                         out string aP6_UserGUID ,
                                                         out bool aP7_UserExist )
		{
			// After this call AV12Errors is the collection that execute also gave as its out
			// value, so the returned list and the execute result are the same object.
			execute(aP0_CacheRepository, ref aP1_User, aP2_AutTypeType, aP3_OriginalAuthenticationTypeName, aP4_isImpersonate, ref aP5_AuthenticationTypeName, out aP6_UserGUID, out aP7_UserExist, out aP8_Errors);
			return AV12Errors ;
		}

		/// <summary>
		/// A new instance is filled with the inputs and handed to Submit, which runs
		/// executePrivateCatch with it. The by-reference values are read back from that instance,
		/// so the caller keeps its own; the out values are copied from this instance's fields.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 ref SdtUserSDT aP1_User ,
                                 string aP2_AutTypeType ,
                                 string aP3_OriginalAuthenticationTypeName ,
                                 bool aP4_isImpersonate ,
                                 ref string aP5_AuthenticationTypeName ,
                                 out string aP6_UserGUID ,
                                 out bool aP7_UserExist ,
                                 out GXBaseCollection<SdtErrorSDT> aP8_Errors )
		{
			gamsearchuserbyexternalidemail objgamsearchuserbyexternalidemail;
			objgamsearchuserbyexternalidemail = new gamsearchuserbyexternalidemail();
			objgamsearchuserbyexternalidemail.AV10CacheRepository = aP0_CacheRepository;
			objgamsearchuserbyexternalidemail.AV15User = aP1_User;
			objgamsearchuserbyexternalidemail.AV9AutTypeType = aP2_AutTypeType;
			objgamsearchuserbyexternalidemail.AV14OriginalAuthenticationTypeName = aP3_OriginalAuthenticationTypeName;
			objgamsearchuserbyexternalidemail.AV13isImpersonate = aP4_isImpersonate;
			objgamsearchuserbyexternalidemail.AV8AuthenticationTypeName = aP5_AuthenticationTypeName;
			objgamsearchuserbyexternalidemail.AV17UserGUID = "" ;
			objgamsearchuserbyexternalidemail.AV16UserExist = false ;
			objgamsearchuserbyexternalidemail.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// The new instance owns a context created by its parameterless constructor. This call
			// is made before initialize and Submit, so the instance starts from this instance's
			// context settings.
			objgamsearchuserbyexternalidemail.context.SetSubmitInitialConfig(context);
			objgamsearchuserbyexternalidemail.initialize();
			Submit( executePrivateCatch,objgamsearchuserbyexternalidemail);
			aP1_User=objgamsearchuserbyexternalidemail.AV15User;
			aP5_AuthenticationTypeName=objgamsearchuserbyexternalidemail.AV8AuthenticationTypeName;
			aP6_UserGUID=this.AV17UserGUID;
			aP7_UserExist=this.AV16UserExist;
			aP8_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Callback that Submit runs. stateInfo is the separate instance prepared in executeSubmit,
		/// so the search runs on that instance's fields and not on this one.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamsearchuserbyexternalidemail)stateInfo).executePrivate();
			}
			catch(Exception e)
			{
				// The exception is written to the event log under a fixed label and then rethrown,
				// so the failure still reaches Submit. cleanup sits at the end of executePrivate
				// and is skipped on this path.
				GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Main search. Output rules: AV17UserGUID and AV16UserExist are set only from the first
		/// row of whichever lookup matches first. Each later lookup is guarded by AV16UserExist or
		/// by a level flag, so a match ends the chain. Errors come only from the name lookup and
		/// from the unsupported-type branch. cleanup runs at the end on normal completion.
		/// </summary>
		private void executePrivate( )
		{
			// When EnableTracing is above zero, the inputs are written as status messages,
			// including the whole user serialized as JSON, before any lookup runs.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMSearchUserByExternalIdEmail ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Str( (decimal)(AV10CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:" + AV15User.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm3:" + AV14OriginalAuthenticationTypeName);
				context.StatusMessage( "GAMTrace-Parm4:" + StringUtil.BoolToStr( AV13isImpersonate));
				context.StatusMessage( "GAMTrace-Parm5:" + AV8AuthenticationTypeName);
			}
			// The user's own Guid is blanked before searching. A found GUID is returned only
			// through the UserGUID output and is never written back here, so the caller always
			// gets the user with an empty Guid.
			AV15User.gxTpr_Guid = "";
			// RTrim runs before the empty check, so an external ID of only spaces counts as
			// missing. Such a user goes to the type-based branch and not to the external ID
			// lookups.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15User.gxTpr_Externalid)) )
			{
				// Stays 0 unless cursor 0 yields a row. The whole fallback chain (impersonation,
				// e-mail and name) runs only while it is 0.
				AV21GXLvl12 = 0;
				/* Using cursor P00N92 */
				pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Namespace, AV8AuthenticationTypeName, AV15User.gxTpr_Externalid});
				// The loop runs only while a row is available, and its body ends with break. Only
				// the first row in namespace, type and external ID order is used, and any
				// duplicates are ignored.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// The current row is read from the single-element buffers that getResults
					// fills. Only the GUID and the two security settings are used afterward.
					A40UserName = P00N92_A40UserName[0];
					A1040UserIsDevice = P00N92_A1040UserIsDevice[0];
					A39UserIsDlt = P00N92_A39UserIsDlt[0];
					A42UserExtId = P00N92_A42UserExtId[0];
					n42UserExtId = P00N92_n42UserExtId[0];
					A358UserAutTypeName = P00N92_A358UserAutTypeName[0];
					A437UserNameSpace = P00N92_A437UserNameSpace[0];
					A286UserGUID = P00N92_A286UserGUID[0];
					A1154UserEnableTwoFactorAuth = P00N92_A1154UserEnableTwoFactorAuth[0];
					n1154UserEnableTwoFactorAuth = P00N92_n1154UserEnableTwoFactorAuth[0];
					A1163UserTOTPEnable = P00N92_A1163UserTOTPEnable[0];
					n1163UserTOTPEnable = P00N92_n1163UserTOTPEnable[0];
					AV21GXLvl12 = 1;
					if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMSearchUserByExternalIdEmail ==" + "UpdateCreateUserInGAM by ExternalId:" + AV15User.gxTpr_Externalid);
					}
					AV17UserGUID = A286UserGUID;
					AV16UserExist = true;
					// The stored two-factor and TOTP settings replace those on the caller's user.
					// The matching n1154/n1163 null markers are filled but are not consulted here.
					AV15User.gxTpr_Enabletwofactorauthentication = A1154UserEnableTwoFactorAuth;
					AV15User.gxTpr_Totpenable = A1163UserTOTPEnable;
					break;
				}
				// The cursor is closed on both exits, after the break or after the rows run out,
				// before the next cursor is opened.
				pr_default.close(0);
				if ( AV21GXLvl12 == 0 )
				{
					// When impersonating, the same external ID is searched again under the
					// original authentication type through cursor 1. There is no level flag here;
					// a hit shows only through AV16UserExist, which gates the lookups below.
					if ( AV13isImpersonate )
					{
						/* Using cursor P00N93 */
						pr_default.execute(1, new Object[] {AV10CacheRepository.gxTpr_Namespace, AV14OriginalAuthenticationTypeName, AV15User.gxTpr_Externalid});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A40UserName = P00N93_A40UserName[0];
							A1040UserIsDevice = P00N93_A1040UserIsDevice[0];
							A39UserIsDlt = P00N93_A39UserIsDlt[0];
							A42UserExtId = P00N93_A42UserExtId[0];
							n42UserExtId = P00N93_n42UserExtId[0];
							A358UserAutTypeName = P00N93_A358UserAutTypeName[0];
							A437UserNameSpace = P00N93_A437UserNameSpace[0];
							A286UserGUID = P00N93_A286UserGUID[0];
							A1154UserEnableTwoFactorAuth = P00N93_A1154UserEnableTwoFactorAuth[0];
							n1154UserEnableTwoFactorAuth = P00N93_n1154UserEnableTwoFactorAuth[0];
							A1163UserTOTPEnable = P00N93_A1163UserTOTPEnable[0];
							n1163UserTOTPEnable = P00N93_n1163UserTOTPEnable[0];
							if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-GAMSearchUserByExternalIdEmail ==> " + "UpdateCreateUserInGAM by Impersonate ExternalId:" + AV15User.gxTpr_Externalid);
							}
							// Same result handling as for cursor 0, so a hit under the original
							// type gives exactly the same outputs as a hit under the current type.
							AV17UserGUID = A286UserGUID;
							AV16UserExist = true;
							AV15User.gxTpr_Enabletwofactorauthentication = A1154UserEnableTwoFactorAuth;
							AV15User.gxTpr_Totpenable = A1163UserTOTPEnable;
							break;
						}
						pr_default.close(1);
					}
					if ( ! AV16UserExist && ! String.IsNullOrEmpty(StringUtil.RTrim( AV15User.gxTpr_Email)) )
					{
						// Stays 0 unless cursor 2 returns a row. It is used only to decide whether
						// the impersonation e-mail retry runs.
						AV23GXLvl51 = 0;
						/* Using cursor P00N94 */
						pr_default.execute(2, new Object[] {AV10CacheRepository.gxTpr_Namespace, AV8AuthenticationTypeName, AV15User.gxTpr_Email});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A40UserName = P00N94_A40UserName[0];
							A1040UserIsDevice = P00N94_A1040UserIsDevice[0];
							A39UserIsDlt = P00N94_A39UserIsDlt[0];
							A41UserEMail = P00N94_A41UserEMail[0];
							A358UserAutTypeName = P00N94_A358UserAutTypeName[0];
							A437UserNameSpace = P00N94_A437UserNameSpace[0];
							A286UserGUID = P00N94_A286UserGUID[0];
							A1154UserEnableTwoFactorAuth = P00N94_A1154UserEnableTwoFactorAuth[0];
							n1154UserEnableTwoFactorAuth = P00N94_n1154UserEnableTwoFactorAuth[0];
							A1163UserTOTPEnable = P00N94_A1163UserTOTPEnable[0];
							n1163UserTOTPEnable = P00N94_n1163UserTOTPEnable[0];
							AV23GXLvl51 = 1;
							if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-GAMSearchUserByExternalIdEmail ==> " + "UpdateCreateUserInGAM by Email:" + AV15User.gxTpr_Email);
							}
							AV17UserGUID = A286UserGUID;
							AV16UserExist = true;
							AV15User.gxTpr_Enabletwofactorauthentication = A1154UserEnableTwoFactorAuth;
							AV15User.gxTpr_Totpenable = A1163UserTOTPEnable;
							break;
						}
						// Closed before cursor 3 may open, in the same way the external ID cursors
						// are closed before the next lookup.
						pr_default.close(2);
						// The impersonation retry by e-mail uses the original authentication type.
						// It runs only when the e-mail lookup under the current type found
						// nothing.
						if ( AV23GXLvl51 == 0 && AV13isImpersonate )
						{
							/* Using cursor P00N95 */
							pr_default.execute(3, new Object[] {AV10CacheRepository.gxTpr_Namespace, AV14OriginalAuthenticationTypeName, AV15User.gxTpr_Email});
							while ( (pr_default.getStatus(3) != 101) )
							{
								A40UserName = P00N95_A40UserName[0];
								A1040UserIsDevice = P00N95_A1040UserIsDevice[0];
								A39UserIsDlt = P00N95_A39UserIsDlt[0];
								A41UserEMail = P00N95_A41UserEMail[0];
								A358UserAutTypeName = P00N95_A358UserAutTypeName[0];
								A437UserNameSpace = P00N95_A437UserNameSpace[0];
								A286UserGUID = P00N95_A286UserGUID[0];
								A1154UserEnableTwoFactorAuth = P00N95_A1154UserEnableTwoFactorAuth[0];
								n1154UserEnableTwoFactorAuth = P00N95_n1154UserEnableTwoFactorAuth[0];
								A1163UserTOTPEnable = P00N95_A1163UserTOTPEnable[0];
								n1163UserTOTPEnable = P00N95_n1163UserTOTPEnable[0];
								if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
								{
									context.StatusMessage( "GAMTrace-GAMSearchUserByExternalIdEmail ==> " + "UpdateCreateUserInGAM by Impersonate Email:" + AV15User.gxTpr_Email);
								}
								AV17UserGUID = A286UserGUID;
								AV16UserExist = true;
								AV15User.gxTpr_Enabletwofactorauthentication = A1154UserEnableTwoFactorAuth;
								AV15User.gxTpr_Totpenable = A1163UserTOTPEnable;
								break;
							}
							pr_default.close(3);
						}
					}
					// The name lookup runs only when nothing has matched yet and the name is
					// non-empty after RTrim. A row found here never sets UserExist or UserGUID; it
					// only adds error 49.
					if ( ! AV16UserExist && ! String.IsNullOrEmpty(StringUtil.RTrim( AV15User.gxTpr_Name)) )
					{
						/* Using cursor P00N96 */
						pr_default.execute(4, new Object[] {AV10CacheRepository.gxTpr_Namespace, AV8AuthenticationTypeName, AV15User.gxTpr_Name});
						while ( (pr_default.getStatus(4) != 101) )
						{
							A1040UserIsDevice = P00N96_A1040UserIsDevice[0];
							A39UserIsDlt = P00N96_A39UserIsDlt[0];
							A40UserName = P00N96_A40UserName[0];
							A358UserAutTypeName = P00N96_A358UserAutTypeName[0];
							A437UserNameSpace = P00N96_A437UserNameSpace[0];
							A286UserGUID = P00N96_A286UserGUID[0];
							if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-GAMSearchUserByExternalIdEmail ==> " + "UpdateCreateUserInGAM by Name:" + A286UserGUID);
							}
							// A new ErrorSDT is created for each row, so each entry added to the
							// list is a separate object rather than one shared instance.
							AV11Error = new SdtErrorSDT(context);
							AV11Error.gxTpr_Code = 49;
							// The message text is looked up from the error-message domain by code,
							// so it follows whatever description code 49 has there.
							AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
							AV12Errors.Add(AV11Error, 0);
							// Unlike the other loops, this one advances with readNext instead of
							// breaking, so every row with this name adds its own error. Example:
							// two rows give two error 49 entries.
							pr_default.readNext(4);
						}
						pr_default.close(4);
					}
				}
			}
			else if ( StringUtil.StrCmp(AV9AutTypeType, "ExternalWebService") == 0 || StringUtil.StrCmp(AV9AutTypeType, "Custom") == 0 )
			{
				// Reached only when the external ID is empty and the type equals
				// ExternalWebService or Custom exactly; StrCmp returns 0 on equality. AV26GXLvl112
				// records whether cursor 5 returned a row.
				AV26GXLvl112 = 0;
				// The Userlogin_ variables are the values bound into cursors 5 and 6: the same
				// repository object, the current authentication type and the user's name.
				AV27Userlogin_1_cacherepository = AV10CacheRepository;
				AV28Userlogin_2_auttypename = AV8AuthenticationTypeName;
				AV29Userlogin_3_username = AV15User.gxTpr_Name;
				// AV30Udparg4 holds the boolean that gamisemailregexp returns for the name, and it
				// is passed to the dynamic parameters of cursor 5.
				AV30Udparg4 = new gamisemailregexp(context).executeUdp( AV29Userlogin_3_username);
				AV30Udparg4 = new gamisemailregexp(context).executeUdp( AV29Userlogin_3_username);
				// dynParam gives cursor 5 the values its condition depends on, with three
				// TypeConstants.BOOLEAN markers. It must come before execute, which then binds the
				// type, anonymous GUID, namespace and the name four times. If the type is empty,
				// the type clause matches every type.
				pr_default.dynParam(5, new Object[]{ new Object[]{
				                                     AV27Userlogin_1_cacherepository.gxTpr_Namespace ,
				                                     AV27Userlogin_1_cacherepository.gxTpr_Useridentification ,
				                                     AV30Udparg4 ,
				                                     A437UserNameSpace ,
				                                     A40UserName ,
				                                     AV29Userlogin_3_username ,
				                                     A41UserEMail ,
				                                     A358UserAutTypeName ,
				                                     AV28Userlogin_2_auttypename ,
				                                     A1040UserIsDevice ,
				                                     A39UserIsDlt ,
				                                     A286UserGUID ,
				                                     AV27Userlogin_1_cacherepository.gxTpr_Anonymoususerguid } ,
				                                     new int[]{
				                                     TypeConstants.BOOLEAN, TypeConstants.BOOLEAN, TypeConstants.BOOLEAN
				                                     }
				});
				/* Using cursor P00N97 */
				pr_default.execute(5, new Object[] {AV28Userlogin_2_auttypename, AV27Userlogin_1_cacherepository.gxTpr_Anonymoususerguid, AV27Userlogin_1_cacherepository.gxTpr_Namespace, AV29Userlogin_3_username, AV29Userlogin_3_username, AV29Userlogin_3_username, AV29Userlogin_3_username});
				// One query matches the name against the user name, the e-mail, the
				// external ID, or the namespace/identification expression. The first row in
				// namespace, login type and name order wins.
				while ( (pr_default.getStatus(5) != 101) )
				{
					A286UserGUID = P00N97_A286UserGUID[0];
					A39UserIsDlt = P00N97_A39UserIsDlt[0];
					A1040UserIsDevice = P00N97_A1040UserIsDevice[0];
					A41UserEMail = P00N97_A41UserEMail[0];
					A40UserName = P00N97_A40UserName[0];
					A358UserAutTypeName = P00N97_A358UserAutTypeName[0];
					A437UserNameSpace = P00N97_A437UserNameSpace[0];
					A1154UserEnableTwoFactorAuth = P00N97_A1154UserEnableTwoFactorAuth[0];
					n1154UserEnableTwoFactorAuth = P00N97_n1154UserEnableTwoFactorAuth[0];
					A1163UserTOTPEnable = P00N97_A1163UserTOTPEnable[0];
					n1163UserTOTPEnable = P00N97_n1163UserTOTPEnable[0];
					// Set only when cursor 5 returns a row. The impersonation retry below runs
					// only while it stays 0.
					AV26GXLvl112 = 1;
					if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMSearchUserByExternalIdEmail == " + "UpdateDS UserLogin by Name:" + A286UserGUID);
					}
					// Same result handling as in the external ID branch: the first row's GUID, the
					// exists flag and both security settings.
					AV17UserGUID = A286UserGUID;
					AV16UserExist = true;
					AV15User.gxTpr_Enabletwofactorauthentication = A1154UserEnableTwoFactorAuth;
					AV15User.gxTpr_Totpenable = A1163UserTOTPEnable;
					break;
				}
				pr_default.close(5);
				// When impersonating and cursor 5 found nothing, the combined query runs again
				// through cursor 6 with the original authentication type. If the original type is
				// empty, rows of any type in the namespace can match.
				if ( AV26GXLvl112 == 0 && AV13isImpersonate )
				{
					// Only the authentication type changes between the two runs; the repository
					// and the name are reassigned to the same values as before.
					AV27Userlogin_1_cacherepository = AV10CacheRepository;
					AV28Userlogin_2_auttypename = AV14OriginalAuthenticationTypeName;
					AV29Userlogin_3_username = AV15User.gxTpr_Name;
					AV32Udparg5 = new gamisemailregexp(context).executeUdp( AV29Userlogin_3_username);
					AV32Udparg5 = new gamisemailregexp(context).executeUdp( AV29Userlogin_3_username);
					pr_default.dynParam(6, new Object[]{ new Object[]{
					                                     AV27Userlogin_1_cacherepository.gxTpr_Namespace ,
					                                     AV27Userlogin_1_cacherepository.gxTpr_Useridentification ,
					                                     AV32Udparg5 ,
					                                     A437UserNameSpace ,
					                                     A40UserName ,
					                                     AV29Userlogin_3_username ,
					                                     A41UserEMail ,
					                                     A358UserAutTypeName ,
					                                     AV28Userlogin_2_auttypename ,
					                                     A1040UserIsDevice ,
					                                     A39UserIsDlt ,
					                                     A286UserGUID ,
					                                     AV27Userlogin_1_cacherepository.gxTpr_Anonymoususerguid } ,
					                                     new int[]{
					                                     TypeConstants.BOOLEAN, TypeConstants.BOOLEAN, TypeConstants.BOOLEAN
					                                     }
					});
					/* Using cursor P00N98 */
					pr_default.execute(6, new Object[] {AV28Userlogin_2_auttypename, AV27Userlogin_1_cacherepository.gxTpr_Anonymoususerguid, AV27Userlogin_1_cacherepository.gxTpr_Namespace, AV29Userlogin_3_username, AV29Userlogin_3_username, AV29Userlogin_3_username, AV29Userlogin_3_username});
					// As with cursor 5, the loop ends after the first row, so only the first row
					// in namespace, type and name order counts.
					while ( (pr_default.getStatus(6) != 101) )
					{
						A286UserGUID = P00N98_A286UserGUID[0];
						A39UserIsDlt = P00N98_A39UserIsDlt[0];
						A1040UserIsDevice = P00N98_A1040UserIsDevice[0];
						A41UserEMail = P00N98_A41UserEMail[0];
						A40UserName = P00N98_A40UserName[0];
						A358UserAutTypeName = P00N98_A358UserAutTypeName[0];
						A437UserNameSpace = P00N98_A437UserNameSpace[0];
						A1154UserEnableTwoFactorAuth = P00N98_A1154UserEnableTwoFactorAuth[0];
						n1154UserEnableTwoFactorAuth = P00N98_n1154UserEnableTwoFactorAuth[0];
						A1163UserTOTPEnable = P00N98_A1163UserTOTPEnable[0];
						n1163UserTOTPEnable = P00N98_n1163UserTOTPEnable[0];
						if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-GAMSearchUserByExternalIdEmail == " + "UpdateDS UserLogin by Impersonate:" + A286UserGUID);
						}
						AV17UserGUID = A286UserGUID;
						AV16UserExist = true;
						AV15User.gxTpr_Enabletwofactorauthentication = A1154UserEnableTwoFactorAuth;
						AV15User.gxTpr_Totpenable = A1163UserTOTPEnable;
						break;
					}
					pr_default.close(6);
				}
			}
			else
			{
				// Any other type without an external ID gets error 60, and UserExist stays false.
				// The message fills its placeholder with the original type trimmed, lowercased and
				// followed by " ExternalID"; for example, " MyAuth " gives "myauth ExternalID".
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 60;
				AV18Text = StringUtil.Trim( StringUtil.Lower( AV14OriginalAuthenticationTypeName)) + " ExternalID";
				AV11Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code), AV18Text, "", "", "", "", "", "", "", "");
				AV12Errors.Add(AV11Error, 0);
			}
			// The closing trace shows the final GUID, the exists flag and the full error list as
			// JSON, after every branch has run.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "&UserGUID:" + AV17UserGUID);
				context.StatusMessage( "&UserExist:" + StringUtil.BoolToStr( AV16UserExist));
				context.StatusMessage( "&Errors:" + AV12Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMSearchUserByExternalIdEmail ====== END !!!");
			}
			// cleanup is reached only on normal completion. On an exception it is skipped, and
			// connections are not closed here.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, then closes connections only when this instance created the context
		/// itself, then calls ExitApp.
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
		/// Has no body: every cursor in executePrivate is closed right after its loop, so none is
		/// open by the time this runs.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the per-call values and allocates a one-element array for every column of every
		/// cursor. pr_default is created last because it is given references to these same arrays,
		/// which executePrivate then reads at index 0.
		/// </summary>
		public override void initialize( )
		{
			AV17UserGUID = "";
			// Replaces any collection set by execute or executeSubmit, so each run starts with an
			// empty error list.
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			scmdbuf = "";
			// Each P00N9x group belongs to one cursor. Element 0 holds that cursor's current row,
			// with a bool array of null markers beside each nullable column.
			P00N92_A40UserName = new string[] {""} ;
			P00N92_A1040UserIsDevice = new bool[] {false} ;
			P00N92_A39UserIsDlt = new bool[] {false} ;
			P00N92_A42UserExtId = new string[] {""} ;
			P00N92_n42UserExtId = new bool[] {false} ;
			P00N92_A358UserAutTypeName = new string[] {""} ;
			P00N92_A437UserNameSpace = new string[] {""} ;
			P00N92_A286UserGUID = new string[] {""} ;
			P00N92_A1154UserEnableTwoFactorAuth = new bool[] {false} ;
			P00N92_n1154UserEnableTwoFactorAuth = new bool[] {false} ;
			P00N92_A1163UserTOTPEnable = new bool[] {false} ;
			P00N92_n1163UserTOTPEnable = new bool[] {false} ;
			A40UserName = "";
			A42UserExtId = "";
			A358UserAutTypeName = "";
			A437UserNameSpace = "";
			A286UserGUID = "";
			P00N93_A40UserName = new string[] {""} ;
			P00N93_A1040UserIsDevice = new bool[] {false} ;
			P00N93_A39UserIsDlt = new bool[] {false} ;
			P00N93_A42UserExtId = new string[] {""} ;
			P00N93_n42UserExtId = new bool[] {false} ;
			P00N93_A358UserAutTypeName = new string[] {""} ;
			P00N93_A437UserNameSpace = new string[] {""} ;
			P00N93_A286UserGUID = new string[] {""} ;
			P00N93_A1154UserEnableTwoFactorAuth = new bool[] {false} ;
			P00N93_n1154UserEnableTwoFactorAuth = new bool[] {false} ;
			P00N93_A1163UserTOTPEnable = new bool[] {false} ;
			P00N93_n1163UserTOTPEnable = new bool[] {false} ;
			P00N94_A40UserName = new string[] {""} ;
			P00N94_A1040UserIsDevice = new bool[] {false} ;
			P00N94_A39UserIsDlt = new bool[] {false} ;
			P00N94_A41UserEMail = new string[] {""} ;
			P00N94_A358UserAutTypeName = new string[] {""} ;
			P00N94_A437UserNameSpace = new string[] {""} ;
			P00N94_A286UserGUID = new string[] {""} ;
			P00N94_A1154UserEnableTwoFactorAuth = new bool[] {false} ;
			P00N94_n1154UserEnableTwoFactorAuth = new bool[] {false} ;
			P00N94_A1163UserTOTPEnable = new bool[] {false} ;
			P00N94_n1163UserTOTPEnable = new bool[] {false} ;
			A41UserEMail = "";
			P00N95_A40UserName = new string[] {""} ;
			P00N95_A1040UserIsDevice = new bool[] {false} ;
			P00N95_A39UserIsDlt = new bool[] {false} ;
			P00N95_A41UserEMail = new string[] {""} ;
			P00N95_A358UserAutTypeName = new string[] {""} ;
			P00N95_A437UserNameSpace = new string[] {""} ;
			P00N95_A286UserGUID = new string[] {""} ;
			P00N95_A1154UserEnableTwoFactorAuth = new bool[] {false} ;
			P00N95_n1154UserEnableTwoFactorAuth = new bool[] {false} ;
			P00N95_A1163UserTOTPEnable = new bool[] {false} ;
			P00N95_n1163UserTOTPEnable = new bool[] {false} ;
			P00N96_A1040UserIsDevice = new bool[] {false} ;
			P00N96_A39UserIsDlt = new bool[] {false} ;
			P00N96_A40UserName = new string[] {""} ;
			P00N96_A358UserAutTypeName = new string[] {""} ;
			P00N96_A437UserNameSpace = new string[] {""} ;
			P00N96_A286UserGUID = new string[] {""} ;
			// The name lookup creates a new ErrorSDT for each error. This instance only guarantees
			// that AV11Error is not null before any branch runs.
			AV11Error = new SdtErrorSDT(context);
			// Placeholder repository. executePrivate replaces it with the caller's repository
			// before cursors 5 or 6 use it.
			AV27Userlogin_1_cacherepository = new SdtCacheRepository(context);
			AV28Userlogin_2_auttypename = "";
			AV29Userlogin_3_username = "";
			P00N97_A286UserGUID = new string[] {""} ;
			P00N97_A39UserIsDlt = new bool[] {false} ;
			P00N97_A1040UserIsDevice = new bool[] {false} ;
			P00N97_A41UserEMail = new string[] {""} ;
			P00N97_A40UserName = new string[] {""} ;
			P00N97_A358UserAutTypeName = new string[] {""} ;
			P00N97_A437UserNameSpace = new string[] {""} ;
			P00N97_A1154UserEnableTwoFactorAuth = new bool[] {false} ;
			P00N97_n1154UserEnableTwoFactorAuth = new bool[] {false} ;
			P00N97_A1163UserTOTPEnable = new bool[] {false} ;
			P00N97_n1163UserTOTPEnable = new bool[] {false} ;
			P00N98_A286UserGUID = new string[] {""} ;
			P00N98_A39UserIsDlt = new bool[] {false} ;
			P00N98_A1040UserIsDevice = new bool[] {false} ;
			P00N98_A41UserEMail = new string[] {""} ;
			P00N98_A40UserName = new string[] {""} ;
			P00N98_A358UserAutTypeName = new string[] {""} ;
			P00N98_A437UserNameSpace = new string[] {""} ;
			P00N98_A1154UserEnableTwoFactorAuth = new bool[] {false} ;
			P00N98_n1154UserEnableTwoFactorAuth = new bool[] {false} ;
			P00N98_A1163UserTOTPEnable = new bool[] {false} ;
			P00N98_n1163UserTOTPEnable = new bool[] {false} ;
			AV18Text = "";
			// The nth inner array lists the buffers of cursor n, and its order must match the buf
			// indexes in getResults. For example, cursor 4's entry starts with UserIsDevice
			// because case 4 writes buf[0] from the first column.
			pr_default = new DataStoreProvider(context, new gamsearchuserbyexternalidemail__default(),
				new Object[][] {
					new Object[] {
					P00N92_A40UserName, P00N92_A1040UserIsDevice, P00N92_A39UserIsDlt, P00N92_A42UserExtId, P00N92_n42UserExtId, P00N92_A358UserAutTypeName, P00N92_A437UserNameSpace, P00N92_A286UserGUID, P00N92_A1154UserEnableTwoFactorAuth, P00N92_n1154UserEnableTwoFactorAuth,
					P00N92_A1163UserTOTPEnable, P00N92_n1163UserTOTPEnable
					}
					, new Object[] {
					P00N93_A40UserName, P00N93_A1040UserIsDevice, P00N93_A39UserIsDlt, P00N93_A42UserExtId, P00N93_n42UserExtId, P00N93_A358UserAutTypeName, P00N93_A437UserNameSpace, P00N93_A286UserGUID, P00N93_A1154UserEnableTwoFactorAuth, P00N93_n1154UserEnableTwoFactorAuth,
					P00N93_A1163UserTOTPEnable, P00N93_n1163UserTOTPEnable
					}
					, new Object[] {
					P00N94_A40UserName, P00N94_A1040UserIsDevice, P00N94_A39UserIsDlt, P00N94_A41UserEMail, P00N94_A358UserAutTypeName, P00N94_A437UserNameSpace, P00N94_A286UserGUID, P00N94_A1154UserEnableTwoFactorAuth, P00N94_n1154UserEnableTwoFactorAuth, P00N94_A1163UserTOTPEnable,
					P00N94_n1163UserTOTPEnable
					}
					, new Object[] {
					P00N95_A40UserName, P00N95_A1040UserIsDevice, P00N95_A39UserIsDlt, P00N95_A41UserEMail, P00N95_A358UserAutTypeName, P00N95_A437UserNameSpace, P00N95_A286UserGUID, P00N95_A1154UserEnableTwoFactorAuth, P00N95_n1154UserEnableTwoFactorAuth, P00N95_A1163UserTOTPEnable,
					P00N95_n1163UserTOTPEnable
					}
					, new Object[] {
					P00N96_A1040UserIsDevice, P00N96_A39UserIsDlt, P00N96_A40UserName, P00N96_A358UserAutTypeName, P00N96_A437UserNameSpace, P00N96_A286UserGUID
					}
					, new Object[] {
					P00N97_A286UserGUID, P00N97_A39UserIsDlt, P00N97_A1040UserIsDevice, P00N97_A41UserEMail, P00N97_A40UserName, P00N97_A358UserAutTypeName, P00N97_A437UserNameSpace, P00N97_A1154UserEnableTwoFactorAuth, P00N97_n1154UserEnableTwoFactorAuth, P00N97_A1163UserTOTPEnable,
					P00N97_n1163UserTOTPEnable
					}
					, new Object[] {
					P00N98_A286UserGUID, P00N98_A39UserIsDlt, P00N98_A1040UserIsDevice, P00N98_A41UserEMail, P00N98_A40UserName, P00N98_A358UserAutTypeName, P00N98_A437UserNameSpace, P00N98_A1154UserEnableTwoFactorAuth, P00N98_n1154UserEnableTwoFactorAuth, P00N98_A1163UserTOTPEnable,
					P00N98_n1163UserTOTPEnable
					}
				}
			);
			// The context error code starts at 0 for this run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Level flags: each is 0 while its cursor has returned no row and 1 after a row. AV21 goes
		/// with cursor 0, AV23 with cursor 2 and AV26 with cursor 5.
		/// </summary>
		private short AV21GXLvl12 ;
		private short AV23GXLvl51 ;
		private short AV26GXLvl112 ;
		private string AV9AutTypeType ;
		private string AV14OriginalAuthenticationTypeName ;
		private string AV8AuthenticationTypeName ;
		private string AV17UserGUID ;
		private string scmdbuf ;
		private string A358UserAutTypeName ;
		private string A437UserNameSpace ;
		private string A286UserGUID ;
		private string AV28Userlogin_2_auttypename ;
		private string AV27Userlogin_1_cacherepository_gxTpr_Namespace ;
		private string AV27Userlogin_1_cacherepository_gxTpr_Useridentification ;
		private string AV27Userlogin_1_cacherepository_gxTpr_Anonymoususerguid ;
		private string AV18Text ;
		private bool AV13isImpersonate ;
		private bool AV16UserExist ;
		private bool A1040UserIsDevice ;
		private bool A39UserIsDlt ;
		private bool n42UserExtId ;
		private bool A1154UserEnableTwoFactorAuth ;
		private bool n1154UserEnableTwoFactorAuth ;
		private bool A1163UserTOTPEnable ;
		private bool n1163UserTOTPEnable ;
		/// <summary>
		/// Results of gamisemailregexp for the name, passed to the dynamic parameters of cursors 5
		/// and 6.
		/// </summary>
		private bool AV30Udparg4 ;
		private bool AV32Udparg5 ;
		private string A40UserName ;
		private string A42UserExtId ;
		private string A41UserEMail ;
		private string AV29Userlogin_3_username ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtUserSDT aP1_User ;
		private string aP5_AuthenticationTypeName ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffers for cursor 0. Each holds one value, refilled by getResults for each row
		/// read.
		/// </summary>
		private string[] P00N92_A40UserName ;
		private bool[] P00N92_A1040UserIsDevice ;
		private bool[] P00N92_A39UserIsDlt ;
		private string[] P00N92_A42UserExtId ;
		private bool[] P00N92_n42UserExtId ;
		private string[] P00N92_A358UserAutTypeName ;
		private string[] P00N92_A437UserNameSpace ;
		private string[] P00N92_A286UserGUID ;
		private bool[] P00N92_A1154UserEnableTwoFactorAuth ;
		private bool[] P00N92_n1154UserEnableTwoFactorAuth ;
		private bool[] P00N92_A1163UserTOTPEnable ;
		private bool[] P00N92_n1163UserTOTPEnable ;
		private string[] P00N93_A40UserName ;
		private bool[] P00N93_A1040UserIsDevice ;
		private bool[] P00N93_A39UserIsDlt ;
		private string[] P00N93_A42UserExtId ;
		private bool[] P00N93_n42UserExtId ;
		private string[] P00N93_A358UserAutTypeName ;
		private string[] P00N93_A437UserNameSpace ;
		private string[] P00N93_A286UserGUID ;
		private bool[] P00N93_A1154UserEnableTwoFactorAuth ;
		private bool[] P00N93_n1154UserEnableTwoFactorAuth ;
		private bool[] P00N93_A1163UserTOTPEnable ;
		private bool[] P00N93_n1163UserTOTPEnable ;
		private string[] P00N94_A40UserName ;
		private bool[] P00N94_A1040UserIsDevice ;
		private bool[] P00N94_A39UserIsDlt ;
		private string[] P00N94_A41UserEMail ;
		private string[] P00N94_A358UserAutTypeName ;
		private string[] P00N94_A437UserNameSpace ;
		private string[] P00N94_A286UserGUID ;
		private bool[] P00N94_A1154UserEnableTwoFactorAuth ;
		private bool[] P00N94_n1154UserEnableTwoFactorAuth ;
		private bool[] P00N94_A1163UserTOTPEnable ;
		private bool[] P00N94_n1163UserTOTPEnable ;
		private string[] P00N95_A40UserName ;
		private bool[] P00N95_A1040UserIsDevice ;
		private bool[] P00N95_A39UserIsDlt ;
		private string[] P00N95_A41UserEMail ;
		private string[] P00N95_A358UserAutTypeName ;
		private string[] P00N95_A437UserNameSpace ;
		private string[] P00N95_A286UserGUID ;
		private bool[] P00N95_A1154UserEnableTwoFactorAuth ;
		private bool[] P00N95_n1154UserEnableTwoFactorAuth ;
		private bool[] P00N95_A1163UserTOTPEnable ;
		private bool[] P00N95_n1163UserTOTPEnable ;
		private bool[] P00N96_A1040UserIsDevice ;
		private bool[] P00N96_A39UserIsDlt ;
		private string[] P00N96_A40UserName ;
		private string[] P00N96_A358UserAutTypeName ;
		private string[] P00N96_A437UserNameSpace ;
		private string[] P00N96_A286UserGUID ;
		private string[] P00N97_A286UserGUID ;
		private bool[] P00N97_A39UserIsDlt ;
		private bool[] P00N97_A1040UserIsDevice ;
		private string[] P00N97_A41UserEMail ;
		private string[] P00N97_A40UserName ;
		private string[] P00N97_A358UserAutTypeName ;
		private string[] P00N97_A437UserNameSpace ;
		private bool[] P00N97_A1154UserEnableTwoFactorAuth ;
		private bool[] P00N97_n1154UserEnableTwoFactorAuth ;
		private bool[] P00N97_A1163UserTOTPEnable ;
		private bool[] P00N97_n1163UserTOTPEnable ;
		private string[] P00N98_A286UserGUID ;
		private bool[] P00N98_A39UserIsDlt ;
		private bool[] P00N98_A1040UserIsDevice ;
		private string[] P00N98_A41UserEMail ;
		private string[] P00N98_A40UserName ;
		private string[] P00N98_A358UserAutTypeName ;
		private string[] P00N98_A437UserNameSpace ;
		private bool[] P00N98_A1154UserEnableTwoFactorAuth ;
		private bool[] P00N98_n1154UserEnableTwoFactorAuth ;
		private bool[] P00N98_A1163UserTOTPEnable ;
		private bool[] P00N98_n1163UserTOTPEnable ;
		private string aP6_UserGUID ;
		private bool aP7_UserExist ;
		private GXBaseCollection<SdtErrorSDT> aP8_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheRepository AV27Userlogin_1_cacherepository ;
		private SdtErrorSDT AV11Error ;
		private SdtUserSDT AV15User ;
	}

	/// <summary>
	/// Data store helper for the procedure: it defines the seven cursors over GAMUser and copies
	/// each fetched row into the buffers registered by initialize.
	/// </summary>
	public class gamsearchuserbyexternalidemail__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The cursor index used by pr_default.execute, getStatus and close picks from this array.
		/// Its order must match def and the getResults cases, from 0 to 6.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new ForEachCursor(def[6])
			};
		}

		/// <summary>
		/// Static, so the definitions are shared by every instance and built on the first call to
		/// getCursors.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The null check builds the definitions only once; later calls reuse the same array.
			if ( def == null )
			 {
				 Object[] prmP00N92;
				 // Parameter order follows the values passed to execute: namespace as Char 100,
				 // authentication type as Char 50, then the external ID as Char 255.
				 prmP00N92 = new Object[] {
				new ParDef("@AV10CacheRepositoryN",GXType.Char,100,0) ,
				new ParDef("@AV8AuthenticationTypeName",GXType.Char,50,0) ,
				new ParDef("@AV15UserExtId",GXType.Char,255,0)
				} ;
				 Object[] prmP00N93;
				 prmP00N93 = new Object[] {
				new ParDef("@AV10CacheRepositoryN",GXType.Char,100,0) ,
				new ParDef("@AV14OriginalAuthenticationTypeName",GXType.Char,50,0) ,
				new ParDef("@AV15UserExtId",GXType.Char,255,0)
				} ;
				 Object[] prmP00N94;
				 prmP00N94 = new Object[] {
				new ParDef("@AV10CacheRepositoryN",GXType.Char,100,0) ,
				new ParDef("@AV8AuthenticationTypeName",GXType.Char,50,0) ,
				new ParDef("@AV15UserEMail",GXType.Char,255,0)
				} ;
				 Object[] prmP00N95;
				 prmP00N95 = new Object[] {
				new ParDef("@AV10CacheRepositoryN",GXType.Char,100,0) ,
				new ParDef("@AV14OriginalAuthenticationTypeName",GXType.Char,50,0) ,
				new ParDef("@AV15UserEMail",GXType.Char,255,0)
				} ;
				 Object[] prmP00N96;
				 prmP00N96 = new Object[] {
				new ParDef("@AV10CacheRepositoryN",GXType.Char,100,0) ,
				new ParDef("@AV8AuthenticationTypeName",GXType.Char,50,0) ,
				new ParDef("@AV15UserName",GXType.NChar,100,0)
				} ;
				 // The repeated username parameters feed the separate comparisons of the name with
				 // UserName, UserEMail and UserExtId in the cursor 5 query.
				 Object[] prmP00N97;
				 prmP00N97 = new Object[] {
				new ParDef("@AV28Userlogin_2_auttypename",GXType.Char,50,0) ,
				new ParDef("@AV27Userlogin_1_cacherepository__Anonymoususerguid",GXType.Char,100,0) ,
				new ParDef("@AV27Userlogin_1_cacherepository__Namespace",GXType.Char,100,0) ,
				new ParDef("@AV29Userlogin_3_username",GXType.NChar,100,0) ,
				new ParDef("@AV29Userlogin_3_username",GXType.NChar,100,0) ,
				new ParDef("@AV29Userlogin_3_username",GXType.NChar,100,0) ,
				new ParDef("@AV29Userlogin_3_username",GXType.NChar,100,0) ,
				new ParDef("@AV27Userlogin_1_cacherepository__Namespace",GXType.Char,100,0) ,
				new ParDef("@AV27Userlogin_1_cacherepository__Useridentification",GXType.VarChar,1000,0) ,
				new ParDef("@AV30Udparg4",GXType.NChar,200,0) ,
				new ParDef("@AV28Userlogin_2_auttypename",GXType.Char,50,0)
				} ;
				 Object[] prmP00N98;
				 prmP00N98 = new Object[] {
				new ParDef("@AV28Userlogin_2_auttypename",GXType.Char,50,0) ,
				new ParDef("@AV27Userlogin_1_cacherepository__Anonymoususerguid",GXType.Char,100,0) ,
				new ParDef("@AV27Userlogin_1_cacherepository__Namespace",GXType.Char,100,0) ,
				new ParDef("@AV29Userlogin_3_username",GXType.NChar,100,0) ,
				new ParDef("@AV29Userlogin_3_username",GXType.NChar,100,0) ,
				new ParDef("@AV29Userlogin_3_username",GXType.NChar,100,0) ,
				new ParDef("@AV29Userlogin_3_username",GXType.NChar,100,0) ,
				new ParDef("@AV27Userlogin_1_cacherepository__Namespace",GXType.Char,100,0) ,
				new ParDef("@AV27Userlogin_1_cacherepository__Useridentification",GXType.VarChar,1000,0) ,
				new ParDef("@AV32Udparg5",GXType.NChar,200,0) ,
				new ParDef("@AV28Userlogin_2_auttypename",GXType.Char,50,0)
				} ;
				 // Cursors 0 to 4 match namespace and type exactly plus one key column: external
				 // ID, e-mail or name. Each sorts by its filter columns, so the first-row break
				 // keeps the lowest row in that order.
				 def = new CursorDef[] {
					new CursorDef("P00N92", "SELECT UserName, UserIsDevice, UserIsDlt, UserExtId, UserAutTypeName, UserNameSpace, UserGUID, UserEnableTwoFactorAuth, UserTOTPEnable FROM GAMUser WHERE UserNameSpace = @AV10CacheRepositoryN and UserAutTypeName = ( @AV8AuthenticationTypeName) and UserExtId = ( @AV15UserExtId) ORDER BY UserNameSpace, UserAutTypeName, UserExtId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N92,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00N93", "SELECT UserName, UserIsDevice, UserIsDlt, UserExtId, UserAutTypeName, UserNameSpace, UserGUID, UserEnableTwoFactorAuth, UserTOTPEnable FROM GAMUser WHERE UserNameSpace = @AV10CacheRepositoryN and UserAutTypeName = ( @AV14OriginalAuthenticationTypeName) and UserExtId = ( @AV15UserExtId) ORDER BY UserNameSpace, UserAutTypeName, UserExtId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N93,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00N94", "SELECT UserName, UserIsDevice, UserIsDlt, UserEMail, UserAutTypeName, UserNameSpace, UserGUID, UserEnableTwoFactorAuth, UserTOTPEnable FROM GAMUser WHERE UserNameSpace = @AV10CacheRepositoryN and UserAutTypeName = ( @AV8AuthenticationTypeName) and UserEMail = ( @AV15UserEMail) ORDER BY UserNameSpace, UserAutTypeName, UserEMail ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N94,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00N95", "SELECT UserName, UserIsDevice, UserIsDlt, UserEMail, UserAutTypeName, UserNameSpace, UserGUID, UserEnableTwoFactorAuth, UserTOTPEnable FROM GAMUser WHERE UserNameSpace = @AV10CacheRepositoryN and UserAutTypeName = ( @AV14OriginalAuthenticationTypeName) and UserEMail = ( @AV15UserEMail) ORDER BY UserNameSpace, UserAutTypeName, UserEMail ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N95,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00N96", "SELECT UserIsDevice, UserIsDlt, UserName, UserAutTypeName, UserNameSpace, UserGUID FROM GAMUser WHERE UserNameSpace = @AV10CacheRepositoryN and UserAutTypeName = ( @AV8AuthenticationTypeName) and UserName = ( @AV15UserName) ORDER BY UserNameSpace, UserAutTypeName, UserName ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N96,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00N97", "SELECT UserGUID, UserIsDlt, UserIsDevice, UserEMail, UserName, UserAutTypeName, UserNameSpace, UserEnableTwoFactorAuth, UserTOTPEnable FROM GAMUser WHERE (UserAutTypeName = ( @AV28Userlogin_2_auttypename) or @AV28Userlogin_2_auttypename = ( '')) AND (UserGUID <> ( @AV27Userlogin_1_cacherepository__Anonymoususerguid) or @AV27Userlogin_1_cacherepository__Anonymoususerguid = ( '')) AND UserNameSpace = ( @AV27Userlogin_1_cacherepository__Namespace) AND ((UserName = ( @AV29Userlogin_3_username)) or UserEMail = ( @AV29Userlogin_3_username) or UserExtId = ( @AV29Userlogin_3_username) or (( @AV27Userlogin_1_cacherepository__Namespace + ':' + @AV27Userlogin_1_cacherepository__Useridentification = @AV30Udparg4))) ORDER BY UserNameSpace, UserAutTypeName, UserName ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N97,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00N98", "SELECT UserGUID, UserIsDlt, UserIsDevice, UserEMail, UserName, UserAutTypeName, UserNameSpace, UserEnableTwoFactorAuth, UserTOTPEnable FROM GAMUser WHERE (UserAutTypeName = ( @AV28Userlogin_2_auttypename) or @AV28Userlogin_2_auttypename = ( '')) AND (UserGUID <> ( @AV27Userlogin_1_cacherepository__Anonymoususerguid) or @AV27Userlogin_1_cacherepository__Anonymoususerguid = ( '')) AND UserNameSpace = ( @AV27Userlogin_1_cacherepository__Namespace) AND ((UserName = ( @AV29Userlogin_3_username)) or UserEMail = ( @AV29Userlogin_3_username) or UserExtId = ( @AV29Userlogin_3_username) or (( @AV27Userlogin_1_cacherepository__Namespace + ':' + @AV27Userlogin_1_cacherepository__Useridentification = @AV32Udparg5))) ORDER BY UserNameSpace, UserAutTypeName, UserName ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N98,100, GxCacheFrequency.OFF ,true,false )
				};
			 }
		}

		/// <summary>
		/// Copies the current row of the given cursor into buf. Column numbers are 1-based in
		/// SELECT order, string reads pass a fixed width, and wasNull is read right after each
		/// nullable column.
		/// </summary>
		public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch ( cursor )
			{
					// Cursors 0 and 1 share a 12-buffer layout, with null markers after UserExtId,
					// UserEnableTwoFactorAuth and UserTOTPEnable.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((bool[]) buf[1])[0] = rslt.getBool(2);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						((string[]) buf[3])[0] = rslt.getString(4, 255);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((string[]) buf[5])[0] = rslt.getString(5, 50);
						((string[]) buf[6])[0] = rslt.getString(6, 100);
						((string[]) buf[7])[0] = rslt.getString(7, 40);
						((bool[]) buf[8])[0] = rslt.getBool(8);
						((bool[]) buf[9])[0] = rslt.wasNull(8);
						((bool[]) buf[10])[0] = rslt.getBool(9);
						((bool[]) buf[11])[0] = rslt.wasNull(9);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((bool[]) buf[1])[0] = rslt.getBool(2);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						((string[]) buf[3])[0] = rslt.getString(4, 255);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((string[]) buf[5])[0] = rslt.getString(5, 50);
						((string[]) buf[6])[0] = rslt.getString(6, 100);
						((string[]) buf[7])[0] = rslt.getString(7, 40);
						((bool[]) buf[8])[0] = rslt.getBool(8);
						((bool[]) buf[9])[0] = rslt.wasNull(8);
						((bool[]) buf[10])[0] = rslt.getBool(9);
						((bool[]) buf[11])[0] = rslt.wasNull(9);
						return;
					// Cursors 2 and 3 read UserEMail without a null marker. Every buffer after it
					// therefore sits one index lower than in case 0.
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((bool[]) buf[1])[0] = rslt.getBool(2);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						((string[]) buf[3])[0] = rslt.getString(4, 255);
						((string[]) buf[4])[0] = rslt.getString(5, 50);
						((string[]) buf[5])[0] = rslt.getString(6, 100);
						((string[]) buf[6])[0] = rslt.getString(7, 40);
						((bool[]) buf[7])[0] = rslt.getBool(8);
						((bool[]) buf[8])[0] = rslt.wasNull(8);
						((bool[]) buf[9])[0] = rslt.getBool(9);
						((bool[]) buf[10])[0] = rslt.wasNull(9);
						return;
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((bool[]) buf[1])[0] = rslt.getBool(2);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						((string[]) buf[3])[0] = rslt.getString(4, 255);
						((string[]) buf[4])[0] = rslt.getString(5, 50);
						((string[]) buf[5])[0] = rslt.getString(6, 100);
						((string[]) buf[6])[0] = rslt.getString(7, 40);
						((bool[]) buf[7])[0] = rslt.getBool(8);
						((bool[]) buf[8])[0] = rslt.wasNull(8);
						((bool[]) buf[9])[0] = rslt.getBool(9);
						((bool[]) buf[10])[0] = rslt.wasNull(9);
						return;
					// Cursor 4 has six buffers and no security columns, beginning with
					// UserIsDevice to match its SELECT list.
					case 4 :
						((bool[]) buf[0])[0] = rslt.getBool(1);
						((bool[]) buf[1])[0] = rslt.getBool(2);
						((string[]) buf[2])[0] = rslt.getString(3, 100);
						((string[]) buf[3])[0] = rslt.getString(4, 50);
						((string[]) buf[4])[0] = rslt.getString(5, 100);
						((string[]) buf[5])[0] = rslt.getString(6, 40);
						return;
					// Cursors 5 and 6 begin with UserGUID, matching their SELECT order. Their 11
					// buffers carry null markers only for the two security columns.
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((bool[]) buf[1])[0] = rslt.getBool(2);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						((string[]) buf[3])[0] = rslt.getString(4, 255);
						((string[]) buf[4])[0] = rslt.getString(5, 100);
						((string[]) buf[5])[0] = rslt.getString(6, 50);
						((string[]) buf[6])[0] = rslt.getString(7, 100);
						((bool[]) buf[7])[0] = rslt.getBool(8);
						((bool[]) buf[8])[0] = rslt.wasNull(8);
						((bool[]) buf[9])[0] = rslt.getBool(9);
						((bool[]) buf[10])[0] = rslt.wasNull(9);
						return;
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((bool[]) buf[1])[0] = rslt.getBool(2);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						((string[]) buf[3])[0] = rslt.getString(4, 255);
						((string[]) buf[4])[0] = rslt.getString(5, 100);
						((string[]) buf[5])[0] = rslt.getString(6, 50);
						((string[]) buf[6])[0] = rslt.getString(7, 100);
						((bool[]) buf[7])[0] = rslt.getBool(8);
						((bool[]) buf[8])[0] = rslt.wasNull(8);
						((bool[]) buf[9])[0] = rslt.getBool(9);
						((bool[]) buf[10])[0] = rslt.wasNull(9);
						return;
			}
		}

	}

}

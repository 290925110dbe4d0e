/*
 * Looks up one user record by user name, authentication type and namespace, and decides whether
 * that user passes the checks that come before a one-time code. execute copies its arguments into
 * fields, initialize prepares the cursor buffers and today's date, and executePrivate reads at
 * most the first matching row. It then runs a chain of checks: repository membership, active flag,
 * account block, OTP lock and a daily code quota. The first failing check leaves errors in the
 * shared collection and leaves the one-pass loop. When every check passes, isUserOK becomes true
 * and the caller's user object is filled from the row; going over the quota instead calls
 * gamotprevokecodesindb and commits.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Cryptography;
using GeneXus.Mail;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	public class gamotpvaliduserindb : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores. IsMain is
		/// true, so cleanup also closes the connections this instance opened.
		/// </summary>
		public gamotpvaliduserindb( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor for calls made from other procedures: it shares the caller's context. IsMain
		/// is false, so cleanup leaves the caller's connections open.
		/// </summary>
		public gamotpvaliduserindb( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Synchronous entry point. Inputs are copied into fields and the outputs are reset to a
		/// fresh error collection and isUserOK = false, so nothing from an earlier call on the same
		/// instance leaks in. initialize must run before executePrivate because it creates the
		/// cursor buffers and sets today's date. aP4_User is the same object the caller passed,
		/// updated in place, and is handed back through ref.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtCacheRepository_Authentication aP1_AuthenticationType ,
							 SdtLoginTmpParSDT aP2_LoginTmpPar ,
							 SdtApplicationSDT aP3_Application ,
							 ref SdtUserSDT aP4_User ,
							 out GXBaseCollection<SdtErrorSDT> aP5_Errors ,
							 out bool aP6_isUserOK )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV9AuthenticationType = aP1_AuthenticationType;
			this.AV14LoginTmpPar = aP2_LoginTmpPar;
			this.AV8Application = aP3_Application;
			this.AV17User = aP4_User;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			this.AV13isUserOK = false ;
			initialize();
			executePrivate();
			aP4_User=this.AV17User;
			aP5_Errors=this.AV12Errors;
			aP6_isUserOK=this.AV13isUserOK;
		}

		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
								SdtCacheRepository_Authentication aP1_AuthenticationType ,
								SdtLoginTmpParSDT aP2_LoginTmpPar ,
								SdtApplicationSDT aP3_Application ,
								ref SdtUserSDT aP4_User ,
								out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			// Delegates to execute and returns isUserOK as the function result. The same flag is
			// also written to the field aP6_isUserOK through out.
			execute(aP0_CacheRepository, aP1_AuthenticationType, aP2_LoginTmpPar, aP3_Application, ref aP4_User, out aP5_Errors, out aP6_isUserOK);
			return AV13isUserOK ;
		}

		/// <summary>
		/// Runs the procedure on a separate instance that has its own context, through Submit. The
		/// inputs are copied field by field instead of through execute, and initialize is called
		/// explicitly because executePrivateCatch only runs executePrivate.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtCacheRepository_Authentication aP1_AuthenticationType ,
								   SdtLoginTmpParSDT aP2_LoginTmpPar ,
								   SdtApplicationSDT aP3_Application ,
								   ref SdtUserSDT aP4_User ,
								   out GXBaseCollection<SdtErrorSDT> aP5_Errors ,
								   out bool aP6_isUserOK )
		{
			gamotpvaliduserindb objgamotpvaliduserindb;
			objgamotpvaliduserindb = new gamotpvaliduserindb();
			objgamotpvaliduserindb.AV10CacheRepository = aP0_CacheRepository;
			objgamotpvaliduserindb.AV9AuthenticationType = aP1_AuthenticationType;
			objgamotpvaliduserindb.AV14LoginTmpPar = aP2_LoginTmpPar;
			objgamotpvaliduserindb.AV8Application = aP3_Application;
			objgamotpvaliduserindb.AV17User = aP4_User;
			objgamotpvaliduserindb.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			objgamotpvaliduserindb.AV13isUserOK = false ;
			// Gives the new instance's context the submitting context's configuration before its
			// buffers are built.
			objgamotpvaliduserindb.context.SetSubmitInitialConfig(context);
			objgamotpvaliduserindb.initialize();
			Submit( executePrivateCatch,objgamotpvaliduserindb);
			aP4_User=objgamotpvaliduserindb.AV17User;
			aP5_Errors=this.AV12Errors;
			aP6_isUserOK=this.AV13isUserOK;
		}

		/// <summary>
		/// Wrapper that Submit calls with the prepared instance as stateInfo. Any exception is
		/// written to the event log, then rethrown with a bare throw, which keeps the original
		/// stack trace.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamotpvaliduserindb)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk",e);
				throw;
			}
		}

		/// <summary>
		/// Core logic. The outer while loop runs at most once: every path through its body ends in
		/// a break, so "break" acts as an early exit from a sequence of checks. The code after the
		/// loop always runs: the not-found error, the optional revocation and tracing.
		/// </summary>
		void executePrivate( )
		{
			// When tracing is enabled, the inputs are written as status messages: the repository
			// id, the authentication type and the login parameters as JSON, the application GUID
			// and the user name.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMOTPValidUserInDB ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10CacheRepository.gxTpr_Id), 9, 0)));
				context.StatusMessage( "GAMTrace-Parm2:"+AV9AuthenticationType.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm3:"+AV14LoginTmpPar.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm4:"+AV8Application.gxTpr_Guid);
				context.StatusMessage( "GAMTrace-Parm5:"+AV17User.gxTpr_Name);
			}
			// The revoke flag, the found-row marker and the lookup parameters are reset for each
			// call. The authentication type name used in the query comes from the Impersonate
			// property of the authentication settings, not from a name property.
			AV16RevokeAllOTPAlives = false;
			AV21UserName = AV17User.gxTpr_Name;
			AV28GXLvl12 = 0;
			AV29Userlogin_1_cacherepository = AV10CacheRepository;
			AV30Userlogin_2_auttypename = AV9AuthenticationType.gxTpr_Impersonate;
			AV31Userlogin_3_username = AV21UserName;
			// The result of gamisemailregexp for the user name goes into dynParam together with
			// the repository's namespace and user-identification settings. dynParam receives these
			// before the query runs, so they can shape the conditions that cursor 0 applies.
			AV32Udparg4 = new gamisemailregexp(context).executeUdp(  AV31Userlogin_3_username);
			AV32Udparg4 = new gamisemailregexp(context).executeUdp(  AV31Userlogin_3_username);
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV29Userlogin_1_cacherepository.gxTpr_Namespace ,
												 AV29Userlogin_1_cacherepository.gxTpr_Useridentification ,
												 AV32Udparg4 ,
												 A437UserNameSpace ,
												 A40UserName ,
												 AV31Userlogin_3_username ,
												 A41UserEMail ,
												 A358UserAutTypeName ,
												 AV30Userlogin_2_auttypename ,
												 A1040UserIsDevice ,
												 A39UserIsDlt ,
												 A286UserGUID ,
												 AV29Userlogin_1_cacherepository.gxTpr_Anonymoususerguid } ,
												 new int[]{
												 10, 10, 10
												 }
			});
			/* Using cursor P00P82 */
			pr_default.execute(0, new Object[] {AV30Userlogin_2_auttypename, AV29Userlogin_1_cacherepository.gxTpr_Anonymoususerguid, AV29Userlogin_1_cacherepository.gxTpr_Namespace, AV31Userlogin_3_username, AV31Userlogin_3_username, AV31Userlogin_3_username, AV31Userlogin_3_username});
			// The cursor reports status 101 when there is no row, which ends the loop. No next row
			// is read anywhere in the body, so only the first matching row is ever examined.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A286UserGUID = P00P82_A286UserGUID[0];
				A39UserIsDlt = P00P82_A39UserIsDlt[0];
				A1040UserIsDevice = P00P82_A1040UserIsDevice[0];
				A41UserEMail = P00P82_A41UserEMail[0];
				A53UserIsAct = P00P82_A53UserIsAct[0];
				A59UserIsBlk = P00P82_A59UserIsBlk[0];
				A546UserBlkLastDate = P00P82_A546UserBlkLastDate[0];
				n546UserBlkLastDate = P00P82_n546UserBlkLastDate[0];
				A1153UserOTPLastLockedDate = P00P82_A1153UserOTPLastLockedDate[0];
				n1153UserOTPLastLockedDate = P00P82_n1153UserOTPLastLockedDate[0];
				A1140UserOTPNumberLocked = P00P82_A1140UserOTPNumberLocked[0];
				n1140UserOTPNumberLocked = P00P82_n1140UserOTPNumberLocked[0];
				A1143UserOTPDailyNumberCodes = P00P82_A1143UserOTPDailyNumberCodes[0];
				n1143UserOTPDailyNumberCodes = P00P82_n1143UserOTPDailyNumberCodes[0];
				A1156UserOTPLastDateRequestCode = P00P82_A1156UserOTPLastDateRequestCode[0];
				n1156UserOTPLastDateRequestCode = P00P82_n1156UserOTPLastDateRequestCode[0];
				A43UserFirstName = P00P82_A43UserFirstName[0];
				n43UserFirstName = P00P82_n43UserFirstName[0];
				A44UserLastName = P00P82_A44UserLastName[0];
				n44UserLastName = P00P82_n44UserLastName[0];
				A46UserBirthday = P00P82_A46UserBirthday[0];
				n46UserBirthday = P00P82_n46UserBirthday[0];
				A45UserGender = P00P82_A45UserGender[0];
				A513UserPhone = P00P82_A513UserPhone[0];
				n513UserPhone = P00P82_n513UserPhone[0];
				A514UserAddress = P00P82_A514UserAddress[0];
				n514UserAddress = P00P82_n514UserAddress[0];
				A516UserCity = P00P82_A516UserCity[0];
				n516UserCity = P00P82_n516UserCity[0];
				A517UserState = P00P82_A517UserState[0];
				n517UserState = P00P82_n517UserState[0];
				A509UserPostCode = P00P82_A509UserPostCode[0];
				n509UserPostCode = P00P82_n509UserPostCode[0];
				A510CountryId = P00P82_A510CountryId[0];
				n510CountryId = P00P82_n510CountryId[0];
				A518UserLng = P00P82_A518UserLng[0];
				n518UserLng = P00P82_n518UserLng[0];
				A512UserTimeZone = P00P82_A512UserTimeZone[0];
				n512UserTimeZone = P00P82_n512UserTimeZone[0];
				A1036UserURLImage = P00P82_A1036UserURLImage[0];
				n1036UserURLImage = P00P82_n1036UserURLImage[0];
				A42UserExtId = P00P82_A42UserExtId[0];
				n42UserExtId = P00P82_n42UserExtId[0];
				A1037UserURLProf = P00P82_A1037UserURLProf[0];
				n1037UserURLProf = P00P82_n1037UserURLProf[0];
				A515UserAddress2 = P00P82_A515UserAddress2[0];
				n515UserAddress2 = P00P82_n515UserAddress2[0];
				A50UserNotRcvInf = P00P82_A50UserNotRcvInf[0];
				A55UserActDate = P00P82_A55UserActDate[0];
				n55UserActDate = P00P82_n55UserActDate[0];
				A57UserNotChgPwd = P00P82_A57UserNotChgPwd[0];
				A56UserChgPwdNexLog = P00P82_A56UserChgPwdNexLog[0];
				A58UserPwdNevExp = P00P82_A58UserPwdNevExp[0];
				A1160UserRecPwdKeyDailyNumber = P00P82_A1160UserRecPwdKeyDailyNumber[0];
				n1160UserRecPwdKeyDailyNumber = P00P82_n1160UserRecPwdKeyDailyNumber[0];
				A1161UserRecPwdKeyMonthNumber = P00P82_A1161UserRecPwdKeyMonthNumber[0];
				n1161UserRecPwdKeyMonthNumber = P00P82_n1161UserRecPwdKeyMonthNumber[0];
				A1162UserRecPwdKeyLastDate = P00P82_A1162UserRecPwdKeyLastDate[0];
				n1162UserRecPwdKeyLastDate = P00P82_n1162UserRecPwdKeyLastDate[0];
				A52UserDateLastChgPwd = P00P82_A52UserDateLastChgPwd[0];
				n52UserDateLastChgPwd = P00P82_n52UserDateLastChgPwd[0];
				A739UserDateLastAuth = P00P82_A739UserDateLastAuth[0];
				n739UserDateLastAuth = P00P82_n739UserDateLastAuth[0];
				A1154UserEnableTwoFactorAuth = P00P82_A1154UserEnableTwoFactorAuth[0];
				n1154UserEnableTwoFactorAuth = P00P82_n1154UserEnableTwoFactorAuth[0];
				A1149UserOTPFailedAttempts = P00P82_A1149UserOTPFailedAttempts[0];
				n1149UserOTPFailedAttempts = P00P82_n1149UserOTPFailedAttempts[0];
				A1163UserTOTPEnable = P00P82_A1163UserTOTPEnable[0];
				n1163UserTOTPEnable = P00P82_n1163UserTOTPEnable[0];
				A940UserCreDate = P00P82_A940UserCreDate[0];
				n940UserCreDate = P00P82_n940UserCreDate[0];
				A941UserCreUser = P00P82_A941UserCreUser[0];
				n941UserCreUser = P00P82_n941UserCreUser[0];
				A942UserUpdDate = P00P82_A942UserUpdDate[0];
				n942UserUpdDate = P00P82_n942UserUpdDate[0];
				A943UserUpdUser = P00P82_A943UserUpdUser[0];
				n943UserUpdUser = P00P82_n943UserUpdUser[0];
				A40UserName = P00P82_A40UserName[0];
				A358UserAutTypeName = P00P82_A358UserAutTypeName[0];
				A437UserNameSpace = P00P82_A437UserNameSpace[0];
				A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace))+"\\"+StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName))+"\\"+StringUtil.Trim( A40UserName);
				OV15OLD_UserIsBlk = AV15OLD_UserIsBlk;
				OV20UserIsBlk = AV20UserIsBlk;
				// Marks that a row was found, so the not-found error after the loop is skipped
				// even if a later check fails.
				AV28GXLvl12 = 1;
				// The GUID and login go into the caller's user object right away, so the caller
				// gets them even when a later check exits the loop before the full profile copy.
				AV17User.gxTpr_Guid = StringUtil.Trim( A286UserGUID);
				AV17User.gxTpr_Login = StringUtil.Trim( A724UserLogin);
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-ValidUserInDB - User OK !!!"+A724UserLogin);
				}
				// Second cursor: it checks that the user's GUID is linked to the current
				// repository id. One row is enough, so its loop sets the marker and breaks at
				// once.
				AV33GXLvl22 = 0;
				/* Using cursor P00P83 */
				pr_default.execute(1, new Object[] {A286UserGUID, AV10CacheRepository.gxTpr_Id});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1RepId = P00P83_A1RepId[0];
					AV33GXLvl22 = 1;
					if (true) break;
				}
				pr_default.close(1);
				// No link to this repository adds an error whose code is translated to text by
				// gxdomaingamerrormessages. The errors check that follows then exits the loop.
				if ( AV33GXLvl22 == 0 )
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 7;
					AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
				}
				if ( AV12Errors.Count != 0 )
				{
					if (true) break;
				}
				// An inactive user gets an error and stops here, before any block or OTP state is
				// evaluated.
				if ( ! ( A53UserIsAct ) )
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 9;
					AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
					if (true) break;
				}
				// Both block flags start from the stored value. gamcheckuserisblocked may change
				// AV20UserIsBlk through ref, using the repository settings and the last block
				// date. It also replaces the error collection through out, so any error it returns
				// ends the checks.
				AV15OLD_UserIsBlk = A59UserIsBlk;
				AV20UserIsBlk = A59UserIsBlk;
				new gamcheckuserisblocked(context ).execute(  AV10CacheRepository,  A546UserBlkLastDate, ref  AV20UserIsBlk, out  AV12Errors) ;
				if ( AV12Errors.Count != 0 )
				{
					if (true) break;
				}
				// gamcheckuserotpisblocked decides the OTP lock from the last lock date and the
				// lock count, and again replaces the error collection. The loop is left on any
				// error or when the OTP lock is set, even if no error was added in the lock case.
				new gamcheckuserotpisblocked(context ).execute(  AV10CacheRepository,  AV9AuthenticationType,  A1153UserOTPLastLockedDate,  A1140UserOTPNumberLocked, out  AV23UserOTPIsLocked, out  AV12Errors) ;
				if ( ( AV12Errors.Count != 0 ) || AV23UserOTPIsLocked )
				{
					if (true) break;
				}
				// Works out what the daily code count would be with this request. Same calendar
				// day as the last request means stored count + 1; any other day (including an
				// empty last date) restarts at 1. Example: stored 3 with a request earlier today
				// gives 4, while stored 3 from yesterday gives 1.
				AV22UserOTPDailyNumberCodes = A1143UserOTPDailyNumberCodes;
				if ( DateTimeUtil.ResetTime( A1156UserOTPLastDateRequestCode) == DateTimeUtil.ResetTime( Gx_date) )
				{
					AV22UserOTPDailyNumberCodes = (short)(AV22UserOTPDailyNumberCodes+1);
				}
				else
				{
					AV22UserOTPDailyNumberCodes = 1;
				}
				// A daily maximum of 0 or less means no limit. Otherwise, with a maximum of 3 and
				// a computed count of 4, 4 > 3 adds an error, sets the flag that revokes codes
				// after the loop, and stops.
				if ( ( AV9AuthenticationType.gxTpr_Otp.gxTpr_Maximumdailynumbercodes > 0 ) && ( AV22UserOTPDailyNumberCodes > AV9AuthenticationType.gxTpr_Otp.gxTpr_Maximumdailynumbercodes ) )
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 421;
					AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
					AV16RevokeAllOTPAlives = true;
					if (true) break;
				}
				// All account checks have passed at this point. isUserOK is set before the
				// required-data step, so whatever that step reports does not change it.
				AV13isUserOK = true;
				// Profile completeness is only evaluated when this authentication type is used as
				// the first factor. Each Has flag starts false in a fresh parameter object and is
				// set only for a field that is not blank; RTrim turns an all-spaces value into an
				// empty one, so it counts as missing.
				if ( AV9AuthenticationType.gxTpr_Useforfirstfactorauthentication )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A41UserEMail)) ) )
					{
						AV25ValidRequiredDataPar.gxTpr_Hasemail = true;
					}
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A43UserFirstName)) ) )
					{
						AV25ValidRequiredDataPar.gxTpr_Hasfirstname = true;
					}
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A44UserLastName)) ) )
					{
						AV25ValidRequiredDataPar.gxTpr_Haslastname = true;
					}
					// The birthday counts as present when it differs from the empty date, the
					// minimum DateTime with its time reset.
					if ( ! ( DateTimeUtil.ResetTime ( DateTime.MinValue ) == A46UserBirthday ) )
					{
						AV25ValidRequiredDataPar.gxTpr_Hasbirthday = true;
					}
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A45UserGender)) ) )
					{
						AV25ValidRequiredDataPar.gxTpr_Hasgender = true;
					}
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A513UserPhone)) ) )
					{
						AV25ValidRequiredDataPar.gxTpr_Hasphone = true;
					}
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A514UserAddress)) ) )
					{
						AV25ValidRequiredDataPar.gxTpr_Hasaddress = true;
					}
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A516UserCity)) ) )
					{
						AV25ValidRequiredDataPar.gxTpr_Hascity = true;
					}
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A517UserState)) ) )
					{
						AV25ValidRequiredDataPar.gxTpr_Hasstate = true;
					}
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A509UserPostCode)) ) )
					{
						AV25ValidRequiredDataPar.gxTpr_Haspostcode = true;
					}
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A510CountryId)) ) )
					{
						AV25ValidRequiredDataPar.gxTpr_Hascountry = true;
					}
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A518UserLng)) ) )
					{
						AV25ValidRequiredDataPar.gxTpr_Haslanguage = true;
					}
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A512UserTimeZone)) ) )
					{
						AV25ValidRequiredDataPar.gxTpr_Hastimezone = true;
					}
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1036UserURLImage)) ) )
					{
						AV25ValidRequiredDataPar.gxTpr_Hasphoto = true;
					}
					/* Execute user subroutine: 'DATAREQUIRED' */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						return  ;
					}
					// A complete profile clears the completion key. Otherwise
					// gamgeneratekeytocompleteuserdata produces a new key from the repository
					// settings. If the first-factor branch is skipped, the completion flag keeps
					// its initial true.
					if ( AV18UserDataReqComplete )
					{
						AV19UserDataReqCompleteKey = "";
					}
					else
					{
						GXt_char1 = AV19UserDataReqCompleteKey;
						new gamgeneratekeytocompleteuserdata(context ).execute(  AV10CacheRepository, out  GXt_char1) ;
						AV19UserDataReqCompleteKey = GXt_char1;
					}
				}
				// Full profile copy into the caller's user object, reached only when every check
				// passed. Most strings are trimmed; gender and the dates are copied as stored.
				AV17User.gxTpr_Namespace = StringUtil.Trim( A437UserNameSpace);
				AV17User.gxTpr_Authenticationtypename = StringUtil.Trim( A358UserAutTypeName);
				AV17User.gxTpr_Name = StringUtil.Trim( A40UserName);
				AV17User.gxTpr_Email = StringUtil.Trim( A41UserEMail);
				AV17User.gxTpr_Login = A724UserLogin;
				AV17User.gxTpr_Externalid = StringUtil.Trim( A42UserExtId);
				AV17User.gxTpr_Firstname = StringUtil.Trim( A43UserFirstName);
				AV17User.gxTpr_Lastname = StringUtil.Trim( A44UserLastName);
				AV17User.gxTpr_Birthday = A46UserBirthday;
				AV17User.gxTpr_Gender = A45UserGender;
				AV17User.gxTpr_Urlimage = StringUtil.Trim( A1036UserURLImage);
				AV17User.gxTpr_Urlprofile = StringUtil.Trim( A1037UserURLProf);
				AV17User.gxTpr_Phone = StringUtil.Trim( A513UserPhone);
				AV17User.gxTpr_Address = StringUtil.Trim( A514UserAddress);
				AV17User.gxTpr_Address2 = StringUtil.Trim( A515UserAddress2);
				AV17User.gxTpr_City = StringUtil.Trim( A516UserCity);
				AV17User.gxTpr_State = StringUtil.Trim( A517UserState);
				// The country id is stored trimmed, but gamgetcountryname gets the untrimmed id,
				// and the name it returns fills Country.Name.
				AV17User.gxTpr_Country.gxTpr_Id = StringUtil.Trim( A510CountryId);
				GXt_char1 = "";
				new gamgetcountryname(context ).execute(  A510CountryId, out  GXt_char1) ;
				AV17User.gxTpr_Country.gxTpr_Name = GXt_char1;
				AV17User.gxTpr_Postcode = StringUtil.Trim( A509UserPostCode);
				AV17User.gxTpr_Language = StringUtil.Trim( A518UserLng);
				AV17User.gxTpr_Timezone = StringUtil.Trim( A512UserTimeZone);
				AV17User.gxTpr_Dontreceiveinformation = A50UserNotRcvInf;
				// Isblocked carries the stored block flag from the row, not the value
				// gamcheckuserisblocked may have computed into AV20UserIsBlk.
				AV17User.gxTpr_Isblocked = A59UserIsBlk;
				AV17User.gxTpr_Lastblockeddate = A546UserBlkLastDate;
				AV17User.gxTpr_Isactive = A53UserIsAct;
				AV17User.gxTpr_Activationdate = A55UserActDate;
				AV17User.gxTpr_Cannotchangepassword = A57UserNotChgPwd;
				AV17User.gxTpr_Mustchangepassword = A56UserChgPwdNexLog;
				AV17User.gxTpr_Passwordneverexpires = A58UserPwdNevExp;
				AV17User.gxTpr_Recpwdkeydailynumber = A1160UserRecPwdKeyDailyNumber;
				AV17User.gxTpr_Recpwdkeymonthnumber = A1161UserRecPwdKeyMonthNumber;
				AV17User.gxTpr_Recpwdkeylastdate = A1162UserRecPwdKeyLastDate;
				AV17User.gxTpr_Datelastchangepassword = A52UserDateLastChgPwd;
				AV17User.gxTpr_Datelastauthentication = A739UserDateLastAuth;
				AV17User.gxTpr_Isdeleted = A39UserIsDlt;
				// Always true here, because reaching this copy required the repository-link check
				// to find a row.
				AV17User.gxTpr_Isenabledinrepository = true;
				GXt_char1 = "";
				// gamgetuserstatus reads the user object being built, so it must run after the
				// active, blocked and deleted flags above have been copied.
				new gamgetuserstatus(context ).execute(  AV17User, out  GXt_char1) ;
				AV17User.gxTpr_Status = GXt_char1;
				AV17User.gxTpr_Enabletwofactorauthentication = A1154UserEnableTwoFactorAuth;
				AV17User.gxTpr_Otpnumberlocked = A1140UserOTPNumberLocked;
				AV17User.gxTpr_Otplastlockeddate = A1153UserOTPLastLockedDate;
				// The stored daily count is copied here, not the incremented value computed for
				// the quota check. Nothing in this procedure writes that increment back to the
				// database.
				AV17User.gxTpr_Otpdailynumbercodes = A1143UserOTPDailyNumberCodes;
				AV17User.gxTpr_Otplastdaterequestcode = A1156UserOTPLastDateRequestCode;
				AV17User.gxTpr_Otpfailedattempts = A1149UserOTPFailedAttempts;
				AV17User.gxTpr_Totpenable = A1163UserTOTPEnable;
				AV17User.gxTpr_Isautoregistereduser = A1040UserIsDevice;
				AV17User.gxTpr_Datecreated = A940UserCreDate;
				AV17User.gxTpr_Usercreated = StringUtil.Trim( A941UserCreUser);
				AV17User.gxTpr_Dateupdated = A942UserUpdDate;
				AV17User.gxTpr_Userupdated = StringUtil.Trim( A943UserUpdUser);
				// Leaves after the first row has been fully processed.
				if (true) break;
			}
			// Cursor 0 is closed on every path out of the loop, whether through a check's break,
			// the final break or no row at all.
			pr_default.close(0);
			// No user row matched the lookup: the same not-found error code is added, and isUserOK
			// stays false.
			if ( AV28GXLvl12 == 0 )
			{
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMOTPGenerateCode - For each User error.");
				}
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 7;
				AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
			// Set only when the daily code quota was exceeded. gamotprevokecodesindb gets the
			// trimmed authentication type name from the login parameters, not the Impersonate name
			// used in the lookup. The commit through pr_default follows immediately, so the
			// revocation is made durable before returning.
			if ( AV16RevokeAllOTPAlives )
			{
				new gamotprevokecodesindb(context ).execute(  AV10CacheRepository,  StringUtil.Trim( AV14LoginTmpPar.gxTpr_Authenticationtypename),  AV8Application,  AV17User) ;
				context.CommitDataStores("gamotpvaliduserindb",pr_default);
			}
			// Closing trace: the final user object, the isUserOK result and the error list as
			// JSON.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&User:"+AV17User.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-&isUserOK:"+StringUtil.BoolToStr( AV13isUserOK));
				context.StatusMessage( "GAMTrace-&Errors:"+AV12Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMOTPValidUserInDB ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// 'DATAREQUIRED' routine. It goes ahead when there are no errors, or when there is exactly
		/// one error and the last error object created has code 63. In that case it clears the
		/// errors and passes the authentication type's Type with the Has flags to
		/// gamuservalidrequireddatarepository. That call returns a new error collection and the
		/// completeness flag.
		/// </summary>
		protected void S111( )
		{
			/* 'DATAREQUIRED' Routine */
			returnInSub = false;
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMOTPGenerateCode ==ValidRequiredDataRepository ++++++");
			}
			AV24ValidRequiredData = false;
			if ( ( AV12Errors.Count == 0 ) || ( ( AV12Errors.Count == 1 ) && ( AV11Error.gxTpr_Code == 63 ) ) )
			{
				AV12Errors.Clear();
				AV24ValidRequiredData = true;
				AV25ValidRequiredDataPar.gxTpr_Userauttypetype = AV9AuthenticationType.gxTpr_Type;
				GXt_boolean2 = AV18UserDataReqComplete;
				new gamuservalidrequireddatarepository(context ).execute(  AV10CacheRepository,  AV25ValidRequiredDataPar, out  AV12Errors, out  GXt_boolean2) ;
				AV18UserDataReqComplete = GXt_boolean2;
			}
		}

		/// <summary>
		/// Closes cursors, closes the connections only when this instance created its own context,
		/// then ends through ExitApp.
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
		/// Resets every working field to its empty value. It also builds the one-element arrays
		/// that the data store provider fills with the current row of each cursor.
		/// </summary>
		public override void initialize( )
		{
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV21UserName = "";
			AV29Userlogin_1_cacherepository = new SdtCacheRepository(context);
			AV30Userlogin_2_auttypename = "";
			AV31Userlogin_3_username = "";
			scmdbuf = "";
			A437UserNameSpace = "";
			A40UserName = "";
			A41UserEMail = "";
			A358UserAutTypeName = "";
			A286UserGUID = "";
			P00P82_A286UserGUID = new string[] {""} ;
			P00P82_A39UserIsDlt = new bool[] {false} ;
			P00P82_A1040UserIsDevice = new bool[] {false} ;
			P00P82_A41UserEMail = new string[] {""} ;
			P00P82_A53UserIsAct = new bool[] {false} ;
			P00P82_A59UserIsBlk = new bool[] {false} ;
			P00P82_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
			P00P82_n546UserBlkLastDate = new bool[] {false} ;
			P00P82_A1153UserOTPLastLockedDate = new DateTime[] {DateTime.MinValue} ;
			P00P82_n1153UserOTPLastLockedDate = new bool[] {false} ;
			P00P82_A1140UserOTPNumberLocked = new short[1] ;
			P00P82_n1140UserOTPNumberLocked = new bool[] {false} ;
			P00P82_A1143UserOTPDailyNumberCodes = new short[1] ;
			P00P82_n1143UserOTPDailyNumberCodes = new bool[] {false} ;
			P00P82_A1156UserOTPLastDateRequestCode = new DateTime[] {DateTime.MinValue} ;
			P00P82_n1156UserOTPLastDateRequestCode = new bool[] {false} ;
			P00P82_A43UserFirstName = new string[] {""} ;
			P00P82_n43UserFirstName = new bool[] {false} ;
			P00P82_A44UserLastName = new string[] {""} ;
			P00P82_n44UserLastName = new bool[] {false} ;
			P00P82_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
			P00P82_n46UserBirthday = new bool[] {false} ;
			P00P82_A45UserGender = new string[] {""} ;
			P00P82_A513UserPhone = new string[] {""} ;
			P00P82_n513UserPhone = new bool[] {false} ;
			P00P82_A514UserAddress = new string[] {""} ;
			P00P82_n514UserAddress = new bool[] {false} ;
			P00P82_A516UserCity = new string[] {""} ;
			P00P82_n516UserCity = new bool[] {false} ;
			P00P82_A517UserState = new string[] {""} ;
			P00P82_n517UserState = new bool[] {false} ;
			P00P82_A509UserPostCode = new string[] {""} ;
			P00P82_n509UserPostCode = new bool[] {false} ;
			P00P82_A510CountryId = new string[] {""} ;
			P00P82_n510CountryId = new bool[] {false} ;
			P00P82_A518UserLng = new string[] {""} ;
			P00P82_n518UserLng = new bool[] {false} ;
			P00P82_A512UserTimeZone = new string[] {""} ;
			P00P82_n512UserTimeZone = new bool[] {false} ;
			P00P82_A1036UserURLImage = new string[] {""} ;
			P00P82_n1036UserURLImage = new bool[] {false} ;
			P00P82_A42UserExtId = new string[] {""} ;
			P00P82_n42UserExtId = new bool[] {false} ;
			P00P82_A1037UserURLProf = new string[] {""} ;
			P00P82_n1037UserURLProf = new bool[] {false} ;
			P00P82_A515UserAddress2 = new string[] {""} ;
			P00P82_n515UserAddress2 = new bool[] {false} ;
			P00P82_A50UserNotRcvInf = new bool[] {false} ;
			P00P82_A55UserActDate = new DateTime[] {DateTime.MinValue} ;
			P00P82_n55UserActDate = new bool[] {false} ;
			P00P82_A57UserNotChgPwd = new bool[] {false} ;
			P00P82_A56UserChgPwdNexLog = new bool[] {false} ;
			P00P82_A58UserPwdNevExp = new bool[] {false} ;
			P00P82_A1160UserRecPwdKeyDailyNumber = new short[1] ;
			P00P82_n1160UserRecPwdKeyDailyNumber = new bool[] {false} ;
			P00P82_A1161UserRecPwdKeyMonthNumber = new short[1] ;
			P00P82_n1161UserRecPwdKeyMonthNumber = new bool[] {false} ;
			P00P82_A1162UserRecPwdKeyLastDate = new DateTime[] {DateTime.MinValue} ;
			P00P82_n1162UserRecPwdKeyLastDate = new bool[] {false} ;
			P00P82_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
			P00P82_n52UserDateLastChgPwd = new bool[] {false} ;
			P00P82_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
			P00P82_n739UserDateLastAuth = new bool[] {false} ;
			P00P82_A1154UserEnableTwoFactorAuth = new bool[] {false} ;
			P00P82_n1154UserEnableTwoFactorAuth = new bool[] {false} ;
			P00P82_A1149UserOTPFailedAttempts = new short[1] ;
			P00P82_n1149UserOTPFailedAttempts = new bool[] {false} ;
			P00P82_A1163UserTOTPEnable = new bool[] {false} ;
			P00P82_n1163UserTOTPEnable = new bool[] {false} ;
			P00P82_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
			P00P82_n940UserCreDate = new bool[] {false} ;
			P00P82_A941UserCreUser = new string[] {""} ;
			P00P82_n941UserCreUser = new bool[] {false} ;
			P00P82_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00P82_n942UserUpdDate = new bool[] {false} ;
			P00P82_A943UserUpdUser = new string[] {""} ;
			P00P82_n943UserUpdUser = new bool[] {false} ;
			P00P82_A40UserName = new string[] {""} ;
			P00P82_A358UserAutTypeName = new string[] {""} ;
			P00P82_A437UserNameSpace = new string[] {""} ;
			A546UserBlkLastDate = (DateTime)(DateTime.MinValue);
			A1153UserOTPLastLockedDate = (DateTime)(DateTime.MinValue);
			A1156UserOTPLastDateRequestCode = (DateTime)(DateTime.MinValue);
			A43UserFirstName = "";
			A44UserLastName = "";
			A46UserBirthday = (DateTime)(DateTime.MinValue);
			A45UserGender = "";
			A513UserPhone = "";
			A514UserAddress = "";
			A516UserCity = "";
			A517UserState = "";
			A509UserPostCode = "";
			A510CountryId = "";
			A518UserLng = "";
			A512UserTimeZone = "";
			A1036UserURLImage = "";
			A42UserExtId = "";
			A1037UserURLProf = "";
			A515UserAddress2 = "";
			A55UserActDate = (DateTime)(DateTime.MinValue);
			A1162UserRecPwdKeyLastDate = (DateTime)(DateTime.MinValue);
			A52UserDateLastChgPwd = (DateTime)(DateTime.MinValue);
			A739UserDateLastAuth = (DateTime)(DateTime.MinValue);
			A940UserCreDate = (DateTime)(DateTime.MinValue);
			A941UserCreUser = "";
			A942UserUpdDate = (DateTime)(DateTime.MinValue);
			A943UserUpdUser = "";
			A724UserLogin = "";
			AV15OLD_UserIsBlk = false;
			AV20UserIsBlk = false;
			P00P83_A286UserGUID = new string[] {""} ;
			P00P83_A1RepId = new int[1] ;
			AV11Error = new SdtErrorSDT(context);
			Gx_date = DateTime.MinValue;
			AV25ValidRequiredDataPar = new SdtValidRequiredDataParSDT(context);
			AV18UserDataReqComplete = true;
			AV19UserDataReqCompleteKey = "";
			A1042UserDataReqCompleteKey = "";
			GXt_char1 = "";
			// The GAM provider is created with no cursors. All queries in this procedure go
			// through pr_default.
			pr_gam = new DataStoreProvider(context, new gamotpvaliduserindb__gam(),
				new Object[][] {
				}
			);
			// Cursor 0 gets the user-row buffers and cursor 1 the repository-link buffers. The
			// buffer order in each list has to match the column order that cursor returns, because
			// values are filled by position.
			pr_default = new DataStoreProvider(context, new gamotpvaliduserindb__default(),
				new Object[][] {
					new Object[] {
					P00P82_A286UserGUID, P00P82_A39UserIsDlt, P00P82_A1040UserIsDevice, P00P82_A41UserEMail, P00P82_A53UserIsAct, P00P82_A59UserIsBlk, P00P82_A546UserBlkLastDate, P00P82_n546UserBlkLastDate, P00P82_A1153UserOTPLastLockedDate, P00P82_n1153UserOTPLastLockedDate,
					P00P82_A1140UserOTPNumberLocked, P00P82_n1140UserOTPNumberLocked, P00P82_A1143UserOTPDailyNumberCodes, P00P82_n1143UserOTPDailyNumberCodes, P00P82_A1156UserOTPLastDateRequestCode, P00P82_n1156UserOTPLastDateRequestCode, P00P82_A43UserFirstName, P00P82_n43UserFirstName, P00P82_A44UserLastName, P00P82_n44UserLastName,
					P00P82_A46UserBirthday, P00P82_n46UserBirthday, P00P82_A45UserGender, P00P82_A513UserPhone, P00P82_n513UserPhone, P00P82_A514UserAddress, P00P82_n514UserAddress, P00P82_A516UserCity, P00P82_n516UserCity, P00P82_A517UserState,
					P00P82_n517UserState, P00P82_A509UserPostCode, P00P82_n509UserPostCode, P00P82_A510CountryId, P00P82_n510CountryId, P00P82_A518UserLng, P00P82_n518UserLng, P00P82_A512UserTimeZone, P00P82_n512UserTimeZone, P00P82_A1036UserURLImage,
					P00P82_n1036UserURLImage, P00P82_A42UserExtId, P00P82_n42UserExtId, P00P82_A1037UserURLProf, P00P82_n1037UserURLProf, P00P82_A515UserAddress2, P00P82_n515UserAddress2, P00P82_A50UserNotRcvInf, P00P82_A55UserActDate, P00P82_n55UserActDate,
					P00P82_A57UserNotChgPwd, P00P82_A56UserChgPwdNexLog, P00P82_A58UserPwdNevExp, P00P82_A1160UserRecPwdKeyDailyNumber, P00P82_n1160UserRecPwdKeyDailyNumber, P00P82_A1161UserRecPwdKeyMonthNumber, P00P82_n1161UserRecPwdKeyMonthNumber, P00P82_A1162UserRecPwdKeyLastDate, P00P82_n1162UserRecPwdKeyLastDate, P00P82_A52UserDateLastChgPwd,
					P00P82_n52UserDateLastChgPwd, P00P82_A739UserDateLastAuth, P00P82_n739UserDateLastAuth, P00P82_A1154UserEnableTwoFactorAuth, P00P82_n1154UserEnableTwoFactorAuth, P00P82_A1149UserOTPFailedAttempts, P00P82_n1149UserOTPFailedAttempts, P00P82_A1163UserTOTPEnable, P00P82_n1163UserTOTPEnable, P00P82_A940UserCreDate,
					P00P82_n940UserCreDate, P00P82_A941UserCreUser, P00P82_n941UserCreUser, P00P82_A942UserUpdDate, P00P82_n942UserUpdDate, P00P82_A943UserUpdUser, P00P82_n943UserUpdUser, P00P82_A40UserName, P00P82_A358UserAutTypeName, P00P82_A437UserNameSpace
					}
					, new Object[] {
					P00P83_A286UserGUID, P00P83_A1RepId
					}
				}
			);
			// Today's date in the context's terms. It is the reference day for the daily code
			// count comparison.
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			// Clears the context's error code before execution starts.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Found-row marker for the user lookup: 0 until the first row is read, then 1.
		/// </summary>
		private short AV28GXLvl12 ;
		private short A1140UserOTPNumberLocked ;
		private short A1143UserOTPDailyNumberCodes ;
		private short A1160UserRecPwdKeyDailyNumber ;
		private short A1161UserRecPwdKeyMonthNumber ;
		private short A1149UserOTPFailedAttempts ;
		/// <summary>
		/// Marker for the repository-link cursor: 1 when the user's GUID has a row for the current
		/// repository id.
		/// </summary>
		private short AV33GXLvl22 ;
		/// <summary>
		/// Daily code count including the current request; it exists only for the quota comparison.
		/// </summary>
		private short AV22UserOTPDailyNumberCodes ;
		private int A1RepId ;
		private string AV30Userlogin_2_auttypename ;
		private string AV29Userlogin_1_cacherepository_gxTpr_Namespace ;
		private string AV29Userlogin_1_cacherepository_gxTpr_Useridentification ;
		private string scmdbuf ;
		private string A437UserNameSpace ;
		private string A358UserAutTypeName ;
		private string AV29Userlogin_1_cacherepository_gxTpr_Anonymoususerguid ;
		private string A286UserGUID ;
		private string A43UserFirstName ;
		private string A44UserLastName ;
		private string A45UserGender ;
		private string A513UserPhone ;
		private string A514UserAddress ;
		private string A516UserCity ;
		private string A517UserState ;
		private string A509UserPostCode ;
		private string A510CountryId ;
		private string A518UserLng ;
		private string A512UserTimeZone ;
		private string A515UserAddress2 ;
		private string AV19UserDataReqCompleteKey ;
		private string A1042UserDataReqCompleteKey ;
		private string GXt_char1 ;
		private DateTime A546UserBlkLastDate ;
		private DateTime A1153UserOTPLastLockedDate ;
		private DateTime A55UserActDate ;
		private DateTime A52UserDateLastChgPwd ;
		private DateTime A739UserDateLastAuth ;
		private DateTime A940UserCreDate ;
		private DateTime A942UserUpdDate ;
		private DateTime A1156UserOTPLastDateRequestCode ;
		private DateTime A46UserBirthday ;
		private DateTime A1162UserRecPwdKeyLastDate ;
		private DateTime Gx_date ;
		/// <summary>
		/// Result flag. It becomes true only after the active, block, OTP-lock and quota checks all
		/// pass.
		/// </summary>
		private bool AV13isUserOK ;
		/// <summary>
		/// Set when the daily quota is exceeded. It triggers gamotprevokecodesindb and the commit
		/// after the loop.
		/// </summary>
		private bool AV16RevokeAllOTPAlives ;
		private bool AV32Udparg4 ;
		private bool A1040UserIsDevice ;
		private bool A39UserIsDlt ;
		private bool A53UserIsAct ;
		private bool A59UserIsBlk ;
		private bool n546UserBlkLastDate ;
		private bool n1153UserOTPLastLockedDate ;
		private bool n1140UserOTPNumberLocked ;
		private bool n1143UserOTPDailyNumberCodes ;
		private bool n1156UserOTPLastDateRequestCode ;
		private bool n43UserFirstName ;
		private bool n44UserLastName ;
		private bool n46UserBirthday ;
		private bool n513UserPhone ;
		private bool n514UserAddress ;
		private bool n516UserCity ;
		private bool n517UserState ;
		private bool n509UserPostCode ;
		private bool n510CountryId ;
		private bool n518UserLng ;
		private bool n512UserTimeZone ;
		private bool n1036UserURLImage ;
		private bool n42UserExtId ;
		private bool n1037UserURLProf ;
		private bool n515UserAddress2 ;
		private bool A50UserNotRcvInf ;
		private bool n55UserActDate ;
		private bool A57UserNotChgPwd ;
		private bool A56UserChgPwdNexLog ;
		private bool A58UserPwdNevExp ;
		private bool n1160UserRecPwdKeyDailyNumber ;
		private bool n1161UserRecPwdKeyMonthNumber ;
		private bool n1162UserRecPwdKeyLastDate ;
		private bool n52UserDateLastChgPwd ;
		private bool n739UserDateLastAuth ;
		private bool A1154UserEnableTwoFactorAuth ;
		private bool n1154UserEnableTwoFactorAuth ;
		private bool n1149UserOTPFailedAttempts ;
		private bool A1163UserTOTPEnable ;
		private bool n1163UserTOTPEnable ;
		private bool n940UserCreDate ;
		private bool n941UserCreUser ;
		private bool n942UserUpdDate ;
		private bool n943UserUpdUser ;
		private bool OV15OLD_UserIsBlk ;
		private bool AV15OLD_UserIsBlk ;
		private bool OV20UserIsBlk ;
		private bool AV20UserIsBlk ;
		private bool AV23UserOTPIsLocked ;
		/// <summary>
		/// Exit flag for the DATAREQUIRED routine; it is checked right after S111 returns.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Starts true in initialize and is only changed by the required-data routine.
		/// </summary>
		private bool AV18UserDataReqComplete ;
		private bool AV24ValidRequiredData ;
		private bool GXt_boolean2 ;
		private string AV21UserName ;
		private string AV31Userlogin_3_username ;
		private string A40UserName ;
		private string A41UserEMail ;
		private string A1036UserURLImage ;
		private string A42UserExtId ;
		private string A1037UserURLProf ;
		private string A941UserCreUser ;
		private string A943UserUpdUser ;
		private string A724UserLogin ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtUserSDT aP4_User ;
		private IDataStoreProvider pr_default ;
		private string[] P00P82_A286UserGUID ;
		private bool[] P00P82_A39UserIsDlt ;
		private bool[] P00P82_A1040UserIsDevice ;
		private string[] P00P82_A41UserEMail ;
		private bool[] P00P82_A53UserIsAct ;
		private bool[] P00P82_A59UserIsBlk ;
		private DateTime[] P00P82_A546UserBlkLastDate ;
		private bool[] P00P82_n546UserBlkLastDate ;
		private DateTime[] P00P82_A1153UserOTPLastLockedDate ;
		private bool[] P00P82_n1153UserOTPLastLockedDate ;
		private short[] P00P82_A1140UserOTPNumberLocked ;
		private bool[] P00P82_n1140UserOTPNumberLocked ;
		private short[] P00P82_A1143UserOTPDailyNumberCodes ;
		private bool[] P00P82_n1143UserOTPDailyNumberCodes ;
		private DateTime[] P00P82_A1156UserOTPLastDateRequestCode ;
		private bool[] P00P82_n1156UserOTPLastDateRequestCode ;
		private string[] P00P82_A43UserFirstName ;
		private bool[] P00P82_n43UserFirstName ;
		private string[] P00P82_A44UserLastName ;
		private bool[] P00P82_n44UserLastName ;
		private DateTime[] P00P82_A46UserBirthday ;
		private bool[] P00P82_n46UserBirthday ;
		private string[] P00P82_A45UserGender ;
		private string[] P00P82_A513UserPhone ;
		private bool[] P00P82_n513UserPhone ;
		private string[] P00P82_A514UserAddress ;
		private bool[] P00P82_n514UserAddress ;
		private string[] P00P82_A516UserCity ;
		private bool[] P00P82_n516UserCity ;
		private string[] P00P82_A517UserState ;
		private bool[] P00P82_n517UserState ;
		private string[] P00P82_A509UserPostCode ;
		private bool[] P00P82_n509UserPostCode ;
		private string[] P00P82_A510CountryId ;
		private bool[] P00P82_n510CountryId ;
		private string[] P00P82_A518UserLng ;
		private bool[] P00P82_n518UserLng ;
		private string[] P00P82_A512UserTimeZone ;
		private bool[] P00P82_n512UserTimeZone ;
		private string[] P00P82_A1036UserURLImage ;
		private bool[] P00P82_n1036UserURLImage ;
		private string[] P00P82_A42UserExtId ;
		private bool[] P00P82_n42UserExtId ;
		private string[] P00P82_A1037UserURLProf ;
		private bool[] P00P82_n1037UserURLProf ;
		private string[] P00P82_A515UserAddress2 ;
		private bool[] P00P82_n515UserAddress2 ;
		private bool[] P00P82_A50UserNotRcvInf ;
		private DateTime[] P00P82_A55UserActDate ;
		private bool[] P00P82_n55UserActDate ;
		private bool[] P00P82_A57UserNotChgPwd ;
		private bool[] P00P82_A56UserChgPwdNexLog ;
		private bool[] P00P82_A58UserPwdNevExp ;
		private short[] P00P82_A1160UserRecPwdKeyDailyNumber ;
		private bool[] P00P82_n1160UserRecPwdKeyDailyNumber ;
		private short[] P00P82_A1161UserRecPwdKeyMonthNumber ;
		private bool[] P00P82_n1161UserRecPwdKeyMonthNumber ;
		private DateTime[] P00P82_A1162UserRecPwdKeyLastDate ;
		private bool[] P00P82_n1162UserRecPwdKeyLastDate ;
		private DateTime[] P00P82_A52UserDateLastChgPwd ;
		private bool[] P00P82_n52UserDateLastChgPwd ;
		private DateTime[] P00P82_A739UserDateLastAuth ;
		private bool[] P00P82_n739UserDateLastAuth ;
		private bool[] P00P82_A1154UserEnableTwoFactorAuth ;
		private bool[] P00P82_n1154UserEnableTwoFactorAuth ;
		private short[] P00P82_A1149UserOTPFailedAttempts ;
		private bool[] P00P82_n1149UserOTPFailedAttempts ;
		private bool[] P00P82_A1163UserTOTPEnable ;
		private bool[] P00P82_n1163UserTOTPEnable ;
		private DateTime[] P00P82_A940UserCreDate ;
		private bool[] P00P82_n940UserCreDate ;
		private string[] P00P82_A941UserCreUser ;
		private bool[] P00P82_n941UserCreUser ;
		private DateTime[] P00P82_A942UserUpdDate ;
		private bool[] P00P82_n942UserUpdDate ;
		private string[] P00P82_A943UserUpdUser ;
		private bool[] P00P82_n943UserUpdUser ;
		private string[] P00P82_A40UserName ;
		private string[] P00P82_A358UserAutTypeName ;
		private string[] P00P82_A437UserNameSpace ;
		private string[] P00P83_A286UserGUID ;
		private int[] P00P83_A1RepId ;
		private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
		private bool aP6_isUserOK ;
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// Error collection shared by all checks. The called procedures replace it through out
		/// parameters, so the reference can change during one run.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtApplicationSDT AV8Application ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheRepository AV29Userlogin_1_cacherepository ;
		private SdtCacheRepository_Authentication AV9AuthenticationType ;
		private SdtErrorSDT AV11Error ;
		private SdtLoginTmpParSDT AV14LoginTmpPar ;
		/// <summary>
		/// The caller's user object: it brings in the name to look up and receives the GUID, the
		/// login and, on success, the full profile.
		/// </summary>
		private SdtUserSDT AV17User ;
		/// <summary>
		/// Has flags passed to the required-data check. It is created once in initialize, so flags
		/// set in one run are not reset before a later run on the same instance unless initialize
		/// runs again.
		/// </summary>
		private SdtValidRequiredDataParSDT AV25ValidRequiredDataPar ;
	}

}

/*
 * Checks a user name and password against the stored user table and fills the caller's user
 * object, a security policy and an error list. execute, executeUdp and executeSubmit each copy
 * their arguments into fields, call initialize to build the cursors and defaults, then run
 * executePrivate. For deploy-tool calls, executePrivate first reads a stored version value and
 * picks S111 when it is below 4; every other call goes to S131. Each of the two loads at most one
 * matching user row, checks access, activity, block state, the password hash and expiry, then runs
 * S123 for required profile data. S141 may add a final error, and cleanup commits and closes.
 */
using GeneXus.Procedure;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Security.API;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Cryptography;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The subroutines share state through instance fields rather than parameters, so S123 and S141
	/// read what S111 or S131 left behind, such as AV12Errors, AV11Error and
	/// AV19UserDataReqComplete.
	/// </summary>
	public class gamauthenticationlogingamlocal : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads every data store. IsMain
		/// true makes cleanup close the connections when the run ends.
		/// </summary>
		public gamauthenticationlogingamlocal( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context and its open connections. IsMain false keeps cleanup from
		/// closing them, so the caller can go on using them after this procedure returns.
		/// </summary>
		public gamauthenticationlogingamlocal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Synchronous entry point. The code only sets properties on the user object and never
		/// reassigns it, so the caller's object is updated in place and the ref copy-back hands
		/// back the same instance. The policy and error list returned are objects created during
		/// this run, either in initialize or by called procedures through their out parameters.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 bool aP1_IsFromDeployTool ,
							 SdtCacheRepository_Authentication aP2_AuthenticationType ,
							 string aP3_UserName ,
							 string aP4_UserPassword ,
							 ref SdtUserSDT aP5_User ,
							 out SdtSecurityPolicySDT aP6_SecurityPolicy ,
							 out GXBaseCollection<SdtErrorSDT> aP7_Errors )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV13IsFromDeployTool = aP1_IsFromDeployTool;
			this.AV8AuthenticationType = aP2_AuthenticationType;
			this.AV23UserName = aP3_UserName;
			this.AV24UserPassword = aP4_UserPassword;
			this.AV17User = aP5_User;
			this.AV16SecurityPolicy = new SdtSecurityPolicySDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			// initialize must run before executePrivate. It builds pr_default with the row buffers
			// the cursors fill, sets Gx_date to today and defaults AV19UserDataReqComplete to
			// true. It also recreates the policy and error list assigned just above.
			initialize();
			executePrivate();
			// Copied back after executePrivate, so the caller gets whatever the last subroutine
			// left in these fields. That includes any list a called procedure put into AV12Errors
			// through an out parameter.
			aP5_User=this.AV17User;
			aP6_SecurityPolicy=this.AV16SecurityPolicy;
			aP7_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Same run as execute, but it returns the error list as its result. The out error argument
		/// lands in the aP7_Errors field, which holds the same object as the return value.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 bool aP1_IsFromDeployTool ,
														 SdtCacheRepository_Authentication aP2_AuthenticationType ,
														 string aP3_UserName ,
														 string aP4_UserPassword ,
														 ref SdtUserSDT aP5_User ,
														 out SdtSecurityPolicySDT aP6_SecurityPolicy )
		{
			execute(aP0_CacheRepository, aP1_IsFromDeployTool, aP2_AuthenticationType, aP3_UserName, aP4_UserPassword, ref aP5_User, out aP6_SecurityPolicy, out aP7_Errors);
			return AV12Errors ;
		}

		/// <summary>
		/// Runs the login on a second instance through Submit, with executePrivateCatch as the
		/// worker. The second instance comes from the parameterless constructor, so it owns its
		/// context and connections. SetSubmitInitialConfig carries settings over from this
		/// instance's context.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   bool aP1_IsFromDeployTool ,
								   SdtCacheRepository_Authentication aP2_AuthenticationType ,
								   string aP3_UserName ,
								   string aP4_UserPassword ,
								   ref SdtUserSDT aP5_User ,
								   out SdtSecurityPolicySDT aP6_SecurityPolicy ,
								   out GXBaseCollection<SdtErrorSDT> aP7_Errors )
		{
			gamauthenticationlogingamlocal objgamauthenticationlogingamlocal;
			objgamauthenticationlogingamlocal = new gamauthenticationlogingamlocal();
			objgamauthenticationlogingamlocal.AV9CacheRepository = aP0_CacheRepository;
			objgamauthenticationlogingamlocal.AV13IsFromDeployTool = aP1_IsFromDeployTool;
			objgamauthenticationlogingamlocal.AV8AuthenticationType = aP2_AuthenticationType;
			objgamauthenticationlogingamlocal.AV23UserName = aP3_UserName;
			objgamauthenticationlogingamlocal.AV24UserPassword = aP4_UserPassword;
			// The second instance holds the same user object reference as aP5_User, so properties
			// it sets during its run appear on the caller's object.
			objgamauthenticationlogingamlocal.AV17User = aP5_User;
			objgamauthenticationlogingamlocal.AV16SecurityPolicy = new SdtSecurityPolicySDT(context) ;
			objgamauthenticationlogingamlocal.AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			objgamauthenticationlogingamlocal.context.SetSubmitInitialConfig(context);
			objgamauthenticationlogingamlocal.initialize();
			Submit( executePrivateCatch,objgamauthenticationlogingamlocal);
			aP5_User=objgamauthenticationlogingamlocal.AV17User;
			aP6_SecurityPolicy=this.AV16SecurityPolicy;
			aP7_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Worker passed to Submit: it runs executePrivate on the instance given as state. Any
		/// exception is written to the event log under a fixed label, then rethrown with a bare
		/// throw so the original stack trace is kept.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				( (gamauthenticationlogingamlocal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Main flow: pick an authentication subroutine, then run S141, then write the closing
		/// trace and call cleanup. Most trace messages depend on the cache repository's tracing
		/// level. The hash message alone depends on the general setting loaded first being exactly
		/// 99.
		/// </summary>
		void executePrivate( )
		{
			// Loaded before either subroutine because both test this setting's Enabletracing for
			// the value 99 before logging that a hash was computed.
			new getgeneralsettingenabletracing(context ).execute( ref  AV31GAMGeneralSettingSDT);
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// The start trace echoes parameters one to four and never writes the password
				// argument.
				context.StatusMessage( "GAMTrace-==+++GAMAuthenticationLoginGAMLocal ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV9CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.BoolToStr( AV13IsFromDeployTool));
				context.StatusMessage( "GAMTrace-Parm3:"+AV8AuthenticationType.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm4:"+AV23UserName);
			}
			// Taken once at the start, so S131 stamps a block that the check newly sets with this
			// single instant; S111 does not read it.
			AV28Now = DateTimeUtil.Now( context);
			// Only deploy-tool calls read the stored version. All other calls go straight to S131
			// and its fuller column set.
			if ( AV13IsFromDeployTool )
			{
				/* Using cursor P00LX2 */
				pr_default.execute(0);
				// The loop body ends in a break, so only the first parameter row from cursor 0 is
				// read. If no row comes back, AV10CurrentGAMVersion keeps the value set in
				// initialize.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A36SysParId = P00LX2_A36SysParId[0];
					A37SysParVal = P00LX2_A37SysParVal[0];
					AV10CurrentGAMVersion = StringUtil.Trim( A37SysParVal);
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(0);
				// The trimmed text is parsed with a period as the decimal separator. A stored 3.06
				// gives 3.06 and takes S111; a value of 4.0 or more takes S131.
				if ( NumberUtil.Val( AV10CurrentGAMVersion, ".") < Convert.ToDecimal( 4 ) )
				{
					/* Execute user subroutine: 'SECURITYGAMLOCAL306' */
					S111 ();
					if ( returnInSub )
					{
						returnInSub = true;
						cleanup();
						if (true) return;
					}
				}
				else
				{
					/* Execute user subroutine: 'SECURITYLOCAL' */
					S131 ();
					if ( returnInSub )
					{
						returnInSub = true;
						cleanup();
						if (true) return;
					}
				}
			}
			else
			{
				/* Execute user subroutine: 'SECURITYLOCAL' */
				S131 ();
				if ( returnInSub )
				{
					returnInSub = true;
					cleanup();
					if (true) return;
				}
			}
			/* Execute user subroutine: 'VALIDATEERRORS' */
			S141 ();
			if ( returnInSub )
			{
				returnInSub = true;
				cleanup();
				if (true) return;
			}
			// The closing trace serializes the whole user object, policy and error list, so
			// anything stored on AV17User shows up in trace output.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMLocal &User:"+AV17User.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-GAMLocal &SecurityPolicy:"+AV16SecurityPolicy.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-GAMLocal &Errors:"+AV12Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMAuthenticationLoginGAMLocal ====== END !!!");
			}
			// Commits pending work, closes connections when this instance owns them, and exits.
			cleanup();
		}

		/// <summary>
		/// Login against the older user table layout, used for versions below 4. It reads fewer
		/// columns and hashes every password with one fixed algorithm name. When a row is found, it
		/// writes the block flag and data-completion fields back even after a failed check.
		/// </summary>
		protected void S111( )
		{
			/* 'SECURITYGAMLOCAL306' Routine */
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMLocal ==SecurityGAMLocal306 ++++++");
			}
			// Set to 1 once a row is read. Still 0 after the loop means no user matched, and error
			// 18 is added.
			AV36GXLvl46 = 0;
			/* Using cursor P00LX3 */
			AV37Userlogin_1_cacherepository = AV9CacheRepository;
			// The lookup combines the cache repository, the authentication type name and the typed
			// user name.
			AV38Userlogin_2_auttypename = AV8AuthenticationType.gxTpr_Name;
			AV39Userlogin_3_username = AV23UserName;
			// Whether the typed name matches the email pattern goes to dynParam, together with the
			// repository namespace and user-identification setting. dynParam uses them to build
			// the dynamic condition of cursor 1.
			AV40Udparg4 = new gamisemailregexp(context).executeUdp( AV39Userlogin_3_username);
			AV40Udparg4 = new gamisemailregexp(context).executeUdp( AV39Userlogin_3_username);
			// Called on cursor index 1 before execute on the same index, so the dynamic condition
			// is set up before the parameters are bound. The typed user name is bound four times.
			pr_default.dynParam(1, new Object[]{ new Object[]{
												AV37Userlogin_1_cacherepository.gxTpr_Namespace ,
												AV37Userlogin_1_cacherepository.gxTpr_Useridentification ,
												AV40Udparg4 ,
												A437UserNameSpace ,
												A40UserName ,
												AV39Userlogin_3_username ,
												A41UserEMail ,
												A358UserAutTypeName ,
												AV38Userlogin_2_auttypename ,
												A1040UserIsDevice ,
												A39UserIsDlt ,
												A286UserGUID ,
												AV37Userlogin_1_cacherepository.gxTpr_Anonymoususerguid
												} ,
												new int[]{
												10, 10, 10
												}
			});
			/* Using cursor P00LX3 */
			pr_default.execute(1, new Object[] {AV38Userlogin_2_auttypename, AV37Userlogin_1_cacherepository.gxTpr_Anonymoususerguid, AV37Userlogin_1_cacherepository.gxTpr_Namespace, AV39Userlogin_3_username, AV39Userlogin_3_username, AV39Userlogin_3_username, AV39Userlogin_3_username});
			// For-first loop: the break at the end of its body means only the first matching row
			// is handled.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A286UserGUID = P00LX3_A286UserGUID[0];
				A39UserIsDlt = P00LX3_A39UserIsDlt[0];
				A1040UserIsDevice = P00LX3_A1040UserIsDevice[0];
				A41UserEMail = P00LX3_A41UserEMail[0];
				A53UserIsAct = P00LX3_A53UserIsAct[0];
				A59UserIsBlk = P00LX3_A59UserIsBlk[0];
				A546UserBlkLastDate = P00LX3_A546UserBlkLastDate[0];
				n546UserBlkLastDate = P00LX3_n546UserBlkLastDate[0];
				A51UserPwd = P00LX3_A51UserPwd[0];
				A56UserChgPwdNexLog = P00LX3_A56UserChgPwdNexLog[0];
				A58UserPwdNevExp = P00LX3_A58UserPwdNevExp[0];
				A52UserDateLastChgPwd = P00LX3_A52UserDateLastChgPwd[0];
				n52UserDateLastChgPwd = P00LX3_n52UserDateLastChgPwd[0];
				A43UserFirstName = P00LX3_A43UserFirstName[0];
				n43UserFirstName = P00LX3_n43UserFirstName[0];
				A44UserLastName = P00LX3_A44UserLastName[0];
				n44UserLastName = P00LX3_n44UserLastName[0];
				A46UserBirthday = P00LX3_A46UserBirthday[0];
				n46UserBirthday = P00LX3_n46UserBirthday[0];
				A45UserGender = P00LX3_A45UserGender[0];
				A513UserPhone = P00LX3_A513UserPhone[0];
				n513UserPhone = P00LX3_n513UserPhone[0];
				A514UserAddress = P00LX3_A514UserAddress[0];
				n514UserAddress = P00LX3_n514UserAddress[0];
				A516UserCity = P00LX3_A516UserCity[0];
				n516UserCity = P00LX3_n516UserCity[0];
				A517UserState = P00LX3_A517UserState[0];
				n517UserState = P00LX3_n517UserState[0];
				A509UserPostCode = P00LX3_A509UserPostCode[0];
				n509UserPostCode = P00LX3_n509UserPostCode[0];
				A510CountryId = P00LX3_A510CountryId[0];
				n510CountryId = P00LX3_n510CountryId[0];
				A518UserLng = P00LX3_A518UserLng[0];
				n518UserLng = P00LX3_n518UserLng[0];
				A512UserTimeZone = P00LX3_A512UserTimeZone[0];
				n512UserTimeZone = P00LX3_n512UserTimeZone[0];
				A1036UserURLImage = P00LX3_A1036UserURLImage[0];
				n1036UserURLImage = P00LX3_n1036UserURLImage[0];
				A1041UserDataReqComplete = P00LX3_A1041UserDataReqComplete[0];
				A1042UserDataReqCompleteKey = P00LX3_A1042UserDataReqCompleteKey[0];
				n1042UserDataReqCompleteKey = P00LX3_n1042UserDataReqCompleteKey[0];
				A42UserExtId = P00LX3_A42UserExtId[0];
				n42UserExtId = P00LX3_n42UserExtId[0];
				A1037UserURLProf = P00LX3_A1037UserURLProf[0];
				n1037UserURLProf = P00LX3_n1037UserURLProf[0];
				A515UserAddress2 = P00LX3_A515UserAddress2[0];
				n515UserAddress2 = P00LX3_n515UserAddress2[0];
				A57UserNotChgPwd = P00LX3_A57UserNotChgPwd[0];
				A739UserDateLastAuth = P00LX3_A739UserDateLastAuth[0];
				n739UserDateLastAuth = P00LX3_n739UserDateLastAuth[0];
				A40UserName = P00LX3_A40UserName[0];
				A358UserAutTypeName = P00LX3_A358UserAutTypeName[0];
				A437UserNameSpace = P00LX3_A437UserNameSpace[0];
				A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace))+"\\"+StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName))+"\\"+StringUtil.Trim( A40UserName);
				OV22UserIsBlk = AV22UserIsBlk;
				AV36GXLvl46 = 1;
				AV17User.gxTpr_Login = A724UserLogin;
				if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMLocal - User OK !!!");
				}
				// The repository's anonymous user GUID is refused with error 118. Any other GUID
				// goes through the repository access check, whose out parameter replaces the whole
				// error list.
				if ( StringUtil.StrCmp(A286UserGUID, AV9CacheRepository.gxTpr_Anonymoususerguid) == 0 )
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 118;
					AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 1);
				}
				else
				{
					AV21UserGUID = A286UserGUID;
					new gamvaliduserrepositoryaccess(context ).execute(  AV9CacheRepository,  AV21UserGUID, out  AV12Errors) ;
				}
				// Later checks run only when access passed. An inactive user gets error 9 and no
				// password check.
				if ( AV12Errors.Count == 0 )
				{
					if ( ! A53UserIsAct )
					{
						AV11Error = new SdtErrorSDT(context);
						AV11Error.gxTpr_Code = 9;
						AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
						AV12Errors.Add(AV11Error, 0);
					}
					else
					{
						// The block check gets the stored flag and the last block date, and may
						// change the flag through ref. The result goes back to A59UserIsBlk so the
						// update cursor below writes it.
						AV22UserIsBlk = A59UserIsBlk;
						new gamcheckuserisblocked(context ).execute(  AV9CacheRepository,  A546UserBlkLastDate, ref  AV22UserIsBlk, out  AV12Errors) ;
						A59UserIsBlk = AV22UserIsBlk;
						if ( AV12Errors.Count == 0 )
						{
							// This layout has no per-user algorithm column, so every password here
							// is hashed with this fixed algorithm name.
							AV26UserPwdEncription = "sh5";
							GXt_char1 = AV25UserPwd;
							// The hash input is the trimmed user GUID followed by the typed
							// password, so two users with the same password get different hashes.
							new gamhash(context ).execute(  AV26UserPwdEncription,  StringUtil.Trim( A286UserGUID)+AV24UserPassword, out  GXt_char1) ;
							AV25UserPwd = GXt_char1;
							if ( AV31GAMGeneralSettingSDT.gxTpr_Enabletracing == 99 )
							{
								context.StatusMessage( "GAMTrace-GAMLocal - User password hash computed");
							}
							// Both sides are trimmed before comparing, so trailing padding on the
							// stored hash does not cause a mismatch.
							if ( StringUtil.StrCmp(StringUtil.Trim( A51UserPwd), StringUtil.Trim( AV25UserPwd)) == 0 )
							{
								if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
								{
									context.StatusMessage( "GAMTrace-GAMLocal - User and Password OK!");
								}
								// A user flagged to change password at next login gets error 23.
								// The policy is then not loaded, so AV16SecurityPolicy stays the
								// empty one from initialize.
								if ( A56UserChgPwdNexLog )
								{
									AV11Error = new SdtErrorSDT(context);
									AV11Error.gxTpr_Code = 23;
									AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
									AV12Errors.Add(AV11Error, 1);
								}
								else
								{
									new gamgetsecuritypolicy(context ).execute(  AV9CacheRepository,  A286UserGUID, out  AV16SecurityPolicy, out  AV12Errors) ;
									// Expiry applies only when the policy loaded with no errors,
									// its period is positive and the user is not marked
									// never-expires. The period is in days and becomes seconds: 90
									// days adds 7,776,000 seconds to the last change date. If
									// today is later than the result, error 24 is added.
									if ( ( AV12Errors.Count == 0 ) && ( AV16SecurityPolicy.gxTpr_Periodchangepassword > 0 ) && ! A58UserPwdNevExp )
									{
										AV29PasswordTimeOut = DateTimeUtil.TAdd( A52UserDateLastChgPwd, 86400*(AV16SecurityPolicy.gxTpr_Periodchangepassword));
										if ( Gx_date > AV29PasswordTimeOut )
										{
											AV11Error = new SdtErrorSDT(context);
											AV11Error.gxTpr_Code = 24;
											AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
											AV12Errors.Add(AV11Error, 1);
										}
									}
								}
								// These flags tell the required-data check which profile fields
								// are filled. A text field counts once it is non-empty after
								// right-trimming; the birthday counts once it differs from
								// DateTime.MinValue.
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A41UserEMail)) )
								{
									AV27ValidRequiredDataPar.gxTpr_Hasemail = true;
								}
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A43UserFirstName)) )
								{
									AV27ValidRequiredDataPar.gxTpr_Hasfirstname = true;
								}
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A44UserLastName)) )
								{
									AV27ValidRequiredDataPar.gxTpr_Haslastname = true;
								}
								if ( DateTime.MinValue != A46UserBirthday )
								{
									AV27ValidRequiredDataPar.gxTpr_Hasbirthday = true;
								}
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A45UserGender)) )
								{
									AV27ValidRequiredDataPar.gxTpr_Hasgender = true;
								}
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A513UserPhone)) )
								{
									AV27ValidRequiredDataPar.gxTpr_Hasphone = true;
								}
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A514UserAddress)) )
								{
									AV27ValidRequiredDataPar.gxTpr_Hasaddress = true;
								}
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A516UserCity)) )
								{
									AV27ValidRequiredDataPar.gxTpr_Hascity = true;
								}
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A517UserState)) )
								{
									AV27ValidRequiredDataPar.gxTpr_Hasstate = true;
								}
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A509UserPostCode)) )
								{
									AV27ValidRequiredDataPar.gxTpr_Haspostcode = true;
								}
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A510CountryId)) )
								{
									AV27ValidRequiredDataPar.gxTpr_Hascountry = true;
								}
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A518UserLng)) )
								{
									AV27ValidRequiredDataPar.gxTpr_Haslanguage = true;
								}
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A512UserTimeZone)) )
								{
									AV27ValidRequiredDataPar.gxTpr_Hastimezone = true;
								}
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1036UserURLImage)) )
								{
									AV27ValidRequiredDataPar.gxTpr_Hasphoto = true;
								}
								/* Execute user subroutine: 'VALIDREQUIREDDATA' */
								S123 ();
								if ( returnInSub )
								{
									pr_default.close(1);
									returnInSub = true;
									if (true) return;
								}
								// The completion flag from S123 reaches the row only after a
								// password match. Otherwise the value read from the row is written
								// back unchanged.
								A1041UserDataReqComplete = AV19UserDataReqComplete;
								// A complete profile gets an empty key. An incomplete one gets a
								// new key from gamgeneratekeytocompleteuserdata, and n1042 is
								// cleared so the key is stored as a value, not null.
								if ( AV19UserDataReqComplete )
								{
									AV20UserDataReqCompleteKey = "";
								}
								else
								{
									GXt_char1 = AV20UserDataReqCompleteKey;
									new gamgeneratekeytocompleteuserdata(context ).execute(  AV9CacheRepository, out  GXt_char1) ;
									AV20UserDataReqCompleteKey = GXt_char1;
								}
								A1042UserDataReqCompleteKey = AV20UserDataReqCompleteKey;
								n1042UserDataReqCompleteKey = false;
								// Copies the row onto the caller's user object, trimming text
								// fields. The country name is looked up from the country id.
								// Status is computed from the object as already filled, so it has
								// to follow the active, blocked, deleted and enabled assignments.
								AV17User.gxTpr_Guid = StringUtil.Trim( A286UserGUID);
								AV17User.gxTpr_Namespace = StringUtil.Trim( A437UserNameSpace);
								AV17User.gxTpr_Authenticationtypename = StringUtil.Trim( A358UserAutTypeName);
								AV17User.gxTpr_Name = StringUtil.Trim( A40UserName);
								AV17User.gxTpr_Email = StringUtil.Trim( A41UserEMail);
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
								AV17User.gxTpr_Country.gxTpr_Id = StringUtil.Trim( A510CountryId);
								GXt_char1 = "";
								new gamgetcountryname(context ).execute(  A510CountryId, out  GXt_char1) ;
								AV17User.gxTpr_Country.gxTpr_Name = GXt_char1;
								AV17User.gxTpr_Postcode = StringUtil.Trim( A509UserPostCode);
								AV17User.gxTpr_Language = StringUtil.Trim( A518UserLng);
								AV17User.gxTpr_Timezone = StringUtil.Trim( A512UserTimeZone);
								AV17User.gxTpr_Isactive = A53UserIsAct;
								AV17User.gxTpr_Isblocked = A59UserIsBlk;
								AV17User.gxTpr_Isdeleted = A39UserIsDlt;
								AV17User.gxTpr_Isenabledinrepository = true;
								GXt_char1 = "";
								new gamgetuserstatus(context ).execute(  AV17User, out  GXt_char1) ;
								AV17User.gxTpr_Status = GXt_char1;
								AV17User.gxTpr_Isautoregistereduser = A1040UserIsDevice;
								AV17User.gxTpr_Cannotchangepassword = A57UserNotChgPwd;
								AV17User.gxTpr_Mustchangepassword = A56UserChgPwdNexLog;
								AV17User.gxTpr_Passwordneverexpires = A58UserPwdNevExp;
								AV17User.gxTpr_Datelastchangepassword = A52UserDateLastChgPwd;
								AV17User.gxTpr_Datelastauthentication = A739UserDateLastAuth;
							}
							else
							{
								AV11Error = new SdtErrorSDT(context);
								AV11Error.gxTpr_Code = 11;
								AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
								AV12Errors.Add(AV11Error, 0);
							}
						}
					}
				}
				// Runs for every row read, whatever the checks above decided. It writes the block
				// flag, completion flag and key for this GUID, then marks the User table as
				// updated in the smart cache.
				pr_default.execute(2, new Object[] {A59UserIsBlk, A1041UserDataReqComplete, n1042UserDataReqCompleteKey, A1042UserDataReqCompleteKey, A286UserGUID});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("User") ;
				if (true) break;
			}
			pr_default.close(1);
			if ( AV36GXLvl46 == 0 )
			{
				if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMLocal - For each User error.");
				}
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 18;
				AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
			// Commits here only when the run ended with no errors or the required-data check ran.
			// cleanup also commits at the end of executePrivate.
			if ( AV12Errors.Count == 0 || AV30ValidRequiredData )
			{
				context.CommitDataStores( "gamauthenticationlogingamlocal",pr_default);
			}
		}

		/// <summary>
		/// Login against the current user table layout. It makes the same checks as S111, but each
		/// failed check leaves the loop at once, and the hash algorithm can come from the user row.
		/// The row is updated only after a password match or a change in block state.
		/// </summary>
		protected void S131( )
		{
			/* 'SECURITYLOCAL' Routine */
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMLocal ==SecurityGAMLocal ++++++");
			}
			// Set only when the password matches. It decides which update runs after the loop.
			AV32isUserOK = false;
			AV42GXLvl234 = 0;
			/* Using cursor P00LX6 */
			AV37Userlogin_1_cacherepository = AV9CacheRepository;
			AV38Userlogin_2_auttypename = AV8AuthenticationType.gxTpr_Name;
			AV39Userlogin_3_username = AV23UserName;
			// As in S111, the email-pattern result and the repository settings feed the dynamic
			// condition, this time for cursor 4.
			AV43Udparg5 = new gamisemailregexp(context).executeUdp( AV39Userlogin_3_username);
			AV43Udparg5 = new gamisemailregexp(context).executeUdp( AV39Userlogin_3_username);
			pr_default.dynParam(4, new Object[]{ new Object[]{
												AV37Userlogin_1_cacherepository.gxTpr_Namespace ,
												AV37Userlogin_1_cacherepository.gxTpr_Useridentification ,
												AV43Udparg5 ,
												A437UserNameSpace ,
												A40UserName ,
												AV39Userlogin_3_username ,
												A41UserEMail ,
												A358UserAutTypeName ,
												AV38Userlogin_2_auttypename ,
												A1040UserIsDevice ,
												A39UserIsDlt ,
												A286UserGUID ,
												AV37Userlogin_1_cacherepository.gxTpr_Anonymoususerguid
												} ,
												new int[]{
												10, 10, 10
												}
			});
			/* Using cursor P00LX6 */
			pr_default.execute(4, new Object[] {AV38Userlogin_2_auttypename, AV37Userlogin_1_cacherepository.gxTpr_Anonymoususerguid, AV37Userlogin_1_cacherepository.gxTpr_Namespace, AV39Userlogin_3_username, AV39Userlogin_3_username, AV39Userlogin_3_username, AV39Userlogin_3_username});
			// For-first loop over cursor 4. Each failed check below breaks out, which skips the
			// remaining checks and the copy onto the user object.
			while ( (pr_default.getStatus(4) != 101) )
			{
				A286UserGUID = P00LX6_A286UserGUID[0];
				A39UserIsDlt = P00LX6_A39UserIsDlt[0];
				A1040UserIsDevice = P00LX6_A1040UserIsDevice[0];
				A41UserEMail = P00LX6_A41UserEMail[0];
				A53UserIsAct = P00LX6_A53UserIsAct[0];
				A59UserIsBlk = P00LX6_A59UserIsBlk[0];
				A546UserBlkLastDate = P00LX6_A546UserBlkLastDate[0];
				n546UserBlkLastDate = P00LX6_n546UserBlkLastDate[0];
				A1102UserPwdEncryption = P00LX6_A1102UserPwdEncryption[0];
				n1102UserPwdEncryption = P00LX6_n1102UserPwdEncryption[0];
				A51UserPwd = P00LX6_A51UserPwd[0];
				A56UserChgPwdNexLog = P00LX6_A56UserChgPwdNexLog[0];
				A58UserPwdNevExp = P00LX6_A58UserPwdNevExp[0];
				A52UserDateLastChgPwd = P00LX6_A52UserDateLastChgPwd[0];
				n52UserDateLastChgPwd = P00LX6_n52UserDateLastChgPwd[0];
				A43UserFirstName = P00LX6_A43UserFirstName[0];
				n43UserFirstName = P00LX6_n43UserFirstName[0];
				A44UserLastName = P00LX6_A44UserLastName[0];
				n44UserLastName = P00LX6_n44UserLastName[0];
				A46UserBirthday = P00LX6_A46UserBirthday[0];
				n46UserBirthday = P00LX6_n46UserBirthday[0];
				A45UserGender = P00LX6_A45UserGender[0];
				A513UserPhone = P00LX6_A513UserPhone[0];
				n513UserPhone = P00LX6_n513UserPhone[0];
				A514UserAddress = P00LX6_A514UserAddress[0];
				n514UserAddress = P00LX6_n514UserAddress[0];
				A516UserCity = P00LX6_A516UserCity[0];
				n516UserCity = P00LX6_n516UserCity[0];
				A517UserState = P00LX6_A517UserState[0];
				n517UserState = P00LX6_n517UserState[0];
				A509UserPostCode = P00LX6_A509UserPostCode[0];
				n509UserPostCode = P00LX6_n509UserPostCode[0];
				A510CountryId = P00LX6_A510CountryId[0];
				n510CountryId = P00LX6_n510CountryId[0];
				A518UserLng = P00LX6_A518UserLng[0];
				n518UserLng = P00LX6_n518UserLng[0];
				A512UserTimeZone = P00LX6_A512UserTimeZone[0];
				n512UserTimeZone = P00LX6_n512UserTimeZone[0];
				A1036UserURLImage = P00LX6_A1036UserURLImage[0];
				n1036UserURLImage = P00LX6_n1036UserURLImage[0];
				A42UserExtId = P00LX6_A42UserExtId[0];
				n42UserExtId = P00LX6_n42UserExtId[0];
				A1037UserURLProf = P00LX6_A1037UserURLProf[0];
				n1037UserURLProf = P00LX6_n1037UserURLProf[0];
				A515UserAddress2 = P00LX6_A515UserAddress2[0];
				n515UserAddress2 = P00LX6_n515UserAddress2[0];
				A50UserNotRcvInf = P00LX6_A50UserNotRcvInf[0];
				A55UserActDate = P00LX6_A55UserActDate[0];
				n55UserActDate = P00LX6_n55UserActDate[0];
				A57UserNotChgPwd = P00LX6_A57UserNotChgPwd[0];
				A1160UserRecPwdKeyDailyNumber = P00LX6_A1160UserRecPwdKeyDailyNumber[0];
				n1160UserRecPwdKeyDailyNumber = P00LX6_n1160UserRecPwdKeyDailyNumber[0];
				A1161UserRecPwdKeyMonthNumber = P00LX6_A1161UserRecPwdKeyMonthNumber[0];
				n1161UserRecPwdKeyMonthNumber = P00LX6_n1161UserRecPwdKeyMonthNumber[0];
				A1162UserRecPwdKeyLastDate = P00LX6_A1162UserRecPwdKeyLastDate[0];
				n1162UserRecPwdKeyLastDate = P00LX6_n1162UserRecPwdKeyLastDate[0];
				A739UserDateLastAuth = P00LX6_A739UserDateLastAuth[0];
				n739UserDateLastAuth = P00LX6_n739UserDateLastAuth[0];
				A1154UserEnableTwoFactorAuth = P00LX6_A1154UserEnableTwoFactorAuth[0];
				n1154UserEnableTwoFactorAuth = P00LX6_n1154UserEnableTwoFactorAuth[0];
				A1140UserOTPNumberLocked = P00LX6_A1140UserOTPNumberLocked[0];
				n1140UserOTPNumberLocked = P00LX6_n1140UserOTPNumberLocked[0];
				A1153UserOTPLastLockedDate = P00LX6_A1153UserOTPLastLockedDate[0];
				n1153UserOTPLastLockedDate = P00LX6_n1153UserOTPLastLockedDate[0];
				A1143UserOTPDailyNumberCodes = P00LX6_A1143UserOTPDailyNumberCodes[0];
				n1143UserOTPDailyNumberCodes = P00LX6_n1143UserOTPDailyNumberCodes[0];
				A1156UserOTPLastDateRequestCode = P00LX6_A1156UserOTPLastDateRequestCode[0];
				n1156UserOTPLastDateRequestCode = P00LX6_n1156UserOTPLastDateRequestCode[0];
				A1149UserOTPFailedAttempts = P00LX6_A1149UserOTPFailedAttempts[0];
				n1149UserOTPFailedAttempts = P00LX6_n1149UserOTPFailedAttempts[0];
				A1163UserTOTPEnable = P00LX6_A1163UserTOTPEnable[0];
				n1163UserTOTPEnable = P00LX6_n1163UserTOTPEnable[0];
				A940UserCreDate = P00LX6_A940UserCreDate[0];
				n940UserCreDate = P00LX6_n940UserCreDate[0];
				A941UserCreUser = P00LX6_A941UserCreUser[0];
				n941UserCreUser = P00LX6_n941UserCreUser[0];
				A942UserUpdDate = P00LX6_A942UserUpdDate[0];
				n942UserUpdDate = P00LX6_n942UserUpdDate[0];
				A943UserUpdUser = P00LX6_A943UserUpdUser[0];
				n943UserUpdUser = P00LX6_n943UserUpdUser[0];
				A40UserName = P00LX6_A40UserName[0];
				A358UserAutTypeName = P00LX6_A358UserAutTypeName[0];
				A437UserNameSpace = P00LX6_A437UserNameSpace[0];
				// Same login key format as in S111: lowercase namespace, lowercase type and user
				// name, joined by backslashes.
				A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace))+"\\"+StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName))+"\\"+StringUtil.Trim( A40UserName);
				OV15OLD_UserIsBlk = AV15OLD_UserIsBlk;
				OV22UserIsBlk = AV22UserIsBlk;
				AV42GXLvl234 = 1;
				AV17User.gxTpr_Login = A724UserLogin;
				if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMLocal - User OK !!!");
				}
				if ( StringUtil.StrCmp(A286UserGUID, AV9CacheRepository.gxTpr_Anonymoususerguid) == 0 )
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 118;
					AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 1);
				}
				else
				{
					AV21UserGUID = A286UserGUID;
					new gamvaliduserrepositoryaccess(context ).execute(  AV9CacheRepository,  AV21UserGUID, out  AV12Errors) ;
				}
				// A non-empty list here comes from error 118 or from the access check. Leaving now
				// means AV15OLD_UserIsBlk and AV22UserIsBlk both still hold false from initialize,
				// so no block update runs after the loop.
				if ( AV12Errors.Count != 0 )
				{
					/* Exiting from a For First loop. */
					if (true) break;
				}
				if ( ! A53UserIsAct )
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 9;
					AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Keeps the stored block flag so the code after the loop can tell whether
				// gamcheckuserisblocked changed it.
				AV15OLD_UserIsBlk = A59UserIsBlk;
				AV22UserIsBlk = A59UserIsBlk;
				new gamcheckuserisblocked(context ).execute(  AV9CacheRepository,  A546UserBlkLastDate, ref  AV22UserIsBlk, out  AV12Errors) ;
				// A block-check error ends the loop, but the flag may already have changed. In
				// that case the block update after the loop still runs.
				if ( AV12Errors.Count != 0 )
				{
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Uses the row's own algorithm name. It falls back to the same fixed name S111
				// uses when the column is null or blank after right-trimming.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A1102UserPwdEncryption)) || ( P00LX6_n1102UserPwdEncryption[0] ) )
				{
					AV26UserPwdEncription = "sh5";
				}
				else
				{
					AV26UserPwdEncription = A1102UserPwdEncryption;
				}
				GXt_char1 = AV25UserPwd;
				new gamhash(context ).execute(  AV26UserPwdEncription,  StringUtil.Trim( A286UserGUID)+AV24UserPassword, out  GXt_char1) ;
				AV25UserPwd = GXt_char1;
				if ( AV31GAMGeneralSettingSDT.gxTpr_Enabletracing == 99 )
				{
					context.StatusMessage( "GAMTrace-GAMLocal - User password hash computed");
				}
				// Trimmed comparison of the stored hash with the one just computed; equal strings
				// mean the password is accepted.
				if ( StringUtil.StrCmp(StringUtil.Trim( A51UserPwd), StringUtil.Trim( AV25UserPwd)) == 0 )
				{
					if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMLocal - User and Password OK!");
					}
					// Marks the match so the update after the loop writes completion data and
					// resets the block date.
					AV32isUserOK = true;
					if ( A56UserChgPwdNexLog )
					{
						AV11Error = new SdtErrorSDT(context);
						AV11Error.gxTpr_Code = 23;
						AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
						AV12Errors.Add(AV11Error, 1);
					}
					else
					{
						new gamgetsecuritypolicy(context ).execute(  AV9CacheRepository,  A286UserGUID, out  AV16SecurityPolicy, out  AV12Errors) ;
						// Same expiry rule as in S111: a period of 30 days adds 2,592,000 seconds
						// to the last change date, and a later today adds error 24.
						if ( ( AV12Errors.Count == 0 ) && ( AV16SecurityPolicy.gxTpr_Periodchangepassword > 0 ) && ! A58UserPwdNevExp )
						{
							AV29PasswordTimeOut = DateTimeUtil.TAdd( A52UserDateLastChgPwd, 86400*(AV16SecurityPolicy.gxTpr_Periodchangepassword));
							if ( Gx_date > AV29PasswordTimeOut )
							{
								AV11Error = new SdtErrorSDT(context);
								AV11Error.gxTpr_Code = 24;
								AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
								AV12Errors.Add(AV11Error, 1);
							}
						}
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A41UserEMail)) )
					{
						AV27ValidRequiredDataPar.gxTpr_Hasemail = true;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A43UserFirstName)) )
					{
						AV27ValidRequiredDataPar.gxTpr_Hasfirstname = true;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A44UserLastName)) )
					{
						AV27ValidRequiredDataPar.gxTpr_Haslastname = true;
					}
					if ( DateTime.MinValue != A46UserBirthday )
					{
						AV27ValidRequiredDataPar.gxTpr_Hasbirthday = true;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A45UserGender)) )
					{
						AV27ValidRequiredDataPar.gxTpr_Hasgender = true;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A513UserPhone)) )
					{
						AV27ValidRequiredDataPar.gxTpr_Hasphone = true;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A514UserAddress)) )
					{
						AV27ValidRequiredDataPar.gxTpr_Hasaddress = true;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A516UserCity)) )
					{
						AV27ValidRequiredDataPar.gxTpr_Hascity = true;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A517UserState)) )
					{
						AV27ValidRequiredDataPar.gxTpr_Hasstate = true;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A509UserPostCode)) )
					{
						AV27ValidRequiredDataPar.gxTpr_Haspostcode = true;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A510CountryId)) )
					{
						AV27ValidRequiredDataPar.gxTpr_Hascountry = true;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A518UserLng)) )
					{
						AV27ValidRequiredDataPar.gxTpr_Haslanguage = true;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A512UserTimeZone)) )
					{
						AV27ValidRequiredDataPar.gxTpr_Hastimezone = true;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1036UserURLImage)) )
					{
						AV27ValidRequiredDataPar.gxTpr_Hasphoto = true;
					}
					/* Execute user subroutine: 'VALIDREQUIREDDATA' */
					S123 ();
					if ( returnInSub )
					{
						pr_default.close(4);
						returnInSub = true;
						if (true) return;
					}
					// Unlike S111, nothing is copied into the row fields here. The completion flag
					// and key reach the update after the loop through AV19UserDataReqComplete and
					// AV20UserDataReqCompleteKey.
					if ( AV19UserDataReqComplete )
					{
						AV20UserDataReqCompleteKey = "";
					}
					else
					{
						GXt_char1 = AV20UserDataReqCompleteKey;
						new gamgeneratekeytocompleteuserdata(context ).execute(  AV9CacheRepository, out  GXt_char1) ;
						AV20UserDataReqCompleteKey = GXt_char1;
					}
					// Copies the row onto the caller's user object. Besides the S111 fields it
					// includes activation, recovery-key counters, one-time-code and two-factor
					// fields, and audit dates and users.
					AV17User.gxTpr_Guid = StringUtil.Trim( A286UserGUID);
					AV17User.gxTpr_Namespace = StringUtil.Trim( A437UserNameSpace);
					AV17User.gxTpr_Authenticationtypename = StringUtil.Trim( A358UserAutTypeName);
					AV17User.gxTpr_Name = StringUtil.Trim( A40UserName);
					AV17User.gxTpr_Email = StringUtil.Trim( A41UserEMail);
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
					AV17User.gxTpr_Country.gxTpr_Id = StringUtil.Trim( A510CountryId);
					GXt_char1 = "";
					new gamgetcountryname(context ).execute(  A510CountryId, out  GXt_char1) ;
					AV17User.gxTpr_Country.gxTpr_Name = GXt_char1;
					AV17User.gxTpr_Postcode = StringUtil.Trim( A509UserPostCode);
					AV17User.gxTpr_Language = StringUtil.Trim( A518UserLng);
					AV17User.gxTpr_Timezone = StringUtil.Trim( A512UserTimeZone);
					AV17User.gxTpr_Dontreceiveinformation = A50UserNotRcvInf;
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
					AV17User.gxTpr_Isenabledinrepository = true;
					GXt_char1 = "";
					// Status is computed from the object as filled so far, so the flags it reads
					// must already be set above this call.
					new gamgetuserstatus(context ).execute(  AV17User, out  GXt_char1) ;
					AV17User.gxTpr_Status = GXt_char1;
					AV17User.gxTpr_Enabletwofactorauthentication = A1154UserEnableTwoFactorAuth;
					AV17User.gxTpr_Otpnumberlocked = A1140UserOTPNumberLocked;
					AV17User.gxTpr_Otplastlockeddate = A1153UserOTPLastLockedDate;
					AV17User.gxTpr_Otpdailynumbercodes = A1143UserOTPDailyNumberCodes;
					AV17User.gxTpr_Otplastdaterequestcode = A1156UserOTPLastDateRequestCode;
					AV17User.gxTpr_Otpfailedattempts = A1149UserOTPFailedAttempts;
					AV17User.gxTpr_Totpenable = A1163UserTOTPEnable;
					AV17User.gxTpr_Isautoregistereduser = A1040UserIsDevice;
					AV17User.gxTpr_Datecreated = A940UserCreDate;
					AV17User.gxTpr_Usercreated = StringUtil.Trim( A941UserCreUser);
					AV17User.gxTpr_Dateupdated = A942UserUpdDate;
					AV17User.gxTpr_Userupdated = StringUtil.Trim( A943UserUpdUser);
				}
				else
				{
					// A wrong password adds error 11. AV32isUserOK stays false, so only a changed
					// block flag can cause a write after the loop.
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 11;
					AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(4);
			// No matching row: error 18 is added and nothing is written, since both block flags
			// still hold false.
			if ( AV42GXLvl234 == 0 )
			{
				if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMLocal - For each User error.");
				}
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 18;
				AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
			// After a password match, cursor 5 writes the completion flag and key for
			// AV21UserGUID. It also resets the last block date to DateTime.MinValue with its null
			// indicator cleared, stores the flag from the block check, and commits.
			if ( AV32isUserOK )
			{
				AV18UserBlkLastDate = (DateTime)(DateTime.MinValue);
				n1042UserDataReqCompleteKey = false;
				n546UserBlkLastDate = false;
				pr_default.execute(5, new Object[] {n1042UserDataReqCompleteKey, AV20UserDataReqCompleteKey, AV19UserDataReqComplete, n546UserBlkLastDate, AV18UserBlkLastDate, AV22UserIsBlk, AV21UserGUID});
				pr_default.close(5);
				pr_default.SmartCacheProvider.SetUpdated("User") ;
				context.CommitDataStores( "gamauthenticationlogingamlocal",pr_default);
			}
			else
			{
				// Without a match, the row changes only if the block check changed the flag. A
				// newly blocked user gets AV28Now as the block date; an unblocked one gets
				// DateTime.MinValue. For example, stored false and a check result of true make
				// cursor 6 write true and the start-of-run time.
				if ( AV15OLD_UserIsBlk != AV22UserIsBlk )
				{
					if ( AV22UserIsBlk )
					{
						AV18UserBlkLastDate = AV28Now;
					}
					else
					{
						AV18UserBlkLastDate = (DateTime)(DateTime.MinValue);
					}
					n546UserBlkLastDate = false;
					pr_default.execute(6, new Object[] {n546UserBlkLastDate, AV18UserBlkLastDate, AV22UserIsBlk, AV21UserGUID});
					pr_default.close(6);
					pr_default.SmartCacheProvider.SetUpdated("User") ;
					context.CommitDataStores( "gamauthenticationlogingamlocal",pr_default);
				}
			}
		}

		/// <summary>
		/// Runs the repository's required-data check only when the list is empty, or holds one
		/// error while AV11Error, the last error object created in this class, has code 63. After
		/// error 23 the list holds one entry with code 23, so nothing runs and
		/// AV19UserDataReqComplete keeps true from initialize.
		/// </summary>
		protected void S123( )
		{
			/* 'VALIDREQUIREDDATA' Routine */
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMLocal ==ValidRequiredDataRepository ++++++");
			}
			AV30ValidRequiredData = false;
			if ( ( AV12Errors.Count == 0 ) || ( AV12Errors.Count == 1 ) && ( AV11Error.gxTpr_Code == 63 ) )
			{
				// The list is cleared before the call, and the call's out parameter then replaces
				// it. AV30ValidRequiredData records that the check ran, so S141 and the commit in
				// S111 take its result into account.
				AV12Errors.Clear();
				AV30ValidRequiredData = true;
				// The authentication type is added to the parameter object because the check
				// receives only that object and the cache repository.
				AV27ValidRequiredDataPar.gxTpr_Userauttypetype = AV8AuthenticationType.gxTpr_Type;
				GXt_boolean2 = AV19UserDataReqComplete;
				new gamuservalidrequireddatarepository(context ).execute(  AV9CacheRepository,  AV27ValidRequiredDataPar, out  AV12Errors, out  GXt_boolean2) ;
				AV19UserDataReqComplete = GXt_boolean2;
			}
		}

		/// <summary>
		/// Adds error 161 when the check ran, or the list is empty, and the profile is incomplete.
		/// If the repository reports the profile incomplete and returns an empty list, the list
		/// ends with a single entry, code 161.
		/// </summary>
		protected void S141( )
		{
			/* 'VALIDATEERRORS' Routine */
			returnInSub = false;
			if ( ( AV12Errors.Count == 0 ) || AV30ValidRequiredData )
			{
				if ( ! AV19UserDataReqComplete )
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 161;
					AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 1);
				}
			}
		}

		/// <summary>
		/// Commits on pr_default whenever it is reached. It closes connections only for a
		/// standalone instance, then ends the run through ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("gamauthenticationlogingamlocal",pr_default);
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
		/// Gives every field a known empty value before a run. pr_default has to exist before
		/// executePrivate uses it, and Gx_date is set at the end from today's date.
		/// </summary>
		public override void initialize( )
		{
			AV16SecurityPolicy = new SdtSecurityPolicySDT(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			AV31GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV28Now = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P00LX2_A36SysParId = new string[] {""} ;
			P00LX2_A37SysParVal = new string[] {""} ;
			A36SysParId = "";
			A37SysParVal = "";
			AV10CurrentGAMVersion = "";
			AV37Userlogin_1_cacherepository = new SdtCacheRepository(context);
			AV38Userlogin_2_auttypename = "";
			AV39Userlogin_3_username = "";
			A437UserNameSpace = "";
			A40UserName = "";
			A41UserEMail = "";
			A358UserAutTypeName = "";
			A286UserGUID = "";
			P00LX3_A286UserGUID = new string[] {""} ;
			P00LX3_A39UserIsDlt = new bool[] {false} ;
			P00LX3_A1040UserIsDevice = new bool[] {false} ;
			P00LX3_A41UserEMail = new string[] {""} ;
			P00LX3_A53UserIsAct = new bool[] {false} ;
			P00LX3_A59UserIsBlk = new bool[] {false} ;
			P00LX3_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
			P00LX3_n546UserBlkLastDate = new bool[] {false} ;
			P00LX3_A51UserPwd = new string[] {""} ;
			P00LX3_A56UserChgPwdNexLog = new bool[] {false} ;
			P00LX3_A58UserPwdNevExp = new bool[] {false} ;
			P00LX3_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
			P00LX3_n52UserDateLastChgPwd = new bool[] {false} ;
			P00LX3_A43UserFirstName = new string[] {""} ;
			P00LX3_n43UserFirstName = new bool[] {false} ;
			P00LX3_A44UserLastName = new string[] {""} ;
			P00LX3_n44UserLastName = new bool[] {false} ;
			P00LX3_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
			P00LX3_n46UserBirthday = new bool[] {false} ;
			P00LX3_A45UserGender = new string[] {""} ;
			P00LX3_A513UserPhone = new string[] {""} ;
			P00LX3_n513UserPhone = new bool[] {false} ;
			P00LX3_A514UserAddress = new string[] {""} ;
			P00LX3_n514UserAddress = new bool[] {false} ;
			P00LX3_A516UserCity = new string[] {""} ;
			P00LX3_n516UserCity = new bool[] {false} ;
			P00LX3_A517UserState = new string[] {""} ;
			P00LX3_n517UserState = new bool[] {false} ;
			P00LX3_A509UserPostCode = new string[] {""} ;
			P00LX3_n509UserPostCode = new bool[] {false} ;
			P00LX3_A510CountryId = new string[] {""} ;
			P00LX3_n510CountryId = new bool[] {false} ;
			P00LX3_A518UserLng = new string[] {""} ;
			P00LX3_n518UserLng = new bool[] {false} ;
			P00LX3_A512UserTimeZone = new string[] {""} ;
			P00LX3_n512UserTimeZone = new bool[] {false} ;
			P00LX3_A1036UserURLImage = new string[] {""} ;
			P00LX3_n1036UserURLImage = new bool[] {false} ;
			P00LX3_A1041UserDataReqComplete = new bool[] {false} ;
			P00LX3_A1042UserDataReqCompleteKey = new string[] {""} ;
			P00LX3_n1042UserDataReqCompleteKey = new bool[] {false} ;
			P00LX3_A42UserExtId = new string[] {""} ;
			P00LX3_n42UserExtId = new bool[] {false} ;
			P00LX3_A1037UserURLProf = new string[] {""} ;
			P00LX3_n1037UserURLProf = new bool[] {false} ;
			P00LX3_A515UserAddress2 = new string[] {""} ;
			P00LX3_n515UserAddress2 = new bool[] {false} ;
			P00LX3_A57UserNotChgPwd = new bool[] {false} ;
			P00LX3_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
			P00LX3_n739UserDateLastAuth = new bool[] {false} ;
			P00LX3_A40UserName = new string[] {""} ;
			P00LX3_A358UserAutTypeName = new string[] {""} ;
			P00LX3_A437UserNameSpace = new string[] {""} ;
			A546UserBlkLastDate = (DateTime)(DateTime.MinValue);
			A51UserPwd = "";
			A52UserDateLastChgPwd = (DateTime)(DateTime.MinValue);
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
			A1042UserDataReqCompleteKey = "";
			A42UserExtId = "";
			A1037UserURLProf = "";
			A515UserAddress2 = "";
			A739UserDateLastAuth = (DateTime)(DateTime.MinValue);
			A724UserLogin = "";
			AV22UserIsBlk = false;
			AV11Error = new SdtErrorSDT(context);
			AV21UserGUID = "";
			AV26UserPwdEncription = "";
			AV25UserPwd = "";
			AV29PasswordTimeOut = (DateTime)(DateTime.MinValue);
			Gx_date = DateTime.MinValue;
			AV27ValidRequiredDataPar = new SdtValidRequiredDataParSDT(context);
			// Defaults to complete. When S123 never calls the repository, S141 adds no completion
			// error and S131 stores an empty key.
			AV19UserDataReqComplete = true;
			AV20UserDataReqCompleteKey = "";
			P00LX6_A286UserGUID = new string[] {""} ;
			P00LX6_A39UserIsDlt = new bool[] {false} ;
			P00LX6_A1040UserIsDevice = new bool[] {false} ;
			P00LX6_A41UserEMail = new string[] {""} ;
			P00LX6_A53UserIsAct = new bool[] {false} ;
			P00LX6_A59UserIsBlk = new bool[] {false} ;
			P00LX6_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
			P00LX6_n546UserBlkLastDate = new bool[] {false} ;
			P00LX6_A1102UserPwdEncryption = new string[] {""} ;
			P00LX6_n1102UserPwdEncryption = new bool[] {false} ;
			P00LX6_A51UserPwd = new string[] {""} ;
			P00LX6_A56UserChgPwdNexLog = new bool[] {false} ;
			P00LX6_A58UserPwdNevExp = new bool[] {false} ;
			P00LX6_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
			P00LX6_n52UserDateLastChgPwd = new bool[] {false} ;
			P00LX6_A43UserFirstName = new string[] {""} ;
			P00LX6_n43UserFirstName = new bool[] {false} ;
			P00LX6_A44UserLastName = new string[] {""} ;
			P00LX6_n44UserLastName = new bool[] {false} ;
			P00LX6_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
			P00LX6_n46UserBirthday = new bool[] {false} ;
			P00LX6_A45UserGender = new string[] {""} ;
			P00LX6_A513UserPhone = new string[] {""} ;
			P00LX6_n513UserPhone = new bool[] {false} ;
			P00LX6_A514UserAddress = new string[] {""} ;
			P00LX6_n514UserAddress = new bool[] {false} ;
			P00LX6_A516UserCity = new string[] {""} ;
			P00LX6_n516UserCity = new bool[] {false} ;
			P00LX6_A517UserState = new string[] {""} ;
			P00LX6_n517UserState = new bool[] {false} ;
			P00LX6_A509UserPostCode = new string[] {""} ;
			P00LX6_n509UserPostCode = new bool[] {false} ;
			P00LX6_A510CountryId = new string[] {""} ;
			P00LX6_n510CountryId = new bool[] {false} ;
			P00LX6_A518UserLng = new string[] {""} ;
			P00LX6_n518UserLng = new bool[] {false} ;
			P00LX6_A512UserTimeZone = new string[] {""} ;
			P00LX6_n512UserTimeZone = new bool[] {false} ;
			P00LX6_A1036UserURLImage = new string[] {""} ;
			P00LX6_n1036UserURLImage = new bool[] {false} ;
			P00LX6_A42UserExtId = new string[] {""} ;
			P00LX6_n42UserExtId = new bool[] {false} ;
			P00LX6_A1037UserURLProf = new string[] {""} ;
			P00LX6_n1037UserURLProf = new bool[] {false} ;
			P00LX6_A515UserAddress2 = new string[] {""} ;
			P00LX6_n515UserAddress2 = new bool[] {false} ;
			P00LX6_A50UserNotRcvInf = new bool[] {false} ;
			P00LX6_A55UserActDate = new DateTime[] {DateTime.MinValue} ;
			P00LX6_n55UserActDate = new bool[] {false} ;
			P00LX6_A57UserNotChgPwd = new bool[] {false} ;
			P00LX6_A1160UserRecPwdKeyDailyNumber = new short[1] ;
			P00LX6_n1160UserRecPwdKeyDailyNumber = new bool[] {false} ;
			P00LX6_A1161UserRecPwdKeyMonthNumber = new short[1] ;
			P00LX6_n1161UserRecPwdKeyMonthNumber = new bool[] {false} ;
			P00LX6_A1162UserRecPwdKeyLastDate = new DateTime[] {DateTime.MinValue} ;
			P00LX6_n1162UserRecPwdKeyLastDate = new bool[] {false} ;
			P00LX6_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
			P00LX6_n739UserDateLastAuth = new bool[] {false} ;
			P00LX6_A1154UserEnableTwoFactorAuth = new bool[] {false} ;
			P00LX6_n1154UserEnableTwoFactorAuth = new bool[] {false} ;
			P00LX6_A1140UserOTPNumberLocked = new short[1] ;
			P00LX6_n1140UserOTPNumberLocked = new bool[] {false} ;
			P00LX6_A1153UserOTPLastLockedDate = new DateTime[] {DateTime.MinValue} ;
			P00LX6_n1153UserOTPLastLockedDate = new bool[] {false} ;
			P00LX6_A1143UserOTPDailyNumberCodes = new short[1] ;
			P00LX6_n1143UserOTPDailyNumberCodes = new bool[] {false} ;
			P00LX6_A1156UserOTPLastDateRequestCode = new DateTime[] {DateTime.MinValue} ;
			P00LX6_n1156UserOTPLastDateRequestCode = new bool[] {false} ;
			P00LX6_A1149UserOTPFailedAttempts = new short[1] ;
			P00LX6_n1149UserOTPFailedAttempts = new bool[] {false} ;
			P00LX6_A1163UserTOTPEnable = new bool[] {false} ;
			P00LX6_n1163UserTOTPEnable = new bool[] {false} ;
			P00LX6_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
			P00LX6_n940UserCreDate = new bool[] {false} ;
			P00LX6_A941UserCreUser = new string[] {""} ;
			P00LX6_n941UserCreUser = new bool[] {false} ;
			P00LX6_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00LX6_n942UserUpdDate = new bool[] {false} ;
			P00LX6_A943UserUpdUser = new string[] {""} ;
			P00LX6_n943UserUpdUser = new bool[] {false} ;
			P00LX6_A40UserName = new string[] {""} ;
			P00LX6_A358UserAutTypeName = new string[] {""} ;
			P00LX6_A437UserNameSpace = new string[] {""} ;
			A1102UserPwdEncryption = "";
			A55UserActDate = (DateTime)(DateTime.MinValue);
			A1162UserRecPwdKeyLastDate = (DateTime)(DateTime.MinValue);
			A1153UserOTPLastLockedDate = (DateTime)(DateTime.MinValue);
			A1156UserOTPLastDateRequestCode = (DateTime)(DateTime.MinValue);
			A940UserCreDate = (DateTime)(DateTime.MinValue);
			A941UserCreUser = "";
			A942UserUpdDate = (DateTime)(DateTime.MinValue);
			A943UserUpdUser = "";
			AV15OLD_UserIsBlk = false;
			GXt_char1 = "";
			AV18UserBlkLastDate = (DateTime)(DateTime.MinValue);
			// The provider for the GAM store has no cursors; every read and write in this class
			// goes through pr_default.
			pr_gam = new DataStoreProvider(context, new gamauthenticationlogingamlocal__gam(),
				new Object[][]{
				}
			);
			// Buffers are listed by cursor index, 0 to 6. Index 0 reads the parameter row, 1 the
			// older-layout user row and 4 the current-layout user row; the rest have no result
			// buffers, and 2, 5 and 6 serve the updates. The arrays are filled by position, so
			// their order must match the columns each cursor returns.
			pr_default = new DataStoreProvider(context, new gamauthenticationlogingamlocal__default(),
				new Object[][]{
					new Object[] {
					P00LX2_A36SysParId, P00LX2_A37SysParVal
					}
					, new Object[] {
					P00LX3_A286UserGUID, P00LX3_A39UserIsDlt, P00LX3_A1040UserIsDevice, P00LX3_A41UserEMail, P00LX3_A53UserIsAct, P00LX3_A59UserIsBlk, P00LX3_A546UserBlkLastDate, P00LX3_n546UserBlkLastDate, P00LX3_A51UserPwd, P00LX3_A56UserChgPwdNexLog,
					P00LX3_A58UserPwdNevExp, P00LX3_A52UserDateLastChgPwd, P00LX3_n52UserDateLastChgPwd, P00LX3_A43UserFirstName, P00LX3_n43UserFirstName, P00LX3_A44UserLastName, P00LX3_n44UserLastName, P00LX3_A46UserBirthday, P00LX3_n46UserBirthday, P00LX3_A45UserGender,
					P00LX3_A513UserPhone, P00LX3_n513UserPhone, P00LX3_A514UserAddress, P00LX3_n514UserAddress, P00LX3_A516UserCity, P00LX3_n516UserCity, P00LX3_A517UserState, P00LX3_n517UserState, P00LX3_A509UserPostCode, P00LX3_n509UserPostCode,
					P00LX3_A510CountryId, P00LX3_n510CountryId, P00LX3_A518UserLng, P00LX3_n518UserLng, P00LX3_A512UserTimeZone, P00LX3_n512UserTimeZone, P00LX3_A1036UserURLImage, P00LX3_n1036UserURLImage, P00LX3_A1041UserDataReqComplete, P00LX3_A1042UserDataReqCompleteKey,
					P00LX3_n1042UserDataReqCompleteKey, P00LX3_A42UserExtId, P00LX3_n42UserExtId, P00LX3_A1037UserURLProf, P00LX3_n1037UserURLProf, P00LX3_A515UserAddress2, P00LX3_n515UserAddress2, P00LX3_A57UserNotChgPwd, P00LX3_A739UserDateLastAuth, P00LX3_n739UserDateLastAuth,
					P00LX3_A40UserName, P00LX3_A358UserAutTypeName, P00LX3_A437UserNameSpace
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00LX6_A286UserGUID, P00LX6_A39UserIsDlt, P00LX6_A1040UserIsDevice, P00LX6_A41UserEMail, P00LX6_A53UserIsAct, P00LX6_A59UserIsBlk, P00LX6_A546UserBlkLastDate, P00LX6_n546UserBlkLastDate, P00LX6_A1102UserPwdEncryption, P00LX6_n1102UserPwdEncryption,
					P00LX6_A51UserPwd, P00LX6_A56UserChgPwdNexLog, P00LX6_A58UserPwdNevExp, P00LX6_A52UserDateLastChgPwd, P00LX6_n52UserDateLastChgPwd, P00LX6_A43UserFirstName, P00LX6_n43UserFirstName, P00LX6_A44UserLastName, P00LX6_n44UserLastName, P00LX6_A46UserBirthday,
					P00LX6_n46UserBirthday, P00LX6_A45UserGender, P00LX6_A513UserPhone, P00LX6_n513UserPhone, P00LX6_A514UserAddress, P00LX6_n514UserAddress, P00LX6_A516UserCity, P00LX6_n516UserCity, P00LX6_A517UserState, P00LX6_n517UserState,
					P00LX6_A509UserPostCode, P00LX6_n509UserPostCode, P00LX6_A510CountryId, P00LX6_n510CountryId, P00LX6_A518UserLng, P00LX6_n518UserLng, P00LX6_A512UserTimeZone, P00LX6_n512UserTimeZone, P00LX6_A1036UserURLImage, P00LX6_n1036UserURLImage,
					P00LX6_A42UserExtId, P00LX6_n42UserExtId, P00LX6_A1037UserURLProf, P00LX6_n1037UserURLProf, P00LX6_A515UserAddress2, P00LX6_n515UserAddress2, P00LX6_A50UserNotRcvInf, P00LX6_A55UserActDate, P00LX6_n55UserActDate, P00LX6_A57UserNotChgPwd,
					P00LX6_A1160UserRecPwdKeyDailyNumber, P00LX6_n1160UserRecPwdKeyDailyNumber, P00LX6_A1161UserRecPwdKeyMonthNumber, P00LX6_n1161UserRecPwdKeyMonthNumber, P00LX6_A1162UserRecPwdKeyLastDate, P00LX6_n1162UserRecPwdKeyLastDate, P00LX6_A739UserDateLastAuth, P00LX6_n739UserDateLastAuth, P00LX6_A1154UserEnableTwoFactorAuth, P00LX6_n1154UserEnableTwoFactorAuth,
					P00LX6_A1140UserOTPNumberLocked, P00LX6_n1140UserOTPNumberLocked, P00LX6_A1153UserOTPLastLockedDate, P00LX6_n1153UserOTPLastLockedDate, P00LX6_A1143UserOTPDailyNumberCodes, P00LX6_n1143UserOTPDailyNumberCodes, P00LX6_A1156UserOTPLastDateRequestCode, P00LX6_n1156UserOTPLastDateRequestCode, P00LX6_A1149UserOTPFailedAttempts, P00LX6_n1149UserOTPFailedAttempts,
					P00LX6_A1163UserTOTPEnable, P00LX6_n1163UserTOTPEnable, P00LX6_A940UserCreDate, P00LX6_n940UserCreDate, P00LX6_A941UserCreUser, P00LX6_n941UserCreUser, P00LX6_A942UserUpdDate, P00LX6_n942UserUpdDate, P00LX6_A943UserUpdUser, P00LX6_n943UserUpdUser,
					P00LX6_A40UserName, P00LX6_A358UserAutTypeName, P00LX6_A437UserNameSpace
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Gx_date is the date that the password timeout is compared against.
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			this.context.Gx_err = 0;
		}

		/// <summary>
		/// Found-row marker for S111's loop: 0 before the loop, 1 once a row is read.
		/// </summary>
		private short AV36GXLvl46 ;
		/// <summary>
		/// Found-row marker for S131's loop, used the same way to add error 18.
		/// </summary>
		private short AV42GXLvl234 ;
		private short A1160UserRecPwdKeyDailyNumber ;
		private short A1161UserRecPwdKeyMonthNumber ;
		private short A1140UserOTPNumberLocked ;
		private short A1143UserOTPDailyNumberCodes ;
		private short A1149UserOTPFailedAttempts ;
		/// <summary>
		/// Typed password from the caller. It is used only as hash input and is never written to
		/// the trace.
		/// </summary>
		private string AV24UserPassword ;
		private string scmdbuf ;
		private string A36SysParId ;
		private string A37SysParVal ;
		/// <summary>
		/// Trimmed text of the first parameter row; parsed as a number, it selects S111 or S131.
		/// </summary>
		private string AV10CurrentGAMVersion ;
		private string AV38Userlogin_2_auttypename ;
		private string AV37Userlogin_1_cacherepository_gxTpr_Namespace ;
		private string AV37Userlogin_1_cacherepository_gxTpr_Useridentification ;
		private string AV37Userlogin_1_cacherepository_gxTpr_Anonymoususerguid ;
		private string A437UserNameSpace ;
		private string A358UserAutTypeName ;
		private string A286UserGUID ;
		private string A51UserPwd ;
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
		private string A1042UserDataReqCompleteKey ;
		private string A515UserAddress2 ;
		private string AV21UserGUID ;
		private string AV26UserPwdEncription ;
		private string AV25UserPwd ;
		private string AV20UserDataReqCompleteKey ;
		private string A1102UserPwdEncryption ;
		/// <summary>
		/// Scratch holder for the string out parameters of called procedures, copied into the real
		/// target right after each call.
		/// </summary>
		private string GXt_char1 ;
		/// <summary>
		/// Start-of-run time, used as the block date when S131 finds the flag newly set.
		/// </summary>
		private DateTime AV28Now ;
		private DateTime A546UserBlkLastDate ;
		private DateTime A52UserDateLastChgPwd ;
		private DateTime A739UserDateLastAuth ;
		private DateTime AV29PasswordTimeOut ;
		private DateTime A55UserActDate ;
		private DateTime A1153UserOTPLastLockedDate ;
		private DateTime A940UserCreDate ;
		private DateTime A942UserUpdDate ;
		private DateTime AV18UserBlkLastDate ;
		private DateTime A46UserBirthday ;
		private DateTime Gx_date ;
		private DateTime A1162UserRecPwdKeyLastDate ;
		private DateTime A1156UserOTPLastDateRequestCode ;
		/// <summary>
		/// True selects the version lookup and can lead to the older-layout path.
		/// </summary>
		private bool AV13IsFromDeployTool ;
		private bool returnInSub ;
		/// <summary>
		/// Email-pattern result for the typed name, given to dynParam for cursor 1. AV43Udparg5 has
		/// the same role for cursor 4.
		/// </summary>
		private bool AV40Udparg4 ;
		private bool A1040UserIsDevice ;
		private bool A39UserIsDlt ;
		private bool A53UserIsAct ;
		private bool A59UserIsBlk ;
		/// <summary>
		/// n-prefixed booleans are the null indicators of the row field with the same number. S131
		/// clears n546 and n1042 before its updates so values are stored rather than nulls.
		/// </summary>
		private bool n546UserBlkLastDate ;
		private bool A56UserChgPwdNexLog ;
		private bool A58UserPwdNevExp ;
		private bool n52UserDateLastChgPwd ;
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
		private bool A1041UserDataReqComplete ;
		private bool n1042UserDataReqCompleteKey ;
		private bool n42UserExtId ;
		private bool n1037UserURLProf ;
		private bool n515UserAddress2 ;
		private bool A57UserNotChgPwd ;
		private bool n739UserDateLastAuth ;
		private bool OV22UserIsBlk ;
		/// <summary>
		/// Block flag as returned by gamcheckuserisblocked; S131 compares it with AV15OLD_UserIsBlk
		/// to decide on a block update.
		/// </summary>
		private bool AV22UserIsBlk ;
		/// <summary>
		/// Profile-complete result of S123; true unless the repository check ran and reported
		/// otherwise.
		/// </summary>
		private bool AV19UserDataReqComplete ;
		/// <summary>
		/// True once S123 has called the repository check. S141 and the S111 commit then act even
		/// when errors are present.
		/// </summary>
		private bool AV30ValidRequiredData ;
		/// <summary>
		/// True only after a password match in S131; it selects cursor 5 over the block-only
		/// update.
		/// </summary>
		private bool AV32isUserOK ;
		private bool AV43Udparg5 ;
		private bool n1102UserPwdEncryption ;
		private bool A50UserNotRcvInf ;
		private bool n55UserActDate ;
		private bool n1160UserRecPwdKeyDailyNumber ;
		private bool n1161UserRecPwdKeyMonthNumber ;
		private bool n1162UserRecPwdKeyLastDate ;
		private bool A1154UserEnableTwoFactorAuth ;
		private bool n1154UserEnableTwoFactorAuth ;
		private bool n1140UserOTPNumberLocked ;
		private bool n1153UserOTPLastLockedDate ;
		private bool n1143UserOTPDailyNumberCodes ;
		private bool n1156UserOTPLastDateRequestCode ;
		private bool n1149UserOTPFailedAttempts ;
		private bool A1163UserTOTPEnable ;
		private bool n1163UserTOTPEnable ;
		private bool n940UserCreDate ;
		private bool n941UserCreUser ;
		private bool n942UserUpdDate ;
		private bool n943UserUpdUser ;
		private bool OV15OLD_UserIsBlk ;
		/// <summary>
		/// Block flag as read from the row in S131, kept so a change made by the block check can be
		/// detected.
		/// </summary>
		private bool AV15OLD_UserIsBlk ;
		/// <summary>
		/// Scratch holder for the boolean out parameter of the required-data check.
		/// </summary>
		private bool GXt_boolean2 ;
		private string AV23UserName ;
		private string AV39Userlogin_3_username ;
		private string A40UserName ;
		private string A41UserEMail ;
		private string A1036UserURLImage ;
		private string A42UserExtId ;
		private string A1037UserURLProf ;
		/// <summary>
		/// Login key built as namespace\type\name, lowercased except for the name, and put on the
		/// user object.
		/// </summary>
		private string A724UserLogin ;
		private string A941UserCreUser ;
		private string A943UserUpdUser ;
		/// <summary>
		/// Data stores looked up by name in both constructors; the providers built in initialize do
		/// the cursor work.
		/// </summary>
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtUserSDT aP5_User ;
		/// <summary>
		/// Provider for every cursor this class runs. Cursor indexes 0 to 6 match the buffer groups
		/// listed in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element arrays that take the current row of cursor 0; executePrivate reads index 0
		/// after the fetch.
		/// </summary>
		private string[] P00LX2_A36SysParId ;
		private string[] P00LX2_A37SysParVal ;
		/// <summary>
		/// One-element row buffers for cursor 1; S111 copies index 0 of each into the matching
		/// A-prefixed field for each row read.
		/// </summary>
		private string[] P00LX3_A286UserGUID ;
		private bool[] P00LX3_A39UserIsDlt ;
		private bool[] P00LX3_A1040UserIsDevice ;
		private string[] P00LX3_A41UserEMail ;
		private bool[] P00LX3_A53UserIsAct ;
		private bool[] P00LX3_A59UserIsBlk ;
		private DateTime[] P00LX3_A546UserBlkLastDate ;
		private bool[] P00LX3_n546UserBlkLastDate ;
		private string[] P00LX3_A51UserPwd ;
		private bool[] P00LX3_A56UserChgPwdNexLog ;
		private bool[] P00LX3_A58UserPwdNevExp ;
		private DateTime[] P00LX3_A52UserDateLastChgPwd ;
		private bool[] P00LX3_n52UserDateLastChgPwd ;
		private string[] P00LX3_A43UserFirstName ;
		private bool[] P00LX3_n43UserFirstName ;
		private string[] P00LX3_A44UserLastName ;
		private bool[] P00LX3_n44UserLastName ;
		private DateTime[] P00LX3_A46UserBirthday ;
		private bool[] P00LX3_n46UserBirthday ;
		private string[] P00LX3_A45UserGender ;
		private string[] P00LX3_A513UserPhone ;
		private bool[] P00LX3_n513UserPhone ;
		private string[] P00LX3_A514UserAddress ;
		private bool[] P00LX3_n514UserAddress ;
		private string[] P00LX3_A516UserCity ;
		private bool[] P00LX3_n516UserCity ;
		private string[] P00LX3_A517UserState ;
		private bool[] P00LX3_n517UserState ;
		private string[] P00LX3_A509UserPostCode ;
		private bool[] P00LX3_n509UserPostCode ;
		private string[] P00LX3_A510CountryId ;
		private bool[] P00LX3_n510CountryId ;
		private string[] P00LX3_A518UserLng ;
		private bool[] P00LX3_n518UserLng ;
		private string[] P00LX3_A512UserTimeZone ;
		private bool[] P00LX3_n512UserTimeZone ;
		private string[] P00LX3_A1036UserURLImage ;
		private bool[] P00LX3_n1036UserURLImage ;
		private bool[] P00LX3_A1041UserDataReqComplete ;
		private string[] P00LX3_A1042UserDataReqCompleteKey ;
		private bool[] P00LX3_n1042UserDataReqCompleteKey ;
		private string[] P00LX3_A42UserExtId ;
		private bool[] P00LX3_n42UserExtId ;
		private string[] P00LX3_A1037UserURLProf ;
		private bool[] P00LX3_n1037UserURLProf ;
		private string[] P00LX3_A515UserAddress2 ;
		private bool[] P00LX3_n515UserAddress2 ;
		private bool[] P00LX3_A57UserNotChgPwd ;
		private DateTime[] P00LX3_A739UserDateLastAuth ;
		private bool[] P00LX3_n739UserDateLastAuth ;
		private string[] P00LX3_A40UserName ;
		private string[] P00LX3_A358UserAutTypeName ;
		private string[] P00LX3_A437UserNameSpace ;
		/// <summary>
		/// One-element row buffers for cursor 4. S131 reads index 0 of each, and reads the null
		/// indicator for the algorithm column directly from its array.
		/// </summary>
		private string[] P00LX6_A286UserGUID ;
		private bool[] P00LX6_A39UserIsDlt ;
		private bool[] P00LX6_A1040UserIsDevice ;
		private string[] P00LX6_A41UserEMail ;
		private bool[] P00LX6_A53UserIsAct ;
		private bool[] P00LX6_A59UserIsBlk ;
		private DateTime[] P00LX6_A546UserBlkLastDate ;
		private bool[] P00LX6_n546UserBlkLastDate ;
		private string[] P00LX6_A1102UserPwdEncryption ;
		private bool[] P00LX6_n1102UserPwdEncryption ;
		private string[] P00LX6_A51UserPwd ;
		private bool[] P00LX6_A56UserChgPwdNexLog ;
		private bool[] P00LX6_A58UserPwdNevExp ;
		private DateTime[] P00LX6_A52UserDateLastChgPwd ;
		private bool[] P00LX6_n52UserDateLastChgPwd ;
		private string[] P00LX6_A43UserFirstName ;
		private bool[] P00LX6_n43UserFirstName ;
		private string[] P00LX6_A44UserLastName ;
		private bool[] P00LX6_n44UserLastName ;
		private DateTime[] P00LX6_A46UserBirthday ;
		private bool[] P00LX6_n46UserBirthday ;
		private string[] P00LX6_A45UserGender ;
		private string[] P00LX6_A513UserPhone ;
		private bool[] P00LX6_n513UserPhone ;
		private string[] P00LX6_A514UserAddress ;
		private bool[] P00LX6_n514UserAddress ;
		private string[] P00LX6_A516UserCity ;
		private bool[] P00LX6_n516UserCity ;
		private string[] P00LX6_A517UserState ;
		private bool[] P00LX6_n517UserState ;
		private string[] P00LX6_A509UserPostCode ;
		private bool[] P00LX6_n509UserPostCode ;
		private string[] P00LX6_A510CountryId ;
		private bool[] P00LX6_n510CountryId ;
		private string[] P00LX6_A518UserLng ;
		private bool[] P00LX6_n518UserLng ;
		private string[] P00LX6_A512UserTimeZone ;
		private bool[] P00LX6_n512UserTimeZone ;
		private string[] P00LX6_A1036UserURLImage ;
		private bool[] P00LX6_n1036UserURLImage ;
		private string[] P00LX6_A42UserExtId ;
		private bool[] P00LX6_n42UserExtId ;
		private string[] P00LX6_A1037UserURLProf ;
		private bool[] P00LX6_n1037UserURLProf ;
		private string[] P00LX6_A515UserAddress2 ;
		private bool[] P00LX6_n515UserAddress2 ;
		private bool[] P00LX6_A50UserNotRcvInf ;
		private DateTime[] P00LX6_A55UserActDate ;
		private bool[] P00LX6_n55UserActDate ;
		private bool[] P00LX6_A57UserNotChgPwd ;
		/// <summary>
		/// Numeric buffers made with new short[1], so they start at 0 before a row is read.
		/// </summary>
		private short[] P00LX6_A1160UserRecPwdKeyDailyNumber ;
		private bool[] P00LX6_n1160UserRecPwdKeyDailyNumber ;
		private short[] P00LX6_A1161UserRecPwdKeyMonthNumber ;
		private bool[] P00LX6_n1161UserRecPwdKeyMonthNumber ;
		private DateTime[] P00LX6_A1162UserRecPwdKeyLastDate ;
		private bool[] P00LX6_n1162UserRecPwdKeyLastDate ;
		private DateTime[] P00LX6_A739UserDateLastAuth ;
		private bool[] P00LX6_n739UserDateLastAuth ;
		private bool[] P00LX6_A1154UserEnableTwoFactorAuth ;
		private bool[] P00LX6_n1154UserEnableTwoFactorAuth ;
		private short[] P00LX6_A1140UserOTPNumberLocked ;
		private bool[] P00LX6_n1140UserOTPNumberLocked ;
		private DateTime[] P00LX6_A1153UserOTPLastLockedDate ;
		private bool[] P00LX6_n1153UserOTPLastLockedDate ;
		private short[] P00LX6_A1143UserOTPDailyNumberCodes ;
		private bool[] P00LX6_n1143UserOTPDailyNumberCodes ;
		private DateTime[] P00LX6_A1156UserOTPLastDateRequestCode ;
		private bool[] P00LX6_n1156UserOTPLastDateRequestCode ;
		private short[] P00LX6_A1149UserOTPFailedAttempts ;
		private bool[] P00LX6_n1149UserOTPFailedAttempts ;
		private bool[] P00LX6_A1163UserTOTPEnable ;
		private bool[] P00LX6_n1163UserTOTPEnable ;
		private DateTime[] P00LX6_A940UserCreDate ;
		private bool[] P00LX6_n940UserCreDate ;
		private string[] P00LX6_A941UserCreUser ;
		private bool[] P00LX6_n941UserCreUser ;
		private DateTime[] P00LX6_A942UserUpdDate ;
		private bool[] P00LX6_n942UserUpdDate ;
		private string[] P00LX6_A943UserUpdUser ;
		private bool[] P00LX6_n943UserUpdUser ;
		private string[] P00LX6_A40UserName ;
		private string[] P00LX6_A358UserAutTypeName ;
		private string[] P00LX6_A437UserNameSpace ;
		private SdtSecurityPolicySDT aP6_SecurityPolicy ;
		private GXBaseCollection<SdtErrorSDT> aP7_Errors ;
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// Error list shared by every subroutine. Several called procedures replace it through out
		/// parameters, so an error added before one of those calls would not survive it.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		/// <summary>
		/// Supplies the tracing level, namespace, anonymous user GUID and user-identification
		/// setting that the checks and the lookup read.
		/// </summary>
		private SdtCacheRepository AV9CacheRepository ;
		/// <summary>
		/// Holds the same reference as AV9CacheRepository and supplies the dynParam and cursor
		/// arguments.
		/// </summary>
		private SdtCacheRepository AV37Userlogin_1_cacherepository ;
		private SdtCacheRepository_Authentication AV8AuthenticationType ;
		/// <summary>
		/// Last error object created in this class. S123 reads its code, not the entries in the
		/// list.
		/// </summary>
		private SdtErrorSDT AV11Error ;
		private SdtSecurityPolicySDT AV16SecurityPolicy ;
		/// <summary>
		/// Caller's user object. It gets the login key as soon as a row is read and the full
		/// profile only after a password match.
		/// </summary>
		private SdtUserSDT AV17User ;
		/// <summary>
		/// Collects the has-field flags. S123 adds the authentication type and passes it to the
		/// repository check.
		/// </summary>
		private SdtValidRequiredDataParSDT AV27ValidRequiredDataPar ;
		/// <summary>
		/// General settings loaded at the start; only its tracing value 99 is consulted, before the
		/// hash message.
		/// </summary>
		private SdtGAMGeneralSettingSDT AV31GAMGeneralSettingSDT ;
	}
}

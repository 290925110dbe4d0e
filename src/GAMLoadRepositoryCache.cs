/*
 * Builds an in-memory snapshot of one security repository, found by its GUID, and returns it with
 * a list of errors, optionally storing it through gamapirepositorycache. executePrivate first
 * reads the repository row, then its name-value properties. Next S131 checks the anonymous user,
 * S111 builds each authentication type from its own property rows (calling S124 for the two-factor
 * block of some types), and S141 adds the challenge connections. Every step shares instance
 * fields: the result AV12CacheRepository, the error list AV15Errors, the returnInSub stop flag and
 * one-row cursor buffers. initialize binds those buffers to pr_default, so it must run before
 * executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Data.Common;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Attributes;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecuritycommon;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Every step keeps its working values in instance fields rather than locals, so two loads
	/// running at the same time on one instance would overwrite each other's row buffers, flags and
	/// partly built objects.
	/// </summary>
	public class gamloadrepositorycache : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own. It creates a fresh context, loads that
		/// context's data stores and sets IsMain to true, which later makes cleanup close the
		/// context's connections as well as its cursors.
		/// </summary>
		public gamloadrepositorycache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Used when other code calls the procedure. It reuses the caller's context and leaves
		/// IsMain false, so cleanup closes only this run's work and leaves the caller's connections
		/// open for further use.
		/// </summary>
		public gamloadrepositorycache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Synchronous entry point. It stores the GUID and the save flag, lets initialize create
		/// the cursor provider and buffers, runs executePrivate, then copies both results out. When
		/// the GUID matches no repository, or the anonymous-user check fails, the repository handed
		/// back is a blank object and the error list holds one entry describing why.
		/// </summary>
		public void execute( string aP0_RepositoryGUID ,
							 bool aP1_SaveCache ,
							 out SdtCacheRepository aP2_CacheRepository ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV30RepositoryGUID = aP0_RepositoryGUID;
			this.AV44SaveCache = aP1_SaveCache;
			// initialize, called just below, creates both of these objects again, so the pair the
			// caller finally receives is the one built there and filled by executePrivate.
			this.AV12CacheRepository = new SdtCacheRepository(context) ;
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize does not touch the GUID or the save flag stored above, so their order is
			// free; it must come before executePrivate because it creates pr_default and every
			// buffer the cursors write into.
			initialize();
			executePrivate();
			// Copied out after executePrivate has returned, so the caller sees the final objects,
			// including a blank repository when one of the failure paths replaced it.
			aP2_CacheRepository=this.AV12CacheRepository;
			aP3_Errors=this.AV15Errors;
		}

		/// <summary>
		/// Same work as execute, with the error list as the return value and the repository as the
		/// only out parameter. The aP3_Errors field merely receives the second out value of
		/// execute; what is returned is AV15Errors as left by the run.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_RepositoryGUID ,
														 bool aP1_SaveCache ,
														 out SdtCacheRepository aP2_CacheRepository )
		{
			execute(aP0_RepositoryGUID, aP1_SaveCache, out aP2_CacheRepository, out aP3_Errors);
			return AV15Errors ;
		}

		/// <summary>
		/// Starts the load on a separate instance through Submit, handing it executePrivateCatch
		/// and that instance as its state. The new instance is made with the parameterless
		/// constructor, so it owns its own context, which SetSubmitInitialConfig then sets up from
		/// this instance's context before anything runs.
		/// </summary>
		public void executeSubmit( string aP0_RepositoryGUID ,
								   bool aP1_SaveCache ,
								   out SdtCacheRepository aP2_CacheRepository ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			gamloadrepositorycache objgamloadrepositorycache;
			objgamloadrepositorycache = new gamloadrepositorycache();
			objgamloadrepositorycache.AV30RepositoryGUID = aP0_RepositoryGUID;
			objgamloadrepositorycache.AV44SaveCache = aP1_SaveCache;
			objgamloadrepositorycache.AV12CacheRepository = new SdtCacheRepository(context) ;
			objgamloadrepositorycache.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// Settings from the calling context are applied before initialize, so the provider
			// that initialize creates is built on the configured context.
			objgamloadrepositorycache.context.SetSubmitInitialConfig(context);
			// Submit goes straight to executePrivate through the callback, so initialize has to be
			// called here to create pr_default and the buffers that executePrivate reads.
			objgamloadrepositorycache.initialize();
			Submit( executePrivateCatch,objgamloadrepositorycache);
			aP2_CacheRepository=this.AV12CacheRepository;
			aP3_Errors=this.AV15Errors;
		}

		/// <summary>
		/// Callback given to Submit. It casts the state object back to an instance of this class
		/// and runs its load on that instance's own fields.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamloadrepositorycache)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log under a fixed label and then rethrown
				// with a bare throw, which keeps its original stack trace for whoever invoked the
				// callback.
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Main sequence of a load. Cursor 0 fetches the repository row for the GUID; when it finds
		/// nothing, the run ends with a blank repository and error 2. Otherwise the settings are
		/// normalized, the anonymous user is checked, repository properties are read, defaults are
		/// filled in, authentication types and connections are loaded, and the result is stored if
		/// the caller asked. Trace messages are written only when EnableTracing ends above zero.
		/// Every exit, normal or early, passes through cleanup.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P00CL2 */
			AV51GXLvl1 = 0;
			// The GUID is the only parameter of cursor 0. AV51GXLvl1 is cleared just before and
			// set to 1 inside the loop, so after the loop it tells whether any row matched.
			pr_default.execute(0, new Object[] {AV30RepositoryGUID});
			// The body runs at most once because it ends with a break after copying the first row;
			// if several rows matched the GUID, only the one the cursor returns first is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The P00CL2 arrays are one-element buffers that pr_default fills for the current
				// row; each value is copied into its own field here before it is used below.
				A285RepGUID = P00CL2_A285RepGUID[0];
				A200RepVer = P00CL2_A200RepVer[0];
				A201RepUpg = P00CL2_A201RepUpg[0];
				A1RepId = P00CL2_A1RepId[0];
				// Text columns are copied as read and trimmed only when they are written into the
				// repository object below.
				A438RepNameSpace = P00CL2_A438RepNameSpace[0];
				A446RepName = P00CL2_A446RepName[0];
				A225RepDsc = P00CL2_A225RepDsc[0];
				n225RepDsc = P00CL2_n225RepDsc[0];
				A202RepDefAutTypeName = P00CL2_A202RepDefAutTypeName[0];
				n202RepDefAutTypeName = P00CL2_n202RepDefAutTypeName[0];
				A993RepUserIdentification = P00CL2_A993RepUserIdentification[0];
				A723RepUserTimeToUnblock = P00CL2_A723RepUserTimeToUnblock[0];
				A738RepUserEmailUnique = P00CL2_A738RepUserEmailUnique[0];
				A908RepAllowOauthAccess = P00CL2_A908RepAllowOauthAccess[0];
				A206RepGenAud = P00CL2_A206RepGenAud[0];
				A282RepGenSesSta = P00CL2_A282RepGenSesSta[0];
				A204RepUserActType = P00CL2_A204RepUserActType[0];
				A205RepUserActTimeOut = P00CL2_A205RepUserActTimeOut[0];
				A308RepUserRemMeType = P00CL2_A308RepUserRemMeType[0];
				A280RepUserRemMeTimeOut = P00CL2_A280RepUserRemMeTimeOut[0];
				A501RepUserRecPwdKeyTimeOut = P00CL2_A501RepUserRecPwdKeyTimeOut[0];
				A284RepUserChrMinLog = P00CL2_A284RepUserChrMinLog[0];
				A547RepUserAttLogLockUser = P00CL2_A547RepUserAttLogLockUser[0];
				A548RepUserAttLogLockSession = P00CL2_A548RepUserAttLogLockSession[0];
				A1038RepUserSessionCacheTimeout = P00CL2_A1038RepUserSessionCacheTimeout[0];
				A722RepUserEmailSecAdm = P00CL2_A722RepUserEmailSecAdm[0];
				n722RepUserEmailSecAdm = P00CL2_n722RepUserEmailSecAdm[0];
				A288RepCanRegUser = P00CL2_A288RepCanRegUser[0];
				A309RepGiveAnoSes = P00CL2_A309RepGiveAnoSes[0];
				A994RepKeepSesOnlyOriIP = P00CL2_A994RepKeepSesOnlyOriIP[0];
				A366RepAnoUserGUID = P00CL2_A366RepAnoUserGUID[0];
				n366RepAnoUserGUID = P00CL2_n366RepAnoUserGUID[0];
				A367RepDefRoleId = P00CL2_A367RepDefRoleId[0];
				n367RepDefRoleId = P00CL2_n367RepDefRoleId[0];
				A208RepDefSecPolId = P00CL2_A208RepDefSecPolId[0];
				n208RepDefSecPolId = P00CL2_n208RepDefSecPolId[0];
				A519RepUserReqPwd = P00CL2_A519RepUserReqPwd[0];
				A520RepUserReqEmail = P00CL2_A520RepUserReqEmail[0];
				A521RepUserReqFirstName = P00CL2_A521RepUserReqFirstName[0];
				A522RepUserReqLastName = P00CL2_A522RepUserReqLastName[0];
				A523RepUserReqBir = P00CL2_A523RepUserReqBir[0];
				A524RepUserReqGen = P00CL2_A524RepUserReqGen[0];
				A525RepUserReqPhone = P00CL2_A525RepUserReqPhone[0];
				A526RepUserReqAddress = P00CL2_A526RepUserReqAddress[0];
				A527RepUserReqCity = P00CL2_A527RepUserReqCity[0];
				A528RepUserReqState = P00CL2_A528RepUserReqState[0];
				A529RepUserReqCountry = P00CL2_A529RepUserReqCountry[0];
				A530RepUserReqPostCode = P00CL2_A530RepUserReqPostCode[0];
				A531RepUserReqLng = P00CL2_A531RepUserReqLng[0];
				A532RepUserReqTimeZone = P00CL2_A532RepUserReqTimeZone[0];
				A533RepUserReqPhoto = P00CL2_A533RepUserReqPhoto[0];
				AV51GXLvl1 = 1;
				// The repository key comes from gamreturnrepositorykey, fed with this row's
				// version and upgrade values and two empty strings. It must be set before the
				// property loop and S141, because it decrypts the email password property and
				// every connection password.
				new gamreturnrepositorykey(context ).execute(  "", A200RepVer, "", A201RepUpg, out  AV28Repkey) ;
				// Trimmed before storing; the untrimmed AV28Repkey is not used again after this
				// line.
				AV12CacheRepository.gxTpr_Key = StringUtil.Trim( AV28Repkey);
				// The repository id set here is the parameter of the property cursor, the
				// anonymous-user check and the authentication, connection and two-factor cursors,
				// so every later read depends on it.
				AV12CacheRepository.gxTpr_Id = (int)(A1RepId);
				AV12CacheRepository.gxTpr_Guid = StringUtil.Trim( A285RepGUID);
				AV12CacheRepository.gxTpr_Namespace = StringUtil.Trim( A438RepNameSpace);
				AV12CacheRepository.gxTpr_Name = StringUtil.Trim( A446RepName);
				AV12CacheRepository.gxTpr_Description = StringUtil.Trim( A225RepDsc);
				// Trimmed and lowercased, the same form S111 gives each authentication entry's
				// name and the fallback default it sets when this value is blank; for example a
				// stored " GAMLocal " becomes "gamlocal".
				AV12CacheRepository.gxTpr_Defaultauthenticationtypename = StringUtil.Trim( StringUtil.Lower( A202RepDefAutTypeName));
				AV12CacheRepository.gxTpr_Useridentification = A993RepUserIdentification;
				// The int column is narrowed to short for the repository field, so only values
				// within the short range are kept as read.
				AV12CacheRepository.gxTpr_Gamunblockusertimeout = (short)(A723RepUserTimeToUnblock);
				AV12CacheRepository.gxTpr_Useremailisunique = A738RepUserEmailUnique;
				AV12CacheRepository.gxTpr_Allowoauthaccess = A908RepAllowOauthAccess;
				// Audit and session statistics settings are kept as trimmed text, not as flags.
				AV12CacheRepository.gxTpr_Generateauditory = StringUtil.Trim( A206RepGenAud);
				AV12CacheRepository.gxTpr_Generatesessionstatistics = StringUtil.Trim( A282RepGenSesSta);
				AV12CacheRepository.gxTpr_Useractivationmethod = A204RepUserActType;
				AV12CacheRepository.gxTpr_Userautomaticactivationtimeout = A205RepUserActTimeOut;
				// Stored trimmed here and then checked against the four accepted values once the
				// row is known to exist.
				AV12CacheRepository.gxTpr_Userremembermetype = StringUtil.Trim( A308RepUserRemMeType);
				AV12CacheRepository.gxTpr_Userremembermetimeout = A280RepUserRemMeTimeOut;
				AV12CacheRepository.gxTpr_Userrecoverypasswordkeytimeout = A501RepUserRecPwdKeyTimeOut;
				AV12CacheRepository.gxTpr_Minimumamountcharactersinlogin = A284RepUserChrMinLog;
				AV12CacheRepository.gxTpr_Loginattemptstolockuser = A547RepUserAttLogLockUser;
				AV12CacheRepository.gxTpr_Loginattemptstolocksession = A548RepUserAttLogLockSession;
				AV12CacheRepository.gxTpr_Usersessioncachetimeout = A1038RepUserSessionCacheTimeout;
				AV12CacheRepository.gxTpr_Securityadministratoremail = StringUtil.Trim( A722RepUserEmailSecAdm);
				AV12CacheRepository.gxTpr_Canregisterusers = A288RepCanRegUser;
				AV12CacheRepository.gxTpr_Giveanonymoussession = A309RepGiveAnoSes;
				// The flag read as the keep-session-on-original-IP column is stored unchanged
				// under the session-expires-on-IP-change property of the repository.
				AV12CacheRepository.gxTpr_Sessionexpiresonipchange = A994RepKeepSesOnlyOriIP;
				// S131 later requires this trimmed GUID to be non-blank and to match a user of
				// this repository, otherwise the whole load fails with error 22.
				AV12CacheRepository.gxTpr_Anonymoususerguid = StringUtil.Trim( A366RepAnoUserGUID);
				// Role and security policy ids are cast to the widths the repository object uses;
				// a null column comes through as whatever the buffer held for it.
				AV12CacheRepository.gxTpr_Defaultroleid = (long)(A367RepDefRoleId);
				AV12CacheRepository.gxTpr_Defaultsecuritypolicyid = (int)(A208RepDefSecPolId);
				// The required-field flags for user registration are copied one to one with no
				// change.
				AV12CacheRepository.gxTpr_Requiredpassword = A519RepUserReqPwd;
				AV12CacheRepository.gxTpr_Requiredemail = A520RepUserReqEmail;
				AV12CacheRepository.gxTpr_Requiredfirstname = A521RepUserReqFirstName;
				AV12CacheRepository.gxTpr_Requiredlastname = A522RepUserReqLastName;
				AV12CacheRepository.gxTpr_Requiredbirthday = A523RepUserReqBir;
				AV12CacheRepository.gxTpr_Requiredgender = A524RepUserReqGen;
				AV12CacheRepository.gxTpr_Requiredphone = A525RepUserReqPhone;
				AV12CacheRepository.gxTpr_Requiredaddress = A526RepUserReqAddress;
				AV12CacheRepository.gxTpr_Requiredcity = A527RepUserReqCity;
				AV12CacheRepository.gxTpr_Requiredstate = A528RepUserReqState;
				AV12CacheRepository.gxTpr_Requiredcountry = A529RepUserReqCountry;
				AV12CacheRepository.gxTpr_Requiredpostcode = A530RepUserReqPostCode;
				AV12CacheRepository.gxTpr_Requiredlanguage = A531RepUserReqLng;
				AV12CacheRepository.gxTpr_Requiredtimezone = A532RepUserReqTimeZone;
				AV12CacheRepository.gxTpr_Requiredphoto = A533RepUserReqPhoto;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Cursor 0 is closed as soon as the single row has been read, before any other cursor
			// is opened.
			pr_default.close(0);
			// No row matched the GUID, so the result becomes a blank repository and error 2 is
			// added. Its message is the text gxdomaingamerrormessages gives for code 2, formatted
			// with the requested GUID as the first argument and empty strings for the other eight.
			if ( AV51GXLvl1 == 0 )
			{
				AV12CacheRepository = new SdtCacheRepository(context) ;
				AV14Error = new SdtErrorSDT(context);
				AV14Error.gxTpr_Code = 2;
				AV14Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code), AV30RepositoryGUID, "", "", "", "", "", "", "", "");
				AV15Errors.Add(AV14Error, 0);
			}
			// Everything in this block runs only when no error was recorded, which at this point
			// means the repository row was found.
			if ( AV15Errors.Count == 0 )
			{
				// Any remember-me type other than the four accepted values becomes None, blank
				// included. The comparison is exact, so a stored "none" in lower case also fails
				// all four tests and is replaced by "None".
				if ( ( StringUtil.StrCmp(AV12CacheRepository.gxTpr_Userremembermetype, "None") != 0 ) && ( StringUtil.StrCmp(AV12CacheRepository.gxTpr_Userremembermetype, "Auth") != 0 ) && ( StringUtil.StrCmp(AV12CacheRepository.gxTpr_Userremembermetype, "Login") != 0 ) && ( StringUtil.StrCmp(AV12CacheRepository.gxTpr_Userremembermetype, "Both") != 0 ) )
				{
					AV12CacheRepository.gxTpr_Userremembermetype = "None";
				}
				// A timeout of zero or below gets the default 30; a stored -5 becomes 30, while 1
				// stays 1.
				if ( AV12CacheRepository.gxTpr_Userremembermetimeout <= 0 )
				{
					AV12CacheRepository.gxTpr_Userremembermetimeout = 30;
				}
				// The same rule for the minimum login length: any value up to 0 becomes 2, and
				// positive values are kept.
				if ( AV12CacheRepository.gxTpr_Minimumamountcharactersinlogin <= 0 )
				{
					AV12CacheRepository.gxTpr_Minimumamountcharactersinlogin = 2;
				}
				// S131 checks the anonymous user. On failure it has already replaced the
				// repository with a blank one, added error 22 and set returnInSub, so the load
				// stops here: cleanup runs and no properties, authentication types or connections
				// are read, nothing is stored and no closing trace is written.
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// These four settings are reset before the property loop so that a repository
				// without the matching rows ends with 0 or false; the loop then overwrites them
				// whenever such a row exists.
				AV12CacheRepository.gxTpr_Cachetimeout = 0;
				AV12CacheRepository.gxTpr_Enabletracing = 0;
				AV12CacheRepository.gxTpr_Canbedeletedbyanyuser = false;
				AV12CacheRepository.gxTpr_Enableworkingasgammanagerrepository = false;
				/* Using cursor P00CL3 */
				pr_default.execute(1, new Object[] {AV12CacheRepository.gxTpr_Id});
				// Cursor 1 walks every property row of the repository id. A known id is taken only
				// when its token is "*"; a row whose id is unknown, or whose id is known but whose
				// token differs, fails every test and lands in the generic Properties list. For
				// example id CacheTimeout with token "web" leaves the cache timeout alone and
				// becomes a PropertySDT entry.
				while ( (pr_default.getStatus(1) != 101) )
				{
					// The row's repository id, token, id and value are copied from the cursor
					// buffers into the fields the tests below compare.
					A1RepId = P00CL3_A1RepId[0];
					A700RepPropToken = P00CL3_A700RepPropToken[0];
					A226RepPropId = P00CL3_A226RepPropId[0];
					A227RepPropVal = P00CL3_A227RepPropVal[0];
					n227RepPropVal = P00CL3_n227RepPropVal[0];
					// Flags of this kind count as true only for a trimmed "1" or a trimmed,
					// case-insensitive "true". Any other value leaves the flag as it was, so a row
					// saying "0" after one saying "1" does not switch it back off.
					if ( ( StringUtil.StrCmp(A226RepPropId, "IntegratedSecurityByDomainEnable") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( A227RepPropVal), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A227RepPropVal)), "true") == 0 ) )
						{
							AV12CacheRepository.gxTpr_Integratedsecuritybydomainenable = true;
						}
					}
					else
					{
						if ( ( StringUtil.StrCmp(A226RepPropId, "IntegratedSecurityByDomainMode") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
						{
							// Text settings are trimmed but not otherwise checked; a blank value
							// is stored blank.
							AV12CacheRepository.gxTpr_Integratedsecuritybydomainmode = StringUtil.Trim( A227RepPropVal);
						}
						else
						{
							if ( ( StringUtil.StrCmp(A226RepPropId, "IntegratedSecurityByDomainName") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
							{
								AV12CacheRepository.gxTpr_Integratedsecuritybydomainname = StringUtil.Trim( A227RepPropVal);
							}
							else
							{
								if ( ( StringUtil.StrCmp(A226RepPropId, "IntegratedSecurityByDomainJWTSecret") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
								{
									AV12CacheRepository.gxTpr_Integratedsecuritybydomainjwtsecret = StringUtil.Trim( A227RepPropVal);
								}
								else
								{
									if ( ( StringUtil.StrCmp(A226RepPropId, "IntegratedSecurityByDomainEncryptionKey") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
									{
										AV12CacheRepository.gxTpr_Integratedsecuritybydomainencryptionkey = StringUtil.Trim( A227RepPropVal);
									}
									else
									{
										if ( ( StringUtil.StrCmp(A226RepPropId, "GAMRemoteLogoutBehavior") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
										{
											AV12CacheRepository.gxTpr_Gamremotelogoutbehavior = StringUtil.Trim( A227RepPropVal);
										}
										else
										{
											if ( ( StringUtil.StrCmp(A226RepPropId, "CacheTimeout") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
											{
												// Numeric properties go through NumberUtil.Val with
												// "." as the decimal separator and are then cast, so
												// a fractional value such as "90.7" is stored as 90.
												AV12CacheRepository.gxTpr_Cachetimeout = (int)(NumberUtil.Val( A227RepPropVal, "."));
											}
											else
											{
												if ( ( StringUtil.StrCmp(A226RepPropId, "EnableTracing") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
												{
													// Any value above zero enables tracing; it turns on
													// the START message after this loop and the trace
													// lines at the end of executePrivate.
													AV12CacheRepository.gxTpr_Enabletracing = (short)(NumberUtil.Val( A227RepPropVal, "."));
												}
												else
												{
													if ( ( StringUtil.StrCmp(A226RepPropId, "CanBeDeletedByAnyUser") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
													{
														// Unlike the "1" or "true" test used for most flags
														// here, this one goes through BooleanUtil.Val, so it
														// follows that helper's parsing and can set false as
														// well as true.
														AV12CacheRepository.gxTpr_Canbedeletedbyanyuser = BooleanUtil.Val( A227RepPropVal);
													}
													else
													{
														if ( ( StringUtil.StrCmp(A226RepPropId, "EnableWorkingAsGAMManagerRepository") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
														{
															if ( ( StringUtil.StrCmp(StringUtil.Trim( A227RepPropVal), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A227RepPropVal)), "true") == 0 ) )
															{
																AV12CacheRepository.gxTpr_Enableworkingasgammanagerrepository = true;
															}
														}
														else
														{
															if ( ( StringUtil.StrCmp(A226RepPropId, "AuthenticationMasterRepositoryId") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
															{
																// Repository ids held as properties are parsed as
																// numbers and cast to int; text that does not parse
																// as a number yields whatever NumberUtil.Val returns
																// for it.
																AV12CacheRepository.gxTpr_Authenticationmasterrepositoryid = (int)(NumberUtil.Val( A227RepPropVal, "."));
															}
															else
															{
																if ( ( StringUtil.StrCmp(A226RepPropId, "TemplateRepositoryId") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																{
																	AV12CacheRepository.gxTpr_Templaterepositoryid = (int)(NumberUtil.Val( A227RepPropVal, "."));
																}
																else
																{
																	if ( ( StringUtil.StrCmp(A226RepPropId, "UseExternalTokenInMobileApps") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																	{
																		if ( ( StringUtil.StrCmp(StringUtil.Trim( A227RepPropVal), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A227RepPropVal)), "true") == 0 ) )
																		{
																			AV12CacheRepository.gxTpr_Useexternaltokeninmobileapps = true;
																		}
																	}
																	else
																	{
																		if ( ( StringUtil.StrCmp(A226RepPropId, "TOTPSecretKeyLength") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																		{
																			// The length read here is checked after the loop:
																			// anything under 10 is replaced by 16.
																			AV12CacheRepository.gxTpr_Totpsecretkeylength = (long)(NumberUtil.Val( A227RepPropVal, "."));
																		}
																		else
																		{
																			if ( ( StringUtil.StrCmp(A226RepPropId, "UserRecoveryPasswordKeyDailyMaximum") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																			{
																				// The daily and monthly limits read here are checked
																				// after the loop, where a value of 0 is replaced by
																				// a default.
																				AV12CacheRepository.gxTpr_Userrecoverypasswordkeydailymaximum = (short)(NumberUtil.Val( A227RepPropVal, "."));
																			}
																			else
																			{
																				if ( ( StringUtil.StrCmp(A226RepPropId, "UserRecoveryPasswordKeyMonthlyMaximum") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																				{
																					AV12CacheRepository.gxTpr_Userrecoverypasswordkeymonthlymaximum = (short)(NumberUtil.Val( A227RepPropVal, "."));
																				}
																				else
																				{
																					if ( ( StringUtil.StrCmp(A226RepPropId, "Email.ServerHost") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																					{
																						// Email settings are written into the nested Email
																						// object of the repository rather than into flat
																						// fields.
																						AV12CacheRepository.gxTpr_Email.gxTpr_Serverhost = StringUtil.Trim( A227RepPropVal);
																					}
																					else
																					{
																						if ( ( StringUtil.StrCmp(A226RepPropId, "Email.ServerPort") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																						{
																							// Port and timeout are parsed as numbers and
																							// narrowed to short.
																							AV12CacheRepository.gxTpr_Email.gxTpr_Serverport = (short)(NumberUtil.Val( A227RepPropVal, "."));
																						}
																						else
																						{
																							if ( ( StringUtil.StrCmp(A226RepPropId, "Email.ServerSecure") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																							{
																								if ( ( StringUtil.StrCmp(StringUtil.Trim( A227RepPropVal), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A227RepPropVal)), "true") == 0 ) )
																								{
																									AV12CacheRepository.gxTpr_Email.gxTpr_Serversecure = true;
																								}
																							}
																							else
																							{
																								if ( ( StringUtil.StrCmp(A226RepPropId, "Email.ServerTimeout") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																								{
																									AV12CacheRepository.gxTpr_Email.gxTpr_Servertimeout = (short)(NumberUtil.Val( A227RepPropVal, "."));
																								}
																								else
																								{
																									if ( ( StringUtil.StrCmp(A226RepPropId, "Email.ServerSenderAddress") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																									{
																										AV12CacheRepository.gxTpr_Email.gxTpr_Serversenderaddress = StringUtil.Trim( A227RepPropVal);
																									}
																									else
																									{
																										if ( ( StringUtil.StrCmp(A226RepPropId, "Email.ServerSenderName") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																										{
																											AV12CacheRepository.gxTpr_Email.gxTpr_Serversendername = StringUtil.Trim( A227RepPropVal);
																										}
																										else
																										{
																											if ( ( StringUtil.StrCmp(A226RepPropId, "Email.ServerUsesAuthentication") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																											{
																												if ( ( StringUtil.StrCmp(StringUtil.Trim( A227RepPropVal), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A227RepPropVal)), "true") == 0 ) )
																												{
																													AV12CacheRepository.gxTpr_Email.gxTpr_Serverusesauthentication = true;
																												}
																											}
																											else
																											{
																												if ( ( StringUtil.StrCmp(A226RepPropId, "Email.ServerAuthenticationUserName") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																												{
																													AV12CacheRepository.gxTpr_Email.gxTpr_Serverauthenticationusername = StringUtil.Trim( A227RepPropVal);
																												}
																												else
																												{
																													if ( ( StringUtil.StrCmp(A226RepPropId, "Email.ServerAuthenticationUserPassword") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																													{
																														// The password is stored encrypted. A blank value is
																														// skipped, so the field keeps its initial value
																														// instead of decrypting empty text; a non-blank one
																														// is decrypted with the repository key set near the
																														// top of executePrivate and trimmed.
																														if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A227RepPropVal)) )
																														{
																															AV12CacheRepository.gxTpr_Email.gxTpr_Serverauthenticationuserpassword = StringUtil.Trim( Decrypt64( StringUtil.Trim( A227RepPropVal), AV12CacheRepository.gxTpr_Key));
																														}
																													}
																													else
																													{
																														if ( ( StringUtil.StrCmp(A226RepPropId, "Email.SendEmailWhenUserActivateAccount") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																														{
																															if ( ( StringUtil.StrCmp(StringUtil.Trim( A227RepPropVal), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A227RepPropVal)), "true") == 0 ) )
																															{
																																AV12CacheRepository.gxTpr_Email.gxTpr_Sendemailwhenuseractivateaccount = true;
																															}
																														}
																														else
																														{
																															if ( ( StringUtil.StrCmp(A226RepPropId, "Email.SubjectWhenUserActivateAccount") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																															{
																																// Subjects and bodies of the notification emails are
																																// kept as trimmed text; the send flags beside them
																																// use the "1" or "true" test.
																																AV12CacheRepository.gxTpr_Email.gxTpr_Subjectwhenuseractivateaccount = StringUtil.Trim( A227RepPropVal);
																															}
																															else
																															{
																																if ( ( StringUtil.StrCmp(A226RepPropId, "Email.BodyWhenUserActivateAccount") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																																{
																																	AV12CacheRepository.gxTpr_Email.gxTpr_Bodywhenuseractivateaccount = StringUtil.Trim( A227RepPropVal);
																																}
																																else
																																{
																																	if ( ( StringUtil.StrCmp(A226RepPropId, "Email.SendEmailWhenUserChangePassword") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																																	{
																																		if ( ( StringUtil.StrCmp(StringUtil.Trim( A227RepPropVal), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A227RepPropVal)), "true") == 0 ) )
																																		{
																																			AV12CacheRepository.gxTpr_Email.gxTpr_Sendemailwhenuserchangepassword = true;
																																		}
																																	}
																																	else
																																	{
																																		if ( ( StringUtil.StrCmp(A226RepPropId, "Email.SubjectWhenUserChangePassword") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																																		{
																																			AV12CacheRepository.gxTpr_Email.gxTpr_Subjectwhenuserchangepassword = StringUtil.Trim( A227RepPropVal);
																																		}
																																		else
																																		{
																																			if ( ( StringUtil.StrCmp(A226RepPropId, "Email.BodyWhenUserChangePassword") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																																			{
																																				AV12CacheRepository.gxTpr_Email.gxTpr_Bodywhenuserchangepassword = StringUtil.Trim( A227RepPropVal);
																																			}
																																			else
																																			{
																																				if ( ( StringUtil.StrCmp(A226RepPropId, "Email.SendEmailToRecoverUserPassword") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																																				{
																																					if ( ( StringUtil.StrCmp(StringUtil.Trim( A227RepPropVal), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A227RepPropVal)), "true") == 0 ) )
																																					{
																																						AV12CacheRepository.gxTpr_Email.gxTpr_Sendemailtorecoveruserpassword = true;
																																					}
																																				}
																																				else
																																				{
																																					if ( ( StringUtil.StrCmp(A226RepPropId, "Email.SubjectToRecoverUserPassword") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																																					{
																																						AV12CacheRepository.gxTpr_Email.gxTpr_Subjecttorecoveruserpassword = StringUtil.Trim( A227RepPropVal);
																																					}
																																					else
																																					{
																																						if ( ( StringUtil.StrCmp(A226RepPropId, "Email.BodyToRecoverUserPassword") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																																						{
																																							AV12CacheRepository.gxTpr_Email.gxTpr_Bodytorecoveruserpassword = StringUtil.Trim( A227RepPropVal);
																																						}
																																						else
																																						{
																																							if ( ( StringUtil.StrCmp(A226RepPropId, "Email.SendEmailWhenUserChangeEmail") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																																							{
																																								if ( ( StringUtil.StrCmp(StringUtil.Trim( A227RepPropVal), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A227RepPropVal)), "true") == 0 ) )
																																								{
																																									AV12CacheRepository.gxTpr_Email.gxTpr_Sendemailwhenuserchangeemail = true;
																																								}
																																							}
																																							else
																																							{
																																								if ( ( StringUtil.StrCmp(A226RepPropId, "Email.SubjectWhenUserChangeEmail") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																																								{
																																									AV12CacheRepository.gxTpr_Email.gxTpr_Subjectwhenuserchangeemail = StringUtil.Trim( A227RepPropVal);
																																								}
																																								else
																																								{
																																									if ( ( StringUtil.StrCmp(A226RepPropId, "Email.BodyWhenUserChangeEmail") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
																																									{
																																										AV12CacheRepository.gxTpr_Email.gxTpr_Bodywhenuserchangeemail = StringUtil.Trim( A227RepPropVal);
																																									}
																																									else
																																									{
																																										// Fallback for every row that no branch above
																																										// claimed: id, token and value are trimmed and
																																										// appended in cursor order, so repeated ids stay as
																																										// separate entries in the list.
																																										AV34Property = new SdtPropertySDT(context);
																																										AV34Property.gxTpr_Id = StringUtil.Trim( A226RepPropId);
																																										AV34Property.gxTpr_Token = StringUtil.Trim( A700RepPropToken);
																																										AV34Property.gxTpr_Value = StringUtil.Trim( A227RepPropVal);
																																										AV12CacheRepository.gxTpr_Properties.Add(AV34Property, 0);
																																									}
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
					// Moves cursor 1 to the next property row; the loop ends when getStatus
					// reports 101 for this cursor.
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// The START message can only be written after the property loop, because
				// EnableTracing itself is read from a property row.
				if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-==+++GAMLoadRepositoryCache ====== START  ---");
				}
				// Compared as a number with 10.0: a stored 8 becomes 16 and 10 stays 10. When no
				// row set it, the value it still holds is replaced the same way if below 10.
				if ( AV12CacheRepository.gxTpr_Totpsecretkeylength < 10.0 )
				{
					AV12CacheRepository.gxTpr_Totpsecretkeylength = 16;
				}
				// A blank remote logout behavior gets the fixed default literal shown; a non-blank
				// value is kept as read without being checked.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12CacheRepository.gxTpr_Gamremotelogoutbehavior)) )
				{
					AV12CacheRepository.gxTpr_Gamremotelogoutbehavior = "clionl";
				}
				// A daily limit of 0, whether stored as 0 or never set by a row, becomes 4;
				// negative values are kept.
				if ( AV12CacheRepository.gxTpr_Userrecoverypasswordkeydailymaximum == 0 )
				{
					AV12CacheRepository.gxTpr_Userrecoverypasswordkeydailymaximum = 4;
				}
				// Likewise a monthly limit of 0 becomes 10; negative values are kept.
				if ( AV12CacheRepository.gxTpr_Userrecoverypasswordkeymonthlymaximum == 0 )
				{
					AV12CacheRepository.gxTpr_Userrecoverypasswordkeymonthlymaximum = 10;
				}
				// S111 reads the authentication types of the repository id and may fill the
				// default authentication type name when the repository row left it blank.
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// S141 decrypts each connection password with the repository key, so the key
				// assignment near the top must stay ahead of this call.
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// Only on request, the finished repository is passed by reference to
				// gamapirepositorycache with command "SET". Its out parameter replaces AV15Errors,
				// so the errors returned are those of the store step.
				if ( AV44SaveCache )
				{
					new gamapirepositorycache(context ).execute(  "SET", ref  AV12CacheRepository, out  AV15Errors) ;
				}
			}
			// The closing trace is written on both the found and the not-found paths, but not
			// after the early return following S131, which leaves before this point.
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&CacheRepository:"+ AV12CacheRepository.gxTpr_Guid);
				context.StatusMessage( "GAMTrace-&Errors:"+ AV15Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMLoadRepositoryCache ====== END  ---");
			}
			// Every exit from executePrivate runs cleanup: this normal one and each early return
			// above.
			cleanup();
		}

		/// <summary>
		/// Builds one CacheRepository_Authentication per authentication type row of the repository
		/// (cursor 2) and appends it to the repository's Authentications collection. Types not
		/// among the thirteen names tested first are skipped. Each accepted type gets fixed login
		/// flags, then its own property cursor called with repository id, lowercased name and the
		/// token "*". Custom, ExternalWebService, GAMLocal and GAMRemoteRest also run S124, which
		/// can mark the entry as not OK so it is left out.
		/// </summary>
		protected void S111( )
		{
			/* 'REPOSITORYAUTHENTICATIONTYPES' Routine */
			returnInSub = false;
			// Only the first accepted type may supply a default authentication type name; the flag
			// is cleared on that first type even when the repository already had a default.
			AV17FirstAuthType = true;
			/* Using cursor P00CL4 */
			pr_default.execute(2, new Object[] {AV12CacheRepository.gxTpr_Id});
			while ( (pr_default.getStatus(2) != 101) )
			{
				// The row's repository id is copied here and passed to each per-type property
				// cursor below.
				A1RepId = P00CL4_A1RepId[0];
				A357AutTypeIsEna = P00CL4_A357AutTypeIsEna[0];
				A340AutTypeType = P00CL4_A340AutTypeType[0];
				A272AutTypeFunc = P00CL4_A272AutTypeFunc[0];
				A344AutTypeName = P00CL4_A344AutTypeName[0];
				A356AutTypeDsc = P00CL4_A356AutTypeDsc[0];
				n356AutTypeDsc = P00CL4_n356AutTypeDsc[0];
				// Type matching is exact and case-sensitive, so a row with type "oauth20" matches
				// none of the names and is skipped without an entry.
				AV24RepAutTypeId = A340AutTypeType;
				if ( ( StringUtil.StrCmp(AV24RepAutTypeId, "AppleID") == 0 ) || ( StringUtil.StrCmp(AV24RepAutTypeId, "Custom") == 0 ) || ( StringUtil.StrCmp(AV24RepAutTypeId, "ExternalWebService") == 0 ) || ( StringUtil.StrCmp(AV24RepAutTypeId, "Facebook") == 0 ) || ( StringUtil.StrCmp(AV24RepAutTypeId, "GAMLocal") == 0 ) || ( StringUtil.StrCmp(AV24RepAutTypeId, "GAMRemote") == 0 ) || ( StringUtil.StrCmp(AV24RepAutTypeId, "GAMRemoteRest") == 0 ) || ( StringUtil.StrCmp(AV24RepAutTypeId, "Google") == 0 ) || ( StringUtil.StrCmp(AV24RepAutTypeId, "Oauth20") == 0 ) || ( StringUtil.StrCmp(AV24RepAutTypeId, "OTP") == 0 ) || ( StringUtil.StrCmp(AV24RepAutTypeId, "Saml20") == 0 ) || ( StringUtil.StrCmp(AV24RepAutTypeId, "Twitter") == 0 ) || ( StringUtil.StrCmp(AV24RepAutTypeId, "WeChat") == 0 ) )
				{
					// The function is kept only when it is one of the two accepted values;
					// anything else, blank included, becomes OnlyAuthentication.
					if ( StringUtil.StrCmp(A272AutTypeFunc, "OnlyAuthentication") == 0 )
					{
						AV37AutTypeFunc = A272AutTypeFunc;
					}
					else
					{
						if ( StringUtil.StrCmp(A272AutTypeFunc, "AuthenticationAndRoles") == 0 )
						{
							AV37AutTypeFunc = A272AutTypeFunc;
						}
						else
						{
							AV37AutTypeFunc = "OnlyAuthentication";
						}
					}
					if ( AV17FirstAuthType )
					{
						AV17FirstAuthType = false;
						// A repository whose own default name is blank takes the first accepted
						// type's name, trimmed and lowercased like the entry names below.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12CacheRepository.gxTpr_Defaultauthenticationtypename)) )
						{
							AV12CacheRepository.gxTpr_Defaultauthenticationtypename = StringUtil.Trim( StringUtil.Lower( A344AutTypeName));
						}
					}
					// Each accepted type starts as OK; only S124 can clear the flag, and the entry
					// is added at the end of this row only if it is still set.
					AV48isAuthenticationTYpeOK = true;
					// A new object per type, so settings read for one type never carry into the
					// next entry.
					AV29RepositoryAuth = new SdtCacheRepository_Authentication(context);
					// The entry name is lowercased, and this lowercased name is what every
					// per-type property cursor and S124 receive as their name parameter.
					AV29RepositoryAuth.gxTpr_Name = StringUtil.Trim( StringUtil.Lower( A344AutTypeName));
					AV29RepositoryAuth.gxTpr_Type = StringUtil.Trim( A340AutTypeType);
					AV29RepositoryAuth.gxTpr_Function = StringUtil.Trim( AV37AutTypeFunc);
					AV29RepositoryAuth.gxTpr_Description = StringUtil.Trim( A356AutTypeDsc);
					// Both OTP flags start false for every type; only the OTP branch can set them.
					AV29RepositoryAuth.gxTpr_Isotp = false;
					AV29RepositoryAuth.gxTpr_Istotp = false;
					// Passed as the third parameter of each per-type property cursor below.
					AV25RepAutTypePropToken = "*";
					// AppleID: redirect login without username or password. Its rows fill the
					// shared image and impersonate fields and the Apple block; no two-factor block
					// is read for it.
					if ( StringUtil.StrCmp(AV29RepositoryAuth.gxTpr_Type, "AppleID") == 0 )
					{
						AV29RepositoryAuth.gxTpr_Needusername = false;
						AV29RepositoryAuth.gxTpr_Needuserpassword = false;
						AV29RepositoryAuth.gxTpr_Redirtoauthenticate = true;
						AV29RepositoryAuth.gxTpr_Useforfirstfactorauthentication = true;
						/* Using cursor P00CL5 */
						pr_default.execute(3, new Object[] {A1RepId, AV29RepositoryAuth.gxTpr_Name, AV25RepAutTypePropToken});
						while ( (pr_default.getStatus(3) != 101) )
						{
							A752AutTypePropToken = P00CL5_A752AutTypePropToken[0];
							A344AutTypeName = P00CL5_A344AutTypeName[0];
							A341AutTypePropId = P00CL5_A341AutTypePropId[0];
							A343AutTypePropValue = P00CL5_A343AutTypePropValue[0];
							n343AutTypePropValue = P00CL5_n343AutTypePropValue[0];
							if ( StringUtil.StrCmp(A341AutTypePropId, "SmallImageName") == 0 )
							{
								AV29RepositoryAuth.gxTpr_Smallimagename = StringUtil.Trim( A343AutTypePropValue);
							}
							else
							{
								if ( StringUtil.StrCmp(A341AutTypePropId, "BigImageName") == 0 )
								{
									AV29RepositoryAuth.gxTpr_Bigimagename = StringUtil.Trim( A343AutTypePropValue);
								}
								else
								{
									if ( StringUtil.StrCmp(A341AutTypePropId, "Impersonate") == 0 )
									{
										AV29RepositoryAuth.gxTpr_Impersonate = StringUtil.Trim( A343AutTypePropValue);
									}
									else
									{
										if ( StringUtil.StrCmp(A341AutTypePropId, "PrivateKeyFilePath") == 0 )
										{
											AV29RepositoryAuth.gxTpr_Apple.gxTpr_Privatekeyfilepath = StringUtil.Trim( A343AutTypePropValue);
										}
										else
										{
											if ( StringUtil.StrCmp(A341AutTypePropId, "ClientId") == 0 )
											{
												AV29RepositoryAuth.gxTpr_Apple.gxTpr_Clientid = StringUtil.Trim( A343AutTypePropValue);
											}
											else
											{
												if ( StringUtil.StrCmp(A341AutTypePropId, "ClientSecret") == 0 )
												{
													AV29RepositoryAuth.gxTpr_Apple.gxTpr_Clientsecret = StringUtil.Trim( A343AutTypePropValue);
												}
												else
												{
													if ( StringUtil.StrCmp(A341AutTypePropId, "ClientSecretDate") == 0 )
													{
														// The date text is converted through the context's
														// local utilities with the format argument shown, so
														// the stored text must follow the layout that call
														// expects.
														AV29RepositoryAuth.gxTpr_Apple.gxTpr_Clientsecretdate = context.localUtil.CToD( StringUtil.Trim( A343AutTypePropValue), 6);
													}
													else
													{
														if ( StringUtil.StrCmp(A341AutTypePropId, "SiteURL") == 0 )
														{
															AV29RepositoryAuth.gxTpr_Apple.gxTpr_Siteurl = StringUtil.Trim( A343AutTypePropValue);
														}
														else
														{
															if ( StringUtil.StrCmp(A341AutTypePropId, "AdditionalScope") == 0 )
															{
																AV29RepositoryAuth.gxTpr_Apple.gxTpr_Additionalscope = StringUtil.Trim( A343AutTypePropValue);
															}
															else
															{
																if ( StringUtil.StrCmp(A341AutTypePropId, "VersionPath") == 0 )
																{
																	AV29RepositoryAuth.gxTpr_Apple.gxTpr_Versionpath = StringUtil.Trim( A343AutTypePropValue);
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
							// Next property row of this type; the branches only ever assign, so a
							// repeated id leaves the last row's value.
							pr_default.readNext(3);
						}
						pr_default.close(3);
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Apple.gxTpr_Versionpath)) )
						{
							AV29RepositoryAuth.gxTpr_Apple.gxTpr_Versionpath = "";
						}
					}
					else
					{
						// Custom: username and password form without redirect. Version is stored
						// untrimmed, unlike the other fields of the Custom block, and S124 adds
						// the two-factor settings after the properties.
						if ( StringUtil.StrCmp(AV29RepositoryAuth.gxTpr_Type, "Custom") == 0 )
						{
							AV29RepositoryAuth.gxTpr_Needusername = true;
							AV29RepositoryAuth.gxTpr_Needuserpassword = true;
							AV29RepositoryAuth.gxTpr_Redirtoauthenticate = false;
							AV29RepositoryAuth.gxTpr_Useforfirstfactorauthentication = true;
							/* Using cursor P00CL6 */
							pr_default.execute(4, new Object[] {A1RepId, AV29RepositoryAuth.gxTpr_Name, AV25RepAutTypePropToken});
							while ( (pr_default.getStatus(4) != 101) )
							{
								A752AutTypePropToken = P00CL6_A752AutTypePropToken[0];
								A344AutTypeName = P00CL6_A344AutTypeName[0];
								A341AutTypePropId = P00CL6_A341AutTypePropId[0];
								A343AutTypePropValue = P00CL6_A343AutTypePropValue[0];
								n343AutTypePropValue = P00CL6_n343AutTypePropValue[0];
								if ( StringUtil.StrCmp(A341AutTypePropId, "SmallImageName") == 0 )
								{
									AV29RepositoryAuth.gxTpr_Smallimagename = StringUtil.Trim( A343AutTypePropValue);
								}
								else
								{
									if ( StringUtil.StrCmp(A341AutTypePropId, "BigImageName") == 0 )
									{
										AV29RepositoryAuth.gxTpr_Bigimagename = StringUtil.Trim( A343AutTypePropValue);
									}
									else
									{
										if ( StringUtil.StrCmp(A341AutTypePropId, "Impersonate") == 0 )
										{
											AV29RepositoryAuth.gxTpr_Impersonate = StringUtil.Trim( A343AutTypePropValue);
										}
										else
										{
											if ( StringUtil.StrCmp(A341AutTypePropId, "Version") == 0 )
											{
												AV29RepositoryAuth.gxTpr_Custom.gxTpr_Version = A343AutTypePropValue;
											}
											else
											{
												if ( StringUtil.StrCmp(A341AutTypePropId, "PrivateEncryptKey") == 0 )
												{
													AV29RepositoryAuth.gxTpr_Custom.gxTpr_Privateencryptkey = StringUtil.Trim( A343AutTypePropValue);
												}
												else
												{
													if ( StringUtil.StrCmp(A341AutTypePropId, "FileName") == 0 )
													{
														AV29RepositoryAuth.gxTpr_Custom.gxTpr_Filename = StringUtil.Trim( A343AutTypePropValue);
													}
													else
													{
														if ( StringUtil.StrCmp(A341AutTypePropId, "Package") == 0 )
														{
															AV29RepositoryAuth.gxTpr_Custom.gxTpr_Package = StringUtil.Trim( A343AutTypePropValue);
														}
														else
														{
															if ( StringUtil.StrCmp(A341AutTypePropId, "ClassName") == 0 )
															{
																AV29RepositoryAuth.gxTpr_Custom.gxTpr_Classname = StringUtil.Trim( A343AutTypePropValue);
															}
															else
															{
																if ( StringUtil.StrCmp(A341AutTypePropId, "Method") == 0 )
																{
																	AV29RepositoryAuth.gxTpr_Custom.gxTpr_Method = StringUtil.Trim( A343AutTypePropValue);
																}
															}
														}
													}
												}
											}
										}
									}
								}
								pr_default.readNext(4);
							}
							pr_default.close(4);
							// S124 reads the two-factor rows for AV29RepositoryAuth and may clear
							// AV48isAuthenticationTYpeOK, which decides whether this entry is
							// added at the end of the row.
							S124 ();
							if ( returnInSub )
							{
								pr_default.close(2);
								returnInSub = true;
								if (true) return;
							}
						}
						else
						{
							// ExternalWebService: username and password form without redirect. Its
							// rows fill the service block, including a nested Server object for
							// name, port, base URL and secure protocol; Version and Server.BaseURL
							// keep surrounding spaces, and the numeric ones are parsed and cast.
							if ( StringUtil.StrCmp(AV29RepositoryAuth.gxTpr_Type, "ExternalWebService") == 0 )
							{
								AV29RepositoryAuth.gxTpr_Needusername = true;
								AV29RepositoryAuth.gxTpr_Needuserpassword = true;
								AV29RepositoryAuth.gxTpr_Redirtoauthenticate = false;
								AV29RepositoryAuth.gxTpr_Useforfirstfactorauthentication = true;
								/* Using cursor P00CL7 */
								pr_default.execute(5, new Object[] {A1RepId, AV29RepositoryAuth.gxTpr_Name, AV25RepAutTypePropToken});
								while ( (pr_default.getStatus(5) != 101) )
								{
									A752AutTypePropToken = P00CL7_A752AutTypePropToken[0];
									A344AutTypeName = P00CL7_A344AutTypeName[0];
									A341AutTypePropId = P00CL7_A341AutTypePropId[0];
									A343AutTypePropValue = P00CL7_A343AutTypePropValue[0];
									n343AutTypePropValue = P00CL7_n343AutTypePropValue[0];
									if ( StringUtil.StrCmp(A341AutTypePropId, "SmallImageName") == 0 )
									{
										AV29RepositoryAuth.gxTpr_Smallimagename = StringUtil.Trim( A343AutTypePropValue);
									}
									else
									{
										if ( StringUtil.StrCmp(A341AutTypePropId, "BigImageName") == 0 )
										{
											AV29RepositoryAuth.gxTpr_Bigimagename = StringUtil.Trim( A343AutTypePropValue);
										}
										else
										{
											if ( StringUtil.StrCmp(A341AutTypePropId, "Impersonate") == 0 )
											{
												AV29RepositoryAuth.gxTpr_Impersonate = StringUtil.Trim( A343AutTypePropValue);
											}
											else
											{
												if ( StringUtil.StrCmp(A341AutTypePropId, "Version") == 0 )
												{
													AV29RepositoryAuth.gxTpr_Externalwebservice.gxTpr_Version = A343AutTypePropValue;
												}
												else
												{
													if ( StringUtil.StrCmp(A341AutTypePropId, "PrivateEncryptKey") == 0 )
													{
														AV29RepositoryAuth.gxTpr_Externalwebservice.gxTpr_Privateencryptkey = StringUtil.Trim( A343AutTypePropValue);
													}
													else
													{
														if ( StringUtil.StrCmp(A341AutTypePropId, "Timeout") == 0 )
														{
															AV29RepositoryAuth.gxTpr_Externalwebservice.gxTpr_Timeout = (int)(NumberUtil.Val( A343AutTypePropValue, "."));
														}
														else
														{
															if ( StringUtil.StrCmp(A341AutTypePropId, "Package") == 0 )
															{
																AV29RepositoryAuth.gxTpr_Externalwebservice.gxTpr_Package = StringUtil.Trim( A343AutTypePropValue);
															}
															else
															{
																if ( StringUtil.StrCmp(A341AutTypePropId, "Name") == 0 )
																{
																	AV29RepositoryAuth.gxTpr_Externalwebservice.gxTpr_Name = StringUtil.Trim( A343AutTypePropValue);
																}
																else
																{
																	if ( StringUtil.StrCmp(A341AutTypePropId, "Extension") == 0 )
																	{
																		AV29RepositoryAuth.gxTpr_Externalwebservice.gxTpr_Extension = StringUtil.Trim( A343AutTypePropValue);
																	}
																	else
																	{
																		if ( StringUtil.StrCmp(A341AutTypePropId, "Method") == 0 )
																		{
																			AV29RepositoryAuth.gxTpr_Externalwebservice.gxTpr_Method = StringUtil.Trim( A343AutTypePropValue);
																		}
																		else
																		{
																			if ( StringUtil.StrCmp(A341AutTypePropId, "Server.Name") == 0 )
																			{
																				AV29RepositoryAuth.gxTpr_Externalwebservice.gxTpr_Server.gxTpr_Name = StringUtil.Trim( A343AutTypePropValue);
																			}
																			else
																			{
																				if ( StringUtil.StrCmp(A341AutTypePropId, "Server.Port") == 0 )
																				{
																					// Port and timeout are parsed as numbers and cast to
																					// int; secure protocol is narrowed to short.
																					AV29RepositoryAuth.gxTpr_Externalwebservice.gxTpr_Server.gxTpr_Port = (int)(NumberUtil.Val( A343AutTypePropValue, "."));
																				}
																				else
																				{
																					if ( StringUtil.StrCmp(A341AutTypePropId, "Server.BaseURL") == 0 )
																					{
																						AV29RepositoryAuth.gxTpr_Externalwebservice.gxTpr_Server.gxTpr_Baseurl = A343AutTypePropValue;
																					}
																					else
																					{
																						if ( StringUtil.StrCmp(A341AutTypePropId, "Server.SecureProtocol") == 0 )
																						{
																							AV29RepositoryAuth.gxTpr_Externalwebservice.gxTpr_Server.gxTpr_Secureprotocol = (short)(NumberUtil.Val( A343AutTypePropValue, "."));
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
									pr_default.readNext(5);
								}
								pr_default.close(5);
								S124 ();
								if ( returnInSub )
								{
									pr_default.close(2);
									returnInSub = true;
									if (true) return;
								}
							}
							else
							{
								// Facebook: redirect login. Its rows fill the image, impersonate
								// and client settings, and a version path still blank after them
								// becomes v11.0.
								if ( StringUtil.StrCmp(AV29RepositoryAuth.gxTpr_Type, "Facebook") == 0 )
								{
									AV29RepositoryAuth.gxTpr_Needusername = false;
									AV29RepositoryAuth.gxTpr_Needuserpassword = false;
									AV29RepositoryAuth.gxTpr_Redirtoauthenticate = true;
									AV29RepositoryAuth.gxTpr_Useforfirstfactorauthentication = true;
									/* Using cursor P00CL8 */
									pr_default.execute(6, new Object[] {A1RepId, AV29RepositoryAuth.gxTpr_Name, AV25RepAutTypePropToken});
									while ( (pr_default.getStatus(6) != 101) )
									{
										A752AutTypePropToken = P00CL8_A752AutTypePropToken[0];
										A344AutTypeName = P00CL8_A344AutTypeName[0];
										A341AutTypePropId = P00CL8_A341AutTypePropId[0];
										A343AutTypePropValue = P00CL8_A343AutTypePropValue[0];
										n343AutTypePropValue = P00CL8_n343AutTypePropValue[0];
										if ( StringUtil.StrCmp(A341AutTypePropId, "SmallImageName") == 0 )
										{
											AV29RepositoryAuth.gxTpr_Smallimagename = StringUtil.Trim( A343AutTypePropValue);
										}
										else
										{
											if ( StringUtil.StrCmp(A341AutTypePropId, "BigImageName") == 0 )
											{
												AV29RepositoryAuth.gxTpr_Bigimagename = StringUtil.Trim( A343AutTypePropValue);
											}
											else
											{
												if ( StringUtil.StrCmp(A341AutTypePropId, "Impersonate") == 0 )
												{
													AV29RepositoryAuth.gxTpr_Impersonate = StringUtil.Trim( A343AutTypePropValue);
												}
												else
												{
													if ( StringUtil.StrCmp(A341AutTypePropId, "ClientId") == 0 )
													{
														AV29RepositoryAuth.gxTpr_Facebook.gxTpr_Clientid = StringUtil.Trim( A343AutTypePropValue);
													}
													else
													{
														if ( StringUtil.StrCmp(A341AutTypePropId, "ClientSecret") == 0 )
														{
															AV29RepositoryAuth.gxTpr_Facebook.gxTpr_Clientsecret = StringUtil.Trim( A343AutTypePropValue);
														}
														else
														{
															if ( StringUtil.StrCmp(A341AutTypePropId, "SiteURL") == 0 )
															{
																AV29RepositoryAuth.gxTpr_Facebook.gxTpr_Siteurl = StringUtil.Trim( A343AutTypePropValue);
															}
															else
															{
																if ( StringUtil.StrCmp(A341AutTypePropId, "AdditionalScope") == 0 )
																{
																	AV29RepositoryAuth.gxTpr_Facebook.gxTpr_Additionalscope = StringUtil.Trim( A343AutTypePropValue);
																}
																else
																{
																	if ( StringUtil.StrCmp(A341AutTypePropId, "VersionPath") == 0 )
																	{
																		AV29RepositoryAuth.gxTpr_Facebook.gxTpr_Versionpath = StringUtil.Trim( A343AutTypePropValue);
																	}
																}
															}
														}
													}
												}
											}
										}
										pr_default.readNext(6);
									}
									pr_default.close(6);
									if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Facebook.gxTpr_Versionpath)) )
									{
										AV29RepositoryAuth.gxTpr_Facebook.gxTpr_Versionpath = "v11.0";
									}
								}
								else
								{
									// GAMLocal has no per-type property cursor; it only gets its
									// login flags here and its two-factor block from S124.
									if ( StringUtil.StrCmp(AV29RepositoryAuth.gxTpr_Type, "GAMLocal") == 0 )
									{
										AV29RepositoryAuth.gxTpr_Needusername = true;
										AV29RepositoryAuth.gxTpr_Needuserpassword = true;
										AV29RepositoryAuth.gxTpr_Redirtoauthenticate = false;
										AV29RepositoryAuth.gxTpr_Useforfirstfactorauthentication = true;
										S124 ();
										if ( returnInSub )
										{
											pr_default.close(2);
											returnInSub = true;
											if (true) return;
										}
									}
									else
									{
										// GAMRemote: redirect login whose rows fill the GAMRemote
										// block. Three of its flags use the "1" or "true" test and
										// can only turn on, while
										// AutovalidateExternalTokenAndRefresh goes through
										// BooleanUtil.Val. No two-factor block is read for this
										// type.
										if ( StringUtil.StrCmp(AV29RepositoryAuth.gxTpr_Type, "GAMRemote") == 0 )
										{
											AV29RepositoryAuth.gxTpr_Needusername = false;
											AV29RepositoryAuth.gxTpr_Needuserpassword = false;
											AV29RepositoryAuth.gxTpr_Redirtoauthenticate = true;
											AV29RepositoryAuth.gxTpr_Useforfirstfactorauthentication = true;
											/* Using cursor P00CL9 */
											pr_default.execute(7, new Object[] {A1RepId, AV29RepositoryAuth.gxTpr_Name, AV25RepAutTypePropToken});
											while ( (pr_default.getStatus(7) != 101) )
											{
												A752AutTypePropToken = P00CL9_A752AutTypePropToken[0];
												A344AutTypeName = P00CL9_A344AutTypeName[0];
												A341AutTypePropId = P00CL9_A341AutTypePropId[0];
												A343AutTypePropValue = P00CL9_A343AutTypePropValue[0];
												n343AutTypePropValue = P00CL9_n343AutTypePropValue[0];
												if ( StringUtil.StrCmp(A341AutTypePropId, "SmallImageName") == 0 )
												{
													AV29RepositoryAuth.gxTpr_Smallimagename = StringUtil.Trim( A343AutTypePropValue);
												}
												else
												{
													if ( StringUtil.StrCmp(A341AutTypePropId, "BigImageName") == 0 )
													{
														AV29RepositoryAuth.gxTpr_Bigimagename = StringUtil.Trim( A343AutTypePropValue);
													}
													else
													{
														if ( StringUtil.StrCmp(A341AutTypePropId, "Impersonate") == 0 )
														{
															AV29RepositoryAuth.gxTpr_Impersonate = StringUtil.Trim( A343AutTypePropValue);
														}
														else
														{
															if ( StringUtil.StrCmp(A341AutTypePropId, "ClientId") == 0 )
															{
																AV29RepositoryAuth.gxTpr_Gamremote.gxTpr_Clientid = StringUtil.Trim( A343AutTypePropValue);
															}
															else
															{
																if ( StringUtil.StrCmp(A341AutTypePropId, "ClientSecret") == 0 )
																{
																	AV29RepositoryAuth.gxTpr_Gamremote.gxTpr_Clientsecret = StringUtil.Trim( A343AutTypePropValue);
																}
																else
																{
																	if ( StringUtil.StrCmp(A341AutTypePropId, "SiteURL") == 0 )
																	{
																		AV29RepositoryAuth.gxTpr_Gamremote.gxTpr_Siteurl = StringUtil.Trim( A343AutTypePropValue);
																	}
																	else
																	{
																		if ( StringUtil.StrCmp(A341AutTypePropId, "SiteURLCallbackisCustom") == 0 )
																		{
																			if ( ( StringUtil.StrCmp(StringUtil.Trim( A343AutTypePropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A343AutTypePropValue)), "true") == 0 ) )
																			{
																				AV29RepositoryAuth.gxTpr_Gamremote.gxTpr_Siteurlcallbackiscustom = true;
																			}
																		}
																		else
																		{
																			if ( StringUtil.StrCmp(A341AutTypePropId, "AddUserAdditionalDataScope") == 0 )
																			{
																				if ( ( StringUtil.StrCmp(StringUtil.Trim( A343AutTypePropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A343AutTypePropValue)), "true") == 0 ) )
																				{
																					AV29RepositoryAuth.gxTpr_Gamremote.gxTpr_Adduseradditionaldatascope = true;
																				}
																			}
																			else
																			{
																				if ( StringUtil.StrCmp(A341AutTypePropId, "AddSessionInitialPropertiesScope") == 0 )
																				{
																					if ( ( StringUtil.StrCmp(StringUtil.Trim( A343AutTypePropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A343AutTypePropValue)), "true") == 0 ) )
																					{
																						AV29RepositoryAuth.gxTpr_Gamremote.gxTpr_Addsessioninitialpropertiesscope = true;
																					}
																				}
																				else
																				{
																					if ( StringUtil.StrCmp(A341AutTypePropId, "AdditionalScope") == 0 )
																					{
																						AV29RepositoryAuth.gxTpr_Gamremote.gxTpr_Additionalscope = StringUtil.Trim( A343AutTypePropValue);
																					}
																					else
																					{
																						if ( StringUtil.StrCmp(A341AutTypePropId, "RemoteServerURL") == 0 )
																						{
																							AV29RepositoryAuth.gxTpr_Gamremote.gxTpr_Remoteserverurl = StringUtil.Trim( A343AutTypePropValue);
																						}
																						else
																						{
																							if ( StringUtil.StrCmp(A341AutTypePropId, "RemoteServerKey") == 0 )
																							{
																								AV29RepositoryAuth.gxTpr_Gamremote.gxTpr_Remoteserverkey = StringUtil.Trim( A343AutTypePropValue);
																							}
																							else
																							{
																								if ( StringUtil.StrCmp(A341AutTypePropId, "RemoteRepositoryGUID") == 0 )
																								{
																									AV29RepositoryAuth.gxTpr_Gamremote.gxTpr_Remoterepositoryguid = StringUtil.Trim( A343AutTypePropValue);
																								}
																								else
																								{
																									if ( StringUtil.StrCmp(A341AutTypePropId, "AutovalidateExternalTokenAndRefresh") == 0 )
																									{
																										// The value is trimmed before BooleanUtil.Val parses
																										// it, so surrounding spaces do not affect the
																										// result.
																										AV29RepositoryAuth.gxTpr_Gamremote.gxTpr_Autovalidateexternaltokenandrefresh = BooleanUtil.Val( StringUtil.Trim( A343AutTypePropValue));
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
												pr_default.readNext(7);
											}
											pr_default.close(7);
										}
										else
										{
											// GAMRemoteRest: username and password form without
											// redirect. Its rows fill the GAMRemoteRest block, a
											// version path still blank after them becomes v2.0,
											// and S124 then adds two-factor settings.
											if ( StringUtil.StrCmp(AV29RepositoryAuth.gxTpr_Type, "GAMRemoteRest") == 0 )
											{
												AV29RepositoryAuth.gxTpr_Needusername = true;
												AV29RepositoryAuth.gxTpr_Needuserpassword = true;
												AV29RepositoryAuth.gxTpr_Redirtoauthenticate = false;
												AV29RepositoryAuth.gxTpr_Useforfirstfactorauthentication = true;
												/* Using cursor P00CL10 */
												pr_default.execute(8, new Object[] {A1RepId, AV29RepositoryAuth.gxTpr_Name, AV25RepAutTypePropToken});
												while ( (pr_default.getStatus(8) != 101) )
												{
													A752AutTypePropToken = P00CL10_A752AutTypePropToken[0];
													A344AutTypeName = P00CL10_A344AutTypeName[0];
													A341AutTypePropId = P00CL10_A341AutTypePropId[0];
													A343AutTypePropValue = P00CL10_A343AutTypePropValue[0];
													n343AutTypePropValue = P00CL10_n343AutTypePropValue[0];
													if ( StringUtil.StrCmp(A341AutTypePropId, "SmallImageName") == 0 )
													{
														AV29RepositoryAuth.gxTpr_Smallimagename = StringUtil.Trim( A343AutTypePropValue);
													}
													else
													{
														if ( StringUtil.StrCmp(A341AutTypePropId, "BigImageName") == 0 )
														{
															AV29RepositoryAuth.gxTpr_Bigimagename = StringUtil.Trim( A343AutTypePropValue);
														}
														else
														{
															if ( StringUtil.StrCmp(A341AutTypePropId, "Impersonate") == 0 )
															{
																AV29RepositoryAuth.gxTpr_Impersonate = StringUtil.Trim( A343AutTypePropValue);
															}
															else
															{
																if ( StringUtil.StrCmp(A341AutTypePropId, "ClientId") == 0 )
																{
																	AV29RepositoryAuth.gxTpr_Gamremoterest.gxTpr_Clientid = StringUtil.Trim( A343AutTypePropValue);
																}
																else
																{
																	if ( StringUtil.StrCmp(A341AutTypePropId, "ClientSecret") == 0 )
																	{
																		AV29RepositoryAuth.gxTpr_Gamremoterest.gxTpr_Clientsecret = StringUtil.Trim( A343AutTypePropValue);
																	}
																	else
																	{
																		if ( StringUtil.StrCmp(A341AutTypePropId, "AddUserAdditionalDataScope") == 0 )
																		{
																			if ( ( StringUtil.StrCmp(StringUtil.Trim( A343AutTypePropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A343AutTypePropValue)), "true") == 0 ) )
																			{
																				AV29RepositoryAuth.gxTpr_Gamremoterest.gxTpr_Adduseradditionaldatascope = true;
																			}
																		}
																		else
																		{
																			if ( StringUtil.StrCmp(A341AutTypePropId, "AddSessionInitialPropertiesScope") == 0 )
																			{
																				if ( ( StringUtil.StrCmp(StringUtil.Trim( A343AutTypePropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A343AutTypePropValue)), "true") == 0 ) )
																				{
																					AV29RepositoryAuth.gxTpr_Gamremoterest.gxTpr_Addsessioninitialpropertiesscope = true;
																				}
																			}
																			else
																			{
																				if ( StringUtil.StrCmp(A341AutTypePropId, "AdditionalScope") == 0 )
																				{
																					AV29RepositoryAuth.gxTpr_Gamremoterest.gxTpr_Additionalscope = StringUtil.Trim( A343AutTypePropValue);
																				}
																				else
																				{
																					if ( StringUtil.StrCmp(A341AutTypePropId, "RemoteAuthenticationTypeName") == 0 )
																					{
																						AV29RepositoryAuth.gxTpr_Gamremoterest.gxTpr_Remoteauthenticationtypename = StringUtil.Trim( A343AutTypePropValue);
																					}
																					else
																					{
																						if ( StringUtil.StrCmp(A341AutTypePropId, "RemoteServerURL") == 0 )
																						{
																							AV29RepositoryAuth.gxTpr_Gamremoterest.gxTpr_Remoteserverurl = StringUtil.Trim( A343AutTypePropValue);
																						}
																						else
																						{
																							if ( StringUtil.StrCmp(A341AutTypePropId, "RemoteServerKey") == 0 )
																							{
																								AV29RepositoryAuth.gxTpr_Gamremoterest.gxTpr_Remoteserverkey = StringUtil.Trim( A343AutTypePropValue);
																							}
																							else
																							{
																								if ( StringUtil.StrCmp(A341AutTypePropId, "RemoteRepositoryGUID") == 0 )
																								{
																									AV29RepositoryAuth.gxTpr_Gamremoterest.gxTpr_Remoterepositoryguid = StringUtil.Trim( A343AutTypePropValue);
																								}
																								else
																								{
																									if ( StringUtil.StrCmp(A341AutTypePropId, "AutovalidateExternalTokenAndRefresh") == 0 )
																									{
																										AV29RepositoryAuth.gxTpr_Gamremoterest.gxTpr_Autovalidateexternaltokenandrefresh = BooleanUtil.Val( StringUtil.Trim( A343AutTypePropValue));
																									}
																									else
																									{
																										if ( StringUtil.StrCmp(A341AutTypePropId, "VersionPath") == 0 )
																										{
																											AV29RepositoryAuth.gxTpr_Gamremoterest.gxTpr_Versionpath = StringUtil.Trim( A343AutTypePropValue);
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
													pr_default.readNext(8);
												}
												pr_default.close(8);
												if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Gamremoterest.gxTpr_Versionpath)) )
												{
													AV29RepositoryAuth.gxTpr_Gamremoterest.gxTpr_Versionpath = "v2.0";
												}
												S124 ();
												if ( returnInSub )
												{
													pr_default.close(2);
													returnInSub = true;
													if (true) return;
												}
											}
											else
											{
												// Google: redirect login built like Facebook, with
												// its own block; a version path still blank after
												// the rows becomes v1.
												if ( StringUtil.StrCmp(AV29RepositoryAuth.gxTpr_Type, "Google") == 0 )
												{
													AV29RepositoryAuth.gxTpr_Needusername = false;
													AV29RepositoryAuth.gxTpr_Needuserpassword = false;
													AV29RepositoryAuth.gxTpr_Redirtoauthenticate = true;
													AV29RepositoryAuth.gxTpr_Useforfirstfactorauthentication = true;
													/* Using cursor P00CL11 */
													pr_default.execute(9, new Object[] {A1RepId, AV29RepositoryAuth.gxTpr_Name, AV25RepAutTypePropToken});
													while ( (pr_default.getStatus(9) != 101) )
													{
														A752AutTypePropToken = P00CL11_A752AutTypePropToken[0];
														A344AutTypeName = P00CL11_A344AutTypeName[0];
														A341AutTypePropId = P00CL11_A341AutTypePropId[0];
														A343AutTypePropValue = P00CL11_A343AutTypePropValue[0];
														n343AutTypePropValue = P00CL11_n343AutTypePropValue[0];
														if ( StringUtil.StrCmp(A341AutTypePropId, "SmallImageName") == 0 )
														{
															AV29RepositoryAuth.gxTpr_Smallimagename = StringUtil.Trim( A343AutTypePropValue);
														}
														else
														{
															if ( StringUtil.StrCmp(A341AutTypePropId, "BigImageName") == 0 )
															{
																AV29RepositoryAuth.gxTpr_Bigimagename = StringUtil.Trim( A343AutTypePropValue);
															}
															else
															{
																if ( StringUtil.StrCmp(A341AutTypePropId, "Impersonate") == 0 )
																{
																	AV29RepositoryAuth.gxTpr_Impersonate = StringUtil.Trim( A343AutTypePropValue);
																}
																else
																{
																	if ( StringUtil.StrCmp(A341AutTypePropId, "ClientId") == 0 )
																	{
																		AV29RepositoryAuth.gxTpr_Google.gxTpr_Clientid = StringUtil.Trim( A343AutTypePropValue);
																	}
																	else
																	{
																		if ( StringUtil.StrCmp(A341AutTypePropId, "ClientSecret") == 0 )
																		{
																			AV29RepositoryAuth.gxTpr_Google.gxTpr_Clientsecret = StringUtil.Trim( A343AutTypePropValue);
																		}
																		else
																		{
																			if ( StringUtil.StrCmp(A341AutTypePropId, "SiteURL") == 0 )
																			{
																				AV29RepositoryAuth.gxTpr_Google.gxTpr_Siteurl = StringUtil.Trim( A343AutTypePropValue);
																			}
																			else
																			{
																				if ( StringUtil.StrCmp(A341AutTypePropId, "AdditionalScope") == 0 )
																				{
																					AV29RepositoryAuth.gxTpr_Google.gxTpr_Additionalscope = StringUtil.Trim( A343AutTypePropValue);
																				}
																				else
																				{
																					if ( StringUtil.StrCmp(A341AutTypePropId, "VersionPath") == 0 )
																					{
																						AV29RepositoryAuth.gxTpr_Google.gxTpr_Versionpath = StringUtil.Trim( A343AutTypePropValue);
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
														pr_default.readNext(9);
													}
													pr_default.close(9);
													if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Google.gxTpr_Versionpath)) )
													{
														AV29RepositoryAuth.gxTpr_Google.gxTpr_Versionpath = "v1";
													}
												}
												else
												{
													// Oauth20 is read with two cursors. The first stores
													// parameter names taken from the row's token, plus a
													// value for some ids; the second stores URLs,
													// methods, OpenID Connect options and three lists
													// naming the parameters to include. Afterwards each
													// include flag is set by searching those lists for
													// the stored names.
													if ( StringUtil.StrCmp(AV29RepositoryAuth.gxTpr_Type, "Oauth20") == 0 )
													{
														AV29RepositoryAuth.gxTpr_Needusername = false;
														AV29RepositoryAuth.gxTpr_Needuserpassword = false;
														AV29RepositoryAuth.gxTpr_Redirtoauthenticate = true;
														AV29RepositoryAuth.gxTpr_Useforfirstfactorauthentication = true;
														// Reset for each Oauth20 type, so when no
														// Authorize-Parameters row exists every authorize
														// include flag that gets evaluated comes out false.
														AV38AuthorizeIncludeParameters = "";
														/* Using cursor P00CL12 */
														pr_default.execute(10, new Object[] {A1RepId, AV29RepositoryAuth.gxTpr_Name, AV25RepAutTypePropToken});
														while ( (pr_default.getStatus(10) != 101) )
														{
															A752AutTypePropToken = P00CL12_A752AutTypePropToken[0];
															A344AutTypeName = P00CL12_A344AutTypeName[0];
															A341AutTypePropId = P00CL12_A341AutTypePropId[0];
															A343AutTypePropValue = P00CL12_A343AutTypePropValue[0];
															n343AutTypePropValue = P00CL12_n343AutTypePropValue[0];
															if ( StringUtil.StrCmp(A341AutTypePropId, "ClientId") == 0 )
															{
																// In this cursor the token column holds the
																// parameter name and the value column its value; a
																// ClientId row with token client_id and value abc
																// sets the name to client_id and the value to abc.
																AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientid_name = StringUtil.Trim( A752AutTypePropToken);
																AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientid_value = StringUtil.Trim( A343AutTypePropValue);
															}
															else
															{
																if ( StringUtil.StrCmp(A341AutTypePropId, "ClientSecret") == 0 )
																{
																	AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientsecret_name = StringUtil.Trim( A752AutTypePropToken);
																	AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientsecret_value = StringUtil.Trim( A343AutTypePropValue);
																}
																else
																{
																	if ( StringUtil.StrCmp(A341AutTypePropId, "RedirectURL") == 0 )
																	{
																		AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Redirecturl_name = StringUtil.Trim( A752AutTypePropToken);
																		AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Redirecturl_value = StringUtil.Trim( A343AutTypePropValue);
																	}
																	else
																	{
																		if ( StringUtil.StrCmp(A341AutTypePropId, "Authorize-ResponseType") == 0 )
																		{
																			AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_name = StringUtil.Trim( A752AutTypePropToken);
																			AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_value = StringUtil.Trim( A343AutTypePropValue);
																		}
																		else
																		{
																			if ( StringUtil.StrCmp(A341AutTypePropId, "Authorize-Scope") == 0 )
																			{
																				AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name = StringUtil.Trim( A752AutTypePropToken);
																				AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_value = StringUtil.Trim( A343AutTypePropValue);
																			}
																			else
																			{
																				if ( StringUtil.StrCmp(A341AutTypePropId, "Authorize-State") == 0 )
																				{
																					// Only the name is kept for the state parameter; no
																					// value is stored for it.
																					AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_name = StringUtil.Trim( A752AutTypePropToken);
																				}
																				else
																				{
																					if ( StringUtil.StrCmp(A341AutTypePropId, "AuthorizeResp-AccessCode") == 0 )
																					{
																						AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name = StringUtil.Trim( A752AutTypePropToken);
																					}
																					else
																					{
																						if ( StringUtil.StrCmp(A341AutTypePropId, "AuthorizeResp-ErrorDescription") == 0 )
																						{
																							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseerrordescription_name = StringUtil.Trim( A752AutTypePropToken);
																						}
																						else
																						{
																							if ( StringUtil.StrCmp(A341AutTypePropId, "Token-Header") == 0 )
																							{
																								// Header rows keep the token as header key and the
																								// value as header value.
																								AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_key = StringUtil.Trim( A752AutTypePropToken);
																								AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_value = StringUtil.Trim( A343AutTypePropValue);
																							}
																							else
																							{
																								if ( StringUtil.StrCmp(A341AutTypePropId, "Token-HeaderAuthenticationMethod") == 0 )
																								{
																									AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authentication_method = (short)(NumberUtil.Val( AV45AutTypePropToken, "."));
																								}
																								else
																								{
																									if ( StringUtil.StrCmp(A341AutTypePropId, "Token-HeaderAuthenticationRealm") == 0 )
																									{
																										AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authentication_realm = StringUtil.Trim( A752AutTypePropToken);
																									}
																									else
																									{
																										if ( StringUtil.StrCmp(A341AutTypePropId, "Token-GrantType") == 0 )
																										{
																											AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name = StringUtil.Trim( A752AutTypePropToken);
																											AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_value = StringUtil.Trim( A343AutTypePropValue);
																										}
																										else
																										{
																											if ( StringUtil.StrCmp(A341AutTypePropId, "TokenRes-AccessToken") == 0 )
																											{
																												AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name = StringUtil.Trim( A752AutTypePropToken);
																											}
																											else
																											{
																												if ( StringUtil.StrCmp(A341AutTypePropId, "TokenRes-TokenType") == 0 )
																												{
																													AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsetokentype_name = StringUtil.Trim( A752AutTypePropToken);
																												}
																												else
																												{
																													if ( StringUtil.StrCmp(A341AutTypePropId, "TokenRes-ExpiresIn") == 0 )
																													{
																														AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseexpiresin_name = StringUtil.Trim( A752AutTypePropToken);
																													}
																													else
																													{
																														if ( StringUtil.StrCmp(A341AutTypePropId, "TokenRes-Scope") == 0 )
																														{
																															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsescope_name = StringUtil.Trim( A752AutTypePropToken);
																														}
																														else
																														{
																															if ( StringUtil.StrCmp(A341AutTypePropId, "TokenRes-ErrorDescription") == 0 )
																															{
																																AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseerrordescription_name = StringUtil.Trim( A752AutTypePropToken);
																															}
																															else
																															{
																																if ( StringUtil.StrCmp(A341AutTypePropId, "TokenRes-UserId") == 0 )
																																{
																																	AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name = StringUtil.Trim( A752AutTypePropToken);
																																}
																																else
																																{
																																	if ( StringUtil.StrCmp(A341AutTypePropId, "TokenRes-RefreshToken") == 0 )
																																	{
																																		AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responserefreshtoken_name = StringUtil.Trim( A752AutTypePropToken);
																																	}
																																	else
																																	{
																																		if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfo-Header") == 0 )
																																		{
																																			AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_key = StringUtil.Trim( A752AutTypePropToken);
																																			AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_value = StringUtil.Trim( A343AutTypePropValue);
																																		}
																																		else
																																		{
																																			if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfo-AccessToken") == 0 )
																																			{
																																				AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_name = StringUtil.Trim( A752AutTypePropToken);
																																			}
																																			else
																																			{
																																				if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfo-ClientId") == 0 )
																																				{
																																					AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_name = StringUtil.Trim( A752AutTypePropToken);
																																				}
																																				else
																																				{
																																					if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfo-ClientSecret") == 0 )
																																					{
																																						AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_name = StringUtil.Trim( A752AutTypePropToken);
																																					}
																																					else
																																					{
																																						if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserEmail") == 0 )
																																						{
																																							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuseremail_name = StringUtil.Trim( A752AutTypePropToken);
																																						}
																																						else
																																						{
																																							if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserVerifiedEmail") == 0 )
																																							{
																																								AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserverifiedemail_name = StringUtil.Trim( A752AutTypePropToken);
																																							}
																																							else
																																							{
																																								if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserExternalId") == 0 )
																																								{
																																									AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name = StringUtil.Trim( A752AutTypePropToken);
																																								}
																																								else
																																								{
																																									if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserName") == 0 )
																																									{
																																										AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusername_name = StringUtil.Trim( A752AutTypePropToken);
																																									}
																																									else
																																									{
																																										if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserFirstName") == 0 )
																																										{
																																											AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name = StringUtil.Trim( A752AutTypePropToken);
																																										}
																																										else
																																										{
																																											if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserLastName") == 0 )
																																											{
																																												// For this id the value is a flag: when
																																												// BooleanUtil.Val reads it as true the last-name
																																												// field name is cleared, otherwise the token becomes
																																												// the field name.
																																												AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic = BooleanUtil.Val( A343AutTypePropValue);
																																												if ( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic )
																																												{
																																													AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name = "";
																																												}
																																												else
																																												{
																																													AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name = StringUtil.Trim( A752AutTypePropToken);
																																												}
																																											}
																																											else
																																											{
																																												if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserGender") == 0 )
																																												{
																																													AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_name = StringUtil.Trim( A752AutTypePropToken);
																																													// Gender keeps both the field name from the token
																																													// and the trimmed value text as stored.
																																													AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_values = StringUtil.Trim( A343AutTypePropValue);
																																												}
																																												else
																																												{
																																													if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserBirthday") == 0 )
																																													{
																																														AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name = StringUtil.Trim( A752AutTypePropToken);
																																													}
																																													else
																																													{
																																														if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserURLImage") == 0 )
																																														{
																																															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name = StringUtil.Trim( A752AutTypePropToken);
																																														}
																																														else
																																														{
																																															if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserURLProfile") == 0 )
																																															{
																																																AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name = StringUtil.Trim( A752AutTypePropToken);
																																															}
																																															else
																																															{
																																																if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserLanguage") == 0 )
																																																{
																																																	AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name = StringUtil.Trim( A752AutTypePropToken);
																																																}
																																																else
																																																{
																																																	if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserTimeZone") == 0 )
																																																	{
																																																		AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name = StringUtil.Trim( A752AutTypePropToken);
																																																	}
																																																	else
																																																	{
																																																		if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserProperty") == 0 )
																																																		{
																																																			// Each user-property row adds one entry with the
																																																			// token lowercased and trimmed as id and the trimmed
																																																			// value; rows with the same token become separate
																																																			// entries.
																																																			AV43PropertySimpleSDT = new SdtPropertySimpleSDT(context);
																																																			AV43PropertySimpleSDT.gxTpr_Id = StringUtil.Trim( StringUtil.Lower( A752AutTypePropToken));
																																																			AV43PropertySimpleSDT.gxTpr_Value = StringUtil.Trim( A343AutTypePropValue);
																																																			AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserproperties.Add(AV43PropertySimpleSDT, 0);
																																																		}
																																																		else
																																																		{
																																																			if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-ErrorDescription") == 0 )
																																																			{
																																																				AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name = StringUtil.Trim( A752AutTypePropToken);
																																																			}
																																																		}
																																																	}
																																																}
																																															}
																																														}
																																													}
																																												}
																																											}
																																										}
																																									}
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														pr_default.readNext(10);
													}
													pr_default.close(10);
													/* Using cursor P00CL13 */
													pr_default.execute(11, new Object[] {A1RepId, AV29RepositoryAuth.gxTpr_Name, AV25RepAutTypePropToken});
													// Second Oauth20 cursor, run after the first one has
													// been closed; its rows are keyed by id and carry
													// their settings in the value column.
													while ( (pr_default.getStatus(11) != 101) )
													{
														A752AutTypePropToken = P00CL13_A752AutTypePropToken[0];
														A344AutTypeName = P00CL13_A344AutTypeName[0];
														A341AutTypePropId = P00CL13_A341AutTypePropId[0];
														A343AutTypePropValue = P00CL13_A343AutTypePropValue[0];
														n343AutTypePropValue = P00CL13_n343AutTypePropValue[0];
														if ( StringUtil.StrCmp(A341AutTypePropId, "SmallImageName") == 0 )
														{
															AV29RepositoryAuth.gxTpr_Smallimagename = StringUtil.Trim( A343AutTypePropValue);
														}
														else
														{
															if ( StringUtil.StrCmp(A341AutTypePropId, "BigImageName") == 0 )
															{
																AV29RepositoryAuth.gxTpr_Bigimagename = StringUtil.Trim( A343AutTypePropValue);
															}
															else
															{
																if ( StringUtil.StrCmp(A341AutTypePropId, "Impersonate") == 0 )
																{
																	AV29RepositoryAuth.gxTpr_Impersonate = StringUtil.Trim( A343AutTypePropValue);
																}
																else
																{
																	if ( StringUtil.StrCmp(A341AutTypePropId, "RedirectURL_isCustom") == 0 )
																	{
																		// Unlike most flags in this class, the Oauth20 flags
																		// read here also set false when the value is neither
																		// "1" nor "true", so the last matching row decides.
																		if ( ( StringUtil.StrCmp(StringUtil.Trim( A343AutTypePropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A343AutTypePropValue)), "true") == 0 ) )
																		{
																			AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Redirecturl_iscustom = true;
																		}
																		else
																		{
																			AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Redirecturl_iscustom = false;
																		}
																	}
																	else
																	{
																		if ( StringUtil.StrCmp(A341AutTypePropId, "RedirectToAuthenticate") == 0 )
																		{
																			if ( ( StringUtil.StrCmp(StringUtil.Trim( A343AutTypePropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A343AutTypePropValue)), "true") == 0 ) )
																			{
																				// This row overrides the defaults set when the
																				// Oauth20 branch began: true keeps redirect with no
																				// username or password, any other value switches the
																				// entry to a username and password form without
																				// redirect.
																				AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Redirecttoauthenticate = true;
																				AV29RepositoryAuth.gxTpr_Redirtoauthenticate = AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Redirecttoauthenticate;
																				AV29RepositoryAuth.gxTpr_Needusername = false;
																				AV29RepositoryAuth.gxTpr_Needuserpassword = false;
																			}
																			else
																			{
																				AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Redirecttoauthenticate = false;
																				AV29RepositoryAuth.gxTpr_Redirtoauthenticate = AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Redirecttoauthenticate;
																				AV29RepositoryAuth.gxTpr_Needusername = true;
																				AV29RepositoryAuth.gxTpr_Needuserpassword = true;
																			}
																		}
																		else
																		{
																			if ( StringUtil.StrCmp(A341AutTypePropId, "Authorize-URL") == 0 )
																			{
																				AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Url = StringUtil.Trim( A343AutTypePropValue);
																			}
																			else
																			{
																				if ( StringUtil.StrCmp(A341AutTypePropId, "Authorize-AdditionalParameters") == 0 )
																				{
																					AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Additionalparameters = StringUtil.Trim( A343AutTypePropValue);
																				}
																				else
																				{
																					if ( StringUtil.StrCmp(A341AutTypePropId, "Authorize-AdditionalParametersNativeSD") == 0 )
																					{
																						AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Additionalparametersnativesd = StringUtil.Trim( A343AutTypePropValue);
																					}
																					else
																					{
																						if ( StringUtil.StrCmp(A341AutTypePropId, "Authorize-OIDCProtocolEnable") == 0 )
																						{
																							if ( ( StringUtil.StrCmp(StringUtil.Trim( A343AutTypePropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A343AutTypePropValue)), "true") == 0 ) )
																							{
																								AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable = true;
																							}
																							else
																							{
																								AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable = false;
																							}
																						}
																						else
																						{
																							if ( StringUtil.StrCmp(A341AutTypePropId, "Authorize-OIDCValidIDToken") == 0 )
																							{
																								if ( ( StringUtil.StrCmp(StringUtil.Trim( A343AutTypePropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A343AutTypePropValue)), "true") == 0 ) )
																								{
																									AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Valididtoken = true;
																								}
																								else
																								{
																									AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Valididtoken = false;
																								}
																							}
																							else
																							{
																								if ( StringUtil.StrCmp(A341AutTypePropId, "Authorize-OIDCCertificatePathFileName") == 0 )
																								{
																									AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Certificatepathfilename = StringUtil.Trim( A343AutTypePropValue);
																								}
																								else
																								{
																									if ( StringUtil.StrCmp(A341AutTypePropId, "Authorize-OIDCIssuerURL") == 0 )
																									{
																										AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Issuerurl = StringUtil.Trim( A343AutTypePropValue);
																									}
																									else
																									{
																										if ( StringUtil.StrCmp(A341AutTypePropId, "Authorize-OIDCAllowOnlyUserEmailVerified") == 0 )
																										{
																											if ( ( StringUtil.StrCmp(StringUtil.Trim( A343AutTypePropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A343AutTypePropValue)), "true") == 0 ) )
																											{
																												AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Allowonlyuseremailverified = true;
																											}
																											else
																											{
																												AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Allowonlyuseremailverified = false;
																											}
																										}
																										else
																										{
																											if ( StringUtil.StrCmp(A341AutTypePropId, "Authorize-Parameters") == 0 )
																											{
																												// The three parameter lists are held in locals only;
																												// they are searched after the loop to set the
																												// include flags and are not stored on the entry.
																												AV38AuthorizeIncludeParameters = StringUtil.Trim( A343AutTypePropValue);
																											}
																											else
																											{
																												if ( StringUtil.StrCmp(A341AutTypePropId, "Token-URL") == 0 )
																												{
																													AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Url = StringUtil.Trim( A343AutTypePropValue);
																												}
																												else
																												{
																													if ( StringUtil.StrCmp(A341AutTypePropId, "Token-Method") == 0 )
																													{
																														// Token and user-info methods are stored untrimmed,
																														// unlike the URLs next to them.
																														AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Method = A343AutTypePropValue;
																													}
																													else
																													{
																														if ( StringUtil.StrCmp(A341AutTypePropId, "Token-HeaderAuthenticationMethod") == 0 )
																														{
																															// This cursor runs after the first one, so when both
																															// carry this id the assignment made here is the one
																															// kept.
																															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authentication_method = (short)(NumberUtil.Val( A343AutTypePropValue, "."));
																														}
																														else
																														{
																															if ( StringUtil.StrCmp(A341AutTypePropId, "Token-HeaderAuthenticationRealm") == 0 )
																															{
																																AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authentication_realm = StringUtil.Trim( A343AutTypePropValue);
																															}
																															else
																															{
																																if ( StringUtil.StrCmp(A341AutTypePropId, "Token-AdditionalParameters") == 0 )
																																{
																																	AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Additionalparameters = StringUtil.Trim( A343AutTypePropValue);
																																}
																																else
																																{
																																	if ( StringUtil.StrCmp(A341AutTypePropId, "Token-Parameters") == 0 )
																																	{
																																		AV39TokenIncludeParameters = StringUtil.Trim( A343AutTypePropValue);
																																	}
																																	else
																																	{
																																		// Two spellings of the id are accepted, the full one
																																		// and one shorter by its last letter; both set the
																																		// same flag.
																																		if ( ( StringUtil.StrCmp(A341AutTypePropId, "Token-AutovalidateExternalTokenAndRefresh") == 0 ) || ( StringUtil.StrCmp(A341AutTypePropId, "Token-AutovalidateExternalTokenAndRefres") == 0 ) )
																																		{
																																			AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Autovalidateexternaltokenandrefresh = BooleanUtil.Val( StringUtil.Trim( A343AutTypePropValue));
																																		}
																																		else
																																		{
																																			if ( StringUtil.StrCmp(A341AutTypePropId, "Token-RefreshToken_URL") == 0 )
																																			{
																																				AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Refreshtoken_url = StringUtil.Trim( A343AutTypePropValue);
																																			}
																																			else
																																			{
																																				if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfo-URL") == 0 )
																																				{
																																					AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Url = StringUtil.Trim( A343AutTypePropValue);
																																				}
																																				else
																																				{
																																					if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfo-Method") == 0 )
																																					{
																																						AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Method = A343AutTypePropValue;
																																					}
																																					else
																																					{
																																						if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfo-AdditionalParameters") == 0 )
																																						{
																																							AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Additionalparameters = StringUtil.Trim( A343AutTypePropValue);
																																						}
																																						else
																																						{
																																							if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfo-Parameters") == 0 )
																																							{
																																								AV40UserInfoIncludeParameters = StringUtil.Trim( A343AutTypePropValue);
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
														pr_default.readNext(11);
													}
													pr_default.close(11);
													// Each include flag is recomputed only when its
													// parameter name is non-blank, and is true when that
													// name occurs anywhere in the matching list.
													// StringSearch finds substrings from position 1, so
													// a name inside a longer listed name also counts:
													// name scope matches a list holding openid_scope.
													if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_name)) )
													{
														if ( StringUtil.StringSearch( AV38AuthorizeIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_name, 1) > 0 )
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_include = true;
														}
														else
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_include = false;
														}
													}
													if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name)) )
													{
														if ( StringUtil.StringSearch( AV38AuthorizeIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name, 1) > 0 )
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_include = true;
														}
														else
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_include = false;
														}
													}
													if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_name)) )
													{
														if ( StringUtil.StringSearch( AV38AuthorizeIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_name, 1) > 0 )
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_include = true;
														}
														else
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_include = false;
														}
													}
													if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientid_name)) )
													{
														if ( StringUtil.StringSearch( AV38AuthorizeIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientid_name, 1) > 0 )
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientid_include = true;
														}
														else
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientid_include = false;
														}
													}
													if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientsecret_name)) )
													{
														if ( StringUtil.StringSearch( AV38AuthorizeIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientsecret_name, 1) > 0 )
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientsecret_include = true;
														}
														else
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientsecret_include = false;
														}
													}
													if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Redirecturl_name)) )
													{
														if ( StringUtil.StringSearch( AV38AuthorizeIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Redirecturl_name, 1) > 0 )
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Redirecturl_include = true;
														}
														else
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Redirecturl_include = false;
														}
													}
													// These two token flags are always recomputed and
													// depend on fixed words in the Token-Parameters list
													// rather than on a stored name.
													if ( StringUtil.StringSearch( AV39TokenIncludeParameters, "HeaderAuthentication", 1) > 0 )
													{
														AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authentication_include = true;
													}
													else
													{
														AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authentication_include = false;
													}
													if ( StringUtil.StringSearch( AV39TokenIncludeParameters, "AuthorizationBasic", 1) > 0 )
													{
														AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authorizationbasic_include = true;
													}
													else
													{
														AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authorizationbasic_include = false;
													}
													if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name)) )
													{
														if ( StringUtil.StringSearch( AV39TokenIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name, 1) > 0 )
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_include = true;
														}
														else
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_include = false;
														}
													}
													// The token request's access code flag uses the name
													// stored for the authorize response access code,
													// searched in the token list.
													if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name)) )
													{
														if ( StringUtil.StringSearch( AV39TokenIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name, 1) > 0 )
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Accesscode_include = true;
														}
														else
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Accesscode_include = false;
														}
													}
													if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientid_name)) )
													{
														if ( StringUtil.StringSearch( AV39TokenIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientid_name, 1) > 0 )
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientid_include = true;
														}
														else
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientid_include = false;
														}
													}
													if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientsecret_name)) )
													{
														if ( StringUtil.StringSearch( AV39TokenIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientsecret_name, 1) > 0 )
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientsecret_include = true;
														}
														else
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientsecret_include = false;
														}
													}
													if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Redirecturl_name)) )
													{
														if ( StringUtil.StringSearch( AV39TokenIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Redirecturl_name, 1) > 0 )
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Redirecturl_include = true;
														}
														else
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Redirecturl_include = false;
														}
													}
													// The user-info flags reuse names from the token
													// response and the client settings, searched in the
													// UserInfo-Parameters list.
													if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name)) )
													{
														if ( StringUtil.StringSearch( AV40UserInfoIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name, 1) > 0 )
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_include = true;
														}
														else
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_include = false;
														}
													}
													if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientid_name)) )
													{
														if ( StringUtil.StringSearch( AV40UserInfoIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientid_name, 1) > 0 )
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_include = true;
														}
														else
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_include = false;
														}
													}
													if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientsecret_name)) )
													{
														if ( StringUtil.StringSearch( AV40UserInfoIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Clientsecret_name, 1) > 0 )
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_include = true;
														}
														else
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_include = false;
														}
													}
													if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name)) )
													{
														if ( StringUtil.StringSearch( AV40UserInfoIncludeParameters, AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name, 1) > 0 )
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Userid_include = true;
														}
														else
														{
															AV29RepositoryAuth.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Userid_include = false;
														}
													}
												}
												else
												{
													// OTP starts as a second-factor method: username
													// needed, no password, no redirect, and not usable
													// as the first factor unless its
													// UseForFirstFactorAuthentication row reads "1" or
													// "true".
													if ( StringUtil.StrCmp(AV29RepositoryAuth.gxTpr_Type, "OTP") == 0 )
													{
														AV29RepositoryAuth.gxTpr_Isotp = true;
														AV29RepositoryAuth.gxTpr_Needusername = true;
														AV29RepositoryAuth.gxTpr_Needuserpassword = false;
														AV29RepositoryAuth.gxTpr_Redirtoauthenticate = false;
														AV29RepositoryAuth.gxTpr_Useforfirstfactorauthentication = false;
														/* Using cursor P00CL14 */
														pr_default.execute(12, new Object[] {A1RepId, AV29RepositoryAuth.gxTpr_Name, AV25RepAutTypePropToken});
														while ( (pr_default.getStatus(12) != 101) )
														{
															A752AutTypePropToken = P00CL14_A752AutTypePropToken[0];
															A344AutTypeName = P00CL14_A344AutTypeName[0];
															A341AutTypePropId = P00CL14_A341AutTypePropId[0];
															A343AutTypePropValue = P00CL14_A343AutTypePropValue[0];
															n343AutTypePropValue = P00CL14_n343AutTypePropValue[0];
															if ( StringUtil.StrCmp(A341AutTypePropId, "SmallImageName") == 0 )
															{
																AV29RepositoryAuth.gxTpr_Smallimagename = StringUtil.Trim( A343AutTypePropValue);
															}
															else
															{
																if ( StringUtil.StrCmp(A341AutTypePropId, "BigImageName") == 0 )
																{
																	AV29RepositoryAuth.gxTpr_Bigimagename = StringUtil.Trim( A343AutTypePropValue);
																}
																else
																{
																	if ( StringUtil.StrCmp(A341AutTypePropId, "Impersonate") == 0 )
																	{
																		AV29RepositoryAuth.gxTpr_Impersonate = StringUtil.Trim( A343AutTypePropValue);
																	}
																	else
																	{
																		if ( StringUtil.StrCmp(A341AutTypePropId, "UseForFirstFactorAuthentication") == 0 )
																		{
																			if ( ( StringUtil.StrCmp(StringUtil.Trim( A343AutTypePropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A343AutTypePropValue)), "true") == 0 ) )
																			{
																				AV29RepositoryAuth.gxTpr_Useforfirstfactorauthentication = true;
																			}
																		}
																		else
																		{
																			if ( StringUtil.StrCmp(A341AutTypePropId, "EventValidUser") == 0 )
																			{
																				AV29RepositoryAuth.gxTpr_Otp.gxTpr_Eventvaliduser = StringUtil.Trim( A343AutTypePropValue);
																			}
																			else
																			{
																				if ( StringUtil.StrCmp(A341AutTypePropId, "GenerationType") == 0 )
																				{
																					AV29RepositoryAuth.gxTpr_Otp.gxTpr_Generationtype = StringUtil.Trim( A343AutTypePropValue);
																					// IsTotp is set only for the exact lower-case value
																					// totp, so "TOTP" leaves it false.
																					if ( StringUtil.StrCmp(AV29RepositoryAuth.gxTpr_Otp.gxTpr_Generationtype, "totp") == 0 )
																					{
																						AV29RepositoryAuth.gxTpr_Istotp = true;
																					}
																				}
																				else
																				{
																					if ( StringUtil.StrCmp(A341AutTypePropId, "GenerationType_CustomEventGenerateCode") == 0 )
																					{
																						AV29RepositoryAuth.gxTpr_Otp.gxTpr_Generationtype_customeventgeneratecode = StringUtil.Trim( A343AutTypePropValue);
																					}
																					else
																					{
																						if ( StringUtil.StrCmp(A341AutTypePropId, "CodeExpirationTimeout") == 0 )
																						{
																							// Timeouts and unlock time are parsed as numbers and
																							// cast to int; the counters and code length are
																							// narrowed to short.
																							AV29RepositoryAuth.gxTpr_Otp.gxTpr_Codeexpirationtimeout = (int)(NumberUtil.Val( A343AutTypePropValue, "."));
																						}
																						else
																						{
																							if ( StringUtil.StrCmp(A341AutTypePropId, "MaximumDailyNumberCodes") == 0 )
																							{
																								AV29RepositoryAuth.gxTpr_Otp.gxTpr_Maximumdailynumbercodes = (short)(NumberUtil.Val( A343AutTypePropValue, "."));
																							}
																							else
																							{
																								if ( StringUtil.StrCmp(A341AutTypePropId, "AutogeneratedCodeLength") == 0 )
																								{
																									AV29RepositoryAuth.gxTpr_Otp.gxTpr_Autogeneratedcodelength = (short)(NumberUtil.Val( A343AutTypePropValue, "."));
																								}
																								else
																								{
																									if ( StringUtil.StrCmp(A341AutTypePropId, "GenerateCodeOnlyNumbers") == 0 )
																									{
																										if ( ( StringUtil.StrCmp(StringUtil.Trim( A343AutTypePropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A343AutTypePropValue)), "true") == 0 ) )
																										{
																											AV29RepositoryAuth.gxTpr_Otp.gxTpr_Generatecodeonlynumbers = true;
																										}
																									}
																									else
																									{
																										if ( StringUtil.StrCmp(A341AutTypePropId, "NumberUnsuccessfulRetriesToLockOTP") == 0 )
																										{
																											AV29RepositoryAuth.gxTpr_Otp.gxTpr_Numberunsuccessfulretriestolockotp = (short)(NumberUtil.Val( A343AutTypePropValue, "."));
																										}
																										else
																										{
																											if ( StringUtil.StrCmp(A341AutTypePropId, "NumberUnsuccessfulRetriesToBlockUserBasedOfOTPLocks") == 0 )
																											{
																												AV29RepositoryAuth.gxTpr_Otp.gxTpr_Numberunsuccessfulretriestoblockuserbasedofotplocks = (short)(NumberUtil.Val( A343AutTypePropValue, "."));
																											}
																											else
																											{
																												if ( StringUtil.StrCmp(A341AutTypePropId, "AutomaticOTPUnlockTime") == 0 )
																												{
																													AV29RepositoryAuth.gxTpr_Otp.gxTpr_Automaticotpunlocktime = (int)(NumberUtil.Val( A343AutTypePropValue, "."));
																												}
																												else
																												{
																													if ( StringUtil.StrCmp(A341AutTypePropId, "EventSendCode") == 0 )
																													{
																														AV29RepositoryAuth.gxTpr_Otp.gxTpr_Eventsendcode = StringUtil.Trim( A343AutTypePropValue);
																													}
																													else
																													{
																														if ( StringUtil.StrCmp(A341AutTypePropId, "MailMessageSubject") == 0 )
																														{
																															AV29RepositoryAuth.gxTpr_Otp.gxTpr_Mailmessagesubject = StringUtil.Trim( A343AutTypePropValue);
																														}
																														else
																														{
																															if ( StringUtil.StrCmp(A341AutTypePropId, "MailMessageBodyHTML") == 0 )
																															{
																																AV29RepositoryAuth.gxTpr_Otp.gxTpr_Mailmessagebodyhtml = StringUtil.Trim( A343AutTypePropValue);
																															}
																															else
																															{
																																if ( StringUtil.StrCmp(A341AutTypePropId, "EventValidateCode") == 0 )
																																{
																																	AV29RepositoryAuth.gxTpr_Otp.gxTpr_Eventvalidatecode = StringUtil.Trim( A343AutTypePropValue);
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
															pr_default.readNext(12);
														}
														pr_default.close(12);
														if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Apple.gxTpr_Versionpath)) )
														{
															AV29RepositoryAuth.gxTpr_Apple.gxTpr_Versionpath = "";
														}
													}
													else
													{
														// Saml20: redirect login read with two cursors. The
														// first fills the SAML block, parsing ForceAuthn,
														// isRedirectBinding and DisableSingleLogout with
														// BooleanUtil.Val; the second maps user-info field
														// names from the token column, as the Oauth20
														// user-info rows do.
														if ( StringUtil.StrCmp(AV29RepositoryAuth.gxTpr_Type, "Saml20") == 0 )
														{
															AV29RepositoryAuth.gxTpr_Needusername = false;
															AV29RepositoryAuth.gxTpr_Needuserpassword = false;
															AV29RepositoryAuth.gxTpr_Redirtoauthenticate = true;
															AV29RepositoryAuth.gxTpr_Useforfirstfactorauthentication = true;
															/* Using cursor P00CL15 */
															pr_default.execute(13, new Object[] {A1RepId, AV29RepositoryAuth.gxTpr_Name, AV25RepAutTypePropToken});
															while ( (pr_default.getStatus(13) != 101) )
															{
																A752AutTypePropToken = P00CL15_A752AutTypePropToken[0];
																A344AutTypeName = P00CL15_A344AutTypeName[0];
																A341AutTypePropId = P00CL15_A341AutTypePropId[0];
																A343AutTypePropValue = P00CL15_A343AutTypePropValue[0];
																n343AutTypePropValue = P00CL15_n343AutTypePropValue[0];
																if ( StringUtil.StrCmp(A341AutTypePropId, "SmallImageName") == 0 )
																{
																	AV29RepositoryAuth.gxTpr_Smallimagename = StringUtil.Trim( A343AutTypePropValue);
																}
																else
																{
																	if ( StringUtil.StrCmp(A341AutTypePropId, "BigImageName") == 0 )
																	{
																		AV29RepositoryAuth.gxTpr_Bigimagename = StringUtil.Trim( A343AutTypePropValue);
																	}
																	else
																	{
																		if ( StringUtil.StrCmp(A341AutTypePropId, "Impersonate") == 0 )
																		{
																			AV29RepositoryAuth.gxTpr_Impersonate = StringUtil.Trim( A343AutTypePropValue);
																		}
																		else
																		{
																			if ( StringUtil.StrCmp(A341AutTypePropId, "IdentityProviderEntityId") == 0 )
																			{
																				AV29RepositoryAuth.gxTpr_Saml.gxTpr_Identityproviderentityid = StringUtil.Trim( A343AutTypePropValue);
																			}
																			else
																			{
																				if ( StringUtil.StrCmp(A341AutTypePropId, "ServiceProviderEntityId") == 0 )
																				{
																					AV29RepositoryAuth.gxTpr_Saml.gxTpr_Serviceproviderentityid = StringUtil.Trim( A343AutTypePropValue);
																				}
																				else
																				{
																					if ( StringUtil.StrCmp(A341AutTypePropId, "LocalSiteURL") == 0 )
																					{
																						AV29RepositoryAuth.gxTpr_Saml.gxTpr_Localsiteurl = StringUtil.Trim( A343AutTypePropValue);
																					}
																					else
																					{
																						if ( StringUtil.StrCmp(A341AutTypePropId, "SamlEndpointLocation") == 0 )
																						{
																							AV29RepositoryAuth.gxTpr_Saml.gxTpr_Samlendpointlocation = StringUtil.Trim( A343AutTypePropValue);
																						}
																						else
																						{
																							if ( StringUtil.StrCmp(A341AutTypePropId, "SingleLogoutEndpoint") == 0 )
																							{
																								AV29RepositoryAuth.gxTpr_Saml.gxTpr_Singlelogoutendpoint = StringUtil.Trim( A343AutTypePropValue);
																							}
																							else
																							{
																								if ( StringUtil.StrCmp(A341AutTypePropId, "KeyStPathCredential") == 0 )
																								{
																									AV29RepositoryAuth.gxTpr_Saml.gxTpr_Keystpathcredential = StringUtil.Trim( A343AutTypePropValue);
																								}
																								else
																								{
																									if ( StringUtil.StrCmp(A341AutTypePropId, "KeyStPwdCredential") == 0 )
																									{
																										AV29RepositoryAuth.gxTpr_Saml.gxTpr_Keystpwdcredential = StringUtil.Trim( A343AutTypePropValue);
																									}
																									else
																									{
																										if ( StringUtil.StrCmp(A341AutTypePropId, "KeyAliasCredential") == 0 )
																										{
																											AV29RepositoryAuth.gxTpr_Saml.gxTpr_Keyaliascredential = StringUtil.Trim( A343AutTypePropValue);
																										}
																										else
																										{
																											if ( StringUtil.StrCmp(A341AutTypePropId, "KeyStoreCredential") == 0 )
																											{
																												AV29RepositoryAuth.gxTpr_Saml.gxTpr_Keystorecredential = StringUtil.Trim( A343AutTypePropValue);
																											}
																											else
																											{
																												if ( StringUtil.StrCmp(A341AutTypePropId, "KeyStoreFilePathTrustCred") == 0 )
																												{
																													AV29RepositoryAuth.gxTpr_Saml.gxTpr_Keystorefilepathtrustcred = StringUtil.Trim( A343AutTypePropValue);
																												}
																												else
																												{
																													if ( StringUtil.StrCmp(A341AutTypePropId, "KeyStorePwdTrustCred") == 0 )
																													{
																														AV29RepositoryAuth.gxTpr_Saml.gxTpr_Keystorepwdtrustcred = StringUtil.Trim( A343AutTypePropValue);
																													}
																													else
																													{
																														if ( StringUtil.StrCmp(A341AutTypePropId, "KeyAliasTrustCred") == 0 )
																														{
																															AV29RepositoryAuth.gxTpr_Saml.gxTpr_Keyaliastrustcred = StringUtil.Trim( A343AutTypePropValue);
																														}
																														else
																														{
																															if ( StringUtil.StrCmp(A341AutTypePropId, "KeyStoreTrustCred") == 0 )
																															{
																																AV29RepositoryAuth.gxTpr_Saml.gxTpr_Keystoretrustcred = StringUtil.Trim( A343AutTypePropValue);
																															}
																															else
																															{
																																if ( StringUtil.StrCmp(A341AutTypePropId, "CriteriaKey") == 0 )
																																{
																																	AV29RepositoryAuth.gxTpr_Saml.gxTpr_Criteriakey = StringUtil.Trim( A343AutTypePropValue);
																																}
																																else
																																{
																																	if ( StringUtil.StrCmp(A341AutTypePropId, "AuthnContext") == 0 )
																																	{
																																		AV29RepositoryAuth.gxTpr_Saml.gxTpr_Authncontext = StringUtil.Trim( A343AutTypePropValue);
																																	}
																																	else
																																	{
																																		if ( StringUtil.StrCmp(A341AutTypePropId, "ForceAuthn") == 0 )
																																		{
																																			AV29RepositoryAuth.gxTpr_Saml.gxTpr_Forceauthn = BooleanUtil.Val( StringUtil.Trim( A343AutTypePropValue));
																																		}
																																		else
																																		{
																																			if ( StringUtil.StrCmp(A341AutTypePropId, "isRedirectBinding") == 0 )
																																			{
																																				AV29RepositoryAuth.gxTpr_Saml.gxTpr_Isredirectbinding = BooleanUtil.Val( StringUtil.Trim( A343AutTypePropValue));
																																			}
																																			else
																																			{
																																				if ( StringUtil.StrCmp(A341AutTypePropId, "NameIDPolicyFormat") == 0 )
																																				{
																																					AV29RepositoryAuth.gxTpr_Saml.gxTpr_Nameidpolicyformat = StringUtil.Trim( A343AutTypePropValue);
																																				}
																																				else
																																				{
																																					if ( StringUtil.StrCmp(A341AutTypePropId, "DisableSingleLogout") == 0 )
																																					{
																																						AV29RepositoryAuth.gxTpr_Saml.gxTpr_Disablesinglelogout = BooleanUtil.Val( StringUtil.Trim( A343AutTypePropValue));
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
																pr_default.readNext(13);
															}
															pr_default.close(13);
															/* Using cursor P00CL16 */
															pr_default.execute(14, new Object[] {A1RepId, AV29RepositoryAuth.gxTpr_Name, AV25RepAutTypePropToken});
															while ( (pr_default.getStatus(14) != 101) )
															{
																A752AutTypePropToken = P00CL16_A752AutTypePropToken[0];
																A344AutTypeName = P00CL16_A344AutTypeName[0];
																A341AutTypePropId = P00CL16_A341AutTypePropId[0];
																A343AutTypePropValue = P00CL16_A343AutTypePropValue[0];
																n343AutTypePropValue = P00CL16_n343AutTypePropValue[0];
																if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserExternalId") == 0 )
																{
																	// Here the token column holds the attribute name;
																	// the value column is read only for the last-name
																	// flag and for the gender and user-property rows.
																	AV29RepositoryAuth.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name = StringUtil.Trim( A752AutTypePropToken);
																}
																else
																{
																	if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserEmail") == 0 )
																	{
																		AV29RepositoryAuth.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuseremail_name = StringUtil.Trim( A752AutTypePropToken);
																	}
																	else
																	{
																		if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserName") == 0 )
																		{
																			AV29RepositoryAuth.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseusername_name = StringUtil.Trim( A752AutTypePropToken);
																		}
																		else
																		{
																			if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserFirstName") == 0 )
																			{
																				AV29RepositoryAuth.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name = StringUtil.Trim( A752AutTypePropToken);
																			}
																			else
																			{
																				if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserLastName") == 0 )
																				{
																					AV29RepositoryAuth.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic = BooleanUtil.Val( StringUtil.Trim( A343AutTypePropValue));
																					if ( AV29RepositoryAuth.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic )
																					{
																						AV29RepositoryAuth.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserlastname_name = "";
																					}
																					else
																					{
																						AV29RepositoryAuth.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserlastname_name = StringUtil.Trim( A752AutTypePropToken);
																					}
																				}
																				else
																				{
																					if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserGender") == 0 )
																					{
																						AV29RepositoryAuth.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseusergender_name = StringUtil.Trim( A752AutTypePropToken);
																						AV29RepositoryAuth.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseusergender_values = StringUtil.Trim( A343AutTypePropValue);
																					}
																					else
																					{
																						if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserBirthday") == 0 )
																						{
																							AV29RepositoryAuth.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name = StringUtil.Trim( A752AutTypePropToken);
																						}
																						else
																						{
																							if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserURLImage") == 0 )
																							{
																								AV29RepositoryAuth.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name = StringUtil.Trim( A752AutTypePropToken);
																							}
																							else
																							{
																								if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserURLProfile") == 0 )
																								{
																									AV29RepositoryAuth.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name = StringUtil.Trim( A752AutTypePropToken);
																								}
																								else
																								{
																									if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserLanguage") == 0 )
																									{
																										AV29RepositoryAuth.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name = StringUtil.Trim( A752AutTypePropToken);
																									}
																									else
																									{
																										if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserTimeZone") == 0 )
																										{
																											AV29RepositoryAuth.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseusertimezone_name = StringUtil.Trim( A752AutTypePropToken);
																										}
																										else
																										{
																											if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-ErrorDescription") == 0 )
																											{
																												AV29RepositoryAuth.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseerrordescription_name = StringUtil.Trim( A752AutTypePropToken);
																											}
																											else
																											{
																												if ( StringUtil.StrCmp(A341AutTypePropId, "UserInfoRes-UserProperty") == 0 )
																												{
																													AV43PropertySimpleSDT = new SdtPropertySimpleSDT(context);
																													AV43PropertySimpleSDT.gxTpr_Id = StringUtil.Trim( StringUtil.Lower( A752AutTypePropToken));
																													AV43PropertySimpleSDT.gxTpr_Value = StringUtil.Trim( A343AutTypePropValue);
																													AV29RepositoryAuth.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserproperties.Add(AV43PropertySimpleSDT, 0);
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
																pr_default.readNext(14);
															}
															pr_default.close(14);
														}
														else
														{
															// Twitter: redirect login. Consumer key, secret and
															// callback come from its rows, and a version path
															// still blank after them becomes 1.1.
															if ( StringUtil.StrCmp(AV29RepositoryAuth.gxTpr_Type, "Twitter") == 0 )
															{
																AV29RepositoryAuth.gxTpr_Needusername = false;
																AV29RepositoryAuth.gxTpr_Needuserpassword = false;
																AV29RepositoryAuth.gxTpr_Redirtoauthenticate = true;
																AV29RepositoryAuth.gxTpr_Useforfirstfactorauthentication = true;
																/* Using cursor P00CL17 */
																pr_default.execute(15, new Object[] {A1RepId, AV29RepositoryAuth.gxTpr_Name, AV25RepAutTypePropToken});
																while ( (pr_default.getStatus(15) != 101) )
																{
																	A752AutTypePropToken = P00CL17_A752AutTypePropToken[0];
																	A344AutTypeName = P00CL17_A344AutTypeName[0];
																	A341AutTypePropId = P00CL17_A341AutTypePropId[0];
																	A343AutTypePropValue = P00CL17_A343AutTypePropValue[0];
																	n343AutTypePropValue = P00CL17_n343AutTypePropValue[0];
																	if ( StringUtil.StrCmp(A341AutTypePropId, "SmallImageName") == 0 )
																	{
																		AV29RepositoryAuth.gxTpr_Smallimagename = StringUtil.Trim( A343AutTypePropValue);
																	}
																	else
																	{
																		if ( StringUtil.StrCmp(A341AutTypePropId, "BigImageName") == 0 )
																		{
																			AV29RepositoryAuth.gxTpr_Bigimagename = StringUtil.Trim( A343AutTypePropValue);
																		}
																		else
																		{
																			if ( StringUtil.StrCmp(A341AutTypePropId, "Impersonate") == 0 )
																			{
																				AV29RepositoryAuth.gxTpr_Impersonate = StringUtil.Trim( A343AutTypePropValue);
																			}
																			else
																			{
																				if ( StringUtil.StrCmp(A341AutTypePropId, "ConsumerKey") == 0 )
																				{
																					AV29RepositoryAuth.gxTpr_Twitter.gxTpr_Consumerkey = StringUtil.Trim( A343AutTypePropValue);
																				}
																				else
																				{
																					if ( StringUtil.StrCmp(A341AutTypePropId, "ConsumerSecret") == 0 )
																					{
																						AV29RepositoryAuth.gxTpr_Twitter.gxTpr_Consumersecret = StringUtil.Trim( A343AutTypePropValue);
																					}
																					else
																					{
																						if ( StringUtil.StrCmp(A341AutTypePropId, "CallbackURL") == 0 )
																						{
																							AV29RepositoryAuth.gxTpr_Twitter.gxTpr_Callbackurl = StringUtil.Trim( A343AutTypePropValue);
																						}
																						else
																						{
																							if ( StringUtil.StrCmp(A341AutTypePropId, "AdditionalScope") == 0 )
																							{
																								AV29RepositoryAuth.gxTpr_Twitter.gxTpr_Additionalscope = StringUtil.Trim( A343AutTypePropValue);
																							}
																							else
																							{
																								if ( StringUtil.StrCmp(A341AutTypePropId, "VersionPath") == 0 )
																								{
																									AV29RepositoryAuth.gxTpr_Twitter.gxTpr_Versionpath = StringUtil.Trim( A343AutTypePropValue);
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																	pr_default.readNext(15);
																}
																pr_default.close(15);
																if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Twitter.gxTpr_Versionpath)) )
																{
																	AV29RepositoryAuth.gxTpr_Twitter.gxTpr_Versionpath = "1.1";
																}
															}
															else
															{
																// WeChat: redirect login built like Facebook; a
																// version path still blank after its rows becomes
																// sns.
																if ( StringUtil.StrCmp(AV29RepositoryAuth.gxTpr_Type, "WeChat") == 0 )
																{
																	AV29RepositoryAuth.gxTpr_Needusername = false;
																	AV29RepositoryAuth.gxTpr_Needuserpassword = false;
																	AV29RepositoryAuth.gxTpr_Redirtoauthenticate = true;
																	AV29RepositoryAuth.gxTpr_Useforfirstfactorauthentication = true;
																	/* Using cursor P00CL18 */
																	pr_default.execute(16, new Object[] {A1RepId, AV29RepositoryAuth.gxTpr_Name, AV25RepAutTypePropToken});
																	while ( (pr_default.getStatus(16) != 101) )
																	{
																		A752AutTypePropToken = P00CL18_A752AutTypePropToken[0];
																		A344AutTypeName = P00CL18_A344AutTypeName[0];
																		A341AutTypePropId = P00CL18_A341AutTypePropId[0];
																		A343AutTypePropValue = P00CL18_A343AutTypePropValue[0];
																		n343AutTypePropValue = P00CL18_n343AutTypePropValue[0];
																		if ( StringUtil.StrCmp(A341AutTypePropId, "SmallImageName") == 0 )
																		{
																			AV29RepositoryAuth.gxTpr_Smallimagename = StringUtil.Trim( A343AutTypePropValue);
																		}
																		else
																		{
																			if ( StringUtil.StrCmp(A341AutTypePropId, "BigImageName") == 0 )
																			{
																				AV29RepositoryAuth.gxTpr_Bigimagename = StringUtil.Trim( A343AutTypePropValue);
																			}
																			else
																			{
																				if ( StringUtil.StrCmp(A341AutTypePropId, "Impersonate") == 0 )
																				{
																					AV29RepositoryAuth.gxTpr_Impersonate = StringUtil.Trim( A343AutTypePropValue);
																				}
																				else
																				{
																					if ( StringUtil.StrCmp(A341AutTypePropId, "ClientId") == 0 )
																					{
																						AV29RepositoryAuth.gxTpr_Wechat.gxTpr_Clientid = StringUtil.Trim( A343AutTypePropValue);
																					}
																					else
																					{
																						if ( StringUtil.StrCmp(A341AutTypePropId, "ClientSecret") == 0 )
																						{
																							AV29RepositoryAuth.gxTpr_Wechat.gxTpr_Clientsecret = StringUtil.Trim( A343AutTypePropValue);
																						}
																						else
																						{
																							if ( StringUtil.StrCmp(A341AutTypePropId, "SiteURL") == 0 )
																							{
																								AV29RepositoryAuth.gxTpr_Wechat.gxTpr_Siteurl = StringUtil.Trim( A343AutTypePropValue);
																							}
																							else
																							{
																								if ( StringUtil.StrCmp(A341AutTypePropId, "AdditionalScope") == 0 )
																								{
																									AV29RepositoryAuth.gxTpr_Wechat.gxTpr_Additionalscope = StringUtil.Trim( A343AutTypePropValue);
																								}
																								else
																								{
																									if ( StringUtil.StrCmp(A341AutTypePropId, "VersionPath") == 0 )
																									{
																										AV29RepositoryAuth.gxTpr_Wechat.gxTpr_Versionpath = StringUtil.Trim( A343AutTypePropValue);
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																		pr_default.readNext(16);
																	}
																	pr_default.close(16);
																	if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29RepositoryAuth.gxTpr_Wechat.gxTpr_Versionpath)) )
																	{
																		AV29RepositoryAuth.gxTpr_Wechat.gxTpr_Versionpath = "sns";
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
					}
					// The entry is added only while still OK. For the types that run S124 this
					// drops the entry when two-factor is enabled but its second-factor type name
					// is blank or not found in the repository.
					if ( AV48isAuthenticationTYpeOK )
					{
						// The local is pointed at the repository's own Authentications collection
						// before each add, so entries accumulate there in cursor order.
						AV9Auths = AV12CacheRepository.gxTpr_Authentications;
						AV9Auths.Add(AV29RepositoryAuth, 0);
					}
				}
				pr_default.readNext(2);
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Requires a non-blank anonymous user GUID that cursor 17 finds together with the
		/// repository id. When the GUID is blank or no row comes back, it adds error 22, replaces
		/// the result with a blank repository and sets returnInSub so executePrivate stops. Only
		/// the first row matters, and AV68GXLvl1177 records whether one existed.
		/// </summary>
		protected void S131( )
		{
			/* 'CHECKANONYMOUSUSER' Routine */
			returnInSub = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12CacheRepository.gxTpr_Anonymoususerguid)) )
			{
				AV68GXLvl1177 = 0;
				/* Using cursor P00CL19 */
				pr_default.execute(17, new Object[] {AV12CacheRepository.gxTpr_Anonymoususerguid, AV12CacheRepository.gxTpr_Id});
				while ( (pr_default.getStatus(17) != 101) )
				{
					A286UserGUID = P00CL19_A286UserGUID[0];
					A1RepId = P00CL19_A1RepId[0];
					AV68GXLvl1177 = 1;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(17);
				// The not-found and blank-GUID cases produce the same error 22 with the plain
				// message text, without format arguments.
				if ( AV68GXLvl1177 == 0 )
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 22;
					AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
					AV15Errors.Add(AV14Error, 0);
					AV12CacheRepository = new SdtCacheRepository(context) ;
					returnInSub = true;
					if (true) return;
				}
			}
			else
			{
				AV14Error = new SdtErrorSDT(context);
				AV14Error.gxTpr_Code = 22;
				AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
				AV15Errors.Add(AV14Error, 0);
				AV12CacheRepository = new SdtCacheRepository(context) ;
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Appends one CacheConnectionSrv per connection row of the repository id (cursor 18),
		/// copying name, user, key, language and the challenge server, date, expiry and text, all
		/// in cursor order.
		/// </summary>
		protected void S141( )
		{
			/* 'REPOSITORYCONNECTIONSSRVFORCHALLENGE' Routine */
			returnInSub = false;
			/* Using cursor P00CL20 */
			pr_default.execute(18, new Object[] {AV12CacheRepository.gxTpr_Id});
			while ( (pr_default.getStatus(18) != 101) )
			{
				A1RepId = P00CL20_A1RepId[0];
				A261RepConName = P00CL20_A261RepConName[0];
				A307RepConUser = P00CL20_A307RepConUser[0];
				A264RepConKey = P00CL20_A264RepConKey[0];
				A290RepConPwd = P00CL20_A290RepConPwd[0];
				A776RepConLng = P00CL20_A776RepConLng[0];
				A295RepConSrvSpecify = P00CL20_A295RepConSrvSpecify[0];
				A306RepConChaExpire = P00CL20_A306RepConChaExpire[0];
				A278RepConChaDate = P00CL20_A278RepConChaDate[0];
				n278RepConChaDate = P00CL20_n278RepConChaDate[0];
				A305RepConChaSrv = P00CL20_A305RepConChaSrv[0];
				n305RepConChaSrv = P00CL20_n305RepConChaSrv[0];
				A265RepConCha = P00CL20_A265RepConCha[0];
				n265RepConCha = P00CL20_n265RepConCha[0];
				AV35ConnectionSrv = new SdtCacheConnectionSrv(context);
				AV35ConnectionSrv.gxTpr_Name = StringUtil.Trim( A261RepConName);
				AV35ConnectionSrv.gxTpr_Username = StringUtil.Trim( A307RepConUser);
				// The stored password is decrypted with the repository key and encrypted again
				// with the connection's own key, which is also stored on the entry, so the cached
				// password is readable with that connection key rather than the repository key.
				AV35ConnectionSrv.gxTpr_Userpassword = StringUtil.Trim( Encrypt64( Decrypt64( A290RepConPwd, AV12CacheRepository.gxTpr_Key), A264RepConKey));
				AV35ConnectionSrv.gxTpr_Key = StringUtil.Trim( A264RepConKey);
				AV35ConnectionSrv.gxTpr_Language = StringUtil.Trim( A776RepConLng);
				AV35ConnectionSrv.gxTpr_Specifyserver = A295RepConSrvSpecify;
				AV35ConnectionSrv.gxTpr_Expire = (int)(A306RepConChaExpire);
				AV35ConnectionSrv.gxTpr_Date = A278RepConChaDate;
				AV35ConnectionSrv.gxTpr_Server = StringUtil.Trim( A305RepConChaSrv);
				AV35ConnectionSrv.gxTpr_Challenge = StringUtil.Trim( A265RepConCha);
				AV12CacheRepository.gxTpr_Connections.Add(AV35ConnectionSrv, 0);
				pr_default.readNext(18);
			}
			pr_default.close(18);
		}

		protected void S124( )
		{
			/* 'TWOFACTORAUTHENTICATION' Routine */
			returnInSub = false;
			// A fresh object on every call, so two-factor settings never carry over between
			// authentication types.
			AV46TwoFactorAuthenticationSDT = new SdtRepositoryTwoFactorAuthenticationSDT(context);
			/* Using cursor P00CL21 */
			pr_default.execute(19, new Object[] {AV12CacheRepository.gxTpr_Id, AV29RepositoryAuth.gxTpr_Name});
			// Rows are told apart by the token column, not by the property id.
			while ( (pr_default.getStatus(19) != 101) )
			{
				A341AutTypePropId = P00CL21_A341AutTypePropId[0];
				A344AutTypeName = P00CL21_A344AutTypeName[0];
				A1RepId = P00CL21_A1RepId[0];
				A752AutTypePropToken = P00CL21_A752AutTypePropToken[0];
				A343AutTypePropValue = P00CL21_A343AutTypePropValue[0];
				n343AutTypePropValue = P00CL21_n343AutTypePropValue[0];
				// When the Enable row is not "1" or "true" the loop stops at that row: rows after
				// it are not read, while rows the cursor returned before it were already applied.
				if ( StringUtil.StrCmp(A752AutTypePropToken, "Enable") == 0 )
				{
					if ( ( StringUtil.StrCmp(StringUtil.Trim( A343AutTypePropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A343AutTypePropValue)), "true") == 0 ) )
					{
						AV46TwoFactorAuthenticationSDT.gxTpr_Enable = true;
					}
					if ( ! AV46TwoFactorAuthenticationSDT.gxTpr_Enable )
					{
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
				}
				else
				{
					if ( StringUtil.StrCmp(A752AutTypePropToken, "AuthenticationTypeName") == 0 )
					{
						AV46TwoFactorAuthenticationSDT.gxTpr_Authenticationtypename = StringUtil.Trim( A343AutTypePropValue);
					}
					else
					{
						if ( StringUtil.StrCmp(A752AutTypePropToken, "FirstAuthenticationFactorExpiration") == 0 )
						{
							AV46TwoFactorAuthenticationSDT.gxTpr_Firstauthenticationfactorexpiration = (int)(NumberUtil.Val( A343AutTypePropValue, "."));
						}
						else
						{
							if ( StringUtil.StrCmp(A752AutTypePropToken, "ForceForAllUsers") == 0 )
							{
								if ( ( StringUtil.StrCmp(StringUtil.Trim( A343AutTypePropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A343AutTypePropValue)), "true") == 0 ) )
								{
									AV46TwoFactorAuthenticationSDT.gxTpr_Forceforallusers = true;
								}
							}
						}
					}
				}
				pr_default.readNext(19);
			}
			pr_default.close(19);
			// With two-factor on, a blank type name, or a name with no row in cursor 20, marks the
			// entry as not OK.
			if ( AV46TwoFactorAuthenticationSDT.gxTpr_Enable )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46TwoFactorAuthenticationSDT.gxTpr_Authenticationtypename)) )
				{
					AV71GXLvl1247 = 0;
					/* Using cursor P00CL22 */
					pr_default.execute(20, new Object[] {AV12CacheRepository.gxTpr_Id, AV46TwoFactorAuthenticationSDT.gxTpr_Authenticationtypename});
					// Cursor 20 looks up the second-factor type by repository id and name; only
					// its first row is used, and AV71GXLvl1247 records whether one was found.
					while ( (pr_default.getStatus(20) != 101) )
					{
						A344AutTypeName = P00CL22_A344AutTypeName[0];
						A1RepId = P00CL22_A1RepId[0];
						A357AutTypeIsEna = P00CL22_A357AutTypeIsEna[0];
						A340AutTypeType = P00CL22_A340AutTypeType[0];
						AV71GXLvl1247 = 1;
						AV46TwoFactorAuthenticationSDT.gxTpr_Authenticationtype = StringUtil.Trim( A340AutTypeType);
						// An OTP second-factor type starts as not TOTP; its generation type, read
						// below, decides.
						if ( StringUtil.StrCmp(AV46TwoFactorAuthenticationSDT.gxTpr_Authenticationtype, "OTP") == 0 )
						{
							AV46TwoFactorAuthenticationSDT.gxTpr_Istotp = false;
						}
						/* Using cursor P00CL23 */
						pr_default.execute(21, new Object[] {A1RepId, A344AutTypeName});
						// Cursor 21 reads that type's property rows. Only the first row returned
						// is examined, whatever its property id, and IsTotp turns true only when
						// its trimmed value is exactly totp.
						while ( (pr_default.getStatus(21) != 101) )
						{
							A752AutTypePropToken = P00CL23_A752AutTypePropToken[0];
							A341AutTypePropId = P00CL23_A341AutTypePropId[0];
							A343AutTypePropValue = P00CL23_A343AutTypePropValue[0];
							n343AutTypePropValue = P00CL23_n343AutTypePropValue[0];
							AV47GAMOTPGenerationType = StringUtil.Trim( A343AutTypePropValue);
							if ( StringUtil.StrCmp(AV47GAMOTPGenerationType, "totp") == 0 )
							{
								AV46TwoFactorAuthenticationSDT.gxTpr_Istotp = true;
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						pr_default.close(21);
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(20);
					if ( AV71GXLvl1247 == 0 )
					{
						AV48isAuthenticationTYpeOK = false;
					}
				}
				else
				{
					AV48isAuthenticationTYpeOK = false;
				}
			}
			// Attached on every call, also when two-factor is off, so each entry that runs S124
			// carries a two-factor object.
			AV29RepositoryAuth.gxTpr_Twofactorauthentication = AV46TwoFactorAuthenticationSDT;
		}

		/// <summary>
		/// Ends a run: it closes open cursors, closes the context's connections only when this
		/// instance created its own context, then calls ExitApp.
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
		/// Empty, since each cursor in this class is closed right after its loop, including on the
		/// early returns.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the result objects, blank row fields and a one-element buffer for each column of
		/// each cursor, then builds pr_default from them. The Object[][] lists the buffer groups in
		/// cursor order, so group n serves execute(n): execute(19) in S124 fills the P00CL21
		/// arrays, the twentieth group. Inside a group the arrays are filled in the order listed.
		/// </summary>
		public override void initialize( )
		{
			// Replaces the objects assigned in execute and executeSubmit, so these are the
			// instances that executePrivate fills.
			AV12CacheRepository = new SdtCacheRepository(context);
			AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			scmdbuf = "";
			// Each buffer holds one value; the provider overwrites index 0 for every row it
			// fetches.
			P00CL2_A285RepGUID = new string[] {""} ;
			P00CL2_A200RepVer = new string[] {""} ;
			P00CL2_A201RepUpg = new string[] {""} ;
			P00CL2_A1RepId = new int[1] ;
			P00CL2_A438RepNameSpace = new string[] {""} ;
			P00CL2_A446RepName = new string[] {""} ;
			P00CL2_A225RepDsc = new string[] {""} ;
			P00CL2_n225RepDsc = new bool[] {false} ;
			P00CL2_A202RepDefAutTypeName = new string[] {""} ;
			P00CL2_n202RepDefAutTypeName = new bool[] {false} ;
			P00CL2_A993RepUserIdentification = new string[] {""} ;
			P00CL2_A723RepUserTimeToUnblock = new int[1] ;
			P00CL2_A738RepUserEmailUnique = new bool[] {false} ;
			P00CL2_A908RepAllowOauthAccess = new bool[] {false} ;
			P00CL2_A206RepGenAud = new string[] {""} ;
			P00CL2_A282RepGenSesSta = new string[] {""} ;
			P00CL2_A204RepUserActType = new string[] {""} ;
			P00CL2_A205RepUserActTimeOut = new int[1] ;
			P00CL2_A308RepUserRemMeType = new string[] {""} ;
			P00CL2_A280RepUserRemMeTimeOut = new short[1] ;
			P00CL2_A501RepUserRecPwdKeyTimeOut = new int[1] ;
			P00CL2_A284RepUserChrMinLog = new short[1] ;
			P00CL2_A547RepUserAttLogLockUser = new short[1] ;
			P00CL2_A548RepUserAttLogLockSession = new short[1] ;
			P00CL2_A1038RepUserSessionCacheTimeout = new int[1] ;
			P00CL2_A722RepUserEmailSecAdm = new string[] {""} ;
			P00CL2_n722RepUserEmailSecAdm = new bool[] {false} ;
			P00CL2_A288RepCanRegUser = new bool[] {false} ;
			P00CL2_A309RepGiveAnoSes = new bool[] {false} ;
			P00CL2_A994RepKeepSesOnlyOriIP = new bool[] {false} ;
			P00CL2_A366RepAnoUserGUID = new string[] {""} ;
			P00CL2_n366RepAnoUserGUID = new bool[] {false} ;
			P00CL2_A367RepDefRoleId = new long[1] ;
			P00CL2_n367RepDefRoleId = new bool[] {false} ;
			P00CL2_A208RepDefSecPolId = new int[1] ;
			P00CL2_n208RepDefSecPolId = new bool[] {false} ;
			P00CL2_A519RepUserReqPwd = new bool[] {false} ;
			P00CL2_A520RepUserReqEmail = new bool[] {false} ;
			P00CL2_A521RepUserReqFirstName = new bool[] {false} ;
			P00CL2_A522RepUserReqLastName = new bool[] {false} ;
			P00CL2_A523RepUserReqBir = new bool[] {false} ;
			P00CL2_A524RepUserReqGen = new bool[] {false} ;
			P00CL2_A525RepUserReqPhone = new bool[] {false} ;
			P00CL2_A526RepUserReqAddress = new bool[] {false} ;
			P00CL2_A527RepUserReqCity = new bool[] {false} ;
			P00CL2_A528RepUserReqState = new bool[] {false} ;
			P00CL2_A529RepUserReqCountry = new bool[] {false} ;
			P00CL2_A530RepUserReqPostCode = new bool[] {false} ;
			P00CL2_A531RepUserReqLng = new bool[] {false} ;
			P00CL2_A532RepUserReqTimeZone = new bool[] {false} ;
			P00CL2_A533RepUserReqPhoto = new bool[] {false} ;
			A285RepGUID = "";
			A200RepVer = "";
			A201RepUpg = "";
			A438RepNameSpace = "";
			A446RepName = "";
			A225RepDsc = "";
			A202RepDefAutTypeName = "";
			A993RepUserIdentification = "";
			A206RepGenAud = "";
			A282RepGenSesSta = "";
			A204RepUserActType = "";
			A308RepUserRemMeType = "";
			A722RepUserEmailSecAdm = "";
			A366RepAnoUserGUID = "";
			AV28Repkey = "";
			AV14Error = new SdtErrorSDT(context);
			P00CL3_A1RepId = new int[1] ;
			P00CL3_A700RepPropToken = new string[] {""} ;
			P00CL3_A226RepPropId = new string[] {""} ;
			P00CL3_A227RepPropVal = new string[] {""} ;
			P00CL3_n227RepPropVal = new bool[] {false} ;
			A700RepPropToken = "";
			A226RepPropId = "";
			A227RepPropVal = "";
			AV34Property = new SdtPropertySDT(context);
			P00CL4_A1RepId = new int[1] ;
			P00CL4_A357AutTypeIsEna = new bool[] {false} ;
			P00CL4_A340AutTypeType = new string[] {""} ;
			P00CL4_A272AutTypeFunc = new string[] {""} ;
			P00CL4_A344AutTypeName = new string[] {""} ;
			P00CL4_A356AutTypeDsc = new string[] {""} ;
			P00CL4_n356AutTypeDsc = new bool[] {false} ;
			A340AutTypeType = "";
			A272AutTypeFunc = "";
			A344AutTypeName = "";
			A356AutTypeDsc = "";
			AV24RepAutTypeId = "";
			AV37AutTypeFunc = "";
			AV29RepositoryAuth = new SdtCacheRepository_Authentication(context);
			AV25RepAutTypePropToken = "";
			P00CL5_A1RepId = new int[1] ;
			P00CL5_A752AutTypePropToken = new string[] {""} ;
			P00CL5_A344AutTypeName = new string[] {""} ;
			P00CL5_A341AutTypePropId = new string[] {""} ;
			P00CL5_A343AutTypePropValue = new string[] {""} ;
			P00CL5_n343AutTypePropValue = new bool[] {false} ;
			A752AutTypePropToken = "";
			A341AutTypePropId = "";
			A343AutTypePropValue = "";
			P00CL6_A1RepId = new int[1] ;
			P00CL6_A752AutTypePropToken = new string[] {""} ;
			P00CL6_A344AutTypeName = new string[] {""} ;
			P00CL6_A341AutTypePropId = new string[] {""} ;
			P00CL6_A343AutTypePropValue = new string[] {""} ;
			P00CL6_n343AutTypePropValue = new bool[] {false} ;
			P00CL7_A1RepId = new int[1] ;
			P00CL7_A752AutTypePropToken = new string[] {""} ;
			P00CL7_A344AutTypeName = new string[] {""} ;
			P00CL7_A341AutTypePropId = new string[] {""} ;
			P00CL7_A343AutTypePropValue = new string[] {""} ;
			P00CL7_n343AutTypePropValue = new bool[] {false} ;
			P00CL8_A1RepId = new int[1] ;
			P00CL8_A752AutTypePropToken = new string[] {""} ;
			P00CL8_A344AutTypeName = new string[] {""} ;
			P00CL8_A341AutTypePropId = new string[] {""} ;
			P00CL8_A343AutTypePropValue = new string[] {""} ;
			P00CL8_n343AutTypePropValue = new bool[] {false} ;
			P00CL9_A1RepId = new int[1] ;
			P00CL9_A752AutTypePropToken = new string[] {""} ;
			P00CL9_A344AutTypeName = new string[] {""} ;
			P00CL9_A341AutTypePropId = new string[] {""} ;
			P00CL9_A343AutTypePropValue = new string[] {""} ;
			P00CL9_n343AutTypePropValue = new bool[] {false} ;
			P00CL10_A1RepId = new int[1] ;
			P00CL10_A752AutTypePropToken = new string[] {""} ;
			P00CL10_A344AutTypeName = new string[] {""} ;
			P00CL10_A341AutTypePropId = new string[] {""} ;
			P00CL10_A343AutTypePropValue = new string[] {""} ;
			P00CL10_n343AutTypePropValue = new bool[] {false} ;
			P00CL11_A1RepId = new int[1] ;
			P00CL11_A752AutTypePropToken = new string[] {""} ;
			P00CL11_A344AutTypeName = new string[] {""} ;
			P00CL11_A341AutTypePropId = new string[] {""} ;
			P00CL11_A343AutTypePropValue = new string[] {""} ;
			P00CL11_n343AutTypePropValue = new bool[] {false} ;
			AV38AuthorizeIncludeParameters = "";
			P00CL12_A1RepId = new int[1] ;
			P00CL12_A752AutTypePropToken = new string[] {""} ;
			P00CL12_A344AutTypeName = new string[] {""} ;
			P00CL12_A341AutTypePropId = new string[] {""} ;
			P00CL12_A343AutTypePropValue = new string[] {""} ;
			P00CL12_n343AutTypePropValue = new bool[] {false} ;
			AV45AutTypePropToken = "";
			AV43PropertySimpleSDT = new SdtPropertySimpleSDT(context);
			P00CL13_A1RepId = new int[1] ;
			P00CL13_A752AutTypePropToken = new string[] {""} ;
			P00CL13_A344AutTypeName = new string[] {""} ;
			P00CL13_A341AutTypePropId = new string[] {""} ;
			P00CL13_A343AutTypePropValue = new string[] {""} ;
			P00CL13_n343AutTypePropValue = new bool[] {false} ;
			AV39TokenIncludeParameters = "";
			AV40UserInfoIncludeParameters = "";
			P00CL14_A1RepId = new int[1] ;
			P00CL14_A752AutTypePropToken = new string[] {""} ;
			P00CL14_A344AutTypeName = new string[] {""} ;
			P00CL14_A341AutTypePropId = new string[] {""} ;
			P00CL14_A343AutTypePropValue = new string[] {""} ;
			P00CL14_n343AutTypePropValue = new bool[] {false} ;
			P00CL15_A1RepId = new int[1] ;
			P00CL15_A752AutTypePropToken = new string[] {""} ;
			P00CL15_A344AutTypeName = new string[] {""} ;
			P00CL15_A341AutTypePropId = new string[] {""} ;
			P00CL15_A343AutTypePropValue = new string[] {""} ;
			P00CL15_n343AutTypePropValue = new bool[] {false} ;
			P00CL16_A1RepId = new int[1] ;
			P00CL16_A752AutTypePropToken = new string[] {""} ;
			P00CL16_A344AutTypeName = new string[] {""} ;
			P00CL16_A341AutTypePropId = new string[] {""} ;
			P00CL16_A343AutTypePropValue = new string[] {""} ;
			P00CL16_n343AutTypePropValue = new bool[] {false} ;
			P00CL17_A1RepId = new int[1] ;
			P00CL17_A752AutTypePropToken = new string[] {""} ;
			P00CL17_A344AutTypeName = new string[] {""} ;
			P00CL17_A341AutTypePropId = new string[] {""} ;
			P00CL17_A343AutTypePropValue = new string[] {""} ;
			P00CL17_n343AutTypePropValue = new bool[] {false} ;
			P00CL18_A1RepId = new int[1] ;
			P00CL18_A752AutTypePropToken = new string[] {""} ;
			P00CL18_A344AutTypeName = new string[] {""} ;
			P00CL18_A341AutTypePropId = new string[] {""} ;
			P00CL18_A343AutTypePropValue = new string[] {""} ;
			P00CL18_n343AutTypePropValue = new bool[] {false} ;
			// This starting collection is replaced in S111 by the repository's own Authentications
			// collection before anything is added to it.
			AV9Auths = new GXBaseCollection<SdtCacheRepository_Authentication>( context, "CacheRepository.Authentication", "genexus.security");
			P00CL19_A286UserGUID = new string[] {""} ;
			P00CL19_A1RepId = new int[1] ;
			A286UserGUID = "";
			P00CL20_A1RepId = new int[1] ;
			P00CL20_A261RepConName = new string[] {""} ;
			P00CL20_A307RepConUser = new string[] {""} ;
			P00CL20_A264RepConKey = new string[] {""} ;
			P00CL20_A290RepConPwd = new string[] {""} ;
			P00CL20_A776RepConLng = new string[] {""} ;
			P00CL20_A295RepConSrvSpecify = new bool[] {false} ;
			P00CL20_A306RepConChaExpire = new int[1] ;
			P00CL20_A278RepConChaDate = new DateTime[] {DateTime.MinValue} ;
			P00CL20_n278RepConChaDate = new bool[] {false} ;
			P00CL20_A305RepConChaSrv = new string[] {""} ;
			P00CL20_n305RepConChaSrv = new bool[] {false} ;
			P00CL20_A265RepConCha = new string[] {""} ;
			P00CL20_n265RepConCha = new bool[] {false} ;
			A261RepConName = "";
			A307RepConUser = "";
			A264RepConKey = "";
			A290RepConPwd = "";
			A776RepConLng = "";
			A278RepConChaDate = DateTime.MinValue;
			A305RepConChaSrv = "";
			A265RepConCha = "";
			AV35ConnectionSrv = new SdtCacheConnectionSrv(context);
			AV46TwoFactorAuthenticationSDT = new SdtRepositoryTwoFactorAuthenticationSDT(context);
			P00CL21_A341AutTypePropId = new string[] {""} ;
			P00CL21_A344AutTypeName = new string[] {""} ;
			P00CL21_A1RepId = new int[1] ;
			P00CL21_A752AutTypePropToken = new string[] {""} ;
			P00CL21_A343AutTypePropValue = new string[] {""} ;
			P00CL21_n343AutTypePropValue = new bool[] {false} ;
			P00CL22_A344AutTypeName = new string[] {""} ;
			P00CL22_A1RepId = new int[1] ;
			P00CL22_A357AutTypeIsEna = new bool[] {false} ;
			P00CL22_A340AutTypeType = new string[] {""} ;
			P00CL23_A1RepId = new int[1] ;
			P00CL23_A344AutTypeName = new string[] {""} ;
			P00CL23_A752AutTypePropToken = new string[] {""} ;
			P00CL23_A341AutTypePropId = new string[] {""} ;
			P00CL23_A343AutTypePropValue = new string[] {""} ;
			P00CL23_n343AutTypePropValue = new bool[] {false} ;
			AV47GAMOTPGenerationType = "";
			// The second argument supplies the cursor definitions and the third pairs each cursor,
			// by position, with the buffers it fills.
			pr_default = new DataStoreProvider(context, new gamloadrepositorycache__default(),
				new Object[][] {
					new Object[] {
					P00CL2_A285RepGUID, P00CL2_A200RepVer, P00CL2_A201RepUpg, P00CL2_A1RepId, P00CL2_A438RepNameSpace, P00CL2_A446RepName, P00CL2_A225RepDsc, P00CL2_n225RepDsc, P00CL2_A202RepDefAutTypeName, P00CL2_n202RepDefAutTypeName,
					P00CL2_A993RepUserIdentification, P00CL2_A723RepUserTimeToUnblock, P00CL2_A738RepUserEmailUnique, P00CL2_A908RepAllowOauthAccess, P00CL2_A206RepGenAud, P00CL2_A282RepGenSesSta, P00CL2_A204RepUserActType, P00CL2_A205RepUserActTimeOut, P00CL2_A308RepUserRemMeType, P00CL2_A280RepUserRemMeTimeOut,
					P00CL2_A501RepUserRecPwdKeyTimeOut, P00CL2_A284RepUserChrMinLog, P00CL2_A547RepUserAttLogLockUser, P00CL2_A548RepUserAttLogLockSession, P00CL2_A1038RepUserSessionCacheTimeout, P00CL2_A722RepUserEmailSecAdm, P00CL2_n722RepUserEmailSecAdm, P00CL2_A288RepCanRegUser, P00CL2_A309RepGiveAnoSes, P00CL2_A994RepKeepSesOnlyOriIP,
					P00CL2_A366RepAnoUserGUID, P00CL2_n366RepAnoUserGUID, P00CL2_A367RepDefRoleId, P00CL2_n367RepDefRoleId, P00CL2_A208RepDefSecPolId, P00CL2_n208RepDefSecPolId, P00CL2_A519RepUserReqPwd, P00CL2_A520RepUserReqEmail, P00CL2_A521RepUserReqFirstName, P00CL2_A522RepUserReqLastName,
					P00CL2_A523RepUserReqBir, P00CL2_A524RepUserReqGen, P00CL2_A525RepUserReqPhone, P00CL2_A526RepUserReqAddress, P00CL2_A527RepUserReqCity, P00CL2_A528RepUserReqState, P00CL2_A529RepUserReqCountry, P00CL2_A530RepUserReqPostCode, P00CL2_A531RepUserReqLng, P00CL2_A532RepUserReqTimeZone,
					P00CL2_A533RepUserReqPhoto
					}
					, new Object[] {
					P00CL3_A1RepId, P00CL3_A700RepPropToken, P00CL3_A226RepPropId, P00CL3_A227RepPropVal, P00CL3_n227RepPropVal
					}
					, new Object[] {
					P00CL4_A1RepId, P00CL4_A357AutTypeIsEna, P00CL4_A340AutTypeType, P00CL4_A272AutTypeFunc, P00CL4_A344AutTypeName, P00CL4_A356AutTypeDsc, P00CL4_n356AutTypeDsc
					}
					, new Object[] {
					P00CL5_A1RepId, P00CL5_A752AutTypePropToken, P00CL5_A344AutTypeName, P00CL5_A341AutTypePropId, P00CL5_A343AutTypePropValue, P00CL5_n343AutTypePropValue
					}
					, new Object[] {
					P00CL6_A1RepId, P00CL6_A752AutTypePropToken, P00CL6_A344AutTypeName, P00CL6_A341AutTypePropId, P00CL6_A343AutTypePropValue, P00CL6_n343AutTypePropValue
					}
					, new Object[] {
					P00CL7_A1RepId, P00CL7_A752AutTypePropToken, P00CL7_A344AutTypeName, P00CL7_A341AutTypePropId, P00CL7_A343AutTypePropValue, P00CL7_n343AutTypePropValue
					}
					, new Object[] {
					P00CL8_A1RepId, P00CL8_A752AutTypePropToken, P00CL8_A344AutTypeName, P00CL8_A341AutTypePropId, P00CL8_A343AutTypePropValue, P00CL8_n343AutTypePropValue
					}
					, new Object[] {
					P00CL9_A1RepId, P00CL9_A752AutTypePropToken, P00CL9_A344AutTypeName, P00CL9_A341AutTypePropId, P00CL9_A343AutTypePropValue, P00CL9_n343AutTypePropValue
					}
					, new Object[] {
					P00CL10_A1RepId, P00CL10_A752AutTypePropToken, P00CL10_A344AutTypeName, P00CL10_A341AutTypePropId, P00CL10_A343AutTypePropValue, P00CL10_n343AutTypePropValue
					}
					, new Object[] {
					P00CL11_A1RepId, P00CL11_A752AutTypePropToken, P00CL11_A344AutTypeName, P00CL11_A341AutTypePropId, P00CL11_A343AutTypePropValue, P00CL11_n343AutTypePropValue
					}
					, new Object[] {
					P00CL12_A1RepId, P00CL12_A752AutTypePropToken, P00CL12_A344AutTypeName, P00CL12_A341AutTypePropId, P00CL12_A343AutTypePropValue, P00CL12_n343AutTypePropValue
					}
					, new Object[] {
					P00CL13_A1RepId, P00CL13_A752AutTypePropToken, P00CL13_A344AutTypeName, P00CL13_A341AutTypePropId, P00CL13_A343AutTypePropValue, P00CL13_n343AutTypePropValue
					}
					, new Object[] {
					P00CL14_A1RepId, P00CL14_A752AutTypePropToken, P00CL14_A344AutTypeName, P00CL14_A341AutTypePropId, P00CL14_A343AutTypePropValue, P00CL14_n343AutTypePropValue
					}
					, new Object[] {
					P00CL15_A1RepId, P00CL15_A752AutTypePropToken, P00CL15_A344AutTypeName, P00CL15_A341AutTypePropId, P00CL15_A343AutTypePropValue, P00CL15_n343AutTypePropValue
					}
					, new Object[] {
					P00CL16_A1RepId, P00CL16_A752AutTypePropToken, P00CL16_A344AutTypeName, P00CL16_A341AutTypePropId, P00CL16_A343AutTypePropValue, P00CL16_n343AutTypePropValue
					}
					, new Object[] {
					P00CL17_A1RepId, P00CL17_A752AutTypePropToken, P00CL17_A344AutTypeName, P00CL17_A341AutTypePropId, P00CL17_A343AutTypePropValue, P00CL17_n343AutTypePropValue
					}
					, new Object[] {
					P00CL18_A1RepId, P00CL18_A752AutTypePropToken, P00CL18_A344AutTypeName, P00CL18_A341AutTypePropId, P00CL18_A343AutTypePropValue, P00CL18_n343AutTypePropValue
					}
					, new Object[] {
					P00CL19_A286UserGUID, P00CL19_A1RepId
					}
					, new Object[] {
					P00CL20_A1RepId, P00CL20_A261RepConName, P00CL20_A307RepConUser, P00CL20_A264RepConKey, P00CL20_A290RepConPwd, P00CL20_A776RepConLng, P00CL20_A295RepConSrvSpecify, P00CL20_A306RepConChaExpire, P00CL20_A278RepConChaDate, P00CL20_n278RepConChaDate,
					P00CL20_A305RepConChaSrv, P00CL20_n305RepConChaSrv, P00CL20_A265RepConCha, P00CL20_n265RepConCha
					}
					, new Object[] {
					P00CL21_A341AutTypePropId, P00CL21_A344AutTypeName, P00CL21_A1RepId, P00CL21_A752AutTypePropToken, P00CL21_A343AutTypePropValue, P00CL21_n343AutTypePropValue
					}
					, new Object[] {
					P00CL22_A344AutTypeName, P00CL22_A1RepId, P00CL22_A357AutTypeIsEna, P00CL22_A340AutTypeType
					}
					, new Object[] {
					P00CL23_A1RepId, P00CL23_A344AutTypeName, P00CL23_A752AutTypePropToken, P00CL23_A341AutTypePropId, P00CL23_A343AutTypePropValue, P00CL23_n343AutTypePropValue
					}
				}
			);
			// Clears the context's error code before a run begins.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set to 1 when cursor 0 returned the repository row; still 0 after the loop sends
		/// executePrivate to the not-found error.
		/// </summary>
		private short AV51GXLvl1 ;
		private short A280RepUserRemMeTimeOut ;
		private short A284RepUserChrMinLog ;
		private short A547RepUserAttLogLockUser ;
		private short A548RepUserAttLogLockSession ;
		/// <summary>
		/// Found flag for the anonymous user lookup in S131.
		/// </summary>
		private short AV68GXLvl1177 ;
		/// <summary>
		/// Found flag for the second-factor type lookup in S124.
		/// </summary>
		private short AV71GXLvl1247 ;
		/// <summary>
		/// Repository id from the row read last; every cursor that returns a repository id
		/// overwrites it, and S111 passes it to each per-type property cursor.
		/// </summary>
		private int A1RepId ;
		private int A723RepUserTimeToUnblock ;
		private int A205RepUserActTimeOut ;
		private int A501RepUserRecPwdKeyTimeOut ;
		private int A1038RepUserSessionCacheTimeout ;
		private int A208RepDefSecPolId ;
		private int A306RepConChaExpire ;
		private long A367RepDefRoleId ;
		/// <summary>
		/// GUID requested by the caller; the only parameter of cursor 0 and the first argument of
		/// the not-found message.
		/// </summary>
		private string AV30RepositoryGUID ;
		private string scmdbuf ;
		private string A285RepGUID ;
		private string A200RepVer ;
		private string A201RepUpg ;
		private string A438RepNameSpace ;
		private string A446RepName ;
		private string A225RepDsc ;
		private string A202RepDefAutTypeName ;
		private string A993RepUserIdentification ;
		private string A206RepGenAud ;
		private string A282RepGenSesSta ;
		private string A204RepUserActType ;
		private string A308RepUserRemMeType ;
		private string A722RepUserEmailSecAdm ;
		private string A366RepAnoUserGUID ;
		/// <summary>
		/// Key returned by gamreturnrepositorykey, before trimming.
		/// </summary>
		private string AV28Repkey ;
		private string A700RepPropToken ;
		private string A226RepPropId ;
		private string A340AutTypeType ;
		private string A272AutTypeFunc ;
		private string A344AutTypeName ;
		private string A356AutTypeDsc ;
		private string AV24RepAutTypeId ;
		private string AV37AutTypeFunc ;
		/// <summary>
		/// Set to "*" for every accepted type in S111 and passed to each per-type property cursor.
		/// </summary>
		private string AV25RepAutTypePropToken ;
		private string A752AutTypePropToken ;
		private string A341AutTypePropId ;
		/// <summary>
		/// Authorize parameter list of the current Oauth20 type; searched for the authorize and
		/// client names after the second Oauth20 cursor.
		/// </summary>
		private string AV38AuthorizeIncludeParameters ;
		private string AV45AutTypePropToken ;
		/// <summary>
		/// Token parameter list read by the Oauth20 branch; searched for the token include flags.
		/// </summary>
		private string AV39TokenIncludeParameters ;
		/// <summary>
		/// User-info parameter list read by the Oauth20 branch; searched for the user-info include
		/// flags.
		/// </summary>
		private string AV40UserInfoIncludeParameters ;
		private string A286UserGUID ;
		private string A261RepConName ;
		private string A307RepConUser ;
		private string A264RepConKey ;
		private string A290RepConPwd ;
		private string A776RepConLng ;
		private string A305RepConChaSrv ;
		private string A265RepConCha ;
		private DateTime A278RepConChaDate ;
		/// <summary>
		/// Caller's request to store the finished repository through gamapirepositorycache.
		/// </summary>
		private bool AV44SaveCache ;
		private bool n225RepDsc ;
		private bool n202RepDefAutTypeName ;
		private bool A738RepUserEmailUnique ;
		private bool A908RepAllowOauthAccess ;
		private bool n722RepUserEmailSecAdm ;
		private bool A288RepCanRegUser ;
		private bool A309RepGiveAnoSes ;
		private bool A994RepKeepSesOnlyOriIP ;
		private bool n366RepAnoUserGUID ;
		private bool n367RepDefRoleId ;
		private bool n208RepDefSecPolId ;
		private bool A519RepUserReqPwd ;
		private bool A520RepUserReqEmail ;
		private bool A521RepUserReqFirstName ;
		private bool A522RepUserReqLastName ;
		private bool A523RepUserReqBir ;
		private bool A524RepUserReqGen ;
		private bool A525RepUserReqPhone ;
		private bool A526RepUserReqAddress ;
		private bool A527RepUserReqCity ;
		private bool A528RepUserReqState ;
		private bool A529RepUserReqCountry ;
		private bool A530RepUserReqPostCode ;
		private bool A531RepUserReqLng ;
		private bool A532RepUserReqTimeZone ;
		private bool A533RepUserReqPhoto ;
		/// <summary>
		/// Stop signal between the routines and executePrivate; each routine clears it on entry,
		/// and S131 sets it when the anonymous user check fails.
		/// </summary>
		private bool returnInSub ;
		private bool n227RepPropVal ;
		/// <summary>
		/// True until the first accepted authentication type has been seen in S111.
		/// </summary>
		private bool AV17FirstAuthType ;
		private bool A357AutTypeIsEna ;
		private bool n356AutTypeDsc ;
		/// <summary>
		/// Whether the entry being built is still added; set per type in S111 and cleared only by
		/// S124.
		/// </summary>
		private bool AV48isAuthenticationTYpeOK ;
		private bool n343AutTypePropValue ;
		private bool A295RepConSrvSpecify ;
		private bool n278RepConChaDate ;
		private bool n305RepConChaSrv ;
		private bool n265RepConCha ;
		private string A227RepPropVal ;
		private string A343AutTypePropValue ;
		private string AV47GAMOTPGenerationType ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider created in initialize; every execute, getStatus, readNext and close call
		/// names a cursor by its position in the buffer list.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P00CL2_A285RepGUID ;
		private string[] P00CL2_A200RepVer ;
		private string[] P00CL2_A201RepUpg ;
		private int[] P00CL2_A1RepId ;
		private string[] P00CL2_A438RepNameSpace ;
		private string[] P00CL2_A446RepName ;
		private string[] P00CL2_A225RepDsc ;
		private bool[] P00CL2_n225RepDsc ;
		private string[] P00CL2_A202RepDefAutTypeName ;
		private bool[] P00CL2_n202RepDefAutTypeName ;
		private string[] P00CL2_A993RepUserIdentification ;
		private int[] P00CL2_A723RepUserTimeToUnblock ;
		private bool[] P00CL2_A738RepUserEmailUnique ;
		private bool[] P00CL2_A908RepAllowOauthAccess ;
		private string[] P00CL2_A206RepGenAud ;
		private string[] P00CL2_A282RepGenSesSta ;
		private string[] P00CL2_A204RepUserActType ;
		private int[] P00CL2_A205RepUserActTimeOut ;
		private string[] P00CL2_A308RepUserRemMeType ;
		private short[] P00CL2_A280RepUserRemMeTimeOut ;
		private int[] P00CL2_A501RepUserRecPwdKeyTimeOut ;
		private short[] P00CL2_A284RepUserChrMinLog ;
		private short[] P00CL2_A547RepUserAttLogLockUser ;
		private short[] P00CL2_A548RepUserAttLogLockSession ;
		private int[] P00CL2_A1038RepUserSessionCacheTimeout ;
		private string[] P00CL2_A722RepUserEmailSecAdm ;
		private bool[] P00CL2_n722RepUserEmailSecAdm ;
		private bool[] P00CL2_A288RepCanRegUser ;
		private bool[] P00CL2_A309RepGiveAnoSes ;
		private bool[] P00CL2_A994RepKeepSesOnlyOriIP ;
		private string[] P00CL2_A366RepAnoUserGUID ;
		private bool[] P00CL2_n366RepAnoUserGUID ;
		private long[] P00CL2_A367RepDefRoleId ;
		private bool[] P00CL2_n367RepDefRoleId ;
		private int[] P00CL2_A208RepDefSecPolId ;
		private bool[] P00CL2_n208RepDefSecPolId ;
		private bool[] P00CL2_A519RepUserReqPwd ;
		private bool[] P00CL2_A520RepUserReqEmail ;
		private bool[] P00CL2_A521RepUserReqFirstName ;
		private bool[] P00CL2_A522RepUserReqLastName ;
		private bool[] P00CL2_A523RepUserReqBir ;
		private bool[] P00CL2_A524RepUserReqGen ;
		private bool[] P00CL2_A525RepUserReqPhone ;
		private bool[] P00CL2_A526RepUserReqAddress ;
		private bool[] P00CL2_A527RepUserReqCity ;
		private bool[] P00CL2_A528RepUserReqState ;
		private bool[] P00CL2_A529RepUserReqCountry ;
		private bool[] P00CL2_A530RepUserReqPostCode ;
		private bool[] P00CL2_A531RepUserReqLng ;
		private bool[] P00CL2_A532RepUserReqTimeZone ;
		private bool[] P00CL2_A533RepUserReqPhoto ;
		private int[] P00CL3_A1RepId ;
		private string[] P00CL3_A700RepPropToken ;
		private string[] P00CL3_A226RepPropId ;
		private string[] P00CL3_A227RepPropVal ;
		private bool[] P00CL3_n227RepPropVal ;
		private int[] P00CL4_A1RepId ;
		private bool[] P00CL4_A357AutTypeIsEna ;
		private string[] P00CL4_A340AutTypeType ;
		private string[] P00CL4_A272AutTypeFunc ;
		private string[] P00CL4_A344AutTypeName ;
		private string[] P00CL4_A356AutTypeDsc ;
		private bool[] P00CL4_n356AutTypeDsc ;
		private int[] P00CL5_A1RepId ;
		private string[] P00CL5_A752AutTypePropToken ;
		private string[] P00CL5_A344AutTypeName ;
		private string[] P00CL5_A341AutTypePropId ;
		private string[] P00CL5_A343AutTypePropValue ;
		private bool[] P00CL5_n343AutTypePropValue ;
		private int[] P00CL6_A1RepId ;
		private string[] P00CL6_A752AutTypePropToken ;
		private string[] P00CL6_A344AutTypeName ;
		private string[] P00CL6_A341AutTypePropId ;
		private string[] P00CL6_A343AutTypePropValue ;
		private bool[] P00CL6_n343AutTypePropValue ;
		private int[] P00CL7_A1RepId ;
		private string[] P00CL7_A752AutTypePropToken ;
		private string[] P00CL7_A344AutTypeName ;
		private string[] P00CL7_A341AutTypePropId ;
		private string[] P00CL7_A343AutTypePropValue ;
		private bool[] P00CL7_n343AutTypePropValue ;
		private int[] P00CL8_A1RepId ;
		private string[] P00CL8_A752AutTypePropToken ;
		private string[] P00CL8_A344AutTypeName ;
		private string[] P00CL8_A341AutTypePropId ;
		private string[] P00CL8_A343AutTypePropValue ;
		private bool[] P00CL8_n343AutTypePropValue ;
		private int[] P00CL9_A1RepId ;
		private string[] P00CL9_A752AutTypePropToken ;
		private string[] P00CL9_A344AutTypeName ;
		private string[] P00CL9_A341AutTypePropId ;
		private string[] P00CL9_A343AutTypePropValue ;
		private bool[] P00CL9_n343AutTypePropValue ;
		private int[] P00CL10_A1RepId ;
		private string[] P00CL10_A752AutTypePropToken ;
		private string[] P00CL10_A344AutTypeName ;
		private string[] P00CL10_A341AutTypePropId ;
		private string[] P00CL10_A343AutTypePropValue ;
		private bool[] P00CL10_n343AutTypePropValue ;
		private int[] P00CL11_A1RepId ;
		private string[] P00CL11_A752AutTypePropToken ;
		private string[] P00CL11_A344AutTypeName ;
		private string[] P00CL11_A341AutTypePropId ;
		private string[] P00CL11_A343AutTypePropValue ;
		private bool[] P00CL11_n343AutTypePropValue ;
		private int[] P00CL12_A1RepId ;
		private string[] P00CL12_A752AutTypePropToken ;
		private string[] P00CL12_A344AutTypeName ;
		private string[] P00CL12_A341AutTypePropId ;
		private string[] P00CL12_A343AutTypePropValue ;
		private bool[] P00CL12_n343AutTypePropValue ;
		private int[] P00CL13_A1RepId ;
		private string[] P00CL13_A752AutTypePropToken ;
		private string[] P00CL13_A344AutTypeName ;
		private string[] P00CL13_A341AutTypePropId ;
		private string[] P00CL13_A343AutTypePropValue ;
		private bool[] P00CL13_n343AutTypePropValue ;
		private int[] P00CL14_A1RepId ;
		private string[] P00CL14_A752AutTypePropToken ;
		private string[] P00CL14_A344AutTypeName ;
		private string[] P00CL14_A341AutTypePropId ;
		private string[] P00CL14_A343AutTypePropValue ;
		private bool[] P00CL14_n343AutTypePropValue ;
		private int[] P00CL15_A1RepId ;
		private string[] P00CL15_A752AutTypePropToken ;
		private string[] P00CL15_A344AutTypeName ;
		private string[] P00CL15_A341AutTypePropId ;
		private string[] P00CL15_A343AutTypePropValue ;
		private bool[] P00CL15_n343AutTypePropValue ;
		private int[] P00CL16_A1RepId ;
		private string[] P00CL16_A752AutTypePropToken ;
		private string[] P00CL16_A344AutTypeName ;
		private string[] P00CL16_A341AutTypePropId ;
		private string[] P00CL16_A343AutTypePropValue ;
		private bool[] P00CL16_n343AutTypePropValue ;
		private int[] P00CL17_A1RepId ;
		private string[] P00CL17_A752AutTypePropToken ;
		private string[] P00CL17_A344AutTypeName ;
		private string[] P00CL17_A341AutTypePropId ;
		private string[] P00CL17_A343AutTypePropValue ;
		private bool[] P00CL17_n343AutTypePropValue ;
		private int[] P00CL18_A1RepId ;
		private string[] P00CL18_A752AutTypePropToken ;
		private string[] P00CL18_A344AutTypeName ;
		private string[] P00CL18_A341AutTypePropId ;
		private string[] P00CL18_A343AutTypePropValue ;
		private bool[] P00CL18_n343AutTypePropValue ;
		private string[] P00CL19_A286UserGUID ;
		private int[] P00CL19_A1RepId ;
		private int[] P00CL20_A1RepId ;
		private string[] P00CL20_A261RepConName ;
		private string[] P00CL20_A307RepConUser ;
		private string[] P00CL20_A264RepConKey ;
		private string[] P00CL20_A290RepConPwd ;
		private string[] P00CL20_A776RepConLng ;
		private bool[] P00CL20_A295RepConSrvSpecify ;
		private int[] P00CL20_A306RepConChaExpire ;
		private DateTime[] P00CL20_A278RepConChaDate ;
		private bool[] P00CL20_n278RepConChaDate ;
		private string[] P00CL20_A305RepConChaSrv ;
		private bool[] P00CL20_n305RepConChaSrv ;
		private string[] P00CL20_A265RepConCha ;
		private bool[] P00CL20_n265RepConCha ;
		private string[] P00CL21_A341AutTypePropId ;
		private string[] P00CL21_A344AutTypeName ;
		private int[] P00CL21_A1RepId ;
		private string[] P00CL21_A752AutTypePropToken ;
		private string[] P00CL21_A343AutTypePropValue ;
		private bool[] P00CL21_n343AutTypePropValue ;
		private string[] P00CL22_A344AutTypeName ;
		private int[] P00CL22_A1RepId ;
		private bool[] P00CL22_A357AutTypeIsEna ;
		private string[] P00CL22_A340AutTypeType ;
		private int[] P00CL23_A1RepId ;
		private string[] P00CL23_A344AutTypeName ;
		private string[] P00CL23_A752AutTypePropToken ;
		private string[] P00CL23_A341AutTypePropId ;
		private string[] P00CL23_A343AutTypePropValue ;
		private bool[] P00CL23_n343AutTypePropValue ;
		private SdtCacheRepository aP2_CacheRepository ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		/// <summary>
		/// Points at the repository's Authentications collection while S111 adds entries.
		/// </summary>
		private GXBaseCollection<SdtCacheRepository_Authentication> AV9Auths ;
		/// <summary>
		/// Error list returned to the caller; replaced by the store step's out parameter when the
		/// save flag is set.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV15Errors ;
		/// <summary>
		/// Result being built; replaced by a blank object on the not-found and anonymous-user
		/// failure paths.
		/// </summary>
		private SdtCacheRepository AV12CacheRepository ;
		/// <summary>
		/// Entry built for the current authentication type; S124 reads its name and writes its
		/// two-factor block.
		/// </summary>
		private SdtCacheRepository_Authentication AV29RepositoryAuth ;
		private SdtCacheConnectionSrv AV35ConnectionSrv ;
		private SdtPropertySDT AV34Property ;
		/// <summary>
		/// Two-factor settings of the current entry, rebuilt on each S124 call.
		/// </summary>
		private SdtRepositoryTwoFactorAuthenticationSDT AV46TwoFactorAuthenticationSDT ;
		private SdtPropertySimpleSDT AV43PropertySimpleSDT ;
		/// <summary>
		/// Error being built for the list; a new object each time one is added.
		/// </summary>
		private SdtErrorSDT AV14Error ;
	}

}

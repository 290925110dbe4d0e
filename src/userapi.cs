/*
 * Creates, updates, soft-deletes or reads one user of the current security repository, picked by a
 * mode string ("Insert", "Update", "Delete" or "Display"), and reports problems as a list of
 * errors instead of throwing. executePrivate first loads the cached repository and its connection.
 * It then checks the input user against the repository settings and writes through the user,
 * user-repository and user-role business components. Finally it ends or reloads sessions and
 * raises event subscriptions such as "user-insert" or "user-update". The helpers ValidUserName,
 * ValidAuthenticationType and AssignBCAndValidFields share this instance's fields (the input user,
 * the user business component being filled and the error list), so they must run after the
 * repository cache is loaded. Most later steps run only while the error list is empty, and every
 * exit path goes through cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// All working state lives in instance fields, so one object serves one call; executeSubmit
	/// builds a fresh instance rather than reusing this one.
	/// </summary>
	public class userapi : GXProcedure
	{
		/// <summary>
		/// Holds the position of "%3" in the change-email body; any value above zero means the
		/// marker was found.
		/// </summary>
		short AV101PosCode ;
		int AV107GXV1 ;
		int AV59SecurityPolicyId ;
		int AV108GXV2 ;
		int AV109GXV3 ;
		/// <summary>
		/// Selects the branch in executePrivate; a value matching none of the four handled modes
		/// yields error 48.
		/// </summary>
		string AV10APIMode ;
		string AV102AuthenticationTypeName ;
		string AV35UserGUID ;
		string AV81OauthToken ;
		string AV92AppClientID ;
		string A51UserPwd ;
		string GXt_char1 ;
		string AV88EventOutput ;
		string A256UserRecPwdKey ;
		string GXt_char3 ;
		string AV104MasterAuthRepositoryGUID ;
		DateTime AV65Now ;
		DateTime A52UserDateLastChgPwd ;
		DateTime A739UserDateLastAuth ;
		DateTime A1153UserOTPLastLockedDate ;
		DateTime A55UserActDate ;
		DateTime A546UserBlkLastDate ;
		DateTime A1156UserOTPLastDateRequestCode ;
		/// <summary>
		/// Holds the outcome of the most recent user or user-repository business component call. It
		/// starts false, and if it is still false at the end, the business component messages are
		/// merged into the returned errors.
		/// </summary>
		bool AV9StatusBC ;
		/// <summary>
		/// Set by AssignBCAndValidFields in Update mode when a user turns from unblocked to
		/// blocked; it decides whether that user's sessions are ended or only marked for reload.
		/// </summary>
		bool AV67LogoutUserSessions ;
		/// <summary>
		/// True when an insert reuses the auto-registered user of the current device session, which
		/// turns the insert into an update of that user.
		/// </summary>
		bool AV76IsAutoRegisteredUser ;
		bool AV103isImpersonate ;
		/// <summary>
		/// Each helper resets this to false on entry; executePrivate tests it after every helper
		/// call and, when it is set, stops through cleanup.
		/// </summary>
		bool returnInSub ;
		bool AV40Exist ;
		bool AV80isFromDevice ;
		bool GXt_boolean2 ;
		bool AV73StatusBCSes ;
		bool AV71StatusBCRole ;
		bool AV86isEventOK ;
		bool AV94HayCambioUserName ;
		bool AV95HayCambioUserEmail ;
		bool AV74StatusBCRep ;
		bool AV75isChangeSecPolRole ;
		bool AV110isChangeMainRole ;
		string AV96OLDUserEmail ;
		string AV98TextToRepalceSubject ;
		string AV100MailMessageBody ;
		string AV97TextToRepalceBody ;
		string A42UserExtId ;
		GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		/// <summary>
		/// GUID list serialized as the "user-updateroles" event payload; each call adds at most the
		/// one user handled here.
		/// </summary>
		GxSimpleCollection<string> AV87Users ;
		/// <summary>
		/// Errors returned to the caller. Several calls hand back their own output list in its
		/// place instead of appending, so later checks on its count see that replacement.
		/// </summary>
		GXBaseCollection<SdtErrorSDT> AV47Errors ;
		GXBaseCollection<SdtErrorSDT> AV72ErrorsSes ;
		GXBaseCollection<SdtErrorSDT> AV61ErrorsLogin ;
		/// <summary>
		/// Result of the login lookup in Insert and Update; in Insert its first entry decides
		/// whether the insert may go ahead.
		/// </summary>
		GXBaseCollection<SdtErrorSDT> AV58ErrorsSecPol ;
		GXBaseCollection<SdtErrorSDT> AV79Errors2 ;
		GXBaseCollection<SdtMessages_Message> AV8Messages ;
		SdtApplicationSDT AV99Application ;
		SdtUserAttributeSDT AV19Attribute ;
		SdtUserAttributeSDT_MultiValue AV60AttributeMV ;
		SdtCacheRepository AV14CacheRepository ;
		SdtCacheRepository_Authentication AV28CacheAuthenticationType ;
		SdtCacheRepository_Authentication AV46RepAuthenticationType ;
		SdtCacheConnectionCli AV11CacheConnectionCli ;
		SdtErrorSDT AV15Error ;
		SdtErrorSDT AV62ErrorLogin ;
		SdtExecuteEventSubscriptions_IN AV85ExecuteEventSubscriptions_IN ;
		SdtGAMGetUserDataValid_SDT AV93GAMGetUserDataValid_SDT ;
		SdtSessionSDT AV69Session ;
		/// <summary>
		/// Caller's user object, edited in place during processing (normalized name and email,
		/// GUID, status and flags).
		/// </summary>
		SdtUserSDT AV12User ;
		SdtUserSDT AV57UserLog ;
		SdtAPISessionParSDT AV70SessionPar ;
		/// <summary>
		/// User business component: filled from the input and saved with "Insert" or "Update". In
		/// Update and Delete it is first loaded by GUID with "Display".
		/// </summary>
		SdtUser AV13UserBC ;
		SdtUser_Attribute AV41UserAttBC ;
		SdtUser_Attribute_MultiValue AV42UserAttMVBC ;
		SdtUserMemRole AV34UserMemRoleBC ;
		SdtUserRepository AV16UserRepBC ;

		/// <summary>
		/// Standalone constructor: creates its own context and loads the data stores. IsMain true
		/// makes cleanup close the connections.
		/// </summary>
		public userapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor used inside an existing context; IsMain false leaves the caller's
		/// connections open when cleanup runs.
		/// </summary>
		public userapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Runs synchronously: stores the mode and user, lets initialize reset every working field,
		/// runs the main logic and returns the error list through aP2_Errors.
		/// </summary>
		public void execute( string aP0_APIMode ,
							 SdtUserSDT aP1_User ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10APIMode = aP0_APIMode;
			this.AV12User = aP1_User;
			this.AV47Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV47Errors;
		}

		/// <summary>
		/// Function-style wrapper around execute that returns the error list directly; the out
		/// value also lands in the aP2_Errors field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
														 SdtUserSDT aP1_User )
		{
			execute(aP0_APIMode, aP1_User, out aP2_Errors);
			return AV47Errors ;
		}

		/// <summary>
		/// Runs the logic on a new instance through Submit. That instance has its own context,
		/// seeded from this one by SetSubmitInitialConfig. aP2_Errors is set from this instance's
		/// list, not from the one the submitted instance fills.
		/// </summary>
		public void executeSubmit( string aP0_APIMode ,
								   SdtUserSDT aP1_User ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			userapi objuserapi;
			objuserapi = new userapi();
			objuserapi.AV10APIMode = aP0_APIMode;
			objuserapi.AV12User = aP1_User;
			objuserapi.AV47Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objuserapi.context.SetSubmitInitialConfig(context);
			objuserapi.initialize();
			Submit( executePrivateCatch,objuserapi);
			aP2_Errors=this.AV47Errors;
		}

		/// <summary>
		/// Thread entry used by Submit: any exception is written to the event log and then rethrown
		/// unchanged.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((userapi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// The repository cache must be loaded before any branch runs, because every check and
		/// business component call below reads its settings.
		/// </summary>
		void executePrivate( )
		{
			// A failing repository connection returns its errors at once, and no mode is
			// processed.
			new gamgetrepositoryconnection(context ).execute( ref  AV14CacheRepository, out  AV11CacheConnectionCli, out  AV47Errors) ;
			if ( AV47Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Reset here because the Display path never assigns AV9StatusBC, while the end of this
			// routine reads it.
			AV9StatusBC = false;
			AV67LogoutUserSessions = false;
			AV76IsAutoRegisteredUser = false;
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++UserAPI ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV10APIMode+"");
				// The password is blanked only while the user is written to the trace and then
				// restored, so the caller's object keeps it.
				string tracePassword = AV12User.gxTpr_Password;
				AV12User.gxTpr_Password = "";
				context.StatusMessage( "GAMTrace-Parm2:"+AV12User.ToJSonString(false, true)+"");
				AV12User.gxTpr_Password = tracePassword;
				context.StatusMessage( "GAMTrace-&CacheRepository:"+AV14CacheRepository.ToJSonString(false, true)+"");
			}
			AV103isImpersonate = false;
			if ( StringUtil.StrCmp(AV10APIMode, "Insert") == 0 )
			{
				// A GUID is generated when the caller gave none; it must exist early because the
				// password hash for local users is computed over it.
				if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV12User.gxTpr_Guid))) )
				{
					GXt_char1 = "";
					new gamgenerateguid(context ).execute( out  GXt_char1) ;
					AV12User.gxTpr_Guid = GXt_char1;
				}
				// Copied to the business component before any call on it; the auto-registered case
				// below may replace it with the session user's GUID.
				AV13UserBC.gxTpr_Userguid = AV12User.gxTpr_Guid;
				// ValidAuthenticationType normalizes the name held in AV102AuthenticationTypeName;
				// if it rejects the type with error 35, the count checks below skip every later
				// step.
				AV102AuthenticationTypeName = AV12User.gxTpr_Authenticationtypename;
				ValidAuthenticationType();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				AV13UserBC.gxTpr_Userauttypename = AV102AuthenticationTypeName;
				// The name and email checks run only if the authentication type was accepted.
				if ( AV47Errors.Count == 0 )
				{
					ValidUserName();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					// Email becomes mandatory and unique when the repository requires unique
					// emails or identifies users by "email" or "namema". An empty email stops at
					// once with error 63. An email already used under this authentication type
					// adds error 78, which blocks the later steps that are guarded by the error
					// count.
					if ( ( AV14CacheRepository.gxTpr_Useremailisunique ) || ( StringUtil.StrCmp(AV14CacheRepository.gxTpr_Useridentification, "email") == 0 ) || ( StringUtil.StrCmp(AV14CacheRepository.gxTpr_Useridentification, "namema") == 0 ) )
					{
						if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV12User.gxTpr_Email))) )
						{
							AV15Error = new SdtErrorSDT(context);
							AV15Error.gxTpr_Code = 63L;
							AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
							AV47Errors.Add(AV15Error, 0);
							cleanup();
							return;
						}
						new gamexistuseremail(context ).execute(  AV14CacheRepository,  AV13UserBC.gxTpr_Userauttypename,  AV12User.gxTpr_Email, out  AV35UserGUID, out  AV40Exist) ;
						if ( AV40Exist )
						{
							AV15Error = new SdtErrorSDT(context);
							AV15Error.gxTpr_Code = 78L;
							AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
							AV47Errors.Add(AV15Error, 0);
						}
					}
					// gamaccessfromdevice returns a token, a client id and a device flag. When the
					// flag is set, the current session is read to see whether its user can be
					// reused.
					GXt_boolean2 = AV80isFromDevice;
					new gamaccessfromdevice(context ).execute( out  AV81OauthToken, out  AV92AppClientID, out  GXt_boolean2) ;
					AV80isFromDevice = GXt_boolean2;
					if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-&isFromDevice:"+StringUtil.BoolToStr( AV80isFromDevice)+"");
					}
					if ( AV80isFromDevice )
					{
						if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
						{
							// Only whether a token exists is traced; its value is masked as
							// "****".
							context.StatusMessage( "GAMTrace-&OauthToken:"+(String.IsNullOrEmpty(StringUtil.RTrim( AV81OauthToken)) ? "" : "****")+"");
						}
						AV70SessionPar.gxTpr_Mode = "READ";
						AV70SessionPar.gxTpr_Type = 3;
						new gamsessionapiread(context ).execute(  AV14CacheRepository,  AV70SessionPar, out  AV69Session, out  AV72ErrorsSes) ;
						if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-&Session:"+AV69Session.ToJSonString(false, true)+"");
						}
						// The session user is reused only if the session read gave no errors, that
						// user is auto-registered, a token is present, and its GUID is non-empty
						// and not the repository's anonymous user. That user is then loaded with
						// "Display" and its device flag cleared; a failed load merges the business
						// component messages into the errors.
						if ( ( AV72ErrorsSes.Count == 0 ) && ( AV69Session.gxTpr_User.gxTpr_Isautoregistereduser ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV69Session.gxTpr_Token)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV69Session.gxTpr_User.gxTpr_Guid)) && ( StringUtil.StrCmp(AV69Session.gxTpr_User.gxTpr_Guid, AV14CacheRepository.gxTpr_Anonymoususerguid) != 0 ) )
						{
							AV76IsAutoRegisteredUser = true;
							AV13UserBC.gxTpr_Userguid = AV69Session.gxTpr_User.gxTpr_Guid;
							if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-AutoRegistered User GUID:"+StringUtil.Trim( AV69Session.gxTpr_User.gxTpr_Guid));
							}
							GXt_char1 = "Display";
							new userbc(context ).execute( ref  AV13UserBC, ref  GXt_char1, ref  AV8Messages, out  AV73StatusBCSes) ;
							AV13UserBC.gxTpr_Userisdevice = false;
							if ( ! AV73StatusBCSes )
							{
								new gamconcaterrorsmessagesbc(context ).execute( ref  AV47Errors,  AV8Messages) ;
							}
						}
					}
				}
				// Fields are copied and checked only when nothing has failed so far.
				if ( AV47Errors.Count == 0 )
				{
					AssignBCAndValidFields();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				if ( AV47Errors.Count == 0 )
				{
					GXt_char1 = AV13UserBC.gxTpr_Userauttypename;
					// gamgetusergivenlogin looks up the user name under the authentication type,
					// which it may rewrite by ref. An empty error list is treated as a login that
					// already exists, and error 49 is added.
					new gamgetusergivenlogin(context ).execute(  AV14CacheRepository,  AV11CacheConnectionCli,  true, ref  GXt_char1,  AV13UserBC.gxTpr_Username, out  AV28CacheAuthenticationType, out  AV57UserLog, out  AV61ErrorsLogin) ;
					AV13UserBC.gxTpr_Userauttypename = GXt_char1;
					if ( AV61ErrorsLogin.Count == 0 )
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 49L;
						AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
						AV47Errors.Add(AV15Error, 0);
					}
					else
					{
						// Every path in this loop ends with break, so only the first entry is
						// examined. Code 8 lets the insert go ahead, and any other code replaces
						// all errors with that one. For example, errors [8, 12] proceed and [12,
						// 8] stop with 12.
						AV107GXV1 = 1;
						while ( AV107GXV1 <= AV61ErrorsLogin.Count )
						{
							AV62ErrorLogin = ((SdtErrorSDT)AV61ErrorsLogin.Item(AV107GXV1));
							if ( AV62ErrorLogin.gxTpr_Code != 8 )
							{
								AV47Errors.Clear();
								AV15Error = new SdtErrorSDT(context);
								AV15Error = AV62ErrorLogin;
								AV47Errors.Add(AV15Error, 0);
								break;
							}
							// The password policy is checked only for local users when the
							// repository requires a password. A policy id of 0 falls back to the
							// repository default; for example, input 0 with default 2 checks
							// policy 2.
							if ( ( StringUtil.StrCmp(StringUtil.Trim( AV13UserBC.gxTpr_Userauttypename), "local") == 0 ) && AV14CacheRepository.gxTpr_Requiredpassword )
							{
								if ( AV12User.gxTpr_Securitypolicyid == 0 )
								{
									AV59SecurityPolicyId = AV14CacheRepository.gxTpr_Defaultsecuritypolicyid;
								}
								else
								{
									AV59SecurityPolicyId = AV12User.gxTpr_Securitypolicyid;
								}
								AV65Now = (DateTime)(DateTime.MinValue);
								new gamvalidpasswordpolicy(context ).execute(  AV14CacheRepository,  AV59SecurityPolicyId,  AV57UserLog.gxTpr_Guid,  AV65Now,  AV12User.gxTpr_Password,  "", out  AV58ErrorsSecPol) ;
							}
							// AV58ErrorsSecPol starts empty in initialize, so a skipped policy
							// check counts as passing.
							if ( AV58ErrorsSecPol.Count == 0 )
							{
								// Local users store the "sh5" hash of the trimmed GUID followed by
								// the trimmed password; for example, GUID "g1" and password "p"
								// hash the text "g1p", and the scheme label is saved beside the
								// hash. Other authentication types store no password. The GUID
								// therefore has to be final before this step.
								if ( StringUtil.StrCmp(StringUtil.Trim( AV13UserBC.gxTpr_Userauttypename), "local") == 0 )
								{
									GXt_char1 = "";
									new gamhash(context ).execute( "sh5",  StringUtil.Trim( AV13UserBC.gxTpr_Userguid)+StringUtil.Trim( AV12User.gxTpr_Password), out  GXt_char1) ;
									AV13UserBC.gxTpr_Userpwd = GXt_char1;
									AV13UserBC.gxTpr_Userpwdencryption = "sh5";
								}
								else
								{
									AV13UserBC.gxTpr_Userpwd = "";
								}
								// A reused auto-registered user already has a row, so it is
								// updated; any other user is inserted as a new row.
								if ( AV76IsAutoRegisteredUser )
								{
									GXt_char1 = "Update";
									new userbc(context ).execute( ref  AV13UserBC, ref  GXt_char1, ref  AV8Messages, out  AV9StatusBC) ;
								}
								else
								{
									GXt_char3 = "Insert";
									new userbc(context ).execute( ref  AV13UserBC, ref  GXt_char3, ref  AV8Messages, out  AV9StatusBC) ;
								}
								if ( AV9StatusBC )
								{
									// The enabled flag is set before the status is computed, so
									// the status reflects it. The GUID is copied back so the
									// caller learns the generated or reused value.
									AV12User.gxTpr_Isenabledinrepository = true;
									GXt_char3 = "";
									new gamgetuserstatus(context ).execute(  AV12User, out  GXt_char3) ;
									AV12User.gxTpr_Status = GXt_char3;
									AV12User.gxTpr_Guid = AV13UserBC.gxTpr_Userguid;
									// For a reused auto-registered user the repository membership
									// already exists, so it is loaded and then updated, and only a
									// non-zero policy or role overrides the stored one. The role
									// membership is inserted whenever a default role is given. All
									// sessions of that user are then ended and the web session and
									// cookie deleted.
									if ( AV76IsAutoRegisteredUser )
									{
										AV16UserRepBC.gxTpr_Userguid = AV13UserBC.gxTpr_Userguid;
										AV16UserRepBC.gxTpr_Repid = AV14CacheRepository.gxTpr_Id;
										GXt_char3 = "Display";
										new userrepositorybc(context ).execute( ref  AV16UserRepBC, ref  GXt_char3, ref  AV8Messages, out  AV9StatusBC) ;
										if ( AV12User.gxTpr_Securitypolicyid != 0 )
										{
											AV16UserRepBC.gxTpr_Userrepsecpolid = AV12User.gxTpr_Securitypolicyid;
										}
										if ( AV12User.gxTpr_Defaultroleid != 0 )
										{
											AV16UserRepBC.gxTpr_Userrepmainroleid = AV12User.gxTpr_Defaultroleid;
										}
										GXt_char3 = "Update";
										new userrepositorybc(context ).execute( ref  AV16UserRepBC, ref  GXt_char3, ref  AV8Messages, out  AV9StatusBC) ;
										if ( AV12User.gxTpr_Defaultroleid != 0 )
										{
											AV34UserMemRoleBC.gxTpr_Userguid = AV13UserBC.gxTpr_Userguid;
											AV34UserMemRoleBC.gxTpr_Repid = AV14CacheRepository.gxTpr_Id;
											AV34UserMemRoleBC.gxTpr_Usermemroleroleid = AV12User.gxTpr_Defaultroleid;
											GXt_char3 = "Insert";
											new usermemrolebc(context ).execute( ref  AV34UserMemRoleBC, ref  GXt_char3, ref  AV8Messages, out  AV71StatusBCRole) ;
										}
										new gamendsessionsbyuser(context ).execute(  AV14CacheRepository,  AV13UserBC.gxTpr_Userguid) ;
										new gamdeletewebsessionandcookie(context ).execute(  AV14CacheRepository,  false) ;
									}
									else
									{
										// For a new user the repository membership is inserted;
										// the role membership follows only if that insert
										// succeeded and a default role is given.
										AV16UserRepBC.gxTpr_Userguid = AV13UserBC.gxTpr_Userguid;
										AV16UserRepBC.gxTpr_Repid = AV14CacheRepository.gxTpr_Id;
										if ( AV12User.gxTpr_Securitypolicyid != 0 )
										{
											AV16UserRepBC.gxTpr_Userrepsecpolid = AV12User.gxTpr_Securitypolicyid;
										}
										if ( AV12User.gxTpr_Defaultroleid != 0 )
										{
											AV16UserRepBC.gxTpr_Userrepmainroleid = AV12User.gxTpr_Defaultroleid;
										}
										GXt_char3 = "Insert";
										new userrepositorybc(context ).execute( ref  AV16UserRepBC, ref  GXt_char3, ref  AV8Messages, out  AV9StatusBC) ;
										if ( AV9StatusBC && ( AV12User.gxTpr_Defaultroleid != 0 ) )
										{
											AV34UserMemRoleBC.gxTpr_Userguid = AV13UserBC.gxTpr_Userguid;
											AV34UserMemRoleBC.gxTpr_Repid = AV14CacheRepository.gxTpr_Id;
											AV34UserMemRoleBC.gxTpr_Usermemroleroleid = AV12User.gxTpr_Defaultroleid;
											GXt_char3 = "Insert";
											new usermemrolebc(context ).execute( ref  AV34UserMemRoleBC, ref  GXt_char3, ref  AV8Messages, out  AV71StatusBCRole) ;
										}
									}
									// Events fire only after a successful save with no errors.
									// "user-insert" carries the user as JSON. "user-updateroles"
									// carries a JSON array holding this user's GUID and runs only
									// if the role insert succeeded, since AV71StatusBCRole stays
									// false when no role insert ran.
									if ( AV9StatusBC && ( AV47Errors.Count == 0 ) )
									{
										AV85ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
										AV85ExecuteEventSubscriptions_IN.gxTpr_Event = "user-insert";
										AV85ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV12User.ToJSonString(false, true);
										new executeeventsubscriptions(context ).execute(  AV14CacheRepository,  AV85ExecuteEventSubscriptions_IN, out  AV88EventOutput, out  AV86isEventOK) ;
										if ( ( AV12User.gxTpr_Defaultroleid != 0 ) && AV71StatusBCRole )
										{
											AV87Users.Add(AV12User.gxTpr_Guid, 0);
											AV85ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
											AV85ExecuteEventSubscriptions_IN.gxTpr_Event = "user-updateroles";
											AV85ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV87Users.ToJSonString(false);
											new executeeventsubscriptions(context ).execute(  AV14CacheRepository,  AV85ExecuteEventSubscriptions_IN, out  AV88EventOutput, out  AV86isEventOK) ;
										}
									}
								}
								break;
							}
							else
							{
								// A failed password policy check hands its own error list back as
								// the result, and nothing is stored.
								AV47Errors = AV58ErrorsSecPol;
								break;
							}
						}
					}
				}
			}
			else if ( StringUtil.StrCmp(AV10APIMode, "Update") == 0 )
			{
				// Loads the stored user by trimmed GUID. If the load fails, nothing else runs and
				// the business component messages become the errors at the end.
				AV13UserBC.gxTpr_Userguid = StringUtil.Trim( AV12User.gxTpr_Guid);
				GXt_char3 = "Display";
				new userbc(context ).execute( ref  AV13UserBC, ref  GXt_char3, ref  AV8Messages, out  AV9StatusBC) ;
				if ( AV9StatusBC )
				{
					ValidUserName();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					// Only users in the repository's namespace that are neither the anonymous user
					// nor device users may be updated; anything else gets error 8.
					if ( ( StringUtil.StrCmp(AV13UserBC.gxTpr_Usernamespace, AV14CacheRepository.gxTpr_Namespace) == 0 ) && ( StringUtil.StrCmp(AV12User.gxTpr_Guid, AV14CacheRepository.gxTpr_Anonymoususerguid) != 0 ) && ! AV13UserBC.gxTpr_Userisdevice )
					{
						AV94HayCambioUserName = false;
						AV95HayCambioUserEmail = false;
						// A name change is found by comparing the stored name with the trimmed,
						// lowercased input. For example, stored "ana" and input " Ana " count as
						// unchanged, and the input name is then overwritten with "ana". A changed
						// name that the lookup finds under another non-empty GUID stops with error
						// 49.
						if ( StringUtil.StrCmp(StringUtil.Trim( AV13UserBC.gxTpr_Username), StringUtil.Lower( StringUtil.Trim( AV12User.gxTpr_Name))) != 0 )
						{
							GXt_char3 = AV13UserBC.gxTpr_Userauttypename;
							new gamgetusergivenlogin(context ).execute(  AV14CacheRepository,  AV11CacheConnectionCli,  true, ref  GXt_char3,  AV12User.gxTpr_Name, out  AV28CacheAuthenticationType, out  AV57UserLog, out  AV61ErrorsLogin) ;
							AV13UserBC.gxTpr_Userauttypename = GXt_char3;
							if ( ( StringUtil.StrCmp(AV13UserBC.gxTpr_Userguid, AV57UserLog.gxTpr_Guid) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV57UserLog.gxTpr_Guid)) )
							{
								AV15Error = new SdtErrorSDT(context);
								AV15Error.gxTpr_Code = 49L;
								AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
								AV47Errors.Add(AV15Error, 0);
								cleanup();
								return;
							}
							// The new name is stored as given, and the change flag enables the
							// change notice sent below.
							AV13UserBC.gxTpr_Username = AV12User.gxTpr_Name;
							AV94HayCambioUserName = true;
						}
						else
						{
							AV12User.gxTpr_Name = AV13UserBC.gxTpr_Username;
						}
						if ( ( AV14CacheRepository.gxTpr_Useremailisunique ) || ( StringUtil.StrCmp(AV14CacheRepository.gxTpr_Useridentification, "email") == 0 ) || ( StringUtil.StrCmp(AV14CacheRepository.gxTpr_Useridentification, "namema") == 0 ) )
						{
							if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV12User.gxTpr_Email))) )
							{
								AV15Error = new SdtErrorSDT(context);
								AV15Error.gxTpr_Code = 63L;
								AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
								AV47Errors.Add(AV15Error, 0);
								cleanup();
								return;
							}
							if ( StringUtil.StrCmp(StringUtil.Trim( AV13UserBC.gxTpr_Useremail), StringUtil.Lower( StringUtil.Trim( AV12User.gxTpr_Email))) != 0 )
							{
								new gamexistuseremail(context ).execute(  AV14CacheRepository,  AV13UserBC.gxTpr_Userauttypename,  AV12User.gxTpr_Email, out  AV35UserGUID, out  AV40Exist) ;
								if ( AV40Exist && ( StringUtil.StrCmp(AV13UserBC.gxTpr_Userguid, AV35UserGUID) != 0 ) )
								{
									AV15Error = new SdtErrorSDT(context);
									AV15Error.gxTpr_Code = 78L;
									AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
									AV47Errors.Add(AV15Error, 0);
								}
								else
								{
									AV96OLDUserEmail = StringUtil.Trim( AV13UserBC.gxTpr_Useremail);
									AV95HayCambioUserEmail = true;
								}
							}
						}
						// The stored authentication type is checked again and written back to both
						// the business component and the input user.
						AV102AuthenticationTypeName = AV13UserBC.gxTpr_Userauttypename;
						ValidAuthenticationType();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						AV13UserBC.gxTpr_Userauttypename = AV102AuthenticationTypeName;
						AV12User.gxTpr_Authenticationtypename = AV13UserBC.gxTpr_Userauttypename;
						// Unlike Insert, field assignment runs even after earlier errors; the save
						// below is what the error count guards.
						AssignBCAndValidFields();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						if ( AV47Errors.Count == 0 )
						{
							if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-&UserBC:"+AV13UserBC.ToJSonString(true, true)+"");
							}
							GXt_char3 = "Update";
							new userbc(context ).execute( ref  AV13UserBC, ref  GXt_char3, ref  AV8Messages, out  AV9StatusBC) ;
							if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-&UserBC &StatusBC:"+StringUtil.BoolToStr( AV9StatusBC)+context.GetMessage( "   &Messages:", "")+AV8Messages.ToJSonString(false)+"");
							}
							if ( AV9StatusBC )
							{
								// The repository row is loaded, and its security policy and main
								// role are compared with the input as given, so an input of 0
								// replaces a stored value. Either difference triggers an update. A
								// main-role change also inserts a role membership once that update
								// succeeds. AV8Messages is cleared after these calls.
								AV16UserRepBC.gxTpr_Userguid = AV12User.gxTpr_Guid;
								AV16UserRepBC.gxTpr_Repid = AV14CacheRepository.gxTpr_Id;
								GXt_char3 = "Display";
								new userrepositorybc(context ).execute( ref  AV16UserRepBC, ref  GXt_char3, ref  AV8Messages, out  AV74StatusBCRep) ;
								if ( AV74StatusBCRep )
								{
									AV75isChangeSecPolRole = false;
									AV110isChangeMainRole = false;
									if ( AV16UserRepBC.gxTpr_Userrepsecpolid != AV12User.gxTpr_Securitypolicyid )
									{
										AV16UserRepBC.gxTpr_Userrepsecpolid = AV12User.gxTpr_Securitypolicyid;
										AV75isChangeSecPolRole = true;
									}
									if ( AV16UserRepBC.gxTpr_Userrepmainroleid != AV12User.gxTpr_Defaultroleid )
									{
										AV16UserRepBC.gxTpr_Userrepmainroleid = AV12User.gxTpr_Defaultroleid;
										AV75isChangeSecPolRole = true;
										AV110isChangeMainRole = true;
									}
									if ( AV75isChangeSecPolRole )
									{
										GXt_char3 = "Update";
										new userrepositorybc(context ).execute( ref  AV16UserRepBC, ref  GXt_char3, ref  AV8Messages, out  AV74StatusBCRep) ;
										if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
										{
											context.StatusMessage( "GAMTrace-&UserRepositoryBC &StatusBC:"+StringUtil.BoolToStr( AV74StatusBCRep)+context.GetMessage( "   &Messages:", "")+AV8Messages.ToJSonString(false)+"");
										}
										if ( ! AV74StatusBCRep )
										{
											new gamconcaterrorsmessagesbc(context ).execute( ref  AV47Errors,  AV8Messages) ;
										}
										AV8Messages.Clear();
										if ( AV74StatusBCRep && AV110isChangeMainRole )
										{
											AV34UserMemRoleBC.gxTpr_Userguid = AV12User.gxTpr_Guid;
											AV34UserMemRoleBC.gxTpr_Repid = AV14CacheRepository.gxTpr_Id;
											AV34UserMemRoleBC.gxTpr_Usermemroleroleid = AV12User.gxTpr_Defaultroleid;
											GXt_char3 = "Insert";
											new usermemrolebc(context ).execute( ref  AV34UserMemRoleBC, ref  GXt_char3, ref  AV8Messages, out  AV71StatusBCRole) ;
											AV8Messages.Clear();
										}
									}
									// A user who has just been blocked has all sessions ended;
									// otherwise the user's sessions are marked for reload and the
									// current session is checked again for database access.
									AV12User.gxTpr_Isenabledinrepository = true;
									if ( AV67LogoutUserSessions )
									{
										new gamendsessionsbyuser(context ).execute(  AV14CacheRepository,  AV12User.gxTpr_Guid) ;
									}
									else
									{
										new gamsetusersessionasreload(context ).execute(  AV14CacheRepository,  AV12User.gxTpr_Guid) ;
										new gamvalidcurrentusersessiontoaccessdb(context ).execute(  AV14CacheRepository,  AV12User.gxTpr_Guid) ;
									}
								}
								else
								{
									// When no repository row is found, the user is reported as not
									// enabled in this repository, and the status is computed from
									// that.
									AV12User.gxTpr_Isenabledinrepository = false;
								}
								GXt_char3 = "";
								new gamgetuserstatus(context ).execute(  AV12User, out  GXt_char3) ;
								AV12User.gxTpr_Status = GXt_char3;
								if ( AV9StatusBC && ( AV47Errors.Count == 0 ) )
								{
									// The change notice is sent only when the name or email
									// changed and the repository's email settings ask for it.
									if ( ( AV94HayCambioUserName ) || ( AV95HayCambioUserEmail ) )
									{
										if ( AV14CacheRepository.gxTpr_Email.gxTpr_Sendemailwhenuserchangeemail )
										{
											new getcurrentapplication(context ).execute( AV14CacheRepository, out  AV99Application) ;
											AV98TextToRepalceSubject = StringUtil.Trim( AV99Application.gxTpr_Name);
											AV100MailMessageBody = StringUtil.Trim( AV14CacheRepository.gxTpr_Email.gxTpr_Bodywhenuserchangeemail);
											// When the body contains "%3" (for example at position
											// 11 in "Hi %1, see %3"), Format fills %1 with the
											// trimmed application name and writes "%2" and "%3"
											// back as themselves, so those markers survive for the
											// send step.
											AV101PosCode = (short)(StringUtil.StringSearch( AV100MailMessageBody, "%3", 1));
											if ( AV101PosCode > 0 )
											{
												AV100MailMessageBody = StringUtil.Format( AV100MailMessageBody, StringUtil.Trim( AV99Application.gxTpr_Name), "%2", "%3", "", "", "", "", "", "");
											}
											// The body replacement text is the new email when the
											// email changed, and the name otherwise.
											if ( AV95HayCambioUserEmail )
											{
												AV97TextToRepalceBody = StringUtil.Trim( AV12User.gxTpr_Email);
											}
											else
											{
												AV97TextToRepalceBody = StringUtil.Trim( AV12User.gxTpr_Name);
											}
											// The notice goes to the old email, which stays empty
											// when only the name changed. Its error list replaces
											// the result, and any error clears AV9StatusBC. That
											// skips the update event and makes the final business
											// component message merge run.
											new gamsendemail(context ).execute(  AV14CacheRepository,  "ChangeEmail",  StringUtil.Trim( AV96OLDUserEmail),  AV12User,  "",  AV100MailMessageBody,  AV98TextToRepalceSubject,  AV97TextToRepalceBody, out  AV47Errors) ;
											if ( AV47Errors.Count > 0 )
											{
												AV9StatusBC = false;
											}
										}
									}
									// "user-update" is raised after a successful save.
									// "user-updateroles" runs only when the main role changed, the
									// membership insert succeeded and the role is non-zero.
									if ( AV9StatusBC )
									{
										AV85ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
										AV85ExecuteEventSubscriptions_IN.gxTpr_Event = "user-update";
										AV85ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV12User.ToJSonString(false, true);
										new executeeventsubscriptions(context ).execute(  AV14CacheRepository,  AV85ExecuteEventSubscriptions_IN, out  AV88EventOutput, out  AV86isEventOK) ;
										if ( AV110isChangeMainRole && AV71StatusBCRole && ( AV12User.gxTpr_Defaultroleid != 0 ) && AV71StatusBCRole )
										{
											AV87Users.Add(AV12User.gxTpr_Guid, 0);
											AV85ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
											AV85ExecuteEventSubscriptions_IN.gxTpr_Event = "user-updateroles";
											AV85ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV87Users.ToJSonString(false);
											new executeeventsubscriptions(context ).execute(  AV14CacheRepository,  AV85ExecuteEventSubscriptions_IN, out  AV88EventOutput, out  AV86isEventOK) ;
										}
									}
								}
							}
						}
					}
					else
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 8L;
						AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
						AV47Errors.Add(AV15Error, 0);
					}
				}
			}
			else if ( StringUtil.StrCmp(AV10APIMode, "Delete") == 0 )
			{
				// Delete is a soft delete: the user is loaded, marked with Userisdlt and saved
				// with "Update". The namespace and anonymous checks match Update, but device users
				// are not excluded. On success the user is flagged deleted, its status is
				// recomputed, "user-delete" is raised and its sessions are ended.
				AV13UserBC.gxTpr_Userguid = AV12User.gxTpr_Guid;
				GXt_char3 = "Display";
				new userbc(context ).execute( ref  AV13UserBC, ref  GXt_char3, ref  AV8Messages, out  AV9StatusBC) ;
				if ( AV9StatusBC )
				{
					if ( ( StringUtil.StrCmp(AV13UserBC.gxTpr_Usernamespace, AV14CacheRepository.gxTpr_Namespace) == 0 ) && ( StringUtil.StrCmp(AV12User.gxTpr_Guid, AV14CacheRepository.gxTpr_Anonymoususerguid) != 0 ) )
					{
						AV13UserBC.gxTpr_Userisdlt = true;
						GXt_char3 = "Update";
						new userbc(context ).execute( ref  AV13UserBC, ref  GXt_char3, ref  AV8Messages, out  AV9StatusBC) ;
						if ( AV9StatusBC )
						{
							AV12User.gxTpr_Isdeleted = true;
							GXt_char3 = "";
							new gamgetuserstatus(context ).execute(  AV12User, out  GXt_char3) ;
							AV12User.gxTpr_Status = GXt_char3;
							AV85ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
							AV85ExecuteEventSubscriptions_IN.gxTpr_Event = "user-delete";
							AV85ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV12User.ToJSonString(false, true);
							new executeeventsubscriptions(context ).execute(  AV14CacheRepository,  AV85ExecuteEventSubscriptions_IN, out  AV88EventOutput, out  AV86isEventOK) ;
							new gamendsessionsbyuser(context ).execute(  AV14CacheRepository,  AV13UserBC.gxTpr_Userguid) ;
						}
					}
					else
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 8L;
						AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
						AV47Errors.Add(AV15Error, 0);
					}
				}
			}
			else if ( StringUtil.StrCmp(AV10APIMode, "Display") == 0 )
			{
				// Reads the user restricted to the same namespace into AV12User by ref; the
				// lookup's error list replaces the result.
				AV93GAMGetUserDataValid_SDT.gxTpr_Issamenamespace = true;
				new gamgetuserdata(context ).execute(  AV14CacheRepository,  AV12User.gxTpr_Guid,  AV93GAMGetUserDataValid_SDT, ref  AV12User, out  AV47Errors) ;
			}
			else
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 48L;
				AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
				AV47Errors.Add(AV15Error, 0);
			}
			// In Display mode and for an unknown mode, AV9StatusBC stays false, so this merge also
			// runs there with whatever AV8Messages holds.
			if ( ! AV9StatusBC )
			{
				new gamconcaterrorsmessagesbc(context ).execute( ref  AV47Errors,  AV8Messages) ;
			}
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// The same password blanking as at the start keeps the password out of the closing
				// trace.
				string tracePassword = AV12User.gxTpr_Password;
				AV12User.gxTpr_Password = "";
				context.StatusMessage( "GAMTrace-&User:"+AV12User.ToJSonString(false, true)+"");
				AV12User.gxTpr_Password = tracePassword;
				context.StatusMessage( "GAMTrace-&Errors:"+AV47Errors.ToJSonString(false)+"");
				context.StatusMessage( "GAMTrace-==-UserAPI ====== END !!!");
			}
			// Closes connections only for a standalone instance; see cleanup.
			cleanup();
		}

		/// <summary>
		/// Copies the input fields onto the user business component and checks them against the
		/// repository's required-field settings. A failed check adds its error without stopping, so
		/// one call can report several errors. The component is filled either way, so callers must
		/// check the error count before saving.
		/// </summary>
		protected void AssignBCAndValidFields( )
		{
			returnInSub = false;
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==AssingBCAndValidFields ++++++");
			}
			if ( StringUtil.StrCmp(AV10APIMode, "Insert") == 0 )
			{
				AV13UserBC.gxTpr_Usernamespace = AV14CacheRepository.gxTpr_Namespace;
				// The name is lowercased and trimmed. An empty result gives error 118; one shorter
				// than the repository minimum gives error 27 with the minimum inserted. For
				// example, minimum 4 and name "abc" yields a message containing "4". The number is
				// formatted to two digits.
				AV13UserBC.gxTpr_Username = StringUtil.Trim( StringUtil.Lower( AV12User.gxTpr_Name));
				if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV13UserBC.gxTpr_Username))) )
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 118L;
					AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
					AV47Errors.Add(AV15Error, 0);
				}
				else if ( StringUtil.Len( AV13UserBC.gxTpr_Username) < AV14CacheRepository.gxTpr_Minimumamountcharactersinlogin )
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 27L;
					AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code)), StringUtil.LTrimStr( (decimal)(AV14CacheRepository.gxTpr_Minimumamountcharactersinlogin), 2, 0), "", "", "", "", "", "", "", "");
					AV47Errors.Add(AV15Error, 0);
				}
				// New users start with no recovery key, the last password change stamped now, OTP
				// counters at zero and lock dates at MinValue, and inactive until the activation
				// method says otherwise.
				AV13UserBC.gxTpr_Userisdlt = false;
				AV13UserBC.gxTpr_Userrecpwdkey = "";
				AV13UserBC.gxTpr_Userdatelastchgpwd = DateTimeUtil.Now( context);
				AV13UserBC.gxTpr_Userdatelastauth = (DateTime)(DateTime.MinValue);
				AV13UserBC.gxTpr_Userenabletwofactorauth = false;
				AV13UserBC.gxTpr_Userotpnumberlocked = 0;
				AV13UserBC.gxTpr_Userotplastlockeddate = (DateTime)(DateTime.MinValue);
				AV13UserBC.gxTpr_Userotpdailynumbercodes = 0;
				AV13UserBC.gxTpr_Userotplastdaterequestcode = (DateTime)(DateTime.MinValue);
				AV13UserBC.gxTpr_Userisact = false;
				AV13UserBC.gxTpr_Useractdate = (DateTime)(DateTime.MinValue);
				// Method "A" activates at once without a key, "D" leaves the user inactive without
				// a key, and "U" leaves it inactive with a generated key. Any other method gives
				// error 84.
				if ( StringUtil.StrCmp(AV14CacheRepository.gxTpr_Useractivationmethod, "A") == 0 )
				{
					AV13UserBC.gxTpr_Userisact = true;
					AV13UserBC.gxTpr_Useractkey = "";
				}
				else if ( StringUtil.StrCmp(AV14CacheRepository.gxTpr_Useractivationmethod, "D") == 0 )
				{
					AV13UserBC.gxTpr_Useractkey = "";
				}
				else if ( StringUtil.StrCmp(AV14CacheRepository.gxTpr_Useractivationmethod, "U") == 0 )
				{
					GXt_char3 = "";
					new gamgenerateuserkey(context ).execute(  AV14CacheRepository, out  GXt_char3) ;
					AV13UserBC.gxTpr_Useractkey = GXt_char3;
				}
				else
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 84L;
					AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
					AV47Errors.Add(AV15Error, 0);
				}
				if ( ! AV12User.gxTpr_Isblocked )
				{
					AV12User.gxTpr_Isblocked = false;
				}
				// The blocked flag comes from the input, and the block date is reset to MinValue.
				AV13UserBC.gxTpr_Userisblk = AV12User.gxTpr_Isblocked;
				AV13UserBC.gxTpr_Userblklastdate = (DateTime)(DateTime.MinValue);
				// An external id that is empty or "0" counts as none. Any other value must not
				// already exist for this authentication type, or error 125 is added and the id is
				// not stored.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12User.gxTpr_Externalid)) && ( StringUtil.StrCmp(StringUtil.Trim( AV12User.gxTpr_Externalid), "0") != 0 ) )
				{
					new gamexistuserexternalid(context ).execute(  AV14CacheRepository,  AV13UserBC.gxTpr_Userauttypename,  AV12User.gxTpr_Externalid, out  AV35UserGUID, out  AV40Exist) ;
					if ( AV40Exist )
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 125L;
						AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
						AV47Errors.Add(AV15Error, 0);
					}
					else
					{
						AV13UserBC.gxTpr_Userextid = AV12User.gxTpr_Externalid;
					}
				}
				else
				{
					AV13UserBC.gxTpr_Userextid = "";
				}
				GXt_char3 = "";
				// The status shown to the caller is recomputed from the input flags.
				new gamgetuserstatus(context ).execute(  AV12User, out  GXt_char3) ;
				AV12User.gxTpr_Status = GXt_char3;
			}
			else if ( StringUtil.StrCmp(AV10APIMode, "Update") == 0 )
			{
				// In Update, activation only moves from inactive to active, and only for methods
				// "D" or "U", stamping the date now. Method "A" or an attempted deactivation
				// leaves the stored state unchanged.
				if ( ! AV13UserBC.gxTpr_Userisact && AV12User.gxTpr_Isactive )
				{
					if ( ( StringUtil.StrCmp(AV14CacheRepository.gxTpr_Useractivationmethod, "D") == 0 ) || ( StringUtil.StrCmp(AV14CacheRepository.gxTpr_Useractivationmethod, "U") == 0 ) )
					{
						AV13UserBC.gxTpr_Userisact = true;
						AV13UserBC.gxTpr_Useractdate = DateTimeUtil.Now( context);
					}
				}
				// A user who is newly blocked gets the flag set and triggers the session logout.
				// In every other case the input flag is copied, which also allows unblocking.
				if ( ! AV13UserBC.gxTpr_Userisblk && AV12User.gxTpr_Isblocked )
				{
					AV13UserBC.gxTpr_Userisblk = true;
					AV13UserBC.gxTpr_Userblklastdate = (DateTime)(DateTime.MinValue);
					AV67LogoutUserSessions = true;
				}
				else
				{
					AV13UserBC.gxTpr_Userisblk = AV12User.gxTpr_Isblocked;
					if ( ! AV13UserBC.gxTpr_Userisblk )
					{
						AV13UserBC.gxTpr_Userisblk = false;
					}
				}
				// In Update the minimum name length applies only to the "local" authentication
				// type, and the stored name is not lowercased here.
				if ( ( StringUtil.StrCmp(StringUtil.Trim( AV13UserBC.gxTpr_Userauttypename), "local") == 0 ) && ( StringUtil.Len( AV13UserBC.gxTpr_Username) < AV14CacheRepository.gxTpr_Minimumamountcharactersinlogin ) )
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 27L;
					AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code)), StringUtil.LTrimStr( (decimal)(AV14CacheRepository.gxTpr_Minimumamountcharactersinlogin), 2, 0), "", "", "", "", "", "", "", "");
					AV47Errors.Add(AV15Error, 0);
				}
				// The external id is checked only when it differs from the stored one. It
				// conflicts only if another GUID holds it, and an empty value or "0" clears it.
				if ( StringUtil.StrCmp(AV13UserBC.gxTpr_Userextid, AV12User.gxTpr_Externalid) != 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12User.gxTpr_Externalid)) && ( StringUtil.StrCmp(StringUtil.Trim( AV12User.gxTpr_Externalid), "0") != 0 ) )
					{
						new gamexistuserexternalid(context ).execute(  AV14CacheRepository,  AV13UserBC.gxTpr_Userauttypename,  AV12User.gxTpr_Externalid, out  AV35UserGUID, out  AV40Exist) ;
						if ( AV40Exist && ( StringUtil.StrCmp(AV13UserBC.gxTpr_Userguid, AV35UserGUID) != 0 ) )
						{
							AV15Error = new SdtErrorSDT(context);
							AV15Error.gxTpr_Code = 125L;
							AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
							AV47Errors.Add(AV15Error, 0);
						}
						else
						{
							AV13UserBC.gxTpr_Userextid = AV12User.gxTpr_Externalid;
						}
					}
					else
					{
						AV13UserBC.gxTpr_Userextid = "";
					}
				}
			}
			// gamvalidemailsyntax may rewrite the email by ref; its errors are appended to the
			// result rather than replacing it.
			GXt_char3 = AV12User.gxTpr_Email;
			new gamvalidemailsyntax(context ).execute( ref  GXt_char3, out  AV79Errors2) ;
			AV12User.gxTpr_Email = GXt_char3;
			new gamconcaterrors(context ).execute( ref  AV47Errors,  AV79Errors2) ;
			AV13UserBC.gxTpr_Useremail = AV12User.gxTpr_Email;
			AV13UserBC.gxTpr_Userfirstname = AV12User.gxTpr_Firstname;
			// Each required-field setting below is checked on the value just copied, and a blank
			// value adds that field's own error code.
			if ( ( AV14CacheRepository.gxTpr_Requiredfirstname ) && (String.IsNullOrEmpty(StringUtil.RTrim( AV13UserBC.gxTpr_Userfirstname))) )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 65L;
				AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
				AV47Errors.Add(AV15Error, 0);
			}
			AV13UserBC.gxTpr_Userlastname = AV12User.gxTpr_Lastname;
			if ( ( AV14CacheRepository.gxTpr_Requiredlastname ) && (String.IsNullOrEmpty(StringUtil.RTrim( AV13UserBC.gxTpr_Userlastname))) )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 66L;
				AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
				AV47Errors.Add(AV15Error, 0);
			}
			AV13UserBC.gxTpr_Userbirthday = AV12User.gxTpr_Birthday;
			// A birthday counts as missing when it equals DateTime.MinValue.
			if ( ( AV14CacheRepository.gxTpr_Requiredbirthday ) && (DateTime.MinValue==AV13UserBC.gxTpr_Userbirthday) )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 67L;
				AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
				AV47Errors.Add(AV15Error, 0);
			}
			AV13UserBC.gxTpr_Usergender = AV12User.gxTpr_Gender;
			// When gender is required, an empty value or "N" is rejected with error 68. When it is
			// not required, an empty gender is stored as "N".
			if ( AV14CacheRepository.gxTpr_Requiredgender )
			{
				if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV13UserBC.gxTpr_Usergender))) || ( StringUtil.StrCmp(AV13UserBC.gxTpr_Usergender, "N") == 0 ) )
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 68L;
					AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
					AV47Errors.Add(AV15Error, 0);
				}
			}
			else if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV13UserBC.gxTpr_Usergender))) )
			{
				AV13UserBC.gxTpr_Usergender = "N";
			}
			AV13UserBC.gxTpr_Userurlimage = AV12User.gxTpr_Urlimage;
			AV13UserBC.gxTpr_Userurlprof = AV12User.gxTpr_Urlprofile;
			if ( ( AV14CacheRepository.gxTpr_Requiredphoto ) && (String.IsNullOrEmpty(StringUtil.RTrim( AV13UserBC.gxTpr_Userurlimage))) )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 77L;
				AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
				AV47Errors.Add(AV15Error, 0);
			}
			AV13UserBC.gxTpr_Userphone = AV12User.gxTpr_Phone;
			if ( ( AV14CacheRepository.gxTpr_Requiredphone ) && (String.IsNullOrEmpty(StringUtil.RTrim( AV13UserBC.gxTpr_Userphone))) )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 69L;
				AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
				AV47Errors.Add(AV15Error, 0);
			}
			AV13UserBC.gxTpr_Useraddress = AV12User.gxTpr_Address;
			if ( ( AV14CacheRepository.gxTpr_Requiredaddress ) && (String.IsNullOrEmpty(StringUtil.RTrim( AV13UserBC.gxTpr_Useraddress))) )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 70L;
				AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
				AV47Errors.Add(AV15Error, 0);
			}
			AV13UserBC.gxTpr_Useraddress2 = AV12User.gxTpr_Address2;
			AV13UserBC.gxTpr_Usercity = AV12User.gxTpr_City;
			if ( ( AV14CacheRepository.gxTpr_Requiredcity ) && (String.IsNullOrEmpty(StringUtil.RTrim( AV13UserBC.gxTpr_Usercity))) )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 71L;
				AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
				AV47Errors.Add(AV15Error, 0);
			}
			AV13UserBC.gxTpr_Userstate = AV12User.gxTpr_State;
			if ( ( AV14CacheRepository.gxTpr_Requiredstate ) && (String.IsNullOrEmpty(StringUtil.RTrim( AV13UserBC.gxTpr_Userstate))) )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 72L;
				AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
				AV47Errors.Add(AV15Error, 0);
			}
			// The country id is copied, and the country name is looked up from it and written back
			// to the input, even when the id is empty.
			AV13UserBC.gxTpr_Countryid = AV12User.gxTpr_Country.gxTpr_Id;
			GXt_char3 = "";
			new gamgetcountryname(context ).execute(  AV12User.gxTpr_Country.gxTpr_Id, out  GXt_char3) ;
			AV12User.gxTpr_Country.gxTpr_Name = GXt_char3;
			if ( ( AV14CacheRepository.gxTpr_Requiredcountry ) && (String.IsNullOrEmpty(StringUtil.RTrim( AV13UserBC.gxTpr_Countryid))) )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 73L;
				AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
				AV47Errors.Add(AV15Error, 0);
			}
			AV13UserBC.gxTpr_Userpostcode = AV12User.gxTpr_Postcode;
			if ( ( AV14CacheRepository.gxTpr_Requiredpostcode ) && (String.IsNullOrEmpty(StringUtil.RTrim( AV13UserBC.gxTpr_Userpostcode))) )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 74L;
				AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
				AV47Errors.Add(AV15Error, 0);
			}
			AV13UserBC.gxTpr_Userlng = AV12User.gxTpr_Language;
			if ( ( AV14CacheRepository.gxTpr_Requiredlanguage ) && (String.IsNullOrEmpty(StringUtil.RTrim( AV13UserBC.gxTpr_Userlng))) )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 75L;
				AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
				AV47Errors.Add(AV15Error, 0);
			}
			AV13UserBC.gxTpr_Usertimezone = AV12User.gxTpr_Timezone;
			if ( ( AV14CacheRepository.gxTpr_Requiredtimezone ) && (String.IsNullOrEmpty(StringUtil.RTrim( AV13UserBC.gxTpr_Usertimezone))) )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 76L;
				AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
				AV47Errors.Add(AV15Error, 0);
			}
			AV13UserBC.gxTpr_Usernotrcvinf = AV12User.gxTpr_Dontreceiveinformation;
			if ( ! AV13UserBC.gxTpr_Usernotrcvinf )
			{
				AV13UserBC.gxTpr_Usernotrcvinf = false;
			}
			AV13UserBC.gxTpr_Usernotchgpwd = AV12User.gxTpr_Cannotchangepassword;
			if ( ! AV13UserBC.gxTpr_Usernotchgpwd )
			{
				AV13UserBC.gxTpr_Usernotchgpwd = false;
			}
			AV13UserBC.gxTpr_Userchgpwdnexlog = AV12User.gxTpr_Mustchangepassword;
			if ( ! AV13UserBC.gxTpr_Userchgpwdnexlog )
			{
				AV13UserBC.gxTpr_Userchgpwdnexlog = false;
			}
			AV13UserBC.gxTpr_Userpwdnevexp = AV12User.gxTpr_Passwordneverexpires;
			if ( ! AV13UserBC.gxTpr_Userpwdnevexp )
			{
				AV13UserBC.gxTpr_Userpwdnevexp = false;
			}
			AV13UserBC.gxTpr_Userenabletwofactorauth = AV12User.gxTpr_Enabletwofactorauthentication;
			// The attribute list is cleared and rebuilt from the input, so attributes missing from
			// the input disappear from the component. Entries with an empty id are skipped. For
			// example, input [a, "", b with two values] yields two attributes, with b carrying
			// both values.
			AV13UserBC.gxTpr_Attribute.Clear();
			AV108GXV2 = 1;
			while ( AV108GXV2 <= AV12User.gxTpr_Attributes.Count )
			{
				AV19Attribute = ((SdtUserAttributeSDT)AV12User.gxTpr_Attributes.Item(AV108GXV2));
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Attribute.gxTpr_Id)) )
				{
					AV41UserAttBC = new SdtUser_Attribute(context);
					AV41UserAttBC.gxTpr_Userattid = StringUtil.Trim( AV19Attribute.gxTpr_Id);
					AV41UserAttBC.gxTpr_Userattismv = AV19Attribute.gxTpr_Ismultivalue;
					if ( AV19Attribute.gxTpr_Ismultivalue )
					{
						AV109GXV3 = 1;
						while ( AV109GXV3 <= AV19Attribute.gxTpr_Multivalues.Count )
						{
							AV60AttributeMV = ((SdtUserAttributeSDT_MultiValue)AV19Attribute.gxTpr_Multivalues.Item(AV109GXV3));
							AV42UserAttMVBC = new SdtUser_Attribute_MultiValue(context);
							AV42UserAttMVBC.gxTpr_Userattmvid = AV60AttributeMV.gxTpr_Id;
							AV42UserAttMVBC.gxTpr_Userattmvval = AV60AttributeMV.gxTpr_Value;
							AV41UserAttBC.gxTpr_Multivalue.Add(AV42UserAttMVBC, 0);
							AV109GXV3 = (int)(AV109GXV3+1);
						}
					}
					else
					{
						AV41UserAttBC.gxTpr_Userattval = AV19Attribute.gxTpr_Value;
					}
					AV13UserBC.gxTpr_Attribute.Add(AV41UserAttBC, 0);
				}
				AV108GXV2 = (int)(AV108GXV2+1);
			}
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Errors:"+AV47Errors.ToJSonString(false)+"");
			}
		}

		/// <summary>
		/// Checks AV102AuthenticationTypeName against the repository. On success the name becomes
		/// the one held by the repository entry, or that entry's Impersonate value when one is set.
		/// On failure error 35 is added and the name is left as it was.
		/// </summary>
		protected void ValidAuthenticationType( )
		{
			returnInSub = false;
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==ValidAuthenticationType ++++++");
			}
			if ( new gamvalidrepositoryauthenticationtype(context).executeUdp(  AV14CacheRepository, true, out  AV104MasterAuthRepositoryGUID, ref  AV102AuthenticationTypeName, out  AV46RepAuthenticationType) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46RepAuthenticationType.gxTpr_Impersonate)) )
				{
					AV102AuthenticationTypeName = AV46RepAuthenticationType.gxTpr_Impersonate;
					return;
				}
				AV102AuthenticationTypeName = AV46RepAuthenticationType.gxTpr_Name;
			}
			else
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 35L;
				AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV15Error.gxTpr_Code));
				AV47Errors.Add(AV15Error, 0);
			}
		}

		protected void ValidUserName( )
		{
			returnInSub = false;
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==ValidUserName ++++++");
			}
			if ( StringUtil.StrCmp(AV14CacheRepository.gxTpr_Useridentification, "email") == 0 )
			{
				if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV12User.gxTpr_Email))) )
				{
					AV12User.gxTpr_Email = AV12User.gxTpr_Name;
				}
				if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV12User.gxTpr_Name))) )
				{
					AV12User.gxTpr_Name = AV12User.gxTpr_Email;
				}
			}
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&User.EMail:"+AV12User.gxTpr_Email+"");
				context.StatusMessage( "GAMTrace-&User.Name:"+AV12User.gxTpr_Name+"");
			}
		}

		/// <summary>
		/// Runs on every exit path of executePrivate: closes cursors, closes connections only when
		/// this instance owns its context, then calls ExitApp.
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
		/// Empty: cleanup calls it, but this procedure holds no cursors to close.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives every working field an empty object, collection or string before executePrivate
		/// reads it. Empty lists matter later: AV58ErrorsSecPol being empty lets a skipped policy
		/// check pass, and AV87Users starts empty before one GUID is added. Because execute calls
		/// this after creating AV47Errors, the error list is replaced by another empty list here.
		/// </summary>
		public override void initialize( )
		{
			AV47Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV14CacheRepository = new SdtCacheRepository(context);
			AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV13UserBC = new SdtUser(context);
			AV102AuthenticationTypeName = "";
			AV15Error = new SdtErrorSDT(context);
			AV35UserGUID = "";
			AV81OauthToken = "";
			AV92AppClientID = "";
			AV70SessionPar = new SdtAPISessionParSDT(context);
			AV69Session = new SdtSessionSDT(context);
			AV72ErrorsSes = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV8Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV28CacheAuthenticationType = new SdtCacheRepository_Authentication(context);
			AV57UserLog = new SdtUserSDT(context);
			AV61ErrorsLogin = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV62ErrorLogin = new SdtErrorSDT(context);
			AV65Now = (DateTime)(DateTime.MinValue);
			A52UserDateLastChgPwd = (DateTime)(DateTime.MinValue);
			AV58ErrorsSecPol = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			A51UserPwd = "";
			GXt_char1 = "";
			AV16UserRepBC = new SdtUserRepository(context);
			AV34UserMemRoleBC = new SdtUserMemRole(context);
			AV85ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
			AV88EventOutput = "";
			AV87Users = new GxSimpleCollection<string>();
			AV96OLDUserEmail = "";
			AV99Application = new SdtApplicationSDT(context);
			AV98TextToRepalceSubject = "";
			AV100MailMessageBody = "";
			AV97TextToRepalceBody = "";
			AV93GAMGetUserDataValid_SDT = new SdtGAMGetUserDataValid_SDT(context);
			A256UserRecPwdKey = "";
			A739UserDateLastAuth = (DateTime)(DateTime.MinValue);
			A1153UserOTPLastLockedDate = (DateTime)(DateTime.MinValue);
			A1156UserOTPLastDateRequestCode = (DateTime)(DateTime.MinValue);
			A55UserActDate = (DateTime)(DateTime.MinValue);
			A546UserBlkLastDate = (DateTime)(DateTime.MinValue);
			A42UserExtId = "";
			AV79Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			GXt_char3 = "";
			AV19Attribute = new SdtUserAttributeSDT(context);
			AV41UserAttBC = new SdtUser_Attribute(context);
			AV60AttributeMV = new SdtUserAttributeSDT_MultiValue(context);
			AV42UserAttMVBC = new SdtUser_Attribute_MultiValue(context);
			AV104MasterAuthRepositoryGUID = "";
			AV46RepAuthenticationType = new SdtCacheRepository_Authentication(context);
			context.Gx_err = 0;
		}
	}
}

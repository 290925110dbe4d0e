/*
 * Raises the repository-loginfailed event for a failed login, but only when the caller's last
 * errors include code 11 or 18. On a match, executePrivate calls S111. S111 first calls
 * executeeventsubscriptions in check-only mode and goes on only if that reports success; it then
 * builds a session description and fires the event with that session as JSON. Any error returned
 * by the subscriptions is collected in AV28Errors, which execute hands back through its out
 * parameter. All state lives in fields, so initialize must run before executePrivate to allocate
 * the objects that S111 reads and writes.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web.Security.GAM;
using GeneXus.WebControls;
using GeneXus.Security.API;
namespace GeneXus.Security.API
{
	public class gamexecuteeventrepositoryloginfailed : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and loads the data stores; IsMain true makes
		/// cleanup close the connections.
		/// </summary>
		public gamexecuteeventrepositoryloginfailed( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context; IsMain false keeps cleanup from closing that
		/// context's connections.
		/// </summary>
		public gamexecuteeventrepositoryloginfailed( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The inputs are copied into fields; initialize then replaces the error collection created
		/// here with a fresh one, and that is the collection executePrivate fills and aP5_Errors
		/// returns.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_UserName ,
                           SdtLoginTmpParSDT aP2_LoginTmpPar ,
                           SdtSessionSDT aP3_Session ,
                           GXBaseCollection<SdtErrorSDT> aP4_LastErrors ,
                           out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{

			AV10CacheRepository = aP0_CacheRepository;
			AV25UserName = aP1_UserName;
			AV19LoginTmpPar = aP2_LoginTmpPar;
			AV22Session = aP3_Session;
			AV18LastErrors = aP4_LastErrors;
			this.AV28Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP5_Errors=this.AV28Errors;
		}



	/// <summary>
	/// Function-style wrapper that runs execute and returns the collected errors, which stay empty
	/// when no last error matched or no event error came back.
	/// </summary>
	public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                 string aP1_UserName ,
                                                 SdtLoginTmpParSDT aP2_LoginTmpPar ,
                                                 SdtSessionSDT aP3_Session ,
                                                 GXBaseCollection<SdtErrorSDT> aP4_LastErrors )
		{
		execute(aP0_CacheRepository, aP1_UserName, aP2_LoginTmpPar, aP3_Session, aP4_LastErrors, out aP5_Errors);
		return AV28Errors;
		}

		/// <summary>
		/// Builds a separate instance with the parameterless constructor, copies the inputs onto it
		/// and hands it to Submit with executePrivateCatch as the callback.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_UserName ,
                                 SdtLoginTmpParSDT aP2_LoginTmpPar ,
                                 SdtSessionSDT aP3_Session ,
                                 GXBaseCollection<SdtErrorSDT> aP4_LastErrors ,
                                 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			gamexecuteeventrepositoryloginfailed objgamexecuteeventrepositoryloginfailed;
			objgamexecuteeventrepositoryloginfailed = new gamexecuteeventrepositoryloginfailed();
			objgamexecuteeventrepositoryloginfailed.AV10CacheRepository = aP0_CacheRepository;
			objgamexecuteeventrepositoryloginfailed.AV25UserName = aP1_UserName;
			objgamexecuteeventrepositoryloginfailed.AV19LoginTmpPar = aP2_LoginTmpPar;
			objgamexecuteeventrepositoryloginfailed.AV22Session = aP3_Session;
			objgamexecuteeventrepositoryloginfailed.AV18LastErrors = aP4_LastErrors;
			objgamexecuteeventrepositoryloginfailed.AV28Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamexecuteeventrepositoryloginfailed.context.SetSubmitInitialConfig(context);
			objgamexecuteeventrepositoryloginfailed.initialize();
			Submit( executePrivateCatch,objgamexecuteeventrepositoryloginfailed);
			aP5_Errors=this.AV28Errors;
		}

		/// <summary>
		/// Callback used by Submit: any exception is written to the event log and then rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamexecuteeventrepositoryloginfailed)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// With tracing enabled, every input is written through StatusMessage before any work,
			// including the user name and the session and login parameters as JSON.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMExecuteEventRepositoryLoginFailed ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV10CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:"+AV25UserName);
				context.StatusMessage( "GAMTrace-Parm3:"+AV19LoginTmpPar.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm4:"+AV22Session.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm5:"+AV18LastErrors.ToJSonString(false));
			}
			AV30isErrorOK = false;
			// Item is indexed from 1, so the scan runs from 1 to Count and stops at the first
			// error with code 11 or 18; for codes 5, 18, 11 it stops at index 2. An empty
			// LastErrors leaves isErrorOK false, and the procedure then returns no errors.
			AV34GXV1 = 1;
			while ( AV34GXV1 <= AV18LastErrors.Count )
			{
				AV29OneError = ((SdtErrorSDT)AV18LastErrors.Item(AV34GXV1));
				if ( ( AV29OneError.gxTpr_Code == 11 ) || ( AV29OneError.gxTpr_Code == 18 ) )
				{
					AV30isErrorOK = true;
					if (true) break;
				}
				AV34GXV1 = (int)(AV34GXV1+1);
			}
			if ( AV30isErrorOK )
			{
				/* Execute user subroutine: 'DO COMMON EVENT SUBSCRIPTION' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Errors:"+AV28Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMExecuteEventRepositoryLoginFailed ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Both event calls reuse AV13ExecuteEventSubscriptions_IN and AV15isEventOK, so the second
		/// call replaces the check-only request and its result.
		/// </summary>
		protected void S111( )
		{
			/* 'DO COMMON EVENT SUBSCRIPTION' Routine */
			returnInSub = false;
			AV13ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
			AV13ExecuteEventSubscriptions_IN.gxTpr_Event = "repository-loginfailed";
			AV13ExecuteEventSubscriptions_IN.gxTpr_Onlycheck = true;
			new GeneXus.Security.API.executeeventsubscriptions(context ).execute(  AV10CacheRepository,  AV13ExecuteEventSubscriptions_IN, out  AV12EventOutput, out  AV15isEventOK) ;
			if ( AV15isEventOK )
			{
				// One timestamp serves as both the date and the last access of a built session, so
				// the two always match.
				AV20Now = DateTimeUtil.Now( context);
				AV14FailedSession = new SdtSessionSDT(context);
				// A session whose token is non-blank after RTrim is cloned whole and sent as it
				// is. The fields below are filled only when there is no token, giving a session
				// with status R, no token and a retry count of 0.
				if ( StringUtil.Len( StringUtil.RTrim( AV22Session.gxTpr_Token)) > 0 )
				{
					AV14FailedSession = ((SdtSessionSDT)AV22Session.Clone());
				}
				else
				{
					AV14FailedSession.gxTpr_Token = "";
					AV14FailedSession.gxTpr_Date = AV20Now;
					AV14FailedSession.gxTpr_Loginretrycount = 0;
					AV14FailedSession.gxTpr_Status = "R";
					AV14FailedSession.gxTpr_Type = AV19LoginTmpPar.gxTpr_Sessiontype;
					GXt_char1 = AV19LoginTmpPar.gxTpr_Authenticationtypename;
					// The authentication type name is passed by reference and may be rewritten by
					// the validation, so it is written back into LoginTmpPar before
					// composeuserlogin reads it.
					new GeneXus.Security.API.gamvalidrepositoryauthenticationtype(context ).execute(  AV10CacheRepository,  false, out  AV31MasterAuthRepositoryGUID, ref  GXt_char1, out  AV8AuthenticationType, out  AV17isValidAuthType) ;
					AV19LoginTmpPar.gxTpr_Authenticationtypename = GXt_char1;
					// When an impersonation value is given, the session and the user lookup use
					// the authentication type's Impersonate name instead of its Name.
					if ( StringUtil.Len( StringUtil.RTrim( AV19LoginTmpPar.gxTpr_Authenticationimpersonate)) > 0 )
					{
						AV16isImpersonate = true;
						AV9AuthenticationTypeName = AV8AuthenticationType.gxTpr_Impersonate;
					}
					else
					{
						AV9AuthenticationTypeName = AV8AuthenticationType.gxTpr_Name;
					}
					AV14FailedSession.gxTpr_Authenticationtypename = AV9AuthenticationTypeName;
					AV14FailedSession.gxTpr_Authenticationtype = AV8AuthenticationType.gxTpr_Type;
					GXt_char1 = "";
					new GeneXus.Security.API.composeuserlogin(context ).execute(  AV10CacheRepository.gxTpr_Namespace,  AV19LoginTmpPar.gxTpr_Authenticationtypename,  AV25UserName, out  GXt_char1) ;
					AV14FailedSession.gxTpr_Authenticatedlogin = GXt_char1;
					AV23User = new SdtUserSDT(context);
					// If the lookup reports any error, those errors are dropped and a placeholder
					// user is built from the login text alone: it gets an empty GUID, and the user
					// name serves as both its name and its email.
					new GeneXus.Security.API.usergetbylogin(context ).execute(  AV9AuthenticationTypeName,  AV25UserName, out  AV23User, out  AV24UserLoginErrors) ;
					if ( AV24UserLoginErrors.Count > 0 )
					{
						AV24UserLoginErrors.Clear();
						AV23User.gxTpr_Guid = "";
						AV23User.gxTpr_Namespace = AV10CacheRepository.gxTpr_Namespace;
						AV23User.gxTpr_Authenticationtypename = AV8AuthenticationType.gxTpr_Name;
						AV23User.gxTpr_Name = AV25UserName;
						AV23User.gxTpr_Email = AV25UserName;
					}
					AV14FailedSession.gxTpr_User = AV23User;
					// A user counts as anonymous when its GUID equals the repository's anonymous
					// user GUID, when it is auto-registered, or when its GUID is blank. A
					// placeholder user from a failed lookup is therefore always anonymous.
					if ( ( StringUtil.StrCmp(AV14FailedSession.gxTpr_User.gxTpr_Guid, AV10CacheRepository.gxTpr_Anonymoususerguid) == 0 ) || AV23User.gxTpr_Isautoregistereduser || (StringUtil.StrCmp("", StringUtil.RTrim( AV23User.gxTpr_Guid))==0) )
					{
						AV14FailedSession.gxTpr_Isanonymous = true;
					}
					else
					{
						AV14FailedSession.gxTpr_Isanonymous = false;
					}
					// The policy is fetched for the session user's GUID only while the held policy
					// has Id 0. Errors from that fetch land in AV26SecPolErrors and are not added
					// to the output.
					if ( AV21SecurityPolicy.gxTpr_Id == 0 )
					{
						new GeneXus.Security.API.gamgetsecuritypolicy(context ).execute(  AV10CacheRepository,  AV14FailedSession.gxTpr_User.gxTpr_Guid, out  AV21SecurityPolicy, out  AV26SecPolErrors) ;
					}
					AV14FailedSession.gxTpr_Securitypolicy = AV21SecurityPolicy;
					GXt_char1 = "";
					new GeneXus.Security.API.gamreturncurrentipaddress(context ).execute( out  GXt_char1) ;
					AV14FailedSession.gxTpr_Initialipaddress = GXt_char1;
					GXt_int2 = 0;
					new GeneXus.Security.API.gamreturncurrentbrowserid(context ).execute( out  GXt_int2) ;
					AV14FailedSession.gxTpr_Browserid = GXt_int2;
					new GeneXus.Security.API.gamreturncurrenturl(context ).execute( out  AV11CurrentURL) ;
					// The initial URL and the last URL both come from the login parameters'
					// FromURL.
					AV14FailedSession.gxTpr_Initialurl = AV19LoginTmpPar.gxTpr_Fromurl;
					AV14FailedSession.gxTpr_Lastaccess = AV20Now;
					AV14FailedSession.gxTpr_Lasturl = AV19LoginTmpPar.gxTpr_Fromurl;
					AV14FailedSession.gxTpr_Initialproperties = AV19LoginTmpPar.gxTpr_Initialproperties;
					AV14FailedSession.gxTpr_Applicationid = AV19LoginTmpPar.gxTpr_Applicationid;
					AV14FailedSession.gxTpr_Initialdeviceid = AV19LoginTmpPar.gxTpr_Deviceid;
				}
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMExecuteEventRepositoryLoginFailed - &FailedSession:"+AV14FailedSession.ToJSonString(false, true));
				}
				AV13ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
				AV13ExecuteEventSubscriptions_IN.gxTpr_Event = "repository-loginfailed";
				// The second call carries the session JSON with Onlycheck false, so the
				// subscriptions actually run instead of only being checked.
				AV13ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV14FailedSession.ToJSonString(false, true);
				AV13ExecuteEventSubscriptions_IN.gxTpr_Onlycheck = false;
				new GeneXus.Security.API.executeeventsubscriptions(context ).execute(  AV10CacheRepository,  AV13ExecuteEventSubscriptions_IN, out  AV12EventOutput, out  AV15isEventOK) ;
				// A non-blank output is parsed as one ErrorSDT and kept only if its code is
				// non-zero and its message non-blank. An output with code 0, or with a code but an
				// empty message, adds nothing.
				if ( ( AV15isEventOK ) && ( StringUtil.Len( StringUtil.RTrim( AV12EventOutput)) > 0 ) )
				{
					AV27Error = new SdtErrorSDT(context);
					AV27Error.FromJSonString(AV12EventOutput, null);
					if ( ( AV27Error.gxTpr_Code != 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV27Error.gxTpr_Message)) > 0 ) )
					{
						AV28Errors.Add(AV27Error, 0);
					}
				}
			}
		}

		/// <summary>
		/// CloseOpenCursors has nothing to close, connections close only for a standalone instance,
		/// and ExitApp runs last.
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Allocates every object field so that S111 can read AV21SecurityPolicy.Id and add to
		/// AV28Errors without null references; it also resets the context error code.
		/// </summary>
		public override void initialize( )
		{
			this.AV28Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV29OneError = new SdtErrorSDT(context);
			AV13ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
			AV12EventOutput = "";
			AV20Now = (DateTime)(DateTime.MinValue);
			AV14FailedSession = new SdtSessionSDT(context);
			AV9AuthenticationTypeName = "";
			AV8AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV31MasterAuthRepositoryGUID = "";
			AV23User = new SdtUserSDT(context);
			AV24UserLoginErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV21SecurityPolicy = new SdtSecurityPolicySDT(context);
			AV26SecPolErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			GXt_char1 = "";
			AV11CurrentURL = "";
			AV27Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private short GXt_int2 ;
		private int AV34GXV1 ;
		private string AV12EventOutput ;
		private string AV9AuthenticationTypeName ;
		private string AV31MasterAuthRepositoryGUID ;
		/// <summary>
		/// Scratch string reused in S111 for the authentication type name, the composed login and
		/// the IP address.
		/// </summary>
		private string GXt_char1 ;
		private DateTime AV20Now ;
		private bool AV30isErrorOK ;
		private bool returnInSub ;
		private bool AV15isEventOK ;
		private bool AV16isImpersonate ;
		private bool AV17isValidAuthType ;
		private string AV25UserName ;
		private string AV11CurrentURL ;
		private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV18LastErrors ;
		private GXBaseCollection<SdtErrorSDT> AV28Errors ;
		private GXBaseCollection<SdtErrorSDT> AV24UserLoginErrors ;
		private GXBaseCollection<SdtErrorSDT> AV26SecPolErrors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheRepository_Authentication AV8AuthenticationType ;
		private SdtExecuteEventSubscriptions_IN AV13ExecuteEventSubscriptions_IN ;
		private SdtSessionSDT AV22Session ;
		private SdtSessionSDT AV14FailedSession ;
		private SdtUserSDT AV23User ;
		private SdtSecurityPolicySDT AV21SecurityPolicy ;
		private SdtErrorSDT AV29OneError ;
		private SdtErrorSDT AV27Error ;
		private SdtLoginTmpParSDT AV19LoginTmpPar ;
	}
}

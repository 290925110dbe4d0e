/*
 * Runs one step of a remote GAM sign-in flow, chosen by the step number: it builds the redirect to
 * the remote server, hands a sign-in request to the local login page, trades a returned code for
 * tokens and user data, refreshes a token, expires a token, or signs out. Callers go through
 * execute, executeUdp or executeSubmit, which load the parameters into fields; initialize then
 * resets the working state, and executePrivate sends control to one subroutine. The subroutines
 * share those fields: the input SDTs, AV65WSGAMRemote, one HTTP client, the errors collection and
 * AV43Now. When the authentication type has a remote server key, request parameters and responses
 * go through Encrypt64 and Decrypt64; otherwise values travel as plain form variables or
 * URL-encoded query values.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using System.Data;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
[assembly:GeneXus.Program.xpgmname("GAMExternalAuthenticationGAMRemote", "GeneXus.Security.API.gamexternalauthenticationgamremote", null)]
namespace GeneXus.Security.API {
	/// <summary>
	/// Each instance holds the state of one run in its fields, so the subroutines talk to each
	/// other through fields rather than through parameters; executeSubmit creates a separate
	/// instance for its run.
	/// </summary>
	public class gamexternalauthenticationgamremote : GXProcedure
	{
		/// <summary>
		/// Runs inside a caller's context; IsMain stays false, so cleanup leaves that context's
		/// connections open for their owner.
		/// </summary>
		public gamexternalauthenticationgamremote( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Builds and owns a fresh context and loads its data stores; IsMain is true, so cleanup
		/// closes the connections when the run ends.
		/// </summary>
		public gamexternalauthenticationgamremote( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// The step number picks the subroutine in executePrivate; steps other than 1, 2, 3, 5, 6
		/// and 9 do no work and leave the outputs at their defaults. The cache repository, the
		/// authentication type and the input SDT (with its Application) are dereferenced on every
		/// step, so none of them may be null.
		/// </summary>
		public void execute( short aP0_GAMAuthenticationStep ,
							 SdtCacheRepository aP1_CacheRepository ,
							 SdtCacheRepository_Authentication aP2_AuthenticationType ,
							 ref SdtLoginTmpParSDT aP3_LoginTmpPar ,
							 ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
							 ref SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
							 ref SdtUserSDT aP6_User ,
							 ref SdtSessionSDT aP7_Session ,
							 out string aP8_RedirToURL ,
							 out SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ,
							 out GXBaseCollection<SdtErrorSDT> aP10_Errors )
		{
			// The inputs are stored before initialize runs; initialize does not touch these eight
			// fields, so they come through the reset intact.
			this.AV75GAMAuthenticationStep = aP0_GAMAuthenticationStep;
			this.AV15CacheRepository = aP1_CacheRepository;
			this.AV14AuthenticationType = aP2_AuthenticationType;
			this.AV42LoginTmpPar = aP3_LoginTmpPar;
			this.AV24GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			this.AV62ValidRequiredDataPar = aP5_ValidRequiredDataPar;
			this.AV60User = aP6_User;
			this.AV54Session = aP7_Session;
			// The out values start as an empty string, a new output SDT and an empty error list,
			// so a caller whose step sets nothing still gets non-null results.
			this.AV47RedirToURL = "" ;
			this.AV66GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			this.AV20Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			// Reference parameters are copied back from the fields because subroutines may replace
			// whole objects: S131 assigns a new AV60User through an out argument, and S181 can
			// swap the session and login objects through ref arguments.
			aP3_LoginTmpPar=this.AV42LoginTmpPar;
			aP4_GAMExternalAuthenticatinInputSDT=this.AV24GAMExternalAuthenticatinInputSDT;
			aP5_ValidRequiredDataPar=this.AV62ValidRequiredDataPar;
			aP6_User=this.AV60User;
			aP7_Session=this.AV54Session;
			aP8_RedirToURL=this.AV47RedirToURL;
			aP9_GAMExternalAuthenticationOutputSDT=this.AV66GAMExternalAuthenticationOutputSDT;
			aP10_Errors=this.AV20Errors;
		}

		/// <summary>
		/// Returns the same error collection that execute writes through its last out parameter;
		/// that out value lands in the private field aP10_Errors and is not otherwise handed back.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( short aP0_GAMAuthenticationStep ,
													 SdtCacheRepository aP1_CacheRepository ,
													 SdtCacheRepository_Authentication aP2_AuthenticationType ,
													 ref SdtLoginTmpParSDT aP3_LoginTmpPar ,
													 ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
													 ref SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
													 ref SdtUserSDT aP6_User ,
													 ref SdtSessionSDT aP7_Session ,
													 out string aP8_RedirToURL ,
													 out SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT )
		{
			execute(aP0_GAMAuthenticationStep, aP1_CacheRepository, aP2_AuthenticationType, ref aP3_LoginTmpPar, ref aP4_GAMExternalAuthenticatinInputSDT, ref aP5_ValidRequiredDataPar, ref aP6_User, ref aP7_Session, out aP8_RedirToURL, out aP9_GAMExternalAuthenticationOutputSDT, out aP10_Errors);
			return AV20Errors ;
		}

		/// <summary>
		/// Runs on a separate instance through Submit. The by-reference values are read back from
		/// it, so the caller keeps its own; the out values copied back afterwards are this
		/// instance's fields, not the worker's results.
		/// </summary>
		public void executeSubmit( short aP0_GAMAuthenticationStep ,
								   SdtCacheRepository aP1_CacheRepository ,
								   SdtCacheRepository_Authentication aP2_AuthenticationType ,
								   ref SdtLoginTmpParSDT aP3_LoginTmpPar ,
								   ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
								   ref SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
								   ref SdtUserSDT aP6_User ,
								   ref SdtSessionSDT aP7_Session ,
								   out string aP8_RedirToURL ,
								   out SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ,
								   out GXBaseCollection<SdtErrorSDT> aP10_Errors )
		{
			gamexternalauthenticationgamremote objgamexternalauthenticationgamremote;
			objgamexternalauthenticationgamremote = new gamexternalauthenticationgamremote();
			objgamexternalauthenticationgamremote.AV75GAMAuthenticationStep = aP0_GAMAuthenticationStep;
			objgamexternalauthenticationgamremote.AV15CacheRepository = aP1_CacheRepository;
			objgamexternalauthenticationgamremote.AV14AuthenticationType = aP2_AuthenticationType;
			objgamexternalauthenticationgamremote.AV42LoginTmpPar = aP3_LoginTmpPar;
			objgamexternalauthenticationgamremote.AV24GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			objgamexternalauthenticationgamremote.AV62ValidRequiredDataPar = aP5_ValidRequiredDataPar;
			objgamexternalauthenticationgamremote.AV60User = aP6_User;
			objgamexternalauthenticationgamremote.AV54Session = aP7_Session;
			objgamexternalauthenticationgamremote.AV47RedirToURL = "" ;
			objgamexternalauthenticationgamremote.AV66GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			objgamexternalauthenticationgamremote.AV20Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamexternalauthenticationgamremote.context.SetSubmitInitialConfig(context);
			objgamexternalauthenticationgamremote.initialize();
			Submit( executePrivateCatch,objgamexternalauthenticationgamremote);
			aP3_LoginTmpPar=objgamexternalauthenticationgamremote.AV42LoginTmpPar;
			aP4_GAMExternalAuthenticatinInputSDT=objgamexternalauthenticationgamremote.AV24GAMExternalAuthenticatinInputSDT;
			aP5_ValidRequiredDataPar=objgamexternalauthenticationgamremote.AV62ValidRequiredDataPar;
			aP6_User=objgamexternalauthenticationgamremote.AV60User;
			aP7_Session=objgamexternalauthenticationgamremote.AV54Session;
			aP8_RedirToURL=this.AV47RedirToURL;
			aP9_GAMExternalAuthenticationOutputSDT=this.AV66GAMExternalAuthenticationOutputSDT;
			aP10_Errors=this.AV20Errors;
		}

		/// <summary>
		/// Thread entry used by Submit: it runs the worker instance's executePrivate, writes any
		/// exception to the event log and rethrows it, so the failure is recorded and not
		/// swallowed.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamexternalauthenticationgamremote)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Traces the inputs, copies the request data into AV65WSGAMRemote, takes the time once,
		/// then runs the single subroutine that matches the step. cleanup is called at the end of
		/// every path.
		/// </summary>
		void executePrivate( )
		{
			// With tracing on, each input is dumped as JSON to the status output, and the run's
			// results are dumped again at the end.
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMExternalAuthenticationGAMRemote ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV75GAMAuthenticationStep), 4, 0)) ;
				context.StatusMessage( "GAMTrace-Parm2:"+AV15CacheRepository.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-Parm3:"+AV14AuthenticationType.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-Parm4:"+AV42LoginTmpPar.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-Parm5:"+AV24GAMExternalAuthenticatinInputSDT.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-Parm6:"+AV62ValidRequiredDataPar.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-Parm7:"+AV60User.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-Parm8:"+AV54Session.ToJSonString(false, true)) ;
			}
			// AV65WSGAMRemote is filled for every step, but only steps 2, 3 and 9 read it: step 2
			// stores it in the web session, step 3 sends its State as the token request's state,
			// and step 9 passes it to the logout procedure.
			AV65WSGAMRemote.gxTpr_State = AV24GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state;
			AV65WSGAMRemote.gxTpr_Type = AV24GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthvalue;
			AV65WSGAMRemote.gxTpr_Applicationid = AV24GAMExternalAuthenticatinInputSDT.gxTpr_Application.gxTpr_Id;
			AV65WSGAMRemote.gxTpr_Localloginurl = AV24GAMExternalAuthenticatinInputSDT.gxTpr_Application.gxTpr_Clientlocalloginurl;
			AV65WSGAMRemote.gxTpr_Clientid = AV24GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid;
			AV65WSGAMRemote.gxTpr_Clienturl = AV24GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi;
			// Initial properties are parsed only when the raw JSON text is non-blank;
			// AV77isGAmRemoteRecivedIniProp records whether FromJSonString succeeded.
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV24GAMExternalAuthenticatinInputSDT.gxTpr_Parm_initialproperties)) )
			{
				AV77isGAmRemoteRecivedIniProp = AV65WSGAMRemote.gxTpr_Initialproperties.FromJSonString(AV24GAMExternalAuthenticatinInputSDT.gxTpr_Parm_initialproperties, null);
			}
			// Every expiry computed later is relative to this one timestamp taken at the start of
			// the run, not to the moment a token response arrives.
			AV43Now = DateTimeUtil.Now( context);
			// Step numbers map to subroutines as 1 to S111, 2 to S151, 3 to S121, 5 to S161, 6 to
			// S171 and 9 to S181; any other value, for example 4, runs none of them.
			if ( AV75GAMAuthenticationStep == 1 )
			{
				/* Execute user subroutine: 'GOTOIP' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( AV75GAMAuthenticationStep == 2 )
			{
				/* Execute user subroutine: 'OAUTH20SIGNIN' */
				S151 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( AV75GAMAuthenticationStep == 3 )
			{
				/* Execute user subroutine: 'RETURNFROMIP' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( AV75GAMAuthenticationStep == 5 )
			{
				/* Execute user subroutine: 'GETREFRESHTOKEN' */
				S161 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( AV75GAMAuthenticationStep == 6 )
			{
				/* Execute user subroutine: 'EXPIRETOKEN' */
				S171 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( AV75GAMAuthenticationStep == 9 )
			{
				/* Execute user subroutine: 'OAUTH20SIGNOUT' */
				S181 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// Closing trace of the output SDT, the redirect URL and the error list as they stand
			// after the chosen step.
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemote GAMExternalAuthenticationOutput:"+AV66GAMExternalAuthenticationOutputSDT.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-GAMRemote Redirect:"+AV47RedirToURL) ;
				context.StatusMessage( "GAMTrace-GAMRemote &Errors:"+AV20Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==++-GAMExternalAuthenticationGAMRemote ====== END !!!") ;
			}
			cleanup();
		}

		/// <summary>
		/// Step 1: builds the remote sign-in URL in AV47RedirToURL and records the generated state
		/// in AV42LoginTmpPar. The state carries a six-character prefix set by the session type.
		/// The query string is either plain and URL-encoded piece by piece, or encrypted as a whole
		/// under the remote server key and sent as key=.
		/// </summary>
		protected void S111( )
		{
			/* 'GOTOIP' Routine */
			returnInSub = false;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemote ==GoToIP ++++++") ;
			}
			GXt_char1 = "";
			GXt_dtime2 = AV43Now;
			// Requests a 32-character token. AV43Now goes in by reference and is read back, so
			// whatever time the generator leaves there becomes the run's current time.
			new gamgeneratetoken(context ).execute(  AV15CacheRepository,  32, ref  GXt_dtime2, out  GXt_char1) ;
			AV43Now = GXt_dtime2;
			AV42LoginTmpPar.gxTpr_Gamtokenstate = GXt_char1;
			// Session type 3 takes the redirect URL scheme and the GREOAU prefix and later gets
			// display=touch on the URL; every other type takes GRESTD. Example: a 32-character
			// token keeps its first 24 characters, so the stored state is 6 + 24 = 30 characters
			// long.
			if ( AV42LoginTmpPar.gxTpr_Sessiontype == 3 )
			{
				GXt_char1 = "";
				new gamgetredirect_urlscheme(context ).execute( out  GXt_char1) ;
				AV42LoginTmpPar.gxTpr_Redirect_urlscheme = GXt_char1;
				AV42LoginTmpPar.gxTpr_Gamtokenstate = "GREOAU"+StringUtil.Substring( AV42LoginTmpPar.gxTpr_Gamtokenstate, 1, 24);
			}
			else
			{
				AV42LoginTmpPar.gxTpr_Gamtokenstate = "GRESTD"+StringUtil.Substring( AV42LoginTmpPar.gxTpr_Gamtokenstate, 1, 24);
			}
			// A custom callback uses the site URL as given; otherwise /oauth/gam/callback is
			// appended to it. S121 repeats the same rule so that the token request sends the same
			// redirect_uri as this sign-in request.
			if ( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Siteurlcallbackiscustom )
			{
				AV48RedirURL = StringUtil.Trim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Siteurl);
			}
			else
			{
				AV48RedirURL = StringUtil.Trim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Siteurl)+"/oauth/gam/callback";
			}
			AV16ClientId = AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Clientid;
			// The scope is set from the function name. OnlyAuthentication gives gam_user_data and
			// AuthenticationAndRoles gives gam_user_data+gam_user_roles; any other function leaves
			// the scope as initialize set it, an empty string.
			if ( StringUtil.StrCmp(AV14AuthenticationType.gxTpr_Function, "OnlyAuthentication") == 0 )
			{
				AV50Scope = StringUtil.Trim( "gam_user_data");
			}
			else if ( StringUtil.StrCmp(AV14AuthenticationType.gxTpr_Function, "AuthenticationAndRoles") == 0 )
			{
				AV50Scope = StringUtil.Trim( "gam_user_data")+"+"+StringUtil.Trim( "gam_user_roles");
			}
			// Optional scopes are joined with '+'. Example: AuthenticationAndRoles with both flags
			// set gives
			// gam_user_data+gam_user_roles+gam_user_additional_data+gam_session_initial_prop.
			if ( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Adduseradditionaldatascope )
			{
				AV50Scope = AV50Scope+"+"+StringUtil.Trim( "gam_user_additional_data");
			}
			if ( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Addsessioninitialpropertiesscope )
			{
				AV50Scope = AV50Scope+"+"+StringUtil.Trim( "gam_session_initial_prop");
			}
			// The configured additional scope is appended untrimmed, as stored, after the same '+'
			// separator.
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Additionalscope))) )
			{
				AV50Scope = AV50Scope+"+"+AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Additionalscope;
			}
			AV52ServerURL = StringUtil.Trim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverurl);
			// Without a server key the redirect URL and the scope are URL-encoded one at a time
			// here. With a key they stay raw, because the whole parameter string is encrypted and
			// then URL-encoded once further down.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey)) )
			{
				GXt_char1 = AV48RedirURL;
				new gamurlencode(context ).execute(  AV48RedirURL, out  GXt_char1) ;
				AV48RedirURL = GXt_char1;
				GXt_char1 = AV50Scope;
				new gamurlencode(context ).execute(  AV50Scope, out  GXt_char1) ;
				AV50Scope = GXt_char1;
			}
			// Builds redirect_uri, scope and state in that order; this string is either inserted
			// into the sign-in URL as is or encrypted as a unit.
			AV27GAMRemoteParam = StringUtil.Format( "redirect_uri=%1&scope=%2&state=%3", AV48RedirURL, AV50Scope, AV42LoginTmpPar.gxTpr_Gamtokenstate, "", "", "", "", "", "");
			// Initial properties from the input are serialized to JSON and appended as
			// initial_properties, URL-encoded only when there is no server key, for the same
			// reason as above.
			if ( AV24GAMExternalAuthenticatinInputSDT.gxTpr_Initial_properties.Count > 0 )
			{
				AV80String = AV24GAMExternalAuthenticatinInputSDT.gxTpr_Initial_properties.ToJSonString(false);
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey)) )
				{
					GXt_char1 = AV80String;
					new gamurlencode(context ).execute(  AV80String, out  GXt_char1) ;
					AV80String = GXt_char1;
				}
				AV27GAMRemoteParam = StringUtil.Format( context.GetMessage( "%1&initial_properties=%2", ""), StringUtil.Trim( AV27GAMRemoteParam), StringUtil.Trim( AV80String), "", "", "", "", "", "", "");
			}
			// With a server key the parameter string is encrypted with it, URL-encoded, and
			// replaced by the single pair key=<value>, so redirect_uri, scope and state are not
			// visible in the URL.
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey)) )
			{
				AV27GAMRemoteParam = Encrypt64( AV27GAMRemoteParam, AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey);
				if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMRemote Encrypted &GAMRemoteParam:"+AV27GAMRemoteParam) ;
				}
				GXt_char1 = AV27GAMRemoteParam;
				new gamurlencode(context ).execute(  AV27GAMRemoteParam, out  GXt_char1) ;
				AV27GAMRemoteParam = GXt_char1;
				if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMRemote Scaped &GAMRemoteParam:"+AV27GAMRemoteParam) ;
				}
				AV27GAMRemoteParam = "key=" + AV27GAMRemoteParam;
			}
			// Without a remote repository GUID the URL omits the repository parameter. Either form
			// ends with repository_ssorest, which carries the local cache repository's GUID
			// trimmed.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoterepositoryguid)) )
			{
				AV38IPServerURL = StringUtil.Format( "%1/oauth/gam/signin?oauth=auth&client_id=%2&%3&repository_ssorest=%4", AV52ServerURL, AV16ClientId, AV27GAMRemoteParam, StringUtil.Trim( AV15CacheRepository.gxTpr_Guid), "", "", "", "", "");
			}
			else
			{
				AV38IPServerURL = StringUtil.Format( "%1/oauth/gam/signin?oauth=auth&repository=%2&client_id=%3&%4&repository_ssorest=%5", AV52ServerURL, AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoterepositoryguid, AV16ClientId, AV27GAMRemoteParam, StringUtil.Trim( AV15CacheRepository.gxTpr_Guid), "", "", "", "");
			}
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemote &LoginTmpPar:"+AV42LoginTmpPar.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-GAMRemote &RedirURL...:"+AV48RedirURL) ;
				context.StatusMessage( "GAMTrace-GAMRemote &IPServerURL:"+AV38IPServerURL) ;
			}
			// The touch display flag is added after the trace above, so the traced IPServerURL
			// does not show it.
			if ( AV42LoginTmpPar.gxTpr_Sessiontype == 3 )
			{
				AV38IPServerURL = AV38IPServerURL + "&display=touch";
			}
			AV47RedirToURL = AV38IPServerURL;
		}

		/// <summary>
		/// Step 3, the return from the remote server: it gets the access code (decrypting it from
		/// Parm_key when the exchange is encrypted), POSTs it to access_token, and on a token calls
		/// S131 for user data. It then sets the redirect to the stored origin URL, also after
		/// errors, since the called subroutines leave returnInSub false.
		/// </summary>
		protected void S121( )
		{
			/* 'RETURNFROMIP' Routine */
			returnInSub = false;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemote ==ReturnFromIP ++++++") ;
			}
			// In encrypted mode the access code and repository are not separate request
			// parameters; they come from Parm_key, which must be decrypted with the server key.
			// Without a key, error 275 is added with its domain message.
			if ( AV24GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthencryptado )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey)) )
				{
					AV19Error = new SdtErrorSDT(context);
					AV19Error.gxTpr_Code = 275;
					AV19Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV19Error.gxTpr_Code);
					AV20Errors.Add(AV19Error, 0);
				}
				else
				{
					AV27GAMRemoteParam = Decrypt64( AV24GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key, AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey);
					if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMRemote &GAMRemoteParam:"+AV27GAMRemoteParam) ;
					}
					// Splits the decrypted text into name=value pairs; only code and repository
					// are kept, other names are ignored. Example: code=abc&repository=r1 sets the
					// access code to abc and the repository to r1. Split collections are read from
					// index 1.
					AV8aParms = GxRegex.Split(AV27GAMRemoteParam,"&");
					AV37i = 1;
					while ( AV37i <= AV8aParms.Count )
					{
						AV63VarReg = GxRegex.Split(AV8aParms.GetString((int)(AV37i)),"=");
						if ( StringUtil.StrCmp(StringUtil.Trim( AV63VarReg.GetString(1)), "code") == 0 )
						{
							AV24GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode = StringUtil.Trim( AV63VarReg.GetString(2));
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( AV63VarReg.GetString(1)), "repository") == 0 )
						{
							AV24GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = StringUtil.Trim( AV63VarReg.GetString(2));
						}
						AV37i = (short)(AV37i+1);
					}
				}
			}
			// Rebuilds the redirect URL by the same rule S111 used, so the redirect_uri sent to
			// the token endpoint matches the one in the sign-in request.
			if ( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Siteurlcallbackiscustom )
			{
				AV48RedirURL = StringUtil.Trim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Siteurl);
			}
			else
			{
				AV48RedirURL = StringUtil.Trim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Siteurl)+"/oauth/gam/callback";
			}
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemote &RedirURL:"+AV48RedirURL) ;
			}
			// The header is added to the client created by initialize; the same client object then
			// carries the form variables for the access_token POST.
			AV33httpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
			// Encrypted mode sends client_id and, if configured, repository in clear, plus one key
			// variable holding the encrypted code, client secret, redirect URI, grant type and
			// state.
			if ( AV24GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthencryptado )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey)) )
				{
					AV19Error = new SdtErrorSDT(context);
					AV19Error.gxTpr_Code = 275;
					AV19Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV19Error.gxTpr_Code);
					AV20Errors.Add(AV19Error, 0);
				}
				else
				{
					// The state sent here is AV65WSGAMRemote.State, which executePrivate copied
					// from the input's Parm_state.
					AV27GAMRemoteParam = StringUtil.Format( "code=%1&client_secret=%2&redirect_uri=%3&grant_type=%4&state=%5", AV24GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode, AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Clientsecret, AV48RedirURL, "authorization_code", AV65WSGAMRemote.gxTpr_State, "", "", "", "");
					if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMRemote &GAMRemoteParam: ********") ;
					}
					AV27GAMRemoteParam = Encrypt64( AV27GAMRemoteParam, AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey);
					AV33httpClient.AddVariable("client_id", AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Clientid);
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoterepositoryguid)) )
					{
						AV33httpClient.AddVariable("repository", AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoterepositoryguid);
					}
					AV33httpClient.AddVariable("key", AV27GAMRemoteParam);
				}
			}
			else
			{
				if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMRemote AddVariable: code: "+AV24GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode) ;
				}
				// Plain mode sends each OAuth form field separately: code, client_id,
				// client_secret, redirect_uri and grant_type=authorization_code, plus repository
				// when a remote repository GUID is configured. The traces mask the client secret.
				AV33httpClient.AddVariable("code", AV24GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode);
				if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMRemote AddVariable: client_id: "+AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Clientid) ;
				}
				AV33httpClient.AddVariable("client_id", AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Clientid);
				if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMRemote AddVariable: client_secret: ********") ;
				}
				AV33httpClient.AddVariable("client_secret", AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Clientsecret);
				if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMRemote AddVariable: redirect_uri: "+AV48RedirURL) ;
				}
				AV33httpClient.AddVariable("redirect_uri", AV48RedirURL);
				if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMRemote AddVariable: grant_type: authorization_code") ;
				}
				AV33httpClient.AddVariable("grant_type", "authorization_code");
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoterepositoryguid)) )
				{
					if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMRemote AddVariable: repository: "+AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoterepositoryguid) ;
					}
					AV33httpClient.AddVariable("repository", AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoterepositoryguid);
				}
			}
			// The token endpoint is the remote server URL, trimmed, followed by
			// /oauth/gam/access_token; ToString returns the response body for the parsing below.
			AV57StrCall = StringUtil.Trim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverurl)+"/oauth/gam/access_token";
			AV33httpClient.Execute("POST", AV57StrCall);
			AV49ResultHttpC = AV33httpClient.ToString();
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemote Token URL:"+AV57StrCall) ;
				context.StatusMessage( "GAMTrace-GAMRemote Token Response:"+StringUtil.Trim( AV49ResultHttpC)) ;
			}
			// Only status 200 is parsed as a token. 417 and 401 go straight to S141, which reads
			// the body as an error; any other status is first logged together with the client's
			// error code and description.
			if ( AV33httpClient.StatusCode == 200 )
			{
				if ( AV24GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthencryptado )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey)) )
					{
						AV19Error = new SdtErrorSDT(context);
						AV19Error.gxTpr_Code = 275;
						AV19Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV19Error.gxTpr_Code);
						AV20Errors.Add(AV19Error, 0);
					}
					else
					{
						// In encrypted mode the whole response body is ciphertext and has to be
						// decrypted with the same server key before it can be parsed as JSON.
						AV49ResultHttpC = Decrypt64( AV49ResultHttpC, AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey);
						if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-GAMRemote Token Response:"+StringUtil.Trim( AV49ResultHttpC)) ;
						}
					}
				}
				// A 200 response without an access token becomes error 272, whose message is
				// formatted with the authentication type's description.
				AV76GAMOauth20AccessTokenSDT.FromJSonString(AV49ResultHttpC, null);
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV76GAMOauth20AccessTokenSDT.gxTpr_Access_token)) )
				{
					GXt_boolean3 = AV78isSSORest;
					// Splits the access token into its server token, its SSO-REST token, its
					// special-token array and a flag; those results are kept in fields and are not
					// read again in this procedure.
					new gamspecialtokenisssorest(context ).execute(  AV76GAMOauth20AccessTokenSDT.gxTpr_Access_token, out  AV85ServerToken, out  AV81TokenSSORest, out  AV84GAMArraySpecialToken, out  GXt_boolean3) ;
					AV78isSSORest = GXt_boolean3;
					AV66GAMExternalAuthenticationOutputSDT.gxTpr_Access_token = AV76GAMOauth20AccessTokenSDT.gxTpr_Access_token;
					AV66GAMExternalAuthenticationOutputSDT.gxTpr_Token_type = AV76GAMOauth20AccessTokenSDT.gxTpr_Token_type;
					AV66GAMExternalAuthenticationOutputSDT.gxTpr_Refresh_token = AV76GAMOauth20AccessTokenSDT.gxTpr_Refresh_token;
					// Expiry is stored as an absolute time: AV43Now plus expires_in seconds.
					// Example: a run started at 10:00:00 with expires_in 3600 stores 11:00:00. A
					// zero or negative expires_in leaves the output's expiry unset.
					if ( AV76GAMOauth20AccessTokenSDT.gxTpr_Expires_in > 0 )
					{
						AV68ExpiresDateTime = DateTimeUtil.TAdd( AV43Now, AV76GAMOauth20AccessTokenSDT.gxTpr_Expires_in);
						AV66GAMExternalAuthenticationOutputSDT.gxTpr_Expires_in = AV68ExpiresDateTime;
					}
					// Copying token_type into the output must happen before S131, because S131
					// reads it from the output SDT to build the Authorization header.
					AV66GAMExternalAuthenticationOutputSDT.gxTpr_Scope = AV76GAMOauth20AccessTokenSDT.gxTpr_Scope;
					/* Execute user subroutine: 'GETUSERIP' */
					S131 ();
					if ( returnInSub )
					{
						return;
					}
				}
				else
				{
					AV19Error = new SdtErrorSDT(context);
					AV19Error.gxTpr_Code = 272;
					AV19Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV19Error.gxTpr_Code), AV14AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
					AV20Errors.Add(AV19Error, 0);
				}
			}
			else if ( AV33httpClient.StatusCode == 417 || AV33httpClient.StatusCode == 401 )
			{
				/* Execute user subroutine: 'RETURNGAMREMOTEERROR' */
				S141 ();
				if ( returnInSub )
				{
					return;
				}
			}
			else
			{
				// The status code is truncated to an integer and the client's error code printed
				// with two decimals before S141 turns the body into errors.
				new gamgenerategenerallog(context ).execute(  AV88Pgmname, "GAMRemote Error 2 - StatusCode:"+StringUtil.Str( NumberUtil.Trunc( (decimal)(AV33httpClient.StatusCode), 0), 10, 0)+" - Error:"+StringUtil.Str( AV33httpClient.ErrCode, 10, 2)+"-"+StringUtil.Trim( AV33httpClient.ErrDescription)) ;
				/* Execute user subroutine: 'RETURNGAMREMOTEERROR' */
				S141 ();
				if ( returnInSub )
				{
					return;
				}
			}
			// The redirect goes back to the URL the login started from, as stored in
			// AV42LoginTmpPar.
			AV47RedirToURL = AV42LoginTmpPar.gxTpr_Fromurl;
		}

		/// <summary>
		/// Fetches user data for the access token in AV76GAMOauth20AccessTokenSDT from the remote
		/// userinfo endpoint and turns it into the output user. It is called from S121 only after a
		/// non-empty token has been received.
		/// </summary>
		protected void S131( )
		{
			/* 'GETUSERIP' Routine */
			returnInSub = false;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemote ==GetUserIP ++++++") ;
			}
			// A new client replaces the one used for the token request, so that request's headers
			// and form variables are not sent again to userinfo.
			AV33httpClient = new GeneXus.Http.Client.GxHttpClient( context);
			AV33httpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
			if ( AV24GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthencryptado )
			{
				GXt_char1 = "";
				// In encrypted mode the repository GUID is taken from the access token itself and
				// stored into the input's Parm_repository before the key check.
				new gamgetrepositoryguidgiventoken(context ).execute(  AV76GAMOauth20AccessTokenSDT.gxTpr_Access_token, out  GXt_char1) ;
				AV24GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = GXt_char1;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey)) )
				{
					AV19Error = new SdtErrorSDT(context);
					AV19Error.gxTpr_Code = 275;
					AV19Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV19Error.gxTpr_Code);
					AV20Errors.Add(AV19Error, 0);
				}
				else
				{
					// The encrypted payload is the bare access token; client_id and repository
					// travel in clear beside it.
					AV27GAMRemoteParam = Encrypt64( AV76GAMOauth20AccessTokenSDT.gxTpr_Access_token, AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey);
					if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMRemote AddVariable: client_id: "+AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Clientid) ;
					}
					AV33httpClient.AddVariable("client_id", AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Clientid);
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoterepositoryguid)) )
					{
						if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-GAMRemote AddVariable: repository: "+AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoterepositoryguid) ;
						}
						AV33httpClient.AddVariable("repository", AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoterepositoryguid);
					}
					else
					{
						if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-GAMRemote AddVariable: repository: "+AV24GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository) ;
						}
						// With no configured remote repository GUID, the repository taken from the
						// token above is sent instead.
						AV33httpClient.AddVariable("repository", AV24GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository);
					}
					if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMRemote AddVariable: key: "+AV27GAMRemoteParam) ;
					}
					AV33httpClient.AddVariable("key", AV27GAMRemoteParam);
				}
			}
			else
			{
				// Plain mode sends the token both as an Authorization header of the form
				// "<token_type> <token>", but only when a token type was returned, and as the
				// access_token form variable.
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV66GAMExternalAuthenticationOutputSDT.gxTpr_Token_type)) )
				{
					AV69TagAuthorization = StringUtil.Trim( AV66GAMExternalAuthenticationOutputSDT.gxTpr_Token_type)+" "+StringUtil.Trim( AV76GAMOauth20AccessTokenSDT.gxTpr_Access_token);
					if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMRemote AddHeader: Authorization:"+StringUtil.Trim( AV66GAMExternalAuthenticationOutputSDT.gxTpr_Token_type)+" ********") ;
					}
					AV33httpClient.AddHeader("Authorization", AV69TagAuthorization);
				}
				if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMRemote AddVariable: access_token: ********") ;
				}
				AV33httpClient.AddVariable("access_token", AV76GAMOauth20AccessTokenSDT.gxTpr_Access_token);
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoterepositoryguid)) )
				{
					if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMRemote AddVariable: repository: "+AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoterepositoryguid) ;
					}
					AV33httpClient.AddVariable("repository", AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoterepositoryguid);
				}
			}
			// POSTs to the remote server URL followed by /oauth/gam/userinfo; status handling then
			// follows the same pattern as the token request in S121.
			AV57StrCall = StringUtil.Trim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverurl)+"/oauth/gam/userinfo";
			AV33httpClient.Execute("POST", AV57StrCall);
			AV49ResultHttpC = AV33httpClient.ToString();
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemote User URL:"+StringUtil.Trim( AV57StrCall)) ;
				context.StatusMessage( "GAMTrace-GAMRemote User Response:"+StringUtil.Trim( AV49ResultHttpC)) ;
			}
			if ( AV33httpClient.StatusCode == 200 )
			{
				if ( AV24GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthencryptado )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey)) )
					{
						AV19Error = new SdtErrorSDT(context);
						AV19Error.gxTpr_Code = 275;
						AV19Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV19Error.gxTpr_Code);
						AV20Errors.Add(AV19Error, 0);
					}
					else
					{
						AV49ResultHttpC = Decrypt64( AV49ResultHttpC, AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey);
						if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-GAMRemote User Response:"+StringUtil.Trim( AV49ResultHttpC)) ;
						}
					}
				}
				AV79Oauth20UserInfoSDT.FromJSonString(AV49ResultHttpC, null);
				// The converter receives the output SDT by reference and fills it, and its out
				// arguments replace AV60User and the whole AV20Errors collection, so the errors
				// after this call are the ones the converter returns.
				new gamconvertoauthuserinfotouser(context ).execute(  AV15CacheRepository,  AV79Oauth20UserInfoSDT, ref  AV66GAMExternalAuthenticationOutputSDT, out  AV60User, out  AV20Errors) ;
				if ( true ) return;
			}
			else if ( AV33httpClient.StatusCode == 417 || AV33httpClient.StatusCode == 401 )
			{
				/* Execute user subroutine: 'RETURNGAMREMOTEERROR' */
				S141 ();
				if ( returnInSub )
				{
					return;
				}
			}
			else
			{
				new gamgenerategenerallog(context ).execute(  AV88Pgmname, "GAMRemote Error 2 - StatusCode:"+StringUtil.Str( NumberUtil.Trunc( (decimal)(AV33httpClient.StatusCode), 0), 10, 0)+" - Error:"+StringUtil.Str( AV33httpClient.ErrCode, 10, 2)+"-"+StringUtil.Trim( AV33httpClient.ErrDescription)) ;
				/* Execute user subroutine: 'RETURNGAMREMOTEERROR' */
				S141 ();
				if ( returnInSub )
				{
					return;
				}
			}
		}

		/// <summary>
		/// Step 2: validates the requested scopes for the input's application and sets
		/// AV47RedirToURL. On success it goes to the local login page; on errors it goes to the
		/// same page, or back to the client URL when one is set.
		/// </summary>
		protected void S151( )
		{
			/* 'OAUTH20SIGNIN' Routine */
			returnInSub = false;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemote ==Oauth20SignIn ++++++ step1") ;
			}
			AV50Scope = AV24GAMExternalAuthenticatinInputSDT.gxTpr_Parm_scope;
			// The scope string is passed by reference and may come back altered; the out error
			// list replaces AV20Errors, so its count alone decides the branch below.
			new gamapplicationvalidscopes(context ).execute(  AV15CacheRepository,  AV24GAMExternalAuthenticatinInputSDT.gxTpr_Application,  "web", ref  AV50Scope, out  AV74GAMApplicationValidScopes_SDT, out  AV20Errors) ;
			AV65WSGAMRemote.gxTpr_Scopeallow = AV74GAMApplicationValidScopes_SDT;
			AV65WSGAMRemote.gxTpr_Scopeslist = AV50Scope;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemote &WSGAMRemote:"+AV65WSGAMRemote.ToJSonString(false, true)) ;
			}
			// Success stores AV65WSGAMRemote through the web-session procedure with "set" and
			// redirects to "<local login URL>?<state>"; the state is the whole query string, not a
			// named parameter.
			if ( AV20Errors.Count == 0 )
			{
				new gamwebsessiongamremoteapi(context ).execute(  "set", ref  AV65WSGAMRemote) ;
				AV30GoToURL = StringUtil.Format( "%1?%2", StringUtil.Trim( AV65WSGAMRemote.gxTpr_Localloginurl), StringUtil.Trim( AV65WSGAMRemote.gxTpr_State), "", "", "", "", "", "", "");
			}
			else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV65WSGAMRemote.gxTpr_Clienturl)) )
			{
				new gamsaverepositoryerror(context ).execute(  AV20Errors) ;
				AV65WSGAMRemote.gxTpr_Errors = AV20Errors;
				new gamwebsessiongamremoteapi(context ).execute(  "set", ref  AV65WSGAMRemote) ;
				AV30GoToURL = StringUtil.Format( "%1?%2", StringUtil.Trim( AV65WSGAMRemote.gxTpr_Localloginurl), StringUtil.Trim( AV65WSGAMRemote.gxTpr_State), "", "", "", "", "", "", "");
			}
			else
			{
				// Errors with a client URL go back to the client as state, error_code and
				// error_message, all taken from the first error in the collection, which sits at
				// index 1.
				AV30GoToURL = StringUtil.Format( "%1?state=%2&error_code=%3&error_message=%4", StringUtil.Trim( AV65WSGAMRemote.gxTpr_Clienturl), StringUtil.Trim( AV65WSGAMRemote.gxTpr_State), StringUtil.Trim( StringUtil.Str( (decimal)(((SdtErrorSDT)AV20Errors.Item(1)).gxTpr_Code), 12, 0)), StringUtil.Trim( ((SdtErrorSDT)AV20Errors.Item(1)).gxTpr_Message), "", "", "", "", "");
			}
			AV47RedirToURL = AV30GoToURL;
		}

		/// <summary>
		/// Step 5: exchanges the session's external refresh token for a new access token at the
		/// same access_token endpoint. An empty refresh token adds error 101 and no request is
		/// sent.
		/// </summary>
		protected void S161( )
		{
			/* 'GETREFRESHTOKEN' Routine */
			returnInSub = false;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemote ==GetRefreshToken ++++++") ;
			}
			AV82grant_type = "refresh_token";
			AV33httpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemote AddHeader: Content-type:application/x-www-form-urlencoded") ;
			}
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV54Session.gxTpr_Externalrefreshtoken)) )
			{
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey)) )
				{
					// Encrypted body example: a client secret S and a refresh token R give
					// grant_type=refresh_token&client_secret=S&refresh_token=R; the secret pair is
					// left out when the secret is blank.
					AV83StringToEncrypt = "grant_type=" + AV82grant_type;
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Clientsecret)) )
					{
						AV83StringToEncrypt = AV83StringToEncrypt + "&client_secret=" + AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Clientsecret;
					}
					AV83StringToEncrypt = AV83StringToEncrypt + "&refresh_token=" + StringUtil.Trim( AV54Session.gxTpr_Externalrefreshtoken);
					if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMRemote AddVariable: key: ********") ;
					}
					AV27GAMRemoteParam = Encrypt64( AV83StringToEncrypt, AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey);
					AV33httpClient.AddVariable("client_id", AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Clientid);
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoterepositoryguid)) )
					{
						AV33httpClient.AddVariable("repository", AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoterepositoryguid);
					}
					AV33httpClient.AddVariable("key", AV27GAMRemoteParam);
				}
				else
				{
					if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMRemote AddVariable: grant_type: "+AV82grant_type) ;
					}
					// Plain mode sends grant_type, client_id, the client secret only when one is
					// set, the trimmed refresh token and, if configured, the repository as
					// separate form variables.
					AV33httpClient.AddVariable("grant_type", AV82grant_type);
					if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMRemote AddVariable: client_id: "+AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Clientid) ;
					}
					AV33httpClient.AddVariable("client_id", AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Clientid);
					if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMRemote AddVariable: client_secret: ********") ;
					}
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Clientsecret)) )
					{
						AV33httpClient.AddVariable("client_secret", AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Clientsecret);
					}
					if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMRemote AddVariable: refresh_token: ********") ;
					}
					AV33httpClient.AddVariable("refresh_token", StringUtil.Trim( AV54Session.gxTpr_Externalrefreshtoken));
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoterepositoryguid)) )
					{
						if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-GAMRemote AddVariable: repository: "+AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoterepositoryguid) ;
						}
						AV33httpClient.AddVariable("repository", AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoterepositoryguid);
					}
				}
			}
			else
			{
				if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMRemote Refresh_token:"+AV54Session.gxTpr_Externalrefreshtoken) ;
				}
				AV19Error = new SdtErrorSDT(context);
				AV19Error.gxTpr_Code = 101;
				AV19Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV19Error.gxTpr_Code);
				AV20Errors.Add(AV19Error, 0);
			}
			AV57StrCall = StringUtil.Trim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverurl)+"/oauth/gam/access_token";
			// The POST runs only when no error was collected; in this step only error 101 can be
			// present at this point.
			if ( AV20Errors.Count == 0 )
			{
				AV33httpClient.Execute("POST", AV57StrCall);
				AV49ResultHttpC = AV33httpClient.ToString();
				if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMRemote RefreshToken URL:"+AV57StrCall) ;
				}
				if ( AV33httpClient.StatusCode == 200 )
				{
					// Unlike S121, decryption here depends on a server key being configured, not
					// on the input's encrypted flag.
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey)) )
					{
						AV49ResultHttpC = Decrypt64( AV49ResultHttpC, AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey);
						if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-GAMRemote RefreshToken Response:"+StringUtil.Trim( AV49ResultHttpC)) ;
						}
					}
					else if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMRemote RefreshToken Response:"+StringUtil.Trim( AV49ResultHttpC)) ;
					}
					AV76GAMOauth20AccessTokenSDT.FromJSonString(AV49ResultHttpC, null);
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV76GAMOauth20AccessTokenSDT.gxTpr_Access_token)) )
					{
						AV66GAMExternalAuthenticationOutputSDT.gxTpr_Access_token = AV76GAMOauth20AccessTokenSDT.gxTpr_Access_token;
						AV66GAMExternalAuthenticationOutputSDT.gxTpr_Token_type = AV76GAMOauth20AccessTokenSDT.gxTpr_Token_type;
						if ( AV76GAMOauth20AccessTokenSDT.gxTpr_Expires_in > 0 )
						{
							AV68ExpiresDateTime = DateTimeUtil.TAdd( AV43Now, AV76GAMOauth20AccessTokenSDT.gxTpr_Expires_in);
							AV66GAMExternalAuthenticationOutputSDT.gxTpr_Expires_in = AV68ExpiresDateTime;
						}
						AV66GAMExternalAuthenticationOutputSDT.gxTpr_Refresh_token = AV76GAMOauth20AccessTokenSDT.gxTpr_Refresh_token;
						AV66GAMExternalAuthenticationOutputSDT.gxTpr_Scope = AV76GAMOauth20AccessTokenSDT.gxTpr_Scope;
						// Unlike the code exchange in S121, a refresh also copies the user GUID
						// into the output's user id.
						AV66GAMExternalAuthenticationOutputSDT.gxTpr_User_id = AV76GAMOauth20AccessTokenSDT.gxTpr_User_guid;
					}
					else
					{
						AV19Error = new SdtErrorSDT(context);
						AV19Error.gxTpr_Code = 272;
						AV19Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV19Error.gxTpr_Code), AV14AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
						AV20Errors.Add(AV19Error, 0);
					}
				}
				else if ( AV33httpClient.StatusCode == 417 || AV33httpClient.StatusCode == 401 )
				{
					/* Execute user subroutine: 'RETURNGAMREMOTEERROR' */
					S141 ();
					if ( returnInSub )
					{
						return;
					}
				}
				else
				{
					new gamgenerategenerallog(context ).execute(  AV88Pgmname, "GAMRemote Error 2 - StatusCode:"+StringUtil.Str( NumberUtil.Trunc( (decimal)(AV33httpClient.StatusCode), 0), 10, 0)+" - Error:"+StringUtil.Str( AV33httpClient.ErrCode, 10, 2)+"-"+StringUtil.Trim( AV33httpClient.ErrDescription)) ;
					/* Execute user subroutine: 'RETURNGAMREMOTEERROR' */
					S141 ();
					if ( returnInSub )
					{
						return;
					}
				}
			}
		}

		/// <summary>
		/// Step 6: asks the remote server to expire the session's external token. The response is
		/// only traced; its status is not checked and no error is recorded.
		/// </summary>
		protected void S171( )
		{
			/* 'EXPIRETOKEN' Routine */
			returnInSub = false;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemote ==ExpireToken ++++++") ;
			}
			AV33httpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
			// The session's stored external token is sent as the Authorization value as it is,
			// without a token-type prefix.
			AV33httpClient.AddHeader("Authorization", AV54Session.gxTpr_Externaltoken);
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoterepositoryguid)) )
			{
				// The repository parameter is added to the signout query only when a remote
				// repository GUID is configured.
				AV57StrCall = StringUtil.Trim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverurl)+"/oauth/gam/signout"+StringUtil.Format( "?oauth=expire&server_ip=1&repository=%1", AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoterepositoryguid, "", "", "", "", "", "", "", "");
			}
			else
			{
				AV57StrCall = StringUtil.Trim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverurl)+"/oauth/gam/signout?oauth=expire&server_ip=1";
			}
			AV33httpClient.Execute("POST", AV57StrCall);
			AV49ResultHttpC = AV33httpClient.ToString();
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemote ExpireToken URL:"+AV57StrCall) ;
				context.StatusMessage( "GAMTrace-GAMRemote ExpireToken Response:"+StringUtil.Trim( AV49ResultHttpC)) ;
			}
		}

		/// <summary>
		/// Step 9: hands sign-out to gamremotelogout, which writes the redirect URL, output SDT and
		/// errors through its out parameters and may replace the login, input, user and session
		/// objects.
		/// </summary>
		protected void S181( )
		{
			/* 'OAUTH20SIGNOUT' Routine */
			returnInSub = false;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemote ==Oauth20SignOut ++++++") ;
			}
			new gamremotelogout(context ).execute(  AV15CacheRepository,  AV14AuthenticationType, ref  AV65WSGAMRemote, ref  AV42LoginTmpPar, ref  AV24GAMExternalAuthenticatinInputSDT, ref  AV60User, ref  AV54Session, out  AV47RedirToURL, out  AV66GAMExternalAuthenticationOutputSDT, out  AV20Errors) ;
		}

		/// <summary>
		/// Turns an error response body in AV49ResultHttpC into entries in AV20Errors. It first
		/// tries the remote error format, then the plain error format, and finally falls back to
		/// error 270, whose message includes the authentication type's description and the raw
		/// body.
		/// </summary>
		protected void S141( )
		{
			/* 'RETURNGAMREMOTEERROR' Routine */
			returnInSub = false;
			// A body that parses as the remote error format adds an error with its error_code and
			// error_message. If that code is non-zero, processing ends here.
			if ( AV26GAMRemoteError.FromJSonString(AV49ResultHttpC, null) )
			{
				AV19Error = new SdtErrorSDT(context);
				AV19Error.gxTpr_Code = AV26GAMRemoteError.gxTpr_Error_code;
				AV19Error.gxTpr_Message = AV26GAMRemoteError.gxTpr_Error_message;
				AV20Errors.Add(AV19Error, 0);
			}
			// When the first parse fails, this check reads the AV19Error left by initialize or by
			// an earlier error in this run. On zero the whole collection is cleared, including
			// errors added earlier in the run.
			if ( AV19Error.gxTpr_Code == 0 )
			{
				AV20Errors.Clear();
				if ( AV19Error.FromJSonString(AV49ResultHttpC, null) )
				{
					AV20Errors.Add(AV19Error, 0);
				}
				if ( AV19Error.gxTpr_Code == 0 )
				{
					AV19Error = new SdtErrorSDT(context);
					AV19Error.gxTpr_Code = 270;
					// Example: a body that is not JSON fails both parses and leaves the code at 0,
					// so the only error left is 270, whose message contains that body.
					AV19Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV19Error.gxTpr_Code), AV14AuthenticationType.gxTpr_Description, AV49ResultHttpC, "", "", "", "", "", "", "");
					AV20Errors.Add(AV19Error, 0);
				}
			}
		}

		/// <summary>
		/// Connections are closed only by an instance that owns its context; ExitApp ends the
		/// procedure run in every case.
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
		/// Resets every working field to an empty value or a fresh object. It leaves out the inputs
		/// that execute and executeSubmit store before calling it. It also creates the HTTP client
		/// that the token, refresh and expire requests use.
		/// </summary>
		public override void initialize( )
		{
			AV47RedirToURL = "";
			AV66GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context);
			AV20Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV65WSGAMRemote = new SdtLoginGAMRemoteSDT(context);
			AV43Now = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV48RedirURL = "";
			AV16ClientId = "";
			AV50Scope = "";
			AV52ServerURL = "";
			AV27GAMRemoteParam = "";
			AV80String = "";
			AV38IPServerURL = "";
			AV19Error = new SdtErrorSDT(context);
			AV8aParms = new GxSimpleCollection<string>();
			AV63VarReg = new GxSimpleCollection<string>();
			AV33httpClient = new GeneXus.Http.Client.GxHttpClient( context);
			AV57StrCall = "";
			AV49ResultHttpC = "";
			AV76GAMOauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context);
			AV85ServerToken = "";
			AV81TokenSSORest = "";
			AV84GAMArraySpecialToken = new GxSimpleCollection<string>();
			AV68ExpiresDateTime = (DateTime)(DateTime.MinValue);
			AV88Pgmname = "";
			GXt_char1 = "";
			AV69TagAuthorization = "";
			AV79Oauth20UserInfoSDT = new SdtOauth20UserInfoSDT(context);
			AV74GAMApplicationValidScopes_SDT = new SdtGAMApplicationValidScopes_SDT(context);
			AV30GoToURL = "";
			AV82grant_type = "";
			AV83StringToEncrypt = "";
			AV26GAMRemoteError = new SdtGAMGAMRemoteErrorSDT(context);
			// Program name used as the source of the entries written through
			// gamgenerategenerallog.
			AV88Pgmname = "GAMExternalAuthenticationGAMRemote";
			AV88Pgmname = "GAMExternalAuthenticationGAMRemote";
			// Clears the context's error indicator before the run starts.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Step selector copied from the first parameter; read only by the dispatch in
		/// executePrivate.
		/// </summary>
		private short AV75GAMAuthenticationStep ;
		private short AV37i ;
		private string AV16ClientId ;
		private string AV50Scope ;
		private string AV80String ;
		private string AV57StrCall ;
		private string AV49ResultHttpC ;
		private string AV85ServerToken ;
		private string AV88Pgmname ;
		/// <summary>
		/// GXt_ fields are temporaries that carry values into and out of ref and out arguments of
		/// called procedures before the result is copied to its real field.
		/// </summary>
		private string GXt_char1 ;
		private string AV82grant_type ;
		private string AV83StringToEncrypt ;
		private DateTime AV43Now ;
		private DateTime GXt_dtime2 ;
		private DateTime AV68ExpiresDateTime ;
		/// <summary>
		/// Set by parsing the initial properties in executePrivate; nothing in this procedure reads
		/// it afterwards.
		/// </summary>
		private bool AV77isGAmRemoteRecivedIniProp ;
		/// <summary>
		/// Every subroutine sets this to false on entry; callers test it after each call and return
		/// early when it is true.
		/// </summary>
		private bool returnInSub ;
		private bool AV78isSSORest ;
		private bool GXt_boolean3 ;
		private string AV47RedirToURL ;
		private string AV48RedirURL ;
		private string AV52ServerURL ;
		private string AV27GAMRemoteParam ;
		private string AV38IPServerURL ;
		private string AV81TokenSSORest ;
		private string AV69TagAuthorization ;
		private string AV30GoToURL ;
		private SdtGAMGAMRemoteErrorSDT AV26GAMRemoteError ;
		private SdtLoginTmpParSDT aP3_LoginTmpPar ;
		private SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ;
		private SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ;
		private SdtUserSDT aP6_User ;
		private SdtSessionSDT aP7_Session ;
		private string aP8_RedirToURL ;
		private SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ;
		/// <summary>
		/// Receives the error list when executeUdp calls execute; executeUdp returns AV20Errors
		/// instead.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> aP10_Errors ;
		/// <summary>
		/// Shared HTTP client: created in initialize and used by steps 3, 5 and 6. S131 replaces it
		/// with a new one, so requests made after that point start with no headers or variables.
		/// </summary>
		private GeneXus.Http.Client.GxHttpClient AV33httpClient ;
		private GxSimpleCollection<string> AV8aParms ;
		private GxSimpleCollection<string> AV63VarReg ;
		private GxSimpleCollection<string> AV84GAMArraySpecialToken ;
		private GXBaseCollection<SdtErrorSDT> AV20Errors ;
		private SdtCacheRepository AV15CacheRepository ;
		private SdtCacheRepository_Authentication AV14AuthenticationType ;
		private SdtErrorSDT AV19Error ;
		private SdtGAMApplicationValidScopes_SDT AV74GAMApplicationValidScopes_SDT ;
		private SdtGAMExternalAuthenticatinInputSDT AV24GAMExternalAuthenticatinInputSDT ;
		private SdtGAMExternalAuthenticationOutputSDT AV66GAMExternalAuthenticationOutputSDT ;
		private SdtOauth20AccessTokenSDT AV76GAMOauth20AccessTokenSDT ;
		private SdtLoginTmpParSDT AV42LoginTmpPar ;
		private SdtOauth20UserInfoSDT AV79Oauth20UserInfoSDT ;
		private SdtSessionSDT AV54Session ;
		private SdtUserSDT AV60User ;
		private SdtValidRequiredDataParSDT AV62ValidRequiredDataPar ;
		/// <summary>
		/// Carries the request state, client and application data and the validated scopes that
		/// step 2 stores in the web session; it is filled from the input on every run.
		/// </summary>
		private SdtLoginGAMRemoteSDT AV65WSGAMRemote ;
	}

}

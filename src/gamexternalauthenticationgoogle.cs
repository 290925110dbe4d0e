/*
 * Runs one step of a Google OAuth sign-in for the GAM security layer, and the step number passed
 * to execute chooses the step. Step 1 builds the Google authorization URL, carrying a prefixed
 * state token, and returns it as the redirect. Step 3 trades the returned authorization code for
 * an access token and then loads the user profile with it. Step 4 loads the profile directly from
 * a token in the input. Every entry point copies its arguments into fields, calls initialize, runs
 * executePrivate and copies the ref and out fields back. Non-200 responses and missing profile
 * data are reported as entries in the Errors collection rather than as exceptions.
 */
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Web;
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Http.Client;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure object whose state lives entirely in fields, so one instance handles one call; the
	/// three S-prefixed subroutines share the host, path, HTTP client and response fields.
	/// </summary>
	public class gamexternalauthenticationgoogle : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, and IsMain makes
		/// cleanup close that context's connections.
		/// </summary>
		public gamexternalauthenticationgoogle( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain is false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public gamexternalauthenticationgoogle( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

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
			// Inputs must be assigned before initialize runs, because initialize recreates only
			// the outputs and working objects and leaves these fields as they are.
			this.AV34GAMAuthenticationStep = aP0_GAMAuthenticationStep;
			this.AV9CacheRepository = aP1_CacheRepository;
			this.AV8AuthenticationType = aP2_AuthenticationType;
			this.AV20LoginTmpPar = aP3_LoginTmpPar;
			this.AV13GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			this.AV32ValidRequiredDataPar = aP5_ValidRequiredDataPar;
			this.AV31User = aP6_User;
			this.AV27Session = aP7_Session;
			this.AV23RedirToURL = "" ;
			this.AV33GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize must run before executePrivate, since it creates the HTTP client and the
			// token, error and user objects that the subroutines fill.
			initialize();
			executePrivate();
			// The ref objects may have been modified in place, and the references are copied back
			// so the caller sees the final values.
			aP3_LoginTmpPar=this.AV20LoginTmpPar;
			aP4_GAMExternalAuthenticatinInputSDT=this.AV13GAMExternalAuthenticatinInputSDT;
			aP5_ValidRequiredDataPar=this.AV32ValidRequiredDataPar;
			aP6_User=this.AV31User;
			aP7_Session=this.AV27Session;
			aP8_RedirToURL=this.AV23RedirToURL;
			aP9_GAMExternalAuthenticationOutputSDT=this.AV33GAMExternalAuthenticationOutputSDT;
			aP10_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Same as execute, but also returns the error collection so a caller can use it as an
		/// expression result.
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
			return AV12Errors ;
		}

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
			gamexternalauthenticationgoogle objgamexternalauthenticationgoogle;
			// Runs the step on a separate instance with its own context, configured from this one
			// through SetSubmitInitialConfig, and hands it to Submit.
			objgamexternalauthenticationgoogle = new gamexternalauthenticationgoogle();
			objgamexternalauthenticationgoogle.AV34GAMAuthenticationStep = aP0_GAMAuthenticationStep;
			objgamexternalauthenticationgoogle.AV9CacheRepository = aP1_CacheRepository;
			objgamexternalauthenticationgoogle.AV8AuthenticationType = aP2_AuthenticationType;
			objgamexternalauthenticationgoogle.AV20LoginTmpPar = aP3_LoginTmpPar;
			objgamexternalauthenticationgoogle.AV13GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			objgamexternalauthenticationgoogle.AV32ValidRequiredDataPar = aP5_ValidRequiredDataPar;
			objgamexternalauthenticationgoogle.AV31User = aP6_User;
			objgamexternalauthenticationgoogle.AV27Session = aP7_Session;
			objgamexternalauthenticationgoogle.AV23RedirToURL = "" ;
			objgamexternalauthenticationgoogle.AV33GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			objgamexternalauthenticationgoogle.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamexternalauthenticationgoogle.context.SetSubmitInitialConfig(context);
			objgamexternalauthenticationgoogle.initialize();
			Submit( executePrivateCatch,objgamexternalauthenticationgoogle);
			// The ref parameters are read back from the worker instance after Submit returns.
			aP3_LoginTmpPar=objgamexternalauthenticationgoogle.AV20LoginTmpPar;
			aP4_GAMExternalAuthenticatinInputSDT=objgamexternalauthenticationgoogle.AV13GAMExternalAuthenticatinInputSDT;
			aP5_ValidRequiredDataPar=objgamexternalauthenticationgoogle.AV32ValidRequiredDataPar;
			aP6_User=objgamexternalauthenticationgoogle.AV31User;
			aP7_Session=objgamexternalauthenticationgoogle.AV27Session;
			aP8_RedirToURL=this.AV23RedirToURL;
			aP9_GAMExternalAuthenticationOutputSDT=this.AV33GAMExternalAuthenticationOutputSDT;
			aP10_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Entry point for Submit: logs any exception to the event log and rethrows it, so the
		/// failure still reaches the caller.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamexternalauthenticationgoogle)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// With tracing enabled, each input is dumped as JSON to the status messages before any
			// work starts.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMExternalAuthenticationGoogle ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV34GAMAuthenticationStep), 4, 0));
				context.StatusMessage( "GAMTrace-Parm2:"+AV9CacheRepository.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm3:"+AV8AuthenticationType.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm4:"+AV20LoginTmpPar.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm5:"+AV13GAMExternalAuthenticatinInputSDT.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm6:"+AV32ValidRequiredDataPar.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm7:"+AV31User.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm8:"+AV27Session.ToJSonString(false, true));
			}
			// The client id is read for every step, although only step 1 places it in the
			// authorization URL.
			AV10ClientId = AV8AuthenticationType.gxTpr_Google.gxTpr_Clientid;
			// The current time is passed by ref to the token generator in step 1, which may
			// replace it.
			AV21Now = DateTimeUtil.Now( context);
			// Step values other than 1, 3 and 4 run no subroutine, so the outputs stay as
			// initialize left them: an empty redirect and no errors.
			if ( AV34GAMAuthenticationStep == 1 )
			{
				/* Execute user subroutine: S111 */
				S111 ();
				// A subroutine sets returnInSub to request an early exit, and cleanup must still
				// run on that path.
				if (returnInSub) { cleanup(); return; }
			}
			else if ( AV34GAMAuthenticationStep == 3 )
			{
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( AV34GAMAuthenticationStep == 4 )
			{
				// Step 4 already holds an OAuth token from the input, so it skips the code
				// exchange and goes straight to the profile call.
				AV35ExternalToken = AV13GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthtoken;
				/* Execute user subroutine: S131 */
				S131 ();
				if (returnInSub) { cleanup(); return; }
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMExternalAuthenticationOutput:"+AV33GAMExternalAuthenticationOutputSDT.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Redirect:"+AV23RedirToURL);
				context.StatusMessage( "GAMTrace-&Errors.:"+AV12Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMExternalAuthenticationGoogle ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Builds the Google authorization URL and stores it as the redirect target, after writing
		/// a fresh state token into the login parameters.
		/// </summary>
		protected void S111( )
		{
			/* 'GOTOIP' Routine */
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==GoToIP ++++++");
			}
			GXt_char1 = "";
			GXt_dtime2 = AV21Now;
			// The token generator is called with length argument 32; its result becomes the OAuth
			// state value that Google echoes back on return.
			new gamgeneratetoken(context ).execute(  AV9CacheRepository,  32, ref  GXt_dtime2, out  GXt_char1) ;
			AV21Now = GXt_dtime2;
			AV20LoginTmpPar.gxTpr_Gamtokenstate = GXt_char1;
			// Session type 3 also loads the redirect URL scheme and gets one six-character prefix;
			// every other session type gets the other prefix. In both cases only the first 24
			// characters of the generated token are kept, so the state has at most 30 characters.
			if ( AV20LoginTmpPar.gxTpr_Sessiontype == 3 )
			{
				GXt_char1 = "";
				new gamgetredirect_urlscheme(context ).execute( out  GXt_char1) ;
				AV20LoginTmpPar.gxTpr_Redirect_urlscheme = GXt_char1;
				AV20LoginTmpPar.gxTpr_Gamtokenstate = "GOOOAU"+StringUtil.Substring( AV20LoginTmpPar.gxTpr_Gamtokenstate, 1, 24);
			}
			else
			{
				AV20LoginTmpPar.gxTpr_Gamtokenstate = "GOOSTD"+StringUtil.Substring( AV20LoginTmpPar.gxTpr_Gamtokenstate, 1, 24);
			}
			// The sign-in callback is the configured site URL, adjusted to the current virtual
			// directory, plus "/oauth/gam/signin". S121 builds it the same way, and the two must
			// match because Google checks that the redirect_uri matches the one used in the
			// authorization request.
			AV24RedirURL = AV8AuthenticationType.gxTpr_Google.gxTpr_Siteurl;
			new changeurltocurrentvirtualdir(context ).execute(  AV9CacheRepository, ref  AV24RedirURL) ;
			AV24RedirURL = StringUtil.Trim( AV24RedirURL);
			// Drops one trailing slash so the joined path does not contain "//": a site URL ending
			// in "/app/" becomes one ending in "/app/oauth/gam/signin".
			if ( StringUtil.StrCmp(StringUtil.Substring( AV24RedirURL, StringUtil.Len( AV24RedirURL), 1), "/") == 0 )
			{
				AV24RedirURL = StringUtil.Substring( AV24RedirURL, 1, StringUtil.Len( AV24RedirURL)-1);
			}
			AV24RedirURL = AV24RedirURL+"/oauth/gam/signin";
			// The base scopes request the email and the profile; scopes in the URL are separated
			// by "+".
			AV26Scope = "https://www.googleapis.com/auth/userinfo.email+https://www.googleapis.com/auth/userinfo.profile";
			// An optional additional scope from the Google settings is appended after another "+"
			// only when it is not blank.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV8AuthenticationType.gxTpr_Google.gxTpr_Additionalscope))) )
			{
				AV26Scope = StringUtil.Trim( AV26Scope)+"+"+AV8AuthenticationType.gxTpr_Google.gxTpr_Additionalscope;
			}
			// The placeholders %1 to %4 are filled in order with the client id, callback URL,
			// scope list and state token; access_type=offline asks Google for offline access.
			AV19IPServerURL = StringUtil.Format( "https://accounts.google.com/o/oauth2/auth?response_type=code&client_id=%1&redirect_uri=%2&scope=%3&state=%4&approval_prompt=auto&access_type=offline", AV10ClientId, AV24RedirURL, AV26Scope, AV20LoginTmpPar.gxTpr_Gamtokenstate, "", "", "", "", "");
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&LoginTmpPar:"+AV20LoginTmpPar.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-&RedirURL...:"+AV24RedirURL);
				context.StatusMessage( "GAMTrace-&IPServerURL:"+AV19IPServerURL);
			}
			AV23RedirToURL = AV19IPServerURL;
		}

		/// <summary>
		/// Handles the browser's return from Google: exchanges the authorization code for an access
		/// token, loads the user on success, and then points the redirect back at the page where
		/// the login started.
		/// </summary>
		protected void S121( )
		{
			/* 'RETURNFROMIP' Routine */
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==ReturnFromIP ++++++");
			}
			AV24RedirURL = AV8AuthenticationType.gxTpr_Google.gxTpr_Siteurl;
			new changeurltocurrentvirtualdir(context ).execute(  AV9CacheRepository, ref  AV24RedirURL) ;
			AV24RedirURL = StringUtil.Trim( AV24RedirURL);
			if ( StringUtil.StrCmp(StringUtil.Substring( AV24RedirURL, StringUtil.Len( AV24RedirURL), 1), "/") == 0 )
			{
				AV24RedirURL = StringUtil.Substring( AV24RedirURL, 1, StringUtil.Len( AV24RedirURL)-1);
			}
			AV24RedirURL = AV24RedirURL+"/oauth/gam/signin";
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&RedirURL:"+AV24RedirURL);
			}
			AV17Host = "accounts.google.com";
			AV29StrCall = "o/oauth2/token";
			// The token endpoint takes its parameters as a form-encoded POST body, and the client
			// secret is sent here together with the client id.
			AV18httpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
			AV18httpClient.AddVariable("grant_type", "authorization_code");
			AV18httpClient.AddVariable("code", StringUtil.Trim( AV13GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode));
			AV18httpClient.AddVariable("client_id", AV8AuthenticationType.gxTpr_Google.gxTpr_Clientid);
			AV18httpClient.AddVariable("client_secret", AV8AuthenticationType.gxTpr_Google.gxTpr_Clientsecret);
			AV18httpClient.AddVariable("redirect_uri", AV24RedirURL);
			// Secure 1 with port 443 and base URL "/" makes the request go over HTTPS to the host
			// root plus the call path.
			AV18httpClient.Secure = 1;
			AV18httpClient.Port = 443;
			AV18httpClient.Host = AV17Host;
			AV18httpClient.BaseURL = "/";
			AV18httpClient.Execute("POST", AV29StrCall);
			AV25ResultHttpC = AV18httpClient.ToString();
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-Google Token URL:"+StringUtil.Trim( AV17Host)+"/"+StringUtil.Trim( AV29StrCall)+"::"+StringUtil.Trim( AV25ResultHttpC));
			}
			// Only status 200 counts as success; any other status, including other 2xx codes, goes
			// to the error branch.
			if ( AV18httpClient.StatusCode == 200 )
			{
				// A 200 response without an access_token field is reported as error 204, with the
				// authentication type's description filled into the message.
				AV15GoogleToken.FromJSonString(AV25ResultHttpC, null);
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15GoogleToken.gxTpr_Access_token)) )
				{
					AV33GAMExternalAuthenticationOutputSDT.gxTpr_Access_token = AV15GoogleToken.gxTpr_Access_token;
					// The access token goes to the output and to the external token field, which
					// S131 uses to query the profile.
					AV35ExternalToken = AV33GAMExternalAuthenticationOutputSDT.gxTpr_Access_token;
					/* Execute user subroutine: S131 */
					S131 ();
					// An early exit requested by S131 also skips setting the redirect below.
					if (returnInSub) return;
				}
				else
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 204;
					AV11Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code), AV8AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
					AV12Errors.Add(AV11Error, 0);
				}
			}
			else
			{
				// The raw response is logged under the program name, labelled "Google Error 1" to
				// set it apart from the profile call's "Google Error 2".
				new gamgenerategenerallog(context ).execute(  AV38Pgmname, "Google Error 1:"+StringUtil.Trim( AV25ResultHttpC)) ;
				AV30String = "";
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25ResultHttpC)) )
				{
					// When the response body is not empty it is parsed as a Google error. For
					// example, error "invalid_grant" with a description "Bad Request" gives
					// "Code:invalid_grant-Bad Request"; here the "Code:%1" pattern first goes
					// through context.GetMessage.
					AV14GoogleError.FromJSonString(AV25ResultHttpC, null);
					AV30String = StringUtil.Format( context.GetMessage( "Code:%1", ""), StringUtil.Trim( AV14GoogleError.gxTpr_Error), "", "", "", "", "", "", "", "");
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14GoogleError.gxTpr_Error_description)) )
					{
						AV30String = AV30String+"-"+StringUtil.Trim( AV14GoogleError.gxTpr_Error_description);
					}
				}
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 202;
				// With no parsed detail, the message falls back to the client's error code with
				// two decimals, its error description and the truncated status code, such as
				// "StatusCode:400".
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV30String)) )
				{
					AV11Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code), AV8AuthenticationType.gxTpr_Description, "HTTP "+StringUtil.Str( (decimal)(AV18httpClient.ErrCode), 10, 2)+"-"+StringUtil.Trim( AV18httpClient.ErrDescription)+" - StatusCode:"+StringUtil.Trim( StringUtil.Str( NumberUtil.Trunc( (decimal)(AV18httpClient.StatusCode), 0), 10, 0)), "", "", "", "", "", "", "");
				}
				else
				{
					AV11Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code), AV8AuthenticationType.gxTpr_Description, StringUtil.Trim( AV30String), "", "", "", "", "", "", "");
				}
				AV12Errors.Add(AV11Error, 0);
			}
			// The redirect always returns to the login's starting URL once S131 finishes, whether
			// or not errors were added.
			AV23RedirToURL = AV20LoginTmpPar.gxTpr_Fromurl;
		}

		/// <summary>
		/// Loads the Google profile for the token in the external token field and maps it onto the
		/// user and the flags that say which user fields were supplied.
		/// </summary>
		protected void S131( )
		{
			/* 'GETUSERIP' Routine */
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==GetUserIP ++++++");
			}
			// A fresh client is created so the form header and variables added for the token POST
			// in S121 are not sent with this GET.
			AV18httpClient = new GeneXus.Http.Client.GxHttpClient( context);
			AV17Host = "www.googleapis.com";
			GXt_char1 = "";
			// The token is URL-encoded because it travels in the query string; with a configured
			// version path of "v2", the path becomes "oauth2/v2/userinfo?access_token=…".
			new gamurlencode(context ).execute(  AV35ExternalToken, out  GXt_char1) ;
			AV29StrCall = "oauth2/"+AV8AuthenticationType.gxTpr_Google.gxTpr_Versionpath+"/userinfo?access_token="+GXt_char1;
			AV18httpClient.Secure = 1;
			AV18httpClient.Port = 443;
			AV18httpClient.Host = AV17Host;
			AV18httpClient.BaseURL = "/";
			AV18httpClient.Execute("GET", AV29StrCall);
			AV25ResultHttpC = AV18httpClient.ToString();
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// The traced URL leaves out the query string, so the token does not appear in the
				// trace.
				context.StatusMessage( "GAMTrace-Google User URL:"+StringUtil.Trim( AV17Host)+"/oauth2/"+StringUtil.Trim( AV8AuthenticationType.gxTpr_Google.gxTpr_Versionpath)+"/userinfo");
				context.StatusMessage( "GAMTrace-Google User Response:"+StringUtil.Trim( AV25ResultHttpC));
			}
			if ( AV18httpClient.StatusCode == 200 )
			{
				AV16googleUser.FromJSonString(AV25ResultHttpC, null);
				// A profile without an email adds error 7, and a profile whose email is not
				// verified adds error 206; in both cases the user object is left unchanged.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16googleUser.gxTpr_Email)) )
				{
					if ( AV16googleUser.gxTpr_Verified_email )
					{
						// The email is trimmed and lower-cased and used as the user name, while
						// the Google id becomes the external id.
						AV31User.gxTpr_Name = StringUtil.Trim( StringUtil.Lower( AV16googleUser.gxTpr_Email));
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV31User.gxTpr_Name)) )
						{
							AV31User.gxTpr_Name = StringUtil.Trim( StringUtil.Lower( AV16googleUser.gxTpr_Id));
						}
						AV31User.gxTpr_Externalid = StringUtil.Trim( AV16googleUser.gxTpr_Id);
						AV32ValidRequiredDataPar.gxTpr_Hasemail = true;
						AV31User.gxTpr_Email = StringUtil.Trim( StringUtil.Lower( AV16googleUser.gxTpr_Email));
						AV32ValidRequiredDataPar.gxTpr_Hasfirstname = true;
						AV31User.gxTpr_Firstname = AV16googleUser.gxTpr_Given_name;
						AV32ValidRequiredDataPar.gxTpr_Haslastname = true;
						AV31User.gxTpr_Lastname = AV16googleUser.gxTpr_Family_name;
						// Birthday, postcode and country are flagged as not supplied because this
						// mapping fills none of them.
						AV32ValidRequiredDataPar.gxTpr_Hasbirthday = false;
						// The gender is compared after trimming and lower-casing: "male" or
						// "hombre" map to "M", "female" or "mujer" map to "F", and anything else,
						// including an empty value, maps to "N".
						if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV16googleUser.gxTpr_Gender)), "hombre") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV16googleUser.gxTpr_Gender)), "male") == 0 ) )
						{
							AV31User.gxTpr_Gender = "M";
						}
						else if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV16googleUser.gxTpr_Gender)), "mujer") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV16googleUser.gxTpr_Gender)), "female") == 0 ) )
						{
							AV31User.gxTpr_Gender = "F";
						}
						else
						{
							AV31User.gxTpr_Gender = "N";
						}
						AV32ValidRequiredDataPar.gxTpr_Hasgender = true;
						AV32ValidRequiredDataPar.gxTpr_Haspostcode = false;
						AV32ValidRequiredDataPar.gxTpr_Hascountry = false;
						GXt_char1 = "";
						// The Google locale is converted to the GAM language code by
						// gamconvertexternallanguage.
						new gamconvertexternallanguage(context ).execute(  AV16googleUser.gxTpr_Locale, out  GXt_char1) ;
						AV31User.gxTpr_Language = GXt_char1;
						AV32ValidRequiredDataPar.gxTpr_Haslanguage = true;
						AV31User.gxTpr_Timezone = StringUtil.Trim( AV16googleUser.gxTpr_Timezone);
						AV32ValidRequiredDataPar.gxTpr_Hastimezone = true;
						AV31User.gxTpr_Urlimage = StringUtil.Trim( AV16googleUser.gxTpr_Picture);
						AV31User.gxTpr_Urlprofile = StringUtil.Trim( AV16googleUser.gxTpr_Link);
					}
					else
					{
						AV11Error = new SdtErrorSDT(context);
						AV11Error.gxTpr_Code = 206;
						AV11Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code), AV8AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
						AV12Errors.Add(AV11Error, 0);
					}
				}
				else
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 7;
					AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
				}
			}
			else
			{
				// Error handling mirrors the token step, except that "Code:%1" is used without
				// GetMessage and the log label is "Google Error 2".
				new gamgenerategenerallog(context ).execute(  AV38Pgmname, "Google Error 2:"+StringUtil.Trim( AV25ResultHttpC)) ;
				AV30String = "";
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25ResultHttpC)) )
				{
					AV14GoogleError.FromJSonString(AV25ResultHttpC, null);
					AV30String = StringUtil.Format( "Code:%1", StringUtil.Trim( AV14GoogleError.gxTpr_Error), "", "", "", "", "", "", "", "");
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14GoogleError.gxTpr_Error_description)) )
					{
						AV30String = AV30String+"-"+StringUtil.Trim( AV14GoogleError.gxTpr_Error_description);
					}
				}
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 202;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV30String)) )
				{
					AV11Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code), AV8AuthenticationType.gxTpr_Description, "HTTP "+StringUtil.Str( (decimal)(AV18httpClient.ErrCode), 10, 2)+"-"+StringUtil.Trim( AV18httpClient.ErrDescription)+" - StatusCode:"+StringUtil.Trim( StringUtil.Str( NumberUtil.Trunc( (decimal)(AV18httpClient.StatusCode), 0), 10, 0)), "", "", "", "", "", "", "");
				}
				else
				{
					AV11Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code), AV8AuthenticationType.gxTpr_Description, StringUtil.Trim( AV30String), "", "", "", "", "", "", "");
				}
				AV12Errors.Add(AV11Error, 0);
			}
		}

		/// <summary>
		/// Closes connections only when this instance owns its context, then calls ExitApp.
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
		/// Resets every output and working field and creates new HTTP, token, error and user
		/// objects; it leaves the input fields alone.
		/// </summary>
		public override void initialize( )
		{
			AV23RedirToURL = "";
			AV33GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10ClientId = "";
			AV21Now = (DateTime)(DateTime.MinValue);
			AV35ExternalToken = "";
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV24RedirURL = "";
			AV26Scope = "";
			AV19IPServerURL = "";
			AV17Host = "";
			AV29StrCall = "";
			AV18httpClient = new GeneXus.Http.Client.GxHttpClient( context);
			AV25ResultHttpC = "";
			AV15GoogleToken = new SdtGAMgoogleTokenSDT(context);
			AV11Error = new SdtErrorSDT(context);
			AV38Pgmname = "";
			AV30String = "";
			AV14GoogleError = new SdtGAMgoogleErrorSDT(context);
			AV16googleUser = new SdtGAMgoogleUserSDT(context);
			GXt_char1 = "";
			// The program name is the source name passed to gamgenerategenerallog when HTTP errors
			// are logged.
			AV38Pgmname = "GAMExternalAuthenticationGoogle";
			/* GeneXus formulas. */
			AV38Pgmname = "GAMExternalAuthenticationGoogle";
			// Clears the context's error code before the step runs.
			context.Gx_err = 0;
		}

		private short AV34GAMAuthenticationStep ;
		private string AV10ClientId ;
		private string AV26Scope ;
		private string AV17Host ;
		private string AV29StrCall ;
		private string AV25ResultHttpC ;
		private string AV38Pgmname ;
		private string AV30String ;
		/// <summary>
		/// Scratch variable reused as the out argument for several helper procedures, each reset to
		/// empty before the call.
		/// </summary>
		private string GXt_char1 ;
		private DateTime AV21Now ;
		/// <summary>
		/// Scratch copy of the current time passed by ref to the token generator.
		/// </summary>
		private DateTime GXt_dtime2 ;
		/// <summary>
		/// Early-exit flag: each subroutine clears it on entry, and callers return as soon as it is
		/// set.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// The token used for the profile call: from the input in step 4, and from Google's token
		/// response in step 3.
		/// </summary>
		private string AV35ExternalToken ;
		private string AV23RedirToURL ;
		private string AV24RedirURL ;
		private string AV19IPServerURL ;
		private SdtLoginTmpParSDT aP3_LoginTmpPar ;
		private SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ;
		private SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ;
		private SdtUserSDT aP6_User ;
		private SdtSessionSDT aP7_Session ;
		private string aP8_RedirToURL ;
		private SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ;
		private GXBaseCollection<SdtErrorSDT> aP10_Errors ;
		/// <summary>
		/// Shared by the token POST and the profile GET; S131 replaces it with a new instance.
		/// </summary>
		private GeneXus.Http.Client.GxHttpClient AV18httpClient ;
		/// <summary>
		/// Errors accumulate here across the subroutines of one call; entries are added and never
		/// removed.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheRepository_Authentication AV8AuthenticationType ;
		private SdtErrorSDT AV11Error ;
		private SdtGAMExternalAuthenticatinInputSDT AV13GAMExternalAuthenticatinInputSDT ;
		private SdtGAMExternalAuthenticationOutputSDT AV33GAMExternalAuthenticationOutputSDT ;
		private SdtGAMgoogleErrorSDT AV14GoogleError ;
		private SdtGAMgoogleTokenSDT AV15GoogleToken ;
		private SdtGAMgoogleUserSDT AV16googleUser ;
		private SdtLoginTmpParSDT AV20LoginTmpPar ;
		private SdtSessionSDT AV27Session ;
		private SdtUserSDT AV31User ;
		private SdtValidRequiredDataParSDT AV32ValidRequiredDataPar ;
	}

}

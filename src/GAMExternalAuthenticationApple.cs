/*
 * Runs one stage of Apple sign-in, chosen by the authentication step number. Step 1 builds the
 * Apple authorize URL with a generated state value and returns it as the redirect target. Steps 3
 * and 10 exchange the returned authorization code for tokens. Step 5 renews tokens from the
 * session's refresh token. Both exchanges post form variables to appleid.apple.com through one
 * shared HTTP client; the code exchange then also decodes the id_token payload and request user
 * data into the user record. Results go back through the ref and out parameters, and failures are
 * added to the error collection rather than thrown.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure object whose fields hold one call's parameters and working values: execute copies
	/// inputs into fields, runs executePrivate, then copies the fields back to the ref and out
	/// parameters.
	/// </summary>
	public class gamexternalauthenticationapple : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and owns its own context and loads its data stores,
		/// and IsMain tells cleanup to close that context's connections.
		/// </summary>
		public gamexternalauthenticationapple( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern"  , false);
		}

		/// <summary>
		/// Nested constructor that shares the caller's context; IsMain false leaves closing
		/// connections to the caller.
		/// </summary>
		public gamexternalauthenticationapple( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The ref SDTs are stored by reference, so subroutines that change their properties change
		/// the caller's objects directly; the copy-back at the end also hands over any object a
		/// subroutine replaced.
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
			this.AV44GAMAuthenticationStep = aP0_GAMAuthenticationStep;
			this.AV9CacheRepository = aP1_CacheRepository;
			this.AV8AuthenticationType = aP2_AuthenticationType;
			this.AV21LoginTmpPar = aP3_LoginTmpPar;
			this.AV13GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			this.AV32ValidRequiredDataPar = aP5_ValidRequiredDataPar;
			this.AV31User = aP6_User;
			this.AV27Session = aP7_Session;
			this.AV23RedirToURL = "" ;
			this.AV14GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			// initialize recreates the outputs, the HTTP client, the request object and every
			// working value, so form variables from an earlier call on the same instance are not
			// sent again.
			initialize();
			executePrivate();
			// Outputs are copied back only after executePrivate has finished with them.
			aP3_LoginTmpPar=this.AV21LoginTmpPar;
			aP4_GAMExternalAuthenticatinInputSDT=this.AV13GAMExternalAuthenticatinInputSDT;
			aP5_ValidRequiredDataPar=this.AV32ValidRequiredDataPar;
			aP6_User=this.AV31User;
			aP7_Session=this.AV27Session;
			aP8_RedirToURL=this.AV23RedirToURL;
			aP9_GAMExternalAuthenticationOutputSDT=this.AV14GAMExternalAuthenticationOutputSDT;
			aP10_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Same as execute, but also returns the error collection as the result so the procedure
		/// can be called as a function.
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

		/// <summary>
		/// Runs the step on a new instance through Submit; that instance gets a context configured
		/// from this one by SetSubmitInitialConfig before initialize runs.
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
			gamexternalauthenticationapple objgamexternalauthenticationapple;
			objgamexternalauthenticationapple = new gamexternalauthenticationapple();
			objgamexternalauthenticationapple.AV44GAMAuthenticationStep = aP0_GAMAuthenticationStep;
			objgamexternalauthenticationapple.AV9CacheRepository = aP1_CacheRepository;
			objgamexternalauthenticationapple.AV8AuthenticationType = aP2_AuthenticationType;
			objgamexternalauthenticationapple.AV21LoginTmpPar = aP3_LoginTmpPar;
			objgamexternalauthenticationapple.AV13GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			objgamexternalauthenticationapple.AV32ValidRequiredDataPar = aP5_ValidRequiredDataPar;
			objgamexternalauthenticationapple.AV31User = aP6_User;
			objgamexternalauthenticationapple.AV27Session = aP7_Session;
			objgamexternalauthenticationapple.AV23RedirToURL = "" ;
			objgamexternalauthenticationapple.AV14GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			objgamexternalauthenticationapple.AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			objgamexternalauthenticationapple.context.SetSubmitInitialConfig(context);
			objgamexternalauthenticationapple.initialize();
			Submit( executePrivateCatch,objgamexternalauthenticationapple);
			// The ref parameters are read back from the submitted instance's fields.
			aP3_LoginTmpPar=objgamexternalauthenticationapple.AV21LoginTmpPar;
			aP4_GAMExternalAuthenticatinInputSDT=objgamexternalauthenticationapple.AV13GAMExternalAuthenticatinInputSDT;
			aP5_ValidRequiredDataPar=objgamexternalauthenticationapple.AV32ValidRequiredDataPar;
			aP6_User=objgamexternalauthenticationapple.AV31User;
			aP7_Session=objgamexternalauthenticationapple.AV27Session;
			aP8_RedirToURL=this.AV23RedirToURL;
			aP9_GAMExternalAuthenticationOutputSDT=this.AV14GAMExternalAuthenticationOutputSDT;
			aP10_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Submit callback: it runs the step on the instance passed as state, writes any exception
		/// to the event log and rethrows it, so the failure still reaches whatever invoked the
		/// callback.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamexternalauthenticationapple)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// With tracing on, every input is written as a JSON status message before any work
			// starts.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMExternalAuthenticationApple ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV44GAMAuthenticationStep), 4, 0));
				context.StatusMessage( "GAMTrace-Parm2:"+AV9CacheRepository.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm3:"+AV8AuthenticationType.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm4:"+AV21LoginTmpPar.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm5:"+AV13GAMExternalAuthenticatinInputSDT.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm6:"+AV32ValidRequiredDataPar.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm7:"+AV31User.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm8:"+AV27Session.ToJSonString(false, true));
			}
			// The client id and the current time are read once for the whole call; Now is also the
			// base for the token expiry that S141 computes.
			AV10ClientId = AV8AuthenticationType.gxTpr_Apple.gxTpr_Clientid;
			AV22Now = DateTimeUtil.Now( context);
			// Step 1 starts the redirect to Apple, step 3 handles the return, step 5 renews
			// tokens, and step 10 runs the same code exchange as step 3 through S121. Any other
			// value runs no subroutine and leaves the redirect and output empty.
			if ( AV44GAMAuthenticationStep == 1 )
			{
				/* Execute user subroutine: S111 */
				S111 ();
				// If a subroutine sets returnInSub, the procedure ends here and skips the closing
				// trace.
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( AV44GAMAuthenticationStep == 3 )
			{
				/* Execute user subroutine: S131 */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( AV44GAMAuthenticationStep == 5 )
			{
				/* Execute user subroutine: S151 */
				S151 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( AV44GAMAuthenticationStep == 10 )
			{
				/* Execute user subroutine: S121 */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMExternalAuthenticationOutput:"+AV14GAMExternalAuthenticationOutputSDT.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Redirect:"+AV23RedirToURL);
				context.StatusMessage( "GAMTrace-&Errors.:"+AV12Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMExternalAuthenticationApple ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Builds the Apple authorization URL. Example: with an additional scope of openid, the
		/// scope becomes "name email+openid". The state is a six-character prefix plus at most the
		/// first 24 characters of the generated token.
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
			// The token generator takes Now by ref, so Now is written back after the call and may
			// have changed.
			GXt_dtime2 = AV22Now;
			new gamgeneratetoken(context ).execute(  AV9CacheRepository, 32, ref  GXt_dtime2, out  GXt_char1) ;
			AV22Now = GXt_dtime2;
			AV21LoginTmpPar.gxTpr_Gamtokenstate = GXt_char1;
			// Session type 3 also stores the redirect URL scheme and uses its own state prefix;
			// every other session type gets the other prefix.
			if ( AV21LoginTmpPar.gxTpr_Sessiontype == 3 )
			{
				GXt_char1 = "";
				new gamgetredirect_urlscheme(context ).execute( out  GXt_char1) ;
				AV21LoginTmpPar.gxTpr_Redirect_urlscheme = GXt_char1;
				AV21LoginTmpPar.gxTpr_Gamtokenstate = "APPOAU" + StringUtil.Substring( AV21LoginTmpPar.gxTpr_Gamtokenstate, 1, 24);
			}
			else
			{
				AV21LoginTmpPar.gxTpr_Gamtokenstate = "APPSTD" + StringUtil.Substring( AV21LoginTmpPar.gxTpr_Gamtokenstate, 1, 24);
			}
			// The redirect URI is the configured site URL, moved onto the current virtual
			// directory and turned into the return URL for external authentication. S131 rebuilds
			// it the same way, so both stages send the same value.
			AV24RedirURL = AV8AuthenticationType.gxTpr_Apple.gxTpr_Siteurl;
			new changeurltocurrentvirtualdir(context ).execute(  AV9CacheRepository,  ref  AV24RedirURL) ;
			new gamgenurlreturnfromextauth(context ).execute(  "",  ref  AV24RedirURL) ;
			AV26Scope = "name email";
			// The additional scope is appended with '+' only when it has non-blank content.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV8AuthenticationType.gxTpr_Apple.gxTpr_Additionalscope))) )
			{
				AV26Scope = StringUtil.Trim( AV26Scope) + "+" + AV8AuthenticationType.gxTpr_Apple.gxTpr_Additionalscope;
			}
			// The placeholders %1 to %4 are filled in order with the client id, redirect URL,
			// scope and state. response_mode=form_post makes Apple post the result back to the
			// redirect URL.
			AV20IPServerURL = StringUtil.Format( "https://appleid.apple.com/auth/authorize?response_type=code&client_id=%1&redirect_uri=%2&scope=%3&state=%4&response_mode=form_post", AV10ClientId, AV24RedirURL, AV26Scope, AV21LoginTmpPar.gxTpr_Gamtokenstate, "", "", "", "", "");
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&LoginTmpPar:"+AV21LoginTmpPar.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-&RedirURL...:"+AV24RedirURL);
				context.StatusMessage( "GAMTrace-&IPServerURL:"+AV20IPServerURL);
			}
			// The caller sends the browser to this URL.
			AV23RedirToURL = AV20IPServerURL;
		}

		/// <summary>
		/// Step 10 only writes its own trace line, then runs the same code exchange as step 3 and
		/// passes returnInSub on.
		/// </summary>
		protected void S121( )
		{
			/* 'GETTOKENSD' Routine */
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==GetTokenSD ++++++");
			}
			/* Execute user subroutine: S131 */
			S131 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Exchanges the authorization code from the input SDT for tokens. Form variables are added
		/// to the shared HTTP client and S141 sends them. client_secret and redirect_uri are added
		/// only when they are non-blank.
		/// </summary>
		protected void S131( )
		{
			/* 'RETURNFROMIP' Routine */
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==ReturnFromIP ++++++");
			}
			AV24RedirURL = AV8AuthenticationType.gxTpr_Apple.gxTpr_Siteurl;
			new changeurltocurrentvirtualdir(context ).execute(  AV9CacheRepository,  ref  AV24RedirURL) ;
			new gamgenurlreturnfromextauth(context ).execute(  "",  ref  AV24RedirURL) ;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&RedirURL:"+AV24RedirURL);
			}
			AV19httpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
			AV19httpClient.AddVariable("grant_type", "authorization_code");
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-Apple AddVariable: grant_type=authorization_code");
			}
			// The access code is trimmed before it is sent and before it is traced.
			AV19httpClient.AddVariable("code", StringUtil.Trim( AV13GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode));
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-Apple AddVariable: code="+StringUtil.Trim( AV13GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode));
			}
			AV19httpClient.AddVariable("client_id", AV8AuthenticationType.gxTpr_Apple.gxTpr_Clientid);
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-Apple AddVariable: client_id="+AV8AuthenticationType.gxTpr_Apple.gxTpr_Clientid);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8AuthenticationType.gxTpr_Apple.gxTpr_Clientsecret)) )
			{
				AV19httpClient.AddVariable("client_secret", AV8AuthenticationType.gxTpr_Apple.gxTpr_Clientsecret);
				if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					// Only a mask is traced here, never the secret value.
					context.StatusMessage( "GAMTrace-Apple AddVariable: client_secret=********");
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24RedirURL)) )
			{
				AV19httpClient.AddVariable("redirect_uri", AV24RedirURL);
				if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-Apple AddVariable: redirect_uri="+AV24RedirURL);
				}
			}
			/* Execute user subroutine: S141 */
			S141 ();
			// Errors added by S141 do not set returnInSub, so the caller is still sent to
			// LoginTmpPar's Fromurl when the error collection is not empty.
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV23RedirToURL = AV21LoginTmpPar.gxTpr_Fromurl;
		}

		/// <summary>
		/// Renews tokens with the session's external refresh token. If that token is blank, nothing
		/// is sent and error 101 is added instead.
		/// </summary>
		protected void S151( )
		{
			/* 'GETREFRESHTOKEN' Routine */
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==GetRefreshToken ++++++");
			}
			AV24RedirURL = AV8AuthenticationType.gxTpr_Oauth20.gxTpr_Redirecturl_value;
			new changeurltocurrentvirtualdir(context ).execute(  AV9CacheRepository,  ref  AV24RedirURL) ;
			new gamgenurlreturnfromextauth(context ).execute(  "",  ref  AV24RedirURL) ;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-Apple &RedirURL: "+AV24RedirURL);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27Session.gxTpr_Externalrefreshtoken)) )
			{
				AV19httpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
				AV19httpClient.AddVariable("grant_type", "refresh_token");
				AV19httpClient.AddVariable("client_id", AV8AuthenticationType.gxTpr_Apple.gxTpr_Clientid);
				AV19httpClient.AddVariable("client_secret", AV8AuthenticationType.gxTpr_Apple.gxTpr_Clientsecret);
				AV19httpClient.AddVariable("refresh_token", AV27Session.gxTpr_Externalrefreshtoken);
				/* Execute user subroutine: S141 */
				S141 ();
				if (returnInSub) return;
			}
			else
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 101;
				// The message text comes from the error-messages domain, looked up by the error
				// code.
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
				AV12Errors.Add(AV11Error, 0);
			}
		}

		protected void S141( )
		{
			/* 'GETTOKEN' Routine */
			returnInSub = false;
			AV18Host = "appleid.apple.com";
			AV29StrCall = "auth/token";
			AV19httpClient.Secure = 1;
			AV19httpClient.Port = 443;
			AV19httpClient.Host = AV18Host;
			AV19httpClient.BaseURL = "/";
			AV19httpClient.Execute("POST", AV29StrCall);
			// The response body is kept as text for parsing, error messages and logging.
			AV25ResultHttpC = ((object)AV19httpClient).ToString();
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				AV34GetTokenURL = "https://" + AV19httpClient.Host + AV19httpClient.BaseURL + AV29StrCall;
				if ( AV44GAMAuthenticationStep == 5 )
				{
					context.StatusMessage( "GAMTrace-Apple RefreshToken URL:"+AV34GetTokenURL);
					context.StatusMessage( "GAMTrace-Apple RefreshToken Response:"+StringUtil.Trim( AV25ResultHttpC));
				}
				else
				{
					context.StatusMessage( "GAMTrace-Apple Token URL:"+AV34GetTokenURL);
					context.StatusMessage( "GAMTrace-Apple Token Response:"+StringUtil.Trim( AV25ResultHttpC));
				}
			}
			// Only status 200 is parsed as a token reply; any other status, including other 2xx
			// codes, goes to the error branch.
			if ( AV19httpClient.StatusCode == 200 )
			{
				AV16AppleToken.FromJSonString(AV25ResultHttpC, null);
				// A 200 reply without an access token is reported as error 204, with the provider
				// description put into the message.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AppleToken.gxTpr_Access_token)) )
				{
					AV14GAMExternalAuthenticationOutputSDT.gxTpr_Access_token = AV16AppleToken.gxTpr_Access_token;
					AV14GAMExternalAuthenticationOutputSDT.gxTpr_Token_type = AV16AppleToken.gxTpr_Token_type;
					AV14GAMExternalAuthenticationOutputSDT.gxTpr_Refresh_token = AV16AppleToken.gxTpr_Refresh_token;
					// A renewal reply may leave out the refresh token; the session's existing one
					// is then copied in, so the output still carries a refresh token.
					if ( ( AV44GAMAuthenticationStep == 5 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV14GAMExternalAuthenticationOutputSDT.gxTpr_Refresh_token)) )
					{
						AV14GAMExternalAuthenticationOutputSDT.gxTpr_Refresh_token = AV27Session.gxTpr_Externalrefreshtoken;
					}
					// Expiry is set only when the reply has both a refresh token and a positive
					// expires_in. For example, Now at 10:00:00 with expires_in 3600 seconds gives
					// 11:00:00. A renewal reply without its own refresh token leaves Expires_in
					// unset.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AppleToken.gxTpr_Refresh_token)) && ( AV16AppleToken.gxTpr_Expires_in > 0 ) )
					{
						AV33ExpiresDateTime = DateTimeUtil.TAdd( AV22Now, (int)(AV16AppleToken.gxTpr_Expires_in));
						AV14GAMExternalAuthenticationOutputSDT.gxTpr_Expires_in = AV33ExpiresDateTime;
					}
					// User data is read from the id_token only during the code exchange, never
					// during renewal.
					if ( AV44GAMAuthenticationStep != 5 )
					{
						/* Execute user subroutine: S161 */
						S161 ();
						if (returnInSub) return;
					}
				}
				else
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 204;
					AV11Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code)), AV8AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
					AV12Errors.Add(AV11Error, 0);
				}
			}
			else
			{
				// The raw body goes to the general log. If the body is non-blank, it is parsed as
				// Apple's error JSON; for example, an error field of invalid_grant becomes the
				// message argument "Code:invalid_grant".
				new gamgenerategenerallog(context ).execute(  AV47Pgmname,  "Apple Error 1:"+StringUtil.Trim( AV25ResultHttpC)) ;
				AV30String = "";
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25ResultHttpC)) )
				{
					AV15AppleError.FromJSonString(AV25ResultHttpC, null);
					AV30String = StringUtil.Format( context.GetMessage( "Code:%1", ""), StringUtil.Trim( AV15AppleError.gxTpr_Error), "", "", "", "", "", "", "", "");
				}
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 202;
				// With no error code available, the message argument is built from the client
				// instead: "HTTP " and ErrCode with two decimals, then the error description and
				// the status code as a whole number.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV30String)) )
				{
					AV11Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code)), AV8AuthenticationType.gxTpr_Description, "HTTP " + StringUtil.Str( (decimal)(AV19httpClient.ErrCode), 10, 2) + "-" + StringUtil.Trim( AV19httpClient.ErrDescription) + " - StatusCode:" + StringUtil.Str( NumberUtil.Trunc( (decimal)(AV19httpClient.StatusCode), 0), 10, 0), "", "", "", "", "", "", "");
				}
				else
				{
					AV11Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code)), AV8AuthenticationType.gxTpr_Description, StringUtil.Trim( AV30String), "", "", "", "", "", "", "");
				}
				AV12Errors.Add(AV11Error, 0);
			}
		}

		/// <summary>
		/// Reads the user from the id_token. Dots become '&amp;' and the text is split on '&amp;',
		/// so a token "h.p.s" gives three parts.
		/// </summary>
		protected void S161( )
		{
			/* 'GETUSERIP' Routine */
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==GetUserIP ++++++");
			}
			AV30String = StringUtil.StringReplace( AV16AppleToken.gxTpr_Id_token, ".", "&");
			AV36VarReg = GxRegex.Split(AV30String,"&");
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-Apple &AppleToken.id_token: "+AV16AppleToken.gxTpr_Id_token);
				context.StatusMessage( "GAMTrace-Apple id_token &VarReg.Count:"+StringUtil.Str( (decimal)(AV36VarReg.Count), 9, 0));
			}
			// Fewer than three parts means the token has no payload and signature. The error
			// branch then builds error 202 from the last HTTP body, which is the successful token
			// reply.
			if ( AV36VarReg.Count > 2 )
			{
				// GetString(2) takes the second part, the payload, which is padded for Base64,
				// decoded and parsed as JSON.
				AV30String = StringUtil.Trim( AV36VarReg.GetString(2));
				new gamcompletestringtousebase64(context ).execute( ref  AV30String) ;
				if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-Apple id_token part 2:"+AV30String);
				}
				AV37DecodedString = StringUtil.FromBase64( AV30String);
				AV35appleJWTtoken.FromJSonString(AV37DecodedString, null);
				if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-Apple &appleJWTtoken:"+AV37DecodedString);
					context.StatusMessage( "GAMTrace-Apple json &appleJWTtoken:"+AV35appleJWTtoken.ToJSonString(false, true));
				}
				/* Execute user subroutine: S171 */
				S171 ();
				// S171 fills appleUser from the request and from the payload's sub claim before
				// the checks below read it.
				if (returnInSub) return;
				// For a verified user, the id and email are lowercased and trimmed, and the email
				// is also used as the user name. The required-data flags mark email, first name
				// and last name as present even when the parsed name parts are empty.
				if ( AV17appleUser.gxTpr_Email_verified )
				{
					AV14GAMExternalAuthenticationOutputSDT.gxTpr_User_id = StringUtil.Trim( StringUtil.Lower( AV17appleUser.gxTpr_Id));
					AV31User.gxTpr_Externalid = StringUtil.Trim( StringUtil.Lower( AV17appleUser.gxTpr_Id));
					AV31User.gxTpr_Name = StringUtil.Trim( StringUtil.Lower( AV17appleUser.gxTpr_Email));
					AV32ValidRequiredDataPar.gxTpr_Hasemail = true;
					AV31User.gxTpr_Email = StringUtil.Trim( StringUtil.Lower( AV17appleUser.gxTpr_Email));
					AV32ValidRequiredDataPar.gxTpr_Hasfirstname = true;
					AV31User.gxTpr_Firstname = AV17appleUser.gxTpr_Name.gxTpr_Firstname;
					AV32ValidRequiredDataPar.gxTpr_Haslastname = true;
					AV31User.gxTpr_Lastname = AV17appleUser.gxTpr_Name.gxTpr_Lastname;
				}
				else
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 206;
					AV11Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code)), AV8AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
					AV12Errors.Add(AV11Error, 0);
				}
			}
			else
			{
				// The logged text is the token reply body, since the id_token could not be split
				// into enough parts.
				new gamgenerategenerallog(context ).execute(  AV47Pgmname,  "Apple Error 2:"+StringUtil.Trim( AV25ResultHttpC)) ;
				AV30String = "";
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25ResultHttpC)) )
				{
					AV15AppleError.FromJSonString(AV25ResultHttpC, null);
					AV30String = StringUtil.Format( "Code:%1", StringUtil.Trim( AV15AppleError.gxTpr_Error), "", "", "", "", "", "", "", "");
				}
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 202;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV30String)) )
				{
					AV11Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code)), AV8AuthenticationType.gxTpr_Description, "HTTP " + StringUtil.Str( (decimal)(AV19httpClient.ErrCode), 10, 2) + "-" + StringUtil.Trim( AV19httpClient.ErrDescription) + " - StatusCode:" + StringUtil.Str( NumberUtil.Trunc( (decimal)(AV19httpClient.StatusCode), 0), 10, 0), "", "", "", "", "", "", "");
				}
				else
				{
					AV11Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code)), AV8AuthenticationType.gxTpr_Description, StringUtil.Trim( AV30String), "", "", "", "", "", "", "");
				}
				AV12Errors.Add(AV11Error, 0);
			}
		}

		/// <summary>
		/// Fills the Apple user from the "user" request value. A value that starts with '{' and
		/// ends with '}' is parsed as JSON directly; any other non-blank value is padded,
		/// Base64-decoded and then parsed. Parse failures are only traced through Messages, and the
		/// procedure continues.
		/// </summary>
		protected void S171( )
		{
			/* 'GETAPPLEUSER' Routine */
			returnInSub = false;
			AV30String = AV41HTTPRequest.GetValue("user");
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-Apple User Request:"+AV30String+":");
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30String)) )
			{
				AV42isJsonOK = false;
				if ( StringUtil.StartsWith( AV30String, "{") && StringUtil.EndsWith( AV30String, "}") )
				{
					AV42isJsonOK = true;
					// A value that looks like JSON but fails to parse is not tried again as
					// Base64, because isJsonOK is already true.
					if ( ! AV17appleUser.FromJSonString(AV30String, AV43Messages) )
					{
						if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-Apple User &Messages:"+AV43Messages.ToJSonString(false));
						}
					}
				}
				if ( ! AV42isJsonOK )
				{
					new gamcompletestringtousebase64(context ).execute( ref  AV30String) ;
					if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-Apple User FromBase64:"+AV30String);
					}
					AV37DecodedString = StringUtil.FromBase64( AV30String);
					if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-Apple User json:"+AV37DecodedString);
					}
					if ( AV17appleUser.FromJSonString(AV37DecodedString, AV43Messages) )
					{
						AV42isJsonOK = true;
					}
					else
					{
						if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-Apple User &Messages:"+AV43Messages.ToJSonString(false));
						}
					}
				}
			}
			// The id always comes from the id_token's sub claim and replaces any id taken from the
			// request data.
			AV17appleUser.gxTpr_Id = AV35appleJWTtoken.gxTpr_Sub;
			AV17appleUser.gxTpr_Email_verified = true;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-Apple User:"+AV17appleUser.ToJSonString(false, true));
			}
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context (IsMain); ExitApp runs
		/// either way.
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
		/// There are no cursors to close, so this does nothing.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every working field for a new call. The program name set here is the source name
		/// passed to the general log in S141 and S161.
		/// </summary>
		public override void initialize( )
		{
			AV23RedirToURL = "";
			AV14GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10ClientId = "";
			AV22Now = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			GXt_char1 = "";
			AV24RedirURL = "";
			AV26Scope = "";
			AV20IPServerURL = "";
			AV19httpClient = new GxHttpClient( context);
			AV11Error = new SdtErrorSDT(context);
			AV18Host = "";
			AV29StrCall = "";
			AV25ResultHttpC = "";
			AV34GetTokenURL = "";
			AV16AppleToken = new SdtGAMappleTokenSDT(context);
			AV33ExpiresDateTime = (DateTime)(DateTime.MinValue);
			AV47Pgmname = "";
			AV30String = "";
			AV15AppleError = new SdtGAMappleErrorSDT(context);
			AV36VarReg = new GxSimpleCollection<String>();
			AV37DecodedString = "";
			AV35appleJWTtoken = new SdtGAMappleJWTtokenSDT(context);
			AV17appleUser = new SdtGAMappleUserSDT(context);
			AV41HTTPRequest = new GxHttpRequest( context);
			AV43Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV47Pgmname = "GAMExternalAuthenticationApple";
			/* GeneXus formulas. */
			AV47Pgmname = "GAMExternalAuthenticationApple";
			context.Gx_err = 0;
		}

		private short AV44GAMAuthenticationStep ;
		private String AV18Host ;
		private String AV29StrCall ;
		private String AV25ResultHttpC ;
		private String AV34GetTokenURL ;
		/// <summary>
		/// Shared scratch text, reused for id_token parts, error code text and the request user
		/// value.
		/// </summary>
		private String AV30String ;
		private String AV37DecodedString ;
		private String AV23RedirToURL ;
		private String AV10ClientId ;
		/// <summary>
		/// GXt_char1 and GXt_dtime2 are scratch values used to pass arguments by ref to called
		/// procedures.
		/// </summary>
		private String GXt_char1 ;
		private String AV24RedirURL ;
		private String AV26Scope ;
		private String AV20IPServerURL ;
		private String AV47Pgmname ;
		/// <summary>
		/// Each subroutine clears this flag on entry; callers check it after every subroutine call
		/// to decide whether to stop.
		/// </summary>
		private bool returnInSub ;
		private bool AV42isJsonOK ;
		private DateTime AV22Now ;
		private DateTime GXt_dtime2 ;
		private DateTime AV33ExpiresDateTime ;
		/// <summary>
		/// Shared by S131 and S151, which add the header and form variables, and by S141, which
		/// sets the target and sends the request.
		/// </summary>
		private GxHttpClient AV19httpClient ;
		private GxSimpleCollection<String> AV36VarReg ;
		private SdtLoginTmpParSDT AV21LoginTmpPar ;
		private SdtGAMExternalAuthenticatinInputSDT AV13GAMExternalAuthenticatinInputSDT ;
		private SdtValidRequiredDataParSDT AV32ValidRequiredDataPar ;
		private SdtUserSDT AV31User ;
		private SdtSessionSDT AV27Session ;
		private SdtGAMExternalAuthenticationOutputSDT AV14GAMExternalAuthenticationOutputSDT ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtErrorSDT AV11Error ;
		/// <summary>
		/// Filled by S141 from a successful reply; S161 then reads its id_token.
		/// </summary>
		private SdtGAMappleTokenSDT AV16AppleToken ;
		private SdtGAMappleErrorSDT AV15AppleError ;
		/// <summary>
		/// Decoded id_token payload; S171 takes the user id from its sub claim.
		/// </summary>
		private SdtGAMappleJWTtokenSDT AV35appleJWTtoken ;
		private SdtGAMappleUserSDT AV17appleUser ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV43Messages ;
		private GxHttpRequest AV41HTTPRequest ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheRepository_Authentication AV8AuthenticationType ;
		private SdtLoginTmpParSDT aP3_LoginTmpPar ;
		private SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ;
		private SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ;
		private SdtUserSDT aP6_User ;
		private SdtSessionSDT aP7_Session ;
		private String aP8_RedirToURL ;
		private SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ;
		private GXBaseCollection<SdtErrorSDT> aP10_Errors ;
	}

}

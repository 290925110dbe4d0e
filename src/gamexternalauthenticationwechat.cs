/*
 * Carries out the WeChat side of an external GAM login, handling one authentication step per call.
 * execute copies the caller's structures into AV fields, initialize resets the working fields, and
 * executePrivate picks one routine by step number. S111 builds the QR-connect sign-in URL, S121
 * and the step-4 branch exchange a code for a token, S151 uses a stored refresh token, and S161
 * only traces. Each token exchange goes through S131, which posts the form variables already
 * placed on the shared HTTP client and, on a token, calls S141 to fill the user. Results return
 * through ref and out parameters, and failures are collected in an error list.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Data.NTier;
using GeneXus.Application;
namespace GeneXus.Security.API
{
	/// <summary>
	/// GeneXus procedure. Each instance keeps its inputs, outputs and scratch values in AV fields,
	/// so one instance serves one run at a time.
	/// </summary>
	public class gamexternalauthenticationwechat : GXProcedure
	{
		/// <summary>
		/// Stand-alone constructor: it builds its own context and loads data stores. IsMain = true
		/// makes cleanup close the context's connections when the run ends.
		/// </summary>
		public gamexternalauthenticationwechat( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested constructor: it reuses the caller's context and leaves IsMain false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public gamexternalauthenticationwechat( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous entry point. The ref structures are changed in place (for example
		/// AV22LoginTmpPar.Gamtokenstate, or AV31User after a profile fetch) and copied back. The
		/// three out values always start fresh, so stale results from a caller are never merged in.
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
			this.AV13GAMAuthenticationStep = aP0_GAMAuthenticationStep;
			this.AV9CacheRepository = aP1_CacheRepository;
			this.AV8AuthenticationType = aP2_AuthenticationType;
			this.AV22LoginTmpPar = aP3_LoginTmpPar;
			this.AV14GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			this.AV32ValidRequiredDataPar = aP5_ValidRequiredDataPar;
			this.AV31User = aP6_User;
			this.AV28Session = aP7_Session;
			this.AV24RedirToURL = "" ;
			this.AV15GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize runs after the assignments above and resets the output, error and HTTP
			// client fields again. The inputs it does not touch (step, repository, structures)
			// survive, and the outputs start empty.
			initialize();
			executePrivate();
			// Copy-back happens after executePrivate returns. The ref parameters therefore hold
			// whatever the chosen routine did to them, even when the errors collection is not
			// empty.
			aP3_LoginTmpPar=this.AV22LoginTmpPar;
			aP4_GAMExternalAuthenticatinInputSDT=this.AV14GAMExternalAuthenticatinInputSDT;
			aP5_ValidRequiredDataPar=this.AV32ValidRequiredDataPar;
			aP6_User=this.AV31User;
			aP7_Session=this.AV28Session;
			aP8_RedirToURL=this.AV24RedirToURL;
			aP9_GAMExternalAuthenticationOutputSDT=this.AV15GAMExternalAuthenticationOutputSDT;
			aP10_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Wrapper that returns the error collection as its result, for callers that treat the
		/// procedure as a function. The other outputs still come back through the ref and out
		/// parameters.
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
		/// Runs the same logic on a fresh instance through Submit, which is given
		/// executePrivateCatch as the action. The inputs are placed on that instance's fields
		/// before initialize, the same way execute does.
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
			gamexternalauthenticationwechat objgamexternalauthenticationwechat;
			objgamexternalauthenticationwechat = new gamexternalauthenticationwechat();
			objgamexternalauthenticationwechat.AV13GAMAuthenticationStep = aP0_GAMAuthenticationStep;
			objgamexternalauthenticationwechat.AV9CacheRepository = aP1_CacheRepository;
			objgamexternalauthenticationwechat.AV8AuthenticationType = aP2_AuthenticationType;
			objgamexternalauthenticationwechat.AV22LoginTmpPar = aP3_LoginTmpPar;
			objgamexternalauthenticationwechat.AV14GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			objgamexternalauthenticationwechat.AV32ValidRequiredDataPar = aP5_ValidRequiredDataPar;
			objgamexternalauthenticationwechat.AV31User = aP6_User;
			objgamexternalauthenticationwechat.AV28Session = aP7_Session;
			objgamexternalauthenticationwechat.AV24RedirToURL = "" ;
			objgamexternalauthenticationwechat.AV15GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			objgamexternalauthenticationwechat.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// Gives the new instance the submitting context's configuration before initialize
			// builds its HTTP client and SDTs with that context.
			objgamexternalauthenticationwechat.context.SetSubmitInitialConfig(context);
			objgamexternalauthenticationwechat.initialize();
			Submit( new System.Action<object>(objgamexternalauthenticationwechat.executePrivateCatch),objgamexternalauthenticationwechat);
			aP3_LoginTmpPar=objgamexternalauthenticationwechat.AV22LoginTmpPar;
			aP4_GAMExternalAuthenticatinInputSDT=objgamexternalauthenticationwechat.AV14GAMExternalAuthenticatinInputSDT;
			aP5_ValidRequiredDataPar=objgamexternalauthenticationwechat.AV32ValidRequiredDataPar;
			aP6_User=objgamexternalauthenticationwechat.AV31User;
			aP7_Session=objgamexternalauthenticationwechat.AV28Session;
			aP8_RedirToURL=this.AV24RedirToURL;
			aP9_GAMExternalAuthenticationOutputSDT=this.AV15GAMExternalAuthenticationOutputSDT;
			aP10_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Action handed to Submit. It logs any exception to the event log and then rethrows it, so
		/// the failure is still reported to the Submit machinery.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamexternalauthenticationwechat)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Dispatcher. Only step values 1, 3, 4, 5 and 9 do any work. Any other value skips every
		/// branch, so the outputs stay at their initialized empty values and only the closing trace
		/// and cleanup run.
		/// </summary>
		private void executePrivate( )
		{
         // With tracing on, every input is written as JSON to the status messages, client secret
         // included, since it lives inside the authentication type.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            this.context.StatusMessage( "GAMTrace-==+++GAMExternalAuthenticationWeChat ====== START ---") ;
            this.context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV13GAMAuthenticationStep), 4, 0));
            this.context.StatusMessage( "GAMTrace-Parm2:"+AV9CacheRepository.ToJSonString(false, true)) ;
            this.context.StatusMessage( "GAMTrace-Parm3:"+AV8AuthenticationType.ToJSonString(false, true)) ;
            this.context.StatusMessage( "GAMTrace-Parm4:"+AV22LoginTmpPar.ToJSonString(false, true)) ;
            this.context.StatusMessage( "GAMTrace-Parm5:"+AV14GAMExternalAuthenticatinInputSDT.ToJSonString(false, true)) ;
            this.context.StatusMessage( "GAMTrace-Parm6:"+AV32ValidRequiredDataPar.ToJSonString(false, true)) ;
            this.context.StatusMessage( "GAMTrace-Parm7:"+AV31User.ToJSonString(false, true)) ;
            this.context.StatusMessage( "GAMTrace-Parm8:"+AV28Session.ToJSonString(false, true)) ;
         }
         // Client id and the current time are captured before the branch. S111 passes AV23Now by
         // ref into token generation and takes back the value that comes out.
         AV10ClientId = AV8AuthenticationType.gxTpr_Wechat.gxTpr_Clientid ;
         AV23Now = DateTimeUtil.Now( context) ;
         // Each branch checks returnInSub after its routine. Every shown routine resets the flag
         // to false on entry, so control reaches the closing trace and cleanup at the end of this
         // method.
         if ( ( AV13GAMAuthenticationStep == 1 ) )
         {
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( ( AV13GAMAuthenticationStep == 3 ) )
         {
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( ( AV13GAMAuthenticationStep == 4 ) )
         {
            // Step 4 builds the same token request as S121. The difference is that the code comes
            // from Parm_oauthtoken instead of Parm_accesscode, and no redirect_uri variable is
            // added. S131 then traces it under the "RefreshToken" labels because the step is not
            // 3.
            AV35GetTokenURL = "https://api.weixin.qq.com/sns/oauth2/access_token" ;
            AV20httpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
            AV20httpClient.AddVariable("grant_type", "authorization_code");
            AV20httpClient.AddVariable("code", StringUtil.Trim( AV14GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthtoken));
            AV20httpClient.AddVariable("appid", AV8AuthenticationType.gxTpr_Wechat.gxTpr_Clientid);
            AV20httpClient.AddVariable("secret", AV8AuthenticationType.gxTpr_Wechat.gxTpr_Clientsecret);
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( ( AV13GAMAuthenticationStep == 5 ) )
         {
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( ( AV13GAMAuthenticationStep == 9 ) )
         {
            S161 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // Closing trace of the outputs and redirect URL. This runs for every step value that
         // reaches this point.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            this.context.StatusMessage( "GAMTrace-GAMExternalAuthenticationOutput:"+AV15GAMExternalAuthenticationOutputSDT.ToJSonString(false, true)) ;
            this.context.StatusMessage( "GAMTrace-Redirect:"+AV24RedirToURL) ;
            this.context.StatusMessage( "GAMTrace-&Errors.:"+AV12Errors.ToJSonString(false)) ;
            this.context.StatusMessage( "GAMTrace-==++-GAMExternalAuthenticationWeChat ====== END !!!") ;
         }
         // cleanup also calls ExitApp, so nothing should follow it in this method.
         cleanup();
      }

      /// <summary>
      /// Builds the URL that sends the browser to WeChat's QR-connect page and stores it as the
      /// redirect result. The state value it produces is kept in AV22LoginTmpPar, which is returned
      /// to the caller.
      /// </summary>
      protected void S111( )
      {
         /* 'GOTOIP' Routine */
         returnInSub = false;
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            this.context.StatusMessage( "GAMTrace-==GoToIP ++++++") ;
         }
         // GXt_char1 and GXt_dtime2 are temporaries that let fields be passed through
         // gamgeneratetoken's ref and out parameters.
         GXt_char1 = "" ;
         GXt_dtime2 = AV23Now ;
         // Asks gamgeneratetoken for a token, passing 32 as its second argument. Only the first 24
         // characters of the result are used below.
         new gamgeneratetoken(context ).execute(  AV9CacheRepository, 32, ref  GXt_dtime2, out  GXt_char1) ;
         AV23Now = GXt_dtime2 ;
         AV22LoginTmpPar.gxTpr_Gamtokenstate = GXt_char1 ;
         // The state gets a six-letter prefix chosen by session type, then the first 24 characters
         // of the generated token. StringUtil.Substring here starts at position 1, so a
         // 32-character token T gives "WECOAU" + T[0..23], 30 characters in all, when Sessiontype
         // is 3. Session type 3 also stores a URL scheme from gamgetredirect_urlscheme.
         if ( AV22LoginTmpPar.gxTpr_Sessiontype == 3 )
         {
            GXt_char1 = "" ;
            new gamgetredirect_urlscheme(context ).execute( out  GXt_char1) ;
            AV22LoginTmpPar.gxTpr_Redirect_urlscheme = GXt_char1 ;
            AV22LoginTmpPar.gxTpr_Gamtokenstate = "WECOAU"+StringUtil.Substring( AV22LoginTmpPar.gxTpr_Gamtokenstate, 1, 24) ;
         }
         else
         {
            // Every session type other than 3 gets the "WECSTD" prefix and no URL scheme.
            AV22LoginTmpPar.gxTpr_Gamtokenstate = "WECSTD"+StringUtil.Substring( AV22LoginTmpPar.gxTpr_Gamtokenstate, 1, 24) ;
         }
         // The return URL starts from the configured site URL. It is rewritten to the current
         // virtual directory and then passed through gamgenurlreturnfromextauth. S121 and S151
         // repeat these same three steps.
         AV25RedirURL = AV8AuthenticationType.gxTpr_Wechat.gxTpr_Siteurl ;
         new changeurltocurrentvirtualdir(context ).execute(  AV9CacheRepository, ref  AV25RedirURL) ;
         new gamgenurlreturnfromextauth(context ).execute(  "", ref  AV25RedirURL) ;
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            this.context.StatusMessage( "GAMTrace-&RedirURL:"+AV25RedirURL) ;
         }
         // snsapi_login is always requested. A non-blank additional scope is joined with "+", so
         // an additional scope of "snsapi_userinfo" gives "snsapi_login+snsapi_userinfo". The
         // additional scope is appended untrimmed, so its trailing spaces are kept.
         AV27Scope = "snsapi_login" ;
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV8AuthenticationType.gxTpr_Wechat.gxTpr_Additionalscope)))) )
         {
            AV27Scope = StringUtil.Trim( AV27Scope) + "+" + AV8AuthenticationType.gxTpr_Wechat.gxTpr_Additionalscope ;
         }
         // The %1 to %4 placeholders take client id, return URL, scope and state, in that order.
         // The values are substituted as-is, with no further encoding applied here.
         AV21IPServerURL = StringUtil.Format( "https://open.weixin.qq.com/connect/qrconnect?response_type=code&appid=%1&redirect_uri=%2&scope=%3&state=%4", AV10ClientId, AV25RedirURL, AV27Scope, AV22LoginTmpPar.gxTpr_Gamtokenstate, "", "", "", "", "") ;
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            this.context.StatusMessage( "GAMTrace-&LoginTmpPar:"+AV22LoginTmpPar.ToJSonString(false, true)) ;
            this.context.StatusMessage( "GAMTrace-&RedirURL...:"+AV25RedirURL) ;
            this.context.StatusMessage( "GAMTrace-&IPServerURL:"+AV21IPServerURL) ;
         }
         AV24RedirToURL = AV21IPServerURL ;
      }

      /// <summary>
      /// Handles the return from WeChat. It exchanges the access code for a token through S131 and,
      /// when S131 returns, sets the redirect back to the page saved in LoginTmpPar.Fromurl.
      /// </summary>
      protected void S121( )
      {
         /* 'RETURNFROMIP' Routine */
         returnInSub = false;
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            this.context.StatusMessage( "GAMTrace-==ReturnFromIP ++++++") ;
         }
         // The return URL is rebuilt here the same way as in S111, and sent as redirect_uri below.
         AV25RedirURL = AV8AuthenticationType.gxTpr_Wechat.gxTpr_Siteurl ;
         new changeurltocurrentvirtualdir(context ).execute(  AV9CacheRepository, ref  AV25RedirURL) ;
         new gamgenurlreturnfromextauth(context ).execute(  "", ref  AV25RedirURL) ;
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            this.context.StatusMessage( "GAMTrace-&RedirURL:"+AV25RedirURL) ;
         }
         AV35GetTokenURL = "https://api.weixin.qq.com/sns/oauth2/access_token" ;
         AV20httpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
         AV20httpClient.AddVariable("grant_type", "authorization_code");
         // The code is trimmed before it is sent, so padding from the input structure does not
         // reach WeChat.
         AV20httpClient.AddVariable("code", StringUtil.Trim( AV14GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode));
         AV20httpClient.AddVariable("appid", AV8AuthenticationType.gxTpr_Wechat.gxTpr_Clientid);
         AV20httpClient.AddVariable("secret", AV8AuthenticationType.gxTpr_Wechat.gxTpr_Clientsecret);
         AV20httpClient.AddVariable("redirect_uri", AV25RedirURL);
         S131 ();
         if ( returnInSub )
         {
            return;
         }
         // Fromurl is assigned whenever S131 returns, whether or not it added errors. Callers must
         // check the errors collection as well as the redirect.
         AV24RedirToURL = AV22LoginTmpPar.gxTpr_Fromurl ;
      }

      /// <summary>
      /// Posts the form variables already added to AV20httpClient to AV35GetTokenURL. On HTTP 200
      /// it parses the token. On any other status it builds one error entry from the response body
      /// or from the client's error fields.
      /// </summary>
      protected void S131( )
      {
         /* 'GETTOKEN' Routine */
         returnInSub = false;
         // This call only works if the caller has already set AV35GetTokenURL and added every
         // header and form variable. S121, S151 and the step-4 branch do this before calling it.
         AV20httpClient.Execute("POST", AV35GetTokenURL);
         AV26ResultHttpC = AV20httpClient.ToString();
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            if ( AV13GAMAuthenticationStep == 3 )
            {
               this.context.StatusMessage( "GAMTrace-WeChat Token URL:"+AV35GetTokenURL) ;
               this.context.StatusMessage( "GAMTrace-WeChat Token Response:"+StringUtil.Trim( AV26ResultHttpC)) ;
            }
            else
            {
               this.context.StatusMessage( "GAMTrace-WeChat RefreshToken URL:"+AV35GetTokenURL) ;
               this.context.StatusMessage( "GAMTrace-WeChat RefreshToken Response:"+StringUtil.Trim( AV26ResultHttpC)) ;
            }
         }
         // Only status 200 counts as success. Every other status, including other 2xx codes, goes
         // to the error branch.
         if ( AV20httpClient.StatusCode == 200 )
         {
            AV17WeChatToken.FromJSonString(AV26ResultHttpC, null);
            // A 200 response with no access_token is treated as failure and adds error 204, with
            // the authentication type's description formatted into its text. Without the token, no
            // profile request is made.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV17WeChatToken.gxTpr_Access_token))) )
            {
               AV15GAMExternalAuthenticationOutputSDT.gxTpr_Access_token = AV17WeChatToken.gxTpr_Access_token ;
               AV15GAMExternalAuthenticationOutputSDT.gxTpr_User_id = AV17WeChatToken.gxTpr_Openid ;
               AV33ExternalToken = AV17WeChatToken.gxTpr_Access_token ;
               AV37OpenId = AV17WeChatToken.gxTpr_Openid ;
               S141 ();
               if (returnInSub) return;
            }
            else
            {
               // Errors are appended to AV12Errors rather than thrown, so execution continues to
               // the closing trace and the caller sees the list.
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 204;
               AV11Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code), AV8AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
               AV12Errors.Add(AV11Error, 0);
            }
         }
         else
         {
            // The raw response body is written to the general log under the program name before it
            // is parsed, so unparsed error payloads are still recorded.
            new gamgenerategenerallog(context ).execute(  AV40Pgmname, "WeChat Error 1:"+StringUtil.Trim( AV26ResultHttpC)) ;
            AV30String = "" ;
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV26ResultHttpC))) )
            {
               // A non-empty body is parsed as a WeChat error. For example, errcode 12345 and
               // errmsg "bad code" give "Code:12345-bad code". An empty errmsg leaves just
               // "Code:12345". The "Code:%1" pattern goes through context.GetMessage, so it can be
               // localized.
               AV16WeChatError.FromJSonString(AV26ResultHttpC, null);
               AV30String = StringUtil.Format( this.context.GetMessage( "Code:%1", ""), StringUtil.Trim( StringUtil.Str( (decimal)(AV16WeChatError.gxTpr_Errcode), 8, 0)), "", "", "", "", "", "", "", "");
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16WeChatError.gxTpr_Errmsg))) )
               {
                  AV30String = AV30String + "-" + StringUtil.Trim( AV16WeChatError.gxTpr_Errmsg) ;
               }
            }
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 202;
            // An empty body leaves AV30String empty. The message then describes the HTTP failure
            // with the client's ErrCode (formatted with two decimals), its ErrDescription and the
            // integer status code.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV30String)) )
            {
               AV11Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code), AV8AuthenticationType.gxTpr_Description, "HTTP "+StringUtil.Str( (decimal)(AV20httpClient.ErrCode), 10, 2)+"-"+StringUtil.Trim( AV20httpClient.ErrDescription)+" - StatusCode:"+StringUtil.Trim( StringUtil.Str( NumberUtil.Trunc( (decimal)(AV20httpClient.StatusCode), 0), 10, 0)), "", "", "", "", "", "", "");
            }
            else
            {
               AV11Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code), AV8AuthenticationType.gxTpr_Description, StringUtil.Trim( AV30String), "", "", "", "", "", "", "");
            }
            AV12Errors.Add(AV11Error, 0);
         }
      }

      /// <summary>
      /// Fetches the WeChat profile with the token and openid saved by S131 and maps it onto
      /// AV31User and AV32ValidRequiredDataPar. If no openid comes back, it adds error 7 instead.
      /// </summary>
      protected void S141( )
      {
         /* 'GETUSERIP' Routine */
         returnInSub = false;
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            this.context.StatusMessage( "GAMTrace-==GetUserIP ++++++") ;
            this.context.StatusMessage( "GAMTrace-WeChat Client_Id.: "+AV8AuthenticationType.gxTpr_Wechat.gxTpr_Clientid) ;
            // The token itself is never traced: a non-empty token shows as "****", and an empty
            // one as nothing.
            this.context.StatusMessage( "GAMTrace-WeChat accesstoken: "+(String.IsNullOrEmpty(AV33ExternalToken) ? "" : "****")) ;
            this.context.StatusMessage( "GAMTrace-WeChat openid: "+AV37OpenId) ;
         }
         // Replaces the shared HTTP client with a new one, so the POST's form variables and form
         // content-type header are not sent with this GET.
         AV20httpClient = new GxHttpClient( context);
         AV20httpClient.AddHeader("Content-Type", "application/json;charset=utf-8");
         AV20httpClient.AddHeader("Authorization", "Bearer "+AV33ExternalToken);
         AV36GetUserInfoURL = "https://api.weixin.qq.com/" + AV8AuthenticationType.gxTpr_Wechat.gxTpr_Versionpath + "/userinfo" ;
         AV36GetUserInfoURL = StringUtil.Format( "%1?access_token=%2&openid=%3&lng=en", AV36GetUserInfoURL, AV33ExternalToken, AV37OpenId, "", "", "", "", "", "") ;
         AV20httpClient.Execute("GET", AV36GetUserInfoURL);
         AV26ResultHttpC = AV20httpClient.ToString();
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            this.context.StatusMessage( "GAMTrace-WeChat User URL:"+"https://"+StringUtil.Trim( AV19Host)+"/"+StringUtil.Trim( AV29StrCall)) ;
            this.context.StatusMessage( "GAMTrace-WeChat User Response:"+StringUtil.Trim( AV26ResultHttpC)) ;
         }
         if ( AV20httpClient.StatusCode == 200 )
         {
            AV18WeChatUser.FromJSonString(AV26ResultHttpC, null);
            // A 200 response only counts as a profile when openid is present. The mapping below
            // keys the user on unionid, not openid.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV18WeChatUser.gxTpr_Openid))) )
            {
               // Name and external id both come from unionid: the name is trimmed and lower-cased,
               // while the external id keeps its original case.
               AV31User.gxTpr_Name = StringUtil.Trim( StringUtil.Lower( AV18WeChatUser.gxTpr_Unionid)) ;
               AV31User.gxTpr_Externalid = StringUtil.Trim( AV18WeChatUser.gxTpr_Unionid) ;
               AV32ValidRequiredDataPar.gxTpr_Hasemail = true ;
               // The profile mapping here supplies no address, so a synthetic one is built from
               // the lower-cased unionid plus a fixed placeholder domain, and Hasemail is marked
               // true.
               AV31User.gxTpr_Email = StringUtil.Trim( StringUtil.Lower( AV18WeChatUser.gxTpr_Unionid)) + "@nomail.com" ;
               AV34FullName = StringUtil.Trim( AV18WeChatUser.gxTpr_Nickname) ;
               // gamdeterminateusernames splits the trimmed nickname into name parts on the user
               // by ref. First and last name are then marked as present whatever it produced.
               new gamdeterminateusernames(context ).execute(  AV34FullName, ref  AV31User, ref  AV32ValidRequiredDataPar) ;
               AV32ValidRequiredDataPar.gxTpr_Hasfirstname = true ;
               AV32ValidRequiredDataPar.gxTpr_Haslastname = true ;
               AV32ValidRequiredDataPar.gxTpr_Hasbirthday = false ;
               // Sex 1 maps to "M" and 2 to "F". Any other value, including 0 or a missing field,
               // maps to "N", and gender is always marked present.
               if ( AV18WeChatUser.gxTpr_Sex == 1 )
               {
                  AV31User.gxTpr_Gender = "M" ;
               }
               else if ( AV18WeChatUser.gxTpr_Sex == 2 )
               {
                  AV31User.gxTpr_Gender = "F" ;
               }
               else
               {
                  AV31User.gxTpr_Gender = "N" ;
               }
               AV32ValidRequiredDataPar.gxTpr_Hasgender = true ;
               AV32ValidRequiredDataPar.gxTpr_Haspostcode = false ;
               AV32ValidRequiredDataPar.gxTpr_Hascountry = false ;
               // City, province and language are copied without trimming. Province goes into the
               // State field.
               AV31User.gxTpr_City = AV18WeChatUser.gxTpr_City ;
               AV31User.gxTpr_State = AV18WeChatUser.gxTpr_Province ;
               AV31User.gxTpr_Language = AV18WeChatUser.gxTpr_Language ;
               AV32ValidRequiredDataPar.gxTpr_Haslanguage = true ;
               AV32ValidRequiredDataPar.gxTpr_Hastimezone = true ;
               AV31User.gxTpr_Urlimage = StringUtil.Trim( AV18WeChatUser.gxTpr_Headimgurl) ;
               // The profile URL field holds "openid=" plus the trimmed openid rather than a web
               // address, so the per-app openid stays with the user record.
               AV31User.gxTpr_Urlprofile = "openid=" + StringUtil.Trim( AV18WeChatUser.gxTpr_Openid) ;
            }
            else
            {
               // The error-7 message takes no arguments, unlike codes 202 and 204, which format in
               // the authentication description.
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 7;
               AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
               AV12Errors.Add(AV11Error, 0);
            }
         }
         else
         {
            // Same error handling as S131's failure branch, except that the log text says "Error
            // 2" and "Code:%1" is used directly without GetMessage localization.
            new gamgenerategenerallog(context ).execute(  AV40Pgmname, "WeChat Error 2:"+StringUtil.Trim( AV26ResultHttpC)) ;
            AV30String = "" ;
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV26ResultHttpC))) )
            {
               AV16WeChatError.FromJSonString(AV26ResultHttpC, null);
               AV30String = StringUtil.Format( "Code:%1", StringUtil.Trim( StringUtil.Str( (decimal)(AV16WeChatError.gxTpr_Errcode), 8, 0)), "", "", "", "", "", "", "", "");
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16WeChatError.gxTpr_Errmsg))) )
               {
                  AV30String = AV30String + "-" + StringUtil.Trim( AV16WeChatError.gxTpr_Errmsg) ;
               }
            }
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 202;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV30String)) )
            {
               AV11Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code), AV8AuthenticationType.gxTpr_Description, "HTTP "+StringUtil.Str( (decimal)(AV20httpClient.ErrCode), 10, 2)+"-"+StringUtil.Trim( AV20httpClient.ErrDescription)+" - StatusCode:"+StringUtil.Trim( StringUtil.Str( NumberUtil.Trunc( (decimal)(AV20httpClient.StatusCode), 0), 10, 0)), "", "", "", "", "", "", "");
            }
            else
            {
               AV11Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code), AV8AuthenticationType.gxTpr_Description, StringUtil.Trim( AV30String), "", "", "", "", "", "", "");
            }
            AV12Errors.Add(AV11Error, 0);
         }
      }

      /// <summary>
      /// Refreshes the external token with the refresh token stored on the session. If there is no
      /// refresh token, it adds error 101 instead of calling WeChat.
      /// </summary>
      protected void S151( )
      {
         /* 'REFRESHTOKEN' Routine */
         returnInSub = false;
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            this.context.StatusMessage( "GAMTrace-==GetRefreshToken ++++++") ;
         }
         // The return URL is computed and traced here but not added to the refresh request below.
         AV25RedirURL = AV8AuthenticationType.gxTpr_Wechat.gxTpr_Siteurl ;
         new changeurltocurrentvirtualdir(context ).execute(  AV9CacheRepository, ref  AV25RedirURL) ;
         new gamgenurlreturnfromextauth(context ).execute(  "", ref  AV25RedirURL) ;
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            this.context.StatusMessage( "GAMTrace-&RedirURL:"+AV25RedirURL) ;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV28Session.gxTpr_Externalrefreshtoken))) )
         {
            // The refresh request uses a different host from the other WeChat calls in this file.
            // Its response goes through the same S131 parsing, so a successful refresh also
            // fetches the profile again.
            AV35GetTokenURL = "https://api.wechat.com/sns/oauth2/refresh_token" ;
            AV20httpClient.AddHeader("Content-type", "application/x-www-form-urlencoded");
            AV20httpClient.AddVariable("grant_type", "refresh_token");
            AV20httpClient.AddVariable("appid", AV8AuthenticationType.gxTpr_Wechat.gxTpr_Clientid);
            AV20httpClient.AddVariable("secret", AV8AuthenticationType.gxTpr_Wechat.gxTpr_Clientsecret);
            AV20httpClient.AddVariable("refresh_token", AV28Session.gxTpr_Externalrefreshtoken);
            S131 ();
            if ( returnInSub )
            {
               return;
            }
         }
         else
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 101;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
            AV12Errors.Add(AV11Error, 0);
         }
      }

      /// <summary>
      /// Ending a token does nothing here besides an optional trace line. No request is sent and
      /// every output stays at its initialized value.
      /// </summary>
      protected void S161( )
      {
         /* 'ENDTOKEN' Routine */
         returnInSub = false;
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            this.context.StatusMessage( "GAMTrace-==EndToken ++++++") ;
         }
      }

      /// <summary>
      /// Shared exit path. It closes the context's connections only for a stand-alone instance
      /// (IsMain), then calls ExitApp.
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
      /// Resets every working field for a new run. Strings become "", dates become
      /// DateTime.MinValue, and SDTs, the error list and the HTTP client are created anew, so
      /// nothing carries over between runs of one instance.
      /// </summary>
      public override void initialize( )
      {
         AV24RedirToURL = "" ;
         AV15GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context);
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10ClientId = "" ;
         AV23Now = (DateTime)(DateTime.MinValue) ;
         AV35GetTokenURL = "" ;
         // This client is the one the step-3, step-4 and step-5 paths add form variables to before
         // S131 posts them. S141 later replaces it with a new one.
         AV20httpClient = new GxHttpClient( context);
         GXt_dtime2 = (DateTime)(DateTime.MinValue) ;
         GXt_char1 = "" ;
         AV25RedirURL = "" ;
         AV27Scope = "" ;
         AV21IPServerURL = "" ;
         AV26ResultHttpC = "" ;
         AV17WeChatToken = new SdtGAMwechatTokenSDT(context);
         AV33ExternalToken = "" ;
         AV37OpenId = "" ;
         AV11Error = new SdtErrorSDT(context);
         AV40Pgmname = "" ;
         AV30String = "" ;
         AV16WeChatError = new SdtGAMwechatErrorSDT(context);
         AV36GetUserInfoURL = "" ;
         AV19Host = "" ;
         AV29StrCall = "" ;
         AV18WeChatUser = new SdtGAMwechatUserSDT(context);
         AV34FullName = "" ;
         /* GeneXus formulas. */
         AV40Pgmname = "GAMExternalAuthenticationWeChat" ;
         context.Gx_err = 0;
      }

      private short AV13GAMAuthenticationStep ;
      private string AV10ClientId ;
      private string GXt_char1 ;
      private string AV27Scope ;
      private string AV26ResultHttpC ;
      private string AV37OpenId ;
      private string AV40Pgmname ;
      private string AV30String ;
      private string AV19Host ;
      private string AV29StrCall ;
      private string AV34FullName ;
      private DateTime AV23Now ;
      private DateTime GXt_dtime2 ;
      /// <summary>
      /// Flag that each routine sets to false on entry. The dispatcher and callers test it after
      /// each routine to decide whether to stop early.
      /// </summary>
      private bool returnInSub ;
      private string AV33ExternalToken ;
      private string AV24RedirToURL ;
      private string AV35GetTokenURL ;
      private string AV25RedirURL ;
      private string AV21IPServerURL ;
      private string AV36GetUserInfoURL ;
      private SdtLoginTmpParSDT aP3_LoginTmpPar ;
      private SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ;
      private SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ;
      private SdtUserSDT aP6_User ;
      private SdtSessionSDT aP7_Session ;
      private string aP8_RedirToURL ;
      private SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ;
      private GXBaseCollection<SdtErrorSDT> aP10_Errors ;
      /// <summary>
      /// Shared by S121, S151, the step-4 branch and S131 for the token POST. S141 then replaces it
      /// with a new client for the profile GET.
      /// </summary>
      private GxHttpClient AV20httpClient ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheRepository_Authentication AV8AuthenticationType ;
      private SdtErrorSDT AV11Error ;
      private SdtGAMExternalAuthenticatinInputSDT AV14GAMExternalAuthenticatinInputSDT ;
      private SdtGAMExternalAuthenticationOutputSDT AV15GAMExternalAuthenticationOutputSDT ;
      private SdtGAMwechatErrorSDT AV16WeChatError ;
      private SdtGAMwechatTokenSDT AV17WeChatToken ;
      private SdtGAMwechatUserSDT AV18WeChatUser ;
      private SdtLoginTmpParSDT AV22LoginTmpPar ;
      private SdtSessionSDT AV28Session ;
      private SdtUserSDT AV31User ;
      private SdtValidRequiredDataParSDT AV32ValidRequiredDataPar ;
   }

}

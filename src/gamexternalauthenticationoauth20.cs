/*
 * Runs one step of an OAuth 2.0 external login against an identity provider whose endpoints,
 * parameter names and include flags all come from the Oauth20 part of the authentication-type
 * configuration. The step number given to execute picks the work: step 1 builds the authorization
 * URL the browser is sent to, steps 2 and 3 call the token endpoint, step 5 renews with the
 * session's refresh token, and step 9 only recomputes the redirect URL. The token and refresh
 * paths both end in S141, which runs the request prepared on the shared HTTP client and parses the
 * JSON reply into the output SDT; when a user-info URL is configured, S141 hands over to S171,
 * which fills the user and the required-data flags. Failures are reported as ErrorSDT entries in
 * the errors collection rather than by exceptions. The ref and out values are copied back to the
 * caller after the step finishes.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Utils;
using System;
using System.Runtime;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure object whose private fields hold the call's inputs, outputs and scratch values;
	/// the S-routines take no parameters and exchange data only through these fields, so the order
	/// in which they run matters.
	/// </summary>
	public class gamexternalauthenticationoauth20 : GXProcedure
	{
		/// <summary>
		/// Standalone construction: creates its own context, loads the data stores into it and
		/// marks the instance as main, so cleanup will also close that context's connections.
		/// </summary>
		public gamexternalauthenticationoauth20( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested construction: shares the caller's context, and IsMain stays false so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public gamexternalauthenticationoauth20( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the arguments into fields, resets the working state, runs the selected step and
		/// copies the five ref values and three outputs back to the caller.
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
			this.AV57GAMAuthenticationStep = aP0_GAMAuthenticationStep;
			this.AV10CacheRepository = aP1_CacheRepository;
			this.AV9AuthenticationType = aP2_AuthenticationType;
			this.AV30LoginTmpPar = aP3_LoginTmpPar;
			this.AV21GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			this.AV48ValidRequiredDataPar = aP5_ValidRequiredDataPar;
			this.AV47User = aP6_User;
			this.AV41Session = aP7_Session;
			this.AV35RedirToURL = "" ;
			this.AV51GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize does not touch the input fields assigned above, so they survive it; it
			// does create the GxHttpClient that S131 and S181 add headers and variables to, so it
			// has to run before executePrivate.
			initialize();
			executePrivate();
			// The ref SDTs are copied back from the fields because called procedures such as the
			// OpenID Connect check receive AV47User, AV48ValidRequiredDataPar and AV41Session by
			// ref and can replace the objects.
			aP3_LoginTmpPar=this.AV30LoginTmpPar;
			aP4_GAMExternalAuthenticatinInputSDT=this.AV21GAMExternalAuthenticatinInputSDT;
			aP5_ValidRequiredDataPar=this.AV48ValidRequiredDataPar;
			aP6_User=this.AV47User;
			aP7_Session=this.AV41Session;
			aP8_RedirToURL=this.AV35RedirToURL;
			aP9_GAMExternalAuthenticationOutputSDT=this.AV51GAMExternalAuthenticationOutputSDT;
			aP10_Errors=this.AV16Errors;
		}

		/// <summary>
		/// Same as execute, but the errors collection is returned as the function value instead of
		/// an eleventh out parameter; an empty collection means the step added no error.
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
			return AV16Errors ;
		}

		/// <summary>
		/// Runs the step on a separate instance through Submit, with executePrivateCatch as the
		/// callback; SetSubmitInitialConfig seeds the new instance's context from this one before
		/// initialize runs on it.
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
			gamexternalauthenticationoauth20 objgamexternalauthenticationoauth20;
			objgamexternalauthenticationoauth20 = new gamexternalauthenticationoauth20();
			objgamexternalauthenticationoauth20.AV57GAMAuthenticationStep = aP0_GAMAuthenticationStep;
			objgamexternalauthenticationoauth20.AV10CacheRepository = aP1_CacheRepository;
			objgamexternalauthenticationoauth20.AV9AuthenticationType = aP2_AuthenticationType;
			objgamexternalauthenticationoauth20.AV30LoginTmpPar = aP3_LoginTmpPar;
			objgamexternalauthenticationoauth20.AV21GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			objgamexternalauthenticationoauth20.AV48ValidRequiredDataPar = aP5_ValidRequiredDataPar;
			objgamexternalauthenticationoauth20.AV47User = aP6_User;
			objgamexternalauthenticationoauth20.AV41Session = aP7_Session;
			objgamexternalauthenticationoauth20.AV35RedirToURL = "" ;
			objgamexternalauthenticationoauth20.AV51GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			objgamexternalauthenticationoauth20.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamexternalauthenticationoauth20.context.SetSubmitInitialConfig(context);
			objgamexternalauthenticationoauth20.initialize();
			Submit( executePrivateCatch,objgamexternalauthenticationoauth20);
			// The ref values are read back from the submitted instance, which holds the results of
			// the step.
			aP3_LoginTmpPar=objgamexternalauthenticationoauth20.AV30LoginTmpPar;
			aP4_GAMExternalAuthenticatinInputSDT=objgamexternalauthenticationoauth20.AV21GAMExternalAuthenticatinInputSDT;
			aP5_ValidRequiredDataPar=objgamexternalauthenticationoauth20.AV48ValidRequiredDataPar;
			aP6_User=objgamexternalauthenticationoauth20.AV47User;
			aP7_Session=objgamexternalauthenticationoauth20.AV41Session;
			aP8_RedirToURL=this.AV35RedirToURL;
			aP9_GAMExternalAuthenticationOutputSDT=this.AV51GAMExternalAuthenticationOutputSDT;
			aP10_Errors=this.AV16Errors;
		}

		/// <summary>
		/// Callback for Submit: the state object is the instance to run; any exception is written
		/// to the event log through GXUtil.SaveToEventLog and then rethrown unchanged.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamexternalauthenticationoauth20)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Dispatches on AV57GAMAuthenticationStep: 1 runs S111, 2 and 3 both run S131, 5 runs S181
		/// and 9 runs S191. Any other value runs no routine, so the caller gets an empty redirect,
		/// an empty output SDT and no errors. Tracing is on whenever Enabletracing is above zero,
		/// and every trace line goes through context.StatusMessage with a "GAMTrace-" prefix.
		/// </summary>
		void executePrivate( )
		{
			/* GeneXus formulas. */
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==+++"+"GAMExternalAuthenticationOauth20"+" ===="+"== START ---");
				context.StatusMessage( "GAMTrace-"+"Parm1:"+StringUtil.Str( (decimal)(AV57GAMAuthenticationStep), 4, 0));
				context.StatusMessage( "GAMTrace-"+"Parm2:"+AV10CacheRepository.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-"+"Parm3:"+AV9AuthenticationType.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-"+"Parm4:"+AV30LoginTmpPar.ToJSonString(false, true));
				// The password is blanked only while the input SDT is serialized for the Parm5
				// trace line and restored right after, so the routines below still read the real
				// value.
				string tracedPassword = AV21GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password;
				AV21GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password = "";
				context.StatusMessage( "GAMTrace-"+"Parm5:"+AV21GAMExternalAuthenticatinInputSDT.ToJSonString(false, true));
				AV21GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password = tracedPassword;
				context.StatusMessage( "GAMTrace-"+"Parm6:"+AV48ValidRequiredDataPar.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-"+"Parm7:"+AV47User.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-"+"Parm8:"+AV41Session.ToJSonString(false, true));
			}
			// AV66TraceTXT tags the later trace lines; AV31Now is captured once here and is the
			// base the token expiry in S141 is added to.
			AV66TraceTXT = "Oauth20";
			AV31Now = DateTimeUtil.Now( context);
			if ( AV57GAMAuthenticationStep == 1 )
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( AV57GAMAuthenticationStep == 3 )
			{
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( AV57GAMAuthenticationStep == 2 )
			{
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( AV57GAMAuthenticationStep == 5 )
			{
				S181 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( AV57GAMAuthenticationStep == 9 )
			{
				S191 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// The closing trace shows the final outputs after the step, including any errors the
			// routines appended to AV16Errors.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"GAMExternalAuthenticationOutput:"+AV51GAMExternalAuthenticationOutputSDT.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-"+"Redirect:"+AV35RedirToURL);
				context.StatusMessage( "GAMTrace-"+"&Errors.:"+AV16Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-"+"==++"+"-GAMExternalAuthenticationOauth20"+" ===="+"== END !!!");
			}
			// cleanup closes the context's connections only for a main instance and then calls
			// ExitApp.
			cleanup();
		}

		/// <summary>
		/// Builds the provider's authorization URL and leaves it in AV35RedirToURL for the caller
		/// to redirect the browser to. Query parameters are added only when their include flag is
		/// set, in a fixed order: response type, client id, client secret, scope, redirect URL and
		/// state, then the additional parameters with their "$" placeholders resolved by S121, and
		/// for session type 3 the native-session extras. Each parameter gets a leading "&amp;" only
		/// when the string already has content, so the first one never starts with a separator.
		/// </summary>
		protected void S111( )
		{
			/* 'GOTOIP' Routine */
			returnInSub = false;
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==GoToIP "+"++++++");
			}
			// gamgeneratetoken receives 32 and AV31Now by ref and returns a token string in
			// GXt_char1; the value it leaves in the ref date replaces AV31Now.
			GXt_char1 = "";
			this.GXt_dtime2 = AV31Now;
			new gamgeneratetoken(context ).execute(  AV10CacheRepository,  32, ref  GXt_dtime2, out  GXt_char1) ;
			AV31Now = GXt_dtime2;
			AV30LoginTmpPar.gxTpr_Gamtokenstate = GXt_char1;
			// The state keeps a six-character prefix plus the first 24 characters of the generated
			// token: "OA2OAU" for session type 3, which also stores the URL scheme from
			// gamgetredirect_urlscheme, and "OA2STD" otherwise. A 32-character token thus gives a
			// state of 6 + 24 = 30 characters, which is sent as the state parameter below and
			// returned to the caller inside LoginTmpPar.
			if ( AV30LoginTmpPar.gxTpr_Sessiontype == 3 )
			{
				GXt_char1 = "";
				new gamgetredirect_urlscheme(context ).execute( out  GXt_char1) ;
				AV30LoginTmpPar.gxTpr_Redirect_urlscheme = GXt_char1;
				AV30LoginTmpPar.gxTpr_Gamtokenstate = "OA2OAU"+StringUtil.Substring( AV30LoginTmpPar.gxTpr_Gamtokenstate, 1, 24);
			}
			else
			{
				AV30LoginTmpPar.gxTpr_Gamtokenstate = "OA2STD"+StringUtil.Substring( AV30LoginTmpPar.gxTpr_Gamtokenstate, 1, 24);
			}
			// A custom redirect URL is used as configured, only trimmed; otherwise the configured
			// value is rewritten by ref through changeurltocurrentvirtualdir and then
			// gamgenurlreturnfromextauth. S131, S181 and S191 repeat this same computation, and
			// the token request sends the value computed there.
			if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Redirecturl_iscustom )
			{
				AV36RedirURL = StringUtil.Trim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Redirecturl_value);
			}
			else
			{
				AV36RedirURL = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Redirecturl_value;
				new changeurltocurrentvirtualdir(context ).execute( AV10CacheRepository, ref  AV36RedirURL) ;
				new gamgenurlreturnfromextauth(context ).execute( "", ref  AV36RedirURL) ;
			}
			// AV46URLParameters is shared scratch; it starts empty here so that only this
			// request's parameters are joined.
			AV11ClientAuthorizationURL = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Url;
			AV46URLParameters = "";
			if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_include )
			{
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
				{
					AV46URLParameters += "&";
				}
				AV46URLParameters = AV46URLParameters + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_name + "=" + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_value;
			}
			if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientid_include )
			{
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
				{
					AV46URLParameters += "&";
				}
				// Client id and secret names and values come from the Oauth20 level, while the
				// include flags are read from Authorize; the token and user-info requests have
				// their own include flags but send the same values.
				AV46URLParameters = AV46URLParameters + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_name + "=" + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value;
			}
			if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientsecret_include )
			{
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
				{
					AV46URLParameters += "&";
				}
				AV46URLParameters = AV46URLParameters + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_name + "=" + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_value;
			}
			// The "&" is added before the scope value is worked out, so the scope is always joined
			// even when the configured scope turns out empty.
			if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_include )
			{
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
				{
					AV46URLParameters += "&";
				}
				// With OpenID Connect enabled the scope is "openid", followed by "+" and the
				// configured scope when one is set: a configured "email profile" gives
				// "openid+email profile", an empty one gives just "openid". Without OpenID Connect
				// the configured scope is used as is, even if empty. The value is trimmed but not
				// URL-encoded.
				if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable )
				{
					AV65Scope_Value = "openid";
					if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_include && ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_value)) )
					{
						AV65Scope_Value = AV65Scope_Value + "+" + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_value;
					}
				}
				else
				{
					AV65Scope_Value = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_value;
				}
				AV46URLParameters = AV46URLParameters + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name + "=" + StringUtil.Trim(AV65Scope_Value);
			}
			if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Redirecturl_include )
			{
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
				{
					AV46URLParameters += "&";
				}
				// The redirect URL computed above is appended as it is, without encoding.
				AV46URLParameters = AV46URLParameters + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Redirecturl_name + "=" + AV36RedirURL;
			}
			if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_include )
			{
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
				{
					AV46URLParameters += "&";
				}
				// The state is the prefixed token stored in LoginTmpPar a few lines up.
				AV46URLParameters = AV46URLParameters + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_name + "=" + AV30LoginTmpPar.gxTpr_Gamtokenstate;
			}
			// The additional parameters are trimmed, passed through S121 to replace "$"
			// placeholders with login properties, and then appended as one block after an "&".
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Additionalparameters)) )
			{
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
				{
					AV46URLParameters += "&";
				}
				AV63CustomParameters = StringUtil.Trim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Additionalparameters);
				S121 ();
				if (returnInSub) return;
				AV46URLParameters += AV63CustomParameters;
			}
			// Second block, for session type 3 only, also resolved by S121; S121 rewrites
			// AV63CustomParameters, so the first block has to be appended before this one
			// overwrites it.
			if ( AV30LoginTmpPar.gxTpr_Sessiontype == 3 && ! string.IsNullOrEmpty(StringUtil.RTrim(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Additionalparametersnativesd)) )
			{
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
				{
					AV46URLParameters += "&";
				}
				AV63CustomParameters = StringUtil.Trim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Additionalparametersnativesd);
				S121 ();
				if (returnInSub) return;
				AV46URLParameters += AV63CustomParameters;
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"Parameters: "+AV46URLParameters);
			}
			// StringSearch returns the 1-based position of "?" or 0 when absent: an authorization
			// URL that already has a query string gets "&" before the parameters, one without gets
			// "?".
			if ( StringUtil.StringSearch( AV11ClientAuthorizationURL, "?", 1) > 0 )
			{
				AV25IPServerURL = AV11ClientAuthorizationURL + "&" + AV46URLParameters;
			}
			else
			{
				AV25IPServerURL = AV11ClientAuthorizationURL + "?" + AV46URLParameters;
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"&LoginTmpPar: "+AV30LoginTmpPar.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"&RedirURL: "+AV36RedirURL);
				context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"&IPServerURL: "+AV25IPServerURL);
			}
			// The finished URL is the value execute returns as the redirect target.
			AV35RedirToURL = AV25IPServerURL;
		}

		/// <summary>
		/// Calls the token endpoint for steps 3 and 2: step 3 sends the authorization code from the
		/// input SDT, while step 2 sends the username, password and scope instead. Headers and
		/// credentials go onto the shared AV23httpClient; with method "POST" every parameter
		/// becomes a form variable, and with any other method they are joined into the query string
		/// of the token URL. S141 then executes the request and parses the reply. AV35RedirToURL is
		/// then set to LoginTmpPar.Fromurl; S141 reports failures through AV16Errors and leaves
		/// returnInSub false, so this assignment also happens after an error.
		/// </summary>
		protected void S131( )
		{
			/* 'GETTOKEN' Routine */
			returnInSub = false;
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				if ( AV57GAMAuthenticationStep != 2 )
				{
					context.StatusMessage( "GAMTrace-"+"==ReturnFromIP "+"++++++");
				}
				else
				{
					context.StatusMessage( "GAMTrace-"+"==GetAccessToken "+"++++++");
				}
			}
			if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Redirecturl_iscustom )
			{
				AV36RedirURL = StringUtil.Trim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Redirecturl_value);
			}
			else
			{
				AV36RedirURL = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Redirecturl_value;
				new changeurltocurrentvirtualdir(context ).execute( AV10CacheRepository, ref  AV36RedirURL) ;
				new gamgenurlreturnfromextauth(context ).execute( "", ref  AV36RedirURL) ;
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"&RedirURL: "+AV36RedirURL);
			}
			AV52GetTokenURL = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Url;
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"Code: "+AV21GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode);
			}
			// An empty configured header value falls back to a form-urlencoded Content-type;
			// otherwise only the configured key/value pair is sent, so no Content-type is added
			// unless that key names it.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_value)) )
			{
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AddHeader: "+"Content-type=application/x-www-form-urlencoded");
				}
				AV23httpClient.AddHeader("Content-type", "application/x-www-form-urlencoded");
			}
			else
			{
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AddHeader: "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_key+":"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_value);
				}
				AV23httpClient.AddHeader(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_key, AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_value);
			}
			// AddAuthentication gets the configured method code, realm, client id and client
			// secret, all trimmed; the trace shows method, realm and client id, with the secret
			// replaced by asterisks.
			if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authentication_include )
			{
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AddHeader: "+"Authentication="+StringUtil.Trim( StringUtil.Str( (decimal)(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authentication_method), 4, 0))+":"+StringUtil.Trim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authentication_realm)+":"+StringUtil.Trim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value)+":"+"******");
				}
				AV23httpClient.AddAuthentication((int)(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authentication_method), StringUtil.Trim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authentication_realm), StringUtil.Trim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value), StringUtil.Trim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_value));
			}
			// The Basic credential is the base64 of "clientid:secret" after trimming each part: id
			// " app " and secret "s3" become "app:s3" before encoding.
			if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authorizationbasic_include )
			{
				AV59AuthorizationBasicValue = StringUtil.Trim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value) + ":" + StringUtil.Trim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_value);
				AV60AuthorizationBasicBase64 = StringUtil.ToBase64( AV59AuthorizationBasicValue);
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AddHeader: "+"Authorization=Basic "+"******");
				}
				AV23httpClient.AddHeader("Authorization", "Basic "+AV60AuthorizationBasicBase64);
			}
			if ( StringUtil.StrCmp(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Method, "POST") == 0 )
			{
				if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_include )
				{
					if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AddVariable: "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name+":"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_value);
					}
					AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name, AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_value);
				}
				// The code is sent only outside step 2 and only when its include flag is set; its
				// variable name is the one configured for the code in the authorize response.
				if ( ( AV57GAMAuthenticationStep != 2 ) && AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Accesscode_include )
				{
					if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AddVariable: "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name+":"+AV21GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode);
					}
					AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name, AV21GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode);
				}
				if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientid_include )
				{
					if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AddVariable: "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_name+":"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value);
					}
					AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_name, AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value);
				}
				if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientsecret_include )
				{
					if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AddVariable: "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_name+":"+"******");
					}
					AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_name, AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_value);
				}
				// Step 2 uses the fixed field names "username" and "password", with values from
				// the input SDT.
				if ( AV57GAMAuthenticationStep == 2 )
				{
					if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+"GAMRemoteRest AddVariable: username: "+AV21GAMExternalAuthenticatinInputSDT.gxTpr_Parm_username);
					}
					AV23httpClient.AddVariable("username", AV21GAMExternalAuthenticatinInputSDT.gxTpr_Parm_username);
					if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+"GAMRemoteRest AddVariable: password: ******");
					}
					AV23httpClient.AddVariable("password", AV21GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password);
					// Inside this check the scope value is known to be non-empty, so with OpenID
					// Connect enabled the variable is "openid+" followed by the configured scope,
					// trimmed.
					if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_include && ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_value)) )
					{
						if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable )
						{
							AV65Scope_Value = "openid";
							if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_include && ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_value)) )
							{
								AV65Scope_Value = AV65Scope_Value + "+" + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_value;
							}
						}
						else
						{
							AV65Scope_Value = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_value;
						}
						AV23httpClient.AddVariable(StringUtil.Trim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name), StringUtil.Trim( AV65Scope_Value));
						if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-"+"GAMRemoteRest AddVariable: "+StringUtil.Trim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name)+": "+AV65Scope_Value);
						}
					}
				}
				if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Redirecturl_include )
				{
					if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AddVariable: "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Redirecturl_name+":"+AV36RedirURL);
					}
					AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Redirecturl_name, AV36RedirURL);
				}
				// The additional token parameters are split on "&" and each piece on "="; only
				// pieces with exactly two parts are sent, both trimmed. "a=1&b&c=2=3" sends only
				// a=1, because "b" has one part and "c=2=3" has three.
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Additionalparameters)) )
				{
					AV8aAddParameters = GxRegex.Split(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Additionalparameters,"&");
					// GxSimpleCollection indexes start at 1, so the loop runs from 1 to Count
					// inclusive.
					AV24i = 1;
					while ( AV24i <= AV8aAddParameters.Count )
					{
						AV49VarReg = GxRegex.Split(AV8aAddParameters.GetString(AV24i),"=");
						if ( AV49VarReg.Count == 2 )
						{
							if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AddVariable: "+AV49VarReg.GetString(1)+":"+AV49VarReg.GetString(2));
							}
							AV23httpClient.AddVariable(StringUtil.Trim( AV49VarReg.GetString(1)), StringUtil.Trim( AV49VarReg.GetString(2)));
						}
						AV24i = (short)(AV24i+1);
					}
				}
			}
			else
			{
				// Query-string branch: the same parameters are joined into AV46URLParameters
				// instead of being added as variables.
				AV46URLParameters = "";
				if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_include )
				{
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
					{
						AV46URLParameters += "&";
					}
					AV46URLParameters = AV46URLParameters + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name + "=" + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_value;
				}
				if ( ( AV57GAMAuthenticationStep != 2 ) && AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Accesscode_include )
				{
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
					{
						AV46URLParameters += "&";
					}
					AV46URLParameters = AV46URLParameters + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name + "=" + AV21GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode;
				}
				if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientid_include )
				{
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
					{
						AV46URLParameters += "&";
					}
					AV46URLParameters = AV46URLParameters + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_name + "=" + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value;
				}
				if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientsecret_include )
				{
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
					{
						AV46URLParameters += "&";
					}
					AV46URLParameters = AV46URLParameters + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_name + "=" + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_value;
				}
				// Here only the scope include flag is checked, not whether the value is empty, so
				// without OpenID Connect an empty configured scope is sent as the scope name
				// followed by "=" and nothing. Username and password are appended raw to the
				// query.
				if ( AV57GAMAuthenticationStep == 2 )
				{
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
					{
						AV46URLParameters += "&";
					}
					AV46URLParameters = AV46URLParameters + "username=" + AV21GAMExternalAuthenticatinInputSDT.gxTpr_Parm_username;
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
					{
						AV46URLParameters += "&";
					}
					AV46URLParameters = AV46URLParameters + "password=" + AV21GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password;
					if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_include )
					{
						if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
						{
							AV46URLParameters += "&";
						}
						if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable )
						{
							AV65Scope_Value = "openid";
							if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_include && ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_value)) )
							{
								AV65Scope_Value = AV65Scope_Value + "+" + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_value;
							}
						}
						else
						{
							AV65Scope_Value = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_value;
						}
						AV46URLParameters = AV46URLParameters + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name + "=" + StringUtil.Trim( AV65Scope_Value);
					}
				}
				if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Redirecturl_include )
				{
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
					{
						AV46URLParameters += "&";
					}
					AV46URLParameters = AV46URLParameters + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Redirecturl_name + "=" + AV36RedirURL;
				}
				// Unlike the POST branch, the additional parameters are appended verbatim, with no
				// splitting or trimming.
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Additionalparameters)) )
				{
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
					{
						AV46URLParameters += "&";
					}
					AV46URLParameters += AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Additionalparameters;
				}
				// The trace goes through MaskSecretParameters so the password and client secret
				// appear as asterisks; the request itself keeps the real values.
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"Parameters: "+MaskSecretParameters( AV46URLParameters));
				}
				// Parameters are only appended when there are any, so an empty set leaves the
				// token URL unchanged with no trailing "?".
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
				{
					if ( StringUtil.StringSearch( AV52GetTokenURL, "?", 1) > 0 )
					{
						AV52GetTokenURL = AV52GetTokenURL + "&" + AV46URLParameters;
					}
					else
					{
						AV52GetTokenURL = AV52GetTokenURL + "?" + AV46URLParameters;
					}
				}
			}
			// S141 sends the request that was just prepared on the shared client.
			S141 ();
			if (returnInSub) return;
			AV35RedirToURL = AV30LoginTmpPar.gxTpr_Fromurl;
		}

		/// <summary>
		/// Executes the prepared request with Token.Method on AV52GetTokenURL and reads the body as
		/// text. On status 200 it normalizes the JSON, records the reply as an event, checks for an
		/// error label with S151, then copies access token, token type, expiry, scope, user id,
		/// refresh token and ID token into the output SDT. Each field except the access token is
		/// read only when its label name is configured. With an access token it either fetches user
		/// info through S171 or adds error 254, unless OpenID Connect with ID-token validation is
		/// on; without one it adds error 282. Any other status is logged and turned into error 280
		/// by S151 and S161.
		/// </summary>
		protected void S141( )
		{
			/* 'EXECUTEGETTOKEN' Routine */
			returnInSub = false;
			AV23httpClient.Execute(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Method, AV52GetTokenURL);
			AV38ResultHttpC = AV23httpClient.ToString();
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// Step 3 labels the trace "Token", steps 2 and 5 label it "RefreshToken"; the URL
				// is masked because the query may carry the password or client secret.
				if ( AV57GAMAuthenticationStep == 3 )
				{
					context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"Token URL:"+MaskSecretParameters( AV52GetTokenURL));
					context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"Token Response:"+StringUtil.Trim( AV38ResultHttpC));
				}
				else
				{
					context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"RefreshToken URL:"+MaskSecretParameters( AV52GetTokenURL));
					context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"RefreshToken Response:"+StringUtil.Trim( AV38ResultHttpC));
				}
			}
			if ( AV23httpClient.StatusCode == 200 )
			{
				// The regex removes at most one whitespace character on each side of the colon
				// after a quoted label, so "expires_in" : 3600 becomes "expires_in":3600, and
				// every escaped slash \/ becomes /; the label searches below run on this
				// normalized text.
				AV38ResultHttpC = GxRegex.Replace(AV38ResultHttpC,"\"\\s?:\\s?","\":");
				AV38ResultHttpC = StringUtil.StringReplace( AV38ResultHttpC, "\\/", "/");
				// The event method name is "gettoken" only for step 3; steps 2 and 5 both record
				// "getrefreshtoken". The event is added before the error check, so error replies
				// also appear in Events.
				if ( AV57GAMAuthenticationStep == 3 )
				{
					AV55EventMethodName = "gettoken";
				}
				else
				{
					AV55EventMethodName = "getrefreshtoken";
				}
				AV54ExternalAuthenticationResponseSDT = new SdtExternalAuthenticationResponseSDT(context);
				AV54ExternalAuthenticationResponseSDT.gxTpr_Authenticationtypeid = "Oauth20";
				AV54ExternalAuthenticationResponseSDT.gxTpr_Authenticationtypename = AV30LoginTmpPar.gxTpr_Authenticationtypename;
				AV54ExternalAuthenticationResponseSDT.gxTpr_Methodname = AV55EventMethodName;
				AV54ExternalAuthenticationResponseSDT.gxTpr_String = AV38ResultHttpC;
				AV51GAMExternalAuthenticationOutputSDT.gxTpr_Events.Add(AV54ExternalAuthenticationResponseSDT, 0);
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					if ( AV57GAMAuthenticationStep == 3 )
					{
						context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"Token Response Fix:"+StringUtil.Trim( AV38ResultHttpC));
					}
					else
					{
						context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"RefreshToken Response Fix:"+StringUtil.Trim( AV38ResultHttpC));
					}
				}
				// S151 sets AV58isResponseError when the error-description label is present even
				// though the status was 200; the call then logs "Error 1" and S161 turns the found
				// description into error 280.
				S151 ();
				if (returnInSub) return;
				if ( AV58isResponseError )
				{
					new gamgenerategenerallog(context ).execute( AV69Pgmname, "Oauth20 GetToken Error 1: " + StringUtil.Trim( AV38ResultHttpC)) ;
					S161 ();
					if (returnInSub) return;
					return;
				}
				// gamsearchjsonlabel returns true when the label is found and puts its value in
				// AV29jsonValueResponse; that one field is reused by every search.
				if ( new gamsearchjsonlabel(context).executeUdp(  AV10CacheRepository,  AV66TraceTXT,  AV38ResultHttpC,  AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name, out  AV29jsonValueResponse) )
				{
					AV51GAMExternalAuthenticationOutputSDT.gxTpr_Access_token = AV29jsonValueResponse;
				}
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsetokentype_name)) )
				{
					if ( new gamsearchjsonlabel(context).executeUdp(  AV10CacheRepository,  AV66TraceTXT,  AV38ResultHttpC,  AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsetokentype_name, out  AV29jsonValueResponse) )
					{
						AV51GAMExternalAuthenticationOutputSDT.gxTpr_Token_type = AV29jsonValueResponse;
					}
				}
				// expires_in starts at 0 and is parsed with "." as decimal separator, rounded half
				// to even at 18 places and cast to long, which truncates: "3600" gives 3600 and
				// "3600.7" also gives 3600.
				AV17expires_in = 0;
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseexpiresin_name)) )
				{
					if ( new gamsearchjsonlabel(context).executeUdp(  AV10CacheRepository,  AV66TraceTXT,  AV38ResultHttpC,  AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseexpiresin_name, out  AV29jsonValueResponse) )
					{
						AV17expires_in = (long)(Math.Round(NumberUtil.Val( AV29jsonValueResponse, "."), 18, MidpointRounding.ToEven));
					}
				}
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsescope_name)) )
				{
					if ( new gamsearchjsonlabel(context).executeUdp(  AV10CacheRepository,  AV66TraceTXT,  AV38ResultHttpC,  AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsescope_name, out  AV29jsonValueResponse) )
					{
						AV51GAMExternalAuthenticationOutputSDT.gxTpr_Scope = AV29jsonValueResponse;
					}
				}
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name)) )
				{
					if ( new gamsearchjsonlabel(context).executeUdp(  AV10CacheRepository,  AV66TraceTXT,  AV38ResultHttpC,  AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name, out  AV29jsonValueResponse) )
					{
						AV51GAMExternalAuthenticationOutputSDT.gxTpr_User_id = AV29jsonValueResponse;
					}
				}
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responserefreshtoken_name)) )
				{
					if ( new gamsearchjsonlabel(context).executeUdp(  AV10CacheRepository,  AV66TraceTXT,  AV38ResultHttpC,  AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responserefreshtoken_name, out  AV29jsonValueResponse) )
					{
						AV51GAMExternalAuthenticationOutputSDT.gxTpr_Refresh_token = AV29jsonValueResponse;
					}
				}
				// The ID token is always searched under the fixed label "id_token". With
				// validation on, the OpenID Connect procedure gets required-data, user and session
				// by ref and replaces AV16Errors through its out parameter; the token is kept only
				// when that collection comes back empty. Without validation it is stored as found.
				if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable )
				{
					if ( new gamsearchjsonlabel(context).executeUdp(  AV10CacheRepository,  AV66TraceTXT,  AV38ResultHttpC, "id_token", out  AV29jsonValueResponse) )
					{
						if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Valididtoken )
						{
							new gamexternalauthenticationoauth20openidconnect(context ).execute(  AV10CacheRepository,  AV9AuthenticationType,  AV29jsonValueResponse, ref  AV48ValidRequiredDataPar, ref  AV47User, ref  AV41Session, out  AV16Errors) ;
							if ( AV16Errors.Count == 0 )
							{
								AV51GAMExternalAuthenticationOutputSDT.gxTpr_Id_token = AV29jsonValueResponse;
							}
						}
						else
						{
							AV51GAMExternalAuthenticationOutputSDT.gxTpr_Id_token = AV29jsonValueResponse;
						}
					}
				}
				// The expiry is AV31Now plus expires_in, added with DateTimeUtil.TAdd, and is set
				// only when auto-validation is configured and expires_in is positive; otherwise
				// the output's Expires_in keeps its default.
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV51GAMExternalAuthenticationOutputSDT.gxTpr_Access_token)) )
				{
					if ( ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Autovalidateexternaltokenandrefresh ) && ( AV17expires_in > 0 ) )
					{
						AV19ExpiresDateTime = DateTimeUtil.TAdd( AV31Now, (int)(AV17expires_in));
						AV51GAMExternalAuthenticationOutputSDT.gxTpr_Expires_in = AV19ExpiresDateTime;
					}
					// A configured user-info URL leads to S171, and the return ends S141 after it.
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Url)) )
					{
						S171 ();
						if (returnInSub) return;
						return;
					}
					else
					{
						// Without a user-info URL the login is accepted only when OpenID Connect
						// and ID-token validation are both on; otherwise error 254 is added.
						if ( ! ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable && AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Valididtoken ) )
						{
							AV15Error = new SdtErrorSDT(context);
							AV15Error.gxTpr_Code = 254;
							AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
							AV16Errors.Add(AV15Error, 0);
						}
					}
				}
				else
				{
					// No access token in a 200 reply gives error 282, formatted with the
					// authentication type description as its first argument.
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 282;
					AV15Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code), AV9AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
					AV16Errors.Add(AV15Error, 0);
				}
			}
			else
			{
				// Non-200 status: the body is logged as "Error 2", S151 searches it for an error
				// description, and S161 builds error 280 from that text or from the HTTP error
				// details.
				new gamgenerategenerallog(context ).execute( AV69Pgmname, "Oauth20 GetToken Error 2: " + StringUtil.Trim( AV38ResultHttpC)) ;
				S151 ();
				if (returnInSub) return;
				S161 ();
				if (returnInSub) return;
				return;
			}
		}

		/// <summary>
		/// Calls the user-info endpoint with a new GxHttpClient, so nothing added to the token
		/// request is sent again. The Authorization header is the token type and access token;
		/// further parameters become form variables for "POST" or the query string otherwise. Every
		/// reply is recorded as a "getuserinfo" event before the status is checked. On status 200
		/// the JSON fields are mapped onto AV47User, and the matching Has flags in
		/// AV48ValidRequiredDataPar are set.
		/// </summary>
		protected void S171( )
		{
			/* 'EXECUTEGETUSERIP' Routine */
			returnInSub = false;
			AV23httpClient = new GxHttpClient( context);
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==GetUserIP "+"++++++");
				context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AccessToken: "+"******");
				context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"Client_Id: "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value);
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_value)) )
			{
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AddHeader: "+"Content-type:application/x-www-form-urlencoded");
				}
				AV23httpClient.AddHeader("Content-type", "application/x-www-form-urlencoded");
			}
			else
			{
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AddHeader: "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_key+":"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_value);
				}
				AV23httpClient.AddHeader(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_key, AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_value);
			}
			// An empty token type defaults to "Bearer" and the default is written into the output
			// SDT, so the caller sees it too: an empty type with token "abc" gives the header
			// value "Bearer abc".
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV51GAMExternalAuthenticationOutputSDT.gxTpr_Token_type)) )
			{
				AV51GAMExternalAuthenticationOutputSDT.gxTpr_Token_type = "Bearer";
			}
			AV50TagAuthorization = StringUtil.Trim( AV51GAMExternalAuthenticationOutputSDT.gxTpr_Token_type) + " " + StringUtil.Trim( AV51GAMExternalAuthenticationOutputSDT.gxTpr_Access_token);
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AddHeader: "+"Authorization:"+StringUtil.Trim( AV51GAMExternalAuthenticationOutputSDT.gxTpr_Token_type)+" ******");
			}
			AV23httpClient.AddHeader("Authorization", AV50TagAuthorization);
			if ( StringUtil.StrCmp(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Method, "POST") == 0 )
			{
				// Each variable is added only when its user-info include flag is set; the client
				// id and secret values come from the Oauth20 level.
				if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_include )
				{
					if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AddVariable: "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name+":"+"******");
					}
					AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_name, AV51GAMExternalAuthenticationOutputSDT.gxTpr_Access_token);
				}
				if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_include )
				{
					if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AddVariable: "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_name+":"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value);
					}
					AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_name, AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value);
				}
				if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_include )
				{
					if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AddVariable: "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_name+":"+"******");
					}
					AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_name, AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_value);
				}
				// The user id variable is named with Token.Responseuserid_name, the label the id
				// was read from in the token reply, and its value is the id stored in the output
				// SDT.
				if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Userid_include )
				{
					if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AddVariable: "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name+":"+AV51GAMExternalAuthenticationOutputSDT.gxTpr_User_id);
					}
					AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name, AV51GAMExternalAuthenticationOutputSDT.gxTpr_User_id);
				}
			}
			else
			{
				AV46URLParameters = "";
				if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_include )
				{
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
					{
						AV46URLParameters += "&";
					}
					AV46URLParameters = AV46URLParameters + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_name + "=" + AV51GAMExternalAuthenticationOutputSDT.gxTpr_Access_token;
				}
				if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_include )
				{
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
					{
						AV46URLParameters += "&";
					}
					AV46URLParameters = AV46URLParameters + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_name + "=" + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value;
				}
				if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_include )
				{
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
					{
						AV46URLParameters += "&";
					}
					AV46URLParameters = AV46URLParameters + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_name + "=" + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_value;
				}
				if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Userid_include )
				{
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
					{
						AV46URLParameters += "&";
					}
					AV46URLParameters = AV46URLParameters + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name + "=" + AV51GAMExternalAuthenticationOutputSDT.gxTpr_User_id;
				}
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Additionalparameters)) )
				{
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
					{
						AV46URLParameters += "&";
					}
					AV46URLParameters += AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Additionalparameters;
				}
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"Parameters: "+AV46URLParameters);
				}
				// The query string is appended to the Userinfo.Url property of the configuration
				// object itself, and the request and trace below read that extended URL from
				// there.
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
				{
					if ( StringUtil.StringSearch( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Url, "?", 1) > 0 )
					{
						AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Url = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Url + "&" + AV46URLParameters;
					}
					else
					{
						AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Url = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Url + "?" + AV46URLParameters;
					}
				}
			}
			AV23httpClient.Execute(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Method, AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Url);
			AV38ResultHttpC = AV23httpClient.ToString();
			AV54ExternalAuthenticationResponseSDT = new SdtExternalAuthenticationResponseSDT(context);
			AV54ExternalAuthenticationResponseSDT.gxTpr_Authenticationtypeid = "Oauth20";
			AV54ExternalAuthenticationResponseSDT.gxTpr_Authenticationtypename = AV30LoginTmpPar.gxTpr_Authenticationtypename;
			AV54ExternalAuthenticationResponseSDT.gxTpr_Methodname = "getuserinfo";
			AV54ExternalAuthenticationResponseSDT.gxTpr_String = AV38ResultHttpC;
			AV51GAMExternalAuthenticationOutputSDT.gxTpr_Events.Add(AV54ExternalAuthenticationResponseSDT, 0);
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"User URL:"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Url);
				context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"User Response:"+StringUtil.Trim( AV38ResultHttpC));
			}
			// Only a 200 reply is mapped; any other status goes to the error branch at the end.
			if ( AV23httpClient.StatusCode == 200 )
			{
				AV38ResultHttpC = GxRegex.Replace(AV38ResultHttpC,"\"\\s?:\\s?","\":");
				AV38ResultHttpC = StringUtil.StringReplace( AV38ResultHttpC, "\\/", "/");
				AV38ResultHttpC = StringUtil.StringReplace( AV38ResultHttpC, "\\u0040", "@");
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"User Response Fix:"+StringUtil.Trim( AV38ResultHttpC));
				}
				S151 ();
				if (returnInSub) return;
				if ( AV58isResponseError )
				{
					new gamgenerategenerallog(context ).execute( AV69Pgmname, "Oauth20 UserInfo Error 1: " + StringUtil.Trim( AV38ResultHttpC)) ;
					S161 ();
					if (returnInSub) return;
					return;
				}
				// The external id and the email are read before the verified-email check, so they
				// are set even when that check then rejects the user.
				if ( new gamsearchjsonlabel(context).executeUdp(  AV10CacheRepository,  AV66TraceTXT,  AV38ResultHttpC,  AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name, out  AV29jsonValueResponse) )
				{
					AV47User.gxTpr_Externalid = StringUtil.Trim( AV29jsonValueResponse);
				}
				if ( new gamsearchjsonlabel(context).executeUdp(  AV10CacheRepository,  AV66TraceTXT,  AV38ResultHttpC,  AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuseremail_name, out  AV29jsonValueResponse) )
				{
					new gamvalidemailsyntax(context ).execute( ref  AV29jsonValueResponse, out  AV56EmailErrors) ;
					if ( AV56EmailErrors.Count > 0 )
					{
						AV29jsonValueResponse = StringUtil.Trim( AV29jsonValueResponse) + "@nomail.com";
					}
					AV47User.gxTpr_Email = AV29jsonValueResponse;
					AV48ValidRequiredDataPar.gxTpr_Hasemail = true;
				}
				// Verified-email gate: with no label name configured the user is accepted; with
				// one configured, the user is accepted only when the label is found and
				// BooleanUtil.Val gives true, and a missing label leads to error 284.
				AV26isUserOK = true;
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserverifiedemail_name)) )
				{
					AV26isUserOK = false;
					if ( new gamsearchjsonlabel(context).executeUdp(  AV10CacheRepository,  AV66TraceTXT,  AV38ResultHttpC,  AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserverifiedemail_name, out  AV29jsonValueResponse) )
					{
						AV26isUserOK = BooleanUtil.Val( AV29jsonValueResponse);
					}
				}
				if ( AV26isUserOK )
				{
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusername_name)) )
					{
						if ( new gamsearchjsonlabel(context).executeUdp(  AV10CacheRepository,  AV66TraceTXT,  AV38ResultHttpC,  AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusername_name, out  AV29jsonValueResponse) )
						{
							// The user name is trimmed and lowercased, so " JDoe " becomes "jdoe".
							AV47User.gxTpr_Name = StringUtil.Lower( StringUtil.Trim( AV29jsonValueResponse));
						}
					}
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name)) )
					{
						if ( new gamsearchjsonlabel(context).executeUdp(  AV10CacheRepository,  AV66TraceTXT,  AV38ResultHttpC,  AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name, out  AV29jsonValueResponse) )
						{
							AV47User.gxTpr_Firstname = AV29jsonValueResponse;
							AV48ValidRequiredDataPar.gxTpr_Hasfirstname = true;
						}
					}
					// With automatic last names, the first-name value just read is trimmed into
					// AV20FullName, the first name is cleared, and gamdeterminateusernames fills
					// the user's names and required-data flags by ref from that full name. Without
					// a first-name label only a trace line is written and nothing is filled.
					if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic )
					{
						if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name)) )
						{
							AV20FullName = StringUtil.Trim( AV47User.gxTpr_Firstname);
							AV47User.gxTpr_Firstname = "";
							new gamdeterminateusernames(context ).execute(  AV20FullName, ref  AV47User, ref  AV48ValidRequiredDataPar) ;
						}
						else if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+" - "+"Error:You must configure the ResponseUserFirstName_Name property");
						}
					}
					else if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name)) )
					{
						if ( new gamsearchjsonlabel(context).executeUdp(  AV10CacheRepository,  AV66TraceTXT,  AV38ResultHttpC,  AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name, out  AV29jsonValueResponse) )
						{
							AV47User.gxTpr_Lastname = AV29jsonValueResponse;
							AV48ValidRequiredDataPar.gxTpr_Haslastname = true;
						}
					}
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_name)) )
					{
						if ( new gamsearchjsonlabel(context).executeUdp(  AV10CacheRepository,  AV66TraceTXT,  AV38ResultHttpC,  AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_name, out  AV29jsonValueResponse) )
						{
							if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_values)) )
							{
								AV8aAddParameters = GxRegex.Split(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_values,"&");
								AV24i = 1;
								while ( AV24i <= AV8aAddParameters.Count )
								{
									AV49VarReg = GxRegex.Split(AV8aAddParameters.GetString(AV24i),"=");
									// The reply value is compared exactly against the lowercased,
									// trimmed configured value, and the reply itself is not
									// lowercased. With "M=Male&F=Female", a reply "female" gives
									// "F", a matching key other than M or F gives "N", and a reply
									// "Female" matches no pair, which leaves the gender unchanged.
									// Hasgender is set true either way once the label is found.
									if ( ( AV49VarReg.Count == 2 ) && ( StringUtil.StrCmp(AV29jsonValueResponse, StringUtil.Lower( StringUtil.Trim( AV49VarReg.GetString(2)))) == 0 ) )
									{
										if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV49VarReg.GetString(1))), "M") == 0 )
										{
											AV47User.gxTpr_Gender = "M";
											break;
										}
										else if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV49VarReg.GetString(1))), "F") == 0 )
										{
											AV47User.gxTpr_Gender = "F";
											break;
										}
										AV47User.gxTpr_Gender = "N";
										break;
									}
									AV24i = (short)(AV24i+1);
								}
							}
							else if ( ( StringUtil.StrCmp(AV29jsonValueResponse, "hombre") == 0 ) || ( StringUtil.StrCmp(AV29jsonValueResponse, "male") == 0 ) )
							{
								AV47User.gxTpr_Gender = "M";
							}
							else if ( ( StringUtil.StrCmp(AV29jsonValueResponse, "mujer") == 0 ) || ( StringUtil.StrCmp(AV29jsonValueResponse, "female") == 0 ) )
							{
								AV47User.gxTpr_Gender = "F";
							}
							else
							{
								AV47User.gxTpr_Gender = "N";
							}
							AV48ValidRequiredDataPar.gxTpr_Hasgender = true;
						}
					}
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name)) )
					{
						if ( new gamsearchjsonlabel(context).executeUdp(  AV10CacheRepository,  AV66TraceTXT,  AV38ResultHttpC,  AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name, out  AV29jsonValueResponse) )
						{
							GXt_char1 = "";
							// The provider's language value is converted by
							// gamconvertexternallanguage before it is stored on the user.
							new gamconvertexternallanguage(context ).execute(  AV29jsonValueResponse, out  GXt_char1) ;
							AV47User.gxTpr_Language = GXt_char1;
							AV48ValidRequiredDataPar.gxTpr_Haslanguage = true;
						}
					}
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name)) )
					{
						if ( new gamsearchjsonlabel(context).executeUdp(  AV10CacheRepository,  AV66TraceTXT,  AV38ResultHttpC,  AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name, out  AV29jsonValueResponse) )
						{
							AV47User.gxTpr_Timezone = AV29jsonValueResponse;
							AV48ValidRequiredDataPar.gxTpr_Hastimezone = true;
						}
					}
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name)) )
					{
						if ( new gamsearchjsonlabel(context).executeUdp(  AV10CacheRepository,  AV66TraceTXT,  AV38ResultHttpC,  AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name, out  AV29jsonValueResponse) )
						{
							AV47User.gxTpr_Urlimage = AV29jsonValueResponse;
						}
					}
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name)) )
					{
						if ( new gamsearchjsonlabel(context).executeUdp(  AV10CacheRepository,  AV66TraceTXT,  AV38ResultHttpC,  AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name, out  AV29jsonValueResponse) )
						{
							AV47User.gxTpr_Urlprofile = AV29jsonValueResponse;
						}
					}
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name)) )
					{
						if ( new gamsearchjsonlabel(context).executeUdp(  AV10CacheRepository,  AV66TraceTXT,  AV38ResultHttpC,  AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name, out  AV29jsonValueResponse) )
						{
							// The date is rebuilt from characters 1-2, 4-5 and 7-10 with "/"
							// between them, so "05-17-1990" becomes "05/17/1990", and is then
							// parsed by CToD with date format code 6.
							AV12DateStr = StringUtil.Substring( AV29jsonValueResponse, 1, 2) + "/" + StringUtil.Substring( AV29jsonValueResponse, 4, 2) + "/" + StringUtil.Substring( AV29jsonValueResponse, 7, 4);
							AV47User.gxTpr_Birthday = context.localUtil.CToD( AV12DateStr, 6);
							AV48ValidRequiredDataPar.gxTpr_Hasbirthday = true;
						}
					}
					if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+" - "+"AuthenticationType.Oauth20.UserInfo.ResponseUserProperties:"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserproperties.ToJSonString(false));
					}
					// Each configured dynamic property is passed with the normalized reply to
					// gamexternalauthenticationgetdynatt, which writes into AV47User by ref.
					if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserproperties.Count > 0 )
					{
						AV70GXV1 = 1;
						while ( AV70GXV1 <= AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserproperties.Count )
						{
							AV34PropertySimpleSDT = ((SdtPropertySimpleSDT)AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserproperties.Item(AV70GXV1));
							new gamexternalauthenticationgetdynatt(context ).execute(  AV10CacheRepository,  AV66TraceTXT,  AV38ResultHttpC,  AV34PropertySimpleSDT, ref  AV47User) ;
							AV70GXV1 = (int)(AV70GXV1+1);
						}
						return;
					}
				}
				else
				{
					// Error 284 means the verified-email check failed; it is formatted with the
					// authentication type description.
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 284;
					AV15Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code), AV9AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
					AV16Errors.Add(AV15Error, 0);
				}
			}
			else
			{
				// Same handling as a failed token request: log "Error 2", then S151 and S161 build
				// error 280.
				new gamgenerategenerallog(context ).execute( AV69Pgmname, "Oauth20 UserInfo Error 2: " + StringUtil.Trim( AV38ResultHttpC)) ;
				S151 ();
				if (returnInSub) return;
				S161 ();
				if (returnInSub) return;
				return;
			}
		}

		/// <summary>
		/// Sets AV58isResponseError only when the current reply contains the label named by
		/// Token.Responseerrordescription_name; user-info replies are checked with this token label
		/// as well. The value found stays in AV29jsonValueResponse for S161.
		/// </summary>
		protected void S151( )
		{
			/* 'ANALYZERESPONSE' Routine */
			returnInSub = false;
			AV58isResponseError = false;
			if ( new gamsearchjsonlabel(context).executeUdp(  AV10CacheRepository,  AV66TraceTXT,  AV38ResultHttpC,  AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseerrordescription_name, out  AV29jsonValueResponse) )
			{
				AV58isResponseError = true;
			}
		}

		/// <summary>
		/// Builds error 280 with the authentication type description as the first argument. The
		/// second argument is the text in AV29jsonValueResponse or, when that is empty, an HTTP
		/// summary: error code 0 with status 401 reads "HTTP 0.00-" plus the error description,
		/// then " - StatusCode:" and 401 right-aligned in ten characters, since that number is not
		/// trimmed.
		/// </summary>
		protected void S161( )
		{
			/* 'RETURNERROR' Routine */
			returnInSub = false;
			AV45String = "";
			AV45String = StringUtil.Trim( AV29jsonValueResponse);
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"ErrorDescription - Label:"+StringUtil.Trim( AV27jsonLabelName)+context.GetMessage( " From:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV42StartJson), 4, 0))+" Chars:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14EndJson), 4, 0))+"  Name:"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name+"  Value:"+AV29jsonValueResponse);
			}
			AV15Error = new SdtErrorSDT(context);
			AV15Error.gxTpr_Code = 280;
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV45String)) )
			{
				AV15Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code), AV9AuthenticationType.gxTpr_Description, "HTTP "+StringUtil.Trim( StringUtil.Str( (decimal)(AV23httpClient.ErrCode), 10, 2))+"-"+StringUtil.Trim( AV23httpClient.ErrDescription)+" - "+"StatusCode:"+StringUtil.Str( NumberUtil.Trunc( (decimal)(AV23httpClient.StatusCode), 0), 10, 0), "", "", "", "", "", "", "");
			}
			else
			{
				AV15Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code), AV9AuthenticationType.gxTpr_Description, StringUtil.Trim( AV45String), "", "", "", "", "", "", "");
			}
			AV16Errors.Add(AV15Error, 0);
		}

		/// <summary>
		/// Renews the token with the refresh token stored in the session. The URL is
		/// Token.Refreshtoken_url when set, otherwise the normal token URL. Unlike S131, every
		/// parameter is a form variable whatever the method, no AddAuthentication is done, and
		/// grant type, client id and client secret are sent whenever their names are non-empty
		/// instead of following include flags. The grant type value is always "refresh_token".
		/// </summary>
		protected void S181( )
		{
			/* 'EXECUTEGETREFRESHTOKEN' Routine */
			returnInSub = false;
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==GetRefreshToken "+"++++++");
			}
			if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Redirecturl_iscustom )
			{
				AV36RedirURL = StringUtil.Trim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Redirecturl_value);
			}
			else
			{
				AV36RedirURL = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Redirecturl_value;
				new changeurltocurrentvirtualdir(context ).execute( AV10CacheRepository, ref  AV36RedirURL) ;
				new gamgenurlreturnfromextauth(context ).execute( "", ref  AV36RedirURL) ;
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"&RedirURL: "+AV36RedirURL);
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Refreshtoken_url)) )
			{
				AV52GetTokenURL = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Url;
			}
			else
			{
				AV52GetTokenURL = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Refreshtoken_url;
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_value)) )
			{
				AV23httpClient.AddHeader("Content-type", "application/x-www-form-urlencoded");
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AddHeader: "+"Content-type:application/x-www-form-urlencoded");
				}
			}
			else
			{
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AddHeader: "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_key+":"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_value);
				}
				AV23httpClient.AddHeader(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_key, AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_value);
			}
			if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authorizationbasic_include )
			{
				AV59AuthorizationBasicValue = StringUtil.Trim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value) + ":" + StringUtil.Trim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_value);
				AV60AuthorizationBasicBase64 = StringUtil.ToBase64( AV59AuthorizationBasicValue);
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AddHeader: "+"Authorization:"+"Basic "+"******");
				}
				AV23httpClient.AddHeader("Authorization", "Basic "+AV60AuthorizationBasicBase64);
			}
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name)) )
			{
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AddVariable: "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name+":"+"refresh_token");
				}
				AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name, "refresh_token");
			}
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_name)) )
			{
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AddVariable: "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_name+":"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value);
				}
				AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_name, AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value);
			}
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_name)) )
			{
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AddVariable: "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_name+":"+"******");
				}
				AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_name, AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_value);
			}
			// The stored refresh token is sent under Token.Responserefreshtoken_name, the label it
			// was read from in the token reply; S141 runs only in this branch, so an empty refresh
			// token sends no request and adds error 101 instead.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV41Session.gxTpr_Externalrefreshtoken)) )
			{
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"AddVariable: "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responserefreshtoken_name+":"+"******");
				}
				AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responserefreshtoken_name, AV41Session.gxTpr_Externalrefreshtoken);
				S141 ();
				if (returnInSub) return;
			}
			else
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 101;
				AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
				AV16Errors.Add(AV15Error, 0);
			}
		}

		/// <summary>
		/// Recomputes the redirect URL as the other routines do and traces it; it changes none of
		/// the values copied back to the caller.
		/// </summary>
		protected void S191( )
		{
			/* 'ENDTOKEN' Routine */
			returnInSub = false;
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==EndToken "+"++++++");
			}
			if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Redirecturl_iscustom )
			{
				AV36RedirURL = StringUtil.Trim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Redirecturl_value);
			}
			else
			{
				AV36RedirURL = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Redirecturl_value;
				new changeurltocurrentvirtualdir(context ).execute( AV10CacheRepository, ref  AV36RedirURL) ;
				new gamgenurlreturnfromextauth(context ).execute( "", ref  AV36RedirURL) ;
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+AV66TraceTXT+" "+"&RedirURL: "+AV36RedirURL);
			}
		}

		/// <summary>
		/// Replaces placeholders in AV63CustomParameters with values from
		/// LoginTmpPar.Initialproperties. Items are split on "&amp;", and an item with exactly one
		/// "$" is read as a prefix and a property Id: "login_hint=$email&amp;prompt=login" with a
		/// property Id "email" of value "a@b" becomes "login_hint=a@b&amp;prompt=login".
		/// </summary>
		protected void S121( )
		{
			/* 'ANALYZEPARAMETERS' Routine */
			returnInSub = false;
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==AnalyzeParameters "+"++++++");
				context.StatusMessage( "GAMTrace-"+"&CustomParameters"+AV63CustomParameters);
				context.StatusMessage( "GAMTrace-"+"&LoginTmpPar.InitialProperties"+AV30LoginTmpPar.gxTpr_Initialproperties.ToJSonString(false));
			}
			AV64NewCustomParameters = "";
			AV8aAddParameters = GxRegex.Split(AV63CustomParameters,"&");
			AV24i = 1;
			while ( AV24i <= AV8aAddParameters.Count )
			{
				// The "$" is escaped because GxRegex.Split takes a regular expression. A
				// placeholder whose Id matches no property leaves nothing for that item, and two
				// matching properties are both appended.
				AV49VarReg = GxRegex.Split(AV8aAddParameters.GetString(AV24i),"\\$");
				if ( AV49VarReg.Count == 2 )
				{
					AV71GXV2 = 1;
					while ( AV71GXV2 <= AV30LoginTmpPar.gxTpr_Initialproperties.Count )
					{
						AV62PropertySDT = ((SdtPropertySDT)AV30LoginTmpPar.gxTpr_Initialproperties.Item(AV71GXV2));
						if ( StringUtil.StrCmp(StringUtil.Trim( AV62PropertySDT.gxTpr_Id), StringUtil.Trim( AV49VarReg.GetString(2))) == 0 )
						{
							// The separator depends on the item's position rather than on what has
							// been written, so an item after the first always gets "&" in front.
							if ( AV24i > 1 )
							{
								AV64NewCustomParameters += "&";
							}
							AV64NewCustomParameters = AV64NewCustomParameters + StringUtil.Trim( AV49VarReg.GetString(1)) + StringUtil.Trim( AV62PropertySDT.gxTpr_Value);
						}
						AV71GXV2 = (int)(AV71GXV2+1);
					}
				}
				else
				{
					// Items without exactly one "$" are copied through unchanged.
					if ( AV24i > 1 )
					{
						AV64NewCustomParameters += "&";
					}
					AV64NewCustomParameters += AV8aAddParameters.GetString(AV24i);
				}
				AV24i = (short)(AV24i+1);
			}
			AV63CustomParameters = AV64NewCustomParameters;
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&CustomParameters: "+AV63CustomParameters);
			}
		}

		/// <summary>
		/// Used only for trace text: replaces the exact substrings "password=" plus the input
		/// password, and the client secret name plus "=" plus its value, with the same names
		/// followed by asterisks. Each replacement runs only when its value is non-blank, so
		/// "client_secret=abc" is traced as "client_secret=******".
		/// </summary>
		private string MaskSecretParameters( string sText )
		{
			string sMasked = sText;
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV21GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password)) )
			{
				sMasked = StringUtil.StringReplace( sMasked, "password=" + AV21GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password, "password=******");
			}
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_value)) )
			{
				sMasked = StringUtil.StringReplace( sMasked, AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_name + "=" + AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_value, AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_name + "=******");
			}
			return sMasked;
		}

		/// <summary>
		/// Closes open cursors, closes the connections only when this instance created its own
		/// context, and then calls ExitApp.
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
		/// Resets every working string to empty and every date to DateTime.MinValue, and creates
		/// new SDTs, collections and the HTTP client. It also sets AV69Pgmname, the source name
		/// gamgenerategenerallog receives. The input fields are left as they are.
		/// </summary>
		public override void initialize( )
		{
			AV35RedirToURL = "" ;
			AV51GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context);
			AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV66TraceTXT = "";
			AV31Now = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV36RedirURL = "";
			AV11ClientAuthorizationURL = "";
			AV46URLParameters = "";
			AV65Scope_Value = "";
			AV63CustomParameters = "";
			AV25IPServerURL = "";
			AV52GetTokenURL = "";
			AV23httpClient = new GxHttpClient( context);
			AV59AuthorizationBasicValue = "";
			AV60AuthorizationBasicBase64 = "";
			AV8aAddParameters = new GxSimpleCollection<string>();
			AV49VarReg = new GxSimpleCollection<string>();
			AV38ResultHttpC = "";
			AV55EventMethodName = "";
			AV54ExternalAuthenticationResponseSDT = new SdtExternalAuthenticationResponseSDT(context);
			AV69Pgmname = "";
			AV29jsonValueResponse = "";
			AV19ExpiresDateTime = (DateTime)(DateTime.MinValue);
			AV15Error = new SdtErrorSDT(context);
			AV50TagAuthorization = "";
			AV56EmailErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV20FullName = "";
			GXt_char1 = "";
			AV12DateStr = "";
			AV34PropertySimpleSDT = new SdtPropertySimpleSDT(context);
			AV45String = "";
			AV27jsonLabelName = "";
			AV64NewCustomParameters = "";
			AV62PropertySDT = new SdtPropertySDT(context);
			AV69Pgmname = "GAMExternalAuthenticationOauth20";
			AV69Pgmname = "GAMExternalAuthenticationOauth20";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Step number from the caller; executePrivate dispatches on it, and S131 and S141 also
		/// branch on it.
		/// </summary>
		private short AV57GAMAuthenticationStep ;
		private short AV24i ;
		private short AV42StartJson ;
		private short AV14EndJson ;
		private int AV70GXV1 ;
		private int AV71GXV2 ;
		private long AV17expires_in ;
		private string AV46URLParameters ;
		private string AV63CustomParameters ;
		/// <summary>
		/// Body of the latest HTTP reply, rewritten in place by the normalization after a 200
		/// status.
		/// </summary>
		private string AV38ResultHttpC ;
		private string AV55EventMethodName ;
		private string AV69Pgmname ;
		private string AV20FullName ;
		private string GXt_char1 ;
		private string AV12DateStr ;
		private string AV45String ;
		private string AV27jsonLabelName ;
		private string AV64NewCustomParameters ;
		private DateTime AV31Now ;
		private DateTime GXt_dtime2 ;
		private DateTime AV19ExpiresDateTime ;
		/// <summary>
		/// Cleared at the start of every routine and tested after each nested call.
		/// </summary>
		private bool returnInSub ;
		private bool AV58isResponseError ;
		private bool AV26isUserOK ;
		private string AV35RedirToURL ;
		private string AV66TraceTXT ;
		private string AV36RedirURL ;
		private string AV11ClientAuthorizationURL ;
		private string AV65Scope_Value ;
		private string AV25IPServerURL ;
		private string AV52GetTokenURL ;
		private string AV59AuthorizationBasicValue ;
		private string AV60AuthorizationBasicBase64 ;
		/// <summary>
		/// Holds the value of the last label gamsearchjsonlabel found; S161 uses it as the error
		/// text.
		/// </summary>
		private string AV29jsonValueResponse ;
		private string AV50TagAuthorization ;
		private SdtLoginTmpParSDT aP3_LoginTmpPar ;
		private SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ;
		private SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ;
		private SdtUserSDT aP6_User ;
		private SdtSessionSDT aP7_Session ;
		private string aP8_RedirToURL ;
		private SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ;
		private GXBaseCollection<SdtErrorSDT> aP10_Errors ;
		/// <summary>
		/// Request builder shared by S131 or S181 and S141; S171 replaces it with a new client.
		/// </summary>
		private GxHttpClient AV23httpClient ;
		private GxSimpleCollection<string> AV8aAddParameters ;
		private GxSimpleCollection<string> AV49VarReg ;
		private GXBaseCollection<SdtErrorSDT> AV16Errors ;
		private GXBaseCollection<SdtErrorSDT> AV56EmailErrors ;
		private SdtPropertySDT AV62PropertySDT ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheRepository_Authentication AV9AuthenticationType ;
		private SdtPropertySimpleSDT AV34PropertySimpleSDT ;
		private SdtErrorSDT AV15Error ;
		private SdtExternalAuthenticationResponseSDT AV54ExternalAuthenticationResponseSDT ;
		private SdtGAMExternalAuthenticatinInputSDT AV21GAMExternalAuthenticatinInputSDT ;
		private SdtGAMExternalAuthenticationOutputSDT AV51GAMExternalAuthenticationOutputSDT ;
		private SdtLoginTmpParSDT AV30LoginTmpPar ;
		private SdtSessionSDT AV41Session ;
		private SdtUserSDT AV47User ;
		private SdtValidRequiredDataParSDT AV48ValidRequiredDataPar ;
	}

}

/*
 * Runs one step of a Twitter OAuth 1.0a sign-in, chosen by a step number. Step 1 builds a state
 * token and callback URL and returns the provider's authenticate URL as the redirect. Step 3
 * exchanges the returned token and verifier for an access token and loads the user's profile. Step
 * 4 loads the profile from a token and verifier the caller supplies. The entry points copy the
 * parameters into fields, initialize resets the working fields, and executePrivate dispatches to
 * the step routines, which share the OAuth helper, HTTP client, user and error fields and report
 * failures as ErrorSDT items instead of throwing; the fields are then copied back out.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Utils;
using GeneXus.Web;
using System;
namespace GeneXus.Security.API
{
	public class gamexternalauthenticationtwitter : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context and loads the data stores, and marks the
		/// instance as main so cleanup closes the connections it opened.
		/// </summary>
		public gamexternalauthenticationtwitter( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor for calls from another program: shares the caller's context and leaves
		/// IsMain false, so cleanup leaves the caller's connections open.
		/// </summary>
		public gamexternalauthenticationtwitter( IGxContext context )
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
			this.AV40GAMAuthenticationStep = aP0_GAMAuthenticationStep;
			this.AV9CacheRepository = aP1_CacheRepository;
			this.AV8AuthenticationType = aP2_AuthenticationType;
			this.AV20LoginTmpPar = aP3_LoginTmpPar;
			this.AV15GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			this.AV36ValidRequiredDataPar = aP5_ValidRequiredDataPar;
			this.AV35User = aP6_User;
			this.AV28Session = aP7_Session;
			this.AV24RedirToURL = "" ;
			this.AV37GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			// initialize runs after the arguments are stored and recreates the redirect URL,
			// output and errors fields itself, so these start empty on every run; the copied-in
			// parameter fields are left as they are.
			initialize();
			executePrivate();
			// The ref parameters receive whatever the fields hold after the run, including changes
			// made in place by the step routines, such as the state token written into the login
			// parameters in step 1.
			aP3_LoginTmpPar=this.AV20LoginTmpPar;
			aP4_GAMExternalAuthenticatinInputSDT=this.AV15GAMExternalAuthenticatinInputSDT;
			aP5_ValidRequiredDataPar=this.AV36ValidRequiredDataPar;
			aP6_User=this.AV35User;
			aP7_Session=this.AV28Session;
			aP8_RedirToURL=this.AV24RedirToURL;
			aP9_GAMExternalAuthenticationOutputSDT=this.AV37GAMExternalAuthenticationOutputSDT;
			aP10_Errors=this.AV12Errors;
		}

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
			// Same call as execute, but the errors collection is returned rather than passed out,
			// so a caller can test its Count to detect failure.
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
			gamexternalauthenticationtwitter objgamexternalauthenticationtwitter;
			objgamexternalauthenticationtwitter = new gamexternalauthenticationtwitter();
			objgamexternalauthenticationtwitter.AV40GAMAuthenticationStep = aP0_GAMAuthenticationStep;
			objgamexternalauthenticationtwitter.AV9CacheRepository = aP1_CacheRepository;
			objgamexternalauthenticationtwitter.AV8AuthenticationType = aP2_AuthenticationType;
			objgamexternalauthenticationtwitter.AV20LoginTmpPar = aP3_LoginTmpPar;
			objgamexternalauthenticationtwitter.AV15GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			objgamexternalauthenticationtwitter.AV36ValidRequiredDataPar = aP5_ValidRequiredDataPar;
			objgamexternalauthenticationtwitter.AV35User = aP6_User;
			objgamexternalauthenticationtwitter.AV28Session = aP7_Session;
			objgamexternalauthenticationtwitter.AV24RedirToURL = "" ;
			objgamexternalauthenticationtwitter.AV37GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			objgamexternalauthenticationtwitter.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			// The new instance takes its submit configuration from this context before initialize,
			// then Submit runs executePrivate on it through executePrivateCatch.
			objgamexternalauthenticationtwitter.context.SetSubmitInitialConfig(context);
			objgamexternalauthenticationtwitter.initialize();
			Submit( executePrivateCatch,objgamexternalauthenticationtwitter);
			// The by-reference values are read back from the submitted instance, so the caller
			// keeps its own; the out values are copied from this instance, so they do not carry the
			// results of the background run.
			aP3_LoginTmpPar=objgamexternalauthenticationtwitter.AV20LoginTmpPar;
			aP4_GAMExternalAuthenticatinInputSDT=objgamexternalauthenticationtwitter.AV15GAMExternalAuthenticatinInputSDT;
			aP5_ValidRequiredDataPar=objgamexternalauthenticationtwitter.AV36ValidRequiredDataPar;
			aP6_User=objgamexternalauthenticationtwitter.AV35User;
			aP7_Session=objgamexternalauthenticationtwitter.AV28Session;
			aP8_RedirToURL=this.AV24RedirToURL;
			aP9_GAMExternalAuthenticationOutputSDT=this.AV37GAMExternalAuthenticationOutputSDT;
			aP10_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Entry point for the submitted run: casts the state object back to the instance, and on
		/// any exception writes it to the event log and rethrows it unchanged.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ( (gamexternalauthenticationtwitter)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Tracing is on for any positive Enabletracing value; each parameter object is dumped
			// as JSON.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMExternalAuthenticationTwitter ====== START ---" );
				context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Str( (decimal)(AV40GAMAuthenticationStep), 4, 0));
				context.StatusMessage( "GAMTrace-Parm2:" + AV9CacheRepository.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm3:" + AV8AuthenticationType.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm4:" + AV20LoginTmpPar.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm5:" + AV15GAMExternalAuthenticatinInputSDT.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm6:" + AV36ValidRequiredDataPar.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm7:" + AV35User.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm8:" + AV28Session.ToJSonString(false, true));
			}
			AV21Now = DateTimeUtil.Now( context);
			AV10ClientId = AV8AuthenticationType.gxTpr_Facebook.gxTpr_Clientid;
			// Step numbers other than 1, 3 and 4 go straight to the closing trace and cleanup
			// without changing any output.
			if ( AV40GAMAuthenticationStep == 1 )
			{
				/* Execute user subroutine: 'GOTOIP' */
				S111 ();
				// Each step routine sets returnInSub to false on entry; cleanup runs on this early
				// exit as well as on the normal path, so connections are handled the same way
				// either way.
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else if ( AV40GAMAuthenticationStep == 3 )
			{
				/* Execute user subroutine: 'RETURNFROMIP' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else if ( AV40GAMAuthenticationStep == 4 )
			{
				// Step 4 takes an already obtained token and verifier from the input parameters
				// instead of going through the provider's redirect.
				AV39ExternalToken = AV15GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthtoken;
				AV41ExternalVerifier = AV15GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthverifier;
				/* Execute user subroutine: 'FROMEXTERNALTOKEN' */
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMExternalAuthenticationOutput:" + AV37GAMExternalAuthenticationOutputSDT.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Redirect:" + AV24RedirToURL);
				context.StatusMessage( "GAMTrace-&Errors.:" + AV12Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMExternalAuthenticationTwitter ====== END !!!" );
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'GOTOIP' Routine */
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==GoToIP ++++++" );
			}
			// The token from gamgeneratetoken becomes the state value; AV21Now is passed by
			// reference through GXt_dtime2 and written back afterwards.
			GXt_char1 = "";
			GXt_dtime2 = AV21Now;
			new gamgeneratetoken(context ).execute(  AV9CacheRepository,  32, ref  GXt_dtime2, out  GXt_char1) ;
			AV21Now = GXt_dtime2;
			AV20LoginTmpPar.gxTpr_Gamtokenstate = GXt_char1;
			// Session type 3 also stores the redirect URL scheme and tags the state with TWTOAU,
			// while any other type uses TWTSTD. In both cases the state is the six-character tag
			// followed by characters 1 to 24 of the token, so it holds at most 30 characters.
			if ( AV20LoginTmpPar.gxTpr_Sessiontype == 3 )
			{
				GXt_char1 = "";
				new gamgetredirect_urlscheme(context ).execute( out  GXt_char1) ;
				AV20LoginTmpPar.gxTpr_Redirect_urlscheme = GXt_char1;
				AV20LoginTmpPar.gxTpr_Gamtokenstate = "TWTOAU" + StringUtil.Substring( AV20LoginTmpPar.gxTpr_Gamtokenstate, 1, 24);
			}
			else
			{
				AV20LoginTmpPar.gxTpr_Gamtokenstate = "TWTSTD" + StringUtil.Substring( AV20LoginTmpPar.gxTpr_Gamtokenstate, 1, 24);
			}
			// The configured callback URL is first adjusted to the current virtual directory.
			// gamgenurlreturnfromextauth then rewrites that adjusted URL in place, using the
			// state, so the two calls must run in this order.
			AV25RedirURL = AV8AuthenticationType.gxTpr_Twitter.gxTpr_Callbackurl;
			new changeurltocurrentvirtualdir(context ).execute(  AV9CacheRepository, ref  AV25RedirURL) ;
			new gamgenurlreturnfromextauth(context ).execute(  AV20LoginTmpPar.gxTpr_Gamtokenstate, ref  AV25RedirURL) ;
			// Scope starts empty, so it ends up holding only the trimmed additional scope, or
			// stays empty when that setting is blank.
			AV27Scope = "";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV8AuthenticationType.gxTpr_Twitter.gxTpr_Additionalscope))) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27Scope)) )
				{
					AV27Scope += "+";
				}
				AV27Scope += StringUtil.Trim( AV8AuthenticationType.gxTpr_Twitter.gxTpr_Additionalscope);
			}
			// The consumer key, secret and trimmed callback URL are set before getrequesttoken.
			// The request token is fetched before getauthenticateurl, following the OAuth 1.0a
			// order of request token first, then user authorization.
			AV22OAuth.gxTpr_Consumerkey = AV8AuthenticationType.gxTpr_Twitter.gxTpr_Consumerkey;
			AV22OAuth.gxTpr_Consumersecret = AV8AuthenticationType.gxTpr_Twitter.gxTpr_Consumersecret;
			AV22OAuth.gxTpr_Callbackurl = StringUtil.Trim( AV25RedirURL);
			AV30Str = AV22OAuth.getrequesttoken();
			AV18IPServerURL = AV22OAuth.getauthenticateurl();
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&LoginTmpPar:" + AV20LoginTmpPar.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-&RedirURL...:" + AV25RedirURL);
				context.StatusMessage( "GAMTrace-&IPServerURL:" + AV18IPServerURL);
			}
			AV24RedirToURL = AV18IPServerURL;
		}

		protected void S121( )
		{
			/* 'RETURNFROMIP' Routine */
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==ReturnFromIP ++++++" );
				context.StatusMessage( "GAMTrace-Oauth_Token:" + AV15GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthtoken);
				context.StatusMessage( "GAMTrace-Oauth_Verifier:" + AV15GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthverifier);
			}
			// A new helper is built here, so nothing from the step 1 helper carries over; the
			// exchange uses only the consumer settings and the token and verifier received on
			// return.
			AV22OAuth = new SdtGXOAuthHelper(context);
			AV22OAuth.gxTpr_Consumerkey = AV8AuthenticationType.gxTpr_Twitter.gxTpr_Consumerkey;
			AV22OAuth.gxTpr_Consumersecret = AV8AuthenticationType.gxTpr_Twitter.gxTpr_Consumersecret;
			AV22OAuth.gxTpr_Oauthtoken = AV15GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthtoken;
			AV22OAuth.gxTpr_Oauthverifier = AV15GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthverifier;
			AV37GAMExternalAuthenticationOutputSDT.gxTpr_Access_token = AV22OAuth.getoauthaccesstoken();
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// Tracing records only whether the access token is empty, writing (hidden) instead
				// of its value.
				context.StatusMessage( "GAMTrace-Access_token:" + (String.IsNullOrEmpty(StringUtil.RTrim( AV37GAMExternalAuthenticationOutputSDT.gxTpr_Access_token)) ? "(empty)" : "(hidden)"));
			}
			// With isJava false, the profile is fetched by the direct HTTPS call in the else
			// branch rather than through getuserdata.
			AV19isJava = false;
			if ( AV19isJava )
			{
				AV26ResultHttpC = AV22OAuth.getuserdata();
				AV34twitterUser.FromJSonString(AV26ResultHttpC, null);
				/* Execute user subroutine: 'GETUSERINFO' */
				S131 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else
			{
				AV31StrCall = "https://api.twitter.com/" + AV8AuthenticationType.gxTpr_Twitter.gxTpr_Versionpath + "/account/verify_credentials.json";
				AV16HeaderOAtuh = AV22OAuth.getoauthapiheader("get", StringUtil.Trim( AV31StrCall), "");
				AV17httpClient.AddHeader("Authorization", AV16HeaderOAtuh);
				AV17httpClient.Secure = 1;
				AV17httpClient.Port = 443;
				AV17httpClient.Host = "api.twitter.com";
				AV17httpClient.BaseURL = "/";
				AV31StrCall = AV8AuthenticationType.gxTpr_Twitter.gxTpr_Versionpath + "/account/verify_credentials.json";
				AV17httpClient.Execute("GET", AV31StrCall);
				AV26ResultHttpC = (string)((object)AV17httpClient.ToString());
				if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-" + StringUtil.Trim( AV31StrCall) + "::" + StringUtil.Trim( AV26ResultHttpC));
				}
				// Only status 200 is parsed as a user profile; any other status is treated as an
				// error.
				if ( AV17httpClient.StatusCode == 200 )
				{
					AV34twitterUser.FromJSonString(AV26ResultHttpC, null);
					/* Execute user subroutine: 'GETUSERINFO' */
					S131 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
				else
				{
					// On failure the raw body is logged under the program name, then parsed as an
					// error list; only the first item is used, since GeneXus collections count
					// from 1.
					new gamgenerategenerallog(context ).execute(  AV44Pgmname,  "Twitter Error 1:" + StringUtil.Trim( AV26ResultHttpC)) ;
					AV32String = "";
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26ResultHttpC)) )
					{
						AV33twitterError.FromJSonString(AV26ResultHttpC, null);
						if ( AV33twitterError.gxTpr_Errors.Count > 0 )
						{
							// For a first error with message "Could not authenticate you" and code
							// 32, this gives "Could not authenticate you - Code:32"; Str formats
							// the code to four places and Trim drops the padding.
							AV32String = StringUtil.Format( context.GetMessage( "%1 - Code:%2", ""), StringUtil.Trim( ((SdtGAMtwitterErrorSDT)AV33twitterError.gxTpr_Errors.Item(1)).gxTpr_Message), StringUtil.Trim( StringUtil.Str( (decimal)(((SdtGAMtwitterErrorSDT)AV33twitterError.gxTpr_Errors.Item(1)).gxTpr_Code), 4, 0)), "", "", "", "", "", "", "");
						}
					}
					// The text for error code 97 comes from gxdomaingamerrormessages, filled with
					// the provider description and a detail. The detail is the parsed Twitter text
					// when there is one, otherwise the HTTP error code, description and status.
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 97;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV32String)) )
					{
						// The numbers here keep the padding from Str: an ErrCode of 1 appears as "
						// 1.00", and the status code is right-aligned in ten places.
						AV11Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription( context,AV11Error.gxTpr_Code), AV8AuthenticationType.gxTpr_Description, "HTTP "+StringUtil.Str( (decimal)(AV17httpClient.ErrCode), 10, 2)+"-"+StringUtil.Trim( AV17httpClient.ErrDescription)+" - StatusCode:"+StringUtil.Str( NumberUtil.Trunc( AV17httpClient.StatusCode, 0), 10, 0), "", "", "", "", "", "", "");
					}
					else
					{
						AV11Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription( context,AV11Error.gxTpr_Code), AV8AuthenticationType.gxTpr_Description, StringUtil.Trim( AV32String), "", "", "", "", "", "", "");
					}
					// Failure is reported only through the errors collection; the user object is
					// left as it was passed in.
					AV12Errors.Add(AV11Error, 0);
				}
			}
			// The redirect goes back to the login's FromURL on both success and failure, so
			// callers need to check the errors to tell the two apart.
			AV24RedirToURL = AV20LoginTmpPar.gxTpr_Fromurl;
		}

		protected void S131( )
		{
			/* 'GETUSERINFO' Routine */
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==GetUserInfo ++++++" );
			}
			// A screen name of "JaneDoe" becomes the user name "janedoe"; the external id is the
			// trimmed string form of the Twitter id.
			AV35User.gxTpr_Name = StringUtil.Trim( StringUtil.Lower( AV34twitterUser.gxTpr_Screen_name));
			AV35User.gxTpr_Externalid = StringUtil.Trim( AV34twitterUser.gxTpr_Id_str);
			AV14FullName = AV34twitterUser.gxTpr_Name;
			// gamdeterminateusernames receives the full display name and may update both the user
			// and the validity flags, which it gets by reference.
			new gamdeterminateusernames(context ).execute(  AV14FullName, ref  AV35User, ref  AV36ValidRequiredDataPar) ;
			AV36ValidRequiredDataPar.gxTpr_Hasemail = true;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34twitterUser.gxTpr_Email)) )
			{
				AV35User.gxTpr_Email = StringUtil.Trim( StringUtil.Lower( AV34twitterUser.gxTpr_Email));
			}
			else
			{
				AV35User.gxTpr_Email = StringUtil.Trim( StringUtil.Lower( AV34twitterUser.gxTpr_Screen_name)) + "@twitter.com";
			}
			// Birthday, gender, language and time zone are flagged true, while postcode and
			// country are flagged false at the end of the routine.
			AV36ValidRequiredDataPar.gxTpr_Hasbirthday = true;
			AV36ValidRequiredDataPar.gxTpr_Hasgender = true;
			AV35User.gxTpr_Urlprofile = "https://twitter.com/" + StringUtil.Trim( AV34twitterUser.gxTpr_Screen_name);
			AV35User.gxTpr_Urlimage = StringUtil.Trim( AV34twitterUser.gxTpr_Profile_image_url);
			AV36ValidRequiredDataPar.gxTpr_Haslanguage = true;
			GXt_char1 = "";
			// The Twitter language code is mapped by gamconvertexternallanguage; the time zone is
			// copied unchanged.
			new gamconvertexternallanguage(context ).execute(  AV34twitterUser.gxTpr_Lang, out  GXt_char1) ;
			AV35User.gxTpr_Language = GXt_char1;
			AV36ValidRequiredDataPar.gxTpr_Hastimezone = true;
			AV35User.gxTpr_Timezone = AV34twitterUser.gxTpr_Time_zone;
			AV36ValidRequiredDataPar.gxTpr_Haspostcode = false;
			AV36ValidRequiredDataPar.gxTpr_Hascountry = false;
		}

		protected void S141( )
		{
			/* 'FROMEXTERNALTOKEN' Routine */
			returnInSub = false;
			// Unlike step 3, the caller's values go into the helper's access token and verifier
			// slots. No token exchange is called, and the request header is signed with these
			// values directly.
			AV22OAuth = new SdtGXOAuthHelper(context);
			AV22OAuth.gxTpr_Consumerkey = AV8AuthenticationType.gxTpr_Twitter.gxTpr_Consumerkey;
			AV22OAuth.gxTpr_Consumersecret = AV8AuthenticationType.gxTpr_Twitter.gxTpr_Consumersecret;
			AV22OAuth.gxTpr_Accesstoken = AV39ExternalToken;
			AV22OAuth.gxTpr_Accessverifier = AV41ExternalVerifier;
			AV31StrCall = "https://api.twitter.com/" + AV8AuthenticationType.gxTpr_Twitter.gxTpr_Versionpath + "/account/verify_credentials.json";
			AV16HeaderOAtuh = AV22OAuth.getoauthapiheader("get", StringUtil.Trim( AV31StrCall), "");
			AV17httpClient.AddHeader("Authorization", AV16HeaderOAtuh);
			AV17httpClient.Secure = 1;
			AV17httpClient.Port = 443;
			AV17httpClient.Host = "api.twitter.com";
			AV17httpClient.BaseURL = "/";
			AV31StrCall = AV8AuthenticationType.gxTpr_Twitter.gxTpr_Versionpath + "/account/verify_credentials.json";
			AV17httpClient.Execute("GET", AV31StrCall);
			AV26ResultHttpC = (string)((object)AV17httpClient.ToString());
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-" + StringUtil.Trim( AV31StrCall) + "::" + StringUtil.Trim( AV26ResultHttpC));
			}
			if ( AV17httpClient.StatusCode == 200 )
			{
				AV34twitterUser.FromJSonString(AV26ResultHttpC, null);
			}
			else
			{
				// Unlike step 3, the body goes to a status message rather than the general log. A
				// parsed error gives, for example, "Could not authenticate you (Twitter:32)",
				// which becomes the whole message. Without one, the code 97 template receives the
				// HTTP detail as its first argument.
				context.StatusMessage( "GAMTrace-Twitter Error 1:" + StringUtil.Trim( AV26ResultHttpC));
				AV32String = "";
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26ResultHttpC)) )
				{
					AV33twitterError.FromJSonString(AV26ResultHttpC, null);
					if ( AV33twitterError.gxTpr_Errors.Count > 0 )
					{
						AV32String = StringUtil.Format( context.GetMessage( "%1 (Twitter:%2)", ""), StringUtil.Trim( ((SdtGAMtwitterErrorSDT)AV33twitterError.gxTpr_Errors.Item(1)).gxTpr_Message), StringUtil.Trim( StringUtil.Str( (decimal)(((SdtGAMtwitterErrorSDT)AV33twitterError.gxTpr_Errors.Item(1)).gxTpr_Code), 4, 0)), "", "", "", "", "", "", "");
					}
				}
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 97;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV32String)) )
				{
					AV11Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription( context,AV11Error.gxTpr_Code), "HTTP "+StringUtil.Str( (decimal)(AV17httpClient.ErrCode), 10, 2)+"-"+StringUtil.Trim( AV17httpClient.ErrDescription)+" - StatusCode:"+StringUtil.Str( NumberUtil.Trunc( AV17httpClient.StatusCode, 0), 10, 0), "", "", "", "", "", "", "", "");
				}
				else
				{
					AV11Error.gxTpr_Message = AV32String;
				}
				AV12Errors.Add(AV11Error, 0);
			}
			// Errors is created afresh for each run, so a zero count means this call's request
			// succeeded and the parsed profile can be mapped into the user.
			if ( AV12Errors.Count == 0 )
			{
				/* Execute user subroutine: 'GETUSERINFO' */
				S131 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
		}

		/// <summary>
		/// CloseOpenCursors has nothing to close. Connections are closed only for a main instance,
		/// then ExitApp ends the procedure.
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
		/// Resets every working field to empty values or new objects, so nothing carries over
		/// between runs of the same instance, and clears Gx_err. Pgmname is the name used when
		/// errors are logged.
		/// </summary>
		public override void initialize( )
		{
			AV24RedirToURL = "";
			AV37GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV21Now = (DateTime)(DateTime.MinValue);
			AV10ClientId = "";
			AV39ExternalToken = "";
			AV41ExternalVerifier = "";
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV25RedirURL = "";
			AV27Scope = "";
			AV22OAuth = new SdtGXOAuthHelper(context);
			AV30Str = "";
			AV18IPServerURL = "";
			AV26ResultHttpC = "";
			AV34twitterUser = new SdtGAMtwitterUserSDT(context);
			AV31StrCall = "";
			AV16HeaderOAtuh = "";
			AV17httpClient = new GxHttpClient( context);
			AV44Pgmname = "";
			AV32String = "";
			AV33twitterError = new SdtGAMtwitterErrorsSDT(context);
			AV11Error = new SdtErrorSDT(context);
			AV14FullName = "";
			GXt_char1 = "";
			AV44Pgmname = "GAMExternalAuthenticationTwitter";
			AV44Pgmname = "GAMExternalAuthenticationTwitter";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Chooses the routine: 1 starts the redirect, 3 handles the return from the provider, and
		/// 4 uses a supplied token; any other value does nothing.
		/// </summary>
		private short AV40GAMAuthenticationStep ;
		private string AV10ClientId ;
		private string AV41ExternalVerifier ;
		private string AV27Scope ;
		private string AV30Str ;
		private string AV26ResultHttpC ;
		private string AV31StrCall ;
		private string AV16HeaderOAtuh ;
		private string AV44Pgmname ;
		private string AV32String ;
		private string AV14FullName ;
		private string GXt_char1 ;
		private DateTime AV21Now ;
		private DateTime GXt_dtime2 ;
		private bool returnInSub ;
		private bool AV19isJava ;
		private string AV39ExternalToken ;
		private string AV24RedirToURL ;
		private string AV25RedirURL ;
		private string AV18IPServerURL ;
		private string aP8_RedirToURL ;
		/// <summary>
		/// Used by steps 3 and 4. It is recreated in initialize, so each run adds its Authorization
		/// header to a fresh client.
		/// </summary>
		private GxHttpClient AV17httpClient ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private GXBaseCollection<SdtErrorSDT> aP10_Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheRepository_Authentication AV8AuthenticationType ;
		private SdtErrorSDT AV11Error ;
		private SdtGAMExternalAuthenticatinInputSDT AV15GAMExternalAuthenticatinInputSDT ;
		private SdtGAMExternalAuthenticationOutputSDT AV37GAMExternalAuthenticationOutputSDT ;
		private SdtLoginTmpParSDT AV20LoginTmpPar ;
		/// <summary>
		/// Step 1 uses the helper created in initialize, while steps 3 and 4 replace it with a new
		/// one.
		/// </summary>
		private SdtGXOAuthHelper AV22OAuth ;
		private SdtSessionSDT AV28Session ;
		private SdtUserSDT AV35User ;
		private SdtGAMtwitterErrorsSDT AV33twitterError ;
		private SdtGAMtwitterUserSDT AV34twitterUser ;
		private SdtValidRequiredDataParSDT AV36ValidRequiredDataPar ;
		private SdtLoginTmpParSDT aP3_LoginTmpPar ;
		private SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ;
		private SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ;
		private SdtUserSDT aP6_User ;
		private SdtSessionSDT aP7_Session ;
		private SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ;
	}

}

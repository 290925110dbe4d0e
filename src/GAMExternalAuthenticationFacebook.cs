/*
 * Implements the Facebook leg of an external OAuth login, running one of three steps chosen by the
 * caller's step number. Step 1 builds the Facebook authorize URL with a prefixed state token and
 * the requested scopes, and returns it as the redirect. Step 3 trades the returned authorization
 * code for an access token at graph.facebook.com and then fetches the profile. Step 4 fetches the
 * profile directly with a token the caller supplies. The profile fetch fills the caller's user
 * record and the flags saying which required data were found, while redirect, output and errors
 * come back through out parameters; with tracing on, inputs and results are echoed as status
 * messages with secrets masked.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.Security.API {
   /// <summary>
   /// Procedure object whose private fields carry all state between execute and the step
   /// subroutines, so one instance should serve one call at a time.
   /// </summary>
   public class gamexternalauthenticationfacebook : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: owns a fresh context and loads data stores, and IsMain = true
      /// makes cleanup close the context's connections.
      /// </summary>
      public gamexternalauthenticationfacebook( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested constructor: shares the caller's context, and IsMain = false leaves the connections
      /// open for the caller.
      /// </summary>
      public gamexternalauthenticationfacebook( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the parameters into fields, resets the output fields, runs the step logic, then
      /// copies the ref and out fields back. The ref objects are the caller's own instances, so
      /// changes to their properties reach the caller even before the copy-back.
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
         this.AV35GAMAuthenticationStep = aP0_GAMAuthenticationStep;
         this.AV9CacheRepository = aP1_CacheRepository;
         this.AV8AuthenticationType = aP2_AuthenticationType;
         this.AV21LoginTmpPar = aP3_LoginTmpPar;
         this.AV17GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
         this.AV33ValidRequiredDataPar = aP5_ValidRequiredDataPar;
         this.AV32User = aP6_User;
         this.AV28Session = aP7_Session;
         // Outputs start empty so that a step that does nothing returns an empty redirect, an
         // empty output object and no errors.
         this.AV24RedirToURL = "" ;
         this.AV34GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         executePrivate();
         aP3_LoginTmpPar=this.AV21LoginTmpPar;
         aP4_GAMExternalAuthenticatinInputSDT=this.AV17GAMExternalAuthenticatinInputSDT;
         aP5_ValidRequiredDataPar=this.AV33ValidRequiredDataPar;
         aP6_User=this.AV32User;
         aP7_Session=this.AV28Session;
         aP8_RedirToURL=this.AV24RedirToURL;
         aP9_GAMExternalAuthenticationOutputSDT=this.AV34GAMExternalAuthenticationOutputSDT;
         aP10_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Same as execute but hands the error collection back as the return value instead of an out
      /// parameter.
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
         return AV13Errors ;
      }

      /// <summary>
      /// Runs the step logic on a separate new instance through Submit, with the parameters copied
      /// onto that instance first.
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
         gamexternalauthenticationfacebook objgamexternalauthenticationfacebook;
         objgamexternalauthenticationfacebook = new gamexternalauthenticationfacebook();
         objgamexternalauthenticationfacebook.AV35GAMAuthenticationStep = aP0_GAMAuthenticationStep;
         objgamexternalauthenticationfacebook.AV9CacheRepository = aP1_CacheRepository;
         objgamexternalauthenticationfacebook.AV8AuthenticationType = aP2_AuthenticationType;
         objgamexternalauthenticationfacebook.AV21LoginTmpPar = aP3_LoginTmpPar;
         objgamexternalauthenticationfacebook.AV17GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
         objgamexternalauthenticationfacebook.AV33ValidRequiredDataPar = aP5_ValidRequiredDataPar;
         objgamexternalauthenticationfacebook.AV32User = aP6_User;
         objgamexternalauthenticationfacebook.AV28Session = aP7_Session;
         objgamexternalauthenticationfacebook.AV24RedirToURL = "" ;
         objgamexternalauthenticationfacebook.AV34GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
         objgamexternalauthenticationfacebook.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // Gives the new instance's own context the submitting context's configuration before
         // initialize and the run.
         objgamexternalauthenticationfacebook.context.SetSubmitInitialConfig(context);
         objgamexternalauthenticationfacebook.initialize();
         Submit( executePrivateCatch,objgamexternalauthenticationfacebook);
         aP3_LoginTmpPar=objgamexternalauthenticationfacebook.AV21LoginTmpPar;
         aP4_GAMExternalAuthenticatinInputSDT=objgamexternalauthenticationfacebook.AV17GAMExternalAuthenticatinInputSDT;
         aP5_ValidRequiredDataPar=objgamexternalauthenticationfacebook.AV33ValidRequiredDataPar;
         aP6_User=objgamexternalauthenticationfacebook.AV32User;
         aP7_Session=objgamexternalauthenticationfacebook.AV28Session;
         aP8_RedirToURL=this.AV24RedirToURL;
         aP9_GAMExternalAuthenticationOutputSDT=this.AV34GAMExternalAuthenticationOutputSDT;
         aP10_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Entry point for Submit: runs the step logic, writes any exception to the event log, and
      /// rethrows it unchanged.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamexternalauthenticationfacebook)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Dispatches on the step number: 1 goes to the identity provider, 3 handles the return from
      /// it, 4 reads the user with a supplied token. Any other value runs no branch and only the
      /// trace and cleanup happen.
      /// </summary>
      void executePrivate( )
      {
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMExternalAuthenticationFacebook ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV35GAMAuthenticationStep), 4, 0)) ;
            // The client secret is replaced by *** in the traced JSON of the repository and
            // authentication settings, so it does not appear in status messages.
            context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.StrReplace( AV9CacheRepository.ToJSonString(false, true), StringUtil.Trim( AV8AuthenticationType.gxTpr_Facebook.gxTpr_Clientsecret), "***")) ;
            context.StatusMessage( "GAMTrace-Parm3:"+StringUtil.StrReplace( AV8AuthenticationType.ToJSonString(false, true), StringUtil.Trim( AV8AuthenticationType.gxTpr_Facebook.gxTpr_Clientsecret), "***")) ;
            context.StatusMessage( "GAMTrace-Parm4:"+AV21LoginTmpPar.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-Parm5:"+AV17GAMExternalAuthenticatinInputSDT.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-Parm6:"+AV33ValidRequiredDataPar.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-Parm7:"+AV32User.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-Parm8:"+AV28Session.ToJSonString(false, true)) ;
         }
         // Client id is read once here because both step 1 (authorize URL) and step 3 (token
         // request) use it.
         AV10ClientId = AV8AuthenticationType.gxTpr_Facebook.gxTpr_Clientid;
         AV22Now = DateTimeUtil.Now( context);
         if ( ( AV35GAMAuthenticationStep == 1 ) )
         {
            S111 ();
            if (returnInSub) {cleanup();return;}
         }
         else if ( ( AV35GAMAuthenticationStep == 3 ) )
         {
            S121 ();
            if (returnInSub) {cleanup();return;}
         }
         else if ( ( AV35GAMAuthenticationStep == 4 ) )
         {
            // Step 4 skips the code exchange: the OAuth token given in the input becomes the token
            // for the profile request.
            AV36ExternalToken = AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthtoken;
            S131 ();
            if (returnInSub) {cleanup();return;}
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMExternalAuthenticationOutput:"+AV34GAMExternalAuthenticationOutputSDT.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-Redirect:"+AV24RedirToURL) ;
            context.StatusMessage( "GAMTrace-&Errors.:"+AV13Errors.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-==++-GAMExternalAuthenticationFacebook ====== END !!!") ;
         }
         cleanup();
      }

      /// <summary>
      /// Step 1: builds the Facebook authorize URL and places it in the redirect output, and
      /// records the state token in the login parameters so it can be checked when Facebook calls
      /// back.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==GoToIP ++++++") ;
         }
         GXt_char1 = "" ;
         GXt_dtime2 = AV22Now;
         // Asks for a 32-character token based on the current time; the time may be updated
         // through the ref argument and is written back to AV22Now.
         new gamgeneratetoken(context ).execute( AV9CacheRepository, 32, ref  GXt_dtime2, out  GXt_char1) ;
         AV22Now = GXt_dtime2;
         AV21LoginTmpPar.gxTpr_Gamtokenstate = GXt_char1;
         // Session type 3 also records the redirect URL scheme. The state gets a six-character
         // prefix marking the flow, FBKOAU for type 3 and FBKSTD otherwise, followed by 24
         // characters of the generated token starting at position 1, for 30 characters in all.
         if ( AV21LoginTmpPar.gxTpr_Sessiontype == 3 )
         {
            GXt_char1 = "" ;
            new gamgetredirect_urlscheme(context ).execute( out  GXt_char1) ;
            AV21LoginTmpPar.gxTpr_Redirect_urlscheme = GXt_char1;
            AV21LoginTmpPar.gxTpr_Gamtokenstate = "FBKOAU" + StringUtil.Substring( AV21LoginTmpPar.gxTpr_Gamtokenstate, 1, 24);
         }
         else
         {
            AV21LoginTmpPar.gxTpr_Gamtokenstate = "FBKSTD" + StringUtil.Substring( AV21LoginTmpPar.gxTpr_Gamtokenstate, 1, 24);
         }
         // The callback URL is the configured site URL, adjusted to the current virtual directory
         // and then to the return-from-external-auth address; step 3 rebuilds it the same way,
         // because the token request must send a redirect_uri that matches the one used here.
         AV25RedirURL = AV8AuthenticationType.gxTpr_Facebook.gxTpr_Siteurl;
         new changeurltocurrentvirtualdir(context ).execute( AV9CacheRepository, ref  AV25RedirURL) ;
         new gamgenurlreturnfromextauth(context ).execute( "", ref  AV25RedirURL) ;
         // Scopes are joined with "+" and a separator is added only when something precedes it.
         // Example: email and gender required, birthday not, additional scope "public_profile"
         // gives "email+user_gender+public_profile"; with nothing required and no additional scope
         // the scope stays empty.
         AV27Scope = "";
         if ( AV9CacheRepository.gxTpr_Requiredemail )
         {
            AV27Scope = "email";
         }
         if ( AV9CacheRepository.gxTpr_Requiredbirthday )
         {
            if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV27Scope)) )
            {
               AV27Scope += "+";
            }
            AV27Scope += "user_birthday";
         }
         if ( AV9CacheRepository.gxTpr_Requiredgender )
         {
            if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV27Scope)) )
            {
               AV27Scope += "+";
            }
            AV27Scope += "user_gender";
         }
         if ( !string.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV8AuthenticationType.gxTpr_Facebook.gxTpr_Additionalscope))) )
         {
            if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV27Scope)) )
            {
               AV27Scope += "+";
            }
            AV27Scope += StringUtil.Trim( AV8AuthenticationType.gxTpr_Facebook.gxTpr_Additionalscope);
         }
         // Placeholders %1 to %5 take the version path, client id, callback URL, state and scope
         // in that order; the values are inserted as they are, without URL encoding here.
         AV20IPServerURL = StringUtil.Format( "https://graph.facebook.com/%1/oauth/authorize?client_id=%2&redirect_uri=%3&state=%4&scope=%5", AV8AuthenticationType.gxTpr_Facebook.gxTpr_Versionpath, AV10ClientId, AV25RedirURL, AV21LoginTmpPar.gxTpr_Gamtokenstate, AV27Scope, "", "", "", "");
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&LoginTmpPar:"+AV21LoginTmpPar.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-&RedirURL...:"+AV25RedirURL) ;
            context.StatusMessage( "GAMTrace-&IPServerURL:"+AV20IPServerURL) ;
         }
         // Session type 3 asks Facebook for the touch display, and this is appended after the URL
         // was traced, so the trace lacks it.
         if ( AV21LoginTmpPar.gxTpr_Sessiontype == 3 )
         {
            AV20IPServerURL += "&display=touch";
         }
         AV24RedirToURL = AV20IPServerURL;
      }

      /// <summary>
      /// Step 3: exchanges the authorization code from the input for an access token and, on
      /// success, reads the user profile with it. The redirect is always set to the login's
      /// from-URL at the end, whether the exchange succeeded or failed.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ReturnFromIP ++++++") ;
         }
         AV25RedirURL = AV8AuthenticationType.gxTpr_Facebook.gxTpr_Siteurl;
         new changeurltocurrentvirtualdir(context ).execute( AV9CacheRepository, ref  AV25RedirURL) ;
         new gamgenurlreturnfromextauth(context ).execute( "", ref  AV25RedirURL) ;
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&RedirURL:"+AV25RedirURL) ;
         }
         AV18Host = "graph.facebook.com";
         // Relative token request path with client id, callback URL, trimmed client secret and the
         // received code as query parameters; the host and base URL below make it an HTTPS GET to
         // graph.facebook.com.
         AV30StrCall = AV8AuthenticationType.gxTpr_Facebook.gxTpr_Versionpath + "/oauth/access_token?client_id=" + AV10ClientId + "&redirect_uri=" + AV25RedirURL + "&client_secret=" + StringUtil.Trim( AV8AuthenticationType.gxTpr_Facebook.gxTpr_Clientsecret) + "&code=" + AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode;
         AV19httpClient.Secure = 1;
         AV19httpClient.Port = 443;
         AV19httpClient.Host = AV18Host;
         AV19httpClient.BaseURL = "/";
         AV19httpClient.Execute("GET", AV30StrCall);
         // The client's ToString yields the response body, which is both traced and parsed below.
         AV26ResultHttpC = ((Object)(AV19httpClient)).ToString();
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            // Only the client_secret parameter is masked in the traced URL; the code and the
            // response body are written as received.
            context.StatusMessage( "GAMTrace-Facebook Token URL:"+StringUtil.Trim( AV18Host) + "/" + StringUtil.Trim( StringUtil.StrReplace( AV30StrCall, "&client_secret=" + StringUtil.Trim( AV8AuthenticationType.gxTpr_Facebook.gxTpr_Clientsecret), "&client_secret=***")) + "::" + StringUtil.Trim( AV26ResultHttpC)) ;
         }
         // Only status 200 counts as success; any other status, including other 2xx codes, goes to
         // the error branch.
         if ( AV19httpClient.StatusCode == 200 )
         {
            AV15facebookToken.FromJSonString(AV26ResultHttpC, null);
            // A 200 response without an access_token adds error 129 instead, formatted with the
            // authentication type's description, and no profile request is made.
            if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV15facebookToken.gxTpr_Access_token)) )
            {
               AV34GAMExternalAuthenticationOutputSDT.gxTpr_Access_token = AV15facebookToken.gxTpr_Access_token;
               // The token is placed in the output SDT and also becomes the external token that
               // S131 uses for the profile call.
               AV36ExternalToken = AV34GAMExternalAuthenticationOutputSDT.gxTpr_Access_token;
               S131 ();
               if (returnInSub) return;
            }
            else
            {
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 129;
               AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code)), AV8AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
               AV13Errors.Add(AV12Error, 0);
            }
         }
         else
         {
            // Error branch: logs the raw body, then tries to read Facebook's error JSON. When the
            // body is not empty, the message becomes "<message> - Code:<type>"; when it is empty,
            // the message falls back to the HTTP error code, description and status. Example:
            // status 400 with an empty body gives a text ending in " - StatusCode:400".
            new gamgenerategenerallog(context ).execute( AV39Pgmname, "Facebook Error 1:"+StringUtil.Trim( AV26ResultHttpC)) ;
            AV31String = "";
            if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV26ResultHttpC)) )
            {
               AV14facebookError.FromJSonString(AV26ResultHttpC, null);
               AV31String = StringUtil.Format( context.GetMessage( "%1 - Code:%2", ""), StringUtil.Trim( AV14facebookError.gxTpr_Error.gxTpr_Message), StringUtil.Trim( AV14facebookError.gxTpr_Error.gxTpr_Type), "", "", "", "", "", "", "");
            }
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 91;
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV31String)) )
            {
               AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code)), AV8AuthenticationType.gxTpr_Description, "HTTP " + StringUtil.Str( (decimal)(AV19httpClient.ErrCode), 10, 2) + "-" + StringUtil.Trim( AV19httpClient.ErrDescription) + " - StatusCode:" + StringUtil.Trim( StringUtil.Str( NumberUtil.Trunc( (decimal)(AV19httpClient.StatusCode), 0), 10, 0)), "", "", "", "", "", "", "");
            }
            else
            {
               AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code)), AV8AuthenticationType.gxTpr_Description, StringUtil.Trim( AV31String), "", "", "", "", "", "", "");
            }
            AV13Errors.Add(AV12Error, 0);
         }
         AV24RedirToURL = AV21LoginTmpPar.gxTpr_Fromurl;
      }

      /// <summary>
      /// Reads the user's profile from the Graph API with the external token and maps it onto the
      /// user record and the required-data flags; on failure it adds error 91 and leaves the user
      /// untouched.
      /// </summary>
      protected void S131( )
      {
         returnInSub = false;
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==GetUserIP ++++++") ;
         }
         // A fresh client is created so this request does not reuse the client already used by the
         // token exchange in step 3.
         AV19httpClient = new GxHttpClient( context);
         AV18Host = "graph.facebook.com";
         AV30StrCall = "me?fields=id,email,first_name,last_name,birthday,gender,link,locale,timezone,verified,updated_time,picture&access_token=" + AV36ExternalToken;
         // When a client secret is configured, appsecret_proof is added; with a blank secret the
         // request is sent without it.
         if ( !string.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV8AuthenticationType.gxTpr_Facebook.gxTpr_Clientsecret))) )
         {
            AV30StrCall += "&appsecret_proof=" + AppSecretProof( AV36ExternalToken, StringUtil.Trim( AV8AuthenticationType.gxTpr_Facebook.gxTpr_Clientsecret));
         }
         AV19httpClient.Secure = 1;
         AV19httpClient.Port = 443;
         AV19httpClient.Host = AV18Host;
         AV19httpClient.BaseURL = "/";
         AV19httpClient.Execute("GET", AV30StrCall);
         AV26ResultHttpC = ((Object)(AV19httpClient)).ToString();
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            // The access token is masked in the traced URL, but the full profile response is
            // traced as received.
            context.StatusMessage( "GAMTrace-Facebook User URL:"+StringUtil.Trim( AV18Host) + "/" + StringUtil.Trim( StringUtil.StrReplace( AV30StrCall, "access_token=" + AV36ExternalToken, "access_token=***"))) ;
            context.StatusMessage( "GAMTrace-Facebook User Response:"+StringUtil.Trim( AV26ResultHttpC)) ;
         }
         if ( AV19httpClient.StatusCode == 200 )
         {
            AV16facebookUser.FromJSonString(AV26ResultHttpC, null);
            // The lower-cased Facebook id serves as the user name, and the trimmed id as it came
            // is kept as the external id.
            AV32User.gxTpr_Name = StringUtil.Trim( StringUtil.Lower( AV16facebookUser.gxTpr_Id));
            AV32User.gxTpr_Externalid = StringUtil.Trim( AV16facebookUser.gxTpr_Id);
            // Email, first and last name, gender, language and timezone are flagged as present on
            // every successful response, even when Facebook leaves a field empty; birthday is
            // flagged only when a value came back, and post code and country never are.
            AV33ValidRequiredDataPar.gxTpr_Hasemail = true;
            if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV16facebookUser.gxTpr_Email)) )
            {
               AV32User.gxTpr_Email = StringUtil.Trim( StringUtil.Lower( AV16facebookUser.gxTpr_Email));
            }
            else
            {
               AV32User.gxTpr_Email = StringUtil.Trim( StringUtil.Lower( AV16facebookUser.gxTpr_Id)) + "@facebook.com";
            }
            AV33ValidRequiredDataPar.gxTpr_Hasfirstname = true;
            AV32User.gxTpr_Firstname = AV16facebookUser.gxTpr_First_name;
            AV33ValidRequiredDataPar.gxTpr_Haslastname = true;
            AV32User.gxTpr_Lastname = AV16facebookUser.gxTpr_Last_name;
            AV33ValidRequiredDataPar.gxTpr_Hasbirthday = false;
            if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV16facebookUser.gxTpr_Birthday)) )
            {
               AV33ValidRequiredDataPar.gxTpr_Hasbirthday = true;
               // Rebuilds the birthday from fixed positions: 2 characters at 1, 2 at 4 and 4 at 7.
               // Example: "08/15/1990" gives "08" + "/" + "15" + "/" + "1990". A shorter value
               // such as year-less "08/15" yields an incomplete date string.
               AV11DateStr = StringUtil.Substring( AV16facebookUser.gxTpr_Birthday, 1, 2) + "/" + StringUtil.Substring( AV16facebookUser.gxTpr_Birthday, 4, 2) + "/" + StringUtil.Substring( AV16facebookUser.gxTpr_Birthday, 7, 4);
               AV32User.gxTpr_Birthday = context.localUtil.CToD( AV11DateStr, 6);
            }
            AV33ValidRequiredDataPar.gxTpr_Hasgender = true;
            // Gender is matched after trimming and lower-casing, so " Male" and "hombre" both give
            // "M", "female" and "mujer" give "F", and anything else, including an empty value,
            // gives "N".
            if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV16facebookUser.gxTpr_Gender)), "hombre") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV16facebookUser.gxTpr_Gender)), "male") == 0 ) )
            {
               AV32User.gxTpr_Gender = "M";
            }
            else if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV16facebookUser.gxTpr_Gender)), "mujer") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV16facebookUser.gxTpr_Gender)), "female") == 0 ) )
            {
               AV32User.gxTpr_Gender = "F";
            }
            else
            {
               AV32User.gxTpr_Gender = "N";
            }
            AV32User.gxTpr_Urlprofile = StringUtil.Trim( AV16facebookUser.gxTpr_Link);
            // Profile picture URL comes from the nested picture.data.url object of the response.
            AV32User.gxTpr_Urlimage = StringUtil.Trim( AV16facebookUser.gxTpr_Picture.gxTpr_Data.gxTpr_Url);
            AV33ValidRequiredDataPar.gxTpr_Haslanguage = true;
            GXt_char1 = "" ;
            // Facebook's locale string is converted to the application's language code by a
            // separate procedure.
            new gamconvertexternallanguage(context ).execute( AV16facebookUser.gxTpr_Locale, out  GXt_char1) ;
            AV32User.gxTpr_Language = GXt_char1;
            AV33ValidRequiredDataPar.gxTpr_Hastimezone = true;
            // Numeric timezone offset is formatted to width 4 with no decimals, then trimmed: -3
            // gives "-3".
            AV32User.gxTpr_Timezone = StringUtil.Trim( StringUtil.Str( (decimal)(AV16facebookUser.gxTpr_Timezone), 4, 0));
            AV33ValidRequiredDataPar.gxTpr_Haspostcode = false;
            AV33ValidRequiredDataPar.gxTpr_Hascountry = false;
         }
         else
         {
            // Same error handling as the token request in S121, logged as "Facebook Error 2".
            new gamgenerategenerallog(context ).execute( AV39Pgmname, "Facebook Error 2:"+StringUtil.Trim( AV26ResultHttpC)) ;
            AV31String = "";
            if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV26ResultHttpC)) )
            {
               AV14facebookError.FromJSonString(AV26ResultHttpC, null);
               AV31String = StringUtil.Format( context.GetMessage( "%1 - Code:%2", ""), StringUtil.Trim( AV14facebookError.gxTpr_Error.gxTpr_Message), StringUtil.Trim( AV14facebookError.gxTpr_Error.gxTpr_Type), "", "", "", "", "", "", "");
            }
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 91;
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV31String)) )
            {
               AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code)), AV8AuthenticationType.gxTpr_Description, "HTTP " + StringUtil.Str( (decimal)(AV19httpClient.ErrCode), 10, 2) + "-" + StringUtil.Trim( AV19httpClient.ErrDescription) + " - StatusCode:" + StringUtil.Trim( StringUtil.Str( NumberUtil.Trunc( (decimal)(AV19httpClient.StatusCode), 0), 10, 0)), "", "", "", "", "", "", "");
            }
            else
            {
               AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code)), AV8AuthenticationType.gxTpr_Description, AV31String, "", "", "", "", "", "", "");
            }
            AV13Errors.Add(AV12Error, 0);
         }
      }

      /// <summary>
      /// Computes the appsecret_proof: HMAC-SHA256 of the UTF-8 token, keyed by the UTF-8 client
      /// secret, returned as lowercase hex with no separators. BitConverter yields "AB-01" for
      /// bytes 0xAB, 0x01, which becomes "ab01"; a null token is hashed as an empty string.
      /// </summary>
      private static string AppSecretProof( string accessToken ,
                                            string clientSecret )
      {
         using ( System.Security.Cryptography.HMACSHA256 hmac = new System.Security.Cryptography.HMACSHA256( System.Text.Encoding.UTF8.GetBytes( clientSecret)) )
         {
            return BitConverter.ToString( hmac.ComputeHash( System.Text.Encoding.UTF8.GetBytes( accessToken ?? ""))).Replace( "-", "").ToLowerInvariant();
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context, then ends the
      /// program run.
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
      /// Resets every working field and creates fresh SDTs and a fresh HTTP client, so no state
      /// from earlier use carries into a new run.
      /// </summary>
      public override void initialize( )
      {
         AV24RedirToURL = "";
         AV34GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context);
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10ClientId = "";
         AV22Now = (DateTime)(DateTime.MinValue);
         AV36ExternalToken = "";
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV25RedirURL = "";
         AV27Scope = "";
         AV20IPServerURL = "";
         AV18Host = "";
         AV30StrCall = "";
         AV19httpClient = new GxHttpClient( context);
         AV26ResultHttpC = "";
         AV15facebookToken = new SdtGAMfacebookTokenSDT(context);
         AV12Error = new SdtErrorSDT(context);
         AV39Pgmname = "";
         AV31String = "";
         AV14facebookError = new SdtGAMfacebookErrorSDT(context);
         AV16facebookUser = new SdtGAMfacebookUserSDT(context);
         AV11DateStr = "";
         GXt_char1 = "";
         /* GeneXus formulas. */
         AV39Pgmname = "GAMExternalAuthenticationFacebook";
         // Clears the context's error indicator before the procedure runs.
         context.Gx_err = 0;
         AV39Pgmname = "GAMExternalAuthenticationFacebook";
      }

      /// <summary>
      /// Step number given by the caller; only 1, 3 and 4 select a branch.
      /// </summary>
      private short AV35GAMAuthenticationStep ;
      private string AV10ClientId ;
      private string AV27Scope ;
      private string AV18Host ;
      private string AV30StrCall ;
      private string AV26ResultHttpC ;
      private string AV39Pgmname ;
      private string AV31String ;
      private string AV11DateStr ;
      /// <summary>
      /// Temporary for string out arguments of called procedures, reused across several calls.
      /// </summary>
      private string GXt_char1 ;
      private DateTime AV22Now ;
      /// <summary>
      /// Temporary for the ref date-time argument of the token generator.
      /// </summary>
      private DateTime GXt_dtime2 ;
      /// <summary>
      /// Checked after each step subroutine to decide whether to stop early; each subroutine resets
      /// it to false on entry.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Access token used by S131, taken from the step 4 input or from the step 3 exchange.
      /// </summary>
      private string AV36ExternalToken ;
      /// <summary>
      /// Redirect returned to the caller: the authorize URL in step 1, the login's from-URL in step
      /// 3.
      /// </summary>
      private string AV24RedirToURL ;
      private string AV25RedirURL ;
      private string AV20IPServerURL ;
      private GXBaseCollection<SdtErrorSDT> aP10_Errors ;
      /// <summary>
      /// HTTP client shared by the token request in S121 and, after being replaced, the profile
      /// request in S131.
      /// </summary>
      private GxHttpClient AV19httpClient ;
      /// <summary>
      /// Errors collected during the run; each failure adds one SdtErrorSDT.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheRepository_Authentication AV8AuthenticationType ;
      private SdtErrorSDT AV12Error ;
      private SdtGAMfacebookErrorSDT AV14facebookError ;
      private SdtGAMfacebookTokenSDT AV15facebookToken ;
      private SdtGAMfacebookUserSDT AV16facebookUser ;
      private SdtGAMExternalAuthenticatinInputSDT AV17GAMExternalAuthenticatinInputSDT ;
      private SdtGAMExternalAuthenticationOutputSDT AV34GAMExternalAuthenticationOutputSDT ;
      private SdtLoginTmpParSDT AV21LoginTmpPar ;
      private SdtSessionSDT AV28Session ;
      private SdtUserSDT AV32User ;
      private SdtValidRequiredDataParSDT AV33ValidRequiredDataPar ;
      private SdtLoginTmpParSDT aP3_LoginTmpPar ;
      private SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ;
      private SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ;
      private SdtUserSDT aP6_User ;
      private SdtSessionSDT aP7_Session ;
      private string aP8_RedirToURL ;
      private SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ;
   }

}

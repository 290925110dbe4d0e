using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Client;
namespace GeneXus.Security.API
{
   using System.Security.Cryptography;
   using System.Net;
   using System.Web;
   /// <summary>
   /// GeneXus.Security.API.GAMExternalAuthenticationGAMRemoteRest
   /// </summary>
   public class gamexternalauthenticationgamremoterest : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context, loads its data stores and marks the
      /// instance as main, so cleanup closes the connections this context opened. executeSubmit
      /// uses this form for the instance it hands to Submit.
      /// </summary>
      public gamexternalauthenticationgamremoterest( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false );
      }

      /// <summary>
      /// Constructor for calls from another program: reuses the caller's context and leaves IsMain
      /// false, so cleanup leaves that context's connections open.
      /// </summary>
      public gamexternalauthenticationgamremoterest( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      /// <summary>
      /// Synchronous entry point. Parameters 0 to 2 are only read; 3 to 7 are by reference and may
      /// come back changed or replaced by the step that runs; 8 to 10 start empty. The cache
      /// repository and authentication type must be non-null, because tracing and every step read
      /// members from them directly.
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
         this.AV15GAMAuthenticationStep = aP0_GAMAuthenticationStep;
         this.AV10CacheRepository = aP1_CacheRepository;
         this.AV9AuthenticationType = aP2_AuthenticationType;
         this.AV24LoginTmpPar = aP3_LoginTmpPar;
         this.AV16GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
         this.AV36ValidRequiredDataPar = aP5_ValidRequiredDataPar;
         this.AV35User = aP6_User;
         this.AV30Session = aP7_Session;
         this.AV27RedirToURL = "" ;
         this.AV17GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize runs after the copies above and assigns new output objects and a new HTTP
         // client, so the redirect URL, output SDT and error collection set just above are
         // replaced. It must run before executePrivate because S151 and S161 post with the client
         // it creates.
         initialize();
         executePrivate();
         // Values are written back from the fields after the run, so objects a subroutine
         // replaced, such as the user from a user-info conversion or everything gamremotelogout
         // returns, reach the caller, not only changes made in place.
         aP3_LoginTmpPar=this.AV24LoginTmpPar;
         aP4_GAMExternalAuthenticatinInputSDT=this.AV16GAMExternalAuthenticatinInputSDT;
         aP5_ValidRequiredDataPar=this.AV36ValidRequiredDataPar;
         aP6_User=this.AV35User;
         aP7_Session=this.AV30Session;
         aP8_RedirToURL=this.AV27RedirToURL;
         aP9_GAMExternalAuthenticationOutputSDT=this.AV17GAMExternalAuthenticationOutputSDT;
         aP10_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Same run as execute, but the error collection that execute produced is returned instead of
      /// being passed out.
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
      /// Runs the step on a separate instance through Submit. That instance gets its own context
      /// from the parameterless constructor, configured from this one by SetSubmitInitialConfig,
      /// and its output objects are created before initialize runs on it.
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
         gamexternalauthenticationgamremoterest objgamexternalauthenticationgamremoterest;
         objgamexternalauthenticationgamremoterest = new gamexternalauthenticationgamremoterest();
         objgamexternalauthenticationgamremoterest.AV15GAMAuthenticationStep = aP0_GAMAuthenticationStep;
         objgamexternalauthenticationgamremoterest.AV10CacheRepository = aP1_CacheRepository;
         objgamexternalauthenticationgamremoterest.AV9AuthenticationType = aP2_AuthenticationType;
         objgamexternalauthenticationgamremoterest.AV24LoginTmpPar = aP3_LoginTmpPar;
         objgamexternalauthenticationgamremoterest.AV16GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
         objgamexternalauthenticationgamremoterest.AV36ValidRequiredDataPar = aP5_ValidRequiredDataPar;
         objgamexternalauthenticationgamremoterest.AV35User = aP6_User;
         objgamexternalauthenticationgamremoterest.AV30Session = aP7_Session;
         objgamexternalauthenticationgamremoterest.AV27RedirToURL = "" ;
         objgamexternalauthenticationgamremoterest.AV17GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
         objgamexternalauthenticationgamremoterest.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         objgamexternalauthenticationgamremoterest.context.SetSubmitInitialConfig(context);
         objgamexternalauthenticationgamremoterest.initialize();
         // executePrivateCatch receives the new instance as its state argument and runs the step
         // against that instance's fields, not this one's.
         Submit( executePrivateCatch,objgamexternalauthenticationgamremoterest);
         // The by-reference values are read back from the submitted instance, so the caller keeps
         // its own; the out values come from this instance and reflect this object's state, not the
         // result of the submitted run.
         aP3_LoginTmpPar=objgamexternalauthenticationgamremoterest.AV24LoginTmpPar;
         aP4_GAMExternalAuthenticatinInputSDT=objgamexternalauthenticationgamremoterest.AV16GAMExternalAuthenticatinInputSDT;
         aP5_ValidRequiredDataPar=objgamexternalauthenticationgamremoterest.AV36ValidRequiredDataPar;
         aP6_User=objgamexternalauthenticationgamremoterest.AV35User;
         aP7_Session=objgamexternalauthenticationgamremoterest.AV30Session;
         aP8_RedirToURL=this.AV27RedirToURL;
         aP9_GAMExternalAuthenticationOutputSDT=this.AV17GAMExternalAuthenticationOutputSDT;
         aP10_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Callback used by Submit: any exception from the step is written to the event log under a
      /// fixed source label and rethrown with a bare throw, which keeps the original stack trace.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamexternalauthenticationgamremoterest)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Dispatch on the step number: 2 runs S111, 5 runs S151, 6 runs S161 and 9 runs S171. Any
      /// other value sends no request and leaves the outputs as initialize created them. cleanup
      /// runs on every exit path.
      /// </summary>
      void executePrivate( )
      {
         // Tracing dumps every parameter as JSON. The input SDT is written with its password
         // blanked, and the later AddVariable traces mask values.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMExternalAuthenticationGAMRemoteRest ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Str( (decimal)(AV15GAMAuthenticationStep), 4, 0));
            context.StatusMessage( "GAMTrace-Parm2:" + AV10CacheRepository.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm3:" + AV9AuthenticationType.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm4:" + AV24LoginTmpPar.ToJSonString(false, true));
            // The saved password is put back right after the dump, so tracing does not change what
            // S111 later sends.
            string tracedPassword = AV16GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password;
            AV16GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password = "";
            context.StatusMessage( "GAMTrace-Parm5:" + AV16GAMExternalAuthenticatinInputSDT.ToJSonString(false, true));
            AV16GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password = tracedPassword;
            context.StatusMessage( "GAMTrace-Parm6:" + AV36ValidRequiredDataPar.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm7:" + AV35User.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm8:" + AV30Session.ToJSonString(false, true));
         }
         // Captured once, before any request; S121 adds the token lifetime to this moment, so the
         // computed expiry counts from the start of the run, not from the time the server
         // answered.
         AV25Now = DateTimeUtil.Now( context);
         if ( AV15GAMAuthenticationStep == 2 )
         {
            /* Execute user subroutine: S111 */
            S111 ();
            // Each subroutine clears returnInSub on entry; when it comes back true the run cleans
            // up and stops here, skipping the end-of-run trace.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else if ( AV15GAMAuthenticationStep == 5 )
         {
            /* Execute user subroutine: S151 */
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else if ( AV15GAMAuthenticationStep == 6 )
         {
            /* Execute user subroutine: S161 */
            S161 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else if ( AV15GAMAuthenticationStep == 9 )
         {
            /* Execute user subroutine: S171 */
            S171 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // End-of-run trace of the output SDT, redirect URL and errors, written only when no
         // subroutine stopped the run early.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMRemoteRest GAMExternalAuthenticationOutput:" + AV17GAMExternalAuthenticationOutputSDT.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-GAMRemoteRest Redirect:" + AV27RedirToURL);
            context.StatusMessage( "GAMTrace-GAMRemoteRest &Errors.:" + AV13Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMExternalAuthenticationGAMRemoteRest ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Builds the password-grant request for the token endpoint and hands it to S121. With a
      /// remote server key the credentials travel inside one encrypted "key" variable; without one,
      /// each goes as its own form variable.
      /// </summary>
      protected void S111( )
      {
         /* 'GETACCESSTOKEN' Routine */
         returnInSub = false;
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMRemoteRest ==GetAccessToken ++++++");
         }
         AV21grant_type = "password";
         AV22httpClient = new GxHttpClient( context);
         AV22httpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMRemoteRest AddHeader: Content-type:application/x-www-form-urlencoded");
         }
         // The function sets the scope base: "OnlyAuthentication" gives gam_user_data and
         // "AuthenticationAndRoles" gives gam_user_data+gam_user_roles. The flags below append
         // with "+", so roles plus additional data yields
         // gam_user_data+gam_user_roles+gam_user_additional_data.
         if ( StringUtil.StrCmp(AV9AuthenticationType.gxTpr_Function, "OnlyAuthentication") == 0 )
         {
            AV29Scope = StringUtil.Trim( "gam_user_data");
         }
         else if ( StringUtil.StrCmp(AV9AuthenticationType.gxTpr_Function, "AuthenticationAndRoles") == 0 )
         {
            AV29Scope = StringUtil.Trim( "gam_user_data") + "+" + StringUtil.Trim( "gam_user_roles");
         }
         if ( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Adduseradditionaldatascope )
         {
            AV29Scope = AV29Scope + "+" + StringUtil.Trim( "gam_user_additional_data");
         }
         if ( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Addsessioninitialpropertiesscope )
         {
            AV29Scope = AV29Scope + "+" + StringUtil.Trim( "gam_session_initial_prop");
         }
         // A free-text additional scope is appended as given, after trimming is used only for the
         // emptiness test, so its own spaces are kept.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Additionalscope))) )
         {
            AV29Scope = AV29Scope + "+" + AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Additionalscope;
         }
         // The scope is URL-encoded only in plain mode, where it is sent as a form variable; in
         // encrypted mode it goes into the text to encrypt without encoding.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteserverkey)) )
         {
            GXt_char1 = AV29Scope;
            new gamurlencode(context ).execute(  AV29Scope, out  GXt_char1) ;
            AV29Scope = GXt_char1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteserverkey)) )
         {
            // The encrypted payload is query-string-shaped text, e.g.
            // grant_type=password&scope=gam_user_data&username=u&password=p, with optional
            // client_secret, authentication_type_name and initial_properties pieces. Values are
            // concatenated as they are, without URL encoding.
            AV32StringToEncrypt = "grant_type=" + AV21grant_type;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Clientsecret)) )
            {
               AV32StringToEncrypt = AV32StringToEncrypt + "&client_secret=" + AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Clientsecret;
            }
            AV32StringToEncrypt = AV32StringToEncrypt + "&scope=" + AV29Scope;
            AV32StringToEncrypt = AV32StringToEncrypt + "&username=" + AV16GAMExternalAuthenticatinInputSDT.gxTpr_Parm_username;
            AV32StringToEncrypt = AV32StringToEncrypt + "&password=" + AV16GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteauthenticationtypename)) )
            {
               AV32StringToEncrypt = AV32StringToEncrypt + "&authentication_type_name=" + AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteauthenticationtypename;
            }
            if ( AV16GAMExternalAuthenticatinInputSDT.gxTpr_Initial_properties.Count > 0 )
            {
               // Initial properties are added as their JSON array text, and only when the
               // collection holds at least one entry.
               AV32StringToEncrypt = AV32StringToEncrypt + "&initial_properties=" + StringUtil.Trim( AV16GAMExternalAuthenticatinInputSDT.gxTpr_Initial_properties.ToJSonString(false));
            }
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMRemoteRest AddVariable: key: ******");
            }
            // client_id and the repository values are sent outside the encryption as separate
            // variables; only the key carries the credentials.
            AV20GAMRemoteParam = Encrypt64( AV32StringToEncrypt, AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteserverkey);
            AV22httpClient.AddVariable("client_id", AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Clientid);
            AV22httpClient.AddVariable("key", AV20GAMRemoteParam);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoterepositoryguid)) )
            {
               AV22httpClient.AddVariable("repository", AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoterepositoryguid);
            }
            // repository_ssorest falls back to the cache repository's GUID when the input leaves
            // it blank; plain mode applies the same rule below.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repositoryssorest)) )
            {
               AV22httpClient.AddVariable("repository_ssorest", StringUtil.Trim( AV16GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repositoryssorest));
            }
            else
            {
               AV22httpClient.AddVariable("repository_ssorest", StringUtil.Trim( AV10CacheRepository.gxTpr_Guid));
            }
         }
         else
         {
            // Plain mode: each value becomes a separate form variable. The trace masks
            // client_secret and password but writes client_id, scope, username and repository
            // values as they are.
            AV22httpClient.AddVariable("grant_type", AV21grant_type);
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMRemoteRest AddVariable: client_id: " + AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Clientid);
            }
            AV22httpClient.AddVariable("client_id", AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Clientid);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Clientsecret)) )
            {
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMRemoteRest AddVariable: client_secret: ******");
               }
               AV22httpClient.AddVariable("client_secret", AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Clientsecret);
            }
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMRemoteRest AddVariable: scope: " + AV29Scope);
            }
            AV22httpClient.AddVariable("scope", AV29Scope);
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMRemoteRest AddVariable: username: " + AV16GAMExternalAuthenticatinInputSDT.gxTpr_Parm_username);
            }
            AV22httpClient.AddVariable("username", AV16GAMExternalAuthenticatinInputSDT.gxTpr_Parm_username);
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMRemoteRest AddVariable: password: ******");
            }
            AV22httpClient.AddVariable("password", AV16GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteauthenticationtypename)) )
            {
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMRemoteRest AddVariable: authentication_type_name: " + AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteauthenticationtypename);
               }
               AV22httpClient.AddVariable("authentication_type_name", AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteauthenticationtypename);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoterepositoryguid)) )
            {
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMRemoteRest AddVariable: repository: " + AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoterepositoryguid);
               }
               AV22httpClient.AddVariable("repository", AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoterepositoryguid);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repositoryssorest)) )
            {
               AV22httpClient.AddVariable("repository_ssorest", StringUtil.Trim( AV16GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repositoryssorest));
            }
            else
            {
               AV22httpClient.AddVariable("repository_ssorest", StringUtil.Trim( AV10CacheRepository.gxTpr_Guid));
            }
            if ( AV16GAMExternalAuthenticatinInputSDT.gxTpr_Initial_properties.Count > 0 )
            {
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMRemoteRest AddVariable: initial_properties: " + AV16GAMExternalAuthenticatinInputSDT.gxTpr_Initial_properties.ToJSonString(false));
               }
               AV22httpClient.AddVariable("initial_properties", StringUtil.Trim( AV16GAMExternalAuthenticatinInputSDT.gxTpr_Initial_properties.ToJSonString(false)));
            }
         }
         /* Execute user subroutine: S121 */
         S121 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Shared by the token request (step 2) and the refresh (step 5): posts whatever variables
      /// and headers the caller already put on AV22httpClient to the token endpoint, then parses
      /// the reply. The step number only changes the trace labels and whether S131 fetches user
      /// info.
      /// </summary>
      protected void S121( )
      {
         /* 'GETRESPONSE' Routine */
         returnInSub = false;
         // Version path "v1.0" posts to <server>/oauth/access_token and adds the GeneXus-Agent
         // header; any other value is placed in the path, e.g. "v2.0" gives
         // <server>/oauth/gam/v2.0/access_token.
         if ( StringUtil.StrCmp(AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Versionpath, "v1.0") == 0 )
         {
            AV22httpClient.AddHeader("GeneXus-Agent", "SmartDevice Application");
            AV31StrCall = StringUtil.Trim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteserverurl) + "/oauth/access_token";
         }
         else
         {
            AV31StrCall = StringUtil.Trim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteserverurl) + "/oauth/gam/" + AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Versionpath + "/access_token";
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            if ( AV15GAMAuthenticationStep == 2 )
            {
               context.StatusMessage( "GAMTrace-GAMRemoteRest Token URL:" + AV31StrCall);
            }
            else
            {
               context.StatusMessage( "GAMTrace-GAMRemoteRest RefreshToken URL:" + AV31StrCall);
            }
         }
         AV22httpClient.Execute("POST", AV31StrCall);
         // The body text stays in AV28ResultHttpC, where S141 reads it to build errors when the
         // status is not 200.
         AV28ResultHttpC = AV22httpClient.ToString();
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            if ( AV15GAMAuthenticationStep == 2 )
            {
               context.StatusMessage( "GAMTrace-GAMRemoteRest Token Response:" + StringUtil.Trim( AV28ResultHttpC));
            }
            else
            {
               context.StatusMessage( "GAMTrace-GAMRemoteRest RefreshToken Response:" + StringUtil.Trim( AV28ResultHttpC));
            }
         }
         if ( AV22httpClient.StatusCode == 200 )
         {
            // In encrypted mode the reply is decrypted with the same server key before parsing;
            // the trace then shows both the raw and the decrypted text.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteserverkey)) )
            {
               AV28ResultHttpC = Decrypt64( AV28ResultHttpC, AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteserverkey);
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  if ( AV15GAMAuthenticationStep == 2 )
                  {
                     context.StatusMessage( "GAMTrace-GAMRemoteRest Token Response:" + StringUtil.Trim( AV28ResultHttpC));
                  }
                  else
                  {
                     context.StatusMessage( "GAMTrace-GAMRemoteRest RefreshToken Response:" + StringUtil.Trim( AV28ResultHttpC));
                  }
               }
            }
            // The JSON fills the token SDT created in initialize. A reply with status 200 but no
            // access_token is still treated as a failure below.
            AV18GAMOauth20AccessTokenSDT.FromJSonString(AV28ResultHttpC, null);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18GAMOauth20AccessTokenSDT.gxTpr_Access_token)) )
            {
               // gamspecialtokenisssorest classifies the access token; its boolean result is kept
               // in AV23isSSORest, which S131 reads in plain mode to choose the user-info headers.
               GXt_boolean2 = AV23isSSORest;
               new gamspecialtokenisssorest(context ).execute(  AV18GAMOauth20AccessTokenSDT.gxTpr_Access_token, out  AV38ServerToken, out  AV34TokenSSORest, out  AV39GAMArraySpecialToken, out  GXt_boolean2) ;
               AV23isSSORest = GXt_boolean2;
               AV17GAMExternalAuthenticationOutputSDT.gxTpr_Access_token = AV18GAMOauth20AccessTokenSDT.gxTpr_Access_token;
               AV17GAMExternalAuthenticationOutputSDT.gxTpr_Token_type = AV18GAMOauth20AccessTokenSDT.gxTpr_Token_type;
               // The lifetime is stored as an absolute time: with expires_in 3600 and a run
               // started at 10:00:00, Expires_in becomes 11:00:00. A zero or negative lifetime
               // leaves the output's expiry unset.
               if ( AV18GAMOauth20AccessTokenSDT.gxTpr_Expires_in > 0 )
               {
                  AV14ExpiresDateTime = DateTimeUtil.TAdd( AV25Now, AV18GAMOauth20AccessTokenSDT.gxTpr_Expires_in);
                  AV17GAMExternalAuthenticationOutputSDT.gxTpr_Expires_in = AV14ExpiresDateTime;
               }
               AV17GAMExternalAuthenticationOutputSDT.gxTpr_Refresh_token = AV18GAMOauth20AccessTokenSDT.gxTpr_Refresh_token;
               AV17GAMExternalAuthenticationOutputSDT.gxTpr_Scope = AV18GAMOauth20AccessTokenSDT.gxTpr_Scope;
               // The token's user_guid becomes the output user id; for version paths other than
               // v1.0 and v1.1, S131 also checks the user-info GUID against it.
               AV17GAMExternalAuthenticationOutputSDT.gxTpr_User_id = AV18GAMOauth20AccessTokenSDT.gxTpr_User_guid;
               // Only the password-grant step fetches user info, so a refresh returns the caller's
               // user object unchanged.
               if ( AV15GAMAuthenticationStep == 2 )
               {
                  /* Execute user subroutine: S131 */
                  S131 ();
                  if (returnInSub) return;
               }
            }
            else
            {
               // Error 272 covers a 200 reply with no token; its message is formatted with the
               // authentication type description as the first argument.
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 272;
               AV11Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context, AV11Error.gxTpr_Code), AV9AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
               AV13Errors.Add(AV11Error, 0);
            }
         }
         else
         {
            // 401 and 417 go straight to S141; any other non-200 status is first written to the
            // general log with the HTTP client's error code and description, then also passed to
            // S141.
            if ( ( AV22httpClient.StatusCode == 417 ) || ( AV22httpClient.StatusCode == 401 ) )
            {
               /* Execute user subroutine: S141 */
               S141 ();
               if (returnInSub) return;
            }
            else
            {
               new gamgenerategenerallog(context ).execute(  AV42Pgmname,  "GAMRemote Error 1 - StatusCode:" + StringUtil.Trim( StringUtil.Str( NumberUtil.Trunc( AV22httpClient.StatusCode, 0), 10, 0)) + " - Error:" + StringUtil.Str( (decimal)(AV22httpClient.ErrCode), 10, 2) + "-" + StringUtil.Trim( AV22httpClient.ErrDescription)) ;
               /* Execute user subroutine: S141 */
               S141 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Fetches the user profile with the new access token and fills AV35User. It starts a new
      /// HTTP client, so the variables and headers of the token request are not sent again.
      /// </summary>
      protected void S131( )
      {
         /* 'GETUSERINFO' Routine */
         returnInSub = false;
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMRemoteRest ==GetUserIP ++++++");
         }
         AV22httpClient = new GxHttpClient( context);
         AV22httpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMRemoteRest AddHeader: Content-type:application/x-www-form-urlencoded");
         }
         // Encrypted mode: gamgetrepositoryguidgiventoken derives the repository GUID from the
         // token and it is written into the input SDT, which the caller gets back by reference.
         // The key is the access token encrypted with the server key, and the request is a POST.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteserverkey)) )
         {
            GXt_char1 = "";
            new gamgetrepositoryguidgiventoken(context ).execute(  AV18GAMOauth20AccessTokenSDT.gxTpr_Access_token, out  GXt_char1) ;
            AV16GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = GXt_char1;
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMRemoteRest AddVariable: client_id: " + AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Clientid);
            }
            AV22httpClient.AddVariable("client_id", AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Clientid);
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMRemoteRest AddVariable: repository: " + AV16GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository);
            }
            AV22httpClient.AddVariable("repository", AV16GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository);
            AV32StringToEncrypt = AV18GAMOauth20AccessTokenSDT.gxTpr_Access_token;
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMRemoteRest AddVariable: key: ******");
            }
            AV20GAMRemoteParam = Encrypt64( AV32StringToEncrypt, AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteserverkey);
            AV22httpClient.AddVariable("key", AV20GAMRemoteParam);
         }
         else
         {
            // Plain mode sends a GET with an Authorization header built from the token type the
            // server returned, e.g. "Bearer abc123"; with no type it falls back to "OAuth abc123".
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17GAMExternalAuthenticationOutputSDT.gxTpr_Token_type)) )
            {
               AV33TagAuthorization = StringUtil.Trim( AV17GAMExternalAuthenticationOutputSDT.gxTpr_Token_type) + " " + StringUtil.Trim( AV18GAMOauth20AccessTokenSDT.gxTpr_Access_token);
            }
            else
            {
               AV33TagAuthorization = "OAuth " + StringUtil.Trim( AV18GAMOauth20AccessTokenSDT.gxTpr_Access_token);
            }
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMRemoteRest AddHeader: Authorization: ******");
            }
            AV22httpClient.AddHeader("Authorization", AV33TagAuthorization);
            // SSO-REST tokens need Client_id and Repository headers. Other tokens take the
            // repository GUID from the type's settings.
            if ( AV23isSSORest )
            {
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMRemoteRest AddHeader: Client_id: " + AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Clientid);
               }
               AV22httpClient.AddHeader("Client_id", AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Clientid);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository)) )
               {
                  if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-GAMRemoteRest AddHeader: Repository: " + AV16GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository);
                  }
                  AV22httpClient.AddHeader("Repository", AV16GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository);
               }
            }
            else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoterepositoryguid)) )
            {
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMRemoteRest AddHeader: Repository: " + AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoterepositoryguid);
               }
               AV22httpClient.AddHeader("Repository", AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoterepositoryguid);
            }
         }
         // User-info endpoint: v1.0 gives /oauth/userinfo plus the agent header, v1.1 gives
         // /oauth/gam/userinfo with no version segment, and any other value gives
         // /oauth/gam/<version>/userinfo.
         if ( StringUtil.StrCmp(AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Versionpath, "v1.0") == 0 )
         {
            AV22httpClient.AddHeader("GeneXus-Agent", "SmartDevice Application");
            AV31StrCall = StringUtil.Trim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteserverurl) + "/oauth/userinfo";
         }
         else if ( StringUtil.StrCmp(AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Versionpath, "v1.1") == 0 )
         {
            AV31StrCall = StringUtil.Trim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteserverurl) + "/oauth/gam/userinfo";
         }
         else
         {
            AV31StrCall = StringUtil.Trim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteserverurl) + "/oauth/gam/" + AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Versionpath + "/userinfo";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteserverkey)) )
         {
            AV22httpClient.Execute("POST", AV31StrCall);
         }
         else
         {
            AV22httpClient.Execute("GET", AV31StrCall);
         }
         AV28ResultHttpC = AV22httpClient.ToString();
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            // The URL and the raw reply are traced before decryption; in encrypted mode the
            // decrypted text is traced again below.
            context.StatusMessage( "GAMTrace-GAMRemoteRest User URL:" + StringUtil.Trim( AV31StrCall));
            context.StatusMessage( "GAMTrace-GAMRemoteRest User Response:" + StringUtil.Trim( AV28ResultHttpC));
         }
         if ( AV22httpClient.StatusCode == 200 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteserverkey)) )
            {
               AV28ResultHttpC = Decrypt64( AV28ResultHttpC, AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteserverkey);
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMRemoteRest User Response:" + StringUtil.Trim( AV28ResultHttpC));
               }
            }
            // v1.0 replies are parsed straight into the user SDT. Newer versions return OAuth user
            // info that gamconvertoauthuserinfotouser maps onto the user and output SDT; its out
            // parameters replace AV35User and AV13Errors, so the error collection afterwards is
            // the one it returns.
            if ( StringUtil.StrCmp(AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Versionpath, "v1.0") == 0 )
            {
               AV35User.FromJSonString(AV28ResultHttpC, null);
            }
            else if ( StringUtil.StrCmp(AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Versionpath, "v1.1") == 0 )
            {
               AV26Oauth20UserInfoSDT.FromJSonString(AV28ResultHttpC, null);
               new gamconvertoauthuserinfotouser(context ).execute(  AV10CacheRepository,  AV26Oauth20UserInfoSDT, ref  AV17GAMExternalAuthenticationOutputSDT, out  AV35User, out  AV13Errors) ;
            }
            else
            {
               AV26Oauth20UserInfoSDT.FromJSonString(AV28ResultHttpC, null);
               // For version paths past v1.1 the profile is accepted only when its trimmed GUID
               // equals the token's user_guid; otherwise error 98 is added and the user stays as
               // the caller passed it.
               if ( StringUtil.StrCmp(StringUtil.Trim( AV26Oauth20UserInfoSDT.gxTpr_Guid), StringUtil.Trim( AV18GAMOauth20AccessTokenSDT.gxTpr_User_guid)) == 0 )
               {
                  new gamconvertoauthuserinfotouser(context ).execute(  AV10CacheRepository,  AV26Oauth20UserInfoSDT, ref  AV17GAMExternalAuthenticationOutputSDT, out  AV35User, out  AV13Errors) ;
               }
               else
               {
                  AV11Error = new SdtErrorSDT(context);
                  AV11Error.gxTpr_Code = 98;
                  AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context, AV11Error.gxTpr_Code);
                  AV13Errors.Add(AV11Error, 0);
               }
            }
         }
         else
         {
            // Same failure split as in S121; the general log entry is tagged "Error 2" where the
            // token request uses "Error 1".
            if ( ( AV22httpClient.StatusCode == 417 ) || ( AV22httpClient.StatusCode == 401 ) )
            {
               /* Execute user subroutine: S141 */
               S141 ();
               if (returnInSub) return;
            }
            else
            {
               new gamgenerategenerallog(context ).execute(  AV42Pgmname,  "GAMRemote Error 2 - StatusCode:" + StringUtil.Str( NumberUtil.Trunc( AV22httpClient.StatusCode, 0), 10, 0) + " - Error:" + StringUtil.Str( (decimal)(AV22httpClient.ErrCode), 10, 2) + "-" + StringUtil.Trim( AV22httpClient.ErrDescription)) ;
               /* Execute user subroutine: S141 */
               S141 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Refreshes the token with the session's external refresh token. It adds to the HTTP client
      /// created in initialize and does not make a new one, so initialize must have run first.
      /// </summary>
      protected void S151( )
      {
         /* 'GETREFRESHTOKEN' Routine */
         returnInSub = false;
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==GetRefreshToken ++++++");
         }
         AV21grant_type = "refresh_token";
         AV22httpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMRemoteRest AddHeader: Content-type:application/x-www-form-urlencoded");
         }
         // With no stored refresh token, no request is made: error 101 is added and the output
         // holds no token.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30Session.gxTpr_Externalrefreshtoken)) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteserverkey)) )
            {
               // Encrypted refresh payload: grant_type=refresh_token, the optional client_secret
               // and the trimmed refresh token, e.g. grant_type=refresh_token&refresh_token=r1. No
               // scope or user credentials are included.
               AV32StringToEncrypt = "grant_type=" + AV21grant_type;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Clientsecret)) )
               {
                  AV32StringToEncrypt = AV32StringToEncrypt + "&client_secret=" + AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Clientsecret;
               }
               AV32StringToEncrypt = AV32StringToEncrypt + "&refresh_token=" + StringUtil.Trim( AV30Session.gxTpr_Externalrefreshtoken);
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMRemoteRest AddVariable: key: ******");
               }
               AV20GAMRemoteParam = Encrypt64( AV32StringToEncrypt, AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteserverkey);
               AV22httpClient.AddVariable("client_id", AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Clientid);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoterepositoryguid)) )
               {
                  AV22httpClient.AddVariable("repository", AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoterepositoryguid);
               }
               AV22httpClient.AddVariable("key", AV20GAMRemoteParam);
            }
            else
            {
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMRemoteRest AddVariable: grant_type: " + AV21grant_type);
               }
               AV22httpClient.AddVariable("grant_type", AV21grant_type);
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMRemoteRest AddVariable: client_id: " + AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Clientid);
               }
               AV22httpClient.AddVariable("client_id", AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Clientid);
               // The masked client_secret trace line is written whether or not a secret is
               // configured; the variable itself is added only when one is.
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMRemoteRest AddVariable: client_secret: ******");
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Clientsecret)) )
               {
                  AV22httpClient.AddVariable("client_secret", AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Clientsecret);
               }
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMRemoteRest AddVariable: refresh_token: ******");
               }
               AV22httpClient.AddVariable("refresh_token", StringUtil.Trim( AV30Session.gxTpr_Externalrefreshtoken));
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoterepositoryguid)) )
               {
                  if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-GAMRemoteRest AddVariable: repository: " + AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoterepositoryguid);
                  }
                  AV22httpClient.AddVariable("repository", AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoterepositoryguid);
               }
            }
            /* Execute user subroutine: S121 */
            S121 ();
            if (returnInSub) return;
         }
         else
         {
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMRemoteRest Refresh_token:" + AV30Session.gxTpr_Externalrefreshtoken);
            }
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 101;
            AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context, AV11Error.gxTpr_Code);
            AV13Errors.Add(AV11Error, 0);
         }
      }

      /// <summary>
      /// Asks the remote server to expire the token by posting to /oauth/gam/signout with
      /// oauth=expire&amp;server_ip=1, plus the repository GUID in place of %1 when one is
      /// configured. It uses the HTTP client created in initialize.
      /// </summary>
      protected void S161( )
      {
         /* 'EXPIRETOKEN' Routine */
         returnInSub = false;
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMRemote ==ExpireToken ++++++");
         }
         AV22httpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
         // The session's external token is the whole Authorization value; no token-type prefix is
         // added here, unlike in S131.
         AV22httpClient.AddHeader("Authorization", AV30Session.gxTpr_Externaltoken);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoterepositoryguid)) )
         {
            AV31StrCall = StringUtil.Trim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteserverurl) + "/oauth/gam/signout" + StringUtil.Format( "?oauth=expire&server_ip=1&repository=%1", AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoterepositoryguid, "", "", "", "", "", "", "", "");
         }
         else
         {
            AV31StrCall = StringUtil.Trim( AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteserverurl) + "/oauth/gam/signout?oauth=expire&server_ip=1";
         }
         // The reply is only traced: neither the status code nor the body is checked, and no error
         // is added for a failed call.
         AV22httpClient.Execute("POST", AV31StrCall);
         AV28ResultHttpC = AV22httpClient.ToString();
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMRemote ExpireToken URL:" + AV31StrCall);
            context.StatusMessage( "GAMTrace-GAMRemote ExpireToken Response:" + StringUtil.Trim( AV28ResultHttpC));
         }
      }

      /// <summary>
      /// Copies state, client id and redirect URI from the input into the remote-login SDT and
      /// hands sign-out to gamremotelogout. That procedure supplies the redirect URL, output SDT
      /// and error collection through out parameters and may change the login parameters, input,
      /// user and session by reference; execute passes them all back.
      /// </summary>
      protected void S171( )
      {
         /* 'OAUTH20SIGNOUT' Routine */
         returnInSub = false;
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMRemoteRest ==Oauth20SignOut ++++++");
         }
         AV37WSGAMRemote.gxTpr_State = AV16GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state;
         AV37WSGAMRemote.gxTpr_Clientid = AV16GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid;
         AV37WSGAMRemote.gxTpr_Clienturl = AV16GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi;
         new gamremotelogout(context ).execute(  AV10CacheRepository,  AV9AuthenticationType, ref  AV37WSGAMRemote, ref  AV24LoginTmpPar, ref  AV16GAMExternalAuthenticatinInputSDT, ref  AV35User, ref  AV30Session, out  AV27RedirToURL, out  AV17GAMExternalAuthenticationOutputSDT, out  AV13Errors) ;
      }

      /// <summary>
      /// Turns a failed reply body in AV28ResultHttpC into entries in AV13Errors, choosing the JSON
      /// shape by version path. When no nonzero code can be read, each branch adds error 270
      /// formatted with the authentication type description and the raw body.
      /// </summary>
      protected void S141( )
      {
         /* 'MANAGEERROR' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Versionpath, "v1.0") == 0 )
         {
            // A zero code in the parsed ErrorRestSDT error sends the flow into the fallback parse
            // below.
            if ( AV12ErrorRestSDT.FromJSonString(AV28ResultHttpC, null) )
            {
               AV13Errors.Add(AV12ErrorRestSDT.gxTpr_Error, 0);
            }
            if ( AV12ErrorRestSDT.gxTpr_Error.gxTpr_Code == 0 )
            {
               // Clearing drops the entry added above when the wrapper parsed but carried a zero
               // code, so only the fallback's result remains.
               AV13Errors.Clear();
               if ( AV11Error.FromJSonString(AV28ResultHttpC, null) )
               {
                  AV13Errors.Add(AV11Error, 0);
               }
               if ( AV11Error.gxTpr_Code == 0 )
               {
                  AV11Error = new SdtErrorSDT(context);
                  AV11Error.gxTpr_Code = 270;
                  AV11Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context, AV11Error.gxTpr_Code), AV9AuthenticationType.gxTpr_Description, AV28ResultHttpC, "", "", "", "", "", "", "");
                  AV13Errors.Add(AV11Error, 0);
               }
            }
         }
         else if ( StringUtil.StrCmp(AV9AuthenticationType.gxTpr_Gamremoterest.gxTpr_Versionpath, "v1.1") == 0 )
         {
            // v1.1 error bodies carry error_code and error_message, copied into a new ErrorSDT;
            // when that code is zero the list is cleared and the plain ErrorSDT shape is tried, as
            // in v1.0.
            if ( AV19GAMRemoteError.FromJSonString(AV28ResultHttpC, null) )
            {
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = AV19GAMRemoteError.gxTpr_Error_code;
               AV11Error.gxTpr_Message = AV19GAMRemoteError.gxTpr_Error_message;
               AV13Errors.Add(AV11Error, 0);
            }
            if ( AV11Error.gxTpr_Code == 0 )
            {
               AV13Errors.Clear();
               if ( AV11Error.FromJSonString(AV28ResultHttpC, null) )
               {
                  AV13Errors.Add(AV11Error, 0);
               }
               if ( AV11Error.gxTpr_Code == 0 )
               {
                  AV11Error = new SdtErrorSDT(context);
                  AV11Error.gxTpr_Code = 270;
                  AV11Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context, AV11Error.gxTpr_Code), AV9AuthenticationType.gxTpr_Description, AV28ResultHttpC, "", "", "", "", "", "", "");
                  AV13Errors.Add(AV11Error, 0);
               }
            }
         }
         else
         {
            // Other version paths try the plain ErrorSDT shape, retry it after clearing, and then
            // load the body as a whole error collection. That load does not change AV11Error, so
            // when its code is still zero, error 270 is appended after whatever the collection
            // load produced.
            if ( AV11Error.FromJSonString(AV28ResultHttpC, null) )
            {
               AV13Errors.Add(AV11Error, 0);
            }
            if ( AV11Error.gxTpr_Code == 0 )
            {
               AV13Errors.Clear();
               if ( AV11Error.FromJSonString(AV28ResultHttpC, null) )
               {
                  AV13Errors.Add(AV11Error, 0);
               }
               if ( AV11Error.gxTpr_Code == 0 )
               {
                  AV13Errors.FromJSonString(AV28ResultHttpC, null);
               }
               if ( AV11Error.gxTpr_Code == 0 )
               {
                  AV11Error = new SdtErrorSDT(context);
                  AV11Error.gxTpr_Code = 270;
                  AV11Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context, AV11Error.gxTpr_Code), AV9AuthenticationType.gxTpr_Description, AV28ResultHttpC, "", "", "", "", "", "", "");
                  AV13Errors.Add(AV11Error, 0);
               }
            }
         }
      }

      /// <summary>
      /// Called at every exit of executePrivate. Connections are closed only when this instance
      /// owns its context, that is, when it was built with the parameterless constructor; ExitApp
      /// is called in both cases.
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
      /// Has no body, so the call from cleanup does nothing.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working fields to empty values or new objects so a run does not see values from
      /// a previous one, and creates the HTTP client that S151 and S161 use directly. AV42Pgmname
      /// is the label S121 and S131 pass to the general log.
      /// </summary>
      public override void initialize( )
      {
         AV27RedirToURL = "";
         AV17GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context);
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV25Now = (DateTime)(DateTime.MinValue);
         AV21grant_type = "";
         AV22httpClient = new GxHttpClient( context);
         AV29Scope = "";
         AV32StringToEncrypt = "";
         AV20GAMRemoteParam = "";
         AV31StrCall = "";
         AV28ResultHttpC = "";
         AV18GAMOauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context);
         AV38ServerToken = "";
         AV34TokenSSORest = "";
         AV39GAMArraySpecialToken = new GxSimpleCollection<string>();
         AV14ExpiresDateTime = (DateTime)(DateTime.MinValue);
         AV11Error = new SdtErrorSDT(context);
         AV42Pgmname = "";
         GXt_char1 = "";
         AV33TagAuthorization = "";
         AV26Oauth20UserInfoSDT = new SdtOauth20UserInfoSDT(context);
         AV37WSGAMRemote = new SdtLoginGAMRemoteSDT(context);
         AV12ErrorRestSDT = new SdtErrorRestSDT(context);
         AV19GAMRemoteError = new SdtGAMGAMRemoteErrorSDT(context);
         AV42Pgmname = "GAMExternalAuthenticationGAMRemoteRest";
         /* GeneXus formulas */
         AV42Pgmname = "GAMExternalAuthenticationGAMRemoteRest";
         // Clears the context's error indicator before the step runs.
         context.Gx_err = 0;
      }

      private short AV15GAMAuthenticationStep ;
      private string AV21grant_type ;
      private string AV29Scope ;
      private string AV32StringToEncrypt ;
      private string AV31StrCall ;
      /// <summary>
      /// Latest reply body, raw or decrypted; S141 parses it when a request fails.
      /// </summary>
      private string AV28ResultHttpC ;
      private string AV38ServerToken ;
      private string AV42Pgmname ;
      /// <summary>
      /// Temporary that receives string out results from the URL-encode and repository-GUID calls.
      /// </summary>
      private string GXt_char1 ;
      /// <summary>
      /// Start-of-run time, used as the base for the computed token expiry.
      /// </summary>
      private DateTime AV25Now ;
      private DateTime AV14ExpiresDateTime ;
      /// <summary>
      /// Cleared at the start of each subroutine and checked after each call so a subroutine can
      /// end the run early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set in S121 from the token classification and read by S131 in plain mode to choose the
      /// Client_id and Repository headers.
      /// </summary>
      private bool AV23isSSORest ;
      private bool GXt_boolean2 ;
      private string AV27RedirToURL ;
      private string AV20GAMRemoteParam ;
      private string AV34TokenSSORest ;
      private string AV33TagAuthorization ;
      private SdtErrorRestSDT AV12ErrorRestSDT ;
      private SdtGAMGAMRemoteErrorSDT AV19GAMRemoteError ;
      private SdtLoginTmpParSDT aP3_LoginTmpPar ;
      private SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ;
      private SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ;
      private SdtUserSDT aP6_User ;
      private SdtSessionSDT aP7_Session ;
      private string aP8_RedirToURL ;
      private SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ;
      private GXBaseCollection<SdtErrorSDT> aP10_Errors ;
      /// <summary>
      /// Request object shared by the subroutines: S111 and S131 replace it with a new one, while
      /// S151 and S161 add to the one from initialize.
      /// </summary>
      private GxHttpClient AV22httpClient ;
      private GxSimpleCollection<string> AV39GAMArraySpecialToken ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheRepository_Authentication AV9AuthenticationType ;
      /// <summary>
      /// Reused both for new error entries and as the target of error-body parsing in S141, so its
      /// code at any point reflects the last parse or assignment.
      /// </summary>
      private SdtErrorSDT AV11Error ;
      private SdtGAMExternalAuthenticatinInputSDT AV16GAMExternalAuthenticatinInputSDT ;
      private SdtGAMExternalAuthenticationOutputSDT AV17GAMExternalAuthenticationOutputSDT ;
      /// <summary>
      /// Token reply from the latest S121; S131 reads its access token and user GUID.
      /// </summary>
      private SdtOauth20AccessTokenSDT AV18GAMOauth20AccessTokenSDT ;
      private SdtLoginTmpParSDT AV24LoginTmpPar ;
      private SdtOauth20UserInfoSDT AV26Oauth20UserInfoSDT ;
      private SdtSessionSDT AV30Session ;
      private SdtUserSDT AV35User ;
      private SdtValidRequiredDataParSDT AV36ValidRequiredDataPar ;
      private SdtLoginGAMRemoteSDT AV37WSGAMRemote ;
   }

}

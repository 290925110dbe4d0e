/*
 * Drives the two SAML 2.0 legs of an external login. When the step is 1, it builds a redirect to
 * the local site's SAML sign-in path carrying a newly generated, prefixed state token. When the
 * step is 3, it takes the returned token, loads the attribute JSON stored for that state and maps
 * each attribute onto the user record. Any other step value only produces trace output. Each entry
 * point copies its arguments into fields, resets the working fields through initialize, then runs
 * executePrivate, which dispatches to S111 or to S121, and S121 in turn calls S131. The login
 * temporary parameters carry state across both steps: step 1 writes the token state into them, and
 * step 3 reads it back to find the stored attributes and the return URL.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.Common;
namespace GeneXus.Security.API
{
   /// <summary>
   /// All per-call state lives in the AV fields below, which every entry point assigns or resets
   /// before running.
   /// </summary>
   public class gamexternalauthenticationsaml20 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context, loads the data stores and marks the
      /// instance as main, so cleanup closes the connections it opened.
      /// </summary>
      public gamexternalauthenticationsaml20( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Constructor for calls from other programs: it reuses the caller's context and is not main,
      /// so cleanup leaves the caller's connections open.
      /// </summary>
      public gamexternalauthenticationsaml20( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry point. Inputs are copied into fields first because initialize, called
      /// next, resets only the working and output fields and leaves these inputs intact; the ref
      /// and out parameters are filled from the fields after executePrivate.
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
         this.AV32GAMAuthenticationStep = aP0_GAMAuthenticationStep;
         this.AV11CacheRepository = aP1_CacheRepository;
         this.AV10AuthenticationType = aP2_AuthenticationType;
         this.AV21LoginTmpPar = aP3_LoginTmpPar;
         this.AV14GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
         this.AV29ValidRequiredDataPar = aP5_ValidRequiredDataPar;
         this.AV27User = aP6_User;
         this.AV25Session = aP7_Session;
         this.AV23RedirToURL = "" ;
         this.AV15GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize creates a new output object and error collection and empties the redirect,
         // so the values set on the three lines above are replaced before the run.
         initialize();
         executePrivate();
         // Written back after the run: step 1 updates the token state and, for session type 3, the
         // URL scheme in the login parameters, while step 3 fills the user fields and attributes.
         aP3_LoginTmpPar=this.AV21LoginTmpPar;
         aP4_GAMExternalAuthenticatinInputSDT=this.AV14GAMExternalAuthenticatinInputSDT;
         aP5_ValidRequiredDataPar=this.AV29ValidRequiredDataPar;
         aP6_User=this.AV27User;
         aP7_Session=this.AV25Session;
         aP8_RedirToURL=this.AV23RedirToURL;
         aP9_GAMExternalAuthenticationOutputSDT=this.AV15GAMExternalAuthenticationOutputSDT;
         aP10_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Same call as execute, but the error collection is returned instead of passed out; an empty
      /// collection means no error was recorded.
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
      /// Runs on a separate instance built with the parameterless constructor, so it owns its own
      /// context; SetSubmitInitialConfig copies configuration from this caller's context before
      /// initialize.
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
         gamexternalauthenticationsaml20 objgamexternalauthenticationsaml20;
         objgamexternalauthenticationsaml20 = new gamexternalauthenticationsaml20();
         objgamexternalauthenticationsaml20.AV32GAMAuthenticationStep = aP0_GAMAuthenticationStep;
         objgamexternalauthenticationsaml20.AV11CacheRepository = aP1_CacheRepository;
         objgamexternalauthenticationsaml20.AV10AuthenticationType = aP2_AuthenticationType;
         objgamexternalauthenticationsaml20.AV21LoginTmpPar = aP3_LoginTmpPar;
         objgamexternalauthenticationsaml20.AV14GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
         objgamexternalauthenticationsaml20.AV29ValidRequiredDataPar = aP5_ValidRequiredDataPar;
         objgamexternalauthenticationsaml20.AV27User = aP6_User;
         objgamexternalauthenticationsaml20.AV25Session = aP7_Session;
         objgamexternalauthenticationsaml20.AV23RedirToURL = "" ;
         objgamexternalauthenticationsaml20.AV15GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
         objgamexternalauthenticationsaml20.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         objgamexternalauthenticationsaml20.context.SetSubmitInitialConfig(context);
         objgamexternalauthenticationsaml20.initialize();
         // Submit from the GXProcedure base runs executePrivateCatch with the new instance as its
         // state; the ref values are read back from that instance afterwards.
         Submit( executePrivateCatch,objgamexternalauthenticationsaml20);
         aP3_LoginTmpPar=objgamexternalauthenticationsaml20.AV21LoginTmpPar;
         aP4_GAMExternalAuthenticatinInputSDT=objgamexternalauthenticationsaml20.AV14GAMExternalAuthenticatinInputSDT;
         aP5_ValidRequiredDataPar=objgamexternalauthenticationsaml20.AV29ValidRequiredDataPar;
         aP6_User=objgamexternalauthenticationsaml20.AV27User;
         aP7_Session=objgamexternalauthenticationsaml20.AV25Session;
         aP8_RedirToURL=this.AV23RedirToURL;
         aP9_GAMExternalAuthenticationOutputSDT=this.AV15GAMExternalAuthenticationOutputSDT;
         aP10_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Wrapper used by Submit: it writes any exception from the run to the event log, then
      /// rethrows it with a bare throw so the original stack trace is kept.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamexternalauthenticationsaml20)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw ;
         }
      }

      /// <summary>
      /// Main dispatcher. Tracing is on whenever the repository's Enabletracing is above zero; each
      /// parameter is then written as JSON before the work, and the output, redirect and errors
      /// after it. Steps other than 1 and 3 go straight to the closing trace and cleanup, returning
      /// an empty output and no redirect.
      /// </summary>
      void executePrivate( )
      {
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMExternalAuthenticationSaml20 ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV32GAMAuthenticationStep), 4, 0));
            context.StatusMessage( "GAMTrace-Parm2:"+AV11CacheRepository.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm3:"+AV10AuthenticationType.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm4:"+AV21LoginTmpPar.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm5:"+AV14GAMExternalAuthenticatinInputSDT.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm6:"+AV29ValidRequiredDataPar.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm7:"+AV27User.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm8:"+AV25Session.ToJSonString(false, true));
         }
         // Captured once per run and passed by reference to the token generator in S111, which may
         // replace it.
         AV22Now = DateTimeUtil.Now( context);
         // Step 1 returns a redirect URL to send the browser to; step 3 returns the URL stored in
         // the login parameters together with the mapped user.
         if ( AV32GAMAuthenticationStep == 1 )
         {
            /* Execute user subroutine: 'GOTOIP' */
            S111 ();
            // returnInSub is reset to false at the start of each routine; when it is true, cleanup
            // runs here and the closing trace is skipped.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else if ( AV32GAMAuthenticationStep == 3 )
         {
            /* Execute user subroutine: 'RETURNFROMIP' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMExternalAuthenticationOutput:"+AV15GAMExternalAuthenticationOutputSDT.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Redirect:"+AV23RedirToURL);
            context.StatusMessage( "GAMTrace-&Errors.:"+AV13Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMExternalAuthenticationSaml20 ====== END !!!");
         }
         // cleanup is the last call on every path through this method.
         cleanup();
      }

      /// <summary>
      /// Builds the outbound redirect. The state token is created first because it is both stored
      /// in the login parameters and embedded in the URL, and S131 later uses that same stored
      /// state to fetch the attributes.
      /// </summary>
      protected void S111( )
      {
         /* 'GOTOIP' Routine */
         returnInSub = false;
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==GoToIP ++++++");
         }
         GXt_char1 = "";
         GXt_dtime2 = AV22Now;
         // The generator receives the repository, the constant 32 and the current time by
         // reference, and hands back the raw token in GXt_char1.
         new gamgeneratetoken(context ).execute(  AV11CacheRepository,  32, ref  GXt_dtime2, out  GXt_char1) ;
         AV22Now = GXt_dtime2;
         AV21LoginTmpPar.gxTpr_Gamtokenstate = GXt_char1;
         // Session type 3 also records the redirect URL scheme and uses the SMLOAU prefix; every
         // other session type uses SMLSTD. Either way, only up to 40 characters of the token from
         // position 1 are kept and trimmed. A 50-character token therefore becomes the
         // six-character prefix plus 40 characters.
         if ( AV21LoginTmpPar.gxTpr_Sessiontype == 3 )
         {
            GXt_char1 = "";
            new gamgetredirect_urlscheme(context ).execute( out  GXt_char1) ;
            AV21LoginTmpPar.gxTpr_Redirect_urlscheme = GXt_char1;
            AV21LoginTmpPar.gxTpr_Gamtokenstate = "SMLOAU" + StringUtil.Trim( StringUtil.Substring( AV21LoginTmpPar.gxTpr_Gamtokenstate, 1, 40));
         }
         else
         {
            AV21LoginTmpPar.gxTpr_Gamtokenstate = "SMLSTD" + StringUtil.Trim( StringUtil.Substring( AV21LoginTmpPar.gxTpr_Gamtokenstate, 1, 40));
         }
         // The base is the configured local site URL, which changeurltocurrentvirtualdir may
         // rewrite in place by reference before the path is appended.
         AV24RedirURL = AV10AuthenticationType.gxTpr_Saml.gxTpr_Localsiteurl;
         new changeurltocurrentvirtualdir(context ).execute(  AV11CacheRepository, ref  AV24RedirURL) ;
         // Example: a base of X gives X/saml/gam/signin, followed by the message text for the
         // state query prefix and then the prefixed state, such as SMLSTD plus the token.
         AV17IPServerURL = AV24RedirURL + "/saml/gam/signin" + context.GetMessage( "?state=", "") + AV21LoginTmpPar.gxTpr_Gamtokenstate;
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&LoginTmpPar:"+AV21LoginTmpPar.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-&RedirURL...:"+AV24RedirURL);
            context.StatusMessage( "GAMTrace-&IPServerURL:"+AV17IPServerURL);
         }
         // The final redirect is the sign-in URL; S111 adds nothing to the error collection, so a
         // step-1 call leaves it empty.
         AV23RedirToURL = AV17IPServerURL;
      }

      /// <summary>
      /// Handles the return from the identity provider. An empty or all-blank token stops the
      /// routine with error 204 before anything else is written, leaving no access token, no user
      /// mapping and an empty redirect.
      /// </summary>
      protected void S121( )
      {
         /* 'RETURNFROMIP' Routine */
         returnInSub = false;
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ReturnFromIP ++++++");
            context.StatusMessage( "GAMTrace-&LoginTmpPar:"+AV21LoginTmpPar.ToJSonString(false, true));
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token)) )
         {
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 204;
            // The message template for code 204 comes from the GAM error message domain, with the
            // authentication type's description as its first argument and the other eight slots
            // empty.
            AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code), AV10AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
            AV13Errors.Add(AV12Error, 0);
            // This plain return leaves returnInSub false, so executePrivate continues to its
            // closing trace.
            return;
         }
         // The returned token becomes the access token in the output before the attributes are
         // loaded.
         AV15GAMExternalAuthenticationOutputSDT.gxTpr_Access_token = AV14GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token;
         /* Execute user subroutine: 'FIND_USER_ATTRIBUTE' */
         S131 ();
         if (returnInSub) return;
         // Redirects to the URL stored in the login parameters; this runs after S131 whether or
         // not the attribute lookup reported errors.
         AV23RedirToURL = AV21LoginTmpPar.gxTpr_Fromurl;
      }

      /// <summary>
      /// Loads the attribute JSON stored under the trimmed state token and maps it onto the user.
      /// The lookup's out parameter replaces the whole error collection, so any errors it reports
      /// are what the caller receives.
      /// </summary>
      protected void S131( )
      {
         /* 'FIND_USER_ATTRIBUTE' Routine */
         returnInSub = false;
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==GetUserIP ++++++");
         }
         new gamlogintmpapichild(context ).execute(  "get",  AV11CacheRepository,  StringUtil.Trim( AV21LoginTmpPar.gxTpr_Gamtokenstate),  context.GetMessage( "SAML", ""), ref  AV19jsonAttributes, out  AV13Errors) ;
         // Carriage returns and line feeds are stripped, then a regex replace with the looked-up
         // newline pattern runs as well, so the JSON is on one line before it is recorded and
         // parsed.
         AV19jsonAttributes = StringUtil.StringReplace( AV19jsonAttributes, StringUtil.Chr( 13), "");
         AV19jsonAttributes = StringUtil.StringReplace( AV19jsonAttributes, StringUtil.Chr( 10), "");
         AV19jsonAttributes = GxRegex.Replace(AV19jsonAttributes, context.GetMessage( "\\n", ""), "");
         // The raw JSON is added to the output's events, tagged Saml20 and getuserinfo with the
         // login's authentication type name, before any mapping happens.
         AV31ExternalAuthenticationResponseSDT = new SdtExternalAuthenticationResponseSDT(context);
         AV31ExternalAuthenticationResponseSDT.gxTpr_Authenticationtypeid = "Saml20";
         AV31ExternalAuthenticationResponseSDT.gxTpr_Authenticationtypename = AV21LoginTmpPar.gxTpr_Authenticationtypename;
         AV31ExternalAuthenticationResponseSDT.gxTpr_Methodname = "getuserinfo";
         AV31ExternalAuthenticationResponseSDT.gxTpr_String = AV19jsonAttributes;
         AV15GAMExternalAuthenticationOutputSDT.gxTpr_Events.Add(AV31ExternalAuthenticationResponseSDT, 0);
         // Parses the JSON into the attribute collection, where each item carries a key and a
         // value.
         AV16GAMSamlUserSDT.FromJSonString(AV19jsonAttributes, null);
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&SAMLAssertion.getFullAttributesJson:"+AV19jsonAttributes);
            context.StatusMessage( "GAMTrace-&GAMSamlUserSDT:"+AV16GAMSamlUserSDT.ToJSonString(false));
         }
         // The collection is indexed from 1 to Count inclusive. Keys are trimmed and lower-cased
         // while values are only trimmed, so matching ignores case but stored values keep the
         // provider's casing.
         AV35GXV1 = 1;
         while ( AV35GXV1 <= AV16GAMSamlUserSDT.Count )
         {
            AV9Attribute = ((SdtGAMSaml20UserSDT_Attribute)AV16GAMSamlUserSDT.Item(AV35GXV1));
            AV20Key = StringUtil.Trim( StringUtil.Lower( AV9Attribute.gxTpr_Key));
            AV30Value = StringUtil.Trim( AV9Attribute.gxTpr_Value);
            AV18isMapped = false;
            // The standard fields are tested with independent ifs, not else-if, so a key equal to
            // several configured names sets all of them. A key repeated in the response overwrites
            // the field with the later value. Example: if both the user name and email names are
            // configured as mail, a mail attribute fills both Name and Email.
            if ( StringUtil.StrCmp(AV20Key, StringUtil.Trim( StringUtil.Lower( AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseusername_name))) == 0 )
            {
               AV27User.gxTpr_Name = AV30Value;
               AV18isMapped = true;
            }
            if ( StringUtil.StrCmp(AV20Key, StringUtil.Trim( StringUtil.Lower( AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuseremail_name))) == 0 )
            {
               AV27User.gxTpr_Email = AV30Value;
               AV18isMapped = true;
            }
            if ( StringUtil.StrCmp(AV20Key, StringUtil.Trim( StringUtil.Lower( AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name))) == 0 )
            {
               AV27User.gxTpr_Firstname = AV30Value;
               AV18isMapped = true;
            }
            if ( StringUtil.StrCmp(AV20Key, StringUtil.Trim( StringUtil.Lower( AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name))) == 0 )
            {
               AV27User.gxTpr_Externalid = StringUtil.Trim( AV30Value);
               AV18isMapped = true;
            }
            if ( StringUtil.StrCmp(AV20Key, StringUtil.Trim( StringUtil.Lower( AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name))) == 0 )
            {
               // The birthday text is converted with CToD, passing 6 as the format argument.
               AV27User.gxTpr_Birthday = context.localUtil.CToD( AV30Value, 6);
               AV18isMapped = true;
            }
            if ( StringUtil.StrCmp(AV20Key, StringUtil.Trim( StringUtil.Lower( AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name))) == 0 )
            {
               AV27User.gxTpr_Language = AV30Value;
               AV18isMapped = true;
            }
            if ( StringUtil.StrCmp(AV20Key, StringUtil.Trim( StringUtil.Lower( AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserlastname_name))) == 0 )
            {
               AV27User.gxTpr_Lastname = AV30Value;
               AV18isMapped = true;
            }
            if ( StringUtil.StrCmp(AV20Key, StringUtil.Trim( StringUtil.Lower( AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseusertimezone_name))) == 0 )
            {
               AV27User.gxTpr_Timezone = AV30Value;
               AV18isMapped = true;
            }
            if ( StringUtil.StrCmp(AV20Key, StringUtil.Trim( StringUtil.Lower( AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name))) == 0 )
            {
               AV27User.gxTpr_Urlimage = AV30Value;
               AV18isMapped = true;
            }
            if ( StringUtil.StrCmp(AV20Key, StringUtil.Trim( StringUtil.Lower( AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name))) == 0 )
            {
               AV27User.gxTpr_Urlprofile = AV30Value;
               AV18isMapped = true;
            }
            // Custom properties are checked even when a standard field already matched. The loop
            // stops at the first configured property whose value equals the key, so each SAML
            // attribute adds at most one user attribute, while a key repeated in the response adds
            // one entry per occurrence.
            AV36GXV2 = 1;
            while ( AV36GXV2 <= AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserproperties.Count )
            {
               AV8PropertySimpleSDT = ((SdtPropertySimpleSDT)AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserproperties.Item(AV36GXV2));
               // Like the standard fields, this comparison lower-cases both the key and the
               // configured property value, so the match is case-insensitive.
               if ( StringUtil.StrCmp(AV20Key, StringUtil.Trim( StringUtil.Lower( AV8PropertySimpleSDT.gxTpr_Value))) == 0 )
               {
                  if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-Match &Key: "+AV20Key);
                  }
                  AV28UserAttribute = new SdtUserAttributeSDT(context);
                  // The configured property's Id identifies the new user attribute, which stores
                  // the trimmed SAML value.
                  AV28UserAttribute.gxTpr_Id = AV8PropertySimpleSDT.gxTpr_Id;
                  AV28UserAttribute.gxTpr_Value = AV30Value;
                  AV27User.gxTpr_Attributes.Add(AV28UserAttribute, 0);
                  if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace- &UserAttribute: "+AV28UserAttribute.ToJSonString(false, true));
                  }
                  AV18isMapped = true;
                  break;
               }
               AV36GXV2 = (int)(AV36GXV2+1);
            }
            // Unmatched attributes are dropped; they appear only as a trace line, and only when
            // tracing is on.
            if ( ! AV18isMapped )
            {
               if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-Attribute not matched - Key: "+AV20Key+context.GetMessage( " - Value: ", "")+AV30Value);
               }
            }
            AV35GXV1 = (int)(AV35GXV1+1);
         }
      }

      /// <summary>
      /// Closes connections only for a standalone instance, so a nested call leaves its caller's
      /// connections open, then exits through ExitApp.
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
      /// Empty body; it exists because cleanup calls it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every working and output field and clears Gx_err before each run. Input fields are
      /// not touched, which is why the entry points assign them before calling this.
      /// </summary>
      public override void initialize( )
      {
         AV23RedirToURL = "";
         AV15GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context);
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         // DateTime.MinValue stands until executePrivate stores the current time.
         AV22Now = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         GXt_char1 = "";
         AV24RedirURL = "";
         AV17IPServerURL = "";
         AV12Error = new SdtErrorSDT(context);
         AV19jsonAttributes = "";
         AV31ExternalAuthenticationResponseSDT = new SdtExternalAuthenticationResponseSDT(context);
         AV16GAMSamlUserSDT = new GXBaseCollection<SdtGAMSaml20UserSDT_Attribute>( context, "Attribute", "genexus.security");
         AV9Attribute = new SdtGAMSaml20UserSDT_Attribute(context);
         AV20Key = "";
         AV30Value = "";
         AV8PropertySimpleSDT = new SdtPropertySimpleSDT(context);
         AV28UserAttribute = new SdtUserAttributeSDT(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Step selector: 1 starts the redirect and 3 handles the return; any other value only
      /// traces.
      /// </summary>
      private short AV32GAMAuthenticationStep ;
      /// <summary>
      /// One-based loop indexes over the SAML attributes and over the configured custom properties.
      /// </summary>
      private int AV35GXV1 ;
      private int AV36GXV2 ;
      private string AV23RedirToURL ;
      private string AV24RedirURL ;
      private string AV17IPServerURL ;
      /// <summary>
      /// Scratch values for the by-reference and out arguments of the token and URL scheme calls.
      /// </summary>
      private string GXt_char1 ;
      private string AV19jsonAttributes ;
      private string AV20Key ;
      private string AV30Value ;
      private DateTime AV22Now ;
      private DateTime GXt_dtime2 ;
      /// <summary>
      /// Set to false at the start of each routine and checked by executePrivate after the routine
      /// returns.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Tracks whether the current SAML attribute matched any standard field or custom property.
      /// </summary>
      private bool AV18isMapped ;
      private string aP8_RedirToURL ;
      private SdtLoginTmpParSDT aP3_LoginTmpPar ;
      private SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ;
      private SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ;
      private SdtUserSDT aP6_User ;
      private SdtSessionSDT aP7_Session ;
      private SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ;
      private GXBaseCollection<SdtErrorSDT> aP10_Errors ;
      private GXBaseCollection<SdtGAMSaml20UserSDT_Attribute> AV16GAMSamlUserSDT ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtPropertySimpleSDT AV8PropertySimpleSDT ;
      private SdtGAMSaml20UserSDT_Attribute AV9Attribute ;
      private SdtCacheRepository AV11CacheRepository ;
      private SdtCacheRepository_Authentication AV10AuthenticationType ;
      private SdtErrorSDT AV12Error ;
      private SdtExternalAuthenticationResponseSDT AV31ExternalAuthenticationResponseSDT ;
      private SdtGAMExternalAuthenticatinInputSDT AV14GAMExternalAuthenticatinInputSDT ;
      private SdtGAMExternalAuthenticationOutputSDT AV15GAMExternalAuthenticationOutputSDT ;
      /// <summary>
      /// Carries the state token, session type, return URL and authentication type name between the
      /// two steps.
      /// </summary>
      private SdtLoginTmpParSDT AV21LoginTmpPar ;
      private SdtSessionSDT AV25Session ;
      private SdtUserSDT AV27User ;
      private SdtUserAttributeSDT AV28UserAttribute ;
      private SdtValidRequiredDataParSDT AV29ValidRequiredDataPar ;
   }

}

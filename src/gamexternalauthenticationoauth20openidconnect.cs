/*
 * Checks an OpenID Connect ID token against a server certificate and, when it passes, copies its
 * claims into the caller's user record and marks which required data fields were filled. The
 * public entry points copy their arguments into fields, call initialize and then run
 * executePrivate. executePrivate decodes the token's header and payload, loads the certificate
 * named in the authentication settings, registers the sub, iss and aud claims on the JWT options,
 * checks the alg header and verifies the signature. Failures are reported by adding coded errors
 * (510 to 516) to the shared error collection. S111 maps the claims onto the user only after a
 * successful verification, and every path ends in cleanup.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public class gamexternalauthenticationoauth20openidconnect : GXProcedure
   {
      /// <summary>
      /// Standalone constructor that creates its own context and loads the data stores. Setting
      /// IsMain to true makes cleanup close that context's connections.
      /// </summary>
      public gamexternalauthenticationoauth20openidconnect( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Constructor for calls from another procedure. It shares the caller's context, and IsMain
      /// false leaves the connections open for the caller when cleanup runs.
      /// </summary>
      public gamexternalauthenticationoauth20openidconnect( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// User, session and required-data flags are passed by reference and written back after the
      /// run, so the caller sees the changes S111 makes. The errors always come back as the
      /// collection filled during this run.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtCacheRepository_Authentication aP1_AuthenticationType ,
                           string aP2_IDToken ,
                           ref SdtValidRequiredDataParSDT aP3_ValidRequiredDataPar ,
                           ref SdtUserSDT aP4_User ,
                           ref SdtSessionSDT aP5_Session ,
                           out GXBaseCollection<SdtErrorSDT> aP6_Errors )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV8AuthenticationType = aP1_AuthenticationType;
         this.AV14IDToken = aP2_IDToken;
         this.AV29ValidRequiredDataPar = aP3_ValidRequiredDataPar;
         this.AV27User = aP4_User;
         this.AV25Session = aP5_Session;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize recreates the working fields (JWT helper, certificate, options, claim SDT),
         // so each run starts from empty values.
         initialize();
         executePrivate();
         aP3_ValidRequiredDataPar=this.AV29ValidRequiredDataPar;
         aP4_User=this.AV27User;
         aP5_Session=this.AV25Session;
         aP6_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Same as execute, but returns the errors. An empty collection can only result when S111
      /// ran, because every other path adds at least one error.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       SdtCacheRepository_Authentication aP1_AuthenticationType ,
                                                       string aP2_IDToken ,
                                                       ref SdtValidRequiredDataParSDT aP3_ValidRequiredDataPar ,
                                                       ref SdtUserSDT aP4_User ,
                                                       ref SdtSessionSDT aP5_Session )
      {
         execute(aP0_CacheRepository, aP1_AuthenticationType, aP2_IDToken, ref aP3_ValidRequiredDataPar, ref aP4_User, ref aP5_Session, out aP6_Errors);
         return AV12Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtCacheRepository_Authentication aP1_AuthenticationType ,
                                 string aP2_IDToken ,
                                 ref SdtValidRequiredDataParSDT aP3_ValidRequiredDataPar ,
                                 ref SdtUserSDT aP4_User ,
                                 ref SdtSessionSDT aP5_Session ,
                                 out GXBaseCollection<SdtErrorSDT> aP6_Errors )
      {
         gamexternalauthenticationoauth20openidconnect objgamexternalauthenticationoauth20openidconnect;
         // The worker is built with the parameterless constructor, so it has its own context.
         // SetSubmitInitialConfig then takes its settings from this instance's context.
         objgamexternalauthenticationoauth20openidconnect = new gamexternalauthenticationoauth20openidconnect();
         objgamexternalauthenticationoauth20openidconnect.AV9CacheRepository = aP0_CacheRepository;
         objgamexternalauthenticationoauth20openidconnect.AV8AuthenticationType = aP1_AuthenticationType;
         objgamexternalauthenticationoauth20openidconnect.AV14IDToken = aP2_IDToken;
         objgamexternalauthenticationoauth20openidconnect.AV29ValidRequiredDataPar = aP3_ValidRequiredDataPar;
         objgamexternalauthenticationoauth20openidconnect.AV27User = aP4_User;
         objgamexternalauthenticationoauth20openidconnect.AV25Session = aP5_Session;
         objgamexternalauthenticationoauth20openidconnect.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         objgamexternalauthenticationoauth20openidconnect.context.SetSubmitInitialConfig(context);
         objgamexternalauthenticationoauth20openidconnect.initialize();
         // The work runs on a fresh instance. The by-reference values are read back from it, so the
         // caller keeps its own; the errors are read from this instance's field, not from that
         // worker's.
         Submit( executePrivateCatch,objgamexternalauthenticationoauth20openidconnect);
         aP3_ValidRequiredDataPar=objgamexternalauthenticationoauth20openidconnect.AV29ValidRequiredDataPar;
         aP4_User=objgamexternalauthenticationoauth20openidconnect.AV27User;
         aP5_Session=objgamexternalauthenticationoauth20openidconnect.AV25Session;
         aP6_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Runs executePrivate on the submitted instance. Any exception is written to the event log
      /// and then rethrown unchanged.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamexternalauthenticationoauth20openidconnect)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Tracing writes the inputs as status messages. The ID token itself is printed as
         // asterisks when it is non-empty and as nothing when it is empty.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMExternalAuthenticationOauth20OpenIdConnect ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV9CacheRepository.gxTpr_Id), 9, 0)) ;
            context.StatusMessage( "GAMTrace-Parm2:"+AV8AuthenticationType.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-Parm3:"+(String.IsNullOrEmpty(AV14IDToken) ? "" : "********")) ;
            context.StatusMessage( "GAMTrace-Parm4:"+AV27User.ToJSonString(false, true)) ;
         }
         AV26TraceTXT = "OIDC";
         // The certificate path comes from the OpenID Connect settings, and the file object uses
         // the application's physical path as its base. If no file exists there, error 510 is
         // recorded and no token work is done.
         AV10CertificateFile = new GxFile(context.GetPhysicalPath());
         AV10CertificateFile.Source = AV8AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Certificatepathfilename;
         if ( ! AV10CertificateFile.Exists() )
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 510;
            AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
            AV12Errors.Add(AV11Error, 0);
         }
         else
         {
            // Header and payload are decoded before any signature check. Both are JSON strings
            // searched below, and the payload later fills the claim SDT.
            AV17jsonIDTokenHeader = AV21JWTCreator.getheader(AV14IDToken);
            AV18jsonIDTokenPayload = AV21JWTCreator.getpayload(AV14IDToken);
            if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-OIDC - &IDTokenHeader: "+AV17jsonIDTokenHeader) ;
               context.StatusMessage( "GAMTrace-OIDC - &IDTokenPayload: "+AV18jsonIDTokenPayload) ;
            }
            // The certificate is loaded from the same path tested above and set on the options
            // used for verification. Its load errors are only inspected after the claims have been
            // registered.
            AV23OIDCServerCertificate.load(AV8AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Certificatepathfilename);
            AV22JWTOptions.setcertificate(AV23OIDCServerCertificate);
            if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-OIDC - Certificate PathName: "+AV8AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Certificatepathfilename) ;
               context.StatusMessage( "GAMTrace-OIDC - Certificate Loaded: "+AV23OIDCServerCertificate.tobase64()) ;
            }
            // When the payload has a sub claim, it is registered as an expected claim and stored,
            // trimmed, as the user's external id. This assignment happens before the signature is
            // checked.
            if ( new gamsearchjsonlabel(context).executeUdp(  AV9CacheRepository,  AV26TraceTXT,  AV18jsonIDTokenPayload,  "sub", out  AV20jsonValueResponse) )
            {
               AV22JWTOptions.addregisteredclaim("sub", AV20jsonValueResponse);
               AV27User.gxTpr_Externalid = StringUtil.Trim( AV20jsonValueResponse);
            }
            // The expected issuer and audience come from configuration: the configured issuer URL
            // and the OAuth client id.
            AV22JWTOptions.addregisteredclaim("iss", AV8AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Issuerurl);
            AV22JWTOptions.addregisteredclaim("aud", AV8AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value);
            // Error 511 is recorded when the certificate failed to load, and the header and
            // signature checks are skipped.
            if ( AV23OIDCServerCertificate.haserror() )
            {
               if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-OIDC - Error when load server certificate, Code: "+AV23OIDCServerCertificate.geterrorcode()+" Description: "+AV23OIDCServerCertificate.geterrordescription()) ;
               }
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 511;
               AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
               AV12Errors.Add(AV11Error, 0);
            }
            else
            {
               // A header without alg gives error 512. Only RS256 is accepted; any other value
               // records 513, but the run still goes on to verification with the algorithm field
               // as initialize left it, empty, so 514 or 515 may follow.
               if ( ! (new gamsearchjsonlabel(context).executeUdp(  AV9CacheRepository,  AV26TraceTXT,  AV17jsonIDTokenHeader,  "alg", out  AV20jsonValueResponse)) )
               {
                  AV11Error = new SdtErrorSDT(context);
                  AV11Error.gxTpr_Code = 512;
                  AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
                  AV12Errors.Add(AV11Error, 0);
               }
               else
               {
                  if ( StringUtil.StrCmp(AV20jsonValueResponse, "RS256") == 0 )
                  {
                     AV15IDTokenAlgorithm = "RS256";
                  }
                  else
                  {
                     AV11Error = new SdtErrorSDT(context);
                     AV11Error.gxTpr_Code = 513;
                     AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
                     AV12Errors.Add(AV11Error, 0);
                  }
                  if ( new gamsearchjsonlabel(context).executeUdp(  AV9CacheRepository,  AV26TraceTXT,  AV17jsonIDTokenHeader,  "kid", out  AV20jsonValueResponse) )
                  {
                     AV19jsonSignatureKID = AV20jsonValueResponse;
                  }
                  // Verification uses the token, the algorithm and the options, which hold the
                  // certificate and the registered claims. The helper's own error (514) is checked
                  // before the boolean result; a false result with no helper error gives 515.
                  AV16IDTokenVerification = AV21JWTCreator.doverifysignature(AV14IDToken, AV15IDTokenAlgorithm, AV22JWTOptions);
                  if ( AV21JWTCreator.haserror() )
                  {
                     if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
                     {
                        context.StatusMessage( "GAMTrace-OIDC - Error when on JWT verification: Code: "+AV21JWTCreator.geterrorcode()+" Description: "+AV21JWTCreator.geterrordescription()) ;
                     }
                     AV11Error = new SdtErrorSDT(context);
                     AV11Error.gxTpr_Code = 514;
                     AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
                     AV12Errors.Add(AV11Error, 0);
                  }
                  else
                  {
                     if ( ! AV16IDTokenVerification )
                     {
                        AV11Error = new SdtErrorSDT(context);
                        AV11Error.gxTpr_Code = 515;
                        AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
                        AV12Errors.Add(AV11Error, 0);
                     }
                     else
                     {
                        if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
                        {
                           context.StatusMessage( "GAMTrace-OIDC - ID Token correctly verified.") ;
                        }
                        // The payload is parsed into the claim SDT only after verification
                        // succeeds, and S111 reads from that SDT.
                        AV13GAMOpenIDConnectUserSDT.FromJSonString(AV18jsonIDTokenPayload, null);
                        // With the only-verified-email setting on, an email_verified value that is
                        // not true yields 516, and S111 is not run.
                        if ( AV8AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Allowonlyuseremailverified )
                        {
                           if ( AV13GAMOpenIDConnectUserSDT.gxTpr_Email_verified )
                           {
                              // After S111 fills the user, cleanup runs and the method returns, so
                              // the final cleanup below is not reached a second time.
                              S111 ();
                              cleanup();
                              return;
                           }
                           AV11Error = new SdtErrorSDT(context);
                           AV11Error.gxTpr_Code = 516;
                           AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
                           AV12Errors.Add(AV11Error, 0);
                        }
                        else
                        {
                           S111 ();
                           cleanup();
                           return;
                        }
                     }
                  }
               }
            }
         }
         // Every path that records an error ends here.
         cleanup();
      }

      /// <summary>
      /// Copies claims from the parsed token onto the user and sets the matching Has flag for each
      /// field that ends up non-blank. User fields are overwritten even when the claim is empty,
      /// except gender, which is left as it was for a blank claim.
      /// </summary>
      protected void S111( )
      {
         /* 'GETOIDCUSERDATACLAIMS' Routine */
         returnInSub = false;
         AV27User.gxTpr_Email = AV13GAMOpenIDConnectUserSDT.gxTpr_Email;
         GXt_char1 = AV27User.gxTpr_Email;
         new gamvalidemailsyntax(context ).execute( ref  GXt_char1, out  AV30EmailErrors) ;
         AV27User.gxTpr_Email = GXt_char1;
         if ( AV30EmailErrors.Count > 0 )
         {
            AV27User.gxTpr_Email = StringUtil.Trim( AV27User.gxTpr_Email)+"@nomail.com";
         }
         AV29ValidRequiredDataPar.gxTpr_Hasemail = true;
         AV27User.gxTpr_Firstname = AV13GAMOpenIDConnectUserSDT.gxTpr_Given_name;
         // A non-blank middle name is joined to the given name with one space: "Ana" and "Maria"
         // give "Ana Maria".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GAMOpenIDConnectUserSDT.gxTpr_Middle_name)) )
         {
            AV27User.gxTpr_Firstname = AV27User.gxTpr_Firstname+" "+AV13GAMOpenIDConnectUserSDT.gxTpr_Middle_name;
         }
         AV27User.gxTpr_Lastname = AV13GAMOpenIDConnectUserSDT.gxTpr_Family_name;
         // Only when both names are blank is the full name claim handed to
         // gamdeterminateusernames, which gets the user and the flags by reference.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27User.gxTpr_Firstname)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27User.gxTpr_Lastname)) )
         {
            AV28FullName = AV13GAMOpenIDConnectUserSDT.gxTpr_Name;
            new gamdeterminateusernames(context ).execute(  AV28FullName, ref  AV27User, ref  AV29ValidRequiredDataPar) ;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27User.gxTpr_Firstname)) )
         {
            AV29ValidRequiredDataPar.gxTpr_Hasfirstname = true;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27User.gxTpr_Lastname)) )
         {
            AV29ValidRequiredDataPar.gxTpr_Haslastname = true;
         }
         // A claim of "female" gives F, "male" gives M, and any other non-blank value gives N. A
         // blank claim leaves the user's gender and its flag untouched.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GAMOpenIDConnectUserSDT.gxTpr_Gender)) )
         {
            if ( StringUtil.StrCmp(AV13GAMOpenIDConnectUserSDT.gxTpr_Gender, "female") == 0 )
            {
               AV27User.gxTpr_Gender = "F";
            }
            else if ( StringUtil.StrCmp(AV13GAMOpenIDConnectUserSDT.gxTpr_Gender, "male") == 0 )
            {
               AV27User.gxTpr_Gender = "M";
            }
            else
            {
               AV27User.gxTpr_Gender = "N";
            }
            AV29ValidRequiredDataPar.gxTpr_Hasgender = true;
         }
         // The nickname becomes the user name, falling back to the email (possibly with the
         // placeholder domain) when the nickname is blank.
         AV27User.gxTpr_Name = AV13GAMOpenIDConnectUserSDT.gxTpr_Nickname;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27User.gxTpr_Name)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV27User.gxTpr_Email)) )
         {
            AV27User.gxTpr_Name = AV27User.gxTpr_Email;
         }
         AV27User.gxTpr_Language = AV13GAMOpenIDConnectUserSDT.gxTpr_Locale;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27User.gxTpr_Language)) )
         {
            AV29ValidRequiredDataPar.gxTpr_Haslanguage = true;
         }
         AV27User.gxTpr_Timezone = AV13GAMOpenIDConnectUserSDT.gxTpr_Zoneinfo;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27User.gxTpr_Timezone)) )
         {
            AV29ValidRequiredDataPar.gxTpr_Hastimezone = true;
         }
         AV27User.gxTpr_Urlprofile = AV13GAMOpenIDConnectUserSDT.gxTpr_Profile;
         AV27User.gxTpr_Urlimage = AV13GAMOpenIDConnectUserSDT.gxTpr_Picture;
         // Digit runs in the birthdate are taken as year, month and day, and are used only when
         // there are exactly three. "1990-05-17" gives 1990, 5 and 17, while "1990-05" or a full
         // timestamp leaves the birthday unset. Items in this collection are read from index 1.
         AV24RegexColl = GxRegex.Matches(AV13GAMOpenIDConnectUserSDT.gxTpr_Birthdate, "\\d+");
         if ( AV24RegexColl.Count == 3 )
         {
            AV27User.gxTpr_Birthday = context.localUtil.YMDToD((int)(NumberUtil.Val( ((GxRegexMatch)AV24RegexColl.Item(1)).Value, ".")), (int)(NumberUtil.Val( ((GxRegexMatch)AV24RegexColl.Item(2)).Value, ".")), (int)(NumberUtil.Val( ((GxRegexMatch)AV24RegexColl.Item(3)).Value, ".")));
            AV29ValidRequiredDataPar.gxTpr_Hasbirthday = true;
         }
         AV27User.gxTpr_Phone = AV13GAMOpenIDConnectUserSDT.gxTpr_Phone_number;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27User.gxTpr_Phone)) )
         {
            AV29ValidRequiredDataPar.gxTpr_Hasphone = true;
         }
         // Address parts come from the nested address claim, and each non-blank part sets its own
         // flag.
         AV27User.gxTpr_Address = AV13GAMOpenIDConnectUserSDT.gxTpr_Address.gxTpr_Street_address;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27User.gxTpr_Address)) )
         {
            AV29ValidRequiredDataPar.gxTpr_Hasaddress = true;
         }
         AV27User.gxTpr_City = AV13GAMOpenIDConnectUserSDT.gxTpr_Address.gxTpr_Locality;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27User.gxTpr_City)) )
         {
            AV29ValidRequiredDataPar.gxTpr_Hascity = true;
         }
         AV27User.gxTpr_State = AV13GAMOpenIDConnectUserSDT.gxTpr_Address.gxTpr_Region;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27User.gxTpr_State)) )
         {
            AV29ValidRequiredDataPar.gxTpr_Hasstate = true;
         }
         AV27User.gxTpr_Postcode = AV13GAMOpenIDConnectUserSDT.gxTpr_Address.gxTpr_Postal_code;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27User.gxTpr_Postcode)) )
         {
            AV29ValidRequiredDataPar.gxTpr_Haspostcode = true;
         }
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then calls ExitApp. Each path through
      /// executePrivate calls this exactly once.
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
      /// Fields are recreated here rather than where they are declared, so every execute starts
      /// from empty strings and new helper objects.
      /// </summary>
      public override void initialize( )
      {
         AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
         AV26TraceTXT = "";
         AV10CertificateFile = new GxFile(context.GetPhysicalPath());
         AV11Error = new SdtErrorSDT(context);
         AV17jsonIDTokenHeader = "";
         AV21JWTCreator = new GeneXus.Programs.genexusjwt.SdtJWTCreator(context);
         AV18jsonIDTokenPayload = "";
         AV23OIDCServerCertificate = new GeneXus.Programs.securityapicommons.SdtCertificate(context);
         AV22JWTOptions = new GeneXus.Programs.genexusjwt.SdtJWTOptions(context);
         AV20jsonValueResponse = "";
         AV15IDTokenAlgorithm = "";
         AV19jsonSignatureKID = "";
         AV13GAMOpenIDConnectUserSDT = new SdtGAMOpenIDConnectUserSDT(context);
         GXt_char1 = "";
         AV30EmailErrors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
         AV28FullName = "";
         AV24RegexColl = new GxUnknownObjectCollection();
         /*GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// The algorithm passed to verification. It is only ever set to RS256 and otherwise stays
      /// empty from initialize.
      /// </summary>
      private string AV15IDTokenAlgorithm ;
      private string GXt_char1 ;
      private string AV28FullName ;
      private bool AV16IDTokenVerification ;
      private bool returnInSub ;
      private string AV14IDToken ;
      private string AV26TraceTXT ;
      private string AV17jsonIDTokenHeader ;
      private string AV18jsonIDTokenPayload ;
      private string AV20jsonValueResponse ;
      private string AV19jsonSignatureKID ;
      private GxFile AV10CertificateFile ;
      private GeneXus.Programs.genexusjwt.SdtJWTCreator AV21JWTCreator ;
      /// <summary>
      /// These fields serve as the out targets when executeUdp calls execute.
      /// </summary>
      private SdtValidRequiredDataParSDT aP3_ValidRequiredDataPar ;
      private SdtUserSDT aP4_User ;
      private SdtSessionSDT aP5_Session ;
      private GXBaseCollection<SdtErrorSDT> aP6_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private GXBaseCollection<SdtErrorSDT> AV30EmailErrors ;
      private GxUnknownObjectCollection AV24RegexColl ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheRepository_Authentication AV8AuthenticationType ;
      private SdtErrorSDT AV11Error ;
      private SdtGAMOpenIDConnectUserSDT AV13GAMOpenIDConnectUserSDT ;
      private GeneXus.Programs.genexusjwt.SdtJWTOptions AV22JWTOptions ;
      private GeneXus.Programs.securityapicommons.SdtCertificate AV23OIDCServerCertificate ;
      private SdtSessionSDT AV25Session ;
      private SdtUserSDT AV27User ;
      private SdtValidRequiredDataParSDT AV29ValidRequiredDataPar ;
   }

}

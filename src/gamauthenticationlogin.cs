/*
 * Carries out one login attempt against a GAM repository described by a cached repository object.
 * It validates the requested authentication type and, for a second-factor request, checks the
 * current session. It then dispatches on the type's name to the GAMLocal procedure, to a two-step
 * OTP flow or to one of several external provider procedures, and finally creates or updates the
 * local user, saves login state for redirect flows or starts a second-factor code. Every entry
 * point fills private fields, runs executePrivate and copies the fields back out. One shared error
 * collection decides at each stage whether the next one runs. The second class defines the two SQL
 * cursors that S121 reads.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Core;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Db;
using GeneXus.SD;
namespace GeneXus.Security.API{
/// <summary>
/// Works as a GXProcedure whose private AV fields are the working state of one login. Every entry
/// point sets the input fields, calls initialize and then executePrivate, and afterwards reads the
/// output fields. The subroutines S111 and S121 read and write those same fields, so their order
/// inside executePrivate matters.
/// </summary>
public class gamauthenticationlogin : GXProcedure
{
   /// <summary>
   /// Used when the procedure runs on its own, and by executeSubmit to build the worker instance.
   /// It creates its own context and loads the data stores into it before looking them up. IsMain
   /// is set to true so that cleanup closes the connections this instance opened.
   /// </summary>
   public gamauthenticationlogin( )
   {
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
		dsGAM = this.context.GetDataStore("GAM");
      dsDefault = this.context.GetDataStore("Gam");
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
   }

   /// <summary>
   /// Reuses the caller's context. IsMain stays false so that cleanup leaves open the connections
   /// the caller still owns and uses after this procedure returns.
   /// </summary>
   public gamauthenticationlogin( IGxContext context )
   {
	   	this.context = context;
	   	IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Gam");
   }

   /// <summary>
   /// Synchronous entry point. The three inputs are stored, then each output gets a new object, and
   /// initialize and executePrivate run in that order. The login parameter is passed by ref and is
   /// the same object executePrivate edits, so the caller gets back the masked password and any
   /// adjusted authentication type name.
   /// </summary>
   public void execute( SdtCacheRepository aP0_CacheRepository ,
                        string aP1_GAMConnectionName ,
                        ref SdtGAMAuthenticationLoginParSDT aP2_GAMAuthenticationLoginPar ,
                        out SdtCacheRepository_Authentication aP3_AuthenticationType ,
                        out SdtCacheRepository_Authentication aP4_AuthenticationType2FA ,
                        out SdtUserSDT aP5_User ,
                        out SdtSecurityPolicySDT aP6_SecurityPolicy ,
                        out string aP7_RedirIPServerOauthURL ,
                        out SdtGAMExternalAuthenticationOutputSDT aP8_GAMExternalAuthenticationOutput ,
                        out SdtGAMAuthenticationUserExecuteEventsSDT aP9_GAMAuthenticationUserExecuteEventsSDT ,
                        out GXBaseCollection<SdtErrorSDT> aP10_Errors )
   {
      // The inputs are stored before initialize runs. initialize recreates every output and
      // working field but never touches AV14, AV190 or AV114, so these three values survive it.
      this.AV14CacheRepository = aP0_CacheRepository;
      this.AV190GAMConnectionName = aP1_GAMConnectionName;
      this.AV114GAMAuthenticationLoginPar = aP2_GAMAuthenticationLoginPar;
      this.AV11AuthenticationType = new SdtCacheRepository_Authentication(context) ;
      this.AV217AuthenticationType2FA = new SdtCacheRepository_Authentication(context) ;
      this.AV60User = new SdtUserSDT(context) ;
      this.AV52SecurityPolicy = new SdtSecurityPolicySDT(context) ;
      this.AV199RedirIPServerOauthURL = "" ;
      this.AV202GAMExternalAuthenticationOutput = new SdtGAMExternalAuthenticationOutputSDT(context) ;
      this.AV209GAMAuthenticationUserExecuteEventsSDT = new SdtGAMAuthenticationUserExecuteEventsSDT(context) ;
      this.AV22Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
      // initialize also builds pr_default and its row buffers. It must run before executePrivate,
      // because S121 executes cursors through pr_default.
      initialize();
      executePrivate();
      aP2_GAMAuthenticationLoginPar=this.AV114GAMAuthenticationLoginPar;
      aP3_AuthenticationType=this.AV11AuthenticationType;
      aP4_AuthenticationType2FA=this.AV217AuthenticationType2FA;
      aP5_User=this.AV60User;
      aP6_SecurityPolicy=this.AV52SecurityPolicy;
      aP7_RedirIPServerOauthURL=this.AV199RedirIPServerOauthURL;
      aP8_GAMExternalAuthenticationOutput=this.AV202GAMExternalAuthenticationOutput;
      aP9_GAMAuthenticationUserExecuteEventsSDT=this.AV209GAMAuthenticationUserExecuteEventsSDT;
      aP10_Errors=this.AV22Errors;
   }

   /// <summary>
   /// Wraps execute for call sites that want the error collection as a return value. The same
   /// collection is also written to the local out argument, which is then dropped.
   /// </summary>
   public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                    string aP1_GAMConnectionName ,
                                                    ref SdtGAMAuthenticationLoginParSDT aP2_GAMAuthenticationLoginPar ,
                                                    out SdtCacheRepository_Authentication aP3_AuthenticationType ,
                                                    out SdtCacheRepository_Authentication aP4_AuthenticationType2FA ,
                                                    out SdtUserSDT aP5_User ,
                                                    out SdtSecurityPolicySDT aP6_SecurityPolicy ,
                                                    out string aP7_RedirIPServerOauthURL ,
                                                    out SdtGAMExternalAuthenticationOutputSDT aP8_GAMExternalAuthenticationOutput ,
                                                    out SdtGAMAuthenticationUserExecuteEventsSDT aP9_GAMAuthenticationUserExecuteEventsSDT )
   {
      execute(aP0_CacheRepository, aP1_GAMConnectionName, ref aP2_GAMAuthenticationLoginPar, out aP3_AuthenticationType, out aP4_AuthenticationType2FA, out aP5_User, out aP6_SecurityPolicy, out aP7_RedirIPServerOauthURL, out aP8_GAMExternalAuthenticationOutput, out aP9_GAMAuthenticationUserExecuteEventsSDT, out aP10_Errors);
      return AV22Errors ;
   }

   /// <summary>
   /// Runs the login on a new instance through Submit, with executePrivateCatch as the callback.
   /// The worker gets its own context, built by the parameterless constructor, and receives the
   /// caller's submit settings before its initialize runs.
   /// </summary>
   public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                              string aP1_GAMConnectionName ,
                              ref SdtGAMAuthenticationLoginParSDT aP2_GAMAuthenticationLoginPar ,
                              out SdtCacheRepository_Authentication aP3_AuthenticationType ,
                              out SdtCacheRepository_Authentication aP4_AuthenticationType2FA ,
                              out SdtUserSDT aP5_User ,
                              out SdtSecurityPolicySDT aP6_SecurityPolicy ,
                              out string aP7_RedirIPServerOauthURL ,
                              out SdtGAMExternalAuthenticationOutputSDT aP8_GAMExternalAuthenticationOutput ,
                              out SdtGAMAuthenticationUserExecuteEventsSDT aP9_GAMAuthenticationUserExecuteEventsSDT ,
                              out GXBaseCollection<SdtErrorSDT> aP10_Errors )
   {
      gamauthenticationlogin objgamauthenticationlogin;
      objgamauthenticationlogin = new gamauthenticationlogin();
      objgamauthenticationlogin.AV14CacheRepository = aP0_CacheRepository;
      objgamauthenticationlogin.AV190GAMConnectionName = aP1_GAMConnectionName;
      objgamauthenticationlogin.AV114GAMAuthenticationLoginPar = aP2_GAMAuthenticationLoginPar;
      objgamauthenticationlogin.AV11AuthenticationType = new SdtCacheRepository_Authentication(context) ;
      objgamauthenticationlogin.AV217AuthenticationType2FA = new SdtCacheRepository_Authentication(context) ;
      objgamauthenticationlogin.AV60User = new SdtUserSDT(context) ;
      objgamauthenticationlogin.AV52SecurityPolicy = new SdtSecurityPolicySDT(context) ;
      objgamauthenticationlogin.AV199RedirIPServerOauthURL = "" ;
      objgamauthenticationlogin.AV202GAMExternalAuthenticationOutput = new SdtGAMExternalAuthenticationOutputSDT(context) ;
      objgamauthenticationlogin.AV209GAMAuthenticationUserExecuteEventsSDT = new SdtGAMAuthenticationUserExecuteEventsSDT(context) ;
      objgamauthenticationlogin.AV22Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
      // Copies the caller's submit configuration into the worker's context. This happens before
      // initialize creates the worker's data store provider on that context.
      objgamauthenticationlogin.context.SetSubmitInitialConfig(context);
      objgamauthenticationlogin.initialize();
      Submit( executePrivateCatch,objgamauthenticationlogin);
      aP2_GAMAuthenticationLoginPar=objgamauthenticationlogin.AV114GAMAuthenticationLoginPar;
      aP3_AuthenticationType=this.AV11AuthenticationType;
      aP4_AuthenticationType2FA=this.AV217AuthenticationType2FA;
      aP5_User=this.AV60User;
      aP6_SecurityPolicy=this.AV52SecurityPolicy;
      aP7_RedirIPServerOauthURL=this.AV199RedirIPServerOauthURL;
      aP8_GAMExternalAuthenticationOutput=this.AV202GAMExternalAuthenticationOutput;
      aP9_GAMAuthenticationUserExecuteEventsSDT=this.AV209GAMAuthenticationUserExecuteEventsSDT;
      aP10_Errors=this.AV22Errors;
   }

   /// <summary>
   /// Submit callback. It casts the state object back to this class and runs its login. Any
   /// exception is written to the event log and then rethrown, so the failure still reaches whoever
   /// observes the submitted work.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((gamauthenticationlogin)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
         throw ;
      }
   }

   /// <summary>
   /// Main flow. Most stages check AV22Errors.Count and skip their work or return early when it is
   /// positive. Each early return calls cleanup first, so connections are closed the same way as at
   /// the normal end.
   /// </summary>
   void executePrivate( )
   {
      AV66UserName = StringUtil.Trim( StringUtil.Lower( AV114GAMAuthenticationLoginPar.gxTpr_Username));
      AV70UserPassword = AV114GAMAuthenticationLoginPar.gxTpr_Userpassword;
      AV177SessionType = AV114GAMAuthenticationLoginPar.gxTpr_Sessiontype;
      // The real password stays in AV70UserPassword and is overwritten in the parameter object.
      // This happens before the trace below serializes that object, and because the object is
      // passed by ref, the caller also receives "******" in it.
      AV114GAMAuthenticationLoginPar.gxTpr_Userpassword = "******";
      // Tracing is on whenever Enabletracing is above zero. Every trace line goes through
      // context.StatusMessage, including full JSON dumps of the repository and the parameters.
      if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) )
      {
         context.StatusMessage( "GAMTrace-==+++GAMAuthenticationLogin ====== START ---") ;
         context.StatusMessage( "GAMTrace-Parm1:"+((GxUserType)AV14CacheRepository).ToJSonString(false, true)) ;
         context.StatusMessage( "GAMTrace-Parm2:"+AV190GAMConnectionName) ;
         context.StatusMessage( "GAMTrace-Parm3:"+((GxUserType)AV114GAMAuthenticationLoginPar).ToJSonString(false, true)) ;
      }
      // A repository with a non-zero Authenticationmasterrepositoryid is refused with error 338
      // before any other work. The procedure then returns with that single error and with every
      // output still empty.
      if ( AV14CacheRepository.gxTpr_Authenticationmasterrepositoryid != 0 )
      {
         AV21Error = new SdtErrorSDT(context);
         AV21Error.gxTpr_Code = 338;
         AV21Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
         AV22Errors.Add(AV21Error, 0);
         cleanup();
         // The constant condition makes this a plain return placed right after cleanup. The same
         // pattern ends every early exit below.
         if (true) return;
      }
      AV197GAMExternalAuthenticatinInputSDT = new SdtGAMExternalAuthenticatinInputSDT(context);
      // AV110Now fixes one timestamp for the whole attempt. S111 uses it as the user's last
      // password change date, and S121 uses it as the lower bound for session end dates.
      AV110Now = DateTimeUtil.Now( context);
      AV168isImpersonate = false;
      AV210isOauthError = false;
      AV91UserGUID = "";
      AV60User = new SdtUserSDT(context);
      AV221UserAuthTypeName = AV114GAMAuthenticationLoginPar.gxTpr_Userauthtypename;
      // Validates the requested type name against the repository and returns the matching type in
      // AV11. The name is passed by ref and may come back altered. The next line stores it back
      // into the login parameter so the caller sees the name that was actually used.
      new gamvalidrepositoryauthenticationtype(context ).execute(  AV14CacheRepository, false, out  AV222MasterAuthRepositoryGUID, ref  AV221UserAuthTypeName, out  AV11AuthenticationType, out  AV83isValidAuthType) ;
      if ( AV83isValidAuthType )
      {
         AV114GAMAuthenticationLoginPar.gxTpr_Userauthtypename = AV221UserAuthTypeName;
         // Error 79 is raised only when the chosen type needs a username and the normalized name
         // is empty. Input made only of spaces counts as empty because of the trim at the start.
         if ( AV11AuthenticationType.gxTpr_Needusername && string.IsNullOrEmpty(StringUtil.RTrim( AV66UserName)) )
         {
            AV21Error = new SdtErrorSDT(context);
            AV21Error.gxTpr_Code = 79;
            AV21Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
            AV22Errors.Add(AV21Error, 0);
         }
         if ( AV22Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // AV191LoginTmpPar gathers everything about this attempt: repository, connection, type
         // and 2FA settings, session type, the caller's URL, application and client state. It is
         // persisted through gamlogintmpapi "set" only in the redirect branch further down. It is
         // also handed to the providers and to the failure events.
         new gamreturncurrenturl(context ).execute( out  AV17CurrentURL) ;
         AV191LoginTmpPar.gxTpr_Repositoryguid = AV14CacheRepository.gxTpr_Guid;
         AV191LoginTmpPar.gxTpr_Connectionname = AV190GAMConnectionName;
         AV191LoginTmpPar.gxTpr_Needusername = AV11AuthenticationType.gxTpr_Needusername;
         AV191LoginTmpPar.gxTpr_Namespace = AV14CacheRepository.gxTpr_Namespace;
         AV191LoginTmpPar.gxTpr_Authenticationtypename = AV11AuthenticationType.gxTpr_Name;
         AV191LoginTmpPar.gxTpr_Authenticationimpersonate = AV11AuthenticationType.gxTpr_Impersonate;
         AV191LoginTmpPar.gxTpr_Twofactorauthentication = AV11AuthenticationType.gxTpr_Twofactorauthentication;
         // The caller's flag marking this request as the second factor is saved next to the type's
         // own 2FA settings. The check at 506 tests both of them.
         AV191LoginTmpPar.gxTpr_Usetwofactorauthentication = AV114GAMAuthenticationLoginPar.gxTpr_Usetwofactorauthentication;
         AV191LoginTmpPar.gxTpr_Sessiontype = AV177SessionType;
         AV191LoginTmpPar.gxTpr_Rememberuser = AV114GAMAuthenticationLoginPar.gxTpr_Rememberusertype;
         AV191LoginTmpPar.gxTpr_Fromurl = AV17CurrentURL;
         AV191LoginTmpPar.gxTpr_Applicationid = AV114GAMAuthenticationLoginPar.gxTpr_Application.gxTpr_Id;
         AV191LoginTmpPar.gxTpr_Deviceid = AV204ClientInformation.gxTpr_Id;
         AV191LoginTmpPar.gxTpr_Clientstate = AV114GAMAuthenticationLoginPar.gxTpr_Clientstate;
         AV191LoginTmpPar.gxTpr_Initialproperties = AV114GAMAuthenticationLoginPar.gxTpr_Initialproperties;
         // The client login redirect URL is fetched only for session type 3. The same value later
         // decides, at 448, that a provider URL is returned to the caller instead of being
         // followed.
         if ( AV191LoginTmpPar.gxTpr_Sessiontype == 3 )
         {
            GXt_char1 = "";
            new gamgetredirect_clientloginurl(context ).execute( out  GXt_char1) ;
            AV191LoginTmpPar.gxTpr_Redirect_clientloginurl = GXt_char1;
         }
         // Second-factor continuation. It runs when the type has 2FA enabled and the caller marks
         // this request as the second factor. The current session must then belong to a known,
         // non-anonymous user with status "T" before the 2FA type takes over.
         if ( ( AV11AuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Enable ) && AV114GAMAuthenticationLoginPar.gxTpr_Usetwofactorauthentication )
         {
            // gamloadsession replaces AV22Errors with its own collection. If it fails, those
            // errors are dropped and S121 rebuilds the session from the database, using the
            // normalized username and the current or impersonated type name.
            new gamloadsession(context ).execute(  AV14CacheRepository, out  AV53Session, out  AV22Errors) ;
            if ( AV22Errors.Count > 0 )
            {
               // The clear has to happen first, because S121 adds error 112 to AV22Errors when it
               // finds no user or no live session, and the condition at 219 reads that count.
               AV22Errors.Clear();
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            // To continue the second factor, the session must have no errors, must not be
            // anonymous and must have status "T". Any other outcome goes to the else branch, which
            // clears the errors and lets the request continue as an ordinary login with the
            // original type.
            if ( ( AV22Errors.Count == 0 ) && ! AV53Session.gxTpr_Isanonymous && ( StringUtil.StrCmp(AV53Session.gxTpr_Status, "T") == 0 ) )
            {
               // 2FA applies when the type forces it for all users or when the session's user has
               // it enabled. Otherwise error 411 ends the attempt.
               if ( ( AV11AuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Forceforallusers ) || ( AV53Session.gxTpr_User.gxTpr_Enabletwofactorauthentication ) )
               {
                  GXt_char1 = AV11AuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Authenticationtypename;
                  // The 2FA type name passes through the temporary GXt_char1 so the validator can
                  // adjust it by ref. The adjusted name is then written back into AV11's 2FA
                  // settings.
                  new gamvalidrepositoryauthenticationtype(context ).execute(  AV14CacheRepository, false, out  AV222MasterAuthRepositoryGUID, ref  GXt_char1, out  AV217AuthenticationType2FA, out  AV218isValidAuthType2FA) ;
                  AV11AuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Authenticationtypename = GXt_char1;
                  if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-GAMAuthenticationLogin - Valid &AuthenticationType2FA:"+((GxUserType)AV217AuthenticationType2FA).ToJSonString(false, true)) ;
                  }
                  // A 2FA type whose OTP generation type is "totp" requires TOTP to be enabled on
                  // the session's user. Otherwise error 483 is added and the attempt ends before
                  // the validity check below.
                  if ( ( StringUtil.StrCmp(AV217AuthenticationType2FA.gxTpr_Otp.gxTpr_Generationtype, "totp") == 0 ) && ! AV53Session.gxTpr_User.gxTpr_Totpenable )
                  {
                     AV21Error = new SdtErrorSDT(context);
                     AV21Error.gxTpr_Code = 483;
                     AV21Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
                     AV22Errors.Add(AV21Error, 1);
                     cleanup();
                     if (true) return;
                  }
                  if ( AV218isValidAuthType2FA )
                  {
                     // From here on AV11 is the 2FA type. The impersonate check, the type
                     // dispatch, the redirect decision and S111 all use the 2FA type's settings
                     // instead of the first factor's.
                     AV11AuthenticationType = AV217AuthenticationType2FA;
                  }
                  else
                  {
                     AV21Error = new SdtErrorSDT(context);
                     AV21Error.gxTpr_Code = 501;
                     AV21Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
                     AV22Errors.Add(AV21Error, 1);
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  AV21Error = new SdtErrorSDT(context);
                  AV21Error.gxTpr_Code = 411;
                  AV21Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
                  AV22Errors.Add(AV21Error, 1);
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               // Reached when S121 reported errors, when the session is anonymous or when its
               // status is not "T". Clearing the errors lets the request go on as a first-factor
               // login with the type validated at 168.
               AV22Errors.Clear();
            }
         }
         // When the type names another type to impersonate, that name becomes
         // AV167AuthenticationTypeName, and it is stored on the user and passed to S111's search
         // and update. AV168isImpersonate tells those procedures that the name is borrowed.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11AuthenticationType.gxTpr_Impersonate)) )
         {
            AV168isImpersonate = true;
            AV167AuthenticationTypeName = AV11AuthenticationType.gxTpr_Impersonate;
         }
         else
         {
            AV167AuthenticationTypeName = AV11AuthenticationType.gxTpr_Name;
         }
         if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMAuthenticationLogin - &AuthenticationType Impersonate:"+StringUtil.BoolToStr( AV168isImpersonate)+":"+AV167AuthenticationTypeName) ;
         }
         AV60User.gxTpr_Authenticationtypename = AV167AuthenticationTypeName;
         AV60User.gxTpr_Name = AV66UserName;
         // Dispatches on the type string. GAMLocal hands the raw password to
         // gamauthenticationlogingamlocal, which also returns the security policy and replaces
         // AV22Errors. OTP runs a two-step code flow. Every other known type goes to its provider
         // procedure, and those report into AV213AuthErrors.
         if ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Type, "GAMLocal") == 0 )
         {
            new gamauthenticationlogingamlocal(context ).execute(  AV14CacheRepository,  AV114GAMAuthenticationLoginPar.gxTpr_Isfromdeploytool,  AV11AuthenticationType,  AV66UserName,  AV70UserPassword, ref  AV60User, out  AV52SecurityPolicy, out  AV22Errors) ;
         }
         else if ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Type, "OTP") == 0 )
         {
            // OtpStep 1 calls the OTP provider with step 2 and an empty password. OtpStep 2 calls
            // it with step 12 and passes the entered password as the code. Any other value, such
            // as 0, raises error 430 and the provider is not called.
            if ( AV114GAMAuthenticationLoginPar.gxTpr_Otpstep == 1 )
            {
               AV215GAMAuthenticationStep = 2;
               AV197GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password = "";
            }
            else if ( AV114GAMAuthenticationLoginPar.gxTpr_Otpstep == 2 )
            {
               AV215GAMAuthenticationStep = 12;
               AV197GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password = AV70UserPassword;
            }
            else
            {
               AV21Error = new SdtErrorSDT(context);
               AV21Error.gxTpr_Code = 430;
               AV21Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
               AV22Errors.Add(AV21Error, 0);
            }
            if ( AV22Errors.Count == 0 )
            {
               AV197GAMExternalAuthenticatinInputSDT.gxTpr_Application = AV114GAMAuthenticationLoginPar.gxTpr_Application;
               // The OTP provider writes straight into AV22Errors and may fill a redirect URL and
               // the external output. The user update in S111 belongs only to the
               // external-provider branch, so an OTP attempt never reaches it.
               new gamexternalauthenticationotp(context ).execute(  AV215GAMAuthenticationStep,  AV14CacheRepository,  AV11AuthenticationType,  AV191LoginTmpPar, ref  AV197GAMExternalAuthenticatinInputSDT, ref  AV192ValidRequiredDataPar, ref  AV60User, ref  AV53Session, out  AV200RedirIPServerURL, out  AV202GAMExternalAuthenticationOutput, out  AV22Errors) ;
            }
         }
         else
         {
            // Every external provider receives the same input object: the normalized username, the
            // raw password, the initial properties, the repositoryssorest value and the
            // application. The provider can then rewrite this object and the user it is given.
            AV197GAMExternalAuthenticatinInputSDT.gxTpr_Parm_username = AV66UserName;
            AV197GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password = AV70UserPassword;
            AV197GAMExternalAuthenticatinInputSDT.gxTpr_Initial_properties = AV114GAMAuthenticationLoginPar.gxTpr_Initialproperties;
            AV197GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repositoryssorest = AV114GAMAuthenticationLoginPar.gxTpr_Repositoryssorest;
            AV197GAMExternalAuthenticatinInputSDT.gxTpr_Application = AV114GAMAuthenticationLoginPar.gxTpr_Application;
            if ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Type, "AppleID") == 0 )
            {
               // The first argument is the step number passed to the provider. AppleID, Facebook,
               // Google, GAMRemote, Saml20, Twitter and WeChat pass 1. ExternalWebService, Custom
               // and GAMRemoteRest pass 2. Oauth20 picks 1 or 2 from Redirtoauthenticate.
               new gamexternalauthenticationapple(context ).execute( 1,  AV14CacheRepository,  AV11AuthenticationType, ref  AV191LoginTmpPar, ref  AV197GAMExternalAuthenticatinInputSDT, ref  AV192ValidRequiredDataPar, ref  AV60User, ref  AV53Session, out  AV200RedirIPServerURL, out  AV202GAMExternalAuthenticationOutput, out  AV213AuthErrors) ;
            }
            else if ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Type, "ExternalWebService") == 0 )
            {
               new gamexternalauthenticationwebservice(context ).execute( 2,  AV14CacheRepository,  AV11AuthenticationType, ref  AV191LoginTmpPar, ref  AV197GAMExternalAuthenticatinInputSDT, ref  AV192ValidRequiredDataPar, ref  AV60User, ref  AV53Session, out  AV200RedirIPServerURL, out  AV202GAMExternalAuthenticationOutput, out  AV213AuthErrors) ;
            }
            else if ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Type, "Custom") == 0 )
            {
               new gamexternalauthenticationcustom(context ).execute( 2,  AV14CacheRepository,  AV11AuthenticationType, ref  AV191LoginTmpPar, ref  AV197GAMExternalAuthenticatinInputSDT, ref  AV192ValidRequiredDataPar, ref  AV60User, ref  AV53Session, out  AV200RedirIPServerURL, out  AV202GAMExternalAuthenticationOutput, out  AV213AuthErrors) ;
            }
            else if ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Type, "Facebook") == 0 )
            {
               new gamexternalauthenticationfacebook(context ).execute( 1,  AV14CacheRepository,  AV11AuthenticationType, ref  AV191LoginTmpPar, ref  AV197GAMExternalAuthenticatinInputSDT, ref  AV192ValidRequiredDataPar, ref  AV60User, ref  AV53Session, out  AV200RedirIPServerURL, out  AV202GAMExternalAuthenticationOutput, out  AV213AuthErrors) ;
            }
            else if ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Type, "Google") == 0 )
            {
               new gamexternalauthenticationgoogle(context ).execute( 1,  AV14CacheRepository,  AV11AuthenticationType, ref  AV191LoginTmpPar, ref  AV197GAMExternalAuthenticatinInputSDT, ref  AV192ValidRequiredDataPar, ref  AV60User, ref  AV53Session, out  AV200RedirIPServerURL, out  AV202GAMExternalAuthenticationOutput, out  AV213AuthErrors) ;
            }
            else if ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Type, "GAMRemote") == 0 )
            {
               new gamexternalauthenticationgamremote(context ).execute( 1,  AV14CacheRepository,  AV11AuthenticationType, ref  AV191LoginTmpPar, ref  AV197GAMExternalAuthenticatinInputSDT, ref  AV192ValidRequiredDataPar, ref  AV60User, ref  AV53Session, out  AV200RedirIPServerURL, out  AV202GAMExternalAuthenticationOutput, out  AV213AuthErrors) ;
            }
            else if ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Type, "GAMRemoteRest") == 0 )
            {
               new gamexternalauthenticationgamremoterest(context ).execute( 2,  AV14CacheRepository,  AV11AuthenticationType, ref  AV191LoginTmpPar, ref  AV197GAMExternalAuthenticatinInputSDT, ref  AV192ValidRequiredDataPar, ref  AV60User, ref  AV53Session, out  AV200RedirIPServerURL, out  AV202GAMExternalAuthenticationOutput, out  AV213AuthErrors) ;
            }
            else if ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Type, "Oauth20") == 0 )
            {
               // When Redirtoauthenticate is set, the OAuth provider runs step 1. Its out redirect
               // URL, AV200RedirIPServerURL, is what the redirect branch at 423 later reads.
               // Otherwise step 2 runs.
               if ( AV11AuthenticationType.gxTpr_Redirtoauthenticate )
               {
                  AV215GAMAuthenticationStep = 1;
               }
               else
               {
                  AV215GAMAuthenticationStep = 2;
               }
               new gamexternalauthenticationoauth20(context ).execute( AV215GAMAuthenticationStep,  AV14CacheRepository,  AV11AuthenticationType, ref  AV191LoginTmpPar, ref  AV197GAMExternalAuthenticatinInputSDT, ref  AV192ValidRequiredDataPar, ref  AV60User, ref  AV53Session, out  AV200RedirIPServerURL, out  AV202GAMExternalAuthenticationOutput, out  AV213AuthErrors) ;
            }
            else if ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Type, "Saml20") == 0 )
            {
               new gamexternalauthenticationsaml20(context ).execute( 1,  AV14CacheRepository,  AV11AuthenticationType, ref  AV191LoginTmpPar, ref  AV197GAMExternalAuthenticatinInputSDT, ref  AV192ValidRequiredDataPar, ref  AV60User, ref  AV53Session, out  AV200RedirIPServerURL, out  AV202GAMExternalAuthenticationOutput, out  AV213AuthErrors) ;
            }
            else if ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Type, "Twitter") == 0 )
            {
               new gamexternalauthenticationtwitter(context ).execute( 1,  AV14CacheRepository,  AV11AuthenticationType, ref  AV191LoginTmpPar, ref  AV197GAMExternalAuthenticatinInputSDT, ref  AV192ValidRequiredDataPar, ref  AV60User, ref  AV53Session, out  AV200RedirIPServerURL, out  AV202GAMExternalAuthenticationOutput, out  AV213AuthErrors) ;
            }
            else if ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Type, "WeChat") == 0 )
            {
               new gamexternalauthenticationwechat(context ).execute( 1,  AV14CacheRepository,  AV11AuthenticationType, ref  AV191LoginTmpPar, ref  AV197GAMExternalAuthenticatinInputSDT, ref  AV192ValidRequiredDataPar, ref  AV60User, ref  AV53Session, out  AV200RedirIPServerURL, out  AV202GAMExternalAuthenticationOutput, out  AV213AuthErrors) ;
            }
            else
            {
               // An unknown type name yields error 3 in AV213AuthErrors. This way it goes through
               // the same merge at 395 as a provider failure.
               AV21Error = new SdtErrorSDT(context);
               AV21Error.gxTpr_Code = 3;
               AV21Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
               AV213AuthErrors.Add(AV21Error, 0);
            }
            AV212isUpdateUser = false;
            // The update may go ahead when the providers reported no errors or when the first
            // error has code 24 or 23. The order of the || tests matters: Item(1) is read only
            // once the count is known to be non-zero.
            if ( ( AV213AuthErrors.Count == 0 ) || ( ((SdtErrorSDT)AV213AuthErrors.Item(1)).gxTpr_Code == 24 ) || ( ((SdtErrorSDT)AV213AuthErrors.Item(1)).gxTpr_Code == 23 ) )
            {
               // A usable result needs at least one of name, external id or email. With none of
               // them and no redirect pending, error 5 is raised. A redirect type may return an
               // empty user without an error.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60User.gxTpr_Name)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV60User.gxTpr_Externalid)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV60User.gxTpr_Email)) )
               {
                  AV212isUpdateUser = true;
               }
               else if ( ! AV11AuthenticationType.gxTpr_Redirtoauthenticate )
               {
                  AV21Error = new SdtErrorSDT(context);
                  AV21Error.gxTpr_Code = 5;
                  AV21Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
                  AV22Errors.Add(AV21Error, 0);
               }
            }
            else
            {
               // Any other provider failure is merged into AV22Errors, and the user is neither
               // searched nor updated.
               new gamconcaterrors(context ).execute( ref  AV22Errors,  AV213AuthErrors) ;
            }
            if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMAuthenticationLogin - &isUpdateUser:"+StringUtil.BoolToStr( AV212isUpdateUser)+"  -  RedirToAuthenticate:"+StringUtil.BoolToStr( AV11AuthenticationType.gxTpr_Redirtoauthenticate)) ;
               context.StatusMessage( "GAMTrace-GAMAuthenticationLogin - &User:"+((GxUserType)AV60User).ToJSonString(false, true)) ;
               context.StatusMessage( "GAMTrace-GAMAuthenticationLogin - &AuthErrors:"+AV213AuthErrors.ToJSonString(false)) ;
            }
            // The local user is created or updated only for types without redirect that produced
            // an identifiable user. Redirect types leave the user untouched here.
            if ( AV212isUpdateUser && ! AV11AuthenticationType.gxTpr_Redirtoauthenticate )
            {
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
      }
      else
      {
         // An invalid type name becomes error 240. The requested name is formatted into the
         // message, and the other eight placeholders get empty strings.
         AV21Error = new SdtErrorSDT(context);
         AV21Error.gxTpr_Code = 240;
         AV21Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code), AV221UserAuthTypeName, "", "", "", "", "", "", "", "");
         AV22Errors.Add(AV21Error, 0);
      }
      // Redirect handling and second-factor start-up run only when the attempt so far has left
      // AV22Errors empty.
      if ( AV22Errors.Count == 0 )
      {
         if ( AV11AuthenticationType.gxTpr_Redirtoauthenticate )
         {
            if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMAuthenticationLogin - &LoginTmpPar SET:"+((GxUserType)AV191LoginTmpPar).ToJSonString(false, true)) ;
               context.StatusMessage( "GAMTrace-GAMAuthenticationLogin - &RedirIPServerURL:"+AV200RedirIPServerURL) ;
            }
            // Nothing is saved and no redirect happens when the provider returned a blank URL. The
            // attempt then ends without errors and without a URL.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200RedirIPServerURL)) )
            {
               GXt_boolean2 = AV205isFromDevice;
               // When the request comes from a device, the OAuth token it carries becomes the
               // session token of the saved login state. The application client id it returns is
               // not used in this method.
               new gamaccessfromdevice(context ).execute( out  AV206OauthToken, out  AV208AppClientID, out  GXt_boolean2) ;
               AV205isFromDevice = GXt_boolean2;
               if ( AV205isFromDevice )
               {
                  AV191LoginTmpPar.gxTpr_Sessiontoken = AV206OauthToken;
               }
               // Saves AV191LoginTmpPar through gamlogintmpapi "set", passing the repository by
               // ref. If saving fails, the request is sent to the gamoauth2message web object and
               // no URL is returned.
               new gamlogintmpapi(context ).execute( "set", ref  AV14CacheRepository, ref  AV191LoginTmpPar, out  AV22Errors) ;
               if ( AV22Errors.Count > 0 )
               {
                  AV199RedirIPServerOauthURL = "";
                  this.CallWebObject(formatLink("gamoauth2message") );
                  context.wjLocDisableFrm = 0;
               }
               else
               {
                  // For session type 3 the provider URL is handed back to the caller in
                  // AV199RedirIPServerOauthURL. For every other session type the current web
                  // request is redirected to that URL instead.
                  if ( AV191LoginTmpPar.gxTpr_Sessiontype == 3 )
                  {
                     AV199RedirIPServerOauthURL = AV200RedirIPServerURL;
                  }
                  else
                  {
                     this.CallWebObject(formatLink(AV200RedirIPServerURL) );
                     context.wjLocDisableFrm = 0;
                  }
               }
            }
         }
         else if ( ! AV114GAMAuthenticationLoginPar.gxTpr_Forceonefactorauthentication && AV11AuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Enable && ! AV114GAMAuthenticationLoginPar.gxTpr_Usetwofactorauthentication )
         {
            // Starts a second factor after a successful first one. This requires that the caller
            // did not force one-factor login, that the type has 2FA enabled, that this is not
            // already the 2FA request, and that the type forces 2FA or the returned user has it
            // enabled.
            if ( ( AV11AuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Forceforallusers ) || ( AV60User.gxTpr_Enabletwofactorauthentication ) )
            {
               GXt_char1 = AV11AuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Authenticationtypename;
               new gamvalidrepositoryauthenticationtype(context ).execute(  AV14CacheRepository, false, out  AV222MasterAuthRepositoryGUID, ref  GXt_char1, out  AV217AuthenticationType2FA, out  AV218isValidAuthType2FA) ;
               AV11AuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Authenticationtypename = GXt_char1;
               if ( AV218isValidAuthType2FA )
               {
                  if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-GAMAuthenticationLogin - Valid &AuthenticationType2FA:"+((GxUserType)AV217AuthenticationType2FA).ToJSonString(false, true)) ;
                  }
                  // The same TOTP rule as in the continuation path, checked here against the user
                  // returned by the first factor rather than the session's user. It yields error
                  // 483.
                  if ( ( StringUtil.StrCmp(AV217AuthenticationType2FA.gxTpr_Otp.gxTpr_Generationtype, "totp") == 0 ) && ! AV60User.gxTpr_Totpenable )
                  {
                     AV21Error = new SdtErrorSDT(context);
                     AV21Error.gxTpr_Code = 483;
                     AV21Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
                     AV22Errors.Add(AV21Error, 1);
                  }
                  if ( AV22Errors.Count == 0 )
                  {
                     // Step 1 asks gamotpgeneratecode to generate a code for the user under the
                     // 2FA type. That call replaces AV22Errors, and the OTP object it fills is
                     // returned to the caller inside the external authentication output.
                     AV219OneTimePasswordSDT.gxTpr_Step = 1;
                     new gamotpgeneratecode(context ).execute(  AV14CacheRepository,  AV217AuthenticationType2FA,  AV191LoginTmpPar,  AV114GAMAuthenticationLoginPar.gxTpr_Application, ref  AV60User, out  AV192ValidRequiredDataPar, ref  AV219OneTimePasswordSDT, out  AV22Errors, out  AV216isCodeOK) ;
                     AV202GAMExternalAuthenticationOutput.gxTpr_Onetimepassword = AV219OneTimePasswordSDT;
                  }
               }
               else
               {
                  AV21Error = new SdtErrorSDT(context);
                  AV21Error.gxTpr_Code = 501;
                  AV21Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
                  AV22Errors.Add(AV21Error, 1);
               }
            }
         }
      }
      // On any failure, the repository's login-failed events run with the username, the login
      // state, the session and the errors. If they return errors of their own, those replace the
      // original collection entirely.
      if ( AV22Errors.Count > 0 )
      {
         new gamexecuteeventrepositoryloginfailed(context ).execute(  AV14CacheRepository,  AV66UserName,  AV191LoginTmpPar,  AV53Session,  AV22Errors, out  AV214LoginFailedErrors) ;
         if ( AV214LoginFailedErrors.Count > 0 )
         {
            AV22Errors.Clear();
            AV22Errors = AV214LoginFailedErrors;
         }
      }
      // Runs on every path, including failures. When the saved state marks a 2FA request, AV11 is
      // reloaded from the first-factor name saved at 189, so the caller receives that type rather
      // than the 2FA type chosen at 241.
      if ( ( AV191LoginTmpPar.gxTpr_Twofactorauthentication.gxTpr_Enable ) && AV191LoginTmpPar.gxTpr_Usetwofactorauthentication )
      {
         GXt_char1 = AV191LoginTmpPar.gxTpr_Authenticationtypename;
         new gamvalidrepositoryauthenticationtype(context ).execute(  AV14CacheRepository, false, out  AV222MasterAuthRepositoryGUID, ref  GXt_char1, out  AV11AuthenticationType, out  AV83isValidAuthType) ;
         AV191LoginTmpPar.gxTpr_Authenticationtypename = GXt_char1;
      }
      // The final trace dumps every output and the error collection as JSON. The password inside
      // the parameter is already masked at this point.
      if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-&GAMAuthenticationLoginPar:"+((GxUserType)AV114GAMAuthenticationLoginPar).ToJSonString(false, true)) ;
         context.StatusMessage( "GAMTrace-&AuthenticationType:"+((GxUserType)AV11AuthenticationType).ToJSonString(false, true)) ;
         context.StatusMessage( "GAMTrace-&AuthenticationType2FA:"+((GxUserType)AV217AuthenticationType2FA).ToJSonString(false, true)) ;
         context.StatusMessage( "GAMTrace-&User:"+((GxUserType)AV60User).ToJSonString(false, true)) ;
         context.StatusMessage( "GAMTrace-&SecurityPolicy:"+((GxUserType)AV52SecurityPolicy).ToJSonString(false, true)) ;
         context.StatusMessage( "GAMTrace-&RedirIPServerOauthURL:"+AV199RedirIPServerOauthURL) ;
         context.StatusMessage( "GAMTrace-&GAMExternalAuthenticationOutput:"+((GxUserType)AV202GAMExternalAuthenticationOutput).ToJSonString(false, true)) ;
         context.StatusMessage( "GAMTrace-&GAMAuthenticationUserExecuteEventsSDT:"+((GxUserType)AV209GAMAuthenticationUserExecuteEventsSDT).ToJSonString(false, true)) ;
         context.StatusMessage( "GAMTrace-&Errors:"+AV22Errors.ToJSonString(false)) ;
         context.StatusMessage( "GAMTrace-==++-GAMAuthenticationLogin ====== END !!!") ;
      }
      // The normal end also goes through cleanup, which closes connections only for an instance
      // that created its own context.
      cleanup();
   }

   /// <summary>
   /// Finds the local user that matches the provider's result and then creates or updates it. Name
   /// and email are lowered and trimmed first. An external id of "0" counts as none: " 0 " becomes
   /// "" while " 42 " becomes "42".
   /// </summary>
   protected void S111( )
   {
      /* 'UPDATECREATEUSERINGAM' Routine */
      returnInSub = false;
      if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-GAMAuthenticationLogin ==UpdateCreateUserInGAM ++++++") ;
      }
      AV60User.gxTpr_Name = StringUtil.Trim( StringUtil.Lower( AV60User.gxTpr_Name));
      AV60User.gxTpr_Email = StringUtil.Trim( StringUtil.Lower( AV60User.gxTpr_Email));
      if ( StringUtil.StrCmp(StringUtil.Trim( AV60User.gxTpr_Externalid), "0") == 0 )
      {
         AV60User.gxTpr_Externalid = "";
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60User.gxTpr_Externalid)) )
      {
         AV60User.gxTpr_Externalid = StringUtil.Trim( AV60User.gxTpr_Externalid);
      }
      // GAMRemoteRest users are searched through gamsearchuserbygamremote, which also reports a
      // deleted flag and receives the first-factor name saved in the login state. Other types use
      // gamsearchuserbyexternalidemail with AV11's own name, and AV220UserIsDlt keeps its earlier
      // value.
      if ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Type, "GAMRemoteRest") == 0 )
      {
         new gamsearchuserbygamremote(context ).execute(  AV14CacheRepository, ref  AV60User,  AV11AuthenticationType.gxTpr_Type,  AV191LoginTmpPar.gxTpr_Authenticationtypename,  AV168isImpersonate, ref  AV167AuthenticationTypeName, out  AV91UserGUID, out  AV178UserExist, out  AV220UserIsDlt, out  AV22Errors) ;
      }
      else
      {
         new gamsearchuserbyexternalidemail(context ).execute(  AV14CacheRepository, ref  AV60User,  AV11AuthenticationType.gxTpr_Type,  AV11AuthenticationType.gxTpr_Name,  AV168isImpersonate, ref  AV167AuthenticationTypeName, out  AV91UserGUID, out  AV178UserExist, out  AV22Errors) ;
      }
      // For session type 3, a user not found locally may be auto-registered from the current
      // device session, which can set the GUID and the existence flag. Errors from reading the
      // session skip this step without adding anything to AV22Errors.
      if ( ( AV22Errors.Count == 0 ) && ! AV178UserExist && ( AV177SessionType == 3 ) )
      {
         AV54SessionPar.gxTpr_Mode = "READ";
         // The session read uses mode "READ" and type 3, the same session type that enabled this
         // branch.
         AV54SessionPar.gxTpr_Type = 3;
         new gamsessionapiread(context ).execute(  AV14CacheRepository,  AV54SessionPar, out  AV53Session, out  AV111ErrorsSes) ;
         if ( AV111ErrorsSes.Count == 0 )
         {
            new gamdetectlogindeviceandautoregister(context ).execute(  AV14CacheRepository,  AV53Session, ref  AV60User, out  AV91UserGUID, out  AV178UserExist) ;
         }
      }
      // A search that resolves to the repository's anonymous user GUID is refused with error 118,
      // and that user is then not updated.
      if ( StringUtil.StrCmp(AV91UserGUID, AV14CacheRepository.gxTpr_Anonymoususerguid) == 0 )
      {
         AV21Error = new SdtErrorSDT(context);
         AV21Error.gxTpr_Code = 118;
         AV21Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
         AV22Errors.Add(AV21Error, 1);
      }
      // Before saving, the user is forced into a fixed state: active, not deleted, not
      // auto-registered, password never expires, no forced password change, and last password
      // change set to this attempt's timestamp.
      if ( AV22Errors.Count == 0 )
      {
         AV60User.gxTpr_Namespace = StringUtil.Trim( AV14CacheRepository.gxTpr_Namespace);
         AV60User.gxTpr_Authenticationtypename = StringUtil.Trim( AV167AuthenticationTypeName);
         AV60User.gxTpr_Isdeleted = false;
         AV60User.gxTpr_Isactive = true;
         AV60User.gxTpr_Isautoregistereduser = false;
         AV60User.gxTpr_Dontreceiveinformation = true;
         AV60User.gxTpr_Cannotchangepassword = false;
         AV60User.gxTpr_Mustchangepassword = false;
         AV60User.gxTpr_Passwordneverexpires = true;
         AV60User.gxTpr_Datelastchangepassword = AV110Now;
         // Passes the username typed at login, the existence and deleted flags from the search,
         // and the external output. AV22Errors is replaced by this call's result, and the events
         // object it returns becomes an output of the procedure.
         new gamupdateorcreateuseringam(context ).execute(  AV14CacheRepository, false,  AV66UserName,  AV178UserExist,  AV220UserIsDlt,  AV11AuthenticationType,  AV168isImpersonate,  AV167AuthenticationTypeName,  AV202GAMExternalAuthenticationOutput, ref  AV192ValidRequiredDataPar, ref  AV91UserGUID, ref  AV60User, out  AV211isUserOK, out  AV97UserDataReqComplete, out  AV209GAMAuthenticationUserExecuteEventsSDT, out  AV22Errors) ;
      }
      // Provider errors that still allowed the update, those with codes 23 and 24 at 379, are
      // appended here so the caller also sees them.
      if ( AV213AuthErrors.Count > 0 )
      {
         new gamconcaterrors(context ).execute( ref  AV22Errors,  AV213AuthErrors) ;
      }
      if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-GAMAuthenticationLogin ==UpdateCreateUserInGAM &Errors:"+AV22Errors.ToJSonString(false)) ;
      }
   }

   /// <summary>
   /// Rebuilds the session from the database when gamloadsession fails. It first finds the user by
   /// the normalized username under the current or impersonated type name, then the first session
   /// in token order for that user, repository, application and AV11's name that has not ended
   /// before AV110Now. A missing user or session adds error 112.
   /// </summary>
   protected void S121( )
   {
      /* 'GETUSERSESSIONFROMDB' Routine */
      returnInSub = false;
      AV53Session = new SdtSessionSDT(context);
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11AuthenticationType.gxTpr_Impersonate)) )
      {
         AV223AuthTypeName = AV11AuthenticationType.gxTpr_Impersonate;
      }
      else
      {
         AV223AuthTypeName = AV11AuthenticationType.gxTpr_Name;
      }
      // AV226GXLvl431 acts as a found flag for the user cursor: it stays 0 until a row is read.
      AV226GXLvl431 = 0;
      AV227Userlogin_1_cacherepository = AV14CacheRepository;
      AV228Userlogin_2_auttypename = AV223AuthTypeName;
      AV229Userlogin_3_username = AV66UserName;
      // The result of gamisemailregexp on the username is passed to dynParam together with the
      // repository's namespace and user identification setting. The array given with them there
      // holds four entries of 10.
      AV230Udparg4 = new gamisemailregexp(context).executeUdp(  AV229Userlogin_3_username);
      AV230Udparg4 = new gamisemailregexp(context).executeUdp(  AV229Userlogin_3_username);
      pr_default.dynParam(0, new Object[]{ new Object[]{
                                           AV227Userlogin_1_cacherepository.gxTpr_Namespace ,
                                           AV227Userlogin_1_cacherepository.gxTpr_Useridentification ,
                                           AV230Udparg4 ,
                                           A437UserNameSpace ,
                                           A40UserName ,
                                           AV229Userlogin_3_username ,
                                           A41UserEMail ,
                                           A358UserAutTypeName ,
                                           AV228Userlogin_2_auttypename ,
                                           A1040UserIsDevice ,
                                           A39UserIsDlt ,
                                           A286UserGUID ,
                                           AV227Userlogin_1_cacherepository.gxTpr_Anonymoususerguid },
                                           new int[]{
      10, 10, 10, 10
      }
      });
      /* Using cursor P00762 */
      pr_default.execute(0, new Object[] {AV228Userlogin_2_auttypename, AV227Userlogin_1_cacherepository.gxTpr_Anonymoususerguid, AV227Userlogin_1_cacherepository.gxTpr_Namespace, AV229Userlogin_3_username, AV229Userlogin_3_username, AV229Userlogin_3_username, AV229Userlogin_3_username});
      // The loop reads rows until the cursor status is 101. Each row overwrites the session user's
      // GUID and 2FA flags, so with several matches the last one in GUID order wins. For example,
      // rows a1 and b2 leave b2.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A286UserGUID = P00762_A286UserGUID[0];
         n286UserGUID = P00762_n286UserGUID[0];
         A39UserIsDlt = P00762_A39UserIsDlt[0];
         A1040UserIsDevice = P00762_A1040UserIsDevice[0];
         A41UserEMail = P00762_A41UserEMail[0];
         A40UserName = P00762_A40UserName[0];
         A358UserAutTypeName = P00762_A358UserAutTypeName[0];
         A437UserNameSpace = P00762_A437UserNameSpace[0];
         A1154UserEnableTwoFactorAuth = P00762_A1154UserEnableTwoFactorAuth[0];
         n1154UserEnableTwoFactorAuth = P00762_n1154UserEnableTwoFactorAuth[0];
         A1163UserTOTPEnable = P00762_A1163UserTOTPEnable[0];
         n1163UserTOTPEnable = P00762_n1163UserTOTPEnable[0];
         AV226GXLvl431 = 1;
         AV53Session.gxTpr_User.gxTpr_Guid = StringUtil.Trim( A286UserGUID);
         AV53Session.gxTpr_User.gxTpr_Enabletwofactorauthentication = A1154UserEnableTwoFactorAuth;
         AV53Session.gxTpr_User.gxTpr_Totpenable = A1163UserTOTPEnable;
         pr_default.readNext(0);
      }
      pr_default.close(0);
      // No matching user gives error 112, and the session query below is skipped.
      if ( AV226GXLvl431 == 0 )
      {
         AV21Error = new SdtErrorSDT(context);
         AV21Error.gxTpr_Code = 112;
         AV21Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
         AV22Errors.Add(AV21Error, 0);
      }
      if ( AV22Errors.Count == 0 )
      {
         // The session cursor stops after its first row because of the break, so at most one
         // session is copied. AV231GXLvl443 records whether that happened.
         AV231GXLvl443 = 0;
         /* Using cursor P00763 */
         pr_default.execute(1, new Object[] {AV14CacheRepository.gxTpr_Id, AV114GAMAuthenticationLoginPar.gxTpr_Application.gxTpr_Id, AV11AuthenticationType.gxTpr_Name, AV53Session.gxTpr_User.gxTpr_Guid, AV110Now});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1152SesOTPExpire = P00763_A1152SesOTPExpire[0];
            n1152SesOTPExpire = P00763_n1152SesOTPExpire[0];
            A82SesSts = P00763_A82SesSts[0];
            A286UserGUID = P00763_A286UserGUID[0];
            n286UserGUID = P00763_n286UserGUID[0];
            A1093SesAutTypeName = P00763_A1093SesAutTypeName[0];
            n1093SesAutTypeName = P00763_n1093SesAutTypeName[0];
            A1031SesAppId = P00763_A1031SesAppId[0];
            n1031SesAppId = P00763_n1031SesAppId[0];
            A1RepId = P00763_A1RepId[0];
            A276SesToken = P00763_A276SesToken[0];
            A259SesType = P00763_A259SesType[0];
            A83SesURL = P00763_A83SesURL[0];
            A84SesIPAdd = P00763_A84SesIPAdd[0];
            A1043SesDeviceId = P00763_A1043SesDeviceId[0];
            n1043SesDeviceId = P00763_n1043SesDeviceId[0];
            A85BrwId = P00763_A85BrwId[0];
            n85BrwId = P00763_n85BrwId[0];
            A86OpeSysId = P00763_A86OpeSysId[0];
            n86OpeSysId = P00763_n86OpeSysId[0];
            A90SesLogAtt = P00763_A90SesLogAtt[0];
            A91SesLogDate = P00763_A91SesLogDate[0];
            A275SesTimeOut = P00763_A275SesTimeOut[0];
            A502SesLogin = P00763_A502SesLogin[0];
            A1085SesOauthScope = P00763_A1085SesOauthScope[0];
            n1085SesOauthScope = P00763_n1085SesOauthScope[0];
            A892SesAppTokenExp = P00763_A892SesAppTokenExp[0];
            n892SesAppTokenExp = P00763_n892SesAppTokenExp[0];
            A1083SesOauthTokenMaxRenew = P00763_A1083SesOauthTokenMaxRenew[0];
            n1083SesOauthTokenMaxRenew = P00763_n1083SesOauthTokenMaxRenew[0];
            A1084SesOauthTokenExpires = P00763_A1084SesOauthTokenExpires[0];
            n1084SesOauthTokenExpires = P00763_n1084SesOauthTokenExpires[0];
            A94SesEndDate = P00763_A94SesEndDate[0];
            A80SesDate = P00763_A80SesDate[0];
            A1150SesOTP = P00763_A1150SesOTP[0];
            n1150SesOTP = P00763_n1150SesOTP[0];
            AV231GXLvl443 = 1;
            AV53Session.gxTpr_Token = StringUtil.Trim( A276SesToken);
            AV53Session.gxTpr_Date = A80SesDate;
            AV53Session.gxTpr_Type = A259SesType;
            AV53Session.gxTpr_Status = A82SesSts;
            AV53Session.gxTpr_Initialurl = StringUtil.Trim( A83SesURL);
            AV53Session.gxTpr_Initialipaddress = StringUtil.Trim( A84SesIPAdd);
            AV53Session.gxTpr_Initialdeviceid = StringUtil.Trim( A1043SesDeviceId);
            AV53Session.gxTpr_Browserid = A85BrwId;
            AV53Session.gxTpr_Operatingsystemid = A86OpeSysId;
            AV53Session.gxTpr_Loginretrycount = A90SesLogAtt;
            AV53Session.gxTpr_Logindate = A91SesLogDate;
            // The timeout column is a short and is widened to the int field of the policy. The
            // other policy values are copied as read.
            AV53Session.gxTpr_Securitypolicy.gxTpr_Websessiontimeout = (int)(A275SesTimeOut);
            AV53Session.gxTpr_Authenticatedlogin = StringUtil.Trim( A502SesLogin);
            AV53Session.gxTpr_Authenticationtypename = StringUtil.Trim( A1093SesAutTypeName);
            AV53Session.gxTpr_Applicationid = A1031SesAppId;
            AV53Session.gxTpr_Scope = StringUtil.Trim( A1085SesOauthScope);
            AV53Session.gxTpr_Expires = A892SesAppTokenExp;
            AV53Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenmaximumrenovations = A1083SesOauthTokenMaxRenew;
            AV53Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenexpire = A1084SesOauthTokenExpires;
            AV53Session.gxTpr_Ended = A94SesEndDate;
            // Isended is true only when the end date is present and is not DateTime.MinValue. The
            // query already restricts rows to end dates not before AV110Now.
            if ( ! P00763_n94SesEndDate[0] && ! (DateTime.MinValue==A94SesEndDate) )
            {
               AV53Session.gxTpr_Isended = true;
            }
            else
            {
               AV53Session.gxTpr_Isended = false;
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(1);
         // A known user without a live session for this repository, application and type also gets
         // error 112.
         if ( AV231GXLvl443 == 0 )
         {
            AV21Error = new SdtErrorSDT(context);
            AV21Error.gxTpr_Code = 112;
            AV21Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
            AV22Errors.Add(AV21Error, 0);
         }
         // A session whose user GUID is blank or equal to the anonymous GUID is marked anonymous.
         // That makes the continuation check at 219 fail, so the request falls back to an ordinary
         // login.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV53Session.gxTpr_User.gxTpr_Guid)) || ( StringUtil.StrCmp(AV53Session.gxTpr_User.gxTpr_Guid, AV14CacheRepository.gxTpr_Anonymoususerguid) == 0 ) )
         {
            AV53Session.gxTpr_Isanonymous = true;
         }
         else
         {
            AV53Session.gxTpr_Isanonymous = false;
         }
      }
      if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-GAMAuthenticationLogin - GetUserSessionFromDB - &Errors:"+AV22Errors.ToJSonString(false)) ;
         context.StatusMessage( "GAMTrace-GAMAuthenticationLogin - GetUserSessionFromDB - &Session.Token:"+AV53Session.gxTpr_Token) ;
      }
   }

   /// <summary>
   /// Closes cursors, closes connections only when this instance created its own context (IsMain),
   /// and then calls ExitApp. Every early return in executePrivate goes through here.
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
   /// Resets every working field to an empty value and builds pr_default. Each single-element array
   /// is the buffer that receives one column of the current row from the cursor helper.
   /// </summary>
   public override void initialize( )
   {
      AV11AuthenticationType = new SdtCacheRepository_Authentication(context);
      AV217AuthenticationType2FA = new SdtCacheRepository_Authentication(context);
      AV60User = new SdtUserSDT(context);
      AV52SecurityPolicy = new SdtSecurityPolicySDT(context);
      AV199RedirIPServerOauthURL = "";
      AV202GAMExternalAuthenticationOutput = new SdtGAMExternalAuthenticationOutputSDT(context);
      AV209GAMAuthenticationUserExecuteEventsSDT = new SdtGAMAuthenticationUserExecuteEventsSDT(context);
      AV22Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      AV66UserName = "";
      AV70UserPassword = "";
      AV21Error = new SdtErrorSDT(context);
      AV197GAMExternalAuthenticatinInputSDT = new SdtGAMExternalAuthenticatinInputSDT(context);
      AV110Now = (DateTime)(DateTime.MinValue);
      AV91UserGUID = "";
      AV221UserAuthTypeName = "";
      AV222MasterAuthRepositoryGUID = "";
      AV17CurrentURL = "";
      AV191LoginTmpPar = new SdtLoginTmpParSDT(context);
      AV204ClientInformation = new GeneXus.Core.genexus.client.SdtClientInformation(context);
      AV53Session = new SdtSessionSDT(context);
      AV167AuthenticationTypeName = "";
      AV192ValidRequiredDataPar = new SdtValidRequiredDataParSDT(context);
      AV200RedirIPServerURL = "";
      AV213AuthErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      AV206OauthToken = "";
      AV208AppClientID = "";
      AV219OneTimePasswordSDT = new SdtOneTimePasswordSDT(context);
      AV214LoginFailedErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      GXt_char1 = "";
      AV54SessionPar = new SdtAPISessionParSDT(context);
      AV111ErrorsSes = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      // AV97UserDataReqComplete starts as true and is overwritten by gamupdateorcreateuseringam
      // when S111 runs.
      AV97UserDataReqComplete = true;
      AV223AuthTypeName = "";
      AV227Userlogin_1_cacherepository = new SdtCacheRepository(context);
      AV228Userlogin_2_auttypename = "";
      AV229Userlogin_3_username = "";
      scmdbuf = "";
      A437UserNameSpace = "";
      A40UserName = "";
      A41UserEMail = "";
      A358UserAutTypeName = "";
      A286UserGUID = "";
      P00762_A286UserGUID = new string[] {""} ;
      P00762_n286UserGUID = new bool[] {false} ;
      P00762_A39UserIsDlt = new bool[] {false} ;
      P00762_A1040UserIsDevice = new bool[] {false} ;
      P00762_A41UserEMail = new string[] {""} ;
      P00762_A40UserName = new string[] {""} ;
      P00762_A358UserAutTypeName = new string[] {""} ;
      P00762_A437UserNameSpace = new string[] {""} ;
      P00762_A1154UserEnableTwoFactorAuth = new bool[] {false} ;
      P00762_n1154UserEnableTwoFactorAuth = new bool[] {false} ;
      P00762_A1163UserTOTPEnable = new bool[] {false} ;
      P00762_n1163UserTOTPEnable = new bool[] {false} ;
      P00763_A1152SesOTPExpire = new DateTime[] {DateTime.MinValue} ;
      P00763_n1152SesOTPExpire = new bool[] {false} ;
      P00763_A82SesSts = new string[] {""} ;
      P00763_A286UserGUID = new string[] {""} ;
      P00763_n286UserGUID = new bool[] {false} ;
      P00763_A1093SesAutTypeName = new string[] {""} ;
      P00763_n1093SesAutTypeName = new bool[] {false} ;
      P00763_A1031SesAppId = new long[1] ;
      P00763_n1031SesAppId = new bool[] {false} ;
      P00763_A1RepId = new int[1] ;
      P00763_A276SesToken = new string[] {""} ;
      P00763_A259SesType = new short[1] ;
      P00763_A83SesURL = new string[] {""} ;
      P00763_A84SesIPAdd = new string[] {""} ;
      P00763_A1043SesDeviceId = new string[] {""} ;
      P00763_n1043SesDeviceId = new bool[] {false} ;
      P00763_A85BrwId = new short[1] ;
      P00763_n85BrwId = new bool[] {false} ;
      P00763_A86OpeSysId = new short[1] ;
      P00763_n86OpeSysId = new bool[] {false} ;
      P00763_A90SesLogAtt = new int[1] ;
      P00763_A91SesLogDate = new DateTime[] {DateTime.MinValue} ;
      P00763_A275SesTimeOut = new short[1] ;
      P00763_A502SesLogin = new string[] {""} ;
      P00763_A1085SesOauthScope = new string[] {""} ;
      P00763_n1085SesOauthScope = new bool[] {false} ;
      P00763_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
      P00763_n892SesAppTokenExp = new bool[] {false} ;
      P00763_A1083SesOauthTokenMaxRenew = new short[1] ;
      P00763_n1083SesOauthTokenMaxRenew = new bool[] {false} ;
      P00763_A1084SesOauthTokenExpires = new int[1] ;
      P00763_n1084SesOauthTokenExpires = new bool[] {false} ;
      P00763_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
      P00763_A80SesDate = new DateTime[] {DateTime.MinValue} ;
      P00763_A1150SesOTP = new string[] {""} ;
      P00763_n1150SesOTP = new bool[] {false} ;
      A1152SesOTPExpire = (DateTime)(DateTime.MinValue);
      A82SesSts = "";
      A1093SesAutTypeName = "";
      A276SesToken = "";
      A83SesURL = "";
      A84SesIPAdd = "";
      A1043SesDeviceId = "";
      A91SesLogDate = (DateTime)(DateTime.MinValue);
      A502SesLogin = "";
      A1085SesOauthScope = "";
      A892SesAppTokenExp = (DateTime)(DateTime.MinValue);
      A94SesEndDate = (DateTime)(DateTime.MinValue);
      A80SesDate = (DateTime)(DateTime.MinValue);
      A1150SesOTP = "";
      P00763_n94SesEndDate = new bool[] {false} ;
      // The buffers are listed by position. Cursor 0's eleven map to getResults case 0, buf[0] to
      // buf[10], and cursor 1's thirty-six map to case 1, buf[0] to buf[35]. Adding a column means
      // changing the SELECT, this list and getResults together.
      pr_default = new DataStoreProvider(context, new gamauthenticationlogin__default(),
         new Object[][] {
             new Object[] {
            P00762_A286UserGUID, P00762_A39UserIsDlt, P00762_A1040UserIsDevice, P00762_A41UserEMail, P00762_A40UserName, P00762_A358UserAutTypeName, P00762_A437UserNameSpace, P00762_A1154UserEnableTwoFactorAuth, P00762_n1154UserEnableTwoFactorAuth, P00762_A1163UserTOTPEnable,
            P00762_n1163UserTOTPEnable
            }
            , new Object[] {
            P00763_A1152SesOTPExpire, P00763_n1152SesOTPExpire, P00763_A82SesSts, P00763_A286UserGUID, P00763_n286UserGUID, P00763_A1093SesAutTypeName, P00763_n1093SesAutTypeName, P00763_A1031SesAppId, P00763_n1031SesAppId, P00763_A1RepId,
            P00763_A276SesToken, P00763_A259SesType, P00763_A83SesURL, P00763_A84SesIPAdd, P00763_A1043SesDeviceId, P00763_n1043SesDeviceId, P00763_A85BrwId, P00763_n85BrwId, P00763_A86OpeSysId, P00763_n86OpeSysId,
            P00763_A90SesLogAtt, P00763_A91SesLogDate, P00763_A275SesTimeOut, P00763_A502SesLogin, P00763_A1085SesOauthScope, P00763_n1085SesOauthScope, P00763_A892SesAppTokenExp, P00763_n892SesAppTokenExp, P00763_A1083SesOauthTokenMaxRenew, P00763_n1083SesOauthTokenMaxRenew,
            P00763_A1084SesOauthTokenExpires, P00763_n1084SesOauthTokenExpires, P00763_A94SesEndDate, P00763_A80SesDate, P00763_A1150SesOTP, P00763_n1150SesOTP
            }
         }
      );
      // Clears the context's error code before any cursor runs.
      context.Gx_err = 0;
   }

   /// <summary>
   /// Session type copied from the login parameter. The value 3 turns on fetching the client login
   /// URL, returning the provider URL instead of redirecting, and device auto-registration in S111.
   /// </summary>
   private short AV177SessionType ;
   /// <summary>
   /// Step number handed to the OTP and OAuth20 providers. It is chosen at 289 or 349.
   /// </summary>
   private short AV215GAMAuthenticationStep ;
   /// <summary>
   /// Found flags for S121's two cursors: 0 means no row was read, 1 means at least one was.
   /// </summary>
   private short AV226GXLvl431 ;
   private short AV231GXLvl443 ;
   private short A259SesType ;
   private short A85BrwId ;
   private short A86OpeSysId ;
   private short A275SesTimeOut ;
   private short A1083SesOauthTokenMaxRenew ;
   private int A1RepId ;
   private int A90SesLogAtt ;
   private int A1084SesOauthTokenExpires ;
   private long A1031SesAppId ;
   private string AV190GAMConnectionName ;
   private string AV70UserPassword ;
   private string AV91UserGUID ;
   private string AV221UserAuthTypeName ;
   private string AV222MasterAuthRepositoryGUID ;
   private string AV167AuthenticationTypeName ;
   private string AV206OauthToken ;
   private string AV208AppClientID ;
   private string GXt_char1 ;
   private string AV223AuthTypeName ;
   private string AV228Userlogin_2_auttypename ;
   private string AV227Userlogin_1_cacherepository_gxTpr_Namespace ;
   private string AV227Userlogin_1_cacherepository_gxTpr_Useridentification ;
   private string AV227Userlogin_1_cacherepository_gxTpr_Anonymoususerguid ;
   private string scmdbuf ;
   private string A437UserNameSpace ;
   private string A358UserAutTypeName ;
   private string A286UserGUID ;
   private string A82SesSts ;
   private string A1093SesAutTypeName ;
   private string A276SesToken ;
   private string A84SesIPAdd ;
   private string A1043SesDeviceId ;
   private DateTime AV110Now ;
   private DateTime A1152SesOTPExpire ;
   private DateTime A91SesLogDate ;
   private DateTime A892SesAppTokenExp ;
   private DateTime A94SesEndDate ;
   private DateTime A80SesDate ;
   private bool AV168isImpersonate ;
   private bool AV210isOauthError ;
   private bool AV83isValidAuthType ;
   /// <summary>
   /// Set by the subroutines to ask executePrivate to stop. It is checked right after S111 and
   /// after S121.
   /// </summary>
   private bool returnInSub ;
   private bool AV218isValidAuthType2FA ;
   private bool AV212isUpdateUser ;
   private bool AV205isFromDevice ;
   private bool GXt_boolean2 ;
   private bool AV216isCodeOK ;
   private bool AV178UserExist ;
   private bool AV220UserIsDlt ;
   private bool AV211isUserOK ;
   private bool AV97UserDataReqComplete ;
   private bool AV230Udparg4 ;
   private bool A1040UserIsDevice ;
   private bool A39UserIsDlt ;
   private bool n286UserGUID ;
   private bool A1154UserEnableTwoFactorAuth ;
   private bool n1154UserEnableTwoFactorAuth ;
   private bool A1163UserTOTPEnable ;
   private bool n1163UserTOTPEnable ;
   private bool n1152SesOTPExpire ;
   private bool n1093SesAutTypeName ;
   private bool n1031SesAppId ;
   private bool n1043SesDeviceId ;
   private bool n85BrwId ;
   private bool n86OpeSysId ;
   private bool n1085SesOauthScope ;
   private bool n892SesAppTokenExp ;
   private bool n1083SesOauthTokenMaxRenew ;
   private bool n1084SesOauthTokenExpires ;
   private bool n1150SesOTP ;
   private string AV199RedirIPServerOauthURL ;
   private string AV66UserName ;
   private string AV17CurrentURL ;
   private string AV200RedirIPServerURL ;
   private string AV229Userlogin_3_username ;
   private string A40UserName ;
   private string A41UserEMail ;
   private string A83SesURL ;
   private string A502SesLogin ;
   private string A1085SesOauthScope ;
   private string A1150SesOTP ;
   /// <summary>
   /// Main error collection. Several called procedures replace it through out parameters, so a
   /// reference taken before one of those calls may no longer be the current collection afterwards.
   /// </summary>
   private GXBaseCollection<SdtErrorSDT> AV22Errors ;
   /// <summary>
   /// Errors from external providers, kept apart from the main collection so that codes 23 and 24
   /// can be tolerated at 379 before they are merged in.
   /// </summary>
   private GXBaseCollection<SdtErrorSDT> AV213AuthErrors ;
   private GXBaseCollection<SdtErrorSDT> AV214LoginFailedErrors ;
   private GXBaseCollection<SdtErrorSDT> AV111ErrorsSes ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private SdtCacheRepository AV14CacheRepository ;
   private SdtCacheRepository AV227Userlogin_1_cacherepository ;
   private SdtCacheRepository_Authentication AV11AuthenticationType ;
   private SdtCacheRepository_Authentication AV217AuthenticationType2FA ;
   private SdtErrorSDT AV21Error ;
   private GeneXus.Core.genexus.client.SdtClientInformation AV204ClientInformation ;
   private SdtGAMAuthenticationLoginParSDT AV114GAMAuthenticationLoginPar ;
   private SdtGAMAuthenticationUserExecuteEventsSDT AV209GAMAuthenticationUserExecuteEventsSDT ;
   private SdtGAMExternalAuthenticatinInputSDT AV197GAMExternalAuthenticatinInputSDT ;
   private SdtGAMExternalAuthenticationOutputSDT AV202GAMExternalAuthenticationOutput ;
   private SdtOneTimePasswordSDT AV219OneTimePasswordSDT ;
   private SdtLoginTmpParSDT AV191LoginTmpPar ;
   private SdtSecurityPolicySDT AV52SecurityPolicy ;
   private SdtSessionSDT AV53Session ;
   private SdtUserSDT AV60User ;
   private SdtAPISessionParSDT AV54SessionPar ;
   private SdtValidRequiredDataParSDT AV192ValidRequiredDataPar ;
   /// <summary>
   /// Data store provider that runs S121's two cursors with the definitions and readers of the
   /// second class.
   /// </summary>
   private IDataStoreProvider pr_default ;
   private string[] P00762_A286UserGUID ;
   private bool[] P00762_n286UserGUID ;
   private bool[] P00762_A39UserIsDlt ;
   private bool[] P00762_A1040UserIsDevice ;
   private string[] P00762_A41UserEMail ;
   private string[] P00762_A40UserName ;
   private string[] P00762_A358UserAutTypeName ;
   private string[] P00762_A437UserNameSpace ;
   private bool[] P00762_A1154UserEnableTwoFactorAuth ;
   private bool[] P00762_n1154UserEnableTwoFactorAuth ;
   private bool[] P00762_A1163UserTOTPEnable ;
   private bool[] P00762_n1163UserTOTPEnable ;
   private DateTime[] P00763_A1152SesOTPExpire ;
   private bool[] P00763_n1152SesOTPExpire ;
   private string[] P00763_A82SesSts ;
   private string[] P00763_A286UserGUID ;
   private bool[] P00763_n286UserGUID ;
   private string[] P00763_A1093SesAutTypeName ;
   private bool[] P00763_n1093SesAutTypeName ;
   private long[] P00763_A1031SesAppId ;
   private bool[] P00763_n1031SesAppId ;
   private int[] P00763_A1RepId ;
   private string[] P00763_A276SesToken ;
   private short[] P00763_A259SesType ;
   private string[] P00763_A83SesURL ;
   private string[] P00763_A84SesIPAdd ;
   private string[] P00763_A1043SesDeviceId ;
   private bool[] P00763_n1043SesDeviceId ;
   private short[] P00763_A85BrwId ;
   private bool[] P00763_n85BrwId ;
   private short[] P00763_A86OpeSysId ;
   private bool[] P00763_n86OpeSysId ;
   private int[] P00763_A90SesLogAtt ;
   private DateTime[] P00763_A91SesLogDate ;
   private short[] P00763_A275SesTimeOut ;
   private string[] P00763_A502SesLogin ;
   private string[] P00763_A1085SesOauthScope ;
   private bool[] P00763_n1085SesOauthScope ;
   private DateTime[] P00763_A892SesAppTokenExp ;
   private bool[] P00763_n892SesAppTokenExp ;
   private short[] P00763_A1083SesOauthTokenMaxRenew ;
   private bool[] P00763_n1083SesOauthTokenMaxRenew ;
   private int[] P00763_A1084SesOauthTokenExpires ;
   private bool[] P00763_n1084SesOauthTokenExpires ;
   private DateTime[] P00763_A94SesEndDate ;
   private DateTime[] P00763_A80SesDate ;
   private string[] P00763_A1150SesOTP ;
   private bool[] P00763_n1150SesOTP ;
   private bool[] P00763_n94SesEndDate ;
   private SdtGAMAuthenticationLoginParSDT aP2_GAMAuthenticationLoginPar ;
   private SdtCacheRepository_Authentication aP3_AuthenticationType ;
   private SdtCacheRepository_Authentication aP4_AuthenticationType2FA ;
   private SdtUserSDT aP5_User ;
   private SdtSecurityPolicySDT aP6_SecurityPolicy ;
   private string aP7_RedirIPServerOauthURL ;
   private SdtGAMExternalAuthenticationOutputSDT aP8_GAMExternalAuthenticationOutput ;
   private SdtGAMAuthenticationUserExecuteEventsSDT aP9_GAMAuthenticationUserExecuteEventsSDT ;
   private GXBaseCollection<SdtErrorSDT> aP10_Errors ;
}

/// <summary>
/// Supplies the cursor definitions and row readers that pr_default uses. Cursor indexes 0 and 1
/// match the pr_default.execute calls in S121.
/// </summary>
public class gamauthenticationlogin__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      // cursorDefinitions runs first so that def is filled before the cursors are built from it.
      cursorDefinitions();
      // The array order fixes the cursor numbers: def[0] is cursor 0, the user query, and def[1]
      // is cursor 1, the session query.
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      };
   }

   /// <summary>
   /// Static, so the definitions are built once and shared by every instance. The null check in
   /// cursorDefinitions builds them lazily on first use.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00762;
         // Seven parameters in the order of S121's execute call: type name, anonymous GUID,
         // namespace, then the username four times.
         prmP00762 = new Object[] {
         new ParDef("AV228Userlogin_2_auttypename",GXType.NChar,40,0) ,
         new ParDef("AV227Userlogin_1_cacherepository__Anonymoususerguid",GXType.Char,40,0) ,
         new ParDef("AV227Userlogin_1_cacherepository__Namespace",GXType.NChar,30,0) ,
         new ParDef("AV229Userlogin_3_username",GXType.NVarChar,70,0) ,
         new ParDef("AV229Userlogin_3_username",GXType.NVarChar,70,0) ,
         new ParDef("AV229Userlogin_3_username",GXType.NVarChar,70,0) ,
         new ParDef("AV229Userlogin_3_username",GXType.NVarChar,70,0)
         };
         Object[] prmP00763;
         // Parameters of the session lookup in call order: repository id, application id, type
         // name, the user GUID found by cursor 0, and the attempt's timestamp.
         prmP00763 = new Object[] {
         new ParDef("AV14CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("AV114GAMAuthenticationLoginPar__Applicati",GXType.Int64,9,0) ,
         new ParDef("AV11AuthenticationType__Name",GXType.NChar,40,0) ,
         new ParDef("AV53Session__User__Guid",GXType.Char,40,0) ,
         new ParDef("AV110Now",GXType.DateTime,8,5)
         };
         // The user query filters on the type name, excludes the anonymous GUID, and matches the
         // username against the name in the namespace, the email or a non-empty external id,
         // ordered by GUID. The session query keeps sessions ending at or after now, ordered by
         // repository and token.
         def= new CursorDef[] {
             new CursorDef("P00762", "SELECT UserGUID, UserIsDlt, UserIsDevice, UserEMail, UserName, UserAutTypeName, UserNameSpace, UserEnableTwoFactorAuth, UserTOTPEnable FROM GAMUser WHERE (UserAutTypeName = ( :AV228Userlogin_2_auttypename)) AND (Not ( UserGUID = :AV227Userlogin_1_cacherepository__Anonymoususerguid)) AND ((UserName = ( ' ') AND trim(:AV227Userlogin_1_cacherepository__Namespace) = '') or ((UserNameSpace = :AV227Userlogin_1_cacherepository__Namespace) AND (UserName = :AV229Userlogin_3_username)) or (UserEMail = :AV229Userlogin_3_username) or ((UserExternalId <> '') AND (UserExternalId = :AV229Userlogin_3_username))) ORDER BY UserGUID ASC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00762,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P00763", "SELECT SesOTPExpire, SesSts, UserGUID, SesAutTypeName, SesAppId, RepId, SesToken, SesType, SesURL, SesIPAdd, SesDeviceId, BrwId, OpeSysId, SesLogAtt, SesLogDate, SesTimeOut, SesLogin, SesOauthScope, SesAppTokenExp, SesOauthTokenMaxRenew, SesOauthTokenExpires, SesEndDate, SesDate, SesOTP FROM GAMSession WHERE RepId = :AV14CacheRepository__Id and (SesAppId = :AV114GAMAuthenticationLoginPar__Applicati and SesAutTypeName = ( :AV11AuthenticationType__Name) and UserGUID = ( :AV53Session__User__Guid) and SesEndDate >= :AV110Now) ORDER BY RepId ASC, SesToken ASC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00763,10, GxCacheFrequency.OFF ,true,false )
         };
      }
   }

   /// <summary>
   /// Copies the current row into the buffer arrays by column position. A nullable column's wasNull
   /// flag goes into the next buffer slot, which is why buffer indexes run ahead of column numbers.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Case 0 reads the nine user columns into eleven buffers. Only the two 2FA flags,
            // columns 8 and 9, carry null flags.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((bool[]) buf[1])[0] = rslt.getBool(2);
               ((bool[]) buf[2])[0] = rslt.getBool(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((string[]) buf[4])[0] = rslt.getVarchar(5);
               ((string[]) buf[5])[0] = rslt.getString(6, 40);
               ((string[]) buf[6])[0] = rslt.getString(7, 30);
               ((bool[]) buf[7])[0] = rslt.getBool(8);
               ((bool[]) buf[8])[0] = rslt.wasNull(8);
               ((bool[]) buf[9])[0] = rslt.getBool(9);
               ((bool[]) buf[10])[0] = rslt.wasNull(9);
               return;
            // Case 1 reads the 24 session columns into 36 buffers. Fixed-width columns use
            // getString with their length, such as 1 for SesSts and 40 for UserGUID, while the
            // others use getVarchar.
            case 1 :
               ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((string[]) buf[2])[0] = rslt.getString(2, 1);
               ((string[]) buf[3])[0] = rslt.getString(3, 40);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((string[]) buf[5])[0] = rslt.getString(4, 40);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((long[]) buf[7])[0] = rslt.getLong(5);
               ((bool[]) buf[8])[0] = rslt.wasNull(5);
               ((int[]) buf[9])[0] = rslt.getInt(6);
               ((string[]) buf[10])[0] = rslt.getVarchar(7);
               ((short[]) buf[11])[0] = rslt.getShort(8);
               ((string[]) buf[12])[0] = rslt.getVarchar(9);
               ((string[]) buf[13])[0] = rslt.getVarchar(10);
               ((string[]) buf[14])[0] = rslt.getVarchar(11);
               ((bool[]) buf[15])[0] = rslt.wasNull(11);
               ((short[]) buf[16])[0] = rslt.getShort(12);
               ((bool[]) buf[17])[0] = rslt.wasNull(12);
               ((short[]) buf[18])[0] = rslt.getShort(13);
               ((bool[]) buf[19])[0] = rslt.wasNull(13);
               ((int[]) buf[20])[0] = rslt.getInt(14);
               ((DateTime[]) buf[21])[0] = rslt.getGXDateTime(15);
               ((short[]) buf[22])[0] = rslt.getShort(16);
               ((string[]) buf[23])[0] = rslt.getVarchar(17);
               ((string[]) buf[24])[0] = rslt.getVarchar(18);
               ((bool[]) buf[25])[0] = rslt.wasNull(18);
               ((DateTime[]) buf[26])[0] = rslt.getGXDateTime(19);
               ((bool[]) buf[27])[0] = rslt.wasNull(19);
               ((short[]) buf[28])[0] = rslt.getShort(20);
               ((bool[]) buf[29])[0] = rslt.wasNull(20);
               ((int[]) buf[30])[0] = rslt.getInt(21);
               ((bool[]) buf[31])[0] = rslt.wasNull(21);
               ((DateTime[]) buf[32])[0] = rslt.getGXDateTime(22);
               ((DateTime[]) buf[33])[0] = rslt.getGXDateTime(23);
               ((string[]) buf[34])[0] = rslt.getVarchar(24);
               ((bool[]) buf[35])[0] = rslt.wasNull(24);
               return;
      }
   }

}
}

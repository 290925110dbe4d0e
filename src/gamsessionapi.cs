/*
 * Runs one session operation for a repository. execute takes the cached repository, a parameter
 * object whose Mode picks the operation, and the caller's session, and returns the resulting
 * session and errors. Mode can be GET, one of the LOGIN variants, an OTP step, NEW, READ, VALID,
 * CHECK, CHKGIVTOKEN, FINISH, REFRESHTOK or GETANOSES. executePrivate gathers facts about the
 * request and dispatches on Mode to the S-numbered subroutines, which share the instance's
 * session, error list, token and doCommit fields. A subroutine that sets returnInSub stops each
 * caller in turn, and at the end doCommit selects commit or rollback.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   /// <summary>
   /// Per-call state lives in private fields rather than locals, so the order in which subroutines
   /// run changes what each one sees. The AV fields hold working values. The A fields receive
   /// column values from the P000A row buffers, the W fields keep saved copies of them, and the n
   /// fields are passed to the cursors right before their matching values.
   /// </summary>
   public class gamsessionapi : GXProcedure
   {
      /// <summary>
      /// Builds a top-level instance with a new context, loads its data stores and sets the default
      /// theme. IsMain true makes cleanup close the context's connections when the call ends.
      /// </summary>
      public gamsessionapi( )
      {
         DisconnectAtCleanup = true;
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Builds an instance for a call made from other code. It works on a clone of the given
      /// context, and IsMain false makes cleanup leave the connections open for the caller.
      /// </summary>
      public gamsessionapi( IGxContext context )
      {
         DisconnectAtCleanup = true;
         context = context.UtlClone();
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Copies the arguments into fields, and initialize then rebuilds the working state,
      /// including a new empty error list. executePrivate does the work, and the session held at
      /// the end is handed back. That can be a different object from the one passed in, because
      /// several paths replace the session with a new one.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtAPISessionParSDT aP1_SessionPar ,
                           ref SdtSessionSDT aP2_Session ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV13CacheRepository = aP0_CacheRepository;
         this.AV43SessionPar = aP1_SessionPar;
         this.AV39Session = aP2_Session;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         executePrivate();
         aP2_Session=this.AV39Session;
         aP3_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Same as execute, but returns the error list so the procedure can be used as a function.
      /// The out argument is written into this instance's aP3_Errors field.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       SdtAPISessionParSDT aP1_SessionPar ,
                                                       ref SdtSessionSDT aP2_Session )
      {
         execute(aP0_CacheRepository, aP1_SessionPar, ref aP2_Session, out aP3_Errors);
         return AV15Errors ;
      }

      /// <summary>
      /// Creates a second instance, copies the same inputs into it and applies this context's
      /// submit settings, then hands executePrivate to Submit through executePrivateCatch. The
      /// session argument is read back from that second instance afterwards.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtAPISessionParSDT aP1_SessionPar ,
                                 ref SdtSessionSDT aP2_Session ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         gamsessionapi objgamsessionapi;
         objgamsessionapi = new gamsessionapi();
         objgamsessionapi.AV13CacheRepository = aP0_CacheRepository;
         objgamsessionapi.AV43SessionPar = aP1_SessionPar;
         objgamsessionapi.AV39Session = aP2_Session;
         objgamsessionapi.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         objgamsessionapi.context.SetSubmitInitialConfig(context);
         objgamsessionapi.initialize();
         Submit( executePrivateCatch,objgamsessionapi);
         aP2_Session=objgamsessionapi.AV39Session;
         aP3_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Wrapper passed to Submit. It runs executePrivate on the instance given as state, writes
      /// any exception to the event log and rethrows it, so the failure is not lost.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamsessionapi)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Works in three stages. First it gathers facts about the request: IP address, browser id,
      /// time, URL, session type, device and OAuth token. Then it dispatches on SessionPar.Mode,
      /// and after that it may swap a failing type 1 session for an anonymous one. Finally it
      /// commits or rolls back by doCommit and, after a clean commit, runs the login or logout
      /// event subscriptions. Any subroutine that sets returnInSub makes this method run cleanup
      /// and return at once, skipping the commit, rollback and event steps.
      /// </summary>
      void executePrivate( )
      {
         // Status messages in this method and its subroutines are written only when the
         // repository's Enabletracing is above 0. The first ones show the repository id and the
         // whole SessionPar as JSON.
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMSessionAPI ====== START  ---");
            context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV13CacheRepository.gxTpr_Id), 9, 0));
            context.StatusMessage( "GAMTrace-Parm2:"+AV43SessionPar.ToJSonString(false, true)+":");
            new gamgetstacktrace(context ).execute(  );
         }
         // isSaveWebSession is the inverse of Notusewebsession. It is passed to every web-session
         // validate and save helper, except the save in S351, which passes true.
         if ( AV43SessionPar.gxTpr_Notusewebsession )
         {
            AV137isSaveWebSession = false;
         }
         else
         {
            AV137isSaveWebSession = true;
         }
         // isLoadUserRoles is the inverse of Notforsereloadsession and is read only once, here.
         // Later changes to that flag on SessionPar, such as the one in GET mode, do not reach the
         // database validation calls.
         if ( AV43SessionPar.gxTpr_Notforsereloadsession )
         {
            AV136isLoadUserRoles = false;
         }
         else
         {
            AV136isLoadUserRoles = true;
         }
         // doCommit starts false and is set by any step that writes to the database. The end of
         // this method commits when it is true and rolls back otherwise.
         AV64doCommit = false;
         // The repository id is copied once because the Session cursors in S111, S141, S221, S291,
         // S301, S331 and S351 filter by it.
         AV35RepositoryId = AV13CacheRepository.gxTpr_Id;
         // Out results go through a GXt_ temporary and are then copied into the field, as in many
         // calls below whose target is a field or a property.
         GXt_char1 = AV20IPAddress;
         new gamreturncurrentipaddress(context ).execute( out  GXt_char1) ;
         AV20IPAddress = GXt_char1;
         GXt_int2 = AV12BrowserId;
         new gamreturncurrentbrowserid(context ).execute( out  GXt_int2) ;
         AV12BrowserId = GXt_int2;
         // The operating system id is not detected; sessions built by S154 and S181 record 0.
         AV29OpeSystemId = 0;
         // Now is read once and used for every timestamp in this call: last access, login, end and
         // expiry. gamgeneratetoken receives it by ref and may update it.
         AV27Now = DateTimeUtil.Now( context);
         new gamreturncurrenturl(context ).execute( out  AV8CurrentURL) ;
         // SessionType starts as the caller's Type. Outside LOGINFROMADMIN and CHKGIVTOKEN it is
         // adjusted below, and the value 3, which is forced for device requests, selects a
         // separate branch in most modes.
         AV66SessionType = AV43SessionPar.gxTpr_Type;
         // LOGINFROMADMIN and CHKGIVTOKEN skip device detection, the OAuth protocol check and the
         // LoginURL override. Those modes therefore keep the caller's Type and leave DeviceId and
         // OauthToken empty, as initialize set them.
         if ( ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFROMADMIN") != 0 ) && ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "CHKGIVTOKEN") != 0 ) )
         {
            GXt_boolean3 = AV80isFromDevice;
            // gamaccessfromdevice fills the OAuth token, the application client id and the device
            // flag in one call. S281 and S341 use that token later.
            new gamaccessfromdevice(context ).execute( out  AV78OauthToken, out  AV132AppClientID, out  GXt_boolean3) ;
            AV80isFromDevice = GXt_boolean3;
            // How the type is resolved: a device request becomes type 3, and a non-device request
            // with Type 0 becomes 1. A non-device request keeps any other Type, so a caller can
            // ask for type 3 without a device.
            if ( AV80isFromDevice )
            {
               AV66SessionType = 3;
            }
            else if ( AV66SessionType == 0 )
            {
               AV66SessionType = 1;
            }
            // DeviceId comes from the client information object for device requests, and from
            // SessionPar.Deviceid when type 3 was requested without a device. For type 1 it stays
            // empty.
            if ( AV80isFromDevice )
            {
               AV71DeviceId = StringUtil.Trim( AV70ClientInformation.gxTpr_Id);
            }
            else if ( AV66SessionType == 3 )
            {
               AV71DeviceId = StringUtil.Trim( AV43SessionPar.gxTpr_Deviceid);
            }
            if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&SessionType:"+StringUtil.Str( (decimal)(AV66SessionType), 2, 0));
               context.StatusMessage( "GAMTrace-&Session.Type:"+StringUtil.Str( (decimal)(AV39Session.gxTpr_Type), 2, 0)+context.GetMessage( "   &Session.Token:", "")+AV39Session.gxTpr_Token);
               context.StatusMessage( "GAMTrace-&isFromDevice:"+StringUtil.BoolToStr( AV80isFromDevice)+context.GetMessage( "   &OauthToken:", "")+AV78OauthToken);
            }
            /* Execute user subroutine: 'VALIDREPOSITORYOAUTHPROTOCOL' */
            S341 ();
            // When S341 sets returnInSub, the errors it produced are returned as they stand.
            // cleanup runs, and the commit and rollback at the end are not reached.
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // For a GAM remote login the caller's LoginURL replaces the detected URL, so it
            // becomes the URL stored as initial and last URL.
            if ( AV43SessionPar.gxTpr_Logingamremote )
            {
               AV8CurrentURL = AV43SessionPar.gxTpr_Loginurl;
            }
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&RepositoryGUID:"+StringUtil.Trim( AV13CacheRepository.gxTpr_Guid));
            context.StatusMessage( "GAMTrace-&SessionPar.AccessToken:"+AV43SessionPar.gxTpr_Accesstoken+":");
            context.StatusMessage( "GAMTrace-&SessionPar.ExternalToken:"+AV43SessionPar.gxTpr_Externaltoken+":");
         }
         // URLs are cut to their first 1024 characters before being stored; a 1500-character URL
         // keeps characters 1 to 1024.
         AV8CurrentURL = StringUtil.Substring( AV8CurrentURL, 1, 1024);
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Session IN:"+AV39Session.ToJSonString(false, true));
         }
         // A caller session without a token is replaced here by S154's fresh session: status A,
         // empty token, not in the database. This gives each mode below a session object to start
         // from. CHKGIVTOKEN skips this step and validates by access token instead.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) && ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "CHKGIVTOKEN") != 0 ) )
         {
            /* Execute user subroutine: 'SESSIONNEW' */
            S154 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&Session:"+AV39Session.ToJSonString(false, true));
            }
         }
         // GET reads or creates the session through S231. On success it confirms the session in
         // the database: for type 1 only when the session is stored there, and for type 3 whenever
         // the user is a real one.
         if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "GET") == 0 )
         {
            /* Execute user subroutine: 'GETSESSIONCURRENTORNEW' */
            S231 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            if ( AV15Errors.Count == 0 )
            {
               // With no errors, the session's type, user and token become the working values for
               // the database check.
               AV66SessionType = AV39Session.gxTpr_Type;
               AV52User = AV39Session.gxTpr_User;
               AV49Token = AV39Session.gxTpr_Token;
               // This change affects SessionPar only. isLoadUserRoles was taken from this flag at
               // the start, so the validation calls below still get the original value.
               AV43SessionPar.gxTpr_Notforsereloadsession = true;
               if ( AV66SessionType == 1 )
               {
                  if ( AV39Session.gxTpr_Sessionindb )
                  {
                     // Helpers with an out error list, like this one, replace AV15Errors entirely
                     // instead of adding to it. The code therefore checks Count after such calls
                     // rather than relying on earlier entries.
                     new gamvalidalivesessionbytokenindb(context ).execute( ref  AV13CacheRepository, AV136isLoadUserRoles, AV137isSaveWebSession, false, AV49Token, ref  AV64doCommit, ref  AV39Session, out  AV15Errors) ;
                  }
               }
               else if ( AV66SessionType == 3 )
               {
                  // A type 3 GET needs a non-empty user GUID that differs from the repository's
                  // anonymous GUID. Otherwise error 104 is added and the database check below is
                  // skipped.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_User.gxTpr_Guid)) || ( StringUtil.StrCmp(AV43SessionPar.gxTpr_User.gxTpr_Guid, AV13CacheRepository.gxTpr_Anonymoususerguid) == 0 ) )
                  {
                     AV14Error = new SdtErrorSDT(context);
                     AV14Error.gxTpr_Code = 104;
                     AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                     AV15Errors.Add(AV14Error, 0);
                  }
                  if ( AV15Errors.Count == 0 )
                  {
                     new gamvalidalivesessionbytokenindb(context ).execute( ref  AV13CacheRepository, AV136isLoadUserRoles, AV137isSaveWebSession, false, AV49Token, ref  AV64doCommit, ref  AV39Session, out  AV15Errors) ;
                  }
               }
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") == 0 )
         {
            // LOGIN runs anti-fixation setup first. gamantifixationinit gets Isloginfromgamremote
            // by ref, and the result is written back to SessionPar before any session is read.
            GXt_boolean3 = AV43SessionPar.gxTpr_Isloginfromgamremote;
            new gamantifixationinit(context ).execute(  AV13CacheRepository, ref  GXt_boolean3) ;
            AV43SessionPar.gxTpr_Isloginfromgamremote = GXt_boolean3;
            AV139SesSharedData = AV43SessionPar.gxTpr_Shareddata;
            // Type 1 login: S231 yields the current or a new session, then the user, ID token,
            // roles and SSO REST token are set before S171 logs the user in. S331 must come after
            // S171 because it reads the security policy that S171 loads.
            if ( AV66SessionType == 1 )
            {
               /* Execute user subroutine: 'GETSESSIONCURRENTORNEW' */
               S231 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               if ( AV15Errors.Count == 0 )
               {
                  // The user comes from SessionPar, not from the session S231 returned; S171 later
                  // puts this user on the session.
                  AV52User = AV43SessionPar.gxTpr_User;
                  AV39Session.gxTpr_Idtoken = AV43SessionPar.gxTpr_Idtoken;
                  // The roles loaded here stay in AV37Roles, and S131 attaches them to the session
                  // when it finds status A.
                  new gamgetuserroles(context ).execute(  AV13CacheRepository,  AV52User, out  AV37Roles) ;
                  AV39Session.gxTpr_Initialproperties = AV43SessionPar.gxTpr_Sessionjson.gxTpr_Initialproperties;
                  // SSO REST token: when the session JSON carries Tokenssorest, the server variant
                  // builds it from the session token, the parent token and that value. Otherwise
                  // the client variant builds it from the external token. The other login paths
                  // make the same choice.
                  if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Sessionjson.gxTpr_Tokenssorest)) )
                  {
                     GXt_char1 = "";
                     new gamgenerateexternaltokenssorestserver(context ).execute(  AV13CacheRepository,  AV39Session.gxTpr_Token,  AV43SessionPar.gxTpr_Parenttoken,  AV43SessionPar.gxTpr_Sessionjson.gxTpr_Tokenssorest, out  GXt_char1) ;
                     AV39Session.gxTpr_Ssoresttoken = GXt_char1;
                  }
                  else
                  {
                     GXt_char1 = "";
                     new gamgenerateexternaltokenssorestclient(context ).execute(  AV13CacheRepository,  AV43SessionPar.gxTpr_Externaltoken, out  GXt_char1) ;
                     AV39Session.gxTpr_Ssoresttoken = GXt_char1;
                  }
                  /* Execute user subroutine: 'LOGINUSERINWEBSESSION' */
                  S171 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  // Integrated security by domain is generated only when there are no errors, the
                  // feature is enabled and the mode is exactly server. Its out error list replaces
                  // AV15Errors.
                  if ( ( AV15Errors.Count == 0 ) && AV13CacheRepository.gxTpr_Integratedsecuritybydomainenable && ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Integratedsecuritybydomainmode, "server") == 0 ) )
                  {
                     new gamintegratedsecuritybydomaingenerate(context ).execute(  AV13CacheRepository,  AV39Session, out  AV15Errors) ;
                  }
                  S331 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
               }
            }
            else if ( AV66SessionType == 3 )
            {
               // Type 3 login: S121 loads the user from the database by the GUID in SessionPar,
               // decides whether the session is anonymous and attaches the roles.
               AV54UserGUID = AV43SessionPar.gxTpr_User.gxTpr_Guid;
               /* Execute user subroutine: 'LOADUSERDATAANDROLESTOWEBSESSION' */
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               // Only a one-step OAuth login finishes here. S301 handles the old access token, the
               // session keeps or gets a token and is filled from SessionPar, and S171 logs it in.
               // Without Loginoauthonestep only the user data load above runs.
               if ( ( AV15Errors.Count == 0 ) && AV43SessionPar.gxTpr_Loginoauthonestep )
               {
                  /* Execute user subroutine: 'DELETEOTHERSESSIONS' */
                  S301 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  // An existing token is reused; gamgeneratetoken, called with argument 100, runs
                  // only when the session has none.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
                  {
                     GXt_char1 = AV49Token;
                     new gamgeneratetoken(context ).execute(  AV13CacheRepository,  100, ref  AV27Now, out  GXt_char1) ;
                     AV49Token = GXt_char1;
                  }
                  else
                  {
                     AV49Token = AV39Session.gxTpr_Token;
                  }
                  // Status A and the token are set before the SSO step, since the server SSO
                  // variant is built from the session token.
                  AV39Session.gxTpr_Status = "A";
                  AV39Session.gxTpr_Token = AV49Token;
                  AV39Session.gxTpr_Applicationid = AV43SessionPar.gxTpr_Applicationid;
                  AV39Session.gxTpr_Initialdeviceid = AV71DeviceId;
                  AV39Session.gxTpr_Initialproperties = AV43SessionPar.gxTpr_Sessionjson.gxTpr_Initialproperties;
                  AV39Session.gxTpr_Externaltoken = AV43SessionPar.gxTpr_Externaltoken;
                  AV39Session.gxTpr_Externalexpires = AV43SessionPar.gxTpr_Externalexpires;
                  AV39Session.gxTpr_Externalrefreshtoken = AV43SessionPar.gxTpr_Externalrefreshtoken;
                  AV39Session.gxTpr_Idtoken = AV43SessionPar.gxTpr_Idtoken;
                  if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Sessionjson.gxTpr_Tokenssorest)) )
                  {
                     GXt_char1 = "";
                     new gamgenerateexternaltokenssorestserver(context ).execute(  AV13CacheRepository,  AV39Session.gxTpr_Token,  AV43SessionPar.gxTpr_Parenttoken,  AV43SessionPar.gxTpr_Sessionjson.gxTpr_Tokenssorest, out  GXt_char1) ;
                     AV39Session.gxTpr_Ssoresttoken = GXt_char1;
                  }
                  else
                  {
                     GXt_char1 = "";
                     new gamgenerateexternaltokenssorestclient(context ).execute(  AV13CacheRepository,  AV43SessionPar.gxTpr_Externaltoken, out  GXt_char1) ;
                     AV39Session.gxTpr_Ssoresttoken = GXt_char1;
                  }
                  /* Execute user subroutine: 'LOGINUSERINWEBSESSION' */
                  S171 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
               }
            }
            // The last authentication time is recorded for AV52User's GUID, which one of the
            // branches above set. For session types other than 1 and 3 no branch runs, and
            // AV52User is still the object created in initialize.
            if ( AV15Errors.Count == 0 )
            {
               new gamupdateuserlastauthentication(context ).execute(  AV52User.gxTpr_Guid,  AV27Now) ;
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFROMADMIN") == 0 )
         {
            // LOGINFROMADMIN issues a fresh token, resets the retry count to 0 and fills the
            // session from SessionPar. S171 handles this mode on its own path: it skips S131 and
            // saves straight to the database, taking roles from SessionPar or from the database.
            GXt_char1 = AV49Token;
            new gamgeneratetoken(context ).execute(  AV13CacheRepository,  100, ref  AV27Now, out  GXt_char1) ;
            AV49Token = GXt_char1;
            AV39Session.gxTpr_Loginretrycount = 0;
            AV139SesSharedData = AV43SessionPar.gxTpr_Shareddata;
            AV52User = AV43SessionPar.gxTpr_User;
            AV39Session.gxTpr_Status = "A";
            AV39Session.gxTpr_Token = AV49Token;
            AV39Session.gxTpr_Applicationid = AV43SessionPar.gxTpr_Applicationid;
            // DeviceId is empty in this mode, because device detection was skipped at the start.
            AV39Session.gxTpr_Initialdeviceid = AV71DeviceId;
            AV39Session.gxTpr_Initialproperties = AV43SessionPar.gxTpr_Sessionjson.gxTpr_Initialproperties;
            AV39Session.gxTpr_Externaltoken = AV43SessionPar.gxTpr_Externaltoken;
            AV39Session.gxTpr_Externalrefreshtoken = AV43SessionPar.gxTpr_Externalrefreshtoken;
            AV39Session.gxTpr_Externalexpires = AV43SessionPar.gxTpr_Externalexpires;
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Sessionjson.gxTpr_Tokenssorest)) )
            {
               GXt_char1 = "";
               new gamgenerateexternaltokenssorestserver(context ).execute(  AV13CacheRepository,  AV39Session.gxTpr_Token,  AV43SessionPar.gxTpr_Parenttoken,  AV43SessionPar.gxTpr_Sessionjson.gxTpr_Tokenssorest, out  GXt_char1) ;
               AV39Session.gxTpr_Ssoresttoken = GXt_char1;
            }
            else
            {
               GXt_char1 = "";
               new gamgenerateexternaltokenssorestclient(context ).execute(  AV13CacheRepository,  AV43SessionPar.gxTpr_Externaltoken, out  GXt_char1) ;
               AV39Session.gxTpr_Ssoresttoken = GXt_char1;
            }
            /* Execute user subroutine: 'LOGINUSERINWEBSESSION' */
            S171 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else if ( ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "DATACOMPLETE") == 0 ) || ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "MUSTCHANGEPWD") == 0 ) )
         {
            // DATACOMPLETE and MUSTCHANGEPWD run anti-fixation setup, then rebuild or keep the
            // session for SessionPar's user. S171 then sets status D or P with the matching scope,
            // and S131 sets the matching timeout.
            GXt_boolean3 = AV43SessionPar.gxTpr_Isloginfromgamremote;
            new gamantifixationinit(context ).execute(  AV13CacheRepository, ref  GXt_boolean3) ;
            AV43SessionPar.gxTpr_Isloginfromgamremote = GXt_boolean3;
            // For type 3, S301 first handles the old access token.
            if ( AV66SessionType == 3 )
            {
               /* Execute user subroutine: 'DELETEOTHERSESSIONS' */
               S301 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               // The session is discarded when it belongs to another user and its status is none
               // of T, P and D. Example: a T session of user U requested for user V is kept; an A
               // session of U requested for V is discarded.
               if ( ( StringUtil.StrCmp(AV39Session.gxTpr_User.gxTpr_Guid, AV43SessionPar.gxTpr_User.gxTpr_Guid) != 0 ) && ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "T") != 0 ) && ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "P") != 0 ) && ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "D") != 0 ) )
               {
                  AV39Session = new SdtSessionSDT(context);
               }
            }
            else
            {
               // Other types read the session back from the web session.
               GXt_SdtSessionSDT4 = AV39Session;
               new gamreadwebsessionsession(context ).execute( out  GXt_SdtSessionSDT4) ;
               AV39Session = GXt_SdtSessionSDT4;
               // Only A, P and D are kept here. Example: a stored session with status T or R is
               // discarded; one with A, P or D is kept.
               if ( ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "A") != 0 ) && ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "P") != 0 ) && ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "D") != 0 ) )
               {
                  AV39Session = new SdtSessionSDT(context);
               }
            }
            // A discarded or empty session is rebuilt by S154 and given a new token, so the steps
            // below see a token unless the generator returns an empty one.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
            {
               /* Execute user subroutine: 'SESSIONNEW' */
               S154 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               GXt_char1 = AV49Token;
               new gamgeneratetoken(context ).execute(  AV13CacheRepository,  100, ref  AV27Now, out  GXt_char1) ;
               AV49Token = GXt_char1;
               AV39Session.gxTpr_Token = AV49Token;
            }
            else
            {
               AV39Session.gxTpr_Initialproperties = AV43SessionPar.gxTpr_Sessionjson.gxTpr_Initialproperties;
            }
            // Sessions still owned by the anonymous GUID take the current URL as their initial URL
            // before S171 moves them to SessionPar's user.
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
            {
               if ( StringUtil.StrCmp(StringUtil.Trim( AV39Session.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) == 0 )
               {
                  AV39Session.gxTpr_Initialurl = AV8CurrentURL;
               }
               AV52User = AV43SessionPar.gxTpr_User;
               // Initial properties are set from SessionPar again, whether the session was rebuilt
               // or kept.
               AV39Session.gxTpr_Initialproperties = AV43SessionPar.gxTpr_Sessionjson.gxTpr_Initialproperties;
               /* Execute user subroutine: 'LOGINUSERINWEBSESSION' */
               S171 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            if ( AV15Errors.Count == 0 )
            {
               new gamupdateuserlastauthentication(context ).execute(  AV52User.gxTpr_Guid,  AV27Now) ;
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFROMTMP") == 0 )
         {
            // LOGINFROMTMP runs S111 with the caller's session token. S111 uses that token both to
            // carry the session forward and as the key of its cursor 1 update.
            AV49Token = AV39Session.gxTpr_Token;
            /* Execute user subroutine: 'LOGINFROMTEMPORALSTATUS' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            if ( ( AV15Errors.Count == 0 ) && AV13CacheRepository.gxTpr_Integratedsecuritybydomainenable && ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Integratedsecuritybydomainmode, "server") == 0 ) )
            {
               new gamintegratedsecuritybydomaingenerate(context ).execute(  AV13CacheRepository,  AV39Session, out  AV15Errors) ;
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINTEMP") == 0 )
         {
            // LOGINTEMP acts only for type 3; for any other type the session is returned
            // unchanged.
            if ( AV66SessionType != 1 )
            {
               if ( AV66SessionType == 3 )
               {
                  // S291 checks SessionPar's user and handles the old access token. The session
                  // below is built only when S291 leaves no errors.
                  AV52User = AV43SessionPar.gxTpr_User;
                  /* Execute user subroutine: 'SAVEASREVOKETEMPORALTOKEN' */
                  S291 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  if ( AV15Errors.Count == 0 )
                  {
                     GXt_char1 = AV49Token;
                     new gamgeneratetoken(context ).execute(  AV13CacheRepository,  100, ref  AV27Now, out  GXt_char1) ;
                     AV49Token = GXt_char1;
                     AV139SesSharedData = AV43SessionPar.gxTpr_Shareddata;
                     AV39Session.gxTpr_Scope = AV43SessionPar.gxTpr_Scope;
                     // The session gets status T, SessionPar's scope and a freshly generated token
                     // rather than the caller's.
                     AV39Session.gxTpr_Status = "T";
                     AV39Session.gxTpr_Token = AV49Token;
                     AV39Session.gxTpr_Applicationid = AV43SessionPar.gxTpr_Applicationid;
                     AV39Session.gxTpr_Initialdeviceid = AV71DeviceId;
                     AV39Session.gxTpr_Initialproperties = AV43SessionPar.gxTpr_Sessionjson.gxTpr_Initialproperties;
                     AV39Session.gxTpr_Externaltoken = AV43SessionPar.gxTpr_Externaltoken;
                     AV39Session.gxTpr_Externalrefreshtoken = AV43SessionPar.gxTpr_Externalrefreshtoken;
                     AV39Session.gxTpr_Externalexpires = AV43SessionPar.gxTpr_Externalexpires;
                     if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Sessionjson.gxTpr_Tokenssorest)) )
                     {
                        GXt_char1 = "";
                        new gamgenerateexternaltokenssorestserver(context ).execute(  AV13CacheRepository,  AV39Session.gxTpr_Token,  AV43SessionPar.gxTpr_Parenttoken,  AV43SessionPar.gxTpr_Sessionjson.gxTpr_Tokenssorest, out  GXt_char1) ;
                        AV39Session.gxTpr_Ssoresttoken = GXt_char1;
                     }
                     else
                     {
                        GXt_char1 = "";
                        new gamgenerateexternaltokenssorestclient(context ).execute(  AV13CacheRepository,  AV43SessionPar.gxTpr_Externaltoken, out  GXt_char1) ;
                        AV39Session.gxTpr_Ssoresttoken = GXt_char1;
                     }
                     /* Execute user subroutine: 'LOGINUSERINWEBSESSION' */
                     S171 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                     if ( ( AV15Errors.Count == 0 ) && AV13CacheRepository.gxTpr_Integratedsecuritybydomainenable && ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Integratedsecuritybydomainmode, "server") == 0 ) )
                     {
                        new gamintegratedsecuritybydomaingenerate(context ).execute(  AV13CacheRepository,  AV39Session, out  AV15Errors) ;
                     }
                  }
               }
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "OTPGENERATE") == 0 )
         {
            // OTPGENERATE calls gamdeletewebsessionandcookie before any session is read.
            new gamdeletewebsessionandcookie(context ).execute(  AV13CacheRepository,  false) ;
            // The one-time-password data is kept for every gamsavesessiontodb call later in this
            // call, including those in S181, S171 and S251.
            AV146OneTimePasswordSDT = AV43SessionPar.gxTpr_Onetimepassword;
            if ( AV66SessionType == 1 )
            {
               // Type 1 acts only when the authentication type is exactly OTP or two-factor
               // authentication is enabled; otherwise nothing changes.
               if ( ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Authenticationtype, "OTP") == 0 ) || AV43SessionPar.gxTpr_Twofactorauthentication.gxTpr_Enable )
               {
                  /* Execute user subroutine: 'GETSESSIONCURRENTORNEW' */
                  S231 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  // S161 marks the session T, logs the user in and may add error 400 or 410. The
                  // anonymous fallback at the end of executePrivate leaves sessions with those two
                  // codes alone.
                  if ( AV15Errors.Count == 0 )
                  {
                     /* Execute user subroutine: 'OTPGENERATESESSION' */
                     S161 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                     // S331 runs even when S161 added 400 or 410, because only returnInSub is
                     // checked between the two calls.
                     S331 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                  }
               }
            }
            else if ( AV66SessionType == 3 )
            {
               // Type 3 loads the user through S121. For OTP or two-factor it gives the session a
               // token if it lacks one before S161 runs, since S161's server SSO token is built
               // from it.
               AV54UserGUID = AV43SessionPar.gxTpr_User.gxTpr_Guid;
               /* Execute user subroutine: 'LOADUSERDATAANDROLESTOWEBSESSION' */
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               if ( ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Authenticationtype, "OTP") == 0 ) || AV43SessionPar.gxTpr_Twofactorauthentication.gxTpr_Enable )
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
                  {
                     GXt_char1 = "";
                     new gamgeneratetoken(context ).execute(  AV13CacheRepository,  100, ref  AV27Now, out  GXt_char1) ;
                     AV39Session.gxTpr_Token = GXt_char1;
                  }
                  if ( AV15Errors.Count == 0 )
                  {
                     /* Execute user subroutine: 'OTPGENERATESESSION' */
                     S161 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                  }
               }
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "OTPVALID") == 0 )
         {
            // OTPVALID traces the one-time-password object, then acts only when Isuserok is true.
            if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&SessionPar.OneTimePassword:"+AV43SessionPar.gxTpr_Onetimepassword.ToJSonString(false, true));
            }
            if ( AV43SessionPar.gxTpr_Onetimepassword.gxTpr_Isuserok )
            {
               GXt_boolean3 = AV43SessionPar.gxTpr_Isloginfromgamremote;
               new gamantifixationinit(context ).execute(  AV13CacheRepository, ref  GXt_boolean3) ;
               AV43SessionPar.gxTpr_Isloginfromgamremote = GXt_boolean3;
               // The lookup is set to mode 1 with the OTP's session token, the current repository
               // and an empty parent token and user GUID. The valid flags set Uservalid,
               // Loaduserroles and Savewebsession to true and Updatesession to false.
               AV149GAMGetSessionFromDBValid_SDT.gxTpr_Sessionstatus = false;
               AV149GAMGetSessionFromDBValid_SDT.gxTpr_Sessionexpired = true;
               AV149GAMGetSessionFromDBValid_SDT.gxTpr_Updatesession = false;
               AV149GAMGetSessionFromDBValid_SDT.gxTpr_Savewebsession = true;
               AV149GAMGetSessionFromDBValid_SDT.gxTpr_Uservalid = true;
               AV149GAMGetSessionFromDBValid_SDT.gxTpr_Loaduserroles = true;
               AV148GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 1;
               AV148GAMGetSessionFromDBForeach_SDT.gxTpr_Token = AV43SessionPar.gxTpr_Onetimepassword.gxTpr_Sessiontoken;
               AV148GAMGetSessionFromDBForeach_SDT.gxTpr_Parenttoken = "";
               AV148GAMGetSessionFromDBForeach_SDT.gxTpr_Usecurrentrepository = true;
               AV148GAMGetSessionFromDBForeach_SDT.gxTpr_Usethisrepositoryid = 0;
               AV148GAMGetSessionFromDBForeach_SDT.gxTpr_Userguid = "";
               GXt_SdtUserSDT5 = AV43SessionPar.gxTpr_User;
               // gamgetsessionfromdbandcompletews fills the session by ref and may change
               // SessionPar's user through the temporary. Its error list replaces AV15Errors.
               new gamgetsessionfromdbandcompletews(context ).execute(  AV13CacheRepository,  AV148GAMGetSessionFromDBForeach_SDT,  AV149GAMGetSessionFromDBValid_SDT, ref  GXt_SdtUserSDT5, ref  AV39Session, out  AV150GAMGetSessionFromDBOutput_SDT, out  AV15Errors) ;
               AV43SessionPar.gxTpr_User = GXt_SdtUserSDT5;
               if ( AV15Errors.Count == 0 )
               {
                  // On success the session becomes A, and S251 saves it to the web session and,
                  // depending on repository settings, to the database.
                  AV39Session.gxTpr_Status = "A";
                  /* Execute user subroutine: 'SAVELOGINSESSION' */
                  S251 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
               }
               if ( ( AV15Errors.Count == 0 ) && AV13CacheRepository.gxTpr_Integratedsecuritybydomainenable && ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Integratedsecuritybydomainmode, "server") == 0 ) )
               {
                  new gamintegratedsecuritybydomaingenerate(context ).execute(  AV13CacheRepository,  AV39Session, out  AV15Errors) ;
               }
            }
            // doCommit is set whether or not the password was accepted. Unless a subroutine
            // stopped early, this mode reaches the commit and, with no errors, the
            // repository-login event.
            AV64doCommit = true;
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "OTPFAILED") == 0 )
         {
            /* Execute user subroutine: 'GETSESSIONCURRENTORNEW' */
            S231 ();
            // OTPFAILED only reads or creates the session through S231; the failure is not counted
            // here.
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFAILED") == 0 )
         {
            // LOGINFAILED, type 1: S231 reads the session, then S261 counts the failure and may
            // block the user or lock the session.
            if ( AV66SessionType == 1 )
            {
               /* Execute user subroutine: 'GETSESSIONCURRENTORNEW' */
               S231 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               if ( AV15Errors.Count == 0 )
               {
                  // S261 counts the failure against the login of SessionPar's user.
                  AV52User = AV43SessionPar.gxTpr_User;
                  /* Execute user subroutine: 'LOGINFAILED' */
                  S261 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
               }
            }
            else if ( AV66SessionType == 3 )
            {
               // Type 3 reads the web session. It is replaced unless it has a token, the same
               // initial device id as this request and status T. The replacement gets a new token,
               // status T and the auto-registered user flag, and is saved to the web session.
               GXt_SdtSessionSDT4 = AV39Session;
               new gamreadwebsessionsession(context ).execute( out  GXt_SdtSessionSDT4) ;
               AV39Session = GXt_SdtSessionSDT4;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) || ( StringUtil.StrCmp(AV39Session.gxTpr_Initialdeviceid, AV71DeviceId) != 0 ) || ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "T") != 0 ) )
               {
                  /* Execute user subroutine: 'SESSIONNEW' */
                  S154 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  GXt_char1 = AV49Token;
                  new gamgeneratetoken(context ).execute(  AV13CacheRepository,  100, ref  AV27Now, out  GXt_char1) ;
                  AV49Token = GXt_char1;
                  AV39Session.gxTpr_Status = "T";
                  AV39Session.gxTpr_Token = AV49Token;
                  AV39Session.gxTpr_User.gxTpr_Isautoregistereduser = true;
                  // This save replaces the error list before S261 adds its own errors.
                  new gamsavewebsessionsession(context ).execute(  AV13CacheRepository,  AV137isSaveWebSession,  AV39Session, out  AV15Errors) ;
               }
               AV52User = AV43SessionPar.gxTpr_User;
               /* Execute user subroutine: 'LOGINFAILED' */
               S261 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               // This branch runs when S261 returns exactly one error and it is code 10, which
               // S261 adds when the user reaches the lock threshold. The session is then stored
               // with status R, gamdeletewebsessionandcookie is called, and an empty session is
               // returned. With 10 plus any other error the count is 2, and this branch is
               // skipped.
               if ( ( AV15Errors.Count == 1 ) && ( ((SdtErrorSDT)AV15Errors.Item(1)).gxTpr_Code == 10 ) )
               {
                  AV39Session.gxTpr_Status = "R";
                  AV64doCommit = true;
                  new gamsavesessiontodb(context ).execute(  AV13CacheRepository, ref  AV39Session,  AV43SessionPar.gxTpr_Logingamremote,  AV139SesSharedData,  AV146OneTimePasswordSDT) ;
                  new gamdeletewebsessionandcookie(context ).execute(  AV13CacheRepository,  false) ;
                  AV39Session = new SdtSessionSDT(context);
               }
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "NEW") == 0 )
         {
            // NEW builds an active session through S181, for SessionPar's user or, when no GUID is
            // given, for the anonymous user.
            AV39Session.gxTpr_Status = "A";
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_User.gxTpr_Guid)) )
            {
               AV54UserGUID = AV43SessionPar.gxTpr_User.gxTpr_Guid;
               // These user lookup flags match S121's: Isdeleted, Isactive and Issamenamespace
               // true, Isblocked false. gamgetuserdata's errors replace the list, and S181 then
               // builds nothing if any are present.
               AV134GAMGetUserDataValid_SDT = new SdtGAMGetUserDataValid_SDT(context);
               AV134GAMGetUserDataValid_SDT.gxTpr_Isdeleted = true;
               AV134GAMGetUserDataValid_SDT.gxTpr_Isactive = true;
               AV134GAMGetUserDataValid_SDT.gxTpr_Isblocked = false;
               AV134GAMGetUserDataValid_SDT.gxTpr_Issamenamespace = true;
               new gamgetuserdata(context ).execute(  AV13CacheRepository,  AV54UserGUID,  AV134GAMGetUserDataValid_SDT, ref  AV52User, out  AV15Errors) ;
            }
            /* Execute user subroutine: 'GENERATENEWSESSION' */
            S181 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "READ") == 0 )
         {
            /* Execute user subroutine: 'READWEBSESSION' */
            S281 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // READ takes the session from the web session through S281 and validates it only when
            // it has a token.
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
            {
               new gamvalidwebsessionsession(context ).execute(  AV13CacheRepository,  false,  AV137isSaveWebSession, ref  AV39Session, out  AV15Errors) ;
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "VALID") == 0 )
         {
            /* Execute user subroutine: 'READSESSION' */
            S241 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // VALID: a session with a token is validated against the web session unless S241
            // already validated it. Without a token and with no other error, error 16 is added.
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
            {
               if ( ! AV74ReadSessionValidated )
               {
                  new gamvalidwebsessionsession(context ).execute(  AV13CacheRepository,  false,  AV137isSaveWebSession, ref  AV39Session, out  AV15Errors) ;
               }
            }
            else if ( AV15Errors.Count == 0 )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 16;
               AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "CHECK") == 0 )
         {
            // CHECK, type 1: after S241, if last DB access plus Usersessioncachetimeout seconds is
            // still in the future, only the web session is checked. Otherwise, unless S241 already
            // validated it, the session is checked in the database, or by its user when it is not
            // stored there. Example: last DB access at 10:00:00 with a timeout of 300 gives
            // web-only checks until just before 10:05:00.
            if ( AV66SessionType == 1 )
            {
               /* Execute user subroutine: 'READSESSION' */
               S241 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               if ( AV15Errors.Count == 0 )
               {
                  if ( DateTimeUtil.TAdd( AV39Session.gxTpr_Lastaccessdb, AV13CacheRepository.gxTpr_Usersessioncachetimeout) > AV27Now )
                  {
                     new gamvalidwebsessionsession(context ).execute(  AV13CacheRepository,  false,  AV137isSaveWebSession, ref  AV39Session, out  AV15Errors) ;
                  }
                  else if ( ! AV74ReadSessionValidated )
                  {
                     if ( AV39Session.gxTpr_Sessionindb )
                     {
                        // This check uses AV49Token, which S281 set from the session just read.
                        new gamvalidalivesessionbytokenindb(context ).execute( ref  AV13CacheRepository, AV136isLoadUserRoles, AV137isSaveWebSession, false, AV49Token, ref  AV64doCommit, ref  AV39Session, out  AV15Errors) ;
                     }
                     else
                     {
                        // A session not stored in the database is kept only while its user is
                        // still valid there. On success it is saved back to the web session;
                        // otherwise gamdeletewebsessionandcookie is called.
                        new gamvaliduserindb(context ).execute(  AV13CacheRepository,  AV39Session.gxTpr_User.gxTpr_Guid, out  AV15Errors) ;
                        if ( AV15Errors.Count == 0 )
                        {
                           new gamsavewebsessionsession(context ).execute(  AV13CacheRepository,  AV137isSaveWebSession,  AV39Session, out  AV15Errors) ;
                        }
                        else
                        {
                           new gamdeletewebsessionandcookie(context ).execute(  AV13CacheRepository,  false) ;
                        }
                     }
                  }
               }
            }
            else if ( AV66SessionType == 3 )
            {
               /* Execute user subroutine: 'READSESSION' */
               S241 ();
               // CHECK, type 3 follows the same cache rule, but the database check passes the
               // session's own token, and a missing token gives error 122.
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
               {
                  if ( DateTimeUtil.TAdd( AV39Session.gxTpr_Lastaccessdb, AV13CacheRepository.gxTpr_Usersessioncachetimeout) > AV27Now )
                  {
                     new gamvalidwebsessionsession(context ).execute(  AV13CacheRepository,  false,  AV137isSaveWebSession, ref  AV39Session, out  AV15Errors) ;
                  }
                  else if ( ! AV74ReadSessionValidated )
                  {
                     // The session's own token is passed here rather than AV49Token.
                     new gamvalidalivesessionbytokenindb(context ).execute( ref  AV13CacheRepository, AV136isLoadUserRoles, AV137isSaveWebSession, false, AV39Session.gxTpr_Token, ref  AV64doCommit, ref  AV39Session, out  AV15Errors) ;
                  }
               }
               else if ( AV15Errors.Count == 0 )
               {
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 122;
                  AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                  AV15Errors.Add(AV14Error, 0);
               }
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "CHKGIVTOKEN") == 0 )
         {
            // CHKGIVTOKEN validates a caller-supplied token directly in the database. It passes
            // true as the fourth argument, where GET and CHECK pass false. Type 3 uses the
            // external token when the repository is set to use external tokens in mobile apps.
            if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMSessionAPI - SessionType:"+AV66SessionType.ToString());
               context.StatusMessage( "GAMTrace-GAMSessionAPI - UseExternalTokenInMobileApps:"+StringUtil.BoolToStr( AV13CacheRepository.gxTpr_Useexternaltokeninmobileapps));
            }
            if ( ( AV66SessionType == 3 ) && AV13CacheRepository.gxTpr_Useexternaltokeninmobileapps )
            {
               AV144AccessToken = AV43SessionPar.gxTpr_Externaltoken;
            }
            else
            {
               AV144AccessToken = AV43SessionPar.gxTpr_Accesstoken;
            }
            new gamvalidalivesessionbytokenindb(context ).execute( ref  AV13CacheRepository, AV136isLoadUserRoles, AV137isSaveWebSession, true, AV144AccessToken, ref  AV64doCommit, ref  AV39Session, out  AV15Errors) ;
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "FINISH") == 0 )
         {
            // FINISH runs S271; after a commit with no errors the repository-logout event fires.
            S271 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "REFRESHTOK") == 0 )
         {
            /* Execute user subroutine: 'REFRESHTOKEN' */
            S141 ();
            // REFRESHTOK runs S141, which replaces the session found by refresh token with one
            // under a new access token.
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "GETANOSES") == 0 )
         {
            /* Execute user subroutine: 'GIVEANONYMOUSSESSION' */
            S311 ();
            // GETANOSES runs S311, which issues a fresh anonymous session when the repository
            // allows it.
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-End case &Errors:"+AV15Errors.ToJSonString(false));
         }
         // Anonymous fallback: a type 1 call that ends with errors gets a fresh session from S311.
         // It is saved with its errors kept apart in AV16Errors2, so the caller still sees the
         // original list. The fallback is skipped when the first error (Item is 1-based) is 400 or
         // 410, and for GETANOSES, READ and LOGINFAILED. Example: a LOGIN that hit error 25 falls
         // back; OTPGENERATE with [400] keeps its session.
         if ( ( AV15Errors.Count > 0 ) && ( ((SdtErrorSDT)AV15Errors.Item(1)).gxTpr_Code != 400 ) && ( ((SdtErrorSDT)AV15Errors.Item(1)).gxTpr_Code != 410 ) && ( AV66SessionType == 1 ) && ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "GETANOSES") != 0 ) && ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "READ") != 0 ) && ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFAILED") != 0 ) )
         {
            /* Execute user subroutine: 'GIVEANONYMOUSSESSION' */
            S311 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            new gamsavewebsessionsession(context ).execute(  AV13CacheRepository,  AV137isSaveWebSession,  AV39Session, out  AV16Errors2) ;
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&doCommit:"+StringUtil.BoolToStr( AV64doCommit));
         }
         // The commit happens only when some step set doCommit, and events run only when no errors
         // remain.
         if ( AV64doCommit )
         {
            context.CommitDataStores("gamsessionapi",pr_default);
            if ( AV15Errors.Count == 0 )
            {
               // LOGIN, LOGINFROMTMP and OTPVALID fire repository-login with the session as JSON.
               // When the event run reports success, the data stores are committed again.
               if ( ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") == 0 ) || ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFROMTMP") == 0 ) || ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "OTPVALID") == 0 ) )
               {
                  AV95ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
                  AV95ExecuteEventSubscriptions_IN.gxTpr_Event = "repository-login";
                  AV95ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV39Session.ToJSonString(false, true);
                  new executeeventsubscriptions(context ).execute(  AV13CacheRepository,  AV95ExecuteEventSubscriptions_IN, out  AV105EventOutput, out  AV96isEventOK) ;
                  if ( AV96isEventOK )
                  {
                     context.CommitDataStores("gamsessionapi",pr_default);
                     // Non-blank event output is read as an error object. Only a nonzero code
                     // together with a non-blank message rejects the login. Example: code 0 with
                     // any message, or code 5 with a blank message, keeps the login.
                     if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV105EventOutput)) )
                     {
                        AV131isEventLogin = true;
                        AV14Error = new SdtErrorSDT(context);
                        // The output is parsed into a new error object, which is added to the list
                        // only if the login is rejected.
                        AV14Error.FromJSonString(AV105EventOutput, null);
                        if ( ( AV14Error.gxTpr_Code != 0 ) && !String.IsNullOrEmpty(StringUtil.RTrim( AV14Error.gxTpr_Message)) )
                        {
                           AV131isEventLogin = false;
                        }
                        // A rejected login takes the block below. An accepted one, or an event
                        // with no output, goes on to S351, which reloads roles when cursor 25
                        // returns the session.
                        if ( ! AV131isEventLogin )
                        {
                           // Rejection ends the session at once. It gets status R and end time
                           // now, cursor 0 runs with the time twice plus the repository id and
                           // token, and the change is committed. S311 then replaces the session
                           // with an anonymous one, and the event's error is added for the caller.
                           AV39Session.gxTpr_Lastaccess = AV27Now;
                           AV39Session.gxTpr_Ended = AV27Now;
                           AV39Session.gxTpr_Status = "R";
                           if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
                           {
                              context.StatusMessage( "GAMTrace-Login error by user Event.:"+StringUtil.Trim( AV105EventOutput)+"==>"+StringUtil.BoolToStr( AV131isEventLogin));
                              context.StatusMessage( "GAMTrace-&Session:"+AV39Session.ToJSonString(false, true));
                           }
                           AV159Sessions_1_repositoryid = AV35RepositoryId;
                           AV160Sessions_2_token = AV39Session.gxTpr_Token;
                           pr_default.execute(0, new Object[] {AV27Now, AV27Now, AV159Sessions_1_repositoryid, AV160Sessions_2_token});
                           pr_default.close(0);
                           // Marks the Session table as updated in the smart cache, as is done
                           // after each cursor in this class that writes Session data.
                           pr_default.SmartCacheProvider.SetUpdated("Session");
                           context.CommitDataStores("gamsessionapi",pr_default);
                           /* Execute user subroutine: 'GIVEANONYMOUSSESSION' */
                           S311 ();
                           if ( returnInSub )
                           {
                              this.cleanup();
                              if (true) return;
                           }
                           new gamdeletewebsessionandcookie(context ).execute(  AV13CacheRepository,  false) ;
                           AV15Errors.Add(AV14Error, 0);
                        }
                        else
                        {
                           /* Execute user subroutine: 'VALIDRELOADUSERROLESSESSION' */
                           S351 ();
                           if ( returnInSub )
                           {
                              this.cleanup();
                              if (true) return;
                           }
                        }
                     }
                     else
                     {
                        /* Execute user subroutine: 'VALIDRELOADUSERROLESSESSION' */
                        S351 ();
                        if ( returnInSub )
                        {
                           this.cleanup();
                           if (true) return;
                        }
                     }
                  }
               }
               else if ( ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "FINISH") == 0 ) )
               {
                  // FINISH fires repository-logout the same way; its output is not inspected and a
                  // successful run is committed again.
                  AV95ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
                  AV95ExecuteEventSubscriptions_IN.gxTpr_Event = "repository-logout";
                  AV95ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV39Session.ToJSonString(false, true);
                  new executeeventsubscriptions(context ).execute(  AV13CacheRepository,  AV95ExecuteEventSubscriptions_IN, out  AV105EventOutput, out  AV96isEventOK) ;
                  if ( AV96isEventOK )
                  {
                     context.CommitDataStores("gamsessionapi",pr_default);
                  }
               }
            }
         }
         else
         {
            // Without doCommit, the pr_default data stores are rolled back.
            context.RollbackDataStores("gamsessionapi",pr_default);
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Session:"+AV39Session.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-&Errors.:"+AV15Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMSessionAPI ====== END !!!");
         }
         // cleanup closes the connections only for a top-level instance, then exits the procedure.
         this.cleanup();
      }

      /// <summary>
      /// Moves a session out of status D or P. D becomes P with the change-password scope when the
      /// user is flagged or the password has expired, and A with SessionPar's scope otherwise. P
      /// becomes D with the complete-data scope when required user data is missing, and A
      /// otherwise. Any other status gives error 16 and an empty session. With no errors the result
      /// is saved, and an A session first gets its user data, roles and policy and the cursor 1
      /// update.
      /// </summary>
      protected void S111( )
      {
         /* 'LOGINFROMTEMPORALSTATUS' Routine */
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==LoginFromTemporalStatus ++++++");
         }
         if ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "D") == 0 )
         {
            // A D session needs no password change by default. The user's flag (error 23) or an
            // expired password (error 24) switches it to P.
            AV103isMustChangePassword = false;
            if ( AV39Session.gxTpr_User.gxTpr_Mustchangepassword )
            {
               AV103isMustChangePassword = true;
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 23;
               AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 1);
            }
            else if ( ( AV39Session.gxTpr_Securitypolicy.gxTpr_Periodchangepassword > 0 ) && ! AV39Session.gxTpr_User.gxTpr_Passwordneverexpires )
            {
               // The password timeout is the last change date plus Periodchangepassword days of
               // 86400 seconds each, cut to midnight, and today's date is compared with it.
               // Example: changed on day D with a period of 30 days, a login on D+30 passes and
               // one on D+31 gets error 24.
               AV104PasswordTimeOut = DateTimeUtil.ResetTime( DateTimeUtil.TAdd( AV39Session.gxTpr_User.gxTpr_Datelastchangepassword, (int)(86400*(AV39Session.gxTpr_Securitypolicy.gxTpr_Periodchangepassword))));
               if ( DateTimeUtil.ResetTime( Gx_date ) > DateTimeUtil.ResetTime( AV104PasswordTimeOut ) )
               {
                  AV103isMustChangePassword = true;
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 24;
                  AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                  AV15Errors.Add(AV14Error, 1);
               }
            }
            if ( AV103isMustChangePassword )
            {
               AV39Session.gxTpr_Status = "P";
               AV39Session.gxTpr_Scope = "gam_change_user_password";
            }
            else
            {
               AV39Session.gxTpr_Status = "A";
               AV39Session.gxTpr_Scope = AV43SessionPar.gxTpr_Scope;
            }
         }
         else if ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "P") == 0 )
         {
            GXt_boolean3 = AV102CompleteUserDataOK;
            // gamuservalidrequireddata replaces the error list; if it reports errors, the save
            // step below is skipped too.
            new gamuservalidrequireddata(context ).execute(  AV13CacheRepository,  AV39Session.gxTpr_User.gxTpr_Guid, out  AV15Errors, out  GXt_boolean3) ;
            AV102CompleteUserDataOK = GXt_boolean3;
            if ( (false==AV102CompleteUserDataOK) )
            {
               AV39Session.gxTpr_Status = "D";
               AV39Session.gxTpr_Scope = "gam_complete_user_data";
            }
            else
            {
               AV39Session.gxTpr_Status = "A";
               AV39Session.gxTpr_Scope = AV43SessionPar.gxTpr_Scope;
            }
         }
         else
         {
            // Only D and P sessions can be completed here. Anything else is refused with error 16,
            // and the session is cleared.
            AV14Error = new SdtErrorSDT(context);
            AV14Error.gxTpr_Code = 16;
            AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
            AV15Errors.Add(AV14Error, 0);
            AV39Session = new SdtSessionSDT(context);
         }
         // Last access and last DB access both become now, and doCommit is set, so the status
         // change is committed at the end.
         if ( AV15Errors.Count == 0 )
         {
            AV39Session.gxTpr_Lastaccess = AV27Now;
            AV39Session.gxTpr_Lastaccessdb = AV27Now;
            AV64doCommit = true;
            if ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "A") == 0 )
            {
               // The GUID comes from the session's own user, so S121 reloads that user and its
               // roles from the database.
               AV54UserGUID = AV39Session.gxTpr_User.gxTpr_Guid;
               /* Execute user subroutine: 'LOADUSERDATAANDROLESTOWEBSESSION' */
               S121 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               if ( AV15Errors.Count == 0 )
               {
                  // The security policy is fetched for SessionPar's user and its errors are
                  // appended by gamconcaterrors. S131 then uses it to set the expiry and refresh
                  // token.
                  new gamgetsecuritypolicy(context ).execute(  AV13CacheRepository,  AV43SessionPar.gxTpr_User.gxTpr_Guid, out  AV38SecurityPolicy, out  AV16Errors2) ;
                  new gamconcaterrors(context ).execute( ref  AV15Errors,  AV16Errors2) ;
                  AV39Session.gxTpr_Securitypolicy = AV38SecurityPolicy;
                  S131 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
                  new gamsavewebsessionsession(context ).execute(  AV13CacheRepository,  AV137isSaveWebSession,  AV39Session, out  AV15Errors) ;
                  // Cursor 1 writes the OAuth settings, refresh token, scope, expiry, last access
                  // and status to the stored row. This keeps the row in line with the session just
                  // activated.
                  AV159Sessions_1_repositoryid = AV35RepositoryId;
                  AV160Sessions_2_token = AV49Token;
                  // Each n flag is cleared and passed just before the value it goes with. The row
                  // is addressed by repository id and the caller's token held in AV49Token.
                  n1084SesOauthTokenExpires = false;
                  n1083SesOauthTokenMaxRenew = false;
                  n1030SesRefreshToken = false;
                  n1085SesOauthScope = false;
                  n892SesAppTokenExp = false;
                  pr_default.execute(1, new Object[] {n1084SesOauthTokenExpires, AV39Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenexpire, n1083SesOauthTokenMaxRenew, AV39Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenmaximumrenovations, AV39Session.gxTpr_Refreshtoken, n1085SesOauthScope, AV39Session.gxTpr_Scope, n892SesAppTokenExp, AV39Session.gxTpr_Expires, AV39Session.gxTpr_Lastaccess, AV39Session.gxTpr_Status, AV159Sessions_1_repositoryid, AV160Sessions_2_token});
                  pr_default.close(1);
                  pr_default.SmartCacheProvider.SetUpdated("Session");
               }
            }
            else
            {
               // Sessions left in D or P are only written to the web session; the stored row is
               // not touched here.
               new gamsavewebsessionsession(context ).execute(  AV13CacheRepository,  AV137isSaveWebSession,  AV39Session, out  AV15Errors) ;
            }
         }
      }

      /// <summary>
      /// Refreshes a type 3 OAuth session. It needs a non-blank refresh token and a nonzero
      /// application id, else error 101. The first stored session matching repository, application
      /// and refresh token is checked for expiry and renewal count. It is then written again under
      /// a new access token with a new or cleared refresh token, and its attempt and log rows are
      /// carried over. Finally cursors 8 to 11 run on the old rows, and the session is reloaded
      /// with roles and saved to the web session.
      /// </summary>
      protected void S141( )
      {
         /* 'REFRESHTOKEN' Routine */
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==RefreshToken ++++++");
            context.StatusMessage( "GAMTrace-RefreshToken:"+AV43SessionPar.gxTpr_Refreshtoken+"  Type:"+StringUtil.Str( (decimal)(AV66SessionType), 2, 0)+"  AppId:"+StringUtil.Str( (decimal)(AV43SessionPar.gxTpr_Applicationid), 12, 0));
         }
         if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Refreshtoken)) ) && ( AV66SessionType == 3 ) && ( AV43SessionPar.gxTpr_Applicationid != 0 ) )
         {
            // The repository id is taken from the cache again before the cursor arguments are
            // built.
            AV35RepositoryId = AV13CacheRepository.gxTpr_Id;
            AV75SesRefreshToken = StringUtil.Trim( AV43SessionPar.gxTpr_Refreshtoken);
            AV109isRevokedSession = false;
            AV110isDeleteSession = false;
            // GXLvl740 records whether cursor 2 returned a row; 0 after the loop means no session
            // matched, and error 101 is added.
            AV163GXLvl740 = 0;
            // Cursor 2 gets the repository id, application id and trimmed refresh token. Every
            // path through the loop ends in a break or return, so only the first row is handled.
            pr_default.execute(2, new Object[] {AV35RepositoryId, AV43SessionPar.gxTpr_Applicationid, AV75SesRefreshToken});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1030SesRefreshToken = P000A4_A1030SesRefreshToken[0];
               n1030SesRefreshToken = P000A4_n1030SesRefreshToken[0];
               A892SesAppTokenExp = P000A4_A892SesAppTokenExp[0];
               n892SesAppTokenExp = P000A4_n892SesAppTokenExp[0];
               A339SesLastURL = P000A4_A339SesLastURL[0];
               A287SesReload = P000A4_A287SesReload[0];
               A94SesEndDate = P000A4_A94SesEndDate[0];
               A87SesLastAcc = P000A4_A87SesLastAcc[0];
               A82SesSts = P000A4_A82SesSts[0];
               A276SesToken = P000A4_A276SesToken[0];
               A1139SesEndedByOtherLogin = P000A4_A1139SesEndedByOtherLogin[0];
               n1139SesEndedByOtherLogin = P000A4_n1139SesEndedByOtherLogin[0];
               A1152SesOTPExpire = P000A4_A1152SesOTPExpire[0];
               n1152SesOTPExpire = P000A4_n1152SesOTPExpire[0];
               A1150SesOTP = P000A4_A1150SesOTP[0];
               n1150SesOTP = P000A4_n1150SesOTP[0];
               A1151SesIdToken = P000A4_A1151SesIdToken[0];
               n1151SesIdToken = P000A4_n1151SesIdToken[0];
               A1138SesJson = P000A4_A1138SesJson[0];
               n1138SesJson = P000A4_n1138SesJson[0];
               A1129SesExtTokenRefresh = P000A4_A1129SesExtTokenRefresh[0];
               n1129SesExtTokenRefresh = P000A4_n1129SesExtTokenRefresh[0];
               A1128SesExtTokenExpires = P000A4_A1128SesExtTokenExpires[0];
               n1128SesExtTokenExpires = P000A4_n1128SesExtTokenExpires[0];
               A1127SesExtToken3 = P000A4_A1127SesExtToken3[0];
               n1127SesExtToken3 = P000A4_n1127SesExtToken3[0];
               A1085SesOauthScope = P000A4_A1085SesOauthScope[0];
               n1085SesOauthScope = P000A4_n1085SesOauthScope[0];
               A1084SesOauthTokenExpires = P000A4_A1084SesOauthTokenExpires[0];
               n1084SesOauthTokenExpires = P000A4_n1084SesOauthTokenExpires[0];
               A1083SesOauthTokenMaxRenew = P000A4_A1083SesOauthTokenMaxRenew[0];
               n1083SesOauthTokenMaxRenew = P000A4_n1083SesOauthTokenMaxRenew[0];
               A1093SesAutTypeName = P000A4_A1093SesAutTypeName[0];
               n1093SesAutTypeName = P000A4_n1093SesAutTypeName[0];
               A1067SesExtToken2 = P000A4_A1067SesExtToken2[0];
               n1067SesExtToken2 = P000A4_n1067SesExtToken2[0];
               A1043SesDeviceId = P000A4_A1043SesDeviceId[0];
               n1043SesDeviceId = P000A4_n1043SesDeviceId[0];
               A1031SesAppId = P000A4_A1031SesAppId[0];
               n1031SesAppId = P000A4_n1031SesAppId[0];
               A286UserGUID = P000A4_A286UserGUID[0];
               n286UserGUID = P000A4_n286UserGUID[0];
               A534SesExtToken = P000A4_A534SesExtToken[0];
               A502SesLogin = P000A4_A502SesLogin[0];
               A85BrwId = P000A4_A85BrwId[0];
               n85BrwId = P000A4_n85BrwId[0];
               A93SesSharedData = P000A4_A93SesSharedData[0];
               A91SesLogDate = P000A4_A91SesLogDate[0];
               A90SesLogAtt = P000A4_A90SesLogAtt[0];
               A275SesTimeOut = P000A4_A275SesTimeOut[0];
               A86OpeSysId = P000A4_A86OpeSysId[0];
               n86OpeSysId = P000A4_n86OpeSysId[0];
               A84SesIPAdd = P000A4_A84SesIPAdd[0];
               A83SesURL = P000A4_A83SesURL[0];
               A259SesType = P000A4_A259SesType[0];
               A80SesDate = P000A4_A80SesDate[0];
               A1RepId = P000A4_A1RepId[0];
               W1RepId = A1RepId;
               AV163GXLvl740 = 1;
               if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-RefreshToken For each OK - Token:"+A276SesToken+"  Expire:"+context.localUtil.TToC( A892SesAppTokenExp, 10, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), 1, "/", ":", " "));
               }
               // doCommit is set as soon as a row is found, even if the refresh is refused below.
               AV64doCommit = true;
               // The old token is kept here because A276SesToken is rewritten to the new token,
               // and the steps after the loop need the old one.
               AV111SesToken = A276SesToken;
               GXt_int6 = AV138Minutes;
               // The tokenrefresh timeout, in minutes, extends the stored expiry. Refresh is
               // refused when the session has no expiry or the expiry plus that many minutes is
               // already past. Example: an expiry of 10:00 with 30 minutes allows a refresh until
               // 10:30.
               new gamgettimeoutelement(context ).execute( "tokenrefresh", out  GXt_int6) ;
               AV138Minutes = GXt_int6;
               if ( ( DateTime.MinValue == A892SesAppTokenExp ) || ( DateTimeUtil.TAdd( A892SesAppTokenExp, 60*(AV138Minutes)) < AV27Now ) )
               {
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 103;
                  AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                  AV15Errors.Add(AV14Error, 0);
                  AV109isRevokedSession = true;
                  break;
               }
               AV72CntRefresh = 0;
               // With a maximum above 0, the renewal count is the number in the refresh token's
               // first three characters. A count above the maximum gives error 168; otherwise it
               // goes up by one. A maximum of 0 refuses renewal with error 103. Example: with
               // maximum 5, a token starting 004 gives count 5, and one starting 006 gives error
               // 168.
               if ( A1083SesOauthTokenMaxRenew > 0 )
               {
                  AV72CntRefresh = (short)(NumberUtil.Val( StringUtil.Substring( AV75SesRefreshToken, 1, 3), "."));
                  if ( AV72CntRefresh > A1083SesOauthTokenMaxRenew )
                  {
                     AV14Error = new SdtErrorSDT(context);
                     AV14Error.gxTpr_Code = 168;
                     AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                     AV15Errors.Add(AV14Error, 0);
                  }
                  else
                  {
                     AV72CntRefresh = (short)(AV72CntRefresh+1);
                  }
               }
               else
               {
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 103;
                  AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                  AV15Errors.Add(AV14Error, 0);
               }
               // Any refusal marks the session revoked and leaves the loop before anything is
               // written.
               if ( AV15Errors.Count > 0 )
               {
                  AV109isRevokedSession = true;
                  break;
               }
               /* Execute user subroutine: 'SESSIONNEW' */
               S154 ();
               // S154 has reset the session object; because the type is 3 it kept AV52User, and
               // the fields are refilled from the row below.
               if ( returnInSub )
               {
                  pr_default.close(2);
                  returnInSub = true;
                  if (true) return;
               }
               // A count that passed the check but now exceeds the maximum clears the refresh
               // token, which makes this the last renewal. Example: with maximum 5, a token
               // starting 005 gives count 6 and no new refresh token; one starting 004 gives count
               // 5 and a new token generated with 5.
               if ( ( AV72CntRefresh > A1083SesOauthTokenMaxRenew ) || ( A1083SesOauthTokenMaxRenew == 0 ) )
               {
                  AV39Session.gxTpr_Refreshtoken = "";
               }
               else
               {
                  GXt_char1 = "";
                  new gamgeneraterefreshtoken(context ).execute(  AV13CacheRepository,  AV72CntRefresh, out  GXt_char1) ;
                  AV39Session.gxTpr_Refreshtoken = GXt_char1;
               }
               // From here on the old session is marked for the cleanup done by cursors 8 to 11
               // after the loop.
               AV110isDeleteSession = true;
               GXt_char1 = AV49Token;
               new gamgeneratetoken(context ).execute(  AV13CacheRepository,  100, ref  AV27Now, out  GXt_char1) ;
               AV49Token = GXt_char1;
               // Each column is saved into its W field, so the A fields can carry the new
               // session's values to cursor 3. They are restored afterwards for the child-row
               // loops, which look rows up by the old token.
               W1RepId = A1RepId;
               W276SesToken = A276SesToken;
               W502SesLogin = A502SesLogin;
               W80SesDate = A80SesDate;
               W82SesSts = A82SesSts;
               W259SesType = A259SesType;
               W83SesURL = A83SesURL;
               W84SesIPAdd = A84SesIPAdd;
               W1043SesDeviceId = A1043SesDeviceId;
               n1043SesDeviceId = false;
               W85BrwId = A85BrwId;
               n85BrwId = false;
               W86OpeSysId = A86OpeSysId;
               n86OpeSysId = false;
               W286UserGUID = A286UserGUID;
               n286UserGUID = false;
               W87SesLastAcc = A87SesLastAcc;
               W339SesLastURL = A339SesLastURL;
               W275SesTimeOut = A275SesTimeOut;
               W90SesLogAtt = A90SesLogAtt;
               W91SesLogDate = A91SesLogDate;
               W534SesExtToken = A534SesExtToken;
               W1067SesExtToken2 = A1067SesExtToken2;
               n1067SesExtToken2 = false;
               W1030SesRefreshToken = A1030SesRefreshToken;
               n1030SesRefreshToken = false;
               W892SesAppTokenExp = A892SesAppTokenExp;
               n892SesAppTokenExp = false;
               W1083SesOauthTokenMaxRenew = A1083SesOauthTokenMaxRenew;
               n1083SesOauthTokenMaxRenew = false;
               W1084SesOauthTokenExpires = A1084SesOauthTokenExpires;
               n1084SesOauthTokenExpires = false;
               W1031SesAppId = A1031SesAppId;
               n1031SesAppId = false;
               W1085SesOauthScope = A1085SesOauthScope;
               n1085SesOauthScope = false;
               W287SesReload = A287SesReload;
               W94SesEndDate = A94SesEndDate;
               // The new row has the new token, status A, last access now, the current URL and the
               // new refresh token. Its expiry is now plus SesOauthTokenExpires minutes, reload is
               // off and the end date is DateTime.MinValue. Example: 60 gives an expiry one hour
               // after now.
               A276SesToken = AV49Token;
               A82SesSts = "A";
               n1043SesDeviceId = false;
               n85BrwId = false;
               n86OpeSysId = false;
               n286UserGUID = false;
               A87SesLastAcc = AV27Now;
               A339SesLastURL = StringUtil.Trim( AV8CurrentURL);
               n1067SesExtToken2 = false;
               A1030SesRefreshToken = StringUtil.Trim( AV39Session.gxTpr_Refreshtoken);
               n1030SesRefreshToken = false;
               A892SesAppTokenExp = DateTimeUtil.TAdd( AV27Now, 60*(A1084SesOauthTokenExpires));
               n892SesAppTokenExp = false;
               n1083SesOauthTokenMaxRenew = false;
               n1084SesOauthTokenExpires = false;
               n1031SesAppId = false;
               n1085SesOauthScope = false;
               A287SesReload = false;
               A94SesEndDate = DateTime.MinValue;
               // The stored session JSON supplies the initial properties and decides which SSO
               // REST token variant is built.
               AV135GAMSessionJSON_SDT.FromJSonString(A1138SesJson, null);
               // The session returned to the caller is rebuilt from the row, now carrying the new
               // token and expiry.
               AV39Session.gxTpr_Token = StringUtil.Trim( A276SesToken);
               AV39Session.gxTpr_Date = A80SesDate;
               AV39Session.gxTpr_Type = A259SesType;
               AV39Session.gxTpr_Status = A82SesSts;
               AV39Session.gxTpr_Initialurl = StringUtil.Trim( A83SesURL);
               AV39Session.gxTpr_Initialipaddress = StringUtil.Trim( A84SesIPAdd);
               AV39Session.gxTpr_Initialdeviceid = StringUtil.Trim( A1043SesDeviceId);
               AV39Session.gxTpr_Initialproperties = AV135GAMSessionJSON_SDT.gxTpr_Initialproperties;
               AV39Session.gxTpr_Browserid = A85BrwId;
               AV39Session.gxTpr_Operatingsystemid = A86OpeSysId;
               AV39Session.gxTpr_Loginretrycount = A90SesLogAtt;
               AV39Session.gxTpr_Logindate = A91SesLogDate;
               // The web session timeout on the policy comes from the stored row, replacing
               // whatever the policy object held.
               AV39Session.gxTpr_Securitypolicy.gxTpr_Websessiontimeout = (int)(A275SesTimeOut);
               AV39Session.gxTpr_Authenticatedlogin = StringUtil.Trim( A502SesLogin);
               AV39Session.gxTpr_Authenticationtypename = StringUtil.Trim( A1093SesAutTypeName);
               GXt_char1 = AV39Session.gxTpr_Authenticationtypename;
               // gamvalidrepositoryauthenticationtype gets the stored authentication type name by
               // ref and supplies the type copied to the session.
               new gamvalidrepositoryauthenticationtype(context ).execute(  AV13CacheRepository, true, out  AV154MasterAuthRepositoryGUID, ref  GXt_char1, out  AV113AuthenticationType, out  AV117isValidAuthType) ;
               AV39Session.gxTpr_Authenticationtypename = GXt_char1;
               AV39Session.gxTpr_Authenticationtype = AV113AuthenticationType.gxTpr_Type;
               AV39Session.gxTpr_Parenttoken = StringUtil.Trim( A534SesExtToken);
               GXt_char1 = "";
               // The external token is stored in two columns and is joined back by
               // gamexternaltokencompose.
               new gamexternaltokencompose(context ).execute(  A1067SesExtToken2,  A1127SesExtToken3, out  GXt_char1) ;
               AV39Session.gxTpr_Externaltoken = GXt_char1;
               AV39Session.gxTpr_Externalexpires = A1128SesExtTokenExpires;
               AV39Session.gxTpr_Externalrefreshtoken = StringUtil.Trim( A1129SesExtTokenRefresh);
               AV39Session.gxTpr_Idtoken = A1151SesIdToken;
               if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV135GAMSessionJSON_SDT.gxTpr_Tokenssorest)) )
               {
                  GXt_char1 = "";
                  new gamgenerateexternaltokenssorestserver(context ).execute(  AV13CacheRepository,  AV39Session.gxTpr_Token,  AV39Session.gxTpr_Parenttoken,  AV135GAMSessionJSON_SDT.gxTpr_Tokenssorest, out  GXt_char1) ;
                  AV39Session.gxTpr_Ssoresttoken = GXt_char1;
               }
               else
               {
                  GXt_char1 = "";
                  new gamgenerateexternaltokenssorestclient(context ).execute(  AV13CacheRepository,  AV39Session.gxTpr_Externaltoken, out  GXt_char1) ;
                  AV39Session.gxTpr_Ssoresttoken = GXt_char1;
               }
               // The refresh token written to the row is read back into the session, trimmed.
               AV39Session.gxTpr_Refreshtoken = StringUtil.Trim( A1030SesRefreshToken);
               AV39Session.gxTpr_Applicationid = A1031SesAppId;
               AV39Session.gxTpr_Scope = StringUtil.Trim( A1085SesOauthScope);
               AV39Session.gxTpr_Expires = A892SesAppTokenExp;
               AV39Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenmaximumrenovations = A1083SesOauthTokenMaxRenew;
               AV39Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenexpire = A1084SesOauthTokenExpires;
               AV39Session.gxTpr_Ended = A94SesEndDate;
               // The session counts as ended only when the end date is not null and is not
               // DateTime.MinValue, as the other readers of the row ask.
               if ( ! P000A4_n94SesEndDate[0] && ! ( DateTime.MinValue == A94SesEndDate ) )
               {
                  AV39Session.gxTpr_Isended = true;
               }
               else
               {
                  AV39Session.gxTpr_Isended = false;
               }
               AV39Session.gxTpr_Lastaccess = A87SesLastAcc;
               AV39Session.gxTpr_Lasturl = StringUtil.Trim( A339SesLastURL);
               AV39Session.gxTpr_Lastaccessdb = A87SesLastAcc;
               // The rebuilt session is marked as stored in the database.
               AV39Session.gxTpr_Sessionindb = true;
               AV54UserGUID = StringUtil.Trim( A286UserGUID);
               // Cursor 3 gets every column of the row with the new token and refreshed values. A
               // status of 1 afterwards sets Gx_err to 1 with the GXM_noupdate message; any other
               // status clears both.
               pr_default.execute(3, new Object[] {A1RepId, A276SesToken, A80SesDate, A82SesSts, A259SesType, A83SesURL, A84SesIPAdd, n86OpeSysId, A86OpeSysId, A87SesLastAcc, A275SesTimeOut, A90SesLogAtt, A91SesLogDate, A93SesSharedData, A94SesEndDate, A287SesReload, n85BrwId, A85BrwId, A339SesLastURL, A502SesLogin, A534SesExtToken, n286UserGUID, A286UserGUID, n892SesAppTokenExp, A892SesAppTokenExp, n1030SesRefreshToken, A1030SesRefreshToken, n1031SesAppId, A1031SesAppId, n1043SesDeviceId, A1043SesDeviceId, n1067SesExtToken2, A1067SesExtToken2, n1093SesAutTypeName, A1093SesAutTypeName, n1083SesOauthTokenMaxRenew, A1083SesOauthTokenMaxRenew, n1084SesOauthTokenExpires, A1084SesOauthTokenExpires, n1085SesOauthScope, A1085SesOauthScope, n1127SesExtToken3, A1127SesExtToken3, n1128SesExtTokenExpires, A1128SesExtTokenExpires, n1129SesExtTokenRefresh, A1129SesExtTokenRefresh, n1138SesJson, A1138SesJson, n1151SesIdToken, A1151SesIdToken, n1150SesOTP, A1150SesOTP, n1152SesOTPExpire, A1152SesOTPExpire, n1139SesEndedByOtherLogin, A1139SesEndedByOtherLogin});
               pr_default.close(3);
               pr_default.SmartCacheProvider.SetUpdated("Session");
               if ( (pr_default.getStatus(3) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // Restoring the old values is required: cursors 4 and 6 below look up child rows by
               // A1RepId and A276SesToken, which must hold the old token again.
               A1RepId = W1RepId;
               A276SesToken = W276SesToken;
               A502SesLogin = W502SesLogin;
               A80SesDate = W80SesDate;
               A82SesSts = W82SesSts;
               A259SesType = W259SesType;
               A83SesURL = W83SesURL;
               A84SesIPAdd = W84SesIPAdd;
               A1043SesDeviceId = W1043SesDeviceId;
               n1043SesDeviceId = false;
               A85BrwId = W85BrwId;
               n85BrwId = false;
               A86OpeSysId = W86OpeSysId;
               n86OpeSysId = false;
               A286UserGUID = W286UserGUID;
               n286UserGUID = false;
               A87SesLastAcc = W87SesLastAcc;
               A339SesLastURL = W339SesLastURL;
               A275SesTimeOut = W275SesTimeOut;
               A90SesLogAtt = W90SesLogAtt;
               A91SesLogDate = W91SesLogDate;
               A534SesExtToken = W534SesExtToken;
               A1067SesExtToken2 = W1067SesExtToken2;
               n1067SesExtToken2 = false;
               A1030SesRefreshToken = W1030SesRefreshToken;
               n1030SesRefreshToken = false;
               A892SesAppTokenExp = W892SesAppTokenExp;
               n892SesAppTokenExp = false;
               A1083SesOauthTokenMaxRenew = W1083SesOauthTokenMaxRenew;
               n1083SesOauthTokenMaxRenew = false;
               A1084SesOauthTokenExpires = W1084SesOauthTokenExpires;
               n1084SesOauthTokenExpires = false;
               A1031SesAppId = W1031SesAppId;
               n1031SesAppId = false;
               A1085SesOauthScope = W1085SesOauthScope;
               n1085SesOauthScope = false;
               A287SesReload = W287SesReload;
               A94SesEndDate = W94SesEndDate;
               if ( StringUtil.StrCmp(AV54UserGUID, AV13CacheRepository.gxTpr_Anonymoususerguid) == 0 )
               {
                  AV39Session.gxTpr_Isanonymous = true;
               }
               else
               {
                  AV39Session.gxTpr_Isanonymous = false;
               }
               // Each SessionLogAtt row of the old session is written again under the new token by
               // cursor 5. The key fields are saved and restored around each write so the loop
               // keeps reading the old rows.
               pr_default.execute(4, new Object[] {A1RepId, A276SesToken});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A96SesAttQtyLog = P000A6_A96SesAttQtyLog[0];
                  A95SesAttUserLog = P000A6_A95SesAttUserLog[0];
                  W1RepId = A1RepId;
                  W276SesToken = A276SesToken;
                  W1RepId = A1RepId;
                  W276SesToken = A276SesToken;
                  W95SesAttUserLog = A95SesAttUserLog;
                  W96SesAttQtyLog = A96SesAttQtyLog;
                  A276SesToken = AV49Token;
                  pr_default.execute(5, new Object[] {A1RepId, A276SesToken, A95SesAttUserLog, A96SesAttQtyLog});
                  pr_default.close(5);
                  pr_default.SmartCacheProvider.SetUpdated("SessionLogAtt");
                  if ( (pr_default.getStatus(5) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  A1RepId = W1RepId;
                  A276SesToken = W276SesToken;
                  A95SesAttUserLog = W95SesAttUserLog;
                  A96SesAttQtyLog = W96SesAttQtyLog;
                  A1RepId = W1RepId;
                  A276SesToken = W276SesToken;
                  pr_default.readNext(4);
               }
               pr_default.close(4);
               // SessionLog rows are carried over the same way, through cursors 6 and 7.
               pr_default.execute(6, new Object[] {A1RepId, A276SesToken});
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A1119SesLogDetail = P000A8_A1119SesLogDetail[0];
                  n1119SesLogDetail = P000A8_n1119SesLogDetail[0];
                  A1118SesLogType = P000A8_A1118SesLogType[0];
                  A1122SesLogDateTime = P000A8_A1122SesLogDateTime[0];
                  A1114SesLogGuid = P000A8_A1114SesLogGuid[0];
                  W1RepId = A1RepId;
                  W276SesToken = A276SesToken;
                  W1RepId = A1RepId;
                  W276SesToken = A276SesToken;
                  W1114SesLogGuid = A1114SesLogGuid;
                  W1122SesLogDateTime = A1122SesLogDateTime;
                  W1118SesLogType = A1118SesLogType;
                  W1119SesLogDetail = A1119SesLogDetail;
                  n1119SesLogDetail = false;
                  A276SesToken = AV49Token;
                  n1119SesLogDetail = false;
                  pr_default.execute(7, new Object[] {A1RepId, A276SesToken, A1114SesLogGuid, A1122SesLogDateTime, A1118SesLogType, n1119SesLogDetail, A1119SesLogDetail});
                  pr_default.close(7);
                  pr_default.SmartCacheProvider.SetUpdated("SessionLog");
                  if ( (pr_default.getStatus(7) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  A1RepId = W1RepId;
                  A276SesToken = W276SesToken;
                  A1114SesLogGuid = W1114SesLogGuid;
                  A1122SesLogDateTime = W1122SesLogDateTime;
                  A1118SesLogType = W1118SesLogType;
                  A1119SesLogDetail = W1119SesLogDetail;
                  n1119SesLogDetail = false;
                  A1RepId = W1RepId;
                  A276SesToken = W276SesToken;
                  pr_default.readNext(6);
               }
               pr_default.close(6);
               // Only the first matching session is refreshed.
               break;
            }
            pr_default.close(2);
            if ( AV163GXLvl740 == 0 )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 101;
               AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
            }
            // With no errors and the old session marked, cursor 8 finds it by repository and old
            // token. Cursors 9, 10 and 11 then run on SessionLogAtt, SessionLog and Session, in
            // that order, for its first row only.
            if ( AV15Errors.Count == 0 )
            {
               if ( AV110isDeleteSession )
               {
                  AV159Sessions_1_repositoryid = AV35RepositoryId;
                  AV160Sessions_2_token = AV111SesToken;
                  pr_default.execute(8, new Object[] {AV159Sessions_1_repositoryid, AV160Sessions_2_token});
                  while ( (pr_default.getStatus(8) != 101) )
                  {
                     A276SesToken = P000A10_A276SesToken[0];
                     A1RepId = P000A10_A1RepId[0];
                     pr_default.execute(9, new Object[] {A1RepId, A276SesToken});
                     pr_default.close(9);
                     pr_default.SmartCacheProvider.SetUpdated("SessionLogAtt");
                     pr_default.execute(10, new Object[] {A1RepId, A276SesToken});
                     pr_default.close(10);
                     pr_default.SmartCacheProvider.SetUpdated("SessionLog");
                     pr_default.execute(11, new Object[] {A1RepId, A276SesToken});
                     pr_default.close(11);
                     pr_default.SmartCacheProvider.SetUpdated("Session");
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(8);
               }
               if ( AV109isRevokedSession )
               {
                  AV159Sessions_1_repositoryid = AV35RepositoryId;
                  AV160Sessions_2_token = AV111SesToken;
                  pr_default.execute(12, new Object[] {AV27Now, AV100SesLastAcc, AV159Sessions_1_repositoryid, AV160Sessions_2_token});
                  pr_default.close(12);
                  pr_default.SmartCacheProvider.SetUpdated("Session");
               }
               /* Execute user subroutine: 'LOADUSERDATAANDROLESTOWEBSESSION' */
               S121 ();
               // S121 has just reloaded the user found in the row and attached the roles; the web
               // session is saved next.
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               new gamsavewebsessionsession(context ).execute(  AV13CacheRepository,  AV137isSaveWebSession,  AV39Session, out  AV15Errors) ;
            }
         }
         else
         {
            // A missing refresh token, a type other than 3 or a zero application id is refused
            // with error 101, the same code used when no row matches.
            AV14Error = new SdtErrorSDT(context);
            AV14Error.gxTpr_Code = 101;
            AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
            AV15Errors.Add(AV14Error, 0);
         }
      }

      /// <summary>
      /// Builds the session for OTPGENERATE: status T, SessionPar's user, roles and SSO REST token,
      /// then S171. With no errors, authentication type OTP adds error 400. Otherwise, enabled
      /// two-factor adds 410 when it is forced for all users or enabled for this user. Example:
      /// two-factor enabled but not forced, with the user flag off, gives neither code.
      /// </summary>
      protected void S161( )
      {
         /* 'OTPGENERATESESSION' Routine */
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==GenerateOTPSession ++++++");
            context.StatusMessage( "GAMTrace-Type:"+StringUtil.Str( (decimal)(AV66SessionType), 2, 0)+"  AppId:"+StringUtil.Str( (decimal)(AV43SessionPar.gxTpr_Applicationid), 12, 0));
         }
         // Status T is set before S171, which leaves the status alone in this mode, so the saved
         // session stays T.
         AV39Session.gxTpr_Status = "T";
         AV52User = AV43SessionPar.gxTpr_User;
         new gamgetuserroles(context ).execute(  AV13CacheRepository,  AV52User, out  AV37Roles) ;
         AV39Session.gxTpr_Initialproperties = AV43SessionPar.gxTpr_Sessionjson.gxTpr_Initialproperties;
         if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Sessionjson.gxTpr_Tokenssorest)) )
         {
            GXt_char1 = "";
            new gamgenerateexternaltokenssorestserver(context ).execute(  AV13CacheRepository,  AV39Session.gxTpr_Token,  AV43SessionPar.gxTpr_Parenttoken,  AV43SessionPar.gxTpr_Sessionjson.gxTpr_Tokenssorest, out  GXt_char1) ;
            AV39Session.gxTpr_Ssoresttoken = GXt_char1;
         }
         else
         {
            GXt_char1 = "";
            new gamgenerateexternaltokenssorestclient(context ).execute(  AV13CacheRepository,  AV43SessionPar.gxTpr_Externaltoken, out  GXt_char1) ;
            AV39Session.gxTpr_Ssoresttoken = GXt_char1;
         }
         /* Execute user subroutine: 'LOGINUSERINWEBSESSION' */
         S171 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         if ( AV15Errors.Count == 0 )
         {
            // OTP is checked first, so an OTP login gets 400 even when two-factor is also enabled.
            if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Authenticationtype, "OTP") == 0 )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 400;
               AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 1);
            }
            else if ( AV43SessionPar.gxTpr_Twofactorauthentication.gxTpr_Enable )
            {
               if ( AV43SessionPar.gxTpr_Twofactorauthentication.gxTpr_Forceforallusers || AV52User.gxTpr_Enabletwofactorauthentication )
               {
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 410;
                  AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                  AV15Errors.Add(AV14Error, 1);
               }
            }
         }
      }

      /// <summary>
      /// Creates and stores a brand-new session for AV52User under a new token, using the anonymous
      /// GUID when AV52User's is empty. Type 1 first runs S191, so a session flagged ended by
      /// cookie gets error 25 instead. Nothing is built when errors are already present. Type 3 is
      /// saved to the database every time; type 1 only when statistics are Detail or Full, or
      /// Minimum for a non-anonymous user. The web session is saved last, and its errors replace
      /// the list.
      /// </summary>
      protected void S181( )
      {
         /* 'GENERATENEWSESSION' Routine */
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==GenerateNewSession ++++++");
            context.StatusMessage( "GAMTrace-Type:"+StringUtil.Str( (decimal)(AV66SessionType), 2, 0)+"  AppId:"+StringUtil.Str( (decimal)(AV43SessionPar.gxTpr_Applicationid), 12, 0));
         }
         if ( AV66SessionType == 1 )
         {
            S191 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            // Sessions of types other than 1 store an empty initial and last URL.
            AV8CurrentURL = "";
         }
         if ( AV15Errors.Count == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV52User.gxTpr_Guid)) )
            {
               AV52User = new SdtUserSDT(context);
               AV52User.gxTpr_Guid = AV13CacheRepository.gxTpr_Anonymoususerguid;
            }
            GXt_char1 = AV49Token;
            new gamgeneratetoken(context ).execute(  AV13CacheRepository,  100, ref  AV27Now, out  GXt_char1) ;
            AV49Token = GXt_char1;
            AV39Session.gxTpr_Isended = false;
            AV39Session.gxTpr_Token = AV49Token;
            AV39Session.gxTpr_Date = AV27Now;
            AV39Session.gxTpr_Type = AV66SessionType;
            AV39Session.gxTpr_Initialurl = AV8CurrentURL;
            AV39Session.gxTpr_Initialipaddress = AV20IPAddress;
            AV39Session.gxTpr_Initialdeviceid = AV71DeviceId;
            AV39Session.gxTpr_Initialproperties = AV43SessionPar.gxTpr_Sessionjson.gxTpr_Initialproperties;
            AV39Session.gxTpr_Browserid = AV12BrowserId;
            AV39Session.gxTpr_Lasturl = AV8CurrentURL;
            AV39Session.gxTpr_Operatingsystemid = AV29OpeSystemId;
            AV39Session.gxTpr_User = AV52User;
            AV39Session.gxTpr_Authenticationtype = AV43SessionPar.gxTpr_Authenticationtype;
            AV39Session.gxTpr_Authenticationtypename = AV43SessionPar.gxTpr_Authenticationtypename;
            AV39Session.gxTpr_Sessionindb = false;
            // Policy errors are appended to the list, not put in its place.
            new gamgetsecuritypolicy(context ).execute(  AV13CacheRepository,  AV52User.gxTpr_Guid, out  AV38SecurityPolicy, out  AV16Errors2) ;
            new gamconcaterrors(context ).execute( ref  AV15Errors,  AV16Errors2) ;
            AV39Session.gxTpr_Securitypolicy = AV38SecurityPolicy;
            // Auto-registered users count as anonymous even though they have their own GUID.
            if ( ( StringUtil.StrCmp(StringUtil.Trim( AV52User.gxTpr_Guid), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) == 0 ) || AV52User.gxTpr_Isautoregistereduser )
            {
               AV39Session.gxTpr_Isanonymous = true;
            }
            else
            {
               AV39Session.gxTpr_Isanonymous = false;
            }
            AV39Session.gxTpr_Lastaccess = AV27Now;
            AV39Session.gxTpr_Lasturl = AV8CurrentURL;
            AV39Session.gxTpr_Loginretrycount = 0;
            // The login date stays DateTime.MinValue for the anonymous GUID and is now for any
            // other user.
            if ( StringUtil.StrCmp(StringUtil.Trim( AV52User.gxTpr_Guid), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) == 0 )
            {
               AV39Session.gxTpr_Logindate = DateTime.MinValue;
            }
            else
            {
               AV39Session.gxTpr_Logindate = AV27Now;
            }
            AV39Session.gxTpr_Externaltoken = AV43SessionPar.gxTpr_Externaltoken;
            AV39Session.gxTpr_Externalrefreshtoken = AV43SessionPar.gxTpr_Externalrefreshtoken;
            AV39Session.gxTpr_Externalexpires = AV43SessionPar.gxTpr_Externalexpires;
            AV39Session.gxTpr_Scope = AV43SessionPar.gxTpr_Scope;
            // Type 3 sessions of users who are not auto-registered expire after Oauthtokenexpire
            // minutes when that value is above 0. Example: 20 gives now plus 1200 seconds.
            if ( ! AV52User.gxTpr_Isautoregistereduser && ( AV66SessionType == 3 ) && ( AV38SecurityPolicy.gxTpr_Oauthtokenexpire > 0 ) )
            {
               AV39Session.gxTpr_Expires = DateTimeUtil.TAdd( AV27Now, 60*(AV38SecurityPolicy.gxTpr_Oauthtokenexpire));
            }
            /* Execute user subroutine: 'CALCULATEREFRESHTOKEN' */
            S201 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV39Session.gxTpr_Refreshtoken = StringUtil.Trim( AV73RefreshToken);
            AV39Session.gxTpr_Applicationid = AV43SessionPar.gxTpr_Applicationid;
            if ( AV66SessionType == 1 )
            {
               // Statistics levels are compared as exact strings; any other value, including None,
               // keeps type 1 sessions out of the database.
               if ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Generatesessionstatistics, "Detail") == 0 || StringUtil.StrCmp(AV13CacheRepository.gxTpr_Generatesessionstatistics, "Full") == 0 )
               {
                  AV64doCommit = true;
                  new gamsavesessiontodb(context ).execute(  AV13CacheRepository, ref  AV39Session,  AV43SessionPar.gxTpr_Logingamremote,  AV139SesSharedData,  AV146OneTimePasswordSDT) ;
               }
               else if ( ! AV39Session.gxTpr_Isanonymous && ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Generatesessionstatistics, "Minimum") == 0 ) )
               {
                  AV64doCommit = true;
                  new gamsavesessiontodb(context ).execute(  AV13CacheRepository, ref  AV39Session,  AV43SessionPar.gxTpr_Logingamremote,  AV139SesSharedData,  AV146OneTimePasswordSDT) ;
               }
            }
            else
            {
               AV64doCommit = true;
               new gamsavesessiontodb(context ).execute(  AV13CacheRepository, ref  AV39Session,  AV43SessionPar.gxTpr_Logingamremote,  AV139SesSharedData,  AV146OneTimePasswordSDT) ;
            }
            new gamsavewebsessionsession(context ).execute(  AV13CacheRepository,  AV137isSaveWebSession,  AV39Session, out  AV15Errors) ;
         }
      }

      /// <summary>
      /// Checks the GAMSessionEnded cookie for type 1. The value 1, which S261 sets when it locks a
      /// session, adds error 25 and calls gamdeletewebsessionandcookie. When the session is stored,
      /// its sessions are also ended by token with status R. Cookie errors are collected in
      /// AV16Errors2, apart from the main list.
      /// </summary>
      protected void S191( )
      {
         returnInSub = false;
         if ( AV66SessionType == 1 )
         {
            new gamcookieapi(context ).execute(  "get", "GAMSessionEnded", ref  AV47Text, DateTime.MinValue, ref  AV16Errors2) ;
            // Example: cookie text 1 gives error 25; any other number leaves the request alone.
            AV40SessionEnded = (short)(NumberUtil.Val( AV47Text, "."));
            if ( AV40SessionEnded == 1 )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 25;
               AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
               new gamdeletewebsessionandcookie(context ).execute(  AV13CacheRepository,  false) ;
               if ( AV39Session.gxTpr_Sessionindb )
               {
                  new gamendsessionsbytoken(context ).execute(  AV13CacheRepository,  AV13CacheRepository.gxTpr_Id,  AV39Session.gxTpr_Token,  AV39Session.gxTpr_Parenttoken,  AV54UserGUID,  "R",  AV27Now,  false) ;
               }
            }
         }
      }

      /// <summary>
      /// Finishes the stored session whose token is in AV49Token, so the caller must set AV49Token
      /// first; S281 does this before S241 and S231 call here. Only cursor 13's first row is used.
      /// No row writes a general log entry naming the token.
      /// </summary>
      protected void S211( )
      {
         /* 'SAVEASSESSIONFINISHED' Routine */
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==SaveAsSessionFinished ++++++");
            context.StatusMessage( "GAMTrace-&Session:"+AV39Session.ToJSonString(false, true));
         }
         AV79FinishSession = false;
         AV98SesSts = "";
         AV108SessionRepId = 0;
         AV106ParentToken = "";
         AV54UserGUID = "";
         AV170GXLvl1114 = 0;
         pr_default.execute(13, new Object[] {AV49Token});
         while ( (pr_default.getStatus(13) != 101) )
         {
            A276SesToken = P000A15_A276SesToken[0];
            A1040UserIsDevice = P000A15_A1040UserIsDevice[0];
            A82SesSts = P000A15_A82SesSts[0];
            A1RepId = P000A15_A1RepId[0];
            A534SesExtToken = P000A15_A534SesExtToken[0];
            A286UserGUID = P000A15_A286UserGUID[0];
            n286UserGUID = P000A15_n286UserGUID[0];
            A1040UserIsDevice = P000A15_A1040UserIsDevice[0];
            AV170GXLvl1114 = 1;
            // For a device user, the session user is only marked auto-registered and nothing is
            // finished. For any other user, statuses A, T, P and D are finished with status F.
            if ( ! A1040UserIsDevice )
            {
               AV39Session.gxTpr_User.gxTpr_Isautoregistereduser = false;
               // Any other status is left as it is, and nothing is finished.
               if ( ( StringUtil.StrCmp(A82SesSts, "A") != 0 ) && ( StringUtil.StrCmp(A82SesSts, "T") != 0 ) && ( StringUtil.StrCmp(A82SesSts, "P") != 0 ) && ( StringUtil.StrCmp(A82SesSts, "D") != 0 ) )
               {
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               AV79FinishSession = true;
               AV98SesSts = "F";
               AV108SessionRepId = A1RepId;
               AV106ParentToken = A534SesExtToken;
               AV54UserGUID = A286UserGUID;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            else
            {
               AV39Session.gxTpr_User.gxTpr_Isautoregistereduser = true;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(13);
         if ( AV170GXLvl1114 == 0 )
         {
            new gamgenerategenerallog(context ).execute(  AV171Pgmname,  "is ending a session and cannot find the token:"+AV49Token) ;
         }
         if ( AV79FinishSession )
         {
            new gamendsessionsbytoken(context ).execute(  AV13CacheRepository,  AV108SessionRepId,  AV49Token,  AV106ParentToken,  AV54UserGUID,  AV98SesSts,  AV27Now,  true) ;
            AV64doCommit = true;
         }
      }

      /// <summary>
      /// Expires the current session. If it is stored in the database it gets status E and an end
      /// time, and its sessions are ended by token with AV98SesSts as S211 last left it, or empty.
      /// gamdeletewebsessionandcookie is then called and one error is added: 13 for type 1, only if
      /// it is not already in the list, and 103 otherwise.
      /// </summary>
      protected void S221( )
      {
         /* 'SAVEASSESSIONEXPIRED' Routine */
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==SaveAsSessionExpired ++++++");
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-Expired Token:"+AV39Session.gxTpr_Token);
         }
         if ( AV39Session.gxTpr_Sessionindb )
         {
            AV39Session.gxTpr_Status = "E";
            AV39Session.gxTpr_Ended = AV27Now;
            new gamendsessionsbytoken(context ).execute(  AV13CacheRepository,  AV35RepositoryId,  AV49Token,  AV39Session.gxTpr_Parenttoken,  AV54UserGUID,  AV98SesSts,  AV27Now,  true) ;
            AV64doCommit = true;
         }
         new gamdeletewebsessionandcookie(context ).execute(  AV13CacheRepository,  false) ;
         if ( AV39Session.gxTpr_Type == 1 )
         {
            AV76hasError = false;
            AV172GXV1 = 1;
            // Looks for an existing 13 so it is not added twice. Example: a list of [25, 13] is
            // left unchanged.
            while ( AV172GXV1 <= AV15Errors.Count )
            {
               AV14Error = ((SdtErrorSDT)AV15Errors.Item(AV172GXV1));
               if ( ( AV14Error.gxTpr_Code == 13 ) )
               {
                  AV76hasError = true;
                  if (true) break;
               }
               AV172GXV1 = (int)(AV172GXV1+1);
            }
            if ( ! AV76hasError )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 13;
               AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
            }
         }
         else
         {
            AV14Error = new SdtErrorSDT(context);
            AV14Error.gxTpr_Code = 103;
            AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
            AV15Errors.Add(AV14Error, 0);
         }
      }

      /// <summary>
      /// Returns the current session or a new one. After S241, a session with a token is checked
      /// against the requested user, except in GET and LOGINFAILED. For LOGIN, DATACOMPLETE and
      /// MUSTCHANGEPWD, a session of another non-anonymous user is finished and replaced, while an
      /// anonymous one is kept. In other modes, any mismatch with AV52User replaces the session.
      /// The result is then validated against the web session, and if it has no token S181 builds a
      /// new one with status D, P or A depending on the mode.
      /// </summary>
      protected void S231( )
      {
         /* 'GETSESSIONCURRENTORNEW' Routine */
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==GetSessionCurrentOrNew ++++++");
         }
         /* Execute user subroutine: 'READSESSION' */
         S241 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         if ( AV15Errors.Count == 0 )
         {
            if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GetSessionCurrentOrNew &Session:"+AV39Session.ToJSonString(false, true));
            }
            if ( ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "GET") != 0 ) && ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFAILED") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
            {
               if ( ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") == 0 ) || ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "DATACOMPLETE") == 0 ) || ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "MUSTCHANGEPWD") == 0 ) )
               {
                  // Example: an anonymous session and a LOGIN for user U. The GUIDs differ but the
                  // session is anonymous, so it is kept, and only its initial URL is updated
                  // before S171 assigns U.
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV43SessionPar.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV39Session.gxTpr_User.gxTpr_Guid)) != 0 )
                  {
                     if ( StringUtil.StrCmp(StringUtil.Trim( AV39Session.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) != 0 )
                     {
                        if ( AV39Session.gxTpr_Sessionindb )
                        {
                           /* Execute user subroutine: 'SAVEASSESSIONFINISHED' */
                           S211 ();
                           if ( returnInSub )
                           {
                              returnInSub = true;
                              if (true) return;
                           }
                        }
                        new gamdeletewebsessionandcookie(context ).execute(  AV13CacheRepository,  false) ;
                        /* Execute user subroutine: 'SESSIONNEW' */
                        S154 ();
                        if ( returnInSub )
                        {
                           returnInSub = true;
                           if (true) return;
                        }
                     }
                     else
                     {
                        AV39Session.gxTpr_Initialurl = AV8CurrentURL;
                     }
                  }
                  // In these three modes the external tokens from SessionPar are copied whether or
                  // not the session was replaced.
                  AV39Session.gxTpr_Externaltoken = AV43SessionPar.gxTpr_Externaltoken;
                  AV39Session.gxTpr_Externalrefreshtoken = AV43SessionPar.gxTpr_Externalrefreshtoken;
                  AV39Session.gxTpr_Externalexpires = AV43SessionPar.gxTpr_Externalexpires;
               }
               else if ( StringUtil.StrCmp(AV39Session.gxTpr_User.gxTpr_Guid, AV52User.gxTpr_Guid) != 0 )
               {
                  if ( AV39Session.gxTpr_Sessionindb )
                  {
                     /* Execute user subroutine: 'SAVEASSESSIONFINISHED' */
                     S211 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  new gamdeletewebsessionandcookie(context ).execute(  AV13CacheRepository,  false) ;
                  /* Execute user subroutine: 'SESSIONNEW' */
                  S154 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
               else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") == 0 )
               {
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 85;
                  AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                  AV15Errors.Add(AV14Error, 0);
               }
            }
            if ( AV15Errors.Count == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
               {
                  new gamvalidwebsessionsession(context ).execute(  AV13CacheRepository,  false,  AV137isSaveWebSession, ref  AV39Session, out  AV15Errors) ;
               }
               // LOGIN clears the validation errors so a rejected old session cannot block the new
               // login. Other modes keep them, and S181 then builds nothing.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
               {
                  if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") == 0 )
                  {
                     AV15Errors.Clear();
                  }
                  if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "DATACOMPLETE") == 0 )
                  {
                     AV39Session.gxTpr_Status = "D";
                  }
                  else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "MUSTCHANGEPWD") == 0 )
                  {
                     AV39Session.gxTpr_Status = "P";
                  }
                  else
                  {
                     AV39Session.gxTpr_Status = "A";
                  }
                  /* Execute user subroutine: 'GENERATENEWSESSION' */
                  S181 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Puts SessionPar's user on the session. It loads the security policy, records last URL and
      /// access and increments the retry count. A real user is logged in only while
      /// Loginattemptstolocksession is 0 or the new count is below it. Expiry then comes from the
      /// first-factor expiration for OTP or two-factor, from S131 otherwise, and is not set for
      /// LOGINFROMADMIN. An empty or anonymous GUID gives error 98. With no errors the session is
      /// saved, directly for LOGINFROMADMIN and through S251 for other modes.
      /// </summary>
      protected void S171( )
      {
         /* 'LOGINUSERINWEBSESSION' Routine */
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==LoginUserInWebSession ++++++");
            context.StatusMessage( "GAMTrace- &Session.Status:"+AV39Session.gxTpr_Status);
            context.StatusMessage( "GAMTrace- &Roles:"+AV37Roles.ToJSonString(false));
         }
         new gamgetsecuritypolicy(context ).execute(  AV13CacheRepository,  AV43SessionPar.gxTpr_User.gxTpr_Guid, out  AV38SecurityPolicy, out  AV16Errors2) ;
         new gamconcaterrors(context ).execute( ref  AV15Errors,  AV16Errors2) ;
         AV39Session.gxTpr_Securitypolicy = AV38SecurityPolicy;
         AV39Session.gxTpr_Lasturl = AV8CurrentURL;
         AV39Session.gxTpr_Lastaccess = AV27Now;
         // The count is raised before the lock check. Example: with a limit of 3 and a retry count
         // of 2, the count becomes 3, which is not below 3, so the user is not logged in. No error
         // is added, so the session is still saved as it is.
         AV39Session.gxTpr_Loginretrycount = (int)(AV39Session.gxTpr_Loginretrycount+1);
         AV39Session.gxTpr_Isanonymous = true;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_User.gxTpr_Guid)) && ( StringUtil.StrCmp(StringUtil.Trim( AV43SessionPar.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) != 0 ) )
         {
            AV62isTrayLogin = false;
            if ( AV13CacheRepository.gxTpr_Loginattemptstolocksession == 0 )
            {
               AV62isTrayLogin = true;
            }
            else if ( AV39Session.gxTpr_Loginretrycount < AV13CacheRepository.gxTpr_Loginattemptstolocksession )
            {
               AV62isTrayLogin = true;
            }
            if ( AV62isTrayLogin )
            {
               if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "DATACOMPLETE") == 0 )
               {
                  AV39Session.gxTpr_Status = "D";
                  AV39Session.gxTpr_Scope = "gam_complete_user_data";
               }
               else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "MUSTCHANGEPWD") == 0 )
               {
                  AV39Session.gxTpr_Status = "P";
                  AV39Session.gxTpr_Scope = "gam_change_user_password";
               }
               else
               {
                  AV39Session.gxTpr_Scope = AV43SessionPar.gxTpr_Scope;
               }
               AV39Session.gxTpr_Logindate = AV27Now;
               AV39Session.gxTpr_User = AV52User;
               if ( AV52User.gxTpr_Isautoregistereduser )
               {
                  AV39Session.gxTpr_Isanonymous = true;
               }
               else
               {
                  AV39Session.gxTpr_Isanonymous = false;
               }
               AV39Session.gxTpr_Authenticationtype = AV43SessionPar.gxTpr_Authenticationtype;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Authenticationtypename)) )
               {
                  AV39Session.gxTpr_Authenticationtypename = AV52User.gxTpr_Authenticationtypename;
               }
               else
               {
                  AV39Session.gxTpr_Authenticationtypename = AV43SessionPar.gxTpr_Authenticationtypename;
               }
               AV39Session.gxTpr_Applicationid = AV43SessionPar.gxTpr_Applicationid;
               AV39Session.gxTpr_Parenttoken = AV43SessionPar.gxTpr_Parenttoken;
               // Because && binds tighter than ||, this reads as OTP, or two-factor enabled
               // together with either forced-for-all or the user's own flag.
               if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Authenticationtype, "OTP") == 0 || AV43SessionPar.gxTpr_Twofactorauthentication.gxTpr_Enable && (AV43SessionPar.gxTpr_Twofactorauthentication.gxTpr_Forceforallusers || AV52User.gxTpr_Enabletwofactorauthentication))
               {
                  if ( AV43SessionPar.gxTpr_Twofactorauthentication.gxTpr_Enable && ( AV43SessionPar.gxTpr_Twofactorauthentication.gxTpr_Firstauthenticationfactorexpiration > 0 ) )
                  {
                     // Firstauthenticationfactorexpiration is added as seconds: 300 gives an
                     // expiry five minutes after now.
                     AV39Session.gxTpr_Expires = DateTimeUtil.TAdd( AV27Now, AV43SessionPar.gxTpr_Twofactorauthentication.gxTpr_Firstauthenticationfactorexpiration);
                  }
               }
               else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFROMADMIN") != 0 )
               {
                  S131 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
         }
         else
         {
            AV14Error = new SdtErrorSDT(context);
            AV14Error.gxTpr_Code = 98;
            AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
            AV15Errors.Add(AV14Error, 0);
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-LoginUserInWebSession &Errors:"+AV15Errors.ToJSonString(false));
         }
         if ( AV15Errors.Count == 0 )
         {
            if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFROMADMIN") == 0 )
            {
               // Roles given in SessionPar are used as they are; only an empty list makes the
               // roles load from the database.
               if ( AV43SessionPar.gxTpr_Roles.Count == 0 )
               {
                  new gamgetuserroles(context ).execute(  AV13CacheRepository,  AV52User, out  AV37Roles) ;
                  new gamassignuserrolestosession(context ).execute(  AV13CacheRepository,  AV37Roles, ref  AV39Session) ;
               }
               else
               {
                  AV39Session.gxTpr_Roles = AV43SessionPar.gxTpr_Roles;
               }
               // Sessionindb is cleared before gamsavesessiontodb, which receives the session by
               // ref.
               AV39Session.gxTpr_Sessionindb = false;
               AV64doCommit = true;
               new gamsavesessiontodb(context ).execute(  AV13CacheRepository, ref  AV39Session,  AV43SessionPar.gxTpr_Logingamremote,  AV139SesSharedData,  AV146OneTimePasswordSDT) ;
               new gamsavewebsessionsession(context ).execute(  AV13CacheRepository,  AV137isSaveWebSession,  AV39Session, out  AV15Errors) ;
            }
            else
            {
               /* Execute user subroutine: 'SAVELOGINSESSION' */
               S251 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-LoginUserInWebSession &Session:"+AV39Session.ToJSonString(false, true));
         }
      }

      /// <summary>
      /// Sets expiry and refresh token for a logged-in session, and attaches the roles in AV37Roles
      /// when the status is A. For a GAM remote login only a T session gets an expiry, from the
      /// temporal timeout in minutes, and the refresh token stays empty. Otherwise the expiry comes
      /// from the usrdatacomplete or usrchgpwd timeouts, or from Oauthtokenexpire for type 3 users
      /// who are not auto-registered, or is cleared, and S201 computes the refresh token.
      /// </summary>
      protected void S131( )
      {
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ActiveSession ++++++");
            context.StatusMessage( "GAMTrace- &Session.Status:"+AV39Session.gxTpr_Status);
         }
         if ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "A") == 0 )
         {
            new gamassignuserrolestosession(context ).execute(  AV13CacheRepository,  AV37Roles, ref  AV39Session) ;
         }
         AV73RefreshToken = "";
         if ( AV43SessionPar.gxTpr_Logingamremote )
         {
            if ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "T") == 0 )
            {
               GXt_int6 = AV138Minutes;
               new gamgettimeoutelement(context ).execute( "temporal", out  GXt_int6) ;
               AV138Minutes = GXt_int6;
               // Example: a temporal timeout of 15 gives now plus 900 seconds.
               AV39Session.gxTpr_Expires = DateTimeUtil.TAdd( AV27Now, 60*(AV138Minutes));
            }
         }
         else
         {
            if ( ! AV39Session.gxTpr_Isanonymous && ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "DATACOMPLETE") == 0 ) )
            {
               GXt_int6 = AV138Minutes;
               new gamgettimeoutelement(context ).execute( "usrdatacomplete", out  GXt_int6) ;
               AV138Minutes = GXt_int6;
               AV39Session.gxTpr_Expires = DateTimeUtil.TAdd( AV27Now, 60*(AV138Minutes));
            }
            else if ( ! AV39Session.gxTpr_Isanonymous && ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "MUSTCHANGEPWD") == 0 ) )
            {
               GXt_int6 = AV138Minutes;
               new gamgettimeoutelement(context ).execute( "usrchgpwd", out  GXt_int6) ;
               AV138Minutes = GXt_int6;
               AV39Session.gxTpr_Expires = DateTimeUtil.TAdd( AV27Now, 60*(AV138Minutes));
            }
            else if ( ! AV52User.gxTpr_Isautoregistereduser && ( AV66SessionType == 3 ) && ( AV38SecurityPolicy.gxTpr_Oauthtokenexpire > 0 ) )
            {
               AV39Session.gxTpr_Expires = DateTimeUtil.TAdd( AV27Now, 60*(AV38SecurityPolicy.gxTpr_Oauthtokenexpire));
            }
            else
            {
               AV39Session.gxTpr_Expires = DateTime.MinValue;
            }
            /* Execute user subroutine: 'CALCULATEREFRESHTOKEN' */
            S201 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         AV39Session.gxTpr_Refreshtoken = StringUtil.Trim( AV73RefreshToken);
      }

      /// <summary>
      /// Saves a logged-in session. For type 1, a remember-me type of None forces Rememberuser to
      /// 1, which skips gamsaverememberuser. Type 1 goes to the database only when statistics or
      /// auditing are not None, or shared data is present. Other types go to the database every
      /// time. The web session is saved last, and its errors replace the list.
      /// </summary>
      protected void S251( )
      {
         /* 'SAVELOGINSESSION' Routine */
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==SaveLoginSession ++++++ - &SessionType: " + AV66SessionType.ToString());
         }
         if ( AV66SessionType == 1 )
         {
            if ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Userremembermetype, "None") == 0 )
            {
               AV43SessionPar.gxTpr_Rememberuser = 1;
            }
            if ( AV43SessionPar.gxTpr_Rememberuser != 1 )
            {
               new gamsaverememberuser(context ).execute(  AV13CacheRepository,  AV43SessionPar,  AV39Session) ;
            }
            if ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Generatesessionstatistics, "None") != 0 || StringUtil.StrCmp(AV13CacheRepository.gxTpr_Generateauditory, "None") != 0 || !String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Shareddata)) )
            {
               AV64doCommit = true;
               new gamsavesessiontodb(context ).execute(  AV13CacheRepository, ref  AV39Session,  AV43SessionPar.gxTpr_Logingamremote,  AV139SesSharedData,  AV146OneTimePasswordSDT) ;
            }
         }
         else
         {
            AV64doCommit = true;
            new gamsavesessiontodb(context ).execute(  AV13CacheRepository, ref  AV39Session,  AV43SessionPar.gxTpr_Logingamremote,  AV139SesSharedData,  AV146OneTimePasswordSDT) ;
         }
         new gamsavewebsessionsession(context ).execute(  AV13CacheRepository,  AV137isSaveWebSession,  AV39Session, out  AV15Errors) ;
      }

      /// <summary>
      /// Counts a failed login: last URL and access, the total retry count and a per-login entry in
      /// Loginretries. The session is saved, to the database when auditing is on or statistics are
      /// Detail or Full. When Loginattemptstolockuser is above 0 and this login reached it, error
      /// 10 is added and the matching users are marked blocked. With the web session in use and
      /// Loginattemptstolocksession reached, the session is expired, the GAMSessionEnded cookie set
      /// and a fresh ended session stored.
      /// </summary>
      protected void S261( )
      {
         /* 'LOGINFAILED' Routine */
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==LoginFailed ++++++");
         }
         AV39Session.gxTpr_Lasturl = AV8CurrentURL;
         AV39Session.gxTpr_Lastaccess = AV27Now;
         AV39Session.gxTpr_Loginretrycount = (int)(AV39Session.gxTpr_Loginretrycount+1);
         AV19FoundUserLogin = false;
         AV173GXV2 = 1;
         // Example: entries [a:2, b:1] and a failure for a become [a:3, b:1]; a failure for c
         // appends c:1.
         while ( AV173GXV2 <= AV39Session.gxTpr_Loginretries.Count )
         {
            AV25LoginAttempt = ((SdtSessionSDT_LoginRetry)AV39Session.gxTpr_Loginretries.Item(AV173GXV2));
            if ( StringUtil.StrCmp(AV25LoginAttempt.gxTpr_Userlogin, AV52User.gxTpr_Login) == 0 )
            {
               AV19FoundUserLogin = true;
               AV25LoginAttempt.gxTpr_Number = (short)(AV25LoginAttempt.gxTpr_Number+1);
               if (true) break;
            }
            AV173GXV2 = (int)(AV173GXV2+1);
         }
         if ( ! AV19FoundUserLogin )
         {
            AV25LoginAttempt = new SdtSessionSDT_LoginRetry(context);
            AV25LoginAttempt.gxTpr_Userlogin = AV52User.gxTpr_Login;
            AV25LoginAttempt.gxTpr_Number = 1;
            AV39Session.gxTpr_Loginretries.Add(AV25LoginAttempt, 0);
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Session.LoginRetryCount: " + AV39Session.gxTpr_Loginretrycount.ToString());
            context.StatusMessage( "GAMTrace-&Session.LoginRetries:"+AV39Session.gxTpr_Loginretries.ToJSonString(false));
            context.StatusMessage( "GAMTrace-&CacheRepository.LoginAttemptsToLockUser: " + AV13CacheRepository.gxTpr_Loginattemptstolockuser.ToString());
         }
         if ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Generateauditory, "None") != 0 || StringUtil.StrCmp(AV13CacheRepository.gxTpr_Generatesessionstatistics, "Detail") == 0 || StringUtil.StrCmp(AV13CacheRepository.gxTpr_Generatesessionstatistics, "Full") == 0 )
         {
            AV64doCommit = true;
            new gamsavesessiontodb(context ).execute(  AV13CacheRepository, ref  AV39Session,  AV43SessionPar.gxTpr_Logingamremote,  AV139SesSharedData,  AV146OneTimePasswordSDT) ;
         }
         new gamsavewebsessionsession(context ).execute(  AV13CacheRepository,  AV137isSaveWebSession,  AV39Session, out  AV15Errors) ;
         if ( AV13CacheRepository.gxTpr_Loginattemptstolockuser > 0 )
         {
            AV11BlockUser = false;
            AV174GXV3 = 1;
            while ( AV174GXV3 <= AV39Session.gxTpr_Loginretries.Count )
            {
               AV25LoginAttempt = ((SdtSessionSDT_LoginRetry)AV39Session.gxTpr_Loginretries.Item(AV174GXV3));
               if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-INTO FOR IN");
                  context.StatusMessage( "GAMTrace-&LoginAttempt.UserLogin: " + AV25LoginAttempt.gxTpr_Userlogin);
                  context.StatusMessage( "GAMTrace-&User.Login: " + AV52User.gxTpr_Login);
                  context.StatusMessage( "GAMTrace-&LoginAttempt.Number: " + AV25LoginAttempt.gxTpr_Number.ToString());
                  context.StatusMessage( "GAMTrace-&CacheRepository.LoginAttemptsToLockUser: " + AV52User.gxTpr_Login);
               }
               if ( StringUtil.StrCmp(AV25LoginAttempt.gxTpr_Userlogin, AV52User.gxTpr_Login) == 0 )
               {
                  // Example: with a limit of 3, the third failure for the same login makes Number
                  // 3 and blocks the user. The loop stops at the first entry for this login,
                  // whether or not it blocks.
                  if ( AV25LoginAttempt.gxTpr_Number >= AV13CacheRepository.gxTpr_Loginattemptstolockuser )
                  {
                     AV11BlockUser = true;
                     if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
                     {
                        context.StatusMessage( "GAMTrace-BlockUser : " + StringUtil.BoolToStr( AV11BlockUser));
                     }
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               AV174GXV3 = (int)(AV174GXV3+1);
            }
            if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-BlockUserOutside : " + StringUtil.BoolToStr( AV11BlockUser));
            }
            if ( AV11BlockUser )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 10;
               AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
               AV64doCommit = true;
               // Cursor 14's filter is built with dynParam from the repository's namespace and
               // user identification, the user name, the authentication type name and whether
               // gamisemailregexp accepts the name. Cursor 15 marks each returned user row
               // blocked, with block date now.
               AV176Userlogin_3_cacherepository = AV13CacheRepository;
               AV177Userlogin_4_auttypename = AV52User.gxTpr_Authenticationtypename;
               AV178Userlogin_5_username = AV52User.gxTpr_Name;
               AV179Udparg6 = new gamisemailregexp(context).executeUdp(  AV178Userlogin_5_username);
               AV179Udparg6 = new gamisemailregexp(context).executeUdp(  AV178Userlogin_5_username);
               pr_default.dynParam(14, new Object[]{ new Object[]{
                                                    AV176Userlogin_3_cacherepository.gxTpr_Namespace ,
                                                    AV176Userlogin_3_cacherepository.gxTpr_Useridentification ,
                                                    AV179Udparg6 ,
                                                    A437UserNameSpace ,
                                                    A40UserName ,
                                                    AV178Userlogin_5_username ,
                                                    A41UserEMail ,
                                                    A358UserAutTypeName ,
                                                    AV177Userlogin_4_auttypename ,
                                                    A1040UserIsDevice ,
                                                    A39UserIsDlt ,
                                                    A286UserGUID ,
                                                    AV176Userlogin_3_cacherepository.gxTpr_Anonymoususerguid ,
                                                    A53UserIsAct ,
                                                    A59UserIsBlk } ,
                                                    new int[]{10,10,10,10,10,10}
               });
               pr_default.execute(14, new Object[] {AV177Userlogin_4_auttypename, AV176Userlogin_3_cacherepository.gxTpr_Anonymoususerguid, AV176Userlogin_3_cacherepository.gxTpr_Namespace, AV178Userlogin_5_username, AV178Userlogin_5_username, AV178Userlogin_5_username, AV178Userlogin_5_username});
               while ( (pr_default.getStatus(14) != 101) )
               {
                  A59UserIsBlk = P000A16_A59UserIsBlk[0];
                  A53UserIsAct = P000A16_A53UserIsAct[0];
                  A286UserGUID = P000A16_A286UserGUID[0];
                  n286UserGUID = P000A16_n286UserGUID[0];
                  A39UserIsDlt = P000A16_A39UserIsDlt[0];
                  A1040UserIsDevice = P000A16_A1040UserIsDevice[0];
                  A41UserEMail = P000A16_A41UserEMail[0];
                  A40UserName = P000A16_A40UserName[0];
                  A358UserAutTypeName = P000A16_A358UserAutTypeName[0];
                  A437UserNameSpace = P000A16_A437UserNameSpace[0];
                  A546UserBlkLastDate = P000A16_A546UserBlkLastDate[0];
                  n546UserBlkLastDate = P000A16_n546UserBlkLastDate[0];
                  A59UserIsBlk = true;
                  A546UserBlkLastDate = AV27Now;
                  n546UserBlkLastDate = false;
                  pr_default.execute(15, new Object[] {A59UserIsBlk, n546UserBlkLastDate, A546UserBlkLastDate, n286UserGUID, A286UserGUID});
                  pr_default.close(15);
                  pr_default.SmartCacheProvider.SetUpdated("User");
                  pr_default.readNext(14);
               }
               pr_default.close(14);
               if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-UserIsBlk: True");
                  context.StatusMessage( "GAMTrace-User: " + AV52User.ToJSonString(false, true));
                  context.StatusMessage( "GAMTrace-UserBlkLastDate: " + AV27Now.ToString());
               }
            }
         }
         if ( ! AV137isSaveWebSession )
         {
            if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&WebSession: Do not use websession");
            }
         }
         else
         {
            // Example: with a session limit of 5 and a retry count of 5, S221 expires the session,
            // which adds error 13. The cookie read by S191 is then set to 1, error 25 is added,
            // and a new session flagged as ended is built.
            if ( ( AV13CacheRepository.gxTpr_Loginattemptstolocksession > 0 ) && ( AV39Session.gxTpr_Loginretrycount >= AV13CacheRepository.gxTpr_Loginattemptstolocksession ) )
            {
               /* Execute user subroutine: 'SAVEASSESSIONEXPIRED' */
               S221 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               GXt_char1 = "1";
               new gamcookieapi(context ).execute(  "set", "GAMSessionEnded", ref  GXt_char1, DateTime.MinValue, ref  AV16Errors2) ;
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 25;
               AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
               /* Execute user subroutine: 'SESSIONNEW' */
               S154 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               AV39Session.gxTpr_Isended = true;
               // The ended session is written straight to the web session under GAMSession instead
               // of going through gamsavewebsessionsession.
               AV59WebSession.Set("GAMSession", AV39Session.ToJSonString(false, true));
            }
         }
      }

      /// <summary>
      /// Logs out. It fills SessionPar's logout fields, ends the stored session through S211 and
      /// clears the web session. Logouttype starts at 0 and becomes 1 for a GAMRemote
      /// authentication type, or 2 when cursor 16 or 17 finds a stored session. For type 1 the
      /// logout URL, user, external token and authentication type are copied into SessionPar. The
      /// remember-user cookie is removed unless gamgetrememberuser reports type 2.
      /// </summary>
      protected void S271( )
      {
         returnInSub = false;
         AV43SessionPar.gxTpr_Logouttype = 0;
         if ( AV66SessionType == 1 )
         {
            /* Execute user subroutine: 'READWEBSESSION' */
            S281 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
            {
               GXt_SdtAuthenticationTypeGenericSDT7 = AV130AuthType;
               new gamgetauthtypelogouturlgivenauthtypename(context ).execute(  AV13CacheRepository,  AV39Session.gxTpr_Authenticationtypename, out  GXt_SdtAuthenticationTypeGenericSDT7) ;
               AV130AuthType = GXt_SdtAuthenticationTypeGenericSDT7;
               if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-Set &SessionPar.LogoutURL:"+StringUtil.Trim( AV130AuthType.gxTpr_Logouturl));
               }
               AV43SessionPar.gxTpr_Logouturl = AV130AuthType.gxTpr_Logouturl;
               AV43SessionPar.gxTpr_User = AV39Session.gxTpr_User;
               AV43SessionPar.gxTpr_Externaltoken = AV39Session.gxTpr_Externaltoken;
               AV43SessionPar.gxTpr_Authenticationtype = AV130AuthType.gxTpr_Type;
               AV43SessionPar.gxTpr_Authenticationtypename = AV39Session.gxTpr_Authenticationtypename;
               if ( StringUtil.StrCmp(AV130AuthType.gxTpr_Type, "GAMRemote") == 0 )
               {
                  AV43SessionPar.gxTpr_Logouttype = 1;
                  AV43SessionPar.gxTpr_Oldaccesstoken = AV39Session.gxTpr_Token;
               }
               else
               {
                  // Cursor 16 gets the repository id, session token and user GUID; its first row
                  // supplies the old token, application id and initial URL.
                  pr_default.execute(16, new Object[] {AV13CacheRepository.gxTpr_Id, AV39Session.gxTpr_Token, AV39Session.gxTpr_User.gxTpr_Guid});
                  while ( (pr_default.getStatus(16) != 101) )
                  {
                     A259SesType = P000A18_A259SesType[0];
                     A82SesSts = P000A18_A82SesSts[0];
                     A286UserGUID = P000A18_A286UserGUID[0];
                     n286UserGUID = P000A18_n286UserGUID[0];
                     A534SesExtToken = P000A18_A534SesExtToken[0];
                     A1RepId = P000A18_A1RepId[0];
                     A276SesToken = P000A18_A276SesToken[0];
                     A1031SesAppId = P000A18_A1031SesAppId[0];
                     n1031SesAppId = P000A18_n1031SesAppId[0];
                     AV43SessionPar.gxTpr_Logouttype = 2;
                     AV43SessionPar.gxTpr_Oldaccesstoken = A276SesToken;
                     AV43SessionPar.gxTpr_Applicationid = A1031SesAppId;
                     AV43SessionPar.gxTpr_Url = AV39Session.gxTpr_Initialurl;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(16);
               }
            }
            new gamgetrememberuser(context ).execute(  AV13CacheRepository,  2,  false, out  AV94GAMGetRememberUser_Out) ;
            // gamgetrememberuser is called with 2, and the GAMRememberUser cookie is removed
            // unless it reports remember type 2.
            if ( AV94GAMGetRememberUser_Out.gxTpr_Rememberusertype != 2 )
            {
               new gamcookieapi(context ).execute(  "rem", "GAMRememberUser", ref  AV46String, DateTime.MinValue, ref  AV16Errors2) ;
            }
            if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-Finish &Session:"+AV39Session.ToJSonString(false, true));
            }
            if ( AV39Session.gxTpr_Sessionindb )
            {
               /* Execute user subroutine: 'SAVEASSESSIONFINISHED' */
               S211 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            new gamdeletewebsessionandcookie(context ).execute(  AV13CacheRepository,  false) ;
         }
         else if ( AV66SessionType == 3 )
         {
            /* Execute user subroutine: 'READWEBSESSION' */
            S281 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // Type 3 follows the same logout type rules using cursor 17 and also sets
            // Logingamremote. S211 then runs even when the session is not flagged as stored,
            // because it looks the session up by token. Sessions of users who are not
            // auto-registered are cleared and returned empty.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
            {
               GXt_SdtAuthenticationTypeGenericSDT7 = AV130AuthType;
               new gamgetauthtypelogouturlgivenauthtypename(context ).execute(  AV13CacheRepository,  AV39Session.gxTpr_Authenticationtypename, out  GXt_SdtAuthenticationTypeGenericSDT7) ;
               AV130AuthType = GXt_SdtAuthenticationTypeGenericSDT7;
               if ( StringUtil.StrCmp(AV130AuthType.gxTpr_Type, "GAMRemote") == 0 )
               {
                  AV43SessionPar.gxTpr_Logouttype = 1;
                  AV43SessionPar.gxTpr_Logingamremote = true;
                  AV43SessionPar.gxTpr_Oldaccesstoken = AV39Session.gxTpr_Token;
                  AV43SessionPar.gxTpr_Authenticationtypename = AV39Session.gxTpr_Authenticationtypename;
               }
               else
               {
                  pr_default.execute(17, new Object[] {AV13CacheRepository.gxTpr_Id, AV39Session.gxTpr_Token, AV39Session.gxTpr_User.gxTpr_Guid});
                  while ( (pr_default.getStatus(17) != 101) )
                  {
                     A259SesType = P000A19_A259SesType[0];
                     A82SesSts = P000A19_A82SesSts[0];
                     A286UserGUID = P000A19_A286UserGUID[0];
                     n286UserGUID = P000A19_n286UserGUID[0];
                     A534SesExtToken = P000A19_A534SesExtToken[0];
                     A1RepId = P000A19_A1RepId[0];
                     A276SesToken = P000A19_A276SesToken[0];
                     AV43SessionPar.gxTpr_Logouttype = 2;
                     AV43SessionPar.gxTpr_Logingamremote = true;
                     AV43SessionPar.gxTpr_Oldaccesstoken = AV39Session.gxTpr_Token;
                     AV43SessionPar.gxTpr_Authenticationtypename = AV39Session.gxTpr_Authenticationtypename;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(17);
               }
            }
            /* Execute user subroutine: 'SAVEASSESSIONFINISHED' */
            S211 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            if ( ! AV39Session.gxTpr_User.gxTpr_Isautoregistereduser )
            {
               new gamdeletewebsessionandcookie(context ).execute(  AV13CacheRepository,  false) ;
               AV39Session = new SdtSessionSDT(context);
            }
         }
      }

      /// <summary>
      /// Loads AV54UserGUID's user with Isdeleted, Isactive and Issamenamespace true and Isblocked
      /// false. Isanonymous is set even when the lookup fails: true for the anonymous GUID, an
      /// auto-registered user or an empty GUID. Only on success are the user and roles put on the
      /// session.
      /// </summary>
      protected void S121( )
      {
         /* 'LOADUSERDATAANDROLESTOWEBSESSION' Routine */
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==LoadUserDataAndRolesToWebSession ++++++");
            context.StatusMessage( "GAMTrace-&UserGUID:"+StringUtil.Trim( AV54UserGUID));
         }
         AV134GAMGetUserDataValid_SDT = new SdtGAMGetUserDataValid_SDT(context);
         AV134GAMGetUserDataValid_SDT.gxTpr_Isdeleted = true;
         AV134GAMGetUserDataValid_SDT.gxTpr_Isactive = true;
         AV134GAMGetUserDataValid_SDT.gxTpr_Isblocked = false;
         AV134GAMGetUserDataValid_SDT.gxTpr_Issamenamespace = true;
         new gamgetuserdata(context ).execute(  AV13CacheRepository,  AV54UserGUID,  AV134GAMGetUserDataValid_SDT, ref  AV52User, out  AV15Errors) ;
         if ( ( StringUtil.StrCmp(AV52User.gxTpr_Guid, AV13CacheRepository.gxTpr_Anonymoususerguid) == 0 ) || AV52User.gxTpr_Isautoregistereduser || String.IsNullOrEmpty(StringUtil.RTrim( AV52User.gxTpr_Guid)) )
         {
            AV39Session.gxTpr_Isanonymous = true;
         }
         else
         {
            AV39Session.gxTpr_Isanonymous = false;
         }
         if ( AV15Errors.Count == 0 )
         {
            AV39Session.gxTpr_User = AV52User;
            new gamgetuserroles(context ).execute(  AV13CacheRepository,  AV52User, out  AV37Roles) ;
            new gamassignuserrolestosession(context ).execute(  AV13CacheRepository,  AV37Roles, ref  AV39Session) ;
         }
      }

      /// <summary>
      /// Checks a LOGINTEMP request: a missing or anonymous SessionPar user gives error 104.
      /// Otherwise S301 handles the old access token, and for a GAM remote login cursor 18 runs
      /// with now, the repository id, the user GUID and the application id, setting doCommit.
      /// </summary>
      protected void S291( )
      {
         /* 'SAVEASREVOKETEMPORALTOKEN' Routine */
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==SaveAsRevokeTemporalToken ++++++");
         }
         if ( AV15Errors.Count == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_User.gxTpr_Guid)) || ( StringUtil.StrCmp(AV43SessionPar.gxTpr_User.gxTpr_Guid, AV13CacheRepository.gxTpr_Anonymoususerguid) == 0 ) )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 104;
               AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
            }
         }
         if ( AV15Errors.Count == 0 )
         {
            /* Execute user subroutine: 'DELETEOTHERSESSIONS' */
            S301 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            if ( AV43SessionPar.gxTpr_Logingamremote )
            {
               AV64doCommit = true;
               n1139SesEndedByOtherLogin = false;
               pr_default.execute(18, new Object[] {AV27Now, AV35RepositoryId, AV43SessionPar.gxTpr_User.gxTpr_Guid, AV43SessionPar.gxTpr_Applicationid});
               pr_default.close(18);
               pr_default.SmartCacheProvider.SetUpdated("Session");
            }
         }
      }

      /// <summary>
      /// Runs cursor 19 for SessionPar's Oldaccesstoken, passing now, the repository id and that
      /// token, and sets doCommit. A blank old token does nothing.
      /// </summary>
      protected void S301( )
      {
         /* 'DELETEOTHERSESSIONS' Routine */
         returnInSub = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Oldaccesstoken)) )
         {
            AV64doCommit = true;
            AV159Sessions_1_repositoryid = AV35RepositoryId;
            AV160Sessions_2_token = AV43SessionPar.gxTpr_Oldaccesstoken;
            pr_default.execute(19, new Object[] {AV27Now, AV159Sessions_1_repositoryid, AV160Sessions_2_token});
            pr_default.close(19);
            pr_default.SmartCacheProvider.SetUpdated("Session");
         }
      }

      /// <summary>
      /// Reads the current session and records whether it is already validated. S191 checks the
      /// ended cookie first, then S281 reads the web session. With no token, type 1 gets an
      /// anonymous session for LOGINFAILED or tries remember-me through S321, while other types
      /// validate SessionPar's access token in the database. Success sets ReadSessionValidated,
      /// which lets VALID and CHECK skip a second validation.
      /// </summary>
      protected void S241( )
      {
         /* 'READSESSION' Routine */
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ReadSession ++++++");
         }
         AV74ReadSessionValidated = false;
         S191 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         if ( AV15Errors.Count == 0 )
         {
            /* Execute user subroutine: 'READWEBSESSION' */
            S281 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
            {
               if ( AV66SessionType == 1 )
               {
                  if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFAILED") == 0 )
                  {
                     /* Execute user subroutine: 'GIVEANONYMOUSSESSION' */
                     S311 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else
                  {
                     /* Execute user subroutine: 'VALIDREMEMBERUSER' */
                     S321 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  if ( AV15Errors.Count == 0 )
                  {
                     AV74ReadSessionValidated = true;
                  }
               }
               else if ( AV15Errors.Count == 0 )
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Accesstoken)) )
                  {
                     new gamvalidalivesessionbytokenindb(context ).execute( ref  AV13CacheRepository, AV136isLoadUserRoles, AV137isSaveWebSession, true, AV43SessionPar.gxTpr_Accesstoken, ref  AV64doCommit, ref  AV39Session, out  AV15Errors) ;
                  }
                  if ( AV15Errors.Count == 0 )
                  {
                     AV74ReadSessionValidated = true;
                  }
               }
            }
            else if ( ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") == 0 ) && AV39Session.gxTpr_Isanonymous && ( StringUtil.StrCmp(AV39Session.gxTpr_User.gxTpr_Guid, AV13CacheRepository.gxTpr_Anonymoususerguid) == 0 ) )
            {
               // A LOGIN over an anonymous session whose token names another repository: the
               // session is marked not stored, and that repository's GUID is replaced everywhere
               // in the token. Example: a token containing G1 read in repository G2 continues with
               // G2 in place of G1.
               GXt_char1 = AV34RepositoryGUID;
               new gamgetrepositoryguidgiventoken(context ).execute(  AV39Session.gxTpr_Token, out  GXt_char1) ;
               AV34RepositoryGUID = GXt_char1;
               if ( StringUtil.StrCmp(AV34RepositoryGUID, AV13CacheRepository.gxTpr_Guid) != 0 )
               {
                  AV39Session.gxTpr_Sessionindb = false;
                  AV39Session.gxTpr_Token = StringUtil.StringReplace( AV39Session.gxTpr_Token, AV34RepositoryGUID, StringUtil.Trim( AV13CacheRepository.gxTpr_Guid));
               }
            }
         }
      }

      /// <summary>
      /// Remember-me login for type 1. When gamgetrememberuser, called with 3, reports success and
      /// remember type 3 with a token, the stored session for that token is loaded as in OTPVALID.
      /// Success marks the read validated, saves the remember-me data and may generate integrated
      /// security. Failure runs cursor 20 on that token and clears the errors, so the request goes
      /// on as if no session existed. doCommit is set either way.
      /// </summary>
      protected void S321( )
      {
         /* 'VALIDREMEMBERUSER' Routine */
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ValidRememberUser ++++++");
         }
         if ( AV66SessionType == 1 )
         {
            new gamgetrememberuser(context ).execute(  AV13CacheRepository,  3,  false, out  AV94GAMGetRememberUser_Out) ;
            if ( AV94GAMGetRememberUser_Out.gxTpr_Isok && ( AV94GAMGetRememberUser_Out.gxTpr_Rememberusertype == 3 ) )
            {
               if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-ValidRememberUser-&NewToken:"+AV94GAMGetRememberUser_Out.gxTpr_Token);
               }
               AV49Token = AV94GAMGetRememberUser_Out.gxTpr_Token;
               if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV49Token)) )
               {
                  GXt_boolean3 = AV43SessionPar.gxTpr_Isloginfromgamremote;
                  new gamantifixationinit(context ).execute(  AV13CacheRepository, ref  GXt_boolean3) ;
                  AV43SessionPar.gxTpr_Isloginfromgamremote = GXt_boolean3;
                  AV149GAMGetSessionFromDBValid_SDT.gxTpr_Sessionstatus = false;
                  AV149GAMGetSessionFromDBValid_SDT.gxTpr_Sessionexpired = true;
                  AV149GAMGetSessionFromDBValid_SDT.gxTpr_Updatesession = false;
                  AV149GAMGetSessionFromDBValid_SDT.gxTpr_Savewebsession = true;
                  AV149GAMGetSessionFromDBValid_SDT.gxTpr_Uservalid = true;
                  AV149GAMGetSessionFromDBValid_SDT.gxTpr_Loaduserroles = true;
                  AV148GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 1;
                  AV148GAMGetSessionFromDBForeach_SDT.gxTpr_Token = AV49Token;
                  AV148GAMGetSessionFromDBForeach_SDT.gxTpr_Parenttoken = "";
                  AV148GAMGetSessionFromDBForeach_SDT.gxTpr_Usecurrentrepository = true;
                  AV148GAMGetSessionFromDBForeach_SDT.gxTpr_Usethisrepositoryid = 0;
                  AV148GAMGetSessionFromDBForeach_SDT.gxTpr_Userguid = "";
                  GXt_SdtUserSDT5 = AV43SessionPar.gxTpr_User;
                  new gamgetsessionfromdbandcompletews(context ).execute(  AV13CacheRepository,  AV148GAMGetSessionFromDBForeach_SDT,  AV149GAMGetSessionFromDBValid_SDT, ref  GXt_SdtUserSDT5, ref  AV39Session, out  AV150GAMGetSessionFromDBOutput_SDT, out  AV15Errors) ;
                  AV43SessionPar.gxTpr_User = GXt_SdtUserSDT5;
                  if ( AV15Errors.Count == 0 )
                  {
                     AV74ReadSessionValidated = true;
                     AV43SessionPar.gxTpr_Rememberuser = AV94GAMGetRememberUser_Out.gxTpr_Rememberusertype;
                     new gamsaverememberuser(context ).execute(  AV13CacheRepository,  AV43SessionPar,  AV39Session) ;
                     if ( AV13CacheRepository.gxTpr_Integratedsecuritybydomainenable && ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Integratedsecuritybydomainmode, "server") == 0 ) )
                     {
                        new gamintegratedsecuritybydomaingenerate(context ).execute(  AV13CacheRepository,  AV39Session, out  AV15Errors) ;
                     }
                  }
                  else
                  {
                     if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
                     {
                        context.StatusMessage( "GAMTrace-ValidRememberUser-&Errors:"+AV15Errors.ToJSonString(false));
                     }
                     AV159Sessions_1_repositoryid = AV13CacheRepository.gxTpr_Id;
                     AV160Sessions_2_token = AV49Token;
                     pr_default.execute(20, new Object[] {AV159Sessions_1_repositoryid, AV160Sessions_2_token});
                     pr_default.close(20);
                     pr_default.SmartCacheProvider.SetUpdated("Session");
                     AV15Errors.Clear();
                  }
                  AV64doCommit = true;
               }
            }
         }
      }

      /// <summary>
      /// Replaces the session with S154's anonymous one. When the type is not 3 and the repository
      /// gives anonymous sessions, S181 then creates and stores it, taking the web application's id
      /// when SessionPar has none. Errors from that lookup are discarded.
      /// </summary>
      protected void S311( )
      {
         /* 'GIVEANONYMOUSSESSION' Routine */
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==GiveAnonymousSession ++++++");
         }
         /* Execute user subroutine: 'SESSIONNEW' */
         S154 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         if ( ( AV66SessionType != 3 ) && AV13CacheRepository.gxTpr_Giveanonymoussession )
         {
            if ( AV43SessionPar.gxTpr_Applicationid == 0 )
            {
               new gamgetwebapplication(context ).execute(  AV13CacheRepository, out  AV133Application, out  AV16Errors2) ;
               AV16Errors2.Clear();
               AV43SessionPar.gxTpr_Applicationid = AV133Application.gxTpr_Id;
            }
            /* Execute user subroutine: 'GENERATENEWSESSION' */
            S181 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Loads the session from the web session key GAMSession and leaves AV49Token set to its
      /// token. For type 3 a stored session is used only when its token equals the request's OAuth
      /// token. Otherwise, or when nothing is stored, the OAuth token becomes the access token and
      /// is validated in the database. Other types adopt the stored session with two exceptions.
      /// LOGIN adopts it only over an anonymous caller session and finishes it for another user. A
      /// token from another repository gives S154's fresh session instead.
      /// </summary>
      protected void S281( )
      {
         /* 'READWEBSESSION' Routine */
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ReadWebSession ++++++");
         }
         AV46String = AV59WebSession.Get("GAMSession");
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-ReadWebSession:"+AV46String);
         }
         if ( AV66SessionType == 3 )
         {
            AV39Session = new SdtSessionSDT(context);
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV46String)) )
            {
               AV39Session.FromJSonString(AV46String, null);
               if ( StringUtil.StrCmp(StringUtil.Trim( AV39Session.gxTpr_Token), StringUtil.Trim( AV78OauthToken)) == 0 )
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Accesstoken)) )
                  {
                     AV43SessionPar.gxTpr_Accesstoken = AV78OauthToken;
                  }
               }
               else
               {
                  AV43SessionPar.gxTpr_Accesstoken = AV78OauthToken;
                  AV49Token = AV78OauthToken;
                  new gamvalidalivesessionbytokenindb(context ).execute( ref  AV13CacheRepository, AV136isLoadUserRoles, AV137isSaveWebSession, true, AV49Token, ref  AV64doCommit, ref  AV39Session, out  AV15Errors) ;
                  if ( AV15Errors.Count == 0 )
                  {
                     AV74ReadSessionValidated = true;
                  }
               }
            }
            else
            {
               AV43SessionPar.gxTpr_Accesstoken = AV78OauthToken;
               AV49Token = AV78OauthToken;
               new gamvalidalivesessionbytokenindb(context ).execute( ref  AV13CacheRepository, AV136isLoadUserRoles, AV137isSaveWebSession, true, AV49Token, ref  AV64doCommit, ref  AV39Session, out  AV15Errors) ;
               if ( AV15Errors.Count == 0 )
               {
                  AV74ReadSessionValidated = true;
               }
            }
         }
         else
         {
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV46String)) )
            {
               AV107SessionTmp = new SdtSessionSDT(context);
               AV107SessionTmp.FromJSonString(AV46String, null);
               if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") == 0 )
               {
                  if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_User.gxTpr_Guid)) )
                  {
                     if ( StringUtil.StrCmp(StringUtil.Trim( AV39Session.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) == 0 )
                     {
                        AV39Session = AV107SessionTmp;
                     }
                     else
                     {
                        // S211 finds the session to finish through AV49Token, so the stored token
                        // is put there first.
                        AV49Token = AV107SessionTmp.gxTpr_Token;
                        /* Execute user subroutine: 'SAVEASSESSIONFINISHED' */
                        S211 ();
                        if ( returnInSub )
                        {
                           returnInSub = true;
                           if (true) return;
                        }
                        new gamdeletewebsessionandcookie(context ).execute(  AV13CacheRepository,  false) ;
                     }
                  }
               }
               else
               {
                  GXt_char1 = AV34RepositoryGUID;
                  new gamgetrepositoryguidgiventoken(context ).execute(  AV107SessionTmp.gxTpr_Token, out  GXt_char1) ;
                  AV34RepositoryGUID = GXt_char1;
                  // Example: a stored token from this repository is adopted; one from another
                  // repository is dropped in favour of a fresh session.
                  if ( StringUtil.StrCmp(AV34RepositoryGUID, AV13CacheRepository.gxTpr_Guid) == 0 )
                  {
                     AV39Session = AV107SessionTmp;
                  }
                  else
                  {
                     /* Execute user subroutine: 'SESSIONNEW' */
                     S154 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                  }
               }
            }
            else
            {
               /* Execute user subroutine: 'SESSIONNEW' */
               S154 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
         // AV49Token now holds the session's token, which S211, S221 and the GET and CHECK
         // validations use afterwards.
         AV49Token = AV39Session.gxTpr_Token;
      }

      /// <summary>
      /// Computes AV73RefreshToken. It is empty for auto-registered users, for sessions other than
      /// type 3, and when the policy allows no renewals. Otherwise gamgeneraterefreshtoken is
      /// called with count 1; S141 calls the same generator with its increased count.
      /// </summary>
      protected void S201( )
      {
         /* 'CALCULATEREFRESHTOKEN' Routine */
         returnInSub = false;
         if ( AV52User.gxTpr_Isautoregistereduser || ( AV66SessionType != 3 ) )
         {
            AV73RefreshToken = "";
         }
         else
         {
            if ( AV38SecurityPolicy.gxTpr_Oauthtokenmaximumrenovations > 0 )
            {
               GXt_char1 = AV73RefreshToken;
               new gamgeneraterefreshtoken(context ).execute(  AV13CacheRepository,  (short)(1), out  GXt_char1) ;
               AV73RefreshToken = GXt_char1;
            }
            else
            {
               AV73RefreshToken = "";
            }
         }
      }

      /// <summary>
      /// Resets the session to a fresh in-memory one: status A, not ended, empty token, date now,
      /// and the request's URL, IP, device, browser and properties. It is marked not stored and
      /// anonymous. For any type but 3 the user is reset to the anonymous GUID and repository
      /// namespace; type 3 keeps AV52User. No token is generated, so callers that need one call
      /// gamgeneratetoken afterwards.
      /// </summary>
      protected void S154( )
      {
         /* 'SESSIONNEW' Routine */
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==SessionNew ++++++");
         }
         if ( AV66SessionType != 3 )
         {
            AV52User = new SdtUserSDT(context);
            AV52User.gxTpr_Guid = StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid);
            AV52User.gxTpr_Namespace = StringUtil.Trim( AV13CacheRepository.gxTpr_Namespace);
         }
         AV39Session = new SdtSessionSDT(context);
         AV39Session.gxTpr_Status = "A";
         AV39Session.gxTpr_Isended = false;
         AV39Session.gxTpr_Token = "";
         AV39Session.gxTpr_Date = AV27Now;
         AV39Session.gxTpr_Type = AV66SessionType;
         AV39Session.gxTpr_Initialurl = AV8CurrentURL;
         AV39Session.gxTpr_Initialipaddress = AV20IPAddress;
         AV39Session.gxTpr_Initialdeviceid = AV71DeviceId;
         AV39Session.gxTpr_Initialproperties = AV43SessionPar.gxTpr_Sessionjson.gxTpr_Initialproperties;
         AV39Session.gxTpr_Browserid = AV12BrowserId;
         AV39Session.gxTpr_Lasturl = AV8CurrentURL;
         AV39Session.gxTpr_Operatingsystemid = AV29OpeSystemId;
         AV39Session.gxTpr_User = AV52User;
         // The authentication type name comes from SessionPar, or from the user when SessionPar's
         // is blank.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Authenticationtypename)) )
         {
            AV39Session.gxTpr_Authenticationtypename = AV52User.gxTpr_Authenticationtypename;
         }
         else
         {
            AV39Session.gxTpr_Authenticationtypename = AV43SessionPar.gxTpr_Authenticationtypename;
         }
         AV39Session.gxTpr_Sessionindb = false;
         AV39Session.gxTpr_Isanonymous = true;
         AV39Session.gxTpr_Lastaccess = AV27Now;
         AV39Session.gxTpr_Lasturl = AV8CurrentURL;
         AV39Session.gxTpr_Applicationid = AV43SessionPar.gxTpr_Applicationid;
      }

      /// <summary>
      /// Applies Allowmultipleconcurrentwebsessions. 2 runs cursor 21 with the repository, user
      /// GUID and this session's IP address, and 3 runs cursor 23 with the repository, user GUID
      /// and this token. Each returned row gets end date now, status F and the ended-by-other-login
      /// flag, and doCommit is set. 1 and any other value do nothing.
      /// </summary>
      protected void S331( )
      {
         returnInSub = false;
         if ( AV38SecurityPolicy.gxTpr_Allowmultipleconcurrentwebsessions != 1 )
         {
            if ( AV38SecurityPolicy.gxTpr_Allowmultipleconcurrentwebsessions == 2 )
            {
               pr_default.execute(21, new Object[] {AV35RepositoryId, AV39Session.gxTpr_User.gxTpr_Guid, AV39Session.gxTpr_Initialipaddress});
               while ( (pr_default.getStatus(21) != 101) )
               {
                  A84SesIPAdd = P000A23_A84SesIPAdd[0];
                  A94SesEndDate = P000A23_A94SesEndDate[0];
                  A259SesType = P000A23_A259SesType[0];
                  A286UserGUID = P000A23_A286UserGUID[0];
                  n286UserGUID = P000A23_n286UserGUID[0];
                  A1RepId = P000A23_A1RepId[0];
                  A82SesSts = P000A23_A82SesSts[0];
                  A1139SesEndedByOtherLogin = P000A23_A1139SesEndedByOtherLogin[0];
                  n1139SesEndedByOtherLogin = P000A23_n1139SesEndedByOtherLogin[0];
                  A276SesToken = P000A23_A276SesToken[0];
                  AV64doCommit = true;
                  A94SesEndDate = AV27Now;
                  A82SesSts = "F";
                  A1139SesEndedByOtherLogin = true;
                  n1139SesEndedByOtherLogin = false;
                  pr_default.execute(22, new Object[] {A94SesEndDate, A82SesSts, n1139SesEndedByOtherLogin, A1139SesEndedByOtherLogin, A1RepId, A276SesToken});
                  pr_default.close(22);
                  pr_default.SmartCacheProvider.SetUpdated("Session");
                  pr_default.readNext(21);
               }
               pr_default.close(21);
            }
            else if ( AV38SecurityPolicy.gxTpr_Allowmultipleconcurrentwebsessions == 3 )
            {
               pr_default.execute(23, new Object[] {AV35RepositoryId, AV39Session.gxTpr_User.gxTpr_Guid, AV39Session.gxTpr_Token});
               while ( (pr_default.getStatus(23) != 101) )
               {
                  A276SesToken = P000A25_A276SesToken[0];
                  A94SesEndDate = P000A25_A94SesEndDate[0];
                  A259SesType = P000A25_A259SesType[0];
                  A286UserGUID = P000A25_A286UserGUID[0];
                  n286UserGUID = P000A25_n286UserGUID[0];
                  A1RepId = P000A25_A1RepId[0];
                  A82SesSts = P000A25_A82SesSts[0];
                  A1139SesEndedByOtherLogin = P000A25_A1139SesEndedByOtherLogin[0];
                  n1139SesEndedByOtherLogin = P000A25_n1139SesEndedByOtherLogin[0];
                  AV64doCommit = true;
                  A94SesEndDate = AV27Now;
                  A82SesSts = "F";
                  A1139SesEndedByOtherLogin = true;
                  n1139SesEndedByOtherLogin = false;
                  pr_default.execute(24, new Object[] {A94SesEndDate, A82SesSts, n1139SesEndedByOtherLogin, A1139SesEndedByOtherLogin, A1RepId, A276SesToken});
                  pr_default.close(24);
                  pr_default.SmartCacheProvider.SetUpdated("Session");
                  pr_default.readNext(23);
               }
               pr_default.close(23);
            }
         }
      }

      /// <summary>
      /// Checks that the OAuth protocol is enabled for the session type; this check replaces the
      /// error list. Outside LOGIN and NEW it also requires that the request's OAuth token does not
      /// name another repository, else error 114. Any error stops executePrivate through
      /// returnInSub. For errors other than 114, gamdeletewebsessionandcookie is also called,
      /// because the 114 case returns before reaching it.
      /// </summary>
      protected void S341( )
      {
         /* 'VALIDREPOSITORYOAUTHPROTOCOL' Routine */
         returnInSub = false;
         new gamvalidrepositoryoauthprotocolenable(context ).execute(  AV13CacheRepository,  AV66SessionType, out  AV15Errors) ;
         if ( ( AV15Errors.Count == 0 ) && ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") != 0 ) && ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "NEW") != 0 ) )
         {
            GXt_char1 = AV34RepositoryGUID;
            new gamgetrepositoryguidgiventoken(context ).execute(  AV78OauthToken, out  GXt_char1) ;
            AV34RepositoryGUID = GXt_char1;
            // A blank repository GUID read from the token passes; only a different non-blank one
            // fails.
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV34RepositoryGUID)) && ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Guid, AV34RepositoryGUID) != 0 ) )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 114;
               AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
               returnInSub = true;
               if (true) return;
            }
         }
         if ( AV15Errors.Count > 0 )
         {
            if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&Errors.:"+AV15Errors.ToJSonString(false));
               context.StatusMessage( "GAMTrace-==++-GAMSessionAPI ====== END !!!");
            }
            new gamdeletewebsessionandcookie(context ).execute(  AV13CacheRepository,  false) ;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Reloads the user's roles when cursor 25 returns a row for the repository and session
      /// token. The web session is then saved with true regardless of isSaveWebSession, and its
      /// errors replace the list.
      /// </summary>
      protected void S351( )
      {
         /* 'VALIDRELOADUSERROLESSESSION' Routine */
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ValidReloadUserRolesSession ++++++");
         }
         AV155isValidReloadUserRolesSession = false;
         pr_default.execute(25, new Object[] {AV35RepositoryId, AV39Session.gxTpr_Token});
         while ( (pr_default.getStatus(25) != 101) )
         {
            A287SesReload = P000A27_A287SesReload[0];
            A82SesSts = P000A27_A82SesSts[0];
            A276SesToken = P000A27_A276SesToken[0];
            A1RepId = P000A27_A1RepId[0];
            AV155isValidReloadUserRolesSession = true;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(25);
         if ( AV155isValidReloadUserRolesSession )
         {
            if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-ValidReloadUserRolesSession - Reload user roles...");
            }
            new gamgetuserroles(context ).execute(  AV13CacheRepository,  AV39Session.gxTpr_User, out  AV37Roles) ;
            new gamassignuserrolestosession(context ).execute(  AV13CacheRepository,  AV37Roles, ref  AV39Session) ;
            new gamsavewebsessionsession(context ).execute(  AV13CacheRepository,  true,  AV39Session, out  AV15Errors) ;
         }
      }

      /// <summary>
      /// Closes cursors and, for a top-level instance only, the connections, then exits; each early
      /// return in executePrivate also calls it.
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
      /// Resets all working state for one call: strings to empty, dates to DateTime.MinValue, new
      /// SDT objects and one-element arrays for each cursor's result columns. It also creates the
      /// web session handle and both data-store providers. Nothing carries over from a previous
      /// call on the same instance.
      /// </summary>
      public override void initialize( )
      {
         AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV20IPAddress = "";
         AV27Now = (DateTime)(DateTime.MinValue);
         AV8CurrentURL = "";
         AV78OauthToken = "";
         AV132AppClientID = "";
         AV71DeviceId = "";
         AV70ClientInformation = new GeneXus.Core.genexus.client.SdtClientInformation(context);
         AV52User = new SdtUserSDT(context);
         AV49Token = "";
         AV14Error = new SdtErrorSDT(context);
         AV139SesSharedData = "";
         AV37Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
         AV54UserGUID = "";
         AV146OneTimePasswordSDT = new SdtOneTimePasswordSDT(context);
         AV149GAMGetSessionFromDBValid_SDT = new SdtGAMGetSessionFromDBValid_SDT(context);
         AV148GAMGetSessionFromDBForeach_SDT = new SdtGAMGetSessionFromDBForeach_SDT(context);
         AV150GAMGetSessionFromDBOutput_SDT = new SdtGAMGetSessionFromDBOutput_SDT(context);
         GXt_SdtSessionSDT4 = new SdtSessionSDT(context);
         AV134GAMGetUserDataValid_SDT = new SdtGAMGetUserDataValid_SDT(context);
         AV144AccessToken = "";
         AV16Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV95ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
         AV105EventOutput = "";
         AV160Sessions_2_token = "";
         A94SesEndDate = (DateTime)(DateTime.MinValue);
         A87SesLastAcc = (DateTime)(DateTime.MinValue);
         AV104PasswordTimeOut = (DateTime)(DateTime.MinValue);
         Gx_date = DateTime.MinValue;
         AV38SecurityPolicy = new SdtSecurityPolicySDT(context);
         A1085SesOauthScope = "";
         A892SesAppTokenExp = (DateTime)(DateTime.MinValue);
         AV75SesRefreshToken = "";
         scmdbuf = "";
         P000A4_A1030SesRefreshToken = new string[] {""} ;
         P000A4_n1030SesRefreshToken = new bool[] {false} ;
         P000A4_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
         P000A4_n892SesAppTokenExp = new bool[] {false} ;
         P000A4_A339SesLastURL = new string[] {""} ;
         P000A4_A287SesReload = new bool[] {false} ;
         P000A4_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
         P000A4_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
         P000A4_A82SesSts = new string[] {""} ;
         P000A4_A276SesToken = new string[] {""} ;
         P000A4_A1139SesEndedByOtherLogin = new bool[] {false} ;
         P000A4_n1139SesEndedByOtherLogin = new bool[] {false} ;
         P000A4_A1152SesOTPExpire = new DateTime[] {DateTime.MinValue} ;
         P000A4_n1152SesOTPExpire = new bool[] {false} ;
         P000A4_A1150SesOTP = new string[] {""} ;
         P000A4_n1150SesOTP = new bool[] {false} ;
         P000A4_A1151SesIdToken = new string[] {""} ;
         P000A4_n1151SesIdToken = new bool[] {false} ;
         P000A4_A1138SesJson = new string[] {""} ;
         P000A4_n1138SesJson = new bool[] {false} ;
         P000A4_A1129SesExtTokenRefresh = new string[] {""} ;
         P000A4_n1129SesExtTokenRefresh = new bool[] {false} ;
         P000A4_A1128SesExtTokenExpires = new DateTime[] {DateTime.MinValue} ;
         P000A4_n1128SesExtTokenExpires = new bool[] {false} ;
         P000A4_A1127SesExtToken3 = new string[] {""} ;
         P000A4_n1127SesExtToken3 = new bool[] {false} ;
         P000A4_A1085SesOauthScope = new string[] {""} ;
         P000A4_n1085SesOauthScope = new bool[] {false} ;
         P000A4_A1084SesOauthTokenExpires = new int[1] ;
         P000A4_n1084SesOauthTokenExpires = new bool[] {false} ;
         P000A4_A1083SesOauthTokenMaxRenew = new short[1] ;
         P000A4_n1083SesOauthTokenMaxRenew = new bool[] {false} ;
         P000A4_A1093SesAutTypeName = new string[] {""} ;
         P000A4_n1093SesAutTypeName = new bool[] {false} ;
         P000A4_A1067SesExtToken2 = new string[] {""} ;
         P000A4_n1067SesExtToken2 = new bool[] {false} ;
         P000A4_A1043SesDeviceId = new string[] {""} ;
         P000A4_n1043SesDeviceId = new bool[] {false} ;
         P000A4_A1031SesAppId = new long[1] ;
         P000A4_n1031SesAppId = new bool[] {false} ;
         P000A4_A286UserGUID = new string[] {""} ;
         P000A4_n286UserGUID = new bool[] {false} ;
         P000A4_A534SesExtToken = new string[] {""} ;
         P000A4_A502SesLogin = new string[] {""} ;
         P000A4_A85BrwId = new short[1] ;
         P000A4_n85BrwId = new bool[] {false} ;
         P000A4_A93SesSharedData = new string[] {""} ;
         P000A4_A91SesLogDate = new DateTime[] {DateTime.MinValue} ;
         P000A4_A90SesLogAtt = new int[1] ;
         P000A4_A275SesTimeOut = new short[1] ;
         P000A4_A86OpeSysId = new short[1] ;
         P000A4_n86OpeSysId = new bool[] {false} ;
         P000A4_A84SesIPAdd = new string[] {""} ;
         P000A4_A83SesURL = new string[] {""} ;
         P000A4_A259SesType = new short[1] ;
         P000A4_A80SesDate = new DateTime[] {DateTime.MinValue} ;
         P000A4_A1RepId = new int[1] ;
         A1030SesRefreshToken = "";
         A339SesLastURL = "";
         A82SesSts = "";
         A276SesToken = "";
         A1152SesOTPExpire = (DateTime)(DateTime.MinValue);
         A1150SesOTP = "";
         A1151SesIdToken = "";
         A1138SesJson = "";
         A1129SesExtTokenRefresh = "";
         A1128SesExtTokenExpires = (DateTime)(DateTime.MinValue);
         A1127SesExtToken3 = "";
         A1093SesAutTypeName = "";
         A1067SesExtToken2 = "";
         A1043SesDeviceId = "";
         A286UserGUID = "";
         A534SesExtToken = "";
         A502SesLogin = "";
         A93SesSharedData = "";
         A91SesLogDate = (DateTime)(DateTime.MinValue);
         A84SesIPAdd = "";
         A83SesURL = "";
         A80SesDate = (DateTime)(DateTime.MinValue);
         AV111SesToken = "";
         W276SesToken = "";
         W502SesLogin = "";
         W80SesDate = (DateTime)(DateTime.MinValue);
         W82SesSts = "";
         W83SesURL = "";
         W84SesIPAdd = "";
         W1043SesDeviceId = "";
         W286UserGUID = "";
         W87SesLastAcc = (DateTime)(DateTime.MinValue);
         W339SesLastURL = "";
         W91SesLogDate = (DateTime)(DateTime.MinValue);
         W534SesExtToken = "";
         W1067SesExtToken2 = "";
         W1030SesRefreshToken = "";
         W892SesAppTokenExp = (DateTime)(DateTime.MinValue);
         W1085SesOauthScope = "";
         W94SesEndDate = (DateTime)(DateTime.MinValue);
         AV135GAMSessionJSON_SDT = new SdtGAMSessionJSON_SDT(context);
         AV154MasterAuthRepositoryGUID = "";
         AV113AuthenticationType = new SdtCacheRepository_Authentication(context);
         P000A4_n94SesEndDate = new bool[] {false} ;
         Gx_emsg = "";
         P000A6_A1RepId = new int[1] ;
         P000A6_A276SesToken = new string[] {""} ;
         P000A6_A96SesAttQtyLog = new short[1] ;
         P000A6_A95SesAttUserLog = new string[] {""} ;
         A95SesAttUserLog = "";
         W95SesAttUserLog = "";
         P000A8_A1RepId = new int[1] ;
         P000A8_A276SesToken = new string[] {""} ;
         P000A8_A1119SesLogDetail = new string[] {""} ;
         P000A8_n1119SesLogDetail = new bool[] {false} ;
         P000A8_A1118SesLogType = new string[] {""} ;
         P000A8_A1122SesLogDateTime = new DateTime[] {DateTime.MinValue} ;
         P000A8_A1114SesLogGuid = new string[] {""} ;
         A1119SesLogDetail = "";
         A1118SesLogType = "";
         A1122SesLogDateTime = (DateTime)(DateTime.MinValue);
         A1114SesLogGuid = "";
         W1114SesLogGuid = "";
         W1122SesLogDateTime = (DateTime)(DateTime.MinValue);
         W1118SesLogType = "";
         W1119SesLogDetail = "";
         P000A10_A276SesToken = new string[] {""} ;
         P000A10_A1RepId = new int[1] ;
         AV100SesLastAcc = (DateTime)(DateTime.MinValue);
         AV73RefreshToken = "";
         AV47Text = "";
         AV98SesSts = "";
         AV106ParentToken = "";
         P000A15_A276SesToken = new string[] {""} ;
         P000A15_A1040UserIsDevice = new bool[] {false} ;
         P000A15_A82SesSts = new string[] {""} ;
         P000A15_A1RepId = new int[1] ;
         P000A15_A534SesExtToken = new string[] {""} ;
         P000A15_A286UserGUID = new string[] {""} ;
         P000A15_n286UserGUID = new bool[] {false} ;
         AV171Pgmname = "";
         AV25LoginAttempt = new SdtSessionSDT_LoginRetry(context);
         AV176Userlogin_3_cacherepository = new SdtCacheRepository(context);
         AV177Userlogin_4_auttypename = "";
         AV178Userlogin_5_username = "";
         A437UserNameSpace = "";
         A40UserName = "";
         A41UserEMail = "";
         A358UserAutTypeName = "";
         P000A16_A59UserIsBlk = new bool[] {false} ;
         P000A16_A53UserIsAct = new bool[] {false} ;
         P000A16_A286UserGUID = new string[] {""} ;
         P000A16_n286UserGUID = new bool[] {false} ;
         P000A16_A39UserIsDlt = new bool[] {false} ;
         P000A16_A1040UserIsDevice = new bool[] {false} ;
         P000A16_A41UserEMail = new string[] {""} ;
         P000A16_A40UserName = new string[] {""} ;
         P000A16_A358UserAutTypeName = new string[] {""} ;
         P000A16_A437UserNameSpace = new string[] {""} ;
         P000A16_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
         P000A16_n546UserBlkLastDate = new bool[] {false} ;
         A546UserBlkLastDate = (DateTime)(DateTime.MinValue);
         // The web session handle comes from the context; S281 reads GAMSession through it and
         // S261 writes it.
         AV59WebSession = context.GetSession();
         AV130AuthType = new SdtAuthenticationTypeGenericSDT(context);
         P000A18_A259SesType = new short[1] ;
         P000A18_A82SesSts = new string[] {""} ;
         P000A18_A286UserGUID = new string[] {""} ;
         P000A18_n286UserGUID = new bool[] {false} ;
         P000A18_A534SesExtToken = new string[] {""} ;
         P000A18_A1RepId = new int[1] ;
         P000A18_A276SesToken = new string[] {""} ;
         P000A18_A1031SesAppId = new long[1] ;
         P000A18_n1031SesAppId = new bool[] {false} ;
         AV94GAMGetRememberUser_Out = new SdtGAMGetRememberUser_Out(context);
         AV46String = "";
         GXt_SdtAuthenticationTypeGenericSDT7 = new SdtAuthenticationTypeGenericSDT(context);
         P000A19_A259SesType = new short[1] ;
         P000A19_A82SesSts = new string[] {""} ;
         P000A19_A286UserGUID = new string[] {""} ;
         P000A19_n286UserGUID = new bool[] {false} ;
         P000A19_A534SesExtToken = new string[] {""} ;
         P000A19_A1RepId = new int[1] ;
         P000A19_A276SesToken = new string[] {""} ;
         AV34RepositoryGUID = "";
         GXt_SdtUserSDT5 = new SdtUserSDT(context);
         AV133Application = new SdtApplicationSDT(context);
         AV107SessionTmp = new SdtSessionSDT(context);
         P000A23_A84SesIPAdd = new string[] {""} ;
         P000A23_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
         P000A23_A259SesType = new short[1] ;
         P000A23_A286UserGUID = new string[] {""} ;
         P000A23_n286UserGUID = new bool[] {false} ;
         P000A23_A1RepId = new int[1] ;
         P000A23_A82SesSts = new string[] {""} ;
         P000A23_A1139SesEndedByOtherLogin = new bool[] {false} ;
         P000A23_n1139SesEndedByOtherLogin = new bool[] {false} ;
         P000A23_A276SesToken = new string[] {""} ;
         P000A25_A276SesToken = new string[] {""} ;
         P000A25_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
         P000A25_A259SesType = new short[1] ;
         P000A25_A286UserGUID = new string[] {""} ;
         P000A25_n286UserGUID = new bool[] {false} ;
         P000A25_A1RepId = new int[1] ;
         P000A25_A82SesSts = new string[] {""} ;
         P000A25_A1139SesEndedByOtherLogin = new bool[] {false} ;
         P000A25_n1139SesEndedByOtherLogin = new bool[] {false} ;
         GXt_char1 = "";
         P000A27_A287SesReload = new bool[] {false} ;
         P000A27_A82SesSts = new string[] {""} ;
         P000A27_A276SesToken = new string[] {""} ;
         P000A27_A1RepId = new int[1] ;
         pr_gam = new DataStoreProvider(context, new gamsessionapi__gam(),
             new Object[][] {
             }
         );
         // Positions in this list are the cursor numbers used with pr_default: 2 fills P000A4, 4
         // P000A6, 6 P000A8, 8 P000A10, 13 P000A15, 14 P000A16, 16 P000A18, 17 P000A19, 21
         // P000A23, 23 P000A25 and 25 P000A27. Cursors with no result columns have empty entries,
         // so adding or moving a cursor means keeping this order.
         pr_default = new DataStoreProvider(context, new gamsessionapi__default(),
             new Object[][] {
                 new Object[] {
                 }
                 , new Object[] {
                 }
                 , new Object[] {
                P000A4_A1030SesRefreshToken, P000A4_n1030SesRefreshToken, P000A4_A892SesAppTokenExp, P000A4_n892SesAppTokenExp, P000A4_A339SesLastURL, P000A4_A287SesReload, P000A4_A94SesEndDate, P000A4_A87SesLastAcc, P000A4_A82SesSts, P000A4_A276SesToken,
                P000A4_A1139SesEndedByOtherLogin, P000A4_n1139SesEndedByOtherLogin, P000A4_A1152SesOTPExpire, P000A4_n1152SesOTPExpire, P000A4_A1150SesOTP, P000A4_n1150SesOTP, P000A4_A1151SesIdToken, P000A4_n1151SesIdToken, P000A4_A1138SesJson, P000A4_n1138SesJson,
                P000A4_A1129SesExtTokenRefresh, P000A4_n1129SesExtTokenRefresh, P000A4_A1128SesExtTokenExpires, P000A4_n1128SesExtTokenExpires, P000A4_A1127SesExtToken3, P000A4_n1127SesExtToken3, P000A4_A1085SesOauthScope, P000A4_n1085SesOauthScope, P000A4_A1084SesOauthTokenExpires, P000A4_n1084SesOauthTokenExpires,
                P000A4_A1083SesOauthTokenMaxRenew, P000A4_n1083SesOauthTokenMaxRenew, P000A4_A1093SesAutTypeName, P000A4_n1093SesAutTypeName, P000A4_A1067SesExtToken2, P000A4_n1067SesExtToken2, P000A4_A1043SesDeviceId, P000A4_n1043SesDeviceId, P000A4_A1031SesAppId, P000A4_n1031SesAppId,
                P000A4_A286UserGUID, P000A4_n286UserGUID, P000A4_A534SesExtToken, P000A4_A502SesLogin, P000A4_A85BrwId, P000A4_n85BrwId, P000A4_A93SesSharedData, P000A4_A91SesLogDate, P000A4_A90SesLogAtt, P000A4_A275SesTimeOut,
                P000A4_A86OpeSysId, P000A4_n86OpeSysId, P000A4_A84SesIPAdd, P000A4_A83SesURL, P000A4_A259SesType, P000A4_A80SesDate, P000A4_A1RepId
                }
                , new Object[] {
                }
                , new Object[] {
                P000A6_A1RepId, P000A6_A276SesToken, P000A6_A96SesAttQtyLog, P000A6_A95SesAttUserLog
                }
                , new Object[] {
                }
                , new Object[] {
                P000A8_A1RepId, P000A8_A276SesToken, P000A8_A1119SesLogDetail, P000A8_n1119SesLogDetail, P000A8_A1118SesLogType, P000A8_A1122SesLogDateTime, P000A8_A1114SesLogGuid
                }
                , new Object[] {
                }
                , new Object[] {
                P000A10_A276SesToken, P000A10_A1RepId
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                P000A15_A276SesToken, P000A15_A1040UserIsDevice, P000A15_A82SesSts, P000A15_A1RepId, P000A15_A534SesExtToken, P000A15_A286UserGUID, P000A15_n286UserGUID
                }
                , new Object[] {
                P000A16_A59UserIsBlk, P000A16_A53UserIsAct, P000A16_A286UserGUID, P000A16_A39UserIsDlt, P000A16_A1040UserIsDevice, P000A16_A41UserEMail, P000A16_A40UserName, P000A16_A358UserAutTypeName, P000A16_A437UserNameSpace, P000A16_A546UserBlkLastDate,
                P000A16_n546UserBlkLastDate
                }
                , new Object[] {
                }
                , new Object[] {
                P000A18_A259SesType, P000A18_A82SesSts, P000A18_A286UserGUID, P000A18_n286UserGUID, P000A18_A534SesExtToken, P000A18_A1RepId, P000A18_A276SesToken, P000A18_A1031SesAppId, P000A18_n1031SesAppId
                }
                , new Object[] {
                P000A19_A259SesType, P000A19_A82SesSts, P000A19_A286UserGUID, P000A19_n286UserGUID, P000A19_A534SesExtToken, P000A19_A1RepId, P000A19_A276SesToken
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                P000A23_A84SesIPAdd, P000A23_A94SesEndDate, P000A23_A259SesType, P000A23_A286UserGUID, P000A23_n286UserGUID, P000A23_A1RepId, P000A23_A82SesSts, P000A23_A1139SesEndedByOtherLogin, P000A23_n1139SesEndedByOtherLogin, P000A23_A276SesToken
                }
                , new Object[] {
                }
                , new Object[] {
                P000A25_A276SesToken, P000A25_A94SesEndDate, P000A25_A259SesType, P000A25_A286UserGUID, P000A25_n286UserGUID, P000A25_A1RepId, P000A25_A82SesSts, P000A25_A1139SesEndedByOtherLogin, P000A25_n1139SesEndedByOtherLogin
                }
                , new Object[] {
                }
                , new Object[] {
                P000A27_A287SesReload, P000A27_A82SesSts, P000A27_A276SesToken, P000A27_A1RepId
                }
             }
         );
         // Pgmname names this procedure in S211's general log entry, and Gx_date holds today's
         // date for S111's password timeout comparison.
         AV171Pgmname = "GAMSessionAPI";
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         AV171Pgmname = "GAMSessionAPI";
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short AV12BrowserId ;
      private short GXt_int2 ;
      private short AV29OpeSystemId ;
      /// <summary>
      /// Session type after it is resolved in executePrivate; 3, forced for device requests,
      /// selects separate branches in most modes and subroutines.
      /// </summary>
      private short AV66SessionType ;
      private short A1083SesOauthTokenMaxRenew ;
      /// <summary>
      /// Set to 1 in S141 when cursor 2 yields a row; 0 leads to error 101.
      /// </summary>
      private short AV163GXLvl740 ;
      private short A85BrwId ;
      private short A275SesTimeOut ;
      private short A86OpeSysId ;
      private short A259SesType ;
      /// <summary>
      /// Renewal count read from the refresh token's first three characters in S141, then possibly
      /// increased by one.
      /// </summary>
      private short AV72CntRefresh ;
      /// <summary>
      /// W fields hold saved copies of column values while the A fields carry new values to a
      /// cursor, and are copied back afterwards.
      /// </summary>
      private short W259SesType ;
      private short W85BrwId ;
      private short W86OpeSysId ;
      private short W275SesTimeOut ;
      private short W1083SesOauthTokenMaxRenew ;
      private short A96SesAttQtyLog ;
      private short W96SesAttQtyLog ;
      private short AV40SessionEnded ;
      /// <summary>
      /// Set to 1 in S211 when cursor 13 finds the token; 0 writes the general log entry.
      /// </summary>
      private short AV170GXLvl1114 ;
      /// <summary>
      /// Repository id used as the first filter value of the Session cursors.
      /// </summary>
      private int AV35RepositoryId ;
      private int AV159Sessions_1_repositoryid ;
      private int A1084SesOauthTokenExpires ;
      private int A90SesLogAtt ;
      private int A1RepId ;
      private int W1RepId ;
      /// <summary>
      /// Timeout in minutes from gamgettimeoutelement; it is multiplied by 60 before being added to
      /// a time.
      /// </summary>
      private int AV138Minutes ;
      private int GX_INS40 ;
      private int W90SesLogAtt ;
      private int W1084SesOauthTokenExpires ;
      private int GX_INS41 ;
      private int GX_INS191 ;
      private int AV108SessionRepId ;
      private int AV172GXV1 ;
      private int GXt_int6 ;
      private int AV173GXV2 ;
      private int AV174GXV3 ;
      private long A1031SesAppId ;
      private long W1031SesAppId ;
      private string AV20IPAddress ;
      private string AV78OauthToken ;
      private string AV132AppClientID ;
      private string AV71DeviceId ;
      /// <summary>
      /// Working token. It holds the caller's token in LOGINFROMTMP, the web session's token after
      /// S281, or a newly generated one. S211 and S221 act on it.
      /// </summary>
      private string AV49Token ;
      private string AV54UserGUID ;
      private string AV105EventOutput ;
      private string AV160Sessions_2_token ;
      private string AV75SesRefreshToken ;
      private string scmdbuf ;
      private string A1030SesRefreshToken ;
      private string A82SesSts ;
      private string A276SesToken ;
      private string A1093SesAutTypeName ;
      private string A1043SesDeviceId ;
      private string A286UserGUID ;
      private string A534SesExtToken ;
      private string A84SesIPAdd ;
      /// <summary>
      /// Token of the session being refreshed in S141, kept for the steps after the row fields are
      /// rewritten.
      /// </summary>
      private string AV111SesToken ;
      private string W276SesToken ;
      private string W82SesSts ;
      private string W84SesIPAdd ;
      private string W1043SesDeviceId ;
      private string W286UserGUID ;
      private string W534SesExtToken ;
      private string W1030SesRefreshToken ;
      private string AV154MasterAuthRepositoryGUID ;
      private string Gx_emsg ;
      private string A1118SesLogType ;
      private string A1114SesLogGuid ;
      private string W1114SesLogGuid ;
      private string W1118SesLogType ;
      /// <summary>
      /// Refresh token computed by S201 and copied to the session by S131 and S181.
      /// </summary>
      private string AV73RefreshToken ;
      private string AV47Text ;
      /// <summary>
      /// Status passed to gamendsessionsbytoken: F when S211 finishes a session, and whatever S211
      /// left when S221 runs.
      /// </summary>
      private string AV98SesSts ;
      private string AV106ParentToken ;
      private string AV171Pgmname ;
      private string AV177Userlogin_4_auttypename ;
      private string AV176Userlogin_3_cacherepository_gxTpr_Namespace ;
      private string AV176Userlogin_3_cacherepository_gxTpr_Useridentification ;
      private string AV176Userlogin_3_cacherepository_gxTpr_Anonymoususerguid ;
      private string A437UserNameSpace ;
      private string A358UserAutTypeName ;
      private string AV46String ;
      private string AV34RepositoryGUID ;
      /// <summary>
      /// Shared temporary for string out arguments, reset before many calls.
      /// </summary>
      private string GXt_char1 ;
      /// <summary>
      /// Single timestamp for the whole call, set at the start of executePrivate.
      /// </summary>
      private DateTime AV27Now ;
      private DateTime A94SesEndDate ;
      private DateTime A87SesLastAcc ;
      private DateTime A892SesAppTokenExp ;
      private DateTime A1152SesOTPExpire ;
      private DateTime A1128SesExtTokenExpires ;
      private DateTime A91SesLogDate ;
      private DateTime A80SesDate ;
      private DateTime W80SesDate ;
      private DateTime W87SesLastAcc ;
      private DateTime W91SesLogDate ;
      private DateTime W892SesAppTokenExp ;
      private DateTime W94SesEndDate ;
      private DateTime A1122SesLogDateTime ;
      private DateTime W1122SesLogDateTime ;
      private DateTime AV100SesLastAcc ;
      private DateTime A546UserBlkLastDate ;
      private DateTime AV104PasswordTimeOut ;
      /// <summary>
      /// Today's date, set in initialize and used by S111.
      /// </summary>
      private DateTime Gx_date ;
      /// <summary>
      /// Passed to the web-session helpers; false when SessionPar asks not to use the web session.
      /// </summary>
      private bool AV137isSaveWebSession ;
      private bool AV136isLoadUserRoles ;
      /// <summary>
      /// Decides commit versus rollback at the end of executePrivate; set by every step that writes
      /// to the database.
      /// </summary>
      private bool AV64doCommit ;
      private bool AV80isFromDevice ;
      /// <summary>
      /// Early-stop flag. Each subroutine clears it on entry, and one that sets it, or sees a
      /// callee set it, returns at once, as does each caller up to executePrivate.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// True when S241, S281 or S321 already validated the session, so VALID and CHECK skip a
      /// second validation.
      /// </summary>
      private bool AV74ReadSessionValidated ;
      private bool AV96isEventOK ;
      private bool AV131isEventLogin ;
      private bool AV103isMustChangePassword ;
      private bool AV102CompleteUserDataOK ;
      /// <summary>
      /// n flags are passed just before their matching values in cursor argument lists; S111 and
      /// S141 set them false before writing.
      /// </summary>
      private bool n1084SesOauthTokenExpires ;
      private bool n1083SesOauthTokenMaxRenew ;
      private bool n1030SesRefreshToken ;
      private bool n1085SesOauthScope ;
      private bool n892SesAppTokenExp ;
      /// <summary>
      /// Set in S141 when a refresh is refused.
      /// </summary>
      private bool AV109isRevokedSession ;
      /// <summary>
      /// Set in S141 once the new session is built, so the old rows are handled after the loop.
      /// </summary>
      private bool AV110isDeleteSession ;
      private bool A287SesReload ;
      private bool A1139SesEndedByOtherLogin ;
      private bool n1139SesEndedByOtherLogin ;
      private bool n1152SesOTPExpire ;
      private bool n1150SesOTP ;
      private bool n1151SesIdToken ;
      private bool n1138SesJson ;
      private bool n1129SesExtTokenRefresh ;
      private bool n1128SesExtTokenExpires ;
      private bool n1127SesExtToken3 ;
      private bool n1093SesAutTypeName ;
      private bool n1067SesExtToken2 ;
      private bool n1043SesDeviceId ;
      private bool n1031SesAppId ;
      private bool n286UserGUID ;
      private bool n85BrwId ;
      private bool n86OpeSysId ;
      private bool W287SesReload ;
      private bool AV117isValidAuthType ;
      private bool n1119SesLogDetail ;
      private bool AV79FinishSession ;
      private bool A1040UserIsDevice ;
      private bool AV76hasError ;
      private bool AV62isTrayLogin ;
      private bool AV19FoundUserLogin ;
      private bool AV11BlockUser ;
      private bool AV179Udparg6 ;
      private bool A39UserIsDlt ;
      private bool A53UserIsAct ;
      private bool A59UserIsBlk ;
      private bool n546UserBlkLastDate ;
      private bool GXt_boolean3 ;
      private bool AV155isValidReloadUserRolesSession ;
      /// <summary>
      /// Shared data from SessionPar passed to gamsavesessiontodb; only LOGIN, LOGINFROMADMIN and
      /// LOGINTEMP fill it, otherwise it stays empty.
      /// </summary>
      private string AV139SesSharedData ;
      private string AV144AccessToken ;
      private string A1138SesJson ;
      private string A1127SesExtToken3 ;
      private string A93SesSharedData ;
      private string A1119SesLogDetail ;
      private string W1119SesLogDetail ;
      private string AV8CurrentURL ;
      private string A1085SesOauthScope ;
      private string A339SesLastURL ;
      private string A1150SesOTP ;
      private string A1151SesIdToken ;
      private string A1129SesExtTokenRefresh ;
      private string A1067SesExtToken2 ;
      private string A502SesLogin ;
      private string A83SesURL ;
      private string W502SesLogin ;
      private string W83SesURL ;
      private string W339SesLastURL ;
      private string W1067SesExtToken2 ;
      private string W1085SesOauthScope ;
      private string A95SesAttUserLog ;
      private string W95SesAttUserLog ;
      private string AV178Userlogin_5_username ;
      private string A40UserName ;
      private string A41UserEMail ;
      /// <summary>
      /// Data stores for GAM and the default store, loaded by the constructors.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtSessionSDT aP2_Session ;
      /// <summary>
      /// Provider for the default data store; every cursor in this class goes through it, and its
      /// commit or rollback follows doCommit.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that cursor 2 fills with each row; S141 copies element 0 into the A
      /// fields.
      /// </summary>
      private string[] P000A4_A1030SesRefreshToken ;
      private bool[] P000A4_n1030SesRefreshToken ;
      private DateTime[] P000A4_A892SesAppTokenExp ;
      private bool[] P000A4_n892SesAppTokenExp ;
      private string[] P000A4_A339SesLastURL ;
      private bool[] P000A4_A287SesReload ;
      private DateTime[] P000A4_A94SesEndDate ;
      private DateTime[] P000A4_A87SesLastAcc ;
      private string[] P000A4_A82SesSts ;
      private string[] P000A4_A276SesToken ;
      private bool[] P000A4_A1139SesEndedByOtherLogin ;
      private bool[] P000A4_n1139SesEndedByOtherLogin ;
      private DateTime[] P000A4_A1152SesOTPExpire ;
      private bool[] P000A4_n1152SesOTPExpire ;
      private string[] P000A4_A1150SesOTP ;
      private bool[] P000A4_n1150SesOTP ;
      private string[] P000A4_A1151SesIdToken ;
      private bool[] P000A4_n1151SesIdToken ;
      private string[] P000A4_A1138SesJson ;
      private bool[] P000A4_n1138SesJson ;
      private string[] P000A4_A1129SesExtTokenRefresh ;
      private bool[] P000A4_n1129SesExtTokenRefresh ;
      private DateTime[] P000A4_A1128SesExtTokenExpires ;
      private bool[] P000A4_n1128SesExtTokenExpires ;
      private string[] P000A4_A1127SesExtToken3 ;
      private bool[] P000A4_n1127SesExtToken3 ;
      private string[] P000A4_A1085SesOauthScope ;
      private bool[] P000A4_n1085SesOauthScope ;
      private int[] P000A4_A1084SesOauthTokenExpires ;
      private bool[] P000A4_n1084SesOauthTokenExpires ;
      private short[] P000A4_A1083SesOauthTokenMaxRenew ;
      private bool[] P000A4_n1083SesOauthTokenMaxRenew ;
      private string[] P000A4_A1093SesAutTypeName ;
      private bool[] P000A4_n1093SesAutTypeName ;
      private string[] P000A4_A1067SesExtToken2 ;
      private bool[] P000A4_n1067SesExtToken2 ;
      private string[] P000A4_A1043SesDeviceId ;
      private bool[] P000A4_n1043SesDeviceId ;
      private long[] P000A4_A1031SesAppId ;
      private bool[] P000A4_n1031SesAppId ;
      private string[] P000A4_A286UserGUID ;
      private bool[] P000A4_n286UserGUID ;
      private string[] P000A4_A534SesExtToken ;
      private string[] P000A4_A502SesLogin ;
      private short[] P000A4_A85BrwId ;
      private bool[] P000A4_n85BrwId ;
      private string[] P000A4_A93SesSharedData ;
      private DateTime[] P000A4_A91SesLogDate ;
      private int[] P000A4_A90SesLogAtt ;
      private short[] P000A4_A275SesTimeOut ;
      private short[] P000A4_A86OpeSysId ;
      private bool[] P000A4_n86OpeSysId ;
      private string[] P000A4_A84SesIPAdd ;
      private string[] P000A4_A83SesURL ;
      private short[] P000A4_A259SesType ;
      private DateTime[] P000A4_A80SesDate ;
      private int[] P000A4_A1RepId ;
      private bool[] P000A4_n94SesEndDate ;
      /// <summary>
      /// Buffers for cursor 4, the SessionLogAtt rows of the old session in S141.
      /// </summary>
      private int[] P000A6_A1RepId ;
      private string[] P000A6_A276SesToken ;
      private short[] P000A6_A96SesAttQtyLog ;
      private string[] P000A6_A95SesAttUserLog ;
      /// <summary>
      /// Buffers for cursor 6, the SessionLog rows of the old session in S141.
      /// </summary>
      private int[] P000A8_A1RepId ;
      private string[] P000A8_A276SesToken ;
      private string[] P000A8_A1119SesLogDetail ;
      private bool[] P000A8_n1119SesLogDetail ;
      private string[] P000A8_A1118SesLogType ;
      private DateTime[] P000A8_A1122SesLogDateTime ;
      private string[] P000A8_A1114SesLogGuid ;
      /// <summary>
      /// Buffers for cursor 8, which finds the old session in S141.
      /// </summary>
      private string[] P000A10_A276SesToken ;
      private int[] P000A10_A1RepId ;
      /// <summary>
      /// Buffers for cursor 13 in S211.
      /// </summary>
      private string[] P000A15_A276SesToken ;
      private bool[] P000A15_A1040UserIsDevice ;
      private string[] P000A15_A82SesSts ;
      private int[] P000A15_A1RepId ;
      private string[] P000A15_A534SesExtToken ;
      private string[] P000A15_A286UserGUID ;
      private bool[] P000A15_n286UserGUID ;
      /// <summary>
      /// Buffers for cursor 14, the users marked blocked in S261.
      /// </summary>
      private bool[] P000A16_A59UserIsBlk ;
      private bool[] P000A16_A53UserIsAct ;
      private string[] P000A16_A286UserGUID ;
      private bool[] P000A16_n286UserGUID ;
      private bool[] P000A16_A39UserIsDlt ;
      private bool[] P000A16_A1040UserIsDevice ;
      private string[] P000A16_A41UserEMail ;
      private string[] P000A16_A40UserName ;
      private string[] P000A16_A358UserAutTypeName ;
      private string[] P000A16_A437UserNameSpace ;
      private DateTime[] P000A16_A546UserBlkLastDate ;
      private bool[] P000A16_n546UserBlkLastDate ;
      /// <summary>
      /// Buffers for cursor 16 in S271, type 1 logout.
      /// </summary>
      private short[] P000A18_A259SesType ;
      private string[] P000A18_A82SesSts ;
      private string[] P000A18_A286UserGUID ;
      private bool[] P000A18_n286UserGUID ;
      private string[] P000A18_A534SesExtToken ;
      private int[] P000A18_A1RepId ;
      private string[] P000A18_A276SesToken ;
      private long[] P000A18_A1031SesAppId ;
      private bool[] P000A18_n1031SesAppId ;
      /// <summary>
      /// Buffers for cursor 17 in S271, type 3 logout.
      /// </summary>
      private short[] P000A19_A259SesType ;
      private string[] P000A19_A82SesSts ;
      private string[] P000A19_A286UserGUID ;
      private bool[] P000A19_n286UserGUID ;
      private string[] P000A19_A534SesExtToken ;
      private int[] P000A19_A1RepId ;
      private string[] P000A19_A276SesToken ;
      /// <summary>
      /// Buffers for cursor 21 in S331, concurrency setting 2.
      /// </summary>
      private string[] P000A23_A84SesIPAdd ;
      private DateTime[] P000A23_A94SesEndDate ;
      private short[] P000A23_A259SesType ;
      private string[] P000A23_A286UserGUID ;
      private bool[] P000A23_n286UserGUID ;
      private int[] P000A23_A1RepId ;
      private string[] P000A23_A82SesSts ;
      private bool[] P000A23_A1139SesEndedByOtherLogin ;
      private bool[] P000A23_n1139SesEndedByOtherLogin ;
      private string[] P000A23_A276SesToken ;
      /// <summary>
      /// Buffers for cursor 23 in S331, concurrency setting 3.
      /// </summary>
      private string[] P000A25_A276SesToken ;
      private DateTime[] P000A25_A94SesEndDate ;
      private short[] P000A25_A259SesType ;
      private string[] P000A25_A286UserGUID ;
      private bool[] P000A25_n286UserGUID ;
      private int[] P000A25_A1RepId ;
      private string[] P000A25_A82SesSts ;
      private bool[] P000A25_A1139SesEndedByOtherLogin ;
      private bool[] P000A25_n1139SesEndedByOtherLogin ;
      /// <summary>
      /// Buffers for cursor 25 in S351.
      /// </summary>
      private bool[] P000A27_A287SesReload ;
      private string[] P000A27_A82SesSts ;
      private string[] P000A27_A276SesToken ;
      private int[] P000A27_A1RepId ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      /// <summary>
      /// Provider for the GAM data store, created with no cursors.
      /// </summary>
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Web session handle; the session is kept in it as JSON under GAMSession.
      /// </summary>
      private IGxSession AV59WebSession ;
      /// <summary>
      /// Main error list returned to the caller; helpers with an out error list replace it, and
      /// Item is 1-based.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV15Errors ;
      /// <summary>
      /// Side list for errors kept apart from the main list: policy errors before gamconcaterrors
      /// appends them, cookie and application lookup errors, and the fallback save.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV16Errors2 ;
      /// <summary>
      /// Roles loaded for the user and attached to the session by S131, S121, S171 or S351.
      /// </summary>
      private GXBaseCollection<SdtRoleSDT> AV37Roles ;
      private SdtApplicationSDT AV133Application ;
      /// <summary>
      /// Repository settings for this call; passed by ref to gamvalidalivesessionbytokenindb.
      /// </summary>
      private SdtCacheRepository AV13CacheRepository ;
      /// <summary>
      /// Copy of the repository used to build cursor 14's filter in S261.
      /// </summary>
      private SdtCacheRepository AV176Userlogin_3_cacherepository ;
      private SdtCacheRepository_Authentication AV113AuthenticationType ;
      private SdtAuthenticationTypeGenericSDT AV130AuthType ;
      private SdtAuthenticationTypeGenericSDT GXt_SdtAuthenticationTypeGenericSDT7 ;
      private GeneXus.Core.genexus.client.SdtClientInformation AV70ClientInformation ;
      private SdtErrorSDT AV14Error ;
      private SdtExecuteEventSubscriptions_IN AV95ExecuteEventSubscriptions_IN ;
      private SdtGAMGetRememberUser_Out AV94GAMGetRememberUser_Out ;
      private SdtGAMSessionJSON_SDT AV135GAMSessionJSON_SDT ;
      private SdtGAMGetUserDataValid_SDT AV134GAMGetUserDataValid_SDT ;
      /// <summary>
      /// The session being built or read. Many paths replace it with a new object, so read it from
      /// this field after any subroutine call.
      /// </summary>
      private SdtSessionSDT AV39Session ;
      private SdtSessionSDT GXt_SdtSessionSDT4 ;
      /// <summary>
      /// Session parsed from the web session in S281 before it is adopted or finished.
      /// </summary>
      private SdtSessionSDT AV107SessionTmp ;
      /// <summary>
      /// Per-login retry entry being updated in S261.
      /// </summary>
      private SdtSessionSDT_LoginRetry AV25LoginAttempt ;
      /// <summary>
      /// Working user; S154 resets it to the anonymous user except for type 3.
      /// </summary>
      private SdtUserSDT AV52User ;
      private SdtUserSDT GXt_SdtUserSDT5 ;
      /// <summary>
      /// Security policy loaded by S171, S181 or S111 and read by S131, S181, S201 and S331.
      /// </summary>
      private SdtSecurityPolicySDT AV38SecurityPolicy ;
      /// <summary>
      /// Caller's parameters; several paths write back into it, such as the logout fields, access
      /// token and user.
      /// </summary>
      private SdtAPISessionParSDT AV43SessionPar ;
      /// <summary>
      /// One-time-password data from SessionPar, passed to every gamsavesessiontodb call.
      /// </summary>
      private SdtOneTimePasswordSDT AV146OneTimePasswordSDT ;
      private SdtGAMGetSessionFromDBForeach_SDT AV148GAMGetSessionFromDBForeach_SDT ;
      private SdtGAMGetSessionFromDBValid_SDT AV149GAMGetSessionFromDBValid_SDT ;
      private SdtGAMGetSessionFromDBOutput_SDT AV150GAMGetSessionFromDBOutput_SDT ;
   }

}

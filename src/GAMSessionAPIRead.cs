/*
 * Works out the session that belongs to the current request and returns it with any errors.
 * executePrivate fixes the session type from the request parameters and device detection, then
 * checks that the repository allows that OAuth protocol. S111 then reads the stored web session
 * and matches it against the incoming tokens. Depending on the result, the session is kept,
 * revalidated, handed to gamsessionapi, or replaced by a new anonymous one via S141 and S121. The
 * subroutines share state through fields, signal an early stop with returnInSub, and set AV16Exit
 * when gamsessionapi has already produced the result.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Core.genexus.client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Security;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
namespace GeneXus.Security.API {
   public class gamsessionapiread : GXProcedure
   {
      /// <summary>
      /// Owns a fresh context, so IsMain is true and cleanup closes its connections.
      /// </summary>
      public gamsessionapiread( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain false keeps the caller's connections open at
      /// cleanup.
      /// </summary>
      public gamsessionapiread( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtAPISessionParSDT aP1_SessionParRead ,
                           out SdtSessionSDT aP2_Session ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV29SessionParRead = aP1_SessionParRead;
         this.AV22Session = new SdtSessionSDT(context) ;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         executePrivate();
         aP2_Session=this.AV22Session;
         aP3_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Same as execute, but the error collection comes back as the return value instead of an out
      /// parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       SdtAPISessionParSDT aP1_SessionParRead ,
                                                       out SdtSessionSDT aP2_Session )
      {
         execute(aP0_CacheRepository, aP1_SessionParRead, out aP2_Session, out aP3_Errors);
         return AV15Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtAPISessionParSDT aP1_SessionParRead ,
                                 out SdtSessionSDT aP2_Session ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         gamsessionapiread objgamsessionapiread;
         // The work runs on a new instance that gets the inputs and this context's submit
         // configuration before Submit hands it to executePrivateCatch.
         objgamsessionapiread = new gamsessionapiread();
         objgamsessionapiread.AV10CacheRepository = aP0_CacheRepository;
         objgamsessionapiread.AV29SessionParRead = aP1_SessionParRead;
         objgamsessionapiread.AV22Session = new SdtSessionSDT(context) ;
         objgamsessionapiread.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         objgamsessionapiread.context.SetSubmitInitialConfig(context);
         objgamsessionapiread.initialize();
         Submit( executePrivateCatch,objgamsessionapiread);
         aP2_Session=this.AV22Session;
         aP3_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Runs executePrivate for a submitted instance, logs any exception to the event log and
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo)
      {
         try
         {
            ((gamsessionapiread)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Trace lines pass tokens through here so they show only whether a token exists: any
      /// non-blank value becomes four asterisks and a blank one an empty string.
      /// </summary>
      private static string MaskToken( string token )
      {
         return String.IsNullOrEmpty(StringUtil.RTrim( token)) ? "" : "****";
      }

      void executePrivate( )
      {
         // Trace output is written only when the repository's EnableTracing is above zero; the
         // same check guards every trace line below.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMSessionAPIRead ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV10CacheRepository.gxTpr_Id), 9, 0)) ;
            context.StatusMessage( "GAMTrace-Parm2:"+((GxUserType)AV29SessionParRead).ToJSonString(false, true)+":") ;
            new gamgetstacktrace(context ).execute(  );
         }
         // Clearing the application id lets S141 look up the web application itself before
         // building an anonymous session, since S141 only does that when the id is 0.
         AV29SessionParRead.gxTpr_Applicationid = 0;
         // The web session is saved later unless the caller asked not to use it.
         if ( AV29SessionParRead.gxTpr_Notusewebsession )
         {
            AV39isSaveWebSession = false;
         }
         else
         {
            AV39isSaveWebSession = true;
         }
         AV24SessionType = AV29SessionParRead.gxTpr_Type;
         GXt_boolean1 = AV18isFromDevice;
         // Reports whether the request comes from a device and also returns an OAuth token and
         // client id; AV20OauthToken is what S111 compares stored sessions against.
         new gamaccessfromdevice(context ).execute( out  AV20OauthToken, out  AV37AppClientID, out  GXt_boolean1) ;
         AV18isFromDevice = GXt_boolean1;
         // A device request is always handled as a REST call of type 3, whatever type the caller
         // passed; otherwise type 0 falls back to 1, and an explicit type 3 also marks the call as
         // REST.
         if ( AV18isFromDevice )
         {
            AV41isRestCall = true;
            AV24SessionType = 3;
         }
         else
         {
            if ( AV24SessionType == 0 )
            {
               AV24SessionType = 1;
            }
            else if ( AV24SessionType == 3 )
            {
               AV41isRestCall = true;
            }
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMSessionAPIRead - &RepositoryGUID:"+StringUtil.Trim( AV10CacheRepository.gxTpr_Guid)+context.GetMessage( "   &SessionType:", "")+StringUtil.Str( (decimal)(AV24SessionType), 2, 0)+context.GetMessage( "   &isRestCall:", "")+StringUtil.BoolToStr( AV41isRestCall)) ;
            context.StatusMessage( "GAMTrace-GAMSessionAPIRead - &Session.Type:"+StringUtil.Str( (decimal)(AV22Session.gxTpr_Type), 2, 0)+context.GetMessage( "   &Session.Token:", "")+MaskToken( AV22Session.gxTpr_Token)) ;
            context.StatusMessage( "GAMTrace-GAMSessionAPIRead - &isFromDevice:"+StringUtil.BoolToStr( AV18isFromDevice)+context.GetMessage( "   &OauthToken:", "")+MaskToken( AV20OauthToken)) ;
         }
         // S151 stops the read when the repository rejects the OAuth protocol for this session
         // type, and the errors it collected are returned.
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         // The request's IP address, browser id and URL are captured here for S121, which stamps
         // them on any new session.
         GXt_char2 = AV17IPAddress;
         new gamreturncurrentipaddress(context ).execute( out  GXt_char2) ;
         AV17IPAddress = GXt_char2;
         GXt_int3 = AV9BrowserId;
         new gamreturncurrentbrowserid(context ).execute( out  GXt_int3) ;
         AV9BrowserId = GXt_int3;
         // The operating system id is fixed at 0 for every new session.
         AV21OpeSystemId = 0;
         new gamreturncurrenturl(context ).execute( out  AV12CurrentURL) ;
         AV16Exit = false;
         // One timestamp is taken for the whole read, so session dates, the cache check and token
         // generation all use the same instant.
         AV19Now = DateTimeUtil.Now( context);
         // S111 loads the session from the web session store; when it already delegated to
         // gamsessionapi it sets AV16Exit, which the non-anonymous path below checks before doing
         // more work.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         // A session token after S111 means an existing session was found or created; without one,
         // a non-REST call falls back to the remember-user cookie or an anonymous session.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22Session.gxTpr_Token)) )
         {
            // An anonymous session checked in CHKGIVTOKEN mode with anonymous sessions enabled is
            // only validated against the web session; if validation reports errors, S141 may
            // replace it and the result is saved.
            if ( ( StringUtil.StrCmp(AV29SessionParRead.gxTpr_Mode, "CHKGIVTOKEN") == 0 ) && AV10CacheRepository.gxTpr_Giveanonymoussession && ( AV22Session.gxTpr_Isanonymous ) )
            {
               if ( ( StringUtil.StrCmp(AV10CacheRepository.gxTpr_Generatesessionstatistics, "Detail") != 0 ) || ( StringUtil.StrCmp(AV10CacheRepository.gxTpr_Generatesessionstatistics, "Full") != 0 ) )
               {
                  new gamvalidwebsessionsession(context ).execute(  AV10CacheRepository,  true,  AV39isSaveWebSession, ref  AV22Session, out  AV15Errors) ;
                  if ( AV15Errors.Count > 0 )
                  {
                     S141 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return  ;
                     }
                     new gamsavewebsessionsession(context ).execute(  AV10CacheRepository,  AV39isSaveWebSession,  AV22Session, out  AV15Errors) ;
                  }
               }
            }
            else
            {
               if ( ! AV16Exit )
               {
                  // The session is validated locally while its last database access plus the
                  // repository's user session cache timeout is still after now, or when it was
                  // never stored in the database; for example, LastAccessDB 10:00 with a
                  // five-minute timeout keeps a 10:03 request here, while at 10:06 the else branch
                  // reloads through gamsessionapi.
                  if ( DateTimeUtil.TAdd( AV22Session.gxTpr_Lastaccessdb, AV10CacheRepository.gxTpr_Usersessioncachetimeout) > AV19Now || ! AV22Session.gxTpr_Sessionindb )
                  {
                     new gamvalidwebsessionsession(context ).execute(  AV10CacheRepository,  true,  AV39isSaveWebSession, ref  AV22Session, out  AV15Errors) ;
                     // Validation errors end the current session: S141 gives an anonymous one in
                     // its place where allowed, and that session is then saved to the web session.
                     if ( AV15Errors.Count > 0 )
                     {
                        S141 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return  ;
                        }
                        new gamsavewebsessionsession(context ).execute(  AV10CacheRepository,  AV39isSaveWebSession,  AV22Session, out  AV15Errors) ;
                     }
                  }
                  else
                  {
                     // Reloads through gamsessionapi in CHKGIVTOKEN mode, passing the OAuth token
                     // as access token and setting Notforsereloadsession.
                     AV23SessionPar = AV29SessionParRead;
                     AV23SessionPar.gxTpr_Notforsereloadsession = true;
                     AV23SessionPar.gxTpr_Accesstoken = AV20OauthToken;
                     AV23SessionPar.gxTpr_Mode = "CHKGIVTOKEN";
                     new gamsessionapi(context ).execute(  AV10CacheRepository,  AV23SessionPar, ref  AV22Session, out  AV15Errors) ;
                  }
               }
            }
         }
         else if ( ! AV41isRestCall )
         {
            // Reads the GAMRememberUser cookie into AV32Text; a non-empty value sends the request
            // through gamsessionapi with the caller's parameters.
            new gamcookieapi(context ).execute(  "get",  "GAMRememberUser", ref  AV32Text,  DateTime.MinValue, ref  AV33Errors2) ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32Text)) )
            {
               AV23SessionPar = AV29SessionParRead;
               new gamsessionapi(context ).execute(  AV10CacheRepository,  AV23SessionPar, ref  AV22Session, out  AV15Errors) ;
            }
            else if ( AV10CacheRepository.gxTpr_Giveanonymoussession )
            {
               // Errors are cleared so messages left by S111, such as error 14 added when no web
               // session exists, are not returned with the new anonymous session.
               AV15Errors.Clear();
               S141 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               // The anonymous session is also written to the database only when session
               // statistics are set to Detail or Full.
               if ( ( StringUtil.StrCmp(AV10CacheRepository.gxTpr_Generatesessionstatistics, "Detail") == 0 ) || ( StringUtil.StrCmp(AV10CacheRepository.gxTpr_Generatesessionstatistics, "Full") == 0 ) )
               {
                  new gamsavesessiontodbnewluw(context ).execute(  AV10CacheRepository, ref  AV22Session,  AV29SessionParRead.gxTpr_Logingamremote,  AV29SessionParRead.gxTpr_Shareddata) ;
               }
               new gamsavewebsessionsession(context ).execute(  AV10CacheRepository,  AV39isSaveWebSession,  AV22Session, out  AV15Errors) ;
            }
         }
         // The final trace dumps the returned session and errors as JSON.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Session:"+((GxUserType)AV22Session).ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-&Errors.:"+AV15Errors.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-==++-GAMSessionAPIRead ====== END !!!") ;
         }
         cleanup();
      }

      /// <summary>
      /// Reads the GAMSession entry of the web session and decides whether it can stand for the
      /// current request; the outcome is left in AV22Session, AV20OauthToken, AV24SessionType and
      /// AV16Exit.
      /// </summary>
      protected void S111( )
      {
         /* 'READWEBSESSION' Routine */
         returnInSub = false;
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ReadWebSession ++++++") ;
         }
         AV25String = AV27WebSession.Get("GAMSession");
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMSessionAPIRead - &SessionType:"+AV24SessionType.ToString()+context.GetMessage( "   WebSession:", "")+MaskToken( AV25String)) ;
         }
         // For type 3 the stored session is trusted only if it holds both a token and a user GUID
         // and a token matches the one on the request.
         if ( AV24SessionType == 3 )
         {
            AV22Session = new SdtSessionSDT(context);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25String)) )
            {
               AV22Session.FromJSonString(AV25String, null);
               AV34isSessionTokenOK = false;
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMSessionAPIRead - UseExternalTokenInMobileApps:"+StringUtil.BoolToStr( AV10CacheRepository.gxTpr_Useexternaltokeninmobileapps)) ;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22Session.gxTpr_Token)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV22Session.gxTpr_User.gxTpr_Guid)) )
               {
                  // In CHKGIVTOKEN mode the stored session is compared with the tokens the caller
                  // passed; with UseExternalTokenInMobileApps only the external token counts,
                  // otherwise either the session token or the external token may equal the access
                  // token.
                  if ( StringUtil.StrCmp(AV29SessionParRead.gxTpr_Mode, "CHKGIVTOKEN") == 0 )
                  {
                     if ( AV10CacheRepository.gxTpr_Useexternaltokeninmobileapps )
                     {
                        if ( StringUtil.StrCmp(StringUtil.Trim( AV22Session.gxTpr_Externaltoken), StringUtil.Trim( AV29SessionParRead.gxTpr_Externaltoken)) == 0 )
                        {
                           AV34isSessionTokenOK = true;
                        }
                     }
                     else
                     {
                        if ( ( StringUtil.StrCmp(StringUtil.Trim( AV22Session.gxTpr_Token), StringUtil.Trim( AV29SessionParRead.gxTpr_Accesstoken)) == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( AV22Session.gxTpr_Externaltoken), StringUtil.Trim( AV29SessionParRead.gxTpr_Accesstoken)) == 0 ) )
                        {
                           AV34isSessionTokenOK = true;
                        }
                        // Here the stored session token replaces the device OAuth token even when
                        // no match was found.
                        AV20OauthToken = StringUtil.Trim( AV22Session.gxTpr_Token);
                     }
                  }
                  else
                  {
                     // In other modes the comparison is against the OAuth token from the device
                     // check; a match copies that token into the parameters so later calls see it.
                     if ( AV10CacheRepository.gxTpr_Useexternaltokeninmobileapps )
                     {
                        if ( StringUtil.StrCmp(StringUtil.Trim( AV22Session.gxTpr_Externaltoken), StringUtil.Trim( AV20OauthToken)) == 0 )
                        {
                           AV34isSessionTokenOK = true;
                           AV29SessionParRead.gxTpr_Externaltoken = AV20OauthToken;
                        }
                     }
                     else
                     {
                        if ( ( StringUtil.StrCmp(StringUtil.Trim( AV22Session.gxTpr_Token), StringUtil.Trim( AV20OauthToken)) == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( AV22Session.gxTpr_Externaltoken), StringUtil.Trim( AV20OauthToken)) == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20OauthToken)) )
                        {
                           AV34isSessionTokenOK = true;
                           AV29SessionParRead.gxTpr_Accesstoken = StringUtil.Trim( AV22Session.gxTpr_Token);
                        }
                     }
                  }
               }
               // A stored session that fails the match is removed together with its cookie before
               // anything else is tried.
               if ( ! AV34isSessionTokenOK )
               {
                  if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-Websession does not correspond to the token received:"+MaskToken( AV22Session.gxTpr_Token)) ;
                  }
                  new gamdeletewebsessionandcookie(context ).execute(  AV10CacheRepository,  false) ;
                  // Which parameter token is used for the retry follows the same
                  // UseExternalTokenInMobileApps setting as the match above.
                  if ( ( AV24SessionType == 3 ) && AV10CacheRepository.gxTpr_Useexternaltokeninmobileapps )
                  {
                     AV42AccessToken = AV29SessionParRead.gxTpr_Externaltoken;
                  }
                  else
                  {
                     AV42AccessToken = AV29SessionParRead.gxTpr_Accesstoken;
                  }
                  // With a token to check, gamsessionapi resolves the session in CHKGIVTOKEN mode,
                  // and AV16Exit tells executePrivate that this session came from gamsessionapi.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42AccessToken)) )
                  {
                     AV23SessionPar = AV29SessionParRead;
                     AV23SessionPar.gxTpr_Mode = "CHKGIVTOKEN";
                     new gamsessionapi(context ).execute(  AV10CacheRepository,  AV23SessionPar, ref  AV22Session, out  AV15Errors) ;
                     AV16Exit = true;
                     return  ;
                  }
                  else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22Session.gxTpr_Token)) && String.IsNullOrEmpty(StringUtil.RTrim( AV22Session.gxTpr_User.gxTpr_Guid)) )
                  {
                     AV26User = new SdtUserSDT(context);
                     S121 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        return  ;
                     }
                  }
               }
            }
            else
            {
               // When there is no stored type 3 session, the device OAuth token is checked through
               // gamsessionapi as the access token.
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-There is OAUTH websession.") ;
               }
               AV23SessionPar = AV29SessionParRead;
               AV23SessionPar.gxTpr_Accesstoken = AV20OauthToken;
               AV23SessionPar.gxTpr_Mode = "CHKGIVTOKEN";
               new gamsessionapi(context ).execute(  AV10CacheRepository,  AV23SessionPar, ref  AV22Session, out  AV15Errors) ;
               AV16Exit = true;
               return  ;
            }
         }
         else
         {
            // For other types a stored session is used as is, unless CHKGIVTOKEN mode brings an
            // access token that differs from its token.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25String)) )
            {
               AV22Session.FromJSonString(AV25String, null);
               if ( ( StringUtil.StrCmp(AV29SessionParRead.gxTpr_Mode, "CHKGIVTOKEN") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV29SessionParRead.gxTpr_Accesstoken)) )
               {
                  if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-&Session.Token:"+MaskToken( AV22Session.gxTpr_Token)) ;
                     context.StatusMessage( "GAMTrace-&SessionParRead.AccessToken:"+MaskToken( AV29SessionParRead.gxTpr_Accesstoken)) ;
                  }
                  if ( StringUtil.StrCmp(AV22Session.gxTpr_Token, AV29SessionParRead.gxTpr_Accesstoken) == 0 )
                  {
                     AV20OauthToken = AV22Session.gxTpr_Token;
                     // A matching stored session also supplies the session type, replacing the one
                     // worked out from the parameters.
                     AV24SessionType = AV22Session.gxTpr_Type;
                     return  ;
                  }
                  else
                  {
                     // On a mismatch the stored session and cookie are deleted, and gamsessionapi
                     // starts from a new session object.
                     new gamdeletewebsessionandcookie(context ).execute(  AV10CacheRepository,  false) ;
                     AV22Session = new SdtSessionSDT(context);
                     AV23SessionPar = AV29SessionParRead;
                     new gamsessionapi(context ).execute(  AV10CacheRepository,  AV23SessionPar, ref  AV22Session, out  AV15Errors) ;
                     AV16Exit = true;
                     return  ;
                  }
               }
               else
               {
                  AV20OauthToken = AV22Session.gxTpr_Token;
                  AV24SessionType = AV22Session.gxTpr_Type;
                  return  ;
               }
            }
            else
            {
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-There is no web websession.") ;
               }
               // With no stored session, an access token in CHKGIVTOKEN mode goes to
               // gamsessionapi, GET mode asks S131 for an anonymous session, and any other mode
               // builds a new anonymous session with S121 and adds error 14 with its message from
               // the GAM error domain.
               if ( ( StringUtil.StrCmp(AV29SessionParRead.gxTpr_Mode, "CHKGIVTOKEN") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV29SessionParRead.gxTpr_Accesstoken)) )
               {
                  AV23SessionPar = AV29SessionParRead;
                  new gamsessionapi(context ).execute(  AV10CacheRepository,  AV23SessionPar, ref  AV22Session, out  AV15Errors) ;
                  AV16Exit = true;
                  return  ;
               }
               else if ( StringUtil.StrCmp(AV29SessionParRead.gxTpr_Mode, "GET") == 0 )
               {
                  S131 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     return  ;
                  }
               }
               else
               {
                  S121 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     return  ;
                  }
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 14;
                  AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                  AV15Errors.Add(AV14Error, 0);
               }
            }
         }
      }

      /// <summary>
      /// For non-type-3 sessions with anonymous sessions enabled, asks gamsessionapi for one in
      /// GETANOSES mode and sets AV16Exit; otherwise the session is left unchanged. Only Mode is
      /// set on AV23SessionPar here, so its other fields are whatever it already held.
      /// </summary>
      protected void S131( )
      {
         /* 'GETWEBSESSION' Routine */
         returnInSub = false;
         if ( AV24SessionType != 3 )
         {
            if ( AV10CacheRepository.gxTpr_Giveanonymoussession )
            {
               AV23SessionPar.gxTpr_Mode = "GETANOSES";
               new gamsessionapi(context ).execute(  AV10CacheRepository,  AV23SessionPar, ref  AV22Session, out  AV15Errors) ;
               AV16Exit = true;
            }
         }
      }

      /// <summary>
      /// Builds a new active, anonymous session in memory only: empty token, not marked as stored
      /// in the database, dated AV19Now and stamped with the request's URL, IP address, browser and
      /// application id. Callers that need a token, such as S141, add it afterwards.
      /// </summary>
      protected void S121( )
      {
         /* 'SESSIONNEW' Routine */
         returnInSub = false;
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==SessionNew ++++++") ;
         }
         // The integrated-security cookie for the domain is deleted before the new session
         // replaces the old one.
         new gamdeletecookieintegratedsecuritybydomain(context ).execute(  AV10CacheRepository,  true) ;
         // Non-type-3 sessions get the repository's anonymous user; for type 3 the session keeps
         // whatever AV26User already holds.
         if ( AV24SessionType != 3 )
         {
            AV26User = new SdtUserSDT(context);
            AV26User.gxTpr_Guid = StringUtil.Trim( AV10CacheRepository.gxTpr_Anonymoususerguid);
            AV26User.gxTpr_Namespace = StringUtil.Trim( AV10CacheRepository.gxTpr_Namespace);
         }
         // Device id is read from AV11ClientInformation only for device requests; otherwise
         // AV13DeviceId keeps its earlier value.
         if ( AV18isFromDevice )
         {
            AV13DeviceId = StringUtil.Trim( AV11ClientInformation.gxTpr_Id);
         }
         AV22Session = new SdtSessionSDT(context);
         AV22Session.gxTpr_Status = "A";
         AV22Session.gxTpr_Isended = false;
         AV22Session.gxTpr_Token = "";
         AV22Session.gxTpr_Date = AV19Now;
         AV22Session.gxTpr_Type = AV24SessionType;
         AV22Session.gxTpr_Initialurl = AV12CurrentURL;
         AV22Session.gxTpr_Initialipaddress = AV17IPAddress;
         AV22Session.gxTpr_Initialdeviceid = AV13DeviceId;
         AV22Session.gxTpr_Browserid = AV9BrowserId;
         AV22Session.gxTpr_Lasturl = AV12CurrentURL;
         AV22Session.gxTpr_Operatingsystemid = AV21OpeSystemId;
         AV22Session.gxTpr_User = AV26User;
         // An authentication type name passed by the caller wins; a blank one falls back to the
         // user's.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29SessionParRead.gxTpr_Authenticationtypename)) )
         {
            AV22Session.gxTpr_Authenticationtypename = AV26User.gxTpr_Authenticationtypename;
         }
         else
         {
            AV22Session.gxTpr_Authenticationtypename = AV29SessionParRead.gxTpr_Authenticationtypename;
         }
         AV22Session.gxTpr_Sessionindb = false;
         AV22Session.gxTpr_Isanonymous = true;
         AV22Session.gxTpr_Lastaccess = AV19Now;
         AV22Session.gxTpr_Lasturl = AV12CurrentURL;
         AV22Session.gxTpr_Applicationid = AV29SessionParRead.gxTpr_Applicationid;
      }

      /// <summary>
      /// Replaces the session with a new anonymous one carrying a fresh token, but only for
      /// non-type-3 sessions when the repository gives anonymous sessions; otherwise the session is
      /// left as it was.
      /// </summary>
      protected void S141( )
      {
         /* 'GIVEANONYMOUSSESSION' Routine */
         returnInSub = false;
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==GiveAnonymousSession ++++++") ;
         }
         if ( AV24SessionType != 3 )
         {
            if ( AV10CacheRepository.gxTpr_Giveanonymoussession )
            {
               // Without an application id, the repository's web application is looked up and its
               // id is used; errors from that lookup are discarded.
               if ( AV29SessionParRead.gxTpr_Applicationid == 0 )
               {
                  new gamgetwebapplication(context ).execute(  AV10CacheRepository, out  AV40Application, out  AV33Errors2) ;
                  AV33Errors2.Clear();
                  AV29SessionParRead.gxTpr_Applicationid = AV40Application.gxTpr_Id;
               }
               S121 ();
               if (returnInSub) return;
               GXt_char2 = AV30Token;
               // AV19Now is passed by reference, so gamgeneratetoken can change the timestamp used
               // afterwards.
               new gamgeneratetoken(context ).execute(  AV10CacheRepository,  100, ref  AV19Now, out  GXt_char2) ;
               AV30Token = GXt_char2;
               AV22Session.gxTpr_Token = AV30Token;
            }
         }
      }

      /// <summary>
      /// Checks that the repository allows the OAuth protocol for the session type; on any error
      /// the web session and cookie are deleted, and returnInSub makes executePrivate stop with
      /// those errors.
      /// </summary>
      protected void S151( )
      {
         /* 'VALIDREPOSITORYOAUTHPROTOCOLENABLED' Routine */
         returnInSub = false;
         new gamvalidrepositoryoauthprotocolenable(context ).execute(  AV10CacheRepository,  AV24SessionType, out  AV15Errors) ;
         if ( AV15Errors.Count > 0 )
         {
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&Errors.:"+AV15Errors.ToJSonString(false)) ;
               context.StatusMessage( "GAMTrace-==++-GAMSessionAPIRead ====== END !!!") ;
            }
            new gamdeletewebsessionandcookie(context ).execute(  AV10CacheRepository,  false) ;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context, then ExitApp is called.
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
      /// Resets every working field before a run; AV27WebSession is bound to the context's session
      /// store here, which S111 reads from.
      /// </summary>
      public override void initialize( )
      {
         AV22Session = new SdtSessionSDT(context);
         AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV20OauthToken = "";
         AV37AppClientID = "";
         AV17IPAddress = "";
         AV12CurrentURL = "";
         AV19Now = (DateTime)(DateTime.MinValue);
         AV23SessionPar = new SdtAPISessionParSDT(context);
         AV32Text = "";
         Gx_date = DateTime.MinValue;
         AV33Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV25String = "";
         AV27WebSession = context.GetSession();
         AV42AccessToken = "";
         AV26User = new SdtUserSDT(context);
         AV14Error = new SdtErrorSDT(context);
         AV13DeviceId = "";
         AV11ClientInformation = new GeneXus.Core.genexus.client.SdtClientInformation(context);
         AV40Application = new SdtApplicationSDT(context);
         AV30Token = "";
         GXt_char2 = "";
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Session type: 1 is used when none is given, and 3 marks a REST or device call.
      /// </summary>
      private short AV24SessionType ;
      private short AV9BrowserId ;
      private short GXt_int3 ;
      private short AV21OpeSystemId ;
      private string AV37AppClientID ;
      private string AV17IPAddress ;
      private string AV32Text ;
      private string AV25String ;
      private string AV13DeviceId ;
      private string AV30Token ;
      private string GXt_char2 ;
      private DateTime AV19Now ;
      private DateTime Gx_date ;
      private bool AV39isSaveWebSession ;
      private bool AV18isFromDevice ;
      private bool GXt_boolean1 ;
      private bool AV41isRestCall ;
      /// <summary>
      /// Set by a subroutine to make its caller return at once; each subroutine clears it on entry.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// True once gamsessionapi has produced the session inside a subroutine, so executePrivate
      /// does not rework it.
      /// </summary>
      private bool AV16Exit ;
      private bool AV34isSessionTokenOK ;
      private string AV20OauthToken ;
      private string AV42AccessToken ;
      private string AV12CurrentURL ;
      private IGxSession AV27WebSession ;
      private SdtSessionSDT aP2_Session ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV15Errors ;
      private GXBaseCollection<SdtErrorSDT> AV33Errors2 ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtClientInformation AV11ClientInformation ;
      private SdtErrorSDT AV14Error ;
      private SdtSessionSDT AV22Session ;
      private SdtUserSDT AV26User ;
      private SdtAPISessionParSDT AV29SessionParRead ;
      private SdtAPISessionParSDT AV23SessionPar ;
      private SdtApplicationSDT AV40Application ;
   }

}

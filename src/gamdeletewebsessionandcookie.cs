/*
 * Ends the current web session but keeps some of its state. When the repository gives anonymous
 * sessions, it first checks whether the stored session belongs to the anonymous user. It then
 * captures the GAMConCli, GAMError and GAMErrorURL values, renews the web session and writes the
 * non-blank values back. For an anonymous session it saves the session record again. Unless the
 * call is part of a login, it then calls gamdeletecookieintegratedsecuritybydomain with the
 * repository and false. execute runs these steps on the caller's thread, and executeSubmit runs
 * them on a fresh instance through Submit.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Service;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Security.API
{
   public class gamdeletewebsessionandcookie : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and marks the instance as main, so cleanup closes
      /// that context's connections.
      /// </summary>
      public gamdeletewebsessionandcookie( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested use: shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public gamdeletewebsessionandcookie( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Both arguments are stored before initialize, which resets the other work fields but not
      /// these two, so executePrivate sees them.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           bool aP1_isLogin )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV23isLogin = aP1_isLogin;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs on a fresh instance that copies this context's submit configuration, so the submitted
      /// run uses its own fields and its own context.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 bool aP1_isLogin )
      {
         gamdeletewebsessionandcookie objgamdeletewebsessionandcookie;
         objgamdeletewebsessionandcookie = new gamdeletewebsessionandcookie();
         objgamdeletewebsessionandcookie.AV8CacheRepository = aP0_CacheRepository;
         objgamdeletewebsessionandcookie.AV23isLogin = aP1_isLogin;
         objgamdeletewebsessionandcookie.context.SetSubmitInitialConfig(context);
         objgamdeletewebsessionandcookie.initialize();
         Submit( executePrivateCatch,objgamdeletewebsessionandcookie);
      }

      /// <summary>
      /// Any exception from the submitted run is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamdeletewebsessionandcookie)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMDeleteWebSessionAndCookie ====== START ---");
         }
         // Stays false unless the stored session has a non-blank token and a user GUID equal to
         // the repository's anonymous user GUID.
         AV17isAnonymousSession = false;
         if ( AV8CacheRepository.gxTpr_Giveanonymoussession )
         {
            new gamreadwebsessionsession(context ).execute( out  AV19Session) ;
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV19Session.gxTpr_Token)) && ( StringUtil.StrCmp(AV19Session.gxTpr_User.gxTpr_Guid, AV8CacheRepository.gxTpr_Anonymoususerguid) == 0 ) )
            {
               AV17isAnonymousSession = true;
            }
         }
         // These three values are read before Renew so they can be put back into the renewed
         // session below.
         AV14ConnectionCliString = AV20WebSession.Get("GAMConCli");
         AV15ErrorString = AV20WebSession.Get("GAMError");
         AV16ErroURLCliString = AV20WebSession.Get("GAMErrorURL");
         AV20WebSession.Renew( ) ;
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMDeleteWebSessionAndCookie - "+StringUtil.Trim( AV19Session.gxTpr_User.gxTpr_Guid));
            context.StatusMessage( "GAMTrace-GAMDeleteWebSessionAndCookie - "+StringUtil.Trim( AV14ConnectionCliString));
            context.StatusMessage( "GAMTrace-GAMDeleteWebSessionAndCookie - "+StringUtil.Trim( AV16ErroURLCliString)+" - "+StringUtil.Trim( AV15ErrorString));
         }
         AV21isSecure = AV22HTTPRequest.Secure;
         // The session read earlier is passed back to gamsavewebsessionsession with the flag true
         // after the renewal, and any errors land in AV11Errors.
         if ( AV17isAnonymousSession )
         {
            new gamsavewebsessionsession(context ).execute( AV8CacheRepository, true, AV19Session, out  AV11Errors) ;
         }
         // Only non-blank values are written back; a value that is empty or only spaces is not
         // recreated in the renewed session.
         if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV14ConnectionCliString)) )
         {
            AV20WebSession.Set("GAMConCli", AV14ConnectionCliString);
         }
         if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV15ErrorString)) )
         {
            AV20WebSession.Set("GAMError", AV15ErrorString);
         }
         if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV16ErroURLCliString)) )
         {
            AV20WebSession.Set("GAMErrorURL", AV16ErroURLCliString);
         }
         // During a login the cookie call is skipped.
         if ( ! AV23isLogin )
         {
            new gamdeletecookieintegratedsecuritybydomain(context ).execute( AV8CacheRepository, false) ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a main instance, then calls ExitApp.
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
      /// Resets the work fields, takes the context's web session into AV20WebSession and builds
      /// AV22HTTPRequest from the same context.
      /// </summary>
      public override void initialize( )
      {
         AV19Session = new SdtSessionSDT(context);
         AV14ConnectionCliString = "";
         AV20WebSession = context.GetSession();
         AV15ErrorString = "";
         AV16ErroURLCliString = "";
         AV22HTTPRequest = new GxHttpRequest( context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         context.Gx_err = 0;
      }

      private short AV21isSecure ;
      private string AV14ConnectionCliString ;
      private string AV15ErrorString ;
      private string AV16ErroURLCliString ;
      private bool AV23isLogin ;
      private bool AV17isAnonymousSession ;
      private IGxSession AV20WebSession ;
      private GxHttpRequest AV22HTTPRequest ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheRepository AV8CacheRepository ;
      private SdtSessionSDT AV19Session ;
   }

}

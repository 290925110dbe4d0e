/*
 * Runs gamrepconn as a GXProcedure. The repository, server and client cache connection objects are
 * copied into fields, gamrepconn is run with them, and the updated client connection and error
 * collection are passed back out. execute runs in the current instance, executeUdp returns the
 * errors instead of using an out parameter, and executeSubmit hands a new instance to Submit.
 * cleanup runs at the end of every run and closes database connections only when the instance
 * created its own context.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Security.API {
   public class gamrepconnnewluw : GXProcedure
   {
      private SdtCacheConnectionCli aP2_CacheConnectionCli;
      /// <summary>
      /// Only serves as the out target inside executeUdp, which returns AV11Errors instead.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> aP3_Errors;
      private GXBaseCollection<SdtErrorSDT> AV11Errors;
      private SdtCacheConnectionCli AV8CacheConnectionCli;
      private SdtCacheConnectionSrv AV9CacheConnectionSrv;
      private SdtCacheRepository AV10CacheRepository;

      /// <summary>
      /// Standalone entry: builds and loads its own context, and IsMain makes cleanup close that
      /// context's connections.
      /// </summary>
      public gamrepconnnewluw( )
      {
         DisconnectAtCleanup = true;
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Works on a clone of the caller's context; with IsMain false, cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public gamrepconnnewluw( IGxContext context )
      {
         this.DisconnectAtCleanup = true;
         context = context.UtlClone( );
         this.context = context;
         IsMain = false ;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtCacheConnectionSrv aP1_CacheConnectionSrv ,
                           ref SdtCacheConnectionCli aP2_CacheConnectionCli ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV9CacheConnectionSrv = aP1_CacheConnectionSrv;
         this.AV8CacheConnectionCli = aP2_CacheConnectionCli;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         executePrivate();
         aP2_CacheConnectionCli=this.AV8CacheConnectionCli;
         aP3_Errors=this.AV11Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       SdtCacheConnectionSrv aP1_CacheConnectionSrv ,
                                                       ref SdtCacheConnectionCli aP2_CacheConnectionCli )
      {
         // The ref argument is still written back, so callers see the updated client connection as
         // well as the returned errors.
         execute(aP0_CacheRepository, aP1_CacheConnectionSrv, ref aP2_CacheConnectionCli, out aP3_Errors);
         return AV11Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtCacheConnectionSrv aP1_CacheConnectionSrv ,
                                 ref SdtCacheConnectionCli aP2_CacheConnectionCli ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         gamrepconnnewluw objgamrepconnnewluw;
         objgamrepconnnewluw = new gamrepconnnewluw();
         objgamrepconnnewluw.AV10CacheRepository = aP0_CacheRepository;
         objgamrepconnnewluw.AV9CacheConnectionSrv = aP1_CacheConnectionSrv;
         objgamrepconnnewluw.AV8CacheConnectionCli = aP2_CacheConnectionCli;
         objgamrepconnnewluw.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         objgamrepconnnewluw.context.SetSubmitInitialConfig(context);
         objgamrepconnnewluw.initialize();
         Submit( executePrivateCatch,objgamrepconnnewluw);
         // The connection is read back from the submitted object, so the caller keeps the one it
         // passed in; the errors are this instance's field, so the caller never sees the background
         // result.
         aP2_CacheConnectionCli=objgamrepconnnewluw.AV8CacheConnectionCli;
         aP3_Errors=this.AV11Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamrepconnnewluw)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs and rethrows, so the failure still propagates out of the background callback.
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // gamrepconn can replace both the client connection (ref) and the error collection (out),
         // so the collection made in initialize is overwritten here.
         new gamrepconn(context ).execute( AV10CacheRepository, AV9CacheConnectionSrv, ref  AV8CacheConnectionCli, out  AV11Errors) ;
         // Cleanup, including ExitApp, runs inside each execution rather than being left to the
         // caller.
         cleanup();
      }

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

      public override void initialize( )
      {
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         // Resets the context's error code so an earlier run's value does not carry over.
         context.Gx_err = 0;
      }

   }

}

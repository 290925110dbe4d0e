/*
 * Resolves the client connection for a cached repository and opens it when all checks pass.
 * executePrivate chains four steps. First gamgetconnectioncli finds the client connection by the
 * repository GUID, and then gamgetcacherepository reloads the repository named on that connection.
 * Next gamvalidconnecionnameinrepository checks the connection name, and S111 finally opens a new
 * unit of work for LAN connections. Each step's error output replaces the shared AV35Errors
 * collection, and the procedure stops at the first step that reports errors.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
   public class gamgetrepositoryconnection : GXProcedure
   {
      public gamgetrepositoryconnection( )
      {
         // Standalone construction: the procedure owns its context (IsMain true), so cleanup
         // closes its connections.
         DisconnectAtCleanup = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Uses the context returned by UtlClone rather than the caller's instance. IsMain is false,
      /// so cleanup leaves connections open.
      /// </summary>
      public gamgetrepositoryconnection( IGxContext context )
      {
         DisconnectAtCleanup = true;
         this.context = context.UtlClone( ) ;
         IsMain = false;
      }

      public void execute( ref SdtCacheRepository aP0_CacheRepository ,
                           out SdtCacheConnectionCli aP1_CacheConnectionCli ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV18CacheConnectionCli = new SdtCacheConnectionCli(context) ;
         this.AV35Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         initialize();
         executePrivate();
         aP0_CacheRepository=this.AV12CacheRepository;
         aP1_CacheConnectionCli=this.AV18CacheConnectionCli;
         aP2_Errors=this.AV35Errors;
      }

      /// <summary>
      /// Returns the errors collection directly. The repository and the client connection come back
      /// through the parameters.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( ref SdtCacheRepository aP0_CacheRepository ,
                                                       out SdtCacheConnectionCli aP1_CacheConnectionCli )
      {
         execute(ref aP0_CacheRepository, out aP1_CacheConnectionCli, out aP2_Errors);
         return AV35Errors ;
      }

      public void executeSubmit( ref SdtCacheRepository aP0_CacheRepository ,
                                 out SdtCacheConnectionCli aP1_CacheConnectionCli ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         gamgetrepositoryconnection objgamgetrepositoryconnection;
         objgamgetrepositoryconnection = new gamgetrepositoryconnection();
         objgamgetrepositoryconnection.AV12CacheRepository = aP0_CacheRepository;
         objgamgetrepositoryconnection.AV18CacheConnectionCli = new SdtCacheConnectionCli(context) ;
         objgamgetrepositoryconnection.AV35Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         objgamgetrepositoryconnection.context.SetSubmitInitialConfig(context);
         objgamgetrepositoryconnection.initialize();
         Submit( executePrivateCatch,objgamgetrepositoryconnection);
         aP0_CacheRepository=objgamgetrepositoryconnection.AV12CacheRepository;
         aP1_CacheConnectionCli=this.AV18CacheConnectionCli;
         aP2_Errors=this.AV35Errors;
      }

      /// <summary>
      /// Logs the exception to the event log and rethrows it, so the failure is recorded and still
      /// reaches the caller.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamgetrepositoryconnection)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         new gamgetconnectioncli(context ).execute(  AV12CacheRepository.gxTpr_Guid, out  AV18CacheConnectionCli, out  AV35Errors) ;
         // Only this first failure is written to the general log, tagged with the program name and
         // the errors as JSON.
         if ( AV35Errors.Count > 0 )
         {
            new gamgenerategenerallog(context ).execute(  AV42Pgmname,  "Return because trying to get data from the ConnectionCli - Errors:"+AV35Errors.ToJSonString(false)) ;
            cleanup();
            if (true) return;
         }
         // Looks up the repository named on the client connection. The result overwrites
         // AV12CacheRepository, which execute returns through the ref parameter.
         new gamgetcacherepository(context ).execute(  AV18CacheConnectionCli.gxTpr_Repository, out  AV12CacheRepository, out  AV35Errors) ;
         // A failed repository lookup returns without writing to the general log.
         if ( AV35Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         AV37ConnectRepository = true;
         // An Id of zero means no repository was found for that name, which produces error code 2
         // in the else branch.
         if ( AV12CacheRepository.gxTpr_Id != 0 )
         {
            // The validation output replaces the errors collection, and an empty result lets the
            // connection proceed.
            new gamvalidconnecionnameinrepository(context ).execute(  AV12CacheRepository,  AV18CacheConnectionCli, out  AV35Errors) ;
            // With tracing enabled, the client connection and the validation errors are written as
            // status messages.
            if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMGetRepositoryConnection - &CacheConnectionCli:"+AV18CacheConnectionCli.ToJSonString(false, true));
               context.StatusMessage( "GAMTrace-GAMGetRepositoryConnection - &Errors:"+AV35Errors.ToJSonString(false));
            }
         }
         else
         {
            // For example, a repository named Main gives the argument "Main (connection.gam)",
            // which fills %1 in the description of error code 2.
            Gx_msg = StringUtil.Trim( AV18CacheConnectionCli.gxTpr_Repository)+" (connection.gam)";
            AV9Error = new SdtErrorSDT(context);
            AV9Error.gxTpr_Code = 2;
            AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV9Error.gxTpr_Code);
            AV9Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context, AV9Error.gxTpr_Code), Gx_msg, "", "", "", "", "", "", "", "");
            AV35Errors.Add(AV9Error, 0);
         }
         // The connection is opened only when no step has reported errors.
         if ( ( AV35Errors.Count == 0 ) && AV37ConnectRepository )
         {
            /* Execute user subroutine: 'ESTABLISHCONNECTION' */
            S111 ();
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'ESTABLISHCONNECTION' Routine */
         returnInSub = false;
         // Only LAN connections are opened here. Any other type leaves the client connection and
         // the errors unchanged.
         if ( StringUtil.StrCmp(AV18CacheConnectionCli.gxTpr_Type, "LAN") == 0 )
         {
            // Receives the server-connection object built in initialize. The client connection is
            // passed by ref, so changes made by gamrepconnnewluw reach the caller, and its errors
            // replace the collection.
            new gamrepconnnewluw(context ).execute(  AV12CacheRepository,  AV28CacheConnectionSrv, ref  AV18CacheConnectionCli, out  AV35Errors) ;
         }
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
         AV18CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV35Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV42Pgmname = "";
         Gx_msg = "";
         AV9Error = new SdtErrorSDT(context);
         AV28CacheConnectionSrv = new SdtCacheConnectionSrv(context);
         // Program name used as the tag when the client-connection lookup failure is logged.
         AV42Pgmname = "GAMGetRepositoryConnection";
         AV42Pgmname = "GAMGetRepositoryConnection";
         context.Gx_err = 0;
      }

      private SdtCacheRepository aP0_CacheRepository ;
      private SdtCacheConnectionCli aP1_CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private SdtCacheConnectionCli AV18CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV35Errors ;
      private SdtCacheRepository AV12CacheRepository ;
      private string AV42Pgmname ;
      private string Gx_msg ;
      private bool returnInSub ;
      private bool AV37ConnectRepository ;
      private SdtErrorSDT AV9Error ;
      private SdtCacheConnectionSrv AV28CacheConnectionSrv ;
   }

}

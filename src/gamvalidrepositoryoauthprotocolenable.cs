/*
 * Checks whether the repository allows OAuth access for a given session type and returns an error
 * list that is empty when the check passes. Only session type 3 is checked; execute, executeUdp
 * and executeSubmit all load the inputs into fields, reset state with initialize and run
 * executePrivate, which adds at most one error.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Search;
   using GeneXus.Security;
   using GeneXus.Http;
   using GeneXus.Http.Client;
   using System.Xml.Serialization;
   public class gamvalidrepositoryoauthprotocolenable : GXProcedure
   {
      /// <summary>
      /// Creates and owns its own context, so cleanup closes its connections.
      /// </summary>
      public gamvalidrepositoryoauthprotocolenable( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Uses the caller's context and leaves its connections open.
      /// </summary>
      public gamvalidrepositoryoauthprotocolenable( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           short aP1_SessionType ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV14SessionType = aP1_SessionType;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         executePrivate();
         aP2_Errors=this.AV10Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       short aP1_SessionType )
      {
         // Returns the same error collection that execute puts in its out parameter.
         execute(aP0_CacheRepository, aP1_SessionType, out aP2_Errors);
         return AV10Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 short aP1_SessionType ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         gamvalidrepositoryoauthprotocolenable objgamvalidrepositoryoauthprotocolenable;
         objgamvalidrepositoryoauthprotocolenable = new gamvalidrepositoryoauthprotocolenable();
         objgamvalidrepositoryoauthprotocolenable.AV8CacheRepository = aP0_CacheRepository;
         objgamvalidrepositoryoauthprotocolenable.AV14SessionType = aP1_SessionType;
         objgamvalidrepositoryoauthprotocolenable.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         objgamvalidrepositoryoauthprotocolenable.context.SetSubmitInitialConfig(context);
         objgamvalidrepositoryoauthprotocolenable.initialize();
         Submit( executePrivateCatch,objgamvalidrepositoryoauthprotocolenable);
         // The error list handed back is this instance's own, not the one filled by the submitted
         // run.
         aP2_Errors=this.AV10Errors;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamvalidrepositoryoauthprotocolenable)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs and rethrows so the failure is not hidden from the submitted work's runner.
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // For example, session type 3 with Allowoauthaccess false yields one error with code 100;
         // with it true, or with any other session type, the list comes back empty.
         if ( ( AV14SessionType == 3 ) && ! AV8CacheRepository.gxTpr_Allowoauthaccess )
         {
            AV9Error = new SdtErrorSDT(context);
            AV9Error.gxTpr_Code = 100;
            AV9Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV9Error.gxTpr_Code));
            AV10Errors.Add(AV9Error, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by an instance that created its own context.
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
      /// Replaces the error list, so it must run after the inputs are set and before
      /// executePrivate, as each entry point does.
      /// </summary>
      public override void initialize( )
      {
         AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9Error = new SdtErrorSDT(context);
         context.Gx_err = 0;
      }

      short AV14SessionType ;
      GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      GXBaseCollection<SdtErrorSDT> AV10Errors ;
      SdtCacheRepository AV8CacheRepository ;
      SdtErrorSDT AV9Error ;
   }

}

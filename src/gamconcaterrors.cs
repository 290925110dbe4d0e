/*
 * Adds every error in a second collection to a first one and hands the first back through its ref
 * parameter. execute does the work on this instance. executeSubmit gives a fresh instance the same
 * two lists and queues it through Submit, so the adding happens on that instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public class gamconcaterrors : GXProcedure
   {
      public gamconcaterrors( )
      {
         // Standalone use: the procedure owns a new context and loads its data stores, and IsMain
         // makes cleanup close that context's connections.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamconcaterrors( IGxContext context )
      {
         // Shares the caller's context; IsMain false leaves its connections open for the caller.
         this.context = context;
         IsMain = false;
      }

      public void execute( ref GXBaseCollection<SdtErrorSDT> aP0_Errors ,
                           GXBaseCollection<SdtErrorSDT> aP1_Errors2 )
      {
         this.AV9Errors = aP0_Errors;
         this.AV8Errors2 = aP1_Errors2;
         initialize();
         executePrivate();
         aP0_Errors=this.AV9Errors;
      }

      public void executeSubmit( ref GXBaseCollection<SdtErrorSDT> aP0_Errors ,
                                 GXBaseCollection<SdtErrorSDT> aP1_Errors2 )
      {
         gamconcaterrors objgamconcaterrors;
         objgamconcaterrors = new gamconcaterrors();
         objgamconcaterrors.AV9Errors = aP0_Errors;
         objgamconcaterrors.AV8Errors2 = aP1_Errors2;
         // The new instance's own context takes the caller's settings before it is queued.
         objgamconcaterrors.context.SetSubmitInitialConfig(context);
         objgamconcaterrors.initialize();
         Submit( executePrivateCatch,objgamconcaterrors);
         // Returns the submitted copy's field, the caller's own list, because the copy finishes
         // later on its own.
         aP0_Errors=objgamconcaterrors.AV9Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamconcaterrors)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            // Logs, then rethrows, so the failure is not swallowed.
            throw;
         }
      }

      void executePrivate( )
      {
         AV13GXV1 = 1;
         // Item is read from 1 through Count inclusive; an empty second list runs no iterations
         // and leaves the first list unchanged.
         while ( AV13GXV1 <= AV8Errors2.Count )
         {
            AV10Error = ((SdtErrorSDT)AV8Errors2.Item(AV13GXV1));
            AV9Errors.Add(AV10Error, 0);
            AV13GXV1 = (int)(AV13GXV1+1);
         }
         // cleanup ends every completed pass and closes connections only for a standalone
         // instance.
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
         // Only a placeholder; the loop reassigns AV10Error from the second list on each pass.
         AV10Error = new SdtErrorSDT(context);
         /*GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV13GXV1 ;
      private GXBaseCollection<SdtErrorSDT> aP0_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV9Errors ;
      private GXBaseCollection<SdtErrorSDT> AV8Errors2 ;
      private SdtErrorSDT AV10Error ;
   }

}

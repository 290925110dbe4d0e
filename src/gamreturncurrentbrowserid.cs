/*
 * Reports the browser type of the current request, which is the number from context.GetBrowserType
 * cast to short. execute hands it back through its out parameter and executeUdp through its return
 * value. executeSubmit runs the same lookup on a separate instance through Submit.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Service;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API
{
   public class gamreturncurrentbrowserid : GXProcedure
   {
      public gamreturncurrentbrowserid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamreturncurrentbrowserid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Zeroes the result before initialize, runs the lookup and copies the value out.
      /// </summary>
      public void execute( out short aP0_GAMBrowserId )
      {
         this.AV8GAMBrowserId = 0 ;
         initialize();
         executePrivate();
         aP0_GAMBrowserId=this.AV8GAMBrowserId;
      }

      /// <summary>
      /// Calls execute with the aP0_GAMBrowserId field as the out target and returns the same
      /// value.
      /// </summary>
      public short executeUdp( )
      {
         execute(out aP0_GAMBrowserId);
         return AV8GAMBrowserId ;
      }

      public void executeSubmit( out short aP0_GAMBrowserId )
      {
         gamreturncurrentbrowserid objgamreturncurrentbrowserid;
         objgamreturncurrentbrowserid = new gamreturncurrentbrowserid();
         objgamreturncurrentbrowserid.AV8GAMBrowserId = 0 ;
         objgamreturncurrentbrowserid.context.SetSubmitInitialConfig(context);
         objgamreturncurrentbrowserid.initialize();
         Submit( executePrivateCatch,objgamreturncurrentbrowserid);
         aP0_GAMBrowserId=this.AV8GAMBrowserId;
      }

      /// <summary>
      /// Any exception from the submitted lookup is logged to the event log and rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamreturncurrentbrowserid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The cast narrows the context's browser type to short, the type every caller receives.
         AV8GAMBrowserId = (short)(context.GetBrowserType( ));
         cleanup();
      }

      /// <summary>
      /// Closes connections only when the instance created its own context.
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

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private short AV8GAMBrowserId ;
      private short aP0_GAMBrowserId ;
   }

}

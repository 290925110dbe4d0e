/*
 * Loads an SdtDP_Parms object for a given action through dp_parms_loaderexample and writes it to
 * the context's status output as XML, after an XML declaration line. A caller can run it inline
 * with execute, which stores the action, resets state in initialize and then runs the body. A
 * caller can also queue a fresh, initialized instance with executeSubmit. The body ends by calling
 * cleanup, which closes connections only for an instance that owns its context.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Search;
namespace GeneXus.Security.API {
   public class dp_printcmdlinexmlexample : GXProcedure
   {
      public dp_printcmdlinexmlexample( )
      {
         // The parameterless constructor owns a new context, so IsMain is set and cleanup closes
         // that context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      public dp_printcmdlinexmlexample( IGxContext context )
      {
         // With a borrowed context, IsMain stays false, so cleanup leaves the caller's connections
         // open.
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Action )
      {
         this.AV9Action = aP0_Action;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_Action )
      {
         dp_printcmdlinexmlexample objdp_printcmdlinexmlexample;
         objdp_printcmdlinexmlexample = new dp_printcmdlinexmlexample();
         objdp_printcmdlinexmlexample.AV9Action = aP0_Action;
         objdp_printcmdlinexmlexample.context.SetSubmitInitialConfig(context);
         objdp_printcmdlinexmlexample.initialize();
         Submit( executePrivateCatch,objdp_printcmdlinexmlexample);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dp_printcmdlinexmlexample)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         GXt_SdtDP_Parms1 = AV8DP_Parms;
         // The loader fills a temporary through its out parameter, and that temporary is then
         // copied back into AV8DP_Parms.
         new dp_parms_loaderexample(context ).execute( AV9Action, out  GXt_SdtDP_Parms1) ;
         AV8DP_Parms = GXt_SdtDP_Parms1;
         context.StatusMessage( context.GetMessage( "<?xml version=\"1.0\" encoding=\"utf-8\"?>", ""));
         context.StatusMessage( AV8DP_Parms.ToXml(false, true, "", ""));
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
         AV8DP_Parms = new SdtDP_Parms(context);
         GXt_SdtDP_Parms1 = new SdtDP_Parms(context);
         context.Gx_err = 0;
      }

      private string AV9Action ;
      private SdtDP_Parms AV8DP_Parms ;
      private SdtDP_Parms GXt_SdtDP_Parms1 ;
   }

}

/*
 * Maps a numeric service type to an agent header name and value pair. Types 1 and 2 give the same
 * header name with different values, while type 0 or any unmatched type leaves both outputs as
 * empty strings. Callers choose execute for both outputs, executeUdp to get the value as the
 * return with the name as an out parameter, or executeSubmit to run a fresh instance through
 * Submit. Every path sets the input, calls initialize, then executePrivate, which ends by calling
 * cleanup.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
   public class gamgetagentserviceheader : GXProcedure
   {
      /// <summary>
      /// Builds its own context and marks itself as main, so cleanup closes that context's
      /// connections.
      /// </summary>
      public gamgetagentserviceheader( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context; because IsMain is false, cleanup leaves the connections open
      /// for the caller.
      /// </summary>
      public gamgetagentserviceheader( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_ServiceType ,
                           out string aP1_HeaderName ,
                           out string aP2_HeaderValue )
      {
         this.AV9ServiceType = aP0_ServiceType;
         this.AV10HeaderName = "" ;
         this.AV8HeaderValue = "" ;
         // initialize resets both outputs and Gx_err, so the outputs are copied out only after
         // executePrivate has set them.
         initialize();
         executePrivate();
         aP1_HeaderName=this.AV10HeaderName;
         aP2_HeaderValue=this.AV8HeaderValue;
      }

      public string executeUdp( short aP0_ServiceType ,
                                out string aP1_HeaderName )
      {
         // The aP2_HeaderValue field only serves as the out target here, since the value is handed
         // back as the return.
         execute(aP0_ServiceType, out aP1_HeaderName, out aP2_HeaderValue);
         return AV8HeaderValue ;
      }

      public void executeSubmit( short aP0_ServiceType ,
                                 out string aP1_HeaderName ,
                                 out string aP2_HeaderValue )
      {
         gamgetagentserviceheader objgamgetagentserviceheader;
         objgamgetagentserviceheader = new gamgetagentserviceheader();
         objgamgetagentserviceheader.AV9ServiceType = aP0_ServiceType;
         objgamgetagentserviceheader.AV10HeaderName = "" ;
         objgamgetagentserviceheader.AV8HeaderValue = "" ;
         objgamgetagentserviceheader.context.SetSubmitInitialConfig(context);
         objgamgetagentserviceheader.initialize();
         // Submit hands the new instance to executePrivateCatch as its state object.
         Submit( executePrivateCatch,objgamgetagentserviceheader);
         aP1_HeaderName=this.AV10HeaderName;
         aP2_HeaderValue=this.AV8HeaderValue;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgetagentserviceheader)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception, then rethrows it with its stack intact so the failure still
            // reaches the caller.
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV11isOK = false;
         // For example, type 2 gives name "GeneXus-Agent" and value "STSOAuth Application", while
         // type 5 matches no branch and both outputs stay "".
         if ( AV9ServiceType == 0 )
         {
            AV11isOK = true;
            AV10HeaderName = "";
            AV8HeaderValue = "";
         }
         else if ( AV9ServiceType == 1 )
         {
            AV11isOK = true;
            AV10HeaderName = "GeneXus-Agent";
            AV8HeaderValue = "SmartDevice Application";
         }
         else if ( AV9ServiceType == 2 )
         {
            AV11isOK = true;
            AV10HeaderName = "GeneXus-Agent";
            AV8HeaderValue = "STSOAuth Application";
         }
         // Runs after whichever branch matched, and closes connections only when this instance
         // owns its context.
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
         AV10HeaderName = "";
         AV8HeaderValue = "";
         context.Gx_err = 0;
      }

      private short AV9ServiceType ;
      private string AV10HeaderName ;
      private string AV8HeaderValue ;
      private bool AV11isOK ;
      private string aP1_HeaderName ;
      private string aP2_HeaderValue ;
   }

}

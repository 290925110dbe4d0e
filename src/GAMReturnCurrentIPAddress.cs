/*
 * Returns the remote address reported by the current context, with surrounding blanks trimmed.
 * execute resets the field, runs the body and copies the field to its out parameter, and
 * executeUdp returns the same value directly. executeSubmit queues a new initialized instance
 * whose body runs through executePrivateCatch, where a failure is written to the event log and
 * rethrown.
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
   public class gamreturncurrentipaddress : GXProcedure
   {
      public gamreturncurrentipaddress( )
      {
         // Owns a new context and loads its data stores, so IsMain is true and cleanup closes the
         // connections this instance opened.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      public gamreturncurrentipaddress( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_GAMIPAddress )
      {
         this.AV8GAMIPAddress = "" ;
         initialize();
         executePrivate();
         // The out value is read only after the body has fetched and trimmed the address.
         aP0_GAMIPAddress=this.AV8GAMIPAddress;
      }

      public string executeUdp( )
      {
         execute(out aP0_GAMIPAddress);
         return AV8GAMIPAddress ;
      }

      public void executeSubmit( out string aP0_GAMIPAddress )
      {
         gamreturncurrentipaddress objgamreturncurrentipaddress;
         objgamreturncurrentipaddress = new gamreturncurrentipaddress();
         objgamreturncurrentipaddress.AV8GAMIPAddress = "" ;
         objgamreturncurrentipaddress.context.SetSubmitInitialConfig(context);
         objgamreturncurrentipaddress.initialize();
         Submit( executePrivateCatch,objgamreturncurrentipaddress);
         aP0_GAMIPAddress=this.AV8GAMIPAddress;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamreturncurrentipaddress)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV8GAMIPAddress = context.GetRemoteAddress( ) ;
         AV8GAMIPAddress = StringUtil.Trim( AV8GAMIPAddress) ;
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
         AV8GAMIPAddress = "";
         context.Gx_err = 0;
      }

      private string AV8GAMIPAddress ;
      private string aP0_GAMIPAddress ;
   }

}

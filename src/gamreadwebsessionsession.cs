/*
 * Restores session data that the web session keeps as JSON text under the key "GAMSession".
 * execute runs initialize, which takes the web session from the context and allocates an empty
 * session object. It then runs executePrivate, which reads and parses the stored text into that
 * object before it is returned. When nothing usable is stored, the caller gets an empty session
 * object.
 */
using System;
using System.Buffers;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Webscript;
using GeneXus.Webscript.Connector;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Storage;
using GeneXus.Data.NTier;
#nullable disable
namespace GeneXus.Security.API
{
   public class gamreadwebsessionsession : GXProcedure
   {
      public gamreadwebsessionsession( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamreadwebsessionsession( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtSessionSDT aP0_Session )
      {
         AV9Session = new SdtSessionSDT(context) ;
         // initialize replaces the object created on the line above with a new one, so the object
         // returned is the one made in initialize.
         initialize();
         executePrivate();
         aP0_Session=this.AV9Session;
      }

      public SdtSessionSDT executeUdp( )
      {
         execute(out aP0_Session);
         return AV9Session ;
      }

      public void executeSubmit( out SdtSessionSDT aP0_Session )
      {
         gamreadwebsessionsession objgamreadwebsessionsession;
         objgamreadwebsessionsession = new gamreadwebsessionsession();
         objgamreadwebsessionsession.AV9Session = new SdtSessionSDT(context) ;
         objgamreadwebsessionsession.context.SetSubmitInitialConfig(context);
         objgamreadwebsessionsession.initialize();
         Submit( executePrivateCatch,objgamreadwebsessionsession);
         aP0_Session=this.AV9Session;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamreadwebsessionsession)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV8String = AV10WebSession.Get("GAMSession");
         // Empty or all-blank text counts as no stored session, and the object is returned
         // unfilled. Trimming trailing blanks first keeps a blank-padded value from being handed
         // to the JSON parser.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8String)) )
         {
            AV9Session.FromJSonString(AV8String, null);
         }
         cleanup( ) ;
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this procedure created its own context, so a shared
         // context stays open for its owner.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9Session = new SdtSessionSDT(context);
         AV8String = "";
         AV10WebSession = context.GetSession();
         context.Gx_err = 0;
      }

      private string AV8String ;
      private IGxSession AV10WebSession ;
      private SdtSessionSDT aP0_Session ;
      private SdtSessionSDT AV9Session ;
   }

}

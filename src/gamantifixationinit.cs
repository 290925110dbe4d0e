/*
 * Replaces the GAM session identifier for the current web session: any existing web session and
 * cookie are deleted first, then a new GUID is generated and written both to the "GAMSessionGUID"
 * cookie and to the web session under the same key. The cookie path comes from
 * getscriptpathtocookie, and the cookie's secure setting follows whether the current HTTP request
 * is secure. Each entry point copies its arguments into fields and calls initialize before
 * executePrivate, because executePrivate relies on the request and session objects that initialize
 * creates. When the repository's tracing setting is above zero, the cookie result and the GUID are
 * reported as a status message.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Ssl;
namespace GeneXus.Security.API {
   public class gamantifixationinit : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores, and sets IsMain so that cleanup
      /// closes the connections afterwards.
      /// </summary>
      public gamantifixationinit( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context) ;
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public gamantifixationinit( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           ref bool aP1_isLoginFromGAMRemote )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV20isLoginFromGAMRemote = aP1_isLoginFromGAMRemote;
         initialize();
         executePrivate();
         aP1_isLoginFromGAMRemote=this.AV20isLoginFromGAMRemote;
      }

      public bool executeUdp( SdtCacheRepository aP0_CacheRepository )
      {
         // Returns the flag as execute leaves it.
         execute(aP0_CacheRepository, ref aP1_isLoginFromGAMRemote);
         return AV20isLoginFromGAMRemote ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 ref bool aP1_isLoginFromGAMRemote )
      {
         gamantifixationinit objgamantifixationinit;
         // A separate instance with its own context is filled and initialized here, then handed to
         // Submit.
         objgamantifixationinit = new gamantifixationinit();
         objgamantifixationinit.AV8CacheRepository = aP0_CacheRepository;
         objgamantifixationinit.AV20isLoginFromGAMRemote = aP1_isLoginFromGAMRemote;
         objgamantifixationinit.context.SetSubmitInitialConfig(context);
         objgamantifixationinit.initialize();
         Submit( executePrivateCatch,objgamantifixationinit);
         // The flag is read back from the submitted instance, so the caller does not lose the value
         // it passed in.
         aP1_isLoginFromGAMRemote=objgamantifixationinit.AV20isLoginFromGAMRemote;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamantifixationinit)stateInfo).executePrivate();
         }
         catch (Exception e)
         {
            // The exception is logged and then rethrown, so the failure still reaches the caller.
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The old session and cookie are removed before the new GUID is issued, so the new value
         // takes their place.
         new gamdeletewebsessionandcookie(context ).execute( AV8CacheRepository, AV20isLoginFromGAMRemote) ;
         GXt_char1 = AV10GUIDString;
         new gamgenerateguid(context ).execute( out  GXt_char1) ;
         AV10GUIDString = GXt_char1;
         new getscriptpathtocookie(context ).execute( AV8CacheRepository, ref  AV19ScriptPath) ;
         // AV12res holds the result of SetCookie and is used only in the trace message below.
         AV12res = context.SetCookie( "GAMSessionGUID", AV10GUIDString, AV19ScriptPath, DateTime.MinValue, "", (int)(AV17HTTPRequest.Secure))
         ;
         AV11WebSession.Set("GAMSessionGUID", AV10GUIDString);
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            // The result is written as a four-character number with no decimals, for example 1
            // becomes "   1".
            context.StatusMessage( "GAMTrace-GAMAntiFixationInit - "+StringUtil.Str( (decimal)(AV12res), 4, 0)+context.GetMessage( "   Value:", "")+StringUtil.Trim( AV10GUIDString));
         }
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

      /// <summary>
      /// Must run before executePrivate, which uses AV17HTTPRequest and AV11WebSession and would
      /// find them null otherwise.
      /// </summary>
      public override void initialize( )
      {
         AV10GUIDString = "";
         GXt_char1 = "";
         AV19ScriptPath = "";
         this.AV17HTTPRequest = new GxHttpRequest( context);
         this.AV11WebSession = context.GetSession();
         context.Gx_err = 0;
      }

      protected short AV12res ;
      protected string AV10GUIDString ;
      /// <summary>
      /// Temporary that receives the out argument from gamgenerateguid.
      /// </summary>
      protected string GXt_char1 ;
      protected bool AV20isLoginFromGAMRemote ;
      protected string AV19ScriptPath ;
      protected bool aP1_isLoginFromGAMRemote ;
      protected GxHttpRequest AV17HTTPRequest ;
      protected IGxSession AV11WebSession ;
      protected SdtCacheRepository AV8CacheRepository ;
   }

}

/*
 * Clears the last database access date in the GAM web session when that session belongs to the
 * given user GUID, then writes the session back as JSON under "GAMSession". The session is read
 * through gamreadwebsessionsession into a temporary and copied into AV10Session. initialize must
 * run first because it fetches the web session object from the context. When the GUIDs differ,
 * nothing is written.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class gamvalidcurrentusersessiontoaccessdb : GXProcedure {
      public gamvalidcurrentusersessiontoaccessdb( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamvalidcurrentusersessiontoaccessdb( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// There are no outputs; the only effect is on the web session.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_UserGUID )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV9UserGUID = aP1_UserGUID;
         initialize();
         executePrivate();
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_UserGUID )
      {
         gamvalidcurrentusersessiontoaccessdb objgamvalidcurrentusersessiontoaccessdb;
         objgamvalidcurrentusersessiontoaccessdb = new gamvalidcurrentusersessiontoaccessdb();
         objgamvalidcurrentusersessiontoaccessdb.AV8CacheRepository = aP0_CacheRepository;
         objgamvalidcurrentusersessiontoaccessdb.AV9UserGUID = aP1_UserGUID;
         objgamvalidcurrentusersessiontoaccessdb.context.SetSubmitInitialConfig(context);
         objgamvalidcurrentusersessiontoaccessdb.initialize();
         // The submitted instance gets its own context, so initialize fetches the web session from
         // that context rather than from this one.
         Submit( executePrivateCatch,objgamvalidcurrentusersessiontoaccessdb);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamvalidcurrentusersessiontoaccessdb)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // A trace message is written only when Enabletracing is positive; zero or a negative
         // value skips it.
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==GAMValidCurrentUserSessionToAccessDB ++++++") ;
         }
         // The call fills the temporary through its out parameter, and the result is then copied
         // into AV10Session.
         GXt_SdtSessionSDT1 = AV10Session;
         new gamreadwebsessionsession(context ).execute( out  GXt_SdtSessionSDT1) ;
         AV10Session = GXt_SdtSessionSDT1;
         // StrCmp returns 0 only when the session's user GUID equals the given one.
         if ( StringUtil.StrCmp(AV10Session.gxTpr_User.gxTpr_Guid, AV9UserGUID) == 0 )
         {
            // DateTime.MinValue serves as the empty date stored in Lastaccessdb.
            AV11DateNull = DateTime.MinValue;
            AV10Session.gxTpr_Lastaccessdb = AV11DateNull;
            // Overwrites the "GAMSession" entry with the session serialized by ToJSonString(false,
            // true).
            AV12WebSession.Set("GAMSession", AV10Session.ToJSonString(false, true));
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

      public override void initialize( )
      {
         AV10Session = new SdtSessionSDT(context);
         GXt_SdtSessionSDT1 = new SdtSessionSDT(context);
         AV11DateNull = DateTime.MinValue;
         // The web session comes from the context, so it must be fetched here before
         // executePrivate stores into it.
         this.AV12WebSession = context.GetSession();
         context.Gx_err = 0;
      }

      private string AV9UserGUID ;
      private DateTime AV11DateNull ;
      private IGxSession AV12WebSession ;
      private SdtCacheRepository AV8CacheRepository ;
      private SdtSessionSDT AV10Session ;
      private SdtSessionSDT GXt_SdtSessionSDT1 ;
   }

}

/*
 * Builds a time-limited key for completing user data. The text is the current time advanced by 900
 * through DateTimeUtil.TAdd, formatted as date and time, followed by a semicolon and a key that
 * gamgenerateuserkey produces for the given cache repository. The caller receives the string
 * through execute's out parameter or as the return value of executeUdp.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   public class gamgeneratekeytocompleteuserdata : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Result string in the form "&lt;date&gt; &lt;time&gt;;&lt;key&gt;".
      /// </summary>
      private string AV10UserDataReqCompleteKey ;
      private string AV11Key ;
      private string GXt_char1 ;
      private DateTime AV9Now ;
      private DateTime AV8ExpDate ;
      private string aP1_UserDataReqCompleteKey ;
      private SdtCacheRepository AV12CacheRepository ;
      /// <summary>
      /// Standalone use with its own context; cleanup closes its connections.
      /// </summary>
      public gamgeneratekeytocompleteuserdata( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use with the caller's context; cleanup leaves its connections open.
      /// </summary>
      public gamgeneratekeytocompleteuserdata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           out string aP1_UserDataReqCompleteKey )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV10UserDataReqCompleteKey = "" ;
         initialize();
         executePrivate();
         aP1_UserDataReqCompleteKey=this.AV10UserDataReqCompleteKey;
      }

      /// <summary>
      /// Returns the key; the aP1 field only receives the out argument of execute.
      /// </summary>
      public string executeUdp( SdtCacheRepository aP0_CacheRepository )
      {
         execute(aP0_CacheRepository, out aP1_UserDataReqCompleteKey);
         return AV10UserDataReqCompleteKey ;
      }

      /// <summary>
      /// Runs on a fresh instance through Submit, after copying the caller's submit configuration
      /// into that instance's context.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 out string aP1_UserDataReqCompleteKey )
      {
         gamgeneratekeytocompleteuserdata objgamgeneratekeytocompleteuserdata;
         objgamgeneratekeytocompleteuserdata = new gamgeneratekeytocompleteuserdata();
         objgamgeneratekeytocompleteuserdata.AV12CacheRepository = aP0_CacheRepository;
         objgamgeneratekeytocompleteuserdata.AV10UserDataReqCompleteKey = "" ;
         objgamgeneratekeytocompleteuserdata.context.SetSubmitInitialConfig(context);
         objgamgeneratekeytocompleteuserdata.initialize();
         Submit( executePrivateCatch,objgamgeneratekeytocompleteuserdata);
         aP1_UserDataReqCompleteKey=this.AV10UserDataReqCompleteKey;
      }

      /// <summary>
      /// Logs any exception to the event log and rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgeneratekeytocompleteuserdata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV9Now = DateTimeUtil.Now( context);
         // The expiry embedded in the key is the current time advanced by 900 through TAdd.
         AV8ExpDate = DateTimeUtil.TAdd( AV9Now, 900);
         GXt_char1 = AV11Key;
         // The repository is passed through unchanged by this class; the generated key arrives via
         // the GXt_char1 temporary.
         new gamgenerateuserkey(context ).execute(  AV12CacheRepository, out  GXt_char1) ;
         AV11Key = GXt_char1;
         // TToC formats with 8 date digits and 5 time digits, using "/" and ":" separators and
         // 12-hour mode when the language's time_fmt is "12". Both parts are trimmed and joined by
         // ";". The date part uses no semicolon, so splitting at the first ";" separates the
         // expiry from the key.
         AV10UserDataReqCompleteKey = StringUtil.Trim( context.localUtil.TToC( AV8ExpDate, 8, 5, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), 1, "/", ":", " ")) + ";" + StringUtil.Trim( AV11Key);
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
      /// Clears the result and the timestamps before each run and resets Gx_err.
      /// </summary>
      public override void initialize( )
      {
         AV10UserDataReqCompleteKey = "";
         AV9Now = (DateTime)(DateTime.MinValue);
         AV8ExpDate = (DateTime)(DateTime.MinValue);
         AV11Key = "";
         GXt_char1 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}

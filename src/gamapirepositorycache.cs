/*
 * Reads, writes or removes a cache repository record in the cache namespace
 * "com.genexus.gam.repositories", keyed by the repository's trimmed Guid. execute copies the mode
 * and repository into fields, resets state through initialize, runs executePrivate, and then hands
 * back the repository and an error list. In GET mode the cached JSON is parsed back into the
 * caller's repository object and checked for a nonzero Id and an unexpired CacheExpirationDate. In
 * SET mode the repository is serialized and stored, and in RLO mode the entry is removed. Failed
 * checks are reported as code 2 entries in the error collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   public class gamapirepositorycache : GeneXus.Procedure.GXProcedure
   {
      private string AV8GAMMode ;
      /// <summary>
      /// Trimmed Guid used as the cache key; gamgetcache takes it by ref, and the value it leaves
      /// behind is the key that SET later passes to gamsetcache.
      /// </summary>
      private string AV25GAMCacheKey ;
      /// <summary>
      /// Temporary that receives the string out parameter of gamgetcache before it is copied into
      /// AV26GAMCacheValue.
      /// </summary>
      private string GXt_char1 ;
      private DateTime AV23Now ;
      private string AV26GAMCacheValue ;
      /// <summary>
      /// Set to an empty string in initialize and not reassigned anywhere in this class.
      /// </summary>
      private string AV28GAMCacheAdditionalName ;
      private SdtCacheRepository aP1_CacheRepository ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      /// <summary>
      /// Cache handle filled by gamgetcache and passed by ref to gamsetcache, which is why SET
      /// performs a lookup before storing.
      /// </summary>
      private GeneXus.Utils.CacheAPI AV24Cache ;
      private GXBaseCollection<SdtErrorSDT> AV15Errors ;
      private SdtCacheRepository AV14CacheRepository ;
      private SdtErrorSDT AV9Error ;
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and IsMain=true makes
      /// cleanup close the connections.
      /// </summary>
      public gamapirepositorycache( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public gamapirepositorycache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The repository is passed by ref, but GET fills the same object in place through
      /// FromJSonString, so the caller's instance changes even before it is handed back.
      /// </summary>
      public void execute( string aP0_GAMMode ,
                           ref SdtCacheRepository aP1_CacheRepository ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8GAMMode = aP0_GAMMode;
         this.AV14CacheRepository = aP1_CacheRepository;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         executePrivate();
         aP1_CacheRepository=this.AV14CacheRepository;
         aP2_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Returns only the error list; the aP2_Errors field exists just to receive the out argument.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_GAMMode ,
                                                       ref SdtCacheRepository aP1_CacheRepository )
      {
         execute(aP0_GAMMode, ref aP1_CacheRepository, out aP2_Errors);
         return AV15Errors ;
      }

      /// <summary>
      /// Runs the work on a fresh instance through Submit, after copying the caller's submit
      /// configuration into that instance's context.
      /// </summary>
      public void executeSubmit( string aP0_GAMMode ,
                                 ref SdtCacheRepository aP1_CacheRepository ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         gamapirepositorycache objgamapirepositorycache;
         objgamapirepositorycache = new gamapirepositorycache();
         objgamapirepositorycache.AV8GAMMode = aP0_GAMMode;
         objgamapirepositorycache.AV14CacheRepository = aP1_CacheRepository;
         objgamapirepositorycache.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         objgamapirepositorycache.context.SetSubmitInitialConfig(context);
         objgamapirepositorycache.initialize();
         Submit( executePrivateCatch,objgamapirepositorycache);
         aP1_CacheRepository=objgamapirepositorycache.AV14CacheRepository;
         aP2_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Logs the exception to the event log and rethrows it, so a submitted run still surfaces the
      /// failure.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamapirepositorycache)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The key is computed before the mode check so that RLO uses it as well, even though only
         // GET and SET test the Guid for blanks.
         AV25GAMCacheKey = StringUtil.Trim( AV14CacheRepository.gxTpr_Guid);
         if ( StringUtil.StrCmp(AV8GAMMode, "GET") == 0 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14CacheRepository.gxTpr_Guid)) )
            {
               GXt_char1 = AV26GAMCacheValue;
               new gamgetcache(context ).execute(  AV14CacheRepository, "com.genexus.gam.repositories",  AV28GAMCacheAdditionalName, ref  AV25GAMCacheKey, out  AV24Cache, out  GXt_char1) ;
               AV26GAMCacheValue = GXt_char1;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26GAMCacheValue)) )
               {
                  // The cached fields overwrite the caller's repository before any check runs, so
                  // the caller sees the cached data even when an error is added below.
                  AV14CacheRepository.FromJSonString(AV26GAMCacheValue, null);
                  // An Id of 0 after parsing counts as an unusable entry and is reported like a
                  // cache miss.
                  if ( AV14CacheRepository.gxTpr_Id == 0 )
                  {
                     AV9Error = new SdtErrorSDT(context);
                     AV9Error.gxTpr_Code = 2;
                     AV9Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV9Error.gxTpr_Code);
                     AV15Errors.Add(AV9Error, 0);
                  }
                  else if ( ! (DateTime.MinValue==AV14CacheRepository.gxTpr_Cacheexpirationdate) )
                  {
                     AV23Now = DateTimeUtil.Now( context);
                     // The entry is expired only when its date is earlier than now. Expiring at
                     // 10:00 and checked at 10:01, it is cleared and reported; checked at exactly
                     // 10:00, it is still valid.
                     if ( ! ( AV14CacheRepository.gxTpr_Cacheexpirationdate >= AV23Now ) )
                     {
                        new gamclearcache(context ).execute(  AV14CacheRepository) ;
                        AV9Error = new SdtErrorSDT(context);
                        AV9Error.gxTpr_Code = 2;
                        AV9Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV9Error.gxTpr_Code);
                        AV15Errors.Add(AV9Error, 0);
                     }
                  }
               }
               else
               {
                  // An empty cached value is a miss.
                  AV9Error = new SdtErrorSDT(context);
                  AV9Error.gxTpr_Code = 2;
                  AV9Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV9Error.gxTpr_Code);
                  AV15Errors.Add(AV9Error, 0);
               }
            }
            else
            {
               // A blank Guid is rejected without touching the cache.
               AV9Error = new SdtErrorSDT(context);
               AV9Error.gxTpr_Code = 2;
               AV9Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV9Error.gxTpr_Code);
               AV15Errors.Add(AV9Error, 0);
            }
         }
         else if ( StringUtil.StrCmp(AV8GAMMode, "SET") == 0 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14CacheRepository.gxTpr_Guid)) )
            {
               GXt_char1 = AV26GAMCacheValue;
               new gamgetcache(context ).execute(  AV14CacheRepository, "com.genexus.gam.repositories",  AV28GAMCacheAdditionalName, ref  AV25GAMCacheKey, out  AV24Cache, out  GXt_char1) ;
               AV26GAMCacheValue = GXt_char1;
               // Serializes the current repository with ToJSonString(false, true) and stores it
               // under the key, using the handle obtained from the lookup above.
               AV26GAMCacheValue = AV14CacheRepository.ToJSonString(false, true);
               new gamsetcache(context ).execute(  AV14CacheRepository, ref  AV24Cache,  AV25GAMCacheKey,  AV26GAMCacheValue) ;
            }
            else
            {
               AV9Error = new SdtErrorSDT(context);
               AV9Error.gxTpr_Code = 2;
               AV9Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV9Error.gxTpr_Code);
               AV15Errors.Add(AV9Error, 0);
            }
         }
         else if ( StringUtil.StrCmp(AV8GAMMode, "RLO") == 0 )
         {
            // Removes the entry without checking the Guid and without adding errors; any mode
            // other than GET, SET or RLO does nothing and returns an empty error list.
            new gamremovecache(context ).execute(  AV14CacheRepository, "com.genexus.gam.repositories",  AV28GAMCacheAdditionalName,  AV25GAMCacheKey) ;
         }
         cleanup();
      }

      /// <summary>
      /// Runs at the end of executePrivate: connections are closed only for a standalone instance,
      /// then ExitApp is called.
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
      /// Resets every working field so that a reused instance starts clean; the errors collection
      /// is recreated here after execute has already assigned one.
      /// </summary>
      public override void initialize( )
      {
         AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV25GAMCacheKey = "";
         AV26GAMCacheValue = "";
         AV28GAMCacheAdditionalName = "";
         AV24Cache = new GeneXus.Utils.CacheAPI();
         AV9Error = new SdtErrorSDT(context);
         AV23Now = (DateTime)(DateTime.MinValue);
         GXt_char1 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}

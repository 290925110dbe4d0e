/*
 * Looks up a replacement id in an in-memory list of map entries, each holding an original
 * application id, an original value and a new value. execute stores the list and the two keys in
 * fields, runs initialize, then executePrivate, and copies AV10NewValue back to the caller. The
 * scan is linear and stops at the first entry whose application id and original value both match.
 * With no match the result stays 0, and no data store is queried.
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
   public class dp_idmapgetnewvalue2levels : GXProcedure
   {
      /// <summary>
      /// The parameterless constructor builds its own context, so IsMain is true and cleanup will
      /// close that context's connections.
      /// </summary>
      public dp_idmapgetnewvalue2levels( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Sharing the caller's context sets IsMain false, which leaves the caller's connections open
      /// after cleanup.
      /// </summary>
      public dp_idmapgetnewvalue2levels( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GXBaseCollection<SdtDP_IdMap2Levels_Map> aP0_DP_IdMap ,
                           long aP1_OriginalAppId ,
                           long aP2_OriginalValue ,
                           out long aP3_NewValue )
      {
         this.AV8DP_IdMap = aP0_DP_IdMap;
         this.AV13OriginalAppId = aP1_OriginalAppId;
         this.AV11OriginalValue = aP2_OriginalValue;
         // Reset before the scan so that a missing match yields 0 rather than a value left over
         // from an earlier call on the same instance.
         this.AV10NewValue = 0 ;
         initialize();
         executePrivate();
         aP3_NewValue=this.AV10NewValue;
      }

      public long executeUdp( GXBaseCollection<SdtDP_IdMap2Levels_Map> aP0_DP_IdMap ,
                              long aP1_OriginalAppId ,
                              long aP2_OriginalValue )
      {
         execute(aP0_DP_IdMap, aP1_OriginalAppId, aP2_OriginalValue, out aP3_NewValue);
         return AV10NewValue ;
      }

      public void executeSubmit( GXBaseCollection<SdtDP_IdMap2Levels_Map> aP0_DP_IdMap ,
                                 long aP1_OriginalAppId ,
                                 long aP2_OriginalValue ,
                                 out long aP3_NewValue )
      {
         dp_idmapgetnewvalue2levels objdp_idmapgetnewvalue2levels;
         objdp_idmapgetnewvalue2levels = new dp_idmapgetnewvalue2levels();
         objdp_idmapgetnewvalue2levels.AV8DP_IdMap = aP0_DP_IdMap;
         objdp_idmapgetnewvalue2levels.AV13OriginalAppId = aP1_OriginalAppId;
         objdp_idmapgetnewvalue2levels.AV11OriginalValue = aP2_OriginalValue;
         objdp_idmapgetnewvalue2levels.AV10NewValue = 0 ;
         objdp_idmapgetnewvalue2levels.context.SetSubmitInitialConfig(context);
         objdp_idmapgetnewvalue2levels.initialize();
         Submit( executePrivateCatch,objdp_idmapgetnewvalue2levels);
         aP3_NewValue=this.AV10NewValue;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dp_idmapgetnewvalue2levels)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Collection items are read by 1-based position, so the index runs from 1 through Count
         // inclusive, and an empty list skips the loop entirely.
         AV16GXV1 = 1;
         while ( AV16GXV1 <= AV8DP_IdMap.Count )
         {
            AV9DP_IdMap_Map = ((SdtDP_IdMap2Levels_Map)AV8DP_IdMap.Item(AV16GXV1));
            // Both keys must match, so an entry with the right value but another application id is
            // passed over. Example: entries (5, 10 → 70) and (6, 10 → 80) searched with app 6 and
            // value 10 give 80.
            if ( AV9DP_IdMap_Map.gxTpr_Originalappid == AV13OriginalAppId && AV9DP_IdMap_Map.gxTpr_Originalvalue == AV11OriginalValue )
            {
               AV10NewValue = AV9DP_IdMap_Map.gxTpr_Newvalue;
               // Leaving at the first hit means duplicate key pairs resolve to the earliest entry
               // in the list.
               if (true) break;
            }
            AV16GXV1 = (int)(AV16GXV1+1);
         }
         cleanup( ) ;
      }

      protected void CloseOpenCursors( )
      {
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

      public override void initialize( )
      {
         AV9DP_IdMap_Map = new SdtDP_IdMap2Levels_Map(context);
         context.Gx_err = 0;
      }

      private int AV16GXV1 ;
      private long AV13OriginalAppId ;
      private long AV11OriginalValue ;
      private long AV10NewValue ;
      private long aP3_NewValue ;
      private GXBaseCollection<SdtDP_IdMap2Levels_Map> AV8DP_IdMap ;
      private SdtDP_IdMap2Levels_Map AV9DP_IdMap_Map ;
   }

}

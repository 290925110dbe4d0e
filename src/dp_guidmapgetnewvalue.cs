/*
 * Looks up the replacement for one original string in a list of map entries and hands it back
 * through an out parameter, or an empty string when no entry matches. execute copies its arguments
 * into fields, runs initialize and then executePrivate, and only then reads the result field, so
 * the result is ready once it returns. executeSubmit gives the same work to a fresh instance
 * through Submit.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Security.API {
	public class dp_guidmapgetnewvalue : GXProcedure
	{
		private GXBaseCollection<SdtDP_GuidMap_Map> AV8DP_GuidMap ;
		private String AV11OriginalValue ;
		private String AV10NewValue ;
		private String aP2_NewValue ;

		public dp_guidmapgetnewvalue( )
		{
			this.context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public dp_guidmapgetnewvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GXBaseCollection<SdtDP_GuidMap_Map> aP0_DP_GuidMap ,
		                     String aP1_OriginalValue ,
		                     out String aP2_NewValue )
		{
			this.AV8DP_GuidMap = aP0_DP_GuidMap;
			this.AV11OriginalValue = aP1_OriginalValue;
			this.AV10NewValue = "" ;
			initialize();
			executePrivate();
			aP2_NewValue=this.AV10NewValue;
		}

		public String executeUdp( GXBaseCollection<SdtDP_GuidMap_Map> aP0_DP_GuidMap ,
		                          String aP1_OriginalValue )
		{
			// The out target is the otherwise idle field aP2_NewValue; the value returned is the
			// one execute left in AV10NewValue.
			execute(aP0_DP_GuidMap, aP1_OriginalValue, out aP2_NewValue);
			return AV10NewValue ;
		}

		public void executeSubmit( GXBaseCollection<SdtDP_GuidMap_Map> aP0_DP_GuidMap ,
		                           String aP1_OriginalValue ,
		                           out String aP2_NewValue )
		{
			dp_guidmapgetnewvalue objdp_guidmapgetnewvalue;
			objdp_guidmapgetnewvalue = new dp_guidmapgetnewvalue();
			objdp_guidmapgetnewvalue.AV8DP_GuidMap = aP0_DP_GuidMap;
			objdp_guidmapgetnewvalue.AV11OriginalValue = aP1_OriginalValue;
			objdp_guidmapgetnewvalue.AV10NewValue = "" ;
			objdp_guidmapgetnewvalue.context.SetSubmitInitialConfig(context);
			objdp_guidmapgetnewvalue.initialize();
			Submit( executePrivateCatch,objdp_guidmapgetnewvalue);
			aP2_NewValue=this.AV10NewValue;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dp_guidmapgetnewvalue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk",  e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV14GXV1 = 1;
			// Collection items are read with indexes from 1 to Count inclusive, so three entries
			// are checked at 1, 2 and 3, and an empty collection skips the loop and leaves the
			// result empty.
			while ( AV14GXV1 <= AV8DP_GuidMap.Count )
			{
				AV9DP_GuidMap_Map = ((SdtDP_GuidMap_Map)AV8DP_GuidMap.Item(AV14GXV1));
				// The break keeps the first equal entry, so if two entries share an original
				// value, the earlier one's new value wins.
				if ( StringUtil.StrCmp(AV9DP_GuidMap_Map.gxTpr_Originalvalue, AV11OriginalValue) == 0 )
				{
					AV10NewValue = AV9DP_GuidMap_Map.gxTpr_Newvalue;
					break;
				}
				AV14GXV1 = (int)(AV14GXV1+1);
			}
			// cleanup runs whether or not a match was found.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance built by the parameterless constructor owns its context and closes
			// its connections; a context passed in by a caller is left open.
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
			AV10NewValue = "" ;
			AV9DP_GuidMap_Map = new SdtDP_GuidMap_Map(context);
			context.Gx_err = 0;
		}

		private int AV14GXV1 ;
		private SdtDP_GuidMap_Map AV9DP_GuidMap_Map ;
	}

}

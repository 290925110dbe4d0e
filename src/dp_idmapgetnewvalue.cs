/*
 * Looks up the replacement for an original numeric identifier in a list of original-to-new pairs
 * and returns it, or 0 when no pair matches. execute stores the list and the original value in
 * fields and resets the result. It then runs initialize and the scan in executePrivate, and copies
 * the result field to the out parameter. executeUdp returns the same result directly, and
 * executeSubmit prepares a fresh instance and hands its scan to Submit.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Storage;
using GeneXus.Configuration;
using GeneXus.Security;
using System;
using System.Buffers;
using System.Buffers.Text;
using GeneXus.Mime;
using System.Data.SqlTypes;


namespace GeneXus.Security.API
{
	public class dp_idmapgetnewvalue : GXProcedure
	{
		public dp_idmapgetnewvalue( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public dp_idmapgetnewvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GXBaseCollection<SdtDP_IdMap_Map> aP0_DP_IdMap ,
							 long aP1_OriginalValue ,
							 out long aP2_NewValue )
		{
			this.AV8DP_IdMap = aP0_DP_IdMap;
			this.AV11OriginalValue = aP1_OriginalValue;
			this.AV10NewValue = 0 ;
			initialize();
			executePrivate();
			aP2_NewValue=this.AV10NewValue;
		}

		public long executeUdp( GXBaseCollection<SdtDP_IdMap_Map> aP0_DP_IdMap ,
								long aP1_OriginalValue )
		{
			execute(aP0_DP_IdMap, aP1_OriginalValue, out aP2_NewValue);
			return AV10NewValue ;
		}

		public void executeSubmit( GXBaseCollection<SdtDP_IdMap_Map> aP0_DP_IdMap ,
								   long aP1_OriginalValue ,
								   out long aP2_NewValue )
		{
			dp_idmapgetnewvalue objdp_idmapgetnewvalue;
			objdp_idmapgetnewvalue = new dp_idmapgetnewvalue();
			objdp_idmapgetnewvalue.AV8DP_IdMap = aP0_DP_IdMap;
			objdp_idmapgetnewvalue.AV11OriginalValue = aP1_OriginalValue;
			objdp_idmapgetnewvalue.AV10NewValue = 0 ;
			objdp_idmapgetnewvalue.context.SetSubmitInitialConfig(context);
			objdp_idmapgetnewvalue.initialize();
			Submit( executePrivateCatch,objdp_idmapgetnewvalue);
			aP2_NewValue=this.AV10NewValue;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dp_idmapgetnewvalue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Items are fetched with a 1-based index, so the counter runs from 1 up to Count
			// inclusive. For pairs (10→100) and (20→200) with original value 20, the first pass
			// skips, and the second sets 200 and stops.
			AV14GXV1 = 1;
			while ( AV14GXV1 <= AV8DP_IdMap.Count )
			{
				AV9DP_IdMap_Map = ((SdtDP_IdMap_Map)AV8DP_IdMap.Item(AV14GXV1));
				if ( AV9DP_IdMap_Map.gxTpr_Originalvalue == AV11OriginalValue )
				{
					AV10NewValue = AV9DP_IdMap_Map.gxTpr_Newvalue;
					// Leaving at the first match means the earliest pair wins when the same
					// original value appears more than once; an empty list never enters the loop
					// and leaves the result at 0.
					break;
				}
				AV14GXV1 = (int)(AV14GXV1+1);
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context (IsMain true from
		/// the parameterless constructor); ExitApp is called either way.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV9DP_IdMap_Map = new SdtDP_IdMap_Map(context);
			context.Gx_err = 0;
		}

		private int AV14GXV1 ;
		private long AV11OriginalValue ;
		private long AV10NewValue ;
		private long aP2_NewValue ;
		private GXBaseCollection<SdtDP_IdMap_Map> AV8DP_IdMap ;
		private SdtDP_IdMap_Map AV9DP_IdMap_Map ;
	}

}

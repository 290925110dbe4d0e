/*
 * Finds the original value paired with a given new value in a collection of id-map entries by
 * scanning them in order and stopping at the first match; when nothing matches or the collection
 * is empty, the result is 0.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Security.API
{
	public class dp_idmapgetoldvalue : GXProcedure
	{

		public dp_idmapgetoldvalue( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		public dp_idmapgetoldvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The output is set to 0 before the scan, so a value left by an earlier call is not
		/// returned when nothing matches.
		/// </summary>
		public void execute( GXBaseCollection<SdtDP_IdMap_Map> aP0_DP_IdMap ,
							 long aP1_NewValue ,
							 out long aP2_OriginalValue )
		{
			this.AV8DP_IdMap = aP0_DP_IdMap;
			this.AV10NewValue = aP1_NewValue;
			this.AV11OriginalValue = 0 ;
			initialize();
			executePrivate();
			aP2_OriginalValue=this.AV11OriginalValue;
		}

		/// <summary>
		/// Same lookup as execute, returning the found value directly; 0 also means no match.
		/// </summary>
		public long executeUdp( GXBaseCollection<SdtDP_IdMap_Map> aP0_DP_IdMap ,
								long aP1_NewValue )
		{
			execute(aP0_DP_IdMap, aP1_NewValue, out aP2_OriginalValue);
			return AV11OriginalValue ;
		}

		public void executeSubmit( GXBaseCollection<SdtDP_IdMap_Map> aP0_DP_IdMap ,
								   long aP1_NewValue ,
								   out long aP2_OriginalValue )
		{
			dp_idmapgetoldvalue objdp_idmapgetoldvalue;
			objdp_idmapgetoldvalue = new dp_idmapgetoldvalue();
			objdp_idmapgetoldvalue.AV8DP_IdMap = aP0_DP_IdMap;
			objdp_idmapgetoldvalue.AV10NewValue = aP1_NewValue;
			objdp_idmapgetoldvalue.AV11OriginalValue = 0 ;
			objdp_idmapgetoldvalue.context.SetSubmitInitialConfig(context);
			objdp_idmapgetoldvalue.initialize();
			Submit( executePrivateCatch,objdp_idmapgetoldvalue);
			aP2_OriginalValue=this.AV11OriginalValue;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dp_idmapgetoldvalue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
			finally
			{
			}
		}

		void executePrivate( )
		{
			// Item takes 1-based positions, so the loop runs from 1 to Count. For example, with
			// entries (new 7, original 3) and (new 9, original 5) and NewValue 9, position 1 does
			// not match, position 2 does, and the result is 5.
			AV14GXV1 = 1;
			while ( AV14GXV1 <= AV8DP_IdMap.Count )
			{
				AV9DP_IdMap_Map = ((SdtDP_IdMap_Map)AV8DP_IdMap.Item(AV14GXV1));
				// When several entries share the same new value, the first one in the collection
				// wins.
				if ( AV9DP_IdMap_Map.gxTpr_Newvalue == AV10NewValue )
				{
					AV11OriginalValue = AV9DP_IdMap_Map.gxTpr_Originalvalue;
					if (true) break;
				}
				AV14GXV1 = (int)(AV14GXV1+1);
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV9DP_IdMap_Map = new SdtDP_IdMap_Map(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int AV14GXV1 ;
		private long AV10NewValue ;
		private long AV11OriginalValue ;
		private long aP2_OriginalValue ;
		private GXBaseCollection<SdtDP_IdMap_Map> AV8DP_IdMap ;
		private SdtDP_IdMap_Map AV9DP_IdMap_Map ;
	}

}

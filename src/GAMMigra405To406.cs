/*
 * Records GAM data version 4.0.6 in the SysPar row whose id is GAMVersion, after running
 * gamupdatesgamapplicationallrepositories. executePrivate first tries an UPDATE of that row. Only
 * when the update matched nothing does it INSERT the row, and then it commits. Both cursors are
 * defined in gammigra405to406__default, and the GAM provider has none. A second run finds the row
 * and only updates it, so the table keeps a single version row.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;

namespace GeneXus.Security.API
{
	public class gammigra405to406 : GXProcedure
	{
		public gammigra405to406( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Works on a clone of the caller's context made by UtlClone, not on the caller's context
		/// itself.
		/// </summary>
		public gammigra405to406( IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			gammigra405to406 objgammigra405to406;
			objgammigra405to406 = new gammigra405to406();
			objgammigra405to406.context.SetSubmitInitialConfig(context);
			objgammigra405to406.initialize();
			Submit( executePrivateCatch,objgammigra405to406);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gammigra405to406)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8IsOk = true;
			context.StatusMessage( context.GetMessage( "Data migration from 4.0.5 to 4.0.6", ""));
			AV9NewVersion = "4.0.6";
			// The repository update runs before the version is written, using this procedure's
			// context.
			new gamupdatesgamapplicationallrepositories(context ).execute( ) ;
			AV12GXLvl9 = 0;
			/* Using cursor P00Q02 */
			pr_default.execute(0, new Object[] {AV9NewVersion});
			// Status 101 means the update matched no row; any other status counts as found and
			// skips the insert.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV12GXLvl9 = 1;
			}
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("SysPar");
			// Insert path, taken for example on a database that has no GAMVersion row yet.
			if ( AV12GXLvl9 == 0 )
			{
				/*
					INSERT RECORD ON TABLE SysPar

				*/
				A36SysParId = "GAMVersion";
				A37SysParVal = AV9NewVersion;
				/* Using cursor P00Q03 */
				pr_default.execute(1, new Object[] {A36SysParId, A37SysParVal});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("SysPar");
				// Status 1 from the insert sets Gx_err and the GXM_noupdate message. The run does
				// not stop and still commits.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// Commits here and again in cleanup.
			context.CommitDataStores("gammigra405to406",pr_default);
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("gammigra405to406",pr_default);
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
			AV9NewVersion = "";
			A37SysParVal = "";
			A36SysParId = "";
			Gx_emsg = "";
			pr_gam = new DataStoreProvider(context, new gammigra405to406__gam(),
				 new Object[][] {
				}
			);
			// One empty buffer array per cursor, since neither the update nor the insert returns
			// rows.
			pr_default = new DataStoreProvider(context, new gammigra405to406__default(),
				 new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* Execute Start event if defined. */
			context.Gx_err = 0;
		}

		private short AV12GXLvl9 ;
		private int GX_INS6 ;
		private string A37SysParVal ;
		private string A36SysParId ;
		private string Gx_emsg ;
		private bool AV8IsOk ;
		private string AV9NewVersion ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_gam ;
	}

	public class gammigra405to406__gam : DataStoreHelperBase, IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[0];
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def    = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
			}
		}

		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}
	}

	/// <summary>
	/// Cursor helper for SysPar in the gam schema; getResults is empty because neither cursor
	/// returns rows.
	/// </summary>
	public class gammigra405to406__default : DataStoreHelperBase, IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00Q02;
				 prmP00Q02 = new Object[] {
				new ParDef("@SysParVal",  GXType.Char, 254, 0)
				} ;
				Object[] prmP00Q03;
				 // Parameter order matches the VALUES list: the id as Char 30, then the value as
				 // Char 254.
				 prmP00Q03 = new Object[] {
				new ParDef("@SysParId",  GXType.Char, 30, 0) ,
				new ParDef("@SysParVal",  GXType.Char, 254, 0)
				} ;
				// Array position is the cursor number that pr_default.execute uses: 0 is the
				// update and 1 is the insert.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00Q02", "UPDATE gam.[SysPar] SET [SysParVal]=@SysParVal  WHERE [SysParId] = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOUPDATE,prmP00Q02)
					, new GeneXus.Data.NTier.ADO.CursorDef("P00Q03", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK,prmP00Q03)
				} ;
			}
		}

		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}
	}

}

/*
 * Records the GAM schema version as 4.0.2 in the SysPar table. It first runs an UPDATE on the
 * GAMVersion row and runs an INSERT only when the update reports no matching row. All SQL runs
 * through pr_default, whose helper class holds the statements; pr_gam is built with no cursors.
 * Changes are committed at the end of executePrivate and again in cleanup, and connections are
 * closed only when the instance created its own context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
	public class gammigra401to402 : GXProcedure
	{
		public gammigra401to402( )
		{
			// Both constructors set DisconnectAtCleanup, so the data store connections are
			// released when the procedure finishes.
			DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gammigra401to402( IGxContext context )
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
			gammigra401to402 objgammigra401to402;
			objgammigra401to402 = new gammigra401to402();
			objgammigra401to402.context.SetSubmitInitialConfig(context);
			objgammigra401to402.initialize();
			Submit( executePrivateCatch,objgammigra401to402);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gammigra401to402)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// AV9IsOk is set to true just before the test, so the migration block runs on every
			// execution.
			AV9IsOk = true ;
			context.StatusMessage( context.GetMessage( "Data migration from 4.0.1 to 4.0.2", "") );
			if ( AV9IsOk )
			{
				// AV38GXLvl7 records whether the UPDATE (cursor 0) matched a row: it stays 0 when
				// the status is 101, and any other status sets it to 1.
				AV38GXLvl7 = 0;
				/* Using cursor P00H12 */
				pr_default.execute(0);
				if ( (pr_default.getStatus(0) != 101) )
				{
					AV38GXLvl7 = 1;
				}
				pr_default.close(0);
				// The SysPar entries in the smart cache are flagged as changed so later reads do
				// not return the old version.
				pr_default.SmartCacheProvider.SetUpdated("SysPar");
				// The row is inserted only when the update matched nothing. On a table without a
				// GAMVersion row, the flag stays 0 and ('GAMVersion', '4.0.2') is inserted through
				// cursor 1.
				if ( AV38GXLvl7 == 0 )
				{
					A36SysParId = "GAMVersion" ;
					A37SysParVal = "4.0.2" ;
					/* Using cursor P00H13 */
					pr_default.execute(1, new Object[] {A36SysParId, A37SysParVal});
					pr_default.close(1);
					pr_default.SmartCacheProvider.SetUpdated("SysPar");
					// Status 1 after the insert is reported by setting Gx_err to 1 and loading the
					// GXM_noupdate message; any other status clears both.
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1 ;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "")  ;
					}
					else
					{
						context.Gx_err = 0 ;
						Gx_emsg = "" ;
					}
				}
			}
			// Commits before cleanup, which commits the same provider once more before closing.
			context.CommitDataStores("gammigra401to402",pr_default);
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("gammigra401to402",pr_default);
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
			A36SysParId = "";
			A37SysParVal = "";
			Gx_emsg = "";
			pr_gam = new DataStoreProvider(context, new gammigra401to402__gam(),
				new Object[][] {
				}
			);
			// There is one empty buffer array for each of cursors 0 and 1, because neither
			// statement returns rows.
			pr_default = new DataStoreProvider(context, new gammigra401to402__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV38GXLvl7 ;
		private int GX_INS6 ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private string Gx_emsg ;
		private bool AV9IsOk ;
		private IDataStoreProvider pr_gam ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
	}

	/// <summary>
	/// Data store helper for the GAM store. It defines no cursors and reads no results.
	/// </summary>
	public class gammigra401to402__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[] {
			};
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {};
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
	/// Holds the two migration statements: index 0 is the unconditional version UPDATE, and index 1
	/// is the INSERT, with parameters sized 30 and 254 characters.
	/// </summary>
	public class gammigra401to402__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // def is static, so the definitions are built once and then shared by every
				 // instance.
				 def = new CursorDef[] {
					 new CursorDef("P00H12", "UPDATE gam.[SysPar] SET [SysParVal]='4.0.2'  WHERE [SysParId] = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {})
					,new CursorDef("P00H13", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK,new Object[]{new ParDef("@SysParId",GXType.Char,30,0) ,new ParDef("@SysParVal",GXType.Char,254,0)})
				};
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

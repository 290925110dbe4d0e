/*
 * Sets the GAMVersion row of the gam.SysPar table to 3.0.6, inserting the row if the update does
 * not take. executePrivate first runs an UPDATE cursor. It falls back to an INSERT cursor only
 * when the update reports status 101, then commits and cleans up. The SQL and parameter
 * definitions live in the __default helper, where cursor index 0 is the update and index 1 is the
 * insert. Callers go through execute or executeSubmit, so initialize has created the providers
 * before executePrivate uses them.
 */
using System;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encode;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.XMLWebService;
using GeneXus.Http;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Programs;
namespace GeneXus.Security.API
{
	public class gammigra305to306 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores, and IsMain
		/// true makes cleanup close the connections it opened.
		/// </summary>
		public gammigra305to306( )
		{
			DisconnectAtCleanup = true;
			context = (IGxContext)(new GxContext( ));
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested constructor: works on a clone of the caller's context, and IsMain false leaves
		/// closing connections to the caller.
		/// </summary>
		public gammigra305to306( IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
		{
			this.AV14RepositoryCreate = aP0_RepositoryCreate;
			// initialize must run before executePrivate because it creates pr_default. It resets
			// the SysPar fields but not AV14RepositoryCreate, so the passed object survives.
			initialize();
			executePrivate();
			aP0_RepositoryCreate=this.AV14RepositoryCreate;
		}

		public SdtRepositoryCreateSDT executeUdp( )
		{
			execute(ref aP0_RepositoryCreate);
			return AV14RepositoryCreate ;
		}

		public void executeSubmit( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
		{
			gammigra305to306 objgammigra305to306;
			objgammigra305to306 = new gammigra305to306();
			objgammigra305to306.AV14RepositoryCreate = aP0_RepositoryCreate;
			// The new instance has its own context, and this copies the caller's submit settings
			// into it before initialize builds providers on it.
			objgammigra305to306.context.SetSubmitInitialConfig(context);
			objgammigra305to306.initialize();
			Submit( executePrivateCatch,objgammigra305to306);
			aP0_RepositoryCreate=objgammigra305to306.AV14RepositoryCreate;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gammigra305to306)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is written to the event log, and the bare throw rethrows it with its
				// original stack trace.
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV9IsOk = true;
			context.StatusMessage( context.GetMessage( "Data migration from 3.0.5 to 3.0.6", ""));
			// The flag stays 0 unless the update reports a status other than 101, and only a 0
			// leads to the insert below.
			AV28GXLvl5 = 0;
			/* Using cursor P00CR2 */
			pr_default.execute(0);
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV28GXLvl5 = 1;
			}
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
			if ( AV28GXLvl5 == 0 )
			{
				// Example: if the update reported status 101, the flag is still 0 and this inserts
				// ('GAMVersion', '3.0.6'); any other update status skips the insert entirely.
				A36SysParId = "GAMVersion";
				A37SysParVal = "3.0.6";
				/* Using cursor P00CR3 */
				pr_default.execute(1, new Object[] {A36SysParId, A37SysParVal});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
				// An insert status of 1 sets Gx_err to 1 with the GXM_noupdate message, and
				// anything else clears both. The error is only recorded, so the commit below still
				// runs.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// Commits the update or insert in both the success and error paths, before cleanup
			// closes connections for a standalone run.
			context.CommitDataStores("gammigra305to306",pr_default);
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
			A36SysParId = "";
			A37SysParVal = "";
			Gx_emsg = "";
			// The GAM helper defines no cursors, so pr_gam gets an empty buffer list, while
			// pr_default gets two empty entries, one per cursor of the default helper.
			pr_gam = new DataStoreProvider(context, new gammigra305to306__gam(),
				 new Object[][]{
				}
			);
			pr_default = new DataStoreProvider(context, new gammigra305to306__default(),
				 new Object[][]{
					new Object[]{
					},
					new Object[]{
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV28GXLvl5 ;
		private int GX_INS6 ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private string Gx_emsg ;
		private bool AV9IsOk ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private SdtRepositoryCreateSDT aP0_RepositoryCreate ;
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_gam ;
		private SdtRepositoryCreateSDT AV14RepositoryCreate ;
	}

	public class gammigra305to306__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		private void cursorDefinitions( )
		{
			// def is static, so the empty definition array is built on the first call and then
			// shared by all instances.
			if ( def == null )
			 {
				 def = new CursorDef[] {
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

		private static CursorDef[] def;
		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

	/// <summary>
	/// getDataStoreName also returns GAM here, so both statements used by executePrivate run
	/// against the GAM data store.
	/// </summary>
	public class gammigra305to306__default : DataStoreHelperBase, IDataStoreHelper
	{
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				  Object[] prmP00CR2;
				  // The update needs no parameters because its key and new value are written into
				  // the SQL text itself.
				  prmP00CR2 = new Object[] {
				  };
				  Object[] prmP00CR3;
				  prmP00CR3 = new Object[] {
				  new ParDef("@SysParId",GXType.NChar,30,0) ,
				  new ParDef("@SysParVal",GXType.NChar,254,0)
				  };
				 // The update's error mask also covers foreign-key errors, while the insert masks
				 // none.
				 def = new CursorDef[] {
					 new CursorDef("P00CR2", "UPDATE gam.[SysPar] SET [SysParVal]='3.0.6'  WHERE [SysParId] = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY,prmP00CR2)
					,new CursorDef("P00CR3", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK,prmP00CR3)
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

		private static CursorDef[] def;
		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}

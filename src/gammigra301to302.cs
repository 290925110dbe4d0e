/*
 * Migrates repository data from version 3.0.1 to 3.0.2. For each repository row, read in RepId
 * order, it derives a key from the repository's version and upgrade fields via
 * gamreturnrepositorykey. It then rewrites each of that repository's connection passwords as the
 * Encrypt64 of the trimmed stored value under that key. After committing those updates, it sets
 * the GAMVersion system parameter to 3.0.2, updating the row if one is found and inserting it
 * otherwise, then commits again. The queries live in gammigra301to302__default: the order of its
 * cursor list gives the index passed to pr_default.execute, and its getResults fills the
 * one-element arrays wired up in initialize.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using System.Data.Common;
namespace GeneXus.Security.API
{
	public class gammigra301to302 : GXProcedure
	{
		private short AV18GXLvl19 ;
		private int A1RepId ;
		private int GX_INS6 ;
		private String scmdbuf ;
		private String A200RepVer ;
		private String A201RepUpg ;
		private String AV10RepKey ;
		private String A307RepConUser ;
		private String A290RepConPwd ;
		private String A261RepConName ;
		private String AV9RepConPwd ;
		private String AV11ConPwd ;
		private String A36SysParId ;
		private String A37SysParVal ;
		private String Gx_emsg ;
		private bool AV8IsOk ;
		private bool A288RepCanRegUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00962_A1RepId ;
		private bool[] P00962_A288RepCanRegUser ;
		private String[] P00962_A200RepVer ;
		private String[] P00962_A201RepUpg ;
		private int[] P00963_A1RepId ;
		private String[] P00963_A307RepConUser ;
		private String[] P00963_A290RepConPwd ;
		private String[] P00963_A261RepConName ;
		private IDataStoreProvider pr_gam ;
		public gammigra301to302( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gammigra301to302( IGxContext context )
		{
			DisconnectAtCleanup = true;
			// The procedure works on a clone of the caller's context, and its data store handles
			// are taken from that clone.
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
			gammigra301to302 objgammigra301to302;
			objgammigra301to302 = new gammigra301to302();
			objgammigra301to302.context.SetSubmitInitialConfig(context);
			objgammigra301to302.initialize();
			Submit( executePrivateCatch,objgammigra301to302);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gammigra301to302)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8IsOk = true ;
			// Announces the migration on the status output before any data is touched.
			context.StatusMessage( context.GetMessage( "Data migration from 3.0.1 to 3.0.2", ""));
			/* Using cursor P00962 */
			pr_default.execute(0);
			// Status 101 marks the end of the rows; each pass reads the current row from the
			// P00962 arrays, and readNext advances to the next one.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1RepId = P00962_A1RepId[0] ;
				A288RepCanRegUser = P00962_A288RepCanRegUser[0] ;
				A200RepVer = P00962_A200RepVer[0] ;
				A201RepUpg = P00962_A201RepUpg[0] ;
				// Key1 and Key3 are passed empty, so the key is built from the version and upgrade
				// strings alone.
				new gamreturnrepositorykey(context ).execute(  "",  A200RepVer,  "",  A201RepUpg, out  AV10RepKey) ;
				/* Using cursor P00963 */
				pr_default.execute(1, new Object[] {A1RepId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A307RepConUser = P00963_A307RepConUser[0] ;
					A290RepConPwd = P00963_A290RepConPwd[0] ;
					A261RepConName = P00963_A261RepConName[0] ;
					// Trailing and leading blanks are removed from the stored value before it is
					// encrypted.
					AV9RepConPwd = StringUtil.Trim( A290RepConPwd);
					AV11ConPwd = Encrypt64( AV9RepConPwd, AV10RepKey);
					A290RepConPwd = AV11ConPwd;
					/* Using cursor P00964 */
					pr_default.execute(2, new Object[] {A290RepConPwd, A1RepId, A261RepConName});
					pr_default.close(2);
					// Marks the connection table as changed for the smart cache, so cached reads
					// of it are refreshed.
					pr_default.SmartCacheProvider.SetUpdated("RepositoryConnection") ;
					pr_default.readNext(1);
				}
				pr_default.close(1);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Commits all password rewrites before the version parameter is touched.
			context.CommitDataStores("gammigra301to302",pr_default);
			if ( AV8IsOk )
			{
				AV18GXLvl19 = 0 ;
				/* Using cursor P00965 */
				pr_default.execute(3);
				if ( (pr_default.getStatus(3) != 101) )
				{
					// Any status other than 101 counts as the row having been updated; a status of
					// 101 leaves AV18GXLvl19 at 0 and triggers the insert below.
					AV18GXLvl19 = 1 ;
				}
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
				if ( AV18GXLvl19 == 0 )
				{
					A36SysParId = "GAMVersion";
					A37SysParVal = "3.0.2";
					/* Using cursor P00966 */
					pr_default.execute(4, new Object[] {A36SysParId, A37SysParVal});
					pr_default.close(4);
					pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
					// Status 1 from the insert is reported as Gx_err 1 with the GXM_noupdate
					// message; any other status clears the error.
					if ( (pr_default.getStatus(4) == 1) )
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
			}
			// This commit persists the version parameter, and cleanup commits once more before
			// closing.
			context.CommitDataStores("gammigra301to302",pr_default);
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("gammigra301to302",pr_default);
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
			scmdbuf = "";
			// One-element buffers receive each fetched row; their order in the pr_default table
			// must match the column order in getResults.
			P00962_A1RepId = new int[1] ;
			P00962_A288RepCanRegUser = new bool[] {false} ;
			P00962_A200RepVer = new String[] {""} ;
			P00962_A201RepUpg = new String[] {""} ;
			A200RepVer = "";
			A201RepUpg = "";
			AV10RepKey = "";
			P00963_A1RepId = new int[1] ;
			P00963_A307RepConUser = new String[] {""} ;
			P00963_A290RepConPwd = new String[] {""} ;
			P00963_A261RepConName = new String[] {""} ;
			A307RepConUser = "";
			A290RepConPwd = "";
			A261RepConName = "";
			AV9RepConPwd = "";
			AV11ConPwd = "";
			A36SysParId = "";
			A37SysParVal = "";
			Gx_emsg = "";
			// The GAM helper defines no cursors, so pr_gam runs no queries.
			pr_gam = new DataStoreProvider(context, new gammigra301to302__gam(),
				new Object[][] {
				}
			);
			// One entry per cursor, in the same order as the CursorDef list; cursors 2 to 4 return
			// no columns, hence their empty buffers.
			pr_default = new DataStoreProvider(context, new gammigra301to302__default(),
				new Object[][] {
					new Object[] {
					P00962_A1RepId, P00962_A288RepCanRegUser, P00962_A200RepVer, P00962_A201RepUpg
					}
					, new Object[] {
					P00963_A1RepId, P00963_A307RepConUser, P00963_A290RepConPwd, P00963_A261RepConName
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Data store helper for the GAM store with no cursors, so its getResults has nothing to fill.
	/// </summary>
	public class gammigra301to302__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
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
			switch ( cursor )
			{
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
													IFieldSetter rslt ,
													Object[] parms )
		{
			base.setParameters( cursor, rslt, parms );
		}
	}

	public class gammigra301to302__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built on the first call and shared by all instances, like the GAM helper's list.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00962;
				 prmP00962 = new Object[] {
				 };
				 Object[] prmP00963;
				 prmP00963 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0)
				 };
				 Object[] prmP00964;
				 prmP00964 = new Object[] {
				 new ParDef("@RepConPwd",GXType.NChar,254,0) ,
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@RepConName",GXType.NChar,120,0)
				 };
				 Object[] prmP00965;
				 prmP00965 = new Object[] {
				 };
				 Object[] prmP00966;
				 prmP00966 = new Object[] {
				 new ParDef("@SysParId",GXType.NChar,30,0) ,
				 new ParDef("@SysParVal",GXType.NChar,254,0)
				 };
				 // The array index is the cursor number used by pr_default.execute: 0 reads
				 // repositories with NOLOCK, 1 reads one repository's connections with UPDLOCK, 2
				 // rewrites a password, 3 updates GAMVersion and 4 inserts it.
				 def = new CursorDef[] {
					new CursorDef("P00962", "SELECT [RepId], [RepCanRegUser], [RepVer], [RepUpg] FROM gam.[Repository] WITH (NOLOCK) ORDER BY [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00962,100, GxCacheFrequency.HARDLY_EVER,true,false )
					,new CursorDef("P00963", "SELECT [RepId], [RepConUser], [RepConPwd], [RepConName] FROM gam.[RepositoryConnection] WITH (UPDLOCK) WHERE [RepId] = @RepId ORDER BY [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00963,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00964", "UPDATE gam.[RepositoryConnection] SET [RepConPwd]=@RepConPwd  WHERE [RepId] = @RepId AND [RepConName] = @RepConName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00964)
					,new CursorDef("P00965", "UPDATE gam.[SysPar] SET [SysParVal]='3.0.2'  WHERE [SysParId] = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00965)
					,new CursorDef("P00966", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK, prmP00966)
				 };
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Column positions are one-based, and the second getString argument is the length
				// read for that column.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((bool[]) buf[1])[0] = rslt.getBool(2) ;
					((String[]) buf[2])[0] = rslt.getString(3, 60) ;
					((String[]) buf[3])[0] = rslt.getString(4, 60) ;
					return;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((String[]) buf[1])[0] = rslt.getString(2, 100) ;
					((String[]) buf[2])[0] = rslt.getString(3, 254) ;
					((String[]) buf[3])[0] = rslt.getString(4, 120) ;
					return;
			}
		}

		public override string getDataStoreName( )
		{
			// Both helpers bind to the GAM data store.
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
													IFieldSetter rslt ,
													Object[] parms )
		{
			base.setParameters( cursor, rslt, parms );
		}
	}

}

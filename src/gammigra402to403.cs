/*
 * Migrates GAM data from 4.0.2 to 4.0.3 in three phases on the default provider, committing after
 * each. First it reads menu-option rows from cursor 0 and, for each row, sets the resource to the
 * program name and merges the program parameters into the relation parameters, writing them
 * through cursor 1. Next, for each application from cursor 2, it gives the first property row from
 * cursor 3 a non-blank value, or writes a HomeObject property when there is none. Last, if cursor
 * 7 returns no row, it records GAMVersion 4.0.3. initialize must run before executePrivate,
 * because the buffers it allocates receive every row.
 */
#pragma warning disable 162
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using System;
namespace GeneXus.Security.API
{
	public class gammigra402to403 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: builds and loads its own context, so IsMain is true and cleanup
		/// closes the connections.
		/// </summary>
		public gammigra402to403( )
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
		/// Nested call: works on a clone of the caller's context, and IsMain is false so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public gammigra402to403( IGxContext context )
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

		/// <summary>
		/// Runs a fresh instance rather than this one; it takes the submit settings from this
		/// context and is initialized before Submit hands it to executePrivateCatch.
		/// </summary>
		public void executeSubmit( )
		{
			gammigra402to403 objgammigra402to403;
			objgammigra402to403 = new gammigra402to403();
			objgammigra402to403.context.SetSubmitInitialConfig(context);
			objgammigra402to403.initialize();
			Submit( executePrivateCatch,objgammigra402to403);
		}

		void executePrivateCatch( object stateInfo)
		{
			try
			{
				((gammigra402to403)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// Logs the exception and then rethrows it, so the failure still reaches whatever
				// ran the submitted work.
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV9IsOk = true;
			context.StatusMessage( context.GetMessage( "Data migration from 4.0.2 to 4.0.3", ""));
			// Cursor 0 fills the P00HM2 buffers one row at a time; status 101 ends the loop, and
			// readNext at the bottom moves to the next row.
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1RepId = P00HM2_A1RepId[0];
				A718AppMnuOptRelAppId = P00HM2_A718AppMnuOptRelAppId[0];
				n718AppMnuOptRelAppId = P00HM2_n718AppMnuOptRelAppId[0];
				A939AppMnuOptRelPrmGUID = P00HM2_A939AppMnuOptRelPrmGUID[0];
				n939AppMnuOptRelPrmGUID = P00HM2_n939AppMnuOptRelPrmGUID[0];
				A639AppMnuOptType = P00HM2_A639AppMnuOptType[0];
				A875AppPrmPgmName = P00HM2_A875AppPrmPgmName[0];
				n875AppPrmPgmName = P00HM2_n875AppPrmPgmName[0];
				A1117AppMnuOptResource = P00HM2_A1117AppMnuOptResource[0];
				n1117AppMnuOptResource = P00HM2_n1117AppMnuOptResource[0];
				A721AppMnuOptRelPrmPar = P00HM2_A721AppMnuOptRelPrmPar[0];
				n721AppMnuOptRelPrmPar = P00HM2_n721AppMnuOptRelPrmPar[0];
				A896AppPrmPgmPar = P00HM2_A896AppPrmPgmPar[0];
				n896AppPrmPgmPar = P00HM2_n896AppPrmPgmPar[0];
				A131AppId = P00HM2_A131AppId[0];
				A604AppMnuId = P00HM2_A604AppMnuId[0];
				A614AppMnuOptId = P00HM2_A614AppMnuOptId[0];
				A875AppPrmPgmName = P00HM2_A875AppPrmPgmName[0];
				n875AppPrmPgmName = P00HM2_n875AppPrmPgmName[0];
				A896AppPrmPgmPar = P00HM2_A896AppPrmPgmPar[0];
				n896AppPrmPgmPar = P00HM2_n896AppPrmPgmPar[0];
				// The resource is always replaced by the program name and marked non-null, even
				// when the program name's own null flag was set.
				A1117AppMnuOptResource = A875AppPrmPgmName;
				n1117AppMnuOptResource = false;
				// Merge rule, for example relation "a=1" and program " b=2 " give "a=1,b=2". A
				// blank relation value becomes the trimmed program value. A blank program value
				// leaves the relation value and its null flag as they were read.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A721AppMnuOptRelPrmPar)) )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A896AppPrmPgmPar)) )
					{
						A721AppMnuOptRelPrmPar = A721AppMnuOptRelPrmPar + "," + StringUtil.Trim( A896AppPrmPgmPar);
						n721AppMnuOptRelPrmPar = false;
					}
				}
				else
				{
					A721AppMnuOptRelPrmPar = StringUtil.Trim( A896AppPrmPgmPar);
					n721AppMnuOptRelPrmPar = false;
				}
				// The last four arguments are the row key (repository, application, menu, option),
				// so each write targets the row just read.
				pr_default.execute(1, new Object[] {n1117AppMnuOptResource, A1117AppMnuOptResource, n721AppMnuOptRelPrmPar, A721AppMnuOptRelPrmPar, A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("AppMenuOption") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Commits the menu-option changes before the property phase starts.
			context.CommitDataStores("gammigra402to403",pr_default);
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A131AppId = P00HM4_A131AppId[0];
				A1RepId = P00HM4_A1RepId[0];
				A311AppGUID = P00HM4_A311AppGUID[0];
				// Records whether cursor 3 returned any property row for this application; 0 means
				// the fallback write below runs.
				AV40GXLvl22 = 0;
				pr_default.execute(3, new Object[] {A1RepId, A131AppId});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A699AppPropToken = P00HM5_A699AppPropToken[0];
					A345AppPropId = P00HM5_A345AppPropId[0];
					A347AppPropValue = P00HM5_A347AppPropValue[0];
					n347AppPropValue = P00HM5_n347AppPropValue[0];
					AV40GXLvl22 = 1;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A347AppPropValue)) )
					{
						A347AppPropValue = "gamhome";
						n347AppPropValue = false;
					}
					// The row is written even when its value was already non-blank, and the break
					// means only the first row from cursor 3 is handled.
					pr_default.execute(4, new Object[] {n347AppPropValue, A347AppPropValue, A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
					pr_default.close(4);
					pr_default.SmartCacheProvider.SetUpdated("ApplicationProp") ;
					break;
				}
				pr_default.close(3);
				if ( AV40GXLvl22 == 0 )
				{
					if ( true )
					{
						A345AppPropId = "HomeObject";
						A699AppPropToken = "*";
						A347AppPropValue = "gamhome";
						n347AppPropValue = false;
						// Writes a HomeObject property with token "*" and value "gamhome". Status
						// 1 from cursor 6 sets Gx_err to 1 with the GXM_noupdate message;
						// otherwise the error state is cleared.
						pr_default.execute(6, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken, n347AppPropValue, A347AppPropValue});
						pr_default.close(6);
						pr_default.SmartCacheProvider.SetUpdated("ApplicationProp") ;
						if ( (pr_default.getStatus(6) == 1) )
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
				pr_default.readNext(2);
			}
			pr_default.close(2);
			context.CommitDataStores("gammigra402to403",pr_default);
			// AV9IsOk is set true at the start and is not changed anywhere shown, so this block
			// runs on every execution.
			if ( AV9IsOk )
			{
				AV41GXLvl41 = 0;
				pr_default.execute(7);
				// Any row from cursor 7 sets the flag, and GAMVersion is then not written.
				if ( (pr_default.getStatus(7) != 101) )
				{
					AV41GXLvl41 = 1;
				}
				pr_default.close(7);
				pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
				if ( AV41GXLvl41 == 0 )
				{
					if ( true )
					{
						A36SysParId = "GAMVersion";
						A37SysParVal = "4.0.3";
						// Status 1 from cursor 8 is reported through Gx_err and Gx_emsg in the
						// same way as the property write.
						pr_default.execute(8, new Object[] {A36SysParId, A37SysParVal});
						pr_default.close(8);
						pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
						if ( (pr_default.getStatus(8) == 1) )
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
			}
			context.CommitDataStores("gammigra402to403",pr_default);
			cleanup();
		}

		/// <summary>
		/// Commits again, then closes connections only when this instance owns its context
		/// (IsMain), before ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("gammigra402to403",pr_default);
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
		/// Allocates the one-element buffers that pr_default fills for each row, and the providers
		/// that use them; execute and executeSubmit both call this before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00HM2_A1RepId = new int[1] ;
			P00HM2_A718AppMnuOptRelAppId = new long[1] ;
			P00HM2_n718AppMnuOptRelAppId = new bool[] {false} ;
			P00HM2_A939AppMnuOptRelPrmGUID = new string[] {""} ;
			P00HM2_n939AppMnuOptRelPrmGUID = new bool[] {false} ;
			P00HM2_A639AppMnuOptType = new string[] {""} ;
			P00HM2_A875AppPrmPgmName = new string[] {""} ;
			P00HM2_n875AppPrmPgmName = new bool[] {false} ;
			P00HM2_A1117AppMnuOptResource = new string[] {""} ;
			P00HM2_n1117AppMnuOptResource = new bool[] {false} ;
			P00HM2_A721AppMnuOptRelPrmPar = new string[] {""} ;
			P00HM2_n721AppMnuOptRelPrmPar = new bool[] {false} ;
			P00HM2_A896AppPrmPgmPar = new string[] {""} ;
			P00HM2_n896AppPrmPgmPar = new bool[] {false} ;
			P00HM2_A131AppId = new long[1] ;
			P00HM2_A604AppMnuId = new long[1] ;
			P00HM2_A614AppMnuOptId = new long[1] ;
			A939AppMnuOptRelPrmGUID = "";
			A639AppMnuOptType = "";
			A875AppPrmPgmName = "";
			A1117AppMnuOptResource = "";
			A721AppMnuOptRelPrmPar = "";
			A896AppPrmPgmPar = "";
			P00HM4_A131AppId = new long[1] ;
			P00HM4_A1RepId = new int[1] ;
			P00HM4_A311AppGUID = new string[] {""} ;
			A311AppGUID = "";
			P00HM5_A1RepId = new int[1] ;
			P00HM5_A131AppId = new long[1] ;
			P00HM5_A699AppPropToken = new string[] {""} ;
			P00HM5_A345AppPropId = new string[] {""} ;
			P00HM5_A347AppPropValue = new string[] {""} ;
			P00HM5_n347AppPropValue = new bool[] {false} ;
			A699AppPropToken = "";
			A345AppPropId = "";
			A347AppPropValue = "";
			Gx_emsg = "";
			A36SysParId = "";
			A37SysParVal = "";
			// The GAM provider gets an empty cursor list; every read and write in executePrivate
			// goes through pr_default.
			pr_gam = new DataStoreProvider(context, new gammigra402to403__gam(),
				new Object[][] {
				}
			);
			// One entry per cursor number 0 to 8. Only cursors 0, 2 and 3 return rows, and each
			// buffer list must follow that cursor's column order.
			pr_default = new DataStoreProvider(context, new gammigra402to403__default(),
				new Object[][] {
					new Object[] {
					P00HM2_A1RepId, P00HM2_A718AppMnuOptRelAppId, P00HM2_n718AppMnuOptRelAppId, P00HM2_A939AppMnuOptRelPrmGUID, P00HM2_n939AppMnuOptRelPrmGUID, P00HM2_A639AppMnuOptType, P00HM2_A875AppPrmPgmName, P00HM2_n875AppPrmPgmName, P00HM2_A1117AppMnuOptResource, P00HM2_n1117AppMnuOptResource,
					P00HM2_A721AppMnuOptRelPrmPar, P00HM2_n721AppMnuOptRelPrmPar, P00HM2_A896AppPrmPgmPar, P00HM2_n896AppPrmPgmPar, P00HM2_A131AppId, P00HM2_A604AppMnuId, P00HM2_A614AppMnuOptId
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P00HM4_A131AppId, P00HM4_A1RepId, P00HM4_A311AppGUID
					}
					,
					new Object[] {
					P00HM5_A1RepId, P00HM5_A131AppId, P00HM5_A699AppPropToken, P00HM5_A345AppPropId, P00HM5_A347AppPropValue, P00HM5_n347AppPropValue
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Found-row flags for the property phase (AV40GXLvl22) and the version phase
		/// (AV41GXLvl41); they are reset before each check.
		/// </summary>
		private short AV40GXLvl22 ;
		private short AV41GXLvl41 ;
		private int A1RepId ;
		private int GX_INS138 ;
		private int GX_INS6 ;
		private long A718AppMnuOptRelAppId ;
		private long A131AppId ;
		private long A604AppMnuId ;
		private long A614AppMnuOptId ;
		private string scmdbuf ;
		private string A939AppMnuOptRelPrmGUID ;
		private string A639AppMnuOptType ;
		private string A875AppPrmPgmName ;
		private string A896AppPrmPgmPar ;
		private string A311AppGUID ;
		private string A699AppPropToken ;
		private string A345AppPropId ;
		private string Gx_emsg ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private bool AV9IsOk ;
		private bool n718AppMnuOptRelAppId ;
		private bool n939AppMnuOptRelPrmGUID ;
		private bool n875AppPrmPgmName ;
		private bool n1117AppMnuOptResource ;
		private bool n721AppMnuOptRelPrmPar ;
		private bool n896AppPrmPgmPar ;
		private bool n347AppPropValue ;
		private string A1117AppMnuOptResource ;
		private string A721AppMnuOptRelPrmPar ;
		private string A347AppPropValue ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-slot row buffers: index 0 holds the current row from the matching cursor. Each
		/// n-prefixed bool array carries the null flag of the column it follows.
		/// </summary>
		private int[] P00HM2_A1RepId ;
		private long[] P00HM2_A718AppMnuOptRelAppId ;
		private bool[] P00HM2_n718AppMnuOptRelAppId ;
		private string[] P00HM2_A939AppMnuOptRelPrmGUID ;
		private bool[] P00HM2_n939AppMnuOptRelPrmGUID ;
		private string[] P00HM2_A639AppMnuOptType ;
		private string[] P00HM2_A875AppPrmPgmName ;
		private bool[] P00HM2_n875AppPrmPgmName ;
		private string[] P00HM2_A1117AppMnuOptResource ;
		private bool[] P00HM2_n1117AppMnuOptResource ;
		private string[] P00HM2_A721AppMnuOptRelPrmPar ;
		private bool[] P00HM2_n721AppMnuOptRelPrmPar ;
		private string[] P00HM2_A896AppPrmPgmPar ;
		private bool[] P00HM2_n896AppPrmPgmPar ;
		private long[] P00HM2_A131AppId ;
		private long[] P00HM2_A604AppMnuId ;
		private long[] P00HM2_A614AppMnuOptId ;
		private long[] P00HM4_A131AppId ;
		private int[] P00HM4_A1RepId ;
		private string[] P00HM4_A311AppGUID ;
		private int[] P00HM5_A1RepId ;
		private long[] P00HM5_A131AppId ;
		private string[] P00HM5_A699AppPropToken ;
		private string[] P00HM5_A345AppPropId ;
		private string[] P00HM5_A347AppPropValue ;
		private bool[] P00HM5_n347AppPropValue ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Helper for the "GAM" data store that defines no cursors, so the pr_gam provider built in
	/// initialize has nothing to execute.
	/// </summary>
	public class gammigra402to403__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0] ;
		}

		private static CursorDef[] def;
		/// <summary>
		/// Lazily sets the shared static definition array to an empty array on first use.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[0] ;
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

		public gammigra402to403__gam( )
		{
		 }

		/// <summary>
		/// Hands parameter binding to the base helper unchanged.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor,
                                           IFieldSetter rslt,
                                           Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}

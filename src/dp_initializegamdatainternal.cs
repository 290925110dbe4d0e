/*
 * Checks whether the access-manager repository exists by reading the GAMVersion row of gam.SysPar.
 * It then creates the repository metadata, or, for any other action, logs in as administrator and
 * reinitializes it. execute does the work on the caller's thread, while executeSubmit copies the
 * parameters into a fresh instance and hands it to Submit. initialize must run before
 * executePrivate because it builds the row buffers that the default data store helper fills
 * through getResults. On success the cache is cleared and the data stores are committed; on
 * failure only status messages are written, and cleanup ends either path.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Security.API
{
	public class dp_initializegamdatainternal : GXProcedure
	{
		public dp_initializegamdatainternal( )
		{
			// The parameterless constructor creates its own context, so IsMain is true and cleanup
			// will close that context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// With a context supplied by the caller, IsMain stays false and the caller keeps
		/// responsibility for closing connections.
		/// </summary>
		public dp_initializegamdatainternal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Runs synchronously: the four strings are stored in fields, initialize resets state and
		/// builds the providers, then executePrivate does the work.
		/// </summary>
		public void execute( string aP0_pAdminUserName ,
								string aP1_pAdminUserPass ,
								string aP2_pConnectionGamFilePath ,
								string aP3_Action )
		{
			this.AV14pAdminUserName = aP0_pAdminUserName;
			this.AV15pAdminUserPass = aP1_pAdminUserPass;
			this.AV20pConnectionGamFilePath = aP2_pConnectionGamFilePath;
			this.AV22Action = aP3_Action;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_pAdminUserName ,
									string aP1_pAdminUserPass ,
									string aP2_pConnectionGamFilePath ,
									string aP3_Action )
		{
			dp_initializegamdatainternal objdp_initializegamdatainternal;
			objdp_initializegamdatainternal = new dp_initializegamdatainternal();
			objdp_initializegamdatainternal.AV14pAdminUserName = aP0_pAdminUserName;
			objdp_initializegamdatainternal.AV15pAdminUserPass = aP1_pAdminUserPass;
			objdp_initializegamdatainternal.AV20pConnectionGamFilePath = aP2_pConnectionGamFilePath;
			objdp_initializegamdatainternal.AV22Action = aP3_Action;
			// The new instance has its own GxContext; SetSubmitInitialConfig copies settings from
			// the caller's context before initialize builds the providers.
			objdp_initializegamdatainternal.context.SetSubmitInitialConfig(context);
			objdp_initializegamdatainternal.initialize();
			Submit( executePrivateCatch,objdp_initializegamdatainternal);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dp_initializegamdatainternal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and rethrown, so the failure still
				// propagates.
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV12gamExists = false;
			AV13IsOK = true;
			AV19ConnectionGamFilePath = AV20pConnectionGamFilePath;
			// A doubled %20 is first parked on a temporary marker, each remaining %20 becomes a
			// space, then the marker turns back into a literal %20; for example a%20b gives "a b",
			// while a%20%20b gives a%20b.
			AV8AdminUserName = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV14pAdminUserName, "%20%20", "__#|#__#|#__#|#__"), "%20", " "), "__#|#__#|#__#|#__", "%20");
			// The password is decoded the same way as the name, so a doubled %20 survives as a
			// literal %20.
			AV9AdminUserPass = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV15pAdminUserPass, "%20%20", "__#|#__#|#__#|#__"), "%20", " "), "__#|#__#|#__#|#__", "%20");
			/* Using cursor P00JA2 */
			pr_default.execute(0);
			// Only the presence of a GAMVersion row matters: the unconditional break stops after
			// the first row, so AV12gamExists is true when the cursor returns at least one.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A36SysParId = P00JA2_A36SysParId[0];
				A37SysParVal = P00JA2_A37SysParVal[0];
				AV12gamExists = true;
				if (true) break;
			}
			pr_default.close(0);
			// Action is compared exactly, so any other value, including an empty one, takes the
			// connect-and-reinitialize branch.
			if ( StringUtil.StrCmp(AV22Action, "initialize") == 0 )
			{
				AV16RepositoryCreate.gxTpr_Administratorusername = AV8AdminUserName;
				AV16RepositoryCreate.gxTpr_Administratoruserpassword = AV9AdminUserPass;
				// An existing repository counts as success and its metadata is left alone;
				// AV23isAlreadyExist only changes the final status text.
				if ( AV12gamExists )
				{
					AV13IsOK = true;
					AV23isAlreadyExist = true;
				}
				else
				{
					new gaminitmetadata(context ).execute(  AV16RepositoryCreate,  false, out  AV18RepositoryNewOut, out  AV13IsOK, out  AV10ErrorMessage) ;
				}
			}
			else
			{
				// When no repository exists, AV13IsOK stays true from the start of the method, so
				// metadata is created without an administrator login.
				if ( AV12gamExists )
				{
					new gamconnectasadministrator(context ).execute(  AV8AdminUserName,  AV9AdminUserPass, out  AV13IsOK, out  AV11Errors) ;
				}
				if ( AV13IsOK )
				{
					// The administrator fields of the SDT are assigned only in the initialize
					// branch, so here it keeps the values set by initialize.
					new gaminitmetadata(context ).execute(  AV16RepositoryCreate,  false, out  AV18RepositoryNewOut, out  AV13IsOK, out  AV10ErrorMessage) ;
				}
			}
			if ( AV13IsOK )
			{
				// The cache is cleared using the new SdtCacheRepository created in initialize, and
				// only this success path commits the data stores.
				new gamclearcache(context ).execute(  AV24CacheRepository) ;
				if ( AV23isAlreadyExist )
				{
					context.StatusMessage( ">>> Success - Already exists");
				}
				else
				{
					context.StatusMessage( ">>> Success");
				}
				context.CommitDataStores( "dp_initializegamdatainternal",pr_default);
			}
			else
			{
				// The error text printed here is the one filled by gaminitmetadata; errors from
				// the administrator connection are collected in AV11Errors.
				context.StatusMessage( AV10ErrorMessage);
				context.StatusMessage( ">>> Error");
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV19ConnectionGamFilePath = "";
			AV8AdminUserName = "";
			AV9AdminUserPass = "";
			scmdbuf = "";
			// These single-element arrays are the row buffers shared with pr_default; getResults
			// writes the fetched columns into element 0 of each.
			P00JA2_A36SysParId = new string[] {""} ;
			P00JA2_A37SysParVal = new string[] {""} ;
			A36SysParId = "";
			A37SysParVal = "";
			AV16RepositoryCreate = new SdtRepositoryCreateSDT(context);
			AV18RepositoryNewOut = new SdtRepositoryCreateNewSDT(context);
			AV10ErrorMessage = "";
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV24CacheRepository = new SdtCacheRepository(context);
			pr_gam = new DataStoreProvider(context, new dp_initializegamdatainternal__gam(),
				new Object[][] {
				}
			);
			// Cursor 0 is bound to the two buffers in the same order getResults fills them: id
			// first, value second.
			pr_default = new DataStoreProvider(context, new dp_initializegamdatainternal__default(),
				new Object[][] {
					new Object[] {
					P00JA2_A36SysParId, P00JA2_A37SysParVal
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV15pAdminUserPass ;
		private string AV20pConnectionGamFilePath ;
		private string AV22Action ;
		private string AV19ConnectionGamFilePath ;
		private string AV9AdminUserPass ;
		private string scmdbuf ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private bool AV12gamExists ;
		private bool AV13IsOK ;
		private bool AV23isAlreadyExist ;
		private string AV14pAdminUserName ;
		private string AV8AdminUserName ;
		private string AV10ErrorMessage ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00JA2_A36SysParId ;
		private string[] P00JA2_A37SysParVal ;
		private IDataStoreProvider pr_gam ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtRepositoryCreateSDT AV16RepositoryCreate ;
		private SdtRepositoryCreateNewSDT AV18RepositoryNewOut ;
		private SdtCacheRepository AV24CacheRepository ;
	}

	/// <summary>
	/// Helper for the GAM data store that defines no cursors, so pr_gam has nothing to execute.
	/// </summary>
	public class dp_initializegamdatainternal__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def== null )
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

	}

	public class dp_initializegamdatainternal__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once on the first getCursors call and shared by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00JA2;
				 prmP00JA2 = new Object[] {
				};
				// The filter value is written into the SQL, so the parameter array is empty;
				// NOLOCK lets the read go ahead without waiting for locks.
				def= new CursorDef[] {
					new CursorDef("P00JA2", "SELECT [SysParId], [SysParVal] FROM gam.[SysPar] WITH (NOLOCK) WHERE [SysParId] = 'GAMVersion' ORDER BY [SysParId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JA2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is read with a length of 30 and column 2 with 254, into the buffers
				// supplied by initialize.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			// This helper also names the GAM store, so the SysPar query runs against that store.
			return "GAM";
		}

	}

}

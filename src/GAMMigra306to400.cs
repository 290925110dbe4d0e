/*
 * Migrates GAM data from 3.0.6 to 4.0.0. It reads the server settings from the first row of cursor
 * 0, builds an environment named "Default" from them and runs createappgam once for each
 * repository id that cursor 1 returns. It then walks the rows of cursor 2. For any application
 * with no environment it inserts environment 1 and an "AppEnv" numbering row, and it sets every
 * application's current environment to 1. A GAMVersion row of "4.0.0" is inserted only when no
 * createappgam call reported errors and cursor 7 finds no row. All database work goes through
 * pr_default, whose cursor numbers 0 to 8 also index the result buffers registered in initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Callers choose execute for a synchronous run, executeUdp to get the repository object back
	/// as a return value, or executeSubmit for a background run on a fresh instance.
	/// </summary>
	public class gammigra306to400 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds and owns a new context, so IsMain is true and cleanup
		/// closes that context's connections.
		/// </summary>
		public gammigra306to400( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Gam"));
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Used when called from another procedure: it works on a clone of the caller's context,
		/// and IsMain stays false so cleanup leaves the connections open.
		/// </summary>
		public gammigra306to400( IGxContext context )
		{
			DisconnectAtCleanup = true;
			// The parameter is reassigned to the clone before it is stored, so this.context never
			// refers to the caller's own context object.
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Gam"));
		}

		/// <summary>
		/// executePrivate only reads and writes the database and never assigns
		/// AV14RepositoryCreate, so the ref argument comes back as the same object that was passed
		/// in.
		/// </summary>
		public void execute( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
		{
			this.AV14RepositoryCreate = aP0_RepositoryCreate;
			// initialize must run before executePrivate because it allocates the cursor buffers
			// and creates pr_default, which the first query needs.
			initialize();
			executePrivate();
			aP0_RepositoryCreate=this.AV14RepositoryCreate;
		}

		/// <summary>
		/// Passes the instance's own aP0_RepositoryCreate field to execute and returns whatever
		/// execute left in AV14RepositoryCreate.
		/// </summary>
		public SdtRepositoryCreateSDT executeUdp( )
		{
			execute(ref aP0_RepositoryCreate);
			return AV14RepositoryCreate ;
		}

		/// <summary>
		/// The work runs on a separate instance through Submit. The value copied back to the caller
		/// is read from that instance, so the caller keeps its own repository object; it does not
		/// wait for the migration's result.
		/// </summary>
		public void executeSubmit( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
		{
			gammigra306to400 objgammigra306to400;
			objgammigra306to400 = new gammigra306to400();
			objgammigra306to400.AV14RepositoryCreate = aP0_RepositoryCreate;
			objgammigra306to400.context.SetSubmitInitialConfig(context);
			objgammigra306to400.initialize();
			Submit( executePrivateCatch,objgammigra306to400);
			aP0_RepositoryCreate=objgammigra306to400.AV14RepositoryCreate;
		}

		/// <summary>
		/// Runs on the submitted work item with the new instance as stateInfo; any exception is
		/// written to the event log and then rethrown unchanged.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gammigra306to400)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Starts true and is cleared by any createappgam call that returns errors; it only
			// controls whether the version row is written at the end.
			AV9IsOk = true;
			context.StatusMessage( context.GetMessage( "Data migration from 3.0.6 to 4.0.0", ""));
			// Today's date with the time reset; it is used for the environment dates and the
			// numbering row date.
			AV34Now = DateTimeUtil.ResetTime( DateTimeUtil.Now( context ) ) ;
			/* Using cursor P00FQ2 */
			pr_default.execute(0);
			// For-first loop that uses only the first row of cursor 0. If no row comes back, the
			// settings keep their initialize defaults (empty strings, false, port 0), and the
			// Default environment is built from those defaults.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A580AppEnvSrvVirDir = P00FQ2_A580AppEnvSrvVirDir[0];
				n580AppEnvSrvVirDir = P00FQ2_n580AppEnvSrvVirDir[0];
				A715AppEnvName = P00FQ2_A715AppEnvName[0];
				n715AppEnvName = P00FQ2_n715AppEnvName[0];
				A576AppEnvId = P00FQ2_A576AppEnvId[0];
				A1RepId = P00FQ2_A1RepId[0];
				A581AppEnvSrvHttps = P00FQ2_A581AppEnvSrvHttps[0];
				A578AppEnvSrvHost = P00FQ2_A578AppEnvSrvHost[0];
				A579AppEnvSrvPort = P00FQ2_A579AppEnvSrvPort[0];
				n579AppEnvSrvPort = P00FQ2_n579AppEnvSrvPort[0];
				A582AppEnvSrvPgmPac = P00FQ2_A582AppEnvSrvPgmPac[0];
				n582AppEnvSrvPgmPac = P00FQ2_n582AppEnvSrvPgmPac[0];
				A583AppEnvSrvPgmExt = P00FQ2_A583AppEnvSrvPgmExt[0];
				n583AppEnvSrvPgmExt = P00FQ2_n583AppEnvSrvPgmExt[0];
				A623AppEnvCreUser = P00FQ2_A623AppEnvCreUser[0];
				n623AppEnvCreUser = P00FQ2_n623AppEnvCreUser[0];
				A131AppId = P00FQ2_A131AppId[0];
				OV28Secure = AV28Secure;
				AV26RepositoryId = A1RepId;
				AV28Secure = A581AppEnvSrvHttps;
				AV29ServerHost = A578AppEnvSrvHost;
				AV30ServerPort = A579AppEnvSrvPort;
				AV31VirtualDir = A580AppEnvSrvVirDir;
				AV32Package = A582AppEnvSrvPgmPac;
				AV33Extension = A583AppEnvSrvPgmExt;
				AV37UserGUIDLoged = A623AppEnvCreUser;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// This one environment description, named Default, is shared by every repository in
			// the createappgam loop below.
			AV27Name = "Default";
			AV36Application.gxTpr_Environment.gxTpr_Name = AV27Name;
			AV36Application.gxTpr_Environment.gxTpr_Secureprotocol = AV28Secure;
			AV36Application.gxTpr_Environment.gxTpr_Host = AV29ServerHost;
			AV36Application.gxTpr_Environment.gxTpr_Port = AV30ServerPort;
			AV36Application.gxTpr_Environment.gxTpr_Virtualdirectory = AV31VirtualDir;
			AV36Application.gxTpr_Environment.gxTpr_Programpackage = AV32Package;
			AV36Application.gxTpr_Environment.gxTpr_Programextension = AV33Extension;
			/* Using cursor P00FQ3 */
			pr_default.execute(1);
			// All repository ids are collected and cursor 1 is closed before the first
			// createappgam call runs.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1RepId = P00FQ3_A1RepId[0];
				AV35RepIds.Add(A1RepId, 0);
				pr_default.readNext(1);
			}
			pr_default.close(1);
			AV43GXV1 = 1;
			// The counter runs from 1 to Count. For example, the ids {3, 7} give two calls, one
			// for repository 3 and then one for repository 7.
			while ( AV43GXV1 <= AV35RepIds.Count )
			{
				AV24RepId = (int)(AV35RepIds.GetNumeric(AV43GXV1));
				// AV36Application is passed by ref, so any change createappgam makes to it carries
				// over into the next repository's call.
				new createappgam(context ).execute(  ref AV36Application, AV24RepId, AV37UserGUIDLoged, out  AV38ErrorsAppGAM) ;
				// An error does not stop the loop. The remaining repositories are still processed,
				// and the environment work below still runs.
				if ( AV38ErrorsAppGAM.Count > 0 )
				{
					AV9IsOk = false;
				}
				AV43GXV1 = (int)(AV43GXV1+1);
			}
			/* Using cursor P00FQ4 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A625AppEnvUpdUser = P00FQ4_A625AppEnvUpdUser[0];
				n625AppEnvUpdUser = P00FQ4_n625AppEnvUpdUser[0];
				A623AppEnvCreUser = P00FQ4_A623AppEnvCreUser[0];
				n623AppEnvCreUser = P00FQ4_n623AppEnvCreUser[0];
				A131AppId = P00FQ4_A131AppId[0];
				A1RepId = P00FQ4_A1RepId[0];
				A641AppCurEnvId = P00FQ4_A641AppCurEnvId[0];
				n641AppCurEnvId = P00FQ4_n641AppCurEnvId[0];
				A625AppEnvUpdUser = P00FQ4_A625AppEnvUpdUser[0];
				n625AppEnvUpdUser = P00FQ4_n625AppEnvUpdUser[0];
				A623AppEnvCreUser = P00FQ4_A623AppEnvCreUser[0];
				n623AppEnvCreUser = P00FQ4_n623AppEnvCreUser[0];
				// Set to 1 when cursor 3 returns any environment for this RepId and AppId; it
				// stays 0 when one has to be inserted.
				AV45GXLvl39 = 0;
				/* Using cursor P00FQ5 */
				pr_default.execute(3, new Object[] {A1RepId, A131AppId});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A576AppEnvId = P00FQ5_A576AppEnvId[0];
					AV45GXLvl39 = 1;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(3);
				// The W fields save this row's values while the A fields are overwritten to build
				// the insert. The values are restored afterwards, so RepId and AppId still
				// identify the row for the cursor 6 update.
				if ( AV45GXLvl39 == 0 )
				{
					W1RepId = A1RepId;
					W131AppId = A131AppId;
					W576AppEnvId = A576AppEnvId;
					W577AppEnvGUID = A577AppEnvGUID;
					W715AppEnvName = A715AppEnvName;
					n715AppEnvName = false;
					W581AppEnvSrvHttps = A581AppEnvSrvHttps;
					W578AppEnvSrvHost = A578AppEnvSrvHost;
					W579AppEnvSrvPort = A579AppEnvSrvPort;
					n579AppEnvSrvPort = false;
					W580AppEnvSrvVirDir = A580AppEnvSrvVirDir;
					n580AppEnvSrvVirDir = false;
					W582AppEnvSrvPgmPac = A582AppEnvSrvPgmPac;
					n582AppEnvSrvPgmPac = false;
					W583AppEnvSrvPgmExt = A583AppEnvSrvPgmExt;
					n583AppEnvSrvPgmExt = false;
					W584AppEnvOrder = A584AppEnvOrder;
					W622AppEnvCreDate = A622AppEnvCreDate;
					n622AppEnvCreDate = false;
					W624AppEnvUpdDate = A624AppEnvUpdDate;
					n624AppEnvUpdDate = false;
					// The inserted environment always gets id 1 and order 1. Its create and update
					// user columns keep the values that cursor 2 read for this row.
					A576AppEnvId = 1;
					GXt_char1 = A577AppEnvGUID;
					// A new GUID is generated for each inserted environment.
					new gamgenerateguid(context ).execute( out  GXt_char1) ;
					A577AppEnvGUID = GXt_char1;
					A715AppEnvName = AV27Name;
					n715AppEnvName = false;
					A581AppEnvSrvHttps = AV28Secure;
					A578AppEnvSrvHost = AV29ServerHost;
					A579AppEnvSrvPort = AV30ServerPort;
					n579AppEnvSrvPort = false;
					A580AppEnvSrvVirDir = AV31VirtualDir;
					n580AppEnvSrvVirDir = false;
					A582AppEnvSrvPgmPac = AV32Package;
					n582AppEnvSrvPgmPac = false;
					A583AppEnvSrvPgmExt = AV33Extension;
					n583AppEnvSrvPgmExt = false;
					A584AppEnvOrder = 1;
					A622AppEnvCreDate = DateTimeUtil.ResetTime( AV34Now ) ;
					n622AppEnvCreDate = false;
					A624AppEnvUpdDate = DateTimeUtil.ResetTime( AV34Now ) ;
					n624AppEnvUpdDate = false;
					/* Using cursor P00FQ6 */
					pr_default.execute(4, new Object[] {A1RepId, A131AppId, A576AppEnvId, A577AppEnvGUID, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, n715AppEnvName, A715AppEnvName, n622AppEnvCreDate, A622AppEnvCreDate, n623AppEnvCreUser, A623AppEnvCreUser, n624AppEnvUpdDate, A624AppEnvUpdDate, n625AppEnvUpdUser, A625AppEnvUpdUser});
					pr_default.close(4);
					pr_default.SmartCacheProvider.SetUpdated("AppEnvironment") ;
					// A status of 1 after the insert is recorded as GXM_noupdate in Gx_err and
					// Gx_emsg; processing goes on either way.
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
					A1RepId = W1RepId;
					A131AppId = W131AppId;
					A576AppEnvId = W576AppEnvId;
					A577AppEnvGUID = W577AppEnvGUID;
					A715AppEnvName = W715AppEnvName;
					n715AppEnvName = false;
					A581AppEnvSrvHttps = W581AppEnvSrvHttps;
					A578AppEnvSrvHost = W578AppEnvSrvHost;
					A579AppEnvSrvPort = W579AppEnvSrvPort;
					n579AppEnvSrvPort = false;
					A580AppEnvSrvVirDir = W580AppEnvSrvVirDir;
					n580AppEnvSrvVirDir = false;
					A582AppEnvSrvPgmPac = W582AppEnvSrvPgmPac;
					n582AppEnvSrvPgmPac = false;
					A583AppEnvSrvPgmExt = W583AppEnvSrvPgmExt;
					n583AppEnvSrvPgmExt = false;
					A584AppEnvOrder = W584AppEnvOrder;
					A622AppEnvCreDate = W622AppEnvCreDate;
					n622AppEnvCreDate = false;
					A624AppEnvUpdDate = W624AppEnvUpdDate;
					n624AppEnvUpdDate = false;
					// The key is saved again because the numbering insert overwrites the A fields
					// in the same way.
					W1RepId = A1RepId;
					W131AppId = A131AppId;
					// The numbering row for this application records 1 as the last number used
					// under the id "AppEnv", dated with today's date.
					A677AppNumId = "AppEnv";
					A678AppNumLast = 1;
					A679AppNumDate = AV34Now;
					/* Using cursor P00FQ7 */
					pr_default.execute(5, new Object[] {A1RepId, A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate});
					pr_default.close(5);
					pr_default.SmartCacheProvider.SetUpdated("ApplicationNum") ;
					if ( (pr_default.getStatus(5) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					A1RepId = W1RepId;
					A131AppId = W131AppId;
				}
				// Runs for every row of cursor 2, whether or not an environment was just inserted,
				// so applications that already had environments are also set to environment 1.
				A641AppCurEnvId = 1;
				n641AppCurEnvId = false;
				/* Using cursor P00FQ8 */
				pr_default.execute(6, new Object[] {n641AppCurEnvId, A641AppCurEnvId, A1RepId, A131AppId});
				pr_default.close(6);
				pr_default.SmartCacheProvider.SetUpdated("Application") ;
				pr_default.readNext(2);
			}
			pr_default.close(2);
			// The environment, numbering and current-environment changes are committed here, so
			// they remain in place even when AV9IsOk is false.
			context.CommitDataStores( "gammigra306to400",pr_default);
			if ( AV9IsOk )
			{
				AV46GXLvl76 = 0;
				/* Using cursor P00FQ9 */
				pr_default.execute(7);
				// Only whether a row exists matters here; cursor 7 has no result buffers and no
				// field is read from it.
				if ( (pr_default.getStatus(7) != 101) )
				{
					AV46GXLvl76 = 1;
				}
				pr_default.close(7);
				pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
				// The GAMVersion row is inserted only when cursor 7 returned nothing, so a second
				// run does not add a second row through this branch.
				if ( AV46GXLvl76 == 0 )
				{
					A36SysParId = "GAMVersion";
					A37SysParVal = "4.0.0";
					/* Using cursor P00FQ10 */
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
			context.CommitDataStores( "gammigra306to400",pr_default);
			cleanup();
		}

		/// <summary>
		/// Commits again so any pending work on pr_default is saved, then closes connections only
		/// when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("gammigra306to400",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Has no body; executePrivate closes each cursor right after it uses it.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the working fields and allocates the one-element arrays that receive each cursor
		/// column.
		/// </summary>
		public override void initialize( )
		{
			AV34Now = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P00FQ2_A580AppEnvSrvVirDir = new string[] {""} ;
			P00FQ2_n580AppEnvSrvVirDir = new bool[] {false} ;
			P00FQ2_A715AppEnvName = new string[] {""} ;
			P00FQ2_n715AppEnvName = new bool[] {false} ;
			P00FQ2_A576AppEnvId = new long[1] ;
			P00FQ2_A1RepId = new int[1] ;
			P00FQ2_A581AppEnvSrvHttps = new bool[] {false} ;
			P00FQ2_A578AppEnvSrvHost = new string[] {""} ;
			P00FQ2_A579AppEnvSrvPort = new int[1] ;
			P00FQ2_n579AppEnvSrvPort = new bool[] {false} ;
			P00FQ2_A582AppEnvSrvPgmPac = new string[] {""} ;
			P00FQ2_n582AppEnvSrvPgmPac = new bool[] {false} ;
			P00FQ2_A583AppEnvSrvPgmExt = new string[] {""} ;
			P00FQ2_n583AppEnvSrvPgmExt = new bool[] {false} ;
			P00FQ2_A623AppEnvCreUser = new string[] {""} ;
			P00FQ2_n623AppEnvCreUser = new bool[] {false} ;
			P00FQ2_A131AppId = new long[1] ;
			A580AppEnvSrvVirDir = "";
			A715AppEnvName = "";
			A578AppEnvSrvHost = "";
			A582AppEnvSrvPgmPac = "";
			A583AppEnvSrvPgmExt = "";
			A623AppEnvCreUser = "";
			AV28Secure = false;
			AV29ServerHost = "";
			AV31VirtualDir = "";
			AV32Package = "";
			AV33Extension = "";
			AV37UserGUIDLoged = "";
			AV27Name = "";
			AV36Application = new SdtApplicationSDT(context);
			P00FQ3_A1RepId = new int[1] ;
			AV35RepIds = new GxSimpleCollection<int>();
			AV38ErrorsAppGAM = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			P00FQ4_A625AppEnvUpdUser = new string[] {""} ;
			P00FQ4_n625AppEnvUpdUser = new bool[] {false} ;
			P00FQ4_A623AppEnvCreUser = new string[] {""} ;
			P00FQ4_n623AppEnvCreUser = new bool[] {false} ;
			P00FQ4_A131AppId = new long[1] ;
			P00FQ4_A1RepId = new int[1] ;
			P00FQ4_A641AppCurEnvId = new long[1] ;
			P00FQ4_n641AppCurEnvId = new bool[] {false} ;
			A625AppEnvUpdUser = "";
			P00FQ5_A1RepId = new int[1] ;
			P00FQ5_A131AppId = new long[1] ;
			P00FQ5_A576AppEnvId = new long[1] ;
			W577AppEnvGUID = "";
			A577AppEnvGUID = "";
			W715AppEnvName = "";
			W578AppEnvSrvHost = "";
			W580AppEnvSrvVirDir = "";
			W582AppEnvSrvPgmPac = "";
			W583AppEnvSrvPgmExt = "";
			W622AppEnvCreDate = (DateTime)(DateTime.MinValue);
			A622AppEnvCreDate = (DateTime)(DateTime.MinValue);
			W624AppEnvUpdDate = (DateTime)(DateTime.MinValue);
			A624AppEnvUpdDate = (DateTime)(DateTime.MinValue);
			GXt_char1 = "";
			Gx_emsg = "";
			A677AppNumId = "";
			A679AppNumDate = DateTime.MinValue;
			A36SysParId = "";
			A37SysParVal = "";
			pr_gam = new DataStoreProvider(context, new gammigra306to400__gam(),
				new Object[][] {
				}
			);
			// The buffer groups are registered in cursor order: 0 for P00FQ2, 1 for P00FQ3, 2 for
			// P00FQ4 and 3 for P00FQ5, with empty groups for cursors 4 to 8, which return no
			// columns. Inside each group the order must match the columns the cursor returns, so
			// reordering either list breaks the mapping.
			pr_default = new DataStoreProvider(context, new gammigra306to400__default(),
				new Object[][] {
					new Object[] {
					P00FQ2_A580AppEnvSrvVirDir, P00FQ2_n580AppEnvSrvVirDir, P00FQ2_A715AppEnvName, P00FQ2_n715AppEnvName, P00FQ2_A576AppEnvId, P00FQ2_A1RepId, P00FQ2_A581AppEnvSrvHttps, P00FQ2_A578AppEnvSrvHost, P00FQ2_A579AppEnvSrvPort, P00FQ2_n579AppEnvSrvPort,
					P00FQ2_A582AppEnvSrvPgmPac, P00FQ2_n582AppEnvSrvPgmPac, P00FQ2_A583AppEnvSrvPgmExt, P00FQ2_n583AppEnvSrvPgmExt, P00FQ2_A623AppEnvCreUser, P00FQ2_n623AppEnvCreUser, P00FQ2_A131AppId
					}
					, new Object[] {
					P00FQ3_A1RepId
					}
					, new Object[] {
					P00FQ4_A625AppEnvUpdUser, P00FQ4_n625AppEnvUpdUser, P00FQ4_A623AppEnvCreUser, P00FQ4_n623AppEnvCreUser, P00FQ4_A131AppId, P00FQ4_A1RepId, P00FQ4_A641AppCurEnvId, P00FQ4_n641AppCurEnvId
					}
					, new Object[] {
					P00FQ5_A1RepId, P00FQ5_A131AppId, P00FQ5_A576AppEnvId
					}
					, new Object[] {
					}
					, new Object[] {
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

		/// <summary>
		/// Flag for whether cursor 3 found an environment for the current application row.
		/// </summary>
		private short AV45GXLvl39 ;
		/// <summary>
		/// Flag for whether cursor 7 returned a row.
		/// </summary>
		private short AV46GXLvl76 ;
		private int A1RepId ;
		private int A579AppEnvSrvPort ;
		private int AV26RepositoryId ;
		private int AV30ServerPort ;
		private int AV43GXV1 ;
		private int AV24RepId ;
		private int GX_INS105 ;
		/// <summary>
		/// W-prefixed fields hold the row values saved and restored around the inserts in
		/// executePrivate.
		/// </summary>
		private int W1RepId ;
		private int W579AppEnvSrvPort ;
		private int W584AppEnvOrder ;
		private int A584AppEnvOrder ;
		private int GX_INS123 ;
		private int GX_INS6 ;
		private long A576AppEnvId ;
		private long A131AppId ;
		private long A641AppCurEnvId ;
		private long W131AppId ;
		private long W576AppEnvId ;
		private long A678AppNumLast ;
		private string scmdbuf ;
		private string A580AppEnvSrvVirDir ;
		private string A715AppEnvName ;
		private string A578AppEnvSrvHost ;
		private string A582AppEnvSrvPgmPac ;
		private string A583AppEnvSrvPgmExt ;
		private string AV29ServerHost ;
		private string AV31VirtualDir ;
		private string AV32Package ;
		private string AV33Extension ;
		private string AV37UserGUIDLoged ;
		private string AV27Name ;
		private string W577AppEnvGUID ;
		private string A577AppEnvGUID ;
		private string W715AppEnvName ;
		private string W578AppEnvSrvHost ;
		private string W580AppEnvSrvVirDir ;
		private string W582AppEnvSrvPgmPac ;
		private string W583AppEnvSrvPgmExt ;
		private string GXt_char1 ;
		private string Gx_emsg ;
		private string A677AppNumId ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private DateTime W622AppEnvCreDate ;
		private DateTime A622AppEnvCreDate ;
		private DateTime W624AppEnvUpdDate ;
		private DateTime A624AppEnvUpdDate ;
		private DateTime AV34Now ;
		private DateTime A679AppNumDate ;
		private bool AV9IsOk ;
		/// <summary>
		/// n-prefixed flags pair with the column of the same name and are passed just before it in
		/// the cursor parameters; they are set false before each write.
		/// </summary>
		private bool n580AppEnvSrvVirDir ;
		private bool n715AppEnvName ;
		private bool A581AppEnvSrvHttps ;
		private bool n579AppEnvSrvPort ;
		private bool n582AppEnvSrvPgmPac ;
		private bool n583AppEnvSrvPgmExt ;
		private bool n623AppEnvCreUser ;
		private bool OV28Secure ;
		private bool AV28Secure ;
		private bool n625AppEnvUpdUser ;
		private bool n641AppCurEnvId ;
		private bool W581AppEnvSrvHttps ;
		private bool n622AppEnvCreDate ;
		private bool n624AppEnvUpdDate ;
		private string A623AppEnvCreUser ;
		private string A625AppEnvUpdUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element buffers that pr_default fills for the current row; executePrivate reads
		/// index 0 after each fetch.
		/// </summary>
		private string[] P00FQ2_A580AppEnvSrvVirDir ;
		private bool[] P00FQ2_n580AppEnvSrvVirDir ;
		private string[] P00FQ2_A715AppEnvName ;
		private bool[] P00FQ2_n715AppEnvName ;
		private long[] P00FQ2_A576AppEnvId ;
		private int[] P00FQ2_A1RepId ;
		private bool[] P00FQ2_A581AppEnvSrvHttps ;
		private string[] P00FQ2_A578AppEnvSrvHost ;
		private int[] P00FQ2_A579AppEnvSrvPort ;
		private bool[] P00FQ2_n579AppEnvSrvPort ;
		private string[] P00FQ2_A582AppEnvSrvPgmPac ;
		private bool[] P00FQ2_n582AppEnvSrvPgmPac ;
		private string[] P00FQ2_A583AppEnvSrvPgmExt ;
		private bool[] P00FQ2_n583AppEnvSrvPgmExt ;
		private string[] P00FQ2_A623AppEnvCreUser ;
		private bool[] P00FQ2_n623AppEnvCreUser ;
		private long[] P00FQ2_A131AppId ;
		private int[] P00FQ3_A1RepId ;
		private string[] P00FQ4_A625AppEnvUpdUser ;
		private bool[] P00FQ4_n625AppEnvUpdUser ;
		private string[] P00FQ4_A623AppEnvCreUser ;
		private bool[] P00FQ4_n623AppEnvCreUser ;
		private long[] P00FQ4_A131AppId ;
		private int[] P00FQ4_A1RepId ;
		private long[] P00FQ4_A641AppCurEnvId ;
		private bool[] P00FQ4_n641AppCurEnvId ;
		private int[] P00FQ5_A1RepId ;
		private long[] P00FQ5_A131AppId ;
		private long[] P00FQ5_A576AppEnvId ;
		private IDataStoreProvider pr_gam ;
		private GXBaseCollection<SdtErrorSDT> AV38ErrorsAppGAM ;
		private SdtApplicationSDT AV36Application ;
		private GxSimpleCollection<int> AV35RepIds ;
		private SdtRepositoryCreateSDT aP0_RepositoryCreate ;
		private SdtRepositoryCreateSDT AV14RepositoryCreate ;
	}

	/// <summary>
	/// Data-store helper for the GAM store. It defines no cursors, so getCursors returns an empty
	/// array and getResults does nothing.
	/// </summary>
	public class gammigra306to400__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[0] ;
			return cursors;
		}

		/// <summary>
		/// Shared by all instances and built on the first getCursors call, while it is still null.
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
		}

		/// <summary>
		/// Hands parameter binding to DataStoreHelperBase unchanged.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter rslt ,
		                                     Object[] parms )
		{
			base.setParameters( cursor, rslt, parms) ;
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}

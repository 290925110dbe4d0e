/*
 * Runs a one-pass data migration over the GAM data store: it rehashes device users' passwords,
 * puts fixed GUIDs on two named backend menus and their options, gives every application
 * environment a fresh GUID, inserts a first environment for any application that has none, points
 * every application at environment 1, and may record a GAMVersion system parameter. executePrivate
 * drives these phases in a fixed order through the single pr_default provider. S111 is the
 * menu-option step that both menu loops call. Each read loop gets its row through one-element
 * buffer arrays that initialize registers with the provider, copies them into A-prefixed fields,
 * and writes back by key. initialize must run before executePrivate, and cleanup commits and
 * releases the context.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using System;
using System.Data;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure whose state lives entirely in instance fields shared by executePrivate and S111.
	/// Because of that, one instance runs one migration at a time: S111 overwrites the same
	/// A-prefixed fields the calling loop is using.
	/// </summary>
	public class gammigra400to401internal : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry: builds its own context and loads the data stores before any cursor is
		/// used. IsMain is set true so that cleanup also closes the connections this instance
		/// opened.
		/// </summary>
		public gammigra400to401internal( )
		{
			 context = new GxContext( ) ;
			 DataStoreUtil.LoadDataStores( context);
			 dsGAM = context.GetDataStore("GAM");
			 dsDefault = context.GetDataStore("Gam");
			 IsMain = true;
			 context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry: uses the caller's context. IsMain false makes cleanup leave the caller's
		/// connections open, though it still commits and exits.
		/// </summary>
		public gammigra400to401internal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Runs synchronously on this instance. initialize has to come first because executePrivate
		/// reads the buffers and provider that initialize creates.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the migration on a fresh instance made with the parameterless constructor, copying
		/// this context's submit settings into it. Submit then calls executePrivateCatch with that
		/// new instance as its state object, so this instance's fields are never touched.
		/// </summary>
		public void executeSubmit( )
		{
			gammigra400to401internal objgammigra400to401internal;
			objgammigra400to401internal = new gammigra400to401internal();
			objgammigra400to401internal.context.SetSubmitInitialConfig(context);
			objgammigra400to401internal.initialize();
			Submit( executePrivateCatch,objgammigra400to401internal);
		}

		/// <summary>
		/// Callback for Submit: casts the state object back to the procedure and runs it. Any
		/// exception is written to the event log and rethrown with its original stack, so the
		/// failure still reaches the submit machinery.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gammigra400to401internal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk", e);
				throw ;
			}
		}

		/// <summary>
		/// Phases run strictly in this order, with a commit after each of the user, main-menu and
		/// settings-menu phases, so a failure later leaves the earlier phases committed. The
		/// environment-GUID phase has no commit of its own and is committed together with the
		/// environment-insertion phase.
		/// </summary>
		void executePrivate( )
		{
			// Starts true; the SysPar step near the end runs only while it is still true.
			AV8IsOk = true;
			context.StatusMessage( context.GetMessage( "Data migration from 4.0.0 to 4.0.1", "") );
			/* Using cursor P00GZ2 */
			pr_default.execute(0);
			// A status of 101 from the provider ends each read loop; any other status means a row
			// is in the buffers.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1102UserPwdEncryption = P00GZ2_A1102UserPwdEncryption[0];
				n1102UserPwdEncryption = P00GZ2_n1102UserPwdEncryption[0];
				A51UserPwd = P00GZ2_A51UserPwd[0];
				A1040UserIsDevice = P00GZ2_A1040UserIsDevice[0];
				A40UserName = P00GZ2_A40UserName[0];
				A286UserGUID = P00GZ2_A286UserGUID[0];
				// P00GZ2 reads every user: only device users get the password made from their GUID
				// and name, so the other users keep theirs.
				if ( ! A1040UserIsDevice )
				{
					pr_default.readNext(0);
					continue;
				}
				// GXt_char1 is seeded with the current password and then replaced by gamhash's
				// output. The hash input is the trimmed GUID, name and GUID again: for GUID "g1"
				// and name "dev" the input is "g1devg1".
				GXt_char1 = A51UserPwd;
				new gamhash(context ).execute( "sh5", StringUtil.Trim( A286UserGUID) + StringUtil.Trim( A40UserName) + StringUtil.Trim( A286UserGUID), out  GXt_char1) ;
				A51UserPwd = GXt_char1;
				// The nullable flag is cleared so that setParameters for cursor 1 binds the "sh5"
				// value instead of NULL.
				A1102UserPwdEncryption = "sh5";
				n1102UserPwdEncryption = false;
				/* Using cursor P00GZ3 */
				pr_default.execute(1, new Object[] {n1102UserPwdEncryption, A1102UserPwdEncryption, A51UserPwd, A286UserGUID});
				pr_default.close(1);
				// Marks the User table as changed in the smart cache so cached reads of it are not
				// reused after this write.
				pr_default.SmartCacheProvider.SetUpdated("User");
				pr_default.readNext(0);
			}
			pr_default.close(0);
			context.CommitDataStores("gammigra400to401internal",pr_default);
			/* Using cursor P00GZ4 */
			pr_default.execute(2);
			// Walks only the menus named GAMBackendMainMenu, as filtered in P00GZ4. Every match
			// gets the same constant GUID.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A606AppMnuName = P00GZ4_A606AppMnuName[0];
				n606AppMnuName = P00GZ4_n606AppMnuName[0];
				A605AppMnuGUID = P00GZ4_A605AppMnuGUID[0];
				A1RepId = P00GZ4_A1RepId[0];
				A131AppId = P00GZ4_A131AppId[0];
				A604AppMnuId = P00GZ4_A604AppMnuId[0];
				A605AppMnuGUID = "8d9934db-05db-4d64-adba-5e0466gam001";
				// These copies are the key S111 uses to pick this menu's options.
				AV10RepId = A1RepId;
				AV11AppId = A131AppId;
				AV9AppMnuId = A604AppMnuId;
				/* Execute user subroutine: 'UPDATEMENUOPTIONGUIDS' */
				S111( ) ;
				// If the subroutine asks to return, the open menu cursor is closed and cleanup
				// commits and ends the procedure without running the later phases.
				if ( returnInSub )
				{
					pr_default.close(2);
					cleanup();
					return;
				}
				/* Using cursor P00GZ5 */
				pr_default.execute(3, new Object[] {A605AppMnuGUID, A1RepId, A131AppId, A604AppMnuId});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("AppMenu");
				pr_default.readNext(2);
			}
			pr_default.close(2);
			context.CommitDataStores("gammigra400to401internal",pr_default);
			/* Using cursor P00GZ6 */
			pr_default.execute(4);
			// Same steps as the main-menu loop, applied to menus named GAMBackendSettingsMenu and
			// with a different constant GUID.
			while ( (pr_default.getStatus(4) != 101) )
			{
				A606AppMnuName = P00GZ6_A606AppMnuName[0];
				n606AppMnuName = P00GZ6_n606AppMnuName[0];
				A605AppMnuGUID = P00GZ6_A605AppMnuGUID[0];
				A1RepId = P00GZ6_A1RepId[0];
				A131AppId = P00GZ6_A131AppId[0];
				A604AppMnuId = P00GZ6_A604AppMnuId[0];
				A605AppMnuGUID = "8d9934db-05db-4d64-adba-5e0466gam003";
				AV10RepId = A1RepId;
				AV11AppId = A131AppId;
				AV9AppMnuId = A604AppMnuId;
				/* Execute user subroutine: 'UPDATEMENUOPTIONGUIDS' */
				S111( ) ;
				if ( returnInSub )
				{
					pr_default.close(4);
					cleanup();
					return;
				}
				/* Using cursor P00GZ7 */
				pr_default.execute(5, new Object[] {A605AppMnuGUID, A1RepId, A131AppId, A604AppMnuId});
				pr_default.close(5);
				pr_default.SmartCacheProvider.SetUpdated("AppMenu");
				pr_default.readNext(4);
			}
			pr_default.close(4);
			context.CommitDataStores("gammigra400to401internal",pr_default);
			/* Using cursor P00GZ8 */
			pr_default.execute(6);
			// Every AppEnvironment row is read and gets a new GUID from gamgenerateguid, written
			// back by its full key of repository, application and environment ID.
			while ( (pr_default.getStatus(6) != 101) )
			{
				A577AppEnvGUID = P00GZ8_A577AppEnvGUID[0];
				A1RepId = P00GZ8_A1RepId[0];
				A131AppId = P00GZ8_A131AppId[0];
				A576AppEnvId = P00GZ8_A576AppEnvId[0];
				GXt_char1 = A577AppEnvGUID;
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				A577AppEnvGUID = GXt_char1;
				/* Using cursor P00GZ9 */
				pr_default.execute(7, new Object[] {A577AppEnvGUID, A1RepId, A131AppId, A576AppEnvId});
				pr_default.close(7);
				pr_default.SmartCacheProvider.SetUpdated("AppEnvironment");
				pr_default.readNext(6);
			}
			pr_default.close(6);
			/* Using cursor P00GZ10 */
			pr_default.execute(8);
			while ( (pr_default.getStatus(8) != 101) )
			{
				A580AppEnvSrvVirDir = P00GZ10_A580AppEnvSrvVirDir[0];
				n580AppEnvSrvVirDir = P00GZ10_n580AppEnvSrvVirDir[0];
				A715AppEnvName = P00GZ10_A715AppEnvName[0];
				n715AppEnvName = P00GZ10_n715AppEnvName[0];
				A576AppEnvId = P00GZ10_A576AppEnvId[0];
				A1RepId = P00GZ10_A1RepId[0];
				A581AppEnvSrvHttps = P00GZ10_A581AppEnvSrvHttps[0];
				A578AppEnvSrvHost = P00GZ10_A578AppEnvSrvHost[0];
				A579AppEnvSrvPort = P00GZ10_A579AppEnvSrvPort[0];
				n579AppEnvSrvPort = P00GZ10_n579AppEnvSrvPort[0];
				A582AppEnvSrvPgmPac = P00GZ10_A582AppEnvSrvPgmPac[0];
				n582AppEnvSrvPgmPac = P00GZ10_n582AppEnvSrvPgmPac[0];
				A583AppEnvSrvPgmExt = P00GZ10_A583AppEnvSrvPgmExt[0];
				n583AppEnvSrvPgmExt = P00GZ10_n583AppEnvSrvPgmExt[0];
				A131AppId = P00GZ10_A131AppId[0];
				// Keeps the previous AV13Secure value before it is replaced by this row's value.
				OV13Secure = AV13Secure;
				// The repository ID is narrowed to short for AV19RepositoryId.
				AV19RepositoryId = (short)(A1RepId);
				AV13Secure = A581AppEnvSrvHttps;
				AV14ServerHost = A578AppEnvSrvHost;
				AV15ServerPort = A579AppEnvSrvPort;
				AV18VirtualDir = A580AppEnvSrvVirDir;
				AV17Package = A582AppEnvSrvPgmPac;
				AV16Extension = A583AppEnvSrvPgmExt;
				break;
			}
			pr_default.close(8);
			// Name given to any environment this migration inserts, fetched through the context's
			// localized messages.
			AV12Name = context.GetMessage( "Default", "");
			/* Using cursor P00GZ11 */
			pr_default.execute(9);
			// Walks every Application row under update lock. Each row either gets a new
			// environment or keeps its existing ones, and then has AppCurEnvId set to 1.
			while ( (pr_default.getStatus(9) != 101) )
			{
				A625AppEnvUpdUser = P00GZ11_A625AppEnvUpdUser[0];
				n625AppEnvUpdUser = P00GZ11_n625AppEnvUpdUser[0];
				A623AppEnvCreUser = P00GZ11_A623AppEnvCreUser[0];
				n623AppEnvCreUser = P00GZ11_n623AppEnvCreUser[0];
				A131AppId = P00GZ11_A131AppId[0];
				A1RepId = P00GZ11_A1RepId[0];
				A641AppCurEnvId = P00GZ11_A641AppCurEnvId[0];
				n641AppCurEnvId = P00GZ11_n641AppCurEnvId[0];
				A625AppEnvUpdUser = P00GZ11_A625AppEnvUpdUser[0];
				n625AppEnvUpdUser = P00GZ11_n625AppEnvUpdUser[0];
				A623AppEnvCreUser = P00GZ11_A623AppEnvCreUser[0];
				n623AppEnvCreUser = P00GZ11_n623AppEnvCreUser[0];
				// Found flag for P00GZ12: it stays 0 unless the application already has at least
				// one environment.
				AV28GXLvl58 = 0;
				/* Using cursor P00GZ12 */
				pr_default.execute(10, new Object[] {A1RepId, A131AppId});
				// P00GZ12 is TOP 1 and the loop breaks after its first row, so the only result is
				// whether some environment exists.
				while ( (pr_default.getStatus(10) != 101) )
				{
					A576AppEnvId = P00GZ12_A576AppEnvId[0];
					AV28GXLvl58 = 1;
					break;
				}
				pr_default.close(10);
				// Runs only for applications with no environment at all.
				if ( AV28GXLvl58 == 0 )
				{
					// Saves the current A-prefixed environment values in W fields, because the
					// insert below overwrites them and they are restored once the insert is done.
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
					// The new environment always gets ID 1, order 1, a fresh GUID, the "Default"
					// name, and the server settings copied from the first environment found by
					// P00GZ10. Its creation and update times are now. Its creating and updating
					// users come from this Application row's AppEnvCreUser and AppEnvUpdUser.
					A576AppEnvId = 1;
					GXt_char1 = A577AppEnvGUID;
					new gamgenerateguid(context ).execute( out  GXt_char1) ;
					A577AppEnvGUID = GXt_char1;
					A715AppEnvName = AV12Name;
					n715AppEnvName = false;
					A581AppEnvSrvHttps = AV13Secure;
					A578AppEnvSrvHost = AV14ServerHost;
					A579AppEnvSrvPort = AV15ServerPort;
					n579AppEnvSrvPort = false;
					A580AppEnvSrvVirDir = AV18VirtualDir;
					n580AppEnvSrvVirDir = false;
					A582AppEnvSrvPgmPac = AV17Package;
					n582AppEnvSrvPgmPac = false;
					A583AppEnvSrvPgmExt = AV16Extension;
					n583AppEnvSrvPgmExt = false;
					A584AppEnvOrder = 1;
					A622AppEnvCreDate = DateTimeUtil.Now( context);
					n622AppEnvCreDate = false;
					A624AppEnvUpdDate = DateTimeUtil.Now( context);
					n624AppEnvUpdDate = false;
					/* Using cursor P00GZ14 */
					pr_default.execute(11, new Object[] {A1RepId, A131AppId, A576AppEnvId, A577AppEnvGUID, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, n715AppEnvName, A715AppEnvName, n622AppEnvCreDate, A622AppEnvCreDate, n623AppEnvCreUser, A623AppEnvCreUser, n624AppEnvUpdDate, A624AppEnvUpdDate, n625AppEnvUpdUser, A625AppEnvUpdUser});
					pr_default.close(11);
					pr_default.SmartCacheProvider.SetUpdated("AppEnvironment");
					// A status of 1 from the insert is recorded as Gx_err 1 with the GXM_noupdate
					// message. Either way the loop goes on to the next step.
					if ( (pr_default.getStatus(11) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// Restores the values saved before the insert, so later rows and phases see
					// what was there before.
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
					W1RepId = A1RepId;
					W131AppId = A131AppId;
					// Creates the AppEnv numbering row for this application with last number 1,
					// matching the environment ID 1 just inserted. The date is today with the time
					// reset.
					A677AppNumId = "AppEnv";
					A678AppNumLast = 1;
					A679AppNumDate = DateTimeUtil.ResetTime( DateTimeUtil.Now( context));
					/* Using cursor P00GZ15 */
					pr_default.execute(12, new Object[] {A1RepId, A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate});
					pr_default.close(12);
					pr_default.SmartCacheProvider.SetUpdated("ApplicationNum");
					if ( (pr_default.getStatus(12) == 1) )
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
				// Every application, including those that already had environments, ends up with
				// current environment 1. The flag is cleared so the column is not written as NULL.
				A641AppCurEnvId = 1;
				n641AppCurEnvId = false;
				/* Using cursor P00GZ16 */
				pr_default.execute(13, new Object[] {n641AppCurEnvId, A641AppCurEnvId, A1RepId, A131AppId});
				pr_default.close(13);
				pr_default.SmartCacheProvider.SetUpdated("Application");
				pr_default.readNext(9);
			}
			pr_default.close(9);
			context.CommitDataStores("gammigra400to401internal",pr_default);
			// Final step: checks the Application table and may record the version parameter.
			if ( AV8IsOk )
			{
				AV29GXLvl96 = 0;
				/* Using cursor P00GZ17 */
				pr_default.execute(14);
				if ( (pr_default.getStatus(14) != 101) )
				{
					AV29GXLvl96 = 1;
				}
				pr_default.close(14);
				pr_default.SmartCacheProvider.SetUpdated("SysPar");
				if ( AV29GXLvl96 == 0 )
				{
					// The GAMVersion row is inserted only when no Application row was found. Its
					// SysParUpdDate comes from current_timestamp in the SQL itself.
					A36SysParId = "GAMVersion";
					A37SysParVal = "4.0.1";
					/* Using cursor P00GZ18 */
					pr_default.execute(15, new Object[] {A36SysParId, A37SysParVal});
					pr_default.close(15);
					pr_default.SmartCacheProvider.SetUpdated("SysPar");
					if ( (pr_default.getStatus(15) == 1) )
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
			// Commits the SysPar step. cleanup then commits once more before releasing the
			// context.
			context.CommitDataStores("gammigra400to401internal",pr_default);
			cleanup();
		}

		/// <summary>
		/// Subroutine for the menu identified by AV10RepId, AV11AppId and AV9AppMnuId. It reads
		/// each of the menu's options and maps eight exact option names to constant GUIDs. An
		/// option whose name matches none of them keeps the GUID it was read with, but it is still
		/// written back. returnInSub is cleared at the start, and the callers check it afterwards.
		/// </summary>
		protected void S111( )
		{
			/* 'UPDATEMENUOPTIONGUIDS' Routine */
			returnInSub = false;
			/* Using cursor P00GZ19 */
			pr_default.execute(16, new Object[] {AV10RepId, AV11AppId, AV9AppMnuId});
			while ( (pr_default.getStatus(16) != 101) )
			{
				// The buffers named P00GZ18 are the ones registered at cursor index 16 in
				// initialize, which is the cursor executed here.
				A604AppMnuId = P00GZ18_A604AppMnuId[0];
				A131AppId = P00GZ18_A131AppId[0];
				A1RepId = P00GZ18_A1RepId[0];
				A616AppMnuOptName = P00GZ18_A616AppMnuOptName[0];
				n616AppMnuOptName = P00GZ18_n616AppMnuOptName[0];
				A615AppMnuOptGUID = P00GZ18_A615AppMnuOptGUID[0];
				A614AppMnuOptId = P00GZ18_A614AppMnuOptId[0];
				// Names are compared with StringUtil.StrCmp against each literal in turn; the
				// first match decides the GUID.
				if ( StringUtil.StrCmp(A616AppMnuOptName, "Users") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam005";
				}
				else if ( StringUtil.StrCmp(A616AppMnuOptName, "Roles") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam006";
				}
				else if ( StringUtil.StrCmp(A616AppMnuOptName, "Settings") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam014";
				}
				else if ( StringUtil.StrCmp(A616AppMnuOptName, "Security Policies") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam008";
				}
				else if ( StringUtil.StrCmp(A616AppMnuOptName, "Repository Configuration") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam010";
				}
				else if ( StringUtil.StrCmp(A616AppMnuOptName, "Repository Connections") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam011";
				}
				else if ( StringUtil.StrCmp(A616AppMnuOptName, "Authentication Types") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam015";
				}
				else if ( StringUtil.StrCmp(A616AppMnuOptName, "Change Working Repository") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam012";
				}
				/* Using cursor P00GZ20 */
				pr_default.execute(17, new Object[] {A615AppMnuOptGUID, A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
				pr_default.close(17);
				pr_default.SmartCacheProvider.SetUpdated("AppMenuOption");
				pr_default.readNext(16);
			}
			pr_default.close(16);
		}

		/// <summary>
		/// Commits first, then closes cursors. Connections are closed only for a stand-alone run
		/// (IsMain), and ExitApp ends the procedure.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("gammigra400to401internal",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Has an empty body: every cursor in this procedure is closed right after the loop or
		/// statement that uses it.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates every one-element buffer and builds both providers. The position of each inner
		/// array in the Object[][] must match the cursor index used with pr_default.execute. The
		/// order of the buffers inside it must match the buf indexes in getResults. Update and
		/// insert cursors get empty arrays because they return no rows.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00GZ2_A1102UserPwdEncryption = new string[] {""} ;
			P00GZ2_n1102UserPwdEncryption = new bool[] {false} ;
			P00GZ2_A51UserPwd = new string[] {""} ;
			P00GZ2_A1040UserIsDevice = new bool[] {false} ;
			P00GZ2_A40UserName = new string[] {""} ;
			P00GZ2_A286UserGUID = new string[] {""} ;
			A1102UserPwdEncryption = "";
			A51UserPwd = "";
			A40UserName = "";
			A286UserGUID = "";
			P00GZ4_A606AppMnuName = new string[] {""} ;
			P00GZ4_n606AppMnuName = new bool[] {false} ;
			P00GZ4_A605AppMnuGUID = new string[] {""} ;
			P00GZ4_A1RepId = new int[1] ;
			P00GZ4_A131AppId = new long[1] ;
			P00GZ4_A604AppMnuId = new long[1] ;
			A606AppMnuName = "";
			A605AppMnuGUID = "";
			P00GZ6_A606AppMnuName = new string[] {""} ;
			P00GZ6_n606AppMnuName = new bool[] {false} ;
			P00GZ6_A605AppMnuGUID = new string[] {""} ;
			P00GZ6_A1RepId = new int[1] ;
			P00GZ6_A131AppId = new long[1] ;
			P00GZ6_A604AppMnuId = new long[1] ;
			P00GZ8_A577AppEnvGUID = new string[] {""} ;
			P00GZ8_A1RepId = new int[1] ;
			P00GZ8_A131AppId = new long[1] ;
			P00GZ8_A576AppEnvId = new long[1] ;
			A577AppEnvGUID = "";
			P00GZ10_A580AppEnvSrvVirDir = new string[] {""} ;
			P00GZ10_n580AppEnvSrvVirDir = new bool[] {false} ;
			P00GZ10_A715AppEnvName = new string[] {""} ;
			P00GZ10_n715AppEnvName = new bool[] {false} ;
			P00GZ10_A576AppEnvId = new long[1] ;
			P00GZ10_A1RepId = new int[1] ;
			P00GZ10_A581AppEnvSrvHttps = new bool[] {false} ;
			P00GZ10_A578AppEnvSrvHost = new string[] {""} ;
			P00GZ10_A579AppEnvSrvPort = new int[1] ;
			P00GZ10_n579AppEnvSrvPort = new bool[] {false} ;
			P00GZ10_A582AppEnvSrvPgmPac = new string[] {""} ;
			P00GZ10_n582AppEnvSrvPgmPac = new bool[] {false} ;
			P00GZ10_A583AppEnvSrvPgmExt = new string[] {""} ;
			P00GZ10_n583AppEnvSrvPgmExt = new bool[] {false} ;
			P00GZ10_A131AppId = new long[1] ;
			A580AppEnvSrvVirDir = "";
			A715AppEnvName = "";
			A578AppEnvSrvHost = "";
			A582AppEnvSrvPgmPac = "";
			A583AppEnvSrvPgmExt = "";
			AV13Secure = false;
			AV14ServerHost = "";
			AV18VirtualDir = "";
			AV17Package = "";
			AV16Extension = "";
			AV12Name = "";
			P00GZ11_A625AppEnvUpdUser = new string[] {""} ;
			P00GZ11_n625AppEnvUpdUser = new bool[] {false} ;
			P00GZ11_A623AppEnvCreUser = new string[] {""} ;
			P00GZ11_n623AppEnvCreUser = new bool[] {false} ;
			P00GZ11_A131AppId = new long[1] ;
			P00GZ11_A1RepId = new int[1] ;
			P00GZ11_A641AppCurEnvId = new long[1] ;
			P00GZ11_n641AppCurEnvId = new bool[] {false} ;
			A625AppEnvUpdUser = "";
			A623AppEnvCreUser = "";
			P00GZ12_A1RepId = new int[1] ;
			P00GZ12_A131AppId = new long[1] ;
			P00GZ12_A576AppEnvId = new long[1] ;
			W577AppEnvGUID = "";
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
			A679AppNumDate = (DateTime)(DateTime.MinValue);
			A36SysParId = "";
			A37SysParVal = "";
			P00GZ18_A604AppMnuId = new long[1] ;
			P00GZ18_A131AppId = new long[1] ;
			P00GZ18_A1RepId = new int[1] ;
			P00GZ18_A616AppMnuOptName = new string[] {""} ;
			P00GZ18_n616AppMnuOptName = new bool[] {false} ;
			P00GZ18_A615AppMnuOptGUID = new string[] {""} ;
			P00GZ18_A614AppMnuOptId = new long[1] ;
			A616AppMnuOptName = "";
			A615AppMnuOptGUID = "";
			// Provider for the GAM helper, which defines no cursors, so nothing is ever executed
			// through it.
			pr_gam = new DataStoreProvider( context, new gammigra400to401internal__gam(),
				new Object[][] {
				}
			);
			// Provider through which all reads and writes of the migration run, using the cursor
			// definitions of gammigra400to401internal__default.
			pr_default = new DataStoreProvider( context, new gammigra400to401internal__default(),
				new Object[][] {
					new Object[] {
					P00GZ2_A1102UserPwdEncryption, P00GZ2_n1102UserPwdEncryption, P00GZ2_A51UserPwd, P00GZ2_A1040UserIsDevice, P00GZ2_A40UserName, P00GZ2_A286UserGUID
					}
					, new Object[] {
					}
					, new Object[] {
					P00GZ4_A606AppMnuName, P00GZ4_n606AppMnuName, P00GZ4_A605AppMnuGUID, P00GZ4_A1RepId, P00GZ4_A131AppId, P00GZ4_A604AppMnuId
					}
					, new Object[] {
					}
					, new Object[] {
					P00GZ6_A606AppMnuName, P00GZ6_n606AppMnuName, P00GZ6_A605AppMnuGUID, P00GZ6_A1RepId, P00GZ6_A131AppId, P00GZ6_A604AppMnuId
					}
					, new Object[] {
					}
					, new Object[] {
					P00GZ8_A577AppEnvGUID, P00GZ8_A1RepId, P00GZ8_A131AppId, P00GZ8_A576AppEnvId
					}
					, new Object[] {
					}
					, new Object[] {
					P00GZ10_A580AppEnvSrvVirDir, P00GZ10_n580AppEnvSrvVirDir, P00GZ10_A715AppEnvName, P00GZ10_n715AppEnvName, P00GZ10_A576AppEnvId, P00GZ10_A1RepId, P00GZ10_A581AppEnvSrvHttps, P00GZ10_A578AppEnvSrvHost, P00GZ10_A579AppEnvSrvPort, P00GZ10_n579AppEnvSrvPort,
					P00GZ10_A582AppEnvSrvPgmPac, P00GZ10_n582AppEnvSrvPgmPac, P00GZ10_A583AppEnvSrvPgmExt, P00GZ10_n583AppEnvSrvPgmExt, P00GZ10_A131AppId
					}
					, new Object[] {
					P00GZ11_A625AppEnvUpdUser, P00GZ11_n625AppEnvUpdUser, P00GZ11_A623AppEnvCreUser, P00GZ11_n623AppEnvCreUser, P00GZ11_A131AppId, P00GZ11_A1RepId, P00GZ11_A641AppCurEnvId, P00GZ11_n641AppCurEnvId
					}
					, new Object[] {
					P00GZ12_A1RepId, P00GZ12_A131AppId, P00GZ12_A576AppEnvId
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
					, new Object[] {
					P00GZ18_A604AppMnuId, P00GZ18_A131AppId, P00GZ18_A1RepId, P00GZ18_A616AppMnuOptName, P00GZ18_n616AppMnuOptName, P00GZ18_A615AppMnuOptGUID, P00GZ18_A614AppMnuOptId
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int A579AppEnvSrvPort ;
		private int AV15ServerPort ;
		private int GX_INS105 ;
		private int GX_INS123 ;
		private int GX_INS6 ;
		private int W579AppEnvSrvPort ;
		private int W584AppEnvOrder ;
		private int A584AppEnvOrder ;
		/// <summary>
		/// Found flags: AV28GXLvl58 for the existing-environment check and AV29GXLvl96 for the
		/// Application-row check before the SysPar insert.
		/// </summary>
		private short AV28GXLvl58 ;
		private short AV29GXLvl96 ;
		private int A1RepId ;
		private int AV10RepId ;
		private short AV19RepositoryId ;
		/// <summary>
		/// W-prefixed fields hold the A-prefixed values saved across the environment and numbering
		/// inserts.
		/// </summary>
		private int W1RepId ;
		private long A131AppId ;
		private long A604AppMnuId ;
		private long AV11AppId ;
		private long AV9AppMnuId ;
		private long A576AppEnvId ;
		private long A641AppCurEnvId ;
		private long W131AppId ;
		private long W576AppEnvId ;
		private long A678AppNumLast ;
		private long A614AppMnuOptId ;
		private string scmdbuf ;
		private string A1102UserPwdEncryption ;
		private string A51UserPwd ;
		private string A286UserGUID ;
		private string A606AppMnuName ;
		private string A605AppMnuGUID ;
		private string A577AppEnvGUID ;
		private string A580AppEnvSrvVirDir ;
		private string A715AppEnvName ;
		private string A578AppEnvSrvHost ;
		private string A582AppEnvSrvPgmPac ;
		private string A583AppEnvSrvPgmExt ;
		private string AV14ServerHost ;
		private string AV18VirtualDir ;
		private string AV17Package ;
		private string AV16Extension ;
		private string AV12Name ;
		private string W577AppEnvGUID ;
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
		private string A616AppMnuOptName ;
		private string A615AppMnuOptGUID ;
		private DateTime W622AppEnvCreDate ;
		private DateTime A622AppEnvCreDate ;
		private DateTime W624AppEnvUpdDate ;
		private DateTime A624AppEnvUpdDate ;
		private DateTime A679AppNumDate ;
		private bool AV8IsOk ;
		private bool n1102UserPwdEncryption ;
		private bool A1040UserIsDevice ;
		private bool n606AppMnuName ;
		/// <summary>
		/// Set by S111 and checked by both menu loops to decide whether to stop early.
		/// </summary>
		private bool returnInSub ;
		private bool n580AppEnvSrvVirDir ;
		private bool n715AppEnvName ;
		private bool A581AppEnvSrvHttps ;
		private bool n579AppEnvSrvPort ;
		private bool n582AppEnvSrvPgmPac ;
		private bool n583AppEnvSrvPgmExt ;
		private bool OV13Secure ;
		private bool AV13Secure ;
		private bool n625AppEnvUpdUser ;
		private bool n623AppEnvCreUser ;
		private bool n641AppCurEnvId ;
		private bool W581AppEnvSrvHttps ;
		private bool n622AppEnvCreDate ;
		private bool n624AppEnvUpdDate ;
		private bool n616AppMnuOptName ;
		private string A40UserName ;
		private string A625AppEnvUpdUser ;
		private string A623AppEnvCreUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element arrays that the provider fills with the current row of each cursor; the
		/// loops copy element 0 into the matching A-prefixed field.
		/// </summary>
		private string[] P00GZ2_A1102UserPwdEncryption ;
		private bool[] P00GZ2_n1102UserPwdEncryption ;
		private string[] P00GZ2_A51UserPwd ;
		private bool[] P00GZ2_A1040UserIsDevice ;
		private string[] P00GZ2_A40UserName ;
		private string[] P00GZ2_A286UserGUID ;
		private string[] P00GZ4_A606AppMnuName ;
		private bool[] P00GZ4_n606AppMnuName ;
		private string[] P00GZ4_A605AppMnuGUID ;
		private int[] P00GZ4_A1RepId ;
		private long[] P00GZ4_A131AppId ;
		private long[] P00GZ4_A604AppMnuId ;
		private string[] P00GZ6_A606AppMnuName ;
		private bool[] P00GZ6_n606AppMnuName ;
		private string[] P00GZ6_A605AppMnuGUID ;
		private int[] P00GZ6_A1RepId ;
		private long[] P00GZ6_A131AppId ;
		private long[] P00GZ6_A604AppMnuId ;
		private string[] P00GZ8_A577AppEnvGUID ;
		private int[] P00GZ8_A1RepId ;
		private long[] P00GZ8_A131AppId ;
		private long[] P00GZ8_A576AppEnvId ;
		private string[] P00GZ10_A580AppEnvSrvVirDir ;
		private bool[] P00GZ10_n580AppEnvSrvVirDir ;
		private string[] P00GZ10_A715AppEnvName ;
		private bool[] P00GZ10_n715AppEnvName ;
		private long[] P00GZ10_A576AppEnvId ;
		private int[] P00GZ10_A1RepId ;
		private bool[] P00GZ10_A581AppEnvSrvHttps ;
		private string[] P00GZ10_A578AppEnvSrvHost ;
		private int[] P00GZ10_A579AppEnvSrvPort ;
		private bool[] P00GZ10_n579AppEnvSrvPort ;
		private string[] P00GZ10_A582AppEnvSrvPgmPac ;
		private bool[] P00GZ10_n582AppEnvSrvPgmPac ;
		private string[] P00GZ10_A583AppEnvSrvPgmExt ;
		private bool[] P00GZ10_n583AppEnvSrvPgmExt ;
		private long[] P00GZ10_A131AppId ;
		private string[] P00GZ11_A625AppEnvUpdUser ;
		private bool[] P00GZ11_n625AppEnvUpdUser ;
		private string[] P00GZ11_A623AppEnvCreUser ;
		private bool[] P00GZ11_n623AppEnvCreUser ;
		private long[] P00GZ11_A131AppId ;
		private int[] P00GZ11_A1RepId ;
		private long[] P00GZ11_A641AppCurEnvId ;
		private bool[] P00GZ11_n641AppCurEnvId ;
		private int[] P00GZ12_A1RepId ;
		private long[] P00GZ12_A131AppId ;
		private long[] P00GZ12_A576AppEnvId ;
		private long[] P00GZ18_A604AppMnuId ;
		private long[] P00GZ18_A131AppId ;
		private int[] P00GZ18_A1RepId ;
		private string[] P00GZ18_A616AppMnuOptName ;
		private bool[] P00GZ18_n616AppMnuOptName ;
		private string[] P00GZ18_A615AppMnuOptGUID ;
		private long[] P00GZ18_A614AppMnuOptId ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Helper for the GAM provider: it only names the data store and has no cursor definitions.
	/// </summary>
	public class gammigra400to401internal__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

	/// <summary>
	/// Holds the SQL for every cursor of pr_default and the code that binds parameters and reads
	/// columns for them, each selected by cursor index.
	/// </summary>
	public class gammigra400to401internal__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Wraps each definition by index: ForEachCursor for SELECT statements and UpdateCursor for
		/// UPDATE and INSERT. These positions are the numbers passed to pr_default.execute,
		/// getStatus, readNext and close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
				,new ForEachCursor(def[4])
				,new UpdateCursor(def[5])
				,new ForEachCursor(def[6])
				,new UpdateCursor(def[7])
				,new ForEachCursor(def[8])
				,new ForEachCursor(def[9])
				,new ForEachCursor(def[10])
				,new UpdateCursor(def[11])
				,new UpdateCursor(def[12])
				,new UpdateCursor(def[13])
				,new ForEachCursor(def[14])
				,new UpdateCursor(def[15])
				,new ForEachCursor(def[16])
				,new UpdateCursor(def[17])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and then shared by every instance of the
		/// helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The SELECTs whose rows are rewritten inside their loops use UPDLOCK on SQL
				 // Server, which holds update locks on the rows read until the transaction ends.
				 def = new CursorDef[] {
					 new CursorDef("P00GZ2", "SELECT UserPwdEncryption, UserPwd, UserIsDevice, UserName, UserGUID FROM [User] WITH (UPDLOCK) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this.UpdateBufferingAllowed(0) )
					,new CursorDef("P00GZ3", "UPDATE [User] SET UserPwdEncryption=?, UserPwd=?  WHERE UserGUID = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,GxCacheFrequency.OFF,this.UpdateBufferingAllowed(1) )
					,new CursorDef("P00GZ4", "SELECT AppMnuName, AppMnuGUID, RepId, AppId, AppMnuId FROM AppMenu WITH (UPDLOCK) WHERE AppMnuName = 'GAMBackendMainMenu' ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this.UpdateBufferingAllowed(2) )
					,new CursorDef("P00GZ5", "UPDATE AppMenu SET AppMnuGUID=?  WHERE RepId = ? and AppId = ? and AppMnuId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,GxCacheFrequency.OFF,this.UpdateBufferingAllowed(3) )
					,new CursorDef("P00GZ6", "SELECT AppMnuName, AppMnuGUID, RepId, AppId, AppMnuId FROM AppMenu WITH (UPDLOCK) WHERE AppMnuName = 'GAMBackendSettingsMenu' ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this.UpdateBufferingAllowed(4) )
					,new CursorDef("P00GZ7", "UPDATE AppMenu SET AppMnuGUID=?  WHERE RepId = ? and AppId = ? and AppMnuId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,GxCacheFrequency.OFF,this.UpdateBufferingAllowed(5) )
					,new CursorDef("P00GZ8", "SELECT AppEnvGUID, RepId, AppId, AppEnvId FROM AppEnvironment WITH (UPDLOCK) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this.UpdateBufferingAllowed(6) )
					,new CursorDef("P00GZ9", "UPDATE AppEnvironment SET AppEnvGUID=?  WHERE RepId = ? and AppId = ? and AppEnvId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,GxCacheFrequency.OFF,this.UpdateBufferingAllowed(7) )
					,new CursorDef("P00GZ10", "SELECT AppEnvSrvVirDir, AppEnvName, AppEnvId, RepId, AppEnvSrvHttps, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppId FROM AppEnvironment ORDER BY AppId, AppEnvOrder  OFFSET 0 ROWS FETCH NEXT 1 ROWS ONLY OPTION (FAST 1) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this.UpdateBufferingAllowed(8) )
					,new CursorDef("P00GZ11", "SELECT AppEnvUpdUser, AppEnvCreUser, AppId, RepId, AppCurEnvId FROM Application WITH (UPDLOCK) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this.UpdateBufferingAllowed(9) )
					,new CursorDef("P00GZ12", "SELECT TOP 1 RepId, AppId, AppEnvId FROM AppEnvironment WHERE RepId = ? and AppId = ? ORDER BY RepId, AppId  ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this.UpdateBufferingAllowed(10) )
					,new CursorDef("P00GZ14", "INSERT INTO [AppEnvironment]([RepId], [AppId], [AppEnvId], [AppEnvGUID], [AppEnvSrvHost], [AppEnvSrvPort], [AppEnvSrvVirDir], [AppEnvSrvHttps], [AppEnvSrvPgmPac], [AppEnvSrvPgmExt], [AppEnvOrder], [AppEnvName], [AppEnvCreDate], [AppEnvCreUser], [AppEnvUpdDate], [AppEnvUpdUser]) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,GxCacheFrequency.OFF,this.UpdateBufferingAllowed(11) )
					,new CursorDef("P00GZ15", "INSERT INTO [ApplicationNum]([RepId], [AppId], [AppNumId], [AppNumLast], [AppNumDate]) VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,GxCacheFrequency.OFF,this.UpdateBufferingAllowed(12) )
					,new CursorDef("P00GZ16", "UPDATE [Application] SET AppCurEnvId=?  WHERE RepId = ? and AppId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,GxCacheFrequency.OFF,this.UpdateBufferingAllowed(13) )
					,new CursorDef("P00GZ17", "SELECT TOP 1 [AppId], [RepId] FROM [Application] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this.UpdateBufferingAllowed(14) )
					,new CursorDef("P00GZ18", "INSERT INTO [SysPar]([SysParId], [SysParVal], [SysParUpdDate]) VALUES(?, ?, current_timestamp)", GxErrorMask.GX_NOMASK,GxCacheFrequency.OFF,this.UpdateBufferingAllowed(15) )
					,new CursorDef("P00GZ19", "SELECT AppMnuId, AppId, RepId, AppMnuOptName, AppMnuOptGUID, AppMnuOptId FROM AppMenuOption WITH (UPDLOCK) WHERE RepId = ? and AppId = ? and AppMnuId = ? ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this.UpdateBufferingAllowed(16) )
					,new CursorDef("P00GZ20", "UPDATE AppMenuOption SET AppMnuOptGUID=?  WHERE RepId = ? and AppId = ? and AppMnuId = ? and AppMnuOptId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,GxCacheFrequency.OFF,this.UpdateBufferingAllowed(17) )
				};
			}
		}

		/// <summary>
		/// Gives the same data store name as the GAM helper, so both providers address one store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Copies the current row of a read cursor into its buffers. Each wasNull call refers to
		/// the column just read, and the second argument of getString is the column's length.
		/// </summary>
		public override void getResults( int cursor ,
                                         IFieldGetter rslt ,
                                         Object[] buf )
		{
             // Cursor 0 (users): encryption type plus its null flag, then password, device flag,
             // name and GUID, in the buffer order registered in initialize.
             if (cursor == 0)
             {
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 32);
                ((bool[]) buf[3])[0] = rslt.getBool(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 60);
                ((string[]) buf[5])[0] = rslt.getString(5, 40);
                return;
             }
             // Cursors 2 and 4 (the two menu lookups) share one layout: name plus its null flag,
             // then GUID, repository, application and menu IDs.
             if (cursor == 2)
             {
                ((string[]) buf[0])[0] = rslt.getString(1, 60);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 40);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((long[]) buf[4])[0] = rslt.getLong(4);
                ((long[]) buf[5])[0] = rslt.getLong(5);
                return;
             }
             if (cursor == 4)
             {
                ((string[]) buf[0])[0] = rslt.getString(1, 60);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 40);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((long[]) buf[4])[0] = rslt.getLong(4);
                ((long[]) buf[5])[0] = rslt.getLong(5);
                return;
             }
             // Cursor 6: environment GUID and its three key parts.
             if (cursor == 6)
             {
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                return;
             }
             // Cursor 8 (first environment): the nullable columns virtual directory, name, port,
             // package and extension are each followed by their null flag, which is why the buffer
             // indexes run ahead of the column numbers.
             if (cursor == 8)
             {
                ((string[]) buf[0])[0] = rslt.getString(1, 2048);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 60);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((long[]) buf[4])[0] = rslt.getLong(3);
                ((int[]) buf[5])[0] = rslt.getInt(4);
                ((bool[]) buf[6])[0] = rslt.getBool(5);
                ((string[]) buf[7])[0] = rslt.getString(6, 255);
                ((int[]) buf[8])[0] = rslt.getInt(7);
                ((bool[]) buf[9])[0] = rslt.wasNull(7);
                ((string[]) buf[10])[0] = rslt.getString(8, 60);
                ((bool[]) buf[11])[0] = rslt.wasNull(8);
                ((string[]) buf[12])[0] = rslt.getString(9, 60);
                ((bool[]) buf[13])[0] = rslt.wasNull(9);
                ((long[]) buf[14])[0] = rslt.getLong(10);
                return;
             }
             // Cursor 9 (applications): create and update users and the current environment ID,
             // each with its null flag, plus the repository and application key.
             if (cursor == 9)
             {
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 40);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((long[]) buf[4])[0] = rslt.getLong(3);
                ((int[]) buf[5])[0] = rslt.getInt(4);
                ((long[]) buf[6])[0] = rslt.getLong(5);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                return;
             }
             // Cursor 10: only whether a row arrives matters to the caller, although all three key
             // values are copied.
             if (cursor == 10)
             {
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             }
             // Cursor 16 (menu options): the three menu-key values, then the option name with its
             // null flag, GUID and option ID.
             if (cursor == 16)
             {
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 60);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getString(5, 40);
                ((long[]) buf[6])[0] = rslt.getLong(6);
                return;
             }
		}

		/// <summary>
		/// Binds the input values for each write or filtered read. Parameter positions are 1-based.
		/// For a nullable column the caller passes a flag followed by the value, and a true flag
		/// binds NULL of the given SQL type instead.
		/// </summary>
		public override void setParameters( int cursor ,
                                            IFieldSetter stmt ,
                                            Object[] parms )
		{
             // Cursor 1 (user update): flag and encryption type, then the password, then UserGUID
             // as the WHERE value.
             if (cursor == 1)
             {
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(1, (string)parms[1]);
                }
                stmt.SetParameter(2, (string)parms[2]);
                stmt.SetParameter(3, (string)parms[3]);
                return;
             }
             // Cursors 3, 5 and 7 share a layout: the new GUID first, then repository, application
             // and menu or environment ID for the WHERE clause.
             if (cursor == 3)
             {
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                stmt.SetParameter(4, (long)parms[3]);
                return;
             }
             if (cursor == 5)
             {
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                stmt.SetParameter(4, (long)parms[3]);
                return;
             }
             if (cursor == 7)
             {
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                stmt.SetParameter(4, (long)parms[3]);
                return;
             }
             // Cursor 10: repository and application for the environment existence check.
             if (cursor == 10)
             {
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                return;
             }
             // Cursor 11 (environment insert): the 25 passed values map to 16 columns. Key, GUID,
             // host, HTTPS flag and order are bound directly, and the other columns go through a
             // flag and value pair.
             if (cursor == 11)
             {
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                stmt.SetParameter(4, (string)parms[3]);
                stmt.SetParameter(5, (string)parms[4]);
                if ( (bool)parms[5] )
                {
                   stmt.setNull( 6 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(6, (int)parms[6]);
                }
                if ( (bool)parms[7] )
                {
                   stmt.setNull( 7 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(7, (string)parms[8]);
                }
                stmt.SetParameter(8, (bool)parms[9]);
                if ( (bool)parms[10] )
                {
                   stmt.setNull( 9 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(9, (string)parms[11]);
                }
                if ( (bool)parms[12] )
                {
                   stmt.setNull( 10 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(10, (string)parms[13]);
                }
                stmt.SetParameter(11, (int)parms[14]);
                if ( (bool)parms[15] )
                {
                   stmt.setNull( 12 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(12, (string)parms[16]);
                }
                if ( (bool)parms[17] )
                {
                   stmt.setNull( 13 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameter(13, (DateTime)parms[18]);
                }
                if ( (bool)parms[19] )
                {
                   stmt.setNull( 14 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(14, (string)parms[20]);
                }
                if ( (bool)parms[21] )
                {
                   stmt.setNull( 15 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameter(15, (DateTime)parms[22]);
                }
                if ( (bool)parms[23] )
                {
                   stmt.setNull( 16 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(16, (string)parms[24]);
                }
                return;
             }
             // Cursor 12 (numbering insert): five values bound directly, none nullable.
             if (cursor == 12)
             {
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (long)parms[3]);
                stmt.SetParameter(5, (DateTime)parms[4]);
                return;
             }
             // Cursor 13: flag and current environment ID, then repository and application as the
             // WHERE key.
             if (cursor == 13)
             {
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.BigInt );
                }
                else
                {
                   stmt.SetParameter(1, (long)parms[1]);
                }
                stmt.SetParameter(2, (int)parms[2]);
                stmt.SetParameter(3, (long)parms[3]);
                return;
             }
             // Cursor 15 (SysPar insert): only ID and value are bound; the timestamp column is
             // filled by the SQL.
             if (cursor == 15)
             {
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
             }
             // Cursor 16: the menu's three key parts, used to filter its options.
             if (cursor == 16)
             {
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                return;
             }
             // Cursor 17: the new option GUID, then the four-part option key.
             if (cursor == 17)
             {
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                stmt.SetParameter(4, (long)parms[3]);
                stmt.SetParameter(5, (long)parms[4]);
                return;
             }
		}

	}

}

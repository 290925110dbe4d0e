/*
 * Rewrites the creator and updater columns of several GAM tables from login names to user GUIDs,
 * then records the repository version as 3.0.5. executePrivate first finds the GUID of the
 * administrator named in the RepositoryCreate input. It then walks the user-role, role,
 * role-permission, security-policy, application and application-permission rows, passing each
 * creator and updater login through S111 and writing the GUIDs back with a matching update cursor.
 * S111 shares state with those loops through fields: it reads AV19UserLogin and leaves its answer
 * in AV20UserGUID, falling back to the administrator GUID. Each phase is committed before the next
 * starts, and initialize must run before executePrivate because it builds the result buffers and
 * data store providers.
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
   /// Procedure with one body, executePrivate, reached three ways: execute with a ref argument,
   /// executeUdp returning the result, or executeSubmit on a separate instance.
   /// </summary>
   public class gammigra304to305 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores, and sets IsMain
      /// so that cleanup also closes the connections it opened.
      /// </summary>
      public gammigra304to305( )
      {
         DisconnectAtCleanup = true;
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Constructor for a call from another procedure: works on a clone of the caller's context,
      /// and IsMain is false so cleanup leaves the connections for the caller to close.
      /// </summary>
      public gammigra304to305( IGxContext context )
      {
         DisconnectAtCleanup = true;
         this.context = context.UtlClone();
         IsMain = false;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
      }

      /// <summary>
      /// Copies the argument into AV14RepositoryCreate, builds the buffers and providers, runs the
      /// migration, then copies the field back through the ref parameter.
      /// </summary>
      public void execute( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
      {
         this.AV14RepositoryCreate = aP0_RepositoryCreate;
         initialize();
         executePrivate();
         aP0_RepositoryCreate=this.AV14RepositoryCreate;
      }

      /// <summary>
      /// Runs execute with the aP0_RepositoryCreate field as its argument and returns
      /// AV14RepositoryCreate as it stands afterwards.
      /// </summary>
      public SdtRepositoryCreateSDT executeUdp( )
      {
         execute(ref aP0_RepositoryCreate);
         return AV14RepositoryCreate ;
      }

      /// <summary>
      /// Runs the migration on a fresh instance through Submit. The value copied back is the
      /// submitted instance's field, the repository the caller passed in.
      /// </summary>
      public void executeSubmit( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
      {
         gammigra304to305 objgammigra304to305;
         objgammigra304to305 = new gammigra304to305();
         objgammigra304to305.AV14RepositoryCreate = aP0_RepositoryCreate;
         // The new instance takes its submit configuration from this context before initialize
         // builds its providers on that context.
         objgammigra304to305.context.SetSubmitInitialConfig(context);
         objgammigra304to305.initialize();
         Submit( executePrivateCatch,objgammigra304to305);
         aP0_RepositoryCreate=objgammigra304to305.AV14RepositoryCreate;
      }

      /// <summary>
      /// Runs executePrivate on the instance passed as stateInfo, not on this one, so the submitted
      /// object's own fields and providers are used.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gammigra304to305)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception, then rethrows with a bare throw so the original stack trace
            // reaches the caller of Submit.
            GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV9IsOk = true;
         context.StatusMessage( context.GetMessage( "Data migration from 3.0.4 to 3.0.5", ""));
         // Cleared first so that if cursor 0 returns no row the administrator GUID stays empty,
         // and every later fallback in S111 then writes an empty string.
         AV21AdminGUID = "";
         // Looks up users by the repository namespace and administrator user name taken from the
         // input object.
         pr_default.execute(0, new Object[] {AV14RepositoryCreate.gxTpr_Namespace, AV14RepositoryCreate.gxTpr_Administratorusername});
         // Only the first row is used: the break leaves the loop after copying one GUID, however
         // many rows match.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A39UserIsDlt = P00BZ2_A39UserIsDlt[0];
            A40UserName = P00BZ2_A40UserName[0];
            A358UserAutTypeName = P00BZ2_A358UserAutTypeName[0];
            A437UserNameSpace = P00BZ2_A437UserNameSpace[0];
            A286UserGUID = P00BZ2_A286UserGUID[0];
            AV21AdminGUID = A286UserGUID;
            break;
         }
         pr_default.close(0);
         context.StatusMessage( context.GetMessage( "Users...", ""));
         n943UserUpdUser = false;
         n941UserCreUser = false;
         // Runs a statement with no parameters for the User table, then marks User as changed in
         // the smart cache before committing.
         pr_default.execute(1);
         pr_default.close(1);
         pr_default.SmartCacheProvider.SetUpdated("User") ;
         // Every phase is committed on its own, so a failure in a later phase leaves the earlier
         // phases already committed.
         context.CommitDataStores("gammigra304to305",pr_default);
         // Walks the user-role membership rows; each fetch writes into element 0 of the P00BZ4
         // buffers, which the loop body copies into the A fields.
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A78UserMemRoleRoleId = P00BZ4_A78UserMemRoleRoleId[0];
            A952UserMemRoleCreUser = P00BZ4_A952UserMemRoleCreUser[0];
            n952UserMemRoleCreUser = P00BZ4_n952UserMemRoleCreUser[0];
            A954UserMemRoleUpdUser = P00BZ4_A954UserMemRoleUpdUser[0];
            n954UserMemRoleUpdUser = P00BZ4_n954UserMemRoleUpdUser[0];
            A286UserGUID = P00BZ4_A286UserGUID[0];
            A1RepId = P00BZ4_A1RepId[0];
            // S111 takes its input from AV19UserLogin and writes its result to AV20UserGUID, so
            // the login must be loaded just before each call and the result read right after.
            AV19UserLogin = A952UserMemRoleCreUser;
            S111( ) ;
            if ( returnInSub )
            {
               // The open cursor is closed before cleanup, which also calls ExitApp, so nothing
               // after this point in executePrivate runs.
               pr_default.close(2);
               cleanup();
               if (true) return;
            }
            // The creator column now holds the mapped GUID, and its paired n flag is cleared so
            // the update sends the value rather than treating the column as absent.
            A952UserMemRoleCreUser = AV20UserGUID;
            n952UserMemRoleCreUser = false;
            // The updater login is mapped the same way; for a row whose creator login is "ann" and
            // updater login is "bob", both columns leave this step as GUIDs, or as the
            // administrator GUID if no user matches.
            AV19UserLogin = A954UserMemRoleUpdUser;
            S111( ) ;
            if ( returnInSub )
            {
               pr_default.close(2);
               cleanup();
               if (true) return;
            }
            A954UserMemRoleUpdUser = AV20UserGUID;
            n954UserMemRoleUpdUser = false;
            // Writes both mapped columns back, keyed by user GUID, repository id and role id, each
            // value preceded by its n flag.
            pr_default.execute(3, new Object[] {n952UserMemRoleCreUser, A952UserMemRoleCreUser, n954UserMemRoleUpdUser, A954UserMemRoleUpdUser, A286UserGUID, A1RepId, A78UserMemRoleRoleId});
            pr_default.close(3);
            pr_default.SmartCacheProvider.SetUpdated("UserMemRole") ;
            // Moves to the next row; the loop ends when the cursor status becomes 101, which is
            // the value every loop here tests for end of data.
            pr_default.readNext(2);
         }
         pr_default.close(2);
         context.CommitDataStores("gammigra304to305",pr_default);
         n448UserRepUpdUser = false;
         n440UserRepCreUser = false;
         // Parameterless statement for the UserRepository table, committed as its own phase.
         pr_default.execute(4);
         pr_default.close(4);
         pr_default.SmartCacheProvider.SetUpdated("UserRepository") ;
         context.CommitDataStores("gammigra304to305",pr_default);
         context.StatusMessage( context.GetMessage( "Roles...", ""));
         // Walks the role rows and maps creator and updater logins exactly as in the user-role
         // loop.
         pr_default.execute(5);
         while ( (pr_default.getStatus(5) != 101) )
         {
            A15RoleName = P00BZ7_A15RoleName[0];
            n15RoleName = P00BZ7_n15RoleName[0];
            A980RoleCreUser = P00BZ7_A980RoleCreUser[0];
            n980RoleCreUser = P00BZ7_n980RoleCreUser[0];
            A982RoleUpdUser = P00BZ7_A982RoleUpdUser[0];
            n982RoleUpdUser = P00BZ7_n982RoleUpdUser[0];
            A1RepId = P00BZ7_A1RepId[0];
            A2RoleId = P00BZ7_A2RoleId[0];
            AV19UserLogin = A980RoleCreUser;
            S111( ) ;
            if ( returnInSub )
            {
               pr_default.close(5);
               cleanup();
               if (true) return;
            }
            A980RoleCreUser = AV20UserGUID;
            n980RoleCreUser = false;
            AV19UserLogin = A982RoleUpdUser;
            S111( ) ;
            if ( returnInSub )
            {
               pr_default.close(5);
               cleanup();
               if (true) return;
            }
            A982RoleUpdUser = AV20UserGUID;
            n982RoleUpdUser = false;
            // Updates the role identified by repository id and role id.
            pr_default.execute(6, new Object[] {n980RoleCreUser, A980RoleCreUser, n982RoleUpdUser, A982RoleUpdUser, A1RepId, A2RoleId});
            pr_default.close(6);
            pr_default.SmartCacheProvider.SetUpdated("Role") ;
            pr_default.readNext(5);
         }
         pr_default.close(5);
         context.CommitDataStores("gammigra304to305",pr_default);
         // Walks role application permission rows with the same creator and updater mapping.
         pr_default.execute(7);
         while ( (pr_default.getStatus(7) != 101) )
         {
            A315RoleAppPrmType = P00BZ9_A315RoleAppPrmType[0];
            A429RoleAppPrmCreUser = P00BZ9_A429RoleAppPrmCreUser[0];
            n429RoleAppPrmCreUser = P00BZ9_n429RoleAppPrmCreUser[0];
            A431RoleAppPrmUpdUser = P00BZ9_A431RoleAppPrmUpdUser[0];
            n431RoleAppPrmUpdUser = P00BZ9_n431RoleAppPrmUpdUser[0];
            A1RepId = P00BZ9_A1RepId[0];
            A2RoleId = P00BZ9_A2RoleId[0];
            A131AppId = P00BZ9_A131AppId[0];
            A596AppPrmGUID = P00BZ9_A596AppPrmGUID[0];
            A889RoleAppPrmToken = P00BZ9_A889RoleAppPrmToken[0];
            AV19UserLogin = A429RoleAppPrmCreUser;
            S111( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               cleanup();
               if (true) return;
            }
            A429RoleAppPrmCreUser = AV20UserGUID;
            n429RoleAppPrmCreUser = false;
            AV19UserLogin = A431RoleAppPrmUpdUser;
            S111( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               cleanup();
               if (true) return;
            }
            A431RoleAppPrmUpdUser = AV20UserGUID;
            n431RoleAppPrmUpdUser = false;
            // The key for this update is repository id, role id, application id, permission GUID
            // and permission token, all copied from the current row.
            pr_default.execute(8, new Object[] {n429RoleAppPrmCreUser, A429RoleAppPrmCreUser, n431RoleAppPrmUpdUser, A431RoleAppPrmUpdUser, A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
            pr_default.close(8);
            pr_default.SmartCacheProvider.SetUpdated("RoleAppPrm") ;
            pr_default.readNext(7);
         }
         pr_default.close(7);
         context.CommitDataStores("gammigra304to305",pr_default);
         // Walks the security policy rows with the same mapping.
         pr_default.execute(9);
         while ( (pr_default.getStatus(9) != 101) )
         {
            A35SecPolName = P00BZ11_A35SecPolName[0];
            n35SecPolName = P00BZ11_n35SecPolName[0];
            A393SecPolCreUser = P00BZ11_A393SecPolCreUser[0];
            n393SecPolCreUser = P00BZ11_n393SecPolCreUser[0];
            A395SecPolUpdUser = P00BZ11_A395SecPolUpdUser[0];
            n395SecPolUpdUser = P00BZ11_n395SecPolUpdUser[0];
            A1RepId = P00BZ11_A1RepId[0];
            A16SecPolId = P00BZ11_A16SecPolId[0];
            AV19UserLogin = A393SecPolCreUser;
            S111( ) ;
            if ( returnInSub )
            {
               pr_default.close(9);
               cleanup();
               if (true) return;
            }
            A393SecPolCreUser = AV20UserGUID;
            n393SecPolCreUser = false;
            AV19UserLogin = A395SecPolUpdUser;
            S111( ) ;
            if ( returnInSub )
            {
               pr_default.close(9);
               cleanup();
               if (true) return;
            }
            A395SecPolUpdUser = AV20UserGUID;
            n395SecPolUpdUser = false;
            // Updates the policy identified by repository id and policy id.
            pr_default.execute(10, new Object[] {n393SecPolCreUser, A393SecPolCreUser, n395SecPolUpdUser, A395SecPolUpdUser, A1RepId, A16SecPolId});
            pr_default.close(10);
            pr_default.SmartCacheProvider.SetUpdated("SecurityPolicy") ;
            pr_default.readNext(9);
         }
         pr_default.close(9);
         context.CommitDataStores("gammigra304to305",pr_default);
         context.StatusMessage( context.GetMessage( "Applications...", ""));
         // Walks the application rows with the same mapping.
         pr_default.execute(11);
         while ( (pr_default.getStatus(11) != 101) )
         {
            A310AppName = P00BZ13_A310AppName[0];
            n310AppName = P00BZ13_n310AppName[0];
            A401AppCreUser = P00BZ13_A401AppCreUser[0];
            n401AppCreUser = P00BZ13_n401AppCreUser[0];
            A403AppUpdUser = P00BZ13_A403AppUpdUser[0];
            n403AppUpdUser = P00BZ13_n403AppUpdUser[0];
            A1RepId = P00BZ13_A1RepId[0];
            A131AppId = P00BZ13_A131AppId[0];
            AV19UserLogin = A401AppCreUser;
            S111( ) ;
            if ( returnInSub )
            {
               pr_default.close(11);
               cleanup();
               if (true) return;
            }
            A401AppCreUser = AV20UserGUID;
            n401AppCreUser = false;
            AV19UserLogin = A403AppUpdUser;
            S111( ) ;
            if ( returnInSub )
            {
               pr_default.close(11);
               cleanup();
               if (true) return;
            }
            A403AppUpdUser = AV20UserGUID;
            n403AppUpdUser = false;
            // Updates the application identified by repository id and application id.
            pr_default.execute(12, new Object[] {n401AppCreUser, A401AppCreUser, n403AppUpdUser, A403AppUpdUser, A1RepId, A131AppId});
            pr_default.close(12);
            pr_default.SmartCacheProvider.SetUpdated("Application") ;
            pr_default.readNext(11);
         }
         pr_default.close(11);
         context.CommitDataStores("gammigra304to305",pr_default);
         // Walks the application permission rows with the same mapping.
         pr_default.execute(13);
         while ( (pr_default.getStatus(13) != 101) )
         {
            A876AppPrmDsc = P00BZ15_A876AppPrmDsc[0];
            n876AppPrmDsc = P00BZ15_n876AppPrmDsc[0];
            A413AppPrmCreUser = P00BZ15_A413AppPrmCreUser[0];
            n413AppPrmCreUser = P00BZ15_n413AppPrmCreUser[0];
            A415AppPrmUpdUser = P00BZ15_A415AppPrmUpdUser[0];
            n415AppPrmUpdUser = P00BZ15_n415AppPrmUpdUser[0];
            A1RepId = P00BZ15_A1RepId[0];
            A131AppId = P00BZ15_A131AppId[0];
            A596AppPrmGUID = P00BZ15_A596AppPrmGUID[0];
            AV19UserLogin = A413AppPrmCreUser;
            S111( ) ;
            if ( returnInSub )
            {
               pr_default.close(13);
               cleanup();
               if (true) return;
            }
            A413AppPrmCreUser = AV20UserGUID;
            n413AppPrmCreUser = false;
            AV19UserLogin = A415AppPrmUpdUser;
            S111( ) ;
            if ( returnInSub )
            {
               pr_default.close(13);
               cleanup();
               if (true) return;
            }
            A415AppPrmUpdUser = AV20UserGUID;
            n415AppPrmUpdUser = false;
            // Updates the permission identified by repository id, application id and permission
            // GUID.
            pr_default.execute(14, new Object[] {n413AppPrmCreUser, A413AppPrmCreUser, n415AppPrmUpdUser, A415AppPrmUpdUser, A1RepId, A131AppId, A596AppPrmGUID});
            pr_default.close(14);
            pr_default.SmartCacheProvider.SetUpdated("AppPermission") ;
            pr_default.readNext(13);
         }
         pr_default.close(13);
         context.CommitDataStores("gammigra304to305",pr_default);
         // Passes the administrator GUID in both parameter slots, so both receive the same value;
         // if no administrator was found this is the empty string.
         pr_default.execute(15, new Object[] {AV21AdminGUID, AV21AdminGUID});
         pr_default.close(15);
         pr_default.SmartCacheProvider.SetUpdated("Repository") ;
         context.CommitDataStores("gammigra304to305",pr_default);
         // RepositoryConnection and AuthenticationType get the same pair of administrator GUIDs
         // and share one commit.
         pr_default.execute(16, new Object[] {AV21AdminGUID, AV21AdminGUID});
         pr_default.close(16);
         pr_default.SmartCacheProvider.SetUpdated("RepositoryConnection") ;
         pr_default.execute(17, new Object[] {AV21AdminGUID, AV21AdminGUID});
         pr_default.close(17);
         pr_default.SmartCacheProvider.SetUpdated("AuthenticationType") ;
         context.CommitDataStores("gammigra304to305",pr_default);
         // Flag for whether cursor 18 returned a row: 0 means none, 1 means at least one.
         AV36GXLvl119 = 0;
         pr_default.execute(18);
         // Only the first status is checked, so any existing row blocks the insert below; with no
         // row the status is 101, the flag stays 0, and the insert runs.
         if ( (pr_default.getStatus(18) != 101) )
         {
            AV36GXLvl119 = 1;
         }
         pr_default.close(18);
         pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
         if ( AV36GXLvl119 == 0 )
         {
            // Inserts the GAMVersion parameter with the value 3.0.5 through cursor 19.
            A36SysParId = "GAMVersion";
            A37SysParVal = "3.0.5";
            pr_default.execute(19, new Object[] {A36SysParId, A37SysParVal});
            pr_default.close(19);
            pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
            // A status of 1 after the insert is treated as failure: Gx_err becomes 1 and Gx_emsg
            // gets the GXM_noupdate message; any other status clears both.
            if ( (pr_default.getStatus(19) == 1) )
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
         // Final commit, then cleanup closes connections only for a standalone run.
         context.CommitDataStores("gammigra304to305",pr_default);
         cleanup();
      }

      /// <summary>
      /// Maps the login in AV19UserLogin to a user GUID in AV20UserGUID. The administrator GUID is
      /// used for the two-backslash literal and for any login with no matching user, so the output
      /// is never left at its initial empty string unless the administrator GUID itself is empty.
      /// </summary>
      protected void S111( )
      {
         // Reset on every call; the callers check this flag after each call to decide whether to
         // stop.
         returnInSub = false;
         AV20UserGUID = "";
         // The two-backslash literal is compared before any trimming or lowercasing, so only that
         // exact value takes this shortcut.
         if ( StringUtil.StrCmp(AV19UserLogin, "\\\\") == 0 )
         {
            AV20UserGUID = AV21AdminGUID;
            return;
         }
         // Lowercases and trims in place, so for "  Bob " the query receives "bob"; AV19UserLogin
         // is changed as a side effect, which is harmless because every caller reloads it before
         // the next call.
         AV19UserLogin = StringUtil.Trim( StringUtil.Lower( AV19UserLogin));
         AV37GXLvl136 = 0;
         // Runs cursor 20 while the caller's loop cursor is still open, so both cursors are active
         // at once on pr_default.
         pr_default.execute(20, new Object[] {AV19UserLogin});
         while ( (pr_default.getStatus(20) != 101) )
         {
            A40UserName = P00BZ22_A40UserName[0];
            A358UserAutTypeName = P00BZ22_A358UserAutTypeName[0];
            A437UserNameSpace = P00BZ22_A437UserNameSpace[0];
            A286UserGUID = P00BZ22_A286UserGUID[0];
            A39UserIsDlt = P00BZ22_A39UserIsDlt[0];
            // Only the first matching row counts; the flag records that a user was found and the
            // break stops further reads.
            AV37GXLvl136 = 1;
            AV20UserGUID = A286UserGUID;
            break;
         }
         pr_default.close(20);
         // No row matched, for example a login for a user that no longer exists, so the
         // administrator GUID is used instead.
         if ( AV37GXLvl136 == 0 )
         {
            AV20UserGUID = AV21AdminGUID;
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns them (IsMain), then ends
      /// the procedure through ExitApp.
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

      /// <summary>
      /// Empty because every cursor is closed inline right after use in executePrivate and S111.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate: it sets every field to a starting value and builds the
      /// one-element buffers and the two data store providers.
      /// </summary>
      public override void initialize( )
      {
         AV21AdminGUID = "";
         scmdbuf = "";
         // Each result buffer has exactly one element because the cursors are read one row at a
         // time into index 0.
         P00BZ2_A39UserIsDlt = new bool[] {false} ;
         P00BZ2_A40UserName = new string[] {""} ;
         P00BZ2_A358UserAutTypeName = new string[] {""} ;
         P00BZ2_A437UserNameSpace = new string[] {""} ;
         P00BZ2_A286UserGUID = new string[] {""} ;
         A40UserName = "";
         A358UserAutTypeName = "";
         A437UserNameSpace = "";
         A286UserGUID = "";
         P00BZ4_A78UserMemRoleRoleId = new long[1] ;
         P00BZ4_A952UserMemRoleCreUser = new string[] {""} ;
         P00BZ4_n952UserMemRoleCreUser = new bool[] {false} ;
         P00BZ4_A954UserMemRoleUpdUser = new string[] {""} ;
         P00BZ4_n954UserMemRoleUpdUser = new bool[] {false} ;
         P00BZ4_A286UserGUID = new string[] {""} ;
         P00BZ4_A1RepId = new int[1] ;
         A952UserMemRoleCreUser = "";
         A954UserMemRoleUpdUser = "";
         AV19UserLogin = "";
         AV20UserGUID = "";
         P00BZ7_A15RoleName = new string[] {""} ;
         P00BZ7_n15RoleName = new bool[] {false} ;
         P00BZ7_A980RoleCreUser = new string[] {""} ;
         P00BZ7_n980RoleCreUser = new bool[] {false} ;
         P00BZ7_A982RoleUpdUser = new string[] {""} ;
         P00BZ7_n982RoleUpdUser = new bool[] {false} ;
         P00BZ7_A1RepId = new int[1] ;
         P00BZ7_A2RoleId = new long[1] ;
         A15RoleName = "";
         A980RoleCreUser = "";
         A982RoleUpdUser = "";
         P00BZ9_A315RoleAppPrmType = new string[] {""} ;
         P00BZ9_A429RoleAppPrmCreUser = new string[] {""} ;
         P00BZ9_n429RoleAppPrmCreUser = new bool[] {false} ;
         P00BZ9_A431RoleAppPrmUpdUser = new string[] {""} ;
         P00BZ9_n431RoleAppPrmUpdUser = new bool[] {false} ;
         P00BZ9_A1RepId = new int[1] ;
         P00BZ9_A2RoleId = new long[1] ;
         P00BZ9_A131AppId = new long[1] ;
         P00BZ9_A596AppPrmGUID = new string[] {""} ;
         P00BZ9_A889RoleAppPrmToken = new string[] {""} ;
         A315RoleAppPrmType = "";
         A429RoleAppPrmCreUser = "";
         A431RoleAppPrmUpdUser = "";
         A596AppPrmGUID = "";
         A889RoleAppPrmToken = "";
         P00BZ11_A35SecPolName = new string[] {""} ;
         P00BZ11_n35SecPolName = new bool[] {false} ;
         P00BZ11_A393SecPolCreUser = new string[] {""} ;
         P00BZ11_n393SecPolCreUser = new bool[] {false} ;
         P00BZ11_A395SecPolUpdUser = new string[] {""} ;
         P00BZ11_n395SecPolUpdUser = new bool[] {false} ;
         P00BZ11_A1RepId = new int[1] ;
         P00BZ11_A16SecPolId = new int[1] ;
         A35SecPolName = "";
         A393SecPolCreUser = "";
         A395SecPolUpdUser = "";
         P00BZ13_A310AppName = new string[] {""} ;
         P00BZ13_n310AppName = new bool[] {false} ;
         P00BZ13_A401AppCreUser = new string[] {""} ;
         P00BZ13_n401AppCreUser = new bool[] {false} ;
         P00BZ13_A403AppUpdUser = new string[] {""} ;
         P00BZ13_n403AppUpdUser = new bool[] {false} ;
         P00BZ13_A1RepId = new int[1] ;
         P00BZ13_A131AppId = new long[1] ;
         A310AppName = "";
         A401AppCreUser = "";
         A403AppUpdUser = "";
         P00BZ15_A876AppPrmDsc = new string[] {""} ;
         P00BZ15_n876AppPrmDsc = new bool[] {false} ;
         P00BZ15_A413AppPrmCreUser = new string[] {""} ;
         P00BZ15_n413AppPrmCreUser = new bool[] {false} ;
         P00BZ15_A415AppPrmUpdUser = new string[] {""} ;
         P00BZ15_n415AppPrmUpdUser = new bool[] {false} ;
         P00BZ15_A1RepId = new int[1] ;
         P00BZ15_A131AppId = new long[1] ;
         P00BZ15_A596AppPrmGUID = new string[] {""} ;
         A876AppPrmDsc = "";
         A413AppPrmCreUser = "";
         A415AppPrmUpdUser = "";
         A407RepUpdUser = "";
         A405RepCreUser = "";
         A775RepConUpdUser = "";
         A773RepConCreUser = "";
         A391AutTypeUpdUser = "";
         A389AutTypeCreUser = "";
         A36SysParId = "";
         A37SysParVal = "";
         Gx_emsg = "";
         P00BZ22_A40UserName = new string[] {""} ;
         P00BZ22_A358UserAutTypeName = new string[] {""} ;
         P00BZ22_A437UserNameSpace = new string[] {""} ;
         P00BZ22_A286UserGUID = new string[] {""} ;
         P00BZ22_A39UserIsDlt = new bool[] {false} ;
         // Provider for the helper with no cursors, so it is given an empty result-buffer table.
         pr_gam = new DataStoreProvider(context, new gammigra304to305__gam(),
            new Object[][]{
            }
         );
         // The position of each entry is the cursor number used in executePrivate and S111, 0
         // through 20; statements that return no columns get empty entries, and within each entry
         // the buffer order must match the column order the helper fills.
         pr_default = new DataStoreProvider(context, new gammigra304to305__default(),
            new Object[][]{
                new Object[] {
               P00BZ2_A39UserIsDlt, P00BZ2_A40UserName, P00BZ2_A358UserAutTypeName, P00BZ2_A437UserNameSpace, P00BZ2_A286UserGUID
               }
               , new Object[] {
               }
               , new Object[] {
               P00BZ4_A78UserMemRoleRoleId, P00BZ4_A952UserMemRoleCreUser, P00BZ4_n952UserMemRoleCreUser, P00BZ4_A954UserMemRoleUpdUser, P00BZ4_n954UserMemRoleUpdUser, P00BZ4_A286UserGUID, P00BZ4_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00BZ7_A15RoleName, P00BZ7_n15RoleName, P00BZ7_A980RoleCreUser, P00BZ7_n980RoleCreUser, P00BZ7_A982RoleUpdUser, P00BZ7_n982RoleUpdUser, P00BZ7_A1RepId, P00BZ7_A2RoleId
               }
               , new Object[] {
               }
               , new Object[] {
               P00BZ9_A315RoleAppPrmType, P00BZ9_A429RoleAppPrmCreUser, P00BZ9_n429RoleAppPrmCreUser, P00BZ9_A431RoleAppPrmUpdUser, P00BZ9_n431RoleAppPrmUpdUser, P00BZ9_A1RepId, P00BZ9_A2RoleId, P00BZ9_A131AppId, P00BZ9_A596AppPrmGUID, P00BZ9_A889RoleAppPrmToken
               }
               , new Object[] {
               }
               , new Object[] {
               P00BZ11_A35SecPolName, P00BZ11_n35SecPolName, P00BZ11_A393SecPolCreUser, P00BZ11_n393SecPolCreUser, P00BZ11_A395SecPolUpdUser, P00BZ11_n395SecPolUpdUser, P00BZ11_A1RepId, P00BZ11_A16SecPolId
               }
               , new Object[] {
               }
               , new Object[] {
               P00BZ13_A310AppName, P00BZ13_n310AppName, P00BZ13_A401AppCreUser, P00BZ13_n401AppCreUser, P00BZ13_A403AppUpdUser, P00BZ13_n403AppUpdUser, P00BZ13_A1RepId, P00BZ13_A131AppId
               }
               , new Object[] {
               }
               , new Object[] {
               P00BZ15_A876AppPrmDsc, P00BZ15_n876AppPrmDsc, P00BZ15_A413AppPrmCreUser, P00BZ15_n413AppPrmCreUser, P00BZ15_A415AppPrmUpdUser, P00BZ15_n415AppPrmUpdUser, P00BZ15_A1RepId, P00BZ15_A131AppId, P00BZ15_A596AppPrmGUID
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
               }
               , new Object[] {
               P00BZ22_A40UserName, P00BZ22_A358UserAutTypeName, P00BZ22_A437UserNameSpace, P00BZ22_A286UserGUID, P00BZ22_A39UserIsDlt
               }
            }
         );
         // Starts with no error recorded; only the version insert in executePrivate changes
         // Gx_err.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set when cursor 18 finds an existing row, which suppresses the version insert.
      /// </summary>
      private short AV36GXLvl119 ;
      /// <summary>
      /// Set when cursor 20 finds a user for the login in S111; left at 0 it triggers the
      /// administrator fallback.
      /// </summary>
      private short AV37GXLvl136 ;
      private int A1RepId ;
      private int A16SecPolId ;
      private int GX_INS6 ;
      private long A78UserMemRoleRoleId ;
      private long A2RoleId ;
      private long A131AppId ;
      /// <summary>
      /// GUID of the administrator found by cursor 0, used as the fallback owner for unmatched
      /// logins and written to the repository, connection and authentication type rows.
      /// </summary>
      private string AV21AdminGUID ;
      private string scmdbuf ;
      private string A358UserAutTypeName ;
      private string A437UserNameSpace ;
      private string A286UserGUID ;
      /// <summary>
      /// Output of S111, read by the caller right after each call.
      /// </summary>
      private string AV20UserGUID ;
      private string A15RoleName ;
      private string A315RoleAppPrmType ;
      private string A596AppPrmGUID ;
      private string A889RoleAppPrmToken ;
      private string A35SecPolName ;
      private string A310AppName ;
      private string A876AppPrmDsc ;
      private string A36SysParId ;
      private string A37SysParVal ;
      private string Gx_emsg ;
      private bool AV9IsOk ;
      private bool A39UserIsDlt ;
      private bool n943UserUpdUser ;
      private bool n941UserCreUser ;
      private bool n952UserMemRoleCreUser ;
      private bool n954UserMemRoleUpdUser ;
      /// <summary>
      /// Checked after every S111 call; when true the caller closes its cursor and exits through
      /// cleanup.
      /// </summary>
      private bool returnInSub ;
      private bool n448UserRepUpdUser ;
      private bool n440UserRepCreUser ;
      private bool n15RoleName ;
      private bool n980RoleCreUser ;
      private bool n982RoleUpdUser ;
      private bool n429RoleAppPrmCreUser ;
      private bool n431RoleAppPrmUpdUser ;
      private bool n35SecPolName ;
      private bool n393SecPolCreUser ;
      private bool n395SecPolUpdUser ;
      private bool n310AppName ;
      private bool n401AppCreUser ;
      private bool n403AppUpdUser ;
      private bool n876AppPrmDsc ;
      private bool n413AppPrmCreUser ;
      private bool n415AppPrmUpdUser ;
      private string A40UserName ;
      private string A952UserMemRoleCreUser ;
      private string A954UserMemRoleUpdUser ;
      /// <summary>
      /// Input of S111; S111 overwrites it with its trimmed lowercase form.
      /// </summary>
      private string AV19UserLogin ;
      private string A980RoleCreUser ;
      private string A982RoleUpdUser ;
      private string A429RoleAppPrmCreUser ;
      private string A431RoleAppPrmUpdUser ;
      private string A393SecPolCreUser ;
      private string A395SecPolUpdUser ;
      private string A401AppCreUser ;
      private string A403AppUpdUser ;
      private string A413AppPrmCreUser ;
      private string A415AppPrmUpdUser ;
      private string A407RepUpdUser ;
      private string A405RepCreUser ;
      private string A775RepConUpdUser ;
      private string A773RepConCreUser ;
      private string A391AutTypeUpdUser ;
      private string A389AutTypeCreUser ;
      /// <summary>
      /// Data stores fetched from the context by name in the constructors.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtRepositoryCreateSDT aP0_RepositoryCreate ;
      /// <summary>
      /// Runs every cursor of the migration; its buffer table is built in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private bool[] P00BZ2_A39UserIsDlt ;
      private string[] P00BZ2_A40UserName ;
      private string[] P00BZ2_A358UserAutTypeName ;
      private string[] P00BZ2_A437UserNameSpace ;
      private string[] P00BZ2_A286UserGUID ;
      private long[] P00BZ4_A78UserMemRoleRoleId ;
      private string[] P00BZ4_A952UserMemRoleCreUser ;
      private bool[] P00BZ4_n952UserMemRoleCreUser ;
      private string[] P00BZ4_A954UserMemRoleUpdUser ;
      private bool[] P00BZ4_n954UserMemRoleUpdUser ;
      private string[] P00BZ4_A286UserGUID ;
      private int[] P00BZ4_A1RepId ;
      private string[] P00BZ7_A15RoleName ;
      private bool[] P00BZ7_n15RoleName ;
      private string[] P00BZ7_A980RoleCreUser ;
      private bool[] P00BZ7_n980RoleCreUser ;
      private string[] P00BZ7_A982RoleUpdUser ;
      private bool[] P00BZ7_n982RoleUpdUser ;
      private int[] P00BZ7_A1RepId ;
      private long[] P00BZ7_A2RoleId ;
      private string[] P00BZ9_A315RoleAppPrmType ;
      private string[] P00BZ9_A429RoleAppPrmCreUser ;
      private bool[] P00BZ9_n429RoleAppPrmCreUser ;
      private string[] P00BZ9_A431RoleAppPrmUpdUser ;
      private bool[] P00BZ9_n431RoleAppPrmUpdUser ;
      private int[] P00BZ9_A1RepId ;
      private long[] P00BZ9_A2RoleId ;
      private long[] P00BZ9_A131AppId ;
      private string[] P00BZ9_A596AppPrmGUID ;
      private string[] P00BZ9_A889RoleAppPrmToken ;
      private string[] P00BZ11_A35SecPolName ;
      private bool[] P00BZ11_n35SecPolName ;
      private string[] P00BZ11_A393SecPolCreUser ;
      private bool[] P00BZ11_n393SecPolCreUser ;
      private string[] P00BZ11_A395SecPolUpdUser ;
      private bool[] P00BZ11_n395SecPolUpdUser ;
      private int[] P00BZ11_A1RepId ;
      private int[] P00BZ11_A16SecPolId ;
      private string[] P00BZ13_A310AppName ;
      private bool[] P00BZ13_n310AppName ;
      private string[] P00BZ13_A401AppCreUser ;
      private bool[] P00BZ13_n401AppCreUser ;
      private string[] P00BZ13_A403AppUpdUser ;
      private bool[] P00BZ13_n403AppUpdUser ;
      private int[] P00BZ13_A1RepId ;
      private long[] P00BZ13_A131AppId ;
      private string[] P00BZ15_A876AppPrmDsc ;
      private bool[] P00BZ15_n876AppPrmDsc ;
      private string[] P00BZ15_A413AppPrmCreUser ;
      private bool[] P00BZ15_n413AppPrmCreUser ;
      private string[] P00BZ15_A415AppPrmUpdUser ;
      private bool[] P00BZ15_n415AppPrmUpdUser ;
      private int[] P00BZ15_A1RepId ;
      private long[] P00BZ15_A131AppId ;
      private string[] P00BZ15_A596AppPrmGUID ;
      private string[] P00BZ22_A40UserName ;
      private string[] P00BZ22_A358UserAutTypeName ;
      private string[] P00BZ22_A437UserNameSpace ;
      private string[] P00BZ22_A286UserGUID ;
      private bool[] P00BZ22_A39UserIsDlt ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Input repository description whose namespace and administrator user name drive the
      /// administrator lookup.
      /// </summary>
      private SdtRepositoryCreateSDT AV14RepositoryCreate ;
   }

   /// <summary>
   /// Data store helper for the GAM store that defines no cursors, so pr_gam has nothing to run.
   /// </summary>
   public class gammigra304to305__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Builds the shared definition table on first use and returns an empty cursor array.
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definition table is static, so it is built once and shared by all instances of this
         // helper.
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// Does nothing because there are no cursors whose results need reading.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
      {
         // Parameter binding is left entirely to the base class.
         base.setParameters( cursor, rslt, parms) ;
      }

      public override string getDataStoreName( )
      {
         // Data store name this helper is bound to.
         return "GAM";
      }

   }

}

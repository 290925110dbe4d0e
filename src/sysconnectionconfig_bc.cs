/*
 * Reads and writes one SysConnectionConfig row, keyed by three strings (key, repository, name) and
 * carrying a user, a password and a JSON text, for the SdtSysConnectionConfig object held in
 * bcSysConnectionConfig. The public entry points swap the context's message list for LclMsgLst,
 * copy the object's fields into the A (current), Z (previous) and n (null flag) fields, run an
 * insert, update or delete path, and copy the fields back. Those paths validate, compare Z values
 * with the stored row, then run one of pr_default's numbered cursors. Gx_mode ("INS", "UPD",
 * "DLT", "DSP") steers the branches and is kept in step with the object. initialize must run
 * first, because it builds pr_default and the buffers the cursors fill.
 */
using System;
using System.Data.Common;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Transaction.Log;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Security.API {
   public class sysconnectionconfig_bc : GxSilentTrn, IGxSilentTrn
   {
      /// <summary>
      /// Standalone use: creates its own context and loads its data stores, and marks IsMain so
      /// cleanup later closes that context's connections.
      /// </summary>
      public sysconnectionconfig_bc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shared use: works inside the caller's context, and IsMain stays false so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public sysconnectionconfig_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Fills the bound object with default values for a new row: reads its fields in, clears the
      /// non-key fields, and writes them back before setting the mode to insert.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow1S194( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey1S194( ) ;
         standaloneModal( ) ;
         AddRow1S194( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Runs after a save path. trnEnded is set only by EndLevel1S194 when no error occurred, so
      /// the success message is posted once and the flag is reset here.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) ) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After a successful insert, the keys just written become the Z keys and the mode
            // becomes "UPD" in both this object and the SDT, so a second Save on the same object
            // updates that row instead of inserting it again.
            if ( IsIns( )  )
            {
               /* Saving previous values of keys */
               Z1144SysConnCfgKey = A1144SysConnCfgKey;
               Z1145SysConnCfgRep = A1145SysConnCfgRep;
               Z1146SysConnCfgName = A1146SysConnCfgName;
               SetMode( "UPD");
            }
         }
         // Cleared on every call so a stale success text is never posted by a later failed save.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return( null) ;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validation without writing: a delete runs only the delete controls, any other mode runs
      /// the key checks. IsConfirmed becomes 1 only when no step raised AnyError.
      /// </summary>
      protected void CONFIRM_1S0( )
      {
         BeforeValidate1S194( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls1S194( ) ;
            }
            else
            {
               CheckExtendedTable1S194( ) ;
               CloseExtendedTableCursors1S194( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      /// <summary>
      /// Copies current values into the Z fields that the concurrency check compares against. Codes
      /// 4 and 0 copy only user and password, the two columns that check reads; -4 copies every
      /// column, keys included, after a full load.
      /// </summary>
      protected void ZM1S194( short GX_JID )
      {
         if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
         {
            Z1148SysConnCfgUser = A1148SysConnCfgUser;
            Z1147SysConnCfgPwd = A1147SysConnCfgPwd;
         }
         if ( GX_JID == -4 )
         {
            Z1144SysConnCfgKey = A1144SysConnCfgKey;
            Z1145SysConnCfgRep = A1145SysConnCfgRep;
            Z1146SysConnCfgName = A1146SysConnCfgName;
            Z1148SysConnCfgUser = A1148SysConnCfgUser;
            Z1147SysConnCfgPwd = A1147SysConnCfgPwd;
            Z1142SysConnCfgJson = A1142SysConnCfgJson;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Cursor 2 reads the non-key columns for the current keys; the keys themselves are not
      /// reassigned. Status 101 is treated as no row, leaving the fields and RcdFound194 untouched.
      /// </summary>
      protected void Load1S194( )
      {
         /* Using cursor BC001S4 */
         pr_default.execute(2, new Object[] {A1144SysConnCfgKey, A1145SysConnCfgRep, A1146SysConnCfgName});
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound194 = 1;
            A1148SysConnCfgUser = BC001S4_A1148SysConnCfgUser[0];
            n1148SysConnCfgUser = BC001S4_n1148SysConnCfgUser[0];
            A1147SysConnCfgPwd = BC001S4_A1147SysConnCfgPwd[0];
            A1142SysConnCfgJson = BC001S4_A1142SysConnCfgJson[0];
            n1142SysConnCfgJson = BC001S4_n1142SysConnCfgJson[0];
            // Snapshots the values just loaded as the Z baseline for a later update.
            ZM1S194( -4) ;
         }
         pr_default.close(2);
         OnLoadActions1S194( ) ;
      }

      protected void OnLoadActions1S194( )
      {
      }

      /// <summary>
      /// Each of the three key parts must be non-empty after right-trimming, so a key of only
      /// spaces fails too. Each failure adds its own message and sets AnyError, so all three can be
      /// reported at once.
      /// </summary>
      protected void CheckExtendedTable1S194( )
      {
         nIsDirty_194 = 0;
         standaloneModal( ) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A1144SysConnCfgKey)) || ( BC001S3_n1144SysConnCfgKey[0] ) )
         {
            GX_msglist.addItem(gxdomaingamerrormessages.getDescription(context,(long)(390)), 1, "");
            AnyError = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A1145SysConnCfgRep)) || ( BC001S3_n1145SysConnCfgRep[0] ) )
         {
            GX_msglist.addItem(gxdomaingamerrormessages.getDescription(context,(long)(2)), 1, "");
            AnyError = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A1146SysConnCfgName)) || ( BC001S3_n1146SysConnCfgName[0] ) )
         {
            GX_msglist.addItem(gxdomaingamerrormessages.getDescription(context,(long)(179)), 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors1S194( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence test only: cursor 3 returns just the key columns and nothing is copied into the
      /// A fields; RcdFound194 is the only result.
      /// </summary>
      protected void GetKey1S194( )
      {
         /* Using cursor BC001S5 */
         pr_default.execute(3, new Object[] {A1144SysConnCfgKey, A1145SysConnCfgRep, A1146SysConnCfgName});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound194 = 1;
         }
         else
         {
            RcdFound194 = 0;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Loads the full row by key through cursor 1 into A and Z fields. The mode is switched to
      /// "DSP" for the load and restored afterwards, so the caller's mode survives.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC001S3 */
         pr_default.execute(1, new Object[] {A1144SysConnCfgKey, A1145SysConnCfgRep, A1146SysConnCfgName});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // ZM with code 4 runs before the row is copied, so Z user and password first take the
            // old A values; the ZM(-4) inside Load1S194 then replaces them with the stored ones.
            // For example, A user "x" and stored user "y" give Z user "y" at the end.
            ZM1S194( 4) ;
            RcdFound194 = 1;
            A1144SysConnCfgKey = BC001S3_A1144SysConnCfgKey[0];
            A1145SysConnCfgRep = BC001S3_A1145SysConnCfgRep[0];
            A1146SysConnCfgName = BC001S3_A1146SysConnCfgName[0];
            A1148SysConnCfgUser = BC001S3_A1148SysConnCfgUser[0];
            n1148SysConnCfgUser = BC001S3_n1148SysConnCfgUser[0];
            A1147SysConnCfgPwd = BC001S3_A1147SysConnCfgPwd[0];
            A1142SysConnCfgJson = BC001S3_A1142SysConnCfgJson[0];
            n1142SysConnCfgJson = BC001S3_n1142SysConnCfgJson[0];
            Z1144SysConnCfgKey = A1144SysConnCfgKey;
            Z1145SysConnCfgRep = A1145SysConnCfgRep;
            Z1146SysConnCfgName = A1146SysConnCfgName;
            sMode194 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load1S194( ) ;
            // If loading raised an error, the record is reported as not found and the non-key
            // fields are cleared, so half-loaded values are not kept.
            if ( AnyError == 1 )
            {
               RcdFound194 = 0;
               InitializeNonKey1S194( ) ;
            }
            Gx_mode = sMode194;
         }
         else
         {
            // Not found: non-key fields are cleared but the keys entered are kept, so the caller
            // can go on to insert them.
            RcdFound194 = 0;
            InitializeNonKey1S194( ) ;
            sMode194 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode194;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Chooses insert or update mode by whether the key exists, then loads whatever is stored for
      /// that key.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1S194( ) ;
         if ( RcdFound194 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Runs the validation only and resets IsConfirmed, so a check never leaves the object marked
      /// as confirmed.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_1S0( ) ;
         IsConfirmed = 0;
      }

      /// <summary>
      /// Update and delete share the insert checks; CONFIRM_1S0 branches on the mode itself.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check();
      }

      protected void delete_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// Skipped for inserts. Otherwise cursor 0 reads the stored row; status 103 is reported as a
      /// locked record, and a missing row (101) or a user or password differing from the Z values
      /// as a changed record. The JSON column is not compared, so a change to it alone does not
      /// fail this check.
      /// </summary>
      protected void CheckOptimisticConcurrency1S194( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC001S2 */
            pr_default.execute(0, new Object[] {A1144SysConnCfgKey, A1145SysConnCfgRep, A1146SysConnCfgName});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"SysConnectionConfig"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1148SysConnCfgUser, BC001S2_A1148SysConnCfgUser[0]) != 0 ) || ( StringUtil.StrCmp(Z1147SysConnCfgPwd, BC001S2_A1147SysConnCfgPwd[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"SysConnectionConfig"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Step order matters: validate, check keys, take the Z snapshot, run the concurrency check,
      /// then write. Every step is skipped once AnyError is set.
      /// </summary>
      protected void Insert1S194( )
      {
         BeforeValidate1S194( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1S194( ) ;
         }
         if ( AnyError == 0 )
         {
            // Code 0 copies user and password into Z so they match the values about to be written.
            ZM1S194( 0) ;
            CheckOptimisticConcurrency1S194( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1S194( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1S194( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001S6 */
                     pr_default.execute(4, new Object[] {A1144SysConnCfgKey, A1145SysConnCfgRep, A1146SysConnCfgName, n1148SysConnCfgUser, A1148SysConnCfgUser, A1147SysConnCfgPwd, n1142SysConnCfgJson, A1142SysConnCfgJson});
                     pr_default.close(4);
                     // Marks the table as changed in the smart cache provider so cached reads of
                     // it are not reused after this write.
                     pr_default.SmartCacheProvider.SetUpdated("SysConnectionConfig");
                     // A status of 1 after the write is reported with the code
                     // "DuplicatePrimaryKey"; InsertOrUpdate reads that code to fall back to an
                     // update.
                     if ( (pr_default.getStatus(4) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        if ( AnyError == 0 )
                        {
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // Reached only when the concurrency check failed; the stored row is reloaded into
               // the fields so the caller sees the current values.
               Load1S194( ) ;
            }
            EndLevel1S194( ) ;
         }
         CloseExtendedTableCursors1S194( ) ;
      }

      /// <summary>
      /// Same step order as the insert path, but the write is cursor 5, whose parameters list the
      /// new non-key values first and the three keys last.
      /// </summary>
      protected void Update1S194( )
      {
         BeforeValidate1S194( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1S194( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1S194( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1S194( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1S194( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001S7 */
                     pr_default.execute(5, new Object[] {n1148SysConnCfgUser, A1148SysConnCfgUser, A1147SysConnCfgPwd, n1142SysConnCfgJson, A1142SysConnCfgJson, A1144SysConnCfgKey, A1145SysConnCfgRep, A1146SysConnCfgName});
                     pr_default.close(5);
                     pr_default.SmartCacheProvider.SetUpdated("SysConnectionConfig");
                     // A lock reported by the write still goes on to DeferredUpdate1S194; AnyError
                     // then sends it to the unexpected-error message branch.
                     if ( (pr_default.getStatus(5) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"SysConnectionConfig"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1S194( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Reloads the saved row so the Z fields match what is now stored, which
                           // lets a following update on the same object pass the concurrency
                           // check.
                           getByPrimaryKey( ) ;
                           endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                           endTrnMsgCod = "SuccessfullyUpdated";
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel1S194( ) ;
         }
         CloseExtendedTableCursors1S194( ) ;
      }

      protected void DeferredUpdate1S194( )
      {
      }

      /// <summary>
      /// Forces the mode to "DLT", checks that the stored row still matches the Z values, then
      /// deletes by key through cursor 6.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate1S194( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1S194( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1S194( ) ;
            AfterConfirm1S194( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1S194( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC001S8 */
                  pr_default.execute(6, new Object[] {A1144SysConnCfgKey, A1145SysConnCfgRep, A1146SysConnCfgName});
                  pr_default.close(6);
                  pr_default.SmartCacheProvider.SetUpdated("SysConnectionConfig");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                        endTrnMsgCod = "SuccessfullyDeleted";
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel1S194 is run in "DLT" mode so it closes the cursor 0 the concurrency check
         // opened; the mode held before the call is then put back.
         sMode194 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel1S194( ) ;
         Gx_mode = sMode194;
      }

      protected void OnDeleteControls1S194( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Closes cursor 0 except for inserts, since only non-insert paths open it in the concurrency
      /// check. trnEnded is set only without errors, and AfterTrn reads it.
      /// </summary>
      protected void EndLevel1S194( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1S194( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 7 for the given keys and copies the first row into the fields. The cursor
      /// stays open until ScanKeyEnd1S194; RcdFound194 is 0 if no row came back.
      /// </summary>
      public void ScanKeyStart1S194( )
      {
         /* Using cursor BC001S9 */
         pr_default.execute(7, new Object[] {A1144SysConnCfgKey, A1145SysConnCfgRep, A1146SysConnCfgName});
         RcdFound194 = 0;
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound194 = 1;
            A1144SysConnCfgKey = BC001S9_A1144SysConnCfgKey[0];
            A1145SysConnCfgRep = BC001S9_A1145SysConnCfgRep[0];
            A1146SysConnCfgName = BC001S9_A1146SysConnCfgName[0];
            A1148SysConnCfgUser = BC001S9_A1148SysConnCfgUser[0];
            n1148SysConnCfgUser = BC001S9_n1148SysConnCfgUser[0];
            A1147SysConnCfgPwd = BC001S9_A1147SysConnCfgPwd[0];
            A1142SysConnCfgJson = BC001S9_A1142SysConnCfgJson[0];
            n1142SysConnCfgJson = BC001S9_n1142SysConnCfgJson[0];
         }
      }

      /// <summary>
      /// Advances cursor 7 and loads the next row, if any, through ScanKeyLoad1S194.
      /// </summary>
      protected void ScanKeyNext1S194( )
      {
         pr_default.readNext(7);
         RcdFound194 = 0;
         ScanKeyLoad1S194( ) ;
      }

      /// <summary>
      /// Same copy as ScanKeyStart1S194, with the mode set to "DSP" for the copy and restored
      /// afterwards.
      /// </summary>
      protected void ScanKeyLoad1S194( )
      {
         sMode194 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound194 = 1;
            A1144SysConnCfgKey = BC001S9_A1144SysConnCfgKey[0];
            A1145SysConnCfgRep = BC001S9_A1145SysConnCfgRep[0];
            A1146SysConnCfgName = BC001S9_A1146SysConnCfgName[0];
            A1148SysConnCfgUser = BC001S9_A1148SysConnCfgUser[0];
            n1148SysConnCfgUser = BC001S9_n1148SysConnCfgUser[0];
            A1147SysConnCfgPwd = BC001S9_A1147SysConnCfgPwd[0];
            A1142SysConnCfgJson = BC001S9_A1142SysConnCfgJson[0];
            n1142SysConnCfgJson = BC001S9_n1142SysConnCfgJson[0];
         }
         Gx_mode = sMode194;
      }

      protected void ScanKeyEnd1S194( )
      {
         pr_default.close(7);
      }

      protected void AfterConfirm1S194( )
      {
      }

      protected void BeforeInsert1S194( )
      {
      }

      protected void BeforeUpdate1S194( )
      {
      }

      protected void BeforeDelete1S194( )
      {
      }

      protected void BeforeComplete1S194( )
      {
      }

      protected void BeforeValidate1S194( )
      {
      }

      protected void DisableAttributes1S194( )
      {
      }

      protected void send_integrity_lvl_hashes1S194( )
      {
      }

      /// <summary>
      /// Writes the fields out to the bound SDT.
      /// </summary>
      protected void AddRow1S194( )
      {
         VarsToRow194( bcSysConnectionConfig) ;
      }

      /// <summary>
      /// Reads the bound SDT into the fields.
      /// </summary>
      protected void ReadRow1S194( )
      {
         RowToVars194( bcSysConnectionConfig, 1) ;
      }

      /// <summary>
      /// Clears the non-key values and their Z copies, with null flags false; the three key fields
      /// are left as they are.
      /// </summary>
      protected void InitializeNonKey1S194( )
      {
         A1148SysConnCfgUser = "";
         n1148SysConnCfgUser = false;
         A1147SysConnCfgPwd = "";
         A1142SysConnCfgJson = "";
         n1142SysConnCfgJson = false;
         Z1148SysConnCfgUser = "";
         Z1147SysConnCfgPwd = "";
      }

      /// <summary>
      /// Clears every column, keys included.
      /// </summary>
      protected void InitAll1S194( )
      {
         A1144SysConnCfgKey = "";
         A1145SysConnCfgRep = "";
         A1146SysConnCfgName = "";
         InitializeNonKey1S194( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      protected bool IsIns( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            return true ;
         }
         return false ;
      }

      protected bool IsDlt( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            return true ;
         }
         return false ;
      }

      protected bool IsUpd( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            return true ;
         }
         return false ;
      }

      protected bool IsDsp( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Copies mode, current values, Z values and null flags into the SDT; each null flag becomes
      /// a short, 1 for true and 0 for false. The JSON Z value is not copied.
      /// </summary>
      public void VarsToRow194( SdtSysConnectionConfig obj194 )
      {
         obj194.gxTpr_Mode = Gx_mode;
         obj194.gxTpr_Sysconncfguser = A1148SysConnCfgUser;
         obj194.gxTpr_Sysconncfgpwd = A1147SysConnCfgPwd;
         obj194.gxTpr_Sysconncfgjson = A1142SysConnCfgJson;
         obj194.gxTpr_Sysconncfgkey = A1144SysConnCfgKey;
         obj194.gxTpr_Sysconncfgrep = A1145SysConnCfgRep;
         obj194.gxTpr_Sysconncfgname = A1146SysConnCfgName;
         obj194.gxTpr_Sysconncfgkey_Z = Z1144SysConnCfgKey;
         obj194.gxTpr_Sysconncfgrep_Z = Z1145SysConnCfgRep;
         obj194.gxTpr_Sysconncfgname_Z = Z1146SysConnCfgName;
         obj194.gxTpr_Sysconncfguser_Z = Z1148SysConnCfgUser;
         obj194.gxTpr_Sysconncfgpwd_Z = Z1147SysConnCfgPwd;
         obj194.gxTpr_Sysconncfguser_N = (short)(Convert.ToInt16(n1148SysConnCfgUser));
         obj194.gxTpr_Sysconncfgjson_N = (short)(Convert.ToInt16(n1142SysConnCfgJson));
         obj194.gxTpr_Mode = Gx_mode;
      }

      public void KeyVarsToRow194( SdtSysConnectionConfig obj194 )
      {
         obj194.gxTpr_Sysconncfgkey = A1144SysConnCfgKey;
         obj194.gxTpr_Sysconncfgrep = A1145SysConnCfgRep;
         obj194.gxTpr_Sysconncfgname = A1146SysConnCfgName;
      }

      /// <summary>
      /// Reverse of VarsToRow194. The null flags are first set false and then overwritten by the
      /// SDT's values, so the final flags come from the SDT, where any non-zero short means null.
      /// </summary>
      public void RowToVars194( SdtSysConnectionConfig obj194 ,
                                int forceLoad )
      {
         Gx_mode = obj194.gxTpr_Mode;
         A1148SysConnCfgUser = obj194.gxTpr_Sysconncfguser;
         n1148SysConnCfgUser = false;
         A1147SysConnCfgPwd = obj194.gxTpr_Sysconncfgpwd;
         A1142SysConnCfgJson = obj194.gxTpr_Sysconncfgjson;
         n1142SysConnCfgJson = false;
         A1144SysConnCfgKey = obj194.gxTpr_Sysconncfgkey;
         A1145SysConnCfgRep = obj194.gxTpr_Sysconncfgrep;
         A1146SysConnCfgName = obj194.gxTpr_Sysconncfgname;
         Z1144SysConnCfgKey = obj194.gxTpr_Sysconncfgkey_Z;
         Z1145SysConnCfgRep = obj194.gxTpr_Sysconncfgrep_Z;
         Z1146SysConnCfgName = obj194.gxTpr_Sysconncfgname_Z;
         Z1148SysConnCfgUser = obj194.gxTpr_Sysconncfguser_Z;
         Z1147SysConnCfgPwd = obj194.gxTpr_Sysconncfgpwd_Z;
         n1148SysConnCfgUser = (bool)(Convert.ToBoolean(obj194.gxTpr_Sysconncfguser_N));
         n1142SysConnCfgJson = (bool)(Convert.ToBoolean(obj194.gxTpr_Sysconncfgjson_N));
         Gx_mode = obj194.gxTpr_Mode;
      }

      /// <summary>
      /// Loads by keys passed as an array: items 0, 1 and 2 are key, repository and name. Messages
      /// go to LclMsgLst during the call and the caller's list is put back at the end.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1144SysConnCfgKey = (string)getParm(obj,0);
         A1145SysConnCfgRep = (string)getParm(obj,1);
         A1146SysConnCfgName = (string)getParm(obj,2);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey1S194( ) ;
         ScanKeyStart1S194( ) ;
         // The mode set here tells the SDT whether a later Save inserts ("INS") or updates ("UPD")
         // this key.
         if ( RcdFound194 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            // On a hit, the Z keys are set to the loaded keys so SaveImpl does not report the keys
            // as changed.
            Z1144SysConnCfgKey = A1144SysConnCfgKey;
            Z1145SysConnCfgRep = A1145SysConnCfgRep;
            Z1146SysConnCfgName = A1146SysConnCfgName;
         }
         ZM1S194( -4) ;
         OnLoadActions1S194( ) ;
         AddRow1S194( ) ;
         ScanKeyEnd1S194( ) ;
         // A miss still writes the cleared row to the SDT in "INS" mode, but is also reported with
         // the code "PrimaryKeyNotFound".
         if ( RcdFound194 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same as LoadKey but takes the keys from the bound SDT; LclMsgLst is cleared before it is
      /// swapped in.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         LclMsgLst.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars194( bcSysConnectionConfig, 0) ;
         ScanKeyStart1S194( ) ;
         if ( RcdFound194 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1144SysConnCfgKey = A1144SysConnCfgKey;
            Z1145SysConnCfgRep = A1145SysConnCfgRep;
            Z1146SysConnCfgName = A1146SysConnCfgName;
         }
         ZM1S194( -4) ;
         OnLoadActions1S194( ) ;
         AddRow1S194( ) ;
         ScanKeyEnd1S194( ) ;
         if ( RcdFound194 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Decides the operation from the mode, whether the key exists, and whether the keys differ
      /// from the Z keys. For example, mode "UPD", row found and keys equal to Z gives an update;
      /// mode "UPD", row not found and keys equal to Z gives "GXM_recdeleted".
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         GetKey1S194( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert1S194( ) ;
         }
         else
         {
            if ( RcdFound194 == 1 )
            {
               // Changing the keys of an existing row is refused: the A keys are reset to the Z
               // keys and an error is raised.
               if ( ( StringUtil.StrCmp(A1144SysConnCfgKey, Z1144SysConnCfgKey) != 0 ) || ( StringUtil.StrCmp(A1145SysConnCfgRep, Z1145SysConnCfgRep) != 0 ) || ( StringUtil.StrCmp(A1146SysConnCfgName, Z1146SysConnCfgName) != 0 ) )
               {
                  A1144SysConnCfgKey = Z1144SysConnCfgKey;
                  A1145SysConnCfgRep = Z1145SysConnCfgRep;
                  A1146SysConnCfgName = Z1146SysConnCfgName;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt() )
               {
                  // AfterTrn also runs at the end of SaveImpl, so a delete passes through it
                  // twice; the first pass clears trnEnded and endTrnMsgTxt, so the second posts
                  // nothing.
                  delete();
                  AfterTrn( ) ;
               }
               else
               {
                  /* Update record */
                  Gx_mode = "UPD";
                  Update1S194( ) ;
               }
            }
            else
            {
               if ( IsDlt() )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( ( StringUtil.StrCmp(A1144SysConnCfgKey, Z1144SysConnCfgKey) != 0 ) || ( StringUtil.StrCmp(A1145SysConnCfgRep, Z1145SysConnCfgRep) != 0 ) || ( StringUtil.StrCmp(A1146SysConnCfgName, Z1146SysConnCfgName) != 0 ) )
               {
                  if ( IsUpd() )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     /* Insert record */
                     Gx_mode = "INS";
                     Insert1S194( ) ;
                  }
               }
               else
               {
                  // Keys equal Z but the row is gone: in update mode the row was deleted since it
                  // was loaded, otherwise it is inserted.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     /* Insert record */
                     Gx_mode = "INS";
                     Insert1S194( ) ;
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Full save: reads the SDT, lets SaveImpl pick insert, update or delete, then writes the
      /// result, mode included, back to the SDT.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars194( bcSysConnectionConfig, 1) ;
         /* Full save */
         SaveImpl();
         VarsToRow194( bcSysConnectionConfig) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Always inserts, whatever mode the SDT had; returns true when no error was raised.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars194( bcSysConnectionConfig, 1) ;
         Gx_mode = "INS";
         /* Insert record */
         Insert1S194( ) ;
         AfterTrn( ) ;
         VarsToRow194( bcSysConnectionConfig) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In "UPD" mode saves directly. Otherwise a second SDT loads the stored row by the current
      /// keys, takes the changed fields of the bound SDT, saves, and is copied back into the bound
      /// SDT.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd() )
         {
            SaveImpl( ) ;
            VarsToRow194( bcSysConnectionConfig) ;
         }
         else
         {
            SdtSysConnectionConfig auxBC = new SdtSysConnectionConfig(context) ;
            IGxSilentTrn auxTrn =  ((GxSilentTrnSdt)auxBC).getTransaction() ;
            auxBC.Load(A1144SysConnCfgKey,  A1145SysConnCfgRep,  A1146SysConnCfgName);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcSysConnectionConfig);
               auxBC.Save();
               bcSysConnectionConfig.Copy(auxBC);
            }
            // The messages and error state of the second transaction replace this object's own, so
            // the caller sees why that save failed.
            LclMsgLst = auxTrn.GetMessages();
            AnyError = (short)(auxTrn.Errors());
            context.GX_msglist = LclMsgLst;
            if ( auxTrn.Errors() == 0 )
            {
               Gx_mode = auxTrn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars194( bcSysConnectionConfig, 1) ;
         this.UpdateImpl();
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. Only a failure whose message item 1 carries the code
      /// "DuplicatePrimaryKey" is cleared and retried as an update; any other failure is returned
      /// as is.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars194( bcSysConnectionConfig, 1) ;
         Gx_mode = "INS";
         Insert1S194( ) ;
         if ( AnyError == 1 )
         {
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               this.UpdateImpl();
            }
            else
            {
               VarsToRow194( bcSysConnectionConfig) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow194( bcSysConnectionConfig) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Runs the same decisions as SaveImpl but calls only the check methods, then rolls back the
      /// data stores, so nothing is written. nKeyPressed 3 and IsConfirmed 0 mark this as a check
      /// run.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars194( bcSysConnectionConfig, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey1S194( ) ;
         if ( RcdFound194 == 1 )
         {
            // In insert mode an existing key is an error, since inserting it would duplicate the
            // key.
            if ( IsIns( )  )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( StringUtil.StrCmp(A1144SysConnCfgKey, Z1144SysConnCfgKey) != 0 ) || ( StringUtil.StrCmp(A1145SysConnCfgRep, Z1145SysConnCfgRep) != 0 ) || ( StringUtil.StrCmp(A1146SysConnCfgName, Z1146SysConnCfgName) != 0 ) )
            {
               A1144SysConnCfgKey = Z1144SysConnCfgKey;
               A1145SysConnCfgRep = Z1145SysConnCfgRep;
               A1146SysConnCfgName = Z1146SysConnCfgName;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( IsDlt() )
            {
               delete_Check();
            }
            else
            {
               Gx_mode = "UPD";
               update_Check();
            }
         }
         else
         {
            if ( ( StringUtil.StrCmp(A1144SysConnCfgKey, Z1144SysConnCfgKey) != 0 ) || ( StringUtil.StrCmp(A1145SysConnCfgRep, Z1145SysConnCfgRep) != 0 ) || ( StringUtil.StrCmp(A1146SysConnCfgName, Z1146SysConnCfgName) != 0 ) )
            {
               Gx_mode = "INS";
               insert_Check();
            }
            else
            {
               if ( IsUpd() )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                  AnyError = 1;
               }
               else
               {
                  Gx_mode = "INS";
                  insert_Check();
               }
            }
         }
         // Cursor 1 is closed here because getByPrimaryKey may not have run to close it.
         pr_default.close(1);
         context.RollbackDataStores("sysconnectionconfig_bc",pr_default);
         VarsToRow194( bcSysConnectionConfig) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Maps AnyError to 0 or 1, whatever non-zero value it holds.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return (int)(0) ;
         }
         return (int)(1) ;
      }

      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// The SDT's mode wins: it overwrites the local Gx_mode before returning it.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcSysConnectionConfig.gxTpr_Mode;
         return Gx_mode ;
      }

      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcSysConnectionConfig.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds a new SDT when a different instance is passed. An empty mode defaults to "INS". With
      /// sdtToBc equal to 1 the fields are written into the SDT; any other value reads the SDT into
      /// the fields.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcSysConnectionConfig )
         {
            bcSysConnectionConfig = (SdtSysConnectionConfig)(sdt);
            if ( StringUtil.StrCmp(bcSysConnectionConfig.gxTpr_Mode, "") == 0 )
            {
               bcSysConnectionConfig.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow194( bcSysConnectionConfig) ;
            }
            else
            {
               RowToVars194( bcSysConnectionConfig, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcSysConnectionConfig.gxTpr_Mode, "") == 0 )
            {
               bcSysConnectionConfig.gxTpr_Mode = "INS";
            }
         }
      }

      public void ReloadFromSDT( )
      {
         RowToVars194( bcSysConnectionConfig, 1) ;
      }

      /// <summary>
      /// Only sets mustCommit; no code in this class reads it.
      /// </summary>
      public void ForceCommitOnExit( )
      {
         mustCommit = true ;
      }

      public SdtSysConnectionConfig SysConnectionConfig_BC
      {
         get {
            return bcSysConnectionConfig ;
         }

      }

      public void webExecute( )
      {
         createObjects();
         initialize();
      }

      protected void createObjects( )
      {
      }

      protected void Process( )
      {
      }

      /// <summary>
      /// Flushes output and closes cursor 1; the connections are closed only when this object
      /// created its own context.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
      }

      /// <summary>
      /// Resets all values and allocates one-element buffers for each cursor. The order of the
      /// arrays in pr_default's table is the cursor number used by execute: index 0 is BC001S2, up
      /// to index 7 for BC001S9. The write cursors 4 to 6 return no columns.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z1144SysConnCfgKey = "";
         A1144SysConnCfgKey = "";
         Z1145SysConnCfgRep = "";
         A1145SysConnCfgRep = "";
         Z1146SysConnCfgName = "";
         A1146SysConnCfgName = "";
         Z1148SysConnCfgUser = "";
         A1148SysConnCfgUser = "";
         Z1147SysConnCfgPwd = "";
         A1147SysConnCfgPwd = "";
         Z1142SysConnCfgJson = "";
         A1142SysConnCfgJson = "";
         BC001S4_A1144SysConnCfgKey = new string[] {""} ;
         BC001S4_A1145SysConnCfgRep = new string[] {""} ;
         BC001S4_A1146SysConnCfgName = new string[] {""} ;
         BC001S4_A1148SysConnCfgUser = new string[] {""} ;
         BC001S4_n1148SysConnCfgUser = new bool[] {false} ;
         BC001S4_A1147SysConnCfgPwd = new string[] {""} ;
         BC001S4_A1142SysConnCfgJson = new string[] {""} ;
         BC001S4_n1142SysConnCfgJson = new bool[] {false} ;
         BC001S3_n1144SysConnCfgKey = new bool[] {false} ;
         BC001S3_n1145SysConnCfgRep = new bool[] {false} ;
         BC001S3_n1146SysConnCfgName = new bool[] {false} ;
         BC001S5_A1144SysConnCfgKey = new string[] {""} ;
         BC001S5_A1145SysConnCfgRep = new string[] {""} ;
         BC001S5_A1146SysConnCfgName = new string[] {""} ;
         BC001S3_A1144SysConnCfgKey = new string[] {""} ;
         BC001S3_A1145SysConnCfgRep = new string[] {""} ;
         BC001S3_A1146SysConnCfgName = new string[] {""} ;
         BC001S3_A1148SysConnCfgUser = new string[] {""} ;
         BC001S3_n1148SysConnCfgUser = new bool[] {false} ;
         BC001S3_A1147SysConnCfgPwd = new string[] {""} ;
         BC001S3_A1142SysConnCfgJson = new string[] {""} ;
         BC001S3_n1142SysConnCfgJson = new bool[] {false} ;
         sMode194 = "";
         BC001S2_A1144SysConnCfgKey = new string[] {""} ;
         BC001S2_A1145SysConnCfgRep = new string[] {""} ;
         BC001S2_A1146SysConnCfgName = new string[] {""} ;
         BC001S2_A1148SysConnCfgUser = new string[] {""} ;
         BC001S2_n1148SysConnCfgUser = new bool[] {false} ;
         BC001S2_A1147SysConnCfgPwd = new string[] {""} ;
         BC001S2_A1142SysConnCfgJson = new string[] {""} ;
         BC001S2_n1142SysConnCfgJson = new bool[] {false} ;
         BC001S9_A1144SysConnCfgKey = new string[] {""} ;
         BC001S9_A1145SysConnCfgRep = new string[] {""} ;
         BC001S9_A1146SysConnCfgName = new string[] {""} ;
         BC001S9_A1148SysConnCfgUser = new string[] {""} ;
         BC001S9_n1148SysConnCfgUser = new bool[] {false} ;
         BC001S9_A1147SysConnCfgPwd = new string[] {""} ;
         BC001S9_A1142SysConnCfgJson = new string[] {""} ;
         BC001S9_n1142SysConnCfgJson = new bool[] {false} ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The GAM provider gets no cursors; every statement in this class goes through
         // pr_default.
         pr_gam = new DataStoreProvider(context, new sysconnectionconfig_bc__gam(),
            new Object[][]{
            }
         );
         pr_default = new DataStoreProvider(context, new sysconnectionconfig_bc__default(),
            new Object[][]{
                new Object[]{
               BC001S2_A1144SysConnCfgKey, BC001S2_A1145SysConnCfgRep, BC001S2_A1146SysConnCfgName, BC001S2_A1148SysConnCfgUser, BC001S2_n1148SysConnCfgUser, BC001S2_A1147SysConnCfgPwd, BC001S2_A1142SysConnCfgJson, BC001S2_n1142SysConnCfgJson
               }
               , new Object[] {
               BC001S3_A1144SysConnCfgKey, BC001S3_A1145SysConnCfgRep, BC001S3_A1146SysConnCfgName, BC001S3_A1148SysConnCfgUser, BC001S3_n1148SysConnCfgUser, BC001S3_A1147SysConnCfgPwd, BC001S3_A1142SysConnCfgJson, BC001S3_n1142SysConnCfgJson
               }
               , new Object[] {
               BC001S4_A1144SysConnCfgKey, BC001S4_A1145SysConnCfgRep, BC001S4_A1146SysConnCfgName, BC001S4_A1148SysConnCfgUser, BC001S4_n1148SysConnCfgUser, BC001S4_A1147SysConnCfgPwd, BC001S4_A1142SysConnCfgJson, BC001S4_n1142SysConnCfgJson
               }
               , new Object[] {
               BC001S5_A1144SysConnCfgKey, BC001S5_A1145SysConnCfgRep, BC001S5_A1146SysConnCfgName
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC001S9_A1144SysConnCfgKey, BC001S9_A1145SysConnCfgRep, BC001S9_A1146SysConnCfgName, BC001S9_A1148SysConnCfgUser, BC001S9_n1148SysConnCfgUser, BC001S9_A1147SysConnCfgPwd, BC001S9_A1142SysConnCfgJson, BC001S9_n1142SysConnCfgJson
               }
            }
         );
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         INITTRN();
         // Runs last so the start event sees the initialized fields.
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// 1 once CONFIRM_1S0 passed; check runs reset it to 0.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// Error flag for the current operation; each step tests it and stops once it is set.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      private short GX_JID ;
      /// <summary>
      /// 1 when the last lookup found a row, 0 otherwise.
      /// </summary>
      private short RcdFound194 ;
      private short nIsDirty_194 ;
      /// <summary>
      /// Set by EndLevel1S194 after a successful write and reset by AfterTrn.
      /// </summary>
      private int trnEnded ;
      private string scmdbuf ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Current mode: "INS", "UPD", "DLT" or "DSP", or empty before a mode is set.
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      /// <summary>
      /// Z fields hold the values last loaded or saved; SaveImpl compares the keys with them, and
      /// the concurrency check compares user and password.
      /// </summary>
      private string Z1144SysConnCfgKey ;
      private string A1144SysConnCfgKey ;
      private string Z1145SysConnCfgRep ;
      private string A1145SysConnCfgRep ;
      private string Z1147SysConnCfgPwd ;
      private string A1147SysConnCfgPwd ;
      /// <summary>
      /// Holds the mode while a method switches to "DSP" or "DLT" and back.
      /// </summary>
      private string sMode194 ;
      /// <summary>
      /// Null indicators passed to the insert and update cursors for the user and JSON columns.
      /// </summary>
      private bool n1148SysConnCfgUser ;
      private bool n1142SysConnCfgJson ;
      private bool mustCommit ;
      private string Z1142SysConnCfgJson ;
      private string A1142SysConnCfgJson ;
      private string Z1146SysConnCfgName ;
      private string A1146SysConnCfgName ;
      private string Z1148SysConnCfgUser ;
      private string A1148SysConnCfgUser ;
      /// <summary>
      /// The object whose fields every public entry point reads and writes back.
      /// </summary>
      private SdtSysConnectionConfig bcSysConnectionConfig ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs every statement of this class; its cursor numbers follow the array order built in
      /// initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Output buffers: each cursor writes element 0 of its arrays, and the load methods copy from
      /// there.
      /// </summary>
      private string[] BC001S4_A1144SysConnCfgKey ;
      private string[] BC001S4_A1145SysConnCfgRep ;
      private string[] BC001S4_A1146SysConnCfgName ;
      private string[] BC001S4_A1148SysConnCfgUser ;
      private bool[] BC001S4_n1148SysConnCfgUser ;
      private string[] BC001S4_A1147SysConnCfgPwd ;
      private string[] BC001S4_A1142SysConnCfgJson ;
      private bool[] BC001S4_n1142SysConnCfgJson ;
      private bool[] BC001S3_n1144SysConnCfgKey ;
      private bool[] BC001S3_n1145SysConnCfgRep ;
      private bool[] BC001S3_n1146SysConnCfgName ;
      private string[] BC001S5_A1144SysConnCfgKey ;
      private string[] BC001S5_A1145SysConnCfgRep ;
      private string[] BC001S5_A1146SysConnCfgName ;
      private string[] BC001S3_A1144SysConnCfgKey ;
      private string[] BC001S3_A1145SysConnCfgRep ;
      private string[] BC001S3_A1146SysConnCfgName ;
      private string[] BC001S3_A1148SysConnCfgUser ;
      private bool[] BC001S3_n1148SysConnCfgUser ;
      private string[] BC001S3_A1147SysConnCfgPwd ;
      private string[] BC001S3_A1142SysConnCfgJson ;
      private bool[] BC001S3_n1142SysConnCfgJson ;
      private string[] BC001S2_A1144SysConnCfgKey ;
      private string[] BC001S2_A1145SysConnCfgRep ;
      private string[] BC001S2_A1146SysConnCfgName ;
      private string[] BC001S2_A1148SysConnCfgUser ;
      private bool[] BC001S2_n1148SysConnCfgUser ;
      private string[] BC001S2_A1147SysConnCfgPwd ;
      private string[] BC001S2_A1142SysConnCfgJson ;
      private bool[] BC001S2_n1142SysConnCfgJson ;
      private string[] BC001S9_A1144SysConnCfgKey ;
      private string[] BC001S9_A1145SysConnCfgRep ;
      private string[] BC001S9_A1146SysConnCfgName ;
      private string[] BC001S9_A1148SysConnCfgUser ;
      private bool[] BC001S9_n1148SysConnCfgUser ;
      private string[] BC001S9_A1147SysConnCfgPwd ;
      private string[] BC001S9_A1142SysConnCfgJson ;
      private bool[] BC001S9_n1142SysConnCfgJson ;
      /// <summary>
      /// BackMsgLst holds the caller's message list while LclMsgLst receives this object's
      /// messages; each entry point swaps them and restores the caller's list before returning.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IDataStoreProvider pr_gam ;
   }

}

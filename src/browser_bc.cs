/*
 * Keeps one Browser row, a short id with an optional description, in step with the default data
 * store as a silent transaction. A caller hands in an SdtBrowser and RowToVars95 copies it into
 * the A and n fields. A mode-driven path (SaveImpl, Insert, InsertOrUpdate, delete) then runs
 * validation, the concurrency check and a cursor, and VarsToRow95 copies the result back. Z fields
 * hold the values last loaded, Gx_mode ("INS", "UPD", "DLT", "DSP") picks the path, and an
 * AnyError set by any step makes later steps skip. initialize must have run first, because it
 * builds the cursor providers and result buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   public class browser_bc : GxSilentTrn, IGxSilentTrn
   {
      public browser_bc( )
      {
         // Standalone construction builds its own context and loads the data stores before looking
         // them up by name; the other constructor reuses the caller's context instead.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public browser_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      protected void INITTRN( )
      {
      }

      protected void AfterTrn( )
      {
         // trnEnded is set only by EndLevel1495 when no error occurred, so the stored success
         // message is posted once and the flag is then reset.
         if ( trnEnded == 1 )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) ) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After a successful insert the row exists, so the key becomes the previous key and
            // the mode becomes UPD; a later Save on the same object then updates instead of
            // inserting again.
            if ( IsIns( )  )
            {
               /* Saving previous values of keys */
               Z85BrwId = A85BrwId;
               SetMode( "UPD");
            }
         }
         // Cleared even when no transaction ended, so an old message cannot surface on a later
         // call.
         endTrnMsgTxt = "";
      }

      protected void ZM1495( short GX_JID )
      {
         // JID 2 or 0 snapshots only the description, before a read or an insert; -2, used after a
         // database read, snapshots both key and description for the concurrency check.
         if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
         {
            Z130BrwDsc = A130BrwDsc;
         }
         if ( GX_JID == -2 )
         {
            Z85BrwId = A85BrwId;
            Z130BrwDsc = A130BrwDsc;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      protected void standaloneModal( )
      {
      }

      protected void Load1495( )
      {
         /* Using cursor BC00144 */
         pr_default.execute(2, new Object[] {A85BrwId});
         // Cursor 2 reads the description for A85BrwId; status 101 is treated as no row and leaves
         // the fields and RcdFound95 as they were.
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound95 = 1;
            A130BrwDsc = BC00144_A130BrwDsc[0];
            n130BrwDsc = BC00144_n130BrwDsc[0];
            ZM1495( -2) ;
         }
         pr_default.close(2);
         OnLoadActions1495( ) ;
      }

      protected void OnLoadActions1495( )
      {
      }

      protected void CheckExtendedTable1495( )
      {
         nIsDirty_95 = 0;
         standaloneModal( ) ;
      }

      protected void CloseExtendedTableCursors1495( )
      {
      }

      protected void GetKey1495( )
      {
         /* Using cursor BC00145 */
         pr_default.execute(3, new Object[] {A85BrwId});
         // Only existence is checked; SaveImpl uses the resulting RcdFound95 to choose between
         // insert, update and delete.
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound95 = 1;
         }
         else
         {
            RcdFound95 = 0;
         }
         pr_default.close(3);
      }

      protected void getByPrimaryKey( )
      {
         /* Using cursor BC00143 */
         pr_default.execute(1, new Object[] {A85BrwId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // ZM1495(2) runs before the fetched values overwrite the fields, so Z130BrwDsc first
            // takes the description held before the read; Load1495 then snapshots the stored
            // values.
            ZM1495( 2) ;
            RcdFound95 = 1;
            A85BrwId = BC00143_A85BrwId[0];
            A130BrwDsc = BC00143_A130BrwDsc[0];
            n130BrwDsc = BC00143_n130BrwDsc[0];
            Z85BrwId = A85BrwId;
            // The mode is forced to DSP for the reload and put back afterwards, so the caller's
            // mode survives.
            sMode95 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load1495( ) ;
            if ( AnyError == 1 )
            {
               RcdFound95 = 0;
               InitializeNonKey1495( ) ;
            }
            Gx_mode = sMode95;
         }
         else
         {
            // With no row the non-key fields are emptied so stale values from an earlier row do
            // not remain.
            RcdFound95 = 0;
            InitializeNonKey1495( ) ;
            sMode95 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode95;
         }
         pr_default.close(1);
      }

      protected void CheckOptimisticConcurrency1495( )
      {
         // Skipped in insert mode, where there is no stored row to compare against.
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00142 */
            pr_default.execute(0, new Object[] {A85BrwId});
            // Status 103 from this read is reported as the row being locked by someone else.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Browser"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // A vanished row or a description that differs from the one seen at load stops the
            // save; for example, loaded "A" but now stored "B" gives RecordWasChanged.
            if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z130BrwDsc, BC00142_A130BrwDsc[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Browser"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      protected void Insert1495( )
      {
         BeforeValidate1495( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1495( ) ;
         }
         if ( AnyError == 0 )
         {
            // Copies the current description into the snapshot; in insert mode the concurrency
            // check that follows does nothing.
            ZM1495( 0) ;
            CheckOptimisticConcurrency1495( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1495( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1495( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC00146 */
                     pr_default.execute(4, new Object[] {A85BrwId, n130BrwDsc, A130BrwDsc});
                     pr_default.close(4);
                     // Cached Browser results are marked stale right after the write.
                     pr_default.SmartCacheProvider.SetUpdated("Browser");
                     // Status 1 is reported under the code DuplicatePrimaryKey, which
                     // InsertOrUpdate looks for to fall back to an update.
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
               // When the concurrency check fails the stored row is reloaded into the fields.
               Load1495( ) ;
            }
            EndLevel1495( ) ;
         }
         CloseExtendedTableCursors1495( ) ;
      }

      protected void Update1495( )
      {
         BeforeValidate1495( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1495( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1495( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1495( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1495( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC00147 */
                     pr_default.execute(5, new Object[] {n130BrwDsc, A130BrwDsc, A85BrwId});
                     pr_default.close(5);
                     pr_default.SmartCacheProvider.SetUpdated("Browser");
                     // Status 103 from the update cursor is reported as a lock and sets AnyError.
                     if ( (pr_default.getStatus(5) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Browser"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1495( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After a successful update the row is re-read, so the fields and Z
                           // snapshot match what was stored.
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
            EndLevel1495( ) ;
         }
         CloseExtendedTableCursors1495( ) ;
      }

      protected void DeferredUpdate1495( )
      {
      }

      protected void delete( )
      {
         // Mode is set to DLT first so the concurrency check runs and EndLevel1495 later closes
         // its cursor.
         Gx_mode = "DLT";
         BeforeValidate1495( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1495( ) ;
         }
         if ( AnyError == 0 )
         {
            // Referencing rows are checked before the delete cursor runs; any reference sets
            // AnyError and blocks the delete.
            OnDeleteControls1495( ) ;
            AfterConfirm1495( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1495( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC00148 */
                  pr_default.execute(6, new Object[] {A85BrwId});
                  pr_default.close(6);
                  pr_default.SmartCacheProvider.SetUpdated("Browser");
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
         // EndLevel1495 runs with mode DLT, then the saved mode is put back.
         sMode95 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel1495( ) ;
         Gx_mode = sMode95;
      }

      protected void OnDeleteControls1495( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC00149 */
            pr_default.execute(7, new Object[] {A85BrwId});
            // Any session history row for this browser id blocks deletion.
            if ( (pr_default.getStatus(7) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "GAM Session History", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(7);
            /* Using cursor BC001410 */
            pr_default.execute(8, new Object[] {A85BrwId});
            // Likewise any session row for this browser id blocks deletion; both checks run, so
            // both messages can appear.
            if ( (pr_default.getStatus(8) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "GAM Session", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(8);
         }
      }

      protected void EndLevel1495( )
      {
         // Cursor 0 was only opened when the mode was not INS, so only then is it closed.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1495( ) ;
         }
         if ( AnyError == 0 )
         {
            // Signals AfterTrn to post the success message stored by insert, update or delete.
            trnEnded = 1;
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On error any pending redirect location and user return value are cleared.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      public void ScanKeyStart1495( )
      {
         /* Using cursor BC001411 */
         pr_default.execute(9, new Object[] {A85BrwId});
         // Cursor 9 stays open after this read; ScanKeyEnd1495 must be called to close it.
         RcdFound95 = 0;
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound95 = 1;
            A85BrwId = BC001411_A85BrwId[0];
            A130BrwDsc = BC001411_A130BrwDsc[0];
            n130BrwDsc = BC001411_n130BrwDsc[0];
         }
      }

      protected void ScanKeyEnd1495( )
      {
         pr_default.close(9);
      }

      protected void AfterConfirm1495( )
      {
      }

      protected void BeforeInsert1495( )
      {
      }

      protected void BeforeUpdate1495( )
      {
      }

      protected void BeforeDelete1495( )
      {
      }

      protected void BeforeComplete1495( )
      {
      }

      protected void BeforeValidate1495( )
      {
      }

      protected void AddRow1495( )
      {
         VarsToRow95( bcBrowser) ;
      }

      protected void InitializeNonKey1495( )
      {
         // Resets description, null flag and snapshot; the key is left as it is.
         A130BrwDsc = "";
         n130BrwDsc = false;
         Z130BrwDsc = "";
      }

      protected bool IsIns( )
      {
         // Mode tests are exact matches on the mode code, so an empty mode is neither insert,
         // update nor delete.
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

      /* SdtBrowser holds no previous values (_Z): they stay in this component between calls. */
      public void VarsToRow95( SdtBrowser obj95 )
      {
         obj95.gxTpr_Mode = Gx_mode;
         obj95.gxTpr_Brwdsc = A130BrwDsc;
         obj95.gxTpr_Brwid = A85BrwId;
         // The bool null flag is stored in the SDT as a short, 1 for true and 0 for false.
         obj95.gxTpr_Brwdsc_N = (short)(Convert.ToInt16(n130BrwDsc));
         obj95.gxTpr_Mode = Gx_mode;
      }

      public void RowToVars95( SdtBrowser obj95 ,
                              int forceLoad )
      {
         Gx_mode = obj95.gxTpr_Mode;
         A130BrwDsc = obj95.gxTpr_Brwdsc;
         n130BrwDsc = false;
         A85BrwId = obj95.gxTpr_Brwid;
         // The flag is first reset, then taken from the SDT, where any non-zero short gives true.
         n130BrwDsc = (bool)(Convert.ToBoolean(obj95.gxTpr_Brwdsc_N));
         Gx_mode = obj95.gxTpr_Mode;
      }

      public void LoadKey( Object[] obj )
      {
         // The caller's message list is set aside and a local one used, so messages from this load
         // are read via GetMessages and the caller's list is restored at the end.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A85BrwId = (short)getParm(obj,0);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey1495( ) ;
         ScanKeyStart1495( ) ;
         // A missing key leaves the object in INS mode with an empty description; a found key
         // gives UPD mode with the key kept as the previous key.
         if ( RcdFound95 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z85BrwId = A85BrwId;
         }
         // Snapshots the loaded key and description for the later concurrency check.
         ZM1495( -2) ;
         OnLoadActions1495( ) ;
         AddRow1495( ) ;
         ScanKeyEnd1495( ) ;
         if ( RcdFound95 == 0 )
         {
            // The row is still copied to the SDT before the not-found error is raised.
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         GetKey1495( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert1495( ) ;
         }
         else
         {
            // With a stored row, a key that differs from the loaded one is refused and reverted;
            // otherwise DLT deletes and any other mode updates.
            if ( RcdFound95 == 1 )
            {
               if ( A85BrwId != Z85BrwId )
               {
                  A85BrwId = Z85BrwId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt() )
               {
                  delete();
                  // AfterTrn also runs at the end, but this first call resets trnEnded, so the
                  // success message is posted once.
                  AfterTrn( ) ;
               }
               else
               {
                  /* Update record */
                  Gx_mode = "UPD";
                  Update1495( ) ;
               }
            }
            else
            {
               // With no stored row, delete is refused; a new key inserts unless the mode is UPD;
               // an unchanged key in UPD mode means the row was removed after it was loaded.
               if ( IsDlt() )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( A85BrwId != Z85BrwId )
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
                     Insert1495( ) ;
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     /* Insert record */
                     Gx_mode = "INS";
                     Insert1495( ) ;
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         // Copies the SDT into the fields, saves, then copies back, so the SDT carries the final
         // mode and values even on error.
         IsConfirmed = 1;
         RowToVars95( bcBrowser, 1) ;
         /* Full save */
         SaveImpl();
         VarsToRow95( bcBrowser) ;
         context.GX_msglist = BackMsgLst;
      }

      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars95( bcBrowser, 1) ;
         // Forces insert whatever mode the SDT held.
         Gx_mode = "INS";
         /* Insert record */
         Insert1495( ) ;
         AfterTrn( ) ;
         VarsToRow95( bcBrowser) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      protected void UpdateImpl( )
      {
         // In UPD mode a normal save is enough; otherwise a second Browser object loads the stored
         // row, applies only the changed fields from bcBrowser and saves.
         if ( IsUpd() )
         {
            SaveImpl( ) ;
            VarsToRow95( bcBrowser) ;
         }
         else
         {
            SdtBrowser auxBC = new SdtBrowser(context) ;
            IGxSilentTrn auxTrn =  ((GxSilentTrnSdt)auxBC).getTransaction() ;
            auxBC.Load(A85BrwId);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcBrowser);
               auxBC.Save();
               bcBrowser.Copy(auxBC);
            }
            // The helper's messages, error state and, on success, mode become this object's, so
            // the caller sees the outcome of the update.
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

      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars95( bcBrowser, 1) ;
         Gx_mode = "INS";
         Insert1495( ) ;
         if ( AnyError == 1 )
         {
            // Only the DuplicatePrimaryKey code from Insert1495 turns into an update, with
            // messages cleared first; any other insert error is returned as it is.
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               this.UpdateImpl();
            }
            else
            {
               VarsToRow95( bcBrowser) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow95( bcBrowser) ;
         }
         // Restores the caller's message list; this call's messages remain in LclMsgLst for
         // GetMessages.
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      public int Errors( )
      {
         // Collapses AnyError into 0 for success and 1 for any failure.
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

      public string GetMode( )
      {
         // The mode is read from the SDT, not the field, and written back into Gx_mode.
         Gx_mode = bcBrowser.gxTpr_Mode;
         return Gx_mode ;
      }

      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcBrowser.gxTpr_Mode = Gx_mode;
      }

      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         // A different SDT is adopted and defaults to INS when its mode is empty; sdtToBc 1 copies
         // the fields into the SDT, any other value copies the SDT into the fields.
         if ( sdt != bcBrowser )
         {
            bcBrowser = (SdtBrowser)(sdt);
            if ( StringUtil.StrCmp(bcBrowser.gxTpr_Mode, "") == 0 )
            {
               bcBrowser.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow95( bcBrowser) ;
            }
            else
            {
               RowToVars95( bcBrowser, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcBrowser.gxTpr_Mode, "") == 0 )
            {
               bcBrowser.gxTpr_Mode = "INS";
            }
         }
      }

      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z130BrwDsc = "";
         A130BrwDsc = "";
         // Each one-element buffer receives the first row of its cursor; the buffers are
         // registered with pr_default below in cursor order.
         BC00144_A85BrwId = new short[1] ;
         BC00144_A130BrwDsc = new string[] {""} ;
         BC00144_n130BrwDsc = new bool[] {false} ;
         BC00145_A85BrwId = new short[1] ;
         BC00143_A85BrwId = new short[1] ;
         BC00143_A130BrwDsc = new string[] {""} ;
         BC00143_n130BrwDsc = new bool[] {false} ;
         sMode95 = "";
         BC00142_A85BrwId = new short[1] ;
         BC00142_A130BrwDsc = new string[] {""} ;
         BC00142_n130BrwDsc = new bool[] {false} ;
         BC00149_A1RepId = new int[1] ;
         BC00149_A553SesHisToken = new string[] {""} ;
         BC001410_A1RepId = new int[1] ;
         BC001410_A276SesToken = new string[] {""} ;
         BC001411_A85BrwId = new short[1] ;
         BC001411_A130BrwDsc = new string[] {""} ;
         BC001411_n130BrwDsc = new bool[] {false} ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         pr_gam = new DataStoreProvider(context, new browser_bc__gam(),
            new Object[][] {
            }
         );
         // Entry n belongs to cursor n as passed to execute(n); cursors 4 to 6 write or delete and
         // return no columns.
         pr_default = new DataStoreProvider(context, new browser_bc__default(),
            new Object[][] {
                new Object[] {
               BC00142_A85BrwId, BC00142_A130BrwDsc, BC00142_n130BrwDsc
               }
               , new Object[] {
               BC00143_A85BrwId, BC00143_A130BrwDsc, BC00143_n130BrwDsc
               }
               , new Object[] {
               BC00144_A85BrwId, BC00144_A130BrwDsc, BC00144_n130BrwDsc
               }
               , new Object[] {
               BC00145_A85BrwId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC00149_A1RepId, BC00149_A553SesHisToken
               }
               , new Object[] {
               BC001410_A1RepId, BC001410_A276SesToken
               }
               , new Object[] {
               BC001411_A85BrwId, BC001411_A130BrwDsc, BC001411_n130BrwDsc
               }
            }
         );
         // Runs the setup hooks once the cursor providers exist.
         INITTRN();
         standaloneNotModal( ) ;
      }

      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// Set to 1 by any failing step; most later steps check it and are skipped.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// 1 when the last lookup found the row, 0 otherwise.
      /// </summary>
      private short RcdFound95 ;
      private short nIsDirty_95 ;
      private int trnEnded ;
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      /// <summary>
      /// Key and description as last loaded, used by SaveImpl's key checks and the concurrency
      /// check.
      /// </summary>
      private short Z85BrwId ;
      private short A85BrwId ;
      private string Z130BrwDsc ;
      private string A130BrwDsc ;
      private string sMode95 ;
      /// <summary>
      /// Null flag for the description, passed to the insert and update cursors next to the value.
      /// </summary>
      private bool n130BrwDsc ;
      private SdtBrowser bcBrowser ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gam ;
      private short[] BC00144_A85BrwId ;
      private string[] BC00144_A130BrwDsc ;
      private bool[] BC00144_n130BrwDsc ;
      private short[] BC00145_A85BrwId ;
      private short[] BC00143_A85BrwId ;
      private string[] BC00143_A130BrwDsc ;
      private bool[] BC00143_n130BrwDsc ;
      private short[] BC00142_A85BrwId ;
      private string[] BC00142_A130BrwDsc ;
      private bool[] BC00142_n130BrwDsc ;
      private int[] BC00149_A1RepId ;
      private string[] BC00149_A553SesHisToken ;
      private int[] BC001410_A1RepId ;
      private string[] BC001410_A276SesToken ;
      private short[] BC001411_A85BrwId ;
      private string[] BC001411_A130BrwDsc ;
      private bool[] BC001411_n130BrwDsc ;
      /// <summary>
      /// Holds the caller's list while a public method routes messages into LclMsgLst.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}

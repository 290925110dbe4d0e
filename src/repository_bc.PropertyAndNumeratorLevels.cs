/*
 * Reads and writes the property rows and numerator rows that belong to one repository, moves rows
 * between the working attribute fields and the repository's child collections, and resets those
 * fields to defaults. Insert, update and delete for each level are chains of steps, each gated on
 * the shared AnyError flag, so the first failure skips the later steps. The current attribute
 * values (A-prefixed) are compared with a snapshot of the old values (Z-prefixed) to detect rows
 * that changed underneath. Gx_mode holds the current action as "INS", "UPD", "DLT" or "DSP", and
 * several steps switch it briefly and then restore it. Each cursor opened through pr_default is
 * closed here, either right after use or by EndLevel and ScanKeyEnd.
 */
using System;
using System.Data.Common;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Mime;
using GeneXus.XML;
using GeneXus.XmlRpc;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Messaging;
using GeneXus.Mail;
using GeneXus.WebControls;
using GeneXus.Cron;
using GeneXus.SD.Applications;
using GeneXus.Security;
using GeneXus.Security.API;
using GeneXus.Security.Helpers;
using GeneXus.Security.SDTObjects;
using GeneXus.Security.Validations;
namespace GeneXus.Security.API {
   public partial class repository_bc : GxSilentTrn, IGxSilentTrn
   {
      /// <summary>
      /// Validates the property row, then inserts it through cursor 53 with RepPropId,
      /// RepPropToken, the value with its null flag, and RepId. Each later step runs only while
      /// AnyError is still 0, so a failed extended-table check skips the write, EndLevel0J139 and
      /// the reload below.
      /// </summary>
      protected void Insert0J139( )
      {
         this.BeforeValidate0J139( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable0J139( ) ;
         }
         if ( AnyError == 0 )
         {
            this.ZM0J139( 0) ;
            this.CheckOptimisticConcurrency0J139( ) ;
            if ( AnyError == 0 )
            {
               this.AfterConfirm0J139( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeInsert0J139( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000J55 */
                     pr_default.execute(53, new Object[] {A226RepPropId, A700RepPropToken, n227RepPropVal, A227RepPropVal, A1RepId});
                     pr_default.close(53);
                     pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     // A status of 1 after the insert is reported as a duplicate primary key,
                     // meaning a property with the same repository, id and token already exists.
                     if ( (pr_default.getStatus(53) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Save values for previous() function. */
                     }
                  }
                  else
                  {
                     // Reached only when BeforeInsert0J139 set AnyError; the write is skipped and
                     // a generic unexpected-error message is added.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // The concurrency check failed, so the stored row is loaded back into the working
               // fields instead of being written.
               this.Load0J139( ) ;
            }
            this.EndLevel0J139( ) ;
         }
         // Runs even when an earlier step failed, so any cursors the extended-table check opened
         // get closed on every path.
         this.CloseExtendedTableCursors0J139( ) ;
      }

      /// <summary>
      /// Updates the property row's value through cursor 54. The key fields are passed last, after
      /// the value and its null flag. The validation steps and AnyError gating are the same as in
      /// Insert0J139, but there is no snapshot step before the concurrency check.
      /// </summary>
      protected void Update0J139( )
      {
         this.BeforeValidate0J139( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable0J139( ) ;
         }
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency0J139( ) ;
            if ( AnyError == 0 )
            {
               this.AfterConfirm0J139( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeUpdate0J139( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000J56 */
                     pr_default.execute(54, new Object[] {n227RepPropVal, A227RepPropVal, A1RepId, A226RepPropId, A700RepPropToken});
                     pr_default.close(54);
                     pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                     // Status 103 means the row was locked by another session; the update is
                     // reported as RecordIsLocked and the refresh below is skipped.
                     if ( (pr_default.getStatus(54) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RepositoryProp"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0J139( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After a successful update the row is read again by primary key, so
                           // the working fields and the old-value snapshot match what is now
                           // stored.
                           this.getByPrimaryKey0J139( ) ;
                        }
                     }
                     else
                     {
                        // This else belongs to the AnyError test after the write, so a lock
                        // failure also adds the generic unexpected-error message.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            this.EndLevel0J139( ) ;
         }
         this.CloseExtendedTableCursors0J139( ) ;
      }

      protected void DeferredUpdate0J139( )
      {
      }

      /// <summary>
      /// Gx_mode is forced to "DLT" first, so every mode test made by the later steps sees a
      /// delete. Unlike insert and update, no extended-table check runs. The row is removed by
      /// RepId, RepPropId and RepPropToken through cursor 55.
      /// </summary>
      protected void Delete0J139( )
      {
         Gx_mode = "DLT";
         this.BeforeValidate0J139( ) ;
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency0J139( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0J139( ) ;
            this.AfterConfirm0J139( ) ;
            if ( AnyError == 0 )
            {
               this.BeforeDelete0J139( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor BC000J57 */
                  pr_default.execute(55, new Object[] {A1RepId, A226RepPropId, A700RepPropToken});
                  pr_default.close(55);
                  pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel0J139 runs in delete mode whatever the callees left in Gx_mode, and the mode it
         // found is put back afterwards.
         sMode139 = Gx_mode;
         Gx_mode = "DLT";
         this.EndLevel0J139( ) ;
         Gx_mode = sMode139;
      }

      /// <summary>
      /// The delete controls for this level consist of the standalone rules only; no dependent-row
      /// checks run before the delete.
      /// </summary>
      protected void OnDeleteControls0J139( )
      {
         standaloneModal0J139( ) ;
      }

      /// <summary>
      /// Cursor 2 is closed outside insert mode only. On any error, the context's pending location
      /// and user-return value are cleared.
      /// </summary>
      protected void EndLevel0J139( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 56 over all property rows of the current RepId and copies the first row into
      /// the working fields. Status 101 means no row, and RcdFound139 then stays 0. The cursor
      /// stays open: callers step with ScanKeyNext0J139 and must finish with ScanKeyEnd0J139.
      /// </summary>
      public void ScanKeyStart0J139( )
      {
         /* Using cursor BC000J58 */
         pr_default.execute(56, new Object[] {A1RepId});
         RcdFound139 = 0;
         if ( (pr_default.getStatus(56) != 101) )
         {
            RcdFound139 = 1;
            A226RepPropId = BC000J58_A226RepPropId[0];
            A700RepPropToken = BC000J58_A700RepPropToken[0];
            A227RepPropVal = BC000J58_A227RepPropVal[0];
            n227RepPropVal = BC000J58_n227RepPropVal[0];
         }
         /* Load Subordinate Levels */
      }

      /// <summary>
      /// Advances cursor 56 and clears RcdFound139 before loading, so at the end of the rows
      /// RcdFound139 reads 0 and the working fields keep the last row's values.
      /// </summary>
      protected void ScanKeyNext0J139( )
      {
         /* Scan next routine */
         pr_default.readNext(56);
         RcdFound139 = 0;
         ScanKeyLoad0J139( ) ;
      }

      /// <summary>
      /// Copies the current cursor row in display mode and then restores the previous mode. The
      /// copy is skipped when the cursor reports no more rows.
      /// </summary>
      protected void ScanKeyLoad0J139( )
      {
         sMode139 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(56) != 101) )
         {
            RcdFound139 = 1;
            A226RepPropId = BC000J58_A226RepPropId[0];
            A700RepPropToken = BC000J58_A700RepPropToken[0];
            A227RepPropVal = BC000J58_A227RepPropVal[0];
            n227RepPropVal = BC000J58_n227RepPropVal[0];
         }
         Gx_mode = sMode139;
      }

      /// <summary>
      /// Closes the scan cursor opened by ScanKeyStart0J139; without it, cursor 56 stays open.
      /// </summary>
      protected void ScanKeyEnd0J139( )
      {
         pr_default.close(56);
      }

      /// <summary>
      /// Rule hook, run after the concurrency check in insert, update and delete; setting AnyError
      /// here stops the write of this property row.
      /// </summary>
      protected void AfterConfirm0J139( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0J139( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0J139( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0J139( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0J139( )
      {
         /* Before Complete Rules */
      }

      /// <summary>
      /// Rule hook, run first in insert, update and delete; setting AnyError here skips every later
      /// step, including EndLevel0J139.
      /// </summary>
      protected void BeforeValidate0J139( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes0J139( )
      {
      }

      protected void send_integrity_lvl_hashes0J139( )
      {
      }

      /// <summary>
      /// Copies current values into the old-value snapshot. GX_JID 55 or 0 copies only the non-key
      /// fields NumLast and NumDate. GX_JID -55 also copies the keys RepNumId and RepId. Any other
      /// value copies nothing. CheckOptimisticConcurrency0J76 later compares NumLast and NumDate
      /// against this snapshot.
      /// </summary>
      protected void ZM0J76( short GX_JID )
      {
         if ( ( GX_JID == 55 ) || ( GX_JID == 0 ) )
         {
            Z364RepNumLast = A364RepNumLast;
            Z365RepNumDate = A365RepNumDate;
         }
         if ( GX_JID == -55 )
         {
            Z363RepNumId = A363RepNumId;
            Z364RepNumLast = A364RepNumLast;
            Z365RepNumDate = A365RepNumDate;
            Z1RepId = A1RepId;
         }
      }

      protected void standaloneNotModal0J76( )
      {
      }

      protected void standaloneModal0J76( )
      {
      }

      /// <summary>
      /// Reads the numerator row for (RepId, RepNumId) through cursor 57. When the row is found, it
      /// sets RcdFound76 to 1 and takes a full snapshot with ZM0J76(-55). When no row matches,
      /// RcdFound76 and the working fields are left unchanged. The cursor is closed before the load
      /// actions run.
      /// </summary>
      protected void Load0J76( )
      {
         /* Using cursor BC000J59 */
         pr_default.execute(57, new Object[] {A1RepId, A363RepNumId});
         if ( (pr_default.getStatus(57) != 101) )
         {
            RcdFound76 = 1;
            A364RepNumLast = BC000J59_A364RepNumLast[0];
            A365RepNumDate = BC000J59_A365RepNumDate[0];
            ZM0J76( -55) ;
         }
         pr_default.close(57);
         OnLoadActions0J76( ) ;
      }

      protected void OnLoadActions0J76( )
      {
      }

      /// <summary>
      /// Checks the numerator row before it is written. The standalone rules run with Gx_BScreen
      /// set to 1, and the flag is reset to 0 afterwards.
      /// </summary>
      protected void CheckExtendedTable0J76( )
      {
         nIsDirty_76 = 0;
         Gx_BScreen = 1;
         standaloneModal0J76( ) ;
         Gx_BScreen = 0;
         // RepNumId must equal one of ten fixed names. For example, "Role" passes, while "User"
         // matches none and adds an OutOfRange error for Id.
         if ( ( StringUtil.StrCmp(A363RepNumId, "Repository") != 0 ) && ( StringUtil.StrCmp(A363RepNumId, "SecurityPolicy") != 0 ) && ( StringUtil.StrCmp(A363RepNumId, "Role") != 0 ) && ( StringUtil.StrCmp(A363RepNumId, "AppType") != 0 ) && ( StringUtil.StrCmp(A363RepNumId, "AppTypeResource") != 0 ) && ( StringUtil.StrCmp(A363RepNumId, "AppTypeAction") != 0 ) && ( StringUtil.StrCmp(A363RepNumId, "Application") != 0 ) && ( StringUtil.StrCmp(A363RepNumId, "AppEnv") != 0 ) && ( StringUtil.StrCmp(A363RepNumId, "AppMenu") != 0 ) && ( StringUtil.StrCmp(A363RepNumId, "AppMenuOption") != 0 ) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Id", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
         // An empty date (DateTime.MinValue) is accepted. Otherwise the date must be on or after
         // 1753-01-01 00:00:00, so 1752-12-31 fails with OutOfRange for Date.
         if ( ! ( (DateTime.MinValue==A365RepNumDate) || ( A365RepNumDate >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Date", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors0J76( )
      {
      }

      protected void enableDisable0J76( )
      {
      }

      /// <summary>
      /// Only tests whether a numerator row exists for (RepId, RepNumId), setting RcdFound76 to 1
      /// or 0, and closes cursor 58 at once. No field values are copied.
      /// </summary>
      protected void GetKey0J76( )
      {
         /* Using cursor BC000J60 */
         pr_default.execute(58, new Object[] {A1RepId, A363RepNumId});
         if ( (pr_default.getStatus(58) != 101) )
         {
            RcdFound76 = 1;
         }
         else
         {
            RcdFound76 = 0;
         }
         pr_default.close(58);
      }

      /// <summary>
      /// Loads the numerator row by key through cursor 1. When found, the non-key fields are
      /// cleared and refilled from the cursor. Load0J76 then reads the row again and calls
      /// ZM0J76(-55), so the final snapshot holds the stored values. Example: a stored NumLast of 5
      /// ends with both A364RepNumLast and Z364RepNumLast at 5. When no row is found, RcdFound76 is
      /// 0 and the non-key fields are left at their initial values.
      /// </summary>
      protected void getByPrimaryKey0J76( )
      {
         /* Using cursor BC000J3 */
         pr_default.execute(1, new Object[] {A1RepId, A363RepNumId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0J76( 55) ;
            RcdFound76 = 1;
            InitializeNonKey0J76( ) ;
            A363RepNumId = BC000J3_A363RepNumId[0];
            A364RepNumLast = BC000J3_A364RepNumLast[0];
            A365RepNumDate = BC000J3_A365RepNumDate[0];
            Z1RepId = A1RepId;
            Z363RepNumId = A363RepNumId;
            sMode76 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0J76( ) ;
            Load0J76( ) ;
            Gx_mode = sMode76;
         }
         else
         {
            RcdFound76 = 0;
            InitializeNonKey0J76( ) ;
            sMode76 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0J76( ) ;
            Gx_mode = sMode76;
         }
         // In display or delete mode the attributes are disabled after loading, whether or not a
         // row was found.
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes0J76( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Skipped in insert mode. Otherwise it reads the stored row through cursor 0 and stops at
      /// the first problem: status 103 means locked, while status 101 (row gone) or a NumLast or
      /// NumDate that differs from the snapshot means the row changed. Example: snapshot NumLast is
      /// 5, another session stored 6, so RecordWasChanged is raised. Cursor 0 is left open here for
      /// EndLevel0J76 to close.
      /// </summary>
      protected void CheckOptimisticConcurrency0J76( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC000J2 */
            pr_default.execute(0, new Object[] {A1RepId, A363RepNumId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RepositoryNum"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(0) == 101) || ( Z364RepNumLast != BC000J2_A364RepNumLast[0] ) || ( Z365RepNumDate != BC000J2_A365RepNumDate[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"RepositoryNum"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts the numerator row through cursor 59 with RepNumId, NumLast, NumDate and RepId,
      /// after validation. ZM0J76(0) first copies the current NumLast and NumDate into the
      /// snapshot. A status of 1 from the insert means that (RepId, RepNumId) already exists.
      /// </summary>
      protected void Insert0J76( )
      {
         this.BeforeValidate0J76( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable0J76( ) ;
         }
         if ( AnyError == 0 )
         {
            this.ZM0J76( 0) ;
            this.CheckOptimisticConcurrency0J76( ) ;
            if ( AnyError == 0 )
            {
               this.AfterConfirm0J76( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeInsert0J76( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000J61 */
                     pr_default.execute(59, new Object[] {A363RepNumId, A364RepNumLast, A365RepNumDate, A1RepId});
                     pr_default.close(59);
                     pr_default.SmartCacheProvider.SetUpdated("RepositoryNum") ;
                     if ( (pr_default.getStatus(59) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Save values for previous() function. */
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
               // The concurrency check failed, so the stored numerator row is loaded back instead
               // of being inserted.
               this.Load0J76( ) ;
            }
            this.EndLevel0J76( ) ;
         }
         this.CloseExtendedTableCursors0J76( ) ;
      }

      /// <summary>
      /// Writes the new NumLast and NumDate through cursor 60, keyed by RepId and RepNumId, after
      /// the validation and concurrency checks. With no error, getByPrimaryKey0J76 then reloads the
      /// row, so the snapshot matches the stored values and a following update compares against
      /// them.
      /// </summary>
      protected void Update0J76( )
      {
         this.BeforeValidate0J76( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable0J76( ) ;
         }
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency0J76( ) ;
            if ( AnyError == 0 )
            {
               this.AfterConfirm0J76( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeUpdate0J76( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000J62 */
                     pr_default.execute(60, new Object[] {A364RepNumLast, A365RepNumDate, A1RepId, A363RepNumId});
                     pr_default.close(60);
                     pr_default.SmartCacheProvider.SetUpdated("RepositoryNum") ;
                     // Status 103 means the row is locked by another session; AnyError is set, so
                     // the reload is skipped and the else branch below also adds the
                     // unexpected-error message.
                     if ( (pr_default.getStatus(60) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RepositoryNum"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0J76( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           this.getByPrimaryKey0J76( ) ;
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
            this.EndLevel0J76( ) ;
         }
         this.CloseExtendedTableCursors0J76( ) ;
      }

      protected void DeferredUpdate0J76( )
      {
      }

      /// <summary>
      /// Deletes the numerator row by RepId and RepNumId through cursor 61. Gx_mode is forced to
      /// "DLT" so that the concurrency check runs (it is skipped only in insert mode) and cursor 0
      /// is closed by EndLevel0J76. No extended-table check is made before the delete.
      /// </summary>
      protected void Delete0J76( )
      {
         Gx_mode = "DLT";
         this.BeforeValidate0J76( ) ;
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency0J76( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0J76( ) ;
            this.AfterConfirm0J76( ) ;
            if ( AnyError == 0 )
            {
               this.BeforeDelete0J76( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor BC000J63 */
                  pr_default.execute(61, new Object[] {A1RepId, A363RepNumId});
                  pr_default.close(61);
                  pr_default.SmartCacheProvider.SetUpdated("RepositoryNum") ;
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // Makes EndLevel0J76 see delete mode, so it closes cursor 0, then restores the mode the
         // callees left.
         sMode76 = Gx_mode;
         Gx_mode = "DLT";
         this.EndLevel0J76( ) ;
         Gx_mode = sMode76;
      }

      protected void OnDeleteControls0J76( )
      {
         standaloneModal0J76( ) ;
      }

      /// <summary>
      /// Closes cursor 0 outside insert mode. That cursor is opened by
      /// CheckOptimisticConcurrency0J76 only outside insert mode, so in insert mode there is
      /// nothing to close. On error, the pending location and user-return value are cleared.
      /// </summary>
      protected void EndLevel0J76( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 62 over the numerator rows of the current RepId and loads the first row when
      /// there is one. Callers continue with ScanKeyNext0J76 and must end with ScanKeyEnd0J76 to
      /// close the cursor.
      /// </summary>
      public void ScanKeyStart0J76( )
      {
         /* Using cursor BC000J64 */
         pr_default.execute(62, new Object[] {A1RepId});
         RcdFound76 = 0;
         if ( (pr_default.getStatus(62) != 101) )
         {
            RcdFound76 = 1;
            A363RepNumId = BC000J64_A363RepNumId[0];
            A364RepNumLast = BC000J64_A364RepNumLast[0];
            A365RepNumDate = BC000J64_A365RepNumDate[0];
         }
         /* Load Subordinate Levels */
      }

      /// <summary>
      /// Moves to the next numerator row. RcdFound76 is reset to 0 first, so it becomes 1 only when
      /// the cursor still has a row.
      /// </summary>
      protected void ScanKeyNext0J76( )
      {
         /* Scan next routine */
         pr_default.readNext(62);
         RcdFound76 = 0;
         ScanKeyLoad0J76( ) ;
      }

      /// <summary>
      /// Copies the current scan row into the working fields under display mode and restores the
      /// mode afterwards.
      /// </summary>
      protected void ScanKeyLoad0J76( )
      {
         sMode76 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(62) != 101) )
         {
            RcdFound76 = 1;
            A363RepNumId = BC000J64_A363RepNumId[0];
            A364RepNumLast = BC000J64_A364RepNumLast[0];
            A365RepNumDate = BC000J64_A365RepNumDate[0];
         }
         Gx_mode = sMode76;
      }

      protected void ScanKeyEnd0J76( )
      {
         pr_default.close(62);
      }

      /// <summary>
      /// Rule hook, run after the concurrency check in all three numerator actions; setting
      /// AnyError here prevents the write.
      /// </summary>
      protected void AfterConfirm0J76( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0J76( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0J76( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0J76( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0J76( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0J76( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes0J76( )
      {
      }

      protected void send_integrity_lvl_hashes0J76( )
      {
      }

      protected void send_integrity_lvl_hashes0J30( )
      {
      }

      /// <summary>
      /// Copies the working repository fields into bcRepository.
      /// </summary>
      protected void AddRow0J30( )
      {
         VarsToRow30( bcRepository) ;
      }

      /// <summary>
      /// Copies bcRepository back into the working repository fields.
      /// </summary>
      protected void ReadRow0J30( )
      {
         RowToVars30( bcRepository, 1) ;
      }

      /// <summary>
      /// Builds a new language item from the working fields and appends it to the Lng collection.
      /// It is marked with mode "UPD" and Modified 0 after it is added.
      /// </summary>
      protected void AddRow0J124( )
      {
         SdtRepository_Language obj124;
         obj124 = new SdtRepository_Language(context);
         VarsToRow124( obj124) ;
         bcRepository.gxTpr_Lng.Add(obj124, 0);
         obj124.gxTpr_Mode = "UPD";
         obj124.gxTpr_Modified = 0;
      }

      /// <summary>
      /// The row counter is incremented before it is used. It must therefore hold one less than the
      /// wanted item's index before the call, and each call reads the next item of the Lng
      /// collection.
      /// </summary>
      protected void ReadRow0J124( )
      {
         nGXsfl_124_idx = (int)(nGXsfl_124_idx+1);
         RowToVars124( ((SdtRepository_Language)bcRepository.gxTpr_Lng.Item(nGXsfl_124_idx)), 1) ;
      }

      /// <summary>
      /// Appends a property item built from the working fields to the Prop collection. As with
      /// languages, it is marked with mode "UPD" and Modified 0.
      /// </summary>
      protected void AddRow0J139( )
      {
         SdtRepository_Property obj139;
         obj139 = new SdtRepository_Property(context);
         VarsToRow139( obj139) ;
         bcRepository.gxTpr_Prop.Add(obj139, 0);
         obj139.gxTpr_Mode = "UPD";
         obj139.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Increments nGXsfl_139_idx and then reads that Prop item into the working fields, so
      /// successive calls walk the collection in order.
      /// </summary>
      protected void ReadRow0J139( )
      {
         nGXsfl_139_idx = (int)(nGXsfl_139_idx+1);
         RowToVars139( ((SdtRepository_Property)bcRepository.gxTpr_Prop.Item(nGXsfl_139_idx)), 1) ;
      }

      /// <summary>
      /// Appends a numerator item built from the working fields to the Num collection, marked with
      /// mode "UPD" and Modified 0.
      /// </summary>
      protected void AddRow0J76( )
      {
         SdtRepository_Numerator obj76;
         obj76 = new SdtRepository_Numerator(context);
         VarsToRow76( obj76) ;
         bcRepository.gxTpr_Num.Add(obj76, 0);
         obj76.gxTpr_Mode = "UPD";
         obj76.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Increments nGXsfl_76_idx before indexing the Num collection, the same way as the other
      /// ReadRow methods.
      /// </summary>
      protected void ReadRow0J76( )
      {
         nGXsfl_76_idx = (int)(nGXsfl_76_idx+1);
         RowToVars76( ((SdtRepository_Numerator)bcRepository.gxTpr_Num.Item(nGXsfl_76_idx)), 1) ;
      }

      /// <summary>
      /// Resets every non-key repository attribute. Nullable ones are cleared together with their
      /// null flags, and several get fixed default values. Each call asks gamgenerateguid for a new
      /// GUID. The whole old-value snapshot is cleared.
      /// </summary>
      protected void InitializeNonKey0J30( )
      {
         AV18Now = (DateTime)(DateTime.MinValue);
         AV19UserGUIDLoged = "";
         A200RepVer = "";
         A201RepUpg = "";
         A438RepNameSpace = "";
         A446RepName = "";
         A225RepDsc = "";
         n225RepDsc = false;
         A202RepDefAutTypeName = "";
         n202RepDefAutTypeName = false;
         A308RepUserRemMeType = "";
         A280RepUserRemMeTimeOut = 0;
         A722RepUserEmailSecAdm = "";
         n722RepUserEmailSecAdm = false;
         A288RepCanRegUser = false;
         A309RepGiveAnoSes = false;
         A366RepAnoUserGUID = "";
         n366RepAnoUserGUID = false;
         A1044RepAnoUserSDRoleId = 0;
         n1044RepAnoUserSDRoleId = false;
         A367RepDefRoleId = 0;
         n367RepDefRoleId = false;
         A208RepDefSecPolId = 0;
         n208RepDefSecPolId = false;
         A407RepUpdUser = "";
         A285RepGUID = new gamgenerateguid(context).executeUdp( );
         A993RepUserIdentification = "namema";
         A908RepAllowOauthAccess = true;
         A206RepGenAud = "None";
         A282RepGenSesSta = "Minimum";
         A738RepUserEmailUnique = true;
         A994RepKeepSesOnlyOriIP = false;
         A204RepUserActType = "A";
         A205RepUserActTimeOut = 36;
         A501RepUserRecPwdKeyTimeOut = 120;
         A284RepUserChrMinLog = 3;
         A547RepUserAttLogLockUser = 8;
         A548RepUserAttLogLockSession = 10;
         A1038RepUserSessionCacheTimeout = 60;
         A723RepUserTimeToUnblock = 30;
         A519RepUserReqPwd = true;
         A520RepUserReqEmail = true;
         A521RepUserReqFirstName = false;
         A522RepUserReqLastName = false;
         A523RepUserReqBir = false;
         A524RepUserReqGen = false;
         A525RepUserReqPhone = false;
         A526RepUserReqAddress = false;
         A527RepUserReqCity = false;
         A528RepUserReqState = false;
         A529RepUserReqCountry = false;
         A530RepUserReqPostCode = false;
         A531RepUserReqLng = false;
         A532RepUserReqTimeZone = false;
         A533RepUserReqPhoto = false;
         // AV18Now and AV19UserGUIDLoged were reset a few lines above, so the creation date
         // becomes DateTime.MinValue and the creation user becomes empty. Only the update date
         // takes the current time.
         A404RepCreDate = AV18Now;
         A405RepCreUser = AV19UserGUIDLoged;
         A406RepUpdDate = DateTimeUtil.Now( context);
         Z285RepGUID = "";
         Z200RepVer = "";
         Z201RepUpg = "";
         Z438RepNameSpace = "";
         Z446RepName = "";
         Z225RepDsc = "";
         Z993RepUserIdentification = "";
         Z908RepAllowOauthAccess = false;
         Z206RepGenAud = "";
         Z282RepGenSesSta = "";
         Z738RepUserEmailUnique = false;
         Z994RepKeepSesOnlyOriIP = false;
         Z204RepUserActType = "";
         Z205RepUserActTimeOut = 0;
         Z308RepUserRemMeType = "";
         Z280RepUserRemMeTimeOut = 0;
         Z501RepUserRecPwdKeyTimeOut = 0;
         Z284RepUserChrMinLog = 0;
         Z547RepUserAttLogLockUser = 0;
         Z548RepUserAttLogLockSession = 0;
         Z1038RepUserSessionCacheTimeout = 0;
         Z722RepUserEmailSecAdm = "";
         Z723RepUserTimeToUnblock = 0;
         Z288RepCanRegUser = false;
         Z309RepGiveAnoSes = false;
         Z366RepAnoUserGUID = "";
         Z519RepUserReqPwd = false;
         Z520RepUserReqEmail = false;
         Z521RepUserReqFirstName = false;
         Z522RepUserReqLastName = false;
         Z523RepUserReqBir = false;
         Z524RepUserReqGen = false;
         Z525RepUserReqPhone = false;
         Z526RepUserReqAddress = false;
         Z527RepUserReqCity = false;
         Z528RepUserReqState = false;
         Z529RepUserReqCountry = false;
         Z530RepUserReqPostCode = false;
         Z531RepUserReqLng = false;
         Z532RepUserReqTimeZone = false;
         Z533RepUserReqPhoto = false;
         Z404RepCreDate = (DateTime)(DateTime.MinValue);
         Z405RepCreUser = "";
         Z406RepUpdDate = (DateTime)(DateTime.MinValue);
         Z407RepUpdUser = "";
         Z367RepDefRoleId = 0;
         Z1044RepAnoUserSDRoleId = 0;
         Z202RepDefAutTypeName = "";
         Z208RepDefSecPolId = 0;
      }

      /// <summary>
      /// Clears the key RepId as well as every non-key field, giving a blank repository row.
      /// </summary>
      protected void InitAll0J30( )
      {
         A1RepId = 0;
         InitializeNonKey0J30( ) ;
      }

      /// <summary>
      /// Overwrites the listed working attributes with their i-prefixed counterparts. Attributes
      /// not listed, such as RepName or RepDsc, keep whatever values they already had.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A406RepUpdDate = i406RepUpdDate;
         A533RepUserReqPhoto = i533RepUserReqPhoto;
         A532RepUserReqTimeZone = i532RepUserReqTimeZone;
         A531RepUserReqLng = i531RepUserReqLng;
         A530RepUserReqPostCode = i530RepUserReqPostCode;
         A529RepUserReqCountry = i529RepUserReqCountry;
         A528RepUserReqState = i528RepUserReqState;
         A527RepUserReqCity = i527RepUserReqCity;
         A526RepUserReqAddress = i526RepUserReqAddress;
         A525RepUserReqPhone = i525RepUserReqPhone;
         A524RepUserReqGen = i524RepUserReqGen;
         A523RepUserReqBir = i523RepUserReqBir;
         A1038RepUserSessionCacheTimeout = i1038RepUserSessionCacheTimeout;
         A501RepUserRecPwdKeyTimeOut = i501RepUserRecPwdKeyTimeOut;
         A205RepUserActTimeOut = i205RepUserActTimeOut;
         A204RepUserActType = i204RepUserActType;
         A994RepKeepSesOnlyOriIP = i994RepKeepSesOnlyOriIP;
         A282RepGenSesSta = i282RepGenSesSta;
         A908RepAllowOauthAccess = i908RepAllowOauthAccess;
         A405RepCreUser = i405RepCreUser;
         A404RepCreDate = i404RepCreDate;
         A285RepGUID = i285RepGUID;
         A284RepUserChrMinLog = i284RepUserChrMinLog;
         A738RepUserEmailUnique = i738RepUserEmailUnique;
         A993RepUserIdentification = i993RepUserIdentification;
         A547RepUserAttLogLockUser = i547RepUserAttLogLockUser;
         A723RepUserTimeToUnblock = i723RepUserTimeToUnblock;
         A548RepUserAttLogLockSession = i548RepUserAttLogLockSession;
         A519RepUserReqPwd = i519RepUserReqPwd;
         A520RepUserReqEmail = i520RepUserReqEmail;
         A521RepUserReqFirstName = i521RepUserReqFirstName;
         A522RepUserReqLastName = i522RepUserReqLastName;
         A206RepGenAud = i206RepGenAud;
      }

      /// <summary>
      /// Clears the language name and description, their null flags and their snapshot values, but
      /// not the language key.
      /// </summary>
      protected void InitializeNonKey0J124( )
      {
         A681RepNameLng = "";
         n681RepNameLng = false;
         A682RepDscLng = "";
         n682RepDscLng = false;
         Z681RepNameLng = "";
         Z682RepDscLng = "";
      }

      /// <summary>
      /// Clears the language key RepLngId and then its non-key fields.
      /// </summary>
      protected void InitAll0J124( )
      {
         A680RepLngId = "";
         InitializeNonKey0J124( ) ;
      }

      protected void StandaloneModalInsert0J124( )
      {
      }

      /// <summary>
      /// Clears the property value, its null flag and its snapshot; the key fields RepPropId and
      /// RepPropToken are untouched.
      /// </summary>
      protected void InitializeNonKey0J139( )
      {
         A227RepPropVal = "";
         n227RepPropVal = false;
         Z227RepPropVal = "";
      }

      /// <summary>
      /// Clears both property key parts and then the value.
      /// </summary>
      protected void InitAll0J139( )
      {
         A226RepPropId = "";
         A700RepPropToken = "";
         InitializeNonKey0J139( ) ;
      }

      protected void StandaloneModalInsert0J139( )
      {
      }

      /// <summary>
      /// Resets NumLast to 0 and NumDate to the empty date in both the working fields and the
      /// snapshot.
      /// </summary>
      protected void InitializeNonKey0J76( )
      {
         A364RepNumLast = 0;
         A365RepNumDate = (DateTime)(DateTime.MinValue);
         Z364RepNumLast = 0;
         Z365RepNumDate = (DateTime)(DateTime.MinValue);
      }

      /// <summary>
      /// Clears RepNumId and then the numerator's non-key fields.
      /// </summary>
      protected void InitAll0J76( )
      {
         A363RepNumId = "";
         InitializeNonKey0J76( ) ;
      }

      protected void StandaloneModalInsert0J76( )
      {
      }

      /// <summary>
      /// True only when StringUtil.StrCmp reports Gx_mode equal to "INS"; the other three mode
      /// tests work the same way for their own codes.
      /// </summary>
      protected bool IsIns( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            return false ;
         }
         return true  ;
      }

      protected bool IsDlt( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
         {
            return false ;
         }
         return true  ;
      }

      protected bool IsUpd( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 )
         {
            return false ;
         }
         return true  ;
      }

      protected bool IsDsp( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
         {
            return false ;
         }
         return true  ;
      }

   }

}

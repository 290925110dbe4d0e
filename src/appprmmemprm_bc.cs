/*
 * Keeps one row of the AppPrmMemPrm table in step with the data object bcAppPrmMemPrm, and loads,
 * checks, inserts, updates and deletes that row through the numbered cursors of pr_default. The
 * row's key has four parts: RepId, AppId, a parent string and a child string. Each public entry
 * point first puts LclMsgLst in place of the context's message list. It then copies the data
 * object into the working fields with RowToVars122, runs the private path for the current mode and
 * writes the fields back with VarsToRow122. Last, it puts the caller's list back. Gx_mode ("INS",
 * "UPD", "DLT" or "DSP") picks the path. The Z fields keep the row as last read, and comparing
 * them with the working fields shows a changed key or a row edited by someone else. Before any
 * insert or update, the code checks that the parent and the child exist under the same RepId and
 * AppId.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Nearly all state lives in instance fields that every method shares, so the order of calls
   /// matters. Only SetSDT assigns bcAppPrmMemPrm, so it has to run before Load, Save, Insert,
   /// Update, InsertOrUpdate, Check or GetMode. The constructors do not create pr_default, the
   /// message lists or the cursor buffers; only initialize creates them, so it must run before any
   /// data access.
   /// </summary>
   public class appprmmemprm_bc : GxSilentTrn, IGxSilentTrn
   {
      /// <summary>
      /// Builds a context of its own and loads its data stores. Setting IsMain to true makes
      /// cleanup close that context's connections when the work is done.
      /// </summary>
      public appprmmemprm_bc( )
      {
         context = new GxContext( );

         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Uses the caller's context instead of building one. IsMain false keeps cleanup from closing
      /// connections that the caller still owns.
      /// </summary>
      public appprmmemprm_bc( IGxContext context )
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
      /// Prepares a default row for insertion. It reads the data object, clears every non-key
      /// field, and then lets standaloneModal fill the creation user and date. Those are filled
      /// only if the mode read from the object is INS. The result is written back to the object.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow1E122( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey1E122( ) ;
         standaloneModal( ) ;
         AddRow1E122( ) ;
         // The mode is set after AddRow1E122 has run, so the data object keeps the mode it arrived
         // with; only the working field becomes INS.
         Gx_mode = "INS";
      }

      /// <summary>
      /// Runs after every write path. It acts only if EndLevel1E122 set trnEnded, which happens
      /// only when no error occurred.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // A text made of spaces only counts as empty, so no blank message is queued.
            if ( StringUtil.RTrim( endTrnMsgTxt) != "" )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After a successful insert, the key goes into the Z snapshot and the mode becomes
            // UPD, both in the field and in the data object. A second Save on the same object then
            // updates the row just added instead of inserting it again.
            if ( IsIns( ) )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z671AppPrmMemPrmParent = A671AppPrmMemPrmParent;
               Z672AppPrmMemPrmChild = A672AppPrmMemPrmChild;
               SetMode( "UPD") ;
            }
         }
         // The text is cleared whether or not the transaction ended, so a success message is shown
         // at most once.
         endTrnMsgTxt = "";
      }

      public override String ToString( )
      {
         return "" ;
      }


      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validates without writing anything; the Check paths use it. For a delete it only reruns
      /// standaloneModal. For any other mode it checks the parent and child references and then
      /// closes their cursors. IsConfirmed becomes 1 only when no error is set, and insert_Check
      /// sets it back to 0 right afterwards.
      /// </summary>
      protected void CONFIRM_1E0( )
      {
         BeforeValidate1E122( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls1E122( ) ;
            }
            else
            {
               CheckExtendedTable1E122( ) ;
               if ( AnyError == 0 )
               {
                  ZM1E122( 10) ;
                  ZM1E122( 11) ;
               }
               CloseExtendedTableCursors1E122( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      /// <summary>
      /// Copies working values into the Z snapshot according to GX_JID. A value of 9 or 0 copies
      /// the four audit fields. A value of -9 copies those four and the four key fields. Any other
      /// value copies nothing. For example, Load1E122 calls it with -9 after reading a row, so
      /// CheckOptimisticConcurrency1E122 later compares the stored audit values with exactly what
      /// was read.
      /// </summary>
      protected void ZM1E122( short GX_JID )
      {
         if ( ( GX_JID == 9 )  || ( GX_JID == 0 ) )
         {
            Z955AppPrmMemPrmCreDate = A955AppPrmMemPrmCreDate;
            Z956AppPrmMemPrmCreUser = A956AppPrmMemPrmCreUser;
            Z957AppPrmMemPrmUpdDate = A957AppPrmMemPrmUpdDate;
            Z958AppPrmMemPrmUpdUser = A958AppPrmMemPrmUpdUser;
         }
         if ( GX_JID == 10 )
         {
         }
         if ( GX_JID == 11 )
         {
         }
         if ( GX_JID == -9 )
         {
            Z955AppPrmMemPrmCreDate = A955AppPrmMemPrmCreDate;
            Z956AppPrmMemPrmCreUser = A956AppPrmMemPrmCreUser;
            Z957AppPrmMemPrmUpdDate = A957AppPrmMemPrmUpdDate;
            Z958AppPrmMemPrmUpdUser = A958AppPrmMemPrmUpdUser;
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z671AppPrmMemPrmParent = A671AppPrmMemPrmParent;
            Z672AppPrmMemPrmChild = A672AppPrmMemPrmChild;
         }
      }

      /// <summary>
      /// Gx_BScreen 0 is the condition that lets the insert defaults in standaloneModal apply.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// In every mode except DSP, this takes a fresh time and the logged user. Then, only in INS
      /// mode, it fills the creation user and the creation date if they are still unset. A value
      /// that is already present, such as one the caller placed in the data object, is kept.
      /// getByPrimaryKey switches to DSP around this call, so reading a row does not fetch the user
      /// or change the stamps.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( ! IsDsp() )
         {
            AV7Now = DateTimeUtil.Now( context);
         }
         if ( ! IsDsp() )
         {
            // The user id passes through GXt_char1 because execute returns it in an out parameter.
            GXt_char1 = AV8UserGUIDLoged;
            new getuserguidloged(context ).execute( out  GXt_char1) ;
            AV8UserGUIDLoged = GXt_char1;
         }
         if ( IsIns( )  && ( StringUtil.StrCmp(A672AppPrmMemPrmChild, "") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A672AppPrmMemPrmChild = "";
         }
         if ( IsIns( )  && ( StringUtil.StrCmp(A671AppPrmMemPrmParent, "") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A671AppPrmMemPrmParent = "";
         }
         // The creator is filled only when the field is still empty, so a creator loaded from the
         // data object survives.
         if ( IsIns( )  && ( StringUtil.StrCmp(A956AppPrmMemPrmCreUser, "") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A956AppPrmMemPrmCreUser = AV8UserGUIDLoged;
            n956AppPrmMemPrmCreUser = false;
         }
         // MinValue is the marker for an unset date here: initialize and InitializeNonKey1E122
         // both use it, and only a date still at MinValue gets the current time.
         if ( IsIns( )  && ( DateTime.MinValue == A955AppPrmMemPrmCreDate ) && ( Gx_BScreen == 0 ) )
         {
            A955AppPrmMemPrmCreDate = AV7Now;
            n955AppPrmMemPrmCreDate = false;
         }
      }

      /// <summary>
      /// Reads the audit columns again for the current key through cursor 4. When a row comes back,
      /// the values are copied and the whole row is put into the snapshot with ZM1E122(-9). When no
      /// row is found, the working fields and RcdFound122 are left as they were.
      /// </summary>
      protected void Load1E122( )
      {
         /* Using cursor BC001E6 */
         pr_default.execute(4, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild});
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound122 = 1;
            A955AppPrmMemPrmCreDate = BC001E6_A955AppPrmMemPrmCreDate[0];
            n955AppPrmMemPrmCreDate = BC001E6_n955AppPrmMemPrmCreDate[0];
            A956AppPrmMemPrmCreUser = BC001E6_A956AppPrmMemPrmCreUser[0];
            n956AppPrmMemPrmCreUser = BC001E6_n956AppPrmMemPrmCreUser[0];
            A957AppPrmMemPrmUpdDate = BC001E6_A957AppPrmMemPrmUpdDate[0];
            n957AppPrmMemPrmUpdDate = BC001E6_n957AppPrmMemPrmUpdDate[0];
            A958AppPrmMemPrmUpdUser = BC001E6_A958AppPrmMemPrmUpdUser[0];
            n958AppPrmMemPrmUpdUser = BC001E6_n958AppPrmMemPrmUpdUser[0];
            ZM1E122( -9) ;
         }
         pr_default.close(4);
         OnLoadActions1E122( ) ;
      }

      protected void OnLoadActions1E122( )
      {
      }

      /// <summary>
      /// Checks that both referenced rows exist. Cursor 2 looks up the parent and cursor 3 the
      /// child, each under the same RepId and AppId. Both lookups always run, so a row that lacks
      /// both references collects two ForeignKeyNotFound messages, each tagged with its own field
      /// name. standaloneModal runs first, so AV7Now and AV8UserGUIDLoged are fresh when
      /// AfterConfirm1E122 later stamps them.
      /// </summary>
      protected void CheckExtendedTable1E122( )
      {
         nIsDirty_122 = 0;
         standaloneModal( ) ;
         /* Using cursor BC001E4 */
         pr_default.execute(2, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent});
         // The code treats cursor status 101 as "no row", here and in every other read method.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Permission Parent", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPPRMMEMPRMPARENT");
            AnyError = 1;
         }
         pr_default.close(2);
         /* Using cursor BC001E5 */
         pr_default.execute(3, new Object[] {A1RepId, A131AppId, A672AppPrmMemPrmChild});
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Permission Child", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPPRMMEMPRMCHILD");
            AnyError = 1;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Every write path calls this at its end, whether or not the reference check ran, so cursors
      /// 2 and 3 are closed on each exit.
      /// </summary>
      protected void CloseExtendedTableCursors1E122( )
      {
         pr_default.close(2);
         pr_default.close(3);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only tests whether a row with the full four-part key exists, using cursor 5. It sets
      /// RcdFound122 to 1 or 0 and loads no columns.
      /// </summary>
      protected void GetKey1E122( )
      {
         /* Using cursor BC001E7 */
         pr_default.execute(5, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound122 = 1;
         }
         else
         {
            RcdFound122 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Reads the whole row by its key through cursor 1. On a hit it loads every column and the
      /// key snapshot, then calls Load1E122 in DSP mode, which reads the row again and fills the
      /// complete snapshot. On a miss it clears the non-key fields. In both branches the caller's
      /// mode is restored afterwards.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC001E3 */
         pr_default.execute(1, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // This runs before the new values are copied in, so the Z audit fields briefly hold
            // the previous working values. Load1E122 then overwrites them with the values just
            // read.
            ZM1E122( 9) ;
            RcdFound122 = 1;
            A955AppPrmMemPrmCreDate = BC001E3_A955AppPrmMemPrmCreDate[0];
            n955AppPrmMemPrmCreDate = BC001E3_n955AppPrmMemPrmCreDate[0];
            A956AppPrmMemPrmCreUser = BC001E3_A956AppPrmMemPrmCreUser[0];
            n956AppPrmMemPrmCreUser = BC001E3_n956AppPrmMemPrmCreUser[0];
            A957AppPrmMemPrmUpdDate = BC001E3_A957AppPrmMemPrmUpdDate[0];
            n957AppPrmMemPrmUpdDate = BC001E3_n957AppPrmMemPrmUpdDate[0];
            A958AppPrmMemPrmUpdUser = BC001E3_A958AppPrmMemPrmUpdUser[0];
            n958AppPrmMemPrmUpdUser = BC001E3_n958AppPrmMemPrmUpdUser[0];
            A1RepId = BC001E3_A1RepId[0];
            A131AppId = BC001E3_A131AppId[0];
            A671AppPrmMemPrmParent = BC001E3_A671AppPrmMemPrmParent[0];
            A672AppPrmMemPrmChild = BC001E3_A672AppPrmMemPrmChild[0];
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z671AppPrmMemPrmParent = A671AppPrmMemPrmParent;
            Z672AppPrmMemPrmChild = A672AppPrmMemPrmChild;
            sMode122 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load1E122( ) ;
            // An AnyError value that an earlier step already set also ends up here. The row is
            // then treated as not found and its non-key fields are cleared.
            if ( AnyError == 1 )
            {
               RcdFound122 = 0;
               InitializeNonKey1E122( ) ;
            }
            Gx_mode = sMode122;
         }
         else
         {
            RcdFound122 = 0;
            InitializeNonKey1E122( ) ;
            sMode122 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode122;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Sets the mode to INS when the key is absent and to UPD when it exists, then reads the row.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1E122( ) ;
         if ( RcdFound122 == 0 )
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
      /// Runs the validation only. Resetting IsConfirmed means a check never leaves the instance
      /// marked as confirmed.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_1E0( ) ;
         IsConfirmed = 0;
      }

      /// <summary>
      /// Update and delete share the insert check because CONFIRM_1E0 itself branches on IsDlt.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check( ) ;
      }

      protected void delete_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>
      /// Does nothing on insert. Otherwise cursor 0 reads the stored row and its four audit columns
      /// are compared with the Z snapshot. A missing row (status 101) or any difference raises
      /// RecordWasChanged. For example, if another session updated the row after it was loaded, the
      /// stored UpdDate no longer equals Z957 and the write is refused. Cursor 0 stays open here
      /// until EndLevel1E122 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency1E122( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC001E2 */
            pr_default.execute(0, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild});
            // Status 103 is reported as RecordIsLocked, and the method returns before any column
            // is compared.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"AppPrmMemPrm"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(0) == 101) || ( Z955AppPrmMemPrmCreDate != BC001E2_A955AppPrmMemPrmCreDate[0] ) || ( StringUtil.StrCmp(Z956AppPrmMemPrmCreUser, BC001E2_A956AppPrmMemPrmCreUser[0]) != 0 ) || ( Z957AppPrmMemPrmUpdDate != BC001E2_A957AppPrmMemPrmUpdDate[0] ) || ( StringUtil.StrCmp(Z958AppPrmMemPrmUpdUser, BC001E2_A958AppPrmMemPrmUpdUser[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"AppPrmMemPrm"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// The write path for a new row. It checks the references, copies the audit fields into the
      /// snapshot and stamps the update date and user. It then runs cursor 6 with each audit
      /// column's null flag followed by its value, and the four key fields last. On success it
      /// leaves a message for AfterTrn, and EndLevel1E122 sets trnEnded.
      /// </summary>
      protected void Insert1E122( )
      {
         BeforeValidate1E122( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1E122( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1E122( 0) ;
            CheckOptimisticConcurrency1E122( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1E122( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1E122( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(6, new Object[] {n955AppPrmMemPrmCreDate, A955AppPrmMemPrmCreDate, n956AppPrmMemPrmCreUser, A956AppPrmMemPrmCreUser, n957AppPrmMemPrmUpdDate, A957AppPrmMemPrmUpdDate, n958AppPrmMemPrmUpdUser, A958AppPrmMemPrmUpdUser, A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild});
                     pr_default.close(6);
                     // The table's cache entry is marked as changed before the outcome of the
                     // insert is checked.
                     pr_default.SmartCacheProvider.SetUpdated("AppPrmMemPrm");
                     // Status 1 after the insert is reported as DuplicatePrimaryKey.
                     // InsertOrUpdate looks for exactly that value to decide to update instead.
                     if ( (pr_default.getStatus(6) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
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
               Load1E122( ) ;
            }
            // Reached whenever validation passed, so the cursor cleanup and the trnEnded decision
            // happen in one place.
            EndLevel1E122( ) ;
         }
         CloseExtendedTableCursors1E122( ) ;
      }

      /// <summary>
      /// The write path for an existing row. It checks references and stamps the row as insert
      /// does, but the concurrency check also applies, because the mode is not INS. Cursor 7 then
      /// writes every column, with the key as its last four parameters.
      /// </summary>
      protected void Update1E122( )
      {
         BeforeValidate1E122( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1E122( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1E122( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1E122( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1E122( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(7, new Object[] {n955AppPrmMemPrmCreDate, A955AppPrmMemPrmCreDate, n956AppPrmMemPrmCreUser, A956AppPrmMemPrmCreUser, n957AppPrmMemPrmUpdDate, A957AppPrmMemPrmUpdDate, n958AppPrmMemPrmUpdUser, A958AppPrmMemPrmUpdUser, A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild});
                     pr_default.close(7);
                     pr_default.SmartCacheProvider.SetUpdated("AppPrmMemPrm");
                     // After a lock, AnyError is 1, so the branch below also adds the
                     // unexpected-error message; both messages reach the list.
                     if ( (pr_default.getStatus(7) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"AppPrmMemPrm"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1E122( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Reading the row again fills the Z snapshot with what is now stored,
                           // so a following update on the same object passes the concurrency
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
            EndLevel1E122( ) ;
         }
         CloseExtendedTableCursors1E122( ) ;
      }

      protected void DeferredUpdate1E122( )
      {
      }

      /// <summary>
      /// Deletes the row with the current key. It forces DLT, checks for concurrent changes against
      /// the snapshot, reruns standaloneModal through OnDeleteControls1E122, and runs cursor 8 with
      /// the four key fields only.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate1E122( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1E122( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1E122( ) ;
            // The update stamps set here reach the data object through VarsToRow122, but not the
            // database, because cursor 8 takes only the key.
            AfterConfirm1E122( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1E122( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(8, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild});
                  pr_default.close(8);
                  pr_default.SmartCacheProvider.SetUpdated("AppPrmMemPrm");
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
         sMode122 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel1E122( ) ;
         Gx_mode = sMode122;
      }

      protected void OnDeleteControls1E122( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Ends every write path. It closes the concurrency cursor for any mode except INS. Only when
      /// no error is set does it run BeforeComplete1E122 and set trnEnded, which AfterTrn needs in
      /// order to report success.
      /// </summary>
      protected void EndLevel1E122( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1E122( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         IsModified = 0;
         // On error it clears context.wjLoc and context.nUserReturn.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 9 for the full key and loads the first row into the working fields. The
      /// cursor stays open until ScanKeyEnd1E122 closes it, which the load paths call only after
      /// writing to the data object.
      /// </summary>
      public void ScanKeyStart1E122( )
      {
         /* Scan By routine */
         /* Using cursor BC001E11 */
         pr_default.execute(9, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild});
         // RcdFound122 is cleared before the status test, so a miss always reads as 0 even if an
         // earlier read set it to 1.
         RcdFound122 = 0;
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound122 = 1;
            A955AppPrmMemPrmCreDate = BC001E11_A955AppPrmMemPrmCreDate[0];
            n955AppPrmMemPrmCreDate = BC001E11_n955AppPrmMemPrmCreDate[0];
            A956AppPrmMemPrmCreUser = BC001E11_A956AppPrmMemPrmCreUser[0];
            n956AppPrmMemPrmCreUser = BC001E11_n956AppPrmMemPrmCreUser[0];
            A957AppPrmMemPrmUpdDate = BC001E11_A957AppPrmMemPrmUpdDate[0];
            n957AppPrmMemPrmUpdDate = BC001E11_n957AppPrmMemPrmUpdDate[0];
            A958AppPrmMemPrmUpdUser = BC001E11_A958AppPrmMemPrmUpdUser[0];
            n958AppPrmMemPrmUpdUser = BC001E11_n958AppPrmMemPrmUpdUser[0];
            A1RepId = BC001E11_A1RepId[0];
            A131AppId = BC001E11_A131AppId[0];
            A671AppPrmMemPrmParent = BC001E11_A671AppPrmMemPrmParent[0];
            A672AppPrmMemPrmChild = BC001E11_A672AppPrmMemPrmChild[0];
         }
      }

      /// <summary>
      /// Moves cursor 9 to the next row and copies it through ScanKeyLoad1E122.
      /// </summary>
      protected void ScanKeyNext1E122( )
      {
         /* Scan next routine */
         pr_default.readNext(9);
         RcdFound122 = 0;
         ScanKeyLoad1E122( ) ;
      }

      /// <summary>
      /// The mode is switched to DSP only while the columns are copied, and is restored afterwards.
      /// </summary>
      protected void ScanKeyLoad1E122( )
      {
         sMode122 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound122 = 1;
            A955AppPrmMemPrmCreDate = BC001E11_A955AppPrmMemPrmCreDate[0];
            n955AppPrmMemPrmCreDate = BC001E11_n955AppPrmMemPrmCreDate[0];
            A956AppPrmMemPrmCreUser = BC001E11_A956AppPrmMemPrmCreUser[0];
            n956AppPrmMemPrmCreUser = BC001E11_n956AppPrmMemPrmCreUser[0];
            A957AppPrmMemPrmUpdDate = BC001E11_A957AppPrmMemPrmUpdDate[0];
            n957AppPrmMemPrmUpdDate = BC001E11_n957AppPrmMemPrmUpdDate[0];
            A958AppPrmMemPrmUpdUser = BC001E11_A958AppPrmMemPrmUpdUser[0];
            n958AppPrmMemPrmUpdUser = BC001E11_n958AppPrmMemPrmUpdUser[0];
            A1RepId = BC001E11_A1RepId[0];
            A131AppId = BC001E11_A131AppId[0];
            A671AppPrmMemPrmParent = BC001E11_A671AppPrmMemPrmParent[0];
            A672AppPrmMemPrmChild = BC001E11_A672AppPrmMemPrmChild[0];
         }
         Gx_mode = sMode122;
      }

      protected void ScanKeyEnd1E122( )
      {
         pr_default.close(9);
      }

      /// <summary>
      /// Stamps the last-change date and user from AV7Now and AV8UserGUIDLoged. Every write path,
      /// delete included, calls it just before its statement. If standaloneModal had not run in a
      /// mode other than DSP, these would still be MinValue and an empty string from
      /// InitializeNonKey1E122.
      /// </summary>
      protected void AfterConfirm1E122( )
      {
         A957AppPrmMemPrmUpdDate = AV7Now;
         n957AppPrmMemPrmUpdDate = false;
         A958AppPrmMemPrmUpdUser = AV8UserGUIDLoged;
         n958AppPrmMemPrmUpdUser = false;
      }

      protected void BeforeInsert1E122( )
      {
      }

      protected void BeforeUpdate1E122( )
      {
      }

      protected void BeforeDelete1E122( )
      {
      }

      protected void BeforeComplete1E122( )
      {
      }

      protected void BeforeValidate1E122( )
      {
      }

      protected void DisableAttributes1E122( )
      {
      }

      protected void send_integrity_lvl_hashes1E122( )
      {
      }

      protected void AddRow1E122( )
      {
         VarsToRow122( bcAppPrmMemPrm) ;
      }

      protected void ReadRow1E122( )
      {
         RowToVars122( bcAppPrmMemPrm, 1) ;
      }

      /// <summary>
      /// Resets every non-key field and the audit part of the Z snapshot, while the key and the key
      /// snapshot stay as they are.
      /// </summary>
      protected void InitializeNonKey1E122( )
      {
         AV7Now = (DateTime)(DateTime.MinValue);
         AV8UserGUIDLoged = "";
         A957AppPrmMemPrmUpdDate = (DateTime)(DateTime.MinValue);
         n957AppPrmMemPrmUpdDate = false;
         A958AppPrmMemPrmUpdUser = "";
         n958AppPrmMemPrmUpdUser = false;
         // AV7Now and AV8UserGUIDLoged were cleared just above, so the creation date and user
         // become MinValue and empty. standaloneModal treats exactly those values as unset.
         A955AppPrmMemPrmCreDate = AV7Now;
         n955AppPrmMemPrmCreDate = false;
         A956AppPrmMemPrmCreUser = AV8UserGUIDLoged;
         n956AppPrmMemPrmCreUser = false;
         Z955AppPrmMemPrmCreDate = (DateTime)(DateTime.MinValue);
         Z956AppPrmMemPrmCreUser = "";
         Z957AppPrmMemPrmUpdDate = (DateTime)(DateTime.MinValue);
         Z958AppPrmMemPrmUpdUser = "";
      }

      /// <summary>
      /// Clears the key as well: RepId and AppId become 0, and the parent and child become empty
      /// strings.
      /// </summary>
      protected void InitAll1E122( )
      {
         A1RepId = 0;
         A131AppId = 0;
         A671AppPrmMemPrmParent = "";
         A672AppPrmMemPrmChild = "";
         InitializeNonKey1E122( ) ;
      }

      /// <summary>
      /// Puts back the creation user and date from the i fields, which initialize sets to an empty
      /// string and MinValue.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A956AppPrmMemPrmCreUser = i956AppPrmMemPrmCreUser;
         n956AppPrmMemPrmCreUser = false;
         A955AppPrmMemPrmCreDate = i955AppPrmMemPrmCreDate;
         n955AppPrmMemPrmCreDate = false;
      }

      /// <summary>
      /// The mode tests compare Gx_mode as an exact string, so an empty mode matches none of them.
      /// </summary>
      protected bool IsIns( )
      {
         if (StringUtil.StrCmp(Gx_mode, "INS") == 0)
           return true;
         else
            return false;
      }

      protected bool IsDlt( )
      {
         if (StringUtil.StrCmp(Gx_mode, "DLT") == 0)
           return true;
         else
            return false;
      }

      protected bool IsUpd( )
      {
         if (StringUtil.StrCmp(Gx_mode, "UPD") == 0)
           return true;
         else
            return false;
      }

      protected bool IsDsp( )
      {
         if (StringUtil.StrCmp(Gx_mode, "DSP") == 0)
           return true;
         else
            return false;
      }

      /// <summary>
      /// Writes the whole working state to the data object: the mode, the current values, the Z
      /// snapshot and the null flags. Because the snapshot travels with the object, a later
      /// RowToVars122 brings it back, and the concurrency check and the key-change test keep
      /// working across calls.
      /// </summary>
      public void VarsToRow122( SdtAppPrmMemPrm obj122 )
      {
         obj122.gxTpr_Mode = Gx_mode;
         obj122.gxTpr_Appprmmemprmupddate = A957AppPrmMemPrmUpdDate;
         obj122.gxTpr_Appprmmemprmupduser = A958AppPrmMemPrmUpdUser;
         obj122.gxTpr_Appprmmemprmcredate = A955AppPrmMemPrmCreDate;
         obj122.gxTpr_Appprmmemprmcreuser = A956AppPrmMemPrmCreUser;
         obj122.gxTpr_Repid = A1RepId;
         obj122.gxTpr_Appid = A131AppId;
         obj122.gxTpr_Appprmmemprmparent = A671AppPrmMemPrmParent;
         obj122.gxTpr_Appprmmemprmchild = A672AppPrmMemPrmChild;
         // These _Z members carry the snapshot. Save later compares them with the current key to
         // detect an attempt to change the key.
         obj122.gxTpr_Repid_Z = Z1RepId;
         obj122.gxTpr_Appid_Z = Z131AppId;
         obj122.gxTpr_Appprmmemprmparent_Z = Z671AppPrmMemPrmParent;
         obj122.gxTpr_Appprmmemprmchild_Z = Z672AppPrmMemPrmChild;
         obj122.gxTpr_Appprmmemprmcredate_Z = Z955AppPrmMemPrmCreDate;
         obj122.gxTpr_Appprmmemprmcreuser_Z = Z956AppPrmMemPrmCreUser;
         obj122.gxTpr_Appprmmemprmupddate_Z = Z957AppPrmMemPrmUpdDate;
         obj122.gxTpr_Appprmmemprmupduser_Z = Z958AppPrmMemPrmUpdUser;
         // Each null flag is stored as a short: 0 for false, 1 for true.
         obj122.gxTpr_Appprmmemprmcredate_N = (short)(Convert.ToInt16(n955AppPrmMemPrmCreDate));
         obj122.gxTpr_Appprmmemprmcreuser_N = (short)(Convert.ToInt16(n956AppPrmMemPrmCreUser));
         obj122.gxTpr_Appprmmemprmupddate_N = (short)(Convert.ToInt16(n957AppPrmMemPrmUpdDate));
         obj122.gxTpr_Appprmmemprmupduser_N = (short)(Convert.ToInt16(n958AppPrmMemPrmUpdUser));
         obj122.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Copies only the four key fields and leaves every other member of the object as it is.
      /// </summary>
      public void KeyVarsToRow122( SdtAppPrmMemPrm obj122 )
      {
         obj122.gxTpr_Repid = A1RepId;
         obj122.gxTpr_Appid = A131AppId;
         obj122.gxTpr_Appprmmemprmparent = A671AppPrmMemPrmParent;
         obj122.gxTpr_Appprmmemprmchild = A672AppPrmMemPrmChild;
      }

      /// <summary>
      /// The reverse of VarsToRow122. With forceLoad set to 1, the four audit values are taken from
      /// the object. With forceLoad set to 0 they keep their working values, while the key, the
      /// snapshot and the null flags are copied in both cases.
      /// </summary>
      public void RowToVars122( SdtAppPrmMemPrm obj122 ,
                                int forceLoad )
      {
         Gx_mode = obj122.gxTpr_Mode;
         if ( forceLoad == 1 )
         {
            // The null flag cleared here is overwritten further down from the object's _N member,
            // so in the end the object's flag decides.
            A957AppPrmMemPrmUpdDate = obj122.gxTpr_Appprmmemprmupddate;
            n957AppPrmMemPrmUpdDate = false;
         }
         if ( forceLoad == 1 )
         {
            A958AppPrmMemPrmUpdUser = obj122.gxTpr_Appprmmemprmupduser;
            n958AppPrmMemPrmUpdUser = false;
         }
         if ( forceLoad == 1 )
         {
            A955AppPrmMemPrmCreDate = obj122.gxTpr_Appprmmemprmcredate;
            n955AppPrmMemPrmCreDate = false;
         }
         if ( forceLoad == 1 )
         {
            A956AppPrmMemPrmCreUser = obj122.gxTpr_Appprmmemprmcreuser;
            n956AppPrmMemPrmCreUser = false;
         }
         A1RepId = obj122.gxTpr_Repid;
         A131AppId = obj122.gxTpr_Appid;
         A671AppPrmMemPrmParent = obj122.gxTpr_Appprmmemprmparent;
         A672AppPrmMemPrmChild = obj122.gxTpr_Appprmmemprmchild;
         Z1RepId = obj122.gxTpr_Repid_Z;
         Z131AppId = obj122.gxTpr_Appid_Z;
         Z671AppPrmMemPrmParent = obj122.gxTpr_Appprmmemprmparent_Z;
         Z672AppPrmMemPrmChild = obj122.gxTpr_Appprmmemprmchild_Z;
         Z955AppPrmMemPrmCreDate = obj122.gxTpr_Appprmmemprmcredate_Z;
         Z956AppPrmMemPrmCreUser = obj122.gxTpr_Appprmmemprmcreuser_Z;
         Z957AppPrmMemPrmUpdDate = obj122.gxTpr_Appprmmemprmupddate_Z;
         Z958AppPrmMemPrmUpdUser = obj122.gxTpr_Appprmmemprmupduser_Z;
         // Convert.ToBoolean maps 0 to false and any other short to true.
         n955AppPrmMemPrmCreDate = (bool)(Convert.ToBoolean(obj122.gxTpr_Appprmmemprmcredate_N));
         n956AppPrmMemPrmCreUser = (bool)(Convert.ToBoolean(obj122.gxTpr_Appprmmemprmcreuser_N));
         n957AppPrmMemPrmUpdDate = (bool)(Convert.ToBoolean(obj122.gxTpr_Appprmmemprmupddate_N));
         n958AppPrmMemPrmUpdUser = (bool)(Convert.ToBoolean(obj122.gxTpr_Appprmmemprmupduser_N));
         Gx_mode = obj122.gxTpr_Mode;
      }

      /// <summary>
      /// Loads a row from an explicit key array. Element 0 must be an int RepId, 1 a long AppId,
      /// and 2 and 3 the parent and child strings; the unboxing casts throw on any other type. The
      /// result always goes to the data object.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         // Messages from this call collect in LclMsgLst, which GetMessages returns. The caller's
         // list is put back at the end.
         context.GX_msglist = LclMsgLst;
         A1RepId = (int)getParm(obj,0);
         A131AppId = (long)getParm(obj,1);
         A671AppPrmMemPrmParent = (string)getParm(obj,2);
         A672AppPrmMemPrmChild = (string)getParm(obj,3);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey1E122( ) ;
         ScanKeyStart1E122( ) ;
         // On a miss the mode becomes INS and the parent and child references are checked through
         // cursors 10 and 11. This lets the caller see at once whether an insert with this key
         // could succeed.
         if ( RcdFound122 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC001E12 */
            pr_default.execute(10, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent});
            if ( (pr_default.getStatus(10) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Permission Parent", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPPRMMEMPRMPARENT");
               AnyError = 1;
            }
            pr_default.close(10);
            /* Using cursor BC001E13 */
            pr_default.execute(11, new Object[] {A1RepId, A131AppId, A672AppPrmMemPrmChild});
            if ( (pr_default.getStatus(11) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Permission Child", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPPRMMEMPRMCHILD");
               AnyError = 1;
            }
            pr_default.close(11);
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z671AppPrmMemPrmParent = A671AppPrmMemPrmParent;
            Z672AppPrmMemPrmChild = A672AppPrmMemPrmChild;
         }
         // The snapshot is filled from the working values in both branches. After a miss those are
         // the key and the cleared audit fields.
         ZM1E122( -9) ;
         OnLoadActions1E122( ) ;
         // This write happens before the found test, so even a missing key overwrites the data
         // object with the key and the cleared fields.
         AddRow1E122( ) ;
         ScanKeyEnd1E122( ) ;
         // A miss adds PrimaryKeyNotFound after any reference messages. For example, a key whose
         // child is also absent ends with two messages and AnyError 1.
         if ( RcdFound122 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same as LoadKey, but the key comes from the SDT, and forceLoad 0 leaves the audit fields
      /// in the variables untouched. The caller's message list is kept.
      /// </summary>
      public void Load( )
      {
         // LclMsgLst is emptied directly, before it is put in place. From here on the steps follow
         // LoadKey one for one, including the reference checks on a miss.
         AnyError = 0;
         LclMsgLst.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars122( bcAppPrmMemPrm, 0) ;
         ScanKeyStart1E122( ) ;
         if ( RcdFound122 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC001E12 */
            pr_default.execute(10, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent});
            if ( (pr_default.getStatus(10) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Permission Parent", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPPRMMEMPRMPARENT");
               AnyError = 1;
            }
            pr_default.close(10);
            /* Using cursor BC001E13 */
            pr_default.execute(11, new Object[] {A1RepId, A131AppId, A672AppPrmMemPrmChild});
            if ( (pr_default.getStatus(11) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Permission Child", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPPRMMEMPRMCHILD");
               AnyError = 1;
            }
            pr_default.close(11);
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z671AppPrmMemPrmParent = A671AppPrmMemPrmParent;
            Z672AppPrmMemPrmChild = A672AppPrmMemPrmChild;
         }
         ZM1E122( -9) ;
         OnLoadActions1E122( ) ;
         AddRow1E122( ) ;
         ScanKeyEnd1E122( ) ;
         if ( RcdFound122 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses the write from the mode and from whether the key exists. In INS mode it always
      /// inserts. For an existing key, a key that differs from the snapshot is refused and the
      /// snapshot key restored; DLT deletes; any other mode updates. For an absent key, DLT is
      /// refused, a changed key inserts unless the mode is UPD, and an unchanged key in UPD means
      /// the row disappeared (GXM_recdeleted).
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         GetKey1E122( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert1E122( ) ;
         }
         else
         {
            if ( RcdFound122 == 1 )
            {
               // Example: mode UPD, snapshot key (1, 5, "A", "B") and working key (1, 5, "A",
               // "C"), which exists. The key goes back to "B" and CandidateKeyNotFound is added.
               if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A671AppPrmMemPrmParent, Z671AppPrmMemPrmParent) != 0 ) || ( StringUtil.StrCmp(A672AppPrmMemPrmChild, Z672AppPrmMemPrmChild) != 0 ) )
               {
                  A1RepId = Z1RepId;
                  A131AppId = Z131AppId;
                  A671AppPrmMemPrmParent = Z671AppPrmMemPrmParent;
                  A672AppPrmMemPrmChild = Z672AppPrmMemPrmChild;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  // AfterTrn runs here and again at the end. The second call finds trnEnded
                  // already reset to 0 and only clears the message text.
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update1E122( ) ;
               }
            }
            else
            {
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A671AppPrmMemPrmParent, Z671AppPrmMemPrmParent) != 0 ) || ( StringUtil.StrCmp(A672AppPrmMemPrmChild, Z672AppPrmMemPrmChild) != 0 ) )
               {
                  // In UPD mode a key that no longer matches its snapshot and is not stored is
                  // refused. Any other mode treats it as a new row.
                  if ( IsUpd() )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     /* Insert record */
                     Insert1E122( ) ;
                  }
               }
               else
               {
                  // The snapshot key equals the working key but the row is gone, which in UPD mode
                  // means it was deleted after being read.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     /* Insert record */
                     Insert1E122( ) ;
                  }
               }
            }
         }
         // Runs for every branch, including refusals, where trnEnded is still 0 and only the
         // message text is cleared.
         AfterTrn( ) ;
      }

      /// <summary>
      /// The public save. It takes everything from the data object, runs SaveImpl and writes the
      /// result back, so the caller sees the final mode, the snapshot and the audit stamps. The
      /// outcome is read through Errors and GetMessages.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars122( bcAppPrmMemPrm, 1) ;
         SaveImpl( ) ;
         VarsToRow122( bcAppPrmMemPrm) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces INS whatever mode the object carried, so an existing key fails with
      /// DuplicatePrimaryKey instead of being updated. It returns true only when AnyError is 0.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars122( bcAppPrmMemPrm, 1) ;
         Gx_mode = "INS";
         Insert1E122( ) ;
         AfterTrn( ) ;
         VarsToRow122( bcAppPrmMemPrm) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode the update goes through SaveImpl. In any other mode a second data object loads
      /// the stored row by the current key and receives bcAppPrmMemPrm through UpdateDirties. It is
      /// then saved and copied back into bcAppPrmMemPrm. InsertOrUpdate reaches this second branch,
      /// because its mode is still INS.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd() )
         {
            SaveImpl( ) ;
            VarsToRow122( bcAppPrmMemPrm) ;
         }
         else
         {
            SdtAppPrmMemPrm auxBC = new SdtAppPrmMemPrm(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction();
            auxBC.Load(A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcAppPrmMemPrm);
               auxBC.Save();
               bcAppPrmMemPrm.Copy((GxUserType)(auxBC));
            }
            /* Get source error messages. */
            LclMsgLst = auxTrn.GetMessages();
            // LclMsgLst is replaced by the helper transaction's list. From then on GetMessages
            // returns that list, and AnyError reflects the helper's result.
            AnyError = (short)(auxTrn.Errors());
            context.GX_msglist = LclMsgLst;
            if ( auxTrn.Errors() == 0 )
            {
               // The mode is taken from the helper only on success, so the data object and this
               // instance agree on UPD afterwards.
               Gx_mode = auxTrn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Loads the data object with forceLoad set to 1 and updates through UpdateImpl. It returns
      /// true when AnyError is 0.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars122( bcAppPrmMemPrm, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. If the insert fails and item 1 of the message list has the value
      /// DuplicatePrimaryKey, the messages are cleared and UpdateImpl updates the stored row
      /// instead. Any other failure only writes the state back. For example, if the parent
      /// reference is missing, item 1 is ForeignKeyNotFound, so no update is tried.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars122( bcAppPrmMemPrm, 1) ;
         Gx_mode = "INS";
         Insert1E122( ) ;
         if ( AnyError == 1 )
         {
            // Only the first item is examined, and a duplicate key can only come from the insert
            // itself, because a failed reference check stops before cursor 6 runs.
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
            else
            {
               VarsToRow122( bcAppPrmMemPrm) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow122( bcAppPrmMemPrm) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Validates without writing. It follows SaveImpl's choice of path but calls the *_Check
      /// methods, which run CONFIRM_1E0. With forceLoad set to 0 the working audit values are kept.
      /// Unlike SaveImpl, an existing key in INS mode is refused here with DuplicatePrimaryKey, and
      /// a changed key on an existing row is tagged DuplicatePrimaryKey rather than
      /// CandidateKeyNotFound.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars122( bcAppPrmMemPrm, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey1E122( ) ;
         if ( RcdFound122 == 1 )
         {
            // Example: mode INS and key (1, 5, "A", "B") already stored; the check reports
            // DuplicatePrimaryKey before any reference lookup.
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A671AppPrmMemPrmParent, Z671AppPrmMemPrmParent) != 0 ) || ( StringUtil.StrCmp(A672AppPrmMemPrmChild, Z672AppPrmMemPrmChild) != 0 ) )
            {
               A1RepId = Z1RepId;
               A131AppId = Z131AppId;
               A671AppPrmMemPrmParent = Z671AppPrmMemPrmParent;
               A672AppPrmMemPrmChild = Z672AppPrmMemPrmChild;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( IsDlt( ) )
            {
               delete_Check( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               update_Check( ) ;
            }
         }
         else
         {
            // When the key differs from its snapshot and is not stored, the row is checked as a
            // new insert whatever mode it came with.
            if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A671AppPrmMemPrmParent, Z671AppPrmMemPrmParent) != 0 ) || ( StringUtil.StrCmp(A672AppPrmMemPrmChild, Z672AppPrmMemPrmChild) != 0 ) )
            {
               Gx_mode = "INS";
               insert_Check( ) ;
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
                  insert_Check( ) ;
               }
            }
         }
         pr_default.close(1);
         pr_default.close(10);
         pr_default.close(11);
         // After the cursors are closed, context.RollbackDataStores is called for pr_default under
         // this class's name, before the state goes back to the data object.
         context.RollbackDataStores("appprmmemprm_bc",pr_default);
         VarsToRow122( bcAppPrmMemPrm) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Reduces AnyError to 0 or 1 for callers.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return (0) ;
         }
         return (1) ;
      }

      /// <summary>
      /// Returns LclMsgLst. After UpdateImpl has used a helper object, this is the helper's list.
      /// </summary>
      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Reads the mode from the data object, not from the working field, and stores it in Gx_mode.
      /// A mode set only internally, as at the end of GetInsDefault, is therefore not what this
      /// returns.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcAppPrmMemPrm.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Sets both copies of the mode so that they agree.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcAppPrmMemPrm.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Attaches a data object. A different object gets INS if its mode is empty. Then sdtToBc set
      /// to 1 overwrites the object from this instance's working fields, and any other value loads
      /// the working fields from the object. Passing the object that is already attached only fills
      /// an empty mode. The cast throws when sdt is not an SdtAppPrmMemPrm.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcAppPrmMemPrm )
         {
            bcAppPrmMemPrm = (SdtAppPrmMemPrm)(sdt);
            if ( StringUtil.StrCmp(bcAppPrmMemPrm.gxTpr_Mode, "") == 0 )
            {
               bcAppPrmMemPrm.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow122( bcAppPrmMemPrm) ;
            }
            else
            {
               RowToVars122( bcAppPrmMemPrm, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcAppPrmMemPrm.gxTpr_Mode, "") == 0 )
            {
               bcAppPrmMemPrm.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Reloads every working field, the audit values included, from the attached object.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars122( bcAppPrmMemPrm, 1) ;
      }

      public void ForceCommitOnExit( )
      {
         mustCommit = true ;
      }

      public SdtAppPrmMemPrm AppPrmMemPrm_BC
      {
         get {
            return bcAppPrmMemPrm ;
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
      /// Flushes output and closes cursors 1, 10 and 11. It closes the context's connections only
      /// when this instance built that context itself.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer() ;
         CloseOpenCursors();
         if (IsMain)
            context.CloseConnections();
      }

      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(10);
         pr_default.close(11);
      }

      /// <summary>
      /// Sets every field to its empty value, creates both message lists and builds pr_default. It
      /// ends with the standalone steps, so Gx_BScreen starts at 0.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z671AppPrmMemPrmParent = "";
         A671AppPrmMemPrmParent = "";
         Z672AppPrmMemPrmChild = "";
         A672AppPrmMemPrmChild = "";
         Z955AppPrmMemPrmCreDate = (DateTime)(DateTime.MinValue);
         A955AppPrmMemPrmCreDate = (DateTime)(DateTime.MinValue);
         Z956AppPrmMemPrmCreUser = "";
         A956AppPrmMemPrmCreUser = "";
         Z957AppPrmMemPrmUpdDate = (DateTime)(DateTime.MinValue);
         A957AppPrmMemPrmUpdDate = (DateTime)(DateTime.MinValue);
         Z958AppPrmMemPrmUpdUser = "";
         A958AppPrmMemPrmUpdUser = "";
         AV7Now = (DateTime)(DateTime.MinValue);
         AV8UserGUIDLoged = "";
         GXt_char1 = "";
         // Each output buffer is a one-element array. The read methods copy index 0 after
         // executing their cursor, which holds the current row.
         BC001E6_A955AppPrmMemPrmCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001E6_n955AppPrmMemPrmCreDate = new bool[] {false} ;
         BC001E6_A956AppPrmMemPrmCreUser = new string[] {""} ;
         BC001E6_n956AppPrmMemPrmCreUser = new bool[] {false} ;
         BC001E6_A957AppPrmMemPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001E6_n957AppPrmMemPrmUpdDate = new bool[] {false} ;
         BC001E6_A958AppPrmMemPrmUpdUser = new string[] {""} ;
         BC001E6_n958AppPrmMemPrmUpdUser = new bool[] {false} ;
         BC001E6_A1RepId = new int[1] ;
         BC001E6_A131AppId = new long[1] ;
         BC001E6_A671AppPrmMemPrmParent = new string[] {""} ;
         BC001E6_A672AppPrmMemPrmChild = new string[] {""} ;
         BC001E4_A1RepId = new int[1] ;
         BC001E5_A1RepId = new int[1] ;
         BC001E7_A1RepId = new int[1] ;
         BC001E7_A131AppId = new long[1] ;
         BC001E7_A671AppPrmMemPrmParent = new string[] {""} ;
         BC001E7_A672AppPrmMemPrmChild = new string[] {""} ;
         BC001E3_A955AppPrmMemPrmCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001E3_n955AppPrmMemPrmCreDate = new bool[] {false} ;
         BC001E3_A956AppPrmMemPrmCreUser = new string[] {""} ;
         BC001E3_n956AppPrmMemPrmCreUser = new bool[] {false} ;
         BC001E3_A957AppPrmMemPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001E3_n957AppPrmMemPrmUpdDate = new bool[] {false} ;
         BC001E3_A958AppPrmMemPrmUpdUser = new string[] {""} ;
         BC001E3_n958AppPrmMemPrmUpdUser = new bool[] {false} ;
         BC001E3_A1RepId = new int[1] ;
         BC001E3_A131AppId = new long[1] ;
         BC001E3_A671AppPrmMemPrmParent = new string[] {""} ;
         BC001E3_A672AppPrmMemPrmChild = new string[] {""} ;
         sMode122 = "";
         BC001E2_A955AppPrmMemPrmCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001E2_n955AppPrmMemPrmCreDate = new bool[] {false} ;
         BC001E2_A956AppPrmMemPrmCreUser = new string[] {""} ;
         BC001E2_n956AppPrmMemPrmCreUser = new bool[] {false} ;
         BC001E2_A957AppPrmMemPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001E2_n957AppPrmMemPrmUpdDate = new bool[] {false} ;
         BC001E2_A958AppPrmMemPrmUpdUser = new string[] {""} ;
         BC001E2_n958AppPrmMemPrmUpdUser = new bool[] {false} ;
         BC001E2_A1RepId = new int[1] ;
         BC001E2_A131AppId = new long[1] ;
         BC001E2_A671AppPrmMemPrmParent = new string[] {""} ;
         BC001E2_A672AppPrmMemPrmChild = new string[] {""} ;
         BC001E11_A955AppPrmMemPrmCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001E11_n955AppPrmMemPrmCreDate = new bool[] {false} ;
         BC001E11_A956AppPrmMemPrmCreUser = new string[] {""} ;
         BC001E11_n956AppPrmMemPrmCreUser = new bool[] {false} ;
         BC001E11_A957AppPrmMemPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001E11_n957AppPrmMemPrmUpdDate = new bool[] {false} ;
         BC001E11_A958AppPrmMemPrmUpdUser = new string[] {""} ;
         BC001E11_n958AppPrmMemPrmUpdUser = new bool[] {false} ;
         BC001E11_A1RepId = new int[1] ;
         BC001E11_A131AppId = new long[1] ;
         BC001E11_A671AppPrmMemPrmParent = new string[] {""} ;
         BC001E11_A672AppPrmMemPrmChild = new string[] {""} ;
         i956AppPrmMemPrmCreUser = "";
         i955AppPrmMemPrmCreDate = (DateTime)(DateTime.MinValue);
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         BC001E12_A1RepId = new int[1] ;
         BC001E13_A1RepId = new int[1] ;
         // The second store is built with no cursors.
         pr_gam = new DataStoreProvider(context, new appprmmemprm_bc__gam(),
            new Object[][] {
            }
         );
         // The buffer sets are listed in cursor order, and the set at position n is what cursor n
         // fills. 0 is the concurrency read, 1 the read by key, 2 and 3 the parent and child
         // checks, and 4 the second read. 5 is the existence test; 6 to 8 are the insert, update
         // and delete, with no output. 9 is the key scan, and 10 and 11 the reference checks of
         // the load paths.
         pr_default = new DataStoreProvider(context, new appprmmemprm_bc__default(),
            new Object[][] {
                new Object[] {
               BC001E2_A955AppPrmMemPrmCreDate, BC001E2_n955AppPrmMemPrmCreDate, BC001E2_A956AppPrmMemPrmCreUser, BC001E2_n956AppPrmMemPrmCreUser, BC001E2_A957AppPrmMemPrmUpdDate, BC001E2_n957AppPrmMemPrmUpdDate, BC001E2_A958AppPrmMemPrmUpdUser, BC001E2_n958AppPrmMemPrmUpdUser, BC001E2_A1RepId, BC001E2_A131AppId,
               BC001E2_A671AppPrmMemPrmParent, BC001E2_A672AppPrmMemPrmChild
               }
               , new Object[] {
               BC001E3_A955AppPrmMemPrmCreDate, BC001E3_n955AppPrmMemPrmCreDate, BC001E3_A956AppPrmMemPrmCreUser, BC001E3_n956AppPrmMemPrmCreUser, BC001E3_A957AppPrmMemPrmUpdDate, BC001E3_n957AppPrmMemPrmUpdDate, BC001E3_A958AppPrmMemPrmUpdUser, BC001E3_n958AppPrmMemPrmUpdUser, BC001E3_A1RepId, BC001E3_A131AppId,
               BC001E3_A671AppPrmMemPrmParent, BC001E3_A672AppPrmMemPrmChild
               }
               , new Object[] {
               BC001E4_A1RepId
               }
               , new Object[] {
               BC001E5_A1RepId
               }
               , new Object[] {
               BC001E6_A955AppPrmMemPrmCreDate, BC001E6_n955AppPrmMemPrmCreDate, BC001E6_A956AppPrmMemPrmCreUser, BC001E6_n956AppPrmMemPrmCreUser, BC001E6_A957AppPrmMemPrmUpdDate, BC001E6_n957AppPrmMemPrmUpdDate, BC001E6_A958AppPrmMemPrmUpdUser, BC001E6_n958AppPrmMemPrmUpdUser, BC001E6_A1RepId, BC001E6_A131AppId,
               BC001E6_A671AppPrmMemPrmParent, BC001E6_A672AppPrmMemPrmChild
               }
               , new Object[] {
               BC001E7_A1RepId, BC001E7_A131AppId, BC001E7_A671AppPrmMemPrmParent, BC001E7_A672AppPrmMemPrmChild
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC001E11_A955AppPrmMemPrmCreDate, BC001E11_n955AppPrmMemPrmCreDate, BC001E11_A956AppPrmMemPrmCreUser, BC001E11_n956AppPrmMemPrmCreUser, BC001E11_A957AppPrmMemPrmUpdDate, BC001E11_n957AppPrmMemPrmUpdDate, BC001E11_A958AppPrmMemPrmUpdUser, BC001E11_n958AppPrmMemPrmUpdUser, BC001E11_A1RepId, BC001E11_A131AppId,
               BC001E11_A671AppPrmMemPrmParent, BC001E11_A672AppPrmMemPrmChild
               }
               , new Object[] {
               BC001E12_A1RepId
               }
               , new Object[] {
               BC001E13_A1RepId
               }
            }
         );
         Z672AppPrmMemPrmChild = "";
         A672AppPrmMemPrmChild = "";
         Z671AppPrmMemPrmParent = "";
         A671AppPrmMemPrmParent = "";
         Z955AppPrmMemPrmCreDate = (DateTime)(DateTime.MinValue);
         n955AppPrmMemPrmCreDate = false;
         A955AppPrmMemPrmCreDate = (DateTime)(DateTime.MinValue);
         n955AppPrmMemPrmCreDate = false;
         // The i fields give StandaloneModalInsert its initial creation values: MinValue and an
         // empty string.
         i955AppPrmMemPrmCreDate = (DateTime)(DateTime.MinValue);
         n955AppPrmMemPrmCreDate = false;
         Z956AppPrmMemPrmCreUser = "";
         n956AppPrmMemPrmCreUser = false;
         A956AppPrmMemPrmCreUser = "";
         n956AppPrmMemPrmCreUser = false;
         i956AppPrmMemPrmCreUser = "";
         n956AppPrmMemPrmCreUser = false;
         INITTRN();
         standaloneNotModal( ) ;
      }

      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// 0 means no error. Each step tests it before going on, and the public methods return
      /// AnyError == 0.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      private short GX_JID ;
      private short Gx_BScreen ;
      /// <summary>
      /// 1 when the last key read found a row, 0 otherwise. Several paths branch on it after
      /// GetKey1E122 or ScanKeyStart1E122.
      /// </summary>
      private short RcdFound122 ;
      private short nIsDirty_122 ;
      /// <summary>
      /// Set by EndLevel1E122 on success; AfterTrn reads it and resets it.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// Each Z field pairs with the working field of the same name that follows it. ZM1E122,
      /// getByPrimaryKey and the load paths fill it, and SaveImpl and Check compare the key pairs
      /// to tell a key change from an ordinary edit.
      /// </summary>
      private int Z1RepId ;
      private int A1RepId ;
      private long Z131AppId ;
      private long A131AppId ;
      private String scmdbuf ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      /// <summary>
      /// Holds one of "INS", "UPD", "DLT" or "DSP", or an empty string before a row is attached.
      /// SetMode and GetMode keep it in step with the data object.
      /// </summary>
      private String Gx_mode ;
      private String endTrnMsgTxt ;
      private String endTrnMsgCod ;
      private String Z671AppPrmMemPrmParent ;
      private String A671AppPrmMemPrmParent ;
      private String Z672AppPrmMemPrmChild ;
      private String A672AppPrmMemPrmChild ;
      /// <summary>
      /// Refreshed by standaloneModal in every mode except DSP, then used for the creation and
      /// update stamps.
      /// </summary>
      private String AV8UserGUIDLoged ;
      private String GXt_char1 ;
      private String sMode122 ;
      private DateTime Z955AppPrmMemPrmCreDate ;
      private DateTime A955AppPrmMemPrmCreDate ;
      private DateTime Z957AppPrmMemPrmUpdDate ;
      private DateTime A957AppPrmMemPrmUpdDate ;
      private DateTime AV7Now ;
      private DateTime i955AppPrmMemPrmCreDate ;
      /// <summary>
      /// The null flags are passed before each value to cursors 6 and 7 and travel to the data
      /// object as the _N members.
      /// </summary>
      private bool n956AppPrmMemPrmCreUser ;
      private bool n955AppPrmMemPrmCreDate ;
      private bool n957AppPrmMemPrmUpdDate ;
      private bool n958AppPrmMemPrmUpdUser ;
      private bool mustCommit ;
      private String Z956AppPrmMemPrmCreUser ;
      private String A956AppPrmMemPrmCreUser ;
      private String Z958AppPrmMemPrmUpdUser ;
      private String A958AppPrmMemPrmUpdUser ;
      private String i956AppPrmMemPrmCreUser ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The caller's data object, set by SetSDT. Every public entry point reads it on entry and
      /// writes it back on exit.
      /// </summary>
      private SdtAppPrmMemPrm bcAppPrmMemPrm ;
      private DataStoreProvider pr_gam ;
      private DataStoreProvider pr_default ;
      /// <summary>
      /// These buffers are bound to cursors in initialize. BC001E2_ serves cursor 0, BC001E3_
      /// cursor 1, BC001E4_ and BC001E5_ cursors 2 and 3, BC001E6_ cursor 4 and BC001E7_ cursor 5.
      /// BC001E11_ serves cursor 9, and BC001E12_ and BC001E13_ cursors 10 and 11.
      /// </summary>
      private DateTime[] BC001E6_A955AppPrmMemPrmCreDate ;
      private bool[] BC001E6_n955AppPrmMemPrmCreDate ;
      private String[] BC001E6_A956AppPrmMemPrmCreUser ;
      private bool[] BC001E6_n956AppPrmMemPrmCreUser ;
      private DateTime[] BC001E6_A957AppPrmMemPrmUpdDate ;
      private bool[] BC001E6_n957AppPrmMemPrmUpdDate ;
      private String[] BC001E6_A958AppPrmMemPrmUpdUser ;
      private bool[] BC001E6_n958AppPrmMemPrmUpdUser ;
      private int[] BC001E6_A1RepId ;
      private long[] BC001E6_A131AppId ;
      private String[] BC001E6_A671AppPrmMemPrmParent ;
      private String[] BC001E6_A672AppPrmMemPrmChild ;
      private int[] BC001E4_A1RepId ;
      private int[] BC001E5_A1RepId ;
      private int[] BC001E7_A1RepId ;
      private long[] BC001E7_A131AppId ;
      private String[] BC001E7_A671AppPrmMemPrmParent ;
      private String[] BC001E7_A672AppPrmMemPrmChild ;
      private DateTime[] BC001E3_A955AppPrmMemPrmCreDate ;
      private bool[] BC001E3_n955AppPrmMemPrmCreDate ;
      private String[] BC001E3_A956AppPrmMemPrmCreUser ;
      private bool[] BC001E3_n956AppPrmMemPrmCreUser ;
      private DateTime[] BC001E3_A957AppPrmMemPrmUpdDate ;
      private bool[] BC001E3_n957AppPrmMemPrmUpdDate ;
      private String[] BC001E3_A958AppPrmMemPrmUpdUser ;
      private bool[] BC001E3_n958AppPrmMemPrmUpdUser ;
      private int[] BC001E3_A1RepId ;
      private long[] BC001E3_A131AppId ;
      private String[] BC001E3_A671AppPrmMemPrmParent ;
      private String[] BC001E3_A672AppPrmMemPrmChild ;
      private DateTime[] BC001E2_A955AppPrmMemPrmCreDate ;
      private bool[] BC001E2_n955AppPrmMemPrmCreDate ;
      private String[] BC001E2_A956AppPrmMemPrmCreUser ;
      private bool[] BC001E2_n956AppPrmMemPrmCreUser ;
      private DateTime[] BC001E2_A957AppPrmMemPrmUpdDate ;
      private bool[] BC001E2_n957AppPrmMemPrmUpdDate ;
      private String[] BC001E2_A958AppPrmMemPrmUpdUser ;
      private bool[] BC001E2_n958AppPrmMemPrmUpdUser ;
      private int[] BC001E2_A1RepId ;
      private long[] BC001E2_A131AppId ;
      private String[] BC001E2_A671AppPrmMemPrmParent ;
      private String[] BC001E2_A672AppPrmMemPrmChild ;
      private DateTime[] BC001E11_A955AppPrmMemPrmCreDate ;
      private bool[] BC001E11_n955AppPrmMemPrmCreDate ;
      private String[] BC001E11_A956AppPrmMemPrmCreUser ;
      private bool[] BC001E11_n956AppPrmMemPrmCreUser ;
      private DateTime[] BC001E11_A957AppPrmMemPrmUpdDate ;
      private bool[] BC001E11_n957AppPrmMemPrmUpdDate ;
      private String[] BC001E11_A958AppPrmMemPrmUpdUser ;
      private bool[] BC001E11_n958AppPrmMemPrmUpdUser ;
      private int[] BC001E11_A1RepId ;
      private long[] BC001E11_A131AppId ;
      private String[] BC001E11_A671AppPrmMemPrmParent ;
      private String[] BC001E11_A672AppPrmMemPrmChild ;
      /// <summary>
      /// BackMsgLst holds the caller's list while LclMsgLst is in place in the context. Every
      /// public entry point restores it before returning.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private int[] BC001E12_A1RepId ;
      private int[] BC001E13_A1RepId ;
   }

}

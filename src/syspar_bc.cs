/*
 * Runs insert, update, delete and load of a system-parameter row (a string id and a string value)
 * with no user interface, and exchanges the row with callers through an SdtSysPar object. The
 * public entry points (LoadKey, Save, Insert, InsertOrUpdate) swap the context's message list for
 * a local one. They copy the object into the working variables, run the operation chain through
 * numbered cursors on pr_default, copy the result back and restore the message list. The chain
 * shares state: the mode in Gx_mode, current values (A…), values last read (Z…) for change
 * detection, the AnyError gate and RcdFound4. initialize must run first, because it creates the
 * provider and its result buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   public class syspar_bc : GxSilentTrn, IGxSilentTrn
   {
      /// <summary>
      /// Builds its own context, loads the data stores into it and marks the component as the main
      /// one.
      /// </summary>
      public syspar_bc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Reuses the caller's context and does not load data stores, so that context must already
      /// have them.
      /// </summary>
      public syspar_bc( IGxContext context )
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
      /// Runs only after EndLevel044 has marked a successful end. It posts the success message if
      /// the text is not blank after right-trimming. After an insert it records the key as the
      /// previous key and switches to UPD, so that a following Save updates the row instead of
      /// inserting it again. The message text is cleared on every call.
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
            if ( IsIns( )  )
            {
               /* Saving previous values of keys */
               Z36SysParId = A36SysParId;
               SetMode( "UPD");
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Code 2 or 0 copies the current value into the previous value, code -2 copies both key and
      /// value, and any other code does nothing. After Load044 calls it with -2, Z37SysParVal holds
      /// the value just read, which CheckOptimisticConcurrency044 later compares against.
      /// </summary>
      protected void ZM044( short GX_JID )
      {
         if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
         {
            Z37SysParVal = A37SysParVal;
         }
         if ( GX_JID == -2 )
         {
            Z36SysParId = A36SysParId;
            Z37SysParVal = A37SysParVal;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Cursor 2 reads the value for A36SysParId. When no row is returned, RcdFound4 and the value
      /// stay as they were.
      /// </summary>
      protected void Load044( )
      {
         /* Using cursor BC00044 */
         pr_default.execute(2, new Object[] {A36SysParId});
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound4 = 1;
            A37SysParVal = BC00044_A37SysParVal[0];
            ZM044( -2) ;
         }
         pr_default.close(2);
         OnLoadActions044( ) ;
      }

      protected void OnLoadActions044( )
      {
      }

      protected void CheckExtendedTable044( )
      {
         nIsDirty_4 = 0;
         standaloneModal( ) ;
      }

      protected void CloseExtendedTableCursors044( )
      {
      }

      /// <summary>
      /// Cursor 3 only checks that the key exists and sets RcdFound4 to 1 or 0. It does not touch
      /// the value.
      /// </summary>
      protected void GetKey044( )
      {
         /* Using cursor BC00045 */
         pr_default.execute(3, new Object[] {A36SysParId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound4 = 1;
         }
         else
         {
            RcdFound4 = 0;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// ZM044(2) runs before the fields are overwritten, so for a moment the previous value holds
      /// the old working value. Load044 then resets both through ZM044(-2). The mode is switched to
      /// DSP for the read and restored afterwards.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC00043 */
         pr_default.execute(1, new Object[] {A36SysParId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM044( 2) ;
            RcdFound4 = 1;
            A36SysParId = BC00043_A36SysParId[0];
            A37SysParVal = BC00043_A37SysParVal[0];
            Z36SysParId = A36SysParId;
            sMode4 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load044( ) ;
            // If the load reported an error, the row is treated as not found and its value is
            // cleared.
            if ( AnyError == 1 )
            {
               RcdFound4 = 0;
               InitializeNonKey044( ) ;
            }
            Gx_mode = sMode4;
         }
         else
         {
            RcdFound4 = 0;
            InitializeNonKey044( ) ;
            sMode4 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode4;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Skipped when inserting. For other modes, cursor 0 re-reads the stored value and compares
      /// it with the value captured at load time. For example, loaded "A" but now stored "B" gives
      /// RecordWasChanged.
      /// </summary>
      protected void CheckOptimisticConcurrency044( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00042 */
            pr_default.execute(0, new Object[] {A36SysParId});
            // Status 103 is reported as a locked record and stops the check before the value
            // comparison.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"SysPar"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // Status 101 (no row) is reported the same way as a changed value.
            if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z37SysParVal, BC00042_A37SysParVal[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"SysPar"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Each step runs only while AnyError is still 0, so the first failure skips the rest while
      /// EndLevel044 still runs.
      /// </summary>
      protected void Insert044( )
      {
         BeforeValidate044( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable044( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM044( 0) ;
            CheckOptimisticConcurrency044( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm044( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert044( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC00046 */
                     pr_default.execute(4, new Object[] {A36SysParId, A37SysParVal});
                     pr_default.close(4);
                     pr_default.SmartCacheProvider.SetUpdated("SysPar");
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
               // When the concurrency check fails, the stored row is read back into the working
               // variables.
               Load044( ) ;
            }
            EndLevel044( ) ;
         }
         CloseExtendedTableCursors044( ) ;
      }

      /// <summary>
      /// Follows the same gated chain as Insert044 but runs the concurrency check against the
      /// stored row.
      /// </summary>
      protected void Update044( )
      {
         BeforeValidate044( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable044( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency044( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm044( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate044( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC00047 */
                     pr_default.execute(5, new Object[] {A37SysParVal, A36SysParId});
                     pr_default.close(5);
                     pr_default.SmartCacheProvider.SetUpdated("SysPar");
                     if ( (pr_default.getStatus(5) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"SysPar"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate044( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After a successful update the row is read again, so the current and
                           // previous values match what is stored.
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
            EndLevel044( ) ;
         }
         CloseExtendedTableCursors044( ) ;
      }

      protected void DeferredUpdate044( )
      {
      }

      /// <summary>
      /// Sets DLT mode before anything else, so CheckOptimisticConcurrency044 runs. There is no
      /// extended-table check on delete.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate044( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency044( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls044( ) ;
            AfterConfirm044( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete044( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC00048 */
                  pr_default.execute(6, new Object[] {A36SysParId});
                  pr_default.close(6);
                  pr_default.SmartCacheProvider.SetUpdated("SysPar");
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
         sMode4 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel044( ) ;
         Gx_mode = sMode4;
      }

      protected void OnDeleteControls044( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Cursor 0 is opened only outside insert mode (by the concurrency check), so it is closed
      /// only then. Setting trnEnded makes the next AfterTrn post the success message. On error the
      /// context's wjLoc and nUserReturn are cleared.
      /// </summary>
      protected void EndLevel044( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete044( ) ;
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
      /// Leaves cursor 7 open. ScanKeyEnd044 closes it, so the two calls must come in pairs.
      /// RcdFound4 is reset before the status is checked.
      /// </summary>
      public void ScanKeyStart044( )
      {
         /* Using cursor BC00049 */
         pr_default.execute(7, new Object[] {A36SysParId});
         RcdFound4 = 0;
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound4 = 1;
            A36SysParId = BC00049_A36SysParId[0];
            A37SysParVal = BC00049_A37SysParVal[0];
         }
      }

      protected void ScanKeyEnd044( )
      {
         pr_default.close(7);
      }

      protected void AfterConfirm044( )
      {
      }

      protected void BeforeInsert044( )
      {
      }

      protected void BeforeUpdate044( )
      {
      }

      protected void BeforeDelete044( )
      {
      }

      protected void BeforeComplete044( )
      {
      }

      protected void BeforeValidate044( )
      {
      }

      protected void AddRow044( )
      {
         VarsToRow4( bcSysPar) ;
      }

      /// <summary>
      /// Clears both the current and the previous value. The key is left unchanged.
      /// </summary>
      protected void InitializeNonKey044( )
      {
         A37SysParVal = "";
         Z37SysParVal = "";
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

      /* SdtSysPar holds no previous values (_Z): they stay in this component between calls. */
      public void VarsToRow4( SdtSysPar obj4 )
      {
         obj4.gxTpr_Mode = Gx_mode;
         obj4.gxTpr_Sysparval = A37SysParVal;
         obj4.gxTpr_Sysparid = A36SysParId;
         obj4.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Called before each save, so the mode, value and key held in the object decide what the
      /// save does.
      /// </summary>
      public void RowToVars4( SdtSysPar obj4 ,
                              int forceLoad )
      {
         Gx_mode = obj4.gxTpr_Mode;
         A37SysParVal = obj4.gxTpr_Sysparval;
         A36SysParId = obj4.gxTpr_Sysparid;
         Gx_mode = obj4.gxTpr_Mode;
      }

      /// <summary>
      /// obj[0] is cast to string, so it must be the key as a string. Errors go to the local
      /// message list, and the caller's list is restored at the end.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A36SysParId = (string)getParm(obj,0);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey044( ) ;
         ScanKeyStart044( ) ;
         // A missing key leaves INS mode, and a found key gives UPD with the key recorded as the
         // previous key.
         if ( RcdFound4 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z36SysParId = A36SysParId;
         }
         // Sets the previous values equal to the loaded ones, so a later Save checks for changes
         // against this load.
         ZM044( -2) ;
         OnLoadActions044( ) ;
         // The row is copied into the object even when the key is missing, carrying the cleared
         // value.
         AddRow044( ) ;
         ScanKeyEnd044( ) ;
         if ( RcdFound4 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Decides the operation from the mode, whether the key exists and whether the key differs
      /// from the previous key. For example, UPD with the key found and unchanged leads to
      /// Update044. If the key is found but changed, the old key is restored and
      /// CandidateKeyNotFound is raised.
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         GetKey044( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert044( ) ;
         }
         else
         {
            if ( RcdFound4 == 1 )
            {
               if ( StringUtil.StrCmp(A36SysParId, Z36SysParId) != 0 )
               {
                  A36SysParId = Z36SysParId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt() )
               {
                  delete();
                  AfterTrn( ) ;
               }
               else
               {
                  /* Update record */
                  Gx_mode = "UPD";
                  Update044( ) ;
               }
            }
            else
            {
               // Key not found: delete fails, and a changed key in UPD mode fails. An unchanged
               // key in UPD mode means the row was deleted meanwhile. Every other case inserts.
               if ( IsDlt() )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( StringUtil.StrCmp(A36SysParId, Z36SysParId) != 0 )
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
                     Insert044( ) ;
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
                     Insert044( ) ;
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Runs the full mode-driven save from the object's state and copies the outcome back into
      /// the object.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars4( bcSysPar, 1) ;
         /* Full save */
         SaveImpl();
         VarsToRow4( bcSysPar) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces INS whatever mode the object holds. It returns true only when no error was raised.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars4( bcSysPar, 1) ;
         Gx_mode = "INS";
         /* Insert record */
         Insert044( ) ;
         AfterTrn( ) ;
         VarsToRow4( bcSysPar) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode it saves directly. Otherwise it loads a fresh SdtSysPar by key, applies the
      /// fields changed in bcSysPar through UpdateDirties, saves it and copies it back. It then
      /// takes that transaction's messages, error flag and mode as its own.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd() )
         {
            SaveImpl( ) ;
            VarsToRow4( bcSysPar) ;
         }
         else
         {
            SdtSysPar auxBC = new SdtSysPar(context) ;
            IGxSilentTrn auxTrn =  ((GxSilentTrnSdt)auxBC).getTransaction() ;
            auxBC.Load(A36SysParId);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcSysPar);
               auxBC.Save();
               bcSysPar.Copy(auxBC);
            }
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

      /// <summary>
      /// Tries an insert first. Only when message item 1 has the value "DuplicatePrimaryKey" are
      /// the errors cleared and an update attempted; any other error is returned as it is.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars4( bcSysPar, 1) ;
         Gx_mode = "INS";
         Insert044( ) ;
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
               VarsToRow4( bcSysPar) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow4( bcSysPar) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Reduces AnyError to 0 or 1.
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
      /// Reads the mode from the object and also keeps it in Gx_mode.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcSysPar.gxTpr_Mode;
         return Gx_mode ;
      }

      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcSysPar.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Adopts a new object only if it differs from the current one, and defaults an empty mode to
      /// INS. With sdtToBc equal to 1 the working variables are written into the object, and
      /// otherwise the object is read into the variables.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcSysPar )
         {
            bcSysPar = (SdtSysPar)(sdt);
            if ( StringUtil.StrCmp(bcSysPar.gxTpr_Mode, "") == 0 )
            {
               bcSysPar.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow4( bcSysPar) ;
            }
            else
            {
               RowToVars4( bcSysPar, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcSysPar.gxTpr_Mode, "") == 0 )
            {
               bcSysPar.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Must run before any operation. Each inner array of buffers belongs to the cursor with the
      /// same index used in execute. Cursors 4 to 6 (insert, update, delete) return no rows and get
      /// no buffers. Each buffer is a one-element array that the code reads at index 0.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z36SysParId = "";
         A36SysParId = "";
         Z37SysParVal = "";
         A37SysParVal = "";
         BC00044_A36SysParId = new string[] {""} ;
         BC00044_A37SysParVal = new string[] {""} ;
         BC00045_A36SysParId = new string[] {""} ;
         BC00043_A36SysParId = new string[] {""} ;
         BC00043_A37SysParVal = new string[] {""} ;
         sMode4 = "";
         BC00042_A36SysParId = new string[] {""} ;
         BC00042_A37SysParVal = new string[] {""} ;
         BC00049_A36SysParId = new string[] {""} ;
         BC00049_A37SysParVal = new string[] {""} ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         pr_default = new DataStoreProvider(context, new syspar_bc__default(),
            new Object[][] {
                new Object[] {
               BC00042_A36SysParId, BC00042_A37SysParVal
               }
               , new Object[] {
               BC00043_A36SysParId, BC00043_A37SysParVal
               }
               , new Object[] {
               BC00044_A36SysParId, BC00044_A37SysParVal
               }
               , new Object[] {
               BC00045_A36SysParId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC00049_A36SysParId, BC00049_A37SysParVal
               }
            }
         );
         INITTRN();
         standaloneNotModal( ) ;
      }

      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// 0 while every step has succeeded and 1 after the first failure. Most steps check it before
      /// running.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// 1 when the last lookup found the key and 0 otherwise. SaveImpl and LoadKey branch on it.
      /// </summary>
      private short RcdFound4 ;
      private short nIsDirty_4 ;
      private int trnEnded ;
      /// <summary>
      /// Holds "INS", "UPD", "DLT" or "DSP", or is empty after initialize.
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      /// <summary>
      /// The previous key. SaveImpl compares it with the current key to detect a key change.
      /// </summary>
      private string Z36SysParId ;
      private string A36SysParId ;
      /// <summary>
      /// The value as last read. CheckOptimisticConcurrency044 compares it against the stored
      /// value.
      /// </summary>
      private string Z37SysParVal ;
      private string A37SysParVal ;
      private string sMode4 ;
      /// <summary>
      /// The object exchanged with callers. It must be set through SetSDT before the public save,
      /// load or mode methods use it.
      /// </summary>
      private SdtSysPar bcSysPar ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] BC00044_A36SysParId ;
      private string[] BC00044_A37SysParVal ;
      private string[] BC00045_A36SysParId ;
      private string[] BC00043_A36SysParId ;
      private string[] BC00043_A37SysParVal ;
      private string[] BC00042_A36SysParId ;
      private string[] BC00042_A37SysParVal ;
      private string[] BC00049_A36SysParId ;
      private string[] BC00049_A37SysParVal ;
      /// <summary>
      /// Holds the caller's message list while LclMsgLst collects this component's messages.
      /// GetMessages returns LclMsgLst.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}

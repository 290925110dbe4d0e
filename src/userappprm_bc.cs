/*
 * Validates and stores one permission-assignment row for a bound SdtUserAppPrm object, together
 * with its nested property rows. The row is keyed by repository id, user GUID, application id,
 * permission GUID and token. Each public call swaps in a local message list and copies the object
 * into A-prefixed working fields. It then runs a parent-level path that can walk the property
 * collection, and copies the fields back. Z-prefixed fields hold the values last read from the
 * database, and the concurrency and key-change checks compare against them. Gx_mode selects the
 * path and is saved and restored around nested work, while AnyError gates each later step.
 */
using System;
using System.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Security.API {
   /// <summary>
   /// Works on one parent row at a time. Its keys, columns and audit stamps live in instance
   /// fields, and the current property row lives in a second set of fields that is overwritten as
   /// each collection item is read.
   /// </summary>
   public class userappprm_bc : GxSilentTrn, IGxSilentTrn
   {
      /// <summary>
      /// Builds its own context, loads the configured data stores, then looks up two stores by
      /// name. IsMain is true, which makes cleanup close the context's connections as well.
      /// </summary>
      public userappprm_bc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Reuses the caller's context and loads no data stores. IsMain is false, so cleanup leaves
      /// the shared connections open for the caller.
      /// </summary>
      public userappprm_bc( IGxContext context )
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
      /// Prepares insert defaults on the bound object. Fields are read from it with audit columns
      /// included, non-key fields are cleared, and standaloneModal applies defaults in whatever
      /// mode the object carried before the result is written back. Gx_mode becomes INS only after
      /// AddRow1M180 has copied the mode, so the object keeps its own mode. Trace: with mode INS
      /// and no creation date, InitializeNonKey1M180 leaves the date at MinValue, and
      /// standaloneModal then sets it to the time it has just read.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow1M180( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey1M180( ) ;
         standaloneModal( ) ;
         AddRow1M180( ) ;
         Gx_mode = "INS";
         return  ;
      }

      /// <summary>
      /// Acts only once a write path has set trnEnded. The success text is posted and defaults are
      /// reapplied. After an insert, the key fields are copied into the Z snapshot and the mode is
      /// switched to UPD in both the field and the bound object. A second Save on the same object
      /// then finds A keys equal to Z keys and takes the update branch instead of inserting again.
      /// endTrnMsgTxt is cleared on every call, so a later call without a new write posts nothing.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Save parent mode. */
               Z1RepId = A1RepId;
               Z286UserGUID = A286UserGUID;
               Z131AppId = A131AppId;
               Z596AppPrmGUID = A596AppPrmGUID;
               Z1005UserAppPrmToken = A1005UserAppPrmToken;
               SetMode( "UPD") ;
            }
         }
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
      /// Validation-only pass over the parent and then the property rows, reached through the check
      /// entry points. In DLT mode it runs the delete controls; other modes run the extended-table
      /// checks, after which ZM1M180 copies the permission name and description into Z. The parent
      /// mode is saved because CONFIRM_1M181 rewrites Gx_mode for each item. IsConfirmed becomes 1
      /// only when the nested pass also ends without error.
      /// </summary>
      protected void CONFIRM_1M0( )
      {
         BeforeValidate1M180( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls1M180( ) ;
            }
            else
            {
               CheckExtendedTable1M180( ) ;
               if ( AnyError == 0 )
               {
                  ZM1M180( 15) ;
                  ZM1M180( 16) ;
               }
               CloseExtendedTableCursors1M180( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            sMode180 = Gx_mode;
            CONFIRM_1M181( ) ;
            if ( AnyError == 0 )
            {
               /* Restore parent mode. */
               Gx_mode = sMode180;
               IsConfirmed = 1;
            }
            /* Restore parent mode. */
            Gx_mode = sMode180;
         }
      }

      /// <summary>
      /// Walks the property collection to validate each item without writing. The index starts at 0
      /// and ReadRow1M181 increments it before reading, so items are read at positions 1 to Count;
      /// with three items the loop reads 1, 2 and 3 and stops when the index reaches 3. Each item's
      /// own mode is loaded into Gx_mode, and an empty mode is filled from RcdFound181, which still
      /// holds the result of the previous lookup.
      /// </summary>
      protected void CONFIRM_1M181( )
      {
         nGXsfl_181_idx = 0;
         while ( nGXsfl_181_idx < bcUserAppPrm.gxTpr_Prop.Count )
         {
            ReadRow1M181( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound181 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // New items that were never modified are skipped and not written back. Every other
            // item is first probed by key. An insert that finds the key is reported as
            // DuplicatePrimaryKey. A found delete reloads the row and runs the delete controls. A
            // found item is validated as an update only when its modified flag is set. An item
            // that is not found is an error unless it is being deleted.
            if ( ! ( IsIns( ) && ( nIsMod_181 == 0 ) ) )
            {
               GetKey1M181( ) ;
               if ( IsIns( ) && ! IsDlt( ) )
               {
                  if ( RcdFound181 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate1M181( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable1M181( ) ;
                        CloseExtendedTableCursors1M181( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  if ( RcdFound181 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey1M181( ) ;
                        Load1M181( ) ;
                        BeforeValidate1M181( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls1M181( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_181 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate1M181( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable1M181( ) ;
                              CloseExtendedTableCursors1M181( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     if ( ! IsDlt( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               // Writes the fields back into the same item, including its mode and the modified
               // flag held in nIsMod_181, so a later save pass sees the mode chosen here.
               VarsToRow181( ((SdtUserAppPrm_Property)bcUserAppPrm.gxTpr_Prop.Item(nGXsfl_181_idx))) ;
            }
         }
      }

      /// <summary>
      /// Copies working values into the Z snapshot in groups chosen by GX_JID. A value of 14 or 0
      /// copies the row's own columns: type, inherit flag and the four audit stamps. A value of 16
      /// or 0 copies the joined permission name and description. A value of -14 copies all of these
      /// plus the five key fields. CheckOptimisticConcurrency1M180 and the key-change tests in
      /// SaveImpl and Check compare against these Z values, so the group chosen decides which later
      /// comparisons see fresh values.
      /// </summary>
      protected void ZM1M180( short GX_JID )
      {
         if ( ( GX_JID == 14 ) || ( GX_JID == 0 ) )
         {
            Z1006UserAppPrmType = A1006UserAppPrmType;
            Z1007UserAppPrmInh = A1007UserAppPrmInh;
            Z1015UserAppPrmCreDate = A1015UserAppPrmCreDate;
            Z1016UserAppPrmCreUser = A1016UserAppPrmCreUser;
            Z1017UserAppPrmUpdDate = A1017UserAppPrmUpdDate;
            Z1018UserAppPrmUpdUser = A1018UserAppPrmUpdUser;
         }
         if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
         {
            Z599AppPrmName = A599AppPrmName;
            Z876AppPrmDsc = A876AppPrmDsc;
         }
         if ( GX_JID == -14 )
         {
            Z1005UserAppPrmToken = A1005UserAppPrmToken;
            Z599AppPrmName = A599AppPrmName;
            Z1006UserAppPrmType = A1006UserAppPrmType;
            Z1007UserAppPrmInh = A1007UserAppPrmInh;
            Z1015UserAppPrmCreDate = A1015UserAppPrmCreDate;
            Z1016UserAppPrmCreUser = A1016UserAppPrmCreUser;
            Z1017UserAppPrmUpdDate = A1017UserAppPrmUpdDate;
            Z1018UserAppPrmUpdUser = A1018UserAppPrmUpdUser;
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z286UserGUID = A286UserGUID;
            Z596AppPrmGUID = A596AppPrmGUID;
            Z876AppPrmDsc = A876AppPrmDsc;
         }
      }

      /// <summary>
      /// Resets Gx_BScreen to 0. The insert defaults in standaloneModal and standaloneModal1M181
      /// apply only while it is 0.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// Refreshes the current time and the logged-in user GUID whenever the mode is not DSP, then
      /// fills blank fields on insert. In INS mode with Gx_BScreen at 0, an empty token becomes "*"
      /// and an empty permission GUID is set to empty. A blank creator user takes the logged user,
      /// and a creation date equal to DateTime.MinValue takes the time just read. For example, an
      /// insert whose creation date is MinValue gets AV12Now, and its n-prefixed flag is set to
      /// false.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( ! IsDsp() )
         {
            AV12Now = DateTimeUtil.Now( context);
         }
         if ( ! IsDsp() )
         {
            GXt_char1 = AV13UserGUIDLoged;
            new getuserguidloged(context ).execute( out  GXt_char1) ;
            AV13UserGUIDLoged = GXt_char1;
         }
         if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1005UserAppPrmToken))) && ( Gx_BScreen == 0 ) )
         {
            A1005UserAppPrmToken = "*";
         }
         if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A596AppPrmGUID))) && ( Gx_BScreen == 0 ) )
         {
            A596AppPrmGUID = "";
         }
         if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1016UserAppPrmCreUser))) && ( Gx_BScreen == 0 ) )
         {
            A1016UserAppPrmCreUser = AV13UserGUIDLoged;
            n1016UserAppPrmCreUser = false;
         }
         if ( IsIns( )  && (DateTime.MinValue==A1015UserAppPrmCreDate) && ( Gx_BScreen == 0 ) )
         {
            A1015UserAppPrmCreDate = AV12Now;
            n1015UserAppPrmCreDate = false;
         }
      }

      /// <summary>
      /// Rereads the parent row by its full key through cursor 6, which also returns the joined
      /// permission name and description. On a row, all columns replace the working fields and
      /// ZM1M180(-14) snapshots everything into Z. When the status is 101, the fields and
      /// RcdFound180 are left as they were.
      /// </summary>
      protected void Load1M180( )
      {
         /* Using cursor BC001M8 */
         pr_default.execute(6, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound180 = 1;
            A599AppPrmName = BC001M8_A599AppPrmName[0];
            A876AppPrmDsc = BC001M8_A876AppPrmDsc[0];
            n876AppPrmDsc = BC001M8_n876AppPrmDsc[0];
            A1006UserAppPrmType = BC001M8_A1006UserAppPrmType[0];
            A1007UserAppPrmInh = BC001M8_A1007UserAppPrmInh[0];
            A1015UserAppPrmCreDate = BC001M8_A1015UserAppPrmCreDate[0];
            n1015UserAppPrmCreDate = BC001M8_n1015UserAppPrmCreDate[0];
            A1016UserAppPrmCreUser = BC001M8_A1016UserAppPrmCreUser[0];
            n1016UserAppPrmCreUser = BC001M8_n1016UserAppPrmCreUser[0];
            A1017UserAppPrmUpdDate = BC001M8_A1017UserAppPrmUpdDate[0];
            n1017UserAppPrmUpdDate = BC001M8_n1017UserAppPrmUpdDate[0];
            A1018UserAppPrmUpdUser = BC001M8_A1018UserAppPrmUpdUser[0];
            n1018UserAppPrmUpdUser = BC001M8_n1018UserAppPrmUpdUser[0];
            ZM1M180( -14) ;
         }
         pr_default.close(6);
         OnLoadActions1M180( ) ;
      }

      protected void OnLoadActions1M180( )
      {
      }

      /// <summary>
      /// Revalidates the parent before a write or confirm. standaloneModal runs first so defaults
      /// are in place. Cursor 4 must find the user for this repository (error on REPID). Cursor 5
      /// must find the permission for this repository, application and GUID (error on APPPRMGUID),
      /// and it supplies the permission's name and description. The type must be "A", "D" or "R".
      /// There is no early return, so all three checks run and each failure adds its own message;
      /// for example, type "X" with a missing user yields two messages.
      /// </summary>
      protected void CheckExtendedTable1M180( )
      {
         nIsDirty_180 = 0;
         standaloneModal( ) ;
         /* Using cursor BC001M6 */
         pr_default.execute(4, new Object[] {A286UserGUID, A1RepId});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
            AnyError = 1;
         }
         pr_default.close(4);
         /* Using cursor BC001M7 */
         pr_default.execute(5, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
         if ( (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Permission", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPPRMGUID");
            AnyError = 1;
         }
         A599AppPrmName = BC001M7_A599AppPrmName[0];
         A876AppPrmDsc = BC001M7_A876AppPrmDsc[0];
         n876AppPrmDsc = BC001M7_n876AppPrmDsc[0];
         pr_default.close(5);
         if ( ! ( ( StringUtil.StrCmp(A1006UserAppPrmType, "A") == 0 ) || ( StringUtil.StrCmp(A1006UserAppPrmType, "D") == 0 ) || ( StringUtil.StrCmp(A1006UserAppPrmType, "R") == 0 ) ) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Permission", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Closes the two lookup cursors. Insert, update and CONFIRM_1M0 call it after
      /// CheckExtendedTable1M180 has already closed them, so it also runs when they are closed.
      /// </summary>
      protected void CloseExtendedTableCursors1M180( )
      {
         pr_default.close(4);
         pr_default.close(5);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only probes for a row with the full key through cursor 7 and sets RcdFound180 to 1 or 0.
      /// No working field changes, so SaveImpl and Check can test existence without losing the
      /// caller's edits.
      /// </summary>
      protected void GetKey1M180( )
      {
         /* Using cursor BC001M9 */
         pr_default.execute(7, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound180 = 1;
         }
         else
         {
            RcdFound180 = 0;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Loads the parent row for the current key. When cursor 3 finds it, ZM1M180(14) first
      /// snapshots the old working values, then the row's columns and keys are copied in. Load1M180
      /// then reads the joined name and description and snapshots everything again. The mode is
      /// switched to DSP around standaloneModal, so that call neither refreshes time and user nor
      /// applies insert defaults, and the mode is restored afterwards. If AnyError is 1 at that
      /// point, the row is treated as not found and its non-key fields are cleared.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC001M5 */
         pr_default.execute(3, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM1M180( 14) ;
            RcdFound180 = 1;
            A1005UserAppPrmToken = BC001M5_A1005UserAppPrmToken[0];
            A1006UserAppPrmType = BC001M5_A1006UserAppPrmType[0];
            A1007UserAppPrmInh = BC001M5_A1007UserAppPrmInh[0];
            A1015UserAppPrmCreDate = BC001M5_A1015UserAppPrmCreDate[0];
            n1015UserAppPrmCreDate = BC001M5_n1015UserAppPrmCreDate[0];
            A1016UserAppPrmCreUser = BC001M5_A1016UserAppPrmCreUser[0];
            n1016UserAppPrmCreUser = BC001M5_n1016UserAppPrmCreUser[0];
            A1017UserAppPrmUpdDate = BC001M5_A1017UserAppPrmUpdDate[0];
            n1017UserAppPrmUpdDate = BC001M5_n1017UserAppPrmUpdDate[0];
            A1018UserAppPrmUpdUser = BC001M5_A1018UserAppPrmUpdUser[0];
            n1018UserAppPrmUpdUser = BC001M5_n1018UserAppPrmUpdUser[0];
            A1RepId = BC001M5_A1RepId[0];
            A131AppId = BC001M5_A131AppId[0];
            A286UserGUID = BC001M5_A286UserGUID[0];
            A596AppPrmGUID = BC001M5_A596AppPrmGUID[0];
            Z1RepId = A1RepId;
            Z286UserGUID = A286UserGUID;
            Z131AppId = A131AppId;
            Z596AppPrmGUID = A596AppPrmGUID;
            Z1005UserAppPrmToken = A1005UserAppPrmToken;
            sMode180 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load1M180( ) ;
            if ( AnyError == 1 )
            {
               RcdFound180 = 0;
               InitializeNonKey1M180( ) ;
            }
            Gx_mode = sMode180;
         }
         else
         {
            // When no row is found, the non-key fields are cleared and the DSP pass runs, leaving
            // the caller's key fields in place.
            RcdFound180 = 0;
            InitializeNonKey1M180( ) ;
            sMode180 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode180;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Picks INS or UPD from whether the key exists, then loads whatever is stored for it.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1M180( ) ;
         if ( RcdFound180 == 0 )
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
      /// insert_Check, update_Check and delete_Check all run this same confirm pass; the branch
      /// taken inside depends on Gx_mode, which Check sets before calling. IsConfirmed is set back
      /// to 0 afterwards, so a check does not leave the object marked confirmed.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_1M0( ) ;
         IsConfirmed = 0;
      }

      protected void update_Check( )
      {
         insert_Check( ) ;
      }

      protected void delete_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>
      /// Applies only to update and delete. Cursor 2 rereads the stored row, and status 103 is
      /// reported as RecordIsLocked. A missing row (status 101), or any difference between the Z
      /// snapshot and the stored type, inherit flag, creation date, creation user, update date or
      /// update user, is reported as RecordWasChanged. Example: this object loaded type "A" and
      /// another writer then stored "D"; Z still holds "A", the cursor returns "D", and the write
      /// stops. Cursor 2 is left open here and closed by EndLevel1M180.
      /// </summary>
      protected void CheckOptimisticConcurrency1M180( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC001M4 */
            pr_default.execute(2, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"UserAppPrm"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            Gx_longc = false;
            // Five of the columns are folded into Gx_longc, and the update user is tested on the
            // next line. Either way the result is a single RecordWasChanged message and an early
            // return.
            if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z1006UserAppPrmType, BC001M4_A1006UserAppPrmType[0]) != 0 ) || ( Z1007UserAppPrmInh != BC001M4_A1007UserAppPrmInh[0] ) || ( Z1015UserAppPrmCreDate != BC001M4_A1015UserAppPrmCreDate[0] ) || ( StringUtil.StrCmp(Z1016UserAppPrmCreUser, BC001M4_A1016UserAppPrmCreUser[0]) != 0 ) || ( Z1017UserAppPrmUpdDate != BC001M4_A1017UserAppPrmUpdDate[0] ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( StringUtil.StrCmp(Z1018UserAppPrmUpdUser, BC001M4_A1018UserAppPrmUpdUser[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"UserAppPrm"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Insert path for the parent. Validation and the extended checks run first, then ZM1M180(0)
      /// snapshots the row's own columns and the joined name. AfterConfirm1M180 stamps the update
      /// date and user, and cursor 8 writes the row. A status of 1 from cursor 8 is reported as
      /// DuplicatePrimaryKey, the code InsertOrUpdate looks for when it switches to an update. The
      /// property rows are processed and the success text is set only after the parent insert has
      /// passed; EndLevel1M180 then marks the transaction ended if no error remains.
      /// </summary>
      protected void Insert1M180( )
      {
         BeforeValidate1M180( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1M180( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1M180( 0) ;
            CheckOptimisticConcurrency1M180( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1M180( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1M180( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001M10 */
                     pr_default.execute(8, new Object[] {A599AppPrmName, A1005UserAppPrmToken, A1006UserAppPrmType, A1007UserAppPrmInh, n1015UserAppPrmCreDate, A1015UserAppPrmCreDate, n1016UserAppPrmCreUser, A1016UserAppPrmCreUser, n1017UserAppPrmUpdDate, A1017UserAppPrmUpdDate, n1018UserAppPrmUpdUser, A1018UserAppPrmUpdUser, A1RepId, A131AppId, A286UserGUID, A596AppPrmGUID});
                     pr_default.close(8);
                     // The smart cache is told the table changed before the insert status is
                     // examined, so this also happens when a duplicate key is reported.
                     pr_default.SmartCacheProvider.SetUpdated("UserAppPrm");
                     if ( (pr_default.getStatus(8) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        ProcessLevel1M180( ) ;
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
               Load1M180( ) ;
            }
            EndLevel1M180( ) ;
         }
         CloseExtendedTableCursors1M180( ) ;
      }

      /// <summary>
      /// Update path for the parent. It follows the order of the insert path, but the concurrency
      /// check is active, so a stale Z snapshot stops the write before cursor 9 runs. Cursor 9
      /// takes the new column values followed by the five key fields, and status 103 is reported as
      /// RecordIsLocked. After the property rows are processed, getByPrimaryKey rereads the row so
      /// the fields and Z snapshot hold what was stored, ready to be copied back into the object.
      /// </summary>
      protected void Update1M180( )
      {
         BeforeValidate1M180( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1M180( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1M180( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1M180( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1M180( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001M11 */
                     pr_default.execute(9, new Object[] {A599AppPrmName, A1006UserAppPrmType, A1007UserAppPrmInh, n1015UserAppPrmCreDate, A1015UserAppPrmCreDate, n1016UserAppPrmCreUser, A1016UserAppPrmCreUser, n1017UserAppPrmUpdDate, A1017UserAppPrmUpdDate, n1018UserAppPrmUpdUser, A1018UserAppPrmUpdUser, A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
                     pr_default.close(9);
                     pr_default.SmartCacheProvider.SetUpdated("UserAppPrm");
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"UserAppPrm"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1M180( ) ;
                     // When the lock error was raised, this else branch adds a second, generic
                     // unexpected-error message as well.
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel1M180( ) ;
                           if ( AnyError == 0 )
                           {
                              getByPrimaryKey( ) ;
                              endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                              endTrnMsgCod = "SuccessfullyUpdated";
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
            }
            EndLevel1M180( ) ;
         }
         CloseExtendedTableCursors1M180( ) ;
      }

      protected void DeferredUpdate1M180( )
      {
      }

      /// <summary>
      /// Deletes the parent. After the concurrency check and the delete controls, AfterConfirm1M180
      /// still sets the update stamps. Every property row found by the cursor 18 scan is then
      /// reloaded and deleted one by one, and afterwards cursor 10 removes the parent. The parent
      /// delete runs only if no property delete raised an error.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate1M180( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1M180( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1M180( ) ;
            AfterConfirm1M180( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1M180( ) ;
               if ( AnyError == 0 )
               {
                  // The scan is keyed only by the five parent key fields, so every stored property
                  // of this parent is deleted, whether or not it appears in the object's
                  // collection.
                  ScanKeyStart1M181( ) ;
                  while ( RcdFound181 != 0 )
                  {
                     getByPrimaryKey1M181( ) ;
                     Delete1M181( ) ;
                     ScanKeyNext1M181( ) ;
                  }
                  ScanKeyEnd1M181( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001M12 */
                     pr_default.execute(10, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
                     pr_default.close(10);
                     pr_default.SmartCacheProvider.SetUpdated("UserAppPrm");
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
         }
         // Gx_mode is forced to DLT around EndLevel1M180 so that it sees a non-insert mode and
         // closes cursor 2. The mode that was current before is then restored.
         sMode180 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel1M180( ) ;
         Gx_mode = sMode180;
      }

      /// <summary>
      /// After reapplying defaults, reloads the permission name and description through cursor 11,
      /// but only while no error is pending.
      /// </summary>
      protected void OnDeleteControls1M180( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC001M13 */
            pr_default.execute(11, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
            A599AppPrmName = BC001M13_A599AppPrmName[0];
            A876AppPrmDsc = BC001M13_A876AppPrmDsc[0];
            n876AppPrmDsc = BC001M13_n876AppPrmDsc[0];
            pr_default.close(11);
         }
      }

      /// <summary>
      /// Writes the property collection during a parent insert or update, in two passes. The first
      /// pass inserts, deletes or updates each item according to its mode, skipping only new items
      /// that were never modified; an UPD item is updated even when its modified flag is 0. Each
      /// item's key fields are written back after it is handled. The second pass runs only when no
      /// error occurred and brings the collection in line with the database.
      /// </summary>
      protected void ProcessNestedLevel1M181( )
      {
         nGXsfl_181_idx = 0;
         while ( nGXsfl_181_idx < bcUserAppPrm.gxTpr_Prop.Count )
         {
            ReadRow1M181( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound181 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( ! ( IsIns( ) && ( nIsMod_181 == 0 ) ) )
            {
               standaloneNotModal1M181( ) ;
               if ( IsIns( ) )
               {
                  Gx_mode = "INS";
                  Insert1M181( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete1M181( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update1M181( ) ;
                  }
               }
            }
            KeyVarsToRow181( ((SdtUserAppPrm_Property)bcUserAppPrm.gxTpr_Prop.Item(nGXsfl_181_idx))) ;
         }
         if ( AnyError == 0 )
         {
            /* Batch update SDT rows */
            nGXsfl_181_idx = 0;
            // Deleted items are removed and the index is stepped back, so the item that moved into
            // that position is read next. Trace with items [a (DLT), b (UPD)]: the index goes to 1
            // and a is removed; the index returns to 0, goes to 1 again and b is reloaded; Count
            // is now 1, so the loop ends. Each remaining item is reloaded from the database in UPD
            // mode.
            while ( nGXsfl_181_idx < bcUserAppPrm.gxTpr_Prop.Count )
            {
               ReadRow1M181( ) ;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
               {
                  if ( RcdFound181 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               if ( IsDlt( ) )
               {
                  bcUserAppPrm.gxTpr_Prop.RemoveElement(nGXsfl_181_idx);
                  nGXsfl_181_idx = (int)(nGXsfl_181_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  getByPrimaryKey1M181( ) ;
                  VarsToRow181( ((SdtUserAppPrm_Property)bcUserAppPrm.gxTpr_Prop.Item(nGXsfl_181_idx))) ;
               }
            }
         }
         // The property fields and per-item flags are cleared, so the last item's values are not
         // left in them for the parent-level steps that follow.
         InitAll1M181( ) ;
         nRcdExists_181 = 0;
         nIsMod_181 = 0;
         Gxremove181 = 0;
      }

      /// <summary>
      /// The parent mode is saved because each collection item sets Gx_mode to its own mode. Parent
      /// steps that follow rely on the parent mode, for example EndLevel1M180 when it tests for
      /// insert.
      /// </summary>
      protected void ProcessLevel1M180( )
      {
         /* Save parent mode. */
         sMode180 = Gx_mode;
         ProcessNestedLevel1M181( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode180;
      }

      /// <summary>
      /// Closes cursor 2, which CheckOptimisticConcurrency1M180 opens in every non-insert mode.
      /// With no error pending, trnEnded becomes 1, which lets AfterTrn post the success text and
      /// switch an insert to UPD. On error, context.wjLoc and nUserReturn are reset.
      /// </summary>
      protected void EndLevel1M180( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1M180( ) ;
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
      /// Opens cursor 12 for the full key, loads the first row with its joined name and
      /// description, and sets RcdFound180. The cursor stays open until ScanKeyEnd1M180, which Load
      /// and LoadKey call after the property rows have been read.
      /// </summary>
      public void ScanKeyStart1M180( )
      {
         /* Using cursor BC001M14 */
         pr_default.execute(12, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
         RcdFound180 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound180 = 1;
            A1005UserAppPrmToken = BC001M14_A1005UserAppPrmToken[0];
            A599AppPrmName = BC001M14_A599AppPrmName[0];
            A876AppPrmDsc = BC001M14_A876AppPrmDsc[0];
            n876AppPrmDsc = BC001M14_n876AppPrmDsc[0];
            A1006UserAppPrmType = BC001M14_A1006UserAppPrmType[0];
            A1007UserAppPrmInh = BC001M14_A1007UserAppPrmInh[0];
            A1015UserAppPrmCreDate = BC001M14_A1015UserAppPrmCreDate[0];
            n1015UserAppPrmCreDate = BC001M14_n1015UserAppPrmCreDate[0];
            A1016UserAppPrmCreUser = BC001M14_A1016UserAppPrmCreUser[0];
            n1016UserAppPrmCreUser = BC001M14_n1016UserAppPrmCreUser[0];
            A1017UserAppPrmUpdDate = BC001M14_A1017UserAppPrmUpdDate[0];
            n1017UserAppPrmUpdDate = BC001M14_n1017UserAppPrmUpdDate[0];
            A1018UserAppPrmUpdUser = BC001M14_A1018UserAppPrmUpdUser[0];
            n1018UserAppPrmUpdUser = BC001M14_n1018UserAppPrmUpdUser[0];
            A1RepId = BC001M14_A1RepId[0];
            A131AppId = BC001M14_A131AppId[0];
            A286UserGUID = BC001M14_A286UserGUID[0];
            A596AppPrmGUID = BC001M14_A596AppPrmGUID[0];
         }
      }

      /// <summary>
      /// Advances cursor 12 and reloads the fields from it. RcdFound180 is reset to 0 first, so it
      /// ends at 0 when no row follows.
      /// </summary>
      protected void ScanKeyNext1M180( )
      {
         pr_default.readNext(12);
         RcdFound180 = 0;
         ScanKeyLoad1M180( ) ;
      }

      /// <summary>
      /// Copies the current cursor 12 row into the fields under DSP mode and restores the previous
      /// mode afterwards.
      /// </summary>
      protected void ScanKeyLoad1M180( )
      {
         sMode180 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound180 = 1;
            A1005UserAppPrmToken = BC001M14_A1005UserAppPrmToken[0];
            A599AppPrmName = BC001M14_A599AppPrmName[0];
            A876AppPrmDsc = BC001M14_A876AppPrmDsc[0];
            n876AppPrmDsc = BC001M14_n876AppPrmDsc[0];
            A1006UserAppPrmType = BC001M14_A1006UserAppPrmType[0];
            A1007UserAppPrmInh = BC001M14_A1007UserAppPrmInh[0];
            A1015UserAppPrmCreDate = BC001M14_A1015UserAppPrmCreDate[0];
            n1015UserAppPrmCreDate = BC001M14_n1015UserAppPrmCreDate[0];
            A1016UserAppPrmCreUser = BC001M14_A1016UserAppPrmCreUser[0];
            n1016UserAppPrmCreUser = BC001M14_n1016UserAppPrmCreUser[0];
            A1017UserAppPrmUpdDate = BC001M14_A1017UserAppPrmUpdDate[0];
            n1017UserAppPrmUpdDate = BC001M14_n1017UserAppPrmUpdDate[0];
            A1018UserAppPrmUpdUser = BC001M14_A1018UserAppPrmUpdUser[0];
            n1018UserAppPrmUpdUser = BC001M14_n1018UserAppPrmUpdUser[0];
            A1RepId = BC001M14_A1RepId[0];
            A131AppId = BC001M14_A131AppId[0];
            A286UserGUID = BC001M14_A286UserGUID[0];
            A596AppPrmGUID = BC001M14_A596AppPrmGUID[0];
         }
         Gx_mode = sMode180;
      }

      protected void ScanKeyEnd1M180( )
      {
         pr_default.close(12);
      }

      /// <summary>
      /// Stamps the update date and user from AV12Now and AV13UserGUIDLoged, which standaloneModal
      /// set during the preceding checks. It runs for inserts too: a new row whose creation date
      /// was MinValue gets the same AV12Now as both its creation and its update date.
      /// </summary>
      protected void AfterConfirm1M180( )
      {
         /* After Confirm Rules */
         A1017UserAppPrmUpdDate = AV12Now;
         n1017UserAppPrmUpdDate = false;
         A1018UserAppPrmUpdUser = AV13UserGUIDLoged;
         n1018UserAppPrmUpdUser = false;
      }

      /// <summary>
      /// These hooks are empty, but each caller tests AnyError right after calling one, so setting
      /// AnyError inside a hook stops the step that follows.
      /// </summary>
      protected void BeforeInsert1M180( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1M180( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1M180( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1M180( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1M180( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes1M180( )
      {
      }

      /// <summary>
      /// Snapshot for a property row. A value of 17 or 0 copies its five non-key columns (value and
      /// audit stamps). A value of -17 also copies the parent keys and the property's own two key
      /// fields. CheckOptimisticConcurrency1M181 compares these Z values with the stored row.
      /// </summary>
      protected void ZM1M181( short GX_JID )
      {
         if ( ( GX_JID == 17 ) || ( GX_JID == 0 ) )
         {
            Z1012UserAppPrmPropCreUser = A1012UserAppPrmPropCreUser;
            Z1011UserAppPrmPropCreDate = A1011UserAppPrmPropCreDate;
            Z1014UserAppPrmPropUpdUser = A1014UserAppPrmPropUpdUser;
            Z1013UserAppPrmPropUpdDate = A1013UserAppPrmPropUpdDate;
            Z1010UserAppPrmPropValue = A1010UserAppPrmPropValue;
         }
         if ( GX_JID == -17 )
         {
            Z286UserGUID = A286UserGUID;
            Z1005UserAppPrmToken = A1005UserAppPrmToken;
            Z1008UserAppPrmPropId = A1008UserAppPrmPropId;
            Z1009UserAppPrmPropToken = A1009UserAppPrmPropToken;
            Z1012UserAppPrmPropCreUser = A1012UserAppPrmPropCreUser;
            Z1011UserAppPrmPropCreDate = A1011UserAppPrmPropCreDate;
            Z1014UserAppPrmPropUpdUser = A1014UserAppPrmPropUpdUser;
            Z1013UserAppPrmPropUpdDate = A1013UserAppPrmPropUpdDate;
            Z1010UserAppPrmPropValue = A1010UserAppPrmPropValue;
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z596AppPrmGUID = A596AppPrmGUID;
         }
      }

      protected void standaloneNotModal1M181( )
      {
      }

      /// <summary>
      /// Insert defaults for a property row. A blank creator and a MinValue creation date take the
      /// user and time that the parent's standaloneModal already read; nothing is refreshed here.
      /// </summary>
      protected void standaloneModal1M181( )
      {
         if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1012UserAppPrmPropCreUser))) && ( Gx_BScreen == 0 ) )
         {
            A1012UserAppPrmPropCreUser = AV13UserGUIDLoged;
            n1012UserAppPrmPropCreUser = false;
         }
         if ( IsIns( )  && (DateTime.MinValue==A1011UserAppPrmPropCreDate) && ( Gx_BScreen == 0 ) )
         {
            A1011UserAppPrmPropCreDate = AV12Now;
            n1011UserAppPrmPropCreDate = false;
         }
      }

      /// <summary>
      /// Rereads the property row by all seven key fields through cursor 13. When found, its
      /// columns are copied in and ZM1M181(-17) snapshots them. When not found, the fields and
      /// RcdFound181 are left as they were.
      /// </summary>
      protected void Load1M181( )
      {
         /* Using cursor BC001M15 */
         pr_default.execute(13, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken, A1008UserAppPrmPropId, A1009UserAppPrmPropToken});
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound181 = 1;
            A1012UserAppPrmPropCreUser = BC001M15_A1012UserAppPrmPropCreUser[0];
            n1012UserAppPrmPropCreUser = BC001M15_n1012UserAppPrmPropCreUser[0];
            A1011UserAppPrmPropCreDate = BC001M15_A1011UserAppPrmPropCreDate[0];
            n1011UserAppPrmPropCreDate = BC001M15_n1011UserAppPrmPropCreDate[0];
            A1014UserAppPrmPropUpdUser = BC001M15_A1014UserAppPrmPropUpdUser[0];
            n1014UserAppPrmPropUpdUser = BC001M15_n1014UserAppPrmPropUpdUser[0];
            A1013UserAppPrmPropUpdDate = BC001M15_A1013UserAppPrmPropUpdDate[0];
            n1013UserAppPrmPropUpdDate = BC001M15_n1013UserAppPrmPropUpdDate[0];
            A1010UserAppPrmPropValue = BC001M15_A1010UserAppPrmPropValue[0];
            n1010UserAppPrmPropValue = BC001M15_n1010UserAppPrmPropValue[0];
            ZM1M181( -17) ;
         }
         pr_default.close(13);
         OnLoadActions1M181( ) ;
      }

      protected void OnLoadActions1M181( )
      {
      }

      /// <summary>
      /// Gx_BScreen is set to 1 around standaloneModal1M181, so the insert defaults are not applied
      /// during this check, then it is reset to 0. This level has no foreign-key or range test, and
      /// this method never sets AnyError.
      /// </summary>
      protected void CheckExtendedTable1M181( )
      {
         nIsDirty_181 = 0;
         Gx_BScreen = 1;
         standaloneModal1M181( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors1M181( )
      {
      }

      protected void enableDisable1M181( )
      {
      }

      /// <summary>
      /// Existence probe by the seven-field key through cursor 14; only RcdFound181 changes.
      /// </summary>
      protected void GetKey1M181( )
      {
         /* Using cursor BC001M16 */
         pr_default.execute(14, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken, A1008UserAppPrmPropId, A1009UserAppPrmPropToken});
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound181 = 1;
         }
         else
         {
            RcdFound181 = 0;
         }
         pr_default.close(14);
      }

      /// <summary>
      /// Loads one property row by its seven-field key through cursor 1. When found, ZM1M181(17)
      /// first snapshots the old working values. The non-key fields are then cleared and refilled
      /// from the cursor, the keys go into Z, and Load1M181 snapshots everything again under DSP
      /// mode. When not found, RcdFound181 is 0 and the non-key fields are cleared.
      /// </summary>
      protected void getByPrimaryKey1M181( )
      {
         /* Using cursor BC001M3 */
         pr_default.execute(1, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken, A1008UserAppPrmPropId, A1009UserAppPrmPropToken});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1M181( 17) ;
            RcdFound181 = 1;
            InitializeNonKey1M181( ) ;
            A1008UserAppPrmPropId = BC001M3_A1008UserAppPrmPropId[0];
            A1009UserAppPrmPropToken = BC001M3_A1009UserAppPrmPropToken[0];
            A1012UserAppPrmPropCreUser = BC001M3_A1012UserAppPrmPropCreUser[0];
            n1012UserAppPrmPropCreUser = BC001M3_n1012UserAppPrmPropCreUser[0];
            A1011UserAppPrmPropCreDate = BC001M3_A1011UserAppPrmPropCreDate[0];
            n1011UserAppPrmPropCreDate = BC001M3_n1011UserAppPrmPropCreDate[0];
            A1014UserAppPrmPropUpdUser = BC001M3_A1014UserAppPrmPropUpdUser[0];
            n1014UserAppPrmPropUpdUser = BC001M3_n1014UserAppPrmPropUpdUser[0];
            A1013UserAppPrmPropUpdDate = BC001M3_A1013UserAppPrmPropUpdDate[0];
            n1013UserAppPrmPropUpdDate = BC001M3_n1013UserAppPrmPropUpdDate[0];
            A1010UserAppPrmPropValue = BC001M3_A1010UserAppPrmPropValue[0];
            n1010UserAppPrmPropValue = BC001M3_n1010UserAppPrmPropValue[0];
            Z1RepId = A1RepId;
            Z286UserGUID = A286UserGUID;
            Z131AppId = A131AppId;
            Z596AppPrmGUID = A596AppPrmGUID;
            Z1005UserAppPrmToken = A1005UserAppPrmToken;
            Z1008UserAppPrmPropId = A1008UserAppPrmPropId;
            Z1009UserAppPrmPropToken = A1009UserAppPrmPropToken;
            sMode181 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal1M181( ) ;
            Load1M181( ) ;
            Gx_mode = sMode181;
         }
         else
         {
            RcdFound181 = 0;
            InitializeNonKey1M181( ) ;
            sMode181 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal1M181( ) ;
            Gx_mode = sMode181;
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes1M181( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Applies the same concurrency rule as the parent, over the property's creation user and
      /// date, update user and date, and value. Cursor 0 is left open here and closed by
      /// EndLevel1M181.
      /// </summary>
      protected void CheckOptimisticConcurrency1M181( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC001M2 */
            pr_default.execute(0, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken, A1008UserAppPrmPropId, A1009UserAppPrmPropToken});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"UserAppPrmProp"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1012UserAppPrmPropCreUser, BC001M2_A1012UserAppPrmPropCreUser[0]) != 0 ) || ( Z1011UserAppPrmPropCreDate != BC001M2_A1011UserAppPrmPropCreDate[0] ) || ( StringUtil.StrCmp(Z1014UserAppPrmPropUpdUser, BC001M2_A1014UserAppPrmPropUpdUser[0]) != 0 ) || ( Z1013UserAppPrmPropUpdDate != BC001M2_A1013UserAppPrmPropUpdDate[0] ) || ( StringUtil.StrCmp(Z1010UserAppPrmPropValue, BC001M2_A1010UserAppPrmPropValue[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"UserAppPrmProp"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Insert path for one property row through cursor 15, whose parameter list carries the
      /// parent keys as well as the property's own keys. Unlike the parent insert, this path sets
      /// no success text and does not reread the row; the second pass of ProcessNestedLevel1M181
      /// rereads it.
      /// </summary>
      protected void Insert1M181( )
      {
         BeforeValidate1M181( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1M181( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1M181( 0) ;
            CheckOptimisticConcurrency1M181( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1M181( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1M181( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001M17 */
                     pr_default.execute(15, new Object[] {A286UserGUID, A1005UserAppPrmToken, A1008UserAppPrmPropId, A1009UserAppPrmPropToken, n1012UserAppPrmPropCreUser, A1012UserAppPrmPropCreUser, n1011UserAppPrmPropCreDate, A1011UserAppPrmPropCreDate, n1014UserAppPrmPropUpdUser, A1014UserAppPrmPropUpdUser, n1013UserAppPrmPropUpdDate, A1013UserAppPrmPropUpdDate, n1010UserAppPrmPropValue, A1010UserAppPrmPropValue, A1RepId, A131AppId, A596AppPrmGUID});
                     pr_default.close(15);
                     pr_default.SmartCacheProvider.SetUpdated("UserAppPrmProp");
                     // A status of 1 is reported as DuplicatePrimaryKey. AnyError is shared, so
                     // once it is set, later items in the same pass skip their writes and the
                     // reload pass does not run.
                     if ( (pr_default.getStatus(15) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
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
               Load1M181( ) ;
            }
            EndLevel1M181( ) ;
         }
         CloseExtendedTableCursors1M181( ) ;
      }

      /// <summary>
      /// Update path for one property row. Cursor 16 takes the five non-key values followed by the
      /// seven key fields. After a successful write, getByPrimaryKey1M181 reloads the row so the Z
      /// snapshot matches what was stored.
      /// </summary>
      protected void Update1M181( )
      {
         BeforeValidate1M181( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1M181( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1M181( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1M181( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1M181( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001M18 */
                     pr_default.execute(16, new Object[] {n1012UserAppPrmPropCreUser, A1012UserAppPrmPropCreUser, n1011UserAppPrmPropCreDate, A1011UserAppPrmPropCreDate, n1014UserAppPrmPropUpdUser, A1014UserAppPrmPropUpdUser, n1013UserAppPrmPropUpdDate, A1013UserAppPrmPropUpdDate, n1010UserAppPrmPropValue, A1010UserAppPrmPropValue, A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken, A1008UserAppPrmPropId, A1009UserAppPrmPropToken});
                     pr_default.close(16);
                     pr_default.SmartCacheProvider.SetUpdated("UserAppPrmProp");
                     if ( (pr_default.getStatus(16) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"UserAppPrmProp"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1M181( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey1M181( ) ;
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
            EndLevel1M181( ) ;
         }
         CloseExtendedTableCursors1M181( ) ;
      }

      protected void DeferredUpdate1M181( )
      {
      }

      /// <summary>
      /// Deletes one property row through cursor 17 after the concurrency check. AfterConfirm1M181
      /// still sets the update stamps, but cursor 17 receives only the key fields. The mode is
      /// forced to DLT around EndLevel1M181 so that cursor 0 gets closed.
      /// </summary>
      protected void Delete1M181( )
      {
         Gx_mode = "DLT";
         BeforeValidate1M181( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1M181( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1M181( ) ;
            AfterConfirm1M181( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1M181( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC001M19 */
                  pr_default.execute(17, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken, A1008UserAppPrmPropId, A1009UserAppPrmPropToken});
                  pr_default.close(17);
                  pr_default.SmartCacheProvider.SetUpdated("UserAppPrmProp");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode181 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel1M181( ) ;
         Gx_mode = sMode181;
      }

      /// <summary>
      /// The delete controls for a property row only reapply the insert defaults.
      /// </summary>
      protected void OnDeleteControls1M181( )
      {
         standaloneModal1M181( ) ;
      }

      /// <summary>
      /// Closes cursor 0 in non-insert modes. Unlike EndLevel1M180, it does not set trnEnded, so
      /// finishing a property row does not by itself mark the transaction ended.
      /// </summary>
      protected void EndLevel1M181( )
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
      /// Opens cursor 18 with the five parent key fields and loads the first property row of that
      /// parent. ScanKeyNext1M181 advances the cursor and ScanKeyEnd1M181 closes it; LoadKey, Load
      /// and delete walk a parent's properties this way.
      /// </summary>
      public void ScanKeyStart1M181( )
      {
         /* Using cursor BC001M20 */
         pr_default.execute(18, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
         RcdFound181 = 0;
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound181 = 1;
            A1008UserAppPrmPropId = BC001M20_A1008UserAppPrmPropId[0];
            A1009UserAppPrmPropToken = BC001M20_A1009UserAppPrmPropToken[0];
            A1012UserAppPrmPropCreUser = BC001M20_A1012UserAppPrmPropCreUser[0];
            n1012UserAppPrmPropCreUser = BC001M20_n1012UserAppPrmPropCreUser[0];
            A1011UserAppPrmPropCreDate = BC001M20_A1011UserAppPrmPropCreDate[0];
            n1011UserAppPrmPropCreDate = BC001M20_n1011UserAppPrmPropCreDate[0];
            A1014UserAppPrmPropUpdUser = BC001M20_A1014UserAppPrmPropUpdUser[0];
            n1014UserAppPrmPropUpdUser = BC001M20_n1014UserAppPrmPropUpdUser[0];
            A1013UserAppPrmPropUpdDate = BC001M20_A1013UserAppPrmPropUpdDate[0];
            n1013UserAppPrmPropUpdDate = BC001M20_n1013UserAppPrmPropUpdDate[0];
            A1010UserAppPrmPropValue = BC001M20_A1010UserAppPrmPropValue[0];
            n1010UserAppPrmPropValue = BC001M20_n1010UserAppPrmPropValue[0];
         }
      }

      /// <summary>
      /// RcdFound181 is cleared before the reload, so the callers' loops stop when the cursor has
      /// no further row.
      /// </summary>
      protected void ScanKeyNext1M181( )
      {
         pr_default.readNext(18);
         RcdFound181 = 0;
         ScanKeyLoad1M181( ) ;
      }

      protected void ScanKeyLoad1M181( )
      {
         sMode181 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound181 = 1;
            A1008UserAppPrmPropId = BC001M20_A1008UserAppPrmPropId[0];
            A1009UserAppPrmPropToken = BC001M20_A1009UserAppPrmPropToken[0];
            A1012UserAppPrmPropCreUser = BC001M20_A1012UserAppPrmPropCreUser[0];
            n1012UserAppPrmPropCreUser = BC001M20_n1012UserAppPrmPropCreUser[0];
            A1011UserAppPrmPropCreDate = BC001M20_A1011UserAppPrmPropCreDate[0];
            n1011UserAppPrmPropCreDate = BC001M20_n1011UserAppPrmPropCreDate[0];
            A1014UserAppPrmPropUpdUser = BC001M20_A1014UserAppPrmPropUpdUser[0];
            n1014UserAppPrmPropUpdUser = BC001M20_n1014UserAppPrmPropUpdUser[0];
            A1013UserAppPrmPropUpdDate = BC001M20_A1013UserAppPrmPropUpdDate[0];
            n1013UserAppPrmPropUpdDate = BC001M20_n1013UserAppPrmPropUpdDate[0];
            A1010UserAppPrmPropValue = BC001M20_A1010UserAppPrmPropValue[0];
            n1010UserAppPrmPropValue = BC001M20_n1010UserAppPrmPropValue[0];
         }
         Gx_mode = sMode181;
      }

      protected void ScanKeyEnd1M181( )
      {
         pr_default.close(18);
      }

      /// <summary>
      /// Stamps the property row's update user and date from the values the parent read. As at the
      /// parent level, this also happens for inserts and deletes.
      /// </summary>
      protected void AfterConfirm1M181( )
      {
         /* After Confirm Rules */
         A1014UserAppPrmPropUpdUser = AV13UserGUIDLoged;
         n1014UserAppPrmPropUpdUser = false;
         A1013UserAppPrmPropUpdDate = AV12Now;
         n1013UserAppPrmPropUpdDate = false;
      }

      protected void BeforeInsert1M181( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1M181( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1M181( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1M181( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1M181( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes1M181( )
      {
      }

      protected void send_integrity_lvl_hashes1M181( )
      {
      }

      protected void send_integrity_lvl_hashes1M180( )
      {
      }

      /// <summary>
      /// Copies the working fields, Z snapshot, null flags and mode into the bound object.
      /// </summary>
      protected void AddRow1M180( )
      {
         VarsToRow180( bcUserAppPrm) ;
      }

      /// <summary>
      /// Reads the bound object into the fields with forceLoad 1, so the audit stamps come from the
      /// object too.
      /// </summary>
      protected void ReadRow1M180( )
      {
         RowToVars180( bcUserAppPrm, 1) ;
      }

      /// <summary>
      /// Appends the current property fields as a new collection item, then marks it UPD and
      /// unmodified so it counts as an already stored row. Only unmodified INS items are skipped on
      /// save, so ProcessNestedLevel1M181 still passes such an item to Update1M181, while
      /// CONFIRM_1M181 validates it only once its modified flag is set.
      /// </summary>
      protected void AddRow1M181( )
      {
         SdtUserAppPrm_Property obj181;
         obj181 = new SdtUserAppPrm_Property(context);
         VarsToRow181( obj181) ;
         bcUserAppPrm.gxTpr_Prop.Add(obj181, 0);
         obj181.gxTpr_Mode = "UPD";
         obj181.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Advances the shared collection index before reading, so callers start it at 0 to read item
      /// 1 first. Items are read with forceLoad 1, so their audit stamps are taken from the item.
      /// </summary>
      protected void ReadRow1M181( )
      {
         nGXsfl_181_idx = (int)(nGXsfl_181_idx+1);
         RowToVars181( ((SdtUserAppPrm_Property)bcUserAppPrm.gxTpr_Prop.Item(nGXsfl_181_idx)), 1) ;
      }

      /// <summary>
      /// AV12Now and AV13UserGUIDLoged are cleared first, so the creation date and user copied from
      /// them here are MinValue and empty. standaloneModal later fills them on insert because they
      /// still look unset. The Z values of the row's own columns are cleared too.
      /// </summary>
      protected void InitializeNonKey1M180( )
      {
         AV12Now = (DateTime)(DateTime.MinValue);
         AV13UserGUIDLoged = "";
         A599AppPrmName = "";
         A876AppPrmDsc = "";
         n876AppPrmDsc = false;
         A1006UserAppPrmType = "";
         A1007UserAppPrmInh = false;
         A1017UserAppPrmUpdDate = (DateTime)(DateTime.MinValue);
         n1017UserAppPrmUpdDate = false;
         A1018UserAppPrmUpdUser = "";
         n1018UserAppPrmUpdUser = false;
         A1015UserAppPrmCreDate = AV12Now;
         n1015UserAppPrmCreDate = false;
         A1016UserAppPrmCreUser = AV13UserGUIDLoged;
         n1016UserAppPrmCreUser = false;
         Z1006UserAppPrmType = "";
         Z1007UserAppPrmInh = false;
         Z1015UserAppPrmCreDate = (DateTime)(DateTime.MinValue);
         Z1016UserAppPrmCreUser = "";
         Z1017UserAppPrmUpdDate = (DateTime)(DateTime.MinValue);
         Z1018UserAppPrmUpdUser = "";
      }

      /// <summary>
      /// Resets the key fields, with the token back to its default "*", and then the non-key
      /// fields.
      /// </summary>
      protected void InitAll1M180( )
      {
         A1RepId = 0;
         A286UserGUID = "";
         A131AppId = 0;
         A596AppPrmGUID = "";
         A1005UserAppPrmToken = "*";
         InitializeNonKey1M180( ) ;
      }

      /// <summary>
      /// Copies the i-prefixed initial values, which initialize sets to MinValue and empty, into
      /// the creation fields.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A1016UserAppPrmCreUser = i1016UserAppPrmCreUser;
         n1016UserAppPrmCreUser = false;
         A1015UserAppPrmCreDate = i1015UserAppPrmCreDate;
         n1015UserAppPrmCreDate = false;
      }

      protected void InitializeNonKey1M181( )
      {
         A1014UserAppPrmPropUpdUser = "";
         n1014UserAppPrmPropUpdUser = false;
         A1013UserAppPrmPropUpdDate = (DateTime)(DateTime.MinValue);
         n1013UserAppPrmPropUpdDate = false;
         A1010UserAppPrmPropValue = "";
         n1010UserAppPrmPropValue = false;
         A1012UserAppPrmPropCreUser = AV13UserGUIDLoged;
         n1012UserAppPrmPropCreUser = false;
         A1011UserAppPrmPropCreDate = AV12Now;
         n1011UserAppPrmPropCreDate = false;
         Z1012UserAppPrmPropCreUser = "";
         Z1011UserAppPrmPropCreDate = (DateTime)(DateTime.MinValue);
         Z1014UserAppPrmPropUpdUser = "";
         Z1013UserAppPrmPropUpdDate = (DateTime)(DateTime.MinValue);
         Z1010UserAppPrmPropValue = "";
      }

      protected void InitAll1M181( )
      {
         A1008UserAppPrmPropId = "";
         A1009UserAppPrmPropToken = "";
         InitializeNonKey1M181( ) ;
      }

      protected void StandaloneModalInsert1M181( )
      {
         A1012UserAppPrmPropCreUser = i1012UserAppPrmPropCreUser;
         n1012UserAppPrmPropCreUser = false;
         A1011UserAppPrmPropCreDate = i1011UserAppPrmPropCreDate;
         n1011UserAppPrmPropCreDate = false;
      }

      /// <summary>
      /// The four mode tests compare Gx_mode with the codes INS, UPD, DLT and DSP; an empty mode
      /// matches none of them.
      /// </summary>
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
      /// Writes the mode, working values, Z snapshot and null flags into the object; each bool flag
      /// becomes a short of 1 or 0. The mode is assigned both at the start and at the end.
      /// </summary>
      public void VarsToRow180( SdtUserAppPrm obj180 )
      {
         obj180.gxTpr_Mode = Gx_mode;
         obj180.gxTpr_Appprmname = A599AppPrmName;
         obj180.gxTpr_Appprmdsc = A876AppPrmDsc;
         obj180.gxTpr_Userappprmtype = A1006UserAppPrmType;
         obj180.gxTpr_Userappprminh = A1007UserAppPrmInh;
         obj180.gxTpr_Userappprmupddate = A1017UserAppPrmUpdDate;
         obj180.gxTpr_Userappprmupduser = A1018UserAppPrmUpdUser;
         obj180.gxTpr_Userappprmcredate = A1015UserAppPrmCreDate;
         obj180.gxTpr_Userappprmcreuser = A1016UserAppPrmCreUser;
         obj180.gxTpr_Repid = A1RepId;
         obj180.gxTpr_Userguid = A286UserGUID;
         obj180.gxTpr_Appid = A131AppId;
         obj180.gxTpr_Appprmguid = A596AppPrmGUID;
         obj180.gxTpr_Userappprmtoken = A1005UserAppPrmToken;
         obj180.gxTpr_Repid_Z = Z1RepId;
         obj180.gxTpr_Userguid_Z = Z286UserGUID;
         obj180.gxTpr_Appid_Z = Z131AppId;
         obj180.gxTpr_Appprmguid_Z = Z596AppPrmGUID;
         obj180.gxTpr_Appprmname_Z = Z599AppPrmName;
         obj180.gxTpr_Appprmdsc_Z = Z876AppPrmDsc;
         obj180.gxTpr_Userappprmtoken_Z = Z1005UserAppPrmToken;
         obj180.gxTpr_Userappprmtype_Z = Z1006UserAppPrmType;
         obj180.gxTpr_Userappprminh_Z = Z1007UserAppPrmInh;
         obj180.gxTpr_Userappprmcredate_Z = Z1015UserAppPrmCreDate;
         obj180.gxTpr_Userappprmcreuser_Z = Z1016UserAppPrmCreUser;
         obj180.gxTpr_Userappprmupddate_Z = Z1017UserAppPrmUpdDate;
         obj180.gxTpr_Userappprmupduser_Z = Z1018UserAppPrmUpdUser;
         obj180.gxTpr_Appprmdsc_N = (short)(Convert.ToInt16(n876AppPrmDsc));
         obj180.gxTpr_Userappprmcredate_N = (short)(Convert.ToInt16(n1015UserAppPrmCreDate));
         obj180.gxTpr_Userappprmcreuser_N = (short)(Convert.ToInt16(n1016UserAppPrmCreUser));
         obj180.gxTpr_Userappprmupddate_N = (short)(Convert.ToInt16(n1017UserAppPrmUpdDate));
         obj180.gxTpr_Userappprmupduser_N = (short)(Convert.ToInt16(n1018UserAppPrmUpdUser));
         obj180.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Writes only the five key fields and leaves the object's other members untouched.
      /// </summary>
      public void KeyVarsToRow180( SdtUserAppPrm obj180 )
      {
         obj180.gxTpr_Repid = A1RepId;
         obj180.gxTpr_Userguid = A286UserGUID;
         obj180.gxTpr_Appid = A131AppId;
         obj180.gxTpr_Appprmguid = A596AppPrmGUID;
         obj180.gxTpr_Userappprmtoken = A1005UserAppPrmToken;
         return  ;
      }

      /// <summary>
      /// Reads the object into the fields. With forceLoad 1 the four audit stamps are taken from
      /// the object; with 0, as Load and Check pass, the fields keep their current stamps. Null
      /// flags are first cleared and then overwritten from the _N members at the end, so an object
      /// with Appprmdsc_N equal to 1 leaves n876AppPrmDsc true.
      /// </summary>
      public void RowToVars180( SdtUserAppPrm obj180 ,
                                int forceLoad )
      {
         Gx_mode = obj180.gxTpr_Mode;
         A599AppPrmName = obj180.gxTpr_Appprmname;
         A876AppPrmDsc = obj180.gxTpr_Appprmdsc;
         n876AppPrmDsc = false;
         A1006UserAppPrmType = obj180.gxTpr_Userappprmtype;
         A1007UserAppPrmInh = obj180.gxTpr_Userappprminh;
         if ( ( forceLoad == 1 ) )
         {
            A1017UserAppPrmUpdDate = obj180.gxTpr_Userappprmupddate;
            n1017UserAppPrmUpdDate = false;
         }
         if ( ( forceLoad == 1 ) )
         {
            A1018UserAppPrmUpdUser = obj180.gxTpr_Userappprmupduser;
            n1018UserAppPrmUpdUser = false;
         }
         if ( ( forceLoad == 1 ) )
         {
            A1015UserAppPrmCreDate = obj180.gxTpr_Userappprmcredate;
            n1015UserAppPrmCreDate = false;
         }
         if ( ( forceLoad == 1 ) )
         {
            A1016UserAppPrmCreUser = obj180.gxTpr_Userappprmcreuser;
            n1016UserAppPrmCreUser = false;
         }
         A1RepId = obj180.gxTpr_Repid;
         A286UserGUID = obj180.gxTpr_Userguid;
         A131AppId = obj180.gxTpr_Appid;
         A596AppPrmGUID = obj180.gxTpr_Appprmguid;
         A1005UserAppPrmToken = obj180.gxTpr_Userappprmtoken;
         Z1RepId = obj180.gxTpr_Repid_Z;
         Z286UserGUID = obj180.gxTpr_Userguid_Z;
         Z131AppId = obj180.gxTpr_Appid_Z;
         Z596AppPrmGUID = obj180.gxTpr_Appprmguid_Z;
         Z599AppPrmName = obj180.gxTpr_Appprmname_Z;
         Z876AppPrmDsc = obj180.gxTpr_Appprmdsc_Z;
         Z1005UserAppPrmToken = obj180.gxTpr_Userappprmtoken_Z;
         Z1006UserAppPrmType = obj180.gxTpr_Userappprmtype_Z;
         Z1007UserAppPrmInh = obj180.gxTpr_Userappprminh_Z;
         Z1015UserAppPrmCreDate = obj180.gxTpr_Userappprmcredate_Z;
         Z1016UserAppPrmCreUser = obj180.gxTpr_Userappprmcreuser_Z;
         Z1017UserAppPrmUpdDate = obj180.gxTpr_Userappprmupddate_Z;
         Z1018UserAppPrmUpdUser = obj180.gxTpr_Userappprmupduser_Z;
         n876AppPrmDsc = (bool)(Convert.ToBoolean(obj180.gxTpr_Appprmdsc_N));
         n1015UserAppPrmCreDate = (bool)(Convert.ToBoolean(obj180.gxTpr_Userappprmcredate_N));
         n1016UserAppPrmCreUser = (bool)(Convert.ToBoolean(obj180.gxTpr_Userappprmcreuser_N));
         n1017UserAppPrmUpdDate = (bool)(Convert.ToBoolean(obj180.gxTpr_Userappprmupddate_N));
         n1018UserAppPrmUpdUser = (bool)(Convert.ToBoolean(obj180.gxTpr_Userappprmupduser_N));
         Gx_mode = obj180.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Writes the property fields, Z snapshot and null flags into one item. nIsMod_181 becomes
      /// the item's Modified member, so a check pass leaves each item's flag as it was read.
      /// </summary>
      public void VarsToRow181( SdtUserAppPrm_Property obj181 )
      {
         obj181.gxTpr_Mode = Gx_mode;
         obj181.gxTpr_Userappprmpropupduser = A1014UserAppPrmPropUpdUser;
         obj181.gxTpr_Userappprmpropupddate = A1013UserAppPrmPropUpdDate;
         obj181.gxTpr_Userappprmpropvalue = A1010UserAppPrmPropValue;
         obj181.gxTpr_Userappprmpropcreuser = A1012UserAppPrmPropCreUser;
         obj181.gxTpr_Userappprmpropcredate = A1011UserAppPrmPropCreDate;
         obj181.gxTpr_Userappprmpropid = A1008UserAppPrmPropId;
         obj181.gxTpr_Userappprmproptoken = A1009UserAppPrmPropToken;
         obj181.gxTpr_Userappprmpropid_Z = Z1008UserAppPrmPropId;
         obj181.gxTpr_Userappprmproptoken_Z = Z1009UserAppPrmPropToken;
         obj181.gxTpr_Userappprmpropvalue_Z = Z1010UserAppPrmPropValue;
         obj181.gxTpr_Userappprmpropcredate_Z = Z1011UserAppPrmPropCreDate;
         obj181.gxTpr_Userappprmpropcreuser_Z = Z1012UserAppPrmPropCreUser;
         obj181.gxTpr_Userappprmpropupddate_Z = Z1013UserAppPrmPropUpdDate;
         obj181.gxTpr_Userappprmpropupduser_Z = Z1014UserAppPrmPropUpdUser;
         obj181.gxTpr_Userappprmpropvalue_N = (short)(Convert.ToInt16(n1010UserAppPrmPropValue));
         obj181.gxTpr_Userappprmpropcredate_N = (short)(Convert.ToInt16(n1011UserAppPrmPropCreDate));
         obj181.gxTpr_Userappprmpropcreuser_N = (short)(Convert.ToInt16(n1012UserAppPrmPropCreUser));
         obj181.gxTpr_Userappprmpropupddate_N = (short)(Convert.ToInt16(n1013UserAppPrmPropUpdDate));
         obj181.gxTpr_Userappprmpropupduser_N = (short)(Convert.ToInt16(n1014UserAppPrmPropUpdUser));
         obj181.gxTpr_Modified = nIsMod_181;
         return  ;
      }

      /// <summary>
      /// Writes back only the two property key fields, so each item carries the key the fields held
      /// after that item was processed, skipped items included.
      /// </summary>
      public void KeyVarsToRow181( SdtUserAppPrm_Property obj181 )
      {
         obj181.gxTpr_Userappprmpropid = A1008UserAppPrmPropId;
         obj181.gxTpr_Userappprmproptoken = A1009UserAppPrmPropToken;
         return  ;
      }

      /// <summary>
      /// Reads one item into the property fields. The value is read every time, the four audit
      /// stamps only with forceLoad 1, and the item's Modified member becomes nIsMod_181.
      /// </summary>
      public void RowToVars181( SdtUserAppPrm_Property obj181 ,
                                int forceLoad )
      {
         Gx_mode = obj181.gxTpr_Mode;
         if ( ( forceLoad == 1 ) )
         {
            A1014UserAppPrmPropUpdUser = obj181.gxTpr_Userappprmpropupduser;
            n1014UserAppPrmPropUpdUser = false;
         }
         if ( ( forceLoad == 1 ) )
         {
            A1013UserAppPrmPropUpdDate = obj181.gxTpr_Userappprmpropupddate;
            n1013UserAppPrmPropUpdDate = false;
         }
         A1010UserAppPrmPropValue = obj181.gxTpr_Userappprmpropvalue;
         n1010UserAppPrmPropValue = false;
         if ( ( forceLoad == 1 ) )
         {
            A1012UserAppPrmPropCreUser = obj181.gxTpr_Userappprmpropcreuser;
            n1012UserAppPrmPropCreUser = false;
         }
         if ( ( forceLoad == 1 ) )
         {
            A1011UserAppPrmPropCreDate = obj181.gxTpr_Userappprmpropcredate;
            n1011UserAppPrmPropCreDate = false;
         }
         A1008UserAppPrmPropId = obj181.gxTpr_Userappprmpropid;
         A1009UserAppPrmPropToken = obj181.gxTpr_Userappprmproptoken;
         Z1008UserAppPrmPropId = obj181.gxTpr_Userappprmpropid_Z;
         Z1009UserAppPrmPropToken = obj181.gxTpr_Userappprmproptoken_Z;
         Z1010UserAppPrmPropValue = obj181.gxTpr_Userappprmpropvalue_Z;
         Z1011UserAppPrmPropCreDate = obj181.gxTpr_Userappprmpropcredate_Z;
         Z1012UserAppPrmPropCreUser = obj181.gxTpr_Userappprmpropcreuser_Z;
         Z1013UserAppPrmPropUpdDate = obj181.gxTpr_Userappprmpropupddate_Z;
         Z1014UserAppPrmPropUpdUser = obj181.gxTpr_Userappprmpropupduser_Z;
         n1010UserAppPrmPropValue = (bool)(Convert.ToBoolean(obj181.gxTpr_Userappprmpropvalue_N));
         n1011UserAppPrmPropCreDate = (bool)(Convert.ToBoolean(obj181.gxTpr_Userappprmpropcredate_N));
         n1012UserAppPrmPropCreUser = (bool)(Convert.ToBoolean(obj181.gxTpr_Userappprmpropcreuser_N));
         n1013UserAppPrmPropUpdDate = (bool)(Convert.ToBoolean(obj181.gxTpr_Userappprmpropupddate_N));
         n1014UserAppPrmPropUpdUser = (bool)(Convert.ToBoolean(obj181.gxTpr_Userappprmpropupduser_N));
         nIsMod_181 = obj181.gxTpr_Modified;
         return  ;
      }

      /// <summary>
      /// Loads by an explicit key array. Position 0 is cast to int (repository), 1 to string (user
      /// GUID), 2 to long (application), and 3 and 4 to strings (permission GUID and token); a
      /// boxed value of another type makes the cast throw. Messages go to the local list, which is
      /// cleared first, and the caller's list is restored at the end.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1RepId = (int)getParm(obj,0);
         A286UserGUID = (String)getParm(obj,1);
         A131AppId = (long)getParm(obj,2);
         A596AppPrmGUID = (String)getParm(obj,3);
         A1005UserAppPrmToken = (String)getParm(obj,4);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey1M180( ) ;
         ScanKeyStart1M180( ) ;
         // With no stored row, the mode becomes INS and both referenced rows are still looked up,
         // so their foreign-key errors and the permission name reach the object alongside the
         // final PrimaryKeyNotFound message. A stored row sets the mode to UPD and copies the keys
         // into Z, so a later Save takes the update branch.
         if ( RcdFound180 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC001M21 */
            pr_default.execute(19, new Object[] {A286UserGUID, A1RepId});
            if ( (pr_default.getStatus(19) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
               AnyError = 1;
            }
            pr_default.close(19);
            /* Using cursor BC001M13 */
            pr_default.execute(11, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
            if ( (pr_default.getStatus(11) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Permission", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPPRMGUID");
               AnyError = 1;
            }
            A599AppPrmName = BC001M13_A599AppPrmName[0];
            A876AppPrmDsc = BC001M13_A876AppPrmDsc[0];
            n876AppPrmDsc = BC001M13_n876AppPrmDsc[0];
            pr_default.close(11);
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z286UserGUID = A286UserGUID;
            Z131AppId = A131AppId;
            Z596AppPrmGUID = A596AppPrmGUID;
            Z1005UserAppPrmToken = A1005UserAppPrmToken;
         }
         ZM1M180( -14) ;
         OnLoadActions1M180( ) ;
         AddRow1M180( ) ;
         // The collection is emptied before it is refilled, so items from an earlier load do not
         // survive. Properties are read only when the parent row exists.
         bcUserAppPrm.gxTpr_Prop.ClearCollection();
         if ( RcdFound180 == 1 )
         {
            ScanKeyStart1M181( ) ;
            nGXsfl_181_idx = 1;
            while ( RcdFound181 != 0 )
            {
               Z1RepId = A1RepId;
               Z286UserGUID = A286UserGUID;
               Z131AppId = A131AppId;
               Z596AppPrmGUID = A596AppPrmGUID;
               Z1005UserAppPrmToken = A1005UserAppPrmToken;
               Z1008UserAppPrmPropId = A1008UserAppPrmPropId;
               Z1009UserAppPrmPropToken = A1009UserAppPrmPropToken;
               // ZM1M181(-17) snapshots each property before AddRow1M181 copies it, so each item's
               // Z members match the stored row and a later concurrency check has a baseline.
               // nGXsfl_181_idx is only counted here; AddRow1M181 appends.
               ZM1M181( -17) ;
               OnLoadActions1M181( ) ;
               nRcdExists_181 = 1;
               nIsMod_181 = 0;
               AddRow1M181( ) ;
               nGXsfl_181_idx = (int)(nGXsfl_181_idx+1);
               ScanKeyNext1M181( ) ;
            }
            ScanKeyEnd1M181( ) ;
         }
         ScanKeyEnd1M180( ) ;
         if ( RcdFound180 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Follows the same flow as LoadKey, but the key comes from the bound object through
      /// RowToVars180 with forceLoad 0.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         // This clears the local list of the last call's messages; the caller's list is kept.
         LclMsgLst.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars180( bcUserAppPrm, 0) ;
         ScanKeyStart1M180( ) ;
         if ( RcdFound180 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC001M21 */
            pr_default.execute(19, new Object[] {A286UserGUID, A1RepId});
            if ( (pr_default.getStatus(19) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
               AnyError = 1;
            }
            pr_default.close(19);
            /* Using cursor BC001M13 */
            pr_default.execute(11, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
            if ( (pr_default.getStatus(11) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Permission", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPPRMGUID");
               AnyError = 1;
            }
            A599AppPrmName = BC001M13_A599AppPrmName[0];
            A876AppPrmDsc = BC001M13_A876AppPrmDsc[0];
            n876AppPrmDsc = BC001M13_n876AppPrmDsc[0];
            pr_default.close(11);
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z286UserGUID = A286UserGUID;
            Z131AppId = A131AppId;
            Z596AppPrmGUID = A596AppPrmGUID;
            Z1005UserAppPrmToken = A1005UserAppPrmToken;
         }
         ZM1M180( -14) ;
         OnLoadActions1M180( ) ;
         AddRow1M180( ) ;
         bcUserAppPrm.gxTpr_Prop.ClearCollection();
         if ( RcdFound180 == 1 )
         {
            ScanKeyStart1M181( ) ;
            nGXsfl_181_idx = 1;
            while ( RcdFound181 != 0 )
            {
               Z1RepId = A1RepId;
               Z286UserGUID = A286UserGUID;
               Z131AppId = A131AppId;
               Z596AppPrmGUID = A596AppPrmGUID;
               Z1005UserAppPrmToken = A1005UserAppPrmToken;
               Z1008UserAppPrmPropId = A1008UserAppPrmPropId;
               Z1009UserAppPrmPropToken = A1009UserAppPrmPropToken;
               ZM1M181( -17) ;
               OnLoadActions1M181( ) ;
               nRcdExists_181 = 1;
               nIsMod_181 = 0;
               AddRow1M181( ) ;
               nGXsfl_181_idx = (int)(nGXsfl_181_idx+1);
               ScanKeyNext1M181( ) ;
            }
            ScanKeyEnd1M181( ) ;
         }
         ScanKeyEnd1M180( ) ;
         if ( RcdFound180 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses insert, update or delete for Save after probing with GetKey1M180. For a found row,
      /// keys that differ from the Z snapshot are an error and are put back; otherwise DLT deletes
      /// and any other mode updates. With no stored row, DLT is an error, changed keys insert
      /// unless the mode is UPD, and unchanged keys in UPD mean the row was deleted; anything else
      /// inserts. Trace: an object loaded in UPD whose row was later deleted has A equal to Z, so
      /// it gets GXM_recdeleted instead of being reinserted.
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         GetKey1M180( ) ;
         // IsIns is tested before the probe result, so an INS object goes to Insert1M180 even when
         // GetKey1M180 found the key, and the insert itself then reports the duplicate.
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert1M180( ) ;
         }
         else
         {
            if ( RcdFound180 == 1 )
            {
               // Changing any key field of a found row is refused: the A keys are restored from Z
               // and CandidateKeyNotFound is reported, so an update cannot move a row to another
               // key.
               if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A596AppPrmGUID, Z596AppPrmGUID) != 0 ) || ( StringUtil.StrCmp(A1005UserAppPrmToken, Z1005UserAppPrmToken) != 0 ) )
               {
                  A1RepId = Z1RepId;
                  A286UserGUID = Z286UserGUID;
                  A131AppId = Z131AppId;
                  A596AppPrmGUID = Z596AppPrmGUID;
                  A1005UserAppPrmToken = Z1005UserAppPrmToken;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  // AfterTrn runs here and again at the end of the method. The second call finds
                  // trnEnded already 0 and only clears endTrnMsgTxt.
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  Update1M180( ) ;
               }
            }
            else
            {
               /* Record not found */
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A596AppPrmGUID, Z596AppPrmGUID) != 0 ) || ( StringUtil.StrCmp(A1005UserAppPrmToken, Z1005UserAppPrmToken) != 0 ) )
               {
                  if ( IsUpd( ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     Insert1M180( ) ;
                  }
               }
               else
               {
                  // With keys unchanged and no stored row, UPD mode is reported as a deleted
                  // record; any other mode inserts.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     Insert1M180( ) ;
                  }
               }
            }
         }
         AfterTrn( ) ;
         return  ;
      }

      /// <summary>
      /// Copies the object into the fields with audit stamps, runs SaveImpl under the local message
      /// list, and copies the result back into the object, including the new mode and Z snapshot.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars180( bcUserAppPrm, 1) ;
         SaveImpl( ) ;
         VarsToRow180( bcUserAppPrm) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces an insert whatever mode the object carries, and reports success as AnyError being
      /// 0. AfterTrn then switches the object to UPD when the insert completed.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars180( bcUserAppPrm, 1) ;
         Gx_mode = "INS";
         Insert1M180( ) ;
         AfterTrn( ) ;
         VarsToRow180( bcUserAppPrm) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode this is an ordinary save. Otherwise a second component loads the stored row
      /// for the current key, takes the dirty members of the bound object through UpdateDirties,
      /// and saves; its state is then copied into the bound object. Its message list and error
      /// state replace this instance's, so the caller reads that component's messages.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow180( bcUserAppPrm) ;
         }
         else
         {
            SdtUserAppPrm auxBC = new SdtUserAppPrm(context) ;
            IGxSilentTrn auxTrn  = auxBC.getTransaction() ;
            auxBC.Load(A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken);
            // When that load fails, nothing is merged or saved, and only the load's messages and
            // error come back.
            if (auxTrn.Errors()==0)
            {
               auxBC.UpdateDirties(bcUserAppPrm);
               auxBC.Save();
               bcUserAppPrm.Copy((GxUserType)(auxBC));
            }
            LclMsgLst = auxTrn.GetMessages();
            AnyError = (short)(auxTrn.Errors());
            context.GX_msglist = LclMsgLst;
            if (auxTrn.Errors()==0)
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
         RowToVars180( bcUserAppPrm, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first and falls back to UpdateImpl only when the message at position 1 of
      /// the list carries the code DuplicatePrimaryKey; any other failure is copied back as is.
      /// Insert1M180 leaves Gx_mode at INS, so UpdateImpl takes its second-component branch,
      /// loading the stored row and merging the dirty members. For example, a foreign-key error
      /// raised before the insert has a different code and is not retried.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars180( bcUserAppPrm, 1) ;
         Gx_mode = "INS";
         Insert1M180( ) ;
         if ( AnyError == 1 )
         {
            // The insert's messages are cleared before the update, so the caller sees only the
            // update's outcome.
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
            else
            {
               VarsToRow180( bcUserAppPrm) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow180( bcUserAppPrm) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Runs the confirm checks without writing. A found row in INS mode is a duplicate, and
      /// changed keys on a found row are rejected and restored; otherwise DLT runs the delete
      /// checks and other modes the update checks. A missing row is checked as an insert unless the
      /// mode is UPD with unchanged keys. The fields, with any defaults applied, are then copied
      /// back into the object.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars180( bcUserAppPrm, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey1M180( ) ;
         if ( RcdFound180 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A596AppPrmGUID, Z596AppPrmGUID) != 0 ) || ( StringUtil.StrCmp(A1005UserAppPrmToken, Z1005UserAppPrmToken) != 0 ) )
               {
                  A1RepId = Z1RepId;
                  A286UserGUID = Z286UserGUID;
                  A131AppId = Z131AppId;
                  A596AppPrmGUID = Z596AppPrmGUID;
                  A1005UserAppPrmToken = Z1005UserAppPrmToken;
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
         }
         else
         {
            if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A596AppPrmGUID, Z596AppPrmGUID) != 0 ) || ( StringUtil.StrCmp(A1005UserAppPrmToken, Z1005UserAppPrmToken) != 0 ) )
            {
               Gx_mode = "INS";
               insert_Check( ) ;
            }
            else
            {
               if ( IsUpd( ) )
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
         // The cursors the checks may have opened are closed, and the data stores are rolled back
         // for this component, before the fields are copied back.
         pr_default.close(3);
         pr_default.close(1);
         pr_default.close(19);
         pr_default.close(11);
         context.RollbackDataStores("userappprm_bc", pr_default);
         VarsToRow180( bcUserAppPrm) ;
         context.GX_msglist = BackMsgLst;
         return  ;
      }

      /// <summary>
      /// Collapses AnyError to 0 or 1; any nonzero value gives 1.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return (int)(0) ;
         }
         return (int)(1) ;
      }

      /// <summary>
      /// Returns the local list that the last public call wrote into, or after UpdateImpl the list
      /// taken from the second component.
      /// </summary>
      public msglist GetMessages( )
      {
         return LclMsgLst;
      }

      /// <summary>
      /// Reads the mode from the bound object, overwriting Gx_mode, so the object's mode takes
      /// precedence over any mode left in the field.
      /// </summary>
      public String GetMode( )
      {
         Gx_mode = bcUserAppPrm.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Keeps the field and the bound object's mode in step.
      /// </summary>
      public void SetMode( String lMode )
      {
         Gx_mode = lMode;
         bcUserAppPrm.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds a different object and gives it INS when its mode is empty. With sdtToBc equal to 1,
      /// the current fields are written into the new object; any other value reads the object into
      /// the fields with audit stamps. Rebinding the same object only fills an empty mode.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcUserAppPrm )
         {
            bcUserAppPrm = (SdtUserAppPrm)(sdt);
            if ( StringUtil.StrCmp(bcUserAppPrm.gxTpr_Mode, "") == 0 )
            {
               bcUserAppPrm.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow180( bcUserAppPrm) ;
            }
            else
            {
               RowToVars180( bcUserAppPrm, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcUserAppPrm.gxTpr_Mode, "") == 0 )
            {
               bcUserAppPrm.gxTpr_Mode = "INS";
            }
         }
      }

      public void ReloadFromSDT( )
      {
         RowToVars180( bcUserAppPrm, 1) ;
      }

      public void ForceCommitOnExit( )
      {
         mustCommit = true;
      }

      public SdtUserAppPrm UserAppPrm_BC
      {
         get {
            return bcUserAppPrm ;
         }

      }

      /// <summary>
      /// createObjects is empty, so this call amounts to initialize.
      /// </summary>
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
      /// Flushes output, closes cursors 1, 3, 19 and 11, and closes the connections only when this
      /// instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(19);
         pr_default.close(11);
      }

      /// <summary>
      /// Creates the one-element arrays that serve as the row buffers the cursors fill, then the
      /// two data-store providers, then the default values. The array group at position n of the
      /// pr_default table belongs to cursor n, the cursor named BC001M with the number n+2; for
      /// example, position 6 holds the BC001M8 buffers that Load1M180 reads. Positions 8, 9, 10,
      /// 15, 16 and 17 are empty; those are the insert, update and delete cursors.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z286UserGUID = "";
         A286UserGUID = "";
         Z596AppPrmGUID = "";
         A596AppPrmGUID = "";
         Z1005UserAppPrmToken = "";
         A1005UserAppPrmToken = "";
         sMode180 = "";
         Z1006UserAppPrmType = "";
         A1006UserAppPrmType = "";
         Z1015UserAppPrmCreDate = (DateTime)(DateTime.MinValue);
         A1015UserAppPrmCreDate = (DateTime)(DateTime.MinValue);
         Z1016UserAppPrmCreUser = "";
         A1016UserAppPrmCreUser = "";
         Z1017UserAppPrmUpdDate = (DateTime)(DateTime.MinValue);
         A1017UserAppPrmUpdDate = (DateTime)(DateTime.MinValue);
         Z1018UserAppPrmUpdUser = "";
         A1018UserAppPrmUpdUser = "";
         Z599AppPrmName = "";
         A599AppPrmName = "";
         Z876AppPrmDsc = "";
         A876AppPrmDsc = "";
         AV12Now = (DateTime)(DateTime.MinValue);
         AV13UserGUIDLoged = "";
         GXt_char1 = "";
         BC001M8_A1005UserAppPrmToken = new String[] {""} ;
         BC001M8_A599AppPrmName = new String[] {""} ;
         BC001M8_A876AppPrmDsc = new String[] {""} ;
         BC001M8_n876AppPrmDsc = new bool[] {false} ;
         BC001M8_A1006UserAppPrmType = new String[] {""} ;
         BC001M8_A1007UserAppPrmInh = new bool[] {false} ;
         BC001M8_A1015UserAppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001M8_n1015UserAppPrmCreDate = new bool[] {false} ;
         BC001M8_A1016UserAppPrmCreUser = new String[] {""} ;
         BC001M8_n1016UserAppPrmCreUser = new bool[] {false} ;
         BC001M8_A1017UserAppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001M8_n1017UserAppPrmUpdDate = new bool[] {false} ;
         BC001M8_A1018UserAppPrmUpdUser = new String[] {""} ;
         BC001M8_n1018UserAppPrmUpdUser = new bool[] {false} ;
         BC001M8_A1RepId = new int[1] ;
         BC001M8_A131AppId = new long[1] ;
         BC001M8_A286UserGUID = new String[] {""} ;
         BC001M8_A596AppPrmGUID = new String[] {""} ;
         BC001M6_A286UserGUID = new String[] {""} ;
         BC001M7_A599AppPrmName = new String[] {""} ;
         BC001M7_A876AppPrmDsc = new String[] {""} ;
         BC001M7_n876AppPrmDsc = new bool[] {false} ;
         BC001M9_A1RepId = new int[1] ;
         BC001M9_A286UserGUID = new String[] {""} ;
         BC001M9_A131AppId = new long[1] ;
         BC001M9_A596AppPrmGUID = new String[] {""} ;
         BC001M9_A1005UserAppPrmToken = new String[] {""} ;
         BC001M5_A1005UserAppPrmToken = new String[] {""} ;
         BC001M5_A1006UserAppPrmType = new String[] {""} ;
         BC001M5_A1007UserAppPrmInh = new bool[] {false} ;
         BC001M5_A1015UserAppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001M5_n1015UserAppPrmCreDate = new bool[] {false} ;
         BC001M5_A1016UserAppPrmCreUser = new String[] {""} ;
         BC001M5_n1016UserAppPrmCreUser = new bool[] {false} ;
         BC001M5_A1017UserAppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001M5_n1017UserAppPrmUpdDate = new bool[] {false} ;
         BC001M5_A1018UserAppPrmUpdUser = new String[] {""} ;
         BC001M5_n1018UserAppPrmUpdUser = new bool[] {false} ;
         BC001M5_A1RepId = new int[1] ;
         BC001M5_A131AppId = new long[1] ;
         BC001M5_A286UserGUID = new String[] {""} ;
         BC001M5_A596AppPrmGUID = new String[] {""} ;
         BC001M5_A599AppPrmName = new String[] {""} ;
         BC001M4_A1005UserAppPrmToken = new String[] {""} ;
         BC001M4_A1006UserAppPrmType = new String[] {""} ;
         BC001M4_A1007UserAppPrmInh = new bool[] {false} ;
         BC001M4_A1015UserAppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001M4_n1015UserAppPrmCreDate = new bool[] {false} ;
         BC001M4_A1016UserAppPrmCreUser = new String[] {""} ;
         BC001M4_n1016UserAppPrmCreUser = new bool[] {false} ;
         BC001M4_A1017UserAppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001M4_n1017UserAppPrmUpdDate = new bool[] {false} ;
         BC001M4_A1018UserAppPrmUpdUser = new String[] {""} ;
         BC001M4_n1018UserAppPrmUpdUser = new bool[] {false} ;
         BC001M4_A1RepId = new int[1] ;
         BC001M4_A131AppId = new long[1] ;
         BC001M4_A286UserGUID = new String[] {""} ;
         BC001M4_A596AppPrmGUID = new String[] {""} ;
         BC001M4_A599AppPrmName = new String[] {""} ;
         BC001M13_A599AppPrmName = new String[] {""} ;
         BC001M13_A876AppPrmDsc = new String[] {""} ;
         BC001M13_n876AppPrmDsc = new bool[] {false} ;
         BC001M14_A1005UserAppPrmToken = new String[] {""} ;
         BC001M14_A599AppPrmName = new String[] {""} ;
         BC001M14_A876AppPrmDsc = new String[] {""} ;
         BC001M14_n876AppPrmDsc = new bool[] {false} ;
         BC001M14_A1006UserAppPrmType = new String[] {""} ;
         BC001M14_A1007UserAppPrmInh = new bool[] {false} ;
         BC001M14_A1015UserAppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001M14_n1015UserAppPrmCreDate = new bool[] {false} ;
         BC001M14_A1016UserAppPrmCreUser = new String[] {""} ;
         BC001M14_n1016UserAppPrmCreUser = new bool[] {false} ;
         BC001M14_A1017UserAppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001M14_n1017UserAppPrmUpdDate = new bool[] {false} ;
         BC001M14_A1018UserAppPrmUpdUser = new String[] {""} ;
         BC001M14_n1018UserAppPrmUpdUser = new bool[] {false} ;
         BC001M14_A1RepId = new int[1] ;
         BC001M14_A131AppId = new long[1] ;
         BC001M14_A286UserGUID = new String[] {""} ;
         BC001M14_A596AppPrmGUID = new String[] {""} ;
         Z1012UserAppPrmPropCreUser = "";
         A1012UserAppPrmPropCreUser = "";
         Z1011UserAppPrmPropCreDate = (DateTime)(DateTime.MinValue);
         A1011UserAppPrmPropCreDate = (DateTime)(DateTime.MinValue);
         Z1014UserAppPrmPropUpdUser = "";
         A1014UserAppPrmPropUpdUser = "";
         Z1013UserAppPrmPropUpdDate = (DateTime)(DateTime.MinValue);
         A1013UserAppPrmPropUpdDate = (DateTime)(DateTime.MinValue);
         Z1010UserAppPrmPropValue = "";
         A1010UserAppPrmPropValue = "";
         Z1008UserAppPrmPropId = "";
         A1008UserAppPrmPropId = "";
         Z1009UserAppPrmPropToken = "";
         A1009UserAppPrmPropToken = "";
         BC001M15_A286UserGUID = new String[] {""} ;
         BC001M15_A1005UserAppPrmToken = new String[] {""} ;
         BC001M15_A1008UserAppPrmPropId = new String[] {""} ;
         BC001M15_A1009UserAppPrmPropToken = new String[] {""} ;
         BC001M15_A1012UserAppPrmPropCreUser = new String[] {""} ;
         BC001M15_n1012UserAppPrmPropCreUser = new bool[] {false} ;
         BC001M15_A1011UserAppPrmPropCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001M15_n1011UserAppPrmPropCreDate = new bool[] {false} ;
         BC001M15_A1014UserAppPrmPropUpdUser = new String[] {""} ;
         BC001M15_n1014UserAppPrmPropUpdUser = new bool[] {false} ;
         BC001M15_A1013UserAppPrmPropUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001M15_n1013UserAppPrmPropUpdDate = new bool[] {false} ;
         BC001M15_A1010UserAppPrmPropValue = new String[] {""} ;
         BC001M15_n1010UserAppPrmPropValue = new bool[] {false} ;
         BC001M15_A1RepId = new int[1] ;
         BC001M15_A131AppId = new long[1] ;
         BC001M15_A596AppPrmGUID = new String[] {""} ;
         BC001M16_A1RepId = new int[1] ;
         BC001M16_A286UserGUID = new String[] {""} ;
         BC001M16_A131AppId = new long[1] ;
         BC001M16_A596AppPrmGUID = new String[] {""} ;
         BC001M16_A1005UserAppPrmToken = new String[] {""} ;
         BC001M16_A1008UserAppPrmPropId = new String[] {""} ;
         BC001M16_A1009UserAppPrmPropToken = new String[] {""} ;
         BC001M3_A286UserGUID = new String[] {""} ;
         BC001M3_A1005UserAppPrmToken = new String[] {""} ;
         BC001M3_A1008UserAppPrmPropId = new String[] {""} ;
         BC001M3_A1009UserAppPrmPropToken = new String[] {""} ;
         BC001M3_A1012UserAppPrmPropCreUser = new String[] {""} ;
         BC001M3_n1012UserAppPrmPropCreUser = new bool[] {false} ;
         BC001M3_A1011UserAppPrmPropCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001M3_n1011UserAppPrmPropCreDate = new bool[] {false} ;
         BC001M3_A1014UserAppPrmPropUpdUser = new String[] {""} ;
         BC001M3_n1014UserAppPrmPropUpdUser = new bool[] {false} ;
         BC001M3_A1013UserAppPrmPropUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001M3_n1013UserAppPrmPropUpdDate = new bool[] {false} ;
         BC001M3_A1010UserAppPrmPropValue = new String[] {""} ;
         BC001M3_n1010UserAppPrmPropValue = new bool[] {false} ;
         BC001M3_A1RepId = new int[1] ;
         BC001M3_A131AppId = new long[1] ;
         BC001M3_A596AppPrmGUID = new String[] {""} ;
         sMode181 = "";
         BC001M2_A286UserGUID = new String[] {""} ;
         BC001M2_A1005UserAppPrmToken = new String[] {""} ;
         BC001M2_A1008UserAppPrmPropId = new String[] {""} ;
         BC001M2_A1009UserAppPrmPropToken = new String[] {""} ;
         BC001M2_A1012UserAppPrmPropCreUser = new String[] {""} ;
         BC001M2_n1012UserAppPrmPropCreUser = new bool[] {false} ;
         BC001M2_A1011UserAppPrmPropCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001M2_n1011UserAppPrmPropCreDate = new bool[] {false} ;
         BC001M2_A1014UserAppPrmPropUpdUser = new String[] {""} ;
         BC001M2_n1014UserAppPrmPropUpdUser = new bool[] {false} ;
         BC001M2_A1013UserAppPrmPropUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001M2_n1013UserAppPrmPropUpdDate = new bool[] {false} ;
         BC001M2_A1010UserAppPrmPropValue = new String[] {""} ;
         BC001M2_n1010UserAppPrmPropValue = new bool[] {false} ;
         BC001M2_A1RepId = new int[1] ;
         BC001M2_A131AppId = new long[1] ;
         BC001M2_A596AppPrmGUID = new String[] {""} ;
         BC001M20_A286UserGUID = new String[] {""} ;
         BC001M20_A1005UserAppPrmToken = new String[] {""} ;
         BC001M20_A1008UserAppPrmPropId = new String[] {""} ;
         BC001M20_A1009UserAppPrmPropToken = new String[] {""} ;
         BC001M20_A1012UserAppPrmPropCreUser = new String[] {""} ;
         BC001M20_n1012UserAppPrmPropCreUser = new bool[] {false} ;
         BC001M20_A1011UserAppPrmPropCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001M20_n1011UserAppPrmPropCreDate = new bool[] {false} ;
         BC001M20_A1014UserAppPrmPropUpdUser = new String[] {""} ;
         BC001M20_n1014UserAppPrmPropUpdUser = new bool[] {false} ;
         BC001M20_A1013UserAppPrmPropUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001M20_n1013UserAppPrmPropUpdDate = new bool[] {false} ;
         BC001M20_A1010UserAppPrmPropValue = new String[] {""} ;
         BC001M20_n1010UserAppPrmPropValue = new bool[] {false} ;
         BC001M20_A1RepId = new int[1] ;
         BC001M20_A131AppId = new long[1] ;
         BC001M20_A596AppPrmGUID = new String[] {""} ;
         i1016UserAppPrmCreUser = "";
         i1015UserAppPrmCreDate = (DateTime)(DateTime.MinValue);
         i1012UserAppPrmPropCreUser = "";
         i1011UserAppPrmPropCreDate = (DateTime)(DateTime.MinValue);
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         BC001M21_A286UserGUID = new String[] {""} ;
         // The second provider is built with no cursors.
         pr_gam = new DataStoreProvider(context, new userappprm_bc__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new userappprm_bc__default(),
            new Object[][] {
                new Object[] {
               BC001M2_A286UserGUID, BC001M2_A1005UserAppPrmToken, BC001M2_A1008UserAppPrmPropId, BC001M2_A1009UserAppPrmPropToken, BC001M2_A1012UserAppPrmPropCreUser, BC001M2_n1012UserAppPrmPropCreUser, BC001M2_A1011UserAppPrmPropCreDate, BC001M2_n1011UserAppPrmPropCreDate, BC001M2_A1014UserAppPrmPropUpdUser, BC001M2_n1014UserAppPrmPropUpdUser, 
               BC001M2_A1013UserAppPrmPropUpdDate, BC001M2_n1013UserAppPrmPropUpdDate, BC001M2_A1010UserAppPrmPropValue, BC001M2_n1010UserAppPrmPropValue, BC001M2_A1RepId, BC001M2_A131AppId, BC001M2_A596AppPrmGUID
               }
               , new Object[] {
               BC001M3_A286UserGUID, BC001M3_A1005UserAppPrmToken, BC001M3_A1008UserAppPrmPropId, BC001M3_A1009UserAppPrmPropToken, BC001M3_A1012UserAppPrmPropCreUser, BC001M3_n1012UserAppPrmPropCreUser, BC001M3_A1011UserAppPrmPropCreDate, BC001M3_n1011UserAppPrmPropCreDate, BC001M3_A1014UserAppPrmPropUpdUser, BC001M3_n1014UserAppPrmPropUpdUser, 
               BC001M3_A1013UserAppPrmPropUpdDate, BC001M3_n1013UserAppPrmPropUpdDate, BC001M3_A1010UserAppPrmPropValue, BC001M3_n1010UserAppPrmPropValue, BC001M3_A1RepId, BC001M3_A131AppId, BC001M3_A596AppPrmGUID
               }
               , new Object[] {
               BC001M4_A1005UserAppPrmToken, BC001M4_A1006UserAppPrmType, BC001M4_A1007UserAppPrmInh, BC001M4_A1015UserAppPrmCreDate, BC001M4_n1015UserAppPrmCreDate, BC001M4_A1016UserAppPrmCreUser, BC001M4_n1016UserAppPrmCreUser, BC001M4_A1017UserAppPrmUpdDate, BC001M4_n1017UserAppPrmUpdDate, BC001M4_A1018UserAppPrmUpdUser, 
               BC001M4_n1018UserAppPrmUpdUser, BC001M4_A1RepId, BC001M4_A131AppId, BC001M4_A286UserGUID, BC001M4_A596AppPrmGUID, BC001M4_A599AppPrmName
               }
               , new Object[] {
               BC001M5_A1005UserAppPrmToken, BC001M5_A1006UserAppPrmType, BC001M5_A1007UserAppPrmInh, BC001M5_A1015UserAppPrmCreDate, BC001M5_n1015UserAppPrmCreDate, BC001M5_A1016UserAppPrmCreUser, BC001M5_n1016UserAppPrmCreUser, BC001M5_A1017UserAppPrmUpdDate, BC001M5_n1017UserAppPrmUpdDate, BC001M5_A1018UserAppPrmUpdUser, 
               BC001M5_n1018UserAppPrmUpdUser, BC001M5_A1RepId, BC001M5_A131AppId, BC001M5_A286UserGUID, BC001M5_A596AppPrmGUID, BC001M5_A599AppPrmName
               }
               , new Object[] {
               BC001M6_A286UserGUID
               }
               , new Object[] {
               BC001M7_A599AppPrmName, BC001M7_A876AppPrmDsc, BC001M7_n876AppPrmDsc
               }
               , new Object[] {
               BC001M8_A1005UserAppPrmToken, BC001M8_A599AppPrmName, BC001M8_A876AppPrmDsc, BC001M8_n876AppPrmDsc, BC001M8_A1006UserAppPrmType, BC001M8_A1007UserAppPrmInh, BC001M8_A1015UserAppPrmCreDate, BC001M8_n1015UserAppPrmCreDate, BC001M8_A1016UserAppPrmCreUser, BC001M8_n1016UserAppPrmCreUser, 
               BC001M8_A1017UserAppPrmUpdDate, BC001M8_n1017UserAppPrmUpdDate, BC001M8_A1018UserAppPrmUpdUser, BC001M8_n1018UserAppPrmUpdUser, BC001M8_A1RepId, BC001M8_A131AppId, BC001M8_A286UserGUID, BC001M8_A596AppPrmGUID
               }
               , new Object[] {
               BC001M9_A1RepId, BC001M9_A286UserGUID, BC001M9_A131AppId, BC001M9_A596AppPrmGUID, BC001M9_A1005UserAppPrmToken
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC001M13_A599AppPrmName, BC001M13_A876AppPrmDsc, BC001M13_n876AppPrmDsc
               }
               , new Object[] {
               BC001M14_A1005UserAppPrmToken, BC001M14_A599AppPrmName, BC001M14_A876AppPrmDsc, BC001M14_n876AppPrmDsc, BC001M14_A1006UserAppPrmType, BC001M14_A1007UserAppPrmInh, BC001M14_A1015UserAppPrmCreDate, BC001M14_n1015UserAppPrmCreDate, BC001M14_A1016UserAppPrmCreUser, BC001M14_n1016UserAppPrmCreUser, 
               BC001M14_A1017UserAppPrmUpdDate, BC001M14_n1017UserAppPrmUpdDate, BC001M14_A1018UserAppPrmUpdUser, BC001M14_n1018UserAppPrmUpdUser, BC001M14_A1RepId, BC001M14_A131AppId, BC001M14_A286UserGUID, BC001M14_A596AppPrmGUID
               }
               , new Object[] {
               BC001M15_A286UserGUID, BC001M15_A1005UserAppPrmToken, BC001M15_A1008UserAppPrmPropId, BC001M15_A1009UserAppPrmPropToken, BC001M15_A1012UserAppPrmPropCreUser, BC001M15_n1012UserAppPrmPropCreUser, BC001M15_A1011UserAppPrmPropCreDate, BC001M15_n1011UserAppPrmPropCreDate, BC001M15_A1014UserAppPrmPropUpdUser, BC001M15_n1014UserAppPrmPropUpdUser, 
               BC001M15_A1013UserAppPrmPropUpdDate, BC001M15_n1013UserAppPrmPropUpdDate, BC001M15_A1010UserAppPrmPropValue, BC001M15_n1010UserAppPrmPropValue, BC001M15_A1RepId, BC001M15_A131AppId, BC001M15_A596AppPrmGUID
               }
               , new Object[] {
               BC001M16_A1RepId, BC001M16_A286UserGUID, BC001M16_A131AppId, BC001M16_A596AppPrmGUID, BC001M16_A1005UserAppPrmToken, BC001M16_A1008UserAppPrmPropId, BC001M16_A1009UserAppPrmPropToken
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC001M20_A286UserGUID, BC001M20_A1005UserAppPrmToken, BC001M20_A1008UserAppPrmPropId, BC001M20_A1009UserAppPrmPropToken, BC001M20_A1012UserAppPrmPropCreUser, BC001M20_n1012UserAppPrmPropCreUser, BC001M20_A1011UserAppPrmPropCreDate, BC001M20_n1011UserAppPrmPropCreDate, BC001M20_A1014UserAppPrmPropUpdUser, BC001M20_n1014UserAppPrmPropUpdUser, 
               BC001M20_A1013UserAppPrmPropUpdDate, BC001M20_n1013UserAppPrmPropUpdDate, BC001M20_A1010UserAppPrmPropValue, BC001M20_n1010UserAppPrmPropValue, BC001M20_A1RepId, BC001M20_A131AppId, BC001M20_A596AppPrmGUID
               }
               , new Object[] {
               BC001M21_A286UserGUID
               }
            }
         );
         // Once the providers exist, the token and permission GUID get their defaults. The
         // creation fields and their i-prefixed initial copies are set to MinValue or empty with
         // n-prefixed flags false, which is what standaloneModal and standaloneModal1M181 treat as
         // unset.
         Z1005UserAppPrmToken = "*";
         A1005UserAppPrmToken = "*";
         Z596AppPrmGUID = "";
         A596AppPrmGUID = "";
         Z1011UserAppPrmPropCreDate = (DateTime)(DateTime.MinValue);
         n1011UserAppPrmPropCreDate = false;
         A1011UserAppPrmPropCreDate = (DateTime)(DateTime.MinValue);
         n1011UserAppPrmPropCreDate = false;
         i1011UserAppPrmPropCreDate = (DateTime)(DateTime.MinValue);
         n1011UserAppPrmPropCreDate = false;
         Z1012UserAppPrmPropCreUser = "";
         n1012UserAppPrmPropCreUser = false;
         A1012UserAppPrmPropCreUser = "";
         n1012UserAppPrmPropCreUser = false;
         i1012UserAppPrmPropCreUser = "";
         n1012UserAppPrmPropCreUser = false;
         Z1015UserAppPrmCreDate = (DateTime)(DateTime.MinValue);
         n1015UserAppPrmCreDate = false;
         A1015UserAppPrmCreDate = (DateTime)(DateTime.MinValue);
         n1015UserAppPrmCreDate = false;
         i1015UserAppPrmCreDate = (DateTime)(DateTime.MinValue);
         n1015UserAppPrmCreDate = false;
         Z1016UserAppPrmCreUser = "";
         n1016UserAppPrmCreUser = false;
         A1016UserAppPrmCreUser = "";
         n1016UserAppPrmCreUser = false;
         i1016UserAppPrmCreUser = "";
         n1016UserAppPrmCreUser = false;
         // INITTRN is empty, and standaloneNotModal leaves Gx_BScreen at 0 so the insert defaults
         // can apply.
         INITTRN();
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Set to 1 when the last probe or load of the parent found a row and to 0 when it did not;
      /// SaveImpl, Check, Load and LoadKey branch on it.
      /// </summary>
      private short RcdFound180 ;
      /// <summary>
      /// While this is 1, the insert defaults in standaloneModal and standaloneModal1M181 are
      /// skipped; CheckExtendedTable1M181 sets it briefly.
      /// </summary>
      private short Gx_BScreen ;
      /// <summary>
      /// Plays the role of RcdFound180 for the current property row; the collection loops also
      /// reuse it to fill an empty item mode.
      /// </summary>
      private short RcdFound181 ;
      private short nIsDirty_181 ;
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// Error accumulator: 0 until a check fails, then 1. Most steps run only while it is 0, and
      /// Errors reports it.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// Modified flag of the current collection item, read from and written to the item's Modified
      /// member.
      /// </summary>
      private short nIsMod_181 ;
      private short GX_JID ;
      private short nIsDirty_180 ;
      private short nRcdExists_181 ;
      private short Gxremove181 ;
      /// <summary>
      /// Set to 1 by EndLevel1M180 when a write ends without error, and reset by AfterTrn.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// Each key and column has a Z-prefixed field holding the value last read or snapshotted and
      /// an A-prefixed field holding the working value.
      /// </summary>
      private int Z1RepId ;
      private int A1RepId ;
      private long Z131AppId ;
      private long A131AppId ;
      private String scmdbuf ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      /// <summary>
      /// Current mode code. It is copied from and to the bound object and switched for each
      /// collection item.
      /// </summary>
      private String Gx_mode ;
      private String endTrnMsgTxt ;
      private String endTrnMsgCod ;
      private String Z286UserGUID ;
      private String A286UserGUID ;
      private String Z596AppPrmGUID ;
      private String A596AppPrmGUID ;
      private String Z1005UserAppPrmToken ;
      private String A1005UserAppPrmToken ;
      private String sMode180 ;
      private String Z1006UserAppPrmType ;
      private String A1006UserAppPrmType ;
      private String Z599AppPrmName ;
      private String A599AppPrmName ;
      private String Z876AppPrmDsc ;
      private String A876AppPrmDsc ;
      /// <summary>
      /// Logged-in user GUID, read by standaloneModal outside DSP and used for the creation and
      /// update stamps at both levels.
      /// </summary>
      private String AV13UserGUIDLoged ;
      private String GXt_char1 ;
      private String Z1008UserAppPrmPropId ;
      private String A1008UserAppPrmPropId ;
      private String Z1009UserAppPrmPropToken ;
      private String A1009UserAppPrmPropToken ;
      private String sMode181 ;
      private DateTime Z1015UserAppPrmCreDate ;
      private DateTime A1015UserAppPrmCreDate ;
      private DateTime Z1017UserAppPrmUpdDate ;
      private DateTime A1017UserAppPrmUpdDate ;
      /// <summary>
      /// Current time, read by standaloneModal outside DSP and used for the creation and update
      /// dates at both levels.
      /// </summary>
      private DateTime AV12Now ;
      private DateTime Z1011UserAppPrmPropCreDate ;
      private DateTime A1011UserAppPrmPropCreDate ;
      private DateTime Z1013UserAppPrmPropUpdDate ;
      private DateTime A1013UserAppPrmPropUpdDate ;
      /// <summary>
      /// Initial creation values copied by the StandaloneModalInsert methods.
      /// </summary>
      private DateTime i1015UserAppPrmCreDate ;
      private DateTime i1011UserAppPrmPropCreDate ;
      private bool Z1007UserAppPrmInh ;
      private bool A1007UserAppPrmInh ;
      /// <summary>
      /// The n-prefixed flags travel with their values into the cursors and map to the object's _N
      /// members as 1 or 0.
      /// </summary>
      private bool n1016UserAppPrmCreUser ;
      private bool n1015UserAppPrmCreDate ;
      private bool n876AppPrmDsc ;
      private bool n1017UserAppPrmUpdDate ;
      private bool n1018UserAppPrmUpdUser ;
      private bool Gx_longc ;
      private bool n1012UserAppPrmPropCreUser ;
      private bool n1011UserAppPrmPropCreDate ;
      private bool n1014UserAppPrmPropUpdUser ;
      private bool n1013UserAppPrmPropUpdDate ;
      private bool n1010UserAppPrmPropValue ;
      private bool mustCommit ;
      private String Z1016UserAppPrmCreUser ;
      private String A1016UserAppPrmCreUser ;
      private String Z1018UserAppPrmUpdUser ;
      private String A1018UserAppPrmUpdUser ;
      private String Z1012UserAppPrmPropCreUser ;
      private String A1012UserAppPrmPropCreUser ;
      private String Z1014UserAppPrmPropUpdUser ;
      private String A1014UserAppPrmPropUpdUser ;
      private String Z1010UserAppPrmPropValue ;
      private String A1010UserAppPrmPropValue ;
      private String i1016UserAppPrmCreUser ;
      private String i1012UserAppPrmPropCreUser ;
      /// <summary>
      /// The bound object; each public call reads from it and writes back to it, and SetSDT
      /// replaces it.
      /// </summary>
      private SdtUserAppPrm bcUserAppPrm ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each BC001M array is a one-element buffer filled by its matching cursor, and index 0 holds
      /// the current row.
      /// </summary>
      private String[] BC001M8_A1005UserAppPrmToken ;
      private String[] BC001M8_A599AppPrmName ;
      private String[] BC001M8_A876AppPrmDsc ;
      private bool[] BC001M8_n876AppPrmDsc ;
      private String[] BC001M8_A1006UserAppPrmType ;
      private bool[] BC001M8_A1007UserAppPrmInh ;
      private DateTime[] BC001M8_A1015UserAppPrmCreDate ;
      private bool[] BC001M8_n1015UserAppPrmCreDate ;
      private String[] BC001M8_A1016UserAppPrmCreUser ;
      private bool[] BC001M8_n1016UserAppPrmCreUser ;
      private DateTime[] BC001M8_A1017UserAppPrmUpdDate ;
      private bool[] BC001M8_n1017UserAppPrmUpdDate ;
      private String[] BC001M8_A1018UserAppPrmUpdUser ;
      private bool[] BC001M8_n1018UserAppPrmUpdUser ;
      private int[] BC001M8_A1RepId ;
      private long[] BC001M8_A131AppId ;
      private String[] BC001M8_A286UserGUID ;
      private String[] BC001M8_A596AppPrmGUID ;
      private String[] BC001M6_A286UserGUID ;
      private String[] BC001M7_A599AppPrmName ;
      private String[] BC001M7_A876AppPrmDsc ;
      private bool[] BC001M7_n876AppPrmDsc ;
      private int[] BC001M9_A1RepId ;
      private String[] BC001M9_A286UserGUID ;
      private long[] BC001M9_A131AppId ;
      private String[] BC001M9_A596AppPrmGUID ;
      private String[] BC001M9_A1005UserAppPrmToken ;
      private String[] BC001M5_A1005UserAppPrmToken ;
      private String[] BC001M5_A1006UserAppPrmType ;
      private bool[] BC001M5_A1007UserAppPrmInh ;
      private DateTime[] BC001M5_A1015UserAppPrmCreDate ;
      private bool[] BC001M5_n1015UserAppPrmCreDate ;
      private String[] BC001M5_A1016UserAppPrmCreUser ;
      private bool[] BC001M5_n1016UserAppPrmCreUser ;
      private DateTime[] BC001M5_A1017UserAppPrmUpdDate ;
      private bool[] BC001M5_n1017UserAppPrmUpdDate ;
      private String[] BC001M5_A1018UserAppPrmUpdUser ;
      private bool[] BC001M5_n1018UserAppPrmUpdUser ;
      private int[] BC001M5_A1RepId ;
      private long[] BC001M5_A131AppId ;
      private String[] BC001M5_A286UserGUID ;
      private String[] BC001M5_A596AppPrmGUID ;
      private String[] BC001M5_A599AppPrmName ;
      private String[] BC001M4_A1005UserAppPrmToken ;
      private String[] BC001M4_A1006UserAppPrmType ;
      private bool[] BC001M4_A1007UserAppPrmInh ;
      private DateTime[] BC001M4_A1015UserAppPrmCreDate ;
      private bool[] BC001M4_n1015UserAppPrmCreDate ;
      private String[] BC001M4_A1016UserAppPrmCreUser ;
      private bool[] BC001M4_n1016UserAppPrmCreUser ;
      private DateTime[] BC001M4_A1017UserAppPrmUpdDate ;
      private bool[] BC001M4_n1017UserAppPrmUpdDate ;
      private String[] BC001M4_A1018UserAppPrmUpdUser ;
      private bool[] BC001M4_n1018UserAppPrmUpdUser ;
      private int[] BC001M4_A1RepId ;
      private long[] BC001M4_A131AppId ;
      private String[] BC001M4_A286UserGUID ;
      private String[] BC001M4_A596AppPrmGUID ;
      private String[] BC001M4_A599AppPrmName ;
      private String[] BC001M13_A599AppPrmName ;
      private String[] BC001M13_A876AppPrmDsc ;
      private bool[] BC001M13_n876AppPrmDsc ;
      private String[] BC001M14_A1005UserAppPrmToken ;
      private String[] BC001M14_A599AppPrmName ;
      private String[] BC001M14_A876AppPrmDsc ;
      private bool[] BC001M14_n876AppPrmDsc ;
      private String[] BC001M14_A1006UserAppPrmType ;
      private bool[] BC001M14_A1007UserAppPrmInh ;
      private DateTime[] BC001M14_A1015UserAppPrmCreDate ;
      private bool[] BC001M14_n1015UserAppPrmCreDate ;
      private String[] BC001M14_A1016UserAppPrmCreUser ;
      private bool[] BC001M14_n1016UserAppPrmCreUser ;
      private DateTime[] BC001M14_A1017UserAppPrmUpdDate ;
      private bool[] BC001M14_n1017UserAppPrmUpdDate ;
      private String[] BC001M14_A1018UserAppPrmUpdUser ;
      private bool[] BC001M14_n1018UserAppPrmUpdUser ;
      private int[] BC001M14_A1RepId ;
      private long[] BC001M14_A131AppId ;
      private String[] BC001M14_A286UserGUID ;
      private String[] BC001M14_A596AppPrmGUID ;
      private String[] BC001M15_A286UserGUID ;
      private String[] BC001M15_A1005UserAppPrmToken ;
      private String[] BC001M15_A1008UserAppPrmPropId ;
      private String[] BC001M15_A1009UserAppPrmPropToken ;
      private String[] BC001M15_A1012UserAppPrmPropCreUser ;
      private bool[] BC001M15_n1012UserAppPrmPropCreUser ;
      private DateTime[] BC001M15_A1011UserAppPrmPropCreDate ;
      private bool[] BC001M15_n1011UserAppPrmPropCreDate ;
      private String[] BC001M15_A1014UserAppPrmPropUpdUser ;
      private bool[] BC001M15_n1014UserAppPrmPropUpdUser ;
      private DateTime[] BC001M15_A1013UserAppPrmPropUpdDate ;
      private bool[] BC001M15_n1013UserAppPrmPropUpdDate ;
      private String[] BC001M15_A1010UserAppPrmPropValue ;
      private bool[] BC001M15_n1010UserAppPrmPropValue ;
      private int[] BC001M15_A1RepId ;
      private long[] BC001M15_A131AppId ;
      private String[] BC001M15_A596AppPrmGUID ;
      private int[] BC001M16_A1RepId ;
      private String[] BC001M16_A286UserGUID ;
      private long[] BC001M16_A131AppId ;
      private String[] BC001M16_A596AppPrmGUID ;
      private String[] BC001M16_A1005UserAppPrmToken ;
      private String[] BC001M16_A1008UserAppPrmPropId ;
      private String[] BC001M16_A1009UserAppPrmPropToken ;
      private String[] BC001M3_A286UserGUID ;
      private String[] BC001M3_A1005UserAppPrmToken ;
      private String[] BC001M3_A1008UserAppPrmPropId ;
      private String[] BC001M3_A1009UserAppPrmPropToken ;
      private String[] BC001M3_A1012UserAppPrmPropCreUser ;
      private bool[] BC001M3_n1012UserAppPrmPropCreUser ;
      private DateTime[] BC001M3_A1011UserAppPrmPropCreDate ;
      private bool[] BC001M3_n1011UserAppPrmPropCreDate ;
      private String[] BC001M3_A1014UserAppPrmPropUpdUser ;
      private bool[] BC001M3_n1014UserAppPrmPropUpdUser ;
      private DateTime[] BC001M3_A1013UserAppPrmPropUpdDate ;
      private bool[] BC001M3_n1013UserAppPrmPropUpdDate ;
      private String[] BC001M3_A1010UserAppPrmPropValue ;
      private bool[] BC001M3_n1010UserAppPrmPropValue ;
      private int[] BC001M3_A1RepId ;
      private long[] BC001M3_A131AppId ;
      private String[] BC001M3_A596AppPrmGUID ;
      private String[] BC001M2_A286UserGUID ;
      private String[] BC001M2_A1005UserAppPrmToken ;
      private String[] BC001M2_A1008UserAppPrmPropId ;
      private String[] BC001M2_A1009UserAppPrmPropToken ;
      private String[] BC001M2_A1012UserAppPrmPropCreUser ;
      private bool[] BC001M2_n1012UserAppPrmPropCreUser ;
      private DateTime[] BC001M2_A1011UserAppPrmPropCreDate ;
      private bool[] BC001M2_n1011UserAppPrmPropCreDate ;
      private String[] BC001M2_A1014UserAppPrmPropUpdUser ;
      private bool[] BC001M2_n1014UserAppPrmPropUpdUser ;
      private DateTime[] BC001M2_A1013UserAppPrmPropUpdDate ;
      private bool[] BC001M2_n1013UserAppPrmPropUpdDate ;
      private String[] BC001M2_A1010UserAppPrmPropValue ;
      private bool[] BC001M2_n1010UserAppPrmPropValue ;
      private int[] BC001M2_A1RepId ;
      private long[] BC001M2_A131AppId ;
      private String[] BC001M2_A596AppPrmGUID ;
      private String[] BC001M20_A286UserGUID ;
      private String[] BC001M20_A1005UserAppPrmToken ;
      private String[] BC001M20_A1008UserAppPrmPropId ;
      private String[] BC001M20_A1009UserAppPrmPropToken ;
      private String[] BC001M20_A1012UserAppPrmPropCreUser ;
      private bool[] BC001M20_n1012UserAppPrmPropCreUser ;
      private DateTime[] BC001M20_A1011UserAppPrmPropCreDate ;
      private bool[] BC001M20_n1011UserAppPrmPropCreDate ;
      private String[] BC001M20_A1014UserAppPrmPropUpdUser ;
      private bool[] BC001M20_n1014UserAppPrmPropUpdUser ;
      private DateTime[] BC001M20_A1013UserAppPrmPropUpdDate ;
      private bool[] BC001M20_n1013UserAppPrmPropUpdDate ;
      private String[] BC001M20_A1010UserAppPrmPropValue ;
      private bool[] BC001M20_n1010UserAppPrmPropValue ;
      private int[] BC001M20_A1RepId ;
      private long[] BC001M20_A131AppId ;
      private String[] BC001M20_A596AppPrmGUID ;
      /// <summary>
      /// Holds the caller's message list while a public call runs with LclMsgLst in its place.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private String[] BC001M21_A286UserGUID ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Shared one-based index of the current collection item. It starts at 1, but the loops reset
      /// it to 0 before reading.
      /// </summary>
      private int nGXsfl_181_idx=1 ;
   }

}

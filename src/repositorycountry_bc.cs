/*
 * Keeps one RepositoryCountry row, keyed by a repository id and a country id, and loads,
 * validates, inserts, updates or deletes it through the default data store provider without any
 * screen. Each public entry point (Load, LoadKey, Save, Insert, Update, InsertOrUpdate, Check)
 * copies the bound SdtRepositoryCountry into the A fields with RowToVars155, runs a pipeline
 * chosen by the mode string in Gx_mode, and copies the result back with VarsToRow155. The Z fields
 * keep the values as last read, for key-change detection and the concurrency compare, and AnyError
 * gates every later step. Every entry point swaps context.GX_msglist for the local list and puts
 * the caller's list back before returning.
 */
using System;
using GeneXus.Application;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   /// <summary>
   /// One instance holds a single row's state in its fields (A current, Z as read, n flags,
   /// Gx_mode), so each call works on whatever the previous call left unless it reloads from the
   /// bound SDT.
   /// </summary>
   public class repositorycountry_bc : GxSilentTrn, IGxSilentTrn
   {
      /// <summary>
      /// Builds its own context and loads its data stores. IsMain is true, so cleanup also closes
      /// this context's connections.
      /// </summary>
      public repositorycountry_bc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context. IsMain stays false, so cleanup leaves the connections open
      /// for the context's owner.
      /// </summary>
      public repositorycountry_bc( IGxContext context )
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
      /// Pulls the SDT with forced load, then InitializeNonKey1H155 blanks the non-key fields so
      /// that standaloneModal sees empty creation stamps and fills them. The stamps are filled only
      /// when the mode read from the SDT is already INS. The final INS assignment changes only the
      /// field, after AddRow1H155 has already written the SDT.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow1H155( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey1H155( ) ;
         standaloneModal( ) ;
         AddRow1H155( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Runs only after EndLevel1H155 has set trnEnded. It posts the success text, recomputes the
      /// defaults and resets trnEnded, so a second call does nothing but clear endTrnMsgTxt. The
      /// text is cleared on every call, so a failed run never shows an earlier success message.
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
            // After an insert, the new key becomes the old key and the mode becomes UPD. SetMode
            // also writes the mode into the SDT, so a later Save on the same object updates this
            // row instead of inserting it again.
            if ( IsIns( ) )
            {
               Z1RepId = A1RepId;
               Z510CountryId = A510CountryId;
               SetMode( "UPD") ;
            }
         }
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "";
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return null;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validation without any write, used through insert_Check, update_Check and delete_Check. In
      /// DLT mode only the delete controls run; otherwise the foreign keys are checked and the
      /// country name is snapshotted. IsConfirmed becomes 1 only when no error was raised.
      /// </summary>
      protected void CONFIRM_1H0( )
      {
         BeforeValidate1H155( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls1H155( ) ;
            }
            else
            {
               CheckExtendedTable1H155( ) ;
               if ( AnyError == 0 )
               {
                  // JID 8 copies nothing; JID 9 snapshots the country name that
                  // CheckExtendedTable1H155 has just read.
                  ZM1H155( 8) ;
                  ZM1H155( 9) ;
               }
               CloseExtendedTableCursors1H155( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      /// <summary>
      /// Copies current A values into the Z snapshot by group. JID 7 copies the four audit fields,
      /// JID 9 only the country name, and JID 0 both groups. JID -7 copies all of them plus both
      /// keys, and JID 8 copies nothing. Example: after Load1H155 finds a row, -7 makes every Z
      /// equal what was read, which CheckOptimisticConcurrency1H155 later compares against.
      /// </summary>
      protected void ZM1H155( short GX_JID )
      {
         if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
         {
            Z781RepCountryCreDate = A781RepCountryCreDate;
            Z782RepCountryCreUser = A782RepCountryCreUser;
            Z783RepCountryUpdDate = A783RepCountryUpdDate;
            Z784RepCountryUpdUser = A784RepCountryUpdUser;
         }
         if ( GX_JID == 8 )
         {
         }
         if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
         {
            Z726CountryName = A726CountryName;
         }
         if ( GX_JID == -7 )
         {
            Z781RepCountryCreDate = A781RepCountryCreDate;
            Z782RepCountryCreUser = A782RepCountryCreUser;
            Z783RepCountryUpdDate = A783RepCountryUpdDate;
            Z784RepCountryUpdUser = A784RepCountryUpdUser;
            Z1RepId = A1RepId;
            Z510CountryId = A510CountryId;
            Z726CountryName = A726CountryName;
         }
      }

      /// <summary>
      /// Gx_BScreen must be 0 for standaloneModal to apply the insert defaults, so this reset is
      /// what enables them.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// Outside DSP mode it refreshes AV7Now and the logged user GUID on every call;
      /// AfterConfirm1H155 later copies both into the update stamps. getByPrimaryKey switches to
      /// DSP before calling this, so a read neither refreshes them nor fills insert defaults.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( ! IsDsp( ) )
         {
            AV7Now = DateTimeUtil.Now( context);
         }
         if ( ! IsDsp( ) )
         {
            // getuserguidloged returns through an out parameter, so the temporary GXt_char1
            // carries the value into AV8UserGUIDLoged.
            GXt_char1 = AV8UserGUIDLoged ;
            new getuserguidloged(context ).execute( out  GXt_char1) ;
            AV8UserGUIDLoged = GXt_char1 ;
         }
         // The value is right-trimmed before the compare, so a creation user of only spaces counts
         // as blank. Example: inserting with CreUser "   " stores the logged user GUID instead.
         if ( IsIns( )  && ( StringUtil.StrCmp(StringUtil.RTrim( A782RepCountryCreUser), "") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A782RepCountryCreUser = AV8UserGUIDLoged;
            n782RepCountryCreUser = false;
         }
         // DateTime.MinValue serves as the no-date marker, so a creation date keeps a
         // caller-supplied value unless it equals MinValue.
         if ( IsIns( )  && (DateTime.MinValue==A781RepCountryCreDate) && ( Gx_BScreen == 0 ) )
         {
            A781RepCountryCreDate = AV7Now;
            n781RepCountryCreDate = false;
         }
      }

      /// <summary>
      /// Reads the full row plus the country name through cursor 4, using both keys. Status 101
      /// means no row. On a miss RcdFound155 is left as the caller set it and no field changes, but
      /// OnLoadActions1H155 still runs.
      /// </summary>
      protected void Load1H155( )
      {
         /* Using cursor BC001H6 */
         pr_default.execute(4, new Object[] {A1RepId, A510CountryId});
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound155 = 1;
            A726CountryName = BC001H6_A726CountryName[0];
            A781RepCountryCreDate = BC001H6_A781RepCountryCreDate[0];
            n781RepCountryCreDate = BC001H6_n781RepCountryCreDate[0];
            A782RepCountryCreUser = BC001H6_A782RepCountryCreUser[0];
            n782RepCountryCreUser = BC001H6_n782RepCountryCreUser[0];
            A783RepCountryUpdDate = BC001H6_A783RepCountryUpdDate[0];
            n783RepCountryUpdDate = BC001H6_n783RepCountryUpdDate[0];
            A784RepCountryUpdUser = BC001H6_A784RepCountryUpdUser[0];
            n784RepCountryUpdUser = BC001H6_n784RepCountryUpdUser[0];
            ZM1H155( -7) ;
         }
         pr_default.close(4);
         OnLoadActions1H155( ) ;
      }

      protected void OnLoadActions1H155( )
      {
      }

      /// <summary>
      /// Runs both foreign-key probes even when the first one fails, so a caller can receive both
      /// ForeignKeyNotFound messages, each tagged with its field name. It also refreshes the
      /// defaults through standaloneModal first, which sets the AV7Now used for the update stamp.
      /// </summary>
      protected void CheckExtendedTable1H155( )
      {
         nIsDirty_155 = 0;
         standaloneModal( ) ;
         /* Using cursor BC001H4 */
         pr_default.execute(2, new Object[] {A1RepId});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
            AnyError = 1;
         }
         pr_default.close(2);
         /* Using cursor BC001H5 */
         pr_default.execute(3, new Object[] {A510CountryId});
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Country", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "COUNTRYID");
            AnyError = 1;
         }
         // The country name is taken from cursor 3's buffer whether or not the probe hit; on a
         // miss the buffer still holds what it held before.
         A726CountryName = BC001H5_A726CountryName[0];
         pr_default.close(3);
      }

      /// <summary>
      /// Closes the two foreign-key cursors again for paths that reach here after an early error.
      /// </summary>
      protected void CloseExtendedTableCursors1H155( )
      {
         pr_default.close(2);
         pr_default.close(3);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only probes whether the key exists, setting RcdFound155 to 1 or 0; it loads no values into
      /// the fields.
      /// </summary>
      protected void GetKey1H155( )
      {
         /* Using cursor BC001H7 */
         pr_default.execute(5, new Object[] {A1RepId, A510CountryId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound155 = 1;
         }
         else
         {
            RcdFound155 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Reads audit fields and keys through cursor 1, then Load1H155 re-reads the row with the
      /// country name and snapshots all Z values with JID -7. That overrides the earlier JID 7
      /// copy, which runs before the A fields are filled. If Load1H155 raises an error the row is
      /// treated as missing and the non-key fields are reset.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC001H3 */
         pr_default.execute(1, new Object[] {A1RepId, A510CountryId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1H155( 7) ;
            RcdFound155 = 1;
            A781RepCountryCreDate = BC001H3_A781RepCountryCreDate[0];
            n781RepCountryCreDate = BC001H3_n781RepCountryCreDate[0];
            A782RepCountryCreUser = BC001H3_A782RepCountryCreUser[0];
            n782RepCountryCreUser = BC001H3_n782RepCountryCreUser[0];
            A783RepCountryUpdDate = BC001H3_A783RepCountryUpdDate[0];
            n783RepCountryUpdDate = BC001H3_n783RepCountryUpdDate[0];
            A784RepCountryUpdUser = BC001H3_A784RepCountryUpdUser[0];
            n784RepCountryUpdUser = BC001H3_n784RepCountryUpdUser[0];
            A1RepId = BC001H3_A1RepId[0];
            A510CountryId = BC001H3_A510CountryId[0];
            Z1RepId = A1RepId;
            Z510CountryId = A510CountryId;
            sMode155 = Gx_mode;
            // Mode is switched to DSP only around standaloneModal and Load1H155 and then restored,
            // so reading never stamps the current time or user.
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load1H155( ) ;
            if ( AnyError == 1 )
            {
               RcdFound155 = 0;
               InitializeNonKey1H155( ) ;
            }
            Gx_mode = sMode155;
         }
         else
         {
            RcdFound155 = 0;
            InitializeNonKey1H155( ) ;
            sMode155 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode155;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Chooses INS or UPD by whether the key exists, then reads the row, so the mode matches what
      /// a following save would do.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1H155( ) ;
         if ( RcdFound155 == 0 )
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
      /// CONFIRM_1H0 may set IsConfirmed to 1; resetting it here ensures a check never leaves the
      /// record marked as confirmed.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_1H0( ) ;
         IsConfirmed = 0;
      }

      /// <summary>
      /// Update and delete checks share insert_Check; CONFIRM_1H0 picks the delete or non-delete
      /// branch from Gx_mode.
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
      /// Skipped on insert. Cursor 0 re-reads the stored row: status 103 means it is locked, and
      /// status 101 or any difference in the four audit fields against Z means someone changed it
      /// since the read. Keys and country name are not compared. Example: another session updates
      /// UpdUser after our Load, so Z784 differs and RecordWasChanged is raised.
      /// </summary>
      protected void CheckOptimisticConcurrency1H155( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC001H2 */
            pr_default.execute(0, new Object[] {A1RepId, A510CountryId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               // Returns right after the lock error, so the change test never reads buffers from a
               // failed fetch.
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"RepositoryCountry"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(0) == 101) || ( Z781RepCountryCreDate != BC001H2_A781RepCountryCreDate[0] ) || ( StringUtil.StrCmp(Z782RepCountryCreUser, BC001H2_A782RepCountryCreUser[0]) != 0 ) || ( Z783RepCountryUpdDate != BC001H2_A783RepCountryUpdDate[0] ) || ( StringUtil.StrCmp(Z784RepCountryUpdUser, BC001H2_A784RepCountryUpdUser[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"RepositoryCountry"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Runs validation, the foreign-key checks, a full Z snapshot (JID 0), the concurrency check
      /// (a no-op in INS), AfterConfirm1H155's update stamps, and then the insert through cursor 6.
      /// If the concurrency check fails, the stored values are reloaded so the SDT shows the
      /// current row.
      /// </summary>
      protected void Insert1H155( )
      {
         BeforeValidate1H155( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1H155( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1H155( 0) ;
            CheckOptimisticConcurrency1H155( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1H155( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1H155( ) ;
                  if ( AnyError == 0 )
                  {
                     // Each value is passed with its paired n flag and both keys come last. This
                     // is the same parameter order the update cursor 7 uses.
                     pr_default.execute(6, new Object[] {n781RepCountryCreDate, A781RepCountryCreDate, n782RepCountryCreUser, A782RepCountryCreUser, n783RepCountryUpdDate, A783RepCountryUpdDate, n784RepCountryUpdUser, A784RepCountryUpdUser, A1RepId, A510CountryId});
                     pr_default.close(6);
                     // The cache entry for RepositoryCountry is marked updated before the status
                     // is examined, so it is invalidated even when the insert is rejected.
                     pr_default.SmartCacheProvider.SetUpdated("RepositoryCountry");
                     // Status 1 is reported with message code DuplicatePrimaryKey; InsertOrUpdate
                     // tests that code to fall back to an update.
                     if ( (pr_default.getStatus(6) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                        endTrnMsgCod = "SuccessfullyAdded";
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
               Load1H155( ) ;
            }
            EndLevel1H155( ) ;
         }
         CloseExtendedTableCursors1H155( ) ;
      }

      /// <summary>
      /// Follows the same gates as Insert1H155 but without a JID 0 snapshot. The concurrency check
      /// therefore compares the stored row with the Z values from the last read, then cursor 7
      /// writes the row.
      /// </summary>
      protected void Update1H155( )
      {
         BeforeValidate1H155( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1H155( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1H155( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1H155( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1H155( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(7, new Object[] {n781RepCountryCreDate, A781RepCountryCreDate, n782RepCountryCreUser, A782RepCountryCreUser, n783RepCountryUpdDate, A783RepCountryUpdDate, n784RepCountryUpdUser, A784RepCountryUpdUser, A1RepId, A510CountryId});
                     pr_default.close(7);
                     pr_default.SmartCacheProvider.SetUpdated("RepositoryCountry");
                     // Status 103 means the row was locked during the write; AnyError then makes
                     // the success branch below report an unexpected error as well.
                     if ( (pr_default.getStatus(7) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"RepositoryCountry"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1H155( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // The re-read refreshes Z to the stamps just written. Without it, a
                           // second Update on the same object would fail the concurrency check,
                           // because Z783 and Z784 would still hold the old stamps.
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
            EndLevel1H155( ) ;
         }
         CloseExtendedTableCursors1H155( ) ;
      }

      protected void DeferredUpdate1H155( )
      {
      }

      /// <summary>
      /// Forces DLT, checks concurrency, and loads the country name through the delete controls.
      /// AfterConfirm1H155 then stamps the update fields in memory before cursor 8 deletes by both
      /// keys.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate1H155( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1H155( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1H155( ) ;
            AfterConfirm1H155( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1H155( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(8, new Object[] {A1RepId, A510CountryId});
                  pr_default.close(8);
                  pr_default.SmartCacheProvider.SetUpdated("RepositoryCountry");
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
         // The mode is held at DLT only around EndLevel1H155, so its non-insert branch closes
         // cursor 0, opened by the concurrency check, and the mode is then restored.
         sMode155 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel1H155( ) ;
         Gx_mode = sMode155;
      }

      /// <summary>
      /// Refreshes the defaults and reads only the country name through cursor 9 so the result
      /// carries it. Nothing here blocks the delete.
      /// </summary>
      protected void OnDeleteControls1H155( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC001H11 */
            pr_default.execute(9, new Object[] {A510CountryId});
            A726CountryName = BC001H11_A726CountryName[0];
            pr_default.close(9);
         }
      }

      /// <summary>
      /// Cursor 0 is opened only by the concurrency check, which never runs in INS, hence the mode
      /// test. On success trnEnded = 1 lets AfterTrn post the message. On any error the context's
      /// redirect target and return flag are cleared.
      /// </summary>
      protected void EndLevel1H155( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1H155( ) ;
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
      /// Opens cursor 10 by both keys and loads the full row when found. The cursor stays open for
      /// ScanKeyNext1H155, so ScanKeyEnd1H155 must be called to close it.
      /// </summary>
      public void ScanKeyStart1H155( )
      {
         /* Using cursor BC001H12 */
         pr_default.execute(10, new Object[] {A1RepId, A510CountryId});
         RcdFound155 = 0;
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound155 = 1;
            A726CountryName = BC001H12_A726CountryName[0];
            A781RepCountryCreDate = BC001H12_A781RepCountryCreDate[0];
            n781RepCountryCreDate = BC001H12_n781RepCountryCreDate[0];
            A782RepCountryCreUser = BC001H12_A782RepCountryCreUser[0];
            n782RepCountryCreUser = BC001H12_n782RepCountryCreUser[0];
            A783RepCountryUpdDate = BC001H12_A783RepCountryUpdDate[0];
            n783RepCountryUpdDate = BC001H12_n783RepCountryUpdDate[0];
            A784RepCountryUpdUser = BC001H12_A784RepCountryUpdUser[0];
            n784RepCountryUpdUser = BC001H12_n784RepCountryUpdUser[0];
            A1RepId = BC001H12_A1RepId[0];
            A510CountryId = BC001H12_A510CountryId[0];
         }
      }

      /// <summary>
      /// Advances cursor 10 and reloads; RcdFound155 is zeroed first so it reads 0 when the cursor
      /// is exhausted.
      /// </summary>
      protected void ScanKeyNext1H155( )
      {
         pr_default.readNext(10);
         RcdFound155 = 0;
         ScanKeyLoad1H155( ) ;
      }

      /// <summary>
      /// Same field copy as ScanKeyStart1H155, with the mode held at DSP and restored around it.
      /// </summary>
      protected void ScanKeyLoad1H155( )
      {
         sMode155 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound155 = 1;
            A726CountryName = BC001H12_A726CountryName[0];
            A781RepCountryCreDate = BC001H12_A781RepCountryCreDate[0];
            n781RepCountryCreDate = BC001H12_n781RepCountryCreDate[0];
            A782RepCountryCreUser = BC001H12_A782RepCountryCreUser[0];
            n782RepCountryCreUser = BC001H12_n782RepCountryCreUser[0];
            A783RepCountryUpdDate = BC001H12_A783RepCountryUpdDate[0];
            n783RepCountryUpdDate = BC001H12_n783RepCountryUpdDate[0];
            A784RepCountryUpdUser = BC001H12_A784RepCountryUpdUser[0];
            n784RepCountryUpdUser = BC001H12_n784RepCountryUpdUser[0];
            A1RepId = BC001H12_A1RepId[0];
            A510CountryId = BC001H12_A510CountryId[0];
         }
         Gx_mode = sMode155;
      }

      protected void ScanKeyEnd1H155( )
      {
         pr_default.close(10);
      }

      /// <summary>
      /// Stamps the update date and user from the values the last standaloneModal computed. Insert
      /// and update get them through CheckExtendedTable1H155, delete through OnDeleteControls1H155,
      /// so insert also sets these fields.
      /// </summary>
      protected void AfterConfirm1H155( )
      {
         A783RepCountryUpdDate = AV7Now;
         n783RepCountryUpdDate = false;
         A784RepCountryUpdUser = AV8UserGUIDLoged;
         n784RepCountryUpdUser = false;
      }

      protected void BeforeInsert1H155( )
      {
      }

      protected void BeforeUpdate1H155( )
      {
      }

      protected void BeforeDelete1H155( )
      {
      }

      protected void BeforeComplete1H155( )
      {
      }

      protected void BeforeValidate1H155( )
      {
      }

      protected void DisableAttributes1H155( )
      {
      }

      protected void send_integrity_lvl_hashes1H155( )
      {
      }

      /// <summary>
      /// Copies the current fields into the bound SDT.
      /// </summary>
      protected void AddRow1H155( )
      {
         VarsToRow155( bcRepositoryCountry) ;
      }

      /// <summary>
      /// Pulls the bound SDT into the fields with forceLoad 1, so the SDT's audit values are taken
      /// as well.
      /// </summary>
      protected void ReadRow1H155( )
      {
         RowToVars155( bcRepositoryCountry, 1) ;
      }

      /// <summary>
      /// AV7Now and the user GUID are cleared before being copied, so the creation date becomes
      /// MinValue and the creation user "". These are exactly the blanks standaloneModal tests, so
      /// the insert defaults fire. The Z audit fields are cleared too, leaving no stale snapshot.
      /// </summary>
      protected void InitializeNonKey1H155( )
      {
         AV7Now = (DateTime)(DateTime.MinValue);
         AV8UserGUIDLoged = "";
         A726CountryName = "";
         A783RepCountryUpdDate = (DateTime)(DateTime.MinValue);
         n783RepCountryUpdDate = false;
         A784RepCountryUpdUser = "";
         n784RepCountryUpdUser = false;
         A781RepCountryCreDate = AV7Now;
         n781RepCountryCreDate = false;
         A782RepCountryCreUser = AV8UserGUIDLoged;
         n782RepCountryCreUser = false;
         Z781RepCountryCreDate = (DateTime)(DateTime.MinValue);
         Z782RepCountryCreUser = "";
         Z783RepCountryUpdDate = (DateTime)(DateTime.MinValue);
         Z784RepCountryUpdUser = "";
      }

      /// <summary>
      /// Full reset, with the keys set to 0 and the empty string before the non-key reset.
      /// </summary>
      protected void InitAll1H155( )
      {
         A1RepId = 0;
         A510CountryId = "";
         InitializeNonKey1H155( ) ;
      }

      /// <summary>
      /// Copies the i fields, set in initialize to MinValue and "", into the creation stamps and
      /// clears their flags.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A782RepCountryCreUser = i782RepCountryCreUser;
         n782RepCountryCreUser = false;
         A781RepCountryCreDate = i781RepCountryCreDate;
         n781RepCountryCreDate = false;
      }

      /// <summary>
      /// Gx_mode holds one of the strings INS, UPD, DLT or DSP; these four helpers are the only
      /// tests used for it apart from direct compares.
      /// </summary>
      protected bool IsIns( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            return true ;
         }
         return false ;
      }

      protected bool IsDlt( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            return true ;
         }
         return false ;
      }

      protected bool IsUpd( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
         {
            return true ;
         }
         return false ;
      }

      protected bool IsDsp( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Writes current values, the Z snapshot and the paired flags. Each flag is converted from
      /// bool to a 0/1 short. The mode is written both first and last.
      /// </summary>
      public void VarsToRow155( SdtRepositoryCountry obj155 )
      {
         obj155.gxTpr_Mode = Gx_mode;
         obj155.gxTpr_Countryname = A726CountryName;
         obj155.gxTpr_Repcountryupddate = A783RepCountryUpdDate;
         obj155.gxTpr_Repcountryupduser = A784RepCountryUpdUser;
         obj155.gxTpr_Repcountrycredate = A781RepCountryCreDate;
         obj155.gxTpr_Repcountrycreuser = A782RepCountryCreUser;
         obj155.gxTpr_Repid = A1RepId;
         obj155.gxTpr_Countryid = A510CountryId;
         obj155.gxTpr_Repid_Z = Z1RepId;
         obj155.gxTpr_Countryid_Z = Z510CountryId;
         obj155.gxTpr_Countryname_Z = Z726CountryName;
         obj155.gxTpr_Repcountrycredate_Z = Z781RepCountryCreDate;
         obj155.gxTpr_Repcountrycreuser_Z = Z782RepCountryCreUser;
         obj155.gxTpr_Repcountryupddate_Z = Z783RepCountryUpdDate;
         obj155.gxTpr_Repcountryupduser_Z = Z784RepCountryUpdUser;
         obj155.gxTpr_Repcountrycredate_N = (short)(Convert.ToInt16(n781RepCountryCreDate));
         obj155.gxTpr_Repcountrycreuser_N = (short)(Convert.ToInt16(n782RepCountryCreUser));
         obj155.gxTpr_Repcountryupddate_N = (short)(Convert.ToInt16(n783RepCountryUpdDate));
         obj155.gxTpr_Repcountryupduser_N = (short)(Convert.ToInt16(n784RepCountryUpdUser));
         obj155.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Copies only the two key fields, leaving everything else in the SDT untouched.
      /// </summary>
      public void KeyVarsToRow155( SdtRepositoryCountry obj155 )
      {
         obj155.gxTpr_Repid = A1RepId;
         obj155.gxTpr_Countryid = A510CountryId;
      }

      /// <summary>
      /// With forceLoad 1 (Save, Insert, Update, ReloadFromSDT) the four audit values come from the
      /// SDT. With 0 (Load, Check) the fields keep their current values, since the database read
      /// supplies them. The flags cleared inside those blocks are overwritten from the SDT's _N
      /// values at the end in both cases.
      /// </summary>
      public void RowToVars155( SdtRepositoryCountry obj155 ,
                                int forceLoad )
      {
         Gx_mode = obj155.gxTpr_Mode;
         A726CountryName = obj155.gxTpr_Countryname;
         if ( forceLoad == 1 )
         {
            A783RepCountryUpdDate = obj155.gxTpr_Repcountryupddate;
            n783RepCountryUpdDate = false;
         }
         if ( forceLoad == 1 )
         {
            A784RepCountryUpdUser = obj155.gxTpr_Repcountryupduser;
            n784RepCountryUpdUser = false;
         }
         if ( forceLoad == 1 )
         {
            A781RepCountryCreDate = obj155.gxTpr_Repcountrycredate;
            n781RepCountryCreDate = false;
         }
         if ( forceLoad == 1 )
         {
            A782RepCountryCreUser = obj155.gxTpr_Repcountrycreuser;
            n782RepCountryCreUser = false;
         }
         A1RepId = obj155.gxTpr_Repid;
         A510CountryId = obj155.gxTpr_Countryid;
         Z1RepId = obj155.gxTpr_Repid_Z;
         Z510CountryId = obj155.gxTpr_Countryid_Z;
         Z726CountryName = obj155.gxTpr_Countryname_Z;
         Z781RepCountryCreDate = obj155.gxTpr_Repcountrycredate_Z;
         Z782RepCountryCreUser = obj155.gxTpr_Repcountrycreuser_Z;
         Z783RepCountryUpdDate = obj155.gxTpr_Repcountryupddate_Z;
         Z784RepCountryUpdUser = obj155.gxTpr_Repcountryupduser_Z;
         // A nonzero _N short becomes true, so the flag state always follows the SDT.
         n781RepCountryCreDate = (bool)(Convert.ToBoolean(obj155.gxTpr_Repcountrycredate_N));
         n782RepCountryCreUser = (bool)(Convert.ToBoolean(obj155.gxTpr_Repcountrycreuser_N));
         n783RepCountryUpdDate = (bool)(Convert.ToBoolean(obj155.gxTpr_Repcountryupddate_N));
         n784RepCountryUpdUser = (bool)(Convert.ToBoolean(obj155.gxTpr_Repcountryupduser_N));
         Gx_mode = obj155.gxTpr_Mode;
      }

      /// <summary>
      /// Keys are taken from positions 0 (an int) and 1 (a string) of the array. When the row is
      /// missing, the mode becomes INS and both foreign keys are probed so the messages say which
      /// parent is absent, and PrimaryKeyNotFound is added at the end. Example: LoadKey(5, "AA")
      /// with repository 5 present but no such row gives mode INS and only the key-not-found error.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1RepId = (int)getParm(obj,0);
         A510CountryId = (string)getParm(obj,1);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey1H155( ) ;
         ScanKeyStart1H155( ) ;
         if ( RcdFound155 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC001H13 */
            pr_default.execute(11, new Object[] {A1RepId});
            if ( (pr_default.getStatus(11) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
               AnyError = 1;
            }
            pr_default.close(11);
            /* Using cursor BC001H11 */
            pr_default.execute(9, new Object[] {A510CountryId});
            if ( (pr_default.getStatus(9) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Country", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "COUNTRYID");
               AnyError = 1;
            }
            A726CountryName = BC001H11_A726CountryName[0];
            pr_default.close(9);
         }
         else
         {
            // When found, the key becomes the old key and the mode UPD, so a following Save
            // updates instead of inserting.
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z510CountryId = A510CountryId;
         }
         // The -7 snapshot runs in both branches, so Z always matches what was loaded or reset.
         ZM1H155( -7) ;
         OnLoadActions1H155( ) ;
         AddRow1H155( ) ;
         ScanKeyEnd1H155( ) ;
         if ( RcdFound155 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same flow as LoadKey, but the keys come from the bound SDT read with forceLoad 0.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         // This clears the local list of the last call's messages; the caller's list is kept.
         LclMsgLst.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars155( bcRepositoryCountry, 0) ;
         ScanKeyStart1H155( ) ;
         if ( RcdFound155 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC001H13 */
            pr_default.execute(11, new Object[] {A1RepId});
            if ( (pr_default.getStatus(11) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
               AnyError = 1;
            }
            pr_default.close(11);
            /* Using cursor BC001H11 */
            pr_default.execute(9, new Object[] {A510CountryId});
            if ( (pr_default.getStatus(9) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Country", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "COUNTRYID");
               AnyError = 1;
            }
            A726CountryName = BC001H11_A726CountryName[0];
            pr_default.close(9);
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z510CountryId = A510CountryId;
         }
         ZM1H155( -7) ;
         OnLoadActions1H155( ) ;
         AddRow1H155( ) ;
         ScanKeyEnd1H155( ) ;
         if ( RcdFound155 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Decides the action from Gx_mode, row existence and whether the key differs from Z. INS
      /// always inserts. For an existing row, a changed key is refused and restored; otherwise it
      /// deletes in DLT mode and updates in any other. For a missing row: DLT errors, UPD errors,
      /// and any other mode inserts. Example: a row loaded in UPD and deleted elsewhere meanwhile
      /// gives GXM_recdeleted.
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         GetKey1H155( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert1H155( ) ;
         }
         else
         {
            if ( RcdFound155 == 1 )
            {
               // Changing the key of an existing row is refused and the A keys are put back to the
               // Z values, so the SDT written afterwards keeps the original key.
               if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A510CountryId, Z510CountryId) != 0 ) )
               {
                  A1RepId = Z1RepId;
                  A510CountryId = Z510CountryId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     delete( ) ;
                     // This AfterTrn posts the delete message; the AfterTrn at the end of the
                     // method then finds trnEnded already 0 and only clears the text.
                     AfterTrn( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     /* Update record */
                     Update1H155( ) ;
                  }
               }
            }
            else
            {
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  // A key that differs from the loaded one means a new row, so UPD is refused and
                  // any other mode inserts.
                  if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A510CountryId, Z510CountryId) != 0 ) )
                  {
                     if ( IsUpd( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert1H155( ) ;
                     }
                  }
                  else
                  {
                     // Same key but missing row: in UPD this means the loaded row disappeared
                     // since the read.
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert1H155( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Clears the local messages and error flag, reads the SDT with forceLoad 1, runs SaveImpl,
      /// and writes the result back. The write-back includes the UPD mode that AfterTrn sets after
      /// a successful insert.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars155( bcRepositoryCountry, 1) ;
         SaveImpl( ) ;
         VarsToRow155( bcRepositoryCountry) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces INS whatever mode the SDT carries; returns true only when AnyError stayed 0.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars155( bcRepositoryCountry, 1) ;
         Gx_mode = "INS";
         Insert1H155( ) ;
         AfterTrn( ) ;
         VarsToRow155( bcRepositoryCountry) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode this is a plain save. Otherwise it loads the stored row into a separate
      /// SdtRepositoryCountry on the same context, applies only the fields changed in the bound
      /// SDT, saves, and copies the result back. The helper's message list and error state then
      /// become this object's own.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow155( bcRepositoryCountry) ;
         }
         else
         {
            SdtRepositoryCountry auxBC = new SdtRepositoryCountry(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction();
            auxBC.Load(A1RepId, A510CountryId);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcRepositoryCountry);
               auxBC.Save();
               bcRepositoryCountry.Copy(auxBC);
            }
            // LclMsgLst is replaced by the helper's list, so GetMessages returns the helper's
            // messages after this path.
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
      /// Returns true when no error was recorded; the messages stay available through GetMessages.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars155( bcRepositoryCountry, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. On failure it compares item 1 of the message list with
      /// DuplicatePrimaryKey: on a match it clears the messages and updates; any other error is
      /// written back as is. Example: the row exists, cursor 6 returns status 1, and UpdateImpl
      /// runs through its helper path because the mode is still INS.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars155( bcRepositoryCountry, 1) ;
         Gx_mode = "INS";
         Insert1H155( ) ;
         if ( AnyError == 1 )
         {
            // The message code decides the fallback, so any change to the code Insert1H155 posts
            // on status 1 breaks this path.
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
            else
            {
               VarsToRow155( bcRepositoryCountry) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow155( bcRepositoryCountry) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Dry run of SaveImpl's decisions with forceLoad 0 and nKeyPressed 3, calling only the check
      /// methods. Differences: an existing row in INS is a DuplicatePrimaryKey error, a changed key
      /// on an existing row reports DuplicatePrimaryKey, and a missing row with a changed key is
      /// checked as an insert even in UPD.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars155( bcRepositoryCountry, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey1H155( ) ;
         if ( RcdFound155 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A510CountryId, Z510CountryId) != 0 ) )
               {
                  A1RepId = Z1RepId;
                  A510CountryId = Z510CountryId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     /* Delete */
                     delete_Check( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     /* Update record */
                     update_Check( ) ;
                  }
               }
            }
         }
         else
         {
            if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A510CountryId, Z510CountryId) != 0 ) )
            {
               Gx_mode = "INS";
               /* Insert record */
               insert_Check( ) ;
            }
            else
            {
               // Same key but row missing: UPD means the row vanished; any other mode, DLT
               // included, is checked as an insert.
               if ( IsUpd( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                  AnyError = 1;
               }
               else
               {
                  Gx_mode = "INS";
                  /* Insert record */
                  insert_Check( ) ;
               }
            }
         }
         /* Close cursors */
         pr_default.close(1);
         pr_default.close(11);
         pr_default.close(9);
         // Rolls back this object's data stores before the results are copied back.
         context.RollbackDataStores("repositorycountry_bc",pr_default);
         VarsToRow155( bcRepositoryCountry) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Collapses AnyError to 0 or 1 for IGxSilentTrn callers.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return (0) ;
         }
         return (1) ;
      }

      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// The SDT's mode wins: the field is overwritten from it before being returned.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcRepositoryCountry.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Keeps the field and the SDT's mode in step.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcRepositoryCountry.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds a different SDT instance only when it is not already bound, defaulting an empty mode
      /// to INS. With sdtToBc 1 the current fields are written into the new SDT; otherwise the
      /// fields are read from it with forceLoad 1. Re-binding the same instance only applies the
      /// INS default.
      /// </summary>
      public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( object.ReferenceEquals(sdt, bcRepositoryCountry) == false )
         {
            bcRepositoryCountry = (SdtRepositoryCountry)(sdt);
            if ( StringUtil.StrCmp(bcRepositoryCountry.gxTpr_Mode, "") == 0 )
            {
               bcRepositoryCountry.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow155( bcRepositoryCountry) ;
            }
            else
            {
               RowToVars155( bcRepositoryCountry, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcRepositoryCountry.gxTpr_Mode, "") == 0 )
            {
               bcRepositoryCountry.gxTpr_Mode = "INS";
            }
         }
      }

      public void ReloadFromSDT( )
      {
         RowToVars155( bcRepositoryCountry, 1) ;
      }

      /// <summary>
      /// Only sets mustCommit.
      /// </summary>
      public void ForceCommitOnExit( )
      {
         mustCommit = true;
      }

      /// <summary>
      /// Returns the bound instance itself, so edits made through it are seen by the next
      /// RowToVars155 call.
      /// </summary>
      public SdtRepositoryCountry RepositoryCountry_BC
      {
         get {
            return bcRepositoryCountry ;
         }

      }

      /// <summary>
      /// Only creates objects and runs initialize; no transaction step happens here.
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
      /// Flushes, closes the cursors that can still be open, and closes connections only when this
      /// object built its own context.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if (IsMain){ context.CloseConnections(); }
      }

      /// <summary>
      /// Cursors 1, 11 and 9 are closed here; the read cursors in the other paths are closed where
      /// they are used, and cursor 10 by ScanKeyEnd1H155.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(11);
         pr_default.close(9);
      }

      /// <summary>
      /// Resets every field and allocates the one-element buffers that each cursor fills; the read
      /// methods then take element [0]. It must run before any cursor is used.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z510CountryId = "";
         A510CountryId = "";
         Z781RepCountryCreDate = (DateTime)(DateTime.MinValue);
         A781RepCountryCreDate = (DateTime)(DateTime.MinValue);
         Z782RepCountryCreUser = "";
         A782RepCountryCreUser = "";
         Z783RepCountryUpdDate = (DateTime)(DateTime.MinValue);
         A783RepCountryUpdDate = (DateTime)(DateTime.MinValue);
         Z784RepCountryUpdUser = "";
         A784RepCountryUpdUser = "";
         Z726CountryName = "";
         A726CountryName = "";
         AV7Now = (DateTime)(DateTime.MinValue);
         AV8UserGUIDLoged = "";
         GXt_char1 = "";
         BC001H6_A726CountryName = new string[] {""} ;
         BC001H6_A781RepCountryCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001H6_n781RepCountryCreDate = new bool[] {false} ;
         BC001H6_A782RepCountryCreUser = new string[] {""} ;
         BC001H6_n782RepCountryCreUser = new bool[] {false} ;
         BC001H6_A783RepCountryUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001H6_n783RepCountryUpdDate = new bool[] {false} ;
         BC001H6_A784RepCountryUpdUser = new string[] {""} ;
         BC001H6_n784RepCountryUpdUser = new bool[] {false} ;
         BC001H6_A1RepId = new int[1] ;
         BC001H6_A510CountryId = new string[] {""} ;
         BC001H4_A1RepId = new int[1] ;
         BC001H5_A726CountryName = new string[] {""} ;
         BC001H7_A1RepId = new int[1] ;
         BC001H7_A510CountryId = new string[] {""} ;
         BC001H3_A781RepCountryCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001H3_n781RepCountryCreDate = new bool[] {false} ;
         BC001H3_A782RepCountryCreUser = new string[] {""} ;
         BC001H3_n782RepCountryCreUser = new bool[] {false} ;
         BC001H3_A783RepCountryUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001H3_n783RepCountryUpdDate = new bool[] {false} ;
         BC001H3_A784RepCountryUpdUser = new string[] {""} ;
         BC001H3_n784RepCountryUpdUser = new bool[] {false} ;
         BC001H3_A1RepId = new int[1] ;
         BC001H3_A510CountryId = new string[] {""} ;
         sMode155 = "";
         BC001H2_A781RepCountryCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001H2_n781RepCountryCreDate = new bool[] {false} ;
         BC001H2_A782RepCountryCreUser = new string[] {""} ;
         BC001H2_n782RepCountryCreUser = new bool[] {false} ;
         BC001H2_A783RepCountryUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001H2_n783RepCountryUpdDate = new bool[] {false} ;
         BC001H2_A784RepCountryUpdUser = new string[] {""} ;
         BC001H2_n784RepCountryUpdUser = new bool[] {false} ;
         BC001H2_A1RepId = new int[1] ;
         BC001H2_A510CountryId = new string[] {""} ;
         BC001H11_A726CountryName = new string[] {""} ;
         BC001H12_A726CountryName = new string[] {""} ;
         BC001H12_A781RepCountryCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001H12_n781RepCountryCreDate = new bool[] {false} ;
         BC001H12_A782RepCountryCreUser = new string[] {""} ;
         BC001H12_n782RepCountryCreUser = new bool[] {false} ;
         BC001H12_A783RepCountryUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001H12_n783RepCountryUpdDate = new bool[] {false} ;
         BC001H12_A784RepCountryUpdUser = new string[] {""} ;
         BC001H12_n784RepCountryUpdUser = new bool[] {false} ;
         BC001H12_A1RepId = new int[1] ;
         BC001H12_A510CountryId = new string[] {""} ;
         i782RepCountryCreUser = "";
         i781RepCountryCreDate = (DateTime)(DateTime.MinValue);
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         BC001H13_A1RepId = new int[1] ;
         // The GAM provider is given no cursors.
         pr_gam = new DataStoreProvider(context, new repositorycountry_bc__gam(),
            new Object[][] {
            }
         );
         // The position in this list is the cursor number used with execute: 0 BC001H2, 1 BC001H3,
         // 2 BC001H4, 3 BC001H5, 4 BC001H6, 5 BC001H7. Positions 6, 7 and 8 are the insert, update
         // and delete and have no buffers. Then 9 BC001H11, 10 BC001H12 and 11 BC001H13.
         // Reordering entries breaks every execute index.
         pr_default = new DataStoreProvider(context, new repositorycountry_bc__default(),
            new Object[][] {
                new Object[] {
               BC001H2_A781RepCountryCreDate, BC001H2_n781RepCountryCreDate, BC001H2_A782RepCountryCreUser, BC001H2_n782RepCountryCreUser, BC001H2_A783RepCountryUpdDate, BC001H2_n783RepCountryUpdDate, BC001H2_A784RepCountryUpdUser, BC001H2_n784RepCountryUpdUser, BC001H2_A1RepId, BC001H2_A510CountryId
               }
               , new Object[] {
               BC001H3_A781RepCountryCreDate, BC001H3_n781RepCountryCreDate, BC001H3_A782RepCountryCreUser, BC001H3_n782RepCountryCreUser, BC001H3_A783RepCountryUpdDate, BC001H3_n783RepCountryUpdDate, BC001H3_A784RepCountryUpdUser, BC001H3_n784RepCountryUpdUser, BC001H3_A1RepId, BC001H3_A510CountryId
               }
               , new Object[] {
               BC001H4_A1RepId
               }
               , new Object[] {
               BC001H5_A726CountryName
               }
               , new Object[] {
               BC001H6_A726CountryName, BC001H6_A781RepCountryCreDate, BC001H6_n781RepCountryCreDate, BC001H6_A782RepCountryCreUser, BC001H6_n782RepCountryCreUser, BC001H6_A783RepCountryUpdDate, BC001H6_n783RepCountryUpdDate, BC001H6_A784RepCountryUpdUser, BC001H6_n784RepCountryUpdUser, BC001H6_A1RepId, BC001H6_A510CountryId
               }
               , new Object[] {
               BC001H7_A1RepId, BC001H7_A510CountryId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC001H11_A726CountryName
               }
               , new Object[] {
               BC001H12_A726CountryName, BC001H12_A781RepCountryCreDate, BC001H12_n781RepCountryCreDate, BC001H12_A782RepCountryCreUser, BC001H12_n782RepCountryCreUser, BC001H12_A783RepCountryUpdDate, BC001H12_n783RepCountryUpdDate, BC001H12_A784RepCountryUpdUser, BC001H12_n784RepCountryUpdUser, BC001H12_A1RepId, BC001H12_A510CountryId
               }
               , new Object[] {
               BC001H13_A1RepId
               }
            }
         );
         // Resets the A, Z and i creation stamps to the blanks that trigger the insert defaults,
         // then standaloneNotModal sets Gx_BScreen to 0 so those defaults can apply.
         Z781RepCountryCreDate = DateTime.MinValue;
         n781RepCountryCreDate = false;
         A781RepCountryCreDate = DateTime.MinValue;
         n781RepCountryCreDate = false;
         i781RepCountryCreDate = DateTime.MinValue;
         n781RepCountryCreDate = false;
         Z782RepCountryCreUser = "";
         n782RepCountryCreUser = false;
         A782RepCountryCreUser = "";
         n782RepCountryCreUser = false;
         i782RepCountryCreUser = "";
         n782RepCountryCreUser = false;
         INITTRN( ) ;
         standaloneNotModal( ) ;
      }

      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// 0 means no error so far; every step sets it to 1 and never back, except the resets at each
      /// entry point and InsertOrUpdate's fallback.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      private short GX_JID ;
      private short Gx_BScreen ;
      /// <summary>
      /// 1 when the last probe or read found the row, 0 otherwise; the save and check decisions
      /// branch on it.
      /// </summary>
      private short RcdFound155 ;
      private short nIsDirty_155 ;
      /// <summary>
      /// Set by EndLevel1H155 on success and consumed, then reset, by AfterTrn.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// Z fields hold values as last read or saved; the A fields hold the current values.
      /// </summary>
      private int Z1RepId ;
      private int A1RepId ;
      private string scmdbuf ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// One of INS, UPD, DLT or DSP, kept in step with the SDT by RowToVars155, VarsToRow155 and
      /// SetMode.
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string Z510CountryId ;
      private string A510CountryId ;
      private string Z726CountryName ;
      private string A726CountryName ;
      private string AV8UserGUIDLoged ;
      private string GXt_char1 ;
      private string sMode155 ;
      private DateTime Z781RepCountryCreDate ;
      private DateTime A781RepCountryCreDate ;
      private DateTime Z783RepCountryUpdDate ;
      private DateTime A783RepCountryUpdDate ;
      private DateTime AV7Now ;
      /// <summary>
      /// The i fields only feed StandaloneModalInsert.
      /// </summary>
      private DateTime i781RepCountryCreDate ;
      private bool n782RepCountryCreUser ;
      private bool n781RepCountryCreDate ;
      private bool n783RepCountryUpdDate ;
      private bool n784RepCountryUpdUser ;
      private bool mustCommit ;
      private string Z782RepCountryCreUser ;
      private string A782RepCountryCreUser ;
      private string Z784RepCountryUpdUser ;
      private string A784RepCountryUpdUser ;
      private string i782RepCountryCreUser ;
      /// <summary>
      /// The bound SDT that all entry points read from and write back to.
      /// </summary>
      private SdtRepositoryCountry bcRepositoryCountry ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] BC001H6_A726CountryName ;
      private DateTime[] BC001H6_A781RepCountryCreDate ;
      private bool[] BC001H6_n781RepCountryCreDate ;
      private string[] BC001H6_A782RepCountryCreUser ;
      private bool[] BC001H6_n782RepCountryCreUser ;
      private DateTime[] BC001H6_A783RepCountryUpdDate ;
      private bool[] BC001H6_n783RepCountryUpdDate ;
      private string[] BC001H6_A784RepCountryUpdUser ;
      private bool[] BC001H6_n784RepCountryUpdUser ;
      private int[] BC001H6_A1RepId ;
      private string[] BC001H6_A510CountryId ;
      private int[] BC001H4_A1RepId ;
      private string[] BC001H5_A726CountryName ;
      private int[] BC001H7_A1RepId ;
      private string[] BC001H7_A510CountryId ;
      private DateTime[] BC001H3_A781RepCountryCreDate ;
      private bool[] BC001H3_n781RepCountryCreDate ;
      private string[] BC001H3_A782RepCountryCreUser ;
      private bool[] BC001H3_n782RepCountryCreUser ;
      private DateTime[] BC001H3_A783RepCountryUpdDate ;
      private bool[] BC001H3_n783RepCountryUpdDate ;
      private string[] BC001H3_A784RepCountryUpdUser ;
      private bool[] BC001H3_n784RepCountryUpdUser ;
      private int[] BC001H3_A1RepId ;
      private string[] BC001H3_A510CountryId ;
      private DateTime[] BC001H2_A781RepCountryCreDate ;
      private bool[] BC001H2_n781RepCountryCreDate ;
      private string[] BC001H2_A782RepCountryCreUser ;
      private bool[] BC001H2_n782RepCountryCreUser ;
      private DateTime[] BC001H2_A783RepCountryUpdDate ;
      private bool[] BC001H2_n783RepCountryUpdDate ;
      private string[] BC001H2_A784RepCountryUpdUser ;
      private bool[] BC001H2_n784RepCountryUpdUser ;
      private int[] BC001H2_A1RepId ;
      private string[] BC001H2_A510CountryId ;
      private string[] BC001H11_A726CountryName ;
      private string[] BC001H12_A726CountryName ;
      private DateTime[] BC001H12_A781RepCountryCreDate ;
      private bool[] BC001H12_n781RepCountryCreDate ;
      private string[] BC001H12_A782RepCountryCreUser ;
      private bool[] BC001H12_n782RepCountryCreUser ;
      private DateTime[] BC001H12_A783RepCountryUpdDate ;
      private bool[] BC001H12_n783RepCountryUpdDate ;
      private string[] BC001H12_A784RepCountryUpdUser ;
      private bool[] BC001H12_n784RepCountryUpdUser ;
      private int[] BC001H12_A1RepId ;
      private string[] BC001H12_A510CountryId ;
      /// <summary>
      /// Holds the caller's message list while LclMsgLst is installed on the context.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      /// <summary>
      /// Per-object messages from the last entry point; UpdateImpl may replace this instance with a
      /// helper's list.
      /// </summary>
      private GeneXus.Application.msglist LclMsgLst ;
      private int[] BC001H13_A1RepId ;
      private IDataStoreProvider pr_gam ;
   }

}

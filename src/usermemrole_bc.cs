/*
 * Reads, checks and writes one membership row, keyed by user GUID, repository id and role id,
 * together with a nested collection of property rows that are further keyed by property id and
 * token. The data is exchanged with an SdtUserMemRole object held in bcUserMemRole. Each public
 * entry point swaps the context message list for a local one, copies the object into the
 * A-prefixed working fields with RowToVars148, runs the level routines and copies the result back
 * with VarsToRow148. The string Gx_mode ("INS", "UPD", "DLT", "DSP" or empty) steers every branch
 * and is saved and restored around nested work. AnyError stays at 1 once a step fails, so every
 * later guarded step is skipped. All reads and writes go through numbered cursors on pr_default,
 * whose single-row output lands in the BC arrays wired up in initialize; child rows are written
 * after their parent row and deleted before it.
 */
using System;
using System.Diagnostics;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Resources;
using GeneXus.Configuration;
using System.Runtime.Serialization.Json;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Business component for the User member Role.
   /// </summary>
   public class usermemrole_bc : GxSilentTrn, IGxSilentTrn
   {
      /// <summary>
      /// Creates its own context and loads its data stores. Setting IsMain to true makes cleanup
      /// close the connections when this instance is finished.
      /// </summary>
      public usermemrole_bc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
			context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so cleanup leaves the shared connections
      /// open for the caller.
      /// </summary>
      public usermemrole_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Empty hook that initialize calls just before the start event.
      /// </summary>
      protected  void INITTRN( )
      {
      }

      /// <summary>
      /// Fills the bound object with insert defaults. The order matters: InitializeNonKey08148
      /// leaves the creation date at DateTime.MinValue and the creation user at "", and those are
      /// exactly the values standaloneModal treats as unset. So if the object's mode is INS, that
      /// call stamps the current time and the logged-in user GUID. AddRow08148 then writes
      /// everything back.
      /// </summary>
      public void GetInsDefault( )
      {
         // Reading the object first keeps its key fields, because InitializeNonKey08148 resets
         // only non-key fields.
         ReadRow08148( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey08148( ) ;
         standaloneModal( ) ;
         AddRow08148( ) ;
         // Only the working field changes here. The mode already written into the object by
         // AddRow08148 stays as it was read.
         Gx_mode = "INS";
         return  ;
      }

      /// <summary>
      /// Acts only when EndLevel08148 has set trnEnded to 1, which means the parent level finished
      /// with no error. It posts the success text chosen by the insert, update or delete routine,
      /// runs the end event and reapplies defaults. After an insert it moves both the field and the
      /// object to UPD, so a second Save of the same object updates the row instead of inserting it
      /// again and hitting DuplicatePrimaryKey.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( StringUtil.StrCmp(endTrnMsgTxt, "") != 0 )
            {
               // Posted with level 0, whereas every error message in this class uses level 1.
               // endTrnMsgCod carries codes such as "SuccessfullyAdded".
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: E11082 */
            E11082 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Save old values for triggers and external services use */
               Z286UserGUID = A286UserGUID;
               Z1RepId = A1RepId;
               Z78UserMemRoleRoleId = A78UserMemRoleRoleId;
               /* Enter update mode */
               Gx_mode = "UPD";
               SetMode("UPD");
            }
         }
         // Cleared on every call, including when trnEnded is 0, so a stale success text is never
         // posted by a later call.
         endTrnMsgTxt = "";
         return  ;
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
      /// Validation pass that writes nothing; Check reaches it through insert_Check. In delete mode
      /// it only runs OnDeleteControls08148, which looks up the role details. Otherwise it runs the
      /// foreign-reference checks, then ZM08148 with 8 and 9, which snapshots the five role lookup
      /// fields into Z. The lookup cursors are closed whatever the outcome, and the child rows are
      /// then confirmed.
      /// </summary>
      protected void CONFIRM_080( )
      {
         BeforeValidate08148( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls08148( ) ;
            }
            else
            {
               CheckExtendedTable08148( ) ;
               if ( AnyError == 0 )
               {
                  // ZM08148(8) copies nothing; ZM08148(9) copies the role GUID, description,
                  // external id, name and security policy id.
                  ZM08148( 8) ;
                  ZM08148( 9) ;
               }
               CloseExtendedTableCursors08148( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // The parent mode is saved here because CONFIRM_08185 calls ReadRow08185, which
            // overwrites Gx_mode with each property row's own mode.
            sMode148 = Gx_mode;
            CONFIRM_08185( ) ;
            if ( AnyError == 0 )
            {
               Gx_mode = sMode148;
               /* Restore parent mode. */
               IsConfirmed = 1;
               /* Restore parent variable value. */
            }
            Gx_mode = sMode148;
         }
      }

      /// <summary>
      /// Validates each property row without writing anything. The index starts at 0 and
      /// ReadRow08185 increments it before reading, so items 1 to Count are visited. For example,
      /// with Count 2 it reads item 1, then item 2, then stops because the index equals 2.
      /// </summary>
      protected void CONFIRM_08185( )
      {
         nGXsfl_185_idx = 0;
         while ( nGXsfl_185_idx < bcUserMemRole.gxTpr_Prop.Count )
         {
            ReadRow08185( ) ;
            // A row with an empty mode gets INS or UPD from RcdFound185 as last set. ReadRow08185
            // itself does not look the row up.
            if ( StringUtil.StrCmp(Gx_mode, "") == 0 )
            {
               if ( RcdFound185 == 0 )
               {
                  Gx_mode = "INS";
                  /* Confirm record */
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Confirm record */
               }
            }
            // A new row (INS) that was never marked modified is skipped entirely: it is neither
            // checked nor written back into the collection.
            if ( ! ( IsIns( ) && ( nIsMod_185 == 0 ) ) )
            {
               // Sets RcdFound185 from cursor 14, which looks the row up by the full five-part
               // key.
               GetKey08185( ) ;
               if ( IsIns( ) && ! IsDlt( ) )
               {
                  /* Insert record */
                  if ( RcdFound185 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate08185( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable08185( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                        CloseExtendedTableCursors08185( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                        }
                     }
                  }
                  else
                  {
                     /* Error */
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  // For rows not being inserted: an existing row marked DLT is loaded and its
                  // delete controls run; an existing modified row gets the update validation; an
                  // existing unmodified row needs nothing.
                  if ( RcdFound185 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        /* Delete record */
                        Gx_mode = "DLT";
                        // Reloading by the full key before Load08185 makes the Z value match the
                        // stored row, as the delete path requires.
                        getByPrimaryKey08185( ) ;
                        Load08185( ) ;
                        BeforeValidate08185( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls08185( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_185 != 0 )
                        {
                           /* Update record */
                           Gx_mode = "UPD";
                           BeforeValidate08185( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable08185( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                              CloseExtendedTableCursors08185( ) ;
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
                     // A missing row is an error unless it is marked DLT, in which case there is
                     // nothing left to delete.
                     if ( ! IsDlt( ) )
                     {
                        /* Record not found */
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               // Writes the working values and nIsMod_185 back into the same collection item that
               // was just read.
               VarsToRow185( ((SdtUserMemRole_Property)bcUserMemRole.gxTpr_Prop.Item(nGXsfl_185_idx))) ;
            }
         }
      }

      /// <summary>
      /// Start-event hook run from initialize; it only clears returnInSub.
      /// </summary>
      protected void E12082( )
      {
         /* After Trn Routine */
         returnInSub = false;
      }

      /// <summary>
      /// End-event hook run from AfterTrn; it only clears returnInSub.
      /// </summary>
      protected void E11082( )
      {
         /* End Trn Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Copies current A values into their Z snapshot, chosen by group. Group 7 or 0 copies the
      /// four audit fields, group 9 or 0 copies the five role lookup fields, 8 copies nothing, and
      /// -7 copies every field including the three keys. Insert08148 passes 0, getByPrimaryKey
      /// passes 7, and the load paths pass -7. The Z audit values are what
      /// CheckOptimisticConcurrency08148 later compares with the stored row.
      /// </summary>
      protected void ZM08148( short GX_JID )
      {
         if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
         {
            Z372UserMemRoleCreDate = A372UserMemRoleCreDate;
            Z952UserMemRoleCreUser = A952UserMemRoleCreUser;
            Z953UserMemRoleUpdDate = A953UserMemRoleUpdDate;
            Z954UserMemRoleUpdUser = A954UserMemRoleUpdUser;
         }
         if ( GX_JID == 8 )
         {
         }
         if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
         {
            Z997UserMemRoleRoleGUID = A997UserMemRoleRoleGUID;
            Z995UserMemRoleRoleDsc = A995UserMemRoleRoleDsc;
            Z996UserMemRoleRoleExtId = A996UserMemRoleRoleExtId;
            Z998UserMemRoleRoleName = A998UserMemRoleRoleName;
            Z999UserMemRoleRoleSecPolId = A999UserMemRoleRoleSecPolId;
         }
         if ( GX_JID == -7 )
         {
            Z372UserMemRoleCreDate = A372UserMemRoleCreDate;
            Z952UserMemRoleCreUser = A952UserMemRoleCreUser;
            Z953UserMemRoleUpdDate = A953UserMemRoleUpdDate;
            Z954UserMemRoleUpdUser = A954UserMemRoleUpdUser;
            Z286UserGUID = A286UserGUID;
            Z1RepId = A1RepId;
            Z78UserMemRoleRoleId = A78UserMemRoleRoleId;
            Z997UserMemRoleRoleGUID = A997UserMemRoleRoleGUID;
            Z995UserMemRoleRoleDsc = A995UserMemRoleRoleDsc;
            Z996UserMemRoleRoleExtId = A996UserMemRoleRoleExtId;
            Z998UserMemRoleRoleName = A998UserMemRoleRoleName;
            Z999UserMemRoleRoleSecPolId = A999UserMemRoleRoleSecPolId;
         }
      }

      /// <summary>
      /// Setting Gx_BScreen to 0 re-enables the insert defaults that standaloneModal applies.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// Outside DSP mode, this refreshes AV15Now and AV16UserGUIDLoged; AfterConfirm08148 later
      /// stamps both onto the update audit fields. Callers that only read switch Gx_mode to DSP
      /// around this call, which suppresses the refresh and the defaults.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( ! IsDsp( ) )
         {
            AV15Now = DateTimeUtil.Now( context);
         }
         if ( ! IsDsp( ) )
         {
            GXt_char1 = AV16UserGUIDLoged;
            // GXt_char1 is used as a holder because the procedure returns the user GUID through an
            // out parameter.
            new getuserguidloged(context ).execute( out  GXt_char1) ;
            AV16UserGUIDLoged = GXt_char1;
         }
         // Creation defaults apply only on insert and only to blank values. A creation user of ""
         // becomes the logged-in user GUID, while a value such as "abc" already in the object is
         // kept. Clearing the n flag marks the value as not null.
         if ( IsIns( )  && (StringUtil.StrCmp(A952UserMemRoleCreUser, "")==0) && ( Gx_BScreen == 0 ) )
         {
            A952UserMemRoleCreUser = AV16UserGUIDLoged;
            n952UserMemRoleCreUser = false;
         }
         // DateTime.MinValue counts as an unset date here, and InitializeNonKey08148 leaves the
         // creation date at that value.
         if ( IsIns( )  && ( DateTime.MinValue == A372UserMemRoleCreDate ) && ( Gx_BScreen == 0 ) )
         {
            A372UserMemRoleCreDate = AV15Now;
            n372UserMemRoleCreDate = false;
         }
      }

      /// <summary>
      /// Cursor 6 reads the full row by its three keys, including the role lookup fields. Status
      /// 101 is treated as no row. On a hit, ZM08148(-7) snapshots everything into Z; on a miss,
      /// RcdFound148 keeps whatever value it had before this call.
      /// </summary>
      protected void Load08148( )
      {
         /* Using cursor BC00088 */
         pr_default.execute(6, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound148 = 1;
            A997UserMemRoleRoleGUID = BC00088_A997UserMemRoleRoleGUID[0];
            A995UserMemRoleRoleDsc = BC00088_A995UserMemRoleRoleDsc[0];
            n995UserMemRoleRoleDsc = BC00088_n995UserMemRoleRoleDsc[0];
            A996UserMemRoleRoleExtId = BC00088_A996UserMemRoleRoleExtId[0];
            n996UserMemRoleRoleExtId = BC00088_n996UserMemRoleRoleExtId[0];
            A998UserMemRoleRoleName = BC00088_A998UserMemRoleRoleName[0];
            n998UserMemRoleRoleName = BC00088_n998UserMemRoleRoleName[0];
            A372UserMemRoleCreDate = BC00088_A372UserMemRoleCreDate[0];
            n372UserMemRoleCreDate = BC00088_n372UserMemRoleCreDate[0];
            A952UserMemRoleCreUser = BC00088_A952UserMemRoleCreUser[0];
            n952UserMemRoleCreUser = BC00088_n952UserMemRoleCreUser[0];
            A953UserMemRoleUpdDate = BC00088_A953UserMemRoleUpdDate[0];
            n953UserMemRoleUpdDate = BC00088_n953UserMemRoleUpdDate[0];
            A954UserMemRoleUpdUser = BC00088_A954UserMemRoleUpdUser[0];
            n954UserMemRoleUpdUser = BC00088_n954UserMemRoleUpdUser[0];
            A999UserMemRoleRoleSecPolId = BC00088_A999UserMemRoleRoleSecPolId[0];
            n999UserMemRoleRoleSecPolId = BC00088_n999UserMemRoleRoleSecPolId[0];
            ZM08148( -7) ;
         }
         pr_default.close(6);
         // Empty hook that runs after each load, whether or not a row was found.
         OnLoadActions08148( ) ;
      }

      /// <summary>
      /// Empty after-load hook, also called by LoadKey and Load.
      /// </summary>
      protected void OnLoadActions08148( )
      {
      }

      /// <summary>
      /// Checks the two outside references. It resets nIsDirty_148 and refreshes time and user
      /// through standaloneModal, so AfterConfirm08148 stamps current values. Cursor 4 checks the
      /// user and repository pair, and cursor 5 checks the role within the repository and supplies
      /// its details. Each miss adds a ForeignKeyNotFound message tagged with REPID or
      /// USERMEMROLEROLEID. Processing continues after the first miss, so both problems can be
      /// reported in one pass.
      /// </summary>
      protected void CheckExtendedTable08148( )
      {
         nIsDirty_148 = 0;
         standaloneModal( ) ;
         /* Using cursor BC00086 */
         pr_default.execute(4, new Object[] {A286UserGUID, A1RepId});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
            AnyError = 1;
         }
         pr_default.close(4);
         /* Using cursor BC00087 */
         pr_default.execute(5, new Object[] {A1RepId, A78UserMemRoleRoleId});
         if ( (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User member Role", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "USERMEMROLEROLEID");
            AnyError = 1;
         }
         A997UserMemRoleRoleGUID = BC00087_A997UserMemRoleRoleGUID[0];
         A995UserMemRoleRoleDsc = BC00087_A995UserMemRoleRoleDsc[0];
         n995UserMemRoleRoleDsc = BC00087_n995UserMemRoleRoleDsc[0];
         A996UserMemRoleRoleExtId = BC00087_A996UserMemRoleRoleExtId[0];
         n996UserMemRoleRoleExtId = BC00087_n996UserMemRoleRoleExtId[0];
         A998UserMemRoleRoleName = BC00087_A998UserMemRoleRoleName[0];
         n998UserMemRoleRoleName = BC00087_n998UserMemRoleRoleName[0];
         A999UserMemRoleRoleSecPolId = BC00087_A999UserMemRoleRoleSecPolId[0];
         n999UserMemRoleRoleSecPolId = BC00087_n999UserMemRoleRoleSecPolId[0];
         pr_default.close(5);
      }

      /// <summary>
      /// Closes both lookup cursors. Callers run it after validation even when the lookup code has
      /// already closed them.
      /// </summary>
      protected void CloseExtendedTableCursors08148( )
      {
         pr_default.close(4);
         pr_default.close(5);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence check only: cursor 7 uses the three keys and sets RcdFound148 to 1 or 0 without
      /// loading any values.
      /// </summary>
      protected void GetKey08148( )
      {
         /* Using cursor BC00089 */
         pr_default.execute(7, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound148 = 1;
         }
         else
         {
            RcdFound148 = 0;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Cursor 3 reads the audit fields and keys. ZM08148(7) runs before the copy, and Load08148
      /// then runs ZM08148(-7), so all Z fields end up equal to the row just read. Gx_mode is
      /// switched to DSP around standaloneModal and the load, so neither the current time nor the
      /// creation defaults overwrite the stored values. On a miss, the non-key fields are blanked.
      /// The mode is restored on both paths.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC00085 */
         pr_default.execute(3, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM08148( 7) ;
            RcdFound148 = 1;
            A372UserMemRoleCreDate = BC00085_A372UserMemRoleCreDate[0];
            n372UserMemRoleCreDate = BC00085_n372UserMemRoleCreDate[0];
            A952UserMemRoleCreUser = BC00085_A952UserMemRoleCreUser[0];
            n952UserMemRoleCreUser = BC00085_n952UserMemRoleCreUser[0];
            A953UserMemRoleUpdDate = BC00085_A953UserMemRoleUpdDate[0];
            n953UserMemRoleUpdDate = BC00085_n953UserMemRoleUpdDate[0];
            A954UserMemRoleUpdUser = BC00085_A954UserMemRoleUpdUser[0];
            n954UserMemRoleUpdUser = BC00085_n954UserMemRoleUpdUser[0];
            A286UserGUID = BC00085_A286UserGUID[0];
            A1RepId = BC00085_A1RepId[0];
            A78UserMemRoleRoleId = BC00085_A78UserMemRoleRoleId[0];
            Z286UserGUID = A286UserGUID;
            Z1RepId = A1RepId;
            Z78UserMemRoleRoleId = A78UserMemRoleRoleId;
            sMode148 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load08148( ) ;
            // AnyError may already be 1 from an earlier step. If it is, the row is treated as not
            // found and its non-key fields are blanked.
            if ( AnyError == 1 )
            {
               RcdFound148 = 0;
               InitializeNonKey08148( ) ;
            }
            Gx_mode = sMode148;
         }
         else
         {
            RcdFound148 = 0;
            InitializeNonKey08148( ) ;
            sMode148 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode148;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Chooses INS when the key is absent and UPD when it exists, then loads whatever is stored
      /// under that key.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey08148( ) ;
         if ( RcdFound148 == 0 )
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
      /// Runs the full validation pass, then resets IsConfirmed to 0 so a confirmation does not
      /// carry over to a later call. update_Check and delete_Check reuse this path, and Gx_mode
      /// selects the branch taken.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_080( ) ;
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
      /// Skipped in insert mode. Cursor 2 rereads the row: status 103 gives RecordIsLocked, while
      /// status 101 or any difference in the four audit fields gives RecordWasChanged. For example,
      /// a Z update user "u1" against a stored "u2" fails. Key and role columns are not compared.
      /// Cursor 2 is left open here, and EndLevel08148 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency08148( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00084 */
            pr_default.execute(2, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UserMemRole"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(2) == 101) || ( Z372UserMemRoleCreDate != BC00084_A372UserMemRoleCreDate[0] ) || ( StringUtil.StrCmp(Z952UserMemRoleCreUser, BC00084_A952UserMemRoleCreUser[0]) != 0 ) || ( Z953UserMemRoleUpdDate != BC00084_A953UserMemRoleUpdDate[0] ) || ( StringUtil.StrCmp(Z954UserMemRoleUpdUser, BC00084_A954UserMemRoleUpdUser[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"UserMemRole"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Order: validate, check outside references, snapshot with ZM08148(0), run the concurrency
      /// check, stamp update audit fields, then insert through cursor 8. The null flags are passed
      /// before each audit value. Status 1 is reported as DuplicatePrimaryKey, the code
      /// InsertOrUpdate looks for before falling back to an update. Child rows are written only
      /// after the parent row, and the success text is set only if they also succeed.
      /// </summary>
      protected void Insert08148( )
      {
         BeforeValidate08148( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable08148( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM08148( 0) ;
            CheckOptimisticConcurrency08148( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm08148( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert08148( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000810 */
                     pr_default.execute(8, new Object[] {n372UserMemRoleCreDate, A372UserMemRoleCreDate, n952UserMemRoleCreUser, A952UserMemRoleCreUser, n953UserMemRoleUpdDate, A953UserMemRoleUpdDate, n954UserMemRoleUpdUser, A954UserMemRoleUpdUser, A286UserGUID, A1RepId, A78UserMemRoleRoleId});
                     pr_default.close(8);
                     // Marks the UserMemRole table as updated in the provider's smart cache after
                     // the write.
                     pr_default.SmartCacheProvider.SetUpdated("UserMemRole");
                     if ( (pr_default.getStatus(8) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                     }
                     if ( AnyError == 0 )
                     {
                        // The parent row exists by this point, so child rows keyed by the same
                        // three values can be written under it.
                        ProcessLevel08148( ) ;
                        if ( AnyError == 0 )
                        {
                           /* Save values for previous() function. */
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
               Load08148( ) ;
            }
            // Runs whether or not the write succeeded; it closes cursor 2 when not inserting and
            // sets trnEnded only when AnyError is 0.
            EndLevel08148( ) ;
         }
         CloseExtendedTableCursors08148( ) ;
      }

      /// <summary>
      /// Same sequence as the insert, except the concurrency check really runs here and cursor 9
      /// writes the audit fields by key. Status 103 from the write is reported as RecordIsLocked.
      /// </summary>
      protected void Update08148( )
      {
         BeforeValidate08148( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable08148( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency08148( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm08148( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate08148( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000811 */
                     pr_default.execute(9, new Object[] {n372UserMemRoleCreDate, A372UserMemRoleCreDate, n952UserMemRoleCreUser, A952UserMemRoleCreUser, n953UserMemRoleUpdDate, A953UserMemRoleUpdDate, n954UserMemRoleUpdUser, A954UserMemRoleUpdUser, A286UserGUID, A1RepId, A78UserMemRoleRoleId});
                     pr_default.close(9);
                     pr_default.SmartCacheProvider.SetUpdated("UserMemRole");
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UserMemRole"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate08148( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel08148( ) ;
                           if ( AnyError == 0 )
                           {
                              // After a successful update the row is read back, so the Z fields
                              // hold what was just written. A second Update on the same instance
                              // then passes the concurrency check instead of reporting
                              // RecordWasChanged.
                              getByPrimaryKey( ) ;
                              /* Save values for previous() function. */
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
            EndLevel08148( ) ;
         }
         CloseExtendedTableCursors08148( ) ;
      }

      /// <summary>
      /// Empty hook after the update write; the error branch below runs only when AnyError is
      /// already set.
      /// </summary>
      protected void DeferredUpdate08148( )
      {
      }

      /// <summary>
      /// The mode is forced to DLT. After the concurrency check, OnDeleteControls08148 loads the
      /// role details so the object returned to the caller still shows them. The child property
      /// rows are deleted one by one through the cursor 18 scan before cursor 10 deletes the
      /// parent. That way, no property row is left behind with a parent key that no longer exists.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate08148( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency08148( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls08148( ) ;
            AfterConfirm08148( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete08148( ) ;
               if ( AnyError == 0 )
               {
                  // ScanKeyStart08185 loads the first child into the A fields, and
                  // getByPrimaryKey08185 rereads it by the full key. This makes the Z value match
                  // the stored row for the concurrency check inside Delete08185.
                  ScanKeyStart08185( ) ;
                  while ( RcdFound185 != 0 )
                  {
                     getByPrimaryKey08185( ) ;
                     Delete08185( ) ;
                     ScanKeyNext08185( ) ;
                  }
                  ScanKeyEnd08185( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000812 */
                     pr_default.execute(10, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId});
                     pr_default.close(10);
                     pr_default.SmartCacheProvider.SetUpdated("UserMemRole");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           /* Save values for previous() function. */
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
         // The mode is forced to DLT for EndLevel08148, so its not-insert test closes cursor 2,
         // which the concurrency check opened.
         sMode148 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel08148( ) ;
         Gx_mode = sMode148;
      }

      /// <summary>
      /// Refreshes defaults, then reads the role details through cursor 11 by repository and role
      /// id into the working fields, so VarsToRow148 can return them after a delete.
      /// </summary>
      protected void OnDeleteControls08148( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC000813 */
            pr_default.execute(11, new Object[] {A1RepId, A78UserMemRoleRoleId});
            A997UserMemRoleRoleGUID = BC000813_A997UserMemRoleRoleGUID[0];
            A995UserMemRoleRoleDsc = BC000813_A995UserMemRoleRoleDsc[0];
            n995UserMemRoleRoleDsc = BC000813_n995UserMemRoleRoleDsc[0];
            A996UserMemRoleRoleExtId = BC000813_A996UserMemRoleRoleExtId[0];
            n996UserMemRoleRoleExtId = BC000813_n996UserMemRoleRoleExtId[0];
            A998UserMemRoleRoleName = BC000813_A998UserMemRoleRoleName[0];
            n998UserMemRoleRoleName = BC000813_n998UserMemRoleRoleName[0];
            A999UserMemRoleRoleSecPolId = BC000813_A999UserMemRoleRoleSecPolId[0];
            n999UserMemRoleRoleSecPolId = BC000813_n999UserMemRoleRoleSecPolId[0];
            pr_default.close(11);
         }
      }

      /// <summary>
      /// Writes every property row according to its mode, skipping new unmodified rows as the
      /// confirm pass does. A row in UPD mode goes through Update08185 even when it is not marked
      /// modified. Only the keys are copied back during this pass. If every write succeeded, a
      /// second pass tidies the collection.
      /// </summary>
      protected void ProcessNestedLevel08185( )
      {
         nGXsfl_185_idx = 0;
         while ( nGXsfl_185_idx < bcUserMemRole.gxTpr_Prop.Count )
         {
            ReadRow08185( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "") == 0 )
            {
               if ( RcdFound185 == 0 )
               {
                  Gx_mode = "INS";
                  /* Update record */
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
               }
            }
            // The skip test matches CONFIRM_08185: new rows never marked modified are ignored.
            if ( ! ( IsIns( ) && ( nIsMod_185 == 0 ) ) )
            {
               standaloneNotModal08185( ) ;
               if ( IsIns( ) )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  Insert08185( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     /* Delete record */
                     Gx_mode = "DLT";
                     Delete08185( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update08185( ) ;
                  }
               }
            }
            // Only the two child keys are written back here; the full reload happens in the second
            // pass.
            KeyVarsToRow185( ((SdtUserMemRole_Property)bcUserMemRole.gxTpr_Prop.Item(nGXsfl_185_idx))) ;
         }
         // The tidy pass runs only when every child write succeeded, so after a failure the
         // collection keeps its DLT rows and the caller can see them.
         if ( AnyError == 0 )
         {
            /* Move back rows that were temporaly deleted. */
            nGXsfl_185_idx = 0;
            while ( nGXsfl_185_idx < bcUserMemRole.gxTpr_Prop.Count )
            {
               ReadRow08185( ) ;
               if ( StringUtil.StrCmp(Gx_mode, "") == 0 )
               {
                  if ( RcdFound185 == 0 )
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
                  // Removing an item shifts later items down, so the index is stepped back and the
                  // next ReadRow08185 reads the same position again. For example, with Count 3 and
                  // item 2 marked DLT, the index goes 1, then 2 (removed, back to 1), then 2 again
                  // (the old item 3), and the loop stops because Count is now 2.
                  bcUserMemRole.gxTpr_Prop.RemoveElement(nGXsfl_185_idx);
                  nGXsfl_185_idx = (int)(nGXsfl_185_idx-1);
               }
               else
               {
                  // Each surviving row becomes UPD and is reloaded from storage, so its Z value
                  // matches the stored value for the next save.
                  Gx_mode = "UPD";
                  getByPrimaryKey08185( ) ;
                  VarsToRow185( ((SdtUserMemRole_Property)bcUserMemRole.gxTpr_Prop.Item(nGXsfl_185_idx))) ;
               }
            }
         }
         // Clears the child working fields and counters, so the next parent operation starts with
         // no leftover child state.
         InitAll08185( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_185 = 0;
         nIsMod_185 = 0;
         Gxremove185 = 0;
      }

      /// <summary>
      /// The parent mode is saved because each child row read overwrites Gx_mode; it is restored
      /// before control returns to Insert08148 or Update08148.
      /// </summary>
      protected void ProcessLevel08148( )
      {
         /* Save parent mode. */
         sMode148 = Gx_mode;
         ProcessNestedLevel08185( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode148;
         /* ' Update level parameters */
      }

      /// <summary>
      /// Closes cursor 2 when not inserting, since the concurrency check left it open. trnEnded
      /// becomes 1 only when no error occurred, and that is what lets AfterTrn post the success
      /// message. On error, context.wjLoc and context.nUserReturn are cleared.
      /// </summary>
      protected void EndLevel08148( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete08148( ) ;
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
      /// Opens cursor 12 by the three keys and copies every parent column, including the keys, into
      /// the working fields. The cursor stays open until ScanKeyEnd08148 closes it, so every start
      /// needs a matching end.
      /// </summary>
      public void ScanKeyStart08148( )
      {
         /* Using cursor BC000814 */
         pr_default.execute(12, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId});
         RcdFound148 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound148 = 1;
            A997UserMemRoleRoleGUID = BC000814_A997UserMemRoleRoleGUID[0];
            A995UserMemRoleRoleDsc = BC000814_A995UserMemRoleRoleDsc[0];
            n995UserMemRoleRoleDsc = BC000814_n995UserMemRoleRoleDsc[0];
            A996UserMemRoleRoleExtId = BC000814_A996UserMemRoleRoleExtId[0];
            n996UserMemRoleRoleExtId = BC000814_n996UserMemRoleRoleExtId[0];
            A998UserMemRoleRoleName = BC000814_A998UserMemRoleRoleName[0];
            n998UserMemRoleRoleName = BC000814_n998UserMemRoleRoleName[0];
            A372UserMemRoleCreDate = BC000814_A372UserMemRoleCreDate[0];
            n372UserMemRoleCreDate = BC000814_n372UserMemRoleCreDate[0];
            A952UserMemRoleCreUser = BC000814_A952UserMemRoleCreUser[0];
            n952UserMemRoleCreUser = BC000814_n952UserMemRoleCreUser[0];
            A953UserMemRoleUpdDate = BC000814_A953UserMemRoleUpdDate[0];
            n953UserMemRoleUpdDate = BC000814_n953UserMemRoleUpdDate[0];
            A954UserMemRoleUpdUser = BC000814_A954UserMemRoleUpdUser[0];
            n954UserMemRoleUpdUser = BC000814_n954UserMemRoleUpdUser[0];
            A286UserGUID = BC000814_A286UserGUID[0];
            A1RepId = BC000814_A1RepId[0];
            A78UserMemRoleRoleId = BC000814_A78UserMemRoleRoleId[0];
            A999UserMemRoleRoleSecPolId = BC000814_A999UserMemRoleRoleSecPolId[0];
            n999UserMemRoleRoleSecPolId = BC000814_n999UserMemRoleRoleSecPolId[0];
         }
         /* Load Subordinate Levels */
      }

      /// <summary>
      /// RcdFound148 is reset to 0 before the load, so reaching the end of the data leaves it at 0
      /// and stops the caller's loop.
      /// </summary>
      protected void ScanKeyNext08148( )
      {
         pr_default.readNext(12);
         RcdFound148 = 0;
         ScanKeyLoad08148( ) ;
      }

      /// <summary>
      /// Copies the same columns as ScanKeyStart08148, with Gx_mode held at DSP during the copy and
      /// restored afterwards.
      /// </summary>
      protected void ScanKeyLoad08148( )
      {
         sMode148 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound148 = 1;
            A997UserMemRoleRoleGUID = BC000814_A997UserMemRoleRoleGUID[0];
            A995UserMemRoleRoleDsc = BC000814_A995UserMemRoleRoleDsc[0];
            n995UserMemRoleRoleDsc = BC000814_n995UserMemRoleRoleDsc[0];
            A996UserMemRoleRoleExtId = BC000814_A996UserMemRoleRoleExtId[0];
            n996UserMemRoleRoleExtId = BC000814_n996UserMemRoleRoleExtId[0];
            A998UserMemRoleRoleName = BC000814_A998UserMemRoleRoleName[0];
            n998UserMemRoleRoleName = BC000814_n998UserMemRoleRoleName[0];
            A372UserMemRoleCreDate = BC000814_A372UserMemRoleCreDate[0];
            n372UserMemRoleCreDate = BC000814_n372UserMemRoleCreDate[0];
            A952UserMemRoleCreUser = BC000814_A952UserMemRoleCreUser[0];
            n952UserMemRoleCreUser = BC000814_n952UserMemRoleCreUser[0];
            A953UserMemRoleUpdDate = BC000814_A953UserMemRoleUpdDate[0];
            n953UserMemRoleUpdDate = BC000814_n953UserMemRoleUpdDate[0];
            A954UserMemRoleUpdUser = BC000814_A954UserMemRoleUpdUser[0];
            n954UserMemRoleUpdUser = BC000814_n954UserMemRoleUpdUser[0];
            A286UserGUID = BC000814_A286UserGUID[0];
            A1RepId = BC000814_A1RepId[0];
            A78UserMemRoleRoleId = BC000814_A78UserMemRoleRoleId[0];
            A999UserMemRoleRoleSecPolId = BC000814_A999UserMemRoleRoleSecPolId[0];
            n999UserMemRoleRoleSecPolId = BC000814_n999UserMemRoleRoleSecPolId[0];
         }
         Gx_mode = sMode148;
      }

      protected void ScanKeyEnd08148( )
      {
         pr_default.close(12);
      }

      /// <summary>
      /// Stamps the update date and user from the values standaloneModal refreshed. This runs on
      /// insert, update and delete. On an insert whose creation date was blank, both dates
      /// therefore receive the same AV15Now value.
      /// </summary>
      protected void AfterConfirm08148( )
      {
         A953UserMemRoleUpdDate = AV15Now;
         n953UserMemRoleUpdDate = false;
         A954UserMemRoleUpdUser = AV16UserGUIDLoged;
         n954UserMemRoleUpdUser = false;
      }

      /// <summary>
      /// Empty hook; Insert08148 checks AnyError right after it and reports an unexpected error if
      /// it is set.
      /// </summary>
      protected void BeforeInsert08148( )
      {
      }

      protected void BeforeUpdate08148( )
      {
      }

      protected void BeforeDelete08148( )
      {
      }

      protected void BeforeComplete08148( )
      {
      }

      /// <summary>
      /// Empty validation hook called first by CONFIRM_080, Insert08148, Update08148 and delete.
      /// </summary>
      protected void BeforeValidate08148( )
      {
      }

      protected void DisableAttributes08148( )
      {
      }

      /// <summary>
      /// Group 10 or 0 copies only the property value into Z, and -10 copies all six child fields
      /// including the keys. Only Z1071UserMemRolePropValue is compared by
      /// CheckOptimisticConcurrency08185.
      /// </summary>
      protected void ZM08185( short GX_JID )
      {
         if ( ( GX_JID == 10 ) || ( GX_JID == 0 ) )
         {
            Z1071UserMemRolePropValue = A1071UserMemRolePropValue;
         }
         if ( GX_JID == -10 )
         {
            Z286UserGUID = A286UserGUID;
            Z78UserMemRoleRoleId = A78UserMemRoleRoleId;
            Z1069UserMemRolePropId = A1069UserMemRolePropId;
            Z1070UserMemRolePropToken = A1070UserMemRolePropToken;
            Z1071UserMemRolePropValue = A1071UserMemRolePropValue;
            Z1RepId = A1RepId;
         }
      }

      protected void standaloneNotModal08185( )
      {
      }

      protected void standaloneModal08185( )
      {
      }

      /// <summary>
      /// Cursor 13 reads the property value by the five-part key. On a hit, ZM08185(-10) snapshots
      /// it. On a miss, RcdFound185 keeps its previous value.
      /// </summary>
      protected void Load08185( )
      {
         /* Using cursor BC000815 */
         pr_default.execute(13, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId, A1069UserMemRolePropId, A1070UserMemRolePropToken});
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound185 = 1;
            A1071UserMemRolePropValue = BC000815_A1071UserMemRolePropValue[0];
            ZM08185( -10) ;
         }
         pr_default.close(13);
         OnLoadActions08185( ) ;
      }

      protected void OnLoadActions08185( )
      {
      }

      /// <summary>
      /// No outside references are checked at this level. Gx_BScreen is raised to 1 only for the
      /// standaloneModal08185 call and set back to 0, which is the value standaloneModal reads as
      /// permission to fill insert defaults.
      /// </summary>
      protected void CheckExtendedTable08185( )
      {
         nIsDirty_185 = 0;
         Gx_BScreen = 1;
         standaloneModal08185( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors08185( )
      {
      }

      protected void enableDisable08185( )
      {
      }

      /// <summary>
      /// Existence check through cursor 14 on the full five-part key; it sets RcdFound185 to 1 or 0
      /// and loads nothing.
      /// </summary>
      protected void GetKey08185( )
      {
         /* Using cursor BC000816 */
         pr_default.execute(14, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId, A1069UserMemRolePropId, A1070UserMemRolePropToken});
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound185 = 1;
         }
         else
         {
            RcdFound185 = 0;
         }
         pr_default.close(14);
      }

      /// <summary>
      /// Cursor 1 reads the child row by the five-part key. ZM08185(10) runs first,
      /// InitializeNonKey08185 clears the value and its Z copy, and Load08185 finishes with
      /// ZM08185(-10), so Z matches storage. Gx_mode is DSP during the nested load and restored on
      /// both paths. On a miss, the value is left blank.
      /// </summary>
      protected void getByPrimaryKey08185( )
      {
         /* Using cursor BC00083 */
         pr_default.execute(1, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId, A1069UserMemRolePropId, A1070UserMemRolePropToken});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM08185( 10) ;
            RcdFound185 = 1;
            InitializeNonKey08185( ) ;
            A1069UserMemRolePropId = BC00083_A1069UserMemRolePropId[0];
            A1070UserMemRolePropToken = BC00083_A1070UserMemRolePropToken[0];
            A1071UserMemRolePropValue = BC00083_A1071UserMemRolePropValue[0];
            Z286UserGUID = A286UserGUID;
            Z1RepId = A1RepId;
            Z78UserMemRoleRoleId = A78UserMemRoleRoleId;
            Z1069UserMemRolePropId = A1069UserMemRolePropId;
            Z1070UserMemRolePropToken = A1070UserMemRolePropToken;
            sMode185 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal08185( ) ;
            Load08185( ) ;
            Gx_mode = sMode185;
         }
         else
         {
            RcdFound185 = 0;
            InitializeNonKey08185( ) ;
            sMode185 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal08185( ) ;
            Gx_mode = sMode185;
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes08185( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Skipped on insert. Cursor 0 rereads the child row: status 103 gives RecordIsLocked, while
      /// status 101 or a different stored value gives RecordWasChanged. Cursor 0 stays open until
      /// EndLevel08185 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency08185( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00082 */
            pr_default.execute(0, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId, A1069UserMemRolePropId, A1070UserMemRolePropToken});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UserMemRoleProp"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1071UserMemRolePropValue, BC00082_A1071UserMemRolePropValue[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"UserMemRoleProp"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Same order as the parent insert, but no success message is set at this level. Cursor 15
      /// receives the values in a different order from the key lookups, with RepId last. Status 1
      /// is reported as DuplicatePrimaryKey.
      /// </summary>
      protected void Insert08185( )
      {
         BeforeValidate08185( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable08185( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM08185( 0) ;
            CheckOptimisticConcurrency08185( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm08185( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert08185( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000817 */
                     pr_default.execute(15, new Object[] {A286UserGUID, A78UserMemRoleRoleId, A1069UserMemRolePropId, A1070UserMemRolePropToken, A1071UserMemRolePropValue, A1RepId});
                     pr_default.close(15);
                     pr_default.SmartCacheProvider.SetUpdated("UserMemRoleProp");
                     if ( (pr_default.getStatus(15) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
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
               Load08185( ) ;
            }
            EndLevel08185( ) ;
         }
         CloseExtendedTableCursors08185( ) ;
      }

      /// <summary>
      /// Cursor 16 receives the new value first, then the five key fields. After a successful
      /// write, getByPrimaryKey08185 rereads the row so the Z value matches what was stored.
      /// </summary>
      protected void Update08185( )
      {
         BeforeValidate08185( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable08185( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency08185( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm08185( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate08185( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000818 */
                     pr_default.execute(16, new Object[] {A1071UserMemRolePropValue, A286UserGUID, A1RepId, A78UserMemRoleRoleId, A1069UserMemRolePropId, A1070UserMemRolePropToken});
                     pr_default.close(16);
                     pr_default.SmartCacheProvider.SetUpdated("UserMemRoleProp");
                     if ( (pr_default.getStatus(16) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UserMemRoleProp"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate08185( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey08185( ) ;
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
            EndLevel08185( ) ;
         }
         CloseExtendedTableCursors08185( ) ;
      }

      protected void DeferredUpdate08185( )
      {
      }

      /// <summary>
      /// Forces DLT, runs the child concurrency check, then deletes through cursor 17 by the
      /// five-part key. DLT is forced again around EndLevel08185 so that cursor 0 is closed.
      /// </summary>
      protected void Delete08185( )
      {
         Gx_mode = "DLT";
         BeforeValidate08185( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency08185( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls08185( ) ;
            AfterConfirm08185( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete08185( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC000819 */
                  pr_default.execute(17, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId, A1069UserMemRolePropId, A1070UserMemRolePropToken});
                  pr_default.close(17);
                  pr_default.SmartCacheProvider.SetUpdated("UserMemRoleProp");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode185 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel08185( ) ;
         Gx_mode = sMode185;
      }

      /// <summary>
      /// Only refreshes the child defaults through the empty standaloneModal08185; no references
      /// are looked up at this level.
      /// </summary>
      protected void OnDeleteControls08185( )
      {
         standaloneModal08185( ) ;
      }

      /// <summary>
      /// Closes cursor 0 when not inserting. Unlike EndLevel08148, it never sets trnEnded, so only
      /// completion of the parent level triggers AfterTrn.
      /// </summary>
      protected void EndLevel08185( )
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
      /// Opens cursor 18 over every child row of the current parent key and loads the first row's
      /// property id, token and value. The cursor stays open until ScanKeyEnd08185 closes it.
      /// </summary>
      public void ScanKeyStart08185( )
      {
         /* Using cursor BC000820 */
         pr_default.execute(18, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId});
         RcdFound185 = 0;
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound185 = 1;
            A1069UserMemRolePropId = BC000820_A1069UserMemRolePropId[0];
            A1070UserMemRolePropToken = BC000820_A1070UserMemRolePropToken[0];
            A1071UserMemRolePropValue = BC000820_A1071UserMemRolePropValue[0];
         }
      }

      /// <summary>
      /// RcdFound185 is reset before the load, so the end of data leaves it at 0 and ends the
      /// calling loop.
      /// </summary>
      protected void ScanKeyNext08185( )
      {
         pr_default.readNext(18);
         RcdFound185 = 0;
         ScanKeyLoad08185( ) ;
      }

      /// <summary>
      /// Gx_mode is held at DSP during the copy and restored afterwards, the same as in the parent
      /// scan.
      /// </summary>
      protected void ScanKeyLoad08185( )
      {
         sMode185 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound185 = 1;
            A1069UserMemRolePropId = BC000820_A1069UserMemRolePropId[0];
            A1070UserMemRolePropToken = BC000820_A1070UserMemRolePropToken[0];
            A1071UserMemRolePropValue = BC000820_A1071UserMemRolePropValue[0];
         }
         Gx_mode = sMode185;
      }

      /// <summary>
      /// Closes the child scan cursor. Both delete and the load paths call this after their loop.
      /// </summary>
      protected void ScanKeyEnd08185( )
      {
         pr_default.close(18);
      }

      protected void AfterConfirm08185( )
      {
      }

      protected void BeforeInsert08185( )
      {
      }

      protected void BeforeUpdate08185( )
      {
      }

      protected void BeforeDelete08185( )
      {
      }

      protected void BeforeComplete08185( )
      {
      }

      protected void BeforeValidate08185( )
      {
      }

      protected void DisableAttributes08185( )
      {
      }

      protected void send_integrity_lvl_hashes08185( )
      {
      }

      protected void send_integrity_lvl_hashes08148( )
      {
      }

      /// <summary>
      /// Copies every working field, Z snapshot and null flag into the bound object.
      /// </summary>
      protected void AddRow08148( )
      {
         VarsToRow148( bcUserMemRole) ;
      }

      /// <summary>
      /// Reads with forceLoad 1, so the audit fields are also taken from the object.
      /// </summary>
      protected void ReadRow08148( )
      {
         RowToVars148( bcUserMemRole, 1) ;
      }

      /// <summary>
      /// Appends a new property object built from the working fields and marks it UPD and
      /// unmodified. A later save then treats it as an existing row: CONFIRM_08185 skips it, but
      /// ProcessNestedLevel08185 still sends it through Update08185.
      /// </summary>
      protected void AddRow08185( )
      {
         SdtUserMemRole_Property obj185 ;
         obj185 = new SdtUserMemRole_Property(context);
         VarsToRow185( obj185) ;
         bcUserMemRole.gxTpr_Prop.Add(obj185, 0);
         obj185.gxTpr_Mode = "UPD";
         obj185.gxTpr_Modified = 0;
      }

      /// <summary>
      /// The index is incremented before reading, so the collection is read from position 1 and
      /// callers must start the index at 0.
      /// </summary>
      protected void ReadRow08185( )
      {
         nGXsfl_185_idx = (int)(nGXsfl_185_idx+1);
         RowToVars185( ((SdtUserMemRole_Property)bcUserMemRole.gxTpr_Prop.Item(nGXsfl_185_idx)), 1) ;
      }

      /// <summary>
      /// AV15Now and AV16UserGUIDLoged are reset first, so the creation date and user copied from
      /// them become DateTime.MinValue and "", the unset values standaloneModal fills in. The Z
      /// audit values are cleared too, so no snapshot from an earlier row is compared later.
      /// </summary>
      protected void InitializeNonKey08148( )
      {
         AV15Now = DateTime.MinValue;
         AV16UserGUIDLoged = "";
         A997UserMemRoleRoleGUID = "";
         A995UserMemRoleRoleDsc = "";
         n995UserMemRoleRoleDsc = false;
         A996UserMemRoleRoleExtId = "";
         n996UserMemRoleRoleExtId = false;
         A998UserMemRoleRoleName = "";
         n998UserMemRoleRoleName = false;
         A999UserMemRoleRoleSecPolId = 0;
         n999UserMemRoleRoleSecPolId = false;
         A953UserMemRoleUpdDate = DateTime.MinValue;
         n953UserMemRoleUpdDate = false;
         A954UserMemRoleUpdUser = "";
         n954UserMemRoleUpdUser = false;
         A372UserMemRoleCreDate = AV15Now;
         n372UserMemRoleCreDate = false;
         A952UserMemRoleCreUser = AV16UserGUIDLoged;
         n952UserMemRoleCreUser = false;
         Z372UserMemRoleCreDate = DateTime.MinValue;
         Z952UserMemRoleCreUser = "";
         Z953UserMemRoleUpdDate = DateTime.MinValue;
         Z954UserMemRoleUpdUser = "";
      }

      /// <summary>
      /// Resets the three keys to "", 0 and 0, then every non-key field.
      /// </summary>
      protected void InitAll08148( )
      {
         A286UserGUID = "";
         A1RepId = 0;
         A78UserMemRoleRoleId = 0;
         InitializeNonKey08148( ) ;
      }

      /// <summary>
      /// Copies the i-prefixed initial values, which initialize sets to "" and DateTime.MinValue,
      /// into the creation fields and marks them not null.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A952UserMemRoleCreUser = i952UserMemRoleCreUser;
         n952UserMemRoleCreUser = false;
         A372UserMemRoleCreDate = i372UserMemRoleCreDate;
         n372UserMemRoleCreDate = false;
      }

      /// <summary>
      /// Clears the property value and its Z copy, so the later comparison starts from "".
      /// </summary>
      protected void InitializeNonKey08185( )
      {
         A1071UserMemRolePropValue = "";
         Z1071UserMemRolePropValue = "";
      }

      /// <summary>
      /// Resets the two child keys to "" before clearing the value.
      /// </summary>
      protected void InitAll08185( )
      {
         A1069UserMemRolePropId = "";
         A1070UserMemRolePropToken = "";
         InitializeNonKey08185( ) ;
      }

      protected void StandaloneModalInsert08185( )
      {
      }

      /// <summary>
      /// Each mode test compares Gx_mode with one literal. An empty mode matches none of them,
      /// which is why the child loops assign INS or UPD when a row's mode is empty.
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
      /// The mode is written first and again last. The _Z properties carry the read snapshot back
      /// into the next RowToVars148. Each null flag becomes a short: true becomes 1 and false
      /// becomes 0.
      /// </summary>
      public void VarsToRow148( SdtUserMemRole obj148 )
      {
         obj148.gxTpr_Mode = Gx_mode;
         obj148.gxTpr_Usermemroleroleguid = A997UserMemRoleRoleGUID;
         obj148.gxTpr_Usermemroleroledsc = A995UserMemRoleRoleDsc;
         obj148.gxTpr_Usermemroleroleextid = A996UserMemRoleRoleExtId;
         obj148.gxTpr_Usermemrolerolename = A998UserMemRoleRoleName;
         obj148.gxTpr_Usermemrolerolesecpolid = A999UserMemRoleRoleSecPolId;
         obj148.gxTpr_Usermemroleupddate = A953UserMemRoleUpdDate;
         obj148.gxTpr_Usermemroleupduser = A954UserMemRoleUpdUser;
         obj148.gxTpr_Usermemrolecredate = A372UserMemRoleCreDate;
         obj148.gxTpr_Usermemrolecreuser = A952UserMemRoleCreUser;
         obj148.gxTpr_Userguid = A286UserGUID;
         obj148.gxTpr_Repid = A1RepId;
         obj148.gxTpr_Usermemroleroleid = A78UserMemRoleRoleId;
         obj148.gxTpr_Userguid_Z = Z286UserGUID;
         obj148.gxTpr_Repid_Z = Z1RepId;
         obj148.gxTpr_Usermemroleroleid_Z = Z78UserMemRoleRoleId;
         obj148.gxTpr_Usermemroleroleguid_Z = Z997UserMemRoleRoleGUID;
         obj148.gxTpr_Usermemroleroledsc_Z = Z995UserMemRoleRoleDsc;
         obj148.gxTpr_Usermemroleroleextid_Z = Z996UserMemRoleRoleExtId;
         obj148.gxTpr_Usermemrolerolename_Z = Z998UserMemRoleRoleName;
         obj148.gxTpr_Usermemrolerolesecpolid_Z = Z999UserMemRoleRoleSecPolId;
         obj148.gxTpr_Usermemrolecredate_Z = Z372UserMemRoleCreDate;
         obj148.gxTpr_Usermemrolecreuser_Z = Z952UserMemRoleCreUser;
         obj148.gxTpr_Usermemroleupddate_Z = Z953UserMemRoleUpdDate;
         obj148.gxTpr_Usermemroleupduser_Z = Z954UserMemRoleUpdUser;
         obj148.gxTpr_Usermemroleroledsc_N = (short)(Convert.ToInt16(n995UserMemRoleRoleDsc));
         obj148.gxTpr_Usermemroleroleextid_N = (short)(Convert.ToInt16(n996UserMemRoleRoleExtId));
         obj148.gxTpr_Usermemrolerolename_N = (short)(Convert.ToInt16(n998UserMemRoleRoleName));
         obj148.gxTpr_Usermemrolerolesecpolid_N = (short)(Convert.ToInt16(n999UserMemRoleRoleSecPolId));
         obj148.gxTpr_Usermemrolecredate_N = (short)(Convert.ToInt16(n372UserMemRoleCreDate));
         obj148.gxTpr_Usermemrolecreuser_N = (short)(Convert.ToInt16(n952UserMemRoleCreUser));
         obj148.gxTpr_Usermemroleupddate_N = (short)(Convert.ToInt16(n953UserMemRoleUpdDate));
         obj148.gxTpr_Usermemroleupduser_N = (short)(Convert.ToInt16(n954UserMemRoleUpdUser));
         obj148.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Writes only the three keys, leaving every other property of the object untouched.
      /// </summary>
      public void KeyVarsToRow148( SdtUserMemRole obj148 )
      {
         obj148.gxTpr_Userguid = A286UserGUID;
         obj148.gxTpr_Repid = A1RepId;
         obj148.gxTpr_Usermemroleroleid = A78UserMemRoleRoleId;
      }

      /// <summary>
      /// With forceLoad 0, as Load and Check pass, the four audit fields keep their current working
      /// values. With 1, they are taken from the object. The null flags are first set to false and
      /// then overwritten from the _N properties; for example, an _N of 1 makes the matching n flag
      /// true.
      /// </summary>
      public void RowToVars148( SdtUserMemRole obj148 ,
                                int forceLoad )
      {
         Gx_mode = obj148.gxTpr_Mode;
         A997UserMemRoleRoleGUID = obj148.gxTpr_Usermemroleroleguid;
         A995UserMemRoleRoleDsc = obj148.gxTpr_Usermemroleroledsc;
         n995UserMemRoleRoleDsc = false;
         A996UserMemRoleRoleExtId = obj148.gxTpr_Usermemroleroleextid;
         n996UserMemRoleRoleExtId = false;
         A998UserMemRoleRoleName = obj148.gxTpr_Usermemrolerolename;
         n998UserMemRoleRoleName = false;
         A999UserMemRoleRoleSecPolId = obj148.gxTpr_Usermemrolerolesecpolid;
         n999UserMemRoleRoleSecPolId = false;
         if ( (forceLoad==1) )
         {
            A953UserMemRoleUpdDate = obj148.gxTpr_Usermemroleupddate;
            n953UserMemRoleUpdDate = false;
         }
         if ( (forceLoad==1) )
         {
            A954UserMemRoleUpdUser = obj148.gxTpr_Usermemroleupduser;
            n954UserMemRoleUpdUser = false;
         }
         if ( (forceLoad==1) )
         {
            A372UserMemRoleCreDate = obj148.gxTpr_Usermemrolecredate;
            n372UserMemRoleCreDate = false;
         }
         if ( (forceLoad==1) )
         {
            A952UserMemRoleCreUser = obj148.gxTpr_Usermemrolecreuser;
            n952UserMemRoleCreUser = false;
         }
         A286UserGUID = obj148.gxTpr_Userguid;
         A1RepId = obj148.gxTpr_Repid;
         A78UserMemRoleRoleId = obj148.gxTpr_Usermemroleroleid;
         Z286UserGUID = obj148.gxTpr_Userguid_Z;
         Z1RepId = obj148.gxTpr_Repid_Z;
         Z78UserMemRoleRoleId = obj148.gxTpr_Usermemroleroleid_Z;
         Z997UserMemRoleRoleGUID = obj148.gxTpr_Usermemroleroleguid_Z;
         Z995UserMemRoleRoleDsc = obj148.gxTpr_Usermemroleroledsc_Z;
         Z996UserMemRoleRoleExtId = obj148.gxTpr_Usermemroleroleextid_Z;
         Z998UserMemRoleRoleName = obj148.gxTpr_Usermemrolerolename_Z;
         Z999UserMemRoleRoleSecPolId = obj148.gxTpr_Usermemrolerolesecpolid_Z;
         Z372UserMemRoleCreDate = obj148.gxTpr_Usermemrolecredate_Z;
         Z952UserMemRoleCreUser = obj148.gxTpr_Usermemrolecreuser_Z;
         Z953UserMemRoleUpdDate = obj148.gxTpr_Usermemroleupddate_Z;
         Z954UserMemRoleUpdUser = obj148.gxTpr_Usermemroleupduser_Z;
         n995UserMemRoleRoleDsc = (bool)(Convert.ToBoolean(obj148.gxTpr_Usermemroleroledsc_N));
         n996UserMemRoleRoleExtId = (bool)(Convert.ToBoolean(obj148.gxTpr_Usermemroleroleextid_N));
         n998UserMemRoleRoleName = (bool)(Convert.ToBoolean(obj148.gxTpr_Usermemrolerolename_N));
         n999UserMemRoleRoleSecPolId = (bool)(Convert.ToBoolean(obj148.gxTpr_Usermemrolerolesecpolid_N));
         n372UserMemRoleCreDate = (bool)(Convert.ToBoolean(obj148.gxTpr_Usermemrolecredate_N));
         n952UserMemRoleCreUser = (bool)(Convert.ToBoolean(obj148.gxTpr_Usermemrolecreuser_N));
         n953UserMemRoleUpdDate = (bool)(Convert.ToBoolean(obj148.gxTpr_Usermemroleupddate_N));
         n954UserMemRoleUpdUser = (bool)(Convert.ToBoolean(obj148.gxTpr_Usermemroleupduser_N));
         Gx_mode = obj148.gxTpr_Mode;
      }

      /// <summary>
      /// Also writes nIsMod_185 into Modified, which is how the child loops pass the modified state
      /// back into the collection.
      /// </summary>
      public void VarsToRow185( SdtUserMemRole_Property obj185 )
      {
         obj185.gxTpr_Mode = Gx_mode;
         obj185.gxTpr_Usermemrolepropvalue = A1071UserMemRolePropValue;
         obj185.gxTpr_Usermemrolepropid = A1069UserMemRolePropId;
         obj185.gxTpr_Usermemroleproptoken = A1070UserMemRolePropToken;
         obj185.gxTpr_Usermemrolepropid_Z = Z1069UserMemRolePropId;
         obj185.gxTpr_Usermemroleproptoken_Z = Z1070UserMemRolePropToken;
         obj185.gxTpr_Usermemrolepropvalue_Z = Z1071UserMemRolePropValue;
         obj185.gxTpr_Modified = nIsMod_185;
      }

      public void KeyVarsToRow185( SdtUserMemRole_Property obj185 )
      {
         obj185.gxTpr_Usermemrolepropid = A1069UserMemRolePropId;
         obj185.gxTpr_Usermemroleproptoken = A1070UserMemRolePropToken;
      }

      /// <summary>
      /// The forceLoad argument is not read, so every field is always taken from the object,
      /// including the Modified flag.
      /// </summary>
      public void RowToVars185( SdtUserMemRole_Property obj185 ,
                                int forceLoad )
      {
         Gx_mode = obj185.gxTpr_Mode;
         A1071UserMemRolePropValue = obj185.gxTpr_Usermemrolepropvalue;
         A1069UserMemRolePropId = obj185.gxTpr_Usermemrolepropid;
         A1070UserMemRolePropToken = obj185.gxTpr_Usermemroleproptoken;
         Z1069UserMemRolePropId = obj185.gxTpr_Usermemrolepropid_Z;
         Z1070UserMemRolePropToken = obj185.gxTpr_Usermemroleproptoken_Z;
         Z1071UserMemRolePropValue = obj185.gxTpr_Usermemrolepropvalue_Z;
         nIsMod_185 = obj185.gxTpr_Modified;
      }

      /// <summary>
      /// Loads by explicit keys: the values at positions 0, 1 and 2 of obj are cast to string, int
      /// and long. If no row exists, the mode becomes INS and the foreign references are checked
      /// through cursors 19 and 11, yet the load still ends with PrimaryKeyNotFound. If a row
      /// exists, the mode becomes UPD and every child row is reloaded into a cleared collection.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = this.context.GX_msglist;
         this.context.GX_msglist = LclMsgLst;
         A286UserGUID = (string)getParm(obj,0);
         A1RepId = (int)getParm(obj,1);
         A78UserMemRoleRoleId = (long)getParm(obj,2);
         AnyError = 0;
         // This clears the list that was just swapped in, which is LclMsgLst, so only this call's
         // messages remain.
         context.GX_msglist.removeAllItems();
         InitializeNonKey08148( ) ;
         ScanKeyStart08148( ) ;
         if ( RcdFound148 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC000821 */
            pr_default.execute(19, new Object[] {A286UserGUID, A1RepId});
            if ( (pr_default.getStatus(19) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
               AnyError = 1;
            }
            pr_default.close(19);
            /* Using cursor BC000813 */
            pr_default.execute(11, new Object[] {A1RepId, A78UserMemRoleRoleId});
            // Cursor 11 serves both as the role existence check and as the source of the role
            // details copied just below.
            if ( (pr_default.getStatus(11) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User member Role", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "USERMEMROLEROLEID");
               AnyError = 1;
            }
            A997UserMemRoleRoleGUID = BC000813_A997UserMemRoleRoleGUID[0];
            A995UserMemRoleRoleDsc = BC000813_A995UserMemRoleRoleDsc[0];
            n995UserMemRoleRoleDsc = BC000813_n995UserMemRoleRoleDsc[0];
            A996UserMemRoleRoleExtId = BC000813_A996UserMemRoleRoleExtId[0];
            n996UserMemRoleRoleExtId = BC000813_n996UserMemRoleRoleExtId[0];
            A998UserMemRoleRoleName = BC000813_A998UserMemRoleRoleName[0];
            n998UserMemRoleRoleName = BC000813_n998UserMemRoleRoleName[0];
            A999UserMemRoleRoleSecPolId = BC000813_A999UserMemRoleRoleSecPolId[0];
            n999UserMemRoleRoleSecPolId = BC000813_n999UserMemRoleRoleSecPolId[0];
            pr_default.close(11);
         }
         else
         {
            Gx_mode = "UPD";
            /* Save values for previous() function. */
            Z286UserGUID = A286UserGUID;
            Z1RepId = A1RepId;
            Z78UserMemRoleRoleId = A78UserMemRoleRoleId;
         }
         // Runs on both branches, so Z matches either the loaded row or, when nothing was found,
         // the blank defaults.
         ZM08148( -7) ;
         OnLoadActions08148( ) ;
         AddRow08148( ) ;
         // Cleared on every load, so child rows from a previously loaded key are dropped before
         // the scan.
         bcUserMemRole.gxTpr_Prop.ClearCollection();
         if ( RcdFound148 == 1 )
         {
            ScanKeyStart08185( ) ;
            nGXsfl_185_idx = 1;
            while ( RcdFound185 != 0 )
            {
               Z286UserGUID = A286UserGUID;
               Z1RepId = A1RepId;
               Z78UserMemRoleRoleId = A78UserMemRoleRoleId;
               Z1069UserMemRolePropId = A1069UserMemRolePropId;
               Z1070UserMemRolePropToken = A1070UserMemRolePropToken;
               ZM08185( -10) ;
               OnLoadActions08185( ) ;
               // Each reloaded child row is marked existing and unmodified before AddRow08185
               // copies nIsMod_185 into Modified.
               nRcdExists_185 = 1;
               nIsMod_185 = 0;
               AddRow08185( ) ;
               nGXsfl_185_idx = (int)(nGXsfl_185_idx+1);
               ScanKeyNext08185( ) ;
            }
            ScanKeyEnd08185( ) ;
         }
         ScanKeyEnd08148( ) ;
         // The not-found error is added after the object has been filled, so the caller receives
         // both the default values and the error.
         if ( RcdFound148 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same flow as LoadKey, but the three keys come from the bound object, read with forceLoad 0
      /// so its audit fields are not taken from it.
      /// </summary>
      public void Load( )
      {
         // The local list is emptied of the last call's messages; the caller's list is kept.
         AnyError = 0;
         LclMsgLst.removeAllItems();
         BackMsgLst = this.context.GX_msglist;
         this.context.GX_msglist = LclMsgLst;
         RowToVars148( bcUserMemRole, 0) ;
         ScanKeyStart08148( ) ;
         if ( RcdFound148 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC000821 */
            pr_default.execute(19, new Object[] {A286UserGUID, A1RepId});
            if ( (pr_default.getStatus(19) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
               AnyError = 1;
            }
            pr_default.close(19);
            /* Using cursor BC000813 */
            pr_default.execute(11, new Object[] {A1RepId, A78UserMemRoleRoleId});
            if ( (pr_default.getStatus(11) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User member Role", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "USERMEMROLEROLEID");
               AnyError = 1;
            }
            A997UserMemRoleRoleGUID = BC000813_A997UserMemRoleRoleGUID[0];
            A995UserMemRoleRoleDsc = BC000813_A995UserMemRoleRoleDsc[0];
            n995UserMemRoleRoleDsc = BC000813_n995UserMemRoleRoleDsc[0];
            A996UserMemRoleRoleExtId = BC000813_A996UserMemRoleRoleExtId[0];
            n996UserMemRoleRoleExtId = BC000813_n996UserMemRoleRoleExtId[0];
            A998UserMemRoleRoleName = BC000813_A998UserMemRoleRoleName[0];
            n998UserMemRoleRoleName = BC000813_n998UserMemRoleRoleName[0];
            A999UserMemRoleRoleSecPolId = BC000813_A999UserMemRoleRoleSecPolId[0];
            n999UserMemRoleRoleSecPolId = BC000813_n999UserMemRoleRoleSecPolId[0];
            pr_default.close(11);
         }
         else
         {
            Gx_mode = "UPD";
            /* Save values for previous() function. */
            Z286UserGUID = A286UserGUID;
            Z1RepId = A1RepId;
            Z78UserMemRoleRoleId = A78UserMemRoleRoleId;
         }
         ZM08148( -7) ;
         OnLoadActions08148( ) ;
         AddRow08148( ) ;
         bcUserMemRole.gxTpr_Prop.ClearCollection();
         if ( RcdFound148 == 1 )
         {
            ScanKeyStart08185( ) ;
            nGXsfl_185_idx = 1;
            while ( RcdFound185 != 0 )
            {
               Z286UserGUID = A286UserGUID;
               Z1RepId = A1RepId;
               Z78UserMemRoleRoleId = A78UserMemRoleRoleId;
               Z1069UserMemRolePropId = A1069UserMemRolePropId;
               Z1070UserMemRolePropToken = A1070UserMemRolePropToken;
               ZM08185( -10) ;
               OnLoadActions08185( ) ;
               nRcdExists_185 = 1;
               nIsMod_185 = 0;
               AddRow08185( ) ;
               nGXsfl_185_idx = (int)(nGXsfl_185_idx+1);
               ScanKeyNext08185( ) ;
            }
            ScanKeyEnd08185( ) ;
         }
         ScanKeyEnd08148( ) ;
         if ( RcdFound148 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Dispatches on mode and existence. INS always inserts. For other modes, if the key exists:
      /// a changed key is rejected with CandidateKeyNotFound and the old keys are restored, DLT
      /// deletes, and anything else updates. If the key is missing: DLT is rejected, and UPD is
      /// rejected whether or not the key changed. Any other mode inserts.
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         GetKey08148( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert08148( ) ;
         }
         else
         {
            if ( RcdFound148 == 1 )
            {
               // Example: an object read with RepId 3 and edited to 4 looks up 4. If RepId 4
               // exists, A is reset to the Z values and the request fails, so a key change never
               // overwrites a different row.
               if ( ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) || ( A1RepId != Z1RepId ) || ( A78UserMemRoleRoleId != Z78UserMemRoleRoleId ) )
               {
                  A286UserGUID = Z286UserGUID;
                  A1RepId = Z1RepId;
                  A78UserMemRoleRoleId = Z78UserMemRoleRoleId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  // AfterTrn runs here and again at the end of the method; the second call finds
                  // trnEnded already reset to 0 and only clears endTrnMsgTxt.
                  delete( ) ;
                  AfterTrn( ) ;
               }
               else
               {
                  /* Update record */
                  Gx_mode = "UPD";
                  Update08148( ) ;
               }
            }
            else
            {
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) || ( A1RepId != Z1RepId ) || ( A78UserMemRoleRoleId != Z78UserMemRoleRoleId ) )
               {
                  // Key changed and the new key is free: UPD fails with DuplicatePrimaryKey, while
                  // any other non-DLT mode inserts a new row under the new key.
                  if ( IsUpd( ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     /* Insert record */
                     Insert08148( ) ;
                  }
               }
               else
               {
                  // Same key but no stored row: in UPD mode the row was removed after it was read,
                  // so GXM_recdeleted is reported. Any other mode inserts.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     /* Insert record */
                     Insert08148( ) ;
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Full save: reads the whole object with forceLoad 1, dispatches through SaveImpl and writes
      /// the result back. Messages are collected in LclMsgLst and the caller's list is restored at
      /// the end.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = this.context.GX_msglist;
         this.context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars148( bcUserMemRole, 1) ;
         SaveImpl( ) ;
         VarsToRow148( bcUserMemRole) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces INS whatever the object's mode and returns true only when AnyError is still 0.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = this.context.GX_msglist;
         this.context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars148( bcUserMemRole, 1) ;
         Gx_mode = "INS";
         Insert08148( ) ;
         AfterTrn( ) ;
         VarsToRow148( bcUserMemRole) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode this is an ordinary save. In any other mode a separate SdtUserMemRole loads
      /// the stored row by the current keys, takes over the changed fields with UpdateDirties,
      /// saves itself and is copied back into the bound object. If that load reports errors,
      /// nothing is saved.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow148( bcUserMemRole) ;
         }
         else
         {
            SdtUserMemRole auxBC = new SdtUserMemRole(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A286UserGUID, A1RepId, A78UserMemRoleRoleId);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcUserMemRole);
               auxBC.Save();
               bcUserMemRole.Copy((GxUserType)auxBC);
            }
            // LclMsgLst is replaced by the helper's list, so GetMessages afterwards returns the
            // helper's messages. AnyError takes the helper's error count.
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
      /// Reads the whole object, then takes either update path in UpdateImpl and returns true only
      /// when AnyError is 0.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = this.context.GX_msglist;
         this.context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars148( bcUserMemRole, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. Gx_mode is still INS if that fails, so UpdateImpl takes the helper
      /// path, which loads and saves the stored row. This fallback happens only when the message at
      /// position 1 carries the DuplicatePrimaryKey code. Any other failure copies the current
      /// state back to the object and returns false.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = this.context.GX_msglist;
         this.context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars148( bcUserMemRole, 1) ;
         Gx_mode = "INS";
         Insert08148( ) ;
         if ( AnyError == 1 )
         {
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               // Clearing the messages here means a successful update does not also report the
               // duplicate-key failure from the insert attempt.
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
            else
            {
               VarsToRow148( bcUserMemRole) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow148( bcUserMemRole) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Runs the same checks Save would, without writing: the confirm pass replaces the insert,
      /// update and delete routines. The data stores are then rolled back and the object receives
      /// the validated state and mode. IsConfirmed is cleared at the start, and insert_Check also
      /// resets it.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = this.context.GX_msglist;
         this.context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars148( bcUserMemRole, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey08148( ) ;
         if ( RcdFound148 == 1 )
         {
            if ( IsIns( ) )
            {
               /* Insert record */
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) || ( A1RepId != Z1RepId ) || ( A78UserMemRoleRoleId != Z78UserMemRoleRoleId ) )
            {
               A286UserGUID = Z286UserGUID;
               A1RepId = Z1RepId;
               A78UserMemRoleRoleId = Z78UserMemRoleRoleId;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( IsDlt( ) )
            {
               delete_Check( ) ;
            }
            else
            {
               /* Update record */
               Gx_mode = "UPD";
               update_Check( ) ;
            }
         }
         else
         {
            if ( ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) || ( A1RepId != Z1RepId ) || ( A78UserMemRoleRoleId != Z78UserMemRoleRoleId ) )
            {
               /* Insert record */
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
         // Closes the lookup cursors the check paths may have opened before the rollback.
         pr_default.close(3);
         pr_default.close(1);
         pr_default.close(19);
         pr_default.close(11);
         context.RollbackDataStores("usermemrole_bc",pr_default);
         VarsToRow148( bcUserMemRole) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Collapses AnyError to 0 or 1 for callers such as UpdateImpl.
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
      /// Returns the local list. After the helper path in UpdateImpl, this is the helper's list.
      /// </summary>
      public msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Copies the object's mode into Gx_mode before returning it, which discards any internal
      /// mode not yet written out.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcUserMemRole.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Sets the mode on both the working field and the bound object, keeping them in step.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcUserMemRole.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds a different object only when it is not already bound. An empty mode on the object
      /// defaults to INS. With sdtToBc 1, the current working fields are written into the newly
      /// bound object; any other value reads the object into the working fields with forceLoad 1.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcUserMemRole )
         {
            bcUserMemRole = (SdtUserMemRole)(sdt);
            if ( StringUtil.StrCmp(bcUserMemRole.gxTpr_Mode, "") == 0 )
            {
               bcUserMemRole.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow148( bcUserMemRole) ;
            }
            else
            {
               RowToVars148( bcUserMemRole, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcUserMemRole.gxTpr_Mode, "") == 0 )
            {
               bcUserMemRole.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Rereads every field, including the audit fields, from the bound object.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars148( bcUserMemRole, 1) ;
      }

      public void ForceCommitOnExit( )
      {
         mustCommit = true ;
      }

      /// <summary>
      /// Returns the bound object itself; changes made through it are seen by the next read from
      /// the object.
      /// </summary>
      public SdtUserMemRole UserMemRole_BC
      {
         get {
            return bcUserMemRole ;
         }

      }

      /// <summary>
      /// Runs the empty createObjects hook, then initialize.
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
      /// Flushes output and closes the cursors listed in CloseOpenCursors. Connections are closed
      /// only when this instance created its own context.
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

      /// <summary>
      /// Only these four cursors are closed here; the others are closed by the routines that open
      /// them.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(19);
         pr_default.close(11);
      }

      /// <summary>
      /// Resets all working state, allocates the fetch buffers, builds the data store providers,
      /// then runs INITTRN and the start event.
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
         sMode148 = "";
         Z372UserMemRoleCreDate = (DateTime)(DateTime.MinValue);
         A372UserMemRoleCreDate = (DateTime)(DateTime.MinValue);
         Z952UserMemRoleCreUser = "";
         A952UserMemRoleCreUser = "";
         Z953UserMemRoleUpdDate = (DateTime)(DateTime.MinValue);
         A953UserMemRoleUpdDate = (DateTime)(DateTime.MinValue);
         Z954UserMemRoleUpdUser = "";
         A954UserMemRoleUpdUser = "";
         Z997UserMemRoleRoleGUID = "";
         A997UserMemRoleRoleGUID = "";
         Z995UserMemRoleRoleDsc = "";
         A995UserMemRoleRoleDsc = "";
         Z996UserMemRoleRoleExtId = "";
         A996UserMemRoleRoleExtId = "";
         Z998UserMemRoleRoleName = "";
         A998UserMemRoleRoleName = "";
         AV15Now = (DateTime)(DateTime.MinValue);
         AV16UserGUIDLoged = "";
         GXt_char1 = "";
         // Each cursor gets one-element arrays; index 0 holds the current fetched row, which the
         // load routines copy into the working fields.
         BC00088_A997UserMemRoleRoleGUID = new string[] {""} ;
         BC00088_A995UserMemRoleRoleDsc = new string[] {""} ;
         BC00088_n995UserMemRoleRoleDsc = new bool[] {false} ;
         BC00088_A996UserMemRoleRoleExtId = new string[] {""} ;
         BC00088_n996UserMemRoleRoleExtId = new bool[] {false} ;
         BC00088_A998UserMemRoleRoleName = new string[] {""} ;
         BC00088_n998UserMemRoleRoleName = new bool[] {false} ;
         BC00088_A372UserMemRoleCreDate = new DateTime[] {DateTime.MinValue} ;
         BC00088_n372UserMemRoleCreDate = new bool[] {false} ;
         BC00088_A952UserMemRoleCreUser = new string[] {""} ;
         BC00088_n952UserMemRoleCreUser = new bool[] {false} ;
         BC00088_A953UserMemRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC00088_n953UserMemRoleUpdDate = new bool[] {false} ;
         BC00088_A954UserMemRoleUpdUser = new string[] {""} ;
         BC00088_n954UserMemRoleUpdUser = new bool[] {false} ;
         BC00088_A286UserGUID = new string[] {""} ;
         BC00088_A1RepId = new int[1] ;
         BC00088_A78UserMemRoleRoleId = new long[1] ;
         BC00088_A999UserMemRoleRoleSecPolId = new int[1] ;
         BC00088_n999UserMemRoleRoleSecPolId = new bool[] {false} ;
         BC00086_A286UserGUID = new string[] {""} ;
         BC00087_A997UserMemRoleRoleGUID = new string[] {""} ;
         BC00087_A995UserMemRoleRoleDsc = new string[] {""} ;
         BC00087_n995UserMemRoleRoleDsc = new bool[] {false} ;
         BC00087_A996UserMemRoleRoleExtId = new string[] {""} ;
         BC00087_n996UserMemRoleRoleExtId = new bool[] {false} ;
         BC00087_A998UserMemRoleRoleName = new string[] {""} ;
         BC00087_n998UserMemRoleRoleName = new bool[] {false} ;
         BC00087_A999UserMemRoleRoleSecPolId = new int[1] ;
         BC00087_n999UserMemRoleRoleSecPolId = new bool[] {false} ;
         BC00089_A286UserGUID = new string[] {""} ;
         BC00089_A1RepId = new int[1] ;
         BC00089_A78UserMemRoleRoleId = new long[1] ;
         BC00085_A372UserMemRoleCreDate = new DateTime[] {DateTime.MinValue} ;
         BC00085_n372UserMemRoleCreDate = new bool[] {false} ;
         BC00085_A952UserMemRoleCreUser = new string[] {""} ;
         BC00085_n952UserMemRoleCreUser = new bool[] {false} ;
         BC00085_A953UserMemRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC00085_n953UserMemRoleUpdDate = new bool[] {false} ;
         BC00085_A954UserMemRoleUpdUser = new string[] {""} ;
         BC00085_n954UserMemRoleUpdUser = new bool[] {false} ;
         BC00085_A286UserGUID = new string[] {""} ;
         BC00085_A1RepId = new int[1] ;
         BC00085_A78UserMemRoleRoleId = new long[1] ;
         BC00084_A372UserMemRoleCreDate = new DateTime[] {DateTime.MinValue} ;
         BC00084_n372UserMemRoleCreDate = new bool[] {false} ;
         BC00084_A952UserMemRoleCreUser = new string[] {""} ;
         BC00084_n952UserMemRoleCreUser = new bool[] {false} ;
         BC00084_A953UserMemRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC00084_n953UserMemRoleUpdDate = new bool[] {false} ;
         BC00084_A954UserMemRoleUpdUser = new string[] {""} ;
         BC00084_n954UserMemRoleUpdUser = new bool[] {false} ;
         BC00084_A286UserGUID = new string[] {""} ;
         BC00084_A1RepId = new int[1] ;
         BC00084_A78UserMemRoleRoleId = new long[1] ;
         BC000813_A997UserMemRoleRoleGUID = new string[] {""} ;
         BC000813_A995UserMemRoleRoleDsc = new string[] {""} ;
         BC000813_n995UserMemRoleRoleDsc = new bool[] {false} ;
         BC000813_A996UserMemRoleRoleExtId = new string[] {""} ;
         BC000813_n996UserMemRoleRoleExtId = new bool[] {false} ;
         BC000813_A998UserMemRoleRoleName = new string[] {""} ;
         BC000813_n998UserMemRoleRoleName = new bool[] {false} ;
         BC000813_A999UserMemRoleRoleSecPolId = new int[1] ;
         BC000813_n999UserMemRoleRoleSecPolId = new bool[] {false} ;
         BC000814_A997UserMemRoleRoleGUID = new string[] {""} ;
         BC000814_A995UserMemRoleRoleDsc = new string[] {""} ;
         BC000814_n995UserMemRoleRoleDsc = new bool[] {false} ;
         BC000814_A996UserMemRoleRoleExtId = new string[] {""} ;
         BC000814_n996UserMemRoleRoleExtId = new bool[] {false} ;
         BC000814_A998UserMemRoleRoleName = new string[] {""} ;
         BC000814_n998UserMemRoleRoleName = new bool[] {false} ;
         BC000814_A372UserMemRoleCreDate = new DateTime[] {DateTime.MinValue} ;
         BC000814_n372UserMemRoleCreDate = new bool[] {false} ;
         BC000814_A952UserMemRoleCreUser = new string[] {""} ;
         BC000814_n952UserMemRoleCreUser = new bool[] {false} ;
         BC000814_A953UserMemRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC000814_n953UserMemRoleUpdDate = new bool[] {false} ;
         BC000814_A954UserMemRoleUpdUser = new string[] {""} ;
         BC000814_n954UserMemRoleUpdUser = new bool[] {false} ;
         BC000814_A286UserGUID = new string[] {""} ;
         BC000814_A1RepId = new int[1] ;
         BC000814_A78UserMemRoleRoleId = new long[1] ;
         BC000814_A999UserMemRoleRoleSecPolId = new int[1] ;
         BC000814_n999UserMemRoleRoleSecPolId = new bool[] {false} ;
         Z1071UserMemRolePropValue = "";
         A1071UserMemRolePropValue = "";
         Z1069UserMemRolePropId = "";
         A1069UserMemRolePropId = "";
         Z1070UserMemRolePropToken = "";
         A1070UserMemRolePropToken = "";
         BC000815_A286UserGUID = new string[] {""} ;
         BC000815_A78UserMemRoleRoleId = new long[1] ;
         BC000815_A1069UserMemRolePropId = new string[] {""} ;
         BC000815_A1070UserMemRolePropToken = new string[] {""} ;
         BC000815_A1071UserMemRolePropValue = new string[] {""} ;
         BC000815_A1RepId = new int[1] ;
         BC000816_A286UserGUID = new string[] {""} ;
         BC000816_A1RepId = new int[1] ;
         BC000816_A78UserMemRoleRoleId = new long[1] ;
         BC000816_A1069UserMemRolePropId = new string[] {""} ;
         BC000816_A1070UserMemRolePropToken = new string[] {""} ;
         BC00083_A286UserGUID = new string[] {""} ;
         BC00083_A78UserMemRoleRoleId = new long[1] ;
         BC00083_A1069UserMemRolePropId = new string[] {""} ;
         BC00083_A1070UserMemRolePropToken = new string[] {""} ;
         BC00083_A1071UserMemRolePropValue = new string[] {""} ;
         BC00083_A1RepId = new int[1] ;
         sMode185 = "";
         BC00082_A286UserGUID = new string[] {""} ;
         BC00082_A78UserMemRoleRoleId = new long[1] ;
         BC00082_A1069UserMemRolePropId = new string[] {""} ;
         BC00082_A1070UserMemRolePropToken = new string[] {""} ;
         BC00082_A1071UserMemRolePropValue = new string[] {""} ;
         BC00082_A1RepId = new int[1] ;
         BC000820_A286UserGUID = new string[] {""} ;
         BC000820_A78UserMemRoleRoleId = new long[1] ;
         BC000820_A1069UserMemRolePropId = new string[] {""} ;
         BC000820_A1070UserMemRolePropToken = new string[] {""} ;
         BC000820_A1071UserMemRolePropValue = new string[] {""} ;
         BC000820_A1RepId = new int[1] ;
         i952UserMemRoleCreUser = "";
         i372UserMemRoleCreDate = (DateTime)(DateTime.MinValue);
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         BC000821_A286UserGUID = new string[] {""} ;
         // Built with an empty cursor list; none of the routines in this class execute on it.
         pr_gam = new DataStoreProvider(context, new usermemrole_bc__gam(),
            new Object[][] {
            }
         );
         // The buffer lists are given in cursor-number order from 0 to 19. For example, the third
         // list belongs to cursor 2, the concurrency reread. The empty lists at positions 8, 9,
         // 10, 15, 16 and 17 belong to the insert, update and delete cursors, which return no
         // columns. Inserting or moving a list shifts every cursor number after it.
         pr_default = new DataStoreProvider(context, new usermemrole_bc__default(),
            new Object[][] {
                new Object[] {
               BC00082_A286UserGUID, BC00082_A78UserMemRoleRoleId, BC00082_A1069UserMemRolePropId, BC00082_A1070UserMemRolePropToken, BC00082_A1071UserMemRolePropValue, BC00082_A1RepId
               }
               , new Object[] {
               BC00083_A286UserGUID, BC00083_A78UserMemRoleRoleId, BC00083_A1069UserMemRolePropId, BC00083_A1070UserMemRolePropToken, BC00083_A1071UserMemRolePropValue, BC00083_A1RepId
               }
               , new Object[] {
               BC00084_A372UserMemRoleCreDate, BC00084_n372UserMemRoleCreDate, BC00084_A952UserMemRoleCreUser, BC00084_n952UserMemRoleCreUser, BC00084_A953UserMemRoleUpdDate, BC00084_n953UserMemRoleUpdDate, BC00084_A954UserMemRoleUpdUser, BC00084_n954UserMemRoleUpdUser, BC00084_A286UserGUID, BC00084_A1RepId,
               BC00084_A78UserMemRoleRoleId
               }
               , new Object[] {
               BC00085_A372UserMemRoleCreDate, BC00085_n372UserMemRoleCreDate, BC00085_A952UserMemRoleCreUser, BC00085_n952UserMemRoleCreUser, BC00085_A953UserMemRoleUpdDate, BC00085_n953UserMemRoleUpdDate, BC00085_A954UserMemRoleUpdUser, BC00085_n954UserMemRoleUpdUser, BC00085_A286UserGUID, BC00085_A1RepId,
               BC00085_A78UserMemRoleRoleId
               }
               , new Object[] {
               BC00086_A286UserGUID
               }
               , new Object[] {
               BC00087_A997UserMemRoleRoleGUID, BC00087_A995UserMemRoleRoleDsc, BC00087_n995UserMemRoleRoleDsc, BC00087_A996UserMemRoleRoleExtId, BC00087_n996UserMemRoleRoleExtId, BC00087_A998UserMemRoleRoleName, BC00087_n998UserMemRoleRoleName, BC00087_A999UserMemRoleRoleSecPolId, BC00087_n999UserMemRoleRoleSecPolId
               }
               , new Object[] {
               BC00088_A997UserMemRoleRoleGUID, BC00088_A995UserMemRoleRoleDsc, BC00088_n995UserMemRoleRoleDsc, BC00088_A996UserMemRoleRoleExtId, BC00088_n996UserMemRoleRoleExtId, BC00088_A998UserMemRoleRoleName, BC00088_n998UserMemRoleRoleName, BC00088_A372UserMemRoleCreDate, BC00088_n372UserMemRoleCreDate, BC00088_A952UserMemRoleCreUser,
               BC00088_n952UserMemRoleCreUser, BC00088_A953UserMemRoleUpdDate, BC00088_n953UserMemRoleUpdDate, BC00088_A954UserMemRoleUpdUser, BC00088_n954UserMemRoleUpdUser, BC00088_A286UserGUID, BC00088_A1RepId, BC00088_A78UserMemRoleRoleId, BC00088_A999UserMemRoleRoleSecPolId, BC00088_n999UserMemRoleRoleSecPolId
               }
               , new Object[] {
               BC00089_A286UserGUID, BC00089_A1RepId, BC00089_A78UserMemRoleRoleId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000813_A997UserMemRoleRoleGUID, BC000813_A995UserMemRoleRoleDsc, BC000813_n995UserMemRoleRoleDsc, BC000813_A996UserMemRoleRoleExtId, BC000813_n996UserMemRoleRoleExtId, BC000813_A998UserMemRoleRoleName, BC000813_n998UserMemRoleRoleName, BC000813_A999UserMemRoleRoleSecPolId, BC000813_n999UserMemRoleRoleSecPolId
               }
               , new Object[] {
               BC000814_A997UserMemRoleRoleGUID, BC000814_A995UserMemRoleRoleDsc, BC000814_n995UserMemRoleRoleDsc, BC000814_A996UserMemRoleRoleExtId, BC000814_n996UserMemRoleRoleExtId, BC000814_A998UserMemRoleRoleName, BC000814_n998UserMemRoleRoleName, BC000814_A372UserMemRoleCreDate, BC000814_n372UserMemRoleCreDate, BC000814_A952UserMemRoleCreUser,
               BC000814_n952UserMemRoleCreUser, BC000814_A953UserMemRoleUpdDate, BC000814_n953UserMemRoleUpdDate, BC000814_A954UserMemRoleUpdUser, BC000814_n954UserMemRoleUpdUser, BC000814_A286UserGUID, BC000814_A1RepId, BC000814_A78UserMemRoleRoleId, BC000814_A999UserMemRoleRoleSecPolId, BC000814_n999UserMemRoleRoleSecPolId
               }
               , new Object[] {
               BC000815_A286UserGUID, BC000815_A78UserMemRoleRoleId, BC000815_A1069UserMemRolePropId, BC000815_A1070UserMemRolePropToken, BC000815_A1071UserMemRolePropValue, BC000815_A1RepId
               }
               , new Object[] {
               BC000816_A286UserGUID, BC000816_A1RepId, BC000816_A78UserMemRoleRoleId, BC000816_A1069UserMemRolePropId, BC000816_A1070UserMemRolePropToken
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000820_A286UserGUID, BC000820_A78UserMemRoleRoleId, BC000820_A1069UserMemRolePropId, BC000820_A1070UserMemRolePropToken, BC000820_A1071UserMemRolePropValue, BC000820_A1RepId
               }
               , new Object[] {
               BC000821_A286UserGUID
               }
            }
         );
         // Resets the creation fields in their A, Z and i forms and marks them not null.
         Z372UserMemRoleCreDate = (DateTime)(DateTime.MinValue);
         n372UserMemRoleCreDate = false;
         A372UserMemRoleCreDate = (DateTime)(DateTime.MinValue);
         n372UserMemRoleCreDate = false;
         i372UserMemRoleCreDate = (DateTime)(DateTime.MinValue);
         n372UserMemRoleCreDate = false;
         Z952UserMemRoleCreUser = "";
         n952UserMemRoleCreUser = false;
         A952UserMemRoleCreUser = "";
         n952UserMemRoleCreUser = false;
         i952UserMemRoleCreUser = "";
         n952UserMemRoleCreUser = false;
         INITTRN( ) ;
         /* Execute Start event if defined. */
         /* Execute user event: E12082 */
         E12082 ();
         // Run last, so the new instance starts with Gx_BScreen at 0 and insert defaults enabled.
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// 1 when the last parent lookup found a row, 0 otherwise; the save, load and check paths
      /// branch on it.
      /// </summary>
      private short RcdFound148 ;
      /// <summary>
      /// 1 when the last child lookup or scan step found a row; the child scan loops stop when it
      /// is 0.
      /// </summary>
      private short RcdFound185 ;
      /// <summary>
      /// Position of the current item in the property collection, counted from 1. The loops set it
      /// to 0 before ReadRow08185 increments it.
      /// </summary>
      private int nGXsfl_185_idx=1 ;
      /// <summary>
      /// 0 lets standaloneModal fill insert defaults. CheckExtendedTable08185 raises it to 1 only
      /// briefly.
      /// </summary>
      private short Gx_BScreen ;
      /// <summary>
      /// 0 or 1. Once it is 1, every later step guarded by it is skipped; Errors and the boolean
      /// entry points report it.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// Modified flag of the current property row, read from and written back to the collection
      /// item.
      /// </summary>
      private short nIsMod_185 ;
      private short nKeyPressed ;
      private short GX_JID ;
      /// <summary>
      /// Set to 1 by the public entry points and by a passing confirm pass, and cleared by
      /// insert_Check and Check.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      private short nIsDirty_148 ;
      private short nRcdExists_185 ;
      private short nIsDirty_185 ;
      private short Gxremove185 ;
      /// <summary>
      /// Set to 1 by EndLevel08148 after an error-free parent level, then consumed and reset by
      /// AfterTrn.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// A fields hold the current working values, and Z fields hold them as last read or written;
      /// SaveImpl and Check compare the Z keys to detect a key change.
      /// </summary>
      private int Z1RepId ;
      private int A1RepId ;
      private int Z999UserMemRoleRoleSecPolId ;
      private int A999UserMemRoleRoleSecPolId ;
      private long Z78UserMemRoleRoleId ;
      private long A78UserMemRoleRoleId ;
      private string scmdbuf ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// One of "INS", "UPD", "DLT", "DSP" or empty. Every routine that needs a temporary mode
      /// saves it in sMode148 or sMode185 first.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Success text chosen by the write routines; AfterTrn posts it with endTrnMsgCod and then
      /// clears it.
      /// </summary>
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string Z286UserGUID ;
      private string A286UserGUID ;
      private string sMode148 ;
      private string Z997UserMemRoleRoleGUID ;
      private string A997UserMemRoleRoleGUID ;
      private string Z995UserMemRoleRoleDsc ;
      private string A995UserMemRoleRoleDsc ;
      private string Z996UserMemRoleRoleExtId ;
      private string A996UserMemRoleRoleExtId ;
      private string Z1069UserMemRolePropId ;
      private string A1069UserMemRolePropId ;
      private string Z1070UserMemRolePropToken ;
      private string A1070UserMemRolePropToken ;
      private string sMode185 ;
      /// <summary>
      /// Logged-in user GUID refreshed by standaloneModal; it becomes the creation user on insert
      /// and the update user on every write.
      /// </summary>
      private string AV16UserGUIDLoged ;
      private string GXt_char1 ;
      private DateTime Z372UserMemRoleCreDate ;
      private DateTime A372UserMemRoleCreDate ;
      private DateTime Z953UserMemRoleUpdDate ;
      private DateTime A953UserMemRoleUpdDate ;
      /// <summary>
      /// Time refreshed by standaloneModal; it becomes the creation date on insert and the update
      /// date on every write.
      /// </summary>
      private DateTime AV15Now ;
      /// <summary>
      /// Initial creation values used by StandaloneModalInsert; initialize sets them to
      /// DateTime.MinValue and "".
      /// </summary>
      private DateTime i372UserMemRoleCreDate ;
      private bool returnInSub ;
      /// <summary>
      /// n fields are null flags, sent to the write cursors next to their values and exchanged with
      /// the object's _N properties.
      /// </summary>
      private bool n952UserMemRoleCreUser ;
      private bool n372UserMemRoleCreDate ;
      private bool n995UserMemRoleRoleDsc ;
      private bool n996UserMemRoleRoleExtId ;
      private bool n998UserMemRoleRoleName ;
      private bool n953UserMemRoleUpdDate ;
      private bool n954UserMemRoleUpdUser ;
      private bool n999UserMemRoleRoleSecPolId ;
      private bool mustCommit ;
      private string Z952UserMemRoleCreUser ;
      private string A952UserMemRoleCreUser ;
      private string Z954UserMemRoleUpdUser ;
      private string A954UserMemRoleUpdUser ;
      private string Z998UserMemRoleRoleName ;
      private string A998UserMemRoleRoleName ;
      private string Z1071UserMemRolePropValue ;
      private string A1071UserMemRolePropValue ;
      private string i952UserMemRoleCreUser ;
      /// <summary>
      /// The object all reads and writes exchange data with; SetSDT rebinds it.
      /// </summary>
      private SdtUserMemRole bcUserMemRole ;
      /// <summary>
      /// Provider for all numbered cursors, built in initialize with one buffer list per cursor.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] BC00088_A997UserMemRoleRoleGUID ;
      private string[] BC00088_A995UserMemRoleRoleDsc ;
      private bool[] BC00088_n995UserMemRoleRoleDsc ;
      private string[] BC00088_A996UserMemRoleRoleExtId ;
      private bool[] BC00088_n996UserMemRoleRoleExtId ;
      private string[] BC00088_A998UserMemRoleRoleName ;
      private bool[] BC00088_n998UserMemRoleRoleName ;
      private DateTime[] BC00088_A372UserMemRoleCreDate ;
      private bool[] BC00088_n372UserMemRoleCreDate ;
      private string[] BC00088_A952UserMemRoleCreUser ;
      private bool[] BC00088_n952UserMemRoleCreUser ;
      private DateTime[] BC00088_A953UserMemRoleUpdDate ;
      private bool[] BC00088_n953UserMemRoleUpdDate ;
      private string[] BC00088_A954UserMemRoleUpdUser ;
      private bool[] BC00088_n954UserMemRoleUpdUser ;
      private string[] BC00088_A286UserGUID ;
      private int[] BC00088_A1RepId ;
      private long[] BC00088_A78UserMemRoleRoleId ;
      private int[] BC00088_A999UserMemRoleRoleSecPolId ;
      private bool[] BC00088_n999UserMemRoleRoleSecPolId ;
      private string[] BC00086_A286UserGUID ;
      private string[] BC00087_A997UserMemRoleRoleGUID ;
      private string[] BC00087_A995UserMemRoleRoleDsc ;
      private bool[] BC00087_n995UserMemRoleRoleDsc ;
      private string[] BC00087_A996UserMemRoleRoleExtId ;
      private bool[] BC00087_n996UserMemRoleRoleExtId ;
      private string[] BC00087_A998UserMemRoleRoleName ;
      private bool[] BC00087_n998UserMemRoleRoleName ;
      private int[] BC00087_A999UserMemRoleRoleSecPolId ;
      private bool[] BC00087_n999UserMemRoleRoleSecPolId ;
      private string[] BC00089_A286UserGUID ;
      private int[] BC00089_A1RepId ;
      private long[] BC00089_A78UserMemRoleRoleId ;
      private DateTime[] BC00085_A372UserMemRoleCreDate ;
      private bool[] BC00085_n372UserMemRoleCreDate ;
      private string[] BC00085_A952UserMemRoleCreUser ;
      private bool[] BC00085_n952UserMemRoleCreUser ;
      private DateTime[] BC00085_A953UserMemRoleUpdDate ;
      private bool[] BC00085_n953UserMemRoleUpdDate ;
      private string[] BC00085_A954UserMemRoleUpdUser ;
      private bool[] BC00085_n954UserMemRoleUpdUser ;
      private string[] BC00085_A286UserGUID ;
      private int[] BC00085_A1RepId ;
      private long[] BC00085_A78UserMemRoleRoleId ;
      private DateTime[] BC00084_A372UserMemRoleCreDate ;
      private bool[] BC00084_n372UserMemRoleCreDate ;
      private string[] BC00084_A952UserMemRoleCreUser ;
      private bool[] BC00084_n952UserMemRoleCreUser ;
      private DateTime[] BC00084_A953UserMemRoleUpdDate ;
      private bool[] BC00084_n953UserMemRoleUpdDate ;
      private string[] BC00084_A954UserMemRoleUpdUser ;
      private bool[] BC00084_n954UserMemRoleUpdUser ;
      private string[] BC00084_A286UserGUID ;
      private int[] BC00084_A1RepId ;
      private long[] BC00084_A78UserMemRoleRoleId ;
      private string[] BC000813_A997UserMemRoleRoleGUID ;
      private string[] BC000813_A995UserMemRoleRoleDsc ;
      private bool[] BC000813_n995UserMemRoleRoleDsc ;
      private string[] BC000813_A996UserMemRoleRoleExtId ;
      private bool[] BC000813_n996UserMemRoleRoleExtId ;
      private string[] BC000813_A998UserMemRoleRoleName ;
      private bool[] BC000813_n998UserMemRoleRoleName ;
      private int[] BC000813_A999UserMemRoleRoleSecPolId ;
      private bool[] BC000813_n999UserMemRoleRoleSecPolId ;
      private string[] BC000814_A997UserMemRoleRoleGUID ;
      private string[] BC000814_A995UserMemRoleRoleDsc ;
      private bool[] BC000814_n995UserMemRoleRoleDsc ;
      private string[] BC000814_A996UserMemRoleRoleExtId ;
      private bool[] BC000814_n996UserMemRoleRoleExtId ;
      private string[] BC000814_A998UserMemRoleRoleName ;
      private bool[] BC000814_n998UserMemRoleRoleName ;
      private DateTime[] BC000814_A372UserMemRoleCreDate ;
      private bool[] BC000814_n372UserMemRoleCreDate ;
      private string[] BC000814_A952UserMemRoleCreUser ;
      private bool[] BC000814_n952UserMemRoleCreUser ;
      private DateTime[] BC000814_A953UserMemRoleUpdDate ;
      private bool[] BC000814_n953UserMemRoleUpdDate ;
      private string[] BC000814_A954UserMemRoleUpdUser ;
      private bool[] BC000814_n954UserMemRoleUpdUser ;
      private string[] BC000814_A286UserGUID ;
      private int[] BC000814_A1RepId ;
      private long[] BC000814_A78UserMemRoleRoleId ;
      private int[] BC000814_A999UserMemRoleRoleSecPolId ;
      private bool[] BC000814_n999UserMemRoleRoleSecPolId ;
      private string[] BC000815_A286UserGUID ;
      private long[] BC000815_A78UserMemRoleRoleId ;
      private string[] BC000815_A1069UserMemRolePropId ;
      private string[] BC000815_A1070UserMemRolePropToken ;
      private string[] BC000815_A1071UserMemRolePropValue ;
      private int[] BC000815_A1RepId ;
      private string[] BC000816_A286UserGUID ;
      private int[] BC000816_A1RepId ;
      private long[] BC000816_A78UserMemRoleRoleId ;
      private string[] BC000816_A1069UserMemRolePropId ;
      private string[] BC000816_A1070UserMemRolePropToken ;
      private string[] BC00083_A286UserGUID ;
      private long[] BC00083_A78UserMemRoleRoleId ;
      private string[] BC00083_A1069UserMemRolePropId ;
      private string[] BC00083_A1070UserMemRolePropToken ;
      private string[] BC00083_A1071UserMemRolePropValue ;
      private int[] BC00083_A1RepId ;
      private string[] BC00082_A286UserGUID ;
      private long[] BC00082_A78UserMemRoleRoleId ;
      private string[] BC00082_A1069UserMemRolePropId ;
      private string[] BC00082_A1070UserMemRolePropToken ;
      private string[] BC00082_A1071UserMemRolePropValue ;
      private int[] BC00082_A1RepId ;
      private string[] BC000820_A286UserGUID ;
      private long[] BC000820_A78UserMemRoleRoleId ;
      private string[] BC000820_A1069UserMemRolePropId ;
      private string[] BC000820_A1070UserMemRolePropToken ;
      private string[] BC000820_A1071UserMemRolePropValue ;
      private int[] BC000820_A1RepId ;
      /// <summary>
      /// Holds the caller's message list during a public call, so it can be restored before
      /// returning.
      /// </summary>
      private msglist BackMsgLst ;
      /// <summary>
      /// Collects this instance's messages; GetMessages returns it, and UpdateImpl may replace it
      /// with a helper's list.
      /// </summary>
      private msglist LclMsgLst ;
      private string[] BC000821_A286UserGUID ;
      private IDataStoreProvider pr_gam ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
   }

}

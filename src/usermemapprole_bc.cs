/*
 * Loads, validates and writes one membership row that ties a user and repository to an application
 * role, together with its two child collections, gxTpr_Rest and gxTpr_Prop, through a bound
 * SdtUserMemAppRole object. Public calls copy the object into A-prefixed working fields with
 * RowToVars147, run the path that Gx_mode selects (INS, UPD, DLT or DSP), and copy the result back
 * with VarsToRow147. Z-prefixed fields keep the values last read from the store. Key-change and
 * concurrency checks compare against them. Errors build up in AnyError and in a local message list
 * that is swapped into the context for each call. Database steps run numbered pr_default cursors
 * and test each cursor's status.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
   /// <summary>
   /// All working state lives in instance fields that successive methods read and overwrite.
   /// Gx_mode, AnyError and the RcdFound flags pass results from one step to the next in place of
   /// return values. As a result, calls on one instance share that state.
   /// </summary>
   public class usermemapprole_bc : GxSilentTrn, IGxSilentTrn
   {
      /// <summary>
      /// Standalone constructor. It builds its own context, loads its data stores and marks the
      /// instance as main, so cleanup closes the connections it opened.
      /// </summary>
      public usermemapprole_bc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Constructor for use inside an existing context. IsMain stays false, so cleanup leaves that
      /// context's connections open.
      /// </summary>
      public usermemapprole_bc( IGxContext context )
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
      /// Fills the bound object with insert defaults. It reads the object into the working fields,
      /// then InitializeNonKey13147 sets the creation date to MinValue and the creation user to
      /// empty. If the object's mode is INS, standaloneModal then stamps both. The fields are
      /// written back, and the working mode is left at INS.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow13147( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey13147( ) ;
         standaloneModal( ) ;
         AddRow13147( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Acts only when a header pass has ended cleanly. That is signalled by trnEnded, which
      /// EndLevel13147 sets only when AnyError is 0.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // Posts the success text chosen by the insert, update or delete path, with its code,
            // such as SuccessfullyAdded.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, (short)(0), "", true);
            }
            /* Execute user event: E11132 */
            E11132 ();
            // Resetting trnEnded makes a repeated call do nothing until another pass ends cleanly.
            // The standalone rules run again so that Now and the logged user are current for the
            // next call.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert, the new key becomes the Z baseline and the mode turns to UPD in
            // both the working state and the bound object. A second Save on the same object then
            // updates this row instead of trying to insert it again.
            if ( IsIns( ) )
            {
               Z286UserGUID = A286UserGUID;
               Z1RepId = A1RepId;
               Z493UserMemAppRoleAppId = A493UserMemAppRoleAppId;
               Z494UserMemAppRoleRoleId = A494UserMemAppRoleRoleId;
               SetMode( "UPD") ;
            }
         }
         // Cleared on every call, whether or not a pass ended, so a stale message cannot be posted
         // later.
         endTrnMsgTxt = "";
      }

      public override String ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return null ;
      }

      public bool Reindex()
      {
         return true;
      }

      /// <summary>
      /// Walks the header and both child collections for validation only: the same controls as a
      /// save, but no insert, update or delete statement. For DLT it runs the delete controls;
      /// otherwise it runs the foreign key checks. Only when the header passes does it go on to the
      /// Rest rows and then the Property rows.
      /// </summary>
      protected void CONFIRM_130( )
      {
         BeforeValidate13147( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls13147( ) ;
            }
            else
            {
               CheckExtendedTable13147( ) ;
               if ( AnyError == 0 )
               {
                  ZM13147( 8) ;
                  // Code 9 refreshes the Z copy of the role's looked-up GUID, external id, name,
                  // description and security policy.
                  ZM13147( 9) ;
                  ZM13147( 10) ;
               }
               CloseExtendedTableCursors13147( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // The child confirmations overwrite Gx_mode row by row. The header mode is therefore
            // saved here and put back afterwards, whatever the outcome.
            sMode147 = Gx_mode ;
            CONFIRM_13179( ) ;
            if ( AnyError == 0 )
            {
               CONFIRM_13186( ) ;
               if ( AnyError == 0 )
               {
                  Gx_mode = sMode147;
                  // IsConfirmed becomes 1 only when the header and every child row checked have
                  // passed.
                  IsConfirmed = 1;
               }
            }
            Gx_mode = sMode147 ;
         }
      }

      /// <summary>
      /// Confirms each Property row without writing it. ReadRow13186 advances the index before
      /// reading, so a loop that starts at 0 visits items 1 to Count. With two items it reads item
      /// 1, then item 2, and stops when the index reaches 2. A row with an empty mode takes INS or
      /// UPD from the current RcdFound186.
      /// </summary>
      protected void CONFIRM_13186( )
      {
         nGXsfl_186_idx = 0;
         while ( nGXsfl_186_idx < bcUserMemAppRole.gxTpr_Prop.Count )
         {
            ReadRow13186( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound186 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // Only rows that are not in INS, or that the caller marked as modified, are checked.
            // GetKey13186 then sets RcdFound186 by probing the store with the six-part key: user,
            // repository, application, role, property id and token.
            if ( ( ! IsIns( ) )  || ( nIsMod_186 != 0 ) )
            {
               GetKey13186( ) ;
               // Insert case: the key must not exist yet. If it does, a DuplicatePrimaryKey error
               // replaces the checks.
               if ( IsIns( ) && ! IsDlt( ) )
               {
                  if ( RcdFound186 == 0 )
                  {
                     /* Set Insert mode for child Grid with Delete and Confirm*/
                     Gx_mode = "INS";
                     BeforeValidate13186( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable13186( ) ;
                        CloseExtendedTableCursors13186( ) ;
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
                  // Non-insert case: the row must exist. A DLT row is reloaded and passed through
                  // the delete controls. An UPD row is checked only when its Modified flag is set.
                  // A missing row is an error for an update (record deleted) but is accepted for a
                  // delete.
                  if ( RcdFound186 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        /* Confirm record - Delete All */
                        Gx_mode = "DLT";
                        getByPrimaryKey13186( ) ;
                        Load13186( ) ;
                        BeforeValidate13186( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls13186( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_186 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate13186( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable13186( ) ;
                              CloseExtendedTableCursors13186( ) ;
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
               // Writes the row's mode, key, value and Z snapshot back into the collection item,
               // so the caller's object shows the confirmed state.
               VarsToRow186( ((SdtUserMemAppRole_Property)bcUserMemAppRole.gxTpr_Prop.Item(nGXsfl_186_idx))) ;
            }
         }
      }

      /// <summary>
      /// Same confirmation walk as CONFIRM_13186, but over the Rest collection and its five-part
      /// key ending in the Rest token. Rest rows carry no non-key columns, so confirming an update
      /// only repeats the checks.
      /// </summary>
      protected void CONFIRM_13179( )
      {
         nGXsfl_179_idx = 0;
         while ( nGXsfl_179_idx < bcUserMemAppRole.gxTpr_Rest.Count )
         {
            ReadRow13179( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound179 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( ( ! IsIns( ) )  || ( nIsMod_179 != 0 ) )
            {
               GetKey13179( ) ;
               if ( IsIns( ) && ! IsDlt( ) )
               {
                  if ( RcdFound179 == 0 )
                  {
                     /* Set Insert mode for child Grid with Delete and Confirm*/
                     Gx_mode = "INS";
                     BeforeValidate13179( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable13179( ) ;
                        CloseExtendedTableCursors13179( ) ;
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
                  if ( RcdFound179 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        /* Confirm record - Delete All */
                        Gx_mode = "DLT";
                        getByPrimaryKey13179( ) ;
                        Load13179( ) ;
                        BeforeValidate13179( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls13179( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_179 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate13179( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable13179( ) ;
                              CloseExtendedTableCursors13179( ) ;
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
               VarsToRow179( ((SdtUserMemAppRole_Rest)bcUserMemAppRole.gxTpr_Rest.Item(nGXsfl_179_idx))) ;
            }
         }
      }

      /// <summary>
      /// Start event, run at the end of initialize. It only resets returnInSub.
      /// </summary>
      protected void E12132( )
      {
         /* Start Routine */
         returnInSub = false;
      }

      /// <summary>
      /// After-transaction event, called from AfterTrn. It only resets returnInSub.
      /// </summary>
      protected void E11132( )
      {
         /* After Trn Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Copies working A values into the Z snapshot by group. Code 7 or 0 copies the four audit
      /// fields (creation and update date and user). Code 9 or 0 copies the role fields looked up
      /// from the role table. Code -7 copies all of these plus the four key parts. Insert13147
      /// passes 0, so a new row's Z holds its audit and role values but leaves the Z keys as they
      /// were.
      /// </summary>
      protected void ZM13147( short GX_JID )
      {
         if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
         {
            Z948UserMemAppRoleCreDate = A948UserMemAppRoleCreDate;
            Z949UserMemAppRoleCreUser = A949UserMemAppRoleCreUser;
            Z950UserMemAppRoleUpdDate = A950UserMemAppRoleUpdDate;
            Z951UserMemAppRoleUpdUser = A951UserMemAppRoleUpdUser;
         }
         if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
         {
            Z1057UserMemAppRoleRoleGUID = A1057UserMemAppRoleRoleGUID;
            Z1058UserMemAppRoleRoleExtId = A1058UserMemAppRoleRoleExtId;
            Z1059UserMemAppRoleRoleName = A1059UserMemAppRoleRoleName;
            Z1060UserMemAppRoleRoleDsc = A1060UserMemAppRoleRoleDsc;
            Z1061UserMemAppRoleRoleSecPolId = A1061UserMemAppRoleRoleSecPolId;
         }
         if ( GX_JID == -7 )
         {
            Z948UserMemAppRoleCreDate = A948UserMemAppRoleCreDate;
            Z949UserMemAppRoleCreUser = A949UserMemAppRoleCreUser;
            Z950UserMemAppRoleUpdDate = A950UserMemAppRoleUpdDate;
            Z951UserMemAppRoleUpdUser = A951UserMemAppRoleUpdUser;
            Z286UserGUID = A286UserGUID;
            Z1RepId = A1RepId;
            Z494UserMemAppRoleRoleId = A494UserMemAppRoleRoleId;
            Z493UserMemAppRoleAppId = A493UserMemAppRoleAppId;
            Z1057UserMemAppRoleRoleGUID = A1057UserMemAppRoleRoleGUID;
            Z1058UserMemAppRoleRoleExtId = A1058UserMemAppRoleRoleExtId;
            Z1059UserMemAppRoleRoleName = A1059UserMemAppRoleRoleName;
            Z1060UserMemAppRoleRoleDsc = A1060UserMemAppRoleRoleDsc;
            Z1061UserMemAppRoleRoleSecPolId = A1061UserMemAppRoleRoleSecPolId;
         }
      }

      /// <summary>
      /// With Gx_BScreen at 0, standaloneModal may apply its insert defaults. The child extended
      /// checks raise it to 1 only while their own standalone rules run.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// Outside DSP mode, refreshes AV15Now and the logged user GUID. In INS mode it then fills
      /// the creation user and date only if they are still empty. For example, an insert whose
      /// creation date is MinValue gets AV15Now, while one where the caller set a date keeps it.
      /// Readers switch to DSP before calling here, so loading a row restamps nothing.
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
            // The logged-in user GUID arrives through an out parameter into a scratch string, then
            // moves into AV16UserGUIDLoged.
            new getuserguidloged(context ).execute( out  GXt_char1) ;
            AV16UserGUIDLoged = GXt_char1;
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A949UserMemAppRoleCreUser)) && ( Gx_BScreen == 0 ) )
         {
            A949UserMemAppRoleCreUser = AV16UserGUIDLoged;
            n949UserMemAppRoleCreUser = false;
         }
         if ( IsIns( )  && ( DateTime.MinValue == A948UserMemAppRoleCreDate ) && ( Gx_BScreen == 0 ) )
         {
            A948UserMemAppRoleCreDate = AV15Now;
            n948UserMemAppRoleCreDate = false;
         }
      }

      /// <summary>
      /// Reads the header with its joined role columns through cursor 9. Any status other than 101,
      /// which this code treats as no row, sets RcdFound147 and copies every column with its null
      /// flag. ZM13147(-7) then makes the Z snapshot match what was read.
      /// </summary>
      protected void Load13147( )
      {
         /* Using cursor BC001311 */
         pr_default.execute(9, new Object[] {A286UserGUID, A1RepId, A494UserMemAppRoleRoleId, A493UserMemAppRoleAppId});
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound147 = 1;
            A1057UserMemAppRoleRoleGUID = BC001311_A1057UserMemAppRoleRoleGUID[0];
            A1058UserMemAppRoleRoleExtId = BC001311_A1058UserMemAppRoleRoleExtId[0];
            n1058UserMemAppRoleRoleExtId = BC001311_n1058UserMemAppRoleRoleExtId[0];
            A1059UserMemAppRoleRoleName = BC001311_A1059UserMemAppRoleRoleName[0];
            n1059UserMemAppRoleRoleName = BC001311_n1059UserMemAppRoleRoleName[0];
            A1060UserMemAppRoleRoleDsc = BC001311_A1060UserMemAppRoleRoleDsc[0];
            n1060UserMemAppRoleRoleDsc = BC001311_n1060UserMemAppRoleRoleDsc[0];
            A948UserMemAppRoleCreDate = BC001311_A948UserMemAppRoleCreDate[0];
            n948UserMemAppRoleCreDate = BC001311_n948UserMemAppRoleCreDate[0];
            A949UserMemAppRoleCreUser = BC001311_A949UserMemAppRoleCreUser[0];
            n949UserMemAppRoleCreUser = BC001311_n949UserMemAppRoleCreUser[0];
            A950UserMemAppRoleUpdDate = BC001311_A950UserMemAppRoleUpdDate[0];
            n950UserMemAppRoleUpdDate = BC001311_n950UserMemAppRoleUpdDate[0];
            A951UserMemAppRoleUpdUser = BC001311_A951UserMemAppRoleUpdUser[0];
            n951UserMemAppRoleUpdUser = BC001311_n951UserMemAppRoleUpdUser[0];
            A1061UserMemAppRoleRoleSecPolId = BC001311_A1061UserMemAppRoleRoleSecPolId[0];
            n1061UserMemAppRoleRoleSecPolId = BC001311_n1061UserMemAppRoleRoleSecPolId[0];
            ZM13147( -7) ;
         }
         pr_default.close(9);
         OnLoadActions13147( ) ;
      }

      protected void OnLoadActions13147( )
      {
      }

      /// <summary>
      /// Foreign key checks for the header. Cursor 6 checks the user repository by user GUID and
      /// repository; cursor 8 checks the application by repository and application id; cursor 7
      /// checks the role by repository and role id. Each failure adds a ForeignKeyNotFound message
      /// naming the field and sets AnyError. All three run, so every missing reference is reported
      /// in one pass. standaloneModal runs first so the audit defaults are in place before
      /// validation.
      /// </summary>
      protected void CheckExtendedTable13147( )
      {
         nIsDirty_147 = 0;
         standaloneModal( ) ;
         /* Using cursor BC00138 */
         pr_default.execute(6, new Object[] {A286UserGUID, A1RepId});
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
            AnyError = 1;
         }
         pr_default.close(6);
         /* Using cursor BC001310 */
         pr_default.execute(8, new Object[] {A1RepId, A493UserMemAppRoleAppId});
         if ( (pr_default.getStatus(8) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User User Application Role - Application", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "USERMEMAPPROLEAPPID");
            AnyError = 1;
         }
         pr_default.close(8);
         /* Using cursor BC00139 */
         pr_default.execute(7, new Object[] {A1RepId, A494UserMemAppRoleRoleId});
         if ( (pr_default.getStatus(7) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User Application Role", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "USERMEMAPPROLEROLEID");
            AnyError = 1;
         }
         // Copies the role's GUID, external id, name, description and security policy from cursor
         // 7's buffer into the working fields before that cursor is closed.
         A1057UserMemAppRoleRoleGUID = BC00139_A1057UserMemAppRoleRoleGUID[0];
         A1058UserMemAppRoleRoleExtId = BC00139_A1058UserMemAppRoleRoleExtId[0];
         n1058UserMemAppRoleRoleExtId = BC00139_n1058UserMemAppRoleRoleExtId[0];
         A1059UserMemAppRoleRoleName = BC00139_A1059UserMemAppRoleRoleName[0];
         n1059UserMemAppRoleRoleName = BC00139_n1059UserMemAppRoleRoleName[0];
         A1060UserMemAppRoleRoleDsc = BC00139_A1060UserMemAppRoleRoleDsc[0];
         n1060UserMemAppRoleRoleDsc = BC00139_n1060UserMemAppRoleRoleDsc[0];
         A1061UserMemAppRoleRoleSecPolId = BC00139_A1061UserMemAppRoleRoleSecPolId[0];
         n1061UserMemAppRoleRoleSecPolId = BC00139_n1061UserMemAppRoleRoleSecPolId[0];
         pr_default.close(7);
      }

      /// <summary>
      /// Closes the three lookup cursors of CheckExtendedTable13147. Insert13147 and Update13147
      /// call it at their end, whichever path they took.
      /// </summary>
      protected void CloseExtendedTableCursors13147( )
      {
         pr_default.close(6);
         pr_default.close(8);
         pr_default.close(7);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence probe only. It sets RcdFound147 from cursor 10 by the four-part key and loads no
      /// fields.
      /// </summary>
      protected void GetKey13147( )
      {
         /* Using cursor BC001312 */
         pr_default.execute(10, new Object[] {A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId});
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound147 = 1;
         }
         else
         {
            RcdFound147 = 0;
         }
         pr_default.close(10);
      }

      /// <summary>
      /// Loads the stored header for the current key through cursor 5. When found, it copies the
      /// audit fields and keys in and makes the keys the Z baseline; Load13147 then fetches the
      /// joined role columns and snapshots everything. The mode is held at DSP around
      /// standaloneModal and Load13147, so no defaults or timestamps are applied, and then
      /// restored. If Load13147 reports an error, or no row exists, RcdFound147 is 0 and the
      /// non-key fields are cleared.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC00137 */
         pr_default.execute(5, new Object[] {A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            // ZM13147(7) runs before the stored values overwrite the A fields. Load13147 snapshots
            // again with -7, so the Z fields end up equal to what was read.
            ZM13147( 7) ;
            RcdFound147 = 1;
            A948UserMemAppRoleCreDate = BC00137_A948UserMemAppRoleCreDate[0];
            n948UserMemAppRoleCreDate = BC00137_n948UserMemAppRoleCreDate[0];
            A949UserMemAppRoleCreUser = BC00137_A949UserMemAppRoleCreUser[0];
            n949UserMemAppRoleCreUser = BC00137_n949UserMemAppRoleCreUser[0];
            A950UserMemAppRoleUpdDate = BC00137_A950UserMemAppRoleUpdDate[0];
            n950UserMemAppRoleUpdDate = BC00137_n950UserMemAppRoleUpdDate[0];
            A951UserMemAppRoleUpdUser = BC00137_A951UserMemAppRoleUpdUser[0];
            n951UserMemAppRoleUpdUser = BC00137_n951UserMemAppRoleUpdUser[0];
            A286UserGUID = BC00137_A286UserGUID[0];
            A1RepId = BC00137_A1RepId[0];
            A494UserMemAppRoleRoleId = BC00137_A494UserMemAppRoleRoleId[0];
            A493UserMemAppRoleAppId = BC00137_A493UserMemAppRoleAppId[0];
            Z286UserGUID = A286UserGUID;
            Z1RepId = A1RepId;
            Z493UserMemAppRoleAppId = A493UserMemAppRoleAppId;
            Z494UserMemAppRoleRoleId = A494UserMemAppRoleRoleId;
            sMode147 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load13147( ) ;
            if ( AnyError == 1 )
            {
               RcdFound147 = 0;
               InitializeNonKey13147( ) ;
            }
            Gx_mode = sMode147;
         }
         else
         {
            RcdFound147 = 0;
            InitializeNonKey13147( ) ;
            sMode147 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode147;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Chooses INS or UPD by whether the key exists, then loads the row. A missing key leaves the
      /// non-key fields cleared for a new entry.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey13147( ) ;
         if ( RcdFound147 == 0 )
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
      /// Validation without keeping confirmation. CONFIRM_130 sets IsConfirmed on success and this
      /// resets it to 0. update_Check and delete_Check reuse this method because CONFIRM_130 picks
      /// its path from Gx_mode.
      /// </summary>
      protected void insert_Check()
      {
         CONFIRM_130( ) ;
         IsConfirmed = 0;
      }

      protected void update_Check()
      {
         insert_Check();
      }

      protected void delete_Check()
      {
         insert_Check();
      }

      /// <summary>
      /// Skipped for inserts. For an update or delete, cursor 4 rereads the header by key. Status
      /// 103 is reported as RecordIsLocked. A missing row (101), or any difference between the
      /// stored creation or update date or user and the Z snapshot, is reported as
      /// RecordWasChanged. Cursor 4 is not closed here; EndLevel13147 closes it outside INS mode.
      /// </summary>
      protected void CheckOptimisticConcurrency13147( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00136 */
            pr_default.execute(4, new Object[] {A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId});
            if ( (pr_default.getStatus(4) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UserMemAppRole"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // Example: if another writer saved the row after this object loaded it, the stored
            // update date no longer equals Z950UserMemAppRoleUpdDate and the write is refused.
            if ( (pr_default.getStatus(4) == 101) || ( Z948UserMemAppRoleCreDate != BC00136_A948UserMemAppRoleCreDate[0] ) || ( StringUtil.StrCmp(Z949UserMemAppRoleCreUser, BC00136_A949UserMemAppRoleCreUser[0]) != 0 ) || ( Z950UserMemAppRoleUpdDate != BC00136_A950UserMemAppRoleUpdDate[0] ) || ( StringUtil.StrCmp(Z951UserMemAppRoleUpdUser, BC00136_A951UserMemAppRoleUpdUser[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"UserMemAppRole"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Insert path for the header: validate, check foreign keys, snapshot with ZM13147(0), stamp
      /// the update audit fields, insert through cursor 11, then write both child collections. The
      /// success message is set only if all of that finished without error. EndLevel13147 then
      /// marks the pass as ended, so AfterTrn can publish the message.
      /// </summary>
      protected void Insert13147( )
      {
         BeforeValidate13147( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable13147( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM13147( 0) ;
            CheckOptimisticConcurrency13147( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm13147( ) ;
               if ( AnyError == 0 )
               {
                  /* Before Insert Rules */
                  BeforeInsert13147( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001313 */
                     pr_default.execute(11, new Object[] {n948UserMemAppRoleCreDate, A948UserMemAppRoleCreDate, n949UserMemAppRoleCreUser, A949UserMemAppRoleCreUser, n950UserMemAppRoleUpdDate, A950UserMemAppRoleUpdDate, n951UserMemAppRoleUpdUser, A951UserMemAppRoleUpdUser, A286UserGUID, A1RepId, A494UserMemAppRoleRoleId, A493UserMemAppRoleAppId});
                     // The status is read after the cursor closes, and status 1 is treated as a
                     // duplicate key. The resulting DuplicatePrimaryKey message is what
                     // InsertOrUpdate looks for to fall back to an update. SetUpdated marks the
                     // UserMemAppRole table as changed for the provider's smart cache.
                     pr_default.close(11);
                     pr_default.SmartCacheProvider.SetUpdated("UserMemAppRole");
                     if ( (pr_default.getStatus(11) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        // Children are written only once the header row exists: Rest rows first,
                        // then Property rows.
                        ProcessLevel13147( ) ;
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
               Load13147( ) ;
            }
            /* End of after Insert rules */
            EndLevel13147( ) ;
         }
         CloseExtendedTableCursors13147( ) ;
      }

      /// <summary>
      /// Update path for the header. It runs the same validation and foreign key checks as an
      /// insert, then the concurrency check against the Z snapshot, the update-audit stamp, the
      /// update through cursor 12 and the child writes. On success getByPrimaryKey reloads the row,
      /// so the Z snapshot holds the values now stored. The next concurrency check compares against
      /// those values.
      /// </summary>
      protected void Update13147( )
      {
         BeforeValidate13147( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable13147( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency13147( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm13147( ) ;
               if ( AnyError == 0 )
               {
                  /* Before Update Rules */
                  BeforeUpdate13147( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001314 */
                     pr_default.execute(12, new Object[] {n948UserMemAppRoleCreDate, A948UserMemAppRoleCreDate, n949UserMemAppRoleCreUser, A949UserMemAppRoleCreUser, n950UserMemAppRoleUpdDate, A950UserMemAppRoleUpdDate, n951UserMemAppRoleUpdUser, A951UserMemAppRoleUpdUser, A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId});
                     // Status 103 after the update is reported as RecordIsLocked, and that error
                     // stops the child writes that follow.
                     pr_default.close(12);
                     pr_default.SmartCacheProvider.SetUpdated("UserMemAppRole");
                     if ( (pr_default.getStatus(12) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UserMemAppRole"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate13147( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Start of after update rules */
                        if ( ( AnyError == 0 ) )
                        {
                           ProcessLevel13147( ) ;
                           if ( AnyError == 0 )
                           {
                              getByPrimaryKey( ) ;
                              endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                              endTrnMsgCod = "SuccessfullyUpdated";
                           }
                        }
                        /* End of after update rules */
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel13147( ) ;
         }
         CloseExtendedTableCursors13147( ) ;
      }

      protected void DeferredUpdate13147( )
      {
      }

      /// <summary>
      /// Deletes the header for the current key. After the concurrency check and the delete
      /// controls, it deletes every stored Property row and then every stored Rest row under this
      /// header. These rows are found by scanning the store, not the bound collections. Only then
      /// is the header removed through cursor 13. EndLevel13147 runs in DLT mode so it closes the
      /// concurrency cursor, and the caller's mode is restored afterwards.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate13147( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency13147( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls13147( ) ;
            AfterConfirm13147( ) ;
            if ( AnyError == 0 )
            {
               /* Before Delete Rules */
               BeforeDelete13147( ) ;
               if ( AnyError == 0 )
               {
                  // The scan loads each child's key into the working fields. getByPrimaryKey13186
                  // reads the row for the concurrency snapshot and Delete13186 removes it.
                  // ScanKeyNext13186 advances until RcdFound186 drops to 0.
                  ScanKeyStart13186( ) ;
                  while ( RcdFound186 != 0 )
                  {
                     getByPrimaryKey13186( ) ;
                     Delete13186( ) ;
                     ScanKeyNext13186( ) ;
                  }
                  ScanKeyEnd13186( ) ;
                  ScanKeyStart13179( ) ;
                  while ( RcdFound179 != 0 )
                  {
                     getByPrimaryKey13179( ) ;
                     Delete13179( ) ;
                     ScanKeyNext13179( ) ;
                  }
                  ScanKeyEnd13179( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001315 */
                     pr_default.execute(13, new Object[] {A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId});
                     pr_default.close(13);
                     pr_default.SmartCacheProvider.SetUpdated("UserMemAppRole");
                     if ( AnyError == 0 )
                     {
                        /* Start of after delete rules */
                        if ( ( AnyError == 0 ) )
                        {
                           endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                           endTrnMsgCod = "SuccessfullyDeleted";
                        }
                        /* End of after delete rules */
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
         sMode147 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel13147( ) ;
         Gx_mode = sMode147;
      }

      /// <summary>
      /// Re-runs the standalone rules, then reloads the role's descriptive columns through cursor
      /// 14 by repository and role id. It does not search for rows that depend on this one.
      /// </summary>
      protected void OnDeleteControls13147( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* No cascading delete specified. */
            /* Using cursor BC001316 */
            pr_default.execute(14, new Object[] {A1RepId, A494UserMemAppRoleRoleId});
            A1057UserMemAppRoleRoleGUID = BC001316_A1057UserMemAppRoleRoleGUID[0];
            A1058UserMemAppRoleRoleExtId = BC001316_A1058UserMemAppRoleRoleExtId[0];
            n1058UserMemAppRoleRoleExtId = BC001316_n1058UserMemAppRoleRoleExtId[0];
            A1059UserMemAppRoleRoleName = BC001316_A1059UserMemAppRoleRoleName[0];
            n1059UserMemAppRoleRoleName = BC001316_n1059UserMemAppRoleRoleName[0];
            A1060UserMemAppRoleRoleDsc = BC001316_A1060UserMemAppRoleRoleDsc[0];
            n1060UserMemAppRoleRoleDsc = BC001316_n1060UserMemAppRoleRoleDsc[0];
            A1061UserMemAppRoleRoleSecPolId = BC001316_A1061UserMemAppRoleRoleSecPolId[0];
            n1061UserMemAppRoleRoleSecPolId = BC001316_n1061UserMemAppRoleRoleSecPolId[0];
            pr_default.close(14);
         }
      }

      /// <summary>
      /// Writes the Rest collection to the store in two passes. The first pass inserts, updates or
      /// deletes each row that is not in INS or was marked modified, following that row's own mode,
      /// and writes its key back to the item. The second pass runs only if no error occurred: it
      /// drops deleted items and rereads the others, so each remaining item ends in UPD mode with
      /// stored values. Afterwards the child fields and flags are reset for the next header.
      /// </summary>
      protected void ProcessNestedLevel13179( )
      {
         nGXsfl_179_idx = 0;
         while ( nGXsfl_179_idx < bcUserMemAppRole.gxTpr_Rest.Count )
         {
            ReadRow13179( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound179 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( ( ! IsIns( ) )  || ( nIsMod_179 != 0 ) )
            {
               standaloneNotModal13179( ) ;
               if ( IsIns( ) )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  Insert13179( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete13179( ) ;
                  }
                  else
                  {
                     /* Update record */
                     Gx_mode = "UPD";
                     Update13179( ) ;
                  }
               }
            }
            // The key parts are written back after every row visited, including rows that were
            // skipped or failed.
            KeyVarsToRow179( ((SdtUserMemAppRole_Rest)bcUserMemAppRole.gxTpr_Rest.Item(nGXsfl_179_idx))) ;
         }
         if ( AnyError == 0 )
         {
            nGXsfl_179_idx = 0;
            while ( nGXsfl_179_idx < bcUserMemAppRole.gxTpr_Rest.Count )
            {
               ReadRow13179( ) ;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
               {
                  if ( RcdFound179 == 0 )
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
                  // Removing an item shifts the later items down by one. The index therefore steps
                  // back, and the next ReadRow13179 lands on the same position. Example: with
                  // items A (DLT) and B, the index moves to 1 and A is removed. The index drops to
                  // 0, and the next read takes position 1, which now holds B.
                  bcUserMemAppRole.gxTpr_Rest.RemoveElement(nGXsfl_179_idx);
                  nGXsfl_179_idx = (int)(nGXsfl_179_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  getByPrimaryKey13179( ) ;
                  VarsToRow179( ((SdtUserMemAppRole_Rest)bcUserMemAppRole.gxTpr_Rest.Item(nGXsfl_179_idx))) ;
               }
            }
         }
         /* Start of After( level) rules */
         /* End of After( level) rules */
         InitAll13179( ) ;
         nRcdExists_179 = 0;
         nIsMod_179 = 0;
         Gxremove179 = 0;
      }

      /// <summary>
      /// Same two-pass write as ProcessNestedLevel13179, applied to the Property collection.
      /// Updates change the stored value through cursor 24. Surviving items are reread so their
      /// value and Z snapshot match the store.
      /// </summary>
      protected void ProcessNestedLevel13186( )
      {
         nGXsfl_186_idx = 0;
         while ( nGXsfl_186_idx < bcUserMemAppRole.gxTpr_Prop.Count )
         {
            ReadRow13186( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound186 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( ( ! IsIns( ) )  || ( nIsMod_186 != 0 ) )
            {
               standaloneNotModal13186( ) ;
               if ( IsIns( ) )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  Insert13186( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete13186( ) ;
                  }
                  else
                  {
                     /* Update record */
                     Gx_mode = "UPD";
                     Update13186( ) ;
                  }
               }
            }
            KeyVarsToRow186( ((SdtUserMemAppRole_Property)bcUserMemAppRole.gxTpr_Prop.Item(nGXsfl_186_idx))) ;
         }
         if ( AnyError == 0 )
         {
            nGXsfl_186_idx = 0;
            while ( nGXsfl_186_idx < bcUserMemAppRole.gxTpr_Prop.Count )
            {
               ReadRow13186( ) ;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
               {
                  if ( RcdFound186 == 0 )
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
                  bcUserMemAppRole.gxTpr_Prop.RemoveElement(nGXsfl_186_idx);
                  nGXsfl_186_idx = (int)(nGXsfl_186_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  getByPrimaryKey13186( ) ;
                  VarsToRow186( ((SdtUserMemAppRole_Property)bcUserMemAppRole.gxTpr_Prop.Item(nGXsfl_186_idx))) ;
               }
            }
         }
         /* Start of After( level) rules */
         /* End of After( level) rules */
         InitAll13186( ) ;
         nRcdExists_186 = 0;
         nIsMod_186 = 0;
         Gxremove186 = 0;
      }

      /// <summary>
      /// Writes both child collections once the header row is in place. Each child routine sets
      /// Gx_mode per row, so the header mode is saved first and restored after both have run.
      /// </summary>
      protected void ProcessLevel13147( )
      {
         sMode147 = Gx_mode;
         ProcessNestedLevel13179( ) ;
         ProcessNestedLevel13186( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode147;
         /* ' Update level parameters */
      }

      /// <summary>
      /// Closes the concurrency cursor for updates and deletes; the insert path never opens it.
      /// Runs the before-complete rules and, if the pass had no error, sets trnEnded so AfterTrn
      /// posts the end message. IsModified is cleared either way. On error, the context's pending
      /// redirect and user-return flag are cleared.
      /// </summary>
      protected void EndLevel13147( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(4);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete13147( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = (short)(0);
         }
      }

      /// <summary>
      /// Opens cursor 15 on the header for the current key and loads the first row with its joined
      /// role columns. RcdFound147 becomes 1 if a row exists. The cursor stays open until
      /// ScanKeyEnd13147. LoadKey and Load read both child collections before that close.
      /// </summary>
      public void ScanKeyStart13147( )
      {
         /* Using cursor BC001317 */
         pr_default.execute(15, new Object[] {A286UserGUID, A1RepId, A494UserMemAppRoleRoleId, A493UserMemAppRoleAppId});
         RcdFound147 = 0;
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound147 = 1;
            A1057UserMemAppRoleRoleGUID = BC001317_A1057UserMemAppRoleRoleGUID[0];
            A1058UserMemAppRoleRoleExtId = BC001317_A1058UserMemAppRoleRoleExtId[0];
            n1058UserMemAppRoleRoleExtId = BC001317_n1058UserMemAppRoleRoleExtId[0];
            A1059UserMemAppRoleRoleName = BC001317_A1059UserMemAppRoleRoleName[0];
            n1059UserMemAppRoleRoleName = BC001317_n1059UserMemAppRoleRoleName[0];
            A1060UserMemAppRoleRoleDsc = BC001317_A1060UserMemAppRoleRoleDsc[0];
            n1060UserMemAppRoleRoleDsc = BC001317_n1060UserMemAppRoleRoleDsc[0];
            A948UserMemAppRoleCreDate = BC001317_A948UserMemAppRoleCreDate[0];
            n948UserMemAppRoleCreDate = BC001317_n948UserMemAppRoleCreDate[0];
            A949UserMemAppRoleCreUser = BC001317_A949UserMemAppRoleCreUser[0];
            n949UserMemAppRoleCreUser = BC001317_n949UserMemAppRoleCreUser[0];
            A950UserMemAppRoleUpdDate = BC001317_A950UserMemAppRoleUpdDate[0];
            n950UserMemAppRoleUpdDate = BC001317_n950UserMemAppRoleUpdDate[0];
            A951UserMemAppRoleUpdUser = BC001317_A951UserMemAppRoleUpdUser[0];
            n951UserMemAppRoleUpdUser = BC001317_n951UserMemAppRoleUpdUser[0];
            A286UserGUID = BC001317_A286UserGUID[0];
            A1RepId = BC001317_A1RepId[0];
            A494UserMemAppRoleRoleId = BC001317_A494UserMemAppRoleRoleId[0];
            A493UserMemAppRoleAppId = BC001317_A493UserMemAppRoleAppId[0];
            A1061UserMemAppRoleRoleSecPolId = BC001317_A1061UserMemAppRoleRoleSecPolId[0];
            n1061UserMemAppRoleRoleSecPolId = BC001317_n1061UserMemAppRoleRoleSecPolId[0];
         }
         /* Load Subordinate Levels */
      }

      /// <summary>
      /// Moves cursor 15 to its next row and reloads the fields. RcdFound147 is reset first, so it
      /// stays 0 once the cursor is exhausted.
      /// </summary>
      protected void ScanKeyNext13147( )
      {
         /* Scan next routine */
         pr_default.readNext(15);
         RcdFound147 = 0;
         ScanKeyLoad13147( ) ;
      }

      /// <summary>
      /// Copies the current row of cursor 15 into the working fields, with the mode held at DSP
      /// during the copy and restored afterwards.
      /// </summary>
      protected void ScanKeyLoad13147( )
      {
         sMode147 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound147 = 1;
            A1057UserMemAppRoleRoleGUID = BC001317_A1057UserMemAppRoleRoleGUID[0];
            A1058UserMemAppRoleRoleExtId = BC001317_A1058UserMemAppRoleRoleExtId[0];
            n1058UserMemAppRoleRoleExtId = BC001317_n1058UserMemAppRoleRoleExtId[0];
            A1059UserMemAppRoleRoleName = BC001317_A1059UserMemAppRoleRoleName[0];
            n1059UserMemAppRoleRoleName = BC001317_n1059UserMemAppRoleRoleName[0];
            A1060UserMemAppRoleRoleDsc = BC001317_A1060UserMemAppRoleRoleDsc[0];
            n1060UserMemAppRoleRoleDsc = BC001317_n1060UserMemAppRoleRoleDsc[0];
            A948UserMemAppRoleCreDate = BC001317_A948UserMemAppRoleCreDate[0];
            n948UserMemAppRoleCreDate = BC001317_n948UserMemAppRoleCreDate[0];
            A949UserMemAppRoleCreUser = BC001317_A949UserMemAppRoleCreUser[0];
            n949UserMemAppRoleCreUser = BC001317_n949UserMemAppRoleCreUser[0];
            A950UserMemAppRoleUpdDate = BC001317_A950UserMemAppRoleUpdDate[0];
            n950UserMemAppRoleUpdDate = BC001317_n950UserMemAppRoleUpdDate[0];
            A951UserMemAppRoleUpdUser = BC001317_A951UserMemAppRoleUpdUser[0];
            n951UserMemAppRoleUpdUser = BC001317_n951UserMemAppRoleUpdUser[0];
            A286UserGUID = BC001317_A286UserGUID[0];
            A1RepId = BC001317_A1RepId[0];
            A494UserMemAppRoleRoleId = BC001317_A494UserMemAppRoleRoleId[0];
            A493UserMemAppRoleAppId = BC001317_A493UserMemAppRoleAppId[0];
            A1061UserMemAppRoleRoleSecPolId = BC001317_A1061UserMemAppRoleRoleSecPolId[0];
            n1061UserMemAppRoleRoleSecPolId = BC001317_n1061UserMemAppRoleRoleSecPolId[0];
         }
         Gx_mode = sMode147;
      }

      protected void ScanKeyEnd13147( )
      {
         pr_default.close(15);
      }

      /// <summary>
      /// Stamps the update date and user from AV15Now and AV16UserGUIDLoged, which standaloneModal
      /// sets outside DSP mode. It runs just before the insert, update and delete statements, so an
      /// inserted row carries an update stamp as well as its creation stamp.
      /// </summary>
      protected void AfterConfirm13147( )
      {
         /* After Confirm Rules */
         A950UserMemAppRoleUpdDate = AV15Now;
         n950UserMemAppRoleUpdDate = false;
         A951UserMemAppRoleUpdUser = AV16UserGUIDLoged;
         n951UserMemAppRoleUpdUser = false;
      }

      /// <summary>
      /// Rule hooks with empty bodies, called at fixed points of the insert, update, delete and
      /// validate paths. They add no checks.
      /// </summary>
      protected void BeforeInsert13147( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate13147( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete13147( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete13147( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate13147( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes13147( )
      {
      }

      /// <summary>
      /// Rest rows have no non-key columns, so the only snapshot code is -11. It copies the four
      /// header key parts and the Rest token into Z.
      /// </summary>
      protected void ZM13179( short GX_JID )
      {
         if ( GX_JID == -11 )
         {
            Z286UserGUID = A286UserGUID;
            Z493UserMemAppRoleAppId = A493UserMemAppRoleAppId;
            Z494UserMemAppRoleRoleId = A494UserMemAppRoleRoleId;
            Z1001UserMemAppRoleRestToken = A1001UserMemAppRoleRestToken;
            Z1RepId = A1RepId;
         }
      }

      protected void standaloneNotModal13179( )
      {
      }

      protected void standaloneModal13179( )
      {
      }

      /// <summary>
      /// Reads the Rest row by its five-part key through cursor 16. Finding it sets RcdFound179 and
      /// snapshots the key.
      /// </summary>
      protected void Load13179( )
      {
         /* Using cursor BC001318 */
         pr_default.execute(16, new Object[] {A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId, A1001UserMemAppRoleRestToken});
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound179 = 1;
            ZM13179( -11) ;
         }
         pr_default.close(16);
         OnLoadActions13179( ) ;
      }

      protected void OnLoadActions13179( )
      {
      }

      /// <summary>
      /// Rest rows need no extra lookups. Gx_BScreen is raised around the child standalone rules
      /// and lowered again afterwards; the header's insert defaults in standaloneModal apply only
      /// while it is 0.
      /// </summary>
      protected void CheckExtendedTable13179( )
      {
         nIsDirty_179 = 0;
         Gx_BScreen = 1;
         standaloneModal13179( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors13179( )
      {
      }

      protected void enableDisable13179( )
      {
      }

      /// <summary>
      /// Existence probe for one Rest row through cursor 17. It sets RcdFound179 only.
      /// </summary>
      protected void GetKey13179( )
      {
         /* Using cursor BC001319 */
         pr_default.execute(17, new Object[] {A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId, A1001UserMemAppRoleRestToken});
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound179 = 1;
         }
         else
         {
            RcdFound179 = 0;
         }
         pr_default.close(17);
      }

      /// <summary>
      /// Loads one Rest row through cursor 3 and makes its key the Z baseline. The mode is held at
      /// DSP during the load and then restored. DSP or DLT rows get their attributes disabled.
      /// </summary>
      protected void getByPrimaryKey13179( )
      {
         /* Using cursor BC00135 */
         pr_default.execute(3, new Object[] {A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId, A1001UserMemAppRoleRestToken});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM13179( 11) ;
            RcdFound179 = 1;
            InitializeNonKey13179( ) ;
            A1001UserMemAppRoleRestToken = BC00135_A1001UserMemAppRoleRestToken[0];
            Z286UserGUID = A286UserGUID;
            Z1RepId = A1RepId;
            Z493UserMemAppRoleAppId = A493UserMemAppRoleAppId;
            Z494UserMemAppRoleRoleId = A494UserMemAppRoleRoleId;
            Z1001UserMemAppRoleRestToken = A1001UserMemAppRoleRestToken;
            sMode179 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal13179( ) ;
            Load13179( ) ;
            Gx_mode = sMode179;
         }
         else
         {
            RcdFound179 = 0;
            InitializeNonKey13179( ) ;
            sMode179 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal13179( ) ;
            Gx_mode = sMode179;
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes13179( ) ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Concurrency check for a Rest row. With no non-key columns to compare, it can only report a
      /// locked row (103) or a row that has vanished (101).
      /// </summary>
      protected void CheckOptimisticConcurrency13179( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00134 */
            pr_default.execute(2, new Object[] {A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId, A1001UserMemAppRoleRestToken});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UserMemAppRoleRest"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(2) == 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"UserMemAppRoleRest"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Insert path for one Rest row through cursor 18; status 1 becomes DuplicatePrimaryKey.
      /// EndLevel13179 never sets trnEnded, so only the header's EndLevel13147 decides whether the
      /// whole pass ended.
      /// </summary>
      protected void Insert13179( )
      {
         BeforeValidate13179( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable13179( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM13179( 0) ;
            CheckOptimisticConcurrency13179( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm13179( ) ;
               if ( AnyError == 0 )
               {
                  /* Before Insert Rules */
                  BeforeInsert13179( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001320 */
                     pr_default.execute(18, new Object[] {A286UserGUID, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId, A1001UserMemAppRoleRestToken, A1RepId});
                     pr_default.close(18);
                     pr_default.SmartCacheProvider.SetUpdated("UserMemAppRoleRest");
                     if ( (pr_default.getStatus(18) == 1) )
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
               Load13179( ) ;
            }
            /* End of after Insert rules */
            EndLevel13179( ) ;
         }
         CloseExtendedTableCursors13179( ) ;
      }

      /// <summary>
      /// Updating a Rest row issues no statement, because every stored column of the row is part of
      /// its key. After the concurrency check, the row is simply reread through
      /// getByPrimaryKey13179.
      /// </summary>
      protected void Update13179( )
      {
         BeforeValidate13179( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable13179( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency13179( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm13179( ) ;
               if ( AnyError == 0 )
               {
                  /* Before Update Rules */
                  BeforeUpdate13179( ) ;
                  if ( AnyError == 0 )
                  {
                     DeferredUpdate13179( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Start of after update rules */
                        if ( ( AnyError == 0 ) )
                        {
                           getByPrimaryKey13179( ) ;
                        }
                        /* End of after update rules */
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel13179( ) ;
         }
         CloseExtendedTableCursors13179( ) ;
      }

      protected void DeferredUpdate13179( )
      {
      }

      /// <summary>
      /// Deletes one Rest row through cursor 19 after the concurrency check. EndLevel13179 runs in
      /// DLT mode so cursor 2 from that check is closed, and then the caller's mode returns.
      /// </summary>
      protected void Delete13179( )
      {
         Gx_mode = "DLT";
         BeforeValidate13179( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency13179( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls13179( ) ;
            AfterConfirm13179( ) ;
            if ( AnyError == 0 )
            {
               /* Before Delete Rules */
               BeforeDelete13179( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC001321 */
                  pr_default.execute(19, new Object[] {A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId, A1001UserMemAppRoleRestToken});
                  pr_default.close(19);
                  pr_default.SmartCacheProvider.SetUpdated("UserMemAppRoleRest");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode179 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel13179( ) ;
         Gx_mode = sMode179;
      }

      protected void OnDeleteControls13179( )
      {
         standaloneModal13179( ) ;
      }

      /// <summary>
      /// Outside INS mode, closes the Rest concurrency cursor. On error, clears the context's
      /// redirect and user-return flag.
      /// </summary>
      protected void EndLevel13179( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = (short)(0);
         }
      }

      /// <summary>
      /// Opens cursor 20 on every Rest row of the current header key and loads the first token. The
      /// caller loops with ScanKeyNext13179 while RcdFound179 is 1 and closes with ScanKeyEnd13179.
      /// </summary>
      public void ScanKeyStart13179( )
      {
         /* Using cursor BC001322 */
         pr_default.execute(20, new Object[] {A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId});
         RcdFound179 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound179 = 1;
            A1001UserMemAppRoleRestToken = BC001322_A1001UserMemAppRoleRestToken[0];
         }
         /* Load Subordinate Levels */
      }

      /// <summary>
      /// Advances cursor 20. RcdFound179 is cleared first, so the loop ends when no row remains.
      /// </summary>
      protected void ScanKeyNext13179( )
      {
         /* Scan next routine */
         pr_default.readNext(20);
         RcdFound179 = 0;
         ScanKeyLoad13179( ) ;
      }

      protected void ScanKeyLoad13179( )
      {
         sMode179 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound179 = 1;
            A1001UserMemAppRoleRestToken = BC001322_A1001UserMemAppRoleRestToken[0];
         }
         Gx_mode = sMode179;
      }

      protected void ScanKeyEnd13179( )
      {
         pr_default.close(20);
      }

      protected void AfterConfirm13179( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert13179( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate13179( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete13179( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete13179( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate13179( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes13179( )
      {
      }

      protected void send_integrity_lvl_hashes13179( )
      {
      }

      /// <summary>
      /// Property snapshot codes: 12 or 0 copy only the value. Code -12 copies the four header key
      /// parts, the property id and token, and the value.
      /// </summary>
      protected void ZM13186( short GX_JID )
      {
         if ( ( GX_JID == 12 ) || ( GX_JID == 0 ) )
         {
            Z1074UserMemAppRolePropValue = A1074UserMemAppRolePropValue;
         }
         if ( GX_JID == -12 )
         {
            Z286UserGUID = A286UserGUID;
            Z493UserMemAppRoleAppId = A493UserMemAppRoleAppId;
            Z494UserMemAppRoleRoleId = A494UserMemAppRoleRoleId;
            Z1072UserMemAppRolePropId = A1072UserMemAppRolePropId;
            Z1073UserMemAppRolePropToken = A1073UserMemAppRolePropToken;
            Z1074UserMemAppRolePropValue = A1074UserMemAppRolePropValue;
            Z1RepId = A1RepId;
         }
      }

      protected void standaloneNotModal13186( )
      {
      }

      protected void standaloneModal13186( )
      {
      }

      /// <summary>
      /// Reads one Property row's value by its six-part key through cursor 21 and snapshots it with
      /// -12.
      /// </summary>
      protected void Load13186( )
      {
         /* Using cursor BC001323 */
         pr_default.execute(21, new Object[] {A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId, A1072UserMemAppRolePropId, A1073UserMemAppRolePropToken});
         if ( (pr_default.getStatus(21) != 101) )
         {
            RcdFound186 = 1;
            A1074UserMemAppRolePropValue = BC001323_A1074UserMemAppRolePropValue[0];
            ZM13186( -12) ;
         }
         pr_default.close(21);
         OnLoadActions13186( ) ;
      }

      protected void OnLoadActions13186( )
      {
      }

      protected void CheckExtendedTable13186( )
      {
         nIsDirty_186 = 0;
         Gx_BScreen = 1;
         standaloneModal13186( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors13186( )
      {
      }

      protected void enableDisable13186( )
      {
      }

      protected void GetKey13186( )
      {
         /* Using cursor BC001324 */
         pr_default.execute(22, new Object[] {A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId, A1072UserMemAppRolePropId, A1073UserMemAppRolePropToken});
         if ( (pr_default.getStatus(22) != 101) )
         {
            RcdFound186 = 1;
         }
         else
         {
            RcdFound186 = 0;
         }
         pr_default.close(22);
      }

      /// <summary>
      /// Loads one Property row through cursor 1. ZM13186(12) runs before the stored value arrives,
      /// and Load13186 snapshots again afterwards. Z therefore ends with the stored value that the
      /// concurrency check compares against.
      /// </summary>
      protected void getByPrimaryKey13186( )
      {
         /* Using cursor BC00133 */
         pr_default.execute(1, new Object[] {A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId, A1072UserMemAppRolePropId, A1073UserMemAppRolePropToken});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM13186( 12) ;
            RcdFound186 = 1;
            InitializeNonKey13186( ) ;
            A1072UserMemAppRolePropId = BC00133_A1072UserMemAppRolePropId[0];
            A1073UserMemAppRolePropToken = BC00133_A1073UserMemAppRolePropToken[0];
            A1074UserMemAppRolePropValue = BC00133_A1074UserMemAppRolePropValue[0];
            Z286UserGUID = A286UserGUID;
            Z1RepId = A1RepId;
            Z493UserMemAppRoleAppId = A493UserMemAppRoleAppId;
            Z494UserMemAppRoleRoleId = A494UserMemAppRoleRoleId;
            Z1072UserMemAppRolePropId = A1072UserMemAppRolePropId;
            Z1073UserMemAppRolePropToken = A1073UserMemAppRolePropToken;
            sMode186 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal13186( ) ;
            Load13186( ) ;
            Gx_mode = sMode186;
         }
         else
         {
            RcdFound186 = 0;
            InitializeNonKey13186( ) ;
            sMode186 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal13186( ) ;
            Gx_mode = sMode186;
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes13186( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Rereads the Property row through cursor 0. Status 103 is RecordIsLocked. A missing row, or
      /// a stored value that differs from Z1074UserMemAppRolePropValue, is RecordWasChanged.
      /// Example: if the stored value is now B but this object read A, the update is refused.
      /// </summary>
      protected void CheckOptimisticConcurrency13186( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00132 */
            pr_default.execute(0, new Object[] {A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId, A1072UserMemAppRolePropId, A1073UserMemAppRolePropToken});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UserMemAppRoleProp"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1074UserMemAppRolePropValue, BC00132_A1074UserMemAppRolePropValue[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"UserMemAppRoleProp"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Insert path for one Property row through cursor 23, using the key parts and the value.
      /// Status 1 becomes DuplicatePrimaryKey.
      /// </summary>
      protected void Insert13186( )
      {
         BeforeValidate13186( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable13186( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM13186( 0) ;
            CheckOptimisticConcurrency13186( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm13186( ) ;
               if ( AnyError == 0 )
               {
                  /* Before Insert Rules */
                  BeforeInsert13186( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001325 */
                     pr_default.execute(23, new Object[] {A286UserGUID, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId, A1072UserMemAppRolePropId, A1073UserMemAppRolePropToken, A1074UserMemAppRolePropValue, A1RepId});
                     pr_default.close(23);
                     pr_default.SmartCacheProvider.SetUpdated("UserMemAppRoleProp");
                     if ( (pr_default.getStatus(23) == 1) )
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
               Load13186( ) ;
            }
            /* End of after Insert rules */
            EndLevel13186( ) ;
         }
         CloseExtendedTableCursors13186( ) ;
      }

      /// <summary>
      /// Updates only the value column of a Property row through cursor 24, once the stored value
      /// still matches Z. The row is then reread so the item's snapshot is current.
      /// </summary>
      protected void Update13186( )
      {
         BeforeValidate13186( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable13186( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency13186( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm13186( ) ;
               if ( AnyError == 0 )
               {
                  /* Before Update Rules */
                  BeforeUpdate13186( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001326 */
                     pr_default.execute(24, new Object[] {A1074UserMemAppRolePropValue, A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId, A1072UserMemAppRolePropId, A1073UserMemAppRolePropToken});
                     pr_default.close(24);
                     pr_default.SmartCacheProvider.SetUpdated("UserMemAppRoleProp");
                     if ( (pr_default.getStatus(24) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UserMemAppRoleProp"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate13186( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Start of after update rules */
                        if ( ( AnyError == 0 ) )
                        {
                           getByPrimaryKey13186( ) ;
                        }
                        /* End of after update rules */
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel13186( ) ;
         }
         CloseExtendedTableCursors13186( ) ;
      }

      protected void DeferredUpdate13186( )
      {
      }

      /// <summary>
      /// Deletes one Property row by its six-part key through cursor 25, after the concurrency
      /// check.
      /// </summary>
      protected void Delete13186( )
      {
         Gx_mode = "DLT";
         BeforeValidate13186( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency13186( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls13186( ) ;
            AfterConfirm13186( ) ;
            if ( AnyError == 0 )
            {
               /* Before Delete Rules */
               BeforeDelete13186( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC001327 */
                  pr_default.execute(25, new Object[] {A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId, A1072UserMemAppRolePropId, A1073UserMemAppRolePropToken});
                  pr_default.close(25);
                  pr_default.SmartCacheProvider.SetUpdated("UserMemAppRoleProp");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode186 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel13186( ) ;
         Gx_mode = sMode186;
      }

      protected void OnDeleteControls13186( )
      {
         standaloneModal13186( ) ;
      }

      /// <summary>
      /// Outside INS mode, closes cursor 0, which the concurrency check left open.
      /// </summary>
      protected void EndLevel13186( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = (short)(0);
         }
      }

      /// <summary>
      /// Opens cursor 26 on every Property row of the current header key and loads the first row's
      /// id, token and value. LoadKey, Load and delete all use it.
      /// </summary>
      public void ScanKeyStart13186( )
      {
         /* Using cursor BC001328 */
         pr_default.execute(26, new Object[] {A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId});
         RcdFound186 = 0;
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound186 = 1;
            A1072UserMemAppRolePropId = BC001328_A1072UserMemAppRolePropId[0];
            A1073UserMemAppRolePropToken = BC001328_A1073UserMemAppRolePropToken[0];
            A1074UserMemAppRolePropValue = BC001328_A1074UserMemAppRolePropValue[0];
         }
         /* Load Subordinate Levels */
      }

      protected void ScanKeyNext13186( )
      {
         /* Scan next routine */
         pr_default.readNext(26);
         RcdFound186 = 0;
         ScanKeyLoad13186( ) ;
      }

      protected void ScanKeyLoad13186( )
      {
         sMode186 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound186 = 1;
            A1072UserMemAppRolePropId = BC001328_A1072UserMemAppRolePropId[0];
            A1073UserMemAppRolePropToken = BC001328_A1073UserMemAppRolePropToken[0];
            A1074UserMemAppRolePropValue = BC001328_A1074UserMemAppRolePropValue[0];
         }
         Gx_mode = sMode186;
      }

      protected void ScanKeyEnd13186( )
      {
         pr_default.close(26);
      }

      protected void AfterConfirm13186( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert13186( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate13186( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete13186( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete13186( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate13186( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes13186( )
      {
      }

      protected void send_integrity_lvl_hashes13186( )
      {
      }

      protected void send_integrity_lvl_hashes13147( )
      {
      }

      /// <summary>
      /// Writes the working header into the bound object. ReadRow13147, its counterpart, reads it
      /// back with forceLoad 1, which includes the audit fields.
      /// </summary>
      protected void AddRow13147( )
      {
         VarsToRow147( bcUserMemAppRole) ;
      }

      protected void ReadRow13147( )
      {
         RowToVars147( bcUserMemAppRole, 1) ;
      }

      /// <summary>
      /// Appends a new Rest item built from the current fields and marks it UPD and unmodified.
      /// Items added here come from rows read from the store.
      /// </summary>
      protected void AddRow13179( )
      {
         SdtUserMemAppRole_Rest obj179;
         obj179 = new SdtUserMemAppRole_Rest(context);
         VarsToRow179( obj179) ;
         bcUserMemAppRole.gxTpr_Rest.Add(obj179, 0);
         obj179.gxTpr_Mode = "UPD";
         obj179.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Pre-increments the shared index and then reads that item, so collection positions here
      /// start at 1.
      /// </summary>
      protected void ReadRow13179( )
      {
         nGXsfl_179_idx = (int)(nGXsfl_179_idx+1);
         RowToVars179( ((SdtUserMemAppRole_Rest)bcUserMemAppRole.gxTpr_Rest.Item(nGXsfl_179_idx)), 1) ;
      }

      protected void AddRow13186( )
      {
         SdtUserMemAppRole_Property obj186;
         obj186 = new SdtUserMemAppRole_Property(context);
         VarsToRow186( obj186) ;
         bcUserMemAppRole.gxTpr_Prop.Add(obj186, 0);
         obj186.gxTpr_Mode = "UPD";
         obj186.gxTpr_Modified = 0;
      }

      protected void ReadRow13186( )
      {
         nGXsfl_186_idx = (int)(nGXsfl_186_idx+1);
         RowToVars186( ((SdtUserMemAppRole_Property)bcUserMemAppRole.gxTpr_Prop.Item(nGXsfl_186_idx)), 1) ;
      }

      /// <summary>
      /// Clears every non-key header field and the Z audit values. AV15Now and the logged user are
      /// cleared first, so the creation date and user copied from them become MinValue and empty.
      /// Those are exactly the values standaloneModal tests for before filling them on insert.
      /// </summary>
      protected void InitializeNonKey13147( )
      {
         AV15Now = (DateTime)(DateTime.MinValue);
         AV16UserGUIDLoged = "";
         A1057UserMemAppRoleRoleGUID = "";
         A1058UserMemAppRoleRoleExtId = "";
         n1058UserMemAppRoleRoleExtId = false;
         A1059UserMemAppRoleRoleName = "";
         n1059UserMemAppRoleRoleName = false;
         A1060UserMemAppRoleRoleDsc = "";
         n1060UserMemAppRoleRoleDsc = false;
         A1061UserMemAppRoleRoleSecPolId = 0;
         n1061UserMemAppRoleRoleSecPolId = false;
         A950UserMemAppRoleUpdDate = DateTime.MinValue;
         n950UserMemAppRoleUpdDate = false;
         A951UserMemAppRoleUpdUser = "";
         n951UserMemAppRoleUpdUser = false;
         A948UserMemAppRoleCreDate = AV15Now;
         n948UserMemAppRoleCreDate = false;
         A949UserMemAppRoleCreUser = AV16UserGUIDLoged;
         n949UserMemAppRoleCreUser = false;
         Z948UserMemAppRoleCreDate = DateTime.MinValue;
         Z949UserMemAppRoleCreUser = "";
         Z950UserMemAppRoleUpdDate = DateTime.MinValue;
         Z951UserMemAppRoleUpdUser = "";
      }

      /// <summary>
      /// Clears the four key parts, then all non-key fields.
      /// </summary>
      protected void InitAll13147( )
      {
         A286UserGUID = "";
         A1RepId = 0;
         A493UserMemAppRoleAppId = 0;
         A494UserMemAppRoleRoleId = 0;
         InitializeNonKey13147( ) ;
      }

      /// <summary>
      /// Restores the creation user and date from the i-prefixed initial values, which initialize
      /// sets to empty and MinValue.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A949UserMemAppRoleCreUser = i949UserMemAppRoleCreUser;
         n949UserMemAppRoleCreUser = false;
         A948UserMemAppRoleCreDate = i948UserMemAppRoleCreDate;
         n948UserMemAppRoleCreDate = false;
      }

      protected void InitializeNonKey13179( )
      {
      }

      protected void InitAll13179( )
      {
         A1001UserMemAppRoleRestToken = "";
         InitializeNonKey13179( ) ;
      }

      protected void StandaloneModalInsert13179( )
      {
      }

      protected void InitializeNonKey13186( )
      {
         A1074UserMemAppRolePropValue = "";
         Z1074UserMemAppRolePropValue = "";
      }

      protected void InitAll13186( )
      {
         A1072UserMemAppRolePropId = "";
         A1073UserMemAppRolePropToken = "";
         InitializeNonKey13186( ) ;
      }

      protected void StandaloneModalInsert13186( )
      {
      }

      /// <summary>
      /// The mode tests compare Gx_mode as a string, and an empty mode matches none of them. The
      /// child loops therefore turn an empty mode into INS or UPD before testing it.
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
      /// Copies the working header, its Z snapshot and its null flags into the object, with each
      /// null flag becoming 1 or 0. The mode is written both first and last.
      /// </summary>
      public void VarsToRow147( SdtUserMemAppRole obj147 )
      {
         obj147.gxTpr_Mode = Gx_mode;
         obj147.gxTpr_Usermemapproleroleguid = A1057UserMemAppRoleRoleGUID;
         obj147.gxTpr_Usermemapproleroleextid = A1058UserMemAppRoleRoleExtId;
         obj147.gxTpr_Usermemapprolerolename = A1059UserMemAppRoleRoleName;
         obj147.gxTpr_Usermemapproleroledsc = A1060UserMemAppRoleRoleDsc;
         obj147.gxTpr_Usermemapprolerolesecpolid = A1061UserMemAppRoleRoleSecPolId;
         obj147.gxTpr_Usermemapproleupddate = A950UserMemAppRoleUpdDate;
         obj147.gxTpr_Usermemapproleupduser = A951UserMemAppRoleUpdUser;
         obj147.gxTpr_Usermemapprolecredate = A948UserMemAppRoleCreDate;
         obj147.gxTpr_Usermemapprolecreuser = A949UserMemAppRoleCreUser;
         obj147.gxTpr_Userguid = A286UserGUID;
         obj147.gxTpr_Repid = A1RepId;
         obj147.gxTpr_Usermemapproleappid = A493UserMemAppRoleAppId;
         obj147.gxTpr_Usermemapproleroleid = A494UserMemAppRoleRoleId;
         obj147.gxTpr_Userguid_Z = Z286UserGUID;
         obj147.gxTpr_Repid_Z = Z1RepId;
         obj147.gxTpr_Usermemapproleappid_Z = Z493UserMemAppRoleAppId;
         obj147.gxTpr_Usermemapproleroleid_Z = Z494UserMemAppRoleRoleId;
         obj147.gxTpr_Usermemapproleroleguid_Z = Z1057UserMemAppRoleRoleGUID;
         obj147.gxTpr_Usermemapproleroleextid_Z = Z1058UserMemAppRoleRoleExtId;
         obj147.gxTpr_Usermemapprolerolename_Z = Z1059UserMemAppRoleRoleName;
         obj147.gxTpr_Usermemapproleroledsc_Z = Z1060UserMemAppRoleRoleDsc;
         obj147.gxTpr_Usermemapprolerolesecpolid_Z = Z1061UserMemAppRoleRoleSecPolId;
         obj147.gxTpr_Usermemapprolecredate_Z = Z948UserMemAppRoleCreDate;
         obj147.gxTpr_Usermemapprolecreuser_Z = Z949UserMemAppRoleCreUser;
         obj147.gxTpr_Usermemapproleupddate_Z = Z950UserMemAppRoleUpdDate;
         obj147.gxTpr_Usermemapproleupduser_Z = Z951UserMemAppRoleUpdUser;
         obj147.gxTpr_Usermemapproleroleextid_N = (short)(Convert.ToInt16(n1058UserMemAppRoleRoleExtId));
         obj147.gxTpr_Usermemapprolerolename_N = (short)(Convert.ToInt16(n1059UserMemAppRoleRoleName));
         obj147.gxTpr_Usermemapproleroledsc_N = (short)(Convert.ToInt16(n1060UserMemAppRoleRoleDsc));
         obj147.gxTpr_Usermemapprolerolesecpolid_N = (short)(Convert.ToInt16(n1061UserMemAppRoleRoleSecPolId));
         obj147.gxTpr_Usermemapprolecredate_N = (short)(Convert.ToInt16(n948UserMemAppRoleCreDate));
         obj147.gxTpr_Usermemapprolecreuser_N = (short)(Convert.ToInt16(n949UserMemAppRoleCreUser));
         obj147.gxTpr_Usermemapproleupddate_N = (short)(Convert.ToInt16(n950UserMemAppRoleUpdDate));
         obj147.gxTpr_Usermemapproleupduser_N = (short)(Convert.ToInt16(n951UserMemAppRoleUpdUser));
         obj147.gxTpr_Mode = Gx_mode;
      }

      public void KeyVarsToRow147( SdtUserMemAppRole obj147 )
      {
         obj147.gxTpr_Userguid = A286UserGUID;
         obj147.gxTpr_Repid = A1RepId;
         obj147.gxTpr_Usermemapproleappid = A493UserMemAppRoleAppId;
         obj147.gxTpr_Usermemapproleroleid = A494UserMemAppRoleRoleId;
      }

      /// <summary>
      /// Loads the working header from the object. With forceLoad 1 the four audit fields also come
      /// from the object; with 0, as in Load and Check, the working audit values are kept. Null
      /// flags are first set to false and then overwritten from the object's _N values, so the
      /// object decides them.
      /// </summary>
      public void RowToVars147( SdtUserMemAppRole obj147 ,
                                int forceLoad )
      {
         Gx_mode = obj147.gxTpr_Mode;
         A1057UserMemAppRoleRoleGUID = obj147.gxTpr_Usermemapproleroleguid;
         A1058UserMemAppRoleRoleExtId = obj147.gxTpr_Usermemapproleroleextid;
         n1058UserMemAppRoleRoleExtId = false;
         A1059UserMemAppRoleRoleName = obj147.gxTpr_Usermemapprolerolename;
         n1059UserMemAppRoleRoleName = false;
         A1060UserMemAppRoleRoleDsc = obj147.gxTpr_Usermemapproleroledsc;
         n1060UserMemAppRoleRoleDsc = false;
         A1061UserMemAppRoleRoleSecPolId = obj147.gxTpr_Usermemapprolerolesecpolid;
         n1061UserMemAppRoleRoleSecPolId = false;
         if ( (forceLoad == 1) )
         {
            A950UserMemAppRoleUpdDate = obj147.gxTpr_Usermemapproleupddate;
            n950UserMemAppRoleUpdDate = false;
         }
         if ( (forceLoad == 1) )
         {
            A951UserMemAppRoleUpdUser = obj147.gxTpr_Usermemapproleupduser;
            n951UserMemAppRoleUpdUser = false;
         }
         if ( (forceLoad == 1) )
         {
            A948UserMemAppRoleCreDate = obj147.gxTpr_Usermemapprolecredate;
            n948UserMemAppRoleCreDate = false;
         }
         if ( (forceLoad == 1) )
         {
            A949UserMemAppRoleCreUser = obj147.gxTpr_Usermemapprolecreuser;
            n949UserMemAppRoleCreUser = false;
         }
         A286UserGUID = obj147.gxTpr_Userguid;
         A1RepId = obj147.gxTpr_Repid;
         A493UserMemAppRoleAppId = obj147.gxTpr_Usermemapproleappid;
         A494UserMemAppRoleRoleId = obj147.gxTpr_Usermemapproleroleid;
         Z286UserGUID = obj147.gxTpr_Userguid_Z;
         Z1RepId = obj147.gxTpr_Repid_Z;
         Z493UserMemAppRoleAppId = obj147.gxTpr_Usermemapproleappid_Z;
         Z494UserMemAppRoleRoleId = obj147.gxTpr_Usermemapproleroleid_Z;
         Z1057UserMemAppRoleRoleGUID = obj147.gxTpr_Usermemapproleroleguid_Z;
         Z1058UserMemAppRoleRoleExtId = obj147.gxTpr_Usermemapproleroleextid_Z;
         Z1059UserMemAppRoleRoleName = obj147.gxTpr_Usermemapprolerolename_Z;
         Z1060UserMemAppRoleRoleDsc = obj147.gxTpr_Usermemapproleroledsc_Z;
         Z1061UserMemAppRoleRoleSecPolId = obj147.gxTpr_Usermemapprolerolesecpolid_Z;
         Z948UserMemAppRoleCreDate = obj147.gxTpr_Usermemapprolecredate_Z;
         Z949UserMemAppRoleCreUser = obj147.gxTpr_Usermemapprolecreuser_Z;
         Z950UserMemAppRoleUpdDate = obj147.gxTpr_Usermemapproleupddate_Z;
         Z951UserMemAppRoleUpdUser = obj147.gxTpr_Usermemapproleupduser_Z;
         n1058UserMemAppRoleRoleExtId = (bool)(Convert.ToBoolean(obj147.gxTpr_Usermemapproleroleextid_N));
         n1059UserMemAppRoleRoleName = (bool)(Convert.ToBoolean(obj147.gxTpr_Usermemapprolerolename_N));
         n1060UserMemAppRoleRoleDsc = (bool)(Convert.ToBoolean(obj147.gxTpr_Usermemapproleroledsc_N));
         n1061UserMemAppRoleRoleSecPolId = (bool)(Convert.ToBoolean(obj147.gxTpr_Usermemapprolerolesecpolid_N));
         n948UserMemAppRoleCreDate = (bool)(Convert.ToBoolean(obj147.gxTpr_Usermemapprolecredate_N));
         n949UserMemAppRoleCreUser = (bool)(Convert.ToBoolean(obj147.gxTpr_Usermemapprolecreuser_N));
         n950UserMemAppRoleUpdDate = (bool)(Convert.ToBoolean(obj147.gxTpr_Usermemapproleupddate_N));
         n951UserMemAppRoleUpdUser = (bool)(Convert.ToBoolean(obj147.gxTpr_Usermemapproleupduser_N));
         Gx_mode = obj147.gxTpr_Mode;
      }

      /// <summary>
      /// Writes the mode, token, its Z copy and the Modified flag back into a Rest item.
      /// </summary>
      public void VarsToRow179( SdtUserMemAppRole_Rest obj179 )
      {
         obj179.gxTpr_Mode = Gx_mode;
         obj179.gxTpr_Usermemapproleresttoken = A1001UserMemAppRoleRestToken;
         obj179.gxTpr_Usermemapproleresttoken_Z = Z1001UserMemAppRoleRestToken;
         obj179.gxTpr_Modified = nIsMod_179;
      }

      /// <summary>
      /// Writes only the key part back into the item after the row has been processed.
      /// </summary>
      public void KeyVarsToRow179( SdtUserMemAppRole_Rest obj179 )
      {
         obj179.gxTpr_Usermemapproleresttoken = A1001UserMemAppRoleRestToken;
      }

      /// <summary>
      /// Reads a Rest item into the working fields. Its Modified flag goes to nIsMod_179, which the
      /// confirm and write loops use to skip INS items the caller never changed.
      /// </summary>
      public void RowToVars179( SdtUserMemAppRole_Rest obj179 ,
                                int forceLoad )
      {
         Gx_mode = obj179.gxTpr_Mode;
         A1001UserMemAppRoleRestToken = obj179.gxTpr_Usermemapproleresttoken;
         Z1001UserMemAppRoleRestToken = obj179.gxTpr_Usermemapproleresttoken_Z;
         nIsMod_179 = obj179.gxTpr_Modified;
      }

      /// <summary>
      /// Writes the mode, value, id, token, their Z copies and the Modified flag back into a
      /// Property item.
      /// </summary>
      public void VarsToRow186( SdtUserMemAppRole_Property obj186 )
      {
         obj186.gxTpr_Mode = Gx_mode;
         obj186.gxTpr_Usermemapprolepropvalue = A1074UserMemAppRolePropValue;
         obj186.gxTpr_Usermemapprolepropid = A1072UserMemAppRolePropId;
         obj186.gxTpr_Usermemapproleproptoken = A1073UserMemAppRolePropToken;
         obj186.gxTpr_Usermemapprolepropid_Z = Z1072UserMemAppRolePropId;
         obj186.gxTpr_Usermemapproleproptoken_Z = Z1073UserMemAppRolePropToken;
         obj186.gxTpr_Usermemapprolepropvalue_Z = Z1074UserMemAppRolePropValue;
         obj186.gxTpr_Modified = nIsMod_186;
      }

      public void KeyVarsToRow186( SdtUserMemAppRole_Property obj186 )
      {
         obj186.gxTpr_Usermemapprolepropid = A1072UserMemAppRolePropId;
         obj186.gxTpr_Usermemapproleproptoken = A1073UserMemAppRolePropToken;
      }

      /// <summary>
      /// Reads a Property item into the working fields. Its Modified flag goes to nIsMod_186 for
      /// the same skip rule as the Rest rows.
      /// </summary>
      public void RowToVars186( SdtUserMemAppRole_Property obj186 ,
                                int forceLoad )
      {
         Gx_mode = obj186.gxTpr_Mode;
         A1074UserMemAppRolePropValue = obj186.gxTpr_Usermemapprolepropvalue;
         A1072UserMemAppRolePropId = obj186.gxTpr_Usermemapprolepropid;
         A1073UserMemAppRolePropToken = obj186.gxTpr_Usermemapproleproptoken;
         Z1072UserMemAppRolePropId = obj186.gxTpr_Usermemapprolepropid_Z;
         Z1073UserMemAppRolePropToken = obj186.gxTpr_Usermemapproleproptoken_Z;
         Z1074UserMemAppRolePropValue = obj186.gxTpr_Usermemapprolepropvalue_Z;
         nIsMod_186 = obj186.gxTpr_Modified;
      }

      /// <summary>
      /// Loads the header and both child collections for the key passed in obj, in the order user
      /// GUID, repository id, application id, role id. Messages go to the local list, and the
      /// context's list is restored at the end. A found header puts the object in UPD and refills
      /// both collections from the store. A missing header leaves INS and empty collections, still
      /// runs the three foreign key lookups to fill the role fields, and ends with a
      /// PrimaryKeyNotFound error.
      /// </summary>
      public void LoadKey(Object[] obj)
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A286UserGUID = (string)getParm(obj,0);
         A1RepId = (int)getParm(obj,1);
         A493UserMemAppRoleAppId = (long)getParm(obj,2);
         A494UserMemAppRoleRoleId = (long)getParm(obj,3);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey13147( ) ;
         ScanKeyStart13147( ) ;
         if ( RcdFound147 == 0 )
         {
            // Not found: the lookups here repeat CheckExtendedTable13147 using cursors 27, 28 and
            // 14.
            Gx_mode = "INS";
            /* Using cursor BC001329 */
            pr_default.execute(27, new Object[] {A286UserGUID, A1RepId});
            if ( (pr_default.getStatus(27) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
               AnyError = 1;
            }
            pr_default.close(27);
            /* Using cursor BC001330 */
            pr_default.execute(28, new Object[] {A1RepId, A493UserMemAppRoleAppId});
            if ( (pr_default.getStatus(28) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User User Application Role - Application", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "USERMEMAPPROLEAPPID");
               AnyError = 1;
            }
            pr_default.close(28);
            /* Using cursor BC001316 */
            pr_default.execute(14, new Object[] {A1RepId, A494UserMemAppRoleRoleId});
            if ( (pr_default.getStatus(14) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User Application Role", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "USERMEMAPPROLEROLEID");
               AnyError = 1;
            }
            A1057UserMemAppRoleRoleGUID = BC001316_A1057UserMemAppRoleRoleGUID[0];
            A1058UserMemAppRoleRoleExtId = BC001316_A1058UserMemAppRoleRoleExtId[0];
            n1058UserMemAppRoleRoleExtId = BC001316_n1058UserMemAppRoleRoleExtId[0];
            A1059UserMemAppRoleRoleName = BC001316_A1059UserMemAppRoleRoleName[0];
            n1059UserMemAppRoleRoleName = BC001316_n1059UserMemAppRoleRoleName[0];
            A1060UserMemAppRoleRoleDsc = BC001316_A1060UserMemAppRoleRoleDsc[0];
            n1060UserMemAppRoleRoleDsc = BC001316_n1060UserMemAppRoleRoleDsc[0];
            A1061UserMemAppRoleRoleSecPolId = BC001316_A1061UserMemAppRoleRoleSecPolId[0];
            n1061UserMemAppRoleRoleSecPolId = BC001316_n1061UserMemAppRoleRoleSecPolId[0];
            pr_default.close(14);
         }
         else
         {
            // Found: UPD mode, and the key becomes the Z baseline, so a later Save sees the key as
            // unchanged.
            Gx_mode = "UPD";
            /* ' Update level parameters */
            Z286UserGUID = A286UserGUID;
            Z1RepId = A1RepId;
            Z493UserMemAppRoleAppId = A493UserMemAppRoleAppId;
            Z494UserMemAppRoleRoleId = A494UserMemAppRoleRoleId;
         }
         // Whether or not the row was found, ZM13147(-7) makes the Z snapshot match the loaded or
         // defaulted fields before they are copied into the object.
         ZM13147(-7) ;
         OnLoadActions13147( ) ;
         AddRow13147( ) ;
         // The collections are emptied before refilling, so no items from an earlier load remain.
         bcUserMemAppRole.gxTpr_Rest.ClearCollection();
         if ( RcdFound147 == 1 )
         {
            ScanKeyStart13179( ) ;
            nGXsfl_179_idx = 1;
            while ( RcdFound179 != 0 )
            {
               // For each child row read, the header key and child key become its Z baseline, and
               // the row is appended unmodified in UPD mode.
               Z286UserGUID = A286UserGUID;
               Z1RepId = A1RepId;
               Z493UserMemAppRoleAppId = A493UserMemAppRoleAppId;
               Z494UserMemAppRoleRoleId = A494UserMemAppRoleRoleId;
               Z1001UserMemAppRoleRestToken = A1001UserMemAppRoleRestToken;
               ZM13179(-11) ;
               OnLoadActions13179( ) ;
               nRcdExists_179 = 1;
               nIsMod_179 = 0;
               AddRow13179( ) ;
               nGXsfl_179_idx = (int)(nGXsfl_179_idx+1);
               ScanKeyNext13179( ) ;
            }
            ScanKeyEnd13179( ) ;
         }
         bcUserMemAppRole.gxTpr_Prop.ClearCollection();
         if ( RcdFound147 == 1 )
         {
            ScanKeyStart13186( ) ;
            nGXsfl_186_idx = 1;
            while ( RcdFound186 != 0 )
            {
               Z286UserGUID = A286UserGUID;
               Z1RepId = A1RepId;
               Z493UserMemAppRoleAppId = A493UserMemAppRoleAppId;
               Z494UserMemAppRoleRoleId = A494UserMemAppRoleRoleId;
               Z1072UserMemAppRolePropId = A1072UserMemAppRolePropId;
               Z1073UserMemAppRolePropToken = A1073UserMemAppRolePropToken;
               ZM13186(-12) ;
               OnLoadActions13186( ) ;
               nRcdExists_186 = 1;
               nIsMod_186 = 0;
               AddRow13186( ) ;
               nGXsfl_186_idx = (int)(nGXsfl_186_idx+1);
               ScanKeyNext13186( ) ;
            }
            ScanKeyEnd13186( ) ;
         }
         // Header scan cursor 15 is closed only after both child scans have run on the header key
         // it loaded.
         ScanKeyEnd13147( ) ;
         if ( RcdFound147 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same as LoadKey, but the key comes from the bound object. It is read with forceLoad 0, so
      /// the object's audit fields are not taken.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         LclMsgLst.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars147( bcUserMemAppRole, 0) ;
         ScanKeyStart13147( ) ;
         if ( RcdFound147 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC001329 */
            pr_default.execute(27, new Object[] {A286UserGUID, A1RepId});
            if ( (pr_default.getStatus(27) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
               AnyError = 1;
            }
            pr_default.close(27);
            /* Using cursor BC001330 */
            pr_default.execute(28, new Object[] {A1RepId, A493UserMemAppRoleAppId});
            if ( (pr_default.getStatus(28) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User User Application Role - Application", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "USERMEMAPPROLEAPPID");
               AnyError = 1;
            }
            pr_default.close(28);
            /* Using cursor BC001316 */
            pr_default.execute(14, new Object[] {A1RepId, A494UserMemAppRoleRoleId});
            if ( (pr_default.getStatus(14) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User Application Role", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "USERMEMAPPROLEROLEID");
               AnyError = 1;
            }
            A1057UserMemAppRoleRoleGUID = BC001316_A1057UserMemAppRoleRoleGUID[0];
            A1058UserMemAppRoleRoleExtId = BC001316_A1058UserMemAppRoleRoleExtId[0];
            n1058UserMemAppRoleRoleExtId = BC001316_n1058UserMemAppRoleRoleExtId[0];
            A1059UserMemAppRoleRoleName = BC001316_A1059UserMemAppRoleRoleName[0];
            n1059UserMemAppRoleRoleName = BC001316_n1059UserMemAppRoleRoleName[0];
            A1060UserMemAppRoleRoleDsc = BC001316_A1060UserMemAppRoleRoleDsc[0];
            n1060UserMemAppRoleRoleDsc = BC001316_n1060UserMemAppRoleRoleDsc[0];
            A1061UserMemAppRoleRoleSecPolId = BC001316_A1061UserMemAppRoleRoleSecPolId[0];
            n1061UserMemAppRoleRoleSecPolId = BC001316_n1061UserMemAppRoleRoleSecPolId[0];
            pr_default.close(14);
         }
         else
         {
            Gx_mode = "UPD";
            /* ' Update level parameters */
            Z286UserGUID = A286UserGUID;
            Z1RepId = A1RepId;
            Z493UserMemAppRoleAppId = A493UserMemAppRoleAppId;
            Z494UserMemAppRoleRoleId = A494UserMemAppRoleRoleId;
         }
         ZM13147(-7) ;
         OnLoadActions13147( ) ;
         AddRow13147( ) ;
         bcUserMemAppRole.gxTpr_Rest.ClearCollection();
         if ( RcdFound147 == 1 )
         {
            ScanKeyStart13179( ) ;
            nGXsfl_179_idx = 1;
            while ( RcdFound179 != 0 )
            {
               Z286UserGUID = A286UserGUID;
               Z1RepId = A1RepId;
               Z493UserMemAppRoleAppId = A493UserMemAppRoleAppId;
               Z494UserMemAppRoleRoleId = A494UserMemAppRoleRoleId;
               Z1001UserMemAppRoleRestToken = A1001UserMemAppRoleRestToken;
               ZM13179(-11) ;
               OnLoadActions13179( ) ;
               nRcdExists_179 = 1;
               nIsMod_179 = 0;
               AddRow13179( ) ;
               nGXsfl_179_idx = (int)(nGXsfl_179_idx+1);
               ScanKeyNext13179( ) ;
            }
            ScanKeyEnd13179( ) ;
         }
         bcUserMemAppRole.gxTpr_Prop.ClearCollection();
         if ( RcdFound147 == 1 )
         {
            ScanKeyStart13186( ) ;
            nGXsfl_186_idx = 1;
            while ( RcdFound186 != 0 )
            {
               Z286UserGUID = A286UserGUID;
               Z1RepId = A1RepId;
               Z493UserMemAppRoleAppId = A493UserMemAppRoleAppId;
               Z494UserMemAppRoleRoleId = A494UserMemAppRoleRoleId;
               Z1072UserMemAppRolePropId = A1072UserMemAppRolePropId;
               Z1073UserMemAppRolePropToken = A1073UserMemAppRolePropToken;
               ZM13186(-12) ;
               OnLoadActions13186( ) ;
               nRcdExists_186 = 1;
               nIsMod_186 = 0;
               AddRow13186( ) ;
               nGXsfl_186_idx = (int)(nGXsfl_186_idx+1);
               ScanKeyNext13186( ) ;
            }
            ScanKeyEnd13186( ) ;
         }
         ScanKeyEnd13147( ) ;
         if ( RcdFound147 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses the write for Save from the mode and whether the key exists. INS inserts directly.
      /// If the row exists, a key that differs from the Z baseline is reverted and refused, DLT
      /// deletes, and any other mode updates. If it does not exist, DLT is refused; a changed key
      /// is refused in UPD and inserted otherwise; an unchanged key in UPD means the row was
      /// deleted meanwhile; and any other mode inserts.
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         GetKey13147( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert13147( ) ;
         }
         else
         {
            if ( RcdFound147 == 1 )
            {
               // Example: an object loaded with role 5 and edited to role 6 has A494 = 6 and Z494
               // = 5. If a row for role 6 exists, the keys go back to role 5 and the save fails,
               // instead of updating another row.
               if ( ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) || ( A1RepId != Z1RepId ) || ( A493UserMemAppRoleAppId != Z493UserMemAppRoleAppId ) || ( A494UserMemAppRoleRoleId != Z494UserMemAppRoleRoleId ) )
               {
                  A286UserGUID = Z286UserGUID;
                  A1RepId = Z1RepId;
                  A493UserMemAppRoleAppId = Z493UserMemAppRoleAppId;
                  A494UserMemAppRoleRoleId = Z494UserMemAppRoleRoleId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  // A delete runs the header delete path and then AfterTrn. The AfterTrn at the
                  // end of SaveImpl then finds trnEnded already reset and only clears the message
                  // text.
                  delete( ) ;
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update13147( ) ;
               }
            }
            else if ( IsDlt( ) )
            {
               // A delete for a key that is not in the store fails, since there is nothing to
               // remove.
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
               AnyError = 1;
            }
            else if ( ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) || ( A1RepId != Z1RepId ) || ( A493UserMemAppRoleAppId != Z493UserMemAppRoleAppId ) || ( A494UserMemAppRoleRoleId != Z494UserMemAppRoleRoleId ) )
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
                  Insert13147( ) ;
               }
            }
            else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
            {
               // Same key, UPD mode, but no stored row: the row was removed after it was loaded,
               // so the update is refused.
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_mode = "INS";
               /* Insert record */
               Insert13147( ) ;
            }
         }
         // AfterTrn publishes the success message and switches a finished insert to UPD. When the
         // pass failed, it only clears the message text.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Full save of the bound object. Messages go to the local list, IsConfirmed is set, and the
      /// object is read including its audit fields. SaveImpl then writes, and the result, including
      /// mode and Z snapshot, is copied back.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars147( bcUserMemAppRole, 1) ;
         SaveImpl( ) ;
         VarsToRow147( bcUserMemAppRole) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces the insert path whatever the object's mode. Returns true when no error was raised.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars147( bcUserMemAppRole, 1) ;
         Gx_mode = "INS";
         Insert13147( ) ;
         AfterTrn( ) ;
         VarsToRow147( bcUserMemAppRole) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Update step for Update and InsertOrUpdate. In UPD mode it saves directly. In any other
      /// mode it loads a second business component by the current key and passes the bound object
      /// to UpdateDirties on that copy. It then saves the copy, copies it back, and takes over its
      /// messages, error count and mode.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow147( bcUserMemAppRole) ;
         }
         else
         {
            SdtUserMemAppRole auxBC = new SdtUserMemAppRole(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction();
            auxBC.Load(A286UserGUID,A1RepId,A493UserMemAppRoleAppId,A494UserMemAppRoleRoleId);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcUserMemAppRole);
               auxBC.Save();
               bcUserMemAppRole.Copy((GxUserType)auxBC);
            }
            // The messages and error count come from the helper's transaction, so the caller sees
            // its outcome. AfterTrn runs here only on success.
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
      /// Returns true when the update step raised no error. The context's message list is restored
      /// before returning.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars147( bcUserMemAppRole, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. If the first message is DuplicatePrimaryKey, the error and messages
      /// are cleared and the update step runs instead. Any other failure is returned as it is, with
      /// the object refreshed from the working fields. Example: saving a membership that is already
      /// stored makes the insert return status 1, which raises DuplicatePrimaryKey and leads to an
      /// update.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars147( bcUserMemAppRole, 1) ;
         Gx_mode = "INS";
         Insert13147( ) ;
         if ( AnyError == 1 )
         {
            // Only the first message is tested against DuplicatePrimaryKey.
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
            else
            {
               VarsToRow147( bcUserMemAppRole) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow147( bcUserMemAppRole) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Validates the bound object without keeping any change. The same key and mode cases as
      /// SaveImpl lead to the check routines, which confirm but do not write. Audit fields are not
      /// read from the object (forceLoad 0). Unlike SaveImpl, a changed key with no stored row is
      /// checked as an insert even in UPD mode.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars147( bcUserMemAppRole, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey13147( ) ;
         if ( RcdFound147 == 1 )
         {
            if ( IsIns( ) )
            {
               /* Insert record */
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) || ( A1RepId != Z1RepId ) || ( A493UserMemAppRoleAppId != Z493UserMemAppRoleAppId ) || ( A494UserMemAppRoleRoleId != Z494UserMemAppRoleRoleId ) )
            {
               A286UserGUID = Z286UserGUID;
               A1RepId = Z1RepId;
               A493UserMemAppRoleAppId = Z493UserMemAppRoleAppId;
               A494UserMemAppRoleRoleId = Z494UserMemAppRoleRoleId;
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
               /* Update record */
               update_Check( ) ;
            }
         }
         else
         {
            if ( ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) || ( A1RepId != Z1RepId ) || ( A493UserMemAppRoleAppId != Z493UserMemAppRoleAppId ) || ( A494UserMemAppRoleRoleId != Z494UserMemAppRoleRoleId ) )
            {
               Gx_mode = "INS";
               /* Insert record */
               insert_Check( ) ;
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
                  Gx_mode = "INS";
                  /* Insert record */
                  insert_Check( ) ;
               }
            }
         }
         // Closes the lookup cursors the checks may have left open, then rolls back the data
         // stores so nothing from this validation is kept.
         pr_default.close(5);
         pr_default.close(3);
         pr_default.close(1);
         pr_default.close(27);
         pr_default.close(14);
         pr_default.close(28);
         context.RollbackDataStores("usermemapprole_bc",pr_default);
         VarsToRow147( bcUserMemAppRole) ;
         context.GX_msglist = BackMsgLst;
         return  ;
      }

      /// <summary>
      /// Returns 1 for any error and 0 otherwise.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return (int)(0) ;
         }
         return (int)(1) ;
      }

      public msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Reads the mode from the bound object, where the caller may have changed it, and adopts it.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcUserMemAppRole.gxTpr_Mode;
         return Gx_mode ;
      }

      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcUserMemAppRole.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds a business object, turning an empty mode into INS. For a different object, sdtToBc 1
      /// writes the current working fields into it, and any other value loads the working fields
      /// from it. Passing the already bound object only applies the mode default.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcUserMemAppRole )
         {
            bcUserMemAppRole = (SdtUserMemAppRole)(sdt);
            if ( StringUtil.StrCmp(bcUserMemAppRole.gxTpr_Mode, "") == 0 )
            {
               bcUserMemAppRole.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow147( bcUserMemAppRole) ;
            }
            else
            {
               RowToVars147( bcUserMemAppRole, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcUserMemAppRole.gxTpr_Mode, "") == 0 )
            {
               bcUserMemAppRole.gxTpr_Mode = "INS";
            }
         }
         return  ;
      }

      public void ReloadFromSDT( )
      {
         RowToVars147( bcUserMemAppRole, 1) ;
      }

      /// <summary>
      /// Sets the mustCommit flag and does nothing else.
      /// </summary>
      public void ForceCommitOnExit( )
      {
         mustCommit = true;
         return  ;
      }

      public SdtUserMemAppRole UserMemAppRole_BC
      {
         get {
            return bcUserMemAppRole ;
         }

      }

      /// <summary>
      /// Calls createObjects, which is empty, and then initialize, which sets up cursors, defaults
      /// and the start event.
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
      /// Flushes output and closes the lookup cursors. Connections are closed only by an instance
      /// that built its own context.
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
      /// Closes the key lookup cursors of each level and the three foreign key lookups used by
      /// Load, LoadKey and OnDeleteControls13147.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(5);
         pr_default.close(27);
         pr_default.close(14);
         pr_default.close(28);
      }

      /// <summary>
      /// Resets every working field, allocates the one-element buffers that each cursor fills, and
      /// then builds the providers. Creation date and user defaults, including their i-prefixed
      /// initial values, are set last, just before the start event and the standalone rules.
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
         sMode147 = "";
         Z948UserMemAppRoleCreDate = (DateTime)(DateTime.MinValue);
         A948UserMemAppRoleCreDate = (DateTime)(DateTime.MinValue);
         Z949UserMemAppRoleCreUser = "";
         A949UserMemAppRoleCreUser = "";
         Z950UserMemAppRoleUpdDate = (DateTime)(DateTime.MinValue);
         A950UserMemAppRoleUpdDate = (DateTime)(DateTime.MinValue);
         Z951UserMemAppRoleUpdUser = "";
         A951UserMemAppRoleUpdUser = "";
         Z1057UserMemAppRoleRoleGUID = "";
         A1057UserMemAppRoleRoleGUID = "";
         Z1058UserMemAppRoleRoleExtId = "";
         A1058UserMemAppRoleRoleExtId = "";
         Z1059UserMemAppRoleRoleName = "";
         A1059UserMemAppRoleRoleName = "";
         Z1060UserMemAppRoleRoleDsc = "";
         A1060UserMemAppRoleRoleDsc = "";
         AV15Now = (DateTime)(DateTime.MinValue);
         AV16UserGUIDLoged = "";
         GXt_char1 = "";
         BC001311_A1057UserMemAppRoleRoleGUID = new string[] {""} ;
         BC001311_A1058UserMemAppRoleRoleExtId = new string[] {""} ;
         BC001311_n1058UserMemAppRoleRoleExtId = new bool[] {false} ;
         BC001311_A1059UserMemAppRoleRoleName = new string[] {""} ;
         BC001311_n1059UserMemAppRoleRoleName = new bool[] {false} ;
         BC001311_A1060UserMemAppRoleRoleDsc = new string[] {""} ;
         BC001311_n1060UserMemAppRoleRoleDsc = new bool[] {false} ;
         BC001311_A948UserMemAppRoleCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001311_n948UserMemAppRoleCreDate = new bool[] {false} ;
         BC001311_A949UserMemAppRoleCreUser = new string[] {""} ;
         BC001311_n949UserMemAppRoleCreUser = new bool[] {false} ;
         BC001311_A950UserMemAppRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001311_n950UserMemAppRoleUpdDate = new bool[] {false} ;
         BC001311_A951UserMemAppRoleUpdUser = new string[] {""} ;
         BC001311_n951UserMemAppRoleUpdUser = new bool[] {false} ;
         BC001311_A286UserGUID = new string[] {""} ;
         BC001311_A1RepId = new int[1] ;
         BC001311_A494UserMemAppRoleRoleId = new long[1] ;
         BC001311_A493UserMemAppRoleAppId = new long[1] ;
         BC001311_A1061UserMemAppRoleRoleSecPolId = new int[1] ;
         BC001311_n1061UserMemAppRoleRoleSecPolId = new bool[] {false} ;
         BC00138_A286UserGUID = new string[] {""} ;
         BC001310_A1RepId = new int[1] ;
         BC00139_A1057UserMemAppRoleRoleGUID = new string[] {""} ;
         BC00139_A1058UserMemAppRoleRoleExtId = new string[] {""} ;
         BC00139_n1058UserMemAppRoleRoleExtId = new bool[] {false} ;
         BC00139_A1059UserMemAppRoleRoleName = new string[] {""} ;
         BC00139_n1059UserMemAppRoleRoleName = new bool[] {false} ;
         BC00139_A1060UserMemAppRoleRoleDsc = new string[] {""} ;
         BC00139_n1060UserMemAppRoleRoleDsc = new bool[] {false} ;
         BC00139_A1061UserMemAppRoleRoleSecPolId = new int[1] ;
         BC00139_n1061UserMemAppRoleRoleSecPolId = new bool[] {false} ;
         BC001312_A286UserGUID = new string[] {""} ;
         BC001312_A1RepId = new int[1] ;
         BC001312_A493UserMemAppRoleAppId = new long[1] ;
         BC001312_A494UserMemAppRoleRoleId = new long[1] ;
         BC00137_A948UserMemAppRoleCreDate = new DateTime[] {DateTime.MinValue} ;
         BC00137_n948UserMemAppRoleCreDate = new bool[] {false} ;
         BC00137_A949UserMemAppRoleCreUser = new string[] {""} ;
         BC00137_n949UserMemAppRoleCreUser = new bool[] {false} ;
         BC00137_A950UserMemAppRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC00137_n950UserMemAppRoleUpdDate = new bool[] {false} ;
         BC00137_A951UserMemAppRoleUpdUser = new string[] {""} ;
         BC00137_n951UserMemAppRoleUpdUser = new bool[] {false} ;
         BC00137_A286UserGUID = new string[] {""} ;
         BC00137_A1RepId = new int[1] ;
         BC00137_A494UserMemAppRoleRoleId = new long[1] ;
         BC00137_A493UserMemAppRoleAppId = new long[1] ;
         BC00136_A948UserMemAppRoleCreDate = new DateTime[] {DateTime.MinValue} ;
         BC00136_n948UserMemAppRoleCreDate = new bool[] {false} ;
         BC00136_A949UserMemAppRoleCreUser = new string[] {""} ;
         BC00136_n949UserMemAppRoleCreUser = new bool[] {false} ;
         BC00136_A950UserMemAppRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC00136_n950UserMemAppRoleUpdDate = new bool[] {false} ;
         BC00136_A951UserMemAppRoleUpdUser = new string[] {""} ;
         BC00136_n951UserMemAppRoleUpdUser = new bool[] {false} ;
         BC00136_A286UserGUID = new string[] {""} ;
         BC00136_A1RepId = new int[1] ;
         BC00136_A494UserMemAppRoleRoleId = new long[1] ;
         BC00136_A493UserMemAppRoleAppId = new long[1] ;
         BC001316_A1057UserMemAppRoleRoleGUID = new string[] {""} ;
         BC001316_A1058UserMemAppRoleRoleExtId = new string[] {""} ;
         BC001316_n1058UserMemAppRoleRoleExtId = new bool[] {false} ;
         BC001316_A1059UserMemAppRoleRoleName = new string[] {""} ;
         BC001316_n1059UserMemAppRoleRoleName = new bool[] {false} ;
         BC001316_A1060UserMemAppRoleRoleDsc = new string[] {""} ;
         BC001316_n1060UserMemAppRoleRoleDsc = new bool[] {false} ;
         BC001316_A1061UserMemAppRoleRoleSecPolId = new int[1] ;
         BC001316_n1061UserMemAppRoleRoleSecPolId = new bool[] {false} ;
         BC001317_A1057UserMemAppRoleRoleGUID = new string[] {""} ;
         BC001317_A1058UserMemAppRoleRoleExtId = new string[] {""} ;
         BC001317_n1058UserMemAppRoleRoleExtId = new bool[] {false} ;
         BC001317_A1059UserMemAppRoleRoleName = new string[] {""} ;
         BC001317_n1059UserMemAppRoleRoleName = new bool[] {false} ;
         BC001317_A1060UserMemAppRoleRoleDsc = new string[] {""} ;
         BC001317_n1060UserMemAppRoleRoleDsc = new bool[] {false} ;
         BC001317_A948UserMemAppRoleCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001317_n948UserMemAppRoleCreDate = new bool[] {false} ;
         BC001317_A949UserMemAppRoleCreUser = new string[] {""} ;
         BC001317_n949UserMemAppRoleCreUser = new bool[] {false} ;
         BC001317_A950UserMemAppRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001317_n950UserMemAppRoleUpdDate = new bool[] {false} ;
         BC001317_A951UserMemAppRoleUpdUser = new string[] {""} ;
         BC001317_n951UserMemAppRoleUpdUser = new bool[] {false} ;
         BC001317_A286UserGUID = new string[] {""} ;
         BC001317_A1RepId = new int[1] ;
         BC001317_A494UserMemAppRoleRoleId = new long[1] ;
         BC001317_A493UserMemAppRoleAppId = new long[1] ;
         BC001317_A1061UserMemAppRoleRoleSecPolId = new int[1] ;
         BC001317_n1061UserMemAppRoleRoleSecPolId = new bool[] {false} ;
         Z1001UserMemAppRoleRestToken = "";
         A1001UserMemAppRoleRestToken = "";
         BC001318_A286UserGUID = new string[] {""} ;
         BC001318_A493UserMemAppRoleAppId = new long[1] ;
         BC001318_A494UserMemAppRoleRoleId = new long[1] ;
         BC001318_A1001UserMemAppRoleRestToken = new string[] {""} ;
         BC001318_A1RepId = new int[1] ;
         BC001319_A286UserGUID = new string[] {""} ;
         BC001319_A1RepId = new int[1] ;
         BC001319_A493UserMemAppRoleAppId = new long[1] ;
         BC001319_A494UserMemAppRoleRoleId = new long[1] ;
         BC001319_A1001UserMemAppRoleRestToken = new string[] {""} ;
         BC00135_A286UserGUID = new string[] {""} ;
         BC00135_A493UserMemAppRoleAppId = new long[1] ;
         BC00135_A494UserMemAppRoleRoleId = new long[1] ;
         BC00135_A1001UserMemAppRoleRestToken = new string[] {""} ;
         BC00135_A1RepId = new int[1] ;
         sMode179 = "";
         BC00134_A286UserGUID = new string[] {""} ;
         BC00134_A493UserMemAppRoleAppId = new long[1] ;
         BC00134_A494UserMemAppRoleRoleId = new long[1] ;
         BC00134_A1001UserMemAppRoleRestToken = new string[] {""} ;
         BC00134_A1RepId = new int[1] ;
         BC001322_A286UserGUID = new string[] {""} ;
         BC001322_A493UserMemAppRoleAppId = new long[1] ;
         BC001322_A494UserMemAppRoleRoleId = new long[1] ;
         BC001322_A1001UserMemAppRoleRestToken = new string[] {""} ;
         BC001322_A1RepId = new int[1] ;
         Z1074UserMemAppRolePropValue = "";
         A1074UserMemAppRolePropValue = "";
         Z1072UserMemAppRolePropId = "";
         A1072UserMemAppRolePropId = "";
         Z1073UserMemAppRolePropToken = "";
         A1073UserMemAppRolePropToken = "";
         BC001323_A286UserGUID = new string[] {""} ;
         BC001323_A493UserMemAppRoleAppId = new long[1] ;
         BC001323_A494UserMemAppRoleRoleId = new long[1] ;
         BC001323_A1072UserMemAppRolePropId = new string[] {""} ;
         BC001323_A1073UserMemAppRolePropToken = new string[] {""} ;
         BC001323_A1074UserMemAppRolePropValue = new string[] {""} ;
         BC001323_A1RepId = new int[1] ;
         BC001324_A286UserGUID = new string[] {""} ;
         BC001324_A1RepId = new int[1] ;
         BC001324_A493UserMemAppRoleAppId = new long[1] ;
         BC001324_A494UserMemAppRoleRoleId = new long[1] ;
         BC001324_A1072UserMemAppRolePropId = new string[] {""} ;
         BC001324_A1073UserMemAppRolePropToken = new string[] {""} ;
         BC00133_A286UserGUID = new string[] {""} ;
         BC00133_A493UserMemAppRoleAppId = new long[1] ;
         BC00133_A494UserMemAppRoleRoleId = new long[1] ;
         BC00133_A1072UserMemAppRolePropId = new string[] {""} ;
         BC00133_A1073UserMemAppRolePropToken = new string[] {""} ;
         BC00133_A1074UserMemAppRolePropValue = new string[] {""} ;
         BC00133_A1RepId = new int[1] ;
         sMode186 = "";
         BC00132_A286UserGUID = new string[] {""} ;
         BC00132_A493UserMemAppRoleAppId = new long[1] ;
         BC00132_A494UserMemAppRoleRoleId = new long[1] ;
         BC00132_A1072UserMemAppRolePropId = new string[] {""} ;
         BC00132_A1073UserMemAppRolePropToken = new string[] {""} ;
         BC00132_A1074UserMemAppRolePropValue = new string[] {""} ;
         BC00132_A1RepId = new int[1] ;
         BC001328_A286UserGUID = new string[] {""} ;
         BC001328_A493UserMemAppRoleAppId = new long[1] ;
         BC001328_A494UserMemAppRoleRoleId = new long[1] ;
         BC001328_A1072UserMemAppRolePropId = new string[] {""} ;
         BC001328_A1073UserMemAppRolePropToken = new string[] {""} ;
         BC001328_A1074UserMemAppRolePropValue = new string[] {""} ;
         BC001328_A1RepId = new int[1] ;
         i949UserMemAppRoleCreUser = "";
         i948UserMemAppRoleCreDate = (DateTime)(DateTime.MinValue);
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         BC001329_A286UserGUID = new string[] {""} ;
         BC001330_A1RepId = new int[1] ;
         // The GAM provider is created with no cursors. Every statement here runs through
         // pr_default.
         pr_gam = new DataStoreProvider(context, new usermemapprole_bc__gam(),
            new Object[][] {
            }
         );
         // The Nth group in this list is cursor N. Group 0 holds BC00132's buffers, read by
         // execute(0); group 9 holds BC001311's, read by Load13147. Empty groups belong to the
         // insert, update and delete statements (11, 12, 13, 18, 19, 23, 24, 25). Adding, removing
         // or reordering a group shifts every later cursor number used above.
         pr_default = new DataStoreProvider(context, new usermemapprole_bc__default(),
            new Object[][] {
                new Object[] {
               BC00132_A286UserGUID, BC00132_A493UserMemAppRoleAppId, BC00132_A494UserMemAppRoleRoleId, BC00132_A1072UserMemAppRolePropId, BC00132_A1073UserMemAppRolePropToken, BC00132_A1074UserMemAppRolePropValue, BC00132_A1RepId
               }
               , new Object[] {
               BC00133_A286UserGUID, BC00133_A493UserMemAppRoleAppId, BC00133_A494UserMemAppRoleRoleId, BC00133_A1072UserMemAppRolePropId, BC00133_A1073UserMemAppRolePropToken, BC00133_A1074UserMemAppRolePropValue, BC00133_A1RepId
               }
               , new Object[] {
               BC00134_A286UserGUID, BC00134_A493UserMemAppRoleAppId, BC00134_A494UserMemAppRoleRoleId, BC00134_A1001UserMemAppRoleRestToken, BC00134_A1RepId
               }
               , new Object[] {
               BC00135_A286UserGUID, BC00135_A493UserMemAppRoleAppId, BC00135_A494UserMemAppRoleRoleId, BC00135_A1001UserMemAppRoleRestToken, BC00135_A1RepId
               }
               , new Object[] {
               BC00136_A948UserMemAppRoleCreDate, BC00136_n948UserMemAppRoleCreDate, BC00136_A949UserMemAppRoleCreUser, BC00136_n949UserMemAppRoleCreUser, BC00136_A950UserMemAppRoleUpdDate, BC00136_n950UserMemAppRoleUpdDate, BC00136_A951UserMemAppRoleUpdUser, BC00136_n951UserMemAppRoleUpdUser, BC00136_A286UserGUID, BC00136_A1RepId,
               BC00136_A494UserMemAppRoleRoleId, BC00136_A493UserMemAppRoleAppId
               }
               , new Object[] {
               BC00137_A948UserMemAppRoleCreDate, BC00137_n948UserMemAppRoleCreDate, BC00137_A949UserMemAppRoleCreUser, BC00137_n949UserMemAppRoleCreUser, BC00137_A950UserMemAppRoleUpdDate, BC00137_n950UserMemAppRoleUpdDate, BC00137_A951UserMemAppRoleUpdUser, BC00137_n951UserMemAppRoleUpdUser, BC00137_A286UserGUID, BC00137_A1RepId,
               BC00137_A494UserMemAppRoleRoleId, BC00137_A493UserMemAppRoleAppId
               }
               , new Object[] {
               BC00138_A286UserGUID
               }
               , new Object[] {
               BC00139_A1057UserMemAppRoleRoleGUID, BC00139_A1058UserMemAppRoleRoleExtId, BC00139_n1058UserMemAppRoleRoleExtId, BC00139_A1059UserMemAppRoleRoleName, BC00139_n1059UserMemAppRoleRoleName, BC00139_A1060UserMemAppRoleRoleDsc, BC00139_n1060UserMemAppRoleRoleDsc, BC00139_A1061UserMemAppRoleRoleSecPolId, BC00139_n1061UserMemAppRoleRoleSecPolId
               }
               , new Object[] {
               BC001310_A1RepId
               }
               , new Object[] {
               BC001311_A1057UserMemAppRoleRoleGUID, BC001311_A1058UserMemAppRoleRoleExtId, BC001311_n1058UserMemAppRoleRoleExtId, BC001311_A1059UserMemAppRoleRoleName, BC001311_n1059UserMemAppRoleRoleName, BC001311_A1060UserMemAppRoleRoleDsc, BC001311_n1060UserMemAppRoleRoleDsc, BC001311_A948UserMemAppRoleCreDate, BC001311_n948UserMemAppRoleCreDate, BC001311_A949UserMemAppRoleCreUser,
               BC001311_n949UserMemAppRoleCreUser, BC001311_A950UserMemAppRoleUpdDate, BC001311_n950UserMemAppRoleUpdDate, BC001311_A951UserMemAppRoleUpdUser, BC001311_n951UserMemAppRoleUpdUser, BC001311_A286UserGUID, BC001311_A1RepId, BC001311_A494UserMemAppRoleRoleId, BC001311_A493UserMemAppRoleAppId, BC001311_A1061UserMemAppRoleRoleSecPolId,
               BC001311_n1061UserMemAppRoleRoleSecPolId
               }
               , new Object[] {
               BC001312_A286UserGUID, BC001312_A1RepId, BC001312_A493UserMemAppRoleAppId, BC001312_A494UserMemAppRoleRoleId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC001316_A1057UserMemAppRoleRoleGUID, BC001316_A1058UserMemAppRoleRoleExtId, BC001316_n1058UserMemAppRoleRoleExtId, BC001316_A1059UserMemAppRoleRoleName, BC001316_n1059UserMemAppRoleRoleName, BC001316_A1060UserMemAppRoleRoleDsc, BC001316_n1060UserMemAppRoleRoleDsc, BC001316_A1061UserMemAppRoleRoleSecPolId, BC001316_n1061UserMemAppRoleRoleSecPolId
               }
               , new Object[] {
               BC001317_A1057UserMemAppRoleRoleGUID, BC001317_A1058UserMemAppRoleRoleExtId, BC001317_n1058UserMemAppRoleRoleExtId, BC001317_A1059UserMemAppRoleRoleName, BC001317_n1059UserMemAppRoleRoleName, BC001317_A1060UserMemAppRoleRoleDsc, BC001317_n1060UserMemAppRoleRoleDsc, BC001317_A948UserMemAppRoleCreDate, BC001317_n948UserMemAppRoleCreDate, BC001317_A949UserMemAppRoleCreUser,
               BC001317_n949UserMemAppRoleCreUser, BC001317_A950UserMemAppRoleUpdDate, BC001317_n950UserMemAppRoleUpdDate, BC001317_A951UserMemAppRoleUpdUser, BC001317_n951UserMemAppRoleUpdUser, BC001317_A286UserGUID, BC001317_A1RepId, BC001317_A494UserMemAppRoleRoleId, BC001317_A493UserMemAppRoleAppId, BC001317_A1061UserMemAppRoleRoleSecPolId,
               BC001317_n1061UserMemAppRoleRoleSecPolId
               }
               , new Object[] {
               BC001318_A286UserGUID, BC001318_A493UserMemAppRoleAppId, BC001318_A494UserMemAppRoleRoleId, BC001318_A1001UserMemAppRoleRestToken, BC001318_A1RepId
               }
               , new Object[] {
               BC001319_A286UserGUID, BC001319_A1RepId, BC001319_A493UserMemAppRoleAppId, BC001319_A494UserMemAppRoleRoleId, BC001319_A1001UserMemAppRoleRestToken
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC001322_A286UserGUID, BC001322_A493UserMemAppRoleAppId, BC001322_A494UserMemAppRoleRoleId, BC001322_A1001UserMemAppRoleRestToken, BC001322_A1RepId
               }
               , new Object[] {
               BC001323_A286UserGUID, BC001323_A493UserMemAppRoleAppId, BC001323_A494UserMemAppRoleRoleId, BC001323_A1072UserMemAppRolePropId, BC001323_A1073UserMemAppRolePropToken, BC001323_A1074UserMemAppRolePropValue, BC001323_A1RepId
               }
               , new Object[] {
               BC001324_A286UserGUID, BC001324_A1RepId, BC001324_A493UserMemAppRoleAppId, BC001324_A494UserMemAppRoleRoleId, BC001324_A1072UserMemAppRolePropId, BC001324_A1073UserMemAppRolePropToken
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC001328_A286UserGUID, BC001328_A493UserMemAppRoleAppId, BC001328_A494UserMemAppRoleRoleId, BC001328_A1072UserMemAppRolePropId, BC001328_A1073UserMemAppRolePropToken, BC001328_A1074UserMemAppRolePropValue, BC001328_A1RepId
               }
               , new Object[] {
               BC001329_A286UserGUID
               }
               , new Object[] {
               BC001330_A1RepId
               }
            }
         );
         /* GeneXus formulas. */
         Z948UserMemAppRoleCreDate = (DateTime)(DateTime.MinValue);
         n948UserMemAppRoleCreDate = false;
         A948UserMemAppRoleCreDate = (DateTime)(DateTime.MinValue);
         n948UserMemAppRoleCreDate = false;
         i948UserMemAppRoleCreDate = (DateTime)(DateTime.MinValue);
         n948UserMemAppRoleCreDate = false;
         Z949UserMemAppRoleCreUser = "";
         n949UserMemAppRoleCreUser = false;
         A949UserMemAppRoleCreUser = "";
         n949UserMemAppRoleCreUser = false;
         i949UserMemAppRoleCreUser = "";
         n949UserMemAppRoleCreUser = false;
         // INITTRN is empty. The start event and standaloneNotModal then leave Gx_BScreen at 0 so
         // the insert defaults can apply.
         INITTRN();
         /* Execute Start event if defined. */
         /* Execute user event: E12132 */
         E12132 ();
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Set to 1 by Save, Insert, Update and InsertOrUpdate and by a successful confirmation.
      /// insert_Check resets it to 0.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// Error flag shared by every step. 0 means no error; any step that adds an error message
      /// sets it to 1, and later steps check it before continuing.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// Modified flag of the current Property item, read from the item itself.
      /// </summary>
      private short nIsMod_186 ;
      /// <summary>
      /// The RcdFound flags are 1 when the last probe or read at that level found a row, and 0
      /// otherwise.
      /// </summary>
      private short RcdFound186 ;
      private short nIsMod_179 ;
      private short RcdFound179 ;
      private short GX_JID ;
      /// <summary>
      /// At 0, standaloneModal may apply insert defaults. The child extended checks set it to 1
      /// briefly.
      /// </summary>
      private short Gx_BScreen ;
      private short RcdFound147 ;
      private short nIsDirty_147 ;
      private short nRcdExists_179 ;
      private short Gxremove179 ;
      private short nRcdExists_186 ;
      private short Gxremove186 ;
      private short nIsDirty_179 ;
      private short nIsDirty_186 ;
      /// <summary>
      /// 1 after a header pass ended without error. AfterTrn consumes it and resets it.
      /// </summary>
      private int trnEnded ;
      private int Z1RepId ;
      private int A1RepId ;
      private int Z1061UserMemAppRoleRoleSecPolId ;
      private int A1061UserMemAppRoleRoleSecPolId ;
      private long Z493UserMemAppRoleAppId ;
      private long A493UserMemAppRoleAppId ;
      private long Z494UserMemAppRoleRoleId ;
      private long A494UserMemAppRoleRoleId ;
      private string scmdbuf ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Current mode: INS, UPD, DLT, DSP or empty. The child loops set it per row, so sMode147,
      /// sMode179 and sMode186 hold the caller's mode across those calls.
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      /// <summary>
      /// The Z fields hold the values last read from the store or taken from the object's _Z
      /// values. They are the baseline for key-change detection in SaveImpl and Check and for the
      /// concurrency checks.
      /// </summary>
      private string Z286UserGUID ;
      private string A286UserGUID ;
      private string sMode147 ;
      private string Z1057UserMemAppRoleRoleGUID ;
      private string A1057UserMemAppRoleRoleGUID ;
      private string Z1059UserMemAppRoleRoleName ;
      private string A1059UserMemAppRoleRoleName ;
      private string Z1060UserMemAppRoleRoleDsc ;
      private string A1060UserMemAppRoleRoleDsc ;
      private string AV16UserGUIDLoged ;
      private string GXt_char1 ;
      private string Z1001UserMemAppRoleRestToken ;
      private string A1001UserMemAppRoleRestToken ;
      private string sMode179 ;
      private string Z1072UserMemAppRolePropId ;
      private string A1072UserMemAppRolePropId ;
      private string Z1073UserMemAppRolePropToken ;
      private string A1073UserMemAppRolePropToken ;
      private string sMode186 ;
      private DateTime Z948UserMemAppRoleCreDate ;
      private DateTime A948UserMemAppRoleCreDate ;
      private DateTime Z950UserMemAppRoleUpdDate ;
      private DateTime A950UserMemAppRoleUpdDate ;
      /// <summary>
      /// Current time captured by standaloneModal. It supplies the creation default and the update
      /// stamp.
      /// </summary>
      private DateTime AV15Now ;
      private DateTime i948UserMemAppRoleCreDate ;
      private bool returnInSub ;
      private bool n949UserMemAppRoleCreUser ;
      private bool n948UserMemAppRoleCreDate ;
      private bool n1058UserMemAppRoleRoleExtId ;
      private bool n1059UserMemAppRoleRoleName ;
      private bool n1060UserMemAppRoleRoleDsc ;
      private bool n950UserMemAppRoleUpdDate ;
      private bool n951UserMemAppRoleUpdUser ;
      private bool n1061UserMemAppRoleRoleSecPolId ;
      private bool mustCommit ;
      private string Z949UserMemAppRoleCreUser ;
      private string A949UserMemAppRoleCreUser ;
      private string Z951UserMemAppRoleUpdUser ;
      private string A951UserMemAppRoleUpdUser ;
      private string Z1058UserMemAppRoleRoleExtId ;
      private string A1058UserMemAppRoleRoleExtId ;
      private string Z1074UserMemAppRolePropValue ;
      private string A1074UserMemAppRolePropValue ;
      /// <summary>
      /// Initial creation user; together with i948UserMemAppRoleCreDate it is restored by
      /// StandaloneModalInsert.
      /// </summary>
      private string i949UserMemAppRoleCreUser ;
      /// <summary>
      /// The bound business object. Every public call reads from it and writes back to it.
      /// </summary>
      private SdtUserMemAppRole bcUserMemAppRole ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider for all numbered cursors. See initialize for which buffer group each cursor
      /// number fills.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Cursor buffers. Each array has one element, which its cursor overwrites on every read; it
      /// is named after the cursor and the column it receives.
      /// </summary>
      private string[] BC001311_A1057UserMemAppRoleRoleGUID ;
      private string[] BC001311_A1058UserMemAppRoleRoleExtId ;
      private bool[] BC001311_n1058UserMemAppRoleRoleExtId ;
      private string[] BC001311_A1059UserMemAppRoleRoleName ;
      private bool[] BC001311_n1059UserMemAppRoleRoleName ;
      private string[] BC001311_A1060UserMemAppRoleRoleDsc ;
      private bool[] BC001311_n1060UserMemAppRoleRoleDsc ;
      private DateTime[] BC001311_A948UserMemAppRoleCreDate ;
      private bool[] BC001311_n948UserMemAppRoleCreDate ;
      private string[] BC001311_A949UserMemAppRoleCreUser ;
      private bool[] BC001311_n949UserMemAppRoleCreUser ;
      private DateTime[] BC001311_A950UserMemAppRoleUpdDate ;
      private bool[] BC001311_n950UserMemAppRoleUpdDate ;
      private string[] BC001311_A951UserMemAppRoleUpdUser ;
      private bool[] BC001311_n951UserMemAppRoleUpdUser ;
      private string[] BC001311_A286UserGUID ;
      private int[] BC001311_A1RepId ;
      private long[] BC001311_A494UserMemAppRoleRoleId ;
      private long[] BC001311_A493UserMemAppRoleAppId ;
      private int[] BC001311_A1061UserMemAppRoleRoleSecPolId ;
      private bool[] BC001311_n1061UserMemAppRoleRoleSecPolId ;
      private string[] BC00138_A286UserGUID ;
      private int[] BC001310_A1RepId ;
      private string[] BC00139_A1057UserMemAppRoleRoleGUID ;
      private string[] BC00139_A1058UserMemAppRoleRoleExtId ;
      private bool[] BC00139_n1058UserMemAppRoleRoleExtId ;
      private string[] BC00139_A1059UserMemAppRoleRoleName ;
      private bool[] BC00139_n1059UserMemAppRoleRoleName ;
      private string[] BC00139_A1060UserMemAppRoleRoleDsc ;
      private bool[] BC00139_n1060UserMemAppRoleRoleDsc ;
      private int[] BC00139_A1061UserMemAppRoleRoleSecPolId ;
      private bool[] BC00139_n1061UserMemAppRoleRoleSecPolId ;
      private string[] BC001312_A286UserGUID ;
      private int[] BC001312_A1RepId ;
      private long[] BC001312_A493UserMemAppRoleAppId ;
      private long[] BC001312_A494UserMemAppRoleRoleId ;
      private DateTime[] BC00137_A948UserMemAppRoleCreDate ;
      private bool[] BC00137_n948UserMemAppRoleCreDate ;
      private string[] BC00137_A949UserMemAppRoleCreUser ;
      private bool[] BC00137_n949UserMemAppRoleCreUser ;
      private DateTime[] BC00137_A950UserMemAppRoleUpdDate ;
      private bool[] BC00137_n950UserMemAppRoleUpdDate ;
      private string[] BC00137_A951UserMemAppRoleUpdUser ;
      private bool[] BC00137_n951UserMemAppRoleUpdUser ;
      private string[] BC00137_A286UserGUID ;
      private int[] BC00137_A1RepId ;
      private long[] BC00137_A494UserMemAppRoleRoleId ;
      private long[] BC00137_A493UserMemAppRoleAppId ;
      private DateTime[] BC00136_A948UserMemAppRoleCreDate ;
      private bool[] BC00136_n948UserMemAppRoleCreDate ;
      private string[] BC00136_A949UserMemAppRoleCreUser ;
      private bool[] BC00136_n949UserMemAppRoleCreUser ;
      private DateTime[] BC00136_A950UserMemAppRoleUpdDate ;
      private bool[] BC00136_n950UserMemAppRoleUpdDate ;
      private string[] BC00136_A951UserMemAppRoleUpdUser ;
      private bool[] BC00136_n951UserMemAppRoleUpdUser ;
      private string[] BC00136_A286UserGUID ;
      private int[] BC00136_A1RepId ;
      private long[] BC00136_A494UserMemAppRoleRoleId ;
      private long[] BC00136_A493UserMemAppRoleAppId ;
      private string[] BC001316_A1057UserMemAppRoleRoleGUID ;
      private string[] BC001316_A1058UserMemAppRoleRoleExtId ;
      private bool[] BC001316_n1058UserMemAppRoleRoleExtId ;
      private string[] BC001316_A1059UserMemAppRoleRoleName ;
      private bool[] BC001316_n1059UserMemAppRoleRoleName ;
      private string[] BC001316_A1060UserMemAppRoleRoleDsc ;
      private bool[] BC001316_n1060UserMemAppRoleRoleDsc ;
      private int[] BC001316_A1061UserMemAppRoleRoleSecPolId ;
      private bool[] BC001316_n1061UserMemAppRoleRoleSecPolId ;
      private string[] BC001317_A1057UserMemAppRoleRoleGUID ;
      private string[] BC001317_A1058UserMemAppRoleRoleExtId ;
      private bool[] BC001317_n1058UserMemAppRoleRoleExtId ;
      private string[] BC001317_A1059UserMemAppRoleRoleName ;
      private bool[] BC001317_n1059UserMemAppRoleRoleName ;
      private string[] BC001317_A1060UserMemAppRoleRoleDsc ;
      private bool[] BC001317_n1060UserMemAppRoleRoleDsc ;
      private DateTime[] BC001317_A948UserMemAppRoleCreDate ;
      private bool[] BC001317_n948UserMemAppRoleCreDate ;
      private string[] BC001317_A949UserMemAppRoleCreUser ;
      private bool[] BC001317_n949UserMemAppRoleCreUser ;
      private DateTime[] BC001317_A950UserMemAppRoleUpdDate ;
      private bool[] BC001317_n950UserMemAppRoleUpdDate ;
      private string[] BC001317_A951UserMemAppRoleUpdUser ;
      private bool[] BC001317_n951UserMemAppRoleUpdUser ;
      private string[] BC001317_A286UserGUID ;
      private int[] BC001317_A1RepId ;
      private long[] BC001317_A494UserMemAppRoleRoleId ;
      private long[] BC001317_A493UserMemAppRoleAppId ;
      private int[] BC001317_A1061UserMemAppRoleRoleSecPolId ;
      private bool[] BC001317_n1061UserMemAppRoleRoleSecPolId ;
      private string[] BC001318_A286UserGUID ;
      private long[] BC001318_A493UserMemAppRoleAppId ;
      private long[] BC001318_A494UserMemAppRoleRoleId ;
      private string[] BC001318_A1001UserMemAppRoleRestToken ;
      private int[] BC001318_A1RepId ;
      private string[] BC001319_A286UserGUID ;
      private int[] BC001319_A1RepId ;
      private long[] BC001319_A493UserMemAppRoleAppId ;
      private long[] BC001319_A494UserMemAppRoleRoleId ;
      private string[] BC001319_A1001UserMemAppRoleRestToken ;
      private string[] BC00135_A286UserGUID ;
      private long[] BC00135_A493UserMemAppRoleAppId ;
      private long[] BC00135_A494UserMemAppRoleRoleId ;
      private string[] BC00135_A1001UserMemAppRoleRestToken ;
      private int[] BC00135_A1RepId ;
      private string[] BC00134_A286UserGUID ;
      private long[] BC00134_A493UserMemAppRoleAppId ;
      private long[] BC00134_A494UserMemAppRoleRoleId ;
      private string[] BC00134_A1001UserMemAppRoleRestToken ;
      private int[] BC00134_A1RepId ;
      private string[] BC001322_A286UserGUID ;
      private long[] BC001322_A493UserMemAppRoleAppId ;
      private long[] BC001322_A494UserMemAppRoleRoleId ;
      private string[] BC001322_A1001UserMemAppRoleRestToken ;
      private int[] BC001322_A1RepId ;
      private string[] BC001323_A286UserGUID ;
      private long[] BC001323_A493UserMemAppRoleAppId ;
      private long[] BC001323_A494UserMemAppRoleRoleId ;
      private string[] BC001323_A1072UserMemAppRolePropId ;
      private string[] BC001323_A1073UserMemAppRolePropToken ;
      private string[] BC001323_A1074UserMemAppRolePropValue ;
      private int[] BC001323_A1RepId ;
      private string[] BC001324_A286UserGUID ;
      private int[] BC001324_A1RepId ;
      private long[] BC001324_A493UserMemAppRoleAppId ;
      private long[] BC001324_A494UserMemAppRoleRoleId ;
      private string[] BC001324_A1072UserMemAppRolePropId ;
      private string[] BC001324_A1073UserMemAppRolePropToken ;
      private string[] BC00133_A286UserGUID ;
      private long[] BC00133_A493UserMemAppRoleAppId ;
      private long[] BC00133_A494UserMemAppRoleRoleId ;
      private string[] BC00133_A1072UserMemAppRolePropId ;
      private string[] BC00133_A1073UserMemAppRolePropToken ;
      private string[] BC00133_A1074UserMemAppRolePropValue ;
      private int[] BC00133_A1RepId ;
      private string[] BC00132_A286UserGUID ;
      private long[] BC00132_A493UserMemAppRoleAppId ;
      private long[] BC00132_A494UserMemAppRoleRoleId ;
      private string[] BC00132_A1072UserMemAppRolePropId ;
      private string[] BC00132_A1073UserMemAppRolePropToken ;
      private string[] BC00132_A1074UserMemAppRolePropValue ;
      private int[] BC00132_A1RepId ;
      private string[] BC001328_A286UserGUID ;
      private long[] BC001328_A493UserMemAppRoleAppId ;
      private long[] BC001328_A494UserMemAppRoleRoleId ;
      private string[] BC001328_A1072UserMemAppRolePropId ;
      private string[] BC001328_A1073UserMemAppRolePropToken ;
      private string[] BC001328_A1074UserMemAppRolePropValue ;
      private int[] BC001328_A1RepId ;
      /// <summary>
      /// BackMsgLst keeps the caller's message list while LclMsgLst is swapped into the context for
      /// a public call.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private string[] BC001329_A286UserGUID ;
      private int[] BC001330_A1RepId ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Collection indexes for the Property and Rest loops. ReadRow13186 and ReadRow13179
      /// pre-increment them, so 0 means before the first item.
      /// </summary>
      private int nGXsfl_186_idx=1 ;
      private int nGXsfl_179_idx=1 ;
   }

}

/*
 * Keeps a menu record of an application in a repository in step with the database, with two child
 * collections: language rows (a name and description per language id) and property rows (a value
 * per property id and token). Public calls such as Load, Save, Insert, Update, InsertOrUpdate and
 * Check swap in a local message list, copy the bound SdtAppMenu into A fields with RowToVars119,
 * run the level routines, then copy results back into it. Gx_mode picks each branch, AnyError
 * halts later steps once set, and Z fields hold the values the concurrency checks compare. SetSDT
 * must bind the object, and initialize must build the cursors, first.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Mail;
using GeneXus.Utils;
using System;
using System.Buffers;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.Http.Server;
using System.Data.Common;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The record's state lives in fields rather than locals: A fields hold the values being worked
   /// on, Z fields hold the values last read from the database or received as the row's _Z values,
   /// and the BC arrays receive cursor output. The level routines hand values to each other through
   /// these fields, so a single step gives the right result only after the steps that normally run
   /// before it.
   /// </summary>
   public class appmenu_bc : GxSilentTrn, IGxSilentTrn
   {
      /// <summary>
      /// Used when the component runs on its own: it builds a fresh context, loads its data stores
      /// and sets IsMain, which makes cleanup close that context's connections at the end.
      /// </summary>
      public appmenu_bc( )
      {
         context = (IGxContext)(new GxContext( )) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore( "Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Used when the component shares a caller's context; IsMain stays false, so cleanup leaves
      /// the shared connections open for the caller.
      /// </summary>
      public appmenu_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore( "Gam");
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Prepares the bound object as a blank record ready for insert: its values are read in, the
      /// non-key fields are reset to their defaults, the insert defaults are applied and the result
      /// is written back.
      /// </summary>
      public void GetInsDefault( )
      {
         // ReadRow17119 takes the mode from the bound object along with its fields, so the insert
         // defaults in standaloneModal apply only when that object's mode is already INS.
         ReadRow17119( ) ;
         standaloneNotModal( ) ;
         // Sets the create date to MinValue and the create user to empty, which standaloneModal
         // then replaces with the current time and the logged-in user in insert mode; the update
         // date is set to the current time here.
         InitializeNonKey17119( ) ;
         standaloneModal( ) ;
         AddRow17119( ) ;
         // This runs after AddRow17119, so the object keeps the mode it was read with and only
         // Gx_mode becomes INS.
         Gx_mode = "INS";
      }

      /// <summary>
      /// Runs after a save to post the end message and prepare for the next call on the same
      /// object.
      /// </summary>
      protected void AfterTrn( )
      {
         // trnEnded is set by EndLevel17119 only when the parent level ends without error, so
         // after a failed save neither the message nor the switch to UPD happens.
         if ( trnEnded == 1 )
         {
            // A blank end message is not posted, so a save that set no success text adds nothing
            // to the list.
            if ( StringUtil.StrCmp(StringUtil.RTrim( endTrnMsgTxt), "") != 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After a successful insert the keys become the Z keys and the mode turns UPD in
            // Gx_mode and in the bound object, so a second Save on the same object finds the row,
            // sees equal keys and updates instead of inserting again.
            if ( IsIns( ) )
            {
               Z1RepId = A1RepId ;
               Z131AppId = A131AppId ;
               Z604AppMnuId = A604AppMnuId ;
               SetMode( "UPD") ;
            }
         }
         // Cleared unconditionally so a message from an earlier save is not posted again by a
         // later call.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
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
      /// Validates the parent record and then both child collections without writing anything;
      /// IsConfirmed ends at 1 only when all three passes add no error.
      /// </summary>
      protected void CONFIRM_170( )
      {
         BeforeValidate17119( ) ;
         if ( AnyError == 0 )
         {
            // A delete only checks that no other rows still reference this menu; other modes check
            // the parent application, GUID and token instead.
            if ( IsDlt( ) )
            {
               OnDeleteControls17119( ) ;
            }
            else
            {
               CheckExtendedTable17119( ) ;
               if ( AnyError == 0 )
               {
                  // ZM17119 acts only on 12, 0 and -12, so a call with 15 leaves every Z field as
                  // it was.
                  ZM17119( 15) ;
               }
               CloseExtendedTableCursors17119( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // The child loops overwrite Gx_mode with each row's own mode, so the parent mode is
            // saved here first; languages are checked before properties, and properties are
            // skipped once languages report an error.
            sMode119 = Gx_mode;
            CONFIRM_17130( ) ;
            if ( AnyError == 0 )
            {
               CONFIRM_17107( ) ;
               if ( AnyError == 0 )
               {
                  Gx_mode = sMode119;
                  IsConfirmed = 1;
               }
            }
            // Restoring on both outcomes hands the parent mode back to the caller instead of the
            // mode of the last child row visited.
            Gx_mode = sMode119;
         }
      }

      /// <summary>
      /// Walks the property rows with a 1-based index: nGXsfl_107_idx starts at 0 and ReadRow17107
      /// adds one before reading, so with two rows the loop reads Item(1) and Item(2) and stops
      /// when the index equals Count.
      /// </summary>
      protected void CONFIRM_17107( )
      {
         nGXsfl_107_idx = 0;
         while ( nGXsfl_107_idx < ((System.Collections.Generic.List<SdtAppMenu_Property>) bcAppMenu.gxTpr_Prop).Count )
         {
            ReadRow17107( ) ;
            // A row with no mode gets INS or UPD from RcdFound107 as it stands at this point,
            // which is the result of the lookup for the row before it.
            if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
            {
               if ( RcdFound107 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // Rows in insert mode that were never modified are skipped entirely: no lookup, no
            // checks and no write-back.
            if ( ! ( IsIns( ) && ( nIsMod_107 == 0 ) ) )
            {
               // GetKey17107 looks the row up by its full five-part key and sets RcdFound107 to 1
               // or 0.
               GetKey17107( ) ;
               if ( IsIns( ) && ! IsDlt( ) )
               {
                  // An insert is validated only when no stored row has the same key; otherwise a
                  // DuplicatePrimaryKey error is raised for the row.
                  if ( RcdFound107 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate17107( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable17107( ) ;
                        CloseExtendedTableCursors17107( ) ;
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
                  // For a row that exists, a delete reloads it and checks references, while an
                  // update is validated only if the row was modified; an unmodified existing row
                  // passes with no checks.
                  if ( RcdFound107 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey17107( ) ;
                        Load17107( ) ;
                        BeforeValidate17107( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls17107( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_107 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate17107( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable17107( ) ;
                              CloseExtendedTableCursors17107( ) ;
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
                     // A row that is neither an insert nor a delete but whose key is no longer
                     // stored raises the record-deleted error; deleting a row that is already gone
                     // passes silently.
                     if ( ! IsDlt( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               // The row gets back the mode and values confirm decided on, so the caller sees the
               // INS or UPD chosen for rows that had none.
               VarsToRow107( ((SdtAppMenu_Property)bcAppMenu.gxTpr_Prop.Item(nGXsfl_107_idx))) ;
            }
         }
      }

      /// <summary>
      /// Applies the same per-row decisions as CONFIRM_17130's property counterpart to the language
      /// rows, keyed by the language id, with the same 1-based index scheme and write-back through
      /// VarsToRow130.
      /// </summary>
      protected void CONFIRM_17130( )
      {
         nGXsfl_130_idx = 0;
         while ( nGXsfl_130_idx < ((System.Collections.Generic.List<SdtAppMenu_Language>) bcAppMenu.gxTpr_Lng).Count )
         {
            ReadRow17130( ) ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
            {
               if ( RcdFound130 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( ! ( IsIns( ) && ( nIsMod_130 == 0 ) ) )
            {
               GetKey17130( ) ;
               if ( IsIns( ) && ! IsDlt( ) )
               {
                  if ( RcdFound130 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate17130( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable17130( ) ;
                        CloseExtendedTableCursors17130( ) ;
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
                  if ( RcdFound130 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey17130( ) ;
                        Load17130( ) ;
                        BeforeValidate17130( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls17130( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_130 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate17130( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable17130( ) ;
                              CloseExtendedTableCursors17130( ) ;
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
               VarsToRow130( ((SdtAppMenu_Language)bcAppMenu.gxTpr_Lng.Item(nGXsfl_130_idx))) ;
            }
         }
      }

      /// <summary>
      /// Copies A values into Z. Codes 12 and 0 copy the non-key fields, used before a read or an
      /// insert; -12 also copies the three keys, used right after a row is read so Z matches the
      /// database.
      /// </summary>
      protected void ZM17119( short GX_JID )
      {
         if ( ( GX_JID == 12 ) || ( GX_JID == 0 ) )
         {
            Z605AppMnuGUID = A605AppMnuGUID;
            Z706AppMnuToken = A706AppMnuToken;
            Z606AppMnuName = A606AppMnuName;
            Z612AppMnuDsc = A612AppMnuDsc;
            Z607AppMnuSerOpt = A607AppMnuSerOpt;
            Z608AppMnuCreDate = A608AppMnuCreDate;
            Z609AppMnuCreUser = A609AppMnuCreUser;
            Z610AppMnuUpdDate = A610AppMnuUpdDate;
            Z611AppMnuUpdUser = A611AppMnuUpdUser;
         }
         if ( GX_JID == -12 )
         {
            Z604AppMnuId = A604AppMnuId;
            Z605AppMnuGUID = A605AppMnuGUID;
            Z706AppMnuToken = A706AppMnuToken;
            Z606AppMnuName = A606AppMnuName;
            Z612AppMnuDsc = A612AppMnuDsc;
            Z607AppMnuSerOpt = A607AppMnuSerOpt;
            Z608AppMnuCreDate = A608AppMnuCreDate;
            Z609AppMnuCreUser = A609AppMnuCreUser;
            Z610AppMnuUpdDate = A610AppMnuUpdDate;
            Z611AppMnuUpdUser = A611AppMnuUpdUser;
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
         }
      }

      /// <summary>
      /// Gx_BScreen at 0 is what lets standaloneModal apply its insert defaults.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// Outside display mode it refreshes the current time and the logged-in user; in insert mode
      /// it fills the update date, create user and create date only while they still hold their
      /// empty values, so values the caller supplied are kept.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( ! IsDsp( ) )
         {
            AV7Now = DateTimeUtil.Now( context);
         }
         if ( ! IsDsp( ) )
         {
            // Fetches the logged-in user's GUID, which becomes the create user on insert here and
            // the update user in AfterConfirm17119.
            GXt_char1 = AV8UserGUIDLoged;
            new getuserguidloged(context ).execute( out  GXt_char1) ;
            AV8UserGUIDLoged = GXt_char1;
         }
         // The update date is filled only when still MinValue; InitializeNonKey17119 sets it to
         // the current time, so after a reset this branch does not fire.
         if ( IsIns( )  && (DateTime.MinValue==A610AppMnuUpdDate) && ( Gx_BScreen == 0 ) )
         {
            A610AppMnuUpdDate = DateTimeUtil.Now( context);
         }
         if ( IsIns( )  && (0==A607AppMnuSerOpt) && ( Gx_BScreen == 0 ) )
         {
            A607AppMnuSerOpt = 0;
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A609AppMnuCreUser)) && ( Gx_BScreen == 0 ) )
         {
            A609AppMnuCreUser = AV8UserGUIDLoged;
         }
         if ( IsIns( )  && (DateTime.MinValue==A608AppMnuCreDate) && ( Gx_BScreen == 0 ) )
         {
            A608AppMnuCreDate = AV7Now;
         }
      }

      /// <summary>
      /// Reads the full row for the current three-part key through cursor 7 and snapshots it into Z
      /// with ZM17119(-12).
      /// </summary>
      protected void Load17119( )
      {
         /* Using cursor BC00179 */
         pr_default.execute(7, new Object[] {A1RepId, A131AppId, A604AppMnuId});
         // The code treats status 101 as no row returned; in that case RcdFound119 keeps whatever
         // value it had before this call.
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound119 = 1;
            A605AppMnuGUID = BC00179_A605AppMnuGUID[0];
            A706AppMnuToken = BC00179_A706AppMnuToken[0];
            A606AppMnuName = BC00179_A606AppMnuName[0];
            n606AppMnuName = BC00179_n606AppMnuName[0];
            A612AppMnuDsc = BC00179_A612AppMnuDsc[0];
            n612AppMnuDsc = BC00179_n612AppMnuDsc[0];
            A607AppMnuSerOpt = BC00179_A607AppMnuSerOpt[0];
            A608AppMnuCreDate = BC00179_A608AppMnuCreDate[0];
            A609AppMnuCreUser = BC00179_A609AppMnuCreUser[0];
            A610AppMnuUpdDate = BC00179_A610AppMnuUpdDate[0];
            A611AppMnuUpdUser = BC00179_A611AppMnuUpdUser[0];
            ZM17119( -12) ;
         }
         pr_default.close(7);
         // OnLoadActions17119 is empty and runs whether or not a row was found.
         OnLoadActions17119( ) ;
      }

      protected void OnLoadActions17119( )
      {
      }

      /// <summary>
      /// Runs three checks and lets each one add its own error, so a record can collect several
      /// messages in one pass. standaloneModal runs first so the time, user and insert defaults are
      /// current.
      /// </summary>
      protected void CheckExtendedTable17119( )
      {
         nIsDirty_119 = 0;
         standaloneModal( ) ;
         /* Using cursor BC00178 */
         pr_default.execute(6, new Object[] {A1RepId, A131AppId});
         // No row from cursor 6 for the repository and application ids means the parent
         // application is missing; the error is tied to the APPID field.
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPID");
            AnyError = 1;
         }
         pr_default.close(6);
         /* Using cursor BC001710 */
         pr_default.execute(8, new Object[] {A1RepId, A131AppId, A605AppMnuGUID, A604AppMnuId});
         // Cursor 8 gets the repository, application, GUID and this menu's id; any row it returns
         // raises the duplicate error naming repository, application id and menu GUID.
         if ( (pr_default.getStatus(8) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_1004", new Object[] {context.GetMessage( "Repository", "")+ ","+context.GetMessage( "Application Id", "")+ ","+context.GetMessage( "Menu GUID", "")}), 1, "");
            AnyError = 1;
         }
         pr_default.close(8);
         /* Using cursor BC001711 */
         pr_default.execute(9, new Object[] {A1RepId, A131AppId, A706AppMnuToken, A604AppMnuId});
         // The same test for the token through cursor 9; an error here is independent of the GUID
         // test above.
         if ( (pr_default.getStatus(9) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_1004", new Object[] {context.GetMessage( "Repository", "")+ ","+context.GetMessage( "Application Id", "")+ ","+context.GetMessage( "Token id", "")}), 1, "");
            AnyError = 1;
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Only cursor 6 is closed here; cursors 8 and 9 were already closed inside
      /// CheckExtendedTable17119.
      /// </summary>
      protected void CloseExtendedTableCursors17119( )
      {
         pr_default.close(6);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Tests only whether a row with the current three-part key exists, setting RcdFound119,
      /// without loading any field.
      /// </summary>
      protected void GetKey17119( )
      {
         /* Using cursor BC001712 */
         pr_default.execute(10, new Object[] {A1RepId, A131AppId, A604AppMnuId});
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound119 = 1;
         }
         else
         {
            RcdFound119 = 0;
         }
         pr_default.close(10);
      }

      /// <summary>
      /// Loads the row for the current key through cursor 5 into the A fields and sets the Z keys;
      /// when none is found, the non-key fields are reset to defaults instead.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC00177 */
         pr_default.execute(5, new Object[] {A1RepId, A131AppId, A604AppMnuId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            // Called before the A fields are overwritten, so Z first takes the previous values;
            // Load17119 below replaces them with the freshly read ones.
            ZM17119( 12) ;
            RcdFound119 = 1;
            A604AppMnuId = BC00177_A604AppMnuId[0];
            A605AppMnuGUID = BC00177_A605AppMnuGUID[0];
            A706AppMnuToken = BC00177_A706AppMnuToken[0];
            A606AppMnuName = BC00177_A606AppMnuName[0];
            n606AppMnuName = BC00177_n606AppMnuName[0];
            A612AppMnuDsc = BC00177_A612AppMnuDsc[0];
            n612AppMnuDsc = BC00177_n612AppMnuDsc[0];
            A607AppMnuSerOpt = BC00177_A607AppMnuSerOpt[0];
            A608AppMnuCreDate = BC00177_A608AppMnuCreDate[0];
            A609AppMnuCreUser = BC00177_A609AppMnuCreUser[0];
            A610AppMnuUpdDate = BC00177_A610AppMnuUpdDate[0];
            A611AppMnuUpdUser = BC00177_A611AppMnuUpdUser[0];
            A1RepId = BC00177_A1RepId[0];
            A131AppId = BC00177_A131AppId[0];
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z604AppMnuId = A604AppMnuId;
            sMode119 = Gx_mode;
            // In DSP mode standaloneModal neither refreshes the time or user nor applies insert
            // defaults, so the values just read stay as read; the caller's mode is restored
            // afterwards.
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load17119( ) ;
            // AnyError may already be 1 from an earlier step; then the row just read is discarded
            // and treated as not found as well.
            if ( AnyError == 1 )
            {
               RcdFound119 = 0;
               InitializeNonKey17119( ) ;
            }
            Gx_mode = sMode119;
         }
         else
         {
            RcdFound119 = 0;
            InitializeNonKey17119( ) ;
            sMode119 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode119;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Chooses INS or UPD by whether the key exists and then loads the row, so the mode matches
      /// what a save would do.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey17119( ) ;
         if ( RcdFound119 == 0 )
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
      /// Runs the full validation and then clears IsConfirmed, so a check never leaves the
      /// transaction confirmed for a later save.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_170( ) ;
         IsConfirmed = 0;
      }

      /// <summary>
      /// Update and delete checks share the insert path; the mode set by the caller is what steers
      /// CONFIRM_170.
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
      /// Rereads the stored row through cursor 4 and compares it with the Z snapshot; nothing is
      /// done in insert mode. The cursor stays open here and EndLevel17119 closes it when the mode
      /// is not insert.
      /// </summary>
      protected void CheckOptimisticConcurrency17119( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00176 */
            pr_default.execute(4, new Object[] {A1RepId, A131AppId, A604AppMnuId});
            // The code reports status 103 from this read as RecordIsLocked and stops before
            // comparing.
            if ( (pr_default.getStatus(4) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"AppMenu"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            Gx_longc = false;
            // A missing row or a change in GUID, token, name, description or option sets Gx_longc;
            // the next test adds the dates and users. If another session renamed the menu from
            // "Main" to "Top" after it was loaded, Z606 holds "Main", the read gives "Top", and
            // the save fails with RecordWasChanged.
            if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z605AppMnuGUID, BC00176_A605AppMnuGUID[0]) != 0 ) || ( StringUtil.StrCmp(Z706AppMnuToken, BC00176_A706AppMnuToken[0]) != 0 ) || ( StringUtil.StrCmp(Z606AppMnuName, BC00176_A606AppMnuName[0]) != 0 ) || ( StringUtil.StrCmp(Z612AppMnuDsc, BC00176_A612AppMnuDsc[0]) != 0 ) || ( Z607AppMnuSerOpt != BC00176_A607AppMnuSerOpt[0] ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( Z608AppMnuCreDate != BC00176_A608AppMnuCreDate[0] ) || ( StringUtil.StrCmp(Z609AppMnuCreUser, BC00176_A609AppMnuCreUser[0]) != 0 ) || ( Z610AppMnuUpdDate != BC00176_A610AppMnuUpdDate[0] ) || ( StringUtil.StrCmp(Z611AppMnuUpdUser, BC00176_A611AppMnuUpdUser[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"AppMenu"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts the parent row and then its children. The checks run before AfterConfirm17119
      /// assigns the menu id and fills a blank GUID and token, so the uniqueness tests see the
      /// values as they were before those assignments.
      /// </summary>
      protected void Insert17119( )
      {
         BeforeValidate17119( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable17119( ) ;
         }
         if ( AnyError == 0 )
         {
            // Copies the non-key A values into Z before the concurrency check, which returns at
            // once in insert mode.
            ZM17119( 0) ;
            CheckOptimisticConcurrency17119( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm17119( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert17119( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001713 */
                     pr_default.execute(11, new Object[] {A604AppMnuId, A605AppMnuGUID, A706AppMnuToken, n606AppMnuName, A606AppMnuName, n612AppMnuDsc, A612AppMnuDsc, A607AppMnuSerOpt, A608AppMnuCreDate, A609AppMnuCreUser, A610AppMnuUpdDate, A611AppMnuUpdUser, A1RepId, A131AppId});
                     // The cursor is closed before its status is read; status 1 from the insert is
                     // reported as DuplicatePrimaryKey, which InsertOrUpdate looks for to switch
                     // to an update.
                     pr_default.close(11);
                     // The AppMenu table is marked as updated in the provider's smart cache right
                     // after the write, before the status is checked.
                     pr_default.SmartCacheProvider.SetUpdated("AppMenu");
                     if ( (pr_default.getStatus(11) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Children are written only after the parent insert succeeds, so their
                           // rows can carry the new menu id.
                           ProcessLevel17119( ) ;
                           if ( AnyError == 0 )
                           {
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                           }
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
               Load17119( ) ;
            }
            // EndLevel17119 sets trnEnded when no error was raised, which AfterTrn then uses to
            // post the success message.
            EndLevel17119( ) ;
         }
         CloseExtendedTableCursors17119( ) ;
      }

      /// <summary>
      /// Updates the parent row, then processes the children and reloads the parent. There is no ZM
      /// call before the concurrency check, so it compares against the Z values loaded or received
      /// earlier.
      /// </summary>
      protected void Update17119( )
      {
         BeforeValidate17119( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable17119( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency17119( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm17119( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate17119( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001714 */
                     pr_default.execute(12, new Object[] {A605AppMnuGUID, A706AppMnuToken, n606AppMnuName, A606AppMnuName, n612AppMnuDsc, A612AppMnuDsc, A607AppMnuSerOpt, A608AppMnuCreDate, A609AppMnuCreUser, A610AppMnuUpdDate, A611AppMnuUpdUser, A1RepId, A131AppId, A604AppMnuId});
                     pr_default.close(12);
                     pr_default.SmartCacheProvider.SetUpdated("AppMenu");
                     // A lock reported by the update adds RecordIsLocked, and since AnyError is
                     // then set, the unexpected-error message below is added as well.
                     if ( (pr_default.getStatus(12) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"AppMenu"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate17119( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel17119( ) ;
                           if ( AnyError == 0 )
                           {
                              // Rereading the row after the children are saved leaves the A and Z
                              // fields matching what is now stored.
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
            EndLevel17119( ) ;
         }
         CloseExtendedTableCursors17119( ) ;
      }

      protected void DeferredUpdate17119( )
      {
      }

      /// <summary>
      /// Deletes the parent record: after the concurrency and reference checks, every language row
      /// and then every property row of the menu is removed, and only then the parent row itself.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate17119( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency17119( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls17119 may set AnyError, yet AfterConfirm17119 still runs;
            // BeforeDelete17119 and the deletes below run only when no error was raised.
            OnDeleteControls17119( ) ;
            AfterConfirm17119( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete17119( ) ;
               if ( AnyError == 0 )
               {
                  // The scan leaves cursor 22 open and loads each language row's key into the A
                  // fields; getByPrimaryKey17130 refreshes the Z snapshot so Delete17130's
                  // concurrency check compares against the row as it is stored now.
                  ScanKeyStart17130( ) ;
                  while ( RcdFound130 != 0 )
                  {
                     getByPrimaryKey17130( ) ;
                     Delete17130( ) ;
                     ScanKeyNext17130( ) ;
                  }
                  ScanKeyEnd17130( ) ;
                  ScanKeyStart17107( ) ;
                  while ( RcdFound107 != 0 )
                  {
                     getByPrimaryKey17107( ) ;
                     Delete17107( ) ;
                     ScanKeyNext17107( ) ;
                  }
                  ScanKeyEnd17107( ) ;
                  // The parent row is deleted only if none of the child deletions raised an error.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001715 */
                     pr_default.execute(13, new Object[] {A1RepId, A131AppId, A604AppMnuId});
                     pr_default.close(13);
                     pr_default.SmartCacheProvider.SetUpdated("AppMenu");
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
         // EndLevel17119 runs in delete mode so it closes cursor 4 left open by the concurrency
         // check; the mode in force before is restored afterwards.
         sMode119 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel17119( ) ;
         Gx_mode = sMode119;
      }

      /// <summary>
      /// Refuses the delete while other rows still point at this menu. Both lookups run and each
      /// adds its own CannotDeleteReferencedRecord message.
      /// </summary>
      protected void OnDeleteControls17119( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC001716 */
            pr_default.execute(14, new Object[] {A1RepId, A131AppId, A604AppMnuId});
            // Any row from cursor 14 for the three keys blocks the delete with a message naming
            // the sub-menu relation.
            if ( (pr_default.getStatus(14) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Application menu option", "")+" ("+context.GetMessage( "Application Menu Option Rel Sub Menu", "")+")"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(14);
            /* Using cursor BC001717 */
            pr_default.execute(15, new Object[] {A1RepId, A131AppId, A604AppMnuId});
            // Any row from cursor 15 blocks the delete with a message naming the menu option.
            if ( (pr_default.getStatus(15) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Application menu option", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(15);
         }
      }

      /// <summary>
      /// Saves the language rows in two passes. The first applies each row's insert, update or
      /// delete to the database; the second, run only when no error was raised, removes deleted
      /// rows from the collection and reloads the rest from the database.
      /// </summary>
      protected void ProcessNestedLevel17130( )
      {
         nGXsfl_130_idx = 0;
         while ( nGXsfl_130_idx < ((System.Collections.Generic.List<SdtAppMenu_Language>) bcAppMenu.gxTpr_Lng).Count )
         {
            ReadRow17130( ) ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
            {
               if ( RcdFound130 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // Rows in insert mode that were never modified are skipped, while rows loaded as UPD
            // are passed to Update17130 even when unmodified.
            if ( ! ( IsIns( ) && ( nIsMod_130 == 0 ) ) )
            {
               standaloneNotModal17130( ) ;
               if ( IsIns( ) )
               {
                  Gx_mode = "INS";
                  Insert17130( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete17130( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update17130( ) ;
                  }
               }
            }
            // Writes the language id back to every row visited, including skipped ones.
            KeyVarsToRow130( ((SdtAppMenu_Language)bcAppMenu.gxTpr_Lng.Item(nGXsfl_130_idx))) ;
         }
         if ( AnyError == 0 )
         {
            nGXsfl_130_idx = 0;
            while ( nGXsfl_130_idx < ((System.Collections.Generic.List<SdtAppMenu_Language>) bcAppMenu.gxTpr_Lng).Count )
            {
               ReadRow17130( ) ;
               if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
               {
                  if ( RcdFound130 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               // Removing a row shifts the following rows down, so the index is stepped back to
               // read the next row at the same position. With rows A, B (delete) and C: index 1
               // reloads A, index 2 removes B and drops back to 1, Count becomes 2, and index 2
               // then reads C.
               if ( IsDlt( ) )
               {
                  bcAppMenu.gxTpr_Lng.RemoveElement(nGXsfl_130_idx);
                  nGXsfl_130_idx = (int)(nGXsfl_130_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  // Reloading from the database gives the row its stored values and a fresh Z
                  // snapshot after the save.
                  getByPrimaryKey17130( ) ;
                  VarsToRow130( ((SdtAppMenu_Language)bcAppMenu.gxTpr_Lng.Item(nGXsfl_130_idx))) ;
               }
            }
         }
         // The shared child fields and flags are reset so the next use of this level does not
         // start with the last row's values.
         InitAll17130( ) ;
         nRcdExists_130 = 0;
         nIsMod_130 = 0;
         Gxremove130 = 0;
      }

      /// <summary>
      /// Saves the property rows with the same two passes as ProcessNestedLevel17130, keyed by
      /// property id and token.
      /// </summary>
      protected void ProcessNestedLevel17107( )
      {
         nGXsfl_107_idx = 0;
         while ( nGXsfl_107_idx < ((System.Collections.Generic.List<SdtAppMenu_Property>) bcAppMenu.gxTpr_Prop).Count )
         {
            ReadRow17107( ) ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
            {
               if ( RcdFound107 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( ! ( IsIns( ) && ( nIsMod_107 == 0 ) ) )
            {
               standaloneNotModal17107( ) ;
               if ( IsIns( ) )
               {
                  Gx_mode = "INS";
                  Insert17107( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete17107( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update17107( ) ;
                  }
               }
            }
            KeyVarsToRow107( ((SdtAppMenu_Property)bcAppMenu.gxTpr_Prop.Item(nGXsfl_107_idx))) ;
         }
         if ( AnyError == 0 )
         {
            nGXsfl_107_idx = 0;
            while ( nGXsfl_107_idx < ((System.Collections.Generic.List<SdtAppMenu_Property>) bcAppMenu.gxTpr_Prop).Count )
            {
               ReadRow17107( ) ;
               if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
               {
                  if ( RcdFound107 == 0 )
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
                  bcAppMenu.gxTpr_Prop.RemoveElement(nGXsfl_107_idx);
                  nGXsfl_107_idx = (int)(nGXsfl_107_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  getByPrimaryKey17107( ) ;
                  VarsToRow107( ((SdtAppMenu_Property)bcAppMenu.gxTpr_Prop.Item(nGXsfl_107_idx))) ;
               }
            }
         }
         InitAll17107( ) ;
         nRcdExists_107 = 0;
         nIsMod_107 = 0;
         Gxremove107 = 0;
      }

      /// <summary>
      /// Languages are processed before properties; the parent mode is saved and restored because
      /// both nested loops set Gx_mode per row.
      /// </summary>
      protected void ProcessLevel17119( )
      {
         sMode119 = Gx_mode;
         ProcessNestedLevel17130( ) ;
         ProcessNestedLevel17107( ) ;
         Gx_mode = sMode119;
      }

      /// <summary>
      /// Finishes the parent level: closes the concurrency cursor, runs the complete hook and marks
      /// the transaction ended when no error was raised.
      /// </summary>
      protected void EndLevel17119( )
      {
         // Cursor 4 is opened only by CheckOptimisticConcurrency17119, which skips insert mode, so
         // it is closed only outside insert mode.
         if ( ! IsIns( ) )
         {
            pr_default.close(4);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete17119( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         IsModified = 0;
         // On error the context's redirect location and return flag are cleared.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 16 for the three-part key and loads its first row; the cursor stays open for
      /// ScanKeyNext17119 until ScanKeyEnd17119 closes it.
      /// </summary>
      public void ScanKeyStart17119( )
      {
         /* Using cursor BC001718 */
         pr_default.execute(16, new Object[] {A1RepId, A131AppId, A604AppMnuId});
         RcdFound119 = 0;
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound119 = 1;
            A604AppMnuId = BC001718_A604AppMnuId[0];
            A605AppMnuGUID = BC001718_A605AppMnuGUID[0];
            A706AppMnuToken = BC001718_A706AppMnuToken[0];
            A606AppMnuName = BC001718_A606AppMnuName[0];
            n606AppMnuName = BC001718_n606AppMnuName[0];
            A612AppMnuDsc = BC001718_A612AppMnuDsc[0];
            n612AppMnuDsc = BC001718_n612AppMnuDsc[0];
            A607AppMnuSerOpt = BC001718_A607AppMnuSerOpt[0];
            A608AppMnuCreDate = BC001718_A608AppMnuCreDate[0];
            A609AppMnuCreUser = BC001718_A609AppMnuCreUser[0];
            A610AppMnuUpdDate = BC001718_A610AppMnuUpdDate[0];
            A611AppMnuUpdUser = BC001718_A611AppMnuUpdUser[0];
            A1RepId = BC001718_A1RepId[0];
            A131AppId = BC001718_A131AppId[0];
         }
      }

      /// <summary>
      /// Reads the next row from cursor 16; RcdFound119 is reset to 0 so it ends at 1 only when
      /// ScanKeyLoad17119 finds a row.
      /// </summary>
      protected void ScanKeyNext17119( )
      {
         pr_default.readNext(16);
         RcdFound119 = 0;
         ScanKeyLoad17119( ) ;
      }

      /// <summary>
      /// Copies the current row of cursor 16 into the A fields while Gx_mode is held at DSP, then
      /// restores the caller's mode.
      /// </summary>
      protected void ScanKeyLoad17119( )
      {
         sMode119 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound119 = 1;
            A604AppMnuId = BC001718_A604AppMnuId[0];
            A605AppMnuGUID = BC001718_A605AppMnuGUID[0];
            A706AppMnuToken = BC001718_A706AppMnuToken[0];
            A606AppMnuName = BC001718_A606AppMnuName[0];
            n606AppMnuName = BC001718_n606AppMnuName[0];
            A612AppMnuDsc = BC001718_A612AppMnuDsc[0];
            n612AppMnuDsc = BC001718_n612AppMnuDsc[0];
            A607AppMnuSerOpt = BC001718_A607AppMnuSerOpt[0];
            A608AppMnuCreDate = BC001718_A608AppMnuCreDate[0];
            A609AppMnuCreUser = BC001718_A609AppMnuCreUser[0];
            A610AppMnuUpdDate = BC001718_A610AppMnuUpdDate[0];
            A611AppMnuUpdUser = BC001718_A611AppMnuUpdUser[0];
            A1RepId = BC001718_A1RepId[0];
            A131AppId = BC001718_A131AppId[0];
         }
         Gx_mode = sMode119;
      }

      /// <summary>
      /// Load and LoadKey call this only after both child scans, so the parent cursor stays open
      /// while the children are read.
      /// </summary>
      protected void ScanKeyEnd17119( )
      {
         pr_default.close(16);
      }

      /// <summary>
      /// Sets the update date and user on every save that gets here. On insert it also takes a new
      /// menu id from gamreturnappidentificators, which receives AV7Now by reference, and fills a
      /// blank GUID from gamgenerateguid. A blank token then copies the GUID: with GUID and token
      /// blank both end equal to the generated value, while a token already given is kept.
      /// </summary>
      protected void AfterConfirm17119( )
      {
         /* After Confirm Rules */
         A610AppMnuUpdDate = AV7Now;
         if ( IsIns( ) )
         {
            GXt_int2 = A604AppMnuId;
            // The id passes through GXt_int2, which starts as the current id and receives the new
            // one.
            new gamreturnappidentificators(context ).execute(  A1RepId,  A131AppId,  "AppMenu", ref  AV7Now, out  GXt_int2) ;
            A604AppMnuId = GXt_int2;
         }
         A611AppMnuUpdUser = AV8UserGUIDLoged;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A605AppMnuGUID)) && IsIns( ) )
         {
            GXt_char1 = A605AppMnuGUID;
            new gamgenerateguid(context ).execute( out  GXt_char1) ;
            A605AppMnuGUID = GXt_char1;
         }
         // The token is copied only when the GUID is non-blank, so a GUID left blank here also
         // leaves the token blank.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A706AppMnuToken)) && ! String.IsNullOrEmpty(StringUtil.RTrim( A605AppMnuGUID)) && IsIns( ) )
         {
            A706AppMnuToken = A605AppMnuGUID;
         }
      }

      /// <summary>
      /// The before-insert, before-update, before-delete, before-complete and before-validate hooks
      /// of this level are empty, so the AnyError tests after them see only errors from earlier
      /// steps.
      /// </summary>
      protected void BeforeInsert17119( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate17119( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete17119( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete17119( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate17119( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes17119( )
      {
      }

      /// <summary>
      /// Same snapshot rule as ZM17119 for a language row: 16 or 0 copy the name and description,
      /// -16 also copies the keys.
      /// </summary>
      protected void ZM17130( short GX_JID )
      {
         if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
         {
            Z684AppMnuNameLng = A684AppMnuNameLng;
            Z685AppMnuDscLng = A685AppMnuDscLng;
         }
         if ( GX_JID == -16 )
         {
            Z604AppMnuId = A604AppMnuId;
            Z692AppMnuLngId = A692AppMnuLngId;
            Z684AppMnuNameLng = A684AppMnuNameLng;
            Z685AppMnuDscLng = A685AppMnuDscLng;
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
         }
      }

      protected void standaloneNotModal17130( )
      {
      }

      protected void standaloneModal17130( )
      {
      }

      /// <summary>
      /// Reads the name and description for the current four-part key through cursor 17 and
      /// snapshots them with ZM17130(-16).
      /// </summary>
      protected void Load17130( )
      {
         /* Using cursor BC001719 */
         pr_default.execute(17, new Object[] {A1RepId, A131AppId, A604AppMnuId, A692AppMnuLngId});
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound130 = 1;
            A684AppMnuNameLng = BC001719_A684AppMnuNameLng[0];
            n684AppMnuNameLng = BC001719_n684AppMnuNameLng[0];
            A685AppMnuDscLng = BC001719_A685AppMnuDscLng[0];
            n685AppMnuDscLng = BC001719_n685AppMnuDscLng[0];
            ZM17130( -16) ;
         }
         pr_default.close(17);
         OnLoadActions17130( ) ;
      }

      protected void OnLoadActions17130( )
      {
      }

      /// <summary>
      /// No lookup is made for a language row; Gx_BScreen is raised only around the empty
      /// standaloneModal17130 and set back to 0 afterwards.
      /// </summary>
      protected void CheckExtendedTable17130( )
      {
         nIsDirty_130 = 0;
         Gx_BScreen = 1;
         standaloneModal17130( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors17130( )
      {
      }

      protected void enableDisable17130( )
      {
      }

      /// <summary>
      /// Tests whether a language row with the current four-part key exists, setting RcdFound130.
      /// </summary>
      protected void GetKey17130( )
      {
         /* Using cursor BC001720 */
         pr_default.execute(18, new Object[] {A1RepId, A131AppId, A604AppMnuId, A692AppMnuLngId});
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound130 = 1;
         }
         else
         {
            RcdFound130 = 0;
         }
         pr_default.close(18);
      }

      /// <summary>
      /// Loads the language row for the current key through cursor 3, or resets its non-key fields
      /// when none is found.
      /// </summary>
      protected void getByPrimaryKey17130( )
      {
         /* Using cursor BC00175 */
         pr_default.execute(3, new Object[] {A1RepId, A131AppId, A604AppMnuId, A692AppMnuLngId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM17130( 16) ;
            RcdFound130 = 1;
            // InitializeNonKey17130 clears the non-key A and Z fields between the snapshot and the
            // fill, so Z ends with the values Load17130 reads.
            InitializeNonKey17130( ) ;
            A692AppMnuLngId = BC00175_A692AppMnuLngId[0];
            A684AppMnuNameLng = BC00175_A684AppMnuNameLng[0];
            n684AppMnuNameLng = BC00175_n684AppMnuNameLng[0];
            A685AppMnuDscLng = BC00175_A685AppMnuDscLng[0];
            n685AppMnuDscLng = BC00175_n685AppMnuDscLng[0];
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z604AppMnuId = A604AppMnuId;
            Z692AppMnuLngId = A692AppMnuLngId;
            sMode130 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal17130( ) ;
            Load17130( ) ;
            Gx_mode = sMode130;
         }
         else
         {
            RcdFound130 = 0;
            InitializeNonKey17130( ) ;
            sMode130 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal17130( ) ;
            Gx_mode = sMode130;
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes17130( ) ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// For a non-insert language row, rereads it through cursor 2 and fails with RecordWasChanged
      /// when it is missing or its name or description differs from the Z snapshot.
      /// </summary>
      protected void CheckOptimisticConcurrency17130( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00174 */
            pr_default.execute(2, new Object[] {A1RepId, A131AppId, A604AppMnuId, A692AppMnuLngId});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"AppMenuLng"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z684AppMnuNameLng, BC00174_A684AppMnuNameLng[0]) != 0 ) || ( StringUtil.StrCmp(Z685AppMnuDscLng, BC00174_A685AppMnuDscLng[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"AppMenuLng"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts one language row through cursor 19; status 1 is reported as DuplicatePrimaryKey.
      /// No success message is set at this level, so only the parent's message is shown.
      /// </summary>
      protected void Insert17130( )
      {
         BeforeValidate17130( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable17130( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM17130( 0) ;
            CheckOptimisticConcurrency17130( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm17130( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert17130( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001721 */
                     pr_default.execute(19, new Object[] {A604AppMnuId, A692AppMnuLngId, n684AppMnuNameLng, A684AppMnuNameLng, n685AppMnuDscLng, A685AppMnuDscLng, A1RepId, A131AppId});
                     pr_default.close(19);
                     pr_default.SmartCacheProvider.SetUpdated("AppMenuLng");
                     if ( (pr_default.getStatus(19) == 1) )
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
               Load17130( ) ;
            }
            // EndLevel17130 does not set trnEnded, so only the parent level ends the transaction.
            EndLevel17130( ) ;
         }
         CloseExtendedTableCursors17130( ) ;
      }

      /// <summary>
      /// Updates one language row through cursor 20 and rereads it so the A and Z fields match what
      /// is stored.
      /// </summary>
      protected void Update17130( )
      {
         BeforeValidate17130( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable17130( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency17130( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm17130( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate17130( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001722 */
                     pr_default.execute(20, new Object[] {n684AppMnuNameLng, A684AppMnuNameLng, n685AppMnuDscLng, A685AppMnuDscLng, A1RepId, A131AppId, A604AppMnuId, A692AppMnuLngId});
                     pr_default.close(20);
                     pr_default.SmartCacheProvider.SetUpdated("AppMenuLng");
                     if ( (pr_default.getStatus(20) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"AppMenuLng"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate17130( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey17130( ) ;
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
            EndLevel17130( ) ;
         }
         CloseExtendedTableCursors17130( ) ;
      }

      protected void DeferredUpdate17130( )
      {
      }

      /// <summary>
      /// Deletes one language row through cursor 21 after the concurrency check; no reference
      /// lookups apply to language rows.
      /// </summary>
      protected void Delete17130( )
      {
         Gx_mode = "DLT";
         BeforeValidate17130( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency17130( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls17130( ) ;
            AfterConfirm17130( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete17130( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC001723 */
                  pr_default.execute(21, new Object[] {A1RepId, A131AppId, A604AppMnuId, A692AppMnuLngId});
                  pr_default.close(21);
                  pr_default.SmartCacheProvider.SetUpdated("AppMenuLng");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode130 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel17130( ) ;
         Gx_mode = sMode130;
      }

      protected void OnDeleteControls17130( )
      {
         standaloneModal17130( ) ;
         /* No delete mode formulas found. */
      }

      /// <summary>
      /// Closes cursor 2, opened by the concurrency check outside insert mode, and clears the
      /// context's redirect fields on error.
      /// </summary>
      protected void EndLevel17130( )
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
      /// Opens cursor 22 over every language row of the current menu and loads the first; the
      /// parent keys are not reloaded because they are the scan's parameters.
      /// </summary>
      public void ScanKeyStart17130( )
      {
         /* Using cursor BC001724 */
         pr_default.execute(22, new Object[] {A1RepId, A131AppId, A604AppMnuId});
         RcdFound130 = 0;
         if ( (pr_default.getStatus(22) != 101) )
         {
            RcdFound130 = 1;
            A692AppMnuLngId = BC001724_A692AppMnuLngId[0];
            A684AppMnuNameLng = BC001724_A684AppMnuNameLng[0];
            n684AppMnuNameLng = BC001724_n684AppMnuNameLng[0];
            A685AppMnuDscLng = BC001724_A685AppMnuDscLng[0];
            n685AppMnuDscLng = BC001724_n685AppMnuDscLng[0];
         }
      }

      /// <summary>
      /// Moves cursor 22 on one row; RcdFound130 becomes 1 again only if ScanKeyLoad17130 finds a
      /// row.
      /// </summary>
      protected void ScanKeyNext17130( )
      {
         pr_default.readNext(22);
         RcdFound130 = 0;
         ScanKeyLoad17130( ) ;
      }

      protected void ScanKeyLoad17130( )
      {
         sMode130 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(22) != 101) )
         {
            RcdFound130 = 1;
            A692AppMnuLngId = BC001724_A692AppMnuLngId[0];
            A684AppMnuNameLng = BC001724_A684AppMnuNameLng[0];
            n684AppMnuNameLng = BC001724_n684AppMnuNameLng[0];
            A685AppMnuDscLng = BC001724_A685AppMnuDscLng[0];
            n685AppMnuDscLng = BC001724_n685AppMnuDscLng[0];
         }
         Gx_mode = sMode130;
      }

      protected void ScanKeyEnd17130( )
      {
         pr_default.close(22);
      }

      protected void AfterConfirm17130( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert17130( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate17130( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete17130( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete17130( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate17130( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes17130( )
      {
      }

      protected void send_integrity_lvl_hashes17130( )
      {
      }

      /// <summary>
      /// Same snapshot rule for a property row: 17 or 0 copy the value, -17 also copies the keys.
      /// </summary>
      protected void ZM17107( short GX_JID )
      {
         if ( ( GX_JID == 17 ) || ( GX_JID == 0 ) )
         {
            Z629APPMnuPropValue = A629APPMnuPropValue;
         }
         if ( GX_JID == -17 )
         {
            Z604AppMnuId = A604AppMnuId;
            Z626AppMnuPropId = A626AppMnuPropId;
            Z628AppMnuPropToken = A628AppMnuPropToken;
            Z629APPMnuPropValue = A629APPMnuPropValue;
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
         }
      }

      protected void standaloneNotModal17107( )
      {
      }

      protected void standaloneModal17107( )
      {
      }

      /// <summary>
      /// Reads the value for the current five-part key through cursor 23 and snapshots it with
      /// ZM17107(-17).
      /// </summary>
      protected void Load17107( )
      {
         /* Using cursor BC001725 */
         pr_default.execute(23, new Object[] {A1RepId, A131AppId, A604AppMnuId, A626AppMnuPropId, A628AppMnuPropToken});
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound107 = 1;
            A629APPMnuPropValue = BC001725_A629APPMnuPropValue[0];
            n629APPMnuPropValue = BC001725_n629APPMnuPropValue[0];
            ZM17107( -17) ;
         }
         pr_default.close(23);
         OnLoadActions17107( ) ;
      }

      protected void OnLoadActions17107( )
      {
      }

      protected void CheckExtendedTable17107( )
      {
         nIsDirty_107 = 0;
         Gx_BScreen = 1;
         standaloneModal17107( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors17107( )
      {
      }

      protected void enableDisable17107( )
      {
      }

      /// <summary>
      /// Tests whether a property row with the current five-part key exists, setting RcdFound107.
      /// </summary>
      protected void GetKey17107( )
      {
         /* Using cursor BC001726 */
         pr_default.execute(24, new Object[] {A1RepId, A131AppId, A604AppMnuId, A626AppMnuPropId, A628AppMnuPropToken});
         if ( (pr_default.getStatus(24) != 101) )
         {
            RcdFound107 = 1;
         }
         else
         {
            RcdFound107 = 0;
         }
         pr_default.close(24);
      }

      /// <summary>
      /// Loads the property row for the current key through cursor 1, or resets its value when none
      /// is found; ZM17107(17) runs before the reset, and Load17107 then refreshes the snapshot
      /// from the stored row.
      /// </summary>
      protected void getByPrimaryKey17107( )
      {
         /* Using cursor BC00173 */
         pr_default.execute(1, new Object[] {A1RepId, A131AppId, A604AppMnuId, A626AppMnuPropId, A628AppMnuPropToken});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM17107( 17) ;
            RcdFound107 = 1;
            InitializeNonKey17107( ) ;
            A626AppMnuPropId = BC00173_A626AppMnuPropId[0];
            A628AppMnuPropToken = BC00173_A628AppMnuPropToken[0];
            A629APPMnuPropValue = BC00173_A629APPMnuPropValue[0];
            n629APPMnuPropValue = BC00173_n629APPMnuPropValue[0];
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z604AppMnuId = A604AppMnuId;
            Z626AppMnuPropId = A626AppMnuPropId;
            Z628AppMnuPropToken = A628AppMnuPropToken;
            sMode107 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal17107( ) ;
            Load17107( ) ;
            Gx_mode = sMode107;
         }
         else
         {
            RcdFound107 = 0;
            InitializeNonKey17107( ) ;
            sMode107 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal17107( ) ;
            Gx_mode = sMode107;
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes17107( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// For a non-insert property row, rereads it through cursor 0 and fails with RecordWasChanged
      /// when it is missing or its value differs from Z629APPMnuPropValue.
      /// </summary>
      protected void CheckOptimisticConcurrency17107( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00172 */
            pr_default.execute(0, new Object[] {A1RepId, A131AppId, A604AppMnuId, A626AppMnuPropId, A628AppMnuPropToken});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"AppMenuProp"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z629APPMnuPropValue, BC00172_A629APPMnuPropValue[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"AppMenuProp"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts one property row through cursor 25; status 1 is reported as DuplicatePrimaryKey.
      /// </summary>
      protected void Insert17107( )
      {
         BeforeValidate17107( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable17107( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM17107( 0) ;
            CheckOptimisticConcurrency17107( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm17107( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert17107( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001727 */
                     pr_default.execute(25, new Object[] {A604AppMnuId, A626AppMnuPropId, A628AppMnuPropToken, n629APPMnuPropValue, A629APPMnuPropValue, A1RepId, A131AppId});
                     pr_default.close(25);
                     pr_default.SmartCacheProvider.SetUpdated("AppMenuProp");
                     if ( (pr_default.getStatus(25) == 1) )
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
               Load17107( ) ;
            }
            EndLevel17107( ) ;
         }
         CloseExtendedTableCursors17107( ) ;
      }

      /// <summary>
      /// Updates one property row's value through cursor 26 and rereads it afterwards.
      /// </summary>
      protected void Update17107( )
      {
         BeforeValidate17107( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable17107( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency17107( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm17107( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate17107( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001728 */
                     pr_default.execute(26, new Object[] {n629APPMnuPropValue, A629APPMnuPropValue, A1RepId, A131AppId, A604AppMnuId, A626AppMnuPropId, A628AppMnuPropToken});
                     pr_default.close(26);
                     pr_default.SmartCacheProvider.SetUpdated("AppMenuProp");
                     if ( (pr_default.getStatus(26) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"AppMenuProp"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate17107( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey17107( ) ;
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
            EndLevel17107( ) ;
         }
         CloseExtendedTableCursors17107( ) ;
      }

      protected void DeferredUpdate17107( )
      {
      }

      /// <summary>
      /// Deletes one property row through cursor 27 after the concurrency check.
      /// </summary>
      protected void Delete17107( )
      {
         Gx_mode = "DLT";
         BeforeValidate17107( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency17107( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls17107( ) ;
            AfterConfirm17107( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete17107( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC001729 */
                  pr_default.execute(27, new Object[] {A1RepId, A131AppId, A604AppMnuId, A626AppMnuPropId, A628AppMnuPropToken});
                  pr_default.close(27);
                  pr_default.SmartCacheProvider.SetUpdated("AppMenuProp");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode107 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel17107( ) ;
         Gx_mode = sMode107;
      }

      protected void OnDeleteControls17107( )
      {
         standaloneModal17107( ) ;
         /* No delete mode formulas found. */
      }

      /// <summary>
      /// Closes cursor 0, opened by the concurrency check outside insert mode, and clears the
      /// context's redirect fields on error.
      /// </summary>
      protected void EndLevel17107( )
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
      /// Opens cursor 28 over every property row of the current menu and loads the first; it stays
      /// open until ScanKeyEnd17107.
      /// </summary>
      public void ScanKeyStart17107( )
      {
         /* Using cursor BC001730 */
         pr_default.execute(28, new Object[] {A1RepId, A131AppId, A604AppMnuId});
         RcdFound107 = 0;
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound107 = 1;
            A626AppMnuPropId = BC001730_A626AppMnuPropId[0];
            A628AppMnuPropToken = BC001730_A628AppMnuPropToken[0];
            A629APPMnuPropValue = BC001730_A629APPMnuPropValue[0];
            n629APPMnuPropValue = BC001730_n629APPMnuPropValue[0];
         }
      }

      protected void ScanKeyNext17107( )
      {
         pr_default.readNext(28);
         RcdFound107 = 0;
         ScanKeyLoad17107( ) ;
      }

      protected void ScanKeyLoad17107( )
      {
         sMode107 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound107 = 1;
            A626AppMnuPropId = BC001730_A626AppMnuPropId[0];
            A628AppMnuPropToken = BC001730_A628AppMnuPropToken[0];
            A629APPMnuPropValue = BC001730_A629APPMnuPropValue[0];
            n629APPMnuPropValue = BC001730_n629APPMnuPropValue[0];
         }
         Gx_mode = sMode107;
      }

      protected void ScanKeyEnd17107( )
      {
         pr_default.close(28);
      }

      protected void AfterConfirm17107( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert17107( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate17107( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete17107( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete17107( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate17107( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes17107( )
      {
      }

      protected void send_integrity_lvl_hashes17107( )
      {
      }

      protected void send_integrity_lvl_hashes17119( )
      {
      }

      /// <summary>
      /// Writes the parent's current and Z fields into the bound object.
      /// </summary>
      protected void AddRow17119( )
      {
         VarsToRow119( bcAppMenu) ;
      }

      /// <summary>
      /// Reads the bound object with forceLoad 1, so the menu id and audit fields are taken from it
      /// too.
      /// </summary>
      protected void ReadRow17119( )
      {
         RowToVars119( bcAppMenu, 1) ;
      }

      /// <summary>
      /// Appends a language row built from the current fields, then marks it UPD with Modified 0 so
      /// it counts as a stored, unchanged row: CONFIRM_17130 checks nothing for it until it is
      /// modified.
      /// </summary>
      protected void AddRow17130( )
      {
         SdtAppMenu_Language obj130;
         obj130 = new SdtAppMenu_Language(context);
         VarsToRow130( obj130) ;
         bcAppMenu.gxTpr_Lng.Add(obj130, 0);
         obj130.gxTpr_Mode = "UPD";
         obj130.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Advances the index before reading, so callers set it to 0 before the first call and the
      /// rows are read from position 1.
      /// </summary>
      protected void ReadRow17130( )
      {
         nGXsfl_130_idx = (int)(nGXsfl_130_idx+1);
         RowToVars130( ((SdtAppMenu_Language)bcAppMenu.gxTpr_Lng.Item(nGXsfl_130_idx)), 1) ;
      }

      /// <summary>
      /// Appends a property row built from the current fields and marks it UPD and unmodified, as
      /// AddRow17130 does for languages.
      /// </summary>
      protected void AddRow17107( )
      {
         SdtAppMenu_Property obj107;
         obj107 = new SdtAppMenu_Property(context);
         VarsToRow107( obj107) ;
         bcAppMenu.gxTpr_Prop.Add(obj107, 0);
         obj107.gxTpr_Mode = "UPD";
         obj107.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Advances nGXsfl_107_idx and reads that property row, so the first call after setting the
      /// index to 0 reads position 1.
      /// </summary>
      protected void ReadRow17107( )
      {
         nGXsfl_107_idx = (int)(nGXsfl_107_idx+1);
         RowToVars107( ((SdtAppMenu_Property)bcAppMenu.gxTpr_Prop.Item(nGXsfl_107_idx)), 1) ;
      }

      /// <summary>
      /// Resets the parent's non-key fields and their Z values. AV7Now and the user are cleared
      /// first, so the create date becomes MinValue and the create user empty, values
      /// standaloneModal replaces in insert mode.
      /// </summary>
      protected void InitializeNonKey17119( )
      {
         AV7Now = (DateTime)(DateTime.MinValue);
         AV8UserGUIDLoged = "";
         A605AppMnuGUID = "";
         A706AppMnuToken = "";
         A606AppMnuName = "";
         n606AppMnuName = false;
         A612AppMnuDsc = "";
         n612AppMnuDsc = false;
         A611AppMnuUpdUser = "";
         A607AppMnuSerOpt = 0;
         A608AppMnuCreDate = AV7Now;
         A609AppMnuCreUser = AV8UserGUIDLoged;
         A610AppMnuUpdDate = DateTimeUtil.Now( context);
         Z605AppMnuGUID = "";
         Z706AppMnuToken = "";
         Z606AppMnuName = "";
         Z612AppMnuDsc = "";
         Z607AppMnuSerOpt = 0;
         Z608AppMnuCreDate = (DateTime)(DateTime.MinValue);
         Z609AppMnuCreUser = "";
         Z610AppMnuUpdDate = (DateTime)(DateTime.MinValue);
         Z611AppMnuUpdUser = "";
      }

      /// <summary>
      /// Resets the three keys to 0 together with every non-key field.
      /// </summary>
      protected void InitAll17119( )
      {
         A1RepId = 0;
         A131AppId = 0;
         A604AppMnuId = 0;
         InitializeNonKey17119( ) ;
      }

      /// <summary>
      /// Restores four insert defaults from the i fields that initialize sets: the update date
      /// taken at initialization, option 0, create date MinValue and an empty create user.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A610AppMnuUpdDate = i610AppMnuUpdDate;
         A607AppMnuSerOpt = i607AppMnuSerOpt;
         A609AppMnuCreUser = i609AppMnuCreUser;
         A608AppMnuCreDate = i608AppMnuCreDate;
      }

      /// <summary>
      /// Clears the language name and description, their null flags and their Z values.
      /// </summary>
      protected void InitializeNonKey17130( )
      {
         A684AppMnuNameLng = "";
         n684AppMnuNameLng = false;
         A685AppMnuDscLng = "";
         n685AppMnuDscLng = false;
         Z684AppMnuNameLng = "";
         Z685AppMnuDscLng = "";
      }

      /// <summary>
      /// Clears the language id as well as the non-key language fields.
      /// </summary>
      protected void InitAll17130( )
      {
         A692AppMnuLngId = "";
         InitializeNonKey17130( ) ;
      }

      protected void StandaloneModalInsert17130( )
      {
      }

      /// <summary>
      /// Clears the property value, its null flag and its Z value.
      /// </summary>
      protected void InitializeNonKey17107( )
      {
         A629APPMnuPropValue = "";
         n629APPMnuPropValue = false;
         Z629APPMnuPropValue = "";
      }

      /// <summary>
      /// Clears the property id and token as well as the value.
      /// </summary>
      protected void InitAll17107( )
      {
         A626AppMnuPropId = "";
         A628AppMnuPropToken = "";
         InitializeNonKey17107( ) ;
      }

      protected void StandaloneModalInsert17107( )
      {
      }

      /// <summary>
      /// Each mode test compares Gx_mode with one fixed code, so an empty mode matches none of
      /// them; that is why the loops give INS or UPD to rows that have no mode.
      /// </summary>
      protected bool IsIns( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            return true ;
         }
         else
         {
            return false ;
         }
      }

      protected bool IsDlt( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            return true ;
         }
         else
         {
            return false ;
         }
      }

      protected bool IsUpd( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            return true ;
         }
         else
         {
            return false ;
         }
      }

      protected bool IsDsp( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            return true ;
         }
         else
         {
            return false ;
         }
      }

      /// <summary>
      /// Copies the mode, current values, Z values and null flags of the parent into the object, so
      /// the caller sees generated ids, audit values and the chosen mode.
      /// </summary>
      public void VarsToRow119( SdtAppMenu obj119 )
      {
         obj119.gxTpr_Mode = Gx_mode;
         obj119.gxTpr_Appmnuguid = A605AppMnuGUID;
         obj119.gxTpr_Appmnutoken = A706AppMnuToken;
         obj119.gxTpr_Appmnuname = A606AppMnuName;
         obj119.gxTpr_Appmnudsc = A612AppMnuDsc;
         obj119.gxTpr_Appmnuupduser = A611AppMnuUpdUser;
         obj119.gxTpr_Appmnuseropt = A607AppMnuSerOpt;
         obj119.gxTpr_Appmnucredate = A608AppMnuCreDate;
         obj119.gxTpr_Appmnucreuser = A609AppMnuCreUser;
         obj119.gxTpr_Appmnuupddate = A610AppMnuUpdDate;
         obj119.gxTpr_Repid = A1RepId;
         obj119.gxTpr_Appid = A131AppId;
         obj119.gxTpr_Appmnuid = A604AppMnuId;
         obj119.gxTpr_Repid_Z = Z1RepId;
         obj119.gxTpr_Appid_Z = Z131AppId;
         obj119.gxTpr_Appmnuid_Z = Z604AppMnuId;
         obj119.gxTpr_Appmnuguid_Z = Z605AppMnuGUID;
         obj119.gxTpr_Appmnutoken_Z = Z706AppMnuToken;
         obj119.gxTpr_Appmnuname_Z = Z606AppMnuName;
         obj119.gxTpr_Appmnudsc_Z = Z612AppMnuDsc;
         obj119.gxTpr_Appmnuseropt_Z = Z607AppMnuSerOpt;
         obj119.gxTpr_Appmnucredate_Z = Z608AppMnuCreDate;
         obj119.gxTpr_Appmnucreuser_Z = Z609AppMnuCreUser;
         obj119.gxTpr_Appmnuupddate_Z = Z610AppMnuUpdDate;
         obj119.gxTpr_Appmnuupduser_Z = Z611AppMnuUpdUser;
         // Convert.ToInt16 turns the null flags into 1 for true and 0 for false.
         obj119.gxTpr_Appmnuname_N = (short)(Convert.ToInt16(n606AppMnuName));
         obj119.gxTpr_Appmnudsc_N = (short)(Convert.ToInt16(n612AppMnuDsc));
         obj119.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Writes only the three keys, leaving the object's other fields as they are.
      /// </summary>
      public void KeyVarsToRow119( SdtAppMenu obj119 )
      {
         obj119.gxTpr_Repid = A1RepId;
         obj119.gxTpr_Appid = A131AppId;
         obj119.gxTpr_Appmnuid = A604AppMnuId;
         return  ;
      }

      /// <summary>
      /// Loads the parent fields from the object; the repository and application ids are read
      /// unconditionally, while the menu id and the four audit fields are read only when forceLoad
      /// is 1.
      /// </summary>
      public void RowToVars119( SdtAppMenu obj119 ,
                                int forceLoad )
      {
         Gx_mode = obj119.gxTpr_Mode;
         A605AppMnuGUID = obj119.gxTpr_Appmnuguid;
         A706AppMnuToken = obj119.gxTpr_Appmnutoken;
         A606AppMnuName = obj119.gxTpr_Appmnuname;
         n606AppMnuName = false;
         A612AppMnuDsc = obj119.gxTpr_Appmnudsc;
         n612AppMnuDsc = false;
         // With forceLoad 0 these fields keep their current values: Check and Load use 0, so a
         // caller cannot set the update user, create date, create user or update date through
         // them.
         if ( forceLoad == 1 )
         {
            A611AppMnuUpdUser = obj119.gxTpr_Appmnuupduser;
         }
         A607AppMnuSerOpt = obj119.gxTpr_Appmnuseropt;
         if ( forceLoad == 1 )
         {
            A608AppMnuCreDate = obj119.gxTpr_Appmnucredate;
         }
         if ( forceLoad == 1 )
         {
            A609AppMnuCreUser = obj119.gxTpr_Appmnucreuser;
         }
         if ( forceLoad == 1 )
         {
            A610AppMnuUpdDate = obj119.gxTpr_Appmnuupddate;
         }
         A1RepId = obj119.gxTpr_Repid;
         A131AppId = obj119.gxTpr_Appid;
         if ( forceLoad == 1 )
         {
            A604AppMnuId = obj119.gxTpr_Appmnuid;
         }
         Z1RepId = obj119.gxTpr_Repid_Z;
         Z131AppId = obj119.gxTpr_Appid_Z;
         Z604AppMnuId = obj119.gxTpr_Appmnuid_Z;
         Z605AppMnuGUID = obj119.gxTpr_Appmnuguid_Z;
         Z706AppMnuToken = obj119.gxTpr_Appmnutoken_Z;
         Z606AppMnuName = obj119.gxTpr_Appmnuname_Z;
         Z612AppMnuDsc = obj119.gxTpr_Appmnudsc_Z;
         Z607AppMnuSerOpt = obj119.gxTpr_Appmnuseropt_Z;
         Z608AppMnuCreDate = obj119.gxTpr_Appmnucredate_Z;
         Z609AppMnuCreUser = obj119.gxTpr_Appmnucreuser_Z;
         Z610AppMnuUpdDate = obj119.gxTpr_Appmnuupddate_Z;
         Z611AppMnuUpdUser = obj119.gxTpr_Appmnuupduser_Z;
         // The null flags were set to false above and are overwritten here from the object, so the
         // object's _N values win; a _N of 1 yields true.
         n606AppMnuName = (bool)(Convert.ToBoolean(obj119.gxTpr_Appmnuname_N));
         n612AppMnuDsc = (bool)(Convert.ToBoolean(obj119.gxTpr_Appmnudsc_N));
         Gx_mode = obj119.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Writes the language row's mode, values, Z values, null flags and modified flag; the parent
      /// keys are not stored on the child row.
      /// </summary>
      public void VarsToRow130( SdtAppMenu_Language obj130 )
      {
         obj130.gxTpr_Mode = Gx_mode;
         obj130.gxTpr_Appmnunamelng = A684AppMnuNameLng;
         obj130.gxTpr_Appmnudsclng = A685AppMnuDscLng;
         obj130.gxTpr_Appmnulngid = A692AppMnuLngId;
         obj130.gxTpr_Appmnulngid_Z = Z692AppMnuLngId;
         obj130.gxTpr_Appmnunamelng_Z = Z684AppMnuNameLng;
         obj130.gxTpr_Appmnudsclng_Z = Z685AppMnuDscLng;
         obj130.gxTpr_Appmnunamelng_N = (short)(Convert.ToInt16(n684AppMnuNameLng));
         obj130.gxTpr_Appmnudsclng_N = (short)(Convert.ToInt16(n685AppMnuDscLng));
         // Carries nIsMod_130 back to the row, so its modified state survives a confirm pass.
         obj130.gxTpr_Modified = nIsMod_130;
         return  ;
      }

      /// <summary>
      /// Only the language id is written, which is the part of the key that differs between rows of
      /// one menu.
      /// </summary>
      public void KeyVarsToRow130( SdtAppMenu_Language obj130 )
      {
         obj130.gxTpr_Appmnulngid = A692AppMnuLngId;
         return  ;
      }

      /// <summary>
      /// forceLoad is not used here: every field of the language row, including its modified flag,
      /// is read.
      /// </summary>
      public void RowToVars130( SdtAppMenu_Language obj130 ,
                                int forceLoad )
      {
         Gx_mode = obj130.gxTpr_Mode;
         A684AppMnuNameLng = obj130.gxTpr_Appmnunamelng;
         n684AppMnuNameLng = false;
         A685AppMnuDscLng = obj130.gxTpr_Appmnudsclng;
         n685AppMnuDscLng = false;
         A692AppMnuLngId = obj130.gxTpr_Appmnulngid;
         Z692AppMnuLngId = obj130.gxTpr_Appmnulngid_Z;
         Z684AppMnuNameLng = obj130.gxTpr_Appmnunamelng_Z;
         Z685AppMnuDscLng = obj130.gxTpr_Appmnudsclng_Z;
         n684AppMnuNameLng = (bool)(Convert.ToBoolean(obj130.gxTpr_Appmnunamelng_N));
         n685AppMnuDscLng = (bool)(Convert.ToBoolean(obj130.gxTpr_Appmnudsclng_N));
         nIsMod_130 = obj130.gxTpr_Modified;
         return  ;
      }

      /// <summary>
      /// Writes the property row's mode, value, id, token, Z values, null flag and modified flag.
      /// </summary>
      public void VarsToRow107( SdtAppMenu_Property obj107 )
      {
         obj107.gxTpr_Mode = Gx_mode;
         obj107.gxTpr_Appmnupropvalue = A629APPMnuPropValue;
         obj107.gxTpr_Appmnupropid = A626AppMnuPropId;
         obj107.gxTpr_Appmnuproptoken = A628AppMnuPropToken;
         obj107.gxTpr_Appmnupropid_Z = Z626AppMnuPropId;
         obj107.gxTpr_Appmnuproptoken_Z = Z628AppMnuPropToken;
         obj107.gxTpr_Appmnupropvalue_Z = Z629APPMnuPropValue;
         obj107.gxTpr_Appmnupropvalue_N = (short)(Convert.ToInt16(n629APPMnuPropValue));
         obj107.gxTpr_Modified = nIsMod_107;
         return  ;
      }

      /// <summary>
      /// Writes the property id and token, the two parts of the key that differ between rows of one
      /// menu.
      /// </summary>
      public void KeyVarsToRow107( SdtAppMenu_Property obj107 )
      {
         obj107.gxTpr_Appmnupropid = A626AppMnuPropId;
         obj107.gxTpr_Appmnuproptoken = A628AppMnuPropToken;
         return  ;
      }

      /// <summary>
      /// Reads every field of the property row, including its modified flag, into the shared
      /// fields.
      /// </summary>
      public void RowToVars107( SdtAppMenu_Property obj107 ,
                                int forceLoad )
      {
         Gx_mode = obj107.gxTpr_Mode;
         A629APPMnuPropValue = obj107.gxTpr_Appmnupropvalue;
         n629APPMnuPropValue = false;
         A626AppMnuPropId = obj107.gxTpr_Appmnupropid;
         A628AppMnuPropToken = obj107.gxTpr_Appmnuproptoken;
         Z626AppMnuPropId = obj107.gxTpr_Appmnupropid_Z;
         Z628AppMnuPropToken = obj107.gxTpr_Appmnuproptoken_Z;
         Z629APPMnuPropValue = obj107.gxTpr_Appmnupropvalue_Z;
         n629APPMnuPropValue = (bool)(Convert.ToBoolean(obj107.gxTpr_Appmnupropvalue_N));
         nIsMod_107 = obj107.gxTpr_Modified;
         return  ;
      }

      /// <summary>
      /// Loads the menu named by the key array into the bound object: item 0 is the repository id,
      /// item 1 the application id and item 2 the menu id. Messages go to the local list until the
      /// caller's list is restored at the end.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1RepId = (int)((int)getParm(obj,0));
         A131AppId = (long)((long)getParm(obj,1));
         A604AppMnuId = (long)((long)getParm(obj,2));
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey17119( ) ;
         // The non-key fields are reset first so a missing row leaves defaults behind rather than
         // the previous record's values.
         ScanKeyStart17119( ) ;
         // A missing row puts the object in INS mode, but it still checks through cursor 29 that
         // the application exists, so an insert into a missing application is reported at load
         // time.
         if ( RcdFound119 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC001731 */
            pr_default.execute(29, new Object[] {A1RepId, A131AppId});
            if ( (pr_default.getStatus(29) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPID");
               AnyError = 1;
            }
            pr_default.close(29);
         }
         else
         {
            // For a found row the Z keys take the loaded keys, so a later SaveImpl sees equal keys
            // and updates.
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z604AppMnuId = A604AppMnuId;
         }
         // ZM17119(-12) snapshots whatever is in the A fields, loaded row or defaults, as the Z
         // values the next save compares.
         ZM17119( -12) ;
         OnLoadActions17119( ) ;
         AddRow17119( ) ;
         // The child collections are cleared whether or not the menu exists, so a missing menu
         // leaves both empty.
         bcAppMenu.gxTpr_Lng.ClearCollection();
         if ( RcdFound119 == 1 )
         {
            ScanKeyStart17130( ) ;
            // The Z keys for each child row are set from the scan before AddRow17130 runs, and
            // nIsMod_130 is 0, so every loaded row enters the collection as stored and unchanged.
            nGXsfl_130_idx = 1;
            while ( RcdFound130 != 0 )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z604AppMnuId = A604AppMnuId;
               Z692AppMnuLngId = A692AppMnuLngId;
               ZM17130( -16) ;
               OnLoadActions17130( ) ;
               nRcdExists_130 = 1;
               nIsMod_130 = 0;
               AddRow17130( ) ;
               nGXsfl_130_idx = (int)(nGXsfl_130_idx+1);
               ScanKeyNext17130( ) ;
            }
            ScanKeyEnd17130( ) ;
         }
         bcAppMenu.gxTpr_Prop.ClearCollection();
         if ( RcdFound119 == 1 )
         {
            ScanKeyStart17107( ) ;
            nGXsfl_107_idx = 1;
            while ( RcdFound107 != 0 )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z604AppMnuId = A604AppMnuId;
               Z626AppMnuPropId = A626AppMnuPropId;
               Z628AppMnuPropToken = A628AppMnuPropToken;
               ZM17107( -17) ;
               OnLoadActions17107( ) ;
               nRcdExists_107 = 1;
               nIsMod_107 = 0;
               AddRow17107( ) ;
               nGXsfl_107_idx = (int)(nGXsfl_107_idx+1);
               ScanKeyNext17107( ) ;
            }
            ScanKeyEnd17107( ) ;
         }
         ScanKeyEnd17119( ) ;
         // A missing key adds PrimaryKeyNotFound and sets AnyError even though the object is left
         // ready for insert, so Errors reports 1 after loading a new key.
         if ( RcdFound119 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Follows the same sequence as LoadKey, with the key taken from the bound object rather than
      /// from an argument.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         // This clears the local list of the last call's messages; the caller's list is kept.
         // The key comes from the object, read with forceLoad 0, so the stored menu id and the
         // audit fields are not taken from it.
         LclMsgLst.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars119( bcAppMenu, 0) ;
         // The menu id used by this scan is the one left in A604AppMnuId by earlier calls, because
         // RowToVars119 with forceLoad 0 does not set it.
         ScanKeyStart17119( ) ;
         if ( RcdFound119 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC001731 */
            pr_default.execute(29, new Object[] {A1RepId, A131AppId});
            if ( (pr_default.getStatus(29) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPID");
               AnyError = 1;
            }
            pr_default.close(29);
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z604AppMnuId = A604AppMnuId;
         }
         ZM17119( -12) ;
         OnLoadActions17119( ) ;
         AddRow17119( ) ;
         bcAppMenu.gxTpr_Lng.ClearCollection();
         if ( RcdFound119 == 1 )
         {
            ScanKeyStart17130( ) ;
            nGXsfl_130_idx = 1;
            while ( RcdFound130 != 0 )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z604AppMnuId = A604AppMnuId;
               Z692AppMnuLngId = A692AppMnuLngId;
               ZM17130( -16) ;
               OnLoadActions17130( ) ;
               nRcdExists_130 = 1;
               nIsMod_130 = 0;
               AddRow17130( ) ;
               nGXsfl_130_idx = (int)(nGXsfl_130_idx+1);
               ScanKeyNext17130( ) ;
            }
            ScanKeyEnd17130( ) ;
         }
         bcAppMenu.gxTpr_Prop.ClearCollection();
         if ( RcdFound119 == 1 )
         {
            ScanKeyStart17107( ) ;
            nGXsfl_107_idx = 1;
            while ( RcdFound107 != 0 )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z604AppMnuId = A604AppMnuId;
               Z626AppMnuPropId = A626AppMnuPropId;
               Z628AppMnuPropToken = A628AppMnuPropToken;
               ZM17107( -17) ;
               OnLoadActions17107( ) ;
               nRcdExists_107 = 1;
               nIsMod_107 = 0;
               AddRow17107( ) ;
               nGXsfl_107_idx = (int)(nGXsfl_107_idx+1);
               ScanKeyNext17107( ) ;
            }
            ScanKeyEnd17107( ) ;
         }
         ScanKeyEnd17119( ) ;
         if ( RcdFound119 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Picks the write to make from the mode, whether the key exists and whether the keys still
      /// equal the Z keys. An INS mode always tries Insert17119, which reports an existing key as
      /// DuplicatePrimaryKey.
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         GetKey17119( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert17119( ) ;
         }
         else
         {
            if ( RcdFound119 == 1 )
            {
               // The keys were changed on a record that exists: they are put back from Z and the
               // save fails with CandidateKeyNotFound, so the keys of a stored row cannot be
               // changed through this path.
               if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( A604AppMnuId != Z604AppMnuId ) )
               {
                  A1RepId = Z1RepId;
                  A131AppId = Z131AppId;
                  A604AppMnuId = Z604AppMnuId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  // AfterTrn resets trnEnded, so the second AfterTrn call at the end of this
                  // method only clears the message text.
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update17119( ) ;
               }
            }
            else
            {
               // The key is not stored: a delete fails, changed keys in UPD mode fail, and other
               // modes turn into an insert.
               if ( IsDlt( ) )
               {
                  /* Record not found, so, cannot delete. */
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( A604AppMnuId != Z604AppMnuId ) )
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
                     Insert17119( ) ;
                  }
               }
               else
               {
                  // Unchanged keys in UPD mode whose row is gone means the record was deleted
                  // elsewhere, so it fails with the record-deleted message rather than inserting
                  // it again.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     /* Insert record */
                     Insert17119( ) ;
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Saves the bound object by whatever its mode asks for and writes the results, generated ids
      /// and the new mode included, back into it.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         // forceLoad 1 takes the menu id and audit fields from the object as well.
         RowToVars119( bcAppMenu, 1) ;
         SaveImpl( ) ;
         VarsToRow119( bcAppMenu) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces an insert whatever mode the object had, then writes the results back; the return
      /// value is true only when no error was raised.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars119( bcAppMenu, 1) ;
         Gx_mode = "INS";
         Insert17119( ) ;
         AfterTrn( ) ;
         VarsToRow119( bcAppMenu) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode it saves directly. Otherwise it loads a fresh SdtAppMenu for the same keys,
      /// copies the bound object's changes onto it with UpdateDirties, saves that copy and copies
      /// it back into the bound object.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow119( bcAppMenu) ;
         }
         else
         {
            SdtAppMenu auxBC = new SdtAppMenu(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A1RepId, A131AppId, A604AppMnuId);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcAppMenu);
               auxBC.Save();
               bcAppMenu.Copy(auxBC);
            }
            // The messages and error state come from the helper's transaction, and LclMsgLst now
            // refers to that list, so GetMessages returns the helper's messages after this path.
            LclMsgLst = (msglist)(auxTrn.GetMessages());
            AnyError = (short)(auxTrn.Errors());
            context.GX_msglist = LclMsgLst;
            if ( auxTrn.Errors() == 0 )
            {
               // The mode comes from the helper's object, so after its save the bound component
               // carries the mode the helper ended in before AfterTrn runs.
               Gx_mode = auxTrn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Goes through UpdateImpl, so an object not in UPD mode is updated through a freshly loaded
      /// copy rather than by its own mode.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars119( bcAppMenu, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first and falls back to an update when the insert failed with
      /// DuplicatePrimaryKey. If the key already exists, the insert sets status 1, the code is
      /// found in the list and UpdateImpl updates the stored row; a GUID or token clash carries
      /// another code, so it just fails.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars119( bcAppMenu, 1) ;
         Gx_mode = "INS";
         Insert17119( ) ;
         if ( AnyError == 1 )
         {
            // Reads the code at position 1 of the message list, which was emptied before the
            // insert; clearing the list before UpdateImpl keeps the duplicate error out of the
            // result.
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
            else
            {
               // On other insert errors the object still receives the field values the failed
               // insert left behind.
               VarsToRow119( bcAppMenu) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow119( bcAppMenu) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Validates the bound object as Save would, without writing. It reads the object with
      /// forceLoad 0, runs the same key and mode decisions, and reports problems through the
      /// message list.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars119( bcAppMenu, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         // IsConfirmed is cleared first, and insert_Check clears it again after validation, so
         // Check never leaves the transaction confirmed.
         GetKey17119( ) ;
         if ( RcdFound119 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( A604AppMnuId != Z604AppMnuId ) )
            {
               A1RepId = Z1RepId;
               A131AppId = Z131AppId;
               A604AppMnuId = Z604AppMnuId;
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
            if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( A604AppMnuId != Z604AppMnuId ) )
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
         // Closes the cursors the load routines open and rolls back the data store, so nothing
         // done during the check stays in the database session.
         pr_default.close(5);
         pr_default.close(3);
         pr_default.close(1);
         pr_default.close(29);
         context.RollbackDataStores("appmenu_bc",pr_default);
         VarsToRow119( bcAppMenu) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Reports 0 when no error was raised and 1 otherwise, whatever nonzero value AnyError holds.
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
      /// Returns the local list, which the public calls fill; after UpdateImpl's helper path it is
      /// the helper's list.
      /// </summary>
      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Takes the mode from the bound object, overwriting Gx_mode, so the object's mode wins over
      /// any mode left from an earlier step.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcAppMenu.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Sets the mode in both Gx_mode and the bound object so they stay equal.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcAppMenu.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds the object that later calls read and write; bcAppMenu is assigned only here, so this
      /// must run before any call that uses it. A blank mode becomes INS in both branches.
      /// </summary>
      public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcAppMenu )
         {
            bcAppMenu = (SdtAppMenu)(sdt);
            if ( StringUtil.StrCmp(bcAppMenu.gxTpr_Mode, "") == 0 )
            {
               bcAppMenu.gxTpr_Mode = "INS";
            }
            // With sdtToBc 1 the component's fields are written into the new object; otherwise the
            // object's fields, menu id and audit fields included, are read into the component.
            if ( sdtToBc == 1 )
            {
               VarsToRow119( bcAppMenu) ;
            }
            else
            {
               RowToVars119( bcAppMenu, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcAppMenu.gxTpr_Mode, "") == 0 )
            {
               bcAppMenu.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Rereads the bound object with forceLoad 1, so the menu id and audit fields are taken from
      /// it.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars119( bcAppMenu, 1) ;
      }

      public void ForceCommitOnExit( )
      {
         mustCommit = true;
      }

      public SdtAppMenu AppMenu_BC
      {
         get {
            return bcAppMenu ;
         }

      }

      /// <summary>
      /// createObjects is empty, so this call only runs initialize, which builds the providers and
      /// buffers.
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
      /// Closes the component's cursors and, when it owns its context, the context's connections.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Closes cursors 1, 3, 5 and 29, those opened by the getByPrimaryKey routines, the
      /// application lookup and Check.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(5);
         pr_default.close(29);
      }

      /// <summary>
      /// Resets every field and creates the cursor buffers and providers. Until this runs
      /// pr_default is null, so no database step can run before it.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         sMode119 = "";
         Z605AppMnuGUID = "";
         A605AppMnuGUID = "";
         Z706AppMnuToken = "";
         A706AppMnuToken = "";
         Z606AppMnuName = "";
         A606AppMnuName = "";
         Z612AppMnuDsc = "";
         A612AppMnuDsc = "";
         Z608AppMnuCreDate = (DateTime)(DateTime.MinValue);
         A608AppMnuCreDate = (DateTime)(DateTime.MinValue);
         Z609AppMnuCreUser = "";
         A609AppMnuCreUser = "";
         Z610AppMnuUpdDate = (DateTime)(DateTime.MinValue);
         A610AppMnuUpdDate = (DateTime)(DateTime.MinValue);
         Z611AppMnuUpdUser = "";
         A611AppMnuUpdUser = "";
         AV7Now = (DateTime)(DateTime.MinValue);
         AV8UserGUIDLoged = "";
         // Each buffer is a one-element array; the code reads element 0 after each execute or
         // readNext, taking one row at a time.
         BC00179_A604AppMnuId = new long[1] ;
         BC00179_A605AppMnuGUID = new string[] {""} ;
         BC00179_A706AppMnuToken = new string[] {""} ;
         BC00179_A606AppMnuName = new string[] {""} ;
         BC00179_n606AppMnuName = new bool[] {false} ;
         BC00179_A612AppMnuDsc = new string[] {""} ;
         BC00179_n612AppMnuDsc = new bool[] {false} ;
         BC00179_A607AppMnuSerOpt = new long[1] ;
         BC00179_A608AppMnuCreDate = new DateTime[] {DateTime.MinValue} ;
         BC00179_A609AppMnuCreUser = new string[] {""} ;
         BC00179_A610AppMnuUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC00179_A611AppMnuUpdUser = new string[] {""} ;
         BC00179_A1RepId = new int[1] ;
         BC00179_A131AppId = new long[1] ;
         BC00178_A1RepId = new int[1] ;
         BC001710_A1RepId = new int[1] ;
         BC001711_A1RepId = new int[1] ;
         BC001712_A1RepId = new int[1] ;
         BC001712_A131AppId = new long[1] ;
         BC001712_A604AppMnuId = new long[1] ;
         BC00177_A604AppMnuId = new long[1] ;
         BC00177_A605AppMnuGUID = new string[] {""} ;
         BC00177_A706AppMnuToken = new string[] {""} ;
         BC00177_A606AppMnuName = new string[] {""} ;
         BC00177_n606AppMnuName = new bool[] {false} ;
         BC00177_A612AppMnuDsc = new string[] {""} ;
         BC00177_n612AppMnuDsc = new bool[] {false} ;
         BC00177_A607AppMnuSerOpt = new long[1] ;
         BC00177_A608AppMnuCreDate = new DateTime[] {DateTime.MinValue} ;
         BC00177_A609AppMnuCreUser = new string[] {""} ;
         BC00177_A610AppMnuUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC00177_A611AppMnuUpdUser = new string[] {""} ;
         BC00177_A1RepId = new int[1] ;
         BC00177_A131AppId = new long[1] ;
         BC00176_A604AppMnuId = new long[1] ;
         BC00176_A605AppMnuGUID = new string[] {""} ;
         BC00176_A706AppMnuToken = new string[] {""} ;
         BC00176_A606AppMnuName = new string[] {""} ;
         BC00176_n606AppMnuName = new bool[] {false} ;
         BC00176_A612AppMnuDsc = new string[] {""} ;
         BC00176_n612AppMnuDsc = new bool[] {false} ;
         BC00176_A607AppMnuSerOpt = new long[1] ;
         BC00176_A608AppMnuCreDate = new DateTime[] {DateTime.MinValue} ;
         BC00176_A609AppMnuCreUser = new string[] {""} ;
         BC00176_A610AppMnuUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC00176_A611AppMnuUpdUser = new string[] {""} ;
         BC00176_A1RepId = new int[1] ;
         BC00176_A131AppId = new long[1] ;
         BC001716_A1RepId = new int[1] ;
         BC001716_A131AppId = new long[1] ;
         BC001716_A604AppMnuId = new long[1] ;
         BC001716_A614AppMnuOptId = new long[1] ;
         BC001717_A1RepId = new int[1] ;
         BC001717_A131AppId = new long[1] ;
         BC001717_A604AppMnuId = new long[1] ;
         BC001717_A614AppMnuOptId = new long[1] ;
         BC001718_A604AppMnuId = new long[1] ;
         BC001718_A605AppMnuGUID = new string[] {""} ;
         BC001718_A706AppMnuToken = new string[] {""} ;
         BC001718_A606AppMnuName = new string[] {""} ;
         BC001718_n606AppMnuName = new bool[] {false} ;
         BC001718_A612AppMnuDsc = new string[] {""} ;
         BC001718_n612AppMnuDsc = new bool[] {false} ;
         BC001718_A607AppMnuSerOpt = new long[1] ;
         BC001718_A608AppMnuCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001718_A609AppMnuCreUser = new string[] {""} ;
         BC001718_A610AppMnuUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001718_A611AppMnuUpdUser = new string[] {""} ;
         BC001718_A1RepId = new int[1] ;
         BC001718_A131AppId = new long[1] ;
         GXt_char1 = "";
         Z684AppMnuNameLng = "";
         A684AppMnuNameLng = "";
         Z685AppMnuDscLng = "";
         A685AppMnuDscLng = "";
         Z692AppMnuLngId = "";
         A692AppMnuLngId = "";
         BC001719_A604AppMnuId = new long[1] ;
         BC001719_A692AppMnuLngId = new string[] {""} ;
         BC001719_A684AppMnuNameLng = new string[] {""} ;
         BC001719_n684AppMnuNameLng = new bool[] {false} ;
         BC001719_A685AppMnuDscLng = new string[] {""} ;
         BC001719_n685AppMnuDscLng = new bool[] {false} ;
         BC001719_A1RepId = new int[1] ;
         BC001719_A131AppId = new long[1] ;
         BC001720_A1RepId = new int[1] ;
         BC001720_A131AppId = new long[1] ;
         BC001720_A604AppMnuId = new long[1] ;
         BC001720_A692AppMnuLngId = new string[] {""} ;
         BC00175_A604AppMnuId = new long[1] ;
         BC00175_A692AppMnuLngId = new string[] {""} ;
         BC00175_A684AppMnuNameLng = new string[] {""} ;
         BC00175_n684AppMnuNameLng = new bool[] {false} ;
         BC00175_A685AppMnuDscLng = new string[] {""} ;
         BC00175_n685AppMnuDscLng = new bool[] {false} ;
         BC00175_A1RepId = new int[1] ;
         BC00175_A131AppId = new long[1] ;
         sMode130 = "";
         BC00174_A604AppMnuId = new long[1] ;
         BC00174_A692AppMnuLngId = new string[] {""} ;
         BC00174_A684AppMnuNameLng = new string[] {""} ;
         BC00174_n684AppMnuNameLng = new bool[] {false} ;
         BC00174_A685AppMnuDscLng = new string[] {""} ;
         BC00174_n685AppMnuDscLng = new bool[] {false} ;
         BC00174_A1RepId = new int[1] ;
         BC00174_A131AppId = new long[1] ;
         BC001724_A604AppMnuId = new long[1] ;
         BC001724_A692AppMnuLngId = new string[] {""} ;
         BC001724_A684AppMnuNameLng = new string[] {""} ;
         BC001724_n684AppMnuNameLng = new bool[] {false} ;
         BC001724_A685AppMnuDscLng = new string[] {""} ;
         BC001724_n685AppMnuDscLng = new bool[] {false} ;
         BC001724_A1RepId = new int[1] ;
         BC001724_A131AppId = new long[1] ;
         Z629APPMnuPropValue = "";
         A629APPMnuPropValue = "";
         Z626AppMnuPropId = "";
         A626AppMnuPropId = "";
         Z628AppMnuPropToken = "";
         A628AppMnuPropToken = "";
         BC001725_A604AppMnuId = new long[1] ;
         BC001725_A626AppMnuPropId = new string[] {""} ;
         BC001725_A628AppMnuPropToken = new string[] {""} ;
         BC001725_A629APPMnuPropValue = new string[] {""} ;
         BC001725_n629APPMnuPropValue = new bool[] {false} ;
         BC001725_A1RepId = new int[1] ;
         BC001725_A131AppId = new long[1] ;
         BC001726_A1RepId = new int[1] ;
         BC001726_A131AppId = new long[1] ;
         BC001726_A604AppMnuId = new long[1] ;
         BC001726_A626AppMnuPropId = new string[] {""} ;
         BC001726_A628AppMnuPropToken = new string[] {""} ;
         BC00173_A604AppMnuId = new long[1] ;
         BC00173_A626AppMnuPropId = new string[] {""} ;
         BC00173_A628AppMnuPropToken = new string[] {""} ;
         BC00173_A629APPMnuPropValue = new string[] {""} ;
         BC00173_n629APPMnuPropValue = new bool[] {false} ;
         BC00173_A1RepId = new int[1] ;
         BC00173_A131AppId = new long[1] ;
         sMode107 = "";
         BC00172_A604AppMnuId = new long[1] ;
         BC00172_A626AppMnuPropId = new string[] {""} ;
         BC00172_A628AppMnuPropToken = new string[] {""} ;
         BC00172_A629APPMnuPropValue = new string[] {""} ;
         BC00172_n629APPMnuPropValue = new bool[] {false} ;
         BC00172_A1RepId = new int[1] ;
         BC00172_A131AppId = new long[1] ;
         BC001730_A604AppMnuId = new long[1] ;
         BC001730_A626AppMnuPropId = new string[] {""} ;
         BC001730_A628AppMnuPropToken = new string[] {""} ;
         BC001730_A629APPMnuPropValue = new string[] {""} ;
         BC001730_n629APPMnuPropValue = new bool[] {false} ;
         BC001730_A1RepId = new int[1] ;
         BC001730_A131AppId = new long[1] ;
         i610AppMnuUpdDate = (DateTime)(DateTime.MinValue);
         i609AppMnuCreUser = "";
         i608AppMnuCreDate = (DateTime)(DateTime.MinValue);
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         BC001731_A1RepId = new int[1] ;
         // The provider over appmenu_bc__gam gets no buffer sets and is not used by the cursors of
         // this class.
         pr_gam = new DataStoreProvider(context, new appmenu_bc__gam(),
            new Object[][] {
            }
         );
         // The position of each buffer set in this array is its cursor number: position 0 holds
         // the BC00172 arrays read after execute(0), position 7 the BC00179 arrays read after
         // execute(7), and the empty sets belong to the insert, update and delete cursors.
         pr_default = new DataStoreProvider(context, new appmenu_bc__default(),
            new Object[][] {
                new Object[] {
               BC00172_A604AppMnuId, BC00172_A626AppMnuPropId, BC00172_A628AppMnuPropToken, BC00172_A629APPMnuPropValue, BC00172_n629APPMnuPropValue, BC00172_A1RepId, BC00172_A131AppId
               }
               , new Object[] {
               BC00173_A604AppMnuId, BC00173_A626AppMnuPropId, BC00173_A628AppMnuPropToken, BC00173_A629APPMnuPropValue, BC00173_n629APPMnuPropValue, BC00173_A1RepId, BC00173_A131AppId
               }
               , new Object[] {
               BC00174_A604AppMnuId, BC00174_A692AppMnuLngId, BC00174_A684AppMnuNameLng, BC00174_n684AppMnuNameLng, BC00174_A685AppMnuDscLng, BC00174_n685AppMnuDscLng, BC00174_A1RepId, BC00174_A131AppId
               }
               , new Object[] {
               BC00175_A604AppMnuId, BC00175_A692AppMnuLngId, BC00175_A684AppMnuNameLng, BC00175_n684AppMnuNameLng, BC00175_A685AppMnuDscLng, BC00175_n685AppMnuDscLng, BC00175_A1RepId, BC00175_A131AppId
               }
               , new Object[] {
               BC00176_A604AppMnuId, BC00176_A605AppMnuGUID, BC00176_A706AppMnuToken, BC00176_A606AppMnuName, BC00176_n606AppMnuName, BC00176_A612AppMnuDsc, BC00176_n612AppMnuDsc, BC00176_A607AppMnuSerOpt, BC00176_A608AppMnuCreDate, BC00176_A609AppMnuCreUser,
               BC00176_A610AppMnuUpdDate, BC00176_A611AppMnuUpdUser, BC00176_A1RepId, BC00176_A131AppId
               }
               , new Object[] {
               BC00177_A604AppMnuId, BC00177_A605AppMnuGUID, BC00177_A706AppMnuToken, BC00177_A606AppMnuName, BC00177_n606AppMnuName, BC00177_A612AppMnuDsc, BC00177_n612AppMnuDsc, BC00177_A607AppMnuSerOpt, BC00177_A608AppMnuCreDate, BC00177_A609AppMnuCreUser,
               BC00177_A610AppMnuUpdDate, BC00177_A611AppMnuUpdUser, BC00177_A1RepId, BC00177_A131AppId
               }
               , new Object[] {
               BC00178_A1RepId
               }
               , new Object[] {
               BC00179_A604AppMnuId, BC00179_A605AppMnuGUID, BC00179_A706AppMnuToken, BC00179_A606AppMnuName, BC00179_n606AppMnuName, BC00179_A612AppMnuDsc, BC00179_n612AppMnuDsc, BC00179_A607AppMnuSerOpt, BC00179_A608AppMnuCreDate, BC00179_A609AppMnuCreUser,
               BC00179_A610AppMnuUpdDate, BC00179_A611AppMnuUpdUser, BC00179_A1RepId, BC00179_A131AppId
               }
               , new Object[] {
               BC001710_A1RepId
               }
               , new Object[] {
               BC001711_A1RepId
               }
               , new Object[] {
               BC001712_A1RepId, BC001712_A131AppId, BC001712_A604AppMnuId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC001716_A1RepId, BC001716_A131AppId, BC001716_A604AppMnuId, BC001716_A614AppMnuOptId
               }
               , new Object[] {
               BC001717_A1RepId, BC001717_A131AppId, BC001717_A604AppMnuId, BC001717_A614AppMnuOptId
               }
               , new Object[] {
               BC001718_A604AppMnuId, BC001718_A605AppMnuGUID, BC001718_A706AppMnuToken, BC001718_A606AppMnuName, BC001718_n606AppMnuName, BC001718_A612AppMnuDsc, BC001718_n612AppMnuDsc, BC001718_A607AppMnuSerOpt, BC001718_A608AppMnuCreDate, BC001718_A609AppMnuCreUser,
               BC001718_A610AppMnuUpdDate, BC001718_A611AppMnuUpdUser, BC001718_A1RepId, BC001718_A131AppId
               }
               , new Object[] {
               BC001719_A604AppMnuId, BC001719_A692AppMnuLngId, BC001719_A684AppMnuNameLng, BC001719_n684AppMnuNameLng, BC001719_A685AppMnuDscLng, BC001719_n685AppMnuDscLng, BC001719_A1RepId, BC001719_A131AppId
               }
               , new Object[] {
               BC001720_A1RepId, BC001720_A131AppId, BC001720_A604AppMnuId, BC001720_A692AppMnuLngId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC001724_A604AppMnuId, BC001724_A692AppMnuLngId, BC001724_A684AppMnuNameLng, BC001724_n684AppMnuNameLng, BC001724_A685AppMnuDscLng, BC001724_n685AppMnuDscLng, BC001724_A1RepId, BC001724_A131AppId
               }
               , new Object[] {
               BC001725_A604AppMnuId, BC001725_A626AppMnuPropId, BC001725_A628AppMnuPropToken, BC001725_A629APPMnuPropValue, BC001725_n629APPMnuPropValue, BC001725_A1RepId, BC001725_A131AppId
               }
               , new Object[] {
               BC001726_A1RepId, BC001726_A131AppId, BC001726_A604AppMnuId, BC001726_A626AppMnuPropId, BC001726_A628AppMnuPropToken
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC001730_A604AppMnuId, BC001730_A626AppMnuPropId, BC001730_A628AppMnuPropToken, BC001730_A629APPMnuPropValue, BC001730_n629APPMnuPropValue, BC001730_A1RepId, BC001730_A131AppId
               }
               , new Object[] {
               BC001731_A1RepId
               }
            }
         );
         // Sets the four insert defaults in their A, Z and i forms; StandaloneModalInsert copies
         // the i values back. The update date is captured here, at initialization time.
         Z610AppMnuUpdDate = DateTimeUtil.Now( context);
         A610AppMnuUpdDate = DateTimeUtil.Now( context);
         i610AppMnuUpdDate = DateTimeUtil.Now( context);
         Z607AppMnuSerOpt = 0;
         A607AppMnuSerOpt = 0;
         i607AppMnuSerOpt = 0;
         Z608AppMnuCreDate = DateTime.MinValue;
         A608AppMnuCreDate = DateTime.MinValue;
         i608AppMnuCreDate = DateTime.MinValue;
         Z609AppMnuCreUser = "";
         A609AppMnuCreUser = "";
         i609AppMnuCreUser = "";
         // INITTRN is empty; standaloneNotModal sets Gx_BScreen to 0 so standaloneModal can apply
         // insert defaults.
         INITTRN( ) ;
         standaloneNotModal( ) ;
      }

      private short Gxremove107 ;
      private short Gxremove130 ;
      /// <summary>
      /// Set to 1 by the public save calls and by a clean confirm pass; insert_Check and Check
      /// clear it.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// The shared error flag: most steps run only while it is 0, and Errors reports it as 0 or 1.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// The modified flag of the current property row, read from and written back to the row's
      /// Modified field.
      /// </summary>
      private short nIsMod_107 ;
      /// <summary>
      /// 1 when the last lookup or scan of a property row found one, 0 when it did not.
      /// </summary>
      private short RcdFound107 ;
      private short nIsMod_130 ;
      private short RcdFound130 ;
      private short GX_JID ;
      /// <summary>
      /// 0 lets standaloneModal apply insert defaults; the child CheckExtendedTable routines raise
      /// it briefly.
      /// </summary>
      private short Gx_BScreen ;
      private short RcdFound119 ;
      private short nIsDirty_119 ;
      private short nRcdExists_130 ;
      private short nRcdExists_107 ;
      private short nIsDirty_130 ;
      private short nIsDirty_107 ;
      /// <summary>
      /// Set to 1 by EndLevel17119 on success and reset by AfterTrn after it posts the end message.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// A fields hold the current key and values; Z fields hold the copy compared by the
      /// concurrency checks and the key comparisons in SaveImpl and Check.
      /// </summary>
      private int Z1RepId ;
      private int A1RepId ;
      private long GXt_int2 ;
      private long Z131AppId ;
      private long A131AppId ;
      private long Z604AppMnuId ;
      private long A604AppMnuId ;
      private long Z607AppMnuSerOpt ;
      private long A607AppMnuSerOpt ;
      /// <summary>
      /// The i fields hold the insert defaults captured by initialize and restored by
      /// StandaloneModalInsert.
      /// </summary>
      private long i607AppMnuSerOpt ;
      private string scmdbuf ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// The mode that steers every branch: "INS", "UPD", "DLT" or "DSP", or empty until a row or
      /// caller sets it.
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      /// <summary>
      /// Holds the parent mode while nested steps switch Gx_mode to a child row's mode or to DSP.
      /// </summary>
      private string sMode119 ;
      private string Z605AppMnuGUID ;
      private string A605AppMnuGUID ;
      private string Z706AppMnuToken ;
      private string A706AppMnuToken ;
      private string Z606AppMnuName ;
      private string A606AppMnuName ;
      private string Z612AppMnuDsc ;
      private string A612AppMnuDsc ;
      private string AV8UserGUIDLoged ;
      private string GXt_char1 ;
      private string Z684AppMnuNameLng ;
      private string A684AppMnuNameLng ;
      private string Z685AppMnuDscLng ;
      private string A685AppMnuDscLng ;
      private string Z692AppMnuLngId ;
      private string A692AppMnuLngId ;
      private string sMode130 ;
      private string Z626AppMnuPropId ;
      private string A626AppMnuPropId ;
      private string Z628AppMnuPropToken ;
      private string A628AppMnuPropToken ;
      private string sMode107 ;
      private DateTime Z608AppMnuCreDate ;
      private DateTime A608AppMnuCreDate ;
      private DateTime Z610AppMnuUpdDate ;
      private DateTime A610AppMnuUpdDate ;
      /// <summary>
      /// The time used for the create and update dates; standaloneModal refreshes it outside
      /// display mode.
      /// </summary>
      private DateTime AV7Now ;
      private DateTime i610AppMnuUpdDate ;
      private DateTime i608AppMnuCreDate ;
      private bool n606AppMnuName ;
      private bool n612AppMnuDsc ;
      /// <summary>
      /// Carries the result of the first group of field comparisons in
      /// CheckOptimisticConcurrency17119 into the second.
      /// </summary>
      private bool Gx_longc ;
      private bool n684AppMnuNameLng ;
      private bool n685AppMnuDscLng ;
      private bool n629APPMnuPropValue ;
      private bool mustCommit ;
      private string Z609AppMnuCreUser ;
      private string A609AppMnuCreUser ;
      private string Z611AppMnuUpdUser ;
      private string A611AppMnuUpdUser ;
      private string Z629APPMnuPropValue ;
      private string A629APPMnuPropValue ;
      private string i609AppMnuCreUser ;
      /// <summary>
      /// The object being loaded or saved, bound by SetSDT and exposed through AppMenu_BC.
      /// </summary>
      private SdtAppMenu bcAppMenu ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs every cursor of this class by number, using the buffer sets given in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] BC00179_A604AppMnuId ;
      private string[] BC00179_A605AppMnuGUID ;
      private string[] BC00179_A706AppMnuToken ;
      private string[] BC00179_A606AppMnuName ;
      private bool[] BC00179_n606AppMnuName ;
      private string[] BC00179_A612AppMnuDsc ;
      private bool[] BC00179_n612AppMnuDsc ;
      private long[] BC00179_A607AppMnuSerOpt ;
      private DateTime[] BC00179_A608AppMnuCreDate ;
      private string[] BC00179_A609AppMnuCreUser ;
      private DateTime[] BC00179_A610AppMnuUpdDate ;
      private string[] BC00179_A611AppMnuUpdUser ;
      private int[] BC00179_A1RepId ;
      private long[] BC00179_A131AppId ;
      private int[] BC00178_A1RepId ;
      private int[] BC001710_A1RepId ;
      private int[] BC001711_A1RepId ;
      private int[] BC001712_A1RepId ;
      private long[] BC001712_A131AppId ;
      private long[] BC001712_A604AppMnuId ;
      private long[] BC00177_A604AppMnuId ;
      private string[] BC00177_A605AppMnuGUID ;
      private string[] BC00177_A706AppMnuToken ;
      private string[] BC00177_A606AppMnuName ;
      private bool[] BC00177_n606AppMnuName ;
      private string[] BC00177_A612AppMnuDsc ;
      private bool[] BC00177_n612AppMnuDsc ;
      private long[] BC00177_A607AppMnuSerOpt ;
      private DateTime[] BC00177_A608AppMnuCreDate ;
      private string[] BC00177_A609AppMnuCreUser ;
      private DateTime[] BC00177_A610AppMnuUpdDate ;
      private string[] BC00177_A611AppMnuUpdUser ;
      private int[] BC00177_A1RepId ;
      private long[] BC00177_A131AppId ;
      private long[] BC00176_A604AppMnuId ;
      private string[] BC00176_A605AppMnuGUID ;
      private string[] BC00176_A706AppMnuToken ;
      private string[] BC00176_A606AppMnuName ;
      private bool[] BC00176_n606AppMnuName ;
      private string[] BC00176_A612AppMnuDsc ;
      private bool[] BC00176_n612AppMnuDsc ;
      private long[] BC00176_A607AppMnuSerOpt ;
      private DateTime[] BC00176_A608AppMnuCreDate ;
      private string[] BC00176_A609AppMnuCreUser ;
      private DateTime[] BC00176_A610AppMnuUpdDate ;
      private string[] BC00176_A611AppMnuUpdUser ;
      private int[] BC00176_A1RepId ;
      private long[] BC00176_A131AppId ;
      private int[] BC001716_A1RepId ;
      private long[] BC001716_A131AppId ;
      private long[] BC001716_A604AppMnuId ;
      private long[] BC001716_A614AppMnuOptId ;
      private int[] BC001717_A1RepId ;
      private long[] BC001717_A131AppId ;
      private long[] BC001717_A604AppMnuId ;
      private long[] BC001717_A614AppMnuOptId ;
      private long[] BC001718_A604AppMnuId ;
      private string[] BC001718_A605AppMnuGUID ;
      private string[] BC001718_A706AppMnuToken ;
      private string[] BC001718_A606AppMnuName ;
      private bool[] BC001718_n606AppMnuName ;
      private string[] BC001718_A612AppMnuDsc ;
      private bool[] BC001718_n612AppMnuDsc ;
      private long[] BC001718_A607AppMnuSerOpt ;
      private DateTime[] BC001718_A608AppMnuCreDate ;
      private string[] BC001718_A609AppMnuCreUser ;
      private DateTime[] BC001718_A610AppMnuUpdDate ;
      private string[] BC001718_A611AppMnuUpdUser ;
      private int[] BC001718_A1RepId ;
      private long[] BC001718_A131AppId ;
      private long[] BC001719_A604AppMnuId ;
      private string[] BC001719_A692AppMnuLngId ;
      private string[] BC001719_A684AppMnuNameLng ;
      private bool[] BC001719_n684AppMnuNameLng ;
      private string[] BC001719_A685AppMnuDscLng ;
      private bool[] BC001719_n685AppMnuDscLng ;
      private int[] BC001719_A1RepId ;
      private long[] BC001719_A131AppId ;
      private int[] BC001720_A1RepId ;
      private long[] BC001720_A131AppId ;
      private long[] BC001720_A604AppMnuId ;
      private string[] BC001720_A692AppMnuLngId ;
      private long[] BC00175_A604AppMnuId ;
      private string[] BC00175_A692AppMnuLngId ;
      private string[] BC00175_A684AppMnuNameLng ;
      private bool[] BC00175_n684AppMnuNameLng ;
      private string[] BC00175_A685AppMnuDscLng ;
      private bool[] BC00175_n685AppMnuDscLng ;
      private int[] BC00175_A1RepId ;
      private long[] BC00175_A131AppId ;
      private long[] BC00174_A604AppMnuId ;
      private string[] BC00174_A692AppMnuLngId ;
      private string[] BC00174_A684AppMnuNameLng ;
      private bool[] BC00174_n684AppMnuNameLng ;
      private string[] BC00174_A685AppMnuDscLng ;
      private bool[] BC00174_n685AppMnuDscLng ;
      private int[] BC00174_A1RepId ;
      private long[] BC00174_A131AppId ;
      private long[] BC001724_A604AppMnuId ;
      private string[] BC001724_A692AppMnuLngId ;
      private string[] BC001724_A684AppMnuNameLng ;
      private bool[] BC001724_n684AppMnuNameLng ;
      private string[] BC001724_A685AppMnuDscLng ;
      private bool[] BC001724_n685AppMnuDscLng ;
      private int[] BC001724_A1RepId ;
      private long[] BC001724_A131AppId ;
      private long[] BC001725_A604AppMnuId ;
      private string[] BC001725_A626AppMnuPropId ;
      private string[] BC001725_A628AppMnuPropToken ;
      private string[] BC001725_A629APPMnuPropValue ;
      private bool[] BC001725_n629APPMnuPropValue ;
      private int[] BC001725_A1RepId ;
      private long[] BC001725_A131AppId ;
      private int[] BC001726_A1RepId ;
      private long[] BC001726_A131AppId ;
      private long[] BC001726_A604AppMnuId ;
      private string[] BC001726_A626AppMnuPropId ;
      private string[] BC001726_A628AppMnuPropToken ;
      private long[] BC00173_A604AppMnuId ;
      private string[] BC00173_A626AppMnuPropId ;
      private string[] BC00173_A628AppMnuPropToken ;
      private string[] BC00173_A629APPMnuPropValue ;
      private bool[] BC00173_n629APPMnuPropValue ;
      private int[] BC00173_A1RepId ;
      private long[] BC00173_A131AppId ;
      private long[] BC00172_A604AppMnuId ;
      private string[] BC00172_A626AppMnuPropId ;
      private string[] BC00172_A628AppMnuPropToken ;
      private string[] BC00172_A629APPMnuPropValue ;
      private bool[] BC00172_n629APPMnuPropValue ;
      private int[] BC00172_A1RepId ;
      private long[] BC00172_A131AppId ;
      private long[] BC001730_A604AppMnuId ;
      private string[] BC001730_A626AppMnuPropId ;
      private string[] BC001730_A628AppMnuPropToken ;
      private string[] BC001730_A629APPMnuPropValue ;
      private bool[] BC001730_n629APPMnuPropValue ;
      private int[] BC001730_A1RepId ;
      private long[] BC001730_A131AppId ;
      /// <summary>
      /// The caller's message list, saved while LclMsgLst is installed and put back at the end of
      /// each public call.
      /// </summary>
      private msglist BackMsgLst ;
      /// <summary>
      /// The list the public calls write messages to; UpdateImpl can replace it with the helper
      /// transaction's list.
      /// </summary>
      private msglist LclMsgLst ;
      private int[] BC001731_A1RepId ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Row indexes into the child collections; ReadRow17107 and ReadRow17130 add one before each
      /// read, so they are set to 0 before a loop that reads from position 1.
      /// </summary>
      private int nGXsfl_107_idx=1 ;
      private int nGXsfl_130_idx=1 ;
   }

}

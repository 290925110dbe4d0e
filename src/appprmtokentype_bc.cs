using System;
using System.Security;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Date;
using GeneXus.Mail;
using GeneXus.Metadata;
using Microsoft.AspNetCore.Http;
using Microsoft.Net.Http.Headers;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Application;
using GeneXus.Web.Security;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Works on one header row keyed by A1RepId, A131AppId and A880AppPrmTokenTypeGUID. Language
   /// child rows add A883AppPrmTokenTypeLngId to that key and element child rows add
   /// A894AppPrmTokenEleName. Every cursor call passes the header key first, so a child operation
   /// only ever touches rows of the current header.
   /// </summary>
   public class appprmtokentype_bc : GxSilentTrn, IGxSilentTrn
   {
      /// <summary>
      /// Owns its context: it creates one, loads the data stores into it and sets IsMain, so
      /// cleanup later closes that context's connections. pr_default is not created here;
      /// initialize must still run before any cursor is used.
      /// </summary>
      public appprmtokentype_bc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme( "Modern", false );
      }

      /// <summary>
      /// Shares the caller's context instead of creating one. IsMain stays false, so cleanup leaves
      /// the caller's connections open. As with the other constructor, pr_default is only created
      /// later by initialize.
      /// </summary>
      public appprmtokentype_bc( IGxContext context )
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
      /// Produces a blank header in the business object. It reads the object's fields, clears the
      /// non-key fields, and lets standaloneModal fill the creation user and date only when the
      /// mode read from the object is already INS. AddRow1I159 writes the result back before
      /// Gx_mode is set to INS, so the object keeps the mode it was read with.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow1I159( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey1I159( ) ;
         standaloneModal( ) ;
         AddRow1I159( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Runs after a write chain. trnEnded is 1 only when EndLevel1I159 finished without error. In
      /// that case the success text is posted and the flag is cleared, so a second call in a row
      /// does nothing but clear the text.
      /// </summary>
      protected void AfterTrn( )
      {
         // Only a finished transaction posts its message and resets the modes; a failed chain
         // leaves trnEnded at 0 and skips straight to clearing the text.
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert, the keys become the Z keys and the mode switches to UPD. Saving the
            // same object again therefore updates the row instead of attempting a second insert,
            // which the insert cursor would reject as a duplicate.
            if ( IsIns( )  )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z880AppPrmTokenTypeGUID = A880AppPrmTokenTypeGUID;
               SetMode( "UPD") ;
            }
         }
         // Cleared on every call, so success text from one transaction is never posted by a later
         // one.
         endTrnMsgTxt = "";
      }

      public override String ToString( )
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
      /// Validates without writing. The header is checked first: delete controls in DLT mode,
      /// otherwise the parent application lookup. Then the language rows are checked, then the
      /// element rows. IsConfirmed becomes 1 only when all three pass, and an AnyError set at any
      /// step skips the steps after it.
      /// </summary>
      protected void CONFIRM_1I0( )
      {
         BeforeValidate1I159( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls1I159( ) ;
            }
            else
            {
               CheckExtendedTable1I159( ) ;
               if ( AnyError == 0 )
               {
                  ZM1I159( 9) ;
               }
               CloseExtendedTableCursors1I159( ) ;
            }
         }
         // The child checks overwrite Gx_mode with each row's own mode. The header mode is
         // therefore kept in sMode159 and put back whether the child checks succeed or fail.
         if ( AnyError == 0 )
         {
            /* Save parent mode. */
            sMode159 = Gx_mode;
            CONFIRM_1I160( ) ;
            if ( AnyError == 0 )
            {
               CONFIRM_1I171( ) ;
               if ( AnyError == 0 )
               {
                  /* Restore parent mode. */
                  Gx_mode = sMode159;
                  IsConfirmed = 1;
               }
            }
            /* Restore parent mode. */
            Gx_mode = sMode159;
         }
      }

      /// <summary>
      /// Checks each element row in bcAppPrmTokenType.gxTpr_Ele without writing. ReadRow1I171
      /// increments the index before reading, so with the index starting at 0 the loop reads items
      /// 1 to Count. For Count 3 it reads items 1, 2 and 3, then stops when the index reaches 3.
      /// </summary>
      protected void CONFIRM_1I171( )
      {
         nGXsfl_171_idx = 0;
         while ( nGXsfl_171_idx < bcAppPrmTokenType.gxTpr_Ele.Count )
         {
            ReadRow1I171( ) ;
            // A row with no mode takes INS or UPD from RcdFound171. ReadRow1I171 does not set
            // RcdFound171, so the value comes from the last lookup made on this level.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound171 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // New rows whose Modified flag is 0 are skipped entirely and are not written back to
            // the collection.
            if ( ! ( IsIns( ) && ( nIsMod_171 == 0 ) ) )
            {
               // Refreshes RcdFound171 from the database for this row's key before deciding which
               // checks to run.
               GetKey1I171( ) ;
               if ( IsIns( )  && ( ! IsDlt( ) ) )
               {
                  if ( RcdFound171 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate1I171( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable1I171( ) ;
                        CloseExtendedTableCursors1I171( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                        }
                     }
                  }
                  else
                  {
                     // An INS row whose key already exists in the database is rejected with the
                     // DuplicatePrimaryKey code.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  if ( RcdFound171 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey1I171( ) ;
                        Load1I171( ) ;
                        BeforeValidate1I171( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls1I171( ) ;
                        }
                     }
                     else
                     {
                        // An existing row that is neither inserted nor deleted is only checked
                        // when its Modified flag is set. Untouched loaded rows pass without any
                        // checks.
                        if ( nIsMod_171 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate1I171( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable1I171( ) ;
                              CloseExtendedTableCursors1I171( ) ;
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
                     // The row no longer exists in the database. That is accepted for a delete;
                     // any other mode reports the record as deleted.
                     if ( ! IsDlt( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               // Writes the row's mode and values back to the same collection item, including any
               // defaults applied during the checks.
               VarsToRow171( ((SdtAppPrmTokenType_Elements)bcAppPrmTokenType.gxTpr_Ele.Item(nGXsfl_171_idx))) ;
            }
         }
      }

      /// <summary>
      /// Same per-row check as CONFIRM_1I171, applied to the language rows in gxTpr_Lng using
      /// RcdFound160, nIsMod_160 and the 1I160 methods.
      /// </summary>
      protected void CONFIRM_1I160( )
      {
         nGXsfl_160_idx = 0;
         while ( nGXsfl_160_idx < bcAppPrmTokenType.gxTpr_Lng.Count )
         {
            ReadRow1I160( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound160 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( ! ( IsIns( ) && ( nIsMod_160 == 0 ) ) )
            {
               GetKey1I160( ) ;
               if ( IsIns( )  && ( ! IsDlt( ) ) )
               {
                  if ( RcdFound160 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate1I160( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable1I160( ) ;
                        CloseExtendedTableCursors1I160( ) ;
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
                  if ( RcdFound160 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey1I160( ) ;
                        Load1I160( ) ;
                        BeforeValidate1I160( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls1I160( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_160 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate1I160( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable1I160( ) ;
                              CloseExtendedTableCursors1I160( ) ;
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
               VarsToRow160( ((SdtAppPrmTokenType_Language)bcAppPrmTokenType.gxTpr_Lng.Item(nGXsfl_160_idx))) ;
            }
         }
      }

      /// <summary>
      /// Copies current A values into the Z values that CheckOptimisticConcurrency1I159 later
      /// compares with the stored row. Jobs 8 and 0 copy only the six non-key fields. Job -8 also
      /// copies the three key fields. Any other value, such as the 9 passed by CONFIRM_1I0, copies
      /// nothing.
      /// </summary>
      protected void ZM1I159( short GX_JID )
      {
         if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
         {
            Z881AppPrmTokenTypeName = A881AppPrmTokenTypeName;
            Z882AppPrmTokenTypeDsc = A882AppPrmTokenTypeDsc;
            Z1020AppPrmTokenTypeCreDate = A1020AppPrmTokenTypeCreDate;
            Z1021AppPrmTokenTypeCreUser = A1021AppPrmTokenTypeCreUser;
            Z1022AppPrmTokenTypeUpdDate = A1022AppPrmTokenTypeUpdDate;
            Z1023AppPrmTokenTypeUpdUser = A1023AppPrmTokenTypeUpdUser;
         }
         if ( GX_JID == -8 )
         {
            Z880AppPrmTokenTypeGUID = A880AppPrmTokenTypeGUID;
            Z881AppPrmTokenTypeName = A881AppPrmTokenTypeName;
            Z882AppPrmTokenTypeDsc = A882AppPrmTokenTypeDsc;
            Z1020AppPrmTokenTypeCreDate = A1020AppPrmTokenTypeCreDate;
            Z1021AppPrmTokenTypeCreUser = A1021AppPrmTokenTypeCreUser;
            Z1022AppPrmTokenTypeUpdDate = A1022AppPrmTokenTypeUpdDate;
            Z1023AppPrmTokenTypeUpdUser = A1023AppPrmTokenTypeUpdUser;
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
         }
      }

      /// <summary>
      /// Gx_BScreen 0 lets standaloneModal apply its insert defaults; the child-level extended
      /// checks set it to 1 only while they run.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// Outside DSP mode, refreshes AV7Now and the logged-in user GUID from getuserguidloged;
      /// AfterConfirm1I159 later stamps these into the update fields. On insert, the creation user
      /// and date are filled only while still empty or DateTime.MinValue, so a value the caller
      /// supplied is kept.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( ! IsDsp() )
         {
            AV7Now = DateTimeUtil.Now( context);
         }
         if ( ! IsDsp() )
         {
            GXt_char1 = AV8UserGUIDLoged;
            // The procedure returns through an out parameter, so the value passes through
            // GXt_char1 before landing in AV8UserGUIDLoged.
            new getuserguidloged(context ).execute( out  GXt_char1) ;
            AV8UserGUIDLoged = GXt_char1;
         }
         // Example: inserting with an empty creation user and Gx_BScreen 0 gives
         // A1021AppPrmTokenTypeCreUser the current user GUID and clears its null flag so the value
         // is stored.
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1021AppPrmTokenTypeCreUser)) && ( Gx_BScreen == 0 ) )
         {
            A1021AppPrmTokenTypeCreUser = AV8UserGUIDLoged;
            n1021AppPrmTokenTypeCreUser = false;
         }
         if ( IsIns( )  && (DateTime.MinValue==A1020AppPrmTokenTypeCreDate) && ( Gx_BScreen == 0 ) )
         {
            A1020AppPrmTokenTypeCreDate = AV7Now;
            n1020AppPrmTokenTypeCreDate = false;
         }
      }

      /// <summary>
      /// Re-reads the header by key with cursor 7. When the status is not 101, it overwrites the
      /// non-key fields and their null flags, then calls ZM1I159(-8) so every Z value, keys
      /// included, equals what was just read. On status 101 the fields keep their previous values
      /// and RcdFound159 is left unchanged.
      /// </summary>
      protected void Load1I159( )
      {
         /* Using cursor BC001I9 */
         pr_default.execute(7, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound159 = 1;
            A881AppPrmTokenTypeName = BC001I9_A881AppPrmTokenTypeName[0];
            A882AppPrmTokenTypeDsc = BC001I9_A882AppPrmTokenTypeDsc[0];
            n882AppPrmTokenTypeDsc = BC001I9_n882AppPrmTokenTypeDsc[0];
            A1020AppPrmTokenTypeCreDate = BC001I9_A1020AppPrmTokenTypeCreDate[0];
            n1020AppPrmTokenTypeCreDate = BC001I9_n1020AppPrmTokenTypeCreDate[0];
            A1021AppPrmTokenTypeCreUser = BC001I9_A1021AppPrmTokenTypeCreUser[0];
            n1021AppPrmTokenTypeCreUser = BC001I9_n1021AppPrmTokenTypeCreUser[0];
            A1022AppPrmTokenTypeUpdDate = BC001I9_A1022AppPrmTokenTypeUpdDate[0];
            n1022AppPrmTokenTypeUpdDate = BC001I9_n1022AppPrmTokenTypeUpdDate[0];
            A1023AppPrmTokenTypeUpdUser = BC001I9_A1023AppPrmTokenTypeUpdUser[0];
            n1023AppPrmTokenTypeUpdUser = BC001I9_n1023AppPrmTokenTypeUpdUser[0];
            ZM1I159( -8) ;
         }
         pr_default.close(7);
         OnLoadActions1I159( ) ;
      }

      protected void OnLoadActions1I159( )
      {
      }

      /// <summary>
      /// Confirms a parent row exists for the RepId and AppId pair with cursor 6. Status 101 raises
      /// ForeignKeyNotFound on the APPID field. standaloneModal runs first, so the creation
      /// defaults are in place before any write that follows.
      /// </summary>
      protected void CheckExtendedTable1I159( )
      {
         nIsDirty_159 = 0;
         standaloneModal( ) ;
         /* Using cursor BC001I8 */
         pr_default.execute(6, new Object[] {A1RepId, A131AppId});
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPID");
            AnyError = 1;
         }
         pr_default.close(6);
      }

      protected void CloseExtendedTableCursors1I159( )
      {
         pr_default.close(6);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only tests existence. RcdFound159 becomes 1 unless cursor 8 returns status 101; no field
      /// is loaded and the cursor is closed at once.
      /// </summary>
      protected void GetKey1I159( )
      {
         /* Using cursor BC001I10 */
         pr_default.execute(8, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID});
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound159 = 1;
         }
         else
         {
            RcdFound159 = 0;
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Fetches the header with cursor 5. On a hit, ZM1I159(8) first saves the pre-fetch non-key
      /// values into Z, and the fetched values then replace A. Load1I159 re-reads with cursor 7 and
      /// resets every Z to the stored values. DSP mode is set around these calls so no insert
      /// defaults or time refresh apply, and the caller's mode is restored afterwards.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC001I7 */
         pr_default.execute(5, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID});
         if ( (pr_default.getStatus(5) != 101) )
         {
            ZM1I159( 8) ;
            RcdFound159 = 1;
            A880AppPrmTokenTypeGUID = BC001I7_A880AppPrmTokenTypeGUID[0];
            n880AppPrmTokenTypeGUID = BC001I7_n880AppPrmTokenTypeGUID[0];
            A881AppPrmTokenTypeName = BC001I7_A881AppPrmTokenTypeName[0];
            A882AppPrmTokenTypeDsc = BC001I7_A882AppPrmTokenTypeDsc[0];
            n882AppPrmTokenTypeDsc = BC001I7_n882AppPrmTokenTypeDsc[0];
            A1020AppPrmTokenTypeCreDate = BC001I7_A1020AppPrmTokenTypeCreDate[0];
            n1020AppPrmTokenTypeCreDate = BC001I7_n1020AppPrmTokenTypeCreDate[0];
            A1021AppPrmTokenTypeCreUser = BC001I7_A1021AppPrmTokenTypeCreUser[0];
            n1021AppPrmTokenTypeCreUser = BC001I7_n1021AppPrmTokenTypeCreUser[0];
            A1022AppPrmTokenTypeUpdDate = BC001I7_A1022AppPrmTokenTypeUpdDate[0];
            n1022AppPrmTokenTypeUpdDate = BC001I7_n1022AppPrmTokenTypeUpdDate[0];
            A1023AppPrmTokenTypeUpdUser = BC001I7_A1023AppPrmTokenTypeUpdUser[0];
            n1023AppPrmTokenTypeUpdUser = BC001I7_n1023AppPrmTokenTypeUpdUser[0];
            A1RepId = BC001I7_A1RepId[0];
            A131AppId = BC001I7_A131AppId[0];
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z880AppPrmTokenTypeGUID = A880AppPrmTokenTypeGUID;
            sMode159 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load1I159( ) ;
            // If an error is already pending, the fetched data is discarded and the record is
            // treated as not found.
            if ( AnyError == 1 )
            {
               RcdFound159 = 0;
               InitializeNonKey1I159( ) ;
            }
            Gx_mode = sMode159;
         }
         else
         {
            // On a miss, only the non-key fields are cleared; the key fields the caller supplied
            // stay as they were.
            RcdFound159 = 0;
            InitializeNonKey1I159( ) ;
            sMode159 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode159;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Sets the mode from existence, INS when the key is missing and UPD when present, before
      /// getByPrimaryKey loads the row.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1I159( ) ;
         if ( RcdFound159 == 0 )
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
      /// Runs the full confirm chain, then resets IsConfirmed to 0, so a check alone never leaves
      /// the object marked confirmed. update_Check and delete_Check reuse it because CONFIRM_1I0
      /// branches on Gx_mode itself.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_1I0( ) ;
         IsConfirmed = 0;
      }

      protected void update_Check( )
      {
         insert_Check();
      }

      protected void delete_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// Skipped for inserts. Otherwise cursor 4 re-reads the header. Status 103 reports
      /// RecordIsLocked. Status 101, or any difference between a Z value and the stored value,
      /// reports RecordWasChanged. The key fields are not compared because they select the row.
      /// Cursor 4 stays open here and is closed in EndLevel1I159.
      /// </summary>
      protected void CheckOptimisticConcurrency1I159( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC001I6 */
            pr_default.execute(4, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID});
            if ( (pr_default.getStatus(4) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"AppPrmTokenType"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            Gx_longc = false;
            // Gx_longc gathers the first five comparisons; the update user is tested in the next
            // condition. Example: Z update user u1 and stored u2, all else equal, leaves Gx_longc
            // false but still reports RecordWasChanged.
            if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z881AppPrmTokenTypeName, BC001I6_A881AppPrmTokenTypeName[0]) != 0 ) || ( StringUtil.StrCmp(Z882AppPrmTokenTypeDsc, BC001I6_A882AppPrmTokenTypeDsc[0]) != 0 ) || ( Z1020AppPrmTokenTypeCreDate != BC001I6_A1020AppPrmTokenTypeCreDate[0] ) || ( StringUtil.StrCmp(Z1021AppPrmTokenTypeCreUser, BC001I6_A1021AppPrmTokenTypeCreUser[0]) != 0 ) || ( Z1022AppPrmTokenTypeUpdDate != BC001I6_A1022AppPrmTokenTypeUpdDate[0] ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( StringUtil.StrCmp(Z1023AppPrmTokenTypeUpdUser, BC001I6_A1023AppPrmTokenTypeUpdUser[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"AppPrmTokenType"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Writes a new header, then its children. The order matters. The parent application must
      /// exist, AfterConfirm1I159 stamps the update user and date, cursor 9 inserts the row, and
      /// only after that does ProcessLevel1I159 insert the language and element rows that belong to
      /// it.
      /// </summary>
      protected void Insert1I159( )
      {
         BeforeValidate1I159( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1I159( ) ;
         }
         if ( AnyError == 0 )
         {
            // Snapshots the values being inserted into Z, so after the insert the Z values match
            // what was stored.
            ZM1I159( 0) ;
            CheckOptimisticConcurrency1I159( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1I159( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1I159( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001I11 */
                     pr_default.execute(9, new Object[] {n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID, A881AppPrmTokenTypeName, n882AppPrmTokenTypeDsc, A882AppPrmTokenTypeDsc, n1020AppPrmTokenTypeCreDate, A1020AppPrmTokenTypeCreDate, n1021AppPrmTokenTypeCreUser, A1021AppPrmTokenTypeCreUser, n1022AppPrmTokenTypeUpdDate, A1022AppPrmTokenTypeUpdDate, n1023AppPrmTokenTypeUpdUser, A1023AppPrmTokenTypeUpdUser, A1RepId, A131AppId});
                     pr_default.close(9);
                     pr_default.SmartCacheProvider.SetUpdated("AppPrmTokenType");
                     // A status of 1 from the insert cursor is reported with the
                     // DuplicatePrimaryKey code. InsertOrUpdate looks for exactly that code to
                     // fall back to an update.
                     if ( (pr_default.getStatus(9) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Save values for previous() function. */
                     }
                     if ( AnyError == 0 )
                     {
                        // Children are written only after the header insert succeeded; their
                        // errors also block the success message.
                        ProcessLevel1I159( ) ;
                        if ( AnyError == 0 )
                        {
                           /* Start of After( Insert) rules */
                           /* End of After( Insert) rules */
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
               // Reached when the concurrency check failed; re-reading makes the fields show the
               // stored values.
               Load1I159( ) ;
            }
            // Runs on both success and failure. EndLevel1I159 sets trnEnded only when AnyError is
            // still 0, so AfterTrn posts success only then.
            EndLevel1I159( ) ;
         }
         CloseExtendedTableCursors1I159( ) ;
      }

      /// <summary>
      /// Same chain as Insert1I159, with cursor 10 as the write but without ZM1I159(0). The Z
      /// values must still hold what was originally loaded, or the concurrency check could not
      /// detect changes made by others. After the children are written, getByPrimaryKey reloads the
      /// header so A and Z match the stored row.
      /// </summary>
      protected void Update1I159( )
      {
         BeforeValidate1I159( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1I159( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1I159( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1I159( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1I159( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001I12 */
                     pr_default.execute(10, new Object[] {A881AppPrmTokenTypeName, n882AppPrmTokenTypeDsc, A882AppPrmTokenTypeDsc, n1020AppPrmTokenTypeCreDate, A1020AppPrmTokenTypeCreDate, n1021AppPrmTokenTypeCreUser, A1021AppPrmTokenTypeCreUser, n1022AppPrmTokenTypeUpdDate, A1022AppPrmTokenTypeUpdDate, n1023AppPrmTokenTypeUpdUser, A1023AppPrmTokenTypeUpdUser, A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID});
                     pr_default.close(10);
                     pr_default.SmartCacheProvider.SetUpdated("AppPrmTokenType");
                     // The update itself can still return status 103, reported as a lock, even
                     // after the concurrency check passed.
                     if ( (pr_default.getStatus(10) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"AppPrmTokenType"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1I159( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           /* Start of After( Update) rules */
                           /* End of After( Update) rules */
                           if ( AnyError == 0 )
                           {
                              // Children are processed with the header already updated; their mode
                              // changes are undone by ProcessLevel1I159 restoring the header mode.
                              ProcessLevel1I159( ) ;
                              if ( AnyError == 0 )
                              {
                                 getByPrimaryKey( ) ;
                                 endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                                 endTrnMsgCod = "SuccessfullyUpdated";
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
            }
            EndLevel1I159( ) ;
         }
         CloseExtendedTableCursors1I159( ) ;
      }

      protected void DeferredUpdate1I159( )
      {
      }

      /// <summary>
      /// Deletes children before the header. Every element row goes first, then every language row,
      /// each found by a key scan and removed through Delete1I171 or Delete1I160. The header is
      /// deleted last with cursor 11. OnDeleteControls1I159 runs before all of this and stops the
      /// chain when another table still refers to this key.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate1I159( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1I159( ) ;
         }
         if ( AnyError == 0 )
         {
            // AfterConfirm1I159 stamps the update fields here too, although the row is about to be
            // removed.
            OnDeleteControls1I159( ) ;
            AfterConfirm1I159( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1I159( ) ;
               if ( AnyError == 0 )
               {
                  // Each scanned element is re-read by getByPrimaryKey1I171, so its Z values are
                  // current before Delete1I171 runs its own concurrency check.
                  ScanKeyStart1I171( ) ;
                  while ( RcdFound171 != 0 )
                  {
                     getByPrimaryKey1I171( ) ;
                     Delete1I171( ) ;
                     ScanKeyNext1I171( ) ;
                  }
                  ScanKeyEnd1I171( ) ;
                  ScanKeyStart1I160( ) ;
                  while ( RcdFound160 != 0 )
                  {
                     getByPrimaryKey1I160( ) ;
                     Delete1I160( ) ;
                     ScanKeyNext1I160( ) ;
                  }
                  ScanKeyEnd1I160( ) ;
                  // An error from any child delete stops the header delete, leaving the header in
                  // place.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001I13 */
                     pr_default.execute(11, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID});
                     pr_default.close(11);
                     pr_default.SmartCacheProvider.SetUpdated("AppPrmTokenType");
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
         // EndLevel1I159 runs in DLT mode so that it closes the concurrency cursor, then the
         // caller's mode is put back.
         sMode159 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel1I159( ) ;
         Gx_mode = sMode159;
      }

      /// <summary>
      /// Blocks deletion when cursor 12 finds a row labelled Application Permission, or cursor 13
      /// finds a row labelled Application Role, for this key. Both checks always run, so both
      /// messages can appear together.
      /// </summary>
      protected void OnDeleteControls1I159( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC001I14 */
            pr_default.execute(12, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID});
            if ( (pr_default.getStatus(12) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Application Permission", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(12);
            /* Using cursor BC001I15 */
            pr_default.execute(13, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID});
            if ( (pr_default.getStatus(13) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Application Role", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(13);
         }
      }

      /// <summary>
      /// Writes the language rows in two passes. The first pass inserts, updates or deletes each
      /// row according to its mode, skips unmodified new rows, and writes the key back to the item.
      /// If everything succeeded, the second pass removes deleted items from the collection and
      /// reloads each remaining item from the database in UPD mode.
      /// </summary>
      protected void ProcessNestedLevel1I160( )
      {
         nGXsfl_160_idx = 0;
         while ( nGXsfl_160_idx < bcAppPrmTokenType.gxTpr_Lng.Count )
         {
            ReadRow1I160( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound160 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // Unlike the confirm pass, existing rows are updated here even when their Modified
            // flag is 0; only unmodified new rows are skipped.
            if ( ! ( IsIns( ) && ( nIsMod_160 == 0 ) ) )
            {
               standaloneNotModal1I160( ) ;
               if ( IsIns( ) )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  Insert1I160( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     /* Delete record */
                     Gx_mode = "DLT";
                     Delete1I160( ) ;
                  }
                  else
                  {
                     /* Update record */
                     Gx_mode = "UPD";
                     Update1I160( ) ;
                  }
               }
            }
            // Only the key goes back to the item here; the full values are written back in the
            // second pass.
            KeyVarsToRow160( ((SdtAppPrmTokenType_Language)bcAppPrmTokenType.gxTpr_Lng.Item(nGXsfl_160_idx))) ;
         }
         if ( AnyError == 0 )
         {
            // The second pass runs only when every write succeeded, so on failure the collection
            // keeps its deleted items and modes for a retry.
            nGXsfl_160_idx = 0;
            while ( nGXsfl_160_idx < bcAppPrmTokenType.gxTpr_Lng.Count )
            {
               ReadRow1I160( ) ;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
               {
                  if ( RcdFound160 == 0 )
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
                  // After removing an item, the index steps back one, so the next ReadRow1I160
                  // lands on the item that moved into that slot. Example with items 1 to 3 and
                  // item 2 deleted: ReadRow sets the index to 2, the removal makes Count 2 and the
                  // index 1, and the next ReadRow reads item 2, formerly item 3.
                  bcAppPrmTokenType.gxTpr_Lng.RemoveElement(nGXsfl_160_idx);
                  nGXsfl_160_idx = (int)(nGXsfl_160_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  // Reloads the row, so the item carries the stored values and fresh Z values for
                  // the next save.
                  getByPrimaryKey1I160( ) ;
                  VarsToRow160( ((SdtAppPrmTokenType_Language)bcAppPrmTokenType.gxTpr_Lng.Item(nGXsfl_160_idx))) ;
               }
            }
         }
         /* Start of After( Level) rules */
         /* End of After( Level) rules */
         InitAll1I160( ) ;
         if ( AnyError != 0 )
         {
         }
         // Resets the level's flags, so they do not carry over into the next level or the next
         // call.
         nRcdExists_160 = 0;
         nIsMod_160 = 0;
         Gxremove160 = 0;
      }

      /// <summary>
      /// Same two-pass write as ProcessNestedLevel1I160, applied to the element rows in gxTpr_Ele.
      /// </summary>
      protected void ProcessNestedLevel1I171( )
      {
         nGXsfl_171_idx = 0;
         while ( nGXsfl_171_idx < bcAppPrmTokenType.gxTpr_Ele.Count )
         {
            ReadRow1I171( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound171 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( ! ( IsIns( ) && ( nIsMod_171 == 0 ) ) )
            {
               standaloneNotModal1I171( ) ;
               if ( IsIns( ) )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  Insert1I171( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     /* Delete record */
                     Gx_mode = "DLT";
                     Delete1I171( ) ;
                  }
                  else
                  {
                     /* Update record */
                     Gx_mode = "UPD";
                     Update1I171( ) ;
                  }
               }
            }
            KeyVarsToRow171( ((SdtAppPrmTokenType_Elements)bcAppPrmTokenType.gxTpr_Ele.Item(nGXsfl_171_idx))) ;
         }
         if ( AnyError == 0 )
         {
            nGXsfl_171_idx = 0;
            while ( nGXsfl_171_idx < bcAppPrmTokenType.gxTpr_Ele.Count )
            {
               ReadRow1I171( ) ;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
               {
                  if ( RcdFound171 == 0 )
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
                  bcAppPrmTokenType.gxTpr_Ele.RemoveElement(nGXsfl_171_idx);
                  nGXsfl_171_idx = (int)(nGXsfl_171_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  getByPrimaryKey1I171( ) ;
                  VarsToRow171( ((SdtAppPrmTokenType_Elements)bcAppPrmTokenType.gxTpr_Ele.Item(nGXsfl_171_idx))) ;
               }
            }
         }
         /* Start of After( Level) rules */
         /* End of After( Level) rules */
         InitAll1I171( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_171 = 0;
         nIsMod_171 = 0;
         Gxremove171 = 0;
      }

      /// <summary>
      /// Language rows are processed before element rows. Each pass overwrites Gx_mode per row, so
      /// the header mode is saved in sMode159 and restored after both passes.
      /// </summary>
      protected void ProcessLevel1I159( )
      {
         sMode159 = Gx_mode;
         ProcessNestedLevel1I160( ) ;
         ProcessNestedLevel1I171( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode159;
      }

      /// <summary>
      /// Closes the header concurrency cursor that CheckOptimisticConcurrency1I159 opened; inserts
      /// never open it. Then runs the BeforeComplete hook and marks the transaction ended only when
      /// no error occurred. On error it clears context.wjLoc and nUserReturn.
      /// </summary>
      protected void EndLevel1I159( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(4);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1I159( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         // IsModified is cleared whether the chain succeeded or failed.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 14 for the header key and loads the first row's fields into A; RcdFound159
      /// tells the caller whether a row was found. The cursor stays open until ScanKeyEnd1I159,
      /// which LoadKey and Load call after reading the children.
      /// </summary>
      public void ScanKeyStart1I159( )
      {
         /* Scan By routine */
         /* Using cursor BC001I16 */
         pr_default.execute(14, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID});
         RcdFound159 = 0;
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound159 = 1;
            A880AppPrmTokenTypeGUID = BC001I16_A880AppPrmTokenTypeGUID[0];
            n880AppPrmTokenTypeGUID = BC001I16_n880AppPrmTokenTypeGUID[0];
            A881AppPrmTokenTypeName = BC001I16_A881AppPrmTokenTypeName[0];
            A882AppPrmTokenTypeDsc = BC001I16_A882AppPrmTokenTypeDsc[0];
            n882AppPrmTokenTypeDsc = BC001I16_n882AppPrmTokenTypeDsc[0];
            A1020AppPrmTokenTypeCreDate = BC001I16_A1020AppPrmTokenTypeCreDate[0];
            n1020AppPrmTokenTypeCreDate = BC001I16_n1020AppPrmTokenTypeCreDate[0];
            A1021AppPrmTokenTypeCreUser = BC001I16_A1021AppPrmTokenTypeCreUser[0];
            n1021AppPrmTokenTypeCreUser = BC001I16_n1021AppPrmTokenTypeCreUser[0];
            A1022AppPrmTokenTypeUpdDate = BC001I16_A1022AppPrmTokenTypeUpdDate[0];
            n1022AppPrmTokenTypeUpdDate = BC001I16_n1022AppPrmTokenTypeUpdDate[0];
            A1023AppPrmTokenTypeUpdUser = BC001I16_A1023AppPrmTokenTypeUpdUser[0];
            n1023AppPrmTokenTypeUpdUser = BC001I16_n1023AppPrmTokenTypeUpdUser[0];
            A1RepId = BC001I16_A1RepId[0];
            A131AppId = BC001I16_A131AppId[0];
         }
      }

      /// <summary>
      /// Advances cursor 14 and reloads through ScanKeyLoad1I159. RcdFound159 is cleared first, so
      /// it ends at 0 once the cursor is exhausted.
      /// </summary>
      protected void ScanKeyNext1I159( )
      {
         /* Scan next routine */
         pr_default.readNext(14);
         RcdFound159 = 0;
         ScanKeyLoad1I159( ) ;
      }

      /// <summary>
      /// Copies the current cursor 14 row into A with the mode set to DSP, then restores the
      /// caller's mode.
      /// </summary>
      protected void ScanKeyLoad1I159( )
      {
         sMode159 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound159 = 1;
            A880AppPrmTokenTypeGUID = BC001I16_A880AppPrmTokenTypeGUID[0];
            n880AppPrmTokenTypeGUID = BC001I16_n880AppPrmTokenTypeGUID[0];
            A881AppPrmTokenTypeName = BC001I16_A881AppPrmTokenTypeName[0];
            A882AppPrmTokenTypeDsc = BC001I16_A882AppPrmTokenTypeDsc[0];
            n882AppPrmTokenTypeDsc = BC001I16_n882AppPrmTokenTypeDsc[0];
            A1020AppPrmTokenTypeCreDate = BC001I16_A1020AppPrmTokenTypeCreDate[0];
            n1020AppPrmTokenTypeCreDate = BC001I16_n1020AppPrmTokenTypeCreDate[0];
            A1021AppPrmTokenTypeCreUser = BC001I16_A1021AppPrmTokenTypeCreUser[0];
            n1021AppPrmTokenTypeCreUser = BC001I16_n1021AppPrmTokenTypeCreUser[0];
            A1022AppPrmTokenTypeUpdDate = BC001I16_A1022AppPrmTokenTypeUpdDate[0];
            n1022AppPrmTokenTypeUpdDate = BC001I16_n1022AppPrmTokenTypeUpdDate[0];
            A1023AppPrmTokenTypeUpdUser = BC001I16_A1023AppPrmTokenTypeUpdUser[0];
            n1023AppPrmTokenTypeUpdUser = BC001I16_n1023AppPrmTokenTypeUpdUser[0];
            A1RepId = BC001I16_A1RepId[0];
            A131AppId = BC001I16_A131AppId[0];
         }
         Gx_mode = sMode159;
      }

      protected void ScanKeyEnd1I159( )
      {
         pr_default.close(14);
      }

      /// <summary>
      /// Stamps the update date and user from AV7Now and AV8UserGUIDLoged, the values
      /// standaloneModal last refreshed. Insert, update and delete each call it just before their
      /// write.
      /// </summary>
      protected void AfterConfirm1I159( )
      {
         A1022AppPrmTokenTypeUpdDate = AV7Now;
         n1022AppPrmTokenTypeUpdDate = false;
         A1023AppPrmTokenTypeUpdUser = AV8UserGUIDLoged;
         n1023AppPrmTokenTypeUpdUser = false;
      }

      /// <summary>
      /// BeforeInsert, BeforeUpdate, BeforeDelete, BeforeComplete and BeforeValidate at this level
      /// contain no statements, so each call point in the chains currently has no effect beyond the
      /// call.
      /// </summary>
      protected void BeforeInsert1I159( )
      {
      }

      protected void BeforeUpdate1I159( )
      {
      }

      protected void BeforeDelete1I159( )
      {
      }

      protected void BeforeComplete1I159( )
      {
      }

      protected void BeforeValidate1I159( )
      {
      }

      protected void DisableAttributes1I159( )
      {
      }

      /// <summary>
      /// Language-level counterpart of ZM1I159. Jobs 10 and 0 copy the name and description into Z.
      /// Job -10 copies every field, including the four key fields.
      /// </summary>
      protected void ZM1I160( short GX_JID )
      {
         if ( ( GX_JID == 10 ) || ( GX_JID == 0 ) )
         {
            Z884AppPrmTokenTypeNameLng = A884AppPrmTokenTypeNameLng;
            Z885AppPrmTokenTypeDscLng = A885AppPrmTokenTypeDscLng;
         }
         if ( GX_JID == -10 )
         {
            Z880AppPrmTokenTypeGUID = A880AppPrmTokenTypeGUID;
            Z883AppPrmTokenTypeLngId = A883AppPrmTokenTypeLngId;
            Z884AppPrmTokenTypeNameLng = A884AppPrmTokenTypeNameLng;
            Z885AppPrmTokenTypeDscLng = A885AppPrmTokenTypeDscLng;
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
         }
      }

      protected void standaloneNotModal1I160( )
      {
      }

      protected void standaloneModal1I160( )
      {
      }

      /// <summary>
      /// Re-reads one language row by the header key and A883AppPrmTokenTypeLngId with cursor 15,
      /// then aligns every Z value with the stored row.
      /// </summary>
      protected void Load1I160( )
      {
         /* Using cursor BC001I17 */
         pr_default.execute(15, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID, A883AppPrmTokenTypeLngId});
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound160 = 1;
            A884AppPrmTokenTypeNameLng = BC001I17_A884AppPrmTokenTypeNameLng[0];
            A885AppPrmTokenTypeDscLng = BC001I17_A885AppPrmTokenTypeDscLng[0];
            n885AppPrmTokenTypeDscLng = BC001I17_n885AppPrmTokenTypeDscLng[0];
            ZM1I160( -10) ;
         }
         pr_default.close(15);
         OnLoadActions1I160( ) ;
      }

      protected void OnLoadActions1I160( )
      {
      }

      /// <summary>
      /// Gx_BScreen is 1 while the level's modal rules run, so no insert default is applied during
      /// a check; it is set back to 0 afterwards.
      /// </summary>
      protected void CheckExtendedTable1I160( )
      {
         nIsDirty_160 = 0;
         Gx_BScreen = 1;
         standaloneModal1I160( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors1I160( )
      {
      }

      protected void enableDisable1I160( )
      {
      }

      /// <summary>
      /// Existence test only, using cursor 16; no field is loaded.
      /// </summary>
      protected void GetKey1I160( )
      {
         /* Using cursor BC001I18 */
         pr_default.execute(16, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID, A883AppPrmTokenTypeLngId});
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound160 = 1;
         }
         else
         {
            RcdFound160 = 0;
         }
         pr_default.close(16);
      }

      /// <summary>
      /// Fetches one language row with cursor 3. ZM1I160(10) saves the previous values into Z
      /// before the fetched values replace A, and Load1I160 then re-reads the row and resets every
      /// Z value, keys included. Rows being shown or deleted also go through
      /// DisableAttributes1I160.
      /// </summary>
      protected void getByPrimaryKey1I160( )
      {
         /* Using cursor BC001I5 */
         pr_default.execute(3, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID, A883AppPrmTokenTypeLngId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM1I160( 10) ;
            RcdFound160 = 1;
            InitializeNonKey1I160( ) ;
            A883AppPrmTokenTypeLngId = BC001I5_A883AppPrmTokenTypeLngId[0];
            A884AppPrmTokenTypeNameLng = BC001I5_A884AppPrmTokenTypeNameLng[0];
            A885AppPrmTokenTypeDscLng = BC001I5_A885AppPrmTokenTypeDscLng[0];
            n885AppPrmTokenTypeDscLng = BC001I5_n885AppPrmTokenTypeDscLng[0];
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z880AppPrmTokenTypeGUID = A880AppPrmTokenTypeGUID;
            Z883AppPrmTokenTypeLngId = A883AppPrmTokenTypeLngId;
            sMode160 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal1I160( ) ;
            Load1I160( ) ;
            Gx_mode = sMode160;
         }
         else
         {
            RcdFound160 = 0;
            InitializeNonKey1I160( ) ;
            sMode160 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal1I160( ) ;
            Gx_mode = sMode160;
         }
         if ( ( IsDsp( ) || IsDlt( ) ) )
         {
            DisableAttributes1I160( ) ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Same rule as the header check, for one language row. Cursor 2 status 103 reports
      /// RecordIsLocked. Status 101, or a changed name or description, reports RecordWasChanged.
      /// Cursor 2 is closed in EndLevel1I160.
      /// </summary>
      protected void CheckOptimisticConcurrency1I160( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC001I4 */
            pr_default.execute(2, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID, A883AppPrmTokenTypeLngId});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"AppPrmTokenTypeLng"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z884AppPrmTokenTypeNameLng, BC001I4_A884AppPrmTokenTypeNameLng[0]) != 0 ) || ( StringUtil.StrCmp(Z885AppPrmTokenTypeDscLng, BC001I4_A885AppPrmTokenTypeDscLng[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"AppPrmTokenTypeLng"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts one language row with cursor 17 after the validate, check and confirm steps;
      /// status 1 reports DuplicatePrimaryKey. It is called from ProcessNestedLevel1I160 after the
      /// header row has been written.
      /// </summary>
      protected void Insert1I160( )
      {
         BeforeValidate1I160( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1I160( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1I160( 0) ;
            CheckOptimisticConcurrency1I160( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1I160( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1I160( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001I19 */
                     pr_default.execute(17, new Object[] {n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID, A883AppPrmTokenTypeLngId, A884AppPrmTokenTypeNameLng, n885AppPrmTokenTypeDscLng, A885AppPrmTokenTypeDscLng, A1RepId, A131AppId});
                     pr_default.close(17);
                     pr_default.SmartCacheProvider.SetUpdated("AppPrmTokenTypeLng");
                     if ( (pr_default.getStatus(17) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Save values for previous() function. */
                     }
                     if ( AnyError == 0 )
                     {
                        /* Start of After( Insert) rules */
                        /* End of After( Insert) rules */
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
               // Reached when the concurrency check failed; the row is re-read so A shows the
               // stored values.
               Load1I160( ) ;
            }
            EndLevel1I160( ) ;
         }
         CloseExtendedTableCursors1I160( ) ;
      }

      /// <summary>
      /// Updates one language row with cursor 18. On success it reloads the row through
      /// getByPrimaryKey1I160, so the Z values match the new stored values.
      /// </summary>
      protected void Update1I160( )
      {
         BeforeValidate1I160( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1I160( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1I160( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1I160( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1I160( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001I20 */
                     pr_default.execute(18, new Object[] {A884AppPrmTokenTypeNameLng, n885AppPrmTokenTypeDscLng, A885AppPrmTokenTypeDscLng, A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID, A883AppPrmTokenTypeLngId});
                     pr_default.close(18);
                     pr_default.SmartCacheProvider.SetUpdated("AppPrmTokenTypeLng");
                     if ( (pr_default.getStatus(18) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"AppPrmTokenTypeLng"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1I160( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           /* Start of After( Update) rules */
                           /* End of After( Update) rules */
                           getByPrimaryKey1I160( ) ;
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
            EndLevel1I160( ) ;
         }
         CloseExtendedTableCursors1I160( ) ;
      }

      protected void DeferredUpdate1I160( )
      {
      }

      /// <summary>
      /// Deletes one language row with cursor 19 after its concurrency check. EndLevel1I160 runs in
      /// DLT mode so it closes cursor 2, and the caller's mode is then restored.
      /// </summary>
      protected void Delete1I160( )
      {
         Gx_mode = "DLT";
         BeforeValidate1I160( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1I160( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1I160( ) ;
            AfterConfirm1I160( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1I160( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC001I21 */
                  pr_default.execute(19, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID, A883AppPrmTokenTypeLngId});
                  pr_default.close(19);
                  pr_default.SmartCacheProvider.SetUpdated("AppPrmTokenTypeLng");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode160 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel1I160( ) ;
         Gx_mode = sMode160;
      }

      protected void OnDeleteControls1I160( )
      {
         standaloneModal1I160( ) ;
      }

      /// <summary>
      /// Closes the row concurrency cursor unless inserting, and clears context.wjLoc and
      /// nUserReturn on error. Unlike the header level, it never sets trnEnded.
      /// </summary>
      protected void EndLevel1I160( )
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
      /// Opens cursor 20 over all language rows of the current header and loads the first into A.
      /// LoadKey, Load and delete use it to walk the children.
      /// </summary>
      public void ScanKeyStart1I160( )
      {
         /* Scan By routine */
         /* Using cursor BC001I22 */
         pr_default.execute(20, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID});
         RcdFound160 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound160 = 1;
            A883AppPrmTokenTypeLngId = BC001I22_A883AppPrmTokenTypeLngId[0];
            A884AppPrmTokenTypeNameLng = BC001I22_A884AppPrmTokenTypeNameLng[0];
            A885AppPrmTokenTypeDscLng = BC001I22_A885AppPrmTokenTypeDscLng[0];
            n885AppPrmTokenTypeDscLng = BC001I22_n885AppPrmTokenTypeDscLng[0];
         }
      }

      /// <summary>
      /// Advances cursor 20; RcdFound160 ends at 0 once no row remains, which ends the caller's
      /// loop.
      /// </summary>
      protected void ScanKeyNext1I160( )
      {
         /* Scan next routine */
         pr_default.readNext(20);
         RcdFound160 = 0;
         ScanKeyLoad1I160( ) ;
      }

      protected void ScanKeyLoad1I160( )
      {
         sMode160 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound160 = 1;
            A883AppPrmTokenTypeLngId = BC001I22_A883AppPrmTokenTypeLngId[0];
            A884AppPrmTokenTypeNameLng = BC001I22_A884AppPrmTokenTypeNameLng[0];
            A885AppPrmTokenTypeDscLng = BC001I22_A885AppPrmTokenTypeDscLng[0];
            n885AppPrmTokenTypeDscLng = BC001I22_n885AppPrmTokenTypeDscLng[0];
         }
         Gx_mode = sMode160;
      }

      protected void ScanKeyEnd1I160( )
      {
         pr_default.close(20);
      }

      protected void AfterConfirm1I160( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1I160( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1I160( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1I160( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1I160( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1I160( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes1I160( )
      {
      }

      protected void send_integrity_lvl_hashes1I160( )
      {
      }

      /// <summary>
      /// Element-level counterpart of ZM1I159. Jobs 11 and 0 copy the order, description, host and
      /// name fields. Job -11 copies every field, keys included.
      /// </summary>
      protected void ZM1I171( short GX_JID )
      {
         if ( ( GX_JID == 11 ) || ( GX_JID == 0 ) )
         {
            Z1000AppPrmTokenEleOrder = A1000AppPrmTokenEleOrder;
            Z895AppPrmTokenEleDsc = A895AppPrmTokenEleDsc;
            Z887AppPrmTokenEleWSHost = A887AppPrmTokenEleWSHost;
            Z888AppPrmTokenELWSName = A888AppPrmTokenELWSName;
         }
         if ( GX_JID == -11 )
         {
            Z880AppPrmTokenTypeGUID = A880AppPrmTokenTypeGUID;
            Z894AppPrmTokenEleName = A894AppPrmTokenEleName;
            Z1000AppPrmTokenEleOrder = A1000AppPrmTokenEleOrder;
            Z895AppPrmTokenEleDsc = A895AppPrmTokenEleDsc;
            Z887AppPrmTokenEleWSHost = A887AppPrmTokenEleWSHost;
            Z888AppPrmTokenELWSName = A888AppPrmTokenELWSName;
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
         }
      }

      protected void standaloneNotModal1I171( )
      {
      }

      /// <summary>
      /// On insert, an order of 0 becomes 1 unless Gx_BScreen is 1, as it is during
      /// CheckExtendedTable1I171. InitializeNonKey1I171 also starts the order at 1.
      /// </summary>
      protected void standaloneModal1I171( )
      {
         if ( IsIns( )  && ( A1000AppPrmTokenEleOrder == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A1000AppPrmTokenEleOrder = 1;
         }
      }

      /// <summary>
      /// Re-reads one element row by header key and A894AppPrmTokenEleName with cursor 21 and
      /// aligns every Z value with it.
      /// </summary>
      protected void Load1I171( )
      {
         /* Using cursor BC001I23 */
         pr_default.execute(21, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID, A894AppPrmTokenEleName});
         if ( (pr_default.getStatus(21) != 101) )
         {
            RcdFound171 = 1;
            A1000AppPrmTokenEleOrder = BC001I23_A1000AppPrmTokenEleOrder[0];
            A895AppPrmTokenEleDsc = BC001I23_A895AppPrmTokenEleDsc[0];
            A887AppPrmTokenEleWSHost = BC001I23_A887AppPrmTokenEleWSHost[0];
            A888AppPrmTokenELWSName = BC001I23_A888AppPrmTokenELWSName[0];
            ZM1I171( -11) ;
         }
         pr_default.close(21);
         OnLoadActions1I171( ) ;
      }

      protected void OnLoadActions1I171( )
      {
      }

      protected void CheckExtendedTable1I171( )
      {
         nIsDirty_171 = 0;
         Gx_BScreen = 1;
         standaloneModal1I171( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors1I171( )
      {
      }

      protected void enableDisable1I171( )
      {
      }

      /// <summary>
      /// Existence test only, using cursor 22.
      /// </summary>
      protected void GetKey1I171( )
      {
         /* Using cursor BC001I24 */
         pr_default.execute(22, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID, A894AppPrmTokenEleName});
         if ( (pr_default.getStatus(22) != 101) )
         {
            RcdFound171 = 1;
         }
         else
         {
            RcdFound171 = 0;
         }
         pr_default.close(22);
      }

      /// <summary>
      /// Fetches one element row with cursor 1, following the same pattern as getByPrimaryKey1I160:
      /// Z saved, A replaced, then Load1I171 resets Z to the stored row.
      /// </summary>
      protected void getByPrimaryKey1I171( )
      {
         /* Using cursor BC001I3 */
         pr_default.execute(1, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID, A894AppPrmTokenEleName});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1I171( 11) ;
            RcdFound171 = 1;
            InitializeNonKey1I171( ) ;
            A894AppPrmTokenEleName = BC001I3_A894AppPrmTokenEleName[0];
            A1000AppPrmTokenEleOrder = BC001I3_A1000AppPrmTokenEleOrder[0];
            A895AppPrmTokenEleDsc = BC001I3_A895AppPrmTokenEleDsc[0];
            A887AppPrmTokenEleWSHost = BC001I3_A887AppPrmTokenEleWSHost[0];
            A888AppPrmTokenELWSName = BC001I3_A888AppPrmTokenELWSName[0];
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z880AppPrmTokenTypeGUID = A880AppPrmTokenTypeGUID;
            Z894AppPrmTokenEleName = A894AppPrmTokenEleName;
            sMode171 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal1I171( ) ;
            Load1I171( ) ;
            Gx_mode = sMode171;
         }
         else
         {
            RcdFound171 = 0;
            InitializeNonKey1I171( ) ;
            sMode171 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal1I171( ) ;
            Gx_mode = sMode171;
         }
         if ( ( IsDsp( ) || IsDlt( ) ) )
         {
            DisableAttributes1I171( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Cursor 0 re-reads the element row. Status 103 reports RecordIsLocked. Status 101, or a
      /// changed order, description, host or name field, reports RecordWasChanged.
      /// </summary>
      protected void CheckOptimisticConcurrency1I171( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC001I2 */
            pr_default.execute(0, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID, A894AppPrmTokenEleName});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"AppPrmTokenTypeEle"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(0) == 101) || ( Z1000AppPrmTokenEleOrder != BC001I2_A1000AppPrmTokenEleOrder[0] ) || ( StringUtil.StrCmp(Z895AppPrmTokenEleDsc, BC001I2_A895AppPrmTokenEleDsc[0]) != 0 ) || ( StringUtil.StrCmp(Z887AppPrmTokenEleWSHost, BC001I2_A887AppPrmTokenEleWSHost[0]) != 0 ) || ( StringUtil.StrCmp(Z888AppPrmTokenELWSName, BC001I2_A888AppPrmTokenELWSName[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"AppPrmTokenTypeEle"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts one element row with cursor 23 after the usual validate and confirm steps; status
      /// 1 reports DuplicatePrimaryKey.
      /// </summary>
      protected void Insert1I171( )
      {
         BeforeValidate1I171( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1I171( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1I171( 0) ;
            CheckOptimisticConcurrency1I171( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1I171( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1I171( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001I25 */
                     pr_default.execute(23, new Object[] {n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID, A894AppPrmTokenEleName, A1000AppPrmTokenEleOrder, A895AppPrmTokenEleDsc, A887AppPrmTokenEleWSHost, A888AppPrmTokenELWSName, A1RepId, A131AppId});
                     pr_default.close(23);
                     pr_default.SmartCacheProvider.SetUpdated("AppPrmTokenTypeEle");
                     if ( (pr_default.getStatus(23) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Save values for previous() function. */
                     }
                     if ( AnyError == 0 )
                     {
                        /* Start of After( Insert) rules */
                        /* End of After( Insert) rules */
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
               Load1I171( ) ;
            }
            EndLevel1I171( ) ;
         }
         CloseExtendedTableCursors1I171( ) ;
      }

      /// <summary>
      /// Updates one element row with cursor 24. On success it reloads the row, so Z matches the
      /// stored values for a later save.
      /// </summary>
      protected void Update1I171( )
      {
         BeforeValidate1I171( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1I171( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1I171( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1I171( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1I171( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001I26 */
                     pr_default.execute(24, new Object[] {A1000AppPrmTokenEleOrder, A895AppPrmTokenEleDsc, A887AppPrmTokenEleWSHost, A888AppPrmTokenELWSName, A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID, A894AppPrmTokenEleName});
                     pr_default.close(24);
                     pr_default.SmartCacheProvider.SetUpdated("AppPrmTokenTypeEle");
                     if ( (pr_default.getStatus(24) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"AppPrmTokenTypeEle"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1I171( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           /* Start of After( Update) rules */
                           /* End of After( Update) rules */
                           if ( AnyError == 0 )
                           {
                              getByPrimaryKey1I171( ) ;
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
            EndLevel1I171( ) ;
         }
         CloseExtendedTableCursors1I171( ) ;
      }

      protected void DeferredUpdate1I171( )
      {
      }

      /// <summary>
      /// Deletes one element row with cursor 25 after its concurrency check; delete calls it for
      /// every element before the header is removed.
      /// </summary>
      protected void Delete1I171( )
      {
         Gx_mode = "DLT";
         BeforeValidate1I171( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1I171( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1I171( ) ;
            AfterConfirm1I171( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1I171( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC001I27 */
                  pr_default.execute(25, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID, A894AppPrmTokenEleName});
                  pr_default.close(25);
                  pr_default.SmartCacheProvider.SetUpdated("AppPrmTokenTypeEle");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode171 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel1I171( ) ;
         Gx_mode = sMode171;
      }

      protected void OnDeleteControls1I171( )
      {
         standaloneModal1I171( ) ;
      }

      /// <summary>
      /// Closes cursor 0 unless inserting; on error clears context.wjLoc and nUserReturn.
      /// </summary>
      protected void EndLevel1I171( )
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
      /// Opens cursor 26 over all element rows of the current header and loads the first into A.
      /// </summary>
      public void ScanKeyStart1I171( )
      {
         /* Scan By routine */
         /* Using cursor BC001I28 */
         pr_default.execute(26, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID});
         RcdFound171 = 0;
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound171 = 1;
            A894AppPrmTokenEleName = BC001I28_A894AppPrmTokenEleName[0];
            A1000AppPrmTokenEleOrder = BC001I28_A1000AppPrmTokenEleOrder[0];
            A895AppPrmTokenEleDsc = BC001I28_A895AppPrmTokenEleDsc[0];
            A887AppPrmTokenEleWSHost = BC001I28_A887AppPrmTokenEleWSHost[0];
            A888AppPrmTokenELWSName = BC001I28_A888AppPrmTokenELWSName[0];
         }
      }

      /// <summary>
      /// Advances cursor 26; RcdFound171 ends at 0 after the last row.
      /// </summary>
      protected void ScanKeyNext1I171( )
      {
         /* Scan next routine */
         pr_default.readNext(26);
         RcdFound171 = 0;
         ScanKeyLoad1I171( ) ;
      }

      protected void ScanKeyLoad1I171( )
      {
         sMode171 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound171 = 1;
            A894AppPrmTokenEleName = BC001I28_A894AppPrmTokenEleName[0];
            A1000AppPrmTokenEleOrder = BC001I28_A1000AppPrmTokenEleOrder[0];
            A895AppPrmTokenEleDsc = BC001I28_A895AppPrmTokenEleDsc[0];
            A887AppPrmTokenEleWSHost = BC001I28_A887AppPrmTokenEleWSHost[0];
            A888AppPrmTokenELWSName = BC001I28_A888AppPrmTokenELWSName[0];
         }
         Gx_mode = sMode171;
      }

      protected void ScanKeyEnd1I171( )
      {
         pr_default.close(26);
      }

      protected void AfterConfirm1I171( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1I171( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1I171( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1I171( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1I171( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1I171( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes1I171( )
      {
      }

      protected void send_integrity_lvl_hashes1I171( )
      {
      }

      protected void send_integrity_lvl_hashes1I159( )
      {
      }

      /// <summary>
      /// The header is not kept in a collection; this writes the A fields into bcAppPrmTokenType
      /// itself.
      /// </summary>
      protected void AddRow1I159( )
      {
         VarsToRow159( bcAppPrmTokenType) ;
      }

      /// <summary>
      /// Reads every header field, audit fields included, because forceLoad is 1.
      /// </summary>
      protected void ReadRow1I159( )
      {
         RowToVars159( bcAppPrmTokenType, 1) ;
      }

      /// <summary>
      /// Builds a new language item from the A fields and appends it, then marks it UPD with
      /// Modified 0. A loaded row is therefore treated as existing, and the confirm pass leaves it
      /// unchecked until its Modified flag is set.
      /// </summary>
      protected void AddRow1I160( )
      {
         SdtAppPrmTokenType_Language obj160;
         obj160 = new SdtAppPrmTokenType_Language(context);
         VarsToRow160( obj160) ;
         bcAppPrmTokenType.gxTpr_Lng.Add(obj160, 0);
         obj160.gxTpr_Mode = "UPD";
         obj160.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Moves to the next language item and loads it into A and Z. Callers start the index at 0,
      /// so the first call reads Item(1), and the call made with index Count-1 reads Item(Count).
      /// </summary>
      protected void ReadRow1I160( )
      {
         nGXsfl_160_idx = (int)(nGXsfl_160_idx+1);
         RowToVars160( ((SdtAppPrmTokenType_Language)bcAppPrmTokenType.gxTpr_Lng.Item(nGXsfl_160_idx)), 1) ;
      }

      /// <summary>
      /// Element counterpart of AddRow1I160, appending to gxTpr_Ele with the same UPD mode and
      /// Modified 0.
      /// </summary>
      protected void AddRow1I171( )
      {
         SdtAppPrmTokenType_Elements obj171;
         obj171 = new SdtAppPrmTokenType_Elements(context);
         VarsToRow171( obj171) ;
         bcAppPrmTokenType.gxTpr_Ele.Add(obj171, 0);
         obj171.gxTpr_Mode = "UPD";
         obj171.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Element counterpart of ReadRow1I160, advancing nGXsfl_171_idx before reading.
      /// </summary>
      protected void ReadRow1I171( )
      {
         nGXsfl_171_idx = (int)(nGXsfl_171_idx+1);
         RowToVars171( ((SdtAppPrmTokenType_Elements)bcAppPrmTokenType.gxTpr_Ele.Item(nGXsfl_171_idx)), 1) ;
      }

      /// <summary>
      /// Clears every header non-key field and its Z copy. AV7Now and AV8UserGUIDLoged are cleared
      /// first, so the creation date and user become DateTime.MinValue and an empty string;
      /// standaloneModal treats those as unset and fills them on insert.
      /// </summary>
      protected void InitializeNonKey1I159( )
      {
         AV7Now = (DateTime)(DateTime.MinValue);
         AV8UserGUIDLoged = "";
         A881AppPrmTokenTypeName = "";
         A882AppPrmTokenTypeDsc = "";
         n882AppPrmTokenTypeDsc = false;
         A1022AppPrmTokenTypeUpdDate = (DateTime)(DateTime.MinValue);
         n1022AppPrmTokenTypeUpdDate = false;
         A1023AppPrmTokenTypeUpdUser = "";
         n1023AppPrmTokenTypeUpdUser = false;
         A1020AppPrmTokenTypeCreDate = AV7Now;
         n1020AppPrmTokenTypeCreDate = false;
         A1021AppPrmTokenTypeCreUser = AV8UserGUIDLoged;
         n1021AppPrmTokenTypeCreUser = false;
         Z881AppPrmTokenTypeName = "";
         Z882AppPrmTokenTypeDsc = "";
         Z1020AppPrmTokenTypeCreDate = (DateTime)(DateTime.MinValue);
         Z1021AppPrmTokenTypeCreUser = "";
         Z1022AppPrmTokenTypeUpdDate = (DateTime)(DateTime.MinValue);
         Z1023AppPrmTokenTypeUpdUser = "";
      }

      /// <summary>
      /// Clears the key fields as well and sets the GUID null flag to false.
      /// </summary>
      protected void InitAll1I159( )
      {
         A1RepId = 0;
         A131AppId = 0;
         A880AppPrmTokenTypeGUID = "";
         n880AppPrmTokenTypeGUID = false;
         InitializeNonKey1I159( ) ;
      }

      /// <summary>
      /// Restores the creation user and date to their initial values set in initialize, an empty
      /// string and DateTime.MinValue.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A1021AppPrmTokenTypeCreUser = i1021AppPrmTokenTypeCreUser;
         n1021AppPrmTokenTypeCreUser = false;
         A1020AppPrmTokenTypeCreDate = i1020AppPrmTokenTypeCreDate;
         n1020AppPrmTokenTypeCreDate = false;
      }

      /// <summary>
      /// Clears the language row's non-key fields and their Z copies; the language id is cleared
      /// only by InitAll1I160.
      /// </summary>
      protected void InitializeNonKey1I160( )
      {
         A884AppPrmTokenTypeNameLng = "";
         A885AppPrmTokenTypeDscLng = "";
         n885AppPrmTokenTypeDscLng = false;
         Z884AppPrmTokenTypeNameLng = "";
         Z885AppPrmTokenTypeDscLng = "";
      }

      protected void InitAll1I160( )
      {
         A883AppPrmTokenTypeLngId = "";
         InitializeNonKey1I160( ) ;
      }

      protected void StandaloneModalInsert1I160( )
      {
      }

      /// <summary>
      /// The element order restarts at 1 while its Z copy is 0, so a fresh row's order never equals
      /// its Z value.
      /// </summary>
      protected void InitializeNonKey1I171( )
      {
         A895AppPrmTokenEleDsc = "";
         A887AppPrmTokenEleWSHost = "";
         A888AppPrmTokenELWSName = "";
         A1000AppPrmTokenEleOrder = 1;
         Z1000AppPrmTokenEleOrder = 0;
         Z895AppPrmTokenEleDsc = "";
         Z887AppPrmTokenEleWSHost = "";
         Z888AppPrmTokenELWSName = "";
      }

      protected void InitAll1I171( )
      {
         A894AppPrmTokenEleName = "";
         InitializeNonKey1I171( ) ;
      }

      protected void StandaloneModalInsert1I171( )
      {
         A1000AppPrmTokenEleOrder = i1000AppPrmTokenEleOrder;
      }

      /// <summary>
      /// Each mode test compares Gx_mode exactly through StrCmp; an empty mode matches none of the
      /// four.
      /// </summary>
      protected bool IsIns( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            return (true) ;
         }
         return (false) ;
      }

      protected bool IsDlt( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            return (true) ;
         }
         return (false) ;
      }

      protected bool IsUpd( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            return (true) ;
         }
         return (false) ;
      }

      protected bool IsDsp( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            return (true) ;
         }
         return (false) ;
      }

      /// <summary>
      /// Copies the A fields, Z fields and null flags into the business object. Each bool flag
      /// becomes a short through Convert.ToInt16: 1 for true, 0 for false. The mode is written both
      /// first and last.
      /// </summary>
      public void VarsToRow159( SdtAppPrmTokenType obj159 )
      {
         obj159.gxTpr_Mode = Gx_mode;
         obj159.gxTpr_Appprmtokentypename = A881AppPrmTokenTypeName;
         obj159.gxTpr_Appprmtokentypedsc = A882AppPrmTokenTypeDsc;
         obj159.gxTpr_Appprmtokentypeupddate = A1022AppPrmTokenTypeUpdDate;
         obj159.gxTpr_Appprmtokentypeupduser = A1023AppPrmTokenTypeUpdUser;
         obj159.gxTpr_Appprmtokentypecredate = A1020AppPrmTokenTypeCreDate;
         obj159.gxTpr_Appprmtokentypecreuser = A1021AppPrmTokenTypeCreUser;
         obj159.gxTpr_Repid = A1RepId;
         obj159.gxTpr_Appid = A131AppId;
         obj159.gxTpr_Appprmtokentypeguid = A880AppPrmTokenTypeGUID;
         obj159.gxTpr_Repid_Z = Z1RepId;
         obj159.gxTpr_Appid_Z = Z131AppId;
         obj159.gxTpr_Appprmtokentypeguid_Z = Z880AppPrmTokenTypeGUID;
         obj159.gxTpr_Appprmtokentypename_Z = Z881AppPrmTokenTypeName;
         obj159.gxTpr_Appprmtokentypedsc_Z = Z882AppPrmTokenTypeDsc;
         obj159.gxTpr_Appprmtokentypecredate_Z = Z1020AppPrmTokenTypeCreDate;
         obj159.gxTpr_Appprmtokentypecreuser_Z = Z1021AppPrmTokenTypeCreUser;
         obj159.gxTpr_Appprmtokentypeupddate_Z = Z1022AppPrmTokenTypeUpdDate;
         obj159.gxTpr_Appprmtokentypeupduser_Z = Z1023AppPrmTokenTypeUpdUser;
         obj159.gxTpr_Appprmtokentypeguid_N = (short)(Convert.ToInt16(n880AppPrmTokenTypeGUID));
         obj159.gxTpr_Appprmtokentypedsc_N = (short)(Convert.ToInt16(n882AppPrmTokenTypeDsc));
         obj159.gxTpr_Appprmtokentypecredate_N = (short)(Convert.ToInt16(n1020AppPrmTokenTypeCreDate));
         obj159.gxTpr_Appprmtokentypecreuser_N = (short)(Convert.ToInt16(n1021AppPrmTokenTypeCreUser));
         obj159.gxTpr_Appprmtokentypeupddate_N = (short)(Convert.ToInt16(n1022AppPrmTokenTypeUpdDate));
         obj159.gxTpr_Appprmtokentypeupduser_N = (short)(Convert.ToInt16(n1023AppPrmTokenTypeUpdUser));
         obj159.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Writes only the three key fields.
      /// </summary>
      public void KeyVarsToRow159( SdtAppPrmTokenType obj159 )
      {
         obj159.gxTpr_Repid = A1RepId;
         obj159.gxTpr_Appid = A131AppId;
         obj159.gxTpr_Appprmtokentypeguid = A880AppPrmTokenTypeGUID;
      }

      /// <summary>
      /// Reverse of VarsToRow159. With forceLoad 0, as in Load and Check, the four audit fields
      /// keep their current values instead of the object's; every other field, the Z values and the
      /// null flags are always read. n882AppPrmTokenTypeDsc and n880AppPrmTokenTypeGUID are first
      /// set false, then overwritten from the object's _N shorts, where any nonzero value gives
      /// true.
      /// </summary>
      public void RowToVars159( SdtAppPrmTokenType obj159 ,
                                int forceLoad )
      {
         Gx_mode = obj159.gxTpr_Mode;
         A881AppPrmTokenTypeName = obj159.gxTpr_Appprmtokentypename;
         A882AppPrmTokenTypeDsc = obj159.gxTpr_Appprmtokentypedsc;
         n882AppPrmTokenTypeDsc = false;
         if ( forceLoad == 1 )
         {
            A1022AppPrmTokenTypeUpdDate = obj159.gxTpr_Appprmtokentypeupddate;
            n1022AppPrmTokenTypeUpdDate = false;
         }
         if ( forceLoad == 1 )
         {
            A1023AppPrmTokenTypeUpdUser = obj159.gxTpr_Appprmtokentypeupduser;
            n1023AppPrmTokenTypeUpdUser = false;
         }
         if ( forceLoad == 1 )
         {
            A1020AppPrmTokenTypeCreDate = obj159.gxTpr_Appprmtokentypecredate;
            n1020AppPrmTokenTypeCreDate = false;
         }
         if ( forceLoad == 1 )
         {
            A1021AppPrmTokenTypeCreUser = obj159.gxTpr_Appprmtokentypecreuser;
            n1021AppPrmTokenTypeCreUser = false;
         }
         A1RepId = obj159.gxTpr_Repid;
         A131AppId = obj159.gxTpr_Appid;
         A880AppPrmTokenTypeGUID = obj159.gxTpr_Appprmtokentypeguid;
         n880AppPrmTokenTypeGUID = false;
         Z1RepId = obj159.gxTpr_Repid_Z;
         Z131AppId = obj159.gxTpr_Appid_Z;
         Z880AppPrmTokenTypeGUID = obj159.gxTpr_Appprmtokentypeguid_Z;
         Z881AppPrmTokenTypeName = obj159.gxTpr_Appprmtokentypename_Z;
         Z882AppPrmTokenTypeDsc = obj159.gxTpr_Appprmtokentypedsc_Z;
         Z1020AppPrmTokenTypeCreDate = obj159.gxTpr_Appprmtokentypecredate_Z;
         Z1021AppPrmTokenTypeCreUser = obj159.gxTpr_Appprmtokentypecreuser_Z;
         Z1022AppPrmTokenTypeUpdDate = obj159.gxTpr_Appprmtokentypeupddate_Z;
         Z1023AppPrmTokenTypeUpdUser = obj159.gxTpr_Appprmtokentypeupduser_Z;
         n880AppPrmTokenTypeGUID = (bool)(Convert.ToBoolean(obj159.gxTpr_Appprmtokentypeguid_N));
         n882AppPrmTokenTypeDsc = (bool)(Convert.ToBoolean(obj159.gxTpr_Appprmtokentypedsc_N));
         n1020AppPrmTokenTypeCreDate = (bool)(Convert.ToBoolean(obj159.gxTpr_Appprmtokentypecredate_N));
         n1021AppPrmTokenTypeCreUser = (bool)(Convert.ToBoolean(obj159.gxTpr_Appprmtokentypecreuser_N));
         n1022AppPrmTokenTypeUpdDate = (bool)(Convert.ToBoolean(obj159.gxTpr_Appprmtokentypeupddate_N));
         n1023AppPrmTokenTypeUpdUser = (bool)(Convert.ToBoolean(obj159.gxTpr_Appprmtokentypeupduser_N));
         Gx_mode = obj159.gxTpr_Mode;
      }

      /// <summary>
      /// Writes a language row back to its item, including nIsMod_160 as the item's Modified flag.
      /// </summary>
      public void VarsToRow160( SdtAppPrmTokenType_Language obj160 )
      {
         obj160.gxTpr_Mode = Gx_mode;
         obj160.gxTpr_Appprmtokentypenamelng = A884AppPrmTokenTypeNameLng;
         obj160.gxTpr_Appprmtokentypedsclng = A885AppPrmTokenTypeDscLng;
         obj160.gxTpr_Appprmtokentypelngid = A883AppPrmTokenTypeLngId;
         obj160.gxTpr_Appprmtokentypelngid_Z = Z883AppPrmTokenTypeLngId;
         obj160.gxTpr_Appprmtokentypenamelng_Z = Z884AppPrmTokenTypeNameLng;
         obj160.gxTpr_Appprmtokentypedsclng_Z = Z885AppPrmTokenTypeDscLng;
         obj160.gxTpr_Appprmtokentypedsclng_N = (short)(Convert.ToInt16(n885AppPrmTokenTypeDscLng));
         obj160.gxTpr_Modified = nIsMod_160;
      }

      /// <summary>
      /// Only the language id goes back; used by the first write pass.
      /// </summary>
      public void KeyVarsToRow160( SdtAppPrmTokenType_Language obj160 )
      {
         obj160.gxTpr_Appprmtokentypelngid = A883AppPrmTokenTypeLngId;
      }

      /// <summary>
      /// Loads a language item into A and Z and takes its Modified flag into nIsMod_160, which
      /// decides whether the row is checked or skipped. forceLoad has no effect at this level.
      /// </summary>
      public void RowToVars160( SdtAppPrmTokenType_Language obj160 ,
                                int forceLoad )
      {
         Gx_mode = obj160.gxTpr_Mode;
         A884AppPrmTokenTypeNameLng = obj160.gxTpr_Appprmtokentypenamelng;
         A885AppPrmTokenTypeDscLng = obj160.gxTpr_Appprmtokentypedsclng;
         n885AppPrmTokenTypeDscLng = false;
         A883AppPrmTokenTypeLngId = obj160.gxTpr_Appprmtokentypelngid;
         Z883AppPrmTokenTypeLngId = obj160.gxTpr_Appprmtokentypelngid_Z;
         Z884AppPrmTokenTypeNameLng = obj160.gxTpr_Appprmtokentypenamelng_Z;
         Z885AppPrmTokenTypeDscLng = obj160.gxTpr_Appprmtokentypedsclng_Z;
         n885AppPrmTokenTypeDscLng = (bool)(Convert.ToBoolean(obj160.gxTpr_Appprmtokentypedsclng_N));
         nIsMod_160 = obj160.gxTpr_Modified;
      }

      /// <summary>
      /// Element counterpart of VarsToRow160, carrying nIsMod_171 as the Modified flag.
      /// </summary>
      public void VarsToRow171( SdtAppPrmTokenType_Elements obj171 )
      {
         obj171.gxTpr_Mode = Gx_mode;
         obj171.gxTpr_Appprmtokeneledsc = A895AppPrmTokenEleDsc;
         obj171.gxTpr_Appprmtokenelewshost = A887AppPrmTokenEleWSHost;
         obj171.gxTpr_Appprmtokenelwsname = A888AppPrmTokenELWSName;
         obj171.gxTpr_Appprmtokeneleorder = A1000AppPrmTokenEleOrder;
         obj171.gxTpr_Appprmtokenelename = A894AppPrmTokenEleName;
         obj171.gxTpr_Appprmtokenelename_Z = Z894AppPrmTokenEleName;
         obj171.gxTpr_Appprmtokeneledsc_Z = Z895AppPrmTokenEleDsc;
         obj171.gxTpr_Appprmtokeneleorder_Z = Z1000AppPrmTokenEleOrder;
         obj171.gxTpr_Appprmtokenelewshost_Z = Z887AppPrmTokenEleWSHost;
         obj171.gxTpr_Appprmtokenelwsname_Z = Z888AppPrmTokenELWSName;
         obj171.gxTpr_Modified = nIsMod_171;
      }

      public void KeyVarsToRow171( SdtAppPrmTokenType_Elements obj171 )
      {
         obj171.gxTpr_Appprmtokenelename = A894AppPrmTokenEleName;
      }

      /// <summary>
      /// Loads an element item, including its Modified flag into nIsMod_171.
      /// </summary>
      public void RowToVars171( SdtAppPrmTokenType_Elements obj171 ,
                                int forceLoad )
      {
         Gx_mode = obj171.gxTpr_Mode;
         A895AppPrmTokenEleDsc = obj171.gxTpr_Appprmtokeneledsc;
         A887AppPrmTokenEleWSHost = obj171.gxTpr_Appprmtokenelewshost;
         A888AppPrmTokenELWSName = obj171.gxTpr_Appprmtokenelwsname;
         A1000AppPrmTokenEleOrder = obj171.gxTpr_Appprmtokeneleorder;
         A894AppPrmTokenEleName = obj171.gxTpr_Appprmtokenelename;
         Z894AppPrmTokenEleName = obj171.gxTpr_Appprmtokenelename_Z;
         Z895AppPrmTokenEleDsc = obj171.gxTpr_Appprmtokeneledsc_Z;
         Z1000AppPrmTokenEleOrder = obj171.gxTpr_Appprmtokeneleorder_Z;
         Z887AppPrmTokenEleWSHost = obj171.gxTpr_Appprmtokenelewshost_Z;
         Z888AppPrmTokenELWSName = obj171.gxTpr_Appprmtokenelwsname_Z;
         nIsMod_171 = obj171.gxTpr_Modified;
      }

      /// <summary>
      /// Loads the header and both child collections for a key passed as an object array: item 0 as
      /// an int RepId, item 1 as a long AppId, item 2 as a string GUID; an item of another type
      /// fails the cast. The caller's message list is swapped for LclMsgLst and restored at the
      /// end, so messages are read with GetMessages.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1RepId = (int)getParm(obj,0);
         A131AppId = (long)getParm(obj,1);
         A880AppPrmTokenTypeGUID = (string)getParm(obj,2);
         n880AppPrmTokenTypeGUID = false;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         // The non-key fields are cleared before the scan, so a missing key leaves them blank
         // instead of showing a previous record.
         InitializeNonKey1I159( ) ;
         ScanKeyStart1I159( ) ;
         // No header row: the mode becomes INS, and cursor 27 checks that the parent application
         // exists, adding ForeignKeyNotFound when it does not.
         if ( RcdFound159 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC001I29 */
            pr_default.execute(27, new Object[] {A1RepId, A131AppId});
            if ( (pr_default.getStatus(27) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPID");
               AnyError = 1;
            }
            pr_default.close(27);
         }
         else
         {
            // Existing row: the mode becomes UPD and the Z keys are set equal to A, so a later
            // SaveImpl sees no key change.
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z880AppPrmTokenTypeGUID = A880AppPrmTokenTypeGUID;
         }
         // ZM1I159(-8) aligns every Z value with the loaded fields, giving the concurrency check
         // its reference values.
         ZM1I159( -8) ;
         OnLoadActions1I159( ) ;
         AddRow1I159( ) ;
         // Both collections are emptied first and refilled only when the header was found, so a
         // missing key leaves them empty.
         bcAppPrmTokenType.gxTpr_Lng.ClearCollection();
         if ( RcdFound159 == 1 )
         {
            ScanKeyStart1I160( ) ;
            nGXsfl_160_idx = 1;
            while ( RcdFound160 != 0 )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z880AppPrmTokenTypeGUID = A880AppPrmTokenTypeGUID;
               Z883AppPrmTokenTypeLngId = A883AppPrmTokenTypeLngId;
               // ZM1I160(-10) aligns every Z value with the row just scanned, so a later save's
               // concurrency check compares against these values.
               ZM1I160( -10) ;
               OnLoadActions1I160( ) ;
               // Each row is marked existing and unmodified before AddRow1I160 appends it.
               nRcdExists_160 = 1;
               nIsMod_160 = 0;
               AddRow1I160( ) ;
               nGXsfl_160_idx = (int)(nGXsfl_160_idx+1);
               ScanKeyNext1I160( ) ;
            }
            ScanKeyEnd1I160( ) ;
         }
         bcAppPrmTokenType.gxTpr_Ele.ClearCollection();
         if ( RcdFound159 == 1 )
         {
            ScanKeyStart1I171( ) ;
            nGXsfl_171_idx = 1;
            while ( RcdFound171 != 0 )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z880AppPrmTokenTypeGUID = A880AppPrmTokenTypeGUID;
               Z894AppPrmTokenEleName = A894AppPrmTokenEleName;
               ZM1I171( -11) ;
               OnLoadActions1I171( ) ;
               nRcdExists_171 = 1;
               nIsMod_171 = 0;
               AddRow1I171( ) ;
               nGXsfl_171_idx = (int)(nGXsfl_171_idx+1);
               ScanKeyNext1I171( ) ;
            }
            ScanKeyEnd1I171( ) ;
         }
         // Cursor 14 stays open through both child scans, since the header fields it loaded supply
         // their key.
         ScanKeyEnd1I159( ) ;
         // Even with INS mode set above, a missing key still ends with PrimaryKeyNotFound and
         // AnyError 1.
         if ( RcdFound159 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same as LoadKey, but the key comes from bcAppPrmTokenType read with forceLoad 0, so the
      /// object's audit fields are not copied into A before the header is scanned.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         // This clears the local list of the last call's messages; the caller's list is kept.
         LclMsgLst.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars159( bcAppPrmTokenType, 0) ;
         ScanKeyStart1I159( ) ;
         if ( RcdFound159 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC001I29 */
            pr_default.execute(27, new Object[] {A1RepId, A131AppId});
            if ( (pr_default.getStatus(27) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPID");
               AnyError = 1;
            }
            pr_default.close(27);
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z880AppPrmTokenTypeGUID = A880AppPrmTokenTypeGUID;
         }
         ZM1I159( -8) ;
         OnLoadActions1I159( ) ;
         AddRow1I159( ) ;
         bcAppPrmTokenType.gxTpr_Lng.ClearCollection();
         if ( RcdFound159 == 1 )
         {
            ScanKeyStart1I160( ) ;
            nGXsfl_160_idx = 1;
            while ( RcdFound160 != 0 )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z880AppPrmTokenTypeGUID = A880AppPrmTokenTypeGUID;
               Z883AppPrmTokenTypeLngId = A883AppPrmTokenTypeLngId;
               ZM1I160( -10) ;
               OnLoadActions1I160( ) ;
               nRcdExists_160 = 1;
               nIsMod_160 = 0;
               AddRow1I160( ) ;
               nGXsfl_160_idx = (int)(nGXsfl_160_idx+1);
               ScanKeyNext1I160( ) ;
            }
            ScanKeyEnd1I160( ) ;
         }
         bcAppPrmTokenType.gxTpr_Ele.ClearCollection();
         if ( RcdFound159 == 1 )
         {
            ScanKeyStart1I171( ) ;
            nGXsfl_171_idx = 1;
            while ( RcdFound171 != 0 )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z880AppPrmTokenTypeGUID = A880AppPrmTokenTypeGUID;
               Z894AppPrmTokenEleName = A894AppPrmTokenEleName;
               ZM1I171( -11) ;
               OnLoadActions1I171( ) ;
               nRcdExists_171 = 1;
               nIsMod_171 = 0;
               AddRow1I171( ) ;
               nGXsfl_171_idx = (int)(nGXsfl_171_idx+1);
               ScanKeyNext1I171( ) ;
            }
            ScanKeyEnd1I171( ) ;
         }
         ScanKeyEnd1I159( ) ;
         if ( RcdFound159 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses insert, update or delete from Gx_mode and whether the key exists. INS inserts
      /// directly and leaves duplicates to the insert cursor. For an existing row, a key differing
      /// from the Z keys is refused with CandidateKeyNotFound and A is reset to Z; otherwise DLT
      /// deletes and any other mode updates. For a missing row, DLT is refused, UPD with an
      /// unchanged key reports the record deleted, and any other case inserts.
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         GetKey1I159( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert1I159( ) ;
         }
         else
         {
            if ( RcdFound159 == 1 )
            {
               // Example: an object loaded with AppId 5, then changed to AppId 6 before saving,
               // still has Z131AppId 5. The save is refused and AppId goes back to 5.
               if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A880AppPrmTokenTypeGUID, Z880AppPrmTokenTypeGUID) != 0 ) )
               {
                  A1RepId = Z1RepId;
                  A131AppId = Z131AppId;
                  A880AppPrmTokenTypeGUID = Z880AppPrmTokenTypeGUID;
                  n880AppPrmTokenTypeGUID = false;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     delete( ) ;
                     // AfterTrn runs here and again at the end; the second call finds trnEnded
                     // already 0 and only clears the message text.
                     AfterTrn( ) ;
                  }
                  else
                  {
                     // Any mode other than DLT, INS or UPD, such as DSP or empty, is turned into
                     // UPD for an existing row.
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 )
                     {
                        Gx_mode = "UPD";
                     }
                     /* Update record */
                     Update1I159( ) ;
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
                  // A missing row with a changed key is a new key: UPD mode is refused with the
                  // DuplicatePrimaryKey code, and other modes insert.
                  if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A880AppPrmTokenTypeGUID, Z880AppPrmTokenTypeGUID) != 0 ) )
                  {
                     if ( IsUpd() )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert1I159( ) ;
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
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert1I159( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Reads the whole object, audit fields included, saves through SaveImpl and writes the
      /// results, mode and Z values back to it. Errors stay in LclMsgLst and are read with Errors
      /// and GetMessages.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars159( bcAppPrmTokenType, 1) ;
         SaveImpl( ) ;
         VarsToRow159( bcAppPrmTokenType) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces an insert whatever the object's mode and returns true when AnyError stayed 0. On
      /// success AfterTrn switches the object to UPD mode, which VarsToRow159 then copies back.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars159( bcAppPrmTokenType, 1) ;
         Gx_mode = "INS";
         Insert1I159( ) ;
         AfterTrn( ) ;
         VarsToRow159( bcAppPrmTokenType) ;
         context.GX_msglist = BackMsgLst;
         return AnyError == 0 ;
      }

      /// <summary>
      /// In UPD mode this is a plain SaveImpl. In any other mode, a second business object loads
      /// the stored row by key, UpdateDirties applies the fields changed in bcAppPrmTokenType, and
      /// that object saves and is copied back, so only changed fields overwrite the stored row. Its
      /// message list and error state replace this object's.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd() )
         {
            SaveImpl( ) ;
            VarsToRow159( bcAppPrmTokenType) ;
         }
         else
         {
            SdtAppPrmTokenType auxBC = new SdtAppPrmTokenType(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction();
            auxBC.Load(A1RepId, A131AppId, A880AppPrmTokenTypeGUID);
            // When the key fails to load, nothing is saved and the load errors are returned
            // instead.
            if ( (auxTrn.Errors()==0) )
            {
               auxBC.UpdateDirties(bcAppPrmTokenType);
               auxBC.Save();
               bcAppPrmTokenType.Copy((GxSilentTrnSdt)(auxBC));
            }
            // LclMsgLst now refers to the second object's list, and context.GX_msglist is pointed
            // at it until the caller restores its own.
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
      /// Returns true when no error occurred; the messages remain available from GetMessages.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars159( bcAppPrmTokenType, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return AnyError == 0 ;
      }

      /// <summary>
      /// Tries an insert first. When it fails and the message at index 1 carries the
      /// DuplicatePrimaryKey code, the messages are cleared and UpdateImpl updates the existing row
      /// instead. Any other failure is returned as it is.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars159( bcAppPrmTokenType, 1) ;
         Gx_mode = "INS";
         Insert1I159( ) ;
         if ( AnyError == 1 )
         {
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
            else
            {
               VarsToRow159( bcAppPrmTokenType) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow159( bcAppPrmTokenType) ;
         }
         context.GX_msglist = BackMsgLst;
         return AnyError == 0 ;
      }

      /// <summary>
      /// Runs the confirm chain that Save would choose, without writing: nKeyPressed is 3 and
      /// IsConfirmed 0. Afterwards the fetch cursors are closed and the data stores rolled back.
      /// The decision tree matches SaveImpl, except that an existing key in INS mode is reported as
      /// DuplicatePrimaryKey.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         // forceLoad 0 keeps the audit fields out of the check, as in Load.
         RowToVars159( bcAppPrmTokenType, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey1I159( ) ;
         if ( RcdFound159 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A880AppPrmTokenTypeGUID, Z880AppPrmTokenTypeGUID) != 0 ) )
               {
                  A1RepId = Z1RepId;
                  A131AppId = Z131AppId;
                  A880AppPrmTokenTypeGUID = Z880AppPrmTokenTypeGUID;
                  n880AppPrmTokenTypeGUID = false;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     delete_Check( ) ;
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 )
                     {
                        Gx_mode = "UPD";
                     }
                     update_Check( ) ;
                  }
               }
            }
         }
         else
         {
            if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A880AppPrmTokenTypeGUID, Z880AppPrmTokenTypeGUID) != 0 ) )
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
         // Closes the fetch cursors the checks can leave open, then RollbackDataStores ends the
         // check's database work without committing.
         pr_default.close(5);
         pr_default.close(3);
         pr_default.close(1);
         pr_default.close(27);
         context.RollbackDataStores("appprmtokentype_bc",pr_default);
         // The object receives the modes and any defaults applied during the checks, even though
         // nothing was written.
         VarsToRow159( bcAppPrmTokenType) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Collapses AnyError to 0 or 1.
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
      /// Reads the mode from the business object, so it reflects what the last VarsToRow159 or
      /// SetMode stored there, and copies it into Gx_mode.
      /// </summary>
      public String GetMode( )
      {
         Gx_mode = bcAppPrmTokenType.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Keeps Gx_mode and the object's mode in step.
      /// </summary>
      public void SetMode( String lMode )
      {
         Gx_mode = lMode;
         bcAppPrmTokenType.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds a business object. A different object replaces bcAppPrmTokenType: with sdtToBc 1 the
      /// current fields are written into it, otherwise its fields are read into this class. In both
      /// branches an empty mode defaults to INS.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcAppPrmTokenType )
         {
            bcAppPrmTokenType = (SdtAppPrmTokenType)(sdt);
            if ( StringUtil.StrCmp(bcAppPrmTokenType.gxTpr_Mode, "") == 0 )
            {
               bcAppPrmTokenType.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow159( bcAppPrmTokenType) ;
            }
            else
            {
               RowToVars159( bcAppPrmTokenType, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcAppPrmTokenType.gxTpr_Mode, "") == 0 )
            {
               bcAppPrmTokenType.gxTpr_Mode = "INS";
            }
         }
      }

      public void ReloadFromSDT( )
      {
         RowToVars159( bcAppPrmTokenType, 1) ;
      }

      public void ForceCommitOnExit( )
      {
         mustCommit = true;
      }

      public SdtAppPrmTokenType AppPrmTokenType_BC
      {
         get {
            return bcAppPrmTokenType ;
         }

      }

      /// <summary>
      /// Only prepares the object: createObjects has no statements, and initialize builds the
      /// cursors and resets every field.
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
      /// Closes the fetch cursors, and when this object created its own context in the
      /// parameterless constructor, that context's connections as well.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes the four fetch cursors a load or check can leave open: 1, 3, 5 and 27.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(5);
         pr_default.close(27);
      }

      /// <summary>
      /// Resets every field and allocates the one-element arrays that the cursors fill; each fetch
      /// reads slot 0. It must run before any database call because it creates pr_default.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z880AppPrmTokenTypeGUID = "";
         A880AppPrmTokenTypeGUID = "";
         sMode159 = "";
         Z881AppPrmTokenTypeName = "";
         A881AppPrmTokenTypeName = "";
         Z882AppPrmTokenTypeDsc = "";
         A882AppPrmTokenTypeDsc = "";
         Z1020AppPrmTokenTypeCreDate = (DateTime)(DateTime.MinValue);
         A1020AppPrmTokenTypeCreDate = (DateTime)(DateTime.MinValue);
         Z1021AppPrmTokenTypeCreUser = "";
         A1021AppPrmTokenTypeCreUser = "";
         Z1022AppPrmTokenTypeUpdDate = (DateTime)(DateTime.MinValue);
         A1022AppPrmTokenTypeUpdDate = (DateTime)(DateTime.MinValue);
         Z1023AppPrmTokenTypeUpdUser = "";
         A1023AppPrmTokenTypeUpdUser = "";
         AV7Now = (DateTime)(DateTime.MinValue);
         AV8UserGUIDLoged = "";
         GXt_char1 = "";
         // Cursor result buffers: the rows of cursor index n land in the BC001I(n+2) arrays, for
         // example index 7 in the BC001I9 arrays.
         BC001I9_A880AppPrmTokenTypeGUID = new string[] {""} ;
         BC001I9_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         BC001I9_A881AppPrmTokenTypeName = new string[] {""} ;
         BC001I9_A882AppPrmTokenTypeDsc = new string[] {""} ;
         BC001I9_n882AppPrmTokenTypeDsc = new bool[] {false} ;
         BC001I9_A1020AppPrmTokenTypeCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001I9_n1020AppPrmTokenTypeCreDate = new bool[] {false} ;
         BC001I9_A1021AppPrmTokenTypeCreUser = new string[] {""} ;
         BC001I9_n1021AppPrmTokenTypeCreUser = new bool[] {false} ;
         BC001I9_A1022AppPrmTokenTypeUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001I9_n1022AppPrmTokenTypeUpdDate = new bool[] {false} ;
         BC001I9_A1023AppPrmTokenTypeUpdUser = new string[] {""} ;
         BC001I9_n1023AppPrmTokenTypeUpdUser = new bool[] {false} ;
         BC001I9_A1RepId = new int[1] ;
         BC001I9_A131AppId = new long[1] ;
         BC001I8_A1RepId = new int[1] ;
         BC001I10_A1RepId = new int[1] ;
         BC001I10_A131AppId = new long[1] ;
         BC001I10_A880AppPrmTokenTypeGUID = new string[] {""} ;
         BC001I10_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         BC001I7_A880AppPrmTokenTypeGUID = new string[] {""} ;
         BC001I7_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         BC001I7_A881AppPrmTokenTypeName = new string[] {""} ;
         BC001I7_A882AppPrmTokenTypeDsc = new string[] {""} ;
         BC001I7_n882AppPrmTokenTypeDsc = new bool[] {false} ;
         BC001I7_A1020AppPrmTokenTypeCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001I7_n1020AppPrmTokenTypeCreDate = new bool[] {false} ;
         BC001I7_A1021AppPrmTokenTypeCreUser = new string[] {""} ;
         BC001I7_n1021AppPrmTokenTypeCreUser = new bool[] {false} ;
         BC001I7_A1022AppPrmTokenTypeUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001I7_n1022AppPrmTokenTypeUpdDate = new bool[] {false} ;
         BC001I7_A1023AppPrmTokenTypeUpdUser = new string[] {""} ;
         BC001I7_n1023AppPrmTokenTypeUpdUser = new bool[] {false} ;
         BC001I7_A1RepId = new int[1] ;
         BC001I7_A131AppId = new long[1] ;
         BC001I6_A880AppPrmTokenTypeGUID = new string[] {""} ;
         BC001I6_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         BC001I6_A881AppPrmTokenTypeName = new string[] {""} ;
         BC001I6_A882AppPrmTokenTypeDsc = new string[] {""} ;
         BC001I6_n882AppPrmTokenTypeDsc = new bool[] {false} ;
         BC001I6_A1020AppPrmTokenTypeCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001I6_n1020AppPrmTokenTypeCreDate = new bool[] {false} ;
         BC001I6_A1021AppPrmTokenTypeCreUser = new string[] {""} ;
         BC001I6_n1021AppPrmTokenTypeCreUser = new bool[] {false} ;
         BC001I6_A1022AppPrmTokenTypeUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001I6_n1022AppPrmTokenTypeUpdDate = new bool[] {false} ;
         BC001I6_A1023AppPrmTokenTypeUpdUser = new string[] {""} ;
         BC001I6_n1023AppPrmTokenTypeUpdUser = new bool[] {false} ;
         BC001I6_A1RepId = new int[1] ;
         BC001I6_A131AppId = new long[1] ;
         BC001I14_A1RepId = new int[1] ;
         BC001I14_A131AppId = new long[1] ;
         BC001I14_A596AppPrmGUID = new string[] {""} ;
         BC001I15_A1RepId = new int[1] ;
         BC001I15_A487AppRoleAppId = new long[1] ;
         BC001I15_A488AppRoleRoleId = new long[1] ;
         BC001I16_A880AppPrmTokenTypeGUID = new string[] {""} ;
         BC001I16_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         BC001I16_A881AppPrmTokenTypeName = new string[] {""} ;
         BC001I16_A882AppPrmTokenTypeDsc = new string[] {""} ;
         BC001I16_n882AppPrmTokenTypeDsc = new bool[] {false} ;
         BC001I16_A1020AppPrmTokenTypeCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001I16_n1020AppPrmTokenTypeCreDate = new bool[] {false} ;
         BC001I16_A1021AppPrmTokenTypeCreUser = new string[] {""} ;
         BC001I16_n1021AppPrmTokenTypeCreUser = new bool[] {false} ;
         BC001I16_A1022AppPrmTokenTypeUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001I16_n1022AppPrmTokenTypeUpdDate = new bool[] {false} ;
         BC001I16_A1023AppPrmTokenTypeUpdUser = new string[] {""} ;
         BC001I16_n1023AppPrmTokenTypeUpdUser = new bool[] {false} ;
         BC001I16_A1RepId = new int[1] ;
         BC001I16_A131AppId = new long[1] ;
         Z884AppPrmTokenTypeNameLng = "";
         A884AppPrmTokenTypeNameLng = "";
         Z885AppPrmTokenTypeDscLng = "";
         A885AppPrmTokenTypeDscLng = "";
         Z883AppPrmTokenTypeLngId = "";
         A883AppPrmTokenTypeLngId = "";
         BC001I17_A880AppPrmTokenTypeGUID = new string[] {""} ;
         BC001I17_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         BC001I17_A883AppPrmTokenTypeLngId = new string[] {""} ;
         BC001I17_A884AppPrmTokenTypeNameLng = new string[] {""} ;
         BC001I17_A885AppPrmTokenTypeDscLng = new string[] {""} ;
         BC001I17_n885AppPrmTokenTypeDscLng = new bool[] {false} ;
         BC001I17_A1RepId = new int[1] ;
         BC001I17_A131AppId = new long[1] ;
         BC001I18_A1RepId = new int[1] ;
         BC001I18_A131AppId = new long[1] ;
         BC001I18_A880AppPrmTokenTypeGUID = new string[] {""} ;
         BC001I18_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         BC001I18_A883AppPrmTokenTypeLngId = new string[] {""} ;
         BC001I5_A880AppPrmTokenTypeGUID = new string[] {""} ;
         BC001I5_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         BC001I5_A883AppPrmTokenTypeLngId = new string[] {""} ;
         BC001I5_A884AppPrmTokenTypeNameLng = new string[] {""} ;
         BC001I5_A885AppPrmTokenTypeDscLng = new string[] {""} ;
         BC001I5_n885AppPrmTokenTypeDscLng = new bool[] {false} ;
         BC001I5_A1RepId = new int[1] ;
         BC001I5_A131AppId = new long[1] ;
         sMode160 = "";
         BC001I4_A880AppPrmTokenTypeGUID = new string[] {""} ;
         BC001I4_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         BC001I4_A883AppPrmTokenTypeLngId = new string[] {""} ;
         BC001I4_A884AppPrmTokenTypeNameLng = new string[] {""} ;
         BC001I4_A885AppPrmTokenTypeDscLng = new string[] {""} ;
         BC001I4_n885AppPrmTokenTypeDscLng = new bool[] {false} ;
         BC001I4_A1RepId = new int[1] ;
         BC001I4_A131AppId = new long[1] ;
         BC001I22_A880AppPrmTokenTypeGUID = new string[] {""} ;
         BC001I22_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         BC001I22_A883AppPrmTokenTypeLngId = new string[] {""} ;
         BC001I22_A884AppPrmTokenTypeNameLng = new string[] {""} ;
         BC001I22_A885AppPrmTokenTypeDscLng = new string[] {""} ;
         BC001I22_n885AppPrmTokenTypeDscLng = new bool[] {false} ;
         BC001I22_A1RepId = new int[1] ;
         BC001I22_A131AppId = new long[1] ;
         Z895AppPrmTokenEleDsc = "";
         A895AppPrmTokenEleDsc = "";
         Z887AppPrmTokenEleWSHost = "";
         A887AppPrmTokenEleWSHost = "";
         Z888AppPrmTokenELWSName = "";
         A888AppPrmTokenELWSName = "";
         Z894AppPrmTokenEleName = "";
         A894AppPrmTokenEleName = "";
         BC001I23_A880AppPrmTokenTypeGUID = new string[] {""} ;
         BC001I23_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         BC001I23_A894AppPrmTokenEleName = new string[] {""} ;
         BC001I23_A1000AppPrmTokenEleOrder = new int[1] ;
         BC001I23_A895AppPrmTokenEleDsc = new string[] {""} ;
         BC001I23_A887AppPrmTokenEleWSHost = new string[] {""} ;
         BC001I23_A888AppPrmTokenELWSName = new string[] {""} ;
         BC001I23_A1RepId = new int[1] ;
         BC001I23_A131AppId = new long[1] ;
         BC001I24_A1RepId = new int[1] ;
         BC001I24_A131AppId = new long[1] ;
         BC001I24_A880AppPrmTokenTypeGUID = new string[] {""} ;
         BC001I24_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         BC001I24_A894AppPrmTokenEleName = new string[] {""} ;
         BC001I3_A880AppPrmTokenTypeGUID = new string[] {""} ;
         BC001I3_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         BC001I3_A894AppPrmTokenEleName = new string[] {""} ;
         BC001I3_A1000AppPrmTokenEleOrder = new int[1] ;
         BC001I3_A895AppPrmTokenEleDsc = new string[] {""} ;
         BC001I3_A887AppPrmTokenEleWSHost = new string[] {""} ;
         BC001I3_A888AppPrmTokenELWSName = new string[] {""} ;
         BC001I3_A1RepId = new int[1] ;
         BC001I3_A131AppId = new long[1] ;
         sMode171 = "";
         BC001I2_A880AppPrmTokenTypeGUID = new string[] {""} ;
         BC001I2_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         BC001I2_A894AppPrmTokenEleName = new string[] {""} ;
         BC001I2_A1000AppPrmTokenEleOrder = new int[1] ;
         BC001I2_A895AppPrmTokenEleDsc = new string[] {""} ;
         BC001I2_A887AppPrmTokenEleWSHost = new string[] {""} ;
         BC001I2_A888AppPrmTokenELWSName = new string[] {""} ;
         BC001I2_A1RepId = new int[1] ;
         BC001I2_A131AppId = new long[1] ;
         BC001I28_A880AppPrmTokenTypeGUID = new string[] {""} ;
         BC001I28_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         BC001I28_A894AppPrmTokenEleName = new string[] {""} ;
         BC001I28_A1000AppPrmTokenEleOrder = new int[1] ;
         BC001I28_A895AppPrmTokenEleDsc = new string[] {""} ;
         BC001I28_A887AppPrmTokenEleWSHost = new string[] {""} ;
         BC001I28_A888AppPrmTokenELWSName = new string[] {""} ;
         BC001I28_A1RepId = new int[1] ;
         BC001I28_A131AppId = new long[1] ;
         i1021AppPrmTokenTypeCreUser = "";
         i1020AppPrmTokenTypeCreDate = (DateTime)(DateTime.MinValue);
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         BC001I29_A1RepId = new int[1] ;
         // pr_gam is built with no cursor buffers; every read and write in this class goes through
         // pr_default.
         pr_gam = new DataStoreProvider(context, new appprmtokentype_bc__gam(),
            new Object[][]
            {
            }
         );
         // The buffer sets are listed in cursor index order, 0 to 27. The empty sets belong to the
         // insert, update and delete cursors, which return no columns.
         pr_default = new DataStoreProvider(context, new appprmtokentype_bc__default(),
            new Object[][]
            {
                new Object[]{
               BC001I2_A880AppPrmTokenTypeGUID, BC001I2_A894AppPrmTokenEleName, BC001I2_A1000AppPrmTokenEleOrder, BC001I2_A895AppPrmTokenEleDsc, BC001I2_A887AppPrmTokenEleWSHost, BC001I2_A888AppPrmTokenELWSName, BC001I2_A1RepId, BC001I2_A131AppId
               }
               , new Object[] {
               BC001I3_A880AppPrmTokenTypeGUID, BC001I3_A894AppPrmTokenEleName, BC001I3_A1000AppPrmTokenEleOrder, BC001I3_A895AppPrmTokenEleDsc, BC001I3_A887AppPrmTokenEleWSHost, BC001I3_A888AppPrmTokenELWSName, BC001I3_A1RepId, BC001I3_A131AppId
               }
               , new Object[] {
               BC001I4_A880AppPrmTokenTypeGUID, BC001I4_A883AppPrmTokenTypeLngId, BC001I4_A884AppPrmTokenTypeNameLng, BC001I4_A885AppPrmTokenTypeDscLng, BC001I4_n885AppPrmTokenTypeDscLng, BC001I4_A1RepId, BC001I4_A131AppId
               }
               , new Object[] {
               BC001I5_A880AppPrmTokenTypeGUID, BC001I5_A883AppPrmTokenTypeLngId, BC001I5_A884AppPrmTokenTypeNameLng, BC001I5_A885AppPrmTokenTypeDscLng, BC001I5_n885AppPrmTokenTypeDscLng, BC001I5_A1RepId, BC001I5_A131AppId
               }
               , new Object[] {
               BC001I6_A880AppPrmTokenTypeGUID, BC001I6_A881AppPrmTokenTypeName, BC001I6_A882AppPrmTokenTypeDsc, BC001I6_n882AppPrmTokenTypeDsc, BC001I6_A1020AppPrmTokenTypeCreDate, BC001I6_n1020AppPrmTokenTypeCreDate, BC001I6_A1021AppPrmTokenTypeCreUser, BC001I6_n1021AppPrmTokenTypeCreUser, BC001I6_A1022AppPrmTokenTypeUpdDate, BC001I6_n1022AppPrmTokenTypeUpdDate,
               BC001I6_A1023AppPrmTokenTypeUpdUser, BC001I6_n1023AppPrmTokenTypeUpdUser, BC001I6_A1RepId, BC001I6_A131AppId
               }
               , new Object[] {
               BC001I7_A880AppPrmTokenTypeGUID, BC001I7_A881AppPrmTokenTypeName, BC001I7_A882AppPrmTokenTypeDsc, BC001I7_n882AppPrmTokenTypeDsc, BC001I7_A1020AppPrmTokenTypeCreDate, BC001I7_n1020AppPrmTokenTypeCreDate, BC001I7_A1021AppPrmTokenTypeCreUser, BC001I7_n1021AppPrmTokenTypeCreUser, BC001I7_A1022AppPrmTokenTypeUpdDate, BC001I7_n1022AppPrmTokenTypeUpdDate,
               BC001I7_A1023AppPrmTokenTypeUpdUser, BC001I7_n1023AppPrmTokenTypeUpdUser, BC001I7_A1RepId, BC001I7_A131AppId
               }
               , new Object[] {
               BC001I8_A1RepId
               }
               , new Object[] {
               BC001I9_A880AppPrmTokenTypeGUID, BC001I9_A881AppPrmTokenTypeName, BC001I9_A882AppPrmTokenTypeDsc, BC001I9_n882AppPrmTokenTypeDsc, BC001I9_A1020AppPrmTokenTypeCreDate, BC001I9_n1020AppPrmTokenTypeCreDate, BC001I9_A1021AppPrmTokenTypeCreUser, BC001I9_n1021AppPrmTokenTypeCreUser, BC001I9_A1022AppPrmTokenTypeUpdDate, BC001I9_n1022AppPrmTokenTypeUpdDate,
               BC001I9_A1023AppPrmTokenTypeUpdUser, BC001I9_n1023AppPrmTokenTypeUpdUser, BC001I9_A1RepId, BC001I9_A131AppId
               }
               , new Object[] {
               BC001I10_A1RepId, BC001I10_A131AppId, BC001I10_A880AppPrmTokenTypeGUID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC001I14_A1RepId, BC001I14_A131AppId, BC001I14_A596AppPrmGUID
               }
               , new Object[] {
               BC001I15_A1RepId, BC001I15_A487AppRoleAppId, BC001I15_A488AppRoleRoleId
               }
               , new Object[] {
               BC001I16_A880AppPrmTokenTypeGUID, BC001I16_A881AppPrmTokenTypeName, BC001I16_A882AppPrmTokenTypeDsc, BC001I16_n882AppPrmTokenTypeDsc, BC001I16_A1020AppPrmTokenTypeCreDate, BC001I16_n1020AppPrmTokenTypeCreDate, BC001I16_A1021AppPrmTokenTypeCreUser, BC001I16_n1021AppPrmTokenTypeCreUser, BC001I16_A1022AppPrmTokenTypeUpdDate, BC001I16_n1022AppPrmTokenTypeUpdDate,
               BC001I16_A1023AppPrmTokenTypeUpdUser, BC001I16_n1023AppPrmTokenTypeUpdUser, BC001I16_A1RepId, BC001I16_A131AppId
               }
               , new Object[] {
               BC001I17_A880AppPrmTokenTypeGUID, BC001I17_A883AppPrmTokenTypeLngId, BC001I17_A884AppPrmTokenTypeNameLng, BC001I17_A885AppPrmTokenTypeDscLng, BC001I17_n885AppPrmTokenTypeDscLng, BC001I17_A1RepId, BC001I17_A131AppId
               }
               , new Object[] {
               BC001I18_A1RepId, BC001I18_A131AppId, BC001I18_A880AppPrmTokenTypeGUID, BC001I18_A883AppPrmTokenTypeLngId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC001I22_A880AppPrmTokenTypeGUID, BC001I22_A883AppPrmTokenTypeLngId, BC001I22_A884AppPrmTokenTypeNameLng, BC001I22_A885AppPrmTokenTypeDscLng, BC001I22_n885AppPrmTokenTypeDscLng, BC001I22_A1RepId, BC001I22_A131AppId
               }
               , new Object[] {
               BC001I23_A880AppPrmTokenTypeGUID, BC001I23_A894AppPrmTokenEleName, BC001I23_A1000AppPrmTokenEleOrder, BC001I23_A895AppPrmTokenEleDsc, BC001I23_A887AppPrmTokenEleWSHost, BC001I23_A888AppPrmTokenELWSName, BC001I23_A1RepId, BC001I23_A131AppId
               }
               , new Object[] {
               BC001I24_A1RepId, BC001I24_A131AppId, BC001I24_A880AppPrmTokenTypeGUID, BC001I24_A894AppPrmTokenEleName
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC001I28_A880AppPrmTokenTypeGUID, BC001I28_A894AppPrmTokenEleName, BC001I28_A1000AppPrmTokenEleOrder, BC001I28_A895AppPrmTokenEleDsc, BC001I28_A887AppPrmTokenEleWSHost, BC001I28_A888AppPrmTokenELWSName, BC001I28_A1RepId, BC001I28_A131AppId
               }
               , new Object[] {
               BC001I29_A1RepId
               }
            }
         );
         // Initial defaults: element order 1 and an unset creation date and user, mirrored in the
         // i fields that the StandaloneModalInsert methods copy back.
         Z1000AppPrmTokenEleOrder = 1;
         A1000AppPrmTokenEleOrder = 1;
         i1000AppPrmTokenEleOrder = 1;
         Z1020AppPrmTokenTypeCreDate = (DateTime)(DateTime.MinValue);
         n1020AppPrmTokenTypeCreDate = false;
         A1020AppPrmTokenTypeCreDate = (DateTime)(DateTime.MinValue);
         n1020AppPrmTokenTypeCreDate = false;
         i1020AppPrmTokenTypeCreDate = (DateTime)(DateTime.MinValue);
         n1020AppPrmTokenTypeCreDate = false;
         Z1021AppPrmTokenTypeCreUser = "";
         n1021AppPrmTokenTypeCreUser = false;
         A1021AppPrmTokenTypeCreUser = "";
         n1021AppPrmTokenTypeCreUser = false;
         i1021AppPrmTokenTypeCreUser = "";
         n1021AppPrmTokenTypeCreUser = false;
         // Ends with Gx_BScreen at 0, so insert defaults apply from the first call.
         INITTRN();
         standaloneNotModal();
      }

      /// <summary>
      /// IsConfirmed is 1 once CONFIRM_1I0 passed; Save, Insert, Update and InsertOrUpdate set it
      /// to 1 before writing, and the check path resets it to 0.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// AnyError is the flag every step tests; once it is 1, the later steps of a chain are
      /// skipped. Errors exposes it as 0 or 1.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// nIsMod_171 and nIsMod_160 hold the current child item's Modified flag. The RcdFound fields
      /// are 1 after a lookup found a row and 0 otherwise.
      /// </summary>
      private short nIsMod_171 ;
      private short RcdFound171 ;
      private short nIsMod_160 ;
      private short RcdFound160 ;
      private short GX_JID ;
      /// <summary>
      /// Gx_BScreen set to 1 suppresses the insert defaults in standaloneModal and
      /// standaloneModal1I171.
      /// </summary>
      private short Gx_BScreen ;
      private short RcdFound159 ;
      private short nIsDirty_159 ;
      private short nRcdExists_160 ;
      private short Gxremove160 ;
      private short nRcdExists_171 ;
      private short Gxremove171 ;
      private short nIsDirty_160 ;
      private short nIsDirty_171 ;
      /// <summary>
      /// trnEnded is 1 between a successful EndLevel1I159 and the next AfterTrn.
      /// </summary>
      private int trnEnded ;
      private int Z1RepId ;
      private int A1RepId ;
      private int Z1000AppPrmTokenEleOrder ;
      private int A1000AppPrmTokenEleOrder ;
      private int i1000AppPrmTokenEleOrder ;
      /// <summary>
      /// Child item indexes; the ReadRow methods increment them before reading the item.
      /// </summary>
      private int nGXsfl_171_idx=1 ;
      private int nGXsfl_160_idx=1 ;
      private long A131AppId ;
      private long Z131AppId ;
      private string scmdbuf ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Gx_mode holds INS, UPD, DLT, DSP or empty and drives every branch; it is copied to and
      /// from the business object's mode.
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      /// <summary>
      /// The Z fields keep the values as last loaded. The concurrency checks compare them with the
      /// stored row, and SaveImpl and Check compare the Z keys with A to detect a key change.
      /// </summary>
      private string Z880AppPrmTokenTypeGUID ;
      private string A880AppPrmTokenTypeGUID ;
      private string sMode159 ;
      private string Z881AppPrmTokenTypeName ;
      private string A881AppPrmTokenTypeName ;
      private string Z882AppPrmTokenTypeDsc ;
      private string A882AppPrmTokenTypeDsc ;
      /// <summary>
      /// AV8UserGUIDLoged and AV7Now are refreshed in standaloneModal and feed the creation and
      /// update audit fields.
      /// </summary>
      private string AV8UserGUIDLoged ;
      private string GXt_char1 ;
      private string Z884AppPrmTokenTypeNameLng ;
      private string A884AppPrmTokenTypeNameLng ;
      private string Z885AppPrmTokenTypeDscLng ;
      private string A885AppPrmTokenTypeDscLng ;
      private string Z883AppPrmTokenTypeLngId ;
      private string A883AppPrmTokenTypeLngId ;
      private string sMode160 ;
      private string Z895AppPrmTokenEleDsc ;
      private string A895AppPrmTokenEleDsc ;
      private string Z887AppPrmTokenEleWSHost ;
      private string A887AppPrmTokenEleWSHost ;
      private string Z888AppPrmTokenELWSName ;
      private string A888AppPrmTokenELWSName ;
      private string Z894AppPrmTokenEleName ;
      private string A894AppPrmTokenEleName ;
      private string sMode171 ;
      private DateTime Z1020AppPrmTokenTypeCreDate ;
      private DateTime A1020AppPrmTokenTypeCreDate ;
      private DateTime Z1022AppPrmTokenTypeUpdDate ;
      private DateTime A1022AppPrmTokenTypeUpdDate ;
      private DateTime AV7Now ;
      /// <summary>
      /// The i fields hold initial values that the StandaloneModalInsert methods restore.
      /// </summary>
      private DateTime i1020AppPrmTokenTypeCreDate ;
      /// <summary>
      /// Each n flag goes with a nullable column, is passed to the cursors beside its value, and is
      /// exported as the matching _N short.
      /// </summary>
      private bool n1021AppPrmTokenTypeCreUser ;
      private bool n1020AppPrmTokenTypeCreDate ;
      private bool n880AppPrmTokenTypeGUID ;
      private bool n882AppPrmTokenTypeDsc ;
      private bool n1022AppPrmTokenTypeUpdDate ;
      private bool n1023AppPrmTokenTypeUpdUser ;
      private bool Gx_longc ;
      private bool n885AppPrmTokenTypeDscLng ;
      private bool mustCommit ;
      private string Z1021AppPrmTokenTypeCreUser ;
      private string A1021AppPrmTokenTypeCreUser ;
      private string Z1023AppPrmTokenTypeUpdUser ;
      private string A1023AppPrmTokenTypeUpdUser ;
      private string i1021AppPrmTokenTypeCreUser ;
      /// <summary>
      /// BackMsgLst keeps the caller's message list while LclMsgLst collects this object's messages
      /// during a public call.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      /// <summary>
      /// The business object every public method reads from and writes back to; SetSDT binds it.
      /// </summary>
      private SdtAppPrmTokenType bcAppPrmTokenType ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// pr_default runs every numbered cursor used in this class.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] BC001I9_A880AppPrmTokenTypeGUID ;
      private bool[] BC001I9_n880AppPrmTokenTypeGUID ;
      private string[] BC001I9_A881AppPrmTokenTypeName ;
      private string[] BC001I9_A882AppPrmTokenTypeDsc ;
      private bool[] BC001I9_n882AppPrmTokenTypeDsc ;
      private DateTime[] BC001I9_A1020AppPrmTokenTypeCreDate ;
      private bool[] BC001I9_n1020AppPrmTokenTypeCreDate ;
      private string[] BC001I9_A1021AppPrmTokenTypeCreUser ;
      private bool[] BC001I9_n1021AppPrmTokenTypeCreUser ;
      private DateTime[] BC001I9_A1022AppPrmTokenTypeUpdDate ;
      private bool[] BC001I9_n1022AppPrmTokenTypeUpdDate ;
      private string[] BC001I9_A1023AppPrmTokenTypeUpdUser ;
      private bool[] BC001I9_n1023AppPrmTokenTypeUpdUser ;
      private int[] BC001I9_A1RepId ;
      private long[] BC001I9_A131AppId ;
      private int[] BC001I8_A1RepId ;
      private int[] BC001I10_A1RepId ;
      private long[] BC001I10_A131AppId ;
      private string[] BC001I10_A880AppPrmTokenTypeGUID ;
      private bool[] BC001I10_n880AppPrmTokenTypeGUID ;
      private string[] BC001I7_A880AppPrmTokenTypeGUID ;
      private bool[] BC001I7_n880AppPrmTokenTypeGUID ;
      private string[] BC001I7_A881AppPrmTokenTypeName ;
      private string[] BC001I7_A882AppPrmTokenTypeDsc ;
      private bool[] BC001I7_n882AppPrmTokenTypeDsc ;
      private DateTime[] BC001I7_A1020AppPrmTokenTypeCreDate ;
      private bool[] BC001I7_n1020AppPrmTokenTypeCreDate ;
      private string[] BC001I7_A1021AppPrmTokenTypeCreUser ;
      private bool[] BC001I7_n1021AppPrmTokenTypeCreUser ;
      private DateTime[] BC001I7_A1022AppPrmTokenTypeUpdDate ;
      private bool[] BC001I7_n1022AppPrmTokenTypeUpdDate ;
      private string[] BC001I7_A1023AppPrmTokenTypeUpdUser ;
      private bool[] BC001I7_n1023AppPrmTokenTypeUpdUser ;
      private int[] BC001I7_A1RepId ;
      private long[] BC001I7_A131AppId ;
      private string[] BC001I6_A880AppPrmTokenTypeGUID ;
      private bool[] BC001I6_n880AppPrmTokenTypeGUID ;
      private string[] BC001I6_A881AppPrmTokenTypeName ;
      private string[] BC001I6_A882AppPrmTokenTypeDsc ;
      private bool[] BC001I6_n882AppPrmTokenTypeDsc ;
      private DateTime[] BC001I6_A1020AppPrmTokenTypeCreDate ;
      private bool[] BC001I6_n1020AppPrmTokenTypeCreDate ;
      private string[] BC001I6_A1021AppPrmTokenTypeCreUser ;
      private bool[] BC001I6_n1021AppPrmTokenTypeCreUser ;
      private DateTime[] BC001I6_A1022AppPrmTokenTypeUpdDate ;
      private bool[] BC001I6_n1022AppPrmTokenTypeUpdDate ;
      private string[] BC001I6_A1023AppPrmTokenTypeUpdUser ;
      private bool[] BC001I6_n1023AppPrmTokenTypeUpdUser ;
      private int[] BC001I6_A1RepId ;
      private long[] BC001I6_A131AppId ;
      private int[] BC001I14_A1RepId ;
      private long[] BC001I14_A131AppId ;
      private string[] BC001I14_A596AppPrmGUID ;
      private int[] BC001I15_A1RepId ;
      private long[] BC001I15_A487AppRoleAppId ;
      private long[] BC001I15_A488AppRoleRoleId ;
      private string[] BC001I16_A880AppPrmTokenTypeGUID ;
      private bool[] BC001I16_n880AppPrmTokenTypeGUID ;
      private string[] BC001I16_A881AppPrmTokenTypeName ;
      private string[] BC001I16_A882AppPrmTokenTypeDsc ;
      private bool[] BC001I16_n882AppPrmTokenTypeDsc ;
      private DateTime[] BC001I16_A1020AppPrmTokenTypeCreDate ;
      private bool[] BC001I16_n1020AppPrmTokenTypeCreDate ;
      private string[] BC001I16_A1021AppPrmTokenTypeCreUser ;
      private bool[] BC001I16_n1021AppPrmTokenTypeCreUser ;
      private DateTime[] BC001I16_A1022AppPrmTokenTypeUpdDate ;
      private bool[] BC001I16_n1022AppPrmTokenTypeUpdDate ;
      private string[] BC001I16_A1023AppPrmTokenTypeUpdUser ;
      private bool[] BC001I16_n1023AppPrmTokenTypeUpdUser ;
      private int[] BC001I16_A1RepId ;
      private long[] BC001I16_A131AppId ;
      private string[] BC001I17_A880AppPrmTokenTypeGUID ;
      private bool[] BC001I17_n880AppPrmTokenTypeGUID ;
      private string[] BC001I17_A883AppPrmTokenTypeLngId ;
      private string[] BC001I17_A884AppPrmTokenTypeNameLng ;
      private string[] BC001I17_A885AppPrmTokenTypeDscLng ;
      private bool[] BC001I17_n885AppPrmTokenTypeDscLng ;
      private int[] BC001I17_A1RepId ;
      private long[] BC001I17_A131AppId ;
      private int[] BC001I18_A1RepId ;
      private long[] BC001I18_A131AppId ;
      private string[] BC001I18_A880AppPrmTokenTypeGUID ;
      private bool[] BC001I18_n880AppPrmTokenTypeGUID ;
      private string[] BC001I18_A883AppPrmTokenTypeLngId ;
      private string[] BC001I5_A880AppPrmTokenTypeGUID ;
      private bool[] BC001I5_n880AppPrmTokenTypeGUID ;
      private string[] BC001I5_A883AppPrmTokenTypeLngId ;
      private string[] BC001I5_A884AppPrmTokenTypeNameLng ;
      private string[] BC001I5_A885AppPrmTokenTypeDscLng ;
      private bool[] BC001I5_n885AppPrmTokenTypeDscLng ;
      private int[] BC001I5_A1RepId ;
      private long[] BC001I5_A131AppId ;
      private string[] BC001I4_A880AppPrmTokenTypeGUID ;
      private bool[] BC001I4_n880AppPrmTokenTypeGUID ;
      private string[] BC001I4_A883AppPrmTokenTypeLngId ;
      private string[] BC001I4_A884AppPrmTokenTypeNameLng ;
      private string[] BC001I4_A885AppPrmTokenTypeDscLng ;
      private bool[] BC001I4_n885AppPrmTokenTypeDscLng ;
      private int[] BC001I4_A1RepId ;
      private long[] BC001I4_A131AppId ;
      private string[] BC001I22_A880AppPrmTokenTypeGUID ;
      private bool[] BC001I22_n880AppPrmTokenTypeGUID ;
      private string[] BC001I22_A883AppPrmTokenTypeLngId ;
      private string[] BC001I22_A884AppPrmTokenTypeNameLng ;
      private string[] BC001I22_A885AppPrmTokenTypeDscLng ;
      private bool[] BC001I22_n885AppPrmTokenTypeDscLng ;
      private int[] BC001I22_A1RepId ;
      private long[] BC001I22_A131AppId ;
      private string[] BC001I23_A880AppPrmTokenTypeGUID ;
      private bool[] BC001I23_n880AppPrmTokenTypeGUID ;
      private string[] BC001I23_A894AppPrmTokenEleName ;
      private int[] BC001I23_A1000AppPrmTokenEleOrder ;
      private string[] BC001I23_A895AppPrmTokenEleDsc ;
      private string[] BC001I23_A887AppPrmTokenEleWSHost ;
      private string[] BC001I23_A888AppPrmTokenELWSName ;
      private int[] BC001I23_A1RepId ;
      private long[] BC001I23_A131AppId ;
      private int[] BC001I24_A1RepId ;
      private long[] BC001I24_A131AppId ;
      private string[] BC001I24_A880AppPrmTokenTypeGUID ;
      private bool[] BC001I24_n880AppPrmTokenTypeGUID ;
      private string[] BC001I24_A894AppPrmTokenEleName ;
      private string[] BC001I3_A880AppPrmTokenTypeGUID ;
      private bool[] BC001I3_n880AppPrmTokenTypeGUID ;
      private string[] BC001I3_A894AppPrmTokenEleName ;
      private int[] BC001I3_A1000AppPrmTokenEleOrder ;
      private string[] BC001I3_A895AppPrmTokenEleDsc ;
      private string[] BC001I3_A887AppPrmTokenEleWSHost ;
      private string[] BC001I3_A888AppPrmTokenELWSName ;
      private int[] BC001I3_A1RepId ;
      private long[] BC001I3_A131AppId ;
      private string[] BC001I2_A880AppPrmTokenTypeGUID ;
      private bool[] BC001I2_n880AppPrmTokenTypeGUID ;
      private string[] BC001I2_A894AppPrmTokenEleName ;
      private int[] BC001I2_A1000AppPrmTokenEleOrder ;
      private string[] BC001I2_A895AppPrmTokenEleDsc ;
      private string[] BC001I2_A887AppPrmTokenEleWSHost ;
      private string[] BC001I2_A888AppPrmTokenELWSName ;
      private int[] BC001I2_A1RepId ;
      private long[] BC001I2_A131AppId ;
      private string[] BC001I28_A880AppPrmTokenTypeGUID ;
      private bool[] BC001I28_n880AppPrmTokenTypeGUID ;
      private string[] BC001I28_A894AppPrmTokenEleName ;
      private int[] BC001I28_A1000AppPrmTokenEleOrder ;
      private string[] BC001I28_A895AppPrmTokenEleDsc ;
      private string[] BC001I28_A887AppPrmTokenEleWSHost ;
      private string[] BC001I28_A888AppPrmTokenELWSName ;
      private int[] BC001I28_A1RepId ;
      private long[] BC001I28_A131AppId ;
      private int[] BC001I29_A1RepId ;
      private IDataStoreProvider pr_gam ;
   }

}

/*
 * Reads, validates and writes one application menu option row together with its language rows and
 * property rows, addressed by RepId, AppId, AppMnuId and AppMnuOptId. Public calls such as Load,
 * LoadKey, Save, Insert, Update, InsertOrUpdate and Check swap in a local message list, copy the
 * attached SdtAppMenuOption into working fields with RowToVars132, run the matching path and copy
 * the fields back with VarsToRow132. Each level runs validation, a concurrency check,
 * after-confirm rules and then the cursor write, in that order, before it handles child rows.
 * Gx_mode and AnyError are shared by all levels, so header code saves and restores the mode around
 * nested work.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Utils;
using System;
using GeneXus.Data;
using GeneXus.Programs;
using GeneXus.Encryption;
namespace GeneXus.Security.API {
   /// <summary>
   /// Keeps each column in two forms. The A field holds the value being edited. The Z field holds
   /// the before-value, either last read from the database or received from the SDT's _Z
   /// properties. One-element buffer arrays hold the columns that pr_default fills when a cursor
   /// runs. Methods ending in 132 act on the option row, 133 on the rows of the Lng collection and
   /// 134 on the rows of the Prop collection. The public methods near the end are the IGxSilentTrn
   /// entry points that callers use.
   /// </summary>
   public class appmenuoption_bc : GxSilentTrn, IGxSilentTrn
   {
      /// <summary>
      /// Save, Update, Insert and InsertOrUpdate set this to 1 before they start. The confirm
      /// passes also set it to 1 when a row validates. insert_Check and Check put it back to 0
      /// because those two calls only validate and write nothing.
      /// </summary>
      short IsConfirmed ;
      short IsModified ;
      /// <summary>
      /// Error flag shared by every level. Every public entry point resets it to 0 first. Each
      /// failing step sets it to 1, and later steps test it and do nothing when it is set. Errors()
      /// reports it as 0 or 1.
      /// </summary>
      short AnyError ;
      short nKeyPressed ;
      /// <summary>
      /// Taken from a property row's Modified value by RowToVars134. An insert-mode row whose value
      /// is 0 is skipped by CONFIRM_1B134 and ProcessNestedLevel1B134, so untouched new rows are
      /// never written.
      /// </summary>
      short nIsMod_134 ;
      /// <summary>
      /// Set to 1 when the last lookup or scan on the property level returned a row and to 0
      /// otherwise. The scan loops in delete() and LoadKey run while it is nonzero.
      /// </summary>
      short RcdFound134 ;
      short nIsMod_133 ;
      short RcdFound133 ;
      short GX_JID ;
      /// <summary>
      /// standaloneModal fills insert defaults only while this is 0. CheckExtendedTable1B133 and
      /// CheckExtendedTable1B134 raise it to 1 around their standalone calls and lower it straight
      /// after, so it is 0 everywhere else.
      /// </summary>
      short Gx_BScreen ;
      short RcdFound132 ;
      short nIsDirty_132 ;
      short nRcdExists_133 ;
      short Gxremove133 ;
      short nRcdExists_134 ;
      short Gxremove134 ;
      short nIsDirty_133 ;
      short nIsDirty_134 ;
      /// <summary>
      /// EndLevel1B132 sets this to 1 when the header step ends without error. AfterTrn then posts
      /// the success message, and resets it to 0 so the same message cannot be posted twice.
      /// </summary>
      int trnEnded ;
      /// <summary>
      /// Z fields hold before-values, A fields hold current values. SaveImpl and Check compare the
      /// four A keys against the Z keys to detect a changed key. CheckOptimisticConcurrency1B132
      /// compares the Z non-key values against the stored row.
      /// </summary>
      int Z1RepId ;
      int A1RepId ;
      int Z707AppMnuOptOrder ;
      int A707AppMnuOptOrder ;
      /// <summary>
      /// Initial values set in initialize. StandaloneModalInsert copies these i-prefixed fields
      /// back into the matching A fields.
      /// </summary>
      int i707AppMnuOptOrder ;
      long Z131AppId ;
      long A131AppId ;
      long Z604AppMnuId ;
      long A604AppMnuId ;
      long Z614AppMnuOptId ;
      long A614AppMnuOptId ;
      long Z718AppMnuOptRelAppId ;
      long A718AppMnuOptRelAppId ;
      long Z719AppMnuOptRelMnuId ;
      long A719AppMnuOptRelMnuId ;
      /// <summary>
      /// Temporary holder, so that A614AppMnuOptId can be passed to the identifier procedure
      /// through an out parameter and then copied back.
      /// </summary>
      long GXt_int2 ;
      string scmdbuf ;
      string PreviousTooltip ;
      string PreviousCaption ;
      /// <summary>
      /// Holds "INS", "UPD", "DLT", "DSP" or an empty string, and the Is* helpers test it.
      /// ReadRow1B133, ReadRow1B134 and RowToVars132 overwrite it with each row's own mode.
      /// </summary>
      string Gx_mode ;
      string endTrnMsgTxt ;
      string endTrnMsgCod ;
      /// <summary>
      /// Save slot for Gx_mode while header code runs nested levels or a display-mode read. Without
      /// it, the header would continue in the mode of the last child row it read.
      /// </summary>
      string sMode132 ;
      string Z615AppMnuOptGUID ;
      string A615AppMnuOptGUID ;
      string Z616AppMnuOptName ;
      string A616AppMnuOptName ;
      string Z617AppMnuOptDsc ;
      string A617AppMnuOptDsc ;
      string Z639AppMnuOptType ;
      string A639AppMnuOptType ;
      string Z939AppMnuOptRelPrmGUID ;
      string A939AppMnuOptRelPrmGUID ;
      /// <summary>
      /// Filled by getuserguidloged in standaloneModal whenever the mode is not DSP. It supplies
      /// the creating user on insert and the updating user in AfterConfirm1B132.
      /// </summary>
      string AV8UserGUIDLoged ;
      string GXt_char1 ;
      string Z686AppMnuOptNameLng ;
      string A686AppMnuOptNameLng ;
      string Z687AppMnuOptDscLng ;
      string A687AppMnuOptDscLng ;
      string Z683AppMnuOptLngId ;
      string A683AppMnuOptLngId ;
      string sMode133 ;
      string Z630AppMnuOptPropId ;
      string A630AppMnuOptPropId ;
      string Z631AppMnuOptPropToken ;
      string A631AppMnuOptPropToken ;
      string sMode134 ;
      string i939AppMnuOptRelPrmGUID ;
      string i639AppMnuOptType ;
      DateTime Z618AppMnuOptCreDate ;
      DateTime A618AppMnuOptCreDate ;
      DateTime Z620AppMnuOptUpdDate ;
      DateTime A620AppMnuOptUpdDate ;
      /// <summary>
      /// Timestamp taken in standaloneModal outside DSP mode. It becomes CreDate on insert and
      /// UpdDate in AfterConfirm1B132. It is also passed by reference to the identifier procedure.
      /// </summary>
      DateTime AV7Now ;
      DateTime i618AppMnuOptCreDate ;
      /// <summary>
      /// Each n-prefixed flag goes to the cursors just before its value. VarsToRow132 and
      /// RowToVars132 exchange it with the SDT as the short _N properties, where true maps to 1 and
      /// false to 0.
      /// </summary>
      bool n939AppMnuOptRelPrmGUID ;
      bool n619AppMnuOptCreUser ;
      bool n618AppMnuOptCreDate ;
      bool n616AppMnuOptName ;
      bool n617AppMnuOptDsc ;
      bool n1117AppMnuOptResource ;
      bool n721AppMnuOptRelPrmPar ;
      bool n620AppMnuOptUpdDate ;
      bool n621AppMnuOptUpdUser ;
      bool n718AppMnuOptRelAppId ;
      bool n719AppMnuOptRelMnuId ;
      /// <summary>
      /// Collects the three chained comparisons in CheckOptimisticConcurrency1B132. Once one group
      /// finds a difference, the later groups see it as true and end in the RecordWasChanged error.
      /// </summary>
      bool Gx_longc ;
      bool n686AppMnuOptNameLng ;
      bool n687AppMnuOptDscLng ;
      bool n632AppMnuOptPropValue ;
      /// <summary>
      /// Set by ForceCommitOnExit.
      /// </summary>
      bool mustCommit ;
      string Z1117AppMnuOptResource ;
      string A1117AppMnuOptResource ;
      string Z721AppMnuOptRelPrmPar ;
      string A721AppMnuOptRelPrmPar ;
      string Z619AppMnuOptCreUser ;
      string A619AppMnuOptCreUser ;
      string Z621AppMnuOptUpdUser ;
      string A621AppMnuOptUpdUser ;
      string Z632AppMnuOptPropValue ;
      string A632AppMnuOptPropValue ;
      string i619AppMnuOptCreUser ;
      /// <summary>
      /// The SDT that every public call reads from and writes back to. It is replaced through
      /// SetSDT.
      /// </summary>
      SdtAppMenuOption bcAppMenuOption ;
      /// <summary>
      /// Both stores are fetched from the context by name in each constructor.
      /// </summary>
      IGxDataStore dsGAM ;
      IGxDataStore dsDefault ;
      /// <summary>
      /// Runs cursors by slot number. Each slot's output columns land in the buffer arrays that
      /// initialize registers for that slot.
      /// </summary>
      IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element result buffers. After a successful execute or readNext, element [0] holds the
      /// column of the current row.
      /// </summary>
      long[] BC001B11_A614AppMnuOptId ;
      string[] BC001B11_A615AppMnuOptGUID ;
      int[] BC001B11_A707AppMnuOptOrder ;
      string[] BC001B11_A616AppMnuOptName ;
      bool[] BC001B11_n616AppMnuOptName ;
      string[] BC001B11_A617AppMnuOptDsc ;
      bool[] BC001B11_n617AppMnuOptDsc ;
      string[] BC001B11_A639AppMnuOptType ;
      string[] BC001B11_A1117AppMnuOptResource ;
      bool[] BC001B11_n1117AppMnuOptResource ;
      string[] BC001B11_A721AppMnuOptRelPrmPar ;
      bool[] BC001B11_n721AppMnuOptRelPrmPar ;
      DateTime[] BC001B11_A618AppMnuOptCreDate ;
      bool[] BC001B11_n618AppMnuOptCreDate ;
      string[] BC001B11_A619AppMnuOptCreUser ;
      bool[] BC001B11_n619AppMnuOptCreUser ;
      DateTime[] BC001B11_A620AppMnuOptUpdDate ;
      bool[] BC001B11_n620AppMnuOptUpdDate ;
      string[] BC001B11_A621AppMnuOptUpdUser ;
      bool[] BC001B11_n621AppMnuOptUpdUser ;
      int[] BC001B11_A1RepId ;
      long[] BC001B11_A131AppId ;
      long[] BC001B11_A604AppMnuId ;
      long[] BC001B11_A718AppMnuOptRelAppId ;
      bool[] BC001B11_n718AppMnuOptRelAppId ;
      long[] BC001B11_A719AppMnuOptRelMnuId ;
      bool[] BC001B11_n719AppMnuOptRelMnuId ;
      string[] BC001B11_A939AppMnuOptRelPrmGUID ;
      bool[] BC001B11_n939AppMnuOptRelPrmGUID ;
      int[] BC001B9_A1RepId ;
      int[] BC001B10_A1RepId ;
      int[] BC001B8_A1RepId ;
      int[] BC001B12_A1RepId ;
      long[] BC001B12_A131AppId ;
      long[] BC001B12_A604AppMnuId ;
      long[] BC001B12_A614AppMnuOptId ;
      long[] BC001B7_A614AppMnuOptId ;
      string[] BC001B7_A615AppMnuOptGUID ;
      int[] BC001B7_A707AppMnuOptOrder ;
      string[] BC001B7_A616AppMnuOptName ;
      bool[] BC001B7_n616AppMnuOptName ;
      string[] BC001B7_A617AppMnuOptDsc ;
      bool[] BC001B7_n617AppMnuOptDsc ;
      string[] BC001B7_A639AppMnuOptType ;
      string[] BC001B7_A1117AppMnuOptResource ;
      bool[] BC001B7_n1117AppMnuOptResource ;
      string[] BC001B7_A721AppMnuOptRelPrmPar ;
      bool[] BC001B7_n721AppMnuOptRelPrmPar ;
      DateTime[] BC001B7_A618AppMnuOptCreDate ;
      bool[] BC001B7_n618AppMnuOptCreDate ;
      string[] BC001B7_A619AppMnuOptCreUser ;
      bool[] BC001B7_n619AppMnuOptCreUser ;
      DateTime[] BC001B7_A620AppMnuOptUpdDate ;
      bool[] BC001B7_n620AppMnuOptUpdDate ;
      string[] BC001B7_A621AppMnuOptUpdUser ;
      bool[] BC001B7_n621AppMnuOptUpdUser ;
      int[] BC001B7_A1RepId ;
      long[] BC001B7_A131AppId ;
      long[] BC001B7_A604AppMnuId ;
      long[] BC001B7_A718AppMnuOptRelAppId ;
      bool[] BC001B7_n718AppMnuOptRelAppId ;
      long[] BC001B7_A719AppMnuOptRelMnuId ;
      bool[] BC001B7_n719AppMnuOptRelMnuId ;
      string[] BC001B7_A939AppMnuOptRelPrmGUID ;
      bool[] BC001B7_n939AppMnuOptRelPrmGUID ;
      long[] BC001B6_A614AppMnuOptId ;
      string[] BC001B6_A615AppMnuOptGUID ;
      int[] BC001B6_A707AppMnuOptOrder ;
      string[] BC001B6_A616AppMnuOptName ;
      bool[] BC001B6_n616AppMnuOptName ;
      string[] BC001B6_A617AppMnuOptDsc ;
      bool[] BC001B6_n617AppMnuOptDsc ;
      string[] BC001B6_A639AppMnuOptType ;
      string[] BC001B6_A1117AppMnuOptResource ;
      bool[] BC001B6_n1117AppMnuOptResource ;
      string[] BC001B6_A721AppMnuOptRelPrmPar ;
      bool[] BC001B6_n721AppMnuOptRelPrmPar ;
      DateTime[] BC001B6_A618AppMnuOptCreDate ;
      bool[] BC001B6_n618AppMnuOptCreDate ;
      string[] BC001B6_A619AppMnuOptCreUser ;
      bool[] BC001B6_n619AppMnuOptCreUser ;
      DateTime[] BC001B6_A620AppMnuOptUpdDate ;
      bool[] BC001B6_n620AppMnuOptUpdDate ;
      string[] BC001B6_A621AppMnuOptUpdUser ;
      bool[] BC001B6_n621AppMnuOptUpdUser ;
      int[] BC001B6_A1RepId ;
      long[] BC001B6_A131AppId ;
      long[] BC001B6_A604AppMnuId ;
      long[] BC001B6_A718AppMnuOptRelAppId ;
      bool[] BC001B6_n718AppMnuOptRelAppId ;
      long[] BC001B6_A719AppMnuOptRelMnuId ;
      bool[] BC001B6_n719AppMnuOptRelMnuId ;
      string[] BC001B6_A939AppMnuOptRelPrmGUID ;
      bool[] BC001B6_n939AppMnuOptRelPrmGUID ;
      long[] BC001B16_A614AppMnuOptId ;
      string[] BC001B16_A615AppMnuOptGUID ;
      int[] BC001B16_A707AppMnuOptOrder ;
      string[] BC001B16_A616AppMnuOptName ;
      bool[] BC001B16_n616AppMnuOptName ;
      string[] BC001B16_A617AppMnuOptDsc ;
      bool[] BC001B16_n617AppMnuOptDsc ;
      string[] BC001B16_A639AppMnuOptType ;
      string[] BC001B16_A1117AppMnuOptResource ;
      bool[] BC001B16_n1117AppMnuOptResource ;
      string[] BC001B16_A721AppMnuOptRelPrmPar ;
      bool[] BC001B16_n721AppMnuOptRelPrmPar ;
      DateTime[] BC001B16_A618AppMnuOptCreDate ;
      bool[] BC001B16_n618AppMnuOptCreDate ;
      string[] BC001B16_A619AppMnuOptCreUser ;
      bool[] BC001B16_n619AppMnuOptCreUser ;
      DateTime[] BC001B16_A620AppMnuOptUpdDate ;
      bool[] BC001B16_n620AppMnuOptUpdDate ;
      string[] BC001B16_A621AppMnuOptUpdUser ;
      bool[] BC001B16_n621AppMnuOptUpdUser ;
      int[] BC001B16_A1RepId ;
      long[] BC001B16_A131AppId ;
      long[] BC001B16_A604AppMnuId ;
      long[] BC001B16_A718AppMnuOptRelAppId ;
      bool[] BC001B16_n718AppMnuOptRelAppId ;
      long[] BC001B16_A719AppMnuOptRelMnuId ;
      bool[] BC001B16_n719AppMnuOptRelMnuId ;
      string[] BC001B16_A939AppMnuOptRelPrmGUID ;
      bool[] BC001B16_n939AppMnuOptRelPrmGUID ;
      long[] BC001B17_A604AppMnuId ;
      long[] BC001B17_A614AppMnuOptId ;
      string[] BC001B17_A683AppMnuOptLngId ;
      string[] BC001B17_A686AppMnuOptNameLng ;
      bool[] BC001B17_n686AppMnuOptNameLng ;
      string[] BC001B17_A687AppMnuOptDscLng ;
      bool[] BC001B17_n687AppMnuOptDscLng ;
      int[] BC001B17_A1RepId ;
      long[] BC001B17_A131AppId ;
      int[] BC001B18_A1RepId ;
      long[] BC001B18_A131AppId ;
      long[] BC001B18_A604AppMnuId ;
      long[] BC001B18_A614AppMnuOptId ;
      string[] BC001B18_A683AppMnuOptLngId ;
      long[] BC001B5_A604AppMnuId ;
      long[] BC001B5_A614AppMnuOptId ;
      string[] BC001B5_A683AppMnuOptLngId ;
      string[] BC001B5_A686AppMnuOptNameLng ;
      bool[] BC001B5_n686AppMnuOptNameLng ;
      string[] BC001B5_A687AppMnuOptDscLng ;
      bool[] BC001B5_n687AppMnuOptDscLng ;
      int[] BC001B5_A1RepId ;
      long[] BC001B5_A131AppId ;
      long[] BC001B4_A604AppMnuId ;
      long[] BC001B4_A614AppMnuOptId ;
      string[] BC001B4_A683AppMnuOptLngId ;
      string[] BC001B4_A686AppMnuOptNameLng ;
      bool[] BC001B4_n686AppMnuOptNameLng ;
      string[] BC001B4_A687AppMnuOptDscLng ;
      bool[] BC001B4_n687AppMnuOptDscLng ;
      int[] BC001B4_A1RepId ;
      long[] BC001B4_A131AppId ;
      long[] BC001B22_A604AppMnuId ;
      long[] BC001B22_A614AppMnuOptId ;
      string[] BC001B22_A683AppMnuOptLngId ;
      string[] BC001B22_A686AppMnuOptNameLng ;
      bool[] BC001B22_n686AppMnuOptNameLng ;
      string[] BC001B22_A687AppMnuOptDscLng ;
      bool[] BC001B22_n687AppMnuOptDscLng ;
      int[] BC001B22_A1RepId ;
      long[] BC001B22_A131AppId ;
      long[] BC001B23_A604AppMnuId ;
      long[] BC001B23_A614AppMnuOptId ;
      string[] BC001B23_A630AppMnuOptPropId ;
      string[] BC001B23_A631AppMnuOptPropToken ;
      string[] BC001B23_A632AppMnuOptPropValue ;
      bool[] BC001B23_n632AppMnuOptPropValue ;
      int[] BC001B23_A1RepId ;
      long[] BC001B23_A131AppId ;
      int[] BC001B24_A1RepId ;
      long[] BC001B24_A131AppId ;
      long[] BC001B24_A604AppMnuId ;
      long[] BC001B24_A614AppMnuOptId ;
      string[] BC001B24_A630AppMnuOptPropId ;
      string[] BC001B24_A631AppMnuOptPropToken ;
      long[] BC001B3_A604AppMnuId ;
      long[] BC001B3_A614AppMnuOptId ;
      string[] BC001B3_A630AppMnuOptPropId ;
      string[] BC001B3_A631AppMnuOptPropToken ;
      string[] BC001B3_A632AppMnuOptPropValue ;
      bool[] BC001B3_n632AppMnuOptPropValue ;
      int[] BC001B3_A1RepId ;
      long[] BC001B3_A131AppId ;
      long[] BC001B2_A604AppMnuId ;
      long[] BC001B2_A614AppMnuOptId ;
      string[] BC001B2_A630AppMnuOptPropId ;
      string[] BC001B2_A631AppMnuOptPropToken ;
      string[] BC001B2_A632AppMnuOptPropValue ;
      bool[] BC001B2_n632AppMnuOptPropValue ;
      int[] BC001B2_A1RepId ;
      long[] BC001B2_A131AppId ;
      long[] BC001B28_A604AppMnuId ;
      long[] BC001B28_A614AppMnuOptId ;
      string[] BC001B28_A630AppMnuOptPropId ;
      string[] BC001B28_A631AppMnuOptPropToken ;
      string[] BC001B28_A632AppMnuOptPropValue ;
      bool[] BC001B28_n632AppMnuOptPropValue ;
      int[] BC001B28_A1RepId ;
      long[] BC001B28_A131AppId ;
      /// <summary>
      /// Holds the context's own message list while a public call runs with LclMsgLst installed.
      /// The call restores it before returning.
      /// </summary>
      msglist BackMsgLst ;
      /// <summary>
      /// Collects the messages of the current call, and GetMessages returns it. UpdateImpl may
      /// replace it with the message list of an auxiliary transaction.
      /// </summary>
      msglist LclMsgLst ;
      int[] BC001B29_A1RepId ;
      /// <summary>
      /// Second provider, built in initialize with no cursor slots.
      /// </summary>
      IDataStoreProvider pr_gam ;
      /// <summary>
      /// Position in the Prop collection. ReadRow1B134 increments it before reading, so loops start
      /// it at 0 and visit items 1 through Count.
      /// </summary>
      int nGXsfl_134_idx=1 ;
      int nGXsfl_133_idx=1 ;
      /// <summary>
      /// Standalone use. Creates its own context and loads the data stores. Because IsMain is true,
      /// cleanup closes the connections of that context.
      /// </summary>
      public appmenuoption_bc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so cleanup leaves the connections of that
      /// context open.
      /// </summary>
      public appmenuoption_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Builds default values for a new option. It reads the SDT, clears the non-key fields,
      /// applies the insert defaults of standaloneModal and writes the result back. AddRow1B132
      /// runs before Gx_mode becomes "INS", so the mode written to the SDT is the one RowToVars132
      /// read from it.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow1B132( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey1B132( ) ;
         standaloneModal( ) ;
         AddRow1B132( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Called after a header operation. It acts only when EndLevel1B132 set trnEnded, and it
      /// always empties endTrnMsgTxt so an old message is not posted later.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // The message is posted only if it is non-empty after trailing blanks are trimmed.
            if ( StringUtil.StrCmp(StringUtil.RTrim( endTrnMsgTxt), "") != 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0 ;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert, the new keys become the before-keys and the mode switches to UPD.
            // Example: RepId 1, AppId 10, AppMnuId 20, and the identifier procedure returned 30. Z
            // becomes 1/10/20/30 and the SDT mode becomes UPD, so a second Save on the same SDT
            // updates that row instead of inserting it again.
            if ( IsIns( )  )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z604AppMnuId = A604AppMnuId;
               Z614AppMnuOptId = A614AppMnuOptId;
               SetMode( "UPD") ;
            }
         }
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return (GxContentInfo)(null) ;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validation-only pass used by insert_Check. On delete it runs only the delete controls.
      /// Otherwise it runs the foreign-key and range checks and closes their cursors. Then it
      /// confirms the language rows and the property rows in that order, and sets IsConfirmed only
      /// if both child passes succeed.
      /// </summary>
      protected void CONFIRM_1B0( )
      {
         BeforeValidate1B132( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls1B132( ) ;
            }
            else
            {
               CheckExtendedTable1B132( ) ;
               if ( AnyError == 0 )
               {
                  ZM1B132( 15) ;
                  ZM1B132( 16) ;
                  ZM1B132( 17) ;
               }
               CloseExtendedTableCursors1B132( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // The child passes overwrite Gx_mode with each row's mode. The header mode is saved
            // here and restored whatever the child outcome.
            sMode132 = Gx_mode;
            CONFIRM_1B133( ) ;
            if ( AnyError == 0 )
            {
               CONFIRM_1B134( ) ;
               if ( AnyError == 0 )
               {
                  Gx_mode = sMode132;
                  IsConfirmed = 1 ;
               }
            }
            Gx_mode = sMode132;
         }
      }

      /// <summary>
      /// Walks the Prop collection and validates each row against the database without writing. A
      /// row asking for insert fails if its key already exists. A row asking for update fails if
      /// its key is missing. A row asking for delete is loaded and checked.
      /// </summary>
      protected void CONFIRM_1B134( )
      {
         nGXsfl_134_idx = 0;
         while ( nGXsfl_134_idx < ((System.Collections.Generic.List<SdtAppMenuOption_Property>)bcAppMenuOption.gxTpr_Prop).Count )
         {
            ReadRow1B134( ) ;
            // An empty row mode is resolved from RcdFound134 as the previous lookup left it.
            if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
            {
               if ( RcdFound134 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // Insert rows with Modified 0 are skipped entirely, so blank new rows neither validate
            // nor reach VarsToRow134.
            if ( ! ( IsIns( ) ) || ( nIsMod_134 != 0 ) )
            {
               GetKey1B134( ) ;
               if ( IsIns( )  && ( ! IsDlt( ) ) )
               {
                  if ( RcdFound134 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate1B134( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable1B134( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                        CloseExtendedTableCursors1B134( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1 ;
                        }
                     }
                  }
                  else
                  {
                     // The key of a new row already exists in the database. AnyError stops the
                     // rest of the confirm.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1 ;
                  }
               }
               else
               {
                  if ( RcdFound134 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey1B134( ) ;
                        Load1B134( ) ;
                        BeforeValidate1B134( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls1B134( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_134 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate1B134( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable1B134( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                              CloseExtendedTableCursors1B134( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1 ;
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // The row was expected to exist but GetKey1B134 found none. A delete of a
                     // missing row is let through silently.
                     if ( ! IsDlt( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1 ;
                     }
                  }
               }
               // Writes the validated fields and the current mode back into the same collection
               // item, so the SDT reflects what the check decided.
               VarsToRow134( ((SdtAppMenuOption_Property)((GXBaseCollection<SdtAppMenuOption_Property>)(bcAppMenuOption.gxTpr_Prop)).Item(nGXsfl_134_idx))) ;
            }
         }
      }

      /// <summary>
      /// Same decision table as CONFIRM_1B134, applied to the Lng collection and keyed by the
      /// language id instead of the property id and token.
      /// </summary>
      protected void CONFIRM_1B133( )
      {
         nGXsfl_133_idx = 0;
         while ( nGXsfl_133_idx < ((System.Collections.Generic.List<SdtAppMenuOption_Language>)bcAppMenuOption.gxTpr_Lng).Count )
         {
            ReadRow1B133( ) ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
            {
               if ( RcdFound133 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( ! ( IsIns( ) ) || ( nIsMod_133 != 0 ) )
            {
               GetKey1B133( ) ;
               if ( IsIns( )  && ( ! IsDlt( ) ) )
               {
                  if ( RcdFound133 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate1B133( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable1B133( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                        CloseExtendedTableCursors1B133( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1 ;
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1 ;
                  }
               }
               else
               {
                  if ( RcdFound133 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey1B133( ) ;
                        Load1B133( ) ;
                        BeforeValidate1B133( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls1B133( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_133 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate1B133( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable1B133( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                              CloseExtendedTableCursors1B133( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1 ;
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
                        AnyError = 1 ;
                     }
                  }
               }
               VarsToRow133( ((SdtAppMenuOption_Language)((GXBaseCollection<SdtAppMenuOption_Language>)(bcAppMenuOption.gxTpr_Lng)).Item(nGXsfl_133_idx))) ;
            }
         }
      }

      /// <summary>
      /// Copies A fields into Z fields according to the code passed in. 14 and 0 copy only the
      /// non-key columns. -14 copies every column, keys included. The codes 15, 16 and 17 change
      /// nothing.
      /// </summary>
      protected void ZM1B132( short GX_JID )
      {
         if ( ( GX_JID == 14 ) || ( GX_JID == 0 ) )
         {
            Z615AppMnuOptGUID = A615AppMnuOptGUID;
            Z707AppMnuOptOrder = A707AppMnuOptOrder;
            Z616AppMnuOptName = A616AppMnuOptName;
            Z617AppMnuOptDsc = A617AppMnuOptDsc;
            Z639AppMnuOptType = A639AppMnuOptType;
            Z1117AppMnuOptResource = A1117AppMnuOptResource;
            Z721AppMnuOptRelPrmPar = A721AppMnuOptRelPrmPar;
            Z618AppMnuOptCreDate = A618AppMnuOptCreDate;
            Z619AppMnuOptCreUser = A619AppMnuOptCreUser;
            Z620AppMnuOptUpdDate = A620AppMnuOptUpdDate;
            Z621AppMnuOptUpdUser = A621AppMnuOptUpdUser;
            Z718AppMnuOptRelAppId = A718AppMnuOptRelAppId;
            Z719AppMnuOptRelMnuId = A719AppMnuOptRelMnuId;
            Z939AppMnuOptRelPrmGUID = A939AppMnuOptRelPrmGUID;
         }
         if ( GX_JID == 15 )
         {
         }
         if ( GX_JID == 16 )
         {
         }
         if ( GX_JID == 17 )
         {
         }
         // Used after a full read from the database, so Z then mirrors the stored row exactly, and
         // CheckOptimisticConcurrency1B132 compares against those values.
         if ( GX_JID == -14 )
         {
            Z614AppMnuOptId = A614AppMnuOptId;
            Z615AppMnuOptGUID = A615AppMnuOptGUID;
            Z707AppMnuOptOrder = A707AppMnuOptOrder;
            Z616AppMnuOptName = A616AppMnuOptName;
            Z617AppMnuOptDsc = A617AppMnuOptDsc;
            Z639AppMnuOptType = A639AppMnuOptType;
            Z1117AppMnuOptResource = A1117AppMnuOptResource;
            Z721AppMnuOptRelPrmPar = A721AppMnuOptRelPrmPar;
            Z618AppMnuOptCreDate = A618AppMnuOptCreDate;
            Z619AppMnuOptCreUser = A619AppMnuOptCreUser;
            Z620AppMnuOptUpdDate = A620AppMnuOptUpdDate;
            Z621AppMnuOptUpdUser = A621AppMnuOptUpdUser;
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z604AppMnuId = A604AppMnuId;
            Z718AppMnuOptRelAppId = A718AppMnuOptRelAppId;
            Z719AppMnuOptRelMnuId = A719AppMnuOptRelMnuId;
            Z939AppMnuOptRelPrmGUID = A939AppMnuOptRelPrmGUID;
         }
      }

      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// Recomputes the values that depend on mode. In DSP mode it does nothing, so a pure read
      /// never refreshes the timestamp or user and never applies defaults. In INS mode it fills
      /// blank fields with defaults, and only while Gx_BScreen is 0.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( ! IsDsp( ) )
         {
            AV7Now = DateTimeUtil.Now( context);
         }
         if ( ! IsDsp( ) )
         {
            GXt_char1 = AV8UserGUIDLoged;
            new getuserguidloged(context ).execute( out  GXt_char1) ;
            AV8UserGUIDLoged = GXt_char1;
         }
         // Example: a new option with empty type, empty creating user and CreDate equal to
         // DateTime.MinValue leaves this method with type "S", the current user GUID and AV7Now. A
         // value already supplied is kept.
         if ( IsIns( )  && ( A707AppMnuOptOrder == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A707AppMnuOptOrder = 0;
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A939AppMnuOptRelPrmGUID)) && ( Gx_BScreen == 0 ) )
         {
            A939AppMnuOptRelPrmGUID = "";
            n939AppMnuOptRelPrmGUID = false;
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A639AppMnuOptType)) && ( Gx_BScreen == 0 ) )
         {
            A639AppMnuOptType = "S";
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A619AppMnuOptCreUser)) && ( Gx_BScreen == 0 ) )
         {
            A619AppMnuOptCreUser = AV8UserGUIDLoged;
            n619AppMnuOptCreUser = false;
         }
         if ( IsIns( )  && (DateTime.MinValue==A618AppMnuOptCreDate) && ( Gx_BScreen == 0 ) )
         {
            A618AppMnuOptCreDate = AV7Now;
            n618AppMnuOptCreDate = false;
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            if ( Gx_BScreen == 0 )
            {
            }
         }
      }

      /// <summary>
      /// Re-reads the option row by its four keys into the A fields. On success it copies every
      /// column into Z through ZM1B132(-14). RcdFound132 is only raised here, never cleared.
      /// </summary>
      protected void Load1B132( )
      {
         /* Using cursor BC001B11 */
         pr_default.execute(9, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound132 = 1;
            A615AppMnuOptGUID = BC001B11_A615AppMnuOptGUID[0];
            A707AppMnuOptOrder = BC001B11_A707AppMnuOptOrder[0];
            A616AppMnuOptName = BC001B11_A616AppMnuOptName[0];
            n616AppMnuOptName = BC001B11_n616AppMnuOptName[0];
            A617AppMnuOptDsc = BC001B11_A617AppMnuOptDsc[0];
            n617AppMnuOptDsc = BC001B11_n617AppMnuOptDsc[0];
            A639AppMnuOptType = BC001B11_A639AppMnuOptType[0];
            A1117AppMnuOptResource = BC001B11_A1117AppMnuOptResource[0];
            n1117AppMnuOptResource = BC001B11_n1117AppMnuOptResource[0];
            A721AppMnuOptRelPrmPar = BC001B11_A721AppMnuOptRelPrmPar[0];
            n721AppMnuOptRelPrmPar = BC001B11_n721AppMnuOptRelPrmPar[0];
            A618AppMnuOptCreDate = BC001B11_A618AppMnuOptCreDate[0];
            n618AppMnuOptCreDate = BC001B11_n618AppMnuOptCreDate[0];
            A619AppMnuOptCreUser = BC001B11_A619AppMnuOptCreUser[0];
            n619AppMnuOptCreUser = BC001B11_n619AppMnuOptCreUser[0];
            A620AppMnuOptUpdDate = BC001B11_A620AppMnuOptUpdDate[0];
            n620AppMnuOptUpdDate = BC001B11_n620AppMnuOptUpdDate[0];
            A621AppMnuOptUpdUser = BC001B11_A621AppMnuOptUpdUser[0];
            n621AppMnuOptUpdUser = BC001B11_n621AppMnuOptUpdUser[0];
            A718AppMnuOptRelAppId = BC001B11_A718AppMnuOptRelAppId[0];
            n718AppMnuOptRelAppId = BC001B11_n718AppMnuOptRelAppId[0];
            A719AppMnuOptRelMnuId = BC001B11_A719AppMnuOptRelMnuId[0];
            n719AppMnuOptRelMnuId = BC001B11_n719AppMnuOptRelMnuId[0];
            A939AppMnuOptRelPrmGUID = BC001B11_A939AppMnuOptRelPrmGUID[0];
            n939AppMnuOptRelPrmGUID = BC001B11_n939AppMnuOptRelPrmGUID[0];
            ZM1B132( -14) ;
         }
         pr_default.close(9);
         OnLoadActions1B132( ) ;
      }

      protected void OnLoadActions1B132( )
      {
      }

      /// <summary>
      /// Checks the references of the option. Two optional references are checked against the
      /// tables they point to. The parent menu is required to exist, and the option type must be
      /// "S" or "M". Every failure posts its own message, so several can be reported at once.
      /// </summary>
      protected void CheckExtendedTable1B132( )
      {
         nIsDirty_132 = 0;
         standaloneModal( ) ;
         /* Using cursor BC001B9 */
         pr_default.execute(7, new Object[] {A1RepId, n718AppMnuOptRelAppId, A718AppMnuOptRelAppId, n719AppMnuOptRelMnuId, A719AppMnuOptRelMnuId});
         if ( (pr_default.getStatus(7) == 101) )
         {
            // A missing referenced row counts as an error only when RepId, RelAppId and RelMnuId
            // are all non-zero. Example: RelAppId 5 and RelMnuId 0 with no matching row gives no
            // error. RelMnuId 7 with no matching row flags APPMNUOPTRELMNUID.
            if ( ( 1 != 0 ) && ! ( (0==A1RepId) || (0==A718AppMnuOptRelAppId) || (0==A719AppMnuOptRelMnuId) ) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Menu Option Rel Sub Menu", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPMNUOPTRELMNUID");
               AnyError = 1 ;
            }
         }
         pr_default.close(7);
         /* Using cursor BC001B10 */
         pr_default.execute(8, new Object[] {A1RepId, n718AppMnuOptRelAppId, A718AppMnuOptRelAppId, n939AppMnuOptRelPrmGUID, A939AppMnuOptRelPrmGUID});
         if ( (pr_default.getStatus(8) == 101) )
         {
            // The permission reference follows the same rule. A zero RepId, a zero RelAppId or a
            // GUID that is blank after trimming skips the error.
            if ( ( 1 != 0 ) && ! ( (0==A1RepId) || (0==A718AppMnuOptRelAppId) || String.IsNullOrEmpty(StringUtil.RTrim( A939AppMnuOptRelPrmGUID)) ) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "App Menu Option Rel Permission", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPMNUOPTRELPRMGUID");
               AnyError = 1 ;
            }
         }
         pr_default.close(8);
         /* Using cursor BC001B8 */
         pr_default.execute(6, new Object[] {A1RepId, A131AppId, A604AppMnuId});
         // The parent menu check has no zero exemption. A missing menu for RepId, AppId and
         // AppMnuId is always reported on APPMNUID.
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "AppMenu", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPMNUID");
            AnyError = 1 ;
         }
         pr_default.close(6);
         // Any other code, such as an empty string, fails with OutOfRange. standaloneModal and
         // InitializeNonKey1B132 both default the type to "S".
         if ( ! ( ( StringUtil.StrCmp(A639AppMnuOptType, "S") == 0 ) || ( StringUtil.StrCmp(A639AppMnuOptType, "M") == 0 ) ) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Option type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1 ;
         }
      }

      /// <summary>
      /// Closes the three reference-check cursors. Insert1B132, Update1B132 and CONFIRM_1B0 call it
      /// even when an early error left some of them unopened.
      /// </summary>
      protected void CloseExtendedTableCursors1B132( )
      {
         pr_default.close(7);
         pr_default.close(8);
         pr_default.close(6);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence test only. It sets RcdFound132 from whether the key cursor returns a row and
      /// changes no A fields.
      /// </summary>
      protected void GetKey1B132( )
      {
         /* Using cursor BC001B12 */
         pr_default.execute(10, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound132 = 1;
         }
         else
         {
            RcdFound132 = 0;
         }
         pr_default.close(10);
      }

      /// <summary>
      /// Loads the option row for the current keys. When found, Z ends up equal to the stored row
      /// and Gx_mode returns to its value on entry. When missing, the non-key fields are cleared
      /// and RcdFound132 is 0.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC001B7 */
         pr_default.execute(5, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            // ZM1B132(14) runs before the row's columns are copied, so for a moment Z holds the
            // previous A values. Load1B132 later overwrites Z with the stored values.
            ZM1B132( 14) ;
            RcdFound132 = 1;
            A614AppMnuOptId = BC001B7_A614AppMnuOptId[0];
            A615AppMnuOptGUID = BC001B7_A615AppMnuOptGUID[0];
            A707AppMnuOptOrder = BC001B7_A707AppMnuOptOrder[0];
            A616AppMnuOptName = BC001B7_A616AppMnuOptName[0];
            n616AppMnuOptName = BC001B7_n616AppMnuOptName[0];
            A617AppMnuOptDsc = BC001B7_A617AppMnuOptDsc[0];
            n617AppMnuOptDsc = BC001B7_n617AppMnuOptDsc[0];
            A639AppMnuOptType = BC001B7_A639AppMnuOptType[0];
            A1117AppMnuOptResource = BC001B7_A1117AppMnuOptResource[0];
            n1117AppMnuOptResource = BC001B7_n1117AppMnuOptResource[0];
            A721AppMnuOptRelPrmPar = BC001B7_A721AppMnuOptRelPrmPar[0];
            n721AppMnuOptRelPrmPar = BC001B7_n721AppMnuOptRelPrmPar[0];
            A618AppMnuOptCreDate = BC001B7_A618AppMnuOptCreDate[0];
            n618AppMnuOptCreDate = BC001B7_n618AppMnuOptCreDate[0];
            A619AppMnuOptCreUser = BC001B7_A619AppMnuOptCreUser[0];
            n619AppMnuOptCreUser = BC001B7_n619AppMnuOptCreUser[0];
            A620AppMnuOptUpdDate = BC001B7_A620AppMnuOptUpdDate[0];
            n620AppMnuOptUpdDate = BC001B7_n620AppMnuOptUpdDate[0];
            A621AppMnuOptUpdUser = BC001B7_A621AppMnuOptUpdUser[0];
            n621AppMnuOptUpdUser = BC001B7_n621AppMnuOptUpdUser[0];
            A1RepId = BC001B7_A1RepId[0];
            A131AppId = BC001B7_A131AppId[0];
            A604AppMnuId = BC001B7_A604AppMnuId[0];
            A718AppMnuOptRelAppId = BC001B7_A718AppMnuOptRelAppId[0];
            n718AppMnuOptRelAppId = BC001B7_n718AppMnuOptRelAppId[0];
            A719AppMnuOptRelMnuId = BC001B7_A719AppMnuOptRelMnuId[0];
            n719AppMnuOptRelMnuId = BC001B7_n719AppMnuOptRelMnuId[0];
            A939AppMnuOptRelPrmGUID = BC001B7_A939AppMnuOptRelPrmGUID[0];
            n939AppMnuOptRelPrmGUID = BC001B7_n939AppMnuOptRelPrmGUID[0];
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z604AppMnuId = A604AppMnuId;
            Z614AppMnuOptId = A614AppMnuOptId;
            // The standalone rules run in DSP mode, so the read does not pick up a new timestamp
            // or insert defaults before Load1B132 runs.
            sMode132 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load1B132( ) ;
            // An error already present, even one from an earlier step, makes the loaded row count
            // as not found, and its non-key fields are cleared.
            if ( AnyError == 1 )
            {
               RcdFound132 = 0;
               InitializeNonKey1B132( ) ;
            }
            Gx_mode = sMode132;
         }
         else
         {
            RcdFound132 = 0;
            InitializeNonKey1B132( ) ;
            sMode132 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode132;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Picks INS or UPD from whether the key exists, then loads the row. A missing key leaves
      /// cleared fields in INS mode.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1B132( ) ;
         if ( RcdFound132 == 0 )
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
      /// Validates through CONFIRM_1B0, then clears IsConfirmed, because a check never leads to a
      /// write. update_Check and delete_Check reuse it because CONFIRM_1B0 branches on Gx_mode
      /// itself.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_1B0( ) ;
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
      /// Before an update or delete, reads the stored row and compares it with the Z before-values.
      /// Any difference, or a missing row, ends with RecordWasChanged. Inserts skip the check.
      /// Cursor 4 is left open here, and EndLevel1B132 closes it for non-insert modes.
      /// </summary>
      protected void CheckOptimisticConcurrency1B132( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC001B6 */
            pr_default.execute(4, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
            // The code reports status 103 from this read as a locked record and stops before
            // comparing.
            if ( (pr_default.getStatus(4) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"AppMenuOption"}), "RecordIsLocked", 1, "");
               AnyError = 1 ;
               return  ;
            }
            Gx_longc = false;
            // The comparison is split across three statements, and Gx_longc carries a hit from one
            // statement into the next. A row that has vanished (status 101) also raises the flag,
            // so the caller sees RecordWasChanged.
            if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z615AppMnuOptGUID, BC001B6_A615AppMnuOptGUID[0]) != 0 ) || ( Z707AppMnuOptOrder != BC001B6_A707AppMnuOptOrder[0] ) || ( StringUtil.StrCmp(Z616AppMnuOptName, BC001B6_A616AppMnuOptName[0]) != 0 ) || ( StringUtil.StrCmp(Z617AppMnuOptDsc, BC001B6_A617AppMnuOptDsc[0]) != 0 ) || ( StringUtil.StrCmp(Z639AppMnuOptType, BC001B6_A639AppMnuOptType[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( StringUtil.StrCmp(Z1117AppMnuOptResource, BC001B6_A1117AppMnuOptResource[0]) != 0 ) || ( StringUtil.StrCmp(Z721AppMnuOptRelPrmPar, BC001B6_A721AppMnuOptRelPrmPar[0]) != 0 ) || ( Z618AppMnuOptCreDate != BC001B6_A618AppMnuOptCreDate[0] ) || ( StringUtil.StrCmp(Z619AppMnuOptCreUser, BC001B6_A619AppMnuOptCreUser[0]) != 0 ) || ( Z620AppMnuOptUpdDate != BC001B6_A620AppMnuOptUpdDate[0] ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( StringUtil.StrCmp(Z621AppMnuOptUpdUser, BC001B6_A621AppMnuOptUpdUser[0]) != 0 ) || ( Z718AppMnuOptRelAppId != BC001B6_A718AppMnuOptRelAppId[0] ) || ( Z719AppMnuOptRelMnuId != BC001B6_A719AppMnuOptRelMnuId[0] ) || ( StringUtil.StrCmp(Z939AppMnuOptRelPrmGUID, BC001B6_A939AppMnuOptRelPrmGUID[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"AppMenuOption"}), "RecordWasChanged", 1, "");
               AnyError = 1 ;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts the option row, then its child rows. It runs validation and the reference checks,
      /// copies A into Z, runs after-confirm (which assigns the id, order and GUID) and then
      /// executes the insert cursor. Only if that succeeds does it process the languages and
      /// properties and set the success message.
      /// </summary>
      protected void Insert1B132( )
      {
         BeforeValidate1B132( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1B132( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM1B132(0) makes the Z non-key values match what is about to be written, so the
            // SDT's before-values describe the new row.
            ZM1B132( 0) ;
            CheckOptimisticConcurrency1B132( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1B132( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1B132( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001B13 */
                     pr_default.execute(11, new Object[] {A614AppMnuOptId, A615AppMnuOptGUID, A707AppMnuOptOrder, n616AppMnuOptName, A616AppMnuOptName, n617AppMnuOptDsc, A617AppMnuOptDsc, A639AppMnuOptType, n1117AppMnuOptResource, A1117AppMnuOptResource, n721AppMnuOptRelPrmPar, A721AppMnuOptRelPrmPar, n618AppMnuOptCreDate, A618AppMnuOptCreDate, n619AppMnuOptCreUser, A619AppMnuOptCreUser, n620AppMnuOptUpdDate, A620AppMnuOptUpdDate, n621AppMnuOptUpdUser, A621AppMnuOptUpdUser, A1RepId, A131AppId, A604AppMnuId, n718AppMnuOptRelAppId, A718AppMnuOptRelAppId, n719AppMnuOptRelMnuId, A719AppMnuOptRelMnuId, n939AppMnuOptRelPrmGUID, A939AppMnuOptRelPrmGUID});
                     pr_default.close(11);
                     pr_default.SmartCacheProvider.SetUpdated("AppMenuOption");
                     // The code reports status 1 from the insert cursor as a duplicate primary
                     // key. InsertOrUpdate relies on this DuplicatePrimaryKey code to switch to an
                     // update.
                     if ( (pr_default.getStatus(11) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1 ;
                     }
                     if ( AnyError == 0 )
                     {
                     }
                     if ( AnyError == 0 )
                     {
                        ProcessLevel1B132( ) ;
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
                     AnyError = 1 ;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the stored row is reloaded into the A fields,
               // so the caller gets the current database values back.
               Load1B132( ) ;
            }
            EndLevel1B132( ) ;
         }
         CloseExtendedTableCursors1B132( ) ;
      }

      /// <summary>
      /// Same order as Insert1B132 but with the update cursor. After the children are written, the
      /// row is read again through getByPrimaryKey, so the Z values match the database for the next
      /// concurrency check.
      /// </summary>
      protected void Update1B132( )
      {
         BeforeValidate1B132( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1B132( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1B132( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1B132( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1B132( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001B14 */
                     pr_default.execute(12, new Object[] {A615AppMnuOptGUID, A707AppMnuOptOrder, n616AppMnuOptName, A616AppMnuOptName, n617AppMnuOptDsc, A617AppMnuOptDsc, A639AppMnuOptType, n1117AppMnuOptResource, A1117AppMnuOptResource, n721AppMnuOptRelPrmPar, A721AppMnuOptRelPrmPar, n618AppMnuOptCreDate, A618AppMnuOptCreDate, n619AppMnuOptCreUser, A619AppMnuOptCreUser, n620AppMnuOptUpdDate, A620AppMnuOptUpdDate, n621AppMnuOptUpdUser, A621AppMnuOptUpdUser, n718AppMnuOptRelAppId, A718AppMnuOptRelAppId, n719AppMnuOptRelMnuId, A719AppMnuOptRelMnuId, n939AppMnuOptRelPrmGUID, A939AppMnuOptRelPrmGUID, A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
                     pr_default.close(12);
                     pr_default.SmartCacheProvider.SetUpdated("AppMenuOption");
                     // The code reports status 103 from the update cursor as a locked record.
                     // DeferredUpdate1B132 runs next either way, and the error then routes to the
                     // GXM_unexp branch.
                     if ( (pr_default.getStatus(12) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"AppMenuOption"}), "RecordIsLocked", 1, "");
                        AnyError = 1 ;
                     }
                     DeferredUpdate1B132( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel1B132( ) ;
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
                        AnyError = 1 ;
                     }
                  }
               }
            }
            EndLevel1B132( ) ;
         }
         CloseExtendedTableCursors1B132( ) ;
      }

      protected void DeferredUpdate1B132( )
      {
      }

      /// <summary>
      /// Deletes the option after the validation and concurrency steps. The property rows are
      /// deleted first, then the language rows, then the option row itself, so no child row
      /// outlives its parent. Each child is loaded by key first so that its own concurrency check
      /// has before-values.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate1B132( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1B132( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1B132( ) ;
            AfterConfirm1B132( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1B132( ) ;
               if ( AnyError == 0 )
               {
                  // The scan cursor is keyed by the four option keys. Each found property is
                  // reloaded by its full key and deleted, and readNext moves to the next one until
                  // RcdFound134 drops to 0.
                  ScanKeyStart1B134( ) ;
                  while ( RcdFound134 != 0 )
                  {
                     getByPrimaryKey1B134( ) ;
                     Delete1B134( ) ;
                     ScanKeyNext1B134( ) ;
                  }
                  ScanKeyEnd1B134( ) ;
                  ScanKeyStart1B133( ) ;
                  while ( RcdFound133 != 0 )
                  {
                     getByPrimaryKey1B133( ) ;
                     Delete1B133( ) ;
                     ScanKeyNext1B133( ) ;
                  }
                  ScanKeyEnd1B133( ) ;
                  if ( AnyError == 0 )
                  {
                     /* No cascading delete specified. */
                     /* Using cursor BC001B15 */
                     pr_default.execute(13, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
                     pr_default.close(13);
                     pr_default.SmartCacheProvider.SetUpdated("AppMenuOption");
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
                        AnyError = 1 ;
                     }
                  }
               }
            }
         }
         // EndLevel1B132 must see DLT rather than INS, so it closes cursor 4 and raises trnEnded.
         // The caller's mode is restored afterwards.
         sMode132 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel1B132( ) ;
         Gx_mode = sMode132;
      }

      protected void OnDeleteControls1B132( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Writes the Lng collection in two passes. The first pass inserts, updates or deletes each
      /// row according to its mode. The second pass, run only without error, removes deleted rows
      /// from the collection and reloads every other row from the database in UPD mode. Afterwards
      /// the language fields and flags are reset for the next call.
      /// </summary>
      protected void ProcessNestedLevel1B133( )
      {
         nGXsfl_133_idx = 0;
         while ( nGXsfl_133_idx < ((System.Collections.Generic.List<SdtAppMenuOption_Language>)bcAppMenuOption.gxTpr_Lng).Count )
         {
            ReadRow1B133( ) ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
            {
               if ( RcdFound133 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // Insert rows not marked modified are left untouched. Rows in any other mode are
            // always applied.
            if ( ! ( IsIns( ) ) || ( nIsMod_133 != 0 ) )
            {
               standaloneNotModal1B133( ) ;
               if ( IsIns( ) )
               {
                  Gx_mode = "INS";
                  Insert1B133( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete1B133( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update1B133( ) ;
                  }
               }
            }
            // Only the language key is written back here. The full row is refreshed in the second
            // pass.
            KeyVarsToRow133( ((SdtAppMenuOption_Language)((GXBaseCollection<SdtAppMenuOption_Language>)(bcAppMenuOption.gxTpr_Lng)).Item(nGXsfl_133_idx))) ;
         }
         if ( AnyError == 0 )
         {
            /* Batch update existing rows for subordinate level. */
            nGXsfl_133_idx = 0;
            while ( nGXsfl_133_idx < ((System.Collections.Generic.List<SdtAppMenuOption_Language>)bcAppMenuOption.gxTpr_Lng).Count )
            {
               ReadRow1B133( ) ;
               if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
               {
                  if ( RcdFound133 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               // Example: with three rows where row 2 is DLT, the index is 2 after reading it.
               // RemoveElement drops it, and the index goes back to 1. The next ReadRow1B133 then
               // reads item 2, which is the former row 3.
               if ( IsDlt( ) )
               {
                  ((GXBaseCollection<SdtAppMenuOption_Language>)bcAppMenuOption.gxTpr_Lng).RemoveElement(nGXsfl_133_idx);
                  nGXsfl_133_idx = (short)(nGXsfl_133_idx-1) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  getByPrimaryKey1B133( ) ;
                  VarsToRow133( ((SdtAppMenuOption_Language)((GXBaseCollection<SdtAppMenuOption_Language>)(bcAppMenuOption.gxTpr_Lng)).Item(nGXsfl_133_idx))) ;
               }
            }
         }
         /* Start of After( level) rules */
         /* End of After( level) rules */
         InitAll1B133( ) ;
         if ( AnyError != 0 )
         {
         }
         // Clears the per-row flags so that the next save does not inherit the last row's modified
         // state.
         nRcdExists_133 = 0;
         nIsMod_133 = 0;
         Gxremove133 = 0;
      }

      /// <summary>
      /// Same two-pass write as ProcessNestedLevel1B133, applied to the Prop collection and keyed
      /// by property id and token.
      /// </summary>
      protected void ProcessNestedLevel1B134( )
      {
         nGXsfl_134_idx = 0;
         while ( nGXsfl_134_idx < ((System.Collections.Generic.List<SdtAppMenuOption_Property>)bcAppMenuOption.gxTpr_Prop).Count )
         {
            ReadRow1B134( ) ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
            {
               if ( RcdFound134 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( ! ( IsIns( ) ) || ( nIsMod_134 != 0 ) )
            {
               standaloneNotModal1B134( ) ;
               if ( IsIns( ) )
               {
                  Gx_mode = "INS";
                  Insert1B134( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete1B134( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update1B134( ) ;
                  }
               }
            }
            KeyVarsToRow134( ((SdtAppMenuOption_Property)((GXBaseCollection<SdtAppMenuOption_Property>)(bcAppMenuOption.gxTpr_Prop)).Item(nGXsfl_134_idx))) ;
         }
         if ( AnyError == 0 )
         {
            /* Batch update existing rows for subordinate level. */
            nGXsfl_134_idx = 0;
            while ( nGXsfl_134_idx < ((System.Collections.Generic.List<SdtAppMenuOption_Property>)bcAppMenuOption.gxTpr_Prop).Count )
            {
               ReadRow1B134( ) ;
               if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
               {
                  if ( RcdFound134 == 0 )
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
                  ((GXBaseCollection<SdtAppMenuOption_Property>)bcAppMenuOption.gxTpr_Prop).RemoveElement(nGXsfl_134_idx);
                  nGXsfl_134_idx = (short)(nGXsfl_134_idx-1) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  getByPrimaryKey1B134( ) ;
                  VarsToRow134( ((SdtAppMenuOption_Property)((GXBaseCollection<SdtAppMenuOption_Property>)(bcAppMenuOption.gxTpr_Prop)).Item(nGXsfl_134_idx))) ;
               }
            }
         }
         /* Start of After( level) rules */
         /* End of After( level) rules */
         InitAll1B134( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_134 = 0;
         nIsMod_134 = 0;
         Gxremove134 = 0;
      }

      /// <summary>
      /// Runs the language level and then the property level for the current option keys, and
      /// restores the header mode that the child loops overwrote.
      /// </summary>
      protected void ProcessLevel1B132( )
      {
         sMode132 = Gx_mode;
         ProcessNestedLevel1B133( ) ;
         ProcessNestedLevel1B134( ) ;
         if ( AnyError != 0 )
         {
         }
         Gx_mode = sMode132;
      }

      /// <summary>
      /// Closing step for header writes. For non-insert modes it closes cursor 4, which the
      /// concurrency check left open. trnEnded is set only when no error occurred. On error it
      /// clears the context's wjLoc and nUserReturn.
      /// </summary>
      protected void EndLevel1B132( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(4);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1B132( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1 ;
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens the header scan for the four keys and copies the first row into the A fields. The
      /// cursor stays open until ScanKeyEnd1B132. Unlike Load1B132, it does not copy into Z.
      /// </summary>
      public void ScanKeyStart1B132( )
      {
         /* Scan By routine */
         /* Using cursor BC001B16 */
         pr_default.execute(14, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
         RcdFound132 = 0;
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound132 = 1;
            A614AppMnuOptId = BC001B16_A614AppMnuOptId[0];
            A615AppMnuOptGUID = BC001B16_A615AppMnuOptGUID[0];
            A707AppMnuOptOrder = BC001B16_A707AppMnuOptOrder[0];
            A616AppMnuOptName = BC001B16_A616AppMnuOptName[0];
            n616AppMnuOptName = BC001B16_n616AppMnuOptName[0];
            A617AppMnuOptDsc = BC001B16_A617AppMnuOptDsc[0];
            n617AppMnuOptDsc = BC001B16_n617AppMnuOptDsc[0];
            A639AppMnuOptType = BC001B16_A639AppMnuOptType[0];
            A1117AppMnuOptResource = BC001B16_A1117AppMnuOptResource[0];
            n1117AppMnuOptResource = BC001B16_n1117AppMnuOptResource[0];
            A721AppMnuOptRelPrmPar = BC001B16_A721AppMnuOptRelPrmPar[0];
            n721AppMnuOptRelPrmPar = BC001B16_n721AppMnuOptRelPrmPar[0];
            A618AppMnuOptCreDate = BC001B16_A618AppMnuOptCreDate[0];
            n618AppMnuOptCreDate = BC001B16_n618AppMnuOptCreDate[0];
            A619AppMnuOptCreUser = BC001B16_A619AppMnuOptCreUser[0];
            n619AppMnuOptCreUser = BC001B16_n619AppMnuOptCreUser[0];
            A620AppMnuOptUpdDate = BC001B16_A620AppMnuOptUpdDate[0];
            n620AppMnuOptUpdDate = BC001B16_n620AppMnuOptUpdDate[0];
            A621AppMnuOptUpdUser = BC001B16_A621AppMnuOptUpdUser[0];
            n621AppMnuOptUpdUser = BC001B16_n621AppMnuOptUpdUser[0];
            A1RepId = BC001B16_A1RepId[0];
            A131AppId = BC001B16_A131AppId[0];
            A604AppMnuId = BC001B16_A604AppMnuId[0];
            A718AppMnuOptRelAppId = BC001B16_A718AppMnuOptRelAppId[0];
            n718AppMnuOptRelAppId = BC001B16_n718AppMnuOptRelAppId[0];
            A719AppMnuOptRelMnuId = BC001B16_A719AppMnuOptRelMnuId[0];
            n719AppMnuOptRelMnuId = BC001B16_n719AppMnuOptRelMnuId[0];
            A939AppMnuOptRelPrmGUID = BC001B16_A939AppMnuOptRelPrmGUID[0];
            n939AppMnuOptRelPrmGUID = BC001B16_n939AppMnuOptRelPrmGUID[0];
         }
         /* Load Subordinate Levels */
      }

      /// <summary>
      /// Advances the open header scan. RcdFound132 is cleared first, so it is 1 again only if
      /// readNext produced a row.
      /// </summary>
      protected void ScanKeyNext1B132( )
      {
         /* Scan next routine */
         pr_default.readNext(14);
         RcdFound132 = 0;
         ScanKeyLoad1B132( ) ;
      }

      /// <summary>
      /// Copies the current scan row into the A fields, with Gx_mode set to DSP for the duration
      /// and restored after.
      /// </summary>
      protected void ScanKeyLoad1B132( )
      {
         sMode132 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound132 = 1;
            A614AppMnuOptId = BC001B16_A614AppMnuOptId[0];
            A615AppMnuOptGUID = BC001B16_A615AppMnuOptGUID[0];
            A707AppMnuOptOrder = BC001B16_A707AppMnuOptOrder[0];
            A616AppMnuOptName = BC001B16_A616AppMnuOptName[0];
            n616AppMnuOptName = BC001B16_n616AppMnuOptName[0];
            A617AppMnuOptDsc = BC001B16_A617AppMnuOptDsc[0];
            n617AppMnuOptDsc = BC001B16_n617AppMnuOptDsc[0];
            A639AppMnuOptType = BC001B16_A639AppMnuOptType[0];
            A1117AppMnuOptResource = BC001B16_A1117AppMnuOptResource[0];
            n1117AppMnuOptResource = BC001B16_n1117AppMnuOptResource[0];
            A721AppMnuOptRelPrmPar = BC001B16_A721AppMnuOptRelPrmPar[0];
            n721AppMnuOptRelPrmPar = BC001B16_n721AppMnuOptRelPrmPar[0];
            A618AppMnuOptCreDate = BC001B16_A618AppMnuOptCreDate[0];
            n618AppMnuOptCreDate = BC001B16_n618AppMnuOptCreDate[0];
            A619AppMnuOptCreUser = BC001B16_A619AppMnuOptCreUser[0];
            n619AppMnuOptCreUser = BC001B16_n619AppMnuOptCreUser[0];
            A620AppMnuOptUpdDate = BC001B16_A620AppMnuOptUpdDate[0];
            n620AppMnuOptUpdDate = BC001B16_n620AppMnuOptUpdDate[0];
            A621AppMnuOptUpdUser = BC001B16_A621AppMnuOptUpdUser[0];
            n621AppMnuOptUpdUser = BC001B16_n621AppMnuOptUpdUser[0];
            A1RepId = BC001B16_A1RepId[0];
            A131AppId = BC001B16_A131AppId[0];
            A604AppMnuId = BC001B16_A604AppMnuId[0];
            A718AppMnuOptRelAppId = BC001B16_A718AppMnuOptRelAppId[0];
            n718AppMnuOptRelAppId = BC001B16_n718AppMnuOptRelAppId[0];
            A719AppMnuOptRelMnuId = BC001B16_A719AppMnuOptRelMnuId[0];
            n719AppMnuOptRelMnuId = BC001B16_n719AppMnuOptRelMnuId[0];
            A939AppMnuOptRelPrmGUID = BC001B16_A939AppMnuOptRelPrmGUID[0];
            n939AppMnuOptRelPrmGUID = BC001B16_n939AppMnuOptRelPrmGUID[0];
         }
         Gx_mode = sMode132;
      }

      protected void ScanKeyEnd1B132( )
      {
         pr_default.close(14);
      }

      /// <summary>
      /// Rules applied just before a header write, on every path that reaches it, delete included.
      /// The update date and user are always refreshed. On insert the id comes from the identifier
      /// procedure, the order is set from that id, and a GUID is generated if none was given.
      /// </summary>
      protected void AfterConfirm1B132( )
      {
         /* After Confirm Rules */
         A620AppMnuOptUpdDate = AV7Now;
         n620AppMnuOptUpdDate = false;
         if ( IsIns( ) )
         {
            GXt_int2 = A614AppMnuOptId;
            // AV7Now is passed by reference, so the procedure can change it. A620AppMnuOptUpdDate
            // was assigned before this call and keeps the earlier value.
            new gamreturnappmenuoptionidentificators(context ).execute(  A1RepId,  A131AppId,  A604AppMnuId,  "AppMenuOption", ref  AV7Now, out  GXt_int2) ;
            A614AppMnuOptId = GXt_int2;
         }
         A621AppMnuOptUpdUser = AV8UserGUIDLoged;
         n621AppMnuOptUpdUser = false;
         if ( IsIns( ) )
         {
            // On insert the order is always replaced by the new id. Example: id 42 gives order 42,
            // whatever order was supplied. The cast narrows a long to an int, so ids beyond the
            // int range do not keep their value here.
            A707AppMnuOptOrder = (int)((long)A614AppMnuOptId);
         }
         // A GUID already supplied, even on insert, is kept. Only a value that is blank after
         // trimming is replaced.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A615AppMnuOptGUID)) && IsIns( ) )
         {
            GXt_char1 = A615AppMnuOptGUID;
            new gamgenerateguid(context ).execute( out  GXt_char1) ;
            A615AppMnuOptGUID = GXt_char1;
         }
      }

      protected void BeforeInsert1B132( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1B132( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1B132( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1B132( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1B132( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes1B132( )
      {
         /*  Sending validation outputs */
      }

      /// <summary>
      /// Same scheme as ZM1B132, applied to the language row. 18 and 0 copy the name and
      /// description. -18 copies every column, keys included.
      /// </summary>
      protected void ZM1B133( short GX_JID )
      {
         if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
         {
            Z686AppMnuOptNameLng = A686AppMnuOptNameLng;
            Z687AppMnuOptDscLng = A687AppMnuOptDscLng;
         }
         if ( GX_JID == -18 )
         {
            Z604AppMnuId = A604AppMnuId;
            Z614AppMnuOptId = A614AppMnuOptId;
            Z683AppMnuOptLngId = A683AppMnuOptLngId;
            Z686AppMnuOptNameLng = A686AppMnuOptNameLng;
            Z687AppMnuOptDscLng = A687AppMnuOptDscLng;
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
         }
      }

      protected void standaloneNotModal1B133( )
      {
      }

      protected void standaloneModal1B133( )
      {
      }

      protected void Load1B133( )
      {
         /* Using cursor BC001B17 */
         pr_default.execute(15, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId, A683AppMnuOptLngId});
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound133 = 1;
            A686AppMnuOptNameLng = BC001B17_A686AppMnuOptNameLng[0];
            n686AppMnuOptNameLng = BC001B17_n686AppMnuOptNameLng[0];
            A687AppMnuOptDscLng = BC001B17_A687AppMnuOptDscLng[0];
            n687AppMnuOptDscLng = BC001B17_n687AppMnuOptDscLng[0];
            ZM1B133( -18) ;
         }
         pr_default.close(15);
         OnLoadActions1B133( ) ;
      }

      protected void OnLoadActions1B133( )
      {
      }

      /// <summary>
      /// Language rows have no reference checks. Only the screen flag is raised around the
      /// standalone call and lowered again.
      /// </summary>
      protected void CheckExtendedTable1B133( )
      {
         nIsDirty_133 = 0;
         Gx_BScreen = 1;
         standaloneModal1B133( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors1B133( )
      {
      }

      protected void enableDisable1B133( )
      {
      }

      protected void GetKey1B133( )
      {
         /* Using cursor BC001B18 */
         pr_default.execute(16, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId, A683AppMnuOptLngId});
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound133 = 1;
         }
         else
         {
            RcdFound133 = 0;
         }
         pr_default.close(16);
      }

      /// <summary>
      /// Loads one language row by the option keys plus the language id. It saves Z for the current
      /// values, clears the non-key fields, copies the stored row, and then Load1B133 sets Z from
      /// the database. A missing row leaves the fields cleared.
      /// </summary>
      protected void getByPrimaryKey1B133( )
      {
         /* Using cursor BC001B5 */
         pr_default.execute(3, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId, A683AppMnuOptLngId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM1B133( 18) ;
            RcdFound133 = 1;
            InitializeNonKey1B133( ) ;
            A683AppMnuOptLngId = BC001B5_A683AppMnuOptLngId[0];
            A686AppMnuOptNameLng = BC001B5_A686AppMnuOptNameLng[0];
            n686AppMnuOptNameLng = BC001B5_n686AppMnuOptNameLng[0];
            A687AppMnuOptDscLng = BC001B5_A687AppMnuOptDscLng[0];
            n687AppMnuOptDscLng = BC001B5_n687AppMnuOptDscLng[0];
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z604AppMnuId = A604AppMnuId;
            Z614AppMnuOptId = A614AppMnuOptId;
            Z683AppMnuOptLngId = A683AppMnuOptLngId;
            sMode133 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal1B133( ) ;
            Load1B133( ) ;
            Gx_mode = sMode133;
         }
         else
         {
            RcdFound133 = 0;
            InitializeNonKey1B133( ) ;
            sMode133 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal1B133( ) ;
            Gx_mode = sMode133;
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes1B133( ) ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Compares the stored language name and description with the Z before-values, except on
      /// insert. A missing row or any difference gives RecordWasChanged. Cursor 2 stays open until
      /// EndLevel1B133 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency1B133( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC001B4 */
            pr_default.execute(2, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId, A683AppMnuOptLngId});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"AppMenuOptionLng"}), "RecordIsLocked", 1, "");
               AnyError = 1 ;
               return  ;
            }
            if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z686AppMnuOptNameLng, BC001B4_A686AppMnuOptNameLng[0]) != 0 ) || ( StringUtil.StrCmp(Z687AppMnuOptDscLng, BC001B4_A687AppMnuOptDscLng[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"AppMenuOptionLng"}), "RecordWasChanged", 1, "");
               AnyError = 1 ;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts one language row through cursor 17. The code reports status 1 as a duplicate key.
      /// The pipeline steps and error handling match Insert1B132, but there are no child levels and
      /// no success message.
      /// </summary>
      protected void Insert1B133( )
      {
         BeforeValidate1B133( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1B133( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1B133( 0) ;
            CheckOptimisticConcurrency1B133( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1B133( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1B133( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001B19 */
                     pr_default.execute(17, new Object[] {A604AppMnuId, A614AppMnuOptId, A683AppMnuOptLngId, n686AppMnuOptNameLng, A686AppMnuOptNameLng, n687AppMnuOptDscLng, A687AppMnuOptDscLng, A1RepId, A131AppId});
                     pr_default.close(17);
                     pr_default.SmartCacheProvider.SetUpdated("AppMenuOptionLng");
                     if ( (pr_default.getStatus(17) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1 ;
                     }
                     if ( AnyError == 0 )
                     {
                     }
                     if ( AnyError == 0 )
                     {
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
            else
            {
               Load1B133( ) ;
            }
            EndLevel1B133( ) ;
         }
         CloseExtendedTableCursors1B133( ) ;
      }

      /// <summary>
      /// Updates the name and description of one language row through cursor 18. On success it
      /// re-reads the row, so Z matches the stored values for the next check.
      /// </summary>
      protected void Update1B133( )
      {
         BeforeValidate1B133( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1B133( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1B133( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1B133( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1B133( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001B20 */
                     pr_default.execute(18, new Object[] {n686AppMnuOptNameLng, A686AppMnuOptNameLng, n687AppMnuOptDscLng, A687AppMnuOptDscLng, A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId, A683AppMnuOptLngId});
                     pr_default.close(18);
                     pr_default.SmartCacheProvider.SetUpdated("AppMenuOptionLng");
                     if ( (pr_default.getStatus(18) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"AppMenuOptionLng"}), "RecordIsLocked", 1, "");
                        AnyError = 1 ;
                     }
                     DeferredUpdate1B133( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey1B133( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1 ;
                     }
                  }
               }
            }
            EndLevel1B133( ) ;
         }
         CloseExtendedTableCursors1B133( ) ;
      }

      protected void DeferredUpdate1B133( )
      {
      }

      /// <summary>
      /// Deletes one language row by its five key columns after the concurrency check. Gx_mode is
      /// forced to DLT around EndLevel1B133, so that it closes cursor 2.
      /// </summary>
      protected void Delete1B133( )
      {
         Gx_mode = "DLT";
         BeforeValidate1B133( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1B133( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1B133( ) ;
            AfterConfirm1B133( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1B133( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor BC001B21 */
                  pr_default.execute(19, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId, A683AppMnuOptLngId});
                  pr_default.close(19);
                  pr_default.SmartCacheProvider.SetUpdated("AppMenuOptionLng");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
         }
         sMode133 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel1B133( ) ;
         Gx_mode = sMode133;
      }

      protected void OnDeleteControls1B133( )
      {
         standaloneModal1B133( ) ;
         /* No delete mode formulas found. */
      }

      /// <summary>
      /// Closes cursor 2 for non-insert modes. On error it clears wjLoc and nUserReturn. Unlike
      /// EndLevel1B132, it never sets trnEnded.
      /// </summary>
      protected void EndLevel1B133( )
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
      /// Opens the scan of all language rows for the current option and copies the first row's
      /// language id, name and description. delete(), LoadKey and Load advance it with
      /// ScanKeyNext1B133.
      /// </summary>
      public void ScanKeyStart1B133( )
      {
         /* Scan By routine */
         /* Using cursor BC001B22 */
         pr_default.execute(20, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
         RcdFound133 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound133 = 1;
            A683AppMnuOptLngId = BC001B22_A683AppMnuOptLngId[0];
            A686AppMnuOptNameLng = BC001B22_A686AppMnuOptNameLng[0];
            n686AppMnuOptNameLng = BC001B22_n686AppMnuOptNameLng[0];
            A687AppMnuOptDscLng = BC001B22_A687AppMnuOptDscLng[0];
            n687AppMnuOptDscLng = BC001B22_n687AppMnuOptDscLng[0];
         }
         /* Load Subordinate Levels */
      }

      protected void ScanKeyNext1B133( )
      {
         /* Scan next routine */
         pr_default.readNext(20);
         RcdFound133 = 0;
         ScanKeyLoad1B133( ) ;
      }

      protected void ScanKeyLoad1B133( )
      {
         sMode133 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound133 = 1;
            A683AppMnuOptLngId = BC001B22_A683AppMnuOptLngId[0];
            A686AppMnuOptNameLng = BC001B22_A686AppMnuOptNameLng[0];
            n686AppMnuOptNameLng = BC001B22_n686AppMnuOptNameLng[0];
            A687AppMnuOptDscLng = BC001B22_A687AppMnuOptDscLng[0];
            n687AppMnuOptDscLng = BC001B22_n687AppMnuOptDscLng[0];
         }
         Gx_mode = sMode133;
      }

      protected void ScanKeyEnd1B133( )
      {
         pr_default.close(20);
      }

      protected void AfterConfirm1B133( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1B133( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1B133( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1B133( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1B133( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1B133( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes1B133( )
      {
         /*  Sending validation outputs */
      }

      protected void send_integrity_lvl_hashes1B133( )
      {
      }

      /// <summary>
      /// Same scheme for the property row. 19 and 0 copy only the value. -19 copies the keys, the
      /// id, the token and the value.
      /// </summary>
      protected void ZM1B134( short GX_JID )
      {
         if ( ( GX_JID == 19 ) || ( GX_JID == 0 ) )
         {
            Z632AppMnuOptPropValue = A632AppMnuOptPropValue;
         }
         if ( GX_JID == -19 )
         {
            Z604AppMnuId = A604AppMnuId;
            Z614AppMnuOptId = A614AppMnuOptId;
            Z630AppMnuOptPropId = A630AppMnuOptPropId;
            Z631AppMnuOptPropToken = A631AppMnuOptPropToken;
            Z632AppMnuOptPropValue = A632AppMnuOptPropValue;
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
         }
      }

      protected void standaloneNotModal1B134( )
      {
      }

      protected void standaloneModal1B134( )
      {
      }

      protected void Load1B134( )
      {
         /* Using cursor BC001B23 */
         pr_default.execute(21, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId, A630AppMnuOptPropId, A631AppMnuOptPropToken});
         if ( (pr_default.getStatus(21) != 101) )
         {
            RcdFound134 = 1;
            A632AppMnuOptPropValue = BC001B23_A632AppMnuOptPropValue[0];
            n632AppMnuOptPropValue = BC001B23_n632AppMnuOptPropValue[0];
            ZM1B134( -19) ;
         }
         pr_default.close(21);
         OnLoadActions1B134( ) ;
      }

      protected void OnLoadActions1B134( )
      {
      }

      protected void CheckExtendedTable1B134( )
      {
         nIsDirty_134 = 0;
         Gx_BScreen = 1;
         standaloneModal1B134( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors1B134( )
      {
      }

      protected void enableDisable1B134( )
      {
      }

      protected void GetKey1B134( )
      {
         /* Using cursor BC001B24 */
         pr_default.execute(22, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId, A630AppMnuOptPropId, A631AppMnuOptPropToken});
         if ( (pr_default.getStatus(22) != 101) )
         {
            RcdFound134 = 1;
         }
         else
         {
            RcdFound134 = 0;
         }
         pr_default.close(22);
      }

      /// <summary>
      /// Loads one property row by the option keys plus the property id and token. The
      /// before-values are handled as in getByPrimaryKey1B133, so after a hit Z mirrors the stored
      /// value.
      /// </summary>
      protected void getByPrimaryKey1B134( )
      {
         /* Using cursor BC001B3 */
         pr_default.execute(1, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId, A630AppMnuOptPropId, A631AppMnuOptPropToken});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1B134( 19) ;
            RcdFound134 = 1;
            InitializeNonKey1B134( ) ;
            A630AppMnuOptPropId = BC001B3_A630AppMnuOptPropId[0];
            A631AppMnuOptPropToken = BC001B3_A631AppMnuOptPropToken[0];
            A632AppMnuOptPropValue = BC001B3_A632AppMnuOptPropValue[0];
            n632AppMnuOptPropValue = BC001B3_n632AppMnuOptPropValue[0];
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z604AppMnuId = A604AppMnuId;
            Z614AppMnuOptId = A614AppMnuOptId;
            Z630AppMnuOptPropId = A630AppMnuOptPropId;
            Z631AppMnuOptPropToken = A631AppMnuOptPropToken;
            sMode134 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal1B134( ) ;
            Load1B134( ) ;
            Gx_mode = sMode134;
         }
         else
         {
            RcdFound134 = 0;
            InitializeNonKey1B134( ) ;
            sMode134 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal1B134( ) ;
            Gx_mode = sMode134;
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes1B134( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Only the property value is compared, because the id and token are part of the key. Cursor
      /// 0 stays open until EndLevel1B134.
      /// </summary>
      protected void CheckOptimisticConcurrency1B134( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC001B2 */
            pr_default.execute(0, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId, A630AppMnuOptPropId, A631AppMnuOptPropToken});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"AppMenuOptionProp"}), "RecordIsLocked", 1, "");
               AnyError = 1 ;
               return  ;
            }
            if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z632AppMnuOptPropValue, BC001B2_A632AppMnuOptPropValue[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"AppMenuOptionProp"}), "RecordWasChanged", 1, "");
               AnyError = 1 ;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts one property row through cursor 23. The code reports status 1 as a duplicate key.
      /// </summary>
      protected void Insert1B134( )
      {
         BeforeValidate1B134( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1B134( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1B134( 0) ;
            CheckOptimisticConcurrency1B134( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1B134( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1B134( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001B25 */
                     pr_default.execute(23, new Object[] {A604AppMnuId, A614AppMnuOptId, A630AppMnuOptPropId, A631AppMnuOptPropToken, n632AppMnuOptPropValue, A632AppMnuOptPropValue, A1RepId, A131AppId});
                     pr_default.close(23);
                     pr_default.SmartCacheProvider.SetUpdated("AppMenuOptionProp");
                     if ( (pr_default.getStatus(23) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1 ;
                     }
                     if ( AnyError == 0 )
                     {
                     }
                     if ( AnyError == 0 )
                     {
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
            else
            {
               Load1B134( ) ;
            }
            EndLevel1B134( ) ;
         }
         CloseExtendedTableCursors1B134( ) ;
      }

      /// <summary>
      /// Updates the value of one property row through cursor 24, then re-reads it so Z matches the
      /// database.
      /// </summary>
      protected void Update1B134( )
      {
         BeforeValidate1B134( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1B134( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1B134( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1B134( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1B134( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001B26 */
                     pr_default.execute(24, new Object[] {n632AppMnuOptPropValue, A632AppMnuOptPropValue, A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId, A630AppMnuOptPropId, A631AppMnuOptPropToken});
                     pr_default.close(24);
                     pr_default.SmartCacheProvider.SetUpdated("AppMenuOptionProp");
                     if ( (pr_default.getStatus(24) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"AppMenuOptionProp"}), "RecordIsLocked", 1, "");
                        AnyError = 1 ;
                     }
                     DeferredUpdate1B134( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey1B134( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1 ;
                     }
                  }
               }
            }
            EndLevel1B134( ) ;
         }
         CloseExtendedTableCursors1B134( ) ;
      }

      protected void DeferredUpdate1B134( )
      {
      }

      /// <summary>
      /// Deletes one property row by its six key columns. The DLT mode is forced around
      /// EndLevel1B134 for the same reason as in Delete1B133.
      /// </summary>
      protected void Delete1B134( )
      {
         Gx_mode = "DLT";
         BeforeValidate1B134( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1B134( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1B134( ) ;
            AfterConfirm1B134( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1B134( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor BC001B27 */
                  pr_default.execute(25, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId, A630AppMnuOptPropId, A631AppMnuOptPropToken});
                  pr_default.close(25);
                  pr_default.SmartCacheProvider.SetUpdated("AppMenuOptionProp");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
         }
         sMode134 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel1B134( ) ;
         Gx_mode = sMode134;
      }

      protected void OnDeleteControls1B134( )
      {
         standaloneModal1B134( ) ;
         /* No delete mode formulas found. */
      }

      protected void EndLevel1B134( )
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
      /// Opens the scan of all property rows for the current option and loads the first one.
      /// RcdFound134 reports whether a row came back.
      /// </summary>
      public void ScanKeyStart1B134( )
      {
         /* Scan By routine */
         /* Using cursor BC001B28 */
         pr_default.execute(26, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
         RcdFound134 = 0;
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound134 = 1;
            A630AppMnuOptPropId = BC001B28_A630AppMnuOptPropId[0];
            A631AppMnuOptPropToken = BC001B28_A631AppMnuOptPropToken[0];
            A632AppMnuOptPropValue = BC001B28_A632AppMnuOptPropValue[0];
            n632AppMnuOptPropValue = BC001B28_n632AppMnuOptPropValue[0];
         }
         /* Load Subordinate Levels */
      }

      protected void ScanKeyNext1B134( )
      {
         /* Scan next routine */
         pr_default.readNext(26);
         RcdFound134 = 0;
         ScanKeyLoad1B134( ) ;
      }

      protected void ScanKeyLoad1B134( )
      {
         sMode134 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound134 = 1;
            A630AppMnuOptPropId = BC001B28_A630AppMnuOptPropId[0];
            A631AppMnuOptPropToken = BC001B28_A631AppMnuOptPropToken[0];
            A632AppMnuOptPropValue = BC001B28_A632AppMnuOptPropValue[0];
            n632AppMnuOptPropValue = BC001B28_n632AppMnuOptPropValue[0];
         }
         Gx_mode = sMode134;
      }

      protected void ScanKeyEnd1B134( )
      {
         pr_default.close(26);
      }

      protected void AfterConfirm1B134( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1B134( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1B134( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1B134( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1B134( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1B134( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes1B134( )
      {
         /*  Sending validation outputs */
      }

      protected void send_integrity_lvl_hashes1B134( )
      {
      }

      protected void send_integrity_lvl_hashes1B132( )
      {
      }

      /// <summary>
      /// Pushes the header fields into the attached SDT. The header has a single row, so nothing is
      /// added to a collection.
      /// </summary>
      protected void AddRow1B132( )
      {
         VarsToRow132( bcAppMenuOption) ;
      }

      protected void ReadRow1B132( )
      {
         RowToVars132( bcAppMenuOption, 1) ;
      }

      /// <summary>
      /// Appends the current language fields to the Lng collection as a new item, marked UPD with
      /// Modified 0. A later save therefore treats it as an existing, unchanged row.
      /// </summary>
      protected void AddRow1B133( )
      {
         SdtAppMenuOption_Language obj133 ;
         obj133 = new SdtAppMenuOption_Language(context);
         VarsToRow133( obj133) ;
         bcAppMenuOption.gxTpr_Lng.Add(obj133, 0);
         obj133.gxTpr_Mode = "UPD";
         obj133.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Advances the index and then loads that item. Because the loops start at 0, the items read
      /// are 1 through Count.
      /// </summary>
      protected void ReadRow1B133( )
      {
         nGXsfl_133_idx = (short)(nGXsfl_133_idx+1) ;
         RowToVars133( ((SdtAppMenuOption_Language)((GXBaseCollection<SdtAppMenuOption_Language>)(bcAppMenuOption.gxTpr_Lng)).Item(nGXsfl_133_idx)), 1) ;
      }

      protected void AddRow1B134( )
      {
         SdtAppMenuOption_Property obj134 ;
         obj134 = new SdtAppMenuOption_Property(context);
         VarsToRow134( obj134) ;
         bcAppMenuOption.gxTpr_Prop.Add(obj134, 0);
         obj134.gxTpr_Mode = "UPD";
         obj134.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Same as ReadRow1B133, for the Prop collection and its index.
      /// </summary>
      protected void ReadRow1B134( )
      {
         nGXsfl_134_idx = (short)(nGXsfl_134_idx+1) ;
         RowToVars134( ((SdtAppMenuOption_Property)((GXBaseCollection<SdtAppMenuOption_Property>)(bcAppMenuOption.gxTpr_Prop)).Item(nGXsfl_134_idx)), 1) ;
      }

      /// <summary>
      /// Resets every non-key header field and its before-value. Type returns to "S", and all
      /// n-flags become false.
      /// </summary>
      protected void InitializeNonKey1B132( )
      {
         AV7Now = (DateTime)(DateTime.MinValue);
         AV8UserGUIDLoged = "";
         A615AppMnuOptGUID = "";
         A616AppMnuOptName = "";
         n616AppMnuOptName = false;
         A617AppMnuOptDsc = "";
         n617AppMnuOptDsc = false;
         A718AppMnuOptRelAppId = 0;
         n718AppMnuOptRelAppId = false;
         A1117AppMnuOptResource = "";
         n1117AppMnuOptResource = false;
         A721AppMnuOptRelPrmPar = "";
         n721AppMnuOptRelPrmPar = false;
         A719AppMnuOptRelMnuId = 0;
         n719AppMnuOptRelMnuId = false;
         A620AppMnuOptUpdDate = (DateTime)(DateTime.MinValue);
         n620AppMnuOptUpdDate = false;
         A621AppMnuOptUpdUser = "";
         n621AppMnuOptUpdUser = false;
         A707AppMnuOptOrder = 0;
         A639AppMnuOptType = "S";
         A939AppMnuOptRelPrmGUID = "";
         n939AppMnuOptRelPrmGUID = false;
         // AV7Now and AV8UserGUIDLoged were cleared a few lines earlier, so CreDate becomes
         // DateTime.MinValue and the creating user becomes empty here. standaloneModal later fills
         // them on insert.
         A618AppMnuOptCreDate = AV7Now;
         n618AppMnuOptCreDate = false;
         A619AppMnuOptCreUser = AV8UserGUIDLoged;
         n619AppMnuOptCreUser = false;
         Z615AppMnuOptGUID = "";
         Z707AppMnuOptOrder = 0;
         Z616AppMnuOptName = "";
         Z617AppMnuOptDsc = "";
         Z639AppMnuOptType = "";
         Z1117AppMnuOptResource = "";
         Z721AppMnuOptRelPrmPar = "";
         Z618AppMnuOptCreDate = (DateTime)(DateTime.MinValue);
         Z619AppMnuOptCreUser = "";
         Z620AppMnuOptUpdDate = (DateTime)(DateTime.MinValue);
         Z621AppMnuOptUpdUser = "";
         Z718AppMnuOptRelAppId = 0;
         Z719AppMnuOptRelMnuId = 0;
         Z939AppMnuOptRelPrmGUID = "";
      }

      /// <summary>
      /// Clears the four keys as well as the non-key fields, leaving a blank option.
      /// </summary>
      protected void InitAll1B132( )
      {
         A1RepId = 0;
         A131AppId = 0;
         A604AppMnuId = 0;
         A614AppMnuOptId = 0;
         InitializeNonKey1B132( ) ;
      }

      /// <summary>
      /// Restores the initial defaults kept in the i-prefixed fields: order, permission GUID, type,
      /// creating user and creation date.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A707AppMnuOptOrder = i707AppMnuOptOrder;
         A939AppMnuOptRelPrmGUID = i939AppMnuOptRelPrmGUID;
         n939AppMnuOptRelPrmGUID = false;
         A639AppMnuOptType = i639AppMnuOptType;
         A619AppMnuOptCreUser = i619AppMnuOptCreUser;
         n619AppMnuOptCreUser = false;
         A618AppMnuOptCreDate = i618AppMnuOptCreDate;
         n618AppMnuOptCreDate = false;
      }

      protected void InitializeNonKey1B133( )
      {
         A686AppMnuOptNameLng = "";
         n686AppMnuOptNameLng = false;
         A687AppMnuOptDscLng = "";
         n687AppMnuOptDscLng = false;
         Z686AppMnuOptNameLng = "";
         Z687AppMnuOptDscLng = "";
      }

      protected void InitAll1B133( )
      {
         A683AppMnuOptLngId = "";
         InitializeNonKey1B133( ) ;
      }

      protected void StandaloneModalInsert1B133( )
      {
      }

      protected void InitializeNonKey1B134( )
      {
         A632AppMnuOptPropValue = "";
         n632AppMnuOptPropValue = false;
         Z632AppMnuOptPropValue = "";
      }

      protected void InitAll1B134( )
      {
         A630AppMnuOptPropId = "";
         A631AppMnuOptPropToken = "";
         InitializeNonKey1B134( ) ;
      }

      protected void StandaloneModalInsert1B134( )
      {
      }

      /// <summary>
      /// The four mode tests compare Gx_mode exactly. An empty mode satisfies none of them.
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
      /// Copies every header field, before-value and n-flag into the SDT. The mode is written first
      /// and again last.
      /// </summary>
      public void VarsToRow132( SdtAppMenuOption obj132 )
      {
         obj132.gxTpr_Mode = Gx_mode;
         obj132.gxTpr_Appmnuoptguid = A615AppMnuOptGUID;
         obj132.gxTpr_Appmnuoptname = A616AppMnuOptName;
         obj132.gxTpr_Appmnuoptdsc = A617AppMnuOptDsc;
         obj132.gxTpr_Appmnuoptrelappid = A718AppMnuOptRelAppId;
         obj132.gxTpr_Appmnuoptresource = A1117AppMnuOptResource;
         obj132.gxTpr_Appmnuoptrelprmpar = A721AppMnuOptRelPrmPar;
         obj132.gxTpr_Appmnuoptrelmnuid = A719AppMnuOptRelMnuId;
         obj132.gxTpr_Appmnuoptupddate = A620AppMnuOptUpdDate;
         obj132.gxTpr_Appmnuoptupduser = A621AppMnuOptUpdUser;
         obj132.gxTpr_Appmnuoptorder = A707AppMnuOptOrder;
         obj132.gxTpr_Appmnuopttype = A639AppMnuOptType;
         obj132.gxTpr_Appmnuoptrelprmguid = A939AppMnuOptRelPrmGUID;
         obj132.gxTpr_Appmnuoptcredate = A618AppMnuOptCreDate;
         obj132.gxTpr_Appmnuoptcreuser = A619AppMnuOptCreUser;
         obj132.gxTpr_Repid = A1RepId;
         obj132.gxTpr_Appid = A131AppId;
         obj132.gxTpr_Appmnuid = A604AppMnuId;
         obj132.gxTpr_Appmnuoptid = A614AppMnuOptId;
         obj132.gxTpr_Repid_Z = Z1RepId;
         obj132.gxTpr_Appid_Z = Z131AppId;
         obj132.gxTpr_Appmnuid_Z = Z604AppMnuId;
         obj132.gxTpr_Appmnuoptid_Z = Z614AppMnuOptId;
         obj132.gxTpr_Appmnuoptguid_Z = Z615AppMnuOptGUID;
         obj132.gxTpr_Appmnuoptname_Z = Z616AppMnuOptName;
         obj132.gxTpr_Appmnuoptdsc_Z = Z617AppMnuOptDsc;
         obj132.gxTpr_Appmnuopttype_Z = Z639AppMnuOptType;
         obj132.gxTpr_Appmnuoptrelappid_Z = Z718AppMnuOptRelAppId;
         obj132.gxTpr_Appmnuoptrelprmguid_Z = Z939AppMnuOptRelPrmGUID;
         obj132.gxTpr_Appmnuoptresource_Z = Z1117AppMnuOptResource;
         obj132.gxTpr_Appmnuoptrelprmpar_Z = Z721AppMnuOptRelPrmPar;
         obj132.gxTpr_Appmnuoptrelmnuid_Z = Z719AppMnuOptRelMnuId;
         obj132.gxTpr_Appmnuoptorder_Z = Z707AppMnuOptOrder;
         obj132.gxTpr_Appmnuoptcredate_Z = Z618AppMnuOptCreDate;
         obj132.gxTpr_Appmnuoptcreuser_Z = Z619AppMnuOptCreUser;
         obj132.gxTpr_Appmnuoptupddate_Z = Z620AppMnuOptUpdDate;
         obj132.gxTpr_Appmnuoptupduser_Z = Z621AppMnuOptUpdUser;
         // Convert.ToInt16 turns each flag into 1 for true and 0 for false.
         obj132.gxTpr_Appmnuoptname_N = (short)(Convert.ToInt16(n616AppMnuOptName));
         obj132.gxTpr_Appmnuoptdsc_N = (short)(Convert.ToInt16(n617AppMnuOptDsc));
         obj132.gxTpr_Appmnuoptrelappid_N = (short)(Convert.ToInt16(n718AppMnuOptRelAppId));
         obj132.gxTpr_Appmnuoptrelprmguid_N = (short)(Convert.ToInt16(n939AppMnuOptRelPrmGUID));
         obj132.gxTpr_Appmnuoptresource_N = (short)(Convert.ToInt16(n1117AppMnuOptResource));
         obj132.gxTpr_Appmnuoptrelprmpar_N = (short)(Convert.ToInt16(n721AppMnuOptRelPrmPar));
         obj132.gxTpr_Appmnuoptrelmnuid_N = (short)(Convert.ToInt16(n719AppMnuOptRelMnuId));
         obj132.gxTpr_Appmnuoptcredate_N = (short)(Convert.ToInt16(n618AppMnuOptCreDate));
         obj132.gxTpr_Appmnuoptcreuser_N = (short)(Convert.ToInt16(n619AppMnuOptCreUser));
         obj132.gxTpr_Appmnuoptupddate_N = (short)(Convert.ToInt16(n620AppMnuOptUpdDate));
         obj132.gxTpr_Appmnuoptupduser_N = (short)(Convert.ToInt16(n621AppMnuOptUpdUser));
         obj132.gxTpr_Mode = Gx_mode;
      }

      public void KeyVarsToRow132( SdtAppMenuOption obj132 )
      {
         obj132.gxTpr_Repid = A1RepId;
         obj132.gxTpr_Appid = A131AppId;
         obj132.gxTpr_Appmnuid = A604AppMnuId;
         obj132.gxTpr_Appmnuoptid = A614AppMnuOptId;
      }

      /// <summary>
      /// Loads the header working fields from the SDT. The forceLoad value decides whether the
      /// audit fields and the option id come from the SDT.
      /// </summary>
      public void RowToVars132( SdtAppMenuOption obj132 ,
                                int forceLoad )
      {
         Gx_mode = obj132.gxTpr_Mode;
         A615AppMnuOptGUID = obj132.gxTpr_Appmnuoptguid;
         A616AppMnuOptName = obj132.gxTpr_Appmnuoptname;
         n616AppMnuOptName = false;
         A617AppMnuOptDsc = obj132.gxTpr_Appmnuoptdsc;
         n617AppMnuOptDsc = false;
         A718AppMnuOptRelAppId = obj132.gxTpr_Appmnuoptrelappid;
         n718AppMnuOptRelAppId = false;
         A1117AppMnuOptResource = obj132.gxTpr_Appmnuoptresource;
         n1117AppMnuOptResource = false;
         A721AppMnuOptRelPrmPar = obj132.gxTpr_Appmnuoptrelprmpar;
         n721AppMnuOptRelPrmPar = false;
         A719AppMnuOptRelMnuId = obj132.gxTpr_Appmnuoptrelmnuid;
         n719AppMnuOptRelMnuId = false;
         // With forceLoad 0, as in Load and Check, the creation and update fields and
         // A614AppMnuOptId keep their current values. With 1, as in Save, Insert and Update, they
         // are taken from the SDT.
         if ( ( forceLoad == 1 ) )
         {
            A620AppMnuOptUpdDate = obj132.gxTpr_Appmnuoptupddate;
            n620AppMnuOptUpdDate = false;
         }
         if ( ( forceLoad == 1 ) )
         {
            A621AppMnuOptUpdUser = obj132.gxTpr_Appmnuoptupduser;
            n621AppMnuOptUpdUser = false;
         }
         A707AppMnuOptOrder = obj132.gxTpr_Appmnuoptorder;
         A639AppMnuOptType = obj132.gxTpr_Appmnuopttype;
         A939AppMnuOptRelPrmGUID = obj132.gxTpr_Appmnuoptrelprmguid;
         n939AppMnuOptRelPrmGUID = false;
         if ( ( forceLoad == 1 ) )
         {
            A618AppMnuOptCreDate = obj132.gxTpr_Appmnuoptcredate;
            n618AppMnuOptCreDate = false;
         }
         if ( ( forceLoad == 1 ) )
         {
            A619AppMnuOptCreUser = obj132.gxTpr_Appmnuoptcreuser;
            n619AppMnuOptCreUser = false;
         }
         A1RepId = obj132.gxTpr_Repid;
         A131AppId = obj132.gxTpr_Appid;
         A604AppMnuId = obj132.gxTpr_Appmnuid;
         if ( ( forceLoad == 1 ) )
         {
            A614AppMnuOptId = obj132.gxTpr_Appmnuoptid;
         }
         Z1RepId = obj132.gxTpr_Repid_Z;
         Z131AppId = obj132.gxTpr_Appid_Z;
         Z604AppMnuId = obj132.gxTpr_Appmnuid_Z;
         Z614AppMnuOptId = obj132.gxTpr_Appmnuoptid_Z;
         Z615AppMnuOptGUID = obj132.gxTpr_Appmnuoptguid_Z;
         Z616AppMnuOptName = obj132.gxTpr_Appmnuoptname_Z;
         Z617AppMnuOptDsc = obj132.gxTpr_Appmnuoptdsc_Z;
         Z639AppMnuOptType = obj132.gxTpr_Appmnuopttype_Z;
         Z718AppMnuOptRelAppId = obj132.gxTpr_Appmnuoptrelappid_Z;
         Z939AppMnuOptRelPrmGUID = obj132.gxTpr_Appmnuoptrelprmguid_Z;
         Z1117AppMnuOptResource = obj132.gxTpr_Appmnuoptresource_Z;
         Z721AppMnuOptRelPrmPar = obj132.gxTpr_Appmnuoptrelprmpar_Z;
         Z719AppMnuOptRelMnuId = obj132.gxTpr_Appmnuoptrelmnuid_Z;
         Z707AppMnuOptOrder = obj132.gxTpr_Appmnuoptorder_Z;
         Z618AppMnuOptCreDate = obj132.gxTpr_Appmnuoptcredate_Z;
         Z619AppMnuOptCreUser = obj132.gxTpr_Appmnuoptcreuser_Z;
         Z620AppMnuOptUpdDate = obj132.gxTpr_Appmnuoptupddate_Z;
         Z621AppMnuOptUpdUser = obj132.gxTpr_Appmnuoptupduser_Z;
         // The flags were set to false above as each value was read. Here they are overwritten
         // from the SDT's _N values, which a non-zero short turns into true.
         n616AppMnuOptName = (bool)(Convert.ToBoolean(obj132.gxTpr_Appmnuoptname_N));
         n617AppMnuOptDsc = (bool)(Convert.ToBoolean(obj132.gxTpr_Appmnuoptdsc_N));
         n718AppMnuOptRelAppId = (bool)(Convert.ToBoolean(obj132.gxTpr_Appmnuoptrelappid_N));
         n939AppMnuOptRelPrmGUID = (bool)(Convert.ToBoolean(obj132.gxTpr_Appmnuoptrelprmguid_N));
         n1117AppMnuOptResource = (bool)(Convert.ToBoolean(obj132.gxTpr_Appmnuoptresource_N));
         n721AppMnuOptRelPrmPar = (bool)(Convert.ToBoolean(obj132.gxTpr_Appmnuoptrelprmpar_N));
         n719AppMnuOptRelMnuId = (bool)(Convert.ToBoolean(obj132.gxTpr_Appmnuoptrelmnuid_N));
         n618AppMnuOptCreDate = (bool)(Convert.ToBoolean(obj132.gxTpr_Appmnuoptcredate_N));
         n619AppMnuOptCreUser = (bool)(Convert.ToBoolean(obj132.gxTpr_Appmnuoptcreuser_N));
         n620AppMnuOptUpdDate = (bool)(Convert.ToBoolean(obj132.gxTpr_Appmnuoptupddate_N));
         n621AppMnuOptUpdUser = (bool)(Convert.ToBoolean(obj132.gxTpr_Appmnuoptupduser_N));
         Gx_mode = obj132.gxTpr_Mode;
      }

      /// <summary>
      /// Writes one language row back to its SDT item. This includes nIsMod_133, so the item's
      /// Modified value reflects the level's current flag.
      /// </summary>
      public void VarsToRow133( SdtAppMenuOption_Language obj133 )
      {
         obj133.gxTpr_Mode = Gx_mode;
         obj133.gxTpr_Appmnuoptnamelng = A686AppMnuOptNameLng;
         obj133.gxTpr_Appmnuoptdsclng = A687AppMnuOptDscLng;
         obj133.gxTpr_Appmnuoptlngid = A683AppMnuOptLngId;
         obj133.gxTpr_Appmnuoptlngid_Z = Z683AppMnuOptLngId;
         obj133.gxTpr_Appmnuoptnamelng_Z = Z686AppMnuOptNameLng;
         obj133.gxTpr_Appmnuoptdsclng_Z = Z687AppMnuOptDscLng;
         obj133.gxTpr_Appmnuoptnamelng_N = (short)(Convert.ToInt16(n686AppMnuOptNameLng));
         obj133.gxTpr_Appmnuoptdsclng_N = (short)(Convert.ToInt16(n687AppMnuOptDscLng));
         obj133.gxTpr_Modified = nIsMod_133;
      }

      public void KeyVarsToRow133( SdtAppMenuOption_Language obj133 )
      {
         obj133.gxTpr_Appmnuoptlngid = A683AppMnuOptLngId;
      }

      /// <summary>
      /// Loads one language row, its before-values, its flags and its Modified value. The row's
      /// mode replaces Gx_mode.
      /// </summary>
      public void RowToVars133( SdtAppMenuOption_Language obj133 ,
                                int forceLoad )
      {
         Gx_mode = obj133.gxTpr_Mode;
         A686AppMnuOptNameLng = obj133.gxTpr_Appmnuoptnamelng;
         n686AppMnuOptNameLng = false;
         A687AppMnuOptDscLng = obj133.gxTpr_Appmnuoptdsclng;
         n687AppMnuOptDscLng = false;
         A683AppMnuOptLngId = obj133.gxTpr_Appmnuoptlngid;
         Z683AppMnuOptLngId = obj133.gxTpr_Appmnuoptlngid_Z;
         Z686AppMnuOptNameLng = obj133.gxTpr_Appmnuoptnamelng_Z;
         Z687AppMnuOptDscLng = obj133.gxTpr_Appmnuoptdsclng_Z;
         n686AppMnuOptNameLng = (bool)(Convert.ToBoolean(obj133.gxTpr_Appmnuoptnamelng_N));
         n687AppMnuOptDscLng = (bool)(Convert.ToBoolean(obj133.gxTpr_Appmnuoptdsclng_N));
         nIsMod_133 = obj133.gxTpr_Modified;
      }

      /// <summary>
      /// Writes one property row, its before-values and nIsMod_134 back to its SDT item.
      /// </summary>
      public void VarsToRow134( SdtAppMenuOption_Property obj134 )
      {
         obj134.gxTpr_Mode = Gx_mode;
         obj134.gxTpr_Appmnuoptpropvalue = A632AppMnuOptPropValue;
         obj134.gxTpr_Appmnuoptpropid = A630AppMnuOptPropId;
         obj134.gxTpr_Appmnuoptproptoken = A631AppMnuOptPropToken;
         obj134.gxTpr_Appmnuoptpropid_Z = Z630AppMnuOptPropId;
         obj134.gxTpr_Appmnuoptproptoken_Z = Z631AppMnuOptPropToken;
         obj134.gxTpr_Appmnuoptpropvalue_Z = Z632AppMnuOptPropValue;
         obj134.gxTpr_Appmnuoptpropvalue_N = (short)(Convert.ToInt16(n632AppMnuOptPropValue));
         obj134.gxTpr_Modified = nIsMod_134;
      }

      public void KeyVarsToRow134( SdtAppMenuOption_Property obj134 )
      {
         obj134.gxTpr_Appmnuoptpropid = A630AppMnuOptPropId;
         obj134.gxTpr_Appmnuoptproptoken = A631AppMnuOptPropToken;
      }

      /// <summary>
      /// Loads one property row from its SDT item, and the item's mode replaces Gx_mode.
      /// </summary>
      public void RowToVars134( SdtAppMenuOption_Property obj134 ,
                                int forceLoad )
      {
         Gx_mode = obj134.gxTpr_Mode;
         A632AppMnuOptPropValue = obj134.gxTpr_Appmnuoptpropvalue;
         n632AppMnuOptPropValue = false;
         A630AppMnuOptPropId = obj134.gxTpr_Appmnuoptpropid;
         A631AppMnuOptPropToken = obj134.gxTpr_Appmnuoptproptoken;
         Z630AppMnuOptPropId = obj134.gxTpr_Appmnuoptpropid_Z;
         Z631AppMnuOptPropToken = obj134.gxTpr_Appmnuoptproptoken_Z;
         Z632AppMnuOptPropValue = obj134.gxTpr_Appmnuoptpropvalue_Z;
         n632AppMnuOptPropValue = (bool)(Convert.ToBoolean(obj134.gxTpr_Appmnuoptpropvalue_N));
         nIsMod_134 = obj134.gxTpr_Modified;
      }

      /// <summary>
      /// Loads the option with the given keys and all its child rows into the SDT. The four keys
      /// are taken from positions 0 to 3 of the array. A found row leaves UPD mode. A missing row
      /// leaves INS mode plus a PrimaryKeyNotFound error. Messages go to LclMsgLst, and the
      /// caller's list is restored at the end.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1RepId = (int)getParm(obj,0);
         A131AppId = (long)getParm(obj,1);
         A604AppMnuId = (long)getParm(obj,2);
         A614AppMnuOptId = (long)getParm(obj,3);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey1B132( ) ;
         ScanKeyStart1B132( ) ;
         // For a missing option, it also checks whether the parent menu exists, so a bad menu key
         // gives ForeignKeyNotFound in addition to the not-found error.
         if ( RcdFound132 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC001B29 */
            pr_default.execute(27, new Object[] {A1RepId, A131AppId, A604AppMnuId});
            if ( (pr_default.getStatus(27) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "AppMenu", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPMNUID");
               AnyError = 1 ;
            }
            pr_default.close(27);
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z604AppMnuId = A604AppMnuId;
            Z614AppMnuOptId = A614AppMnuOptId;
         }
         // ZM1B132(-14) sets Z from whatever is in A, which after a failed scan are the cleared
         // defaults. The SDT's before-values then describe an empty row.
         ZM1B132( -14) ;
         OnLoadActions1B132( ) ;
         AddRow1B132( ) ;
         // Clearing first means a missing option leaves both collections empty instead of holding
         // rows from an earlier load.
         bcAppMenuOption.gxTpr_Lng.ClearCollection();
         if ( RcdFound132 == 1 )
         {
            ScanKeyStart1B133( ) ;
            nGXsfl_133_idx = 1;
            while ( RcdFound133 != 0 )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z604AppMnuId = A604AppMnuId;
               Z614AppMnuOptId = A614AppMnuOptId;
               Z683AppMnuOptLngId = A683AppMnuOptLngId;
               ZM1B133( -18) ;
               OnLoadActions1B133( ) ;
               nRcdExists_133 = 1;
               nIsMod_133 = 0;
               AddRow1B133( ) ;
               nGXsfl_133_idx = (short)(nGXsfl_133_idx+1);
               ScanKeyNext1B133( ) ;
            }
            ScanKeyEnd1B133( ) ;
         }
         bcAppMenuOption.gxTpr_Prop.ClearCollection();
         if ( RcdFound132 == 1 )
         {
            ScanKeyStart1B134( ) ;
            nGXsfl_134_idx = 1;
            while ( RcdFound134 != 0 )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z604AppMnuId = A604AppMnuId;
               Z614AppMnuOptId = A614AppMnuOptId;
               Z630AppMnuOptPropId = A630AppMnuOptPropId;
               Z631AppMnuOptPropToken = A631AppMnuOptPropToken;
               ZM1B134( -19) ;
               OnLoadActions1B134( ) ;
               nRcdExists_134 = 1;
               nIsMod_134 = 0;
               AddRow1B134( ) ;
               nGXsfl_134_idx = (short)(nGXsfl_134_idx+1);
               ScanKeyNext1B134( ) ;
            }
            ScanKeyEnd1B134( ) ;
         }
         ScanKeyEnd1B132( ) ;
         // The header scan is closed before this test, but RcdFound132 still holds the result of
         // the first read.
         if ( RcdFound132 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1 ;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same as LoadKey, except that the keys come from the SDT through RowToVars132 with
      /// forceLoad 0. The option id is therefore the one already held in A614AppMnuOptId.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         LclMsgLst.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars132( bcAppMenuOption, 0) ;
         ScanKeyStart1B132( ) ;
         if ( RcdFound132 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC001B29 */
            pr_default.execute(27, new Object[] {A1RepId, A131AppId, A604AppMnuId});
            if ( (pr_default.getStatus(27) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "AppMenu", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPMNUID");
               AnyError = 1 ;
            }
            pr_default.close(27);
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z604AppMnuId = A604AppMnuId;
            Z614AppMnuOptId = A614AppMnuOptId;
         }
         ZM1B132( -14) ;
         OnLoadActions1B132( ) ;
         AddRow1B132( ) ;
         bcAppMenuOption.gxTpr_Lng.ClearCollection();
         if ( RcdFound132 == 1 )
         {
            ScanKeyStart1B133( ) ;
            nGXsfl_133_idx = 1;
            while ( RcdFound133 != 0 )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z604AppMnuId = A604AppMnuId;
               Z614AppMnuOptId = A614AppMnuOptId;
               Z683AppMnuOptLngId = A683AppMnuOptLngId;
               ZM1B133( -18) ;
               OnLoadActions1B133( ) ;
               nRcdExists_133 = 1;
               nIsMod_133 = 0;
               AddRow1B133( ) ;
               nGXsfl_133_idx = (short)(nGXsfl_133_idx+1);
               ScanKeyNext1B133( ) ;
            }
            ScanKeyEnd1B133( ) ;
         }
         bcAppMenuOption.gxTpr_Prop.ClearCollection();
         if ( RcdFound132 == 1 )
         {
            ScanKeyStart1B134( ) ;
            nGXsfl_134_idx = 1;
            while ( RcdFound134 != 0 )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z604AppMnuId = A604AppMnuId;
               Z614AppMnuOptId = A614AppMnuOptId;
               Z630AppMnuOptPropId = A630AppMnuOptPropId;
               Z631AppMnuOptPropToken = A631AppMnuOptPropToken;
               ZM1B134( -19) ;
               OnLoadActions1B134( );
               nRcdExists_134 = 1;
               nIsMod_134 = 0;
               AddRow1B134( ) ;
               nGXsfl_134_idx = (short)(nGXsfl_134_idx+1);
               ScanKeyNext1B134( ) ;
            }
            ScanKeyEnd1B134( ) ;
         }
         ScanKeyEnd1B132( ) ;
         if ( RcdFound132 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1 ;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses the write from the mode and from whether the key exists. INS always inserts. For
      /// an existing row, a changed key is rejected, DLT deletes and anything else updates. For a
      /// missing row, DLT fails, a changed key inserts unless the mode is UPD, the same key in UPD
      /// mode reports a deleted record, and anything else inserts.
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         GetKey1B132( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert1B132( ) ;
         }
         else
         {
            if ( RcdFound132 == 1 )
            {
               // The A keys differ from the Z keys that came with the SDT. The keys are put back
               // and the operation is refused, so a key is never changed through an update.
               if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( A604AppMnuId != Z604AppMnuId ) || ( A614AppMnuOptId != Z614AppMnuOptId ) )
               {
                  A1RepId = Z1RepId;
                  A131AppId = Z131AppId;
                  A604AppMnuId = Z604AppMnuId;
                  A614AppMnuOptId = Z614AppMnuOptId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1 ;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  // The AfterTrn at the end runs again with trnEnded already 0, so that second
                  // call only clears endTrnMsgTxt.
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update1B132( ) ;
               }
            }
            else
            {
               // Example: an SDT loaded for keys 1/10/20/30 in UPD mode, whose row was deleted
               // meanwhile. GetKey finds nothing, the keys equal Z, and the mode is UPD, so the
               // result is GXM_recdeleted rather than a silent insert.
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1 ;
               }
               else if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( A604AppMnuId != Z604AppMnuId ) || ( A614AppMnuOptId != Z614AppMnuOptId ) )
               {
                  if ( IsUpd( ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1 ;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     /* Insert record */
                     Insert1B132( ) ;
                  }
               }
               else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                  AnyError = 1 ;
               }
               else
               {
                  Gx_mode = "INS";
                  /* Insert record */
                  Insert1B132( ) ;
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Public save. It installs the local message list, reads the SDT with forceLoad 1, runs
      /// SaveImpl and writes the result, including the new mode and keys, back into the SDT.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars132( bcAppMenuOption, 1) ;
         SaveImpl( ) ;
         VarsToRow132( bcAppMenuOption) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// In UPD mode it saves directly. In any other mode it loads a second SdtAppMenuOption by the
      /// current keys, applies only the changed fields with UpdateDirties, saves that copy and
      /// copies it back. Its messages, error state and mode then replace this transaction's own.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow132( bcAppMenuOption) ;
         }
         else
         {
            SdtAppMenuOption auxBC = new SdtAppMenuOption(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId);
            // If the load failed, for example because the key does not exist, nothing is saved.
            // The auxiliary errors still flow into AnyError below.
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcAppMenuOption);
               auxBC.Save();
               bcAppMenuOption.Copy((GxSilentTrnSdt)(auxBC));
            }
            // LclMsgLst is replaced by the auxiliary transaction's list, so GetMessages reports
            // the messages of the nested save.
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
      /// Public update. It returns true when AnyError is 0 after UpdateImpl. The SDT mode read by
      /// RowToVars132 decides between a direct save and the auxiliary path.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars132( bcAppMenuOption, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Public insert. The mode is forced to INS whatever the SDT says, so an existing key ends in
      /// the DuplicatePrimaryKey error instead of an update.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars132( bcAppMenuOption, 1) ;
         Gx_mode = "INS";
         Insert1B132( ) ;
         AfterTrn( ) ;
         VarsToRow132( bcAppMenuOption) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. If the insert fails with DuplicatePrimaryKey, the messages are
      /// cleared and the row is updated instead. Gx_mode is still INS at that point, so UpdateImpl
      /// takes the auxiliary load-and-merge path. Any other insert error is returned unchanged.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars132( bcAppMenuOption, 1) ;
         Gx_mode = "INS";
         Insert1B132( ) ;
         if ( AnyError == 1 )
         {
            // The switch depends on getItemValue(1) of the message list being exactly
            // "DuplicatePrimaryKey". An error that posts a different code first prevents the
            // update.
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
            else
            {
               VarsToRow132( bcAppMenuOption) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow132( bcAppMenuOption) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Validates without writing. It follows the same decision table as SaveImpl but calls the
      /// *_Check methods. Afterwards it closes the read cursors and rolls back the data stores,
      /// then writes the checked values and mode into the SDT.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars132( bcAppMenuOption, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey1B132( ) ;
         if ( RcdFound132 == 1 )
         {
            // In INS mode an existing key is a duplicate, even if the remaining fields would
            // validate.
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1 ;
            }
            else if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( A604AppMnuId != Z604AppMnuId ) || ( A614AppMnuOptId != Z614AppMnuOptId ) )
            {
               A1RepId = Z1RepId;
               A131AppId = Z131AppId;
               A604AppMnuId = Z604AppMnuId;
               A614AppMnuOptId = Z614AppMnuOptId;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1 ;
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
            // When the key is not found and differs from the before-keys, the check runs as an
            // insert. The same key in UPD mode means the row vanished, and is reported as
            // GXM_recdeleted.
            if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( A604AppMnuId != Z604AppMnuId ) || ( A614AppMnuOptId != Z614AppMnuOptId ) )
            {
               Gx_mode = "INS";
               insert_Check( ) ;
            }
            else
            {
               if ( IsUpd( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                  AnyError = 1 ;
               }
               else
               {
                  Gx_mode = "INS";
                  insert_Check( ) ;
               }
            }
         }
         // These four cursors can remain open after the lookups and validations above. They are
         // closed before the rollback so the next call starts clean.
         pr_default.close(5);
         pr_default.close(3);
         pr_default.close(1);
         pr_default.close(27);
         context.RollbackDataStores("appmenuoption_bc",pr_default);
         VarsToRow132( bcAppMenuOption) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Maps AnyError to 0 or 1. UpdateImpl reads it on the auxiliary transaction.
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
      /// The SDT is the source of truth for the mode. Calling this also resynchronises Gx_mode with
      /// it.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcAppMenuOption.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Keeps Gx_mode and the SDT's mode equal. AfterTrn uses this to switch a fresh insert to
      /// UPD.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcAppMenuOption.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Attaches a new SDT, giving it mode INS if its mode is empty. When sdtToBc is 1, the
      /// current working fields are written into the new SDT. Otherwise the SDT's fields are
      /// loaded. Passing the SDT that is already attached only fixes an empty mode.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcAppMenuOption )
         {
            bcAppMenuOption = (SdtAppMenuOption)(sdt);
            if ( StringUtil.StrCmp(bcAppMenuOption.gxTpr_Mode, "") == 0 )
            {
               bcAppMenuOption.gxTpr_Mode = "INS" ;
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow132( bcAppMenuOption) ;
            }
            else
            {
               RowToVars132( bcAppMenuOption, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcAppMenuOption.gxTpr_Mode, "") == 0 )
            {
               bcAppMenuOption.gxTpr_Mode = "INS" ;
            }
         }
      }

      /// <summary>
      /// Reloads all working fields from the attached SDT, the audit fields and option id included.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars132( bcAppMenuOption, 1) ;
      }

      /// <summary>
      /// Only records the request in mustCommit.
      /// </summary>
      public void ForceCommitOnExit( )
      {
         mustCommit = true ;
      }

      /// <summary>
      /// The attached SDT, as last set by SetSDT.
      /// </summary>
      public SdtAppMenuOption AppMenuOption_BC
      {
         get {
            return bcAppMenuOption ;
         }

      }

      /// <summary>
      /// Runs createObjects and then initialize. This is the shown path that creates pr_default,
      /// the message lists and the cursor buffers, and the data methods need all of them.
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
      /// Flushes output and closes the read cursors. The connections are closed only when this
      /// instance created its own context.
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
      /// Closes the four lookup cursors that Check also closes. Closing a slot that was never
      /// opened is part of the normal flow here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(5);
         pr_default.close(27);
      }

      /// <summary>
      /// Sets every working field to its empty value and allocates the result buffers. It then
      /// builds the two data store providers and applies the column defaults. It must run before
      /// any method that touches pr_default, LclMsgLst or BackMsgLst.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         sMode132 = "";
         Z615AppMnuOptGUID = "";
         A615AppMnuOptGUID = "";
         Z616AppMnuOptName = "";
         A616AppMnuOptName = "";
         Z617AppMnuOptDsc = "";
         A617AppMnuOptDsc = "";
         Z639AppMnuOptType = "";
         A639AppMnuOptType = "";
         Z1117AppMnuOptResource = "";
         A1117AppMnuOptResource = "";
         Z721AppMnuOptRelPrmPar = "";
         A721AppMnuOptRelPrmPar = "";
         Z618AppMnuOptCreDate = (DateTime)(DateTime.MinValue);
         A618AppMnuOptCreDate = (DateTime)(DateTime.MinValue);
         Z619AppMnuOptCreUser = "";
         A619AppMnuOptCreUser = "";
         Z620AppMnuOptUpdDate = (DateTime)(DateTime.MinValue);
         A620AppMnuOptUpdDate = (DateTime)(DateTime.MinValue);
         Z621AppMnuOptUpdUser = "";
         A621AppMnuOptUpdUser = "";
         Z939AppMnuOptRelPrmGUID = "";
         A939AppMnuOptRelPrmGUID = "";
         AV7Now = (DateTime)(DateTime.MinValue);
         AV8UserGUIDLoged = "";
         // Each cursor's results are read from element [0] of these arrays, so each array needs
         // exactly one slot. The strings start as "" and the flags as false.
         BC001B11_A614AppMnuOptId = new long[1] ;
         BC001B11_A615AppMnuOptGUID = new string[] {""} ;
         BC001B11_A707AppMnuOptOrder = new int[1] ;
         BC001B11_A616AppMnuOptName = new string[] {""} ;
         BC001B11_n616AppMnuOptName = new bool[] {false} ;
         BC001B11_A617AppMnuOptDsc = new string[] {""} ;
         BC001B11_n617AppMnuOptDsc = new bool[] {false} ;
         BC001B11_A639AppMnuOptType = new string[] {""} ;
         BC001B11_A1117AppMnuOptResource = new string[] {""} ;
         BC001B11_n1117AppMnuOptResource = new bool[] {false} ;
         BC001B11_A721AppMnuOptRelPrmPar = new string[] {""} ;
         BC001B11_n721AppMnuOptRelPrmPar = new bool[] {false} ;
         BC001B11_A618AppMnuOptCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001B11_n618AppMnuOptCreDate = new bool[] {false} ;
         BC001B11_A619AppMnuOptCreUser = new string[] {""} ;
         BC001B11_n619AppMnuOptCreUser = new bool[] {false} ;
         BC001B11_A620AppMnuOptUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001B11_n620AppMnuOptUpdDate = new bool[] {false} ;
         BC001B11_A621AppMnuOptUpdUser = new string[] {""} ;
         BC001B11_n621AppMnuOptUpdUser = new bool[] {false} ;
         BC001B11_A1RepId = new int[1] ;
         BC001B11_A131AppId = new long[1] ;
         BC001B11_A604AppMnuId = new long[1] ;
         BC001B11_A718AppMnuOptRelAppId = new long[1] ;
         BC001B11_n718AppMnuOptRelAppId = new bool[] {false} ;
         BC001B11_A719AppMnuOptRelMnuId = new long[1] ;
         BC001B11_n719AppMnuOptRelMnuId = new bool[] {false} ;
         BC001B11_A939AppMnuOptRelPrmGUID = new string[] {""} ;
         BC001B11_n939AppMnuOptRelPrmGUID = new bool[] {false} ;
         BC001B9_A1RepId = new int[1] ;
         BC001B10_A1RepId = new int[1] ;
         BC001B8_A1RepId = new int[1] ;
         BC001B12_A1RepId = new int[1] ;
         BC001B12_A131AppId = new long[1] ;
         BC001B12_A604AppMnuId = new long[1] ;
         BC001B12_A614AppMnuOptId = new long[1] ;
         BC001B7_A614AppMnuOptId = new long[1] ;
         BC001B7_A615AppMnuOptGUID = new string[] {""} ;
         BC001B7_A707AppMnuOptOrder = new int[1] ;
         BC001B7_A616AppMnuOptName = new string[] {""} ;
         BC001B7_n616AppMnuOptName = new bool[] {false} ;
         BC001B7_A617AppMnuOptDsc = new string[] {""} ;
         BC001B7_n617AppMnuOptDsc = new bool[] {false} ;
         BC001B7_A639AppMnuOptType = new string[] {""} ;
         BC001B7_A1117AppMnuOptResource = new string[] {""} ;
         BC001B7_n1117AppMnuOptResource = new bool[] {false} ;
         BC001B7_A721AppMnuOptRelPrmPar = new string[] {""} ;
         BC001B7_n721AppMnuOptRelPrmPar = new bool[] {false} ;
         BC001B7_A618AppMnuOptCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001B7_n618AppMnuOptCreDate = new bool[] {false} ;
         BC001B7_A619AppMnuOptCreUser = new string[] {""} ;
         BC001B7_n619AppMnuOptCreUser = new bool[] {false} ;
         BC001B7_A620AppMnuOptUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001B7_n620AppMnuOptUpdDate = new bool[] {false} ;
         BC001B7_A621AppMnuOptUpdUser = new string[] {""} ;
         BC001B7_n621AppMnuOptUpdUser = new bool[] {false} ;
         BC001B7_A1RepId = new int[1] ;
         BC001B7_A131AppId = new long[1] ;
         BC001B7_A604AppMnuId = new long[1] ;
         BC001B7_A718AppMnuOptRelAppId = new long[1] ;
         BC001B7_n718AppMnuOptRelAppId = new bool[] {false} ;
         BC001B7_A719AppMnuOptRelMnuId = new long[1] ;
         BC001B7_n719AppMnuOptRelMnuId = new bool[] {false} ;
         BC001B7_A939AppMnuOptRelPrmGUID = new string[] {""} ;
         BC001B7_n939AppMnuOptRelPrmGUID = new bool[] {false} ;
         BC001B6_A614AppMnuOptId = new long[1] ;
         BC001B6_A615AppMnuOptGUID = new string[] {""} ;
         BC001B6_A707AppMnuOptOrder = new int[1] ;
         BC001B6_A616AppMnuOptName = new string[] {""} ;
         BC001B6_n616AppMnuOptName = new bool[] {false} ;
         BC001B6_A617AppMnuOptDsc = new string[] {""} ;
         BC001B6_n617AppMnuOptDsc = new bool[] {false} ;
         BC001B6_A639AppMnuOptType = new string[] {""} ;
         BC001B6_A1117AppMnuOptResource = new string[] {""} ;
         BC001B6_n1117AppMnuOptResource = new bool[] {false} ;
         BC001B6_A721AppMnuOptRelPrmPar = new string[] {""} ;
         BC001B6_n721AppMnuOptRelPrmPar = new bool[] {false} ;
         BC001B6_A618AppMnuOptCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001B6_n618AppMnuOptCreDate = new bool[] {false} ;
         BC001B6_A619AppMnuOptCreUser = new string[] {""} ;
         BC001B6_n619AppMnuOptCreUser = new bool[] {false} ;
         BC001B6_A620AppMnuOptUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001B6_n620AppMnuOptUpdDate = new bool[] {false} ;
         BC001B6_A621AppMnuOptUpdUser = new string[] {""} ;
         BC001B6_n621AppMnuOptUpdUser = new bool[] {false} ;
         BC001B6_A1RepId = new int[1] ;
         BC001B6_A131AppId = new long[1] ;
         BC001B6_A604AppMnuId = new long[1] ;
         BC001B6_A718AppMnuOptRelAppId = new long[1] ;
         BC001B6_n718AppMnuOptRelAppId = new bool[] {false} ;
         BC001B6_A719AppMnuOptRelMnuId = new long[1] ;
         BC001B6_n719AppMnuOptRelMnuId = new bool[] {false} ;
         BC001B6_A939AppMnuOptRelPrmGUID = new string[] {""} ;
         BC001B6_n939AppMnuOptRelPrmGUID = new bool[] {false} ;
         BC001B16_A614AppMnuOptId = new long[1] ;
         BC001B16_A615AppMnuOptGUID = new string[] {""} ;
         BC001B16_A707AppMnuOptOrder = new int[1] ;
         BC001B16_A616AppMnuOptName = new string[] {""} ;
         BC001B16_n616AppMnuOptName = new bool[] {false} ;
         BC001B16_A617AppMnuOptDsc = new string[] {""} ;
         BC001B16_n617AppMnuOptDsc = new bool[] {false} ;
         BC001B16_A639AppMnuOptType = new string[] {""} ;
         BC001B16_A1117AppMnuOptResource = new string[] {""} ;
         BC001B16_n1117AppMnuOptResource = new bool[] {false} ;
         BC001B16_A721AppMnuOptRelPrmPar = new string[] {""} ;
         BC001B16_n721AppMnuOptRelPrmPar = new bool[] {false} ;
         BC001B16_A618AppMnuOptCreDate = new DateTime[] {DateTime.MinValue} ;
         BC001B16_n618AppMnuOptCreDate = new bool[] {false} ;
         BC001B16_A619AppMnuOptCreUser = new string[] {""} ;
         BC001B16_n619AppMnuOptCreUser = new bool[] {false} ;
         BC001B16_A620AppMnuOptUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC001B16_n620AppMnuOptUpdDate = new bool[] {false} ;
         BC001B16_A621AppMnuOptUpdUser = new string[] {""} ;
         BC001B16_n621AppMnuOptUpdUser = new bool[] {false} ;
         BC001B16_A1RepId = new int[1] ;
         BC001B16_A131AppId = new long[1] ;
         BC001B16_A604AppMnuId = new long[1] ;
         BC001B16_A718AppMnuOptRelAppId = new long[1] ;
         BC001B16_n718AppMnuOptRelAppId = new bool[] {false} ;
         BC001B16_A719AppMnuOptRelMnuId = new long[1] ;
         BC001B16_n719AppMnuOptRelMnuId = new bool[] {false} ;
         BC001B16_A939AppMnuOptRelPrmGUID = new string[] {""} ;
         BC001B16_n939AppMnuOptRelPrmGUID = new bool[] {false} ;
         GXt_char1 = "";
         Z686AppMnuOptNameLng = "";
         A686AppMnuOptNameLng = "";
         Z687AppMnuOptDscLng = "";
         A687AppMnuOptDscLng = "";
         Z683AppMnuOptLngId = "";
         A683AppMnuOptLngId = "";
         BC001B17_A604AppMnuId = new long[1] ;
         BC001B17_A614AppMnuOptId = new long[1] ;
         BC001B17_A683AppMnuOptLngId = new string[] {""} ;
         BC001B17_A686AppMnuOptNameLng = new string[] {""} ;
         BC001B17_n686AppMnuOptNameLng = new bool[] {false} ;
         BC001B17_A687AppMnuOptDscLng = new string[] {""} ;
         BC001B17_n687AppMnuOptDscLng = new bool[] {false} ;
         BC001B17_A1RepId = new int[1] ;
         BC001B17_A131AppId = new long[1] ;
         BC001B18_A1RepId = new int[1] ;
         BC001B18_A131AppId = new long[1] ;
         BC001B18_A604AppMnuId = new long[1] ;
         BC001B18_A614AppMnuOptId = new long[1] ;
         BC001B18_A683AppMnuOptLngId = new string[] {""} ;
         BC001B5_A604AppMnuId = new long[1] ;
         BC001B5_A614AppMnuOptId = new long[1] ;
         BC001B5_A683AppMnuOptLngId = new string[] {""} ;
         BC001B5_A686AppMnuOptNameLng = new string[] {""} ;
         BC001B5_n686AppMnuOptNameLng = new bool[] {false} ;
         BC001B5_A687AppMnuOptDscLng = new string[] {""} ;
         BC001B5_n687AppMnuOptDscLng = new bool[] {false} ;
         BC001B5_A1RepId = new int[1] ;
         BC001B5_A131AppId = new long[1] ;
         sMode133 = "";
         BC001B4_A604AppMnuId = new long[1] ;
         BC001B4_A614AppMnuOptId = new long[1] ;
         BC001B4_A683AppMnuOptLngId = new string[] {""} ;
         BC001B4_A686AppMnuOptNameLng = new string[] {""} ;
         BC001B4_n686AppMnuOptNameLng = new bool[] {false} ;
         BC001B4_A687AppMnuOptDscLng = new string[] {""} ;
         BC001B4_n687AppMnuOptDscLng = new bool[] {false} ;
         BC001B4_A1RepId = new int[1] ;
         BC001B4_A131AppId = new long[1] ;
         BC001B22_A604AppMnuId = new long[1] ;
         BC001B22_A614AppMnuOptId = new long[1] ;
         BC001B22_A683AppMnuOptLngId = new string[] {""} ;
         BC001B22_A686AppMnuOptNameLng = new string[] {""} ;
         BC001B22_n686AppMnuOptNameLng = new bool[] {false} ;
         BC001B22_A687AppMnuOptDscLng = new string[] {""} ;
         BC001B22_n687AppMnuOptDscLng = new bool[] {false} ;
         BC001B22_A1RepId = new int[1] ;
         BC001B22_A131AppId = new long[1] ;
         Z632AppMnuOptPropValue = "";
         A632AppMnuOptPropValue = "";
         Z630AppMnuOptPropId = "";
         A630AppMnuOptPropId = "";
         Z631AppMnuOptPropToken = "";
         A631AppMnuOptPropToken = "";
         BC001B23_A604AppMnuId = new long[1] ;
         BC001B23_A614AppMnuOptId = new long[1] ;
         BC001B23_A630AppMnuOptPropId = new string[] {""} ;
         BC001B23_A631AppMnuOptPropToken = new string[] {""} ;
         BC001B23_A632AppMnuOptPropValue = new string[] {""} ;
         BC001B23_n632AppMnuOptPropValue = new bool[] {false} ;
         BC001B23_A1RepId = new int[1] ;
         BC001B23_A131AppId = new long[1] ;
         BC001B24_A1RepId = new int[1] ;
         BC001B24_A131AppId = new long[1] ;
         BC001B24_A604AppMnuId = new long[1] ;
         BC001B24_A614AppMnuOptId = new long[1] ;
         BC001B24_A630AppMnuOptPropId = new string[] {""} ;
         BC001B24_A631AppMnuOptPropToken = new string[] {""} ;
         BC001B3_A604AppMnuId = new long[1] ;
         BC001B3_A614AppMnuOptId = new long[1] ;
         BC001B3_A630AppMnuOptPropId = new string[] {""} ;
         BC001B3_A631AppMnuOptPropToken = new string[] {""} ;
         BC001B3_A632AppMnuOptPropValue = new string[] {""} ;
         BC001B3_n632AppMnuOptPropValue = new bool[] {false} ;
         BC001B3_A1RepId = new int[1] ;
         BC001B3_A131AppId = new long[1] ;
         sMode134 = "";
         BC001B2_A604AppMnuId = new long[1] ;
         BC001B2_A614AppMnuOptId = new long[1] ;
         BC001B2_A630AppMnuOptPropId = new string[] {""} ;
         BC001B2_A631AppMnuOptPropToken = new string[] {""} ;
         BC001B2_A632AppMnuOptPropValue = new string[] {""} ;
         BC001B2_n632AppMnuOptPropValue = new bool[] {false} ;
         BC001B2_A1RepId = new int[1] ;
         BC001B2_A131AppId = new long[1] ;
         BC001B28_A604AppMnuId = new long[1] ;
         BC001B28_A614AppMnuOptId = new long[1] ;
         BC001B28_A630AppMnuOptPropId = new string[] {""} ;
         BC001B28_A631AppMnuOptPropToken = new string[] {""} ;
         BC001B28_A632AppMnuOptPropValue = new string[] {""} ;
         BC001B28_n632AppMnuOptPropValue = new bool[] {false} ;
         BC001B28_A1RepId = new int[1] ;
         BC001B28_A131AppId = new long[1] ;
         i939AppMnuOptRelPrmGUID = "";
         i639AppMnuOptType = "";
         i619AppMnuOptCreUser = "";
         i618AppMnuOptCreDate = (DateTime)(DateTime.MinValue);
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         BC001B29_A1RepId = new int[1] ;
         // Built with no cursor slots.
         pr_gam = new DataStoreProvider(context, new appmenuoption_bc__gam(),
            new Object[][] {
            }
         );
         // The position in the outer array is the slot number passed to execute. Slot 0 is
         // BC001B2, slot 9 is BC001B11, and so on, which is why each Load or check reads the
         // arrays named after its cursor. The empty entries are slots 11-13, 17-19 and 23-25, the
         // insert, update and delete cursors, which return no columns.
         pr_default = new DataStoreProvider(context, new appmenuoption_bc__default(),
            new Object[][] {
                new Object[] {
               BC001B2_A604AppMnuId, BC001B2_A614AppMnuOptId, BC001B2_A630AppMnuOptPropId, BC001B2_A631AppMnuOptPropToken, BC001B2_A632AppMnuOptPropValue, BC001B2_n632AppMnuOptPropValue, BC001B2_A1RepId, BC001B2_A131AppId
               }
               , new Object[] {
               BC001B3_A604AppMnuId, BC001B3_A614AppMnuOptId, BC001B3_A630AppMnuOptPropId, BC001B3_A631AppMnuOptPropToken, BC001B3_A632AppMnuOptPropValue, BC001B3_n632AppMnuOptPropValue, BC001B3_A1RepId, BC001B3_A131AppId
               }
               , new Object[] {
               BC001B4_A604AppMnuId, BC001B4_A614AppMnuOptId, BC001B4_A683AppMnuOptLngId, BC001B4_A686AppMnuOptNameLng, BC001B4_n686AppMnuOptNameLng, BC001B4_A687AppMnuOptDscLng, BC001B4_n687AppMnuOptDscLng, BC001B4_A1RepId, BC001B4_A131AppId
               }
               , new Object[] {
               BC001B5_A604AppMnuId, BC001B5_A614AppMnuOptId, BC001B5_A683AppMnuOptLngId, BC001B5_A686AppMnuOptNameLng, BC001B5_n686AppMnuOptNameLng, BC001B5_A687AppMnuOptDscLng, BC001B5_n687AppMnuOptDscLng, BC001B5_A1RepId, BC001B5_A131AppId
               }
               , new Object[] {
               BC001B6_A614AppMnuOptId, BC001B6_A615AppMnuOptGUID, BC001B6_A707AppMnuOptOrder, BC001B6_A616AppMnuOptName, BC001B6_n616AppMnuOptName, BC001B6_A617AppMnuOptDsc, BC001B6_n617AppMnuOptDsc, BC001B6_A639AppMnuOptType, BC001B6_A1117AppMnuOptResource, BC001B6_n1117AppMnuOptResource,
               BC001B6_A721AppMnuOptRelPrmPar, BC001B6_n721AppMnuOptRelPrmPar, BC001B6_A618AppMnuOptCreDate, BC001B6_n618AppMnuOptCreDate, BC001B6_A619AppMnuOptCreUser, BC001B6_n619AppMnuOptCreUser, BC001B6_A620AppMnuOptUpdDate, BC001B6_n620AppMnuOptUpdDate, BC001B6_A621AppMnuOptUpdUser, BC001B6_n621AppMnuOptUpdUser,
               BC001B6_A1RepId, BC001B6_A131AppId, BC001B6_A604AppMnuId, BC001B6_A718AppMnuOptRelAppId, BC001B6_n718AppMnuOptRelAppId, BC001B6_A719AppMnuOptRelMnuId, BC001B6_n719AppMnuOptRelMnuId, BC001B6_A939AppMnuOptRelPrmGUID, BC001B6_n939AppMnuOptRelPrmGUID
               }
               , new Object[] {
               BC001B7_A614AppMnuOptId, BC001B7_A615AppMnuOptGUID, BC001B7_A707AppMnuOptOrder, BC001B7_A616AppMnuOptName, BC001B7_n616AppMnuOptName, BC001B7_A617AppMnuOptDsc, BC001B7_n617AppMnuOptDsc, BC001B7_A639AppMnuOptType, BC001B7_A1117AppMnuOptResource, BC001B7_n1117AppMnuOptResource,
               BC001B7_A721AppMnuOptRelPrmPar, BC001B7_n721AppMnuOptRelPrmPar, BC001B7_A618AppMnuOptCreDate, BC001B7_n618AppMnuOptCreDate, BC001B7_A619AppMnuOptCreUser, BC001B7_n619AppMnuOptCreUser, BC001B7_A620AppMnuOptUpdDate, BC001B7_n620AppMnuOptUpdDate, BC001B7_A621AppMnuOptUpdUser, BC001B7_n621AppMnuOptUpdUser,
               BC001B7_A1RepId, BC001B7_A131AppId, BC001B7_A604AppMnuId, BC001B7_A718AppMnuOptRelAppId, BC001B7_n718AppMnuOptRelAppId, BC001B7_A719AppMnuOptRelMnuId, BC001B7_n719AppMnuOptRelMnuId, BC001B7_A939AppMnuOptRelPrmGUID, BC001B7_n939AppMnuOptRelPrmGUID
               }
               , new Object[] {
               BC001B8_A1RepId
               }
               , new Object[] {
               BC001B9_A1RepId
               }
               , new Object[] {
               BC001B10_A1RepId
               }
               , new Object[] {
               BC001B11_A614AppMnuOptId, BC001B11_A615AppMnuOptGUID, BC001B11_A707AppMnuOptOrder, BC001B11_A616AppMnuOptName, BC001B11_n616AppMnuOptName, BC001B11_A617AppMnuOptDsc, BC001B11_n617AppMnuOptDsc, BC001B11_A639AppMnuOptType, BC001B11_A1117AppMnuOptResource, BC001B11_n1117AppMnuOptResource,
               BC001B11_A721AppMnuOptRelPrmPar, BC001B11_n721AppMnuOptRelPrmPar, BC001B11_A618AppMnuOptCreDate, BC001B11_n618AppMnuOptCreDate, BC001B11_A619AppMnuOptCreUser, BC001B11_n619AppMnuOptCreUser, BC001B11_A620AppMnuOptUpdDate, BC001B11_n620AppMnuOptUpdDate, BC001B11_A621AppMnuOptUpdUser, BC001B11_n621AppMnuOptUpdUser,
               BC001B11_A1RepId, BC001B11_A131AppId, BC001B11_A604AppMnuId, BC001B11_A718AppMnuOptRelAppId, BC001B11_n718AppMnuOptRelAppId, BC001B11_A719AppMnuOptRelMnuId, BC001B11_n719AppMnuOptRelMnuId, BC001B11_A939AppMnuOptRelPrmGUID, BC001B11_n939AppMnuOptRelPrmGUID
               }
               , new Object[] {
               BC001B12_A1RepId, BC001B12_A131AppId, BC001B12_A604AppMnuId, BC001B12_A614AppMnuOptId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC001B16_A614AppMnuOptId, BC001B16_A615AppMnuOptGUID, BC001B16_A707AppMnuOptOrder, BC001B16_A616AppMnuOptName, BC001B16_n616AppMnuOptName, BC001B16_A617AppMnuOptDsc, BC001B16_n617AppMnuOptDsc, BC001B16_A639AppMnuOptType, BC001B16_A1117AppMnuOptResource, BC001B16_n1117AppMnuOptResource,
               BC001B16_A721AppMnuOptRelPrmPar, BC001B16_n721AppMnuOptRelPrmPar, BC001B16_A618AppMnuOptCreDate, BC001B16_n618AppMnuOptCreDate, BC001B16_A619AppMnuOptCreUser, BC001B16_n619AppMnuOptCreUser, BC001B16_A620AppMnuOptUpdDate, BC001B16_n620AppMnuOptUpdDate, BC001B16_A621AppMnuOptUpdUser, BC001B16_n621AppMnuOptUpdUser,
               BC001B16_A1RepId, BC001B16_A131AppId, BC001B16_A604AppMnuId, BC001B16_A718AppMnuOptRelAppId, BC001B16_n718AppMnuOptRelAppId, BC001B16_A719AppMnuOptRelMnuId, BC001B16_n719AppMnuOptRelMnuId, BC001B16_A939AppMnuOptRelPrmGUID, BC001B16_n939AppMnuOptRelPrmGUID
               }
               , new Object[] {
               BC001B17_A604AppMnuId, BC001B17_A614AppMnuOptId, BC001B17_A683AppMnuOptLngId, BC001B17_A686AppMnuOptNameLng, BC001B17_n686AppMnuOptNameLng, BC001B17_A687AppMnuOptDscLng, BC001B17_n687AppMnuOptDscLng, BC001B17_A1RepId, BC001B17_A131AppId
               }
               , new Object[] {
               BC001B18_A1RepId, BC001B18_A131AppId, BC001B18_A604AppMnuId, BC001B18_A614AppMnuOptId, BC001B18_A683AppMnuOptLngId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC001B22_A604AppMnuId, BC001B22_A614AppMnuOptId, BC001B22_A683AppMnuOptLngId, BC001B22_A686AppMnuOptNameLng, BC001B22_n686AppMnuOptNameLng, BC001B22_A687AppMnuOptDscLng, BC001B22_n687AppMnuOptDscLng, BC001B22_A1RepId, BC001B22_A131AppId
               }
               , new Object[] {
               BC001B23_A604AppMnuId, BC001B23_A614AppMnuOptId, BC001B23_A630AppMnuOptPropId, BC001B23_A631AppMnuOptPropToken, BC001B23_A632AppMnuOptPropValue, BC001B23_n632AppMnuOptPropValue, BC001B23_A1RepId, BC001B23_A131AppId
               }
               , new Object[] {
               BC001B24_A1RepId, BC001B24_A131AppId, BC001B24_A604AppMnuId, BC001B24_A614AppMnuOptId, BC001B24_A630AppMnuOptPropId, BC001B24_A631AppMnuOptPropToken
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC001B28_A604AppMnuId, BC001B28_A614AppMnuOptId, BC001B28_A630AppMnuOptPropId, BC001B28_A631AppMnuOptPropToken, BC001B28_A632AppMnuOptPropValue, BC001B28_n632AppMnuOptPropValue, BC001B28_A1RepId, BC001B28_A131AppId
               }
               , new Object[] {
               BC001B29_A1RepId
               }
            }
         );
         // Column defaults. The order is 0, the permission GUID, creating user and creation date
         // are empty, and the type is "S", each set in the A, Z and i forms. All the matching
         // n-flags are set to false.
         Z707AppMnuOptOrder = 0;
         A707AppMnuOptOrder = 0;
         i707AppMnuOptOrder = 0;
         Z939AppMnuOptRelPrmGUID = "";
         n939AppMnuOptRelPrmGUID = false;
         A939AppMnuOptRelPrmGUID = "";
         n939AppMnuOptRelPrmGUID = false;
         i939AppMnuOptRelPrmGUID = "";
         n939AppMnuOptRelPrmGUID = false;
         Z639AppMnuOptType = "S";
         A639AppMnuOptType = "S";
         i639AppMnuOptType = "S";
         Z618AppMnuOptCreDate = (DateTime)(DateTime.MinValue);
         n618AppMnuOptCreDate = false;
         A618AppMnuOptCreDate = (DateTime)(DateTime.MinValue);
         n618AppMnuOptCreDate = false;
         i618AppMnuOptCreDate = (DateTime)(DateTime.MinValue);
         n618AppMnuOptCreDate = false;
         Z619AppMnuOptCreUser = "";
         n619AppMnuOptCreUser = false;
         A619AppMnuOptCreUser = "";
         n619AppMnuOptCreUser = false;
         i619AppMnuOptCreUser = "";
         n619AppMnuOptCreUser = false;
         // standaloneNotModal leaves Gx_BScreen at 0, so the insert defaults in standaloneModal
         // are active once initialization finishes.
         INITTRN();
         standaloneNotModal( ) ;
      }

   }

}

/*
 * Runs create, read, update and delete for one link row that ties a parent role to a child role
 * within a repository, keyed by RepId, parent and child. The load, save, insert, update and check
 * entry points swap the context message list for a local one and copy the bound SdtRoleMemRole
 * into A-prefixed working fields. They then run a shared path of validation, concurrency check and
 * write, and write the result back into the SDT. Z-prefixed fields keep the values last read, so
 * later steps can detect a changed key or a row someone else changed. Gx_mode ("INS", "UPD",
 * "DLT", "DSP") picks the branch. pr_default and the message lists are created in initialize, so
 * it has to run before any data access.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;
using System.Diagnostics;
using GeneXus.Programs;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Keeps the whole working row, the mode and the error state in instance fields, so each call
	/// on an instance starts from whatever the previous call left there.
	/// </summary>
	public class rolememrole_bc : GxSilentTrn, IGxSilentTrn
	{
      /// <summary>
      /// Set to 1 by CONFIRM_020 when validation passes and by the Save, Insert and Update entry
      /// points before they write; insert_Check and Check put it back to 0.
      /// </summary>
      short IsConfirmed ;

      short IsModified ;

      /// <summary>
      /// Error flag holding 0 or 1. Each step tests it before doing its work, so the first failing
      /// step stops every later write step; Errors() reports it to callers, and UpdateImpl copies
      /// it from an auxiliary transaction.
      /// </summary>
      short AnyError ;

      short nKeyPressed ;

      short GX_JID ;

      /// <summary>
      /// Reset to 0 by standaloneNotModal; standaloneModal only fills in the default creator and
      /// creation date while it is 0.
      /// </summary>
      short Gx_BScreen ;

      /// <summary>
      /// Set to 1 when the last key lookup found a stored row and to 0 when it did not; SaveImpl,
      /// Check, Load and LoadKey branch on it.
      /// </summary>
      short RcdFound3 ;

      short nIsDirty_3 ;

      /// <summary>
      /// EndLevel023 sets this to 1 when a write finishes without error; AfterTrn only posts the
      /// success message and moves to update mode when it is 1, and then clears it.
      /// </summary>
      int trnEnded ;

      /// <summary>
      /// Z-prefixed fields hold the row as it was last read. SaveImpl and Check compare the Z keys
      /// with the A keys to tell a key change from an edit of the same row, and the concurrency
      /// check compares the Z audit fields with the stored row.
      /// </summary>
      int Z1RepId ;

      /// <summary>
      /// Repository part of the three-part key; every cursor call in this class passes it as its
      /// first parameter.
      /// </summary>
      int A1RepId ;

      int Z1052RoleSecPolIdChild ;

      /// <summary>
      /// The child-role fields (GUID, external id, name, policy id and the child's own dates and
      /// users) are only read from the lookup cursors and copied to the SDT. The insert and update
      /// cursors never receive them.
      /// </summary>
      int A1052RoleSecPolIdChild ;

      long Z18RoleMemRoleParent ;

      long A18RoleMemRoleParent ;

      long Z19RoleMemRoleChild ;

      long A19RoleMemRoleChild ;

      string scmdbuf ;

      string PreviousTooltip ;

      string PreviousCaption ;

      /// <summary>
      /// Current mode string. It is mirrored into the SDT by VarsToRow3 and SetMode, and read back
      /// from it by RowToVars3 and GetMode.
      /// </summary>
      string Gx_mode ;

      /// <summary>
      /// Success text and code stored by Insert023, Update023 and delete; AfterTrn posts them to
      /// the message list and then clears the text, so a message is never posted twice.
      /// </summary>
      string endTrnMsgTxt ;

      string endTrnMsgCod ;

      string Z1045RoleGUIDChild ;

      string A1045RoleGUIDChild ;

      string Z1047RoleNameChild ;

      string A1047RoleNameChild ;

      /// <summary>
      /// GUID of the logged-in user, fetched by standaloneModal outside display mode; it becomes
      /// the creator on insert and the updater in AfterConfirm023.
      /// </summary>
      string AV16UserGUIDLoged ;

      /// <summary>
      /// Temporary needed because the out parameter of getuserguidloged cannot be a field passed by
      /// reference directly.
      /// </summary>
      string GXt_char1 ;

      /// <summary>
      /// Saves Gx_mode while a step switches for a while to "DSP" or "DLT", so the caller's mode is
      /// restored afterward.
      /// </summary>
      string sMode3 ;

      DateTime Z987RoleMemRoleCreDate ;

      DateTime A987RoleMemRoleCreDate ;

      DateTime Z989RoleMemRoleUpdDate ;

      DateTime A989RoleMemRoleUpdDate ;

      DateTime Z1053RoleCreDateChild ;

      DateTime A1053RoleCreDateChild ;

      DateTime Z1055RoleUpdDateChild ;

      DateTime A1055RoleUpdDateChild ;

      /// <summary>
      /// Timestamp taken by standaloneModal; it becomes the creation date on insert and the update
      /// date in AfterConfirm023.
      /// </summary>
      DateTime AV15Now ;

      /// <summary>
      /// Initial creation values. initialize sets them to MinValue and "", and
      /// StandaloneModalInsert copies them into the working fields.
      /// </summary>
      DateTime i987RoleMemRoleCreDate ;

      bool returnInSub ;

      /// <summary>
      /// The n-prefixed flags go with each value: they are passed to the insert and update cursors
      /// in front of each audit value, and VarsToRow3 and RowToVars3 map them to the SDT's _N
      /// members as 1 for true and 0 for false.
      /// </summary>
      bool n988RoleMemRoleCreUser ;

      bool n987RoleMemRoleCreDate ;

      bool n1046RoleExtIdChild ;

      bool n1047RoleNameChild ;

      bool n1053RoleCreDateChild ;

      bool n1054RoleCreUserChild ;

      bool n1055RoleUpdDateChild ;

      bool n1056RoleUpdUserChild ;

      bool n989RoleMemRoleUpdDate ;

      bool n990RoleMemRoleUpdUser ;

      bool n1052RoleSecPolIdChild ;

      /// <summary>
      /// Set to true by ForceCommitOnExit.
      /// </summary>
      bool mustCommit;

      string Z988RoleMemRoleCreUser ;

      string A988RoleMemRoleCreUser ;

      string Z990RoleMemRoleUpdUser ;

      string A990RoleMemRoleUpdUser ;

      string Z1046RoleExtIdChild ;

      string A1046RoleExtIdChild ;

      string Z1054RoleCreUserChild ;

      string A1054RoleCreUserChild ;

      string Z1056RoleUpdUserChild ;

      string A1056RoleUpdUserChild ;

      string i988RoleMemRoleCreUser ;

      /// <summary>
      /// The bound SDT. RowToVars3 reads the working row from it and VarsToRow3 writes the result
      /// back; SetSDT can swap in a different instance.
      /// </summary>
      SdtRoleMemRole bcRoleMemRole ;

      GeneXus.Data.IGxDataStore dsGAM;

      GeneXus.Data.IGxDataStore dsDefault;

      /// <summary>
      /// Every cursor call in this class goes through this provider. initialize builds it with one
      /// buffer set per cursor index, and execute(n), close(n) and getStatus(n) all refer to those
      /// indexes.
      /// </summary>
      IDataStoreProvider pr_default ;

      /// <summary>
      /// Result buffers for cursor index 4 (BC00026), which returns the full link row together with
      /// the child-role fields. Like every buffer here it is a one-element array that the provider
      /// fills, so the code always reads element 0.
      /// </summary>
      String[] BC00026_A1045RoleGUIDChild ;

      String[] BC00026_A1046RoleExtIdChild ;

      bool[] BC00026_n1046RoleExtIdChild ;

      String[] BC00026_A1047RoleNameChild ;

      bool[] BC00026_n1047RoleNameChild ;

      DateTime[] BC00026_A1053RoleCreDateChild ;

      bool[] BC00026_n1053RoleCreDateChild ;

      String[] BC00026_A1054RoleCreUserChild ;

      bool[] BC00026_n1054RoleCreUserChild ;

      DateTime[] BC00026_A1055RoleUpdDateChild ;

      bool[] BC00026_n1055RoleUpdDateChild ;

      String[] BC00026_A1056RoleUpdUserChild ;

      bool[] BC00026_n1056RoleUpdUserChild ;

      DateTime[] BC00026_A987RoleMemRoleCreDate ;

      bool[] BC00026_n987RoleMemRoleCreDate ;

      String[] BC00026_A988RoleMemRoleCreUser ;

      bool[] BC00026_n988RoleMemRoleCreUser ;

      DateTime[] BC00026_A989RoleMemRoleUpdDate ;

      bool[] BC00026_n989RoleMemRoleUpdDate ;

      String[] BC00026_A990RoleMemRoleUpdUser ;

      bool[] BC00026_n990RoleMemRoleUpdUser ;

      int[] BC00026_A1RepId ;

      long[] BC00026_A18RoleMemRoleParent ;

      long[] BC00026_A19RoleMemRoleChild ;

      int[] BC00026_A1052RoleSecPolIdChild ;

      bool[] BC00026_n1052RoleSecPolIdChild ;

      /// <summary>
      /// Buffer for cursor index 2 (BC00024), which only confirms that the parent exists for a
      /// RepId and parent id.
      /// </summary>
      int[] BC00024_A1RepId ;

      /// <summary>
      /// Buffers for cursor index 3 (BC00025), which looks up the child role by RepId and child id
      /// and returns its fields.
      /// </summary>
      String[] BC00025_A1045RoleGUIDChild ;

      String[] BC00025_A1046RoleExtIdChild ;

      bool[] BC00025_n1046RoleExtIdChild ;

      String[] BC00025_A1047RoleNameChild ;

      bool[] BC00025_n1047RoleNameChild ;

      DateTime[] BC00025_A1053RoleCreDateChild ;

      bool[] BC00025_n1053RoleCreDateChild ;

      String[] BC00025_A1054RoleCreUserChild ;

      bool[] BC00025_n1054RoleCreUserChild ;

      DateTime[] BC00025_A1055RoleUpdDateChild ;

      bool[] BC00025_n1055RoleUpdDateChild ;

      String[] BC00025_A1056RoleUpdUserChild ;

      bool[] BC00025_n1056RoleUpdUserChild ;

      int[] BC00025_A1052RoleSecPolIdChild ;

      bool[] BC00025_n1052RoleSecPolIdChild ;

      /// <summary>
      /// Buffers for cursor index 5 (BC00027), which returns only the key and is used for existence
      /// tests.
      /// </summary>
      int[] BC00027_A1RepId ;

      long[] BC00027_A18RoleMemRoleParent ;

      long[] BC00027_A19RoleMemRoleChild ;

      /// <summary>
      /// Buffers for cursor index 1 (BC00023), which reads the link row by primary key without the
      /// child fields.
      /// </summary>
      DateTime[] BC00023_A987RoleMemRoleCreDate ;

      bool[] BC00023_n987RoleMemRoleCreDate ;

      String[] BC00023_A988RoleMemRoleCreUser ;

      bool[] BC00023_n988RoleMemRoleCreUser ;

      DateTime[] BC00023_A989RoleMemRoleUpdDate ;

      bool[] BC00023_n989RoleMemRoleUpdDate ;

      String[] BC00023_A990RoleMemRoleUpdUser ;

      bool[] BC00023_n990RoleMemRoleUpdUser ;

      int[] BC00023_A1RepId ;

      long[] BC00023_A18RoleMemRoleParent ;

      long[] BC00023_A19RoleMemRoleChild ;

      /// <summary>
      /// Buffers for cursor index 0 (BC00022), which reads the stored audit fields for the
      /// optimistic concurrency comparison.
      /// </summary>
      DateTime[] BC00022_A987RoleMemRoleCreDate ;

      bool[] BC00022_n987RoleMemRoleCreDate ;

      String[] BC00022_A988RoleMemRoleCreUser ;

      bool[] BC00022_n988RoleMemRoleCreUser ;

      DateTime[] BC00022_A989RoleMemRoleUpdDate ;

      bool[] BC00022_n989RoleMemRoleUpdDate ;

      String[] BC00022_A990RoleMemRoleUpdUser ;

      bool[] BC00022_n990RoleMemRoleUpdUser ;

      int[] BC00022_A1RepId ;

      long[] BC00022_A18RoleMemRoleParent ;

      long[] BC00022_A19RoleMemRoleChild ;

      /// <summary>
      /// Buffers for cursor index 9 (BC000211), which reads the child role by RepId and child id in
      /// the delete and load paths.
      /// </summary>
      String[] BC000211_A1045RoleGUIDChild ;

      String[] BC000211_A1046RoleExtIdChild ;

      bool[] BC000211_n1046RoleExtIdChild ;

      String[] BC000211_A1047RoleNameChild ;

      bool[] BC000211_n1047RoleNameChild ;

      DateTime[] BC000211_A1053RoleCreDateChild ;

      bool[] BC000211_n1053RoleCreDateChild ;

      String[] BC000211_A1054RoleCreUserChild ;

      bool[] BC000211_n1054RoleCreUserChild ;

      DateTime[] BC000211_A1055RoleUpdDateChild ;

      bool[] BC000211_n1055RoleUpdDateChild ;

      String[] BC000211_A1056RoleUpdUserChild ;

      bool[] BC000211_n1056RoleUpdUserChild ;

      int[] BC000211_A1052RoleSecPolIdChild ;

      bool[] BC000211_n1052RoleSecPolIdChild ;

      /// <summary>
      /// Buffers for cursor index 10 (BC000212), which is kept open across ScanKeyStart023,
      /// ScanKeyNext023 and ScanKeyEnd023.
      /// </summary>
      String[] BC000212_A1045RoleGUIDChild ;

      String[] BC000212_A1046RoleExtIdChild ;

      bool[] BC000212_n1046RoleExtIdChild ;

      String[] BC000212_A1047RoleNameChild ;

      bool[] BC000212_n1047RoleNameChild ;

      DateTime[] BC000212_A1053RoleCreDateChild ;

      bool[] BC000212_n1053RoleCreDateChild ;

      String[] BC000212_A1054RoleCreUserChild ;

      bool[] BC000212_n1054RoleCreUserChild ;

      DateTime[] BC000212_A1055RoleUpdDateChild ;

      bool[] BC000212_n1055RoleUpdDateChild ;

      String[] BC000212_A1056RoleUpdUserChild ;

      bool[] BC000212_n1056RoleUpdUserChild ;

      DateTime[] BC000212_A987RoleMemRoleCreDate ;

      bool[] BC000212_n987RoleMemRoleCreDate ;

      String[] BC000212_A988RoleMemRoleCreUser ;

      bool[] BC000212_n988RoleMemRoleCreUser ;

      DateTime[] BC000212_A989RoleMemRoleUpdDate ;

      bool[] BC000212_n989RoleMemRoleUpdDate ;

      String[] BC000212_A990RoleMemRoleUpdUser ;

      bool[] BC000212_n990RoleMemRoleUpdUser ;

      int[] BC000212_A1RepId ;

      long[] BC000212_A18RoleMemRoleParent ;

      long[] BC000212_A19RoleMemRoleChild ;

      int[] BC000212_A1052RoleSecPolIdChild ;

      bool[] BC000212_n1052RoleSecPolIdChild ;

      /// <summary>
      /// BackMsgLst holds the caller's message list while an entry point runs against LclMsgLst;
      /// each entry point restores it before returning, so its messages stay in LclMsgLst and are
      /// read through GetMessages.
      /// </summary>
      GeneXus.Application.msglist BackMsgLst ;

      GeneXus.Application.msglist LclMsgLst ;

      /// <summary>
      /// Buffer for cursor index 11 (BC000213), the parent existence check used by Load and
      /// LoadKey.
      /// </summary>
      int[] BC000213_A1RepId ;

      IDataStoreProvider pr_gam ;
      /// <summary>
      /// Standalone constructor that builds its own context and loads its data stores; IsMain =
      /// true makes cleanup close the connections this instance owns.
      /// </summary>
      public rolememrole_bc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }
      /// <summary>
      /// Shares the caller's context; IsMain = false makes cleanup leave the caller's connections
      /// open.
      /// </summary>
      public rolememrole_bc( IGxContext context )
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
      /// Produces the insert defaults for the bound SDT. It reads the SDT, clears the non-key
      /// fields, fills in defaults and writes the result back. Example: if the SDT is in "INS" mode
      /// with no creator, standaloneModal sets the creator to the logged user and the creation date
      /// to now. In "UPD" mode they stay "" and MinValue. Gx_mode becomes "INS" only after
      /// AddRow023, so the SDT keeps the mode it was read with.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow023( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey023( ) ;
         standaloneModal( ) ;
         AddRow023( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Runs once a write has ended. It posts the stored success message, fires the After Trn
      /// event and refreshes the defaults.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: After Trn */
            E11022 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert, the new key becomes the Z snapshot and the mode switches to "UPD"
            // in both the field and the SDT, so a following Save updates this row instead of
            // inserting it again.
            if ( IsIns( )  )
            {
               Z1RepId = A1RepId;
               Z18RoleMemRoleParent = A18RoleMemRoleParent;
               Z19RoleMemRoleChild = A19RoleMemRoleChild;
               SetMode( "UPD") ;
            }
         }
         // Cleared whether or not a write ended, so a message left over from a failed attempt
         // cannot be posted by a later call.
         endTrnMsgTxt = "";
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
      /// Validation without a write, used by Check. Delete mode only loads the child fields. Other
      /// modes run the foreign key checks and then snapshot the looked-up values into Z.
      /// IsConfirmed ends up 1 only if no step raised an error.
      /// </summary>
      protected void CONFIRM_020( )
      {
         BeforeValidate023( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls023( ) ;
            }
            else
            {
               CheckExtendedTable023( ) ;
               if ( AnyError == 0 )
               {
                  // ZM023(9) copies the child-role fields just read by CheckExtendedTable023 into
                  // their Z snapshots; ZM023 has branches only for 7, 9, 0 and -7.
                  ZM023( 8) ;
                  ZM023( 9) ;
               }
               CloseExtendedTableCursors023( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      /// <summary>
      /// Start event; it only resets returnInSub and is run once at the end of initialize.
      /// </summary>
      protected void E12022( )
      {
         /* Start Routine */
         returnInSub = false;
      }

      /// <summary>
      /// After Trn event, run by AfterTrn; it only resets returnInSub.
      /// </summary>
      protected void E11022( )
      {
         /* After Trn Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Copies working values into Z snapshots, by group. Code 7 copies the four audit fields, 9
      /// the child-role fields, 0 both groups, and -7 everything including the three key fields.
      /// Example: Insert023 calls ZM023(0), so the audit and child snapshots are refreshed but the
      /// Z keys keep their earlier values.
      /// </summary>
      protected void ZM023( short GX_JID )
      {
         if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
         {
            Z987RoleMemRoleCreDate = A987RoleMemRoleCreDate;
            Z988RoleMemRoleCreUser = A988RoleMemRoleCreUser;
            Z989RoleMemRoleUpdDate = A989RoleMemRoleUpdDate;
            Z990RoleMemRoleUpdUser = A990RoleMemRoleUpdUser;
         }
         if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
         {
            Z1045RoleGUIDChild = A1045RoleGUIDChild;
            Z1046RoleExtIdChild = A1046RoleExtIdChild;
            Z1047RoleNameChild = A1047RoleNameChild;
            Z1053RoleCreDateChild = A1053RoleCreDateChild;
            Z1054RoleCreUserChild = A1054RoleCreUserChild;
            Z1055RoleUpdDateChild = A1055RoleUpdDateChild;
            Z1056RoleUpdUserChild = A1056RoleUpdUserChild;
            Z1052RoleSecPolIdChild = A1052RoleSecPolIdChild;
         }
         if ( GX_JID == -7 )
         {
            Z987RoleMemRoleCreDate = A987RoleMemRoleCreDate;
            Z988RoleMemRoleCreUser = A988RoleMemRoleCreUser;
            Z989RoleMemRoleUpdDate = A989RoleMemRoleUpdDate;
            Z990RoleMemRoleUpdUser = A990RoleMemRoleUpdUser;
            Z1RepId = A1RepId;
            Z18RoleMemRoleParent = A18RoleMemRoleParent;
            Z19RoleMemRoleChild = A19RoleMemRoleChild;
            Z1045RoleGUIDChild = A1045RoleGUIDChild;
            Z1046RoleExtIdChild = A1046RoleExtIdChild;
            Z1047RoleNameChild = A1047RoleNameChild;
            Z1053RoleCreDateChild = A1053RoleCreDateChild;
            Z1054RoleCreUserChild = A1054RoleCreUserChild;
            Z1055RoleUpdDateChild = A1055RoleUpdDateChild;
            Z1056RoleUpdUserChild = A1056RoleUpdUserChild;
            Z1052RoleSecPolIdChild = A1052RoleSecPolIdChild;
         }
      }

      /// <summary>
      /// Re-arms the defaults: standaloneModal only fills in the creator and creation date while
      /// Gx_BScreen is 0.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// Outside display mode, refreshes the current time and the logged user. In insert mode it
      /// then fills in a creator only if the creator is blank and a creation date only if the date
      /// is MinValue, so values set by the caller are kept. In "DSP" it changes nothing, which is
      /// why the read paths switch to "DSP" before calling it.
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
            new getuserguidloged(context ).execute( out  GXt_char1) ;
            AV16UserGUIDLoged = GXt_char1;
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A988RoleMemRoleCreUser)) && ( Gx_BScreen == 0 ) )
         {
            A988RoleMemRoleCreUser = AV16UserGUIDLoged;
            n988RoleMemRoleCreUser = false;
         }
         if ( IsIns( )  && (DateTime.MinValue==A987RoleMemRoleCreDate) && ( Gx_BScreen == 0 ) )
         {
            A987RoleMemRoleCreDate = AV15Now;
            n987RoleMemRoleCreDate = false;
         }
      }

      /// <summary>
      /// Reads the full row through cursor 4 by the three-part key. On a hit it copies every field
      /// and runs ZM023(-7), so all Z snapshots match the stored row. On a miss no field changes
      /// and RcdFound3 keeps its previous value.
      /// </summary>
      protected void Load023( )
      {
         /* Using cursor BC00026 */
         pr_default.execute(4, new Object[] {A1RepId, A18RoleMemRoleParent, A19RoleMemRoleChild});
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound3 = 1;
            A1045RoleGUIDChild = BC00026_A1045RoleGUIDChild[0];
            A1046RoleExtIdChild = BC00026_A1046RoleExtIdChild[0];
            n1046RoleExtIdChild = BC00026_n1046RoleExtIdChild[0];
            A1047RoleNameChild = BC00026_A1047RoleNameChild[0];
            n1047RoleNameChild = BC00026_n1047RoleNameChild[0];
            A1053RoleCreDateChild = BC00026_A1053RoleCreDateChild[0];
            n1053RoleCreDateChild = BC00026_n1053RoleCreDateChild[0];
            A1054RoleCreUserChild = BC00026_A1054RoleCreUserChild[0];
            n1054RoleCreUserChild = BC00026_n1054RoleCreUserChild[0];
            A1055RoleUpdDateChild = BC00026_A1055RoleUpdDateChild[0];
            n1055RoleUpdDateChild = BC00026_n1055RoleUpdDateChild[0];
            A1056RoleUpdUserChild = BC00026_A1056RoleUpdUserChild[0];
            n1056RoleUpdUserChild = BC00026_n1056RoleUpdUserChild[0];
            A987RoleMemRoleCreDate = BC00026_A987RoleMemRoleCreDate[0];
            n987RoleMemRoleCreDate = BC00026_n987RoleMemRoleCreDate[0];
            A988RoleMemRoleCreUser = BC00026_A988RoleMemRoleCreUser[0];
            n988RoleMemRoleCreUser = BC00026_n988RoleMemRoleCreUser[0];
            A989RoleMemRoleUpdDate = BC00026_A989RoleMemRoleUpdDate[0];
            n989RoleMemRoleUpdDate = BC00026_n989RoleMemRoleUpdDate[0];
            A990RoleMemRoleUpdUser = BC00026_A990RoleMemRoleUpdUser[0];
            n990RoleMemRoleUpdUser = BC00026_n990RoleMemRoleUpdUser[0];
            A1052RoleSecPolIdChild = BC00026_A1052RoleSecPolIdChild[0];
            n1052RoleSecPolIdChild = BC00026_n1052RoleSecPolIdChild[0];
            ZM023( -7) ;
         }
         pr_default.close(4);
         OnLoadActions023( ) ;
      }

      protected void OnLoadActions023( )
      {
      }

      /// <summary>
      /// Checks both foreign keys and then loads the child-role fields. The parent is checked
      /// through cursor 2 (RepId and parent) and the child through cursor 3 (RepId and child). Both
      /// checks always run, so a row missing both references gets two messages, each tagged with
      /// the field name the caller can highlight.
      /// </summary>
      protected void CheckExtendedTable023( )
      {
         // standaloneModal runs first so the insert defaults are in place before the row is
         // validated and written.
         nIsDirty_3 = 0;
         standaloneModal( ) ;
         /* Using cursor BC00024 */
         pr_default.execute(2, new Object[] {A1RepId, A18RoleMemRoleParent});
         // Status 101 is treated as "no row", so a parent that is not in the repository fails
         // validation.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Role Member Parent", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "ROLEMEMROLEPARENT");
            AnyError = 1;
         }
         pr_default.close(2);
         /* Using cursor BC00025 */
         pr_default.execute(3, new Object[] {A1RepId, A19RoleMemRoleChild});
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Role Member Child", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "ROLEMEMROLECHILD");
            AnyError = 1;
         }
         A1045RoleGUIDChild = BC00025_A1045RoleGUIDChild[0];
         A1046RoleExtIdChild = BC00025_A1046RoleExtIdChild[0];
         n1046RoleExtIdChild = BC00025_n1046RoleExtIdChild[0];
         A1047RoleNameChild = BC00025_A1047RoleNameChild[0];
         n1047RoleNameChild = BC00025_n1047RoleNameChild[0];
         A1053RoleCreDateChild = BC00025_A1053RoleCreDateChild[0];
         n1053RoleCreDateChild = BC00025_n1053RoleCreDateChild[0];
         A1054RoleCreUserChild = BC00025_A1054RoleCreUserChild[0];
         n1054RoleCreUserChild = BC00025_n1054RoleCreUserChild[0];
         A1055RoleUpdDateChild = BC00025_A1055RoleUpdDateChild[0];
         n1055RoleUpdDateChild = BC00025_n1055RoleUpdDateChild[0];
         A1056RoleUpdUserChild = BC00025_A1056RoleUpdUserChild[0];
         n1056RoleUpdUserChild = BC00025_n1056RoleUpdUserChild[0];
         A1052RoleSecPolIdChild = BC00025_A1052RoleSecPolIdChild[0];
         n1052RoleSecPolIdChild = BC00025_n1052RoleSecPolIdChild[0];
         pr_default.close(3);
      }

      /// <summary>
      /// Closes the two lookup cursors. Insert023 and Update023 call it on every path, including
      /// early failures, so no lookup cursor stays open.
      /// </summary>
      protected void CloseExtendedTableCursors023( )
      {
         pr_default.close(2);
         pr_default.close(3);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only tests whether a row exists for the current key, through cursor 5. Unlike Load023 it
      /// sets RcdFound3 in both cases and copies no fields.
      /// </summary>
      protected void GetKey023( )
      {
         /* Using cursor BC00027 */
         pr_default.execute(5, new Object[] {A1RepId, A18RoleMemRoleParent, A19RoleMemRoleChild});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound3 = 1;
         }
         else
         {
            RcdFound3 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Reads the row by key through cursor 1. On a hit, ZM023(7) runs before the new audit values
      /// are copied in. Load023 then runs ZM023(-7) after its own read, so in the end all Z fields
      /// match the stored row. On a miss the non-key fields are cleared.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC00023 */
         pr_default.execute(1, new Object[] {A1RepId, A18RoleMemRoleParent, A19RoleMemRoleChild});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM023( 7) ;
            RcdFound3 = 1;
            A987RoleMemRoleCreDate = BC00023_A987RoleMemRoleCreDate[0];
            n987RoleMemRoleCreDate = BC00023_n987RoleMemRoleCreDate[0];
            A988RoleMemRoleCreUser = BC00023_A988RoleMemRoleCreUser[0];
            n988RoleMemRoleCreUser = BC00023_n988RoleMemRoleCreUser[0];
            A989RoleMemRoleUpdDate = BC00023_A989RoleMemRoleUpdDate[0];
            n989RoleMemRoleUpdDate = BC00023_n989RoleMemRoleUpdDate[0];
            A990RoleMemRoleUpdUser = BC00023_A990RoleMemRoleUpdUser[0];
            n990RoleMemRoleUpdUser = BC00023_n990RoleMemRoleUpdUser[0];
            A1RepId = BC00023_A1RepId[0];
            A18RoleMemRoleParent = BC00023_A18RoleMemRoleParent[0];
            A19RoleMemRoleChild = BC00023_A19RoleMemRoleChild[0];
            Z1RepId = A1RepId;
            Z18RoleMemRoleParent = A18RoleMemRoleParent;
            Z19RoleMemRoleChild = A19RoleMemRoleChild;
            sMode3 = Gx_mode;
            // Switches to "DSP" so that standaloneModal does not replace the time and user or the
            // defaults while an existing row is being read.
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load023( ) ;
            // AnyError is not set by Load023, so this only catches an error already pending from
            // earlier steps; in that case the half-loaded row is treated as not found and cleared.
            if ( AnyError == 1 )
            {
               RcdFound3 = 0;
               InitializeNonKey023( ) ;
            }
            Gx_mode = sMode3;
         }
         else
         {
            RcdFound3 = 0;
            InitializeNonKey023( ) ;
            sMode3 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode3;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Picks "INS" or "UPD" from whether the key exists and then loads the row under that mode.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey023( ) ;
         if ( RcdFound3 == 0 )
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
      /// Runs validation only and then puts IsConfirmed back to 0, so a Check never leaves the
      /// instance marked as confirmed. update_Check and delete_Check reuse it, because CONFIRM_020
      /// chooses its branch from Gx_mode.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_020( ) ;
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
      /// Detects a row changed by someone else since it was read; in insert mode there is no stored
      /// row, so nothing is compared. Only the four audit fields are compared with the Z snapshot.
      /// Example: if another writer updated the row, its stored update date differs from
      /// Z989RoleMemRoleUpdDate and RecordWasChanged is raised. Cursor 0 stays open here and is
      /// closed by EndLevel023.
      /// </summary>
      protected void CheckOptimisticConcurrency023( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00022 */
            pr_default.execute(0, new Object[] {A1RepId, A18RoleMemRoleParent, A19RoleMemRoleChild});
            // Status 103 is treated as the row being locked by another transaction.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"RoleMemRole"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // Status 101 means the row has gone since it was read, which is also reported as
            // changed.
            if ( (pr_default.getStatus(0) == 101) || ( Z987RoleMemRoleCreDate != BC00022_A987RoleMemRoleCreDate[0] ) || ( StringUtil.StrCmp(Z988RoleMemRoleCreUser, BC00022_A988RoleMemRoleCreUser[0]) != 0 ) || ( Z989RoleMemRoleUpdDate != BC00022_A989RoleMemRoleUpdDate[0] ) || ( StringUtil.StrCmp(Z990RoleMemRoleUpdUser, BC00022_A990RoleMemRoleUpdUser[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"RoleMemRole"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// The insert path, in this order: validate, check the foreign keys, snapshot, check
      /// concurrency, stamp the updater, write through cursor 6 and finish. Each step runs only if
      /// every earlier step left AnyError at 0.
      /// </summary>
      protected void Insert023( )
      {
         BeforeValidate023( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable023( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM023( 0) ;
            CheckOptimisticConcurrency023( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm023( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert023( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC00028 */
                     pr_default.execute(6, new Object[] {n987RoleMemRoleCreDate, A987RoleMemRoleCreDate, n988RoleMemRoleCreUser, A988RoleMemRoleCreUser, n989RoleMemRoleUpdDate, A989RoleMemRoleUpdDate, n990RoleMemRoleUpdUser, A990RoleMemRoleUpdUser, A1RepId, A18RoleMemRoleParent, A19RoleMemRoleChild});
                     pr_default.close(6);
                     // Marks the RoleMemRole table as updated in the provider's smart cache, so
                     // cached reads of it are not reused after this write.
                     pr_default.SmartCacheProvider.SetUpdated("RoleMemRole");
                     if ( (pr_default.getStatus(6) == 1) )
                     {
                        // InsertOrUpdate looks for this DuplicatePrimaryKey code in the message
                        // list to decide whether to fall back to an update.
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Start of After( Insert) rules */
                        /* End of After( Insert) rules */
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // Only stored here; AfterTrn posts it after EndLevel023 has marked
                              // the transaction as ended.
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
               // When the concurrency check fails, the stored row is reloaded so the working
               // fields and Z snapshots reflect the current stored values.
               Load023( ) ;
            }
            EndLevel023( ) ;
         }
         CloseExtendedTableCursors023( ) ;
      }

      /// <summary>
      /// The update path, the same as Insert023 but without a snapshot before the check. Cursor 7
      /// takes the same parameter order as the insert cursor: the audit values with their null
      /// flags, then the three key fields, which locate the row.
      /// </summary>
      protected void Update023( )
      {
         BeforeValidate023( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable023( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency023( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm023( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate023( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC00029 */
                     pr_default.execute(7, new Object[] {n987RoleMemRoleCreDate, A987RoleMemRoleCreDate, n988RoleMemRoleCreUser, A988RoleMemRoleCreUser, n989RoleMemRoleUpdDate, A989RoleMemRoleUpdDate, n990RoleMemRoleUpdUser, A990RoleMemRoleUpdUser, A1RepId, A18RoleMemRoleParent, A19RoleMemRoleChild});
                     pr_default.close(7);
                     pr_default.SmartCacheProvider.SetUpdated("RoleMemRole");
                     if ( (pr_default.getStatus(7) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"RoleMemRole"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate023( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Start of After( Update) rules */
                        /* End of After( Update) rules */
                        if ( AnyError == 0 )
                        {
                           // Re-reads the row after a successful update, so the Z snapshots match
                           // the values just stored and the next update's concurrency check
                           // compares against them.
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
            EndLevel023( ) ;
         }
         CloseExtendedTableCursors023( ) ;
      }

      protected void DeferredUpdate023( )
      {
      }

      /// <summary>
      /// The delete path. It forces "DLT", checks concurrency, loads the child fields and then
      /// deletes by key through cursor 8. The stored mode is restored around EndLevel023, so
      /// EndLevel023 always runs in "DLT" and closes cursor 0.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate023( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency023( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls023( ) ;
            // Also runs for deletes, but the delete cursor receives only the key, so the update
            // date and user stamped here are not stored.
            AfterConfirm023( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete023( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC000210 */
                  pr_default.execute(8, new Object[] {A1RepId, A18RoleMemRoleParent, A19RoleMemRoleChild});
                  pr_default.close(8);
                  pr_default.SmartCacheProvider.SetUpdated("RoleMemRole");
                  if ( AnyError == 0 )
                  {
                     /* Start of After( delete) rules */
                     /* End of After( delete) rules */
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                           endTrnMsgCod = "SuccessfullyDeleted";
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
         sMode3 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel023( ) ;
         Gx_mode = sMode3;
      }

      /// <summary>
      /// Refreshes the defaults and then loads the child-role fields through cursor 9, using RepId
      /// and child, so the SDT still shows the child's data for a row being deleted.
      /// </summary>
      protected void OnDeleteControls023( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC000211 */
            pr_default.execute(9, new Object[] {A1RepId, A19RoleMemRoleChild});
            A1045RoleGUIDChild = BC000211_A1045RoleGUIDChild[0];
            A1046RoleExtIdChild = BC000211_A1046RoleExtIdChild[0];
            n1046RoleExtIdChild = BC000211_n1046RoleExtIdChild[0];
            A1047RoleNameChild = BC000211_A1047RoleNameChild[0];
            n1047RoleNameChild = BC000211_n1047RoleNameChild[0];
            A1053RoleCreDateChild = BC000211_A1053RoleCreDateChild[0];
            n1053RoleCreDateChild = BC000211_n1053RoleCreDateChild[0];
            A1054RoleCreUserChild = BC000211_A1054RoleCreUserChild[0];
            n1054RoleCreUserChild = BC000211_n1054RoleCreUserChild[0];
            A1055RoleUpdDateChild = BC000211_A1055RoleUpdDateChild[0];
            n1055RoleUpdDateChild = BC000211_n1055RoleUpdDateChild[0];
            A1056RoleUpdUserChild = BC000211_A1056RoleUpdUserChild[0];
            n1056RoleUpdUserChild = BC000211_n1056RoleUpdUserChild[0];
            A1052RoleSecPolIdChild = BC000211_A1052RoleSecPolIdChild[0];
            n1052RoleSecPolIdChild = BC000211_n1052RoleSecPolIdChild[0];
            pr_default.close(9);
         }
      }

      /// <summary>
      /// Closes cursor 0 when the concurrency check could have opened it, that is in every mode
      /// except insert. It sets trnEnded only on success. On failure it clears the context's
      /// redirect location and user return value, so a failed write does not trigger them.
      /// </summary>
      protected void EndLevel023( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete023( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         else
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
         IsModified = 0;
      }

      /// <summary>
      /// Opens cursor 10 on the three-part key and leaves it open for ScanKeyNext023 until
      /// ScanKeyEnd023 closes it. Only the first row is copied here, and RcdFound3 is cleared
      /// first, so a miss reports 0 even after an earlier hit.
      /// </summary>
      public void ScanKeyStart023( )
      {
         /* Using cursor BC000212 */
         pr_default.execute(10, new Object[] {A1RepId, A18RoleMemRoleParent, A19RoleMemRoleChild});
         RcdFound3 = 0;
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound3 = 1;
            A1045RoleGUIDChild = BC000212_A1045RoleGUIDChild[0];
            A1046RoleExtIdChild = BC000212_A1046RoleExtIdChild[0];
            n1046RoleExtIdChild = BC000212_n1046RoleExtIdChild[0];
            A1047RoleNameChild = BC000212_A1047RoleNameChild[0];
            n1047RoleNameChild = BC000212_n1047RoleNameChild[0];
            A1053RoleCreDateChild = BC000212_A1053RoleCreDateChild[0];
            n1053RoleCreDateChild = BC000212_n1053RoleCreDateChild[0];
            A1054RoleCreUserChild = BC000212_A1054RoleCreUserChild[0];
            n1054RoleCreUserChild = BC000212_n1054RoleCreUserChild[0];
            A1055RoleUpdDateChild = BC000212_A1055RoleUpdDateChild[0];
            n1055RoleUpdDateChild = BC000212_n1055RoleUpdDateChild[0];
            A1056RoleUpdUserChild = BC000212_A1056RoleUpdUserChild[0];
            n1056RoleUpdUserChild = BC000212_n1056RoleUpdUserChild[0];
            A987RoleMemRoleCreDate = BC000212_A987RoleMemRoleCreDate[0];
            n987RoleMemRoleCreDate = BC000212_n987RoleMemRoleCreDate[0];
            A988RoleMemRoleCreUser = BC000212_A988RoleMemRoleCreUser[0];
            n988RoleMemRoleCreUser = BC000212_n988RoleMemRoleCreUser[0];
            A989RoleMemRoleUpdDate = BC000212_A989RoleMemRoleUpdDate[0];
            n989RoleMemRoleUpdDate = BC000212_n989RoleMemRoleUpdDate[0];
            A990RoleMemRoleUpdUser = BC000212_A990RoleMemRoleUpdUser[0];
            n990RoleMemRoleUpdUser = BC000212_n990RoleMemRoleUpdUser[0];
            A1RepId = BC000212_A1RepId[0];
            A18RoleMemRoleParent = BC000212_A18RoleMemRoleParent[0];
            A19RoleMemRoleChild = BC000212_A19RoleMemRoleChild[0];
            A1052RoleSecPolIdChild = BC000212_A1052RoleSecPolIdChild[0];
            n1052RoleSecPolIdChild = BC000212_n1052RoleSecPolIdChild[0];
         }
      }

      /// <summary>
      /// Moves cursor 10 to its next row and reports 0 unless ScanKeyLoad023 finds one.
      /// </summary>
      protected void ScanKeyNext023( )
      {
         /* Scan next routine */
         pr_default.readNext(10);
         RcdFound3 = 0;
         ScanKeyLoad023( ) ;
      }

      /// <summary>
      /// Copies the current row of cursor 10 into the working fields while in "DSP" mode, and then
      /// restores the caller's mode.
      /// </summary>
      protected void ScanKeyLoad023( )
      {
         sMode3 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound3 = 1;
            A1045RoleGUIDChild = BC000212_A1045RoleGUIDChild[0];
            A1046RoleExtIdChild = BC000212_A1046RoleExtIdChild[0];
            n1046RoleExtIdChild = BC000212_n1046RoleExtIdChild[0];
            A1047RoleNameChild = BC000212_A1047RoleNameChild[0];
            n1047RoleNameChild = BC000212_n1047RoleNameChild[0];
            A1053RoleCreDateChild = BC000212_A1053RoleCreDateChild[0];
            n1053RoleCreDateChild = BC000212_n1053RoleCreDateChild[0];
            A1054RoleCreUserChild = BC000212_A1054RoleCreUserChild[0];
            n1054RoleCreUserChild = BC000212_n1054RoleCreUserChild[0];
            A1055RoleUpdDateChild = BC000212_A1055RoleUpdDateChild[0];
            n1055RoleUpdDateChild = BC000212_n1055RoleUpdDateChild[0];
            A1056RoleUpdUserChild = BC000212_A1056RoleUpdUserChild[0];
            n1056RoleUpdUserChild = BC000212_n1056RoleUpdUserChild[0];
            A987RoleMemRoleCreDate = BC000212_A987RoleMemRoleCreDate[0];
            n987RoleMemRoleCreDate = BC000212_n987RoleMemRoleCreDate[0];
            A988RoleMemRoleCreUser = BC000212_A988RoleMemRoleCreUser[0];
            n988RoleMemRoleCreUser = BC000212_n988RoleMemRoleCreUser[0];
            A989RoleMemRoleUpdDate = BC000212_A989RoleMemRoleUpdDate[0];
            n989RoleMemRoleUpdDate = BC000212_n989RoleMemRoleUpdDate[0];
            A990RoleMemRoleUpdUser = BC000212_A990RoleMemRoleUpdUser[0];
            n990RoleMemRoleUpdUser = BC000212_n990RoleMemRoleUpdUser[0];
            A1RepId = BC000212_A1RepId[0];
            A18RoleMemRoleParent = BC000212_A18RoleMemRoleParent[0];
            A19RoleMemRoleChild = BC000212_A19RoleMemRoleChild[0];
            A1052RoleSecPolIdChild = BC000212_A1052RoleSecPolIdChild[0];
            n1052RoleSecPolIdChild = BC000212_n1052RoleSecPolIdChild[0];
         }
         Gx_mode = sMode3;
      }

      /// <summary>
      /// Closes the scan cursor; Load and LoadKey call it after the row has been written to the
      /// SDT.
      /// </summary>
      protected void ScanKeyEnd023( )
      {
         pr_default.close(10);
      }

      /// <summary>
      /// Stamps the update date and user on every insert, update and delete, using the time and
      /// user captured by standaloneModal. On insert they are therefore stored alongside the
      /// creation values.
      /// </summary>
      protected void AfterConfirm023( )
      {
         /* After Confirm Rules */
         A989RoleMemRoleUpdDate = AV15Now;
         n989RoleMemRoleUpdDate = false;
         A990RoleMemRoleUpdUser = AV16UserGUIDLoged;
         n990RoleMemRoleUpdUser = false;
      }

      /// <summary>
      /// Empty rule hooks. Each is called at a fixed point of the write paths, and AnyError is
      /// tested right after, so a rule added here that sets AnyError stops the write.
      /// </summary>
      protected void BeforeInsert023( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate023( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete023( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete023( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate023( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes023( )
      {
      }

      protected void send_integrity_lvl_hashes023( )
      {
      }

      /// <summary>
      /// Writes the working row into the bound SDT.
      /// </summary>
      protected void AddRow023( )
      {
         VarsToRow3( bcRoleMemRole) ;
      }

      /// <summary>
      /// Reads the bound SDT with forceLoad 1, so the audit fields come from the SDT as well.
      /// </summary>
      protected void ReadRow023( )
      {
         RowToVars3( bcRoleMemRole, 1) ;
      }

      /// <summary>
      /// Clears every non-key field. AV15Now and AV16UserGUIDLoged are reset before they are
      /// copied, so the creation date becomes MinValue and the creator "". These are exactly the
      /// values standaloneModal treats as missing and fills in again in insert mode. The Z audit
      /// fields are reset too, so old snapshots cannot reach the next concurrency check.
      /// </summary>
      protected void InitializeNonKey023( )
      {
         AV15Now = (DateTime)(DateTime.MinValue);
         AV16UserGUIDLoged = "";
         A1045RoleGUIDChild = "";
         A1046RoleExtIdChild = "";
         n1046RoleExtIdChild = false;
         A1047RoleNameChild = "";
         n1047RoleNameChild = false;
         A1052RoleSecPolIdChild = 0;
         n1052RoleSecPolIdChild = false;
         A1053RoleCreDateChild = (DateTime)(DateTime.MinValue);
         n1053RoleCreDateChild = false;
         A1054RoleCreUserChild = "";
         n1054RoleCreUserChild = false;
         A1055RoleUpdDateChild = (DateTime)(DateTime.MinValue);
         n1055RoleUpdDateChild = false;
         A1056RoleUpdUserChild = "";
         n1056RoleUpdUserChild = false;
         A989RoleMemRoleUpdDate = (DateTime)(DateTime.MinValue);
         n989RoleMemRoleUpdDate = false;
         A990RoleMemRoleUpdUser = "";
         n990RoleMemRoleUpdUser = false;
         A987RoleMemRoleCreDate = AV15Now;
         n987RoleMemRoleCreDate = false;
         A988RoleMemRoleCreUser = AV16UserGUIDLoged;
         n988RoleMemRoleCreUser = false;
         Z987RoleMemRoleCreDate = (DateTime)(DateTime.MinValue);
         Z988RoleMemRoleCreUser = "";
         Z989RoleMemRoleUpdDate = (DateTime)(DateTime.MinValue);
         Z990RoleMemRoleUpdUser = "";
      }

      /// <summary>
      /// Clears the key as well and then all other fields.
      /// </summary>
      protected void InitAll023( )
      {
         A1RepId = 0;
         A18RoleMemRoleParent = 0;
         A19RoleMemRoleChild = 0;
         InitializeNonKey023( ) ;
      }

      /// <summary>
      /// Sets the creator and creation date back to the initial values kept in the i-prefixed
      /// fields.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A988RoleMemRoleCreUser = i988RoleMemRoleCreUser;
         n988RoleMemRoleCreUser = false;
         A987RoleMemRoleCreDate = i987RoleMemRoleCreDate;
         n987RoleMemRoleCreDate = false;
      }

      /// <summary>
      /// The mode tests use an exact string comparison, so a blank or unknown mode matches none of
      /// them; Save then falls through to the insert branch.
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
      /// Copies the working row, its Z snapshots and its null flags into the SDT, with each flag
      /// converted from true or false to 1 or 0. Mode is written both first and last.
      /// </summary>
      public void VarsToRow3( SdtRoleMemRole obj3 )
      {
         obj3.gxTpr_Mode = Gx_mode;
         obj3.gxTpr_Roleguidchild = A1045RoleGUIDChild;
         obj3.gxTpr_Roleextidchild = A1046RoleExtIdChild;
         obj3.gxTpr_Rolenamechild = A1047RoleNameChild;
         obj3.gxTpr_Rolesecpolidchild = A1052RoleSecPolIdChild;
         obj3.gxTpr_Rolecredatechild = A1053RoleCreDateChild;
         obj3.gxTpr_Rolecreuserchild = A1054RoleCreUserChild;
         obj3.gxTpr_Roleupddatechild = A1055RoleUpdDateChild;
         obj3.gxTpr_Roleupduserchild = A1056RoleUpdUserChild;
         obj3.gxTpr_Rolememroleupddate = A989RoleMemRoleUpdDate;
         obj3.gxTpr_Rolememroleupduser = A990RoleMemRoleUpdUser;
         obj3.gxTpr_Rolememrolecredate = A987RoleMemRoleCreDate;
         obj3.gxTpr_Rolememrolecreuser = A988RoleMemRoleCreUser;
         obj3.gxTpr_Repid = A1RepId;
         obj3.gxTpr_Rolememroleparent = A18RoleMemRoleParent;
         obj3.gxTpr_Rolememrolechild = A19RoleMemRoleChild;
         obj3.gxTpr_Repid_Z = Z1RepId;
         obj3.gxTpr_Rolememroleparent_Z = Z18RoleMemRoleParent;
         obj3.gxTpr_Rolememrolechild_Z = Z19RoleMemRoleChild;
         obj3.gxTpr_Roleguidchild_Z = Z1045RoleGUIDChild;
         obj3.gxTpr_Roleextidchild_Z = Z1046RoleExtIdChild;
         obj3.gxTpr_Rolenamechild_Z = Z1047RoleNameChild;
         obj3.gxTpr_Rolesecpolidchild_Z = Z1052RoleSecPolIdChild;
         obj3.gxTpr_Rolecredatechild_Z = Z1053RoleCreDateChild;
         obj3.gxTpr_Rolecreuserchild_Z = Z1054RoleCreUserChild;
         obj3.gxTpr_Roleupddatechild_Z = Z1055RoleUpdDateChild;
         obj3.gxTpr_Roleupduserchild_Z = Z1056RoleUpdUserChild;
         obj3.gxTpr_Rolememrolecredate_Z = Z987RoleMemRoleCreDate;
         obj3.gxTpr_Rolememrolecreuser_Z = Z988RoleMemRoleCreUser;
         obj3.gxTpr_Rolememroleupddate_Z = Z989RoleMemRoleUpdDate;
         obj3.gxTpr_Rolememroleupduser_Z = Z990RoleMemRoleUpdUser;
         obj3.gxTpr_Roleextidchild_N = (short)(Convert.ToInt16(n1046RoleExtIdChild));
         obj3.gxTpr_Rolenamechild_N = (short)(Convert.ToInt16(n1047RoleNameChild));
         obj3.gxTpr_Rolesecpolidchild_N = (short)(Convert.ToInt16(n1052RoleSecPolIdChild));
         obj3.gxTpr_Rolecredatechild_N = (short)(Convert.ToInt16(n1053RoleCreDateChild));
         obj3.gxTpr_Rolecreuserchild_N = (short)(Convert.ToInt16(n1054RoleCreUserChild));
         obj3.gxTpr_Roleupddatechild_N = (short)(Convert.ToInt16(n1055RoleUpdDateChild));
         obj3.gxTpr_Roleupduserchild_N = (short)(Convert.ToInt16(n1056RoleUpdUserChild));
         obj3.gxTpr_Rolememrolecredate_N = (short)(Convert.ToInt16(n987RoleMemRoleCreDate));
         obj3.gxTpr_Rolememrolecreuser_N = (short)(Convert.ToInt16(n988RoleMemRoleCreUser));
         obj3.gxTpr_Rolememroleupddate_N = (short)(Convert.ToInt16(n989RoleMemRoleUpdDate));
         obj3.gxTpr_Rolememroleupduser_N = (short)(Convert.ToInt16(n990RoleMemRoleUpdUser));
         obj3.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Writes only the three key fields into the SDT and leaves everything else in it unchanged.
      /// </summary>
      public void KeyVarsToRow3( SdtRoleMemRole obj3 )
      {
         obj3.gxTpr_Repid = A1RepId;
         obj3.gxTpr_Rolememroleparent = A18RoleMemRoleParent;
         obj3.gxTpr_Rolememrolechild = A19RoleMemRoleChild;
      }

      /// <summary>
      /// Copies the SDT into the working fields. forceLoad 1 also takes the four audit values; with
      /// 0 the audit values already in the working fields are kept. The child null flags are first
      /// set to false and later overwritten from the SDT's _N members, and the audit null flags are
      /// always taken from the SDT, even when forceLoad is 0.
      /// </summary>
      public void RowToVars3( SdtRoleMemRole obj3 ,
                              int forceLoad )
      {
         Gx_mode = obj3.gxTpr_Mode;
         A1045RoleGUIDChild = obj3.gxTpr_Roleguidchild;
         A1046RoleExtIdChild = obj3.gxTpr_Roleextidchild;
         n1046RoleExtIdChild = false;
         A1047RoleNameChild = obj3.gxTpr_Rolenamechild;
         n1047RoleNameChild = false;
         A1052RoleSecPolIdChild = obj3.gxTpr_Rolesecpolidchild;
         n1052RoleSecPolIdChild = false;
         A1053RoleCreDateChild = obj3.gxTpr_Rolecredatechild;
         n1053RoleCreDateChild = false;
         A1054RoleCreUserChild = obj3.gxTpr_Rolecreuserchild;
         n1054RoleCreUserChild = false;
         A1055RoleUpdDateChild = obj3.gxTpr_Roleupddatechild;
         n1055RoleUpdDateChild = false;
         A1056RoleUpdUserChild = obj3.gxTpr_Roleupduserchild;
         n1056RoleUpdUserChild = false;
         if ( (forceLoad == 1) )
         {
            A989RoleMemRoleUpdDate = obj3.gxTpr_Rolememroleupddate;
            n989RoleMemRoleUpdDate = false;
         }
         if ( (forceLoad == 1) )
         {
            A990RoleMemRoleUpdUser = obj3.gxTpr_Rolememroleupduser;
            n990RoleMemRoleUpdUser = false;
         }
         if ( (forceLoad == 1) )
         {
            A987RoleMemRoleCreDate = obj3.gxTpr_Rolememrolecredate;
            n987RoleMemRoleCreDate = false;
         }
         if ( (forceLoad == 1) )
         {
            A988RoleMemRoleCreUser = obj3.gxTpr_Rolememrolecreuser;
            n988RoleMemRoleCreUser = false;
         }
         A1RepId = obj3.gxTpr_Repid;
         A18RoleMemRoleParent = obj3.gxTpr_Rolememroleparent;
         A19RoleMemRoleChild = obj3.gxTpr_Rolememrolechild;
         Z1RepId = obj3.gxTpr_Repid_Z;
         Z18RoleMemRoleParent = obj3.gxTpr_Rolememroleparent_Z;
         Z19RoleMemRoleChild = obj3.gxTpr_Rolememrolechild_Z;
         Z1045RoleGUIDChild = obj3.gxTpr_Roleguidchild_Z;
         Z1046RoleExtIdChild = obj3.gxTpr_Roleextidchild_Z;
         Z1047RoleNameChild = obj3.gxTpr_Rolenamechild_Z;
         Z1052RoleSecPolIdChild = obj3.gxTpr_Rolesecpolidchild_Z;
         Z1053RoleCreDateChild = obj3.gxTpr_Rolecredatechild_Z;
         Z1054RoleCreUserChild = obj3.gxTpr_Rolecreuserchild_Z;
         Z1055RoleUpdDateChild = obj3.gxTpr_Roleupddatechild_Z;
         Z1056RoleUpdUserChild = obj3.gxTpr_Roleupduserchild_Z;
         Z987RoleMemRoleCreDate = obj3.gxTpr_Rolememrolecredate_Z;
         Z988RoleMemRoleCreUser = obj3.gxTpr_Rolememrolecreuser_Z;
         Z989RoleMemRoleUpdDate = obj3.gxTpr_Rolememroleupddate_Z;
         Z990RoleMemRoleUpdUser = obj3.gxTpr_Rolememroleupduser_Z;
         n1046RoleExtIdChild = (bool)(Convert.ToBoolean(obj3.gxTpr_Roleextidchild_N));
         n1047RoleNameChild = (bool)(Convert.ToBoolean(obj3.gxTpr_Rolenamechild_N));
         n1052RoleSecPolIdChild = (bool)(Convert.ToBoolean(obj3.gxTpr_Rolesecpolidchild_N));
         n1053RoleCreDateChild = (bool)(Convert.ToBoolean(obj3.gxTpr_Rolecredatechild_N));
         n1054RoleCreUserChild = (bool)(Convert.ToBoolean(obj3.gxTpr_Rolecreuserchild_N));
         n1055RoleUpdDateChild = (bool)(Convert.ToBoolean(obj3.gxTpr_Roleupddatechild_N));
         n1056RoleUpdUserChild = (bool)(Convert.ToBoolean(obj3.gxTpr_Roleupduserchild_N));
         n987RoleMemRoleCreDate = (bool)(Convert.ToBoolean(obj3.gxTpr_Rolememrolecredate_N));
         n988RoleMemRoleCreUser = (bool)(Convert.ToBoolean(obj3.gxTpr_Rolememrolecreuser_N));
         n989RoleMemRoleUpdDate = (bool)(Convert.ToBoolean(obj3.gxTpr_Rolememroleupddate_N));
         n990RoleMemRoleUpdUser = (bool)(Convert.ToBoolean(obj3.gxTpr_Rolememroleupduser_N));
         Gx_mode = obj3.gxTpr_Mode;
      }

      /// <summary>
      /// Loads the row whose key is given as objects 0, 1 and 2. They are unboxed as int, long and
      /// long, so a boxed int passed for the parent or child fails the cast. If the scan finds no
      /// row, the mode becomes "INS" and both references are checked. A found row gets "UPD" and
      /// its key as the Z snapshot.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1RepId = (int)getParm(obj,0);
         A18RoleMemRoleParent = (long)getParm(obj,1);
         A19RoleMemRoleChild = (long)getParm(obj,2);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey023( ) ;
         ScanKeyStart023( ) ;
         if ( RcdFound3 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC000213 */
            pr_default.execute(11, new Object[] {A1RepId, A18RoleMemRoleParent});
            if ( (pr_default.getStatus(11) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Role Member Parent", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "ROLEMEMROLEPARENT");
               AnyError = 1;
            }
            pr_default.close(11);
            /* Using cursor BC000211 */
            pr_default.execute(9, new Object[] {A1RepId, A19RoleMemRoleChild});
            if ( (pr_default.getStatus(9) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Role Member Child", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "ROLEMEMROLECHILD");
               AnyError = 1;
            }
            A1045RoleGUIDChild = BC000211_A1045RoleGUIDChild[0];
            A1046RoleExtIdChild = BC000211_A1046RoleExtIdChild[0];
            n1046RoleExtIdChild = BC000211_n1046RoleExtIdChild[0];
            A1047RoleNameChild = BC000211_A1047RoleNameChild[0];
            n1047RoleNameChild = BC000211_n1047RoleNameChild[0];
            A1053RoleCreDateChild = BC000211_A1053RoleCreDateChild[0];
            n1053RoleCreDateChild = BC000211_n1053RoleCreDateChild[0];
            A1054RoleCreUserChild = BC000211_A1054RoleCreUserChild[0];
            n1054RoleCreUserChild = BC000211_n1054RoleCreUserChild[0];
            A1055RoleUpdDateChild = BC000211_A1055RoleUpdDateChild[0];
            n1055RoleUpdDateChild = BC000211_n1055RoleUpdDateChild[0];
            A1056RoleUpdUserChild = BC000211_A1056RoleUpdUserChild[0];
            n1056RoleUpdUserChild = BC000211_n1056RoleUpdUserChild[0];
            A1052RoleSecPolIdChild = BC000211_A1052RoleSecPolIdChild[0];
            n1052RoleSecPolIdChild = BC000211_n1052RoleSecPolIdChild[0];
            pr_default.close(9);
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z18RoleMemRoleParent = A18RoleMemRoleParent;
            Z19RoleMemRoleChild = A19RoleMemRoleChild;
         }
         // ZM023(-7) snapshots everything just loaded, so a later Save sees unchanged keys and
         // compares against these audit values.
         ZM023( -7) ;
         OnLoadActions023( ) ;
         AddRow023( ) ;
         ScanKeyEnd023( ) ;
         // A missing row is still an error even though the mode was set to "INS" and the child
         // data loaded, so callers must check Errors() after this call.
         if ( RcdFound3 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same as LoadKey, but the key comes from the bound SDT. RowToVars3 with forceLoad 0 leaves
      /// the working audit values alone until the scan replaces them.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         // This clears the local list of the last call's messages; the caller's list is kept.
         LclMsgLst.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars3( bcRoleMemRole, 0) ;
         ScanKeyStart023( ) ;
         if ( RcdFound3 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC000213 */
            pr_default.execute(11, new Object[] {A1RepId, A18RoleMemRoleParent});
            if ( (pr_default.getStatus(11) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Role Member Parent", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "ROLEMEMROLEPARENT");
               AnyError = 1;
            }
            pr_default.close(11);
            /* Using cursor BC000211 */
            pr_default.execute(9, new Object[] {A1RepId, A19RoleMemRoleChild});
            if ( (pr_default.getStatus(9) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Role Member Child", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "ROLEMEMROLECHILD");
               AnyError = 1;
            }
            A1045RoleGUIDChild = BC000211_A1045RoleGUIDChild[0];
            A1046RoleExtIdChild = BC000211_A1046RoleExtIdChild[0];
            n1046RoleExtIdChild = BC000211_n1046RoleExtIdChild[0];
            A1047RoleNameChild = BC000211_A1047RoleNameChild[0];
            n1047RoleNameChild = BC000211_n1047RoleNameChild[0];
            A1053RoleCreDateChild = BC000211_A1053RoleCreDateChild[0];
            n1053RoleCreDateChild = BC000211_n1053RoleCreDateChild[0];
            A1054RoleCreUserChild = BC000211_A1054RoleCreUserChild[0];
            n1054RoleCreUserChild = BC000211_n1054RoleCreUserChild[0];
            A1055RoleUpdDateChild = BC000211_A1055RoleUpdDateChild[0];
            n1055RoleUpdDateChild = BC000211_n1055RoleUpdDateChild[0];
            A1056RoleUpdUserChild = BC000211_A1056RoleUpdUserChild[0];
            n1056RoleUpdUserChild = BC000211_n1056RoleUpdUserChild[0];
            A1052RoleSecPolIdChild = BC000211_A1052RoleSecPolIdChild[0];
            n1052RoleSecPolIdChild = BC000211_n1052RoleSecPolIdChild[0];
            pr_default.close(9);
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z18RoleMemRoleParent = A18RoleMemRoleParent;
            Z19RoleMemRoleChild = A19RoleMemRoleChild;
         }
         ZM023( -7) ;
         OnLoadActions023( ) ;
         AddRow023( ) ;
         ScanKeyEnd023( ) ;
         if ( RcdFound3 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses between insert, update and delete from the mode, whether the key exists and
      /// whether the key changed. Example: in "UPD" with an existing row and keys equal to the Z
      /// keys, it updates. In "UPD" with changed keys and no row at the new key, it rejects the
      /// change. In "DLT" it deletes and calls AfterTrn twice; the second call finds trnEnded
      /// already 0 and only clears the message text.
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         GetKey023( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert023( ) ;
         }
         else
         {
            if ( RcdFound3 == 1 )
            {
               // The key of an existing row cannot be changed through an update: the keys are set
               // back to the Z snapshot and the save is rejected.
               if ( ( A1RepId != Z1RepId ) || ( A18RoleMemRoleParent != Z18RoleMemRoleParent ) || ( A19RoleMemRoleChild != Z19RoleMemRoleChild ) )
               {
                  A1RepId = Z1RepId;
                  A18RoleMemRoleParent = Z18RoleMemRoleParent;
                  A19RoleMemRoleChild = Z19RoleMemRoleChild;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  /* Delete record */
                  delete( ) ;
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update023( ) ;
               }
            }
            else
            {
               // A delete needs a stored row, so deleting a key that was never found is rejected.
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  if ( ( A1RepId != Z1RepId ) || ( A18RoleMemRoleParent != Z18RoleMemRoleParent ) || ( A19RoleMemRoleChild != Z19RoleMemRoleChild ) )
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
                        Insert023( ) ;
                     }
                  }
                  else
                  {
                     // Same key as loaded but no stored row while updating means the row was
                     // deleted since it was read.
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert023( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Saves the bound SDT using whatever mode it carries. The result is written back into the
      /// SDT even on failure, so the SDT holds the keys SaveImpl may have restored.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars3( bcRoleMemRole, 1) ;
         SaveImpl( ) ;
         VarsToRow3( bcRoleMemRole) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces an insert whatever the SDT's mode, and returns true only if no step raised an
      /// error.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars3( bcRoleMemRole, 1) ;
         Gx_mode = "INS";
         /* Insert record */
         Insert023( ) ;
         AfterTrn( ) ;
         VarsToRow3( bcRoleMemRole) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In "UPD" it saves directly. In any other mode it loads a fresh transaction by the current
      /// key and passes the bound SDT to UpdateDirties. It then saves that instance, copies the
      /// result back and adopts its messages and error state. InsertOrUpdate reaches the second
      /// path, because the mode is still "INS" after a duplicate insert.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow3( bcRoleMemRole) ;
         }
         else
         {
            SdtRoleMemRole auxBC = new SdtRoleMemRole(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A1RepId, A18RoleMemRoleParent, A19RoleMemRoleChild);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcRoleMemRole);
               auxBC.Save();
               bcRoleMemRole.Copy((GxUserType)(auxBC));
            }
            LclMsgLst = auxTrn.GetMessages();
            AnyError = (short)(auxTrn.Errors()) ;
            // Points the context at the auxiliary transaction's messages; the calling entry point
            // restores BackMsgLst afterward.
            context.GX_msglist = LclMsgLst;
            if ( auxTrn.Errors() == 0 )
            {
               Gx_mode = auxTrn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Updates the row described by the bound SDT and returns true only if no step raised an
      /// error.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars3( bcRoleMemRole, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. If it fails and the message list item read with index 1 carries the
      /// DuplicatePrimaryKey code, the errors are cleared and the row is updated instead. Any other
      /// failure writes the row back and returns false.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars3( bcRoleMemRole, 1) ;
         Gx_mode = "INS";
         /* Insert record */
         Insert023( ) ;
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
               VarsToRow3( bcRoleMemRole) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow3( bcRoleMemRole) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Runs the same branch choice as SaveImpl but calls only the validation routines, then rolls
      /// back the data stores, so nothing written during the check is kept. forceLoad 0 keeps the
      /// working audit values. The three cursors that Load and LoadKey may leave open are closed
      /// before the rollback.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars3( bcRoleMemRole, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey023( ) ;
         if ( RcdFound3 == 1 )
         {
            // Insert mode on a key that already exists is reported as a duplicate at check time.
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A1RepId != Z1RepId ) || ( A18RoleMemRoleParent != Z18RoleMemRoleParent ) || ( A19RoleMemRoleChild != Z19RoleMemRoleChild ) )
            {
               A1RepId = Z1RepId;
               A18RoleMemRoleParent = Z18RoleMemRoleParent;
               A19RoleMemRoleChild = Z19RoleMemRoleChild;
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
            // A key with no stored row that differs from the loaded key is validated as a new
            // insert.
            if ( ( A1RepId != Z1RepId ) || ( A18RoleMemRoleParent != Z18RoleMemRoleParent ) || ( A19RoleMemRoleChild != Z19RoleMemRoleChild ) )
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
         pr_default.close(1);
         pr_default.close(11);
         pr_default.close(9);
         context.RollbackDataStores("rolememrole_bc",pr_default);
         VarsToRow3( bcRoleMemRole) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Collapses AnyError into 0 or 1 for callers.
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
      /// Returns the local list, which holds the messages from the most recent entry point call.
      /// </summary>
      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Reads the mode back from the SDT, so a mode set directly on the SDT also replaces the
      /// working mode.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcRoleMemRole.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Sets the mode in the working field and in the SDT, so both agree for the next Save.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcRoleMemRole.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds a different SDT. A blank mode defaults to "INS". sdtToBc 1 writes the current
      /// working row into the new SDT, and any other value reads the SDT into the working fields.
      /// If the same SDT is passed again, only the blank-mode default is applied.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcRoleMemRole )
         {
            bcRoleMemRole = (SdtRoleMemRole)(sdt);
            if ( StringUtil.StrCmp(bcRoleMemRole.gxTpr_Mode, "") == 0 )
            {
               bcRoleMemRole.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow3( bcRoleMemRole) ;
            }
            else
            {
               RowToVars3( bcRoleMemRole, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcRoleMemRole.gxTpr_Mode, "") == 0 )
            {
               bcRoleMemRole.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Reads the whole SDT again, audit fields included, through forceLoad 1.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars3( bcRoleMemRole, 1) ;
      }

      public void ForceCommitOnExit( )
      {
         mustCommit = true ;
      }

      public SdtRoleMemRole RoleMemRole_BC
      {
         get {
            return bcRoleMemRole ;
         }

      }

      /// <summary>
      /// Only creates the objects and runs initialize; no transaction step runs here.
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
      /// Flushes output and closes the cursors that can be left open. Connections are closed only
      /// when this instance built its own context.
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

      /// <summary>
      /// Closes cursors 1, 11 and 9, the ones the load and check paths can leave open.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(11);
         pr_default.close(9);
      }

      /// <summary>
      /// Resets the working state and allocates the one-element result buffers. These buffers have
      /// to exist before the provider is built, because the provider is handed these array
      /// references and fills them on each execute.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z987RoleMemRoleCreDate = (DateTime)(DateTime.MinValue);
         A987RoleMemRoleCreDate = (DateTime)(DateTime.MinValue);
         Z988RoleMemRoleCreUser = "";
         A988RoleMemRoleCreUser = "";
         Z989RoleMemRoleUpdDate = (DateTime)(DateTime.MinValue);
         A989RoleMemRoleUpdDate = (DateTime)(DateTime.MinValue);
         Z990RoleMemRoleUpdUser = "";
         A990RoleMemRoleUpdUser = "";
         Z1045RoleGUIDChild = "";
         A1045RoleGUIDChild = "";
         Z1046RoleExtIdChild = "";
         A1046RoleExtIdChild = "";
         Z1047RoleNameChild = "";
         A1047RoleNameChild = "";
         Z1053RoleCreDateChild = (DateTime)(DateTime.MinValue);
         A1053RoleCreDateChild = (DateTime)(DateTime.MinValue);
         Z1054RoleCreUserChild = "";
         A1054RoleCreUserChild = "";
         Z1055RoleUpdDateChild = (DateTime)(DateTime.MinValue);
         A1055RoleUpdDateChild = (DateTime)(DateTime.MinValue);
         Z1056RoleUpdUserChild = "";
         A1056RoleUpdUserChild = "";
         AV15Now = (DateTime)(DateTime.MinValue);
         AV16UserGUIDLoged = "";
         GXt_char1 = "";
         BC00026_A1045RoleGUIDChild = new String[] {""} ;
         BC00026_A1046RoleExtIdChild = new String[] {""} ;
         BC00026_n1046RoleExtIdChild = new bool[] {false} ;
         BC00026_A1047RoleNameChild = new String[] {""} ;
         BC00026_n1047RoleNameChild = new bool[] {false} ;
         BC00026_A1053RoleCreDateChild = new DateTime[] {DateTime.MinValue} ;
         BC00026_n1053RoleCreDateChild = new bool[] {false} ;
         BC00026_A1054RoleCreUserChild = new String[] {""} ;
         BC00026_n1054RoleCreUserChild = new bool[] {false} ;
         BC00026_A1055RoleUpdDateChild = new DateTime[] {DateTime.MinValue} ;
         BC00026_n1055RoleUpdDateChild = new bool[] {false} ;
         BC00026_A1056RoleUpdUserChild = new String[] {""} ;
         BC00026_n1056RoleUpdUserChild = new bool[] {false} ;
         BC00026_A987RoleMemRoleCreDate = new DateTime[] {DateTime.MinValue} ;
         BC00026_n987RoleMemRoleCreDate = new bool[] {false} ;
         BC00026_A988RoleMemRoleCreUser = new String[] {""} ;
         BC00026_n988RoleMemRoleCreUser = new bool[] {false} ;
         BC00026_A989RoleMemRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC00026_n989RoleMemRoleUpdDate = new bool[] {false} ;
         BC00026_A990RoleMemRoleUpdUser = new String[] {""} ;
         BC00026_n990RoleMemRoleUpdUser = new bool[] {false} ;
         BC00026_A1RepId = new int[1] ;
         BC00026_A18RoleMemRoleParent = new long[1] ;
         BC00026_A19RoleMemRoleChild = new long[1] ;
         BC00026_A1052RoleSecPolIdChild = new int[1] ;
         BC00026_n1052RoleSecPolIdChild = new bool[] {false} ;
         BC00024_A1RepId = new int[1] ;
         BC00025_A1045RoleGUIDChild = new String[] {""} ;
         BC00025_A1046RoleExtIdChild = new String[] {""} ;
         BC00025_n1046RoleExtIdChild = new bool[] {false} ;
         BC00025_A1047RoleNameChild = new String[] {""} ;
         BC00025_n1047RoleNameChild = new bool[] {false} ;
         BC00025_A1053RoleCreDateChild = new DateTime[] {DateTime.MinValue} ;
         BC00025_n1053RoleCreDateChild = new bool[] {false} ;
         BC00025_A1054RoleCreUserChild = new String[] {""} ;
         BC00025_n1054RoleCreUserChild = new bool[] {false} ;
         BC00025_A1055RoleUpdDateChild = new DateTime[] {DateTime.MinValue} ;
         BC00025_n1055RoleUpdDateChild = new bool[] {false} ;
         BC00025_A1056RoleUpdUserChild = new String[] {""} ;
         BC00025_n1056RoleUpdUserChild = new bool[] {false} ;
         BC00025_A1052RoleSecPolIdChild = new int[1] ;
         BC00025_n1052RoleSecPolIdChild = new bool[] {false} ;
         BC00027_A1RepId = new int[1] ;
         BC00027_A18RoleMemRoleParent = new long[1] ;
         BC00027_A19RoleMemRoleChild = new long[1] ;
         BC00023_A987RoleMemRoleCreDate = new DateTime[] {DateTime.MinValue} ;
         BC00023_n987RoleMemRoleCreDate = new bool[] {false} ;
         BC00023_A988RoleMemRoleCreUser = new String[] {""} ;
         BC00023_n988RoleMemRoleCreUser = new bool[] {false} ;
         BC00023_A989RoleMemRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC00023_n989RoleMemRoleUpdDate = new bool[] {false} ;
         BC00023_A990RoleMemRoleUpdUser = new String[] {""} ;
         BC00023_n990RoleMemRoleUpdUser = new bool[] {false} ;
         BC00023_A1RepId = new int[1] ;
         BC00023_A18RoleMemRoleParent = new long[1] ;
         BC00023_A19RoleMemRoleChild = new long[1] ;
         sMode3 = "";
         BC00022_A987RoleMemRoleCreDate = new DateTime[] {DateTime.MinValue} ;
         BC00022_n987RoleMemRoleCreDate = new bool[] {false} ;
         BC00022_A988RoleMemRoleCreUser = new String[] {""} ;
         BC00022_n988RoleMemRoleCreUser = new bool[] {false} ;
         BC00022_A989RoleMemRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC00022_n989RoleMemRoleUpdDate = new bool[] {false} ;
         BC00022_A990RoleMemRoleUpdUser = new String[] {""} ;
         BC00022_n990RoleMemRoleUpdUser = new bool[] {false} ;
         BC00022_A1RepId = new int[1] ;
         BC00022_A18RoleMemRoleParent = new long[1] ;
         BC00022_A19RoleMemRoleChild = new long[1] ;
         BC000211_A1045RoleGUIDChild = new String[] {""} ;
         BC000211_A1046RoleExtIdChild = new String[] {""} ;
         BC000211_n1046RoleExtIdChild = new bool[] {false} ;
         BC000211_A1047RoleNameChild = new String[] {""} ;
         BC000211_n1047RoleNameChild = new bool[] {false} ;
         BC000211_A1053RoleCreDateChild = new DateTime[] {DateTime.MinValue} ;
         BC000211_n1053RoleCreDateChild = new bool[] {false} ;
         BC000211_A1054RoleCreUserChild = new String[] {""} ;
         BC000211_n1054RoleCreUserChild = new bool[] {false} ;
         BC000211_A1055RoleUpdDateChild = new DateTime[] {DateTime.MinValue} ;
         BC000211_n1055RoleUpdDateChild = new bool[] {false} ;
         BC000211_A1056RoleUpdUserChild = new String[] {""} ;
         BC000211_n1056RoleUpdUserChild = new bool[] {false} ;
         BC000211_A1052RoleSecPolIdChild = new int[1] ;
         BC000211_n1052RoleSecPolIdChild = new bool[] {false} ;
         BC000212_A1045RoleGUIDChild = new String[] {""} ;
         BC000212_A1046RoleExtIdChild = new String[] {""} ;
         BC000212_n1046RoleExtIdChild = new bool[] {false} ;
         BC000212_A1047RoleNameChild = new String[] {""} ;
         BC000212_n1047RoleNameChild = new bool[] {false} ;
         BC000212_A1053RoleCreDateChild = new DateTime[] {DateTime.MinValue} ;
         BC000212_n1053RoleCreDateChild = new bool[] {false} ;
         BC000212_A1054RoleCreUserChild = new String[] {""} ;
         BC000212_n1054RoleCreUserChild = new bool[] {false} ;
         BC000212_A1055RoleUpdDateChild = new DateTime[] {DateTime.MinValue} ;
         BC000212_n1055RoleUpdDateChild = new bool[] {false} ;
         BC000212_A1056RoleUpdUserChild = new String[] {""} ;
         BC000212_n1056RoleUpdUserChild = new bool[] {false} ;
         BC000212_A987RoleMemRoleCreDate = new DateTime[] {DateTime.MinValue} ;
         BC000212_n987RoleMemRoleCreDate = new bool[] {false} ;
         BC000212_A988RoleMemRoleCreUser = new String[] {""} ;
         BC000212_n988RoleMemRoleCreUser = new bool[] {false} ;
         BC000212_A989RoleMemRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC000212_n989RoleMemRoleUpdDate = new bool[] {false} ;
         BC000212_A990RoleMemRoleUpdUser = new String[] {""} ;
         BC000212_n990RoleMemRoleUpdUser = new bool[] {false} ;
         BC000212_A1RepId = new int[1] ;
         BC000212_A18RoleMemRoleParent = new long[1] ;
         BC000212_A19RoleMemRoleChild = new long[1] ;
         BC000212_A1052RoleSecPolIdChild = new int[1] ;
         BC000212_n1052RoleSecPolIdChild = new bool[] {false} ;
         i988RoleMemRoleCreUser = "";
         i987RoleMemRoleCreDate = (DateTime)(DateTime.MinValue);
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         BC000213_A1RepId = new int[1] ;
         pr_gam = new DataStoreProvider(context, new rolememrole_bc__gam(),
            new Object[][] {
            }
         );
         // The position of each buffer set in this table is its cursor index. Index 0 is BC00022,
         // 1 BC00023, 2 BC00024, 3 BC00025, 4 BC00026, 5 BC00027, and 9, 10 and 11 are BC000211,
         // BC000212 and BC000213. Indexes 6, 7 and 8 are the insert, update and delete cursors and
         // return nothing.
         pr_default = new DataStoreProvider(context, new rolememrole_bc__default(),
            new Object[][] {
                new Object[] {
               BC00022_A987RoleMemRoleCreDate, BC00022_n987RoleMemRoleCreDate, BC00022_A988RoleMemRoleCreUser, BC00022_n988RoleMemRoleCreUser, BC00022_A989RoleMemRoleUpdDate, BC00022_n989RoleMemRoleUpdDate, BC00022_A990RoleMemRoleUpdUser, BC00022_n990RoleMemRoleUpdUser, BC00022_A1RepId, BC00022_A18RoleMemRoleParent,
               BC00022_A19RoleMemRoleChild
               }
               , new Object[] {
               BC00023_A987RoleMemRoleCreDate, BC00023_n987RoleMemRoleCreDate, BC00023_A988RoleMemRoleCreUser, BC00023_n988RoleMemRoleCreUser, BC00023_A989RoleMemRoleUpdDate, BC00023_n989RoleMemRoleUpdDate, BC00023_A990RoleMemRoleUpdUser, BC00023_n990RoleMemRoleUpdUser, BC00023_A1RepId, BC00023_A18RoleMemRoleParent,
               BC00023_A19RoleMemRoleChild
               }
               , new Object[] {
               BC00024_A1RepId
               }
               , new Object[] {
               BC00025_A1045RoleGUIDChild, BC00025_A1046RoleExtIdChild, BC00025_n1046RoleExtIdChild, BC00025_A1047RoleNameChild, BC00025_n1047RoleNameChild, BC00025_A1053RoleCreDateChild, BC00025_n1053RoleCreDateChild, BC00025_A1054RoleCreUserChild, BC00025_n1054RoleCreUserChild, BC00025_A1055RoleUpdDateChild,
               BC00025_n1055RoleUpdDateChild, BC00025_A1056RoleUpdUserChild, BC00025_n1056RoleUpdUserChild, BC00025_A1052RoleSecPolIdChild, BC00025_n1052RoleSecPolIdChild
               }
               , new Object[] {
               BC00026_A1045RoleGUIDChild, BC00026_A1046RoleExtIdChild, BC00026_n1046RoleExtIdChild, BC00026_A1047RoleNameChild, BC00026_n1047RoleNameChild, BC00026_A1053RoleCreDateChild, BC00026_n1053RoleCreDateChild, BC00026_A1054RoleCreUserChild, BC00026_n1054RoleCreUserChild, BC00026_A1055RoleUpdDateChild,
               BC00026_n1055RoleUpdDateChild, BC00026_A1056RoleUpdUserChild, BC00026_n1056RoleUpdUserChild, BC00026_A987RoleMemRoleCreDate, BC00026_n987RoleMemRoleCreDate, BC00026_A988RoleMemRoleCreUser, BC00026_n988RoleMemRoleCreUser, BC00026_A989RoleMemRoleUpdDate, BC00026_n989RoleMemRoleUpdDate, BC00026_A990RoleMemRoleUpdUser,
               BC00026_n990RoleMemRoleUpdUser, BC00026_A1RepId, BC00026_A18RoleMemRoleParent, BC00026_A19RoleMemRoleChild, BC00026_A1052RoleSecPolIdChild, BC00026_n1052RoleSecPolIdChild
               }
               , new Object[] {
               BC00027_A1RepId, BC00027_A18RoleMemRoleParent, BC00027_A19RoleMemRoleChild
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000211_A1045RoleGUIDChild, BC000211_A1046RoleExtIdChild, BC000211_n1046RoleExtIdChild, BC000211_A1047RoleNameChild, BC000211_n1047RoleNameChild, BC000211_A1053RoleCreDateChild, BC000211_n1053RoleCreDateChild, BC000211_A1054RoleCreUserChild, BC000211_n1054RoleCreUserChild, BC000211_A1055RoleUpdDateChild,
               BC000211_n1055RoleUpdDateChild, BC000211_A1056RoleUpdUserChild, BC000211_n1056RoleUpdUserChild, BC000211_A1052RoleSecPolIdChild, BC000211_n1052RoleSecPolIdChild
               }
               , new Object[] {
               BC000212_A1045RoleGUIDChild, BC000212_A1046RoleExtIdChild, BC000212_n1046RoleExtIdChild, BC000212_A1047RoleNameChild, BC000212_n1047RoleNameChild, BC000212_A1053RoleCreDateChild, BC000212_n1053RoleCreDateChild, BC000212_A1054RoleCreUserChild, BC000212_n1054RoleCreUserChild, BC000212_A1055RoleUpdDateChild,
               BC000212_n1055RoleUpdDateChild, BC000212_A1056RoleUpdUserChild, BC000212_n1056RoleUpdUserChild, BC000212_A987RoleMemRoleCreDate, BC000212_n987RoleMemRoleCreDate, BC000212_A988RoleMemRoleCreUser, BC000212_n988RoleMemRoleCreUser, BC000212_A989RoleMemRoleUpdDate, BC000212_n989RoleMemRoleUpdDate, BC000212_A990RoleMemRoleUpdUser,
               BC000212_n990RoleMemRoleUpdUser, BC000212_A1RepId, BC000212_A18RoleMemRoleParent, BC000212_A19RoleMemRoleChild, BC000212_A1052RoleSecPolIdChild, BC000212_n1052RoleSecPolIdChild
               }
               , new Object[] {
               BC000213_A1RepId
               }
            }
         );
         // Resets the creation date and creator, together with their null flags, in their working,
         // Z and initial forms.
         Z987RoleMemRoleCreDate = DateTime.MinValue;
         n987RoleMemRoleCreDate = false;
         A987RoleMemRoleCreDate = DateTime.MinValue;
         n987RoleMemRoleCreDate = false;
         i987RoleMemRoleCreDate = DateTime.MinValue;
         n987RoleMemRoleCreDate = false;
         Z988RoleMemRoleCreUser = "";
         n988RoleMemRoleCreUser = false;
         A988RoleMemRoleCreUser = "";
         n988RoleMemRoleCreUser = false;
         i988RoleMemRoleCreUser = "";
         n988RoleMemRoleCreUser = false;
         INITTRN( ) ;
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E12022 ();
         // Leaves Gx_BScreen at 0, so the first standaloneModal call can apply the insert
         // defaults.
         standaloneNotModal( ) ;
      }
   }

}

/*
 * Reads, validates and writes one security policy row, keyed by repository id and policy id, plus
 * its child rows of per-language texts and id/token properties. Callers exchange data through a
 * shared SdtSecurityPolicy object: most public entry points swap a private message list into the
 * context, copy that object into the A and Z fields, run the insert, update, delete or check path
 * and copy the result back. Gx_mode holds the current mode (INS, UPD, DLT or DSP) and is saved and
 * restored around nested steps. Errors accumulate in AnyError, which later steps test before going
 * on.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Mail.Exchange;
using GeneXus.Mail.IMAP;
using GeneXus.Mail.MIME;
using GeneXus.Mail.POP;
using GeneXus.Security;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Web.Notifications;
using GeneXus.Procedure;
using GeneXus.Core.genexus.distributed;
using GeneXus.Core.genexus.notifications;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus;
using GeneXus.Application;
using GeneXus.Attributes;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Services;
using GeneXus.Web.Security;
using GeneXus.Mail.SMTP;
namespace GeneXus.Security.API {
	/// <summary>
	/// One instance keeps the parent row in the A fields, the values last read or written in the Z
	/// fields, and the current child row in the 129 and 184 groups of fields. Calls on the same
	/// instance share all of that state, so interleaved calls would see each other's values.
	/// Database access goes through pr_default, whose cursor indexes match the order of the buffer
	/// table built in initialize.
	/// </summary>
	public class securitypolicy_bc : GxSilentTrn, IGxSilentTrn
   {
      /// <summary>
      /// Creates its own context and loads the data stores first, and only then looks up the "GAM"
      /// and "Gam" stores; IsMain is set so cleanup closes the connections of this context.
      /// </summary>
      public securitypolicy_bc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam") ;
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Reuses the caller's context, so the data stores are looked up but not loaded again, and
      /// IsMain stays false so cleanup leaves the caller's connections open.
      /// </summary>
      public securitypolicy_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam") ;
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Resets the non-key fields of the shared object to their defaults: it reads the object,
      /// clears and defaults the non-key fields, applies the insert defaults of standaloneModal
      /// when the object's mode is INS, and writes the fields back. Gx_mode becomes INS only after
      /// AddRow0386 has written the row, so the object keeps the mode it arrived with.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow0386( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey0386( ) ;
         standaloneModal( ) ;
         AddRow0386( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Acts only when EndLevel0386 set trnEnded: it posts the success text chosen by Insert0386,
      /// Update0386 or delete, runs the after-transaction routine and re-applies the standalone
      /// rules. After an insert, the new keys are copied into Z1RepId and Z16SecPolId and the mode
      /// becomes UPD in both Gx_mode and the shared object, so a second Save on the same object
      /// updates the row instead of inserting it again.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( ( trnEnded == 1 ) )
         {
            // A text made only of spaces counts as empty once trimmed, so no blank message is
            // posted.
            if ( StringUtil.StrCmp(StringUtil.RTrim( endTrnMsgTxt), "") != 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            E11032 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // SetMode writes UPD into the shared object as well as Gx_mode, which is what turns
            // the next Save into an update.
            if ( IsIns( )  )
            {
               Z1RepId = A1RepId;
               Z16SecPolId = A16SecPolId;
               SetMode( "UPD");
            }
         }
         // Cleared whether or not a transaction ended, so a success text cannot carry over into a
         // later call that fails.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "";
      }

      public GxContentInfo GetContentInfo( )
      {
         return null;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validation-only pass used by Check through insert_Check: it validates the parent row
      /// (delete controls in DLT mode, otherwise the extended-table checks), then the language rows
      /// and then the property rows. IsConfirmed becomes 1 only when all three passes leave
      /// AnyError at 0, and insert_Check clears it right after.
      /// </summary>
      protected void CONFIRM_030( )
      {
         BeforeValidate0386( ) ;
         if ( AnyError == 0 )
         {
            // In DLT mode only the reference checks run; the repository, range and name checks of
            // CheckExtendedTable0386 apply to inserts and updates.
            if ( IsDlt( ) )
            {
               OnDeleteControls0386( ) ;
            }
            else
            {
               CheckExtendedTable0386( ) ;
               if ( AnyError == 0 )
               {
                  ZM0386( 24) ;
               }
               CloseExtendedTableCursors0386( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // The child passes overwrite Gx_mode with each row's mode, so the parent mode is kept
            // in sMode86 and put back afterwards.
            sMode86 = Gx_mode;
            CONFIRM_03129( ) ;
            if ( AnyError == 0 )
            {
               CONFIRM_03184( ) ;
               if ( AnyError == 0 )
               {
                  Gx_mode = sMode86;
                  IsConfirmed = 1;
               }
            }
            // Restored again here so a child failure, which skips the assignment above, still
            // leaves the parent mode in place.
            Gx_mode = sMode86;
         }
      }

      /// <summary>
      /// Checks each property row of the shared object without writing it. A row's mode decides the
      /// test: insert rows must not already exist, existing rows in DLT mode get the delete
      /// controls, modified existing rows get the update validation, and a non-delete row whose key
      /// is gone is reported as deleted. Every row that is not skipped is written back with
      /// VarsToRow184 so its mode and values reflect the check.
      /// </summary>
      protected void CONFIRM_03184( )
      {
         nGXsfl_184_idx = 0;
         // nGXsfl_184_idx starts at 0 and ReadRow03184 raises it before reading, so the collection
         // is read from item 1; with Count 3 the loop reads items 1, 2 and 3 and stops once the
         // index reaches 3.
         while ( nGXsfl_184_idx < bcSecurityPolicy.gxTpr_Prop.Count )
         {
            ReadRow03184( ) ;
            // A blank row mode is replaced by INS or UPD according to RcdFound184 as left by the
            // last property lookup.
            if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
            {
               if ( RcdFound184 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // A row in INS mode that was never modified is skipped entirely, so an empty new row
            // raises no error and is not written back.
            if ( IsIns( )  && ( nIsMod_184 == 0 ) )
            {
            }
            else
            {
               // Sets RcdFound184 from a key-only lookup on repository, policy, property id and
               // token, which every branch below relies on.
               GetKey03184( ) ;
               if ( IsIns( )  && ! IsDlt( ) )
               {
                  if ( RcdFound184 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate03184( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable03184( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                        CloseExtendedTableCursors03184( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                        }
                     }
                  }
                  else
                  {
                     // Inserting a property whose four-part key already exists is rejected with
                     // the DuplicatePrimaryKey code.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  if ( RcdFound184 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey03184( ) ;
                        Load03184( ) ;
                        BeforeValidate03184( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls03184( ) ;
                        }
                     }
                     else
                     {
                        // Existing rows whose Modified flag is 0 are left as they are; only
                        // changed rows are validated.
                        if ( nIsMod_184 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate03184( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable03184( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                              CloseExtendedTableCursors03184( ) ;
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
                     // A row in update mode whose key is gone fails, while a delete of a row that
                     // no longer exists passes without a message.
                     if ( ! IsDlt( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               // The row object receives the mode set above and any values loaded during the
               // checks, so the caller sees how each row was treated.
               VarsToRow184( ((SdtSecurityPolicy_Property)bcSecurityPolicy.gxTpr_Prop.Item(nGXsfl_184_idx))) ;
            }
         }
      }

      /// <summary>
      /// Same check sequence as CONFIRM_03184, applied to the language rows, whose key is
      /// repository, policy and language id. CONFIRM_030 runs this pass before the property pass,
      /// so language errors are listed first.
      /// </summary>
      protected void CONFIRM_03129( )
      {
         nGXsfl_129_idx = 0;
         // Items are read from 1 upward, since ReadRow03129 raises the index before each read.
         while ( nGXsfl_129_idx < bcSecurityPolicy.gxTpr_Lng.Count )
         {
            ReadRow03129( ) ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
            {
               if ( RcdFound129 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( IsIns( )  && ( nIsMod_129 == 0 ) )
            {
            }
            else
            {
               GetKey03129( ) ;
               if ( IsIns( )  && ! IsDlt( ) )
               {
                  if ( RcdFound129 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate03129( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable03129( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                        CloseExtendedTableCursors03129( ) ;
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
                  if ( RcdFound129 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey03129( ) ;
                        Load03129( ) ;
                        BeforeValidate03129( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls03129( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_129 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate03129( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable03129( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                              CloseExtendedTableCursors03129( ) ;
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
               VarsToRow129( ((SdtSecurityPolicy_Language)bcSecurityPolicy.gxTpr_Lng.Item(nGXsfl_129_idx))) ;
            }
         }
      }

      /// <summary>
      /// Start routine, run at the end of initialize; it only resets returnInSub.
      /// </summary>
      protected void E12032( )
      {
         /* Start Routine */
         returnInSub = false;
      }

      /// <summary>
      /// After-transaction routine called from AfterTrn; it only resets returnInSub.
      /// </summary>
      protected void E11032( )
      {
         /* After Trn Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Copies current A values into the Z fields. GX_JID 23 or 0 copies the non-key fields, and
      /// -23 also copies SecPolId and RepId. Load0386 calls it with -23 right after fetching, so Z
      /// matches the row as stored, which is what CheckOptimisticConcurrency0386 later compares
      /// against; Insert0386 calls it with 0 so Z matches the values being inserted.
      /// </summary>
      protected void ZM0386( short GX_JID )
      {
         if ( ( GX_JID == 23 ) || ( GX_JID == 0 ) )
         {
            Z283SecPolGUID = A283SecPolGUID;
            Z1028SecPolActSesPerUser = A1028SecPolActSesPerUser;
            Z23SecPolSesTimeOut = A23SecPolSesTimeOut;
            Z909SecPolOauthTokenExpire = A909SecPolOauthTokenExpire;
            Z1039SecPolOauthTokenMaxRenew = A1039SecPolOauthTokenMaxRenew;
            Z1027SecPolOauthGrantExpire = A1027SecPolOauthGrantExpire;
            Z20SecPolPerChgPwd = A20SecPolPerChgPwd;
            Z24SecPolMinLenPwd = A24SecPolMinLenPwd;
            Z25SecPolAmoCharNumericPwd = A25SecPolAmoCharNumericPwd;
            Z910SecPolAmoCharUpperCasePwd = A910SecPolAmoCharUpperCasePwd;
            Z911SecPolAmoCharSpecialPwd = A911SecPolAmoCharSpecialPwd;
            Z26SecPolAmoHisPwd = A26SecPolAmoHisPwd;
            Z1034SecPolFrecMinChangePwd = A1034SecPolFrecMinChangePwd;
            Z35SecPolName = A35SecPolName;
            Z846SecPolDsc = A846SecPolDsc;
            Z392SecPolCreDate = A392SecPolCreDate;
            Z393SecPolCreUser = A393SecPolCreUser;
            Z394SecPolUpdDate = A394SecPolUpdDate;
            Z395SecPolUpdUser = A395SecPolUpdUser;
         }
         if ( ( GX_JID == 24 ) || ( GX_JID == 0 ) )
         {
         }
         // Only this branch copies the key fields along with the rest.
         if ( GX_JID == -23 )
         {
            Z16SecPolId = A16SecPolId;
            Z283SecPolGUID = A283SecPolGUID;
            Z1028SecPolActSesPerUser = A1028SecPolActSesPerUser;
            Z23SecPolSesTimeOut = A23SecPolSesTimeOut;
            Z909SecPolOauthTokenExpire = A909SecPolOauthTokenExpire;
            Z1039SecPolOauthTokenMaxRenew = A1039SecPolOauthTokenMaxRenew;
            Z1027SecPolOauthGrantExpire = A1027SecPolOauthGrantExpire;
            Z20SecPolPerChgPwd = A20SecPolPerChgPwd;
            Z24SecPolMinLenPwd = A24SecPolMinLenPwd;
            Z25SecPolAmoCharNumericPwd = A25SecPolAmoCharNumericPwd;
            Z910SecPolAmoCharUpperCasePwd = A910SecPolAmoCharUpperCasePwd;
            Z911SecPolAmoCharSpecialPwd = A911SecPolAmoCharSpecialPwd;
            Z26SecPolAmoHisPwd = A26SecPolAmoHisPwd;
            Z1034SecPolFrecMinChangePwd = A1034SecPolFrecMinChangePwd;
            Z35SecPolName = A35SecPolName;
            Z846SecPolDsc = A846SecPolDsc;
            Z392SecPolCreDate = A392SecPolCreDate;
            Z393SecPolCreUser = A393SecPolCreUser;
            Z394SecPolUpdDate = A394SecPolUpdDate;
            Z395SecPolUpdUser = A395SecPolUpdUser;
            Z1RepId = A1RepId;
         }
      }

      /// <summary>
      /// Gx_BScreen 0 is the condition every insert default in standaloneModal requires.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// Sets the clock and logged-in user (except in DSP mode) and, in INS mode, fills fields that
      /// are still empty: creation and update dates, creation user, GUID and the numeric policy
      /// settings. A field counts as empty when it holds the zero value of its type, so an explicit
      /// 0 supplied by the caller is treated as unset. CheckExtendedTable0386 runs this before its
      /// checks, so defaults are in place when they are validated.
      /// </summary>
      protected void standaloneModal( )
      {
         // DSP mode is set by getByPrimaryKey and the scan loaders while they only read a row, so
         // no clock read or user lookup happens there.
         if ( ! IsDsp( ) )
         {
            AV14Now = DateTimeUtil.Now( context);
         }
         if ( ! IsDsp( ) )
         {
            GXt_char1 = AV15UserGUIDLoged;
            // The logged-in user GUID comes back through the GXt_char1 out parameter and later
            // serves as creation and update user.
            new getuserguidloged(context ).execute( out  GXt_char1) ;
            AV15UserGUIDLoged = GXt_char1;
         }
         // The update date is filled only while it still holds DateTime.MinValue; a date supplied
         // by the caller is kept.
         if ( IsIns( )  && (DateTime.MinValue==A394SecPolUpdDate) && ( Gx_BScreen == 0 ) )
         {
            A394SecPolUpdDate = DateTimeUtil.Now( context);
            n394SecPolUpdDate = false;
         }
         if ( IsIns( )  && ( A1039SecPolOauthTokenMaxRenew == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A1039SecPolOauthTokenMaxRenew = 0;
         }
         // A blank creation user becomes the logged-in user GUID read just above.
         if ( IsIns( )  && ( StringUtil.StrCmp(StringUtil.RTrim( A393SecPolCreUser), "") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A393SecPolCreUser = AV15UserGUIDLoged;
            n393SecPolCreUser = false;
         }
         // A MinValue creation date becomes AV14Now, the same instant taken above, so creation and
         // update stamps of one insert can agree.
         if ( IsIns( )  && (DateTime.MinValue==A392SecPolCreDate) && ( Gx_BScreen == 0 ) )
         {
            A392SecPolCreDate = AV14Now;
            n392SecPolCreDate = false;
         }
         // A GUID is generated only when the field is blank after trimming, so a GUID supplied by
         // the caller is kept.
         if ( IsIns( )  && ( StringUtil.StrCmp(StringUtil.RTrim( A283SecPolGUID), "") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            GXt_char1 = A283SecPolGUID;
            new gamgenerateguid(context ).execute( out  GXt_char1) ;
            A283SecPolGUID = GXt_char1;
         }
         if ( IsIns( )  && ( A23SecPolSesTimeOut == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A23SecPolSesTimeOut = 0;
         }
         if ( IsIns( )  && ( A909SecPolOauthTokenExpire == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A909SecPolOauthTokenExpire = 0;
         }
         if ( IsIns( )  && ( A1027SecPolOauthGrantExpire == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A1027SecPolOauthGrantExpire = 0;
         }
         // Sessions per user 0 becomes 1; CheckExtendedTable0386 accepts only 1, 2 or 3, so an
         // insert with 0 passes as 1 while an update with 0 fails, because these defaults apply
         // only in INS mode.
         if ( IsIns( )  && ( A1028SecPolActSesPerUser == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A1028SecPolActSesPerUser = 1;
         }
         if ( IsIns( )  && ( A20SecPolPerChgPwd == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A20SecPolPerChgPwd = 0;
         }
         // Minimum password length 0 becomes 3, the same default set in initialize and
         // InitializeNonKey0386.
         if ( IsIns( )  && ( A24SecPolMinLenPwd == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A24SecPolMinLenPwd = 3;
         }
         if ( IsIns( )  && ( A25SecPolAmoCharNumericPwd == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A25SecPolAmoCharNumericPwd = 0;
         }
         if ( IsIns( )  && ( A910SecPolAmoCharUpperCasePwd == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A910SecPolAmoCharUpperCasePwd = 0;
         }
         if ( IsIns( )  && ( A911SecPolAmoCharSpecialPwd == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A911SecPolAmoCharSpecialPwd = 0;
         }
         if ( IsIns( )  && ( A26SecPolAmoHisPwd == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A26SecPolAmoHisPwd = 0;
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            if ( Gx_BScreen == 0 )
            {
            }
         }
      }

      /// <summary>
      /// Reads the full parent row by repository and policy id with cursor 7. When a row comes
      /// back, its values replace the A fields and ZM0386(-23) copies them into Z; when none does,
      /// RcdFound86 and the fields are left as they were. OnLoadActions0386 runs in both cases.
      /// </summary>
      protected void Load0386( )
      {
         /* Using cursor BC00039 */
         pr_default.execute(7, new Object[] {A1RepId, A16SecPolId});
         // Any status other than 101 is taken as a row returned; the reads throughout this class
         // use the same 101 test.
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound86 = 1;
            A283SecPolGUID = BC00039_A283SecPolGUID[0];
            A1028SecPolActSesPerUser = BC00039_A1028SecPolActSesPerUser[0];
            A23SecPolSesTimeOut = BC00039_A23SecPolSesTimeOut[0];
            A909SecPolOauthTokenExpire = BC00039_A909SecPolOauthTokenExpire[0];
            A1039SecPolOauthTokenMaxRenew = BC00039_A1039SecPolOauthTokenMaxRenew[0];
            A1027SecPolOauthGrantExpire = BC00039_A1027SecPolOauthGrantExpire[0];
            A20SecPolPerChgPwd = BC00039_A20SecPolPerChgPwd[0];
            A24SecPolMinLenPwd = BC00039_A24SecPolMinLenPwd[0];
            A25SecPolAmoCharNumericPwd = BC00039_A25SecPolAmoCharNumericPwd[0];
            A910SecPolAmoCharUpperCasePwd = BC00039_A910SecPolAmoCharUpperCasePwd[0];
            A911SecPolAmoCharSpecialPwd = BC00039_A911SecPolAmoCharSpecialPwd[0];
            A26SecPolAmoHisPwd = BC00039_A26SecPolAmoHisPwd[0];
            A1034SecPolFrecMinChangePwd = BC00039_A1034SecPolFrecMinChangePwd[0];
            A35SecPolName = BC00039_A35SecPolName[0];
            n35SecPolName = BC00039_n35SecPolName[0];
            A846SecPolDsc = BC00039_A846SecPolDsc[0];
            n846SecPolDsc = BC00039_n846SecPolDsc[0];
            A392SecPolCreDate = BC00039_A392SecPolCreDate[0];
            n392SecPolCreDate = BC00039_n392SecPolCreDate[0];
            A393SecPolCreUser = BC00039_A393SecPolCreUser[0];
            n393SecPolCreUser = BC00039_n393SecPolCreUser[0];
            A394SecPolUpdDate = BC00039_A394SecPolUpdDate[0];
            n394SecPolUpdDate = BC00039_n394SecPolUpdDate[0];
            A395SecPolUpdUser = BC00039_A395SecPolUpdUser[0];
            n395SecPolUpdUser = BC00039_n395SecPolUpdUser[0];
            ZM0386( -23) ;
         }
         // Closed in both cases, so no reader stays open for the next call.
         pr_default.close(7);
         OnLoadActions0386( ) ;
      }

      protected void OnLoadActions0386( )
      {
      }

      /// <summary>
      /// Validates the parent row before a write or a confirm: the repository must exist, sessions
      /// per user must be 1, 2 or 3, and the name must be present. standaloneModal runs first so
      /// insert defaults are in place; for example an inserted 0 for sessions per user becomes 1
      /// and passes, while 4 is reported as OutOfRange. Each failure adds its own message, so
      /// several can be reported in one call.
      /// </summary>
      protected void CheckExtendedTable0386( )
      {
         nIsDirty_86 = 0;
         standaloneModal( ) ;
         /* Using cursor BC00038 */
         pr_default.execute(6, new Object[] {A1RepId});
         // Status 101 from the repository lookup is reported as ForeignKeyNotFound and tied to the
         // REPID field.
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
            AnyError = 1;
         }
         pr_default.close(6);
         if ( ! ( ( A1028SecPolActSesPerUser == 1 ) || ( A1028SecPolActSesPerUser == 2 ) || ( A1028SecPolActSesPerUser == 3 ) ) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Allow multiple concurrent session (only web)", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
         // A blank name fails, and so does a set null flag in the buffer of cursor 5, which only
         // getByPrimaryKey runs.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( A35SecPolName), "") == 0 ) || BC00037_n35SecPolName[0] )
         {
            GX_msglist.addItem(GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)175), 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Closes cursor 6 after the insert, update and confirm paths; CheckExtendedTable0386 already
      /// closes it after its lookup.
      /// </summary>
      protected void CloseExtendedTableCursors0386( )
      {
         pr_default.close(6);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Sets RcdFound86 to 1 or 0 from a key-only lookup with cursor 8, leaving every A field as
      /// it is; SaveImpl and Check use it to choose between insert, update and delete.
      /// </summary>
      protected void GetKey0386( )
      {
         /* Using cursor BC000310 */
         pr_default.execute(8, new Object[] {A1RepId, A16SecPolId});
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound86 = 1;
         }
         else
         {
            RcdFound86 = 0;
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Reads the parent row by key with cursor 5 into the A fields, then runs standaloneModal and
      /// Load0386 in DSP mode so insert defaults and user lookups are skipped while loading. On a
      /// miss the non-key fields are reset to defaults. Update0386 calls it after a successful
      /// write so the A and Z fields, and through VarsToRow86 the caller's object, reflect the
      /// stored row.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC00037 */
         pr_default.execute(5, new Object[] {A1RepId, A16SecPolId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            // Z takes the current A values before they are overwritten; Load0386 later replaces Z
            // with the stored values.
            ZM0386( 23) ;
            RcdFound86 = 1;
            A16SecPolId = BC00037_A16SecPolId[0];
            A283SecPolGUID = BC00037_A283SecPolGUID[0];
            A1028SecPolActSesPerUser = BC00037_A1028SecPolActSesPerUser[0];
            A23SecPolSesTimeOut = BC00037_A23SecPolSesTimeOut[0];
            A909SecPolOauthTokenExpire = BC00037_A909SecPolOauthTokenExpire[0];
            A1039SecPolOauthTokenMaxRenew = BC00037_A1039SecPolOauthTokenMaxRenew[0];
            A1027SecPolOauthGrantExpire = BC00037_A1027SecPolOauthGrantExpire[0];
            A20SecPolPerChgPwd = BC00037_A20SecPolPerChgPwd[0];
            A24SecPolMinLenPwd = BC00037_A24SecPolMinLenPwd[0];
            A25SecPolAmoCharNumericPwd = BC00037_A25SecPolAmoCharNumericPwd[0];
            A910SecPolAmoCharUpperCasePwd = BC00037_A910SecPolAmoCharUpperCasePwd[0];
            A911SecPolAmoCharSpecialPwd = BC00037_A911SecPolAmoCharSpecialPwd[0];
            A26SecPolAmoHisPwd = BC00037_A26SecPolAmoHisPwd[0];
            A1034SecPolFrecMinChangePwd = BC00037_A1034SecPolFrecMinChangePwd[0];
            A35SecPolName = BC00037_A35SecPolName[0];
            n35SecPolName = BC00037_n35SecPolName[0];
            A846SecPolDsc = BC00037_A846SecPolDsc[0];
            n846SecPolDsc = BC00037_n846SecPolDsc[0];
            A392SecPolCreDate = BC00037_A392SecPolCreDate[0];
            n392SecPolCreDate = BC00037_n392SecPolCreDate[0];
            A393SecPolCreUser = BC00037_A393SecPolCreUser[0];
            n393SecPolCreUser = BC00037_n393SecPolCreUser[0];
            A394SecPolUpdDate = BC00037_A394SecPolUpdDate[0];
            n394SecPolUpdDate = BC00037_n394SecPolUpdDate[0];
            A395SecPolUpdUser = BC00037_A395SecPolUpdUser[0];
            n395SecPolUpdUser = BC00037_n395SecPolUpdUser[0];
            A1RepId = BC00037_A1RepId[0];
            // The key just read becomes the Z key, which SaveImpl and Check compare against A to
            // detect a changed key.
            Z1RepId = A1RepId;
            Z16SecPolId = A16SecPolId;
            sMode86 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load0386( ) ;
            // Any error already recorded, including one from before this call, makes the row count
            // as missing and clears its non-key fields.
            if ( AnyError == 1 )
            {
               RcdFound86 = 0;
               InitializeNonKey0386( ) ;
            }
            // Gx_mode returns to the caller's mode, so DSP never leaks out of this method.
            Gx_mode = sMode86;
         }
         else
         {
            RcdFound86 = 0;
            InitializeNonKey0386( ) ;
            sMode86 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode86;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Chooses UPD when the key exists and INS when it does not, then loads the row or its
      /// defaults with getByPrimaryKey under that mode.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0386( ) ;
         if ( RcdFound86 == 0 )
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
      /// Runs the full confirm pass and then clears IsConfirmed, so a check alone never leaves the
      /// object marked as confirmed; update_Check and delete_Check reuse it, and the Gx_mode set by
      /// Check selects which branches apply.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_030( ) ;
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
      /// Outside INS mode, reads the stored row with cursor 4 and compares every non-key column
      /// with its Z value. For example, if the object was loaded with a minimum length of 8 and the
      /// stored value is now 10, Z24SecPolMinLenPwd differs and the write is refused with
      /// RecordWasChanged. A missing row is refused the same way, and status 103 as RecordIsLocked.
      /// Cursor 4 stays open on success and EndLevel0386 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency0386( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00036 */
            pr_default.execute(4, new Object[] {A1RepId, A16SecPolId});
            if ( (pr_default.getStatus(4) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"SecurityPolicy"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // Gx_longc carries the result from one condition group to the next, so the comparison
            // is split into four statements; once true it stays true until the message below.
            Gx_longc = false;
            // Status 101 from this read is treated exactly like a changed column.
            if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z283SecPolGUID, BC00036_A283SecPolGUID[0]) != 0 ) || ( Z1028SecPolActSesPerUser != BC00036_A1028SecPolActSesPerUser[0] ) || ( Z23SecPolSesTimeOut != BC00036_A23SecPolSesTimeOut[0] ) || ( Z909SecPolOauthTokenExpire != BC00036_A909SecPolOauthTokenExpire[0] ) || ( Z1039SecPolOauthTokenMaxRenew != BC00036_A1039SecPolOauthTokenMaxRenew[0] ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( Z1027SecPolOauthGrantExpire != BC00036_A1027SecPolOauthGrantExpire[0] ) || ( Z20SecPolPerChgPwd != BC00036_A20SecPolPerChgPwd[0] ) || ( Z24SecPolMinLenPwd != BC00036_A24SecPolMinLenPwd[0] ) || ( Z25SecPolAmoCharNumericPwd != BC00036_A25SecPolAmoCharNumericPwd[0] ) || ( Z910SecPolAmoCharUpperCasePwd != BC00036_A910SecPolAmoCharUpperCasePwd[0] ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( Z911SecPolAmoCharSpecialPwd != BC00036_A911SecPolAmoCharSpecialPwd[0] ) || ( Z26SecPolAmoHisPwd != BC00036_A26SecPolAmoHisPwd[0] ) || ( Z1034SecPolFrecMinChangePwd != BC00036_A1034SecPolFrecMinChangePwd[0] ) || ( StringUtil.StrCmp(Z35SecPolName, BC00036_A35SecPolName[0]) != 0 ) || ( StringUtil.StrCmp(Z846SecPolDsc, BC00036_A846SecPolDsc[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // Only this last group posts the message, so a difference found in any earlier group
            // reaches it through Gx_longc.
            if ( Gx_longc || ( Z392SecPolCreDate != BC00036_A392SecPolCreDate[0] ) || ( StringUtil.StrCmp(Z393SecPolCreUser, BC00036_A393SecPolCreUser[0]) != 0 ) || ( Z394SecPolUpdDate != BC00036_A394SecPolUpdDate[0] ) || ( StringUtil.StrCmp(Z395SecPolUpdUser, BC00036_A395SecPolUpdUser[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"SecurityPolicy"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts the parent row and then its child rows. The order is: validation, ZM0386(0), the
      /// concurrency check (which does nothing in INS mode), AfterConfirm0386 to assign the new
      /// policy id and audit fields, the insert with cursor 9, then ProcessLevel0386 for the
      /// children, which take their parent key from A1RepId and A16SecPolId. EndLevel0386 runs
      /// whenever validation passed and sets trnEnded only when no error occurred.
      /// </summary>
      protected void Insert0386( )
      {
         BeforeValidate0386( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0386( ) ;
         }
         if ( AnyError == 0 )
         {
            // Z takes the values about to be inserted, so a following update on the same object
            // compares against them.
            ZM0386( 0) ;
            CheckOptimisticConcurrency0386( ) ;
            if ( AnyError == 0 )
            {
               // Must run before cursor 9, because on insert it replaces A16SecPolId with a new
               // id.
               AfterConfirm0386( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0386( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000311 */
                     pr_default.execute(9, new Object[] {A16SecPolId, A283SecPolGUID, A1028SecPolActSesPerUser, A23SecPolSesTimeOut, A909SecPolOauthTokenExpire, A1039SecPolOauthTokenMaxRenew, A1027SecPolOauthGrantExpire, A20SecPolPerChgPwd, A24SecPolMinLenPwd, A25SecPolAmoCharNumericPwd, A910SecPolAmoCharUpperCasePwd, A911SecPolAmoCharSpecialPwd, A26SecPolAmoHisPwd, A1034SecPolFrecMinChangePwd, n35SecPolName, A35SecPolName, n846SecPolDsc, A846SecPolDsc, n392SecPolCreDate, A392SecPolCreDate, n393SecPolCreUser, A393SecPolCreUser, n394SecPolUpdDate, A394SecPolUpdDate, n395SecPolUpdUser, A395SecPolUpdUser, A1RepId});
                     pr_default.close(9);
                     // The SecurityPolicy entry of the smart cache is marked as changed right
                     // after the statement runs, before its status is checked.
                     pr_default.SmartCacheProvider.SetUpdated("SecurityPolicy");
                     // Status 1 is reported with the DuplicatePrimaryKey code, which
                     // InsertOrUpdate looks for to fall back to an update.
                     if ( (pr_default.getStatus(9) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                        }
                        if ( AnyError == 0 )
                        {
                           // Child rows are written only after the parent insert succeeded, since
                           // they carry the parent key.
                           ProcessLevel0386( ) ;
                           if ( AnyError == 0 )
                           {
                              // The success text is only stored here; AfterTrn posts it.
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
               Load0386( ) ;
            }
            // Closes the parent level even when a step after validation failed, so trnEnded and
            // the context fields reflect this attempt.
            EndLevel0386( ) ;
         }
         CloseExtendedTableCursors0386( ) ;
      }

      /// <summary>
      /// Updates the parent row and its children. Unlike Insert0386 it leaves Z untouched before
      /// the concurrency check, so Z still holds the values last read and a change made by another
      /// writer is refused. The update with cursor 10 takes the key as its last two parameters;
      /// after the children are written, getByPrimaryKey re-reads the row.
      /// </summary>
      protected void Update0386( )
      {
         BeforeValidate0386( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0386( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0386( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0386( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0386( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000312 */
                     pr_default.execute(10, new Object[] {A283SecPolGUID, A1028SecPolActSesPerUser, A23SecPolSesTimeOut, A909SecPolOauthTokenExpire, A1039SecPolOauthTokenMaxRenew, A1027SecPolOauthGrantExpire, A20SecPolPerChgPwd, A24SecPolMinLenPwd, A25SecPolAmoCharNumericPwd, A910SecPolAmoCharUpperCasePwd, A911SecPolAmoCharSpecialPwd, A26SecPolAmoHisPwd, A1034SecPolFrecMinChangePwd, n35SecPolName, A35SecPolName, n846SecPolDsc, A846SecPolDsc, n392SecPolCreDate, A392SecPolCreDate, n393SecPolCreUser, A393SecPolCreUser, n394SecPolUpdDate, A394SecPolUpdDate, n395SecPolUpdUser, A395SecPolUpdUser, A1RepId, A16SecPolId});
                     pr_default.close(10);
                     pr_default.SmartCacheProvider.SetUpdated("SecurityPolicy");
                     // Status 103 from the update is reported as RecordIsLocked.
                     if ( (pr_default.getStatus(10) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"SecurityPolicy"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0386( ) ;
                     // When the update was refused as locked, the else branch adds an
                     // unexpected-error message after the lock message.
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0386( ) ;
                           if ( AnyError == 0 )
                           {
                              // The re-read refreshes A and Z, so the next update compares against
                              // the row as now stored and the caller's object receives it through
                              // VarsToRow86.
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
            EndLevel0386( ) ;
         }
         CloseExtendedTableCursors0386( ) ;
      }

      protected void DeferredUpdate0386( )
      {
      }

      /// <summary>
      /// Deletes the parent row after its children. The steps run in this order: concurrency check
      /// against Z, reference checks in OnDeleteControls0386, then every property row and every
      /// language row of the parent are read and deleted, and only if none of that failed the
      /// parent row itself with cursor 11. EndLevel0386 runs in DLT mode, closes cursor 4 and sets
      /// trnEnded on success.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate0386( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0386( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0386( ) ;
            AfterConfirm0386( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0386( ) ;
               if ( AnyError == 0 )
               {
                  // Property rows are scanned with cursor 27; each is loaded by key and removed
                  // through Delete03184, which runs its own concurrency check.
                  ScanKeyStart03184( ) ;
                  while ( RcdFound184 != 0 )
                  {
                     getByPrimaryKey03184( ) ;
                     Delete03184( ) ;
                     ScanKeyNext03184( ) ;
                  }
                  ScanKeyEnd03184( ) ;
                  // Language rows follow the same pattern with cursor 21.
                  ScanKeyStart03129( ) ;
                  while ( RcdFound129 != 0 )
                  {
                     getByPrimaryKey03129( ) ;
                     Delete03129( ) ;
                     ScanKeyNext03129( ) ;
                  }
                  ScanKeyEnd03129( ) ;
                  // The parent row is removed only if no child delete or earlier check failed.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000313 */
                     pr_default.execute(11, new Object[] {A1RepId, A16SecPolId});
                     pr_default.close(11);
                     pr_default.SmartCacheProvider.SetUpdated("SecurityPolicy");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                        }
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
         // EndLevel0386 needs DLT so that IsIns is false and cursor 4 from the concurrency check
         // is closed; the previous mode is restored afterwards.
         sMode86 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0386( ) ;
         Gx_mode = sMode86;
      }

      /// <summary>
      /// Refuses to delete a policy that other rows still reference, using three lookups by
      /// repository and policy id with cursors 12, 13 and 14. Each lookup that returns a row adds
      /// its own CannotDeleteReferencedRecord message, so a policy used by several kinds of rows
      /// reports each of them. The lookups run only when no error is pending after standaloneModal.
      /// </summary>
      protected void OnDeleteControls0386( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC000314 */
            pr_default.execute(12, new Object[] {A1RepId, A16SecPolId});
            if ( (pr_default.getStatus(12) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Repository", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(12);
            /* Using cursor BC000315 */
            pr_default.execute(13, new Object[] {A1RepId, A16SecPolId});
            if ( (pr_default.getStatus(13) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "User Repository", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(13);
            /* Using cursor BC000316 */
            pr_default.execute(14, new Object[] {A1RepId, A16SecPolId});
            if ( (pr_default.getStatus(14) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "GAMRol", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(14);
         }
      }

      /// <summary>
      /// Writes the language rows in two passes. The first pass inserts, deletes or updates each
      /// row according to its mode and writes the key back; new unmodified rows are skipped. If
      /// nothing failed, the second pass removes rows in DLT mode from the collection and re-reads
      /// every other row in UPD mode. For example rows A (INS, modified), B (DLT) and C (UPD) end
      /// as A and C, both marked UPD.
      /// </summary>
      protected void ProcessNestedLevel03129( )
      {
         nGXsfl_129_idx = 0;
         while ( nGXsfl_129_idx < bcSecurityPolicy.gxTpr_Lng.Count )
         {
            ReadRow03129( ) ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
            {
               if ( RcdFound129 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( IsIns( )  && ( nIsMod_129 == 0 ) )
            {
            }
            else
            {
               standaloneNotModal03129( ) ;
               if ( IsIns( ) )
               {
                  Gx_mode = "INS";
                  Insert03129( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete03129( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update03129( ) ;
                  }
               }
            }
            // Runs for every row, skipped or not, so each item ends with the key held in the
            // fields.
            KeyVarsToRow129( ((SdtSecurityPolicy_Language)bcSecurityPolicy.gxTpr_Lng.Item(nGXsfl_129_idx))) ;
         }
         // The clean-up pass runs only when every row was written, so after a failure the
         // collection still holds the rows as sent.
         if ( AnyError == 0 )
         {
            /* Batch update SDT rows */
            nGXsfl_129_idx = 0;
            while ( nGXsfl_129_idx < bcSecurityPolicy.gxTpr_Lng.Count )
            {
               ReadRow03129( ) ;
               if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
               {
                  if ( RcdFound129 == 0 )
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
                  bcSecurityPolicy.gxTpr_Lng.RemoveElement(nGXsfl_129_idx);
                  // After a removal the index steps back one so the next ReadRow03129 reads the
                  // item that moved into this place; with items 1 to 3 and item 2 deleted, the
                  // index drops to 1 and the next read takes the former item 3 as item 2.
                  nGXsfl_129_idx = (int)(nGXsfl_129_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  // Re-reads the stored row so the collection shows stored values and fresh Z
                  // values for the next concurrency check.
                  getByPrimaryKey03129( ) ;
                  VarsToRow129( ((SdtSecurityPolicy_Language)bcSecurityPolicy.gxTpr_Lng.Item(nGXsfl_129_idx))) ;
               }
            }
         }
         // Child fields are cleared so a later pass or call does not start from this level's last
         // row.
         InitAll03129( ) ;
         if ( AnyError != 0 )
         {
         }
         // Per-row flags are reset so they do not carry into the next call.
         nRcdExists_129 = 0;
         nIsMod_129 = 0;
         Gxremove129 = 0;
      }

      /// <summary>
      /// Same two passes as ProcessNestedLevel03129, applied to the property rows through the 03184
      /// insert, update and delete methods.
      /// </summary>
      protected void ProcessNestedLevel03184( )
      {
         nGXsfl_184_idx = 0;
         while ( nGXsfl_184_idx < bcSecurityPolicy.gxTpr_Prop.Count )
         {
            ReadRow03184( ) ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
            {
               if ( RcdFound184 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( IsIns( )  && ( nIsMod_184 == 0 ) )
            {
            }
            else
            {
               standaloneNotModal03184( ) ;
               if ( IsIns( ) )
               {
                  Gx_mode = "INS";
                  Insert03184( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete03184( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update03184( ) ;
                  }
               }
            }
            KeyVarsToRow184( ((SdtSecurityPolicy_Property)bcSecurityPolicy.gxTpr_Prop.Item(nGXsfl_184_idx))) ;
         }
         if ( AnyError == 0 )
         {
            /* Batch update SDT rows */
            nGXsfl_184_idx = 0;
            while ( nGXsfl_184_idx < bcSecurityPolicy.gxTpr_Prop.Count )
            {
               ReadRow03184( ) ;
               if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
               {
                  if ( RcdFound184 == 0 )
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
                  bcSecurityPolicy.gxTpr_Prop.RemoveElement(nGXsfl_184_idx);
                  // Same step-back after a removal as in the language pass.
                  nGXsfl_184_idx = (int)(nGXsfl_184_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  getByPrimaryKey03184( ) ;
                  VarsToRow184( ((SdtSecurityPolicy_Property)bcSecurityPolicy.gxTpr_Prop.Item(nGXsfl_184_idx))) ;
               }
            }
         }
         InitAll03184( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_184 = 0;
         nIsMod_184 = 0;
         Gxremove184 = 0;
      }

      /// <summary>
      /// Writes language rows before property rows. Both passes rewrite Gx_mode per row, so the
      /// parent mode is saved first and restored at the end, letting EndLevel0386 and AfterTrn see
      /// the parent's INS or UPD.
      /// </summary>
      protected void ProcessLevel0386( )
      {
         /* Save parent mode. */
         sMode86 = Gx_mode;
         ProcessNestedLevel03129( ) ;
         ProcessNestedLevel03184( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode86;
      }

      /// <summary>
      /// Closes the parent level. Cursor 4 is closed outside INS mode because only the concurrency
      /// check, which is skipped in INS, opens it. With no error trnEnded becomes 1 for AfterTrn;
      /// on error the context fields wjLoc and nUserReturn are cleared.
      /// </summary>
      protected void EndLevel0386( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(4);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0386( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         // IsModified is cleared whatever the outcome.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 15 with both keys and loads the first row into the A fields, leaving the
      /// cursor open; Load and LoadKey end the scan with ScanKeyEnd0386. RcdFound86 is reset first,
      /// so a miss always leaves it at 0.
      /// </summary>
      public void ScanKeyStart0386( )
      {
         /* Using cursor BC000317 */
         pr_default.execute(15, new Object[] {A1RepId, A16SecPolId});
         RcdFound86 = 0;
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound86 = 1;
            A16SecPolId = BC000317_A16SecPolId[0];
            A283SecPolGUID = BC000317_A283SecPolGUID[0];
            A1028SecPolActSesPerUser = BC000317_A1028SecPolActSesPerUser[0];
            A23SecPolSesTimeOut = BC000317_A23SecPolSesTimeOut[0];
            A909SecPolOauthTokenExpire = BC000317_A909SecPolOauthTokenExpire[0];
            A1039SecPolOauthTokenMaxRenew = BC000317_A1039SecPolOauthTokenMaxRenew[0];
            A1027SecPolOauthGrantExpire = BC000317_A1027SecPolOauthGrantExpire[0];
            A20SecPolPerChgPwd = BC000317_A20SecPolPerChgPwd[0];
            A24SecPolMinLenPwd = BC000317_A24SecPolMinLenPwd[0];
            A25SecPolAmoCharNumericPwd = BC000317_A25SecPolAmoCharNumericPwd[0];
            A910SecPolAmoCharUpperCasePwd = BC000317_A910SecPolAmoCharUpperCasePwd[0];
            A911SecPolAmoCharSpecialPwd = BC000317_A911SecPolAmoCharSpecialPwd[0];
            A26SecPolAmoHisPwd = BC000317_A26SecPolAmoHisPwd[0];
            A1034SecPolFrecMinChangePwd = BC000317_A1034SecPolFrecMinChangePwd[0];
            A35SecPolName = BC000317_A35SecPolName[0];
            n35SecPolName = BC000317_n35SecPolName[0];
            A846SecPolDsc = BC000317_A846SecPolDsc[0];
            n846SecPolDsc = BC000317_n846SecPolDsc[0];
            A392SecPolCreDate = BC000317_A392SecPolCreDate[0];
            n392SecPolCreDate = BC000317_n392SecPolCreDate[0];
            A393SecPolCreUser = BC000317_A393SecPolCreUser[0];
            n393SecPolCreUser = BC000317_n393SecPolCreUser[0];
            A394SecPolUpdDate = BC000317_A394SecPolUpdDate[0];
            n394SecPolUpdDate = BC000317_n394SecPolUpdDate[0];
            A395SecPolUpdUser = BC000317_A395SecPolUpdUser[0];
            n395SecPolUpdUser = BC000317_n395SecPolUpdUser[0];
            A1RepId = BC000317_A1RepId[0];
         }
      }

      /// <summary>
      /// Advances cursor 15 and loads the next row through ScanKeyLoad0386; RcdFound86 is cleared
      /// first so it ends at 0 when no further row exists.
      /// </summary>
      protected void ScanKeyNext0386( )
      {
         pr_default.readNext(15);
         RcdFound86 = 0;
         ScanKeyLoad0386( ) ;
      }

      /// <summary>
      /// Copies the current row of cursor 15 into the A fields under DSP mode, then restores the
      /// previous mode.
      /// </summary>
      protected void ScanKeyLoad0386( )
      {
         sMode86 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound86 = 1;
            A16SecPolId = BC000317_A16SecPolId[0];
            A283SecPolGUID = BC000317_A283SecPolGUID[0];
            A1028SecPolActSesPerUser = BC000317_A1028SecPolActSesPerUser[0];
            A23SecPolSesTimeOut = BC000317_A23SecPolSesTimeOut[0];
            A909SecPolOauthTokenExpire = BC000317_A909SecPolOauthTokenExpire[0];
            A1039SecPolOauthTokenMaxRenew = BC000317_A1039SecPolOauthTokenMaxRenew[0];
            A1027SecPolOauthGrantExpire = BC000317_A1027SecPolOauthGrantExpire[0];
            A20SecPolPerChgPwd = BC000317_A20SecPolPerChgPwd[0];
            A24SecPolMinLenPwd = BC000317_A24SecPolMinLenPwd[0];
            A25SecPolAmoCharNumericPwd = BC000317_A25SecPolAmoCharNumericPwd[0];
            A910SecPolAmoCharUpperCasePwd = BC000317_A910SecPolAmoCharUpperCasePwd[0];
            A911SecPolAmoCharSpecialPwd = BC000317_A911SecPolAmoCharSpecialPwd[0];
            A26SecPolAmoHisPwd = BC000317_A26SecPolAmoHisPwd[0];
            A1034SecPolFrecMinChangePwd = BC000317_A1034SecPolFrecMinChangePwd[0];
            A35SecPolName = BC000317_A35SecPolName[0];
            n35SecPolName = BC000317_n35SecPolName[0];
            A846SecPolDsc = BC000317_A846SecPolDsc[0];
            n846SecPolDsc = BC000317_n846SecPolDsc[0];
            A392SecPolCreDate = BC000317_A392SecPolCreDate[0];
            n392SecPolCreDate = BC000317_n392SecPolCreDate[0];
            A393SecPolCreUser = BC000317_A393SecPolCreUser[0];
            n393SecPolCreUser = BC000317_n393SecPolCreUser[0];
            A394SecPolUpdDate = BC000317_A394SecPolUpdDate[0];
            n394SecPolUpdDate = BC000317_n394SecPolUpdDate[0];
            A395SecPolUpdUser = BC000317_A395SecPolUpdUser[0];
            n395SecPolUpdUser = BC000317_n395SecPolUpdUser[0];
            A1RepId = BC000317_A1RepId[0];
         }
         Gx_mode = sMode86;
      }

      protected void ScanKeyEnd0386( )
      {
         pr_default.close(15);
      }

      /// <summary>
      /// Stamps audit fields just before the write: the update date takes AV14Now and the update
      /// user the logged-in GUID, both captured by standaloneModal. On insert the policy id is
      /// replaced by a value from gamreturnidentificator for this repository and the
      /// "SecurityPolicy" name, so any id the caller set is overwritten.
      /// </summary>
      protected void AfterConfirm0386( )
      {
         /* After Confirm Rules */
         A394SecPolUpdDate = AV14Now;
         n394SecPolUpdDate = false;
         if ( IsIns( ) )
         {
            GXt_int2 = A16SecPolId;
            // AV14Now is passed by reference, so the called procedure may change the time used
            // afterwards.
            new gamreturnidentificator(context ).execute(  A1RepId, "SecurityPolicy", ref  AV14Now, out  GXt_int2) ;
            // The long result is narrowed to int; in C#'s default unchecked context a value above
            // int.MaxValue would wrap rather than raise an error.
            A16SecPolId = (int)(GXt_int2);
         }
         // The update user is set on insert, update and delete alike.
         A395SecPolUpdUser = AV15UserGUIDLoged;
         n395SecPolUpdUser = false;
      }

      protected void BeforeInsert0386( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0386( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0386( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0386( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0386( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes0386( )
      {
      }

      /// <summary>
      /// GX_JID 25 or 0 copies the language name and description into Z; -25 also copies the
      /// language row's key fields, as Load03129 does after a read.
      /// </summary>
      protected void ZM03129( short GX_JID )
      {
         if ( ( GX_JID == 25 ) || ( GX_JID == 0 ) )
         {
            Z691SecPolNameLng = A691SecPolNameLng;
            Z845SecPolDscLng = A845SecPolDscLng;
         }
         if ( GX_JID == -25 )
         {
            Z16SecPolId = A16SecPolId;
            Z690SecPolLngId = A690SecPolLngId;
            Z691SecPolNameLng = A691SecPolNameLng;
            Z845SecPolDscLng = A845SecPolDscLng;
            Z1RepId = A1RepId;
         }
      }

      protected void standaloneNotModal03129( )
      {
      }

      protected void standaloneModal03129( )
      {
      }

      /// <summary>
      /// Reads a language row by its three-part key with cursor 16; on a hit its texts replace the
      /// A fields and ZM03129(-25) sets Z to them.
      /// </summary>
      protected void Load03129( )
      {
         /* Using cursor BC000318 */
         pr_default.execute(16, new Object[] {A1RepId, A16SecPolId, A690SecPolLngId});
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound129 = 1;
            A691SecPolNameLng = BC000318_A691SecPolNameLng[0];
            A845SecPolDscLng = BC000318_A845SecPolDscLng[0];
            n845SecPolDscLng = BC000318_n845SecPolDscLng[0];
            ZM03129( -25) ;
         }
         pr_default.close(16);
         OnLoadActions03129( ) ;
      }

      protected void OnLoadActions03129( )
      {
      }

      /// <summary>
      /// Gx_BScreen is 1 only while this level's rules run and returns to 0, the value the parent's
      /// insert defaults in standaloneModal require.
      /// </summary>
      protected void CheckExtendedTable03129( )
      {
         nIsDirty_129 = 0;
         Gx_BScreen = 1;
         standaloneModal03129( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors03129( )
      {
      }

      protected void enableDisable03129( )
      {
      }

      /// <summary>
      /// Key-only lookup with cursor 17 that sets RcdFound129 and leaves the fields unchanged.
      /// </summary>
      protected void GetKey03129( )
      {
         /* Using cursor BC000319 */
         pr_default.execute(17, new Object[] {A1RepId, A16SecPolId, A690SecPolLngId});
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound129 = 1;
         }
         else
         {
            RcdFound129 = 0;
         }
         pr_default.close(17);
      }

      /// <summary>
      /// Reads a language row by key with cursor 3. Z first takes the current texts through
      /// ZM03129(25), the non-key fields are cleared, the stored values are copied in and Load03129
      /// then sets Z to the stored row. On a miss the non-key fields are simply cleared. The
      /// previous mode is restored in both cases.
      /// </summary>
      protected void getByPrimaryKey03129( )
      {
         /* Using cursor BC00035 */
         pr_default.execute(3, new Object[] {A1RepId, A16SecPolId, A690SecPolLngId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM03129( 25) ;
            RcdFound129 = 1;
            InitializeNonKey03129( ) ;
            A690SecPolLngId = BC00035_A690SecPolLngId[0];
            A691SecPolNameLng = BC00035_A691SecPolNameLng[0];
            A845SecPolDscLng = BC00035_A845SecPolDscLng[0];
            n845SecPolDscLng = BC00035_n845SecPolDscLng[0];
            Z1RepId = A1RepId;
            Z16SecPolId = A16SecPolId;
            Z690SecPolLngId = A690SecPolLngId;
            sMode129 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal03129( ) ;
            Load03129( ) ;
            Gx_mode = sMode129;
         }
         else
         {
            RcdFound129 = 0;
            InitializeNonKey03129( ) ;
            sMode129 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal03129( ) ;
            Gx_mode = sMode129;
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes03129( ) ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Outside INS mode, refuses the write when the stored language row is locked (status 103),
      /// missing, or has a name or description different from Z. Cursor 2 stays open and
      /// EndLevel03129 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency03129( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00034 */
            pr_default.execute(2, new Object[] {A1RepId, A16SecPolId, A690SecPolLngId});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"SecurityPolicyLng"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z691SecPolNameLng, BC00034_A691SecPolNameLng[0]) != 0 ) || ( StringUtil.StrCmp(Z845SecPolDscLng, BC00034_A845SecPolDscLng[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"SecurityPolicyLng"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts one language row with cursor 18 after validation; status 1 is reported as
      /// DuplicatePrimaryKey. The parent key comes from A16SecPolId and A1RepId, which on a parent
      /// insert were set by AfterConfirm0386 before ProcessLevel0386 ran.
      /// </summary>
      protected void Insert03129( )
      {
         BeforeValidate03129( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable03129( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM03129( 0) ;
            CheckOptimisticConcurrency03129( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm03129( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert03129( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000320 */
                     pr_default.execute(18, new Object[] {A16SecPolId, A690SecPolLngId, A691SecPolNameLng, n845SecPolDscLng, A845SecPolDscLng, A1RepId});
                     pr_default.close(18);
                     pr_default.SmartCacheProvider.SetUpdated("SecurityPolicyLng");
                     if ( (pr_default.getStatus(18) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                        }
                        if ( AnyError == 0 )
                        {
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
               Load03129( ) ;
            }
            EndLevel03129( ) ;
         }
         CloseExtendedTableCursors03129( ) ;
      }

      /// <summary>
      /// Updates the language texts with cursor 19 after the concurrency check against Z, then
      /// re-reads the row so A and Z hold the stored values; status 103 is reported as
      /// RecordIsLocked.
      /// </summary>
      protected void Update03129( )
      {
         BeforeValidate03129( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable03129( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency03129( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm03129( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate03129( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000321 */
                     pr_default.execute(19, new Object[] {A691SecPolNameLng, n845SecPolDscLng, A845SecPolDscLng, A1RepId, A16SecPolId, A690SecPolLngId});
                     pr_default.close(19);
                     pr_default.SmartCacheProvider.SetUpdated("SecurityPolicyLng");
                     if ( (pr_default.getStatus(19) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"SecurityPolicyLng"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate03129( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey03129( ) ;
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
            EndLevel03129( ) ;
         }
         CloseExtendedTableCursors03129( ) ;
      }

      protected void DeferredUpdate03129( )
      {
      }

      /// <summary>
      /// Deletes one language row with cursor 20 after the concurrency check, then ends the level
      /// in DLT mode so EndLevel03129 closes cursor 2.
      /// </summary>
      protected void Delete03129( )
      {
         Gx_mode = "DLT";
         BeforeValidate03129( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency03129( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls03129( ) ;
            AfterConfirm03129( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete03129( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC000322 */
                  pr_default.execute(20, new Object[] {A1RepId, A16SecPolId, A690SecPolLngId});
                  pr_default.close(20);
                  pr_default.SmartCacheProvider.SetUpdated("SecurityPolicyLng");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode129 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel03129( ) ;
         Gx_mode = sMode129;
      }

      protected void OnDeleteControls03129( )
      {
         standaloneModal03129( ) ;
      }

      /// <summary>
      /// Closes cursor 2 outside INS mode, matching the concurrency check that opened it; on error
      /// clears the context's wjLoc and nUserReturn.
      /// </summary>
      protected void EndLevel03129( )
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
      /// Opens cursor 21 over all language rows of the parent and loads the first; RcdFound129 ends
      /// at 0 when there are none. The scan stays open until ScanKeyEnd03129.
      /// </summary>
      public void ScanKeyStart03129( )
      {
         /* Using cursor BC000323 */
         pr_default.execute(21, new Object[] {A1RepId, A16SecPolId});
         RcdFound129 = 0;
         if ( (pr_default.getStatus(21) != 101) )
         {
            RcdFound129 = 1;
            A690SecPolLngId = BC000323_A690SecPolLngId[0];
            A691SecPolNameLng = BC000323_A691SecPolNameLng[0];
            A845SecPolDscLng = BC000323_A845SecPolDscLng[0];
            n845SecPolDscLng = BC000323_n845SecPolDscLng[0];
         }
      }

      /// <summary>
      /// Advances cursor 21; RcdFound129 is reset first so the caller's loop stops after the last
      /// row.
      /// </summary>
      protected void ScanKeyNext03129( )
      {
         pr_default.readNext(21);
         RcdFound129 = 0;
         ScanKeyLoad03129( ) ;
      }

      protected void ScanKeyLoad03129( )
      {
         sMode129 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(21) != 101) )
         {
            RcdFound129 = 1;
            A690SecPolLngId = BC000323_A690SecPolLngId[0];
            A691SecPolNameLng = BC000323_A691SecPolNameLng[0];
            A845SecPolDscLng = BC000323_A845SecPolDscLng[0];
            n845SecPolDscLng = BC000323_n845SecPolDscLng[0];
         }
         Gx_mode = sMode129;
      }

      protected void ScanKeyEnd03129( )
      {
         pr_default.close(21);
      }

      protected void AfterConfirm03129( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert03129( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate03129( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete03129( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete03129( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate03129( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes03129( )
      {
      }

      protected void send_integrity_lvl_hashes03129( )
      {
      }

      /// <summary>
      /// GX_JID 26 or 0 copies the property value into Z; -26 also copies the key fields. The value
      /// is the only non-key column, so it is the only one the concurrency check compares.
      /// </summary>
      protected void ZM03184( short GX_JID )
      {
         if ( ( GX_JID == 26 ) || ( GX_JID == 0 ) )
         {
            Z1081SecPolPropValue = A1081SecPolPropValue;
         }
         if ( GX_JID == -26 )
         {
            Z16SecPolId = A16SecPolId;
            Z1079SecPolPropId = A1079SecPolPropId;
            Z1080SecPolPropToken = A1080SecPolPropToken;
            Z1081SecPolPropValue = A1081SecPolPropValue;
            Z1RepId = A1RepId;
         }
      }

      protected void standaloneNotModal03184( )
      {
      }

      protected void standaloneModal03184( )
      {
      }

      /// <summary>
      /// Reads a property row by its four-part key with cursor 22 and, on a hit, sets A and Z to
      /// the stored value.
      /// </summary>
      protected void Load03184( )
      {
         /* Using cursor BC000324 */
         pr_default.execute(22, new Object[] {A1RepId, A16SecPolId, A1079SecPolPropId, A1080SecPolPropToken});
         if ( (pr_default.getStatus(22) != 101) )
         {
            RcdFound184 = 1;
            A1081SecPolPropValue = BC000324_A1081SecPolPropValue[0];
            ZM03184( -26) ;
         }
         pr_default.close(22);
         OnLoadActions03184( ) ;
      }

      protected void OnLoadActions03184( )
      {
      }

      protected void CheckExtendedTable03184( )
      {
         nIsDirty_184 = 0;
         Gx_BScreen = 1;
         standaloneModal03184( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors03184( )
      {
      }

      protected void enableDisable03184( )
      {
      }

      /// <summary>
      /// Key-only lookup with cursor 23 that sets RcdFound184 and leaves the fields unchanged.
      /// </summary>
      protected void GetKey03184( )
      {
         /* Using cursor BC000325 */
         pr_default.execute(23, new Object[] {A1RepId, A16SecPolId, A1079SecPolPropId, A1080SecPolPropToken});
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound184 = 1;
         }
         else
         {
            RcdFound184 = 0;
         }
         pr_default.close(23);
      }

      /// <summary>
      /// Reads a property row by key with cursor 1, following the same Z, clear, copy and Load
      /// sequence as the language level; on a miss the value is cleared.
      /// </summary>
      protected void getByPrimaryKey03184( )
      {
         /* Using cursor BC00033 */
         pr_default.execute(1, new Object[] {A1RepId, A16SecPolId, A1079SecPolPropId, A1080SecPolPropToken});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM03184( 26) ;
            RcdFound184 = 1;
            InitializeNonKey03184( ) ;
            A1079SecPolPropId = BC00033_A1079SecPolPropId[0];
            A1080SecPolPropToken = BC00033_A1080SecPolPropToken[0];
            A1081SecPolPropValue = BC00033_A1081SecPolPropValue[0];
            Z1RepId = A1RepId;
            Z16SecPolId = A16SecPolId;
            Z1079SecPolPropId = A1079SecPolPropId;
            Z1080SecPolPropToken = A1080SecPolPropToken;
            sMode184 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal03184( ) ;
            Load03184( ) ;
            Gx_mode = sMode184;
         }
         else
         {
            RcdFound184 = 0;
            InitializeNonKey03184( ) ;
            sMode184 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal03184( ) ;
            Gx_mode = sMode184;
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes03184( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Outside INS mode, refuses the write when the stored property row is locked, missing, or
      /// has a value different from Z1081SecPolPropValue; cursor 0 stays open until EndLevel03184.
      /// </summary>
      protected void CheckOptimisticConcurrency03184( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00032 */
            pr_default.execute(0, new Object[] {A1RepId, A16SecPolId, A1079SecPolPropId, A1080SecPolPropToken});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"SecurityPolicyProp"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1081SecPolPropValue, BC00032_A1081SecPolPropValue[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"SecurityPolicyProp"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts a property row with cursor 24 after validation; status 1 becomes
      /// DuplicatePrimaryKey.
      /// </summary>
      protected void Insert03184( )
      {
         BeforeValidate03184( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable03184( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM03184( 0) ;
            CheckOptimisticConcurrency03184( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm03184( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert03184( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000326 */
                     pr_default.execute(24, new Object[] {A16SecPolId, A1079SecPolPropId, A1080SecPolPropToken, A1081SecPolPropValue, A1RepId});
                     pr_default.close(24);
                     pr_default.SmartCacheProvider.SetUpdated("SecurityPolicyProp");
                     if ( (pr_default.getStatus(24) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                        }
                        if ( AnyError == 0 )
                        {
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
               Load03184( ) ;
            }
            EndLevel03184( ) ;
         }
         CloseExtendedTableCursors03184( ) ;
      }

      /// <summary>
      /// Updates only the value column, keyed by repository, policy, property id and token, with
      /// cursor 25, then re-reads the row so A and Z match the stored value.
      /// </summary>
      protected void Update03184( )
      {
         BeforeValidate03184( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable03184( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency03184( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm03184( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate03184( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000327 */
                     pr_default.execute(25, new Object[] {A1081SecPolPropValue, A1RepId, A16SecPolId, A1079SecPolPropId, A1080SecPolPropToken});
                     pr_default.close(25);
                     pr_default.SmartCacheProvider.SetUpdated("SecurityPolicyProp");
                     if ( (pr_default.getStatus(25) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"SecurityPolicyProp"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate03184( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey03184( ) ;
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
            EndLevel03184( ) ;
         }
         CloseExtendedTableCursors03184( ) ;
      }

      protected void DeferredUpdate03184( )
      {
      }

      /// <summary>
      /// Deletes one property row with cursor 26 after the concurrency check; delete calls it for
      /// every property of the parent before removing the parent.
      /// </summary>
      protected void Delete03184( )
      {
         Gx_mode = "DLT";
         BeforeValidate03184( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency03184( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls03184( ) ;
            AfterConfirm03184( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete03184( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC000328 */
                  pr_default.execute(26, new Object[] {A1RepId, A16SecPolId, A1079SecPolPropId, A1080SecPolPropToken});
                  pr_default.close(26);
                  pr_default.SmartCacheProvider.SetUpdated("SecurityPolicyProp");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode184 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel03184( ) ;
         Gx_mode = sMode184;
      }

      protected void OnDeleteControls03184( )
      {
         standaloneModal03184( ) ;
      }

      /// <summary>
      /// Closes cursor 0 outside INS mode; on error clears the context's wjLoc and nUserReturn.
      /// </summary>
      protected void EndLevel03184( )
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
      /// Opens cursor 27 over the parent's property rows and loads the first one; RcdFound184 ends
      /// at 0 when there are none.
      /// </summary>
      public void ScanKeyStart03184( )
      {
         /* Using cursor BC000329 */
         pr_default.execute(27, new Object[] {A1RepId, A16SecPolId});
         RcdFound184 = 0;
         if ( (pr_default.getStatus(27) != 101) )
         {
            RcdFound184 = 1;
            A1079SecPolPropId = BC000329_A1079SecPolPropId[0];
            A1080SecPolPropToken = BC000329_A1080SecPolPropToken[0];
            A1081SecPolPropValue = BC000329_A1081SecPolPropValue[0];
         }
      }

      /// <summary>
      /// Advances cursor 27; RcdFound184 is cleared first so loops end after the last row.
      /// </summary>
      protected void ScanKeyNext03184( )
      {
         pr_default.readNext(27);
         RcdFound184 = 0;
         ScanKeyLoad03184( ) ;
      }

      protected void ScanKeyLoad03184( )
      {
         sMode184 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(27) != 101) )
         {
            RcdFound184 = 1;
            A1079SecPolPropId = BC000329_A1079SecPolPropId[0];
            A1080SecPolPropToken = BC000329_A1080SecPolPropToken[0];
            A1081SecPolPropValue = BC000329_A1081SecPolPropValue[0];
         }
         Gx_mode = sMode184;
      }

      protected void ScanKeyEnd03184( )
      {
         pr_default.close(27);
      }

      protected void AfterConfirm03184( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert03184( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate03184( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete03184( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete03184( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate03184( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes03184( )
      {
      }

      protected void send_integrity_lvl_hashes03184( )
      {
      }

      protected void send_integrity_lvl_hashes0386( )
      {
      }

      /// <summary>
      /// Writes the parent fields, Z values, null flags and mode into the shared object.
      /// </summary>
      protected void AddRow0386( )
      {
         VarsToRow86( bcSecurityPolicy) ;
      }

      /// <summary>
      /// Pulls every field from the shared object, audit fields and policy id included.
      /// </summary>
      protected void ReadRow0386( )
      {
         RowToVars86( bcSecurityPolicy, 1) ;
      }

      /// <summary>
      /// Appends a new language item built from the current fields. Its mode and Modified flag are
      /// set after VarsToRow129, overriding what that wrote, so rows loaded from the database count
      /// as existing and unchanged.
      /// </summary>
      protected void AddRow03129( )
      {
         SdtSecurityPolicy_Language obj129;
         obj129 = new SdtSecurityPolicy_Language(context);
         VarsToRow129( obj129) ;
         bcSecurityPolicy.gxTpr_Lng.Add(obj129, 0);
         obj129.gxTpr_Mode = "UPD";
         obj129.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Advances the index before reading, so items are read from 1; the row's mode and Modified
      /// flag land in Gx_mode and nIsMod_129.
      /// </summary>
      protected void ReadRow03129( )
      {
         nGXsfl_129_idx = (int)(nGXsfl_129_idx+1);
         RowToVars129( ((SdtSecurityPolicy_Language)bcSecurityPolicy.gxTpr_Lng.Item(nGXsfl_129_idx)), 1) ;
      }

      /// <summary>
      /// Same as AddRow03129, for property rows.
      /// </summary>
      protected void AddRow03184( )
      {
         SdtSecurityPolicy_Property obj184;
         obj184 = new SdtSecurityPolicy_Property(context);
         VarsToRow184( obj184) ;
         bcSecurityPolicy.gxTpr_Prop.Add(obj184, 0);
         obj184.gxTpr_Mode = "UPD";
         obj184.gxTpr_Modified = 0;
      }

      protected void ReadRow03184( )
      {
         nGXsfl_184_idx = (int)(nGXsfl_184_idx+1);
         RowToVars184( ((SdtSecurityPolicy_Property)bcSecurityPolicy.gxTpr_Prop.Item(nGXsfl_184_idx)), 1) ;
      }

      /// <summary>
      /// Resets the parent's non-key fields to their defaults and clears every Z non-key field. A
      /// new GUID is generated, sessions per user becomes 1, minimum password length 3 and the
      /// other settings 0. AV14Now and the logged user are cleared first, so the creation date
      /// starts at MinValue and the creation user blank, and standaloneModal fills both on insert;
      /// the update date takes the current time.
      /// </summary>
      protected void InitializeNonKey0386( )
      {
         AV14Now = (DateTime)(DateTime.MinValue);
         AV15UserGUIDLoged = "";
         A1034SecPolFrecMinChangePwd = 0;
         A35SecPolName = "";
         n35SecPolName = false;
         A846SecPolDsc = "";
         n846SecPolDsc = false;
         A395SecPolUpdUser = "";
         n395SecPolUpdUser = false;
         A283SecPolGUID = new gamgenerateguid(context).executeUdp( );
         A1028SecPolActSesPerUser = 1;
         A23SecPolSesTimeOut = 0;
         A909SecPolOauthTokenExpire = 0;
         A1039SecPolOauthTokenMaxRenew = 0;
         A1027SecPolOauthGrantExpire = 0;
         A20SecPolPerChgPwd = 0;
         A24SecPolMinLenPwd = 3;
         A25SecPolAmoCharNumericPwd = 0;
         A910SecPolAmoCharUpperCasePwd = 0;
         A911SecPolAmoCharSpecialPwd = 0;
         A26SecPolAmoHisPwd = 0;
         A392SecPolCreDate = AV14Now;
         n392SecPolCreDate = false;
         A393SecPolCreUser = AV15UserGUIDLoged;
         n393SecPolCreUser = false;
         A394SecPolUpdDate = DateTimeUtil.Now( context);
         n394SecPolUpdDate = false;
         Z283SecPolGUID = "";
         Z1028SecPolActSesPerUser = 0;
         Z23SecPolSesTimeOut = 0;
         Z909SecPolOauthTokenExpire = 0;
         Z1039SecPolOauthTokenMaxRenew = 0;
         Z1027SecPolOauthGrantExpire = 0;
         Z20SecPolPerChgPwd = 0;
         Z24SecPolMinLenPwd = 0;
         Z25SecPolAmoCharNumericPwd = 0;
         Z910SecPolAmoCharUpperCasePwd = 0;
         Z911SecPolAmoCharSpecialPwd = 0;
         Z26SecPolAmoHisPwd = 0;
         Z1034SecPolFrecMinChangePwd = 0;
         Z35SecPolName = "";
         Z846SecPolDsc = "";
         Z392SecPolCreDate = (DateTime)(DateTime.MinValue);
         Z393SecPolCreUser = "";
         Z394SecPolUpdDate = (DateTime)(DateTime.MinValue);
         Z395SecPolUpdUser = "";
      }

      /// <summary>
      /// Clears the two key fields as well as the non-key ones.
      /// </summary>
      protected void InitAll0386( )
      {
         A1RepId = 0;
         A16SecPolId = 0;
         InitializeNonKey0386( ) ;
      }

      /// <summary>
      /// Restores the insert defaults kept in the i fields, which initialize sets to the same
      /// values as the A and Z defaults.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A394SecPolUpdDate = i394SecPolUpdDate;
         n394SecPolUpdDate = false;
         A1039SecPolOauthTokenMaxRenew = i1039SecPolOauthTokenMaxRenew;
         A393SecPolCreUser = i393SecPolCreUser;
         n393SecPolCreUser = false;
         A392SecPolCreDate = i392SecPolCreDate;
         n392SecPolCreDate = false;
         A283SecPolGUID = i283SecPolGUID;
         A23SecPolSesTimeOut = i23SecPolSesTimeOut;
         A909SecPolOauthTokenExpire = i909SecPolOauthTokenExpire;
         A1027SecPolOauthGrantExpire = i1027SecPolOauthGrantExpire;
         A1028SecPolActSesPerUser = i1028SecPolActSesPerUser;
         A20SecPolPerChgPwd = i20SecPolPerChgPwd;
         A24SecPolMinLenPwd = i24SecPolMinLenPwd;
         A25SecPolAmoCharNumericPwd = i25SecPolAmoCharNumericPwd;
         A910SecPolAmoCharUpperCasePwd = i910SecPolAmoCharUpperCasePwd;
         A911SecPolAmoCharSpecialPwd = i911SecPolAmoCharSpecialPwd;
         A26SecPolAmoHisPwd = i26SecPolAmoHisPwd;
      }

      /// <summary>
      /// Clears a language row's texts and their Z values.
      /// </summary>
      protected void InitializeNonKey03129( )
      {
         A691SecPolNameLng = "";
         A845SecPolDscLng = "";
         n845SecPolDscLng = false;
         Z691SecPolNameLng = "";
         Z845SecPolDscLng = "";
      }

      /// <summary>
      /// Clears the language id as well.
      /// </summary>
      protected void InitAll03129( )
      {
         A690SecPolLngId = "";
         InitializeNonKey03129( ) ;
      }

      protected void StandaloneModalInsert03129( )
      {
      }

      /// <summary>
      /// Clears a property row's value and its Z value.
      /// </summary>
      protected void InitializeNonKey03184( )
      {
         A1081SecPolPropValue = "";
         Z1081SecPolPropValue = "";
      }

      /// <summary>
      /// Clears the property id and token as well.
      /// </summary>
      protected void InitAll03184( )
      {
         A1079SecPolPropId = "";
         A1080SecPolPropToken = "";
         InitializeNonKey03184( ) ;
      }

      protected void StandaloneModalInsert03184( )
      {
      }

      /// <summary>
      /// The mode tests compare Gx_mode exactly with each code, so a blank mode matches none of
      /// them; the child passes replace a blank row mode before testing.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      /// <summary>
      /// Writes the A fields, Z fields and null flags into the shared object. Null flags become
      /// shorts, true as 1 and false as 0. The mode is written first and again at the end.
      /// </summary>
      public void VarsToRow86( SdtSecurityPolicy obj86 )
      {
         obj86.gxTpr_Mode = Gx_mode;
         obj86.gxTpr_Secpolfrecminchangepwd = A1034SecPolFrecMinChangePwd;
         obj86.gxTpr_Secpolname = A35SecPolName;
         obj86.gxTpr_Secpoldsc = A846SecPolDsc;
         obj86.gxTpr_Secpolupduser = A395SecPolUpdUser;
         obj86.gxTpr_Secpolguid = A283SecPolGUID;
         obj86.gxTpr_Secpolactsesperuser = A1028SecPolActSesPerUser;
         obj86.gxTpr_Secpolsestimeout = A23SecPolSesTimeOut;
         obj86.gxTpr_Secpoloauthtokenexpire = A909SecPolOauthTokenExpire;
         obj86.gxTpr_Secpoloauthtokenmaxrenew = A1039SecPolOauthTokenMaxRenew;
         obj86.gxTpr_Secpoloauthgrantexpire = A1027SecPolOauthGrantExpire;
         obj86.gxTpr_Secpolperchgpwd = A20SecPolPerChgPwd;
         obj86.gxTpr_Secpolminlenpwd = A24SecPolMinLenPwd;
         obj86.gxTpr_Secpolamocharnumericpwd = A25SecPolAmoCharNumericPwd;
         obj86.gxTpr_Secpolamocharuppercasepwd = A910SecPolAmoCharUpperCasePwd;
         obj86.gxTpr_Secpolamocharspecialpwd = A911SecPolAmoCharSpecialPwd;
         obj86.gxTpr_Secpolamohispwd = A26SecPolAmoHisPwd;
         obj86.gxTpr_Secpolcredate = A392SecPolCreDate;
         obj86.gxTpr_Secpolcreuser = A393SecPolCreUser;
         obj86.gxTpr_Secpolupddate = A394SecPolUpdDate;
         obj86.gxTpr_Repid = A1RepId;
         obj86.gxTpr_Secpolid = A16SecPolId;
         obj86.gxTpr_Repid_Z = Z1RepId;
         obj86.gxTpr_Secpolid_Z = Z16SecPolId;
         obj86.gxTpr_Secpolguid_Z = Z283SecPolGUID;
         obj86.gxTpr_Secpolactsesperuser_Z = Z1028SecPolActSesPerUser;
         obj86.gxTpr_Secpolsestimeout_Z = Z23SecPolSesTimeOut;
         obj86.gxTpr_Secpoloauthtokenexpire_Z = Z909SecPolOauthTokenExpire;
         obj86.gxTpr_Secpoloauthtokenmaxrenew_Z = Z1039SecPolOauthTokenMaxRenew;
         obj86.gxTpr_Secpoloauthgrantexpire_Z = Z1027SecPolOauthGrantExpire;
         obj86.gxTpr_Secpolperchgpwd_Z = Z20SecPolPerChgPwd;
         obj86.gxTpr_Secpolminlenpwd_Z = Z24SecPolMinLenPwd;
         obj86.gxTpr_Secpolamocharnumericpwd_Z = Z25SecPolAmoCharNumericPwd;
         obj86.gxTpr_Secpolamocharuppercasepwd_Z = Z910SecPolAmoCharUpperCasePwd;
         obj86.gxTpr_Secpolamocharspecialpwd_Z = Z911SecPolAmoCharSpecialPwd;
         obj86.gxTpr_Secpolamohispwd_Z = Z26SecPolAmoHisPwd;
         obj86.gxTpr_Secpolfrecminchangepwd_Z = Z1034SecPolFrecMinChangePwd;
         obj86.gxTpr_Secpolname_Z = Z35SecPolName;
         obj86.gxTpr_Secpoldsc_Z = Z846SecPolDsc;
         obj86.gxTpr_Secpolcredate_Z = Z392SecPolCreDate;
         obj86.gxTpr_Secpolcreuser_Z = Z393SecPolCreUser;
         obj86.gxTpr_Secpolupddate_Z = Z394SecPolUpdDate;
         obj86.gxTpr_Secpolupduser_Z = Z395SecPolUpdUser;
         obj86.gxTpr_Secpolname_N = (short)(Convert.ToInt16(n35SecPolName));
         obj86.gxTpr_Secpoldsc_N = (short)(Convert.ToInt16(n846SecPolDsc));
         obj86.gxTpr_Secpolcredate_N = (short)(Convert.ToInt16(n392SecPolCreDate));
         obj86.gxTpr_Secpolcreuser_N = (short)(Convert.ToInt16(n393SecPolCreUser));
         obj86.gxTpr_Secpolupddate_N = (short)(Convert.ToInt16(n394SecPolUpdDate));
         obj86.gxTpr_Secpolupduser_N = (short)(Convert.ToInt16(n395SecPolUpdUser));
         obj86.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Writes only the two key fields into the object.
      /// </summary>
      public void KeyVarsToRow86( SdtSecurityPolicy obj86 )
      {
         obj86.gxTpr_Repid = A1RepId;
         obj86.gxTpr_Secpolid = A16SecPolId;
      }

      /// <summary>
      /// Copies the shared object into the fields. With forceLoad 1 the audit fields and policy id
      /// also come from the object; with 0, as Load and Check pass, they keep their current values,
      /// so A16SecPolId stays as it was while A1RepId is always taken from the object. The Z
      /// values, null flags and mode are always taken from the object.
      /// </summary>
      public void RowToVars86( SdtSecurityPolicy obj86 ,
                               int forceLoad )
      {
         Gx_mode = obj86.gxTpr_Mode;
         A1034SecPolFrecMinChangePwd = obj86.gxTpr_Secpolfrecminchangepwd;
         A35SecPolName = obj86.gxTpr_Secpolname;
         // This false is overwritten by the object's null flag near the end of the method, which
         // decides the final value.
         n35SecPolName = false;
         A846SecPolDsc = obj86.gxTpr_Secpoldsc;
         n846SecPolDsc = false;
         if ( ( forceLoad == 1 ) )
         {
            A395SecPolUpdUser = obj86.gxTpr_Secpolupduser;
            n395SecPolUpdUser = false;
         }
         A283SecPolGUID = obj86.gxTpr_Secpolguid;
         A1028SecPolActSesPerUser = obj86.gxTpr_Secpolactsesperuser;
         A23SecPolSesTimeOut = obj86.gxTpr_Secpolsestimeout;
         A909SecPolOauthTokenExpire = obj86.gxTpr_Secpoloauthtokenexpire;
         A1039SecPolOauthTokenMaxRenew = obj86.gxTpr_Secpoloauthtokenmaxrenew;
         A1027SecPolOauthGrantExpire = obj86.gxTpr_Secpoloauthgrantexpire;
         A20SecPolPerChgPwd = obj86.gxTpr_Secpolperchgpwd;
         A24SecPolMinLenPwd = obj86.gxTpr_Secpolminlenpwd;
         A25SecPolAmoCharNumericPwd = obj86.gxTpr_Secpolamocharnumericpwd;
         A910SecPolAmoCharUpperCasePwd = obj86.gxTpr_Secpolamocharuppercasepwd;
         A911SecPolAmoCharSpecialPwd = obj86.gxTpr_Secpolamocharspecialpwd;
         A26SecPolAmoHisPwd = obj86.gxTpr_Secpolamohispwd;
         if ( ( forceLoad == 1 ) )
         {
            A392SecPolCreDate = obj86.gxTpr_Secpolcredate;
            n392SecPolCreDate = false;
         }
         if ( ( forceLoad == 1 ) )
         {
            A393SecPolCreUser = obj86.gxTpr_Secpolcreuser;
            n393SecPolCreUser = false;
         }
         if ( ( forceLoad == 1 ) )
         {
            A394SecPolUpdDate = obj86.gxTpr_Secpolupddate;
            n394SecPolUpdDate = false;
         }
         // Always copied, unlike the policy id below, which needs forceLoad 1.
         A1RepId = obj86.gxTpr_Repid;
         if ( ( forceLoad == 1 ) )
         {
            A16SecPolId = obj86.gxTpr_Secpolid;
         }
         Z1RepId = obj86.gxTpr_Repid_Z;
         Z16SecPolId = obj86.gxTpr_Secpolid_Z;
         Z283SecPolGUID = obj86.gxTpr_Secpolguid_Z;
         Z1028SecPolActSesPerUser = obj86.gxTpr_Secpolactsesperuser_Z;
         Z23SecPolSesTimeOut = obj86.gxTpr_Secpolsestimeout_Z;
         Z909SecPolOauthTokenExpire = obj86.gxTpr_Secpoloauthtokenexpire_Z;
         Z1039SecPolOauthTokenMaxRenew = obj86.gxTpr_Secpoloauthtokenmaxrenew_Z;
         Z1027SecPolOauthGrantExpire = obj86.gxTpr_Secpoloauthgrantexpire_Z;
         Z20SecPolPerChgPwd = obj86.gxTpr_Secpolperchgpwd_Z;
         Z24SecPolMinLenPwd = obj86.gxTpr_Secpolminlenpwd_Z;
         Z25SecPolAmoCharNumericPwd = obj86.gxTpr_Secpolamocharnumericpwd_Z;
         Z910SecPolAmoCharUpperCasePwd = obj86.gxTpr_Secpolamocharuppercasepwd_Z;
         Z911SecPolAmoCharSpecialPwd = obj86.gxTpr_Secpolamocharspecialpwd_Z;
         Z26SecPolAmoHisPwd = obj86.gxTpr_Secpolamohispwd_Z;
         Z1034SecPolFrecMinChangePwd = obj86.gxTpr_Secpolfrecminchangepwd_Z;
         Z35SecPolName = obj86.gxTpr_Secpolname_Z;
         Z846SecPolDsc = obj86.gxTpr_Secpoldsc_Z;
         Z392SecPolCreDate = obj86.gxTpr_Secpolcredate_Z;
         Z393SecPolCreUser = obj86.gxTpr_Secpolcreuser_Z;
         Z394SecPolUpdDate = obj86.gxTpr_Secpolupddate_Z;
         Z395SecPolUpdUser = obj86.gxTpr_Secpolupduser_Z;
         // Null flags are read back from the object's shorts; any non-zero value counts as true.
         n35SecPolName = (bool)(Convert.ToBoolean(obj86.gxTpr_Secpolname_N));
         n846SecPolDsc = (bool)(Convert.ToBoolean(obj86.gxTpr_Secpoldsc_N));
         n392SecPolCreDate = (bool)(Convert.ToBoolean(obj86.gxTpr_Secpolcredate_N));
         n393SecPolCreUser = (bool)(Convert.ToBoolean(obj86.gxTpr_Secpolcreuser_N));
         n394SecPolUpdDate = (bool)(Convert.ToBoolean(obj86.gxTpr_Secpolupddate_N));
         n395SecPolUpdUser = (bool)(Convert.ToBoolean(obj86.gxTpr_Secpolupduser_N));
         // The mode is read again at the end, matching VarsToRow86.
         Gx_mode = obj86.gxTpr_Mode;
      }

      /// <summary>
      /// Writes a language row's fields, Z values, null flag, mode and nIsMod_129 into the given
      /// item.
      /// </summary>
      public void VarsToRow129( SdtSecurityPolicy_Language obj129 )
      {
         obj129.gxTpr_Mode = Gx_mode;
         obj129.gxTpr_Secpolnamelng = A691SecPolNameLng;
         obj129.gxTpr_Secpoldsclng = A845SecPolDscLng;
         obj129.gxTpr_Secpollngid = A690SecPolLngId;
         obj129.gxTpr_Secpollngid_Z = Z690SecPolLngId;
         obj129.gxTpr_Secpolnamelng_Z = Z691SecPolNameLng;
         obj129.gxTpr_Secpoldsclng_Z = Z845SecPolDscLng;
         obj129.gxTpr_Secpoldsclng_N = (short)(Convert.ToInt16(n845SecPolDscLng));
         obj129.gxTpr_Modified = nIsMod_129;
      }

      public void KeyVarsToRow129( SdtSecurityPolicy_Language obj129 )
      {
         obj129.gxTpr_Secpollngid = A690SecPolLngId;
      }

      /// <summary>
      /// Reads a language item into the fields; the description's null flag is first set false and
      /// then replaced by the item's flag, and the Modified flag lands in nIsMod_129 for the write
      /// passes.
      /// </summary>
      public void RowToVars129( SdtSecurityPolicy_Language obj129 ,
                                int forceLoad )
      {
         Gx_mode = obj129.gxTpr_Mode;
         A691SecPolNameLng = obj129.gxTpr_Secpolnamelng;
         A845SecPolDscLng = obj129.gxTpr_Secpoldsclng;
         n845SecPolDscLng = false;
         A690SecPolLngId = obj129.gxTpr_Secpollngid;
         Z690SecPolLngId = obj129.gxTpr_Secpollngid_Z;
         Z691SecPolNameLng = obj129.gxTpr_Secpolnamelng_Z;
         Z845SecPolDscLng = obj129.gxTpr_Secpoldsclng_Z;
         n845SecPolDscLng = (bool)(Convert.ToBoolean(obj129.gxTpr_Secpoldsclng_N));
         nIsMod_129 = obj129.gxTpr_Modified;
      }

      /// <summary>
      /// Writes a property row's fields, Z values, mode and nIsMod_184 into the given item.
      /// </summary>
      public void VarsToRow184( SdtSecurityPolicy_Property obj184 )
      {
         obj184.gxTpr_Mode = Gx_mode;
         obj184.gxTpr_Secpolpropvalue = A1081SecPolPropValue;
         obj184.gxTpr_Secpolpropid = A1079SecPolPropId;
         obj184.gxTpr_Secpolproptoken = A1080SecPolPropToken;
         obj184.gxTpr_Secpolpropid_Z = Z1079SecPolPropId;
         obj184.gxTpr_Secpolproptoken_Z = Z1080SecPolPropToken;
         obj184.gxTpr_Secpolpropvalue_Z = Z1081SecPolPropValue;
         obj184.gxTpr_Modified = nIsMod_184;
      }

      public void KeyVarsToRow184( SdtSecurityPolicy_Property obj184 )
      {
         obj184.gxTpr_Secpolpropid = A1079SecPolPropId;
         obj184.gxTpr_Secpolproptoken = A1080SecPolPropToken;
      }

      /// <summary>
      /// Reads a property item into the fields, including its mode and Modified flag.
      /// </summary>
      public void RowToVars184( SdtSecurityPolicy_Property obj184 ,
                                int forceLoad )
      {
         Gx_mode = obj184.gxTpr_Mode;
         A1081SecPolPropValue = obj184.gxTpr_Secpolpropvalue;
         A1079SecPolPropId = obj184.gxTpr_Secpolpropid;
         A1080SecPolPropToken = obj184.gxTpr_Secpolproptoken;
         Z1079SecPolPropId = obj184.gxTpr_Secpolpropid_Z;
         Z1080SecPolPropToken = obj184.gxTpr_Secpolproptoken_Z;
         Z1081SecPolPropValue = obj184.gxTpr_Secpolpropvalue_Z;
         nIsMod_184 = obj184.gxTpr_Modified;
      }

      /// <summary>
      /// Loads the policy whose repository and policy ids are items 0 and 1 of obj, with all its
      /// language and property rows, into the shared object. If the parent exists the mode becomes
      /// UPD and Z takes the keys; otherwise the mode becomes INS, defaults fill the object and
      /// PrimaryKeyNotFound is added, so a missing policy always ends with Errors() returning 1,
      /// even when its repository exists. Messages go to the private list that GetMessages returns.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         A1RepId = (int)getParm(obj,0);
         A16SecPolId = (int)getParm(obj,1);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         // Non-key fields start from defaults so nothing from a previous load survives a miss.
         InitializeNonKey0386( ) ;
         ScanKeyStart0386( ) ;
         if ( RcdFound86 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC000330 */
            pr_default.execute(28, new Object[] {A1RepId});
            if ( (pr_default.getStatus(28) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
               AnyError = 1;
            }
            pr_default.close(28);
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z16SecPolId = A16SecPolId;
         }
         // Z takes the loaded or defaulted values, so a later update's concurrency check compares
         // against what was read here.
         ZM0386( -23) ;
         OnLoadActions0386( ) ;
         AddRow0386( ) ;
         // The collection is emptied before being rebuilt, so a missing parent leaves it empty.
         bcSecurityPolicy.gxTpr_Lng.ClearCollection();
         if ( RcdFound86 == 1 )
         {
            ScanKeyStart03129( ) ;
            nGXsfl_129_idx = 1;
            while ( RcdFound129 != 0 )
            {
               // Z keys are set per row before ZM03129(-25), which copies the same keys along with
               // the row's texts.
               Z1RepId = A1RepId;
               Z16SecPolId = A16SecPolId;
               Z690SecPolLngId = A690SecPolLngId;
               ZM03129( -25) ;
               OnLoadActions03129( ) ;
               nRcdExists_129 = 1;
               nIsMod_129 = 0;
               // Each appended row is marked existing and unmodified by AddRow03129.
               AddRow03129( ) ;
               nGXsfl_129_idx = (int)(nGXsfl_129_idx+1);
               ScanKeyNext03129( ) ;
            }
            ScanKeyEnd03129( ) ;
         }
         bcSecurityPolicy.gxTpr_Prop.ClearCollection();
         if ( RcdFound86 == 1 )
         {
            ScanKeyStart03184( ) ;
            nGXsfl_184_idx = 1;
            while ( RcdFound184 != 0 )
            {
               Z1RepId = A1RepId;
               Z16SecPolId = A16SecPolId;
               Z1079SecPolPropId = A1079SecPolPropId;
               Z1080SecPolPropToken = A1080SecPolPropToken;
               ZM03184( -26) ;
               OnLoadActions03184( ) ;
               nRcdExists_184 = 1;
               nIsMod_184 = 0;
               AddRow03184( ) ;
               nGXsfl_184_idx = (int)(nGXsfl_184_idx+1);
               ScanKeyNext03184( ) ;
            }
            ScanKeyEnd03184( ) ;
         }
         // Closes cursor 15, which ScanKeyStart0386 left open.
         ScanKeyEnd0386( ) ;
         if ( RcdFound86 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         // The caller's list is put back; this call's messages stay in LclMsgLst.
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same load sequence as LoadKey, but the keys come from the fields: RowToVars86 with
      /// forceLoad 0 takes A1RepId from the shared object while A16SecPolId keeps its current
      /// value. The shared object and both child collections are rebuilt from the database.
      /// </summary>
      public void Load( )
      {
         // The local list is emptied of the last call's messages; the caller's list is kept.
         AnyError = 0;
         LclMsgLst.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         RowToVars86( bcSecurityPolicy, 0) ;
         ScanKeyStart0386( ) ;
         if ( RcdFound86 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC000330 */
            pr_default.execute(28, new Object[] {A1RepId});
            if ( (pr_default.getStatus(28) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
               AnyError = 1;
            }
            pr_default.close(28);
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z16SecPolId = A16SecPolId;
         }
         ZM0386( -23) ;
         OnLoadActions0386( ) ;
         AddRow0386( ) ;
         bcSecurityPolicy.gxTpr_Lng.ClearCollection();
         if ( RcdFound86 == 1 )
         {
            ScanKeyStart03129( ) ;
            nGXsfl_129_idx = 1;
            while ( RcdFound129 != 0 )
            {
               Z1RepId = A1RepId;
               Z16SecPolId = A16SecPolId;
               Z690SecPolLngId = A690SecPolLngId;
               ZM03129( -25) ;
               OnLoadActions03129( ) ;
               nRcdExists_129 = 1;
               nIsMod_129 = 0;
               AddRow03129( ) ;
               nGXsfl_129_idx = (int)(nGXsfl_129_idx+1);
               ScanKeyNext03129( ) ;
            }
            ScanKeyEnd03129( ) ;
         }
         bcSecurityPolicy.gxTpr_Prop.ClearCollection();
         if ( RcdFound86 == 1 )
         {
            ScanKeyStart03184( ) ;
            nGXsfl_184_idx = 1;
            while ( RcdFound184 != 0 )
            {
               Z1RepId = A1RepId;
               Z16SecPolId = A16SecPolId;
               Z1079SecPolPropId = A1079SecPolPropId;
               Z1080SecPolPropToken = A1080SecPolPropToken;
               ZM03184( -26) ;
               OnLoadActions03184( ) ;
               nRcdExists_184 = 1;
               nIsMod_184 = 0;
               AddRow03184( ) ;
               nGXsfl_184_idx = (int)(nGXsfl_184_idx+1);
               ScanKeyNext03184( ) ;
            }
            ScanKeyEnd03184( ) ;
         }
         ScanKeyEnd0386( ) ;
         if ( RcdFound86 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses insert, update or delete from the mode, the key lookup and whether the key
      /// changed. For example, outside INS mode with Z keys (5, 7) and A keys (5, 8): if (5, 8)
      /// exists the changed key is refused and A is reset to (5, 7); if it does not exist, UPD mode
      /// is refused and any other mode inserts. With unchanged keys a missing row is inserted
      /// unless the mode is UPD, which reports the row as deleted.
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         GetKey0386( ) ;
         // INS mode inserts without looking at the lookup result; a duplicate then surfaces from
         // Insert0386 itself.
         if ( IsIns( )  )
         {
            /* Insert record */
            Insert0386( ) ;
         }
         else
         {
            if ( RcdFound86 == 1 )
            {
               if ( ( A1RepId != Z1RepId ) || ( A16SecPolId != Z16SecPolId ) )
               {
                  A1RepId = Z1RepId;
                  A16SecPolId = Z16SecPolId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  // delete is followed by AfterTrn here; the call at the end of this method then
                  // finds trnEnded at 0 and only clears the message text.
                  delete( ) ;
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update0386( ) ;
               }
            }
            else
            {
               // Deleting a row that does not exist is refused.
               if ( IsDlt( )  )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  if ( ( A1RepId != Z1RepId ) || ( A16SecPolId != Z16SecPolId ) )
                  {
                     if ( IsUpd( )  )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert0386( ) ;
                     }
                  }
                  else
                  {
                     if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert0386( ) ;
                     }
                  }
               }
            }
         }
         // Posts the success message and, after an insert, switches the object to UPD.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Writes the shared object through SaveImpl and copies the result, including new keys, audit
      /// fields and mode, back to it; IsConfirmed is set to 1 before the write.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars86( bcSecurityPolicy, 1) ;
         SaveImpl( ) ;
         VarsToRow86( bcSecurityPolicy) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces INS whatever the object's mode and returns true when AnyError is 0; after success
      /// AfterTrn switches the object to UPD.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars86( bcSecurityPolicy, 1) ;
         Gx_mode = "INS";
         /* Insert record */
         Insert0386( ) ;
         AfterTrn( ) ;
         VarsToRow86( bcSecurityPolicy) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0);
      }

      /// <summary>
      /// In UPD mode saves normally. In any other mode it loads a fresh copy of the stored row into
      /// a second business component, applies only the changed fields of the shared object with
      /// UpdateDirties, saves that copy and copies it back into the shared object. The second
      /// component's messages, error state and mode then replace this instance's, so an update can
      /// proceed from an object that was never loaded.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow86( bcSecurityPolicy) ;
         }
         else
         {
            SdtSecurityPolicy auxBC = new SdtSecurityPolicy(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction();
            auxBC.Load(A1RepId, A16SecPolId);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcSecurityPolicy);
               auxBC.Save();
               bcSecurityPolicy.Copy((GxUserType)(auxBC));
            }
            // LclMsgLst now refers to the second component's list, so GetMessages returns its
            // messages.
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
      /// Runs UpdateImpl and returns true when no error was recorded.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars86( bcSecurityPolicy, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0);
      }

      /// <summary>
      /// Tries an insert first. When the insert fails and item 1 of the message list carries the
      /// DuplicatePrimaryKey code, the messages are cleared and UpdateImpl runs; Gx_mode is still
      /// INS there, so the update goes through the fresh-copy path. Any other failure returns false
      /// with the object refreshed from the fields.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars86( bcSecurityPolicy, 1) ;
         Gx_mode = "INS";
         /* Insert record */
         Insert0386( ) ;
         if ( AnyError == 1 )
         {
            // Only this code at this position triggers the fallback; for example a
            // ForeignKeyNotFound from validation there ends the call with false.
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl();
            }
            else
            {
               VarsToRow86( bcSecurityPolicy) ;
            }
         }
         else
         {
            // On success the object switches to UPD through AfterTrn before it is refreshed.
            AfterTrn( ) ;
            VarsToRow86( bcSecurityPolicy) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0);
      }

      /// <summary>
      /// Validates the shared object without writing it. The mode choice mirrors SaveImpl, but each
      /// branch calls a _Check method, which runs the confirm passes and then clears IsConfirmed.
      /// Afterwards the same cursors cleanup closes are closed, the context rolls back the data
      /// stores for this component, and the fields, including any mode chosen here, are copied back
      /// to the object.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars86( bcSecurityPolicy, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey0386( ) ;
         if ( RcdFound86 == 1 )
         {
            // An insert of an existing key fails at once, before any other validation.
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( ( A1RepId != Z1RepId ) || ( A16SecPolId != Z16SecPolId ) )
               {
                  A1RepId = Z1RepId;
                  A16SecPolId = Z16SecPolId;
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
            // A key that differs from Z and is not found is checked as an insert; with unchanged
            // keys, UPD mode reports the row as deleted.
            if ( ( A1RepId != Z1RepId ) || ( A16SecPolId != Z16SecPolId ) )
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
         pr_default.close(5);
         pr_default.close(3);
         pr_default.close(1);
         pr_default.close(28);
         context.RollbackDataStores( "securitypolicy_bc",pr_default);
         VarsToRow86( bcSecurityPolicy) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Maps AnyError to 0 or 1, so callers see a flag, not a count.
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
         return LclMsgLst;
      }

      /// <summary>
      /// Reading the mode also overwrites Gx_mode with the object's mode.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcSecurityPolicy.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Sets the mode in the field and in the shared object together so the two agree.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcSecurityPolicy.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Attaches a shared object. A new object with a blank mode starts as INS; then sdtToBc 1
      /// writes the current fields into it and any other value loads the fields from it. Passing
      /// the object already attached only defaults a blank mode to INS.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcSecurityPolicy )
         {
            bcSecurityPolicy = (SdtSecurityPolicy)(sdt);
            if ( StringUtil.StrCmp(bcSecurityPolicy.gxTpr_Mode, "") == 0 )
            {
               bcSecurityPolicy.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow86( bcSecurityPolicy) ;
            }
            else
            {
               RowToVars86( bcSecurityPolicy, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcSecurityPolicy.gxTpr_Mode, "") == 0 )
            {
               bcSecurityPolicy.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Re-reads all fields, audit fields and policy id included, from the attached object.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars86( bcSecurityPolicy, 1) ;
      }

      /// <summary>
      /// Only sets mustCommit.
      /// </summary>
      public void ForceCommitOnExit( )
      {
         mustCommit = true ;
      }

      public SdtSecurityPolicy SecurityPolicy_BC
      {
         get {
            return bcSecurityPolicy ;
         }

      }

      /// <summary>
      /// Runs createObjects and then initialize, which resets the fields and data store providers.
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
      /// Flushes output and closes cursors 1, 3, 5 and 28; the connections are closed only when
      /// this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
            context.CloseConnections();
      }

      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(5);
         pr_default.close(28);
      }

      /// <summary>
      /// Resets every field, allocates a one-element buffer per column for each read cursor and
      /// registers them with the data store providers, then sets the A, Z and i defaults of the
      /// policy settings. It ends by running the start routine and standaloneNotModal, so
      /// Gx_BScreen is 0 and insert defaults are enabled. Calling it again discards any loaded row
      /// and any messages in both lists.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         sMode86 = "";
         Z283SecPolGUID = "";
         A283SecPolGUID = "";
         Z35SecPolName = "";
         A35SecPolName = "";
         Z846SecPolDsc = "";
         A846SecPolDsc = "";
         Z392SecPolCreDate = (DateTime)(DateTime.MinValue);
         A392SecPolCreDate = (DateTime)(DateTime.MinValue);
         Z393SecPolCreUser = "";
         A393SecPolCreUser = "";
         Z394SecPolUpdDate = (DateTime)(DateTime.MinValue);
         A394SecPolUpdDate = (DateTime)(DateTime.MinValue);
         Z395SecPolUpdUser = "";
         A395SecPolUpdUser = "";
         AV14Now = (DateTime)(DateTime.MinValue);
         AV15UserGUIDLoged = "";
         GXt_char1 = "";
         BC00039_A16SecPolId = new int[1] ;
         BC00039_A283SecPolGUID = new string[] {""} ;
         BC00039_A1028SecPolActSesPerUser = new short[1] ;
         BC00039_A23SecPolSesTimeOut = new int[1] ;
         BC00039_A909SecPolOauthTokenExpire = new int[1] ;
         BC00039_A1039SecPolOauthTokenMaxRenew = new short[1] ;
         BC00039_A1027SecPolOauthGrantExpire = new int[1] ;
         BC00039_A20SecPolPerChgPwd = new short[1] ;
         BC00039_A24SecPolMinLenPwd = new short[1] ;
         BC00039_A25SecPolAmoCharNumericPwd = new short[1] ;
         BC00039_A910SecPolAmoCharUpperCasePwd = new short[1] ;
         BC00039_A911SecPolAmoCharSpecialPwd = new short[1] ;
         BC00039_A26SecPolAmoHisPwd = new short[1] ;
         BC00039_A1034SecPolFrecMinChangePwd = new int[1] ;
         BC00039_A35SecPolName = new string[] {""} ;
         BC00039_n35SecPolName = new bool[] {false} ;
         BC00039_A846SecPolDsc = new string[] {""} ;
         BC00039_n846SecPolDsc = new bool[] {false} ;
         BC00039_A392SecPolCreDate = new DateTime[] {DateTime.MinValue} ;
         BC00039_n392SecPolCreDate = new bool[] {false} ;
         BC00039_A393SecPolCreUser = new string[] {""} ;
         BC00039_n393SecPolCreUser = new bool[] {false} ;
         BC00039_A394SecPolUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC00039_n394SecPolUpdDate = new bool[] {false} ;
         BC00039_A395SecPolUpdUser = new string[] {""} ;
         BC00039_n395SecPolUpdUser = new bool[] {false} ;
         BC00039_A1RepId = new int[1] ;
         BC00038_A1RepId = new int[1] ;
         BC00037_n35SecPolName = new bool[] {false} ;
         BC000310_A1RepId = new int[1] ;
         BC000310_A16SecPolId = new int[1] ;
         BC00037_A16SecPolId = new int[1] ;
         BC00037_A283SecPolGUID = new string[] {""} ;
         BC00037_A1028SecPolActSesPerUser = new short[1] ;
         BC00037_A23SecPolSesTimeOut = new int[1] ;
         BC00037_A909SecPolOauthTokenExpire = new int[1] ;
         BC00037_A1039SecPolOauthTokenMaxRenew = new short[1] ;
         BC00037_A1027SecPolOauthGrantExpire = new int[1] ;
         BC00037_A20SecPolPerChgPwd = new short[1] ;
         BC00037_A24SecPolMinLenPwd = new short[1] ;
         BC00037_A25SecPolAmoCharNumericPwd = new short[1] ;
         BC00037_A910SecPolAmoCharUpperCasePwd = new short[1] ;
         BC00037_A911SecPolAmoCharSpecialPwd = new short[1] ;
         BC00037_A26SecPolAmoHisPwd = new short[1] ;
         BC00037_A1034SecPolFrecMinChangePwd = new int[1] ;
         BC00037_A35SecPolName = new string[] {""} ;
         BC00037_A846SecPolDsc = new string[] {""} ;
         BC00037_n846SecPolDsc = new bool[] {false} ;
         BC00037_A392SecPolCreDate = new DateTime[] {DateTime.MinValue} ;
         BC00037_n392SecPolCreDate = new bool[] {false} ;
         BC00037_A393SecPolCreUser = new string[] {""} ;
         BC00037_n393SecPolCreUser = new bool[] {false} ;
         BC00037_A394SecPolUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC00037_n394SecPolUpdDate = new bool[] {false} ;
         BC00037_A395SecPolUpdUser = new string[] {""} ;
         BC00037_n395SecPolUpdUser = new bool[] {false} ;
         BC00037_A1RepId = new int[1] ;
         BC00036_A16SecPolId = new int[1] ;
         BC00036_A283SecPolGUID = new string[] {""} ;
         BC00036_A1028SecPolActSesPerUser = new short[1] ;
         BC00036_A23SecPolSesTimeOut = new int[1] ;
         BC00036_A909SecPolOauthTokenExpire = new int[1] ;
         BC00036_A1039SecPolOauthTokenMaxRenew = new short[1] ;
         BC00036_A1027SecPolOauthGrantExpire = new int[1] ;
         BC00036_A20SecPolPerChgPwd = new short[1] ;
         BC00036_A24SecPolMinLenPwd = new short[1] ;
         BC00036_A25SecPolAmoCharNumericPwd = new short[1] ;
         BC00036_A910SecPolAmoCharUpperCasePwd = new short[1] ;
         BC00036_A911SecPolAmoCharSpecialPwd = new short[1] ;
         BC00036_A26SecPolAmoHisPwd = new short[1] ;
         BC00036_A1034SecPolFrecMinChangePwd = new int[1] ;
         BC00036_A35SecPolName = new string[] {""} ;
         BC00036_n35SecPolName = new bool[] {false} ;
         BC00036_A846SecPolDsc = new string[] {""} ;
         BC00036_n846SecPolDsc = new bool[] {false} ;
         BC00036_A392SecPolCreDate = new DateTime[] {DateTime.MinValue} ;
         BC00036_n392SecPolCreDate = new bool[] {false} ;
         BC00036_A393SecPolCreUser = new string[] {""} ;
         BC00036_n393SecPolCreUser = new bool[] {false} ;
         BC00036_A394SecPolUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC00036_n394SecPolUpdDate = new bool[] {false} ;
         BC00036_A395SecPolUpdUser = new string[] {""} ;
         BC00036_n395SecPolUpdUser = new bool[] {false} ;
         BC00036_A1RepId = new int[1] ;
         BC000314_A1RepId = new int[1] ;
         BC000315_A286UserGUID = new string[] {""} ;
         BC000315_A1RepId = new int[1] ;
         BC000316_A1RepId = new int[1] ;
         BC000316_A2RoleId = new long[1] ;
         BC000317_A16SecPolId = new int[1] ;
         BC000317_A283SecPolGUID = new string[] {""} ;
         BC000317_A1028SecPolActSesPerUser = new short[1] ;
         BC000317_A23SecPolSesTimeOut = new int[1] ;
         BC000317_A909SecPolOauthTokenExpire = new int[1] ;
         BC000317_A1039SecPolOauthTokenMaxRenew = new short[1] ;
         BC000317_A1027SecPolOauthGrantExpire = new int[1] ;
         BC000317_A20SecPolPerChgPwd = new short[1] ;
         BC000317_A24SecPolMinLenPwd = new short[1] ;
         BC000317_A25SecPolAmoCharNumericPwd = new short[1] ;
         BC000317_A910SecPolAmoCharUpperCasePwd = new short[1] ;
         BC000317_A911SecPolAmoCharSpecialPwd = new short[1] ;
         BC000317_A26SecPolAmoHisPwd = new short[1] ;
         BC000317_A1034SecPolFrecMinChangePwd = new int[1] ;
         BC000317_A35SecPolName = new string[] {""} ;
         BC000317_n35SecPolName = new bool[] {false} ;
         BC000317_A846SecPolDsc = new string[] {""} ;
         BC000317_n846SecPolDsc = new bool[] {false} ;
         BC000317_A392SecPolCreDate = new DateTime[] {DateTime.MinValue} ;
         BC000317_n392SecPolCreDate = new bool[] {false} ;
         BC000317_A393SecPolCreUser = new string[] {""} ;
         BC000317_n393SecPolCreUser = new bool[] {false} ;
         BC000317_A394SecPolUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC000317_n394SecPolUpdDate = new bool[] {false} ;
         BC000317_A395SecPolUpdUser = new string[] {""} ;
         BC000317_n395SecPolUpdUser = new bool[] {false} ;
         BC000317_A1RepId = new int[1] ;
         Z691SecPolNameLng = "";
         A691SecPolNameLng = "";
         Z845SecPolDscLng = "";
         A845SecPolDscLng = "";
         Z690SecPolLngId = "";
         A690SecPolLngId = "";
         BC000318_A16SecPolId = new int[1] ;
         BC000318_A690SecPolLngId = new string[] {""} ;
         BC000318_A691SecPolNameLng = new string[] {""} ;
         BC000318_A845SecPolDscLng = new string[] {""} ;
         BC000318_n845SecPolDscLng = new bool[] {false} ;
         BC000318_A1RepId = new int[1] ;
         BC000319_A1RepId = new int[1] ;
         BC000319_A16SecPolId = new int[1] ;
         BC000319_A690SecPolLngId = new string[] {""} ;
         BC00035_A16SecPolId = new int[1] ;
         BC00035_A690SecPolLngId = new string[] {""} ;
         BC00035_A691SecPolNameLng = new string[] {""} ;
         BC00035_A845SecPolDscLng = new string[] {""} ;
         BC00035_n845SecPolDscLng = new bool[] {false} ;
         BC00035_A1RepId = new int[1] ;
         sMode129 = "";
         BC00034_A16SecPolId = new int[1] ;
         BC00034_A690SecPolLngId = new string[] {""} ;
         BC00034_A691SecPolNameLng = new string[] {""} ;
         BC00034_A845SecPolDscLng = new string[] {""} ;
         BC00034_n845SecPolDscLng = new bool[] {false} ;
         BC00034_A1RepId = new int[1] ;
         BC000323_A16SecPolId = new int[1] ;
         BC000323_A690SecPolLngId = new string[] {""} ;
         BC000323_A691SecPolNameLng = new string[] {""} ;
         BC000323_A845SecPolDscLng = new string[] {""} ;
         BC000323_n845SecPolDscLng = new bool[] {false} ;
         BC000323_A1RepId = new int[1] ;
         Z1081SecPolPropValue = "";
         A1081SecPolPropValue = "";
         Z1079SecPolPropId = "";
         A1079SecPolPropId = "";
         Z1080SecPolPropToken = "";
         A1080SecPolPropToken = "";
         BC000324_A16SecPolId = new int[1] ;
         BC000324_A1079SecPolPropId = new string[] {""} ;
         BC000324_A1080SecPolPropToken = new string[] {""} ;
         BC000324_A1081SecPolPropValue = new string[] {""} ;
         BC000324_A1RepId = new int[1] ;
         BC000325_A1RepId = new int[1] ;
         BC000325_A16SecPolId = new int[1] ;
         BC000325_A1079SecPolPropId = new string[] {""} ;
         BC000325_A1080SecPolPropToken = new string[] {""} ;
         BC00033_A16SecPolId = new int[1] ;
         BC00033_A1079SecPolPropId = new string[] {""} ;
         BC00033_A1080SecPolPropToken = new string[] {""} ;
         BC00033_A1081SecPolPropValue = new string[] {""} ;
         BC00033_A1RepId = new int[1] ;
         sMode184 = "";
         BC00032_A16SecPolId = new int[1] ;
         BC00032_A1079SecPolPropId = new string[] {""} ;
         BC00032_A1080SecPolPropToken = new string[] {""} ;
         BC00032_A1081SecPolPropValue = new string[] {""} ;
         BC00032_A1RepId = new int[1] ;
         BC000329_A16SecPolId = new int[1] ;
         BC000329_A1079SecPolPropId = new string[] {""} ;
         BC000329_A1080SecPolPropToken = new string[] {""} ;
         BC000329_A1081SecPolPropValue = new string[] {""} ;
         BC000329_A1RepId = new int[1] ;
         i394SecPolUpdDate = (DateTime)(DateTime.MinValue);
         i393SecPolCreUser = "";
         i392SecPolCreDate = (DateTime)(DateTime.MinValue);
         i283SecPolGUID = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         BC000330_A1RepId = new int[1] ;
         // The GAM provider gets an empty cursor table.
         pr_gam = new DataStoreProvider(context, new securitypolicy_bc__gam(),
            new Object[][] {
            }
         );
         // Position n in this table holds the buffers filled by cursor n, so execute(7) in
         // Load0386 fills the BC00039 arrays; the empty entries belong to cursors used only for
         // writes, such as 9, 10 and 11 for the parent insert, update and delete.
         pr_default = new DataStoreProvider(context, new securitypolicy_bc__default(),
            new Object[][] {
                new Object[] {
               BC00032_A16SecPolId, BC00032_A1079SecPolPropId, BC00032_A1080SecPolPropToken, BC00032_A1081SecPolPropValue, BC00032_A1RepId
               }
               , new Object[] {
               BC00033_A16SecPolId, BC00033_A1079SecPolPropId, BC00033_A1080SecPolPropToken, BC00033_A1081SecPolPropValue, BC00033_A1RepId
               }
               , new Object[] {
               BC00034_A16SecPolId, BC00034_A690SecPolLngId, BC00034_A691SecPolNameLng, BC00034_A845SecPolDscLng, BC00034_n845SecPolDscLng, BC00034_A1RepId
               }
               , new Object[] {
               BC00035_A16SecPolId, BC00035_A690SecPolLngId, BC00035_A691SecPolNameLng, BC00035_A845SecPolDscLng, BC00035_n845SecPolDscLng, BC00035_A1RepId
               }
               , new Object[] {
               BC00036_A16SecPolId, BC00036_A283SecPolGUID, BC00036_A1028SecPolActSesPerUser, BC00036_A23SecPolSesTimeOut, BC00036_A909SecPolOauthTokenExpire, BC00036_A1039SecPolOauthTokenMaxRenew, BC00036_A1027SecPolOauthGrantExpire, BC00036_A20SecPolPerChgPwd, BC00036_A24SecPolMinLenPwd, BC00036_A25SecPolAmoCharNumericPwd,
               BC00036_A910SecPolAmoCharUpperCasePwd, BC00036_A911SecPolAmoCharSpecialPwd, BC00036_A26SecPolAmoHisPwd, BC00036_A1034SecPolFrecMinChangePwd, BC00036_A35SecPolName, BC00036_n35SecPolName, BC00036_A846SecPolDsc, BC00036_n846SecPolDsc, BC00036_A392SecPolCreDate, BC00036_n392SecPolCreDate,
               BC00036_A393SecPolCreUser, BC00036_n393SecPolCreUser, BC00036_A394SecPolUpdDate, BC00036_n394SecPolUpdDate, BC00036_A395SecPolUpdUser, BC00036_n395SecPolUpdUser, BC00036_A1RepId
               }
               , new Object[] {
               BC00037_A16SecPolId, BC00037_A283SecPolGUID, BC00037_A1028SecPolActSesPerUser, BC00037_A23SecPolSesTimeOut, BC00037_A909SecPolOauthTokenExpire, BC00037_A1039SecPolOauthTokenMaxRenew, BC00037_A1027SecPolOauthGrantExpire, BC00037_A20SecPolPerChgPwd, BC00037_A24SecPolMinLenPwd, BC00037_A25SecPolAmoCharNumericPwd,
               BC00037_A910SecPolAmoCharUpperCasePwd, BC00037_A911SecPolAmoCharSpecialPwd, BC00037_A26SecPolAmoHisPwd, BC00037_A1034SecPolFrecMinChangePwd, BC00037_A35SecPolName, BC00037_n35SecPolName, BC00037_A846SecPolDsc, BC00037_n846SecPolDsc, BC00037_A392SecPolCreDate, BC00037_n392SecPolCreDate,
               BC00037_A393SecPolCreUser, BC00037_n393SecPolCreUser, BC00037_A394SecPolUpdDate, BC00037_n394SecPolUpdDate, BC00037_A395SecPolUpdUser, BC00037_n395SecPolUpdUser, BC00037_A1RepId
               }
               , new Object[] {
               BC00038_A1RepId
               }
               , new Object[] {
               BC00039_A16SecPolId, BC00039_A283SecPolGUID, BC00039_A1028SecPolActSesPerUser, BC00039_A23SecPolSesTimeOut, BC00039_A909SecPolOauthTokenExpire, BC00039_A1039SecPolOauthTokenMaxRenew, BC00039_A1027SecPolOauthGrantExpire, BC00039_A20SecPolPerChgPwd, BC00039_A24SecPolMinLenPwd, BC00039_A25SecPolAmoCharNumericPwd,
               BC00039_A910SecPolAmoCharUpperCasePwd, BC00039_A911SecPolAmoCharSpecialPwd, BC00039_A26SecPolAmoHisPwd, BC00039_A1034SecPolFrecMinChangePwd, BC00039_A35SecPolName, BC00039_n35SecPolName, BC00039_A846SecPolDsc, BC00039_n846SecPolDsc, BC00039_A392SecPolCreDate, BC00039_n392SecPolCreDate,
               BC00039_A393SecPolCreUser, BC00039_n393SecPolCreUser, BC00039_A394SecPolUpdDate, BC00039_n394SecPolUpdDate, BC00039_A395SecPolUpdUser, BC00039_n395SecPolUpdUser, BC00039_A1RepId
               }
               , new Object[] {
               BC000310_A1RepId, BC000310_A16SecPolId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000314_A1RepId
               }
               , new Object[] {
               BC000315_A286UserGUID, BC000315_A1RepId
               }
               , new Object[] {
               BC000316_A1RepId, BC000316_A2RoleId
               }
               , new Object[] {
               BC000317_A16SecPolId, BC000317_A283SecPolGUID, BC000317_A1028SecPolActSesPerUser, BC000317_A23SecPolSesTimeOut, BC000317_A909SecPolOauthTokenExpire, BC000317_A1039SecPolOauthTokenMaxRenew, BC000317_A1027SecPolOauthGrantExpire, BC000317_A20SecPolPerChgPwd, BC000317_A24SecPolMinLenPwd, BC000317_A25SecPolAmoCharNumericPwd,
               BC000317_A910SecPolAmoCharUpperCasePwd, BC000317_A911SecPolAmoCharSpecialPwd, BC000317_A26SecPolAmoHisPwd, BC000317_A1034SecPolFrecMinChangePwd, BC000317_A35SecPolName, BC000317_n35SecPolName, BC000317_A846SecPolDsc, BC000317_n846SecPolDsc, BC000317_A392SecPolCreDate, BC000317_n392SecPolCreDate,
               BC000317_A393SecPolCreUser, BC000317_n393SecPolCreUser, BC000317_A394SecPolUpdDate, BC000317_n394SecPolUpdDate, BC000317_A395SecPolUpdUser, BC000317_n395SecPolUpdUser, BC000317_A1RepId
               }
               , new Object[] {
               BC000318_A16SecPolId, BC000318_A690SecPolLngId, BC000318_A691SecPolNameLng, BC000318_A845SecPolDscLng, BC000318_n845SecPolDscLng, BC000318_A1RepId
               }
               , new Object[] {
               BC000319_A1RepId, BC000319_A16SecPolId, BC000319_A690SecPolLngId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000323_A16SecPolId, BC000323_A690SecPolLngId, BC000323_A691SecPolNameLng, BC000323_A845SecPolDscLng, BC000323_n845SecPolDscLng, BC000323_A1RepId
               }
               , new Object[] {
               BC000324_A16SecPolId, BC000324_A1079SecPolPropId, BC000324_A1080SecPolPropToken, BC000324_A1081SecPolPropValue, BC000324_A1RepId
               }
               , new Object[] {
               BC000325_A1RepId, BC000325_A16SecPolId, BC000325_A1079SecPolPropId, BC000325_A1080SecPolPropToken
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000329_A16SecPolId, BC000329_A1079SecPolPropId, BC000329_A1080SecPolPropToken, BC000329_A1081SecPolPropValue, BC000329_A1RepId
               }
               , new Object[] {
               BC000330_A1RepId
               }
            }
         );
         // The update date defaults to the construction time in A, Z and i.
         Z394SecPolUpdDate = DateTimeUtil.Now( context);
         n394SecPolUpdDate = false;
         A394SecPolUpdDate = DateTimeUtil.Now( context);
         n394SecPolUpdDate = false;
         i394SecPolUpdDate = DateTimeUtil.Now( context);
         n394SecPolUpdDate = false;
         Z1039SecPolOauthTokenMaxRenew = 0;
         A1039SecPolOauthTokenMaxRenew = 0;
         i1039SecPolOauthTokenMaxRenew = 0;
         Z26SecPolAmoHisPwd = 0;
         A26SecPolAmoHisPwd = 0;
         i26SecPolAmoHisPwd = 0;
         Z911SecPolAmoCharSpecialPwd = 0;
         A911SecPolAmoCharSpecialPwd = 0;
         i911SecPolAmoCharSpecialPwd = 0;
         Z910SecPolAmoCharUpperCasePwd = 0;
         A910SecPolAmoCharUpperCasePwd = 0;
         i910SecPolAmoCharUpperCasePwd = 0;
         Z25SecPolAmoCharNumericPwd = 0;
         A25SecPolAmoCharNumericPwd = 0;
         i25SecPolAmoCharNumericPwd = 0;
         // Minimum length 3 and, below, sessions per user 1 are the only non-zero numeric
         // defaults, matching InitializeNonKey0386 and standaloneModal.
         Z24SecPolMinLenPwd = 3;
         A24SecPolMinLenPwd = 3;
         i24SecPolMinLenPwd = 3;
         Z20SecPolPerChgPwd = 0;
         A20SecPolPerChgPwd = 0;
         i20SecPolPerChgPwd = 0;
         Z1028SecPolActSesPerUser = 1;
         A1028SecPolActSesPerUser = 1;
         i1028SecPolActSesPerUser = 1;
         Z1027SecPolOauthGrantExpire = 0;
         A1027SecPolOauthGrantExpire = 0;
         i1027SecPolOauthGrantExpire = 0;
         Z909SecPolOauthTokenExpire = 0;
         A909SecPolOauthTokenExpire = 0;
         i909SecPolOauthTokenExpire = 0;
         Z23SecPolSesTimeOut = 0;
         A23SecPolSesTimeOut = 0;
         i23SecPolSesTimeOut = 0;
         // The generator is called separately for the Z, A and i GUIDs.
         Z283SecPolGUID = new gamgenerateguid(context).executeUdp( );
         A283SecPolGUID = new gamgenerateguid(context).executeUdp( );
         i283SecPolGUID = new gamgenerateguid(context).executeUdp( );
         Z392SecPolCreDate = (DateTime)(DateTime.MinValue);
         n392SecPolCreDate = false;
         A392SecPolCreDate = (DateTime)(DateTime.MinValue);
         n392SecPolCreDate = false;
         i392SecPolCreDate = (DateTime)(DateTime.MinValue);
         n392SecPolCreDate = false;
         Z393SecPolCreUser = "";
         n393SecPolCreUser = false;
         A393SecPolCreUser = "";
         n393SecPolCreUser = false;
         i393SecPolCreUser = "";
         n393SecPolCreUser = false;
         INITTRN();
         // The start routine and standaloneNotModal run last, after every field has its default.
         E12032 ();
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// 1 after a confirm pass in which all checks passed; Save, Insert, Update and InsertOrUpdate
      /// set it to 1 before writing, and insert_Check clears it.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// 0 while no step has failed; steps set it to 1, later steps test it before running, and
      /// Errors() exposes it.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// Modified flag of the current property row, read from and written back to the row.
      /// </summary>
      private short nIsMod_184 ;
      /// <summary>
      /// 1 when the last property lookup or scan step returned a row, else 0.
      /// </summary>
      private short RcdFound184 ;
      /// <summary>
      /// Modified flag of the current language row, read from and written back to the row.
      /// </summary>
      private short nIsMod_129 ;
      /// <summary>
      /// 1 when the last language lookup or scan step returned a row, else 0.
      /// </summary>
      private short RcdFound129 ;
      private short GX_JID ;
      private short Z1028SecPolActSesPerUser ;
      private short A1028SecPolActSesPerUser ;
      private short Z1039SecPolOauthTokenMaxRenew ;
      private short A1039SecPolOauthTokenMaxRenew ;
      private short Z20SecPolPerChgPwd ;
      private short A20SecPolPerChgPwd ;
      private short Z24SecPolMinLenPwd ;
      private short A24SecPolMinLenPwd ;
      private short Z25SecPolAmoCharNumericPwd ;
      private short A25SecPolAmoCharNumericPwd ;
      private short Z910SecPolAmoCharUpperCasePwd ;
      private short A910SecPolAmoCharUpperCasePwd ;
      private short Z911SecPolAmoCharSpecialPwd ;
      private short A911SecPolAmoCharSpecialPwd ;
      private short Z26SecPolAmoHisPwd ;
      private short A26SecPolAmoHisPwd ;
      /// <summary>
      /// Insert defaults in standaloneModal apply only while this is 0.
      /// </summary>
      private short Gx_BScreen ;
      /// <summary>
      /// 1 when the last parent lookup, read or scan step returned a row, else 0.
      /// </summary>
      private short RcdFound86 ;
      private short nIsDirty_86 ;
      private short nRcdExists_129 ;
      private short Gxremove129 ;
      private short nRcdExists_184 ;
      private short Gxremove184 ;
      private short nIsDirty_129 ;
      private short nIsDirty_184 ;
      private short i1039SecPolOauthTokenMaxRenew ;
      private short i1028SecPolActSesPerUser ;
      private short i20SecPolPerChgPwd ;
      private short i24SecPolMinLenPwd ;
      private short i25SecPolAmoCharNumericPwd ;
      private short i910SecPolAmoCharUpperCasePwd ;
      private short i911SecPolAmoCharSpecialPwd ;
      private short i26SecPolAmoHisPwd ;
      /// <summary>
      /// Set to 1 by EndLevel0386 on success and reset by AfterTrn after it posts the message.
      /// </summary>
      private int trnEnded ;
      private int Z1RepId ;
      private int A1RepId ;
      private int Z16SecPolId ;
      private int A16SecPolId ;
      private int Z23SecPolSesTimeOut ;
      private int A23SecPolSesTimeOut ;
      private int Z909SecPolOauthTokenExpire ;
      private int A909SecPolOauthTokenExpire ;
      private int Z1027SecPolOauthGrantExpire ;
      private int A1027SecPolOauthGrantExpire ;
      private int Z1034SecPolFrecMinChangePwd ;
      private int A1034SecPolFrecMinChangePwd ;
      private int i23SecPolSesTimeOut ;
      private int i909SecPolOauthTokenExpire ;
      private int i1027SecPolOauthGrantExpire ;
      /// <summary>
      /// Row indexes into the child collections; loops reset them to 0 and ReadRow raises them
      /// before each read, so items are addressed from 1.
      /// </summary>
      private int nGXsfl_184_idx=1 ;
      private int nGXsfl_129_idx=1 ;
      private long GXt_int2 ;
      private string scmdbuf ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Current mode code: INS, UPD, DLT, DSP or blank.
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      /// <summary>
      /// Parent mode saved while nested steps change Gx_mode.
      /// </summary>
      private string sMode86 ;
      private string Z283SecPolGUID ;
      private string A283SecPolGUID ;
      private string Z35SecPolName ;
      private string A35SecPolName ;
      private string Z846SecPolDsc ;
      private string A846SecPolDsc ;
      /// <summary>
      /// Logged-in user GUID from getuserguidloged, used as creation and update user.
      /// </summary>
      private string AV15UserGUIDLoged ;
      private string GXt_char1 ;
      private string Z691SecPolNameLng ;
      private string A691SecPolNameLng ;
      private string Z845SecPolDscLng ;
      private string A845SecPolDscLng ;
      private string Z690SecPolLngId ;
      private string A690SecPolLngId ;
      private string sMode129 ;
      private string Z1079SecPolPropId ;
      private string A1079SecPolPropId ;
      private string Z1080SecPolPropToken ;
      private string A1080SecPolPropToken ;
      private string sMode184 ;
      private string i283SecPolGUID ;
      private DateTime Z392SecPolCreDate ;
      private DateTime A392SecPolCreDate ;
      private DateTime Z394SecPolUpdDate ;
      private DateTime A394SecPolUpdDate ;
      /// <summary>
      /// Time captured by standaloneModal and used for the creation date, the update date and the
      /// id request.
      /// </summary>
      private DateTime AV14Now ;
      private DateTime i394SecPolUpdDate ;
      private DateTime i392SecPolCreDate ;
      private bool returnInSub ;
      private bool n394SecPolUpdDate ;
      private bool n393SecPolCreUser ;
      private bool n392SecPolCreDate ;
      private bool n35SecPolName ;
      private bool n846SecPolDsc ;
      private bool n395SecPolUpdUser ;
      /// <summary>
      /// Running result of the four comparison groups in CheckOptimisticConcurrency0386.
      /// </summary>
      private bool Gx_longc ;
      private bool n845SecPolDscLng ;
      private bool mustCommit ;
      private string Z393SecPolCreUser ;
      private string A393SecPolCreUser ;
      private string Z395SecPolUpdUser ;
      private string A395SecPolUpdUser ;
      private string Z1081SecPolPropValue ;
      private string A1081SecPolPropValue ;
      private string i393SecPolCreUser ;
      /// <summary>
      /// Shared object that the entry points read from and write to; SetSDT attaches it.
      /// </summary>
      private SdtSecurityPolicy bcSecurityPolicy ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs every cursor of this class; its indexes match the table built in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-row buffers for cursor 7, read at index 0 by Load0386.
      /// </summary>
      private int[] BC00039_A16SecPolId ;
      private string[] BC00039_A283SecPolGUID ;
      private short[] BC00039_A1028SecPolActSesPerUser ;
      private int[] BC00039_A23SecPolSesTimeOut ;
      private int[] BC00039_A909SecPolOauthTokenExpire ;
      private short[] BC00039_A1039SecPolOauthTokenMaxRenew ;
      private int[] BC00039_A1027SecPolOauthGrantExpire ;
      private short[] BC00039_A20SecPolPerChgPwd ;
      private short[] BC00039_A24SecPolMinLenPwd ;
      private short[] BC00039_A25SecPolAmoCharNumericPwd ;
      private short[] BC00039_A910SecPolAmoCharUpperCasePwd ;
      private short[] BC00039_A911SecPolAmoCharSpecialPwd ;
      private short[] BC00039_A26SecPolAmoHisPwd ;
      private int[] BC00039_A1034SecPolFrecMinChangePwd ;
      private string[] BC00039_A35SecPolName ;
      private bool[] BC00039_n35SecPolName ;
      private string[] BC00039_A846SecPolDsc ;
      private bool[] BC00039_n846SecPolDsc ;
      private DateTime[] BC00039_A392SecPolCreDate ;
      private bool[] BC00039_n392SecPolCreDate ;
      private string[] BC00039_A393SecPolCreUser ;
      private bool[] BC00039_n393SecPolCreUser ;
      private DateTime[] BC00039_A394SecPolUpdDate ;
      private bool[] BC00039_n394SecPolUpdDate ;
      private string[] BC00039_A395SecPolUpdUser ;
      private bool[] BC00039_n395SecPolUpdUser ;
      private int[] BC00039_A1RepId ;
      private int[] BC00038_A1RepId ;
      private bool[] BC00037_n35SecPolName ;
      private int[] BC000310_A1RepId ;
      private int[] BC000310_A16SecPolId ;
      /// <summary>
      /// Single-row buffers for cursor 5, read by getByPrimaryKey.
      /// </summary>
      private int[] BC00037_A16SecPolId ;
      private string[] BC00037_A283SecPolGUID ;
      private short[] BC00037_A1028SecPolActSesPerUser ;
      private int[] BC00037_A23SecPolSesTimeOut ;
      private int[] BC00037_A909SecPolOauthTokenExpire ;
      private short[] BC00037_A1039SecPolOauthTokenMaxRenew ;
      private int[] BC00037_A1027SecPolOauthGrantExpire ;
      private short[] BC00037_A20SecPolPerChgPwd ;
      private short[] BC00037_A24SecPolMinLenPwd ;
      private short[] BC00037_A25SecPolAmoCharNumericPwd ;
      private short[] BC00037_A910SecPolAmoCharUpperCasePwd ;
      private short[] BC00037_A911SecPolAmoCharSpecialPwd ;
      private short[] BC00037_A26SecPolAmoHisPwd ;
      private int[] BC00037_A1034SecPolFrecMinChangePwd ;
      private string[] BC00037_A35SecPolName ;
      private string[] BC00037_A846SecPolDsc ;
      private bool[] BC00037_n846SecPolDsc ;
      private DateTime[] BC00037_A392SecPolCreDate ;
      private bool[] BC00037_n392SecPolCreDate ;
      private string[] BC00037_A393SecPolCreUser ;
      private bool[] BC00037_n393SecPolCreUser ;
      private DateTime[] BC00037_A394SecPolUpdDate ;
      private bool[] BC00037_n394SecPolUpdDate ;
      private string[] BC00037_A395SecPolUpdUser ;
      private bool[] BC00037_n395SecPolUpdUser ;
      private int[] BC00037_A1RepId ;
      /// <summary>
      /// Single-row buffers for cursor 4, compared against Z by CheckOptimisticConcurrency0386.
      /// </summary>
      private int[] BC00036_A16SecPolId ;
      private string[] BC00036_A283SecPolGUID ;
      private short[] BC00036_A1028SecPolActSesPerUser ;
      private int[] BC00036_A23SecPolSesTimeOut ;
      private int[] BC00036_A909SecPolOauthTokenExpire ;
      private short[] BC00036_A1039SecPolOauthTokenMaxRenew ;
      private int[] BC00036_A1027SecPolOauthGrantExpire ;
      private short[] BC00036_A20SecPolPerChgPwd ;
      private short[] BC00036_A24SecPolMinLenPwd ;
      private short[] BC00036_A25SecPolAmoCharNumericPwd ;
      private short[] BC00036_A910SecPolAmoCharUpperCasePwd ;
      private short[] BC00036_A911SecPolAmoCharSpecialPwd ;
      private short[] BC00036_A26SecPolAmoHisPwd ;
      private int[] BC00036_A1034SecPolFrecMinChangePwd ;
      private string[] BC00036_A35SecPolName ;
      private bool[] BC00036_n35SecPolName ;
      private string[] BC00036_A846SecPolDsc ;
      private bool[] BC00036_n846SecPolDsc ;
      private DateTime[] BC00036_A392SecPolCreDate ;
      private bool[] BC00036_n392SecPolCreDate ;
      private string[] BC00036_A393SecPolCreUser ;
      private bool[] BC00036_n393SecPolCreUser ;
      private DateTime[] BC00036_A394SecPolUpdDate ;
      private bool[] BC00036_n394SecPolUpdDate ;
      private string[] BC00036_A395SecPolUpdUser ;
      private bool[] BC00036_n395SecPolUpdUser ;
      private int[] BC00036_A1RepId ;
      private int[] BC000314_A1RepId ;
      private string[] BC000315_A286UserGUID ;
      private int[] BC000315_A1RepId ;
      private int[] BC000316_A1RepId ;
      private long[] BC000316_A2RoleId ;
      /// <summary>
      /// Single-row buffers for cursor 15, read by the parent scan.
      /// </summary>
      private int[] BC000317_A16SecPolId ;
      private string[] BC000317_A283SecPolGUID ;
      private short[] BC000317_A1028SecPolActSesPerUser ;
      private int[] BC000317_A23SecPolSesTimeOut ;
      private int[] BC000317_A909SecPolOauthTokenExpire ;
      private short[] BC000317_A1039SecPolOauthTokenMaxRenew ;
      private int[] BC000317_A1027SecPolOauthGrantExpire ;
      private short[] BC000317_A20SecPolPerChgPwd ;
      private short[] BC000317_A24SecPolMinLenPwd ;
      private short[] BC000317_A25SecPolAmoCharNumericPwd ;
      private short[] BC000317_A910SecPolAmoCharUpperCasePwd ;
      private short[] BC000317_A911SecPolAmoCharSpecialPwd ;
      private short[] BC000317_A26SecPolAmoHisPwd ;
      private int[] BC000317_A1034SecPolFrecMinChangePwd ;
      private string[] BC000317_A35SecPolName ;
      private bool[] BC000317_n35SecPolName ;
      private string[] BC000317_A846SecPolDsc ;
      private bool[] BC000317_n846SecPolDsc ;
      private DateTime[] BC000317_A392SecPolCreDate ;
      private bool[] BC000317_n392SecPolCreDate ;
      private string[] BC000317_A393SecPolCreUser ;
      private bool[] BC000317_n393SecPolCreUser ;
      private DateTime[] BC000317_A394SecPolUpdDate ;
      private bool[] BC000317_n394SecPolUpdDate ;
      private string[] BC000317_A395SecPolUpdUser ;
      private bool[] BC000317_n395SecPolUpdUser ;
      private int[] BC000317_A1RepId ;
      private int[] BC000318_A16SecPolId ;
      private string[] BC000318_A690SecPolLngId ;
      private string[] BC000318_A691SecPolNameLng ;
      private string[] BC000318_A845SecPolDscLng ;
      private bool[] BC000318_n845SecPolDscLng ;
      private int[] BC000318_A1RepId ;
      private int[] BC000319_A1RepId ;
      private int[] BC000319_A16SecPolId ;
      private string[] BC000319_A690SecPolLngId ;
      private int[] BC00035_A16SecPolId ;
      private string[] BC00035_A690SecPolLngId ;
      private string[] BC00035_A691SecPolNameLng ;
      private string[] BC00035_A845SecPolDscLng ;
      private bool[] BC00035_n845SecPolDscLng ;
      private int[] BC00035_A1RepId ;
      private int[] BC00034_A16SecPolId ;
      private string[] BC00034_A690SecPolLngId ;
      private string[] BC00034_A691SecPolNameLng ;
      private string[] BC00034_A845SecPolDscLng ;
      private bool[] BC00034_n845SecPolDscLng ;
      private int[] BC00034_A1RepId ;
      private int[] BC000323_A16SecPolId ;
      private string[] BC000323_A690SecPolLngId ;
      private string[] BC000323_A691SecPolNameLng ;
      private string[] BC000323_A845SecPolDscLng ;
      private bool[] BC000323_n845SecPolDscLng ;
      private int[] BC000323_A1RepId ;
      private int[] BC000324_A16SecPolId ;
      private string[] BC000324_A1079SecPolPropId ;
      private string[] BC000324_A1080SecPolPropToken ;
      private string[] BC000324_A1081SecPolPropValue ;
      private int[] BC000324_A1RepId ;
      private int[] BC000325_A1RepId ;
      private int[] BC000325_A16SecPolId ;
      private string[] BC000325_A1079SecPolPropId ;
      private string[] BC000325_A1080SecPolPropToken ;
      private int[] BC00033_A16SecPolId ;
      private string[] BC00033_A1079SecPolPropId ;
      private string[] BC00033_A1080SecPolPropToken ;
      private string[] BC00033_A1081SecPolPropValue ;
      private int[] BC00033_A1RepId ;
      private int[] BC00032_A16SecPolId ;
      private string[] BC00032_A1079SecPolPropId ;
      private string[] BC00032_A1080SecPolPropToken ;
      private string[] BC00032_A1081SecPolPropValue ;
      private int[] BC00032_A1RepId ;
      private int[] BC000329_A16SecPolId ;
      private string[] BC000329_A1079SecPolPropId ;
      private string[] BC000329_A1080SecPolPropToken ;
      private string[] BC000329_A1081SecPolPropValue ;
      private int[] BC000329_A1RepId ;
      /// <summary>
      /// Caller's message list, held during a call and restored at its end.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      /// <summary>
      /// This instance's message list, returned by GetMessages; UpdateImpl may replace it with
      /// another component's list.
      /// </summary>
      private GeneXus.Application.msglist LclMsgLst ;
      private int[] BC000330_A1RepId ;
      /// <summary>
      /// Provider built on the GAM cursor table, which holds no cursors.
      /// </summary>
      private IDataStoreProvider pr_gam ;
   }

}

/*
 * Updates and deletes one user row and scans user rows by GUID, and also drives the nested
 * attribute rows for the update path. Both the update and the delete path call the rule hooks in a
 * fixed order and check the shared AnyError flag after each one. Once that flag is nonzero, no
 * later statement writes, but EndLevel05142 and the cursor cleanup still run. Gx_mode holds the
 * current mode (INS, UPD, DLT, DSP). Nested steps overwrite it, so callers save it in sMode142 or
 * sMode145 and restore it afterwards. The scan methods must run in order: ScanKeyStart05142 opens
 * cursor 17, ScanKeyNext05142 advances it and ScanKeyEnd05142 closes it.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Metadata;
using System;
namespace GeneXus.Security.API
{
   public partial class user_bc : GeneXus.Utils.GxSilentTrn, GeneXus.Utils.IGxSilentTrn
   {

      /// <summary>
      /// Runs the full update of the main row. The extended-table check, the concurrency check, the
      /// after-confirm rules, the row write, the photo write and the nested attribute level each
      /// run only if AnyError is still 0. EndLevel05142 runs only when the two validation steps
      /// passed. CloseExtendedTableCursors05142 runs on every path, including early failure.
      /// </summary>
      protected void Update05142( )
      {
         BeforeValidate05142( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable05142( ) ;
         }
         if ( AnyError == 0 )
         {
            // The concurrency check comes before AfterConfirm05142, so the update date and update
            // user are stamped only when the stored row still matches what was read.
            CheckOptimisticConcurrency05142( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm05142( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate05142( ) ;
                  if ( AnyError == 0 )
                  {
                     // Statement 10 writes every column except the photo pair. Each nullable
                     // column is passed as its n-flag followed by its value, so the null flags
                     // must match the values. A286UserGUID goes last and identifies the row;
                     // statements 11 to 17 use the same GUID.
                     pr_default.execute(10, new Object[] {A40UserName, n941UserCreUser, A941UserCreUser, n943UserUpdUser, A943UserUpdUser, A437UserNameSpace, A358UserAutTypeName, n42UserExtId, A42UserExtId, A41UserEMail, A51UserPwd, n43UserFirstName, A43UserFirstName, n44UserLastName, A44UserLastName, n46UserBirthday, A46UserBirthday, A45UserGender, n1036UserURLImage, A1036UserURLImage, n1037UserURLProf, A1037UserURLProf, n513UserPhone, A513UserPhone, n514UserAddress, A514UserAddress, n515UserAddress2, A515UserAddress2, n516UserCity, A516UserCity, n517UserState, A517UserState, n509UserPostCode, A509UserPostCode, n518UserLng, A518UserLng, n512UserTimeZone, A512UserTimeZone, A50UserNotRcvInf, A59UserIsBlk, n546UserBlkLastDate, A546UserBlkLastDate, A53UserIsAct, n54UserActKey, A54UserActKey, n55UserActDate, A55UserActDate, A57UserNotChgPwd, A56UserChgPwdNexLog, A58UserPwdNevExp, n256UserRecPwdKey, A256UserRecPwdKey, n500UserRecPwdKeyExp, A500UserRecPwdKeyExp, n1160UserRecPwdKeyDailyNumber, A1160UserRecPwdKeyDailyNumber, n1161UserRecPwdKeyMonthNumber, A1161UserRecPwdKeyMonthNumber, n1162UserRecPwdKeyLastDate, A1162UserRecPwdKeyLastDate, n52UserDateLastChgPwd, A52UserDateLastChgPwd, n739UserDateLastAuth, A739UserDateLastAuth, A1041UserDataReqComplete, n1042UserDataReqCompleteKey, A1042UserDataReqCompleteKey, A1040UserIsDevice, A39UserIsDlt, n1102UserPwdEncryption, A1102UserPwdEncryption, n1154UserEnableTwoFactorAuth, A1154UserEnableTwoFactorAuth, n1140UserOTPNumberLocked, A1140UserOTPNumberLocked, n1153UserOTPLastLockedDate, A1153UserOTPLastLockedDate, n1143UserOTPDailyNumberCodes, A1143UserOTPDailyNumberCodes, n1156UserOTPLastDateRequestCode, A1156UserOTPLastDateRequestCode, n1149UserOTPFailedAttempts, A1149UserOTPFailedAttempts, n1163UserTOTPEnable, A1163UserTOTPEnable, n1159UserTOTPSecretKey, A1159UserTOTPSecretKey, n1141UserFailedLoginAttempts, A1141UserFailedLoginAttempts, n1155UserLastFailedLoginAttempt, A1155UserLastFailedLoginAttempt, n940UserCreDate, A940UserCreDate, n942UserUpdDate, A942UserUpdDate, n510CountryId, A510CountryId, A286UserGUID});
                     pr_default.close(10);
                     // Marks the User table as changed in the smart cache after the write, so
                     // later reads through that cache are not served the pre-update data.
                     pr_default.SmartCacheProvider.SetUpdated("User");
                     // A status of 103 after the write is reported as a locked record. AnyError is
                     // set so that the photo write, the nested level and the reload below do not
                     // happen.
                     if ( (pr_default.getStatus(10) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"User"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // This is called even after a lock failure, but it tests AnyError itself and
                     // then writes nothing. The else branch then adds the unexpected-error message
                     // next to the lock message.
                     DeferredUpdate05142( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           /* Update SDT SGXUser_Attribute */
                           ProcessLevel05142( ) ;
                           // Only after the nested attributes succeeded is the main row read back
                           // with getByPrimaryKey, so the fields reflect what is stored, including
                           // the audit stamps set in AfterConfirm05142.
                           if ( AnyError == 0 )
                           {
                              /* Load values from SDT. */
                              getByPrimaryKey( ) ;
                              /* After update SDT processing. */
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
            // This is reached whenever both validations passed, even if a later step set AnyError.
            // The end-of-level cleanup and error handling therefore run after a failed write too.
            EndLevel05142( ) ;
         }
         // Placed outside every AnyError test, so these cursors are closed whether validation
         // failed or the update finished.
         CloseExtendedTableCursors05142( ) ;
      }

      /// <summary>
      /// Writes only the photo and its _GXI companion column through statement 11, keyed by
      /// A286UserGUID. It is a separate statement from the main write, and it is skipped entirely
      /// once an error is pending.
      /// </summary>
      protected void DeferredUpdate05142( )
      {
         if ( AnyError == 0 )
         {
            pr_default.execute(11, new Object[] {n289UserPhoto, A289UserPhoto, n40000UserPhoto_GXI, A40000UserPhoto_GXI, A286UserGUID});
            pr_default.close(11);
            pr_default.SmartCacheProvider.SetUpdated("User");
         }
      }

      /// <summary>
      /// Deletes the user row. The mode is set to DLT first, so the hooks and the IsIns/IsDlt tests
      /// in callees see a delete. Unlike the update, it skips the extended-table check.
      /// AfterConfirm05142 runs right after the reference checks even if they failed, but it only
      /// sets fields, and statement 12 deletes only when AnyError is still 0 after both.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate05142( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency05142( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls05142( ) ;
            AfterConfirm05142( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete05142( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(12, new Object[] {A286UserGUID});
                  pr_default.close(12);
                  pr_default.SmartCacheProvider.SetUpdated("User");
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
         // EndLevel05142 must see the DLT mode so that IsIns() is false and cursor 4 is closed.
         // Whatever mode the callees left is kept in sMode142 and put back afterwards.
         sMode142 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel05142( ) ;
         Gx_mode = sMode142;
      }

      /// <summary>
      /// Prepares a delete. It runs standaloneModal, then rebuilds the login formula, then refuses
      /// the delete when dependent rows exist. Example: namespace "Acme ", type "Local" and name "
      /// admin" give "acme\local\admin". The namespace and type are lowercased and trimmed, while
      /// the name is only trimmed, so its case is kept.
      /// </summary>
      protected void OnDeleteControls05142( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Delete mode formulas */
            A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace)) + "\\" + StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName)) + "\\" + StringUtil.Trim( A40UserName);
         }
         if ( AnyError == 0 )
         {
            // Statements 13 to 16 each look up rows that refer to this GUID in a dependent table.
            // Any status other than 101 counts as a referencing row and blocks the delete. All
            // four checks run even after one fails, so up to four messages can be queued, and each
            // cursor is closed right after its check.
            pr_default.execute(13, new Object[] {A286UserGUID});
            if ( (pr_default.getStatus(13) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "UserProp", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(13);
            pr_default.execute(14, new Object[] {A286UserGUID});
            if ( (pr_default.getStatus(14) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "User attributes", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(14);
            pr_default.execute(15, new Object[] {A286UserGUID});
            if ( (pr_default.getStatus(15) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "User Repository", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(15);
            pr_default.execute(16, new Object[] {A286UserGUID});
            if ( (pr_default.getStatus(16) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "User historical passwords", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(16);
         }
      }

      /// <summary>
      /// Applies the user's Attribute collection to the nested table in two passes over
      /// bcUser.gxTpr_Attribute. Nothing in these loops increments nGXsfl_145_idx, so they depend
      /// on the called row methods to advance it. The first pass writes each row, and the second
      /// pass, run only without errors, syncs the collection with the stored rows.
      /// </summary>
      protected void ProcessNestedLevel05145( )
      {
         nGXsfl_145_idx = 0;
         while ( nGXsfl_145_idx < bcUser.gxTpr_Attribute.Count )
         {
            ReadRow05145( ) ;
            // An empty mode is resolved per row from the database lookup. No stored row
            // (RcdFound145 == 0) gives INS, and an existing row gives UPD.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound145 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // A row in insert mode with nIsMod_145 == 0 is skipped, so untouched new items are
            // never inserted. Every other row is routed to the insert, delete or update statement
            // by its mode.
            if ( ! ( IsIns( )  && ( nIsMod_145 == 0 ) ) )
            {
               standaloneNotModal05145( ) ;
               if ( IsIns( ) )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  Insert05145( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete05145( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update05145( ) ;
                  }
               }
            }
            // Copies the key fields back into the collection item whether or not a write happened,
            // so items keep the keys the writes used.
            KeyVarsToRow145( ((SdtUser_Attribute)bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx))) ;
         }
         // The second pass runs only when every row write succeeded. Deleted items are removed
         // from the collection, and the others are re-read from the database and copied back into
         // their items.
         if ( AnyError == 0 )
         {
            nGXsfl_145_idx = 0;
            while ( nGXsfl_145_idx < bcUser.gxTpr_Attribute.Count )
            {
               ReadRow05145( ) ;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
               {
                  if ( RcdFound145 == 0 )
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
                  bcUser.gxTpr_Attribute.RemoveElement(nGXsfl_145_idx);
                  // RemoveElement shifts the later items down by one. Stepping the index back
                  // keeps the item that moved into the freed slot from being skipped when the
                  // index advances.
                  nGXsfl_145_idx = nGXsfl_145_idx - 1;
               }
               else
               {
                  /* Update record */
                  Gx_mode = "UPD";
                  getByPrimaryKey05145( ) ;
                  VarsToRow145( ((SdtUser_Attribute)bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx))) ;
               }
            }
         }
         // Clears the nested row fields and the exists, modified and remove flags, so the next
         // call starts with no state left from these rows.
         InitAll05145( ) ;
         nRcdExists_145 = 0;
         nIsMod_145 = 0;
         Gxremove145 = 0;
      }

      /// <summary>
      /// The nested level sets Gx_mode to INS, UPD or DLT per row. Saving and restoring it keeps
      /// the parent update from continuing in whatever mode the last attribute row used.
      /// </summary>
      protected void ProcessLevel05142( )
      {
         /* Save parent mode. */
         sMode142 = Gx_mode;
         ProcessNestedLevel05145( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode142;
      }

      /// <summary>
      /// Finishes a level whether it succeeded or not. Cursor 4 is closed except in insert mode,
      /// and trnEnded is set only without errors. IsModified is always cleared. On error,
      /// context.wjLoc is emptied and nUserReturn reset to 0.
      /// </summary>
      protected void EndLevel05142( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(4);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete05142( ) ;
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
      /// Opens cursor 17 for A286UserGUID and leaves it open for ScanKeyNext05142 and
      /// ScanKeyEnd05142. RcdFound142 is 1 only if a first row came back. Unlike ScanKeyLoad05142,
      /// it does not switch to DSP mode while copying.
      /// </summary>
      public void ScanKeyStart05142( )
      {
         pr_default.execute(17, new Object[] {A286UserGUID});
         RcdFound142 = 0;
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound142 = 1;
            // Each column is copied from element 0 of its buffer. For nullable columns the
            // matching n-flag is copied as well, so a null column keeps its null state in the
            // fields.
            A286UserGUID = BC000519_A286UserGUID[0];
            A40UserName = BC000519_A40UserName[0];
            A941UserCreUser = BC000519_A941UserCreUser[0];
            n941UserCreUser = BC000519_n941UserCreUser[0];
            A943UserUpdUser = BC000519_A943UserUpdUser[0];
            n943UserUpdUser = BC000519_n943UserUpdUser[0];
            A437UserNameSpace = BC000519_A437UserNameSpace[0];
            A358UserAutTypeName = BC000519_A358UserAutTypeName[0];
            A42UserExtId = BC000519_A42UserExtId[0];
            n42UserExtId = BC000519_n42UserExtId[0];
            A41UserEMail = BC000519_A41UserEMail[0];
            A51UserPwd = BC000519_A51UserPwd[0];
            A43UserFirstName = BC000519_A43UserFirstName[0];
            n43UserFirstName = BC000519_n43UserFirstName[0];
            A44UserLastName = BC000519_A44UserLastName[0];
            n44UserLastName = BC000519_n44UserLastName[0];
            A46UserBirthday = BC000519_A46UserBirthday[0];
            n46UserBirthday = BC000519_n46UserBirthday[0];
            A45UserGender = BC000519_A45UserGender[0];
            A40000UserPhoto_GXI = BC000519_A40000UserPhoto_GXI[0];
            n40000UserPhoto_GXI = BC000519_n40000UserPhoto_GXI[0];
            A1036UserURLImage = BC000519_A1036UserURLImage[0];
            n1036UserURLImage = BC000519_n1036UserURLImage[0];
            A1037UserURLProf = BC000519_A1037UserURLProf[0];
            n1037UserURLProf = BC000519_n1037UserURLProf[0];
            A513UserPhone = BC000519_A513UserPhone[0];
            n513UserPhone = BC000519_n513UserPhone[0];
            A514UserAddress = BC000519_A514UserAddress[0];
            n514UserAddress = BC000519_n514UserAddress[0];
            A515UserAddress2 = BC000519_A515UserAddress2[0];
            n515UserAddress2 = BC000519_n515UserAddress2[0];
            A516UserCity = BC000519_A516UserCity[0];
            n516UserCity = BC000519_n516UserCity[0];
            A517UserState = BC000519_A517UserState[0];
            n517UserState = BC000519_n517UserState[0];
            A509UserPostCode = BC000519_A509UserPostCode[0];
            n509UserPostCode = BC000519_n509UserPostCode[0];
            A518UserLng = BC000519_A518UserLng[0];
            n518UserLng = BC000519_n518UserLng[0];
            A512UserTimeZone = BC000519_A512UserTimeZone[0];
            n512UserTimeZone = BC000519_n512UserTimeZone[0];
            A50UserNotRcvInf = BC000519_A50UserNotRcvInf[0];
            A59UserIsBlk = BC000519_A59UserIsBlk[0];
            A546UserBlkLastDate = BC000519_A546UserBlkLastDate[0];
            n546UserBlkLastDate = BC000519_n546UserBlkLastDate[0];
            A53UserIsAct = BC000519_A53UserIsAct[0];
            A54UserActKey = BC000519_A54UserActKey[0];
            n54UserActKey = BC000519_n54UserActKey[0];
            A55UserActDate = BC000519_A55UserActDate[0];
            n55UserActDate = BC000519_n55UserActDate[0];
            A57UserNotChgPwd = BC000519_A57UserNotChgPwd[0];
            A56UserChgPwdNexLog = BC000519_A56UserChgPwdNexLog[0];
            A58UserPwdNevExp = BC000519_A58UserPwdNevExp[0];
            A256UserRecPwdKey = BC000519_A256UserRecPwdKey[0];
            n256UserRecPwdKey = BC000519_n256UserRecPwdKey[0];
            A500UserRecPwdKeyExp = BC000519_A500UserRecPwdKeyExp[0];
            n500UserRecPwdKeyExp = BC000519_n500UserRecPwdKeyExp[0];
            A1160UserRecPwdKeyDailyNumber = BC000519_A1160UserRecPwdKeyDailyNumber[0];
            n1160UserRecPwdKeyDailyNumber = BC000519_n1160UserRecPwdKeyDailyNumber[0];
            A1161UserRecPwdKeyMonthNumber = BC000519_A1161UserRecPwdKeyMonthNumber[0];
            n1161UserRecPwdKeyMonthNumber = BC000519_n1161UserRecPwdKeyMonthNumber[0];
            A1162UserRecPwdKeyLastDate = BC000519_A1162UserRecPwdKeyLastDate[0];
            n1162UserRecPwdKeyLastDate = BC000519_n1162UserRecPwdKeyLastDate[0];
            A52UserDateLastChgPwd = BC000519_A52UserDateLastChgPwd[0];
            n52UserDateLastChgPwd = BC000519_n52UserDateLastChgPwd[0];
            A739UserDateLastAuth = BC000519_A739UserDateLastAuth[0];
            n739UserDateLastAuth = BC000519_n739UserDateLastAuth[0];
            A1041UserDataReqComplete = BC000519_A1041UserDataReqComplete[0];
            A1042UserDataReqCompleteKey = BC000519_A1042UserDataReqCompleteKey[0];
            n1042UserDataReqCompleteKey = BC000519_n1042UserDataReqCompleteKey[0];
            A1040UserIsDevice = BC000519_A1040UserIsDevice[0];
            A39UserIsDlt = BC000519_A39UserIsDlt[0];
            A1102UserPwdEncryption = BC000519_A1102UserPwdEncryption[0];
            n1102UserPwdEncryption = BC000519_n1102UserPwdEncryption[0];
            A1154UserEnableTwoFactorAuth = BC000519_A1154UserEnableTwoFactorAuth[0];
            n1154UserEnableTwoFactorAuth = BC000519_n1154UserEnableTwoFactorAuth[0];
            A1140UserOTPNumberLocked = BC000519_A1140UserOTPNumberLocked[0];
            n1140UserOTPNumberLocked = BC000519_n1140UserOTPNumberLocked[0];
            A1153UserOTPLastLockedDate = BC000519_A1153UserOTPLastLockedDate[0];
            n1153UserOTPLastLockedDate = BC000519_n1153UserOTPLastLockedDate[0];
            A1143UserOTPDailyNumberCodes = BC000519_A1143UserOTPDailyNumberCodes[0];
            n1143UserOTPDailyNumberCodes = BC000519_n1143UserOTPDailyNumberCodes[0];
            A1156UserOTPLastDateRequestCode = BC000519_A1156UserOTPLastDateRequestCode[0];
            n1156UserOTPLastDateRequestCode = BC000519_n1156UserOTPLastDateRequestCode[0];
            A1149UserOTPFailedAttempts = BC000519_A1149UserOTPFailedAttempts[0];
            n1149UserOTPFailedAttempts = BC000519_n1149UserOTPFailedAttempts[0];
            A1163UserTOTPEnable = BC000519_A1163UserTOTPEnable[0];
            n1163UserTOTPEnable = BC000519_n1163UserTOTPEnable[0];
            A1159UserTOTPSecretKey = BC000519_A1159UserTOTPSecretKey[0];
            n1159UserTOTPSecretKey = BC000519_n1159UserTOTPSecretKey[0];
            A1141UserFailedLoginAttempts = BC000519_A1141UserFailedLoginAttempts[0];
            n1141UserFailedLoginAttempts = BC000519_n1141UserFailedLoginAttempts[0];
            A1155UserLastFailedLoginAttempt = BC000519_A1155UserLastFailedLoginAttempt[0];
            n1155UserLastFailedLoginAttempt = BC000519_n1155UserLastFailedLoginAttempt[0];
            A940UserCreDate = BC000519_A940UserCreDate[0];
            n940UserCreDate = BC000519_n940UserCreDate[0];
            A942UserUpdDate = BC000519_A942UserUpdDate[0];
            n942UserUpdDate = BC000519_n942UserUpdDate[0];
            A510CountryId = BC000519_A510CountryId[0];
            n510CountryId = BC000519_n510CountryId[0];
            A289UserPhoto = BC000519_A289UserPhoto[0];
            n289UserPhoto = BC000519_n289UserPhoto[0];
         }
      }

      /// <summary>
      /// Advances cursor 17. RcdFound142 is reset before the load so that, once the cursor is
      /// exhausted, the flag reads 0 instead of staying 1 from the previous row.
      /// </summary>
      protected void ScanKeyNext05142( )
      {
         pr_default.readNext(17);
         RcdFound142 = 0;
         ScanKeyLoad05142( ) ;
      }

      protected void ScanKeyLoad05142( )
      {
         // The current mode is saved and DSP is set while the row is copied, then the saved mode
         // is restored, so the load is done in display mode without changing the caller's mode.
         sMode142 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound142 = 1;
            A286UserGUID = BC000519_A286UserGUID[0];
            A40UserName = BC000519_A40UserName[0];
            A941UserCreUser = BC000519_A941UserCreUser[0];
            n941UserCreUser = BC000519_n941UserCreUser[0];
            A943UserUpdUser = BC000519_A943UserUpdUser[0];
            n943UserUpdUser = BC000519_n943UserUpdUser[0];
            A437UserNameSpace = BC000519_A437UserNameSpace[0];
            A358UserAutTypeName = BC000519_A358UserAutTypeName[0];
            A42UserExtId = BC000519_A42UserExtId[0];
            n42UserExtId = BC000519_n42UserExtId[0];
            A41UserEMail = BC000519_A41UserEMail[0];
            A51UserPwd = BC000519_A51UserPwd[0];
            A43UserFirstName = BC000519_A43UserFirstName[0];
            n43UserFirstName = BC000519_n43UserFirstName[0];
            A44UserLastName = BC000519_A44UserLastName[0];
            n44UserLastName = BC000519_n44UserLastName[0];
            A46UserBirthday = BC000519_A46UserBirthday[0];
            n46UserBirthday = BC000519_n46UserBirthday[0];
            A45UserGender = BC000519_A45UserGender[0];
            A40000UserPhoto_GXI = BC000519_A40000UserPhoto_GXI[0];
            n40000UserPhoto_GXI = BC000519_n40000UserPhoto_GXI[0];
            A1036UserURLImage = BC000519_A1036UserURLImage[0];
            n1036UserURLImage = BC000519_n1036UserURLImage[0];
            A1037UserURLProf = BC000519_A1037UserURLProf[0];
            n1037UserURLProf = BC000519_n1037UserURLProf[0];
            A513UserPhone = BC000519_A513UserPhone[0];
            n513UserPhone = BC000519_n513UserPhone[0];
            A514UserAddress = BC000519_A514UserAddress[0];
            n514UserAddress = BC000519_n514UserAddress[0];
            A515UserAddress2 = BC000519_A515UserAddress2[0];
            n515UserAddress2 = BC000519_n515UserAddress2[0];
            A516UserCity = BC000519_A516UserCity[0];
            n516UserCity = BC000519_n516UserCity[0];
            A517UserState = BC000519_A517UserState[0];
            n517UserState = BC000519_n517UserState[0];
            A509UserPostCode = BC000519_A509UserPostCode[0];
            n509UserPostCode = BC000519_n509UserPostCode[0];
            A518UserLng = BC000519_A518UserLng[0];
            n518UserLng = BC000519_n518UserLng[0];
            A512UserTimeZone = BC000519_A512UserTimeZone[0];
            n512UserTimeZone = BC000519_n512UserTimeZone[0];
            A50UserNotRcvInf = BC000519_A50UserNotRcvInf[0];
            A59UserIsBlk = BC000519_A59UserIsBlk[0];
            A546UserBlkLastDate = BC000519_A546UserBlkLastDate[0];
            n546UserBlkLastDate = BC000519_n546UserBlkLastDate[0];
            A53UserIsAct = BC000519_A53UserIsAct[0];
            A54UserActKey = BC000519_A54UserActKey[0];
            n54UserActKey = BC000519_n54UserActKey[0];
            A55UserActDate = BC000519_A55UserActDate[0];
            n55UserActDate = BC000519_n55UserActDate[0];
            A57UserNotChgPwd = BC000519_A57UserNotChgPwd[0];
            A56UserChgPwdNexLog = BC000519_A56UserChgPwdNexLog[0];
            A58UserPwdNevExp = BC000519_A58UserPwdNevExp[0];
            A256UserRecPwdKey = BC000519_A256UserRecPwdKey[0];
            n256UserRecPwdKey = BC000519_n256UserRecPwdKey[0];
            A500UserRecPwdKeyExp = BC000519_A500UserRecPwdKeyExp[0];
            n500UserRecPwdKeyExp = BC000519_n500UserRecPwdKeyExp[0];
            A1160UserRecPwdKeyDailyNumber = BC000519_A1160UserRecPwdKeyDailyNumber[0];
            n1160UserRecPwdKeyDailyNumber = BC000519_n1160UserRecPwdKeyDailyNumber[0];
            A1161UserRecPwdKeyMonthNumber = BC000519_A1161UserRecPwdKeyMonthNumber[0];
            n1161UserRecPwdKeyMonthNumber = BC000519_n1161UserRecPwdKeyMonthNumber[0];
            A1162UserRecPwdKeyLastDate = BC000519_A1162UserRecPwdKeyLastDate[0];
            n1162UserRecPwdKeyLastDate = BC000519_n1162UserRecPwdKeyLastDate[0];
            A52UserDateLastChgPwd = BC000519_A52UserDateLastChgPwd[0];
            n52UserDateLastChgPwd = BC000519_n52UserDateLastChgPwd[0];
            A739UserDateLastAuth = BC000519_A739UserDateLastAuth[0];
            n739UserDateLastAuth = BC000519_n739UserDateLastAuth[0];
            A1041UserDataReqComplete = BC000519_A1041UserDataReqComplete[0];
            A1042UserDataReqCompleteKey = BC000519_A1042UserDataReqCompleteKey[0];
            n1042UserDataReqCompleteKey = BC000519_n1042UserDataReqCompleteKey[0];
            A1040UserIsDevice = BC000519_A1040UserIsDevice[0];
            A39UserIsDlt = BC000519_A39UserIsDlt[0];
            A1102UserPwdEncryption = BC000519_A1102UserPwdEncryption[0];
            n1102UserPwdEncryption = BC000519_n1102UserPwdEncryption[0];
            A1154UserEnableTwoFactorAuth = BC000519_A1154UserEnableTwoFactorAuth[0];
            n1154UserEnableTwoFactorAuth = BC000519_n1154UserEnableTwoFactorAuth[0];
            A1140UserOTPNumberLocked = BC000519_A1140UserOTPNumberLocked[0];
            n1140UserOTPNumberLocked = BC000519_n1140UserOTPNumberLocked[0];
            A1153UserOTPLastLockedDate = BC000519_A1153UserOTPLastLockedDate[0];
            n1153UserOTPLastLockedDate = BC000519_n1153UserOTPLastLockedDate[0];
            A1143UserOTPDailyNumberCodes = BC000519_A1143UserOTPDailyNumberCodes[0];
            n1143UserOTPDailyNumberCodes = BC000519_n1143UserOTPDailyNumberCodes[0];
            A1156UserOTPLastDateRequestCode = BC000519_A1156UserOTPLastDateRequestCode[0];
            n1156UserOTPLastDateRequestCode = BC000519_n1156UserOTPLastDateRequestCode[0];
            A1149UserOTPFailedAttempts = BC000519_A1149UserOTPFailedAttempts[0];
            n1149UserOTPFailedAttempts = BC000519_n1149UserOTPFailedAttempts[0];
            A1163UserTOTPEnable = BC000519_A1163UserTOTPEnable[0];
            n1163UserTOTPEnable = BC000519_n1163UserTOTPEnable[0];
            A1159UserTOTPSecretKey = BC000519_A1159UserTOTPSecretKey[0];
            n1159UserTOTPSecretKey = BC000519_n1159UserTOTPSecretKey[0];
            A1141UserFailedLoginAttempts = BC000519_A1141UserFailedLoginAttempts[0];
            n1141UserFailedLoginAttempts = BC000519_n1141UserFailedLoginAttempts[0];
            A1155UserLastFailedLoginAttempt = BC000519_A1155UserLastFailedLoginAttempt[0];
            n1155UserLastFailedLoginAttempt = BC000519_n1155UserLastFailedLoginAttempt[0];
            A940UserCreDate = BC000519_A940UserCreDate[0];
            n940UserCreDate = BC000519_n940UserCreDate[0];
            A942UserUpdDate = BC000519_A942UserUpdDate[0];
            n942UserUpdDate = BC000519_n942UserUpdDate[0];
            A510CountryId = BC000519_A510CountryId[0];
            n510CountryId = BC000519_n510CountryId[0];
            A289UserPhoto = BC000519_A289UserPhoto[0];
            n289UserPhoto = BC000519_n289UserPhoto[0];
         }
         Gx_mode = sMode142;
      }

      /// <summary>
      /// Closes cursor 17. It belongs after ScanKeyStart05142 and any ScanKeyNext05142 calls, and
      /// ends the scan.
      /// </summary>
      protected void ScanKeyEnd05142( )
      {
         pr_default.close(17);
      }

      /// <summary>
      /// Stamps the update audit columns with AV25Now and AV27UserGUIDLoged and clears their null
      /// flags, so both are written as non-null. The creator is filled only in insert mode and only
      /// when it is blank, with the row's own GUID. On an update the creator is never touched.
      /// </summary>
      protected void AfterConfirm05142( )
      {
         /* After Confirm Rules */
         A942UserUpdDate = AV25Now;
         n942UserUpdDate = false;
         A943UserUpdUser = AV27UserGUIDLoged;
         n943UserUpdUser = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A941UserCreUser)) && IsIns( ) )
         {
            A941UserCreUser = A286UserGUID;
            n941UserCreUser = false;
         }
      }

      /// <summary>
      /// Rule hooks with no rules. The update and delete paths still call them and test AnyError
      /// afterwards, so any rule added here can stop the operation by setting that flag.
      /// </summary>
      protected void BeforeInsert05142( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate05142( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete05142( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete05142( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate05142( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes05142( )
      {
      }

      /// <summary>
      /// Copies current field values into the Z fields, which hold the values last read. GX_JID 41
      /// or 0 copies the three non-key columns, and -41 also copies both key columns.
      /// getByPrimaryKey05145 passes 41 before loading, and Load05145 passes -41 after reading, so
      /// the Z fields end up equal to the stored row.
      /// </summary>
      protected void ZM05145( short GX_JID )
      {
         if ( ( GX_JID == 41 ) || ( GX_JID == 0 ) )
         {
            Z70UserAttIsMV = A70UserAttIsMV;
            Z1123UserAttToken = A1123UserAttToken;
            Z71UserAttVal = A71UserAttVal;
         }
         if ( GX_JID == -41 )
         {
            Z286UserGUID = A286UserGUID;
            Z68UserAttId = A68UserAttId;
            Z70UserAttIsMV = A70UserAttIsMV;
            Z1123UserAttToken = A1123UserAttToken;
            Z71UserAttVal = A71UserAttVal;
         }
      }

      protected void standaloneNotModal05145( )
      {
      }

      protected void standaloneModal05145( )
      {
         if ( IsIns( )  && ( A70UserAttIsMV == false ) && ( Gx_BScreen == 0 ) )
         {
            A70UserAttIsMV = false;
         }
      }

      /// <summary>
      /// Reads the attribute row by GUID and attribute id through statement 18. On a hit it copies
      /// the three columns with their null flags, marks the row as found and refreshes the Z
      /// snapshot. OnLoadActions05145 runs on both hit and miss.
      /// </summary>
      protected void Load05145( )
      {
         pr_default.execute(18, new Object[] {A286UserGUID, A68UserAttId});
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound145 = 1;
            A70UserAttIsMV = BC000520_A70UserAttIsMV[0];
            A1123UserAttToken = BC000520_A1123UserAttToken[0];
            n1123UserAttToken = BC000520_n1123UserAttToken[0];
            A71UserAttVal = BC000520_A71UserAttVal[0];
            n71UserAttVal = BC000520_n71UserAttVal[0];
            ZM05145( -41) ;
         }
         pr_default.close(18);
         OnLoadActions05145( ) ;
      }

      protected void OnLoadActions05145( )
      {
      }

      /// <summary>
      /// Clears the dirty flag and runs standaloneModal05145 with Gx_BScreen set to 1, which
      /// bypasses its insert-only branch. Gx_BScreen is set back to 0 afterwards.
      /// </summary>
      protected void CheckExtendedTable05145( )
      {
         nIsDirty_145 = 0;
         Gx_BScreen = 1;
         standaloneModal05145( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors05145( )
      {
      }

      protected void enableDisable05145( )
      {
      }

      /// <summary>
      /// Only checks whether the attribute row exists, through statement 19. RcdFound145 becomes 1
      /// or 0, and no column values are copied.
      /// </summary>
      protected void GetKey05145( )
      {
         pr_default.execute(19, new Object[] {A286UserGUID, A68UserAttId});
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound145 = 1;
         }
         else
         {
            RcdFound145 = 0;
         }
         pr_default.close(19);
      }

      /// <summary>
      /// Reads one attribute row by GUID and attribute id through statement 3. On a hit it copies
      /// the columns, sets the Z keys and then calls Load05145 in DSP mode, which reads the row
      /// again and refreshes the Z snapshot. On a miss the non-key fields are cleared but the keys
      /// stay as given. Cursor 3 is closed on both paths.
      /// </summary>
      protected void getByPrimaryKey05145( )
      {
         pr_default.execute(3, new Object[] {A286UserGUID, A68UserAttId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM05145( 41) ;
            RcdFound145 = 1;
            InitializeNonKey05145( ) ;
            A68UserAttId = BC00055_A68UserAttId[0];
            A70UserAttIsMV = BC00055_A70UserAttIsMV[0];
            A1123UserAttToken = BC00055_A1123UserAttToken[0];
            n1123UserAttToken = BC00055_n1123UserAttToken[0];
            A71UserAttVal = BC00055_A71UserAttVal[0];
            n71UserAttVal = BC00055_n71UserAttVal[0];
            Z286UserGUID = A286UserGUID;
            Z68UserAttId = A68UserAttId;
            sMode145 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal05145( ) ;
            Load05145( ) ;
            Gx_mode = sMode145;
         }
         else
         {
            RcdFound145 = 0;
            InitializeNonKey05145( ) ;
            sMode145 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal05145( ) ;
            Gx_mode = sMode145;
         }
         // In display or delete mode the row's attributes are disabled after the read, whether or
         // not a row was found.
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes05145( ) ;
         }
         pr_default.close(3);
      }
   }
}

/*
 * Loads, validates and inserts a user row keyed by A286UserGUID, using numbered cursors on
 * pr_default. getEqualNoModal checks whether the key exists and sets Gx_mode to INS or UPD. It
 * then calls getByPrimaryKey, which copies the fetched row into the A fields and their n null
 * flags and keeps O59UserIsBlk and Z286UserGUID as snapshots. Insert05142 runs validation, the
 * concurrency check, the hooks and the insert cursor, and skips each later stage once AnyError is
 * 1. All state is passed through class fields, and every problem is reported as a GX_msglist item.
 */
using System;
using System.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Security.API;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Programs;
using GeneXus.Programs.genexussecurity;
using GeneXus.Programs.genexussecuritycommon;

namespace GeneXus.Security.API
{
	public partial class user_bc : GxSilentTrn, IGxSilentTrn
	{
		/// <summary>
		/// Runs every field rule in turn, adding one message and setting AnyError to 1 for each
		/// failure. It never returns early, so one call gathers all messages. It also derives the
		/// normalized user name, the login string and the reset of the blocked date.
		/// </summary>
		protected void CheckExtendedTable05142( )
		{
			nIsDirty_142 = 0;
			standaloneModal( ) ;
			// A blank or whitespace-only namespace fails, as does a set null flag in the cursor 5
			// result buffer, which holds the row from the last getByPrimaryKey fetch.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A437UserNameSpace)) || BC00057_n437UserNameSpace[0] )
			{
				GX_msglist.addItem(gxdomaingamerrormessages.getDescription(context,(long)(46)), 1, "");
				AnyError = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A358UserAutTypeName)) || BC00057_n358UserAutTypeName[0] )
			{
				GX_msglist.addItem(gxdomaingamerrormessages.getDescription(context,(long)(35)), 1, "");
				AnyError = 1;
			}
			nIsDirty_142 = 1;
			// The user name is stored trimmed and lower-cased before it is used in the login and
			// before the required-field check below.
			A40UserName = StringUtil.Trim( StringUtil.Lower( A40UserName));
			nIsDirty_142 = 1;
			// Login is namespace, auth type and user name, each lower-cased and trimmed, joined by
			// backslashes. For example, namespace " Main ", auth type "Local" and name " Alice "
			// give user name "alice" and login "main\local\alice". The namespace and auth type
			// fields themselves keep their original case.
			A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace)) + "\\" + StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName)) + "\\" + StringUtil.Trim( A40UserName);
			// This runs after normalization, so a name made only of spaces is reported as missing.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A40UserName)) || BC00057_n40UserName[0] )
			{
				GX_msglist.addItem(gxdomaingamerrormessages.getDescription(context,(long)(118)), 1, "");
				AnyError = 1;
			}
			// DateTime.MinValue counts as an empty date and passes. Any other birthday must fall
			// on or after 1 January 1753, comparing dates only.
			if ( ! ( (DateTime.MinValue==A46UserBirthday) || ( DateTimeUtil.ResetTime ( A46UserBirthday ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "User Birthday", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Only "F", "M" or "N" pass. An empty gender also fails, because it matches none of
			// the three.
			if ( ( StringUtil.StrCmp(A45UserGender, "F") != 0 ) && ( StringUtil.StrCmp(A45UserGender, "M") != 0 ) && ( StringUtil.StrCmp(A45UserGender, "N") != 0 ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "User Gender", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Looks up the country through cursor 6. A missing row is an error only when CountryId
			// is not blank, so an empty country is accepted.
			pr_default.execute(6, new Object[] {n510CountryId, A510CountryId});
			if ( (pr_default.getStatus(6) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A510CountryId)) ) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Country", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "COUNTRYID");
					AnyError = 1;
				}
			}
			pr_default.close(6);
			// On insert, a blocked user gets the last-blocked date set to MinValue with its null
			// flag cleared. On update, the same happens only when the blocked flag differs from
			// the value loaded by getByPrimaryKey.
			if ( IsIns( )  )
			{
				if ( ( A59UserIsBlk ) )
				{
					nIsDirty_142 = 1;
					nIsDirty_142 = 1;
					A546UserBlkLastDate = DateTime.MinValue;
					n546UserBlkLastDate = false;
					n546UserBlkLastDate = false;
				}
			}
			else
			{
				if ( IsUpd( ) )
				{
					// O59UserIsBlk is the blocked flag as read from the database in
					// getByPrimaryKey, so this detects a change made since the load.
					if ( ( O59UserIsBlk != A59UserIsBlk ) )
					{
						nIsDirty_142 = 1;
						nIsDirty_142 = 1;
						A546UserBlkLastDate = DateTime.MinValue;
						n546UserBlkLastDate = false;
						n546UserBlkLastDate = false;
					}
				}
			}
			// Each date-time rule below allows MinValue as empty and otherwise needs a value at or
			// after midnight on 1 January 1753. The last-blocked date checked here may be the
			// value just reset above.
			if ( ! ( (DateTime.MinValue==A546UserBlkLastDate) || ( A546UserBlkLastDate >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Last Time Blocked", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( (DateTime.MinValue==A55UserActDate) || ( A55UserActDate >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "User Activation Date", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( (DateTime.MinValue==A500UserRecPwdKeyExp) || ( A500UserRecPwdKeyExp >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Password key Expire", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			// This rule and the OTP request-date rule compare dates only, through ResetTime, as
			// the birthday rule does.
			if ( ! ( (DateTime.MinValue==A1162UserRecPwdKeyLastDate) || ( DateTimeUtil.ResetTime ( A1162UserRecPwdKeyLastDate ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Last date requested a password key", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( (DateTime.MinValue==A52UserDateLastChgPwd) || ( A52UserDateLastChgPwd >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Date Last change password", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( (DateTime.MinValue==A739UserDateLastAuth) || ( A739UserDateLastAuth >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Last authentication", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			// The encryption code must be "g20", "sh5" or "rs2". A blank value passes.
			if ( ( StringUtil.StrCmp(A1102UserPwdEncryption, "g20") != 0 ) && ( StringUtil.StrCmp(A1102UserPwdEncryption, "sh5") != 0 ) && ( StringUtil.StrCmp(A1102UserPwdEncryption, "rs2") != 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1102UserPwdEncryption)) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "User Pwd Encryption", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( (DateTime.MinValue==A1153UserOTPLastLockedDate) || ( A1153UserOTPLastLockedDate >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Last time OTP code is locked", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( (DateTime.MinValue==A1156UserOTPLastDateRequestCode) || ( DateTimeUtil.ResetTime ( A1156UserOTPLastDateRequestCode ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Last date requested a OTP code", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( (DateTime.MinValue==A1155UserLastFailedLoginAttempt) || ( A1155UserLastFailedLoginAttempt >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Last failed login attempt", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes the country lookup cursor used by CheckExtendedTable05142. Insert05142 calls this
		/// at the end, even when validation was skipped.
		/// </summary>
		protected void CloseExtendedTableCursors05142( )
		{
			pr_default.close(6);
		}

		/// <summary>
		/// Has an empty body, so calls to it change nothing.
		/// </summary>
		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Checks only whether a row with A286UserGUID exists, through cursor 8, and sets
		/// RcdFound142 to 1 or 0 without loading any columns. Status 101 is treated as no row.
		/// </summary>
		protected void GetKey05142( )
		{
			pr_default.execute(8, new Object[] {A286UserGUID});
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound142 = 1;
			}
			else
			{
				RcdFound142 = 0;
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Reads the full row for A286UserGUID through cursor 5. If the row exists, the method
		/// copies each column and its null flag into the A and n fields. In either case it runs
		/// standaloneModal, with Gx_mode set to "DSP" for the duration and then restored to its
		/// previous value.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC00057 */
			pr_default.execute(5, new Object[] {A286UserGUID});
			if ( (pr_default.getStatus(5) != 101) )
			{
				ZM05142( 39) ;
				RcdFound142 = 1;
				A286UserGUID = BC00057_A286UserGUID[0];
				A40UserName = BC00057_A40UserName[0];
				A941UserCreUser = BC00057_A941UserCreUser[0];
				n941UserCreUser = BC00057_n941UserCreUser[0];
				A943UserUpdUser = BC00057_A943UserUpdUser[0];
				n943UserUpdUser = BC00057_n943UserUpdUser[0];
				A437UserNameSpace = BC00057_A437UserNameSpace[0];
				A358UserAutTypeName = BC00057_A358UserAutTypeName[0];
				A42UserExtId = BC00057_A42UserExtId[0];
				n42UserExtId = BC00057_n42UserExtId[0];
				A41UserEMail = BC00057_A41UserEMail[0];
				A51UserPwd = BC00057_A51UserPwd[0];
				A43UserFirstName = BC00057_A43UserFirstName[0];
				n43UserFirstName = BC00057_n43UserFirstName[0];
				A44UserLastName = BC00057_A44UserLastName[0];
				n44UserLastName = BC00057_n44UserLastName[0];
				A46UserBirthday = BC00057_A46UserBirthday[0];
				n46UserBirthday = BC00057_n46UserBirthday[0];
				A45UserGender = BC00057_A45UserGender[0];
				A40000UserPhoto_GXI = BC00057_A40000UserPhoto_GXI[0];
				n40000UserPhoto_GXI = BC00057_n40000UserPhoto_GXI[0];
				A1036UserURLImage = BC00057_A1036UserURLImage[0];
				n1036UserURLImage = BC00057_n1036UserURLImage[0];
				A1037UserURLProf = BC00057_A1037UserURLProf[0];
				n1037UserURLProf = BC00057_n1037UserURLProf[0];
				A513UserPhone = BC00057_A513UserPhone[0];
				n513UserPhone = BC00057_n513UserPhone[0];
				A514UserAddress = BC00057_A514UserAddress[0];
				n514UserAddress = BC00057_n514UserAddress[0];
				A515UserAddress2 = BC00057_A515UserAddress2[0];
				n515UserAddress2 = BC00057_n515UserAddress2[0];
				A516UserCity = BC00057_A516UserCity[0];
				n516UserCity = BC00057_n516UserCity[0];
				A517UserState = BC00057_A517UserState[0];
				n517UserState = BC00057_n517UserState[0];
				A509UserPostCode = BC00057_A509UserPostCode[0];
				n509UserPostCode = BC00057_n509UserPostCode[0];
				A518UserLng = BC00057_A518UserLng[0];
				n518UserLng = BC00057_n518UserLng[0];
				A512UserTimeZone = BC00057_A512UserTimeZone[0];
				n512UserTimeZone = BC00057_n512UserTimeZone[0];
				A50UserNotRcvInf = BC00057_A50UserNotRcvInf[0];
				A59UserIsBlk = BC00057_A59UserIsBlk[0];
				A546UserBlkLastDate = BC00057_A546UserBlkLastDate[0];
				n546UserBlkLastDate = BC00057_n546UserBlkLastDate[0];
				A53UserIsAct = BC00057_A53UserIsAct[0];
				A54UserActKey = BC00057_A54UserActKey[0];
				n54UserActKey = BC00057_n54UserActKey[0];
				A55UserActDate = BC00057_A55UserActDate[0];
				n55UserActDate = BC00057_n55UserActDate[0];
				A57UserNotChgPwd = BC00057_A57UserNotChgPwd[0];
				A56UserChgPwdNexLog = BC00057_A56UserChgPwdNexLog[0];
				A58UserPwdNevExp = BC00057_A58UserPwdNevExp[0];
				A256UserRecPwdKey = BC00057_A256UserRecPwdKey[0];
				n256UserRecPwdKey = BC00057_n256UserRecPwdKey[0];
				A500UserRecPwdKeyExp = BC00057_A500UserRecPwdKeyExp[0];
				n500UserRecPwdKeyExp = BC00057_n500UserRecPwdKeyExp[0];
				A1160UserRecPwdKeyDailyNumber = BC00057_A1160UserRecPwdKeyDailyNumber[0];
				n1160UserRecPwdKeyDailyNumber = BC00057_n1160UserRecPwdKeyDailyNumber[0];
				A1161UserRecPwdKeyMonthNumber = BC00057_A1161UserRecPwdKeyMonthNumber[0];
				n1161UserRecPwdKeyMonthNumber = BC00057_n1161UserRecPwdKeyMonthNumber[0];
				A1162UserRecPwdKeyLastDate = BC00057_A1162UserRecPwdKeyLastDate[0];
				n1162UserRecPwdKeyLastDate = BC00057_n1162UserRecPwdKeyLastDate[0];
				A52UserDateLastChgPwd = BC00057_A52UserDateLastChgPwd[0];
				n52UserDateLastChgPwd = BC00057_n52UserDateLastChgPwd[0];
				A739UserDateLastAuth = BC00057_A739UserDateLastAuth[0];
				n739UserDateLastAuth = BC00057_n739UserDateLastAuth[0];
				A1041UserDataReqComplete = BC00057_A1041UserDataReqComplete[0];
				A1042UserDataReqCompleteKey = BC00057_A1042UserDataReqCompleteKey[0];
				n1042UserDataReqCompleteKey = BC00057_n1042UserDataReqCompleteKey[0];
				A1040UserIsDevice = BC00057_A1040UserIsDevice[0];
				A39UserIsDlt = BC00057_A39UserIsDlt[0];
				A1102UserPwdEncryption = BC00057_A1102UserPwdEncryption[0];
				n1102UserPwdEncryption = BC00057_n1102UserPwdEncryption[0];
				A1154UserEnableTwoFactorAuth = BC00057_A1154UserEnableTwoFactorAuth[0];
				n1154UserEnableTwoFactorAuth = BC00057_n1154UserEnableTwoFactorAuth[0];
				A1140UserOTPNumberLocked = BC00057_A1140UserOTPNumberLocked[0];
				n1140UserOTPNumberLocked = BC00057_n1140UserOTPNumberLocked[0];
				A1153UserOTPLastLockedDate = BC00057_A1153UserOTPLastLockedDate[0];
				n1153UserOTPLastLockedDate = BC00057_n1153UserOTPLastLockedDate[0];
				A1143UserOTPDailyNumberCodes = BC00057_A1143UserOTPDailyNumberCodes[0];
				n1143UserOTPDailyNumberCodes = BC00057_n1143UserOTPDailyNumberCodes[0];
				A1156UserOTPLastDateRequestCode = BC00057_A1156UserOTPLastDateRequestCode[0];
				n1156UserOTPLastDateRequestCode = BC00057_n1156UserOTPLastDateRequestCode[0];
				A1149UserOTPFailedAttempts = BC00057_A1149UserOTPFailedAttempts[0];
				n1149UserOTPFailedAttempts = BC00057_n1149UserOTPFailedAttempts[0];
				A1163UserTOTPEnable = BC00057_A1163UserTOTPEnable[0];
				n1163UserTOTPEnable = BC00057_n1163UserTOTPEnable[0];
				A1159UserTOTPSecretKey = BC00057_A1159UserTOTPSecretKey[0];
				n1159UserTOTPSecretKey = BC00057_n1159UserTOTPSecretKey[0];
				A1141UserFailedLoginAttempts = BC00057_A1141UserFailedLoginAttempts[0];
				n1141UserFailedLoginAttempts = BC00057_n1141UserFailedLoginAttempts[0];
				A1155UserLastFailedLoginAttempt = BC00057_A1155UserLastFailedLoginAttempt[0];
				n1155UserLastFailedLoginAttempt = BC00057_n1155UserLastFailedLoginAttempt[0];
				A940UserCreDate = BC00057_A940UserCreDate[0];
				n940UserCreDate = BC00057_n940UserCreDate[0];
				A942UserUpdDate = BC00057_A942UserUpdDate[0];
				n942UserUpdDate = BC00057_n942UserUpdDate[0];
				A510CountryId = BC00057_A510CountryId[0];
				n510CountryId = BC00057_n510CountryId[0];
				A289UserPhoto = BC00057_A289UserPhoto[0];
				n289UserPhoto = BC00057_n289UserPhoto[0];
				// These snapshots hold the loaded blocked flag for the change test in
				// CheckExtendedTable05142 and the loaded key.
				O59UserIsBlk = A59UserIsBlk;
				Z286UserGUID = A286UserGUID;
				// The caller's mode is saved so that standaloneModal and Load05142 run in display
				// mode, and the mode is restored afterwards.
				sMode142 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load05142( ) ;
				// If Load05142 reports an error, the row is treated as not found and its non-key
				// fields are cleared, although the key stays set.
				if ( AnyError == 1 )
				{
					RcdFound142 = 0;
					InitializeNonKey05142( ) ;
				}
				Gx_mode = sMode142;
			}
			else
			{
				// When no row exists, the non-key fields are reset to their initial values and
				// standaloneModal still runs in display mode, so callers see the same defaults as
				// for a new record.
				RcdFound142 = 0;
				InitializeNonKey05142( ) ;
				sMode142 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode142;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Chooses the mode from the key alone: a missing row means insert and an existing row
		/// means update. getByPrimaryKey then loads the row or clears the fields to match.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey05142( ) ;
			if ( RcdFound142 == 0 )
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
		/// Runs the confirmation step and then clears IsConfirmed, so every check starts
		/// unconfirmed.
		/// </summary>
		protected void insert_Check()
		{
			CONFIRM_050( ) ;
			IsConfirmed = 0;
		}

		protected void update_Check()
		{
			// Update and delete use the same check path as insert.
			insert_Check();
		}

		protected void delete_Check()
		{
			insert_Check();
		}

		/// <summary>
		/// Runs only outside insert mode. It re-reads the row through cursor 4 and compares each
		/// column with the Z value kept from the earlier load, excluding the photo columns. Any
		/// difference, or a row that has vanished, is reported as changed by another user.
		/// </summary>
		protected void CheckOptimisticConcurrency05142( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00056 */
				pr_default.execute(4, new Object[] {A286UserGUID});
				// The code treats status 103 as a locked row and stops with a lock message before
				// any comparison.
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"User"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// Gx_longc starts false and, once set, stays true through the later tests. Because
				// the comparisons are split across several conditions, the first mismatch
				// short-circuits all the rest. Status 101, meaning the row no longer exists, sets
				// it as well.
				Gx_longc = false;
				if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z40UserName, BC00056_A40UserName[0]) != 0 ) || ( StringUtil.StrCmp(Z941UserCreUser, BC00056_A941UserCreUser[0]) != 0 ) || ( StringUtil.StrCmp(Z943UserUpdUser, BC00056_A943UserUpdUser[0]) != 0 ) || ( StringUtil.StrCmp(Z437UserNameSpace, BC00056_A437UserNameSpace[0]) != 0 ) || ( StringUtil.StrCmp(Z358UserAutTypeName, BC00056_A358UserAutTypeName[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z42UserExtId, BC00056_A42UserExtId[0]) != 0 ) || ( StringUtil.StrCmp(Z41UserEMail, BC00056_A41UserEMail[0]) != 0 ) || ( StringUtil.StrCmp(Z51UserPwd, BC00056_A51UserPwd[0]) != 0 ) || ( StringUtil.StrCmp(Z43UserFirstName, BC00056_A43UserFirstName[0]) != 0 ) || ( StringUtil.StrCmp(Z44UserLastName, BC00056_A44UserLastName[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( DateTimeUtil.ResetTime ( Z46UserBirthday ) != DateTimeUtil.ResetTime ( BC00056_A46UserBirthday[0] ) ) || ( StringUtil.StrCmp(Z45UserGender, BC00056_A45UserGender[0]) != 0 ) || ( StringUtil.StrCmp(Z1036UserURLImage, BC00056_A1036UserURLImage[0]) != 0 ) || ( StringUtil.StrCmp(Z1037UserURLProf, BC00056_A1037UserURLProf[0]) != 0 ) || ( StringUtil.StrCmp(Z513UserPhone, BC00056_A513UserPhone[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z514UserAddress, BC00056_A514UserAddress[0]) != 0 ) || ( StringUtil.StrCmp(Z515UserAddress2, BC00056_A515UserAddress2[0]) != 0 ) || ( StringUtil.StrCmp(Z516UserCity, BC00056_A516UserCity[0]) != 0 ) || ( StringUtil.StrCmp(Z517UserState, BC00056_A517UserState[0]) != 0 ) || ( StringUtil.StrCmp(Z509UserPostCode, BC00056_A509UserPostCode[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z518UserLng, BC00056_A518UserLng[0]) != 0 ) || ( StringUtil.StrCmp(Z512UserTimeZone, BC00056_A512UserTimeZone[0]) != 0 ) || ( Z50UserNotRcvInf != BC00056_A50UserNotRcvInf[0] ) || ( Z59UserIsBlk != BC00056_A59UserIsBlk[0] ) || ( Z546UserBlkLastDate != BC00056_A546UserBlkLastDate[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z53UserIsAct != BC00056_A53UserIsAct[0] ) || ( StringUtil.StrCmp(Z54UserActKey, BC00056_A54UserActKey[0]) != 0 ) || ( Z55UserActDate != BC00056_A55UserActDate[0] ) || ( Z57UserNotChgPwd != BC00056_A57UserNotChgPwd[0] ) || ( Z56UserChgPwdNexLog != BC00056_A56UserChgPwdNexLog[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z58UserPwdNevExp != BC00056_A58UserPwdNevExp[0] ) || ( StringUtil.StrCmp(Z256UserRecPwdKey, BC00056_A256UserRecPwdKey[0]) != 0 ) || ( Z500UserRecPwdKeyExp != BC00056_A500UserRecPwdKeyExp[0] ) || ( Z1160UserRecPwdKeyDailyNumber != BC00056_A1160UserRecPwdKeyDailyNumber[0] ) || ( Z1161UserRecPwdKeyMonthNumber != BC00056_A1161UserRecPwdKeyMonthNumber[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( DateTimeUtil.ResetTime ( Z1162UserRecPwdKeyLastDate ) != DateTimeUtil.ResetTime ( BC00056_A1162UserRecPwdKeyLastDate[0] ) ) || ( Z52UserDateLastChgPwd != BC00056_A52UserDateLastChgPwd[0] ) || ( Z739UserDateLastAuth != BC00056_A739UserDateLastAuth[0] ) || ( Z1041UserDataReqComplete != BC00056_A1041UserDataReqComplete[0] ) || ( StringUtil.StrCmp(Z1042UserDataReqCompleteKey, BC00056_A1042UserDataReqCompleteKey[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z1040UserIsDevice != BC00056_A1040UserIsDevice[0] ) || ( Z39UserIsDlt != BC00056_A39UserIsDlt[0] ) || ( StringUtil.StrCmp(Z1102UserPwdEncryption, BC00056_A1102UserPwdEncryption[0]) != 0 ) || ( Z1154UserEnableTwoFactorAuth != BC00056_A1154UserEnableTwoFactorAuth[0] ) || ( Z1140UserOTPNumberLocked != BC00056_A1140UserOTPNumberLocked[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z1153UserOTPLastLockedDate != BC00056_A1153UserOTPLastLockedDate[0] ) || ( Z1143UserOTPDailyNumberCodes != BC00056_A1143UserOTPDailyNumberCodes[0] ) || ( DateTimeUtil.ResetTime ( Z1156UserOTPLastDateRequestCode ) != DateTimeUtil.ResetTime ( BC00056_A1156UserOTPLastDateRequestCode[0] ) ) || ( Z1149UserOTPFailedAttempts != BC00056_A1149UserOTPFailedAttempts[0] ) || ( Z1163UserTOTPEnable != BC00056_A1163UserTOTPEnable[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z1159UserTOTPSecretKey, BC00056_A1159UserTOTPSecretKey[0]) != 0 ) || ( Z1141UserFailedLoginAttempts != BC00056_A1141UserFailedLoginAttempts[0] ) || ( Z1155UserLastFailedLoginAttempt != BC00056_A1155UserLastFailedLoginAttempt[0] ) || ( Z940UserCreDate != BC00056_A940UserCreDate[0] ) || ( Z942UserUpdDate != BC00056_A942UserUpdDate[0] ) )
				{
					Gx_longc = true;
				}
				// CountryId is the last comparison. Any earlier mismatch also reaches this
				// message, and the method returns with AnyError set to 1.
				if ( Gx_longc || ( StringUtil.StrCmp(Z510CountryId, BC00056_A510CountryId[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"User"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Validates and inserts the current A fields as a new user row. Stages run in this order:
		/// before-validate hook, extended checks, ZM05142, concurrency check, after-confirm hook,
		/// before-insert hook, insert cursor 9, then ProcessLevel05142. Each stage runs only while
		/// AnyError is still 0.
		/// </summary>
		protected void Insert05142( )
		{
			BeforeValidate05142( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable05142( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM05142( 0) ;
				// When Gx_mode is insert, this check does nothing, because it is guarded by IsIns.
				CheckOptimisticConcurrency05142( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm05142( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert05142( ) ;
						if ( AnyError == 0 )
						{
							// Each nullable column is passed as its n null flag followed by its
							// value. Columns without a flag, such as the key, name, namespace,
							// e-mail and password, are passed as the value alone. The order must
							// match the parameter list of cursor 9.
							pr_default.execute(9, new Object[] {A286UserGUID, A40UserName, n941UserCreUser, A941UserCreUser, n943UserUpdUser, A943UserUpdUser, A437UserNameSpace, A358UserAutTypeName, n42UserExtId, A42UserExtId, A41UserEMail, A51UserPwd, n43UserFirstName, A43UserFirstName, n44UserLastName, A44UserLastName, n46UserBirthday, A46UserBirthday, A45UserGender, n289UserPhoto, A289UserPhoto, n40000UserPhoto_GXI, A40000UserPhoto_GXI, n1036UserURLImage, A1036UserURLImage, n1037UserURLProf, A1037UserURLProf, n513UserPhone, A513UserPhone, n514UserAddress, A514UserAddress, n515UserAddress2, A515UserAddress2, n516UserCity, A516UserCity, n517UserState, A517UserState, n509UserPostCode, A509UserPostCode, n518UserLng, A518UserLng, n512UserTimeZone, A512UserTimeZone, A50UserNotRcvInf, A59UserIsBlk, n546UserBlkLastDate, A546UserBlkLastDate, A53UserIsAct, n54UserActKey, A54UserActKey, n55UserActDate, A55UserActDate, A57UserNotChgPwd, A56UserChgPwdNexLog, A58UserPwdNevExp, n256UserRecPwdKey, A256UserRecPwdKey, n500UserRecPwdKeyExp, A500UserRecPwdKeyExp, n1160UserRecPwdKeyDailyNumber, A1160UserRecPwdKeyDailyNumber, n1161UserRecPwdKeyMonthNumber, A1161UserRecPwdKeyMonthNumber, n1162UserRecPwdKeyLastDate, A1162UserRecPwdKeyLastDate, n52UserDateLastChgPwd, A52UserDateLastChgPwd, n739UserDateLastAuth, A739UserDateLastAuth, A1041UserDataReqComplete, n1042UserDataReqCompleteKey, A1042UserDataReqCompleteKey, A1040UserIsDevice, A39UserIsDlt, n1102UserPwdEncryption, A1102UserPwdEncryption, n1154UserEnableTwoFactorAuth, A1154UserEnableTwoFactorAuth, n1140UserOTPNumberLocked, A1140UserOTPNumberLocked, n1153UserOTPLastLockedDate, A1153UserOTPLastLockedDate, n1143UserOTPDailyNumberCodes, A1143UserOTPDailyNumberCodes, n1156UserOTPLastDateRequestCode, A1156UserOTPLastDateRequestCode, n1149UserOTPFailedAttempts, A1149UserOTPFailedAttempts, n1163UserTOTPEnable, A1163UserTOTPEnable, n1159UserTOTPSecretKey, A1159UserTOTPSecretKey, n1141UserFailedLoginAttempts, A1141UserFailedLoginAttempts, n1155UserLastFailedLoginAttempt, A1155UserLastFailedLoginAttempt, n940UserCreDate, A940UserCreDate, n942UserUpdDate, A942UserUpdDate, n510CountryId, A510CountryId});
							pr_default.close(9);
							// The User cache entry is marked as updated right after the statement
							// runs, before its status is checked, so this also happens on a
							// duplicate key.
							pr_default.SmartCacheProvider.SetUpdated("User");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key, and ProcessLevel05142 is then skipped.
							if ( (pr_default.getStatus(9) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								ProcessLevel05142( ) ;
								if ( AnyError == 0 )
								{
									endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
									endTrnMsgCod = "SuccessfullyAdded";
								}
							}
						}
						else
						{
							// This message is added when the before-insert hook has set AnyError,
							// so the row is not written.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// After a failed concurrency check, Load05142 is run instead of the insert.
					Load05142( ) ;
				}
				// EndLevel05142 runs whenever the extended checks passed, whether or not the
				// insert succeeded.
				EndLevel05142( ) ;
			}
			// The country cursor is closed on every path, including when validation failed early.
			CloseExtendedTableCursors05142( ) ;
		}
	}
}

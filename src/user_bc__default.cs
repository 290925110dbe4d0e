/*
 * Tells the data layer every statement the user business component can run on the User table, on
 * its UserAtt and UserAttMultiValue rows, on the Country it points to and on the tables that point
 * back to a user, and how to read each query's rows. cursorDefinitions fills a static array the
 * first time it finds it empty. getCursors wraps each entry in a query or update cursor at the
 * same index, and that index is the cursor number getResults switches on. getResults copies one
 * fetched row into one-element typed buffers, and setParameters leaves binding to the base helper.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Data-store helper of the user business component: the User rows with their UserAtt and UserAttMultiValue rows, the Country row they refer to, and the rows that refer to a user.
	/// </summary>
	public class user_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns fresh cursor objects on every call, so the definitions are shared but each
		/// caller gets its own cursors. Queries (ForEachCursor) sit at 0-8, 13-19, 23-25 and 29;
		/// inserts, updates and deletes (UpdateCursor) sit at 9-12, 20-22 and 26-28. getResults has
		/// a case for each query index and none for the others.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Position i wraps def[i]. Inserting or reordering entries here or in def shifts every
			// later cursor number, and the cases in getResults would have to shift with them.
			return new Cursor[] {
			  new ForEachCursor(def[0])
			 ,new ForEachCursor(def[1])
			 ,new ForEachCursor(def[2])
			 ,new ForEachCursor(def[3])
			 ,new ForEachCursor(def[4])
			 ,new ForEachCursor(def[5])
			 ,new ForEachCursor(def[6])
			 ,new ForEachCursor(def[7])
			 ,new ForEachCursor(def[8])
			 ,new UpdateCursor(def[9])
			 ,new UpdateCursor(def[10])
			 ,new UpdateCursor(def[11])
			 ,new UpdateCursor(def[12])
			 ,new ForEachCursor(def[13])
			 ,new ForEachCursor(def[14])
			 ,new ForEachCursor(def[15])
			 ,new ForEachCursor(def[16])
			 ,new ForEachCursor(def[17])
			 ,new ForEachCursor(def[18])
			 ,new ForEachCursor(def[19])
			 ,new UpdateCursor(def[20])
			 ,new UpdateCursor(def[21])
			 ,new UpdateCursor(def[22])
			 ,new ForEachCursor(def[23])
			 ,new ForEachCursor(def[24])
			 ,new ForEachCursor(def[25])
			 ,new UpdateCursor(def[26])
			 ,new UpdateCursor(def[27])
			 ,new UpdateCursor(def[28])
			 ,new ForEachCursor(def[29])
			};
		}

		/// <summary>
		/// Static, so every helper instance reads the same definitions and parameter lists once
		/// they exist.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds all 30 statements with their parameter lists, but only while def is still null.
		/// Each prm array lists a statement's placeholders by name, type and sizes, in the order
		/// the statement uses them, so updates list the SET values first and the key columns last.
		/// Nullable=true marks the placeholders that may be bound to null.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Cursor 0 reads one UserAttMultiValue row by its whole key: the user GUID (a
				// fixed 40-character NChar), then the attribute id and value id (60 each). Its
				// WITH (UPDLOCK) hint keeps update locks on the row until the transaction ends, so
				// no other transaction can update the row or take the same lock in between.
				Object[] prmBC00052;
				prmBC00052 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAttId",GXType.NChar,60,0) ,
				new ParDef("@UserAttMVId",GXType.NChar,60,0)
				};
				// Cursor 1 runs the same read with WITH (NOLOCK), which takes no shared locks and
				// may return data another transaction has not committed yet. Only the hint differs
				// from cursor 0, so getResults reads both with the same layout.
				Object[] prmBC00053;
				prmBC00053 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAttId",GXType.NChar,60,0) ,
				new ParDef("@UserAttMVId",GXType.NChar,60,0)
				};
				// Cursor 2 reads one UserAtt row by user GUID and attribute id under UPDLOCK,
				// returning the multi-value flag, the token and the value. The token and value are
				// nullable, so getResults adds a null flag after each.
				Object[] prmBC00054;
				prmBC00054 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAttId",GXType.NChar,60,0)
				};
				// Cursor 3 is cursor 2 with NOLOCK instead of UPDLOCK and the same result layout.
				Object[] prmBC00055;
				prmBC00055 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAttId",GXType.NChar,60,0)
				};
				// Cursor 4 reads the whole User row by GUID under UPDLOCK: 59 columns in a fixed
				// order that getResults mirrors. The order differs from the insert: UserPhoto_GXI
				// is column 14 and UserPhoto comes last as column 59, after CountryId. A column
				// added to this SELECT must be added to the matching getResults case at the same
				// position.
				Object[] prmBC00056;
				prmBC00056 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0)
				};
				// Cursor 5 is cursor 4 with NOLOCK, so getResults case 5 repeats case 4 slot for
				// slot.
				Object[] prmBC00057;
				prmBC00057 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0)
				};
				// Cursor 6 only checks that a Country row with the given id exists. The
				// 9-character id is nullable because the user statements also declare their
				// CountryId placeholder nullable.
				Object[] prmBC00058;
				prmBC00058 = new Object[] {
				new ParDef("@CountryId",GXType.NChar,9,0){Nullable=true}
				};
				// Cursor 7 reads the same 59 User columns as cursor 4, through the alias TM1,
				// filtered by one GUID and ordered by it. OPTION (FAST 100) asks the optimizer to
				// favour returning the first 100 rows quickly, and the number given to this
				// definition is 100 as well.
				Object[] prmBC00059;
				prmBC00059 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0)
				};
				// Cursor 8 selects only UserGUID for one GUID with OPTION (FAST 1). Fetching any
				// row shows the user is stored, without reading the other 58 columns.
				Object[] prmBC000510;
				prmBC000510 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0)
				};
				// Cursor 9 inserts a User row with all 59 columns, GUID first and both photo
				// columns included, in the same order as these 59 placeholders. The 16
				// placeholders without Nullable=true, such as UserName, UserEMail, UserPwd and
				// most of the bool flags, are the same columns getResults reads without a null
				// flag.
				Object[] prmBC000511;
				prmBC000511 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@UserName",GXType.NVarChar,100,60) ,
				new ParDef("@UserCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserNameSpace",GXType.NChar,60,0) ,
				new ParDef("@UserAutTypeName",GXType.NChar,60,0) ,
				new ParDef("@UserExtId",GXType.NVarChar,100,60){Nullable=true} ,
				new ParDef("@UserEMail",GXType.NVarChar,100,60) ,
				new ParDef("@UserPwd",GXType.NChar,254,0) ,
				new ParDef("@UserFirstName",GXType.Char,60,0){Nullable=true} ,
				new ParDef("@UserLastName",GXType.Char,60,0){Nullable=true} ,
				new ParDef("@UserBirthday",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@UserGender",GXType.Char,1,0) ,
				new ParDef("@UserPhoto",GXType.NVarChar,2048,0){Nullable=true} ,
				new ParDef("@UserPhoto_GXI",GXType.NVarChar,2048,250){Nullable=true} ,
				new ParDef("@UserURLImage",GXType.NVarChar,2048,250){Nullable=true} ,
				new ParDef("@UserURLProf",GXType.NVarChar,2048,250){Nullable=true} ,
				new ParDef("@UserPhone",GXType.Char,254,0){Nullable=true} ,
				new ParDef("@UserAddress",GXType.Char,254,0){Nullable=true} ,
				new ParDef("@UserAddress2",GXType.Char,254,0){Nullable=true} ,
				new ParDef("@UserCity",GXType.Char,254,0){Nullable=true} ,
				new ParDef("@UserState",GXType.Char,254,0){Nullable=true} ,
				new ParDef("@UserPostCode",GXType.Char,60,0){Nullable=true} ,
				new ParDef("@UserLng",GXType.Char,3,0){Nullable=true} ,
				new ParDef("@UserTimeZone",GXType.Char,60,0){Nullable=true} ,
				new ParDef("@UserNotRcvInf",GXType.Boolean,1,0) ,
				new ParDef("@UserIsBlk",GXType.Boolean,4,0) ,
				new ParDef("@UserBlkLastDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserIsAct",GXType.Boolean,4,0) ,
				new ParDef("@UserActKey",GXType.NChar,254,0){Nullable=true} ,
				new ParDef("@UserActDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserNotChgPwd",GXType.Boolean,4,0) ,
				new ParDef("@UserChgPwdNexLog",GXType.Boolean,4,0) ,
				new ParDef("@UserPwdNevExp",GXType.Boolean,4,0) ,
				new ParDef("@UserRecPwdKey",GXType.NVarChar,2048,0){Nullable=true} ,
				new ParDef("@UserRecPwdKeyExp",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserRecPwdKeyDailyNumber",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@UserRecPwdKeyMonthNumber",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@UserRecPwdKeyLastDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserDateLastChgPwd",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserDateLastAuth",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserDataReqComplete",GXType.Boolean,4,0) ,
				new ParDef("@UserDataReqCompleteKey",GXType.NChar,254,0){Nullable=true} ,
				new ParDef("@UserIsDevice",GXType.Boolean,4,0) ,
				new ParDef("@UserIsDlt",GXType.Boolean,4,0) ,
				new ParDef("@UserPwdEncryption",GXType.NVarChar,2048,0){Nullable=true} ,
				new ParDef("@UserEnableTwoFactorAuth",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@UserOTPNumberLocked",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@UserOTPLastLockedDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserOTPDailyNumberCodes",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@UserOTPLastDateRequestCode",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@UserOTPFailedAttempts",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@UserTOTPEnable",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@UserTOTPSecretKey",GXType.NVarChar,2048,0){Nullable=true} ,
				new ParDef("@UserFailedLoginAttempts",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@UserLastFailedLoginAttempt",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@CountryId",GXType.NChar,9,0){Nullable=true}
				};
				// Cursor 10 updates a User row found by GUID: the 56 SET placeholders come first
				// and @UserGUID comes last, matching the WHERE clause. UserGUID, UserPhoto and
				// UserPhoto_GXI are not in the SET list, so this update never changes the key or
				// the photo; the photo has its own statement, cursor 11.
				Object[] prmBC000512;
				prmBC000512 = new Object[] {
				new ParDef("@UserName",GXType.NVarChar,100,60) ,
				new ParDef("@UserCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserNameSpace",GXType.NChar,60,0) ,
				new ParDef("@UserAutTypeName",GXType.NChar,60,0) ,
				new ParDef("@UserExtId",GXType.NVarChar,100,60){Nullable=true} ,
				new ParDef("@UserEMail",GXType.NVarChar,100,60) ,
				new ParDef("@UserPwd",GXType.NChar,254,0) ,
				new ParDef("@UserFirstName",GXType.Char,60,0){Nullable=true} ,
				new ParDef("@UserLastName",GXType.Char,60,0){Nullable=true} ,
				new ParDef("@UserBirthday",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@UserGender",GXType.Char,1,0) ,
				new ParDef("@UserURLImage",GXType.NVarChar,2048,250){Nullable=true} ,
				new ParDef("@UserURLProf",GXType.NVarChar,2048,250){Nullable=true} ,
				new ParDef("@UserPhone",GXType.Char,254,0){Nullable=true} ,
				new ParDef("@UserAddress",GXType.Char,254,0){Nullable=true} ,
				new ParDef("@UserAddress2",GXType.Char,254,0){Nullable=true} ,
				new ParDef("@UserCity",GXType.Char,254,0){Nullable=true} ,
				new ParDef("@UserState",GXType.Char,254,0){Nullable=true} ,
				new ParDef("@UserPostCode",GXType.Char,60,0){Nullable=true} ,
				new ParDef("@UserLng",GXType.Char,3,0){Nullable=true} ,
				new ParDef("@UserTimeZone",GXType.Char,60,0){Nullable=true} ,
				new ParDef("@UserNotRcvInf",GXType.Boolean,1,0) ,
				new ParDef("@UserIsBlk",GXType.Boolean,4,0) ,
				new ParDef("@UserBlkLastDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserIsAct",GXType.Boolean,4,0) ,
				new ParDef("@UserActKey",GXType.NChar,254,0){Nullable=true} ,
				new ParDef("@UserActDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserNotChgPwd",GXType.Boolean,4,0) ,
				new ParDef("@UserChgPwdNexLog",GXType.Boolean,4,0) ,
				new ParDef("@UserPwdNevExp",GXType.Boolean,4,0) ,
				new ParDef("@UserRecPwdKey",GXType.NVarChar,2048,0){Nullable=true} ,
				new ParDef("@UserRecPwdKeyExp",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserRecPwdKeyDailyNumber",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@UserRecPwdKeyMonthNumber",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@UserRecPwdKeyLastDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserDateLastChgPwd",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserDateLastAuth",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserDataReqComplete",GXType.Boolean,4,0) ,
				new ParDef("@UserDataReqCompleteKey",GXType.NChar,254,0){Nullable=true} ,
				new ParDef("@UserIsDevice",GXType.Boolean,4,0) ,
				new ParDef("@UserIsDlt",GXType.Boolean,4,0) ,
				new ParDef("@UserPwdEncryption",GXType.NVarChar,2048,0){Nullable=true} ,
				new ParDef("@UserEnableTwoFactorAuth",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@UserOTPNumberLocked",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@UserOTPLastLockedDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserOTPDailyNumberCodes",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@UserOTPLastDateRequestCode",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@UserOTPFailedAttempts",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@UserTOTPEnable",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@UserTOTPSecretKey",GXType.NVarChar,2048,0){Nullable=true} ,
				new ParDef("@UserFailedLoginAttempts",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@UserLastFailedLoginAttempt",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@CountryId",GXType.NChar,9,0){Nullable=true} ,
				new ParDef("@UserGUID",GXType.NChar,40,0)
				};
				// Cursor 11 sets only UserPhoto and UserPhoto_GXI for one GUID, so the photo can
				// be written separately from cursor 10's update of every other column.
				Object[] prmBC000513;
				prmBC000513 = new Object[] {
				new ParDef("@UserPhoto",GXType.NVarChar,2048,0){Nullable=true} ,
				new ParDef("@UserPhoto_GXI",GXType.NVarChar,2048,250){Nullable=true} ,
				new ParDef("@UserGUID",GXType.NChar,40,0)
				};
				// Cursor 12 deletes the User row by GUID. It touches only that table; UserAtt and
				// UserAttMultiValue rows are removed through their own deletes, cursors 22 and 28.
				Object[] prmBC000514;
				prmBC000514 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0)
				};
				// Cursors 13 to 16 each look for any one row in another table that holds this
				// user's GUID, using SELECT TOP 1 so that a single hit is enough. Cursor 13 checks
				// UserProp and returns its GUID, property id and token.
				Object[] prmBC000515;
				prmBC000515 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0)
				};
				// Cursor 14 checks UserAttribute, a different table from UserAtt, and returns its
				// GUID and attribute id.
				Object[] prmBC000516;
				prmBC000516 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0)
				};
				// Cursor 15 checks UserRepository; its RepId comes back as an int, not a string.
				Object[] prmBC000517;
				prmBC000517 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0)
				};
				// Cursor 16 checks UserHisPwd and returns the row's UserHisPwdDate as a date-time.
				Object[] prmBC000518;
				prmBC000518 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0)
				};
				// Cursor 17 repeats cursor 7's statement text under another name and index, so
				// getResults case 17 uses the same 102-slot layout.
				Object[] prmBC000519;
				prmBC000519 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0)
				};
				// Cursor 18 reads one UserAtt row by GUID and attribute id without locks, ordered
				// by both keys, with OPTION (FAST 11) and a definition number of 11.
				Object[] prmBC000520;
				prmBC000520 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAttId",GXType.NChar,60,0)
				};
				// Cursor 19 selects just the two key columns of one UserAtt row with FAST 1. A
				// fetched row means that attribute id is already stored for the user.
				Object[] prmBC000521;
				prmBC000521 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAttId",GXType.NChar,60,0)
				};
				// Cursor 20 inserts a UserAtt row. The flag UserAttIsMV is required, while the
				// token and the value may be null.
				Object[] prmBC000522;
				prmBC000522 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAttId",GXType.NChar,60,0) ,
				new ParDef("@UserAttIsMV",GXType.Boolean,4,0) ,
				new ParDef("@UserAttToken",GXType.NVarChar,2048,0){Nullable=true} ,
				new ParDef("@UserAttVal",GXType.NVarChar,2048,100){Nullable=true}
				};
				// Cursor 21 updates the flag, token and value of one UserAtt row. The two key
				// placeholders come last because the WHERE clause uses them after the SET list,
				// and the keys themselves are never changed.
				Object[] prmBC000523;
				prmBC000523 = new Object[] {
				new ParDef("@UserAttIsMV",GXType.Boolean,4,0) ,
				new ParDef("@UserAttToken",GXType.NVarChar,2048,0){Nullable=true} ,
				new ParDef("@UserAttVal",GXType.NVarChar,2048,100){Nullable=true} ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAttId",GXType.NChar,60,0)
				};
				// Cursor 22 deletes one UserAtt row by GUID and attribute id. It does not delete
				// that attribute's UserAttMultiValue rows; cursor 28 removes those, one row per
				// execution.
				Object[] prmBC000524;
				prmBC000524 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAttId",GXType.NChar,60,0)
				};
				// Cursor 23 lists every UserAtt row of one user, ordered by UserAttId, so
				// attributes come back in id order. The only parameter is the GUID, and FAST 11
				// with a definition number of 11 favours the first 11 rows.
				Object[] prmBC000525;
				prmBC000525 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0)
				};
				// Cursor 24 reads one UserAttMultiValue row by its three keys without locks,
				// ordered by those keys, with FAST 11.
				Object[] prmBC000526;
				prmBC000526 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAttId",GXType.NChar,60,0) ,
				new ParDef("@UserAttMVId",GXType.NChar,60,0)
				};
				// Cursor 25 selects only the three keys of one UserAttMultiValue row with FAST 1,
				// enough to tell whether that value id already exists under the attribute.
				Object[] prmBC000527;
				prmBC000527 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAttId",GXType.NChar,60,0) ,
				new ParDef("@UserAttMVId",GXType.NChar,60,0)
				};
				// Cursor 26 inserts a UserAttMultiValue row. The three keys are required and only
				// UserAttMVVal may be null.
				Object[] prmBC000528;
				prmBC000528 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAttId",GXType.NChar,60,0) ,
				new ParDef("@UserAttMVId",GXType.NChar,60,0) ,
				new ParDef("@UserAttMVVal",GXType.NVarChar,2048,100){Nullable=true}
				};
				// Cursor 27 changes only UserAttMVVal. The three key placeholders follow it in
				// WHERE order, and no key column is updated.
				Object[] prmBC000529;
				prmBC000529 = new Object[] {
				new ParDef("@UserAttMVVal",GXType.NVarChar,2048,100){Nullable=true} ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAttId",GXType.NChar,60,0) ,
				new ParDef("@UserAttMVId",GXType.NChar,60,0)
				};
				// Cursor 28 deletes one UserAttMultiValue row, named by all three of its keys.
				Object[] prmBC000530;
				prmBC000530 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAttId",GXType.NChar,60,0) ,
				new ParDef("@UserAttMVId",GXType.NChar,60,0)
				};
				// Cursor 29 lists every value of one attribute of one user, ordered by
				// UserAttMVId, with FAST 11. It takes two keys where cursor 24 takes three.
				Object[] prmBC000531;
				prmBC000531 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAttId",GXType.NChar,60,0)
				};
				// Entry i is the statement named BC0005 followed by i+2, so def[0] is BC00052 and
				// def[29] is BC000531, and it uses the prm array of the same name. Queries pass
				// result options after their parameter array, and their number (1, 11 or 100)
				// equals the FAST hint wherever the SQL has one. Inserts, updates and deletes take
				// only the error mask and the parameters.
				def= new CursorDef[] {
				    new CursorDef("BC00052", "SELECT [UserGUID], [UserAttId], [UserAttMVId], [UserAttMVVal] FROM gam.[UserAttMultiValue] WITH (UPDLOCK) WHERE [UserGUID] = @UserGUID AND [UserAttId] = @UserAttId AND [UserAttMVId] = @UserAttMVId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00052,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC00053", "SELECT [UserGUID], [UserAttId], [UserAttMVId], [UserAttMVVal] FROM gam.[UserAttMultiValue] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [UserAttId] = @UserAttId AND [UserAttMVId] = @UserAttMVId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00053,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC00054", "SELECT [UserGUID], [UserAttId], [UserAttIsMV], [UserAttToken], [UserAttVal] FROM gam.[UserAtt] WITH (UPDLOCK) WHERE [UserGUID] = @UserGUID AND [UserAttId] = @UserAttId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00054,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC00055", "SELECT [UserGUID], [UserAttId], [UserAttIsMV], [UserAttToken], [UserAttVal] FROM gam.[UserAtt] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [UserAttId] = @UserAttId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00055,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC00056", "SELECT [UserGUID], [UserName], [UserCreUser], [UserUpdUser], [UserNameSpace], [UserAutTypeName], [UserExtId], [UserEMail], [UserPwd], [UserFirstName], [UserLastName], [UserBirthday], [UserGender], [UserPhoto_GXI], [UserURLImage], [UserURLProf], [UserPhone], [UserAddress], [UserAddress2], [UserCity], [UserState], [UserPostCode], [UserLng], [UserTimeZone], [UserNotRcvInf], [UserIsBlk], [UserBlkLastDate], [UserIsAct], [UserActKey], [UserActDate], [UserNotChgPwd], [UserChgPwdNexLog], [UserPwdNevExp], [UserRecPwdKey], [UserRecPwdKeyExp], [UserRecPwdKeyDailyNumber], [UserRecPwdKeyMonthNumber], [UserRecPwdKeyLastDate], [UserDateLastChgPwd], [UserDateLastAuth], [UserDataReqComplete], [UserDataReqCompleteKey], [UserIsDevice], [UserIsDlt], [UserPwdEncryption], [UserEnableTwoFactorAuth], [UserOTPNumberLocked], [UserOTPLastLockedDate], [UserOTPDailyNumberCodes], [UserOTPLastDateRequestCode], [UserOTPFailedAttempts], [UserTOTPEnable], [UserTOTPSecretKey], [UserFailedLoginAttempts], [UserLastFailedLoginAttempt], [UserCreDate], [UserUpdDate], [CountryId], [UserPhoto] FROM gam.[User] WITH (UPDLOCK) WHERE [UserGUID] = @UserGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00056,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC00057", "SELECT [UserGUID], [UserName], [UserCreUser], [UserUpdUser], [UserNameSpace], [UserAutTypeName], [UserExtId], [UserEMail], [UserPwd], [UserFirstName], [UserLastName], [UserBirthday], [UserGender], [UserPhoto_GXI], [UserURLImage], [UserURLProf], [UserPhone], [UserAddress], [UserAddress2], [UserCity], [UserState], [UserPostCode], [UserLng], [UserTimeZone], [UserNotRcvInf], [UserIsBlk], [UserBlkLastDate], [UserIsAct], [UserActKey], [UserActDate], [UserNotChgPwd], [UserChgPwdNexLog], [UserPwdNevExp], [UserRecPwdKey], [UserRecPwdKeyExp], [UserRecPwdKeyDailyNumber], [UserRecPwdKeyMonthNumber], [UserRecPwdKeyLastDate], [UserDateLastChgPwd], [UserDateLastAuth], [UserDataReqComplete], [UserDataReqCompleteKey], [UserIsDevice], [UserIsDlt], [UserPwdEncryption], [UserEnableTwoFactorAuth], [UserOTPNumberLocked], [UserOTPLastLockedDate], [UserOTPDailyNumberCodes], [UserOTPLastDateRequestCode], [UserOTPFailedAttempts], [UserTOTPEnable], [UserTOTPSecretKey], [UserFailedLoginAttempts], [UserLastFailedLoginAttempt], [UserCreDate], [UserUpdDate], [CountryId], [UserPhoto] FROM gam.[User] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00057,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC00058", "SELECT [CountryId] FROM gam.[Country] WITH (NOLOCK) WHERE [CountryId] = @CountryId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00058,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC00059", "SELECT TM1.[UserGUID], TM1.[UserName], TM1.[UserCreUser], TM1.[UserUpdUser], TM1.[UserNameSpace], TM1.[UserAutTypeName], TM1.[UserExtId], TM1.[UserEMail], TM1.[UserPwd], TM1.[UserFirstName], TM1.[UserLastName], TM1.[UserBirthday], TM1.[UserGender], TM1.[UserPhoto_GXI], TM1.[UserURLImage], TM1.[UserURLProf], TM1.[UserPhone], TM1.[UserAddress], TM1.[UserAddress2], TM1.[UserCity], TM1.[UserState], TM1.[UserPostCode], TM1.[UserLng], TM1.[UserTimeZone], TM1.[UserNotRcvInf], TM1.[UserIsBlk], TM1.[UserBlkLastDate], TM1.[UserIsAct], TM1.[UserActKey], TM1.[UserActDate], TM1.[UserNotChgPwd], TM1.[UserChgPwdNexLog], TM1.[UserPwdNevExp], TM1.[UserRecPwdKey], TM1.[UserRecPwdKeyExp], TM1.[UserRecPwdKeyDailyNumber], TM1.[UserRecPwdKeyMonthNumber], TM1.[UserRecPwdKeyLastDate], TM1.[UserDateLastChgPwd], TM1.[UserDateLastAuth], TM1.[UserDataReqComplete], TM1.[UserDataReqCompleteKey], TM1.[UserIsDevice], TM1.[UserIsDlt], TM1.[UserPwdEncryption], TM1.[UserEnableTwoFactorAuth], TM1.[UserOTPNumberLocked], TM1.[UserOTPLastLockedDate], TM1.[UserOTPDailyNumberCodes], TM1.[UserOTPLastDateRequestCode], TM1.[UserOTPFailedAttempts], TM1.[UserTOTPEnable], TM1.[UserTOTPSecretKey], TM1.[UserFailedLoginAttempts], TM1.[UserLastFailedLoginAttempt], TM1.[UserCreDate], TM1.[UserUpdDate], TM1.[CountryId], TM1.[UserPhoto] FROM gam.[User] TM1 WITH (NOLOCK) WHERE TM1.[UserGUID] = @UserGUID ORDER BY TM1.[UserGUID]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC00059,100, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000510", "SELECT [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000510,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000511", "INSERT INTO gam.[User]([UserGUID], [UserName], [UserCreUser], [UserUpdUser], [UserNameSpace], [UserAutTypeName], [UserExtId], [UserEMail], [UserPwd], [UserFirstName], [UserLastName], [UserBirthday], [UserGender], [UserPhoto], [UserPhoto_GXI], [UserURLImage], [UserURLProf], [UserPhone], [UserAddress], [UserAddress2], [UserCity], [UserState], [UserPostCode], [UserLng], [UserTimeZone], [UserNotRcvInf], [UserIsBlk], [UserBlkLastDate], [UserIsAct], [UserActKey], [UserActDate], [UserNotChgPwd], [UserChgPwdNexLog], [UserPwdNevExp], [UserRecPwdKey], [UserRecPwdKeyExp], [UserRecPwdKeyDailyNumber], [UserRecPwdKeyMonthNumber], [UserRecPwdKeyLastDate], [UserDateLastChgPwd], [UserDateLastAuth], [UserDataReqComplete], [UserDataReqCompleteKey], [UserIsDevice], [UserIsDlt], [UserPwdEncryption], [UserEnableTwoFactorAuth], [UserOTPNumberLocked], [UserOTPLastLockedDate], [UserOTPDailyNumberCodes], [UserOTPLastDateRequestCode], [UserOTPFailedAttempts], [UserTOTPEnable], [UserTOTPSecretKey], [UserFailedLoginAttempts], [UserLastFailedLoginAttempt], [UserCreDate], [UserUpdDate], [CountryId]) VALUES(@UserGUID, @UserName, @UserCreUser, @UserUpdUser, @UserNameSpace, @UserAutTypeName, @UserExtId, @UserEMail, @UserPwd, @UserFirstName, @UserLastName, @UserBirthday, @UserGender, @UserPhoto, @UserPhoto_GXI, @UserURLImage, @UserURLProf, @UserPhone, @UserAddress, @UserAddress2, @UserCity, @UserState, @UserPostCode, @UserLng, @UserTimeZone, @UserNotRcvInf, @UserIsBlk, @UserBlkLastDate, @UserIsAct, @UserActKey, @UserActDate, @UserNotChgPwd, @UserChgPwdNexLog, @UserPwdNevExp, @UserRecPwdKey, @UserRecPwdKeyExp, @UserRecPwdKeyDailyNumber, @UserRecPwdKeyMonthNumber, @UserRecPwdKeyLastDate, @UserDateLastChgPwd, @UserDateLastAuth, @UserDataReqComplete, @UserDataReqCompleteKey, @UserIsDevice, @UserIsDlt, @UserPwdEncryption, @UserEnableTwoFactorAuth, @UserOTPNumberLocked, @UserOTPLastLockedDate, @UserOTPDailyNumberCodes, @UserOTPLastDateRequestCode, @UserOTPFailedAttempts, @UserTOTPEnable, @UserTOTPSecretKey, @UserFailedLoginAttempts, @UserLastFailedLoginAttempt, @UserCreDate, @UserUpdDate, @CountryId)", GxErrorMask.GX_NOMASK,prmBC000511)
				   ,new CursorDef("BC000512", "UPDATE gam.[User] SET [UserName]=@UserName, [UserCreUser]=@UserCreUser, [UserUpdUser]=@UserUpdUser, [UserNameSpace]=@UserNameSpace, [UserAutTypeName]=@UserAutTypeName, [UserExtId]=@UserExtId, [UserEMail]=@UserEMail, [UserPwd]=@UserPwd, [UserFirstName]=@UserFirstName, [UserLastName]=@UserLastName, [UserBirthday]=@UserBirthday, [UserGender]=@UserGender, [UserURLImage]=@UserURLImage, [UserURLProf]=@UserURLProf, [UserPhone]=@UserPhone, [UserAddress]=@UserAddress, [UserAddress2]=@UserAddress2, [UserCity]=@UserCity, [UserState]=@UserState, [UserPostCode]=@UserPostCode, [UserLng]=@UserLng, [UserTimeZone]=@UserTimeZone, [UserNotRcvInf]=@UserNotRcvInf, [UserIsBlk]=@UserIsBlk, [UserBlkLastDate]=@UserBlkLastDate, [UserIsAct]=@UserIsAct, [UserActKey]=@UserActKey, [UserActDate]=@UserActDate, [UserNotChgPwd]=@UserNotChgPwd, [UserChgPwdNexLog]=@UserChgPwdNexLog, [UserPwdNevExp]=@UserPwdNevExp, [UserRecPwdKey]=@UserRecPwdKey, [UserRecPwdKeyExp]=@UserRecPwdKeyExp, [UserRecPwdKeyDailyNumber]=@UserRecPwdKeyDailyNumber, [UserRecPwdKeyMonthNumber]=@UserRecPwdKeyMonthNumber, [UserRecPwdKeyLastDate]=@UserRecPwdKeyLastDate, [UserDateLastChgPwd]=@UserDateLastChgPwd, [UserDateLastAuth]=@UserDateLastAuth, [UserDataReqComplete]=@UserDataReqComplete, [UserDataReqCompleteKey]=@UserDataReqCompleteKey, [UserIsDevice]=@UserIsDevice, [UserIsDlt]=@UserIsDlt, [UserPwdEncryption]=@UserPwdEncryption, [UserEnableTwoFactorAuth]=@UserEnableTwoFactorAuth, [UserOTPNumberLocked]=@UserOTPNumberLocked, [UserOTPLastLockedDate]=@UserOTPLastLockedDate, [UserOTPDailyNumberCodes]=@UserOTPDailyNumberCodes, [UserOTPLastDateRequestCode]=@UserOTPLastDateRequestCode, [UserOTPFailedAttempts]=@UserOTPFailedAttempts, [UserTOTPEnable]=@UserTOTPEnable, [UserTOTPSecretKey]=@UserTOTPSecretKey, [UserFailedLoginAttempts]=@UserFailedLoginAttempts, [UserLastFailedLoginAttempt]=@UserLastFailedLoginAttempt, [UserCreDate]=@UserCreDate, [UserUpdDate]=@UserUpdDate, [CountryId]=@CountryId  WHERE [UserGUID] = @UserGUID", GxErrorMask.GX_NOMASK,prmBC000512)
				   ,new CursorDef("BC000513", "UPDATE gam.[User] SET [UserPhoto]=@UserPhoto, [UserPhoto_GXI]=@UserPhoto_GXI  WHERE [UserGUID] = @UserGUID", GxErrorMask.GX_NOMASK,prmBC000513)
				   ,new CursorDef("BC000514", "DELETE FROM gam.[User]  WHERE [UserGUID] = @UserGUID", GxErrorMask.GX_NOMASK,prmBC000514)
				   ,new CursorDef("BC000515", "SELECT TOP 1 [UserGUID], [UserPropID], [UserPropToken] FROM gam.[UserProp] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000515,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000516", "SELECT TOP 1 [UserGUID], [UserAttId] FROM gam.[UserAttribute] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000516,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000517", "SELECT TOP 1 [UserGUID], [RepId] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000517,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000518", "SELECT TOP 1 [UserGUID], [UserHisPwdDate] FROM gam.[UserHisPwd] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000518,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000519", "SELECT TM1.[UserGUID], TM1.[UserName], TM1.[UserCreUser], TM1.[UserUpdUser], TM1.[UserNameSpace], TM1.[UserAutTypeName], TM1.[UserExtId], TM1.[UserEMail], TM1.[UserPwd], TM1.[UserFirstName], TM1.[UserLastName], TM1.[UserBirthday], TM1.[UserGender], TM1.[UserPhoto_GXI], TM1.[UserURLImage], TM1.[UserURLProf], TM1.[UserPhone], TM1.[UserAddress], TM1.[UserAddress2], TM1.[UserCity], TM1.[UserState], TM1.[UserPostCode], TM1.[UserLng], TM1.[UserTimeZone], TM1.[UserNotRcvInf], TM1.[UserIsBlk], TM1.[UserBlkLastDate], TM1.[UserIsAct], TM1.[UserActKey], TM1.[UserActDate], TM1.[UserNotChgPwd], TM1.[UserChgPwdNexLog], TM1.[UserPwdNevExp], TM1.[UserRecPwdKey], TM1.[UserRecPwdKeyExp], TM1.[UserRecPwdKeyDailyNumber], TM1.[UserRecPwdKeyMonthNumber], TM1.[UserRecPwdKeyLastDate], TM1.[UserDateLastChgPwd], TM1.[UserDateLastAuth], TM1.[UserDataReqComplete], TM1.[UserDataReqCompleteKey], TM1.[UserIsDevice], TM1.[UserIsDlt], TM1.[UserPwdEncryption], TM1.[UserEnableTwoFactorAuth], TM1.[UserOTPNumberLocked], TM1.[UserOTPLastLockedDate], TM1.[UserOTPDailyNumberCodes], TM1.[UserOTPLastDateRequestCode], TM1.[UserOTPFailedAttempts], TM1.[UserTOTPEnable], TM1.[UserTOTPSecretKey], TM1.[UserFailedLoginAttempts], TM1.[UserLastFailedLoginAttempt], TM1.[UserCreDate], TM1.[UserUpdDate], TM1.[CountryId], TM1.[UserPhoto] FROM gam.[User] TM1 WITH (NOLOCK) WHERE TM1.[UserGUID] = @UserGUID ORDER BY TM1.[UserGUID]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000519,100, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000520", "SELECT [UserGUID], [UserAttId], [UserAttIsMV], [UserAttToken], [UserAttVal] FROM gam.[UserAtt] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID and [UserAttId] = @UserAttId ORDER BY [UserGUID], [UserAttId]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000520,11, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000521", "SELECT [UserGUID], [UserAttId] FROM gam.[UserAtt] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [UserAttId] = @UserAttId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000521,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000522", "INSERT INTO gam.[UserAtt]([UserGUID], [UserAttId], [UserAttIsMV], [UserAttToken], [UserAttVal]) VALUES(@UserGUID, @UserAttId, @UserAttIsMV, @UserAttToken, @UserAttVal)", GxErrorMask.GX_NOMASK,prmBC000522)
				   ,new CursorDef("BC000523", "UPDATE gam.[UserAtt] SET [UserAttIsMV]=@UserAttIsMV, [UserAttToken]=@UserAttToken, [UserAttVal]=@UserAttVal  WHERE [UserGUID] = @UserGUID AND [UserAttId] = @UserAttId", GxErrorMask.GX_NOMASK,prmBC000523)
				   ,new CursorDef("BC000524", "DELETE FROM gam.[UserAtt]  WHERE [UserGUID] = @UserGUID AND [UserAttId] = @UserAttId", GxErrorMask.GX_NOMASK,prmBC000524)
				   ,new CursorDef("BC000525", "SELECT [UserGUID], [UserAttId], [UserAttIsMV], [UserAttToken], [UserAttVal] FROM gam.[UserAtt] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID ORDER BY [UserGUID], [UserAttId]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000525,11, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000526", "SELECT [UserGUID], [UserAttId], [UserAttMVId], [UserAttMVVal] FROM gam.[UserAttMultiValue] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID and [UserAttId] = @UserAttId and [UserAttMVId] = @UserAttMVId ORDER BY [UserGUID], [UserAttId], [UserAttMVId]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000526,11, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000527", "SELECT [UserGUID], [UserAttId], [UserAttMVId] FROM gam.[UserAttMultiValue] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [UserAttId] = @UserAttId AND [UserAttMVId] = @UserAttMVId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000527,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000528", "INSERT INTO gam.[UserAttMultiValue]([UserGUID], [UserAttId], [UserAttMVId], [UserAttMVVal]) VALUES(@UserGUID, @UserAttId, @UserAttMVId, @UserAttMVVal)", GxErrorMask.GX_NOMASK,prmBC000528)
				   ,new CursorDef("BC000529", "UPDATE gam.[UserAttMultiValue] SET [UserAttMVVal]=@UserAttMVVal  WHERE [UserGUID] = @UserGUID AND [UserAttId] = @UserAttId AND [UserAttMVId] = @UserAttMVId", GxErrorMask.GX_NOMASK,prmBC000529)
				   ,new CursorDef("BC000530", "DELETE FROM gam.[UserAttMultiValue]  WHERE [UserGUID] = @UserGUID AND [UserAttId] = @UserAttId AND [UserAttMVId] = @UserAttMVId", GxErrorMask.GX_NOMASK,prmBC000530)
				   ,new CursorDef("BC000531", "SELECT [UserGUID], [UserAttId], [UserAttMVId], [UserAttMVVal] FROM gam.[UserAttMultiValue] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID and [UserAttId] = @UserAttId ORDER BY [UserGUID], [UserAttId], [UserAttMVId]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000531,11, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of query cursor number cursor into buf. Each buf[k] is a
		/// one-element array of the column's type and gets its value at [0]. rslt takes 1-based
		/// column numbers while buf slots start at 0, and each nullable column's value slot is
		/// followed by a bool slot that wasNull fills for the same column, so slot numbers run
		/// ahead of column numbers. The buffer order must therefore follow both the SELECT column
		/// order and which columns are nullable.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// A number with no case, including every update cursor, falls out of the switch and
			// leaves buf as it was.
			switch ( cursor )
			{
				// Cursor 0 puts the three keys in buf[0] to buf[2], the value in buf[3] and its
				// null flag in buf[4], since UserAttMVVal is the only nullable column.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
				// Same layout as case 0, since cursor 1 differs only in its lock hint.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
				// Cursor 2 reads UserAtt. GUID and id take buf[0] and buf[1], and UserAttIsMV
				// takes buf[2] as a bool with no flag. The token and its flag go in buf[3] and
				// buf[4], the value and its flag in buf[5] and buf[6]. For example, a stored value
				// of NULL leaves buf[6][0] true.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					return;
				// Same seven slots as case 2.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					return;
				// Cursor 4's 59 User columns fill 102 slots, 0 to 101: the 16 columns that are
				// never null get one slot each, and the other 43 get a value slot plus a null
				// flag. For example, column 2 (UserName) goes to buf[1] alone, and column 3
				// (UserCreUser) goes to buf[2] with its flag in buf[3]. Column 58 (CountryId)
				// lands in buf[98] and buf[99], and column 59 (UserPhoto) in buf[100] and
				// buf[101]. Dates such as UserBirthday use getGXDate; timestamps use
				// getGXDateTime.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getString(5, 60);
					((string[]) buf[7])[0] = rslt.getString(6, 60);
					((string[]) buf[8])[0] = rslt.getVarchar(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((string[]) buf[10])[0] = rslt.getVarchar(8);
					((string[]) buf[11])[0] = rslt.getString(9, 254);
					((string[]) buf[12])[0] = rslt.getString(10, 60);
					((bool[]) buf[13])[0] = rslt.wasNull(10);
					((string[]) buf[14])[0] = rslt.getString(11, 60);
					((bool[]) buf[15])[0] = rslt.wasNull(11);
					((DateTime[]) buf[16])[0] = rslt.getGXDate(12);
					((bool[]) buf[17])[0] = rslt.wasNull(12);
					((string[]) buf[18])[0] = rslt.getString(13, 1);
					((string[]) buf[19])[0] = rslt.getVarchar(14);
					((bool[]) buf[20])[0] = rslt.wasNull(14);
					((string[]) buf[21])[0] = rslt.getVarchar(15);
					((bool[]) buf[22])[0] = rslt.wasNull(15);
					((string[]) buf[23])[0] = rslt.getVarchar(16);
					((bool[]) buf[24])[0] = rslt.wasNull(16);
					((string[]) buf[25])[0] = rslt.getString(17, 254);
					((bool[]) buf[26])[0] = rslt.wasNull(17);
					((string[]) buf[27])[0] = rslt.getString(18, 254);
					((bool[]) buf[28])[0] = rslt.wasNull(18);
					((string[]) buf[29])[0] = rslt.getString(19, 254);
					((bool[]) buf[30])[0] = rslt.wasNull(19);
					((string[]) buf[31])[0] = rslt.getString(20, 254);
					((bool[]) buf[32])[0] = rslt.wasNull(20);
					((string[]) buf[33])[0] = rslt.getString(21, 254);
					((bool[]) buf[34])[0] = rslt.wasNull(21);
					((string[]) buf[35])[0] = rslt.getString(22, 60);
					((bool[]) buf[36])[0] = rslt.wasNull(22);
					((string[]) buf[37])[0] = rslt.getString(23, 3);
					((bool[]) buf[38])[0] = rslt.wasNull(23);
					((string[]) buf[39])[0] = rslt.getString(24, 60);
					((bool[]) buf[40])[0] = rslt.wasNull(24);
					((bool[]) buf[41])[0] = rslt.getBool(25);
					((bool[]) buf[42])[0] = rslt.getBool(26);
					((DateTime[]) buf[43])[0] = rslt.getGXDateTime(27);
					((bool[]) buf[44])[0] = rslt.wasNull(27);
					((bool[]) buf[45])[0] = rslt.getBool(28);
					((string[]) buf[46])[0] = rslt.getString(29, 254);
					((bool[]) buf[47])[0] = rslt.wasNull(29);
					((DateTime[]) buf[48])[0] = rslt.getGXDateTime(30);
					((bool[]) buf[49])[0] = rslt.wasNull(30);
					((bool[]) buf[50])[0] = rslt.getBool(31);
					((bool[]) buf[51])[0] = rslt.getBool(32);
					((bool[]) buf[52])[0] = rslt.getBool(33);
					((string[]) buf[53])[0] = rslt.getVarchar(34);
					((bool[]) buf[54])[0] = rslt.wasNull(34);
					((DateTime[]) buf[55])[0] = rslt.getGXDateTime(35);
					((bool[]) buf[56])[0] = rslt.wasNull(35);
					((short[]) buf[57])[0] = rslt.getShort(36);
					((bool[]) buf[58])[0] = rslt.wasNull(36);
					((short[]) buf[59])[0] = rslt.getShort(37);
					((bool[]) buf[60])[0] = rslt.wasNull(37);
					((DateTime[]) buf[61])[0] = rslt.getGXDateTime(38);
					((bool[]) buf[62])[0] = rslt.wasNull(38);
					((DateTime[]) buf[63])[0] = rslt.getGXDateTime(39);
					((bool[]) buf[64])[0] = rslt.wasNull(39);
					((DateTime[]) buf[65])[0] = rslt.getGXDateTime(40);
					((bool[]) buf[66])[0] = rslt.wasNull(40);
					((bool[]) buf[67])[0] = rslt.getBool(41);
					((string[]) buf[68])[0] = rslt.getString(42, 254);
					((bool[]) buf[69])[0] = rslt.wasNull(42);
					((bool[]) buf[70])[0] = rslt.getBool(43);
					((bool[]) buf[71])[0] = rslt.getBool(44);
					((string[]) buf[72])[0] = rslt.getString(45, 20);
					((bool[]) buf[73])[0] = rslt.wasNull(45);
					((bool[]) buf[74])[0] = rslt.getBool(46);
					((bool[]) buf[75])[0] = rslt.wasNull(46);
					((short[]) buf[76])[0] = rslt.getShort(47);
					((bool[]) buf[77])[0] = rslt.wasNull(47);
					((DateTime[]) buf[78])[0] = rslt.getGXDateTime(48);
					((bool[]) buf[79])[0] = rslt.wasNull(48);
					((short[]) buf[80])[0] = rslt.getShort(49);
					((bool[]) buf[81])[0] = rslt.wasNull(49);
					((DateTime[]) buf[82])[0] = rslt.getGXDate(50);
					((bool[]) buf[83])[0] = rslt.wasNull(50);
					((short[]) buf[84])[0] = rslt.getShort(51);
					((bool[]) buf[85])[0] = rslt.wasNull(51);
					((bool[]) buf[86])[0] = rslt.getBool(52);
					((bool[]) buf[87])[0] = rslt.wasNull(52);
					((string[]) buf[88])[0] = rslt.getVarchar(53);
					((bool[]) buf[89])[0] = rslt.wasNull(53);
					((short[]) buf[90])[0] = rslt.getShort(54);
					((bool[]) buf[91])[0] = rslt.wasNull(54);
					((DateTime[]) buf[92])[0] = rslt.getGXDateTime(55);
					((bool[]) buf[93])[0] = rslt.wasNull(55);
					((DateTime[]) buf[94])[0] = rslt.getGXDateTime(56);
					((bool[]) buf[95])[0] = rslt.wasNull(56);
					((DateTime[]) buf[96])[0] = rslt.getGXDateTime(57);
					((bool[]) buf[97])[0] = rslt.wasNull(57);
					((string[]) buf[98])[0] = rslt.getString(58, 9);
					((bool[]) buf[99])[0] = rslt.wasNull(58);
					((string[]) buf[100])[0] = rslt.getVarchar(59);
					((bool[]) buf[101])[0] = rslt.wasNull(59);
					return;
				// Cursor 5 selects the same columns in the same order as cursor 4, so this case
				// matches case 4 slot for slot; changing one means changing both.
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getString(5, 60);
					((string[]) buf[7])[0] = rslt.getString(6, 60);
					((string[]) buf[8])[0] = rslt.getVarchar(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((string[]) buf[10])[0] = rslt.getVarchar(8);
					((string[]) buf[11])[0] = rslt.getString(9, 254);
					((string[]) buf[12])[0] = rslt.getString(10, 60);
					((bool[]) buf[13])[0] = rslt.wasNull(10);
					((string[]) buf[14])[0] = rslt.getString(11, 60);
					((bool[]) buf[15])[0] = rslt.wasNull(11);
					((DateTime[]) buf[16])[0] = rslt.getGXDate(12);
					((bool[]) buf[17])[0] = rslt.wasNull(12);
					((string[]) buf[18])[0] = rslt.getString(13, 1);
					((string[]) buf[19])[0] = rslt.getVarchar(14);
					((bool[]) buf[20])[0] = rslt.wasNull(14);
					((string[]) buf[21])[0] = rslt.getVarchar(15);
					((bool[]) buf[22])[0] = rslt.wasNull(15);
					((string[]) buf[23])[0] = rslt.getVarchar(16);
					((bool[]) buf[24])[0] = rslt.wasNull(16);
					((string[]) buf[25])[0] = rslt.getString(17, 254);
					((bool[]) buf[26])[0] = rslt.wasNull(17);
					((string[]) buf[27])[0] = rslt.getString(18, 254);
					((bool[]) buf[28])[0] = rslt.wasNull(18);
					((string[]) buf[29])[0] = rslt.getString(19, 254);
					((bool[]) buf[30])[0] = rslt.wasNull(19);
					((string[]) buf[31])[0] = rslt.getString(20, 254);
					((bool[]) buf[32])[0] = rslt.wasNull(20);
					((string[]) buf[33])[0] = rslt.getString(21, 254);
					((bool[]) buf[34])[0] = rslt.wasNull(21);
					((string[]) buf[35])[0] = rslt.getString(22, 60);
					((bool[]) buf[36])[0] = rslt.wasNull(22);
					((string[]) buf[37])[0] = rslt.getString(23, 3);
					((bool[]) buf[38])[0] = rslt.wasNull(23);
					((string[]) buf[39])[0] = rslt.getString(24, 60);
					((bool[]) buf[40])[0] = rslt.wasNull(24);
					((bool[]) buf[41])[0] = rslt.getBool(25);
					((bool[]) buf[42])[0] = rslt.getBool(26);
					((DateTime[]) buf[43])[0] = rslt.getGXDateTime(27);
					((bool[]) buf[44])[0] = rslt.wasNull(27);
					((bool[]) buf[45])[0] = rslt.getBool(28);
					((string[]) buf[46])[0] = rslt.getString(29, 254);
					((bool[]) buf[47])[0] = rslt.wasNull(29);
					((DateTime[]) buf[48])[0] = rslt.getGXDateTime(30);
					((bool[]) buf[49])[0] = rslt.wasNull(30);
					((bool[]) buf[50])[0] = rslt.getBool(31);
					((bool[]) buf[51])[0] = rslt.getBool(32);
					((bool[]) buf[52])[0] = rslt.getBool(33);
					((string[]) buf[53])[0] = rslt.getVarchar(34);
					((bool[]) buf[54])[0] = rslt.wasNull(34);
					((DateTime[]) buf[55])[0] = rslt.getGXDateTime(35);
					((bool[]) buf[56])[0] = rslt.wasNull(35);
					((short[]) buf[57])[0] = rslt.getShort(36);
					((bool[]) buf[58])[0] = rslt.wasNull(36);
					((short[]) buf[59])[0] = rslt.getShort(37);
					((bool[]) buf[60])[0] = rslt.wasNull(37);
					((DateTime[]) buf[61])[0] = rslt.getGXDateTime(38);
					((bool[]) buf[62])[0] = rslt.wasNull(38);
					((DateTime[]) buf[63])[0] = rslt.getGXDateTime(39);
					((bool[]) buf[64])[0] = rslt.wasNull(39);
					((DateTime[]) buf[65])[0] = rslt.getGXDateTime(40);
					((bool[]) buf[66])[0] = rslt.wasNull(40);
					((bool[]) buf[67])[0] = rslt.getBool(41);
					((string[]) buf[68])[0] = rslt.getString(42, 254);
					((bool[]) buf[69])[0] = rslt.wasNull(42);
					((bool[]) buf[70])[0] = rslt.getBool(43);
					((bool[]) buf[71])[0] = rslt.getBool(44);
					((string[]) buf[72])[0] = rslt.getString(45, 20);
					((bool[]) buf[73])[0] = rslt.wasNull(45);
					((bool[]) buf[74])[0] = rslt.getBool(46);
					((bool[]) buf[75])[0] = rslt.wasNull(46);
					((short[]) buf[76])[0] = rslt.getShort(47);
					((bool[]) buf[77])[0] = rslt.wasNull(47);
					((DateTime[]) buf[78])[0] = rslt.getGXDateTime(48);
					((bool[]) buf[79])[0] = rslt.wasNull(48);
					((short[]) buf[80])[0] = rslt.getShort(49);
					((bool[]) buf[81])[0] = rslt.wasNull(49);
					((DateTime[]) buf[82])[0] = rslt.getGXDate(50);
					((bool[]) buf[83])[0] = rslt.wasNull(50);
					((short[]) buf[84])[0] = rslt.getShort(51);
					((bool[]) buf[85])[0] = rslt.wasNull(51);
					((bool[]) buf[86])[0] = rslt.getBool(52);
					((bool[]) buf[87])[0] = rslt.wasNull(52);
					((string[]) buf[88])[0] = rslt.getVarchar(53);
					((bool[]) buf[89])[0] = rslt.wasNull(53);
					((short[]) buf[90])[0] = rslt.getShort(54);
					((bool[]) buf[91])[0] = rslt.wasNull(54);
					((DateTime[]) buf[92])[0] = rslt.getGXDateTime(55);
					((bool[]) buf[93])[0] = rslt.wasNull(55);
					((DateTime[]) buf[94])[0] = rslt.getGXDateTime(56);
					((bool[]) buf[95])[0] = rslt.wasNull(56);
					((DateTime[]) buf[96])[0] = rslt.getGXDateTime(57);
					((bool[]) buf[97])[0] = rslt.wasNull(57);
					((string[]) buf[98])[0] = rslt.getString(58, 9);
					((bool[]) buf[99])[0] = rslt.wasNull(58);
					((string[]) buf[100])[0] = rslt.getVarchar(59);
					((bool[]) buf[101])[0] = rslt.wasNull(59);
					return;
				// Cursor 6 returns only the country id; what matters is whether a row came back.
				case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 9);
					return;
				// Cursor 7 reads the TM1 columns in cursor 4's order, so its 102 slots match case
				// 4 exactly.
				case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getString(5, 60);
					((string[]) buf[7])[0] = rslt.getString(6, 60);
					((string[]) buf[8])[0] = rslt.getVarchar(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((string[]) buf[10])[0] = rslt.getVarchar(8);
					((string[]) buf[11])[0] = rslt.getString(9, 254);
					((string[]) buf[12])[0] = rslt.getString(10, 60);
					((bool[]) buf[13])[0] = rslt.wasNull(10);
					((string[]) buf[14])[0] = rslt.getString(11, 60);
					((bool[]) buf[15])[0] = rslt.wasNull(11);
					((DateTime[]) buf[16])[0] = rslt.getGXDate(12);
					((bool[]) buf[17])[0] = rslt.wasNull(12);
					((string[]) buf[18])[0] = rslt.getString(13, 1);
					((string[]) buf[19])[0] = rslt.getVarchar(14);
					((bool[]) buf[20])[0] = rslt.wasNull(14);
					((string[]) buf[21])[0] = rslt.getVarchar(15);
					((bool[]) buf[22])[0] = rslt.wasNull(15);
					((string[]) buf[23])[0] = rslt.getVarchar(16);
					((bool[]) buf[24])[0] = rslt.wasNull(16);
					((string[]) buf[25])[0] = rslt.getString(17, 254);
					((bool[]) buf[26])[0] = rslt.wasNull(17);
					((string[]) buf[27])[0] = rslt.getString(18, 254);
					((bool[]) buf[28])[0] = rslt.wasNull(18);
					((string[]) buf[29])[0] = rslt.getString(19, 254);
					((bool[]) buf[30])[0] = rslt.wasNull(19);
					((string[]) buf[31])[0] = rslt.getString(20, 254);
					((bool[]) buf[32])[0] = rslt.wasNull(20);
					((string[]) buf[33])[0] = rslt.getString(21, 254);
					((bool[]) buf[34])[0] = rslt.wasNull(21);
					((string[]) buf[35])[0] = rslt.getString(22, 60);
					((bool[]) buf[36])[0] = rslt.wasNull(22);
					((string[]) buf[37])[0] = rslt.getString(23, 3);
					((bool[]) buf[38])[0] = rslt.wasNull(23);
					((string[]) buf[39])[0] = rslt.getString(24, 60);
					((bool[]) buf[40])[0] = rslt.wasNull(24);
					((bool[]) buf[41])[0] = rslt.getBool(25);
					((bool[]) buf[42])[0] = rslt.getBool(26);
					((DateTime[]) buf[43])[0] = rslt.getGXDateTime(27);
					((bool[]) buf[44])[0] = rslt.wasNull(27);
					((bool[]) buf[45])[0] = rslt.getBool(28);
					((string[]) buf[46])[0] = rslt.getString(29, 254);
					((bool[]) buf[47])[0] = rslt.wasNull(29);
					((DateTime[]) buf[48])[0] = rslt.getGXDateTime(30);
					((bool[]) buf[49])[0] = rslt.wasNull(30);
					((bool[]) buf[50])[0] = rslt.getBool(31);
					((bool[]) buf[51])[0] = rslt.getBool(32);
					((bool[]) buf[52])[0] = rslt.getBool(33);
					((string[]) buf[53])[0] = rslt.getVarchar(34);
					((bool[]) buf[54])[0] = rslt.wasNull(34);
					((DateTime[]) buf[55])[0] = rslt.getGXDateTime(35);
					((bool[]) buf[56])[0] = rslt.wasNull(35);
					((short[]) buf[57])[0] = rslt.getShort(36);
					((bool[]) buf[58])[0] = rslt.wasNull(36);
					((short[]) buf[59])[0] = rslt.getShort(37);
					((bool[]) buf[60])[0] = rslt.wasNull(37);
					((DateTime[]) buf[61])[0] = rslt.getGXDateTime(38);
					((bool[]) buf[62])[0] = rslt.wasNull(38);
					((DateTime[]) buf[63])[0] = rslt.getGXDateTime(39);
					((bool[]) buf[64])[0] = rslt.wasNull(39);
					((DateTime[]) buf[65])[0] = rslt.getGXDateTime(40);
					((bool[]) buf[66])[0] = rslt.wasNull(40);
					((bool[]) buf[67])[0] = rslt.getBool(41);
					((string[]) buf[68])[0] = rslt.getString(42, 254);
					((bool[]) buf[69])[0] = rslt.wasNull(42);
					((bool[]) buf[70])[0] = rslt.getBool(43);
					((bool[]) buf[71])[0] = rslt.getBool(44);
					((string[]) buf[72])[0] = rslt.getString(45, 20);
					((bool[]) buf[73])[0] = rslt.wasNull(45);
					((bool[]) buf[74])[0] = rslt.getBool(46);
					((bool[]) buf[75])[0] = rslt.wasNull(46);
					((short[]) buf[76])[0] = rslt.getShort(47);
					((bool[]) buf[77])[0] = rslt.wasNull(47);
					((DateTime[]) buf[78])[0] = rslt.getGXDateTime(48);
					((bool[]) buf[79])[0] = rslt.wasNull(48);
					((short[]) buf[80])[0] = rslt.getShort(49);
					((bool[]) buf[81])[0] = rslt.wasNull(49);
					((DateTime[]) buf[82])[0] = rslt.getGXDate(50);
					((bool[]) buf[83])[0] = rslt.wasNull(50);
					((short[]) buf[84])[0] = rslt.getShort(51);
					((bool[]) buf[85])[0] = rslt.wasNull(51);
					((bool[]) buf[86])[0] = rslt.getBool(52);
					((bool[]) buf[87])[0] = rslt.wasNull(52);
					((string[]) buf[88])[0] = rslt.getVarchar(53);
					((bool[]) buf[89])[0] = rslt.wasNull(53);
					((short[]) buf[90])[0] = rslt.getShort(54);
					((bool[]) buf[91])[0] = rslt.wasNull(54);
					((DateTime[]) buf[92])[0] = rslt.getGXDateTime(55);
					((bool[]) buf[93])[0] = rslt.wasNull(55);
					((DateTime[]) buf[94])[0] = rslt.getGXDateTime(56);
					((bool[]) buf[95])[0] = rslt.wasNull(56);
					((DateTime[]) buf[96])[0] = rslt.getGXDateTime(57);
					((bool[]) buf[97])[0] = rslt.wasNull(57);
					((string[]) buf[98])[0] = rslt.getString(58, 9);
					((bool[]) buf[99])[0] = rslt.wasNull(58);
					((string[]) buf[100])[0] = rslt.getVarchar(59);
					((bool[]) buf[101])[0] = rslt.wasNull(59);
					return;
				// Cursor 8 returns the GUID alone, which confirms the user row exists.
				case 8 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					return;
				// Cursor 13 returns the GUID, UserPropID and UserPropToken of the TOP 1 row.
				case 13 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					return;
				// Cursor 14 returns the GUID and attribute id of one UserAttribute row.
				case 14 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					return;
				// Cursor 15 returns the GUID and RepId, with RepId read by getInt into an int
				// buffer.
				case 15 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
				// Cursor 16 returns the GUID and UserHisPwdDate as a DateTime.
				case 16 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					return;
				// Cursor 17 has the same statement as cursor 7, so it uses the same 102 slots as
				// case 4.
				case 17 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getString(5, 60);
					((string[]) buf[7])[0] = rslt.getString(6, 60);
					((string[]) buf[8])[0] = rslt.getVarchar(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((string[]) buf[10])[0] = rslt.getVarchar(8);
					((string[]) buf[11])[0] = rslt.getString(9, 254);
					((string[]) buf[12])[0] = rslt.getString(10, 60);
					((bool[]) buf[13])[0] = rslt.wasNull(10);
					((string[]) buf[14])[0] = rslt.getString(11, 60);
					((bool[]) buf[15])[0] = rslt.wasNull(11);
					((DateTime[]) buf[16])[0] = rslt.getGXDate(12);
					((bool[]) buf[17])[0] = rslt.wasNull(12);
					((string[]) buf[18])[0] = rslt.getString(13, 1);
					((string[]) buf[19])[0] = rslt.getVarchar(14);
					((bool[]) buf[20])[0] = rslt.wasNull(14);
					((string[]) buf[21])[0] = rslt.getVarchar(15);
					((bool[]) buf[22])[0] = rslt.wasNull(15);
					((string[]) buf[23])[0] = rslt.getVarchar(16);
					((bool[]) buf[24])[0] = rslt.wasNull(16);
					((string[]) buf[25])[0] = rslt.getString(17, 254);
					((bool[]) buf[26])[0] = rslt.wasNull(17);
					((string[]) buf[27])[0] = rslt.getString(18, 254);
					((bool[]) buf[28])[0] = rslt.wasNull(18);
					((string[]) buf[29])[0] = rslt.getString(19, 254);
					((bool[]) buf[30])[0] = rslt.wasNull(19);
					((string[]) buf[31])[0] = rslt.getString(20, 254);
					((bool[]) buf[32])[0] = rslt.wasNull(20);
					((string[]) buf[33])[0] = rslt.getString(21, 254);
					((bool[]) buf[34])[0] = rslt.wasNull(21);
					((string[]) buf[35])[0] = rslt.getString(22, 60);
					((bool[]) buf[36])[0] = rslt.wasNull(22);
					((string[]) buf[37])[0] = rslt.getString(23, 3);
					((bool[]) buf[38])[0] = rslt.wasNull(23);
					((string[]) buf[39])[0] = rslt.getString(24, 60);
					((bool[]) buf[40])[0] = rslt.wasNull(24);
					((bool[]) buf[41])[0] = rslt.getBool(25);
					((bool[]) buf[42])[0] = rslt.getBool(26);
					((DateTime[]) buf[43])[0] = rslt.getGXDateTime(27);
					((bool[]) buf[44])[0] = rslt.wasNull(27);
					((bool[]) buf[45])[0] = rslt.getBool(28);
					((string[]) buf[46])[0] = rslt.getString(29, 254);
					((bool[]) buf[47])[0] = rslt.wasNull(29);
					((DateTime[]) buf[48])[0] = rslt.getGXDateTime(30);
					((bool[]) buf[49])[0] = rslt.wasNull(30);
					((bool[]) buf[50])[0] = rslt.getBool(31);
					((bool[]) buf[51])[0] = rslt.getBool(32);
					((bool[]) buf[52])[0] = rslt.getBool(33);
					((string[]) buf[53])[0] = rslt.getVarchar(34);
					((bool[]) buf[54])[0] = rslt.wasNull(34);
					((DateTime[]) buf[55])[0] = rslt.getGXDateTime(35);
					((bool[]) buf[56])[0] = rslt.wasNull(35);
					((short[]) buf[57])[0] = rslt.getShort(36);
					((bool[]) buf[58])[0] = rslt.wasNull(36);
					((short[]) buf[59])[0] = rslt.getShort(37);
					((bool[]) buf[60])[0] = rslt.wasNull(37);
					((DateTime[]) buf[61])[0] = rslt.getGXDateTime(38);
					((bool[]) buf[62])[0] = rslt.wasNull(38);
					((DateTime[]) buf[63])[0] = rslt.getGXDateTime(39);
					((bool[]) buf[64])[0] = rslt.wasNull(39);
					((DateTime[]) buf[65])[0] = rslt.getGXDateTime(40);
					((bool[]) buf[66])[0] = rslt.wasNull(40);
					((bool[]) buf[67])[0] = rslt.getBool(41);
					((string[]) buf[68])[0] = rslt.getString(42, 254);
					((bool[]) buf[69])[0] = rslt.wasNull(42);
					((bool[]) buf[70])[0] = rslt.getBool(43);
					((bool[]) buf[71])[0] = rslt.getBool(44);
					((string[]) buf[72])[0] = rslt.getString(45, 20);
					((bool[]) buf[73])[0] = rslt.wasNull(45);
					((bool[]) buf[74])[0] = rslt.getBool(46);
					((bool[]) buf[75])[0] = rslt.wasNull(46);
					((short[]) buf[76])[0] = rslt.getShort(47);
					((bool[]) buf[77])[0] = rslt.wasNull(47);
					((DateTime[]) buf[78])[0] = rslt.getGXDateTime(48);
					((bool[]) buf[79])[0] = rslt.wasNull(48);
					((short[]) buf[80])[0] = rslt.getShort(49);
					((bool[]) buf[81])[0] = rslt.wasNull(49);
					((DateTime[]) buf[82])[0] = rslt.getGXDate(50);
					((bool[]) buf[83])[0] = rslt.wasNull(50);
					((short[]) buf[84])[0] = rslt.getShort(51);
					((bool[]) buf[85])[0] = rslt.wasNull(51);
					((bool[]) buf[86])[0] = rslt.getBool(52);
					((bool[]) buf[87])[0] = rslt.wasNull(52);
					((string[]) buf[88])[0] = rslt.getVarchar(53);
					((bool[]) buf[89])[0] = rslt.wasNull(53);
					((short[]) buf[90])[0] = rslt.getShort(54);
					((bool[]) buf[91])[0] = rslt.wasNull(54);
					((DateTime[]) buf[92])[0] = rslt.getGXDateTime(55);
					((bool[]) buf[93])[0] = rslt.wasNull(55);
					((DateTime[]) buf[94])[0] = rslt.getGXDateTime(56);
					((bool[]) buf[95])[0] = rslt.wasNull(56);
					((DateTime[]) buf[96])[0] = rslt.getGXDateTime(57);
					((bool[]) buf[97])[0] = rslt.wasNull(57);
					((string[]) buf[98])[0] = rslt.getString(58, 9);
					((bool[]) buf[99])[0] = rslt.wasNull(58);
					((string[]) buf[100])[0] = rslt.getVarchar(59);
					((bool[]) buf[101])[0] = rslt.wasNull(59);
					return;
				// Cursor 18 returns the UserAtt columns in cursor 2's order, so this case matches
				// case 2.
				case 18 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					return;
				// Cursor 19 returns the two keys only.
				case 19 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					return;
				// Cursor 23 makes one call per attribute row of the scan, filling the same seven
				// slots as case 2.
				case 23 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					return;
				// Cursor 24 returns the same four columns, in the same five slots, as case 0.
				case 24 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
				// Cursor 25 returns the three keys only.
				case 25 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					return;
				// Cursor 29 makes one call per value row of the attribute's scan, in UserAttMVId
				// order, using the case 0 layout.
				case 29 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
			}
		}

		/// <summary>
		/// Names the data store this helper's cursors belong to. The name is a constant, so all 30
		/// statements go to the same store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Implemented explicitly, so it is reached only through an IDataStoreHelper reference.
		/// Binding the values in parms for the given cursor is left entirely to the base helper.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                   IFieldSetter rslt ,
		                                   Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}

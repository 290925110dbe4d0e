/*
 * Holds the SQL and row-reading code for a routine that locks, reads and updates rows of the
 * gam.[User] and gam.[UserRepository] tables. Both helper classes report "GAM" as their data store
 * name. The second class builds a static table of seven cursor definitions on its first
 * cursorDefinitions call, and reuses it after that. Each definition pairs a statement with a
 * parameter array whose order matches that statement's placeholders. The reads use UPDLOCK, so the
 * rows they fetch stay locked for a later UPDATE in the same transaction, and getResults copies
 * each fetched row into one-element arrays supplied by the caller, picked by cursor position.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Helper with no statements: it defines no cursors, and its getResults reads nothing.
	/// </summary>
	public class gamupdateorcreateuseringam__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Sets the shared static def before returning, but an empty table does not change the
			// result.
			cursorDefinitions();
			// The array has zero length, so anything that walks this store's cursors does no work.
			ICursor[] cursors = new ICursor[0];
			return cursors;
		}

		/// <summary>
		/// Shared by every instance of this class and null until the first cursorDefinitions call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The table is built only once; later calls keep the array that is already there.
			if ( def == null )
			{
				def = new CursorDef[] {
		  };
			}
		}

		/// <summary>
		/// There are no cursors, so there are no rows to read.
		/// </summary>
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			// Same store name as the other helper, so both classes target the same GAM database.
			return "GAM";
		}

		public gamupdateorcreateuseringam__gam( )
			:base()
		{
		}

		/// <summary>
		/// Explicit interface implementation that passes parameter binding to the base class, which
		/// receives parms in the order of the cursor's ParDef array.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,  IFieldSetter rslt ,  Object[] parms )
		{
			base.setParameters( cursor, rslt, parms) ;
		}

	}

	/// <summary>
	/// Helper for the user update: seven cursors, made of three locked reads and four updates, that
	/// run against the GAM store.
	/// </summary>
	public class gamupdateorcreateuseringam__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static and shared by all instances. A cursor's position in this array is the number that
		/// getResults switches on.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Built on the first call only; every later call reuses the same definitions.
			if ( def == null )
			{
				// Single key for the user read at position 0: UserGUID, compared as a 40-character
				// value.
				Object[] prmP00M42;
				prmP00M42 = new Object[] {
				new ParDef("@AV29UserGUID",GXType.Char,40,0)
				};
				Object[] prmP00M43;
				// Keys for the UserRepository read, listed user GUID first and repository id
				// second, the same order as the WHERE clause.
				prmP00M43 = new Object[] {
				new ParDef("@AV23User__Guid",GXType.LongVarChar,40,0) ,
				new ParDef("@AV9CacheRepository__Id",GXType.Int32,9,0)
				};
				Object[] prmP00M44;
				// The three SET values come first and the key pair UserGUID, RepId comes last,
				// matching the UPDATE's placeholder order. The SET values are Nullable, so any of
				// them can be written as a database null.
				prmP00M44 = new Object[] {
				new ParDef("@UserRepSecPolId",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@UserRepUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserRepUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserGUID",GXType.Char,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				Object[] prmP00M45;
				// 33 parameters in all: 32 SET values in the statement's column order, then
				// UserGUID for the WHERE clause. Reordering entries here without reordering the
				// SQL would bind values to the wrong columns.
				prmP00M45 = new Object[] {
				new ParDef("@UserIsBlk",GXType.Boolean,4,0) ,
				new ParDef("@UserBlkLastDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserIsDevice",GXType.Boolean,4,0) ,
				new ParDef("@UserEMail",GXType.NVarChar,100,0) ,
				new ParDef("@UserExtId",GXType.NVarChar,100,60){Nullable=true} ,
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
				new ParDef("@CountryId",GXType.Char,9,0){Nullable=true} ,
				new ParDef("@UserLng",GXType.Char,3,0){Nullable=true} ,
				new ParDef("@UserTimeZone",GXType.Char,60,0){Nullable=true} ,
				new ParDef("@UserNotChgPwd",GXType.Boolean,4,0) ,
				new ParDef("@UserChgPwdNexLog",GXType.Boolean,4,0) ,
				new ParDef("@UserPwdNevExp",GXType.Boolean,4,0) ,
				new ParDef("@UserNotRcvInf",GXType.Boolean,1,0) ,
				new ParDef("@UserDataReqComplete",GXType.Boolean,4,0) ,
				new ParDef("@UserDataReqCompleteKey",GXType.Char,254,0){Nullable=true} ,
				new ParDef("@UserIsDlt",GXType.Boolean,4,0) ,
				new ParDef("@UserIsAct",GXType.Boolean,4,0) ,
				new ParDef("@UserUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserUpdDate",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@UserName",GXType.NVarChar,100,60) ,
				new ParDef("@UserAutTypeName",GXType.Char,60,0) ,
				new ParDef("@UserGUID",GXType.Char,40,0)
				};
				Object[] prmP00M46;
				// Same as prmP00M45, entry for entry; it backs the second User update at position
				// 4.
				prmP00M46 = new Object[] {
				new ParDef("@UserIsBlk",GXType.Boolean,4,0) ,
				new ParDef("@UserBlkLastDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserIsDevice",GXType.Boolean,4,0) ,
				new ParDef("@UserEMail",GXType.NVarChar,100,0) ,
				new ParDef("@UserExtId",GXType.NVarChar,100,60){Nullable=true} ,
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
				new ParDef("@CountryId",GXType.Char,9,0){Nullable=true} ,
				new ParDef("@UserLng",GXType.Char,3,0){Nullable=true} ,
				new ParDef("@UserTimeZone",GXType.Char,60,0){Nullable=true} ,
				new ParDef("@UserNotChgPwd",GXType.Boolean,4,0) ,
				new ParDef("@UserChgPwdNexLog",GXType.Boolean,4,0) ,
				new ParDef("@UserPwdNevExp",GXType.Boolean,4,0) ,
				new ParDef("@UserNotRcvInf",GXType.Boolean,1,0) ,
				new ParDef("@UserDataReqComplete",GXType.Boolean,4,0) ,
				new ParDef("@UserDataReqCompleteKey",GXType.Char,254,0){Nullable=true} ,
				new ParDef("@UserIsDlt",GXType.Boolean,4,0) ,
				new ParDef("@UserIsAct",GXType.Boolean,4,0) ,
				new ParDef("@UserUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserUpdDate",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@UserName",GXType.NVarChar,100,60) ,
				new ParDef("@UserAutTypeName",GXType.Char,60,0) ,
				new ParDef("@UserGUID",GXType.Char,40,0)
				};
				Object[] prmP00M47;
				// Same keys and order as prmP00M43, for the repeated UserRepository read at
				// position 5.
				prmP00M47 = new Object[] {
				new ParDef("@AV23User__Guid",GXType.LongVarChar,40,0) ,
				new ParDef("@AV9CacheRepository__Id",GXType.Int32,9,0)
				};
				Object[] prmP00M48;
				// Same layout as prmP00M44, for the repeated UserRepository update at position 6.
				prmP00M48 = new Object[] {
				new ParDef("@UserRepSecPolId",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@UserRepUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserRepUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserGUID",GXType.Char,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// The positions run from 0 for P00M42 to 6 for P00M48. The SELECT entries take
				// extra constructor arguments, while the UPDATE entries take only SQL, an error
				// mask and their parameters. The User UPDATE never writes UserGUID,
				// UserDateLastAuth or UserNameSpace, although the read at position 0 fetches all
				// three. Positions 4, 5 and 6 repeat the statements at 3, 1 and 2.
				def = new CursorDef[] {
				new CursorDef("P00M42", "SELECT TOP 1 [UserGUID], [UserIsBlk], [UserBlkLastDate], [UserDateLastAuth], [UserIsDevice], [UserEMail], [UserExtId], [UserFirstName], [UserLastName], [UserBirthday], [UserGender], [UserURLImage], [UserURLProf], [UserPhone], [UserAddress], [UserAddress2], [UserCity], [UserState], [UserPostCode], [CountryId], [UserLng], [UserTimeZone], [UserNotChgPwd], [UserChgPwdNexLog], [UserPwdNevExp], [UserNotRcvInf], [UserDataReqComplete], [UserDataReqCompleteKey], [UserIsDlt], [UserIsAct], [UserUpdUser], [UserUpdDate], [UserName], [UserAutTypeName], [UserNameSpace] FROM gam.[User] WITH (UPDLOCK) WHERE [UserGUID] = @AV29UserGUID ORDER BY [UserGUID] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M42,1, GxCacheFrequency.OFF ,true,true )
				,new CursorDef("P00M43", "SELECT [RepId], [UserGUID], [UserRepSecPolId], [UserRepUpdDate], [UserRepUpdUser] FROM gam.[UserRepository] WITH (UPDLOCK) WHERE [UserGUID] = @AV23User__Guid and [RepId] = @AV9CacheRepository__Id ORDER BY [UserGUID], [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M43,1, GxCacheFrequency.OFF ,true,true )
				,new CursorDef("P00M44", "UPDATE gam.[UserRepository] SET [UserRepSecPolId]=@UserRepSecPolId, [UserRepUpdDate]=@UserRepUpdDate, [UserRepUpdUser]=@UserRepUpdUser  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00M44)
				,new CursorDef("P00M45", "UPDATE gam.[User] SET [UserIsBlk]=@UserIsBlk, [UserBlkLastDate]=@UserBlkLastDate, [UserIsDevice]=@UserIsDevice, [UserEMail]=@UserEMail, [UserExtId]=@UserExtId, [UserFirstName]=@UserFirstName, [UserLastName]=@UserLastName, [UserBirthday]=@UserBirthday, [UserGender]=@UserGender, [UserURLImage]=@UserURLImage, [UserURLProf]=@UserURLProf, [UserPhone]=@UserPhone, [UserAddress]=@UserAddress, [UserAddress2]=@UserAddress2, [UserCity]=@UserCity, [UserState]=@UserState, [UserPostCode]=@UserPostCode, [CountryId]=@CountryId, [UserLng]=@UserLng, [UserTimeZone]=@UserTimeZone, [UserNotChgPwd]=@UserNotChgPwd, [UserChgPwdNexLog]=@UserChgPwdNexLog, [UserPwdNevExp]=@UserPwdNevExp, [UserNotRcvInf]=@UserNotRcvInf, [UserDataReqComplete]=@UserDataReqComplete, [UserDataReqCompleteKey]=@UserDataReqCompleteKey, [UserIsDlt]=@UserIsDlt, [UserIsAct]=@UserIsAct, [UserUpdUser]=@UserUpdUser, [UserUpdDate]=@UserUpdDate, [UserName]=@UserName, [UserAutTypeName]=@UserAutTypeName  WHERE [UserGUID] = @UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00M45)
				,new CursorDef("P00M46", "UPDATE gam.[User] SET [UserIsBlk]=@UserIsBlk, [UserBlkLastDate]=@UserBlkLastDate, [UserIsDevice]=@UserIsDevice, [UserEMail]=@UserEMail, [UserExtId]=@UserExtId, [UserFirstName]=@UserFirstName, [UserLastName]=@UserLastName, [UserBirthday]=@UserBirthday, [UserGender]=@UserGender, [UserURLImage]=@UserURLImage, [UserURLProf]=@UserURLProf, [UserPhone]=@UserPhone, [UserAddress]=@UserAddress, [UserAddress2]=@UserAddress2, [UserCity]=@UserCity, [UserState]=@UserState, [UserPostCode]=@UserPostCode, [CountryId]=@CountryId, [UserLng]=@UserLng, [UserTimeZone]=@UserTimeZone, [UserNotChgPwd]=@UserNotChgPwd, [UserChgPwdNexLog]=@UserChgPwdNexLog, [UserPwdNevExp]=@UserPwdNevExp, [UserNotRcvInf]=@UserNotRcvInf, [UserDataReqComplete]=@UserDataReqComplete, [UserDataReqCompleteKey]=@UserDataReqCompleteKey, [UserIsDlt]=@UserIsDlt, [UserIsAct]=@UserIsAct, [UserUpdUser]=@UserUpdUser, [UserUpdDate]=@UserUpdDate, [UserName]=@UserName, [UserAutTypeName]=@UserAutTypeName  WHERE [UserGUID] = @UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00M46)
				,new CursorDef("P00M47", "SELECT [RepId], [UserGUID], [UserRepSecPolId], [UserRepUpdDate], [UserRepUpdUser] FROM gam.[UserRepository] WITH (UPDLOCK) WHERE [UserGUID] = @AV23User__Guid and [RepId] = @AV9CacheRepository__Id ORDER BY [UserGUID], [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M47,1, GxCacheFrequency.OFF ,true,true )
				,new CursorDef("P00M48", "UPDATE gam.[UserRepository] SET [UserRepSecPolId]=@UserRepSecPolId, [UserRepUpdDate]=@UserRepUpdDate, [UserRepUpdUser]=@UserRepUpdUser  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00M48)
				};
			}
		}

		/// <summary>
		/// Each buf element is a one-element typed array that receives a single column. A nullable
		/// column takes two consecutive slots: its value, then a wasNull flag read on the same
		/// column right after it. A cursor number with no case here, such as the updates at 2, 3, 4
		/// and 6, writes nothing.
		/// </summary>
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
				// Reads the 35 columns of P00M42 into buf[0] through buf[54]. For example, column
				// 3 (UserBlkLastDate) fills buf[2] with its value and buf[3] with its null flag,
				// while column 5 (UserIsDevice) has no flag and fills only buf[6]. Adding or
				// removing a nullable column shifts every later slot, so the caller's buffer
				// layout must change with it. The getString lengths match the widths of the Char
				// columns.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 40);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((bool[]) buf[6])[0] = rslt.getBool(5);
					((String[]) buf[7])[0] = rslt.getVarchar(6);
					((String[]) buf[8])[0] = rslt.getVarchar(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((String[]) buf[10])[0] = rslt.getString(8, 60);
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((String[]) buf[12])[0] = rslt.getString(9, 60);
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((DateTime[]) buf[14])[0] = rslt.getGXDate(10);
					((bool[]) buf[15])[0] = rslt.wasNull(10);
					((String[]) buf[16])[0] = rslt.getString(11, 1);
					((String[]) buf[17])[0] = rslt.getVarchar(12);
					((bool[]) buf[18])[0] = rslt.wasNull(12);
					((String[]) buf[19])[0] = rslt.getVarchar(13);
					((bool[]) buf[20])[0] = rslt.wasNull(13);
					((String[]) buf[21])[0] = rslt.getString(14, 254);
					((bool[]) buf[22])[0] = rslt.wasNull(14);
					((String[]) buf[23])[0] = rslt.getString(15, 254);
					((bool[]) buf[24])[0] = rslt.wasNull(15);
					((String[]) buf[25])[0] = rslt.getString(16, 254);
					((bool[]) buf[26])[0] = rslt.wasNull(16);
					((String[]) buf[27])[0] = rslt.getString(17, 254);
					((bool[]) buf[28])[0] = rslt.wasNull(17);
					((String[]) buf[29])[0] = rslt.getString(18, 254);
					((bool[]) buf[30])[0] = rslt.wasNull(18);
					((String[]) buf[31])[0] = rslt.getString(19, 60);
					((bool[]) buf[32])[0] = rslt.wasNull(19);
					((String[]) buf[33])[0] = rslt.getString(20, 9);
					((bool[]) buf[34])[0] = rslt.wasNull(20);
					((String[]) buf[35])[0] = rslt.getString(21, 3);
					((bool[]) buf[36])[0] = rslt.wasNull(21);
					((String[]) buf[37])[0] = rslt.getString(22, 60);
					((bool[]) buf[38])[0] = rslt.wasNull(22);
					((bool[]) buf[39])[0] = rslt.getBool(23);
					((bool[]) buf[40])[0] = rslt.getBool(24);
					((bool[]) buf[41])[0] = rslt.getBool(25);
					((bool[]) buf[42])[0] = rslt.getBool(26);
					((bool[]) buf[43])[0] = rslt.getBool(27);
					((String[]) buf[44])[0] = rslt.getString(28, 254);
					((bool[]) buf[45])[0] = rslt.wasNull(28);
					((bool[]) buf[46])[0] = rslt.getBool(29);
					((bool[]) buf[47])[0] = rslt.getBool(30);
					((String[]) buf[48])[0] = rslt.getVarchar(31);
					((bool[]) buf[49])[0] = rslt.wasNull(31);
					((DateTime[]) buf[50])[0] = rslt.getGXDateTime(32);
					((bool[]) buf[51])[0] = rslt.wasNull(32);
					((String[]) buf[52])[0] = rslt.getVarchar(33);
					((String[]) buf[53])[0] = rslt.getString(34, 60);
					((String[]) buf[54])[0] = rslt.getString(35, 60);
					return;
				// UserRepository row from P00M43: RepId and UserGUID go to buf[0] and buf[1], then
				// the three nullable columns each take a value slot and a flag slot, filling
				// buf[2] through buf[7].
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getString(2, 40);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((String[]) buf[6])[0] = rslt.getVarchar(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					return;
				// P00M47 selects the same columns as position 1, so it uses the identical slot
				// layout.
				case 5 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getString(2, 40);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((String[]) buf[6])[0] = rslt.getVarchar(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					return;
			}
		}

		public override String getDataStoreName( )
		{
			// Matches the other helper's store name.
			return "GAM";
		}

		public gamupdateorcreateuseringam__default( )
			:base()
		{
		}

		/// <summary>
		/// Passes parameter binding to the base class, which uses the ParDef array of the given
		/// cursor position.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,  IFieldSetter rslt ,  Object[] parms )
		{
			base.setParameters( cursor, rslt, parms) ;
		}

	}

}

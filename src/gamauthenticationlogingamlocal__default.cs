/*
 * Defines the SQL cursors for a local login against the GAM data store: cursor 0 reads the
 * GAMVersion row of gam.[SysPar], cursors 1 and 4 each read at most one gam.[User] row, and
 * cursors 2, 3, 5 and 6 are UPDATEs on a user row keyed by its GUID. The SQL for cursors 1 and 4
 * is built at run time: getDynamicStatement passes the constraint values to one of two builders,
 * which add WHERE clauses based on the namespace and the user-identification mode. getResults
 * copies a fetched row into the caller's buffers. Cursor definitions live in a static array that
 * cursorDefinitions fills once and every instance then shares.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Store;
using GeneXus.Utils;
using System;
using System.Text;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Implements IDataStoreHelper over DataStoreHelperBase; the cursor index is the position in
	/// def, and getDynamicStatement and getResults switch on that same index.
	/// </summary>
	public class gamauthenticationlogingamlocal__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Stays null until cursorDefinitions runs; after that it holds seven entries whose
		/// positions 0 to 6 are the cursor numbers used in the switches below.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Returns a two-item array: the SQL text, and a seven-slot short array with one slot per
		/// parameter in prmP00LX3, in the same order.
		/// </summary>
		protected Object[] conditional_P00LX3(IGxContext context, String AV37Userlogin_1_cacherepository_gxTpr_Namespace, String AV37Userlogin_1_cacherepository_gxTpr_Useridentification, bool AV40Udparg4, String A437UserNameSpace, String A40UserName, String AV39Userlogin_3_username, String A41UserEMail, String A358UserAutTypeName, String AV38Userlogin_2_auttypename, bool A1040UserIsDevice, bool A39UserIsDlt, String A286UserGUID, String AV37Userlogin_1_cacherepository_gxTpr_Anonymoususerguid)
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			// A 1 in a slot marks a parameter whose WHERE clause was left out; slots 0 and 1
			// always stay 0 because their clauses are always added.
			short[] GXv_int4 = new short[7];
			Object[] GXv_Object5 = new Object[2];
			// UPDLOCK takes an update lock on the row it reads and holds it to the end of the
			// transaction, so the row stays reserved for the UPDATE cursors that write to it.
			scmdbuf = "SELECT TOP 1 [UserGUID], [UserIsDlt], [UserIsDevice], [UserEMail], [UserIsAct], [UserIsBlk], [UserBlkLastDate], [UserPwd], [UserChgPwdNexLog], [UserPwdNevExp], [UserDateLastChgPwd], [UserFirstName], [UserLastName], [UserBirthday], [UserGender], [UserPhone], [UserAddress], [UserCity], [UserState], [UserPostCode], [CountryId], [UserLng], [UserTimeZone], [UserURLImage], [UserDataReqComplete], [UserDataReqCompleteKey], [UserExtId], [UserURLProf], [UserAddress2], [UserNotChgPwd], [UserDateLastAuth], [UserName], [UserAutTypeName], [UserNameSpace] FROM gam.[User] WITH (UPDLOCK)";
			AddWhere(sWhereString, "([UserAutTypeName] = LOWER(@AV38Userlogin_2_auttypename))");
			AddWhere(sWhereString, "(Not [UserIsDevice] = 1)");
			AddWhere(sWhereString, "(Not [UserIsDlt] = 1)");
			// Users with an empty name never match, and neither does the anonymous user's GUID on
			// the next line.
			AddWhere(sWhereString, "(Not ([UserName] = ''))");
			AddWhere(sWhereString, "([UserGUID] <> @AV37User_1Anonymoususerguid)");
			// RTrim runs first, so a namespace made only of spaces counts as empty: the namespace
			// filter is dropped and slot 2 is set.
			if (!String.IsNullOrEmpty(StringUtil.RTrim(AV37Userlogin_1_cacherepository_gxTpr_Namespace)))
			{
				AddWhere(sWhereString, "([UserNameSpace] = @AV37User_2Namespace)");
			}
			else
			{
				GXv_int4[2] = 1;
			}
			// The identification mode decides which column is compared with the entered login.
			// "name" checks UserName, "email" checks UserEMail, and "namema" lets AV40Udparg4
			// choose. For any other mode no identity clause is added, slots 3 to 6 are all 1, and
			// TOP 1 returns the first matching user by the ORDER BY.
			if ( StringUtil.StrCmp(AV37Userlogin_1_cacherepository_gxTpr_Useridentification, "name") == 0 )
			{
				AddWhere(sWhereString, "([UserName] = @AV39Userlogin_3_username)");
			}
			else
			{
				GXv_int4[3] = 1;
			}
			if ( StringUtil.StrCmp(AV37Userlogin_1_cacherepository_gxTpr_Useridentification, "email") == 0 )
			{
				AddWhere(sWhereString, "([UserEMail] = @AV39Userlogin_3_username)");
			}
			else
			{
				GXv_int4[4] = 1;
			}
			// Example: mode "namema" with AV40Udparg4 false adds only this clause. Slots 3, 4 and
			// 6 become 1 and slot 5 stays 0.
			if ( StringUtil.StrCmp(AV37Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 && !AV40Udparg4 )
			{
				AddWhere(sWhereString, "([UserName] = @AV39Userlogin_3_username)");
			}
			else
			{
				GXv_int4[5] = 1;
			}
			// With mode "namema" and AV40Udparg4 true, the login is compared with UserEMail
			// instead, and only slot 6 stays 0 among slots 3 to 6.
			if ( StringUtil.StrCmp(AV37Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 & AV40Udparg4 )
			{
				AddWhere(sWhereString, "([UserEMail] = @AV39Userlogin_3_username)");
			}
			else
			{
				GXv_int4[6] = 1;
			}
			scmdbuf += sWhereString;
			// Paired with TOP 1, this ordering picks the same row every time when more than one
			// user matches.
			scmdbuf += " ORDER BY [UserNameSpace], [UserAutTypeName], [UserName], [UserIsDlt]";
			GXv_Object5[0] = scmdbuf;
			GXv_Object5[1] = GXv_int4;
			return GXv_Object5 ;
		}

		/// <summary>
		/// Uses the same filters and flag slots as conditional_P00LX3, but reads with NOLOCK, so it
		/// takes no locks and can see uncommitted rows. It also selects more columns, such as
		/// password encryption, recovery-key counters, OTP and two-factor fields and audit stamps,
		/// so getResults case 4 has a different layout.
		/// </summary>
		protected Object[] conditional_P00LX6(IGxContext context, String AV37Userlogin_1_cacherepository_gxTpr_Namespace, String AV37Userlogin_1_cacherepository_gxTpr_Useridentification, bool AV43Udparg5, String A437UserNameSpace, String A40UserName, String AV39Userlogin_3_username, String A41UserEMail, String A358UserAutTypeName, String AV38Userlogin_2_auttypename, bool A1040UserIsDevice, bool A39UserIsDlt, String A286UserGUID, String AV37Userlogin_1_cacherepository_gxTpr_Anonymoususerguid)
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int7 = new short[7];
			Object[] GXv_Object8 = new Object[2];
			scmdbuf = "SELECT TOP 1 [UserGUID], [UserIsDlt], [UserIsDevice], [UserEMail], [UserIsAct], [UserIsBlk], [UserBlkLastDate], [UserPwdEncryption], [UserPwd], [UserChgPwdNexLog], [UserPwdNevExp], [UserDateLastChgPwd], [UserFirstName], [UserLastName], [UserBirthday], [UserGender], [UserPhone], [UserAddress], [UserCity], [UserState], [UserPostCode], [CountryId], [UserLng], [UserTimeZone], [UserURLImage], [UserExtId], [UserURLProf], [UserAddress2], [UserNotRcvInf], [UserActDate], [UserNotChgPwd], [UserRecPwdKeyDailyNumber], [UserRecPwdKeyMonthNumber], [UserRecPwdKeyLastDate], [UserDateLastAuth], [UserEnableTwoFactorAuth], [UserOTPNumberLocked], [UserOTPLastLockedDate], [UserOTPDailyNumberCodes], [UserOTPLastDateRequestCode], [UserOTPFailedAttempts], [UserTOTPEnable], [UserCreDate], [UserCreUser], [UserUpdDate], [UserUpdUser], [UserName], [UserAutTypeName], [UserNameSpace] FROM gam.[User] WITH (NOLOCK)";
			AddWhere(sWhereString, "([UserAutTypeName] = LOWER(@AV38Userlogin_2_auttypename))");
			AddWhere(sWhereString, "(Not [UserIsDevice] = 1)");
			AddWhere(sWhereString, "(Not [UserIsDlt] = 1)");
			AddWhere(sWhereString, "(Not ([UserName] = ''))");
			AddWhere(sWhereString, "([UserGUID] <> @AV37User_1Anonymoususerguid)");
			if (!String.IsNullOrEmpty(StringUtil.RTrim(AV37Userlogin_1_cacherepository_gxTpr_Namespace)))
			{
				AddWhere(sWhereString, "([UserNameSpace] = @AV37User_2Namespace)");
			}
			else
			{
				GXv_int7[2] = 1;
			}
			if ( StringUtil.StrCmp(AV37Userlogin_1_cacherepository_gxTpr_Useridentification, "name") == 0 )
			{
				AddWhere(sWhereString, "([UserName] = @AV39Userlogin_3_username)");
			}
			else
			{
				GXv_int7[3] = 1;
			}
			if ( StringUtil.StrCmp(AV37Userlogin_1_cacherepository_gxTpr_Useridentification, "email") == 0 )
			{
				AddWhere(sWhereString, "([UserEMail] = @AV39Userlogin_3_username)");
			}
			else
			{
				GXv_int7[4] = 1;
			}
			if ( StringUtil.StrCmp(AV37Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 && !AV43Udparg5 )
			{
				AddWhere(sWhereString, "([UserName] = @AV39Userlogin_3_username)");
			}
			else
			{
				GXv_int7[5] = 1;
			}
			if ( StringUtil.StrCmp(AV37Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 & AV43Udparg5 )
			{
				AddWhere(sWhereString, "([UserEMail] = @AV39Userlogin_3_username)");
			}
			else
			{
				GXv_int7[6] = 1;
			}
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY [UserNameSpace], [UserAutTypeName], [UserName], [UserIsDlt]";
			GXv_Object8[0] = scmdbuf;
			GXv_Object8[1] = GXv_int7;
			return GXv_Object8 ;
		}

		/// <summary>
		/// dynConstraints is read by position: 13 values cast to string or bool in the order the
		/// builders declare them. A value of the wrong type throws InvalidCastException. Any cursor
		/// other than 1 or 4 goes to the base class.
		/// </summary>
		public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints)
		{
			switch (cursor)
			{
				case 1 :
					return conditional_P00LX3(context , (String)dynConstraints[0] , (String)dynConstraints[1] , (bool)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] , (String)dynConstraints[8] , (bool)dynConstraints[9] , (bool)dynConstraints[10] , (String)dynConstraints[11] , (String)dynConstraints[12] );
				case 4 :
					return conditional_P00LX6(context , (String)dynConstraints[0] , (String)dynConstraints[1] , (bool)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] , (String)dynConstraints[8] , (bool)dynConstraints[9] , (bool)dynConstraints[10] , (String)dynConstraints[11] , (String)dynConstraints[12] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Builds def only while it is null. Each parameter array must list its ParDefs in the
		/// order the @ names appear in the SQL; for the dynamic cursors that is also the order of
		/// the flag slots.
		/// </summary>
		private void cursorDefinitions()
		{
			if (def == null)
			{
				// Empty because cursor 0 filters on a literal SysParId and takes no parameters.
				Object[] prmP00LX2 = new Object[]{
				};
				// The same login value is declared four times, once for each optional identity
				// clause in conditional_P00LX3, so each can be flagged on its own.
				Object[] prmP00LX3 = new Object[]{
				new ParDef("@AV38Userlogin_2_auttypename",GXType.NChar,60,0) ,
				new ParDef("@AV37User_1Anonymoususerguid",GXType.Char,40,0) ,
				new ParDef("@AV37User_2Namespace",GXType.Char,60,0) ,
				new ParDef("@AV39Userlogin_3_username",GXType.NVarChar,100,60) ,
				new ParDef("@AV39Userlogin_3_username",GXType.NVarChar,100,60) ,
				new ParDef("@AV39Userlogin_3_username",GXType.NVarChar,100,60) ,
				new ParDef("@AV39Userlogin_3_username",GXType.NVarChar,100,60)
				};
				Object[] prmP00LX4;
				prmP00LX4 = new Object[] {
				new ParDef("@UserIsBlk",GXType.Boolean,4,0) ,
				new ParDef("@UserDataReqComplete",GXType.Boolean,4,0) ,
				new ParDef("@UserDataReqCompleteKey",GXType.NChar,254,0){Nullable=true} ,
				new ParDef("@UserGUID",GXType.NChar,40,0)
				};
				Object[] prmP00LX5;
				prmP00LX5 = new Object[] {
				new ParDef("@UserIsBlk",GXType.Boolean,4,0) ,
				new ParDef("@UserDataReqComplete",GXType.Boolean,4,0) ,
				new ParDef("@UserDataReqCompleteKey",GXType.NChar,254,0){Nullable=true} ,
				new ParDef("@UserGUID",GXType.NChar,40,0)
				};
				Object[] prmP00LX6 = new Object[]{
				new ParDef("@AV38Userlogin_2_auttypename",GXType.NChar,60,0) ,
				new ParDef("@AV37User_1Anonymoususerguid",GXType.Char,40,0) ,
				new ParDef("@AV37User_2Namespace",GXType.Char,60,0) ,
				new ParDef("@AV39Userlogin_3_username",GXType.NVarChar,100,60) ,
				new ParDef("@AV39Userlogin_3_username",GXType.NVarChar,100,60) ,
				new ParDef("@AV39Userlogin_3_username",GXType.NVarChar,100,60) ,
				new ParDef("@AV39Userlogin_3_username",GXType.NVarChar,100,60)
				};
				// The key is bound under the name @AV21UserGUID, which matches the WHERE clause of
				// P00LX7. The data-request key and the block date may be bound as NULL.
				Object[] prmP00LX7;
				prmP00LX7 = new Object[] {
				new ParDef("@UserDataReqCompleteKey",GXType.NChar,254,0){Nullable=true} ,
				new ParDef("@UserDataReqComplete",GXType.Boolean,4,0) ,
				new ParDef("@UserBlkLastDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserIsBlk",GXType.Boolean,4,0) ,
				new ParDef("@AV21UserGUID",GXType.NChar,40,0)
				};
				Object[] prmP00LX8;
				prmP00LX8 = new Object[] {
				new ParDef("@UserBlkLastDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserIsBlk",GXType.Boolean,4,0) ,
				new ParDef("@AV21UserGUID",GXType.NChar,40,0)
				};
				// Index order here is the cursor numbering: 0 version read, 1 and 4 dynamic user
				// reads, 2 and 3 block and data-request updates, 5 adds the last block date to
				// those updates, and 6 sets only the block flag and date. The SQL for indices 1
				// and 4 comes from getDynamicStatement, which handles those same indices.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00LX2", "SELECT [SysParId], [SysParVal] FROM gam.[SysPar] WITH (NOLOCK) WHERE [SysParId] = 'GAMVersion' ORDER BY [SysParId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LX2, 1,GxCacheFrequency.OFF ,false,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00LX3", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LX3, 1,GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00LX4", "UPDATE gam.[User] SET [UserIsBlk]=@UserIsBlk, [UserDataReqComplete]=@UserDataReqComplete, [UserDataReqCompleteKey]=@UserDataReqCompleteKey  WHERE [UserGUID] = @UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LX4)
					,new GeneXus.Data.NTier.ADO.CursorDef("P00LX5", "UPDATE gam.[User] SET [UserIsBlk]=@UserIsBlk, [UserDataReqComplete]=@UserDataReqComplete, [UserDataReqCompleteKey]=@UserDataReqCompleteKey  WHERE [UserGUID] = @UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LX5)
					,new GeneXus.Data.NTier.ADO.CursorDef("P00LX6", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LX6, 1,GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00LX7", "UPDATE gam.[User] SET [UserDataReqCompleteKey]=@UserDataReqCompleteKey, [UserDataReqComplete]=@UserDataReqComplete, [UserBlkLastDate]=@UserBlkLastDate, [UserIsBlk]=@UserIsBlk  WHERE [UserGUID] = @AV21UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LX7)
					,new GeneXus.Data.NTier.ADO.CursorDef("P00LX8", "UPDATE gam.[User] SET [UserBlkLastDate]=@UserBlkLastDate, [UserIsBlk]=@UserIsBlk  WHERE [UserGUID] = @AV21UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LX8)
				};
			}
		}

		/// <summary>
		/// Each buf entry is a one-element array owned by the caller, and the value goes into slot
		/// 0. Where a column can be NULL, its wasNull flag takes the next buf slot, so buf indexes
		/// run ahead of column ordinals.
		/// </summary>
		public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
			switch (cursor)
			{

				// Reads SysParId into buf[0] and SysParVal into buf[1].
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 30);
					((String[]) buf[1])[0] = rslt.getString(2, 254);
					return;
				// Maps 34 columns to buf[0..52]. Example: column 7 UserBlkLastDate goes to buf[6]
				// and its null flag to buf[7], so column 8 UserPwd lands in buf[8]. Changing the
				// SELECT in conditional_P00LX3 means changing this list the same way.
				case 1 :
					((String[]) buf[0])[0] = rslt.getString(1, 40);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((String[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.getBool(5);
					((bool[]) buf[5])[0] = rslt.getBool(6);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
					((bool[]) buf[7])[0] = rslt.wasNull(7);
					((String[]) buf[8])[0] = rslt.getString(8, 254);
					((bool[]) buf[9])[0] = rslt.getBool(9);
					((bool[]) buf[10])[0] = rslt.getBool(10);
					((DateTime[]) buf[11])[0] = rslt.getGXDateTime(11);
					((bool[]) buf[12])[0] = rslt.wasNull(11);
					((String[]) buf[13])[0] = rslt.getString(12, 60);
					((bool[]) buf[14])[0] = rslt.wasNull(12);
					((String[]) buf[15])[0] = rslt.getString(13, 60);
					((bool[]) buf[16])[0] = rslt.wasNull(13);
					((DateTime[]) buf[17])[0] = rslt.getGXDate(14);
					((bool[]) buf[18])[0] = rslt.wasNull(14);
					((String[]) buf[19])[0] = rslt.getString(15, 1);
					((String[]) buf[20])[0] = rslt.getString(16, 254);
					((bool[]) buf[21])[0] = rslt.wasNull(16);
					((String[]) buf[22])[0] = rslt.getString(17, 254);
					((bool[]) buf[23])[0] = rslt.wasNull(17);
					((String[]) buf[24])[0] = rslt.getString(18, 254);
					((bool[]) buf[25])[0] = rslt.wasNull(18);
					((String[]) buf[26])[0] = rslt.getString(19, 254);
					((bool[]) buf[27])[0] = rslt.wasNull(19);
					((String[]) buf[28])[0] = rslt.getString(20, 60);
					((bool[]) buf[29])[0] = rslt.wasNull(20);
					((String[]) buf[30])[0] = rslt.getString(21, 9);
					((bool[]) buf[31])[0] = rslt.wasNull(21);
					((String[]) buf[32])[0] = rslt.getString(22, 3);
					((bool[]) buf[33])[0] = rslt.wasNull(22);
					((String[]) buf[34])[0] = rslt.getString(23, 60);
					((bool[]) buf[35])[0] = rslt.wasNull(23);
					((String[]) buf[36])[0] = rslt.getVarchar(24);
					((bool[]) buf[37])[0] = rslt.wasNull(24);
					((bool[]) buf[38])[0] = rslt.getBool(25);
					((String[]) buf[39])[0] = rslt.getString(26, 254);
					((bool[]) buf[40])[0] = rslt.wasNull(26);
					((String[]) buf[41])[0] = rslt.getVarchar(27);
					((bool[]) buf[42])[0] = rslt.wasNull(27);
					((String[]) buf[43])[0] = rslt.getVarchar(28);
					((bool[]) buf[44])[0] = rslt.wasNull(28);
					((String[]) buf[45])[0] = rslt.getString(29, 254);
					((bool[]) buf[46])[0] = rslt.wasNull(29);
					((bool[]) buf[47])[0] = rslt.getBool(30);
					((DateTime[]) buf[48])[0] = rslt.getGXDateTime(31);
					((bool[]) buf[49])[0] = rslt.wasNull(31);
					((String[]) buf[50])[0] = rslt.getVarchar(32);
					((String[]) buf[51])[0] = rslt.getString(33, 60);
					((String[]) buf[52])[0] = rslt.getString(34, 60);
					return;
				// Maps the 49 columns of conditional_P00LX6 to buf[0..82]. Column 8
				// UserPwdEncryption can be NULL and gets a flag at buf[9], so from UserPwd on
				// every index is two higher than in case 1.
				case 4 :
					((String[]) buf[0])[0] = rslt.getString(1, 40);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((String[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.getBool(5);
					((bool[]) buf[5])[0] = rslt.getBool(6);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
					((bool[]) buf[7])[0] = rslt.wasNull(7);
					((String[]) buf[8])[0] = rslt.getString(8, 3);
					((bool[]) buf[9])[0] = rslt.wasNull(8);
					((String[]) buf[10])[0] = rslt.getString(9, 254);
					((bool[]) buf[11])[0] = rslt.getBool(10);
					((bool[]) buf[12])[0] = rslt.getBool(11);
					((DateTime[]) buf[13])[0] = rslt.getGXDateTime(12);
					((bool[]) buf[14])[0] = rslt.wasNull(12);
					((String[]) buf[15])[0] = rslt.getString(13, 60);
					((bool[]) buf[16])[0] = rslt.wasNull(13);
					((String[]) buf[17])[0] = rslt.getString(14, 60);
					((bool[]) buf[18])[0] = rslt.wasNull(14);
					((DateTime[]) buf[19])[0] = rslt.getGXDate(15);
					((bool[]) buf[20])[0] = rslt.wasNull(15);
					((String[]) buf[21])[0] = rslt.getString(16, 1);
					((String[]) buf[22])[0] = rslt.getString(17, 254);
					((bool[]) buf[23])[0] = rslt.wasNull(17);
					((String[]) buf[24])[0] = rslt.getString(18, 254);
					((bool[]) buf[25])[0] = rslt.wasNull(18);
					((String[]) buf[26])[0] = rslt.getString(19, 254);
					((bool[]) buf[27])[0] = rslt.wasNull(19);
					((String[]) buf[28])[0] = rslt.getString(20, 254);
					((bool[]) buf[29])[0] = rslt.wasNull(20);
					((String[]) buf[30])[0] = rslt.getString(21, 60);
					((bool[]) buf[31])[0] = rslt.wasNull(21);
					((String[]) buf[32])[0] = rslt.getString(22, 9);
					((bool[]) buf[33])[0] = rslt.wasNull(22);
					((String[]) buf[34])[0] = rslt.getString(23, 3);
					((bool[]) buf[35])[0] = rslt.wasNull(23);
					((String[]) buf[36])[0] = rslt.getString(24, 60);
					((bool[]) buf[37])[0] = rslt.wasNull(24);
					((String[]) buf[38])[0] = rslt.getVarchar(25);
					((bool[]) buf[39])[0] = rslt.wasNull(25);
					((String[]) buf[40])[0] = rslt.getVarchar(26);
					((bool[]) buf[41])[0] = rslt.wasNull(26);
					((String[]) buf[42])[0] = rslt.getVarchar(27);
					((bool[]) buf[43])[0] = rslt.wasNull(27);
					((String[]) buf[44])[0] = rslt.getString(28, 254);
					((bool[]) buf[45])[0] = rslt.wasNull(28);
					((bool[]) buf[46])[0] = rslt.getBool(29);
					((DateTime[]) buf[47])[0] = rslt.getGXDateTime(30);
					((bool[]) buf[48])[0] = rslt.wasNull(30);
					((bool[]) buf[49])[0] = rslt.getBool(31);
					((short[]) buf[50])[0] = rslt.getShort(32);
					((bool[]) buf[51])[0] = rslt.wasNull(32);
					((short[]) buf[52])[0] = rslt.getShort(33);
					((bool[]) buf[53])[0] = rslt.wasNull(33);
					((DateTime[]) buf[54])[0] = rslt.getGXDate(34);
					((bool[]) buf[55])[0] = rslt.wasNull(34);
					((DateTime[]) buf[56])[0] = rslt.getGXDateTime(35);
					((bool[]) buf[57])[0] = rslt.wasNull(35);
					((bool[]) buf[58])[0] = rslt.getBool(36);
					((bool[]) buf[59])[0] = rslt.wasNull(36);
					((short[]) buf[60])[0] = rslt.getShort(37);
					((bool[]) buf[61])[0] = rslt.wasNull(37);
					((DateTime[]) buf[62])[0] = rslt.getGXDateTime(38);
					((bool[]) buf[63])[0] = rslt.wasNull(38);
					((short[]) buf[64])[0] = rslt.getShort(39);
					((bool[]) buf[65])[0] = rslt.wasNull(39);
					((DateTime[]) buf[66])[0] = rslt.getGXDate(40);
					((bool[]) buf[67])[0] = rslt.wasNull(40);
					((short[]) buf[68])[0] = rslt.getShort(41);
					((bool[]) buf[69])[0] = rslt.wasNull(41);
					((bool[]) buf[70])[0] = rslt.getBool(42);
					((bool[]) buf[71])[0] = rslt.wasNull(42);
					((DateTime[]) buf[72])[0] = rslt.getGXDateTime(43);
					((bool[]) buf[73])[0] = rslt.wasNull(43);
					((String[]) buf[74])[0] = rslt.getVarchar(44);
					((bool[]) buf[75])[0] = rslt.wasNull(44);
					((DateTime[]) buf[76])[0] = rslt.getGXDateTime(45);
					((bool[]) buf[77])[0] = rslt.wasNull(45);
					((String[]) buf[78])[0] = rslt.getVarchar(46);
					((bool[]) buf[79])[0] = rslt.wasNull(46);
					((String[]) buf[80])[0] = rslt.getVarchar(47);
					((String[]) buf[81])[0] = rslt.getString(48, 60);
					((String[]) buf[82])[0] = rslt.getString(49, 60);
					return;
				// The update cursors return no rows. Indices 5 and 6 are not listed either and
				// fall through without touching buf.
				case 2 :
					return;
				case 3 :
					return;
			}
		}

		/// <summary>
		/// Ties this helper to the data store named "GAM".
		/// </summary>
		public override String getDataStoreName()
		{
			return "GAM";
		}

		/// <summary>
		/// Passes parameter binding straight to the base class, which works from the ParDef arrays
		/// in def.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor, IFieldSetter rslt, Object[] parms)
		{
			base.setParameters(cursor, rslt, parms);
		}
	}
}

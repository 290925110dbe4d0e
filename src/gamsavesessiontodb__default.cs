/*
 * Defines the SQL statements used to store a session and its login-attempt counts in the GAM data
 * store. Each statement gets a typed list of its placeholders. The seven statements update or
 * insert rows of gam.Session, keyed by repository id and token, and of gam.SessionLogAtt, keyed by
 * those two plus the attempted login. The definitions are built once into a static array shared by
 * every instance. Binding parameters is left to the base helper, and nothing needs reading back
 * because no statement returns rows.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
	/// <summary>
	/// Data-store helper that only declares statements and their parameters. It executes nothing
	/// itself, and it keeps no per-instance state beyond what the base class holds.
	/// </summary>
	public class gamsavesessiontodb__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances. It stays null until cursorDefinitions first runs, and is never
		/// rebuilt after that.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Builds the parameter lists and statement definitions only while def is null, so every
		/// later call leaves the existing array untouched.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Parameters for the counter update on SessionLogAtt. The new count comes first,
				 // then the three values matched in the WHERE clause: repository id, session token
				 // and attempted login. The login is declared VarChar here but NVarChar in the
				 // insert lists.
				 Object[] prmP00LB2;
				 prmP00LB2 = new Object[] {
				 new ParDef("@SesAttQtyLog",GXType.Int16,4,0) ,
				 new ParDef("@AV31Sessions_1_repositoryid",GXType.Int32,9,0) ,
				 new ParDef("@AV32Sessions_2_token",GXType.NChar,120,0) ,
				 new ParDef("@AV8LoginAttempt__Userlogin",GXType.VarChar,100,60)
				 };
				 // Parameters for inserting a new SessionLogAtt row. The full key is followed by
				 // the starting count, and the types and sizes match the columns of the insert.
				 Object[] prmP00LB3;
				 prmP00LB3 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@SesToken",GXType.NChar,120,0) ,
				 new ParDef("@SesAttUserLog",GXType.NVarChar,250,60) ,
				 new ParDef("@SesAttQtyLog",GXType.Int16,4,0)
				 };
				 // Parameters for the plain session update, listed in SET-clause order with the
				 // two WHERE keys last. Entries marked Nullable=true are the ones allowed to carry
				 // a null value into the column.
				 Object[] prmP00LB4;
				 prmP00LB4 = new Object[] {
				 new ParDef("@SesLastURL",GXType.NVarChar,2048,250) ,
				 new ParDef("@SesLastAcc",GXType.DateTime,10,5) ,
				 new ParDef("@SesOauthTokenExpires",GXType.Int32,6,0){Nullable=true} ,
				 new ParDef("@SesOauthTokenMaxRenew",GXType.Int16,4,0){Nullable=true} ,
				 new ParDef("@SesOauthScope",GXType.NVarChar,2048,250){Nullable=true} ,
				 new ParDef("@SesAppId",GXType.Decimal,12,0){Nullable=true} ,
				 new ParDef("@AV19Session__Refreshtoken",GXType.Char,40,0) ,
				 new ParDef("@SesAppTokenExp",GXType.DateTime,10,5){Nullable=true} ,
				 new ParDef("@SesIdToken",GXType.NVarChar,4000,0){Nullable=true} ,
				 new ParDef("@SesExtTokenRefresh",GXType.NVarChar,2000,900){Nullable=true} ,
				 new ParDef("@SesExtTokenExpires",GXType.DateTime,10,5){Nullable=true} ,
				 new ParDef("@SesExtToken3",GXType.NVarChar,8192,2048){Nullable=true} ,
				 new ParDef("@SesExtToken2",GXType.NVarChar,1024,250){Nullable=true} ,
				 new ParDef("@SesExtToken",GXType.NChar,120,0) ,
				 new ParDef("@AV19Sess_1Authenticationtypen",GXType.Char,60,0) ,
				 new ParDef("@SesTimeOut",GXType.Int16,4,0) ,
				 new ParDef("@SesLogDate",GXType.DateTime,10,5) ,
				 new ParDef("@SesLogAtt",GXType.Int32,5,0) ,
				 new ParDef("@SesJson",GXType.NVarChar,32768,0){Nullable=true} ,
				 new ParDef("@AV19Session__User__Login",GXType.VarChar,250,60) ,
				 new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				 new ParDef("@SesSts",GXType.NChar,1,0) ,
				 new ParDef("@AV31Sessions_1_repositoryid",GXType.Int32,9,0) ,
				 new ParDef("@AV32Sessions_2_token",GXType.NChar,120,0)
				 };
				 // Same shape as the plain session update, with the one-time-password value and
				 // its expiry placed first. This statement also overwrites those two columns; the
				 // other update variants leave them as they are.
				 Object[] prmP00LB5;
				 prmP00LB5 = new Object[] {
				 new ParDef("@SesOTPExpire",GXType.DateTime,10,5){Nullable=true} ,
				 new ParDef("@SesOTP",GXType.NVarChar,250,0){Nullable=true} ,
				 new ParDef("@SesLastURL",GXType.NVarChar,2048,250) ,
				 new ParDef("@SesLastAcc",GXType.DateTime,10,5) ,
				 new ParDef("@SesOauthTokenExpires",GXType.Int32,6,0){Nullable=true} ,
				 new ParDef("@SesOauthTokenMaxRenew",GXType.Int16,4,0){Nullable=true} ,
				 new ParDef("@SesOauthScope",GXType.NVarChar,2048,250){Nullable=true} ,
				 new ParDef("@SesAppId",GXType.Decimal,12,0){Nullable=true} ,
				 new ParDef("@AV19Session__Refreshtoken",GXType.Char,40,0) ,
				 new ParDef("@SesAppTokenExp",GXType.DateTime,10,5){Nullable=true} ,
				 new ParDef("@SesIdToken",GXType.NVarChar,4000,0){Nullable=true} ,
				 new ParDef("@SesExtTokenRefresh",GXType.NVarChar,2000,900){Nullable=true} ,
				 new ParDef("@SesExtTokenExpires",GXType.DateTime,10,5){Nullable=true} ,
				 new ParDef("@SesExtToken3",GXType.NVarChar,8192,2048){Nullable=true} ,
				 new ParDef("@SesExtToken2",GXType.NVarChar,1024,250){Nullable=true} ,
				 new ParDef("@SesExtToken",GXType.NChar,120,0) ,
				 new ParDef("@AV19Sess_1Authenticationtypen",GXType.Char,60,0) ,
				 new ParDef("@SesTimeOut",GXType.Int16,4,0) ,
				 new ParDef("@SesLogDate",GXType.DateTime,10,5) ,
				 new ParDef("@SesLogAtt",GXType.Int32,5,0) ,
				 new ParDef("@SesJson",GXType.NVarChar,32768,0){Nullable=true} ,
				 new ParDef("@AV19Session__User__Login",GXType.VarChar,250,60) ,
				 new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				 new ParDef("@SesSts",GXType.NChar,1,0) ,
				 new ParDef("@AV31Sessions_1_repositoryid",GXType.Int32,9,0) ,
				 new ParDef("@AV32Sessions_2_token",GXType.NChar,120,0)
				 };
				 // Same shape as the plain session update, with the shared-data value placed
				 // first. It is declared as a 65536-length VarChar, while the insert declares
				 // SesSharedData as NVarChar of the same length.
				 Object[] prmP00LB6;
				 prmP00LB6 = new Object[] {
				 new ParDef("@AV18SesSharedData",GXType.VarChar,65536,0) ,
				 new ParDef("@SesLastURL",GXType.NVarChar,2048,250) ,
				 new ParDef("@SesLastAcc",GXType.DateTime,10,5) ,
				 new ParDef("@SesOauthTokenExpires",GXType.Int32,6,0){Nullable=true} ,
				 new ParDef("@SesOauthTokenMaxRenew",GXType.Int16,4,0){Nullable=true} ,
				 new ParDef("@SesOauthScope",GXType.NVarChar,2048,250){Nullable=true} ,
				 new ParDef("@SesAppId",GXType.Decimal,12,0){Nullable=true} ,
				 new ParDef("@AV19Session__Refreshtoken",GXType.Char,40,0) ,
				 new ParDef("@SesAppTokenExp",GXType.DateTime,10,5){Nullable=true} ,
				 new ParDef("@SesIdToken",GXType.NVarChar,4000,0){Nullable=true} ,
				 new ParDef("@SesExtTokenRefresh",GXType.NVarChar,2000,900){Nullable=true} ,
				 new ParDef("@SesExtTokenExpires",GXType.DateTime,10,5){Nullable=true} ,
				 new ParDef("@SesExtToken3",GXType.NVarChar,8192,2048){Nullable=true} ,
				 new ParDef("@SesExtToken2",GXType.NVarChar,1024,250){Nullable=true} ,
				 new ParDef("@SesExtToken",GXType.NChar,120,0) ,
				 new ParDef("@AV19Sess_1Authenticationtypen",GXType.Char,60,0) ,
				 new ParDef("@SesTimeOut",GXType.Int16,4,0) ,
				 new ParDef("@SesLogDate",GXType.DateTime,10,5) ,
				 new ParDef("@SesLogAtt",GXType.Int32,5,0) ,
				 new ParDef("@SesJson",GXType.NVarChar,32768,0){Nullable=true} ,
				 new ParDef("@AV19Session__User__Login",GXType.VarChar,250,60) ,
				 new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				 new ParDef("@SesSts",GXType.NChar,1,0) ,
				 new ParDef("@AV31Sessions_1_repositoryid",GXType.Int32,9,0) ,
				 new ParDef("@AV32Sessions_2_token",GXType.NChar,120,0)
				 };
				 // Parameters for inserting a full session row, one for each inserted column
				 // except SesEndedByOtherLogin, which the SQL itself fixes to 0. That gives 36
				 // parameters for 37 columns. Unlike the updates, SesReload is supplied by the
				 // caller here, and SesLogin and SesRefreshToken go in exactly as given, with no
				 // trimming or lowercasing.
				 Object[] prmP00LB7;
				 prmP00LB7 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@SesToken",GXType.NChar,120,0) ,
				 new ParDef("@SesDate",GXType.DateTime,10,5) ,
				 new ParDef("@SesSts",GXType.NChar,1,0) ,
				 new ParDef("@SesType",GXType.Int16,2,0) ,
				 new ParDef("@SesURL",GXType.NVarChar,2048,250) ,
				 new ParDef("@SesIPAdd",GXType.NChar,60,0) ,
				 new ParDef("@OpeSysId",GXType.Int16,4,0){Nullable=true} ,
				 new ParDef("@SesLastAcc",GXType.DateTime,10,5) ,
				 new ParDef("@SesTimeOut",GXType.Int16,4,0) ,
				 new ParDef("@SesLogAtt",GXType.Int32,5,0) ,
				 new ParDef("@SesLogDate",GXType.DateTime,10,5) ,
				 new ParDef("@SesSharedData",GXType.NVarChar,65536,0) ,
				 new ParDef("@SesEndDate",GXType.DateTime,10,5) ,
				 new ParDef("@SesReload",GXType.Boolean,4,0) ,
				 new ParDef("@BrwId",GXType.Int16,4,0){Nullable=true} ,
				 new ParDef("@SesLastURL",GXType.NVarChar,2048,250) ,
				 new ParDef("@SesLogin",GXType.NVarChar,250,60) ,
				 new ParDef("@SesExtToken",GXType.NChar,120,0) ,
				 new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				 new ParDef("@SesAppTokenExp",GXType.DateTime,10,5){Nullable=true} ,
				 new ParDef("@SesRefreshToken",GXType.NChar,40,0){Nullable=true} ,
				 new ParDef("@SesAppId",GXType.Decimal,12,0){Nullable=true} ,
				 new ParDef("@SesDeviceId",GXType.NChar,40,0){Nullable=true} ,
				 new ParDef("@SesExtToken2",GXType.NVarChar,1024,250){Nullable=true} ,
				 new ParDef("@SesAutTypeName",GXType.NChar,60,0){Nullable=true} ,
				 new ParDef("@SesOauthTokenMaxRenew",GXType.Int16,4,0){Nullable=true} ,
				 new ParDef("@SesOauthTokenExpires",GXType.Int32,6,0){Nullable=true} ,
				 new ParDef("@SesOauthScope",GXType.NVarChar,2048,250){Nullable=true} ,
				 new ParDef("@SesExtToken3",GXType.NVarChar,8192,2048){Nullable=true} ,
				 new ParDef("@SesExtTokenExpires",GXType.DateTime,10,5){Nullable=true} ,
				 new ParDef("@SesExtTokenRefresh",GXType.NVarChar,2000,900){Nullable=true} ,
				 new ParDef("@SesJson",GXType.NVarChar,32768,0){Nullable=true} ,
				 new ParDef("@SesIdToken",GXType.NVarChar,4000,0){Nullable=true} ,
				 new ParDef("@SesOTP",GXType.NVarChar,250,0){Nullable=true} ,
				 new ParDef("@SesOTPExpire",GXType.DateTime,10,5){Nullable=true}
				 };
				 // Identical names, types and sizes to the SessionLogAtt insert list above, and it
				 // belongs to a statement with the same SQL text.
				 Object[] prmP00LB8;
				 prmP00LB8 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@SesToken",GXType.NChar,120,0) ,
				 new ParDef("@SesAttUserLog",GXType.NVarChar,250,60) ,
				 new ParDef("@SesAttQtyLog",GXType.Int16,4,0)
				 };
				 // The seven definitions in this order: attempt-count update, attempt insert,
				 // three session updates, session insert, second attempt insert. The three session
				 // updates each reset SesReload to 0, trim SesRefreshToken and SesAutTypeName on
				 // both ends, and store SesLogin trimmed and lowercased, so " Admin " is saved as
				 // "admin". Updates carry GX_MASKLOOPLOCK alongside GX_NOMASK in their error mask,
				 // while inserts carry GX_NOMASK alone. An update whose key matches no row changes
				 // nothing, and nothing in this class inserts a row in that case.
				 def= new CursorDef[] {
					new CursorDef("P00LB2", "UPDATE gam.[SessionLogAtt] SET [SesAttQtyLog]=@SesAttQtyLog  WHERE [RepId] = @AV31Sessions_1_repositoryid and [SesToken] = @AV32Sessions_2_token and [SesAttUserLog] = @AV8LoginAttempt__Userlogin", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00LB2)
					,new CursorDef("P00LB3", "INSERT INTO gam.[SessionLogAtt]([RepId], [SesToken], [SesAttUserLog], [SesAttQtyLog]) VALUES(@RepId, @SesToken, @SesAttUserLog, @SesAttQtyLog)", GxErrorMask.GX_NOMASK, prmP00LB3)
					,new CursorDef("P00LB4", "UPDATE gam.[Session] SET [SesReload]=CONVERT(BIT, 0), [SesLastURL]=@SesLastURL, [SesLastAcc]=@SesLastAcc, [SesOauthTokenExpires]=@SesOauthTokenExpires, [SesOauthTokenMaxRenew]=@SesOauthTokenMaxRenew, [SesOauthScope]=@SesOauthScope, [SesAppId]=@SesAppId, [SesRefreshToken]=RTRIM(LTRIM(@AV19Session__Refreshtoken)), [SesAppTokenExp]=@SesAppTokenExp, [SesIdToken]=@SesIdToken, [SesExtTokenRefresh]=@SesExtTokenRefresh, [SesExtTokenExpires]=@SesExtTokenExpires, [SesExtToken3]=@SesExtToken3, [SesExtToken2]=@SesExtToken2, [SesExtToken]=@SesExtToken, [SesAutTypeName]=RTRIM(LTRIM(@AV19Sess_1Authenticationtypen)), [SesTimeOut]=@SesTimeOut, [SesLogDate]=@SesLogDate, [SesLogAtt]=@SesLogAtt, [SesJson]=@SesJson, [SesLogin]=RTRIM(LTRIM(LOWER(@AV19Session__User__Login))), [UserGUID]=@UserGUID, [SesSts]=@SesSts  WHERE [RepId] = @AV31Sessions_1_repositoryid and [SesToken] = @AV32Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00LB4)
					,new CursorDef("P00LB5", "UPDATE gam.[Session] SET [SesOTPExpire]=@SesOTPExpire, [SesOTP]=@SesOTP, [SesReload]=CONVERT(BIT, 0), [SesLastURL]=@SesLastURL, [SesLastAcc]=@SesLastAcc, [SesOauthTokenExpires]=@SesOauthTokenExpires, [SesOauthTokenMaxRenew]=@SesOauthTokenMaxRenew, [SesOauthScope]=@SesOauthScope, [SesAppId]=@SesAppId, [SesRefreshToken]=RTRIM(LTRIM(@AV19Session__Refreshtoken)), [SesAppTokenExp]=@SesAppTokenExp, [SesIdToken]=@SesIdToken, [SesExtTokenRefresh]=@SesExtTokenRefresh, [SesExtTokenExpires]=@SesExtTokenExpires, [SesExtToken3]=@SesExtToken3, [SesExtToken2]=@SesExtToken2, [SesExtToken]=@SesExtToken, [SesAutTypeName]=RTRIM(LTRIM(@AV19Sess_1Authenticationtypen)), [SesTimeOut]=@SesTimeOut, [SesLogDate]=@SesLogDate, [SesLogAtt]=@SesLogAtt, [SesJson]=@SesJson, [SesLogin]=RTRIM(LTRIM(LOWER(@AV19Session__User__Login))), [UserGUID]=@UserGUID, [SesSts]=@SesSts  WHERE [RepId] = @AV31Sessions_1_repositoryid and [SesToken] = @AV32Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00LB5)
					,new CursorDef("P00LB6", "UPDATE gam.[Session] SET [SesSharedData]=RTRIM(LTRIM(@AV18SesSharedData)), [SesReload]=CONVERT(BIT, 0), [SesLastURL]=@SesLastURL, [SesLastAcc]=@SesLastAcc, [SesOauthTokenExpires]=@SesOauthTokenExpires, [SesOauthTokenMaxRenew]=@SesOauthTokenMaxRenew, [SesOauthScope]=@SesOauthScope, [SesAppId]=@SesAppId, [SesRefreshToken]=RTRIM(LTRIM(@AV19Session__Refreshtoken)), [SesAppTokenExp]=@SesAppTokenExp, [SesIdToken]=@SesIdToken, [SesExtTokenRefresh]=@SesExtTokenRefresh, [SesExtTokenExpires]=@SesExtTokenExpires, [SesExtToken3]=@SesExtToken3, [SesExtToken2]=@SesExtToken2, [SesExtToken]=@SesExtToken, [SesAutTypeName]=RTRIM(LTRIM(@AV19Sess_1Authenticationtypen)), [SesTimeOut]=@SesTimeOut, [SesLogDate]=@SesLogDate, [SesLogAtt]=@SesLogAtt, [SesJson]=@SesJson, [SesLogin]=RTRIM(LTRIM(LOWER(@AV19Session__User__Login))), [UserGUID]=@UserGUID, [SesSts]=@SesSts  WHERE [RepId] = @AV31Sessions_1_repositoryid and [SesToken] = @AV32Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00LB6)
					,new CursorDef("P00LB7", "INSERT INTO gam.[Session]([RepId], [SesToken], [SesDate], [SesSts], [SesType], [SesURL], [SesIPAdd], [OpeSysId], [SesLastAcc], [SesTimeOut], [SesLogAtt], [SesLogDate], [SesSharedData], [SesEndDate], [SesReload], [BrwId], [SesLastURL], [SesLogin], [SesExtToken], [UserGUID], [SesAppTokenExp], [SesRefreshToken], [SesAppId], [SesDeviceId], [SesExtToken2], [SesAutTypeName], [SesOauthTokenMaxRenew], [SesOauthTokenExpires], [SesOauthScope], [SesExtToken3], [SesExtTokenExpires], [SesExtTokenRefresh], [SesJson], [SesIdToken], [SesOTP], [SesOTPExpire], [SesEndedByOtherLogin]) VALUES(@RepId, @SesToken, @SesDate, @SesSts, @SesType, @SesURL, @SesIPAdd, @OpeSysId, @SesLastAcc, @SesTimeOut, @SesLogAtt, @SesLogDate, @SesSharedData, @SesEndDate, @SesReload, @BrwId, @SesLastURL, @SesLogin, @SesExtToken, @UserGUID, @SesAppTokenExp, @SesRefreshToken, @SesAppId, @SesDeviceId, @SesExtToken2, @SesAutTypeName, @SesOauthTokenMaxRenew, @SesOauthTokenExpires, @SesOauthScope, @SesExtToken3, @SesExtTokenExpires, @SesExtTokenRefresh, @SesJson, @SesIdToken, @SesOTP, @SesOTPExpire, convert(bit, 0))", GxErrorMask.GX_NOMASK, prmP00LB7)
					,new CursorDef("P00LB8", "INSERT INTO gam.[SessionLogAtt]([RepId], [SesToken], [SesAttUserLog], [SesAttQtyLog]) VALUES(@RepId, @SesToken, @SesAttUserLog, @SesAttQtyLog)", GxErrorMask.GX_NOMASK, prmP00LB8)
				};
			 }
		}

		/// <summary>
		/// Left empty because every defined statement is an UPDATE or INSERT. No result set is
		/// produced, so there are no fields to copy into buf for any cursor number.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		/// <summary>
		/// Name of the data store the statements are meant to run against. The SQL itself qualifies
		/// every table with the gam schema.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Does no setup of its own. The statement array is filled by cursorDefinitions, not by
		/// construction.
		/// </summary>
		public gamsavesessiontodb__default( ) : base()
		{
		}

		/// <summary>
		/// Explicit interface implementation, so it is reachable only through an IDataStoreHelper
		/// reference and not through the class type itself.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              IFieldSetter rslt ,
                                                              Object[] parms )
		{
			// Binding is handed entirely to the base helper. The parms values therefore have to
			// suit the ParDef list of the chosen cursor in count and type.
			base.setParameters(cursor, rslt, parms);
		}

	}

}

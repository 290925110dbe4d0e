/*
 * Maps one record type, OauthGrantUserApp in the gam schema and keyed by RepId plus OGUserAppCode,
 * onto ten SQL statements, and checks that its UserRepository and AppPermission references exist.
 * cursorDefinitions builds the statement table once into the static def array. getCursors wraps
 * each entry in a row-reading or row-writing cursor whose array position is its cursor number.
 * getResults uses that same number to copy fetched columns into caller buffers, and setParameters
 * passes bound values to the base class.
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
	/// Data-store helper of the OAuth user-application grant business component: the OauthGrantUserApp rows and the UserRepository and AppPermission rows they refer to.
	/// </summary>
	public class oauthgrantuserapp_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Positions here are the cursor numbers that getResults switches on, so reordering either
		/// list breaks the column mapping.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// This must run first, because def stays null until cursorDefinitions fills it, and
			// indexing it before then would throw.
			cursorDefinitions();
			// Entries 0 to 5 and 9 are SELECTs and become ForEachCursor; entries 6 to 8 are the
			// INSERT, UPDATE and DELETE and become UpdateCursor.
			return new Cursor[] {
			  new ForEachCursor(def[0])
			 ,new ForEachCursor(def[1])
			 ,new ForEachCursor(def[2])
			 ,new ForEachCursor(def[3])
			 ,new ForEachCursor(def[4])
			 ,new ForEachCursor(def[5])
			 ,new UpdateCursor(def[6])
			 ,new UpdateCursor(def[7])
			 ,new UpdateCursor(def[8])
			 ,new ForEachCursor(def[9])
			};
		}

		/// <summary>
		/// Static, so the statement table is built once and shared by every instance of this
		/// helper.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds one parameter list per statement and then the ten CursorDef entries; each list's
		/// order must match the order of the @ placeholders in its SQL text.
		/// </summary>
		private void cursorDefinitions( )
		{
			// The null check makes every later call reuse the existing table instead of rebuilding
			// it.
			if ( def == null )
			{
				// Key pair for the locking read of one grant row, first RepId and then
				// OGUserAppCode.
				Object[] prmBC001L2;
				prmBC001L2 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@OGUserAppCode",GXType.NChar,254,0)
				};
				Object[] prmBC001L3;
				prmBC001L3 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@OGUserAppCode",GXType.NChar,254,0)
				};
				// The user reference check binds UserGUID before RepId, matching the WHERE clause
				// of BC001L4.
				Object[] prmBC001L4;
				prmBC001L4 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Three-part key of an AppPermission row: repository, application and permission
				// GUID.
				Object[] prmBC001L5;
				prmBC001L5 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0)
				};
				// The two full reads, BC001L6 and BC001L11, and the key-only read BC001L7 (next
				// list) use the same RepId and OGUserAppCode pair.
				Object[] prmBC001L6;
				prmBC001L6 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@OGUserAppCode",GXType.NChar,254,0)
				};
				Object[] prmBC001L7;
				prmBC001L7 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@OGUserAppCode",GXType.NChar,254,0)
				};
				// INSERT values in column order. Fields marked Nullable=true may be written as
				// NULL; the code, status, RepId, AppId, UserGUID and AppPrmGUID are always
				// required.
				Object[] prmBC001L8;
				prmBC001L8 = new Object[] {
				new ParDef("@OGUserAppCode",GXType.NChar,254,0) ,
				new ParDef("@OGUserAppSesToken",GXType.NChar,120,0){Nullable=true} ,
				new ParDef("@OGUserAppRefreshToken",GXType.NChar,254,0){Nullable=true} ,
				new ParDef("@OGUserAppGrantDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@OGUserAppRevokedDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@OGUserAppExpire",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@OGUserAppStatus",GXType.NChar,1,0) ,
				new ParDef("@OGUserAppCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@OGUserAppCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@OGUserAppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@OGUserAppUpdUser",GXType.VarChar,250,60){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0)
				};
				// UPDATE parameters list the SET columns first and the two key columns last,
				// because that is the order of the placeholders in the statement. The key columns
				// themselves are never changed.
				Object[] prmBC001L9;
				prmBC001L9 = new Object[] {
				new ParDef("@OGUserAppSesToken",GXType.NChar,120,0){Nullable=true} ,
				new ParDef("@OGUserAppRefreshToken",GXType.NChar,254,0){Nullable=true} ,
				new ParDef("@OGUserAppGrantDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@OGUserAppRevokedDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@OGUserAppExpire",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@OGUserAppStatus",GXType.NChar,1,0) ,
				new ParDef("@OGUserAppCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@OGUserAppCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@OGUserAppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@OGUserAppUpdUser",GXType.VarChar,250,60){Nullable=true} ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@OGUserAppCode",GXType.NChar,254,0)
				};
				// The DELETE removes at most the one row that matches the full key.
				Object[] prmBC001L10;
				prmBC001L10 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@OGUserAppCode",GXType.NChar,254,0)
				};
				Object[] prmBC001L11;
				prmBC001L11 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@OGUserAppCode",GXType.NChar,254,0)
				};
				// BC001L2 reads with UPDLOCK so the row stays locked for a following update or
				// delete. BC001L3 reads the same columns with NOLOCK for a plain lookup. BC001L6
				// and BC001L11 have identical SQL and a fetch size of 100.
				def= new CursorDef[] {
				    new CursorDef("BC001L2", "SELECT [OGUserAppCode], [OGUserAppSesToken], [OGUserAppRefreshToken], [OGUserAppGrantDate], [OGUserAppRevokedDate], [OGUserAppExpire], [OGUserAppStatus], [OGUserAppCreDate], [OGUserAppCreUser], [OGUserAppUpdDate], [OGUserAppUpdUser], [RepId], [AppId], [UserGUID], [AppPrmGUID] FROM gam.[OauthGrantUserApp] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [OGUserAppCode] = @OGUserAppCode ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001L2,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC001L3", "SELECT [OGUserAppCode], [OGUserAppSesToken], [OGUserAppRefreshToken], [OGUserAppGrantDate], [OGUserAppRevokedDate], [OGUserAppExpire], [OGUserAppStatus], [OGUserAppCreDate], [OGUserAppCreUser], [OGUserAppUpdDate], [OGUserAppUpdUser], [RepId], [AppId], [UserGUID], [AppPrmGUID] FROM gam.[OauthGrantUserApp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [OGUserAppCode] = @OGUserAppCode ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001L3,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC001L4", "SELECT [UserGUID] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001L4,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC001L5", "SELECT [RepId] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001L5,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC001L6", "SELECT TM1.[OGUserAppCode], TM1.[OGUserAppSesToken], TM1.[OGUserAppRefreshToken], TM1.[OGUserAppGrantDate], TM1.[OGUserAppRevokedDate], TM1.[OGUserAppExpire], TM1.[OGUserAppStatus], TM1.[OGUserAppCreDate], TM1.[OGUserAppCreUser], TM1.[OGUserAppUpdDate], TM1.[OGUserAppUpdUser], TM1.[RepId], TM1.[AppId], TM1.[UserGUID], TM1.[AppPrmGUID] FROM gam.[OauthGrantUserApp] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId and TM1.[OGUserAppCode] = @OGUserAppCode ORDER BY TM1.[RepId], TM1.[OGUserAppCode]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001L6,100, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC001L7", "SELECT [RepId], [OGUserAppCode] FROM gam.[OauthGrantUserApp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [OGUserAppCode] = @OGUserAppCode  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001L7,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC001L8", "INSERT INTO gam.[OauthGrantUserApp]([OGUserAppCode], [OGUserAppSesToken], [OGUserAppRefreshToken], [OGUserAppGrantDate], [OGUserAppRevokedDate], [OGUserAppExpire], [OGUserAppStatus], [OGUserAppCreDate], [OGUserAppCreUser], [OGUserAppUpdDate], [OGUserAppUpdUser], [RepId], [AppId], [UserGUID], [AppPrmGUID]) VALUES(@OGUserAppCode, @OGUserAppSesToken, @OGUserAppRefreshToken, @OGUserAppGrantDate, @OGUserAppRevokedDate, @OGUserAppExpire, @OGUserAppStatus, @OGUserAppCreDate, @OGUserAppCreUser, @OGUserAppUpdDate, @OGUserAppUpdUser, @RepId, @AppId, @UserGUID, @AppPrmGUID)", GxErrorMask.GX_NOMASK,prmBC001L8)
				   ,new CursorDef("BC001L9", "UPDATE gam.[OauthGrantUserApp] SET [OGUserAppSesToken]=@OGUserAppSesToken, [OGUserAppRefreshToken]=@OGUserAppRefreshToken, [OGUserAppGrantDate]=@OGUserAppGrantDate, [OGUserAppRevokedDate]=@OGUserAppRevokedDate, [OGUserAppExpire]=@OGUserAppExpire, [OGUserAppStatus]=@OGUserAppStatus, [OGUserAppCreDate]=@OGUserAppCreDate, [OGUserAppCreUser]=@OGUserAppCreUser, [OGUserAppUpdDate]=@OGUserAppUpdDate, [OGUserAppUpdUser]=@OGUserAppUpdUser, [AppId]=@AppId, [UserGUID]=@UserGUID, [AppPrmGUID]=@AppPrmGUID  WHERE [RepId] = @RepId AND [OGUserAppCode] = @OGUserAppCode", GxErrorMask.GX_NOMASK,prmBC001L9)
				   ,new CursorDef("BC001L10", "DELETE FROM gam.[OauthGrantUserApp]  WHERE [RepId] = @RepId AND [OGUserAppCode] = @OGUserAppCode", GxErrorMask.GX_NOMASK,prmBC001L10)
				   ,new CursorDef("BC001L11", "SELECT TM1.[OGUserAppCode], TM1.[OGUserAppSesToken], TM1.[OGUserAppRefreshToken], TM1.[OGUserAppGrantDate], TM1.[OGUserAppRevokedDate], TM1.[OGUserAppExpire], TM1.[OGUserAppStatus], TM1.[OGUserAppCreDate], TM1.[OGUserAppCreUser], TM1.[OGUserAppUpdDate], TM1.[OGUserAppUpdUser], TM1.[RepId], TM1.[AppId], TM1.[UserGUID], TM1.[AppPrmGUID] FROM gam.[OauthGrantUserApp] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId and TM1.[OGUserAppCode] = @OGUserAppCode ORDER BY TM1.[RepId], TM1.[OGUserAppCode]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001L11,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into buf. Each buf slot is a one-element
		/// typed array that is written at index 0, so a slot of the wrong array type throws
		/// InvalidCastException.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Only SELECT cursors have cases. Cursors 6 to 8 return no rows, so they fall through
			// and nothing is copied.
			switch ( cursor )
			{
				// The full row takes 24 slots: all 15 columns, plus a wasNull flag after each of
				// the 9 optional ones. For example, column 2, the session token, goes to buf[1]
				// and its null flag to buf[2].
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((string[]) buf[1])[0] = rslt.getString(2, 120);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 254);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((DateTime[]) buf[7])[0] = rslt.getGXDateTime(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((DateTime[]) buf[9])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getString(7, 1);
					((DateTime[]) buf[12])[0] = rslt.getGXDateTime(8);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((string[]) buf[14])[0] = rslt.getVarchar(9);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((DateTime[]) buf[16])[0] = rslt.getGXDateTime(10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					((string[]) buf[18])[0] = rslt.getVarchar(11);
					((bool[]) buf[19])[0] = rslt.wasNull(11);
					((int[]) buf[20])[0] = rslt.getInt(12);
					((long[]) buf[21])[0] = rslt.getLong(13);
					((string[]) buf[22])[0] = rslt.getString(14, 40);
					((string[]) buf[23])[0] = rslt.getString(15, 40);
					// Column 7, the status, has no flag, so it lands in buf[11] right after column
					// 6's flag in buf[10]. Columns 12 to 15 then fill buf[20] to buf[23].
					return;
				// The unlocked read has the same column list as cursor 0, so the buffer layout is
				// identical.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((string[]) buf[1])[0] = rslt.getString(2, 120);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 254);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((DateTime[]) buf[7])[0] = rslt.getGXDateTime(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((DateTime[]) buf[9])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getString(7, 1);
					((DateTime[]) buf[12])[0] = rslt.getGXDateTime(8);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((string[]) buf[14])[0] = rslt.getVarchar(9);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((DateTime[]) buf[16])[0] = rslt.getGXDateTime(10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					((string[]) buf[18])[0] = rslt.getVarchar(11);
					((bool[]) buf[19])[0] = rslt.wasNull(11);
					((int[]) buf[20])[0] = rslt.getInt(12);
					((long[]) buf[21])[0] = rslt.getLong(13);
					((string[]) buf[22])[0] = rslt.getString(14, 40);
					((string[]) buf[23])[0] = rslt.getString(15, 40);
					return;
				// UserRepository check: a fetched row means the referenced user exists in that
				// repository, and only its UserGUID is copied.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					return;
				// AppPermission check: the RepId column is read only to confirm that the row
				// exists.
				case 3 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				// Same 24-slot layout as cursors 0 and 1. AppId is read with getLong; its
				// parameter is declared Decimal with 12 digits and no scale, which fits in a long.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((string[]) buf[1])[0] = rslt.getString(2, 120);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 254);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((DateTime[]) buf[7])[0] = rslt.getGXDateTime(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((DateTime[]) buf[9])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getString(7, 1);
					((DateTime[]) buf[12])[0] = rslt.getGXDateTime(8);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((string[]) buf[14])[0] = rslt.getVarchar(9);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((DateTime[]) buf[16])[0] = rslt.getGXDateTime(10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					((string[]) buf[18])[0] = rslt.getVarchar(11);
					((bool[]) buf[19])[0] = rslt.wasNull(11);
					((int[]) buf[20])[0] = rslt.getInt(12);
					((long[]) buf[21])[0] = rslt.getLong(13);
					((string[]) buf[22])[0] = rslt.getString(14, 40);
					((string[]) buf[23])[0] = rslt.getString(15, 40);
					return;
				// The key-only read returns RepId first and the code second, which is the reverse
				// of the full reads, so buf[0] here is an int rather than the code string.
				case 5 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					return;
				// Cursor 9 runs the same SQL as cursor 4 and fills the same layout, so changes to
				// one mapping must be copied to the other.
				case 9 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((string[]) buf[1])[0] = rslt.getString(2, 120);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 254);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((DateTime[]) buf[7])[0] = rslt.getGXDateTime(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((DateTime[]) buf[9])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getString(7, 1);
					((DateTime[]) buf[12])[0] = rslt.getGXDateTime(8);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((string[]) buf[14])[0] = rslt.getVarchar(9);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((DateTime[]) buf[16])[0] = rslt.getGXDateTime(10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					((string[]) buf[18])[0] = rslt.getVarchar(11);
					((bool[]) buf[19])[0] = rslt.wasNull(11);
					((int[]) buf[20])[0] = rslt.getInt(12);
					((long[]) buf[21])[0] = rslt.getLong(13);
					((string[]) buf[22])[0] = rslt.getString(14, 40);
					((string[]) buf[23])[0] = rslt.getString(15, 40);
					return;
			}
		}

		/// <summary>
		/// Returns the name of the data store that these cursors are run against.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Explicit interface implementation: no statement gets its own binding here, and values go
		/// to the base class in the order of that cursor's parameter list.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                   IFieldSetter rslt ,
		                                   Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}

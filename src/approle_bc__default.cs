/*
 * Defines the SQL and result mapping for the application-role business component, keyed by
 * repository, application and role. The AppRole row has a locking read, a non-locking read, a join
 * with Role for the role's GUID, names and security policy, a key-only existence check, and an
 * insert, update and delete. The AppRoleRest level has matching reads, an insert and a delete.
 * One-row checks confirm that the Role, the Application and the AppPrmTokenType exist. The static
 * definitions are built on first use, and a caller's cursor number is both the def index and the
 * getResults case.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Data-store helper of approle_bc: the AppRole row with the data of its Role, its AppRoleRest level,
   /// and the checks of the application, the role and the token type.
   /// </summary>
   public class approle_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Indices 9 to 11 and 16 to 17 are write cursors (AppRole insert, update and delete, then
      /// AppRoleRest insert and delete), and they get no case in getResults. Every other index is a
      /// read cursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed: def is static and null until cursorDefinitions builds
         // it.
         cursorDefinitions();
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
          ,new ForEachCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new UpdateCursor(def[16])
          ,new UpdateCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new ForEachCursor(def[19])
         };
      }

      /// <summary>
      /// One array for every instance; the null check below builds it once, and later calls reuse
      /// it unchanged.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each parameter list follows the order in which its placeholders appear in its
            // statement, not the table's column order. For example, prmBC00129 is RepId, RoleId,
            // AppId because that is the order of its WHERE clause. Keep the two in step when
            // editing either one.
            Object[] prmBC00122;
            prmBC00122 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppRoleAppId",GXType.Int64,12,0) ,
            new ParDef("@AppRoleRoleId",GXType.Int64,12,0) ,
            new ParDef("@AppRoleRestToken",GXType.NChar,254,0)
            };
            Object[] prmBC00123;
            prmBC00123 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppRoleAppId",GXType.Int64,12,0) ,
            new ParDef("@AppRoleRoleId",GXType.Int64,12,0) ,
            new ParDef("@AppRoleRestToken",GXType.NChar,254,0)
            };
            Object[] prmBC00124;
            prmBC00124 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppRoleAppId",GXType.Int64,12,0) ,
            new ParDef("@AppRoleRoleId",GXType.Int64,12,0)
            };
            Object[] prmBC00125;
            prmBC00125 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppRoleAppId",GXType.Int64,12,0) ,
            new ParDef("@AppRoleRoleId",GXType.Int64,12,0)
            };
            // Role lookup binds AppRoleRoleId against the Role table's RoleId column, within the
            // same repository.
            Object[] prmBC00126;
            prmBC00126 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppRoleRoleId",GXType.Int64,12,0)
            };
            // Application check binds AppRoleAppId against the Application table's AppId column.
            Object[] prmBC00127;
            prmBC00127 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppRoleAppId",GXType.Int64,12,0)
            };
            // The token-type GUID is declared nullable here. AppRoleTokenTypeGUID is read with a
            // null flag in the AppRole cases of getResults, so it may be absent on the row.
            Object[] prmBC00128;
            prmBC00128 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppRoleAppId",GXType.Int64,12,0) ,
            new ParDef("@AppRoleTokenTypeGUID",GXType.NChar,40,0){Nullable=true}
            };
            Object[] prmBC00129;
            prmBC00129 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppRoleRoleId",GXType.Int64,12,0) ,
            new ParDef("@AppRoleAppId",GXType.Int64,12,0)
            };
            Object[] prmBC001210;
            prmBC001210 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppRoleAppId",GXType.Int64,12,0) ,
            new ParDef("@AppRoleRoleId",GXType.Int64,12,0)
            };
            // Insert values run in the INSERT's column order: the four audit values, then
            // repository, role and application, then the token type.
            Object[] prmBC001211;
            prmBC001211 = new Object[] {
            new ParDef("@AppRoleCreDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppRoleCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppRoleUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppRoleUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppRoleRoleId",GXType.Int64,12,0) ,
            new ParDef("@AppRoleAppId",GXType.Int64,12,0) ,
            new ParDef("@AppRoleTokenTypeGUID",GXType.NChar,40,0){Nullable=true}
            };
            // For the update, the SET values come first, token type included, and the three key
            // values last, in WHERE order. The key columns themselves are never changed.
            Object[] prmBC001212;
            prmBC001212 = new Object[] {
            new ParDef("@AppRoleCreDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppRoleCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppRoleUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppRoleUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppRoleTokenTypeGUID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppRoleAppId",GXType.Int64,12,0) ,
            new ParDef("@AppRoleRoleId",GXType.Int64,12,0)
            };
            // Delete of one AppRole row by its full three-part key.
            Object[] prmBC001213;
            prmBC001213 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppRoleAppId",GXType.Int64,12,0) ,
            new ParDef("@AppRoleRoleId",GXType.Int64,12,0)
            };
            // Second Role lookup, with the same shape as prmBC00126; it binds cursor 12.
            Object[] prmBC001214;
            prmBC001214 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppRoleRoleId",GXType.Int64,12,0)
            };
            // Second join read, with the same binding order as prmBC00129 (repository, role,
            // application); it binds cursor 13.
            Object[] prmBC001215;
            prmBC001215 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppRoleRoleId",GXType.Int64,12,0) ,
            new ParDef("@AppRoleAppId",GXType.Int64,12,0)
            };
            // AppRoleRest full read by the four-part key, including the token.
            Object[] prmBC001216;
            prmBC001216 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppRoleAppId",GXType.Int64,12,0) ,
            new ParDef("@AppRoleRoleId",GXType.Int64,12,0) ,
            new ParDef("@AppRoleRestToken",GXType.NChar,254,0)
            };
            Object[] prmBC001217;
            prmBC001217 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppRoleAppId",GXType.Int64,12,0) ,
            new ParDef("@AppRoleRoleId",GXType.Int64,12,0) ,
            new ParDef("@AppRoleRestToken",GXType.NChar,254,0)
            };
            // AppRoleRest insert binds role id and token before repository and application,
            // because that is its INSERT column order.
            Object[] prmBC001218;
            prmBC001218 = new Object[] {
            new ParDef("@AppRoleRoleId",GXType.Int64,12,0) ,
            new ParDef("@AppRoleRestToken",GXType.NChar,254,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppRoleAppId",GXType.Int64,12,0)
            };
            Object[] prmBC001219;
            prmBC001219 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppRoleAppId",GXType.Int64,12,0) ,
            new ParDef("@AppRoleRoleId",GXType.Int64,12,0) ,
            new ParDef("@AppRoleRestToken",GXType.NChar,254,0)
            };
            // Omits the token, so cursor 18 returns every AppRoleRest row of one application role,
            // ordered by token.
            Object[] prmBC001220;
            prmBC001220 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppRoleAppId",GXType.Int64,12,0) ,
            new ParDef("@AppRoleRoleId",GXType.Int64,12,0)
            };
            // Same parameters as prmBC00127. The two Application checks differ only in their cache
            // setting.
            Object[] prmBC001221;
            prmBC001221 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppRoleAppId",GXType.Int64,12,0)
            };
            // In each locked and unlocked pair, the first read uses UPDLOCK and the second uses
            // NOLOCK. UPDLOCK holds update locks to the end of the transaction, so a row read
            // before an update or delete cannot be changed by another writer in between. The
            // NOLOCK read takes no locks. The number after each parameter array matches the FAST
            // hint of that query where it has one.
            def= new CursorDef[] {
                 new CursorDef("BC00122", "SELECT [AppRoleRoleId], [AppRoleRestToken], [RepId], [AppRoleAppId] FROM gam.[AppRoleRest] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppRoleAppId] = @AppRoleAppId AND [AppRoleRoleId] = @AppRoleRoleId AND [AppRoleRestToken] = @AppRoleRestToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00122,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC00123", "SELECT [AppRoleRoleId], [AppRoleRestToken], [RepId], [AppRoleAppId] FROM gam.[AppRoleRest] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppRoleAppId] = @AppRoleAppId AND [AppRoleRoleId] = @AppRoleRoleId AND [AppRoleRestToken] = @AppRoleRestToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00123,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC00124", "SELECT [AppRoleCreDate], [AppRoleCreUser], [AppRoleUpdDate], [AppRoleUpdUser], [RepId], [AppRoleRoleId], [AppRoleAppId], [AppRoleTokenTypeGUID] FROM gam.[AppRole] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppRoleAppId] = @AppRoleAppId AND [AppRoleRoleId] = @AppRoleRoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00124,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC00125", "SELECT [AppRoleCreDate], [AppRoleCreUser], [AppRoleUpdDate], [AppRoleUpdUser], [RepId], [AppRoleRoleId], [AppRoleAppId], [AppRoleTokenTypeGUID] FROM gam.[AppRole] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppRoleAppId] = @AppRoleAppId AND [AppRoleRoleId] = @AppRoleRoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00125,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC00126", "SELECT [RoleGUID] AS [AppRoleRoleGUID], [RoleExtId] AS [AppRoleRoleExtId], [RoleName] AS [AppRoleRoleName], [RoleDsc] AS [AppRoleRoleDsc], [RoleSecPolId] AS [AppRoleRoleSecPolId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @AppRoleRoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00126,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC00127", "SELECT [RepId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppRoleAppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00127,1, GxCacheFrequency.TIME_TO_TIME ,true,false )
                ,new CursorDef("BC00128", "SELECT [RepId] FROM gam.[AppPrmTokenType] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppRoleAppId AND [AppPrmTokenTypeGUID] = @AppRoleTokenTypeGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00128,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC00129", "SELECT T2.[RoleGUID] AS [AppRoleRoleGUID], T2.[RoleExtId] AS [AppRoleRoleExtId], T2.[RoleName] AS [AppRoleRoleName], T2.[RoleDsc] AS [AppRoleRoleDsc], TM1.[AppRoleCreDate], TM1.[AppRoleCreUser], TM1.[AppRoleUpdDate], TM1.[AppRoleUpdUser], TM1.[RepId], TM1.[AppRoleRoleId], TM1.[AppRoleAppId], TM1.[AppRoleTokenTypeGUID], T2.[RoleSecPolId] AS [AppRoleRoleSecPolId] FROM (gam.[AppRole] TM1 WITH (NOLOCK) INNER JOIN gam.[Role] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId] AND T2.[RoleId] = TM1.[AppRoleRoleId]) WHERE TM1.[RepId] = @RepId and TM1.[AppRoleRoleId] = @AppRoleRoleId and TM1.[AppRoleAppId] = @AppRoleAppId ORDER BY TM1.[RepId], TM1.[AppRoleAppId], TM1.[AppRoleRoleId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC00129,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001210", "SELECT [RepId], [AppRoleAppId], [AppRoleRoleId] FROM gam.[AppRole] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppRoleAppId] = @AppRoleAppId AND [AppRoleRoleId] = @AppRoleRoleId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001210,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001211", "INSERT INTO gam.[AppRole]([AppRoleCreDate], [AppRoleCreUser], [AppRoleUpdDate], [AppRoleUpdUser], [RepId], [AppRoleRoleId], [AppRoleAppId], [AppRoleTokenTypeGUID]) VALUES(@AppRoleCreDate, @AppRoleCreUser, @AppRoleUpdDate, @AppRoleUpdUser, @RepId, @AppRoleRoleId, @AppRoleAppId, @AppRoleTokenTypeGUID)", GxErrorMask.GX_NOMASK, prmBC001211)
                ,new CursorDef("BC001212", "UPDATE gam.[AppRole] SET [AppRoleCreDate]=@AppRoleCreDate, [AppRoleCreUser]=@AppRoleCreUser, [AppRoleUpdDate]=@AppRoleUpdDate, [AppRoleUpdUser]=@AppRoleUpdUser, [AppRoleTokenTypeGUID]=@AppRoleTokenTypeGUID  WHERE [RepId] = @RepId AND [AppRoleAppId] = @AppRoleAppId AND [AppRoleRoleId] = @AppRoleRoleId", GxErrorMask.GX_NOMASK, prmBC001212)
                ,new CursorDef("BC001213", "DELETE FROM gam.[AppRole]  WHERE [RepId] = @RepId AND [AppRoleAppId] = @AppRoleAppId AND [AppRoleRoleId] = @AppRoleRoleId", GxErrorMask.GX_NOMASK, prmBC001213)
                ,new CursorDef("BC001214", "SELECT [RoleGUID] AS [AppRoleRoleGUID], [RoleExtId] AS [AppRoleRoleExtId], [RoleName] AS [AppRoleRoleName], [RoleDsc] AS [AppRoleRoleDsc], [RoleSecPolId] AS [AppRoleRoleSecPolId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @AppRoleRoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001214,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001215", "SELECT T2.[RoleGUID] AS [AppRoleRoleGUID], T2.[RoleExtId] AS [AppRoleRoleExtId], T2.[RoleName] AS [AppRoleRoleName], T2.[RoleDsc] AS [AppRoleRoleDsc], TM1.[AppRoleCreDate], TM1.[AppRoleCreUser], TM1.[AppRoleUpdDate], TM1.[AppRoleUpdUser], TM1.[RepId], TM1.[AppRoleRoleId], TM1.[AppRoleAppId], TM1.[AppRoleTokenTypeGUID], T2.[RoleSecPolId] AS [AppRoleRoleSecPolId] FROM (gam.[AppRole] TM1 WITH (NOLOCK) INNER JOIN gam.[Role] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId] AND T2.[RoleId] = TM1.[AppRoleRoleId]) WHERE TM1.[RepId] = @RepId and TM1.[AppRoleRoleId] = @AppRoleRoleId and TM1.[AppRoleAppId] = @AppRoleAppId ORDER BY TM1.[RepId], TM1.[AppRoleAppId], TM1.[AppRoleRoleId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001215,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001216", "SELECT [AppRoleRoleId], [AppRoleRestToken], [RepId], [AppRoleAppId] FROM gam.[AppRoleRest] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppRoleAppId] = @AppRoleAppId and [AppRoleRoleId] = @AppRoleRoleId and [AppRoleRestToken] = @AppRoleRestToken ORDER BY [RepId], [AppRoleAppId], [AppRoleRoleId], [AppRoleRestToken]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001216,11, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001217", "SELECT [RepId], [AppRoleAppId], [AppRoleRoleId], [AppRoleRestToken] FROM gam.[AppRoleRest] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppRoleAppId] = @AppRoleAppId AND [AppRoleRoleId] = @AppRoleRoleId AND [AppRoleRestToken] = @AppRoleRestToken  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001217,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001218", "INSERT INTO gam.[AppRoleRest]([AppRoleRoleId], [AppRoleRestToken], [RepId], [AppRoleAppId]) VALUES(@AppRoleRoleId, @AppRoleRestToken, @RepId, @AppRoleAppId)", GxErrorMask.GX_NOMASK, prmBC001218)
                ,new CursorDef("BC001219", "DELETE FROM gam.[AppRoleRest]  WHERE [RepId] = @RepId AND [AppRoleAppId] = @AppRoleAppId AND [AppRoleRoleId] = @AppRoleRoleId AND [AppRoleRestToken] = @AppRoleRestToken", GxErrorMask.GX_NOMASK, prmBC001219)
                ,new CursorDef("BC001220", "SELECT [AppRoleRoleId], [AppRoleRestToken], [RepId], [AppRoleAppId] FROM gam.[AppRoleRest] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppRoleAppId] = @AppRoleAppId and [AppRoleRoleId] = @AppRoleRoleId ORDER BY [RepId], [AppRoleAppId], [AppRoleRoleId], [AppRoleRestToken]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001220,11, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001221", "SELECT [RepId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppRoleAppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001221,1, GxCacheFrequency.HARDLY_EVER ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the caller's one-element arrays. Each cast must match the
      /// array type the caller allocated, or an InvalidCastException is thrown. Cursor numbers
      /// without a case, the write cursors, leave buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // AppRoleRest rows come back as role id, 254-character token, repository, application:
            // the SELECT order shared by cursors 0, 1, 14 and 18.
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 254);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               return;
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 254);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               return;
            // The four audit columns and the token type are nullable, so each is followed by its
            // flag. After four value-and-flag pairs, column 5 (RepId) lands in buf[8], and the
            // token type ends in buf[11] with its flag in buf[12].
            case 2 :
               ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((string[]) buf[2])[0] = rslt.getVarchar(2);
               ((bool[]) buf[3])[0] = rslt.wasNull(2);
               ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
               ((bool[]) buf[5])[0] = rslt.wasNull(3);
               ((string[]) buf[6])[0] = rslt.getVarchar(4);
               ((bool[]) buf[7])[0] = rslt.wasNull(4);
               ((int[]) buf[8])[0] = rslt.getInt(5);
               ((long[]) buf[9])[0] = rslt.getLong(6);
               ((long[]) buf[10])[0] = rslt.getLong(7);
               ((string[]) buf[11])[0] = rslt.getString(8, 40);
               ((bool[]) buf[12])[0] = rslt.wasNull(8);
               return;
            // Same layout as case 2; only the lock hint of the query differs.
            case 3 :
               ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((string[]) buf[2])[0] = rslt.getVarchar(2);
               ((bool[]) buf[3])[0] = rslt.wasNull(2);
               ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
               ((bool[]) buf[5])[0] = rslt.wasNull(3);
               ((string[]) buf[6])[0] = rslt.getVarchar(4);
               ((bool[]) buf[7])[0] = rslt.wasNull(4);
               ((int[]) buf[8])[0] = rslt.getInt(5);
               ((long[]) buf[9])[0] = rslt.getLong(6);
               ((long[]) buf[10])[0] = rslt.getLong(7);
               ((string[]) buf[11])[0] = rslt.getString(8, 40);
               ((bool[]) buf[12])[0] = rslt.wasNull(8);
               return;
            // Role data: the GUID is fixed at 40 characters. The external id, name, description
            // and security-policy id each carry a null flag, so the policy id ends in buf[7] with
            // its flag in buf[8].
            case 4 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((string[]) buf[3])[0] = rslt.getVarchar(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((string[]) buf[5])[0] = rslt.getVarchar(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((int[]) buf[7])[0] = rslt.getInt(5);
               ((bool[]) buf[8])[0] = rslt.wasNull(5);
               return;
            // These checks select only RepId, so what they report is whether a matching row was
            // found.
            case 5 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 6 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // Join row order is four Role columns, then the eight AppRole columns, then the Role
            // policy id last. Its 13 columns fill 22 buffers: column 9 (RepId) is buf[15], and
            // column 13 goes to buf[20] with its flag in buf[21].
            case 7 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((string[]) buf[3])[0] = rslt.getVarchar(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((string[]) buf[5])[0] = rslt.getVarchar(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(5);
               ((bool[]) buf[8])[0] = rslt.wasNull(5);
               ((string[]) buf[9])[0] = rslt.getVarchar(6);
               ((bool[]) buf[10])[0] = rslt.wasNull(6);
               ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(7);
               ((bool[]) buf[12])[0] = rslt.wasNull(7);
               ((string[]) buf[13])[0] = rslt.getVarchar(8);
               ((bool[]) buf[14])[0] = rslt.wasNull(8);
               ((int[]) buf[15])[0] = rslt.getInt(9);
               ((long[]) buf[16])[0] = rslt.getLong(10);
               ((long[]) buf[17])[0] = rslt.getLong(11);
               ((string[]) buf[18])[0] = rslt.getString(12, 40);
               ((bool[]) buf[19])[0] = rslt.wasNull(12);
               ((int[]) buf[20])[0] = rslt.getInt(13);
               ((bool[]) buf[21])[0] = rslt.wasNull(13);
               return;
            // Key-only AppRole row: repository, application, role, all non-null.
            case 8 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               return;
            // Same mapping as case 4, for the second Role lookup.
            case 12 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((string[]) buf[3])[0] = rslt.getVarchar(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((string[]) buf[5])[0] = rslt.getVarchar(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((int[]) buf[7])[0] = rslt.getInt(5);
               ((bool[]) buf[8])[0] = rslt.wasNull(5);
               return;
            // Same mapping as case 7, for the second join read.
            case 13 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((string[]) buf[3])[0] = rslt.getVarchar(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((string[]) buf[5])[0] = rslt.getVarchar(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(5);
               ((bool[]) buf[8])[0] = rslt.wasNull(5);
               ((string[]) buf[9])[0] = rslt.getVarchar(6);
               ((bool[]) buf[10])[0] = rslt.wasNull(6);
               ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(7);
               ((bool[]) buf[12])[0] = rslt.wasNull(7);
               ((string[]) buf[13])[0] = rslt.getVarchar(8);
               ((bool[]) buf[14])[0] = rslt.wasNull(8);
               ((int[]) buf[15])[0] = rslt.getInt(9);
               ((long[]) buf[16])[0] = rslt.getLong(10);
               ((long[]) buf[17])[0] = rslt.getLong(11);
               ((string[]) buf[18])[0] = rslt.getString(12, 40);
               ((bool[]) buf[19])[0] = rslt.wasNull(12);
               ((int[]) buf[20])[0] = rslt.getInt(13);
               ((bool[]) buf[21])[0] = rslt.wasNull(13);
               return;
            // Full AppRoleRest row, in the same column order as case 0.
            case 14 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 254);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               return;
            // This existence row lists the keys in key order (repository, application, role,
            // token), unlike case 14. Here buf[0] is RepId and buf[3] is the token.
            case 15 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 254);
               return;
            // One AppRoleRest row per fetch while cursor 18 walks the tokens of one application
            // role; same layout as case 0.
            case 18 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 254);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               return;
            // Application check of cursor 19, reading the same single RepId as case 5.
            case 19 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
         }
      }

      /// <summary>
      /// Every cursor here runs in the store named GAM.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}

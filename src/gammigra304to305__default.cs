/*
 * Defines the SQL statements and row readers for a data store named GAM, used to fill in the
 * creator and updater columns across the tables of the gam schema. cursorDefinitions builds a
 * shared array of cursor definitions. Each entry pairs a SQL text with the parameter list for its
 * @ placeholders, and its position in the array is the cursor number. The SELECTs take UPDLOCK and
 * read each table's key columns, and a matching UPDATE uses the same keys in its WHERE clause to
 * rewrite that row's creator and updater. getResults copies the current row of a SELECT cursor
 * into caller-supplied buffers. The statement list ends with an update and an insert for the
 * GAMVersion system parameter and a lookup of a user by a combined login string.
 */
using System;
using System.Security;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mail.Exceptions;
using GeneXus.Mail.Collections;
using GeneXus.Mail.Database;
using GeneXus.Mail.MessageHandling.Eml;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Diagnostics;
using GeneXus.ImageMap;
using Newtonsoft.Json;
using System.Xml.Serialization;
namespace GeneXus.Security.API {
   public class gammigra304to305__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares one cursor table. It stays null until cursorDefinitions
      /// first runs, and an entry's index is the cursor number passed to getResults.
      /// </summary>
      private static CursorDef[] def ;
      /// <summary>
      /// Builds the cursor table only when def is still null, so later calls reuse the existing
      /// array. Each prmP00BZn array lists its parameters in the same order as the @ placeholders
      /// in the matching SQL text.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Parameters for P00BZ2, the lookup of the undeleted local user whose trimmed
            // namespace matches and whose trimmed user name matches ignoring case. TOP 1 with
            // ORDER BY UserGUID means that if several rows match, the one with the lowest GUID is
            // returned.
            Object[] prmP00BZ2 ;
            prmP00BZ2 = new Object[] {
            new ParDef("@AV14Repo_1Namespace",GXType.Char,60,0) ,
            new ParDef("@AV14Repo_2Administratoruserna",GXType.VarChar,100,60)
            } ;
            // P00BZ3, P00BZ6 and similar statements take no parameters. Their UPDATEs have no
            // WHERE clause, so every User and UserRepository row gets its own UserGUID as both
            // creator and updater.
            Object[] prmP00BZ3 ;
            prmP00BZ3 = new Object[] {
            } ;
            Object[] prmP00BZ4 ;
            prmP00BZ4 = new Object[] {
            } ;
            Object[] prmP00BZ5 ;
            // CreUser and UpdUser are marked Nullable so the update can write null into them. The
            // last three parameters are the row key read by cursor 2, and they must be bound in
            // WHERE order: user GUID, repository, then role.
            prmP00BZ5 = new Object[] {
            new ParDef("@UserMemRoleCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@UserMemRoleUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@UserGUID",GXType.NChar,40,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0)
            } ;
            Object[] prmP00BZ6 ;
            prmP00BZ6 = new Object[] {
            } ;
            Object[] prmP00BZ7 ;
            prmP00BZ7 = new Object[] {
            } ;
            Object[] prmP00BZ8 ;
            // Same pattern for Role rows: two nullable audit values, then the repository and role
            // keys read by cursor 5.
            prmP00BZ8 = new Object[] {
            new ParDef("@RoleCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@RoleUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RoleId",GXType.Decimal,12,0)
            } ;
            Object[] prmP00BZ9 ;
            prmP00BZ9 = new Object[] {
            } ;
            Object[] prmP00BZ10 ;
            // RoleAppPrm rows have a five-part key, repository, role, application, permission GUID
            // and token, which must all match the values read by cursor 7 for the update to hit
            // exactly that row.
            prmP00BZ10 = new Object[] {
            new ParDef("@RoleAppPrmCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@RoleAppPrmUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RoleId",GXType.Decimal,12,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("@RoleAppPrmToken",GXType.NChar,254,0)
            } ;
            Object[] prmP00BZ11 ;
            prmP00BZ11 = new Object[] {
            } ;
            Object[] prmP00BZ12 ;
            // SecurityPolicy keys are both Int32, matching the two getInt reads in case 9.
            prmP00BZ12 = new Object[] {
            new ParDef("@SecPolCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@SecPolUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SecPolId",GXType.Int32,9,0)
            } ;
            Object[] prmP00BZ13 ;
            prmP00BZ13 = new Object[] {
            } ;
            Object[] prmP00BZ14 ;
            // Application rows are keyed by repository and AppId. AppId is Decimal here and is
            // read back as a long in case 11.
            prmP00BZ14 = new Object[] {
            new ParDef("@AppCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0)
            } ;
            Object[] prmP00BZ15 ;
            prmP00BZ15 = new Object[] {
            } ;
            Object[] prmP00BZ16 ;
            // AppPermission is keyed by repository, application and permission GUID, in the column
            // order that cursor 13 returns them.
            prmP00BZ16 = new Object[] {
            new ParDef("@AppPrmCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppPrmUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0)
            } ;
            Object[] prmP00BZ17 ;
            // Unlike the per-row updates, the Repository, RepositoryConnection and
            // AuthenticationType updates take non-nullable values. They have no WHERE clause, so
            // the same pair of values is written to every row of those tables.
            prmP00BZ17 = new Object[] {
            new ParDef("@RepUpdUser",GXType.NVarChar,250,60) ,
            new ParDef("@RepCreUser",GXType.NVarChar,250,60)
            } ;
            Object[] prmP00BZ18 ;
            prmP00BZ18 = new Object[] {
            new ParDef("@RepConUpdUser",GXType.NVarChar,250,60) ,
            new ParDef("@RepConCreUser",GXType.NVarChar,250,60)
            } ;
            Object[] prmP00BZ19 ;
            prmP00BZ19 = new Object[] {
            new ParDef("@AutTypeUpdUser",GXType.NVarChar,250,60) ,
            new ParDef("@AutTypeCreUser",GXType.NVarChar,250,60)
            } ;
            Object[] prmP00BZ20 ;
            prmP00BZ20 = new Object[] {
            } ;
            Object[] prmP00BZ21 ;
            // Parameters for the SysPar insert, the only statement masked with GX_NOMASK alone,
            // without GX_MASKLOOPLOCK. The update before it sets GAMVersion to a fixed literal and
            // takes no parameters.
            prmP00BZ21 = new Object[] {
            new ParDef("@SysParId",GXType.NChar,30,0) ,
            new ParDef("@SysParVal",GXType.NChar,254,0)
            } ;
            Object[] prmP00BZ22 ;
            // Login string for P00BZ22. The query joins lowercased trimmed namespace, a backslash,
            // lowercased trimmed authentication type, a backslash and the trimmed user name, which
            // is not lowercased, and compares the result exactly. For example, namespace " MyNs ",
            // type "Local" and name "Admin" give "myns\local\Admin".
            prmP00BZ22 = new Object[] {
            new ParDef("@AV19UserLogin",GXType.VarChar,250,60)
            } ;
            // The order of entries fixes the cursor numbers: P00BZ2 is cursor 0 and P00BZ22 is
            // cursor 20. Inserting or removing an entry shifts every later number and breaks the
            // case labels in getResults.
            def= new CursorDef[] {
                new CursorDef("P00BZ2", "SELECT TOP 1 [UserIsDlt], [UserName], [UserAutTypeName], [UserNameSpace], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE (RTRIM(LTRIM([UserNameSpace])) = RTRIM(LTRIM(@AV14Repo_1Namespace))) AND (RTRIM(LTRIM([UserAutTypeName])) = 'local') AND (RTRIM(LTRIM(LOWER([UserName]))) = RTRIM(LTRIM(LOWER(@AV14Repo_2Administratoruserna)))) AND ([UserIsDlt] = 0) ORDER BY [UserGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00BZ3", "UPDATE gam.[User] SET [UserUpdUser]=[UserGUID], [UserCreUser]=[UserGUID] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ3)
               ,new CursorDef("P00BZ4", "SELECT [UserMemRoleRoleId], [UserMemRoleCreUser], [UserMemRoleUpdUser], [UserGUID], [RepId] FROM gam.[UserMemRole] WITH (UPDLOCK) ORDER BY [UserGUID], [RepId], [UserMemRoleRoleId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00BZ5", "UPDATE gam.[UserMemRole] SET [UserMemRoleCreUser]=@UserMemRoleCreUser, [UserMemRoleUpdUser]=@UserMemRoleUpdUser  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemRoleRoleId] = @UserMemRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ5)
               ,new CursorDef("P00BZ6", "UPDATE gam.[UserRepository] SET [UserRepUpdUser]=[UserGUID], [UserRepCreUser]=[UserGUID] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ6)
               ,new CursorDef("P00BZ7", "SELECT [RoleName], [RoleCreUser], [RoleUpdUser], [RepId], [RoleId] FROM gam.[Role] WITH (UPDLOCK) ORDER BY [RepId], [RoleId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ7,1, GxCacheFrequency.TIME_TO_TIME ,true,false )
               ,new CursorDef("P00BZ8", "UPDATE gam.[Role] SET [RoleCreUser]=@RoleCreUser, [RoleUpdUser]=@RoleUpdUser  WHERE [RepId] = @RepId AND [RoleId] = @RoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ8)
               ,new CursorDef("P00BZ9", "SELECT [RoleAppPrmType], [RoleAppPrmCreUser], [RoleAppPrmUpdUser], [RepId], [RoleId], [AppId], [AppPrmGUID], [RoleAppPrmToken] FROM gam.[RoleAppPrm] WITH (UPDLOCK) ORDER BY [RepId], [RoleId], [AppId], [AppPrmGUID], [RoleAppPrmToken] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ9,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00BZ10", "UPDATE gam.[RoleAppPrm] SET [RoleAppPrmCreUser]=@RoleAppPrmCreUser, [RoleAppPrmUpdUser]=@RoleAppPrmUpdUser  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ10)
               ,new CursorDef("P00BZ11", "SELECT [SecPolName], [SecPolCreUser], [SecPolUpdUser], [RepId], [SecPolId] FROM gam.[SecurityPolicy] WITH (UPDLOCK) ORDER BY [RepId], [SecPolId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ11,1, GxCacheFrequency.HARDLY_EVER ,true,false )
               ,new CursorDef("P00BZ12", "UPDATE gam.[SecurityPolicy] SET [SecPolCreUser]=@SecPolCreUser, [SecPolUpdUser]=@SecPolUpdUser  WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ12)
               ,new CursorDef("P00BZ13", "SELECT [AppName], [AppCreUser], [AppUpdUser], [RepId], [AppId] FROM gam.[Application] WITH (UPDLOCK) ORDER BY [RepId], [AppId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ13,1, GxCacheFrequency.HARDLY_EVER ,true,false )
               ,new CursorDef("P00BZ14", "UPDATE gam.[Application] SET [AppCreUser]=@AppCreUser, [AppUpdUser]=@AppUpdUser  WHERE [RepId] = @RepId AND [AppId] = @AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ14)
               ,new CursorDef("P00BZ15", "SELECT [AppPrmDsc], [AppPrmCreUser], [AppPrmUpdUser], [RepId], [AppId], [AppPrmGUID] FROM gam.[AppPermission] WITH (UPDLOCK) ORDER BY [RepId], [AppId], [AppPrmGUID] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ15,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00BZ16", "UPDATE gam.[AppPermission] SET [AppPrmCreUser]=@AppPrmCreUser, [AppPrmUpdUser]=@AppPrmUpdUser  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ16)
               ,new CursorDef("P00BZ17", "UPDATE gam.[Repository] SET [RepUpdUser]=@RepUpdUser, [RepCreUser]=@RepCreUser ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ17)
               ,new CursorDef("P00BZ18", "UPDATE gam.[RepositoryConnection] SET [RepConUpdUser]=@RepConUpdUser, [RepConCreUser]=@RepConCreUser ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ18)
               ,new CursorDef("P00BZ19", "UPDATE gam.[AuthenticationType] SET [AutTypeUpdUser]=@AutTypeUpdUser, [AutTypeCreUser]=@AutTypeCreUser ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ19)
               ,new CursorDef("P00BZ20", "UPDATE gam.[SysPar] SET [SysParVal]='3.0.5'  WHERE [SysParId] = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ20)
               ,new CursorDef("P00BZ21", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK,prmP00BZ21)
               ,new CursorDef("P00BZ22", "SELECT TOP 1 [UserName], [UserAutTypeName], [UserNameSpace], [UserGUID], [UserIsDlt] FROM gam.[User] WITH (NOLOCK) WHERE RTRIM(LTRIM(LOWER([UserNameSpace]))) + '\\' + RTRIM(LTRIM(LOWER([UserAutTypeName]))) + '\\' + RTRIM(LTRIM([UserName])) = @AV19UserLogin ORDER BY [UserNameSpace], [UserAutTypeName], [UserName], [UserIsDlt] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ22,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Fills buf from the current row of the SELECT cursor numbered cursor. Each buf element is a
      /// one-element typed array supplied by the caller, indexed in SELECT column order. Cursor
      /// numbers without a case, which are the UPDATE and INSERT statements, leave buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 (P00BZ2). Reads UserIsDlt as a bool and the name as a varchar, and reads
               // the Char columns at their declared widths: 60 for authentication type and
               // namespace, 40 for GUID.
               case 0 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  return;
               // Cursor 2 (P00BZ4, UserMemRole). The role id comes back as a long. Each nullable
               // audit column is followed by its wasNull flag, so the caller can tell null from
               // empty text. The GUID, repository and role values then key the P00BZ5 update.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 40);
                  ((int[]) buf[6])[0] = rslt.getInt(5);
                  return;
               // Cursor 5 (P00BZ7, Role). The name is read as 254 fixed characters with a null
               // flag, then the two audit columns with their flags, RepId as an int and RoleId as
               // a long.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  ((long[]) buf[7])[0] = rslt.getLong(5);
                  return;
               // Cursor 7 (P00BZ9, RoleAppPrm). The permission type is a single character. buf[5]
               // through buf[9] hold the five key columns in the order P00BZ10 binds them.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((long[]) buf[7])[0] = rslt.getLong(6);
                  ((string[]) buf[8])[0] = rslt.getString(7, 40);
                  ((string[]) buf[9])[0] = rslt.getString(8, 254);
                  return;
               // Cursor 9 (P00BZ11, SecurityPolicy). Both keys are ints, unlike the long ids of
               // the other tables.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  ((int[]) buf[7])[0] = rslt.getInt(5);
                  return;
               // Cursor 11 (P00BZ13, Application). Same layout as Role, with AppId read as a long.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  ((long[]) buf[7])[0] = rslt.getLong(5);
                  return;
               // Cursor 13 (P00BZ15, AppPermission). Adds the 40-character permission GUID at
               // buf[8] as the third key column.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  ((long[]) buf[7])[0] = rslt.getLong(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 40);
                  return;
               // Cursor 20 (P00BZ22). The column order differs from cursor 0: the name comes first
               // and the deleted flag last, so buffers must not be shared between the two cursors.
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((bool[]) buf[4])[0] = rslt.getBool(5);
                  return;
         }
      }

      /// <summary>
      /// Names the data store these cursor definitions belong to.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}

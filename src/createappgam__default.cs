/*
 * Declares the SQL statements that one GAM setup procedure runs against the gam schema, and copies
 * their result rows into buffers the caller supplies. The static def array holds nine statements.
 * A statement's position in the array is the cursor number that the provider passes to getResults
 * and setParameters. The SELECT cursors are 0 (an Application row by GUID), 2 (the GAMVersion
 * system parameter), 3 (one environment of an application) and 7 (the is_gam_administrator role).
 * The other cursors insert application properties and environments, delete and update
 * environments, and update the application.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Data.ADO;
namespace GeneXus.Security.API
{
   public class createappgam__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance of this helper. It is built on the first cursorDefinitions call
      /// that finds it null and is reused after that, so a changed statement takes effect only in a
      /// new process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Bound to the single @AV8RepId in P00GI2. The application GUID is a literal inside
            // the SQL, so only the repository varies between runs.
            Object[] prmP00GI2;
            prmP00GI2 = new Object[] {
            new ParDef("@AV8RepId", GXType.Int32,9,0)
            };
            Object[] prmP00GI3;
            // Five values for the ApplicationProp insert, in the column order of its VALUES list.
            // Only the property value may be null, and it is NVarChar while the ids and the token
            // are VarChar.
            prmP00GI3 = new Object[] {
            new ParDef("@RepId", GXType.Int32,9,0) ,
            new ParDef("@AppId", GXType.Int64,12,0) ,
            new ParDef("@AppPropId", GXType.VarChar,60,0) ,
            new ParDef("@AppPropToken", GXType.VarChar,40,0) ,
            new ParDef("@AppPropValue", GXType.NVarChar,2048,100){Nullable=true}
            };
            Object[] prmP00GI4;
            // Empty because the GAMVersion lookup has no variable part.
            prmP00GI4 = new Object[] {
            };
            Object[] prmP00GI5;
            // P00GI5 takes no parameters either, because its repository and application GUID are
            // both fixed in the statement text.
            prmP00GI5 = new Object[] {
            };
            Object[] prmP00GI6;
            // The delete matches on repository and application id only, so it removes every
            // environment of that application, not a single environment row.
            prmP00GI6 = new Object[] {
            new ParDef("@AV8RepId", GXType.Int32,9,0) ,
            new ParDef("@AV13AppIdAppGAM", GXType.Int64,12,0)
            };
            Object[] prmP00GI7;
            // Sixteen values in the same order as the AppEnvironment columns of the insert.
            // Repository, application and environment ids, GUID, host, HTTPS flag and order are
            // required. Port, virtual directory, program package and extension, name, and the
            // audit dates and users accept null.
            prmP00GI7 = new Object[] {
            new ParDef("@RepId", GXType.Int32,9,0) ,
            new ParDef("@AppId", GXType.Int64,12,0) ,
            new ParDef("@AppEnvId", GXType.Int64,12,0) ,
            new ParDef("@AppEnvGUID", GXType.VarChar,40,0) ,
            new ParDef("@AppEnvSrvHost", GXType.VarChar,120,0) ,
            new ParDef("@AppEnvSrvPort", GXType.Int32,5,0){Nullable=true} ,
            new ParDef("@AppEnvSrvVirDir", GXType.VarChar,120,0){Nullable=true} ,
            new ParDef("@AppEnvSrvHttps", GXType.Boolean,4,0) ,
            new ParDef("@AppEnvSrvPgmPac", GXType.VarChar,254,0){Nullable=true} ,
            new ParDef("@AppEnvSrvPgmExt", GXType.VarChar,60,0){Nullable=true} ,
            new ParDef("@AppEnvOrder", GXType.Int32,9,0) ,
            new ParDef("@AppEnvName", GXType.VarChar,120,0){Nullable=true} ,
            new ParDef("@AppEnvCreDate", GXType.DateTime2,10,5){Nullable=true} ,
            new ParDef("@AppEnvCreUser", GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppEnvUpdDate", GXType.DateTime2,10,5){Nullable=true} ,
            new ParDef("@AppEnvUpdUser", GXType.NVarChar,250,60){Nullable=true}
            };
            Object[] prmP00GI8;
            // The six SET values come first and the two WHERE keys last, matching the order in
            // which they appear in P00GI8.
            prmP00GI8 = new Object[] {
            new ParDef("@AppUpdDate", GXType.DateTime2,10,5){Nullable=true} ,
            new ParDef("@AppUpdUser", GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppCreDate", GXType.DateTime2,10,5){Nullable=true} ,
            new ParDef("@AppCreUser", GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppOrder", GXType.Int32,9,0) ,
            new ParDef("@AppCurEnvId", GXType.Int64,12,0){Nullable=true} ,
            new ParDef("@AV8RepId", GXType.Int32,9,0) ,
            new ParDef("@AV13AppIdAppGAM", GXType.Int64,12,0)
            };
            Object[] prmP00GI9;
            prmP00GI9 = new Object[] {
            new ParDef("@AV8RepId", GXType.Int32,9,0)
            };
            Object[] prmP00GI10;
            // Sets the program package and strips every '/servlet' from one environment's virtual
            // directory. For example, a stored '/myapp/servlet' becomes '/myapp', and a value that
            // lacks it is left unchanged.
            prmP00GI10 = new Object[] {
            new ParDef("@AppEnvSrvPgmPac", GXType.VarChar,254,0){Nullable=true} ,
            new ParDef("@AV8RepId", GXType.Int32,9,0) ,
            new ParDef("@AV36AppId", GXType.Int64,12,0) ,
            new ParDef("@AV29DefaultEnvironmentId", GXType.Int64,12,0)
            };
            // The reads use NOLOCK, so they take no shared locks and can see rows that other
            // transactions have not committed. The modifying statements carry no such hint.
            def= new CursorDef[] {
                new CursorDef("P00GI2", "SELECT TOP 1 [AppGUID], [RepId], [AppId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @AV8RepId and [AppGUID] = '8d9934db-05db-4d64-adba-5e0466c3appU' ORDER BY [RepId], [AppGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GI2,1, GxCacheFrequency.HARDLY_EVER ,false,true )
               ,new CursorDef("P00GI3", "INSERT INTO gam.[ApplicationProp]([RepId], [AppId], [AppPropId], [AppPropToken], [AppPropValue]) VALUES(@RepId, @AppId, @AppPropId, @AppPropToken, @AppPropValue)", GxErrorMask.GX_NOMASK, prmP00GI3)
               ,new CursorDef("P00GI4", "SELECT [SysParId], [SysParVal] FROM gam.[SysPar] WITH (NOLOCK) WHERE [SysParId] = 'GAMVersion' ORDER BY [SysParId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GI4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00GI5", "SELECT TOP 1 T2.[AppGUID], T1.[RepId], T1.[AppEnvGUID], T1.[AppEnvSrvHost], T1.[AppEnvSrvPort], T1.[AppEnvSrvVirDir], T1.[AppEnvSrvHttps], T1.[AppEnvSrvPgmPac], T1.[AppEnvSrvPgmExt], T1.[AppEnvName], T1.[AppEnvOrder], T1.[AppEnvCreDate], T1.[AppEnvCreUser], T1.[AppEnvUpdDate], T1.[AppEnvUpdUser], T1.[AppEnvId], T1.[AppId] FROM (gam.[AppEnvironment] T1 WITH (NOLOCK) INNER JOIN gam.[Application] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId] AND T2.[AppId] = T1.[AppId]) WHERE (T1.[RepId] = 1) AND (T2.[AppGUID] = '8d9934db-05db-4d64-adba-5e0466c3a56f') ORDER BY T1.[RepId], T1.[AppId], T1.[AppEnvId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GI5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00GI6", "DELETE FROM gam.[AppEnvironment]  WHERE [RepId] = @AV8RepId and [AppId] = @AV13AppIdAppGAM", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00GI6)
               ,new CursorDef("P00GI7", "INSERT INTO gam.[AppEnvironment]([RepId], [AppId], [AppEnvId], [AppEnvGUID], [AppEnvSrvHost], [AppEnvSrvPort], [AppEnvSrvVirDir], [AppEnvSrvHttps], [AppEnvSrvPgmPac], [AppEnvSrvPgmExt], [AppEnvOrder], [AppEnvName], [AppEnvCreDate], [AppEnvCreUser], [AppEnvUpdDate], [AppEnvUpdUser]) VALUES(@RepId, @AppId, @AppEnvId, @AppEnvGUID, @AppEnvSrvHost, @AppEnvSrvPort, @AppEnvSrvVirDir, @AppEnvSrvHttps, @AppEnvSrvPgmPac, @AppEnvSrvPgmExt, @AppEnvOrder, @AppEnvName, @AppEnvCreDate, @AppEnvCreUser, @AppEnvUpdDate, @AppEnvUpdUser)", GxErrorMask.GX_NOMASK, prmP00GI7)
               ,new CursorDef("P00GI8", "UPDATE gam.[Application] SET [AppUpdDate]=@AppUpdDate, [AppUpdUser]=@AppUpdUser, [AppCreDate]=@AppCreDate, [AppCreUser]=@AppCreUser, [AppOrder]=@AppOrder, [AppCurEnvId]=@AppCurEnvId  WHERE [RepId] = @AV8RepId and [AppId] = @AV13AppIdAppGAM", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00GI8)
               ,new CursorDef("P00GI9", "SELECT TOP 1 [RoleExtId], [RepId], [RoleId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @AV8RepId and [RoleExtId] = 'is_gam_administrator' ORDER BY [RepId], [RoleExtId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GI9,1, GxCacheFrequency.TIME_TO_TIME ,false,true )
               ,new CursorDef("P00GI10", "UPDATE gam.[AppEnvironment] SET [AppEnvSrvPgmPac]=@AppEnvSrvPgmPac, [AppEnvSrvVirDir]=REPLACE([AppEnvSrvVirDir], '/servlet', '')  WHERE [RepId] = @AV8RepId and [AppId] = @AV36AppId and [AppEnvId] = @AV29DefaultEnvironmentId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00GI10)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only the four SELECT cursors (0, 2, 3, 7) copy columns. Each value goes into element 0
         // of the array at the given buf position, so the caller must register arrays of matching
         // type and order for that cursor.
         switch ( cursor )
         {
               // P00GI2 row: the GUID, read up to 40 characters, then the repository and
               // application ids.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // GAMVersion row: the parameter id, then its value read up to 254 characters.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  return;
               // Buffer positions run ahead of column numbers because each nullable column is
               // followed by its wasNull flag. Column 5, the port, fills buf[4] and its flag fills
               // buf[5]. After nine such flags, column 17, AppId, lands in buf[25].
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 120);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 120);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((bool[]) buf[8])[0] = rslt.getBool(7);
                  ((string[]) buf[9])[0] = rslt.getString(8, 254);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  ((string[]) buf[11])[0] = rslt.getString(9, 60);
                  ((bool[]) buf[12])[0] = rslt.wasNull(9);
                  ((string[]) buf[13])[0] = rslt.getString(10, 120);
                  ((bool[]) buf[14])[0] = rslt.wasNull(10);
                  ((int[]) buf[15])[0] = rslt.getInt(11);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDateTime(12);
                  ((bool[]) buf[17])[0] = rslt.wasNull(12);
                  ((string[]) buf[18])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[19])[0] = rslt.wasNull(13);
                  ((DateTime[]) buf[20])[0] = rslt.getGXDateTime(14);
                  ((bool[]) buf[21])[0] = rslt.wasNull(14);
                  ((string[]) buf[22])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[23])[0] = rslt.wasNull(15);
                  ((long[]) buf[24])[0] = rslt.getLong(16);
                  ((long[]) buf[25])[0] = rslt.getLong(17);
                  return;
               // Role row: RoleExtId is read as a varchar with its null flag in buf[1], then the
               // repository and role ids go to buf[2] and buf[3].
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
               // Cursor 1 is the property insert and returns no row, so there is nothing to copy.
               // Any other cursor number falls through the switch and leaves buf untouched.
               case 1 :
                  return;
         }
      }

      /// <summary>
      /// Names the data store that this helper's statements run on.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Explicit interface implementation that leaves parameter binding entirely to the base
      /// class.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

}

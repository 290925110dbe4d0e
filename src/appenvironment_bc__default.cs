/*
 * Supplies twenty cursor definitions for the GAM data store and copies their result rows into
 * buffers supplied by the caller. getCursors first fills the static def array when it is still
 * null, then wraps each entry as a ForEachCursor for a SELECT or as an UpdateCursor for the
 * INSERT, UPDATE and DELETE statements. A definition's position in def is the cursor number that
 * getResults switches on and that setParameters passes on to the base class. Each ParDef list
 * gives the names, types and sizes of the @ placeholders in its SQL, and Nullable marks the values
 * that may be bound as null.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The SQL, the parameter shapes and the row-to-buffer mapping of appenvironment_bc: the
   /// AppEnvironment table and its language level AppEnvironmentLng, the read of the owning Application,
   /// and the reads that refuse the delete of an environment that an application or a permission still
   /// names as its current one. Cursor n here is the n-th buffer list that appenvironment_bc hands to its
   /// DataStoreProvider.
   /// </summary>
   public class appenvironment_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order has to match def, because index n here is the number that getResults and
      /// setParameters later receive. Inserting or reordering an entry therefore shifts every
      /// cursor after it. Entries 7, 8, 9, 15, 16 and 17 are the INSERT, UPDATE and DELETE
      /// statements and use UpdateCursor; all other entries are SELECTs.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // This runs on every call but builds def only while it is null, so later calls wrap the
         // same static definitions in new cursor objects.
         cursorDefinitions();
         return new Cursor[] {
            new ForEachCursor(def[0]) ,
            new ForEachCursor(def[1]) ,
            new ForEachCursor(def[2]) ,
            new ForEachCursor(def[3]) ,
            new ForEachCursor(def[4]) ,
            new ForEachCursor(def[5]) ,
            new ForEachCursor(def[6]) ,
            new UpdateCursor(def[7]) ,
            new UpdateCursor(def[8]) ,
            new UpdateCursor(def[9]) ,
            new ForEachCursor(def[10]) ,
            new ForEachCursor(def[11]) ,
            new ForEachCursor(def[12]) ,
            new ForEachCursor(def[13]) ,
            new ForEachCursor(def[14]) ,
            new UpdateCursor(def[15]) ,
            new UpdateCursor(def[16]) ,
            new UpdateCursor(def[17]) ,
            new ForEachCursor(def[18]) ,
            new ForEachCursor(def[19])
         };
      }

      /// <summary>
      /// Static, so every instance of this helper shares one definition array; it stays null until
      /// cursorDefinitions first fills it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Once def has been assigned, this whole block is skipped, and neither the parameter
         // arrays nor the CursorDef objects are built again.
         if ( def == null )
         {
            // The key of one language row, in the order of the @ placeholders in BC00162:
            // repository as Int32, application and environment as Int64, and a three-character
            // language id.
            Object[] prmBC00162;
            prmBC00162 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvLngId",GXType.NChar,3,0)
            };
            // The same four-part key as above, used by BC00163, which reads the language row with
            // NOLOCK instead of UPDLOCK.
            Object[] prmBC00163;
            prmBC00163 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvLngId",GXType.NChar,3,0)
            };
            // The three-part AppEnvironment key for BC00164, the read that takes an update lock.
            Object[] prmBC00164;
            prmBC00164 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvId",GXType.Int64,12,0)
            };
            // The same three-part key for BC00165, the NOLOCK read of the same row.
            Object[] prmBC00165;
            prmBC00165 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvId",GXType.Int64,12,0)
            };
            // Only repository and application, because BC00166 looks up the Application row itself
            // and needs no environment id.
            Object[] prmBC00166;
            prmBC00166 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            // The three-part key for BC00167; the SQL filters on all three columns even though it
            // carries an ORDER BY.
            Object[] prmBC00167;
            prmBC00167 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvId",GXType.Int64,12,0)
            };
            // The three-part key for BC00168, which selects only the key columns.
            Object[] prmBC00168;
            prmBC00168 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvId",GXType.Int64,12,0)
            };
            // The insert values follow the column order of BC00169's VALUES clause: AppEnvId
            // first, RepId and AppId last. Port, virtual directory, both program strings, the name
            // and the four create/update stamps are Nullable. AppEnvId, order, GUID, host, the
            // https flag, RepId and AppId are not.
            Object[] prmBC00169;
            prmBC00169 = new Object[] {
            new ParDef("@AppEnvId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvOrder",GXType.Int32,9,0) ,
            new ParDef("@AppEnvGUID",GXType.NChar,40,0) ,
            new ParDef("@AppEnvSrvHost",GXType.NChar,120,0) ,
            new ParDef("@AppEnvSrvPort",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("@AppEnvSrvVirDir",GXType.NChar,120,0){Nullable=true} ,
            new ParDef("@AppEnvSrvHttps",GXType.Boolean,4,0) ,
            new ParDef("@AppEnvSrvPgmPac",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppEnvSrvPgmExt",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("@AppEnvName",GXType.NChar,120,0){Nullable=true} ,
            new ParDef("@AppEnvCreDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppEnvCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppEnvUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppEnvUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            // The same fields as the insert except AppEnvId, which moves to the end next to RepId
            // and AppId. This is because the UPDATE lists its SET values before its three-column
            // WHERE key.
            Object[] prmBC001610;
            prmBC001610 = new Object[] {
            new ParDef("@AppEnvOrder",GXType.Int32,9,0) ,
            new ParDef("@AppEnvGUID",GXType.NChar,40,0) ,
            new ParDef("@AppEnvSrvHost",GXType.NChar,120,0) ,
            new ParDef("@AppEnvSrvPort",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("@AppEnvSrvVirDir",GXType.NChar,120,0){Nullable=true} ,
            new ParDef("@AppEnvSrvHttps",GXType.Boolean,4,0) ,
            new ParDef("@AppEnvSrvPgmPac",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppEnvSrvPgmExt",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("@AppEnvName",GXType.NChar,120,0){Nullable=true} ,
            new ParDef("@AppEnvCreDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppEnvCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppEnvUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppEnvUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvId",GXType.Int64,12,0)
            };
            // The three-part key for BC001611, which deletes exactly the AppEnvironment row that
            // matches it.
            Object[] prmBC001611;
            prmBC001611 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvId",GXType.Int64,12,0)
            };
            // For BC001612 the @AppEnvId value is compared with the Application's AppCurEnvId
            // column, not with an environment key column.
            Object[] prmBC001612;
            prmBC001612 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvId",GXType.Int64,12,0)
            };
            // For BC001613 the @AppEnvId value is compared with AppPrmCurEnvId in AppPermission,
            // within the same repository and application.
            Object[] prmBC001613;
            prmBC001613 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvId",GXType.Int64,12,0)
            };
            // The three-part key for BC001614, whose SQL is the same as BC00167's.
            Object[] prmBC001614;
            prmBC001614 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvId",GXType.Int64,12,0)
            };
            // The four-part language key for BC001615, the NOLOCK read with ORDER BY.
            Object[] prmBC001615;
            prmBC001615 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvLngId",GXType.NChar,3,0)
            };
            // The four-part language key for BC001616, which selects only the key columns.
            Object[] prmBC001616;
            prmBC001616 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvLngId",GXType.NChar,3,0)
            };
            // The language insert binds AppEnvId and AppEnvLngId first, then the two Nullable
            // texts of up to 254 characters, then RepId and AppId, matching BC001617's column
            // list.
            Object[] prmBC001617;
            prmBC001617 = new Object[] {
            new ParDef("@AppEnvId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvLngId",GXType.NChar,3,0) ,
            new ParDef("@AppEnvNameLng",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppEnvDscLng",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            // The update binds the two texts first and the four-part key last, which matches the
            // SET-then-WHERE order of BC001618.
            Object[] prmBC001618;
            prmBC001618 = new Object[] {
            new ParDef("@AppEnvNameLng",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppEnvDscLng",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvLngId",GXType.NChar,3,0)
            };
            // The four-part key for BC001619, which deletes a single language row.
            Object[] prmBC001619;
            prmBC001619 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvLngId",GXType.NChar,3,0)
            };
            // The language id is left out, so BC001620 matches every language row of one
            // environment, ordered by language id.
            Object[] prmBC001620;
            prmBC001620 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvId",GXType.Int64,12,0)
            };
            // Only repository and application for BC001621, which has the same SQL as BC00166.
            Object[] prmBC001621;
            prmBC001621 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            // Each CursorDef pairs a name with its SQL and its parameter list. Among the SELECTs,
            // BC00162 and BC00164 read with UPDLOCK, so SQL Server takes update locks on the rows
            // they read, while every other read uses NOLOCK. The count after the parameter list is
            // 100 only for BC00167 and BC001614, which also carry OPTION (FAST 100); every other
            // SELECT uses 1. The write statements take only a name, the SQL, an error mask and
            // their parameters.
            def = new CursorDef[] {
               new CursorDef("BC00162", "SELECT [AppEnvId], [AppEnvLngId], [AppEnvNameLng], [AppEnvDscLng], [RepId], [AppId] FROM gam.[AppEnvironmentLng] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppEnvId] = @AppEnvId AND [AppEnvLngId] = @AppEnvLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00162,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC00163", "SELECT [AppEnvId], [AppEnvLngId], [AppEnvNameLng], [AppEnvDscLng], [RepId], [AppId] FROM gam.[AppEnvironmentLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppEnvId] = @AppEnvId AND [AppEnvLngId] = @AppEnvLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00163,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC00164", "SELECT [AppEnvId], [AppEnvOrder], [AppEnvGUID], [AppEnvSrvHost], [AppEnvSrvPort], [AppEnvSrvVirDir], [AppEnvSrvHttps], [AppEnvSrvPgmPac], [AppEnvSrvPgmExt], [AppEnvName], [AppEnvCreDate], [AppEnvCreUser], [AppEnvUpdDate], [AppEnvUpdUser], [RepId], [AppId] FROM gam.[AppEnvironment] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppEnvId] = @AppEnvId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00164,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC00165", "SELECT [AppEnvId], [AppEnvOrder], [AppEnvGUID], [AppEnvSrvHost], [AppEnvSrvPort], [AppEnvSrvVirDir], [AppEnvSrvHttps], [AppEnvSrvPgmPac], [AppEnvSrvPgmExt], [AppEnvName], [AppEnvCreDate], [AppEnvCreUser], [AppEnvUpdDate], [AppEnvUpdUser], [RepId], [AppId] FROM gam.[AppEnvironment] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppEnvId] = @AppEnvId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00165,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC00166", "SELECT [RepId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00166,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC00167", "SELECT TM1.[AppEnvId], TM1.[AppEnvOrder], TM1.[AppEnvGUID], TM1.[AppEnvSrvHost], TM1.[AppEnvSrvPort], TM1.[AppEnvSrvVirDir], TM1.[AppEnvSrvHttps], TM1.[AppEnvSrvPgmPac], TM1.[AppEnvSrvPgmExt], TM1.[AppEnvName], TM1.[AppEnvCreDate], TM1.[AppEnvCreUser], TM1.[AppEnvUpdDate], TM1.[AppEnvUpdUser], TM1.[RepId], TM1.[AppId] FROM gam.[AppEnvironment] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId and TM1.[AppId] = @AppId and TM1.[AppEnvId] = @AppEnvId ORDER BY TM1.[RepId], TM1.[AppId], TM1.[AppEnvId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC00167,100, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC00168", "SELECT [RepId], [AppId], [AppEnvId] FROM gam.[AppEnvironment] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppEnvId] = @AppEnvId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC00168,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC00169", "INSERT INTO gam.[AppEnvironment]([AppEnvId], [AppEnvOrder], [AppEnvGUID], [AppEnvSrvHost], [AppEnvSrvPort], [AppEnvSrvVirDir], [AppEnvSrvHttps], [AppEnvSrvPgmPac], [AppEnvSrvPgmExt], [AppEnvName], [AppEnvCreDate], [AppEnvCreUser], [AppEnvUpdDate], [AppEnvUpdUser], [RepId], [AppId]) VALUES(@AppEnvId, @AppEnvOrder, @AppEnvGUID, @AppEnvSrvHost, @AppEnvSrvPort, @AppEnvSrvVirDir, @AppEnvSrvHttps, @AppEnvSrvPgmPac, @AppEnvSrvPgmExt, @AppEnvName, @AppEnvCreDate, @AppEnvCreUser, @AppEnvUpdDate, @AppEnvUpdUser, @RepId, @AppId)", GxErrorMask.GX_NOMASK,prmBC00169) ,
               new CursorDef("BC001610", "UPDATE gam.[AppEnvironment] SET [AppEnvOrder]=@AppEnvOrder, [AppEnvGUID]=@AppEnvGUID, [AppEnvSrvHost]=@AppEnvSrvHost, [AppEnvSrvPort]=@AppEnvSrvPort, [AppEnvSrvVirDir]=@AppEnvSrvVirDir, [AppEnvSrvHttps]=@AppEnvSrvHttps, [AppEnvSrvPgmPac]=@AppEnvSrvPgmPac, [AppEnvSrvPgmExt]=@AppEnvSrvPgmExt, [AppEnvName]=@AppEnvName, [AppEnvCreDate]=@AppEnvCreDate, [AppEnvCreUser]=@AppEnvCreUser, [AppEnvUpdDate]=@AppEnvUpdDate, [AppEnvUpdUser]=@AppEnvUpdUser  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppEnvId] = @AppEnvId", GxErrorMask.GX_NOMASK,prmBC001610) ,
               new CursorDef("BC001611", "DELETE FROM gam.[AppEnvironment]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppEnvId] = @AppEnvId", GxErrorMask.GX_NOMASK,prmBC001611) ,
               new CursorDef("BC001612", "SELECT TOP 1 [RepId], [AppId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppCurEnvId] = @AppEnvId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001612,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC001613", "SELECT TOP 1 [RepId], [AppId], [AppPrmGUID] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmCurEnvId] = @AppEnvId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001613,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC001614", "SELECT TM1.[AppEnvId], TM1.[AppEnvOrder], TM1.[AppEnvGUID], TM1.[AppEnvSrvHost], TM1.[AppEnvSrvPort], TM1.[AppEnvSrvVirDir], TM1.[AppEnvSrvHttps], TM1.[AppEnvSrvPgmPac], TM1.[AppEnvSrvPgmExt], TM1.[AppEnvName], TM1.[AppEnvCreDate], TM1.[AppEnvCreUser], TM1.[AppEnvUpdDate], TM1.[AppEnvUpdUser], TM1.[RepId], TM1.[AppId] FROM gam.[AppEnvironment] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId and TM1.[AppId] = @AppId and TM1.[AppEnvId] = @AppEnvId ORDER BY TM1.[RepId], TM1.[AppId], TM1.[AppEnvId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001614,100, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC001615", "SELECT [AppEnvId], [AppEnvLngId], [AppEnvNameLng], [AppEnvDscLng], [RepId], [AppId] FROM gam.[AppEnvironmentLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppEnvId] = @AppEnvId and [AppEnvLngId] = @AppEnvLngId ORDER BY [RepId], [AppId], [AppEnvId], [AppEnvLngId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001615,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC001616", "SELECT [RepId], [AppId], [AppEnvId], [AppEnvLngId] FROM gam.[AppEnvironmentLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppEnvId] = @AppEnvId AND [AppEnvLngId] = @AppEnvLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001616,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC001617", "INSERT INTO gam.[AppEnvironmentLng]([AppEnvId], [AppEnvLngId], [AppEnvNameLng], [AppEnvDscLng], [RepId], [AppId]) VALUES(@AppEnvId, @AppEnvLngId, @AppEnvNameLng, @AppEnvDscLng, @RepId, @AppId)", GxErrorMask.GX_NOMASK,prmBC001617) ,
               new CursorDef("BC001618", "UPDATE gam.[AppEnvironmentLng] SET [AppEnvNameLng]=@AppEnvNameLng, [AppEnvDscLng]=@AppEnvDscLng  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppEnvId] = @AppEnvId AND [AppEnvLngId] = @AppEnvLngId", GxErrorMask.GX_NOMASK,prmBC001618) ,
               new CursorDef("BC001619", "DELETE FROM gam.[AppEnvironmentLng]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppEnvId] = @AppEnvId AND [AppEnvLngId] = @AppEnvLngId", GxErrorMask.GX_NOMASK,prmBC001619) ,
               new CursorDef("BC001620", "SELECT [AppEnvId], [AppEnvLngId], [AppEnvNameLng], [AppEnvDscLng], [RepId], [AppId] FROM gam.[AppEnvironmentLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppEnvId] = @AppEnvId ORDER BY [RepId], [AppId], [AppEnvId], [AppEnvLngId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001620,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC001621", "SELECT [RepId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001621,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into element 0 of the typed arrays in buf,
      /// reading columns by their 1-based position in the SELECT list. A nullable column uses two
      /// slots: its value first, then a wasNull flag read right after it. Cursors 7–9 and 15–17
      /// have no case because their statements return no rows. A cursor number without a case
      /// returns without writing to buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // BC00162, the UPDLOCK language read. Slot 1 holds the language id read with length 3,
            // and slots 2 and 4 hold the two texts read with length 254, each followed by its null
            // flag in slots 3 and 5. RepId then goes to slot 6 as int and AppId to slot 7 as long.
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((string[]) buf[2])[0] = rslt.getString(3, 254);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((string[]) buf[4])[0] = rslt.getString(4, 254);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((int[]) buf[6])[0] = rslt.getInt(5);
               ((long[]) buf[7])[0] = rslt.getLong(6);
               return;
            // BC00163 fills the same eight slots as case 0 from the NOLOCK read.
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((string[]) buf[2])[0] = rslt.getString(3, 254);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((string[]) buf[4])[0] = rslt.getString(4, 254);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((int[]) buf[6])[0] = rslt.getInt(5);
               ((long[]) buf[7])[0] = rslt.getLong(6);
               return;
            // BC00164, the full AppEnvironment row: its 16 columns fill 25 slots because each of
            // the nine nullable columns adds a wasNull flag. For example, the port in column 5
            // lands in slot 4 with its flag in slot 5. That puts the host from column 4 in slot 3
            // and the virtual directory from column 6 in slot 6. The https flag in column 7 is not
            // nullable and takes only slot 8.
            case 2 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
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
               ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(11);
               ((bool[]) buf[16])[0] = rslt.wasNull(11);
               ((string[]) buf[17])[0] = rslt.getVarchar(12);
               ((bool[]) buf[18])[0] = rslt.wasNull(12);
               ((DateTime[]) buf[19])[0] = rslt.getGXDateTime(13);
               ((bool[]) buf[20])[0] = rslt.wasNull(13);
               ((string[]) buf[21])[0] = rslt.getVarchar(14);
               ((bool[]) buf[22])[0] = rslt.wasNull(14);
               ((int[]) buf[23])[0] = rslt.getInt(15);
               ((long[]) buf[24])[0] = rslt.getLong(16);
               return;
            // BC00165 uses the same 25-slot layout as case 2. Columns 12 and 14, the user stamps,
            // are read with getVarchar to match their NVarChar parameters, while the fixed-width
            // texts use getString with a length.
            case 3 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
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
               ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(11);
               ((bool[]) buf[16])[0] = rslt.wasNull(11);
               ((string[]) buf[17])[0] = rslt.getVarchar(12);
               ((bool[]) buf[18])[0] = rslt.wasNull(12);
               ((DateTime[]) buf[19])[0] = rslt.getGXDateTime(13);
               ((bool[]) buf[20])[0] = rslt.wasNull(13);
               ((string[]) buf[21])[0] = rslt.getVarchar(14);
               ((bool[]) buf[22])[0] = rslt.wasNull(14);
               ((int[]) buf[23])[0] = rslt.getInt(15);
               ((long[]) buf[24])[0] = rslt.getLong(16);
               return;
            // BC00166 selects only RepId, so only slot 0 is written.
            case 4 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // BC00167 also uses the 25-slot layout; the TM1 alias and ORDER BY leave the column
            // order the same as in BC00164.
            case 5 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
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
               ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(11);
               ((bool[]) buf[16])[0] = rslt.wasNull(11);
               ((string[]) buf[17])[0] = rslt.getVarchar(12);
               ((bool[]) buf[18])[0] = rslt.wasNull(12);
               ((DateTime[]) buf[19])[0] = rslt.getGXDateTime(13);
               ((bool[]) buf[20])[0] = rslt.wasNull(13);
               ((string[]) buf[21])[0] = rslt.getVarchar(14);
               ((bool[]) buf[22])[0] = rslt.wasNull(14);
               ((int[]) buf[23])[0] = rslt.getInt(15);
               ((long[]) buf[24])[0] = rslt.getLong(16);
               return;
            // BC00168 returns only the three key columns: RepId as int, then AppId and AppEnvId as
            // longs.
            case 6 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               return;
            // BC001612 uses TOP 1, so at most one Application row whose AppCurEnvId equals the
            // environment id comes back, and its RepId and AppId fill two slots.
            case 10 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               return;
            // BC001613 is also TOP 1, and besides RepId and AppId it returns the permission's
            // AppPrmGUID, read with length 40.
            case 11 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 40);
               return;
            // BC001614 has the same SQL as BC00167, so it fills the same 25 slots in the same
            // order.
            case 12 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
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
               ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(11);
               ((bool[]) buf[16])[0] = rslt.wasNull(11);
               ((string[]) buf[17])[0] = rslt.getVarchar(12);
               ((bool[]) buf[18])[0] = rslt.wasNull(12);
               ((DateTime[]) buf[19])[0] = rslt.getGXDateTime(13);
               ((bool[]) buf[20])[0] = rslt.wasNull(13);
               ((string[]) buf[21])[0] = rslt.getVarchar(14);
               ((bool[]) buf[22])[0] = rslt.wasNull(14);
               ((int[]) buf[23])[0] = rslt.getInt(15);
               ((long[]) buf[24])[0] = rslt.getLong(16);
               return;
            // BC001615 is the NOLOCK language read with ORDER BY, and its eight slots follow the
            // layout of case 0.
            case 13 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((string[]) buf[2])[0] = rslt.getString(3, 254);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((string[]) buf[4])[0] = rslt.getString(4, 254);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((int[]) buf[6])[0] = rslt.getInt(5);
               ((long[]) buf[7])[0] = rslt.getLong(6);
               return;
            // BC001616 returns the four key columns, with the language id last and read with
            // length 3.
            case 14 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 3);
               return;
            // BC001620 can return several language rows for one environment. Each call writes the
            // same eight slots at element 0, with the layout of case 0, so a row replaces whatever
            // the previous one left there.
            case 18 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((string[]) buf[2])[0] = rslt.getString(3, 254);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((string[]) buf[4])[0] = rslt.getString(4, 254);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((int[]) buf[6])[0] = rslt.getInt(5);
               ((long[]) buf[7])[0] = rslt.getLong(6);
               return;
            // BC001621 has the same SQL as BC00166 and likewise fills only slot 0 with RepId.
            case 19 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
         }
      }

      /// <summary>
      /// Names the data store these cursors run against; every statement in def addresses its
      /// tables under the gam schema.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Binding is handed to DataStoreHelperBase together with the cursor number. The ParDef list
      /// stored for that number in def describes the names, types and order of the values that
      /// parms carries.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

}

/*
 * Holds the SQL Server statements and row readers for role application permission rows in
 * gam.[RoleAppPrm] and their property rows in gam.[RoleAppPrmProp]. Permission rows are matched on
 * RepId, RoleId, AppId, AppPrmGUID and RoleAppPrmToken, and property rows on those five plus
 * RoleAppPrmPropId and RoleAppPrmPropToken. cursorDefinitions builds a static table of twenty
 * cursor definitions once, and a cursor's position in that table is the number passed to
 * getResults and setParameters. Parameters are bound through the base class in each ParDef array's
 * order, and getResults copies a fetched row column by column into caller-supplied single-slot
 * arrays.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
   /// <summary>
   /// Keeps no instance state of its own; the only shared data is the static def table, so every
   /// instance sees the same cursor numbering.
   /// </summary>
   public  class roleappprm_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static and filled once, so every instance shares one table. The array position of each
      /// entry is its cursor number. Inserting, removing or reordering an entry shifts every case
      /// label in getResults and every caller's cursor number.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Builds the parameter lists and the cursor table. It only assigns def and has no other
      /// effect.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The null test makes the build happen on the first call only; later calls skip the whole
         // block and reuse the existing table.
         if ( def == null )
         {
            // Seven match parameters for the locked single-row read of one property row. Their
            // order follows the placeholders in the BC000S2 WHERE clause, and each string length
            // matches the one getResults passes when reading that column back (40, 254, 60, 40).
            Object[] prmBC000S2;
            prmBC000S2 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmToken",GXType.NChar,254,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmPropId",GXType.NChar,60,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmPropToken",GXType.NChar,40,0)
            };
            // Same seven parameters as prmBC000S2, used by BC000S3, which reads the same property
            // row without locks.
            Object[] prmBC000S3;
            prmBC000S3 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmToken",GXType.NChar,254,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmPropId",GXType.NChar,60,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmPropToken",GXType.NChar,40,0)
            };
            // The five columns that identify a permission row, for the locked read BC000S4. RoleId
            // and AppId are Decimal with 12 digits and scale 0, and getResults reads them back as
            // long.
            Object[] prmBC000S4;
            prmBC000S4 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmToken",GXType.NChar,254,0)
            };
            // Same five parameters as prmBC000S4, used by the non-locking permission read BC000S5.
            Object[] prmBC000S5;
            prmBC000S5 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmToken",GXType.NChar,254,0)
            };
            // Only RepId and RoleId, because BC000S6 checks gam.[Role], whose WHERE clause uses
            // just those two columns.
            Object[] prmBC000S6;
            prmBC000S6 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleId",GXType.Decimal,12,0)
            };
            // No RoleId here: BC000S7 looks up gam.[AppPermission] by repository, application and
            // permission GUID, so the same permission is found for any role.
            Object[] prmBC000S7;
            prmBC000S7 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("@AppId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppPrmGUID",GXType.NChar,40,0)
            };
            // Five permission match parameters for BC000S8, the read that joins the permission row
            // to its AppPermission description.
            Object[] prmBC000S8;
            prmBC000S8 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmToken",GXType.NChar,254,0)
            };
            // Five permission match parameters for BC000S9, which returns only the key columns
            // with a FAST 1 hint.
            Object[] prmBC000S9;
            prmBC000S9 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmToken",GXType.NChar,254,0)
            };
            // The order follows the INSERT column list exactly: AppPrmName first, then token,
            // type, inherit flag, the four audit fields, and the four remaining key columns last.
            // Only the two dates and two users carry Nullable=true, which matches the wasNull
            // checks getResults makes for those same columns.
            Object[] prmBC000S10;
            prmBC000S10 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@AppPrmName",GXType.NChar,254,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmToken",GXType.NChar,254,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmType",GXType.NChar,1,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmInh",GXType.Boolean,4,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmCreDate",GXType.DateTime,10,5){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppPrmGUID",GXType.NChar,40,0)
            };
            // RoleAppPrmToken is missing from the SET part and sits last, with the other key
            // columns, in the WHERE clause, so BC000S11 never changes any of the five match
            // columns. The array order equals the placeholder order: seven SET values, then five
            // keys.
            Object[] prmBC000S11;
            prmBC000S11 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@AppPrmName",GXType.NChar,254,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmType",GXType.NChar,1,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmInh",GXType.Boolean,4,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmCreDate",GXType.DateTime,10,5){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmToken",GXType.NChar,254,0)
            };
            // Five match parameters for the single-row delete BC000S12 on gam.[RoleAppPrm].
            Object[] prmBC000S12;
            prmBC000S12 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmToken",GXType.NChar,254,0)
            };
            // Same three parameters as prmBC000S7. BC000S13 runs the same AppPermission lookup
            // under its own cursor number.
            Object[] prmBC000S13;
            prmBC000S13 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("@AppId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppPrmGUID",GXType.NChar,40,0)
            };
            // Five permission match parameters for BC000S14, whose SQL matches BC000S8 word for
            // word.
            Object[] prmBC000S14;
            prmBC000S14 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmToken",GXType.NChar,254,0)
            };
            // Seven property match parameters for BC000S15, which selects full property rows
            // ordered by all seven key columns.
            Object[] prmBC000S15;
            prmBC000S15 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmToken",GXType.NChar,254,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmPropId",GXType.NChar,60,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmPropToken",GXType.NChar,40,0)
            };
            // Seven property match parameters for BC000S16, which returns only the key columns
            // with a FAST 1 hint.
            Object[] prmBC000S16;
            prmBC000S16 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmToken",GXType.NChar,254,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmPropId",GXType.NChar,60,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmPropToken",GXType.NChar,40,0)
            };
            // Follows the INSERT column list, so RoleId comes first and RepId and AppId come last,
            // not in key order. Unlike the permission audit fields, none of these parameters is
            // marked Nullable, and getResults reads property columns without wasNull checks.
            Object[] prmBC000S17;
            prmBC000S17 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@RoleId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmToken",GXType.NChar,254,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmPropId",GXType.NChar,60,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmPropToken",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmPropUpdDate",GXType.DateTime,10,5) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmPropCreUser",GXType.NVarChar,250,60) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmPropCreDate",GXType.DateTime,10,5) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmPropUpdUser",GXType.NVarChar,250,60) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmPropValue",GXType.NVarChar,2048,100) ,
            new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("@AppId",GXType.Decimal,12,0)
            };
            // BC000S18 sets the five value and audit columns and then matches all seven key
            // columns. Neither key part nor property identifier is updated. Parameters follow that
            // placeholder order.
            Object[] prmBC000S18;
            prmBC000S18 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmPropUpdDate",GXType.DateTime,10,5) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmPropCreUser",GXType.NVarChar,250,60) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmPropCreDate",GXType.DateTime,10,5) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmPropUpdUser",GXType.NVarChar,250,60) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmPropValue",GXType.NVarChar,2048,100) ,
            new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmToken",GXType.NChar,254,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmPropId",GXType.NChar,60,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmPropToken",GXType.NChar,40,0)
            };
            // Seven property match parameters for the single-row delete BC000S19.
            Object[] prmBC000S19;
            prmBC000S19 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmToken",GXType.NChar,254,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmPropId",GXType.NChar,60,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmPropToken",GXType.NChar,40,0)
            };
            // Only the five permission columns, so BC000S20 fetches every property row under one
            // permission row rather than one property.
            Object[] prmBC000S20;
            prmBC000S20 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppId",GXType.Decimal,12,0) ,
            new GeneXus.Data.ADO.ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleAppPrmToken",GXType.NChar,254,0)
            };
            // Same two parameters as prmBC000S6, for the second Role lookup BC000S21.
            Object[] prmBC000S21;
            prmBC000S21 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("@RoleId",GXType.Decimal,12,0)
            };
            // Index n holds BC000S(n+2): 0 and 1 read a property row locked and unlocked, 2 and 3
            // do the same for a permission row, 4 and 19 check Role, 5 and 11 read AppPermission,
            // 6 and 12 load the joined permission row, 7 checks the permission key, 8 to 10
            // insert, update and delete a permission row, 13 loads a property row, 14 checks the
            // property key, 15 to 17 insert, update and delete a property row, and 18 lists a
            // permission's properties.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("BC000S2", "SELECT [RoleId], [AppPrmGUID], [RoleAppPrmToken], [RoleAppPrmPropId], [RoleAppPrmPropToken], [RoleAppPrmPropUpdDate], [RoleAppPrmPropCreUser], [RoleAppPrmPropCreDate], [RoleAppPrmPropUpdUser], [RoleAppPrmPropValue], [RepId], [AppId] FROM gam.[RoleAppPrmProp] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken AND [RoleAppPrmPropId] = @RoleAppPrmPropId AND [RoleAppPrmPropToken] = @RoleAppPrmPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000S2,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC000S3", "SELECT [RoleId], [AppPrmGUID], [RoleAppPrmToken], [RoleAppPrmPropId], [RoleAppPrmPropToken], [RoleAppPrmPropUpdDate], [RoleAppPrmPropCreUser], [RoleAppPrmPropCreDate], [RoleAppPrmPropUpdUser], [RoleAppPrmPropValue], [RepId], [AppId] FROM gam.[RoleAppPrmProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken AND [RoleAppPrmPropId] = @RoleAppPrmPropId AND [RoleAppPrmPropToken] = @RoleAppPrmPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000S3,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC000S4", "SELECT [RoleAppPrmToken], [RoleAppPrmType], [RoleAppPrmInh], [RoleAppPrmCreDate], [RoleAppPrmCreUser], [RoleAppPrmUpdDate], [RoleAppPrmUpdUser], [RepId], [RoleId], [AppId], [AppPrmGUID], [AppPrmName] FROM gam.[RoleAppPrm] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000S4,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC000S5", "SELECT [RoleAppPrmToken], [RoleAppPrmType], [RoleAppPrmInh], [RoleAppPrmCreDate], [RoleAppPrmCreUser], [RoleAppPrmUpdDate], [RoleAppPrmUpdUser], [RepId], [RoleId], [AppId], [AppPrmGUID], [AppPrmName] FROM gam.[RoleAppPrm] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000S5,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC000S6", "SELECT [RepId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000S6,1, GxCacheFrequency.TIME_TO_TIME ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC000S7", "SELECT [AppPrmName], [AppPrmDsc] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000S7,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC000S8", "SELECT TM1.[RoleAppPrmToken], TM1.[AppPrmName], T2.[AppPrmDsc], TM1.[RoleAppPrmType], TM1.[RoleAppPrmInh], TM1.[RoleAppPrmCreDate], TM1.[RoleAppPrmCreUser], TM1.[RoleAppPrmUpdDate], TM1.[RoleAppPrmUpdUser], TM1.[RepId], TM1.[RoleId], TM1.[AppId], TM1.[AppPrmGUID] FROM (gam.[RoleAppPrm] TM1 WITH (NOLOCK) INNER JOIN gam.[AppPermission] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId] AND T2.[AppId] = TM1.[AppId] AND T2.[AppPrmGUID] = TM1.[AppPrmGUID]) WHERE TM1.[RepId] = @RepId and TM1.[RoleId] = @RoleId and TM1.[AppId] = @AppId and TM1.[AppPrmGUID] = @AppPrmGUID and TM1.[RoleAppPrmToken] = @RoleAppPrmToken ORDER BY TM1.[RepId], TM1.[RoleId], TM1.[AppId], TM1.[AppPrmGUID], TM1.[RoleAppPrmToken]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000S8,100, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC000S9", "SELECT [RepId], [RoleId], [AppId], [AppPrmGUID], [RoleAppPrmToken] FROM gam.[RoleAppPrm] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000S9,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC000S10", "INSERT INTO gam.[RoleAppPrm]([AppPrmName], [RoleAppPrmToken], [RoleAppPrmType], [RoleAppPrmInh], [RoleAppPrmCreDate], [RoleAppPrmCreUser], [RoleAppPrmUpdDate], [RoleAppPrmUpdUser], [RepId], [RoleId], [AppId], [AppPrmGUID]) VALUES(@AppPrmName, @RoleAppPrmToken, @RoleAppPrmType, @RoleAppPrmInh, @RoleAppPrmCreDate, @RoleAppPrmCreUser, @RoleAppPrmUpdDate, @RoleAppPrmUpdUser, @RepId, @RoleId, @AppId, @AppPrmGUID)", GxErrorMask.GX_NOMASK, prmBC000S10)
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC000S11", "UPDATE gam.[RoleAppPrm] SET [AppPrmName]=@AppPrmName, [RoleAppPrmType]=@RoleAppPrmType, [RoleAppPrmInh]=@RoleAppPrmInh, [RoleAppPrmCreDate]=@RoleAppPrmCreDate, [RoleAppPrmCreUser]=@RoleAppPrmCreUser, [RoleAppPrmUpdDate]=@RoleAppPrmUpdDate, [RoleAppPrmUpdUser]=@RoleAppPrmUpdUser  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken", GxErrorMask.GX_NOMASK, prmBC000S11)
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC000S12", "DELETE FROM gam.[RoleAppPrm]  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken", GxErrorMask.GX_NOMASK, prmBC000S12)
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC000S13", "SELECT [AppPrmName], [AppPrmDsc] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000S13,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC000S14", "SELECT TM1.[RoleAppPrmToken], TM1.[AppPrmName], T2.[AppPrmDsc], TM1.[RoleAppPrmType], TM1.[RoleAppPrmInh], TM1.[RoleAppPrmCreDate], TM1.[RoleAppPrmCreUser], TM1.[RoleAppPrmUpdDate], TM1.[RoleAppPrmUpdUser], TM1.[RepId], TM1.[RoleId], TM1.[AppId], TM1.[AppPrmGUID] FROM (gam.[RoleAppPrm] TM1 WITH (NOLOCK) INNER JOIN gam.[AppPermission] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId] AND T2.[AppId] = TM1.[AppId] AND T2.[AppPrmGUID] = TM1.[AppPrmGUID]) WHERE TM1.[RepId] = @RepId and TM1.[RoleId] = @RoleId and TM1.[AppId] = @AppId and TM1.[AppPrmGUID] = @AppPrmGUID and TM1.[RoleAppPrmToken] = @RoleAppPrmToken ORDER BY TM1.[RepId], TM1.[RoleId], TM1.[AppId], TM1.[AppPrmGUID], TM1.[RoleAppPrmToken]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000S14,100, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC000S15", "SELECT [RoleId], [AppPrmGUID], [RoleAppPrmToken], [RoleAppPrmPropId], [RoleAppPrmPropToken], [RoleAppPrmPropUpdDate], [RoleAppPrmPropCreUser], [RoleAppPrmPropCreDate], [RoleAppPrmPropUpdUser], [RoleAppPrmPropValue], [RepId], [AppId] FROM gam.[RoleAppPrmProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [RoleId] = @RoleId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID and [RoleAppPrmToken] = @RoleAppPrmToken and [RoleAppPrmPropId] = @RoleAppPrmPropId and [RoleAppPrmPropToken] = @RoleAppPrmPropToken ORDER BY [RepId], [RoleId], [AppId], [AppPrmGUID], [RoleAppPrmToken], [RoleAppPrmPropId], [RoleAppPrmPropToken]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000S15,11, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC000S16", "SELECT [RepId], [RoleId], [AppId], [AppPrmGUID], [RoleAppPrmToken], [RoleAppPrmPropId], [RoleAppPrmPropToken] FROM gam.[RoleAppPrmProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken AND [RoleAppPrmPropId] = @RoleAppPrmPropId AND [RoleAppPrmPropToken] = @RoleAppPrmPropToken  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000S16,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC000S17", "INSERT INTO gam.[RoleAppPrmProp]([RoleId], [AppPrmGUID], [RoleAppPrmToken], [RoleAppPrmPropId], [RoleAppPrmPropToken], [RoleAppPrmPropUpdDate], [RoleAppPrmPropCreUser], [RoleAppPrmPropCreDate], [RoleAppPrmPropUpdUser], [RoleAppPrmPropValue], [RepId], [AppId]) VALUES(@RoleId, @AppPrmGUID, @RoleAppPrmToken, @RoleAppPrmPropId, @RoleAppPrmPropToken, @RoleAppPrmPropUpdDate, @RoleAppPrmPropCreUser, @RoleAppPrmPropCreDate, @RoleAppPrmPropUpdUser, @RoleAppPrmPropValue, @RepId, @AppId)", GxErrorMask.GX_NOMASK, prmBC000S17)
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC000S18", "UPDATE gam.[RoleAppPrmProp] SET [RoleAppPrmPropUpdDate]=@RoleAppPrmPropUpdDate, [RoleAppPrmPropCreUser]=@RoleAppPrmPropCreUser, [RoleAppPrmPropCreDate]=@RoleAppPrmPropCreDate, [RoleAppPrmPropUpdUser]=@RoleAppPrmPropUpdUser, [RoleAppPrmPropValue]=@RoleAppPrmPropValue  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken AND [RoleAppPrmPropId] = @RoleAppPrmPropId AND [RoleAppPrmPropToken] = @RoleAppPrmPropToken", GxErrorMask.GX_NOMASK, prmBC000S18)
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC000S19", "DELETE FROM gam.[RoleAppPrmProp]  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken AND [RoleAppPrmPropId] = @RoleAppPrmPropId AND [RoleAppPrmPropToken] = @RoleAppPrmPropToken", GxErrorMask.GX_NOMASK, prmBC000S19)
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC000S20", "SELECT [RoleId], [AppPrmGUID], [RoleAppPrmToken], [RoleAppPrmPropId], [RoleAppPrmPropToken], [RoleAppPrmPropUpdDate], [RoleAppPrmPropCreUser], [RoleAppPrmPropCreDate], [RoleAppPrmPropUpdUser], [RoleAppPrmPropValue], [RepId], [AppId] FROM gam.[RoleAppPrmProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [RoleId] = @RoleId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID and [RoleAppPrmToken] = @RoleAppPrmToken ORDER BY [RepId], [RoleId], [AppId], [AppPrmGUID], [RoleAppPrmToken], [RoleAppPrmPropId], [RoleAppPrmPropToken]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000S20,11, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC000S21", "SELECT [RepId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000S21,1, GxCacheFrequency.TIME_TO_TIME ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Each buf element is a one-slot typed
      /// array, and every value lands at index [0]. The cast in each line must match the type the
      /// caller put at that position, or the cast throws. Nullable columns get an extra bool slot
      /// right after their value.
      /// </summary>
      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
         // A cursor number with no case falls out of the switch and leaves buf untouched, just
         // like the insert, update and delete cursors.
         switch ( cursor )
         {
               // BC000S2, the locked property read. Twelve columns go to buf[0] to buf[11] in
               // SELECT order with no null flags. RoleId and AppId are read as long, RepId as int,
               // and the property value with getVarchar and no length.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((int[]) buf[10])[0] = rslt.getInt(11);
                  ((long[]) buf[11])[0] = rslt.getLong(12);
                  return;
               // BC000S3 selects the same columns as BC000S2 without locks, so this layout must
               // stay identical to case 0 when either query changes.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((int[]) buf[10])[0] = rslt.getInt(11);
                  ((long[]) buf[11])[0] = rslt.getLong(12);
                  return;
               // BC000S4, the locked permission read. Columns 4 to 7 (the two dates and two users)
               // each get a wasNull flag, so later buf positions shift. Column 5 goes to buf[5],
               // because one flag at buf[4] comes before it, and column 8 (RepId) goes to buf[11],
               // which is 8 - 1 + 4 flags. Sixteen slots hold twelve columns.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((int[]) buf[11])[0] = rslt.getInt(8);
                  ((long[]) buf[12])[0] = rslt.getLong(9);
                  ((long[]) buf[13])[0] = rslt.getLong(10);
                  ((string[]) buf[14])[0] = rslt.getString(11, 40);
                  ((string[]) buf[15])[0] = rslt.getString(12, 254);
                  return;
               // BC000S5 is the unlocked twin of BC000S4, with the same column list and so the
               // same sixteen-slot layout as case 2.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((int[]) buf[11])[0] = rslt.getInt(8);
                  ((long[]) buf[12])[0] = rslt.getLong(9);
                  ((long[]) buf[13])[0] = rslt.getLong(10);
                  ((string[]) buf[14])[0] = rslt.getString(11, 40);
                  ((string[]) buf[15])[0] = rslt.getString(12, 254);
                  return;
               // BC000S6 returns only RepId, which already equals the @RepId filter, so the
               // fetched value adds nothing beyond the fact that a row exists.
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // BC000S7 reads the permission name without a null check, but the description does
               // get one, stored in buf[2].
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // BC000S8 joins in T2.[AppPrmDsc] as column 3, which gets a flag at buf[3], just
               // before the four audit flags. With five flags, column 13 (AppPrmGUID) ends at
               // buf[17], which is 13 - 1 + 5, for eighteen slots in all. The column order differs
               // from case 2, so the two layouts are not interchangeable.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[5])[0] = rslt.getBool(5);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((string[]) buf[12])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((int[]) buf[14])[0] = rslt.getInt(10);
                  ((long[]) buf[15])[0] = rslt.getLong(11);
                  ((long[]) buf[16])[0] = rslt.getLong(12);
                  ((string[]) buf[17])[0] = rslt.getString(13, 40);
                  return;
               // BC000S9 returns only the five key columns into buf[0] to buf[4]. They come back
               // in key order, unlike the permission reads, which put the token first.
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  return;
               // BC000S13 has the same SQL as BC000S7, so this must stay identical to case 5.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // BC000S14 has the same SQL as BC000S8, so this eighteen-slot layout must stay
               // identical to case 6.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[5])[0] = rslt.getBool(5);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((string[]) buf[12])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((int[]) buf[14])[0] = rslt.getInt(10);
                  ((long[]) buf[15])[0] = rslt.getLong(11);
                  ((long[]) buf[16])[0] = rslt.getLong(12);
                  ((string[]) buf[17])[0] = rslt.getString(13, 40);
                  return;
               // BC000S15 selects the same twelve property columns as BC000S2 but filters and
               // orders them, so it shares case 0's flag-free layout.
               case 13 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((int[]) buf[10])[0] = rslt.getInt(11);
                  ((long[]) buf[11])[0] = rslt.getLong(12);
                  return;
               // BC000S16 returns the seven property key columns in key order into buf[0] to
               // buf[6], using the same string lengths as the match parameters.
               case 14 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((string[]) buf[5])[0] = rslt.getString(6, 60);
                  ((string[]) buf[6])[0] = rslt.getString(7, 40);
                  return;
               // BC000S20 has the same column list as BC000S15 but only five filters, so it can
               // return many rows. Each fetched row is copied in this twelve-slot layout.
               case 18 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((int[]) buf[10])[0] = rslt.getInt(11);
                  ((long[]) buf[11])[0] = rslt.getLong(12);
                  return;
               // BC000S21 repeats the Role check of BC000S6 and reads the one column the same way
               // as case 4.
               case 19 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // Cases 8, 9 and 10 are the permission insert, update and delete, which return no
               // rows, so buf is left as given.
               case 8 :
                  return;
               case 9 :
                  return;
               case 10 :
                  return;
               // Cases 15, 16 and 17 are the property insert, update and delete, which also return
               // no rows.
               case 15 :
                  return;
               case 16 :
                  return;
               case 17 :
                  return;
         }
      }

      /// <summary>
      /// Names the data store for these cursors; every table in the SQL text sits in the gam
      /// schema.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Does no setup; the cursor table is built by cursorDefinitions, not here.
      /// </summary>
      public roleappprm_bc__default(     )
      {
      }

      /// <summary>
      /// Explicit interface implementation, so it is reachable only through an IDataStoreHelper
      /// reference. parms must follow the order of the matching ParDef array for that cursor, for
      /// example prmBC000S17's order with RoleId first and AppId last.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              IFieldSetter rslt ,
                                                              Object[] parms )
      {
         // All parameter binding is left to DataStoreHelperBase; this method adds no checks or
         // conversions of its own.
         base.setParameters(cursor, rslt, parms);
         return;
      }
   }

}

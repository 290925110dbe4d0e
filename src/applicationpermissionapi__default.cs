/*
 * Defines the SQL for reading, renaming, rewriting and removing one application permission and the
 * rows that refer to it, each scoped by repository id and application id. getCursors builds the
 * shared static definitions on first use and returns 33 cursors, and a cursor's array index is the
 * number getResults switches on. Language and property detail is rewritten as a delete by
 * permission GUID followed by row inserts. Role, user and menu-option references are read under
 * update locks and return exactly the key columns their delete statements filter on.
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
   /// The statements of applicationpermissionapi: the read and update of one AppPermission row, the
   /// rename carried into RoleAppPrm and UserAppPrm, the rewrite of the permission's language and property
   /// rows, the reads that fill the permission's token type, environment and parent flag, and the deletes
   /// of every row that names the permission before the permission itself is deleted.
   /// </summary>
   public class applicationpermissionapi__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Must come first: def is null until cursorDefinitions has run once, and indexing it
         // before that would throw.
         cursorDefinitions();
         // Index i wraps def[i], the statement named P007Y(i+2); for example, index 0 is P007Y2
         // and index 32 is P007Y34. SELECTs get a ForEachCursor and the UPDATE, INSERT and DELETE
         // statements an UpdateCursor. getResults has a case only for ForEachCursor indexes, so a
         // query added here needs a case there under the same index.
         return new Cursor[] {
            new ForEachCursor(def[0]) ,
            new UpdateCursor(def[1]) ,
            new UpdateCursor(def[2]) ,
            new UpdateCursor(def[3]) ,
            new UpdateCursor(def[4]) ,
            new UpdateCursor(def[5]) ,
            new UpdateCursor(def[6]) ,
            new UpdateCursor(def[7]) ,
            new ForEachCursor(def[8]) ,
            new ForEachCursor(def[9]) ,
            new ForEachCursor(def[10]) ,
            new ForEachCursor(def[11]) ,
            new ForEachCursor(def[12]) ,
            new ForEachCursor(def[13]) ,
            new ForEachCursor(def[14]) ,
            new ForEachCursor(def[15]) ,
            new ForEachCursor(def[16]) ,
            new ForEachCursor(def[17]) ,
            new UpdateCursor(def[18]) ,
            new UpdateCursor(def[19]) ,
            new ForEachCursor(def[20]) ,
            new UpdateCursor(def[21]) ,
            new UpdateCursor(def[22]) ,
            new ForEachCursor(def[23]) ,
            new UpdateCursor(def[24]) ,
            new UpdateCursor(def[25]) ,
            new UpdateCursor(def[26]) ,
            new UpdateCursor(def[27]) ,
            new ForEachCursor(def[28]) ,
            new UpdateCursor(def[29]) ,
            new UpdateCursor(def[30]) ,
            new UpdateCursor(def[31]) ,
            new ForEachCursor(def[32])
         };
      }

      /// <summary>
      /// Static and filled once behind the null check below, so every instance shares one
      /// definition array.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Index 0 reads the permission row by repository, application and GUID with UPDLOCK,
            // so other writers wait on it until the surrounding transaction ends. TOP 1 caps the
            // read at one row.
            Object[] prmP007Y2;
            prmP007Y2 = new Object[] {
            new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
            new ParDef("@AV9ApplicationPermission__Guid",GXType.NChar,40,0)
            };
            // Index 1 updates eight columns of that row. Parameters follow the order of the
            // placeholders: the SET values first, the three key values last. The six Nullable
            // entries, description through update date, are columns that case 0 also reads with a
            // null flag; name and definition type have no flag in either place.
            Object[] prmP007Y3;
            prmP007Y3 = new Object[] {
            new ParDef("@AppPrmName",GXType.NChar,254,0) ,
            new ParDef("@AppPrmDefType",GXType.NChar,1,0) ,
            new ParDef("@AppPrmDsc",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppPrmPgmName",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppPrmPgmPar",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@AppPrmUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppPrmUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0)
            };
            // Indexes 2 and 3 copy a new permission name into the RoleAppPrm and UserAppPrm rows
            // for the same GUID, which keep their own AppPrmName column. The name is first in the
            // list because it is the first placeholder in the SQL.
            Object[] prmP007Y4;
            prmP007Y4 = new Object[] {
            new ParDef("@AV9ApplicationPermission__Name",GXType.NChar,254,0) ,
            new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
            new ParDef("@AV9ApplicationPermission__Guid",GXType.NChar,40,0)
            };
            // Same four parameters as index 2, aimed at UserAppPrm. Running only one of the two
            // leaves role and user rows with different names for the same GUID.
            Object[] prmP007Y5;
            prmP007Y5 = new Object[] {
            new ParDef("@AV9ApplicationPermission__Name",GXType.NChar,254,0) ,
            new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
            new ParDef("@AV9ApplicationPermission__Guid",GXType.NChar,40,0)
            };
            // Index 4 clears every language row of the permission, and index 5 then inserts one
            // row per language. Together they replace the whole set, so a language not reinserted
            // is gone afterwards.
            Object[] prmP007Y6;
            prmP007Y6 = new Object[] {
            new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
            new ParDef("@AV9ApplicationPermission__Guid",GXType.NChar,40,0)
            };
            // The insert's parameters follow its column list: the three key values, then a
            // language id declared 3 characters wide, the same width case 11 reads it with, then
            // description and name.
            Object[] prmP007Y7;
            prmP007Y7 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("@AppPrmLngId",GXType.NChar,3,0) ,
            new ParDef("@AppPrmDscLng",GXType.NChar,254,0) ,
            new ParDef("@AppPrmNameLng",GXType.NChar,254,0)
            };
            // Index 6 clears the property rows and index 7 reinserts them, the same
            // delete-then-insert rewrite used for languages.
            Object[] prmP007Y8;
            prmP007Y8 = new Object[] {
            new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
            new ParDef("@AV9ApplicationPermission__Guid",GXType.NChar,40,0)
            };
            // The property value is declared NVarChar with length 2048, while case 10 reads it
            // back with getVarchar and no length.
            Object[] prmP007Y9;
            prmP007Y9 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("@AppPrmPropId",GXType.NChar,60,0) ,
            new ParDef("@AppPrmPropToken",GXType.NChar,40,0) ,
            new ParDef("@AppPrmPropValue",GXType.NVarChar,2048,0)
            };
            // Index 8 takes a single GUID and filters on the parent column alone, with no
            // repository or application filter. A row comes back if that GUID is a parent in any
            // application, and TOP 1 returns at most one.
            Object[] prmP007Y10;
            prmP007Y10 = new Object[] {
            new ParDef("@AV14AppPermissionBC__Appprmguid",GXType.NChar,40,0)
            };
            // Index 9 looks a permission up by name instead of GUID and returns the full row. That
            // includes AppPrmCurEnvId, which index 0 does not read. It reads with NOLOCK, unlike
            // index 0.
            Object[] prmP007Y11;
            prmP007Y11 = new Object[] {
            new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
            new ParDef("@AV9ApplicationPermission__Name",GXType.NChar,254,0)
            };
            // Index 10 lists the stored property rows of the permission, the same set that indexes
            // 6 and 7 rewrite.
            Object[] prmP007Y12;
            prmP007Y12 = new Object[] {
            new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
            new ParDef("@AV9ApplicationPermission__Guid",GXType.NChar,40,0)
            };
            // Index 11 lists the language rows. It orders only by the three key columns, so the
            // order of languages within one permission is up to the database.
            Object[] prmP007Y13;
            prmP007Y13 = new Object[] {
            new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
            new ParDef("@AV9ApplicationPermission__Guid",GXType.NChar,40,0)
            };
            // Indexes 12 to 14 read the token type named by a token GUID: the type itself, its
            // elements and its language rows. Each is filtered by repository, application and that
            // GUID.
            Object[] prmP007Y14;
            prmP007Y14 = new Object[] {
            new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
            new ParDef("@AV9ApplicationPermission__Token__Guid",GXType.NChar,40,0)
            };
            Object[] prmP007Y15;
            prmP007Y15 = new Object[] {
            new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
            new ParDef("@AV9ApplicationPermission__Token__Guid",GXType.NChar,40,0)
            };
            Object[] prmP007Y16;
            prmP007Y16 = new Object[] {
            new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
            new ParDef("@AV9ApplicationPermission__Token__Guid",GXType.NChar,40,0)
            };
            // Index 15 reads one environment by its id, at most one row. Index 16 takes the same
            // three ids, under the table's own parameter names, to list that environment's
            // language rows.
            Object[] prmP007Y17;
            prmP007Y17 = new Object[] {
            new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
            new ParDef("@AV9ApplicationPermission__Environment__Id",GXType.Int64,12,0)
            };
            Object[] prmP007Y18;
            prmP007Y18 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvId",GXType.Int64,12,0)
            };
            // Index 17 is the scoped form of index 8, adding repository and application to the
            // parent filter. Both read the same four columns but list them in a different order,
            // so their cases read columns 2 and 3 with swapped getters.
            Object[] prmP007Y19;
            prmP007Y19 = new Object[] {
            new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
            new ParDef("@AV9ApplicationPermission__Guid",GXType.NChar,40,0)
            };
            // Indexes 18 and 19 remove the permission's membership rows from both sides: where it
            // is the parent and where it is the child. No membership row names it afterwards in
            // either column.
            Object[] prmP007Y20;
            prmP007Y20 = new Object[] {
            new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
            new ParDef("@AV9ApplicationPermission__Guid",GXType.NChar,40,0)
            };
            Object[] prmP007Y21;
            prmP007Y21 = new Object[] {
            new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
            new ParDef("@AV9ApplicationPermission__Guid",GXType.NChar,40,0)
            };
            // Index 20 lists every role grant of the permission under UPDLOCK. It returns the five
            // columns that indexes 21 and 22 match on, so each row read supplies a complete delete
            // key.
            Object[] prmP007Y22;
            prmP007Y22 = new Object[] {
            new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
            new ParDef("@AV9ApplicationPermission__Guid",GXType.NChar,40,0)
            };
            // Index 21 removes the property rows of one role grant, matched on all five key
            // columns including the token. Grants of one permission to one role that differ only
            // in token are therefore removed separately.
            Object[] prmP007Y23;
            prmP007Y23 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RoleId",GXType.Int64,12,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("@RoleAppPrmToken",GXType.NChar,254,0)
            };
            // Index 22 removes the role grant row itself under the same five-part key.
            Object[] prmP007Y24;
            prmP007Y24 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RoleId",GXType.Int64,12,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("@RoleAppPrmToken",GXType.NChar,254,0)
            };
            // Index 23 does for user grants what index 20 does for role grants, keyed by user GUID
            // in place of role id.
            Object[] prmP007Y25;
            prmP007Y25 = new Object[] {
            new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
            new ParDef("@AV9ApplicationPermission__Guid",GXType.NChar,40,0)
            };
            // Indexes 24 and 25 mirror 21 and 22 for users: first the UserAppPrmProp rows, then
            // the UserAppPrm row. Each is matched on repository, user GUID, application,
            // permission GUID and token.
            Object[] prmP007Y26;
            prmP007Y26 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@UserGUID",GXType.NChar,40,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("@UserAppPrmToken",GXType.NChar,254,0)
            };
            Object[] prmP007Y27;
            prmP007Y27 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@UserGUID",GXType.NChar,40,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("@UserAppPrmToken",GXType.NChar,254,0)
            };
            // Indexes 26 and 27 clear OauthGrantUserApp and AppAuthReq rows that name the
            // permission directly by the three-part key, with no read beforehand.
            Object[] prmP007Y28;
            prmP007Y28 = new Object[] {
            new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
            new ParDef("@AV9ApplicationPermission__Guid",GXType.NChar,40,0)
            };
            Object[] prmP007Y29;
            prmP007Y29 = new Object[] {
            new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
            new ParDef("@AV9ApplicationPermission__Guid",GXType.NChar,40,0)
            };
            // Index 28 finds menu options whose related permission GUID is this one, under
            // UPDLOCK. It returns the four-part option key that indexes 29 to 31 match on.
            Object[] prmP007Y30;
            prmP007Y30 = new Object[] {
            new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
            new ParDef("@AV9ApplicationPermission__Guid",GXType.NChar,40,0)
            };
            // Indexes 29 to 31 delete the option's language rows, its property rows and then the
            // option itself, each on the same repository, application, menu and option ids. The
            // whole option goes, not just its link to the permission.
            Object[] prmP007Y31;
            prmP007Y31 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0)
            };
            Object[] prmP007Y32;
            prmP007Y32 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0)
            };
            Object[] prmP007Y33;
            prmP007Y33 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0)
            };
            // Index 32 repeats the by-name lookup of index 9 but returns only the key and GUID
            // columns. The GUID identifies which permission row already holds that name.
            Object[] prmP007Y34;
            prmP007Y34 = new Object[] {
            new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
            new ParDef("@AV9ApplicationPermission__Name",GXType.NChar,254,0)
            };
            // NOLOCK reads can see changes other transactions have not committed. The UPDLOCK
            // reads at indexes 0, 20, 23 and 28 hold update locks until the transaction ends, and
            // they pass true as the third argument where the NOLOCK reads pass false. UPDATE,
            // INSERT and DELETE definitions take only the SQL, an error mask and their ParDef
            // list.
            def = new CursorDef[] {
               new CursorDef("P007Y2", "SELECT TOP 1 [AppPrmGUID], [AppId], [RepId], [AppPrmName], [AppPrmDefType], [AppPrmDsc], [AppPrmIsGXAuto], [AppPrmPgmName], [AppPrmPgmPar], [AppPrmTokenTypeGUID], [AppPrmUpdUser], [AppPrmUpdDate], [AppPrmCreDate], [AppPrmCreUser] FROM gam.[AppPermission] WITH (UPDLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9ApplicationPermission__Guid ORDER BY [RepId], [AppId], [AppPrmGUID] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007Y2,1, GxCacheFrequency.OFF ,false,true ) ,
               new CursorDef("P007Y3", "UPDATE gam.[AppPermission] SET [AppPrmName]=@AppPrmName, [AppPrmDefType]=@AppPrmDefType, [AppPrmDsc]=@AppPrmDsc, [AppPrmPgmName]=@AppPrmPgmName, [AppPrmPgmPar]=@AppPrmPgmPar, [AppPrmTokenTypeGUID]=@AppPrmTokenTypeGUID, [AppPrmUpdUser]=@AppPrmUpdUser, [AppPrmUpdDate]=@AppPrmUpdDate  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID", GxErrorMask.GX_NOMASK,prmP007Y3) ,
               new CursorDef("P007Y4", "UPDATE gam.[RoleAppPrm] SET [AppPrmName]=@AV9ApplicationPermission__Name  WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9ApplicationPermission__Guid", GxErrorMask.GX_NOMASK,prmP007Y4) ,
               new CursorDef("P007Y5", "UPDATE gam.[UserAppPrm] SET [AppPrmName]=@AV9ApplicationPermission__Name  WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9ApplicationPermission__Guid", GxErrorMask.GX_NOMASK,prmP007Y5) ,
               new CursorDef("P007Y6", "DELETE FROM gam.[AppPermissionLng]  WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9ApplicationPermission__Guid", GxErrorMask.GX_NOMASK,prmP007Y6) ,
               new CursorDef("P007Y7", "INSERT INTO gam.[AppPermissionLng]([RepId], [AppId], [AppPrmGUID], [AppPrmLngId], [AppPrmDscLng], [AppPrmNameLng]) VALUES(@RepId, @AppId, @AppPrmGUID, @AppPrmLngId, @AppPrmDscLng, @AppPrmNameLng)", GxErrorMask.GX_NOMASK,prmP007Y7) ,
               new CursorDef("P007Y8", "DELETE FROM gam.[AppPermissionProp]  WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9ApplicationPermission__Guid", GxErrorMask.GX_NOMASK,prmP007Y8) ,
               new CursorDef("P007Y9", "INSERT INTO gam.[AppPermissionProp]([RepId], [AppId], [AppPrmGUID], [AppPrmPropId], [AppPrmPropToken], [AppPrmPropValue]) VALUES(@RepId, @AppId, @AppPrmGUID, @AppPrmPropId, @AppPrmPropToken, @AppPrmPropValue)", GxErrorMask.GX_NOMASK,prmP007Y9) ,
               new CursorDef("P007Y10", "SELECT TOP 1 [AppPrmMemPrmParent], [RepId], [AppId], [AppPrmMemPrmChild] FROM gam.[AppPrmMemPrm] WITH (NOLOCK) WHERE [AppPrmMemPrmParent] = @AV14AppPermissionBC__Appprmguid ORDER BY [AppPrmMemPrmParent] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007Y10,1, GxCacheFrequency.OFF ,false,true ) ,
               new CursorDef("P007Y11", "SELECT TOP 1 [AppPrmName], [AppId], [RepId], [AppPrmGUID], [AppPrmDsc], [AppPrmPgmName], [AppPrmPgmPar], [AppPrmDefType], [AppPrmIsGXAuto], [AppPrmTokenTypeGUID], [AppPrmCurEnvId], [AppPrmCreDate], [AppPrmCreUser], [AppPrmUpdDate], [AppPrmUpdUser] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmName] = @AV9ApplicationPermission__Name ORDER BY [RepId], [AppId], [AppPrmName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007Y11,1, GxCacheFrequency.OFF ,false,true ) ,
               new CursorDef("P007Y12", "SELECT [AppPrmGUID], [AppId], [RepId], [AppPrmPropId], [AppPrmPropToken], [AppPrmPropValue] FROM gam.[AppPermissionProp] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9ApplicationPermission__Guid ORDER BY [RepId], [AppId], [AppPrmGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007Y12,1, GxCacheFrequency.OFF ,false,true ) ,
               new CursorDef("P007Y13", "SELECT [AppPrmGUID], [AppId], [RepId], [AppPrmLngId], [AppPrmNameLng], [AppPrmDscLng] FROM gam.[AppPermissionLng] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9ApplicationPermission__Guid ORDER BY [RepId], [AppId], [AppPrmGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007Y13,1, GxCacheFrequency.OFF ,false,true ) ,
               new CursorDef("P007Y14", "SELECT TOP 1 [AppPrmTokenTypeGUID], [AppId], [RepId], [AppPrmTokenTypeName], [AppPrmTokenTypeDsc] FROM gam.[AppPrmTokenType] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmTokenTypeGUID] = @AV9ApplicationPermission__Token__Guid ORDER BY [RepId], [AppId], [AppPrmTokenTypeGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007Y14,1, GxCacheFrequency.OFF ,false,true ) ,
               new CursorDef("P007Y15", "SELECT [AppPrmTokenTypeGUID], [AppId], [RepId], [AppPrmTokenEleName], [AppPrmTokenEleDsc], [AppPrmTokenEleWSHost], [AppPrmTokenELWSName], [AppPrmTokenEleOrder] FROM gam.[AppPrmTokenTypeEle] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmTokenTypeGUID] = @AV9ApplicationPermission__Token__Guid ORDER BY [RepId], [AppId], [AppPrmTokenTypeGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007Y15,1, GxCacheFrequency.OFF ,false,true ) ,
               new CursorDef("P007Y16", "SELECT [AppPrmTokenTypeGUID], [AppId], [RepId], [AppPrmTokenTypeNameLng], [AppPrmTokenTypeLngId], [AppPrmTokenTypeDscLng] FROM gam.[AppPrmTokenTypeLng] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmTokenTypeGUID] = @AV9ApplicationPermission__Token__Guid ORDER BY [RepId], [AppId], [AppPrmTokenTypeGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007Y16,1, GxCacheFrequency.OFF ,false,true ) ,
               new CursorDef("P007Y17", "SELECT TOP 1 [AppEnvId], [AppId], [RepId], [AppEnvGUID], [AppEnvSrvHost], [AppEnvName], [AppEnvOrder], [AppEnvSrvPort], [AppEnvSrvPgmExt], [AppEnvSrvHttps], [AppEnvSrvVirDir], [AppEnvCreUser], [AppEnvUpdUser], [AppEnvCreDate], [AppEnvUpdDate] FROM gam.[AppEnvironment] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppEnvId] = @AV9ApplicationPermission__Environment__Id ORDER BY [RepId], [AppId], [AppEnvId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007Y17,1, GxCacheFrequency.OFF ,false,true ) ,
               new CursorDef("P007Y18", "SELECT [RepId], [AppId], [AppEnvId], [AppEnvLngId], [AppEnvNameLng], [AppEnvDscLng] FROM gam.[AppEnvironmentLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppEnvId] = @AppEnvId ORDER BY [RepId], [AppId], [AppEnvId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007Y18,1, GxCacheFrequency.OFF ,false,true ) ,
               new CursorDef("P007Y19", "SELECT TOP 1 [AppPrmMemPrmParent], [AppId], [RepId], [AppPrmMemPrmChild] FROM gam.[AppPrmMemPrm] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmMemPrmParent] = @AV9ApplicationPermission__Guid ORDER BY [RepId], [AppId], [AppPrmMemPrmParent] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007Y19,1, GxCacheFrequency.OFF ,false,true ) ,
               new CursorDef("P007Y20", "DELETE FROM gam.[AppPrmMemPrm]  WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmMemPrmParent] = @AV9ApplicationPermission__Guid", GxErrorMask.GX_NOMASK,prmP007Y20) ,
               new CursorDef("P007Y21", "DELETE FROM gam.[AppPrmMemPrm]  WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmMemPrmChild] = @AV9ApplicationPermission__Guid", GxErrorMask.GX_NOMASK,prmP007Y21) ,
               new CursorDef("P007Y22", "SELECT [RoleAppPrmToken], [AppPrmGUID], [AppId], [RoleId], [RepId] FROM gam.[RoleAppPrm] WITH (UPDLOCK) WHERE ([RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId) AND ([AppPrmGUID] = @AV9ApplicationPermission__Guid) ORDER BY [RepId], [AppId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007Y22,1, GxCacheFrequency.OFF ,false,true ) ,
               new CursorDef("P007Y23", "DELETE FROM gam.[RoleAppPrmProp]  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken", GxErrorMask.GX_NOMASK,prmP007Y23) ,
               new CursorDef("P007Y24", "DELETE FROM gam.[RoleAppPrm]  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken", GxErrorMask.GX_NOMASK,prmP007Y24) ,
               new CursorDef("P007Y25", "SELECT [UserAppPrmToken], [AppPrmGUID], [AppId], [UserGUID], [RepId] FROM gam.[UserAppPrm] WITH (UPDLOCK) WHERE ([RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId) AND ([AppPrmGUID] = @AV9ApplicationPermission__Guid) ORDER BY [RepId], [AppId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007Y25,1, GxCacheFrequency.OFF ,false,true ) ,
               new CursorDef("P007Y26", "DELETE FROM gam.[UserAppPrmProp]  WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [UserAppPrmToken] = @UserAppPrmToken", GxErrorMask.GX_NOMASK,prmP007Y26) ,
               new CursorDef("P007Y27", "DELETE FROM gam.[UserAppPrm]  WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [UserAppPrmToken] = @UserAppPrmToken", GxErrorMask.GX_NOMASK,prmP007Y27) ,
               new CursorDef("P007Y28", "DELETE FROM gam.[OauthGrantUserApp]  WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9ApplicationPermission__Guid", GxErrorMask.GX_NOMASK,prmP007Y28) ,
               new CursorDef("P007Y29", "DELETE FROM gam.[AppAuthReq]  WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9ApplicationPermission__Guid", GxErrorMask.GX_NOMASK,prmP007Y29) ,
               new CursorDef("P007Y30", "SELECT [AppMnuOptId], [AppMnuId], [AppId], [RepId], [AppMnuOptRelPrmGUID] FROM gam.[AppMenuOption] WITH (UPDLOCK) WHERE ([RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId) AND ([AppMnuOptRelPrmGUID] = @AV9ApplicationPermission__Guid) ORDER BY [RepId], [AppId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007Y30,1, GxCacheFrequency.OFF ,false,true ) ,
               new CursorDef("P007Y31", "DELETE FROM gam.[AppMenuOptionLng]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK,prmP007Y31) ,
               new CursorDef("P007Y32", "DELETE FROM gam.[AppMenuOptionProp]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK,prmP007Y32) ,
               new CursorDef("P007Y33", "DELETE FROM gam.[AppMenuOption]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK,prmP007Y33) ,
               new CursorDef("P007Y34", "SELECT TOP 1 [AppPrmName], [AppId], [RepId], [AppPrmGUID] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmName] = @AV9ApplicationPermission__Name ORDER BY [RepId], [AppId], [AppPrmName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007Y34,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a read cursor into one-element arrays in buf by 1-based column
      /// number. A wasNull after a getter stores whether that column was SQL NULL in the next slot,
      /// so each flagged column takes two slots. Update cursor indexes have no case and leave buf
      /// untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Case labels are cursor indexes from getCursors, not statement numbers: case 9, for
         // example, reads P007Y11.
         switch ( cursor )
         {
            // Permission row from index 0: 14 columns in 22 slots. Column 6, the description,
            // lands in buf[5] with its flag in buf[6], so column 7, the bool AppPrmIsGXAuto, moves
            // to buf[7] and carries no flag.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 254);
               ((string[]) buf[4])[0] = rslt.getString(5, 1);
               ((string[]) buf[5])[0] = rslt.getString(6, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(6);
               ((bool[]) buf[7])[0] = rslt.getBool(7);
               ((string[]) buf[8])[0] = rslt.getString(8, 254);
               ((bool[]) buf[9])[0] = rslt.wasNull(8);
               ((string[]) buf[10])[0] = rslt.getString(9, 254);
               ((bool[]) buf[11])[0] = rslt.wasNull(9);
               ((string[]) buf[12])[0] = rslt.getString(10, 40);
               ((bool[]) buf[13])[0] = rslt.wasNull(10);
               ((string[]) buf[14])[0] = rslt.getVarchar(11);
               ((bool[]) buf[15])[0] = rslt.wasNull(11);
               ((DateTime[]) buf[16])[0] = rslt.getGXDateTime(12);
               ((bool[]) buf[17])[0] = rslt.wasNull(12);
               ((DateTime[]) buf[18])[0] = rslt.getGXDateTime(13);
               ((bool[]) buf[19])[0] = rslt.wasNull(13);
               ((string[]) buf[20])[0] = rslt.getVarchar(14);
               ((bool[]) buf[21])[0] = rslt.wasNull(14);
               return;
            // Membership check from index 8. The parent GUID comes back as varchar in slot 0, then
            // RepId as int and AppId as long, because that SELECT lists RepId second.
            case 8 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               return;
            // By-name row from index 9: 15 columns in 24 slots. The SELECT puts the name first, so
            // fields sit at other slots than in case 0; the GUID is buf[3] here but buf[0] there.
            // AppPrmCurEnvId, column 11, fills buf[14] with its flag in buf[15].
            case 9 :
               ((string[]) buf[0])[0] = rslt.getString(1, 254);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 40);
               ((string[]) buf[4])[0] = rslt.getString(5, 254);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               ((string[]) buf[6])[0] = rslt.getString(6, 254);
               ((bool[]) buf[7])[0] = rslt.wasNull(6);
               ((string[]) buf[8])[0] = rslt.getString(7, 254);
               ((bool[]) buf[9])[0] = rslt.wasNull(7);
               ((string[]) buf[10])[0] = rslt.getString(8, 1);
               ((bool[]) buf[11])[0] = rslt.getBool(9);
               ((string[]) buf[12])[0] = rslt.getString(10, 40);
               ((bool[]) buf[13])[0] = rslt.wasNull(10);
               ((long[]) buf[14])[0] = rslt.getLong(11);
               ((bool[]) buf[15])[0] = rslt.wasNull(11);
               ((DateTime[]) buf[16])[0] = rslt.getGXDateTime(12);
               ((bool[]) buf[17])[0] = rslt.wasNull(12);
               ((string[]) buf[18])[0] = rslt.getVarchar(13);
               ((bool[]) buf[19])[0] = rslt.wasNull(13);
               ((DateTime[]) buf[20])[0] = rslt.getGXDateTime(14);
               ((bool[]) buf[21])[0] = rslt.wasNull(14);
               ((string[]) buf[22])[0] = rslt.getVarchar(15);
               ((bool[]) buf[23])[0] = rslt.wasNull(15);
               return;
            // Property rows from index 10. No column is flagged, and the value is read with
            // getVarchar and no length.
            case 10 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 60);
               ((string[]) buf[4])[0] = rslt.getString(5, 40);
               ((string[]) buf[5])[0] = rslt.getVarchar(6);
               return;
            // Language rows from index 11. The language id is 3 characters, and neither text
            // column carries a null flag, unlike the token languages in case 14.
            case 11 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 3);
               ((string[]) buf[4])[0] = rslt.getString(5, 254);
               ((string[]) buf[5])[0] = rslt.getString(6, 254);
               return;
            // Token type from index 12. Only the description, column 5, may be NULL, flagged in
            // buf[5].
            case 12 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 254);
               ((string[]) buf[4])[0] = rslt.getString(5, 254);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               return;
            // Token elements from index 13: eight columns in eight slots, since none is flagged.
            // Column 8, the element order, is read as int.
            case 13 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 60);
               ((string[]) buf[4])[0] = rslt.getString(5, 254);
               ((string[]) buf[5])[0] = rslt.getString(6, 254);
               ((string[]) buf[6])[0] = rslt.getString(7, 254);
               ((int[]) buf[7])[0] = rslt.getInt(8);
               return;
            // Token type languages from index 14. Here the name, column 4, precedes the
            // 3-character language id in column 5, so buf[3] is the name and buf[4] the language
            // id, the reverse of case 11.
            case 14 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 254);
               ((string[]) buf[4])[0] = rslt.getString(5, 3);
               ((string[]) buf[5])[0] = rslt.getString(6, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(6);
               return;
            // Environment from index 15: 15 columns in 23 slots. Name, port, extension, virtual
            // directory and the four audit columns are flagged; host, order and the Https bool are
            // not. Example: the port, column 8, lands in buf[8] with its flag in buf[9].
            case 15 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 40);
               ((string[]) buf[4])[0] = rslt.getString(5, 120);
               ((string[]) buf[5])[0] = rslt.getString(6, 120);
               ((bool[]) buf[6])[0] = rslt.wasNull(6);
               ((int[]) buf[7])[0] = rslt.getInt(7);
               ((int[]) buf[8])[0] = rslt.getInt(8);
               ((bool[]) buf[9])[0] = rslt.wasNull(8);
               ((string[]) buf[10])[0] = rslt.getString(9, 60);
               ((bool[]) buf[11])[0] = rslt.wasNull(9);
               ((bool[]) buf[12])[0] = rslt.getBool(10);
               ((string[]) buf[13])[0] = rslt.getString(11, 120);
               ((bool[]) buf[14])[0] = rslt.wasNull(11);
               ((string[]) buf[15])[0] = rslt.getVarchar(12);
               ((bool[]) buf[16])[0] = rslt.wasNull(12);
               ((string[]) buf[17])[0] = rslt.getVarchar(13);
               ((bool[]) buf[18])[0] = rslt.wasNull(13);
               ((DateTime[]) buf[19])[0] = rslt.getGXDateTime(14);
               ((bool[]) buf[20])[0] = rslt.wasNull(14);
               ((DateTime[]) buf[21])[0] = rslt.getGXDateTime(15);
               ((bool[]) buf[22])[0] = rslt.wasNull(15);
               return;
            // Environment languages from index 16. The ids come back as int, long, long in SELECT
            // order, then the 3-character language id; name and description are each flagged.
            case 16 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 3);
               ((string[]) buf[4])[0] = rslt.getString(5, 254);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               ((string[]) buf[6])[0] = rslt.getString(6, 254);
               ((bool[]) buf[7])[0] = rslt.wasNull(6);
               return;
            // Scoped membership check from index 17. That SELECT lists AppId before RepId, so
            // column 2 is read as long and column 3 as int, the opposite of case 8.
            case 17 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               return;
            // Role grant key from index 20: token, permission GUID, AppId and RoleId as long, and
            // RepId as int. These are the five values the deletes at indexes 21 and 22 filter on.
            case 20 :
               ((string[]) buf[0])[0] = rslt.getString(1, 254);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               return;
            // User grant key from index 23. The layout is the same as case 20, except that slot 3
            // holds the user GUID as a 40-character string instead of a role id.
            case 23 :
               ((string[]) buf[0])[0] = rslt.getString(1, 254);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 40);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               return;
            // Menu option from index 28: option, menu and application ids as long, RepId as int,
            // then the related permission GUID with its null flag in buf[5].
            case 28 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((string[]) buf[4])[0] = rslt.getString(5, 40);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               return;
            // By-name key from index 32: name, AppId, RepId and the GUID of the row that holds
            // that name.
            case 32 :
               ((string[]) buf[0])[0] = rslt.getString(1, 254);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 40);
               return;
         }
      }

      public override string getDataStoreName( )
      {
         // Names the data store these statements run against; every table they reference sits in
         // the gam schema.
         return "GAM";
      }

      public void setParameters( int cursor ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
      {
         // Adds nothing of its own; all binding is left to the base class.
         base.setParameters(cursor, rslt, parms);
      }

   }

}

/*
 * Defines the SQL Server statements for AppPermission rows and their AppPermissionLng and
 * AppPermissionProp child rows, along with lookups that check a permission's application, current
 * environment order, token type, name and referring rows, and copies each query's columns into
 * caller buffers. getCursors first has cursorDefinitions build the shared static def table, then
 * wraps entry i in a cursor at position i. A cursor's number, its def index and its case in
 * getResults therefore line up. Read cursors hand their rows to getResults, while the insert,
 * update and delete cursors have no case there. getDataStoreName names the store these statements
 * belong to.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Data-store helper of apppermission_bc: the AppPermission row with the order of its current
   /// environment, its AppPermissionLng and AppPermissionProp levels, the checks of the application,
   /// environment, token type and unique name, and the rows of other tables that block a delete.
   /// </summary>
   public class apppermission_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds a new array of 37 cursors on each call, all over the same shared definitions. Each
      /// position must stay equal to its def index, because getResults maps a cursor number to its
      /// buffers by that same index. Entries 12–14, 26–28 and 32–34 are UpdateCursor because their
      /// definitions are the INSERT, UPDATE and DELETE statements, in that order, for
      /// AppPermission, AppPermissionLng and AppPermissionProp. Every other entry is a
      /// ForEachCursor over a SELECT.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array below reads def, since def stays null until cursorDefinitions
         // fills it the first time.
         cursorDefinitions();
         // Example: position 9 wraps def[9], the BC001A11 join, and getResults reads its rows
         // under case 9.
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
          ,new ForEachCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new ForEachCursor(def[11])
          ,new UpdateCursor(def[12])
          ,new UpdateCursor(def[13])
          ,new UpdateCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
          ,new ForEachCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new ForEachCursor(def[19])
          ,new ForEachCursor(def[20])
          ,new ForEachCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
          ,new ForEachCursor(def[25])
          ,new UpdateCursor(def[26])
          ,new UpdateCursor(def[27])
          ,new UpdateCursor(def[28])
          ,new ForEachCursor(def[29])
          ,new ForEachCursor(def[30])
          ,new ForEachCursor(def[31])
          ,new UpdateCursor(def[32])
          ,new UpdateCursor(def[33])
          ,new UpdateCursor(def[34])
          ,new ForEachCursor(def[35])
          ,new ForEachCursor(def[36])
         };
      }

      /// <summary>
      /// Static, so one table of definitions is built once and then shared by every instance of
      /// this helper. Each CursorDef entry pairs a statement name, its SQL text and its parameter
      /// array.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Fills def once. The statement named BC001A(n) sits at index n-2 and uses the array
      /// prmBC001A(n); for example, BC001A2 is def[0] with prmBC001A2, and BC001A38 is def[36] with
      /// prmBC001A38.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Later calls find def already set and skip the whole build, so the parameter arrays
         // below are created only on the call that finds def null.
         if ( def == null )
         {
            // Keys of one AppPermissionProp row for the locking read BC001A2: repository,
            // application, permission GUID, property id and property token. The first number of
            // each entry matches the width getResults reads back: 40 for GUIDs and tokens, 60 for
            // the property id.
            Object[] prmBC001A2;
            prmBC001A2 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("@AppPrmPropId",GXType.NChar,60,0) ,
            new ParDef("@AppPrmPropToken",GXType.NChar,40,0)
            };
            // The same five keys for BC001A3, the non-locking twin of BC001A2. The two arrays are
            // separate objects, so editing one leaves the other unchanged.
            Object[] prmBC001A3;
            prmBC001A3 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("@AppPrmPropId",GXType.NChar,60,0) ,
            new ParDef("@AppPrmPropToken",GXType.NChar,40,0)
            };
            // Keys of one AppPermissionLng row for the locking read BC001A4. The language id is
            // three characters wide, the same width that case 2 of getResults reads.
            Object[] prmBC001A4;
            prmBC001A4 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("@AppPrmLngId",GXType.NChar,3,0)
            };
            // Keys for BC001A5, which reads the same language row as BC001A4 without taking an
            // update lock.
            Object[] prmBC001A5;
            prmBC001A5 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("@AppPrmLngId",GXType.NChar,3,0)
            };
            // Three-part key of an AppPermission row (repository, application, GUID) for the
            // locking read BC001A6.
            Object[] prmBC001A6;
            prmBC001A6 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0)
            };
            // The same three-part key for BC001A7, the unlocked read of the permission row.
            Object[] prmBC001A7;
            prmBC001A7 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0)
            };
            // Only repository and application, because BC001A8 checks that the application a
            // permission belongs to exists.
            Object[] prmBC001A8;
            prmBC001A8 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            // AppPrmCurEnvId is nullable because the permission's current environment column
            // accepts null on insert and update. With a null value, the equality test in BC001A9
            // matches no row under SQL comparison rules, so the order lookup returns nothing.
            Object[] prmBC001A9;
            prmBC001A9 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmCurEnvId",GXType.Int64,12,0){Nullable=true}
            };
            // The token type GUID is nullable as well. BC001A10 looks for that token type under
            // the same repository and application, and a null value matches no row.
            Object[] prmBC001A10;
            prmBC001A10 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true}
            };
            // Key for BC001A11, the read that joins the permission to the order of its current
            // environment.
            Object[] prmBC001A11;
            prmBC001A11 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0)
            };
            // BC001A12 finds another permission of the same application with this name; its NOT
            // clause drops the row with this GUID, so keeping a permission's own name finds
            // nothing. @RepId and @AppId appear twice in that text but are listed once here,
            // because SQL Server parameters are bound by name and one value feeds both places.
            Object[] prmBC001A12;
            prmBC001A12 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmName",GXType.NChar,254,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0)
            };
            // Key for BC001A13, which returns only the key columns and so shows whether the
            // permission row exists.
            Object[] prmBC001A13;
            prmBC001A13 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0)
            };
            // Insert parameters in the same order as the column list and VALUES of BC001A14.
            // Nullable flags mark the description, program name and parameters, the audit dates
            // and users, the current environment and the token type. GUID, name, AppPrmDefType,
            // AppPrmIsGXAuto, RepId and AppId carry no such flag.
            Object[] prmBC001A14;
            prmBC001A14 = new Object[] {
            new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("@AppPrmName",GXType.NChar,254,0) ,
            new ParDef("@AppPrmDsc",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppPrmPgmName",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppPrmPgmPar",GXType.NVarChar,2048,100){Nullable=true} ,
            new ParDef("@AppPrmDefType",GXType.NChar,1,0) ,
            new ParDef("@AppPrmIsGXAuto",GXType.Boolean,4,0) ,
            new ParDef("@AppPrmCreDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppPrmCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppPrmUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppPrmUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmCurEnvId",GXType.Int64,12,0){Nullable=true} ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true}
            };
            // Update parameters list the twelve SET values first and the three WHERE keys last,
            // matching their order in BC001A15. RepId, AppId and AppPrmGUID only select the row
            // and are never assigned, so a permission cannot be rekeyed through this statement.
            Object[] prmBC001A15;
            prmBC001A15 = new Object[] {
            new ParDef("@AppPrmName",GXType.NChar,254,0) ,
            new ParDef("@AppPrmDsc",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppPrmPgmName",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppPrmPgmPar",GXType.NVarChar,2048,100){Nullable=true} ,
            new ParDef("@AppPrmDefType",GXType.NChar,1,0) ,
            new ParDef("@AppPrmIsGXAuto",GXType.Boolean,4,0) ,
            new ParDef("@AppPrmCreDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppPrmCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppPrmUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppPrmUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppPrmCurEnvId",GXType.Int64,12,0){Nullable=true} ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0)
            };
            // Key of the AppPermission row that BC001A16 deletes.
            Object[] prmBC001A16;
            prmBC001A16 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0)
            };
            // Same shape as the array for BC001A9, because BC001A17 repeats that environment-order
            // query under its own index.
            Object[] prmBC001A17;
            prmBC001A17 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmCurEnvId",GXType.Int64,12,0){Nullable=true}
            };
            // Key for BC001A18, the first of seven probes (BC001A18 to BC001A24) that look for
            // rows in other tables referring to this permission. Each probe selects TOP 1, since
            // one row is enough to show that a reference exists.
            Object[] prmBC001A18;
            prmBC001A18 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0)
            };
            // Key for BC001A19, the OauthGrantUserApp probe.
            Object[] prmBC001A19;
            prmBC001A19 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0)
            };
            // Key for BC001A20, the AppAuthReq probe.
            Object[] prmBC001A20;
            prmBC001A20 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0)
            };
            // Key for BC001A21, the RoleAppPrm probe.
            Object[] prmBC001A21;
            prmBC001A21 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0)
            };
            // Key for BC001A22. In AppMenuOption the permission is matched through
            // AppMnuOptRelAppId and AppMnuOptRelPrmGUID, so @AppId and @AppPrmGUID bind to those
            // columns, not to the menu's own AppId.
            Object[] prmBC001A22;
            prmBC001A22 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0)
            };
            // Key for BC001A23, which looks for this permission as the child in AppPrmMemPrm.
            Object[] prmBC001A23;
            prmBC001A23 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0)
            };
            // Key for BC001A24, which looks for this permission as the parent in AppPrmMemPrm.
            Object[] prmBC001A24;
            prmBC001A24 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0)
            };
            // Key for BC001A25, which uses the same joined SQL as BC001A11.
            Object[] prmBC001A25;
            prmBC001A25 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0)
            };
            // Full language key for BC001A26, a read of one AppPermissionLng row ordered by its
            // key.
            Object[] prmBC001A26;
            prmBC001A26 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("@AppPrmLngId",GXType.NChar,3,0)
            };
            // Full language key for BC001A27, which returns only the key columns to test whether
            // the language row exists.
            Object[] prmBC001A27;
            prmBC001A27 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("@AppPrmLngId",GXType.NChar,3,0)
            };
            // Insert order for BC001A28 follows its column list: GUID, language id, localized name
            // and description, then RepId and AppId last. None of these is nullable, so a language
            // row always needs both texts.
            Object[] prmBC001A28;
            prmBC001A28 = new Object[] {
            new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("@AppPrmLngId",GXType.NChar,3,0) ,
            new ParDef("@AppPrmNameLng",GXType.NChar,254,0) ,
            new ParDef("@AppPrmDscLng",GXType.NChar,254,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            // Update order for BC001A29: the two localized texts first, then the four key parts of
            // its WHERE clause.
            Object[] prmBC001A29;
            prmBC001A29 = new Object[] {
            new ParDef("@AppPrmNameLng",GXType.NChar,254,0) ,
            new ParDef("@AppPrmDscLng",GXType.NChar,254,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("@AppPrmLngId",GXType.NChar,3,0)
            };
            // Full key of the language row that BC001A30 deletes.
            Object[] prmBC001A30;
            prmBC001A30 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("@AppPrmLngId",GXType.NChar,3,0)
            };
            // Only the permission key, because BC001A31 lists every language row of one
            // permission. The first three ORDER BY columns are fixed by the WHERE clause, so the
            // rows come back sorted by language id.
            Object[] prmBC001A31;
            prmBC001A31 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0)
            };
            // Full property key for BC001A32, a single-row read ordered by its key.
            Object[] prmBC001A32;
            prmBC001A32 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("@AppPrmPropId",GXType.NChar,60,0) ,
            new ParDef("@AppPrmPropToken",GXType.NChar,40,0)
            };
            // Full property key for BC001A33, which returns only the key columns to test whether
            // the property row exists.
            Object[] prmBC001A33;
            prmBC001A33 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("@AppPrmPropId",GXType.NChar,60,0) ,
            new ParDef("@AppPrmPropToken",GXType.NChar,40,0)
            };
            // Insert order for BC001A34 follows its column list: GUID, property id, token, the
            // four audit values, the property value, then RepId and AppId. Only the audit users
            // and dates may be null; the value may not.
            Object[] prmBC001A34;
            prmBC001A34 = new Object[] {
            new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("@AppPrmPropId",GXType.NChar,60,0) ,
            new ParDef("@AppPrmPropToken",GXType.NChar,40,0) ,
            new ParDef("@AppPrmPropCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppPrmPropCreDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppPrmPropUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppPrmPropUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppPrmPropValue",GXType.NVarChar,2048,100) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            // Update order for BC001A35: the four audit values and the property value, then the
            // five key parts of the WHERE clause.
            Object[] prmBC001A35;
            prmBC001A35 = new Object[] {
            new ParDef("@AppPrmPropCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppPrmPropCreDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppPrmPropUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppPrmPropUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppPrmPropValue",GXType.NVarChar,2048,100) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("@AppPrmPropId",GXType.NChar,60,0) ,
            new ParDef("@AppPrmPropToken",GXType.NChar,40,0)
            };
            // Full key of the property row that BC001A36 deletes.
            Object[] prmBC001A36;
            prmBC001A36 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("@AppPrmPropId",GXType.NChar,60,0) ,
            new ParDef("@AppPrmPropToken",GXType.NChar,40,0)
            };
            // Only the permission key, because BC001A37 lists the property rows of one permission,
            // ordered by property id and then token.
            Object[] prmBC001A37;
            prmBC001A37 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0)
            };
            // Repository and application for BC001A38, whose SQL text is identical to BC001A8. The
            // two differ only in cache frequency: TIME_TO_TIME for BC001A8 and HARDLY_EVER for
            // BC001A38. Every other definition here sets it OFF.
            Object[] prmBC001A38;
            prmBC001A38 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            // The position of each entry is the cursor number used by getCursors and getResults,
            // so inserting or removing an entry shifts every later index in both. Pairs that
            // differ only in WITH (UPDLOCK) versus WITH (NOLOCK), such as BC001A2 and BC001A3, let
            // a caller either hold an update lock on the row until its transaction ends or read it
            // without shared locks. Where a SELECT has an OPTION (FAST n) hint, the number after
            // its parameter array matches n (1, 11 or 100); the other SELECTs pass 1.
            def= new CursorDef[] {
                 new CursorDef("BC001A2", "SELECT [AppPrmGUID], [AppPrmPropId], [AppPrmPropToken], [AppPrmPropCreUser], [AppPrmPropCreDate], [AppPrmPropUpdUser], [AppPrmPropUpdDate], [AppPrmPropValue], [RepId], [AppId] FROM gam.[AppPermissionProp] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [AppPrmPropId] = @AppPrmPropId AND [AppPrmPropToken] = @AppPrmPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A2,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A3", "SELECT [AppPrmGUID], [AppPrmPropId], [AppPrmPropToken], [AppPrmPropCreUser], [AppPrmPropCreDate], [AppPrmPropUpdUser], [AppPrmPropUpdDate], [AppPrmPropValue], [RepId], [AppId] FROM gam.[AppPermissionProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [AppPrmPropId] = @AppPrmPropId AND [AppPrmPropToken] = @AppPrmPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A3,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A4", "SELECT [AppPrmGUID], [AppPrmLngId], [AppPrmNameLng], [AppPrmDscLng], [RepId], [AppId] FROM gam.[AppPermissionLng] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [AppPrmLngId] = @AppPrmLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A4,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A5", "SELECT [AppPrmGUID], [AppPrmLngId], [AppPrmNameLng], [AppPrmDscLng], [RepId], [AppId] FROM gam.[AppPermissionLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [AppPrmLngId] = @AppPrmLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A5,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A6", "SELECT [AppPrmGUID], [AppPrmName], [AppPrmDsc], [AppPrmPgmName], [AppPrmPgmPar], [AppPrmDefType], [AppPrmIsGXAuto], [AppPrmCreDate], [AppPrmCreUser], [AppPrmUpdDate], [AppPrmUpdUser], [RepId], [AppId], [AppPrmCurEnvId], [AppPrmTokenTypeGUID] FROM gam.[AppPermission] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A6,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A7", "SELECT [AppPrmGUID], [AppPrmName], [AppPrmDsc], [AppPrmPgmName], [AppPrmPgmPar], [AppPrmDefType], [AppPrmIsGXAuto], [AppPrmCreDate], [AppPrmCreUser], [AppPrmUpdDate], [AppPrmUpdUser], [RepId], [AppId], [AppPrmCurEnvId], [AppPrmTokenTypeGUID] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A7,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A8", "SELECT [RepId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A8,1, GxCacheFrequency.TIME_TO_TIME ,true,false )
                ,new CursorDef("BC001A9", "SELECT [AppEnvOrder] AS [AppPrmCurEnvOrder] FROM gam.[AppEnvironment] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppEnvId] = @AppPrmCurEnvId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A9,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A10", "SELECT [RepId] FROM gam.[AppPrmTokenType] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A10,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A11", "SELECT TM1.[AppPrmGUID], TM1.[AppPrmName], TM1.[AppPrmDsc], T2.[AppEnvOrder] AS [AppPrmCurEnvOrder], TM1.[AppPrmPgmName], TM1.[AppPrmPgmPar], TM1.[AppPrmDefType], TM1.[AppPrmIsGXAuto], TM1.[AppPrmCreDate], TM1.[AppPrmCreUser], TM1.[AppPrmUpdDate], TM1.[AppPrmUpdUser], TM1.[RepId], TM1.[AppId], TM1.[AppPrmCurEnvId], TM1.[AppPrmTokenTypeGUID] FROM (gam.[AppPermission] TM1 WITH (NOLOCK) LEFT JOIN gam.[AppEnvironment] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId] AND T2.[AppId] = TM1.[AppId] AND T2.[AppEnvId] = TM1.[AppPrmCurEnvId]) WHERE TM1.[RepId] = @RepId and TM1.[AppId] = @AppId and TM1.[AppPrmGUID] = @AppPrmGUID ORDER BY TM1.[RepId], TM1.[AppId], TM1.[AppPrmGUID]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A11,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A12", "SELECT [RepId] FROM gam.[AppPermission] WITH (NOLOCK) WHERE ([RepId] = @RepId AND [AppId] = @AppId AND [AppPrmName] = @AppPrmName) AND (Not ( [RepId] = @RepId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID)) ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A12,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A13", "SELECT [RepId], [AppId], [AppPrmGUID] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A13,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A14", "INSERT INTO gam.[AppPermission]([AppPrmGUID], [AppPrmName], [AppPrmDsc], [AppPrmPgmName], [AppPrmPgmPar], [AppPrmDefType], [AppPrmIsGXAuto], [AppPrmCreDate], [AppPrmCreUser], [AppPrmUpdDate], [AppPrmUpdUser], [RepId], [AppId], [AppPrmCurEnvId], [AppPrmTokenTypeGUID]) VALUES(@AppPrmGUID, @AppPrmName, @AppPrmDsc, @AppPrmPgmName, @AppPrmPgmPar, @AppPrmDefType, @AppPrmIsGXAuto, @AppPrmCreDate, @AppPrmCreUser, @AppPrmUpdDate, @AppPrmUpdUser, @RepId, @AppId, @AppPrmCurEnvId, @AppPrmTokenTypeGUID)", GxErrorMask.GX_NOMASK, prmBC001A14)
                ,new CursorDef("BC001A15", "UPDATE gam.[AppPermission] SET [AppPrmName]=@AppPrmName, [AppPrmDsc]=@AppPrmDsc, [AppPrmPgmName]=@AppPrmPgmName, [AppPrmPgmPar]=@AppPrmPgmPar, [AppPrmDefType]=@AppPrmDefType, [AppPrmIsGXAuto]=@AppPrmIsGXAuto, [AppPrmCreDate]=@AppPrmCreDate, [AppPrmCreUser]=@AppPrmCreUser, [AppPrmUpdDate]=@AppPrmUpdDate, [AppPrmUpdUser]=@AppPrmUpdUser, [AppPrmCurEnvId]=@AppPrmCurEnvId, [AppPrmTokenTypeGUID]=@AppPrmTokenTypeGUID  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID", GxErrorMask.GX_NOMASK, prmBC001A15)
                ,new CursorDef("BC001A16", "DELETE FROM gam.[AppPermission]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID", GxErrorMask.GX_NOMASK, prmBC001A16)
                ,new CursorDef("BC001A17", "SELECT [AppEnvOrder] AS [AppPrmCurEnvOrder] FROM gam.[AppEnvironment] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppEnvId] = @AppPrmCurEnvId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A17,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A18", "SELECT TOP 1 [RepId], [UserGUID], [AppId], [AppPrmGUID], [UserAppPrmToken] FROM gam.[UserAppPrm] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A18,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A19", "SELECT TOP 1 [RepId], [OGUserAppCode] FROM gam.[OauthGrantUserApp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A19,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A20", "SELECT TOP 1 [RepId], [AppAuthReqId] FROM gam.[AppAuthReq] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A20,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A21", "SELECT TOP 1 [RepId], [RoleId], [AppId], [AppPrmGUID], [RoleAppPrmToken] FROM gam.[RoleAppPrm] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A21,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A22", "SELECT TOP 1 [RepId], [AppId], [AppMnuId], [AppMnuOptId] FROM gam.[AppMenuOption] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppMnuOptRelAppId] = @AppId AND [AppMnuOptRelPrmGUID] = @AppPrmGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A22,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A23", "SELECT TOP 1 [RepId], [AppId], [AppPrmMemPrmParent], [AppPrmMemPrmChild] FROM gam.[AppPrmMemPrm] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmMemPrmChild] = @AppPrmGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A23,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A24", "SELECT TOP 1 [RepId], [AppId], [AppPrmMemPrmParent], [AppPrmMemPrmChild] FROM gam.[AppPrmMemPrm] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmMemPrmParent] = @AppPrmGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A24,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A25", "SELECT TM1.[AppPrmGUID], TM1.[AppPrmName], TM1.[AppPrmDsc], T2.[AppEnvOrder] AS [AppPrmCurEnvOrder], TM1.[AppPrmPgmName], TM1.[AppPrmPgmPar], TM1.[AppPrmDefType], TM1.[AppPrmIsGXAuto], TM1.[AppPrmCreDate], TM1.[AppPrmCreUser], TM1.[AppPrmUpdDate], TM1.[AppPrmUpdUser], TM1.[RepId], TM1.[AppId], TM1.[AppPrmCurEnvId], TM1.[AppPrmTokenTypeGUID] FROM (gam.[AppPermission] TM1 WITH (NOLOCK) LEFT JOIN gam.[AppEnvironment] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId] AND T2.[AppId] = TM1.[AppId] AND T2.[AppEnvId] = TM1.[AppPrmCurEnvId]) WHERE TM1.[RepId] = @RepId and TM1.[AppId] = @AppId and TM1.[AppPrmGUID] = @AppPrmGUID ORDER BY TM1.[RepId], TM1.[AppId], TM1.[AppPrmGUID]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A25,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A26", "SELECT [AppPrmGUID], [AppPrmLngId], [AppPrmNameLng], [AppPrmDscLng], [RepId], [AppId] FROM gam.[AppPermissionLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID and [AppPrmLngId] = @AppPrmLngId ORDER BY [RepId], [AppId], [AppPrmGUID], [AppPrmLngId]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A26,11, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A27", "SELECT [RepId], [AppId], [AppPrmGUID], [AppPrmLngId] FROM gam.[AppPermissionLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [AppPrmLngId] = @AppPrmLngId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A27,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A28", "INSERT INTO gam.[AppPermissionLng]([AppPrmGUID], [AppPrmLngId], [AppPrmNameLng], [AppPrmDscLng], [RepId], [AppId]) VALUES(@AppPrmGUID, @AppPrmLngId, @AppPrmNameLng, @AppPrmDscLng, @RepId, @AppId)", GxErrorMask.GX_NOMASK, prmBC001A28)
                ,new CursorDef("BC001A29", "UPDATE gam.[AppPermissionLng] SET [AppPrmNameLng]=@AppPrmNameLng, [AppPrmDscLng]=@AppPrmDscLng  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [AppPrmLngId] = @AppPrmLngId", GxErrorMask.GX_NOMASK, prmBC001A29)
                ,new CursorDef("BC001A30", "DELETE FROM gam.[AppPermissionLng]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [AppPrmLngId] = @AppPrmLngId", GxErrorMask.GX_NOMASK, prmBC001A30)
                ,new CursorDef("BC001A31", "SELECT [AppPrmGUID], [AppPrmLngId], [AppPrmNameLng], [AppPrmDscLng], [RepId], [AppId] FROM gam.[AppPermissionLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID ORDER BY [RepId], [AppId], [AppPrmGUID], [AppPrmLngId]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A31,11, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A32", "SELECT [AppPrmGUID], [AppPrmPropId], [AppPrmPropToken], [AppPrmPropCreUser], [AppPrmPropCreDate], [AppPrmPropUpdUser], [AppPrmPropUpdDate], [AppPrmPropValue], [RepId], [AppId] FROM gam.[AppPermissionProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID and [AppPrmPropId] = @AppPrmPropId and [AppPrmPropToken] = @AppPrmPropToken ORDER BY [RepId], [AppId], [AppPrmGUID], [AppPrmPropId], [AppPrmPropToken]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A32,11, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A33", "SELECT [RepId], [AppId], [AppPrmGUID], [AppPrmPropId], [AppPrmPropToken] FROM gam.[AppPermissionProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [AppPrmPropId] = @AppPrmPropId AND [AppPrmPropToken] = @AppPrmPropToken  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A33,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A34", "INSERT INTO gam.[AppPermissionProp]([AppPrmGUID], [AppPrmPropId], [AppPrmPropToken], [AppPrmPropCreUser], [AppPrmPropCreDate], [AppPrmPropUpdUser], [AppPrmPropUpdDate], [AppPrmPropValue], [RepId], [AppId]) VALUES(@AppPrmGUID, @AppPrmPropId, @AppPrmPropToken, @AppPrmPropCreUser, @AppPrmPropCreDate, @AppPrmPropUpdUser, @AppPrmPropUpdDate, @AppPrmPropValue, @RepId, @AppId)", GxErrorMask.GX_NOMASK, prmBC001A34)
                ,new CursorDef("BC001A35", "UPDATE gam.[AppPermissionProp] SET [AppPrmPropCreUser]=@AppPrmPropCreUser, [AppPrmPropCreDate]=@AppPrmPropCreDate, [AppPrmPropUpdUser]=@AppPrmPropUpdUser, [AppPrmPropUpdDate]=@AppPrmPropUpdDate, [AppPrmPropValue]=@AppPrmPropValue  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [AppPrmPropId] = @AppPrmPropId AND [AppPrmPropToken] = @AppPrmPropToken", GxErrorMask.GX_NOMASK, prmBC001A35)
                ,new CursorDef("BC001A36", "DELETE FROM gam.[AppPermissionProp]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [AppPrmPropId] = @AppPrmPropId AND [AppPrmPropToken] = @AppPrmPropToken", GxErrorMask.GX_NOMASK, prmBC001A36)
                ,new CursorDef("BC001A37", "SELECT [AppPrmGUID], [AppPrmPropId], [AppPrmPropToken], [AppPrmPropCreUser], [AppPrmPropCreDate], [AppPrmPropUpdUser], [AppPrmPropUpdDate], [AppPrmPropValue], [RepId], [AppId] FROM gam.[AppPermissionProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID ORDER BY [RepId], [AppId], [AppPrmGUID], [AppPrmPropId], [AppPrmPropToken]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A37,11, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001A38", "SELECT [RepId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001A38,1, GxCacheFrequency.HARDLY_EVER ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor number into buf, where each buf[k] is a
      /// one-element typed array, so each value travels back in element 0. Column numbers start at
      /// 1. A nullable column is followed in buf by a wasNull flag, which pushes buf indices ahead
      /// of column numbers; for example, in case 0 column 10 lands in buf[13]. Numbers without a
      /// case, namely the insert, update and delete cursors, leave buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Case labels follow def order, so a buffer layout here must change together with the
         // SELECT column list at the same index.
         switch ( cursor )
         {
            // BC001A2, the locked property row. GUID, property id and token are read as fixed
            // widths 40, 60 and 40. Each audit user and date gets a null flag. The value at column
            // 8 gets no flag, matching its non-nullable insert parameter. RepId and AppId end the
            // row in buf[12] and buf[13].
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((string[]) buf[1])[0] = rslt.getString(2, 60);
               ((string[]) buf[2])[0] = rslt.getString(3, 40);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((string[]) buf[7])[0] = rslt.getVarchar(6);
               ((bool[]) buf[8])[0] = rslt.wasNull(6);
               ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(7);
               ((bool[]) buf[10])[0] = rslt.wasNull(7);
               ((string[]) buf[11])[0] = rslt.getVarchar(8);
               ((int[]) buf[12])[0] = rslt.getInt(9);
               ((long[]) buf[13])[0] = rslt.getLong(10);
               return;
            // BC001A3, the unlocked property read. Its layout is the same as case 0, so both cases
            // must change together with that column list.
            case 1 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((string[]) buf[1])[0] = rslt.getString(2, 60);
               ((string[]) buf[2])[0] = rslt.getString(3, 40);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((string[]) buf[7])[0] = rslt.getVarchar(6);
               ((bool[]) buf[8])[0] = rslt.wasNull(6);
               ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(7);
               ((bool[]) buf[10])[0] = rslt.wasNull(7);
               ((string[]) buf[11])[0] = rslt.getVarchar(8);
               ((int[]) buf[12])[0] = rslt.getInt(9);
               ((long[]) buf[13])[0] = rslt.getLong(10);
               return;
            // BC001A4, the locked language row. The language id is read as 3 characters and the
            // name and description as 254 each. There are no null flags because the insert and
            // update parameters for these columns are not nullable.
            case 2 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((string[]) buf[2])[0] = rslt.getString(3, 254);
               ((string[]) buf[3])[0] = rslt.getString(4, 254);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               ((long[]) buf[5])[0] = rslt.getLong(6);
               return;
            // BC001A5, the unlocked language read, with the same six-buffer layout as case 2.
            case 3 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((string[]) buf[2])[0] = rslt.getString(3, 254);
               ((string[]) buf[3])[0] = rslt.getString(4, 254);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               ((long[]) buf[5])[0] = rslt.getLong(6);
               return;
            // BC001A6, the locked permission row: 24 buffers for 15 columns, since nine nullable
            // columns each add a flag. AppPrmPgmPar is NVarChar, so it is read through getVarchar.
            // AppPrmDefType is one character, and AppPrmIsGXAuto is read with getBool. The current
            // environment id (column 14) and the token type GUID (column 15) have their flags at
            // buf[21] and buf[23].
            case 4 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((string[]) buf[1])[0] = rslt.getString(2, 254);
               ((string[]) buf[2])[0] = rslt.getString(3, 254);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((string[]) buf[4])[0] = rslt.getString(4, 254);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((string[]) buf[6])[0] = rslt.getVarchar(5);
               ((bool[]) buf[7])[0] = rslt.wasNull(5);
               ((string[]) buf[8])[0] = rslt.getString(6, 1);
               ((bool[]) buf[9])[0] = rslt.getBool(7);
               ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
               ((bool[]) buf[11])[0] = rslt.wasNull(8);
               ((string[]) buf[12])[0] = rslt.getVarchar(9);
               ((bool[]) buf[13])[0] = rslt.wasNull(9);
               ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(10);
               ((bool[]) buf[15])[0] = rslt.wasNull(10);
               ((string[]) buf[16])[0] = rslt.getVarchar(11);
               ((bool[]) buf[17])[0] = rslt.wasNull(11);
               ((int[]) buf[18])[0] = rslt.getInt(12);
               ((long[]) buf[19])[0] = rslt.getLong(13);
               ((long[]) buf[20])[0] = rslt.getLong(14);
               ((bool[]) buf[21])[0] = rslt.wasNull(14);
               ((string[]) buf[22])[0] = rslt.getString(15, 40);
               ((bool[]) buf[23])[0] = rslt.wasNull(15);
               return;
            // BC001A7, the unlocked permission read, with the same 24-buffer layout as case 4.
            case 5 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((string[]) buf[1])[0] = rslt.getString(2, 254);
               ((string[]) buf[2])[0] = rslt.getString(3, 254);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((string[]) buf[4])[0] = rslt.getString(4, 254);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((string[]) buf[6])[0] = rslt.getVarchar(5);
               ((bool[]) buf[7])[0] = rslt.wasNull(5);
               ((string[]) buf[8])[0] = rslt.getString(6, 1);
               ((bool[]) buf[9])[0] = rslt.getBool(7);
               ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
               ((bool[]) buf[11])[0] = rslt.wasNull(8);
               ((string[]) buf[12])[0] = rslt.getVarchar(9);
               ((bool[]) buf[13])[0] = rslt.wasNull(9);
               ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(10);
               ((bool[]) buf[15])[0] = rslt.wasNull(10);
               ((string[]) buf[16])[0] = rslt.getVarchar(11);
               ((bool[]) buf[17])[0] = rslt.wasNull(11);
               ((int[]) buf[18])[0] = rslt.getInt(12);
               ((long[]) buf[19])[0] = rslt.getLong(13);
               ((long[]) buf[20])[0] = rslt.getLong(14);
               ((bool[]) buf[21])[0] = rslt.wasNull(14);
               ((string[]) buf[22])[0] = rslt.getString(15, 40);
               ((bool[]) buf[23])[0] = rslt.wasNull(15);
               return;
            // BC001A8 returns only RepId. Its value equals the @RepId that was bound, so finding a
            // row is what shows the application exists.
            case 6 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // BC001A9 returns the environment's AppEnvOrder as an int, under the alias
            // AppPrmCurEnvOrder.
            case 7 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // BC001A10 returns RepId from AppPrmTokenType. As with case 6, the value is the bound
            // @RepId, so the presence of a row is what this read reports.
            case 8 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // BC001A11, the joined read. Compared with case 4, AppPrmCurEnvOrder is added as
            // column 4 and read with getInt, so each later column moves one place. For example,
            // the token type GUID is column 16 into buf[23], with its flag in buf[24], for 25
            // buffers in all. The LEFT JOIN keeps the permission row even when no environment
            // matches.
            case 9 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((string[]) buf[1])[0] = rslt.getString(2, 254);
               ((string[]) buf[2])[0] = rslt.getString(3, 254);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((int[]) buf[4])[0] = rslt.getInt(4);
               ((string[]) buf[5])[0] = rslt.getString(5, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((string[]) buf[7])[0] = rslt.getVarchar(6);
               ((bool[]) buf[8])[0] = rslt.wasNull(6);
               ((string[]) buf[9])[0] = rslt.getString(7, 1);
               ((bool[]) buf[10])[0] = rslt.getBool(8);
               ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(9);
               ((bool[]) buf[12])[0] = rslt.wasNull(9);
               ((string[]) buf[13])[0] = rslt.getVarchar(10);
               ((bool[]) buf[14])[0] = rslt.wasNull(10);
               ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(11);
               ((bool[]) buf[16])[0] = rslt.wasNull(11);
               ((string[]) buf[17])[0] = rslt.getVarchar(12);
               ((bool[]) buf[18])[0] = rslt.wasNull(12);
               ((int[]) buf[19])[0] = rslt.getInt(13);
               ((long[]) buf[20])[0] = rslt.getLong(14);
               ((long[]) buf[21])[0] = rslt.getLong(15);
               ((bool[]) buf[22])[0] = rslt.wasNull(15);
               ((string[]) buf[23])[0] = rslt.getString(16, 40);
               ((bool[]) buf[24])[0] = rslt.wasNull(16);
               return;
            // BC001A12 returns RepId. A row means another permission of this application already
            // uses the name.
            case 10 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // BC001A13 returns the key columns of the permission, and only when that row exists.
            case 11 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 40);
               return;
            // BC001A17 returns a single int, as in case 7: the environment order.
            case 15 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // BC001A18 returns a UserAppPrm row referring to this permission. The user GUID is
            // read at 40 characters and UserAppPrmToken at 254.
            case 16 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 40);
               ((string[]) buf[4])[0] = rslt.getString(5, 254);
               return;
            // BC001A19 returns an OauthGrantUserApp row referring to the permission, with
            // OGUserAppCode read as 40 characters.
            case 17 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               return;
            // BC001A20 returns an AppAuthReq row referring to the permission, with AppAuthReqId
            // read as 40 characters.
            case 18 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               return;
            // BC001A21 returns a RoleAppPrm row referring to the permission. RoleId and AppId are
            // read as longs and RoleAppPrmToken as 254 characters.
            case 19 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 40);
               ((string[]) buf[4])[0] = rslt.getString(5, 254);
               return;
            // BC001A22 returns an AppMenuOption whose related permission is this one. The menu's
            // own AppId, AppMnuId and AppMnuOptId are read as longs. That AppId can differ from
            // the permission's, because the match is on AppMnuOptRelAppId.
            case 20 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               return;
            // BC001A23 returns an AppPrmMemPrm row in which this permission is the child. The
            // parent and child columns are read with getVarchar, not as fixed 40-character
            // strings.
            case 21 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               return;
            // BC001A24 uses the same layout as case 21, for rows in which this permission is the
            // parent.
            case 22 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               return;
            // BC001A25 uses the same 25-buffer layout as case 9, since its SQL is the same join.
            case 23 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((string[]) buf[1])[0] = rslt.getString(2, 254);
               ((string[]) buf[2])[0] = rslt.getString(3, 254);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((int[]) buf[4])[0] = rslt.getInt(4);
               ((string[]) buf[5])[0] = rslt.getString(5, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((string[]) buf[7])[0] = rslt.getVarchar(6);
               ((bool[]) buf[8])[0] = rslt.wasNull(6);
               ((string[]) buf[9])[0] = rslt.getString(7, 1);
               ((bool[]) buf[10])[0] = rslt.getBool(8);
               ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(9);
               ((bool[]) buf[12])[0] = rslt.wasNull(9);
               ((string[]) buf[13])[0] = rslt.getVarchar(10);
               ((bool[]) buf[14])[0] = rslt.wasNull(10);
               ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(11);
               ((bool[]) buf[16])[0] = rslt.wasNull(11);
               ((string[]) buf[17])[0] = rslt.getVarchar(12);
               ((bool[]) buf[18])[0] = rslt.wasNull(12);
               ((int[]) buf[19])[0] = rslt.getInt(13);
               ((long[]) buf[20])[0] = rslt.getLong(14);
               ((long[]) buf[21])[0] = rslt.getLong(15);
               ((bool[]) buf[22])[0] = rslt.wasNull(15);
               ((string[]) buf[23])[0] = rslt.getString(16, 40);
               ((bool[]) buf[24])[0] = rslt.wasNull(16);
               return;
            // BC001A26 returns one language row, with the same six buffers as case 2.
            case 24 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((string[]) buf[2])[0] = rslt.getString(3, 254);
               ((string[]) buf[3])[0] = rslt.getString(4, 254);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               ((long[]) buf[5])[0] = rslt.getLong(6);
               return;
            // BC001A27 returns the four key columns of the language row, with the language id at 3
            // characters.
            case 25 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 40);
               ((string[]) buf[3])[0] = rslt.getString(4, 3);
               return;
            // BC001A31 returns the language rows of one permission, using the layout of case 2.
            case 29 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((string[]) buf[2])[0] = rslt.getString(3, 254);
               ((string[]) buf[3])[0] = rslt.getString(4, 254);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               ((long[]) buf[5])[0] = rslt.getLong(6);
               return;
            // BC001A32 returns one property row, with the same layout as case 0.
            case 30 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((string[]) buf[1])[0] = rslt.getString(2, 60);
               ((string[]) buf[2])[0] = rslt.getString(3, 40);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((string[]) buf[7])[0] = rslt.getVarchar(6);
               ((bool[]) buf[8])[0] = rslt.wasNull(6);
               ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(7);
               ((bool[]) buf[10])[0] = rslt.wasNull(7);
               ((string[]) buf[11])[0] = rslt.getVarchar(8);
               ((int[]) buf[12])[0] = rslt.getInt(9);
               ((long[]) buf[13])[0] = rslt.getLong(10);
               return;
            // BC001A33 returns the five key columns of the property row, with the property id at
            // 60 characters and the token at 40.
            case 31 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 40);
               ((string[]) buf[3])[0] = rslt.getString(4, 60);
               ((string[]) buf[4])[0] = rslt.getString(5, 40);
               return;
            // BC001A37 returns the property rows of one permission, in the case 0 layout.
            case 35 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((string[]) buf[1])[0] = rslt.getString(2, 60);
               ((string[]) buf[2])[0] = rslt.getString(3, 40);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((string[]) buf[7])[0] = rslt.getVarchar(6);
               ((bool[]) buf[8])[0] = rslt.wasNull(6);
               ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(7);
               ((bool[]) buf[10])[0] = rslt.wasNull(7);
               ((string[]) buf[11])[0] = rslt.getVarchar(8);
               ((int[]) buf[12])[0] = rslt.getInt(9);
               ((long[]) buf[13])[0] = rslt.getLong(10);
               return;
            // BC001A38 returns only RepId, like case 6. Its cache setting in def is the only
            // difference between the two.
            case 36 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
         }
      }

      /// <summary>
      /// Names the data store these cursors belong to. The SQL texts above qualify every table with
      /// the gam schema.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}

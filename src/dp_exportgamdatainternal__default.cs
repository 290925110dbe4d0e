/*
 * Supplies the SQL, the parameter lists and the row mappings for the 29 cursors of the repository
 * export, some of whose statements are built at run time. getCursors fills the static def array
 * once through cursorDefinitions and wraps every entry as a ForEachCursor. For cursors 12 to 20
 * and 22 to 27, getDynamicStatement assembles the text through Statement, which also records the
 * values of each applied collection in inValues. setParameters later binds the declared parameters
 * through the base class and then appends those recorded values. For that reason
 * getDynamicStatement must run for a cursor before its parameters are bound.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   /// <summary>
   /// Statements of dp_exportgamdatainternal: the rows of each part of the repository that the export
   /// writes, limited at run time to the exported applications, roles and countries.
   /// </summary>
   public class dp_exportgamdatainternal__default : DataStoreHelperBase, IDataStoreHelper
   {
      // The values of the collections that the run-time statements compare with, by cursor.
      // getDynamicStatement fills them and setParameters binds them after the fixed parameters.
      private System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> inValues = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>>();

      /// <summary>
      /// One statement from its parts: the fixed condition, then "column IN (...)" for each
      /// collection that applies, with one parameter per value (no value matches no row).
      /// </summary>
      private Object[] Statement( int cursor ,
                                  string select ,
                                  string fixedWhere ,
                                  string order ,
                                  params Object[] lists )
      {
         // Collects the conditions, the fixed one first; each is handed to AddWhere.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // Every IN value of the statement, across all collections, in the order their @gxin names
         // are numbered; setParameters binds them in this same order.
         System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
         // An empty fixed condition adds nothing, as for cursor 27, where the only possible
         // condition is the country collection.
         if ( ! String.IsNullOrEmpty( fixedWhere) )
         {
            AddWhere(sWhereString, fixedWhere);
         }
         // lists is read as triples of column, collection and apply flag, and the i + 2 bound
         // ignores a trailing group with fewer than three entries. Example: case 15 passes six
         // entries, so i takes the values 0 and 3.
         for ( int i = 0 ; i + 2 < lists.Length ; i = i + 3 )
         {
            // A false flag drops the whole condition for that column: its collection adds no
            // parameter and does not limit the rows.
            if ( ! (bool)lists[i+2] )
            {
               continue;
            }
            System.Text.StringBuilder names = new System.Text.StringBuilder();
            // The elements of lists[i+1] become parameters in enumeration order, whatever the
            // collection type.
            foreach ( object item in (System.Collections.IEnumerable)lists[i+1] )
            {
               // String values are right-trimmed before binding, so "AB  " is compared as "AB";
               // other values are kept as they are.
               values.Add( item is string ? (object)StringUtil.RTrim( (string)item) : item);
               // Names come from values.Count after the Add, so numbering continues across
               // collections. With {3, 5} for the first column and {7} for the second, the names
               // are @gxin1, @gxin2 and then @gxin3, and none repeats within one statement.
               names.Append( (names.Length == 0 ? "" : ", ") + "@gxin" + values.Count);
            }
            // An empty collection yields "(1 = 0)" instead of an IN list with nothing in it. With
            // values {3, 5} on [AppId], the condition becomes "([AppId] IN (@gxin1, @gxin2))".
            AddWhere(sWhereString, names.Length == 0 ? "(1 = 0)" : "(" + (string)lists[i] + " IN (" + names + "))");
         }
         // Replaces any earlier list for this cursor, even with an empty one, so setParameters
         // never binds values left over from a previous build of the same cursor.
         inValues[cursor] = values;
         // ORDER BY comes after all conditions, so the sort is the same however many IN lists were
         // added.
         return new Object[] {select + sWhereString + " ORDER BY " + order, new short[0]} ;
      }

      /// <summary>
      /// Chooses the columns and collections for each cursor from dynConstraints. c[1] holds a
      /// collection in every case below. c[3] is a second collection in cases 15, 20 and 23 but a
      /// flag in case 26.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         Object[] c = dynConstraints;
         switch ( cursor )
         {
               // The application-level cursors filter only by the application collection and
               // always apply it (flag true), on top of the fixed repository condition.
               case 12 :
                  return Statement(cursor, "SELECT [RepId], [AppGUID], [AppId] FROM gam.[Application] WITH (NOLOCK)", "([RepId] = @AV51RepId)", "[RepId], [AppId]", "[AppGUID]", c[1], true);
               case 13 :
                  return Statement(cursor, "SELECT [RepId], [AppId], [AppEnvSrvPgmPac], [AppEnvId] FROM gam.[AppEnvironment] WITH (NOLOCK)", "([RepId] = @AV51RepId)", "[RepId], [AppId], [AppEnvId]", "[AppId]", c[1], true);
               case 14 :
                  return Statement(cursor, "SELECT [RepId], [AppId], [AppPrmTokenTypeGUID] FROM gam.[AppPrmTokenType] WITH (NOLOCK)", "([RepId] = @AV51RepId)", "[RepId], [AppId], [AppPrmTokenTypeGUID]", "[AppId]", c[1], true);
               case 15 :
                  // Two conditions here: applications are always applied, while roles from c[3]
                  // are applied only when c[4] is false. With c[4] true, every role of the
                  // selected applications is read.
                  return Statement(cursor, "SELECT [RepId], [AppRoleRoleId], [AppRoleAppId] FROM gam.[AppRole] WITH (NOLOCK)", "([RepId] = @AV51RepId)", "[RepId], [AppRoleAppId], [AppRoleRoleId]", "[AppRoleAppId]", c[1], true, "[AppRoleRoleId]", c[3], ! (bool)c[4]);
               case 16 :
                  return Statement(cursor, "SELECT [RepId], [AppId], [AppMnuId] FROM gam.[AppMenu] WITH (NOLOCK)", "([RepId] = @AV51RepId)", "[RepId], [AppId], [AppMnuId]", "[AppId]", c[1], true);
               case 17 :
                  // Besides the repository, this cursor needs the application and menu keys as
                  // fixed parameters, so with three fixed values passed, its IN values start at
                  // parameter 4 in setParameters.
                  return Statement(cursor, "SELECT [AppId], [AppMnuId], [RepId], [AppMnuOptId] FROM gam.[AppMenuOption] WITH (NOLOCK)", "([RepId] = @AV51RepId and [AppId] = @AppId and [AppMnuId] = @AV18AppMenuId)", "[RepId], [AppId], [AppMnuId], [AppMnuOptId]", "[AppId]", c[1], true);
               case 18 :
                  return Statement(cursor, "SELECT [RepId], [AppId], [AppPrmGUID] FROM gam.[AppPermission] WITH (NOLOCK)", "([RepId] = @AV51RepId)", "[RepId], [AppId], [AppPrmGUID]", "[AppId]", c[1], true);
               case 19 :
                  return Statement(cursor, "SELECT [RepId], [AppId], [AppPrmMemPrmChild], [AppPrmMemPrmParent] FROM gam.[AppPrmMemPrm] WITH (NOLOCK)", "([RepId] = @AV51RepId)", "[RepId], [AppId], [AppPrmMemPrmParent], [AppPrmMemPrmChild]", "[AppId]", c[1], true);
               case 20 :
                  return Statement(cursor, "SELECT [RepId], [RoleId], [AppId], [RoleAppPrmToken], [AppPrmGUID] FROM gam.[RoleAppPrm] WITH (NOLOCK)", "([RepId] = @AV51RepId)", "[RepId], [RoleId], [AppId], [AppPrmGUID], [RoleAppPrmToken]", "[AppId]", c[1], true, "[RoleId]", c[3], ! (bool)c[4]);
               case 22 :
                  // Here c[1] limits the roles and is applied only when c[2] is false. The fixed
                  // part names the user first, matching the order of prmP00J824.
                  return Statement(cursor, "SELECT [UserMemRoleRoleId], [RepId], [UserGUID], [UserMemRoleCreUser] FROM gam.[UserMemRole] WITH (NOLOCK)", "([UserGUID] = @AV72UserGUID and [RepId] = @AV51RepId)", "[UserGUID], [RepId], [UserMemRoleRoleId]", "[UserMemRoleRoleId]", c[1], ! (bool)c[2]);
               case 23 :
                  return Statement(cursor, "SELECT [UserMemAppRoleRoleId], [UserMemAppRoleAppId], [RepId], [UserGUID] FROM gam.[UserMemAppRole] WITH (NOLOCK)", "([UserGUID] = @AV72UserGUID and [RepId] = @AV51RepId)", "[UserGUID], [RepId], [UserMemAppRoleAppId], [UserMemAppRoleRoleId]", "[UserMemAppRoleAppId]", c[1], true, "[UserMemAppRoleRoleId]", c[3], ! (bool)c[4]);
               case 24 :
                  // The fixed condition names the repository before the user, and its list
                  // prmP00J826 follows that order.
                  return Statement(cursor, "SELECT [AppId], [UserGUID], [RepId], [UserAppPrmToken], [AppPrmGUID] FROM gam.[UserAppPrm] WITH (NOLOCK)", "([RepId] = @AV51RepId and [UserGUID] = @AV72UserGUID)", "[UserGUID], [RepId], [AppId], [AppPrmGUID], [UserAppPrmToken]", "[AppId]", c[1], true);
               case 25 :
                  return Statement(cursor, "SELECT [RepId], [RoleId] FROM gam.[Role] WITH (NOLOCK)", "([RepId] = @AV51RepId)", "[RepId], [RoleId]", "[RoleId]", c[1], ! (bool)c[2]);
               case 26 :
                  // Both columns of the role hierarchy are compared with the same collection c[1]
                  // under the same flag, so a row is kept only when parent and child are both in
                  // it.
                  return Statement(cursor, "SELECT [RepId], [RoleMemRoleChild], [RoleMemRoleParent] FROM gam.[RoleMemRole] WITH (NOLOCK)", "([RepId] = @AV51RepId)", "[RepId], [RoleMemRoleParent], [RoleMemRoleChild]", "[RoleMemRoleParent]", c[1], ! (bool)c[3], "[RoleMemRoleChild]", c[1], ! (bool)c[3]);
               case 27 :
                  // No fixed condition applies: the country list is limited only by the
                  // collection, which is always applied.
                  return Statement(cursor, "SELECT [CountryId] FROM gam.[Country] WITH (NOLOCK)", "", "[CountryId]", "[CountryId]", c[1], true);
         }
         // Any other cursor number goes to the base class; the cursors with fixed SQL do not reach
         // the cases above.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Every statement here is a read, so each entry is a ForEachCursor at the same index as in
      /// def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Fills def on the first call; later calls reuse it.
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
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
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
         ,new ForEachCursor(def[26])
         ,new ForEachCursor(def[27])
         ,new ForEachCursor(def[28])
       };
      }

      /// <summary>
      /// Static and built once; cursor number i uses def[i]. Each prmP00J8 array is numbered two
      /// higher than the cursor that uses it, so prmP00J819 belongs to cursor 17.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Repository lookup by GUID, used by cursor 0.
            Object[] prmP00J82 ;
            prmP00J82 = new Object[] {
            new ParDef("@AV57RepositoryId",GXType.NChar,40,0)
            } ;
            // Role lookup: GUID, then repository id, in the order of cursor 1's WHERE clause.
            Object[] prmP00J83 ;
            prmP00J83 = new Object[] {
            new ParDef("@AV82RoleGUID",GXType.NChar,40,0) ,
            new ParDef("@AV51RepId",GXType.Int32,9,0)
            } ;
            // Cursors 2, 3, 4 and 6 read whole tables, so their lists are empty.
            Object[] prmP00J84 ;
            prmP00J84 = new Object[] {
            } ;
            Object[] prmP00J85 ;
            prmP00J85 = new Object[] {
            } ;
            Object[] prmP00J86 ;
            prmP00J86 = new Object[] {
            } ;
            // Cursor 5 reads the language rows of a single action id.
            Object[] prmP00J87 ;
            prmP00J87 = new Object[] {
            new ParDef("@AudActId",GXType.Decimal,12,0)
            } ;
            Object[] prmP00J88 ;
            prmP00J88 = new Object[] {
            } ;
            Object[] prmP00J89 ;
            prmP00J89 = new Object[] {
            new ParDef("@AV57RepositoryId",GXType.NChar,40,0)
            } ;
            // For the run-time cursors from 12 on, these lists hold only the fixed parameters of
            // the condition. The IN values are not declared here; setParameters binds them after
            // the fixed ones.
            Object[] prmP00J810 ;
            prmP00J810 = new Object[] {
            new ParDef("@AV51RepId",GXType.Int32,9,0)
            } ;
            Object[] prmP00J811 ;
            prmP00J811 = new Object[] {
            new ParDef("@AV51RepId",GXType.Int32,9,0)
            } ;
            Object[] prmP00J812 ;
            prmP00J812 = new Object[] {
            new ParDef("@AV51RepId",GXType.Int32,9,0)
            } ;
            Object[] prmP00J813 ;
            prmP00J813 = new Object[] {
            new ParDef("@AV51RepId",GXType.Int32,9,0)
            } ;
            Object[] prmP00J814 ;
            prmP00J814 = new Object[] {
            new ParDef("@AV51RepId",GXType.Int32,9,0)
            } ;
            Object[] prmP00J815 ;
            prmP00J815 = new Object[] {
            new ParDef("@AV51RepId",GXType.Int32,9,0)
            } ;
            Object[] prmP00J816 ;
            prmP00J816 = new Object[] {
            new ParDef("@AV51RepId",GXType.Int32,9,0)
            } ;
            Object[] prmP00J817 ;
            prmP00J817 = new Object[] {
            new ParDef("@AV51RepId",GXType.Int32,9,0)
            } ;
            Object[] prmP00J818 ;
            prmP00J818 = new Object[] {
            new ParDef("@AV51RepId",GXType.Int32,9,0)
            } ;
            // Cursor 17 binds three fixed values: repository, application and menu.
            Object[] prmP00J819 ;
            prmP00J819 = new Object[] {
            new ParDef("@AV51RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AV18AppMenuId",GXType.Decimal,12,0)
            } ;
            Object[] prmP00J820 ;
            prmP00J820 = new Object[] {
            new ParDef("@AV51RepId",GXType.Int32,9,0)
            } ;
            Object[] prmP00J821 ;
            prmP00J821 = new Object[] {
            new ParDef("@AV51RepId",GXType.Int32,9,0)
            } ;
            Object[] prmP00J822 ;
            prmP00J822 = new Object[] {
            new ParDef("@AV51RepId",GXType.Int32,9,0)
            } ;
            Object[] prmP00J823 ;
            prmP00J823 = new Object[] {
            new ParDef("@AV51RepId",GXType.Int32,9,0)
            } ;
            // Cursors 22 and 23 bind the user before the repository, matching their fixed
            // conditions in getDynamicStatement.
            Object[] prmP00J824 ;
            prmP00J824 = new Object[] {
            new ParDef("@AV72UserGUID",GXType.NChar,40,0) ,
            new ParDef("@AV51RepId",GXType.Int32,9,0)
            } ;
            Object[] prmP00J825 ;
            prmP00J825 = new Object[] {
            new ParDef("@AV72UserGUID",GXType.NChar,40,0) ,
            new ParDef("@AV51RepId",GXType.Int32,9,0)
            } ;
            // Cursor 24 binds the repository before the user, because its fixed condition is
            // written in that order.
            Object[] prmP00J826 ;
            prmP00J826 = new Object[] {
            new ParDef("@AV51RepId",GXType.Int32,9,0) ,
            new ParDef("@AV72UserGUID",GXType.NChar,40,0)
            } ;
            Object[] prmP00J827 ;
            prmP00J827 = new Object[] {
            new ParDef("@AV51RepId",GXType.Int32,9,0)
            } ;
            Object[] prmP00J828 ;
            prmP00J828 = new Object[] {
            new ParDef("@AV51RepId",GXType.Int32,9,0)
            } ;
            // Cursor 27 has no fixed condition, so with no fixed values passed, its parameters are
            // only the country IN values, numbered from position 1.
            Object[] prmP00J829 ;
            prmP00J829 = new Object[] {
            } ;
            Object[] prmP00J830 ;
            prmP00J830 = new Object[] {
            new ParDef("@AV51RepId",GXType.Int32,9,0)
            } ;
            // Every statement reads WITH (NOLOCK), so it takes no shared locks, and fetches in
            // blocks of 100. The entries whose text is "scmdbuf" are the cursors that
            // getDynamicStatement builds.
            def= new CursorDef[] {
                new CursorDef("P00J82", "SELECT [RepGUID], [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepGUID] = @AV57RepositoryId ORDER BY [RepGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J82,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J83", "SELECT [RepId], [RoleGUID], [RoleId] FROM gam.[Role] WITH (NOLOCK) WHERE ([RoleGUID] = @AV82RoleGUID) AND ([RepId] = @AV51RepId) ORDER BY [RepId], [RoleId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J83,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J84", "SELECT [SysParVal], [SysParId] FROM gam.[SysPar] WITH (NOLOCK) ORDER BY [SysParId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J84,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J85", "SELECT [BrwDsc], [BrwId] FROM gam.[Browser] WITH (NOLOCK) ORDER BY [BrwId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J85,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J86", "SELECT [AudActId], [AudActDsc] FROM gam.[AuditoryAction] WITH (NOLOCK) ORDER BY [AudActId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J86,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J87", "SELECT [AudActId], [AudActDscLng], [AudActLngId] FROM gam.[AuditoryActionLng] WITH (NOLOCK) WHERE [AudActId] = @AudActId ORDER BY [AudActId], [AudActLngId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J87,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J88", "SELECT [OpeSysCreDate], [OpeSysId] FROM gam.[OperatingSystem] WITH (NOLOCK) ORDER BY [OpeSysId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J88,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J89", "SELECT [RepGUID], [RepId], [RepDefRoleId], [RepAnoUserSDRoleId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepGUID] = @AV57RepositoryId ORDER BY [RepGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J89,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J810", "SELECT [RepId], [RepConLng], [RepConName] FROM gam.[RepositoryConnection] WITH (NOLOCK) WHERE [RepId] = @AV51RepId ORDER BY [RepId], [RepConName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J810,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J811", "SELECT [RepId], [RepCountryCreDate], [CountryId] FROM gam.[RepositoryCountry] WITH (NOLOCK) WHERE [RepId] = @AV51RepId ORDER BY [RepId], [CountryId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J811,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J812", "SELECT [RepId], [AutTypeFunc], [AutTypeName] FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE [RepId] = @AV51RepId ORDER BY [RepId], [AutTypeName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J812,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J813", "SELECT [RepId], [SecPolId] FROM gam.[SecurityPolicy] WITH (NOLOCK) WHERE [RepId] = @AV51RepId ORDER BY [RepId], [SecPolId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J813,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J814", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J814,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J815", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J815,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J816", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J816,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J817", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J817,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J818", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J818,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J819", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J819,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J820", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J820,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J821", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J821,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J822", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J822,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J823", "SELECT T1.[RepId], T1.[UserRepCreDate], T2.[UserName], T1.[UserGUID], T1.[UserRepQstUserId], T2.[CountryId] FROM (gam.[UserRepository] T1 WITH (NOLOCK) INNER JOIN gam.[User] T2 WITH (NOLOCK) ON T2.[UserGUID] = T1.[UserGUID]) WHERE T1.[RepId] = @AV51RepId ORDER BY T1.[RepId], T1.[UserGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J823,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J824", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J824,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J825", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J825,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J826", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J826,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J827", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J827,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J828", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J828,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J829", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J829,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J830", "SELECT [RepId], [EveSusId] FROM gam.[EventSuscription] WITH (NOLOCK) WHERE [RepId] = @AV51RepId ORDER BY [RepId], [EveSusId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J830,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into element 0 of each buffer array, by SELECT position. The casts
      /// must match the arrays the caller supplied, and each nullable column adds a null flag right
      /// after it, which shifts the later buffer indexes.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // RepGUID, then the integer RepId of the repository.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               // Role ids are read as long, while RepId stays an int.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  return;
               // Browser row: the description comes first with its null flag, then BrwId as a
               // short, so the id lands in buf[2].
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  return;
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // Operating system row: the creation date with its null flag, then the id.
               case 6 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  return;
               // Repository row with two nullable role ids; each getLong is followed by its flag,
               // so four columns fill six buffers.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 120);
                  return;
               // The creation date and its null flag sit between RepId and CountryId.
               case 9 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 9);
                  return;
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  return;
               case 11 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // The server program column is the only nullable one, with its flag in buf[3], so
               // AppEnvId lands in buf[4].
               case 13 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  return;
               case 14 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  return;
               case 15 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               case 16 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // This SELECT starts with the application and menu ids, so RepId is the third
               // buffer here, not the first.
               case 17 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
               case 18 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  return;
               case 19 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  return;
               case 20 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  return;
               // Join of UserRepository and User: six columns fill nine buffers, with flags after
               // the creation date, the question user id and the country.
               case 21 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 40);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 9);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  return;
               // The role id comes first, then RepId, the user GUID and the nullable creating
               // user.
               case 22 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               case 23 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  return;
               case 24 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  return;
               case 25 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 26 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // A country id only, 9 characters, the same width the country table uses.
               case 27 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 9);
                  return;
               // Event subscription rows, with the id read as a 10-character string.
               case 28 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  return;
         }
      }

      /// <summary>
      /// Names the data store that these cursors run against.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      public void setParameters( int cursor ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
      {
         // Binds the declared parameters first; the IN values go after them.
         base.setParameters(cursor, rslt, parms);
         System.Collections.Generic.List<object> values;
         // Only cursors built by getDynamicStatement have an entry, so the others get nothing
         // more. An empty list adds nothing either.
         if ( inValues.TryGetValue( cursor, out values) )
         {
            // The number of fixed values decides where the IN values start; a null parms counts as
            // zero.
            int fixedCount = parms == null ? 0 : parms.Length;
            for ( int i = 0 ; i < values.Count ; i++ )
            {
               // Positions count from 1. With one fixed value (@AV51RepId) and values {3, 5}, the
               // IN values go to positions 2 and 3, matching @gxin1 and @gxin2.
               rslt.SetParameter( fixedCount + i + 1, values[i]);
            }
         }
      }

   }

}

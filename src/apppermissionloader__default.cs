/*
 * Supplies the SQL text and row mapping used to load one application permission. Cursor 0 reads
 * the AppPermission row. Cursor 1 reads its AppPermissionLng rows in language order, and cursor 2
 * reads its AppPermissionProp rows in id and token order. All three are filtered by the same
 * repository, application and permission GUID. getCursors builds the shared static definitions
 * before wrapping them, and the cursor number a caller later passes to getResults is that
 * definition's position in def.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Data-store helper of apppermissionloader: one AppPermission row, then its AppPermissionLng and
   /// AppPermissionProp rows.
   /// </summary>
   public class apppermissionloader__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Wraps each shared definition in a new read cursor on every call. The array position is the
      /// number later passed to getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Has to come first, because def is static and stays null until built; indexing it below
         // would otherwise throw.
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
         };
      }

      /// <summary>
      /// Static, so one definition array serves every instance once built, and cursor positions are
      /// fixed for all callers.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The three parameter lists are identical and follow the order of the placeholders in
            // each WHERE clause: repository, application, GUID.
            Object[] prmP00222;
            prmP00222 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0)
            };
            Object[] prmP00223;
            prmP00223 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0)
            };
            Object[] prmP00224;
            prmP00224 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0)
            };
            // Every read here uses NOLOCK, so it takes no shared locks and may see rows that are
            // not yet committed.
            def= new CursorDef[] {
                 new CursorDef("P00222", "SELECT [RepId], [AppId], [AppPrmGUID], [AppPrmName], [AppPrmDsc], [AppPrmCurEnvId], [AppPrmPgmName], [AppPrmPgmPar], [AppPrmDefType], [AppPrmTokenTypeGUID] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID ORDER BY [RepId], [AppId], [AppPrmGUID] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00222,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("P00223", "SELECT [RepId], [AppId], [AppPrmGUID], [AppPrmLngId], [AppPrmDscLng] FROM gam.[AppPermissionLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID ORDER BY [RepId], [AppId], [AppPrmGUID], [AppPrmLngId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00223,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("P00224", "SELECT [RepId], [AppId], [AppPrmGUID], [AppPrmPropId], [AppPrmPropToken], [AppPrmPropValue] FROM gam.[AppPermissionProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID ORDER BY [RepId], [AppId], [AppPrmGUID], [AppPrmPropId], [AppPrmPropToken] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00224,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // Null flags push buffer positions away from column numbers. Column 5 (AppPrmDsc) goes
            // to buf[4] with its flag in buf[5], and column 6 goes to buf[6]. By the end, column
            // 10 lands in buf[13] with its flag in buf[14]. AppPrmName and the one-character
            // AppPrmDefType get no flag.
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 40);
               ((string[]) buf[3])[0] = rslt.getString(4, 254);
               ((string[]) buf[4])[0] = rslt.getString(5, 254);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               ((long[]) buf[6])[0] = rslt.getLong(6);
               ((bool[]) buf[7])[0] = rslt.wasNull(6);
               ((string[]) buf[8])[0] = rslt.getString(7, 254);
               ((bool[]) buf[9])[0] = rslt.wasNull(7);
               ((string[]) buf[10])[0] = rslt.getVarchar(8);
               ((bool[]) buf[11])[0] = rslt.wasNull(8);
               ((string[]) buf[12])[0] = rslt.getString(9, 1);
               ((string[]) buf[13])[0] = rslt.getString(10, 40);
               ((bool[]) buf[14])[0] = rslt.wasNull(10);
               return;
            // Language rows carry no null flags, so buffer and column stay one apart. The
            // 3-character language id is buf[3] and its description is buf[4].
            case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 40);
               ((string[]) buf[3])[0] = rslt.getString(4, 3);
               ((string[]) buf[4])[0] = rslt.getString(5, 254);
               return;
            // Property rows end with the value read as varchar, with no null flag, after the
            // 60-character id and the 40-character token.
            case 2 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 40);
               ((string[]) buf[3])[0] = rslt.getString(4, 60);
               ((string[]) buf[4])[0] = rslt.getString(5, 40);
               ((string[]) buf[5])[0] = rslt.getVarchar(6);
               return;
         }
      }

      /// <summary>
      /// Every cursor defined here runs in the store named GAM.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}

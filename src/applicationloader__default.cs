/*
 * Reads one Application row and the three detail tables under it, each filtered by the same
 * repository id and application id. getCursors first makes sure the shared static definitions
 * exist. It then wraps each definition in a read cursor at the same index, and getResults switches
 * on that index to copy the current row into the caller's typed buffers. No statement takes input
 * from another, so their order of use is open.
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
   /// The reads of applicationloader: one Application row by repository and application id, then the
   /// rows of its ApplicationLng, ApplicationProp and ApplicationNum levels under the same two keys.
   /// </summary>
   public class applicationloader__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Must run first: def is null until cursorDefinitions has run once, and indexing it
         // before that would throw.
         cursorDefinitions();
         // Position here is the cursor number getResults switches on: def[0] to def[3] are P000A2
         // to P000A5 in order, so reordering either list changes which case reads which row.
         return new Cursor[] {
            new ForEachCursor(def[0]) ,
            new ForEachCursor(def[1]) ,
            new ForEachCursor(def[2]) ,
            new ForEachCursor(def[3])
         };
      }

      /// <summary>
      /// Static and built once by the null guard below, so every instance shares one definition
      /// array.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each of the four lists declares @RepId as Int32 and @AppId as Int64, the two
            // placeholders every WHERE clause here uses.
            Object[] prmP000A2;
            prmP000A2 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmP000A3;
            prmP000A3 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmP000A4;
            prmP000A4 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmP000A5;
            prmP000A5 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            // Every query reads WITH (NOLOCK), so it takes no shared locks and can see rows other
            // transactions have not committed. ORDER BY covers only the two filtered keys, so the
            // order of detail rows sharing them is left to the database.
            def = new CursorDef[] {
               new CursorDef("P000A2", "SELECT [RepId], [AppId], [AppGUID], [AppCurEnvId], [AppName], [AppVer], [AppDsc], [AppRetMnuOptWithoutPrm], [AppComName], [AppCopyright], [AppParAppId], [AppBaseAppId], [AppOrder], [AppTypeId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000A2,1, GxCacheFrequency.OFF ,false,true ) ,
               new CursorDef("P000A3", "SELECT [RepId], [AppId], [AppLngId], [AppNameLng], [AppDscLng] FROM gam.[ApplicationLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000A3,1, GxCacheFrequency.OFF ,false,true ) ,
               new CursorDef("P000A4", "SELECT [RepId], [AppId], [AppPropId], [AppPropToken], [AppPropValue] FROM gam.[ApplicationProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000A4,1, GxCacheFrequency.OFF ,false,true ) ,
               new CursorDef("P000A5", "SELECT [RepId], [AppId], [AppNumId], [AppNumDate] FROM gam.[ApplicationNum] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000A5,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into one-element arrays in buf by 1-based column number. A wasNull
      /// call after a getter stores whether that column was SQL NULL in the next slot, so the slot
      /// count runs ahead of the column count.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // 14 columns fill 22 slots because eight columns add a null flag. For example, column
            // 4 goes to buf[3] with its flag in buf[4], which pushes column 5 to buf[5]. Column 8
            // is read as a bool with no flag.
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 40);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getString(5, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((string[]) buf[7])[0] = rslt.getString(6, 40);
               ((string[]) buf[8])[0] = rslt.getString(7, 254);
               ((bool[]) buf[9])[0] = rslt.wasNull(7);
               ((bool[]) buf[10])[0] = rslt.getBool(8);
               ((string[]) buf[11])[0] = rslt.getString(9, 254);
               ((bool[]) buf[12])[0] = rslt.wasNull(9);
               ((string[]) buf[13])[0] = rslt.getString(10, 254);
               ((bool[]) buf[14])[0] = rslt.wasNull(10);
               ((long[]) buf[15])[0] = rslt.getLong(11);
               ((bool[]) buf[16])[0] = rslt.wasNull(11);
               ((long[]) buf[17])[0] = rslt.getLong(12);
               ((bool[]) buf[18])[0] = rslt.wasNull(12);
               ((int[]) buf[19])[0] = rslt.getInt(13);
               ((long[]) buf[20])[0] = rslt.getLong(14);
               ((bool[]) buf[21])[0] = rslt.wasNull(14);
               return;
            // The language id is read 3 characters wide, and only the description, column 5, is
            // flagged, in buf[5].
            case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 3);
               ((string[]) buf[3])[0] = rslt.getString(4, 254);
               ((string[]) buf[4])[0] = rslt.getString(5, 254);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               return;
            // All three text columns are read with getVarchar and no length; only the value column
            // gets a null flag.
            case 2 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((string[]) buf[4])[0] = rslt.getVarchar(5);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               return;
            // Column 4 is read with getGXDate, a date value, and no column here carries a null
            // flag.
            case 3 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 30);
               ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
               return;
         }
      }

      public override string getDataStoreName( )
      {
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

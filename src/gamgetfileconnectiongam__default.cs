/*
 * Looks up every gam.SysConnectionConfig row with one given 40-character key and copies each row
 * into buffers the caller passes in. getCursors first makes sure the static statement table
 * exists, then wraps its only definition in a ForEachCursor. getResults is the per-row callback
 * for that cursor, and setParameters hands binding of the key to the base class.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
   /// <summary>
   /// Statement of gamgetfileconnectiongam: the connections stored under one connection key.
   /// </summary>
   public class gamgetfileconnectiongam__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so every instance shares it; slot 0 is the only statement and matches case 0 in
      /// getResults.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00CB2;
            prmP00CB2 = new Object[] {
            new ParDef("@AV30SysConnCfgKey",GXType.Char,40,0)
            };
            // NOLOCK reads without taking shared locks, so rows other transactions have not
            // committed can appear. Rows for the key come sorted by SysConnCfgRep and then
            // SysConnCfgName.
            def= new CursorDef[] {
                new CursorDef("P00CB2", "SELECT [SysConnCfgKey], [SysConnCfgRep], [SysConnCfgName], [SysConnCfgUser], [SysConnCfgPwd], [SysConnCfgJson] FROM gam.[SysConnectionConfig] WITH (NOLOCK) WHERE [SysConnCfgKey] = @AV30SysConnCfgKey ORDER BY [SysConnCfgKey], [SysConnCfgRep], [SysConnCfgName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CB2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Six columns fill eight slots because the user column and the JSON column each get
               // a null flag right after them, in buf[4] and buf[7]. So column 5 lands in buf[5]
               // and column 6 in buf[6].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 254);
                  ((string[]) buf[6])[0] = rslt.getLongVarchar(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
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
         base.setParameters(cursor, rslt, parms);
      }

   }

}

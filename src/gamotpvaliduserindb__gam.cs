/*
 * Data-store helper for the same "GAM" store that defines no cursors. cursorDefinitions sets an
 * empty table and getCursors returns an empty array, so getResults never has rows to fill.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public class gamotpvaliduserindb__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cmd = new Cursor[0] ;
         return cmd ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0];
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
      public override string getDataStoreName( )
      {
         return "GAM";
      }
   }

}

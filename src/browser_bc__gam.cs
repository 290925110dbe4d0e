/*
 * Supplies the data-store helper for the store named "GAM", which has no cursors. getCursors
 * creates the shared static definition array empty on first use and returns an empty cursor array.
 * getResults does nothing, and parameter binding is passed on to the base class.
 */
using System;
using System.Data.Common;

using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
   public class browser_bc__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         ICursor[] cursors = new ICursor[0] ;
         return cursors ;
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The static array is shared by every instance, so this null check creates it only once.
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

      public browser_bc__gam( ) : base()
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

}

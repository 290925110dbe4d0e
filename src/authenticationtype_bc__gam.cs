/*
 * Serves as a data-store helper for the store named "GAM" that defines no cursors. getCursors
 * fills the shared, empty definition table and returns an empty cursor array. Parameter setting
 * passes straight to the base class, and reading results does nothing.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public class authenticationtype_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         ICursor[] cursors;
         cursors = new ICursor[] {  } ;
         return cursors;
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built on the first call and kept in a static field shared by all instances.
         if ( def == null )
         {
            def = new CursorDef[] {
             };
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object [] parms )
      {
         base.setParameters( cursor, rslt, parms );
      }

      /// <summary>
      /// With no cursors defined, this leaves the buffer untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object [] buf )
      {
      }

   }

}

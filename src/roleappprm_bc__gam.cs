/*
 * Describes a data store named "GAM" that has no cursors. getCursors first fills the shared static
 * definition array, which stays empty, and then returns an empty cursor list. Reading results does
 * nothing, and setting parameters is passed to the base class.
 */
namespace GeneXus.Security.API
{
   using System;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Utils;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   /// <summary>
   /// GeneXus.Security.API.roleappprm_bc__gam
   /// </summary>
   public class roleappprm_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         ICursor[] cursors = new Cursor[0];
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         // The definitions are built only on the first call, and every instance shares them
         // through the static field.
         if ( def == null )
         {
            def = new CursorDef[0]  ;
         }
      }
      private static CursorDef[] def;

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
		return "GAM";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         // No cursors exist, so only the base class handles any parameter binding.
         base.setParameters( cursor, rslt, parms )  ;
      }

   }

}

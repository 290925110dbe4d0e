/*
 * Data-store helper for the "GAM" store that defines no cursors: it caches an empty
 * cursor-definition array, returns an empty cursor list, reads no results and passes parameter
 * setting to the base class.
 */
using GeneXus.Application;
using System;

namespace GeneXus.Security.API
{
   public  class userappprm_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions( );
         GeneXus.Data.NTier.ICursor[] cursors = new GeneXus.Data.NTier.ICursor[0];
         return cursors ;
      }

      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The array is static, so all instances share it; this null check creates it only on the
         // first getCursors call.
         if ( def == null )
         {
               def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
            // With only a default case, every cursor number leaves buf unchanged.
            switch ( cursor )
            {
                  default:
                  break;
            }
      }

    public override string getDataStoreName( )
    {
      return "GAM";
    }

    void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                GeneXus.Data.NTier.IFieldSetter rslt ,
                                Object[] parms )
    {
      base.setParameters( cursor ,
                          rslt ,
                          parms);
    }
   }
}

/*
 * Provides a data store helper for the GAM store that declares no cursors: getCursors returns an
 * empty array, getResults reads nothing, and setParameters defers to the base helper.
 */
using System;
using System.Data.Common;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Attributes;
using GAM.GAM.Repository;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API
{
   [GX_EXTERN_WA()]
   public class apppermission_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and set lazily by cursorDefinitions to an empty array.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor [] getCursors( )
      {
         cursorDefinitions();
         // A new empty array is returned on each call, separate from def.
         GeneXus.Data.NTier.ICursor [] cursors = new GeneXus.Data.NTier.ICursor[0];

         return cursors;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def =  new GeneXus.Data.NTier.ADO.CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
      {

      }

      public override string getDataStoreName()
      {
         return "GAM";
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                              IFieldSetter rslt ,
                              Object[] parms )
      {
         // This explicit interface member simply forwards to the base class implementation.
         base.setParameters(cursor, rslt, parms);
      }
   }

}

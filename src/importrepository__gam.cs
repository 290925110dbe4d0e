/*
 * Acts as the data-store helper for the store named "GAM", which defines no cursors: it hands back
 * an empty cursor set, reads no results and forwards parameter binding to the base helper.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorganization;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
	public class importrepository__gam : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
      /// <summary>
      /// Static, so all instances share it; cursorDefinitions fills it once, with an empty array.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array is empty because no cursors are defined, so callers receive zero cursors.
         ICursor[] cursors = new ICursor[0];
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
             };
         }
      }

      public  void getResults( int cursor ,
                               GeneXus.Data.NTier.IFieldGetter rslt ,
                               Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// This is an explicit interface implementation, so it is reachable only through
      /// IDataStoreHelper.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                GeneXus.Data.NTier.IFieldSetter rslt ,
                                                Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

	}

}

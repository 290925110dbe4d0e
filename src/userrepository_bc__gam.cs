/*
 * Describes a data store named "GAM" that defines no cursors: getCursors first sets up the shared
 * static cursor table, which stays empty, then returns an empty cursor array, and getResults reads
 * nothing into the buffer.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Data.GAM;
namespace GeneXus.Security.API
{
	public class userrepository_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{
	   private static CursorDef[] def;
	   public ICursor[] getCursors( )
	   {
	      cursorDefinitions();
	      ICursor[] cursors = new ICursor[0];
	      return cursors ;
	   }

	   private void cursorDefinitions( )
	   {
	      // The static table is built only on the first call and shared by every instance; later
	      // calls leave it as it is.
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

	   public override String getDataStoreName( )
	   {
	      return "GAM";
	   }

	}

}

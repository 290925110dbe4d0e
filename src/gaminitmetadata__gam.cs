/*
 * A cursor helper for the GAM provider in gaminitmetadata that defines no statements: getCursors
 * returns an empty array and getResults writes nothing, so the provider can be built without
 * queries.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security.Core;
using System;
namespace GeneXus.Security.API
{
	public class gaminitmetadata__gam : DataStoreHelperBase, IDataStoreHelper
	{
	  private static CursorDef[] def;

	  public ICursor[] getCursors( )
	  {
		 cursorDefinitions();
		 ICursor[] cursorCursors = new GeneXus.Data.NTier.ADO.Cursor[]{
		 };
		 return cursorCursors;
	  }

	  private void cursorDefinitions()
	  {
		if ( def == null )
		   def = new CursorDef[] {
		   };
	  }

	  public void getResults( int cursor ,
	                          IFieldGetter rslt,
	                          Object[] buf)
	  {
	  }
	  public override string getDataStoreName( )
	  {
		 return "GAM";
	  }
	  /// <summary>
	  /// Parameter binding is left to the base class.
	  /// </summary>
	  void IDataStoreHelper.setParameters( int cursor, IFieldSetter rslt, Object[] parms )
	  {
		base.setParameters(cursor, rslt, parms);
	  }
	}
}

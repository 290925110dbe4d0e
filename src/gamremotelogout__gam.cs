/*
 * A cursor helper for the GAM store that declares no statements: getCursors returns an empty array
 * and getResults writes nothing, so a provider built on it runs no queries.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail.Account;
using GeneXus.Security.Core;
using System;
namespace GeneXus.Security.API
{
	public class gamremotelogout__gam : DataStoreHelperBase, IDataStoreHelper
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

	  public void getResults( int cursor ,		                                   IFieldGetter rslt,		                                   Object[] buf)
	  {
	  }
	  public override string getDataStoreName( )
	  {
		 return "GAM";
	  }
	  /// <summary>
	  /// Parameter binding is passed straight to the base class.
	  /// </summary>
	  void IDataStoreHelper.setParameters( int cursor, IFieldSetter rslt, Object[] parms )
	  {
		base.setParameters(cursor, rslt, parms);
	  }
	}
}

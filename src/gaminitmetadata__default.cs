/*
 * Defines the one query gaminitmetadata runs against the GAM store: it reads the SysPar row whose
 * id is GAMVersion, and getResults copies that row's two columns into the caller's buffers.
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
	public partial class gaminitmetadata__default : DataStoreHelperBase, IDataStoreHelper
	{
	  private static CursorDef[] def;

	  private void cursorDefinitions()
	  {
		// The definitions are built once and kept in a static field that all instances share.
		if ( def == null )
		{
		   Object[] prmP00272;
		   prmP00272 = new Object[] {
		   };
		   def = new CursorDef[] {
		      new CursorDef("P00272", "SELECT [SysParId], [SysParVal] FROM gam.[SysPar] WITH (NOLOCK) WHERE [SysParId] = 'GAMVersion' ORDER BY [SysParId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00272,1, GxCacheFrequency.OFF ,false,true)
		   };
		}
	  }

	  /// <summary>
	  /// Only cursor 0 exists. The id is read up to 30 characters and the value up to 254, into
	  /// slot 0 of buffers 0 and 1.
	  /// </summary>
	  public void getResults( int cursor ,		                                   IFieldGetter rslt,		                                   Object[] buf)
	  {
		switch ( cursor )
		{
		   case 0 :
		      ((string[]) buf[0])[0] = rslt.getString(1, 30);
		      ((string[]) buf[1])[0] = rslt.getString(2, 254);
		      return;
		}
	  }
	  public override string getDataStoreName( )
	  {
		 return "GAM";
	  }
	  void IDataStoreHelper.setParameters( int cursor, IFieldSetter rslt, Object[] parms )
	  {
		base.setParameters(cursor, rslt, parms);
	  }
	}
}

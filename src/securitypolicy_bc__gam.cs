/*
 * Supplies an empty cursor set for the "GAM" data store: the shared cursor definitions start as an
 * empty array, getCursors returns no cursors, getResults reads nothing, and parameter setting is
 * handed to the base helper.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class securitypolicy_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{
       private static CursorDef[] def;
       public ICursor[] getCursors( )
       {
          cursorDefinitions();
          ICursor[] cmds = new ICursor[0];
          return cmds ;
       }

       private void cursorDefinitions( )
       {
          // The static array is shared by all instances and is created only while still null.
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

       /// <summary>
       /// The explicit interface implementation passes calls made through IDataStoreHelper on to
       /// the base helper unchanged.
       /// </summary>
       void IDataStoreHelper.setParameters( int cursor ,
                                            IFieldSetter rslt ,
                                            Object[] parms )
       {
          base.setParameters(cursor, rslt, parms);
       }

	}
}

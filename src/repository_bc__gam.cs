/*
 * Describes a data store named "GAM" that defines no cursors: its cursor lists are empty, reading
 * results does nothing, and binding parameters is left to the base helper.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Apis;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	public class repository_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			ICursor[] cursors = new ICursor[] {} ;
			return cursors ;
		}
		void cursorDefinitions( )
		{
			// The empty definition array is built once and kept in a static field that all
			// instances share.
			if ( def == null )
			{
				def = new CursorDef[] {} ;
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf)
		{
			return  ;
		}

		void IDataStoreHelper.setParameters(int cursor, IFieldSetter rslt, Object[] parms)
		{
			base.setParameters(cursor, rslt, parms);
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}

/*
 * Registers a data store helper named GAM that defines no cursors, so it returns an empty cursor
 * set and passes parameter binding to its base class.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
#nullable disable
namespace GeneXus.Security.API
{
	public class gamrepositorynewinternal__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors()
		{
			// Sets up the shared static definition array the first time, as an empty array, so the
			// returned cursor array also has no entries.
			cursorDefinitions();
			ICursor[] cursorArray1 = new ICursor[0];
			return cursorArray1;
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				def = new CursorDef[0];
			}
		}

		public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
		}

		public override string getDataStoreName()
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters(int cursor, IFieldSetter rslt, Object[] parms)
		{
			// This helper declares no cursors, so it does no binding of its own and leaves it all
			// to the base helper.
			base.setParameters(cursor, rslt, parms);
		}
	}
}

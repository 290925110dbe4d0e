/*
 * Helper for the same "GAM" data store that defines no cursors: def becomes an empty array,
 * getCursors returns an empty array, and getResults has no cases to fill.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Store;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
	public class gamauthenticationlogingamlocal__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Runs cursorDefinitions first so def is set, then returns a zero-length cursor array.
		/// </summary>
		public ICursor[] getCursors()
		{
			this.cursorDefinitions();
			Cursor[] cursorArray = new Cursor[0];
			return cursorArray;
		}

		private void cursorDefinitions()
		{
			if (def == null)
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[0];
			}
		}

		public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
			switch (cursor)
			{
			}
		}

		public override string getDataStoreName()
		{
			return "GAM";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor, IFieldSetter rslt, Object[] parms)
		{
			base.setParameters(cursor, rslt, parms);
		}
	}
}

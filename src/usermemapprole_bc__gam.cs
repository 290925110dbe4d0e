/*
 * Data store helper for the GAM data store that defines no cursors: getCursors sets up an empty
 * static definition table and returns no cursors, and parameter setting goes to the base helper.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	#pragma warning disable CA1115
	public class usermemapprole_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase,IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and null until the first getCursors call.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[0];
			return cursors;
		}
		private void cursorDefinitions()
		{
			if ( def == null)
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[0];
			}
		}

		/// <summary>
		/// Left empty, since no cursor exists to read results from.
		/// </summary>
		public void getResults( int cursor ,IFieldGetter rslt,Object[] buf)
		{
		}

		public override string getDataStoreName()
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor, IFieldSetter rslt, Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}
	}

}

/*
 * Supplies a data store helper for the store named "GAM" that defines no cursors, reads no results
 * and hands parameter setting to the base class.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
	public class appenvironment_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		#region ICursorsHelper

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ICursor[] cursors = new GeneXus.Data.NTier.ICursor[0];
			return cursors;
		}

		/// <summary>
		/// Static, so every instance shares this empty definition array once it is set.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				def = new CursorDef[0];
			}
		}
		#endregion

		#region ICursorHelper
		public void getResults( int cursor ,
								 IFieldGetter rslt,
								 Object[] buf )
		{
		}
		#endregion

		#region IDataStoreHelper
		public override string getDataStoreName()
		{
			return "GAM" ;
		}

		/// <summary>
		/// Implemented explicitly, so it is reachable only through IDataStoreHelper; it adds
		/// nothing beyond the base behavior.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
										   IFieldSetter rslt,
										   Object[] parms )
		{
			base.setParameters( cursor, rslt, parms );
		}
		#endregion
	}

}

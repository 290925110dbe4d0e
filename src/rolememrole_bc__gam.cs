/*
 * Data-store helper bound to the "GAM" store that defines no cursors, so getCursors always returns
 * an empty array.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Security.API
{
	public class rolememrole_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[0];
			return cursors ;
		}

		private static CursorDef[] def;
		/// <summary>
		/// The definitions are built once into a static empty array and shared by every instance.
		/// </summary>
		private void cursorDefinitions( )
		{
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
		/// Passes parameter binding straight to the base helper.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                      IFieldSetter rslt ,
                                      Object[] parms )
		{
			base.setParameters( cursor, rslt, parms);
		}
	}
}

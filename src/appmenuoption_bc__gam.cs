/*
 * Serves as a data-store helper for the "GAM" store that defines no cursors. getCursors lazily
 * creates an empty shared definition array and returns an empty cursor array. getResults reads
 * nothing, and parameter setting is passed to the base class.
 */
using System;

namespace GeneXus.Security.API
{
    public class appmenuoption_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
    {
        private static GeneXus.Data.NTier.ADO.CursorDef[] def;
        public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ICursor[] p = new GeneXus.Data.NTier.ADO.Cursor[0];
			return p;
		}
		private void cursorDefinitions() {
			// Only the first call creates the array; later calls and instances reuse the static
			// one.
			if (  def == null){
				def = new GeneXus.Data.NTier.ADO.CursorDef[0];
			}
		}
		public void getResults( int cursor ,
				 GeneXus.Data.NTier.IFieldGetter rslt ,
				 Object[] buf )
		{
	}

		public override string getDataStoreName()
		{
			return "GAM";
		}
		/// <summary>
		/// As an explicit interface implementation, this is reachable only through an
		/// IDataStoreHelper reference.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
				 GeneXus.Data.NTier.IFieldSetter rslt ,
				 Object[] parms )
		{
			base.setParameters(cursor, rslt, parms) ;
			return  ;
		}
    }
}

/*
 * Serves a data store named "GAM" that defines no cursors: getCursors returns an empty array,
 * getResults reads nothing, and parameter setting is passed to the base class.
 */
using GeneXus;
using System;
using GeneXus.Security;
using GeneXus.Security.API;
using GeneXus.Security.API.ProviderService;
namespace GeneXus.Security.API {
	public class user_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ICursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[]{
			};
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			// The static def is shared by all instances and built once; later calls reuse it.
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				 };
			}
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                               GeneXus.Data.NTier.IFieldSetter rslt ,
                                                               Object[] parms )
		{
			// This explicit IDataStoreHelper implementation hands its arguments unchanged to the
			// base class.
			base.setParameters(cursor, rslt, parms);

		}

	}

}

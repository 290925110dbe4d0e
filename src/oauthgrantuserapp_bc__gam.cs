/*
 * Data store helper for the "GAM" data store that defines no cursors. getCursors returns an empty
 * array, and the shared static definition table is built once, empty. getResults handles no cursor
 * numbers, and parameter setting is passed to the base class.
 */
#pragma warning disable 162
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Security.API
{
	public class oauthgrantuserapp_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[]{
			};
		}
		private void cursorDefinitions( )
		{
			// The static table is filled on first use and reused by every instance.
			if ( def == null )
			{
				 def = new CursorDef[] {
			  };
			 }
		}
		public void getResults( int cursor ,
                                   GeneXus.Data.NTier.IFieldGetter rslt ,
                                   Object[] buf )
		{
			switch ( cursor )
			{
			}
		}
 
 

		public override string getDataStoreName()
		{
			return "GAM";
		}

		public oauthgrantuserapp_bc__gam()
		{
		}

		/// <summary>
		/// Explicit interface implementation that only forwards to the base class.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                    GeneXus.Data.NTier.IFieldSetter rslt ,
                                    Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}
	}
}

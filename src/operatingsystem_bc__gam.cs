/*
 * Data store helper for the "GAM" store that defines no cursors. getCursors and cursorDefinitions
 * produce empty arrays, getResults reads nothing, and setParameters passes its arguments straight
 * to the base class.
 */
using GeneXus;
using System;
using GeneXus.Reorg;using System.Collections;


namespace GeneXus.Security.API
{
	/// <summary>
	/// Operating System
	/// </summary>
	public class operatingsystem_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public  GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			// Returns a new empty cursor array on every call.
			GeneXus.Data.NTier.ICursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[0] ;
			return cursors;
		}

		private  void  cursorDefinitions()
		{
			// The static definitions are created once, on the first call, and shared by all
			// instances.
			if ( def == null)
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
			}
		}

		public  void getResults( int cursor ,
			                              GeneXus.Data.NTier.IFieldGetter rslt ,
			                              Object[] buf )
		{

		}

		public override string getDataStoreName()
		{
			return "GAM";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
			                                       GeneXus.Data.NTier.IFieldSetter rslt ,
			                                       Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}

using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class usermemrole_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions first so the shared definitions exist, but always hands back an
		/// empty cursor array.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[0] ;
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			// The null check builds the definition array only once; later calls reuse it, and it
			// is left empty.
			if ( def == null )
			{
				def = new CursorDef[] {
				} ;
			}
		}

		/// <summary>
		/// Has no body, so it reads no fields into buf for any cursor number.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "GAM" ;
		}

		/// <summary>
		/// Explicit interface implementation that only forwards to the base class.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

		/// <summary>
		/// Static, so one definition array is shared by every instance.
		/// </summary>
		private static CursorDef[] def;
	}

}

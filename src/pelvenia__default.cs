/*
 * Defines one read-only query listing the applications of a repository matched by GUID, and copies
 * each fetched row's four columns into caller-supplied buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
	public class pelvenia__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is shared by all instances; it is built only on the first
		/// cursorDefinitions call and reused afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if (def == null) {
				Object[] prmP00HB2;
				prmP00HB2 = new Object[] {
				new ParDef("@AV117RepId",GXType.NChar,40,0)
				};
				// Cursor index 0 here is what getResults handles as case 0; rows come ordered by
				// RepId, then AppId.
				def =  new CursorDef[] { 
		 new CursorDef("P00HB2", "SELECT T1.[RepId], T2.[RepGUID], T1.[AppGUID], T1.[AppId] FROM (gam.[Application] T1 WITH (NOLOCK) INNER JOIN gam.[Repository] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId]) WHERE T2.[RepGUID] = @AV117RepId ORDER BY T1.[RepId], T1.[AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HB2,100, GxCacheFrequency.HARDLY_EVER ,false,false )
			 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Buffer order matches the SELECT columns, and each value lands in slot 0 of its
				// array.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
			}
		}

		public override  string getDataStoreName( )
		{
			return "GAM";
		}

		public pelvenia__default( )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter rslt ,
		                                     Object[] parms )
		{
			setParameters(cursor, rslt, parms);
		}

	}

}

/*
 * Fetches the gam.Session row for one repository id and one session token and copies its nine
 * columns into buffers the caller passes in. getCursors builds the shared statement table on first
 * use and exposes its single definition as a ForEachCursor. getResults fills the buffers, and
 * parameter binding goes through the base class.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Data-store helper of gamgetrememberuser: reads the session row of the remember-me token.
	/// </summary>
	public class gamgetrememberuser__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			  new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP003Z2;
				// The two parameters are listed in the same order as their placeholders in the
				// WHERE clause: repository id first, then the 120-character token.
				prmP003Z2 = new Object[] {
				new ParDef("@AV69Sessions_1_repositoryid",GXType.Int32,9,0) ,
				new ParDef("@AV70Sessions_2_token",GXType.NChar,120,0)
				};
				def= new CursorDef[] {
				    new CursorDef("P003Z2", "SELECT [SesType], [SesToken], [RepId], [SesSts], [SesDate], [SesExtToken], [SesLogin], [UserGUID], [SesAutTypeName] FROM gam.[Session] WITH (NOLOCK) WHERE [RepId] = @AV69Sessions_1_repositoryid and [SesToken] = @AV70Sessions_2_token ORDER BY [RepId], [SesToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Z2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 7 map straight to buf[0]..buf[6]. UserGUID and SesAutTypeName can
				// be null, so each is followed by its flag, giving buf[7]/buf[8] and
				// buf[9]/buf[10].
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 120);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
					((string[]) buf[5])[0] = rslt.getString(6, 120);
					((string[]) buf[6])[0] = rslt.getVarchar(7);
					((string[]) buf[7])[0] = rslt.getString(8, 40);
					((bool[]) buf[8])[0] = rslt.wasNull(8);
					((string[]) buf[9])[0] = rslt.getString(9, 60);
					((bool[]) buf[10])[0] = rslt.wasNull(9);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Explicit interface implementation, so it can only be reached through an IDataStoreHelper
		/// reference and not through the class type.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                   IFieldSetter rslt ,
		                                   Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}

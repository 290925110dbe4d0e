/*
 * Defines the single parameterized select that usermemroleloader uses to test whether a user holds
 * a role in a repository, and copies its three columns into the caller's one-element buffers.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;

namespace GeneXus.Security.API
{
	public class usermemroleloader__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP001L2;
				prmP001L2 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0)
				};
				// NOLOCK read; the parameter order (GUID, repository, role id) must match the
				// Object[] passed to pr_default.execute.
				def= new CursorDef[] {
					new CursorDef("P001L2", "SELECT [UserGUID], [RepId], [UserMemRoleRoleId] FROM gam.[UserMemRole] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID and [RepId] = @RepId and [UserMemRoleRoleId] = @UserMemRoleRoleId ORDER BY [UserGUID], [RepId], [UserMemRoleRoleId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001L2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Only cursor 0 exists. GUID is read as 40 characters, matching its NChar(40)
			// parameter.
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public usermemroleloader__default() : base()
		{ }

		void IDataStoreHelper.setParameters( int cursor ,
										     IFieldSetter rslt ,
										     Object[] parms )
		{
			base.setParameters(cursor, rslt, parms) ;
		}

	}

}

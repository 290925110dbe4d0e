/*
 * Lists the direct children of one role in one repository. Each gam.RoleMemRole row with a
 * matching parent is joined to the gam.Role row of its child, so the result carries the child's
 * GUID, external id, name and security policy next to the membership's creation and update fields.
 * getCursors builds the shared statement table once and wraps its single definition. getResults
 * copies each joined row into buffers the caller passes in.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	/// <summary>
	/// The one cursor of gamgivenroleidgetchildren: the direct children of a role, each member row
	/// joined to the child's own Role row.
	/// </summary>
	public class gamgivenroleidgetchildren__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new ICursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00BM2 = new Object[] {
				new ParDef("@AV8RepId",GXType.Int32,9,0) ,
				new ParDef("@AV15RoleId",GXType.Decimal,12,0)
				};
				// The INNER JOIN drops any membership row whose child has no Role row in the same
				// repository. Surviving rows come ordered by child role id.
				def= new CursorDef[] {
					new CursorDef("P00BM2", "SELECT T1.[RoleMemRoleParent], T1.[RepId], T1.[RoleMemRoleChild], T2.[RoleGUID] AS RoleGUIDChild, T2.[RoleExtId] AS RoleExtIdChild, T2.[RoleName] AS RoleNameChild, T2.[RoleSecPolId] AS RoleSecPolIdChild, T1.[RoleMemRoleCreDate], T1.[RoleMemRoleCreUser], T1.[RoleMemRoleUpdDate], T1.[RoleMemRoleUpdUser] FROM (gam.[RoleMemRole] T1 WITH (NOLOCK) INNER JOIN gam.[Role] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId] AND T2.[RoleId] = T1.[RoleMemRoleChild]) WHERE T1.[RepId] = @AV8RepId and T1.[RoleMemRoleParent] = @AV15RoleId ORDER BY T1.[RepId], T1.[RoleMemRoleParent], T1.[RoleMemRoleChild] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BM2,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public override void getResults( int cursor ,
		                                 IFieldGetter rslt ,
		                                 Object[] buf )
		{
			switch ( cursor )
			{
				// Eleven columns fill eighteen slots because every column from 5 on carries a null
				// flag. For example, column 7, the child's security policy id, lands in buf[8]
				// with its flag in buf[9].
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((string[]) buf[6])[0] = rslt.getString(6, 254);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((int[]) buf[8])[0] = rslt.getInt(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((string[]) buf[12])[0] = rslt.getVarchar(9);
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((DateTime[]) buf[14])[0] = rslt.getGXDateTime(10);
					((bool[]) buf[15])[0] = rslt.wasNull(10);
					((string[]) buf[16])[0] = rslt.getVarchar(11);
					((bool[]) buf[17])[0] = rslt.wasNull(11);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Explicit interface member; binding of the repository id and the role id is left to the
		/// base class.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter rslt ,
		                                     Object[] parms )
		{
			base.setParameters( cursor, rslt, parms);
		}
	}
}

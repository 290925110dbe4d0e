/*
 * Defines three read-only SQL cursors over the GAM store and copies their rows into caller
 * buffers. Cursor 0 fetches the user's main role id in one repository. Cursor 1 fetches the
 * membership for a given role id, joined with its Role data. Cursor 2 fetches all of the user's
 * other memberships in that repository. Cursors 1 and 2 take the same main-role parameter and
 * split on it with = and <>, so between them a role is never returned twice. getCursors builds the
 * shared definitions once, and getResults decodes each row according to the cursor's index.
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
	/// Data-store helper of gamusergivenidgetroles: the user's main role in the repository, then the user's main role and other roles with their Role data.
	/// </summary>
	public class gamusergivenidgetroles__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns the cursors in the order of def, so each array index is the cursor number that
		/// getResults switches on. cursorDefinitions must run first because def starts out null.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			  new ForEachCursor(def[0])
			 ,new ForEachCursor(def[1])
			 ,new ForEachCursor(def[2])
			};
		}

		/// <summary>
		/// Holds the cursor definitions, which are shared by all instances and built on the first
		/// getCursors call. The order of the array fixes each cursor's number.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Parameters follow the order of their @ names in the SQL text below. The user
				// GUID is a 40-character fixed-length string, matching the 40-character read of
				// that column in getResults.
				Object[] prmP00172;
				prmP00172 = new Object[] {
				new ParDef("@AV15UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AV9CacheRepository__Id",GXType.Int32,9,0)
				};
				Object[] prmP00173;
				prmP00173 = new Object[] {
				new ParDef("@AV15UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV22UserRepMainRoleId",GXType.Decimal,12,0)
				};
				// Takes the same three parameters as cursor 1, because only the role comparison in
				// the SQL differs.
				Object[] prmP00174;
				prmP00174 = new Object[] {
				new ParDef("@AV15UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV22UserRepMainRoleId",GXType.Decimal,12,0)
				};
				// All three queries use WITH (NOLOCK), so they read without taking shared locks on
				// the GAM tables. The INNER JOIN in cursors 1 and 2 drops any membership whose
				// role has no Role row in the same repository.
				def= new CursorDef[] {
				    new CursorDef("P00172", "SELECT [UserGUID], [RepId], [UserRepMainRoleId] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [UserGUID] = @AV15UserGUID and [RepId] = @AV9CacheRepository__Id ORDER BY [UserGUID], [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00172,1, GxCacheFrequency.OFF ,false,true )
				   ,new CursorDef("P00173", "SELECT T1.[UserMemRoleRoleId], T1.[RepId], T1.[UserGUID], T2.[RoleGUID] AS [UserMemRoleRoleGUID], T2.[RoleExtId] AS [UserMemRoleRoleExtId], T2.[RoleName] AS [UserMemRoleRoleName], T2.[RoleDsc] AS [UserMemRoleRoleDsc], T2.[RoleSecPolId] AS [UserMemRoleRoleSecPolId], T1.[UserMemRoleCreDate], T1.[UserMemRoleCreUser], T1.[UserMemRoleUpdDate], T1.[UserMemRoleUpdUser] FROM (gam.[UserMemRole] T1 WITH (NOLOCK) INNER JOIN gam.[Role] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId] AND T2.[RoleId] = T1.[UserMemRoleRoleId]) WHERE T1.[UserGUID] = @AV15UserGUID and T1.[RepId] = @AV9CacheRepository__Id and T1.[UserMemRoleRoleId] = @AV22UserRepMainRoleId ORDER BY T1.[UserGUID], T1.[RepId], T1.[UserMemRoleRoleId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00173,1, GxCacheFrequency.OFF ,false,true )
				   ,new CursorDef("P00174", "SELECT T1.[UserMemRoleRoleId], T1.[RepId], T1.[UserGUID], T2.[RoleGUID] AS [UserMemRoleRoleGUID], T2.[RoleExtId] AS [UserMemRoleRoleExtId], T2.[RoleName] AS [UserMemRoleRoleName], T2.[RoleDsc] AS [UserMemRoleRoleDsc], T2.[RoleSecPolId] AS [UserMemRoleRoleSecPolId], T1.[UserMemRoleCreDate], T1.[UserMemRoleCreUser], T1.[UserMemRoleUpdDate], T1.[UserMemRoleUpdUser] FROM (gam.[UserMemRole] T1 WITH (NOLOCK) INNER JOIN gam.[Role] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId] AND T2.[RoleId] = T1.[UserMemRoleRoleId]) WHERE (T1.[UserGUID] = @AV15UserGUID and T1.[RepId] = @AV9CacheRepository__Id) AND (T1.[UserMemRoleRoleId] <> @AV22UserRepMainRoleId) ORDER BY T1.[UserGUID], T1.[RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00174,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into the caller's buffers, each a one-element
		/// typed array at a fixed index. Column ordinals are 1-based, and each nullable column is
		/// followed in the next buffer slot by its wasNull flag. For cursor 0, for example, buf[2]
		/// holds UserRepMainRoleId and buf[3] is true when that column was NULL.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
				// Twelve columns fill twenty buffer slots. The role id, repository id, user GUID
				// and role GUID have no null flag, and each of the other eight columns adds one.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((string[]) buf[6])[0] = rslt.getVarchar(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((string[]) buf[8])[0] = rslt.getVarchar(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((int[]) buf[10])[0] = rslt.getInt(8);
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((DateTime[]) buf[12])[0] = rslt.getGXDateTime(9);
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((string[]) buf[14])[0] = rslt.getVarchar(10);
					((bool[]) buf[15])[0] = rslt.wasNull(10);
					((DateTime[]) buf[16])[0] = rslt.getGXDateTime(11);
					((bool[]) buf[17])[0] = rslt.wasNull(11);
					((string[]) buf[18])[0] = rslt.getVarchar(12);
					((bool[]) buf[19])[0] = rslt.wasNull(12);
					return;
				// Uses the same layout as cursor 1 because both queries select the same columns in
				// the same order. A change to either SELECT list must be mirrored in both cases
				// here.
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((string[]) buf[6])[0] = rslt.getVarchar(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((string[]) buf[8])[0] = rslt.getVarchar(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((int[]) buf[10])[0] = rslt.getInt(8);
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((DateTime[]) buf[12])[0] = rslt.getGXDateTime(9);
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((string[]) buf[14])[0] = rslt.getVarchar(10);
					((bool[]) buf[15])[0] = rslt.wasNull(10);
					((DateTime[]) buf[16])[0] = rslt.getGXDateTime(11);
					((bool[]) buf[17])[0] = rslt.wasNull(11);
					((string[]) buf[18])[0] = rslt.getVarchar(12);
					((bool[]) buf[19])[0] = rslt.wasNull(12);
					return;
			}
		}

		/// <summary>
		/// Names the data store the cursors run against, matching the gam schema used in the
		/// queries.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Parameter binding is handed to the base class, which receives the cursor number and the
		/// caller's values.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                   IFieldSetter rslt ,
		                                   Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}

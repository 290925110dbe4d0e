/*
 * Keeps the SQL Server statements and row layouts for role-to-role membership rows, whose key is
 * the repository id plus the parent and child role ids. The statements are built once into a
 * static CursorDef array that every instance shares. getCursors wraps each entry as a
 * ForEachCursor for a SELECT or as an UpdateCursor for an INSERT, UPDATE or DELETE, keeping its
 * index. setParameters hands binding to the base class, and getResults copies each fetched row
 * into typed one-element buffers chosen by cursor number.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	/// <summary>
	/// SQL and row mapping of the role-member-role business component: the RoleMemRole table (a
	/// parent role holds a child role), the check that the parent role exists, and the child role's
	/// own columns read from the Role table under the child's names. The position of each cursor in
	/// def is the number rolememrole_bc passes to execute.
	/// </summary>
	public class rolememrole_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds a new array on each call, but the CursorDef objects inside it come from the
		/// shared def.
		/// </summary>
		public override ICursor[] getCursors( )
		{
			// def stays null until this runs, so it has to come before the array is built.
			cursorDefinitions();
			// Indexes 6 to 8 hold the INSERT, UPDATE and DELETE, so they get UpdateCursor, and
			// every other slot is a SELECT. Each slot must line up with the same index in def and
			// with the case numbers in getResults.
			return new ICursor[] {
				new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new ForEachCursor(def[3]) ,
				new ForEachCursor(def[4]) ,new ForEachCursor(def[5]) ,new UpdateCursor(def[6]) ,new UpdateCursor(def[7]) ,
				new UpdateCursor(def[8]) ,new ForEachCursor(def[9]) ,new ForEachCursor(def[10]) ,new ForEachCursor(def[11])
			};
		}

		/// <summary>
		/// Static, so the first instance that calls getCursors builds it and every later instance
		/// reuses it.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// The full key, for the cursors that match one membership row: 0, 1, 4, 5, 8 and
				// 10. The parent and child ids are bound as Decimal(12,0) but read back in
				// getResults with getLong.
				Object[] prmKey = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleMemRoleParent",GXType.Decimal,12,0) ,
				new ParDef("@RoleMemRoleChild",GXType.Decimal,12,0)
				};
				// Repository and parent id only, for cursors 2 and 11, which look the parent up as
				// a RoleId in the Role table.
				Object[] prmParent = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleMemRoleParent",GXType.Decimal,12,0)
				};
				// Repository and child id only, for cursors 3 and 9, which read the child's row
				// from Role.
				Object[] prmChild = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleMemRoleChild",GXType.Decimal,12,0)
				};
				// The INSERT and the UPDATE both take the four audit values (each a null flag and a
				// value) first and the three key columns last.
				Object[] prmWrite = new Object[] {
				new ParDef("@RoleMemRoleCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@RoleMemRoleCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@RoleMemRoleUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@RoleMemRoleUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleMemRoleParent",GXType.Decimal,12,0) ,
				new ParDef("@RoleMemRoleChild",GXType.Decimal,12,0)
				};
				// This is the SELECT list of cursors 0 and 1 and also the INSERT column list of
				// cursor 6. Its order therefore fixes the buffer layout in getResults cases 0 and
				// 1 as well as the order of prmWrite.
				string memCols = "[RoleMemRoleCreDate], [RoleMemRoleCreUser], [RoleMemRoleUpdDate], [RoleMemRoleUpdUser], [RepId], [RoleMemRoleParent], [RoleMemRoleChild]";
				// Read by cursors 3 and 9, where the AS aliases give the child's columns their
				// Child names. RoleSecPolId is column 8 here, which is why getResults reads column
				// 8 after ReadChild for those cursors.
				string childCols = "[RoleGUID] AS RoleGUIDChild, [RoleExtId] AS RoleExtIdChild, [RoleName] AS RoleNameChild, [RoleCreDate] AS RoleCreDateChild, [RoleCreUser] AS RoleCreUserChild, [RoleUpdDate] AS RoleUpdDateChild, [RoleUpdUser] AS RoleUpdUserChild, [RoleSecPolId] AS RoleSecPolIdChild";
				// Cursors 4 and 10 inner-join the membership row to its child on repository and
				// RoleId, so a membership whose child has no Role row returns nothing.
				// RoleSecPolIdChild is column 15 here, after the seven membership columns, not
				// column 8 as in childCols. The trailing space keeps ORDER BY apart from the
				// appended OPTION clause.
				string joinSelect = "SELECT T2.[RoleGUID] AS RoleGUIDChild, T2.[RoleExtId] AS RoleExtIdChild, T2.[RoleName] AS RoleNameChild, T2.[RoleCreDate] AS RoleCreDateChild, T2.[RoleCreUser] AS RoleCreUserChild, T2.[RoleUpdDate] AS RoleUpdDateChild, T2.[RoleUpdUser] AS RoleUpdUserChild, TM1.[RoleMemRoleCreDate], TM1.[RoleMemRoleCreUser], TM1.[RoleMemRoleUpdDate], TM1.[RoleMemRoleUpdUser], TM1.[RepId], TM1.[RoleMemRoleParent], TM1.[RoleMemRoleChild], T2.[RoleSecPolId] AS RoleSecPolIdChild FROM (gam.[RoleMemRole] TM1 WITH (NOLOCK) INNER JOIN gam.[Role] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId] AND T2.[RoleId] = TM1.[RoleMemRoleChild]) WHERE TM1.[RepId] = @RepId and TM1.[RoleMemRoleParent] = @RoleMemRoleParent and TM1.[RoleMemRoleChild] = @RoleMemRoleChild ORDER BY TM1.[RepId], TM1.[RoleMemRoleParent], TM1.[RoleMemRoleChild] ";
				// Cursor 0 reads the row WITH (UPDLOCK), which keeps it locked until the
				// transaction ends, while cursor 1 reads it WITH (NOLOCK). Cursors 3 and 9, 4 and
				// 10, and 2 and 11 run the same SQL under different positions.
				def= new CursorDef[] {
					new CursorDef("BC00022", "SELECT " + memCols + " FROM gam.[RoleMemRole] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [RoleMemRoleParent] = @RoleMemRoleParent AND [RoleMemRoleChild] = @RoleMemRoleChild ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00023", "SELECT " + memCols + " FROM gam.[RoleMemRole] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleMemRoleParent] = @RoleMemRoleParent AND [RoleMemRoleChild] = @RoleMemRoleChild ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00024", "SELECT [RepId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleMemRoleParent ",true, GxErrorMask.GX_NOMASK, false, this,prmParent,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00025", "SELECT " + childCols + " FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleMemRoleChild ",true, GxErrorMask.GX_NOMASK, false, this,prmChild,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00026", joinSelect + "OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00027", "SELECT [RepId], [RoleMemRoleParent], [RoleMemRoleChild] FROM gam.[RoleMemRole] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleMemRoleParent] = @RoleMemRoleParent AND [RoleMemRoleChild] = @RoleMemRoleChild  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00028", "INSERT INTO gam.[RoleMemRole](" + memCols + ") VALUES(@RoleMemRoleCreDate, @RoleMemRoleCreUser, @RoleMemRoleUpdDate, @RoleMemRoleUpdUser, @RepId, @RoleMemRoleParent, @RoleMemRoleChild)", GxErrorMask.GX_NOMASK,prmWrite)
					,new CursorDef("BC00029", "UPDATE gam.[RoleMemRole] SET [RoleMemRoleCreDate]=@RoleMemRoleCreDate, [RoleMemRoleCreUser]=@RoleMemRoleCreUser, [RoleMemRoleUpdDate]=@RoleMemRoleUpdDate, [RoleMemRoleUpdUser]=@RoleMemRoleUpdUser  WHERE [RepId] = @RepId AND [RoleMemRoleParent] = @RoleMemRoleParent AND [RoleMemRoleChild] = @RoleMemRoleChild", GxErrorMask.GX_NOMASK,prmWrite)
					,new CursorDef("BC000210", "DELETE FROM gam.[RoleMemRole]  WHERE [RepId] = @RepId AND [RoleMemRoleParent] = @RoleMemRoleParent AND [RoleMemRoleChild] = @RoleMemRoleChild", GxErrorMask.GX_NOMASK,prmKey)
					,new CursorDef("BC000211", "SELECT " + childCols + " FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleMemRoleChild ",true, GxErrorMask.GX_NOMASK, false, this,prmChild,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000212", joinSelect + "OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000213", "SELECT [RepId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleMemRoleParent ",true, GxErrorMask.GX_NOMASK, false, this,prmParent,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Fills the buffers that rolememrole_bc gave for the cursor, in the order of its SELECT
		/// list; a nullable column's null flag follows it.
		/// </summary>
		public override void getResults( int cursor ,
		                                 IFieldGetter rslt ,
		                                 Object[] buf )
		{
			// Only SELECT cursors have a case, since cursors 6 to 8 return no rows. A number
			// without a case leaves buf unchanged.
			switch ( cursor )
			{
				// Columns come in memCols order: the four audit values, each followed by its null
				// flag, fill buf[0] to buf[7]. RepId then goes into buf[8] as an int, and the
				// parent and child ids go into buf[9] and buf[10] as longs.
				case 0 :
				case 1 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getVarchar(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((int[]) buf[8])[0] = rslt.getInt(5);
					((long[]) buf[9])[0] = rslt.getLong(6);
					((long[]) buf[10])[0] = rslt.getLong(7);
					return;
				// Only the parent role's RepId comes back, so one int is read.
				case 2 :
				case 11 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				// ReadChild fills buf[0] to buf[12] from columns 1 to 7. Column 8,
				// RoleSecPolIdChild, lands in buf[13] with its null flag in buf[14].
				case 3 :
				case 9 :
					ReadChild(rslt, buf);
					((int[]) buf[13])[0] = rslt.getInt(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					return;
				// After the 13 buffers ReadChild fills, the membership's columns 8 to 14 go into
				// buf[13] to buf[23], and the child's RoleSecPolId, column 15, goes into buf[24]
				// with its flag in buf[25]. Any change to the column order of joinSelect must
				// shift these indexes.
				case 4 :
				case 10 :
					ReadChild(rslt, buf);
					((DateTime[]) buf[13])[0] = rslt.getGXDateTime(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getVarchar(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((DateTime[]) buf[17])[0] = rslt.getGXDateTime(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((string[]) buf[19])[0] = rslt.getVarchar(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((int[]) buf[21])[0] = rslt.getInt(12);
					((long[]) buf[22])[0] = rslt.getLong(13);
					((long[]) buf[23])[0] = rslt.getLong(14);
					((int[]) buf[24])[0] = rslt.getInt(15);
					((bool[]) buf[25])[0] = rslt.wasNull(15);
					return;
				// Only the three key columns, which show whether the membership row exists.
				case 5 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
			}
		}

		/// <summary>The child role's GUID, external id, name and audit columns (1 to 7).</summary>
		private static void ReadChild( IFieldGetter rslt ,
		                               Object[] buf )
		{
			((string[]) buf[0])[0] = rslt.getString(1, 40);
			((string[]) buf[1])[0] = rslt.getVarchar(2);
			((bool[]) buf[2])[0] = rslt.wasNull(2);
			((string[]) buf[3])[0] = rslt.getString(3, 254);
			((bool[]) buf[4])[0] = rslt.wasNull(3);
			((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
			((bool[]) buf[6])[0] = rslt.wasNull(4);
			((string[]) buf[7])[0] = rslt.getVarchar(5);
			((bool[]) buf[8])[0] = rslt.wasNull(5);
			((DateTime[]) buf[9])[0] = rslt.getGXDateTime(6);
			((bool[]) buf[10])[0] = rslt.wasNull(6);
			((string[]) buf[11])[0] = rslt.getVarchar(7);
			((bool[]) buf[12])[0] = rslt.wasNull(7);
		}

		/// <summary>
		/// Names the store that every cursor here runs against.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Forwards binding to the base class unchanged.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter rslt ,
		                                     Object[] parms )
		{
			base.setParameters( cursor, rslt, parms);
		}
	}
}

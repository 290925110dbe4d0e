/*
 * Supplies the cursor table for the permission-deletion procedure: SQL text, parameter shapes and
 * column readers that the data-store provider uses when the procedure calls execute, readNext and
 * close by index. cursorDefinitions builds the definitions once into a static array shared by all
 * instances. getCursors wraps each definition in a write or read cursor at the same index.
 * getResults copies a fetched row into the buffers the procedure registered, and setParameters
 * hands binding to the base class.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;

namespace GeneXus.Security.API
{
	public class gamdeleteallapppermissions__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array index is the number the procedure passes to execute. UpdateCursor wraps the
		/// DELETE statements; ForEachCursor wraps the SELECTs at 1, 4 and 7. Reordering this list
		/// would also misalign the buffer table in the procedure's initialize.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new ForEachCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
				,new ForEachCursor(def[7])
				,new UpdateCursor(def[8])
				,new UpdateCursor(def[9])
				,new UpdateCursor(def[10])
			};
		}

		/// <summary>
		/// Static, so it is built once and shared by every instance; it stays null until the first
		/// getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Each ParDef gives a name, type, length and decimals. Each list follows the order
				// of the values the procedure passes for that cursor.
				Object[] prmP00QO2;
				prmP00QO2 = new Object[] {
				new ParDef("@AV8repId",GXType.Int32,9,0) ,
				new ParDef("@AV9AppId",GXType.Decimal,12,0)
				};
				Object[] prmP00QO3;
				prmP00QO3 = new Object[] {
				new ParDef("@AV8repId",GXType.Int32,9,0) ,
				new ParDef("@AV9AppId",GXType.Decimal,12,0)
				};
				// Five values narrow the delete to one role grant. AppId is declared as a 12-digit
				// decimal even though the procedure holds it as long; GUID and token widths match
				// the lengths getResults reads.
				Object[] prmP00QO4;
				prmP00QO4 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Decimal,12,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("@RoleAppPrmToken",GXType.NChar,254,0)
				};
				Object[] prmP00QO5;
				prmP00QO5 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Decimal,12,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("@RoleAppPrmToken",GXType.NChar,254,0)
				};
				Object[] prmP00QO6;
				prmP00QO6 = new Object[] {
				new ParDef("@AV8repId",GXType.Int32,9,0) ,
				new ParDef("@AV9AppId",GXType.Decimal,12,0)
				};
				// User-grant deletes take the user GUID, 40 characters wide, in the slot where
				// role deletes take RoleId.
				Object[] prmP00QO7;
				prmP00QO7 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAppPrmToken",GXType.NChar,254,0)
				};
				Object[] prmP00QO8;
				prmP00QO8 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAppPrmToken",GXType.NChar,254,0)
				};
				Object[] prmP00QO9;
				prmP00QO9 = new Object[] {
				new ParDef("@AV8repId",GXType.Int32,9,0) ,
				new ParDef("@AV9AppId",GXType.Decimal,12,0)
				};
				Object[] prmP00QO10;
				prmP00QO10 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0)
				};
				Object[] prmP00QO11;
				prmP00QO11 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0)
				};
				Object[] prmP00QO12;
				prmP00QO12 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0)
				};
				 // The SELECTs use the SQL Server UPDLOCK hint, so rows read for deletion are held
				 // under update locks while the procedure works through them. Apart from the first
				 // bulk delete, which matches only repository and application, every DELETE
				 // matches its row's full key.
				 def = new CursorDef[] {
					new CursorDef("P00QO2", "DELETE FROM gam.[AppPrmMemPrm]  WHERE [RepId] = @AV8repId and [AppId] = @AV9AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QO2)
					,new CursorDef("P00QO3", "SELECT [RoleAppPrmToken], [AppPrmGUID], [AppId], [RoleId], [RepId] FROM gam.[RoleAppPrm] WITH (UPDLOCK) WHERE [RepId] = @AV8repId and [AppId] = @AV9AppId ORDER BY [RepId], [AppId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QO3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00QO4", "DELETE FROM gam.[RoleAppPrmProp]  WHERE [RepId] = @RepId and [RoleId] = @RoleId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID and [RoleAppPrmToken] = @RoleAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QO4)
					,new CursorDef("P00QO5", "DELETE FROM gam.[RoleAppPrm]  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QO5)
					,new CursorDef("P00QO6", "SELECT [UserAppPrmToken], [AppPrmGUID], [AppId], [UserGUID], [RepId] FROM gam.[UserAppPrm] WITH (UPDLOCK) WHERE [RepId] = @AV8repId and [AppId] = @AV9AppId ORDER BY [RepId], [AppId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QO6,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00QO7", "DELETE FROM gam.[UserAppPrmProp]  WHERE [RepId] = @RepId and [UserGUID] = @UserGUID and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID and [UserAppPrmToken] = @UserAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QO7)
					,new CursorDef("P00QO8", "DELETE FROM gam.[UserAppPrm]  WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [UserAppPrmToken] = @UserAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QO8)
					,new CursorDef("P00QO9", "SELECT [AppPrmGUID], [AppId], [RepId] FROM gam.[AppPermission] WITH (UPDLOCK) WHERE [RepId] = @AV8repId and [AppId] = @AV9AppId ORDER BY [RepId], [AppId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QO9,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00QO10", "DELETE FROM gam.[AppPermissionLng]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QO10)
					,new CursorDef("P00QO11", "DELETE FROM gam.[AppPermissionProp]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QO11)
					,new CursorDef("P00QO12", "DELETE FROM gam.[AppPermission]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QO12)
				};
			}
		}


		/// <summary>
		/// cursor is the index of the read cursor, and buf is the buffer array registered for it.
		/// Columns are read 1-based in SELECT order. Example: for cursor 4, column 4 is UserGUID,
		/// read as a 40-character string into buf[3]; for cursor 1, the same slot receives RoleId
		/// as a long.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					// The write cursors return no rows, so they have no case here.
					return;
					case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((int[]) buf[4])[0] = rslt.getInt(5);
					return;
					case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					return;
			}
		}


		/// <summary>
		/// Names the data store these cursors run against, the same name the procedure opens as
		/// dsGAM.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}
		/// <summary>
		/// Explicit interface member that leaves binding to the base class, which uses the ParDef
		/// lists above.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter rslt ,
		                                     Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}

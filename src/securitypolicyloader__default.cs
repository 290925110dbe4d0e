/*
 * Defines the two read-only SQL cursors the security-policy loader runs against the "GAM" data
 * store and copies each fetched row into buffers the caller supplies. Cursor 0 reads one
 * SecurityPolicy row by repository id and policy id. Cursor 1 reads that policy's
 * SecurityPolicyLng rows, ordered by language id. getCursors must run before getResults, because
 * it builds the static definition array that both use.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	/// <summary>
	/// The cursors of securitypolicyloader: one security policy by its key (cursor 0) and that
	/// policy's language rows (cursor 1).
	/// </summary>
	public class securitypolicyloader__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions on the first call, then wraps each one in a new ForEachCursor.
		/// The array position of each cursor is the cursor number that getResults switches on.
		/// </summary>
		public override ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new ICursor[] {
				new ForEachCursor(def[0]) ,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so every instance shares it. It stays null until the first getCursors call and
		/// is never rebuilt afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Both cursors use this one parameter list, so execute must be given RepId first
				// and SecPolId second.
				Object[] prmKey = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@SecPolId",GXType.Int32,9,0)
				};
				// WITH (NOLOCK) reads without taking shared locks, so these reads can see
				// uncommitted changes.
				def= new CursorDef[] {
					new CursorDef("P00082", "SELECT [RepId], [SecPolId], [SecPolActSesPerUser], [SecPolSesTimeOut], [SecPolOauthTokenExpire], [SecPolOauthTokenMaxRenew], [SecPolOauthGrantExpire], [SecPolPerChgPwd], [SecPolMinLenPwd], [SecPolAmoCharNumericPwd], [SecPolAmoCharUpperCasePwd], [SecPolAmoCharSpecialPwd], [SecPolAmoHisPwd], [SecPolFrecMinChangePwdDays], [SecPolName], [SecPolDsc] FROM gam.[SecurityPolicy] WITH (NOLOCK) WHERE [RepId] = @RepId and [SecPolId] = @SecPolId ORDER BY [RepId], [SecPolId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00083", "SELECT [RepId], [SecPolId], [SecPolLngId], [SecPolNameLng], [SecPolDscLng] FROM gam.[SecurityPolicyLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [SecPolId] = @SecPolId ORDER BY [RepId], [SecPolId], [SecPolLngId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public override void getResults( int cursor ,
		                                 IFieldGetter rslt ,
		                                 Object[] buf )
		{
			switch ( cursor )
			{
				// Buffer slots follow the SELECT column order, and each value goes into element 0
				// of its array. Name and description each also get a null flag, so 16 columns fill
				// 18 slots: for example, column 15 (SecPolName) goes to buf[14] and its null flag
				// to buf[15].
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((int[]) buf[6])[0] = rslt.getInt(7);
					((short[]) buf[7])[0] = rslt.getShort(8);
					((short[]) buf[8])[0] = rslt.getShort(9);
					((short[]) buf[9])[0] = rslt.getShort(10);
					((short[]) buf[10])[0] = rslt.getShort(11);
					((short[]) buf[11])[0] = rslt.getShort(12);
					((short[]) buf[12])[0] = rslt.getShort(13);
					((int[]) buf[13])[0] = rslt.getInt(14);
					((string[]) buf[14])[0] = rslt.getString(15, 254);
					((bool[]) buf[15])[0] = rslt.wasNull(15);
					((string[]) buf[16])[0] = rslt.getVarchar(16);
					((bool[]) buf[17])[0] = rslt.wasNull(16);
					return;
				// The language id is read with length 3 and the name with length 254. The
				// description's null flag goes to buf[5].
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 3);
					((string[]) buf[3])[0] = rslt.getString(4, 254);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter rslt ,
		                                     Object[] parms )
		{
			// Hands parameter binding to the base helper unchanged.
			base.setParameters( cursor, rslt, parms);
		}
	}
}

/*
 * Reads rows of gam.[User] for a caller that picks a statement by cursor number. getCursors has
 * cursorDefinitions build the shared static array of six read-only statements and wraps each in a
 * ForEachCursor. Values are bound through setParameters, and getResults copies each fetched row
 * into the caller's buffers. Cursor 0 matches a GUID alone, cursors 1 to 4 match an external id or
 * an e-mail within a namespace and one of two authentication type names, and cursor 5 matches a
 * user name. All six read WITH (NOLOCK).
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
	/// Data-store helper of gamsearchuserbygamremote: finds a user row by GUID, then by external id, e-mail or name within the repository's namespace and an authentication type.
	/// </summary>
	public class gamsearchuserbygamremote__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The position of each ForEachCursor in the returned array is the cursor number that
		/// getResults and setParameters receive, so it must stay in the same order as def.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before def is indexed, because def is still null until the first call
			// builds it.
			cursorDefinitions();
			return new Cursor[] {
			  new ForEachCursor(def[0])
			 ,new ForEachCursor(def[1])
			 ,new ForEachCursor(def[2])
			 ,new ForEachCursor(def[3])
			 ,new ForEachCursor(def[4])
			 ,new ForEachCursor(def[5])
			};
		}

		/// <summary>
		/// Static, so every instance shares the one array once it is built; an index into it is a
		/// cursor number.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Builds the definitions only on the first call; later calls reuse the same array.
			if ( def == null )
			{
				// Each parameter list is bound by position to the @ names in its SQL, with the
				// type and sizes given in each ParDef.
				Object[] prmP00M22;
				prmP00M22 = new Object[] {
				new ParDef("@AV14User__Guid",GXType.NChar,40,0)
				};
				// Cursors 1 and 2 differ only in the authentication type they match:
				// AV8AuthenticationTypeName here and AV13OriginalAuthenticationTypeName in
				// prmP00M24. Cursors 3 and 4 pair the same way on e-mail.
				Object[] prmP00M23;
				prmP00M23 = new Object[] {
				new ParDef("@AV9CacheRepository__Namespace",GXType.NChar,60,0) ,
				new ParDef("@AV8AuthenticationTypeName",GXType.NChar,60,0) ,
				new ParDef("@AV14User__Externalid",GXType.NVarChar,100,60)
				};
				Object[] prmP00M24;
				prmP00M24 = new Object[] {
				new ParDef("@AV9CacheRepository__Namespace",GXType.NChar,60,0) ,
				new ParDef("@AV13OriginalAuthenticationTypeName",GXType.NChar,60,0) ,
				new ParDef("@AV14User__Externalid",GXType.NVarChar,100,60)
				};
				Object[] prmP00M25;
				prmP00M25 = new Object[] {
				new ParDef("@AV9CacheRepository__Namespace",GXType.NChar,60,0) ,
				new ParDef("@AV8AuthenticationTypeName",GXType.NChar,60,0) ,
				new ParDef("@AV14User__Email",GXType.NVarChar,100,60)
				};
				Object[] prmP00M26;
				prmP00M26 = new Object[] {
				new ParDef("@AV9CacheRepository__Namespace",GXType.NChar,60,0) ,
				new ParDef("@AV13OriginalAuthenticationTypeName",GXType.NChar,60,0) ,
				new ParDef("@AV14User__Email",GXType.NVarChar,100,60)
				};
				// The name search exists only with the current authentication type; no variant
				// with the original type is defined.
				Object[] prmP00M27;
				prmP00M27 = new Object[] {
				new ParDef("@AV9CacheRepository__Namespace",GXType.NChar,60,0) ,
				new ParDef("@AV8AuthenticationTypeName",GXType.NChar,60,0) ,
				new ParDef("@AV14User__Name",GXType.NVarChar,100,60)
				};
				// Cursor 0 keeps deleted and device rows and returns UserIsDlt instead. Cursors 1
				// to 5 keep only rows with UserIsDevice = 0 and UserIsDlt = 0. Each ORDER BY
				// repeats the columns of its WHERE clause.
				def= new CursorDef[] {
				    new CursorDef("P00M22", "SELECT [UserGUID], [UserName], [UserNameSpace], [UserAutTypeName], [UserIsDlt], [UserEnableTwoFactorAuth], [UserTOTPEnable] FROM gam.[User] WITH (NOLOCK) WHERE [UserGUID] = @AV14User__Guid ORDER BY [UserGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M22,1, GxCacheFrequency.OFF ,false,true )
				   ,new CursorDef("P00M23", "SELECT [UserName], [UserIsDevice], [UserIsDlt], [UserExtId], [UserAutTypeName], [UserNameSpace], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE ([UserNameSpace] = @AV9CacheRepository__Namespace and [UserAutTypeName] = @AV8AuthenticationTypeName and [UserExtId] = @AV14User__Externalid) AND ([UserIsDevice] = 0) AND ([UserIsDlt] = 0) ORDER BY [UserNameSpace], [UserAutTypeName], [UserExtId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M23,1, GxCacheFrequency.OFF ,false,true )
				   ,new CursorDef("P00M24", "SELECT [UserName], [UserIsDevice], [UserIsDlt], [UserExtId], [UserAutTypeName], [UserNameSpace], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE ([UserNameSpace] = @AV9CacheRepository__Namespace and [UserAutTypeName] = @AV13OriginalAuthenticationTypeName and [UserExtId] = @AV14User__Externalid) AND ([UserIsDevice] = 0) AND ([UserIsDlt] = 0) ORDER BY [UserNameSpace], [UserAutTypeName], [UserExtId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M24,1, GxCacheFrequency.OFF ,false,true )
				   ,new CursorDef("P00M25", "SELECT [UserName], [UserIsDevice], [UserIsDlt], [UserEMail], [UserAutTypeName], [UserNameSpace], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE ([UserNameSpace] = @AV9CacheRepository__Namespace and [UserAutTypeName] = @AV8AuthenticationTypeName and [UserEMail] = @AV14User__Email) AND ([UserIsDevice] = 0) AND ([UserIsDlt] = 0) ORDER BY [UserNameSpace], [UserAutTypeName], [UserEMail] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M25,1, GxCacheFrequency.OFF ,false,true )
				   ,new CursorDef("P00M26", "SELECT [UserName], [UserIsDevice], [UserIsDlt], [UserEMail], [UserAutTypeName], [UserNameSpace], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE ([UserNameSpace] = @AV9CacheRepository__Namespace and [UserAutTypeName] = @AV13OriginalAuthenticationTypeName and [UserEMail] = @AV14User__Email) AND ([UserIsDevice] = 0) AND ([UserIsDlt] = 0) ORDER BY [UserNameSpace], [UserAutTypeName], [UserEMail] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M26,1, GxCacheFrequency.OFF ,false,true )
				   ,new CursorDef("P00M27", "SELECT [UserIsDevice], [UserIsDlt], [UserName], [UserAutTypeName], [UserNameSpace], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE ([UserNameSpace] = @AV9CacheRepository__Namespace and [UserAutTypeName] = @AV8AuthenticationTypeName and [UserName] = @AV14User__Name) AND ([UserIsDevice] = 0) AND ([UserIsDlt] = 0) ORDER BY [UserNameSpace], [UserAutTypeName], [UserName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M27,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Each case writes the columns in the order of its SELECT into buf slots. Where a
			// wasNull flag is read, it takes the slot after its column, so changing a SELECT list
			// means renumbering its case.
			switch ( cursor )
			{
				// Seven columns fill nine slots: the flags after UserEnableTwoFactorAuth and
				// UserTOTPEnable push those columns to slots 5 and 7. The GUID is read at width
				// 40, and the namespace and type at 60.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((string[]) buf[3])[0] = rslt.getString(4, 60);
					((bool[]) buf[4])[0] = rslt.getBool(5);
					((bool[]) buf[5])[0] = rslt.getBool(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((bool[]) buf[7])[0] = rslt.getBool(7);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					return;
				// UserExtId has a null flag in slot 4, so UserAutTypeName, UserNameSpace and
				// UserGUID land in slots 5 to 7. Case 2 uses the same layout because its SELECT
				// list is identical.
				case 1 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 60);
					((string[]) buf[6])[0] = rslt.getString(6, 60);
					((string[]) buf[7])[0] = rslt.getString(7, 40);
					return;
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 60);
					((string[]) buf[6])[0] = rslt.getString(6, 60);
					((string[]) buf[7])[0] = rslt.getString(7, 40);
					return;
				// UserEMail is read with no null flag, so the three trailing columns take slots 4
				// to 6, one lower than in cases 1 and 2. Case 4 repeats this layout.
				case 3 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((string[]) buf[4])[0] = rslt.getString(5, 60);
					((string[]) buf[5])[0] = rslt.getString(6, 60);
					((string[]) buf[6])[0] = rslt.getString(7, 40);
					return;
				case 4 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((string[]) buf[4])[0] = rslt.getString(5, 60);
					((string[]) buf[5])[0] = rslt.getString(6, 60);
					((string[]) buf[6])[0] = rslt.getString(7, 40);
					return;
				// The SELECT of cursor 5 starts with the two flags, so UserName moves to slot 2
				// and UserGUID ends in slot 5.
				case 5 :
					((bool[]) buf[0])[0] = rslt.getBool(1);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getString(4, 60);
					((string[]) buf[4])[0] = rslt.getString(5, 60);
					((string[]) buf[5])[0] = rslt.getString(6, 40);
					return;
			}
		}

		/// <summary>
		/// Names the data store that all six statements run against.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Implemented explicitly, so it can be reached only through an IDataStoreHelper reference;
		/// the binding itself is left to the base class.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                   IFieldSetter rslt ,
		                                   Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}

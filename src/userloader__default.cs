/*
 * Maps two read-only queries used to load one user from the gam schema: the User row whose
 * UserGUID equals the parameter, and that user's UserAtt rows ordered by attribute id. getCursors
 * builds the shared definition table on first use. It wraps each definition in a ForEachCursor
 * whose array position is the cursor number that getResults later switches on. getResults copies
 * the current row into the caller's one-element typed arrays.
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
	/// Data-store helper of userloader: reads one User row by its GUID and the rows of its attributes.
	/// </summary>
	public class userloader__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Position 0 is the User query and position 1 the UserAtt query. Changing the order here
		/// without changing def and the switch in getResults would fill the wrong buffers.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// def stays null until this call fills it, so it must run before def is indexed.
			cursorDefinitions();
			return new Cursor[] {
			  new ForEachCursor(def[0])
			 ,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so all instances share one array, which is built once and never rebuilt.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP001W2;
				// Both queries take the user GUID as a 40-character NChar, the same width
				// getResults uses when reading UserGUID back.
				prmP001W2 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0)
				};
				Object[] prmP001W3;
				prmP001W3 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0)
				};
				// Both SELECTs use NOLOCK, so they take no shared locks and can read uncommitted
				// rows.
				def= new CursorDef[] {
				    new CursorDef("P001W2", "SELECT [UserGUID], [UserPhoto_GXI], [UserNameSpace], [UserAutTypeName], [UserName], [UserExtId], [UserEMail], [UserPwd], [UserFirstName], [UserLastName], [UserBirthday], [UserGender], [UserURLImage], [UserURLProf], [UserPhone], [UserAddress], [UserAddress2], [UserCity], [UserState], [CountryId], [UserPostCode], [UserLng], [UserTimeZone], [UserNotRcvInf], [UserIsBlk], [UserBlkLastDate], [UserIsAct], [UserActKey], [UserActDate], [UserNotChgPwd], [UserChgPwdNexLog], [UserPwdNevExp], [UserRecPwdKey], [UserRecPwdKeyExp], [UserDateLastChgPwd], [UserDateLastAuth], [UserPhoto] FROM gam.[User] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID ORDER BY [UserGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001W2,1, GxCacheFrequency.OFF ,false,true )
				   ,new CursorDef("P001W3", "SELECT [UserGUID], [UserAttId], [UserAttIsMV], [UserAttVal] FROM gam.[UserAtt] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID ORDER BY [UserGUID], [UserAttId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001W3,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Each buf element is a one-element typed array written at slot [0]. Columns are 1-based,
		/// and a nullable column is followed by its wasNull flag in the next slot, so slot indexes
		/// run ahead of column numbers.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Trace: column 2 goes to buf[1] and its flag to buf[2], so column 3 lands in
				// buf[3]. With 24 flagged columns, column 37 ends in buf[59] and its flag in
				// buf[60], so the caller must pass 61 slots. The six getBool columns carry no
				// flag.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 60);
					((string[]) buf[4])[0] = rslt.getString(4, 60);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((string[]) buf[6])[0] = rslt.getVarchar(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((string[]) buf[8])[0] = rslt.getVarchar(7);
					((string[]) buf[9])[0] = rslt.getString(8, 254);
					((string[]) buf[10])[0] = rslt.getString(9, 60);
					((bool[]) buf[11])[0] = rslt.wasNull(9);
					((string[]) buf[12])[0] = rslt.getString(10, 60);
					((bool[]) buf[13])[0] = rslt.wasNull(10);
					((DateTime[]) buf[14])[0] = rslt.getGXDate(11);
					((bool[]) buf[15])[0] = rslt.wasNull(11);
					((string[]) buf[16])[0] = rslt.getString(12, 1);
					((string[]) buf[17])[0] = rslt.getVarchar(13);
					((bool[]) buf[18])[0] = rslt.wasNull(13);
					((string[]) buf[19])[0] = rslt.getVarchar(14);
					((bool[]) buf[20])[0] = rslt.wasNull(14);
					((string[]) buf[21])[0] = rslt.getString(15, 254);
					((bool[]) buf[22])[0] = rslt.wasNull(15);
					((string[]) buf[23])[0] = rslt.getString(16, 254);
					((bool[]) buf[24])[0] = rslt.wasNull(16);
					((string[]) buf[25])[0] = rslt.getString(17, 254);
					((bool[]) buf[26])[0] = rslt.wasNull(17);
					((string[]) buf[27])[0] = rslt.getString(18, 254);
					((bool[]) buf[28])[0] = rslt.wasNull(18);
					((string[]) buf[29])[0] = rslt.getString(19, 254);
					((bool[]) buf[30])[0] = rslt.wasNull(19);
					((string[]) buf[31])[0] = rslt.getString(20, 9);
					((bool[]) buf[32])[0] = rslt.wasNull(20);
					((string[]) buf[33])[0] = rslt.getString(21, 60);
					((bool[]) buf[34])[0] = rslt.wasNull(21);
					((string[]) buf[35])[0] = rslt.getString(22, 3);
					((bool[]) buf[36])[0] = rslt.wasNull(22);
					((string[]) buf[37])[0] = rslt.getString(23, 60);
					((bool[]) buf[38])[0] = rslt.wasNull(23);
					((bool[]) buf[39])[0] = rslt.getBool(24);
					((bool[]) buf[40])[0] = rslt.getBool(25);
					((DateTime[]) buf[41])[0] = rslt.getGXDateTime(26);
					((bool[]) buf[42])[0] = rslt.wasNull(26);
					((bool[]) buf[43])[0] = rslt.getBool(27);
					((string[]) buf[44])[0] = rslt.getString(28, 254);
					((bool[]) buf[45])[0] = rslt.wasNull(28);
					((DateTime[]) buf[46])[0] = rslt.getGXDateTime(29);
					((bool[]) buf[47])[0] = rslt.wasNull(29);
					((bool[]) buf[48])[0] = rslt.getBool(30);
					((bool[]) buf[49])[0] = rslt.getBool(31);
					((bool[]) buf[50])[0] = rslt.getBool(32);
					((string[]) buf[51])[0] = rslt.getVarchar(33);
					((bool[]) buf[52])[0] = rslt.wasNull(33);
					((DateTime[]) buf[53])[0] = rslt.getGXDateTime(34);
					((bool[]) buf[54])[0] = rslt.wasNull(34);
					((DateTime[]) buf[55])[0] = rslt.getGXDateTime(35);
					((bool[]) buf[56])[0] = rslt.wasNull(35);
					((DateTime[]) buf[57])[0] = rslt.getGXDateTime(36);
					((bool[]) buf[58])[0] = rslt.wasNull(36);
					((string[]) buf[59])[0] = rslt.getVarchar(37);
					((bool[]) buf[60])[0] = rslt.wasNull(37);
					return;
				// Only column 4, the attribute value, has a null flag, so four columns fill buf[0]
				// to buf[4].
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Binding is forwarded to the base class with no per-cursor handling.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                   IFieldSetter rslt ,
		                                   Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}

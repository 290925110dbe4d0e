/*
 * Reads one User row from the GAM store by its GUID and copies its sixteen profile and contact
 * columns into caller buffers. getCursors builds the single cursor definition once and returns it
 * as cursor 0, which getResults then decodes.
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
	/// Data-store helper of gamuservalidrequireddata: reads the data fields of one User row.
	/// </summary>
	public class gamuservalidrequireddata__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			  new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Holds the cursor definition, built on the first getCursors call and shared by all
		/// instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// The only parameter is the 40-character user GUID, which matches the getString(1,
				// 40) read of the same column.
				Object[] prmP00HR2;
				prmP00HR2 = new Object[] {
				new ParDef("@AV14UserGUID",GXType.NChar,40,0)
				};
				// The query filters on UserGUID alone and reads without taking shared locks
				// because of NOLOCK.
				def= new CursorDef[] {
				    new CursorDef("P00HR2", "SELECT [UserGUID], [UserAutTypeName], [UserEMail], [UserFirstName], [UserLastName], [UserBirthday], [UserGender], [UserPhone], [UserAddress], [UserCity], [UserState], [UserPostCode], [CountryId], [UserLng], [UserTimeZone], [UserURLImage] FROM gam.[User] WITH (NOLOCK) WHERE [UserGUID] = @AV14UserGUID ORDER BY [UserGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HR2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Writes 16 columns into 28 buffer slots. The GUID, authentication type name, e-mail and
		/// gender carry no null flag, and each of the other twelve columns is followed by its
		/// wasNull flag. Fixed-width reads pass the column length, for example 40 for the GUID and
		/// 1 for the gender. buf[7] holds the birthday, read as a date without a time.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getString(4, 60);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 60);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((DateTime[]) buf[7])[0] = rslt.getGXDate(6);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((string[]) buf[9])[0] = rslt.getString(7, 1);
					((string[]) buf[10])[0] = rslt.getString(8, 254);
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((string[]) buf[12])[0] = rslt.getString(9, 254);
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((string[]) buf[14])[0] = rslt.getString(10, 254);
					((bool[]) buf[15])[0] = rslt.wasNull(10);
					((string[]) buf[16])[0] = rslt.getString(11, 254);
					((bool[]) buf[17])[0] = rslt.wasNull(11);
					((string[]) buf[18])[0] = rslt.getString(12, 60);
					((bool[]) buf[19])[0] = rslt.wasNull(12);
					((string[]) buf[20])[0] = rslt.getString(13, 9);
					((bool[]) buf[21])[0] = rslt.wasNull(13);
					((string[]) buf[22])[0] = rslt.getString(14, 3);
					((bool[]) buf[23])[0] = rslt.wasNull(14);
					((string[]) buf[24])[0] = rslt.getString(15, 60);
					((bool[]) buf[25])[0] = rslt.wasNull(15);
					((string[]) buf[26])[0] = rslt.getVarchar(16);
					((bool[]) buf[27])[0] = rslt.wasNull(16);
					return;
			}
		}

		/// <summary>
		/// Names the data store the cursor runs against.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Binding of the GUID parameter is handed to the base class.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                   IFieldSetter rslt ,
		                                   Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}

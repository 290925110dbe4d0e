/*
 * Builds, once per process, the cursor table that country_bc runs by index, and maps fetched rows
 * back into buffers the caller supplies. getCursors first calls cursorDefinitions to fill the
 * static def array. It then wraps each entry as a ForEachCursor when the statement reads rows, or
 * as an UpdateCursor when it writes them, keeping the same index. Each ParDef list has to follow
 * the order of the placeholders in its SQL text. getResults reads columns by position, so any
 * change to a SELECT list must be matched in its case.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	/// <summary>
	/// SQL and row mapping of the country business component: the Country table with its language
	/// level (CountryLng), and the checks of the users and repository countries that still point to
	/// a country before it is deleted. The key CountryId is passed as a null flag and a value. The
	/// position of each cursor in def is the number country_bc passes to execute.
	/// </summary>
	public class country_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The wrapper kind has to match the statement. Indexes 6, 7, 8 and 14, 15, 16 are the
		/// INSERT, UPDATE and DELETE statements of Country and CountryLng, so they get
		/// UpdateCursor; every other index is a SELECT and gets ForEachCursor. A new definition
		/// needs a wrapper at the same position here.
		/// </summary>
		public override ICursor[] getCursors( )
		{
			// def stays null until this call, so it has to run before def is indexed below.
			cursorDefinitions();
			return new ICursor[] {
				new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new ForEachCursor(def[3]) ,
				new ForEachCursor(def[4]) ,new ForEachCursor(def[5]) ,new UpdateCursor(def[6]) ,new UpdateCursor(def[7]) ,
				new UpdateCursor(def[8]) ,new ForEachCursor(def[9]) ,new ForEachCursor(def[10]) ,new ForEachCursor(def[11]) ,
				new ForEachCursor(def[12]) ,new ForEachCursor(def[13]) ,new UpdateCursor(def[14]) ,new UpdateCursor(def[15]) ,
				new UpdateCursor(def[16]) ,new ForEachCursor(def[17])
			};
		}

		/// <summary>
		/// Shared by all instances and built on first use; the entry at index i is the cursor
		/// number i used by execute, getResults and setParameters.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Later calls find def already set and reuse it, so the parameter arrays below are
			// built only once.
			if ( def == null )
			{
				// Used by every statement keyed on the country alone: cursors 2 to 5, 8 to 11 and
				// 17.
				Object[] prmCountry = new Object[] {
				new ParDef("@CountryId",GXType.NChar,9,0){Nullable=true}
				};
				// Key of the language level, country first and language second, in the order both
				// placeholders appear in the CountryLng WHERE clauses of cursors 0, 1, 12, 13 and
				// 16.
				Object[] prmCountryLng = new Object[] {
				new ParDef("@CountryId",GXType.NChar,9,0){Nullable=true} ,
				new ParDef("@CountryLngId",GXType.Char,3,0)
				};
				// The INSERT takes the values in its column order; the UPDATE takes the SET values
				// first and the key last.
				Object[] prmBC001F8 = new Object[] {
				new ParDef("@CountryId",GXType.NChar,9,0){Nullable=true} ,
				new ParDef("@CountryName",GXType.NChar,120,0) ,
				new ParDef("@Country_iso_3",GXType.Char,3,0) ,
				new ParDef("@CountryCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@CountryCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@CountryUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@CountryUpdUser",GXType.NVarChar,250,60){Nullable=true}
				};
				// Example of the shift: @CountryId is the first value bound for the INSERT but the
				// seventh for this UPDATE, because its WHERE comes after the six SET columns.
				Object[] prmBC001F9 = new Object[] {
				new ParDef("@CountryName",GXType.NChar,120,0) ,
				new ParDef("@Country_iso_3",GXType.Char,3,0) ,
				new ParDef("@CountryCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@CountryCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@CountryUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@CountryUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@CountryId",GXType.NChar,9,0){Nullable=true}
				};
				// Language-level INSERT (cursor 14): the two key parts, then the translated name,
				// as in its column list.
				Object[] prmBC001F16 = new Object[] {
				new ParDef("@CountryId",GXType.NChar,9,0){Nullable=true} ,
				new ParDef("@CountryLngId",GXType.Char,3,0) ,
				new ParDef("@CountryNameLng",GXType.NChar,120,0)
				};
				// Language-level UPDATE (cursor 15): the translated name is bound first, then the
				// country and language of the WHERE.
				Object[] prmBC001F17 = new Object[] {
				new ParDef("@CountryNameLng",GXType.NChar,120,0) ,
				new ParDef("@CountryId",GXType.NChar,9,0){Nullable=true} ,
				new ParDef("@CountryLngId",GXType.Char,3,0)
				};
				// One column list shared by the Country SELECTs (cursors 2, 3, 4 and 11) and the
				// INSERT (cursor 6). Reordering it moves the columns that getResults reads by
				// position, and it changes the order the INSERT VALUES must follow. Cursor 7's
				// UPDATE names its columns separately.
				string countryCols = "[CountryId], [CountryName], [Country_iso_3], [CountryCreDate], [CountryCreUser], [CountryUpdDate], [CountryUpdUser]";
				// Cursors 0 and 2 read WITH (UPDLOCK) and so hold an update lock on the row they
				// find; the other reads use NOLOCK. Single-row lookups fetch 1 row at a time, and
				// the ordered reads fetch 100 or 11.
				def= new CursorDef[] {
					new CursorDef("BC001F2", "SELECT [CountryId], [CountryLngId], [CountryNameLng] FROM gam.[CountryLng] WITH (UPDLOCK) WHERE [CountryId] = @CountryId AND [CountryLngId] = @CountryLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmCountryLng,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001F3", "SELECT [CountryId], [CountryLngId], [CountryNameLng] FROM gam.[CountryLng] WITH (NOLOCK) WHERE [CountryId] = @CountryId AND [CountryLngId] = @CountryLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmCountryLng,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001F4", "SELECT " + countryCols + " FROM gam.[Country] WITH (UPDLOCK) WHERE [CountryId] = @CountryId ",true, GxErrorMask.GX_NOMASK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001F5", "SELECT " + countryCols + " FROM gam.[Country] WITH (NOLOCK) WHERE [CountryId] = @CountryId ",true, GxErrorMask.GX_NOMASK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001F6", "SELECT " + countryCols + " FROM gam.[Country] WITH (NOLOCK) WHERE [CountryId] = @CountryId ORDER BY [CountryId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmCountry,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001F7", "SELECT [CountryId] FROM gam.[Country] WITH (NOLOCK) WHERE [CountryId] = @CountryId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001F8", "INSERT INTO gam.[Country](" + countryCols + ") VALUES(@CountryId, @CountryName, @Country_iso_3, @CountryCreDate, @CountryCreUser, @CountryUpdDate, @CountryUpdUser)", GxErrorMask.GX_NOMASK,prmBC001F8)
					,new CursorDef("BC001F9", "UPDATE gam.[Country] SET [CountryName]=@CountryName, [Country_iso_3]=@Country_iso_3, [CountryCreDate]=@CountryCreDate, [CountryCreUser]=@CountryCreUser, [CountryUpdDate]=@CountryUpdDate, [CountryUpdUser]=@CountryUpdUser  WHERE [CountryId] = @CountryId", GxErrorMask.GX_NOMASK,prmBC001F9)
					,new CursorDef("BC001F10", "DELETE FROM gam.[Country]  WHERE [CountryId] = @CountryId", GxErrorMask.GX_NOMASK,prmCountry)
					// Cursors 9 and 10 look for one row that still points to the country.
					,new CursorDef("BC001F11", "SELECT TOP 1 [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE [CountryId] = @CountryId ",true, GxErrorMask.GX_NOMASK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC001F12", "SELECT TOP 1 [RepId], [CountryId] FROM gam.[RepositoryCountry] WITH (NOLOCK) WHERE [CountryId] = @CountryId ",true, GxErrorMask.GX_NOMASK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC001F13", "SELECT " + countryCols + " FROM gam.[Country] WITH (NOLOCK) WHERE [CountryId] = @CountryId ORDER BY [CountryId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmCountry,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001F14", "SELECT [CountryId], [CountryLngId], [CountryNameLng] FROM gam.[CountryLng] WITH (NOLOCK) WHERE [CountryId] = @CountryId and [CountryLngId] = @CountryLngId ORDER BY [CountryId], [CountryLngId] ",true, GxErrorMask.GX_NOMASK, false, this,prmCountryLng,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001F15", "SELECT [CountryId], [CountryLngId] FROM gam.[CountryLng] WITH (NOLOCK) WHERE [CountryId] = @CountryId AND [CountryLngId] = @CountryLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmCountryLng,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001F16", "INSERT INTO gam.[CountryLng]([CountryId], [CountryLngId], [CountryNameLng]) VALUES(@CountryId, @CountryLngId, @CountryNameLng)", GxErrorMask.GX_NOMASK,prmBC001F16)
					,new CursorDef("BC001F17", "UPDATE gam.[CountryLng] SET [CountryNameLng]=@CountryNameLng  WHERE [CountryId] = @CountryId AND [CountryLngId] = @CountryLngId", GxErrorMask.GX_NOMASK,prmBC001F17)
					,new CursorDef("BC001F18", "DELETE FROM gam.[CountryLng]  WHERE [CountryId] = @CountryId AND [CountryLngId] = @CountryLngId", GxErrorMask.GX_NOMASK,prmCountryLng)
					,new CursorDef("BC001F19", "SELECT [CountryId], [CountryLngId], [CountryNameLng] FROM gam.[CountryLng] WITH (NOLOCK) WHERE [CountryId] = @CountryId ORDER BY [CountryId], [CountryLngId] ",true, GxErrorMask.GX_NOMASK, false, this,prmCountry,11, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Fills the buffers that country_bc gave for the cursor, in the order of its SELECT list; a
		/// nullable column's null flag follows it.
		/// </summary>
		public override void getResults( int cursor ,
		                                 IFieldGetter rslt ,
		                                 Object[] buf )
		{
			// Each case writes element 0 of the arrays in buf, so buf must hold arrays of the cast
			// types in this order. A cursor number with no case, such as an INSERT index, writes
			// nothing.
			switch ( cursor )
			{
				// All four read CountryId, CountryLngId and CountryNameLng, with lengths 9, 3 and
				// 120 as in the parameter definitions.
				case 0 :
				case 1 :
				case 12 :
				case 17 :
					((string[]) buf[0])[0] = rslt.getString(1, 9);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getString(3, 120);
					return;
				// A full Country row: seven columns fill eleven buffers, because each of the four
				// nullable audit columns is followed by its null flag. For example, CountryCreDate
				// goes to buf[3] with its flag in buf[4], and CountryUpdUser ends at buf[9] with
				// its flag in buf[10].
				case 2 :
				case 3 :
				case 4 :
				case 11 :
					((string[]) buf[0])[0] = rslt.getString(1, 9);
					((string[]) buf[1])[0] = rslt.getString(2, 120);
					((string[]) buf[2])[0] = rslt.getString(3, 3);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((string[]) buf[9])[0] = rslt.getVarchar(7);
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					return;
				// Key-only existence check: only CountryId is read.
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 9);
					return;
				// A referencing User row yields only its UserGUID, read as 40 characters.
				case 9 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					return;
				// A RepositoryCountry reference: RepId as an integer, then the country key.
				case 10 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 9);
					return;
				// Key-only read of a language row, without the translated name.
				case 13 :
					((string[]) buf[0])[0] = rslt.getString(1, 9);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					return;
			}
		}

		/// <summary>
		/// Names the data store that these cursors run against.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Forwards unchanged to the base class; nothing is bound after the declared parameters.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter rslt ,
		                                     Object[] parms )
		{
			base.setParameters( cursor, rslt, parms);
		}
	}
}

/*
 * Holds the parameter lists, SQL text and row readers for the authentication-type store. They are
 * built once into a static array shared by all instances. Three column-list strings make each
 * SELECT and INSERT on a table name the same columns in the same order. Because of that, several
 * read cursors share one getResults case. getCursors wraps each definition in a read or write
 * cursor, getResults fills buffers only for read cursors, and setParameters passes binding to the
 * base class.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	/// <summary>
	/// SQL and row mapping of the authentication-type business component: the AuthenticationType
	/// table with its language level (AuthenticationTypeLng) and property level
	/// (AuthenticationTypeProp), the repository check, and the check of a repository that still
	/// names the type as its default before it is deleted. The position of each cursor in def is
	/// the number authenticationtype_bc passes to execute.
	/// </summary>
	public class authenticationtype_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Positions 9 to 11, 16 to 18 and 22 to 24 are the INSERT, UPDATE and DELETE statements
		/// and get write cursors; the rest are reads.
		/// </summary>
		public override ICursor[] getCursors( )
		{
			// Builds def on the first call; the indexing below would fail on a null def without
			// it.
			cursorDefinitions();
			return new ICursor[] {
				new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new ForEachCursor(def[3]) ,
				new ForEachCursor(def[4]) ,new ForEachCursor(def[5]) ,new ForEachCursor(def[6]) ,new ForEachCursor(def[7]) ,
				new ForEachCursor(def[8]) ,new UpdateCursor(def[9]) ,new UpdateCursor(def[10]) ,new UpdateCursor(def[11]) ,
				new ForEachCursor(def[12]) ,new ForEachCursor(def[13]) ,new ForEachCursor(def[14]) ,new ForEachCursor(def[15]) ,
				new UpdateCursor(def[16]) ,new UpdateCursor(def[17]) ,new UpdateCursor(def[18]) ,new ForEachCursor(def[19]) ,
				new ForEachCursor(def[20]) ,new ForEachCursor(def[21]) ,new UpdateCursor(def[22]) ,new UpdateCursor(def[23]) ,
				new UpdateCursor(def[24]) ,new ForEachCursor(def[25]) ,new ForEachCursor(def[26])
			};
		}

		/// <summary>
		/// Static: built once by the null check below and then shared, in the same order, by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// prmRepository binds both repository checks, cursors 6 and 26.
				Object[] prmRepository = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// prmAutType is shared by the type reads, the existence check, the type delete,
				// the default-type check and the whole-type reads of the language and property
				// levels, so a change here reaches all of them.
				Object[] prmAutType = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AutTypeName",GXType.NChar,60,0)
				};
				// The INSERT takes the values in its column order; the UPDATE takes the SET values
				// first and the key last. The nullable description takes a null flag first.
				Object[] prmBC000X11 = new Object[] {
				new ParDef("@AutTypeName",GXType.NChar,60,0) ,
				new ParDef("@AutTypeType",GXType.NChar,30,0) ,
				new ParDef("@AutTypeFunc",GXType.NChar,30,0) ,
				new ParDef("@AutTypeIsEna",GXType.Boolean,4,0) ,
				new ParDef("@AutTypeDsc",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@AutTypeCreDate",GXType.DateTime,10,5) ,
				new ParDef("@AutTypeCreUser",GXType.NVarChar,250,60) ,
				new ParDef("@AutTypeUpdDate",GXType.DateTime,10,5) ,
				new ParDef("@AutTypeUpdUser",GXType.NVarChar,250,60) ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				Object[] prmBC000X12 = new Object[] {
				new ParDef("@AutTypeType",GXType.NChar,30,0) ,
				new ParDef("@AutTypeFunc",GXType.NChar,30,0) ,
				new ParDef("@AutTypeIsEna",GXType.Boolean,4,0) ,
				new ParDef("@AutTypeDsc",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@AutTypeCreDate",GXType.DateTime,10,5) ,
				new ParDef("@AutTypeCreUser",GXType.NVarChar,250,60) ,
				new ParDef("@AutTypeUpdDate",GXType.DateTime,10,5) ,
				new ParDef("@AutTypeUpdUser",GXType.NVarChar,250,60) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AutTypeName",GXType.NChar,60,0)
				};
				// Language key: repository, type name and a 3-character language id. This list
				// also binds the language delete.
				Object[] prmAutTypeLng = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AutTypeName",GXType.NChar,60,0) ,
				new ParDef("@AutTypeLngId",GXType.Char,3,0)
				};
				// Language insert binds name and language id before the two nullable texts and the
				// repository, matching lngCols.
				Object[] prmBC000X18 = new Object[] {
				new ParDef("@AutTypeName",GXType.NChar,60,0) ,
				new ParDef("@AutTypeLngId",GXType.Char,3,0) ,
				new ParDef("@AutTypeNameLng",GXType.NChar,254,0){Nullable=true} ,
				new ParDef("@AutTypeDscLng",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				Object[] prmBC000X19 = new Object[] {
				new ParDef("@AutTypeNameLng",GXType.NChar,254,0){Nullable=true} ,
				new ParDef("@AutTypeDscLng",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AutTypeName",GXType.NChar,60,0) ,
				new ParDef("@AutTypeLngId",GXType.Char,3,0)
				};
				// The property key has four parts. This list binds the property reads, the
				// existence check and the delete.
				Object[] prmAutTypeProp = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AutTypeName",GXType.NChar,60,0) ,
				new ParDef("@AutTypePropId",GXType.NChar,60,0) ,
				new ParDef("@AutTypePropToken",GXType.NChar,40,0)
				};
				Object[] prmBC000X24 = new Object[] {
				new ParDef("@AutTypeName",GXType.NChar,60,0) ,
				new ParDef("@AutTypePropId",GXType.NChar,60,0) ,
				new ParDef("@AutTypePropToken",GXType.NChar,40,0) ,
				new ParDef("@AutTypePropValue",GXType.VarChar,2048,100){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// A property update can change only the value; id and token are key columns and
				// appear only in the WHERE.
				Object[] prmBC000X25 = new Object[] {
				new ParDef("@AutTypePropValue",GXType.VarChar,2048,100){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AutTypeName",GXType.NChar,60,0) ,
				new ParDef("@AutTypePropId",GXType.NChar,60,0) ,
				new ParDef("@AutTypePropToken",GXType.NChar,40,0)
				};
				// autCols feeds the type SELECTs and the INSERT column list. Its order must stay
				// the order read by getResults cases 4, 5, 7 and 13 and the order of the VALUES in
				// BC000X11.
				string autCols = "[AutTypeName], [AutTypeType], [AutTypeFunc], [AutTypeIsEna], [AutTypeDsc], [AutTypeCreDate], [AutTypeCreUser], [AutTypeUpdDate], [AutTypeUpdUser], [RepId]";
				// lngCols order is the order read by cases 2, 3, 14 and 19.
				string lngCols = "[AutTypeName], [AutTypeLngId], [AutTypeNameLng], [AutTypeDscLng], [RepId]";
				// propCols order is the order read by cases 0, 1, 20 and 25.
				string propCols = "[AutTypeName], [AutTypePropId], [AutTypePropToken], [AutTypePropValue], [RepId]";
				// A cursor's number is its position here, not the number in its name: BC000X2 is
				// cursor 0 and BC000X28 is cursor 26. Property and language locked and unlocked
				// reads come first, then the type's own cursors, then the language and property
				// cursors.
				def= new CursorDef[] {
					new CursorDef("BC000X2", "SELECT " + propCols + " FROM gam.[AuthenticationTypeProp] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName AND [AutTypePropId] = @AutTypePropId AND [AutTypePropToken] = @AutTypePropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmAutTypeProp,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000X3", "SELECT " + propCols + " FROM gam.[AuthenticationTypeProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName AND [AutTypePropId] = @AutTypePropId AND [AutTypePropToken] = @AutTypePropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmAutTypeProp,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000X4", "SELECT " + lngCols + " FROM gam.[AuthenticationTypeLng] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName AND [AutTypeLngId] = @AutTypeLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmAutTypeLng,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000X5", "SELECT " + lngCols + " FROM gam.[AuthenticationTypeLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName AND [AutTypeLngId] = @AutTypeLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmAutTypeLng,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000X6", "SELECT " + autCols + " FROM gam.[AuthenticationType] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName ",true, GxErrorMask.GX_NOMASK, false, this,prmAutType,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000X7", "SELECT " + autCols + " FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName ",true, GxErrorMask.GX_NOMASK, false, this,prmAutType,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000X8", "SELECT [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000X9", "SELECT " + autCols + " FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE [RepId] = @RepId and [AutTypeName] = @AutTypeName ORDER BY [RepId], [AutTypeName]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmAutType,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000X10", "SELECT [RepId], [AutTypeName] FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmAutType,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000X11", "INSERT INTO gam.[AuthenticationType](" + autCols + ") VALUES(@AutTypeName, @AutTypeType, @AutTypeFunc, @AutTypeIsEna, @AutTypeDsc, @AutTypeCreDate, @AutTypeCreUser, @AutTypeUpdDate, @AutTypeUpdUser, @RepId)", GxErrorMask.GX_NOMASK,prmBC000X11)
					,new CursorDef("BC000X12", "UPDATE gam.[AuthenticationType] SET [AutTypeType]=@AutTypeType, [AutTypeFunc]=@AutTypeFunc, [AutTypeIsEna]=@AutTypeIsEna, [AutTypeDsc]=@AutTypeDsc, [AutTypeCreDate]=@AutTypeCreDate, [AutTypeCreUser]=@AutTypeCreUser, [AutTypeUpdDate]=@AutTypeUpdDate, [AutTypeUpdUser]=@AutTypeUpdUser  WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName", GxErrorMask.GX_NOMASK,prmBC000X12)
					,new CursorDef("BC000X13", "DELETE FROM gam.[AuthenticationType]  WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName", GxErrorMask.GX_NOMASK,prmAutType)
					,new CursorDef("BC000X14", "SELECT TOP 1 [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepDefAutTypeName] = @AutTypeName ",true, GxErrorMask.GX_NOMASK, false, this,prmAutType,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000X15", "SELECT " + autCols + " FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE [RepId] = @RepId and [AutTypeName] = @AutTypeName ORDER BY [RepId], [AutTypeName]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmAutType,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000X16", "SELECT " + lngCols + " FROM gam.[AuthenticationTypeLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [AutTypeName] = @AutTypeName and [AutTypeLngId] = @AutTypeLngId ORDER BY [RepId], [AutTypeName], [AutTypeLngId] ",true, GxErrorMask.GX_NOMASK, false, this,prmAutTypeLng,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000X17", "SELECT [RepId], [AutTypeName], [AutTypeLngId] FROM gam.[AuthenticationTypeLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName AND [AutTypeLngId] = @AutTypeLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmAutTypeLng,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000X18", "INSERT INTO gam.[AuthenticationTypeLng](" + lngCols + ") VALUES(@AutTypeName, @AutTypeLngId, @AutTypeNameLng, @AutTypeDscLng, @RepId)", GxErrorMask.GX_NOMASK,prmBC000X18)
					,new CursorDef("BC000X19", "UPDATE gam.[AuthenticationTypeLng] SET [AutTypeNameLng]=@AutTypeNameLng, [AutTypeDscLng]=@AutTypeDscLng  WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName AND [AutTypeLngId] = @AutTypeLngId", GxErrorMask.GX_NOMASK,prmBC000X19)
					,new CursorDef("BC000X20", "DELETE FROM gam.[AuthenticationTypeLng]  WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName AND [AutTypeLngId] = @AutTypeLngId", GxErrorMask.GX_NOMASK,prmAutTypeLng)
					,new CursorDef("BC000X21", "SELECT " + lngCols + " FROM gam.[AuthenticationTypeLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [AutTypeName] = @AutTypeName ORDER BY [RepId], [AutTypeName], [AutTypeLngId] ",true, GxErrorMask.GX_NOMASK, false, this,prmAutType,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000X22", "SELECT " + propCols + " FROM gam.[AuthenticationTypeProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [AutTypeName] = @AutTypeName and [AutTypePropId] = @AutTypePropId and [AutTypePropToken] = @AutTypePropToken ORDER BY [RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken] ",true, GxErrorMask.GX_NOMASK, false, this,prmAutTypeProp,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000X23", "SELECT [RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken] FROM gam.[AuthenticationTypeProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName AND [AutTypePropId] = @AutTypePropId AND [AutTypePropToken] = @AutTypePropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmAutTypeProp,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000X24", "INSERT INTO gam.[AuthenticationTypeProp](" + propCols + ") VALUES(@AutTypeName, @AutTypePropId, @AutTypePropToken, @AutTypePropValue, @RepId)", GxErrorMask.GX_NOMASK,prmBC000X24)
					,new CursorDef("BC000X25", "UPDATE gam.[AuthenticationTypeProp] SET [AutTypePropValue]=@AutTypePropValue  WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName AND [AutTypePropId] = @AutTypePropId AND [AutTypePropToken] = @AutTypePropToken", GxErrorMask.GX_NOMASK,prmBC000X25)
					,new CursorDef("BC000X26", "DELETE FROM gam.[AuthenticationTypeProp]  WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName AND [AutTypePropId] = @AutTypePropId AND [AutTypePropToken] = @AutTypePropToken", GxErrorMask.GX_NOMASK,prmAutTypeProp)
					,new CursorDef("BC000X27", "SELECT " + propCols + " FROM gam.[AuthenticationTypeProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [AutTypeName] = @AutTypeName ORDER BY [RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken] ",true, GxErrorMask.GX_NOMASK, false, this,prmAutType,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000X28", "SELECT [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Fills the buffers that authenticationtype_bc gave for the cursor, in the order of its
		/// SELECT list; a nullable column's null flag follows it.
		/// </summary>
		public override void getResults( int cursor ,
		                                 IFieldGetter rslt ,
		                                 Object[] buf )
		{
			// Cases are grouped by the column list their query selects, so adding a cursor with an
			// existing list means adding its number to that group.
			switch ( cursor )
			{
				// Property rows: name (60), property id (60), token (40), then the nullable value
				// with its flag in buf[4], and RepId in buf[5].
				case 0 :
				case 1 :
				case 20 :
				case 25 :
					((string[]) buf[0])[0] = rslt.getString(1, 60);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((int[]) buf[5])[0] = rslt.getInt(5);
					return;
				// Language rows: both texts are nullable, so their two flags push RepId to buf[6].
				case 2 :
				case 3 :
				case 14 :
				case 19 :
					((string[]) buf[0])[0] = rslt.getString(1, 60);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((int[]) buf[6])[0] = rslt.getInt(5);
					return;
				// Type rows: only the description is nullable. Its flag at buf[5] shifts the audit
				// columns to buf[6] through buf[9] and RepId to buf[10]. The enabled column is
				// read as a bool.
				case 4 :
				case 5 :
				case 7 :
				case 13 :
					((string[]) buf[0])[0] = rslt.getString(1, 60);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					((string[]) buf[2])[0] = rslt.getString(3, 30);
					((bool[]) buf[3])[0] = rslt.getBool(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
					((string[]) buf[7])[0] = rslt.getVarchar(7);
					((DateTime[]) buf[8])[0] = rslt.getGXDateTime(8);
					((string[]) buf[9])[0] = rslt.getVarchar(9);
					((int[]) buf[10])[0] = rslt.getInt(10);
					return;
				// The repository checks (6 and 26) and the default-type check (12) read only
				// RepId. Cursor 12's TOP 1 caps it at one row.
				case 6 :
				case 12 :
				case 26 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				// Key-only existence row of a type, in SELECT order: RepId, then name.
				case 8 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					return;
				// Existence row of a language entry: RepId, name, 3-character language id.
				case 15 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 3);
					return;
				// Existence row of a property: four key columns with RepId first, unlike the
				// propCols order of case 0.
				case 21 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Explicit interface implementation: calls made through IDataStoreHelper land here and go
		/// to the base class unchanged, with the same cursor number and parameters.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter rslt ,
		                                     Object[] parms )
		{
			base.setParameters( cursor, rslt, parms);
		}
	}
}

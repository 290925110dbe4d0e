/*
 * Runs the GAM data store's SQL Server statements for user-role memberships (gam.UserMemRole),
 * their property rows (gam.UserMemRoleProp), and lookups in gam.UserRepository and gam.Role.
 * cursorDefinitions builds one static table of twenty CursorDef entries on first use. getCursors
 * wraps each entry in a read or write cursor. getResults copies a fetched row into typed buffer
 * slots. One integer cursor index ties the three together: position n in def, element n of the
 * getCursors array and case n in getResults all describe the same statement, so adding or moving a
 * statement means changing all three in step.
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
	/// Data-store helper of the user-role membership business component: the UserMemRole rows, their UserMemRoleProp rows, and the UserRepository and Role rows they refer to.
	/// </summary>
	public class usermemrole_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns twenty cursors where element i wraps def[i]. Elements 8, 9, 10, 15, 16 and 17
		/// are UpdateCursor because their definitions are INSERT, UPDATE or DELETE statements built
		/// with the short CursorDef constructor. Every other element is a ForEachCursor over a
		/// SELECT.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before def is indexed: on the first call def is still null and the indexing
			// below would throw.
			cursorDefinitions();
			return new Cursor[] {
			  new ForEachCursor(def[0])
			 ,new ForEachCursor(def[1])
			 ,new ForEachCursor(def[2])
			 ,new ForEachCursor(def[3])
			 ,new ForEachCursor(def[4])
			 ,new ForEachCursor(def[5])
			 ,new ForEachCursor(def[6])
			 ,new ForEachCursor(def[7])
			 ,new UpdateCursor(def[8])
			 ,new UpdateCursor(def[9])
			 ,new UpdateCursor(def[10])
			 ,new ForEachCursor(def[11])
			 ,new ForEachCursor(def[12])
			 ,new ForEachCursor(def[13])
			 ,new ForEachCursor(def[14])
			 ,new UpdateCursor(def[15])
			 ,new UpdateCursor(def[16])
			 ,new UpdateCursor(def[17])
			 ,new ForEachCursor(def[18])
			 ,new ForEachCursor(def[19])
			};
		}

		/// <summary>
		/// The table is static, so every instance shares it after the first build. Entry names run
		/// BC00082 to BC000821, and each name sits at index (suffix minus 2): for example, BC000810
		/// is def[8] and BC000821 is def[19].
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The table is built only while def is null; later calls reuse it unchanged.
			if ( def == null )
			{
				// Full five-part key of a UserMemRoleProp row (user GUID, repository id, role id,
				// property id, token), used by def[0], the UPDLOCK read of one property row.
				Object[] prmBC00082;
				prmBC00082 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemRolePropId",GXType.NChar,60,0) ,
				new ParDef("@UserMemRolePropToken",GXType.NChar,40,0)
				};
				// Same five-part key for def[1], which reads the same row and columns as def[0]
				// but with NOLOCK instead of UPDLOCK.
				Object[] prmBC00083;
				prmBC00083 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemRolePropId",GXType.NChar,60,0) ,
				new ParDef("@UserMemRolePropToken",GXType.NChar,40,0)
				};
				// Three-part key of a UserMemRole row (user GUID, repository id, role id) for
				// def[2], the UPDLOCK read of one membership.
				Object[] prmBC00084;
				prmBC00084 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0)
				};
				// Same three-part key for def[3], the NOLOCK counterpart of def[2].
				Object[] prmBC00085;
				prmBC00085 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0)
				};
				// User GUID and repository id for def[4], which returns a row only if that user
				// has a UserRepository row for that repository.
				Object[] prmBC00086;
				prmBC00086 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Repository id and role id for def[5]: the Role table is filtered with RoleId =
				// @UserMemRoleRoleId, so the membership's role id is the lookup key.
				Object[] prmBC00087;
				prmBC00087 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0)
				};
				// Membership key for def[6], the join of UserMemRole with its Role row.
				Object[] prmBC00088;
				prmBC00088 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0)
				};
				// Membership key for def[7], which selects only the key columns, so a returned row
				// just shows that the membership exists.
				Object[] prmBC00089;
				prmBC00089 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0)
				};
				// def[8] inserts a membership: the four audit columns come first and are marked
				// Nullable, so they may be written as NULL; the three key columns follow.
				Object[] prmBC000810;
				prmBC000810 = new Object[] {
				new ParDef("@UserMemRoleCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserMemRoleCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserMemRoleUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserMemRoleUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0)
				};
				// def[9] sets only the four audit columns; the key appears only in the WHERE
				// clause, so an update never changes which user, repository or role a row belongs
				// to.
				Object[] prmBC000811;
				prmBC000811 = new Object[] {
				new ParDef("@UserMemRoleCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserMemRoleCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserMemRoleUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserMemRoleUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0)
				};
				// Membership key for def[10], which deletes one UserMemRole row.
				Object[] prmBC000812;
				prmBC000812 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0)
				};
				// Parameters for def[11], a Role lookup with the same SQL as def[5].
				Object[] prmBC000813;
				prmBC000813 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0)
				};
				// Parameters for def[12], the same join as def[6].
				Object[] prmBC000814;
				prmBC000814 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0)
				};
				// Five-part property key for def[13]; it reads the same columns as def[0] but with
				// an ORDER BY and a FAST 11 hint.
				Object[] prmBC000815;
				prmBC000815 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemRolePropId",GXType.NChar,60,0) ,
				new ParDef("@UserMemRolePropToken",GXType.NChar,40,0)
				};
				// Five-part property key for def[14], which selects only the key columns to test
				// whether the property row exists.
				Object[] prmBC000816;
				prmBC000816 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemRolePropId",GXType.NChar,60,0) ,
				new ParDef("@UserMemRolePropToken",GXType.NChar,40,0)
				};
				// Parameters for def[15], the property insert. They follow the INSERT column list,
				// so RepId comes last here rather than second as in the other key lists, and the
				// value is NVarChar up to 2048.
				Object[] prmBC000817;
				prmBC000817 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemRolePropId",GXType.NChar,60,0) ,
				new ParDef("@UserMemRolePropToken",GXType.NChar,40,0) ,
				new ParDef("@UserMemRolePropValue",GXType.NVarChar,2048,100) ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// For def[16] the new value comes first because it feeds the SET clause; the five
				// key parameters follow in WHERE-clause order.
				Object[] prmBC000818;
				prmBC000818 = new Object[] {
				new ParDef("@UserMemRolePropValue",GXType.NVarChar,2048,100) ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemRolePropId",GXType.NChar,60,0) ,
				new ParDef("@UserMemRolePropToken",GXType.NChar,40,0)
				};
				// Five-part property key for def[17], which deletes one UserMemRoleProp row.
				Object[] prmBC000819;
				prmBC000819 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemRolePropId",GXType.NChar,60,0) ,
				new ParDef("@UserMemRolePropToken",GXType.NChar,40,0)
				};
				// Membership key only for def[18], which returns every property row of one
				// membership, ordered by property id and token.
				Object[] prmBC000820;
				prmBC000820 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0)
				};
				// Parameters for def[19], a UserRepository check with the same SQL as def[4].
				Object[] prmBC000821;
				prmBC000821 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Each read statement's constructor carries its parameter array and, after it, an
				// integer that equals the FAST hint where one is given: 100 for the joins at 6 and
				// 12, 11 for 13 and 18, and 1 for 7 and 14. The Role lookups at 5 and 11 use
				// GxCacheFrequency.TIME_TO_TIME, and every other read has caching OFF. Of the
				// duplicated reads, 0 and 2 take UPDLOCK while the others use NOLOCK.
				def= new CursorDef[] {
				    new CursorDef("BC00082", "SELECT [UserGUID], [UserMemRoleRoleId], [UserMemRolePropId], [UserMemRolePropToken], [UserMemRolePropValue], [RepId] FROM gam.[UserMemRoleProp] WITH (UPDLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemRoleRoleId] = @UserMemRoleRoleId AND [UserMemRolePropId] = @UserMemRolePropId AND [UserMemRolePropToken] = @UserMemRolePropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00082,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC00083", "SELECT [UserGUID], [UserMemRoleRoleId], [UserMemRolePropId], [UserMemRolePropToken], [UserMemRolePropValue], [RepId] FROM gam.[UserMemRoleProp] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemRoleRoleId] = @UserMemRoleRoleId AND [UserMemRolePropId] = @UserMemRolePropId AND [UserMemRolePropToken] = @UserMemRolePropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00083,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC00084", "SELECT [UserMemRoleCreDate], [UserMemRoleCreUser], [UserMemRoleUpdDate], [UserMemRoleUpdUser], [UserGUID], [RepId], [UserMemRoleRoleId] FROM gam.[UserMemRole] WITH (UPDLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemRoleRoleId] = @UserMemRoleRoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00084,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC00085", "SELECT [UserMemRoleCreDate], [UserMemRoleCreUser], [UserMemRoleUpdDate], [UserMemRoleUpdUser], [UserGUID], [RepId], [UserMemRoleRoleId] FROM gam.[UserMemRole] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemRoleRoleId] = @UserMemRoleRoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00085,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC00086", "SELECT [UserGUID] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00086,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC00087", "SELECT [RoleGUID] AS [UserMemRoleRoleGUID], [RoleDsc] AS [UserMemRoleRoleDsc], [RoleExtId] AS [UserMemRoleRoleExtId], [RoleName] AS [UserMemRoleRoleName], [RoleSecPolId] AS [UserMemRoleRoleSecPolId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @UserMemRoleRoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00087,1, GxCacheFrequency.TIME_TO_TIME ,true,false )
				   ,new CursorDef("BC00088", "SELECT T2.[RoleGUID] AS [UserMemRoleRoleGUID], T2.[RoleDsc] AS [UserMemRoleRoleDsc], T2.[RoleExtId] AS [UserMemRoleRoleExtId], T2.[RoleName] AS [UserMemRoleRoleName], TM1.[UserMemRoleCreDate], TM1.[UserMemRoleCreUser], TM1.[UserMemRoleUpdDate], TM1.[UserMemRoleUpdUser], TM1.[UserGUID], TM1.[RepId], TM1.[UserMemRoleRoleId], T2.[RoleSecPolId] AS [UserMemRoleRoleSecPolId] FROM (gam.[UserMemRole] TM1 WITH (NOLOCK) INNER JOIN gam.[Role] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId] AND T2.[RoleId] = TM1.[UserMemRoleRoleId]) WHERE TM1.[UserGUID] = @UserGUID and TM1.[RepId] = @RepId and TM1.[UserMemRoleRoleId] = @UserMemRoleRoleId ORDER BY TM1.[UserGUID], TM1.[RepId], TM1.[UserMemRoleRoleId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC00088,100, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC00089", "SELECT [UserGUID], [RepId], [UserMemRoleRoleId] FROM gam.[UserMemRole] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemRoleRoleId] = @UserMemRoleRoleId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC00089,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000810", "INSERT INTO gam.[UserMemRole]([UserMemRoleCreDate], [UserMemRoleCreUser], [UserMemRoleUpdDate], [UserMemRoleUpdUser], [UserGUID], [RepId], [UserMemRoleRoleId]) VALUES(@UserMemRoleCreDate, @UserMemRoleCreUser, @UserMemRoleUpdDate, @UserMemRoleUpdUser, @UserGUID, @RepId, @UserMemRoleRoleId)", GxErrorMask.GX_NOMASK,prmBC000810)
				   ,new CursorDef("BC000811", "UPDATE gam.[UserMemRole] SET [UserMemRoleCreDate]=@UserMemRoleCreDate, [UserMemRoleCreUser]=@UserMemRoleCreUser, [UserMemRoleUpdDate]=@UserMemRoleUpdDate, [UserMemRoleUpdUser]=@UserMemRoleUpdUser  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemRoleRoleId] = @UserMemRoleRoleId", GxErrorMask.GX_NOMASK,prmBC000811)
				   ,new CursorDef("BC000812", "DELETE FROM gam.[UserMemRole]  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemRoleRoleId] = @UserMemRoleRoleId", GxErrorMask.GX_NOMASK,prmBC000812)
				   ,new CursorDef("BC000813", "SELECT [RoleGUID] AS [UserMemRoleRoleGUID], [RoleDsc] AS [UserMemRoleRoleDsc], [RoleExtId] AS [UserMemRoleRoleExtId], [RoleName] AS [UserMemRoleRoleName], [RoleSecPolId] AS [UserMemRoleRoleSecPolId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @UserMemRoleRoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000813,1, GxCacheFrequency.TIME_TO_TIME ,true,false )
				   ,new CursorDef("BC000814", "SELECT T2.[RoleGUID] AS [UserMemRoleRoleGUID], T2.[RoleDsc] AS [UserMemRoleRoleDsc], T2.[RoleExtId] AS [UserMemRoleRoleExtId], T2.[RoleName] AS [UserMemRoleRoleName], TM1.[UserMemRoleCreDate], TM1.[UserMemRoleCreUser], TM1.[UserMemRoleUpdDate], TM1.[UserMemRoleUpdUser], TM1.[UserGUID], TM1.[RepId], TM1.[UserMemRoleRoleId], T2.[RoleSecPolId] AS [UserMemRoleRoleSecPolId] FROM (gam.[UserMemRole] TM1 WITH (NOLOCK) INNER JOIN gam.[Role] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId] AND T2.[RoleId] = TM1.[UserMemRoleRoleId]) WHERE TM1.[UserGUID] = @UserGUID and TM1.[RepId] = @RepId and TM1.[UserMemRoleRoleId] = @UserMemRoleRoleId ORDER BY TM1.[UserGUID], TM1.[RepId], TM1.[UserMemRoleRoleId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000814,100, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000815", "SELECT [UserGUID], [UserMemRoleRoleId], [UserMemRolePropId], [UserMemRolePropToken], [UserMemRolePropValue], [RepId] FROM gam.[UserMemRoleProp] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID and [RepId] = @RepId and [UserMemRoleRoleId] = @UserMemRoleRoleId and [UserMemRolePropId] = @UserMemRolePropId and [UserMemRolePropToken] = @UserMemRolePropToken ORDER BY [UserGUID], [RepId], [UserMemRoleRoleId], [UserMemRolePropId], [UserMemRolePropToken]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000815,11, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000816", "SELECT [UserGUID], [RepId], [UserMemRoleRoleId], [UserMemRolePropId], [UserMemRolePropToken] FROM gam.[UserMemRoleProp] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemRoleRoleId] = @UserMemRoleRoleId AND [UserMemRolePropId] = @UserMemRolePropId AND [UserMemRolePropToken] = @UserMemRolePropToken  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000816,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000817", "INSERT INTO gam.[UserMemRoleProp]([UserGUID], [UserMemRoleRoleId], [UserMemRolePropId], [UserMemRolePropToken], [UserMemRolePropValue], [RepId]) VALUES(@UserGUID, @UserMemRoleRoleId, @UserMemRolePropId, @UserMemRolePropToken, @UserMemRolePropValue, @RepId)", GxErrorMask.GX_NOMASK,prmBC000817)
				   ,new CursorDef("BC000818", "UPDATE gam.[UserMemRoleProp] SET [UserMemRolePropValue]=@UserMemRolePropValue  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemRoleRoleId] = @UserMemRoleRoleId AND [UserMemRolePropId] = @UserMemRolePropId AND [UserMemRolePropToken] = @UserMemRolePropToken", GxErrorMask.GX_NOMASK,prmBC000818)
				   ,new CursorDef("BC000819", "DELETE FROM gam.[UserMemRoleProp]  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemRoleRoleId] = @UserMemRoleRoleId AND [UserMemRolePropId] = @UserMemRolePropId AND [UserMemRolePropToken] = @UserMemRolePropToken", GxErrorMask.GX_NOMASK,prmBC000819)
				   ,new CursorDef("BC000820", "SELECT [UserGUID], [UserMemRoleRoleId], [UserMemRolePropId], [UserMemRolePropToken], [UserMemRolePropValue], [RepId] FROM gam.[UserMemRoleProp] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID and [RepId] = @RepId and [UserMemRoleRoleId] = @UserMemRoleRoleId ORDER BY [UserGUID], [RepId], [UserMemRoleRoleId], [UserMemRolePropId], [UserMemRolePropToken]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000820,11, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000821", "SELECT [UserGUID] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000821,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies one fetched row of the given cursor into buf. Each buf slot is an array whose
		/// element 0 receives one value, and rslt columns are numbered from 1 in SELECT order. A
		/// nullable column is followed by a bool slot filled by wasNull on that same column, so the
		/// slot count can exceed the column count. Cursors 8 to 10 and 15 to 17 return no rows and
		/// have no case, so nothing is copied for them.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Six columns in SELECT order: the role id (column 2) is read as a long into
				// buf[1], while RepId, selected last, goes into buf[5] as an int. This slot order
				// differs from the key order used by the parameters.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					return;
				// Same layout as case 0, since def[1] selects the same columns and differs only in
				// its lock hint.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					return;
				// The four audit columns each take a value slot and a null-flag slot (buf[0] to
				// buf[7]); then come user GUID in buf[8], repository id in buf[9] and role id as a
				// long in buf[10], eleven slots in all.
				case 2 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getVarchar(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getString(5, 40);
					((int[]) buf[9])[0] = rslt.getInt(6);
					((long[]) buf[10])[0] = rslt.getLong(7);
					return;
				// Same eleven-slot layout as case 2, for the NOLOCK read.
				case 3 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getVarchar(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getString(5, 40);
					((int[]) buf[9])[0] = rslt.getInt(6);
					((long[]) buf[10])[0] = rslt.getLong(7);
					return;
				// Only the user GUID is read, so a fetched row just shows that the user–repository
				// pair exists.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					return;
				// The role GUID is read without a null flag; description, external id and name
				// each get a flag, and the security-policy id is an int with a flag in buf[7] and
				// buf[8], nine slots in all.
				case 5 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((int[]) buf[7])[0] = rslt.getInt(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					return;
				// Twenty slots following the join's SELECT order. The four Role text fields fill
				// buf[0] to buf[6], the audit columns with flags fill buf[7] to buf[14], and the
				// key fills buf[15] to buf[17]. The security-policy id, selected last, fills
				// buf[18] and buf[19].
				case 6 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((DateTime[]) buf[7])[0] = rslt.getGXDateTime(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getVarchar(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((DateTime[]) buf[11])[0] = rslt.getGXDateTime(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getVarchar(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getString(9, 40);
					((int[]) buf[16])[0] = rslt.getInt(10);
					((long[]) buf[17])[0] = rslt.getLong(11);
					((int[]) buf[18])[0] = rslt.getInt(12);
					((bool[]) buf[19])[0] = rslt.wasNull(12);
					return;
				// Key columns only: user GUID, RepId as an int, role id as a long.
				case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				// Same nine-slot layout as case 5, because def[11] repeats that Role lookup.
				case 11 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((int[]) buf[7])[0] = rslt.getInt(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					return;
				// Same twenty-slot layout as case 6, because def[12] repeats that join.
				case 12 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((DateTime[]) buf[7])[0] = rslt.getGXDateTime(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getVarchar(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((DateTime[]) buf[11])[0] = rslt.getGXDateTime(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getVarchar(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getString(9, 40);
					((int[]) buf[16])[0] = rslt.getInt(10);
					((long[]) buf[17])[0] = rslt.getLong(11);
					((int[]) buf[18])[0] = rslt.getInt(12);
					((bool[]) buf[19])[0] = rslt.wasNull(12);
					return;
				// Same six-slot layout as case 0, because def[13] selects the same columns.
				case 13 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					return;
				// def[14] selects RepId before the role id, so here buf[1] is an int and buf[2] a
				// long, the reverse of case 0; property id and token follow in buf[3] and buf[4].
				case 14 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 60);
					((string[]) buf[4])[0] = rslt.getString(5, 40);
					return;
				// Same six-slot layout as case 0; for this multi-row cursor it is filled again for
				// each fetched property row.
				case 18 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					return;
				// Same single-slot read as case 4, for the repeated UserRepository check.
				case 19 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					return;
			}
		}

		/// <summary>
		/// Names the data store these cursors belong to; the SQL above addresses tables in the gam
		/// schema.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Binding is left entirely to the base class's setParameters; this helper adds no
		/// per-cursor handling.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                   IFieldSetter rslt ,
		                                   Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}

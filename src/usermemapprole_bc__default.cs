/*
 * Defines every SQL statement a user application-role business component runs against the gam
 * schema. These read, insert, update and delete UserMemAppRole rows and their UserMemAppRoleRest
 * and UserMemAppRoleProp child rows, and look up the UserRepository, Role and Application rows
 * those keys refer to. cursorDefinitions fills a static table of 29 definitions once. getCursors
 * wraps each one in a ForEachCursor for queries or an UpdateCursor for INSERT, UPDATE and DELETE,
 * keeping positions so the cursor number in getResults matches. getResults copies a fetched row
 * into caller buffers, and parameter binding is left to the base class.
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
	/// Data-store helper of the user application-role business component: the UserMemAppRole rows with their UserMemAppRoleRest and UserMemAppRoleProp rows, and the UserRepository, Role and Application rows they refer to.
	/// </summary>
	public class usermemapprole_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Positions 11 to 13, 18 to 19 and 23 to 25 are UpdateCursor because their definitions are
		/// INSERT, UPDATE or DELETE statements that return no rows, so getResults has no case for
		/// them. Every other position is a SELECT read through a ForEachCursor. def[i] is the
		/// statement named BC0013 followed by i+2; for example, def[11] is BC001313.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Fills def on first use; indexing def before this call would hit a null array.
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
			 ,new ForEachCursor(def[8])
			 ,new ForEachCursor(def[9])
			 ,new ForEachCursor(def[10])
			 ,new UpdateCursor(def[11])
			 ,new UpdateCursor(def[12])
			 ,new UpdateCursor(def[13])
			 ,new ForEachCursor(def[14])
			 ,new ForEachCursor(def[15])
			 ,new ForEachCursor(def[16])
			 ,new ForEachCursor(def[17])
			 ,new UpdateCursor(def[18])
			 ,new UpdateCursor(def[19])
			 ,new ForEachCursor(def[20])
			 ,new ForEachCursor(def[21])
			 ,new ForEachCursor(def[22])
			 ,new UpdateCursor(def[23])
			 ,new UpdateCursor(def[24])
			 ,new UpdateCursor(def[25])
			 ,new ForEachCursor(def[26])
			 ,new ForEachCursor(def[27])
			 ,new ForEachCursor(def[28])
			};
		}

		/// <summary>
		/// Static and built once, so every helper instance shares the same 29 definitions, while
		/// each getCursors call still creates fresh cursor objects around them.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Later calls skip this block entirely, so the parameter arrays below are created only
			// while the table is first built.
			if ( def == null )
			{
				// Key of one UserMemAppRoleProp row: user GUID, repository, application, role,
				// property id and property token. def[0] reads that row WITH (UPDLOCK), which
				// keeps other transactions from taking update locks on it until the current
				// transaction ends.
				Object[] prmBC00132;
				prmBC00132 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRolePropId",GXType.NChar,60,0) ,
				new ParDef("@UserMemAppRolePropToken",GXType.NChar,40,0)
				};
				// Same key for def[1], the NOLOCK twin of def[0], which reads the row without
				// locks and may see uncommitted data.
				Object[] prmBC00133;
				prmBC00133 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRolePropId",GXType.NChar,60,0) ,
				new ParDef("@UserMemAppRolePropToken",GXType.NChar,40,0)
				};
				// Key of one UserMemAppRoleRest row, made of the assignment key plus a restriction
				// token; def[2] reads that row with UPDLOCK.
				Object[] prmBC00134;
				prmBC00134 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRestToken",GXType.NChar,40,0)
				};
				// Same key for def[3], the unlocked read of that restriction row.
				Object[] prmBC00135;
				prmBC00135 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRestToken",GXType.NChar,40,0)
				};
				// Assignment key (user, repository, application, role) for def[4]. def[4] locks
				// the UserMemAppRole row with UPDLOCK and returns its four audit columns ahead of
				// the key columns.
				Object[] prmBC00136;
				prmBC00136 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0)
				};
				// Same key for def[5], the NOLOCK read of the same columns; its getResults case is
				// identical to case 4.
				Object[] prmBC00137;
				prmBC00137 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0)
				};
				// def[6] selects only UserGUID from UserRepository for the given user and
				// repository, so a fetched row shows that the pair exists.
				Object[] prmBC00138;
				prmBC00138 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// def[7] looks up the role by repository and role id, aliasing the Role columns to
				// UserMemAppRoleRole names. The Role lookups, def[7] and def[14], are the only
				// definitions here whose cache frequency is not OFF.
				Object[] prmBC00139;
				prmBC00139 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0)
				};
				// def[8] reads the Application row for the repository and application id and
				// returns only RepId.
				Object[] prmBC001310;
				prmBC001310 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0)
				};
				// def[9] joins UserMemAppRole to Role on repository and role id with an INNER
				// JOIN. An assignment whose role row is missing therefore yields no row at all.
				Object[] prmBC001311;
				prmBC001311 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0)
				};
				// def[10] returns only the four key columns of an assignment with OPTION (FAST 1),
				// so a fetched row shows that the assignment exists.
				Object[] prmBC001312;
				prmBC001312 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0)
				};
				// Values for def[11], the INSERT of an assignment. They follow its VALUES list,
				// with the four audit columns first and the role id before the application id. The
				// audit parameters are Nullable, so those columns can be written as NULL.
				Object[] prmBC001313;
				prmBC001313 = new Object[] {
				new ParDef("@UserMemAppRoleCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserMemAppRoleCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserMemAppRoleUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserMemAppRoleUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0)
				};
				// Values for def[12], which overwrites all four audit columns of the assignment
				// matched by its full key. The SET values come first, then the WHERE key with the
				// application id before the role id.
				Object[] prmBC001314;
				prmBC001314 = new Object[] {
				new ParDef("@UserMemAppRoleCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserMemAppRoleCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserMemAppRoleUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserMemAppRoleUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0)
				};
				// Key for def[13], which deletes one UserMemAppRole row only. The Rest and Prop
				// child rows have their own DELETE statements at def[19] and def[25].
				Object[] prmBC001315;
				prmBC001315 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0)
				};
				// def[14] repeats the def[7] role lookup under its own cursor number.
				Object[] prmBC001316;
				prmBC001316 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0)
				};
				// def[15] repeats the def[9] join under its own number, and getResults case 15
				// matches case 9 slot for slot.
				Object[] prmBC001317;
				prmBC001317 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0)
				};
				// def[16] reads one restriction row by its full key, ordered by that key, with
				// FAST 11.
				Object[] prmBC001318;
				prmBC001318 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRestToken",GXType.NChar,40,0)
				};
				// def[17] selects only the key columns of one restriction row with FAST 1. It puts
				// RepId second, not last as def[16] does.
				Object[] prmBC001319;
				prmBC001319 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRestToken",GXType.NChar,40,0)
				};
				// Values for def[18], the restriction INSERT, in the column order of its VALUES
				// list, which ends with RepId.
				Object[] prmBC001320;
				prmBC001320 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRestToken",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Key for def[19], which deletes one restriction row.
				Object[] prmBC001321;
				prmBC001321 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRestToken",GXType.NChar,40,0)
				};
				// def[20] has no token filter, so it returns every restriction row of one
				// assignment, ordered by token.
				Object[] prmBC001322;
				prmBC001322 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0)
				};
				// def[21] reads one property row by its full key, ordered, with FAST 11.
				Object[] prmBC001323;
				prmBC001323 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRolePropId",GXType.NChar,60,0) ,
				new ParDef("@UserMemAppRolePropToken",GXType.NChar,40,0)
				};
				// def[22] returns the six key columns of one property row with FAST 1; the value
				// column is not selected.
				Object[] prmBC001324;
				prmBC001324 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRolePropId",GXType.NChar,60,0) ,
				new ParDef("@UserMemAppRolePropToken",GXType.NChar,40,0)
				};
				// Values for def[23], the property INSERT. The value comes sixth and RepId last,
				// matching its VALUES list.
				Object[] prmBC001325;
				prmBC001325 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRolePropId",GXType.NChar,60,0) ,
				new ParDef("@UserMemAppRolePropToken",GXType.NChar,40,0) ,
				new ParDef("@UserMemAppRolePropValue",GXType.NVarChar,2048,100) ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// def[24] sets only the property value; no statement in this helper changes a
				// property row's key columns.
				Object[] prmBC001326;
				prmBC001326 = new Object[] {
				new ParDef("@UserMemAppRolePropValue",GXType.NVarChar,2048,100) ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRolePropId",GXType.NChar,60,0) ,
				new ParDef("@UserMemAppRolePropToken",GXType.NChar,40,0)
				};
				// Key for def[25], which deletes one property row.
				Object[] prmBC001327;
				prmBC001327 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRolePropId",GXType.NChar,60,0) ,
				new ParDef("@UserMemAppRolePropToken",GXType.NChar,40,0)
				};
				// def[26] returns every property row of one assignment, ordered by property id and
				// then by token.
				Object[] prmBC001328;
				prmBC001328 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0) ,
				new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0)
				};
				// def[27] repeats the UserRepository check of def[6].
				Object[] prmBC001329;
				prmBC001329 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// def[28] repeats the Application check of def[8].
				Object[] prmBC001330;
				prmBC001330 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0)
				};
				// Array position must match getCursors and the getResults cases. In query
				// definitions, the number after the parameter array equals the FAST hint where one
				// is present (1, 11 or 100). INSERT, UPDATE and DELETE definitions use the shorter
				// constructor with only the SQL, the error mask and the parameters.
				def= new CursorDef[] {
				    new CursorDef("BC00132", "SELECT [UserGUID], [UserMemAppRoleAppId], [UserMemAppRoleRoleId], [UserMemAppRolePropId], [UserMemAppRolePropToken], [UserMemAppRolePropValue], [RepId] FROM gam.[UserMemAppRoleProp] WITH (UPDLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemAppRoleAppId] = @UserMemAppRoleAppId AND [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId AND [UserMemAppRolePropId] = @UserMemAppRolePropId AND [UserMemAppRolePropToken] = @UserMemAppRolePropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00132,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC00133", "SELECT [UserGUID], [UserMemAppRoleAppId], [UserMemAppRoleRoleId], [UserMemAppRolePropId], [UserMemAppRolePropToken], [UserMemAppRolePropValue], [RepId] FROM gam.[UserMemAppRoleProp] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemAppRoleAppId] = @UserMemAppRoleAppId AND [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId AND [UserMemAppRolePropId] = @UserMemAppRolePropId AND [UserMemAppRolePropToken] = @UserMemAppRolePropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00133,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC00134", "SELECT [UserGUID], [UserMemAppRoleAppId], [UserMemAppRoleRoleId], [UserMemAppRoleRestToken], [RepId] FROM gam.[UserMemAppRoleRest] WITH (UPDLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemAppRoleAppId] = @UserMemAppRoleAppId AND [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId AND [UserMemAppRoleRestToken] = @UserMemAppRoleRestToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00134,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC00135", "SELECT [UserGUID], [UserMemAppRoleAppId], [UserMemAppRoleRoleId], [UserMemAppRoleRestToken], [RepId] FROM gam.[UserMemAppRoleRest] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemAppRoleAppId] = @UserMemAppRoleAppId AND [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId AND [UserMemAppRoleRestToken] = @UserMemAppRoleRestToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00135,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC00136", "SELECT [UserMemAppRoleCreDate], [UserMemAppRoleCreUser], [UserMemAppRoleUpdDate], [UserMemAppRoleUpdUser], [UserGUID], [RepId], [UserMemAppRoleRoleId], [UserMemAppRoleAppId] FROM gam.[UserMemAppRole] WITH (UPDLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemAppRoleAppId] = @UserMemAppRoleAppId AND [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00136,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC00137", "SELECT [UserMemAppRoleCreDate], [UserMemAppRoleCreUser], [UserMemAppRoleUpdDate], [UserMemAppRoleUpdUser], [UserGUID], [RepId], [UserMemAppRoleRoleId], [UserMemAppRoleAppId] FROM gam.[UserMemAppRole] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemAppRoleAppId] = @UserMemAppRoleAppId AND [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00137,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC00138", "SELECT [UserGUID] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00138,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC00139", "SELECT [RoleGUID] AS [UserMemAppRoleRoleGUID], [RoleExtId] AS [UserMemAppRoleRoleExtId], [RoleName] AS [UserMemAppRoleRoleName], [RoleDsc] AS [UserMemAppRoleRoleDsc], [RoleSecPolId] AS [UserMemAppRoleRoleSecPolId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @UserMemAppRoleRoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00139,1, GxCacheFrequency.TIME_TO_TIME ,true,false )
				   ,new CursorDef("BC001310", "SELECT [RepId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @UserMemAppRoleAppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001310,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC001311", "SELECT T2.[RoleGUID] AS [UserMemAppRoleRoleGUID], T2.[RoleExtId] AS [UserMemAppRoleRoleExtId], T2.[RoleName] AS [UserMemAppRoleRoleName], T2.[RoleDsc] AS [UserMemAppRoleRoleDsc], TM1.[UserMemAppRoleCreDate], TM1.[UserMemAppRoleCreUser], TM1.[UserMemAppRoleUpdDate], TM1.[UserMemAppRoleUpdUser], TM1.[UserGUID], TM1.[RepId], TM1.[UserMemAppRoleRoleId], TM1.[UserMemAppRoleAppId], T2.[RoleSecPolId] AS [UserMemAppRoleRoleSecPolId] FROM (gam.[UserMemAppRole] TM1 WITH (NOLOCK) INNER JOIN gam.[Role] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId] AND T2.[RoleId] = TM1.[UserMemAppRoleRoleId]) WHERE TM1.[UserGUID] = @UserGUID and TM1.[RepId] = @RepId and TM1.[UserMemAppRoleAppId] = @UserMemAppRoleAppId and TM1.[UserMemAppRoleRoleId] = @UserMemAppRoleRoleId ORDER BY TM1.[UserGUID], TM1.[RepId], TM1.[UserMemAppRoleAppId], TM1.[UserMemAppRoleRoleId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001311,100, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC001312", "SELECT [UserGUID], [RepId], [UserMemAppRoleAppId], [UserMemAppRoleRoleId] FROM gam.[UserMemAppRole] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemAppRoleAppId] = @UserMemAppRoleAppId AND [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001312,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC001313", "INSERT INTO gam.[UserMemAppRole]([UserMemAppRoleCreDate], [UserMemAppRoleCreUser], [UserMemAppRoleUpdDate], [UserMemAppRoleUpdUser], [UserGUID], [RepId], [UserMemAppRoleRoleId], [UserMemAppRoleAppId]) VALUES(@UserMemAppRoleCreDate, @UserMemAppRoleCreUser, @UserMemAppRoleUpdDate, @UserMemAppRoleUpdUser, @UserGUID, @RepId, @UserMemAppRoleRoleId, @UserMemAppRoleAppId)", GxErrorMask.GX_NOMASK,prmBC001313)
				   ,new CursorDef("BC001314", "UPDATE gam.[UserMemAppRole] SET [UserMemAppRoleCreDate]=@UserMemAppRoleCreDate, [UserMemAppRoleCreUser]=@UserMemAppRoleCreUser, [UserMemAppRoleUpdDate]=@UserMemAppRoleUpdDate, [UserMemAppRoleUpdUser]=@UserMemAppRoleUpdUser  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemAppRoleAppId] = @UserMemAppRoleAppId AND [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId", GxErrorMask.GX_NOMASK,prmBC001314)
				   ,new CursorDef("BC001315", "DELETE FROM gam.[UserMemAppRole]  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemAppRoleAppId] = @UserMemAppRoleAppId AND [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId", GxErrorMask.GX_NOMASK,prmBC001315)
				   ,new CursorDef("BC001316", "SELECT [RoleGUID] AS [UserMemAppRoleRoleGUID], [RoleExtId] AS [UserMemAppRoleRoleExtId], [RoleName] AS [UserMemAppRoleRoleName], [RoleDsc] AS [UserMemAppRoleRoleDsc], [RoleSecPolId] AS [UserMemAppRoleRoleSecPolId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @UserMemAppRoleRoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001316,1, GxCacheFrequency.TIME_TO_TIME ,true,false )
				   ,new CursorDef("BC001317", "SELECT T2.[RoleGUID] AS [UserMemAppRoleRoleGUID], T2.[RoleExtId] AS [UserMemAppRoleRoleExtId], T2.[RoleName] AS [UserMemAppRoleRoleName], T2.[RoleDsc] AS [UserMemAppRoleRoleDsc], TM1.[UserMemAppRoleCreDate], TM1.[UserMemAppRoleCreUser], TM1.[UserMemAppRoleUpdDate], TM1.[UserMemAppRoleUpdUser], TM1.[UserGUID], TM1.[RepId], TM1.[UserMemAppRoleRoleId], TM1.[UserMemAppRoleAppId], T2.[RoleSecPolId] AS [UserMemAppRoleRoleSecPolId] FROM (gam.[UserMemAppRole] TM1 WITH (NOLOCK) INNER JOIN gam.[Role] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId] AND T2.[RoleId] = TM1.[UserMemAppRoleRoleId]) WHERE TM1.[UserGUID] = @UserGUID and TM1.[RepId] = @RepId and TM1.[UserMemAppRoleAppId] = @UserMemAppRoleAppId and TM1.[UserMemAppRoleRoleId] = @UserMemAppRoleRoleId ORDER BY TM1.[UserGUID], TM1.[RepId], TM1.[UserMemAppRoleAppId], TM1.[UserMemAppRoleRoleId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001317,100, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC001318", "SELECT [UserGUID], [UserMemAppRoleAppId], [UserMemAppRoleRoleId], [UserMemAppRoleRestToken], [RepId] FROM gam.[UserMemAppRoleRest] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID and [RepId] = @RepId and [UserMemAppRoleAppId] = @UserMemAppRoleAppId and [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId and [UserMemAppRoleRestToken] = @UserMemAppRoleRestToken ORDER BY [UserGUID], [RepId], [UserMemAppRoleAppId], [UserMemAppRoleRoleId], [UserMemAppRoleRestToken]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001318,11, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC001319", "SELECT [UserGUID], [RepId], [UserMemAppRoleAppId], [UserMemAppRoleRoleId], [UserMemAppRoleRestToken] FROM gam.[UserMemAppRoleRest] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemAppRoleAppId] = @UserMemAppRoleAppId AND [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId AND [UserMemAppRoleRestToken] = @UserMemAppRoleRestToken  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001319,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC001320", "INSERT INTO gam.[UserMemAppRoleRest]([UserGUID], [UserMemAppRoleAppId], [UserMemAppRoleRoleId], [UserMemAppRoleRestToken], [RepId]) VALUES(@UserGUID, @UserMemAppRoleAppId, @UserMemAppRoleRoleId, @UserMemAppRoleRestToken, @RepId)", GxErrorMask.GX_NOMASK,prmBC001320)
				   ,new CursorDef("BC001321", "DELETE FROM gam.[UserMemAppRoleRest]  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemAppRoleAppId] = @UserMemAppRoleAppId AND [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId AND [UserMemAppRoleRestToken] = @UserMemAppRoleRestToken", GxErrorMask.GX_NOMASK,prmBC001321)
				   ,new CursorDef("BC001322", "SELECT [UserGUID], [UserMemAppRoleAppId], [UserMemAppRoleRoleId], [UserMemAppRoleRestToken], [RepId] FROM gam.[UserMemAppRoleRest] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID and [RepId] = @RepId and [UserMemAppRoleAppId] = @UserMemAppRoleAppId and [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId ORDER BY [UserGUID], [RepId], [UserMemAppRoleAppId], [UserMemAppRoleRoleId], [UserMemAppRoleRestToken]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001322,11, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC001323", "SELECT [UserGUID], [UserMemAppRoleAppId], [UserMemAppRoleRoleId], [UserMemAppRolePropId], [UserMemAppRolePropToken], [UserMemAppRolePropValue], [RepId] FROM gam.[UserMemAppRoleProp] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID and [RepId] = @RepId and [UserMemAppRoleAppId] = @UserMemAppRoleAppId and [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId and [UserMemAppRolePropId] = @UserMemAppRolePropId and [UserMemAppRolePropToken] = @UserMemAppRolePropToken ORDER BY [UserGUID], [RepId], [UserMemAppRoleAppId], [UserMemAppRoleRoleId], [UserMemAppRolePropId], [UserMemAppRolePropToken]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001323,11, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC001324", "SELECT [UserGUID], [RepId], [UserMemAppRoleAppId], [UserMemAppRoleRoleId], [UserMemAppRolePropId], [UserMemAppRolePropToken] FROM gam.[UserMemAppRoleProp] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemAppRoleAppId] = @UserMemAppRoleAppId AND [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId AND [UserMemAppRolePropId] = @UserMemAppRolePropId AND [UserMemAppRolePropToken] = @UserMemAppRolePropToken  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001324,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC001325", "INSERT INTO gam.[UserMemAppRoleProp]([UserGUID], [UserMemAppRoleAppId], [UserMemAppRoleRoleId], [UserMemAppRolePropId], [UserMemAppRolePropToken], [UserMemAppRolePropValue], [RepId]) VALUES(@UserGUID, @UserMemAppRoleAppId, @UserMemAppRoleRoleId, @UserMemAppRolePropId, @UserMemAppRolePropToken, @UserMemAppRolePropValue, @RepId)", GxErrorMask.GX_NOMASK,prmBC001325)
				   ,new CursorDef("BC001326", "UPDATE gam.[UserMemAppRoleProp] SET [UserMemAppRolePropValue]=@UserMemAppRolePropValue  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemAppRoleAppId] = @UserMemAppRoleAppId AND [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId AND [UserMemAppRolePropId] = @UserMemAppRolePropId AND [UserMemAppRolePropToken] = @UserMemAppRolePropToken", GxErrorMask.GX_NOMASK,prmBC001326)
				   ,new CursorDef("BC001327", "DELETE FROM gam.[UserMemAppRoleProp]  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemAppRoleAppId] = @UserMemAppRoleAppId AND [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId AND [UserMemAppRolePropId] = @UserMemAppRolePropId AND [UserMemAppRolePropToken] = @UserMemAppRolePropToken", GxErrorMask.GX_NOMASK,prmBC001327)
				   ,new CursorDef("BC001328", "SELECT [UserGUID], [UserMemAppRoleAppId], [UserMemAppRoleRoleId], [UserMemAppRolePropId], [UserMemAppRolePropToken], [UserMemAppRolePropValue], [RepId] FROM gam.[UserMemAppRoleProp] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID and [RepId] = @RepId and [UserMemAppRoleAppId] = @UserMemAppRoleAppId and [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId ORDER BY [UserGUID], [RepId], [UserMemAppRoleAppId], [UserMemAppRoleRoleId], [UserMemAppRolePropId], [UserMemAppRolePropToken]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001328,11, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC001329", "SELECT [UserGUID] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001329,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC001330", "SELECT [RepId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @UserMemAppRoleAppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001330,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into buf, one column per one-element typed
		/// array at slot [0]. Columns are 1-based, and a nullable column is followed by its wasNull
		/// flag in the next slot, so slots run ahead of columns. Decimal application and role ids
		/// come back through getLong and RepId through getInt. Update cursors have no case and
		/// leave buf untouched.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Cases 0 and 1 read a property row in SELECT order: GUID buf[0], application id
				// buf[1], role id buf[2], property id buf[3], token buf[4], value buf[5], RepId
				// buf[6]. No column here has a null flag.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 60);
					((string[]) buf[4])[0] = rslt.getString(5, 40);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((int[]) buf[6])[0] = rslt.getInt(7);
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 60);
					((string[]) buf[4])[0] = rslt.getString(5, 40);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((int[]) buf[6])[0] = rslt.getInt(7);
					return;
				// Restriction row: application id buf[1], role id buf[2], token buf[3], RepId
				// buf[4]. Case 3 is identical.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((int[]) buf[4])[0] = rslt.getInt(5);
					return;
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((int[]) buf[4])[0] = rslt.getInt(5);
					return;
				// The audit columns come first and each takes two slots, so the key starts at
				// buf[8]: GUID buf[8], RepId buf[9], role id buf[10], application id buf[11]. Here
				// the role id precedes the application id, the reverse of cases 0 to 3.
				case 4 :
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
					((long[]) buf[11])[0] = rslt.getLong(8);
					return;
				// Same layout as case 4, for the unlocked read.
				case 5 :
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
					((long[]) buf[11])[0] = rslt.getLong(8);
					return;
				case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					return;
				// Role lookup: role GUID in buf[0] with no flag, then external id, name and
				// description, each with a flag. The security policy id goes in buf[7] with its
				// flag in buf[8], making nine slots in all.
				case 7 :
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
				// The Application check returns only RepId, in buf[0].
				case 8 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				// Join row of 13 columns in 21 slots: role GUID buf[0], three flagged role texts
				// in buf[1] to buf[6], and four flagged audit columns in buf[7] to buf[14]. Then
				// come GUID buf[15], RepId buf[16], role id buf[17] and application id buf[18].
				// The policy id, selected last, goes in buf[19] with its flag in buf[20].
				case 9 :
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
					((long[]) buf[18])[0] = rslt.getLong(12);
					((int[]) buf[19])[0] = rslt.getInt(13);
					((bool[]) buf[20])[0] = rslt.wasNull(13);
					return;
				// Key-only row in SELECT order: GUID buf[0], RepId buf[1], application id buf[2],
				// role id buf[3].
				case 10 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
				// Same nine-slot Role layout as case 7.
				case 14 :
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
				// Same 21-slot join layout as case 9.
				case 15 :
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
					((long[]) buf[18])[0] = rslt.getLong(12);
					((int[]) buf[19])[0] = rslt.getInt(13);
					((bool[]) buf[20])[0] = rslt.wasNull(13);
					return;
				// Restriction row in the def[16] column order, with RepId last in buf[4].
				case 16 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((int[]) buf[4])[0] = rslt.getInt(5);
					return;
				// Key-only restriction row: RepId comes second here, so buf[1] is an int and the
				// token moves to buf[4].
				case 17 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((string[]) buf[4])[0] = rslt.getString(5, 40);
					return;
				// Same layout as case 16, for the per-assignment restriction list.
				case 20 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((int[]) buf[4])[0] = rslt.getInt(5);
					return;
				// Property row, with the same layout as cases 0 and 1.
				case 21 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 60);
					((string[]) buf[4])[0] = rslt.getString(5, 40);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((int[]) buf[6])[0] = rslt.getInt(7);
					return;
				// Key-only property row: RepId buf[1], application id buf[2], role id buf[3],
				// property id buf[4], token buf[5].
				case 22 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((string[]) buf[4])[0] = rslt.getString(5, 60);
					((string[]) buf[5])[0] = rslt.getString(6, 40);
					return;
				// Property list rows use the case 0 layout.
				case 26 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 60);
					((string[]) buf[4])[0] = rslt.getString(5, 40);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((int[]) buf[6])[0] = rslt.getInt(7);
					return;
				// UserRepository check, as in case 6.
				case 27 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					return;
				// Application check, as in case 8.
				case 28 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
			}
		}

		/// <summary>
		/// Every statement in this helper targets tables in the gam schema of this data store.
		/// </summary>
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

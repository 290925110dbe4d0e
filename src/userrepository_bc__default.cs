/*
 * Gives the runtime the SQL Server statements for reading, locking, inserting, updating and
 * deleting gam.UserRepository rows keyed by UserGUID and RepId, and for the gam.UserRepositoryProp
 * rows keyed further by property id and token. getCursors first makes cursorDefinitions build the
 * static def table once, then wraps each entry in a cursor object. Parameters are bound through
 * setParameters, and getResults copies each fetched row of a row-returning cursor into the
 * caller's buffers. The cursor index ties the pieces together: position n in def, in getCursors
 * and in the getResults switch is the same statement, named BC000Y(n+2), so all three must be
 * changed together.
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
	/// Data-store helper of the user-repository business component: the UserRepository rows and their UserRepositoryProp rows, the User, Repository, Role, SecurityPolicy and RepQuestionUser rows they refer to, and the rows that refer to them.
	/// </summary>
	public class userrepository_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns new cursor objects on each call, but they all wrap the one shared static
		/// definition table. A statement keeps the same index in def, in this array and in
		/// getResults, so inserting or removing one shifts every later index in all three places.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must come first, because def stays null until cursorDefinitions fills it, and
			// indexing def[0] below would then throw a NullReferenceException.
			cursorDefinitions();
			// Statements that return rows get a ForEachCursor, and the INSERT, UPDATE and DELETE
			// statements at indices 11–13 and 23–25 get an UpdateCursor. For example, index 11
			// wraps def[11], which is BC000Y13, the UserRepository INSERT.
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
			 ,new ForEachCursor(def[18])
			 ,new ForEachCursor(def[19])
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
		/// Static, so one table is shared by every instance. The row-returning definitions hold the
		/// instance that built them, passed as this, and later instances reuse those definitions as
		/// they are.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Pairs each statement's SQL text with its parameter list. Each prm array is used by the
		/// CursorDef with the same BC000Y name.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Builds the table only while def is still null, and nothing in this class sets it
			// back, so it is built once per process.
			if ( def == null )
			{
				// All four key columns of UserRepositoryProp, for the locking read of one property
				// row. UserGUID is NChar of length 40 and marked Nullable, and getResults reads it
				// back with that same length.
				Object[] prmBC000Y2;
				prmBC000Y2 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserRepPropId",GXType.NChar,60,0) ,
				new ParDef("@UserRepPropToken",GXType.NChar,40,0)
				};
				// The same four key values, for the non-locking read of that property row.
				Object[] prmBC000Y3;
				prmBC000Y3 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserRepPropId",GXType.NChar,60,0) ,
				new ParDef("@UserRepPropToken",GXType.NChar,40,0)
				};
				// The UserRepository key, UserGUID plus RepId, for the locking read of one row.
				Object[] prmBC000Y4;
				prmBC000Y4 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// The same key, for the non-locking read.
				Object[] prmBC000Y5;
				prmBC000Y5 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Only the GUID, for checking that the gam.User row is there.
				Object[] prmBC000Y6;
				prmBC000Y6 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true}
				};
				// Only RepId, for checking that the gam.Repository row is there.
				Object[] prmBC000Y7;
				prmBC000Y7 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// The role is matched on RepId together with the main role id, so only a role of
				// the same repository is found. The role id is a nullable Decimal.
				Object[] prmBC000Y8;
				prmBC000Y8 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserRepMainRoleId",GXType.Decimal,12,0){Nullable=true}
				};
				// The security policy is also looked up within the repository, by RepId plus the
				// nullable policy id.
				Object[] prmBC000Y9;
				prmBC000Y9 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserRepSecPolId",GXType.Int32,9,0){Nullable=true}
				};
				// The question user is looked up the same way, by RepId plus the nullable
				// question-user id.
				Object[] prmBC000Y10;
				prmBC000Y10 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserRepQstUserId",GXType.Int32,9,0){Nullable=true}
				};
				// Key for the full-row read that returns its rows ordered by key.
				Object[] prmBC000Y11;
				prmBC000Y11 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Key for the probe that reads back only the key columns.
				Object[] prmBC000Y12;
				prmBC000Y12 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Ten values in the INSERT's column order: the answer and the four audit columns,
				// then the key, then the three nullable foreign ids.
				Object[] prmBC000Y13;
				prmBC000Y13 = new Object[] {
				new ParDef("@UserRepRecPwdAns",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@UserRepCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserRepCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserRepUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserRepUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserRepMainRoleId",GXType.Decimal,12,0){Nullable=true} ,
				new ParDef("@UserRepSecPolId",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@UserRepQstUserId",GXType.Int32,9,0){Nullable=true}
				};
				// Listed in the order the placeholders appear in the UPDATE text, with the eight
				// SET values first and the two WHERE key values last. This order has to stay in
				// step with the statement.
				Object[] prmBC000Y14;
				prmBC000Y14 = new Object[] {
				new ParDef("@UserRepRecPwdAns",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@UserRepCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserRepCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserRepUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserRepUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserRepMainRoleId",GXType.Decimal,12,0){Nullable=true} ,
				new ParDef("@UserRepSecPolId",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@UserRepQstUserId",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Key of the UserRepository row to delete.
				Object[] prmBC000Y15;
				prmBC000Y15 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Key for probing gam.OauthGrantUserApp for a row that still points at this user
				// and repository.
				Object[] prmBC000Y16;
				prmBC000Y16 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Same probe key, for gam.SessionHistory.
				Object[] prmBC000Y17;
				prmBC000Y17 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Same probe key, for gam.Session.
				Object[] prmBC000Y18;
				prmBC000Y18 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Same probe key, for gam.UserAppPrm.
				Object[] prmBC000Y19;
				prmBC000Y19 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Same probe key, for gam.UserMemRole.
				Object[] prmBC000Y20;
				prmBC000Y20 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Same probe key, for gam.UserMemAppRole.
				Object[] prmBC000Y21;
				prmBC000Y21 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Key for the second full-row read at index 20, whose SQL is the same as index
				// 9's.
				Object[] prmBC000Y22;
				prmBC000Y22 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Full property key, for reading one property row in key order.
				Object[] prmBC000Y23;
				prmBC000Y23 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserRepPropId",GXType.NChar,60,0) ,
				new ParDef("@UserRepPropToken",GXType.NChar,40,0)
				};
				// Full property key, for the key-only probe on UserRepositoryProp.
				Object[] prmBC000Y24;
				prmBC000Y24 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserRepPropId",GXType.NChar,60,0) ,
				new ParDef("@UserRepPropToken",GXType.NChar,40,0)
				};
				// Follows the INSERT's column list, where RepId comes last even though it is part
				// of the key. The value is a nullable NVarChar of length 2048.
				Object[] prmBC000Y25;
				prmBC000Y25 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@UserRepPropId",GXType.NChar,60,0) ,
				new ParDef("@UserRepPropToken",GXType.NChar,40,0) ,
				new ParDef("@UserRepPropValue",GXType.NVarChar,2048,100){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// The UPDATE sets only the value, so the value comes first and the four key
				// columns follow in WHERE order. No key column is ever set by this statement.
				Object[] prmBC000Y26;
				prmBC000Y26 = new Object[] {
				new ParDef("@UserRepPropValue",GXType.NVarChar,2048,100){Nullable=true} ,
				new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserRepPropId",GXType.NChar,60,0) ,
				new ParDef("@UserRepPropToken",GXType.NChar,40,0)
				};
				// Full property key of the row to delete.
				Object[] prmBC000Y27;
				prmBC000Y27 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserRepPropId",GXType.NChar,60,0) ,
				new ParDef("@UserRepPropToken",GXType.NChar,40,0)
				};
				// Only the parent key, for reading every property row of one user and repository.
				Object[] prmBC000Y28;
				prmBC000Y28 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// GUID for the second gam.User check, at index 27.
				Object[] prmBC000Y29;
				prmBC000Y29 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true}
				};
				// RepId for the second gam.Repository check, at index 28.
				Object[] prmBC000Y30;
				prmBC000Y30 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// The entry order here is the cursor index used everywhere else. The UPDLOCK reads
				// at indices 0 and 2 make SQL Server hold an update lock on the row until the
				// transaction ends, so no other transaction can take an update or exclusive lock
				// on it before then. The NOLOCK reads take no shared locks and can see uncommitted
				// rows. OPTION (FAST n) asks the optimizer to favor returning the first n rows
				// quickly. Where that hint is present, the number after the parameter array equals
				// n.
				def= new CursorDef[] {
				    new CursorDef("BC000Y2", "SELECT [UserGUID], [UserRepPropId], [UserRepPropToken], [UserRepPropValue], [RepId] FROM gam.[UserRepositoryProp] WITH (UPDLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserRepPropId] = @UserRepPropId AND [UserRepPropToken] = @UserRepPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y2,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000Y3", "SELECT [UserGUID], [UserRepPropId], [UserRepPropToken], [UserRepPropValue], [RepId] FROM gam.[UserRepositoryProp] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserRepPropId] = @UserRepPropId AND [UserRepPropToken] = @UserRepPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y3,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000Y4", "SELECT [UserRepRecPwdAns], [UserRepCreDate], [UserRepCreUser], [UserRepUpdDate], [UserRepUpdUser], [UserGUID], [RepId], [UserRepMainRoleId], [UserRepSecPolId], [UserRepQstUserId] FROM gam.[UserRepository] WITH (UPDLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y4,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000Y5", "SELECT [UserRepRecPwdAns], [UserRepCreDate], [UserRepCreUser], [UserRepUpdDate], [UserRepUpdUser], [UserGUID], [RepId], [UserRepMainRoleId], [UserRepSecPolId], [UserRepQstUserId] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y5,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000Y6", "SELECT [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y6,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000Y7", "SELECT [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y7,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000Y8", "SELECT [RepId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @UserRepMainRoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y8,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000Y9", "SELECT [RepId] FROM gam.[SecurityPolicy] WITH (NOLOCK) WHERE [RepId] = @RepId AND [SecPolId] = @UserRepSecPolId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y9,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000Y10", "SELECT [RepId] FROM gam.[RepQuestionUser] WITH (NOLOCK) WHERE [RepId] = @RepId AND [QstUserId] = @UserRepQstUserId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y10,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000Y11", "SELECT TM1.[UserRepRecPwdAns], TM1.[UserRepCreDate], TM1.[UserRepCreUser], TM1.[UserRepUpdDate], TM1.[UserRepUpdUser], TM1.[UserGUID], TM1.[RepId], TM1.[UserRepMainRoleId], TM1.[UserRepSecPolId], TM1.[UserRepQstUserId] FROM gam.[UserRepository] TM1 WITH (NOLOCK) WHERE TM1.[UserGUID] = @UserGUID and TM1.[RepId] = @RepId ORDER BY TM1.[UserGUID], TM1.[RepId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y11,100, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000Y12", "SELECT [UserGUID], [RepId] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y12,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000Y13", "INSERT INTO gam.[UserRepository]([UserRepRecPwdAns], [UserRepCreDate], [UserRepCreUser], [UserRepUpdDate], [UserRepUpdUser], [UserGUID], [RepId], [UserRepMainRoleId], [UserRepSecPolId], [UserRepQstUserId]) VALUES(@UserRepRecPwdAns, @UserRepCreDate, @UserRepCreUser, @UserRepUpdDate, @UserRepUpdUser, @UserGUID, @RepId, @UserRepMainRoleId, @UserRepSecPolId, @UserRepQstUserId)", GxErrorMask.GX_NOMASK,prmBC000Y13)
				   ,new CursorDef("BC000Y14", "UPDATE gam.[UserRepository] SET [UserRepRecPwdAns]=@UserRepRecPwdAns, [UserRepCreDate]=@UserRepCreDate, [UserRepCreUser]=@UserRepCreUser, [UserRepUpdDate]=@UserRepUpdDate, [UserRepUpdUser]=@UserRepUpdUser, [UserRepMainRoleId]=@UserRepMainRoleId, [UserRepSecPolId]=@UserRepSecPolId, [UserRepQstUserId]=@UserRepQstUserId  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId", GxErrorMask.GX_NOMASK,prmBC000Y14)
				   ,new CursorDef("BC000Y15", "DELETE FROM gam.[UserRepository]  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId", GxErrorMask.GX_NOMASK,prmBC000Y15)
				   ,new CursorDef("BC000Y16", "SELECT TOP 1 [RepId], [OGUserAppCode] FROM gam.[OauthGrantUserApp] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y16,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000Y17", "SELECT TOP 1 [RepId], [SesHisToken] FROM gam.[SessionHistory] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y17,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000Y18", "SELECT TOP 1 [RepId], [SesToken] FROM gam.[Session] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y18,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000Y19", "SELECT TOP 1 [RepId], [UserGUID], [AppId], [AppPrmGUID], [UserAppPrmToken] FROM gam.[UserAppPrm] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y19,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000Y20", "SELECT TOP 1 [UserGUID], [RepId], [UserMemRoleRoleId] FROM gam.[UserMemRole] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y20,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000Y21", "SELECT TOP 1 [UserGUID], [RepId], [UserMemAppRoleAppId], [UserMemAppRoleRoleId] FROM gam.[UserMemAppRole] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y21,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000Y22", "SELECT TM1.[UserRepRecPwdAns], TM1.[UserRepCreDate], TM1.[UserRepCreUser], TM1.[UserRepUpdDate], TM1.[UserRepUpdUser], TM1.[UserGUID], TM1.[RepId], TM1.[UserRepMainRoleId], TM1.[UserRepSecPolId], TM1.[UserRepQstUserId] FROM gam.[UserRepository] TM1 WITH (NOLOCK) WHERE TM1.[UserGUID] = @UserGUID and TM1.[RepId] = @RepId ORDER BY TM1.[UserGUID], TM1.[RepId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y22,100, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000Y23", "SELECT [UserGUID], [UserRepPropId], [UserRepPropToken], [UserRepPropValue], [RepId] FROM gam.[UserRepositoryProp] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID and [RepId] = @RepId and [UserRepPropId] = @UserRepPropId and [UserRepPropToken] = @UserRepPropToken ORDER BY [UserGUID], [RepId], [UserRepPropId], [UserRepPropToken]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y23,11, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000Y24", "SELECT [UserGUID], [RepId], [UserRepPropId], [UserRepPropToken] FROM gam.[UserRepositoryProp] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserRepPropId] = @UserRepPropId AND [UserRepPropToken] = @UserRepPropToken  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y24,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000Y25", "INSERT INTO gam.[UserRepositoryProp]([UserGUID], [UserRepPropId], [UserRepPropToken], [UserRepPropValue], [RepId]) VALUES(@UserGUID, @UserRepPropId, @UserRepPropToken, @UserRepPropValue, @RepId)", GxErrorMask.GX_NOMASK,prmBC000Y25)
				   ,new CursorDef("BC000Y26", "UPDATE gam.[UserRepositoryProp] SET [UserRepPropValue]=@UserRepPropValue  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserRepPropId] = @UserRepPropId AND [UserRepPropToken] = @UserRepPropToken", GxErrorMask.GX_NOMASK,prmBC000Y26)
				   ,new CursorDef("BC000Y27", "DELETE FROM gam.[UserRepositoryProp]  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserRepPropId] = @UserRepPropId AND [UserRepPropToken] = @UserRepPropToken", GxErrorMask.GX_NOMASK,prmBC000Y27)
				   ,new CursorDef("BC000Y28", "SELECT [UserGUID], [UserRepPropId], [UserRepPropToken], [UserRepPropValue], [RepId] FROM gam.[UserRepositoryProp] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID and [RepId] = @RepId ORDER BY [UserGUID], [RepId], [UserRepPropId], [UserRepPropToken]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y28,11, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000Y29", "SELECT [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y29,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("BC000Y30", "SELECT [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y30,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of a row-returning cursor into buffers the caller owns. Each buf
		/// element is a typed array whose slot 0 is written. A nullable column's value slot is
		/// followed by a bool slot set from wasNull on the same column, so slot numbers run ahead
		/// of column numbers.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Columns are read by 1-based ordinal in the SELECT's column order, so changing a
			// SELECT list means changing its case too. There is no case for indices 11–13 and
			// 23–25, which return no rows, so a call with one of them leaves buf untouched.
			switch ( cursor )
			{
				// Property row read under UPDLOCK. It gives three fixed-length key strings
				// (lengths 40, 60 and 40, as in the parameter definitions), the nullable value
				// with its null flag, and then RepId, which the SELECT lists last. That makes six
				// slots for five columns.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((int[]) buf[5])[0] = rslt.getInt(5);
					return;
				// Same layout as case 0; only the lock hint of the query differs.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((int[]) buf[5])[0] = rslt.getInt(5);
					return;
				// Full UserRepository row. Columns 1 to 5 are nullable and take two slots each
				// (0–9), UserGUID and RepId take one each (10 and 11), and the three foreign ids
				// take two each (12–17). That makes eighteen slots for ten columns. The main role
				// id is read as a long.
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getVarchar(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getVarchar(5);
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((string[]) buf[10])[0] = rslt.getString(6, 40);
					((int[]) buf[11])[0] = rslt.getInt(7);
					((long[]) buf[12])[0] = rslt.getLong(8);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((int[]) buf[14])[0] = rslt.getInt(9);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((int[]) buf[16])[0] = rslt.getInt(10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					return;
				// Same eighteen-slot layout as case 2, from the non-locking read.
				case 3 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getVarchar(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getVarchar(5);
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((string[]) buf[10])[0] = rslt.getString(6, 40);
					((int[]) buf[11])[0] = rslt.getInt(7);
					((long[]) buf[12])[0] = rslt.getLong(8);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((int[]) buf[14])[0] = rslt.getInt(9);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((int[]) buf[16])[0] = rslt.getInt(10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					return;
				// GUID of the gam.User row found by key.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					return;
				// RepId of the gam.Repository row found.
				case 5 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				// RepId of the role row found within the same repository.
				case 6 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				// RepId of the security policy row found within the same repository.
				case 7 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				// RepId of the question-user row found within the same repository.
				case 8 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				// Same eighteen-slot layout as case 2, for the ordered full-row read.
				case 9 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getVarchar(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getVarchar(5);
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((string[]) buf[10])[0] = rslt.getString(6, 40);
					((int[]) buf[11])[0] = rslt.getInt(7);
					((long[]) buf[12])[0] = rslt.getLong(8);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((int[]) buf[14])[0] = rslt.getInt(9);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((int[]) buf[16])[0] = rslt.getInt(10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					return;
				// Key-only probe: UserGUID goes to slot 0 and RepId to slot 1, with no null flags.
				case 10 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
				// First OauthGrantUserApp row for this user and repository: RepId and the app
				// code, read as varchar with no null flag.
				case 14 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
				// First SessionHistory row: RepId and the history token, read as varchar.
				case 15 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
				// First Session row: RepId and the token, read as a fixed-length string of 120,
				// unlike the varchar history token in case 15.
				case 16 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 120);
					return;
				// First UserAppPrm row in SELECT order: RepId, UserGUID, AppId as a long, the
				// parameter GUID, and the token of length 254.
				case 17 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((string[]) buf[4])[0] = rslt.getString(5, 254);
					return;
				// First UserMemRole row: UserGUID, RepId and the member role id as a long.
				case 18 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				// First UserMemAppRole row: UserGUID, RepId, then the application id and the role
				// id, both as longs.
				case 19 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
				// The eighteen-slot UserRepository layout again, for index 20, whose SQL is the
				// same as index 9's.
				case 20 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getVarchar(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getVarchar(5);
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((string[]) buf[10])[0] = rslt.getString(6, 40);
					((int[]) buf[11])[0] = rslt.getInt(7);
					((long[]) buf[12])[0] = rslt.getLong(8);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((int[]) buf[14])[0] = rslt.getInt(9);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((int[]) buf[16])[0] = rslt.getInt(10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					return;
				// One property row in key order, in the same six-slot layout as case 0.
				case 21 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((int[]) buf[5])[0] = rslt.getInt(5);
					return;
				// Key-only property probe. This SELECT lists RepId second, unlike the full
				// property reads where it comes last, so RepId lands in slot 1 here.
				case 22 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					return;
				// Each property row of one user and repository in key order, one row per call, in
				// the six-slot layout of case 0.
				case 26 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((int[]) buf[5])[0] = rslt.getInt(5);
					return;
				// GUID of the gam.User row, for the second user check.
				case 27 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					return;
				// RepId of the gam.Repository row, for the second repository check.
				case 28 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
			}
		}

		/// <summary>
		/// Names the data store these statements run against; each of their tables is in the gam
		/// schema.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Explicit interface implementation reached through IDataStoreHelper. It passes the cursor
		/// index, setter and values to the base class unchanged, so no cursor here binds its
		/// parameters in its own way.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                   IFieldSetter rslt ,
		                                   Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}

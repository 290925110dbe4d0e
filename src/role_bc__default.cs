/*
 * Builds thirty-eight cursor definitions once into a static array, wraps each one in a cursor
 * object when getCursors is called, and copies fetched rows into the caller's buffers. getCursors
 * has to run first, because cursorDefinitions fills the shared def only while it is null. A
 * cursor's position in def is the number getResults switches on, so the two must change together.
 * Besides reading and writing the Role, RoleLng and RoleProp tables, the SELECTs check that a
 * referenced repository or security policy exists and that no other table still refers to a role.
 * setParameters leaves binding to the base class.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	/// <summary>
	/// SQL and row mapping of the role business component: the Role table with its language level
	/// (RoleLng) and property level (RoleProp), the checks of the repository and security policy a
	/// role points to, and the checks of the rows that still point to a role before it is deleted.
	/// The position of each cursor in def is the number role_bc passes to execute.
	/// </summary>
	public class role_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a fresh array of cursor objects on each call, but the definitions they wrap come
		/// from the static def.
		/// </summary>
		public override ICursor[] getCursors( )
		{
			// Must come before def is indexed; on a first call def is null until this fills it.
			cursorDefinitions();
			// The nine writing statements, at 11 to 13, 27 to 29 and 33 to 35, become
			// UpdateCursor; every SELECT becomes ForEachCursor.
			return new ICursor[] {
				new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new ForEachCursor(def[3]) ,
				new ForEachCursor(def[4]) ,new ForEachCursor(def[5]) ,new ForEachCursor(def[6]) ,new ForEachCursor(def[7]) ,
				new ForEachCursor(def[8]) ,new ForEachCursor(def[9]) ,new ForEachCursor(def[10]) ,new UpdateCursor(def[11]) ,
				new UpdateCursor(def[12]) ,new UpdateCursor(def[13]) ,new ForEachCursor(def[14]) ,new ForEachCursor(def[15]) ,
				new ForEachCursor(def[16]) ,new ForEachCursor(def[17]) ,new ForEachCursor(def[18]) ,new ForEachCursor(def[19]) ,
				new ForEachCursor(def[20]) ,new ForEachCursor(def[21]) ,new ForEachCursor(def[22]) ,new ForEachCursor(def[23]) ,
				new ForEachCursor(def[24]) ,new ForEachCursor(def[25]) ,new ForEachCursor(def[26]) ,new UpdateCursor(def[27]) ,
				new UpdateCursor(def[28]) ,new UpdateCursor(def[29]) ,new ForEachCursor(def[30]) ,new ForEachCursor(def[31]) ,
				new ForEachCursor(def[32]) ,new UpdateCursor(def[33]) ,new UpdateCursor(def[34]) ,new UpdateCursor(def[35]) ,
				new ForEachCursor(def[36]) ,new ForEachCursor(def[37])
			};
		}

		/// <summary>
		/// Shared by all instances and built on the first getCursors call only.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Once def is set, the parameter arrays and column lists below are never rebuilt.
			if ( def == null )
			{
				Object[] prmRepository = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// RoleId is a twelve-digit decimal here, but getResults reads it with getLong; the
				// largest such value, 999,999,999,999, fits in a 64-bit long.
				Object[] prmRole = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Decimal,12,0)
				};
				// The policy id is nullable, like the RoleSecPolId value that the INSERT and
				// UPDATE write.
				Object[] prmBC00019 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleSecPolId",GXType.Int32,9,0){Nullable=true}
				};
				// Parameters of the GUID uniqueness check. Unlike the question-user check, its Not
				// clause compares RoleId alone.
				Object[] prmBC000111 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleGUID",GXType.NChar,40,0) ,
				new ParDef("@RoleId",GXType.Decimal,12,0)
				};
				// The INSERT takes the values in its column order; the UPDATE takes the SET values
				// first and the key last. Each nullable column takes a null flag before its value.
				Object[] prmBC000113 = new Object[] {
				new ParDef("@RoleId",GXType.Decimal,12,0) ,
				new ParDef("@RoleGUID",GXType.NChar,40,0) ,
				new ParDef("@RoleExtId",GXType.VarChar,100,60){Nullable=true} ,
				new ParDef("@RoleName",GXType.NChar,254,0){Nullable=true} ,
				new ParDef("@RoleDsc",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@RoleCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@RoleCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@RoleUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@RoleUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleSecPolId",GXType.Int32,9,0){Nullable=true}
				};
				// The UPDATE rewrites RoleSecPolId and every other non-key column, but never
				// RoleId or RepId, which only locate the row.
				Object[] prmBC000114 = new Object[] {
				new ParDef("@RoleGUID",GXType.NChar,40,0) ,
				new ParDef("@RoleExtId",GXType.VarChar,100,60){Nullable=true} ,
				new ParDef("@RoleName",GXType.NChar,254,0){Nullable=true} ,
				new ParDef("@RoleDsc",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@RoleCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@RoleCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@RoleUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@RoleUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@RoleSecPolId",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Decimal,12,0)
				};
				// Key of a language row: RepId, RoleId and a three-character language id passed as
				// Char.
				Object[] prmRoleLng = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Decimal,12,0) ,
				new ParDef("@RoleLngId",GXType.Char,3,0)
				};
				// The values follow the INSERT column list, with RepId last.
				Object[] prmBC000129 = new Object[] {
				new ParDef("@RoleId",GXType.Decimal,12,0) ,
				new ParDef("@RoleLngId",GXType.Char,3,0) ,
				new ParDef("@RoleNameLng",GXType.NChar,254,0){Nullable=true} ,
				new ParDef("@RoleDscLng",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Only the translated name and description are written; the three key parts come
				// last to locate the row.
				Object[] prmBC000130 = new Object[] {
				new ParDef("@RoleNameLng",GXType.NChar,254,0){Nullable=true} ,
				new ParDef("@RoleDscLng",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Decimal,12,0) ,
				new ParDef("@RoleLngId",GXType.Char,3,0)
				};
				// Key of a property row. The single-row reads, the existence check, the UPDATE and
				// the DELETE all match on these four parts, so a property is found by its id and
				// token together.
				Object[] prmRoleProp = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Decimal,12,0) ,
				new ParDef("@RolePropId",GXType.NChar,60,0) ,
				new ParDef("@RolePropToken",GXType.NChar,40,0)
				};
				// RolePropValue, up to 2048 characters, is the only non-key column and the only
				// nullable one.
				Object[] prmBC000135 = new Object[] {
				new ParDef("@RoleId",GXType.Decimal,12,0) ,
				new ParDef("@RolePropId",GXType.NChar,60,0) ,
				new ParDef("@RolePropToken",GXType.NChar,40,0) ,
				new ParDef("@RolePropValue",GXType.NVarChar,2048,100){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				Object[] prmBC000136 = new Object[] {
				new ParDef("@RolePropValue",GXType.NVarChar,2048,100){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Decimal,12,0) ,
				new ParDef("@RolePropId",GXType.NChar,60,0) ,
				new ParDef("@RolePropToken",GXType.NChar,40,0)
				};
				// getResults cases 4, 5, 8 and 24 read these eleven columns by position into 19
				// buffers: the 11 values plus null flags for the 8 nullable columns, which are all
				// except RoleId, RoleGUID and RepId.
				string roleCols = "[RoleId], [RoleGUID], [RoleExtId], [RoleName], [RoleDsc], [RoleCreDate], [RoleCreUser], [RoleUpdDate], [RoleUpdUser], [RepId], [RoleSecPolId]";
				// The same list qualified with the TM1 alias that cursors 8 and 24 use; it must be
				// kept in step with roleCols.
				string roleColsTM1 = "TM1.[RoleId], TM1.[RoleGUID], TM1.[RoleExtId], TM1.[RoleName], TM1.[RoleDsc], TM1.[RoleCreDate], TM1.[RoleCreUser], TM1.[RoleUpdDate], TM1.[RoleUpdUser], TM1.[RepId], TM1.[RoleSecPolId]";
				// The name after BC0001 is the array position plus two, so position 9 is BC000111.
				// In the pairs 0 and 1, 2 and 3, and 4 and 5, the UPDLOCK read holds an update
				// lock until the transaction ends, while the NOLOCK read can see uncommitted data.
				// Position 9 finds a role in the same repository with the same GUID and another
				// RoleId: if role 10 holds GUID G in repository 3, checking 10 with G returns
				// nothing and checking 11 with G returns 3.
				def= new CursorDef[] {
					new CursorDef("BC00012", "SELECT [RoleId], [RolePropId], [RolePropToken], [RolePropValue], [RepId] FROM gam.[RoleProp] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [RolePropId] = @RolePropId AND [RolePropToken] = @RolePropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmRoleProp,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00013", "SELECT [RoleId], [RolePropId], [RolePropToken], [RolePropValue], [RepId] FROM gam.[RoleProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [RolePropId] = @RolePropId AND [RolePropToken] = @RolePropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmRoleProp,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00014", "SELECT [RoleId], [RoleLngId], [RoleNameLng], [RoleDscLng], [RepId] FROM gam.[RoleLng] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [RoleLngId] = @RoleLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmRoleLng,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00015", "SELECT [RoleId], [RoleLngId], [RoleNameLng], [RoleDscLng], [RepId] FROM gam.[RoleLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [RoleLngId] = @RoleLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmRoleLng,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00016", "SELECT " + roleCols + " FROM gam.[Role] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmRole,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00017", "SELECT " + roleCols + " FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmRole,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00018", "SELECT [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00019", "SELECT [RepId] FROM gam.[SecurityPolicy] WITH (NOLOCK) WHERE [RepId] = @RepId AND [SecPolId] = @RoleSecPolId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00019,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000110", "SELECT " + roleColsTM1 + " FROM gam.[Role] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId and TM1.[RoleId] = @RoleId ORDER BY TM1.[RepId], TM1.[RoleId] ",true, GxErrorMask.GX_NOMASK, false, this,prmRole,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000111", "SELECT [RepId] FROM gam.[Role] WITH (NOLOCK) WHERE ([RepId] = @RepId AND [RoleGUID] = @RoleGUID) AND (Not ( [RoleId] = @RoleId)) ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000111,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000112", "SELECT [RepId], [RoleId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmRole,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000113", "INSERT INTO gam.[Role](" + roleCols + ") VALUES(@RoleId, @RoleGUID, @RoleExtId, @RoleName, @RoleDsc, @RoleCreDate, @RoleCreUser, @RoleUpdDate, @RoleUpdUser, @RepId, @RoleSecPolId)", GxErrorMask.GX_NOMASK,prmBC000113)
					,new CursorDef("BC000114", "UPDATE gam.[Role] SET [RoleGUID]=@RoleGUID, [RoleExtId]=@RoleExtId, [RoleName]=@RoleName, [RoleDsc]=@RoleDsc, [RoleCreDate]=@RoleCreDate, [RoleCreUser]=@RoleCreUser, [RoleUpdDate]=@RoleUpdDate, [RoleUpdUser]=@RoleUpdUser, [RoleSecPolId]=@RoleSecPolId  WHERE [RepId] = @RepId AND [RoleId] = @RoleId", GxErrorMask.GX_NOMASK,prmBC000114)
					,new CursorDef("BC000115", "DELETE FROM gam.[Role]  WHERE [RepId] = @RepId AND [RoleId] = @RoleId", GxErrorMask.GX_NOMASK,prmRole)
					// Cursors 14 to 23 look for one row that still points to the role.
					,new CursorDef("BC000116", "SELECT TOP 1 [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepAnoUserSDRoleId] = @RoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmRole,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000117", "SELECT TOP 1 [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepDefRoleId] = @RoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmRole,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000118", "SELECT TOP 1 [RepId], [RoleId], [AppId], [AppPrmGUID], [RoleAppPrmToken] FROM gam.[RoleAppPrm] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmRole,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000119", "SELECT TOP 1 [UserGUID], [RepId], [UserMemRoleRoleId] FROM gam.[UserMemRole] WITH (NOLOCK) WHERE [RepId] = @RepId AND [UserMemRoleRoleId] = @RoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmRole,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000120", "SELECT TOP 1 [UserGUID], [RepId], [UserMemAppRoleAppId], [UserMemAppRoleRoleId] FROM gam.[UserMemAppRole] WITH (NOLOCK) WHERE [RepId] = @RepId AND [UserMemAppRoleRoleId] = @RoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmRole,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000121", "SELECT TOP 1 [UserGUID], [RepId] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [RepId] = @RepId AND [UserRepMainRoleId] = @RoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmRole,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000122", "SELECT TOP 1 [RepId], [AppRoleAppId], [AppRoleRoleId] FROM gam.[AppRole] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppRoleRoleId] = @RoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmRole,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000123", "SELECT TOP 1 [RepId], [RoleId], [AppTypeId], [AppTypePrmId] FROM gam.[RoleAppTypePrm] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmRole,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000124", "SELECT TOP 1 [RepId], [RoleMemRoleParent], [RoleMemRoleChild] FROM gam.[RoleMemRole] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleMemRoleChild] = @RoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmRole,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000125", "SELECT TOP 1 [RepId], [RoleMemRoleParent], [RoleMemRoleChild] FROM gam.[RoleMemRole] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleMemRoleParent] = @RoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmRole,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000126", "SELECT " + roleColsTM1 + " FROM gam.[Role] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId and TM1.[RoleId] = @RoleId ORDER BY TM1.[RepId], TM1.[RoleId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmRole,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000127", "SELECT [RoleId], [RoleLngId], [RoleNameLng], [RoleDscLng], [RepId] FROM gam.[RoleLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [RoleId] = @RoleId and [RoleLngId] = @RoleLngId ORDER BY [RepId], [RoleId], [RoleLngId] ",true, GxErrorMask.GX_NOMASK, false, this,prmRoleLng,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000128", "SELECT [RepId], [RoleId], [RoleLngId] FROM gam.[RoleLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [RoleLngId] = @RoleLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmRoleLng,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000129", "INSERT INTO gam.[RoleLng]([RoleId], [RoleLngId], [RoleNameLng], [RoleDscLng], [RepId]) VALUES(@RoleId, @RoleLngId, @RoleNameLng, @RoleDscLng, @RepId)", GxErrorMask.GX_NOMASK,prmBC000129)
					,new CursorDef("BC000130", "UPDATE gam.[RoleLng] SET [RoleNameLng]=@RoleNameLng, [RoleDscLng]=@RoleDscLng  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [RoleLngId] = @RoleLngId", GxErrorMask.GX_NOMASK,prmBC000130)
					,new CursorDef("BC000131", "DELETE FROM gam.[RoleLng]  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [RoleLngId] = @RoleLngId", GxErrorMask.GX_NOMASK,prmRoleLng)
					,new CursorDef("BC000132", "SELECT [RoleId], [RoleLngId], [RoleNameLng], [RoleDscLng], [RepId] FROM gam.[RoleLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [RoleId] = @RoleId ORDER BY [RepId], [RoleId], [RoleLngId] ",true, GxErrorMask.GX_NOMASK, false, this,prmRole,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000133", "SELECT [RoleId], [RolePropId], [RolePropToken], [RolePropValue], [RepId] FROM gam.[RoleProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [RoleId] = @RoleId and [RolePropId] = @RolePropId and [RolePropToken] = @RolePropToken ORDER BY [RepId], [RoleId], [RolePropId], [RolePropToken] ",true, GxErrorMask.GX_NOMASK, false, this,prmRoleProp,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000134", "SELECT [RepId], [RoleId], [RolePropId], [RolePropToken] FROM gam.[RoleProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [RolePropId] = @RolePropId AND [RolePropToken] = @RolePropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmRoleProp,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000135", "INSERT INTO gam.[RoleProp]([RoleId], [RolePropId], [RolePropToken], [RolePropValue], [RepId]) VALUES(@RoleId, @RolePropId, @RolePropToken, @RolePropValue, @RepId)", GxErrorMask.GX_NOMASK,prmBC000135)
					,new CursorDef("BC000136", "UPDATE gam.[RoleProp] SET [RolePropValue]=@RolePropValue  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [RolePropId] = @RolePropId AND [RolePropToken] = @RolePropToken", GxErrorMask.GX_NOMASK,prmBC000136)
					,new CursorDef("BC000137", "DELETE FROM gam.[RoleProp]  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [RolePropId] = @RolePropId AND [RolePropToken] = @RolePropToken", GxErrorMask.GX_NOMASK,prmRoleProp)
					,new CursorDef("BC000138", "SELECT [RoleId], [RolePropId], [RolePropToken], [RolePropValue], [RepId] FROM gam.[RoleProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [RoleId] = @RoleId ORDER BY [RepId], [RoleId], [RolePropId], [RolePropToken] ",true, GxErrorMask.GX_NOMASK, false, this,prmRole,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000139", "SELECT [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Fills the buffers that role_bc gave for the cursor, in the order of its SELECT list; a
		/// nullable column's null flag follows it.
		/// </summary>
		public override void getResults( int cursor ,
		                                 IFieldGetter rslt ,
		                                 Object[] buf )
		{
			// The writing cursors 11 to 13, 27 to 29 and 33 to 35 return no rows and have no case;
			// any number without a case leaves buf as it was.
			switch ( cursor )
			{
				// Property rows fill six buffers: RoleId, the 60-character id, the 40-character
				// token, the value with its null flag, then RepId.
				case 0 :
				case 1 :
				case 31 :
				// Cursor 36 filters on RepId and RoleId only, returning all property rows of a
				// role ordered by id and token; cursors 0, 1 and 31 target one property.
				case 36 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((int[]) buf[5])[0] = rslt.getInt(5);
					return;
				case 2 :
				case 3 :
				case 25 :
				// Cursor 30 returns all language rows of one role, while 2, 3 and 25 target one
				// language; five columns and two null flags fill seven buffers.
				case 30 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((int[]) buf[6])[0] = rslt.getInt(5);
					return;
				case 4 :
				case 5 :
				case 8 :
				// Cursors 8 and 24 add the TM1 alias, and 24 also adds a FAST 100 hint. Apart from
				// RoleId and RoleGUID, RepId in buf[16] is the only value without a null flag.
				case 24 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getString(4, 254);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getVarchar(7);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((DateTime[]) buf[12])[0] = rslt.getGXDateTime(8);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((string[]) buf[14])[0] = rslt.getVarchar(9);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((int[]) buf[16])[0] = rslt.getInt(10);
					((int[]) buf[17])[0] = rslt.getInt(11);
					((bool[]) buf[18])[0] = rslt.wasNull(11);
					return;
				case 6 :
				case 7 :
				case 9 :
				case 14 :
				case 15 :
				// A single RepId comes back here. Cursors 6 and 37 check the repository and 7 the
				// security policy. A row at 9 means a duplicate GUID, and a row at 14 or 15 means
				// a Repository column still refers to the role.
				case 37 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				// Role key existence check: RepId, then RoleId.
				case 10 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				// A RoleAppPrm row still tied to the role: RepId, RoleId and AppId, then the
				// 40-character AppPrmGUID and the 254-character token.
				case 16 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((string[]) buf[4])[0] = rslt.getString(5, 254);
					return;
				// A UserMemRole row: UserGUID, RepId and the member role id.
				case 17 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				// A UserMemAppRole row: UserGUID and RepId, then the application id and the role
				// id.
				case 18 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
				// A UserRepository row whose main role is this one.
				case 19 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
				case 20 :
				case 22 :
				// Rows with three ids: AppRole at 20, and RoleMemRole at 22 and 23. Those two
				// match the role as child and as parent, so a role is found on either side of a
				// membership.
				case 23 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				// A RoleAppTypePrm row: RepId, RoleId and the two type ids.
				case 21 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
				// Language key existence check: RepId, RoleId and the three-character language id.
				case 26 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 3);
					return;
				// Property key existence check: RepId, RoleId, the property id and the token.
				case 32 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			// repositoryquestionuser_bc__default returns the same store name.
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter rslt ,
		                                     Object[] parms )
		{
			// Binding is left to the base class; parms must follow the order of the cursor's
			// ParDef array.
			base.setParameters( cursor, rslt, parms);
		}
	}
}

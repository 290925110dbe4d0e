/*
 * Holds the SQL, parameter lists and row mapping for repository data in the gam schema. It covers
 * keyed reads of a Repository row and its RepositoryNum, RepositoryProp and RepositoryLng rows,
 * each in a locking (UPDLOCK) and a non-locking (NOLOCK) form, and inserts, updates and deletes on
 * those four tables. It also covers checks of referenced rows and probes of 26 tables for rows
 * that still name the repository. getCursors builds the static def array once and wraps every
 * definition in a cursor at the same index. A caller uses that index to open a cursor, getResults
 * copies the current row into the caller's typed buffers, and setParameters hands values to the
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
	/// SQL and row mapping of the repository business component: the Repository table with its
	/// language (RepositoryLng), property (RepositoryProp) and numbering (RepositoryNum) levels,
	/// the checks of the role, authentication type and security policy it points to, and the
	/// checks of the rows that still belong to a repository before it is deleted. The position of
	/// each cursor in def is the number repository_bc passes to execute.
	/// </summary>
	public class repository_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a new set of 63 cursor objects on every call. All of them wrap the definitions
		/// held in the shared static def, so two calls give distinct cursors over the same SQL and
		/// parameter lists.
		/// </summary>
		public override ICursor[] getCursors( )
		{
			// Must run before def is indexed. On the first call def is still null, and the array
			// initializer below would throw a NullReferenceException.
			cursorDefinitions();
			// The array position of a cursor is the cursor number that getResults and the caller
			// use, so the wrapper of def[i] must stay at index i. UpdateCursor wraps the twelve
			// INSERT, UPDATE and DELETE statements (15–17, 47–49, 53–55 and 59–61), and every
			// SELECT gets a ForEachCursor. Inserting or removing a definition shifts every later
			// number, and the case labels in getResults with it.
			return new ICursor[] {
				new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new ForEachCursor(def[3]) ,
				new ForEachCursor(def[4]) ,new ForEachCursor(def[5]) ,new ForEachCursor(def[6]) ,new ForEachCursor(def[7]) ,
				new ForEachCursor(def[8]) ,new ForEachCursor(def[9]) ,new ForEachCursor(def[10]) ,new ForEachCursor(def[11]) ,
				new ForEachCursor(def[12]) ,new ForEachCursor(def[13]) ,new ForEachCursor(def[14]) ,new UpdateCursor(def[15]) ,
				new UpdateCursor(def[16]) ,new UpdateCursor(def[17]) ,new ForEachCursor(def[18]) ,new ForEachCursor(def[19]) ,
				new ForEachCursor(def[20]) ,new ForEachCursor(def[21]) ,new ForEachCursor(def[22]) ,new ForEachCursor(def[23]) ,
				new ForEachCursor(def[24]) ,new ForEachCursor(def[25]) ,new ForEachCursor(def[26]) ,new ForEachCursor(def[27]) ,
				new ForEachCursor(def[28]) ,new ForEachCursor(def[29]) ,new ForEachCursor(def[30]) ,new ForEachCursor(def[31]) ,
				new ForEachCursor(def[32]) ,new ForEachCursor(def[33]) ,new ForEachCursor(def[34]) ,new ForEachCursor(def[35]) ,
				new ForEachCursor(def[36]) ,new ForEachCursor(def[37]) ,new ForEachCursor(def[38]) ,new ForEachCursor(def[39]) ,
				new ForEachCursor(def[40]) ,new ForEachCursor(def[41]) ,new ForEachCursor(def[42]) ,new ForEachCursor(def[43]) ,
				new ForEachCursor(def[44]) ,new ForEachCursor(def[45]) ,new ForEachCursor(def[46]) ,new UpdateCursor(def[47]) ,
				new UpdateCursor(def[48]) ,new UpdateCursor(def[49]) ,new ForEachCursor(def[50]) ,new ForEachCursor(def[51]) ,
				new ForEachCursor(def[52]) ,new UpdateCursor(def[53]) ,new UpdateCursor(def[54]) ,new UpdateCursor(def[55]) ,
				new ForEachCursor(def[56]) ,new ForEachCursor(def[57]) ,new ForEachCursor(def[58]) ,new UpdateCursor(def[59]) ,
				new UpdateCursor(def[60]) ,new UpdateCursor(def[61]) ,new ForEachCursor(def[62])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once per process and shared by every instance of
		/// this class. It stays null until the first cursorDefinitions call.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds the parameter lists, then the 63 CursorDef entries in cursor-number order. A
		/// SELECT definition also takes flags, a parameter list and a number (1, 11 or 100 here).
		/// The INSERT, UPDATE and DELETE definitions take only the SQL, the error mask and the
		/// parameter list.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Later calls reuse the existing array. Nothing here resets def, so an edit to these
			// definitions only shows up in a new process.
			if ( def == null )
			{
				// This single @RepId list serves every statement that filters on the repository
				// key alone. That covers the full-row reads, the existence check, the DELETE of
				// the repository, the 26 dependent-table probes and the reads of all child rows of
				// one repository.
				Object[] prmRepository = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Key of one RepositoryNum row: the repository and a 30-character number
				// identifier, in the WHERE order RepId, RepNumId. It binds the locking and
				// non-locking reads, the keyed read, the existence check and the DELETE of that
				// row.
				Object[] prmRepositoryNum = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepNumId",GXType.NChar,30,0)
				};
				// Three-part key of a RepositoryProp row. Every statement that uses it matches on
				// RepId, RepPropId and RepPropToken together.
				Object[] prmRepositoryProp = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepPropId",GXType.NChar,60,0) ,
				new ParDef("@RepPropToken",GXType.NChar,60,0)
				};
				// Key of a RepositoryLng row: the repository and a three-character language
				// identifier.
				Object[] prmRepositoryLng = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepLngId",GXType.NChar,3,0)
				};
				// The reference checks pair the repository key with the referenced key. A role,
				// authentication type or security policy therefore only matches when it belongs to
				// the same repository. The second parameter is declared nullable, like the
				// matching column in repReferences.
				Object[] prmBC000J10 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepDefRoleId",GXType.Int64,12,0){Nullable=true}
				};
				// Same shape as the default-role check. Both probe gam.[Role] and differ only in
				// which repository column supplies the RoleId.
				Object[] prmBC000J11 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepAnoUserSDRoleId",GXType.Int64,12,0){Nullable=true}
				};
				// The authentication type is matched by its 60-character name rather than by a
				// number.
				Object[] prmBC000J12 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepDefAutTypeName",GXType.NChar,60,0){Nullable=true}
				};
				// Security policies are matched by their integer SecPolId within the repository.
				Object[] prmBC000J13 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepDefSecPolId",GXType.Int32,9,0){Nullable=true}
				};
				// Parameters of the GUID clash check, in the order the SELECT uses them: the GUID,
				// then the key of the row being saved. That key is excluded, so a repository does
				// not clash with its own stored GUID.
				Object[] prmBC000J15 = new Object[] {
				new ParDef("@RepGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// The INSERT takes the values in the order repository_bc passes them: the columns
				// up to RepUpdUser, the key, then the four references. The UPDATE takes the same
				// values with the key last. Each nullable column takes a null flag before its value.
				Object[] repValues = new Object[] {
				new ParDef("@RepGUID",GXType.NChar,40,0) ,
				new ParDef("@RepVer",GXType.NVarChar,60,0) ,
				new ParDef("@RepUpg",GXType.NVarChar,60,0) ,
				new ParDef("@RepNameSpace",GXType.NChar,60,0) ,
				new ParDef("@RepName",GXType.NChar,60,0) ,
				new ParDef("@RepDsc",GXType.NVarChar,254,40){Nullable=true} ,
				new ParDef("@RepUserIdentification",GXType.NChar,20,0) ,
				new ParDef("@RepAllowOauthAccess",GXType.Boolean,4,0) ,
				new ParDef("@RepGenAud",GXType.NChar,20,0) ,
				new ParDef("@RepGenSesSta",GXType.NChar,20,0) ,
				new ParDef("@RepUserEmailUnique",GXType.Boolean,4,0) ,
				new ParDef("@RepKeepSesOnlyOriIP",GXType.Boolean,4,0) ,
				new ParDef("@RepUserActType",GXType.NChar,1,0) ,
				new ParDef("@RepUserActTimeOut",GXType.Int32,9,0) ,
				new ParDef("@RepUserRemMeType",GXType.NChar,20,0) ,
				new ParDef("@RepUserRemMeTimeOut",GXType.Int16,4,0) ,
				new ParDef("@RepUserRecPwdKeyTimeOut",GXType.Int32,9,0) ,
				new ParDef("@RepUserChrMinLog",GXType.Int16,4,0) ,
				new ParDef("@RepUserAttLogLockUser",GXType.Int16,4,0) ,
				new ParDef("@RepUserAttLogLockSession",GXType.Int16,4,0) ,
				new ParDef("@RepUserSessionCacheTimeout",GXType.Int32,9,0) ,
				new ParDef("@RepUserEmailSecAdm",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@RepUserTimeToUnblock",GXType.Int32,9,0) ,
				new ParDef("@RepCanRegUser",GXType.Boolean,4,0) ,
				new ParDef("@RepGiveAnoSes",GXType.Boolean,4,0) ,
				new ParDef("@RepAnoUserGUID",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@RepUserReqPwd",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqEmail",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqFirstName",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqLastName",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqBir",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqGen",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqPhone",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqAddress",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqCity",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqState",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqCountry",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqPostCode",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqLng",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqTimeZone",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqPhoto",GXType.Boolean,4,0) ,
				new ParDef("@RepCreDate",GXType.DateTime,10,5) ,
				new ParDef("@RepCreUser",GXType.NVarChar,250,60) ,
				new ParDef("@RepUpdDate",GXType.DateTime,10,5) ,
				new ParDef("@RepUpdUser",GXType.NVarChar,250,60)
				};
				// The four references in the column order of the INSERT and UPDATE. All four are
				// nullable, which matches the wasNull reads of columns 47 to 50 in getResults.
				Object[] repReferences = new Object[] {
				new ParDef("@RepDefRoleId",GXType.Int64,12,0){Nullable=true} ,
				new ParDef("@RepAnoUserSDRoleId",GXType.Int64,12,0){Nullable=true} ,
				new ParDef("@RepDefAutTypeName",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("@RepDefSecPolId",GXType.Int32,9,0){Nullable=true}
				};
				// 45 values, then @RepId, then the 4 references gives 50 parameters, one per
				// column of repCols. They line up position for position with the VALUES list of
				// the INSERT at cursor 15.
				Object[] prmBC000J17 = Join( repValues, prmRepository, repReferences);
				// The same 50 ParDef objects with the key moved to the end: 45 values and 4
				// references for the SET list, then @RepId for the WHERE clause. RepId is not in
				// the SET list, so the UPDATE at cursor 16 leaves the key unchanged.
				Object[] prmBC000J18 = Join( repValues, repReferences, prmRepository);
				// Insert parameters follow the INSERT column list, with the parent key last.
				Object[] prmBC000J49 = new Object[] {
				new ParDef("@RepLngId",GXType.NChar,3,0) ,
				new ParDef("@RepNameLng",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("@RepDscLng",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// For the update, the changed columns come first and both key columns last, in the
				// WHERE order RepId, RepLngId.
				Object[] prmBC000J50 = new Object[] {
				new ParDef("@RepNameLng",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("@RepDscLng",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepLngId",GXType.NChar,3,0)
				};
				// Both key parts and the value, then the parent key, in the INSERT column order.
				Object[] prmBC000J55 = new Object[] {
				new ParDef("@RepPropId",GXType.NChar,60,0) ,
				new ParDef("@RepPropToken",GXType.NChar,60,0) ,
				new ParDef("@RepPropVal",GXType.NVarChar,2048,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Only RepPropVal is set; the three key columns follow it in WHERE order.
				Object[] prmBC000J56 = new Object[] {
				new ParDef("@RepPropVal",GXType.NVarChar,2048,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepPropId",GXType.NChar,60,0) ,
				new ParDef("@RepPropToken",GXType.NChar,60,0)
				};
				// Neither RepNumLast nor RepNumDate is declared nullable, unlike the values of the
				// Lng and Prop rows.
				Object[] prmBC000J61 = new Object[] {
				new ParDef("@RepNumId",GXType.NChar,30,0) ,
				new ParDef("@RepNumLast",GXType.Int64,12,0) ,
				new ParDef("@RepNumDate",GXType.DateTime,10,5) ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// The last number and its date for SET, then RepId and RepNumId for WHERE.
				Object[] prmBC000J62 = new Object[] {
				new ParDef("@RepNumLast",GXType.Int64,12,0) ,
				new ParDef("@RepNumDate",GXType.DateTime,10,5) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepNumId",GXType.NChar,30,0)
				};
				// The 57 columns of a repository row, in the order of repository_bc's buffers.
				string repCols = "[RepGUID], [RepVer], [RepUpg], [RepNameSpace], [RepName], [RepDsc], [RepUserIdentification], [RepAllowOauthAccess], [RepGenAud], [RepGenSesSta], [RepUserEmailUnique], [RepKeepSesOnlyOriIP], [RepUserActType], [RepUserActTimeOut], [RepUserRemMeType], [RepUserRemMeTimeOut], [RepUserRecPwdKeyTimeOut], [RepUserChrMinLog], [RepUserAttLogLockUser], [RepUserAttLogLockSession], [RepUserSessionCacheTimeout], [RepUserEmailSecAdm], [RepUserTimeToUnblock], [RepCanRegUser], [RepGiveAnoSes], [RepAnoUserGUID], [RepUserReqPwd], [RepUserReqEmail], [RepUserReqFirstName], [RepUserReqLastName], [RepUserReqBir], [RepUserReqGen], [RepUserReqPhone], [RepUserReqAddress], [RepUserReqCity], [RepUserReqState], [RepUserReqCountry], [RepUserReqPostCode], [RepUserReqLng], [RepUserReqTimeZone], [RepUserReqPhoto], [RepCreDate], [RepCreUser], [RepUpdDate], [RepUpdUser], [RepId], [RepDefRoleId], [RepAnoUserSDRoleId], [RepDefAutTypeName], [RepDefSecPolId]";
				// Prefixes each column with the TM1 alias by replacing every opening bracket, so
				// "[RepGUID], [RepVer]" becomes "TM1.[RepGUID], TM1.[RepVer]". This relies on
				// repCols holding exactly one "[" per column and no other brackets. Only cursors
				// 12 and 44 use it. Cursor 44 adds the SQL Server hint OPTION (FAST 100), which
				// tunes the plan for returning the first 100 rows quickly.
				string repColsTM1 = repCols.Replace( "[", "TM1.[");
				// The position in this array is the cursor number: BC000J2 is 0 and BC000J64 is
				// 62, so the index is the suffix minus 2. Under SQL Server, an UPDLOCK read holds
				// an update lock on the rows it returns until the transaction ends, so another
				// writer cannot change them in between. A NOLOCK read takes no shared locks and
				// may return uncommitted data.
				def= new CursorDef[] {
					new CursorDef("BC000J2", "SELECT [RepNumId], [RepNumLast], [RepNumDate], [RepId] FROM gam.[RepositoryNum] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [RepNumId] = @RepNumId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepositoryNum,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J3", "SELECT [RepNumId], [RepNumLast], [RepNumDate], [RepId] FROM gam.[RepositoryNum] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepNumId] = @RepNumId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepositoryNum,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J4", "SELECT [RepPropId], [RepPropToken], [RepPropVal], [RepId] FROM gam.[RepositoryProp] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [RepPropId] = @RepPropId AND [RepPropToken] = @RepPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmRepositoryProp,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J5", "SELECT [RepPropId], [RepPropToken], [RepPropVal], [RepId] FROM gam.[RepositoryProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepPropId] = @RepPropId AND [RepPropToken] = @RepPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmRepositoryProp,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J6", "SELECT [RepLngId], [RepNameLng], [RepDscLng], [RepId] FROM gam.[RepositoryLng] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [RepLngId] = @RepLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepositoryLng,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J7", "SELECT [RepLngId], [RepNameLng], [RepDscLng], [RepId] FROM gam.[RepositoryLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepLngId] = @RepLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepositoryLng,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J8", "SELECT " + repCols + " FROM gam.[Repository] WITH (UPDLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J9", "SELECT " + repCols + " FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J10", "SELECT [RepId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RepDefRoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J10,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J11", "SELECT [RepId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RepAnoUserSDRoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J11,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J12", "SELECT [RepId] FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AutTypeName] = @RepDefAutTypeName ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J12,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J13", "SELECT [RepId] FROM gam.[SecurityPolicy] WITH (NOLOCK) WHERE [RepId] = @RepId AND [SecPolId] = @RepDefSecPolId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J13,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J14", "SELECT " + repColsTM1 + " FROM gam.[Repository] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId ORDER BY TM1.[RepId] ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J15", "SELECT [RepGUID] FROM gam.[Repository] WITH (NOLOCK) WHERE ([RepGUID] = @RepGUID) AND (Not ( [RepId] = @RepId)) ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J15,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J16", "SELECT [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J17", "INSERT INTO gam.[Repository](" + repCols + ") VALUES(@RepGUID, @RepVer, @RepUpg, @RepNameSpace, @RepName, @RepDsc, @RepUserIdentification, @RepAllowOauthAccess, @RepGenAud, @RepGenSesSta, @RepUserEmailUnique, @RepKeepSesOnlyOriIP, @RepUserActType, @RepUserActTimeOut, @RepUserRemMeType, @RepUserRemMeTimeOut, @RepUserRecPwdKeyTimeOut, @RepUserChrMinLog, @RepUserAttLogLockUser, @RepUserAttLogLockSession, @RepUserSessionCacheTimeout, @RepUserEmailSecAdm, @RepUserTimeToUnblock, @RepCanRegUser, @RepGiveAnoSes, @RepAnoUserGUID, @RepUserReqPwd, @RepUserReqEmail, @RepUserReqFirstName, @RepUserReqLastName, @RepUserReqBir, @RepUserReqGen, @RepUserReqPhone, @RepUserReqAddress, @RepUserReqCity, @RepUserReqState, @RepUserReqCountry, @RepUserReqPostCode, @RepUserReqLng, @RepUserReqTimeZone, @RepUserReqPhoto, @RepCreDate, @RepCreUser, @RepUpdDate, @RepUpdUser, @RepId, @RepDefRoleId, @RepAnoUserSDRoleId, @RepDefAutTypeName, @RepDefSecPolId)", GxErrorMask.GX_NOMASK,prmBC000J17)
					,new CursorDef("BC000J18", "UPDATE gam.[Repository] SET [RepGUID]=@RepGUID, [RepVer]=@RepVer, [RepUpg]=@RepUpg, [RepNameSpace]=@RepNameSpace, [RepName]=@RepName, [RepDsc]=@RepDsc, [RepUserIdentification]=@RepUserIdentification, [RepAllowOauthAccess]=@RepAllowOauthAccess, [RepGenAud]=@RepGenAud, [RepGenSesSta]=@RepGenSesSta, [RepUserEmailUnique]=@RepUserEmailUnique, [RepKeepSesOnlyOriIP]=@RepKeepSesOnlyOriIP, [RepUserActType]=@RepUserActType, [RepUserActTimeOut]=@RepUserActTimeOut, [RepUserRemMeType]=@RepUserRemMeType, [RepUserRemMeTimeOut]=@RepUserRemMeTimeOut, [RepUserRecPwdKeyTimeOut]=@RepUserRecPwdKeyTimeOut, [RepUserChrMinLog]=@RepUserChrMinLog, [RepUserAttLogLockUser]=@RepUserAttLogLockUser, [RepUserAttLogLockSession]=@RepUserAttLogLockSession, [RepUserSessionCacheTimeout]=@RepUserSessionCacheTimeout, [RepUserEmailSecAdm]=@RepUserEmailSecAdm, [RepUserTimeToUnblock]=@RepUserTimeToUnblock, [RepCanRegUser]=@RepCanRegUser, [RepGiveAnoSes]=@RepGiveAnoSes, [RepAnoUserGUID]=@RepAnoUserGUID, [RepUserReqPwd]=@RepUserReqPwd, [RepUserReqEmail]=@RepUserReqEmail, [RepUserReqFirstName]=@RepUserReqFirstName, [RepUserReqLastName]=@RepUserReqLastName, [RepUserReqBir]=@RepUserReqBir, [RepUserReqGen]=@RepUserReqGen, [RepUserReqPhone]=@RepUserReqPhone, [RepUserReqAddress]=@RepUserReqAddress, [RepUserReqCity]=@RepUserReqCity, [RepUserReqState]=@RepUserReqState, [RepUserReqCountry]=@RepUserReqCountry, [RepUserReqPostCode]=@RepUserReqPostCode, [RepUserReqLng]=@RepUserReqLng, [RepUserReqTimeZone]=@RepUserReqTimeZone, [RepUserReqPhoto]=@RepUserReqPhoto, [RepCreDate]=@RepCreDate, [RepCreUser]=@RepCreUser, [RepUpdDate]=@RepUpdDate, [RepUpdUser]=@RepUpdUser, [RepDefRoleId]=@RepDefRoleId, [RepAnoUserSDRoleId]=@RepAnoUserSDRoleId, [RepDefAutTypeName]=@RepDefAutTypeName, [RepDefSecPolId]=@RepDefSecPolId  WHERE [RepId] = @RepId", GxErrorMask.GX_NOMASK,prmBC000J18)
					,new CursorDef("BC000J19", "DELETE FROM gam.[Repository]  WHERE [RepId] = @RepId", GxErrorMask.GX_NOMASK,prmRepository)
					// Cursors 18 to 43 look for one row that still belongs to the repository.
					,new CursorDef("BC000J20", "SELECT TOP 1 [RepId], [SesHisToken], [SesHisLogGuid] FROM gam.[SessionHistoryLog] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J21", "SELECT TOP 1 [RepId], [SesToken], [SesLogGuid] FROM gam.[SessionLog] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J22", "SELECT TOP 1 [RepId], [EveSusId] FROM gam.[EventSuscription] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J23", "SELECT TOP 1 [RepId], [RepConName] FROM gam.[RepositoryConnection] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J24", "SELECT TOP 1 [RepId], [AppAuthReqId] FROM gam.[AppAuthReq] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J25", "SELECT TOP 1 [RepId], [AppId], [AppPrmGUID], [AppPrmPropId], [AppPrmPropToken] FROM gam.[AppPermissionProp] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J26", "SELECT TOP 1 [RepId], [AppId], [AppPrmGUID], [AppPrmLngId] FROM gam.[AppPermissionLng] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J27", "SELECT TOP 1 [RepId], [AppId], [AppPrmTokenTypeGUID] FROM gam.[AppPrmTokenType] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J28", "SELECT TOP 1 [RepId], [CountryId] FROM gam.[RepositoryCountry] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J29", "SELECT TOP 1 [RepId], [QstUserId] FROM gam.[RepQuestionUser] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J30", "SELECT TOP 1 [UserGUID], [RepId] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J31", "SELECT TOP 1 [RepId], [AppId], [AppEnvId], [AppEnvLngId] FROM gam.[AppEnvironmentLng] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J32", "SELECT TOP 1 [RepId], [AppId], [AppPropId], [AppPropToken] FROM gam.[ApplicationProp] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J33", "SELECT TOP 1 [RepId], [AppId], [AppMnuId], [AppMnuOptId] FROM gam.[AppMenuOption] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J34", "SELECT TOP 1 [RepId], [AppId], [AppMnuId], [AppMnuLngId] FROM gam.[AppMenuLng] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J35", "SELECT TOP 1 [RepId], [AppId], [AppNumId] FROM gam.[ApplicationNum] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J36", "SELECT TOP 1 [RepId], [AppId], [AppPrmMemPrmParent], [AppPrmMemPrmChild] FROM gam.[AppPrmMemPrm] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J37", "SELECT TOP 1 [RepId], [AppTypeId] FROM gam.[AppType] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J38", "SELECT TOP 1 [RepId], [AudId] FROM gam.[Auditory] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J39", "SELECT TOP 1 [RepId], [SesHisToken], [SesHisAttUserLog] FROM gam.[SessionHistoryLogAtt] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J40", "SELECT TOP 1 [RepId], [AppRoleAppId], [AppRoleRoleId] FROM gam.[AppRole] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J41", "SELECT TOP 1 [RepId], [SecPolId] FROM gam.[SecurityPolicy] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J42", "SELECT TOP 1 [RepId], [AutTypeName] FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J43", "SELECT TOP 1 [RepId], [SesToken], [SesAttUserLog] FROM gam.[SessionLogAtt] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J44", "SELECT TOP 1 [RepId], [RoleMemRoleParent], [RoleMemRoleChild] FROM gam.[RoleMemRole] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J45", "SELECT TOP 1 [RepId], [RoleId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000J46", "SELECT " + repColsTM1 + " FROM gam.[Repository] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId ORDER BY TM1.[RepId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J47", "SELECT [RepLngId], [RepNameLng], [RepDscLng], [RepId] FROM gam.[RepositoryLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [RepLngId] = @RepLngId ORDER BY [RepId], [RepLngId] ",true, GxErrorMask.GX_NOMASK, false, this,prmRepositoryLng,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J48", "SELECT [RepId], [RepLngId] FROM gam.[RepositoryLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepLngId] = @RepLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepositoryLng,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J49", "INSERT INTO gam.[RepositoryLng]([RepLngId], [RepNameLng], [RepDscLng], [RepId]) VALUES(@RepLngId, @RepNameLng, @RepDscLng, @RepId)", GxErrorMask.GX_NOMASK,prmBC000J49)
					,new CursorDef("BC000J50", "UPDATE gam.[RepositoryLng] SET [RepNameLng]=@RepNameLng, [RepDscLng]=@RepDscLng  WHERE [RepId] = @RepId AND [RepLngId] = @RepLngId", GxErrorMask.GX_NOMASK,prmBC000J50)
					,new CursorDef("BC000J51", "DELETE FROM gam.[RepositoryLng]  WHERE [RepId] = @RepId AND [RepLngId] = @RepLngId", GxErrorMask.GX_NOMASK,prmRepositoryLng)
					,new CursorDef("BC000J52", "SELECT [RepLngId], [RepNameLng], [RepDscLng], [RepId] FROM gam.[RepositoryLng] WITH (NOLOCK) WHERE [RepId] = @RepId ORDER BY [RepId], [RepLngId] ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J53", "SELECT [RepPropId], [RepPropToken], [RepPropVal], [RepId] FROM gam.[RepositoryProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [RepPropId] = @RepPropId and [RepPropToken] = @RepPropToken ORDER BY [RepId], [RepPropId], [RepPropToken] ",true, GxErrorMask.GX_NOMASK, false, this,prmRepositoryProp,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J54", "SELECT [RepId], [RepPropId], [RepPropToken] FROM gam.[RepositoryProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepPropId] = @RepPropId AND [RepPropToken] = @RepPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmRepositoryProp,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J55", "INSERT INTO gam.[RepositoryProp]([RepPropId], [RepPropToken], [RepPropVal], [RepId]) VALUES(@RepPropId, @RepPropToken, @RepPropVal, @RepId)", GxErrorMask.GX_NOMASK,prmBC000J55)
					,new CursorDef("BC000J56", "UPDATE gam.[RepositoryProp] SET [RepPropVal]=@RepPropVal  WHERE [RepId] = @RepId AND [RepPropId] = @RepPropId AND [RepPropToken] = @RepPropToken", GxErrorMask.GX_NOMASK,prmBC000J56)
					,new CursorDef("BC000J57", "DELETE FROM gam.[RepositoryProp]  WHERE [RepId] = @RepId AND [RepPropId] = @RepPropId AND [RepPropToken] = @RepPropToken", GxErrorMask.GX_NOMASK,prmRepositoryProp)
					,new CursorDef("BC000J58", "SELECT [RepPropId], [RepPropToken], [RepPropVal], [RepId] FROM gam.[RepositoryProp] WITH (NOLOCK) WHERE [RepId] = @RepId ORDER BY [RepId], [RepPropId], [RepPropToken] ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J59", "SELECT [RepNumId], [RepNumLast], [RepNumDate], [RepId] FROM gam.[RepositoryNum] WITH (NOLOCK) WHERE [RepId] = @RepId and [RepNumId] = @RepNumId ORDER BY [RepId], [RepNumId] ",true, GxErrorMask.GX_NOMASK, false, this,prmRepositoryNum,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J60", "SELECT [RepId], [RepNumId] FROM gam.[RepositoryNum] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepNumId] = @RepNumId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepositoryNum,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J61", "INSERT INTO gam.[RepositoryNum]([RepNumId], [RepNumLast], [RepNumDate], [RepId]) VALUES(@RepNumId, @RepNumLast, @RepNumDate, @RepId)", GxErrorMask.GX_NOMASK,prmBC000J61)
					,new CursorDef("BC000J62", "UPDATE gam.[RepositoryNum] SET [RepNumLast]=@RepNumLast, [RepNumDate]=@RepNumDate  WHERE [RepId] = @RepId AND [RepNumId] = @RepNumId", GxErrorMask.GX_NOMASK,prmBC000J62)
					,new CursorDef("BC000J63", "DELETE FROM gam.[RepositoryNum]  WHERE [RepId] = @RepId AND [RepNumId] = @RepNumId", GxErrorMask.GX_NOMASK,prmRepositoryNum)
					,new CursorDef("BC000J64", "SELECT [RepNumId], [RepNumLast], [RepNumDate], [RepId] FROM gam.[RepositoryNum] WITH (NOLOCK) WHERE [RepId] = @RepId ORDER BY [RepId], [RepNumId] ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,11, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Concatenates the arrays in argument order into one new array whose length is the sum of
		/// theirs. The ParDef objects are shared, not copied, so the same instance can sit in
		/// several parameter lists.
		/// </summary>
		private static Object[] Join( params Object[][] parts )
		{
			System.Collections.Generic.List<Object> all = new System.Collections.Generic.List<Object>();
			// Argument order becomes parameter order, so Join(a, b) and Join(b, a) bind different
			// statements.
			foreach ( Object[] part in parts )
			{
				// List.AddRange throws ArgumentNullException for a null part; an empty part adds
				// nothing.
				all.AddRange( part);
			}
			return all.ToArray();
		}

		/// <summary>
		/// Fills the buffers that repository_bc gave for the cursor, in the order of its SELECT
		/// list; a nullable column's null flag follows it.
		/// </summary>
		public override void getResults( int cursor ,
		                                 IFieldGetter rslt ,
		                                 Object[] buf )
		{
			// Cursors whose rows have the same shape share a case. The cursors with no case, the
			// INSERT, UPDATE and DELETE cursors 15–17, 47–49, 53–55 and 59–61, return no rows and
			// leave the buffers untouched. Every buffer is cast to a one-element array of the
			// getter's type, so a buffer of another type throws InvalidCastException.
			switch ( cursor )
			{
				// One RepositoryNum row. The locked and unlocked keyed reads (0, 1), the keyed
				// read 57 and the read of all numbering rows of a repository (62) select the same
				// four columns in the same order.
				case 0 :
				case 1 :
				case 57 :
				case 62 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					return;
				// RepositoryProp rows from cursors 2, 3, 51 and 56. RepPropVal is the only
				// nullable column, so its null flag takes buffer 3 and pushes RepId to buffer 4.
				case 2 :
				case 3 :
				case 51 :
				case 56 :
					((string[]) buf[0])[0] = rslt.getString(1, 60);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((int[]) buf[4])[0] = rslt.getInt(4);
					return;
				// RepositoryLng rows from cursors 4, 5, 45 and 50. The name and the description
				// are both nullable, so six buffers serve four columns. For example, column 3
				// lands in buffer 3 with its flag in buffer 4, and RepId goes to buffer 5.
				case 4 :
				case 5 :
				case 45 :
				case 50 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((int[]) buf[5])[0] = rslt.getInt(4);
					return;
				// A full repository row from cursors 6, 7, 12 and 44. Its 50 columns fill 57
				// buffers because each of the seven nullable columns adds a flag right after its
				// value. So the buffer index runs ahead of the column number: column 7 goes to
				// buffer 7, column 23 to buffer 24, and column 50 to buffer 55 with its flag in
				// 56.
				case 6 :
				case 7 :
				case 12 :
				case 44 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getString(4, 60);
					((string[]) buf[4])[0] = rslt.getString(5, 60);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((string[]) buf[7])[0] = rslt.getString(7, 20);
					((bool[]) buf[8])[0] = rslt.getBool(8);
					((string[]) buf[9])[0] = rslt.getString(9, 20);
					((string[]) buf[10])[0] = rslt.getString(10, 20);
					((bool[]) buf[11])[0] = rslt.getBool(11);
					((bool[]) buf[12])[0] = rslt.getBool(12);
					((string[]) buf[13])[0] = rslt.getString(13, 1);
					((int[]) buf[14])[0] = rslt.getInt(14);
					((string[]) buf[15])[0] = rslt.getString(15, 20);
					((short[]) buf[16])[0] = rslt.getShort(16);
					((int[]) buf[17])[0] = rslt.getInt(17);
					((short[]) buf[18])[0] = rslt.getShort(18);
					((short[]) buf[19])[0] = rslt.getShort(19);
					((short[]) buf[20])[0] = rslt.getShort(20);
					((int[]) buf[21])[0] = rslt.getInt(21);
					((string[]) buf[22])[0] = rslt.getVarchar(22);
					((bool[]) buf[23])[0] = rslt.wasNull(22);
					((int[]) buf[24])[0] = rslt.getInt(23);
					((bool[]) buf[25])[0] = rslt.getBool(24);
					((bool[]) buf[26])[0] = rslt.getBool(25);
					((string[]) buf[27])[0] = rslt.getString(26, 40);
					((bool[]) buf[28])[0] = rslt.wasNull(26);
					// The fifteen required-data flags, RepUserReqPwd to RepUserReqPhoto.
					for ( int i = 0; i < 15; i++ )
					{
						((bool[]) buf[29+i])[0] = rslt.getBool(27+i);
					}
					((DateTime[]) buf[44])[0] = rslt.getGXDateTime(42);
					((string[]) buf[45])[0] = rslt.getVarchar(43);
					((DateTime[]) buf[46])[0] = rslt.getGXDateTime(44);
					((string[]) buf[47])[0] = rslt.getVarchar(45);
					((int[]) buf[48])[0] = rslt.getInt(46);
					((long[]) buf[49])[0] = rslt.getLong(47);
					((bool[]) buf[50])[0] = rslt.wasNull(47);
					((long[]) buf[51])[0] = rslt.getLong(48);
					((bool[]) buf[52])[0] = rslt.wasNull(48);
					((string[]) buf[53])[0] = rslt.getString(49, 60);
					((bool[]) buf[54])[0] = rslt.wasNull(49);
					((int[]) buf[55])[0] = rslt.getInt(50);
					((bool[]) buf[56])[0] = rslt.wasNull(50);
					return;
				// The four reference checks (8–11) and the repository existence check (14) select
				// RepId alone.
				case 8 :
				case 9 :
				case 10 :
				case 11 :
				case 14 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				// The GUID clash check returns the other repository's GUID as a 40-character
				// string.
				case 13 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					return;
				// Cursors 18 and 19 probe the two session log tables. Each returns RepId, a
				// 120-character token and a 40-character GUID.
				case 18 :
				case 19 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 120);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					return;
				// Cursors 20 (EventSuscription) and 22 (AppAuthReq) each return RepId and a
				// 40-character identifier.
				case 20 :
				case 22 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					return;
				// Cursor 21 reads RepositoryConnection, whose second column is a 120-character
				// connection name.
				case 21 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 120);
					return;
				// Cursor 23, AppPermissionProp: the application key is read as a long, then the
				// permission GUID, the property id and the token.
				case 23 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((string[]) buf[3])[0] = rslt.getString(4, 60);
					((string[]) buf[4])[0] = rslt.getString(5, 40);
					return;
				// Cursor 24, AppPermissionLng, ends with a three-character language id, the same
				// width as RepLngId.
				case 24 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((string[]) buf[3])[0] = rslt.getString(4, 3);
					return;
				// Cursor 25, AppPrmTokenType: RepId, the application key and a 40-character GUID.
				case 25 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					return;
				// Cursor 26, RepositoryCountry: the country id is read as a nine-character string.
				case 26 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 9);
					return;
				// Cursors 27 (RepQuestionUser), 36 (Auditory) and 39 (SecurityPolicy) each return
				// two ints.
				case 27 :
				case 36 :
				case 39 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
				// Cursor 28, UserRepository, is the one probe whose SELECT starts with a column
				// other than RepId, so the GUID is in buffer 0 and RepId in buffer 1.
				case 28 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
				// Cursor 29, AppEnvironmentLng: two long keys followed by a three-character
				// language id.
				case 29 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 3);
					return;
				// Cursor 30, ApplicationProp: the property id and the token are read with
				// getVarchar, not as fixed-width strings.
				case 30 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					return;
				// Cursor 31, AppMenuOption: three long keys after RepId.
				case 31 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
				// Cursor 32, AppMenuLng: two long keys and a three-character language id.
				case 32 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 3);
					return;
				// Cursor 33, ApplicationNum: the number id is 30 characters wide, like RepNumId.
				case 33 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 30);
					return;
				// Cursor 34, AppPrmMemPrm: the parent and child permissions are read as
				// variable-length strings.
				case 34 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					return;
				// Cursors 35 (AppType) and 43 (Role) each return RepId and a long key.
				case 35 :
				case 43 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				// Cursors 38 (AppRole) and 42 (RoleMemRole) each return RepId and two long keys.
				case 38 :
				case 42 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				// Cursor 40, AuthenticationType, returns the 60-character type name. The case
				// labels do not need to be in numeric order.
				case 40 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					return;
				// Cursors 37 and 41, the attribute tables of the two session logs: RepId, a
				// 120-character token and a variable-length user log.
				case 37 :
				case 41 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 120);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					return;
				// Existence check 46 for one RepositoryLng row returns only its two key columns,
				// RepId first.
				case 46 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					return;
				// Existence check 52 for one RepositoryProp row: RepId, RepPropId, then
				// RepPropToken.
				case 52 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					return;
				// Existence check 58 for one RepositoryNum row: RepId, then the 30-character
				// RepNumId.
				case 58 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					return;
			}
		}

		/// <summary>
		/// Returns a fixed name for every cursor. The SQL above names its gam schema separately in
		/// each table reference.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Explicit implementation of the interface member. It passes every cursor's values
		/// straight to the base class, with no per-cursor handling here, so binding rests on the
		/// ParDef list that def holds for that cursor number.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter rslt ,
		                                     Object[] parms )
		{
			base.setParameters( cursor, rslt, parms);
		}
	}
}

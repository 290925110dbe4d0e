/*
 * Holds the SQL Server statements and row layouts for a security policy, its per-language name and
 * description rows, and its property value rows, with the repository id leading every key. A
 * static CursorDef array is built once and shared by all instances, and getCursors wraps each
 * entry as a ForEachCursor or an UpdateCursor at the same index. setParameters hands binding to
 * the base class, and getResults copies each fetched row into typed one-element buffers chosen by
 * cursor number. Each of the three tables has a locking and a non-locking read by key, an ordered
 * read, a key-only read, and an INSERT, UPDATE and DELETE.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	/// <summary>
	/// SQL and row mapping of the security-policy business component: the SecurityPolicy table with
	/// its language level (SecurityPolicyLng) and property level (SecurityPolicyProperty, the table
	/// the policy's properties are read from elsewhere), the repository check, and the checks of the
	/// rows that still point to a policy before it is deleted. The position of each cursor in def is
	/// the number securitypolicy_bc passes to execute.
	/// </summary>
	public class securitypolicy_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds a new array on each call over the shared def.
		/// </summary>
		public override ICursor[] getCursors( )
		{
			// def stays null until this runs, so it must come first.
			cursorDefinitions();
			// UpdateCursor sits at 9 to 11, 18 to 20 and 24 to 26, which hold the INSERT, UPDATE
			// and DELETE of the policy, language and property tables, and every other slot is a
			// SELECT. The slots must keep the order of def and of the cases in getResults.
			return new ICursor[] {
				new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new ForEachCursor(def[3]) ,
				new ForEachCursor(def[4]) ,new ForEachCursor(def[5]) ,new ForEachCursor(def[6]) ,new ForEachCursor(def[7]) ,
				new ForEachCursor(def[8]) ,new UpdateCursor(def[9]) ,new UpdateCursor(def[10]) ,new UpdateCursor(def[11]) ,
				new ForEachCursor(def[12]) ,new ForEachCursor(def[13]) ,new ForEachCursor(def[14]) ,new ForEachCursor(def[15]) ,
				new ForEachCursor(def[16]) ,new ForEachCursor(def[17]) ,new UpdateCursor(def[18]) ,new UpdateCursor(def[19]) ,
				new UpdateCursor(def[20]) ,new ForEachCursor(def[21]) ,new ForEachCursor(def[22]) ,new ForEachCursor(def[23]) ,
				new UpdateCursor(def[24]) ,new UpdateCursor(def[25]) ,new UpdateCursor(def[26]) ,new ForEachCursor(def[27]) ,
				new ForEachCursor(def[28])
			};
		}

		/// <summary>
		/// Static, so it is built on the first getCursors call and reused by every instance after
		/// that.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Once def is set, later calls skip the whole block.
			if ( def == null )
			{
				// Repository id alone, for cursors 6 and 28, which read the Repository row by
				// RepId.
				Object[] prmRepository = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// The policy key, used by the policy reads and delete (4, 5, 7, 8 and 11), the
				// reference checks 12 to 14, cursor 15, and cursors 21 and 27. Cursors 21 and 27
				// list every language row and every property row of one policy.
				Object[] prmSecPol = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@SecPolId",GXType.Int32,9,0)
				};
				// The INSERT takes the values in its column order; the UPDATE takes the SET values
				// first and the key last. Each nullable column takes a null flag before its value.
				Object[] prmBC000311 = new Object[] {
				new ParDef("@SecPolId",GXType.Int32,9,0) ,
				new ParDef("@SecPolGUID",GXType.NChar,40,0) ,
				new ParDef("@SecPolActSesPerUser",GXType.Int16,4,0) ,
				new ParDef("@SecPolSesTimeOut",GXType.Int32,9,0) ,
				new ParDef("@SecPolOauthTokenExpire",GXType.Int32,9,0) ,
				new ParDef("@SecPolOauthTokenMaxRenew",GXType.Int16,4,0) ,
				new ParDef("@SecPolOauthGrantExpire",GXType.Int32,9,0) ,
				new ParDef("@SecPolPerChgPwd",GXType.Int16,4,0) ,
				new ParDef("@SecPolMinLenPwd",GXType.Int16,4,0) ,
				new ParDef("@SecPolAmoCharNumericPwd",GXType.Int16,4,0) ,
				new ParDef("@SecPolAmoCharUpperCasePwd",GXType.Int16,4,0) ,
				new ParDef("@SecPolAmoCharSpecialPwd",GXType.Int16,4,0) ,
				new ParDef("@SecPolAmoHisPwd",GXType.Int16,4,0) ,
				new ParDef("@SecPolFrecMinChangePwdDays",GXType.Int32,9,0) ,
				new ParDef("@SecPolName",GXType.NChar,254,0){Nullable=true} ,
				new ParDef("@SecPolDsc",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@SecPolCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@SecPolCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@SecPolUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@SecPolUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Holds the same values as prmBC000311 but without the leading SecPolId, which
				// moves to the end after RepId. The UPDATE sets nineteen columns and then filters
				// on RepId and SecPolId, in that order.
				Object[] prmBC000312 = new Object[] {
				new ParDef("@SecPolGUID",GXType.NChar,40,0) ,
				new ParDef("@SecPolActSesPerUser",GXType.Int16,4,0) ,
				new ParDef("@SecPolSesTimeOut",GXType.Int32,9,0) ,
				new ParDef("@SecPolOauthTokenExpire",GXType.Int32,9,0) ,
				new ParDef("@SecPolOauthTokenMaxRenew",GXType.Int16,4,0) ,
				new ParDef("@SecPolOauthGrantExpire",GXType.Int32,9,0) ,
				new ParDef("@SecPolPerChgPwd",GXType.Int16,4,0) ,
				new ParDef("@SecPolMinLenPwd",GXType.Int16,4,0) ,
				new ParDef("@SecPolAmoCharNumericPwd",GXType.Int16,4,0) ,
				new ParDef("@SecPolAmoCharUpperCasePwd",GXType.Int16,4,0) ,
				new ParDef("@SecPolAmoCharSpecialPwd",GXType.Int16,4,0) ,
				new ParDef("@SecPolAmoHisPwd",GXType.Int16,4,0) ,
				new ParDef("@SecPolFrecMinChangePwdDays",GXType.Int32,9,0) ,
				new ParDef("@SecPolName",GXType.NChar,254,0){Nullable=true} ,
				new ParDef("@SecPolDsc",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@SecPolCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@SecPolCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@SecPolUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@SecPolUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@SecPolId",GXType.Int32,9,0)
				};
				// The language-row key, for cursors 2, 3, 16, 17 and 20. SecPolLngId is a Char(3)
				// value, which getResults reads back with length 3.
				Object[] prmSecPolLng = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@SecPolId",GXType.Int32,9,0) ,
				new ParDef("@SecPolLngId",GXType.Char,3,0)
				};
				// Follows lngCols order for the INSERT at cursor 18, and only the description is
				// marked nullable.
				Object[] prmBC000320 = new Object[] {
				new ParDef("@SecPolId",GXType.Int32,9,0) ,
				new ParDef("@SecPolLngId",GXType.Char,3,0) ,
				new ParDef("@SecPolNameLng",GXType.NChar,254,0) ,
				new ParDef("@SecPolDscLng",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// For the UPDATE at cursor 19: the two SET values come first, then the three key
				// columns of its WHERE clause.
				Object[] prmBC000321 = new Object[] {
				new ParDef("@SecPolNameLng",GXType.NChar,254,0) ,
				new ParDef("@SecPolDscLng",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@SecPolId",GXType.Int32,9,0) ,
				new ParDef("@SecPolLngId",GXType.Char,3,0)
				};
				// The property-row key has four parts, a property id and a token on top of the
				// policy key, and serves cursors 0, 1, 22, 23 and 26.
				Object[] prmSecPolProp = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@SecPolId",GXType.Int32,9,0) ,
				new ParDef("@SecPolPropId",GXType.NChar,60,0) ,
				new ParDef("@SecPolPropToken",GXType.NChar,40,0)
				};
				// Follows propCols order for the INSERT at cursor 24, where the value is the only
				// non-key column.
				Object[] prmBC000326 = new Object[] {
				new ParDef("@SecPolId",GXType.Int32,9,0) ,
				new ParDef("@SecPolPropId",GXType.NChar,60,0) ,
				new ParDef("@SecPolPropToken",GXType.NChar,40,0) ,
				new ParDef("@SecPolPropValue",GXType.NVarChar,2048,100) ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// For the UPDATE at cursor 25, which changes only the value and finds the row by
				// the four key columns.
				Object[] prmBC000327 = new Object[] {
				new ParDef("@SecPolPropValue",GXType.NVarChar,2048,100) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@SecPolId",GXType.Int32,9,0) ,
				new ParDef("@SecPolPropId",GXType.NChar,60,0) ,
				new ParDef("@SecPolPropToken",GXType.NChar,40,0)
				};
				// Shared by the policy SELECTs 4, 5, 7 and 15 and by the INSERT at 9, so its order
				// fixes both the binding order of prmBC000311 and the layout in getResults. Its 21
				// columns fill 27 buffers because the six columns before RepId each add a null
				// flag. For example, SecPolName, column 15, lands in buf[14] with its flag in
				// buf[15], and RepId, column 21, lands in buf[26].
				string secPolCols = "[SecPolId], [SecPolGUID], [SecPolActSesPerUser], [SecPolSesTimeOut], [SecPolOauthTokenExpire], [SecPolOauthTokenMaxRenew], [SecPolOauthGrantExpire], [SecPolPerChgPwd], [SecPolMinLenPwd], [SecPolAmoCharNumericPwd], [SecPolAmoCharUpperCasePwd], [SecPolAmoCharSpecialPwd], [SecPolAmoHisPwd], [SecPolFrecMinChangePwdDays], [SecPolName], [SecPolDsc], [SecPolCreDate], [SecPolCreUser], [SecPolUpdDate], [SecPolUpdUser], [RepId]";
				// Read by cursors 2, 3, 16 and 21 and written by the INSERT at cursor 18, so a
				// change here moves both.
				string lngCols = "[SecPolId], [SecPolLngId], [SecPolNameLng], [SecPolDscLng], [RepId]";
				// Read by cursors 0, 1, 22 and 27 and written by the INSERT at cursor 24, so a
				// change here moves both.
				string propCols = "[SecPolId], [SecPolPropId], [SecPolPropToken], [SecPolPropValue], [RepId]";
				// Entry names do not give positions: the entry named BC00032 is cursor 0 and
				// BC000330 is cursor 28. The UPDLOCK reads (0, 2 and 4) keep their row locked
				// until the transaction ends, while their NOLOCK twins (1, 3 and 5) read without
				// taking locks. Cursors 7 and 15 run the same statement, and so do 6 and 28.
				def= new CursorDef[] {
					new CursorDef("BC00032", "SELECT " + propCols + " FROM gam.[SecurityPolicyProperty] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId AND [SecPolPropId] = @SecPolPropId AND [SecPolPropToken] = @SecPolPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmSecPolProp,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00033", "SELECT " + propCols + " FROM gam.[SecurityPolicyProperty] WITH (NOLOCK) WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId AND [SecPolPropId] = @SecPolPropId AND [SecPolPropToken] = @SecPolPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmSecPolProp,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00034", "SELECT " + lngCols + " FROM gam.[SecurityPolicyLng] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId AND [SecPolLngId] = @SecPolLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmSecPolLng,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00035", "SELECT " + lngCols + " FROM gam.[SecurityPolicyLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId AND [SecPolLngId] = @SecPolLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmSecPolLng,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00036", "SELECT " + secPolCols + " FROM gam.[SecurityPolicy] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId ",true, GxErrorMask.GX_NOMASK, false, this,prmSecPol,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00037", "SELECT " + secPolCols + " FROM gam.[SecurityPolicy] WITH (NOLOCK) WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId ",true, GxErrorMask.GX_NOMASK, false, this,prmSecPol,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00038", "SELECT [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00039", "SELECT " + secPolCols + " FROM gam.[SecurityPolicy] WITH (NOLOCK) WHERE [RepId] = @RepId and [SecPolId] = @SecPolId ORDER BY [RepId], [SecPolId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmSecPol,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000310", "SELECT [RepId], [SecPolId] FROM gam.[SecurityPolicy] WITH (NOLOCK) WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmSecPol,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000311", "INSERT INTO gam.[SecurityPolicy](" + secPolCols + ") VALUES(@SecPolId, @SecPolGUID, @SecPolActSesPerUser, @SecPolSesTimeOut, @SecPolOauthTokenExpire, @SecPolOauthTokenMaxRenew, @SecPolOauthGrantExpire, @SecPolPerChgPwd, @SecPolMinLenPwd, @SecPolAmoCharNumericPwd, @SecPolAmoCharUpperCasePwd, @SecPolAmoCharSpecialPwd, @SecPolAmoHisPwd, @SecPolFrecMinChangePwdDays, @SecPolName, @SecPolDsc, @SecPolCreDate, @SecPolCreUser, @SecPolUpdDate, @SecPolUpdUser, @RepId)", GxErrorMask.GX_NOMASK,prmBC000311)
					,new CursorDef("BC000312", "UPDATE gam.[SecurityPolicy] SET [SecPolGUID]=@SecPolGUID, [SecPolActSesPerUser]=@SecPolActSesPerUser, [SecPolSesTimeOut]=@SecPolSesTimeOut, [SecPolOauthTokenExpire]=@SecPolOauthTokenExpire, [SecPolOauthTokenMaxRenew]=@SecPolOauthTokenMaxRenew, [SecPolOauthGrantExpire]=@SecPolOauthGrantExpire, [SecPolPerChgPwd]=@SecPolPerChgPwd, [SecPolMinLenPwd]=@SecPolMinLenPwd, [SecPolAmoCharNumericPwd]=@SecPolAmoCharNumericPwd, [SecPolAmoCharUpperCasePwd]=@SecPolAmoCharUpperCasePwd, [SecPolAmoCharSpecialPwd]=@SecPolAmoCharSpecialPwd, [SecPolAmoHisPwd]=@SecPolAmoHisPwd, [SecPolFrecMinChangePwdDays]=@SecPolFrecMinChangePwdDays, [SecPolName]=@SecPolName, [SecPolDsc]=@SecPolDsc, [SecPolCreDate]=@SecPolCreDate, [SecPolCreUser]=@SecPolCreUser, [SecPolUpdDate]=@SecPolUpdDate, [SecPolUpdUser]=@SecPolUpdUser  WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId", GxErrorMask.GX_NOMASK,prmBC000312)
					,new CursorDef("BC000313", "DELETE FROM gam.[SecurityPolicy]  WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId", GxErrorMask.GX_NOMASK,prmSecPol)
					// Cursors 12 to 14 look for one row that still points to the policy.
					,new CursorDef("BC000314", "SELECT TOP 1 [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepDefSecPolId] = @SecPolId ",true, GxErrorMask.GX_NOMASK, false, this,prmSecPol,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000315", "SELECT TOP 1 [UserGUID], [RepId] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [RepId] = @RepId AND [UserRepSecPolId] = @SecPolId ",true, GxErrorMask.GX_NOMASK, false, this,prmSecPol,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000316", "SELECT TOP 1 [RepId], [RoleId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleSecPolId] = @SecPolId ",true, GxErrorMask.GX_NOMASK, false, this,prmSecPol,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000317", "SELECT " + secPolCols + " FROM gam.[SecurityPolicy] WITH (NOLOCK) WHERE [RepId] = @RepId and [SecPolId] = @SecPolId ORDER BY [RepId], [SecPolId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmSecPol,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000318", "SELECT " + lngCols + " FROM gam.[SecurityPolicyLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [SecPolId] = @SecPolId and [SecPolLngId] = @SecPolLngId ORDER BY [RepId], [SecPolId], [SecPolLngId] ",true, GxErrorMask.GX_NOMASK, false, this,prmSecPolLng,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000319", "SELECT [RepId], [SecPolId], [SecPolLngId] FROM gam.[SecurityPolicyLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId AND [SecPolLngId] = @SecPolLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmSecPolLng,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000320", "INSERT INTO gam.[SecurityPolicyLng](" + lngCols + ") VALUES(@SecPolId, @SecPolLngId, @SecPolNameLng, @SecPolDscLng, @RepId)", GxErrorMask.GX_NOMASK,prmBC000320)
					,new CursorDef("BC000321", "UPDATE gam.[SecurityPolicyLng] SET [SecPolNameLng]=@SecPolNameLng, [SecPolDscLng]=@SecPolDscLng  WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId AND [SecPolLngId] = @SecPolLngId", GxErrorMask.GX_NOMASK,prmBC000321)
					,new CursorDef("BC000322", "DELETE FROM gam.[SecurityPolicyLng]  WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId AND [SecPolLngId] = @SecPolLngId", GxErrorMask.GX_NOMASK,prmSecPolLng)
					,new CursorDef("BC000323", "SELECT " + lngCols + " FROM gam.[SecurityPolicyLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [SecPolId] = @SecPolId ORDER BY [RepId], [SecPolId], [SecPolLngId] ",true, GxErrorMask.GX_NOMASK, false, this,prmSecPol,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000324", "SELECT " + propCols + " FROM gam.[SecurityPolicyProperty] WITH (NOLOCK) WHERE [RepId] = @RepId and [SecPolId] = @SecPolId and [SecPolPropId] = @SecPolPropId and [SecPolPropToken] = @SecPolPropToken ORDER BY [RepId], [SecPolId], [SecPolPropId], [SecPolPropToken] ",true, GxErrorMask.GX_NOMASK, false, this,prmSecPolProp,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000325", "SELECT [RepId], [SecPolId], [SecPolPropId], [SecPolPropToken] FROM gam.[SecurityPolicyProperty] WITH (NOLOCK) WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId AND [SecPolPropId] = @SecPolPropId AND [SecPolPropToken] = @SecPolPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmSecPolProp,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000326", "INSERT INTO gam.[SecurityPolicyProperty](" + propCols + ") VALUES(@SecPolId, @SecPolPropId, @SecPolPropToken, @SecPolPropValue, @RepId)", GxErrorMask.GX_NOMASK,prmBC000326)
					,new CursorDef("BC000327", "UPDATE gam.[SecurityPolicyProperty] SET [SecPolPropValue]=@SecPolPropValue  WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId AND [SecPolPropId] = @SecPolPropId AND [SecPolPropToken] = @SecPolPropToken", GxErrorMask.GX_NOMASK,prmBC000327)
					,new CursorDef("BC000328", "DELETE FROM gam.[SecurityPolicyProperty]  WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId AND [SecPolPropId] = @SecPolPropId AND [SecPolPropToken] = @SecPolPropToken", GxErrorMask.GX_NOMASK,prmSecPolProp)
					,new CursorDef("BC000329", "SELECT " + propCols + " FROM gam.[SecurityPolicyProperty] WITH (NOLOCK) WHERE [RepId] = @RepId and [SecPolId] = @SecPolId ORDER BY [RepId], [SecPolId], [SecPolPropId], [SecPolPropToken] ",true, GxErrorMask.GX_NOMASK, false, this,prmSecPol,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000330", "SELECT [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Fills the buffers that securitypolicy_bc gave for the cursor, in the order of its SELECT
		/// list; a nullable column's null flag follows it.
		/// </summary>
		public override void getResults( int cursor ,
		                                 IFieldGetter rslt ,
		                                 Object[] buf )
		{
			// Cursors 9 to 11, 18 to 20 and 24 to 26 return no rows and have no case. A number
			// without a case leaves buf as it was.
			switch ( cursor )
			{
				// Property rows in propCols order, with SecPolPropValue read without a null flag,
				// matching its parameters, which are not marked nullable.
				case 0 :
				case 1 :
				case 22 :
				case 27 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					return;
				// Language rows in lngCols order. Only the description, column 4, has a null flag,
				// which pushes RepId to buf[5].
				case 2 :
				case 3 :
				case 16 :
				case 21 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((int[]) buf[5])[0] = rslt.getInt(5);
					return;
				// Full policy rows in secPolCols order. The id, the GUID and twelve short or int
				// columns fill buf[0] to buf[13], with Int16 columns read by getShort and Int32
				// ones by getInt. The six nullable columns and their flags follow, and RepId comes
				// last in buf[26].
				case 4 :
				case 5 :
				case 7 :
				case 15 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((int[]) buf[6])[0] = rslt.getInt(7);
					((short[]) buf[7])[0] = rslt.getShort(8);
					((short[]) buf[8])[0] = rslt.getShort(9);
					((short[]) buf[9])[0] = rslt.getShort(10);
					((short[]) buf[10])[0] = rslt.getShort(11);
					((short[]) buf[11])[0] = rslt.getShort(12);
					((short[]) buf[12])[0] = rslt.getShort(13);
					((int[]) buf[13])[0] = rslt.getInt(14);
					((string[]) buf[14])[0] = rslt.getString(15, 254);
					((bool[]) buf[15])[0] = rslt.wasNull(15);
					((string[]) buf[16])[0] = rslt.getVarchar(16);
					((bool[]) buf[17])[0] = rslt.wasNull(16);
					((DateTime[]) buf[18])[0] = rslt.getGXDateTime(17);
					((bool[]) buf[19])[0] = rslt.wasNull(17);
					((string[]) buf[20])[0] = rslt.getVarchar(18);
					((bool[]) buf[21])[0] = rslt.wasNull(18);
					((DateTime[]) buf[22])[0] = rslt.getGXDateTime(19);
					((bool[]) buf[23])[0] = rslt.wasNull(19);
					((string[]) buf[24])[0] = rslt.getVarchar(20);
					((bool[]) buf[25])[0] = rslt.wasNull(20);
					((int[]) buf[26])[0] = rslt.getInt(21);
					return;
				// Cursors that select RepId alone: the Repository reads 6 and 28 and the
				// Repository reference check 12.
				case 6 :
				case 12 :
				case 28 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				// The key-only policy read: RepId, then SecPolId.
				case 8 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
				// The UserRepository reference check returns UserGUID first, as a 40-character
				// string, then RepId.
				case 13 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
				// The Role reference check returns RepId, then RoleId as a long.
				case 14 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				// The key-only language read: RepId, SecPolId and the three-character SecPolLngId.
				case 17 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 3);
					return;
				// The key-only property read: RepId, SecPolId, then the 60-character property id
				// and the 40-character token.
				case 23 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					return;
			}
		}

		/// <summary>
		/// Names the store that every cursor here runs against.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Forwards binding to the base class unchanged.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter rslt ,
		                                     Object[] parms )
		{
			base.setParameters( cursor, rslt, parms);
		}
	}
}

/*
 * Defines the SQL statements that read and write user application permission rows (gam.UserAppPrm)
 * and their property rows (gam.UserAppPrmProp), and copies fetched columns back into caller
 * buffers. cursorDefinitions builds a static table of twenty CursorDef entries once. Each entry
 * pairs a named statement with its ParDef parameter list, and the cursor number given to
 * getResults is a position in that table. getResults unpacks one fetched row for the statements
 * that return columns, writing each value into slot 0 of a buffer array and adding a null flag
 * after each nullable column. Parameter binding is left to the base class, and getDataStoreName
 * ties the statements to the store named "GAM".
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Implements IDataStoreHelper on top of DataStoreHelperBase and holds no per-instance fields;
	/// its only state is the static statement table.
	/// </summary>
	public class userappprm_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances because it is static, and null until cursorDefinitions runs. Its
		/// positions 0 to 19 are the cursor numbers getResults switches on: position 4 is BC001M6,
		/// whose single UserGUID column matches case 4, and position 5 is BC001M7, whose two
		/// AppPermission columns match case 5.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Builds the parameter lists and the statement table on the first call only; later calls
		/// find def already set and do nothing.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Once def is assigned, the arrays below are never rebuilt for the life of the loaded
			// type, so an edited ParDef or SQL text is not picked up by a table built earlier.
			if ( def == null )
			{
				// Parameters for the locked read of one property row. All seven key columns are
				// listed in the same order as the WHERE clause, and BC001M3, M15, M16 and M19 use
				// identical lists. Each ParDef gives a name, a GXType and two size numbers; the
				// first size matches the length getResults reads back, for example 40 for UserGUID
				// and 254 for UserAppPrmToken.
				Object[] prmBC001M2;
				prmBC001M2 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAppPrmToken",GXType.NChar,254,0) ,
				new ParDef("@UserAppPrmPropId",GXType.NChar,60,0) ,
				new ParDef("@UserAppPrmPropToken",GXType.NChar,40,0)
				};
				Object[] prmBC001M3;
				prmBC001M3 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAppPrmToken",GXType.NChar,254,0) ,
				new ParDef("@UserAppPrmPropId",GXType.NChar,60,0) ,
				new ParDef("@UserAppPrmPropToken",GXType.NChar,40,0)
				};
				// Five-column key of a UserAppPrm row: RepId, UserGUID, AppId, AppPrmGUID and
				// UserAppPrmToken. The same list, in the same order, serves BC001M5, M8, M9, M12
				// and M14, and serves M20 as the parent key of property rows.
				Object[] prmBC001M4;
				prmBC001M4 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAppPrmToken",GXType.NChar,254,0)
				};
				Object[] prmBC001M5;
				prmBC001M5 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAppPrmToken",GXType.NChar,254,0)
				};
				// UserGUID comes before RepId here, following the WHERE clause of BC001M6, unlike
				// the RepId-first key lists. BC001M21 at the end of the table repeats this pair
				// for an identical statement.
				Object[] prmBC001M6;
				prmBC001M6 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Three columns locate one AppPermission row; BC001M13 has the same text and an
				// identical list.
				Object[] prmBC001M7;
				prmBC001M7 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0)
				};
				Object[] prmBC001M8;
				prmBC001M8 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAppPrmToken",GXType.NChar,254,0)
				};
				Object[] prmBC001M9;
				prmBC001M9 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAppPrmToken",GXType.NChar,254,0)
				};
				// Insert parameters follow the column order of the VALUES list: AppPrmName,
				// UserAppPrmToken, type, inheritance flag and four audit columns, then the key. In
				// this key part AppId comes before UserGUID, unlike the WHERE-clause order used
				// elsewhere. Only the four audit parameters are marked Nullable.
				Object[] prmBC001M10;
				prmBC001M10 = new Object[] {
				new ParDef("@AppPrmName",GXType.NChar,254,0) ,
				new ParDef("@UserAppPrmToken",GXType.NChar,254,0) ,
				new ParDef("@UserAppPrmType",GXType.NChar,1,0) ,
				new ParDef("@UserAppPrmInh",GXType.Boolean,4,0) ,
				new ParDef("@UserAppPrmCreDate",GXType.DateTime2,10,5){Nullable=true} ,
				new ParDef("@UserAppPrmCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserAppPrmUpdDate",GXType.DateTime2,10,5){Nullable=true} ,
				new ParDef("@UserAppPrmUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0)
				};
				// Update parameters put the SET values first and the five WHERE key columns last.
				// UserAppPrmToken and the other key columns appear only in the WHERE part, so this
				// statement cannot change them.
				Object[] prmBC001M11;
				prmBC001M11 = new Object[] {
				new ParDef("@AppPrmName",GXType.NChar,254,0) ,
				new ParDef("@UserAppPrmType",GXType.NChar,1,0) ,
				new ParDef("@UserAppPrmInh",GXType.Boolean,4,0) ,
				new ParDef("@UserAppPrmCreDate",GXType.DateTime2,10,5){Nullable=true} ,
				new ParDef("@UserAppPrmCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserAppPrmUpdDate",GXType.DateTime2,10,5){Nullable=true} ,
				new ParDef("@UserAppPrmUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAppPrmToken",GXType.NChar,254,0)
				};
				Object[] prmBC001M12;
				prmBC001M12 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAppPrmToken",GXType.NChar,254,0)
				};
				Object[] prmBC001M13;
				prmBC001M13 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0)
				};
				Object[] prmBC001M14;
				prmBC001M14 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAppPrmToken",GXType.NChar,254,0)
				};
				Object[] prmBC001M15;
				prmBC001M15 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAppPrmToken",GXType.NChar,254,0) ,
				new ParDef("@UserAppPrmPropId",GXType.NChar,60,0) ,
				new ParDef("@UserAppPrmPropToken",GXType.NChar,40,0)
				};
				Object[] prmBC001M16;
				prmBC001M16 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAppPrmToken",GXType.NChar,254,0) ,
				new ParDef("@UserAppPrmPropId",GXType.NChar,60,0) ,
				new ParDef("@UserAppPrmPropToken",GXType.NChar,40,0)
				};
				// Insert of a property row, ordered like its INSERT column list, which puts RepId,
				// AppId and AppPrmGUID last. UserAppPrmPropValue is declared NVarChar with size
				// 2048 and is Nullable, like the four audit parameters.
				Object[] prmBC001M17;
				prmBC001M17 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAppPrmToken",GXType.NChar,254,0) ,
				new ParDef("@UserAppPrmPropId",GXType.NChar,60,0) ,
				new ParDef("@UserAppPrmPropToken",GXType.NChar,40,0) ,
				new ParDef("@UserAppPrmPropCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserAppPrmPropCreDate",GXType.DateTime2,10,5){Nullable=true} ,
				new ParDef("@UserAppPrmPropUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserAppPrmPropUpdDate",GXType.DateTime2,10,5){Nullable=true} ,
				new ParDef("@UserAppPrmPropValue",GXType.NVarChar,2048,100){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0)
				};
				// The property update sets only the four audit columns and the value, and matches
				// all seven key columns in WHERE. When no row has that key, the UPDATE changes
				// nothing; it does not create a row.
				Object[] prmBC001M18;
				prmBC001M18 = new Object[] {
				new ParDef("@UserAppPrmPropCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserAppPrmPropCreDate",GXType.DateTime2,10,5){Nullable=true} ,
				new ParDef("@UserAppPrmPropUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserAppPrmPropUpdDate",GXType.DateTime2,10,5){Nullable=true} ,
				new ParDef("@UserAppPrmPropValue",GXType.NVarChar,2048,100){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAppPrmToken",GXType.NChar,254,0) ,
				new ParDef("@UserAppPrmPropId",GXType.NChar,60,0) ,
				new ParDef("@UserAppPrmPropToken",GXType.NChar,40,0)
				};
				Object[] prmBC001M19;
				prmBC001M19 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAppPrmToken",GXType.NChar,254,0) ,
				new ParDef("@UserAppPrmPropId",GXType.NChar,60,0) ,
				new ParDef("@UserAppPrmPropToken",GXType.NChar,40,0)
				};
				// Only the five parent-key columns: BC001M20 uses them to list every property row
				// under one UserAppPrm key, rather than a single row.
				Object[] prmBC001M20;
				prmBC001M20 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("@UserAppPrmToken",GXType.NChar,254,0)
				};
				Object[] prmBC001M21;
				prmBC001M21 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				 // Positions 0 to 7 are BC001M2 to M9, positions 8 to 10 are the UserAppPrm
				 // insert, update and delete, and positions 11 to 14 are M13 to M16. Positions 15
				 // to 17 are the property insert, update and delete, and 18 and 19 are M20 and
				 // M21. Where a query carries OPTION (FAST n), its row-count argument equals n.
				 // UPDLOCK in M2 and M4 holds SQL Server update locks until the transaction ends,
				 // while M3 and M5 read with NOLOCK. M8 and M14 inner-join AppPermission, so a row
				 // without a matching permission is not returned.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					  new GeneXus.Data.NTier.ADO.CursorDef("BC001M2", "SELECT [UserGUID], [UserAppPrmToken], [UserAppPrmPropId], [UserAppPrmPropToken], [UserAppPrmPropCreUser], [UserAppPrmPropCreDate], [UserAppPrmPropUpdUser], [UserAppPrmPropUpdDate], [UserAppPrmPropValue], [RepId], [AppId], [AppPrmGUID] FROM gam.[UserAppPrmProp] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [UserAppPrmToken] = @UserAppPrmToken AND [UserAppPrmPropId] = @UserAppPrmPropId AND [UserAppPrmPropToken] = @UserAppPrmPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001M2,1, GxCacheFrequency.OFF ,true,false )
					 ,new GeneXus.Data.NTier.ADO.CursorDef("BC001M3", "SELECT [UserGUID], [UserAppPrmToken], [UserAppPrmPropId], [UserAppPrmPropToken], [UserAppPrmPropCreUser], [UserAppPrmPropCreDate], [UserAppPrmPropUpdUser], [UserAppPrmPropUpdDate], [UserAppPrmPropValue], [RepId], [AppId], [AppPrmGUID] FROM gam.[UserAppPrmProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [UserAppPrmToken] = @UserAppPrmToken AND [UserAppPrmPropId] = @UserAppPrmPropId AND [UserAppPrmPropToken] = @UserAppPrmPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001M3,1, GxCacheFrequency.OFF ,true,false )
					 ,new GeneXus.Data.NTier.ADO.CursorDef("BC001M4", "SELECT [UserAppPrmToken], [UserAppPrmType], [UserAppPrmInh], [UserAppPrmCreDate], [UserAppPrmCreUser], [UserAppPrmUpdDate], [UserAppPrmUpdUser], [RepId], [AppId], [UserGUID], [AppPrmGUID], [AppPrmName] FROM gam.[UserAppPrm] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [UserAppPrmToken] = @UserAppPrmToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001M4,1, GxCacheFrequency.OFF ,true,false )
					 ,new GeneXus.Data.NTier.ADO.CursorDef("BC001M5", "SELECT [UserAppPrmToken], [UserAppPrmType], [UserAppPrmInh], [UserAppPrmCreDate], [UserAppPrmCreUser], [UserAppPrmUpdDate], [UserAppPrmUpdUser], [RepId], [AppId], [UserGUID], [AppPrmGUID], [AppPrmName] FROM gam.[UserAppPrm] WITH (NOLOCK) WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [UserAppPrmToken] = @UserAppPrmToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001M5,1, GxCacheFrequency.OFF ,true,false )
					 ,new GeneXus.Data.NTier.ADO.CursorDef("BC001M6", "SELECT [UserGUID] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001M6,1, GxCacheFrequency.OFF ,true,false )
					 ,new GeneXus.Data.NTier.ADO.CursorDef("BC001M7", "SELECT [AppPrmName], [AppPrmDsc] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001M7,1, GxCacheFrequency.OFF ,true,false )
					 ,new GeneXus.Data.NTier.ADO.CursorDef("BC001M8", "SELECT TM1.[UserAppPrmToken], TM1.[AppPrmName], T2.[AppPrmDsc], TM1.[UserAppPrmType], TM1.[UserAppPrmInh], TM1.[UserAppPrmCreDate], TM1.[UserAppPrmCreUser], TM1.[UserAppPrmUpdDate], TM1.[UserAppPrmUpdUser], TM1.[RepId], TM1.[AppId], TM1.[UserGUID], TM1.[AppPrmGUID] FROM (gam.[UserAppPrm] TM1 WITH (NOLOCK) INNER JOIN gam.[AppPermission] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId] AND T2.[AppId] = TM1.[AppId] AND T2.[AppPrmGUID] = TM1.[AppPrmGUID]) WHERE TM1.[RepId] = @RepId and TM1.[UserGUID] = @UserGUID and TM1.[AppId] = @AppId and TM1.[AppPrmGUID] = @AppPrmGUID and TM1.[UserAppPrmToken] = @UserAppPrmToken ORDER BY TM1.[RepId], TM1.[UserGUID], TM1.[AppId], TM1.[AppPrmGUID], TM1.[UserAppPrmToken]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001M8,100, GxCacheFrequency.OFF ,true,false )
					 ,new GeneXus.Data.NTier.ADO.CursorDef("BC001M9", "SELECT [RepId], [UserGUID], [AppId], [AppPrmGUID], [UserAppPrmToken] FROM gam.[UserAppPrm] WITH (NOLOCK) WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [UserAppPrmToken] = @UserAppPrmToken  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001M9,1, GxCacheFrequency.OFF ,true,false )
					 ,new GeneXus.Data.NTier.ADO.CursorDef("BC001M10", "INSERT INTO gam.[UserAppPrm]([AppPrmName], [UserAppPrmToken], [UserAppPrmType], [UserAppPrmInh], [UserAppPrmCreDate], [UserAppPrmCreUser], [UserAppPrmUpdDate], [UserAppPrmUpdUser], [RepId], [AppId], [UserGUID], [AppPrmGUID]) VALUES(@AppPrmName, @UserAppPrmToken, @UserAppPrmType, @UserAppPrmInh, @UserAppPrmCreDate, @UserAppPrmCreUser, @UserAppPrmUpdDate, @UserAppPrmUpdUser, @RepId, @AppId, @UserGUID, @AppPrmGUID)", GxErrorMask.GX_NOMASK,prmBC001M10)
					 ,new GeneXus.Data.NTier.ADO.CursorDef("BC001M11", "UPDATE gam.[UserAppPrm] SET [AppPrmName]=@AppPrmName, [UserAppPrmType]=@UserAppPrmType, [UserAppPrmInh]=@UserAppPrmInh, [UserAppPrmCreDate]=@UserAppPrmCreDate, [UserAppPrmCreUser]=@UserAppPrmCreUser, [UserAppPrmUpdDate]=@UserAppPrmUpdDate, [UserAppPrmUpdUser]=@UserAppPrmUpdUser  WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [UserAppPrmToken] = @UserAppPrmToken", GxErrorMask.GX_NOMASK,prmBC001M11)
					 ,new GeneXus.Data.NTier.ADO.CursorDef("BC001M12", "DELETE FROM gam.[UserAppPrm]  WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [UserAppPrmToken] = @UserAppPrmToken", GxErrorMask.GX_NOMASK,prmBC001M12)
					 ,new GeneXus.Data.NTier.ADO.CursorDef("BC001M13", "SELECT [AppPrmName], [AppPrmDsc] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001M13,1, GxCacheFrequency.OFF ,true,false )
					 ,new GeneXus.Data.NTier.ADO.CursorDef("BC001M14", "SELECT TM1.[UserAppPrmToken], TM1.[AppPrmName], T2.[AppPrmDsc], TM1.[UserAppPrmType], TM1.[UserAppPrmInh], TM1.[UserAppPrmCreDate], TM1.[UserAppPrmCreUser], TM1.[UserAppPrmUpdDate], TM1.[UserAppPrmUpdUser], TM1.[RepId], TM1.[AppId], TM1.[UserGUID], TM1.[AppPrmGUID] FROM (gam.[UserAppPrm] TM1 WITH (NOLOCK) INNER JOIN gam.[AppPermission] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId] AND T2.[AppId] = TM1.[AppId] AND T2.[AppPrmGUID] = TM1.[AppPrmGUID]) WHERE TM1.[RepId] = @RepId and TM1.[UserGUID] = @UserGUID and TM1.[AppId] = @AppId and TM1.[AppPrmGUID] = @AppPrmGUID and TM1.[UserAppPrmToken] = @UserAppPrmToken ORDER BY TM1.[RepId], TM1.[UserGUID], TM1.[AppId], TM1.[AppPrmGUID], TM1.[UserAppPrmToken]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001M14,100, GxCacheFrequency.OFF ,true,false )
					 ,new GeneXus.Data.NTier.ADO.CursorDef("BC001M15", "SELECT [UserGUID], [UserAppPrmToken], [UserAppPrmPropId], [UserAppPrmPropToken], [UserAppPrmPropCreUser], [UserAppPrmPropCreDate], [UserAppPrmPropUpdUser], [UserAppPrmPropUpdDate], [UserAppPrmPropValue], [RepId], [AppId], [AppPrmGUID] FROM gam.[UserAppPrmProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [UserGUID] = @UserGUID and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID and [UserAppPrmToken] = @UserAppPrmToken and [UserAppPrmPropId] = @UserAppPrmPropId and [UserAppPrmPropToken] = @UserAppPrmPropToken ORDER BY [RepId], [UserGUID], [AppId], [AppPrmGUID], [UserAppPrmToken], [UserAppPrmPropId], [UserAppPrmPropToken]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001M15,11, GxCacheFrequency.OFF ,true,false )
					 ,new GeneXus.Data.NTier.ADO.CursorDef("BC001M16", "SELECT [RepId], [UserGUID], [AppId], [AppPrmGUID], [UserAppPrmToken], [UserAppPrmPropId], [UserAppPrmPropToken] FROM gam.[UserAppPrmProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [UserAppPrmToken] = @UserAppPrmToken AND [UserAppPrmPropId] = @UserAppPrmPropId AND [UserAppPrmPropToken] = @UserAppPrmPropToken  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001M16,1, GxCacheFrequency.OFF ,true,false )
					 ,new GeneXus.Data.NTier.ADO.CursorDef("BC001M17", "INSERT INTO gam.[UserAppPrmProp]([UserGUID], [UserAppPrmToken], [UserAppPrmPropId], [UserAppPrmPropToken], [UserAppPrmPropCreUser], [UserAppPrmPropCreDate], [UserAppPrmPropUpdUser], [UserAppPrmPropUpdDate], [UserAppPrmPropValue], [RepId], [AppId], [AppPrmGUID]) VALUES(@UserGUID, @UserAppPrmToken, @UserAppPrmPropId, @UserAppPrmPropToken, @UserAppPrmPropCreUser, @UserAppPrmPropCreDate, @UserAppPrmPropUpdUser, @UserAppPrmPropUpdDate, @UserAppPrmPropValue, @RepId, @AppId, @AppPrmGUID)", GxErrorMask.GX_NOMASK,prmBC001M17)
					 ,new GeneXus.Data.NTier.ADO.CursorDef("BC001M18", "UPDATE gam.[UserAppPrmProp] SET [UserAppPrmPropCreUser]=@UserAppPrmPropCreUser, [UserAppPrmPropCreDate]=@UserAppPrmPropCreDate, [UserAppPrmPropUpdUser]=@UserAppPrmPropUpdUser, [UserAppPrmPropUpdDate]=@UserAppPrmPropUpdDate, [UserAppPrmPropValue]=@UserAppPrmPropValue  WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [UserAppPrmToken] = @UserAppPrmToken AND [UserAppPrmPropId] = @UserAppPrmPropId AND [UserAppPrmPropToken] = @UserAppPrmPropToken", GxErrorMask.GX_NOMASK,prmBC001M18)
					 ,new GeneXus.Data.NTier.ADO.CursorDef("BC001M19", "DELETE FROM gam.[UserAppPrmProp]  WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [UserAppPrmToken] = @UserAppPrmToken AND [UserAppPrmPropId] = @UserAppPrmPropId AND [UserAppPrmPropToken] = @UserAppPrmPropToken", GxErrorMask.GX_NOMASK,prmBC001M19)
					 ,new GeneXus.Data.NTier.ADO.CursorDef("BC001M20", "SELECT [UserGUID], [UserAppPrmToken], [UserAppPrmPropId], [UserAppPrmPropToken], [UserAppPrmPropCreUser], [UserAppPrmPropCreDate], [UserAppPrmPropUpdUser], [UserAppPrmPropUpdDate], [UserAppPrmPropValue], [RepId], [AppId], [AppPrmGUID] FROM gam.[UserAppPrmProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [UserGUID] = @UserGUID and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID and [UserAppPrmToken] = @UserAppPrmToken ORDER BY [RepId], [UserGUID], [AppId], [AppPrmGUID], [UserAppPrmToken], [UserAppPrmPropId], [UserAppPrmPropToken]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001M20,11, GxCacheFrequency.OFF ,true,false )
					 ,new GeneXus.Data.NTier.ADO.CursorDef("BC001M21", "SELECT [UserGUID] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001M21,1, GxCacheFrequency.OFF ,true,false )
				 };
			}
		}
		/// <summary>
		/// Copies the current row of a query into caller buffers. Each buf element is an array
		/// whose slot 0 receives one value, and for a nullable column the next element receives
		/// rslt.wasNull for that column. Column numbers are 1-based SELECT positions, and buf
		/// indices run ahead of them by one for each null flag already written. For cursor 0,
		/// column 5 (UserAppPrmPropCreUser) goes to buf[4] with its flag in buf[5], and column 12
		/// (AppPrmGUID) ends in buf[16].
		/// </summary>
		public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
		{
			// Positions 8 to 10 and 15 to 17 hold INSERT, UPDATE and DELETE statements with no
			// result set. They have no case, so the call returns without touching buf, as it does
			// for any other unmatched number.
			switch ( cursor )
			{
					// BC001M2, the locked read of one property row. It starts with four
					// fixed-length strings (UserGUID, token, property id, property token). The
					// four audit columns and the value follow, each with a null flag. Last come
					// RepId as int, AppId as long (although it is bound as Decimal) and
					// AppPrmGUID.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 254);
						((string[]) buf[2])[0] = rslt.getString(3, 60);
						((string[]) buf[3])[0] = rslt.getString(4, 40);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
						((bool[]) buf[7])[0] = rslt.wasNull(6);
						((string[]) buf[8])[0] = rslt.getVarchar(7);
						((bool[]) buf[9])[0] = rslt.wasNull(7);
						((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
						((bool[]) buf[11])[0] = rslt.wasNull(8);
						((string[]) buf[12])[0] = rslt.getVarchar(9);
						((bool[]) buf[13])[0] = rslt.wasNull(9);
						((int[]) buf[14])[0] = rslt.getInt(10);
						((long[]) buf[15])[0] = rslt.getLong(11);
						((string[]) buf[16])[0] = rslt.getString(12, 40);
						return;
					// BC001M3 selects the same columns as BC001M2 without the update lock, so the
					// buffer layout is identical and the two cases have to change together.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 254);
						((string[]) buf[2])[0] = rslt.getString(3, 60);
						((string[]) buf[3])[0] = rslt.getString(4, 40);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
						((bool[]) buf[7])[0] = rslt.wasNull(6);
						((string[]) buf[8])[0] = rslt.getVarchar(7);
						((bool[]) buf[9])[0] = rslt.wasNull(7);
						((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
						((bool[]) buf[11])[0] = rslt.wasNull(8);
						((string[]) buf[12])[0] = rslt.getVarchar(9);
						((bool[]) buf[13])[0] = rslt.wasNull(9);
						((int[]) buf[14])[0] = rslt.getInt(10);
						((long[]) buf[15])[0] = rslt.getLong(11);
						((string[]) buf[16])[0] = rslt.getString(12, 40);
						return;
					// BC001M4, the locked read of a UserAppPrm row. UserAppPrmType is a
					// one-character string and UserAppPrmInh a bool without a null flag. Only the
					// four audit columns get flags, so twelve columns fill sixteen buffers, with
					// AppPrmName last in buf[15].
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 254);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((string[]) buf[5])[0] = rslt.getVarchar(5);
						((bool[]) buf[6])[0] = rslt.wasNull(5);
						((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
						((bool[]) buf[8])[0] = rslt.wasNull(6);
						((string[]) buf[9])[0] = rslt.getVarchar(7);
						((bool[]) buf[10])[0] = rslt.wasNull(7);
						((int[]) buf[11])[0] = rslt.getInt(8);
						((long[]) buf[12])[0] = rslt.getLong(9);
						((string[]) buf[13])[0] = rslt.getString(10, 40);
						((string[]) buf[14])[0] = rslt.getString(11, 40);
						((string[]) buf[15])[0] = rslt.getString(12, 254);
						return;
					// BC001M5, the unlocked form of BC001M4, uses the same sixteen-buffer layout.
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 254);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((string[]) buf[5])[0] = rslt.getVarchar(5);
						((bool[]) buf[6])[0] = rslt.wasNull(5);
						((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
						((bool[]) buf[8])[0] = rslt.wasNull(6);
						((string[]) buf[9])[0] = rslt.getVarchar(7);
						((bool[]) buf[10])[0] = rslt.wasNull(7);
						((int[]) buf[11])[0] = rslt.getInt(8);
						((long[]) buf[12])[0] = rslt.getLong(9);
						((string[]) buf[13])[0] = rslt.getString(10, 40);
						((string[]) buf[14])[0] = rslt.getString(11, 40);
						((string[]) buf[15])[0] = rslt.getString(12, 254);
						return;
					// BC001M6 selects only UserGUID, so one 40-character buffer is filled.
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						return;
					// BC001M7 reads AppPrmName and AppPrmDsc from AppPermission; only the
					// description gets a null flag, in buf[2].
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 254);
						((string[]) buf[1])[0] = rslt.getString(2, 254);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						return;
					// BC001M8 lists its columns in a different order from case 2: AppPrmName comes
					// second and the joined AppPrmDsc third, with its flag in buf[3]. Thirteen
					// columns fill eighteen buffers, so RepId lands in buf[14] here but in buf[11]
					// in case 2.
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 254);
						((string[]) buf[1])[0] = rslt.getString(2, 254);
						((string[]) buf[2])[0] = rslt.getString(3, 254);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getString(4, 1);
						((bool[]) buf[5])[0] = rslt.getBool(5);
						((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
						((bool[]) buf[7])[0] = rslt.wasNull(6);
						((string[]) buf[8])[0] = rslt.getVarchar(7);
						((bool[]) buf[9])[0] = rslt.wasNull(7);
						((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
						((bool[]) buf[11])[0] = rslt.wasNull(8);
						((string[]) buf[12])[0] = rslt.getVarchar(9);
						((bool[]) buf[13])[0] = rslt.wasNull(9);
						((int[]) buf[14])[0] = rslt.getInt(10);
						((long[]) buf[15])[0] = rslt.getLong(11);
						((string[]) buf[16])[0] = rslt.getString(12, 40);
						((string[]) buf[17])[0] = rslt.getString(13, 40);
						return;
					// BC001M9 returns only the five key columns, with no null flags, as RepId
					// (int), UserGUID, AppId (long), AppPrmGUID and UserAppPrmToken. A returned
					// row shows that a record with that key is stored.
					case 7 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getString(4, 40);
						((string[]) buf[4])[0] = rslt.getString(5, 254);
						return;
					// BC001M13 has the same text as BC001M7 and is read the same way as case 5.
					case 11 :
						((string[]) buf[0])[0] = rslt.getString(1, 254);
						((string[]) buf[1])[0] = rslt.getString(2, 254);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						return;
					// BC001M14 has the same statement and eighteen-buffer layout as BC001M8 in
					// case 6.
					case 12 :
						((string[]) buf[0])[0] = rslt.getString(1, 254);
						((string[]) buf[1])[0] = rslt.getString(2, 254);
						((string[]) buf[2])[0] = rslt.getString(3, 254);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getString(4, 1);
						((bool[]) buf[5])[0] = rslt.getBool(5);
						((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
						((bool[]) buf[7])[0] = rslt.wasNull(6);
						((string[]) buf[8])[0] = rslt.getVarchar(7);
						((bool[]) buf[9])[0] = rslt.wasNull(7);
						((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
						((bool[]) buf[11])[0] = rslt.wasNull(8);
						((string[]) buf[12])[0] = rslt.getVarchar(9);
						((bool[]) buf[13])[0] = rslt.wasNull(9);
						((int[]) buf[14])[0] = rslt.getInt(10);
						((long[]) buf[15])[0] = rslt.getLong(11);
						((string[]) buf[16])[0] = rslt.getString(12, 40);
						((string[]) buf[17])[0] = rslt.getString(13, 40);
						return;
					// BC001M15 selects one property row by its full key and uses the same column
					// list and buffers as cases 0 and 1.
					case 13 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 254);
						((string[]) buf[2])[0] = rslt.getString(3, 60);
						((string[]) buf[3])[0] = rslt.getString(4, 40);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
						((bool[]) buf[7])[0] = rslt.wasNull(6);
						((string[]) buf[8])[0] = rslt.getVarchar(7);
						((bool[]) buf[9])[0] = rslt.wasNull(7);
						((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
						((bool[]) buf[11])[0] = rslt.wasNull(8);
						((string[]) buf[12])[0] = rslt.getVarchar(9);
						((bool[]) buf[13])[0] = rslt.wasNull(9);
						((int[]) buf[14])[0] = rslt.getInt(10);
						((long[]) buf[15])[0] = rslt.getLong(11);
						((string[]) buf[16])[0] = rslt.getString(12, 40);
						return;
					// BC001M16 returns the seven key columns of a property row without null flags;
					// RepId and AppId again come back as int and long.
					case 14 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getString(4, 40);
						((string[]) buf[4])[0] = rslt.getString(5, 254);
						((string[]) buf[5])[0] = rslt.getString(6, 60);
						((string[]) buf[6])[0] = rslt.getString(7, 40);
						return;
					// BC001M20 can return several property rows under one UserAppPrm key, in key
					// order. Each call overwrites slot 0 of every buffer, so values from an
					// earlier row are not kept here.
					case 18 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 254);
						((string[]) buf[2])[0] = rslt.getString(3, 60);
						((string[]) buf[3])[0] = rslt.getString(4, 40);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
						((bool[]) buf[7])[0] = rslt.wasNull(6);
						((string[]) buf[8])[0] = rslt.getVarchar(7);
						((bool[]) buf[9])[0] = rslt.wasNull(7);
						((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
						((bool[]) buf[11])[0] = rslt.wasNull(8);
						((string[]) buf[12])[0] = rslt.getVarchar(9);
						((bool[]) buf[13])[0] = rslt.wasNull(9);
						((int[]) buf[14])[0] = rslt.getInt(10);
						((long[]) buf[15])[0] = rslt.getLong(11);
						((string[]) buf[16])[0] = rslt.getString(12, 40);
						return;
					// BC001M21 has the same statement as BC001M6 and fills a single UserGUID
					// buffer.
					case 19 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						return;
			}
		}

		/// <summary>
		/// Names the data store for all these statements; every table in the SQL text is qualified
		/// with the gam schema.
		/// </summary>
		public override String getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Explicit interface implementation that passes the cursor number, setter and values
		/// unchanged to the base class; no cursor gets special handling here.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter rslt ,
                                         Object[] parms )
		{
			base.setParameters( cursor,
                                rslt,
                                parms);
		}

	}

}

/*
 * Holds the SQL statements a data-store helper runs against the GAM store for the
 * gam.AppPrmTokenType table and its two child tables, AppPrmTokenTypeLng and AppPrmTokenTypeEle,
 * which extend its key with a language id or an element name. It also copies each query's result
 * columns into caller buffers. cursorDefinitions builds a static array of 28 cursor definitions
 * once, pairing each statement text with its parameter list. getResults uses the same zero-based
 * position to know which columns a fetched row holds and which typed buffer slots receive them.
 * Reads come in locking and non-locking pairs for each table, alongside INSERT, UPDATE and DELETE
 * statements and lookups on the Application, AppPermission and AppRole tables, while parameter
 * setting is passed straight to the base class.
 */
using System;
using System.Data.SqlClient ;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.SD.Domain;
using GeneXus.Utils;
using GeneXus.Data;

using GeneXus.Data.NTier ;
using GeneXus.Data.NTier.ADO ;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Implements IDataStoreHelper on top of DataStoreHelperBase. Each cursor number is an index
	/// into def, used both to pick a statement and, in getResults, to pick the row layout, so the
	/// two must stay in step.
	/// </summary>
	public class appprmtokentype_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so one array of cursor definitions is shared by every instance of this class. It
		/// stays null until cursorDefinitions first runs and is never reassigned after that.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Builds every parameter list and SQL text as locals and publishes them in def in a single
		/// assignment at the end. Because the field is static, the helper passed as this to the
		/// query definitions is whichever instance first ran this method.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Later calls skip the whole body, so a change to a statement or parameter list takes
			// effect only when def is first built.
			if ( def == null )
			{
				 // Each ParDef gives a parameter name, a GeneXus type, a length and a scale. RepId
				 // (Int32, 9), AppId (Decimal, 12 digits, no scale) and AppPrmTokenTypeGUID (NChar
				 // 40, nullable) form the key shared by every table statement here. This list
				 // serves the ordered token-type read BC001I9.
				 Object[] prmBC001I9;
				 prmBC001I9 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true}
				} ;
				 // Only RepId and AppId, because it goes with BC001I8, which looks up the
				 // Application row and has no token-type column.
				 Object[] prmBC001I8;
				 prmBC001I8 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0)
				} ;
				 // prmBC001I10, I7 and I6 repeat the three-part key for the key-only check and the
				 // two single-row token-type reads.
				 Object[] prmBC001I10;
				 prmBC001I10 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true}
				} ;
				 Object[] prmBC001I7;
				 prmBC001I7 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true}
				} ;
				 Object[] prmBC001I6;
				 prmBC001I6 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true}
				} ;
				 // Insert parameters are listed in the same order as the column names and
				 // placeholders in BC001I11: the seven token-type columns first, then RepId and
				 // AppId. Nullable matches the columns that getResults reads with a wasNull flag,
				 // and the name is the only non-key column without it.
				 Object[] prmBC001I11;
				 prmBC001I11 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeName",GeneXus.Data.GXType.NChar,254,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeDsc",GeneXus.Data.GXType.NChar,254,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeCreDate",GeneXus.Data.GXType.DateTime,8,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeCreUser",GeneXus.Data.GXType.NVarChar,250,60){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeUpdDate",GeneXus.Data.GXType.DateTime,8,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeUpdUser",GeneXus.Data.GXType.NVarChar,250,60){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0)
				} ;
				 // For the UPDATE, the SET values come first and the three key values last,
				 // mirroring the order in which their names appear in BC001I12. The GUID moves
				 // from first place in the insert list to last here.
				 Object[] prmBC001I12;
				 prmBC001I12 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeName",GeneXus.Data.GXType.NChar,254,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeDsc",GeneXus.Data.GXType.NChar,254,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeCreDate",GeneXus.Data.GXType.DateTime,8,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeCreUser",GeneXus.Data.GXType.NVarChar,250,60){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeUpdDate",GeneXus.Data.GXType.DateTime,8,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeUpdUser",GeneXus.Data.GXType.NVarChar,250,60){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true}
				} ;
				 // prmBC001I13 through prmBC001I16 hold the same three key values and serve the
				 // delete, the two reference checks and the second ordered read.
				 Object[] prmBC001I13;
				 prmBC001I13 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true}
				} ;
				 Object[] prmBC001I14;
				 prmBC001I14 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true}
				} ;
				 Object[] prmBC001I15;
				 prmBC001I15 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true}
				} ;
				 Object[] prmBC001I16;
				 prmBC001I16 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true}
				} ;
				 // Language-row statements add AppPrmTokenTypeLngId, an NChar of length 3, to the
				 // three-part key. prmBC001I17, I18, I5, I4 and I21 are identical four-key lists.
				 Object[] prmBC001I17;
				 prmBC001I17 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeLngId",GeneXus.Data.GXType.NChar,3,0)
				} ;
				 Object[] prmBC001I18;
				 prmBC001I18 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeLngId",GeneXus.Data.GXType.NChar,3,0)
				} ;
				 Object[] prmBC001I5;
				 prmBC001I5 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeLngId",GeneXus.Data.GXType.NChar,3,0)
				} ;
				 Object[] prmBC001I4;
				 prmBC001I4 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeLngId",GeneXus.Data.GXType.NChar,3,0)
				} ;
				 // Insert list for BC001I19 holds the GUID, the language id, the localized name
				 // and the nullable localized description, then RepId and AppId, matching the
				 // statement's column order.
				 Object[] prmBC001I19;
				 prmBC001I19 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeLngId",GeneXus.Data.GXType.NChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeNameLng",GeneXus.Data.GXType.NChar,254,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeDscLng",GeneXus.Data.GXType.NChar,254,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0)
				} ;
				 // Update list for BC001I20 holds the two localized texts first, then the four key
				 // values in WHERE-clause order.
				 Object[] prmBC001I20;
				 prmBC001I20 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeNameLng",GeneXus.Data.GXType.NChar,254,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeDscLng",GeneXus.Data.GXType.NChar,254,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeLngId",GeneXus.Data.GXType.NChar,3,0)
				} ;
				 Object[] prmBC001I21;
				 prmBC001I21 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeLngId",GeneXus.Data.GXType.NChar,3,0)
				} ;
				 // This list has no language id, matching BC001I22, which lists all language rows
				 // of one token type.
				 Object[] prmBC001I22;
				 prmBC001I22 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true}
				} ;
				 // Element statements key on AppPrmTokenEleName, an NChar of length 60, after the
				 // three-part key. prmBC001I23, I24, I3, I2 and I27 share this list.
				 Object[] prmBC001I23;
				 prmBC001I23 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenEleName",GeneXus.Data.GXType.NChar,60,0)
				} ;
				 Object[] prmBC001I24;
				 prmBC001I24 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenEleName",GeneXus.Data.GXType.NChar,60,0)
				} ;
				 Object[] prmBC001I3;
				 prmBC001I3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenEleName",GeneXus.Data.GXType.NChar,60,0)
				} ;
				 Object[] prmBC001I2;
				 prmBC001I2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenEleName",GeneXus.Data.GXType.NChar,60,0)
				} ;
				 // Insert list for BC001I25 holds the GUID, the element name, the Int32 order and
				 // the three 254-character texts, then RepId and AppId. No element column except
				 // the GUID is marked Nullable, and cases 0, 1, 21 and 26 in getResults read them
				 // without null flags.
				 Object[] prmBC001I25;
				 prmBC001I25 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenEleName",GeneXus.Data.GXType.NChar,60,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenEleOrder",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenEleDsc",GeneXus.Data.GXType.NChar,254,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenEleWSHost",GeneXus.Data.GXType.NChar,254,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenELWSName",GeneXus.Data.GXType.NChar,254,0) ,
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0)
				} ;
				 // Update list for BC001I26 holds the four editable element values first, then the
				 // four key values.
				 Object[] prmBC001I26;
				 prmBC001I26 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenEleOrder",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenEleDsc",GeneXus.Data.GXType.NChar,254,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenEleWSHost",GeneXus.Data.GXType.NChar,254,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenELWSName",GeneXus.Data.GXType.NChar,254,0) ,
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenEleName",GeneXus.Data.GXType.NChar,60,0)
				} ;
				 Object[] prmBC001I27;
				 prmBC001I27 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenEleName",GeneXus.Data.GXType.NChar,60,0)
				} ;
				 // Three-part key only, matching BC001I28, which returns every element row of one
				 // token type.
				 Object[] prmBC001I28;
				 prmBC001I28 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true}
				} ;
				 // RepId and AppId for the second Application lookup, BC001I29.
				 Object[] prmBC001I29;
				 prmBC001I29 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GeneXus.Data.GXType.Decimal,12,0)
				} ;
				// Reads one element row by its four-part key WITH (UPDLOCK), so SQL Server holds
				// an update lock on the row until the transaction ends, and another UPDLOCK read
				// of that row waits. BC001I3 is the same read WITH (NOLOCK), which takes no shared
				// locks and can return uncommitted data.
				string cmdBufferBC001I2;
				cmdBufferBC001I2="SELECT [AppPrmTokenTypeGUID], [AppPrmTokenEleName], [AppPrmTokenEleOrder], [AppPrmTokenEleDsc], [AppPrmTokenEleWSHost], [AppPrmTokenELWSName], [RepId], [AppId] FROM gam.[AppPrmTokenTypeEle] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID AND [AppPrmTokenEleName] = @AppPrmTokenEleName " ;
				string cmdBufferBC001I3;
				cmdBufferBC001I3="SELECT [AppPrmTokenTypeGUID], [AppPrmTokenEleName], [AppPrmTokenEleOrder], [AppPrmTokenEleDsc], [AppPrmTokenEleWSHost], [AppPrmTokenELWSName], [RepId], [AppId] FROM gam.[AppPrmTokenTypeEle] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID AND [AppPrmTokenEleName] = @AppPrmTokenEleName " ;
				// Locking and non-locking pair for gam.AppPrmTokenTypeLng, keyed by RepId, AppId,
				// GUID and the three-character language id.
				string cmdBufferBC001I4;
				cmdBufferBC001I4="SELECT [AppPrmTokenTypeGUID], [AppPrmTokenTypeLngId], [AppPrmTokenTypeNameLng], [AppPrmTokenTypeDscLng], [RepId], [AppId] FROM gam.[AppPrmTokenTypeLng] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID AND [AppPrmTokenTypeLngId] = @AppPrmTokenTypeLngId " ;
				string cmdBufferBC001I5;
				cmdBufferBC001I5="SELECT [AppPrmTokenTypeGUID], [AppPrmTokenTypeLngId], [AppPrmTokenTypeNameLng], [AppPrmTokenTypeDscLng], [RepId], [AppId] FROM gam.[AppPrmTokenTypeLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID AND [AppPrmTokenTypeLngId] = @AppPrmTokenTypeLngId " ;
				// Locking and non-locking pair for the main gam.AppPrmTokenType row, returning all
				// nine columns, which getResults spreads over fourteen slots.
				string cmdBufferBC001I6;
				cmdBufferBC001I6="SELECT [AppPrmTokenTypeGUID], [AppPrmTokenTypeName], [AppPrmTokenTypeDsc], [AppPrmTokenTypeCreDate], [AppPrmTokenTypeCreUser], [AppPrmTokenTypeUpdDate], [AppPrmTokenTypeUpdUser], [RepId], [AppId] FROM gam.[AppPrmTokenType] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID " ;
				string cmdBufferBC001I7;
				cmdBufferBC001I7="SELECT [AppPrmTokenTypeGUID], [AppPrmTokenTypeName], [AppPrmTokenTypeDsc], [AppPrmTokenTypeCreDate], [AppPrmTokenTypeCreUser], [AppPrmTokenTypeUpdDate], [AppPrmTokenTypeUpdUser], [RepId], [AppId] FROM gam.[AppPrmTokenType] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID " ;
				// Checks for the parent Application row with the given RepId and AppId. The
				// selected value equals the filter, so a row's presence is the only information
				// returned. This and its twin BC001I29 are the only definitions given
				// GxCacheFrequency.HARDLY_EVER; all others use OFF.
				string cmdBufferBC001I8;
				cmdBufferBC001I8="SELECT [RepId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId " ;
				// Same columns as BC001I6 and BC001I7, but with a table alias, an ORDER BY on the
				// full key and OPTION (FAST 100), which asks SQL Server to plan for returning the
				// first 100 rows quickly. Its definition passes 100 as the row-count argument.
				// Across def, that argument equals the FAST value wherever a statement has one and
				// is 1 elsewhere.
				string cmdBufferBC001I9;
				cmdBufferBC001I9="SELECT TM1.[AppPrmTokenTypeGUID], TM1.[AppPrmTokenTypeName], TM1.[AppPrmTokenTypeDsc], TM1.[AppPrmTokenTypeCreDate], TM1.[AppPrmTokenTypeCreUser], TM1.[AppPrmTokenTypeUpdDate], TM1.[AppPrmTokenTypeUpdUser], TM1.[RepId], TM1.[AppId] FROM gam.[AppPrmTokenType] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId and TM1.[AppId] = @AppId and TM1.[AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID ORDER BY TM1.[RepId], TM1.[AppId], TM1.[AppPrmTokenTypeGUID]  OPTION (FAST 100)" ;
				// Returns only key columns with FAST 1. A fetched row shows that the key already
				// exists, so case 8 carries just RepId, AppId and the GUID.
				string cmdBufferBC001I10;
				cmdBufferBC001I10="SELECT [RepId], [AppId], [AppPrmTokenTypeGUID] FROM gam.[AppPrmTokenType] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID  OPTION (FAST 1)" ;
				// INSERT for gam.AppPrmTokenType, whose placeholders appear in the same order as
				// prmBC001I11. This and the other eight INSERT, UPDATE and DELETE texts use the
				// short CursorDef form in def.
				string cmdBufferBC001I11;
				cmdBufferBC001I11="INSERT INTO gam.[AppPrmTokenType]([AppPrmTokenTypeGUID], [AppPrmTokenTypeName], [AppPrmTokenTypeDsc], [AppPrmTokenTypeCreDate], [AppPrmTokenTypeCreUser], [AppPrmTokenTypeUpdDate], [AppPrmTokenTypeUpdUser], [RepId], [AppId]) VALUES(@AppPrmTokenTypeGUID, @AppPrmTokenTypeName, @AppPrmTokenTypeDsc, @AppPrmTokenTypeCreDate, @AppPrmTokenTypeCreUser, @AppPrmTokenTypeUpdDate, @AppPrmTokenTypeUpdUser, @RepId, @AppId)" ;
				// Rewrites every non-key column, including the creation date and user, from the
				// parameters. Those values must therefore be supplied again on each update, or the
				// stored ones are replaced.
				string cmdBufferBC001I12;
				cmdBufferBC001I12="UPDATE gam.[AppPrmTokenType] SET [AppPrmTokenTypeName]=@AppPrmTokenTypeName, [AppPrmTokenTypeDsc]=@AppPrmTokenTypeDsc, [AppPrmTokenTypeCreDate]=@AppPrmTokenTypeCreDate, [AppPrmTokenTypeCreUser]=@AppPrmTokenTypeCreUser, [AppPrmTokenTypeUpdDate]=@AppPrmTokenTypeUpdDate, [AppPrmTokenTypeUpdUser]=@AppPrmTokenTypeUpdUser  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID" ;
				// Names only gam.AppPrmTokenType. Rows in the language and element tables have
				// their own DELETE statements, BC001I21 and BC001I27.
				string cmdBufferBC001I13;
				cmdBufferBC001I13="DELETE FROM gam.[AppPrmTokenType]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID" ;
				// TOP 1 lookup for any AppPermission row pointing at the token type. One match is
				// enough to show the reference, so at most one row is fetched.
				string cmdBufferBC001I14;
				cmdBufferBC001I14="SELECT TOP 1 [RepId], [AppId], [AppPrmGUID] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID " ;
				// Same reference check against gam.AppRole, whose columns have different names.
				// @AppId is compared to AppRoleAppId and @AppPrmTokenTypeGUID to
				// AppRoleTokenTypeGUID, while prmBC001I15 keeps the token-type parameter names.
				string cmdBufferBC001I15;
				cmdBufferBC001I15="SELECT TOP 1 [RepId], [AppRoleAppId], [AppRoleRoleId] FROM gam.[AppRole] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppRoleAppId] = @AppId AND [AppRoleTokenTypeGUID] = @AppPrmTokenTypeGUID " ;
				// Text identical to BC001I9, but it has its own def slot (14), so its rows are
				// read by case 14 with the same fourteen-slot layout as case 7.
				string cmdBufferBC001I16;
				cmdBufferBC001I16="SELECT TM1.[AppPrmTokenTypeGUID], TM1.[AppPrmTokenTypeName], TM1.[AppPrmTokenTypeDsc], TM1.[AppPrmTokenTypeCreDate], TM1.[AppPrmTokenTypeCreUser], TM1.[AppPrmTokenTypeUpdDate], TM1.[AppPrmTokenTypeUpdUser], TM1.[RepId], TM1.[AppId] FROM gam.[AppPrmTokenType] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId and TM1.[AppId] = @AppId and TM1.[AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID ORDER BY TM1.[RepId], TM1.[AppId], TM1.[AppPrmTokenTypeGUID]  OPTION (FAST 100)" ;
				// Language row read by full key with an ORDER BY and FAST 11. BC001I18 below
				// returns only its key columns, for an existence test.
				string cmdBufferBC001I17;
				cmdBufferBC001I17="SELECT [AppPrmTokenTypeGUID], [AppPrmTokenTypeLngId], [AppPrmTokenTypeNameLng], [AppPrmTokenTypeDscLng], [RepId], [AppId] FROM gam.[AppPrmTokenTypeLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID and [AppPrmTokenTypeLngId] = @AppPrmTokenTypeLngId ORDER BY [RepId], [AppId], [AppPrmTokenTypeGUID], [AppPrmTokenTypeLngId]  OPTION (FAST 11)" ;
				string cmdBufferBC001I18;
				cmdBufferBC001I18="SELECT [RepId], [AppId], [AppPrmTokenTypeGUID], [AppPrmTokenTypeLngId] FROM gam.[AppPrmTokenTypeLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID AND [AppPrmTokenTypeLngId] = @AppPrmTokenTypeLngId  OPTION (FAST 1)" ;
				string cmdBufferBC001I19;
				cmdBufferBC001I19="INSERT INTO gam.[AppPrmTokenTypeLng]([AppPrmTokenTypeGUID], [AppPrmTokenTypeLngId], [AppPrmTokenTypeNameLng], [AppPrmTokenTypeDscLng], [RepId], [AppId]) VALUES(@AppPrmTokenTypeGUID, @AppPrmTokenTypeLngId, @AppPrmTokenTypeNameLng, @AppPrmTokenTypeDscLng, @RepId, @AppId)" ;
				// Updates only the localized name and description. The key columns sit in the
				// WHERE clause and are never changed.
				string cmdBufferBC001I20;
				cmdBufferBC001I20="UPDATE gam.[AppPrmTokenTypeLng] SET [AppPrmTokenTypeNameLng]=@AppPrmTokenTypeNameLng, [AppPrmTokenTypeDscLng]=@AppPrmTokenTypeDscLng  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID AND [AppPrmTokenTypeLngId] = @AppPrmTokenTypeLngId" ;
				string cmdBufferBC001I21;
				cmdBufferBC001I21="DELETE FROM gam.[AppPrmTokenTypeLng]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID AND [AppPrmTokenTypeLngId] = @AppPrmTokenTypeLngId" ;
				// Without the language-id filter, this returns every language row of one token
				// type, ordered by language id. Case 20 reads each with the same seven-slot layout
				// as cases 2, 3 and 15.
				string cmdBufferBC001I22;
				cmdBufferBC001I22="SELECT [AppPrmTokenTypeGUID], [AppPrmTokenTypeLngId], [AppPrmTokenTypeNameLng], [AppPrmTokenTypeDscLng], [RepId], [AppId] FROM gam.[AppPrmTokenTypeLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID ORDER BY [RepId], [AppId], [AppPrmTokenTypeGUID], [AppPrmTokenTypeLngId]  OPTION (FAST 11)" ;
				// Element row read by full key with ORDER BY and FAST 11. BC001I24 below is the
				// key-only counterpart.
				string cmdBufferBC001I23;
				cmdBufferBC001I23="SELECT [AppPrmTokenTypeGUID], [AppPrmTokenEleName], [AppPrmTokenEleOrder], [AppPrmTokenEleDsc], [AppPrmTokenEleWSHost], [AppPrmTokenELWSName], [RepId], [AppId] FROM gam.[AppPrmTokenTypeEle] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID and [AppPrmTokenEleName] = @AppPrmTokenEleName ORDER BY [RepId], [AppId], [AppPrmTokenTypeGUID], [AppPrmTokenEleName]  OPTION (FAST 11)" ;
				string cmdBufferBC001I24;
				cmdBufferBC001I24="SELECT [RepId], [AppId], [AppPrmTokenTypeGUID], [AppPrmTokenEleName] FROM gam.[AppPrmTokenTypeEle] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID AND [AppPrmTokenEleName] = @AppPrmTokenEleName  OPTION (FAST 1)" ;
				string cmdBufferBC001I25;
				cmdBufferBC001I25="INSERT INTO gam.[AppPrmTokenTypeEle]([AppPrmTokenTypeGUID], [AppPrmTokenEleName], [AppPrmTokenEleOrder], [AppPrmTokenEleDsc], [AppPrmTokenEleWSHost], [AppPrmTokenELWSName], [RepId], [AppId]) VALUES(@AppPrmTokenTypeGUID, @AppPrmTokenEleName, @AppPrmTokenEleOrder, @AppPrmTokenEleDsc, @AppPrmTokenEleWSHost, @AppPrmTokenELWSName, @RepId, @AppId)" ;
				// Rewrites the order, the description and the two web-service text columns. RepId,
				// AppId, the GUID and the element name identify the row and stay unchanged.
				string cmdBufferBC001I26;
				cmdBufferBC001I26="UPDATE gam.[AppPrmTokenTypeEle] SET [AppPrmTokenEleOrder]=@AppPrmTokenEleOrder, [AppPrmTokenEleDsc]=@AppPrmTokenEleDsc, [AppPrmTokenEleWSHost]=@AppPrmTokenEleWSHost, [AppPrmTokenELWSName]=@AppPrmTokenELWSName  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID AND [AppPrmTokenEleName] = @AppPrmTokenEleName" ;
				string cmdBufferBC001I27;
				cmdBufferBC001I27="DELETE FROM gam.[AppPrmTokenTypeEle]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID AND [AppPrmTokenEleName] = @AppPrmTokenEleName" ;
				// Every element row of one token type, ordered by element name, read by case 26.
				string cmdBufferBC001I28;
				cmdBufferBC001I28="SELECT [AppPrmTokenTypeGUID], [AppPrmTokenEleName], [AppPrmTokenEleOrder], [AppPrmTokenEleDsc], [AppPrmTokenEleWSHost], [AppPrmTokenELWSName], [RepId], [AppId] FROM gam.[AppPrmTokenTypeEle] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID ORDER BY [RepId], [AppId], [AppPrmTokenTypeGUID], [AppPrmTokenEleName]  OPTION (FAST 11)" ;
				// Identical to BC001I8 and likewise cached with HARDLY_EVER; case 27 reads it.
				string cmdBufferBC001I29;
				cmdBufferBC001I29="SELECT [RepId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId " ;
				// Array position is the cursor number used by getResults: BC001In sits at n − 2,
				// so BC001I2 is 0, BC001I16 is 14 and BC001I29 is 27. Inserting or reordering an
				// entry shifts every later number and must be matched in getResults. Query entries
				// use the long constructor with this helper and a row count, while the nine
				// INSERT, UPDATE and DELETE entries use the short form without them.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("BC001I2", cmdBufferBC001I2 , true, GxErrorMask.GX_NOMASK, false, this,prmBC001I2,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I3", cmdBufferBC001I3 , true, GxErrorMask.GX_NOMASK, false, this,prmBC001I3,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I4", cmdBufferBC001I4 , true, GxErrorMask.GX_NOMASK, false, this,prmBC001I4,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I5", cmdBufferBC001I5 , true, GxErrorMask.GX_NOMASK, false, this,prmBC001I5,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I6", cmdBufferBC001I6 , true, GxErrorMask.GX_NOMASK, false, this,prmBC001I6,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I7", cmdBufferBC001I7 , true, GxErrorMask.GX_NOMASK, false, this,prmBC001I7,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I8", cmdBufferBC001I8 , true, GxErrorMask.GX_NOMASK, false, this,prmBC001I8,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I9", cmdBufferBC001I9 , true, GxErrorMask.GX_NOMASK, false, this,prmBC001I9,100, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I10", cmdBufferBC001I10 , true, GxErrorMask.GX_NOMASK, false, this,prmBC001I10,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I11", cmdBufferBC001I11 , GxErrorMask.GX_NOMASK, prmBC001I11)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I12", cmdBufferBC001I12 , GxErrorMask.GX_NOMASK, prmBC001I12)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I13", cmdBufferBC001I13 , GxErrorMask.GX_NOMASK, prmBC001I13)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I14", cmdBufferBC001I14 , true, GxErrorMask.GX_NOMASK, false, this,prmBC001I14,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I15", cmdBufferBC001I15 , true, GxErrorMask.GX_NOMASK, false, this,prmBC001I15,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I16", cmdBufferBC001I16 , true, GxErrorMask.GX_NOMASK, false, this,prmBC001I16,100, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I17", cmdBufferBC001I17 , true, GxErrorMask.GX_NOMASK, false, this,prmBC001I17,11, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I18", cmdBufferBC001I18 , true, GxErrorMask.GX_NOMASK, false, this,prmBC001I18,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I19", cmdBufferBC001I19 , GxErrorMask.GX_NOMASK, prmBC001I19)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I20", cmdBufferBC001I20 , GxErrorMask.GX_NOMASK, prmBC001I20)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I21", cmdBufferBC001I21 , GxErrorMask.GX_NOMASK, prmBC001I21)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I22", cmdBufferBC001I22 , true, GxErrorMask.GX_NOMASK, false, this,prmBC001I22,11, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I23", cmdBufferBC001I23 , true, GxErrorMask.GX_NOMASK, false, this,prmBC001I23,11, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I24", cmdBufferBC001I24 , true, GxErrorMask.GX_NOMASK, false, this,prmBC001I24,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I25", cmdBufferBC001I25 , GxErrorMask.GX_NOMASK, prmBC001I25)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I26", cmdBufferBC001I26 , GxErrorMask.GX_NOMASK, prmBC001I26)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I27", cmdBufferBC001I27 , GxErrorMask.GX_NOMASK, prmBC001I27)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I28", cmdBufferBC001I28 , true, GxErrorMask.GX_NOMASK, false, this,prmBC001I28,11, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001I29", cmdBufferBC001I29 , true, GxErrorMask.GX_NOMASK, false, this,prmBC001I29,1, GxCacheFrequency.HARDLY_EVER ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of the cursor at position cursor in def into buf, where each
		/// element is a one-element typed array that the caller reads back after the call. The case
		/// number must match the def position, and each buf slot must have the exact array type
		/// cast here, or an InvalidCastException is thrown. A cursor number outside 0 to 27 matches
		/// no case and copies nothing.
		/// </summary>
		public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
		{
			// Statements that share a select list share a layout. For example, cases 0, 1, 21 and
			// 26 all read the same eight element columns, and cases 4, 5, 7 and 14 all read the
			// same nine token-type columns.
			switch ( cursor )
			{
					// Element row from the UPDLOCK read: columns 1 to 8, in select-list order, go
					// to buf[0] to buf[7]. The 40, 60 and 254 passed to getString match the NChar
					// lengths declared for the GUID, element name and text parameters. AppId, a
					// Decimal(12) parameter, comes back through getLong.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 254);
					((string[]) buf[4])[0] = rslt.getString(5, 254);
					((string[]) buf[5])[0] = rslt.getString(6, 254);
					((int[]) buf[6])[0] = rslt.getInt(7);
					((long[]) buf[7])[0] = rslt.getLong(8);
					return;
				// Same eight slots for the NOLOCK element read, BC001I3.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 254);
					((string[]) buf[4])[0] = rslt.getString(5, 254);
					((string[]) buf[5])[0] = rslt.getString(6, 254);
					((int[]) buf[6])[0] = rslt.getInt(7);
					((long[]) buf[7])[0] = rslt.getLong(8);
					return;
				// Language row: six columns fill seven slots. buf[4] records whether column 4, the
				// localized description, was null, so the string in buf[3] goes with that flag.
				// The localized name has no flag, and RepId and AppId land in buf[5] and buf[6].
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((string[]) buf[3])[0] = rslt.getString(4, 254);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((int[]) buf[5])[0] = rslt.getInt(5);
					((long[]) buf[6])[0] = rslt.getLong(6);
					return;
				// Same seven slots for the NOLOCK language read, BC001I5.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((string[]) buf[3])[0] = rslt.getString(4, 254);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((int[]) buf[5])[0] = rslt.getInt(5);
					((long[]) buf[6])[0] = rslt.getLong(6);
					return;
				// Token-type row with null tracking: each nullable column is followed by a bool
				// slot set by wasNull on the same ordinal, so nine columns fill fourteen slots.
				// For example, column 3 (description) lands in buf[2] with its flag in buf[3], and
				// column 4 (creation date) in buf[4] with its flag in buf[5]. RepId and AppId end
				// in buf[12] and buf[13]. The two user columns are read with getVarchar, matching
				// their NVarChar parameters.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getVarchar(7);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((int[]) buf[12])[0] = rslt.getInt(8);
					((long[]) buf[13])[0] = rslt.getLong(9);
					return;
				// Same fourteen slots for the NOLOCK token-type read, BC001I7.
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getVarchar(7);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((int[]) buf[12])[0] = rslt.getInt(8);
					((long[]) buf[13])[0] = rslt.getLong(9);
					return;
				// Application lookup returns one int column, RepId.
				case 6 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				// Rows of the ordered read BC001I9, in the same fourteen-slot layout as case 4.
				case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getVarchar(7);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((int[]) buf[12])[0] = rslt.getInt(8);
					((long[]) buf[13])[0] = rslt.getLong(9);
					return;
				// Key-only existence read: RepId, AppId and the 40-character GUID, with no null
				// flags.
				case 8 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					return;
				// Cases 9, 10 and 11 are the INSERT, UPDATE and DELETE on gam.AppPrmTokenType.
				// They return no rows, so buf is left untouched.
				case 9 :
					return;
				case 10 :
					return;
				case 11 :
					return;
				// AppPermission reference: RepId, AppId and AppPrmGUID are read into int, long and
				// 40-character string slots.
				case 12 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					return;
				// AppRole reference: RepId goes into an int slot, then AppRoleAppId and
				// AppRoleRoleId both go into long slots, so buf[2] must be a long[] here.
				case 13 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				// Second ordered token-type read (BC001I16), with the same fourteen-slot layout as
				// cases 4, 5 and 7.
				case 14 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getVarchar(7);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((int[]) buf[12])[0] = rslt.getInt(8);
					((long[]) buf[13])[0] = rslt.getLong(9);
					return;
				// Language row from BC001I17, with the same seven-slot layout as cases 2 and 3.
				case 15 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((string[]) buf[3])[0] = rslt.getString(4, 254);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((int[]) buf[5])[0] = rslt.getInt(5);
					((long[]) buf[6])[0] = rslt.getLong(6);
					return;
				// Key-only language read: the three token-type keys plus the 3-character language
				// id.
				case 16 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((string[]) buf[3])[0] = rslt.getString(4, 3);
					return;
				// Cases 17 to 19 are the INSERT, UPDATE and DELETE on the language table and
				// return without reading.
				case 17 :
					return;
				case 18 :
					return;
				case 19 :
					return;
				// A language row of one token type from BC001I22, with the same layout as case 2.
				case 20 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((string[]) buf[3])[0] = rslt.getString(4, 254);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((int[]) buf[5])[0] = rslt.getInt(5);
					((long[]) buf[6])[0] = rslt.getLong(6);
					return;
				// Element row from BC001I23 by full key, with the eight slots of case 0.
				case 21 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 254);
					((string[]) buf[4])[0] = rslt.getString(5, 254);
					((string[]) buf[5])[0] = rslt.getString(6, 254);
					((int[]) buf[6])[0] = rslt.getInt(7);
					((long[]) buf[7])[0] = rslt.getLong(8);
					return;
				// Key-only element read: the three token-type keys and the 60-character element
				// name.
				case 22 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((string[]) buf[3])[0] = rslt.getString(4, 60);
					return;
				// Cases 23 to 25 are the element INSERT, UPDATE and DELETE, with nothing to read.
				case 23 :
					return;
				case 24 :
					return;
				case 25 :
					return;
				// An element row of one token type from BC001I28, with the same eight slots.
				case 26 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 254);
					((string[]) buf[4])[0] = rslt.getString(5, 254);
					((string[]) buf[5])[0] = rslt.getString(6, 254);
					((int[]) buf[6])[0] = rslt.getInt(7);
					((long[]) buf[7])[0] = rslt.getLong(8);
					return;
				// Second Application lookup (BC001I29), reading the same single int as case 6.
				case 27 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
			}
		}

		/// <summary>
		/// Names the data store these cursors belong to. Every statement here qualifies its tables
		/// with the gam schema.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Does nothing beyond the base constructor; the cursor array is built by
		/// cursorDefinitions, not here.
		/// </summary>
		public appprmtokentype_bc__default( ) : base()
		 {
		 }
		 /// <summary>
		 /// Implemented explicitly for IDataStoreHelper, so it is reachable only through that
		 /// interface. It forwards the cursor number, setter and parms unchanged to the base class.
		 /// </summary>
		 void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                             IFieldSetter rslt ,
                             Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}
	}
}

/*
 * Data-store helpers that supply SQL cursors for rows of gam.RepositoryCountry, which links a
 * repository to a country. repositorycountry_bc__gam declares no cursors.
 * repositorycountry_bc__default defines twelve, indexed 0 to 11: keyed reads of the link row with
 * and without an update lock, lookups on Repository and Country, joins adding the country name,
 * and the insert, update and delete statements. A data-store provider picks a cursor by index,
 * binds parameters through setParameters, and for queries calls getResults to copy the current row
 * into the caller's one-element buffers.
 */
using System;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Xml.XPath;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace GeneXus.Security.API {
	/// <summary>
	/// Helper with an empty cursor table, so its getResults has nothing to copy.
	/// </summary>
	public class repositorycountry_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, shared by all instances and built on first use.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The returned array is always empty.
			ICursor[] cursors = new ICursor[0];
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public override   string getDataStoreName( )
		{
			return "GAM";
		}

		public repositorycountry_bc__gam( )
		{
		}

		/// <summary>
		/// Parameter binding is left entirely to the base class.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter rslt ,
		                                     Object[] parms )
		{
			base.setParameters( cursor ,
			                    rslt ,
			                    parms );
		}

	}

	/// <summary>
	/// Cursor table for RepositoryCountry; an entry's position in def is the cursor number that
	/// getResults switches on.
	/// </summary>
	public class repositorycountry_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the SQL and parameter definitions are built once, on the first
		/// cursorDefinitions call, and reused by every instance.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Each prm array lists one cursor's parameters. RepId is always an Int32, and
				// CountryId is always a fixed-width NChar of length 9.
				Object[] prmBC001H2;
				 prmBC001H2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@CountryId",GXType.NChar,9,0)
				};
				Object[] prmBC001H3;
				 prmBC001H3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@CountryId",GXType.NChar,9,0)
				};
				// Cursors 2 and 11 look up gam.Repository by RepId alone. Unlike the others, their
				// definitions use GxCacheFrequency.HARDLY_EVER.
				Object[] prmBC001H4;
				 prmBC001H4 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0)
				};
				// Cursors 3 and 9 fetch CountryName by CountryId alone, with no RepId.
				Object[] prmBC001H5;
				 prmBC001H5 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@CountryId",GXType.NChar,9,0)
				};
				// Cursors 4 and 10 join the link row to gam.Country on CountryId with an inner
				// join, so a link whose country row is missing returns no row.
				Object[] prmBC001H6;
				 prmBC001H6 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@CountryId",GXType.NChar,9,0)
				};
				// Cursor 5 returns only the two key columns, enough to test whether the link row
				// exists.
				Object[] prmBC001H7;
				 prmBC001H7 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@CountryId",GXType.NChar,9,0)
				};
				Object[] prmBC001H8;
				 // Insert parameters: the four audit columns are Nullable so they can be written
				 // as NULL, followed by the two key columns.
				 prmBC001H8 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepCountryCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@RepCountryCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@RepCountryUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@RepCountryUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@CountryId",GXType.NChar,9,0)
				};
				Object[] prmBC001H9;
				 // The four audit values feed the update's SET clause and RepId and CountryId its
				 // WHERE clause, in the order they appear in the statement.
				 prmBC001H9 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepCountryCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@RepCountryCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@RepCountryUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@RepCountryUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@CountryId",GXType.NChar,9,0)
				};
				// The delete matches on both key columns.
				Object[] prmBC001H10;
				 prmBC001H10 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@CountryId",GXType.NChar,9,0)
				};
				Object[] prmBC001H11;
				 prmBC001H11 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@CountryId",GXType.NChar,9,0)
				};
				Object[] prmBC001H12;
				 prmBC001H12 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@CountryId",GXType.NChar,9,0)
				};
				Object[] prmBC001H13;
				 prmBC001H13 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0)
				};
				// Array position is the cursor number. Cursors 0 to 5 are BC001H2 to BC001H7, 6 to
				// 8 are the insert, update and delete, and 9 to 11 are BC001H11 to BC001H13, which
				// repeat the SQL of cursors 3, 4 and 2. Cursor 0 reads the link row WITH
				// (UPDLOCK), which in SQL Server holds an update lock on it until the transaction
				// ends. Cursor 1 reads the same row WITH (NOLOCK), taking no shared lock and
				// possibly seeing uncommitted data.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("BC001H2", "SELECT [RepCountryCreDate], [RepCountryCreUser], [RepCountryUpdDate], [RepCountryUpdUser], [RepId], [CountryId] FROM gam.[RepositoryCountry] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [CountryId] = @CountryId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001H2,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001H3", "SELECT [RepCountryCreDate], [RepCountryCreUser], [RepCountryUpdDate], [RepCountryUpdUser], [RepId], [CountryId] FROM gam.[RepositoryCountry] WITH (NOLOCK) WHERE [RepId] = @RepId AND [CountryId] = @CountryId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001H3,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001H4", "SELECT [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001H4,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001H5", "SELECT [CountryName] FROM gam.[Country] WITH (NOLOCK) WHERE [CountryId] = @CountryId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001H5,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001H6", "SELECT T2.[CountryName], TM1.[RepCountryCreDate], TM1.[RepCountryCreUser], TM1.[RepCountryUpdDate], TM1.[RepCountryUpdUser], TM1.[RepId], TM1.[CountryId] FROM (gam.[RepositoryCountry] TM1 WITH (NOLOCK) INNER JOIN gam.[Country] T2 WITH (NOLOCK) ON T2.[CountryId] = TM1.[CountryId]) WHERE TM1.[RepId] = @RepId and TM1.[CountryId] = @CountryId ORDER BY TM1.[RepId], TM1.[CountryId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001H6,100, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001H7", "SELECT [RepId], [CountryId] FROM gam.[RepositoryCountry] WITH (NOLOCK) WHERE [RepId] = @RepId AND [CountryId] = @CountryId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001H7,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001H8", "INSERT INTO gam.[RepositoryCountry]([RepCountryCreDate], [RepCountryCreUser], [RepCountryUpdDate], [RepCountryUpdUser], [RepId], [CountryId]) VALUES(@RepCountryCreDate, @RepCountryCreUser, @RepCountryUpdDate, @RepCountryUpdUser, @RepId, @CountryId)", GxErrorMask.GX_NOMASK,prmBC001H8)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001H9", "UPDATE gam.[RepositoryCountry] SET [RepCountryCreDate]=@RepCountryCreDate, [RepCountryCreUser]=@RepCountryCreUser, [RepCountryUpdDate]=@RepCountryUpdDate, [RepCountryUpdUser]=@RepCountryUpdUser  WHERE [RepId] = @RepId AND [CountryId] = @CountryId", GxErrorMask.GX_NOMASK,prmBC001H9)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001H10", "DELETE FROM gam.[RepositoryCountry]  WHERE [RepId] = @RepId AND [CountryId] = @CountryId", GxErrorMask.GX_NOMASK,prmBC001H10)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001H11", "SELECT [CountryName] FROM gam.[Country] WITH (NOLOCK) WHERE [CountryId] = @CountryId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001H11,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001H12", "SELECT T2.[CountryName], TM1.[RepCountryCreDate], TM1.[RepCountryCreUser], TM1.[RepCountryUpdDate], TM1.[RepCountryUpdUser], TM1.[RepId], TM1.[CountryId] FROM (gam.[RepositoryCountry] TM1 WITH (NOLOCK) INNER JOIN gam.[Country] T2 WITH (NOLOCK) ON T2.[CountryId] = TM1.[CountryId]) WHERE TM1.[RepId] = @RepId and TM1.[CountryId] = @CountryId ORDER BY TM1.[RepId], TM1.[CountryId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001H12,100, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001H13", "SELECT [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001H13,1, GxCacheFrequency.HARDLY_EVER ,true,false )
				   };
			}
		}

		/// <summary>
		/// Copies the current row of the given query cursor into buf, one array per column, always
		/// writing slot 0. A nullable column is followed by its wasNull flag in the next buf entry.
		/// Cursors 6 to 8 have no case because they return no rows, and any unlisted index leaves
		/// buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Cursors 0 and 1 share one layout. There are four nullable audit columns (two
					// dates and two varchar users) with null flags in buf[1], buf[3], buf[5] and
					// buf[7], then RepId in buf[8] and CountryId, read at length 9, in buf[9].
					case 0 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getVarchar(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((int[]) buf[8])[0] = rslt.getInt(5);
					((string[]) buf[9])[0] = rslt.getString(6, 9);
					break;
					case 1 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getVarchar(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((int[]) buf[8])[0] = rslt.getInt(5);
					((string[]) buf[9])[0] = rslt.getString(6, 9);
					break;
					// Only RepId comes back.
					case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
					// CountryName is read as a string of length 120.
					case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 120);
					break;
					// Same layout as cursors 0 and 1 shifted by one entry: CountryName from the
					// join is in buf[0], RepId in buf[9] and CountryId in buf[10].
					case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 120);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((int[]) buf[9])[0] = rslt.getInt(6);
					((string[]) buf[10])[0] = rslt.getString(7, 9);
					break;
					// Key columns only, with CountryId read at its fixed length of 9, matching the
					// NChar(9) parameter.
					case 5 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 9);
					break;
					// Same read as cursor 3, whose SQL it repeats.
					case 9 :
					((string[]) buf[0])[0] = rslt.getString(1, 120);
					break;
					// Same read as cursor 4, whose SQL it repeats.
					case 10 :
					((string[]) buf[0])[0] = rslt.getString(1, 120);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((int[]) buf[9])[0] = rslt.getInt(6);
					((string[]) buf[10])[0] = rslt.getString(7, 9);
					break;
					// Same read as cursor 2, whose SQL it repeats.
					case 11 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
			}
		}

		/// <summary>
		/// Names the GAM data store, as the other helper in this file does.
		/// </summary>
		public override   string getDataStoreName( )
		{
			return "GAM";
		}

		public repositorycountry_bc__default( )
		{
		}

		/// <summary>
		/// Parameter binding is left to the base class, which receives the cursor index and the
		/// values in prm order.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter rslt ,
		                                     Object[] parms )
		{
			base.setParameters( cursor ,
			                    rslt ,
			                    parms );
		}

	}

}

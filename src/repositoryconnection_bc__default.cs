/*
 * Two SQL data-store helpers describe the statements run against the "GAM" store for repository
 * connections. The first helper declares no statements, so its cursor list is empty and its row
 * reader does nothing. The second holds a static table of parameterised SQL Server statements.
 * These statements read, lock, insert, update and delete rows in gam.RepositoryConnection and its
 * child table gam.RepositoryConnAdd, and look up the owning gam.Repository GUID. The table is
 * built the first time its definition method runs while the static field is still null. getResults
 * copies the current row's columns into caller-supplied one-element arrays, choosing the layout by
 * the cursor's position in that table, so the table and the switch must change together.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Helper for the GAM store that declares no statements, so its cursor list and its row reader
	/// have nothing to work with.
	/// </summary>
	public class repositoryconnection_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances; it stays null until cursorDefinitions first runs and then holds
		/// an empty array.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds the empty definition table as a side effect, then returns a new zero-length
		/// array, so callers see no cursors whatever def holds.
		/// </summary>
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[0] ;
			return cursors;
		}

		private void cursorDefinitions()
		{
			// The null check makes the assignment happen once per static lifetime; later calls
			// leave the existing array in place.
			if ( def == null )
			{
				 def = new CursorDef[] {
			 };
			 
			}
		}

		/// <summary>
		/// With no cursors defined, every cursor number reaches the default branch and buf is left
		/// unchanged.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf  )
		{
			switch ( cursor )
			{
				default:
					break ;
			}
		}

		/// <summary>
		/// Same store name as the helper below.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public repositoryconnection_bc__gam( )
		{
		}

		/// <summary>
		/// Explicit interface implementation that forwards unchanged to the base class; nothing
		/// here converts or reorders parms.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter rslt ,
                                             Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

	/// <summary>
	/// Helper holding the statement table for repository connections. The cursor numbers used by
	/// getResults are positions in def, counted from 0, so position 0 is BC000N2 and position 17 is
	/// BC000N19.
	/// </summary>
	public class repositoryconnection_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the table is shared across instances; it is filled only when
		/// cursorDefinitions finds it null.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Each prmbc000nN array lists the named parameters of statement BC000NN. Its string
		/// lengths match the lengths getResults passes to getString, for example 120 for RepConName
		/// and 60 for RepConSrvCon.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 // Full three-part key of one RepositoryConnAdd row, used by the locked read at
				 // position 0.
				 Object[] prmbc000n2;
				 prmbc000n2 = new Object[] {
				new ParDef("@RepId", GXType.Int32,9,0) ,
            new ParDef("@RepConName", GXType.NVarChar,120,0) ,
            new ParDef("@RepConSrvCon", GXType.NVarChar,60,0)
				};
				// Same three-part key, used by the unlocked read of that row at position 1.
				Object[] prmbc000n3;
				prmbc000n3 = new Object[] {
				new ParDef("@RepId", GXType.Int32,9,0) ,
            new ParDef("@RepConName", GXType.NVarChar,120,0) ,
            new ParDef("@RepConSrvCon", GXType.NVarChar,60,0)
				};
				// Two-part key, repository id plus connection name, that identifies one
				// RepositoryConnection row; the other key-only statements reuse this shape.
				Object[] prmbc000n4;
				prmbc000n4 = new Object[] {
				new ParDef("@RepId", GXType.Int32,9,0) ,
            new ParDef("@RepConName", GXType.NVarChar,120,0)
				};
				Object[] prmbc000n5;
				prmbc000n5 = new Object[] {
				new ParDef("@RepId", GXType.Int32,9,0) ,
            new ParDef("@RepConName", GXType.NVarChar,120,0)
				};
				// Repository id alone, used to fetch the owning repository's GUID.
				Object[] prmbc000n6;
				prmbc000n6 = new Object[] {
				new ParDef("@RepId", GXType.Int32,9,0)
				};
				Object[] prmbc000n7;
				prmbc000n7 = new Object[] {
				new ParDef("@RepId", GXType.Int32,9,0) ,
            new ParDef("@RepConName", GXType.NVarChar,120,0)
				};
				// Listed in order of first appearance in the SQL. @RepId appears once here
				// although the statement refers to it twice, because a named SQL Server parameter
				// can be referenced more than once.
				Object[] prmbc000n8;
				prmbc000n8 = new Object[] {
				new ParDef("@RepId", GXType.Int32,9,0) ,
            new ParDef("@RepConUser", GXType.NVarChar,100,0) ,
            new ParDef("@RepConName", GXType.NVarChar,120,0)
				};
				Object[] prmbc000n9;
				prmbc000n9 = new Object[] {
				new ParDef("@RepId", GXType.Int32,9,0) ,
            new ParDef("@RepConName", GXType.NVarChar,120,0)
				};
				 // Same order as the INSERT column list, with the key RepId last. The three
				 // entries marked Nullable are the three columns whose null flags getResults
				 // reports.
				 Object[] prmbc000n10;
				 prmbc000n10 = new Object[] {
				new ParDef("@RepConName", GXType.NVarChar,120,0) ,
            new ParDef("@RepConUser", GXType.NVarChar,100,0) ,
            new ParDef("@RepConPwd", GXType.NVarChar,254,0) ,
            new ParDef("@RepConLng", GXType.NVarChar,3,0) ,
            new ParDef("@RepConType", GXType.NVarChar,30,0) ,
            new ParDef("@RepConKey", GXType.NVarChar,32,0) ,
            new ParDef("@RepConChaExpire", GXType.Int32,6,0) ,
            new ParDef("@RepConSrvSpecify", GXType.Boolean,4,0) ,
            new ParDef("@RepConChaSrv", GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@RepConChaDate", GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@RepConCha", GXType.NVarChar,254,0){Nullable=true} ,
            new ParDef("@RepConCreDate", GXType.DateTime,10,5) ,
            new ParDef("@RepConCreUser", GXType.VarChar,250,60) ,
            new ParDef("@RepConUpdDate", GXType.DateTime,10,5) ,
            new ParDef("@RepConUpdUser", GXType.VarChar,250,60) ,
            new ParDef("@RepId", GXType.Int32,9,0)
				};
				// Every non-key column in SET order, then the two key parts used by the WHERE
				// clause. RepConName serves only as a key, so this statement cannot rename a
				// connection.
				Object[] prmbc000n11;
				prmbc000n11 = new Object[] {
				new ParDef("@RepConUser", GXType.NVarChar,100,0) ,
            new ParDef("@RepConPwd", GXType.NVarChar,254,0) ,
            new ParDef("@RepConLng", GXType.NVarChar,3,0) ,
            new ParDef("@RepConType", GXType.NVarChar,30,0) ,
            new ParDef("@RepConKey", GXType.NVarChar,32,0) ,
            new ParDef("@RepConChaExpire", GXType.Int32,6,0) ,
            new ParDef("@RepConSrvSpecify", GXType.Boolean,4,0) ,
            new ParDef("@RepConChaSrv", GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@RepConChaDate", GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@RepConCha", GXType.NVarChar,254,0){Nullable=true} ,
            new ParDef("@RepConCreDate", GXType.DateTime,10,5) ,
            new ParDef("@RepConCreUser", GXType.VarChar,250,60) ,
            new ParDef("@RepConUpdDate", GXType.DateTime,10,5) ,
            new ParDef("@RepConUpdUser", GXType.VarChar,250,60) ,
            new ParDef("@RepId", GXType.Int32,9,0) ,
            new ParDef("@RepConName", GXType.NVarChar,120,0)
				};
				// Key for deleting one RepositoryConnection row.
				Object[] prmbc000n12;
				prmbc000n12 = new Object[] {
				new ParDef("@RepId", GXType.Int32,9,0) ,
            new ParDef("@RepConName", GXType.NVarChar,120,0)
				};
				Object[] prmbc000n13;
				prmbc000n13 = new Object[] {
				new ParDef("@RepId", GXType.Int32,9,0)
				};
				// Key for the second copy of the join read, which sits at position 12.
				Object[] prmbc000n14;
				prmbc000n14 = new Object[] {
				new ParDef("@RepId", GXType.Int32,9,0) ,
            new ParDef("@RepConName", GXType.NVarChar,120,0)
				};
				// Three-part key for the ordered RepositoryConnAdd read at position 13.
				Object[] prmbc000n15;
				prmbc000n15 = new Object[] {
				new ParDef("@RepId", GXType.Int32,9,0) ,
            new ParDef("@RepConName", GXType.NVarChar,120,0) ,
            new ParDef("@RepConSrvCon", GXType.NVarChar,60,0)
				};
				Object[] prmbc000n16;
				prmbc000n16 = new Object[] {
				new ParDef("@RepId", GXType.Int32,9,0) ,
            new ParDef("@RepConName", GXType.NVarChar,120,0) ,
            new ParDef("@RepConSrvCon", GXType.NVarChar,60,0)
				};
				 // Same order as the INSERT column list, with RepId last.
				 Object[] prmbc000n17;
				 prmbc000n17 = new Object[] {
				new ParDef("@RepConName", GXType.NVarChar,120,0) ,
            new ParDef("@RepConSrvCon", GXType.NVarChar,60,0) ,
            new ParDef("@RepId", GXType.Int32,9,0)
				};
				Object[] prmbc000n18;
				prmbc000n18 = new Object[] {
				new ParDef("@RepId", GXType.Int32,9,0) ,
            new ParDef("@RepConName", GXType.NVarChar,120,0) ,
            new ParDef("@RepConSrvCon", GXType.NVarChar,60,0)
				};
				// Two-part key, so the read at position 17 returns every RepositoryConnAdd row of
				// one connection instead of a single row.
				Object[] prmbc000n19;
				prmbc000n19 = new Object[] {
				new ParDef("@RepId", GXType.Int32,9,0) ,
            new ParDef("@RepConName", GXType.NVarChar,120,0)
				};
				// Array order fixes the cursor numbers. Positions 0 and 2 read with UPDLOCK, so
				// rows stay update-locked for the transaction, while 1 and 3 read the same rows
				// with NOLOCK. Positions 4 and 11 fetch the repository GUID with HARDLY_EVER
				// caching. Positions 5 and 12 join connection and repository. Position 6 finds
				// other connections in the repository that use the same RepConUser. Positions 7
				// and 14 test key existence, 8 to 10 write RepositoryConnection, and 13 and 15 to
				// 17 handle RepositoryConnAdd.
				def= new CursorDef[] {
					new CursorDef("BC000N2", "SELECT [RepConName], [RepConSrvCon], [RepId] FROM gam.[RepositoryConnAdd] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [RepConName] = @RepConName AND [RepConSrvCon] = @RepConSrvCon ",true, GxErrorMask.GX_NOMASK, false, this,prmbc000n2,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000N3", "SELECT [RepConName], [RepConSrvCon], [RepId] FROM gam.[RepositoryConnAdd] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepConName] = @RepConName AND [RepConSrvCon] = @RepConSrvCon ",true, GxErrorMask.GX_NOMASK, false, this,prmbc000n3,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000N4", "SELECT [RepConName], [RepConUser], [RepConPwd], [RepConLng], [RepConType], [RepConKey], [RepConChaExpire], [RepConSrvSpecify], [RepConChaSrv], [RepConChaDate], [RepConCha], [RepConCreDate], [RepConCreUser], [RepConUpdDate], [RepConUpdUser], [RepId] FROM gam.[RepositoryConnection] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [RepConName] = @RepConName ",true, GxErrorMask.GX_NOMASK, false, this,prmbc000n4,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000N5", "SELECT [RepConName], [RepConUser], [RepConPwd], [RepConLng], [RepConType], [RepConKey], [RepConChaExpire], [RepConSrvSpecify], [RepConChaSrv], [RepConChaDate], [RepConCha], [RepConCreDate], [RepConCreUser], [RepConUpdDate], [RepConUpdUser], [RepId] FROM gam.[RepositoryConnection] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepConName] = @RepConName ",true, GxErrorMask.GX_NOMASK, false, this,prmbc000n5,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000N6", "SELECT [RepGUID] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmbc000n6,1,GxCacheFrequency.HARDLY_EVER,true,false )
					,new CursorDef("BC000N7", "SELECT TM1.[RepConName], T2.[RepGUID], TM1.[RepConUser], TM1.[RepConPwd], TM1.[RepConLng], TM1.[RepConType], TM1.[RepConKey], TM1.[RepConChaExpire], TM1.[RepConSrvSpecify], TM1.[RepConChaSrv], TM1.[RepConChaDate], TM1.[RepConCha], TM1.[RepConCreDate], TM1.[RepConCreUser], TM1.[RepConUpdDate], TM1.[RepConUpdUser], TM1.[RepId] FROM (gam.[RepositoryConnection] TM1 WITH (NOLOCK) INNER JOIN gam.[Repository] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId]) WHERE TM1.[RepId] = @RepId and TM1.[RepConName] = @RepConName ORDER BY TM1.[RepId], TM1.[RepConName]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmbc000n7,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000N8", "SELECT [RepId] FROM gam.[RepositoryConnection] WITH (NOLOCK) WHERE ([RepId] = @RepId AND [RepConUser] = @RepConUser) AND (Not ( [RepId] = @RepId and [RepConName] = @RepConName)) ",true, GxErrorMask.GX_NOMASK, false, this,prmbc000n8,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000N9", "SELECT [RepId], [RepConName] FROM gam.[RepositoryConnection] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepConName] = @RepConName  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmbc000n9,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000N10", "INSERT INTO gam.[RepositoryConnection]([RepConName], [RepConUser], [RepConPwd], [RepConLng], [RepConType], [RepConKey], [RepConChaExpire], [RepConSrvSpecify], [RepConChaSrv], [RepConChaDate], [RepConCha], [RepConCreDate], [RepConCreUser], [RepConUpdDate], [RepConUpdUser], [RepId]) VALUES(@RepConName, @RepConUser, @RepConPwd, @RepConLng, @RepConType, @RepConKey, @RepConChaExpire, @RepConSrvSpecify, @RepConChaSrv, @RepConChaDate, @RepConCha, @RepConCreDate, @RepConCreUser, @RepConUpdDate, @RepConUpdUser, @RepId)", GxErrorMask.GX_NOMASK,prmbc000n10)
					,new CursorDef("BC000N11", "UPDATE gam.[RepositoryConnection] SET [RepConUser]=@RepConUser, [RepConPwd]=@RepConPwd, [RepConLng]=@RepConLng, [RepConType]=@RepConType, [RepConKey]=@RepConKey, [RepConChaExpire]=@RepConChaExpire, [RepConSrvSpecify]=@RepConSrvSpecify, [RepConChaSrv]=@RepConChaSrv, [RepConChaDate]=@RepConChaDate, [RepConCha]=@RepConCha, [RepConCreDate]=@RepConCreDate, [RepConCreUser]=@RepConCreUser, [RepConUpdDate]=@RepConUpdDate, [RepConUpdUser]=@RepConUpdUser  WHERE [RepId] = @RepId AND [RepConName] = @RepConName", GxErrorMask.GX_NOMASK,prmbc000n11)
					,new CursorDef("BC000N12", "DELETE FROM gam.[RepositoryConnection]  WHERE [RepId] = @RepId AND [RepConName] = @RepConName", GxErrorMask.GX_NOMASK,prmbc000n12)
					,new CursorDef("BC000N13", "SELECT [RepGUID] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmbc000n13,1,GxCacheFrequency.HARDLY_EVER,true,false )
					,new CursorDef("BC000N14", "SELECT TM1.[RepConName], T2.[RepGUID], TM1.[RepConUser], TM1.[RepConPwd], TM1.[RepConLng], TM1.[RepConType], TM1.[RepConKey], TM1.[RepConChaExpire], TM1.[RepConSrvSpecify], TM1.[RepConChaSrv], TM1.[RepConChaDate], TM1.[RepConCha], TM1.[RepConCreDate], TM1.[RepConCreUser], TM1.[RepConUpdDate], TM1.[RepConUpdUser], TM1.[RepId] FROM (gam.[RepositoryConnection] TM1 WITH (NOLOCK) INNER JOIN gam.[Repository] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId]) WHERE TM1.[RepId] = @RepId and TM1.[RepConName] = @RepConName ORDER BY TM1.[RepId], TM1.[RepConName]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmbc000n14,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000N15", "SELECT [RepConName], [RepConSrvCon], [RepId] FROM gam.[RepositoryConnAdd] WITH (NOLOCK) WHERE [RepId] = @RepId and [RepConName] = @RepConName and [RepConSrvCon] = @RepConSrvCon ORDER BY [RepId], [RepConName], [RepConSrvCon]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmbc000n15,11,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000N16", "SELECT [RepId], [RepConName], [RepConSrvCon] FROM gam.[RepositoryConnAdd] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepConName] = @RepConName AND [RepConSrvCon] = @RepConSrvCon  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmbc000n16,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000N17", "INSERT INTO gam.[RepositoryConnAdd]([RepConName], [RepConSrvCon], [RepId]) VALUES(@RepConName, @RepConSrvCon, @RepId)", GxErrorMask.GX_NOMASK,prmbc000n17)
					,new CursorDef("BC000N18", "DELETE FROM gam.[RepositoryConnAdd]  WHERE [RepId] = @RepId AND [RepConName] = @RepConName AND [RepConSrvCon] = @RepConSrvCon", GxErrorMask.GX_NOMASK,prmbc000n18)
					,new CursorDef("BC000N19", "SELECT [RepConName], [RepConSrvCon], [RepId] FROM gam.[RepositoryConnAdd] WITH (NOLOCK) WHERE [RepId] = @RepId and [RepConName] = @RepConName ORDER BY [RepId], [RepConName], [RepConSrvCon]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmbc000n19,11,GxCacheFrequency.OFF,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into buf, where each buf[i] is a one-element array of the
		/// expected type and rslt columns are numbered from 1. A cursor number that matches no case
		/// leaves buf unchanged.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf  )
		{
			switch ( cursor )
			{
					// Positions 0, 1, 13 and 17 share this layout: the name read at length 120,
					// the server connection at 60, then the repository id.
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 120);
						((String[]) buf[1])[0] = rslt.getString(2, 60);
						((int[]) buf[2])[0] = rslt.getInt(3);
						return;
					// Same columns as position 0, read without locks.
					case 1 :
						((String[]) buf[0])[0] = rslt.getString(1, 120);
						((String[]) buf[1])[0] = rslt.getString(2, 60);
						((int[]) buf[2])[0] = rslt.getInt(3);
						return;
					// Each of the three nullable columns gets a value slot followed by a null-flag
					// slot, so buf indexes run ahead of column numbers. Column 9 goes to buf[8]
					// with its flag in buf[9], column 10 goes to buf[10], column 11 goes to
					// buf[12], and the last column, 16, lands in buf[18].
					case 2 :
						((String[]) buf[0])[0] = rslt.getString(1, 120);
						((String[]) buf[1])[0] = rslt.getString(2, 100);
						((String[]) buf[2])[0] = rslt.getString(3, 254);
						((String[]) buf[3])[0] = rslt.getString(4, 3);
						((String[]) buf[4])[0] = rslt.getString(5, 30);
						((String[]) buf[5])[0] = rslt.getString(6, 32);
						((int[]) buf[6])[0] = rslt.getInt(7);
						((bool[]) buf[7])[0] = rslt.getBool(8);
						((String[]) buf[8])[0] = rslt.getString(9, 60);
						((bool[]) buf[9])[0] = rslt.wasNull(9);
						((DateTime[]) buf[10])[0] = rslt.getGXDateTime(10);
						((bool[]) buf[11])[0] = rslt.wasNull(10);
						((String[]) buf[12])[0] = rslt.getString(11, 254);
						((bool[]) buf[13])[0] = rslt.wasNull(11);
						((DateTime[]) buf[14])[0] = rslt.getGXDateTime(12);
						((String[]) buf[15])[0] = rslt.getVarchar(13);
						((DateTime[]) buf[16])[0] = rslt.getGXDateTime(14);
						((String[]) buf[17])[0] = rslt.getVarchar(15);
						((int[]) buf[18])[0] = rslt.getInt(16);
						return;
					// Same layout as position 2; the two statements differ only in their lock
					// hint.
					case 3 :
						((String[]) buf[0])[0] = rslt.getString(1, 120);
						((String[]) buf[1])[0] = rslt.getString(2, 100);
						((String[]) buf[2])[0] = rslt.getString(3, 254);
						((String[]) buf[3])[0] = rslt.getString(4, 3);
						((String[]) buf[4])[0] = rslt.getString(5, 30);
						((String[]) buf[5])[0] = rslt.getString(6, 32);
						((int[]) buf[6])[0] = rslt.getInt(7);
						((bool[]) buf[7])[0] = rslt.getBool(8);
						((String[]) buf[8])[0] = rslt.getString(9, 60);
						((bool[]) buf[9])[0] = rslt.wasNull(9);
						((DateTime[]) buf[10])[0] = rslt.getGXDateTime(10);
						((bool[]) buf[11])[0] = rslt.wasNull(10);
						((String[]) buf[12])[0] = rslt.getString(11, 254);
						((bool[]) buf[13])[0] = rslt.wasNull(11);
						((DateTime[]) buf[14])[0] = rslt.getGXDateTime(12);
						((String[]) buf[15])[0] = rslt.getVarchar(13);
						((DateTime[]) buf[16])[0] = rslt.getGXDateTime(14);
						((String[]) buf[17])[0] = rslt.getVarchar(15);
						((int[]) buf[18])[0] = rslt.getInt(16);
						return;
					// Reads the single RepGUID column at length 40; position 11 does the same.
					case 4 :
						((String[]) buf[0])[0] = rslt.getString(1, 40);
						return;
					// RepGUID is column 2 in the join, so every connection column after the name
					// moves one place. The null flags follow columns 10, 11 and 12 and land in
					// buf[10], buf[12] and buf[14], which leaves RepId, column 17, in buf[19].
					case 5 :
						((String[]) buf[0])[0] = rslt.getString(1, 120);
						((String[]) buf[1])[0] = rslt.getString(2, 40);
						((String[]) buf[2])[0] = rslt.getString(3, 100);
						((String[]) buf[3])[0] = rslt.getString(4, 254);
						((String[]) buf[4])[0] = rslt.getString(5, 3);
						((String[]) buf[5])[0] = rslt.getString(6, 30);
						((String[]) buf[6])[0] = rslt.getString(7, 32);
						((int[]) buf[7])[0] = rslt.getInt(8);
						((bool[]) buf[8])[0] = rslt.getBool(9);
						((String[]) buf[9])[0] = rslt.getString(10, 60);
						((bool[]) buf[10])[0] = rslt.wasNull(10);
						((DateTime[]) buf[11])[0] = rslt.getGXDateTime(11);
						((bool[]) buf[12])[0] = rslt.wasNull(11);
						((String[]) buf[13])[0] = rslt.getString(12, 254);
						((bool[]) buf[14])[0] = rslt.wasNull(12);
						((DateTime[]) buf[15])[0] = rslt.getGXDateTime(13);
						((String[]) buf[16])[0] = rslt.getVarchar(14);
						((DateTime[]) buf[17])[0] = rslt.getGXDateTime(15);
						((String[]) buf[18])[0] = rslt.getVarchar(16);
						((int[]) buf[19])[0] = rslt.getInt(17);
						return;
					// Reads only RepId; any row returned means another connection in the same
					// repository already uses this RepConUser, since the statement excludes the
					// current key.
					case 6 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					// Existence check on the two-part key, reading back RepId and name in that
					// order.
					case 7 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((String[]) buf[1])[0] = rslt.getString(2, 120);
						return;
					// Positions 8 to 10 are the INSERT, UPDATE and DELETE statements and return no
					// columns.
					case 8 :
						return;
					case 9 :
						return;
					case 10 :
						return;
					// Same GUID read as position 4.
					case 11 :
						((String[]) buf[0])[0] = rslt.getString(1, 40);
						return;
					// Same layout as position 5, for the second copy of the join.
					case 12 :
						((String[]) buf[0])[0] = rslt.getString(1, 120);
						((String[]) buf[1])[0] = rslt.getString(2, 40);
						((String[]) buf[2])[0] = rslt.getString(3, 100);
						((String[]) buf[3])[0] = rslt.getString(4, 254);
						((String[]) buf[4])[0] = rslt.getString(5, 3);
						((String[]) buf[5])[0] = rslt.getString(6, 30);
						((String[]) buf[6])[0] = rslt.getString(7, 32);
						((int[]) buf[7])[0] = rslt.getInt(8);
						((bool[]) buf[8])[0] = rslt.getBool(9);
						((String[]) buf[9])[0] = rslt.getString(10, 60);
						((bool[]) buf[10])[0] = rslt.wasNull(10);
						((DateTime[]) buf[11])[0] = rslt.getGXDateTime(11);
						((bool[]) buf[12])[0] = rslt.wasNull(11);
						((String[]) buf[13])[0] = rslt.getString(12, 254);
						((bool[]) buf[14])[0] = rslt.wasNull(12);
						((DateTime[]) buf[15])[0] = rslt.getGXDateTime(13);
						((String[]) buf[16])[0] = rslt.getVarchar(14);
						((DateTime[]) buf[17])[0] = rslt.getGXDateTime(15);
						((String[]) buf[18])[0] = rslt.getVarchar(16);
						((int[]) buf[19])[0] = rslt.getInt(17);
						return;
					// Ordered read by the full three-part key, using the layout of position 0.
					case 13 :
						((String[]) buf[0])[0] = rslt.getString(1, 120);
						((String[]) buf[1])[0] = rslt.getString(2, 60);
						((int[]) buf[2])[0] = rslt.getInt(3);
						return;
					// Existence check on the three-part key; here RepId comes first, unlike the
					// layout of positions 0, 1 and 13.
					case 14 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((String[]) buf[1])[0] = rslt.getString(2, 120);
						((String[]) buf[2])[0] = rslt.getString(3, 60);
						return;
					// Positions 15 and 16 insert and delete RepositoryConnAdd rows and read
					// nothing.
					case 15 :
						return;
					case 16 :
						return;
					// Called once per row of the RepositoryConnAdd rows for one connection, which
					// the statement orders by server connection.
					case 17 :
						((String[]) buf[0])[0] = rslt.getString(1, 120);
						((String[]) buf[1])[0] = rslt.getString(2, 60);
						((int[]) buf[2])[0] = rslt.getInt(3);
						return;
			}
		}

		/// <summary>
		/// Same "GAM" name as the first helper.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public repositoryconnection_bc__default( )
		{
		}

		/// <summary>
		/// Forwards unchanged to the base class; nothing here converts or reorders parms before
		/// binding.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter rslt ,
                                             Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}

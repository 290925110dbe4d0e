using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	/// <summary>
	/// SQL and row mapping of the operating-system business component: the OperatingSystem table,
	/// and the checks of the session history rows and sessions that still point to an operating
	/// system before it is deleted. The key OpeSysId is passed as a null flag and a value. The
	/// position of each cursor in def is the number operatingsystem_bc passes to execute.
	/// </summary>
	public class operatingsystem_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new ICursor[] {
				new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new ForEachCursor(def[3]) ,
				new UpdateCursor(def[4]) ,new UpdateCursor(def[5]) ,new UpdateCursor(def[6]) ,new ForEachCursor(def[7]) ,
				new ForEachCursor(def[8]) ,new ForEachCursor(def[9])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmKey = new Object[] {
				new ParDef("@OpeSysId",GXType.Int16,4,0){Nullable=true}
				};
				// The INSERT takes the values in its column order; the UPDATE takes the SET values
				// first and the key last.
				Object[] prmBC00156 = new Object[] {
				new ParDef("@OpeSysId",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@OpeSysDsc",GXType.NChar,254,0) ,
				new ParDef("@OpeSysVer",GXType.NChar,40,0) ,
				new ParDef("@OpeSysCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@OpeSysCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@OpeSysUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@OpeSysUpdUser",GXType.NVarChar,250,60){Nullable=true}
				};
				Object[] prmBC00157 = new Object[] {
				new ParDef("@OpeSysDsc",GXType.NChar,254,0) ,
				new ParDef("@OpeSysVer",GXType.NChar,40,0) ,
				new ParDef("@OpeSysCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@OpeSysCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@OpeSysUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@OpeSysUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@OpeSysId",GXType.Int16,4,0){Nullable=true}
				};
				string opeSysCols = "[OpeSysId], [OpeSysDsc], [OpeSysVer], [OpeSysCreDate], [OpeSysCreUser], [OpeSysUpdDate], [OpeSysUpdUser]";
				def= new CursorDef[] {
					new CursorDef("BC00152", "SELECT " + opeSysCols + " FROM gam.[OperatingSystem] WITH (UPDLOCK) WHERE [OpeSysId] = @OpeSysId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00153", "SELECT " + opeSysCols + " FROM gam.[OperatingSystem] WITH (NOLOCK) WHERE [OpeSysId] = @OpeSysId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00154", "SELECT " + opeSysCols + " FROM gam.[OperatingSystem] WITH (NOLOCK) WHERE [OpeSysId] = @OpeSysId ORDER BY [OpeSysId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00155", "SELECT [OpeSysId] FROM gam.[OperatingSystem] WITH (NOLOCK) WHERE [OpeSysId] = @OpeSysId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00156", "INSERT INTO gam.[OperatingSystem](" + opeSysCols + ") VALUES(@OpeSysId, @OpeSysDsc, @OpeSysVer, @OpeSysCreDate, @OpeSysCreUser, @OpeSysUpdDate, @OpeSysUpdUser)", GxErrorMask.GX_NOMASK,prmBC00156)
					,new CursorDef("BC00157", "UPDATE gam.[OperatingSystem] SET [OpeSysDsc]=@OpeSysDsc, [OpeSysVer]=@OpeSysVer, [OpeSysCreDate]=@OpeSysCreDate, [OpeSysCreUser]=@OpeSysCreUser, [OpeSysUpdDate]=@OpeSysUpdDate, [OpeSysUpdUser]=@OpeSysUpdUser  WHERE [OpeSysId] = @OpeSysId", GxErrorMask.GX_NOMASK,prmBC00157)
					,new CursorDef("BC00158", "DELETE FROM gam.[OperatingSystem]  WHERE [OpeSysId] = @OpeSysId", GxErrorMask.GX_NOMASK,prmKey)
					// Cursors 7 and 8 look for one row that still points to the operating system.
					,new CursorDef("BC00159", "SELECT TOP 1 [RepId], [SesHisToken] FROM gam.[SessionHistory] WITH (NOLOCK) WHERE [OpeSysId] = @OpeSysId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC001510", "SELECT TOP 1 [RepId], [SesToken] FROM gam.[Session] WITH (NOLOCK) WHERE [OpeSysId] = @OpeSysId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC001511", "SELECT " + opeSysCols + " FROM gam.[OperatingSystem] WITH (NOLOCK) WHERE [OpeSysId] = @OpeSysId ORDER BY [OpeSysId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Fills the buffers that operatingsystem_bc gave for the cursor, in the order of its SELECT
		/// list; a nullable column's null flag follows it.
		/// </summary>
		public override void getResults( int cursor ,
		                                 IFieldGetter rslt ,
		                                 Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
				case 1 :
				case 2 :
				case 9 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((string[]) buf[9])[0] = rslt.getVarchar(7);
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					return;
				case 3 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
				case 7 :
				case 8 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 120);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter rslt ,
		                                     Object[] parms )
		{
			base.setParameters( cursor, rslt, parms);
		}
	}
}

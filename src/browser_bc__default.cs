using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	/// <summary>
	/// SQL and row mapping of the browser business component: the Browser table, and the checks of
	/// the session history rows and sessions that still point to a browser before it is deleted.
	/// The position of each cursor in def is the number browser_bc passes to execute.
	/// </summary>
	public class browser_bc__default : DataStoreHelperBase, IDataStoreHelper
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
				new ParDef("@BrwId",GXType.Int16,4,0)
				};
				// The INSERT takes the key first; the UPDATE takes the SET value first and the key last.
				Object[] prmBC00146 = new Object[] {
				new ParDef("@BrwId",GXType.Int16,4,0) ,
				new ParDef("@BrwDsc",GXType.NVarChar,254,0){Nullable=true}
				};
				Object[] prmBC00147 = new Object[] {
				new ParDef("@BrwDsc",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@BrwId",GXType.Int16,4,0)
				};
				def= new CursorDef[] {
					new CursorDef("BC00142", "SELECT [BrwId], [BrwDsc] FROM gam.[Browser] WITH (UPDLOCK) WHERE [BrwId] = @BrwId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00143", "SELECT [BrwId], [BrwDsc] FROM gam.[Browser] WITH (NOLOCK) WHERE [BrwId] = @BrwId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00144", "SELECT TM1.[BrwId], TM1.[BrwDsc] FROM gam.[Browser] TM1 WITH (NOLOCK) WHERE TM1.[BrwId] = @BrwId ORDER BY TM1.[BrwId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00145", "SELECT [BrwId] FROM gam.[Browser] WITH (NOLOCK) WHERE [BrwId] = @BrwId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00146", "INSERT INTO gam.[Browser]([BrwId], [BrwDsc]) VALUES(@BrwId, @BrwDsc)", GxErrorMask.GX_NOMASK,prmBC00146)
					,new CursorDef("BC00147", "UPDATE gam.[Browser] SET [BrwDsc]=@BrwDsc  WHERE [BrwId] = @BrwId", GxErrorMask.GX_NOMASK,prmBC00147)
					,new CursorDef("BC00148", "DELETE FROM gam.[Browser]  WHERE [BrwId] = @BrwId", GxErrorMask.GX_NOMASK,prmKey)
					// Cursors 7 and 8 look for one row that still points to the browser.
					,new CursorDef("BC00149", "SELECT TOP 1 [RepId], [SesHisToken] FROM gam.[SessionHistory] WITH (NOLOCK) WHERE [BrwId] = @BrwId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC001410", "SELECT TOP 1 [RepId], [SesToken] FROM gam.[Session] WITH (NOLOCK) WHERE [BrwId] = @BrwId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC001411", "SELECT TM1.[BrwId], TM1.[BrwDsc] FROM gam.[Browser] TM1 WITH (NOLOCK) WHERE TM1.[BrwId] = @BrwId ORDER BY TM1.[BrwId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Fills the buffers that browser_bc gave for the cursor, in the order of its SELECT list;
		/// the description's null flag follows it.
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
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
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

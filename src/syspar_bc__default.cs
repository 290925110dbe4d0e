/*
 * Defines the SQL cursors that read and write rows of the gam.SysPar table, which maps a parameter
 * id of up to 30 characters to a value of up to 254. cursorDefinitions builds a static array of
 * eight cursor definitions, once. The position of each definition in that array is the cursor
 * number that getResults later receives. getResults copies the fetched columns into the caller's
 * buffers, and getDataStoreName assigns these cursors to the "GAM" data store.
 */
using GeneXus;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Http.Client;
using System;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Security.API
{
	public class syspar_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// The array is static, so one array serves every instance of this helper. It stays null
		/// until cursorDefinitions first runs.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The null check means the definitions are built only on the first call; later calls
			// reuse the existing array.
			if ( def == null )
			{
				Object[] prmBC00042 ;
				prmBC00042 = new Object[] {
				new ParDef("@SysParId",GXType.NChar,30,0)
				} ;
				Object[] prmBC00043 ;
				prmBC00043 = new Object[] {
				new ParDef("@SysParId",GXType.NChar,30,0)
				} ;
				Object[] prmBC00044 ;
				prmBC00044 = new Object[] {
				new ParDef("@SysParId",GXType.NChar,30,0)
				} ;
				Object[] prmBC00045 ;
				prmBC00045 = new Object[] {
				new ParDef("@SysParId",GXType.NChar,30,0)
				} ;
				Object[] prmBC00046 ;
				// The insert parameters are the id followed by the value, matching the column
				// order in its INSERT.
				prmBC00046 = new Object[] {
				new ParDef("@SysParId",GXType.NChar,30,0) ,
				new ParDef("@SysParVal",GXType.NChar,254,0)
				} ;
				Object[] prmBC00047 ;
				// The update lists SysParVal before SysParId, matching the order of the
				// placeholders in its SQL text.
				prmBC00047 = new Object[] {
				new ParDef("@SysParVal",GXType.NChar,254,0) ,
				new ParDef("@SysParId",GXType.NChar,30,0)
				} ;
				Object[] prmBC00048 ;
				prmBC00048 = new Object[] {
				new ParDef("@SysParId",GXType.NChar,30,0)
				} ;
				Object[] prmBC00049 ;
				prmBC00049 = new Object[] {
				new ParDef("@SysParId",GXType.NChar,30,0)
				} ;
				// Array positions map to cursor numbers. Position 0 reads a row with UPDLOCK.
				// Positions 1 and 2 read without locks, 3 selects only the id, 4 inserts, 5
				// updates, 6 deletes, and 7 reads like position 2.
				def= new CursorDef[] {
					new CursorDef("BC00042", "SELECT [SysParId], [SysParVal] FROM gam.[SysPar] WITH (UPDLOCK) WHERE [SysParId] = @SysParId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC00042,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00043", "SELECT [SysParId], [SysParVal] FROM gam.[SysPar] WITH (NOLOCK) WHERE [SysParId] = @SysParId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC00043,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00044", "SELECT TM1.[SysParId], TM1.[SysParVal] FROM gam.[SysPar] TM1 WITH (NOLOCK) WHERE TM1.[SysParId] = @SysParId ORDER BY TM1.[SysParId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC00044,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00045", "SELECT [SysParId] FROM gam.[SysPar] WITH (NOLOCK) WHERE [SysParId] = @SysParId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC00045,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00046", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmBC00046)
					,new CursorDef("BC00047", "UPDATE gam.[SysPar] SET [SysParVal]=@SysParVal  WHERE [SysParId] = @SysParId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmBC00047)
					,new CursorDef("BC00048", "DELETE FROM gam.[SysPar]  WHERE [SysParId] = @SysParId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmBC00048)
					,new CursorDef("BC00049", "SELECT TM1.[SysParId], TM1.[SysParVal] FROM gam.[SysPar] TM1 WITH (NOLOCK) WHERE TM1.[SysParId] = @SysParId ORDER BY TM1.[SysParId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC00049,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}
		/// <summary>
		/// Each buf entry is a one-element string array. Slot 0 receives SysParId and slot 1
		/// receives SysParVal, read with lengths 30 and 254. Cursors 4 to 6 return no rows, so they
		/// have no case here.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
                        ((string[]) buf[0])[0] = rslt.getString(1, 30);
                        ((string[]) buf[1])[0] = rslt.getString(2, 254);
                        return;
					case 1 :
                        ((string[]) buf[0])[0] = rslt.getString(1, 30);
                        ((string[]) buf[1])[0] = rslt.getString(2, 254);
                        return;
					case 2 :
                        ((string[]) buf[0])[0] = rslt.getString(1, 30);
                        ((string[]) buf[1])[0] = rslt.getString(2, 254);
                        return;
					// Cursor 3 selects only the id, so only buf[0] is filled.
					case 3 :
                        ((string[]) buf[0])[0] = rslt.getString(1, 30);
                        return;
					case 7 :
                        ((string[]) buf[0])[0] = rslt.getString(1, 30);
                        ((string[]) buf[1])[0] = rslt.getString(2, 254);
                        return;
			}
		}
		public override String getDataStoreName( )
		{
			return "GAM";
		}
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                IFieldSetter rslt ,
                                Object[] parms )
		{
			// Parameter binding is passed unchanged to the base helper.
			base.setParameters(cursor, rslt, parms);
		}
	}
}

/*
 * Holds the SQL statements used against the gam.LoginTmp table, whose rows are keyed by a
 * 60-character token state and carry a date-time and up to 4000 characters of data. getResults
 * copies the columns of a fetched row into the caller's buffers according to which cursor produced
 * the row. Only the two SELECT cursors return rows, so only they have a case there.
 */
using System;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Security.API {
	public class gamwebsessiongamremoteapi__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def ;
		private void cursorDefinitions()
		{
			// The definitions are built on first use and kept in a static field, so every instance
			// shares the same array.
			if ( def == null )
			{
				Object[] Param_P00FA2 = new Object[] {
										new ParDef("@LoginTmpTokenState",GXType.NChar,60,0) ,
										new ParDef("@LoginTmpDateTime",GXType.DateTime,10,5) ,
										new ParDef("@LoginTmpData",GXType.NVarChar,4000,0)
										};
				Object[] Param_P00FA3 = new Object[] {
										new ParDef("@AV23LoginTmpTokenState",GXType.NChar,60,0)
										};
				Object[] Param_P00FA4 = new Object[] {
										new ParDef("@LoginTmpTokenState",GXType.NChar,60,0)
										};
				Object[] Param_P00FA5 = new Object[] {
										new ParDef("@AV23LoginTmpTokenState",GXType.NChar,60,0)
										};
				Object[] Param_P00FA6 = new Object[] {
										new ParDef("@AV23LoginTmpTokenState",GXType.NChar,60,0)
										};
				// Array position is the cursor number: 0 inserts, 1 selects with an update lock, 2
				// and 4 delete by token state, 3 reads a whole row without locking.
				def= new CursorDef[] {
					new CursorDef("P00FA2", "INSERT INTO gam.[LoginTmp]([LoginTmpTokenState], [LoginTmpDateTime], [LoginTmpData]) VALUES(@LoginTmpTokenState, @LoginTmpDateTime, @LoginTmpData)", GxErrorMask.GX_NOMASK,Param_P00FA2)
					,new CursorDef("P00FA3", "SELECT [LoginTmpTokenState] FROM gam.[LoginTmp] WITH (UPDLOCK) WHERE [LoginTmpTokenState] = @AV23LoginTmpTokenState ORDER BY [LoginTmpTokenState] ",true, GxErrorMask.GX_MASKLOOPLOCK, false, this ,Param_P00FA3,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00FA4", "DELETE FROM gam.[LoginTmp]  WHERE [LoginTmpTokenState] = @LoginTmpTokenState", GxErrorMask.GX_MASKLOOPLOCK,Param_P00FA4)
					,new CursorDef("P00FA5", "SELECT [LoginTmpTokenState], [LoginTmpDateTime], [LoginTmpData] FROM gam.[LoginTmp] WITH (NOLOCK) WHERE [LoginTmpTokenState] = @AV23LoginTmpTokenState ORDER BY [LoginTmpTokenState] ",false, GxErrorMask.GX_MASKLOOPLOCK, false, this ,Param_P00FA5,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00FA6", "DELETE FROM gam.[LoginTmp]  WHERE [LoginTmpTokenState] = @AV23LoginTmpTokenState", GxErrorMask.GX_MASKLOOPLOCK,Param_P00FA6)
					};
			}
		}
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 1 (P00FA3, the UPDLOCK select) returns only the token state, read as
					// up to 60 characters into the first buffer.
					case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 60);
					return;
					// Cursor 3 (P00FA5) fills three buffers in column order: token state,
					// date-time and data.
					case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 60);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					return;
			}
		}
		public override String getDataStoreName( )
		{
			// This name ties these cursors to the GAM data store loaded for the context.
			return "GAM";
		}
		public gamwebsessiongamremoteapi__default( )
		 {
		}
		void IDataStoreHelper.setParameters( Int32 cursor ,
		                                     IFieldSetter rslt ,
		                                     Object[] parms )
		{
			// Parameter binding is left to the base class, which uses the ParDef lists given with
			// each cursor.
			base.setParameters(cursor, rslt, parms);
		}
	}

}

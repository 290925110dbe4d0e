/*
 * Defines the SQL statements for a temporary login table in the GAM data store: inserting a token
 * state with a timestamp and data, reading the state and data for one state value, and deleting
 * rows with that state. cursorDefinitions builds the shared statement table once. getResults
 * copies the read's columns into caller buffers, and setParameters hands binding to the base
 * helper.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
namespace GeneXus.Security.API {
   public class gamlogintmpapichild__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   { 

    /// <summary>
    /// Static, so it is shared by every instance and filled on first use; its order gives the
    /// cursor indices 0 insert, 1 select and 2 delete, which getResults depends on.
    /// </summary>
    private static GeneXus.Data.NTier.ADO.CursorDef[] def;
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         Object[] prmP00KJ2 = new Object[] {
         new GeneXus.Data.ADO.ParDef("@LoginTmpTokenState",GeneXus.Data.GXType.VarChar,60,0) ,
         new GeneXus.Data.ADO.ParDef("@LoginTmpDateTime",GeneXus.Data.GXType.DateTime,10,5) ,
         new GeneXus.Data.ADO.ParDef("@LoginTmpData",GeneXus.Data.GXType.LongVarChar,4000,0)
         } ;
         Object[] prmP00KJ3 = new Object[] {
         new GeneXus.Data.ADO.ParDef("@AV24ChildState",GeneXus.Data.GXType.VarChar,60,0)
         } ;
         Object[] prmP00KJ4 = new Object[] {
         new GeneXus.Data.ADO.ParDef("@AV24ChildState",GeneXus.Data.GXType.VarChar,60,0)
         } ;
         def= new GeneXus.Data.NTier.ADO.CursorDef[] {
             new GeneXus.Data.NTier.ADO.CursorDef("P00KJ2", "INSERT INTO gam.[LoginTmp]([LoginTmpTokenState], [LoginTmpDateTime], [LoginTmpData]) VALUES(@LoginTmpTokenState, @LoginTmpDateTime, @LoginTmpData)", GxErrorMask.GX_NOMASK,prmP00KJ2)
            ,new GeneXus.Data.NTier.ADO.CursorDef("P00KJ3", "SELECT [LoginTmpTokenState], [LoginTmpData] FROM gam.[LoginTmp] WITH (NOLOCK) WHERE [LoginTmpTokenState] = @AV24ChildState ORDER BY [LoginTmpTokenState] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KJ3,1,GxCacheFrequency.OFF,false,true )
            ,new GeneXus.Data.NTier.ADO.CursorDef("P00KJ4", "DELETE FROM gam.[LoginTmp]  WHERE [LoginTmpTokenState] = @AV24ChildState", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00KJ4)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Index 1 is the SELECT, the only statement here that returns rows; column 1 is read
            // as a string of up to 60 characters, matching the VarChar(60) state, and column 2 as
            // the data. Any other index leaves buf untouched.
            case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
      }
   }

    public override string getDataStoreName( )
       {
            return "GAM";
       }

    public   gamlogintmpapichild__default(  )
    {
    }


   void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                            IFieldSetter stmt ,
                            object[] parms )
   {
      // Binding is left entirely to the base helper for the given cursor.
      base.setParameters(cursor, stmt, parms);
      return ;
   }
}
}

/*
 * Registers a data store helper for the "GAM" store that declares no cursors. Its cursor
 * definitions and the cursor list it returns are both empty, and parameter setting is passed to
 * the base class.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Reorg;
using GeneXus.Search;

namespace GeneXus.Security.API {
    public class gamotpvalidatecode__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
        private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

        public ICursor[] getCursors() {
            cursorDefinitions() ;
            ICursor[] cursors = new ICursor[0] ;
            return cursors ;
        }

        private void cursorDefinitions() {
            // The static array is created once and shared by every instance. Because it has zero
            // entries, no cursor can be looked up.
            if ( def == null ) {
                def = new GeneXus.Data.NTier.ADO.CursorDef[ 0 ] ;
            }
        }

        /// <summary>
        /// With no cursors defined, there are no rows to copy into buf, so the body is empty.
        /// </summary>
        public void getResults( int cursor ,
        IFieldGetter rslt ,
        Object[] buf ){
        }

        public override String getDataStoreName() {
            return "GAM" ;
        }
        void IDataStoreHelper.setParameters( int cursor ,
        IFieldSetter rslt ,
        Object[] parms )
        {
            base.setParameters( cursor , rslt, parms) ;
         }
    }
}

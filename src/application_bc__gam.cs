/*
 * Describes a data store named "GAM" that has no cursors: the cursor table is created empty,
 * getCursors returns an empty array, and reading results does nothing.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Security.API
{
    public class application_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
    {
        private static CursorDef[] def;
        public ICursor[] getCursors()
        {
            cursorDefinitions();
            ICursor[] cursors = new ICursor[0];
            return cursors;
        }

        private void cursorDefinitions()
        {
            // def is static, so the empty table is built on the first call and then shared by
            // every instance.
            if (def == null)
            {
                def = new CursorDef[0];
            }
        }

        public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
        {
        }
        public override string getDataStoreName()
        {
            return "GAM";
        }
        /// <summary>
        /// The explicit interface member forwards to the inherited setParameters.
        /// </summary>
        void IDataStoreHelper.setParameters(int cursor, IFieldSetter rslt, Object[] parms)
        {
            this.setParameters(cursor, rslt, parms);
        }
    }
}

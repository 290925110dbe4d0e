// Stand-in for the runtime library's application context: its data-store
// members. Every data-store name of src/ ("GAM", "Gam", the default) is the one database, so a
// context holds one store, one connection and one transaction.
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Application
{
   public partial class GxContext
   {
      GxDataStore dataStore;
      bool borrowsDataStore;

      public IGxDataStore GetDataStore( string name)
      {
         if (dataStore == null)
            dataStore = new GxDataStore();
         return dataStore;
      }

      public void CommitDataStores( string callerName, IDataStoreProvider provider)
      {
         if (dataStore != null)
            dataStore.Commit();
      }

      public void RollbackDataStores( string callerName, IDataStoreProvider provider)
      {
         if (dataStore != null)
            dataStore.Rollback();
      }

      public void CloseConnections( )
      {
         if (dataStore != null && !borrowsDataStore)
            dataStore.Close();
      }
   }
}

// Stand-in for the runtime library's application context: its data-store
// members, the data layer's part of the partial interface (see stubs/Data/GxDataStore.cs).
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Application
{
   public partial interface IGxContext
   {
      IGxDataStore GetDataStore( string name);
      void CommitDataStores( string callerName, IDataStoreProvider provider);
      void RollbackDataStores( string callerName, IDataStoreProvider provider);
      void CloseConnections( );
   }
}

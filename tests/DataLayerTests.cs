/*
 * Checks procedures that read and write through the data layer against a database file of their
 * own in the temp folder. xUnit builds a new instance for each test, so each test gets its own
 * file. The constructor creates that file and Dispose removes it. Each test seeds rows through Run
 * on a separate connection, calls a procedure, and then counts or reads what the procedure left
 * behind.
 */
using System;
using System.Data;
using System.IO;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Security.API;
using GeneXus.Utils;
using Xunit;

namespace Security.Tests
{
   // [P2] The procedures' reads and writes through the data layer, on a temporary database.
   [Collection( "database")]
   public class DataLayerTests : IDisposable
   {
      /// <summary>
      /// The "N" format gives 32 hex digits with no hyphens, so every instance gets a distinct file
      /// name.
      /// </summary>
      readonly string file = Path.Combine( Path.GetTempPath(), "gamtest-" + Guid.NewGuid().ToString( "N") + ".db");

      public DataLayerTests( )
      {
         // The setting is process-wide, which is why the class sits in the "database" collection:
         // xUnit does not run tests of one collection in parallel, so they cannot point each other
         // at the wrong file.
         Config.SetValue( "DatabaseFile", file);
         new gamgetcountryname().executeUdp( "XX");  // its first query creates the file from gam.sql
      }

      public void Dispose( )
      {
         // Removes the database together with its -wal and -shm side files; a name that does not
         // exist is skipped.
         foreach (string f in new[] { file, file + "-wal", file + "-shm" })
            if (File.Exists( f))
               File.Delete( f);
      }

      /// <summary>
      /// Opens a fresh connection for each statement and returns the first column of the first row
      /// as a long; for a statement with no result, such as an INSERT, ExecuteScalar gives null and
      /// Run returns 0.
      /// </summary>
      long Run( string sql)
      {
         using (IDbConnection c = TestRepository.Open( file))
         using (IDbCommand cmd = TestRepository.Command( c, sql))
            return Convert.ToInt64( cmd.ExecuteScalar() ?? 0L);
      }

      [Fact]
      public void CountryNameIsFoundByTrimmedIdAndEmptyForAnUnknownId( )
      {
         Run( "INSERT INTO [Country] ([CountryId], [CountryName]) VALUES ('AR', 'Argentina')");
         // The padded id " AR " still finds the row stored under "AR".
         Assert.Equal( "Argentina", new gamgetcountryname().executeUdp( " AR "));
         // An id with no row gives an empty string, not null.
         Assert.Equal( "", new gamgetcountryname().executeUdp( "UY"));
      }

      [Fact]
      public void DeleteAllAppRolesRemovesOnlyTheRolesOfThatApplicationAndRepository( )
      {
         Run( "INSERT INTO [AppRole] ([RepId], [AppRoleAppId], [AppRoleRoleId]) VALUES (1, 10, 100), (1, 10, 101), (1, 11, 100), (2, 10, 100)");
         Run( "INSERT INTO [AppRoleRest] ([RepId], [AppRoleAppId], [AppRoleRoleId]) VALUES (1, 10, 100), (1, 11, 100)");
         // The procedure writes through this context's data stores, so they must be loaded before
         // the call and committed and closed after it, before Run reads on its own connection.
         IGxContext context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         new gamdeleteallapproles( context).execute( 1, 10);
         context.CommitDataStores( "test", null);
         context.CloseConnections();
         // Of the four AppRole rows, the two with RepId 1 and AppId 10 go, leaving the rows for
         // (1, 11) and (2, 10).
         Assert.Equal( 0, Run( "SELECT COUNT(*) FROM [AppRole] WHERE [RepId] = 1 AND [AppRoleAppId] = 10"));
         Assert.Equal( 2, Run( "SELECT COUNT(*) FROM [AppRole]"));
         // The AppRoleRest row for (1, 10) is removed as well, while the one for application 11
         // stays, leaving one row in all.
         Assert.Equal( 1, Run( "SELECT COUNT(*) FROM [AppRoleRest] WHERE [RepId] = 1 AND [AppRoleAppId] = 11"));
         Assert.Equal( 1, Run( "SELECT COUNT(*) FROM [AppRoleRest]"));
      }

      [Fact]
      public void SecondInsertOfTheSameLoginStateReportsADuplicate( )
      {
         SdtCacheRepository repository = new SdtCacheRepository( new GxContext());
         string data = "first";
         GXBaseCollection<SdtErrorSDT> errors;
         // The first "set" for state1/child stores "first" without errors.
         new gamlogintmpapichild().execute( "set", repository, "state1", "child", ref data, out errors);
         Assert.Equal( 0, errors.Count);
         data = "second";
         new gamlogintmpapichild().execute( "set", repository, "state1", "child", ref data, out errors);
         Assert.Equal( 1, errors.Count);
         // The second "set" fails with exactly one error, code 122, read at position 1 of the
         // collection.
         Assert.Equal( 122, ((SdtErrorSDT)errors.Item( 1)).gxTpr_Code);
         data = "";
         new gamlogintmpapichild().execute( "get", repository, "state1", "child", ref data, out errors);
         // The "get" still returns "first", so the refused duplicate did not overwrite the stored
         // value.
         Assert.Equal( "first", data);
      }
   }
}

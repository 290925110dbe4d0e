/*
 * Checks that an import moves connection passwords from the source repository's key to the
 * target's. ExportAndImport runs the source callback, which stores two encrypted passwords, then
 * exports and imports, then runs the target callback, which decrypts them with the target's key.
 * Each key is derived from the repository's RepVer and RepUpg values.
 */
using GeneXus.Encryption;
using GeneXus.Security.API;
using Xunit;
using Xunit.Abstractions;

namespace Security.Tests
{
   // -import -imp_full brings the exported connections: a password that the source stored under its
   // repository's key arrives stored under the target's.
   public class ImportConnectionsTests
   {
      readonly ITestOutputHelper log;

      public ImportConnectionsTests( ITestOutputHelper log)
      {
         this.log = log;
      }

      /// <summary>The key of the repository in the folder's database, from its version and upgrade strings.</summary>
      static string Key( TestRepository repository)
      {
         // Reads RepVer and RepUpg of repository 1 and passes them as the second and fourth
         // arguments, leaving the other two empty.
         return new gamreturnrepositorykey().executeUdp( "", (string)repository.Sql( "SELECT RepVer FROM Repository WHERE RepId = 1"), "", (string)repository.Sql( "SELECT RepUpg FROM Repository WHERE RepId = 1"));
      }

      [Fact]
      public void ConnectionPasswordsAreReencryptedWithTheTargetsKey( )
      {
         // Set in the source callback and read in the target callback, so this relies on the
         // source callback running first.
         string sourceKey = null;
         TestRepository.ExportAndImport( log, source => {
               sourceKey = Key( source);
               source.Sql( "UPDATE RepositoryConnection SET RepConPwd = @p0 WHERE RepId = 1", Crypto.Encrypt64( "first-secret", sourceKey));
               // A second connection is copied from the first with its own name, user and
               // password, so two rows must be re-encrypted.
               source.Sql( "CREATE TABLE t AS SELECT * FROM RepositoryConnection WHERE RepId = 1; UPDATE t SET RepConName = 'Second', RepConUser = 'second', RepConPwd = @p0; INSERT INTO RepositoryConnection SELECT * FROM t; DROP TABLE t", Crypto.Encrypt64( "second-secret", sourceKey));
            },
            target => {
               string key = Key( target);
               // The keys must differ; otherwise a password left unchanged would also decrypt.
               Assert.NotEqual( sourceKey, key);
               Assert.Equal( "first-secret", Crypto.Decrypt64( (string)target.Sql( "SELECT RepConPwd FROM RepositoryConnection WHERE RepId = 1 AND RepConName <> 'Second'"), key));
               // The copy is found by both its name and its user.
               Assert.Equal( "second-secret", Crypto.Decrypt64( (string)target.Sql( "SELECT RepConPwd FROM RepositoryConnection WHERE RepId = 1 AND RepConName = 'Second' AND RepConUser = 'second'"), key));
            });
      }
   }
}

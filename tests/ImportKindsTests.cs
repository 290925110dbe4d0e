using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using GeneXus.Application;
using Xunit;
using Xunit.Abstractions;

namespace Security.Tests
{
   // The kinds that -import -imp_full brings from a package besides users, roles and permissions:
   // each test adds rows of one kind to a repository, exports it and imports the package into a
   // second one.
   public class ImportKindsTests
   {
      const string RepositoryGuid = "92b783a2-2a50-4261-8ba7-684fb780967d";
      readonly ITestOutputHelper log;

      public ImportKindsTests( ITestOutputHelper log)
      {
         this.log = log;
      }

      static object Sql( TestRepository repository, string sql, params object[] values)
      {
         AssemblyName name = typeof( GxContext).Assembly.GetReferencedAssemblies().First( a => a.Name == "Mono.Data.Sqlite");
         Type type = Assembly.Load( name).GetType( "Mono.Data.Sqlite.SqliteConnection");
         using (IDbConnection c = (IDbConnection)Activator.CreateInstance( type, "Data Source=" + Path.Combine( repository.Folder, "gam.db")))
         {
            c.Open();
            using (IDbCommand cmd = c.CreateCommand())
            {
               cmd.CommandText = sql;
               for (int i = 0; i < values.Length; i++)
               {
                  IDbDataParameter p = cmd.CreateParameter();
                  p.ParameterName = "@p" + i;
                  p.Value = values[i];
                  cmd.Parameters.Add( p);
               }
               return cmd.ExecuteScalar();
            }
         }
      }

      /// <summary>Exports the source (after the seed) and imports it with -imp_full into a new
      /// repository, on which the check runs.</summary>
      void ExportAndImport( Action<TestRepository> seed, Action<TestRepository> check)
      {
         using (TestRepository source = TestRepository.Initialized())
         {
            seed( source);
            string output = source.Run( ("-export -admin_name admin -admin_pass Secret123 -target " + source.Folder + " -pkg_name pkg -rep_guid " + RepositoryGuid + " -full_export true").Split( ' '));
            log.WriteLine( output);
            Assert.EndsWith( ">>> Success", output.Trim());
            using (TestRepository target = TestRepository.Initialized())
            {
               File.Copy( Path.Combine( source.Folder, "pkg.gpkg"), Path.Combine( target.Folder, "pkg.gpkg"));
               // The tool splits the package path at a "\", as on Windows.
               output = target.Run( ("-import -admin_name admin -admin_pass Secret123 -file_path_package " + target.Folder + "\\pkg.gpkg -connection_gam_file_path " + target.Folder + " -imp_full true").Split( ' '));
               log.WriteLine( output);
               Assert.EndsWith( ">>> Success", output.Trim());
               check( target);
            }
         }
      }

      [Fact]
      public void AuthenticationTypesAreInsertedWithTheirPropertiesAndExistingOnesUpdated( )
      {
         ExportAndImport( source => Sql( source, "INSERT INTO AuthenticationType (RepId, AutTypeName, AutTypeType, AutTypeFunc, AutTypeIsEna, AutTypeDsc) VALUES (1, 'custom1', 'Custom', 'OnlyAuthentication', 1, 'Custom one'); INSERT INTO AuthenticationTypeProp (RepId, AutTypeName, AutTypePropId, AutTypePropToken, AutTypePropValue) VALUES (1, 'custom1', 'FileName', '', 'MyLogin'); UPDATE AuthenticationType SET AutTypeDsc = 'Changed' WHERE AutTypeName = 'local'"),
            target => {
               Assert.Equal( "MyLogin", Sql( target, "SELECT AutTypePropValue FROM AuthenticationTypeProp WHERE AutTypeName = 'custom1' AND AutTypePropId = 'FileName'"));
               Assert.Equal( "Changed", Sql( target, "SELECT AutTypeDsc FROM AuthenticationType WHERE AutTypeName = 'local'"));
            });
      }

      [Fact]
      public void MenusAndTheirOptionsArriveUnderTheMenusNewId( )
      {
         ExportAndImport( source => Sql( source, "INSERT INTO AppMenu (RepId, AppId, AppMnuId, AppMnuGUID, AppMnuName, AppMnuDsc) VALUES (1, 1, 40, 'cccccccc-0000-4000-8000-000000000040', 'ImpMenu', 'Imported menu'); INSERT INTO AppMenuOption (RepId, AppId, AppMnuId, AppMnuOptId, AppMnuOptGUID, AppMnuOptName, AppMnuOptDsc, AppMnuOptType, AppMnuOptOrder) VALUES (1, 1, 40, 1, 'cccccccc-0000-4000-8000-000000000041', 'ImpOpt', 'Imported option', 'S', 1)"),
            target => Assert.Equal( 1L, Sql( target, "SELECT COUNT(*) FROM AppMenuOption o JOIN AppMenu m ON m.RepId = o.RepId AND m.AppId = o.AppId AND m.AppMnuId = o.AppMnuId WHERE m.AppMnuName = 'ImpMenu' AND o.AppMnuOptName = 'ImpOpt'")));
      }

      [Fact]
      public void TokenTypesOfTheApplicationArrive( )
      {
         ExportAndImport( source => Sql( source, "INSERT INTO AppPrmTokenType (RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenTypeName, AppPrmTokenTypeDsc) VALUES (1, 1, 'dddddddd-0000-4000-8000-000000000001', 'Branch', 'Branch token')"),
            target => Assert.Equal( "Branch", Sql( target, "SELECT AppPrmTokenTypeName FROM AppPrmTokenType WHERE AppPrmTokenTypeGUID = 'dddddddd-0000-4000-8000-000000000001'")));
      }

      [Fact]
      public void AUsersOwnPermissionArrivesForTheMappedUserAndPermission( )
      {
         const string user = "aaaaaaaa-0000-4000-8000-000000000001";
         ExportAndImport( source => {
               Sql( source, "CREATE TABLE t AS SELECT * FROM User WHERE UserName = 'admin'; UPDATE t SET UserGUID = @p0, UserName = 'jdoe', UserEMail = 'jdoe@example.com'; INSERT INTO User SELECT * FROM t; DROP TABLE t", user);
               Sql( source, "CREATE TABLE t AS SELECT * FROM UserRepository WHERE UserRepMainRoleId = 2; UPDATE t SET UserGUID = @p0; INSERT INTO UserRepository SELECT * FROM t; DROP TABLE t", user);
               Sql( source, "INSERT INTO UserAppPrm (RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken, UserAppPrmType, UserAppPrmInh) SELECT 1, @p0, AppId, AppPrmGUID, '*', 'D', 0 FROM AppPermission WHERE rtrim(AppPrmName) = 'gam_wwconnections_Execute'", user);
            },
            target => Assert.Equal( "D", Sql( target, "SELECT a.UserAppPrmType FROM UserAppPrm a JOIN AppPermission p ON p.RepId = a.RepId AND p.AppId = a.AppId AND p.AppPrmGUID = a.AppPrmGUID WHERE a.UserGUID = @p0 AND rtrim(p.AppPrmName) = 'gam_wwconnections_Execute'", user)));
      }
   }
}

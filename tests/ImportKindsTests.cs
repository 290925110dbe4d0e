/*
 * Each test adds rows of one kind in the source callback, and ExportAndImport then runs an export,
 * an import into a fresh repository, and the target callback that checks those rows arrived.
 * Checks go by name or GUID, or by a join, whenever the target may give rows new ids.
 */
using Xunit;
using Xunit.Abstractions;

namespace Security.Tests
{
   // The kinds that -import -imp_full brings from a package besides users, roles and permissions:
   // each test adds rows of one kind to a repository, exports it and imports the package into a
   // second one.
   public class ImportKindsTests
   {
      readonly ITestOutputHelper log;

      public ImportKindsTests( ITestOutputHelper log)
      {
         this.log = log;
      }

      [Fact]
      public void AuthenticationTypesAreInsertedWithTheirPropertiesAndExistingOnesUpdated( )
      {
         // Adds a "custom1" type with one property and changes the description of "local", a type
         // both repositories have, so both inserting and updating are covered.
         TestRepository.ExportAndImport( log, source => source.Sql( "INSERT INTO AuthenticationType (RepId, AutTypeName, AutTypeType, AutTypeFunc, AutTypeIsEna, AutTypeDsc) VALUES (1, 'custom1', 'Custom', 'OnlyAuthentication', 1, 'Custom one'); INSERT INTO AuthenticationTypeProp (RepId, AutTypeName, AutTypePropId, AutTypePropToken, AutTypePropValue) VALUES (1, 'custom1', 'FileName', '', 'MyLogin'); UPDATE AuthenticationType SET AutTypeDsc = 'Changed' WHERE AutTypeName = 'local'"),
            target => {
               Assert.Equal( "MyLogin", target.Sql( "SELECT AutTypePropValue FROM AuthenticationTypeProp WHERE AutTypeName = 'custom1' AND AutTypePropId = 'FileName'"));
               Assert.Equal( "Changed", target.Sql( "SELECT AutTypeDsc FROM AuthenticationType WHERE AutTypeName = 'local'"));
            });
      }

      [Fact]
      public void MenusAndTheirOptionsArriveUnderTheMenusNewId( )
      {
         // A menu with id 40 and one option under it.
         TestRepository.ExportAndImport( log, source => source.Sql( "INSERT INTO AppMenu (RepId, AppId, AppMnuId, AppMnuGUID, AppMnuName, AppMnuDsc) VALUES (1, 1, 40, 'cccccccc-0000-4000-8000-000000000040', 'ImpMenu', 'Imported menu'); INSERT INTO AppMenuOption (RepId, AppId, AppMnuId, AppMnuOptId, AppMnuOptGUID, AppMnuOptName, AppMnuOptDsc, AppMnuOptType, AppMnuOptOrder) VALUES (1, 1, 40, 1, 'cccccccc-0000-4000-8000-000000000041', 'ImpOpt', 'Imported option', 'S', 1)"),
            target => Assert.Equal( 1L, target.Sql( "SELECT COUNT(*) FROM AppMenuOption o JOIN AppMenu m ON m.RepId = o.RepId AND m.AppId = o.AppId AND m.AppMnuId = o.AppMnuId WHERE m.AppMnuName = 'ImpMenu' AND o.AppMnuOptName = 'ImpOpt'")));
      }

      [Fact]
      public void TokenTypesOfTheApplicationArrive( )
      {
         // Adds one token type to application 1, found in the target by its GUID.
         TestRepository.ExportAndImport( log, source => source.Sql( "INSERT INTO AppPrmTokenType (RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenTypeName, AppPrmTokenTypeDsc) VALUES (1, 1, 'dddddddd-0000-4000-8000-000000000001', 'Branch', 'Branch token')"),
            target => Assert.Equal( "Branch", target.Sql( "SELECT AppPrmTokenTypeName FROM AppPrmTokenType WHERE AppPrmTokenTypeGUID = 'dddddddd-0000-4000-8000-000000000001'")));
      }

      [Fact]
      public void AUsersOwnPermissionArrivesForTheMappedUserAndPermission( )
      {
         const string user = "aaaaaaaa-0000-4000-8000-000000000001";
         TestRepository.ExportAndImport( log, source => {
               // jdoe is added with role 2, so the user exists in the package to be mapped.
               source.AddUserLikeAdmin( user, "jdoe", 2);
               // The user gets a permission of their own on gam_wwconnections_Execute, with type
               // "D".
               source.Sql( "INSERT INTO UserAppPrm (RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken, UserAppPrmType, UserAppPrmInh) SELECT 1, @p0, AppId, AppPrmGUID, '*', 'D', 0 FROM AppPermission WHERE rtrim(AppPrmName) = 'gam_wwconnections_Execute'", user);
            },
            target => Assert.Equal( "D", target.Sql( "SELECT a.UserAppPrmType FROM UserAppPrm a JOIN AppPermission p ON p.RepId = a.RepId AND p.AppId = a.AppId AND p.AppPrmGUID = a.AppPrmGUID WHERE a.UserGUID = @p0 AND rtrim(p.AppPrmName) = 'gam_wwconnections_Execute'", user)));
      }
   }
}

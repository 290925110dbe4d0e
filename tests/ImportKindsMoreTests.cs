/*
 * Each test hands ExportAndImport a source callback that adds rows of one kind and a target
 * callback that queries the target after a full import. Most lookups go by GUID or name, because
 * the target may number rows differently. The user's question is the exception: its checks expect
 * the question to keep id 7.
 */
using System;
using Xunit;
using Xunit.Abstractions;

namespace Security.Tests
{
   // Further kinds that -import -imp_full brings from a package: environments of an application
   // that the import inserts, question users and permission-in-permission links.
   public class ImportKindsMoreTests
   {
      /// <summary>
      /// GUID of the application that the import inserts, used by both callbacks.
      /// </summary>
      const string AppGuid = "eeeeeeee-0000-4000-8000-000000000001";
      readonly ITestOutputHelper log;

      public ImportKindsMoreTests( ITestOutputHelper log)
      {
         this.log = log;
      }

      [Fact]
      public void AnInsertedApplicationGetsItsEnvironmentsAndItsCurrentOne( )
      {
         TestRepository.ExportAndImport( log, source => {
               // Application 1 is copied as application 50, with environment 2 as its current one.
               source.Sql( "CREATE TABLE t AS SELECT * FROM Application WHERE AppId = 1; UPDATE t SET AppId = 50, AppGUID = @p0, AppName = 'Extra', AppCliId = 'extraclient', AppCurEnvId = 2; INSERT INTO Application SELECT * FROM t; DROP TABLE t", AppGuid);
               // Two environments with ids 1 and 2, so the current one is "Production".
               source.Sql( "INSERT INTO AppEnvironment (RepId, AppId, AppEnvId, AppEnvGUID, AppEnvName, AppEnvSrvHost, AppEnvOrder) VALUES (1, 50, 1, 'eeeeeeee-0000-4000-8000-000000000011', 'Test', 'test.host', 1), (1, 50, 2, 'eeeeeeee-0000-4000-8000-000000000012', 'Production', 'prod.host', 2)");
            },
            target => {
               Assert.Equal( 2L, target.Sql( "SELECT COUNT(*) FROM AppEnvironment e JOIN Application a ON a.RepId = e.RepId AND a.AppId = e.AppId WHERE a.AppGUID = @p0", AppGuid));
               // Joining on AppCurEnvId finds the current environment, and "prod.host" shows that
               // it still points at Production in the target.
               Assert.Equal( "prod.host", target.Sql( "SELECT e.AppEnvSrvHost FROM AppEnvironment e JOIN Application a ON a.RepId = e.RepId AND a.AppId = e.AppId AND a.AppCurEnvId = e.AppEnvId WHERE a.AppGUID = @p0", AppGuid));
            });
      }

      [Fact]
      public void AUsersQuestionArrivesUnderItsId( )
      {
         const string user = "aaaaaaaa-0000-4000-8000-000000000002";
         TestRepository.ExportAndImport( log, source => {
               // A question with id 7 in repository 1.
               source.Sql( "INSERT INTO RepQuestionUser (QstUserId, RepId, QstUserGUID, QstUserName, QstUserDsc) VALUES (7, 1, 'ffffffff-0000-4000-8000-000000000007', 'Pet', 'Name of your first pet?')");
               // The new user is a copy of admin with its own GUID, name and email.
               source.Sql( "CREATE TABLE t AS SELECT * FROM User WHERE UserName = 'admin'; UPDATE t SET UserGUID = @p0, UserName = 'jdoe', UserEMail = 'jdoe@example.com'; INSERT INTO User SELECT * FROM t; DROP TABLE t", user);
               // The copied UserRepository row gets question 7 and an answer.
               source.Sql( "CREATE TABLE t AS SELECT * FROM UserRepository WHERE UserRepMainRoleId = 2; UPDATE t SET UserGUID = @p0, UserRepQstUserId = 7, UserRepRecPwdAns = 'Rex'; INSERT INTO UserRepository SELECT * FROM t; DROP TABLE t", user);
            },
            target => {
               Assert.Equal( "Pet", target.Sql( "SELECT QstUserName FROM RepQuestionUser WHERE RepId = 1 AND QstUserId = 7"));
               // The user's row in the target still refers to question 7.
               Assert.Equal( 7L, target.Sql( "SELECT UserRepQstUserId FROM UserRepository WHERE UserGUID = @p0", user));
            });
      }

      [Fact]
      public void APermissionInPermissionLinkArrives( )
      {
         // Counts links between the two named permissions; rtrim drops trailing blanks so that
         // blank-padded names equal the literals.
         const string link = "SELECT COUNT(*) FROM AppPrmMemPrm m JOIN AppPermission p ON p.RepId = m.RepId AND p.AppId = m.AppId AND p.AppPrmGUID = m.AppPrmMemPrmParent JOIN AppPermission c ON c.RepId = m.RepId AND c.AppId = m.AppId AND c.AppPrmGUID = m.AppPrmMemPrmChild WHERE rtrim(p.AppPrmName) = 'gam_wwconnections_Execute' AND rtrim(c.AppPrmName) = 'gam_wwauthtypes_Execute'";
         // The source links gam_wwconnections_Execute as parent of gam_wwauthtypes_Execute in
         // application 1.
         TestRepository.ExportAndImport( log, source => source.Sql( "INSERT INTO AppPrmMemPrm (RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild) SELECT 1, 1, p.AppPrmGUID, c.AppPrmGUID FROM AppPermission p, AppPermission c WHERE p.AppId = 1 AND c.AppId = 1 AND rtrim(p.AppPrmName) = 'gam_wwconnections_Execute' AND rtrim(c.AppPrmName) = 'gam_wwauthtypes_Execute'"),
            target => Assert.Equal( 1L, target.Sql( link)));
      }
   }
}

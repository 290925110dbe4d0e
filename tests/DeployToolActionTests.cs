using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using GeneXus.Application;
using GeneXus.Security.API;
using Xunit;

namespace Security.Tests
{
   // [J1] The deploy tool's actions on a repository that -initialize created: export, import into
   // a second database, the connections and the connection file, and the parameters file.
   public class DeployToolActionTests
   {
      /// <summary>
      /// These are the admin credentials that -initialize gives the repository; actions that sign
      /// in take them as arguments.
      /// </summary>
      const string Admin = "-admin_name admin -admin_pass Secret123";

      static string Run( TestRepository repository, string args)
      {
         // The string is split on single spaces, so no argument value, folder paths included, may
         // contain a space.
         return repository.Run( args.Split( ' '));
      }

      static string Export( TestRepository repository, string pass)
      {
         // Exports with users and roles included; pass is the admin password the export signs in
         // with.
         return repository.Export( pass, "-exp_users true -exp_roles true");
      }

      [Fact]
      public void ExportWritesTheRepositoryIntoThePackage( )
      {
         using (TestRepository repository = TestRepository.Initialized())
         {
            string output = Export( repository, "Secret123");
            // A freshly initialized repository holds two roles, and both are exported.
            Assert.Contains( "2 record(s) exported from Table Role", output);
            // Trim drops the trailing line break so the closing marker can be matched at the very
            // end.
            Assert.EndsWith( ">>> Success", output.Trim());
            // Unpacks the package into the repository folder so the exported JSON files can be
            // read.
            new unzipfile( new GxContext()).execute( "pkg.gpkg", repository.Folder);
            Assert.Contains( "\"Username\":\"admin\"", File.ReadAllText( Path.Combine( repository.Folder, "Data", "Users.json")));
         }
      }

      [Fact]
      public void ExportWithAWrongPasswordStopsWithTheSignInError( )
      {
         using (TestRepository repository = TestRepository.Initialized())
         {
            string output = Export( repository, "Wrong");
            // A wrong password produces sign-in error code 11, and the absence of the start
            // message shows the export never began.
            Assert.Contains( "\"Code\":11,", output);
            Assert.DoesNotContain( "Export of data started", output);
         }
      }

      [Fact]
      public void ImportBringsTheExportedUsersAndRolesIntoASecondDatabaseAndKeepsItsSettings( )
      {
         using (TestRepository source = TestRepository.Initialized())
         {
            // A role, a user of it, and a repository setting that the target doesn't share.
            source.Sql( "CREATE TABLE t AS SELECT * FROM Role WHERE RoleId = 2; UPDATE t SET RoleId = 3, RoleGUID = @p0, RoleName = 'Editor', RoleExtId = ''; INSERT INTO Role SELECT * FROM t; DROP TABLE t", "bbbbbbbb-0000-4000-8000-000000000002");
            source.AddUserLikeAdmin( "aaaaaaaa-0000-4000-8000-000000000001", "jdoe", 3);
            source.Sql( "INSERT INTO UserMemRole (RepId, UserGUID, UserMemRoleRoleId) VALUES (1, @p0, 3); UPDATE Repository SET RepUserActTimeOut = 99", "aaaaaaaa-0000-4000-8000-000000000001");
            Assert.EndsWith( ">>> Success", Export( source, "Secret123").Trim());
            using (TestRepository target = TestRepository.Initialized())
            {
               // The target's own value is read before the import so it can be compared
               // afterwards.
               object timeOut = target.Sql( "SELECT RepUserActTimeOut FROM Repository");
               // "-upd_rep false" asks the import to leave the target repository's settings as
               // they are.
               string output = target.Import( source, "-upd_rep false");
               Assert.EndsWith( ">>> Success", output.Trim());
               // Rows are looked up by GUID because the target may number them differently.
               Assert.Equal( "Editor", target.Sql( "SELECT RoleName FROM Role WHERE RoleGUID = @p0", "bbbbbbbb-0000-4000-8000-000000000002"));
               Assert.Equal( "jdoe", target.Sql( "SELECT UserName FROM User WHERE UserGUID = @p0", "aaaaaaaa-0000-4000-8000-000000000001"));
               // The join checks that the imported membership points at whatever id the "Editor"
               // role got in the target, not at the source's id 3.
               Assert.Equal( 1L, target.Sql( "SELECT COUNT(*) FROM UserMemRole m JOIN Role r ON r.RepId = m.RepId AND r.RoleId = m.UserMemRoleRoleId WHERE m.UserGUID = @p0 AND r.RoleName = 'Editor'", "aaaaaaaa-0000-4000-8000-000000000001"));
               Assert.Equal( timeOut, target.Sql( "SELECT RepUserActTimeOut FROM Repository"));
            }
         }
      }

      [Fact]
      public void ImportLeavesOutThePermissionsOfAnApplicationThatTheDetailsExcludeWithTheRowsThatNameThem( )
      {
         const string extra = "eeeeeeee-0000-4000-8000-000000000001";
         using (TestRepository source = TestRepository.Initialized())
         {
            // A second application with copies of the first one's permissions, given to a role, a
            // user and one another.
            source.Sql( "CREATE TABLE t AS SELECT * FROM Application WHERE AppId = 1; UPDATE t SET AppId = 50, AppGUID = @p0, AppName = 'Extra', AppCliId = 'extraclient'; INSERT INTO Application SELECT * FROM t; DROP TABLE t", extra);
            foreach (string table in new[] { "AppPermission", "RoleAppPrm" })
               source.Sql( "CREATE TABLE t AS SELECT * FROM " + table + " WHERE AppId = 1; UPDATE t SET AppId = 50, AppPrmGUID = 'e' || substr(AppPrmGUID, 2); INSERT INTO " + table + " SELECT * FROM t; DROP TABLE t");
            source.AddUserLikeAdmin( "aaaaaaaa-0000-4000-8000-000000000001", "jdoe", 2);
            // Gives the user every permission of application 50.
            source.Sql( "INSERT INTO UserAppPrm (RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken, UserAppPrmType, UserAppPrmInh) SELECT 1, @p0, 50, AppPrmGUID, '*', 'D', 0 FROM AppPermission WHERE AppId = 50", "aaaaaaaa-0000-4000-8000-000000000001");
            // Links each pair of application 50's permissions once, from the lower GUID to the
            // higher, so link rows also name permissions of the excluded application.
            source.Sql( "INSERT INTO AppPrmMemPrm (RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild) SELECT 1, 50, p.AppPrmGUID, c.AppPrmGUID FROM AppPermission p, AppPermission c WHERE p.AppId = 50 AND c.AppId = 50 AND p.AppPrmGUID < c.AppPrmGUID");
            Assert.EndsWith( ">>> Success", source.Export( "Secret123", "-full_export true").Trim());
            using (TestRepository target = TestRepository.Initialized())
            {
               // The details list holds GUID,flag pairs separated by ";": the first application is
               // imported and the extra one is not.
               string output = target.Import( source, "-imp_full true -imp_apps custom -imp_apps_details 8d9934db-05db-4d64-adba-5e0466c3a56f,true;" + extra + ",false");
               Assert.EndsWith( ">>> Success", output.Trim());
               Assert.Equal( 0L, target.Sql( "SELECT COUNT(*) FROM AppPermission p JOIN Application a ON a.RepId = p.RepId AND a.AppId = p.AppId WHERE a.AppGUID = @p0", extra));
            }
         }
      }

      [Fact]
      public void GetConnectionsListsTheRepositoryAndItsConnections( )
      {
         using (TestRepository repository = TestRepository.Initialized())
         {
            // The listing shows the repository's name and GUID, followed by its connections with
            // their types.
            string output = Run( repository, "-getconnections " + Admin);
            Assert.Contains( "Repository-> Name: GAM-Manager / GUID: " + TestRepository.RepositoryGuid, output);
            Assert.Contains( "Name: GAM-Manager / Type: LAN", output);
         }
      }

      [Fact]
      public void UpdateConnectionFileWritesTheKeyOfTheChosenConnectionAndRefusesAnUnknownOne( )
      {
         using (TestRepository repository = TestRepository.Initialized())
         {
            string file = Path.Combine( repository.Folder, "connection.gam");
            // -connections takes the repository GUID and a connection name, separated by a comma.
            string output = Run( repository, "-updateconnectionfile " + Admin + " -target " + repository.Folder + " -connections " + TestRepository.RepositoryGuid + ",GAM-Manager");
            Assert.EndsWith( ">>> Success", output.Trim());
            // The key written into the file must be the key of the connection row named
            // GAM-Manager.
            string key = XDocument.Load( file).Root.Element( "key").Value;
            Assert.Equal( "GAM-Manager", repository.Sql( "SELECT SysConnCfgName FROM SysConnectionConfig WHERE SysConnCfgKey = @p0", key));
            output = Run( repository, "-updateconnectionfile " + Admin + " -target " + repository.Folder + " -connections " + TestRepository.RepositoryGuid + ",Nope");
            Assert.Contains( "\"Code\":30", output);
            Assert.EndsWith( ">>> Error", output.Trim());
            Assert.Equal( key, XDocument.Load( file).Root.Element( "key").Value);
         }
      }

      [Fact]
      public void UpdateConnectionFileReportsATargetFolderThatCannotBeWritten( )
      {
         using (TestRepository repository = TestRepository.Initialized())
         {
            // The target subfolder does not exist, so the file cannot be written, and the tool
            // reports code 31.
            string output = Run( repository, "-updateconnectionfile " + Admin + " -target " + Path.Combine( repository.Folder, "missing") + " -connections " + TestRepository.RepositoryGuid + ",GAM-Manager");
            Assert.Contains( "\"Code\":31", output);
            Assert.EndsWith( ">>> Error", output.Trim());
         }
      }

      [Fact]
      public void XmlConfigFileRunsTheActionsOfTheEditedParametersFile( )
      {
         // This folder has not been initialized, because the first parameters file below runs
         // -initialize itself.
         using (TestRepository repository = new TestRepository())
         {
            // -generatexml prints a parameters template, which is edited and then fed back with
            // -xml_config_file.
            XDocument parms = XDocument.Parse( repository.Run( "-generatexml").Trim());
            string path = Path.Combine( repository.Folder, "parms.xml");
            // set writes to the first element of that name anywhere in the document.
            Action<string, string> set = ( element, value) => parms.Descendants( element).First().Value = value;
            set( "Processtype", "initialize");
            set( "Gamadminname", "admin");
            set( "Gamadminpass", "Secret123");
            set( "Verbose", "false");
            parms.Save( path);
            Assert.Contains( ">>> Success", repository.Run( "-xml_config_file", path));
            set( "Processtype", "export");
            set( "Exporttype", "custom");
            set( "Packagefilepath", repository.Folder);
            set( "Packagename", "pkg");
            // The Repositoryguid under Exportsettings is targeted explicitly instead of the first
            // one in the document.
            parms.Descendants( "Exportsettings").Elements( "Repositoryguid").First().Value = TestRepository.RepositoryGuid;
            // Removing every item under Exportsettings leaves the custom export with no selection
            // lists.
            parms.Descendants( "Exportsettings").Descendants( "item").Remove();
            parms.Save( path);
            Assert.EndsWith( ">>> Success", repository.Run( "-xml_config_file", path).Trim());
            // The export succeeds and writes the package under the chosen name into the chosen
            // folder.
            Assert.True( File.Exists( Path.Combine( repository.Folder, "pkg.gpkg")));
         }
      }

      [Fact]
      public void XmlConfiguredExportOfOneCustomRoleHoldsThatRoleAndItsChild( )
      {
         using (TestRepository repository = TestRepository.Initialized())
         {
            // Role 2 is copied three times as Manager (3), Clerk (4) and Auditor (5), and Clerk is
            // made a child of Manager.
            repository.Sql( "CREATE TABLE t AS SELECT * FROM Role WHERE RoleId = 2; UPDATE t SET RoleExtId = ''; UPDATE t SET RoleId = 3, RoleGUID = 'bbbbbbbb-0000-4000-8000-000000000003', RoleName = 'Manager'; INSERT INTO Role SELECT * FROM t; UPDATE t SET RoleId = 4, RoleGUID = 'bbbbbbbb-0000-4000-8000-000000000004', RoleName = 'Clerk'; INSERT INTO Role SELECT * FROM t; UPDATE t SET RoleId = 5, RoleGUID = 'bbbbbbbb-0000-4000-8000-000000000005', RoleName = 'Auditor'; INSERT INTO Role SELECT * FROM t; DROP TABLE t; INSERT INTO RoleMemRole (RepId, RoleMemRoleParent, RoleMemRoleChild) VALUES (1, 3, 4)");
            XDocument parms = XDocument.Parse( repository.Run( "-generatexml").Trim());
            string path = Path.Combine( repository.Folder, "parms.xml");
            Action<string, string> set = ( element, value) => parms.Descendants( element).First().Value = value;
            set( "Gamadminname", "admin");
            set( "Gamadminpass", "secret123"); // as -initialize stored it, lower-cased
            set( "Exporttype", "custom");
            set( "Packagefilepath", repository.Folder);
            set( "Packagename", "pkg");
            parms.Descendants( "Exportsettings").Elements( "Repositoryguid").First().Value = TestRepository.RepositoryGuid;
            // Clearing Appid leaves no application selected, so only the role selection applies.
            parms.Descendants( "Appid").Elements().Remove();
            // Selects Manager as the single role to export.
            parms.Descendants( "Roleguid").Elements().First().Value = "bbbbbbbb-0000-4000-8000-000000000003";
            parms.Save( path);
            Assert.EndsWith( ">>> Success", repository.Run( "-xml_config_file", path).Trim());
            new unzipfile( new GxContext()).execute( "pkg.gpkg", repository.Folder);
            string roles = File.ReadAllText( Path.Combine( repository.Folder, "Data", "Roles.json"));
            // The space after each name matches the blank-padded value in the export; Clerk
            // arrives only as Manager's child.
            Assert.Contains( "\"Rolename\":\"Manager ", roles);
            Assert.Contains( "\"Rolename\":\"Clerk ", roles);
            // Auditor has no link to Manager, so it is left out.
            Assert.DoesNotContain( "Auditor", roles);
         }
      }
   }
}

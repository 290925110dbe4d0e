/*
 * Drives the deploy tool's command-line actions through TestRepository.Run and checks the printed
 * output and the resulting database rows. Each test has a fresh TestRepository, which Dispose
 * removes. Upgrade tests initialize first and then rewind the stored GAMVersion, so -upgradegam
 * replays its migration steps from that version.
 */
using System;
using GeneXus.Encryption;
using GeneXus.Security.API;
using Xunit;

namespace Security.Tests
{
   // [P6] [J1] The deploy tool's actions, run through pelvenia.executeCmdLine as Main runs them,
   // on a temporary database and folder.
   public class DeployToolTests : IDisposable
   {
      /// <summary>
      /// xUnit creates one instance per test, so every test starts from its own database and
      /// folder.
      /// </summary>
      readonly TestRepository repository = new TestRepository();

      public void Dispose( )
      {
         repository.Dispose();
      }

      /// <summary>
      /// Returns what the tool printed, which the assertions search.
      /// </summary>
      string Run( params string[] args)
      {
         return repository.Run( args);
      }

      [Fact]
      public void HelpListsTheActions( )
      {
         string output = Run( "-help");
         foreach (string action in new[] { "-import", "-initialize", "-upgradegam", "-export", "-getconnections", "-updateconnectionfile", "-generatexml", "-xml_config_file" })
            Assert.Contains( action, output);
      }

      [Fact]
      public void GenerateXmlPrintsTheExampleParametersFile( )
      {
         string output = Run( "-generatexml");
         Assert.Contains( "<DP_Parms>", output);
         Assert.Contains( "<Processtype>export</Processtype>", output);
      }

      [Fact]
      public void AnUnknownActionIsReported( )
      {
         Assert.Contains( "Action not supported: frobnicate", Run( "-frobnicate"));
      }

      [Fact]
      public void InitializeCreatesTheRepositoryOnceAndAnActionListsItsFlags( )
      {
         // The connection file path is set to the test folder, so the file lands there.
         Assert.Contains( ">>> Success", Run( "-initialize", "-admin_name", "admin", "-admin_pass", "Secret123", "-connection_gam_file_path", repository.Folder));
         // A second initialize leaves the repository alone and reports that it already exists.
         Assert.Contains( ">>> Success - Already exists", Run( "-initialize", "-admin_name", "admin", "-admin_pass", "Secret123"));
         Assert.Contains( "Flag not supported: frobnicate", Run( "-initialize", "-frobnicate"));
         // -help after an action lists that action's flags.
         Assert.Contains( "-admin_pass", Run( "-initialize", "-help"));
      }

      [Fact]
      public void UpgradeGamSignsInAsTheAdministratorFirst( )
      {
         Run( "-initialize", "-admin_name", "admin", "-admin_pass", "Secret123");
         Assert.Contains( ">>> Success", Run( "-upgradegam", "-admin_name", "admin", "-admin_pass", "Secret123"));
         // With the wrong password the upgrade stops at the administrator sign-in.
         Assert.Contains( ">>> Error", Run( "-upgradegam", "-admin_name", "admin", "-admin_pass", "Wrong"));
      }

      [Fact]
      public void UpgradeGamFrom400RunsEveryStepTo407( )
      {
         Run( "-initialize", "-admin_name", "admin", "-admin_pass", "Secret123");
         // Rewinding GAMVersion to 4.0.0 makes the upgrade run each step up to 4.0.7.
         repository.Sql( "UPDATE SysPar SET SysParVal = '4.0.0' WHERE SysParId = 'GAMVersion'");
         string output = Run( "-upgradegam", "-admin_name", "admin", "-admin_pass", "Secret123");
         Assert.Contains( "Data migration from 4.0.6 to 4.0.7", output);
         Assert.EndsWith( ">>> Success", output.Trim());
         Assert.Equal( "4.0.7", repository.Sql( "SELECT SysParVal FROM SysPar WHERE SysParId = 'GAMVersion'"));
         // Running the upgrade again at 4.0.7 still ends in success.
         Assert.EndsWith( ">>> Success", Run( "-upgradegam", "-admin_name", "admin", "-admin_pass", "Secret123").Trim());
      }

      [Fact]
      public void UpgradeGamFrom404GivesNoSettingsOptionToAnApplicationWithoutASettingsMenu( )
      {
         Run( "-initialize", "-admin_name", "admin", "-admin_pass", "Secret123");
         repository.Sql( "UPDATE SysPar SET SysParVal = '4.0.4' WHERE SysParId = 'GAMVersion'");
         // Application 99 has no menu, so the 4.0.4 step has nothing to attach a settings option
         // to.
         repository.Sql( "INSERT INTO Application (RepId, AppId, AppGUID, AppName) VALUES (1, 99, '8d9934db-05db-4d64-adba-5e0466c3appU', 'No menus')");
         Assert.EndsWith( ">>> Success", Run( "-upgradegam", "-admin_name", "admin", "-admin_pass", "Secret123").Trim());
         // COUNT(*) comes back as a long, hence 0L.
         Assert.Equal( 0L, repository.Sql( "SELECT COUNT(*) FROM AppPermission WHERE RepId = 1 AND AppId = 99"));
         Assert.Equal( 0L, repository.Sql( "SELECT COUNT(*) FROM AppMenuOption WHERE RepId = 1 AND AppId = 99"));
      }

      [Fact]
      public void UpgradeGamFrom400KeepsTheGuidOfAnotherApplicationsMenu( )
      {
         Run( "-initialize", "-admin_name", "admin", "-admin_pass", "Secret123");
         repository.Sql( "UPDATE SysPar SET SysParVal = '4.0.0' WHERE SysParId = 'GAMVersion'");
         repository.Sql( "INSERT INTO Application (RepId, AppId, AppGUID, AppName) VALUES (1, 99, '8d9934db-05db-4d64-adba-5e0466c3appU', 'Own menu')");
         // The menu's own GUID has to survive the upgrade steps from 4.0.0.
         repository.Sql( "INSERT INTO AppMenu (RepId, AppId, AppMnuId, AppMnuName, AppMnuGUID) VALUES (1, 99, 1, 'Main', 'f1e2d3c4-0000-4000-8000-00000000menu')");
         Assert.EndsWith( ">>> Success", Run( "-upgradegam", "-admin_name", "admin", "-admin_pass", "Secret123").Trim());
         Assert.Equal( "f1e2d3c4-0000-4000-8000-00000000menu", repository.Sql( "SELECT AppMnuGUID FROM AppMenu WHERE RepId = 1 AND AppId = 99"));
      }

      static string ConnectionPassword( TestRepository repository)
      {
         // Rebuilds the repository key from RepVer and RepUpg, with the other arguments empty,
         // then decrypts the stored connection password with it.
         string key = new gamreturnrepositorykey().executeUdp( "", (string)repository.Sql( "SELECT RepVer FROM Repository WHERE RepId = 1"), "", (string)repository.Sql( "SELECT RepUpg FROM Repository WHERE RepId = 1"));
         return Crypto.Decrypt64( (string)repository.Sql( "SELECT RepConPwd FROM RepositoryConnection WHERE RepId = 1"), key);
      }

      [Fact]
      public void InitializeGivesEachInstallationItsOwnConnectionPassword( )
      {
         Run( "-initialize", "-admin_name", "admin", "-admin_pass", "Secret123");
         string first = ConnectionPassword( repository);
         // A second, independently initialized repository has to produce a different password.
         using (TestRepository other = TestRepository.Initialized())
            Assert.NotEqual( first, ConnectionPassword( other));
      }
   }
}

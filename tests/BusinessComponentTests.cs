/*
 * Tests save, load and delete business components, each through a new GxContext, so every check
 * reads what another context committed. The class-level tests work on SdtSysConnectionConfig in a
 * temporary database file. The constructor puts that file's path in the DatabaseFile setting, and
 * Dispose deletes the file along with its -wal and -shm files. The remaining tests open their own
 * TestRepository and query it with Sql. xUnit runs the tests of the "database" collection one at a
 * time.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Security.API;
using GeneXus.Utils;
using Xunit;

namespace Security.Tests
{
   // [P4] Business components through their structured types, on a temporary database.
   [Collection( "database")]
   public class BusinessComponentTests : IDisposable
   {
      /// <summary>
      /// A new GUID for each test instance gives every test its own file.
      /// </summary>
      readonly string file = Path.Combine( Path.GetTempPath(), "gambc-" + Guid.NewGuid().ToString( "N") + ".db");

      public BusinessComponentTests( )
      {
         Config.SetValue( "DatabaseFile", file);
      }

      public void Dispose( )
      {
         // Each of the three paths is deleted only if it exists.
         foreach (string f in new[] { file, file + "-wal", file + "-shm" })
            if (File.Exists( f))
               File.Delete( f);
      }

      /// <summary>
      /// Saves one row keyed by "key", "repository" and the name in a fresh context, then commits.
      /// The component is returned so the caller can check Success or Fail and read its messages.
      /// </summary>
      static SdtSysConnectionConfig Save( string name, string json)
      {
         IGxContext context = new GxContext();
         SdtSysConnectionConfig config = new SdtSysConnectionConfig( context);
         config.gxTpr_Sysconncfgkey = "key";
         config.gxTpr_Sysconncfgrep = "repository";
         config.gxTpr_Sysconncfgname = name;
         config.gxTpr_Sysconncfgjson = json;
         config.Save();
         context.CommitDataStores( "test", null);
         return config;
      }

      /// <summary>
      /// Loads in a new context, so it sees only committed rows.
      /// </summary>
      static SdtSysConnectionConfig Load( string name)
      {
         SdtSysConnectionConfig config = new SdtSysConnectionConfig( new GxContext());
         config.Load( "key", "repository", name);
         return config;
      }

      [Fact]
      public void SavedRowLoadsBackInAnotherContext( )
      {
         Assert.True( Save( "main", "{\"a\":1}").Success());

         SdtSysConnectionConfig loaded = Load( "main");
         Assert.True( loaded.Success());
         Assert.Equal( "{\"a\":1}", loaded.gxTpr_Sysconncfgjson);
         // A loaded component is in mode "UPD".
         Assert.Equal( "UPD", loaded.gxTpr_Mode);
      }

      [Fact]
      public void SecondInsertOfTheSameKeyReportsTheDuplicate( )
      {
         Save( "main", "first");

         // The same key "main" fails with DuplicatePrimaryKey as the first message, and the stored
         // JSON stays "first".
         SdtSysConnectionConfig again = Save( "main", "second");
         Assert.True( again.Fail());
         Assert.Equal( "DuplicatePrimaryKey", again.GetMessages().Item( 1).gxTpr_Id);
         Assert.Equal( "first", Load( "main").gxTpr_Sysconncfgjson);
      }

      [Fact]
      public void RowWithoutNameFailsWithItsMessage( )
      {
         SdtSysConnectionConfig config = Save( "", "{}");
         Assert.True( config.Fail());
         // An empty name is refused with the description of domain message 179, and no row exists
         // that a load of "" could find.
         Assert.Equal( gxdomaingamerrormessages.getDescription( new GxContext(), 179), config.GetMessages().Item( 1).gxTpr_Description);
         Assert.True( Load( "").Fail());
      }

      [Fact]
      public void DeleteRemovesTheRow( )
      {
         Save( "main", "{}");

         IGxContext context = new GxContext();
         SdtSysConnectionConfig config = new SdtSysConnectionConfig( context);
         // The row is loaded first so that Delete acts on it. After the commit, a load reports
         // PrimaryKeyNotFound.
         config.Load( "key", "repository", "main");
         config.Delete();
         Assert.True( config.Success());
         context.CommitDataStores( "test", null);

         SdtSysConnectionConfig gone = Load( "main");
         Assert.True( gone.Fail());
         Assert.Equal( "PrimaryKeyNotFound", gone.GetMessages().Item( 1).gxTpr_Id);
      }

      [Fact]
      public void LevelRowsAddedAndRemovedOfALoadedComponentAreSaved( )
      {
         using (TestRepository repository = TestRepository.Initialized())
         {
            IGxContext context = new GxContext();
            SdtApplication application = new SdtApplication( context);
            application.Load( 1, 1);
            // The first property's id is captured before the collection changes. Adding a row and
            // then removing item 1 keeps the new row and drops that one.
            string removed = application.gxTpr_Prop.Item( 1).gxTpr_Apppropid;
            SdtApplication_Property row = new SdtApplication_Property( context);
            row.gxTpr_Apppropid = "Added";
            row.gxTpr_Appproptoken = "*";
            row.gxTpr_Apppropvalue = "1";
            application.gxTpr_Prop.Add( row, 0);
            application.gxTpr_Prop.RemoveItem( 1);
            application.Save();
            Assert.True( application.Success());
            context.CommitDataStores( "test", null);
            // Connections are closed before repository.Sql reads the file.
            context.CloseConnections();

            Assert.Equal( 1L, repository.Sql( "SELECT COUNT(*) FROM ApplicationProp WHERE AppPropId = 'Added'"));
            Assert.Equal( 0L, repository.Sql( "SELECT COUNT(*) FROM ApplicationProp WHERE AppPropId = @p0", removed));
         }
      }

      [Fact]
      public void MembershipWhoseApplicationAndRoleIdsDifferIsSavedLoadedUpdatedAndDeleted( )
      {
         using (TestRepository repository = TestRepository.Initialized())
         {
            // A scratch table t copies application 1 as application 3 with a new GUID, name and
            // client id.
            repository.Sql( "CREATE TABLE t AS SELECT * FROM Application WHERE AppId = 1; UPDATE t SET AppId = 3, AppGUID = @p0, AppName = 'Third', AppCliId = 'thirdclient'; INSERT INTO Application SELECT * FROM t; DROP TABLE t", Guid.NewGuid().ToString());
            // Role 2 is copied twice, as role 3 "Manager" and role 4 "Clerk". RoleExtId is blanked
            // in t before both copies are made.
            repository.Sql( "CREATE TABLE t AS SELECT * FROM Role WHERE RoleId = 2; UPDATE t SET RoleExtId = ''; UPDATE t SET RoleId = 3, RoleGUID = @p0, RoleName = 'Manager'; INSERT INTO Role SELECT * FROM t; UPDATE t SET RoleId = 4, RoleGUID = @p1, RoleName = 'Clerk'; INSERT INTO Role SELECT * FROM t; DROP TABLE t", Guid.NewGuid().ToString(), Guid.NewGuid().ToString());
            string user = (string)repository.Sql( "SELECT UserGUID FROM User WHERE UserName = 'admin'");
            const string row = "SELECT COUNT(*) FROM UserMemAppRole WHERE UserMemAppRoleAppId = 3 AND UserMemAppRoleRoleId = 4";

            IGxContext context = new GxContext();
            SdtUserMemAppRole membership = new SdtUserMemAppRole( context);
            membership.gxTpr_Userguid = user;
            membership.gxTpr_Repid = 1;
            // Application id 3 and role id 4 differ, so a key part read from the wrong field would
            // not match.
            membership.gxTpr_Usermemapproleappid = 3;
            membership.gxTpr_Usermemapproleroleid = 4;
            membership.Save();
            Assert.True( membership.Success());
            context.CommitDataStores( "test", null);
            Assert.Equal( 1L, repository.Sql( row));

            membership = new SdtUserMemAppRole( context);
            membership.Load( user, 1, 3, 4);
            Assert.True( membership.Success());
            // The loaded role name is Clerk, role 4's name; role 3 is Manager.
            Assert.Equal( "Clerk", membership.gxTpr_Usermemapprolerolename.Trim());
            // The changed creation user is written by an update of the loaded row and is read back
            // after the connections close.
            membership.gxTpr_Usermemapprolecreuser = "editor";
            membership.Save();
            Assert.True( membership.Success());
            context.CommitDataStores( "test", null);
            context.CloseConnections();
            Assert.Equal( "editor", repository.Sql( "SELECT UserMemAppRoleCreUser FROM UserMemAppRole WHERE UserMemAppRoleAppId = 3"));

            membership = new SdtUserMemAppRole( context);
            membership.Load( user, 1, 3, 4);
            membership.Delete();
            Assert.True( membership.Success());
            context.CommitDataStores( "test", null);
            context.CloseConnections();
            Assert.Equal( 0L, repository.Sql( row));
         }
      }

      [Fact]
      public void LoaderGivesApplicationPropertyValuesAsStored( )
      {
         using (TestRepository repository = TestRepository.Initialized())
         {
            SdtApplication application;
            // applicationloader takes no context, and its property values must equal the stored
            // AppPropValue.
            new applicationloader().execute( 1, 1, out application);
            SdtApplication_Property property = application.gxTpr_Prop.Item( 1);
            Assert.Equal( repository.Sql( "SELECT AppPropValue FROM ApplicationProp WHERE AppId = 1 AND AppPropId = @p0", property.gxTpr_Apppropid), property.gxTpr_Apppropvalue);
         }
      }

      [Fact]
      public void LoadKeepsTheCallersMessagesAndGivesOnlyItsOwn( )
      {
         IGxContext context = new GxContext();
         SdtRoleMemRole membership = new SdtRoleMemRole( context);
         SdtSecurityPolicy policy = new SdtSecurityPolicy( context);
         SdtSysConnectionConfig config = new SdtSysConnectionConfig( context);
         // Each key is missing, so each first load leaves its messages in the component.
         membership.Load( 1, 1, 2);
         policy.Load( 1, 1);
         config.Load( "key", "repository", "none");
         int[] counts = { membership.GetMessages().Count, policy.GetMessages().Count, config.GetMessages().Count };
         // A message is placed in the context's own list before the reloads.
         context.GX_msglist.addItem( "pending");

         ((rolememrole_bc)membership.getTransaction()).Load();
         ((securitypolicy_bc)policy.getTransaction()).Load();
         ((sysconnectionconfig_bc)config.getTransaction()).Load();
         // After each component is reloaded through its transaction, its message count matches the
         // first load, and the context list still holds only the one message.
         Assert.Equal( counts, new[] { membership.GetMessages().Count, policy.GetMessages().Count, config.GetMessages().Count });
         Assert.Equal( 1, context.GX_msglist.ItemCount);
      }
   }
}

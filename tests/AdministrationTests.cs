/*
 * Tests drive the security API against a fresh repository for each test instance, and check
 * results either through the API itself or with SQL counts on the repository file. The constructor
 * writes the connection file that the API uses to find the repository. Dispose closes the
 * context's connections before it deletes that file and the repository. Most steps commit through
 * the shared context right after a change, because Count reads through a separate connection of
 * its own and sees only committed rows. EventRecorder is the handler class that a subscription
 * names, and its static Calls list outlives each test, so the event test clears it first.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using GeneXus.Application;
using GeneXus.Security.API;
using GeneXus.Utils;
using Xunit;

namespace Security.Tests
{
   // [J3] Administration through the API on a repository that -initialize created: users, roles,
   // applications, permissions, menus, security policy and event subscriptions.
   public class AdministrationTests : IDisposable
   {
      /// <summary>
      /// Repository id for every role, application, permission and subscription row these tests
      /// touch; loaded components also take it as the first part of their key.
      /// </summary>
      const int RepId = 1;
      /// <summary>
      /// A relative path, so the file is written in the test run's current directory; Dispose
      /// deletes it.
      /// </summary>
      readonly string connectionFile = Path.Combine( ".", "connection.gam");
      /// <summary>
      /// xUnit builds a new class instance for each test, so each test starts from its own
      /// initialized repository.
      /// </summary>
      readonly TestRepository repository = TestRepository.Initialized();
      /// <summary>
      /// Every helper and test step shares this one context, so its commits and open connections
      /// build up until Dispose closes them.
      /// </summary>
      readonly IGxContext context = new GxContext();

      // The API finds its repository through the connection file that an application carries:
      // the repository's own connection, written by the program.
      public AdministrationTests( )
      {
         SdtCacheRepository cache;
         SdtConnection connection;
         string xml;
         bool ok;
         GXBaseCollection<SdtErrorSDT> errors;
         // The repository cache is loaded first because the next call takes it as its source for
         // the connection named GAM-Manager.
         new gamloadrepositorycache( context).execute( TestRepository.RepositoryGuid, true, out cache, out errors);
         new gamrepositoryconnection( context).execute( cache, TestRepository.RepositoryGuid, "GAM-Manager", out connection, out xml, out ok, out errors);
         // On failure, the assertion message is the error list as JSON.
         Assert.True( ok, errors.ToJSonString( false));
         GXBaseCollection<SdtConnection> connections = new GXBaseCollection<SdtConnection>();
         connections.Add( connection, 0);
         // The one connection is written to connectionFile, which Dispose removes.
         new generateconnectiongamfile( context).execute( connections, connectionFile);
         new clearconnectioncache( context).execute();
         context.CommitDataStores( "test", null);
      }

      public void Dispose( )
      {
         // The context's connections are closed before the things they were opened on are removed.
         context.CloseConnections();
         File.Delete( connectionFile);
         repository.Dispose();
      }

      /// <summary>
      /// Each call builds a new cache through the connection file. A test that changes a returned
      /// cache, as the activation and event tests do, changes only that object and not the
      /// repository. The test fails if any error comes back.
      /// </summary>
      SdtCacheRepository Repository( )
      {
         SdtCacheRepository cache = new SdtCacheRepository( context);
         SdtCacheConnectionCli connection;
         GXBaseCollection<SdtErrorSDT> errors;
         new gamgetrepositoryconnection( context).execute( ref cache, out connection, out errors);
         Assert.Equal( "[]", errors.ToJSonString( false));
         return cache;
      }

      long Count( string sql, params object[] values)
      {
         // Attached, as the program opens it, so that the file keeps its journal mode.
         using (IDbConnection c = TestRepository.Open( ":memory:"))
         {
            // The file is attached under the schema name gam. Unqualified table names still
            // resolve to it because the in-memory main database has no tables, and a gam. prefix
            // names it directly.
            using (IDbCommand attach = TestRepository.Command( c, "ATTACH DATABASE '" + repository.DatabaseFile + "' AS gam"))
               attach.ExecuteNonQuery();
            using (IDbCommand cmd = TestRepository.Command( c, sql, values))
               return Convert.ToInt64( cmd.ExecuteScalar());
         }
      }

      /// <summary>
      /// An empty error list gives "[]", which is the string the tests compare against to assert
      /// that no error came back.
      /// </summary>
      static string Json( GXBaseCollection<SdtErrorSDT> errors)
      {
         return errors.ToJSonString( false);
      }

      SdtUserSDT InsertUser( string name, string password)
      {
         SdtUserSDT user = new SdtUserSDT( context);
         user.gxTpr_Name = name;
         user.gxTpr_Email = name + "@example.com";
         user.gxTpr_Password = password;
         GXBaseCollection<SdtErrorSDT> errors;
         new userapi( context).execute( "Insert", user, out errors);
         Assert.Equal( "[]", Json( errors));
         context.CommitDataStores( "test", null);
         return user;
      }

      // Users

      [Fact]
      public void UserIsCreatedWithAHashedPasswordFoundAndDeleted( )
      {
         SdtUserSDT user = InsertUser( "Ann", "Ann12345");

         SdtUser stored = new SdtUser( context);
         stored.Load( user.gxTpr_Guid);
         string hash;
         // The expected hash comes from gamhash with method "sh5" over the user's GUID followed by
         // the plain password. Trailing blanks are trimmed from the stored value before the
         // comparison.
         new gamhash( context).execute( "sh5", user.gxTpr_Guid + "Ann12345", out hash);
         Assert.Equal( hash, stored.gxTpr_Userpwd.TrimEnd());
         // The login is stored in lower case, so "Ann" is kept as "ann".
         Assert.Equal( "ann", stored.gxTpr_Username);

         SdtUserSDT found;
         GXBaseCollection<SdtErrorSDT> errors;
         // Looking up " ANN " on the local authentication type finds the same user, so this lookup
         // ignores surrounding spaces and case.
         new usergetbylogin( context).execute( "local", " ANN ", out found, out errors);
         Assert.Equal( "[]", Json( errors));
         Assert.Equal( user.gxTpr_Guid, found.gxTpr_Guid);

         SdtCacheRepository cache = Repository();
         string guid;
         bool exist;
         new gamexistuseremail( context).execute( cache, "local", "ann@example.com", out guid, out exist);
         Assert.True( exist);
         Assert.Equal( user.gxTpr_Guid, guid.TrimEnd());

         new userapi( context).execute( "Delete", user, out errors);
         Assert.Equal( "[]", Json( errors));
         context.CommitDataStores( "test", null);
         SdtCacheConnectionCli connection = new SdtCacheConnectionCli( context);
         SdtCacheRepository_Authentication type;
         string authType = "local";
         // After the delete, the login lookup runs with a new, empty client connection and
         // authType passed by ref. The user no longer exists, so the first error carries code 8.
         new gamgetusergivenlogin( context).execute( cache, connection, true, ref authType, "ann", out type, out found, out errors);
         Assert.Equal( 8, ((SdtErrorSDT)errors.Item( 1)).gxTpr_Code);
      }

      [Fact]
      public void PasswordChangeIsRefusedByTheRuleItBreaks( )
      {
         SdtCacheRepository cache = Repository();
         SdtSecurityPolicySDT policy = new SdtSecurityPolicySDT( context);
         // Display loads the default policy by id before the change, so Update writes its other
         // settings back unchanged.
         policy.gxTpr_Id = cache.gxTpr_Defaultsecuritypolicyid;
         GXBaseCollection<SdtErrorSDT> errors;
         new securitypolicyapi( context).execute( "Display", policy, out errors);
         policy.gxTpr_Minimumuppercasecharacterspassword = 2;
         new securitypolicyapi( context).execute( "Update", policy, out errors);
         Assert.Equal( "[]", Json( errors));
         context.CommitDataStores( "test", null);
         // "BoB12345" has two uppercase letters, so this insert meets the tightened policy.
         SdtUserSDT user = InsertUser( "Bob", "BoB12345");
         SdtUser stored = new SdtUser( context);
         stored.Load( user.gxTpr_Guid);

         // "Bob99999" has one uppercase letter against the 2 required. This gives exactly one
         // error, code 143, and its message names the required count.
         new gamvalidpasswordpolicy( context).execute( cache, 0, user.gxTpr_Guid, DateTime.MinValue, "Bob99999", stored.gxTpr_Userpwd, out errors);
         Assert.Equal( 1, errors.Count);
         SdtErrorSDT error = (SdtErrorSDT)errors.Item( 1);
         Assert.Equal( 143, error.gxTpr_Code);
         Assert.Contains( "2", error.gxTpr_Message);

         // Offering the user's current password "BoB12345", which does meet the uppercase rule,
         // gives code 145 instead.
         new gamvalidpasswordpolicy( context).execute( cache, 0, user.gxTpr_Guid, DateTime.MinValue, "BoB12345", stored.gxTpr_Userpwd, out errors);
         Assert.Equal( 145, ((SdtErrorSDT)errors.Item( 1)).gxTpr_Code);
         // "BOB99999" has four uppercase letters and differs from the stored password, so no error
         // comes back.
         new gamvalidpasswordpolicy( context).execute( cache, 0, user.gxTpr_Guid, DateTime.MinValue, "BOB99999", stored.gxTpr_Userpwd, out errors);
         Assert.Equal( "[]", Json( errors));
      }

      [Fact]
      public void UserWaitingForActivationIsActivatedWithinTheTimeout( )
      {
         SdtCacheRepository cache = Repository();
         // Only this cache object changes, not the repository: method "U" with an automatic
         // activation timeout of 24 hours.
         cache.gxTpr_Useractivationmethod = "U";
         cache.gxTpr_Userautomaticactivationtimeout = 24;
         // A request 23 hours old is inside the 24-hour window and can be activated. One 25 hours
         // old is past it and cannot.
         Assert.True( new gamusercanbeactivated( context).executeUdp( cache, DateTime.Now.AddHours( -23)));
         Assert.False( new gamusercanbeactivated( context).executeUdp( cache, DateTime.Now.AddHours( -25)));
      }

      [Fact]
      public void RolesAreGivenTakenAndFollowTheHierarchy( )
      {
         SdtCacheRepository cache = Repository();
         SdtUserSDT user = InsertUser( "Carl", "Carl1234");
         bool hasMainRole = false;
         long mainRoleId = 0;
         GXBaseCollection<SdtErrorSDT> errors;
         // hasMainRole and mainRoleId are passed by ref. Adding is_gam_administrator returns that
         // role's id, 2, in mainRoleId.
         new gamauthenticationadduserrole( context).execute( cache, user.gxTpr_Guid, "is_gam_administrator", ref hasMainRole, ref mainRoleId, out errors);
         Assert.Equal( "[]", Json( errors));
         Assert.Equal( 2, mainRoleId);
         // The returned id becomes the user's main role, and the user's membership row for
         // repository 1 stores it.
         new gamsetusermainrole( context).execute( cache, user.gxTpr_Guid, mainRoleId, out errors);
         Assert.Equal( "[]", Json( errors));
         context.CommitDataStores( "test", null);
         SdtUserRepository membership = new SdtUserRepository( context);
         membership.Load( user.gxTpr_Guid, RepId);
         Assert.Equal( 2, membership.gxTpr_Userrepmainroleid);

         // Saves role 1 as a child of role 2.
         SdtRoleMemRole child = new SdtRoleMemRole( context);
         child.gxTpr_Repid = RepId;
         child.gxTpr_Rolememroleparent = 2;
         child.gxTpr_Rolememrolechild = 1;
         child.Save();
         Assert.True( child.Success(), child.GetMessages().ToJSonString( false));
         context.CommitDataStores( "test", null);
         GxSimpleCollection<long> hierarchy;
         // The hierarchy from role 2 lists the start role first and then its child, giving [2, 1].
         new dp_getlistofrolehierarchy( context).execute( RepId, 2, out hierarchy);
         Assert.Equal( new long[] { 2, 1 }, hierarchy.ToArray());

         short deleted;
         // Removing all of the user's roles reports one deletion, the role added above, and leaves
         // no UserMemRole rows for the user.
         new gamauthenticationdeleteuserroles( context).execute( cache, user.gxTpr_Guid, out deleted);
         context.CommitDataStores( "test", null);
         Assert.Equal( 1, deleted);
         Assert.Equal( 0, Count( "SELECT COUNT(*) FROM UserMemRole WHERE UserGUID = @p0", user.gxTpr_Guid));
      }

      [Fact]
      public void HierarchyOfRolesThatAreMembersOfEachOtherHoldsEachRoleOnce( )
      {
         // Role 2 contains role 1 and role 1 contains role 2, which forms a cycle.
         foreach (long[] pair in new[] { new long[] { 2, 1 }, new long[] { 1, 2 } })
         {
            SdtRoleMemRole member = new SdtRoleMemRole( context);
            member.gxTpr_Repid = RepId;
            member.gxTpr_Rolememroleparent = pair[0];
            member.gxTpr_Rolememrolechild = pair[1];
            member.Save();
            Assert.True( member.Success(), member.GetMessages().ToJSonString( false));
         }
         context.CommitDataStores( "test", null);
         GxSimpleCollection<long> hierarchy;
         // Starting from role 1, the cycle gives [1, 2]: each role appears once with the start
         // role first, so the walk does not revisit a role it has already listed.
         new dp_getlistofrolehierarchy( context).execute( RepId, 1, out hierarchy);
         Assert.Equal( new long[] { 1, 2 }, hierarchy.ToArray());
      }

      [Fact]
      public void UpdateToANewDefaultRoleMakesTheUserAMemberOfIt( )
      {
         SdtUserSDT user = InsertUser( "Fay", "Fay12345");
         Assert.Equal( 0, Count( "SELECT COUNT(*) FROM UserMemRole WHERE UserGUID = @p0 AND UserMemRoleRoleId = 2", user.gxTpr_Guid));
         // Only the default role changes before Update. Afterwards, role 2 is both the user's main
         // role and a role the user belongs to.
         user.gxTpr_Defaultroleid = 2;
         GXBaseCollection<SdtErrorSDT> errors;
         new userapi( context).execute( "Update", user, out errors);
         Assert.Equal( "[]", Json( errors));
         context.CommitDataStores( "test", null);
         Assert.Equal( 1, Count( "SELECT COUNT(*) FROM UserRepository WHERE UserGUID = @p0 AND UserRepMainRoleId = 2", user.gxTpr_Guid));
         Assert.Equal( 1, Count( "SELECT COUNT(*) FROM UserMemRole WHERE UserGUID = @p0 AND UserMemRoleRoleId = 2", user.gxTpr_Guid));
      }

      [Fact]
      public void TracingAUserInsertLeavesThePasswordOut( )
      {
         // Count runs this INSERT directly, and the gam. prefix writes into the attached
         // repository file. The row turns tracing on for repository 1 with token '*'. The
         // connection cache is cleared before the traced insert.
         Count( "INSERT OR REPLACE INTO gam.RepositoryProp (RepId, RepPropId, RepPropToken, RepPropVal) VALUES (@p0, 'EnableTracing', '*', '1')", RepId);
         new clearconnectioncache( context).execute();
         // TestRepository.Printed returns the text traced while the whole insert runs.
         string trace = TestRepository.Printed( () => InsertUser( "Gil", "Gil98765"));
         // The user as the API traces it; the event input that it hands on is traced escaped.
         Assert.Contains( "\"Name\":\"Gil\"", trace);
         // The check covers only the unescaped JSON pair; the escaped copy noted above is a
         // different string.
         Assert.DoesNotContain( "\"Password\":\"Gil98765\"", trace);
      }

      // Applications

      /// <summary>A base application of this name, inserted and committed; no errors.</summary>
      SdtApplicationSDT InsertBaseApplication( string name)
      {
         // The repository id travels in this parameter object, not in the application.
         SdtGAMApplicationInsertParSDT par = new SdtGAMApplicationInsertParSDT( context);
         par.gxTpr_Repositoryid = RepId;
         SdtApplicationSDT application = new SdtApplicationSDT( context);
         application.gxTpr_Name = name;
         application.gxTpr_Isbaseapplication = true;
         GXBaseCollection<SdtErrorSDT> errors;
         // Each insert gets a fresh cache from Repository().
         new gamapplicationinsert( context).execute( Repository(), par, ref application, out errors);
         Assert.Equal( "[]", Json( errors));
         context.CommitDataStores( "test", null);
         return application;
      }

      [Fact]
      public void InsertedApplicationGetsItsDefaultEnvironmentAndDeleteAllClearsAnApplication( )
      {
         SdtApplicationSDT application = InsertBaseApplication( "Shop");
         // The new application's current environment is 1, and a matching AppEnvironment row with
         // id 1 exists.
         Assert.Equal( 1, Count( "SELECT COUNT(*) FROM Application WHERE AppId = @p0 AND AppName = 'Shop' AND AppCurEnvId = 1", application.gxTpr_Id));
         Assert.Equal( 1, Count( "SELECT COUNT(*) FROM AppEnvironment WHERE AppId = @p0 AND AppEnvId = 1", application.gxTpr_Id));

         // The three deletions act on application 1 of repository 1, not on Shop. The check then
         // covers menu options and role permissions as well as menus and permissions.
         new gamdeleteallappmenus( context).execute( RepId, 1);
         new gamdeleteallapppermissions( context).execute( RepId, 1);
         new gamdeleteallapproles( context).execute( RepId, 1);
         context.CommitDataStores( "test", null);
         foreach (string table in new[] { "AppPermission", "AppMenu", "AppMenuOption", "RoleAppPrm" })
            Assert.Equal( 0, Count( "SELECT COUNT(*) FROM " + table + " WHERE AppId = 1"));
      }

      [Fact]
      public void ApplicationMissingItsLocalLoginUrlIsRefusedAlsoWhenItsTokenUserIsFound( )
      {
         SdtGAMApplicationInsertParSDT par = new SdtGAMApplicationInsertParSDT( context);
         par.gxTpr_Repositoryid = RepId;
         SdtApplicationSDT application = new SdtApplicationSDT( context);
         application.gxTpr_Name = "Remote";
         application.gxTpr_Isbaseapplication = true;
         // Sets remote authentication, a callback URL, STS in server mode, and a token
         // authorization user.
         application.gxTpr_Clientallowremoteauthentication = true;
         application.gxTpr_Clientcallbackurl = "http://localhost/callback";
         application.gxTpr_Stsprotocolenable = true;
         application.gxTpr_Stsmode = "server";
         // The token user is inserted and committed first, so its GUID belongs to an existing
         // user.
         application.gxTpr_Stsauthorizationuserguid = InsertUser( "Tokens", "Tokens123").gxTpr_Guid;
         GXBaseCollection<SdtErrorSDT> errors;
         new gamapplicationinsert( context).execute( Repository(), par, ref application, out errors);
         // Even so, the error list carries code 220, and after the commit no application named
         // Remote exists.
         Assert.Contains( "\"Code\":220", Json( errors));
         context.CommitDataStores( "test", null);
         Assert.Equal( 0, Count( "SELECT COUNT(*) FROM Application WHERE AppName = 'Remote'"));
      }

      [Fact]
      public void CreateAppGamRebuildsTheGamApplication( )
      {
         // These counts are taken before the deletion so the rebuilt state can be compared with
         // them.
         long permissions = Count( "SELECT COUNT(*) FROM AppPermission WHERE AppId = 1");
         long options = Count( "SELECT COUNT(*) FROM AppMenuOption WHERE AppId = 1");
         new gamdeleteallapppermissions( context).execute( RepId, 1);
         context.CommitDataStores( "test", null);

         SdtApplicationSDT application = new SdtApplicationSDT( context);
         GXBaseCollection<SdtErrorSDT> errors;
         // With an empty application SDT and an empty string, the rebuild restores the earlier
         // permission and menu option counts. It also leaves four properties and one environment
         // for application 1.
         new createappgam( context).execute( ref application, RepId, "", out errors);
         Assert.Equal( "[]", Json( errors));
         Assert.Equal( permissions, Count( "SELECT COUNT(*) FROM AppPermission WHERE AppId = 1"));
         Assert.Equal( options, Count( "SELECT COUNT(*) FROM AppMenuOption WHERE AppId = 1"));
         Assert.Equal( 4, Count( "SELECT COUNT(*) FROM ApplicationProp WHERE AppId = 1"));
         Assert.Equal( 1, Count( "SELECT COUNT(*) FROM AppEnvironment WHERE AppId = 1"));
      }

      [Fact]
      public void GamApplicationStoresItsMainMenuIdAsTheMenusNumber( )
      {
         // The join matches application 1's MainMenuId property to the menu named
         // GAMBackendMainMenu. It requires the property's text to equal that menu's id cast to
         // text, and exactly one such pair must exist.
         Assert.Equal( 1, Count( "SELECT COUNT(*) FROM ApplicationProp p JOIN AppMenu m ON m.RepId = p.RepId AND m.AppId = p.AppId WHERE p.AppId = 1 AND p.AppPropId = 'MainMenuId' AND m.AppMnuName = 'GAMBackendMainMenu' AND p.AppPropValue = CAST(m.AppMnuId AS TEXT)"));
      }

      [Fact]
      public void CopiedApplicationKeepsTheRelationOfAnOptionThatRelatesToAnotherApplication( )
      {
         SdtApplicationSDT shop = InsertBaseApplication( "Shop");
         SdtAppMenuOption option = new SdtAppMenuOption( context);
         // Option 1 of menu 1 in application 1 is pointed at Shop, with an empty related
         // permission GUID.
         option.Load( RepId, 1, 1, 1);
         option.gxTpr_Appmnuoptrelappid = shop.gxTpr_Id;
         option.gxTpr_Appmnuoptrelprmguid = "";
         option.Save();
         Assert.True( option.Success());
         context.CommitDataStores( "test", null);

         // Creates a new repository "Copy" from repository 1 and copies application 1 into it.
         SdtRepositoryCreateSDT create = new SdtRepositoryCreateSDT( context);
         create.gxTpr_Namespace = "Copy";
         create.gxTpr_Name = "Copy";
         create.gxTpr_Administratorusername = "copyadmin";
         create.gxTpr_Administratoruserpassword = "Copy12345";
         create.gxTpr_Copyfromrepositoryid = RepId;
         create.gxTpr_Copyapplication = true;
         create.gxTpr_Copyfromapplicationid = 1;
         SdtRepositoryCreateNewSDT created;
         bool ok;
         GXBaseCollection<SdtErrorSDT> errors;
         new gamrepositorynewinternal( context).execute( create, 0, true, true, out created, out ok, out errors);
         Assert.Equal( "[]", Json( errors));
         Assert.True( ok);
         // Here Count reads an id rather than a count: the copied application found by its name in
         // the new repository.
         long copy = Count( "SELECT AppId FROM Application WHERE RepId = @p0 AND AppName = 'GAM Backend'", created.gxTpr_Id);
         // The copy has as many menu options as the source application.
         Assert.Equal( Count( "SELECT COUNT(*) FROM AppMenuOption WHERE RepId = @p0 AND AppId = 1", RepId), Count( "SELECT COUNT(*) FROM AppMenuOption WHERE RepId = @p0 AND AppId = @p1", created.gxTpr_Id, copy));
         // Option 1 of the copy still holds Shop's id, the id Shop has in repository 1.
         Assert.Equal( shop.gxTpr_Id, Count( "SELECT AppMnuOptRelAppId FROM AppMenuOption WHERE RepId = @p0 AND AppId = @p1 AND AppMnuId = 1 AND AppMnuOptId = 1", created.gxTpr_Id, copy));
         // Option 2 of the copy relates to the copied application's own id.
         Assert.Equal( copy, Count( "SELECT AppMnuOptRelAppId FROM AppMenuOption WHERE RepId = @p0 AND AppId = @p1 AND AppMnuId = 1 AND AppMnuOptId = 2", created.gxTpr_Id, copy));
      }

      [Fact]
      public void PermissionIsAddedChangedAndRemovedWithItsCache( )
      {
         SdtCacheRepository cache = Repository();
         SdtApplicationPermissionSDT permission = new SdtApplicationPermissionSDT( context);
         permission.gxTpr_Name = "orders_view";
         permission.gxTpr_Description = "See orders";
         GXBaseCollection<SdtErrorSDT> errors;
         // Inserted into application 1 without an access type, the permission is stored with
         // definition type 'R'.
         new applicationpermissionapi( context).execute( "Insert", 1, permission, out errors);
         Assert.Equal( "[]", Json( errors));
         context.CommitDataStores( "test", null);
         Assert.Equal( 1, Count( "SELECT COUNT(*) FROM AppPermission WHERE AppId = 1 AND AppPrmGUID = @p0 AND AppPrmDefType = 'R'", permission.gxTpr_Guid));

         CacheAPI roleCache = null;
         string key = "any", value;
         // gamgetcache returns the prmbyrole cache; key is passed by ref, and "cached" is then
         // stored under it.
         new gamgetcache( context).execute( cache, "com.genexus.gam.prmbyrole", "", ref key, out roleCache, out value);
         new gamsetcache( context).execute( cache, ref roleCache, key, "cached");
         permission.gxTpr_Description = "Read orders";
         // Access type "A" is stored as definition type 'A'.
         permission.gxTpr_Accesstype = "A";
         new applicationpermissionapi( context).execute( "Update", 1, permission, out errors);
         Assert.Equal( "[]", Json( errors));
         context.CommitDataStores( "test", null);
         Assert.Equal( 1, Count( "SELECT COUNT(*) FROM AppPermission WHERE AppPrmGUID = @p0 AND AppPrmDsc = 'Read orders' AND AppPrmDefType = 'A'", permission.gxTpr_Guid));
         // After the update, the same key reads back empty, so updating the permission cleared the
         // cached value.
         new gamgetcache( context).execute( cache, "com.genexus.gam.prmbyrole", "", ref key, out roleCache, out value);
         Assert.True( string.IsNullOrEmpty( value));

         new applicationpermissionapi( context).execute( "Delete", 1, permission, out errors);
         Assert.Equal( "[]", Json( errors));
         context.CommitDataStores( "test", null);
         Assert.Equal( 0, Count( "SELECT COUNT(*) FROM AppPermission WHERE AppPrmGUID = @p0", permission.gxTpr_Guid));
      }

      // Security policy

      [Fact]
      public void SecurityPolicyIsCreatedChangedAndReadBackForItsUser( )
      {
         SdtSecurityPolicySDT policy = new SdtSecurityPolicySDT( context);
         policy.gxTpr_Name = "Strict";
         policy.gxTpr_Minimumlengthpassword = 10;
         policy.gxTpr_Websessiontimeout = 600;
         policy.gxTpr_Allowmultipleconcurrentwebsessions = 1;
         GXBaseCollection<SdtErrorSDT> errors;
         new securitypolicyapi( context).execute( "Insert", policy, out errors);
         Assert.Equal( "[]", Json( errors));
         context.CommitDataStores( "test", null);
         // The insert fills in a nonzero id, which the later Display and Update use.
         Assert.NotEqual( 0, policy.gxTpr_Id);
         policy.gxTpr_Minimumlengthpassword = 12;
         new securitypolicyapi( context).execute( "Update", policy, out errors);
         Assert.Equal( "[]", Json( errors));
         context.CommitDataStores( "test", null);

         SdtSecurityPolicySDT read = new SdtSecurityPolicySDT( context);
         read.gxTpr_Id = policy.gxTpr_Id;
         // Reading back by id returns the updated minimum length 12 and the unchanged timeout 600.
         // The read GUID is trimmed before the comparison.
         new securitypolicyapi( context).execute( "Display", read, out errors);
         Assert.Equal( "[]", Json( errors));
         Assert.Equal( policy.gxTpr_Guid, read.gxTpr_Guid.TrimEnd());
         Assert.Equal( 12, read.gxTpr_Minimumlengthpassword);
         Assert.Equal( 600, read.gxTpr_Websessiontimeout);

         // The repository's default policy is what a user without one of its own gets.
         SdtCacheRepository cache = Repository();
         SdtSecurityPolicySDT current = new SdtSecurityPolicySDT( context);
         current.gxTpr_Id = cache.gxTpr_Defaultsecuritypolicyid;
         // Display runs before the change so that Update keeps the default policy's other
         // settings.
         new securitypolicyapi( context).execute( "Display", current, out errors);
         current.gxTpr_Minimumlengthpassword = 9;
         new securitypolicyapi( context).execute( "Update", current, out errors);
         Assert.Equal( "[]", Json( errors));
         context.CommitDataStores( "test", null);
         SdtUserSDT user = InsertUser( "Dora", "Dora12345678");
         // The new user has no policy of its own, so gamgetsecuritypolicy returns the default
         // policy with minimum length 9.
         new gamgetsecuritypolicy( context).execute( cache, user.gxTpr_Guid, out read, out errors);
         Assert.Equal( "[]", Json( errors));
         Assert.Equal( current.gxTpr_Guid.TrimEnd(), read.gxTpr_Guid.TrimEnd());
         Assert.Equal( 9, read.gxTpr_Minimumlengthpassword);
      }

      // Event subscriptions

      [Fact]
      public void SubscribedClassIsCalledWithTheEventDataAndAnUnknownOneIsReported( )
      {
         // Calls is static and survives from one test to the next, so it is cleared first.
         EventRecorder.Calls.Clear();
         // The subscription "on-insert" for event user-insert names EventRecorder by its full type
         // name.
         TestRepository.Subscribe( context, RepId, "on-insert", "user-insert", typeof( EventRecorder).FullName);
         // The subscriptions of an event are cached by the repository's name, which every test
         // repository shares.
         new gamremovecache( context).execute( Repository(), "com.genexus.gam.eventsubs", "", "");
         InsertUser( "Eve", "Eve12345");
         // Exactly one call was recorded. Its text is the event name, a space, then input JSON
         // that holds the user's name, matching the format Handle builds.
         Assert.Single( EventRecorder.Calls);
         Assert.StartsWith( "user-insert ", EventRecorder.Calls[0]);
         Assert.Contains( "\"Name\":\"Eve\"", EventRecorder.Calls[0]);

         // This subscription names a class that does not exist.
         TestRepository.Subscribe( context, RepId, "on-guid", "user-update", "Security.Tests.NoSuchHandler");
         SdtCacheRepository cache = Repository();
         // Tracing is turned on only in this cache object, which is then passed directly to the
         // call.
         cache.gxTpr_Enabletracing = 1;
         SdtExecuteEventSubscriptions_IN input = new SdtExecuteEventSubscriptions_IN( context);
         input.gxTpr_Guid = "on-guid";
         input.gxTpr_Event = "user-update";
         input.gxTpr_Input_json = "{}";
         string output = null;
         bool ok;
         // The output is empty and the trace reports "Execute EO:false". The recorder still holds
         // only the earlier call.
         string trace = TestRepository.Printed( () => new executeeventsubscriptionguid( context).execute( cache, input, out output, out ok));
         Assert.Equal( "", output);
         Assert.Contains( "Execute EO:false", trace);
         Assert.Single( EventRecorder.Calls);
      }
   }

   /// <summary>An event handler that a subscription names: the program calls it by name.</summary>
   public static class EventRecorder
   {
      /// <summary>
      /// Static, so every subscription call during the test process appends to this one list.
      /// </summary>
      public static readonly System.Collections.Generic.List<string> Calls = new System.Collections.Generic.List<string>();

      /// <summary>
      /// Records the event name and the input separated by a space, sets output to "handled", and
      /// returns true.
      /// </summary>
      public static bool Handle( string eventName, string input, out string output)
      {
         Calls.Add( eventName + " " + input);
         output = "handled";
         return true;
      }
   }
}

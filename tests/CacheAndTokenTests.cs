/*
 * Exercises the security procedures through their execute and executeUdp entry points. Each test
 * runs against its own database file in the temp folder, which the constructor points Config at
 * and Dispose deletes. Tests seed state with the helpers: Run inserts rows directly with SQL,
 * Repository builds cache repositories with a fresh Guid, and GetCache reads one cache entry back.
 * Connection-file tests write connection.gam in the working folder and delete it in finally
 * blocks, and some also clear the connection cache, since cached connections outlive a single
 * call. The "database" collection makes xUnit run this class serially with other classes in that
 * collection.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Security.API;
using GeneXus.Utils;
using Xunit;

namespace Security.Tests
{
   // [J6] Cache, connection files, tokens and the small procedures, each through its execute, on a
   // temporary database.
   [Collection( "database")]
   public class CacheAndTokenTests : IDisposable
   {
      /// <summary>
      /// xUnit creates a new instance for each test, so every test gets its own file name and never
      /// sees another test's rows.
      /// </summary>
      readonly string file = Path.Combine( Path.GetTempPath(), "gamtest-" + Guid.NewGuid().ToString( "N") + ".db");
      readonly IGxContext context;

      public CacheAndTokenTests( )
      {
         // Set before any procedure runs, so the first query opens this test's file rather than
         // whatever path was configured before.
         Config.SetValue( "DatabaseFile", file);
         new gamgetcountryname().executeUdp( "XX");  // its first query creates the file from gam.sql
         context = new GxContext();
      }

      public void Dispose( )
      {
         // Deletes the database and its -wal and -shm companions, skipping any that were never
         // created.
         foreach (string f in new[] { file, file + "-wal", file + "-shm" })
            if (File.Exists( f))
               File.Delete( f);
      }

      void Run( string sql, params object[] values)
      {
         using (IDbConnection c = TestRepository.Open( file))
         using (IDbCommand cmd = TestRepository.Command( c, sql, values))
            cmd.ExecuteNonQuery();
      }

      /// <summary>
      /// The fresh Guid keeps entries keyed by Guid apart between tests, because the caches are
      /// reached through static CacheAPI.GetCache and outlive the test instance.
      /// </summary>
      static SdtCacheRepository Repository( int id)
      {
         SdtCacheRepository repository = new SdtCacheRepository();
         repository.gxTpr_Id = id;
         repository.gxTpr_Guid = Guid.NewGuid().ToString();
         return repository;
      }

      /// <summary>
      /// Passes an empty third argument and drops the CacheAPI handle. Returns "" on a miss, as the
      /// assertions below rely on.
      /// </summary>
      string GetCache( SdtCacheRepository repository, string name, string key)
      {
         CacheAPI cache;
         return new gamgetcache( context).executeUdp( repository, name, "", ref key, out cache);
      }

      // Cache

      [Fact]
      public void CacheValueSetIsReadBackAndRemoved( )
      {
         SdtCacheRepository repository = Repository( 7);
         string key = "k1";
         CacheAPI cache;
         string value;
         // The first get reports the miss as "" and also returns the cache handle that gamsetcache
         // then writes through. key is passed by ref, so the set uses the key as gamgetcache left
         // it.
         new gamgetcache( context).execute( repository, "com.genexus.gam.applications", "", ref key, out cache, out value);
         Assert.Equal( "", value);
         new gamsetcache( context).execute( repository, ref cache, key, "v1");
         Assert.Equal( "v1", GetCache( repository, "com.genexus.gam.applications", "k1"));
         // Repository id 8 misses with the same area name and key, which shows that entries are
         // scoped per repository id.
         Assert.Equal( "", GetCache( Repository( 8), "com.genexus.gam.applications", "k1"));
         new gamremovecache( context).execute( repository, "com.genexus.gam.applications", "", "k1");
         Assert.Equal( "", GetCache( repository, "com.genexus.gam.applications", "k1"));
      }

      [Fact]
      public void CacheNameTakesTenantAndRepositoryButNotForRepositoriesArea( )
      {
         SdtCacheRepository repository = Repository( 3);
         string key = "k";
         // The tenant is taken from the session, so it affects every cache name built later with
         // this context.
         context.GetSession().Set( "GAMTenantId", "AcMe");
         // Worked example: " com.genexus.gam.x " is trimmed, tenant "AcMe" becomes tenant_acme,
         // and id 3 adds repository_3.
         Assert.Equal( "com.genexus.gam.x.tenant_acme.repository_3", new gamgetcachename( context).executeUdp( repository, " com.genexus.gam.x ", "", ref key));
         // The repositories area gets only the tenant suffix and no repository part.
         Assert.Equal( "com.genexus.gam.repositories.tenant_acme", new gamgetcachename( context).executeUdp( repository, "com.genexus.gam.repositories", "", ref key));
         // Building the name leaves the ref key unchanged.
         Assert.Equal( "k", key);
      }

      [Fact]
      public void ClearCacheEmptiesTheAreasAndOnlyThisRepositoryEntry( )
      {
         // Both have id 9 but different Guids, so they share the id-scoped areas yet have separate
         // entries in the repositories area.
         SdtCacheRepository repository = Repository( 9), other = Repository( 9);
         // The seeds are written straight under full cache names through CacheAPI, bypassing
         // gamsetcache.
         CacheAPI.GetCache( "com.genexus.gam.general").Set( "GeneralSettings", "g", 0);
         CacheAPI.GetCache( "com.genexus.gam.applications.repository_9").Set( "a", "x", 0);
         CacheAPI.GetCache( "com.genexus.gam.repositories").Set( repository.gxTpr_Guid, "r", 0);
         CacheAPI.GetCache( "com.genexus.gam.repositories").Set( other.gxTpr_Guid, "o", 0);
         new gamclearcache( context).execute( repository);
         Assert.Equal( "", GetCache( repository, "com.genexus.gam.general", "GeneralSettings"));
         Assert.Equal( "", GetCache( repository, "com.genexus.gam.applications", "a"));
         Assert.Equal( "", GetCache( repository, "com.genexus.gam.repositories", repository.gxTpr_Guid));
         // Clearing repository 9 removed its own Guid entry but left the other repository's "o".
         Assert.Equal( "o", GetCache( repository, "com.genexus.gam.repositories", other.gxTpr_Guid));
      }

      [Fact]
      public void RepositoryCacheSetIsReadBackAndAnExpiredOneIsAMissAndCleared( )
      {
         SdtCacheRepository repository = Repository( 11);
         repository.gxTpr_Name = "main";
         // An expiry one hour ahead makes the stored entry valid on the next read.
         repository.gxTpr_Cacheexpirationdate = DateTime.Now.AddHours( 1);
         GXBaseCollection<SdtErrorSDT> errors;
         new gamapirepositorycache( context).execute( "SET", ref repository, out errors);
         Assert.Equal( 0, errors.Count);
         // The read starts with only the Guid, so Id and Name can come back only from the cache.
         SdtCacheRepository read = new SdtCacheRepository { gxTpr_Guid = repository.gxTpr_Guid };
         new gamapirepositorycache( context).execute( "GET", ref read, out errors);
         Assert.Equal( 0, errors.Count);
         Assert.Equal( 11, read.gxTpr_Id);
         Assert.Equal( "main", read.gxTpr_Name);

         // SET again with a past expiry overwrites the entry, and the following GET treats it as
         // expired.
         repository.gxTpr_Cacheexpirationdate = DateTime.Now.AddMinutes( -1);
         new gamapirepositorycache( context).execute( "SET", ref repository, out errors);
         read = new SdtCacheRepository { gxTpr_Guid = repository.gxTpr_Guid };
         new gamapirepositorycache( context).execute( "GET", ref read, out errors);
         Assert.Equal( 1, errors.Count);
         // Error collections are read from index 1. Code 2 marks the miss, the same code an
         // unknown repository gives below.
         Assert.Equal( 2, ((SdtErrorSDT)errors.Item( 1)).gxTpr_Code);
         // The expired GET also removes the entry, so a plain cache read now misses.
         Assert.Equal( "", GetCache( repository, "com.genexus.gam.repositories", repository.gxTpr_Guid));
      }

      [Fact]
      public void RepositoryCacheIsLoadedFromTheDatabaseAndThenReadFromTheCache( )
      {
         string guid = Guid.NewGuid().ToString(), anonymous = Guid.NewGuid().ToString();
         // The seeded row deliberately has a space-padded name, an unrecognised remember-me type
         // 'Odd' and, two inserts below, a CacheTimeout of '90.7'.
         Run( "INSERT INTO [Repository] ([RepId], [RepGUID], [RepVer], [RepUpg], [RepName], [RepNameSpace], [RepAnoUserGUID], [RepUserRemMeType], [RepUserRemMeTimeOut], [RepUserChrMinLog]) VALUES (4, @p0, @p1, @p1, ' Main ', 'ns', @p2, 'Odd', 0, 0)",
              guid, Guid.NewGuid().ToString( "N"), anonymous);
         Run( "INSERT INTO [UserRepository] ([RepId], [UserGUID]) VALUES (4, @p0)", anonymous);
         // Three authentication rows, one of them disabled and one of an unknown type; only one
         // ends up in the loaded list.
         Run( "INSERT INTO [AuthenticationType] ([RepId], [AutTypeName], [AutTypeType], [AutTypeFunc], [AutTypeIsEna], [AutTypeDsc]) VALUES (4, 'Local', 'GAMLocal', 'Other', 1, 'local'), (4, 'Off', 'GAMLocal', 'OnlyAuthentication', 0, 'off'), (4, 'Odd', 'Unknown', 'OnlyAuthentication', 1, 'odd')");
         Run( "INSERT INTO [RepositoryProp] ([RepId], [RepPropId], [RepPropToken], [RepPropVal]) VALUES (4, 'EnableTracing', '*', '0'), (4, 'CacheTimeout', '*', '90.7')");
         SdtCacheRepository repository;
         GXBaseCollection<SdtErrorSDT> errors;
         new gamgetcacherepository( context).execute( guid, out repository, out errors);
         // An empty error list serialises as "[]".
         Assert.Equal( "[]", errors.ToJSonString( false));
         Assert.Equal( 4, repository.gxTpr_Id);
         // ' Main ' comes back trimmed.
         Assert.Equal( "Main", repository.gxTpr_Name);
         // The unrecognised type 'Odd' is reported as "None".
         Assert.Equal( "None", repository.gxTpr_Userremembermetype);
         // Worked example: the stored text '90.7' yields a timeout of 90.
         Assert.Equal( 90, repository.gxTpr_Cachetimeout);
         // This is the description stored on the 'Local' row, not its name.
         Assert.Equal( "local", repository.gxTpr_Defaultauthenticationtypename);
         Assert.Equal( 1, repository.gxTpr_Authentications.Count);
         Assert.Equal( "OnlyAuthentication", ((SdtCacheRepository_Authentication)repository.gxTpr_Authentications.Item( 1)).gxTpr_Function);
         // The second read comes from the cache that the load stored, not from the database.
         Run( "DELETE FROM [Repository]");
         new gamgetcacherepository( context).execute( guid, out repository, out errors);
         Assert.Equal( 0, errors.Count);
         Assert.Equal( "Main", repository.gxTpr_Name);
         // An unknown repository gives error 2 and an empty cache.
         new gamloadrepositorycache( context).execute( guid, false, out repository, out errors);
         Assert.Equal( 2, ((SdtErrorSDT)errors.Item( 1)).gxTpr_Code);
         // Id 0 shows the returned cache object is empty after the failed load.
         Assert.Equal( 0, repository.gxTpr_Id);
      }

      // Connection files

      readonly string connectionFile = Path.Combine( ".", "connection.gam");

      // A repository with one stored connection, read through gamrepositoryconnection as the tool
      // does: the user name encrypted with the repository key and a checksum, the password with the
      // connection key.
      SdtConnection StoredConnection( out string connectionKey, string type = "LAN")
      {
         // The version and upgrade strings feed gamreturnrepositorykey, so the repository key
         // belongs to this row only.
         string guid = Guid.NewGuid().ToString(), version = Guid.NewGuid().ToString( "N"), upgrade = Guid.NewGuid().ToString( "N"), repKey;
         // Each call generates a new connection key, which is returned so callers can decrypt the
         // password later.
         connectionKey = GeneXus.Encryption.Crypto.GetEncryptionKey();
         // Derives the repository key from the version and upgrade strings, with the other two
         // arguments empty.
         new gamreturnrepositorykey( context).execute( "", version, "", upgrade, out repKey);
         Run( "INSERT INTO [Repository] ([RepId], [RepGUID], [RepVer], [RepUpg], [RepName]) VALUES (1, @p0, @p1, @p2, 'main')", guid, version, upgrade);
         // Stores the connection key in RepConKey and the password encrypted under the repository
         // key. The type argument selects LAN or WebService.
         Run( "INSERT INTO [RepositoryConnection] ([RepId], [RepConName], [RepConUser], [RepConKey], [RepConPwd], [RepConType], [RepConLng]) VALUES (1, 'main', 'admin', @p0, @p1, @p2, 'eng')",
              connectionKey, GeneXus.Encryption.Crypto.Encrypt64( "s3cret", repKey), type);
         SdtConnection connection;
         string xml;
         bool ok;
         GXBaseCollection<SdtErrorSDT> errors;
         // Repository(1) matches the RepId 1 row inserted above.
         new gamrepositoryconnection( context).execute( Repository( 1), guid, "main", out connection, out xml, out ok, out errors);
         Assert.True( ok);
         return connection;
      }

      [Fact]
      public void ConnectionFileWrittenIsReadBackToTheSameConnection( )
      {
         string key;
         SdtConnection stored = StoredConnection( out key);
         GXBaseCollection<SdtConnection> connections = new GXBaseCollection<SdtConnection>();
         connections.Add( stored, 0);
         try
         {
            // gamgetfileconnectiongam takes no path and reads this file back, so the file has to
            // be written at this location.
            new generateconnectiongamfile( context).execute( connections, connectionFile);
            Assert.True( File.Exists( connectionFile));
            new gamgetfileconnectiongam( context).execute( out connections);
         }
         finally
         {
            // Deleted in finally so that a failed assertion does not leave a file for later tests
            // to read.
            File.Delete( connectionFile);
         }
         Assert.Equal( 1, connections.Count);
         SdtConnection read = (SdtConnection)connections.Item( 1);
         Assert.Equal( stored.gxTpr_Repository, read.gxTpr_Repository);
         Assert.Equal( "main", read.gxTpr_Name);
         Assert.Equal( "admin", read.gxTpr_Username);
         Assert.Equal( stored.gxTpr_Userpassword, read.gxTpr_Userpassword);
         // The password read from the file decrypts with the connection key that StoredConnection
         // returned.
         Assert.Equal( "s3cret", GeneXus.Encryption.Crypto.Decrypt64( read.gxTpr_Userpassword, key));
      }

      [Fact]
      public void WebServiceConnectionCarriesItsSettings( )
      {
         string key;
         SdtConnection connection = StoredConnection( out key, "WebService");
         // A WebService connection carries six properties, and the third of them (counting from 1)
         // is the host name.
         Assert.Equal( 6, connection.gxTpr_Properties.Count);
         Assert.Equal( "WebServiceHostName", ((SdtConnection_Property)connection.gxTpr_Properties.Item( 3)).gxTpr_Id);
      }

      [Fact]
      public void ForcedReadRefreshesTheCachedConnectionsFromTheFile( )
      {
         string key;
         SdtConnection connection = StoredConnection( out key);
         GXBaseCollection<SdtConnection> connections = new GXBaseCollection<SdtConnection>();
         connections.Add( connection, 0);
         SdtGAMGeneralSettingSDT settings = new SdtGAMGeneralSettingSDT();
         SdtSysConnectionConfigSDT config;
         bool ok;
         GXBaseCollection<SdtErrorSDT> errors;
         try
         {
            new generateconnectiongamfile( context).execute( connections, connectionFile);
            // false reads without forcing a refresh, and the file holds one connection.
            Assert.Equal( 1, new gamgetcacheconnectiongam( context).executeUdp( settings, false, out errors).Count);
            // A connection to another repository joins the file's list, saved without clearing the cache.
            connection.gxTpr_Repository = Guid.NewGuid().ToString();
            // The connection is converted, using the key read from the file, into the record that
            // savesysconnectionconfig stores.
            new connectiontosysconnectionconfigsdt( context).execute( new getfileconnectionkey( context).executeUdp(), connection, out config);
            new savesysconnectionconfig( context).execute( config, out ok, out errors);
            // Commits the context's data stores so the saved record is persisted before the forced
            // read.
            context.CommitDataStores( "test", null);
            // true forces a refresh, which picks up both connections.
            Assert.Equal( 2, new gamgetcacheconnectiongam( context).executeUdp( settings, true, out errors).Count);
            // An unforced read now returns the refreshed two from the cache.
            Assert.Equal( 2, new gamgetcacheconnectiongam( context).executeUdp( settings, false, out errors).Count);
         }
         finally
         {
            File.Delete( connectionFile);
            // Clears the connection cache so later tests do not see these connections.
            new clearconnectioncache( context).execute();
         }
      }

      [Fact]
      public void ConnectionGamIsFoundByNameThroughItsCache( )
      {
         string key;
         SdtConnection stored = StoredConnection( out key);
         GXBaseCollection<SdtConnection> connections = new GXBaseCollection<SdtConnection>();
         connections.Add( stored, 0);
         SdtCacheConnectionCli client;
         GXBaseCollection<SdtErrorSDT> errors;
         // Cleared first so the lookup has to load from the file, not from entries another test
         // left behind.
         new clearconnectioncache( context).execute();
         try
         {
            new generateconnectiongamfile( context).execute( connections, connectionFile);
            new gamgetconnectiongam( context).execute( "main", "", false, out client, out errors);
         }
         finally
         {
            File.Delete( connectionFile);
         }
         Assert.Equal( 0, errors.Count);
         Assert.Equal( stored.gxTpr_Repository, client.gxTpr_Repository);
         Assert.Equal( "admin", client.gxTpr_Username);
         // Without the file the cached connections still answer, until the cache is cleared.
         new gamgetconnectiongam( context).execute( "main", "", false, out client, out errors);
         Assert.Equal( "admin", client.gxTpr_Username);
         new clearconnectioncache( context).execute();
         new gamgetconnectiongam( context).execute( "main", "", false, out client, out errors);
         // Once the cache is cleared and the file is gone, the lookup by name fails with code 30.
         Assert.Equal( 30, ((SdtErrorSDT)errors.Item( 1)).gxTpr_Code);
      }

      [Fact]
      public void EnvironmentConnectionKeyComesBeforeTheFile( )
      {
         string key;
         // The value is padded with spaces, and the key comes back trimmed.
         Environment.SetEnvironmentVariable( "GX_GAMCONNECTIONKEY", " ENV-KEY ");
         try
         {
            new getconnectionkey( context).execute( out key);
         }
         finally
         {
            // Reset in finally because environment variables are process-wide and would reach
            // other tests.
            Environment.SetEnvironmentVariable( "GX_GAMCONNECTIONKEY", null);
         }
         Assert.Equal( "ENV-KEY", key);
      }

      [Fact]
      public void OldConnectionFileIsMigratedToAKeyedOne( )
      {
         string key;
         SdtConnection stored = StoredConnection( out key);
         GXBaseCollection<SdtConnection> old = new GXBaseCollection<SdtConnection>();
         old.Add( stored, 0);
         GXBaseCollection<SdtConnection> connections;
         string newKey, fileKey;
         try
         {
            // Writes the older layout: an XML header and the collection serialised as
            // ConnectionCollection, with no key.
            File.WriteAllText( connectionFile, "<?xml version=\"1.0\"?>" + Environment.NewLine + old.ToXml( false, true, "ConnectionCollection", ""));
            new migraconnectiongamfileto405( context).execute( out newKey);
            fileKey = new getfileconnectionkey( context).executeUdp();
            new gamgetfileconnectiongam( context).execute( out connections);
         }
         finally
         {
            File.Delete( connectionFile);
         }
         Assert.NotEqual( "", newKey);
         // The key returned by the migration is the one now stored with the file.
         Assert.Equal( newKey, fileKey);
         Assert.Equal( 1, connections.Count);
         Assert.Equal( "admin", ((SdtConnection)connections.Item( 1)).gxTpr_Username);
         // The encrypted password passes through the migration unchanged.
         Assert.Equal( stored.gxTpr_Userpassword, ((SdtConnection)connections.Item( 1)).gxTpr_Userpassword);
      }

      [Fact]
      public void ConnectionSettingsStayWhenANewOneNamesAnUnknownConnection( )
      {
         using (TestRepository repository = TestRepository.Initialized())
         {
            GXBaseCollection<SdtRepositoryConnectionFileFilterSDT> filters = new GXBaseCollection<SdtRepositoryConnectionFileFilterSDT>();
            filters.Add( new SdtRepositoryConnectionFileFilterSDT() { gxTpr_Guid = TestRepository.RepositoryGuid, gxTpr_Name = "GAM-Manager" }, 0);
            string xml;
            bool ok;
            GXBaseCollection<SdtErrorSDT> errors;
            // The connection file is produced for the filter's repository and connection name,
            // signed in as admin.
            new gamrepositoriesconnectionfile().execute( "admin", "secret123", filters, out xml, out ok, out errors);
            Assert.True( ok);
            ((SdtRepositoryConnectionFileFilterSDT)filters.Item( 1)).gxTpr_Name = "Nope";
            new gamrepositoriesconnectionfile().execute( "admin", "secret123", filters, out xml, out ok, out errors);
            Assert.False( ok);
            // The failed call leaves the previously saved GAM-Manager setting in place.
            Assert.Equal( "GAM-Manager", repository.Sql( "SELECT SysConnCfgName FROM SysConnectionConfig"));
         }
      }

      // Tokens

      [Fact]
      public void GeneratedTokensHaveTheLengthOfTheirSize( )
      {
         SdtCacheRepository repository = Repository( 1);
         DateTime now = DateTime.Now;
         string token, other;
         // Size 15 gives 32 alphanumeric characters, and two calls give different tokens.
         new gamgeneratetoken( context).execute( repository, 15, ref now, out token);
         new gamgeneratetoken( context).execute( repository, 15, ref now, out other);
         Assert.Matches( "^[A-Za-z0-9]{32}$", token);
         Assert.NotEqual( token, other);
         new gamgeneratetoken( context).execute( repository, 100, ref now, out token);
         // Size 100 prefixes the repository Guid and '!', and the total length falls between 81
         // and 115.
         Assert.StartsWith( repository.gxTpr_Guid + "!", token);
         Assert.True( token.Length > 80 && token.Length <= 115);
         // Substring(37) skips the 36-character Guid and the '!', so the check covers only the
         // generated part.
         Assert.DoesNotMatch( "[/\\\\=:&%+]", token.Substring( 37));
      }

      [Fact]
      public void RefreshTokenStartsWithItsNumberInThreeDigits( )
      {
         // gamsessionapi reads the count from the first 3 characters of the trimmed token, so a
         // count of 1 reads back as 1 whatever the random part begins with.
         for (int i = 0; i < 100; i++)
         {
            string token;
            new gamgeneraterefreshtoken( context).execute( Repository( 1), 1, out token);
            Assert.Matches( "^001[A-Za-z0-9]{36}$", token);
            // StringUtil.Substring counts from 1, so this takes the "001" prefix, which Val reads
            // as 1.
            Assert.Equal( 1m, NumberUtil.Val( StringUtil.Substring( StringUtil.Trim( token), 1, 3), "."));
         }
      }

      [Fact]
      public void ExternalTokenDecomposesBackToItsTwoParts( )
      {
         // A 1000-character part checks that long parts survive the round trip.
         string part2 = new string( 'a', 1000), part3 = "tail", token, back2, back3;
         new gamexternaltokencompose( context).execute( part2, part3, out token);
         new gamexternaltokendecompose( context).execute( token, out back2, out back3);
         Assert.Equal( part2, back2);
         Assert.Equal( part3, back3);
         new gamexternaltokendecompose( context).execute( "", out back2, out back3);
         // An empty token decomposes to two empty parts.
         Assert.Equal( "", back2 + back3);
      }

      [Fact]
      public void SsoRestTokenIsRecognisedOnlyWithItsMarker( )
      {
         string server, special, full;
         GxSimpleCollection<string> parts;
         bool isSsoRest;
         new gamgenerateexternaltokenssorestserver( context).execute( Repository( 1), "tok", "", "SSORT!a!b", out full);
         // The server form joins the token and the special part with '@'.
         Assert.Equal( "tok@SSORT!a!b", full);
         new gamspecialtokenisssorest( context).execute( full, out server, out special, out parts, out isSsoRest);
         Assert.True( isSsoRest);
         Assert.Equal( "tok", server);
         Assert.Equal( "SSORT!a!b", special);
         // The special part splits on '!' into three items, read from index 1, so the third is
         // "b".
         Assert.Equal( "b", parts.Item( 3));
         new gamgenerateexternaltokenssorestclient( context).execute( Repository( 1), full, out special);
         Assert.Equal( full, special);
         // Without the SSORT marker the client returns an empty token.
         new gamgenerateexternaltokenssorestclient( context).execute( Repository( 1), "tok@X!a!b", out special);
         Assert.Equal( "", special);
      }

      [Fact]
      public void IntegratedSecurityByDomainSetsACookieWithAJwtThatVerifiesWithItsSecret( )
      {
         SdtCacheRepository repository = Repository( 1);
         repository.gxTpr_Integratedsecuritybydomainenable = true;
         repository.gxTpr_Integratedsecuritybydomainmode = "server";
         repository.gxTpr_Integratedsecuritybydomainname = "example.test";
         // The secret's UTF-8 bytes are the HMAC key used to check the signature below.
         repository.gxTpr_Integratedsecuritybydomainjwtsecret = "0123456789abcdef0123456789abcdef";
         repository.gxTpr_Integratedsecuritybydomainencryptionkey = "00112233445566778899AABBCCDDEEFF00112233445566778899AABBCCDDEEFF";
         SdtSessionSDT session = new SdtSessionSDT();
         session.gxTpr_User.gxTpr_Guid = "user-1";
         session.gxTpr_Expires = DateTime.Now.AddHours( 1);
         GXBaseCollection<SdtErrorSDT> errors;
         new gamintegratedsecuritybydomaingenerate( context).execute( repository, session, out errors);
         Assert.Equal( 0, errors.Count);
         // The cookie holds a JWT in the form header.payload.signature.
         string[] jwt = context.GetCookie( "GAMIntSecByDomain").Split( '.');
         Assert.Equal( 3, jwt.Length);
         string signature;
         using (HMACSHA256 hmac = new HMACSHA256( Encoding.UTF8.GetBytes( repository.gxTpr_Integratedsecuritybydomainjwtsecret)))
            signature = Convert.ToBase64String( hmac.ComputeHash( Encoding.ASCII.GetBytes( jwt[0] + "." + jwt[1]))).TrimEnd( '=').Replace( '+', '-').Replace( '/', '_');
         Assert.Equal( signature, jwt[2]);
         string payload = jwt[1].Replace( '-', '+').Replace( '_', '/');
         // Undoes base64url and pads to a multiple of 4. Worked example: a length of 10 adds
         // (4−2)%4 = 2 '=', and a length of 12 adds 0.
         payload = Encoding.UTF8.GetString( Convert.FromBase64String( payload.PadRight( payload.Length + (4 - payload.Length % 4) % 4, '=')));
         Assert.Contains( "\"iss\":\"GeneXusAccessManager\"", payload);
         Assert.Contains( "\"vector\":", payload);
      }

      // Small procedures

      [Fact]
      public void EmailSyntaxIsCheckedAndTheEmptyEmailPasses( )
      {
         string email = " Ann@Example.COM ";
         Assert.Equal( 0, new gamvalidemailsyntax( context).executeUdp( ref email).Count);
         // Valid input is trimmed and lowercased through the ref parameter.
         Assert.Equal( "ann@example.com", email);
         email = "not an email";
         GXBaseCollection<SdtErrorSDT> errors = new gamvalidemailsyntax( context).executeUdp( ref email);
         // Bad syntax gives error code 62.
         Assert.Equal( 62, ((SdtErrorSDT)errors.Item( 1)).gxTpr_Code);
         email = "";
         Assert.Equal( 0, new gamvalidemailsyntax( context).executeUdp( ref email).Count);
      }

      [Fact]
      public void EmailRegExpComesFromTheSettingWhenOneIsStored( )
      {
         // The stored pattern accepts only lowercase letters followed by @corp, which the two
         // checks below tell apart.
         Run( "INSERT INTO [SysPar] ([SysParId], [SysParVal]) VALUES (@p0, @p1)", "EmailRegExp", "^[a-z]+@corp$");
         Assert.True( new gamisemailregexp( context).executeUdp( "ann@corp"));
         Assert.False( new gamisemailregexp( context).executeUdp( "ann@example.com"));
      }

      [Fact]
      public void JsonLabelGivesItsTextNumberOrObjectValueAndNotFound( )
      {
         SdtCacheRepository repository = Repository( 1);
         string json = "{\"name\":\"Ann\",\"age\":42,\"address\":{\"city\":\"X\"}}", value;
         Assert.True( new gamsearchjsonlabel( context).executeUdp( repository, "", json, "name", out value));
         // A string value is returned without its quotes.
         Assert.Equal( "Ann", value);
         new gamsearchjsonlabel( context).executeUdp( repository, "", json, "age", out value);
         // A number is returned as its text.
         Assert.Equal( "42", value);
         new gamsearchjsonlabel( context).executeUdp( repository, "", json, "address", out value);
         // A nested object is returned as raw JSON.
         Assert.Equal( "{\"city\":\"X\"}", value);
         Assert.False( new gamsearchjsonlabel( context).executeUdp( repository, "", json, "phone", out value));
         // A missing label returns false and an empty value.
         Assert.Equal( "", value);
      }
   }
}

/*
 * Drives local sign-in and the session API through the same entry points that application code
 * calls. Each test runs on a freshly initialized repository in its own temporary folder, with its
 * own GxContext. A typical test signs the admin in, turns the result into a session through
 * gamsessionapi in a mode such as LOGIN, FINISH or CHKGIVTOKEN, then checks the returned error
 * codes. It also reads the Session and User rows back with raw SQL. Because that SQL opens its own
 * SQLite connection, Query closes the context's connections first. Where a test reads a row that
 * an API call has just written, it commits the context before the read.
 */
using System;
using System.Linq;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Security.API;
using Xunit;

namespace Security.Tests
{
   // [J2] Local sign-in and the session API, called as an application's security runtime calls
   // them: with its own context, on the repository that -initialize creates.
   public class SignInAndSessionTests : IDisposable
   {
      // The deploy tool lower-cases each flag with its value, so -admin_pass stores the password so.
      static readonly string Password = TestRepository.AdminPassword.ToLowerInvariant();

      /// <summary>
      /// Field initializers run in declaration order, so this one, which points the process-wide
      /// DatabaseFile setting at the new folder, runs before the context is created.
      /// </summary>
      readonly TestRepository repository = TestRepository.Initialized();
      readonly IGxContext context = new GxContext();

      /// <summary>
      /// The context's connections are closed before the repository deletes the folder that holds
      /// the database file.
      /// </summary>
      public void Dispose( )
      {
         context.CloseConnections();
         repository.Dispose();
      }

      /// <summary>
      /// Signs the admin in locally with session type 1 and returns only the errors. The user that
      /// comes back is what the login produced, even on failure: a wrong password leaves its GUID
      /// empty.
      /// </summary>
      GXBaseCollection<SdtErrorSDT> SignIn( SdtCacheRepository cache, string password, out SdtUserSDT user)
      {
         SdtGAMAuthenticationLoginParSDT par = new SdtGAMAuthenticationLoginParSDT( context);
         par.gxTpr_Sessiontype = 1;
         par.gxTpr_Userauthtypename = "local";
         par.gxTpr_Username = TestRepository.AdminName;
         par.gxTpr_Userpassword = password;
         SdtCacheRepository_Authentication type, type2FA;
         SdtSecurityPolicySDT policy;
         string redirect;
         SdtGAMExternalAuthenticationOutputSDT external;
         SdtGAMAuthenticationUserExecuteEventsSDT events;
         GXBaseCollection<SdtErrorSDT> errors;
         new gamauthenticationloginnewluw( context).execute( cache, "", ref par, out type, out type2FA, out user, out policy, out redirect, out external, out events, out errors);
         return errors;
      }

      /// <summary>
      /// Every call through this overload uses type 1. A null user leaves the parameter's own user
      /// in place; the CHKGIVTOKEN, FINISH and GET calls here pass null.
      /// </summary>
      SdtSessionSDT SessionApi( SdtCacheRepository cache, string mode, SdtUserSDT user, string token, out GXBaseCollection<SdtErrorSDT> errors)
      {
         SdtAPISessionParSDT par = new SdtAPISessionParSDT( context);
         par.gxTpr_Mode = mode;
         par.gxTpr_Type = 1;
         par.gxTpr_Accesstoken = token;
         if (user != null)
            par.gxTpr_User = user;
         SdtSessionSDT session = new SdtSessionSDT( context);
         new gamsessionapi( context).execute( cache, par, ref session, out errors);
         return session;
      }

      /// <summary>
      /// Used for modes that need more fields or a session carried over. The caller builds par and
      /// session; session goes by ref, and the return value is whatever the API left in it.
      /// </summary>
      SdtSessionSDT SessionApi( SdtCacheRepository cache, SdtAPISessionParSDT par, SdtSessionSDT session, out GXBaseCollection<SdtErrorSDT> errors)
      {
         new gamsessionapi( context).execute( cache, par, ref session, out errors);
         return session;
      }

      /// <summary>
      /// Sign-in alone makes no session. LOGIN with the signed-in user creates it, and both steps
      /// must come back without errors.
      /// </summary>
      SdtSessionSDT SignedIn( SdtCacheRepository cache)
      {
         SdtUserSDT user;
         Assert.Empty( SignIn( cache, Password, out user));
         GXBaseCollection<SdtErrorSDT> errors;
         SdtSessionSDT session = SessionApi( cache, "LOGIN", user, "", out errors);
         Assert.Empty( errors);
         return session;
      }

      /// <summary>
      /// For example, codes 10 and 11 give "10,11" and no errors give "", so a test can assert the
      /// exact codes in one comparison.
      /// </summary>
      static string Codes( GXBaseCollection<SdtErrorSDT> errors)
      {
         return string.Join( ",", errors.Cast<SdtErrorSDT>().Select( e => e.gxTpr_Code.ToString()));
      }

      /// <summary>
      /// Returns the first column of the first row. SQLite integers come back as long, which is why
      /// the asserts compare with 0L.
      /// </summary>
      object Query( string sql, params object[] values)
      {
         context.CloseConnections();
         return repository.Sql( sql, values);
      }

      [Fact]
      public void TheRightPasswordGivesASessionWithATokenInTheDatabase( )
      {
         SdtSessionSDT session = SignedIn( TestRepository.LoadCache( context));
         Assert.NotEqual( "", session.gxTpr_Token);
         Assert.False( session.gxTpr_Isanonymous);
         // The row must match both the token and the signed-in user's GUID. Across these tests,
         // "A" is a live session, "E" an expired one, "F" a finished one and "P" one awaiting a
         // password change.
         Assert.Equal( "A", Query( "SELECT [SesSts] FROM [Session] WHERE [SesToken] = @p0 AND [UserGUID] = @p1", session.gxTpr_Token, session.gxTpr_User.gxTpr_Guid));
      }

      [Fact]
      public void AWrongPasswordIsRefusedAndCountedInTheAnonymousWebSession( )
      {
         SdtCacheRepository cache = TestRepository.LoadCache( context);
         SdtUserSDT user;
         GXBaseCollection<SdtErrorSDT> errors = SignIn( cache, "wrong", out user);
         // With the wrong password the login returns 11 and resolves no user.
         Assert.Equal( "11", Codes( errors));
         Assert.Equal( "", user.gxTpr_Guid);
         // LOGINFAILED with the unresolved user records the failed attempt. The web session read
         // next is anonymous, carries the repository's anonymous user and has a retry count of 1.
         SessionApi( cache, "LOGINFAILED", user, "", out errors);
         Assert.Empty( errors);
         SdtSessionSDT session;
         new gamreadwebsessionsession( context).execute( out session);
         Assert.True( session.gxTpr_Isanonymous);
         Assert.Equal( cache.gxTpr_Anonymoususerguid, session.gxTpr_User.gxTpr_Guid);
         Assert.Equal( 1, session.gxTpr_Loginretrycount);
      }

      [Fact]
      public void AUserIsBlockedAfterTheRepositorysFailedAttemptsUntilTheTimeToUnblock( )
      {
         // Lowers the failed-attempt limit to 2 before the cache is loaded, so the loaded cache
         // carries the new limit.
         Query( "UPDATE [Repository] SET [RepUserAttLogLockUser] = 2");
         SdtCacheRepository cache = TestRepository.LoadCache( context);
         SdtUserSDT user;
         GXBaseCollection<SdtErrorSDT> errors;
         // Attempt 1 records the failure without errors. Attempt 2 reaches the limit, and its
         // LOGINFAILED call reports 10 because the user is now blocked.
         for (int attempt = 1; attempt <= 2; attempt++)
         {
            SignIn( cache, "wrong", out user);
            SessionApi( cache, "LOGINFAILED", user, "", out errors);
            Assert.Equal( attempt < 2 ? "" : "10", Codes( errors));
         }
         // Once the user is blocked, even the right password gives 10.
         Assert.Equal( "10", Codes( SignIn( cache, Password, out user)));
         // Moving the block date 11 minutes back takes it past the repository's time to unblock.
         // The next sign-in then succeeds and clears UserIsBlk.
         Query( "UPDATE [User] SET [UserBlkLastDate] = @p0 WHERE [UserName] = 'admin'", DateTime.Now.AddMinutes( -11).ToString( "yyyy-MM-dd HH:mm:ss.fff"));
         Assert.Empty( SignIn( cache, Password, out user));
         Assert.Equal( 0L, Query( "SELECT [UserIsBlk] FROM [User] WHERE [UserName] = 'admin'"));
         // An inactive user is refused with 9, even with the right password.
         Query( "UPDATE [User] SET [UserIsAct] = 0 WHERE [UserName] = 'admin'");
         Assert.Equal( "9", Codes( SignIn( cache, Password, out user)));
      }

      [Fact]
      public void TheSessionIsReadFromTheWebSessionAndByItsTokenWithTheUsersRoles( )
      {
         SdtCacheRepository cache = TestRepository.LoadCache( context);
         SdtSessionSDT session = SignedIn( cache);
         SdtAPISessionParSDT par = new SdtAPISessionParSDT( context);
         par.gxTpr_Mode = "READ";
         SdtSessionSDT read;
         GXBaseCollection<SdtErrorSDT> errors;
         // READ without a token finds the session through this context's web session, where the
         // LOGIN in SignedIn stored it.
         new gamsessionapiread( context).execute( cache, par, out read, out errors);
         Assert.Empty( errors);
         Assert.Equal( session.gxTpr_Token, read.gxTpr_Token);
         // CHKGIVTOKEN loads the session by its token, with its user and roles; the admin's first
         // role is Administrator.
         read = SessionApi( cache, "CHKGIVTOKEN", null, session.gxTpr_Token, out errors);
         Assert.Empty( errors);
         Assert.Equal( "admin", read.gxTpr_User.gxTpr_Name);
         Assert.Equal( "Administrator", ((SdtSessionRoleSDT)read.gxTpr_Roles.Item( 1)).gxTpr_Name);
      }

      [Fact]
      public void AWebSessionFromTheSameAddressStaysLiveWhenAnIpChangeEndsSessions( )
      {
         SdtCacheRepository cache = TestRepository.LoadCache( context);
         // This is set on the loaded cache object only; the calls below take this cache, so they
         // see the setting.
         cache.gxTpr_Sessionexpiresonipchange = true;
         SdtSessionSDT session = SignedIn( cache);
         SdtSessionSDT read;
         GXBaseCollection<SdtErrorSDT> errors;
         new gamsessionapiread( context).execute( cache, new SdtAPISessionParSDT( context) { gxTpr_Mode = "READ" }, out read, out errors);
         Assert.Equal( "", Codes( errors));
         Assert.Equal( session.gxTpr_Token, read.gxTpr_Token);
         // The same context counts as the same address, so the session is not ended.
         Assert.Equal( "A", Query( "SELECT [SesSts] FROM [Session] WHERE [SesToken] = @p0", session.gxTpr_Token));
      }

      [Fact]
      public void AStoredWebSessionFromTheSameAddressPassesTheIpChangeCheck( )
      {
         SdtCacheRepository cache = TestRepository.LoadCache( context);
         cache.gxTpr_Sessionexpiresonipchange = true;
         SdtSessionSDT session = SignedIn( cache);
         GXBaseCollection<SdtErrorSDT> errors;
         // GET without a token takes the same web-session path and must pass the IP check as well.
         SdtSessionSDT read = SessionApi( cache, "GET", null, "", out errors);
         Assert.Equal( "", Codes( errors));
         Assert.Equal( session.gxTpr_Token, read.gxTpr_Token);
         Assert.Equal( "A", Query( "SELECT [SesSts] FROM [Session] WHERE [SesToken] = @p0", session.gxTpr_Token));
      }

      [Fact]
      public void AnIdleSessionExpiresAndItsTokenIsRefused( )
      {
         SdtCacheRepository cache = TestRepository.LoadCache( context);
         SdtSessionSDT session = SignedIn( cache);
         // A timeout of 1 and a last access two minutes back put the session past its limit. Both
         // changes are made on the in-memory session passed by ref.
         session.gxTpr_Securitypolicy.gxTpr_Websessiontimeout = 1;
         session.gxTpr_Lastaccess = DateTime.Now.AddMinutes( -2);
         bool updated, expired, expiredNow;
         GXBaseCollection<SdtErrorSDT> errors;
         new gamvalidsessionexpired( context).execute( cache, false, false, "A", ref session, out updated, out expired, out expiredNow, out errors);
         Assert.True( expired);
         Assert.Equal( "13", Codes( errors));
         // Commits before the raw read so that the row's new status E is stored.
         context.CommitDataStores( "test", null);
         Assert.Equal( "E", Query( "SELECT [SesSts] FROM [Session] WHERE [SesToken] = @p0", session.gxTpr_Token));
         SessionApi( cache, "CHKGIVTOKEN", null, session.gxTpr_Token, out errors);
         // The expired token is then refused with the same code 13.
         Assert.Equal( "13", Codes( errors));
      }

      [Fact]
      public void ALiveSessionReadWithUpdateStoresItsLastAccessAndClearsTheReloadFlag( )
      {
         SdtCacheRepository cache = TestRepository.LoadCache( context);
         SdtSessionSDT session = SignedIn( cache);
         string before = DateTime.Now.AddMinutes( -5).ToString( "yyyy-MM-dd HH:mm:ss.fff");
         // Sets the reload flag and a last access five minutes back, so both changes made by the
         // call below can be seen.
         Query( "UPDATE [Session] SET [SesReload] = 1, [SesLastAcc] = @p0 WHERE [SesToken] = @p1", before, session.gxTpr_Token);
         // Looks the session up by token in the current repository, with every validity check and
         // the session update turned on.
         SdtGAMGetSessionFromDBForeach_SDT foreachSdt = new SdtGAMGetSessionFromDBForeach_SDT( context) { gxTpr_Sessionfromdbmode = 1, gxTpr_Token = session.gxTpr_Token, gxTpr_Usecurrentrepository = true };
         SdtGAMGetSessionFromDBValid_SDT valid = new SdtGAMGetSessionFromDBValid_SDT( context) { gxTpr_Sessionstatus = true, gxTpr_Sessionexpired = true, gxTpr_Updatesession = true, gxTpr_Uservalid = true };
         SdtUserSDT user = new SdtUserSDT( context);
         SdtSessionSDT read = new SdtSessionSDT( context);
         SdtGAMGetSessionFromDBOutput_SDT output;
         GXBaseCollection<SdtErrorSDT> errors;
         new gamgetsessionfromdbandcompletews( context).execute( cache, foreachSdt, valid, ref user, ref read, out output, out errors);
         Assert.Equal( "", Codes( errors));
         context.CommitDataStores( "test", null);
         Assert.Equal( 0L, Query( "SELECT [SesReload] FROM [Session] WHERE [SesToken] = @p0", session.gxTpr_Token));
         // The stored last access must now fall within the last minute, not five minutes back.
         Assert.True( Convert.ToDateTime( Query( "SELECT [SesLastAcc] FROM [Session] WHERE [SesToken] = @p0", session.gxTpr_Token)) > DateTime.Now.AddMinutes( -1));
      }

      [Fact]
      public void AnEndedSessionsTokenIsNoLongerValid( )
      {
         SdtCacheRepository cache = TestRepository.LoadCache( context);
         SdtSessionSDT session = SignedIn( cache);
         GXBaseCollection<SdtErrorSDT> errors;
         // FINISH without a token ends the web session's current session, which is this one. Its
         // row becomes F, and the token is then refused with 21.
         SessionApi( cache, "FINISH", null, "", out errors);
         Assert.Empty( errors);
         Assert.Equal( "F", Query( "SELECT [SesSts] FROM [Session] WHERE [SesToken] = @p0", session.gxTpr_Token));
         SessionApi( cache, "CHKGIVTOKEN", null, session.gxTpr_Token, out errors);
         Assert.Equal( "21", Codes( errors));
      }

      [Fact]
      public void AfterThePasswordChangeLoginFromTmpActivatesTheStoredSession( )
      {
         SdtCacheRepository cache = TestRepository.LoadCache( context);
         SdtUserSDT user;
         Assert.Empty( SignIn( cache, Password, out user));
         GXBaseCollection<SdtErrorSDT> errors;
         // MUSTCHANGEPWD stores the session with status P rather than A.
         SdtSessionSDT session = SessionApi( cache, "MUSTCHANGEPWD", user, "", out errors);
         Assert.Equal( "P", session.gxTpr_Status);
         // LOGINFROMTMP takes that stored session object and makes it live (A), after which its
         // token is accepted.
         session = SessionApi( cache, new SdtAPISessionParSDT( context) { gxTpr_Mode = "LOGINFROMTMP", gxTpr_Type = 1, gxTpr_Scope = "gam_user_data" }, session, out errors);
         Assert.Equal( "A", session.gxTpr_Status);
         SessionApi( cache, "CHKGIVTOKEN", null, session.gxTpr_Token, out errors);
         Assert.Equal( "", Codes( errors));
      }

      [Fact]
      public void ARefreshedDeviceSessionIsLiveAndItsNewTokenAccepted( )
      {
         // Applies to every SecurityPolicy row. The cache is loaded afterwards, so the session
         // calls see an expiry of 60 and up to 3 renewals.
         Query( "UPDATE [SecurityPolicy] SET [SecPolOauthTokenExpire] = 60, [SecPolOauthTokenMaxRenew] = 3");
         SdtCacheRepository cache = TestRepository.LoadCache( context);
         SdtUserSDT user;
         Assert.Empty( SignIn( cache, Password, out user));
         GXBaseCollection<SdtErrorSDT> errors;
         // Type 3 with application 1 and a one-step OAuth login gives a session that carries a
         // refresh token.
         SdtSessionSDT session = SessionApi( cache, new SdtAPISessionParSDT( context) { gxTpr_Mode = "LOGIN", gxTpr_Type = 3, gxTpr_Applicationid = 1, gxTpr_Loginoauthonestep = true, gxTpr_User = user }, new SdtSessionSDT( context), out errors);
         Assert.Equal( "", Codes( errors));
         Assert.NotEqual( "", session.gxTpr_Refreshtoken);
         // The refresh token alone, with a fresh session object, yields a session that must not be
         // ended and whose token passes CHKGIVTOKEN.
         session = SessionApi( cache, new SdtAPISessionParSDT( context) { gxTpr_Mode = "REFRESHTOK", gxTpr_Type = 3, gxTpr_Applicationid = 1, gxTpr_Refreshtoken = session.gxTpr_Refreshtoken }, new SdtSessionSDT( context), out errors);
         Assert.Equal( "", Codes( errors));
         Assert.False( session.gxTpr_Isended);
         SessionApi( cache, "CHKGIVTOKEN", null, session.gxTpr_Token, out errors);
         Assert.Equal( "", Codes( errors));
      }

      [Fact]
      public void AClonedSessionKeepsAnAppTokenLifetimeOfTenHours( )
      {
         SdtCacheRepository cache = TestRepository.LoadCache( context);
         SdtSessionSDT session = SignedIn( cache);
         DateTime login = DateTime.Now.AddMinutes( -1);
         // The login is set one minute back, with the app token expiring ten hours after it, i.e.
         // 9 h 59 min from now.
         Query( "UPDATE [Session] SET [SesLogDate] = @p0, [SesAppTokenExp] = @p1 WHERE [SesToken] = @p2", login.ToString( "yyyy-MM-dd HH:mm:ss.fff"), login.AddHours( 10).ToString( "yyyy-MM-dd HH:mm:ss.fff"), session.gxTpr_Token);
         string clone;
         new gamclonesessiontodb( context).execute( cache, session.gxTpr_Token, out clone);
         Assert.NotEqual( "", clone);
         DateTime expires = Convert.ToDateTime( Query( "SELECT [SesAppTokenExp] FROM [Session] WHERE [SesToken] = @p0", clone));
         // 9.9 h and 10.1 h are 9 h 54 min and 10 h 6 min from now, so the clone's expiry must lie
         // within six minutes of ten hours ahead.
         Assert.InRange( expires, DateTime.Now.AddHours( 9.9), DateTime.Now.AddHours( 10.1));
      }
   }
}

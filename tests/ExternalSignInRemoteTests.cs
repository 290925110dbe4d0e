/*
 * Tests for sign-in through types that check a user name and password elsewhere: a named class
 * (Custom), a login web service (ExternalWebService), and a remote server (GAMRemoteRest and
 * GAMRemote). CustomSignIn is the class the Custom type loads by package, class and method, and
 * LoginFailedRecorder is the handler that a login-failed subscription calls. Direct sign-in goes
 * through SignIn: the login procedure, then the session API. It stores the login output in a field
 * so tests can read the external roles. The GAMRemote redirect flow uses SignInUrl, the remote
 * server's sign-in, then CallBack (step 3); SignOut runs step 9 for either remote type. Each
 * web-service or remote-server object lives in a using block, and HttpHostMap maps its host name
 * to it for that test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GeneXus.Configuration;
using GeneXus.Security.API;
using GeneXus.Utils;
using Newtonsoft.Json.Linq;
using SignIn.Stubs;
using Xunit;

namespace Security.Tests
{
   /// <summary>
   /// The outside program that a Custom authentication type names (package "Security.Tests", class
   /// "CustomSignIn", method "Login"): the program reaches it by name through its dynamic call. It
   /// takes the login input of version 2.0 (or 1.0) as JSON and answers the login output of that
   /// version, or false with the external error when the password is not valid.
   /// </summary>
   public class CustomSignIn
   {
      static readonly Dictionary<string, string> Passwords = new Dictionary<string, string> { { "erin", "erin-pw" } };

      public bool Login( string input, out string output)
      {
         JObject login = JObject.Parse( input);
         // The login format is told apart by its keys, ignoring case: a GAMUsrLogin key means
         // version 1.0, otherwise the 2.0 keys Login and Password are read.
         bool v10 = login.GetValue( "GAMUsrLogin", StringComparison.OrdinalIgnoreCase) != null;
         string name = (string)login.GetValue( v10 ? "GAMUsrLogin" : "Login", StringComparison.OrdinalIgnoreCase);
         string password;
         // An unknown user is still a normal answer (returns true) with WSStatus 2 and a message,
         // not the external error.
         if (!Passwords.TryGetValue( name, out password))
         {
            output = new JObject { { "WSStatus", 2 }, { "WSMessage", "No user " + name } }.ToString();
            return true;
         }
         // A wrong password returns false with an Error object; the login procedure reports its
         // text in error 12, as in "(Password of erin refused)".
         if (password != (string)login.GetValue( v10 ? "GAMUsrPwd" : "Password", StringComparison.OrdinalIgnoreCase))
         {
            output = new JObject { { "Error", "Password of " + name + " refused" } }.ToString();
            return false;
         }
         // Success answers WSStatus 1 with the user; the code is "cu-" plus the name (erin gives
         // "cu-erin"). Only the 1.0 answer carries a role, "auditor"; the 2.0 answer has an empty
         // role list.
         output = new JObject { { "WSStatus", 1 }, { "User", new JObject { { "Code", "cu-" + name }, { "Email", name + "@custom.example.com" }, { "FirstName", name }, { "LastName", "Custom" }, { "Roles", v10 ? new JArray( new JObject { { "RoleCode", "auditor" } }) : new JArray() } } } }.ToString();
         return true;
      }
   }

   /// <summary>The handler that a subscription to the login-failed event names: it keeps the
   /// failed session that the event gives.</summary>
   public static class LoginFailedRecorder
   {
      /// <summary>
      /// Static, so it keeps the last event input across instances; only the login-failed test
      /// reads it, right after the failing sign-in.
      /// </summary>
      public static string Input;

      /// <summary>
      /// Keeps the event's input, answers an empty output and reports success.
      /// </summary>
      public static bool Handle( string eventName, string input, out string output)
      {
         Input = input;
         output = "";
         return true;
      }
   }

   // [J5] Sign-in through the custom, web-service and remote-server types.
   [Collection( "database")]
   public class ExternalSignInRemoteTests : SignInSteps
   {
      /// <summary>
      /// Set by every call to SignIn, so after a sign-in it holds that login's output, such as the
      /// external roles.
      /// </summary>
      SdtGAMExternalAuthenticationOutputSDT output;

      public override void Dispose( )
      {
         // Closes the context's connections before the base class disposes of the rest.
         context.CloseConnections();
         base.Dispose();
      }

      /// <summary>The direct sign-in with the type's name, user name and password, then the session
      /// that the session API opens for the user; null with the errors when the sign-in fails.</summary>
      SdtSessionSDT SignIn( SdtCacheRepository cache, string typeName, string userName, string password, out GXBaseCollection<SdtErrorSDT> errors)
      {
         SdtGAMAuthenticationLoginParSDT par = new SdtGAMAuthenticationLoginParSDT( context);
         par.gxTpr_Sessiontype = 1;
         par.gxTpr_Userauthtypename = typeName;
         par.gxTpr_Username = userName;
         par.gxTpr_Userpassword = password;
         SdtCacheRepository_Authentication type, type2FA;
         SdtUserSDT user;
         SdtSecurityPolicySDT policy;
         string redirect;
         SdtGAMAuthenticationUserExecuteEventsSDT events;
         // Runs the whole login for the named type; any error ends the sign-in before a session is
         // opened.
         new gamauthenticationloginnewluw( context).execute( cache, "", ref par, out type, out type2FA, out user, out policy, out redirect, out output, out events, out errors);
         if (errors.Count > 0)
            return null;
         // The session is opened in LOGIN mode with the type, and the outside token, refresh token
         // and expiry taken from the login output.
         SdtAPISessionParSDT sessionPar = new SdtAPISessionParSDT( context);
         sessionPar.gxTpr_Mode = "LOGIN";
         sessionPar.gxTpr_Type = 1;
         sessionPar.gxTpr_User = user;
         sessionPar.gxTpr_Authenticationtype = type.gxTpr_Type;
         sessionPar.gxTpr_Externaltoken = output.gxTpr_Access_token;
         sessionPar.gxTpr_Externalrefreshtoken = output.gxTpr_Refresh_token;
         sessionPar.gxTpr_Externalexpires = output.gxTpr_Expires_in;
         SdtSessionSDT session = new SdtSessionSDT( context);
         new gamsessionapi( context).execute( cache, sessionPar, ref session, out errors);
         return errors.Count > 0 ? null : session;
      }

      /// <summary>
      /// Compares the stored user with the expected name, e-mail and external id, trimming the
      /// stored values first.
      /// </summary>
      void AssertSignedIn( SdtSessionSDT session, string name, string email, string externalId, string authType)
      {
         SdtUser stored = SignedInUser( session, authType);
         Assert.Equal( name, stored.gxTpr_Username.Trim());
         Assert.Equal( email, stored.gxTpr_Useremail.Trim());
         Assert.Equal( externalId, stored.gxTpr_Userextid.Trim());
      }

      [Fact]
      public void CustomTypeCallsTheClassItNamesAndSignsTheUserIn( )
      {
         // ConfigureAnyToken takes name and value pairs. The type names the test assembly,
         // package, class and method that CustomSignIn provides, and Version GAM20 selects the 2.0
         // login format.
         SdtCacheRepository cache = ConfigureAnyToken( "custom", "Custom", "Version", "GAM20", "Package", "Security.Tests", "ClassName", "CustomSignIn", "Method", "Login", "FileName", "Security.Tests.dll");
         GXBaseCollection<SdtErrorSDT> errors;
         SdtSessionSDT session = SignIn( cache, "custom", "erin", "erin-pw", out errors);
         Assert.Equal( "", Messages( errors));
         AssertSignedIn( session, "erin", "erin@custom.example.com", "cu-erin", "custom");

         Assert.Null( SignIn( cache, "custom", "erin", "wrong", out errors));
         // The class's Error text is appended in parentheses to error 12.
         Assert.Equal( "12 The external authentication program returned an error.(Password of erin refused)", Messages( errors));

         // The same class as a GAM10 type is sent the 1.0 format, whose answer carries the
         // "auditor" role checked below.
         cache = ConfigureAnyToken( "custom10", "Custom", "Version", "GAM10", "Package", "Security.Tests", "ClassName", "CustomSignIn", "Method", "Login", "FileName", "Security.Tests.dll");
         session = SignIn( cache, "custom10", "erin", "erin-pw", out errors);
         Assert.Equal( "", Messages( errors));
         AssertSignedIn( session, "erin", "erin@custom.example.com", "cu-erin", "custom10");
         Assert.Equal( new[] { "auditor" }, output.gxTpr_External_roles.Cast<string>());
      }

      [Fact]
      public void WebServiceTypeCallsTheServiceItNamesAndSignsTheUserIn( )
      {
         using (LoginWebServiceStandIn service = new LoginWebServiceStandIn( "/ws/auth.gamwslogin.svc"))
         {
            Config.SetValue( "HttpHostMap", service.HostMap( "wslogin.example.com"));
            service.AddUser( "frank", "frank-pw", "frank@ws.example.com", "Frank", "Service", "sales");
            // Server pieces shared by two types that differ only in Version, so the same service
            // is called in both formats.
            string[] server = { "Server.Name", "wslogin.example.com", "Server.Port", "8080", "Server.BaseURL", "ws", "Package", "auth", "Name", "gamwslogin", "Extension", "svc" };
            ConfigureAnyToken( "ws10", "ExternalWebService", server.Concat( new[] { "Version", "GAM10" }).ToArray());
            // The cache returned after configuring both types holds ws10 as well, which the second
            // sign-in below uses.
            SdtCacheRepository cache = ConfigureAnyToken( "ws20", "ExternalWebService", server.Concat( new[] { "Version", "GAM20" }).ToArray());
            GXBaseCollection<SdtErrorSDT> errors;
            SdtSessionSDT session = SignIn( cache, "ws20", "frank", "frank-pw", out errors);
            Assert.Equal( "", Messages( errors));
            AssertSignedIn( session, "frank", "frank@ws.example.com", "ws-frank", "ws20");
            // The request is URL-escaped, so it is unescaped before checking that the 2.0 format
            // sends the name under "Login".
            Assert.Contains( "\"Login\":\"frank\"", Uri.UnescapeDataString( service.Requests.Last()), StringComparison.OrdinalIgnoreCase);

            session = SignIn( cache, "ws10", "frank", "frank-pw", out errors);
            Assert.Equal( "", Messages( errors));
            AssertSignedIn( session, "frank", "frank@ws.example.com", "ws-frank", "ws10");
            // The 1.0 type sends the name under "GAMUsrLogin" to the same service.
            Assert.Contains( "\"GAMUsrLogin\":\"frank\"", Uri.UnescapeDataString( service.Requests.Last()), StringComparison.OrdinalIgnoreCase);

            Assert.Null( SignIn( cache, "ws20", "frank", "wrong", out errors));
            // A password the service refuses gives error 11.
            Assert.Equal( "11 The user name or password is not valid.", Messages( errors));
         }
      }

      [Fact]
      public void WebServiceSignInRefusedGivesTheLoginFailedEventItsType( )
      {
         using (LoginWebServiceStandIn service = new LoginWebServiceStandIn( "/ws/auth.gamwslogin.svc"))
         {
            Config.SetValue( "HttpHostMap", service.HostMap( "wslogin.example.com"));
            service.AddUser( "frank", "frank-pw", "frank@ws.example.com", "Frank", "Service", "sales");
            SdtCacheRepository cache = ConfigureAnyToken( "ws20", "ExternalWebService", "Server.Name", "wslogin.example.com", "Server.Port", "8080", "Server.BaseURL", "ws", "Package", "auth", "Name", "gamwslogin", "Extension", "svc", "Version", "GAM20");
            // Subscribes LoginFailedRecorder, by full type name, to the repository's login-failed
            // event.
            TestRepository.Subscribe( context, cache.gxTpr_Id, "on-loginfailed", "repository-loginfailed", typeof( LoginFailedRecorder).FullName);
            // Drops the cached event subscriptions, so the sign-in below reads the new one.
            new gamremovecache( context).execute( cache, "com.genexus.gam.eventsubs", "", "");
            GXBaseCollection<SdtErrorSDT> errors;
            Assert.Null( SignIn( cache, "ws20", "frank", "wrong", out errors));
            Assert.Equal( "11 The user name or password is not valid.", Messages( errors));
            // The event input is JSON naming the type whose sign-in failed.
            Assert.Equal( "ws20", (string)JObject.Parse( LoginFailedRecorder.Input)["Authenticationtypename"]);
         }
      }

      [Fact]
      public void WebServiceSignInOfAKnownUserKeepsTheTypesVersion( )
      {
         using (LoginWebServiceStandIn service = new LoginWebServiceStandIn( "/ws/auth.gamwslogin.svc"))
         {
            Config.SetValue( "HttpHostMap", service.HostMap( "wslogin.example.com"));
            service.AddUser( "frank", "frank-pw", "frank@ws.example.com", "Frank", "Service", "sales");
            SdtCacheRepository cache = ConfigureAnyToken( "ws20", "ExternalWebService", "Server.Name", "wslogin.example.com", "Server.Port", "8080", "Server.BaseURL", "ws", "Package", "auth", "Name", "gamwslogin", "Extension", "svc", "Version", "GAM20");
            GXBaseCollection<SdtErrorSDT> errors;
            // Three sign-ins in a row: after the first has created the user, later ones must still
            // send the 2.0 format "Login" key.
            for (int i = 0; i < 3; i++)
            {
               SignIn( cache, "ws20", "frank", "frank-pw", out errors);
               Assert.Equal( "", Messages( errors));
               Assert.Contains( "\"Login\":\"frank\"", Uri.UnescapeDataString( service.Requests.Last()), StringComparison.OrdinalIgnoreCase);
            }
         }
      }

      /// <summary>A login service that answers no code: the user is looked up by the name, as
      /// gamauthenticationlogin does it, among the users that the type signed in.</summary>
      [Fact]
      public void WebServiceUserWithoutACodeIsFoundByItsOwnNameOrEmailOnly( )
      {
         using (LoginWebServiceStandIn service = new LoginWebServiceStandIn( "/ws/auth.gamwslogin.svc"))
         {
            Config.SetValue( "HttpHostMap", service.HostMap( "wslogin.example.com"));
            // The service gives this user no code, so the lookup below has only the name and
            // e-mail to go on.
            service.AddUser( "mary", "mary-pw", "mary.ann@ws.example.com", "Mary", "Ann");
            SdtCacheRepository cache = ConfigureAnyToken( "ws20", "ExternalWebService", "Server.Name", "wslogin.example.com", "Server.Port", "8080", "Server.BaseURL", "ws", "Package", "auth", "Name", "gamwslogin", "Extension", "svc", "Version", "GAM20");
            GXBaseCollection<SdtErrorSDT> errors;
            SdtSessionSDT session = SignIn( cache, "ws20", "mary", "mary-pw", out errors);
            Assert.Equal( "", Messages( errors));
            string typeName = "ws20", guid;
            bool exists;
            SdtUserSDT user = new SdtUserSDT( context);
            user.gxTpr_Name = "mary.ann@ws.example.com";
            // Searches the users that type ws20 signed in, with the e-mail as the name; the guid
            // must be that of the signed-in session user.
            new gamsearchuserbyexternalidemail( context).execute( cache, ref user, "ExternalWebService", "ws20", false, ref typeName, out guid, out exists, out errors);
            Assert.True( exists);
            Assert.Equal( session.gxTpr_User.gxTpr_Guid, guid.Trim());

            user = new SdtUserSDT( context);
            // Differs from the stored e-mail only by "_" in place of "."; the search must find no
            // user and give no error.
            user.gxTpr_Name = "mary_ann@ws.example.com";
            new gamsearchuserbyexternalidemail( context).execute( cache, ref user, "ExternalWebService", "ws20", false, ref typeName, out guid, out exists, out errors);
            Assert.Equal( "", Messages( errors));
            Assert.False( exists);
         }
      }

      [Fact]
      public void RemoteRestTypeGetsTheTokenAndUserFromTheRemoteServer( )
      {
         using (RemoteServerStandIn remote = new RemoteServerStandIn( "client-9", "secret-9"))
         {
            Config.SetValue( "HttpHostMap", remote.HostMap( "remote.example.com"));
            // AddUser returns the user's guid on the remote server, which becomes the external id.
            // The e-mail is given in mixed case.
            string guid = remote.AddUser( "gina", "gina-pw", "Gina@Remote.example.com", "Gina", "Remote");
            SdtCacheRepository cache = ConfigureAnyToken( "remoterest", "GAMRemoteRest", "ClientId", "client-9", "ClientSecret", "secret-9", "RemoteServerURL", "http://remote.example.com/app", "VersionPath", "v2.0");
            GXBaseCollection<SdtErrorSDT> errors;
            SdtSessionSDT session = SignIn( cache, "remoterest", "gina", "gina-pw", out errors);
            Assert.Equal( "", Messages( errors));
            // The stored e-mail is expected in lower case.
            AssertSignedIn( session, "gina", "gina@remote.example.com", guid, "remoterest");
            // Each request is cut at the first space from index 5 on, leaving method and path.
            // "POST /app/... HTTP" becomes "POST /app/...". So the sign-in makes exactly two
            // calls: the token POST, then the userinfo GET.
            Assert.Equal( new[] { "POST /app/oauth/gam/v2.0/access_token", "GET /app/oauth/gam/v2.0/userinfo" }, remote.Requests.Select( r => r.Substring( 0, r.IndexOf( ' ', 5))));
            // A second sign-in of the same remote user maps to the same local user guid.
            Assert.Equal( session.gxTpr_User.gxTpr_Guid, SignIn( cache, "remoterest", "gina", "gina-pw", out errors).gxTpr_User.gxTpr_Guid);

            Assert.Null( SignIn( cache, "remoterest", "gina", "wrong", out errors));
            // The remote server's refusal gives error 11 with the user's name.
            Assert.Equal( "11 The password of gina is not valid.", Messages( errors));
         }
      }

      [Fact]
      public void RemoteRestSessionRefreshGivesANewTokenOfTheSameUser( )
      {
         using (RemoteServerStandIn remote = new RemoteServerStandIn( "client-9", "secret-9"))
         {
            Config.SetValue( "HttpHostMap", remote.HostMap( "remote.example.com"));
            string guid = remote.AddUser( "gina", "gina-pw", "gina@remote.example.com", "Gina", "Remote");
            // AutovalidateExternalTokenAndRefresh true lets the expiry check refresh the outside
            // token instead of only reporting it expired.
            SdtCacheRepository cache = ConfigureAnyToken( "remoterest", "GAMRemoteRest", "ClientId", "client-9", "ClientSecret", "secret-9", "RemoteServerURL", "http://remote.example.com/app", "AutovalidateExternalTokenAndRefresh", "true");
            GXBaseCollection<SdtErrorSDT> errors;
            SdtSessionSDT session = SignIn( cache, "remoterest", "gina", "gina-pw", out errors);
            // Keeps the first token to show the check below replaced it.
            string token = session.gxTpr_Externaltoken;
            bool expired, updated;
            // A minute after the outside token expired: step 5 through the check of the session.
            new gamvalidexternaltokenexpires( context).execute( cache, false, false, session.gxTpr_Externalexpires.AddMinutes( 1), ref session, out expired, out updated, out errors);
            Assert.Equal( "", Messages( errors));
            Assert.True( updated);
            Assert.NotEqual( token, session.gxTpr_Externaltoken);
            // The new token is accepted by the remote server's userinfo, on its local port, and
            // names the same user.
            Assert.Contains( guid, new System.Net.WebClient().DownloadString( "http://127.0.0.1:" + remote.Port + "/app/oauth/gam/v2.0/userinfo?access_token=" + session.gxTpr_Externaltoken));
         }
      }

      /// <summary>Step 9 of the type, the client's sign-out of the session with its token, as the
      /// sign-out page calls it; gives the redirect to the remote server.</summary>
      string SignOut( string typeName, SdtSessionSDT session, ProviderStep step, out GXBaseCollection<SdtErrorSDT> errors)
      {
         // Re-reads the cache and resolves the type by name, as the sign-out page would.
         SdtCacheRepository cache = Cache();
         string typeNameRef = typeName, masterGuid, redirect;
         bool valid;
         SdtCacheRepository_Authentication authType;
         new gamvalidrepositoryauthenticationtype( context).execute( cache, false, out masterGuid, ref typeNameRef, out authType, out valid);
         SdtGAMExternalAuthenticatinInputSDT input = new SdtGAMExternalAuthenticatinInputSDT( context);
         // The input carries the local session's token, the client id, the URI to return to and
         // the state, which the redirect must echo.
         input.gxTpr_Parm_token = session.gxTpr_Token;
         input.gxTpr_Parm_clientid = "client-9";
         input.gxTpr_Parm_redirecturi = "http://app.example.com/app/signedout";
         input.gxTpr_Parm_state = "s-1";
         SdtLoginTmpParSDT loginTmpPar = new SdtLoginTmpParSDT( context);
         SdtValidRequiredDataParSDT validRequiredData = new SdtValidRequiredDataParSDT( context);
         SdtUserSDT user = session.gxTpr_User;
         SdtGAMExternalAuthenticationOutputSDT signOutput;
         // Step 9 is the sign-out step of whichever procedure is passed in.
         step( 9, cache, authType, ref loginTmpPar, ref input, ref validRequiredData, ref user, ref session, out redirect, out signOutput, out errors);
         return redirect;
      }

      [Fact]
      public void RemoteRestSignOutRedirectsToTheRestTypesServer( )
      {
         using (RemoteServerStandIn remote = new RemoteServerStandIn( "client-9", "secret-9"))
         {
            Config.SetValue( "HttpHostMap", remote.HostMap( "remote.example.com"));
            remote.AddUser( "gina", "gina-pw", "gina@remote.example.com", "Gina", "Remote");
            SdtCacheRepository cache = ConfigureAnyToken( "remoterest", "GAMRemoteRest", "ClientId", "client-9", "ClientSecret", "secret-9", "RemoteServerURL", "http://remote.example.com/app");
            GXBaseCollection<SdtErrorSDT> errors;
            SdtSessionSDT session = SignIn( cache, "remoterest", "gina", "gina-pw", out errors);
            string redirect = SignOut( "remoterest", session, new gamexternalauthenticationgamremoterest( context).execute, out errors);
            Assert.Equal( "", Messages( errors));
            // The redirect goes to the remote server's sign-out with the client id and
            // server_ip=1.
            Assert.StartsWith( "http://remote.example.com/app/oauth/gam/signout?oauth=signout&client_id=client-9&server_ip=1&", redirect);
            // The return URI and state given in the input are passed through unchanged.
            Assert.Equal( "http://app.example.com/app/signedout", Query( redirect, "redirect_uri"));
            Assert.Equal( "s-1", Query( redirect, "state"));
         }
      }

      /// <summary>The call back from the remote server with the state and a code (the program has no
      /// handler of its own): the saved login state is read back, the type's procedure gets the
      /// token and the user (step 3), the user is created or updated as gamauthenticationlogin does
      /// it, and the session API opens the session.</summary>
      SdtSessionSDT CallBack( string state, string code, out GXBaseCollection<SdtErrorSDT> errors)
      {
         SdtCacheRepository cache;
         SdtLoginTmpParSDT loginTmpPar;
         // Reads back the login state saved under this state when the sign-in URL was made, with
         // the cache and the type.
         SdtCacheRepository_Authentication authType = LoginState( state, out cache, out loginTmpPar);
         SdtGAMExternalAuthenticatinInputSDT input = CodeInput( code);
         input.gxTpr_Parm_state = state;
         SdtValidRequiredDataParSDT validRequiredData = new SdtValidRequiredDataParSDT( context);
         SdtUserSDT user = new SdtUserSDT( context);
         SdtSessionSDT session = new SdtSessionSDT( context);
         string redirectUrl, authTypeName;
         SdtGAMExternalAuthenticationOutputSDT output;
         // Step 3 exchanges the code for the token and the user; a refused code ends here with the
         // procedure's errors.
         new gamexternalauthenticationgamremote( context).execute( 3, cache, authType, ref loginTmpPar, ref input, ref validRequiredData, ref user, ref session, out redirectUrl, out output, out errors);
         if (errors.Count > 0)
            return null;
         // Creates the local user or updates the one matching the output.
         bool userOk = UpdateOrCreateUser( cache, authType, false, output, ref validRequiredData, ref user, out authTypeName, out errors);
         // A failure here fails the test instead of returning null, so a null result always means
         // step 3 refused.
         Assert.True( userOk, Messages( errors));
         SdtAPISessionParSDT sessionPar = new SdtAPISessionParSDT( context);
         sessionPar.gxTpr_Mode = "LOGIN";
         sessionPar.gxTpr_Type = 1;
         sessionPar.gxTpr_User = user;
         // Afterwards errors hold the session API's errors, and the session is returned either
         // way.
         new gamsessionapi( context).execute( cache, sessionPar, ref session, out errors);
         return session;
      }

      [Fact]
      public void RemoteTypeGivesTheSignInUrlThenTheCodeSignsTheUserIn( )
      {
         using (RemoteServerStandIn remote = new RemoteServerStandIn( "client-9", "secret-9"))
         {
            Config.SetValue( "HttpHostMap", remote.HostMap( "remote.example.com"));
            string guid = remote.AddUser( "hank", "hank-pw", "hank@remote.example.com", "Hank", "Remote");
            SdtCacheRepository cache = ConfigureAnyToken( "remote", "GAMRemote", "ClientId", "client-9", "ClientSecret", "secret-9", "SiteURL", "http://app.example.com/app", "RemoteServerURL", "http://remote.example.com/app");
            string url = SignInUrl( cache, "remote");
            // The sign-in URL sends the client id and the site's callback address to the remote
            // server's sign-in.
            Assert.StartsWith( "http://remote.example.com/app/oauth/gam/signin?oauth=auth&client_id=client-9&redirect_uri=", url);
            Assert.Equal( "http://app.example.com/app/oauth/gam/callback", Query( url, "redirect_uri"));
            // The state begins with "GREOAU"; the callback uses it to find the saved login state.
            Assert.StartsWith( "GREOAU", Query( url, "state"));

            // The remote server signs the user in at the URL and answers the site's callback URL
            // with a code.
            string back = remote.SignIn( url, "hank", "hank-pw");
            Assert.StartsWith( "http://app.example.com/app/oauth/gam/callback?code=", back);
            GXBaseCollection<SdtErrorSDT> errors;
            SdtSessionSDT session = CallBack( Query( back, "state"), Query( back, "code"), out errors);
            Assert.Equal( "", Messages( errors));
            AssertSignedIn( session, "hank", "hank@remote.example.com", guid, "remote");

            url = SignInUrl( cache, "remote");
            // A fresh state with a code the remote server never issued gives error 103.
            Assert.Null( CallBack( Query( url, "state"), "forged", out errors));
            Assert.Equal( "103 The code is not valid.", Messages( errors));
         }
      }

      [Fact]
      public void RemoteClientSignOutWithTheSessionTokenEndsTheSession( )
      {
         using (RemoteServerStandIn remote = new RemoteServerStandIn( "client-9", "secret-9"))
         {
            Config.SetValue( "HttpHostMap", remote.HostMap( "remote.example.com"));
            remote.AddUser( "hank", "hank-pw", "hank@remote.example.com", "Hank", "Remote");
            SdtCacheRepository cache = ConfigureAnyToken( "remote", "GAMRemote", "ClientId", "client-9", "ClientSecret", "secret-9", "SiteURL", "http://app.example.com/app", "RemoteServerURL", "http://remote.example.com/app");
            string back = remote.SignIn( SignInUrl( cache, "remote"), "hank", "hank-pw");
            GXBaseCollection<SdtErrorSDT> errors;
            SdtSessionSDT session = CallBack( Query( back, "state"), Query( back, "code"), out errors);
            // Step 9 of the GAMRemote procedure with the session's token ends the local session.
            SignOut( "remote", session, new gamexternalauthenticationgamremote( context).execute, out errors);
            Assert.Equal( "", Messages( errors));
            // Closes the context's connections before the session table is read directly.
            context.CloseConnections();
            // The ended session's status is stored as "F".
            Assert.Equal( "F", repository.Sql( "SELECT [SesSts] FROM [Session] WHERE [SesToken] = @p0", session.gxTpr_Token));
         }
      }
   }
}

// Stand-in for a remote server of this same security program, as the remote authentication types
// (GAMRemote, GAMRemoteRest) call it: its sign-in endpoints /oauth/gam/[version/]access_token and
// /oauth/gam/[version/]userinfo, and the expire call /oauth/gam/signout?oauth=expire, on 127.0.0.1
// (the setting HttpHostMap sends the server's host name there).
//
// It keeps one registered client (id and secret) and its own users (login, password, e-mail,
// names, GUID). A token request with the password grant checks the client and the user's
// password; one with the code grant takes a code that SignIn gave (the remote sign-in page); one
// with the refresh grant takes a refresh token that it issued, once, and gives a new token of the
// same user. A token gives the user's data at userinfo, by the Authorization header or an
// access_token variable, until the expire call (a POST with the token as the Authorization
// header) ends it. A refusal is status 401 with the remote server's error: {code, message} on a
// versioned path, {error_code, error_message} on the others. Codes as the program uses them:
// 18 user not found, 11 user name or password not valid, 103 token or code not valid, 236
// client unknown.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;

namespace SignIn.Stubs
{
   public class RemoteServerStandIn : StandInListener
   {
      class User
      {
         public string Login, Password, Email, FirstName, LastName, Guid;
      }

      readonly ConcurrentDictionary<string, User> users = new ConcurrentDictionary<string, User>( StringComparer.OrdinalIgnoreCase);
      readonly ConcurrentDictionary<string, User> tokens = new ConcurrentDictionary<string, User>();
      readonly ConcurrentDictionary<string, User> codes = new ConcurrentDictionary<string, User>();
      readonly ConcurrentDictionary<string, User> refreshTokens = new ConcurrentDictionary<string, User>();

      public string ClientId { get; }
      public string ClientSecret { get; }

      public RemoteServerStandIn( string clientId, string clientSecret)
      {
         ClientId = clientId;
         ClientSecret = clientSecret;
      }

      /// <summary>Registers a user of the remote server; gives its GUID.</summary>
      public string AddUser( string login, string password, string email, string firstName, string lastName)
      {
         User user = new User { Login = login, Password = password, Email = email, FirstName = firstName, LastName = lastName, Guid = System.Guid.NewGuid().ToString() };
         users[login] = user;
         return user.Guid;
      }

      /// <summary>
      /// The remote sign-in page: the user signs in there with the sign-in URL that the program
      /// gave; the answer is the redirect back (redirect_uri with a code and the state), or null
      /// when the client, user or password is not valid.
      /// </summary>
      public string SignIn( string signInUrl, string login, string password)
      {
         Dictionary<string, string> query = Query( new Uri( signInUrl).Query);
         User user;
         if (Get( query, "client_id") != ClientId || !users.TryGetValue( login, out user) || user.Password != password)
            return null;
         string code = System.Guid.NewGuid().ToString( "N");
         codes[code] = user;
         string redirect = Get( query, "redirect_uri");
         return redirect + (redirect.Contains( "?") ? "&" : "?") + "code=" + code + "&state=" + Uri.EscapeDataString( Get( query, "state"));
      }

      static Dictionary<string, string> Query( string query)
      {
         Dictionary<string, string> result = new Dictionary<string, string>();
         foreach (string pair in query.TrimStart( '?').Split( '&'))
         {
            int eq = pair.IndexOf( '=');
            if (eq > 0)
               result[Uri.UnescapeDataString( pair.Substring( 0, eq))] = Uri.UnescapeDataString( pair.Substring( eq + 1).Replace( "+", "%20"));
         }
         return result;
      }

      protected override void Answer( HttpListenerContext http, string path, IDictionary<string, string> query, IDictionary<string, string> form)
      {
         bool versioned = Regex.IsMatch( path, "/oauth/gam/v[^/]+/");
         if (path.EndsWith( "/access_token") && http.Request.HttpMethod == "POST")
            Token( http, form, versioned);
         else if (path.EndsWith( "/userinfo"))
            UserInfo( http, http.Request.HttpMethod == "POST" ? form : query, versioned);
         else if (path.EndsWith( "/oauth/gam/signout") && http.Request.HttpMethod == "POST" && Get( query, "oauth") == "expire")
            Expire( http);
         else
            Send( http, 404, new { code = 404, message = "No such call: " + path });
      }

      void Token( HttpListenerContext http, IDictionary<string, string> form, bool versioned)
      {
         User user = null;
         string grant = Get( form, "grant_type");
         if (Get( form, "client_id") != ClientId || Get( form, "client_secret") != ClientSecret)
         {
            Refuse( http, versioned, 236, "The client " + Get( form, "client_id") + " is not registered.");
            return;
         }
         if (grant == "password")
         {
            if (!users.TryGetValue( Get( form, "username"), out user))
            {
               Refuse( http, versioned, 18, "The user " + Get( form, "username") + " could not be found.");
               return;
            }
            if (user.Password != Get( form, "password"))
            {
               Refuse( http, versioned, 11, "The password of " + user.Login + " is not valid.");
               return;
            }
         }
         else if (grant == "refresh_token")
         {
            if (!refreshTokens.TryRemove( Get( form, "refresh_token"), out user))
            {
               Refuse( http, versioned, 103, "The refresh token is not valid.");
               return;
            }
         }
         else if (grant != "authorization_code" || !codes.TryRemove( Get( form, "code"), out user))
         {
            Refuse( http, versioned, 103, "The code is not valid.");
            return;
         }
         string token = System.Guid.NewGuid().ToString( "N");
         tokens[token] = user;
         refreshTokens["r" + token] = user;
         Send( http, 200, new { access_token = token, token_type = "Bearer", expires_in = 3600, refresh_token = "r" + token, scope = Get( form, "scope"), user_guid = user.Guid });
      }

      void UserInfo( HttpListenerContext http, IDictionary<string, string> p, bool versioned)
      {
         string token = Get( p, "access_token");
         string authorization = http.Request.Headers["Authorization"] ?? "";
         if (token == "" && authorization.IndexOf( ' ') > 0)
            token = authorization.Substring( authorization.IndexOf( ' ') + 1).Trim();
         User user;
         if (!tokens.TryGetValue( token, out user))
            Refuse( http, versioned, 103, "The access token is not valid.");
         else
            Send( http, 200, new { guid = user.Guid, username = user.Login, email = user.Email, verified_email = true, external_id = user.Guid, first_name = user.FirstName, last_name = user.LastName });
      }

      /// <summary>The expire call: the token of the Authorization header (with or without a scheme)
      /// no longer answers.</summary>
      void Expire( HttpListenerContext http)
      {
         string authorization = http.Request.Headers["Authorization"] ?? "";
         User user;
         if (!tokens.TryRemove( authorization.Substring( authorization.IndexOf( ' ') + 1).Trim(), out user))
            Refuse( http, false, 103, "The access token is not valid.");
         else
            Send( http, 200, new { });
      }

      static void Refuse( HttpListenerContext http, bool versioned, int code, string message)
      {
         if (versioned)
            Send( http, 401, new { code = code, message = message });
         else
            Send( http, 401, new { error_code = code, error_message = message });
      }
   }
}

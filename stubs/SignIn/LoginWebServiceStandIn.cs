// Stand-in for an outside login web service that the ExternalWebService authentication type calls
// (through the clients gamwslogin_v10 and gamwslogin_v20), on 127.0.0.1 (the setting HttpHostMap
// sends the service's host name there). It answers a POST to its resource path whose form
// variable GAMWSLoginIn holds the login input as JSON: version 1.0 (GAMUsrLogin, GAMUsrPwd) or
// 2.0 (Login, Password), with the answer of that version as JSON.
//
// It keeps its own users (login, password, e-mail, names, roles). The answer's status: 1 signed
// in, with the user (code "ws-" + login); 2 user not found; 3 password not valid.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;

namespace SignIn.Stubs
{
   public class LoginWebServiceStandIn : StandInListener
   {
      class User
      {
         public string Password, Email, FirstName, LastName;
         public string[] Roles;
      }

      readonly ConcurrentDictionary<string, User> users = new ConcurrentDictionary<string, User>( StringComparer.OrdinalIgnoreCase);

      /// <summary>The path that the service answers at, e.g. "/ws/gamwslogin".</summary>
      public string ResourcePath { get; }

      public LoginWebServiceStandIn( string resourcePath)
      {
         ResourcePath = resourcePath;
      }

      public void AddUser( string login, string password, string email, string firstName, string lastName, params string[] roles)
      {
         users[login] = new User { Password = password, Email = email, FirstName = firstName, LastName = lastName, Roles = roles };
      }

      protected override void Answer( HttpListenerContext http, string path, IDictionary<string, string> query, IDictionary<string, string> form)
      {
         if (http.Request.HttpMethod != "POST" || path != ResourcePath || Get( form, "GAMWSLoginIn") == "")
         {
            Send( http, 404, new { message = "No such call: " + path });
            return;
         }
         JObject input = JObject.Parse( Get( form, "GAMWSLoginIn"));
         bool v20 = input.GetValue( "Login", StringComparison.OrdinalIgnoreCase) != null;
         string login = (string)input.GetValue( v20 ? "Login" : "GAMUsrLogin", StringComparison.OrdinalIgnoreCase) ?? "";
         string password = (string)input.GetValue( v20 ? "Password" : "GAMUsrPwd", StringComparison.OrdinalIgnoreCase) ?? "";
         User user;
         if (!users.TryGetValue( login, out user))
            Send( http, 200, new { WSStatus = 2, WSMessage = "User " + login + " not found" });
         else if (user.Password != password)
            Send( http, 200, new { WSStatus = 3, WSMessage = "Wrong password for " + login });
         else if (v20)
            Send( http, 200, new { WSStatus = 1, WSMessage = "", ApplicationData = "", User = new { Code = "ws-" + login, Email = user.Email, FirstName = user.FirstName, LastName = user.LastName, Roles = user.Roles } });
         else
            Send( http, 200, new { WSStatus = 1, WSMessage = "", User = new { Code = "ws-" + login, Email = user.Email, FirstName = user.FirstName, LastName = user.LastName, Roles = user.Roles.Select( r => new { RoleCode = r }) } });
      }
   }
}

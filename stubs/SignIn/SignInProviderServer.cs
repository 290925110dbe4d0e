// Stand-in for the outside sign-in services that the external authentication procedures call
// (Google, Facebook, WeChat): one HTTP listener on 127.0.0.1 (see StandInListener), started by the
// tests, that answers the token and user-data calls by path. The setting HttpHostMap (see
// GxHttpClient) sends the provider host names there; HostMap() gives that setting's value.
//
// It keeps one registered client (id and secret). A code is exchanged for a token only when the
// client's id and secret come with it; the token is "at-" + code and is remembered, and a known
// token gives the user whose login is the code: id "id-" + code, email code + "@example.com".
// A code that starts with "denied" is refused with the provider's error answer.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace SignIn.Stubs
{
   public class SignInProviderServer : StandInListener
   {
      public static readonly string[] Hosts = { "accounts.google.com", "www.googleapis.com", "graph.facebook.com", "api.weixin.qq.com" };

      readonly ConcurrentDictionary<string, string> tokens = new ConcurrentDictionary<string, string>();

      public string ClientId { get; }
      public string ClientSecret { get; }

      public SignInProviderServer( string clientId, string clientSecret)
      {
         ClientId = clientId;
         ClientSecret = clientSecret;
      }

      /// <summary>The HttpHostMap value that sends every provider host to this listener.</summary>
      public string HostMap( )
      {
         return string.Join( ";", Hosts.Select( HostMap));
      }

      protected override void Answer( HttpListenerContext http, string path, IDictionary<string, string> query, IDictionary<string, string> form)
      {
         if (path == "/sns/oauth2/access_token")
            WeChatToken( http, form);
         else if (path == "/o/oauth2/token")
            GoogleToken( http, form);
         else if (path.StartsWith( "/oauth2/") && path.EndsWith( "/userinfo"))
            GoogleUser( http, query);
         else if (path.EndsWith( "/userinfo"))
            WeChatUser( http, query);
         else if (path.EndsWith( "/oauth/access_token"))
            FacebookToken( http, query);
         else if (path == "/me")
            FacebookUser( http, query);
         else
            Send( http, 404, new { error = "not_found", error_description = "No such call: " + path });
      }

      /// <summary>Exchanges a code for a token; null, with the reason in refusal, when refused.</summary>
      string Exchange( IDictionary<string, string> p, out string refusal)
      {
         refusal = null;
         string code = Get( p, "code");
         if (Get( p, "client_id") != ClientId || Get( p, "client_secret") != ClientSecret)
            refusal = "Unknown client " + Get( p, "client_id");
         else if (code == "" || code.StartsWith( "denied"))
            refusal = "The code '" + code + "' was refused";
         if (refusal != null)
            return null;
         string token = "at-" + code;
         tokens[token] = code;
         return token;
      }

      string Login( IDictionary<string, string> p)
      {
         string login;
         return tokens.TryGetValue( Get( p, "access_token"), out login) ? login : null;
      }

      void GoogleToken( HttpListenerContext http, IDictionary<string, string> form)
      {
         string refusal = null;
         string token = Get( form, "grant_type") == "authorization_code" ? Exchange( form, out refusal) : null;
         if (token == null)
            Send( http, 400, new { error = "invalid_grant", error_description = refusal ?? "Unsupported grant type" });
         else
            Send( http, 200, new { access_token = token, token_type = "Bearer", expires_in = 3600, refresh_token = "rt-" + token });
      }

      void GoogleUser( HttpListenerContext http, IDictionary<string, string> query)
      {
         string login = Login( query);
         if (login == null)
            Send( http, 401, new { error = "invalid_token", error_description = "Invalid Credentials" });
         else
            Send( http, 200, new { id = "id-" + login, email = login + "@example.com", verified_email = true, given_name = login, family_name = "Google", locale = "en", picture = "http://127.0.0.1/" + login + ".png" });
      }

      void FacebookToken( HttpListenerContext http, IDictionary<string, string> query)
      {
         string refusal;
         string token = Exchange( query, out refusal);
         if (token == null)
            Send( http, 400, new { error = new { message = refusal, type = "OAuthException", code = 100 } });
         else
            Send( http, 200, new { access_token = token, token_type = "bearer", expires_in = 5183944 });
      }

      void FacebookUser( HttpListenerContext http, IDictionary<string, string> query)
      {
         string login = Login( query);
         if (login == null)
            Send( http, 400, new { error = new { message = "Invalid OAuth access token", type = "OAuthException", code = 190 } });
         else
            Send( http, 200, new { id = "id-" + login, email = login + "@example.com", first_name = login, last_name = "Facebook", gender = "female", locale = "en_US", timezone = -3 });
      }

      void WeChatToken( HttpListenerContext http, IDictionary<string, string> form)
      {
         string refusal = null;
         Dictionary<string, string> p = new Dictionary<string, string> { { "code", Get( form, "code") }, { "client_id", Get( form, "appid") }, { "client_secret", Get( form, "secret") } };
         string token = Get( form, "grant_type") == "authorization_code" ? Exchange( p, out refusal) : null;
         if (token == null)
            Send( http, 400, new { errcode = 40029, errmsg = refusal ?? "invalid grant_type" });
         else
            Send( http, 200, new { access_token = token, expires_in = 7200, refresh_token = "rt-" + token, openid = "open-" + tokens[token], scope = "snsapi_login" });
      }

      void WeChatUser( HttpListenerContext http, IDictionary<string, string> query)
      {
         string login = Login( query);
         if (login == null || Get( query, "openid") != "open-" + login)
            Send( http, 400, new { errcode = 40001, errmsg = "invalid credential, access_token or openid is invalid" });
         else
            Send( http, 200, new { openid = "open-" + login, unionid = "union-" + login, nickname = login, sex = 2, language = "en", city = "Shanghai", province = "Shanghai" });
      }
   }
}

// Stand-in for the outside sign-in service that the Twitter authentication procedure (and the OAuth
// 1.0a helper) calls: one HTTP listener on 127.0.0.1 (see StandInListener), started by the tests,
// that answers by path. The setting HttpHostMap (see GxHttpClient) sends the provider host names
// there; HostMap() gives that setting's value.
//
// It keeps one registered client (id or consumer key, and secret) and works only from the request:
// - Twitter (OAuth 1.0a): every call must carry an Authorization header signed (HMAC-SHA1) with the
//   consumer secret and the secret of the access token it names. request_token keeps the callback
//   URL and gives a request token; the user's sign-in (Authorize) sends the browser back to that
//   callback with the token and a verifier; access_token (signed with the consumer secret alone, as
//   the call back knows no request token secret) trades them for an access token and secret; and
//   verify_credentials gives the account of that token's user. A login that starts with "denied"
//   gets a verifier that access_token refuses.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace SignIn.Stubs
{
   public class OAuthProviderStandIns : StandInListener
   {
      public static readonly string[] Hosts = { "api.twitter.com" };

      class RequestToken
      {
         public string Secret, Callback, Verifier, Login;
      }

      readonly ConcurrentDictionary<string, RequestToken> requestTokens = new ConcurrentDictionary<string, RequestToken>();
      readonly ConcurrentDictionary<string, KeyValuePair<string, string>> accessTokens = new ConcurrentDictionary<string, KeyValuePair<string, string>>();

      public string ClientId { get; }
      public string ClientSecret { get; }

      public OAuthProviderStandIns( string clientId, string clientSecret)
      {
         ClientId = clientId;
         ClientSecret = clientSecret;
      }

      /// <summary>The HttpHostMap value that sends every provider host to this listener.</summary>
      public string HostMap( )
      {
         return string.Join( ";", Hosts.Select( HostMap));
      }

      /// <summary>
      /// The user signs in as login at a provider's sign-in URL: gives the address the provider sends
      /// the browser back to.
      /// </summary>
      public string Authorize( string signInUrl, string login)
      {
         HttpWebRequest request = (HttpWebRequest)WebRequest.Create( "http://127.0.0.1:" + Port + new Uri( signInUrl).PathAndQuery + "&login=" + Uri.EscapeDataString( login));
         request.AllowAutoRedirect = false;
         using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            return response.Headers["Location"];
      }

      protected override void Answer( HttpListenerContext http, string path, IDictionary<string, string> query, IDictionary<string, string> form)
      {
         if (path == "/oauth/request_token")
            TwitterRequestToken( http, form);
         else if (path == "/oauth/authenticate")
            TwitterAuthenticate( http, query);
         else if (path == "/oauth/access_token")
            TwitterAccessToken( http, form);
         else if (path.EndsWith( "/account/verify_credentials.json"))
            TwitterUser( http, query);
         else
            Send( http, 404, new { error = "not_found", error_description = "No such call: " + path });
      }

      void TwitterRequestToken( HttpListenerContext http, IDictionary<string, string> form)
      {
         Dictionary<string, string> oauth = TwitterSigned( http, form, "");
         if (oauth == null)
            return;
         string token = "rt-" + Guid.NewGuid().ToString( "N");
         requestTokens[token] = new RequestToken { Secret = "rs-" + Guid.NewGuid().ToString( "N"), Callback = Get( oauth, "oauth_callback") };
         Send( http, 200, "oauth_token=" + token + "&oauth_token_secret=" + requestTokens[token].Secret + "&oauth_callback_confirmed=true");
      }

      void TwitterAuthenticate( HttpListenerContext http, IDictionary<string, string> query)
      {
         RequestToken request;
         if (!requestTokens.TryGetValue( Get( query, "oauth_token"), out request))
         {
            Send( http, 401, "Invalid request token.");
            return;
         }
         request.Login = Get( query, "login");
         request.Verifier = (request.Login.StartsWith( "denied") ? "refused-" : "v-") + Guid.NewGuid().ToString( "N");
         http.Response.RedirectLocation = request.Callback + (request.Callback.Contains( "?") ? "&" : "?") + "oauth_token=" + Get( query, "oauth_token") + "&oauth_verifier=" + request.Verifier;
         Send( http, 302, "");
      }

      void TwitterAccessToken( HttpListenerContext http, IDictionary<string, string> form)
      {
         string token = TwitterToken( http);
         RequestToken request;
         if (!requestTokens.TryGetValue( token, out request))
         {
            Send( http, 401, "Invalid request token.");
            return;
         }
         Dictionary<string, string> oauth = TwitterSigned( http, form, "");
         if (oauth == null)
            return;
         if (Get( oauth, "oauth_verifier") != request.Verifier || request.Verifier.StartsWith( "refused"))
         {
            Send( http, 401, "Error processing your OAuth request: Invalid oauth_verifier parameter");
            return;
         }
         requestTokens.TryRemove( token, out request);
         string access = "at-" + Guid.NewGuid().ToString( "N");
         accessTokens[access] = new KeyValuePair<string, string>( "as-" + Guid.NewGuid().ToString( "N"), request.Login);
         Send( http, 200, "oauth_token=" + access + "&oauth_token_secret=" + accessTokens[access].Key + "&user_id=" + Id( request.Login) + "&screen_name=" + request.Login);
      }

      void TwitterUser( HttpListenerContext http, IDictionary<string, string> query)
      {
         KeyValuePair<string, string> access;
         if (!accessTokens.TryGetValue( TwitterToken( http), out access))
         {
            Send( http, 401, new { errors = new[] { new { code = 89, message = "Invalid or expired token." } } });
            return;
         }
         if (TwitterSigned( http, query, access.Key) == null)
            return;
         string login = access.Value;
         Send( http, 200, new { id = Id( login), id_str = Id( login).ToString(), name = login + " Twitter", screen_name = login, email = login + "@example.com", lang = "en", profile_image_url = "http://127.0.0.1/" + login + ".png" });
      }

      static long Id( string login)
      {
         return 1000 + login.Sum( c => (long)c);
      }

      static Dictionary<string, string> OAuthHeader( HttpListenerContext http)
      {
         Dictionary<string, string> oauth = new Dictionary<string, string>();
         string header = http.Request.Headers["Authorization"] ?? "";
         if (header.StartsWith( "OAuth "))
            foreach (string part in header.Substring( 6).Split( ','))
            {
               int eq = part.IndexOf( '=');
               if (eq > 0)
                  oauth[Uri.UnescapeDataString( part.Substring( 0, eq).Trim())] = Uri.UnescapeDataString( part.Substring( eq + 1).Trim().Trim( '"'));
            }
         return oauth;
      }

      static string TwitterToken( HttpListenerContext http)
      {
         return Get( OAuthHeader( http), "oauth_token");
      }

      /// <summary>
      /// The oauth_ parameters of a call when its signature (RFC 5849, HMAC-SHA1, over the address that
      /// api.twitter.com stands for) is right for the registered consumer; else answers 401 and gives null.
      /// </summary>
      Dictionary<string, string> TwitterSigned( HttpListenerContext http, IDictionary<string, string> parameters, string tokenSecret)
      {
         Dictionary<string, string> oauth = OAuthHeader( http);
         string signature = Get( oauth, "oauth_signature");
         List<string> pairs = oauth.Where( p => p.Key != "oauth_signature").Concat( parameters).Select( p => Encode( p.Key) + "=" + Encode( p.Value)).ToList();
         pairs.Sort( StringComparer.Ordinal);
         string signatureBase = http.Request.HttpMethod.ToUpperInvariant() + "&" + Encode( "https://api.twitter.com" + http.Request.Url.AbsolutePath) + "&" + Encode( string.Join( "&", pairs));
         string expected;
         using (HMACSHA1 hmac = new HMACSHA1( Encoding.ASCII.GetBytes( Encode( ClientSecret) + "&" + Encode( tokenSecret))))
            expected = Convert.ToBase64String( hmac.ComputeHash( Encoding.ASCII.GetBytes( signatureBase)));
         if (Get( oauth, "oauth_consumer_key") != ClientId || signature != expected)
         {
            Send( http, 401, new { errors = new[] { new { code = 32, message = "Could not authenticate you." } } });
            return null;
         }
         return oauth;
      }

      static string Encode( string value)
      {
         StringBuilder sb = new StringBuilder();
         foreach (byte b in Encoding.UTF8.GetBytes( value ?? ""))
         {
            char c = (char)b;
            if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || c == '-' || c == '.' || c == '_' || c == '~')
               sb.Append( c);
            else
               sb.Append( '%').Append( b.ToString( "X2"));
         }
         return sb.ToString();
      }
   }
}

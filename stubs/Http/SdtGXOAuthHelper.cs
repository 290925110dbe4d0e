// Stand-in for the runtime library's OAuth 1.0a helper (SdtGXOAuthHelper), for the
// service that names it (api.twitter.com): request token, the authenticate URL, the access token
// exchange, the user's data, and the signed Authorization header (HMAC-SHA1, RFC 5849). Its calls
// go through GxHttpClient, so the HttpHostMap setting applies to them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using GeneXus.Application;
using GeneXus.Http.Client;

namespace GeneXus.Utils
{
   public class SdtGXOAuthHelper
   {
      const string Api = "https://api.twitter.com/";
      readonly IGxContext context;
      string requestTokenSecret = "";

      public SdtGXOAuthHelper( IGxContext context)
      {
         this.context = context;
      }

      public string gxTpr_Consumerkey { get; set; } = "";
      public string gxTpr_Consumersecret { get; set; } = "";
      public string gxTpr_Callbackurl { get; set; } = "";
      public string gxTpr_Oauthtoken { get; set; } = "";
      public string gxTpr_Oauthverifier { get; set; } = "";
      /// <summary>The access token and its secret, used to sign calls for the user.</summary>
      public string gxTpr_Accesstoken { get; set; } = "";
      public string gxTpr_Accessverifier { get; set; } = "";

      /// <summary>Asks for a request token for the callback URL; keeps and returns it ("" on failure).</summary>
      public string getrequesttoken( )
      {
         Dictionary<string, string> reply = Post( Api + "oauth/request_token", new Dictionary<string, string> { { "oauth_callback", gxTpr_Callbackurl } }, "", "");
         gxTpr_Oauthtoken = Value( reply, "oauth_token");
         requestTokenSecret = Value( reply, "oauth_token_secret");
         return gxTpr_Oauthtoken;
      }

      /// <summary>The URL where the user signs in to authorize the request token.</summary>
      public string getauthenticateurl( )
      {
         return Api + "oauth/authenticate?oauth_token=" + Encode( gxTpr_Oauthtoken);
      }

      /// <summary>Exchanges the authorized token and verifier for an access token; keeps and returns it.</summary>
      public string getoauthaccesstoken( )
      {
         Dictionary<string, string> reply = Post( Api + "oauth/access_token", new Dictionary<string, string> { { "oauth_verifier", gxTpr_Oauthverifier } }, gxTpr_Oauthtoken, requestTokenSecret);
         gxTpr_Accesstoken = Value( reply, "oauth_token");
         gxTpr_Accessverifier = Value( reply, "oauth_token_secret");
         return gxTpr_Accesstoken;
      }

      /// <summary>The signed-in user's account data (JSON), or "" on failure.</summary>
      public string getuserdata( )
      {
         string url = Api + "1.1/account/verify_credentials.json";
         GxHttpClient client = new GxHttpClient( context);
         client.AddHeader( "Authorization", getoauthapiheader( "GET", url, ""));
         client.Execute( "GET", url);
         return client.StatusCode == 200 ? client.ToString() : "";
      }

      /// <summary>
      /// The Authorization header for a call with the access token: the URL's query and the extra
      /// parameters ("a=1&amp;b=2") are signed with the oauth_ ones.
      /// </summary>
      public string getoauthapiheader( string method, string url, string parameters)
      {
         return Header( method, url, parameters, new Dictionary<string, string>(), gxTpr_Accesstoken, gxTpr_Accessverifier);
      }

      Dictionary<string, string> Post( string url, Dictionary<string, string> oauthExtra, string token, string tokenSecret)
      {
         GxHttpClient client = new GxHttpClient( context);
         client.AddHeader( "Authorization", Header( "POST", url, "", oauthExtra, token, tokenSecret));
         client.Execute( "POST", url);
         Dictionary<string, string> reply = new Dictionary<string, string>();
         if (client.StatusCode == 200)
         {
            foreach (string pair in client.ToString().Split( '&'))
            {
               int eq = pair.IndexOf( '=');
               if (eq > 0)
                  reply[Uri.UnescapeDataString( pair.Substring( 0, eq))] = Uri.UnescapeDataString( pair.Substring( eq + 1));
            }
         }
         return reply;
      }

      static string Value( Dictionary<string, string> reply, string key)
      {
         string value;
         return reply.TryGetValue( key, out value) ? value : "";
      }

      string Header( string method, string url, string parameters, Dictionary<string, string> oauthExtra, string token, string tokenSecret)
      {
         byte[] nonce = new byte[16];
         using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            rng.GetBytes( nonce);
         SortedDictionary<string, string> oauth = new SortedDictionary<string, string>( StringComparer.Ordinal)
         {
            { "oauth_consumer_key", gxTpr_Consumerkey },
            { "oauth_nonce", BitConverter.ToString( nonce).Replace( "-", "") },
            { "oauth_signature_method", "HMAC-SHA1" },
            { "oauth_timestamp", ((long)(DateTime.UtcNow - new DateTime( 1970, 1, 1)).TotalSeconds).ToString() },
            { "oauth_version", "1.0" },
         };
         if (!string.IsNullOrEmpty( token))
            oauth["oauth_token"] = token;
         foreach (KeyValuePair<string, string> p in oauthExtra)
            oauth[p.Key] = p.Value;
         List<KeyValuePair<string, string>> all = oauth.Select( p => new KeyValuePair<string, string>( Encode( p.Key), Encode( p.Value))).ToList();
         int q = url.IndexOf( '?');
         string baseUrl = q < 0 ? url : url.Substring( 0, q);
         string query = (q < 0 ? "" : url.Substring( q + 1)) + "&" + (parameters ?? "");
         foreach (string pair in query.Split( new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
         {
            int eq = pair.IndexOf( '=');
            string name = eq < 0 ? pair : pair.Substring( 0, eq), value = eq < 0 ? "" : pair.Substring( eq + 1);
            all.Add( new KeyValuePair<string, string>( Encode( Uri.UnescapeDataString( name)), Encode( Uri.UnescapeDataString( value))));
         }
         string normalized = string.Join( "&", all.OrderBy( p => p.Key, StringComparer.Ordinal).ThenBy( p => p.Value, StringComparer.Ordinal).Select( p => p.Key + "=" + p.Value));
         string signatureBase = method.ToUpperInvariant() + "&" + Encode( baseUrl) + "&" + Encode( normalized);
         using (HMACSHA1 hmac = new HMACSHA1( Encoding.ASCII.GetBytes( Encode( gxTpr_Consumersecret) + "&" + Encode( tokenSecret))))
            oauth["oauth_signature"] = Convert.ToBase64String( hmac.ComputeHash( Encoding.ASCII.GetBytes( signatureBase)));
         return "OAuth " + string.Join( ", ", oauth.Select( p => Encode( p.Key) + "=\"" + Encode( p.Value) + "\""));
      }

      /// <summary>Percent-encoding as RFC 3986 asks: all but letters, digits and -._~ .</summary>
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

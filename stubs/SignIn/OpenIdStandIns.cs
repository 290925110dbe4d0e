// Stand-in for the outside sign-in services that the OAuth 2.0 / OpenID Connect and Apple
// authentication procedures call: one HTTP listener on 127.0.0.1 (see StandInListener), started
// by the tests. The setting HttpHostMap (see GxHttpClient) sends the provider host names there;
// HostMap() gives that setting's value.
//
// It keeps one registered client (id and secret) and an RSA key with a self-signed certificate
// (written to CertificatePath, DER), with which it signs every id_token (RS256).
// - /authorize (the user's sign-in, see Authorize): checks the client and sends the browser back
//   to redirect_uri with a fresh code and the state.
// - /token and /auth/token (Apple): give the registered client an access token, a refresh token
//   and an id_token (iss = Issuer, aud = client id, sub = "sub-" + login) for a code (grant_type
//   authorization_code; a code of a login that starts with "denied" is refused), for a login and
//   its password that AddUser registered (password), or for a refresh token that it issued, once
//   (refresh_token); a refusal is the error answer invalid_grant.
// - /userinfo: the user of a bearer token (email login@example.com, verified unless the login
//   starts with "unverified").
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using Microsoft.IdentityModel.Tokens;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace SignIn.Stubs
{
   public class OpenIdStandIns : StandInListener
   {
      public static readonly string[] Hosts = { "idp.example.com", "appleid.apple.com" };
      public const string Issuer = "https://idp.example.com";

      readonly ConcurrentDictionary<string, string> codes = new ConcurrentDictionary<string, string>();
      readonly ConcurrentDictionary<string, string> tokens = new ConcurrentDictionary<string, string>();
      readonly ConcurrentDictionary<string, string> refreshTokens = new ConcurrentDictionary<string, string>();
      readonly ConcurrentDictionary<string, string> passwords = new ConcurrentDictionary<string, string>();
      readonly RSA key = RSA.Create();

      public string ClientId { get; }
      public string ClientSecret { get; }
      public string CertificatePath { get; }

      public OpenIdStandIns( string clientId, string clientSecret, string certificatePath)
      {
         ClientId = clientId;
         ClientSecret = clientSecret;
         CertificatePath = certificatePath;
         File.WriteAllBytes( certificatePath, Certificate());
      }

      /// <summary>The HttpHostMap value that sends every provider host to this listener.</summary>
      public string HostMap( )
      {
         return string.Join( ";", Hosts.Select( HostMap));
      }

      /// <summary>Registers a login with its password, for the password grant.</summary>
      public void AddUser( string login, string password)
      {
         passwords[login] = password;
      }

      /// <summary>The user signs in as login at the sign-in URL: gives where the provider sends the browser back to.</summary>
      public string Authorize( string signInUrl, string login)
      {
         HttpWebRequest request = (HttpWebRequest)WebRequest.Create( "http://127.0.0.1:" + Port + new Uri( signInUrl).PathAndQuery + "&login=" + Uri.EscapeDataString( login));
         request.AllowAutoRedirect = false;
         using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            return response.Headers["Location"];
      }

      protected override void Answer( HttpListenerContext http, string path, IDictionary<string, string> query, IDictionary<string, string> form)
      {
         if (path.EndsWith( "/authorize"))
         {
            if (Get( query, "client_id") != ClientId || Get( query, "response_type") != "code")
            {
               Send( http, 400, new { error = "invalid_request", error_description = "Unknown client " + Get( query, "client_id") });
               return;
            }
            string code = "c-" + Guid.NewGuid().ToString( "N");
            codes[code] = Get( query, "login");
            string back = Get( query, "redirect_uri");
            http.Response.RedirectLocation = back + (back.Contains( "?") ? "&" : "?") + "code=" + code + "&state=" + Uri.EscapeDataString( Get( query, "state"));
            Send( http, 302, "");
         }
         else if (path.EndsWith( "/token"))
            Token( http, form);
         else if (path.EndsWith( "/userinfo"))
         {
            string login;
            string header = http.Request.Headers["Authorization"] ?? "";
            if (!header.StartsWith( "Bearer ") || !tokens.TryGetValue( header.Substring( 7), out login))
               Send( http, 401, new { error = "invalid_token", error_description = "The access token is not valid" });
            else
               Send( http, 200, User( login, null));
         }
         else
            Send( http, 404, new { error = "not_found", error_description = "No such call: " + path });
      }

      void Token( HttpListenerContext http, IDictionary<string, string> form)
      {
         string login, password;
         string clientId = Get( form, "client_id"), grant = Get( form, "grant_type");
         if (!new[] { "authorization_code", "password", "refresh_token" }.Contains( grant) || clientId != ClientId || Get( form, "client_secret") != ClientSecret)
            Send( http, 400, new { error = "invalid_client", error_description = "Unknown client " + clientId });
         else if (grant == "password")
         {
            login = Get( form, "username");
            if (!passwords.TryGetValue( login, out password) || password != Get( form, "password"))
               Send( http, 400, new { error = "invalid_grant", error_description = "The user name or password of '" + login + "' was refused" });
            else
               Issue( http, login, clientId);
         }
         else if (grant == "refresh_token")
         {
            if (!refreshTokens.TryRemove( Get( form, "refresh_token"), out login))
               Send( http, 400, new { error = "invalid_grant", error_description = "The refresh token '" + Get( form, "refresh_token") + "' was refused" });
            else
               Issue( http, login, clientId);
         }
         else if (!codes.TryRemove( Get( form, "code"), out login) || login.StartsWith( "denied"))
            Send( http, 400, new { error = "invalid_grant", error_description = "The code '" + Get( form, "code") + "' was refused" });
         else
            Issue( http, login, clientId);
      }

      /// <summary>A new access token of the login, with its refresh token and id_token.</summary>
      void Issue( HttpListenerContext http, string login, string clientId)
      {
         string token = "at-" + Guid.NewGuid().ToString( "N");
         tokens[token] = login;
         refreshTokens["rt-" + token] = login;
         Send( http, 200, new { access_token = token, token_type = "Bearer", expires_in = 3600, refresh_token = "rt-" + token, id_token = IdToken( login, clientId) });
      }

      Dictionary<string, object> User( string login, string audience)
      {
         Dictionary<string, object> user = new Dictionary<string, object> { { "sub", "sub-" + login }, { "email", login + "@example.com" }, { "email_verified", !login.StartsWith( "unverified") }, { "given_name", login }, { "family_name", "Provider" }, { "nickname", login }, { "locale", "en" } };
         if (audience != null)
         {
            long now = (long)(DateTime.UtcNow - new DateTime( 1970, 1, 1)).TotalSeconds;
            user["iss"] = Issuer;
            user["aud"] = audience;
            user["iat"] = now;
            user["exp"] = now + 3600;
         }
         return user;
      }

      /// <summary>The id_token of a login for a client: a JWT signed RS256 with the stand-in's key.</summary>
      string IdToken( string login, string audience)
      {
         JwtPayload payload = new JwtPayload();
         foreach (KeyValuePair<string, object> claim in User( login, audience))
            payload[claim.Key] = claim.Value;
         SigningCredentials credentials = new SigningCredentials( new RsaSecurityKey( key) { KeyId = "k1" }, SecurityAlgorithms.RsaSha256);
         return new JwtSecurityTokenHandler().WriteToken( new JwtSecurityToken( new JwtHeader( credentials), payload));
      }

      /// <summary>A self-signed X.509 v3 certificate (DER) of the key.</summary>
      byte[] Certificate( )
      {
         AsymmetricCipherKeyPair pair = DotNetUtilities.GetRsaKeyPair( key);
         X509V3CertificateGenerator generator = new X509V3CertificateGenerator();
         generator.SetSerialNumber( BigInteger.One);
         generator.SetIssuerDN( new X509Name( "CN=idp.example.com"));
         generator.SetSubjectDN( new X509Name( "CN=idp.example.com"));
         generator.SetNotBefore( DateTime.UtcNow.AddDays( -1));
         generator.SetNotAfter( DateTime.UtcNow.AddYears( 1));
         generator.SetPublicKey( pair.Public);
         return generator.Generate( new Asn1SignatureFactory( "SHA256WITHRSA", pair.Private)).GetEncoded();
      }

      public override void Dispose( )
      {
         base.Dispose();
         key.Dispose();
         File.Delete( CertificatePath);
      }
   }
}

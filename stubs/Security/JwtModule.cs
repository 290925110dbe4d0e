// Stand-in for the security API's JWT module: SdtJWTCreator,
// SdtJWTOptions and SdtPrivateClaims, over System.IdentityModel.Tokens.Jwt. A secret is taken as
// its UTF-8 bytes (HS256/384/512); a certificate gives the public key for RS256/384/512.
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using GeneXus.Application;
using GeneXus.Programs.securityapicommons;
using Microsoft.IdentityModel.Tokens;

namespace GeneXus.Programs.genexusjwt
{
   public class SdtPrivateClaims
   {
      internal readonly Dictionary<string, string> Claims = new Dictionary<string, string>();

      public SdtPrivateClaims( IGxContext context)
      {
      }

      public bool setclaim( string name, string value)
      {
         Claims[name] = value;
         return true;
      }
   }

   public class SdtJWTOptions
   {
      internal readonly Dictionary<string, string> Registered = new Dictionary<string, string>();
      internal string Secret;
      internal X509Certificate2 Certificate;

      public SdtJWTOptions( IGxContext context)
      {
      }

      public void setsecret( string secret)
      {
         Secret = secret;
      }

      public bool setcertificate( SdtCertificate certificate)
      {
         Certificate = certificate.Certificate;
         return Certificate != null;
      }

      /// <summary>A registered claim (iss, sub, aud, jti, …): written on create, required on verify.</summary>
      public bool addregisteredclaim( string name, string value)
      {
         Registered[name] = value;
         return true;
      }
   }

   public class SdtJWTCreator
   {
      string errorCode = "";
      string errorDescription = "";

      public SdtJWTCreator( IGxContext context)
      {
      }

      public bool haserror( )
      {
         return errorCode.Length > 0;
      }

      public string geterrorcode( )
      {
         return errorCode;
      }

      public string geterrordescription( )
      {
         return errorDescription;
      }

      /// <summary>A signed token with the registered and private claims; "" with an error set on failure.</summary>
      public string docreate( string algorithm, SdtPrivateClaims privateClaims, SdtJWTOptions options)
      {
         ClearError();
         try
         {
            SigningCredentials credentials = new SigningCredentials( Key( algorithm, options, true), algorithm);
            JwtPayload payload = new JwtPayload();
            foreach (KeyValuePair<string, string> claim in options.Registered)
               payload[claim.Key] = claim.Value;
            foreach (KeyValuePair<string, string> claim in privateClaims.Claims)
               payload[claim.Key] = claim.Value;
            return new JwtSecurityTokenHandler().WriteToken( new JwtSecurityToken( new JwtHeader( credentials), payload));
         }
         catch (Exception e)
         {
            SetError( "JW001", e.Message);
            return "";
         }
      }

      /// <summary>
      /// True when the signature holds for the key of the options and the registered claims match;
      /// false for a token that fails; an error for a token or key that can't be used.
      /// </summary>
      public bool doverifysignature( string token, string algorithm, SdtJWTOptions options)
      {
         ClearError();
         try
         {
            string value;
            TokenValidationParameters parameters = new TokenValidationParameters
            {
               IssuerSigningKey = Key( algorithm, options, false),
               ValidAlgorithms = new[] { algorithm },
               ValidateIssuer = options.Registered.TryGetValue( "iss", out value),
               ValidIssuer = value,
               ValidateAudience = options.Registered.TryGetValue( "aud", out value),
               ValidAudience = value,
               ValidateLifetime = true,
               RequireExpirationTime = false,
            };
            SecurityToken validated;
            new JwtSecurityTokenHandler().ValidateToken( token, parameters, out validated);
            JwtSecurityToken jwt = (JwtSecurityToken)validated;
            return !options.Registered.TryGetValue( "sub", out value) || jwt.Subject == value;
         }
         catch (SecurityTokenValidationException)
         {
            return false;
         }
         catch (Exception e)
         {
            SetError( "JW002", e.Message);
            return false;
         }
      }

      /// <summary>The header of a token as JSON, without any check.</summary>
      public string getheader( string token)
      {
         return Part( token, 0);
      }

      /// <summary>The payload of a token as JSON, without any check.</summary>
      public string getpayload( string token)
      {
         return Part( token, 1);
      }

      string Part( string token, int index)
      {
         ClearError();
         string[] parts = (token ?? "").Split( '.');
         if (parts.Length != 3)
         {
            SetError( "JW003", "Not a JWT in compact form");
            return "";
         }
         try
         {
            return Base64UrlEncoder.Decode( parts[index]);
         }
         catch (FormatException e)
         {
            SetError( "JW003", e.Message);
            return "";
         }
      }

      static SecurityKey Key( string algorithm, SdtJWTOptions options, bool signing)
      {
         if (algorithm.StartsWith( "HS", StringComparison.Ordinal))
            return new SymmetricSecurityKey( Encoding.UTF8.GetBytes( options.Secret ?? ""));
         if (algorithm.StartsWith( "RS", StringComparison.Ordinal) && options.Certificate != null && !signing)
            return new X509SecurityKey( options.Certificate);
         throw new ArgumentException( "No key for algorithm '" + algorithm + "'");
      }

      void ClearError( )
      {
         errorCode = "";
         errorDescription = "";
      }

      void SetError( string code, string description)
      {
         errorCode = code;
         errorDescription = description;
      }
   }
}

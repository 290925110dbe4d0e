using System;
using System.Linq;
using GeneXus.Security.API;
using GeneXus.Utils;
using SignIn.Stubs;
using Xunit;

namespace Security.Tests
{
   // [J5] Sign-in through Twitter (OAuth 1.0a) against the stand-in in
   // stubs/SignIn/OAuthProviderStandIns.cs.
   [Collection( "database")]
   public class ExternalSignInOAuthTests : SignInSteps
   {
      const string ClientId = "client-9";
      const string ClientSecret = "secret-9";
      const string SiteUrl = "http://app.example.com/app";

      readonly OAuthProviderStandIns provider;

      public ExternalSignInOAuthTests( )
      {
         provider = new OAuthProviderStandIns( ClientId, ClientSecret);
         UseProvider( provider, provider.HostMap());
      }

      SdtSessionSDT TwitterCallBack( string login, out SdtUserSDT user, out GXBaseCollection<SdtErrorSDT> errors)
      {
         // After the type's id and name, the arguments come in triples: property name, token "*"
         // and value.
         SdtCacheRepository cache = Configure( "twitter", "Twitter", "ConsumerKey", "*", ClientId, "ConsumerSecret", "*", ClientSecret, "CallbackURL", "*", SiteUrl);
         string url = SignInUrl( cache, "twitter");
         // The URL must carry a request token starting with "rt-"; on failure, the URL itself is
         // shown as the message.
         Assert.True( url.StartsWith( "https://api.twitter.com/oauth/authenticate?oauth_token=rt-"), url);
         string back = provider.Authorize( url, login);
         Assert.StartsWith( SiteUrl + "/oauth/gam/callback?state=TWTOAU", back);
         SdtGAMExternalAuthenticatinInputSDT input = new SdtGAMExternalAuthenticatinInputSDT( context);
         input.gxTpr_Parm_oauthtoken = Query( back, "oauth_token");
         input.gxTpr_Parm_oauthverifier = Query( back, "oauth_verifier");
         // The state taken from the callback URL, together with the token and verifier, is handed
         // to CallBack with the Twitter procedure as the step to run.
         return CallBack( Query( back, "state"), input, new gamexternalauthenticationtwitter( context).execute, out user, out errors);
      }

      [Fact]
      public void TwitterSignInGivesTheUrlThenTheVerifierSignsTheUserIn( )
      {
         SdtUserSDT user;
         GXBaseCollection<SdtErrorSDT> errors;
         SdtSessionSDT session = TwitterCallBack( "erin", out user, out errors);
         Assert.Equal( "", Messages( errors));
         AssertSignedInWithEmail( session, "erin", "erin@example.com", "twitter");
         // The profile URL is built from the login name.
         Assert.Equal( "https://twitter.com/erin", user.gxTpr_Urlprofile);
      }

      [Fact]
      public void TwitterRefusingTheVerifierIsReportedWithItsMessageAndNoSession( )
      {
         SdtUserSDT user;
         GXBaseCollection<SdtErrorSDT> errors;
         SdtSessionSDT session = TwitterCallBack( "denied-erin", out user, out errors);
         Assert.Null( session);
         // A refused verifier gives no session and exactly one error, code 97, whose message
         // carries the provider's own text and code 89.
         Assert.Equal( 97, errors.Cast<SdtErrorSDT>().Single().gxTpr_Code);
         Assert.Contains( "Invalid or expired token. - Code:89", errors.Cast<SdtErrorSDT>().Single().gxTpr_Message);
      }

      void AssertSignedInWithEmail( SdtSessionSDT session, string name, string email, string authType)
      {
         SdtUser stored = SignedInUser( session, authType);
         Assert.Equal( name, stored.gxTpr_Username);
         Assert.Equal( email, stored.gxTpr_Useremail);
      }
   }
}

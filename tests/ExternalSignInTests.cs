/*
 * Tests the external sign-in path for Google, Facebook and WeChat from end to end. Each test
 * configures an authentication type in the repository cache and asks for the sign-in URL, then
 * checks the provider address and the query. It then feeds the URL's state and a code back through
 * the provider's execute method and checks the resulting session and user. The constructor
 * registers a provider server with the same client id and secret that every configuration carries.
 * The asserts show that each code ("alice", "bob", …) comes back as a user whose email and
 * external id are built from that code.
 */
using System;
using System.Linq;
using GeneXus.Security.API;
using GeneXus.Utils;
using SignIn.Stubs;
using Xunit;

namespace Security.Tests
{
   // [J5] Sign-in through outside providers, each against the stand-in in stubs/SignIn.
   [Collection( "database")]
   public class ExternalSignInTests : SignInSteps
   {
      /// <summary>
      /// The provider server and every ConfigureAnyToken call both get these values, so the client
      /// id asserted in each sign-in URL is the one the server was built with.
      /// </summary>
      const string ClientId = "client-7";
      const string ClientSecret = "secret-7";
      /// <summary>
      /// Google's redirect_uri is expected to be this plus "/oauth/gam/signin"; the Facebook and
      /// WeChat URLs are only checked to contain it.
      /// </summary>
      const string SiteUrl = "http://app.example.com/app";

      /// <summary>
      /// xUnit builds a new instance for each test, so each test registers its own provider server.
      /// The "database" collection keeps these tests from running in parallel with other tests in
      /// that collection.
      /// </summary>
      public ExternalSignInTests( )
      {
         SignInProviderServer provider = new SignInProviderServer( ClientId, ClientSecret);
         UseProvider( provider, provider.HostMap());
      }

      /// <summary>The call back with the state of the sign-in URL and the code.</summary>
      SdtSessionSDT CallBack( string signInUrl, string code, ProviderStep step, out SdtUserSDT user, out GXBaseCollection<SdtErrorSDT> errors)
      {
         return CallBack( Query( signInUrl, "state"), CodeInput( code), step, out user, out errors);
      }

      [Fact]
      public void GoogleSignInGivesTheUrlThenTheCodeSignsTheUserIn( )
      {
         // The arguments after the two names are property name and value pairs. VersionPath
         // differs per provider ("v2", "v11.0", "sns"), and for Facebook it shows up in the URL's
         // path.
         SdtCacheRepository cache = ConfigureAnyToken( "google", "Google", "ClientId", ClientId, "ClientSecret", ClientSecret, "SiteURL", SiteUrl, "VersionPath", "v2");
         GXBaseCollection<SdtErrorSDT> errors;
         string url = SignInUrl( cache, "google", out errors);
         Assert.Equal( 0, errors.Count);
         Assert.StartsWith( "https://accounts.google.com/o/oauth2/auth?", url);
         Assert.Contains( "client_id=" + ClientId, url);
         Assert.Contains( "redirect_uri=" + SiteUrl + "/oauth/gam/signin", url);
         // Only the state's prefix is checked; the call back below reads the full state from this
         // same URL.
         Assert.Contains( "state=GOOOAU", url);

         SdtUserSDT user;
         SdtSessionSDT session = CallBack( url, "alice", new gamexternalauthenticationgoogle( context).execute, out user, out errors);
         Assert.Equal( "", Messages( errors));
         AssertSignedIn( session, "alice@example.com", "id-alice", "google");

         // A second sign-in with a new URL and the same code must resolve to the user that the
         // first sign-in created, so the two GUIDs match.
         SdtSessionSDT again = CallBack( SignInUrl( cache, "google"), "alice", new gamexternalauthenticationgoogle( context).execute, out user, out errors);
         Assert.Equal( "", Messages( errors));
         Assert.Equal( session.gxTpr_User.gxTpr_Guid, again.gxTpr_User.gxTpr_Guid);
      }

      [Fact]
      public void GoogleSignInWithATokenHoldingAPlusSignsTheUserIn( )
      {
         SdtCacheRepository cache = ConfigureAnyToken( "google", "Google", "ClientId", ClientId, "ClientSecret", ClientSecret, "SiteURL", SiteUrl, "VersionPath", "v2");
         SdtUserSDT user;
         GXBaseCollection<SdtErrorSDT> errors;
         // In a form-encoded query a "+" decodes to a space; the expected email and external id
         // show that the plus is kept.
         SdtSessionSDT session = CallBack( SignInUrl( cache, "google"), "ann+lee", new gamexternalauthenticationgoogle( context).execute, out user, out errors);
         Assert.Equal( "", Messages( errors));
         AssertSignedIn( session, "ann+lee@example.com", "id-ann+lee", "google");
      }

      [Fact]
      public void FacebookSignInGivesTheUrlThenTheCodeSignsTheUserIn( )
      {
         SdtCacheRepository cache = ConfigureAnyToken( "facebook", "Facebook", "ClientId", ClientId, "ClientSecret", ClientSecret, "SiteURL", SiteUrl, "VersionPath", "v11.0");
         GXBaseCollection<SdtErrorSDT> errors;
         string url = SignInUrl( cache, "facebook", out errors);
         Assert.Equal( "", Messages( errors));
         Assert.StartsWith( "https://graph.facebook.com/v11.0/oauth/authorize?client_id=" + ClientId, url);
         Assert.Contains( "redirect_uri=" + SiteUrl, url);
         Assert.NotEqual( "", Query( url, "state"));

         SdtUserSDT user;
         SdtSessionSDT session = CallBack( url, "bob", new gamexternalauthenticationfacebook( context).execute, out user, out errors);
         Assert.Equal( "", Messages( errors));
         // Unlike Google, the first expected value here is the external id, and the email is
         // checked separately on the user.
         AssertSignedIn( session, "id-bob", "id-bob", "facebook");
         Assert.Equal( "bob@example.com", user.gxTpr_Email);
      }

      [Fact]
      public void FacebookSignInWithATokenAndTracingTracesNoClientSecret( )
      {
         SdtCacheRepository cache = ConfigureAnyToken( "facebook", "Facebook", "ClientId", ClientId, "ClientSecret", ClientSecret, "SiteURL", SiteUrl, "VersionPath", "v11.0");
         SdtUserSDT user;
         GXBaseCollection<SdtErrorSDT> errors;
         // A full sign-in runs first. A fresh state from a new sign-in URL then gives the
         // authentication type, cache and login parameters that the direct execute call needs.
         CallBack( SignInUrl( cache, "facebook"), "bob", new gamexternalauthenticationfacebook( context).execute, out user, out errors);
         SdtLoginTmpParSDT loginTmpPar;
         SdtCacheRepository_Authentication authType = LoginState( Query( SignInUrl( cache, "facebook"), "state"), out cache, out loginTmpPar);
         // Tracing is turned on in the cache that LoginState returned, which is the cache passed
         // to execute.
         cache.gxTpr_Enabletracing = 1;
         SdtGAMExternalAuthenticatinInputSDT input = new SdtGAMExternalAuthenticatinInputSDT( context);
         // This run's input carries an OAuth token, not a code.
         input.gxTpr_Parm_oauthtoken = "at-bob";
         SdtValidRequiredDataParSDT validRequiredData = new SdtValidRequiredDataParSDT( context);
         user = new SdtUserSDT( context);
         SdtSessionSDT session = new SdtSessionSDT( context);
         string redirect;
         SdtGAMExternalAuthenticationOutputSDT output;
         // Printed swaps Console.Out for the length of the call, so trace holds everything this
         // run printed, its traces included.
         string trace = TestRepository.Printed( () => new gamexternalauthenticationfacebook( context).execute( 4, cache, authType, ref loginTmpPar, ref input, ref validRequiredData, ref user, ref session, out redirect, out output, out errors));
         Assert.Equal( "", Messages( errors));
         Assert.Equal( "id-bob", user.gxTpr_Externalid);
         Assert.DoesNotContain( ClientSecret, trace);
      }

      [Fact]
      public void WeChatSignInGivesTheUrlThenTheCodeSignsTheUserIn( )
      {
         SdtCacheRepository cache = ConfigureAnyToken( "wechat", "WeChat", "ClientId", ClientId, "ClientSecret", ClientSecret, "SiteURL", SiteUrl, "VersionPath", "sns");
         GXBaseCollection<SdtErrorSDT> errors;
         string url = SignInUrl( cache, "wechat", out errors);
         Assert.Equal( "", Messages( errors));
         Assert.StartsWith( "https://open.weixin.qq.com/connect/qrconnect?response_type=code&appid=" + ClientId, url);
         Assert.Contains( "redirect_uri=" + SiteUrl, url);
         Assert.StartsWith( "WECOAU", Query( url, "state"));

         SdtUserSDT user;
         SdtSessionSDT session = CallBack( url, "dan", new gamexternalauthenticationwechat( context).execute, out user, out errors);
         Assert.Equal( "", Messages( errors));
         // For WeChat, both expected values are the union value built from the code.
         AssertSignedIn( session, "union-dan", "union-dan", "wechat");
      }

      [Fact]
      public void ProviderRefusingTheCodeIsReportedWithItsMessageAndNoSession( )
      {
         SdtCacheRepository cache = ConfigureAnyToken( "google", "Google", "ClientId", ClientId, "ClientSecret", ClientSecret, "SiteURL", SiteUrl, "VersionPath", "v2");
         GXBaseCollection<SdtErrorSDT> errors;
         string url = SignInUrl( cache, "google", out errors);

         SdtUserSDT user;
         // This code makes the provider refuse, so no session comes back.
         SdtSessionSDT session = CallBack( url, "denied-carol", new gamexternalauthenticationgoogle( context).execute, out user, out errors);
         Assert.Null( session);
         // Single also fails the test unless exactly one error was returned.
         Assert.Equal( 202, errors.Cast<SdtErrorSDT>().Single().gxTpr_Code);
         Assert.Contains( "invalid_grant-The code 'denied-carol' was refused", errors.Cast<SdtErrorSDT>().Single().gxTpr_Message);
         // The refusal leaves the user without an external id.
         Assert.Equal( "", user.gxTpr_Externalid);
      }
   }
}

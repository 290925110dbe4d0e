/*
 * Tests for sign-in through redirect-based external authentication types (OAuth 2.0, OpenID
 * Connect, Apple and SAML 2.0). Each test configures a type in the repository cache and builds its
 * sign-in URL. For the OAuth-style types, the shared provider object signs a user in at that URL
 * and answers with the callback URL. SignIn then passes that URL's state and code to CallBack with
 * the type's procedure as the step. The provider is built once per test class instance and
 * registered in the constructor, before any test runs. Most tests end with a second sign-in that
 * the provider or the callback refuses, and check the error.
 */
using System;
using System.IO;
using System.Linq;
using GeneXus.Security.API;
using GeneXus.Utils;
using SignIn.Stubs;
using Xunit;

namespace Security.Tests
{
   // [J5] Sign-in through OAuth 2.0, OpenID Connect and Apple against the stand-in in
   // stubs/SignIn/OpenIdStandIns.cs.
   [Collection( "database")]
   public class ExternalSignInOpenIdTests : SignInSteps
   {
      /// <summary>
      /// The client id and secret go both to the provider object and into the type's properties, so
      /// the provider recognises the client the type presents.
      /// </summary>
      const string ClientId = "client-11";
      const string ClientSecret = "secret-11";
      /// <summary>
      /// The base of every redirect URI; callbacks must start with this value followed by
      /// "/oauth/gam/callback?".
      /// </summary>
      const string SiteUrl = "http://app.example.com/app";

      readonly OpenIdStandIns provider;

      public ExternalSignInOpenIdTests( )
      {
         // The certificate file lives in the repository folder; the OpenID Connect test reads its
         // path back through provider.CertificatePath to validate ID tokens.
         provider = new OpenIdStandIns( ClientId, ClientSecret, Path.Combine( repository.Folder, "idp.cer"));
         // Registers the provider and its host map with the shared sign-in steps, so the types'
         // calls to the provider's hosts reach this provider object.
         UseProvider( provider, provider.HostMap());
      }

      /// <summary>The user signs in as login at the sign-in URL and the provider calls back with the
      /// state and a code, as the sign-in return page takes it (CallBack).</summary>
      SdtSessionSDT SignIn( string signInUrl, string login, ProviderStep step, out SdtUserSDT user, out GXBaseCollection<SdtErrorSDT> errors)
      {
         // Authorize signs the login in at the URL and returns the URL the provider redirects back
         // to.
         string back = provider.Authorize( signInUrl, login);
         Assert.StartsWith( SiteUrl + "/oauth/gam/callback?", back);
         // The code is wrapped by CodeInput as the procedure's input, and the state lets CallBack
         // find the saved login state.
         return CallBack( Query( back, "state"), CodeInput( Query( back, "code")), step, out user, out errors);
      }

      /// <summary>The OAuth 2.0 type's properties: the provider's parameter names in the token column.</summary>
      static string[] OAuth20Properties( params string[] more)
      {
         // Properties are read in threes: property name, the provider's parameter name (or "*"
         // when it has none) and the value. Extra triples from more are appended after the shared
         // ones. Authorize-Parameters fixes the order of the authorize query, which the first test
         // checks as response_type, client_id, scope, redirect_uri, state.
         return new[] {
            "ClientId", "client_id", ClientId, "ClientSecret", "client_secret", ClientSecret, "RedirectURL", "redirect_uri", SiteUrl,
            "Authorize-URL", "*", "https://idp.example.com/authorize", "Authorize-ResponseType", "response_type", "code",
            "Authorize-Scope", "scope", "email", "Authorize-State", "state", "", "AuthorizeResp-AccessCode", "code", "",
            "Authorize-Parameters", "*", "response_type,client_id,scope,redirect_uri,state",
            "Token-URL", "*", "https://idp.example.com/token", "Token-Method", "*", "POST", "Token-GrantType", "grant_type", "authorization_code",
            "Token-Parameters", "*", "grant_type,code,client_id,client_secret,redirect_uri",
            "TokenRes-AccessToken", "access_token", "", "TokenRes-TokenType", "token_type", "", "TokenRes-ErrorDescription", "error_description", "",
         }.Concat( more).ToArray();
      }

      [Fact]
      public void OAuth20SignInGivesTheUrlThenTheCodeSignsTheUserIn( )
      {
         // Adds the userinfo call and maps its fields to the user: sub becomes the external id and
         // family_name the last name.
         SdtCacheRepository cache = Configure( "myidp", "Oauth20", OAuth20Properties(
            "UserInfo-URL", "*", "https://idp.example.com/userinfo", "UserInfo-Method", "*", "GET",
            "UserInfoRes-UserExternalId", "sub", "", "UserInfoRes-UserEmail", "email", "", "UserInfoRes-UserVerifiedEmail", "email_verified", "",
            "UserInfoRes-UserName", "nickname", "", "UserInfoRes-UserFirstName", "given_name", "", "UserInfoRes-UserLastName", "family_name", "false"));
         string url = SignInUrl( cache, "myidp");
         // The expected prefix follows the order in Authorize-Parameters. The state is only
         // checked to begin with "OA2OAU", because characters follow it. The URL is the assertion
         // message, so a failure shows it.
         Assert.True( url.StartsWith( "https://idp.example.com/authorize?response_type=code&client_id=" + ClientId + "&scope=email&redirect_uri=" + SiteUrl + "/oauth/gam/callback&state=OA2OAU"), url);

         SdtUserSDT user;
         GXBaseCollection<SdtErrorSDT> errors;
         // The step is the OAuth 2.0 procedure's execute, run by CallBack on the returned code.
         SdtSessionSDT session = SignIn( url, "frank", new gamexternalauthenticationoauth20( context).execute, out user, out errors);
         Assert.Equal( "", Messages( errors));
         AssertSignedIn( session, "frank", "sub-frank", "myidp");
         // The last name comes from the userinfo family_name field through the mapping above.
         Assert.Equal( "Provider", user.gxTpr_Lastname);

         // A login prefixed "denied-" makes the provider refuse the code. Cache() re-reads the
         // repository cache instead of reusing the one from the first sign-in.
         session = SignIn( SignInUrl( Cache(), "myidp"), "denied-frank", new gamexternalauthenticationoauth20( context).execute, out user, out errors);
         Assert.Null( session);
         Assert.Equal( 280, errors.Cast<SdtErrorSDT>().Single().gxTpr_Code);
         // The refused code is echoed in the message, matched here as "c-" followed by hex digits.
         Assert.Matches( "^Sign-in with myidp sign-in failed: The code 'c-[0-9a-f]+' was refused$", errors.Cast<SdtErrorSDT>().Single().gxTpr_Message);
      }

      [Fact]
      public void OAuth20PasswordGrantWithTheTokenCallOverGetTracesNoPassword( )
      {
         // RedirectToAuthenticate false selects the password grant, and every "POST" in the
         // properties is switched to "GET", so the token call sends its parameters in the URL.
         SdtCacheRepository cache = Configure( "mypwd", "Oauth20", OAuth20Properties( "RedirectToAuthenticate", "*", "false").Select( p => p == "POST" ? "GET" : p).ToArray());
         // Tracing must be on for the token request to be printed and captured below.
         cache.gxTpr_Enabletracing = 1;
         string typeName = "mypwd", masterGuid, redirect;
         bool valid;
         SdtCacheRepository_Authentication authType;
         // Resolves the type by name into authType, which the procedure needs alongside the cache.
         new gamvalidrepositoryauthenticationtype( context).execute( cache, false, out masterGuid, ref typeName, out authType, out valid);
         SdtLoginTmpParSDT loginTmpPar = new SdtLoginTmpParSDT( context);
         SdtGAMExternalAuthenticatinInputSDT input = new SdtGAMExternalAuthenticatinInputSDT( context);
         input.gxTpr_Parm_username = "kim";
         input.gxTpr_Parm_password = "kim-pw-1";
         SdtValidRequiredDataParSDT validRequiredData = new SdtValidRequiredDataParSDT( context);
         SdtUserSDT user = new SdtUserSDT( context);
         SdtSessionSDT session = new SdtSessionSDT( context);
         SdtGAMExternalAuthenticationOutputSDT output;
         GXBaseCollection<SdtErrorSDT> errors;
         // Step 2 runs with the user name and password as input while Printed captures everything
         // traced.
         string trace = TestRepository.Printed( () => new gamexternalauthenticationoauth20( context).execute( 2, cache, authType, ref loginTmpPar, ref input, ref validRequiredData, ref user, ref session, out redirect, out output, out errors));
         // The trace keeps the user name but masks the password's value as "******", and the plain
         // password appears nowhere.
         Assert.Contains( "username=kim&password=******", trace);
         Assert.DoesNotContain( "kim-pw-1", trace);
      }

      [Fact]
      public void OpenIdConnectSignInTakesTheUserFromTheSignedIdToken( )
      {
         // Turns on OpenID Connect with ID token validation against the provider's certificate and
         // issuer, and accepts only users whose e-mail is verified.
         SdtCacheRepository cache = Configure( "myoidc", "Oauth20", OAuth20Properties(
            "Authorize-OIDCProtocolEnable", "*", "true", "Authorize-OIDCValidIDToken", "*", "true", "Authorize-OIDCAllowOnlyUserEmailVerified", "*", "true",
            "Authorize-OIDCCertificatePathFileName", "*", provider.CertificatePath, "Authorize-OIDCIssuerURL", "*", OpenIdStandIns.Issuer));
         string url = SignInUrl( cache, "myoidc");
         // With OpenID Connect on, "openid" is added before the configured scope, form-encoded as
         // "openid+email".
         Assert.Contains( "&scope=openid+email&", url);

         SdtUserSDT user;
         GXBaseCollection<SdtErrorSDT> errors;
         SdtSessionSDT session = SignIn( url, "gina", new gamexternalauthenticationoauth20( context).execute, out user, out errors);
         Assert.Equal( "", Messages( errors));
         AssertSignedIn( session, "gina", "sub-gina", "myoidc");
         // The e-mail is taken from the signed ID token, since this type maps no userinfo fields.
         Assert.Equal( "gina@example.com", user.gxTpr_Email);

         session = SignIn( SignInUrl( Cache(), "myoidc"), "unverified-gina", new gamexternalauthenticationoauth20( context).execute, out user, out errors);
         Assert.Null( session);
         // A login prefixed "unverified-" gets an unverified e-mail, which the verified-only
         // setting rejects with error 516.
         Assert.Equal( "516 The user's e-mail address is not verified.", Messages( errors));
      }

      [Fact]
      public void AppleSignInGivesTheUrlThenTheCodeSignsTheUserIn( )
      {
         // The Apple type takes only the client id, secret and site URL; its authorize address is
         // built in.
         SdtCacheRepository cache = Configure( "apple", "AppleID", "ClientId", "*", ClientId, "ClientSecret", "*", ClientSecret, "SiteURL", "*", SiteUrl);
         string url = SignInUrl( cache, "apple");
         // Apple's parameter order differs from the OAuth 2.0 type: redirect_uri comes before
         // scope, and scope is "name email". The state begins with "APPOAU".
         Assert.True( url.StartsWith( "https://appleid.apple.com/auth/authorize?response_type=code&client_id=" + ClientId + "&redirect_uri=" + SiteUrl + "/oauth/gam/callback&scope=name email&state=APPOAU"), url);

         SdtUserSDT user;
         GXBaseCollection<SdtErrorSDT> errors;
         SdtSessionSDT session = SignIn( url, "hank", new gamexternalauthenticationapple( context).execute, out user, out errors);
         Assert.Equal( "", Messages( errors));
         // The user name and external id are both the provider's subject, "sub-hank".
         AssertSignedIn( session, "sub-hank", "sub-hank", "apple");

         session = SignIn( SignInUrl( Cache(), "apple"), "denied-hank", new gamexternalauthenticationapple( context).execute, out user, out errors);
         Assert.Null( session);
         // The provider's error code invalid_grant is passed through in error 202.
         Assert.Equal( "202 Sign-in with apple sign-in failed: Code:invalid_grant", Messages( errors));
      }

      /// <summary>The SAML 2.0 procedure calls no provider: the site's assertion endpoint (not part of the
      /// program) stores the assertion's attributes under the state, as gamlogintmpapichild keeps them,
      /// and returns with the assertion's id as the token.</summary>
      [Fact]
      public void Saml20SignInGivesTheUrlThenTheAssertionSignsTheUserIn( )
      {
         // Maps assertion attributes to the user: NameID becomes the external id, uid the name and
         // sn the last name.
         SdtCacheRepository cache = Configure( "mysaml", "Saml20", "LocalSiteURL", "*", SiteUrl,
            "UserInfoRes-UserExternalId", "NameID", "", "UserInfoRes-UserEmail", "mail", "", "UserInfoRes-UserName", "uid", "", "UserInfoRes-UserLastName", "sn", "false");
         string url = SignInUrl( cache, "mysaml");
         // The sign-in URL points at the site's own SAML endpoint, carrying the new state
         // beginning "SMLOAU".
         Assert.StartsWith( SiteUrl + "/saml/gam/signin?state=SMLOAU", url);
         string state = Query( url, "state");
         string attributes = "[{\"Key\":\"NameID\",\"Value\":\"nid-ivy\"},{\"Key\":\"Mail\",\"Value\":\"ivy@example.com\"},{\"Key\":\"uid\",\"Value\":\"ivy\"},{\"Key\":\"sn\",\"Value\":\"Saml\"}]";
         GXBaseCollection<SdtErrorSDT> errors;
         // "set" stores the attributes under this state, as the assertion endpoint would before
         // the callback.
         new gamlogintmpapichild( context).execute( "set", cache, state, "SAML", ref attributes, out errors);
         Assert.Equal( "", Messages( errors));

         SdtGAMExternalAuthenticatinInputSDT input = new SdtGAMExternalAuthenticatinInputSDT( context);
         // The token is the assertion's id; the procedure takes the user from the attributes
         // stored under the state.
         input.gxTpr_Parm_token = "_assertion-1";
         SdtUserSDT user;
         SdtSessionSDT session = CallBack( state, input, new gamexternalauthenticationsaml20( context).execute, out user, out errors);
         Assert.Equal( "", Messages( errors));
         AssertSignedIn( session, "ivy", "nid-ivy", "mysaml");
         Assert.Equal( "Saml", user.gxTpr_Lastname);

         // A fresh state with nothing stored and an input with no token must fail with error 204.
         session = CallBack( Query( SignInUrl( Cache(), "mysaml"), "state"), new SdtGAMExternalAuthenticatinInputSDT( context), new gamexternalauthenticationsaml20( context).execute, out user, out errors);
         Assert.Null( session);
         Assert.Equal( 204, errors.Cast<SdtErrorSDT>().Single().gxTpr_Code);
      }
   }
}

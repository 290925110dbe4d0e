using System;
using System.IO;
using System.Linq;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Security.API;
using GeneXus.Utils;
using SignIn.Stubs;
using Xunit;

namespace Security.Tests
{
   // [J5] Sign-in through OAuth 2.0, OpenID Connect and Apple against the stand-in in
   // stubs/SignIn/OpenIdStandIns.cs.
   [Collection( "database")]
   public class ExternalSignInOpenIdTests : IDisposable
   {
      const string RepositoryGuid = "92b783a2-2a50-4261-8ba7-684fb780967d";
      const string ClientId = "client-11";
      const string ClientSecret = "secret-11";
      const string SiteUrl = "http://app.example.com/app";

      readonly TestRepository repository = TestRepository.Initialized();
      readonly OpenIdStandIns provider;
      readonly IGxContext context = new GxContext();

      public ExternalSignInOpenIdTests( )
      {
         provider = new OpenIdStandIns( ClientId, ClientSecret, Path.Combine( repository.Folder, "idp.cer"));
         Config.SetValue( "HttpHostMap", provider.HostMap());
      }

      public void Dispose( )
      {
         provider.Dispose();
         Config.SetValue( "HttpHostMap", "");
         repository.Dispose();
      }

      /// <summary>Stores an authentication type with its properties (id, token, value) as the program
      /// stores it, and gives the repository cache loaded afresh.</summary>
      SdtCacheRepository Configure( string name, string type, params string[] properties)
      {
         SdtAuthenticationType authType = new SdtAuthenticationType( context);
         authType.gxTpr_Repid = Cache().gxTpr_Id;
         authType.gxTpr_Auttypename = name;
         authType.gxTpr_Auttypetype = type;
         authType.gxTpr_Auttypedsc = name + " sign-in";
         authType.gxTpr_Auttypefunc = "OnlyAuthentication";
         authType.gxTpr_Auttypeisena = true;
         for (int i = 0; i < properties.Length; i += 3)
         {
            SdtAuthenticationType_Property property = new SdtAuthenticationType_Property( context);
            property.gxTpr_Auttypepropid = properties[i];
            property.gxTpr_Auttypeproptoken = properties[i + 1];
            property.gxTpr_Auttypepropvalue = properties[i + 2];
            authType.gxTpr_Prop.Add( property, 0);
         }
         authType.Save();
         Assert.True( authType.Success(), string.Join( ";", authType.GetMessages().Cast<object>().Select( m => m.ToString())));
         context.CommitDataStores( "test", null);
         return Cache();
      }

      SdtCacheRepository Cache( )
      {
         SdtCacheRepository cache;
         GXBaseCollection<SdtErrorSDT> errors;
         new gamloadrepositorycache( context).execute( RepositoryGuid, false, out cache, out errors);
         Assert.Equal( 0, errors.Count);
         return cache;
      }

      /// <summary>The first call: gamauthenticationlogin with the type, session type 3, gives the URL.</summary>
      string SignInUrl( SdtCacheRepository cache, string typeName)
      {
         SdtGAMAuthenticationLoginParSDT par = new SdtGAMAuthenticationLoginParSDT( context);
         par.gxTpr_Userauthtypename = typeName;
         par.gxTpr_Sessiontype = 3;
         SdtCacheRepository_Authentication authType, authType2FA;
         SdtUserSDT user;
         SdtSecurityPolicySDT policy;
         string url;
         SdtGAMExternalAuthenticationOutputSDT output;
         SdtGAMAuthenticationUserExecuteEventsSDT events;
         GXBaseCollection<SdtErrorSDT> errors;
         new gamauthenticationlogin( context).execute( cache, "", ref par, out authType, out authType2FA, out user, out policy, out url, out output, out events, out errors);
         Assert.Equal( "", Messages( errors));
         return url;
      }

      delegate void ProviderStep( short step, SdtCacheRepository cache, SdtCacheRepository_Authentication authType, ref SdtLoginTmpParSDT loginTmpPar, ref SdtGAMExternalAuthenticatinInputSDT input, ref SdtValidRequiredDataParSDT validRequiredData, ref SdtUserSDT user, ref SdtSessionSDT session, out string redirectUrl, out SdtGAMExternalAuthenticationOutputSDT output, out GXBaseCollection<SdtErrorSDT> errors);

      /// <summary>The user signs in as login at the sign-in URL and the provider calls back with the
      /// state and a code, as the sign-in return page takes it: the saved login state is read back,
      /// the type's procedure gets the token and the user's data (step 3), and the user is created or
      /// updated as gamauthenticationlogin does it and a session is opened as gamconnectasadministrator
      /// does.</summary>
      SdtSessionSDT SignIn( string signInUrl, string login, ProviderStep step, out SdtUserSDT user, out GXBaseCollection<SdtErrorSDT> errors)
      {
         string back = provider.Authorize( signInUrl, login);
         Assert.StartsWith( SiteUrl + "/oauth/gam/callback?", back);
         SdtGAMExternalAuthenticatinInputSDT input = new SdtGAMExternalAuthenticatinInputSDT( context);
         input.gxTpr_Parm_accesscode = Query( back, "code");
         return CallBack( Query( back, "state"), input, step, out user, out errors);
      }

      SdtSessionSDT CallBack( string state, SdtGAMExternalAuthenticatinInputSDT input, ProviderStep step, out SdtUserSDT user, out GXBaseCollection<SdtErrorSDT> errors)
      {
         SdtCacheRepository cache = Cache();
         SdtLoginTmpParSDT loginTmpPar = new SdtLoginTmpParSDT( context);
         loginTmpPar.gxTpr_Gamtokenstate = state;
         new gamlogintmpapi( context).execute( "gem", ref cache, ref loginTmpPar, out errors);
         Assert.Equal( 0, errors.Count);
         string typeName = loginTmpPar.gxTpr_Authenticationtypename;
         string masterGuid;
         bool valid;
         SdtCacheRepository_Authentication authType;
         new gamvalidrepositoryauthenticationtype( context).execute( cache, false, out masterGuid, ref typeName, out authType, out valid);
         Assert.True( valid);
         SdtValidRequiredDataParSDT validRequiredData = new SdtValidRequiredDataParSDT( context);
         user = new SdtUserSDT( context);
         SdtSessionSDT session = new SdtSessionSDT( context);
         string redirectUrl;
         SdtGAMExternalAuthenticationOutputSDT output;
         step( 3, cache, authType, ref loginTmpPar, ref input, ref validRequiredData, ref user, ref session, out redirectUrl, out output, out errors);
         if (errors.Count > 0)
            return null;
         user.gxTpr_Name = StringUtil.Trim( StringUtil.Lower( user.gxTpr_Name));
         user.gxTpr_Email = StringUtil.Trim( StringUtil.Lower( user.gxTpr_Email));
         string authTypeName = authType.gxTpr_Name;
         string userGuid;
         bool exists;
         new gamsearchuserbyexternalidemail( context).execute( cache, ref user, authType.gxTpr_Type, authType.gxTpr_Name, false, ref authTypeName, out userGuid, out exists, out errors);
         Assert.Equal( 0, errors.Count);
         user.gxTpr_Namespace = cache.gxTpr_Namespace;
         user.gxTpr_Authenticationtypename = authTypeName;
         user.gxTpr_Isactive = true;
         user.gxTpr_Passwordneverexpires = true;
         bool userOk, dataComplete;
         SdtGAMAuthenticationUserExecuteEventsSDT events;
         new gamupdateorcreateuseringam( context).execute( cache, true, "", exists, false, authType, false, authTypeName, output, ref validRequiredData, ref userGuid, ref user, out userOk, out dataComplete, out events, out errors);
         if (errors.Count > 0 || !userOk)
            return null;
         session.gxTpr_User = user;
         string token = "";
         DateTime now = DateTimeUtil.Now( context);
         new gamgeneratetoken( context).execute( cache, 100, ref now, out token);
         session.gxTpr_Token = token;
         session.gxTpr_Authenticationtypename = authTypeName;
         new gamsavewebsessionsession( context).execute( cache, true, session, out errors);
         return session;
      }

      static string Query( string url, string name)
      {
         foreach (string pair in new Uri( url).Query.TrimStart( '?').Split( '&'))
            if (pair.StartsWith( name + "="))
               return Uri.UnescapeDataString( pair.Substring( name.Length + 1));
         return "";
      }

      /// <summary>The OAuth 2.0 type's properties: the provider's parameter names in the token column.</summary>
      static string[] OAuth20Properties( params string[] more)
      {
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
         SdtCacheRepository cache = Configure( "myidp", "Oauth20", OAuth20Properties(
            "UserInfo-URL", "*", "https://idp.example.com/userinfo", "UserInfo-Method", "*", "GET",
            "UserInfoRes-UserExternalId", "sub", "", "UserInfoRes-UserEmail", "email", "", "UserInfoRes-UserVerifiedEmail", "email_verified", "",
            "UserInfoRes-UserName", "nickname", "", "UserInfoRes-UserFirstName", "given_name", "", "UserInfoRes-UserLastName", "family_name", "false"));
         string url = SignInUrl( cache, "myidp");
         Assert.True( url.StartsWith( "https://idp.example.com/authorize?response_type=code&client_id=" + ClientId + "&scope=email&redirect_uri=" + SiteUrl + "/oauth/gam/callback&state=OA2OAU"), url);

         SdtUserSDT user;
         GXBaseCollection<SdtErrorSDT> errors;
         SdtSessionSDT session = SignIn( url, "frank", new gamexternalauthenticationoauth20( context).execute, out user, out errors);
         Assert.Equal( "", Messages( errors));
         AssertSignedIn( session, "frank", "sub-frank", "myidp");
         Assert.Equal( "Provider", user.gxTpr_Lastname);

         session = SignIn( SignInUrl( Cache(), "myidp"), "denied-frank", new gamexternalauthenticationoauth20( context).execute, out user, out errors);
         Assert.Null( session);
         Assert.Equal( 280, errors.Cast<SdtErrorSDT>().Single().gxTpr_Code);
         Assert.Matches( "^Sign-in with myidp sign-in failed: The code 'c-[0-9a-f]+' was refused$", errors.Cast<SdtErrorSDT>().Single().gxTpr_Message);
      }

      [Fact]
      public void OpenIdConnectSignInTakesTheUserFromTheSignedIdToken( )
      {
         SdtCacheRepository cache = Configure( "myoidc", "Oauth20", OAuth20Properties(
            "Authorize-OIDCProtocolEnable", "*", "true", "Authorize-OIDCValidIDToken", "*", "true", "Authorize-OIDCAllowOnlyUserEmailVerified", "*", "true",
            "Authorize-OIDCCertificatePathFileName", "*", provider.CertificatePath, "Authorize-OIDCIssuerURL", "*", OpenIdStandIns.Issuer));
         string url = SignInUrl( cache, "myoidc");
         Assert.Contains( "&scope=openid+email&", url);

         SdtUserSDT user;
         GXBaseCollection<SdtErrorSDT> errors;
         SdtSessionSDT session = SignIn( url, "gina", new gamexternalauthenticationoauth20( context).execute, out user, out errors);
         Assert.Equal( "", Messages( errors));
         AssertSignedIn( session, "gina", "sub-gina", "myoidc");
         Assert.Equal( "gina@example.com", user.gxTpr_Email);

         session = SignIn( SignInUrl( Cache(), "myoidc"), "unverified-gina", new gamexternalauthenticationoauth20( context).execute, out user, out errors);
         Assert.Null( session);
         Assert.Equal( "516 The user's e-mail address is not verified.", Messages( errors));
      }

      [Fact]
      public void AppleSignInGivesTheUrlThenTheCodeSignsTheUserIn( )
      {
         SdtCacheRepository cache = Configure( "apple", "AppleID", "ClientId", "*", ClientId, "ClientSecret", "*", ClientSecret, "SiteURL", "*", SiteUrl);
         string url = SignInUrl( cache, "apple");
         Assert.True( url.StartsWith( "https://appleid.apple.com/auth/authorize?response_type=code&client_id=" + ClientId + "&redirect_uri=" + SiteUrl + "/oauth/gam/callback&scope=name email&state=APPOAU"), url);

         SdtUserSDT user;
         GXBaseCollection<SdtErrorSDT> errors;
         SdtSessionSDT session = SignIn( url, "hank", new gamexternalauthenticationapple( context).execute, out user, out errors);
         Assert.Equal( "", Messages( errors));
         AssertSignedIn( session, "sub-hank", "sub-hank", "apple");

         session = SignIn( SignInUrl( Cache(), "apple"), "denied-hank", new gamexternalauthenticationapple( context).execute, out user, out errors);
         Assert.Null( session);
         Assert.Equal( "202 Sign-in with apple sign-in failed: Code:invalid_grant", Messages( errors));
      }

      /// <summary>The SAML 2.0 procedure calls no provider: the site's assertion endpoint (not part of the
      /// program) stores the assertion's attributes under the state, as gamlogintmpapichild keeps them,
      /// and returns with the assertion's id as the token.</summary>
      [Fact]
      public void Saml20SignInGivesTheUrlThenTheAssertionSignsTheUserIn( )
      {
         SdtCacheRepository cache = Configure( "mysaml", "Saml20", "LocalSiteURL", "*", SiteUrl,
            "UserInfoRes-UserExternalId", "NameID", "", "UserInfoRes-UserEmail", "mail", "", "UserInfoRes-UserName", "uid", "", "UserInfoRes-UserLastName", "sn", "false");
         string url = SignInUrl( cache, "mysaml");
         Assert.StartsWith( SiteUrl + "/saml/gam/signin?state=SMLOAU", url);
         string state = Query( url, "state");
         string attributes = "[{\"Key\":\"NameID\",\"Value\":\"nid-ivy\"},{\"Key\":\"Mail\",\"Value\":\"ivy@example.com\"},{\"Key\":\"uid\",\"Value\":\"ivy\"},{\"Key\":\"sn\",\"Value\":\"Saml\"}]";
         GXBaseCollection<SdtErrorSDT> errors;
         new gamlogintmpapichild( context).execute( "set", cache, state, "SAML", ref attributes, out errors);
         Assert.Equal( "", Messages( errors));

         SdtGAMExternalAuthenticatinInputSDT input = new SdtGAMExternalAuthenticatinInputSDT( context);
         input.gxTpr_Parm_token = "_assertion-1";
         SdtUserSDT user;
         SdtSessionSDT session = CallBack( state, input, new gamexternalauthenticationsaml20( context).execute, out user, out errors);
         Assert.Equal( "", Messages( errors));
         AssertSignedIn( session, "ivy", "nid-ivy", "mysaml");
         Assert.Equal( "Saml", user.gxTpr_Lastname);

         session = CallBack( Query( SignInUrl( Cache(), "mysaml"), "state"), new SdtGAMExternalAuthenticatinInputSDT( context), new gamexternalauthenticationsaml20( context).execute, out user, out errors);
         Assert.Null( session);
         Assert.Equal( 204, errors.Cast<SdtErrorSDT>().Single().gxTpr_Code);
      }

      void AssertSignedIn( SdtSessionSDT session, string name, string externalId, string authType)
      {
         Assert.NotNull( session);
         SdtUser stored = new SdtUser( context);
         stored.Load( session.gxTpr_User.gxTpr_Guid);
         Assert.True( stored.Success());
         Assert.Equal( name, stored.gxTpr_Username);
         Assert.Equal( externalId, stored.gxTpr_Userextid);
         Assert.Equal( authType, stored.gxTpr_Userauttypename.Trim());
         Assert.StartsWith( RepositoryGuid + "!", session.gxTpr_Token);
      }

      static string Messages( GXBaseCollection<SdtErrorSDT> errors)
      {
         return string.Join( "; ", errors.Cast<SdtErrorSDT>().Select( e => e.gxTpr_Code + " " + e.gxTpr_Message));
      }
   }
}

using System;
using System.Linq;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Security.API;
using GeneXus.Utils;
using SignIn.Stubs;
using Xunit;

namespace Security.Tests
{
   // [J5] Sign-in through Twitter (OAuth 1.0a) against the stand-in in
   // stubs/SignIn/OAuthProviderStandIns.cs.
   [Collection( "database")]
   public class ExternalSignInOAuthTests : IDisposable
   {
      const string RepositoryGuid = "92b783a2-2a50-4261-8ba7-684fb780967d";
      const string ClientId = "client-9";
      const string ClientSecret = "secret-9";
      const string SiteUrl = "http://app.example.com/app";

      readonly TestRepository repository = TestRepository.Initialized();
      readonly OAuthProviderStandIns provider = new OAuthProviderStandIns( ClientId, ClientSecret);
      readonly IGxContext context = new GxContext();

      public ExternalSignInOAuthTests( )
      {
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

      /// <summary>The call back from the provider with the state and the answer, as the sign-in return
      /// page takes it: the saved login state is read back, the type's procedure gets the token and
      /// the user's data (step 3), and the user is created or updated as gamauthenticationlogin does
      /// it and a session is opened as gamconnectasadministrator does.</summary>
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

      SdtSessionSDT TwitterCallBack( string login, out SdtUserSDT user, out GXBaseCollection<SdtErrorSDT> errors)
      {
         SdtCacheRepository cache = Configure( "twitter", "Twitter", "ConsumerKey", "*", ClientId, "ConsumerSecret", "*", ClientSecret, "CallbackURL", "*", SiteUrl);
         string url = SignInUrl( cache, "twitter");
         Assert.True( url.StartsWith( "https://api.twitter.com/oauth/authenticate?oauth_token=rt-"), url);
         string back = provider.Authorize( url, login);
         Assert.StartsWith( SiteUrl + "/oauth/gam/callback?state=TWTOAU", back);
         SdtGAMExternalAuthenticatinInputSDT input = new SdtGAMExternalAuthenticatinInputSDT( context);
         input.gxTpr_Parm_oauthtoken = Query( back, "oauth_token");
         input.gxTpr_Parm_oauthverifier = Query( back, "oauth_verifier");
         return CallBack( Query( back, "state"), input, new gamexternalauthenticationtwitter( context).execute, out user, out errors);
      }

      [Fact]
      public void TwitterSignInGivesTheUrlThenTheVerifierSignsTheUserIn( )
      {
         SdtUserSDT user;
         GXBaseCollection<SdtErrorSDT> errors;
         SdtSessionSDT session = TwitterCallBack( "erin", out user, out errors);
         Assert.Equal( "", Messages( errors));
         AssertSignedIn( session, "erin", "erin@example.com", "twitter");
         Assert.Equal( "https://twitter.com/erin", user.gxTpr_Urlprofile);
      }

      [Fact]
      public void TwitterRefusingTheVerifierIsReportedWithItsMessageAndNoSession( )
      {
         SdtUserSDT user;
         GXBaseCollection<SdtErrorSDT> errors;
         SdtSessionSDT session = TwitterCallBack( "denied-erin", out user, out errors);
         Assert.Null( session);
         Assert.Equal( 97, errors.Cast<SdtErrorSDT>().Single().gxTpr_Code);
         Assert.Contains( "Invalid or expired token. - Code:89", errors.Cast<SdtErrorSDT>().Single().gxTpr_Message);
      }

      void AssertSignedIn( SdtSessionSDT session, string name, string email, string authType)
      {
         Assert.NotNull( session);
         SdtUser stored = new SdtUser( context);
         stored.Load( session.gxTpr_User.gxTpr_Guid);
         Assert.True( stored.Success());
         Assert.Equal( name, stored.gxTpr_Username);
         Assert.Equal( email, stored.gxTpr_Useremail);
         Assert.Equal( authType, stored.gxTpr_Userauttypename.Trim());
         Assert.StartsWith( RepositoryGuid + "!", session.gxTpr_Token);
      }

      static string Messages( GXBaseCollection<SdtErrorSDT> errors)
      {
         return string.Join( "; ", errors.Cast<SdtErrorSDT>().Select( e => e.gxTpr_Code + " " + e.gxTpr_Message));
      }
   }
}

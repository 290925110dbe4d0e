using System;
using System.Collections.Generic;
using System.Linq;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Security.API;
using GeneXus.Utils;
using Xunit;

namespace Security.Tests
{
   /// <summary>The steps of a sign-in through an outside authentication type, each as the program or
   /// its pages call it, that the ExternalSignIn test classes share, on a repository that
   /// -initialize created.</summary>
   public abstract class SignInSteps : IDisposable
   {
      protected readonly TestRepository repository = TestRepository.Initialized();
      protected readonly IGxContext context = new GxContext();
      IDisposable provider;

      /// <summary>Points the host names that the code names at the provider's stand-in, until
      /// Dispose, which also disposes of the stand-in.</summary>
      protected void UseProvider( IDisposable provider, string hostMap)
      {
         this.provider = provider;
         Config.SetValue( "HttpHostMap", hostMap);
      }

      public virtual void Dispose( )
      {
         if (provider != null)
            provider.Dispose();
         Config.SetValue( "HttpHostMap", "");
         repository.Dispose();
      }

      protected delegate void ProviderStep( short step, SdtCacheRepository cache, SdtCacheRepository_Authentication authType, ref SdtLoginTmpParSDT loginTmpPar, ref SdtGAMExternalAuthenticatinInputSDT input, ref SdtValidRequiredDataParSDT validRequiredData, ref SdtUserSDT user, ref SdtSessionSDT session, out string redirectUrl, out SdtGAMExternalAuthenticationOutputSDT output, out GXBaseCollection<SdtErrorSDT> errors);

      protected SdtCacheRepository Cache( )
      {
         return TestRepository.LoadCache( context);
      }

      /// <summary>Stores an authentication type with its properties (id, token, value) as the program
      /// stores it, and gives the repository cache loaded afresh.</summary>
      protected SdtCacheRepository Configure( string name, string type, params string[] properties)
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

      /// <summary>Configure with properties (id, value), each of token "*".</summary>
      protected SdtCacheRepository ConfigureAnyToken( string name, string type, params string[] properties)
      {
         List<string> withTokens = new List<string>();
         for (int i = 0; i < properties.Length; i += 2)
            withTokens.AddRange( new[] { properties[i], "*", properties[i + 1] });
         return Configure( name, type, withTokens.ToArray());
      }

      /// <summary>The first call of a redirecting type: gamauthenticationlogin with the type, session
      /// type 3, gives the URL.</summary>
      protected string SignInUrl( SdtCacheRepository cache, string typeName, out GXBaseCollection<SdtErrorSDT> errors)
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
         new gamauthenticationlogin( context).execute( cache, "", ref par, out authType, out authType2FA, out user, out policy, out url, out output, out events, out errors);
         return url;
      }

      /// <summary>The sign-in URL, given without errors.</summary>
      protected string SignInUrl( SdtCacheRepository cache, string typeName)
      {
         GXBaseCollection<SdtErrorSDT> errors;
         string url = SignInUrl( cache, typeName, out errors);
         Assert.Equal( "", Messages( errors));
         return url;
      }

      /// <summary>The provider's answer as the type's procedure takes it: the access code.</summary>
      protected SdtGAMExternalAuthenticatinInputSDT CodeInput( string code)
      {
         SdtGAMExternalAuthenticatinInputSDT input = new SdtGAMExternalAuthenticatinInputSDT( context);
         input.gxTpr_Parm_accesscode = code;
         return input;
      }

      /// <summary>The start of the call back: the repository cache, and the login state saved under
      /// the state read back, whose authentication type must be valid.</summary>
      protected SdtCacheRepository_Authentication LoginState( string state, out SdtCacheRepository cache, out SdtLoginTmpParSDT loginTmpPar)
      {
         cache = Cache();
         loginTmpPar = new SdtLoginTmpParSDT( context);
         loginTmpPar.gxTpr_Gamtokenstate = state;
         GXBaseCollection<SdtErrorSDT> errors;
         new gamlogintmpapi( context).execute( "gem", ref cache, ref loginTmpPar, out errors);
         Assert.Equal( "", Messages( errors));
         string typeName = loginTmpPar.gxTpr_Authenticationtypename, masterGuid;
         bool valid;
         SdtCacheRepository_Authentication authType;
         new gamvalidrepositoryauthenticationtype( context).execute( cache, false, out masterGuid, ref typeName, out authType, out valid);
         Assert.True( valid);
         return authType;
      }

      /// <summary>The user that the type's procedure gave, found by its external id or e-mail, then
      /// created or updated as gamauthenticationlogin does it (in the repository's namespace when
      /// inNamespace); tells whether the user is fit to sign in.</summary>
      protected bool UpdateOrCreateUser( SdtCacheRepository cache, SdtCacheRepository_Authentication authType, bool inNamespace, SdtGAMExternalAuthenticationOutputSDT output, ref SdtValidRequiredDataParSDT validRequiredData, ref SdtUserSDT user, out string authTypeName, out GXBaseCollection<SdtErrorSDT> errors)
      {
         authTypeName = authType.gxTpr_Name;
         string userGuid;
         bool exists;
         new gamsearchuserbyexternalidemail( context).execute( cache, ref user, authType.gxTpr_Type, authType.gxTpr_Name, false, ref authTypeName, out userGuid, out exists, out errors);
         Assert.Equal( "", Messages( errors));
         if (inNamespace)
            user.gxTpr_Namespace = cache.gxTpr_Namespace;
         user.gxTpr_Authenticationtypename = authTypeName;
         user.gxTpr_Isactive = true;
         user.gxTpr_Passwordneverexpires = true;
         bool userOk, dataComplete;
         SdtGAMAuthenticationUserExecuteEventsSDT events;
         new gamupdateorcreateuseringam( context).execute( cache, true, "", exists, false, authType, false, authTypeName, output, ref validRequiredData, ref userGuid, ref user, out userOk, out dataComplete, out events, out errors);
         return userOk;
      }

      /// <summary>The call back from the provider with the state and its answer, as the sign-in return
      /// page takes it: the saved login state is read back, the type's procedure gets the token and
      /// the user's data (step 3), and the user is created or updated as gamauthenticationlogin does
      /// it and a session is opened as gamconnectasadministrator does; null when a step fails.</summary>
      protected SdtSessionSDT CallBack( string state, SdtGAMExternalAuthenticatinInputSDT input, ProviderStep step, out SdtUserSDT user, out GXBaseCollection<SdtErrorSDT> errors)
      {
         SdtCacheRepository cache;
         SdtLoginTmpParSDT loginTmpPar;
         SdtCacheRepository_Authentication authType = LoginState( state, out cache, out loginTmpPar);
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
         string authTypeName;
         bool userOk = UpdateOrCreateUser( cache, authType, true, output, ref validRequiredData, ref user, out authTypeName, out errors);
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

      /// <summary>The stored user of a session that the sign-in opened with the type, its token one
      /// of the repository.</summary>
      protected SdtUser SignedInUser( SdtSessionSDT session, string authType)
      {
         Assert.NotNull( session);
         SdtUser stored = new SdtUser( context);
         stored.Load( session.gxTpr_User.gxTpr_Guid);
         Assert.True( stored.Success());
         Assert.Equal( authType, stored.gxTpr_Userauttypename.Trim());
         Assert.StartsWith( TestRepository.RepositoryGuid + "!", session.gxTpr_Token);
         return stored;
      }

      protected void AssertSignedIn( SdtSessionSDT session, string name, string externalId, string authType)
      {
         SdtUser stored = SignedInUser( session, authType);
         Assert.Equal( name, stored.gxTpr_Username);
         Assert.Equal( externalId, stored.gxTpr_Userextid);
      }

      protected static string Query( string url, string name)
      {
         foreach (string pair in new Uri( url).Query.TrimStart( '?').Split( '&'))
            if (pair.StartsWith( name + "="))
               return Uri.UnescapeDataString( pair.Substring( name.Length + 1));
         return "";
      }

      protected static string Messages( GXBaseCollection<SdtErrorSDT> errors)
      {
         return string.Join( "; ", errors.Cast<SdtErrorSDT>().Select( e => e.gxTpr_Code + " " + e.gxTpr_Message));
      }
   }
}

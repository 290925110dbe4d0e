/*
 * Describes one authentication entry of the kind a repository keeps in its authentication
 * collection. Each entry has a name, type, function, description and image names, flags for what
 * the entry needs from the user, and one settings object for each kind of provider. Both
 * constructors run the GxUserType base and then initialize. initialize sets the string properties
 * to empty and creates a new object for every provider section and for the two-factor settings.
 * The bool flags are left false. The class itself does not link gxTpr_Type to which provider
 * section is filled in.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtCacheRepository_Authentication : GxUserType
   {
      public SdtCacheRepository_Authentication( ) : base()
      {
         initialize( );
      }

      public SdtCacheRepository_Authentication( IGxContext context ) : base(context)
      {
         initialize( );
      }

      /// <summary>
      /// Building one entry allocates all provider sections at once. That includes the OAuth20
      /// chain with its authorize, token, user-info and OpenID Connect objects, and the SAML
      /// user-info section with its collection. So even an entry used for a single type carries all
      /// of them.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Apple = new SdtCacheRepository_Authentication_Apple( );
         gxTpr_Bigimagename = "";
         gxTpr_Custom = new SdtCacheRepository_Authentication_Custom( );
         gxTpr_Description = "";
         gxTpr_Externalwebservice = new SdtCacheRepository_Authentication_ExternalWebService( );
         gxTpr_Facebook = new SdtCacheRepository_Authentication_Facebook( );
         gxTpr_Function = "";
         gxTpr_Gamremote = new SdtCacheRepository_Authentication_GAMRemote( );
         gxTpr_Gamremoterest = new SdtCacheRepository_Authentication_GAMRemoteRest( );
         gxTpr_Google = new SdtCacheRepository_Authentication_Google( );
         gxTpr_Impersonate = "";
         gxTpr_Name = "";
         gxTpr_Oauth20 = new SdtCacheRepository_Authentication_OAuth20( );
         gxTpr_Otp = new SdtCacheRepository_Authentication_OTP( );
         gxTpr_Saml = new SdtCacheRepository_Authentication_Saml( );
         gxTpr_Smallimagename = "";
         gxTpr_Twitter = new SdtCacheRepository_Authentication_Twitter( );
         // Like the provider sections above, this object is built without the constructor's
         // context.
         gxTpr_Twofactorauthentication = new SdtRepositoryTwoFactorAuthenticationSDT( );
         gxTpr_Type = "";
         gxTpr_Wechat = new SdtCacheRepository_Authentication_Wechat( );
      }

      public SdtCacheRepository_Authentication_Apple gxTpr_Apple { get; set; }
      public string gxTpr_Bigimagename { get; set; }
      public SdtCacheRepository_Authentication_Custom gxTpr_Custom { get; set; }
      public string gxTpr_Description { get; set; }
      public SdtCacheRepository_Authentication_ExternalWebService gxTpr_Externalwebservice { get; set; }
      public SdtCacheRepository_Authentication_Facebook gxTpr_Facebook { get; set; }
      public string gxTpr_Function { get; set; }
      public SdtCacheRepository_Authentication_GAMRemote gxTpr_Gamremote { get; set; }
      public SdtCacheRepository_Authentication_GAMRemoteRest gxTpr_Gamremoterest { get; set; }
      public SdtCacheRepository_Authentication_Google gxTpr_Google { get; set; }
      public string gxTpr_Impersonate { get; set; }
      /// <summary>
      /// initialize does not set this flag or the later bool properties, so they all start false.
      /// </summary>
      public bool gxTpr_Isotp { get; set; }
      public bool gxTpr_Istotp { get; set; }
      public string gxTpr_Name { get; set; }
      public bool gxTpr_Needusername { get; set; }
      public bool gxTpr_Needuserpassword { get; set; }
      public SdtCacheRepository_Authentication_OAuth20 gxTpr_Oauth20 { get; set; }
      public SdtCacheRepository_Authentication_OTP gxTpr_Otp { get; set; }
      public bool gxTpr_Redirtoauthenticate { get; set; }
      public SdtCacheRepository_Authentication_Saml gxTpr_Saml { get; set; }
      public string gxTpr_Smallimagename { get; set; }
      public SdtCacheRepository_Authentication_Twitter gxTpr_Twitter { get; set; }
      public SdtRepositoryTwoFactorAuthenticationSDT gxTpr_Twofactorauthentication { get; set; }
      public string gxTpr_Type { get; set; }
      public bool gxTpr_Useforfirstfactorauthentication { get; set; }
      public SdtCacheRepository_Authentication_Wechat gxTpr_Wechat { get; set; }
   }
}

/*
 * Holds a generic OAuth 2.0 provider's settings, split into the authorize step, the token step and
 * the user-info step. It also has name/value pairs for client id, client secret and redirect URL.
 * Both constructors call initialize, which creates a new object for each step and sets the pair
 * strings to empty. The two bool flags stay false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtCacheRepository_Authentication_OAuth20 : GxUserType
   {
      public SdtCacheRepository_Authentication_OAuth20( ) : base()
      {
         initialize( );
      }

      public SdtCacheRepository_Authentication_OAuth20( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Authorize = new SdtCacheRepository_Authentication_OAuth20_Authorize( );
         // Each pair keeps a parameter name apart from its value. The step objects carry the
         // matching _include flags, for example gxTpr_Clientid_include in both the authorize and
         // token sections.
         gxTpr_Clientid_name = "";
         gxTpr_Clientid_value = "";
         gxTpr_Clientsecret_name = "";
         gxTpr_Clientsecret_value = "";
         gxTpr_Redirecturl_name = "";
         gxTpr_Redirecturl_value = "";
         gxTpr_Token = new SdtCacheRepository_Authentication_OAuth20_Token( );
         gxTpr_Userinfo = new SdtCacheRepository_Authentication_OAuth20_UserInfo( );
      }

      public SdtCacheRepository_Authentication_OAuth20_Authorize gxTpr_Authorize { get; set; }
      public string gxTpr_Clientid_name { get; set; }
      public string gxTpr_Clientid_value { get; set; }
      public string gxTpr_Clientsecret_name { get; set; }
      public string gxTpr_Clientsecret_value { get; set; }
      public bool gxTpr_Redirecttoauthenticate { get; set; }
      public bool gxTpr_Redirecturl_iscustom { get; set; }
      public string gxTpr_Redirecturl_name { get; set; }
      public string gxTpr_Redirecturl_value { get; set; }
      public SdtCacheRepository_Authentication_OAuth20_Token gxTpr_Token { get; set; }
      public SdtCacheRepository_Authentication_OAuth20_UserInfo gxTpr_Userinfo { get; set; }
   }
}

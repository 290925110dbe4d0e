/*
 * Holds the SAML settings of an authentication entry. These are the identity and service provider
 * entity ids, endpoint locations, the local site URL, the NameID format and the authentication
 * context. It also has two key-store groups, three bool switches and a nested user-info mapping.
 * Both constructors call initialize, which sets every string to empty and creates a new user-info
 * object, and the bools stay false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtCacheRepository_Authentication_Saml : GxUserType
   {
      public SdtCacheRepository_Authentication_Saml( ) : base()
      {
         initialize( );
      }

      public SdtCacheRepository_Authentication_Saml( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Authncontext = "";
         gxTpr_Criteriakey = "";
         gxTpr_Identityproviderentityid = "";
         // Two parallel key-store groups follow, with names that do not line up. The credential
         // group uses gxTpr_Keystorecredential, gxTpr_Keystpathcredential,
         // gxTpr_Keystpwdcredential and gxTpr_Keyaliascredential. The trust group uses
         // gxTpr_Keystoretrustcred, gxTpr_Keystorefilepathtrustcred, gxTpr_Keystorepwdtrustcred
         // and gxTpr_Keyaliastrustcred.
         gxTpr_Keyaliascredential = "";
         gxTpr_Keyaliastrustcred = "";
         gxTpr_Keystorecredential = "";
         gxTpr_Keystorefilepathtrustcred = "";
         gxTpr_Keystorepwdtrustcred = "";
         gxTpr_Keystoretrustcred = "";
         gxTpr_Keystpathcredential = "";
         gxTpr_Keystpwdcredential = "";
         gxTpr_Localsiteurl = "";
         gxTpr_Nameidpolicyformat = "";
         gxTpr_Samlendpointlocation = "";
         gxTpr_Serviceproviderentityid = "";
         gxTpr_Singlelogoutendpoint = "";
         gxTpr_Userinfo = new SdtCacheRepository_Authentication_Saml_UserInfo( );
      }

      public string gxTpr_Authncontext { get; set; }
      public string gxTpr_Criteriakey { get; set; }
      public bool gxTpr_Disablesinglelogout { get; set; }
      public bool gxTpr_Forceauthn { get; set; }
      public string gxTpr_Identityproviderentityid { get; set; }
      public bool gxTpr_Isredirectbinding { get; set; }
      public string gxTpr_Keyaliascredential { get; set; }
      public string gxTpr_Keyaliastrustcred { get; set; }
      public string gxTpr_Keystorecredential { get; set; }
      public string gxTpr_Keystorefilepathtrustcred { get; set; }
      public string gxTpr_Keystorepwdtrustcred { get; set; }
      public string gxTpr_Keystoretrustcred { get; set; }
      public string gxTpr_Keystpathcredential { get; set; }
      public string gxTpr_Keystpwdcredential { get; set; }
      public string gxTpr_Localsiteurl { get; set; }
      public string gxTpr_Nameidpolicyformat { get; set; }
      public string gxTpr_Samlendpointlocation { get; set; }
      public string gxTpr_Serviceproviderentityid { get; set; }
      public string gxTpr_Singlelogoutendpoint { get; set; }
      public SdtCacheRepository_Authentication_Saml_UserInfo gxTpr_Userinfo { get; set; }
   }
}

/*
 * Holds the OpenID Connect options of an OAuth 2.0 authorize section. These are an enable flag, an
 * issuer URL, a certificate file path, and two flags about the ID token and the user's verified
 * email. initialize sets the two strings to empty, and the three flags start false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtCacheRepository_Authentication_OAuth20_Authorize_OpenIDConnect : GxUserType
   {
      public SdtCacheRepository_Authentication_OAuth20_Authorize_OpenIDConnect( ) : base()
      {
         initialize( );
      }

      public SdtCacheRepository_Authentication_OAuth20_Authorize_OpenIDConnect( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Certificatepathfilename = "";
         gxTpr_Issuerurl = "";
      }

      public bool gxTpr_Allowonlyuseremailverified { get; set; }
      public string gxTpr_Certificatepathfilename { get; set; }
      public bool gxTpr_Enable { get; set; }
      public string gxTpr_Issuerurl { get; set; }
      public bool gxTpr_Valididtoken { get; set; }
   }
}

/*
 * Address part of the OpenID Connect user, made of street, locality, region and postal code
 * strings. Both constructors call initialize, which sets each one to "", so a new address reads as
 * four empty strings.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtGAMOpenIDConnectUserSDT_Address : GxUserType
   {
      public SdtGAMOpenIDConnectUserSDT_Address( ) : base()
      {
         initialize( );
      }

      public SdtGAMOpenIDConnectUserSDT_Address( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Locality = "";
         gxTpr_Postal_code = "";
         gxTpr_Region = "";
         gxTpr_Street_address = "";
      }

      public string gxTpr_Locality { get; set; }
      public string gxTpr_Postal_code { get; set; }
      public string gxTpr_Region { get; set; }
      public string gxTpr_Street_address { get; set; }
   }
}

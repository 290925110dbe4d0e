/*
 * Holds a type string and two logout strings, an endpoint and a URL, kept as separate values. Both
 * constructors run initialize, which sets all three to "".
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtAuthenticationTypeGenericSDT : GxUserType
   {
      public SdtAuthenticationTypeGenericSDT( ) : base()
      {
         initialize( );
      }

      public SdtAuthenticationTypeGenericSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Logoutendpoint = "";
         gxTpr_Logouturl = "";
         gxTpr_Type = "";
      }

      public string gxTpr_Logoutendpoint { get; set; }
      public string gxTpr_Logouturl { get; set; }
      public string gxTpr_Type { get; set; }
   }
}

/*
 * Holds a token response: four strings that InitFields sets to empty from either constructor, plus
 * Expires_in as a long.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMappleTokenSDT : GxUserType
   {
      public SdtGAMappleTokenSDT( ) : base()
      {
         InitFields( );
      }

      public SdtGAMappleTokenSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Access_token = "";
         gxTpr_Token_type = "";
         gxTpr_Refresh_token = "";
         gxTpr_Id_token = "";
      }

      public string gxTpr_Access_token { get; set; }
      public string gxTpr_Token_type { get; set; }
      /// <summary>
      /// InitFields does not set this, so as a long it starts at 0 until a caller assigns it.
      /// </summary>
      public long gxTpr_Expires_in { get; set; }
      public string gxTpr_Refresh_token { get; set; }
      public string gxTpr_Id_token { get; set; }
   }
}

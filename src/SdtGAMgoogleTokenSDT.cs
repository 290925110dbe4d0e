/*
 * Holds one access token string. InitFields sets it to empty from either constructor, so it is
 * never null before it is assigned.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMgoogleTokenSDT : GxUserType
   {
      public SdtGAMgoogleTokenSDT( ) : base()
      {
         InitFields( );
      }

      public SdtGAMgoogleTokenSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Access_token = "";
      }

      public string gxTpr_Access_token { get; set; }
   }
}

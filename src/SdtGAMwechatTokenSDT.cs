/*
 * Holds an access token paired with an Openid string. InitFields sets both to empty from either
 * constructor, so neither is null before a caller assigns it.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMwechatTokenSDT : GxUserType
   {
      public SdtGAMwechatTokenSDT( ) : base()
      {
         InitFields( );
      }

      public SdtGAMwechatTokenSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Access_token = "";
         gxTpr_Openid = "";
      }

      public string gxTpr_Access_token { get; set; }
      public string gxTpr_Openid { get; set; }
   }
}

/*
 * Holds a user profile of seven strings and one short, Sex. InitFields empties every string from
 * either constructor.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMwechatUserSDT : GxUserType
   {
      public SdtGAMwechatUserSDT( ) : base()
      {
         InitFields( );
      }

      public SdtGAMwechatUserSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Openid = "";
         gxTpr_Unionid = "";
         gxTpr_Nickname = "";
         gxTpr_Language = "";
         gxTpr_City = "";
         gxTpr_Province = "";
         gxTpr_Headimgurl = "";
      }

      public string gxTpr_Openid { get; set; }
      public string gxTpr_Unionid { get; set; }
      public string gxTpr_Nickname { get; set; }
      /// <summary>
      /// InitFields skips this, so it stays at the short default of 0 until assigned. Code that
      /// reads it cannot tell an unset value from an assigned 0.
      /// </summary>
      public short gxTpr_Sex { get; set; }
      public string gxTpr_Language { get; set; }
      public string gxTpr_City { get; set; }
      public string gxTpr_Province { get; set; }
      public string gxTpr_Headimgurl { get; set; }
   }
}

using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtOneTimePasswordSDT : GxUserType
   {
      public SdtOneTimePasswordSDT( ) : base()
      {
         InitFields( );
      }

      public SdtOneTimePasswordSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      /// <summary>
      /// Expired starts at DateTime.MinValue. Step starts at 0 and Isuserok false because
      /// InitFields does not set them.
      /// </summary>
      private void InitFields( )
      {
         gxTpr_Code = "";
         gxTpr_Expired = DateTime.MinValue;
         gxTpr_Sessiontoken = "";
      }

      public short gxTpr_Step { get; set; }
      public bool gxTpr_Isuserok { get; set; }
      public string gxTpr_Code { get; set; }
      public DateTime gxTpr_Expired { get; set; }
      public string gxTpr_Sessiontoken { get; set; }
   }
}

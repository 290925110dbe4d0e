/*
 * End of the picture chain, holding one Url string. InitFields sets it to empty from either
 * constructor, so a fresh chain yields an empty Url rather than null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMfacebookUserSDT_Picture_Data : GxUserType
   {
      public SdtGAMfacebookUserSDT_Picture_Data( ) : base()
      {
         InitFields( );
      }

      public SdtGAMfacebookUserSDT_Picture_Data( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Url = "";
      }

      public string gxTpr_Url { get; set; }
   }
}

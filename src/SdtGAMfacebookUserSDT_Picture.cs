/*
 * Middle link of the picture chain: it holds only a nested Data object, which InitFields creates
 * with the same context, so a new picture never has a null Data.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMfacebookUserSDT_Picture : GxUserType
   {
      public SdtGAMfacebookUserSDT_Picture( ) : base()
      {
         InitFields( );
      }

      public SdtGAMfacebookUserSDT_Picture( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Data = new SdtGAMfacebookUserSDT_Picture_Data(context);
      }

      public SdtGAMfacebookUserSDT_Picture_Data gxTpr_Data { get; set; }
   }
}

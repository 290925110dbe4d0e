/*
 * Wraps an error payload in one nested object: InitFields creates an SdtGAMfacebookErrorSDT_Error
 * with this instance's context, so gxTpr_Error is filled, not null, right after construction.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMfacebookErrorSDT : GxUserType
   {
      public SdtGAMfacebookErrorSDT( ) : base()
      {
         InitFields( );
      }

      public SdtGAMfacebookErrorSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Error = new SdtGAMfacebookErrorSDT_Error(context);
      }

      public SdtGAMfacebookErrorSDT_Error gxTpr_Error { get; set; }
   }
}

/*
 * Wraps one SdtErrorSDT under the Error property. It is built at construction, so a new wrapper
 * already has an error with code zero and an empty message.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtErrorRestSDT : GxUserType
   {
      public SdtErrorRestSDT( ) : base()
      {
         initialize( );
      }

      public SdtErrorRestSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Error = new SdtErrorSDT( );
      }

      public SdtErrorSDT gxTpr_Error { get; set; }
   }
}

/*
 * Holds a single string, Sub, which both constructors reset to empty through InitFields, so a
 * caller that reads it before assigning it gets an empty string, not null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMappleJWTtokenSDT : GxUserType
   {
      public SdtGAMappleJWTtokenSDT( ) : base()
      {
         InitFields( );
      }

      public SdtGAMappleJWTtokenSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Sub = "";
      }

      public string gxTpr_Sub { get; set; }
   }
}

/*
 * Holds an error payload as one string, Error, which both constructors set to empty through
 * InitFields, so a new instance never exposes null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMappleErrorSDT : GxUserType
   {
      public SdtGAMappleErrorSDT( ) : base()
      {
         InitFields( );
      }

      public SdtGAMappleErrorSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Error = "";
      }

      public string gxTpr_Error { get; set; }
   }
}

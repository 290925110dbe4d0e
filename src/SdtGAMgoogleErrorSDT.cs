/*
 * Holds an error code string and its description. InitFields sets both to empty from either
 * constructor, so an unfilled error reads as two empty strings.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMgoogleErrorSDT : GxUserType
   {
      public SdtGAMgoogleErrorSDT( ) : base()
      {
         InitFields( );
      }

      public SdtGAMgoogleErrorSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Error = "";
         gxTpr_Error_description = "";
      }

      public string gxTpr_Error { get; set; }
      public string gxTpr_Error_description { get; set; }
   }
}

/*
 * Holds the Message and Type strings of the error inside SdtGAMfacebookErrorSDT. InitFields sets
 * both to empty from either constructor, so readers never see null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMfacebookErrorSDT_Error : GxUserType
   {
      public SdtGAMfacebookErrorSDT_Error( ) : base()
      {
         InitFields( );
      }

      public SdtGAMfacebookErrorSDT_Error( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Message = "";
         gxTpr_Type = "";
      }

      public string gxTpr_Message { get; set; }
      public string gxTpr_Type { get; set; }
   }
}

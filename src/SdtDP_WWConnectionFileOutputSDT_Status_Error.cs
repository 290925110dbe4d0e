/*
 * One error in the status list: a short code, zero by default, and a message that starts as an
 * empty string. Because the code is a short, it holds values only up to 32767.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_WWConnectionFileOutputSDT_Status_Error : GxUserType
   {
      public SdtDP_WWConnectionFileOutputSDT_Status_Error( ) : base()
      {
         initialize( );
      }

      public SdtDP_WWConnectionFileOutputSDT_Status_Error( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Message = "";
      }

      public short gxTpr_Code { get; set; }
      public string gxTpr_Message { get; set; }
   }
}

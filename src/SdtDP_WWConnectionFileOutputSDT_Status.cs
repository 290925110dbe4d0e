/*
 * Status of the output: a short code that starts at zero and a list of
 * SdtDP_WWConnectionFileOutputSDT_Status_Error entries. The list is created empty, so callers can
 * add errors without first creating it.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_WWConnectionFileOutputSDT_Status : GxUserType
   {
      public SdtDP_WWConnectionFileOutputSDT_Status( ) : base()
      {
         initialize( );
      }

      public SdtDP_WWConnectionFileOutputSDT_Status( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Errors = new GXBaseCollection<SdtDP_WWConnectionFileOutputSDT_Status_Error>( );
      }

      public short gxTpr_Code { get; set; }
      public GXBaseCollection<SdtDP_WWConnectionFileOutputSDT_Status_Error> gxTpr_Errors { get; set; }
   }
}

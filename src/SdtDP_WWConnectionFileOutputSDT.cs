/*
 * Result of the connection-file step: a list of repository entries, each with its connections, and
 * a status holding a code and a list of errors. Both are created at construction, so a result with
 * no repositories still has an empty list and a status object to read.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_WWConnectionFileOutputSDT : GxUserType
   {
      public SdtDP_WWConnectionFileOutputSDT( ) : base()
      {
         initialize( );
      }

      public SdtDP_WWConnectionFileOutputSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Repconnections = new GXBaseCollection<SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem>( );
         gxTpr_Status = new SdtDP_WWConnectionFileOutputSDT_Status( );
      }

      public GXBaseCollection<SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem> gxTpr_Repconnections { get; set; }
      public SdtDP_WWConnectionFileOutputSDT_Status gxTpr_Status { get; set; }
   }
}

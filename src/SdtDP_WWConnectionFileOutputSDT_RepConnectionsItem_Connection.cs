/*
 * One connection under a repository entry of the output, given by its name and its type. Both are
 * strings, so the type is free text rather than an enum, and both start empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection : GxUserType
   {
      public SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection( ) : base()
      {
         initialize( );
      }

      public SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Connectionname = "";
         gxTpr_Connectiontype = "";
      }

      public string gxTpr_Connectionname { get; set; }
      public string gxTpr_Connectiontype { get; set; }
   }
}

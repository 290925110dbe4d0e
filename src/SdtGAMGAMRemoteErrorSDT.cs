/*
 * Pairs a numeric error code with an error message; initialize sets the message to "", and the
 * long code keeps its default of 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtGAMGAMRemoteErrorSDT : GxUserType
   {
      public SdtGAMGAMRemoteErrorSDT( ) : base()
      {
         initialize( );
      }

      public SdtGAMGAMRemoteErrorSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Error_message = "";
      }

      public long gxTpr_Error_code { get; set; }
      public string gxTpr_Error_message { get; set; }
   }
}

/*
 * Login result with a short status, a message string and a user object; initialize sets the
 * message to "" and creates a new SdtGAMWS_v10LoginOutSDT_User, while the status starts at 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtGAMWS_v10LoginOutSDT : GxUserType
   {
      public SdtGAMWS_v10LoginOutSDT( ) : base()
      {
         initialize( );
      }

      public SdtGAMWS_v10LoginOutSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_User = new SdtGAMWS_v10LoginOutSDT_User( );
         gxTpr_Wsmessage = "";
      }

      public SdtGAMWS_v10LoginOutSDT_User gxTpr_User { get; set; }
      public string gxTpr_Wsmessage { get; set; }
      public short gxTpr_Wsstatus { get; set; }
   }
}

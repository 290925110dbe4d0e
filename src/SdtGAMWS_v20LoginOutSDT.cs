/*
 * Login result with a short status, a message, application data and a user object; InitFields sets
 * the two strings to "" and creates the user with this instance's context, so only the status is
 * left at its default of 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMWS_v20LoginOutSDT : GxUserType
   {
      public SdtGAMWS_v20LoginOutSDT( ) : base()
      {
         InitFields( );
      }

      public SdtGAMWS_v20LoginOutSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Wsmessage = "";
         gxTpr_Applicationdata = "";
         gxTpr_User = new SdtGAMWS_v20LoginOutUserSDT(context);
      }

      public short gxTpr_Wsstatus { get; set; }
      public string gxTpr_Wsmessage { get; set; }
      public string gxTpr_Applicationdata { get; set; }
      public SdtGAMWS_v20LoginOutUserSDT gxTpr_User { get; set; }
   }
}

/*
 * Holds an application id, a user GUID string and an OTP code string. InitFields empties both
 * strings, while Applicationid keeps its long default of 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtOTPEventSubscriptionSDT : GxUserType
   {
      public SdtOTPEventSubscriptionSDT( ) : base()
      {
         InitFields( );
      }

      public SdtOTPEventSubscriptionSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Userguid = "";
         gxTpr_Otpcode = "";
      }

      public long gxTpr_Applicationid { get; set; }
      public string gxTpr_Userguid { get; set; }
      public string gxTpr_Otpcode { get; set; }
   }
}

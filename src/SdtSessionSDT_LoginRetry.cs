/*
 * Plain data object pairing a user login with a short number, used as the element type of
 * SdtSessionSDT's Loginretries; Userlogin starts empty and Number at 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtSessionSDT_LoginRetry : GxUserType
   {
      public SdtSessionSDT_LoginRetry( ) : base()
      {
         InitFields( );
      }

      public SdtSessionSDT_LoginRetry( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Userlogin = "";
      }

      public string gxTpr_Userlogin { get; set; }
      public short gxTpr_Number { get; set; }
   }
}

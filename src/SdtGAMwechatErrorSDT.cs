/*
 * Holds an error as an int Errcode and an Errmsg string. InitFields empties Errmsg, while Errcode
 * keeps its int default of 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMwechatErrorSDT : GxUserType
   {
      public SdtGAMwechatErrorSDT( ) : base()
      {
         InitFields( );
      }

      public SdtGAMwechatErrorSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Errmsg = "";
      }

      public int gxTpr_Errcode { get; set; }
      public string gxTpr_Errmsg { get; set; }
   }
}

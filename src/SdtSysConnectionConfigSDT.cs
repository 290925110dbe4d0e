/*
 * Plain data object with the same six string fields as the SdtSysConnectionConfig business
 * component, but without its Mode, its _Z copies, its _N flags or its Load method. InitFields,
 * called by both constructors, sets all six to empty strings, so no field starts null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtSysConnectionConfigSDT : GxUserType
   {
      public SdtSysConnectionConfigSDT( ) : base()
      {
         InitFields( );
      }

      public SdtSysConnectionConfigSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Sysconncfgkey = "";
         gxTpr_Sysconncfgname = "";
         gxTpr_Sysconncfgrep = "";
         gxTpr_Sysconncfguser = "";
         gxTpr_Sysconncfgpwd = "";
         gxTpr_Sysconncfgjson = "";
      }

      public string gxTpr_Sysconncfgkey { get; set; }
      public string gxTpr_Sysconncfgname { get; set; }
      public string gxTpr_Sysconncfgrep { get; set; }
      public string gxTpr_Sysconncfguser { get; set; }
      public string gxTpr_Sysconncfgpwd { get; set; }
      public string gxTpr_Sysconncfgjson { get; set; }
   }
}

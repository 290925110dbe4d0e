/*
 * One additional parameter as an id/value string pair; both constructors call InitFields, which
 * sets both to "", so a new parameter is empty rather than null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMWS_v10UsrPwdValAddParSDT : GxUserType
   {
      public SdtGAMWS_v10UsrPwdValAddParSDT( ) : base()
      {
         InitFields( );
      }

      public SdtGAMWS_v10UsrPwdValAddParSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Gamaddparid = "";
         gxTpr_Gamaddparvalue = "";
      }

      public string gxTpr_Gamaddparid { get; set; }
      public string gxTpr_Gamaddparvalue { get; set; }
   }
}

/*
 * One custom login parameter with id, token and value strings; both constructors call InitFields,
 * which sets all three to "" so none starts null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMWS_v20LoginCusParSDT : GxUserType
   {
      public SdtGAMWS_v20LoginCusParSDT( ) : base()
      {
         InitFields( );
      }

      public SdtGAMWS_v20LoginCusParSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Id = "";
         gxTpr_Token = "";
         gxTpr_Value = "";
      }

      public string gxTpr_Id { get; set; }
      public string gxTpr_Token { get; set; }
      public string gxTpr_Value { get; set; }
   }
}

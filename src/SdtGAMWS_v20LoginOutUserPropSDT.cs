/*
 * One user property as an id/value string pair; both constructors call InitFields, which sets each
 * to "", so a new property is empty rather than null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMWS_v20LoginOutUserPropSDT : GxUserType
   {
      public SdtGAMWS_v20LoginOutUserPropSDT( ) : base()
      {
         InitFields( );
      }

      public SdtGAMWS_v20LoginOutUserPropSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Id = "";
         gxTpr_Value = "";
      }

      public string gxTpr_Id { get; set; }
      public string gxTpr_Value { get; set; }
   }
}

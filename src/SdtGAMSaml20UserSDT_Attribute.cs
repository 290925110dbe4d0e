/*
 * One key/value string pair; both constructors call initialize, which sets key and value to "", so
 * a new attribute is an empty pair rather than nulls.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtGAMSaml20UserSDT_Attribute : GxUserType
   {
      public SdtGAMSaml20UserSDT_Attribute( ) : base()
      {
         initialize( );
      }

      public SdtGAMSaml20UserSDT_Attribute( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Key = "";
         gxTpr_Value = "";
      }

      public string gxTpr_Key { get; set; }
      public string gxTpr_Value { get; set; }
   }
}

/*
 * Holds one authentication type name and fourteen boolean flags named for profile items, from
 * email through timezone. Only the type name needs InitFields, because the booleans already start
 * false. A fresh object therefore has every flag false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtValidRequiredDataParSDT : GxUserType
   {
      public SdtValidRequiredDataParSDT( ) : base()
      {
         InitFields( );
      }

      public SdtValidRequiredDataParSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Userauttypetype = "";
      }

      public string gxTpr_Userauttypetype { get; set; }
      public bool gxTpr_Hasemail { get; set; }
      public bool gxTpr_Hasfirstname { get; set; }
      public bool gxTpr_Haslastname { get; set; }
      public bool gxTpr_Hasbirthday { get; set; }
      public bool gxTpr_Hasgender { get; set; }
      public bool gxTpr_Hasphoto { get; set; }
      public bool gxTpr_Hasphone { get; set; }
      public bool gxTpr_Hasaddress { get; set; }
      public bool gxTpr_Hascity { get; set; }
      public bool gxTpr_Hasstate { get; set; }
      public bool gxTpr_Haspostcode { get; set; }
      public bool gxTpr_Hascountry { get; set; }
      public bool gxTpr_Haslanguage { get; set; }
      public bool gxTpr_Hastimezone { get; set; }
   }
}

/*
 * Holds a user profile as eight strings, a decimal Timezone and a nested picture object.
 * InitFields empties every string and builds the picture chain: SdtGAMfacebookUserSDT_Picture
 * creates its own Data object in turn. As a result, gxTpr_Picture.gxTpr_Data.gxTpr_Url can be read
 * as an empty string right after construction.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMfacebookUserSDT : GxUserType
   {
      public SdtGAMfacebookUserSDT( ) : base()
      {
         InitFields( );
      }

      public SdtGAMfacebookUserSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Id = "";
         gxTpr_Email = "";
         gxTpr_First_name = "";
         gxTpr_Last_name = "";
         gxTpr_Birthday = "";
         gxTpr_Gender = "";
         gxTpr_Link = "";
         gxTpr_Locale = "";
         gxTpr_Picture = new SdtGAMfacebookUserSDT_Picture(context);
      }

      public string gxTpr_Id { get; set; }
      public string gxTpr_Email { get; set; }
      public string gxTpr_First_name { get; set; }
      public string gxTpr_Last_name { get; set; }
      public string gxTpr_Birthday { get; set; }
      public string gxTpr_Gender { get; set; }
      public string gxTpr_Link { get; set; }
      public string gxTpr_Locale { get; set; }
      /// <summary>
      /// InitFields leaves this out, so as a decimal it starts at 0.
      /// </summary>
      public decimal gxTpr_Timezone { get; set; }
      public SdtGAMfacebookUserSDT_Picture gxTpr_Picture { get; set; }
   }
}

/*
 * Holds a user profile of seven strings with no numeric or nested members. Both constructors run
 * InitFields, which sets every string, from Id_str to Time_zone, to empty. A profile that was
 * never filled therefore reads as blanks rather than nulls.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMtwitterUserSDT : GxUserType
   {
      public SdtGAMtwitterUserSDT( ) : base()
      {
         InitFields( );
      }

      public SdtGAMtwitterUserSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Id_str = "";
         gxTpr_Name = "";
         gxTpr_Screen_name = "";
         gxTpr_Email = "";
         gxTpr_Lang = "";
         gxTpr_Profile_image_url = "";
         gxTpr_Time_zone = "";
      }

      public string gxTpr_Id_str { get; set; }
      public string gxTpr_Name { get; set; }
      public string gxTpr_Screen_name { get; set; }
      public string gxTpr_Email { get; set; }
      public string gxTpr_Lang { get; set; }
      public string gxTpr_Profile_image_url { get; set; }
      public string gxTpr_Time_zone { get; set; }
   }
}

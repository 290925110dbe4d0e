/*
 * Holds an OpenID Connect user profile as flat fields: name parts, nickname, email and its
 * verified flag, gender, birthdate, locale, zone info, phone, picture and profile strings, plus a
 * nested address object. Both constructors call initialize, which creates a new address and sets
 * every string to "", so only the email-verified bool is left at its default of false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtGAMOpenIDConnectUserSDT : GxUserType
   {
      public SdtGAMOpenIDConnectUserSDT( ) : base()
      {
         initialize( );
      }

      public SdtGAMOpenIDConnectUserSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         // The address is created here, so its fields can be read on a new instance without a null
         // check.
         gxTpr_Address = new SdtGAMOpenIDConnectUserSDT_Address( );
         gxTpr_Birthdate = "";
         gxTpr_Email = "";
         gxTpr_Family_name = "";
         gxTpr_Gender = "";
         gxTpr_Given_name = "";
         gxTpr_Locale = "";
         gxTpr_Middle_name = "";
         gxTpr_Name = "";
         gxTpr_Nickname = "";
         gxTpr_Phone_number = "";
         gxTpr_Picture = "";
         gxTpr_Profile = "";
         gxTpr_Zoneinfo = "";
      }

      public SdtGAMOpenIDConnectUserSDT_Address gxTpr_Address { get; set; }
      /// <summary>
      /// Kept as a string, not a DateTime, so no date parsing happens here.
      /// </summary>
      public string gxTpr_Birthdate { get; set; }
      public string gxTpr_Email { get; set; }
      public bool gxTpr_Email_verified { get; set; }
      public string gxTpr_Family_name { get; set; }
      public string gxTpr_Gender { get; set; }
      public string gxTpr_Given_name { get; set; }
      public string gxTpr_Locale { get; set; }
      public string gxTpr_Middle_name { get; set; }
      public string gxTpr_Name { get; set; }
      public string gxTpr_Nickname { get; set; }
      public string gxTpr_Phone_number { get; set; }
      public string gxTpr_Picture { get; set; }
      public string gxTpr_Profile { get; set; }
      public string gxTpr_Zoneinfo { get; set; }
   }
}

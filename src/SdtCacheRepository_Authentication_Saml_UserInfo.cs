/*
 * Maps a SAML response onto user data by naming the attributes to read for email, user name, first
 * and last name, birthday, gender, language, time zone, image, profile URL, external id and error
 * text. A collection holds further property mappings. It mirrors the response part of the OAuth
 * 2.0 user-info section but has no request fields and no verified-email name. Both constructors
 * call initialize, which sets the strings to empty and builds a new collection, and the last-name
 * flag starts false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtCacheRepository_Authentication_Saml_UserInfo : GxUserType
   {
      public SdtCacheRepository_Authentication_Saml_UserInfo( ) : base()
      {
         initialize( );
      }

      public SdtCacheRepository_Authentication_Saml_UserInfo( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Responseerrordescription_name = "";
         gxTpr_Responseuserbirthday_name = "";
         gxTpr_Responseuseremail_name = "";
         gxTpr_Responseuserexternalid_name = "";
         gxTpr_Responseuserfirstname_name = "";
         gxTpr_Responseusergender_name = "";
         gxTpr_Responseusergender_values = "";
         gxTpr_Responseuserlanguage_name = "";
         gxTpr_Responseuserlastname_name = "";
         gxTpr_Responseusername_name = "";
         // Each object gets its own collection, so adding mappings to one SAML section does not
         // change another.
         gxTpr_Responseuserproperties = new GXBaseCollection<SdtPropertySimpleSDT>( );
         gxTpr_Responseusertimezone_name = "";
         gxTpr_Responseuserurlimage_name = "";
         gxTpr_Responseuserurlprofile_name = "";
      }

      public string gxTpr_Responseerrordescription_name { get; set; }
      public string gxTpr_Responseuserbirthday_name { get; set; }
      public string gxTpr_Responseuseremail_name { get; set; }
      public string gxTpr_Responseuserexternalid_name { get; set; }
      public string gxTpr_Responseuserfirstname_name { get; set; }
      public string gxTpr_Responseusergender_name { get; set; }
      public string gxTpr_Responseusergender_values { get; set; }
      public string gxTpr_Responseuserlanguage_name { get; set; }
      /// <summary>
      /// initialize does not set this flag, so it is false on a new object.
      /// </summary>
      public bool gxTpr_Responseuserlastname_generateautomatic { get; set; }
      public string gxTpr_Responseuserlastname_name { get; set; }
      public string gxTpr_Responseusername_name { get; set; }
      public GXBaseCollection<SdtPropertySimpleSDT> gxTpr_Responseuserproperties { get; set; }
      public string gxTpr_Responseusertimezone_name { get; set; }
      public string gxTpr_Responseuserurlimage_name { get; set; }
      public string gxTpr_Responseuserurlprofile_name { get; set; }
   }
}

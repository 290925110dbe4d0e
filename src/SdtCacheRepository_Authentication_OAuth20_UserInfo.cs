/*
 * Describes the user-info request of an OAuth 2.0 provider and how to map its response onto user
 * data. The request side has the URL, method, header, extra parameters, and parameter names with
 * _include flags. The response side names the fields for email, user name, first and last name,
 * birthday, gender, language, time zone, image, profile URL, external id, verified email and error
 * text. A collection holds additional property mappings. Both constructors call initialize, which
 * sets the strings to empty and creates a new collection, and the bool flags start false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtCacheRepository_Authentication_OAuth20_UserInfo : GxUserType
   {
      public SdtCacheRepository_Authentication_OAuth20_UserInfo( ) : base()
      {
         initialize( );
      }

      public SdtCacheRepository_Authentication_OAuth20_UserInfo( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Accesstoken_name = "";
         gxTpr_Additionalparameters = "";
         // These names belong to this section and are separate from the client id and secret names
         // on the OAuth20 section.
         gxTpr_Clientid_name = "";
         gxTpr_Clientsecret_name = "";
         gxTpr_Header_key = "";
         gxTpr_Header_value = "";
         gxTpr_Method = "";
         gxTpr_Responseerrordescription_name = "";
         gxTpr_Responseuserbirthday_name = "";
         gxTpr_Responseuseremail_name = "";
         gxTpr_Responseuserexternalid_name = "";
         gxTpr_Responseuserfirstname_name = "";
         gxTpr_Responseusergender_name = "";
         // Kept apart from the gender field name: _name says which field to read, while _values
         // holds a separate string. It is empty on a new object, and this class does not define
         // its format.
         gxTpr_Responseusergender_values = "";
         gxTpr_Responseuserlanguage_name = "";
         gxTpr_Responseuserlastname_name = "";
         gxTpr_Responseusername_name = "";
         // A new collection is built for each object, so two user-info sections never share
         // property mappings at the start.
         gxTpr_Responseuserproperties = new GXBaseCollection<SdtPropertySimpleSDT>( );
         gxTpr_Responseusertimezone_name = "";
         gxTpr_Responseuserurlimage_name = "";
         gxTpr_Responseuserurlprofile_name = "";
         gxTpr_Responseuserverifiedemail_name = "";
         gxTpr_Url = "";
      }

      public bool gxTpr_Accesstoken_include { get; set; }
      public string gxTpr_Accesstoken_name { get; set; }
      public string gxTpr_Additionalparameters { get; set; }
      public bool gxTpr_Clientid_include { get; set; }
      public string gxTpr_Clientid_name { get; set; }
      public bool gxTpr_Clientsecret_include { get; set; }
      public string gxTpr_Clientsecret_name { get; set; }
      public string gxTpr_Header_key { get; set; }
      public string gxTpr_Header_value { get; set; }
      public string gxTpr_Method { get; set; }
      public string gxTpr_Responseerrordescription_name { get; set; }
      public string gxTpr_Responseuserbirthday_name { get; set; }
      public string gxTpr_Responseuseremail_name { get; set; }
      public string gxTpr_Responseuserexternalid_name { get; set; }
      public string gxTpr_Responseuserfirstname_name { get; set; }
      public string gxTpr_Responseusergender_name { get; set; }
      public string gxTpr_Responseusergender_values { get; set; }
      public string gxTpr_Responseuserlanguage_name { get; set; }
      public bool gxTpr_Responseuserlastname_generateautomatic { get; set; }
      public string gxTpr_Responseuserlastname_name { get; set; }
      public string gxTpr_Responseusername_name { get; set; }
      public GXBaseCollection<SdtPropertySimpleSDT> gxTpr_Responseuserproperties { get; set; }
      public string gxTpr_Responseusertimezone_name { get; set; }
      public string gxTpr_Responseuserurlimage_name { get; set; }
      public string gxTpr_Responseuserurlprofile_name { get; set; }
      public string gxTpr_Responseuserverifiedemail_name { get; set; }
      public string gxTpr_Url { get; set; }
      /// <summary>
      /// Unlike the other include flags here, this one has no matching name property in this class.
      /// </summary>
      public bool gxTpr_Userid_include { get; set; }
   }
}

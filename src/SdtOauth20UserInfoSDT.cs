/*
 * Holds a user info record: identity, contact and address strings, a Birthday date, a
 * verified-email flag, attribute and property collections, a list of role strings, and
 * Application_data and Custominfo strings. InitFields sets all eighteen strings to empty, sets
 * Birthday to DateTime.MinValue and creates the three collections. No reference member is
 * therefore null after construction.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtOauth20UserInfoSDT : GxUserType
   {
      public SdtOauth20UserInfoSDT( ) : base()
      {
         InitFields( );
      }

      public SdtOauth20UserInfoSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Guid = "";
         gxTpr_Username = "";
         gxTpr_Email = "";
         gxTpr_External_id = "";
         gxTpr_First_name = "";
         gxTpr_Last_name = "";
         // A DateTime cannot be null, so MinValue is the unset value here. Compare Birthday
         // against DateTime.MinValue before treating it as a real date.
         gxTpr_Birthday = DateTime.MinValue;
         gxTpr_Gender = "";
         gxTpr_Language = "";
         gxTpr_Timezone = "";
         gxTpr_Url_image = "";
         gxTpr_Url_profile = "";
         gxTpr_Phone = "";
         gxTpr_Address = "";
         gxTpr_City = "";
         gxTpr_State = "";
         gxTpr_Post_code = "";
         gxTpr_Attributes = new GXBaseCollection<SdtUserAttributeSDT>( context, "UserAttributeSDT", "genexus.security");
         // Roles is a GxSimpleCollection of plain strings built without a context. The two
         // GXBaseCollection members, by contrast, take the context, an item type name and a
         // namespace string.
         gxTpr_Roles = new GxSimpleCollection<string>();
         gxTpr_Initial_properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
         gxTpr_Application_data = "";
         gxTpr_Custominfo = "";
      }

      public string gxTpr_Guid { get; set; }
      public string gxTpr_Username { get; set; }
      public string gxTpr_Email { get; set; }
      /// <summary>
      /// InitFields does not set this, so it starts false; an unfilled record looks the same as one
      /// with an explicit false.
      /// </summary>
      public bool gxTpr_Verified_email { get; set; }
      public string gxTpr_External_id { get; set; }
      public string gxTpr_First_name { get; set; }
      public string gxTpr_Last_name { get; set; }
      public DateTime gxTpr_Birthday { get; set; }
      public string gxTpr_Gender { get; set; }
      public string gxTpr_Language { get; set; }
      public string gxTpr_Timezone { get; set; }
      public string gxTpr_Url_image { get; set; }
      public string gxTpr_Url_profile { get; set; }
      public string gxTpr_Phone { get; set; }
      public string gxTpr_Address { get; set; }
      public string gxTpr_City { get; set; }
      public string gxTpr_State { get; set; }
      public string gxTpr_Post_code { get; set; }
      public GXBaseCollection<SdtUserAttributeSDT> gxTpr_Attributes { get; set; }
      public GxSimpleCollection<string> gxTpr_Roles { get; set; }
      public GXBaseCollection<SdtPropertySDT> gxTpr_Initial_properties { get; set; }
      public string gxTpr_Application_data { get; set; }
      public string gxTpr_Custominfo { get; set; }
   }
}

/*
 * User part of the login result: code, email, first name and last name strings, and a list of role
 * items. Both constructors call initialize, which sets the four strings to "" and creates an empty
 * role collection, so a new user has no roles.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtGAMWS_v10LoginOutSDT_User : GxUserType
   {
      public SdtGAMWS_v10LoginOutSDT_User( ) : base()
      {
         initialize( );
      }

      public SdtGAMWS_v10LoginOutSDT_User( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Code = "";
         gxTpr_Email = "";
         gxTpr_Firstname = "";
         gxTpr_Lastname = "";
         gxTpr_Roles = new GXBaseCollection<SdtGAMWS_v10LoginOutUserSDT_RoleItem>( );
      }

      public string gxTpr_Code { get; set; }
      public string gxTpr_Email { get; set; }
      public string gxTpr_Firstname { get; set; }
      public string gxTpr_Lastname { get; set; }
      /// <summary>
      /// Each role is an SdtGAMWS_v10LoginOutUserSDT_RoleItem that wraps one code string.
      /// </summary>
      public GXBaseCollection<SdtGAMWS_v10LoginOutUserSDT_RoleItem> gxTpr_Roles { get; set; }
   }
}

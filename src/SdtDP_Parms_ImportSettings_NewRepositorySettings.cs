/*
 * Settings describing a repository: its GUID, name, namespace and description, an administrator
 * role GUID, and admin and connection user names and passwords. Three flags cover OAuth access,
 * registering users and anonymous sessions.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_Parms_ImportSettings_NewRepositorySettings : GxUserType
   {
      public SdtDP_Parms_ImportSettings_NewRepositorySettings( ) : base()
      {
         initialize( );
      }

      public SdtDP_Parms_ImportSettings_NewRepositorySettings( IGxContext context ) : base(context)
      {
         initialize( );
      }

      /// <summary>
      /// All nine strings are set to empty, not null, while the three flags keep the bool default
      /// false until a caller sets them. The password strings are kept as plain strings like every
      /// other field of this type.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Administratorroleguid = "";
         gxTpr_Adminusername = "";
         gxTpr_Adminuserpass = "";
         gxTpr_Connectionusername = "";
         gxTpr_Connectionuserpass = "";
         gxTpr_Description = "";
         gxTpr_Guid = "";
         gxTpr_Name = "";
         gxTpr_Namespace = "";
      }

      public string gxTpr_Administratorroleguid { get; set; }
      public string gxTpr_Adminusername { get; set; }
      public string gxTpr_Adminuserpass { get; set; }
      public bool gxTpr_Allowoauthaccess { get; set; }
      public bool gxTpr_Canregisterusers { get; set; }
      public string gxTpr_Connectionusername { get; set; }
      public string gxTpr_Connectionuserpass { get; set; }
      public string gxTpr_Description { get; set; }
      public bool gxTpr_Giveanonymoussessions { get; set; }
      public string gxTpr_Guid { get; set; }
      public string gxTpr_Name { get; set; }
      public string gxTpr_Namespace { get; set; }
   }
}

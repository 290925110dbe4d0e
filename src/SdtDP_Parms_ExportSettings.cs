/*
 * Settings for an export: the package name, file path, repository GUID and export type as strings.
 * Five flags choose which parts to export: event subscriptions, repository settings, roles,
 * security policies and users. Two nested objects hold lists of application ids and custom role
 * GUIDs. All strings start empty and all flags false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_Parms_ExportSettings : GxUserType
   {
      public SdtDP_Parms_ExportSettings( ) : base()
      {
         initialize( );
      }

      public SdtDP_Parms_ExportSettings( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         // Like SdtDP_Parms, these nested objects use the parameterless constructor, so the
         // context stays at this level.
         gxTpr_Applications = new SdtDP_Parms_ExportSettings_Applications( );
         gxTpr_Customroles = new SdtDP_Parms_ExportSettings_CustomRoles( );
         gxTpr_Exporttype = "";
         gxTpr_Packagefilepath = "";
         gxTpr_Packagename = "";
         gxTpr_Repositoryguid = "";
      }

      public SdtDP_Parms_ExportSettings_Applications gxTpr_Applications { get; set; }
      public SdtDP_Parms_ExportSettings_CustomRoles gxTpr_Customroles { get; set; }
      public bool gxTpr_Exporteventsubscriptions { get; set; }
      public bool gxTpr_Exportrepositorysettings { get; set; }
      public bool gxTpr_Exportroles { get; set; }
      public bool gxTpr_Exportsecuritypolicies { get; set; }
      public string gxTpr_Exporttype { get; set; }
      public bool gxTpr_Exportusers { get; set; }
      public string gxTpr_Packagefilepath { get; set; }
      public string gxTpr_Packagename { get; set; }
      public string gxTpr_Repositoryguid { get; set; }
   }
}

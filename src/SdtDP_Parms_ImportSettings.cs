/*
 * Settings for an import: the package path, repository GUID and connection file path, plus three
 * action or type strings. Flags choose each part to import (authentication types, connections,
 * event subscriptions, repository settings, roles, security policies, users) and whether to
 * generate a default connection. There is also a list of applications with per-application
 * permission flags and the settings for a new repository. Strings start empty and flags false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_Parms_ImportSettings : GxUserType
   {
      public SdtDP_Parms_ImportSettings( ) : base()
      {
         initialize( );
      }

      public SdtDP_Parms_ImportSettings( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         // Both nested references are built here: the list empty, and the new-repository settings
         // with their own empty strings. Reading Newrepositorysettings therefore never meets null,
         // even when a caller never sets it.
         gxTpr_Applications = new GXBaseCollection<SdtDP_Parms_ImportSettings_Application>( );
         gxTpr_Connectiongamfilepath = "";
         gxTpr_Importappsaction = "";
         gxTpr_Importrepositoryaction = "";
         gxTpr_Importtype = "";
         gxTpr_Newrepositorysettings = new SdtDP_Parms_ImportSettings_NewRepositorySettings( );
         gxTpr_Packagefilepath = "";
         gxTpr_Repositoryguid = "";
      }

      public GXBaseCollection<SdtDP_Parms_ImportSettings_Application> gxTpr_Applications { get; set; }
      public string gxTpr_Connectiongamfilepath { get; set; }
      public bool gxTpr_Generatedefaultconnection { get; set; }
      public string gxTpr_Importappsaction { get; set; }
      public bool gxTpr_Importauthenticationtypes { get; set; }
      public bool gxTpr_Importconnections { get; set; }
      public bool gxTpr_Importeventsubscriptions { get; set; }
      public string gxTpr_Importrepositoryaction { get; set; }
      public bool gxTpr_Importrepositorysettings { get; set; }
      public bool gxTpr_Importroles { get; set; }
      public bool gxTpr_Importsecuritypolicies { get; set; }
      public string gxTpr_Importtype { get; set; }
      public bool gxTpr_Importusers { get; set; }
      public SdtDP_Parms_ImportSettings_NewRepositorySettings gxTpr_Newrepositorysettings { get; set; }
      public string gxTpr_Packagefilepath { get; set; }
      public string gxTpr_Repositoryguid { get; set; }
   }
}

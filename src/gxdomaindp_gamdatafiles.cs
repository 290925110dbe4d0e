using System;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   /// <summary>
   /// The data files of an export package: one file per kind of data that dp_exportgamdatainternal
   /// writes, in the order it writes them. importrepository checks that each is in the package.
   /// </summary>
   public class gxdomaindp_gamdatafiles
   {
      private static readonly string[] domain = new string[] {
         "SysPars.json", "Browsers.json", "AuditoryActions.json", "OperatingSystems.json",
         "Repositories.json", "RepositoryConnections.json", "RepositoryCountries.json",
         "AuthenticationTypes.json", "SecurityPolicies.json", "Applications.json",
         "AppEnvironments.json", "AppPrmTokenTypes.json", "AppRoles.json", "AppMenus.json",
         "AppMenuOptions.json", "AppPermissions.json", "AppPrmMemPrms.json", "RoleAppPrms.json",
         "Users.json", "UserRepositories.json", "RepositoryQuestionUsers.json", "UserMemRoles.json",
         "UserMemAppRoles.json", "UserAppPrms.json", "Roles.json", "RoleMemRoles.json",
         "Countries.json", "EventSubscriptions.json"
      };

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> values = new GxSimpleCollection<string>( );
         foreach ( string file in domain )
         {
            values.Add( file, 0);
         }
         return values;
      }
   }
}

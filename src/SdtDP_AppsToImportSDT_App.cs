/*
 * One application entry for SdtDP_AppsToImportSDT. It has a GUID string, empty at first, and two
 * flags for importing permissions and updating the application, both false until set.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_AppsToImportSDT_App : GxUserType
   {
      public SdtDP_AppsToImportSDT_App( ) : base()
      {
         initialize( );
      }

      public SdtDP_AppsToImportSDT_App( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Guid = "";
      }

      public string gxTpr_Guid { get; set; }
      public bool gxTpr_Importpermissions { get; set; }
      public bool gxTpr_Updateapplication { get; set; }
   }
}

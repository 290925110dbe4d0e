/*
 * Holds an import type string and a list named Customimporttype of SdtDP_AppsToImportSDT_App
 * entries, each naming one application by GUID with its own flags. The list starts empty and the
 * type starts as an empty string.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_AppsToImportSDT : GxUserType
   {
      public SdtDP_AppsToImportSDT( ) : base()
      {
         initialize( );
      }

      public SdtDP_AppsToImportSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Customimporttype = new GXBaseCollection<SdtDP_AppsToImportSDT_App>( );
         gxTpr_Importtype = "";
      }

      public GXBaseCollection<SdtDP_AppsToImportSDT_App> gxTpr_Customimporttype { get; set; }
      public string gxTpr_Importtype { get; set; }
   }
}

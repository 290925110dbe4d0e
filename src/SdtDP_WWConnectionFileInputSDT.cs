/*
 * Input for building connection files: an admin user name and password, a short Mode, a list of
 * filters each naming a connection and a repository, and a list of target directory paths. Both
 * lists and both strings start empty and Mode starts at zero, and this type holds no rule on what
 * Mode values mean.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_WWConnectionFileInputSDT : GxUserType
   {
      public SdtDP_WWConnectionFileInputSDT( ) : base()
      {
         initialize( );
      }

      public SdtDP_WWConnectionFileInputSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Adminusername = "";
         gxTpr_Adminuserpass = "";
         gxTpr_Filters = new GXBaseCollection<SdtDP_WWConnectionFileInputSDT_Filter>( );
         gxTpr_Targetdirectories = new GxSimpleCollection<string>( );
      }

      public string gxTpr_Adminusername { get; set; }
      public string gxTpr_Adminuserpass { get; set; }
      public GXBaseCollection<SdtDP_WWConnectionFileInputSDT_Filter> gxTpr_Filters { get; set; }
      public short gxTpr_Mode { get; set; }
      public GxSimpleCollection<string> gxTpr_Targetdirectories { get; set; }
   }
}

/*
 * Plain data object with a Type, a Language and a collection of id and value properties; both
 * constructors call InitFields, which leaves the two strings empty and builds Properties as an
 * empty collection typed to SdtSysConnCfgJsonStructureSDT_Property.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtSysConnCfgJsonStructureSDT : GxUserType
   {
      public SdtSysConnCfgJsonStructureSDT( ) : base()
      {
         InitFields( );
      }

      public SdtSysConnCfgJsonStructureSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Type = "";
         gxTpr_Language = "";
         gxTpr_Properties = new GXBaseCollection<SdtSysConnCfgJsonStructureSDT_Property>( context, "SysConnCfgJsonStructureSDT_Property", "genexus.security");
      }

      public string gxTpr_Type { get; set; }
      public string gxTpr_Language { get; set; }
      public GXBaseCollection<SdtSysConnCfgJsonStructureSDT_Property> gxTpr_Properties { get; set; }
   }
}

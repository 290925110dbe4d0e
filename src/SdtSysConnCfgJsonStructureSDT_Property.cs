/*
 * Plain data object holding one Id and Value string pair, the element type of
 * SdtSysConnCfgJsonStructureSDT's Properties; InitFields, run by both constructors, leaves both
 * strings empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtSysConnCfgJsonStructureSDT_Property : GxUserType
   {
      public SdtSysConnCfgJsonStructureSDT_Property( ) : base()
      {
         InitFields( );
      }

      public SdtSysConnCfgJsonStructureSDT_Property( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Id = "";
         gxTpr_Value = "";
      }

      public string gxTpr_Id { get; set; }
      public string gxTpr_Value { get; set; }
   }
}

/*
 * Wraps a single list of application ids kept as strings, not numbers. The list is created empty,
 * so an export with no ids given carries an empty list rather than null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_Parms_ExportSettings_Applications : GxUserType
   {
      public SdtDP_Parms_ExportSettings_Applications( ) : base()
      {
         initialize( );
      }

      public SdtDP_Parms_ExportSettings_Applications( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Appid = new GxSimpleCollection<string>( );
      }

      public GxSimpleCollection<string> gxTpr_Appid { get; set; }
   }
}

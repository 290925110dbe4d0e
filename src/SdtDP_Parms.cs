/*
 * Top of a parameter tree that groups export, general, import and connection-file settings, each
 * held in its own object. Construction builds all four, and each sub-object creates its own nested
 * objects and lists, so a new instance can be read down the tree without null checks.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_Parms : GxUserType
   {
      public SdtDP_Parms( ) : base()
      {
         initialize( );
      }

      public SdtDP_Parms( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         // The four nested objects are built with their parameterless constructors, so they do not
         // receive the context passed to this object.
         gxTpr_Exportsettings = new SdtDP_Parms_ExportSettings( );
         gxTpr_Generalsettings = new SdtDP_Parms_GeneralSettings( );
         gxTpr_Generateconnectionfile = new SdtDP_Parms_GenerateConnectionFile( );
         gxTpr_Importsettings = new SdtDP_Parms_ImportSettings( );
      }

      public SdtDP_Parms_ExportSettings gxTpr_Exportsettings { get; set; }
      public SdtDP_Parms_GeneralSettings gxTpr_Generalsettings { get; set; }
      public SdtDP_Parms_GenerateConnectionFile gxTpr_Generateconnectionfile { get; set; }
      public SdtDP_Parms_ImportSettings gxTpr_Importsettings { get; set; }
   }
}

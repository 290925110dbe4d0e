/*
 * Wraps one list of role GUID strings. Both constructors create the list empty, so callers can add
 * GUIDs at once without creating it first.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_Parms_ExportSettings_CustomRoles : GxUserType
   {
      public SdtDP_Parms_ExportSettings_CustomRoles( ) : base()
      {
         initialize( );
      }

      public SdtDP_Parms_ExportSettings_CustomRoles( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Roleguid = new GxSimpleCollection<string>( );
      }

      public GxSimpleCollection<string> gxTpr_Roleguid { get; set; }
   }
}

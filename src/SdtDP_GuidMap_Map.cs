/*
 * One pair of string values, an original value and the new value, both empty after construction.
 * Unlike the numeric id maps, these values are strings, so they can carry GUIDs or other text
 * keys.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_GuidMap_Map : GxUserType
   {
      public SdtDP_GuidMap_Map( ) : base()
      {
         initialize( );
      }

      public SdtDP_GuidMap_Map( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Newvalue = "";
         gxTpr_Originalvalue = "";
      }

      public string gxTpr_Newvalue { get; set; }
      public string gxTpr_Originalvalue { get; set; }
   }
}

/*
 * One original-to-new pair of long values. With no strings to set, the constructors do nothing and
 * both values start at zero.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_IdMap_Map : GxUserType
   {
      public SdtDP_IdMap_Map( ) : base()
      {
      }

      public SdtDP_IdMap_Map( IGxContext context ) : base(context)
      {
      }

      public long gxTpr_Newvalue { get; set; }
      public long gxTpr_Originalvalue { get; set; }
   }
}

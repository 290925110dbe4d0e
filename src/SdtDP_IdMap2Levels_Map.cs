/*
 * Pairs an original long value with a new one and records an original application id. There is no
 * initialize because all three fields are numbers that start at zero.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_IdMap2Levels_Map : GxUserType
   {
      public SdtDP_IdMap2Levels_Map( ) : base()
      {
      }

      public SdtDP_IdMap2Levels_Map( IGxContext context ) : base(context)
      {
      }

      public long gxTpr_Newvalue { get; set; }
      public long gxTpr_Originalappid { get; set; }
      public long gxTpr_Originalvalue { get; set; }
   }
}

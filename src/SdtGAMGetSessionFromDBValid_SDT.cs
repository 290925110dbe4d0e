/*
 * Seven bool flags with no initialize step, so every one is false on a new instance and callers
 * set each one explicitly.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtGAMGetSessionFromDBValid_SDT : GxUserType
   {
      public SdtGAMGetSessionFromDBValid_SDT( ) : base()
      {
      }

      public SdtGAMGetSessionFromDBValid_SDT( IGxContext context ) : base(context)
      {
      }

      public bool gxTpr_Ignorevalidusernamespace { get; set; }
      public bool gxTpr_Loaduserroles { get; set; }
      public bool gxTpr_Savewebsession { get; set; }
      public bool gxTpr_Sessionexpired { get; set; }
      public bool gxTpr_Sessionstatus { get; set; }
      public bool gxTpr_Updatesession { get; set; }
      public bool gxTpr_Uservalid { get; set; }
   }
}

/*
 * Holds general settings: a default repository, an email regular expression, a version string, a
 * tracing level and two flags. Both constructors call initialize, which sets the three strings to
 * ""; the short and the bools start at 0 and false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtGAMGeneralSettingSDT : GxUserType
   {
      public SdtGAMGeneralSettingSDT( ) : base()
      {
         initialize( );
      }

      public SdtGAMGeneralSettingSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Defaultrepository = "";
         gxTpr_Emailregularexpression = "";
         gxTpr_Version = "";
      }

      public string gxTpr_Defaultrepository { get; set; }
      public string gxTpr_Emailregularexpression { get; set; }
      public short gxTpr_Enabletracing { get; set; }
      public bool gxTpr_Isgammultitenant { get; set; }
      /// <summary>
      /// Starts false on a new instance, since initialize leaves it alone.
      /// </summary>
      public bool gxTpr_Issdtloaded { get; set; }
      public string gxTpr_Version { get; set; }
   }
}

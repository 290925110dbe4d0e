/*
 * Holds the settings of a custom authentication entry as strings: class, file, method, package,
 * version and a private encryption key. Both constructors call initialize, which sets them to
 * empty. Nothing in this class checks or uses the values.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtCacheRepository_Authentication_Custom : GxUserType
   {
      public SdtCacheRepository_Authentication_Custom( ) : base()
      {
         initialize( );
      }

      public SdtCacheRepository_Authentication_Custom( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Classname = "";
         gxTpr_Filename = "";
         gxTpr_Method = "";
         gxTpr_Package = "";
         // Starts empty like the other strings, and this class never reads it.
         gxTpr_Privateencryptkey = "";
         gxTpr_Version = "";
      }

      public string gxTpr_Classname { get; set; }
      public string gxTpr_Filename { get; set; }
      public string gxTpr_Method { get; set; }
      public string gxTpr_Package { get; set; }
      public string gxTpr_Privateencryptkey { get; set; }
      public string gxTpr_Version { get; set; }
   }
}

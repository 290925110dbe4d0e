/*
 * One filter of the input, made of a connection name and a repository. Both are strings that start
 * empty, so an untouched filter carries empty text rather than null in each field.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_WWConnectionFileInputSDT_Filter : GxUserType
   {
      public SdtDP_WWConnectionFileInputSDT_Filter( ) : base()
      {
         initialize( );
      }

      public SdtDP_WWConnectionFileInputSDT_Filter( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Connectionname = "";
         gxTpr_Repository = "";
      }

      public string gxTpr_Connectionname { get; set; }
      public string gxTpr_Repository { get; set; }
   }
}

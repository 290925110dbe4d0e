/*
 * Holds the names of a class, file, method, package and version as five strings, nothing more.
 * Both constructors set all of them to "".
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtApplicationSDT_DelegateAuthorization : GxUserType
   {
      public SdtApplicationSDT_DelegateAuthorization( ) : base()
      {
         initialize( );
      }

      public SdtApplicationSDT_DelegateAuthorization( IGxContext context ) : base(context)
      {
         initialize( );
      }

      /// <summary>
      /// Because all five members are strings, these assignments make up the whole default state.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Classname = "";
         gxTpr_Filename = "";
         gxTpr_Method = "";
         gxTpr_Package = "";
         gxTpr_Version = "";
      }

      public string gxTpr_Classname { get; set; }
      public string gxTpr_Filename { get; set; }
      public string gxTpr_Method { get; set; }
      public string gxTpr_Package { get; set; }
      public string gxTpr_Version { get; set; }
   }
}

/*
 * A piece of text tagged with a language and a name, all three strings starting empty. No check is
 * made on them, and nothing ties them together beyond this object.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDescriptionSDT : GxUserType
   {
      public SdtDescriptionSDT( ) : base()
      {
         initialize( );
      }

      public SdtDescriptionSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Language = "";
         gxTpr_Name = "";
         gxTpr_Text = "";
      }

      public string gxTpr_Language { get; set; }
      public string gxTpr_Name { get; set; }
      public string gxTpr_Text { get; set; }
   }
}

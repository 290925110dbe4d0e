/*
 * Holds a user record whose Id and Email start empty and whose Name is a nested
 * SdtGAMappleUserSDT_Name created during construction.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMappleUserSDT : GxUserType
   {
      public SdtGAMappleUserSDT( ) : base()
      {
         InitFields( );
      }

      public SdtGAMappleUserSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Id = "";
         gxTpr_Email = "";
         // The nested name is built with the context field that the base constructor set, so
         // gxTpr_Name is not null right after construction.
         gxTpr_Name = new SdtGAMappleUserSDT_Name(context);
      }

      public string gxTpr_Id { get; set; }
      public string gxTpr_Email { get; set; }
      public bool gxTpr_Email_verified { get; set; }
      public SdtGAMappleUserSDT_Name gxTpr_Name { get; set; }
   }
}

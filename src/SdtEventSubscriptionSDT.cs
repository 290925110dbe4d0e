/*
 * A subscription record with an id, a status, a class name, a method name and a file name, all
 * five strings empty after construction. Status is text, so this type enforces no fixed set of
 * values for it.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtEventSubscriptionSDT : GxUserType
   {
      public SdtEventSubscriptionSDT( ) : base()
      {
         initialize( );
      }

      public SdtEventSubscriptionSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Classname = "";
         gxTpr_Filename = "";
         gxTpr_Id = "";
         gxTpr_Methodname = "";
         gxTpr_Status = "";
      }

      public string gxTpr_Classname { get; set; }
      public string gxTpr_Filename { get; set; }
      public string gxTpr_Id { get; set; }
      public string gxTpr_Methodname { get; set; }
      public string gxTpr_Status { get; set; }
   }
}

/*
 * Holds the name part of SdtGAMappleUserSDT. Both constructors go through InitFields, which sets
 * Firstname and Lastname to empty strings.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMappleUserSDT_Name : GxUserType
   {
      public SdtGAMappleUserSDT_Name( ) : base()
      {
         InitFields( );
      }

      public SdtGAMappleUserSDT_Name( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Firstname = "";
         gxTpr_Lastname = "";
      }

      public string gxTpr_Firstname { get; set; }
      public string gxTpr_Lastname { get; set; }
   }
}

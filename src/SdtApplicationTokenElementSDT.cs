/*
 * Describes one element of a token: a name, description, order, and web service host and name. The
 * constructors set the strings to "" and leave Order at 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtApplicationTokenElementSDT : GxUserType
   {
      public SdtApplicationTokenElementSDT( ) : base()
      {
         initialize( );
      }

      public SdtApplicationTokenElementSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Description = "";
         gxTpr_Name = "";
         gxTpr_Webservicehost = "";
         gxTpr_Webservicename = "";
      }

      public string gxTpr_Description { get; set; }
      public string gxTpr_Name { get; set; }
      /// <summary>
      /// Order is a short, so values above 32767 do not fit. It starts at 0, and nothing here sorts
      /// by it.
      /// </summary>
      public short gxTpr_Order { get; set; }
      public string gxTpr_Webservicehost { get; set; }
      public string gxTpr_Webservicename { get; set; }
   }
}

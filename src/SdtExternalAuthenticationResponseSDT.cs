/*
 * Four-string record holding an authentication type id and name, a method name and a free string;
 * both constructors run initialize, which sets every field to "" so none starts null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtExternalAuthenticationResponseSDT : GxUserType
   {
      public SdtExternalAuthenticationResponseSDT( ) : base()
      {
         initialize( );
      }

      public SdtExternalAuthenticationResponseSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Authenticationtypeid = "";
         gxTpr_Authenticationtypename = "";
         gxTpr_Methodname = "";
         gxTpr_String = "";
      }

      public string gxTpr_Authenticationtypeid { get; set; }
      public string gxTpr_Authenticationtypename { get; set; }
      public string gxTpr_Methodname { get; set; }
      /// <summary>
      /// Holds its own value, independent of the other three fields.
      /// </summary>
      public string gxTpr_String { get; set; }
   }
}

/*
 * Holds initial session properties as a collection plus one token string; both constructors call
 * initialize, which creates the empty collection and sets the string to "", so neither starts
 * null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtGAMSessionJSON_SDT : GxUserType
   {
      public SdtGAMSessionJSON_SDT( ) : base()
      {
         initialize( );
      }

      public SdtGAMSessionJSON_SDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Initialproperties = new GXBaseCollection<SdtPropertySDT>( );
         gxTpr_Tokenssorest = "";
      }

      public GXBaseCollection<SdtPropertySDT> gxTpr_Initialproperties { get; set; }
      public string gxTpr_Tokenssorest { get; set; }
   }
}

/*
 * Login input with login and password strings and a collection of SdtGAMWS_v20LoginCusParSDT
 * custom parameters; both constructors call InitFields, which sets the strings to "" and creates
 * the empty collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMWS_v20LoginInSDT : GxUserType
   {
      public SdtGAMWS_v20LoginInSDT( ) : base()
      {
         InitFields( );
      }

      public SdtGAMWS_v20LoginInSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Login = "";
         gxTpr_Password = "";
         // The collection is built with the inherited context together with an item type name and
         // a namespace string.
         gxTpr_Customparameters = new GXBaseCollection<SdtGAMWS_v20LoginCusParSDT>( context, "GAMWS_v20LoginCusParSDT", "genexus.security");
      }

      public string gxTpr_Login { get; set; }
      public string gxTpr_Password { get; set; }
      public GXBaseCollection<SdtGAMWS_v20LoginCusParSDT> gxTpr_Customparameters { get; set; }
   }
}

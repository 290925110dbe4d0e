/*
 * Holds the request for the version 10 login service: login, password and a collection of extra
 * parameters. Sdtgamwslogin_v10.execute turns the whole object into JSON with ToJSonString and
 * posts it as the form variable GAMWSLoginIn.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class Sdtgamwslogin_v10GAMWSLoginInSDT : GxUserType
   {
      public Sdtgamwslogin_v10GAMWSLoginInSDT( ) : base()
      {
         InitFields( );
      }

      public Sdtgamwslogin_v10GAMWSLoginInSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Gamusrlogin = "";
         gxTpr_Gamusrpwd = "";
         // Created here so a caller can add parameters without first assigning a collection.
         gxTpr_Gamusraddpar = new GXBaseCollection<Sdtgamwslogin_v10GAMWSLoginInAddParSDT>( context, "gamwslogin_v10GAMWSLoginInAddParSDT", "genexus.security");
      }

      public string gxTpr_Gamusrlogin { get; set; }
      public string gxTpr_Gamusrpwd { get; set; }
      public GXBaseCollection<Sdtgamwslogin_v10GAMWSLoginInAddParSDT> gxTpr_Gamusraddpar { get; set; }
   }
}

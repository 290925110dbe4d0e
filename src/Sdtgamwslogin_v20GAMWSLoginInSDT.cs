/*
 * Holds the request for the version 20 login service: login, password and a custom parameters
 * object. Sdtgamwslogin_v20.execute turns it into JSON and posts it as the form variable
 * GAMWSLoginIn.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class Sdtgamwslogin_v20GAMWSLoginInSDT : GxUserType
   {
      public Sdtgamwslogin_v20GAMWSLoginInSDT( ) : base()
      {
         InitFields( );
      }

      public Sdtgamwslogin_v20GAMWSLoginInSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Login = "";
         gxTpr_Password = "";
         // Built with this object's context, so the nested parameters object exists before a
         // caller sets its fields.
         gxTpr_Customparameters = new Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters(context);
      }

      public string gxTpr_Login { get; set; }
      public string gxTpr_Password { get; set; }
      public Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters gxTpr_Customparameters { get; set; }
   }
}

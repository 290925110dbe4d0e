/*
 * Holds one extra login parameter as an identifier and value. Sdtgamwslogin_v10GAMWSLoginInSDT
 * keeps a collection of these, so they travel inside the JSON that Sdtgamwslogin_v10 posts.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class Sdtgamwslogin_v10GAMWSLoginInAddParSDT : GxUserType
   {
      public Sdtgamwslogin_v10GAMWSLoginInAddParSDT( ) : base()
      {
         InitFields( );
      }

      public Sdtgamwslogin_v10GAMWSLoginInAddParSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Gamaddparid = "";
         gxTpr_Gamaddparvalue = "";
      }

      public string gxTpr_Gamaddparid { get; set; }
      public string gxTpr_Gamaddparvalue { get; set; }
   }
}

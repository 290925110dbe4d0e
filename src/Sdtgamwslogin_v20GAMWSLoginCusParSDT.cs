/*
 * Holds one custom parameter as an identifier, a token and a value, in the gamwslogin_v20 family
 * of types. All three strings start empty rather than null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class Sdtgamwslogin_v20GAMWSLoginCusParSDT : GxUserType
   {
      public Sdtgamwslogin_v20GAMWSLoginCusParSDT( ) : base()
      {
         InitFields( );
      }

      public Sdtgamwslogin_v20GAMWSLoginCusParSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Id = "";
         gxTpr_Token = "";
         gxTpr_Value = "";
      }

      public string gxTpr_Id { get; set; }
      public string gxTpr_Token { get; set; }
      public string gxTpr_Value { get; set; }
   }
}

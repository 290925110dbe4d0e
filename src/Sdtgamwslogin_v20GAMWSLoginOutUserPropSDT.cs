/*
 * Holds an id and value string pair as a GxUserType; both constructors run InitFields, so each
 * string starts empty rather than null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT : GxUserType
   {
      public Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT( ) : base()
      {
         InitFields( );
      }

      public Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Id = "";
         gxTpr_Value = "";
      }

      public string gxTpr_Id { get; set; }
      public string gxTpr_Value { get; set; }
   }
}

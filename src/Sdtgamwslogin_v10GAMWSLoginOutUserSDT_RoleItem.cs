/*
 * Holds a single role code from the version 10 login answer. The user output object keeps a
 * collection of these, and the code starts empty rather than null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem : GxUserType
   {
      public Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem( ) : base()
      {
         InitFields( );
      }

      public Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Rolecode = "";
      }

      public string gxTpr_Rolecode { get; set; }
   }
}

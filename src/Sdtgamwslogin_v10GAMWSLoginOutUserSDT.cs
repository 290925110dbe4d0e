/*
 * Holds the user part of the version 10 login answer: a code, email, first and last name, and a
 * collection of role items. An instance is created by the output object's InitFields and is filled
 * when that output is read from the service's JSON.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class Sdtgamwslogin_v10GAMWSLoginOutUserSDT : GxUserType
   {
      public Sdtgamwslogin_v10GAMWSLoginOutUserSDT( ) : base()
      {
         InitFields( );
      }

      public Sdtgamwslogin_v10GAMWSLoginOutUserSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Code = "";
         gxTpr_Email = "";
         gxTpr_Firstname = "";
         gxTpr_Lastname = "";
         // Starting with a fresh role collection means that after a failed call, gxTpr_Roles is
         // still non-null and can be iterated.
         gxTpr_Roles = new GXBaseCollection<Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem>( context, "gamwslogin_v10GAMWSLoginOutUserSDT_RoleItem", "genexus.security");
      }

      public string gxTpr_Code { get; set; }
      public string gxTpr_Email { get; set; }
      public string gxTpr_Firstname { get; set; }
      public string gxTpr_Lastname { get; set; }
      public GXBaseCollection<Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem> gxTpr_Roles { get; set; }
   }
}

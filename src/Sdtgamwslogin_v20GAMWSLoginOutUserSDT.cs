/*
 * Holds a user record as a GxUserType: code, email, first and last name strings, a list of role
 * strings, and typed lists of property and attribute entries. Both constructors run InitFields,
 * which sets every string to empty and creates all three collections. As a result a fresh object
 * has no null members, and callers can add roles, properties or attributes straight away.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class Sdtgamwslogin_v20GAMWSLoginOutUserSDT : GxUserType
   {
      public Sdtgamwslogin_v20GAMWSLoginOutUserSDT( ) : base()
      {
         InitFields( );
      }

      public Sdtgamwslogin_v20GAMWSLoginOutUserSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Code = "";
         gxTpr_Email = "";
         gxTpr_Firstname = "";
         gxTpr_Lastname = "";
         // Roles are plain strings kept in a GxSimpleCollection, while the property and attribute
         // lists below are GXBaseCollection instances that receive the context plus the item
         // type's name and namespace strings.
         gxTpr_Roles = new GxSimpleCollection<string>();
         gxTpr_Properties = new GXBaseCollection<Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT>( context, "gamwslogin_v20GAMWSLoginOutUserPropSDT", "genexus.security");
         gxTpr_Attributes = new GXBaseCollection<Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT>( context, "gamwslogin_v20GAMWSLoginOutUserAttSDT", "genexus.security");
      }

      public string gxTpr_Code { get; set; }
      public string gxTpr_Email { get; set; }
      public string gxTpr_Firstname { get; set; }
      public string gxTpr_Lastname { get; set; }
      public GxSimpleCollection<string> gxTpr_Roles { get; set; }
      public GXBaseCollection<Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT> gxTpr_Properties { get; set; }
      public GXBaseCollection<Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT> gxTpr_Attributes { get; set; }
   }
}

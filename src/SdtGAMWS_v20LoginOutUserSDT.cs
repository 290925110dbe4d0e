/*
 * User part of the login result: code, email, first name and last name, role names, properties and
 * attributes. Both constructors call InitFields, which sets the four strings to "", creates a
 * plain string collection for roles, and creates two typed collections built with the instance's
 * context, an item type name and a namespace string.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMWS_v20LoginOutUserSDT : GxUserType
   {
      public SdtGAMWS_v20LoginOutUserSDT( ) : base()
      {
         InitFields( );
      }

      public SdtGAMWS_v20LoginOutUserSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Code = "";
         gxTpr_Email = "";
         gxTpr_Firstname = "";
         gxTpr_Lastname = "";
         // Roles are bare strings here, unlike the property and attribute items, which are typed
         // records.
         gxTpr_Roles = new GxSimpleCollection<string>();
         gxTpr_Properties = new GXBaseCollection<SdtGAMWS_v20LoginOutUserPropSDT>( context, "GAMWS_v20LoginOutUserPropSDT", "genexus.security");
         gxTpr_Attributes = new GXBaseCollection<SdtGAMWS_v20LoginOutUserAttSDT>( context, "GAMWS_v20LoginOutUserAttSDT", "genexus.security");
      }

      public string gxTpr_Code { get; set; }
      public string gxTpr_Email { get; set; }
      public string gxTpr_Firstname { get; set; }
      public string gxTpr_Lastname { get; set; }
      public GxSimpleCollection<string> gxTpr_Roles { get; set; }
      public GXBaseCollection<SdtGAMWS_v20LoginOutUserPropSDT> gxTpr_Properties { get; set; }
      public GXBaseCollection<SdtGAMWS_v20LoginOutUserAttSDT> gxTpr_Attributes { get; set; }
   }
}

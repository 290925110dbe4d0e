/*
 * Acts as a plain data holder for one application permission, with nested Environment and Token
 * objects and collections of descriptions and properties. Both constructors run initialize, so an
 * instance made with or without a context starts in the same state. There is no other behavior.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtApplicationPermissionSDT : GxUserType
   {
      public SdtApplicationPermissionSDT( ) : base()
      {
         initialize( );
      }

      public SdtApplicationPermissionSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      /// <summary>
      /// Gives every string "", every date DateTime.MinValue and every object or collection a new
      /// empty instance, so nested members can be reached without null checks. The two bools are
      /// left at false.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Accesstype = "";
         gxTpr_Datecreated = DateTime.MinValue;
         gxTpr_Dateupdated = DateTime.MinValue;
         gxTpr_Description = "";
         gxTpr_Descriptions = new GXBaseCollection<SdtDescriptionSDT>( );
         gxTpr_Environment = new SdtApplicationPermissionSDT_Environment( );
         gxTpr_Guid = "";
         gxTpr_Name = "";
         gxTpr_Properties = new GXBaseCollection<SdtPropertySDT>( );
         gxTpr_Resource = "";
         gxTpr_Resourceparameters = "";
         gxTpr_Token = new SdtApplicationPermissionSDT_Token( );
         gxTpr_Usercreated = "";
         gxTpr_Userupdated = "";
      }

      public string gxTpr_Accesstype { get; set; }
      public DateTime gxTpr_Datecreated { get; set; }
      public DateTime gxTpr_Dateupdated { get; set; }
      public string gxTpr_Description { get; set; }
      public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions { get; set; }
      public SdtApplicationPermissionSDT_Environment gxTpr_Environment { get; set; }
      public string gxTpr_Guid { get; set; }
      /// <summary>
      /// Not set by initialize, so both start false until assigned.
      /// </summary>
      public bool gxTpr_Isautomaticpermission { get; set; }
      public bool gxTpr_Isparent { get; set; }
      public string gxTpr_Name { get; set; }
      public GXBaseCollection<SdtPropertySDT> gxTpr_Properties { get; set; }
      public string gxTpr_Resource { get; set; }
      public string gxTpr_Resourceparameters { get; set; }
      public SdtApplicationPermissionSDT_Token gxTpr_Token { get; set; }
      public string gxTpr_Usercreated { get; set; }
      public string gxTpr_Userupdated { get; set; }
   }
}

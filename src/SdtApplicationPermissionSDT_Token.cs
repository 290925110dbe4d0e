/*
 * Names a permission's token and lists its elements, each an SdtApplicationTokenElementSDT,
 * alongside localized descriptions. It only stores values.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtApplicationPermissionSDT_Token : GxUserType
   {
      public SdtApplicationPermissionSDT_Token( ) : base()
      {
         initialize( );
      }

      public SdtApplicationPermissionSDT_Token( IGxContext context ) : base(context)
      {
         initialize( );
      }

      /// <summary>
      /// Both collections start empty rather than null, so callers can add elements to a new token
      /// directly.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Description = "";
         gxTpr_Descriptions = new GXBaseCollection<SdtDescriptionSDT>( );
         gxTpr_Elements = new GXBaseCollection<SdtApplicationTokenElementSDT>( );
         gxTpr_Guid = "";
         gxTpr_Name = "";
      }

      public string gxTpr_Description { get; set; }
      public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions { get; set; }
      public GXBaseCollection<SdtApplicationTokenElementSDT> gxTpr_Elements { get; set; }
      public string gxTpr_Guid { get; set; }
      public string gxTpr_Name { get; set; }
   }
}

/*
 * Describes the environment of a permission as plain properties: host, port, virtual directory,
 * program package and extension, plus audit dates and users. Both constructors call initialize, so
 * the defaults do not depend on whether a context was passed.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtApplicationPermissionSDT_Environment : GxUserType
   {
      public SdtApplicationPermissionSDT_Environment( ) : base()
      {
         initialize( );
      }

      public SdtApplicationPermissionSDT_Environment( IGxContext context ) : base(context)
      {
         initialize( );
      }

      /// <summary>
      /// Strings become "", dates DateTime.MinValue and Descriptions an empty collection. The
      /// numeric fields and Secureprotocol are not touched and start at 0 and false.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Datecreated = DateTime.MinValue;
         gxTpr_Dateupdated = DateTime.MinValue;
         gxTpr_Descriptions = new GXBaseCollection<SdtDescriptionSDT>( );
         gxTpr_Guid = "";
         gxTpr_Host = "";
         gxTpr_Name = "";
         gxTpr_Programextension = "";
         gxTpr_Programpackage = "";
         gxTpr_Usercreated = "";
         gxTpr_Userupdated = "";
         gxTpr_Virtualdirectory = "";
      }

      /// <summary>
      /// Applicationid and Id are longs, while Order and Port are ints. A Port of 0 is simply the
      /// unset default, as nothing in this class checks ranges.
      /// </summary>
      public long gxTpr_Applicationid { get; set; }
      public DateTime gxTpr_Datecreated { get; set; }
      public DateTime gxTpr_Dateupdated { get; set; }
      public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions { get; set; }
      public string gxTpr_Guid { get; set; }
      public string gxTpr_Host { get; set; }
      public long gxTpr_Id { get; set; }
      public string gxTpr_Name { get; set; }
      public int gxTpr_Order { get; set; }
      public int gxTpr_Port { get; set; }
      public string gxTpr_Programextension { get; set; }
      public string gxTpr_Programpackage { get; set; }
      public bool gxTpr_Secureprotocol { get; set; }
      public string gxTpr_Usercreated { get; set; }
      public string gxTpr_Userupdated { get; set; }
      public string gxTpr_Virtualdirectory { get; set; }
   }
}

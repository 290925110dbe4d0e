/*
 * Parameters for inserting an application, mostly flags choosing what to copy from a source
 * application id and repository id. Both constructors call initialize, which creates an empty role
 * id map and sets the logged-user GUID to ""; the bools, ids and tracing level keep their defaults
 * of false and 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtGAMApplicationInsertParSDT : GxUserType
   {
      public SdtGAMApplicationInsertParSDT( ) : base()
      {
         initialize( );
      }

      public SdtGAMApplicationInsertParSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Roleidmap = new GXBaseCollection<SdtDP_IdMap_Map>( );
         gxTpr_Userguidloged = "";
      }

      public bool gxTpr_Copyapplication { get; set; }
      public bool gxTpr_Copyapplicationrolepermissions { get; set; }
      public long gxTpr_Copyfromapplicationid { get; set; }
      public int gxTpr_Copyfromrepositoryid { get; set; }
      public bool gxTpr_Copyroles { get; set; }
      public bool gxTpr_Copysecuritypolicies { get; set; }
      public short gxTpr_Enabletracing { get; set; }
      public int gxTpr_Repositoryid { get; set; }
      /// <summary>
      /// Created empty by initialize, so callers can add map entries without a null check.
      /// </summary>
      public GXBaseCollection<SdtDP_IdMap_Map> gxTpr_Roleidmap { get; set; }
      public string gxTpr_Userguidloged { get; set; }
   }
}

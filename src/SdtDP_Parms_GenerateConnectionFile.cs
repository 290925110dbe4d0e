/*
 * Holds a directory path and a list of SdtDP_Parms_GenerateConnectionFile_Connection entries, each
 * pairing a connection name with a repository id. The path starts empty and the list is created
 * empty, so having no entries shows as an empty list rather than null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_Parms_GenerateConnectionFile : GxUserType
   {
      public SdtDP_Parms_GenerateConnectionFile( ) : base()
      {
         initialize( );
      }

      public SdtDP_Parms_GenerateConnectionFile( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Connectionfiledir = "";
         gxTpr_Connections = new GXBaseCollection<SdtDP_Parms_GenerateConnectionFile_Connection>( );
      }

      public string gxTpr_Connectionfiledir { get; set; }
      public GXBaseCollection<SdtDP_Parms_GenerateConnectionFile_Connection> gxTpr_Connections { get; set; }
   }
}

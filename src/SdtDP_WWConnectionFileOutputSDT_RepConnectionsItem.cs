/*
 * One repository in the output: its id and name as strings and the list of connections listed for
 * it. The list is created empty, so a repository with no connections is shown by an empty list,
 * not by null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem : GxUserType
   {
      public SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem( ) : base()
      {
         initialize( );
      }

      public SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Connections = new GXBaseCollection<SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection>( );
         gxTpr_Repository = "";
         gxTpr_Repositoryname = "";
      }

      public GXBaseCollection<SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection> gxTpr_Connections { get; set; }
      public string gxTpr_Repository { get; set; }
      public string gxTpr_Repositoryname { get; set; }
   }
}

/*
 * One entry of the Connections list: a connection name and a repository id. The repository id is
 * held as a string rather than a number, and both start empty after construction.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_Parms_GenerateConnectionFile_Connection : GxUserType
   {
      public SdtDP_Parms_GenerateConnectionFile_Connection( ) : base()
      {
         initialize( );
      }

      public SdtDP_Parms_GenerateConnectionFile_Connection( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Name = "";
         gxTpr_Repositoryid = "";
      }

      public string gxTpr_Name { get; set; }
      public string gxTpr_Repositoryid { get; set; }
   }
}

/*
 * Stores an application's environment: host, port, protocol flag, virtual directory, program
 * package and extension, and a Url field of its own. Both constructors run initialize with the
 * same result.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtApplicationSDT_Environment : GxUserType
   {
      public SdtApplicationSDT_Environment( ) : base()
      {
         initialize( );
      }

      public SdtApplicationSDT_Environment( IGxContext context ) : base(context)
      {
         initialize( );
      }

      /// <summary>
      /// Only the strings are set, to "". Applicationid, Id, Port and Secureprotocol keep their
      /// defaults of 0 and false.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Guid = "";
         gxTpr_Host = "";
         gxTpr_Name = "";
         gxTpr_Programextension = "";
         gxTpr_Programpackage = "";
         gxTpr_Url = "";
         gxTpr_Virtualdirectory = "";
      }

      public long gxTpr_Applicationid { get; set; }
      public string gxTpr_Guid { get; set; }
      public string gxTpr_Host { get; set; }
      public long gxTpr_Id { get; set; }
      public string gxTpr_Name { get; set; }
      public int gxTpr_Port { get; set; }
      public string gxTpr_Programextension { get; set; }
      public string gxTpr_Programpackage { get; set; }
      public bool gxTpr_Secureprotocol { get; set; }
      /// <summary>
      /// Url is stored independently of Host, Port and Virtualdirectory; nothing here builds or
      /// checks one from the others.
      /// </summary>
      public string gxTpr_Url { get; set; }
      public string gxTpr_Virtualdirectory { get; set; }
   }
}

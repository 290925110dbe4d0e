/*
 * Describes a named connection. Its key, language, repository, type, user name and password are
 * strings, and it also holds an open-ended list of id/value pairs kept as SdtConnection_Property
 * items.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtConnection : GxUserType
   {
      public SdtConnection( ) : base()
      {
         initialize( );
      }

      public SdtConnection( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Key = "";
         gxTpr_Language = "";
         gxTpr_Name = "";
         // The properties collection is created empty here, so callers can add pairs straight
         // away, and having no extra properties shows as an empty list rather than null.
         gxTpr_Properties = new GXBaseCollection<SdtConnection_Property>( );
         gxTpr_Repository = "";
         gxTpr_Type = "";
         gxTpr_Username = "";
         gxTpr_Userpassword = "";
      }

      public string gxTpr_Key { get; set; }
      public string gxTpr_Language { get; set; }
      public string gxTpr_Name { get; set; }
      public GXBaseCollection<SdtConnection_Property> gxTpr_Properties { get; set; }
      public string gxTpr_Repository { get; set; }
      public string gxTpr_Type { get; set; }
      public string gxTpr_Username { get; set; }
      public string gxTpr_Userpassword { get; set; }
   }
}

/*
 * Holds a single key string. With XmlSerializer, the XmlRoot and XmlElement attributes make it
 * read and write a Connection element with a key child, so renaming them changes the XML shape.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   [System.Xml.Serialization.XmlRoot( "Connection")]
   public class SdtConnection_GAM : GxUserType
   {
      public SdtConnection_GAM( ) : base()
      {
         initialize( );
      }

      public SdtConnection_GAM( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Key = "";
      }

      [System.Xml.Serialization.XmlElement( "key")]
      public string gxTpr_Key { get; set; }
   }
}

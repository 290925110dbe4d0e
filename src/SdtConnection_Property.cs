/*
 * One id/value string pair, used as an item of the Properties collection in SdtConnection. Both
 * strings start empty, so a new item never holds null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtConnection_Property : GxUserType
   {
      public SdtConnection_Property( ) : base()
      {
         initialize( );
      }

      public SdtConnection_Property( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Id = "";
         gxTpr_Value = "";
      }

      public string gxTpr_Id { get; set; }
      public string gxTpr_Value { get; set; }
   }
}

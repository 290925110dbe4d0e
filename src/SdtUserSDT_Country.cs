/*
 * Holds a country as an identifier and name pair. SdtUserSDT builds one in its InitFields, so a
 * user with no country set still has a non-null entry with two empty strings.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtUserSDT_Country : GxUserType
   {
      public SdtUserSDT_Country( ) : base()
      {
         InitFields( );
      }

      public SdtUserSDT_Country( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Id = "";
         gxTpr_Name = "";
      }

      public string gxTpr_Id { get; set; }
      public string gxTpr_Name { get; set; }
   }
}

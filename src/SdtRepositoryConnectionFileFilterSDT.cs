/*
 * Carries a repository filter entry made of a guid and a name; both constructors run InitFields
 * after the base constructor, so each string starts empty rather than null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtRepositoryConnectionFileFilterSDT : GxUserType
   {
      public SdtRepositoryConnectionFileFilterSDT( ) : base()
      {
         InitFields( );
      }

      public SdtRepositoryConnectionFileFilterSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Guid = "";
         gxTpr_Name = "";
      }

      public string gxTpr_Guid { get; set; }
      public string gxTpr_Name { get; set; }
   }
}

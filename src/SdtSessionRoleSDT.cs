/*
 * Plain data object for one role in a session, used as the element type of SdtSessionSDT's Roles
 * collection; InitFields leaves Guid, Name and Externalid empty, and the long Id starts at 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtSessionRoleSDT : GxUserType
   {
      public SdtSessionRoleSDT( ) : base()
      {
         InitFields( );
      }

      public SdtSessionRoleSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Guid = "";
         gxTpr_Name = "";
         gxTpr_Externalid = "";
      }

      public long gxTpr_Id { get; set; }
      public string gxTpr_Guid { get; set; }
      public string gxTpr_Name { get; set; }
      public string gxTpr_Externalid { get; set; }
   }
}

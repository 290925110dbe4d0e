/*
 * Carries a role's public fields: a long id, guid, name, description, external id, an int security
 * policy id, and creation and update stamps, with no null flags or _Z twins.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtRoleSDT : GxUserType
   {
      public SdtRoleSDT( ) : base()
      {
         InitFields( );
      }

      public SdtRoleSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      /// <summary>
      /// Dates are set to DateTime.MinValue along with the strings, while Id and Securitypolicyid
      /// keep their default of 0.
      /// </summary>
      private void InitFields( )
      {
         gxTpr_Guid = "";
         gxTpr_Name = "";
         gxTpr_Description = "";
         gxTpr_Externalid = "";
         gxTpr_Datecreated = DateTime.MinValue;
         gxTpr_Usercreated = "";
         gxTpr_Dateupdated = DateTime.MinValue;
         gxTpr_Userupdated = "";
      }

      public long gxTpr_Id { get; set; }
      public string gxTpr_Guid { get; set; }
      public string gxTpr_Name { get; set; }
      public string gxTpr_Description { get; set; }
      public string gxTpr_Externalid { get; set; }
      public int gxTpr_Securitypolicyid { get; set; }
      public DateTime gxTpr_Datecreated { get; set; }
      public string gxTpr_Usercreated { get; set; }
      public DateTime gxTpr_Dateupdated { get; set; }
      public string gxTpr_Userupdated { get; set; }
   }
}

/*
 * Plain data object for a security policy: an Id, Guid and Name, collections of SdtDescriptionSDT
 * and SdtPropertySDT items, a set of short and int settings, and created and updated stamps. Both
 * constructors run InitFields after the base constructor, so either way every string is empty,
 * both dates are DateTime.MinValue and both collections exist and are empty. InitFields does not
 * assign the numeric settings, so they start at 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtSecurityPolicySDT : GxUserType
   {
      public SdtSecurityPolicySDT( ) : base()
      {
         InitFields( );
      }

      public SdtSecurityPolicySDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Guid = "";
         gxTpr_Name = "";
         // Each collection is built with the context and the type name and namespace of its
         // element; SdtSessionSDT passes the same strings for its own PropertySDT collection.
         gxTpr_Descriptions = new GXBaseCollection<SdtDescriptionSDT>( context, "DescriptionSDT", "genexus.security");
         gxTpr_Properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
         gxTpr_Datecreated = DateTime.MinValue;
         gxTpr_Usercreated = "";
         gxTpr_Dateupdated = DateTime.MinValue;
         gxTpr_Userupdated = "";
      }

      public int gxTpr_Id { get; set; }
      public string gxTpr_Guid { get; set; }
      public string gxTpr_Name { get; set; }
      public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions { get; set; }
      public short gxTpr_Allowmultipleconcurrentwebsessions { get; set; }
      public int gxTpr_Websessiontimeout { get; set; }
      public int gxTpr_Oauthtokenexpire { get; set; }
      public short gxTpr_Oauthtokenmaximumrenovations { get; set; }
      public int gxTpr_Oauthaccesscodeexpire { get; set; }
      public short gxTpr_Periodchangepassword { get; set; }
      public int gxTpr_Minimumtimetochangepasswords { get; set; }
      public short gxTpr_Minimumlengthpassword { get; set; }
      public short gxTpr_Minimumnumericcharacterspassword { get; set; }
      public short gxTpr_Minimumuppercasecharacterspassword { get; set; }
      public short gxTpr_Minimumspecialcharacterspassword { get; set; }
      public short gxTpr_Maximumpasswordhistoryentries { get; set; }
      public GXBaseCollection<SdtPropertySDT> gxTpr_Properties { get; set; }
      public DateTime gxTpr_Datecreated { get; set; }
      public string gxTpr_Usercreated { get; set; }
      public DateTime gxTpr_Dateupdated { get; set; }
      public string gxTpr_Userupdated { get; set; }
   }
}

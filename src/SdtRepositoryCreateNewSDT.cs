/*
 * Groups the values of a newly created repository: its ids and guids, an encryption key, the
 * default role and security policy, the anonymous and admin user guids, the administrator and
 * connection credentials, and a connection file. Beyond field setup in its constructors, it has no
 * methods of its own.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtRepositoryCreateNewSDT : GxUserType
   {
      public SdtRepositoryCreateNewSDT( ) : base()
      {
         InitFields( );
      }

      public SdtRepositoryCreateNewSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      /// <summary>
      /// Only the string properties are set here, so Id, Defaultroleid, Defaultsecuritypolicyid and
      /// Adminroleid keep their numeric default of 0; the role ids are long, while the repository
      /// and policy ids are int.
      /// </summary>
      private void InitFields( )
      {
         gxTpr_Guid = "";
         gxTpr_Encriptionkey = "";
         gxTpr_Anonymoususerguid = "";
         gxTpr_Adminuserguid = "";
         gxTpr_Administratorusername = "";
         gxTpr_Administratoruserpassword = "";
         gxTpr_Connectionusername = "";
         gxTpr_Connectionuserpassword = "";
         gxTpr_Connectionfile = "";
      }

      public int gxTpr_Id { get; set; }
      public string gxTpr_Guid { get; set; }
      public string gxTpr_Encriptionkey { get; set; }
      public long gxTpr_Defaultroleid { get; set; }
      public int gxTpr_Defaultsecuritypolicyid { get; set; }
      public string gxTpr_Anonymoususerguid { get; set; }
      public string gxTpr_Adminuserguid { get; set; }
      public long gxTpr_Adminroleid { get; set; }
      public string gxTpr_Administratorusername { get; set; }
      public string gxTpr_Administratoruserpassword { get; set; }
      public string gxTpr_Connectionusername { get; set; }
      public string gxTpr_Connectionuserpassword { get; set; }
      public string gxTpr_Connectionfile { get; set; }
   }
}

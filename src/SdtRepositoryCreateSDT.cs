/*
 * Gathers the settings for creating a repository: naming, connection and administrator
 * credentials, and an authentication master. It also says what to copy from an existing repository
 * and application, holds a nested application description, and sets user, session and login rules.
 * Both constructors call InitFields after the base constructor runs, so strings start empty and
 * the nested application object exists before any caller sees the instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtRepositoryCreateSDT : GxUserType
   {
      public SdtRepositoryCreateSDT( ) : base()
      {
         InitFields( );
      }

      public SdtRepositoryCreateSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      /// <summary>
      /// Only strings and the nested application are initialized here; every bool starts false and
      /// every number starts at 0, so Copyroles reads false and Copyfromrepositoryid reads 0 until
      /// they are set.
      /// </summary>
      private void InitFields( )
      {
         gxTpr_Guid = "";
         gxTpr_Name = "";
         gxTpr_Namespace = "";
         gxTpr_Description = "";
         gxTpr_Connectionusername = "";
         gxTpr_Connectionuserpassword = "";
         gxTpr_Administratorusername = "";
         gxTpr_Administratoruserpassword = "";
         gxTpr_Authenticationmasterauthtypename = "";
         // A new SdtApplicationSDT is built for each instance with the context the base already
         // holds, because the InitFields call runs after base(context); a fresh instance can
         // therefore be read through gxTpr_Application without a null check.
         gxTpr_Application = new SdtApplicationSDT(context);
         gxTpr_Generatesessionstatistics = "";
         gxTpr_Useridentification = "";
         gxTpr_Useractivationmethod = "";
         gxTpr_Userremembermetype = "";
      }

      public string gxTpr_Guid { get; set; }
      public string gxTpr_Name { get; set; }
      public string gxTpr_Namespace { get; set; }
      public string gxTpr_Description { get; set; }
      public bool gxTpr_Allowuseexistingnamespace { get; set; }
      public string gxTpr_Connectionusername { get; set; }
      public string gxTpr_Connectionuserpassword { get; set; }
      public string gxTpr_Administratorusername { get; set; }
      public string gxTpr_Administratoruserpassword { get; set; }
      /// <summary>
      /// Role and application ids here are long while repository ids are int, matching
      /// SdtRoleSDT.gxTpr_Id (long) and SdtRepositoryCreateNewSDT.gxTpr_Id (int).
      /// </summary>
      public long gxTpr_Administratorroleid { get; set; }
      public int gxTpr_Authenticationmasterrepositoryid { get; set; }
      public string gxTpr_Authenticationmasterauthtypename { get; set; }
      public int gxTpr_Copyfromrepositoryid { get; set; }
      public long gxTpr_Copyfromapplicationid { get; set; }
      public bool gxTpr_Copyroles { get; set; }
      public bool gxTpr_Copysecuritypolicies { get; set; }
      public bool gxTpr_Copyapplication { get; set; }
      public bool gxTpr_Copyapplicationrolepermissions { get; set; }
      public bool gxTpr_Creategamapplication { get; set; }
      public SdtApplicationSDT gxTpr_Application { get; set; }
      public bool gxTpr_Allowoauthaccess { get; set; }
      public bool gxTpr_Canregisterusers { get; set; }
      public bool gxTpr_Giveanonymoussession { get; set; }
      public string gxTpr_Generatesessionstatistics { get; set; }
      public string gxTpr_Useridentification { get; set; }
      public string gxTpr_Useractivationmethod { get; set; }
      public int gxTpr_Userautomaticactivationtimeout { get; set; }
      public string gxTpr_Userremembermetype { get; set; }
      public short gxTpr_Userremembermetimeout { get; set; }
      public short gxTpr_Loginattemptstolockuser { get; set; }
      public short gxTpr_Loginattemptstolocksession { get; set; }
      public int gxTpr_Gamunblockusertimeout { get; set; }
      public short gxTpr_Minimumamountcharactersinlogin { get; set; }
   }
}

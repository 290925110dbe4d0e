/*
 * Carries the full settings of one application as plain properties: client credentials and
 * callback, remote-authentication and REST permissions, STS and SSO REST options, delegated
 * authorization and the current environment. Both constructors call initialize, which sets every
 * reference-type member, so defaults never depend on whether a context was given. The class does
 * no checking or conversion. Any meaning of the flags and modes is left to the code that reads
 * them.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtApplicationSDT : GxUserType
   {
      public SdtApplicationSDT( ) : base()
      {
         initialize( );
      }

      public SdtApplicationSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      /// <summary>
      /// Every string starts as "", every date as DateTime.MinValue, and Delegateauthorization,
      /// Environment, Descriptions and Properties as new empty instances. A caller can therefore
      /// set nested values such as gxTpr_Environment.gxTpr_Port without creating the object first.
      /// Bools, ints, longs and the short Type are not assigned and start at false or 0.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Accountactivationobject = "";
         gxTpr_Clientcallbackurl = "";
         gxTpr_Clientcallbackurlstatename = "";
         gxTpr_Clientencryptionkey = "";
         gxTpr_Clientid = "";
         gxTpr_Clientimageurl = "";
         gxTpr_Clientlocalloginurl = "";
         gxTpr_Clientrepositoryguid = "";
         gxTpr_Clientrevoked = DateTime.MinValue;
         gxTpr_Clientsecret = "";
         gxTpr_Companyname = "";
         gxTpr_Copyright = "";
         gxTpr_Datecreated = DateTime.MinValue;
         gxTpr_Dateupdated = DateTime.MinValue;
         gxTpr_Delegateauthorization = new SdtApplicationSDT_DelegateAuthorization( );
         gxTpr_Description = "";
         gxTpr_Descriptions = new GXBaseCollection<SdtDescriptionSDT>( );
         gxTpr_Environment = new SdtApplicationSDT_Environment( );
         gxTpr_Guid = "";
         gxTpr_Homeobject = "";
         gxTpr_Logoutobject = "";
         gxTpr_Name = "";
         gxTpr_Properties = new GXBaseCollection<SdtPropertySDT>( );
         gxTpr_Ssorestmode = "";
         gxTpr_Ssorestserverurl = "";
         gxTpr_Ssorestuserauthenticationtypename = "";
         gxTpr_Stsauthorizationuserguid = "";
         gxTpr_Stsmode = "";
         gxTpr_Stsserverclientpassword = "";
         gxTpr_Stsserverrepositoryguid = "";
         gxTpr_Stsserverurl = "";
         gxTpr_Usercreated = "";
         gxTpr_Userupdated = "";
         gxTpr_Version = "";
      }

      public bool gxTpr_Accessrequirespermission { get; set; }
      public string gxTpr_Accountactivationobject { get; set; }
      public long gxTpr_Applicationbase { get; set; }
      public long gxTpr_Applicationparent { get; set; }
      public bool gxTpr_Clientaccessuniquebyuser { get; set; }
      /// <summary>
      /// Several client permissions come in pairs, one plain and one with a Rest suffix, for
      /// example Clientallowgetuserroles and Clientallowgetuserrolesrest. The two are separate
      /// fields, and setting one does not change the other.
      /// </summary>
      public bool gxTpr_Clientallowgetsessioninitialproperties { get; set; }
      public bool gxTpr_Clientallowgetsessioninitialpropertiesrest { get; set; }
      public bool gxTpr_Clientallowgetuseradditionaldata { get; set; }
      public bool gxTpr_Clientallowgetuseradditionaldatarest { get; set; }
      public bool gxTpr_Clientallowgetuserroles { get; set; }
      public bool gxTpr_Clientallowgetuserrolesrest { get; set; }
      public bool gxTpr_Clientallowremoteauthentication { get; set; }
      public bool gxTpr_Clientallowremoterestauthentication { get; set; }
      public bool gxTpr_Clientautoregisteranomymoususer { get; set; }
      public string gxTpr_Clientcallbackurl { get; set; }
      public bool gxTpr_Clientcallbackurliscustom { get; set; }
      public string gxTpr_Clientcallbackurlstatename { get; set; }
      public string gxTpr_Clientencryptionkey { get; set; }
      public string gxTpr_Clientid { get; set; }
      public string gxTpr_Clientimageurl { get; set; }
      public string gxTpr_Clientlocalloginurl { get; set; }
      public string gxTpr_Clientrepositoryguid { get; set; }
      /// <summary>
      /// Unlike SdtApplication, this type has no _N flags, so an unset date is just
      /// DateTime.MinValue.
      /// </summary>
      public DateTime gxTpr_Clientrevoked { get; set; }
      public string gxTpr_Clientsecret { get; set; }
      public string gxTpr_Companyname { get; set; }
      public string gxTpr_Copyright { get; set; }
      public DateTime gxTpr_Datecreated { get; set; }
      public DateTime gxTpr_Dateupdated { get; set; }
      public SdtApplicationSDT_DelegateAuthorization gxTpr_Delegateauthorization { get; set; }
      public string gxTpr_Description { get; set; }
      public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions { get; set; }
      public SdtApplicationSDT_Environment gxTpr_Environment { get; set; }
      public string gxTpr_Guid { get; set; }
      public string gxTpr_Homeobject { get; set; }
      /// <summary>
      /// Id, Applicationbase, Applicationparent and Mainmenuid are longs and default to 0. Nothing
      /// here validates them.
      /// </summary>
      public long gxTpr_Id { get; set; }
      public bool gxTpr_Isauthorizationdelegated { get; set; }
      public bool gxTpr_Isbaseapplication { get; set; }
      public string gxTpr_Logoutobject { get; set; }
      public long gxTpr_Mainmenuid { get; set; }
      public string gxTpr_Name { get; set; }
      public int gxTpr_Order { get; set; }
      public GXBaseCollection<SdtPropertySDT> gxTpr_Properties { get; set; }
      public bool gxTpr_Returnmenuoptionswithoutpermission { get; set; }
      public bool gxTpr_Ssorestenable { get; set; }
      /// <summary>
      /// Mode fields are free strings starting as "", and no set of allowed values is enforced in
      /// this class.
      /// </summary>
      public string gxTpr_Ssorestmode { get; set; }
      public string gxTpr_Ssorestserverurl { get; set; }
      public string gxTpr_Ssorestuserauthenticationtypename { get; set; }
      public string gxTpr_Stsauthorizationuserguid { get; set; }
      public string gxTpr_Stsmode { get; set; }
      public bool gxTpr_Stsprotocolenable { get; set; }
      public string gxTpr_Stsserverclientpassword { get; set; }
      public string gxTpr_Stsserverrepositoryguid { get; set; }
      public string gxTpr_Stsserverurl { get; set; }
      /// <summary>
      /// Type is a short, not a string, and starts at 0 like the other value-type fields.
      /// </summary>
      public short gxTpr_Type { get; set; }
      public bool gxTpr_Useabsoluteurlbyenvironment { get; set; }
      public string gxTpr_Usercreated { get; set; }
      public string gxTpr_Userupdated { get; set; }
      public string gxTpr_Version { get; set; }
   }
}

/*
 * Holds a repository's settings as auto-properties, with nested objects for authentication
 * entries, connections, email settings and properties. Either constructor first runs the
 * GxUserType base constructor, with or without an IGxContext, and then calls initialize.
 * initialize gives each string, collection and object property a non-null starting value: empty
 * strings, new collections and a new email object. It also sets the expiration date to
 * DateTime.MinValue. The bool, short, int and long properties are not touched and keep the
 * language defaults of false and 0. No property checks or reacts to what is assigned, so a caller
 * may later set any of them, including null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   /// <summary>
   /// Right after either constructor, callers can read any string, collection or nested-object
   /// property without a null check. Nothing in the class stops a later assignment of null.
   /// </summary>
   public class SdtCacheRepository : GxUserType
   {
      public SdtCacheRepository( ) : base()
      {
         initialize( );
      }

      /// <summary>
      /// The context goes only to the base constructor. initialize builds the collections and the
      /// email object with their parameterless constructors, so none of them receives this context.
      /// </summary>
      public SdtCacheRepository( IGxContext context ) : base(context)
      {
         initialize( );
      }

      /// <summary>
      /// Each call allocates new instances, so the collections and the email object of one
      /// repository object are never shared with another at construction.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Anonymoususerguid = "";
         gxTpr_Authentications = new GXBaseCollection<SdtCacheRepository_Authentication>( );
         // DateTime cannot be null, so MinValue stands for an unset date. It is earlier than any
         // real time, so a comparison with the current time finds a new object already past this
         // date.
         gxTpr_Cacheexpirationdate = DateTime.MinValue;
         gxTpr_Connections = new GXBaseCollection<SdtCacheConnectionSrv>( );
         gxTpr_Defaultauthenticationtypename = "";
         gxTpr_Description = "";
         gxTpr_Email = new SdtCacheRepository_Email( );
         gxTpr_Gamremotelogoutbehavior = "";
         gxTpr_Generateauditory = "";
         gxTpr_Generatesessionstatistics = "";
         gxTpr_Guid = "";
         gxTpr_Integratedsecuritybydomainencryptionkey = "";
         gxTpr_Integratedsecuritybydomainjwtsecret = "";
         gxTpr_Integratedsecuritybydomainmode = "";
         gxTpr_Integratedsecuritybydomainname = "";
         gxTpr_Key = "";
         gxTpr_Name = "";
         gxTpr_Namespace = "";
         gxTpr_Properties = new GXBaseCollection<SdtPropertySDT>( );
         gxTpr_Securityadministratoremail = "";
         gxTpr_Useractivationmethod = "";
         gxTpr_Useridentification = "";
         gxTpr_Userremembermetype = "";
      }

      /// <summary>
      /// initialize skips the value-typed properties from here down, so they start as false or 0.
      /// For example, gxTpr_Cachetimeout and gxTpr_Id are both 0 on a new object.
      /// </summary>
      public bool gxTpr_Allowoauthaccess { get; set; }
      public string gxTpr_Anonymoususerguid { get; set; }
      public int gxTpr_Authenticationmasterrepositoryid { get; set; }
      public GXBaseCollection<SdtCacheRepository_Authentication> gxTpr_Authentications { get; set; }
      public DateTime gxTpr_Cacheexpirationdate { get; set; }
      public int gxTpr_Cachetimeout { get; set; }
      public bool gxTpr_Canbedeletedbyanyuser { get; set; }
      public bool gxTpr_Canregisterusers { get; set; }
      public GXBaseCollection<SdtCacheConnectionSrv> gxTpr_Connections { get; set; }
      public string gxTpr_Defaultauthenticationtypename { get; set; }
      public long gxTpr_Defaultroleid { get; set; }
      public int gxTpr_Defaultsecuritypolicyid { get; set; }
      public string gxTpr_Description { get; set; }
      public SdtCacheRepository_Email gxTpr_Email { get; set; }
      /// <summary>
      /// Stored as a short with no range check in this class, so any value from -32768 to 32767 is
      /// accepted.
      /// </summary>
      public short gxTpr_Enabletracing { get; set; }
      public bool gxTpr_Enableworkingasgammanagerrepository { get; set; }
      public string gxTpr_Gamremotelogoutbehavior { get; set; }
      public short gxTpr_Gamunblockusertimeout { get; set; }
      public string gxTpr_Generateauditory { get; set; }
      public string gxTpr_Generatesessionstatistics { get; set; }
      public bool gxTpr_Giveanonymoussession { get; set; }
      public string gxTpr_Guid { get; set; }
      public int gxTpr_Id { get; set; }
      public bool gxTpr_Integratedsecuritybydomainenable { get; set; }
      public string gxTpr_Integratedsecuritybydomainencryptionkey { get; set; }
      public string gxTpr_Integratedsecuritybydomainjwtsecret { get; set; }
      public string gxTpr_Integratedsecuritybydomainmode { get; set; }
      public string gxTpr_Integratedsecuritybydomainname { get; set; }
      public string gxTpr_Key { get; set; }
      public short gxTpr_Loginattemptstolocksession { get; set; }
      public short gxTpr_Loginattemptstolockuser { get; set; }
      public short gxTpr_Minimumamountcharactersinlogin { get; set; }
      public string gxTpr_Name { get; set; }
      public string gxTpr_Namespace { get; set; }
      public GXBaseCollection<SdtPropertySDT> gxTpr_Properties { get; set; }
      public bool gxTpr_Requiredaddress { get; set; }
      public bool gxTpr_Requiredbirthday { get; set; }
      public bool gxTpr_Requiredcity { get; set; }
      public bool gxTpr_Requiredcountry { get; set; }
      public bool gxTpr_Requiredemail { get; set; }
      public bool gxTpr_Requiredfirstname { get; set; }
      public bool gxTpr_Requiredgender { get; set; }
      public bool gxTpr_Requiredlanguage { get; set; }
      public bool gxTpr_Requiredlastname { get; set; }
      public bool gxTpr_Requiredpassword { get; set; }
      public bool gxTpr_Requiredphone { get; set; }
      public bool gxTpr_Requiredphoto { get; set; }
      public bool gxTpr_Requiredpostcode { get; set; }
      public bool gxTpr_Requiredstate { get; set; }
      public bool gxTpr_Requiredtimezone { get; set; }
      public string gxTpr_Securityadministratoremail { get; set; }
      public bool gxTpr_Sessionexpiresonipchange { get; set; }
      public int gxTpr_Templaterepositoryid { get; set; }
      /// <summary>
      /// Declared as long, like gxTpr_Defaultroleid. Because initialize does not set it, it starts
      /// at 0.
      /// </summary>
      public long gxTpr_Totpsecretkeylength { get; set; }
      public bool gxTpr_Useexternaltokeninmobileapps { get; set; }
      public string gxTpr_Useractivationmethod { get; set; }
      public int gxTpr_Userautomaticactivationtimeout { get; set; }
      public bool gxTpr_Useremailisunique { get; set; }
      public string gxTpr_Useridentification { get; set; }
      public short gxTpr_Userrecoverypasswordkeydailymaximum { get; set; }
      public short gxTpr_Userrecoverypasswordkeymonthlymaximum { get; set; }
      public int gxTpr_Userrecoverypasswordkeytimeout { get; set; }
      public short gxTpr_Userremembermetimeout { get; set; }
      public string gxTpr_Userremembermetype { get; set; }
      public int gxTpr_Usersessioncachetimeout { get; set; }
   }
}

/*
 * Holds the mail settings for four account events: recovering a password, activating an account,
 * changing an email and changing a password. Each event has a subject, a body and a bool send
 * flag. The server settings are the host, port, timeout, sender address and name, a secure flag
 * and the authentication user and password. Apart from setting defaults, the type has no behavior.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtCacheRepository_Email : GxUserType
   {
      public SdtCacheRepository_Email( ) : base()
      {
         initialize( );
      }

      public SdtCacheRepository_Email( IGxContext context ) : base(context)
      {
         initialize( );
      }

      /// <summary>
      /// Only the thirteen string properties are set here, each to an empty string. The four send
      /// flags and the secure and authentication flags start false, and the port and timeout start
      /// at zero, the C# defaults, until a caller assigns them.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Bodytorecoveruserpassword = "";
         gxTpr_Bodywhenuseractivateaccount = "";
         gxTpr_Bodywhenuserchangeemail = "";
         gxTpr_Bodywhenuserchangepassword = "";
         gxTpr_Serverauthenticationusername = "";
         gxTpr_Serverauthenticationuserpassword = "";
         gxTpr_Serverhost = "";
         gxTpr_Serversenderaddress = "";
         gxTpr_Serversendername = "";
         gxTpr_Subjecttorecoveruserpassword = "";
         gxTpr_Subjectwhenuseractivateaccount = "";
         gxTpr_Subjectwhenuserchangeemail = "";
         gxTpr_Subjectwhenuserchangepassword = "";
      }

      public string gxTpr_Bodytorecoveruserpassword { get; set; }
      public string gxTpr_Bodywhenuseractivateaccount { get; set; }
      public string gxTpr_Bodywhenuserchangeemail { get; set; }
      public string gxTpr_Bodywhenuserchangepassword { get; set; }
      public bool gxTpr_Sendemailtorecoveruserpassword { get; set; }
      public bool gxTpr_Sendemailwhenuseractivateaccount { get; set; }
      public bool gxTpr_Sendemailwhenuserchangeemail { get; set; }
      public bool gxTpr_Sendemailwhenuserchangepassword { get; set; }
      public string gxTpr_Serverauthenticationusername { get; set; }
      public string gxTpr_Serverauthenticationuserpassword { get; set; }
      public string gxTpr_Serverhost { get; set; }
      /// <summary>
      /// Port and timeout are short, so neither can hold a value above 32767.
      /// </summary>
      public short gxTpr_Serverport { get; set; }
      public bool gxTpr_Serversecure { get; set; }
      public string gxTpr_Serversenderaddress { get; set; }
      public string gxTpr_Serversendername { get; set; }
      public short gxTpr_Servertimeout { get; set; }
      public bool gxTpr_Serverusesauthentication { get; set; }
      public string gxTpr_Subjecttorecoveruserpassword { get; set; }
      public string gxTpr_Subjectwhenuseractivateaccount { get; set; }
      public string gxTpr_Subjectwhenuserchangeemail { get; set; }
      public string gxTpr_Subjectwhenuserchangepassword { get; set; }
   }
}

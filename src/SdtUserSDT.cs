/*
 * Holds a full user profile as a plain structured type: identity and login, personal and address
 * data, and a nested country. It also carries account state flags, password and one-time-code
 * counters with their dates, a collection of SdtUserAttributeSDT attributes, and creation and
 * update stamps. Both constructors run InitFields, which gives every string, date and nested
 * object a starting value. Booleans and numeric counters keep the language defaults of false and
 * 0. It declares no _Z or _N companions and no Load.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtUserSDT : GxUserType
   {
      public SdtUserSDT( ) : base()
      {
         InitFields( );
      }

      public SdtUserSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      /// <summary>
      /// The date lines only restate DateTime's default, but the string lines matter: a string
      /// property not listed here starts null instead of "".
      /// </summary>
      private void InitFields( )
      {
         gxTpr_Guid = "";
         gxTpr_Namespace = "";
         gxTpr_Authenticationtypename = "";
         gxTpr_Name = "";
         gxTpr_Login = "";
         gxTpr_Password = "";
         gxTpr_Email = "";
         gxTpr_Externalid = "";
         gxTpr_Firstname = "";
         gxTpr_Lastname = "";
         gxTpr_Birthday = DateTime.MinValue;
         gxTpr_Gender = "";
         gxTpr_Urlimage = "";
         gxTpr_Urlprofile = "";
         gxTpr_Phone = "";
         gxTpr_Address = "";
         gxTpr_Address2 = "";
         gxTpr_City = "";
         gxTpr_State = "";
         gxTpr_Postcode = "";
         // The nested country, like Attributes further down, is built with this object's context.
         gxTpr_Country = new SdtUserSDT_Country(context);
         gxTpr_Language = "";
         gxTpr_Timezone = "";
         gxTpr_Status = "";
         gxTpr_Activationdate = DateTime.MinValue;
         gxTpr_Lastblockeddate = DateTime.MinValue;
         gxTpr_Datelastchangepassword = DateTime.MinValue;
         gxTpr_Datelastauthentication = DateTime.MinValue;
         gxTpr_Otplastdaterequestcode = DateTime.MinValue;
         gxTpr_Otplastlockeddate = DateTime.MinValue;
         gxTpr_Recpwdkeylastdate = DateTime.MinValue;
         gxTpr_Attributes = new GXBaseCollection<SdtUserAttributeSDT>( context, "UserAttributeSDT", "genexus.security");
         gxTpr_Datecreated = DateTime.MinValue;
         gxTpr_Usercreated = "";
         gxTpr_Dateupdated = DateTime.MinValue;
         gxTpr_Userupdated = "";
      }

      public string gxTpr_Guid { get; set; }
      public string gxTpr_Namespace { get; set; }
      public string gxTpr_Authenticationtypename { get; set; }
      public string gxTpr_Name { get; set; }
      public string gxTpr_Login { get; set; }
      public string gxTpr_Password { get; set; }
      public string gxTpr_Email { get; set; }
      public string gxTpr_Externalid { get; set; }
      public string gxTpr_Firstname { get; set; }
      public string gxTpr_Lastname { get; set; }
      public DateTime gxTpr_Birthday { get; set; }
      public string gxTpr_Gender { get; set; }
      public string gxTpr_Urlimage { get; set; }
      public string gxTpr_Urlprofile { get; set; }
      public string gxTpr_Phone { get; set; }
      public string gxTpr_Address { get; set; }
      public string gxTpr_Address2 { get; set; }
      public string gxTpr_City { get; set; }
      public string gxTpr_State { get; set; }
      public string gxTpr_Postcode { get; set; }
      public SdtUserSDT_Country gxTpr_Country { get; set; }
      public string gxTpr_Language { get; set; }
      public string gxTpr_Timezone { get; set; }
      public string gxTpr_Status { get; set; }
      /// <summary>
      /// These five state booleans are not set in InitFields and start false, as do the password
      /// flags below.
      /// </summary>
      public bool gxTpr_Isactive { get; set; }
      public bool gxTpr_Isblocked { get; set; }
      public bool gxTpr_Isdeleted { get; set; }
      public bool gxTpr_Isautoregistereduser { get; set; }
      public bool gxTpr_Isenabledinrepository { get; set; }
      public DateTime gxTpr_Activationdate { get; set; }
      public DateTime gxTpr_Lastblockeddate { get; set; }
      public bool gxTpr_Cannotchangepassword { get; set; }
      public bool gxTpr_Mustchangepassword { get; set; }
      public bool gxTpr_Passwordneverexpires { get; set; }
      public bool gxTpr_Dontreceiveinformation { get; set; }
      public DateTime gxTpr_Datelastchangepassword { get; set; }
      public DateTime gxTpr_Datelastauthentication { get; set; }
      /// <summary>
      /// Defaultroleid is long and Securitypolicyid is int, the same widths as Userrepmainroleid
      /// and Userrepsecpolid in SdtUserRepository.
      /// </summary>
      public long gxTpr_Defaultroleid { get; set; }
      public int gxTpr_Securitypolicyid { get; set; }
      public bool gxTpr_Enabletwofactorauthentication { get; set; }
      public bool gxTpr_Totpenable { get; set; }
      /// <summary>
      /// The OTP and recovery-key counters are short, so each holds at most 32767.
      /// </summary>
      public short gxTpr_Otpnumberlocked { get; set; }
      public short gxTpr_Otpfailedattempts { get; set; }
      public short gxTpr_Otpdailynumbercodes { get; set; }
      public DateTime gxTpr_Otplastdaterequestcode { get; set; }
      public DateTime gxTpr_Otplastlockeddate { get; set; }
      public short gxTpr_Recpwdkeydailynumber { get; set; }
      public short gxTpr_Recpwdkeymonthnumber { get; set; }
      public DateTime gxTpr_Recpwdkeylastdate { get; set; }
      public GXBaseCollection<SdtUserAttributeSDT> gxTpr_Attributes { get; set; }
      public DateTime gxTpr_Datecreated { get; set; }
      public string gxTpr_Usercreated { get; set; }
      public DateTime gxTpr_Dateupdated { get; set; }
      public string gxTpr_Userupdated { get; set; }
   }
}

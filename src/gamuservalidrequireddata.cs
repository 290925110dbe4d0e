/*
 * Checks whether one user's stored profile meets the required-data rules for their authentication
 * type. A caller runs execute, or executeUdp to get the flag as a return value, passing a cache
 * repository and a user GUID. initialize allocates single-slot result buffers and binds them to a
 * data provider. executePrivate then opens cursor 0 for that GUID, copies the first row into the
 * A* fields, and records which profile fields are filled in a SdtValidRequiredDataParSDT. An
 * unknown GUID yields error 18; otherwise that record plus the authentication type name goes to
 * gamuservalidrequireddatarepository, whose error list and boolean become the outputs.
 */
using System;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Xml.XPath;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
   /// <summary>
   /// All working state lives in fields, which execute and initialize reset before each run.
   /// </summary>
   public class gamuservalidrequireddata : GXProcedure
   {
      /// <summary>
      /// Set to 1 once the cursor returns a row; left at 0, it makes executePrivate report error
      /// 18.
      /// </summary>
      private short AV18GXLvl3 ;
      private string AV14UserGUID ;
      private string scmdbuf ;
      private string A286UserGUID ;
      private string A358UserAutTypeName ;
      private string A43UserFirstName ;
      private string A44UserLastName ;
      private string A45UserGender ;
      private string A513UserPhone ;
      private string A514UserAddress ;
      private string A516UserCity ;
      private string A517UserState ;
      private string A509UserPostCode ;
      private string A510CountryId ;
      private string A518UserLng ;
      private string A512UserTimeZone ;
      private string AV12UserAutTypeType ;
      private DateTime A46UserBirthday ;
      /// <summary>
      /// The result flag: it becomes true only when no error was recorded and the repository
      /// procedure reports the required data complete.
      /// </summary>
      private bool AV9CompleteUserDataOK ;
      private bool n43UserFirstName ;
      private bool n44UserLastName ;
      private bool n46UserBirthday ;
      private bool n513UserPhone ;
      private bool n514UserAddress ;
      private bool n516UserCity ;
      private bool n517UserState ;
      private bool n509UserPostCode ;
      private bool n510CountryId ;
      private bool n518UserLng ;
      private bool n512UserTimeZone ;
      private bool n1036UserURLImage ;
      private bool AV13UserDataReqComplete ;
      private bool GXt_boolean1 ;
      private string A41UserEMail ;
      private string A1036UserURLImage ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays used as output buffers: the data provider writes each fetched column
      /// into slot 0, and executePrivate copies slot 0 into the matching A* field. Each n* bool
      /// array carries the null flag of the column listed before it.
      /// </summary>
      private string[] P00HR2_A286UserGUID ;
      private string[] P00HR2_A358UserAutTypeName ;
      private string[] P00HR2_A41UserEMail ;
      private string[] P00HR2_A43UserFirstName ;
      private bool[] P00HR2_n43UserFirstName ;
      private string[] P00HR2_A44UserLastName ;
      private bool[] P00HR2_n44UserLastName ;
      private DateTime[] P00HR2_A46UserBirthday ;
      private bool[] P00HR2_n46UserBirthday ;
      private string[] P00HR2_A45UserGender ;
      private string[] P00HR2_A513UserPhone ;
      private bool[] P00HR2_n513UserPhone ;
      private string[] P00HR2_A514UserAddress ;
      private bool[] P00HR2_n514UserAddress ;
      private string[] P00HR2_A516UserCity ;
      private bool[] P00HR2_n516UserCity ;
      private string[] P00HR2_A517UserState ;
      private bool[] P00HR2_n517UserState ;
      private string[] P00HR2_A509UserPostCode ;
      private bool[] P00HR2_n509UserPostCode ;
      private string[] P00HR2_A510CountryId ;
      private bool[] P00HR2_n510CountryId ;
      private string[] P00HR2_A518UserLng ;
      private bool[] P00HR2_n518UserLng ;
      private string[] P00HR2_A512UserTimeZone ;
      private bool[] P00HR2_n512UserTimeZone ;
      private string[] P00HR2_A1036UserURLImage ;
      private bool[] P00HR2_n1036UserURLImage ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      /// <summary>
      /// Gives executeUdp a variable to bind execute's fourth out parameter to; executeUdp then
      /// returns AV9CompleteUserDataOK, which holds the same value.
      /// </summary>
      private bool aP3_CompleteUserDataOK ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      /// <summary>
      /// Passed unchanged to gamuservalidrequireddatarepository; this procedure does not read it
      /// itself.
      /// </summary>
      private SdtCacheRepository AV8CacheRepository ;
      private SdtErrorSDT AV10Error ;
      /// <summary>
      /// Collects one Has* flag per profile field. Flags are only ever set to true here and never
      /// cleared, so each run relies on initialize creating a fresh instance.
      /// </summary>
      private SdtValidRequiredDataParSDT AV15ValidRequiredDataPar ;
      /// <summary>
      /// Stand-alone entry: builds its own context and loads the data stores. It sets IsMain so
      /// that cleanup closes the context's connections.
      /// </summary>
      public gamuservalidrequireddata( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context. With IsMain false, cleanup leaves the
      /// connections open for the caller.
      /// </summary>
      public gamuservalidrequireddata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Resets the error list and result flag, then runs initialize before executePrivate, because
      /// executePrivate reads the buffers and provider that initialize builds. The error list
      /// returned may not be the one created here, since executePrivate replaces it with the
      /// repository procedure's output.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_UserGUID ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors ,
                           out bool aP3_CompleteUserDataOK )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV14UserGUID = aP1_UserGUID;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         this.AV9CompleteUserDataOK = false ;
         initialize();
         executePrivate();
         aP2_Errors = this.AV11Errors;
         aP3_CompleteUserDataOK = this.AV9CompleteUserDataOK;
      }

      /// <summary>
      /// Function-style form of execute: the completion flag is the return value, and errors come
      /// back through the out parameter.
      /// </summary>
      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              string aP1_UserGUID ,
                              out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         execute(aP0_CacheRepository, aP1_UserGUID, out aP2_Errors, out aP3_CompleteUserDataOK);
         return AV9CompleteUserDataOK ;
      }

      /// <summary>
      /// Prepares a separate instance with its own new context and copies the inputs and the
      /// caller's submit configuration into it. It then initializes that instance and hands it to
      /// Submit, which runs executePrivateCatch with the instance as its state.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_UserGUID ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors ,
                                 out bool aP3_CompleteUserDataOK )
      {
         gamuservalidrequireddata objgamuservalidrequireddata;
         objgamuservalidrequireddata = new gamuservalidrequireddata();
         objgamuservalidrequireddata.AV8CacheRepository = aP0_CacheRepository;
         objgamuservalidrequireddata.AV14UserGUID = aP1_UserGUID;
         objgamuservalidrequireddata.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         objgamuservalidrequireddata.AV9CompleteUserDataOK = false ;
         objgamuservalidrequireddata.context.SetSubmitInitialConfig(context);
         objgamuservalidrequireddata.initialize();
         Submit( executePrivateCatch,objgamuservalidrequireddata);
         aP2_Errors = this.AV11Errors;
         aP3_CompleteUserDataOK = this.AV9CompleteUserDataOK;
      }

      /// <summary>
      /// Callback for Submit: runs the submitted instance's executePrivate, writes any exception to
      /// the event log, then rethrows it so the failure still reaches the caller of the callback.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamuservalidrequireddata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Reset at the start, so a run that finds no user or whose check fails reports false.
         AV9CompleteUserDataOK = false;
         AV18GXLvl3 = 0;
         /* Using cursor P00HR2 */
         pr_default.execute(0, new Object[] {AV14UserGUID});
         // Status 101 is treated as end of results, so an unknown GUID skips the body and leaves
         // AV18GXLvl3 at 0. The unconditional break at the end of the body means only the first
         // row is ever read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A286UserGUID = P00HR2_A286UserGUID[0];
            A358UserAutTypeName = P00HR2_A358UserAutTypeName[0];
            A41UserEMail = P00HR2_A41UserEMail[0];
            A43UserFirstName = P00HR2_A43UserFirstName[0];
            n43UserFirstName = P00HR2_n43UserFirstName[0];
            A44UserLastName = P00HR2_A44UserLastName[0];
            n44UserLastName = P00HR2_n44UserLastName[0];
            A46UserBirthday = P00HR2_A46UserBirthday[0];
            n46UserBirthday = P00HR2_n46UserBirthday[0];
            A45UserGender = P00HR2_A45UserGender[0];
            A513UserPhone = P00HR2_A513UserPhone[0];
            n513UserPhone = P00HR2_n513UserPhone[0];
            A514UserAddress = P00HR2_A514UserAddress[0];
            n514UserAddress = P00HR2_n514UserAddress[0];
            A516UserCity = P00HR2_A516UserCity[0];
            n516UserCity = P00HR2_n516UserCity[0];
            A517UserState = P00HR2_A517UserState[0];
            n517UserState = P00HR2_n517UserState[0];
            A509UserPostCode = P00HR2_A509UserPostCode[0];
            n509UserPostCode = P00HR2_n509UserPostCode[0];
            A510CountryId = P00HR2_A510CountryId[0];
            n510CountryId = P00HR2_n510CountryId[0];
            A518UserLng = P00HR2_A518UserLng[0];
            n518UserLng = P00HR2_n518UserLng[0];
            A512UserTimeZone = P00HR2_A512UserTimeZone[0];
            n512UserTimeZone = P00HR2_n512UserTimeZone[0];
            A1036UserURLImage = P00HR2_A1036UserURLImage[0];
            n1036UserURLImage = P00HR2_n1036UserURLImage[0];
            // Records that a row was found, which suppresses error 18 below.
            AV18GXLvl3 = 1;
            AV12UserAutTypeType = A358UserAutTypeName;
            // A text field counts as present only if something other than trailing blanks remains
            // after RTrim. For example, an email of three spaces trims to empty and leaves
            // Hasemail unset. The same test applies to each text field below.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A41UserEMail)) )
            {
               AV15ValidRequiredDataPar.gxTpr_Hasemail = true;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A43UserFirstName)) )
            {
               AV15ValidRequiredDataPar.gxTpr_Hasfirstname = true;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A44UserLastName)) )
            {
               AV15ValidRequiredDataPar.gxTpr_Haslastname = true;
            }
            // Birthday has no text form, so DateTime.MinValue, the buffer's initial value, is
            // treated as no date.
            if ( ! ( DateTime.MinValue == A46UserBirthday ) )
            {
               AV15ValidRequiredDataPar.gxTpr_Hasbirthday = true;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A45UserGender)) )
            {
               AV15ValidRequiredDataPar.gxTpr_Hasgender = true;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A513UserPhone)) )
            {
               AV15ValidRequiredDataPar.gxTpr_Hasphone = true;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A514UserAddress)) )
            {
               AV15ValidRequiredDataPar.gxTpr_Hasaddress = true;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A516UserCity)) )
            {
               AV15ValidRequiredDataPar.gxTpr_Hascity = true;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A517UserState)) )
            {
               AV15ValidRequiredDataPar.gxTpr_Hasstate = true;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A509UserPostCode)) )
            {
               AV15ValidRequiredDataPar.gxTpr_Haspostcode = true;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A510CountryId)) )
            {
               AV15ValidRequiredDataPar.gxTpr_Hascountry = true;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A518UserLng)) )
            {
               AV15ValidRequiredDataPar.gxTpr_Haslanguage = true;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A512UserTimeZone)) )
            {
               AV15ValidRequiredDataPar.gxTpr_Hastimezone = true;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1036UserURLImage)) )
            {
               AV15ValidRequiredDataPar.gxTpr_Hasphoto = true;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closed once, whether or not a row was found.
         pr_default.close(0);
         // Error 18, with its message looked up from gxdomaingamerrormessages by code, is the only
         // error this procedure adds itself.
         if ( AV18GXLvl3 == 0 )
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 18;
            AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
            AV11Errors.Add(AV10Error, 0);
         }
         // The repository check runs only when no error was recorded, which here means the user
         // row exists.
         if ( AV11Errors.Count == 0 )
         {
            // Sends the fetched row's authentication type name along with the Has* flags.
            AV15ValidRequiredDataPar.gxTpr_Userauttypetype = AV12UserAutTypeType;
            GXt_boolean1 = AV13UserDataReqComplete;
            // This call replaces AV11Errors with the collection it returns, so errors it reports
            // become this procedure's errors. GXt_boolean1 is the temporary that receives its out
            // flag.
            new gamuservalidrequireddatarepository(context ).execute( AV8CacheRepository, AV15ValidRequiredDataPar, out  AV11Errors, out  GXt_boolean1) ;
            AV13UserDataReqComplete = GXt_boolean1;
            if ( AV13UserDataReqComplete )
            {
               AV9CompleteUserDataOK = true;
            }
         }
         // Reached at the end of every normal run, including the no-user case.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes the context's connections only for a stand-alone instance, then
      /// calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates every working object and the single-slot buffers. It then builds pr_default with
      /// cursor 0's buffers listed in fetch order: each value array, followed by its null-flag
      /// array where the column has one. That order must match the buffer positions the data helper
      /// writes to.
      /// </summary>
      public override void initialize( )
      {
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         scmdbuf = "";
         P00HR2_A286UserGUID = new string[] {""} ;
         P00HR2_A358UserAutTypeName = new string[] {""} ;
         P00HR2_A41UserEMail = new string[] {""} ;
         P00HR2_A43UserFirstName = new string[] {""} ;
         P00HR2_n43UserFirstName = new bool[] {false} ;
         P00HR2_A44UserLastName = new string[] {""} ;
         P00HR2_n44UserLastName = new bool[] {false} ;
         P00HR2_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
         P00HR2_n46UserBirthday = new bool[] {false} ;
         P00HR2_A45UserGender = new string[] {""} ;
         P00HR2_A513UserPhone = new string[] {""} ;
         P00HR2_n513UserPhone = new bool[] {false} ;
         P00HR2_A514UserAddress = new string[] {""} ;
         P00HR2_n514UserAddress = new bool[] {false} ;
         P00HR2_A516UserCity = new string[] {""} ;
         P00HR2_n516UserCity = new bool[] {false} ;
         P00HR2_A517UserState = new string[] {""} ;
         P00HR2_n517UserState = new bool[] {false} ;
         P00HR2_A509UserPostCode = new string[] {""} ;
         P00HR2_n509UserPostCode = new bool[] {false} ;
         P00HR2_A510CountryId = new string[] {""} ;
         P00HR2_n510CountryId = new bool[] {false} ;
         P00HR2_A518UserLng = new string[] {""} ;
         P00HR2_n518UserLng = new bool[] {false} ;
         P00HR2_A512UserTimeZone = new string[] {""} ;
         P00HR2_n512UserTimeZone = new bool[] {false} ;
         P00HR2_A1036UserURLImage = new string[] {""} ;
         P00HR2_n1036UserURLImage = new bool[] {false} ;
         A286UserGUID = "";
         A358UserAutTypeName = "";
         A41UserEMail = "";
         A43UserFirstName = "";
         A44UserLastName = "";
         A46UserBirthday = DateTime.MinValue;
         A45UserGender = "";
         A513UserPhone = "";
         A514UserAddress = "";
         A516UserCity = "";
         A517UserState = "";
         A509UserPostCode = "";
         A510CountryId = "";
         A518UserLng = "";
         A512UserTimeZone = "";
         A1036UserURLImage = "";
         AV12UserAutTypeType = "";
         AV15ValidRequiredDataPar = new SdtValidRequiredDataParSDT(context);
         AV10Error = new SdtErrorSDT(context);
         AV13UserDataReqComplete = true;
         pr_default = new DataStoreProvider(context, new gamuservalidrequireddata__default(),
            new Object[][] {
                new Object[] {
               P00HR2_A286UserGUID, P00HR2_A358UserAutTypeName, P00HR2_A41UserEMail, P00HR2_A43UserFirstName, P00HR2_n43UserFirstName, P00HR2_A44UserLastName, P00HR2_n44UserLastName, P00HR2_A46UserBirthday, P00HR2_n46UserBirthday, P00HR2_A45UserGender,
               P00HR2_A513UserPhone, P00HR2_n513UserPhone, P00HR2_A514UserAddress, P00HR2_n514UserAddress, P00HR2_A516UserCity, P00HR2_n516UserCity, P00HR2_A517UserState, P00HR2_n517UserState, P00HR2_A509UserPostCode, P00HR2_n509UserPostCode,
               P00HR2_A510CountryId, P00HR2_n510CountryId, P00HR2_A518UserLng, P00HR2_n518UserLng, P00HR2_A512UserTimeZone, P00HR2_n512UserTimeZone, P00HR2_A1036UserURLImage, P00HR2_n1036UserURLImage
               }
            }
         );
         // Clears the context's error code before a run.
         context.Gx_err = 0;
      }

   }

}

/*
 * Loads one user record and its attribute rows from the data store into an SdtUser object, looking
 * them up by a user GUID. A caller either runs execute or executeUdp on the current thread, which
 * calls initialize to build the cursor provider and its buffers and then calls executePrivate. Or
 * the caller runs executeSubmit, which prepares a separate instance and hands it to Submit.
 * executePrivate reads the first user row from one-element buffer arrays into fields and from
 * there into the SdtUser. For that row it opens a second cursor whose rows become
 * SdtUser_Attribute entries in the user's Attribute collection. The provider, buffers and result
 * are per-instance state, so initialize must run before executePrivate, which ends by closing both
 * cursors and calling cleanup.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Security.API {
  public class userloader : GXProcedure {
    /// <summary>
    /// Builds a self-contained instance with its own GxContext and loads the data stores before
    /// fetching them. IsMain is set true, so cleanup closes this context's connections.
    /// </summary>
    public userloader()
    {
      context = new GxContext();
      DataStoreUtil.LoadDataStores(context);
      // Both the "GAM" and "Gam" stores are fetched here; only the provider built in initialize is
      // used for the queries.
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Gam");
      IsMain = true;
      context.SetDefaultTheme("Modern"
      , false);
    }

    /// <summary>
    /// Reuses the caller's context. IsMain stays false, so cleanup leaves that context's
    /// connections open for the caller.
    /// </summary>
    public userloader(IGxContext context)
    {
      this.context = context;	
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Gam");
    }

    /// <summary>
    /// Runs synchronously on this instance. The result object is created before initialize and
    /// executePrivate, so if the lookup finds no row the caller still gets a non-null SdtUser with
    /// none of its fields copied from the store.
    /// </summary>
    public void execute(string aP0_UserGUID ,out SdtUser aP1_Gxm1user )
    {
      this.A286UserGUID = aP0_UserGUID;
      this.Gxm1user = new SdtUser(context) ;
      initialize();
      executePrivate();
      aP1_Gxm1user=this.Gxm1user;
    }

    /// <summary>
    /// Passes the aP1_Gxm1user field as the out target and returns Gxm1user. Both refer to the
    /// object that execute assigned.
    /// </summary>
    public SdtUser executeUdp( string aP0_UserGUID )
    {
      execute(aP0_UserGUID, out aP1_Gxm1user);
      return Gxm1user ;
    }

    /// <summary>
    /// Runs the lookup on a fresh instance built with the parameterless constructor, which
    /// therefore has IsMain true and its own context. That context receives this instance's
    /// configuration through SetSubmitInitialConfig, and the new instance is initialized before it
    /// is passed to Submit.
    /// </summary>
    public void executeSubmit( string aP0_UserGUID ,out SdtUser aP1_Gxm1user )
    {
      userloader objuserloader;
      objuserloader = new userloader();
      objuserloader.A286UserGUID = aP0_UserGUID;
      objuserloader.Gxm1user = new SdtUser(context) ;
      objuserloader.context.SetSubmitInitialConfig(context);
      objuserloader.initialize();
      Submit( executePrivateCatch,objuserloader);
      aP1_Gxm1user=this.Gxm1user;
    }

    /// <summary>
    /// Entry point used by Submit. The state object is cast back to the userloader prepared in
    /// executeSubmit, and that instance's executePrivate runs.
    /// </summary>
    void executePrivateCatch( object stateInfo)
    {
      try
      {
        ((userloader)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
        // The exception is written to the event log under a fixed source label. The bare throw
        // then rethrows it with its original stack trace.
        GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk", e);
        throw;
      }
    }

    /// <summary>
    /// Cursor index 0 reads the user row and cursor index 1 reads its attributes. Both are keyed by
    /// A286UserGUID, and the indexes match the buffer groups that initialize hands to the provider.
    /// </summary>
    void executePrivate( )
    {
      /* Using cursor P001W2 */
      pr_default.execute(0, new Object[] {A286UserGUID});
      // The loop body runs only while the cursor status is not 101. If the first execute already
      // reports 101, nothing is copied and the SdtUser keeps its initial state.
      while ( (pr_default.getStatus(0) != 101) )
      {
        // Each column is read from element 0 of its buffer array, which holds the current row.
        // Nullable columns come in pairs: a value and an n-prefixed flag read from the matching n
        // buffer.
        A40000UserPhoto_GXI = P001W2_A40000UserPhoto_GXI[0];
        n40000UserPhoto_GXI = P001W2_n40000UserPhoto_GXI[0];
        A437UserNameSpace = P001W2_A437UserNameSpace[0];
        A358UserAutTypeName = P001W2_A358UserAutTypeName[0];
        A40UserName = P001W2_A40UserName[0];
        A42UserExtId = P001W2_A42UserExtId[0];
        n42UserExtId = P001W2_n42UserExtId[0];
        A41UserEMail = P001W2_A41UserEMail[0];
        A51UserPwd = P001W2_A51UserPwd[0];
        A43UserFirstName = P001W2_A43UserFirstName[0];
        n43UserFirstName = P001W2_n43UserFirstName[0];
        A44UserLastName = P001W2_A44UserLastName[0];
        n44UserLastName = P001W2_n44UserLastName[0];
        A46UserBirthday = P001W2_A46UserBirthday[0];
        n46UserBirthday = P001W2_n46UserBirthday[0];
        A45UserGender = P001W2_A45UserGender[0];
        A1036UserURLImage = P001W2_A1036UserURLImage[0];
        n1036UserURLImage = P001W2_n1036UserURLImage[0];
        A1037UserURLProf = P001W2_A1037UserURLProf[0];
        n1037UserURLProf = P001W2_n1037UserURLProf[0];
        A513UserPhone = P001W2_A513UserPhone[0];
        n513UserPhone = P001W2_n513UserPhone[0];
        A514UserAddress = P001W2_A514UserAddress[0];
        n514UserAddress = P001W2_n514UserAddress[0];
        A515UserAddress2 = P001W2_A515UserAddress2[0];
        n515UserAddress2 = P001W2_n515UserAddress2[0];
        A516UserCity = P001W2_A516UserCity[0];
        n516UserCity = P001W2_n516UserCity[0];
        A517UserState = P001W2_A517UserState[0];
        n517UserState = P001W2_n517UserState[0];
        A510CountryId = P001W2_A510CountryId[0];
        n510CountryId = P001W2_n510CountryId[0];
        A509UserPostCode = P001W2_A509UserPostCode[0];
        n509UserPostCode = P001W2_n509UserPostCode[0];
        A518UserLng = P001W2_A518UserLng[0];
        n518UserLng = P001W2_n518UserLng[0];
        A512UserTimeZone = P001W2_A512UserTimeZone[0];
        n512UserTimeZone = P001W2_n512UserTimeZone[0];
        A50UserNotRcvInf = P001W2_A50UserNotRcvInf[0];
        A59UserIsBlk = P001W2_A59UserIsBlk[0];
        A546UserBlkLastDate = P001W2_A546UserBlkLastDate[0];
        n546UserBlkLastDate = P001W2_n546UserBlkLastDate[0];
        A53UserIsAct = P001W2_A53UserIsAct[0];
        A54UserActKey = P001W2_A54UserActKey[0];
        n54UserActKey = P001W2_n54UserActKey[0];
        A55UserActDate = P001W2_A55UserActDate[0];
        n55UserActDate = P001W2_n55UserActDate[0];
        A57UserNotChgPwd = P001W2_A57UserNotChgPwd[0];
        A56UserChgPwdNexLog = P001W2_A56UserChgPwdNexLog[0];
        A58UserPwdNevExp = P001W2_A58UserPwdNevExp[0];
        A256UserRecPwdKey = P001W2_A256UserRecPwdKey[0];
        n256UserRecPwdKey = P001W2_n256UserRecPwdKey[0];
        A500UserRecPwdKeyExp = P001W2_A500UserRecPwdKeyExp[0];
        n500UserRecPwdKeyExp = P001W2_n500UserRecPwdKeyExp[0];
        A52UserDateLastChgPwd = P001W2_A52UserDateLastChgPwd[0];
        n52UserDateLastChgPwd = P001W2_n52UserDateLastChgPwd[0];
        A739UserDateLastAuth = P001W2_A739UserDateLastAuth[0];
        n739UserDateLastAuth = P001W2_n739UserDateLastAuth[0];
        A289UserPhoto = P001W2_A289UserPhoto[0];
        n289UserPhoto = P001W2_n289UserPhoto[0];
        // The GUID assigned here is the requested one from the parameter. It is not read back from
        // the P001W2_A286UserGUID buffer.
        Gxm1user.gxTpr_Userguid = A286UserGUID;
        Gxm1user.gxTpr_Usernamespace = A437UserNameSpace;
        Gxm1user.gxTpr_Userauttypename = A358UserAutTypeName;
        Gxm1user.gxTpr_Username = A40UserName;
        Gxm1user.gxTpr_Userextid = A42UserExtId;
        Gxm1user.gxTpr_Useremail = A41UserEMail;
        Gxm1user.gxTpr_Userpwd = A51UserPwd;
        Gxm1user.gxTpr_Userfirstname = A43UserFirstName;
        Gxm1user.gxTpr_Userlastname = A44UserLastName;
        Gxm1user.gxTpr_Userbirthday = A46UserBirthday;
        Gxm1user.gxTpr_Usergender = A45UserGender;
        // Both the photo value and its _GXI companion are copied. They come from separate buffers
        // that are read independently.
        Gxm1user.gxTpr_Userphoto = A289UserPhoto;
        Gxm1user.gxTpr_Userphoto_gxi = A40000UserPhoto_GXI;
        Gxm1user.gxTpr_Userurlimage = A1036UserURLImage;
        Gxm1user.gxTpr_Userurlprof = A1037UserURLProf;
        Gxm1user.gxTpr_Userphone = A513UserPhone;
        Gxm1user.gxTpr_Useraddress = A514UserAddress;
        Gxm1user.gxTpr_Useraddress2 = A515UserAddress2;
        Gxm1user.gxTpr_Usercity = A516UserCity;
        Gxm1user.gxTpr_Userstate = A517UserState;
        Gxm1user.gxTpr_Countryid = A510CountryId;
        Gxm1user.gxTpr_Userpostcode = A509UserPostCode;
        Gxm1user.gxTpr_Userlng = A518UserLng;
        Gxm1user.gxTpr_Usertimezone = A512UserTimeZone;
        Gxm1user.gxTpr_Usernotrcvinf = A50UserNotRcvInf;
        Gxm1user.gxTpr_Userisblk = A59UserIsBlk;
        Gxm1user.gxTpr_Userblklastdate = A546UserBlkLastDate;
        Gxm1user.gxTpr_Userisact = A53UserIsAct;
        Gxm1user.gxTpr_Useractkey = A54UserActKey;
        Gxm1user.gxTpr_Useractdate = A55UserActDate;
        Gxm1user.gxTpr_Usernotchgpwd = A57UserNotChgPwd;
        Gxm1user.gxTpr_Userchgpwdnexlog = A56UserChgPwdNexLog;
        Gxm1user.gxTpr_Userpwdnevexp = A58UserPwdNevExp;
        Gxm1user.gxTpr_Userrecpwdkey = A256UserRecPwdKey;
        Gxm1user.gxTpr_Userrecpwdkeyexp = A500UserRecPwdKeyExp;
        Gxm1user.gxTpr_Userdatelastchgpwd = A52UserDateLastChgPwd;
        Gxm1user.gxTpr_Userdatelastauth = A739UserDateLastAuth;
        /* Using cursor P001W3 */
        pr_default.execute(1, new Object[] {A286UserGUID});
        while ( (pr_default.getStatus(1) != 101) )
        {
          A68UserAttId = P001W3_A68UserAttId[0];
          A70UserAttIsMV = P001W3_A70UserAttIsMV[0];
          A71UserAttVal = P001W3_A71UserAttVal[0];
          n71UserAttVal = P001W3_n71UserAttVal[0];
          // A new SdtUser_Attribute is created for every attribute row. The object is added to the
          // user's Attribute collection with a second argument of 0, and its fields are then set
          // from the current row. Entries appear in the order the cursor returns the rows.
          Gxm2user_attribute = new SdtUser_Attribute(context);
          Gxm1user.gxTpr_Attribute.Add(Gxm2user_attribute, 0);
          Gxm2user_attribute.gxTpr_Userattid = A68UserAttId;
          Gxm2user_attribute.gxTpr_Userattismv = A70UserAttIsMV;
          // Each attribute value is handed back as stored, like the attribute id and the
          // multi-value flag.
          Gxm2user_attribute.gxTpr_Userattval = A71UserAttVal;
          // Advances the attribute cursor and refills the P001W3 buffers. The inner loop stops
          // when getStatus(1) reports 101.
          pr_default.readNext(1);
        }
        // The attribute cursor is closed before the outer loop exits, so cursor 1 is never left
        // open when cursor 0 is closed.
        pr_default.close(1);
        // Ends the outer loop after the first user row. If two rows matched the GUID, only the
        // first would populate the SdtUser and have its attributes loaded.
        if (true) break;
      }
      // Closes the user cursor. cleanup then runs on every path that leaves the loop, whether or
      // not a row was found.
      pr_default.close(0);
      this.cleanup();
    }

    /// <summary>
    /// Connections are closed only when IsMain is true, which is the parameterless-constructor
    /// case. ExitApp is called in both cases.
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

    protected void CloseOpenCursors()
    {
    }

    /// <summary>
    /// Must run before executePrivate because it creates pr_default, which is null until this
    /// method runs. Every buffer is a one-element array seeded with an empty string, false or
    /// DateTime.MinValue, so reading element 0 before any fetch yields those defaults.
    /// </summary>
    public override void initialize( )
    {
      scmdbuf = "";
      P001W2_A286UserGUID = new string[] {""} ;
      P001W2_A40000UserPhoto_GXI = new string[] {""} ;
      P001W2_n40000UserPhoto_GXI = new bool[] {false} ;
      P001W2_A437UserNameSpace = new string[] {""} ;
      P001W2_A358UserAutTypeName = new string[] {""} ;
      P001W2_A40UserName = new string[] {""} ;
      P001W2_A42UserExtId = new string[] {""} ;
      P001W2_n42UserExtId = new bool[] {false} ;
      P001W2_A41UserEMail = new string[] {""} ;
      P001W2_A51UserPwd = new string[] {""} ;
      P001W2_A43UserFirstName = new string[] {""} ;
      P001W2_n43UserFirstName = new bool[] {false} ;
      P001W2_A44UserLastName = new string[] {""} ;
      P001W2_n44UserLastName = new bool[] {false} ;
      P001W2_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
      P001W2_n46UserBirthday = new bool[] {false} ;
      P001W2_A45UserGender = new string[] {""} ;
      P001W2_A1036UserURLImage = new string[] {""} ;
      P001W2_n1036UserURLImage = new bool[] {false} ;
      P001W2_A1037UserURLProf = new string[] {""} ;
      P001W2_n1037UserURLProf = new bool[] {false} ;
      P001W2_A513UserPhone = new string[] {""} ;
      P001W2_n513UserPhone = new bool[] {false} ;
      P001W2_A514UserAddress = new string[] {""} ;
      P001W2_n514UserAddress = new bool[] {false} ;
      P001W2_A515UserAddress2 = new string[] {""} ;
      P001W2_n515UserAddress2 = new bool[] {false} ;
      P001W2_A516UserCity = new string[] {""} ;
      P001W2_n516UserCity = new bool[] {false} ;
      P001W2_A517UserState = new string[] {""} ;
      P001W2_n517UserState = new bool[] {false} ;
      P001W2_A510CountryId = new string[] {""} ;
      P001W2_n510CountryId = new bool[] {false} ;
      P001W2_A509UserPostCode = new string[] {""} ;
      P001W2_n509UserPostCode = new bool[] {false} ;
      P001W2_A518UserLng = new string[] {""} ;
      P001W2_n518UserLng = new bool[] {false} ;
      P001W2_A512UserTimeZone = new string[] {""} ;
      P001W2_n512UserTimeZone = new bool[] {false} ;
      P001W2_A50UserNotRcvInf = new bool[] {false} ;
      P001W2_A59UserIsBlk = new bool[] {false} ;
      P001W2_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
      P001W2_n546UserBlkLastDate = new bool[] {false} ;
      P001W2_A53UserIsAct = new bool[] {false} ;
      P001W2_A54UserActKey = new string[] {""} ;
      P001W2_n54UserActKey = new bool[] {false} ;
      P001W2_A55UserActDate = new DateTime[] {DateTime.MinValue} ;
      P001W2_n55UserActDate = new bool[] {false} ;
      P001W2_A57UserNotChgPwd = new bool[] {false} ;
      P001W2_A56UserChgPwdNexLog = new bool[] {false} ;
      P001W2_A58UserPwdNevExp = new bool[] {false} ;
      P001W2_A256UserRecPwdKey = new string[] {""} ;
      P001W2_n256UserRecPwdKey = new bool[] {false} ;
      P001W2_A500UserRecPwdKeyExp = new DateTime[] {DateTime.MinValue} ;
      P001W2_n500UserRecPwdKeyExp = new bool[] {false} ;
      P001W2_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
      P001W2_n52UserDateLastChgPwd = new bool[] {false} ;
      P001W2_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
      P001W2_n739UserDateLastAuth = new bool[] {false} ;
      P001W2_A289UserPhoto = new string[] {""} ;
      P001W2_n289UserPhoto = new bool[] {false} ;
      // The scalar copies of the user columns start from the same defaults as their buffers. Until
      // a row is copied, dates are DateTime.MinValue and strings are empty.
      A40000UserPhoto_GXI = "";
      A437UserNameSpace = "";
      A358UserAutTypeName = "";
      A40UserName = "";
      A42UserExtId = "";
      A41UserEMail = "";
      A51UserPwd = "";
      A43UserFirstName = "";
      A44UserLastName = "";
      A46UserBirthday = DateTime.MinValue;
      A45UserGender = "";
      A1036UserURLImage = "";
      A1037UserURLProf = "";
      A513UserPhone = "";
      A514UserAddress = "";
      A515UserAddress2 = "";
      A516UserCity = "";
      A517UserState = "";
      A510CountryId = "";
      A509UserPostCode = "";
      A518UserLng = "";
      A512UserTimeZone = "";
      A546UserBlkLastDate = DateTime.MinValue;
      A54UserActKey = "";
      A55UserActDate = DateTime.MinValue;
      A256UserRecPwdKey = "";
      A500UserRecPwdKeyExp = DateTime.MinValue;
      A52UserDateLastChgPwd = DateTime.MinValue;
      A739UserDateLastAuth = DateTime.MinValue;
      A289UserPhoto = "";
      P001W3_A286UserGUID = new string[] {""} ;
      P001W3_A68UserAttId = new string[] {""} ;
      P001W3_A70UserAttIsMV = new bool[] {false} ;
      P001W3_A71UserAttVal = new string[] {""} ;
      P001W3_n71UserAttVal = new bool[] {false} ;
      A68UserAttId = "";
      A71UserAttVal = "";
      // Gives the attribute field an initial instance. executePrivate replaces it for every
      // attribute row it reads.
      Gxm2user_attribute = new SdtUser_Attribute(context);
      // The provider receives one array of buffers per cursor. The first group serves cursor 0 and
      // the second serves cursor 1, matching the indexes passed to execute, getStatus, readNext
      // and close in executePrivate. The position of each buffer within its group is fixed by this
      // list.
      pr_default = new DataStoreProvider(context, new userloader__default(),
        new Object[][] {
            new Object[] {
            P001W2_A286UserGUID, P001W2_A40000UserPhoto_GXI, P001W2_n40000UserPhoto_GXI, P001W2_A437UserNameSpace, P001W2_A358UserAutTypeName, P001W2_A40UserName, P001W2_A42UserExtId, P001W2_n42UserExtId, P001W2_A41UserEMail, P001W2_A51UserPwd,
            P001W2_A43UserFirstName, P001W2_n43UserFirstName, P001W2_A44UserLastName, P001W2_n44UserLastName, P001W2_A46UserBirthday, P001W2_n46UserBirthday, P001W2_A45UserGender, P001W2_A1036UserURLImage, P001W2_n1036UserURLImage, P001W2_A1037UserURLProf,
            P001W2_n1037UserURLProf, P001W2_A513UserPhone, P001W2_n513UserPhone, P001W2_A514UserAddress, P001W2_n514UserAddress, P001W2_A515UserAddress2, P001W2_n515UserAddress2, P001W2_A516UserCity, P001W2_n516UserCity, P001W2_A517UserState,
            P001W2_n517UserState, P001W2_A510CountryId, P001W2_n510CountryId, P001W2_A509UserPostCode, P001W2_n509UserPostCode, P001W2_A518UserLng, P001W2_n518UserLng, P001W2_A512UserTimeZone, P001W2_n512UserTimeZone, P001W2_A50UserNotRcvInf,
            P001W2_A59UserIsBlk, P001W2_A546UserBlkLastDate, P001W2_n546UserBlkLastDate, P001W2_A53UserIsAct, P001W2_A54UserActKey, P001W2_n54UserActKey, P001W2_A55UserActDate, P001W2_n55UserActDate, P001W2_A57UserNotChgPwd, P001W2_A56UserChgPwdNexLog,
            P001W2_A58UserPwdNevExp, P001W2_A256UserRecPwdKey, P001W2_n256UserRecPwdKey, P001W2_A500UserRecPwdKeyExp, P001W2_n500UserRecPwdKeyExp, P001W2_A52UserDateLastChgPwd, P001W2_n52UserDateLastChgPwd, P001W2_A739UserDateLastAuth, P001W2_n739UserDateLastAuth, P001W2_A289UserPhoto,
            P001W2_n289UserPhoto
            }
            , new Object[] {
            P001W3_A286UserGUID, P001W3_A68UserAttId, P001W3_A70UserAttIsMV, P001W3_A71UserAttVal, P001W3_n71UserAttVal
            }
          }
      );
      // Clears the context's error code at the end of setup, before any query runs.
      context.Gx_err = 0;
    }

    /// <summary>
    /// Holds the requested GUID. It is the parameter for both cursors and the value placed in the
    /// SdtUser's Userguid.
    /// </summary>
    private string A286UserGUID ;
    private string scmdbuf ;
    private string A437UserNameSpace ;
    private string A358UserAutTypeName ;
    private string A51UserPwd ;
    private string A43UserFirstName ;
    private string A44UserLastName ;
    private string A45UserGender ;
    private string A513UserPhone ;
    private string A514UserAddress ;
    private string A515UserAddress2 ;
    private string A516UserCity ;
    private string A517UserState ;
    private string A510CountryId ;
    private string A509UserPostCode ;
    private string A518UserLng ;
    private string A512UserTimeZone ;
    private string A54UserActKey ;
    private string A256UserRecPwdKey ;
    private string A68UserAttId ;
    private DateTime A546UserBlkLastDate ;
    private DateTime A55UserActDate ;
    private DateTime A500UserRecPwdKeyExp ;
    private DateTime A52UserDateLastChgPwd ;
    private DateTime A739UserDateLastAuth ;
    private DateTime A46UserBirthday ;
    /// <summary>
    /// Each n-prefixed flag holds the null flag read alongside the same-named value column.
    /// </summary>
    private bool n40000UserPhoto_GXI ;
    private bool n42UserExtId ;
    private bool n43UserFirstName ;
    private bool n44UserLastName ;
    private bool n46UserBirthday ;
    private bool n1036UserURLImage ;
    private bool n1037UserURLProf ;
    private bool n513UserPhone ;
    private bool n514UserAddress ;
    private bool n515UserAddress2 ;
    private bool n516UserCity ;
    private bool n517UserState ;
    private bool n510CountryId ;
    private bool n509UserPostCode ;
    private bool n518UserLng ;
    private bool n512UserTimeZone ;
    private bool A50UserNotRcvInf ;
    private bool A59UserIsBlk ;
    private bool n546UserBlkLastDate ;
    private bool A53UserIsAct ;
    private bool n54UserActKey ;
    private bool n55UserActDate ;
    private bool A57UserNotChgPwd ;
    private bool A56UserChgPwdNexLog ;
    private bool A58UserPwdNevExp ;
    private bool n256UserRecPwdKey ;
    private bool n500UserRecPwdKeyExp ;
    private bool n52UserDateLastChgPwd ;
    private bool n739UserDateLastAuth ;
    private bool n289UserPhoto ;
    private bool A70UserAttIsMV ;
    private bool n71UserAttVal ;
    private string A40000UserPhoto_GXI ;
    private string A40UserName ;
    private string A42UserExtId ;
    private string A41UserEMail ;
    private string A1036UserURLImage ;
    private string A1037UserURLProf ;
    private string A71UserAttVal ;
    private string A289UserPhoto ;
    /// <summary>
    /// Data store handles fetched by name in both constructors.
    /// </summary>
    private IGxDataStore dsGAM ;
    private IGxDataStore dsDefault ;
    /// <summary>
    /// Provider for both cursors, created in initialize and addressed by cursor index 0 or 1.
    /// </summary>
    private IDataStoreProvider pr_default ;
    /// <summary>
    /// Row buffers for the user cursor. The provider fills element 0 of each array, and
    /// executePrivate copies from there.
    /// </summary>
    private string[] P001W2_A286UserGUID ;
    private string[] P001W2_A40000UserPhoto_GXI ;
    private bool[] P001W2_n40000UserPhoto_GXI ;
    private string[] P001W2_A437UserNameSpace ;
    private string[] P001W2_A358UserAutTypeName ;
    private string[] P001W2_A40UserName ;
    private string[] P001W2_A42UserExtId ;
    private bool[] P001W2_n42UserExtId ;
    private string[] P001W2_A41UserEMail ;
    private string[] P001W2_A51UserPwd ;
    private string[] P001W2_A43UserFirstName ;
    private bool[] P001W2_n43UserFirstName ;
    private string[] P001W2_A44UserLastName ;
    private bool[] P001W2_n44UserLastName ;
    private DateTime[] P001W2_A46UserBirthday ;
    private bool[] P001W2_n46UserBirthday ;
    private string[] P001W2_A45UserGender ;
    private string[] P001W2_A1036UserURLImage ;
    private bool[] P001W2_n1036UserURLImage ;
    private string[] P001W2_A1037UserURLProf ;
    private bool[] P001W2_n1037UserURLProf ;
    private string[] P001W2_A513UserPhone ;
    private bool[] P001W2_n513UserPhone ;
    private string[] P001W2_A514UserAddress ;
    private bool[] P001W2_n514UserAddress ;
    private string[] P001W2_A515UserAddress2 ;
    private bool[] P001W2_n515UserAddress2 ;
    private string[] P001W2_A516UserCity ;
    private bool[] P001W2_n516UserCity ;
    private string[] P001W2_A517UserState ;
    private bool[] P001W2_n517UserState ;
    private string[] P001W2_A510CountryId ;
    private bool[] P001W2_n510CountryId ;
    private string[] P001W2_A509UserPostCode ;
    private bool[] P001W2_n509UserPostCode ;
    private string[] P001W2_A518UserLng ;
    private bool[] P001W2_n518UserLng ;
    private string[] P001W2_A512UserTimeZone ;
    private bool[] P001W2_n512UserTimeZone ;
    private bool[] P001W2_A50UserNotRcvInf ;
    private bool[] P001W2_A59UserIsBlk ;
    private DateTime[] P001W2_A546UserBlkLastDate ;
    private bool[] P001W2_n546UserBlkLastDate ;
    private bool[] P001W2_A53UserIsAct ;
    private string[] P001W2_A54UserActKey ;
    private bool[] P001W2_n54UserActKey ;
    private DateTime[] P001W2_A55UserActDate ;
    private bool[] P001W2_n55UserActDate ;
    private bool[] P001W2_A57UserNotChgPwd ;
    private bool[] P001W2_A56UserChgPwdNexLog ;
    private bool[] P001W2_A58UserPwdNevExp ;
    private string[] P001W2_A256UserRecPwdKey ;
    private bool[] P001W2_n256UserRecPwdKey ;
    private DateTime[] P001W2_A500UserRecPwdKeyExp ;
    private bool[] P001W2_n500UserRecPwdKeyExp ;
    private DateTime[] P001W2_A52UserDateLastChgPwd ;
    private bool[] P001W2_n52UserDateLastChgPwd ;
    private DateTime[] P001W2_A739UserDateLastAuth ;
    private bool[] P001W2_n739UserDateLastAuth ;
    private string[] P001W2_A289UserPhoto ;
    private bool[] P001W2_n289UserPhoto ;
    /// <summary>
    /// Row buffers for the attribute cursor, refilled on each readNext(1).
    /// </summary>
    private string[] P001W3_A286UserGUID ;
    private string[] P001W3_A68UserAttId ;
    private bool[] P001W3_A70UserAttIsMV ;
    private string[] P001W3_A71UserAttVal ;
    private bool[] P001W3_n71UserAttVal ;
    /// <summary>
    /// Out target used by executeUdp when it calls execute.
    /// </summary>
    private SdtUser aP1_Gxm1user ;
    /// <summary>
    /// The result object. execute and executeSubmit assign a new SdtUser here before the lookup
    /// runs.
    /// </summary>
    private SdtUser Gxm1user ;
    private SdtUser_Attribute Gxm2user_attribute ;
  }

}

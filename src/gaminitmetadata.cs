/*
 * Sets up the GAM database: it reads the stored GAMVersion row. When that row exists it runs the
 * gammigra procedures that match the stored version and stops; when it does not, it saves the
 * version row, commits, and creates the administrator repository through gamrepositorynewinternal.
 * execute runs the work on the calling thread, executeUdp wraps it to return the error text, and
 * executeSubmit hands a fresh instance to Submit. initialize must run before executePrivate,
 * because it builds the data-store providers and the one-element buffers that the version cursor
 * fills. Results leave through AV55RepositoryNewOut, AV53IsOk and AV31ErrorMessage.
 */
using System;
using System.Security;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security.Core;
using GeneXus.Security.API;
namespace GeneXus.Security.API {
  public class gaminitmetadata : GXProcedure
  {
     #region ObjectCall
    /// <summary>
    /// Closes connections only when this instance owns its context (made by the parameterless
    /// constructor), so a caller's shared connections stay open; ExitApp runs either way.
    /// </summary>
    public override void cleanup( )
    {
       CloseOpenCursors();
        if (IsMain)
        {
           context.CloseConnections();
        }
        ExitApp();
    }

    protected void CloseOpenCursors()
    {
    }
     #endregion

    /// <summary>
    /// Standalone entry: builds its own context and loads the data stores, so IsMain is true and
    /// cleanup will close the connections.
    /// </summary>
    public gaminitmetadata( )
    {
      this.context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
        dsGAM = this.context.GetDataStore("GAM");
        dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
    }
    /// <summary>
    /// Nested entry: reuses the caller's context, so cleanup leaves its connections open.
    /// </summary>
    public gaminitmetadata( IGxContext context )
    {
      this.context = context;
        dsGAM = context.GetDataStore("GAM");
        dsDefault = context.GetDataStore("Gam");
			IsMain = false;
    }

    public void execute( SdtRepositoryCreateSDT aP0_RepositoryCreate ,
                         bool aP1_isFromIDE ,
                         out SdtRepositoryCreateNewSDT aP2_RepositoryNewOut ,
                         out bool aP3_IsOk ,
                         out string aP4_ErrorMessage )
    {
      // The output fields are reset before initialize, so a repeated call starts from a not-OK
      // state with an empty message.
      this.AV65RepositoryCreate = aP0_RepositoryCreate;
      this.AV66isFromIDE = aP1_isFromIDE;
      this.AV55RepositoryNewOut = new SdtRepositoryCreateNewSDT(context) ;
      this.AV53IsOk = false ;
      this.AV31ErrorMessage = "" ;
      initialize();
      executePrivate();
      aP2_RepositoryNewOut=this.AV55RepositoryNewOut;
      aP3_IsOk=this.AV53IsOk;
      aP4_ErrorMessage=this.AV31ErrorMessage;
    }

    public string executeUdp( SdtRepositoryCreateSDT aP0_RepositoryCreate ,
                              bool aP1_isFromIDE ,
                              out SdtRepositoryCreateNewSDT aP2_RepositoryNewOut ,
                              out bool aP3_IsOk )
    {
      // The out error text lands in the private field aP4_ErrorMessage, and the return value reads
      // the same text from AV31ErrorMessage.
      execute(aP0_RepositoryCreate, aP1_isFromIDE, out aP2_RepositoryNewOut, out aP3_IsOk, out aP4_ErrorMessage );
      return AV31ErrorMessage ;
    }

    public void executeSubmit( SdtRepositoryCreateSDT aP0_RepositoryCreate ,
                               bool aP1_isFromIDE ,
                               out SdtRepositoryCreateNewSDT aP2_RepositoryNewOut ,
                               out bool aP3_IsOk ,
                               out string aP4_ErrorMessage )
    {
      gaminitmetadata objgaminitmetadata;
      objgaminitmetadata = new gaminitmetadata();
      objgaminitmetadata.AV65RepositoryCreate = aP0_RepositoryCreate;
      objgaminitmetadata.AV66isFromIDE = aP1_isFromIDE;
      objgaminitmetadata.AV55RepositoryNewOut = new SdtRepositoryCreateNewSDT(context) ;
      objgaminitmetadata.AV53IsOk = false ;
      objgaminitmetadata.AV31ErrorMessage = "" ;
      // The new instance owns its own context; SetSubmitInitialConfig copies the caller's settings
      // into it before the work is queued.
      objgaminitmetadata.context.SetSubmitInitialConfig(context);
      objgaminitmetadata.initialize();
      Submit( executePrivateCatch,objgaminitmetadata);
      aP2_RepositoryNewOut=this.AV55RepositoryNewOut;
      aP3_IsOk=this.AV53IsOk;
      aP4_ErrorMessage=this.AV31ErrorMessage;
    }

    void executePrivateCatch( object stateInfo )
    {
      try
      {
        ((gaminitmetadata)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
        // Logs the exception to the event log and rethrows it, so the failure still propagates out
        // of the submitted work.
        GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
        throw;
      }
    }

    void executePrivate( )
    {
      context.StatusMessage( "Connecting to GAM database ...");
      // IsOk means "version row found" until the creation path overwrites it.
      AV53IsOk = false ;
			/* Using cursor P00272 */
			pr_default.execute(0);
			// Reads at most one row, because the break after the first row means only the first
			// GAMVersion value is used. If status 101 comes back at once, the loop ends without
			// setting IsOk.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A36SysParId = P00272_A36SysParId[0] ;
				A37SysParVal = P00272_A37SysParVal[0] ;
				// Trimmed so that the exact string compares below still match values stored with
				// padding.
				AV64SysParVal = StringUtil.Trim( A37SysParVal);
				AV53IsOk = true ;
				break;
			}
			pr_default.close(0);
      if ( AV53IsOk )
      {
         if ( StringUtil.StrCmp(AV64SysParVal, "3.0.1") == 0 )
         {
            new gammigra301to302(context ).execute( ) ;
         }
         if ( ( StringUtil.StrCmp(AV64SysParVal, "3.0.1") == 0 ) || ( StringUtil.StrCmp(AV64SysParVal, "3.0.2") == 0 ) )
         {
            new gammigra302to303(context ).execute( ref  AV65RepositoryCreate) ;
         }
         if ( StringUtil.StrCmp(AV64SysParVal, "3.0.3") == 0 )
         {
            new gammigra303to304(context ).execute( ref  AV65RepositoryCreate) ;
         }
         // From here on, each step rewrites the version after it runs, so the checks chain. For
         // example, a stored 4.0.4 runs 404to405, then 405to406, then 406to407, and ends at 4.0.7.
         // The blocks must stay in this order, because moving one above its predecessor would skip
         // it.
         if ( StringUtil.StrCmp(AV64SysParVal, "3.0.4") == 0 )
         {
            new gammigra304to305(context ).execute( ref  AV65RepositoryCreate) ;
            AV64SysParVal = "3.0.5";
         }
         if ( StringUtil.StrCmp(AV64SysParVal, "3.0.5") == 0 )
         {
            new gammigra305to306(context ).execute( ref  AV65RepositoryCreate) ;
            AV64SysParVal = "3.0.6";
         }
         if ( StringUtil.StrCmp(AV64SysParVal, "3.0.6") == 0 )
         {
            new gammigra306to400(context ).execute( ref  AV65RepositoryCreate) ;
            AV64SysParVal = "4.0.0";
         }
         if ( StringUtil.StrCmp(AV64SysParVal, "4.0.0") == 0 )
         {
            new gammigra400to401internal(context ).execute() ;
            AV64SysParVal = "4.0.1";
         }
         if ( StringUtil.StrCmp(AV64SysParVal, "4.0.1") == 0 )
         {
            new gammigra401to402(context ).execute() ;
            AV64SysParVal = "4.0.2";
         }
         if ( StringUtil.StrCmp(AV64SysParVal, "4.0.2") == 0 )
         {
            new gammigra402to403(context ).execute() ;
            AV64SysParVal = "4.0.3";
         }
         if ( StringUtil.StrCmp(AV64SysParVal, "4.0.3") == 0 )
         {
            new gammigra403to404(context ).execute() ;
            AV64SysParVal = "4.0.4";
         }
         if ( StringUtil.StrCmp(AV64SysParVal, "4.0.4") == 0 )
         {
            // This is the only step that receives the isFromIDE flag.
            new gammigra404to405(context ).execute(  AV66isFromIDE) ;
            AV64SysParVal = "4.0.5";
         }
         if ( StringUtil.StrCmp(AV64SysParVal, "4.0.5") == 0 )
         {
            new gammigra405to406(context ).execute() ;
            AV64SysParVal = "4.0.6";
         }
         if ( StringUtil.StrCmp(AV64SysParVal, "4.0.6") == 0 )
         {
            new gammigra406to407(context ).execute() ;
            AV64SysParVal = "4.0.7";
         }
         cleanup();
         // An existing repository ends here with IsOk still true, and the creation below is
         // skipped.
         if (true) return;
      }
      context.StatusMessage( "Importing GAM metadata ...");
      AV16SysPar = new SdtSysPar(context);
      AV16SysPar.gxTpr_Sysparid = "GAMVersion";
      AV16SysPar.gxTpr_Sysparval = "4.0.7";
      // The version row is saved and committed before the repository is created. If creation then
      // fails, the row is already stored, and the next run takes the version-row path above.
      AV16SysPar.Save();
      AV64SysParVal = AV16SysPar.gxTpr_Sysparval;
      context.StatusMessage( "GAM Version: "+AV64SysParVal);
      // Fail is checked after the status message, so the message shows the requested version even
      // if the save failed. On failure the error uses the first message's description, and nothing
      // is committed.
      if ( AV16SysPar.Fail() )
      {
         AV31ErrorMessage = "SysPar: "+((SdtMessages_Message)AV16SysPar.GetMessages().Item(1)).gxTpr_Description;
         cleanup();
         if (true) return;
      }
      context.CommitDataStores("gaminitmetadata",pr_default);
      // Blank or whitespace-only administrator credentials are replaced by fixed defaults, which
      // are then trimmed into the request.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV65RepositoryCreate.gxTpr_Administratorusername)) )
      {
         AV65RepositoryCreate.gxTpr_Administratorusername = "gamadmin";
      }
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV65RepositoryCreate.gxTpr_Administratoruserpassword)) )
      {
         AV65RepositoryCreate.gxTpr_Administratoruserpassword = "gamadmin123";
      }
      AV54RepositoryNewIn.gxTpr_Guid = "92b783a2-2a50-4261-8ba7-684fb780967d";
      AV54RepositoryNewIn.gxTpr_Namespace = "GAM";
      AV54RepositoryNewIn.gxTpr_Allowoauthaccess = false;
      AV54RepositoryNewIn.gxTpr_Canregisterusers = false;
      AV54RepositoryNewIn.gxTpr_Giveanonymoussession = false;
      AV54RepositoryNewIn.gxTpr_Name = "GAM-Manager";
      AV54RepositoryNewIn.gxTpr_Description = "GeneXus Access Manager";
      AV54RepositoryNewIn.gxTpr_Administratorusername = StringUtil.Trim( AV65RepositoryCreate.gxTpr_Administratorusername);
      AV54RepositoryNewIn.gxTpr_Administratoruserpassword = StringUtil.Trim( AV65RepositoryCreate.gxTpr_Administratoruserpassword);
      AV54RepositoryNewIn.gxTpr_Connectionusername = "gam";
      // The connection password is the value returned by Crypto.GetEncryptionKey.
      AV54RepositoryNewIn.gxTpr_Connectionuserpassword = GeneXus.Encryption.Crypto.GetEncryptionKey( );
      AV54RepositoryNewIn.gxTpr_Creategamapplication = true;
      AV54RepositoryNewIn.gxTpr_Application = AV65RepositoryCreate.gxTpr_Application;
      context.StatusMessage( "Creating GAM Administrator Repository ...");
      // Fills the caller's output object and IsOk directly; any errors are collected in
      // AV56Errors.
      new gamrepositorynewinternal(context ).execute(  AV54RepositoryNewIn,  0, true, true, out  AV55RepositoryNewOut, out  AV53IsOk, out  AV56Errors) ;
      if ( ! AV53IsOk )
      {
         // Builds the message from the first error: its code is formatted by StringUtil.Str to 12
         // characters with no decimals, then ": " and the error text follow.
         AV31ErrorMessage = StringUtil.Str( (decimal)(((SdtErrorSDT)AV56Errors.Item(1)).gxTpr_Code), 12, 0)+": "+((SdtErrorSDT)AV56Errors.Item(1)).gxTpr_Message;
         cleanup();
         if (true) return;
      }
      AV53IsOk = true ;
      // This second commit covers what the repository creation call wrote.
      context.CommitDataStores("gaminitmetadata",pr_default);
      cleanup();
    }

    public override void initialize( )
    {
      AV55RepositoryNewOut = new SdtRepositoryCreateNewSDT(context) ;
      AV31ErrorMessage = "" ;
      scmdbuf = "" ;
      // These one-element arrays are output buffers; the default helper's getResults writes the
      // column values into slot 0.
      P00272_A36SysParId = new string[] {""} ;
      P00272_A37SysParVal = new string[] {""} ;
      A36SysParId = "" ;
      A37SysParVal = "" ;
      AV64SysParVal = "" ;
      AV16SysPar = new SdtSysPar(context);
      AV54RepositoryNewIn = new SdtRepositoryCreateSDT(context);
      AV56Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
    // The GAM provider is built with no cursors, matching the empty gaminitmetadata__gam helper.
    pr_gam = new DataStoreProvider(context, new gaminitmetadata__gam(),
       new Object[][] {
      }
    );
    // This single buffer set pairs with cursor 0 (P00272) in gaminitmetadata__default, in column
    // order: id, then value.
    pr_default = new DataStoreProvider(context, new gaminitmetadata__default(),
       new Object[][] {
           new Object[] {
          P00272_A36SysParId, P00272_A37SysParVal
          }
      }
    );
      context.Gx_err = 0;
    }

    private string scmdbuf ;
    private string A36SysParId ;
    private string A37SysParVal ;
    /// <summary>
    /// Holds the current version during migration and advances as each step runs.
    /// </summary>
    private string AV64SysParVal ;
    private bool AV66isFromIDE ;
    private bool AV53IsOk ;
    private string AV31ErrorMessage ;
    private IGxDataStore dsGAM ;
    private IGxDataStore dsDefault ;
    private IDataStoreProvider pr_default ;
    private string[] P00272_A36SysParId ;
    private string[] P00272_A37SysParVal ;
    private SdtRepositoryCreateNewSDT aP2_RepositoryNewOut ;
    private bool aP3_IsOk ;
    private string aP4_ErrorMessage ;
    private IDataStoreProvider pr_gam ;
    private GXBaseCollection<SdtErrorSDT> AV56Errors ;
    private SdtRepositoryCreateSDT AV65RepositoryCreate ;
    /// <summary>
    /// The request built on the creation path. AV65RepositoryCreate supplies only the credentials
    /// and the application; it is also passed by ref to the migrations.
    /// </summary>
    private SdtRepositoryCreateSDT AV54RepositoryNewIn ;
    private SdtRepositoryCreateNewSDT AV55RepositoryNewOut ;
    private SdtSysPar AV16SysPar ;
  }

}

/*
 * Sets a user's main role in one repository by running a single UPDATE on the GAM UserRepository
 * table, and adds an error entry when no row was changed. gamsetusermainrole keeps its inputs in
 * fields, and initialize builds a data-store provider over gamsetusermainrole__default, whose
 * cursor P00AH2 holds the SQL and its parameters. executePrivate runs that cursor, records the
 * result, marks the cache and then calls cleanup. Callers use execute, executeUdp or
 * executeSubmit, and each of them sets the fields and calls initialize before executePrivate runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Http;
   using GeneXus.Http.Client;
   using GeneXus.Mail;
   using GeneXus.Mail.Model;
   using GeneXus.Metadata;
   using GeneXus.Printer;
   using GeneXus.Procedure;
   using GeneXus.Reorg;
   using GeneXus.Resources;
   using GeneXus.Search;
   using GeneXus.Storage;
   using GeneXus.Utils;
   using GeneXus.Web.Security;
   using GeneXus.XML;
   using GeneXus.Security.Web;
   using System.Web;
   using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   public class gamsetusermainrole : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores; IsMain true makes cleanup close this
      /// context's connections.
      /// </summary>
      public gamsetusermainrole( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Uses the caller's context; IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public gamsetusermainrole( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_UserGUID ,
                           long aP2_MainRoleId ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV10UserGUID = aP1_UserGUID;
         this.AV9MainRoleId = aP2_MainRoleId;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize replaces AV12Errors with a new collection, so every run starts with no
         // errors.
         initialize();
         executePrivate();
         aP3_Errors=this.AV12Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       string aP1_UserGUID ,
                                                       long aP2_MainRoleId )
      {
         // The out value lands in the aP3_Errors field and is not used; the result is read back
         // from AV12Errors.
         execute(aP0_CacheRepository, aP1_UserGUID, aP2_MainRoleId, out aP3_Errors);
         return AV12Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_UserGUID ,
                                 long aP2_MainRoleId ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         gamsetusermainrole objgamsetusermainrole;
         // The submitted work runs on a fresh instance that has its own fields and a context set
         // up from this one by SetSubmitInitialConfig.
         objgamsetusermainrole = new gamsetusermainrole();
         objgamsetusermainrole.AV8CacheRepository = aP0_CacheRepository;
         objgamsetusermainrole.AV10UserGUID = aP1_UserGUID;
         objgamsetusermainrole.AV9MainRoleId = aP2_MainRoleId;
         objgamsetusermainrole.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         objgamsetusermainrole.context.SetSubmitInitialConfig(context);
         objgamsetusermainrole.initialize();
         Submit( executePrivateCatch,objgamsetusermainrole);
         // This hands back this instance's AV12Errors, not the collection held by the submitted
         // instance.
         aP3_Errors=this.AV12Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamsetusermainrole)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and then rethrown, so the failure still reaches the caller
            // of the delegate.
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00AH2 */
         AV15GXLvl1 = 0;
         n503UserRepMainRoleId = false;
         // Arguments follow prmP00AH2: the null flag for the role value, then the role id, the
         // user GUID and the repository id. With the flag false, the role is written as a value
         // and not as NULL.
         pr_default.execute(0, new Object[] {n503UserRepMainRoleId, AV9MainRoleId, AV10UserGUID, AV8CacheRepository.gxTpr_Id});
         // Status 101 counts as no row updated; for example, a GUID with no row in this repository
         // leaves AV15GXLvl1 at 0.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV15GXLvl1 = 1;
         }
         pr_default.close(0);
         // This marks UserRepository as changed in the smart cache even when no row matched.
         pr_default.SmartCacheProvider.SetUpdated("UserRepository");
         if ( AV15GXLvl1 == 0 )
         {
            AV11Error = new SdtErrorSDT(context);
            // The message text for code 132 is looked up from the GAM error-message domain.
            AV11Error.gxTpr_Code = 132;
            AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
            AV12Errors.Add(AV11Error, 0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         AV11Error = new SdtErrorSDT(context);
         // The inner buffer array is empty because the update cursor returns no rows.
         pr_default = new DataStoreProvider(context, new gamsetusermainrole__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         // This clears any earlier error state on the context before the cursor runs.
         context.Gx_err = 0;
      }

      private short AV15GXLvl1 ;
      private long AV9MainRoleId ;
      private long A503UserRepMainRoleId ;
      private string AV10UserGUID ;
      private bool n503UserRepMainRoleId ;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtCacheRepository AV8CacheRepository ;
      private SdtErrorSDT AV11Error ;
   }

   public class gamsetusermainrole__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// The array is static, so it is built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // The definitions are built on the first call and reused afterwards.
         if ( def == null )
         {
            Object[] prmP00AH2;
            // The role id is a nullable decimal with 12 digits, the GUID is a 40-character NChar,
            // and the repository id is an Int32.
            prmP00AH2 = new Object[] {
            new ParDef("@UserRepMainRoleId",GXType.Decimal,12,0){Nullable=true} ,
            new ParDef("@AV10UserGUID",GXType.NChar,40,0) ,
            new ParDef("@AV8CacheRepository__Id",GXType.Int32,9,0)
            };
            def = new CursorDef[] {
                new CursorDef("P00AH2", "UPDATE gam.[UserRepository] SET [UserRepMainRoleId]=@UserRepMainRoleId  WHERE [UserGUID] = @AV10UserGUID and [RepId] = @AV8CacheRepository__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AH2)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         // This matches the "GAM" store that the procedure's constructors open.
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] buf )
      {
         // Parameters are bound by the base helper in the order they are declared in prmP00AH2.
         base.setParameters(cursor, rslt, buf);
      }

   }

}

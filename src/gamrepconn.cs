/*
 * Checks a client's credentials against one stored repository connection and, when they match,
 * passes the client connection on to gamsetconnectioncli; otherwise it returns error entries. A
 * caller runs execute, executeUdp or executeSubmit; each stores the arguments in fields, calls
 * initialize to build the data provider and its row buffers, then runs executePrivate.
 * executePrivate reads the connection row by repository id and connection name through the cursor
 * defined in gamrepconn__default, copies its user, password and key into fields, and S111 compares
 * them with the client's values. Errors collect in AV37Errors, and that collection is what the
 * caller gets back.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class gamrepconn : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores; IsMain is set so that cleanup closes
      /// this context's connections when the run ends.
      /// </summary>
      public gamrepconn( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public gamrepconn( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtCacheConnectionSrv aP1_CacheConnectionSrv ,
                           ref SdtCacheConnectionCli aP2_CacheConnectionCli ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV17CacheRepository = aP0_CacheRepository;
         this.AV13CacheConnectionSrv = aP1_CacheConnectionSrv;
         this.AV12CacheConnectionCli = aP2_CacheConnectionCli;
         this.AV37Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize must run before executePrivate because it creates pr_default and the buffers
         // the cursor fills; it also replaces AV37Errors with a new empty collection.
         initialize();
         executePrivate();
         // The client connection is written back through the ref argument, so the caller sees any
         // change made to it during the run.
         aP2_CacheConnectionCli=this.AV12CacheConnectionCli;
         aP3_Errors=this.AV37Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       SdtCacheConnectionSrv aP1_CacheConnectionSrv ,
                                                       ref SdtCacheConnectionCli aP2_CacheConnectionCli )
      {
         // The out value lands in the aP3_Errors field and is not used; the method returns
         // AV37Errors, which holds the same final collection.
         execute(aP0_CacheRepository, aP1_CacheConnectionSrv, ref aP2_CacheConnectionCli, out aP3_Errors);
         return AV37Errors ;
      }

      /// <summary>
      /// Runs on a new instance through Submit. The ref value is read back from that instance, so
      /// the caller keeps its own; the out values come from this instance, not the submitted one,
      /// so they do not reflect that run's result.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtCacheConnectionSrv aP1_CacheConnectionSrv ,
                                 ref SdtCacheConnectionCli aP2_CacheConnectionCli ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         gamrepconn objgamrepconn;
         objgamrepconn = new gamrepconn();
         objgamrepconn.AV17CacheRepository = aP0_CacheRepository;
         objgamrepconn.AV13CacheConnectionSrv = aP1_CacheConnectionSrv;
         objgamrepconn.AV12CacheConnectionCli = aP2_CacheConnectionCli;
         objgamrepconn.AV37Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         objgamrepconn.context.SetSubmitInitialConfig(context);
         objgamrepconn.initialize();
         Submit( executePrivateCatch,objgamrepconn);
         aP2_CacheConnectionCli=objgamrepconn.AV12CacheConnectionCli;
         aP3_Errors=this.AV37Errors;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamrepconn)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and then rethrown, so the Submit machinery still receives
            // the failure.
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Both flags are reset on each run: RepAccess grants access only after S111 succeeds, and
         // GXLvl8 records whether the cursor returned a row.
         AV23RepAccess = false;
         AV51GXLvl8 = 0;
         /* Using cursor P00112 */
         pr_default.execute(0, new Object[] {AV17CacheRepository.gxTpr_Id, AV12CacheConnectionCli.gxTpr_Name});
         // The loop reads at most one row, because the body takes the first match and breaks.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults has already filled the single-element buffers; their values are copied
            // into fields that S111 reads later.
            A261RepConName = P00112_A261RepConName[0];
            A1RepId = P00112_A1RepId[0];
            A307RepConUser = P00112_A307RepConUser[0];
            A290RepConPwd = P00112_A290RepConPwd[0];
            A264RepConKey = P00112_A264RepConKey[0];
            A776RepConLng = P00112_A776RepConLng[0];
            AV51GXLvl8 = 1;
            AV45RepConName = A261RepConName;
            AV41RepConUser = A307RepConUser;
            AV42RepConPwd = A290RepConPwd;
            AV43RepConKey = A264RepConKey;
            AV46RepConLng = A776RepConLng;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // If no row matched, the error message is built with the client's username and S111 is
         // skipped.
         if ( AV51GXLvl8 == 0 )
         {
            AV14Error = new SdtErrorSDT(context);
            AV14Error.gxTpr_Code = 30;
            AV14Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code)), AV12CacheConnectionCli.gxTpr_Username, "", "", "", "", "", "", "", "");
            AV37Errors.Add(AV14Error, 0);
         }
         if ( AV37Errors.Count == 0 )
         {
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // On success, gamsetconnectioncli's out parameter replaces AV37Errors, so the errors
         // returned are the ones from that call.
         if ( AV23RepAccess && ( AV37Errors.Count == 0 ) )
         {
            new gamsetconnectioncli(context ).execute(  AV12CacheConnectionCli, out  AV37Errors) ;
         }
         else if ( AV37Errors.Count == 0 )
         {
            // Builds the name used in the message, for example Name "dev" and Username "admin"
            // give "dev/admin", while Name and Username both "admin" give just "admin".
            if ( StringUtil.StrCmp(StringUtil.Trim( AV12CacheConnectionCli.gxTpr_Name), StringUtil.Trim( AV12CacheConnectionCli.gxTpr_Username)) == 0 )
            {
               Gx_msg = StringUtil.Trim( AV12CacheConnectionCli.gxTpr_Username);
            }
            else
            {
               Gx_msg = StringUtil.Trim( AV12CacheConnectionCli.gxTpr_Name) + "/" + StringUtil.Trim( AV12CacheConnectionCli.gxTpr_Username);
            }
            AV14Error = new SdtErrorSDT(context);
            AV14Error.gxTpr_Code = 30;
            AV14Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code)), Gx_msg, "", "", "", "", "", "", "", "");
            AV37Errors.Add(AV14Error, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Requires that executePrivate has already loaded AV41RepConUser, AV42RepConPwd and
      /// AV43RepConKey from the cursor row.
      /// </summary>
      protected void S111( )
      {
         /* 'VALIDREPCONLOGIN' Routine */
         returnInSub = false;
         // The usernames are compared without trimming, so the stored user and the client user
         // must match exactly.
         if ( StringUtil.StrCmp(AV41RepConUser, AV12CacheConnectionCli.gxTpr_Username) == 0 )
         {
            AV23RepAccess = false;
            // The two encrypted passwords are decrypted with crossed keys and their plaintexts are
            // compared: the stored password uses the repository key, and the client password uses
            // the key stored on the connection row.
            if ( StringUtil.StrCmp(Decrypt64( AV42RepConPwd, AV17CacheRepository.gxTpr_Key), Decrypt64( AV12CacheConnectionCli.gxTpr_Userpassword, AV43RepConKey)) == 0 )
            {
               // This is the only place that sets RepAccess to true, which lets executePrivate
               // call gamsetconnectioncli.
               AV23RepAccess = true;
            }
            else
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 33;
               AV14Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code)), AV12CacheConnectionCli.gxTpr_Username, "", "", "", "", "", "", "", "");
               AV37Errors.Add(AV14Error, 0);
            }
         }
         else
         {
            AV14Error = new SdtErrorSDT(context);
            AV14Error.gxTpr_Code = 32;
            AV14Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code)), AV12CacheConnectionCli.gxTpr_Username, "", "", "", "", "", "", "", "");
            AV37Errors.Add(AV14Error, 0);
         }
      }

      /// <summary>
      /// Runs on every exit from executePrivate; it closes connections only when this instance owns
      /// its context.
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
      /// Resets all fields so that a reused instance starts clean, and wires the data provider to
      /// this instance's buffers.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         AV37Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         scmdbuf = "";
         P00112_A261RepConName = new string[] {""} ;
         P00112_A1RepId = new int[1] ;
         P00112_A307RepConUser = new string[] {""} ;
         P00112_A290RepConPwd = new string[] {""} ;
         P00112_A264RepConKey = new string[] {""} ;
         P00112_A776RepConLng = new string[] {""} ;
         A261RepConName = "";
         A307RepConUser = "";
         A290RepConPwd = "";
         A264RepConKey = "";
         A776RepConLng = "";
         AV45RepConName = "";
         AV41RepConUser = "";
         AV42RepConPwd = "";
         AV43RepConKey = "";
         AV46RepConLng = "";
         AV14Error = new SdtErrorSDT(context);
         Gx_msg = "";
         // The buffer order in this array must match the buf indices that getResults writes for
         // cursor 0; otherwise values land in the wrong fields.
         pr_default = new DataStoreProvider(context, new gamrepconn__default(),
            new Object[][] {
                new Object[] {
               P00112_A261RepConName, P00112_A1RepId, P00112_A307RepConUser, P00112_A290RepConPwd, P00112_A264RepConKey, P00112_A776RepConLng
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 1 when the cursor produced a row and left at 0 otherwise; the no-row error depends
      /// on it.
      /// </summary>
      private short AV51GXLvl8 ;
      private int A1RepId ;
      private string scmdbuf ;
      private string A261RepConName ;
      private string A307RepConUser ;
      private string A290RepConPwd ;
      private string A264RepConKey ;
      private string A776RepConLng ;
      private string AV45RepConName ;
      private string AV41RepConUser ;
      private string AV42RepConPwd ;
      private string AV43RepConKey ;
      private string AV46RepConLng ;
      private string Gx_msg ;
      private bool AV23RepAccess ;
      private bool returnInSub ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCacheConnectionCli aP2_CacheConnectionCli ;
      private IDataStoreProvider pr_default ;
      private string[] P00112_A261RepConName ;
      private int[] P00112_A1RepId ;
      private string[] P00112_A307RepConUser ;
      private string[] P00112_A290RepConPwd ;
      private string[] P00112_A264RepConKey ;
      private string[] P00112_A776RepConLng ;
      /// <summary>
      /// Only the target for the out argument in executeUdp.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV37Errors ;
      private SdtCacheConnectionCli AV12CacheConnectionCli ;
      private SdtCacheConnectionSrv AV13CacheConnectionSrv ;
      private SdtCacheRepository AV17CacheRepository ;
      private SdtErrorSDT AV14Error ;
   }

   /// <summary>
   /// Defines the single cursor that gamrepconn runs as cursor 0 and maps its result columns into
   /// the provider buffers.
   /// </summary>
   public class gamrepconn__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[ ] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definition is built on the first getCursors call and shared by all
      /// instances afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00112;
            prmP00112 = new Object[] {
            new ParDef("@AV17CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV12CacheConnectionCli__Name",GXType.NChar,120,0)
            };
            // Selects the connection row by repository id and connection name, with one row per
            // connection name expected; the parameter names follow the order of prmP00112.
            def = new CursorDef[] {
                new CursorDef("P00112", "SELECT [RepConName], [RepId], [RepConUser], [RepConPwd], [RepConKey], [RepConLng] FROM gam.[RepositoryConnection] WITH (NOLOCK) WHERE [RepId] = @AV17CacheRepository__Id and [RepConName] = @AV12CacheConnectionCli__Name ORDER BY [RepId], [RepConName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_NODTYPCHK, false, this,prmP00112,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 6 go to buf[0] to buf[5] in the order of the SELECT list: name, id,
               // user, password, key, language, each read with its stated width.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 120);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((string[]) buf[4])[0] = rslt.getString(5, 32);
                  ((string[]) buf[5])[0] = rslt.getString(6, 3);
                  return;
         }
      }

      public override String getDataStoreName( )
      {
         // This name matches the "GAM" store that the constructors look up, so the query runs
         // against that store.
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         // No cursor-specific parameter handling is needed, so the base class binds the
         // parameters.
         base.setParameters(cursor, stmt, parms);
      }

   }

}

/*
 * Moves every GAM repository row to a newly generated version and upgrade value, and rewrites its
 * connection credentials from the supplied RepositoryCreate data. For each repository it derives a
 * key from the new version pair and uses it to re-encrypt the supplied password into each existing
 * RepositoryConnection row. When a repository has no connection row and its GUID matches the
 * input, a new connection row is created instead; then the new version pair is stored. After a
 * commit it sets the GAMVersion system parameter to 3.0.3, inserting the row when the update finds
 * none, and commits again.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Procedure whose instance fields carry the input SDT and the current row values between the
   /// nested cursor loops.
   /// </summary>
   public class gammigra302to303 : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor. DisconnectAtCleanup is set to true in both constructors.
      /// </summary>
      public gammigra302to303( )
      {
         DisconnectAtCleanup = true;
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Takes a clone of the caller's context rather than the context itself; the parameter is
      /// reassigned before this.context is set, so both refer to the clone.
      /// </summary>
      public gammigra302to303( IGxContext context )
      {
         DisconnectAtCleanup = true;
         context = context.UtlClone();
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// The SDT is passed by ref and handed back after the run. The procedure reads its connection
      /// user name, password, GUID and name.
      /// </summary>
      public void execute( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
      {
         this.AV14RepositoryCreate = aP0_RepositoryCreate;
         initialize();
         executePrivate();
         aP0_RepositoryCreate=this.AV14RepositoryCreate;
      }

      /// <summary>
      /// Runs execute with the aP0_RepositoryCreate field as input and returns the resulting SDT.
      /// </summary>
      public SdtRepositoryCreateSDT executeUdp( )
      {
         execute(ref aP0_RepositoryCreate);
         return AV14RepositoryCreate ;
      }

      /// <summary>
      /// Runs on a new instance through Submit and hands back that instance's SDT reference.
      /// </summary>
      public void executeSubmit( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
      {
         gammigra302to303 objgammigra302to303;
         objgammigra302to303 = new gammigra302to303();
         objgammigra302to303.AV14RepositoryCreate = aP0_RepositoryCreate;
         objgammigra302to303.context.SetSubmitInitialConfig(context);
         objgammigra302to303.initialize();
         Submit( executePrivateCatch,objgammigra302to303);
         aP0_RepositoryCreate=objgammigra302to303.AV14RepositoryCreate;
      }

      /// <summary>
      /// Worker body for Submit: an exception is logged to the event log and rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gammigra302to303)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV9IsOk = true;
         context.StatusMessage( context.GetMessage( "Data migration from 3.0.2 to 3.0.3", ""));
         /* Using cursor P00992 */
         pr_default.execute(0);
         // Loops over all repositories in id order under UPDLOCK. Status 101 means no more rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1RepId = P00992_A1RepId[0];
            A288RepCanRegUser = P00992_A288RepCanRegUser[0];
            A200RepVer = P00992_A200RepVer[0];
            A201RepUpg = P00992_A201RepUpg[0];
            A285RepGUID = P00992_A285RepGUID[0];
            // A new version and upgrade pair is generated for each repository, not once per run.
            new gamgeneraterepositoryversion(context ).execute( out  AV16Ver, out  AV15Upg) ;
            A200RepVer = AV16Ver;
            A201RepUpg = AV15Upg;
            // The repository key comes from the new version pair, with the other two arguments
            // empty. The passwords below are encrypted with it, so it has to be computed before
            // the connection loop.
            new gamreturnrepositorykey(context ).execute( "", AV16Ver, "", AV15Upg, out  AV13RepKey) ;
            // AV22GXLvl10 records whether the repository had any connection row. It stays 0 when
            // the inner cursor returns nothing.
            AV22GXLvl10 = 0;
            /* Using cursor P00993 */
            pr_default.execute(1, new Object[] {A1RepId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A307RepConUser = P00993_A307RepConUser[0];
               A290RepConPwd = P00993_A290RepConPwd[0];
               A261RepConName = P00993_A261RepConName[0];
               AV22GXLvl10 = 1;
               // Every existing connection row of this repository gets the same input user name
               // and the input password encrypted with the key; a repository with two connection
               // rows has both rows rewritten.
               AV11RepConPwd = StringUtil.Trim( AV14RepositoryCreate.gxTpr_Connectionuserpassword);
               AV8ConPwd = Encrypt64( AV11RepConPwd, AV13RepKey);
               A307RepConUser = AV14RepositoryCreate.gxTpr_Connectionusername;
               A290RepConPwd = AV8ConPwd;
               context.Gx_err = 0;
               /* Using cursor P00994 */
               pr_default.execute(2, new Object[] {A307RepConUser, A290RepConPwd, A1RepId, A261RepConName});
               // Status 1 from the update is taken as failure: it sets Gx_err, and the
               // GXM_noupdate message is loaded.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
               }
               pr_default.close(2);
               // Marks the RepositoryConnection table as changed for the smart cache.
               pr_default.SmartCacheProvider.SetUpdated("RepositoryConnection") ;
               if ( context.Gx_err == 1 )
               {
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  AV11RepConPwd = StringUtil.Trim( AV14RepositoryCreate.gxTpr_Connectionuserpassword);
                  AV8ConPwd = Encrypt64( AV11RepConPwd, AV13RepKey);
                  A290RepConPwd = AV8ConPwd;
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // A connection row is created only when the repository had none and its GUID equals
            // the input GUID; StrCmp returns 0 for equal strings.
            if ( ( AV22GXLvl10 == 0 ) && ( StringUtil.StrCmp(A285RepGUID, AV14RepositoryCreate.gxTpr_Guid) == 0 ) )
            {
               AV18RepositoryConnectionBC = new SdtRepositoryConnection(context);
               AV18RepositoryConnectionBC.gxTpr_Repid = A1RepId;
               AV18RepositoryConnectionBC.gxTpr_Repconuser = AV14RepositoryCreate.gxTpr_Connectionusername;
               // The new row stores the key returned by Crypto.GetEncryptionKey, while its
               // password is encrypted with the repository key.
               AV18RepositoryConnectionBC.gxTpr_Repconkey = GeneXus.Encryption.Crypto.GetEncryptionKey( );
               AV18RepositoryConnectionBC.gxTpr_Repconpwd = Encrypt64( AV14RepositoryCreate.gxTpr_Connectionuserpassword, AV13RepKey);
               AV18RepositoryConnectionBC.gxTpr_Repconname = AV14RepositoryCreate.gxTpr_Name;
               // No specific server is set, and the password change expiry is 0.
               AV18RepositoryConnectionBC.gxTpr_Repconsrvspecify = false;
               AV18RepositoryConnectionBC.gxTpr_Repconchaexpire = 0;
               // Save on the business component persists the new row; its result is not checked
               // here.
               AV18RepositoryConnectionBC.Save();
            }
            /* Using cursor P00995 */
            pr_default.execute(3, new Object[] {A200RepVer, A201RepUpg, A1RepId});
            pr_default.close(3);
            pr_default.SmartCacheProvider.SetUpdated("Repository") ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The first commit covers all repository and connection changes before the version
         // parameter is touched.
         context.CommitDataStores("gammigra302to303",pr_default);
         if ( AV9IsOk )
         {
            AV23GXLvl40 = 0;
            /* Using cursor P00996 */
            pr_default.execute(4);
            if ( (pr_default.getStatus(4) != 101) )
            {
               AV23GXLvl40 = 1;
            }
            pr_default.close(4);
            pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
            if ( AV23GXLvl40 == 0 )
            {
               /*
                  INSERT RECORD ON TABLE SysPar

               */
               A36SysParId = "GAMVersion";
               A37SysParVal = "3.0.3";
               /* Using cursor P00997 */
               pr_default.execute(5, new Object[] {A36SysParId, A37SysParVal});
               pr_default.close(5);
               pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
               // Insert status 1 is reported through Gx_err and GXM_noupdate; otherwise both are
               // cleared.
               if ( (pr_default.getStatus(5) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         // The second commit persists the GAMVersion update or insert.
         context.CommitDataStores("gammigra302to303",pr_default);
         cleanup();
      }

      /// <summary>
      /// Commits once more before closing, closes connections only for a stand-alone instance, and
      /// ends the procedure with ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("gammigra302to303",pr_default);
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

      public override void initialize( )
      {
         scmdbuf = "";
         // One-element buffers that getResults fills for the two SELECT cursors, in the column
         // order of gammigra302to303__default.getResults.
         P00992_A1RepId = new int[1] ;
         P00992_A288RepCanRegUser = new bool[] {false} ;
         P00992_A200RepVer = new string[] {""} ;
         P00992_A201RepUpg = new string[] {""} ;
         P00992_A285RepGUID = new string[] {""} ;
         A200RepVer = "";
         A201RepUpg = "";
         A285RepGUID = "";
         AV16Ver = "";
         AV15Upg = "";
         AV13RepKey = "";
         P00993_A1RepId = new int[1] ;
         P00993_A307RepConUser = new string[] {""} ;
         P00993_A290RepConPwd = new string[] {""} ;
         P00993_A261RepConName = new string[] {""} ;
         A307RepConUser = "";
         A290RepConPwd = "";
         A261RepConName = "";
         AV11RepConPwd = "";
         AV8ConPwd = "";
         Gx_emsg = "";
         AV18RepositoryConnectionBC = new SdtRepositoryConnection(context);
         A36SysParId = "";
         A37SysParVal = "";
         // pr_gam is created with no cursors; every statement in this procedure goes through
         // pr_default.
         pr_gam = new DataStoreProvider(context, new gammigra302to303__gam(),
            new Object[][] {
            }
         );
         // Cursor indexes 0 to 5 map in order to P00992 through P00997. Only the two SELECT
         // cursors get result buffers; the update and insert cursors take empty sets.
         pr_default = new DataStoreProvider(context, new gammigra302to303__default(),
            new Object[][] {
                new Object[] {
               P00992_A1RepId, P00992_A288RepCanRegUser, P00992_A200RepVer, P00992_A201RepUpg, P00992_A285RepGUID
               }
               , new Object[] {
               P00993_A1RepId, P00993_A307RepConUser, P00993_A290RepConPwd, P00993_A261RepConName
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Flags recording whether the inner connection query found a row and whether the GAMVersion
      /// update found one.
      /// </summary>
      private short AV22GXLvl10 ;
      private short AV23GXLvl40 ;
      private int A1RepId ;
      private int GX_INS6 ;
      private string scmdbuf ;
      private string A200RepVer ;
      private string A201RepUpg ;
      private string A285RepGUID ;
      private string AV16Ver ;
      private string AV15Upg ;
      private string AV13RepKey ;
      private string A307RepConUser ;
      private string A290RepConPwd ;
      private string A261RepConName ;
      private string AV11RepConPwd ;
      private string AV8ConPwd ;
      private string Gx_emsg ;
      private string A36SysParId ;
      private string A37SysParVal ;
      private bool AV9IsOk ;
      private bool A288RepCanRegUser ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtRepositoryCreateSDT aP0_RepositoryCreate ;
      private IDataStoreProvider pr_default ;
      private int[] P00992_A1RepId ;
      private bool[] P00992_A288RepCanRegUser ;
      private string[] P00992_A200RepVer ;
      private string[] P00992_A201RepUpg ;
      private string[] P00992_A285RepGUID ;
      private int[] P00993_A1RepId ;
      private string[] P00993_A307RepConUser ;
      private string[] P00993_A290RepConPwd ;
      private string[] P00993_A261RepConName ;
      private IDataStoreProvider pr_gam ;
      private SdtRepositoryCreateSDT AV14RepositoryCreate ;
      private SdtRepositoryConnection AV18RepositoryConnectionBC ;
   }

   /// <summary>
   /// Defines the two SELECT cursors, the three UPDATE cursors and the one INSERT cursor used by
   /// gammigra302to303, and copies SELECT columns into the registered buffers.
   /// </summary>
   public class gammigra302to303__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00992;
            // Each parameter array follows the positional order of the values passed to its
            // pr_default.execute call; P00994, for example, takes user, password, id and name.
            prmP00992 = new Object[] {
            };
            Object[] prmP00993;
            prmP00993 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0)
            };
            Object[] prmP00994;
            prmP00994 = new Object[] {
            new ParDef("@RepConUser",GXType.NVarChar,100,0) ,
            new ParDef("@RepConPwd",GXType.NVarChar,254,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RepConName",GXType.NVarChar,120,0)
            };
            Object[] prmP00995;
            prmP00995 = new Object[] {
            new ParDef("@RepVer",GXType.NVarChar,60,0) ,
            new ParDef("@RepUpg",GXType.NVarChar,60,0) ,
            new ParDef("@RepId",GXType.Int32,9,0)
            };
            Object[] prmP00996;
            prmP00996 = new Object[] {
            };
            Object[] prmP00997;
            prmP00997 = new Object[] {
            new ParDef("@SysParId",GXType.NVarChar,30,0) ,
            new ParDef("@SysParVal",GXType.NVarChar,254,0)
            };
            // P00992 and P00993 take update locks on the rows they read. P00996 has the version
            // value written into its SQL, while P00997 takes it as a parameter.
            def= new CursorDef[] {
                new CursorDef("P00992", "SELECT [RepId], [RepCanRegUser], [RepVer], [RepUpg], [RepGUID] FROM gam.[Repository] WITH (UPDLOCK) ORDER BY [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00992,1, GxCacheFrequency.HARDLY_EVER,true,false )
               ,new CursorDef("P00993", "SELECT [RepId], [RepConUser], [RepConPwd], [RepConName] FROM gam.[RepositoryConnection] WITH (UPDLOCK) WHERE [RepId] = @RepId ORDER BY [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00993,1, GxCacheFrequency.OFF,true,false )
               ,new CursorDef("P00994", "UPDATE gam.[RepositoryConnection] SET [RepConUser]=@RepConUser, [RepConPwd]=@RepConPwd  WHERE [RepId] = @RepId AND [RepConName] = @RepConName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00994)
               ,new CursorDef("P00995", "UPDATE gam.[Repository] SET [RepVer]=@RepVer, [RepUpg]=@RepUpg  WHERE [RepId] = @RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00995)
               ,new CursorDef("P00996", "UPDATE gam.[SysPar] SET [SysParVal]='3.0.3'  WHERE [SysParId] = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00996)
               ,new CursorDef("P00997", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK,prmP00997)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Read lengths follow the column sizes, for example 60 for RepVer and RepUpg and 40
               // for RepGUID.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  return;
               // Connection user, password and name are read with lengths 100, 254 and 120, the
               // same sizes as the P00994 update parameters.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 120);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

   /// <summary>
   /// Helper with no cursors, backing pr_gam: getCursors returns an empty array and getResults does
   /// nothing.
   /// </summary>
   public class gammigra302to303__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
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
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

}

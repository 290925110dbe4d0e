/*
 * Migrates a GAM repository's data from 3.0.3 to 3.0.4 in one transaction. First every
 * UserAutTypeName in gam.[User] is lowercased and trimmed. Then the GAMVersion row in gam.[SysPar]
 * is set to 3.0.4, and the row is inserted when the update finds nothing to change. The procedure
 * runs its SQL by cursor index through pr_default, and gammigra303to304__default supplies the
 * statements in that same order. gammigra303to304__gam defines no cursors. Both helpers report the
 * data store name "GAM".
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Ssl;
namespace GeneXus.Security.API {
   public class gammigra303to304 : GXProcedure
   {
      public gammigra303to304( )
      {
         DisconnectAtCleanup = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context) ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// The parameter is reassigned to the context returned by UtlClone before being stored, so
      /// the procedure works on that context rather than on the caller's.
      /// </summary>
      public gammigra303to304( IGxContext context )
      {
         DisconnectAtCleanup = true;
         context = context.UtlClone();
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
      {
         this.AV14RepositoryCreate = aP0_RepositoryCreate;
         initialize();
         executePrivate();
         aP0_RepositoryCreate=this.AV14RepositoryCreate;
      }

      /// <summary>
      /// Returns AV14RepositoryCreate as execute leaves it.
      /// </summary>
      public SdtRepositoryCreateSDT executeUdp( )
      {
         execute(ref aP0_RepositoryCreate);
         return AV14RepositoryCreate ;
      }

      public void executeSubmit( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
      {
         gammigra303to304 objgammigra303to304;
         objgammigra303to304 = new gammigra303to304();
         objgammigra303to304.AV14RepositoryCreate = aP0_RepositoryCreate;
         objgammigra303to304.context.SetSubmitInitialConfig(context);
         objgammigra303to304.initialize();
         Submit( executePrivateCatch,objgammigra303to304);
         // The repository is read back from the submitted copy, so the caller keeps the object it
         // passed in.
         aP0_RepositoryCreate=objgammigra303to304.AV14RepositoryCreate;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gammigra303to304)stateInfo).executePrivate();
         }
         catch (Exception e)
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV9IsOk = true;
         context.StatusMessage( context.GetMessage( "Data migration from 3.0.3 to 3.0.4", "")) ;
         /* Using cursor P00AM2 */
         pr_default.execute(0);
         pr_default.close(0);
         pr_default.SmartCacheProvider.SetUpdated("User");
         if ( AV9IsOk )
         {
            AV22GXLvl19 = 0;
            /* Using cursor P00AM3 */
            pr_default.execute(1);
            // A status of 101 is taken to mean that the update changed no GAMVersion row. Only in
            // that case does AV22GXLvl19 stay at 0, which leads to the insert. For example, a
            // repository without the row gets it inserted with "3.0.4", while an existing row is
            // updated and not inserted again.
            if ( (pr_default.getStatus(1) != 101) )
            {
               AV22GXLvl19 = 1;
            }
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("SysPar");
            if ( AV22GXLvl19 == 0 )
            {
               /*
                  INSERT RECORD ON TABLE SysPar

               */
               A36SysParId = "GAMVersion";
               A37SysParVal = "3.0.4";
               /* Using cursor P00AM4 */
               pr_default.execute(2, new Object[] {A36SysParId, A37SysParVal});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("SysPar");
               // An insert status of 1 is recorded in Gx_err and Gx_emsg, and any other status
               // clears them. Either way, processing still goes on to the commit below.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            // One commit covers both the user normalization and the version write, so they are
            // stored together.
            context.CommitDataStores("gammigra303to304",pr_default);
         }
         else
         {
            context.RollbackDataStores("gammigra303to304",pr_default);
         }
         cleanup();
      }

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

      public override void initialize( )
      {
         A36SysParId = "";
         A37SysParVal = "";
         Gx_emsg = "";
         // pr_gam gets no cursor buffers. pr_default gets one empty buffer per cursor, and the
         // three entries line up with indexes 0 to 2.
         pr_gam = new DataStoreProvider(context, new gammigra303to304__gam(), new Object[][] {
         }
         );
         pr_default = new DataStoreProvider(context, new gammigra303to304__default(), new Object[][] {
             new Object[] {
            },
             new Object[] {
            },
             new Object[] {
            }
         }
         );
         context.Gx_err = 0;
      }

      protected short AV22GXLvl19 ;
      protected int GX_INS6 ;
      protected string A36SysParId ;
      protected string A37SysParVal ;
      protected string Gx_emsg ;
      protected bool AV9IsOk ;
      protected IGxDataStore dsGAM;
      protected IGxDataStore dsDefault;
      protected SdtRepositoryCreateSDT aP0_RepositoryCreate ;
      protected IDataStoreProvider pr_default ;
      protected IDataStoreProvider pr_gam ;
      protected SdtRepositoryCreateSDT AV14RepositoryCreate ;
   }

   public class gammigra303to304__gam : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns an empty array, because this helper defines no statements.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      /// <summary>
      /// Static, so the cursor definitions are built on the first call and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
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

   }

   public class gammigra303to304__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AM2;
            prmP00AM2 = new Object[] {
            };
            Object[] prmP00AM3;
            prmP00AM3 = new Object[] {
            };
            Object[] prmP00AM4;
            // The parameter lengths are 30 and 254 characters; "GAMVersion" and "3.0.4" both fit.
            prmP00AM4 = new Object[] {
            new ParDef("@SysParId",GXType.NVarChar,30,0) ,
            new ParDef("@SysParVal",GXType.NVarChar,254,0)
            };
            // P00AM2 has no WHERE clause, so it rewrites every user row, for example " LDAP "
            // becomes "ldap". P00AM3 and P00AM4 use fixed values for the update and take
            // parameters only for the insert.
            def= new CursorDef[] {
                new CursorDef("P00AM2", "UPDATE gam.[User] SET [UserAutTypeName]=RTRIM(LTRIM(LOWER([UserAutTypeName]))) ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00AM2)
               ,new CursorDef("P00AM3", "UPDATE gam.[SysPar] SET [SysParVal]='3.0.4'  WHERE [SysParId] = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00AM3)
               ,new CursorDef("P00AM4", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK, prmP00AM4)
            };
         }
      }

      /// <summary>
      /// Left empty because none of the three statements returns rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Returns "GAM", the same name as the other helper, so both helpers name the same store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}

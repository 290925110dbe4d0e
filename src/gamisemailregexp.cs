/*
 * Decides whether a text is an email address by matching it against a regular expression. S111
 * loads the pattern from the GAM general settings, first from the cached "GeneralSettings" entry
 * under "com.genexus.gam.general" and, on a miss, from the emailregexp row of the SysPar table
 * through cursor P00EH2. That cursor is defined by the gamisemailregexp__default helper at the end
 * of the file. When the loaded setting is blank, a built-in pattern is used instead, and the
 * verdict is returned through execute's out parameter or by executeUdp.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   public class gamisemailregexp : GeneXus.Procedure.GXProcedure
   {
      private string AV13GAMCacheKey ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string A36SysParId ;
      private string A37SysParVal ;
      private bool AV8isEmail ;
      private bool returnInSub ;
      private string AV9Text ;
      private string AV14GAMCacheValue ;
      private string AV15GAMChacheAdditionalName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the data store provider fills with the current row of cursor
      /// P00EH2 (SysParId, SysParVal).
      /// </summary>
      private string[] P00EH2_A36SysParId ;
      private string[] P00EH2_A37SysParVal ;
      private bool aP1_isEmail ;
      private GeneXus.Utils.CacheAPI AV11Cache ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtGAMGeneralSettingSDT AV10GAMGeneralSettingSDT ;
      /// <summary>
      /// Standalone use: builds its own context and looks up the GAM data stores; cleanup closes
      /// connections.
      /// </summary>
      public gamisemailregexp( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use with the caller's context; the data stores are still looked up here.
      /// </summary>
      public gamisemailregexp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( string aP0_Text ,
                           out bool aP1_isEmail )
      {
         this.AV9Text = aP0_Text;
         this.AV8isEmail = false ;
         initialize();
         executePrivate();
         aP1_isEmail=this.AV8isEmail;
      }

      public bool executeUdp( string aP0_Text )
      {
         execute(aP0_Text, out aP1_isEmail);
         return AV8isEmail ;
      }

      /// <summary>
      /// Runs on a fresh instance through Submit, after copying the caller's submit configuration.
      /// </summary>
      public void executeSubmit( string aP0_Text ,
                                 out bool aP1_isEmail )
      {
         gamisemailregexp objgamisemailregexp;
         objgamisemailregexp = new gamisemailregexp();
         objgamisemailregexp.AV9Text = aP0_Text;
         objgamisemailregexp.AV8isEmail = false ;
         objgamisemailregexp.context.SetSubmitInitialConfig(context);
         objgamisemailregexp.initialize();
         Submit( executePrivateCatch,objgamisemailregexp);
         aP1_isEmail=this.AV8isEmail;
      }

      /// <summary>
      /// Logs any exception to the event log and rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamisemailregexp)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Loads the general settings before matching; only the Emailregularexpression property is
         // used afterwards.
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return  ;
         }
         // A configured pattern replaces the built-in one completely, so only that pattern decides
         // the result.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10GAMGeneralSettingSDT.gxTpr_Emailregularexpression)) )
         {
            if ( GxRegex.IsMatch(AV9Text,AV10GAMGeneralSettingSDT.gxTpr_Emailregularexpression) )
            {
               AV8isEmail = true;
            }
            else
            {
               AV8isEmail = false;
            }
         }
         else if ( GxRegex.IsMatch(AV9Text,"^((\\w+([-+.']\\w+)*[-+.']?@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$") )
         {
            AV8isEmail = true;
         }
         else
         {
            AV8isEmail = false;
         }
         cleanup();
      }

      /// <summary>
      /// Fills AV10GAMGeneralSettingSDT from the cache when possible; otherwise it sets only its
      /// Emailregularexpression from the database.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV13GAMCacheKey = "GeneralSettings";
         GXt_char1 = AV14GAMCacheValue;
         // Looks up with the empty repository created in initialize and an empty additional name;
         // the key is passed by ref.
         new gamgetcache(context ).execute(  AV12CacheRepository, "com.genexus.gam.general",  AV15GAMChacheAdditionalName, ref  AV13GAMCacheKey, out  AV11Cache, out  GXt_char1) ;
         AV14GAMCacheValue = GXt_char1;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14GAMCacheValue)) )
         {
            // The whole settings object is parsed from the cached JSON, and the method returns at
            // once so the database is not queried.
            AV10GAMGeneralSettingSDT.FromJSonString(AV14GAMCacheValue, null);
            if (true) return;
         }
         else
         {
            /* Using cursor P00EH2 */
            pr_default.execute(0);
            // Status 101 is the data store's end-of-rows signal, so zero rows leaves the setting
            // blank and the built-in pattern is used.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A36SysParId = P00EH2_A36SysParId[0];
               A37SysParVal = P00EH2_A37SysParVal[0];
               // Only the trimmed value column is used, and the loop stops after the first row.
               AV10GAMGeneralSettingSDT.gxTpr_Emailregularexpression = StringUtil.Trim( A37SysParVal);
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // Closes cursor 0 so the next run can execute it again.
            pr_default.close(0);
         }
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
         AV10GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
         AV13GAMCacheKey = "";
         AV14GAMCacheValue = "";
         GXt_char1 = "";
         AV12CacheRepository = new SdtCacheRepository(context);
         AV15GAMChacheAdditionalName = "";
         AV11Cache = new GeneXus.Utils.CacheAPI();
         scmdbuf = "";
         P00EH2_A36SysParId = new string[] {""} ;
         P00EH2_A37SysParVal = new string[] {""} ;
         A36SysParId = "";
         A37SysParVal = "";
         // Binds cursor 0 of the helper to the P00EH2 buffers, so getResults writes each fetched
         // row into them.
         pr_default = new DataStoreProvider(context, new gamisemailregexp__default(),
            new Object[][] {
                new Object[] {
               P00EH2_A36SysParId, P00EH2_A37SysParVal
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Supplies the single cursor used by S111 and copies its columns into the caller's buffers.
   /// </summary>
   public class gamisemailregexp__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
      };
      }

      /// <summary>
      /// Static, so the definitions are built once on first use and shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EH2;
            prmP00EH2 = new Object[] {
            } ;
            // Parameterless query that returns at most one row: the row whose lowercased SysParId
            // equals 'emailregexp', read WITH (NOLOCK) from gam.SysPar.
            def= new CursorDef[] {
                new CursorDef("P00EH2", "SELECT TOP 1 [SysParId], [SysParVal] FROM gam.[SysPar] WITH (NOLOCK) WHERE LOWER([SysParId]) = 'emailregexp' ORDER BY [SysParId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EH2, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as a string of up to 30 characters and column 2 as one of up to
               // 254, into buffer slots 0 and 1.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  return;
         }
      }

      /// <summary>
      /// Routes the cursor to the "GAM" data store.
      /// </summary>
      public override string getDataStoreName()
      {
         return "GAM";
      }

   }

}

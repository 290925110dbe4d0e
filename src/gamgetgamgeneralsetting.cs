/*
 * Returns the general settings object, taken from the cache under the key GeneralSettings or, on a
 * miss, built from the system parameter table and written back to the cache. executePrivate asks
 * gamgetcache first; on a miss S111 loads the parameters, fetches connections, calls S121 for each
 * connection to keep a list of distinct repositories, sets the multitenant flag from that list and
 * stores the JSON with gamsetcache. Trace messages are written while the Enabletracing setting is
 * above zero. The result comes back through the out parameter of execute or as the return value of
 * executeUdp.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Security.API
{
   public class gamgetgamgeneralsetting : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: owns a new context, so cleanup closes its connections.
      /// </summary>
      public gamgetgamgeneralsetting( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsGAM =  context.GetDataStore("GAM");
         dsDefault =  context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Constructor used from another procedure: shares the caller's context and leaves its
      /// connections open.
      /// </summary>
      public gamgetgamgeneralsetting( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM =  context.GetDataStore("GAM");
         dsDefault =  context.GetDataStore("Gam");
      }

      /// <summary>
      /// A new settings object is made before initialize, which makes another; the cache or the
      /// database then fills the object executePrivate ends with.
      /// </summary>
      public void execute( out SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT )
      {
         this.AV11GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context) ;
         initialize();
         executePrivate();
         aP0_GAMGeneralSettingSDT=this.AV11GAMGeneralSettingSDT;
      }

      public SdtGAMGeneralSettingSDT executeUdp( )
      {
         execute(out aP0_GAMGeneralSettingSDT);
         return AV11GAMGeneralSettingSDT ;
      }

      /// <summary>
      /// The work runs on a fresh instance through Submit; the object handed back is taken from
      /// this instance's field.
      /// </summary>
      public void executeSubmit( out SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT )
      {
         gamgetgamgeneralsetting objgamgetgamgeneralsetting;
         objgamgetgamgeneralsetting = new gamgetgamgeneralsetting();
         objgamgetgamgeneralsetting.AV11GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context) ;
         objgamgetgamgeneralsetting.context.SetSubmitInitialConfig(context);
         objgamgetgamgeneralsetting.initialize();
         Submit( executePrivateCatch,objgamgetgamgeneralsetting);
         aP0_GAMGeneralSettingSDT=this.AV11GAMGeneralSettingSDT;
      }

      /// <summary>
      /// Callback for Submit: it logs the exception under a fixed source name and rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgetgamgeneralsetting)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV24GAMCacheKey = "GeneralSettings";
         GXt_char1 = AV25GAMCacheValue;
         // GXt_char1 is a temporary for the out value. The repository object and additional name
         // are the empty values from initialize; the call also returns the cache handle later
         // passed to gamsetcache.
         new gamgetcache(context ).execute(  AV26CacheRepository, "com.genexus.gam.general", AV27GAMChacheAdditionalName, ref  AV24GAMCacheKey, out  AV23Cache, out  GXt_char1) ;
         AV25GAMCacheValue = GXt_char1;
         // RTrim makes a value of only spaces count as a miss, the same as an empty one.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25GAMCacheValue)) )
         {
            // On a hit the JSON replaces the object's contents; the database is not read and the
            // cache is not written again.
            AV11GAMGeneralSettingSDT.FromJSonString(AV25GAMCacheValue, null);
            if ( AV11GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMGetGAMGeneralSetting - GetCache name:com.genexus.gam.general   Key:"+AV24GAMCacheKey+":   Value:"+AV25GAMCacheValue+":");
            }
         }
         else
         {
            /* Execute user subroutine: 'LOADCACHE' */
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'LOADCACHE' Routine */
         returnInSub = false;
         // A fresh object is used so that parameters absent from the table keep their default
         // values.
         AV11GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context) ;
         /* Using cursor P00JE2 */
         pr_default.execute(0);
         // Every SysPar row is read in SysParId order, and readNext moves to the next row until
         // status 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A36SysParId = P00JE2_A36SysParId[0];
            A37SysParVal = P00JE2_A37SysParVal[0];
            // Ids are compared in lower case, so any casing matches; unknown ids are ignored, and
            // when two rows match the same setting the later row in sort order wins.
            if ( StringUtil.StrCmp(StringUtil.Lower( A36SysParId), "gamversion") == 0 )
            {
               AV11GAMGeneralSettingSDT.gxTpr_Version = StringUtil.Trim( A37SysParVal);
            }
            else if ( StringUtil.StrCmp(StringUtil.Lower( A36SysParId), "enabletracing") == 0 )
            {
               // The text is parsed with a period as decimal separator, rounded half to even and
               // cast to short; for example "1" gives 1, which turns tracing on.
               AV11GAMGeneralSettingSDT.gxTpr_Enabletracing = (short)(Math.Round(NumberUtil.Val( A37SysParVal, "."), 18, MidpointRounding.ToEven));
            }
            else if ( StringUtil.StrCmp(StringUtil.Lower( A36SysParId), "emailregexp") == 0 )
            {
               AV11GAMGeneralSettingSDT.gxTpr_Emailregularexpression = StringUtil.Trim( A37SysParVal);
            }
            else if ( StringUtil.StrCmp(StringUtil.Lower( A36SysParId), "defaultrepositoryguid") == 0 )
            {
               AV11GAMGeneralSettingSDT.gxTpr_Defaultrepository = StringUtil.Trim( A37SysParVal);
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         if ( AV11GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMGetGAMGeneralSetting - GetCache name:com.genexus.gam.general   Key:"+AV24GAMCacheKey+":   -> Not found");
         }
         GXt_objcol_SdtConnection2 = AV16Connections;
         // Connections are looked up from the settings just loaded; any errors come back in
         // AV17Errors.
         new gamgetcacheconnectiongam(context ).execute(  AV11GAMGeneralSettingSDT,  false, out  AV17Errors, out  GXt_objcol_SdtConnection2) ;
         AV16Connections = GXt_objcol_SdtConnection2;
         if ( AV11GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( context.GetMessage( "GAMTrace-GAMGetGAMGeneralSetting - &Connections:", "")+AV16Connections.ToJSonString(false));
         }
         // The repository list starts empty on each load, so S121 only compares against
         // repositories from this pass.
         AV19aRepositories = new GxSimpleCollection<string>();
         // The multitenant flag is only set when the lookup gave no errors and at least one
         // connection; otherwise it keeps the value of the new object.
         if ( AV17Errors.Count == 0 )
         {
            if ( AV16Connections.Count > 0 )
            {
               AV31GXV1 = 1;
               while ( AV31GXV1 <= AV16Connections.Count )
               {
                  AV15Connection = ((SdtConnection)AV16Connections.Item(AV31GXV1));
                  // The trimmed GUID is held in AV20RepositoryGUID because S121 reads it from
                  // there.
                  AV20RepositoryGUID = StringUtil.Trim( AV15Connection.gxTpr_Repository);
                  /* Execute user subroutine: 'NEWREPOSITORY' */
                  S121 ();
                  if (returnInSub) return;
                  if ( AV21AddRepo )
                  {
                     AV19aRepositories.Add(AV20RepositoryGUID, 0);
                  }
                  // Marks that one connection uses this fixed repository GUID; the flag is set
                  // even when that repository is a duplicate.
                  if ( StringUtil.StrCmp(AV20RepositoryGUID, StringUtil.Trim( "92b783a2-2a50-4261-8ba7-684fb780967d")) == 0 )
                  {
                     AV18hasRepoGAMAdmin = true;
                  }
                  AV31GXV1 = (int)(AV31GXV1+1);
               }
               // Example: repositories A and the fixed one give two entries with the flag set, so
               // not multitenant; A and B give true; A alone, even over three connections, gives
               // false.
               if ( ( AV19aRepositories.Count == 1 ) || ( ( AV19aRepositories.Count == 2 ) && AV18hasRepoGAMAdmin ) )
               {
                  AV11GAMGeneralSettingSDT.gxTpr_Isgammultitenant = false;
               }
               else
               {
                  AV11GAMGeneralSettingSDT.gxTpr_Isgammultitenant = true;
               }
            }
         }
         // Set before serializing, so the cached JSON also carries the loaded mark.
         AV11GAMGeneralSettingSDT.gxTpr_Issdtloaded = true;
         if ( AV11GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( context.GetMessage( "GAMTrace-GAMGetGAMGeneralSetting - &GAMGeneralSettingSDT:", "")+AV11GAMGeneralSettingSDT.ToJSonString(false, true));
         }
         // The same JSON is traced and stored under the key GeneralSettings, so the next call
         // takes the cache path.
         AV25GAMCacheValue = AV11GAMGeneralSettingSDT.ToJSonString(false, true);
         new gamsetcache(context ).execute(  AV26CacheRepository, ref  AV23Cache,  AV24GAMCacheKey,  AV25GAMCacheValue) ;
      }

      /// <summary>
      /// Sets AddRepo to true only when the current GUID is not yet in the list; an empty list
      /// always accepts it. Both sides are trimmed before comparing, and the scan stops at the
      /// first match.
      /// </summary>
      protected void S121( )
      {
         /* 'NEWREPOSITORY' Routine */
         returnInSub = false;
         AV21AddRepo = false;
         if ( AV19aRepositories.Count > 0 )
         {
            AV21AddRepo = true;
            AV32GXV2 = 1;
            while ( AV32GXV2 <= AV19aRepositories.Count )
            {
               AV22unRepositoryGUID = AV19aRepositories.GetString(AV32GXV2);
               if ( StringUtil.StrCmp(StringUtil.Trim( AV22unRepositoryGUID), StringUtil.Trim( AV20RepositoryGUID)) == 0 )
               {
                  AV21AddRepo = false;
                  if (true) break;
               }
               AV32GXV2 = (int)(AV32GXV2+1);
            }
         }
         else
         {
            AV21AddRepo = true;
         }
         if (returnInSub) return;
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

      /// <summary>
      /// Gives every field a value before use; pr_default and its buffers must exist before S111
      /// runs its cursor.
      /// </summary>
      public override void initialize( )
      {
         AV11GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context) ;
         AV24GAMCacheKey = "";
         AV25GAMCacheValue = "";
         GXt_char1 = "";
         AV26CacheRepository = new SdtCacheRepository(context);
         AV27GAMChacheAdditionalName = "";
         AV23Cache = new CacheAPI();
         scmdbuf = "";
         P00JE2_A36SysParId = new string[] {""} ;
         P00JE2_A37SysParVal = new string[] {""} ;
         A36SysParId = "";
         A37SysParVal = "";
         AV16Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
         GXt_objcol_SdtConnection2 = new GXBaseCollection<SdtConnection>( context, "Connection", "");
         AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV19aRepositories = new GxSimpleCollection<string>();
         AV15Connection = new SdtConnection(context);
         AV20RepositoryGUID = "";
         AV22unRepositoryGUID = "";
         // A single buffer group for cursor 0, filled with the id and value of each row.
         pr_default = new DataStoreProvider(context, new gamgetgamgeneralsetting__default(),
            new Object[][] {
                new Object[] {
               P00JE2_A36SysParId, P00JE2_A37SysParVal
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV31GXV1 ;
      private int AV32GXV2 ;
      private string AV24GAMCacheKey ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string A36SysParId ;
      private string A37SysParVal ;
      private string AV20RepositoryGUID ;
      private string AV22unRepositoryGUID ;
      private bool returnInSub ;
      private bool AV21AddRepo ;
      private bool AV18hasRepoGAMAdmin ;
      private string AV25GAMCacheValue ;
      private string AV27GAMChacheAdditionalName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00JE2_A36SysParId ;
      private string[] P00JE2_A37SysParVal ;
      private GXBaseCollection<SdtConnection> AV16Connections ;
      private GXBaseCollection<SdtConnection> GXt_objcol_SdtConnection2 ;
      private GXBaseCollection<SdtErrorSDT> AV17Errors ;
      private GxSimpleCollection<string> AV19aRepositories ;
      private SdtConnection AV15Connection ;
      private CacheAPI AV23Cache ;
      private SdtGAMGeneralSettingSDT AV11GAMGeneralSettingSDT ;
      private SdtCacheRepository AV26CacheRepository ;
      private SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ;
   }

   /// <summary>
   /// Holds the query over gam.SysPar and copies each row's id and value into the registered
   /// buffers.
   /// </summary>
   public class gamgetgamgeneralsetting__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Static, so the definition is built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00JE2;
            prmP00JE2 = new Object[] {
            };
            // The query takes no parameters and reads the whole table with NOLOCK, so the loader
            // sees every setting row.
            def= new CursorDef[] {
                new CursorDef("P00JE2", "SELECT [SysParId], [SysParVal] FROM gam.[SysPar] WITH (NOLOCK) ORDER BY [SysParId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JE2, 100,GxCacheFrequency.OFF,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The strings are read with lengths 30 and 254 into the id and value buffers, in the
         // order they were registered.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
      {
         // No parameters to bind for this cursor; the base class handles the empty list.
         base.setParameters(cursor, rslt, parms);
      }

   }

}

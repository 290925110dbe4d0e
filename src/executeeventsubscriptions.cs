/*
 * Runs the handlers subscribed to one event in one repository. executePrivate first asks the GAM
 * cache for the subscription list under a key built from the event name. On a miss it reads the
 * active subscriptions from the EventSuscription table through cursor P00H52, serializes them to
 * JSON and writes them back to the cache. S111 then either only reports whether any subscription
 * exists, or calls S121 for each one, which invokes the handler by file, class and method name
 * through SdtDynamicCall. Trace messages are emitted whenever the repository's tracing level is
 * above zero.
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
   /// Procedure whose fields carry the inputs, the subscription list and the two outputs between
   /// execute, executePrivate and the S111/S121 subroutines; initialize resets them and is called
   /// by each entry point before executePrivate.
   /// </summary>
   public class executeeventsubscriptions : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor: it builds its own context and loads the data stores, and IsMain =
      /// true makes cleanup close the connections this context opened.
      /// </summary>
      public executeeventsubscriptions( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Constructor for calls from another procedure: it shares the caller's context, and IsMain =
      /// false leaves that context's connections open at cleanup.
      /// </summary>
      public executeeventsubscriptions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Synchronous entry point. The outputs are primed to empty and false, so a run that finds no
      /// subscriptions returns an empty EventOutput and isOK false.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtExecuteEventSubscriptions_IN aP1_ExecuteEventSubscriptions_IN ,
                           out string aP2_EventOutput ,
                           out bool aP3_isOK )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV17ExecuteEventSubscriptions_IN = aP1_ExecuteEventSubscriptions_IN;
         this.AV29EventOutput = "" ;
         this.AV28isOK = false ;
         initialize();
         executePrivate();
         aP2_EventOutput=this.AV29EventOutput;
         aP3_isOK=this.AV28isOK;
      }

      /// <summary>
      /// Same run as execute, except that isOK comes back as the return value instead of through an
      /// out parameter.
      /// </summary>
      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              SdtExecuteEventSubscriptions_IN aP1_ExecuteEventSubscriptions_IN ,
                              out string aP2_EventOutput )
      {
         execute(aP0_CacheRepository, aP1_ExecuteEventSubscriptions_IN, out aP2_EventOutput, out aP3_isOK);
         return AV28isOK ;
      }

      /// <summary>
      /// Runs the procedure on a new instance through Submit, after copying the inputs onto it and
      /// giving it this context's submit configuration.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtExecuteEventSubscriptions_IN aP1_ExecuteEventSubscriptions_IN ,
                                 out string aP2_EventOutput ,
                                 out bool aP3_isOK )
      {
         executeeventsubscriptions objexecuteeventsubscriptions;
         objexecuteeventsubscriptions = new executeeventsubscriptions();
         objexecuteeventsubscriptions.AV8CacheRepository = aP0_CacheRepository;
         objexecuteeventsubscriptions.AV17ExecuteEventSubscriptions_IN = aP1_ExecuteEventSubscriptions_IN;
         objexecuteeventsubscriptions.AV29EventOutput = "" ;
         objexecuteeventsubscriptions.AV28isOK = false ;
         objexecuteeventsubscriptions.context.SetSubmitInitialConfig(context);
         objexecuteeventsubscriptions.initialize();
         Submit( executePrivateCatch,objexecuteeventsubscriptions);
         aP2_EventOutput=this.AV29EventOutput;
         aP3_isOK=this.AV28isOK;
      }

      /// <summary>
      /// Worker body for Submit: any exception from executePrivate is written to the event log and
      /// then rethrown, so the failure still reaches the caller.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((executeeventsubscriptions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Main flow: load the subscription list (cache first, database second), run or check it in
      /// S111, trace the results, then cleanup.
      /// </summary>
      void executePrivate( )
      {
         AV28isOK = false;
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"==+++ExecuteEventSubscriptions ====== START  ---");
            context.StatusMessage( "GAMTrace-"+"Parm1:"+StringUtil.Str( AV8CacheRepository.gxTpr_Id, 9, 0));
            context.StatusMessage( "GAMTrace-"+"Parm2:"+AV17ExecuteEventSubscriptions_IN.ToJSonString(false, true));
         }
         // Cleared so that no entries from an earlier run mix into this event's list.
         AV26EventSubscriptions.Clear();
         // One cache key per event name, trimmed and framed; for an event "UserCreate" the key
         // becomes "Event:UserCreate-". The repository and the cache name are passed to
         // gamgetcache separately.
         AV31GAMCacheKey = "Event:"+StringUtil.Trim( AV17ExecuteEventSubscriptions_IN.gxTpr_Event)+"-";
         // GXt_char1 is a temporary that receives the cached value through the out parameter. The
         // key is passed by ref and AV30Cache comes back as the cache handle, which gamsetcache
         // reuses on a miss.
         GXt_char1 = AV32GAMCacheValue;
         new gamgetcache(context ).execute( AV8CacheRepository,  "com.genexus.gam.eventsubs",  AV33GAMChacheAdditionalName, ref  AV31GAMCacheKey, out  AV30Cache, out  GXt_char1) ;
         AV32GAMCacheValue = GXt_char1;
         // A non-blank cached value is parsed as the serialized list. A blank one counts as a miss
         // and leads to the database query.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32GAMCacheValue)) )
         {
            AV26EventSubscriptions.FromJSonString(AV32GAMCacheValue, null);
         }
         else
         {
            /* Using cursor P00H52 */
            pr_default.execute(0, new Object[] {AV8CacheRepository.gxTpr_Id, AV17ExecuteEventSubscriptions_IN.gxTpr_Event});
            // Status 101 ends the loop when the cursor has no more rows. The query returns only
            // rows with status 's' for this repository and event, ordered by description.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Row values arrive through the one-element P00H52 arrays that initialize
               // registered with the data store provider. Entity, repository id and description
               // are read here but are not put into the SDT.
               A1112EveSusStatus = P00H52_A1112EveSusStatus[0];
               A1094EveSusEntity = P00H52_A1094EveSusEntity[0];
               A1RepId = P00H52_A1RepId[0];
               A1103EveSusId = P00H52_A1103EveSusId[0];
               A1100EveSusFileName = P00H52_A1100EveSusFileName[0];
               A1096EveSusClassName = P00H52_A1096EveSusClassName[0];
               A1101EveSusMethodName = P00H52_A1101EveSusMethodName[0];
               A1110EveSusDsc = P00H52_A1110EveSusDsc[0];
               // Only id, status, file, class and method are kept in each SDT; S121 needs nothing
               // else from the row.
               AV27EventSubscription = new SdtEventSubscriptionSDT(context);
               AV27EventSubscription.gxTpr_Id = A1103EveSusId;
               AV27EventSubscription.gxTpr_Status = A1112EveSusStatus;
               AV27EventSubscription.gxTpr_Filename = A1100EveSusFileName;
               AV27EventSubscription.gxTpr_Classname = A1096EveSusClassName;
               AV27EventSubscription.gxTpr_Methodname = A1101EveSusMethodName;
               AV26EventSubscriptions.Add(AV27EventSubscription, 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // The list is written back to the cache under the same key and handle, even when the
            // query returned no rows.
            AV32GAMCacheValue = AV26EventSubscriptions.ToJSonString(false);
            new gamsetcache(context ).execute( AV8CacheRepository, ref  AV30Cache,  AV31GAMCacheKey,  AV32GAMCacheValue) ;
         }
         /* Execute user subroutine: 'ENDEVENTSUBS' */
         S111 ();
         // If a subroutine set returnInSub, the run stops here, but cleanup is still called.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Closing trace, with the last handler output and the final isOK.
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"&EventOutput:"+AV29EventOutput);
            context.StatusMessage( "GAMTrace-"+"&isOK....:"+StringUtil.BoolToStr( AV28isOK));
            context.StatusMessage( "GAMTrace-"+"==++-ExecuteEventSubscriptions ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// With no subscriptions, isOK stays false. With OnlyCheck set, isOK becomes true and no
      /// handler is called. Otherwise every subscription runs in list order, and isOK is set to
      /// true after the loop whatever each handler returned.
      /// </summary>
      protected void S111( )
      {
         /* 'ENDEVENTSUBS' Routine */
         returnInSub = false;
         if ( AV26EventSubscriptions.Count > 0 )
         {
            if ( AV17ExecuteEventSubscriptions_IN.gxTpr_Onlycheck )
            {
               AV28isOK = true;
            }
            else
            {
               // Item is 1-based: for 3 subscriptions, AV37GXV1 takes the values 1, 2 and 3, and
               // the loop stops at 4.
               AV37GXV1 = 1;
               while ( AV37GXV1 <= AV26EventSubscriptions.Count )
               {
                  AV27EventSubscription = ((SdtEventSubscriptionSDT)AV26EventSubscriptions.Item(AV37GXV1));
                  // Copied into the variables that S121 reads.
                  AV14EveSusFileName = AV27EventSubscription.gxTpr_Filename;
                  AV15EveSusClassName = AV27EventSubscription.gxTpr_Classname;
                  AV16EveSusMethodName = AV27EventSubscription.gxTpr_Methodname;
                  /* Execute user subroutine: 'DOEVENTSUBS' */
                  S121 ();
                  if (returnInSub) return;
                  AV37GXV1 = (int)(AV37GXV1+1);
               }
               AV28isOK = true;
            }
         }
      }

      /// <summary>
      /// Calls one handler. The file, class, method and input JSON are trimmed before the call, and
      /// the untrimmed event name is passed along with them. AV13ExecuteOK is used only for the
      /// trace.
      /// </summary>
      protected void S121( )
      {
         /* 'DOEVENTSUBS' Routine */
         returnInSub = false;
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"&EveSusFileName:"+AV14EveSusFileName+context.GetMessage( "   &EveSusClassName:", "")+AV15EveSusClassName+context.GetMessage( "   &EveSusMethodName:", "")+AV16EveSusMethodName);
         }
         AV25EventName = AV17ExecuteEventSubscriptions_IN.gxTpr_Event;
         AV13ExecuteOK = AV24DynamicCall.executeeventhandler( StringUtil.Trim( AV14EveSusFileName), StringUtil.Trim( AV15EveSusClassName), true, StringUtil.Trim( AV16EveSusMethodName), AV25EventName, StringUtil.Trim( AV17ExecuteEventSubscriptions_IN.gxTpr_Input_json), out  AV10StrOutput) ;
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"Execute EO:"+StringUtil.Trim( StringUtil.BoolToStr( AV13ExecuteOK))+"   Output:"+StringUtil.Trim( AV10StrOutput));
         }
         // Each call overwrites the output, so with several subscriptions the procedure returns
         // the last handler's output.
         AV29EventOutput = AV10StrOutput;
      }

      /// <summary>
      /// Called on every exit path of executePrivate. It closes connections only when this instance
      /// created its own context, then ends the procedure with ExitApp.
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

      public override void initialize( )
      {
         AV29EventOutput = "";
         // A fresh collection and cache handle are created for each run.
         AV26EventSubscriptions = new GXBaseCollection<SdtEventSubscriptionSDT>( context, "EventSubscriptionSDT", "genexus.security");
         AV31GAMCacheKey = "";
         AV32GAMCacheValue = "";
         GXt_char1 = "";
         AV33GAMChacheAdditionalName = "";
         AV30Cache = new GeneXus.Utils.CacheAPI();
         scmdbuf = "";
         // One-element arrays that getResults fills for each fetched row. Their order must match
         // the buffer indexes used in executeeventsubscriptions__default.getResults.
         P00H52_A1112EveSusStatus = new string[] {""} ;
         P00H52_A1094EveSusEntity = new string[] {""} ;
         P00H52_A1RepId = new int[1] ;
         P00H52_A1103EveSusId = new string[] {""} ;
         P00H52_A1100EveSusFileName = new string[] {""} ;
         P00H52_A1096EveSusClassName = new string[] {""} ;
         P00H52_A1101EveSusMethodName = new string[] {""} ;
         P00H52_A1110EveSusDsc = new string[] {""} ;
         A1112EveSusStatus = "";
         A1094EveSusEntity = "";
         A1103EveSusId = "";
         A1100EveSusFileName = "";
         A1096EveSusClassName = "";
         A1101EveSusMethodName = "";
         A1110EveSusDsc = "";
         AV27EventSubscription = new SdtEventSubscriptionSDT(context);
         AV14EveSusFileName = "";
         AV15EveSusClassName = "";
         AV16EveSusMethodName = "";
         AV25EventName = "";
         AV10StrOutput = "";
         AV24DynamicCall = new SdtDynamicCall(context);
         // Cursor index 0 in pr_default.execute maps to the first CursorDef, P00H52, and to this
         // first set of buffers.
         pr_default = new DataStoreProvider(context, new executeeventsubscriptions__default(),
            new Object[][] {
                new Object[] {
               P00H52_A1112EveSusStatus, P00H52_A1094EveSusEntity, P00H52_A1RepId, P00H52_A1103EveSusId, P00H52_A1100EveSusFileName, P00H52_A1096EveSusClassName, P00H52_A1101EveSusMethodName, P00H52_A1110EveSusDsc
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int A1RepId ;
      private int AV37GXV1 ;
      private string AV29EventOutput ;
      private string AV31GAMCacheKey ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string A1112EveSusStatus ;
      private string A1094EveSusEntity ;
      private string A1103EveSusId ;
      private string A1100EveSusFileName ;
      private string A1096EveSusClassName ;
      private string A1101EveSusMethodName ;
      private string A1110EveSusDsc ;
      private string AV14EveSusFileName ;
      private string AV15EveSusClassName ;
      private string AV16EveSusMethodName ;
      private string AV25EventName ;
      private string AV10StrOutput ;
      private bool AV28isOK ;
      private bool returnInSub ;
      private bool AV13ExecuteOK ;
      private string AV32GAMCacheValue ;
      private string AV33GAMChacheAdditionalName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00H52_A1112EveSusStatus ;
      private string[] P00H52_A1094EveSusEntity ;
      private int[] P00H52_A1RepId ;
      private string[] P00H52_A1103EveSusId ;
      private string[] P00H52_A1100EveSusFileName ;
      private string[] P00H52_A1096EveSusClassName ;
      private string[] P00H52_A1101EveSusMethodName ;
      private string[] P00H52_A1110EveSusDsc ;
      private string aP2_EventOutput ;
      private bool aP3_isOK ;
      private GeneXus.Utils.CacheAPI AV30Cache ;
      private GXBaseCollection<SdtEventSubscriptionSDT> AV26EventSubscriptions ;
      private SdtCacheRepository AV8CacheRepository ;
      private SdtEventSubscriptionSDT AV27EventSubscription ;
      private SdtExecuteEventSubscriptions_IN AV17ExecuteEventSubscriptions_IN ;
      private SdtDynamicCall AV24DynamicCall ;
   }

   /// <summary>
   /// Defines the single cursor this procedure uses and copies its columns into the registered
   /// buffers.
   /// </summary>
   public class executeeventsubscriptions__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00H52;
            // Parameter order matches the values passed to pr_default.execute(0, ...): first the
            // repository id, then the event name.
            prmP00H52 = new Object[] {
            new ParDef("@AV8CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV17Exec_1Event",GXType.NChar,60,0)
            };
            // NOLOCK reads without waiting on row locks. Only subscriptions whose status is 's'
            // are selected.
            def= new CursorDef[] {
                new CursorDef("P00H52", "SELECT [EveSusStatus], [EveSusEntity], [RepId], [EveSusId], [EveSusFileName], [EveSusClassName], [EveSusMethodName], [EveSusDsc] FROM gam.[EventSuscription] WITH (NOLOCK) WHERE [RepId] = @AV8CacheRepository__Id and [EveSusEntity] = @AV17Exec_1Event and [EveSusStatus] = 's' ORDER BY [RepId], [EveSusEntity], [EveSusStatus], [EveSusDsc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H52,100, GxCacheFrequency.OFF,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Read lengths follow the column sizes, for example 1 character for status and 254
               // for file name and description.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((string[]) buf[5])[0] = rslt.getString(6, 60);
                  ((string[]) buf[6])[0] = rslt.getString(7, 60);
                  ((string[]) buf[7])[0] = rslt.getString(8, 254);
                  return;
         }
      }

      /// <summary>
      /// Both helpers run their cursors against the GAM data store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Parameter binding is left to the base class.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

}

/*
 * Finds the event subscription whose id matches the input GUID within a repository, runs the
 * handler it names through a dynamic call, and returns that handler's output text. The
 * subscription list is read first from the GAM cache under a key built from the GUID. On a miss, a
 * one-row query fills the list, and the list is written back to the cache. The 'EXECUTE' and
 * 'EXECUTE-EVENT' subroutines (S111, S121) share all their state through instance fields. When the
 * repository has tracing enabled, each stage is reported as a status message.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	public class executeeventsubscriptionguid : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is set to true so that cleanup
		/// also closes the database connections.
		/// </summary>
		public executeeventsubscriptionguid( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern"		, false);
		}

		/// <summary>
		/// Reuses the caller's context. IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public executeeventsubscriptionguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Outputs start as empty and false before the run. initialize must run before
		/// executePrivate because it creates the collection, the cache object, the dynamic caller
		/// and the cursor provider that executePrivate uses.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtExecuteEventSubscriptions_IN aP1_ExecuteEventSubscriptions_IN ,
							 out string aP2_EventOutput ,
							 out bool aP3_isOK )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV18ExecuteEventSubscriptions_IN = aP1_ExecuteEventSubscriptions_IN;
			this.AV12EventOutput = "" ;
			this.AV23isOK = false ;
			initialize();
			executePrivate();
			aP2_EventOutput=this.AV12EventOutput;
			aP3_isOK=this.AV23isOK;
		}

		/// <summary>
		/// Returns the success flag after the full execute, so callers only need the output text as
		/// an out value.
		/// </summary>
		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
								 SdtExecuteEventSubscriptions_IN aP1_ExecuteEventSubscriptions_IN ,
								 out string aP2_EventOutput )
		{
			execute(aP0_CacheRepository, aP1_ExecuteEventSubscriptions_IN, out aP2_EventOutput, out aP3_isOK);
			return AV23isOK ;
		}

		/// <summary>
		/// Copies the inputs into a new instance with its own context, which takes its submit
		/// settings from this context. It then hands that instance to Submit, which runs it through
		/// executePrivateCatch.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
									SdtExecuteEventSubscriptions_IN aP1_ExecuteEventSubscriptions_IN ,
									out string aP2_EventOutput ,
									out bool aP3_isOK )
		{
			executeeventsubscriptionguid objexecuteeventsubscriptionguid;
			objexecuteeventsubscriptionguid = new executeeventsubscriptionguid();
			objexecuteeventsubscriptionguid.AV9CacheRepository = aP0_CacheRepository;
			objexecuteeventsubscriptionguid.AV18ExecuteEventSubscriptions_IN = aP1_ExecuteEventSubscriptions_IN;
			objexecuteeventsubscriptionguid.AV12EventOutput = "" ;
			objexecuteeventsubscriptionguid.AV23isOK = false ;
			objexecuteeventsubscriptionguid.context.SetSubmitInitialConfig(context);
			objexecuteeventsubscriptionguid.initialize();
			Submit( executePrivateCatch,objexecuteeventsubscriptionguid);
			aP2_EventOutput=this.AV12EventOutput;
			aP3_isOK=this.AV23isOK;
		}

		/// <summary>
		/// The state object is the instance built by executeSubmit. Failures are logged and then
		/// rethrown, so they are recorded and not swallowed.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((executeeventsubscriptionguid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Reset here so that any path that misses the success assignments in S111 reports
			// false.
			AV23isOK = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++ExecuteEventSubscriptionGUID ====== START  ---");
				context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Str( (decimal)(AV9CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:" + AV18ExecuteEventSubscriptions_IN.ToJSonString(false, true));
			}
			// Cleared first so that a reused instance does not keep entries from an earlier run.
			AV14EventSubscriptions.Clear();
			// The GUID is trimmed before use, so a GUID of " abc " gives the key "EventGUID:abc-".
			AV20GAMCacheKey = "EventGUID:" + StringUtil.Trim( AV18ExecuteEventSubscriptions_IN.gxTpr_Guid) + "-";
			GXt_char1 = AV21GAMCacheValue;
			// GXt_char1 is a temporary that receives the cached value through the out parameter.
			// The key is passed by ref, so gamgetcache may rewrite it before it is reused in
			// gamsetcache.
			new gamgetcache(context ).execute( AV9CacheRepository, "com.genexus.gam.eventsubs", AV22GAMChacheAdditionalName, ref  AV20GAMCacheKey, out  AV8Cache, out  GXt_char1) ;
			AV21GAMCacheValue = GXt_char1;
			// RTrim makes a value of only spaces count as a cache miss.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21GAMCacheValue)) )
			{
				AV14EventSubscriptions.FromJSonString(AV21GAMCacheValue, null);
			}
			else
			{
				/* Using cursor P00OK2 */
				pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV18ExecuteEventSubscriptions_IN.gxTpr_Guid});
				// Status 101 means that no row was read. The break limits the loop to one pass,
				// which matches the TOP 1 in the query.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Copies the one-element buffers filled by getResults. Only id, status, file,
					// class and method go into the subscription.
					A1112EveSusStatus = P00OK2_A1112EveSusStatus[0];
					A1103EveSusId = P00OK2_A1103EveSusId[0];
					A1RepId = P00OK2_A1RepId[0];
					A1100EveSusFileName = P00OK2_A1100EveSusFileName[0];
					A1096EveSusClassName = P00OK2_A1096EveSusClassName[0];
					A1101EveSusMethodName = P00OK2_A1101EveSusMethodName[0];
					A1110EveSusDsc = P00OK2_A1110EveSusDsc[0];
					A1094EveSusEntity = P00OK2_A1094EveSusEntity[0];
					AV13EventSubscription = new SdtEventSubscriptionSDT(context);
					AV13EventSubscription.gxTpr_Id = A1103EveSusId;
					AV13EventSubscription.gxTpr_Status = A1112EveSusStatus;
					AV13EventSubscription.gxTpr_Filename = A1100EveSusFileName;
					AV13EventSubscription.gxTpr_Classname = A1096EveSusClassName;
					AV13EventSubscription.gxTpr_Methodname = A1101EveSusMethodName;
					AV14EventSubscriptions.Add(AV13EventSubscription, 0);
					break;
				}
				pr_default.close(0);
				// The list is serialized and cached whether or not a row was found.
				AV21GAMCacheValue = AV14EventSubscriptions.ToJSonString(false);
				new gamsetcache(context ).execute( AV9CacheRepository, ref  AV8Cache, AV20GAMCacheKey, AV21GAMCacheValue) ;
			}
			/* Execute user subroutine: 'EXECUTE' */
			S111 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			// These trace lines are reached only after S111 has set the output and the flag.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&EventOutput:" + AV12EventOutput);
				context.StatusMessage( "GAMTrace-&isOK....:" + StringUtil.BoolToStr( AV23isOK));
				context.StatusMessage( "GAMTrace-==++-ExecuteEventSubscriptionGUID ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// With an empty list, isOK stays false and no handler runs. With OnlyCheck set, a match
		/// alone gives true. Otherwise the first entry, Item(1), names the handler.
		/// </summary>
		protected void S111( )
		{
			/* 'EXECUTE' Routine */
			returnInSub = false;
			if ( AV14EventSubscriptions.Count > 0 )
			{
				if ( AV18ExecuteEventSubscriptions_IN.gxTpr_Onlycheck )
				{
					AV23isOK = true;
					return;
				}
				AV16EveSusFileName = ((SdtEventSubscriptionSDT)AV14EventSubscriptions.Item(1)).gxTpr_Filename;
				AV15EveSusClassName = ((SdtEventSubscriptionSDT)AV14EventSubscriptions.Item(1)).gxTpr_Classname;
				AV17EveSusMethodName = ((SdtEventSubscriptionSDT)AV14EventSubscriptions.Item(1)).gxTpr_Methodname;
				/* Execute user subroutine: 'EXECUTE-EVENT' */
				S121 ();
				if (returnInSub) return;
				// Set to true once S121 returns, whatever AV19ExecuteOK holds. The handler's own
				// result appears only in the trace.
				AV23isOK = true;
			}
		}

		/// <summary>
		/// File, class, method and input JSON are trimmed before the call, but the event name is
		/// passed as it came in. The handler's output string becomes the procedure's output.
		/// </summary>
		protected void S121( )
		{
			/* 'EXECUTE-EVENT' Routine */
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&EveSusFileName:" + AV16EveSusFileName + context.GetMessage( "   &EveSusClassName:", "") + AV15EveSusClassName + context.GetMessage( "   &EveSusMethodName:", "") + AV17EveSusMethodName);
			}
			AV11EventName = AV18ExecuteEventSubscriptions_IN.gxTpr_Event;
			AV19ExecuteOK = AV10DynamicCall.executeeventhandler(StringUtil.Trim( AV16EveSusFileName), StringUtil.Trim( AV15EveSusClassName), true, StringUtil.Trim( AV17EveSusMethodName), AV11EventName, StringUtil.Trim( AV18ExecuteEventSubscriptions_IN.gxTpr_Input_json), out  AV24StrOutput);
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-Execute EO:" + StringUtil.Trim( StringUtil.BoolToStr( AV19ExecuteOK)) + "   Output:" + StringUtil.Trim( AV24StrOutput));
			}
			AV12EventOutput = AV24StrOutput;
		}

		/// <summary>
		/// Closes connections only for an instance that created its own context, then calls
		/// ExitApp.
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

		/// <summary>
		/// Empty, because executePrivate closes its cursor itself as soon as the read ends.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates every field the run needs. Each cursor buffer is a one-element array. Their
		/// order in the Object[] passed to DataStoreProvider must match the buf indexes used in
		/// getResults, or values land in the wrong fields.
		/// </summary>
		public override void initialize( )
		{
			AV12EventOutput = "";
			AV14EventSubscriptions = new GXBaseCollection<SdtEventSubscriptionSDT>( context, "EventSubscriptionSDT", "genexus.security");
			AV20GAMCacheKey = "";
			AV21GAMCacheValue = "";
			GXt_char1 = "";
			AV22GAMChacheAdditionalName = "";
			AV8Cache = new GeneXus.Utils.CacheAPI();
			scmdbuf = "";
			P00OK2_A1112EveSusStatus = new string[] {""} ;
			P00OK2_A1103EveSusId = new string[] {""} ;
			P00OK2_A1RepId = new int[1] ;
			P00OK2_A1100EveSusFileName = new string[] {""} ;
			P00OK2_A1096EveSusClassName = new string[] {""} ;
			P00OK2_A1101EveSusMethodName = new string[] {""} ;
			P00OK2_A1110EveSusDsc = new string[] {""} ;
			P00OK2_A1094EveSusEntity = new string[] {""} ;
			A1112EveSusStatus = "";
			A1103EveSusId = "";
			A1100EveSusFileName = "";
			A1096EveSusClassName = "";
			A1101EveSusMethodName = "";
			A1110EveSusDsc = "";
			A1094EveSusEntity = "";
			AV13EventSubscription = new SdtEventSubscriptionSDT(context);
			AV16EveSusFileName = "";
			AV15EveSusClassName = "";
			AV17EveSusMethodName = "";
			AV11EventName = "";
			AV24StrOutput = "";
			AV10DynamicCall = new SdtDynamicCall(context);
			pr_default = new DataStoreProvider(context, new executeeventsubscriptionguid__default(),
				new Object[][] {
					new Object[] {
					P00OK2_A1112EveSusStatus, P00OK2_A1103EveSusId, P00OK2_A1RepId, P00OK2_A1100EveSusFileName, P00OK2_A1096EveSusClassName, P00OK2_A1101EveSusMethodName, P00OK2_A1110EveSusDsc, P00OK2_A1094EveSusEntity
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int A1RepId ;
		private string AV12EventOutput ;
		private string AV20GAMCacheKey ;
		private string GXt_char1 ;
		private string scmdbuf ;
		private string A1112EveSusStatus ;
		private string A1103EveSusId ;
		private string A1100EveSusFileName ;
		private string A1096EveSusClassName ;
		private string A1101EveSusMethodName ;
		private string A1110EveSusDsc ;
		private string A1094EveSusEntity ;
		private string AV16EveSusFileName ;
		private string AV15EveSusClassName ;
		private string AV17EveSusMethodName ;
		private string AV11EventName ;
		private string AV24StrOutput ;
		private bool AV23isOK ;
		private bool returnInSub ;
		private bool AV19ExecuteOK ;
		private string AV21GAMCacheValue ;
		private string AV22GAMChacheAdditionalName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00OK2_A1112EveSusStatus ;
		private string[] P00OK2_A1103EveSusId ;
		private int[] P00OK2_A1RepId ;
		private string[] P00OK2_A1100EveSusFileName ;
		private string[] P00OK2_A1096EveSusClassName ;
		private string[] P00OK2_A1101EveSusMethodName ;
		private string[] P00OK2_A1110EveSusDsc ;
		private string[] P00OK2_A1094EveSusEntity ;
		private string aP2_EventOutput ;
		private bool aP3_isOK ;
		private GeneXus.Utils.CacheAPI AV8Cache ;
		private GXBaseCollection<SdtEventSubscriptionSDT> AV14EventSubscriptions ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtDynamicCall AV10DynamicCall ;
		private SdtEventSubscriptionSDT AV13EventSubscription ;
		private SdtExecuteEventSubscriptions_IN AV18ExecuteEventSubscriptions_IN ;
	}

	/// <summary>
	/// Describes the single cursor, P00OK2, along with its parameters and how its columns map into
	/// the buffers.
	/// </summary>
	public class executeeventsubscriptionguid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// The cursor definitions are built before the cursor array, and index 0 here is the
			// cursor number used by pr_default.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// The definitions are built once into a static field and shared by every helper instance.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The query takes the repository id (Int32, 9 digits) and the GUID (NVarChar 40),
				 // and keeps only rows whose status is 's'.
				 def = new CursorDef[] {
					new CursorDef("P00OK2", "SELECT TOP 1 [EveSusStatus], [EveSusId], [RepId], [EveSusFileName], [EveSusClassName], [EveSusMethodName], [EveSusDsc], [EveSusEntity] FROM gam.[EventSuscription] WITH (NOLOCK) WHERE ([RepId] = @AV9CacheRepository__Id) AND ([EveSusId] = @AV18Exec_1Guid) AND ([EveSusStatus] = 's') ORDER BY [RepId], [EveSusEntity], [EveSusStatus], [EveSusDsc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@AV9CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("@AV18Exec_1Guid",GXType.NVarChar,40,0)}, 1, GxCacheFrequency.OFF, false, true)
				 };
			}
		}

		/// <summary>
		/// Column numbers are 1-based. The lengths passed to getString (1, 40, 60 or 254) set how
		/// much of each text column is read. buf indexes 0 to 7 follow the array order from
		/// initialize.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 254);
					((string[]) buf[4])[0] = rslt.getString(5, 60);
					((string[]) buf[5])[0] = rslt.getString(6, 60);
					((string[]) buf[6])[0] = rslt.getString(7, 254);
					((string[]) buf[7])[0] = rslt.getString(8, 60);
					return;
			}
		}

		public override String getDataStoreName( )
		{
			// Sends the cursor to the GAM data store.
			return "GAM";
		}

		public  executeeventsubscriptionguid__default()
			: base()
		{
		}

		/// <summary>
		/// Parameters are bound by the base class from the ParDef list in cursorDefinitions.
		/// </summary>
		public void setParameters( int cursor, IFieldSetter rslt, Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}
	}

}

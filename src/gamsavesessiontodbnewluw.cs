/*
 * Runs gamsavesessiontodb for a session on a procedure instance with its own context, passing the
 * session by reference and handing the updated session back to the caller. execute runs the save
 * synchronously, while executeSubmit queues it on a separate instance. Each run builds a fresh
 * one-time-password object in initialize and passes it along with the cache repository, remote
 * flag and shared data.
 */
using System;
using GeneXus.Utils;
namespace GeneXus.Security.API {
	public class gamsavesessiontodbnewluw : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Creates its own context and loads data stores; IsMain being true makes cleanup close its
		/// connections.
		/// </summary>
		public gamsavesessiontodbnewluw()
		{
			this.DisconnectAtCleanup = true;
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Clones the caller's context with UtlClone, so the save runs on a copy rather than on the
		/// caller's context; IsMain is false, so cleanup does not call CloseConnections.
		/// </summary>
		public gamsavesessiontodbnewluw(GeneXus.Application.IGxContext context) {
			this.DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
		}

		public void execute(SdtCacheRepository aP0_CacheRepository, ref SdtSessionSDT aP1_Session, bool aP2_isGAMRemote, string aP3_SesSharedData )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV11Session = aP1_Session;
			this.AV9isGAMRemote = aP2_isGAMRemote;
			this.AV10SesSharedData = aP3_SesSharedData;
			initialize();
			executePrivate();
			// The session is passed by ref, so the caller receives whatever object
			// gamsavesessiontodb leaves in AV11Session.
			aP1_Session=this.AV11Session;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository, ref SdtSessionSDT aP1_Session, bool aP2_isGAMRemote, string aP3_SesSharedData )
		{
			gamsavesessiontodbnewluw objgamsavesessiontodbnewluw;
			objgamsavesessiontodbnewluw = new gamsavesessiontodbnewluw();
			objgamsavesessiontodbnewluw.AV8CacheRepository = aP0_CacheRepository;
			objgamsavesessiontodbnewluw.AV11Session = aP1_Session;
			objgamsavesessiontodbnewluw.AV9isGAMRemote = aP2_isGAMRemote;
			objgamsavesessiontodbnewluw.AV10SesSharedData = aP3_SesSharedData;
			objgamsavesessiontodbnewluw.context.SetSubmitInitialConfig(context);
			objgamsavesessiontodbnewluw.initialize();
			Submit( executePrivateCatch,objgamsavesessiontodbnewluw);
			// The submitted copy works on the caller's session; the caller gets that session back,
			// not the result of the background save.
			aP1_Session=objgamsavesessiontodbnewluw.AV11Session;
		}

		void executePrivateCatch( object stateInfo)
		{
			try
			{
				((gamsavesessiontodbnewluw)stateInfo).executePrivate();
			}
			catch(Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate()
		{
			new gamsavesessiontodb(context ).execute(  AV8CacheRepository, ref  AV11Session, AV9isGAMRemote, AV10SesSharedData, AV12OneTimePasswordSDT) ;
			cleanup();
		}

		/// <summary>
		/// Runs at the end of executePrivate; connections are closed only for instances that
		/// created their own context.
		/// </summary>
		public override void cleanup() {
			CloseOpenCursors();
			if (IsMain) context.CloseConnections();
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize() {
			AV12OneTimePasswordSDT = new SdtOneTimePasswordSDT(context);
			context.Gx_err = (short)(0) ;
		}

		private bool AV9isGAMRemote ;
		private string AV10SesSharedData ;
		private SdtSessionSDT aP1_Session ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtSessionSDT AV11Session ;
		private SdtOneTimePasswordSDT AV12OneTimePasswordSDT ;
	}

}

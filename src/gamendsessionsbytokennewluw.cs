/*
 * Runs gamendsessionsbytoken with this procedure's eight arguments, on a copy of the caller's
 * context. Construction clones the context, execute stores the arguments and resets Gx_err, and
 * executePrivate passes them on unchanged before running cleanup. The DisconnectAtCleanup flag is
 * set in both constructors, so it holds however the instance is made. executeSubmit runs the same
 * call on a new instance in the background.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
	public class gamendsessionsbytokennewluw : GXProcedure
	{
		private int AV11SessionRepId ;
		private string AV13Token ;
		private string AV10ParentTokenPar ;
		private string AV14UserGUID ;
		private string AV12SesSts ;
		private DateTime AV9Now ;
		private bool AV15EndSessionRelated ;
		private SdtCacheRepository AV8CacheRepository ;
		/// <summary>
		/// Standalone use: creates a fresh context, loads the data stores and marks the instance as
		/// main, so cleanup also closes that context's connections.
		/// </summary>
		public gamendsessionsbytokennewluw( )
		{
			this.DisconnectAtCleanup = true;
			this.context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			this.IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}
		/// <summary>
		/// The parameter is replaced by its UtlClone copy before it is stored, so this procedure
		/// and the delegate it calls work on the copy, not on the caller's context object.
		/// </summary>
		public gamendsessionsbytokennewluw( IGxContext context )
		{
			this.DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			// IsMain is false, so cleanup does not call CloseConnections on the cloned context.
			this.IsMain = false;
		}

		/// <summary>
		/// All eight values are only stored here and forwarded as they are; this class itself does
		/// not check or change them.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 int aP1_SessionRepId ,
							 string aP2_Token ,
							 string aP3_ParentTokenPar ,
							 string aP4_UserGUID ,
							 string aP5_SesSts ,
							 DateTime aP6_Now ,
							 bool aP7_EndSessionRelated )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV11SessionRepId = aP1_SessionRepId;
			this.AV13Token = aP2_Token;
			this.AV10ParentTokenPar = aP3_ParentTokenPar;
			this.AV14UserGUID = aP4_UserGUID;
			this.AV12SesSts = aP5_SesSts;
			this.AV9Now = aP6_Now;
			this.AV15EndSessionRelated = aP7_EndSessionRelated;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// The submitted instance uses the parameterless constructor, so it runs on a new context
		/// set up through SetSubmitInitialConfig, not on a clone of this one.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   int aP1_SessionRepId ,
								   string aP2_Token ,
								   string aP3_ParentTokenPar ,
								   string aP4_UserGUID ,
								   string aP5_SesSts ,
								   DateTime aP6_Now ,
								   bool aP7_EndSessionRelated )
		{
			gamendsessionsbytokennewluw objgamendsessionsbytokennewluw;
			objgamendsessionsbytokennewluw = new gamendsessionsbytokennewluw();
			objgamendsessionsbytokennewluw.AV8CacheRepository = aP0_CacheRepository;
			objgamendsessionsbytokennewluw.AV11SessionRepId = aP1_SessionRepId;
			objgamendsessionsbytokennewluw.AV13Token = aP2_Token;
			objgamendsessionsbytokennewluw.AV10ParentTokenPar = aP3_ParentTokenPar;
			objgamendsessionsbytokennewluw.AV14UserGUID = aP4_UserGUID;
			objgamendsessionsbytokennewluw.AV12SesSts = aP5_SesSts;
			objgamendsessionsbytokennewluw.AV9Now = aP6_Now;
			objgamendsessionsbytokennewluw.AV15EndSessionRelated = aP7_EndSessionRelated;
			objgamendsessionsbytokennewluw.context.SetSubmitInitialConfig(context);
			objgamendsessionsbytokennewluw.initialize();
			Submit( executePrivateCatch,objgamendsessionsbytokennewluw);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamendsessionsbytokennewluw)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The arguments are passed in the same order they were received, together with this
			// instance's context.
			new gamendsessionsbytoken(context ).execute(  AV8CacheRepository,  AV11SessionRepId,  AV13Token,  AV10ParentTokenPar,  AV14UserGUID,  AV12SesSts,  AV9Now,  AV15EndSessionRelated) ;
			cleanup();
		}

		/// <summary>
		/// Runs after the delegate returns; if the delegate throws, this call is not reached.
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
			context.Gx_err = 0;
		}

	}

}

/*
 * Runs gamupdateexternaltoken for a cache repository and a session as a separate logical unit of
 * work. When it is created from another procedure, it works on a clone of the caller's context
 * made with UtlClone, and DisconnectAtCleanup is set in both constructors. The session, possibly
 * changed by the update, is handed back through the ref parameter.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using System;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API
{
	public class gamupdateexternaltokennewluw : GXProcedure
	{
		public gamupdateexternaltokennewluw( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
            context.SetDefaultTheme("Modern", false);
		}

		public gamupdateexternaltokennewluw( IGxContext context )
		{
			// The parameter is replaced by its clone before being stored, so this instance never
			// holds the caller's context object itself.
			DisconnectAtCleanup = true;
			context = context.UtlClone() ;
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The session goes by reference: gamupdateexternaltoken may change it, and the final value
		/// is copied back to the caller.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 ref SdtSessionSDT aP1_Session )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9Session = aP1_Session;
			initialize();
			executePrivate();
			aP1_Session=this.AV9Session;
		}

		public SdtSessionSDT executeUdp( SdtCacheRepository aP0_CacheRepository )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9Session = aP1_Session;
			initialize();
			executePrivate();
			aP1_Session=this.AV9Session;
			return AV9Session ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   ref SdtSessionSDT aP1_Session )
		{
			gamupdateexternaltokennewluw objgamupdateexternaltokennewluw;
			objgamupdateexternaltokennewluw = new gamupdateexternaltokennewluw();
			objgamupdateexternaltokennewluw.AV8CacheRepository = aP0_CacheRepository;
			objgamupdateexternaltokennewluw.AV9Session = aP1_Session;
			objgamupdateexternaltokennewluw.context.SetSubmitInitialConfig(context);
			objgamupdateexternaltokennewluw.initialize();
			Submit( executePrivateCatch,objgamupdateexternaltokennewluw);
			// Like the other submit paths, this returns the submitted instance's session, the one
			// the caller passed in.
			aP1_Session=objgamupdateexternaltokennewluw.AV9Session;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamupdateexternaltokennewluw)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Delegates the whole update; cleanup then closes connections only when this instance
			// was created standalone.
			new gamupdateexternaltoken(context ).execute(  AV8CacheRepository, ref  AV9Session) ;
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
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private SdtSessionSDT aP1_Session ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtSessionSDT AV9Session ;
	}

}

/*
 * Decides whether a user flagged as blocked stays blocked. execute copies the current flag, the
 * last block time and the repository settings into fields, and initialize resets the error list.
 * executePrivate then either clears the flag or appends an error, and cleanup ends the run. A user
 * who is not flagged passes through untouched with an empty error list.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.Data.Common;
using GeneXus.Programs;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	public class gamcheckuserisblocked : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and marks itself main, so cleanup closes that
		/// context's connections.
		/// </summary>
		public gamcheckuserisblocked( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public gamcheckuserisblocked( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 DateTime aP1_UserBlkLastDate ,
							 ref bool aP2_UserIsBlk ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV12CacheRepository = aP0_CacheRepository;
			this.AV8UserBlkLastDate = aP1_UserBlkLastDate;
			this.AV9UserIsBlk = aP2_UserIsBlk;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize replaces the error list again, so errors always start empty, while the
			// inputs set above are kept.
			initialize();
			executePrivate();
			aP2_UserIsBlk=this.AV9UserIsBlk;
			aP3_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 DateTime aP1_UserBlkLastDate ,
														 ref bool aP2_UserIsBlk )
		{
			// The out argument only lands in a field; the caller gets the same list through the
			// return value.
			execute(aP0_CacheRepository, aP1_UserBlkLastDate, ref aP2_UserIsBlk, out aP3_Errors);
			return AV11Errors ;
		}

		/// <summary>
		/// The background run works on a separate instance. The flag is read back from it, so the
		/// caller keeps its own; the errors copied back here are this instance's values, not the
		/// submitted one's.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   DateTime aP1_UserBlkLastDate ,
								   ref bool aP2_UserIsBlk ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			gamcheckuserisblocked objgamcheckuserisblocked;
			objgamcheckuserisblocked = new gamcheckuserisblocked();
			objgamcheckuserisblocked.AV12CacheRepository = aP0_CacheRepository;
			objgamcheckuserisblocked.AV8UserBlkLastDate = aP1_UserBlkLastDate;
			objgamcheckuserisblocked.AV9UserIsBlk = aP2_UserIsBlk;
			objgamcheckuserisblocked.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamcheckuserisblocked.context.SetSubmitInitialConfig(context);
			objgamcheckuserisblocked.initialize();
			Submit( executePrivateCatch,objgamcheckuserisblocked);
			aP2_UserIsBlk=objgamcheckuserisblocked.AV9UserIsBlk;
			aP3_Errors=this.AV11Errors;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamcheckuserisblocked)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the failure and rethrows, so the background run still fails.
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Only a set flag is examined; a false flag yields no error and stays false.
			if ( AV9UserIsBlk )
			{
				// With no recorded block time (DateTime.MinValue) the block cannot expire, so
				// error code 10 is added and the flag stays set.
				if ( (DateTime.MinValue==AV8UserBlkLastDate) ||  (DateTime.MinValue==AV8UserBlkLastDate) )
				{
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 10;
					AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
					AV11Errors.Add(AV10Error, 0);
				}
				else if ( ( AV12CacheRepository.gxTpr_Gamunblockusertimeout > 0 ) && ( DateTimeUtil.TAdd( AV8UserBlkLastDate, 60 * AV12CacheRepository.gxTpr_Gamunblockusertimeout) < DateTimeUtil.Now( context)) )
				{
					// Reached when the timeout is positive and the block time plus that many
					// minutes is already past. With a timeout of 30, TAdd adds 1800 seconds, so a
					// block at 10:00 is lifted once the clock passes 10:30. A timeout of zero or
					// less never lifts the block.
					AV9UserIsBlk = false;
				}
				else
				{
					// The timeout has not passed yet, or none is configured, so the user remains
					// blocked and error code 10 is reported.
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 10;
					AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
					AV11Errors.Add(AV10Error, 0);
				}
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private DateTime AV8UserBlkLastDate ;
		private bool AV9UserIsBlk ;
		private bool aP2_UserIsBlk ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtErrorSDT AV10Error ;
		private SdtCacheRepository AV12CacheRepository ;
	}

}

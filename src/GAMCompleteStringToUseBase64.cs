/*
 * Pads a string with trailing "=" characters so that its trimmed length becomes a multiple of
 * four, the block size that Base64 text is decoded in. Callers pass the string by reference and
 * read back the padded value. execute runs the work directly, while executeSubmit hands a fresh
 * instance to Submit. Both paths call initialize before executePrivate.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API {
	public class gamcompletestringtousebase64 : GeneXus.Procedure.GXProcedure
	{
		short AV8len ;
		short AV9Mod ;
		short AV10NewLen ;
		int AV12Cociente ;
		string AV11String ;
		string aP0_String ;
		public gamcompletestringtousebase64( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamcompletestringtousebase64( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_String )
		{
			this.AV11String = aP0_String;
			initialize();
			executePrivate();
			aP0_String=this.AV11String;
		}

		public string executeUdp( )
		{
			execute(ref aP0_String);
			return AV11String ;
		}

		public void executeSubmit( ref string aP0_String )
		{
			gamcompletestringtousebase64 objgamcompletestringtousebase64;
			objgamcompletestringtousebase64 = new gamcompletestringtousebase64();
			objgamcompletestringtousebase64.AV11String = aP0_String;
			objgamcompletestringtousebase64.context.SetSubmitInitialConfig(context);
			objgamcompletestringtousebase64.initialize();
			Submit( executePrivateCatch,objgamcompletestringtousebase64);
			aP0_String=objgamcompletestringtousebase64.AV11String;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamcompletestringtousebase64)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The length is measured after trimming, so surrounding blanks do not count toward the
			// remainder. An empty string gives length 0 and remainder 0 and is returned unchanged.
			AV8len = (short)(StringUtil.Len( StringUtil.Trim( AV11String)));
			AV9Mod = (short)(AV8len%4);
			if ( AV9Mod > 0 )
			{
				// Casting the decimal quotient to int drops the fraction. For example, for length
				// 5 the quotient 5/4 = 1.25 becomes 1, the new length is (1+1)*4 = 8, and "abcde"
				// becomes "abcde===".
				AV12Cociente = (int)(AV8len/ (decimal)(4));
				AV10NewLen = (short)((AV12Cociente+1)*4);
				AV11String = StringUtil.PadR( AV11String, (int)(AV10NewLen), "=");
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
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}

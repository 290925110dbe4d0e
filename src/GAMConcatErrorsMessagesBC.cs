/*
 * Turns each message whose Type is 1 into an error entry with code 42 and appends it to the
 * caller's error collection, leaving messages of other types out. execute stores both collections,
 * then initialize resets the error state, and then executePrivate walks the messages and ends by
 * calling cleanup. executeSubmit does the same work on a fresh instance through Submit, whose
 * wrapper logs any exception and rethrows it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	/// <summary>
	/// GAMConcatErrorsMessagesBC
	/// </summary>
	public class gamconcaterrorsmessagesbc : GXProcedure
	{
		/// <summary>
		/// Builds its own context and marks the instance as main, so cleanup will later close that
		/// context's connections.
		/// </summary>
		public gamconcaterrorsmessagesbc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Borrows the caller's context; IsMain false keeps cleanup from closing connections the
		/// caller still uses.
		/// </summary>
		public gamconcaterrorsmessagesbc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref GXBaseCollection<SdtErrorSDT> aP0_Errors ,
							 GXBaseCollection<SdtMessages_Message> aP1_Messages )
		{
			this.AV9Errors = aP0_Errors;
			this.AV10Messages = aP1_Messages;
			initialize();
			executePrivate();
			// Errors is a ref parameter, so the caller gets back the collection the loop appended
			// to.
			aP0_Errors=this.AV9Errors;
		}

		public void executeSubmit( ref GXBaseCollection<SdtErrorSDT> aP0_Errors ,
								   GXBaseCollection<SdtMessages_Message> aP1_Messages )
		{
			gamconcaterrorsmessagesbc objgamconcaterrorsmessagesbc;
			objgamconcaterrorsmessagesbc = new gamconcaterrorsmessagesbc();
			objgamconcaterrorsmessagesbc.AV9Errors = aP0_Errors;
			objgamconcaterrorsmessagesbc.AV10Messages = aP1_Messages;
			objgamconcaterrorsmessagesbc.context.SetSubmitInitialConfig(context);
			objgamconcaterrorsmessagesbc.initialize();
			Submit( executePrivateCatch,objgamconcaterrorsmessagesbc);
			aP0_Errors=objgamconcaterrorsmessagesbc.AV9Errors;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamconcaterrorsmessagesbc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV14GXV1 = 1;
			// Positions run from 1 to Count; an empty Messages collection skips the loop and
			// leaves Errors unchanged.
			while ( AV14GXV1 <= AV10Messages.Count )
			{
				AV11Message = ((SdtMessages_Message)AV10Messages.Item(AV14GXV1));
				// Only Type 1 is copied, so messages with types 1, 0, 1 add two errors.
				if ( ( AV11Message.gxTpr_Type == 1 ) )
				{
					AV8Error = new SdtErrorSDT(context);
					AV8Error.gxTpr_Code = 42;
					// Trim strips leading and trailing spaces from the description before it
					// becomes the error text.
					AV8Error.gxTpr_Message = StringUtil.Trim( AV11Message.gxTpr_Description);
					AV9Errors.Add(AV8Error, 1);
				}
				AV14GXV1 = (int)(AV14GXV1+1);
			}
			// cleanup runs at the end of the work itself, so the direct path and the submitted
			// path both close cursors and exit here.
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
			AV11Message = new SdtMessages_Message(context);
			AV8Error = new SdtErrorSDT(context);
			// Clears the context's error code before each run.
			context.Gx_err = 0;
		}

		private int AV14GXV1 ;
		private GXBaseCollection<SdtErrorSDT> aP0_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private SdtErrorSDT AV8Error ;
		private GeneXus.Utils.SdtMessages_Message AV11Message ;
	}

}

/*
 * Normalizes an e-mail address to trimmed lowercase and, if it is not blank, checks it with
 * gamisemailregexp. When that check returns false, one error with code 62 and its looked-up
 * message is added to the error collection. A blank address yields no errors. execute returns the
 * normalized address through its ref parameter and the errors through its out parameter.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Services;
namespace GeneXus.Security.API
{
	public class gamvalidemailsyntax : GXProcedure
	{
		public gamvalidemailsyntax( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamvalidemailsyntax( IGxContext context )
		{
			this.context = context;
			// Sharing the caller's context keeps cleanup from closing its connections.
			IsMain = false;
		}

		public void execute( ref string aP0_Email ,
							 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV8Email = aP0_Email;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP0_Email=this.AV8Email;
			aP1_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( ref string aP0_Email )
		{
			execute(ref aP0_Email, out aP1_Errors);
			return AV10Errors;
		}

		public void executeSubmit( ref string aP0_Email ,
								   out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			gamvalidemailsyntax objgamvalidemailsyntax;
			objgamvalidemailsyntax = new gamvalidemailsyntax();
			objgamvalidemailsyntax.AV8Email = aP0_Email;
			objgamvalidemailsyntax.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamvalidemailsyntax.context.SetSubmitInitialConfig(context);
			objgamvalidemailsyntax.initialize();
			Submit( executePrivateCatch,objgamvalidemailsyntax);
			// The e-mail is read back from the submitted object, so the caller keeps its own; the
			// errors are this instance's field, so the async result never reaches the caller here.
			aP0_Email=objgamvalidemailsyntax.AV8Email;
			aP1_Errors=this.AV10Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamvalidemailsyntax)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk", e);
				// Rethrowing after logging keeps the failure visible to whoever runs the submitted
				// work.
				throw;
			}
		}

		void executePrivate( )
		{
			// Example: "  User@Host " becomes "user@host", and the caller receives this form back
			// through the ref parameter.
			AV8Email = StringUtil.Trim( StringUtil.Lower( AV8Email));
			// Empty or all-space input is treated as acceptable and skips the syntax check
			// entirely.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8Email)) ) )
			{
				if ( ! new gamisemailregexp(context).executeUdp( AV8Email) )
				{
					AV9Error = new SdtErrorSDT(context);
					AV9Error.gxTpr_Code = 62;
					// The message is the description that the error-messages domain returns for
					// code 62, so text and code stay paired.
					AV9Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV9Error.gxTpr_Code));
					// At most one error is ever added per run.
					AV10Errors.Add(AV9Error, 0);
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// This replaces the collection that was assigned before initialize was called, so
			// every run starts with an empty error list.
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private string AV8Email ;
		private string aP0_Email ;
		private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtErrorSDT AV9Error ;
	}

}

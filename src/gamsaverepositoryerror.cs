/*
 * Stores a collection of errors by passing it to gamwebsessionerrorapi with the action "set".
 * Nothing is returned; execute runs the call at once, while executeSubmit hands it to a fresh
 * instance through Submit.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Security.API {
	public class gamsaverepositoryerror : GXProcedure
	{
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;

		public gamsaverepositoryerror( )
		{
			this.context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamsaverepositoryerror( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GXBaseCollection<SdtErrorSDT> aP0_Errors )
		{
			this.AV11Errors = aP0_Errors;
			initialize();
			executePrivate();
		}

		public void executeSubmit( GXBaseCollection<SdtErrorSDT> aP0_Errors )
		{
			gamsaverepositoryerror objgamsaverepositoryerror;
			objgamsaverepositoryerror = new gamsaverepositoryerror();
			objgamsaverepositoryerror.AV11Errors = aP0_Errors;
			objgamsaverepositoryerror.context.SetSubmitInitialConfig(context);
			objgamsaverepositoryerror.initialize();
			Submit( executePrivateCatch,objgamsaverepositoryerror);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamsaverepositoryerror)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk",  e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The collection goes by ref, so the called procedure may replace the reference held
			// in AV11Errors, but that change does not reach the caller's variable.
			new gamwebsessionerrorapi(context ).execute(  "set", ref  AV11Errors) ;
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
			context.Gx_err = 0;
		}

	}

}

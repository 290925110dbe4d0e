/*
 * Packs a directory into a zip file through SdtZIPWriter, calling open on the target path, then
 * adding the directory, saving and closing, in that order. execute runs this on the caller's
 * thread. executeSubmit hands a fresh instance to Submit, which logs and rethrows any exception.
 */
using System;
using GeneXus.Application;

namespace GeneXus.Security.API
{
	public class zipdirectory : GeneXus.Procedure.GXProcedure
	{
		private string AV9sourceDirPath;
		private string AV10zipFilePath;
		private SdtZIPWriter AV8zipWriter;
		public zipdirectory( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public zipdirectory( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_sourceDirPath ,
							 string aP1_zipFilePath )
		{
			this.AV9sourceDirPath = aP0_sourceDirPath;
			this.AV10zipFilePath = aP1_zipFilePath;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_sourceDirPath ,
								   string aP1_zipFilePath )
		{
			zipdirectory objzipdirectory;
			objzipdirectory = new zipdirectory();
			objzipdirectory.AV9sourceDirPath = aP0_sourceDirPath;
			objzipdirectory.AV10zipFilePath = aP1_zipFilePath;
			objzipdirectory.context.SetSubmitInitialConfig(context);
			objzipdirectory.initialize();
			Submit( executePrivateCatch,objzipdirectory);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((zipdirectory)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// The writer is created in initialize, which execute and executeSubmit call before
			// this runs.
			AV8zipWriter.open(AV10zipFilePath) ;
			AV8zipWriter.adddirectory(AV9sourceDirPath) ;
			AV8zipWriter.save() ;
			AV8zipWriter.close() ;
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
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
			AV8zipWriter = new SdtZIPWriter(context);
			context.Gx_err = 0;
		}
	}

}

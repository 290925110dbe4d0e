/*
 * Runs one create, read, update, delete or clone action on an application record held by a
 * business-component object, chosen by the APIMode string. execute copies its by-reference
 * arguments into fields, executePrivate picks the branch, and the updated object, messages and
 * success flag are copied back to the caller. Every branch sets Return from the object's Success()
 * and takes its messages, except an unknown mode, which appends an error. executeSubmit runs the
 * same work on a second instance through Submit.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
	public class applicationbc : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores; IsMain is true, so cleanup also closes
		/// that context's connections.
		/// </summary>
		public applicationbc( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public applicationbc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Return is set to false before the work runs, so it stays false unless a branch sets it
		/// from Success().
		/// </summary>
		public void execute( ref SdtApplication aP0_ApplicationBC ,
							 ref string aP1_APIMode ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out bool aP3_Return )
		{
			this.AV12ApplicationBC = aP0_ApplicationBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false ;
			initialize();
			executePrivate();
			aP0_ApplicationBC=this.AV12ApplicationBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		/// <summary>
		/// Returns the same value that execute writes to its out parameter.
		/// </summary>
		public bool executeUdp( ref SdtApplication aP0_ApplicationBC ,
								ref string aP1_APIMode ,
								ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(ref aP0_ApplicationBC, ref aP1_APIMode, ref aP2_Messages, out aP3_Return);
			return AV8Return ;
		}

		/// <summary>
		/// The submitted instance gets its own new context, set up from this one through
		/// SetSubmitInitialConfig, and is initialized before Submit.
		/// </summary>
		public void executeSubmit( ref SdtApplication aP0_ApplicationBC ,
								   ref string aP1_APIMode ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out bool aP3_Return )
		{
			applicationbc objapplicationbc;
			objapplicationbc = new applicationbc();
			objapplicationbc.AV12ApplicationBC = aP0_ApplicationBC;
			objapplicationbc.AV9APIMode = aP1_APIMode;
			objapplicationbc.AV11Messages = aP2_Messages;
			objapplicationbc.AV8Return = false ;
			objapplicationbc.context.SetSubmitInitialConfig(context);
			objapplicationbc.initialize();
			Submit( executePrivateCatch,objapplicationbc);
			// The by-reference values are read back from the submitted copy, so the caller keeps
			// its own inputs; Return is this instance's false, not the result of the work.
			aP0_ApplicationBC=objapplicationbc.AV12ApplicationBC;
			aP1_APIMode=objapplicationbc.AV9APIMode;
			aP2_Messages=objapplicationbc.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		/// <summary>
		/// Logs the exception and then rethrows it, so the failure still reaches the caller of the
		/// submitted work.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((applicationbc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Only the five mode names checked below are acted on; any other value reaches the
			// final branch.
			if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
			{
				// Insert and Update run the same steps here: save the object as passed and report
				// its outcome.
				AV12ApplicationBC.Save();
				AV8Return = AV12ApplicationBC.Success();
				AV11Messages = AV12ApplicationBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
			{
				AV12ApplicationBC.Save();
				AV8Return = AV12ApplicationBC.Success();
				AV11Messages = AV12ApplicationBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
			{
				// Reloads the stored record by its two key values before deleting; if the load
				// fails, Delete is skipped and Return is false, with the load's messages.
				AV12ApplicationBC.Load(AV12ApplicationBC.gxTpr_Repid, AV12ApplicationBC.gxTpr_Appid);
				if ( AV12ApplicationBC.Success() )
				{
					AV12ApplicationBC.Delete();
				}
				AV8Return = AV12ApplicationBC.Success();
				AV11Messages = AV12ApplicationBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
			{
				// The loaded state is what the caller gets back through the by-reference object.
				AV12ApplicationBC.Load(AV12ApplicationBC.gxTpr_Repid, AV12ApplicationBC.gxTpr_Appid);
				AV8Return = AV12ApplicationBC.Success();
				AV11Messages = AV12ApplicationBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
			{
				GXt_SdtApplication1 = AV12ApplicationBC;
				// The loader's out result replaces the temporary, so the object to clone comes
				// from the loader, not from the caller's field values.
				new applicationloader(context ).execute(  AV12ApplicationBC.gxTpr_Repid,  AV12ApplicationBC.gxTpr_Appid, out GXt_SdtApplication1) ;
				AV12ApplicationBC = GXt_SdtApplication1;
				// Appid is reset to 0 before Save, so the saved copy does not carry the source's
				// id.
				AV12ApplicationBC.gxTpr_Appid = 0;
				AV12ApplicationBC.Save();
				AV8Return = AV12ApplicationBC.Success();
				AV11Messages = AV12ApplicationBC.GetMessages();
			}
			else
			{
				// The error is appended to the caller's collection instead of replacing it, so
				// earlier messages are kept.
				AV8Return = false;
				AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV10Message.gxTpr_Type = 1;
				AV10Message.gxTpr_Description = context.GetMessage( "Action not supported.", "");
				AV11Messages.Add(AV10Message, 0);
			}
			// Runs after every branch, including the rejection path.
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
			// Resets the temporary and message objects and clears Gx_err before each run.
			GXt_SdtApplication1 = new SdtApplication(context);
			AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
			context.Gx_err = 0;
		}

		private string AV9APIMode ;
		private bool AV8Return ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
		private GeneXus.Utils.SdtMessages_Message AV10Message ;
		private SdtApplication aP0_ApplicationBC ;
		private string aP1_APIMode ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private bool aP3_Return ;
		private SdtApplication AV12ApplicationBC ;
		private SdtApplication GXt_SdtApplication1 ;
	}

}

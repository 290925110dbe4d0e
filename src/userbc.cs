/*
 * Runs one action on a user business component, chosen by a mode string: Insert, Update, Delete,
 * Display or Clone. It hands back the component, its messages and a success flag. execute copies
 * the by-reference arguments into fields, calls initialize, runs executePrivate, then copies the
 * fields back to the caller. executeUdp wraps execute so the flag comes back as the return value,
 * while executeSubmit runs the work on a fresh instance through Submit. Any other mode adds an
 * error message and returns false.
 */
using System;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Security.API;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API {
	public class userbc : GXProcedure
	{
		private string AV9APIMode ;
		private bool AV8Return ;
		private SdtUser aP0_UserBC ;
		private string aP1_APIMode ;
		private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
		private bool aP3_Return ;
		private GXBaseCollection<SdtMessages_Message> AV11Messages ;
		private SdtMessages_Message AV10Message ;
		private SdtUser AV12UserBC ;
		private SdtUser GXt_SdtUser1 ;
		/// <summary>
		/// This is the standalone entry point. It builds its own context and loads the data stores,
		/// and because it is marked IsMain, cleanup closes its connections.
		/// </summary>
		public userbc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// This is the nested entry point. It shares the caller's context, so cleanup leaves that
		/// context's connections open.
		/// </summary>
		public userbc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtUser aP0_UserBC ,
		                     ref string aP1_APIMode ,
		                     ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
		                     out bool aP3_Return )
		{
			this.AV12UserBC = aP0_UserBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false ;
			initialize();
			executePrivate();
			aP0_UserBC=this.AV12UserBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		public bool executeUdp( ref SdtUser aP0_UserBC ,
		                        ref string aP1_APIMode ,
		                        ref GXBaseCollection<SdtMessages_Message> aP2_Messages )
		{
			// execute writes the flag into the aP3_Return field and into AV8Return, and AV8Return
			// is what gets returned.
			execute(ref aP0_UserBC, ref aP1_APIMode, ref aP2_Messages, out aP3_Return);
			return AV8Return ;
		}

		public void executeSubmit( ref SdtUser aP0_UserBC ,
		                           ref string aP1_APIMode ,
		                           ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
		                           out bool aP3_Return )
		{
			userbc objuserbc;
			objuserbc = new userbc();
			objuserbc.AV12UserBC = aP0_UserBC;
			objuserbc.AV9APIMode = aP1_APIMode;
			objuserbc.AV11Messages = aP2_Messages;
			objuserbc.AV8Return = false ;
			// The new instance has its own context, so the caller's submit settings are copied
			// into it before it is initialized.
			objuserbc.context.SetSubmitInitialConfig(context);
			objuserbc.initialize();
			Submit( new Action<object>(objuserbc.executePrivateCatch),objuserbc);
			// The by-reference values are read back from the submitted one, so the caller gets its
			// own inputs back; Return is this instance's false, not the result of the work.
			aP0_UserBC=objuserbc.AV12UserBC;
			aP1_APIMode=objuserbc.AV9APIMode;
			aP2_Messages=objuserbc.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((userbc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk",e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Insert and Update run the same three steps here: Save, then read Success, then read
			// GetMessages.
			if ( StringUtil.StrCmp( AV9APIMode, "Insert") == 0 )
			{
				AV12UserBC.Save();
				AV8Return = AV12UserBC.Success() ;
				AV11Messages = AV12UserBC.GetMessages();
			}
			else
			{
				if ( StringUtil.StrCmp( AV9APIMode, "Update") == 0 )
				{
					AV12UserBC.Save();
					AV8Return = AV12UserBC.Success() ;
					AV11Messages = AV12UserBC.GetMessages();
				}
				else
				{
					if ( StringUtil.StrCmp( AV9APIMode, "Delete") == 0 )
					{
						// Delete first loads the component by its own GUID and deletes only if
						// that load succeeded. The Success that is then read reflects whichever
						// step ran last.
						AV12UserBC.Load(AV12UserBC.gxTpr_Userguid);
						if ( AV12UserBC.Success() )
						{
							AV12UserBC.Delete();
						}
						AV8Return = AV12UserBC.Success() ;
						AV11Messages = AV12UserBC.GetMessages();
					}
					else
					{
						if ( StringUtil.StrCmp( AV9APIMode, "Display") == 0 )
						{
							AV12UserBC.Load(AV12UserBC.gxTpr_Userguid);
							AV8Return = AV12UserBC.Success() ;
							AV11Messages = AV12UserBC.GetMessages();
						}
						else
						{
							if ( StringUtil.StrCmp( AV9APIMode, "Clone") == 0 )
							{
								// Clone replaces the passed component with a copy loaded by
								// userloader. It then clears that copy's GUID before saving, so
								// the save is not made under the source GUID.
								GXt_SdtUser1 = AV12UserBC;
								new userloader(context ).execute(  AV12UserBC.gxTpr_Userguid, out  GXt_SdtUser1) ;
								AV12UserBC = GXt_SdtUser1;
								AV12UserBC.gxTpr_Userguid = "";
								AV12UserBC.Save();
								AV8Return = AV12UserBC.Success() ;
								AV11Messages = AV12UserBC.GetMessages();
							}
							else
							{
								AV8Return = false ;
								AV10Message = new SdtMessages_Message(context);
								AV10Message.gxTpr_Type = 1;
								AV10Message.gxTpr_Description = context.GetMessage( "Action not supported.", "");
								// Unlike the other branches, this one does not replace
								// AV11Messages. It adds the new message to the collection the
								// caller passed in.
								AV11Messages.Add(AV10Message, 0);
							}
						}
					}
				}
			}
			// cleanup runs after every mode, including when executePrivate runs on a submitted
			// instance.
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

		/// <summary>
		/// Both execute and executeSubmit call this before the work runs. It prepares fresh helper
		/// objects and resets the context error code to 0.
		/// </summary>
		public override void initialize( )
		{
			GXt_SdtUser1 = new SdtUser(context);
			AV10Message = new SdtMessages_Message(context);
			context.Gx_err = 0;
		}

	}

}

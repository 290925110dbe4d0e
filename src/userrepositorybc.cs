/*
 * Runs one business component action on a user-repository record, chosen by the APIMode string.
 * Insert and Update both save, Delete loads by UserGUID and RepId and deletes only when the load
 * succeeded, and Display only loads. Clone loads a stored copy and saves it with RepId 0. Each
 * known mode returns the component's Success result and its messages. Any other mode returns false
 * and appends an "Action not supported." message. No data store is set up here, and cleanup
 * commits nothing.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Drawing.Printing;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace GeneXus.Security.API
{
	public class userrepositorybc : GXProcedure
	{
		public userrepositorybc( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context) ;
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public userrepositorybc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The record, mode and messages come back by reference; in Clone the returned record is
		/// the saved copy, not the one passed in.
		/// </summary>
		public void execute( ref SdtUserRepository aP0_UserRepositoryBC ,
							 ref string aP1_APIMode ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out bool aP3_Return )
		{
			this.AV12UserRepositoryBC = aP0_UserRepositoryBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false ;
			initialize();
			executePrivate();
			aP0_UserRepositoryBC=this.AV12UserRepositoryBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		/// <summary>
		/// Same as execute, but the success flag is the return value.
		/// </summary>
		public bool executeUdp( ref SdtUserRepository aP0_UserRepositoryBC ,
								ref string aP1_APIMode ,
								ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(ref aP0_UserRepositoryBC, ref aP1_APIMode, ref aP2_Messages, out aP3_Return);
			return AV8Return ;
		}

		/// <summary>
		/// Record and messages are read back from the submitted object, while the success flag
		/// comes from this instance rather than from the job.
		/// </summary>
		public void executeSubmit( ref SdtUserRepository aP0_UserRepositoryBC ,
								   ref string aP1_APIMode ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out bool aP3_Return )
		{
			userrepositorybc objuserrepositorybc;
			objuserrepositorybc = new userrepositorybc();
			objuserrepositorybc.AV12UserRepositoryBC = aP0_UserRepositoryBC;
			objuserrepositorybc.AV9APIMode = aP1_APIMode;
			objuserrepositorybc.AV11Messages = aP2_Messages;
			objuserrepositorybc.AV8Return = false ;
			objuserrepositorybc.context.SetSubmitInitialConfig(context);
			objuserrepositorybc.initialize();
			Submit( executePrivateCatch,objuserrepositorybc);
			aP0_UserRepositoryBC=objuserrepositorybc.AV12UserRepositoryBC;
			aP1_APIMode=objuserrepositorybc.AV9APIMode;
			aP2_Messages=objuserrepositorybc.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((userrepositorybc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
			{
				// Both Insert and Update call Save in the same way, so these two mode strings do
				// not change what happens.
				AV12UserRepositoryBC.Save();
				AV8Return = AV12UserRepositoryBC.Success();
				// The collection returned to the caller is the one GetMessages gives, not the one
				// passed in.
				AV11Messages = AV12UserRepositoryBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
			{
				AV12UserRepositoryBC.Save();
				AV8Return = AV12UserRepositoryBC.Success();
				AV11Messages = AV12UserRepositoryBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
			{
				// Load reads by the two key fields, so only UserGUID and RepId of the passed
				// record matter. If the load fails, Delete is skipped and the load's result and
				// messages are returned.
				AV12UserRepositoryBC.Load(AV12UserRepositoryBC.gxTpr_Userguid, AV12UserRepositoryBC.gxTpr_Repid);
				if ( AV12UserRepositoryBC.Success() )
				{
					AV12UserRepositoryBC.Delete();
				}
				AV8Return = AV12UserRepositoryBC.Success();
				AV11Messages = AV12UserRepositoryBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
			{
				// Display overwrites the passed record with the stored one for the same keys.
				AV12UserRepositoryBC.Load(AV12UserRepositoryBC.gxTpr_Userguid, AV12UserRepositoryBC.gxTpr_Repid);
				AV8Return = AV12UserRepositoryBC.Success();
				AV11Messages = AV12UserRepositoryBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
			{
				GXt_SdtUserRepository1 = AV12UserRepositoryBC;
				// The loader receives only the two key fields, and its result replaces the record
				// entirely.
				new userrepositoryloader(context ).execute( AV12UserRepositoryBC.gxTpr_Userguid,  AV12UserRepositoryBC.gxTpr_Repid, out  GXt_SdtUserRepository1) ;
				AV12UserRepositoryBC = GXt_SdtUserRepository1;
				// RepId is set to 0 before saving, so the copy is saved under RepId 0 rather than
				// the source's value; Success and messages then describe that save.
				AV12UserRepositoryBC.gxTpr_Repid = 0;
				AV12UserRepositoryBC.Save();
				AV8Return = AV12UserRepositoryBC.Success();
				AV11Messages = AV12UserRepositoryBC.GetMessages();
			}
			else
			{
				// Any other mode, including an empty string, adds to the caller's collection, so
				// that collection must not be null on this path.
				AV8Return = false;
				AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV10Message.gxTpr_Type = 1;
				AV10Message.gxTpr_Description = context.GetMessage( "Action not supported.", "");
				AV11Messages.Add(AV10Message, 0);
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone run; no commit is issued here.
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

		/// <summary>
		/// Creates the holder for the loader's result in Clone and the message used on the
		/// unsupported-mode path.
		/// </summary>
		public override void initialize( )
		{
			GXt_SdtUserRepository1 = new SdtUserRepository(context);
			AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
			context.Gx_err = 0;
		}

		private string AV9APIMode ;
		private bool AV8Return ;
		private SdtUserRepository aP0_UserRepositoryBC ;
		private string aP1_APIMode ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private bool aP3_Return ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
		private GeneXus.Utils.SdtMessages_Message AV10Message ;
		private SdtUserRepository AV12UserRepositoryBC ;
		private SdtUserRepository GXt_SdtUserRepository1 ;
	}

}

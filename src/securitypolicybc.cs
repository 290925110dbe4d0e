/*
 * Performs one action on a security policy business component, chosen by the APIMode string, and
 * reports a success flag plus the messages produced. "Insert" and "Update" both save the object as
 * given. "Delete" loads the object by its repository and policy ids and deletes it only if the
 * load succeeded, and "Display" just loads it. "Clone" gets a copy through securitypolicyloader,
 * sets its policy id to 0 and saves it. Any other mode returns false and appends an "Action not
 * supported." message. The policy, mode and messages go in and come back by reference, so the
 * caller sees the loaded or saved object.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Http.Server;
using System;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
namespace GeneXus.Security.API
{
	public class securitypolicybc : GXProcedure
	{
		/// <summary>
		/// Standalone use with its own context; IsMain lets cleanup close that context's
		/// connections.
		/// </summary>
		public securitypolicybc( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup does not close its connections.
		/// </summary>
		public securitypolicybc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtSecurityPolicy aP0_SecurityPolicyBC ,
							 ref string aP1_APIMode ,
							 ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
							 out bool aP3_Return )
		{
			this.AV12SecurityPolicyBC = aP0_SecurityPolicyBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false ;
			initialize();
			executePrivate();
			aP0_SecurityPolicyBC=this.AV12SecurityPolicyBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		/// <summary>
		/// Same as execute, but returns the success flag directly.
		/// </summary>
		public bool executeUdp( ref SdtSecurityPolicy aP0_SecurityPolicyBC ,
								ref string aP1_APIMode ,
								ref GXBaseCollection<SdtMessages_Message> aP2_Messages )
		{
			execute(ref aP0_SecurityPolicyBC, ref aP1_APIMode, ref aP2_Messages, out aP3_Return);
			return AV8Return;
		}

		/// <summary>
		/// The by-reference values are read back from the submitted one, so they hold what was
		/// passed in; Return is this instance's field, not the result of the asynchronous run.
		/// </summary>
		public void executeSubmit( ref SdtSecurityPolicy aP0_SecurityPolicyBC ,
								   ref string aP1_APIMode ,
								   ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
								   out bool aP3_Return )
		{
			securitypolicybc objsecuritypolicybc;
			objsecuritypolicybc = new securitypolicybc();
			objsecuritypolicybc.AV12SecurityPolicyBC = aP0_SecurityPolicyBC;
			objsecuritypolicybc.AV9APIMode = aP1_APIMode;
			objsecuritypolicybc.AV11Messages = aP2_Messages;
			objsecuritypolicybc.AV8Return = false ;
			objsecuritypolicybc.context.SetSubmitInitialConfig(context);
			objsecuritypolicybc.initialize();
			Submit( executePrivateCatch,objsecuritypolicybc);
			aP0_SecurityPolicyBC=objsecuritypolicybc.AV12SecurityPolicyBC;
			aP1_APIMode=objsecuritypolicybc.AV9APIMode;
			aP2_Messages=objsecuritypolicybc.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((securitypolicybc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk" , e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Insert and Update take the same path: Save on the object as passed, with success and
			// messages read from the object afterwards.
			if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
			{
				((GeneXus.Utils.GxSilentTrnSdt)(AV12SecurityPolicyBC)).Save();
				AV8Return = ((GeneXus.Utils.GxSilentTrnSdt)(AV12SecurityPolicyBC)).Success();
				AV11Messages = ((GeneXus.Utils.GxSilentTrnSdt)(AV12SecurityPolicyBC)).GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
			{
				((GeneXus.Utils.GxSilentTrnSdt)(AV12SecurityPolicyBC)).Save();
				AV8Return = ((GeneXus.Utils.GxSilentTrnSdt)(AV12SecurityPolicyBC)).Success();
				AV11Messages = ((GeneXus.Utils.GxSilentTrnSdt)(AV12SecurityPolicyBC)).GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
			{
				// Delete needs the record loaded first; if Load fails, Delete is skipped and
				// Success still reflects the failed load.
				AV12SecurityPolicyBC.Load(AV12SecurityPolicyBC.gxTpr_Repid, AV12SecurityPolicyBC.gxTpr_Secpolid);
				if ( ((GeneXus.Utils.GxSilentTrnSdt)(AV12SecurityPolicyBC)).Success() )
				{
					((GeneXus.Utils.GxSilentTrnSdt)(AV12SecurityPolicyBC)).Delete();
				}
				AV8Return = ((GeneXus.Utils.GxSilentTrnSdt)(AV12SecurityPolicyBC)).Success();
				AV11Messages = ((GeneXus.Utils.GxSilentTrnSdt)(AV12SecurityPolicyBC)).GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
			{
				AV12SecurityPolicyBC.Load(AV12SecurityPolicyBC.gxTpr_Repid, AV12SecurityPolicyBC.gxTpr_Secpolid);
				AV8Return = ((GeneXus.Utils.GxSilentTrnSdt)(AV12SecurityPolicyBC)).Success();
				AV11Messages = ((GeneXus.Utils.GxSilentTrnSdt)(AV12SecurityPolicyBC)).GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
			{
				// The loader is given only the two ids, so the clone is built from what it
				// returns, not from the caller's other fields.
				GXt_SdtSecurityPolicy1 = AV12SecurityPolicyBC;
				new GeneXus.Security.API.securitypolicyloader(context ).execute( AV12SecurityPolicyBC.gxTpr_Repid,  AV12SecurityPolicyBC.gxTpr_Secpolid, out  GXt_SdtSecurityPolicy1) ;
				AV12SecurityPolicyBC = GXt_SdtSecurityPolicy1;
				// The copy keeps its repository id but has policy id 0 when saved. For example,
				// cloning policy 5 in repository 2 saves an object with repository 2 and policy id
				// 0.
				AV12SecurityPolicyBC.gxTpr_Secpolid = 0;
				((GeneXus.Utils.GxSilentTrnSdt)(AV12SecurityPolicyBC)).Save();
				AV8Return = ((GeneXus.Utils.GxSilentTrnSdt)(AV12SecurityPolicyBC)).Success();
				AV11Messages = ((GeneXus.Utils.GxSilentTrnSdt)(AV12SecurityPolicyBC)).GetMessages();
			}
			else
			{
				// An unknown mode adds an error message of type 1 to the caller's list, so
				// messages already in it are kept. The other branches replace the list with the
				// object's messages.
				AV8Return = false;
				AV10Message = new SdtMessages_Message(context);
				AV10Message.gxTpr_Type = 1;
				AV10Message.gxTpr_Description = context.GetMessage( "Action not supported.", "");
				AV11Messages.Add(AV10Message, 0);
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
			// Allocated here so that the Clone branch and the unknown-mode branch have objects to
			// work with; initialize must therefore run before executePrivate.
			GXt_SdtSecurityPolicy1 = new SdtSecurityPolicy(context);
			AV10Message = new SdtMessages_Message(context);
			context.Gx_err = 0;
		}

		private string AV9APIMode ;
		private bool AV8Return ;
		private SdtSecurityPolicy aP0_SecurityPolicyBC ;
		private string aP1_APIMode ;
		private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
		private bool aP3_Return ;
		private GXBaseCollection<SdtMessages_Message> AV11Messages ;
		private SdtMessages_Message AV10Message ;
		private SdtSecurityPolicy AV12SecurityPolicyBC ;
		private SdtSecurityPolicy GXt_SdtSecurityPolicy1 ;
	}
}

/*
 * Rebuilds the property list of an application business component from an application description
 * and a list of callback URL entries. execute copies its arguments into fields, initialize resets
 * the working fields, and executePrivate then fills the component's Prop collection. It first
 * empties the collection and adds one property per callback entry. It then adds fixed-name
 * settings read from the description, some of them only when a related flag is set. Boolean
 * settings are stored as "1" or "0" and text settings are trimmed. The same component object is
 * handed back through the ref parameter; executeUdp supplies a fresh one, and executeSubmit runs
 * the work on a separate instance.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Security.API
{
	public class gamapplicationsaveattinproperties : GXProcedure
	{
		/// <summary>
		/// Position in the callback list, counted from 1 to match the collection's Item indexing.
		/// </summary>
		private int AV20GXV1;
		/// <summary>
		/// Encryption key for the STS client password, built from the application GUID in
		/// executePrivate; initialize resets it to empty.
		/// </summary>
		private string AV13KeyToEncrypt;
		/// <summary>
		/// Receives a new component in executeUdp so it can be passed by ref to execute.
		/// </summary>
		private SdtApplication aP3_ApplicationBC;
		private GXBaseCollection<SdtPropertySDT> AV16CallbackURL_List;
		/// <summary>
		/// The component whose Prop collection is rebuilt and returned. It is the object the caller
		/// passed in, so the changes are also visible through the caller's own reference.
		/// </summary>
		private SdtApplication AV8ApplicationBC;
		/// <summary>
		/// Scratch property; a new instance is created before every entry so each Add receives its
		/// own object.
		/// </summary>
		private SdtApplication_Property AV11PropertyBC;
		private SdtApplicationSDT AV9Application;
		private SdtPropertySDT AV17PropertySDT;
		private SdtCacheRepository AV12CacheRepository;

		/// <summary>
		/// Standalone constructor: it creates and owns its context, so IsMain is true and cleanup
		/// closes that context's connections.
		/// </summary>
		public gamapplicationsaveattinproperties()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing connections that
		/// belong to the caller.
		/// </summary>
		public gamapplicationsaveattinproperties(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous entry point. initialize must run before executePrivate because it resets the
		/// encryption key and the error code that the run relies on.
		/// </summary>
		public void execute(SdtCacheRepository aP0_CacheRepository ,
							SdtApplicationSDT aP1_Application ,
							GXBaseCollection<SdtPropertySDT> aP2_CallbackURL_List ,
							ref SdtApplication aP3_ApplicationBC )
		{
			this.AV12CacheRepository = aP0_CacheRepository;
			this.AV9Application = aP1_Application;
			this.AV16CallbackURL_List = aP2_CallbackURL_List;
			this.AV8ApplicationBC = aP3_ApplicationBC;
			initialize();
			executePrivate();
			aP3_ApplicationBC=this.AV8ApplicationBC;
		}

		/// <summary>
		/// Starts from a new empty component, so the result holds only the properties built by this
		/// run.
		/// </summary>
		public SdtApplication executeUdp( SdtCacheRepository aP0_CacheRepository ,
										  SdtApplicationSDT aP1_Application ,
										  GXBaseCollection<SdtPropertySDT> aP2_CallbackURL_List )
		{
			aP3_ApplicationBC = new SdtApplication(context);
			execute(aP0_CacheRepository, aP1_Application, aP2_CallbackURL_List, ref aP3_ApplicationBC);
			return AV8ApplicationBC ;
		}

		/// <summary>
		/// Copies the arguments into a fresh standalone instance, initializes it with the caller's
		/// submit settings, and queues its executePrivate through Submit.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtApplicationSDT aP1_Application ,
								   GXBaseCollection<SdtPropertySDT> aP2_CallbackURL_List ,
								   ref SdtApplication aP3_ApplicationBC )
		{
			gamapplicationsaveattinproperties objgamapplicationsaveattinproperties;
			objgamapplicationsaveattinproperties = new gamapplicationsaveattinproperties();
			objgamapplicationsaveattinproperties.AV12CacheRepository = aP0_CacheRepository;
			objgamapplicationsaveattinproperties.AV9Application = aP1_Application;
			objgamapplicationsaveattinproperties.AV16CallbackURL_List = aP2_CallbackURL_List;
			objgamapplicationsaveattinproperties.AV8ApplicationBC = aP3_ApplicationBC;
			objgamapplicationsaveattinproperties.context.SetSubmitInitialConfig(context);
			objgamapplicationsaveattinproperties.initialize();
			// The work runs on a separate instance; the value handed back to the caller is that
			// instance's application reference, the one the caller passed in.
			Submit( executePrivateCatch,objgamapplicationsaveattinproperties);
			aP3_ApplicationBC=objgamapplicationsaveattinproperties.AV8ApplicationBC;
		}

		/// <summary>
		/// Runs on the submitted instance passed as stateInfo; a failure is written to the event
		/// log and then rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo)
		{
			try
			{
				((gamapplicationsaveattinproperties)stateInfo).executePrivate();
			}
			catch (Exception ex)
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", ex);
				throw ;
			}
		}

		void executePrivate()
		{
			// Clearing first means existing properties are replaced, not merged, so running twice
			// on the same component yields one copy of each entry rather than duplicates.
			AV8ApplicationBC.gxTpr_Prop.Clear();
			if ( AV16CallbackURL_List.Count > 0 )
			{
				AV20GXV1 = 1;
				// Each callback entry copies Id, Token and Value unchanged, whereas the fixed
				// entries below always use the token "*". With an empty list this loop is skipped.
				while ( AV20GXV1 <= AV16CallbackURL_List.Count )
				{
					AV17PropertySDT = ((SdtPropertySDT)AV16CallbackURL_List.Item(AV20GXV1));
					AV11PropertyBC = new SdtApplication_Property(context);
					AV11PropertyBC.gxTpr_Apppropid = AV17PropertySDT.gxTpr_Id;
					AV11PropertyBC.gxTpr_Appproptoken = AV17PropertySDT.gxTpr_Token;
					AV11PropertyBC.gxTpr_Apppropvalue = AV17PropertySDT.gxTpr_Value;
					AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
					AV20GXV1 = (int)(AV20GXV1+1);
				}
			}
			// These three entries exist only when remote authentication is allowed; otherwise they
			// are left out entirely rather than stored as "0".
			if ( AV9Application.gxTpr_Clientallowremoteauthentication )
			{
				AV11PropertyBC = new SdtApplication_Property(context);
				AV11PropertyBC.gxTpr_Apppropid = "ClientAllowGetSessionInitialProperties";
				AV11PropertyBC.gxTpr_Appproptoken = "*";
				if ( AV9Application.gxTpr_Clientallowgetsessioninitialproperties )
				{
					AV11PropertyBC.gxTpr_Apppropvalue = "1";
				}
				else
				{
					AV11PropertyBC.gxTpr_Apppropvalue = "0";
				}
				AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
				AV11PropertyBC = new SdtApplication_Property(context);
				AV11PropertyBC.gxTpr_Apppropid = "ClientCallbackURLisCustom";
				AV11PropertyBC.gxTpr_Appproptoken = "*";
				if ( AV9Application.gxTpr_Clientcallbackurliscustom )
				{
					AV11PropertyBC.gxTpr_Apppropvalue = "1";
				}
				else
				{
					AV11PropertyBC.gxTpr_Apppropvalue = "0";
				}
				AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
				AV11PropertyBC = new SdtApplication_Property(context);
				AV11PropertyBC.gxTpr_Apppropid = "ClientCallbackURLStateName";
				AV11PropertyBC.gxTpr_Appproptoken = "*";
				AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Clientcallbackurlstatename);
				AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
			}
			AV11PropertyBC = new SdtApplication_Property(context);
			AV11PropertyBC.gxTpr_Apppropid = "ClientAllowRemoteRestAuthentication";
			AV11PropertyBC.gxTpr_Appproptoken = "*";
			if ( AV9Application.gxTpr_Clientallowremoterestauthentication )
			{
				AV11PropertyBC.gxTpr_Apppropvalue = "1";
			}
			else
			{
				AV11PropertyBC.gxTpr_Apppropvalue = "0";
			}
			// The REST authentication entry built above is added only inside this branch, so it
			// appears only when the flag is true, and then with the value "1". The three REST
			// permission entries follow it.
			if ( AV9Application.gxTpr_Clientallowremoterestauthentication )
			{
				AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
				AV11PropertyBC = new SdtApplication_Property(context);
				AV11PropertyBC.gxTpr_Apppropid = "ClientAllowGetUserAdditionalDataRest";
				AV11PropertyBC.gxTpr_Appproptoken = "*";
				if ( AV9Application.gxTpr_Clientallowgetuseradditionaldatarest )
				{
					AV11PropertyBC.gxTpr_Apppropvalue = "1";
				}
				else
				{
					AV11PropertyBC.gxTpr_Apppropvalue = "0";
				}
				AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
				AV11PropertyBC = new SdtApplication_Property(context);
				AV11PropertyBC.gxTpr_Apppropid = "ClientAllowGetUserRolesRest";
				AV11PropertyBC.gxTpr_Appproptoken = "*";
				if ( AV9Application.gxTpr_Clientallowgetuserrolesrest )
				{
					AV11PropertyBC.gxTpr_Apppropvalue = "1";
				}
				else
				{
					AV11PropertyBC.gxTpr_Apppropvalue = "0";
				}
				AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
				AV11PropertyBC = new SdtApplication_Property(context);
				AV11PropertyBC.gxTpr_Apppropid = "ClientAllowGetSessionInitialPropertiesRest";
				AV11PropertyBC.gxTpr_Appproptoken = "*";
				if ( AV9Application.gxTpr_Clientallowgetsessioninitialpropertiesrest )
				{
					AV11PropertyBC.gxTpr_Apppropvalue = "1";
				}
				else
				{
					AV11PropertyBC.gxTpr_Apppropvalue = "0";
				}
				AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
			}
			AV11PropertyBC = new SdtApplication_Property(context);
			AV11PropertyBC.gxTpr_Apppropid = "SSORestEnable";
			AV11PropertyBC.gxTpr_Appproptoken = "*";
			if ( AV9Application.gxTpr_Ssorestenable )
			{
				AV11PropertyBC.gxTpr_Apppropvalue = "1";
			}
			else
			{
				AV11PropertyBC.gxTpr_Apppropvalue = "0";
			}
			AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
			AV11PropertyBC = new SdtApplication_Property(context);
			AV11PropertyBC.gxTpr_Apppropid = "SSORestMode";
			AV11PropertyBC.gxTpr_Appproptoken = "*";
			AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Ssorestmode);
			AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
			AV11PropertyBC = new SdtApplication_Property(context);
			AV11PropertyBC.gxTpr_Apppropid = "SSORestServerURL";
			AV11PropertyBC.gxTpr_Appproptoken = "*";
			AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Ssorestserverurl);
			AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
			AV11PropertyBC = new SdtApplication_Property(context);
			AV11PropertyBC.gxTpr_Apppropid = "SSORestUserAuthenticationTypeName";
			AV11PropertyBC.gxTpr_Appproptoken = "*";
			AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Ssorestuserauthenticationtypename);
			AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
			AV11PropertyBC = new SdtApplication_Property(context);
			AV11PropertyBC.gxTpr_Apppropid = "ClientRepositoryGUID";
			AV11PropertyBC.gxTpr_Appproptoken = "*";
			AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Clientrepositoryguid);
			AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
			AV11PropertyBC = new SdtApplication_Property(context);
			AV11PropertyBC.gxTpr_Apppropid = "UseAbsoluteUrlByEnvironment";
			AV11PropertyBC.gxTpr_Appproptoken = "*";
			if ( AV9Application.gxTpr_Useabsoluteurlbyenvironment )
			{
				AV11PropertyBC.gxTpr_Apppropvalue = "1";
			}
			else
			{
				AV11PropertyBC.gxTpr_Apppropvalue = "0";
			}
			AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
			AV11PropertyBC = new SdtApplication_Property(context);
			AV11PropertyBC.gxTpr_Apppropid = "HomeObject";
			AV11PropertyBC.gxTpr_Appproptoken = "*";
			AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Homeobject);
			AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
			AV11PropertyBC = new SdtApplication_Property(context);
			AV11PropertyBC.gxTpr_Apppropid = "AccountActivationObject";
			AV11PropertyBC.gxTpr_Appproptoken = "*";
			AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Accountactivationobject);
			AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
			AV11PropertyBC = new SdtApplication_Property(context);
			AV11PropertyBC.gxTpr_Apppropid = "LogoutObject";
			AV11PropertyBC.gxTpr_Appproptoken = "*";
			AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Logoutobject);
			AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
			AV11PropertyBC = new SdtApplication_Property(context);
			AV11PropertyBC.gxTpr_Apppropid = "MainMenuId";
			AV11PropertyBC.gxTpr_Appproptoken = "*";
			// Str pads the number to 12 characters and Trim removes the padding; for example, menu
			// id 42 becomes "          42" and then "42".
			AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( StringUtil.Str( (decimal)(AV9Application.gxTpr_Mainmenuid), 12, 0));
			AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
			AV11PropertyBC = new SdtApplication_Property(context);
			AV11PropertyBC.gxTpr_Apppropid = "DelegateAuthorization.Enabled";
			AV11PropertyBC.gxTpr_Appproptoken = "*";
			if ( AV9Application.gxTpr_Isauthorizationdelegated )
			{
				AV11PropertyBC.gxTpr_Apppropvalue = "1";
			}
			else
			{
				AV11PropertyBC.gxTpr_Apppropvalue = "0";
			}
			AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
			// The five entries below read from the Delegateauthorization sub-object and are added
			// only when authorization is delegated.
			if ( AV9Application.gxTpr_Isauthorizationdelegated )
			{
				AV11PropertyBC = new SdtApplication_Property(context);
				AV11PropertyBC.gxTpr_Apppropid = "DelegateAuthorization.Version";
				AV11PropertyBC.gxTpr_Appproptoken = "*";
				AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Delegateauthorization.gxTpr_Version);
				AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
				AV11PropertyBC = new SdtApplication_Property(context);
				AV11PropertyBC.gxTpr_Apppropid = "DelegateAuthorization.FileName";
				AV11PropertyBC.gxTpr_Appproptoken = "*";
				AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Delegateauthorization.gxTpr_Filename);
				AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
				AV11PropertyBC = new SdtApplication_Property(context);
				AV11PropertyBC.gxTpr_Apppropid = "DelegateAuthorization.Package";
				AV11PropertyBC.gxTpr_Appproptoken = "*";
				AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Delegateauthorization.gxTpr_Package);
				AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
				AV11PropertyBC = new SdtApplication_Property(context);
				AV11PropertyBC.gxTpr_Apppropid = "DelegateAuthorization.ClassName";
				AV11PropertyBC.gxTpr_Appproptoken = "*";
				AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Delegateauthorization.gxTpr_Classname);
				AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
				AV11PropertyBC = new SdtApplication_Property(context);
				AV11PropertyBC.gxTpr_Apppropid = "DelegateAuthorization.Method";
				AV11PropertyBC.gxTpr_Appproptoken = "*";
				AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Delegateauthorization.gxTpr_Method);
				AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
			}
			AV11PropertyBC = new SdtApplication_Property(context);
			AV11PropertyBC.gxTpr_Apppropid = "STSProtocolEnable";
			AV11PropertyBC.gxTpr_Appproptoken = "*";
			if ( AV9Application.gxTpr_Stsprotocolenable )
			{
				AV11PropertyBC.gxTpr_Apppropvalue = "1";
			}
			else
			{
				AV11PropertyBC.gxTpr_Apppropvalue = "0";
			}
			AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
			AV11PropertyBC = new SdtApplication_Property(context);
			AV11PropertyBC.gxTpr_Apppropid = "STSMode";
			AV11PropertyBC.gxTpr_Appproptoken = "*";
			AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Stsmode);
			AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
			if ( AV9Application.gxTpr_Stsprotocolenable )
			{
				// The key is the GUID with its dashes removed, padded with nine letters and then
				// cut to 32 characters. A 36-character GUID with four dashes gives 32 characters,
				// then 41 after padding, and the key is the dashless GUID. If fewer than 23
				// characters remain after the dashes are removed, the key is shorter than 32, and
				// the password entry is skipped.
				AV13KeyToEncrypt = StringUtil.StringReplace( AV9Application.gxTpr_Guid, "-", "") + "ABCDEFGHI";
				AV13KeyToEncrypt = StringUtil.Substring( AV13KeyToEncrypt, 1, 32);
				if ( StringUtil.Len( AV13KeyToEncrypt) == 32 )
				{
					AV11PropertyBC = new SdtApplication_Property(context);
					AV11PropertyBC.gxTpr_Apppropid = "STSServerClientPassword";
					AV11PropertyBC.gxTpr_Appproptoken = "*";
					// The password is stored as Encrypt64 output under the key above and never as
					// plain text. No entry is written when the STS flag is off or the key is
					// short.
					AV11PropertyBC.gxTpr_Apppropvalue = Encrypt64( AV9Application.gxTpr_Stsserverclientpassword, AV13KeyToEncrypt);
					AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
				}
			}
			AV11PropertyBC = new SdtApplication_Property(context);
			AV11PropertyBC.gxTpr_Apppropid = "STSServerRepositoryGUID";
			AV11PropertyBC.gxTpr_Appproptoken = "*";
			AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Stsserverrepositoryguid);
			AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
			AV11PropertyBC = new SdtApplication_Property(context);
			AV11PropertyBC.gxTpr_Apppropid = "STSAuthorizationUserGUID";
			AV11PropertyBC.gxTpr_Appproptoken = "*";
			AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Stsauthorizationuserguid);
			AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
			AV11PropertyBC = new SdtApplication_Property(context);
			AV11PropertyBC.gxTpr_Apppropid = "STSServerURL";
			AV11PropertyBC.gxTpr_Appproptoken = "*";
			AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Stsserverurl);
			AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
			// cleanup is called from executePrivate itself, so it also runs on the instance queued
			// by executeSubmit.
			cleanup();
		}

		public override void cleanup( )
		{
			// Connections are closed only for an instance that created its own context.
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
			// Fresh scratch objects and a zeroed error code keep values from a previous run on the
			// same instance out of this one.
			AV17PropertySDT = new SdtPropertySDT(context);
			AV11PropertyBC = new SdtApplication_Property(context);
			AV13KeyToEncrypt = "";
			context.Gx_err = 0;
		}

	}

}

/*
 * Moves a list of errors between the caller and the web session, stored as JSON under the
 * "GAMError" key. The mode string picks the action: "get" loads the stored errors into the
 * caller's list and then removes the entry, "set" stores the list, and "rem" only removes the
 * entry. Any other mode does nothing. Each entry point stores the mode and the list, calls
 * initialize to fetch the session, then runs executePrivate.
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
	public class gamwebsessionerrorapi : GXProcedure
	{
		public gamwebsessionerrorapi( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamwebsessionerrorapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_WSMode ,
							 ref GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV12WSMode = aP0_WSMode;
			this.AV14Errors = aP1_Errors;
			initialize();
			executePrivate();
			aP1_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Starts from a new empty collection, so after a "get" the result holds only what was read
		/// from the session.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_WSMode )
		{
			aP1_Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			execute(aP0_WSMode, ref aP1_Errors);
			return AV14Errors;
		}

		public void executeSubmit( string aP0_WSMode ,
								   ref GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			gamwebsessionerrorapi objgamwebsessionerrorapi;
			objgamwebsessionerrorapi = new gamwebsessionerrorapi();
			objgamwebsessionerrorapi.AV12WSMode = aP0_WSMode;
			objgamwebsessionerrorapi.AV14Errors = aP1_Errors;
			objgamwebsessionerrorapi.context.SetSubmitInitialConfig(context);
			objgamwebsessionerrorapi.initialize();
			Submit( executePrivateCatch,objgamwebsessionerrorapi);
			// The errors come from the submitted instance, so for the submitted run the caller gets back
			// its own list, not one read from the session.
			aP1_Errors=objgamwebsessionerrorapi.AV14Errors;
		}

		/// <summary>
		/// Logs a failure of the submitted run and then rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamwebsessionerrorapi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk" , e);
				throw;
			}
		}

		void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV12WSMode, "get") == 0 )
			{
				// The entry is read and then cleared from the session, so the stored errors are
				// handed out only once.
				AV14Errors.FromJSonString(AV8WebSession.Get("GAMError"), null);
				AV8WebSession.Remove("GAMError");
			}
			else if ( StringUtil.StrCmp(AV12WSMode, "set") == 0 )
			{
				// Serializes the whole list, replacing any errors already stored under the key.
				AV8WebSession.Set("GAMError", AV14Errors.ToJSonString(false));
			}
			else if ( StringUtil.StrCmp(AV12WSMode, "rem") == 0 )
			{
				AV8WebSession.Remove("GAMError");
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
			// The session is fetched here, so initialize must run before executePrivate uses it.
			AV8WebSession = context.GetSession();
			context.Gx_err = 0;
		}

		private string AV12WSMode ;
		private IGxSession AV8WebSession ;
		private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
	}
}

/*
 * Holds two unrelated pieces. gamrevokeusergrants__default defines the one UPDATE statement that
 * gamrevokeusergrants runs to mark a user's OAuth grants in a repository as revoked.
 * gamsetconnectioncli stores a client connection description in the web session under "GAMConCli".
 * It stores the connection as JSON when the connection has a name, and an empty string when it
 * does not.
 */
namespace GeneXus.Security.API {
	using System;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;

	public class gamrevokeusergrants__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP009X2;
				// The first three parameters are nullable. gamrevokeusergrants supplies each of
				// them as a null flag followed by its value, then adds the GUID and the repository
				// id, which makes eight items for five parameters.
				prmP009X2 = new Object[] {
				new ParDef("@OGUserAppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@OGUserAppUpdUser",GXType.VarChar,250,60){Nullable=true} ,
				new ParDef("@OGUserAppRevokedDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@AV9UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AV8CacheRepository__Id",GXType.Int32,9,0)
				};
				// Touches only this user's rows in this repository that are still open, meaning
				// the revoked date equals the fixed date literal or the status is 'A'. Each such
				// row gets status 'C' and the same timestamps and updater.
				def= new CursorDef[] {
					new CursorDef("P009X2", "UPDATE gam.[OauthGrantUserApp] SET [OGUserAppUpdDate]=@OGUserAppUpdDate, [OGUserAppUpdUser]=@OGUserAppUpdUser, [OGUserAppStatus]='C', [OGUserAppRevokedDate]=@OGUserAppRevokedDate  WHERE ([UserGUID] = @AV9UserGUID and [RepId] = @AV8CacheRepository__Id) AND (([OGUserAppRevokedDate] = convert( DATETIME, '17530101', 112 )) or [OGUserAppStatus] = 'A')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP009X2)
				};
			}
		}

		/// <summary>
		/// The UPDATE returns no columns, so there is nothing to map.
		/// </summary>
		public void getResults( int cursor ,
                                   IFieldGetter rslt ,
                                   Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                              IFieldSetter rslt ,
                                              Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

	public class gamsetconnectioncli : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// No data store is fetched, because this procedure only works with the session.
		/// </summary>
		public gamsetconnectioncli( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);

			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamsetconnectioncli( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The errors collection is new on every call; executePrivate adds nothing to it.
		/// </summary>
		public void execute( SdtCacheConnectionCli aP0_ConnectionCli ,
							 out GXBaseCollection<GeneXus.Security.API.SdtErrorSDT> aP1_Errors )
		{
			this.AV8ConnectionCli = aP0_ConnectionCli;
			this.AV9Errors = new GXBaseCollection<GeneXus.Security.API.SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP1_Errors=this.AV9Errors;
		}

		public GXBaseCollection<GeneXus.Security.API.SdtErrorSDT> executeUdp( SdtCacheConnectionCli aP0_ConnectionCli )
		{
			execute(aP0_ConnectionCli, out aP1_Errors);
			return AV9Errors ;
		}

		public void executeSubmit( SdtCacheConnectionCli aP0_ConnectionCli ,
								   out GXBaseCollection<GeneXus.Security.API.SdtErrorSDT> aP1_Errors )
		{
			gamsetconnectioncli objgamsetconnectioncli;
			objgamsetconnectioncli = new gamsetconnectioncli();
			objgamsetconnectioncli.AV8ConnectionCli = aP0_ConnectionCli;
			objgamsetconnectioncli.AV9Errors = new GXBaseCollection<GeneXus.Security.API.SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamsetconnectioncli.context.SetSubmitInitialConfig(context);
			objgamsetconnectioncli.initialize();
			Submit( executePrivateCatch,objgamsetconnectioncli);
			aP1_Errors=this.AV9Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamsetconnectioncli)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A name that is empty or made only of spaces sets the entry to an empty string rather
			// than removing it; otherwise the whole connection object is serialized.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV8ConnectionCli.gxTpr_Name)) )
			{
				AV10WebSession.Set("GAMConCli", "");
			}
			else
			{
				AV10WebSession.Set("GAMConCli", AV8ConnectionCli.ToJSonString(false, true));
			}
			this.cleanup();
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV9Errors = new GXBaseCollection<GeneXus.Security.API.SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			// The session is taken from the context, so the value is stored in the session of the
			// context this instance runs in.
			AV10WebSession = context.GetSession();
			context.Gx_err = 0;
		}

		private SdtCacheConnectionCli AV8ConnectionCli ;
		private GXBaseCollection<GeneXus.Security.API.SdtErrorSDT> aP1_Errors ;
		private GXBaseCollection<GeneXus.Security.API.SdtErrorSDT> AV9Errors ;
		private GeneXus.Http.IGxSession AV10WebSession ;
	}

}

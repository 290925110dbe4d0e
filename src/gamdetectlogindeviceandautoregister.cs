/*
 * Two GAM procedures and a cursor helper. savesysconnectionconfigs saves a collection of
 * connection configuration SDTs one at a time through savesysconnectionconfig and stops at the
 * first one that fails, returning that call's flag and errors. gamdetectlogindeviceandautoregister
 * handles a session of type 3 whose user is marked auto-registered: it checks whether that user's
 * GUID is stored in the GAM User table as a device user, and if so returns the GUID and writes it
 * into the caller's user SDT. The helper class holds the lookup SQL and copies each fetched row
 * into the one-element arrays that the procedure reads through its DataStoreProvider. Every entry
 * point stores its arguments in fields, calls initialize, and then calls executePrivate, which
 * ends in cleanup.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Web.Security;
namespace GeneXus.Security.API
{
	/// <summary>
	/// GeneXus.Security.API.SaveSysConnectionConfigs
	/// </summary>
	public class savesysconnectionconfigs : GXProcedure
	{
		/// <summary>
		/// This constructor is for standalone use. It builds its own context and loads the data
		/// stores, and because IsMain is true, cleanup closes the connections this instance opened.
		/// </summary>
		public savesysconnectionconfigs( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// This constructor is for nested use. It shares the caller's context, and because IsMain
		/// is false, cleanup leaves the caller's connections open.
		/// </summary>
		public savesysconnectionconfigs( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The synchronous entry point. AV8Errors is set here and then created again by initialize,
		/// so the errors handed back are those of the last savesysconnectionconfig call. If no call
		/// ran, they are an empty collection.
		/// </summary>
		public void execute( GXBaseCollection<SdtSysConnectionConfigSDT> aP0_SysConnectionConfigSDTColl ,
							 out bool aP1_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV11SysConnectionConfigSDTColl = aP0_SysConnectionConfigSDTColl;
			this.AV9isOK = false ;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			initialize();
			executePrivate();
			aP1_isOK=this.AV9isOK;
			aP2_Errors=this.AV8Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( GXBaseCollection<SdtSysConnectionConfigSDT> aP0_SysConnectionConfigSDTColl ,
														 out bool aP1_isOK )
		{
			// The errors go into the private field aP2_Errors. What the method returns is
			// AV8Errors, which execute has just copied out.
			execute(aP0_SysConnectionConfigSDTColl, out aP1_isOK, out aP2_Errors);
			return AV8Errors ;
		}

		/// <summary>
		/// Runs the work on a fresh instance through Submit. Before that, the instance gets the
		/// collection, a false flag, an empty error collection and the caller's settings through
		/// SetSubmitInitialConfig, and then initialize is called on it.
		/// </summary>
		public void executeSubmit( GXBaseCollection<SdtSysConnectionConfigSDT> aP0_SysConnectionConfigSDTColl ,
								   out bool aP1_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			savesysconnectionconfigs objsavesysconnectionconfigs = new savesysconnectionconfigs();
			objsavesysconnectionconfigs.AV11SysConnectionConfigSDTColl = aP0_SysConnectionConfigSDTColl;
			objsavesysconnectionconfigs.AV9isOK = false ;
			objsavesysconnectionconfigs.AV8Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			objsavesysconnectionconfigs.context.SetSubmitInitialConfig(context);
			objsavesysconnectionconfigs.initialize();
			Submit( executePrivateCatch,objsavesysconnectionconfigs);
			aP1_isOK=this.AV9isOK;
			aP2_Errors=this.AV8Errors;
		}

		/// <summary>
		/// This is the wrapper handed to Submit. It records any exception in the event log and then
		/// rethrows it.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try {
				((savesysconnectionconfigs)stateInfo).executePrivate();
			} catch ( Exception e ) {
				GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// The flag starts false, so an empty collection returns false with no errors. Items
			// are 1-based. With three configs where the second fails, the first call sets true,
			// the second sets false and the loop breaks, so the third config is never saved.
			AV9isOK = false;
			AV15GXV1 = 1;
			while ( AV15GXV1 <= AV11SysConnectionConfigSDTColl.Count )
			{
				AV10SysConnectionConfigSDT = ((SdtSysConnectionConfigSDT)AV11SysConnectionConfigSDTColl.Item(AV15GXV1));
				// Each call overwrites AV9isOK and AV8Errors, so errors from earlier items are not
				// kept. Only the stopping item's errors, or the last item's, reach the caller.
				new savesysconnectionconfig(context ).execute(  AV10SysConnectionConfigSDT,  out  AV9isOK,  out  AV8Errors) ;
				if ( ! AV9isOK )
				{
					if (true) break;
				}
				AV15GXV1 = (int)(AV15GXV1+1);
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context. The run then ends
		/// through ExitApp.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV8Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			AV10SysConnectionConfigSDT = new SdtSysConnectionConfigSDT(context);
			context.Gx_err = 0;
		}

		private int AV15GXV1 ;
		private bool AV9isOK ;
		private bool aP1_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV8Errors ;
		private GXBaseCollection<SdtSysConnectionConfigSDT> AV11SysConnectionConfigSDTColl ;
		private SdtSysConnectionConfigSDT AV10SysConnectionConfigSDT ;
	}

	/// <summary>
	/// GeneXus.Security.API.GAMDetectLoginDeviceAndAutoRegister
	/// </summary>
	public class gamdetectlogindeviceandautoregister : GXProcedure
	{
		/// <summary>
		/// Standalone constructor. Besides its own context and data stores, it looks up the stores
		/// named "GAM" and "Gam"; the cursor helper reports "GAM" as its data store.
		/// </summary>
		public gamdetectlogindeviceandautoregister( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamdetectlogindeviceandautoregister( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The outputs start as an empty GUID and false. aP2_User goes back through the same field,
		/// and it changes only when a matching device user is found.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtSessionSDT aP1_Session ,
							 ref SdtUserSDT aP2_User ,
							 out string aP3_UserGUID ,
							 out bool aP4_UserExist )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9Session = aP1_Session;
			this.AV12User = aP2_User;
			this.AV13UserGUID = "" ;
			this.AV11UserExist = false ;
			initialize();
			executePrivate();
			aP2_User=this.AV12User;
			aP3_UserGUID=this.AV13UserGUID;
			aP4_UserExist=this.AV11UserExist;
		}

		/// <summary>
		/// Returns the existence flag. The out bool from execute is stored in the private field
		/// aP4_UserExist.
		/// </summary>
		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
								SdtSessionSDT aP1_Session ,
								ref SdtUserSDT aP2_User ,
								out string aP3_UserGUID )
		{
			execute(aP0_CacheRepository, aP1_Session, ref aP2_User, out aP3_UserGUID, out aP4_UserExist);
			return AV11UserExist ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtSessionSDT aP1_Session ,
								   ref SdtUserSDT aP2_User ,
								   out string aP3_UserGUID ,
								   out bool aP4_UserExist )
		{
			gamdetectlogindeviceandautoregister objgamdetectlogindeviceandautoregister = new gamdetectlogindeviceandautoregister();
			objgamdetectlogindeviceandautoregister.AV8CacheRepository = aP0_CacheRepository;
			objgamdetectlogindeviceandautoregister.AV9Session = aP1_Session;
			objgamdetectlogindeviceandautoregister.AV12User = aP2_User;
			objgamdetectlogindeviceandautoregister.AV13UserGUID = "" ;
			objgamdetectlogindeviceandautoregister.AV11UserExist = false ;
			objgamdetectlogindeviceandautoregister.context.SetSubmitInitialConfig(context);
			objgamdetectlogindeviceandautoregister.initialize();
			Submit( executePrivateCatch,objgamdetectlogindeviceandautoregister);
			aP2_User=objgamdetectlogindeviceandautoregister.AV12User;
			aP3_UserGUID=this.AV13UserGUID;
			aP4_UserExist=this.AV11UserExist;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try {
				((gamdetectlogindeviceandautoregister)stateInfo).executePrivate();
			} catch ( Exception e ) {
				GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// When Enabletracing is above zero, each stage writes status messages: the start, the
			// repository id, the session JSON, and at the end the user, GUID and flag.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++"+"GAMDetectLoginDeviceAndAutoRegister"+" ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:"+AV9Session.ToJSonString(false, true));
			}
			AV11UserExist = false;
			// Only sessions of type 3 are looked up; the trace text calls this isFromDevice. For
			// any other type the outputs stay empty and false.
			if ( AV9Session.gxTpr_Type == 3 )
			{
				if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+"GAMDetectLoginDeviceAndAutoRegister &isFromDevice: True  -  IsAutoRegisteredUser: "+StringUtil.BoolToStr( AV9Session.gxTpr_User.gxTpr_Isautoregistereduser));
				}
				// Users who are not marked auto-registered skip the query. For them, UserExist
				// stays false even if a device row exists.
				if ( AV9Session.gxTpr_User.gxTpr_Isautoregistereduser )
				{
					/* Using cursor P00M32 */
					pr_default.execute(0, new Object[] {AV9Session.gxTpr_User.gxTpr_Guid});
					// The loop would run until the cursor status is 101, but it breaks on the
					// first row. It therefore only tests whether a matching row exists.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1040UserIsDevice = P00M32_A1040UserIsDevice[0];
						A286UserGUID = P00M32_A286UserGUID[0];
						if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-"+"GAMDetectLoginDeviceAndAutoRegister AutoRegistered User GUID:"+StringUtil.Trim( AV9Session.gxTpr_User.gxTpr_Guid));
						}
						AV11UserExist = true;
						if (true) break;
					}
					// Cursor 0 is closed whether or not a row was found, before the result is
					// used.
					pr_default.close(0);
					if ( AV11UserExist )
					{
						// The GUID comes from the session rather than the fetched row. The query's
						// WHERE clause guarantees that the two are equal.
						AV13UserGUID = AV9Session.gxTpr_User.gxTpr_Guid;
						AV12User.gxTpr_Guid = AV13UserGUID;
					}
				}
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&User:"+AV12User.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-"+"&UserGUID:"+AV13UserGUID);
				context.StatusMessage( "GAMTrace-"+"&UserExist:"+StringUtil.BoolToStr( AV11UserExist));
				context.StatusMessage( "GAMTrace-==++-"+"GAMDetectLoginDeviceAndAutoRegister"+" ====== END !!!");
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV13UserGUID = "";
			scmdbuf = "";
			P00M32_A1040UserIsDevice = new bool[] {false} ;
			P00M32_A286UserGUID = new string[] {""} ;
			A286UserGUID = "";
			// getResults fills the buffer arrays passed here. This is how the row values reach
			// P00M32_A1040UserIsDevice and P00M32_A286UserGUID.
			pr_default = new DataStoreProvider(context, new gamdetectlogindeviceandautoregister__default(),
				new Object[][] {
					new Object[] {
					P00M32_A1040UserIsDevice, P00M32_A286UserGUID
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV13UserGUID ;
		private string scmdbuf ;
		private string A286UserGUID ;
		private bool AV11UserExist ;
		private bool A1040UserIsDevice ;
		private IDataStoreProvider pr_default ;
		private bool[] P00M32_A1040UserIsDevice ;
		private string[] P00M32_A286UserGUID ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtSessionSDT AV9Session ;
		private SdtUserSDT AV12User ;
		private string aP3_UserGUID ;
		private bool aP4_UserExist ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtUserSDT aP2_User ;
	}

	/// <summary>
	/// Cursor helper for the device-user lookup. It defines the SQL and its parameter, and how the
	/// result columns are copied into the procedure's buffers.
	/// </summary>
	public class gamdetectlogindeviceandautoregister__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Column 1 goes into the bool buffer. Column 2, read as up to 40 characters, goes into the
		/// GUID buffer. Any cursor number other than 0 is ignored.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((bool[]) buf[0])[0] = rslt.getBool(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// The field is static, so the cursor definition is built once, on the first getCursors
		/// call, and every helper instance shares it.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00M32 = new Object[] {new ParDef("@AV9Session__User__Guid",GXType.Char,40,0)};
				// The single parameter is the GUID as a 40-character Char. The query keeps only
				// rows with that GUID and UserIsDevice equal to 1, and it reads them WITH
				// (NOLOCK).
				def = new CursorDef[] {
				new CursorDef("P00M32", "SELECT [UserIsDevice], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE ([UserGUID] = @AV9Session__User__Guid) AND ([UserIsDevice] = 1) ORDER BY [UserGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M32, 1, GxCacheFrequency.OFF, false, true)
				};
			 }
		}
	}

}

/*
 * Finds one named connection of a repository identified by its GUID and returns it as a Connection
 * object and as an XML ConnectionCollection, with the credentials re-encrypted. executePrivate
 * runs cursor P00OO2 through pr_default, which initialize binds to the
 * gamrepositoryconnection__default helper and the P00OO2_ buffer arrays. The fetched row lands in
 * those arrays and is copied into the A-prefixed fields. The repository key comes from
 * gamreturnrepositorykey, using the row's version and upgrade columns. If no row matches, isOK
 * stays false and one error is added.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API {
	public class gamrepositoryconnection : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Set to 0 before the cursor loop and to 1 inside it. After the loop it decides whether
		/// the not-found error is reported.
		/// </summary>
		short AV25GXLvl12 ;
		int A1RepId ;
		string AV18RepositoryGUID ;
		string AV9ConnectionName ;
		string AV20ConnectionsXML ;
		string AV22RepGUID ;
		string AV16RepConName ;
		string scmdbuf ;
		string A261RepConName ;
		string A285RepGUID ;
		string A200RepVer ;
		string A201RepUpg ;
		string A307RepConUser ;
		string A264RepConKey ;
		string A290RepConPwd ;
		string A777RepConType ;
		string A776RepConLng ;
		string AV17Repkey ;
		string AV19TextToCrypt ;
		string AV12ConType ;
		bool AV15isOK ;
		IDataStoreProvider pr_default ;
		int[] P00OO2_A1RepId ;
		string[] P00OO2_A261RepConName ;
		string[] P00OO2_A285RepGUID ;
		string[] P00OO2_A200RepVer ;
		string[] P00OO2_A201RepUpg ;
		string[] P00OO2_A307RepConUser ;
		string[] P00OO2_A264RepConKey ;
		string[] P00OO2_A290RepConPwd ;
		string[] P00OO2_A777RepConType ;
		string[] P00OO2_A776RepConLng ;
		SdtConnection aP3_Connection ;
		/// <summary>
		/// These aP fields let executeUdp pass the error out-argument on to execute while returning
		/// AV14Errors as its own result.
		/// </summary>
		string aP4_ConnectionsXML ;
		bool aP5_isOK ;
		GXBaseCollection<SdtErrorSDT> aP6_Errors ;
		GXBaseCollection<SdtConnection> AV10Connections ;
		GXBaseCollection<SdtErrorSDT> AV14Errors ;
		/// <summary>
		/// Both data stores are looked up by name in each constructor. The cursor helper reports
		/// "GAM" as its data store.
		/// </summary>
		IGxDataStore dsGAM;
		IGxDataStore dsDefault;
		SdtConnection AV8Connection ;
		SdtConnection_Property AV11ConnProp ;
		SdtErrorSDT AV13Error ;
		SdtCacheRepository AV21CacheRepository ;
		/// <summary>
		/// This constructor builds its own context and sets IsMain, so cleanup closes connections
		/// only on instances that own their context.
		/// </summary>
		public gamrepositoryconnection( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// This constructor shares the caller's context. With IsMain false, cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public gamrepositoryconnection( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The outputs are set to fresh empty values before the run. After executePrivate they are
		/// copied into the out parameters, so callers always receive non-null objects.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_RepositoryGUID ,
							 string aP2_ConnectionName ,
							 out SdtConnection aP3_Connection ,
							 out string aP4_ConnectionsXML ,
							 out bool aP5_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP6_Errors )
		{
			this.AV21CacheRepository = aP0_CacheRepository;
			this.AV18RepositoryGUID = aP1_RepositoryGUID;
			this.AV9ConnectionName = aP2_ConnectionName;
			this.AV8Connection = new SdtConnection(context) ;
			this.AV20ConnectionsXML = "" ;
			this.AV15isOK = false ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP3_Connection=this.AV8Connection;
			aP4_ConnectionsXML=this.AV20ConnectionsXML;
			aP5_isOK=this.AV15isOK;
			aP6_Errors=this.AV14Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 string aP1_RepositoryGUID ,
														 string aP2_ConnectionName ,
														 out SdtConnection aP3_Connection ,
														 out string aP4_ConnectionsXML ,
														 out bool aP5_isOK )
		{
			execute(aP0_CacheRepository, aP1_RepositoryGUID, aP2_ConnectionName, out aP3_Connection, out aP4_ConnectionsXML, out aP5_isOK, out aP6_Errors);
			return AV14Errors ;
		}

		/// <summary>
		/// Builds a separate instance with its own context, copies the submit settings from this
		/// context, and queues it through Submit with executePrivateCatch as the callback.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_RepositoryGUID ,
								   string aP2_ConnectionName ,
								   out SdtConnection aP3_Connection ,
								   out string aP4_ConnectionsXML ,
								   out bool aP5_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP6_Errors )
		{
			gamrepositoryconnection objgamrepositoryconnection;
			objgamrepositoryconnection = new gamrepositoryconnection();
			objgamrepositoryconnection.AV21CacheRepository = aP0_CacheRepository;
			objgamrepositoryconnection.AV18RepositoryGUID = aP1_RepositoryGUID;
			objgamrepositoryconnection.AV9ConnectionName = aP2_ConnectionName;
			objgamrepositoryconnection.AV8Connection = new SdtConnection(context) ;
			objgamrepositoryconnection.AV20ConnectionsXML = "" ;
			objgamrepositoryconnection.AV15isOK = false ;
			objgamrepositoryconnection.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamrepositoryconnection.context.SetSubmitInitialConfig(context);
			objgamrepositoryconnection.initialize();
			Submit( executePrivateCatch,objgamrepositoryconnection);
			aP3_Connection=this.AV8Connection;
			aP4_ConnectionsXML=this.AV20ConnectionsXML;
			aP5_isOK=this.AV15isOK;
			aP6_Errors=this.AV14Errors;
		}

		/// <summary>
		/// The exception is written to the event log and then rethrown, so a queued run still fails
		/// visibly.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamrepositoryconnection)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Tracing is on only when the cached repository's Enabletracing is positive. The same
			// check guards the closing trace lines.
			if ( AV21CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace"+"-==+GAMRepositoryConnection ====== START ---" );
				context.StatusMessage( "GAMTrace"+"-Parm2:"+AV18RepositoryGUID );
				context.StatusMessage( "GAMTrace"+"-Parm3:"+AV9ConnectionName );
			}
			// These are reset here so that a missing row leaves isOK false and the XML empty.
			AV15isOK = false;
			AV20ConnectionsXML = "";
			AV22RepGUID = StringUtil.Trim( AV18RepositoryGUID);
			AV16RepConName = StringUtil.Trim( AV9ConnectionName);
			// A new collection on each run means the serialized XML holds only this one
			// connection.
			AV10Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			AV25GXLvl12 = 0;
			/* Using cursor P00OO2 */
			pr_default.execute(0, new Object[] {AV22RepGUID, AV16RepConName});
			// Status 101 marks the end of data. The body ends with break, so at most one row is
			// ever handled.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1RepId = P00OO2_A1RepId[0];
				A261RepConName = P00OO2_A261RepConName[0];
				A285RepGUID = P00OO2_A285RepGUID[0];
				A200RepVer = P00OO2_A200RepVer[0];
				A201RepUpg = P00OO2_A201RepUpg[0];
				A307RepConUser = P00OO2_A307RepConUser[0];
				A264RepConKey = P00OO2_A264RepConKey[0];
				A290RepConPwd = P00OO2_A290RepConPwd[0];
				A777RepConType = P00OO2_A777RepConType[0];
				A776RepConLng = P00OO2_A776RepConLng[0];
				A285RepGUID = P00OO2_A285RepGUID[0];
				A200RepVer = P00OO2_A200RepVer[0];
				A201RepUpg = P00OO2_A201RepUpg[0];
				AV25GXLvl12 = 1;
				// Plain assignment starts the XML with the header line. The serialized collection
				// is appended after the connection is complete.
				AV20ConnectionsXML = "<?xml version=\"1.0\"?>" + StringUtil.NewLine( );
				// The returned key is used twice: to encrypt the user name and to decrypt the
				// stored password.
				new gamreturnrepositorykey(context ).execute(  "",  A200RepVer,  "",  A201RepUpg, out  AV17Repkey) ;
				AV8Connection.gxTpr_Name = StringUtil.Trim( AV16RepConName);
				AV8Connection.gxTpr_Repository = StringUtil.Trim( A285RepGUID);
				AV19TextToCrypt = StringUtil.Trim( A307RepConUser);
				// A 6-character checksum of the trimmed user name is appended before encryption,
				// so the encrypted user name carries its own checksum.
				AV19TextToCrypt = StringUtil.Trim( AV19TextToCrypt) + Crypto.CheckSum( AV19TextToCrypt, 6);
				AV8Connection.gxTpr_Username = StringUtil.Trim( Encrypt64( AV19TextToCrypt, AV17Repkey));
				// The stored password is decrypted with the repository key and then encrypted
				// again with the connection's own RepConKey. The returned password therefore
				// depends on that per-connection key, not on the repository key.
				AV8Connection.gxTpr_Userpassword = StringUtil.Trim( Encrypt64( Decrypt64( A290RepConPwd, AV17Repkey), A264RepConKey));
				AV8Connection.gxTpr_Type = A777RepConType;
				AV8Connection.gxTpr_Language = StringUtil.Trim( A776RepConLng);
				// StrCmp is an exact match, so only the type "WebService" gets the six fixed
				// properties. Each property is a new object, so every Add holds its own Id and
				// Value.
				if ( StringUtil.StrCmp(A777RepConType, "WebService") == 0 )
				{
					AV11ConnProp = new SdtConnection_Property(context);
					AV11ConnProp.gxTpr_Id = "WebServicePlatform";
					AV11ConnProp.gxTpr_Value = "Net";
					AV8Connection.gxTpr_Properties.Add(AV11ConnProp, 0);
					AV11ConnProp = new SdtConnection_Property(context);
					AV11ConnProp.gxTpr_Id = "WebServiceTimeout";
					AV11ConnProp.gxTpr_Value = "10";
					AV8Connection.gxTpr_Properties.Add(AV11ConnProp, 0);
					AV11ConnProp = new SdtConnection_Property(context);
					AV11ConnProp.gxTpr_Id = "WebServiceHostName";
					AV11ConnProp.gxTpr_Value = "server_name";
					AV8Connection.gxTpr_Properties.Add(AV11ConnProp, 0);
					AV11ConnProp = new SdtConnection_Property(context);
					AV11ConnProp.gxTpr_Id = "WebServiceHostPort";
					AV11ConnProp.gxTpr_Value = "server_port";
					AV8Connection.gxTpr_Properties.Add(AV11ConnProp, 0);
					AV11ConnProp = new SdtConnection_Property(context);
					AV11ConnProp.gxTpr_Id = "WebServiceHostBaseURL";
					AV11ConnProp.gxTpr_Value = "virtual_directory";
					AV8Connection.gxTpr_Properties.Add(AV11ConnProp, 0);
					AV11ConnProp = new SdtConnection_Property(context);
					AV11ConnProp.gxTpr_Id = "WebServiceHostSecure";
					AV11ConnProp.gxTpr_Value = "False";
					AV8Connection.gxTpr_Properties.Add(AV11ConnProp, 0);
				}
				// The connection is added only after its properties are filled, so the XML element
				// includes them.
				AV10Connections.Add(AV8Connection, 0);
				// The collection is serialized under the root name ConnectionCollection and
				// appended after the header.
				AV20ConnectionsXML += AV10Connections.ToXml(false, true, "ConnectionCollection", "");
				AV15isOK = true;
				break;
			}
			// The cursor is closed on both paths, whether a row was found or not.
			pr_default.close(0);
			if ( AV25GXLvl12 == 0 )
			{
				// Error code 30 is reported, with its text taken from gxdomaingamerrormessages for
				// that code.
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 30;
				AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV13Error.gxTpr_Code);
				AV14Errors.Add(AV13Error, 0);
			}
			if ( AV21CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace"+"-&ConnectionsXML:"+StringUtil.Trim( AV20ConnectionsXML));
				context.StatusMessage( "GAMTrace"+"-&Connection:"+((GxUserType)AV8Connection).ToJSonString(false,true));
				context.StatusMessage( "GAMTrace"+"-&Errors:"+AV14Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace"+"-==-GAMRepositoryConnection ====== END !!!" );
			}
			// cleanup closes cursors, closes connections only when IsMain is set, then calls
			// ExitApp.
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
			// This re-creates the same defaults that execute assigned, then prepares the
			// one-element buffers that the cursor writes into.
			AV8Connection = new SdtConnection(context);
			AV20ConnectionsXML = "";
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV22RepGUID = "";
			AV16RepConName = "";
			AV10Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			scmdbuf = "";
			P00OO2_A1RepId = new int[1] ;
			P00OO2_A261RepConName = new string[] {""} ;
			P00OO2_A285RepGUID = new string[] {""} ;
			P00OO2_A200RepVer = new string[] {""} ;
			P00OO2_A201RepUpg = new string[] {""} ;
			P00OO2_A307RepConUser = new string[] {""} ;
			P00OO2_A264RepConKey = new string[] {""} ;
			P00OO2_A290RepConPwd = new string[] {""} ;
			P00OO2_A777RepConType = new string[] {""} ;
			P00OO2_A776RepConLng = new string[] {""} ;
			A261RepConName = "";
			A285RepGUID = "";
			A200RepVer = "";
			A201RepUpg = "";
			A307RepConUser = "";
			A264RepConKey = "";
			A290RepConPwd = "";
			A777RepConType = "";
			A776RepConLng = "";
			AV17Repkey = "";
			AV19TextToCrypt = "";
			AV12ConType = "";
			AV11ConnProp = new SdtConnection_Property(context);
			AV13Error = new SdtErrorSDT(context);
			// The buffer arrays are listed in SELECT column order. getResults fills them by index,
			// so the two orders must stay aligned.
			pr_default = new DataStoreProvider(context, new gamrepositoryconnection__default(),
				new Object[][] {
					new Object[] {
					P00OO2_A1RepId, P00OO2_A261RepConName, P00OO2_A285RepGUID, P00OO2_A200RepVer, P00OO2_A201RepUpg, P00OO2_A307RepConUser, P00OO2_A264RepConKey, P00OO2_A290RepConPwd, P00OO2_A777RepConType, P00OO2_A776RepConLng
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Supplies the SQL definition, parameters and row reader for cursor P00OO2 to the
	/// DataStoreProvider.
	/// </summary>
	public class gamrepositoryconnection__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		protected void cursorDefinitions( )
		{
			// The definitions are built only on the first call. Later calls reuse the cached
			// array.
			if ( def == null )
			{
				 Object[] prmP00OO2;
				 // The parameter types and sizes (NChar 40 and 120) match the lengths read back
				 // for RepGUID and RepConName in getResults.
				 prmP00OO2 = new Object[] {
				new ParDef("@AV22RepGUID",GXType.NChar,40,0) ,
				new ParDef("@AV16RepConName",GXType.NChar,120,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00OO2", "SELECT TOP 1 T1.[RepId], T1.[RepConName], T2.[RepGUID], T2.[RepVer], T2.[RepUpg], T1.[RepConUser], T1.[RepConKey], T1.[RepConPwd], T1.[RepConType], T1.[RepConLng] FROM (gam.[RepositoryConnection] T1 WITH (NOLOCK) INNER JOIN gam.[Repository] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId]) WHERE (T2.[RepGUID] = @AV22RepGUID) AND (T1.[RepConName] = @AV16RepConName) ORDER BY T1.[RepId], T1.[RepConName] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OO2,1, GxCacheFrequency.OFF ,true,true )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Each column goes into buffer slot 0 of the matching array. The second argument
				// of getString is the maximum length read for that column.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 120);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((string[]) buf[3])[0] = rslt.getString(4, 60);
					((string[]) buf[4])[0] = rslt.getString(5, 60);
					((string[]) buf[5])[0] = rslt.getString(6, 100);
					((string[]) buf[6])[0] = rslt.getString(7, 32);
					((string[]) buf[7])[0] = rslt.getString(8, 254);
					((string[]) buf[8])[0] = rslt.getString(9, 30);
					((string[]) buf[9])[0] = rslt.getString(10, 3);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
		{
			// Parameter binding is left to the base class, which fills the cursor's parameters
			// from parms.
			base.setParameters( cursor ,  rslt ,  parms ) ;
		}

	}

}

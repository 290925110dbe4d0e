/*
 * Picks one entry from the GAM cache connection list and turns it into a client connection
 * descriptor. executePrivate loads the general settings and runs S111, which fetches the list and
 * calls S121 to choose an entry. When either step reports errors, S111 clears them and retries
 * once with the fetch flag set to true. S121 matches by name or repository GUID, or takes the only
 * entry when neither is given. S131 then fills web-service details from the chosen entry's
 * properties. The result is emptied if errors remain, passed to gamsetconnectioncli, and errors
 * from either step are written to the general log.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using System;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API
{
	public class gamgetconnectiongam : GXProcedure
	{
		/// <summary>
		/// Standalone constructor that owns its context, so cleanup closes its connections.
		/// </summary>
		public gamgetconnectiongam( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
            context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor for calls from another procedure; it shares the caller's context and leaves
		/// its connections open at cleanup.
		/// </summary>
		public gamgetconnectiongam( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The three inputs are stored before initialize, which does not reset them; the descriptor
		/// and error collection are recreated there and filled by executePrivate.
		/// </summary>
		public void execute( string aP0_ConName ,
							 string aP1_RepositoryGUID ,
							 bool aP2_ForceMatchValue ,
							 out SdtCacheConnectionCli aP3_CacheConnectionCli ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV12ConName = aP0_ConName;
			this.AV51RepositoryGUID = aP1_RepositoryGUID;
			this.AV56ForceMatchValue = aP2_ForceMatchValue;
			this.AV55CacheConnectionCli = new SdtCacheConnectionCli(context) ;
			this.AV32Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP3_CacheConnectionCli=this.AV55CacheConnectionCli;
			aP4_Errors=this.AV32Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ConName ,
														 string aP1_RepositoryGUID ,
														 bool aP2_ForceMatchValue ,
														 out SdtCacheConnectionCli aP3_CacheConnectionCli )
		{
			// Same run as execute, returning the error collection while the descriptor comes back
			// through the out parameter.
			execute(aP0_ConName, aP1_RepositoryGUID, aP2_ForceMatchValue, out aP3_CacheConnectionCli, out aP4_Errors);
			return AV32Errors ;
		}

		public void executeSubmit( string aP0_ConName ,
								   string aP1_RepositoryGUID ,
								   bool aP2_ForceMatchValue ,
								   out SdtCacheConnectionCli aP3_CacheConnectionCli ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			gamgetconnectiongam objgamgetconnectiongam;
			// Runs on a new standalone instance through Submit; the out values are read from this
			// instance's fields.
			objgamgetconnectiongam = new gamgetconnectiongam();
			objgamgetconnectiongam.AV12ConName = aP0_ConName;
			objgamgetconnectiongam.AV51RepositoryGUID = aP1_RepositoryGUID;
			objgamgetconnectiongam.AV56ForceMatchValue = aP2_ForceMatchValue;
			objgamgetconnectiongam.AV55CacheConnectionCli = new SdtCacheConnectionCli(context) ;
			objgamgetconnectiongam.AV32Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamgetconnectiongam.context.SetSubmitInitialConfig(context);
			objgamgetconnectiongam.initialize();
			Submit( executePrivateCatch,objgamgetconnectiongam);
			aP3_CacheConnectionCli=this.AV55CacheConnectionCli;
			aP4_Errors=this.AV32Errors;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetconnectiongam)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception to the event log and rethrows it.
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Settings come first: S111 passes them to gamgetcacheconnectiongam, and every trace
			// message depends on their tracing flag.
			new gamgetgamgeneralsetting(context ).execute( out  AV54GAMGeneralSettingSDT) ;
			if ( AV54GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMGetConnectionGAM ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV12ConName);
				context.StatusMessage( "GAMTrace-Parm2:"+AV51RepositoryGUID);
				context.StatusMessage( "GAMTrace-Parm3:"+StringUtil.BoolToStr( AV56ForceMatchValue));
			}
			/* Execute user subroutine: 'GETCONNECTIONS' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// Errors left after the retry in S111 discard the partly filled descriptor, so
			// gamsetconnectioncli receives an empty connection instead of a half-copied one.
			if ( AV32Errors.Count > 0 )
			{
				new gamgenerategenerallog(context ).execute(  AV59Pgmname,  "try read Connection:"+AV12ConName+" - Errors:"+AV32Errors.ToJSonString(false)) ;
				AV55CacheConnectionCli = new SdtCacheConnectionCli(context);
			}
			// Called on success and failure alike; its errors only go to the log and are not added
			// to AV32Errors, so the caller sees only lookup errors.
			new gamsetconnectioncli(context ).execute(  AV55CacheConnectionCli, out  AV53Errors2) ;
			if ( AV53Errors2.Count > 0 )
			{
				new gamgenerategenerallog(context ).execute(  AV59Pgmname,  "try set Connection:"+AV12ConName+" - Errors:"+AV53Errors2.ToJSonString(false)) ;
			}
			if ( AV54GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Errors:"+AV32Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-&CacheConnectionCli:"+AV55CacheConnectionCli.gxTpr_Name+" - "+AV55CacheConnectionCli.gxTpr_Repository);
				context.StatusMessage( "GAMTrace-==++-GAMGetConnectionGAM ====== END !!!");
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'GETCONNECTIONS' Routine */
			returnInSub = false;
			// The list comes back through the GXt temporary and is copied into AV45Connections,
			// which S121 reads.
			GXt_objcol_SdtConnection1 = AV45Connections;
			new gamgetcacheconnectiongam(context ).execute(  AV54GAMGeneralSettingSDT,  false, out  AV32Errors, out  GXt_objcol_SdtConnection1) ;
			AV45Connections = GXt_objcol_SdtConnection1;
			// S121 runs only after a fetch with no errors; an error from the fetch or from S121
			// itself leads to the retry below.
			if ( AV32Errors.Count == 0 )
			{
				/* Execute user subroutine: 'READCONNECTION' */
				S121 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			if ( AV32Errors.Count > 0 )
			{
				// Clearing first means only the retry's outcome is left in AV32Errors; if the
				// second fetch or its S121 also fails, those errors reach executePrivate.
				AV32Errors.Clear();
				GXt_objcol_SdtConnection1 = AV45Connections;
				new gamgetcacheconnectiongam(context ).execute(  AV54GAMGeneralSettingSDT,  true, out  AV32Errors, out  GXt_objcol_SdtConnection1) ;
				AV45Connections = GXt_objcol_SdtConnection1;
				if ( AV32Errors.Count == 0 )
				{
					/* Execute user subroutine: 'READCONNECTION' */
					S121 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
		}

		protected void S121( )
		{
			/* 'READCONNECTION' Routine */
			returnInSub = false;
			// AV47ConOK records whether an entry was copied into the descriptor, which decides the
			// fallback and error 30 below.
			AV47ConOK = false;
			// With neither a name nor a GUID, only a list of exactly one entry is accepted; zero
			// or several entries give error code 1.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ConName)) && String.IsNullOrEmpty(StringUtil.RTrim( AV51RepositoryGUID)) )
			{
				if ( AV45Connections.Count == 1 )
				{
					AV60GXV1 = 1;
					while ( AV60GXV1 <= AV45Connections.Count )
					{
						// Each copy marks the descriptor as not trusted and expiring.
						// AV49Connection must still hold the chosen entry afterwards, because S131
						// reads that entry's properties.
						AV49Connection = ((SdtConnection)AV45Connections.Item(AV60GXV1));
						AV55CacheConnectionCli.gxTpr_Key = AV49Connection.gxTpr_Key;
						AV55CacheConnectionCli.gxTpr_Name = AV49Connection.gxTpr_Name;
						AV55CacheConnectionCli.gxTpr_Repository = AV49Connection.gxTpr_Repository;
						AV55CacheConnectionCli.gxTpr_Username = AV49Connection.gxTpr_Username;
						AV55CacheConnectionCli.gxTpr_Userpassword = AV49Connection.gxTpr_Userpassword;
						AV55CacheConnectionCli.gxTpr_Type = AV49Connection.gxTpr_Type;
						AV55CacheConnectionCli.gxTpr_Language = AV49Connection.gxTpr_Language;
						AV55CacheConnectionCli.gxTpr_Trusted = false;
						AV55CacheConnectionCli.gxTpr_Expires = true;
						AV47ConOK = true;
						AV60GXV1 = (int)(AV60GXV1+1);
					}
					/* Execute user subroutine: 'READCONNECTIONTYPEPROPERTIES' */
					S131 ();
					if (returnInSub) return;
				}
				else
				{
					AV50Error = new SdtErrorSDT(context);
					AV50Error.gxTpr_Code = 1;
					AV50Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV50Error.gxTpr_Code);
					AV32Errors.Add(AV50Error, 0);
				}
			}
			else
			{
				AV61GXV2 = 1;
				// Scans in list order and takes the first entry whose name equals AV12ConName or
				// whose repository equals AV51RepositoryGUID; the break stops at that first hit.
				while ( AV61GXV2 <= AV45Connections.Count )
				{
					AV49Connection = ((SdtConnection)AV45Connections.Item(AV61GXV2));
					if ( ( StringUtil.StrCmp(AV49Connection.gxTpr_Name, AV12ConName) == 0 ) || ( StringUtil.StrCmp(AV49Connection.gxTpr_Repository, AV51RepositoryGUID) == 0 ) )
					{
						AV55CacheConnectionCli.gxTpr_Key = AV49Connection.gxTpr_Key;
						AV55CacheConnectionCli.gxTpr_Name = AV49Connection.gxTpr_Name;
						AV55CacheConnectionCli.gxTpr_Repository = AV49Connection.gxTpr_Repository;
						AV55CacheConnectionCli.gxTpr_Username = AV49Connection.gxTpr_Username;
						AV55CacheConnectionCli.gxTpr_Userpassword = AV49Connection.gxTpr_Userpassword;
						AV55CacheConnectionCli.gxTpr_Type = AV49Connection.gxTpr_Type;
						AV55CacheConnectionCli.gxTpr_Language = AV49Connection.gxTpr_Language;
						AV55CacheConnectionCli.gxTpr_Trusted = false;
						AV55CacheConnectionCli.gxTpr_Expires = true;
						/* Execute user subroutine: 'READCONNECTIONTYPEPROPERTIES' */
						S131 ();
						if (returnInSub) return;
						AV47ConOK = true;
						if (true) break;
					}
					AV61GXV2 = (int)(AV61GXV2+1);
				}
				if ( ! AV47ConOK )
				{
					// With ForceMatchValue false and exactly one entry, the remembered-user cookie
					// is removed and that entry is used. Example: name "A" against a list holding
					// only "B" yields "B"; with ForceMatchValue true the same call yields error
					// 30.
					if ( ! AV56ForceMatchValue && ( AV45Connections.Count == 1 ) )
					{
						new gamcookieapi(context ).execute( "rem", "GAMRememberUser", ref AV52Text, (DateTime)(DateTime.MinValue), ref AV53Errors2) ;
						AV63GXV3 = 1;
						while ( AV63GXV3 <= AV45Connections.Count )
						{
							AV49Connection = ((SdtConnection)AV45Connections.Item(AV63GXV3));
							AV55CacheConnectionCli.gxTpr_Key = AV49Connection.gxTpr_Key;
							AV55CacheConnectionCli.gxTpr_Name = AV49Connection.gxTpr_Name;
							AV55CacheConnectionCli.gxTpr_Repository = AV49Connection.gxTpr_Repository;
							AV55CacheConnectionCli.gxTpr_Username = AV49Connection.gxTpr_Username;
							AV55CacheConnectionCli.gxTpr_Userpassword = AV49Connection.gxTpr_Userpassword;
							AV55CacheConnectionCli.gxTpr_Type = AV49Connection.gxTpr_Type;
							AV55CacheConnectionCli.gxTpr_Language = AV49Connection.gxTpr_Language;
							AV55CacheConnectionCli.gxTpr_Trusted = false;
							AV55CacheConnectionCli.gxTpr_Expires = true;
							AV47ConOK = true;
							AV63GXV3 = (int)(AV63GXV3+1);
						}
						/* Execute user subroutine: 'READCONNECTIONTYPEPROPERTIES' */
						S131 ();
						if (returnInSub) return;
						if ( AV54GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-GAMGetConnectionGAM- Return unique connection.");
						}
					}
					// Still unmatched, because the match was forced or the list has zero or
					// several entries: error code 30.
					if ( ! AV47ConOK )
					{
						AV50Error = new SdtErrorSDT(context);
						AV50Error.gxTpr_Code = 30;
						AV50Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV50Error.gxTpr_Code);
						AV32Errors.Add(AV50Error, 0);
					}
				}
			}
		}

		protected void S131( )
		{
			/* 'READCONNECTIONTYPEPROPERTIES' Routine */
			returnInSub = false;
			// A blank type is treated as "LAN", which needs no further properties.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV55CacheConnectionCli.gxTpr_Type)) )
			{
				AV55CacheConnectionCli.gxTpr_Type = "LAN";
			}
			if ( StringUtil.StrCmp(AV55CacheConnectionCli.gxTpr_Type, "LAN") != 0 )
			{
				// For WebService, each property whose Id is a known key sets one field; unknown
				// Ids are skipped, and a repeated Id overwrites the earlier value.
				if ( StringUtil.StrCmp(AV55CacheConnectionCli.gxTpr_Type, "WebService") == 0 )
				{
					AV64GXV4 = 1;
					while ( AV64GXV4 <= AV49Connection.gxTpr_Properties.Count )
					{
						AV46ConnProp = ((SdtConnection_Property)AV49Connection.gxTpr_Properties.Item(AV64GXV4));
						if ( StringUtil.StrCmp(AV46ConnProp.gxTpr_Id, "WebServicePlatform") == 0 )
						{
							AV55CacheConnectionCli.gxTpr_Webservice.gxTpr_Platform = AV46ConnProp.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV46ConnProp.gxTpr_Id, "WebServiceTimeout") == 0 )
						{
							// The value is parsed with "." as the decimal separator and then
							// truncated by the int cast, so "30.9" gives 30.
							AV55CacheConnectionCli.gxTpr_Webservice.gxTpr_Timeout = (int)(NumberUtil.Val( AV46ConnProp.gxTpr_Value, "."));
						}
						else if ( StringUtil.StrCmp(AV46ConnProp.gxTpr_Id, "WebServiceHostName") == 0 )
						{
							AV55CacheConnectionCli.gxTpr_Webservice.gxTpr_Host.gxTpr_Name = StringUtil.Trim( AV46ConnProp.gxTpr_Value);
						}
						else if ( StringUtil.StrCmp(AV46ConnProp.gxTpr_Id, "WebServiceHostPort") == 0 )
						{
							AV55CacheConnectionCli.gxTpr_Webservice.gxTpr_Host.gxTpr_Port = (int)(NumberUtil.Val( AV46ConnProp.gxTpr_Value, "."));
						}
						else if ( StringUtil.StrCmp(AV46ConnProp.gxTpr_Id, "WebServiceHostBaseURL") == 0 )
						{
							AV55CacheConnectionCli.gxTpr_Webservice.gxTpr_Host.gxTpr_Baseurl = StringUtil.Trim( AV46ConnProp.gxTpr_Value);
						}
						else if ( StringUtil.StrCmp(AV46ConnProp.gxTpr_Id, "WebServiceHostSecure") == 0 )
						{
							AV55CacheConnectionCli.gxTpr_Webservice.gxTpr_Host.gxTpr_Secureprotocol = BooleanUtil.Val( AV46ConnProp.gxTpr_Value);
						}
						AV64GXV4 = (int)(AV64GXV4+1);
					}
				}
				else
				{
					// Any type other than LAN or WebService gives error code 31. That error
					// triggers the retry in S111, and if it persists, executePrivate empties the
					// descriptor.
					AV50Error = new SdtErrorSDT(context);
					AV50Error.gxTpr_Code = 31;
					AV50Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV50Error.gxTpr_Code);
					AV32Errors.Add(AV50Error, 0);
				}
			}
		}

		/// <summary>
		/// Closes connections only for a standalone instance, then calls ExitApp.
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
			AV55CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV32Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV54GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV59Pgmname = "";
			AV53Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV45Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			GXt_objcol_SdtConnection1 = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			AV49Connection = new SdtConnection(context);
			AV50Error = new SdtErrorSDT(context);
			AV52Text = "";
			Gx_date = DateTime.MinValue;
			AV46ConnProp = new SdtConnection_Property(context);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			// AV59Pgmname is the source name passed to gamgenerategenerallog in executePrivate.
			AV59Pgmname = "GAMGetConnectionGAM";
			Gx_date = DateTimeUtil.Today( context);
			AV59Pgmname = "GAMGetConnectionGAM";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Loop counters for the three list walks in S121 and the property walk in S131.
		/// </summary>
		private int AV60GXV1 ;
		private int AV61GXV2 ;
		private int AV63GXV3 ;
		private int AV64GXV4 ;
		private string AV12ConName ;
		private string AV51RepositoryGUID ;
		private string AV59Pgmname ;
		private string AV52Text ;
		private DateTime Gx_date ;
		private bool AV56ForceMatchValue ;
		/// <summary>
		/// Exit flag that S111 checks after each S121 call.
		/// </summary>
		private bool returnInSub ;
		private bool AV47ConOK ;
		private SdtCacheConnectionCli aP3_CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private GXBaseCollection<SdtConnection> AV45Connections ;
		private GXBaseCollection<SdtConnection> GXt_objcol_SdtConnection1 ;
		private GXBaseCollection<SdtErrorSDT> AV32Errors ;
		private GXBaseCollection<SdtErrorSDT> AV53Errors2 ;
		private SdtCacheConnectionCli AV55CacheConnectionCli ;
		private SdtConnection AV49Connection ;
		private SdtConnection_Property AV46ConnProp ;
		private SdtErrorSDT AV50Error ;
		private SdtGAMGeneralSettingSDT AV54GAMGeneralSettingSDT ;
	}

}

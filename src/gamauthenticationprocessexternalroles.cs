/*
 * Brings a user's roles in line with the role names returned by an external authentication. When
 * the authentication's Function is AuthenticationAndRoles, the user's existing roles are removed,
 * each non-blank external role is added, and a main role is set if an addition reported one.
 * Otherwise roles are only removed for a user flagged by both AV21UserExist and AV22UserIsDlt.
 * Errors from the helper procedures are merged into one collection, and isUpdateRoles tells the
 * caller whether anything was deleted or added. When tracing is enabled on the cache repository,
 * inputs and results are printed as status messages.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Security.API
{
	public class gamauthenticationprocessexternalroles : GXProcedure
	{
		public gamauthenticationprocessexternalroles( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamauthenticationprocessexternalroles( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Outputs are reset before the run and copied from fields afterwards; initialize replaces
		/// AV12Errors with a new empty collection before executePrivate starts.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
                             SdtCacheRepository_Authentication aP1_AuthenticationType ,
                             SdtGAMExternalAuthenticationOutputSDT aP2_GAMExternalAuthenticationOutputSDT ,
                             string aP3_UserGUID ,
                             bool aP4_UserExist ,
                             bool aP5_UserIsDlt ,
                             out bool aP6_isUpdateRoles ,
                             out GXBaseCollection<SdtErrorSDT> aP7_Errors )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV8AuthenticationType = aP1_AuthenticationType;
			this.AV14GAMExternalAuthenticationOutputSDT = aP2_GAMExternalAuthenticationOutputSDT;
			this.AV20UserGUID = aP3_UserGUID;
			this.AV21UserExist = aP4_UserExist;
			this.AV22UserIsDlt = aP5_UserIsDlt;
			this.AV16isUpdateRoles = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP6_isUpdateRoles=this.AV16isUpdateRoles;
			aP7_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Returns the error collection directly; the out argument for errors is stored in the
		/// aP7_Errors field and not used further.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                         SdtCacheRepository_Authentication aP1_AuthenticationType ,
                                                         SdtGAMExternalAuthenticationOutputSDT aP2_GAMExternalAuthenticationOutputSDT ,
                                                         string aP3_UserGUID ,
                                                         bool aP4_UserExist ,
                                                         bool aP5_UserIsDlt ,
                                                         out bool aP6_isUpdateRoles )
		{
			execute(aP0_CacheRepository, aP1_AuthenticationType, aP2_GAMExternalAuthenticationOutputSDT, aP3_UserGUID, aP4_UserExist, aP5_UserIsDlt, out aP6_isUpdateRoles, out aP7_Errors);
			return AV12Errors ;
		}

		/// <summary>
		/// Copies every input into a new instance with its own context, initializes it, and passes
		/// it to Submit as the state for executePrivateCatch.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
									SdtCacheRepository_Authentication aP1_AuthenticationType ,
									SdtGAMExternalAuthenticationOutputSDT aP2_GAMExternalAuthenticationOutputSDT ,
									string aP3_UserGUID ,
									bool aP4_UserExist ,
									bool aP5_UserIsDlt ,
									out bool aP6_isUpdateRoles ,
									out GXBaseCollection<SdtErrorSDT> aP7_Errors )
		{
			gamauthenticationprocessexternalroles objgamauthenticationprocessexternalroles;
			objgamauthenticationprocessexternalroles = new gamauthenticationprocessexternalroles();
			objgamauthenticationprocessexternalroles.AV9CacheRepository = aP0_CacheRepository;
			objgamauthenticationprocessexternalroles.AV8AuthenticationType = aP1_AuthenticationType;
			objgamauthenticationprocessexternalroles.AV14GAMExternalAuthenticationOutputSDT = aP2_GAMExternalAuthenticationOutputSDT;
			objgamauthenticationprocessexternalroles.AV20UserGUID = aP3_UserGUID;
			objgamauthenticationprocessexternalroles.AV21UserExist = aP4_UserExist;
			objgamauthenticationprocessexternalroles.AV22UserIsDlt = aP5_UserIsDlt;
			objgamauthenticationprocessexternalroles.AV16isUpdateRoles = false ;
			objgamauthenticationprocessexternalroles.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamauthenticationprocessexternalroles.context.SetSubmitInitialConfig(context);
			objgamauthenticationprocessexternalroles.initialize();
			Submit( executePrivateCatch,objgamauthenticationprocessexternalroles);
			aP6_isUpdateRoles=this.AV16isUpdateRoles;
			aP7_Errors=this.AV12Errors;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamauthenticationprocessexternalroles)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and rethrown so the caller still sees
				// the failure.
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Any Enabletracing value above zero turns on these trace lines; zero or less prints
			// nothing.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMAuthenticationProcessExternalRoles ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Str( (decimal)(AV9CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:" + AV8AuthenticationType.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm3:" + AV14GAMExternalAuthenticationOutputSDT.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm4:" + AV20UserGUID);
				context.StatusMessage( "GAMTrace-Parm5:" + AV21UserExist.ToString());
				context.StatusMessage( "GAMTrace-Parm6:" + StringUtil.BoolToStr( AV22UserIsDlt));
			}
			AV16isUpdateRoles = false;
			// The Function name is compared exactly; any other value skips rebuilding the roles.
			if ( StringUtil.StrCmp(AV8AuthenticationType.gxTpr_Function, "AuthenticationAndRoles") == 0 )
			{
				GXt_int1 = AV10CountDeletedRoles;
				// Existing roles are deleted before any are added; the number deleted comes back
				// through the temporary GXt_int1 and is kept in AV10CountDeletedRoles.
				new gamauthenticationdeleteuserroles(context ).execute(  AV9CacheRepository,  AV20UserGUID, out  GXt_int1) ;
				AV10CountDeletedRoles = GXt_int1;
				// HasMainRole and MainRoleId are passed by reference to every add call, so
				// whichever addition sets them last decides the main role used after the loop.
				AV15HasMainRole = false;
				AV17MainRoleId = 0;
				AV11CountNewRoles = 0;
				// The collection is 1-based, so the index runs from 1 to Count inclusive and an
				// empty list skips the loop.
				AV25GXV1 = 1;
				while ( AV25GXV1 <= AV14GAMExternalAuthenticationOutputSDT.gxTpr_External_roles.Count )
				{
					AV18Role_Txt = (string)(AV14GAMExternalAuthenticationOutputSDT.gxTpr_External_roles.Item(AV25GXV1));
					// Entries that are empty after right-trimming are skipped and not counted;
					// with roles admin, a blank, and sales, two adds run and AV11CountNewRoles
					// ends at 2.
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV18Role_Txt)) )
					{
						// The counter rises before the add call, so an addition that returns
						// errors still counts toward isUpdateRoles.
						AV11CountNewRoles = (short)(AV11CountNewRoles+1);
						AV19RoleExtId = AV18Role_Txt;
						new gamauthenticationadduserrole(context ).execute(  AV9CacheRepository,  AV20UserGUID,  AV19RoleExtId, ref  AV15HasMainRole, ref  AV17MainRoleId, out  AV13Errors2) ;
						// Errors from each addition are appended to AV12Errors instead of stopping
						// the loop, so later roles are still processed.
						if ( AV13Errors2.Count > 0 )
						{
							new gamconcaterrors(context ).execute( ref  AV12Errors,  AV13Errors2) ;
						}
					}
					AV25GXV1 = (int)(AV25GXV1+1);
				}
				// The main role is set once, after all additions, using the id left in
				// AV17MainRoleId.
				if ( AV15HasMainRole )
				{
					new gamsetusermainrole(context ).execute(  AV9CacheRepository,  AV20UserGUID,  AV17MainRoleId, out  AV13Errors2) ;
					if ( AV13Errors2.Count > 0 )
					{
						new gamconcaterrors(context ).execute( ref  AV12Errors,  AV13Errors2) ;
					}
				}
			}
			else
			{
				// Without the roles function, roles are removed only when both flags are true;
				// otherwise nothing changes and no counts move.
				if ( AV21UserExist && AV22UserIsDlt )
				{
					GXt_int1 = AV10CountDeletedRoles;
					new gamauthenticationdeleteuserroles(context ).execute(  AV9CacheRepository,  AV20UserGUID, out  GXt_int1) ;
					AV10CountDeletedRoles = GXt_int1;
				}
			}
			// For example, deleting 3 old roles and adding none yields true, while deleting 0 and
			// adding 0 leaves the flag false.
			if ( ( AV10CountDeletedRoles != 0 ) || ( AV11CountNewRoles != 0 ) )
			{
				AV16isUpdateRoles = true;
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&isUpdateRoles:" + StringUtil.BoolToStr( AV16isUpdateRoles));
				context.StatusMessage( "GAMTrace-&Errors:" + AV12Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMAuthenticationProcessExternalRoles ====== END !!!");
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
			// Because execute runs initialize after setting AV12Errors, this empty collection is
			// the one that collects errors and is returned.
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV18Role_Txt = "";
			AV19RoleExtId = "";
			AV13Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			context.Gx_err = 0;
		}

		private short AV10CountDeletedRoles ;
		private short AV11CountNewRoles ;
		private short GXt_int1 ;
		private int AV25GXV1 ;
		private long AV17MainRoleId ;
		private string AV20UserGUID ;
		private bool AV21UserExist ;
		private bool AV22UserIsDlt ;
		private bool AV16isUpdateRoles ;
		private bool AV15HasMainRole ;
		private string AV18Role_Txt ;
		private string AV19RoleExtId ;
		private bool aP6_isUpdateRoles ;
		private GXBaseCollection<SdtErrorSDT> aP7_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors2 ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheRepository_Authentication AV8AuthenticationType ;
		private SdtGAMExternalAuthenticationOutputSDT AV14GAMExternalAuthenticationOutputSDT ;
	}

}

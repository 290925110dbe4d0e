/*
 * Looks up a named authentication type in a cached repository and returns a generic description of
 * it. The description holds the type and, for types named "Saml20", the logout URL and the single
 * logout endpoint. The name is trimmed and lowercased, then compared against each cached
 * authentication in order, and the first match decides the result and ends the scan. A blank name
 * or no match returns an object with no fields set by this code. execute, executeUdp and
 * executeSubmit all feed the same executePrivate, which reads the cache passed in and does not
 * modify it.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using System.Data.Common;
namespace GeneXus.Security.API
{
	public class gamgetauthtypelogouturlgivenauthtypename : GXProcedure
	{
		/// <summary>
		/// One-based position in the Authentications collection during the scan.
		/// </summary>
		private int AV15GXV1 ;
		private String AV8UserAutTypeName ;
		private SdtAuthenticationTypeGenericSDT aP2_AutType ;
		private SdtAuthenticationTypeGenericSDT AV9AutType ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheRepository_Authentication AV12AuthenticationType ;
		public gamgetauthtypelogouturlgivenauthtypename( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgetauthtypelogouturlgivenauthtypename( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 String aP1_UserAutTypeName ,
							 out SdtAuthenticationTypeGenericSDT aP2_AutType )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV8UserAutTypeName = aP1_UserAutTypeName;
			// initialize runs next and replaces this object, so the returned object is the one
			// created in initialize or in executePrivate.
			this.AV9AutType = new SdtAuthenticationTypeGenericSDT(context) ;
			initialize();
			executePrivate();
			aP2_AutType=this.AV9AutType;
		}

		public SdtAuthenticationTypeGenericSDT executeUdp( SdtCacheRepository aP0_CacheRepository ,
															String aP1_UserAutTypeName )
		{
			execute(aP0_CacheRepository, aP1_UserAutTypeName, out aP2_AutType);
			return AV9AutType ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   String aP1_UserAutTypeName ,
								   out SdtAuthenticationTypeGenericSDT aP2_AutType )
		{
			gamgetauthtypelogouturlgivenauthtypename objgamgetauthtypelogouturlgivenauthtypename;
			objgamgetauthtypelogouturlgivenauthtypename = new gamgetauthtypelogouturlgivenauthtypename();
			objgamgetauthtypelogouturlgivenauthtypename.AV11CacheRepository = aP0_CacheRepository;
			objgamgetauthtypelogouturlgivenauthtypename.AV8UserAutTypeName = aP1_UserAutTypeName;
			objgamgetauthtypelogouturlgivenauthtypename.AV9AutType = new SdtAuthenticationTypeGenericSDT(context) ;
			objgamgetauthtypelogouturlgivenauthtypename.context.SetSubmitInitialConfig(context);
			objgamgetauthtypelogouturlgivenauthtypename.initialize();
			Submit( executePrivateCatch,objgamgetauthtypelogouturlgivenauthtypename);
			aP2_AutType=this.AV9AutType;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamgetauthtypelogouturlgivenauthtypename)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// RTrim makes an all-blank name count as empty, and in that case the cache is not
			// read.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8UserAutTypeName)) )
			{
				AV9AutType = new SdtAuthenticationTypeGenericSDT();
			}
			else
			{
				AV15GXV1 = 1;
				while ( AV15GXV1 <= AV11CacheRepository.gxTpr_Authentications.Count )
				{
					AV12AuthenticationType = ((SdtCacheRepository_Authentication)AV11CacheRepository.gxTpr_Authentications.Item(AV15GXV1));
					// Only the input is trimmed and lowercased; the cached name is compared
					// exactly as stored, so a match needs a lowercase cached name.
					if ( StringUtil.StrCmp(AV12AuthenticationType.gxTpr_Name, StringUtil.Trim( StringUtil.Lower( AV8UserAutTypeName))) == 0 )
					{
						AV9AutType.gxTpr_Type = AV12AuthenticationType.gxTpr_Type;
						// Types other than "Saml20" stop here with only Type filled in.
						if ( StringUtil.StrCmp(AV9AutType.gxTpr_Type, "Saml20") != 0 )
						{
							break;
						}
						// A local site URL S gives the logout URL S/saml/gam/signout, and the
						// endpoint is copied unchanged from the SAML settings.
						AV9AutType.gxTpr_Logouturl = AV12AuthenticationType.gxTpr_Saml.gxTpr_Localsiteurl+"/saml/gam/signout";
						AV9AutType.gxTpr_Logoutendpoint = AV12AuthenticationType.gxTpr_Saml.gxTpr_Singlelogoutendpoint;
						break;
					}
					AV15GXV1 = (int)(AV15GXV1+1);
				}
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
			// Default result for a blank or unmatched name.
			AV9AutType = new SdtAuthenticationTypeGenericSDT(context);
			AV12AuthenticationType = new SdtCacheRepository_Authentication(context);
			context.Gx_err = 0;
		}

	}

}

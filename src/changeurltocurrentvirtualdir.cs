/*
 * Rewrites a redirect URL so that its path becomes the script path of the current web request,
 * keeping scheme and host. The rewrite happens only when gamiswebapplication reports a web
 * application; otherwise the URL is returned as given. The script path is trimmed, loses one
 * leading slash and goes through cleanscriptpath. It then replaces everything after the first
 * slash that follows the host.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Cryptography;
using GeneXus.Mail;
using GeneXus.Web.Security;
using GxClasses.Helpers;
using GeneXus.Metadata;
using GeneXus.Diagnostics;
namespace GeneXus.Security.API
{
	public class changeurltocurrentvirtualdir : GXProcedure
	{
		/// <summary>
		/// Owns its context and sets IsMain, so cleanup closes the connections it opened.
		/// </summary>
		public changeurltocurrentvirtualdir( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public changeurltocurrentvirtualdir( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           ref string aP1_RedirURL )
		{
			this.AV13CacheRepository = aP0_CacheRepository;
			this.AV10RedirURL = aP1_RedirURL;
			// initialize must run first because it creates the request object that the script path
			// is read from.
			initialize();
			executePrivate();
			aP1_RedirURL=this.AV10RedirURL;
		}

		public string executeUdp( SdtCacheRepository aP0_CacheRepository )
		{
			execute(aP0_CacheRepository, ref aP1_RedirURL);
			return AV10RedirURL ;
		}

		/// <summary>
		/// Works on a new instance seeded from this context by SetSubmitInitialConfig, then copies
		/// that instance's AV10RedirURL back.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 ref string aP1_RedirURL )
		{
			changeurltocurrentvirtualdir objchangeurltocurrentvirtualdir;
			objchangeurltocurrentvirtualdir = new changeurltocurrentvirtualdir();
			objchangeurltocurrentvirtualdir.AV13CacheRepository = aP0_CacheRepository;
			objchangeurltocurrentvirtualdir.AV10RedirURL = aP1_RedirURL;
			objchangeurltocurrentvirtualdir.context.SetSubmitInitialConfig(context);
			objchangeurltocurrentvirtualdir.initialize();
			Submit( executePrivateCatch,objchangeurltocurrentvirtualdir);
			aP1_RedirURL=objchangeurltocurrentvirtualdir.AV10RedirURL;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((changeurltocurrentvirtualdir)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				this.context.StatusMessage( "GAMTrace-==+++ChangeURLToCurrentVirtualDir ====== START ---");
				this.context.StatusMessage( "GAMTrace-Parm1:"+AV13CacheRepository.ToJSonString(false, true));
				this.context.StatusMessage( "GAMTrace-Parm2:"+AV10RedirURL);
			}
			if ( new GeneXus.Security.API.gamiswebapplication(context).executeUdp( ) )
			{
				AV15ScriptPath = StringUtil.Trim( AV9HttpRequest.ScriptPath);
				if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
				{
					this.context.StatusMessage( "GAMTrace-&BaseUrl:"+StringUtil.Trim( AV9HttpRequest.BaseURL));
					this.context.StatusMessage( "GAMTrace-&ScriptPath:"+AV15ScriptPath);
				}
				if ( StringUtil.StrCmp(StringUtil.Substring( AV15ScriptPath, 1, 1), "/") == 0 )
				{
					AV15ScriptPath = StringUtil.Substring( AV15ScriptPath, 2, StringUtil.Len( AV15ScriptPath));
				}
				new GeneXus.Security.API.cleanscriptpath(context ).execute( ref  AV15ScriptPath) ;
				AV11pos = (short)(StringUtil.StringSearch( AV10RedirURL, "//", 1));
				AV11pos = (short)(AV11pos+2);
				AV12pos2 = (short)(StringUtil.StringSearch( AV10RedirURL, "/", AV11pos));
				if ( AV12pos2 == 0 )
				{
					/* 'INSERT SCRIPT PATH AT END' */
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV15ScriptPath)) ) )
					{
						AV10RedirURL = AV10RedirURL+"/"+StringUtil.Trim( AV15ScriptPath);
					}
				}
				else if ( AV12pos2 == StringUtil.Len( AV10RedirURL) )
				{
					/* 'REPLACE SCRIPT PATH AT END' */
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15ScriptPath)) )
					{
						AV10RedirURL = StringUtil.Substring( AV10RedirURL, 1, StringUtil.Len( AV10RedirURL)-1);
					}
					else
					{
						AV10RedirURL = StringUtil.Trim( AV10RedirURL)+StringUtil.Trim( AV15ScriptPath);
					}
				}
				else
				{
					/* 'REPLACE SCRIPT PATH IN MIDDLE' */
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15ScriptPath)) )
					{
						AV10RedirURL = StringUtil.Substring( AV10RedirURL, 1, AV12pos2-1);
					}
					else
					{
						AV10RedirURL = StringUtil.Substring( AV10RedirURL, 1, AV12pos2)+StringUtil.Trim( AV15ScriptPath);
					}
				}
			}
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				this.context.StatusMessage( "GAMTrace-&RedirURL:"+AV10RedirURL);
				this.context.StatusMessage( "GAMTrace-==++-ChangeURLToCurrentVirtualDir ====== END !!!");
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
			AV15ScriptPath = "";
			AV9HttpRequest = new GeneXus.Http.Server.GxHttpRequest( context);
			context.Gx_err = 0;
		}

		private short AV11pos ;
		private short AV12pos2 ;
		private string AV10RedirURL ;
		private string AV15ScriptPath ;
		private string aP1_RedirURL ;
		private GeneXus.Http.Server.GxHttpRequest AV9HttpRequest ;
		private SdtCacheRepository AV13CacheRepository ;
	}

}

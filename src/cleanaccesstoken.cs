/*
 * Removes a leading "OAuth " or "Bearer " scheme word, matched case-insensitively, from an access
 * token, and adds error 114 to an error list when only spaces are left. execute copies the token
 * in, resets state through initialize, runs executePrivate and copies the cleaned token and the
 * errors back out; executeUdp wraps execute and returns only the errors. executeSubmit prepares a
 * separate instance and hands it to Submit, whose background run goes through executePrivateCatch.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
	public class cleanaccesstoken : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and data stores and sets IsMain, so cleanup later
		/// closes the connections it opened.
		/// </summary>
		public cleanaccesstoken( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false );
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves IsMain false, so the caller's
		/// connections stay open after cleanup.
		/// </summary>
		public cleanaccesstoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_AccessToken ,
                           out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV10AccessToken = aP0_AccessToken;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP0_AccessToken=this.AV10AccessToken;
			aP1_Errors=this.AV9Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( ref string aP0_AccessToken )
		{
			execute(ref aP0_AccessToken, out aP1_Errors);
			return AV9Errors ;
		}

		public void executeSubmit( ref string aP0_AccessToken ,
                                 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			cleanaccesstoken objcleanaccesstoken;
			objcleanaccesstoken = new cleanaccesstoken();
			objcleanaccesstoken.AV10AccessToken = aP0_AccessToken;
			objcleanaccesstoken.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objcleanaccesstoken.context.SetSubmitInitialConfig(context);
			objcleanaccesstoken.initialize();
			Submit( executePrivateCatch,objcleanaccesstoken);
			// The token is read back from the submitted copy, so the caller keeps its own; the
			// errors come from this instance, not from the background run.
			aP0_AccessToken=objcleanaccesstoken.AV10AccessToken;
			aP1_Errors=this.AV9Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((cleanaccesstoken)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// StringUtil.Substring is 1-based. For "Bearer abc", the first six characters "bearer"
			// fail the OAuth test, the first seven match "bearer ", and Substring from position 8
			// leaves "abc". Only one prefix is removed.
			if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Substring( AV10AccessToken, 1, 6)), "oauth ") == 0 )
			{
				AV10AccessToken = StringUtil.Substring( AV10AccessToken, 7, StringUtil.Len( AV10AccessToken));
			}
			else if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Substring( AV10AccessToken, 1, 7)), "bearer ") == 0 )
			{
				AV10AccessToken = StringUtil.Substring( AV10AccessToken, 8, StringUtil.Len( AV10AccessToken));
			}
			// RTrim makes a token of only trailing spaces count as empty; the emptied token is
			// still returned alongside the error.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV10AccessToken)) )
			{
				AV8Error = new SdtErrorSDT(context);
				AV8Error.gxTpr_Code = 114;
				AV8Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV8Error.gxTpr_Code));
				AV9Errors.Add(AV8Error, 0);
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
			// Replaces the collection made in execute, so the caller receives this list, which
			// starts empty on every run.
			AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV8Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private String AV10AccessToken ;
		private String aP0_AccessToken ;
		private SdtErrorSDT AV8Error ;
	}

}

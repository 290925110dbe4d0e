	/*
	 * Reports whether an access token has the standard GAM shape: a length of at most 120
	 * characters, with exactly two parts when it is split on "!". The execute methods copy the
	 * token into a field, run initialize and then executePrivate, and return the flag.
	 */
	using System;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Resources;
	using GeneXus.Apps.GAMCommon;
	using GeneXus.Configuration;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Application;
	using GeneXus.Mail;
	using GeneXus.Mail.GAMEMailPublisher;
	using GeneXus.Search;
	using GeneXus.Storage;
	namespace GeneXus.Security.API
{
	public class isgamstandartoken : GXProcedure
	{
		public isgamstandartoken( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}
		public isgamstandartoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The flag starts as false, so any token that fails either test yields false.
		/// </summary>
		public void execute( string aP0_AccessToken ,
							 out bool aP1_isGAMStandarToken )
		{
			this.AV8AccessToken = aP0_AccessToken;
			this.AV10isGAMStandarToken = false;
			initialize();
			executePrivate();
			aP1_isGAMStandarToken=this.AV10isGAMStandarToken;
		}

		public bool executeUdp( string aP0_AccessToken )
		{
			execute(aP0_AccessToken, out aP1_isGAMStandarToken);
			return AV10isGAMStandarToken ;
		}

		/// <summary>
		/// The out value is read from this instance's field, not from the submitted instance, so it
		/// does not reflect the background run.
		/// </summary>
		public void executeSubmit( string aP0_AccessToken ,
								   out bool aP1_isGAMStandarToken )
		{
			isgamstandartoken objisgamstandartoken;
			objisgamstandartoken = new isgamstandartoken();
			objisgamstandartoken.AV8AccessToken = aP0_AccessToken;
			objisgamstandartoken.AV10isGAMStandarToken = false;
			objisgamstandartoken.context.SetSubmitInitialConfig(context);
			objisgamstandartoken.initialize();
			Submit( executePrivateCatch,objisgamstandartoken);
			aP1_isGAMStandarToken=this.AV10isGAMStandarToken;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((isgamstandartoken)stateInfo).executePrivate();
			}
			catch ( Exception exc )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk", exc);
				throw;
			}
		}

		void executePrivate( )
		{
			AV10isGAMStandarToken = false;
			// Examples: "abc!def" splits into two parts and gives true; "a!b!c" gives three parts
			// and "abc" gives one, so both give false. Any token longer than 120 characters gives
			// false without being split.
			if ( StringUtil.Len( AV8AccessToken) <= 120 )
			{
				// The backslash escapes "!" in the regular expression. Trimming leaves this
				// pattern unchanged.
				AV11SplitString = "\\!";
				AV9aTokenSplit = GxRegex.Split( AV8AccessToken, StringUtil.Trim( AV11SplitString));
				if ( AV9aTokenSplit.Count == 2 )
				{
					AV10isGAMStandarToken = true;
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
			AV11SplitString = "";
			AV9aTokenSplit = new GxSimpleCollection<string>();
			context.Gx_err = 0;
		}

		private bool AV10isGAMStandarToken ;
		private string AV8AccessToken ;
		private string AV11SplitString ;
		private bool aP1_isGAMStandarToken ;
		private GxSimpleCollection<string> AV9aTokenSplit ;
	}

}

/*
 * Turns an external language tag into a short lowercase language code. It trims and lowercases the
 * tag, then keeps what precedes its first underscore, or its first slash when there is no
 * underscore, or its first three characters when neither appears. execute converts in place and
 * returns the code through its out parameter, executeUdp returns it as a value, and executeSubmit
 * runs a fresh instance in the background.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	public class gamconvertexternallanguage : GXProcedure
	{
		public gamconvertexternallanguage( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamconvertexternallanguage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_LanguageExt ,
							 out string aP1_Language )
		{
			this.AV9LanguageExt = aP0_LanguageExt;
			this.AV8Language = "" ;
			initialize();
			executePrivate();
			aP1_Language=this.AV8Language;
		}

		public string executeUdp( string aP0_LanguageExt )
		{
			execute(aP0_LanguageExt, out aP1_Language);
			return AV8Language ;
		}

		public void executeSubmit( string aP0_LanguageExt ,
								   out string aP1_Language )
		{
			gamconvertexternallanguage objgamconvertexternallanguage;
			objgamconvertexternallanguage = new gamconvertexternallanguage();
			objgamconvertexternallanguage.AV9LanguageExt = aP0_LanguageExt;
			objgamconvertexternallanguage.AV8Language = "" ;
			objgamconvertexternallanguage.context.SetSubmitInitialConfig(context);
			objgamconvertexternallanguage.initialize();
			Submit( executePrivateCatch,objgamconvertexternallanguage);
			aP1_Language=this.AV8Language;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamconvertexternallanguage)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV11UserLanguage = StringUtil.Lower( StringUtil.Trim( AV9LanguageExt));
			AV10NumChar = 0;
			// StringSearch returns a 1-based position, or 0 when the character is absent, so the
			// slash is looked for only when no underscore exists.
			AV10NumChar = (short)(StringUtil.StringSearch( AV11UserLanguage, "_", 1));
			if ( AV10NumChar == 0 )
			{
				AV10NumChar = (short)(StringUtil.StringSearch( AV11UserLanguage, "/", 1));
			}
			// Converts the separator position into the prefix length: "en_US" becomes "en_us", the
			// underscore is at 3, and keeping 2 characters gives "en".
			if ( AV10NumChar > 1 )
			{
				AV10NumChar = (short)(AV10NumChar-1);
			}
			// With no separator the first three characters are kept, so "Spanish" yields "spa".
			if ( AV10NumChar == 0 )
			{
				AV8Language = StringUtil.Substring( AV11UserLanguage, 1, 3);
			}
			else
			{
				AV8Language = StringUtil.Substring( AV11UserLanguage, 1, (int)(AV10NumChar));
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only a standalone instance, built by the parameterless constructor, closes the
			// context's connections; a context shared by a caller is left open.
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
			AV8Language = "";
			AV11UserLanguage = "";
			context.Gx_err = 0;
		}

		private short AV10NumChar ;
		private string AV9LanguageExt ;
		private string AV8Language ;
		private string AV11UserLanguage ;
		private string aP1_Language ;
	}

}

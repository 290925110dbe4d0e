/*
 * Checks a user's data against the repository's required-field settings and reports each missing
 * required field. For each of 13 fields, a false Has flag on the parameter together with a true
 * Required flag on the cached repository adds an error with code 60. That error's message is the
 * code's description formatted with the localized field name. CompleteUserDataOK starts true and
 * turns false once any error is collected. When the repository's tracing level is above zero,
 * status messages log the input at the start and the result at the end.
 */
using System;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encode;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.XMLWebService;
using GeneXus.Http;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Programs;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	public class gamuservalidrequireddatarepository : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context, and IsMain true makes cleanup close its
		/// connections.
		/// </summary>
		public gamuservalidrequireddatarepository( )
		{
			context = (IGxContext)(new GxContext( ));
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Uses the caller's context as is, without cloning, and IsMain false leaves its
		/// connections open for the caller.
		/// </summary>
		public gamuservalidrequireddatarepository( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtValidRequiredDataParSDT aP1_ValidRequiredDataPar ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors ,
                           out bool aP3_CompleteUserDataOK )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV14ValidRequiredDataPar = aP1_ValidRequiredDataPar;
			// initialize replaces this collection in the next step, so the errors handed back are
			// the list initialize created and executePrivate filled.
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			this.AV9CompleteUserDataOK = false ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV11Errors;
			aP3_CompleteUserDataOK=this.AV9CompleteUserDataOK;
		}

		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                SdtValidRequiredDataParSDT aP1_ValidRequiredDataPar ,
                                out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			// The completeness flag lands in a private field used as the out target and is then
			// returned, while the error list still comes back through aP2_Errors.
			execute(aP0_CacheRepository, aP1_ValidRequiredDataPar, out aP2_Errors, out aP3_CompleteUserDataOK);
			return AV9CompleteUserDataOK ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtValidRequiredDataParSDT aP1_ValidRequiredDataPar ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors ,
                                 out bool aP3_CompleteUserDataOK )
		{
			gamuservalidrequireddatarepository objgamuservalidrequireddatarepository;
			objgamuservalidrequireddatarepository = new gamuservalidrequireddatarepository();
			objgamuservalidrequireddatarepository.AV8CacheRepository = aP0_CacheRepository;
			objgamuservalidrequireddatarepository.AV14ValidRequiredDataPar = aP1_ValidRequiredDataPar;
			objgamuservalidrequireddatarepository.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamuservalidrequireddatarepository.AV9CompleteUserDataOK = false ;
			// The submitted instance has its own context, and this copies the caller's submit
			// settings into it before initialize runs.
			objgamuservalidrequireddatarepository.context.SetSubmitInitialConfig(context);
			objgamuservalidrequireddatarepository.initialize();
			Submit( executePrivateCatch,objgamuservalidrequireddatarepository);
			aP2_Errors=this.AV11Errors;
			aP3_CompleteUserDataOK=this.AV9CompleteUserDataOK;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamuservalidrequireddatarepository)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log, then rethrown with its original stack
				// trace.
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Any Enabletracing value above zero turns tracing on, so 0 or a negative value
			// silences both the start and end messages.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMUserValidRequiredDataRepository ====== START ---");
				context.StatusMessage( "GAMTrace-Parm2:"+AV14ValidRequiredDataPar.ToJSonString(false, true));
			}
			// Starts as true and only a non-empty error list turns it false, so a repository that
			// requires no fields always yields true with no errors.
			AV9CompleteUserDataOK = true;
			// Email is the only check with an exception: the auth types Twitter and AppleID are
			// exempt, compared as exact strings with StrCmp. Example: Hasemail false,
			// Requiredemail true and type AppleID adds nothing, while the same flags with any
			// other type add a code 60 error for Email.
			if ( ! AV14ValidRequiredDataPar.gxTpr_Hasemail && AV8CacheRepository.gxTpr_Requiredemail && StringUtil.StrCmp(AV14ValidRequiredDataPar.gxTpr_Userauttypetype, "Twitter") != 0 && StringUtil.StrCmp(AV14ValidRequiredDataPar.gxTpr_Userauttypetype, "AppleID") != 0 )
			{
				// A new error object is created for each failing field instead of refilling
				// AV10Error, so each entry added is its own object.
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				// The description for code 60 comes from gxdomaingamerrormessages. Its first
				// placeholder gets the localized field label from GetMessage, and the other eight
				// arguments are empty strings.
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code)), context.GetMessage( "Email", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			// First name and every later field have no auth-type exception: an error is added
			// whenever the Has flag is false and the repository requires the field.
			if ( ! AV14ValidRequiredDataPar.gxTpr_Hasfirstname && AV8CacheRepository.gxTpr_Requiredfirstname )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code)), context.GetMessage( "First name", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ! AV14ValidRequiredDataPar.gxTpr_Haslastname && AV8CacheRepository.gxTpr_Requiredlastname )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code)), context.GetMessage( "Last name", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			// Example: Hasbirthday false with Requiredbirthday true adds one error whose message
			// is the code 60 text filled with the localized "Birthday". With Requiredbirthday
			// false, a missing birthday is accepted.
			if ( ! AV14ValidRequiredDataPar.gxTpr_Hasbirthday && AV8CacheRepository.gxTpr_Requiredbirthday )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code)), context.GetMessage( "Birthday", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ! AV14ValidRequiredDataPar.gxTpr_Hasgender && AV8CacheRepository.gxTpr_Requiredgender )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code)), context.GetMessage( "Gender", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			// The checks are independent, so missing phone and city with both required give two
			// separate code 60 errors, not one.
			if ( ! AV14ValidRequiredDataPar.gxTpr_Hasphone && AV8CacheRepository.gxTpr_Requiredphone )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code)), context.GetMessage( "Phone", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ! AV14ValidRequiredDataPar.gxTpr_Hasaddress && AV8CacheRepository.gxTpr_Requiredaddress )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code)), context.GetMessage( "Address", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ! AV14ValidRequiredDataPar.gxTpr_Hascity && AV8CacheRepository.gxTpr_Requiredcity )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code)), context.GetMessage( "City", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ! AV14ValidRequiredDataPar.gxTpr_Hasstate && AV8CacheRepository.gxTpr_Requiredstate )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code)), context.GetMessage( "State", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			// "Post Code", with its space, is the key passed to GetMessage for this field's label.
			if ( ! AV14ValidRequiredDataPar.gxTpr_Haspostcode && AV8CacheRepository.gxTpr_Requiredpostcode )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code)), context.GetMessage( "Post Code", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ! AV14ValidRequiredDataPar.gxTpr_Haslanguage && AV8CacheRepository.gxTpr_Requiredlanguage )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code)), context.GetMessage( "Language", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ! AV14ValidRequiredDataPar.gxTpr_Hastimezone && AV8CacheRepository.gxTpr_Requiredtimezone )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code)), context.GetMessage( "TimeZone", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			// Code 60 is shared by all 13 checks, so it is the message text that tells which field
			// is missing.
			if ( ! AV14ValidRequiredDataPar.gxTpr_Hasphoto && AV8CacheRepository.gxTpr_Requiredphoto )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code)), context.GetMessage( "Photo", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			// An error from any of the checks flips the flag, and an empty list keeps the initial
			// true.
			if ( AV11Errors.Count > 0 )
			{
				AV9CompleteUserDataOK = false;
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// The end-of-run trace reports the final flag and the whole error list as JSON.
				context.StatusMessage( "GAMTrace-&CompleteUserDataOK:"+StringUtil.BoolToStr( AV9CompleteUserDataOK));
				context.StatusMessage( "GAMTrace-&Errors:"+AV11Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMUserValidRequiredDataRepository ====== END ---");
			}
			// cleanup ends the run here: it closes connections only for a standalone instance,
			// then calls ExitApp.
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
			// Because execute calls this after setting AV11Errors, the list the checks append to
			// is empty when they begin.
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private bool AV9CompleteUserDataOK ;
		/// <summary>
		/// aP2_Errors and aP3_CompleteUserDataOK serve as out targets when executeUdp calls
		/// execute.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private bool aP3_CompleteUserDataOK ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		/// <summary>
		/// Supplies the Required flags and the tracing level; this procedure only reads it.
		/// </summary>
		private SdtCacheRepository AV8CacheRepository ;
		private SdtErrorSDT AV10Error ;
		/// <summary>
		/// Carries the per-user Has flags and the authentication type that decides the email
		/// exemption.
		/// </summary>
		private SdtValidRequiredDataParSDT AV14ValidRequiredDataPar ;
	}

}

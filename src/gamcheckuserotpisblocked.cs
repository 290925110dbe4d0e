/*
 * Decides whether a user's OTP lock is still in force, from how many times it has been locked and
 * when the last lock happened, and reports error 420 while it stays locked. Each public entry
 * point copies its inputs into instance fields and calls initialize to build an empty error
 * collection. It then runs executePrivate, which sets the flag and errors and always finishes with
 * cleanup. executeUdp hands the error collection back as its return value, while executeSubmit
 * runs the same logic on a separate instance through Submit. When the repository enables tracing,
 * the inputs are written as status messages before the check and the results after it.
 */
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.Common;
using GeneXus.Application;
namespace GeneXus.Security.API
{
    public class gamcheckuserotpisblocked : GXProcedure
    {
        /// <summary>
        /// Standalone constructor: it creates its own context and loads the data stores, and
        /// setting IsMain to true makes cleanup close that context's connections.
        /// </summary>
        public gamcheckuserotpisblocked()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("Modern", false);
        }

        /// <summary>
        /// Used when another program calls this one: it shares the caller's context, so IsMain
        /// stays false and cleanup leaves the caller's connections open.
        /// </summary>
        public gamcheckuserotpisblocked(IGxContext context)
        {
            this.context = context;
            IsMain = false;
        }

        public void execute(SdtCacheRepository aP0_CacheRepository ,
                            SdtCacheRepository_Authentication aP1_AuthenticationType ,
                            DateTime aP2_UserOTPLastLockedDate ,
                            short aP3_UserOTPNumberLocked ,
                            out bool aP4_UserOTPIsLocked ,
                            out GXBaseCollection<SdtErrorSDT> aP5_Errors )
        {
            this.AV9CacheRepository = aP0_CacheRepository;
            this.AV8AuthenticationType = aP1_AuthenticationType;
            this.AV13UserOTPLastLockedDate = aP2_UserOTPLastLockedDate;
            this.AV14UserOTPNumberLocked = aP3_UserOTPNumberLocked;
            this.AV12UserOTPIsLocked = false ;
            // initialize, called on the next line, replaces this collection, so the errors
            // returned are always a new collection filled only by this run.
            this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            initialize();
            executePrivate();
            aP4_UserOTPIsLocked=this.AV12UserOTPIsLocked;
            aP5_Errors=this.AV11Errors;
        }

        public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                         SdtCacheRepository_Authentication aP1_AuthenticationType ,
                                                         DateTime aP2_UserOTPLastLockedDate ,
                                                         short aP3_UserOTPNumberLocked ,
                                                         out bool aP4_UserOTPIsLocked )
        {
            // The field aP5_Errors only receives the out value; the same collection is returned so
            // callers get the errors as the result.
            execute(aP0_CacheRepository, aP1_AuthenticationType, aP2_UserOTPLastLockedDate, aP3_UserOTPNumberLocked, out aP4_UserOTPIsLocked, out aP5_Errors);
            return AV11Errors ;
        }

        public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                   SdtCacheRepository_Authentication aP1_AuthenticationType ,
                                   DateTime aP2_UserOTPLastLockedDate ,
                                   short aP3_UserOTPNumberLocked ,
                                   out bool aP4_UserOTPIsLocked ,
                                   out GXBaseCollection<SdtErrorSDT> aP5_Errors )
        {
            gamcheckuserotpisblocked objgamcheckuserotpisblocked;
            // Builds a separate instance with its own context from the parameterless constructor.
            // It copies the inputs onto that instance and applies the caller's submit
            // configuration before handing it to Submit.
            objgamcheckuserotpisblocked = new gamcheckuserotpisblocked();
            objgamcheckuserotpisblocked.AV9CacheRepository = aP0_CacheRepository;
            objgamcheckuserotpisblocked.AV8AuthenticationType = aP1_AuthenticationType;
            objgamcheckuserotpisblocked.AV13UserOTPLastLockedDate = aP2_UserOTPLastLockedDate;
            objgamcheckuserotpisblocked.AV14UserOTPNumberLocked = aP3_UserOTPNumberLocked;
            objgamcheckuserotpisblocked.AV12UserOTPIsLocked = false ;
            objgamcheckuserotpisblocked.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            objgamcheckuserotpisblocked.context.SetSubmitInitialConfig(context);
            objgamcheckuserotpisblocked.initialize();
            Submit( executePrivateCatch,objgamcheckuserotpisblocked);
            aP4_UserOTPIsLocked=this.AV12UserOTPIsLocked;
            aP5_Errors=this.AV11Errors;
        }

        protected void executePrivateCatch( object stateInfo)
        {
            try
            {
                ((gamcheckuserotpisblocked)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                // Logs the exception to the event log, then rethrows with throw; so the original
                // stack trace is kept.
                GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk",e);
                throw;
            }
        }

        void executePrivate( )
        {
            // The date in the trace uses 12- or 24-hour format, depending on the language's
            // time_fmt property.
            if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-==+++GAMCheckUserOTPIsBlocked ====== START ---");
               context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9CacheRepository.gxTpr_Id), 9, 0)));
               context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.Trim( AV8AuthenticationType.gxTpr_Name));
               context.StatusMessage( "GAMTrace-Parm3:"+context.localUtil.TToC( AV13UserOTPLastLockedDate, 10, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), 1, "/", ":", " "));
               context.StatusMessage( "GAMTrace-Parm4:"+StringUtil.Str( (decimal)(AV14UserOTPNumberLocked), 3, 0));
            }
            // The flag starts as locked and only the two unlocking branches below clear it, so
            // every path that adds error 420 returns true.
            AV12UserOTPIsLocked = true;
            // A lock count of zero or less means there is no lock: the flag is cleared with no
            // error, whatever the date.
            if ( AV14UserOTPNumberLocked > 0 )
            {
               // An automatic unlock time of zero means a lock never expires by itself, so the
               // user stays locked and gets error 420.
               if ( AV8AuthenticationType.gxTpr_Otp.gxTpr_Automaticotpunlocktime == 0 )
               {
                  AV10Error = new SdtErrorSDT(context);
                  AV10Error.gxTpr_Code = 420;
                  AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code);
                  AV11Errors.Add(AV10Error, 0);
               }
               else if ( DateTimeUtil.TAdd( AV13UserOTPLastLockedDate, 60*AV8AuthenticationType.gxTpr_Otp.gxTpr_Automaticotpunlocktime) < DateTimeUtil.Now( context) )
               {
                  // The unlock time is multiplied by 60 and added as seconds. With a setting of
                  // 10, a lock at 12:00:00 plus 600 seconds ends at 12:10:00, and only a current
                  // time strictly later unlocks.
                  AV12UserOTPIsLocked = false;
               }
               else
               {
                  // The lock period is still running (the current time is at or before expiry), so
                  // the user stays locked with error 420.
                  AV10Error = new SdtErrorSDT(context);
                  AV10Error.gxTpr_Code = 420;
                  AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code);
                  AV11Errors.Add(AV10Error, 0);
               }
            }
            else
            {
               AV12UserOTPIsLocked = false;
            }
            // Traces the final flag and the errors, serialized as JSON, after the decision.
            if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&UserOTPIsLocked:"+StringUtil.BoolToStr( AV12UserOTPIsLocked));
               context.StatusMessage( "GAMTrace-&Errors:"+AV11Errors.ToJSonString(false));
               context.StatusMessage( "GAMTrace-==++-GAMCheckUserOTPIsBlocked ====== END !!!");
            }
            cleanup();
         }

         public override void cleanup( )
         {
            CloseOpenCursors();
            // Connections are closed only by the standalone instance that owns its context;
            // ExitApp runs in both cases.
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
            // Resets the error objects for this run; Gx_err is set to 0 to clear any earlier error
            // state on the context.
            AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
            AV10Error = new SdtErrorSDT(context);
            /* GeneXus formulas. */
            context.Gx_err = 0;
         }

         private short AV14UserOTPNumberLocked ;
         private DateTime AV13UserOTPLastLockedDate ;
         private bool AV12UserOTPIsLocked ;
         private bool aP4_UserOTPIsLocked ;
         private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
         private GXBaseCollection<SdtErrorSDT> AV11Errors ;
         private SdtCacheRepository AV9CacheRepository ;
         private SdtCacheRepository_Authentication AV8AuthenticationType ;
         private SdtErrorSDT AV10Error ;
    }

}

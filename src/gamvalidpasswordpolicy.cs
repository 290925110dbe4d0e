/*
 * Checks a candidate password against a security policy. When an old password value is supplied
 * and every check passes, it also enforces the minimum time between changes and the password
 * history, then stores the old value in the history table. execute copies its inputs into fields,
 * and initialize builds empty collections, the policy object and the data store provider.
 * executePrivate then runs the checks in order and appends each failure to the Errors collection.
 * The policy comes either from the user, through gamgetsecuritypolicy, or by id, through
 * securitypolicyapi. History rows are read, trimmed and inserted through the three cursors defined
 * in gamvalidpasswordpolicy__default, all against the GAM data store.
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
    public class gamvalidpasswordpolicy : GXProcedure
    {
        /// <summary>
        /// The standalone constructor owns its context (IsMain is true), so cleanup closes its
        /// connections. Both constructors look up the GAM data stores.
        /// </summary>
        public gamvalidpasswordpolicy()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Gam");
            IsMain = true;
            context.SetDefaultTheme("Modern", false);
        }

        /// <summary>
        /// Shares the caller's context; because IsMain is false, cleanup leaves the connections
        /// open.
        /// </summary>
        public gamvalidpasswordpolicy(IGxContext context)
        {
            this.context = context;
            IsMain = false;
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Gam");
        }

        public void execute(SdtCacheRepository aP0_CacheRepository ,
                            int aP1_SecPolId ,
                            string aP2_UserGUID ,
                            DateTime aP3_UserDateLastChgPwd ,
                            string aP4_UserPassword ,
                            string aP5_OldPassword ,
                            out GXBaseCollection<SdtErrorSDT> aP6_Errors )
        {
            this.AV13CacheRepository = aP0_CacheRepository;
            this.AV26SecPolId = aP1_SecPolId;
            this.AV14UserGUID = aP2_UserGUID;
            this.AV33UserDateLastChgPwd = aP3_UserDateLastChgPwd;
            this.AV21UserPassword = aP4_UserPassword;
            this.AV32OldPassword = aP5_OldPassword;
            // initialize replaces this collection right after, so each run reports into a new,
            // empty collection.
            this.AV27Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            initialize();
            executePrivate();
            aP6_Errors=this.AV27Errors;
        }

        public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                         int aP1_SecPolId ,
                                                         string aP2_UserGUID ,
                                                         DateTime aP3_UserDateLastChgPwd ,
                                                         string aP4_UserPassword ,
                                                         string aP5_OldPassword )
        {
            // Returns the error collection instead of using an out parameter; the field aP6_Errors
            // only receives the out value.
            execute(aP0_CacheRepository, aP1_SecPolId, aP2_UserGUID, aP3_UserDateLastChgPwd, aP4_UserPassword, aP5_OldPassword, out aP6_Errors);
            return AV27Errors ;
        }

        public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                   int aP1_SecPolId ,
                                   string aP2_UserGUID ,
                                   DateTime aP3_UserDateLastChgPwd ,
                                   string aP4_UserPassword ,
                                   string aP5_OldPassword ,
                                   out GXBaseCollection<SdtErrorSDT> aP6_Errors )
        {
            gamvalidpasswordpolicy objgamvalidpasswordpolicy;
            // Runs the validation through Submit on a separate instance that has its own context,
            // configured from the caller's.
            objgamvalidpasswordpolicy = new gamvalidpasswordpolicy();
            objgamvalidpasswordpolicy.AV13CacheRepository = aP0_CacheRepository;
            objgamvalidpasswordpolicy.AV26SecPolId = aP1_SecPolId;
            objgamvalidpasswordpolicy.AV14UserGUID = aP2_UserGUID;
            objgamvalidpasswordpolicy.AV33UserDateLastChgPwd = aP3_UserDateLastChgPwd;
            objgamvalidpasswordpolicy.AV21UserPassword = aP4_UserPassword;
            objgamvalidpasswordpolicy.AV32OldPassword = aP5_OldPassword;
            objgamvalidpasswordpolicy.AV27Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            objgamvalidpasswordpolicy.context.SetSubmitInitialConfig(context);
            objgamvalidpasswordpolicy.initialize();
            Submit( executePrivateCatch,objgamvalidpasswordpolicy);
            aP6_Errors=this.AV27Errors;
        }

        protected void executePrivateCatch( object stateInfo)
        {
            try
            {
                ((gamvalidpasswordpolicy)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                // Logs the exception and rethrows it, keeping the original stack trace.
                GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk",e);
                throw;
            }
        }

        void executePrivate( )
        {
            // When the repository requires a password, a null, empty or all-blank password fails
            // at once with error 64 and no policy is loaded. cleanup has to be called before this
            // early return because the one at the end of the method is skipped.
            if ( AV13CacheRepository.gxTpr_Requiredpassword )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21UserPassword)) || StringUtil.Len( StringUtil.Trim( AV21UserPassword)) == 0 )
               {
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 64;
                  AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
                  AV27Errors.Add(AV12Error, 0);
                  cleanup();
                  return  ;
               }
            }
            // A policy id of 0 means the policy is resolved from the user GUID; any other id is
            // loaded with the Display action. Errors from either call are appended but do not stop
            // the checks, which then run against whatever the policy object holds.
            if ( AV26SecPolId == 0 )
            {
               new gamgetsecuritypolicy(context ).execute(  AV13CacheRepository,  AV14UserGUID, out  AV19SecurityPolicy, out  AV28Errors2) ;
               new gamconcaterrors(context ).execute( ref  AV27Errors,  AV28Errors2) ;
            }
            else
            {
               AV19SecurityPolicy.gxTpr_Id = AV26SecPolId;
               new securitypolicyapi(context ).execute( "Display",  AV19SecurityPolicy, out  AV28Errors2) ;
               new gamconcaterrors(context ).execute( ref  AV27Errors,  AV28Errors2) ;
            }
            // Length check; the message is formatted with the required minimum written as a
            // trimmed number of up to two digits.
            if ( StringUtil.Len( AV21UserPassword) < AV19SecurityPolicy.gxTpr_Minimumlengthpassword )
            {
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 141;
               AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code), StringUtil.LTrimStr( (decimal)(AV19SecurityPolicy.gxTpr_Minimumlengthpassword), 2, 0), "", "", "", "", "", "", "", "");
               AV27Errors.Add(AV12Error, 0);
            }
            // Each character-class check runs only when its minimum is above zero and adds its own
            // code, so several can fail together. Example: with a minimum of 2 digits, the
            // password Abc1 gives one \d match, and 1 < 2 gives error 142.
            if ( AV19SecurityPolicy.gxTpr_Minimumnumericcharacterspassword > 0 )
            {
               AV30RegexMatchCollection = GxRegex.Matches(AV21UserPassword, "\\d");
               if ( AV30RegexMatchCollection.Count < AV19SecurityPolicy.gxTpr_Minimumnumericcharacterspassword )
               {
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 142;
                  AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code), StringUtil.LTrimStr( (decimal)(AV19SecurityPolicy.gxTpr_Minimumnumericcharacterspassword), 2, 0), "", "", "", "", "", "", "", "");
                  AV27Errors.Add(AV12Error, 0);
               }
            }
            if ( AV19SecurityPolicy.gxTpr_Minimumuppercasecharacterspassword > 0 )
            {
               // The pattern [A-Z] counts only the unaccented capitals A to Z, so accented
               // capitals do not count toward this minimum.
               AV30RegexMatchCollection = GxRegex.Matches(AV21UserPassword, "[A-Z]");
               if ( AV30RegexMatchCollection.Count < AV19SecurityPolicy.gxTpr_Minimumuppercasecharacterspassword )
               {
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 143;
                  AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code), StringUtil.LTrimStr( (decimal)(AV19SecurityPolicy.gxTpr_Minimumuppercasecharacterspassword), 2, 0), "", "", "", "", "", "", "", "");
                  AV27Errors.Add(AV12Error, 0);
               }
            }
            if ( AV19SecurityPolicy.gxTpr_Minimumspecialcharacterspassword > 0 )
            {
               // Special characters are those that match neither \d nor \w, so letters and digits
               // never count toward this minimum.
               AV30RegexMatchCollection = GxRegex.Matches(AV21UserPassword, "[^\\d\\w]");
               if ( AV30RegexMatchCollection.Count < AV19SecurityPolicy.gxTpr_Minimumspecialcharacterspassword )
               {
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 144;
                  AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code), StringUtil.LTrimStr( (decimal)(AV19SecurityPolicy.gxTpr_Minimumspecialcharacterspassword), 2, 0), "", "", "", "", "", "", "", "");
                  AV27Errors.Add(AV12Error, 0);
               }
            }
            // History rules apply only when every check so far passed and an old password value is
            // given. The old value is compared with the output of gamhash below and stored
            // unchanged in history, so it is expected in hashed form.
            if ( AV27Errors.Count == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV32OldPassword)) )
            {
               AV34Now = DateTimeUtil.Now( context);
               // The minimum time is multiplied by 60 and added as seconds to the date of the last
               // change. Example: with a setting of 30, a last change at 10:00:00 gives 10:30:00,
               // so any change before then fails with error 160.
               if ( AV19SecurityPolicy.gxTpr_Minimumtimetochangepasswords > 0 && ( DateTimeUtil.TAdd( AV33UserDateLastChgPwd, 60*AV19SecurityPolicy.gxTpr_Minimumtimetochangepasswords) > AV34Now ) )
               {
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 160;
                  AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
                  AV27Errors.Add(AV12Error, 0);
               }
               if ( AV27Errors.Count == 0 )
               {
                  // The hash algorithm name falls back to "sh5" when A1102UserPwdEncryption is
                  // blank; initialize sets that field to an empty string.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( A1102UserPwdEncryption)) || String.IsNullOrEmpty(StringUtil.RTrim( A1102UserPwdEncryption)) )
                  {
                     AV36UserPwdEncription = "sh5";
                  }
                  else
                  {
                     AV36UserPwdEncription = A1102UserPwdEncryption;
                  }
                  GXt_char1 = AV29GAMUsrPwd;
                  // The new password is hashed as the trimmed GUID followed by the trimmed
                  // password. The old value and the history entries must be built the same way for
                  // the comparisons below to match.
                  new gamhash(context ).execute(  AV36UserPwdEncription,  StringUtil.Trim( AV14UserGUID)+StringUtil.Trim( AV21UserPassword), out  GXt_char1) ;
                  AV29GAMUsrPwd = GXt_char1;
                  // Reusing the current password gives error 145, and the history scan is then
                  // skipped.
                  if ( StringUtil.StrCmp(AV29GAMUsrPwd, AV32OldPassword) == 0 )
                  {
                     AV12Error = new SdtErrorSDT(context);
                     AV12Error.gxTpr_Code = 145;
                     AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
                     AV27Errors.Add(AV12Error, 0);
                  }
                  else if ( AV19SecurityPolicy.gxTpr_Maximumpasswordhistoryentries > 0 )
                  {
                     // Reads the user's history newest first under UPDLOCK, which holds update
                     // locks on the rows read until the transaction ends, while they are compared
                     // and trimmed.
                     AV11CountPwds = 0;
                     /* Using cursor P000Q2 */
                     pr_default.execute(0, new Object[] {AV14UserGUID});
                     while ( (pr_default.getStatus(0) != 101) )
                     {
                        A286UserGUID = P000Q2_A286UserGUID[0];
                        A76UserHisPwdPwd = P000Q2_A76UserHisPwdPwd[0];
                        A75UserHisPwdDate = P000Q2_A75UserHisPwdDate[0];
                        // The first Maximumpasswordhistoryentries rows are compared with the new
                        // hash, and older rows are deleted by their key. Example: with a limit of
                        // 3 and 5 rows, rows 1 to 3 are compared and rows 4 and 5 are deleted.
                        AV11CountPwds = (short)(AV11CountPwds+1);
                        if ( AV11CountPwds <= AV19SecurityPolicy.gxTpr_Maximumpasswordhistoryentries )
                        {
                           if ( StringUtil.StrCmp(StringUtil.Trim( A76UserHisPwdPwd), StringUtil.Trim( AV29GAMUsrPwd)) == 0 )
                           {
                              AV12Error = new SdtErrorSDT(context);
                              AV12Error.gxTpr_Code = 146;
                              AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
                              AV27Errors.Add(AV12Error, 0);
                              // A match adds error 146 and stops the scan, so rows past the limit
                              // are not deleted on this call.
                              break;
                           }
                        }
                        else
                        {
                           /* Using cursor P000Q3 */
                           pr_default.execute(1, new Object[] {A286UserGUID, A75UserHisPwdDate});
                           pr_default.close(1);
                           // Flags UserHisPwd as changed for the provider's smart cache after each
                           // delete.
                           pr_default.SmartCacheProvider.SetUpdated("UserHisPwd");
                        }
                        // The loop ends when the cursor reports status 101, meaning no rows
                        // remain.
                        pr_default.readNext(0);
                     }
                     pr_default.close(0);
                     // The old value is inserted only when no history match was found, stamped
                     // with the same Now used for the minimum-time check.
                     if ( AV27Errors.Count == 0 )
                     {
                        A286UserGUID = AV14UserGUID;
                        A75UserHisPwdDate = AV34Now;
                        A76UserHisPwdPwd = AV32OldPassword;
                        /* Using cursor P000Q4 */
                        pr_default.execute(2, new Object[] {A286UserGUID, A75UserHisPwdDate, A76UserHisPwdPwd});
                        pr_default.close(2);
                        pr_default.SmartCacheProvider.SetUpdated("UserHisPwd");
                        // A status of 1 after the insert is reported only through context.Gx_err
                        // and Gx_emsg; the Errors collection is left unchanged.
                        if ( (pr_default.getStatus(2) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                     }
                  }
               }
            }
            // Single exit for the normal path. No history row is written when
            // Maximumpasswordhistoryentries is zero or when no old value was given.
            cleanup();
         }

         public override void cleanup( )
         {
            CloseOpenCursors();
            // Connections are closed only by the standalone instance that owns its context.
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
            // Each run starts with new errors, a new policy object and new row buffers.
            AV27Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
            AV12Error = new SdtErrorSDT(context);
            AV19SecurityPolicy = new SdtSecurityPolicySDT(context);
            AV28Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
            AV30RegexMatchCollection = new GxUnknownObjectCollection();
            AV34Now = (DateTime)(DateTime.MinValue);
            A1102UserPwdEncryption = "";
            AV36UserPwdEncription = "";
            AV29GAMUsrPwd = "";
            GXt_char1 = "";
            scmdbuf = "";
            // These one-element arrays receive the current row of cursor 0. They are registered
            // with the provider in the same order that getResults fills them.
            P000Q2_A286UserGUID = new string[] {""} ;
            P000Q2_A76UserHisPwdPwd = new string[] {""} ;
            P000Q2_A75UserHisPwdDate = new DateTime[] {DateTime.MinValue} ;
            A286UserGUID = "";
            A76UserHisPwdPwd = "";
            A75UserHisPwdDate = (DateTime)(DateTime.MinValue);
            Gx_emsg = "";
            // The provider's three cursor slots match def: 0 is the select, which has result
            // buffers, 1 is the delete and 2 is the insert.
            pr_default = new DataStoreProvider(context, new gamvalidpasswordpolicy__default(),
                new Object[][] {
                    new Object[] {
               P000Q2_A286UserGUID, P000Q2_A76UserHisPwdPwd, P000Q2_A75UserHisPwdDate
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
            );
            /* GeneXus formulas. */
            context.Gx_err = 0;
         }

         private IGxDataStore dsGAM;
         private IGxDataStore dsDefault;
         /// <summary>
         /// Position of the current history row in the scan, where 1 is the newest.
         /// </summary>
         private short AV11CountPwds ;
         private int AV26SecPolId ;
         private int GX_INS143 ;
         private string AV14UserGUID ;
         private string AV21UserPassword ;
         private string AV32OldPassword ;
         private string A1102UserPwdEncryption ;
         private string AV36UserPwdEncription ;
         private string AV29GAMUsrPwd ;
         private string GXt_char1 ;
         private string scmdbuf ;
         private string A286UserGUID ;
         private string A76UserHisPwdPwd ;
         private string Gx_emsg ;
         private DateTime AV33UserDateLastChgPwd ;
         private DateTime AV34Now ;
         private DateTime A75UserHisPwdDate ;
         private IDataStoreProvider pr_default ;
         private string[] P000Q2_A286UserGUID ;
         private string[] P000Q2_A76UserHisPwdPwd ;
         private DateTime[] P000Q2_A75UserHisPwdDate ;
         private GXBaseCollection<SdtErrorSDT> aP6_Errors ;
         private GXBaseCollection<SdtErrorSDT> AV27Errors ;
         private GXBaseCollection<SdtErrorSDT> AV28Errors2 ;
         private GxUnknownObjectCollection AV30RegexMatchCollection ;
         private SdtCacheRepository AV13CacheRepository ;
         private SdtErrorSDT AV12Error ;
         private SdtSecurityPolicySDT AV19SecurityPolicy ;
    }

    public class gamvalidpasswordpolicy__default : DataStoreHelperBase, IDataStoreHelper
    {
    /// <summary>
    /// Built once, while def is still null, and then shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if (def == null)
       {
            // The parameter sizes match the columns: the GUID is up to 40 characters, the password
            // up to 254, and the date is DateTime2.
            Object[] prmP000Q2;
            prmP000Q2 = new Object[] {
            new ParDef("@AV14UserGUID",GXType.VarChar,40,0)
            };
            Object[] prmP000Q3;
            prmP000Q3 = new Object[] {
            new ParDef("@UserGUID",GXType.VarChar,40,0) ,
            new ParDef("@UserHisPwdDate",GXType.DateTime2,10,5)
            };
            Object[] prmP000Q4;
            prmP000Q4 = new Object[] {
            new ParDef("@UserGUID",GXType.VarChar,40,0) ,
            new ParDef("@UserHisPwdDate",GXType.DateTime2,10,5) ,
            new ParDef("@UserHisPwdPwd",GXType.VarChar,254,0)
            };
            // ORDER BY date DESC puts the newest entries first, which the counting loop relies on
            // to keep the most recent ones.
            def = new CursorDef[] {
                new CursorDef("P000Q2", "SELECT [UserGUID], [UserHisPwdPwd], [UserHisPwdDate] FROM gam.[UserHisPwd] WITH (UPDLOCK) WHERE [UserGUID] = @AV14UserGUID ORDER BY [UserGUID], [UserHisPwdDate] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000Q2,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("P000Q3", "DELETE FROM gam.[UserHisPwd]  WHERE [UserGUID] = @UserGUID AND [UserHisPwdDate] = @UserHisPwdDate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000Q3)
                ,new CursorDef("P000Q4", "INSERT INTO gam.[UserHisPwd]([UserGUID], [UserHisPwdDate], [UserHisPwdPwd]) VALUES(@UserGUID, @UserHisPwdDate, @UserHisPwdPwd)", GxErrorMask.GX_NOMASK,prmP000Q4)
             };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Copies the three columns of the current row into slot 0 of each buffer array;
             // cursor 0 is the only one that returns rows.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 254);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                return;
       }
    }

    public override string getDataStoreName( )
    {
       // Every cursor of this helper runs against the GAM data store.
       return "GAM";
    }
 }

}

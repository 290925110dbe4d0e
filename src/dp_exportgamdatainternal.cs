/*
 * Exports the identity and security data of one repository into a set of JSON files in a target
 * directory, after logging in with the given administrator credentials. The execute entry copies
 * its parameters into fields and runs executePrivate in place, while executeSubmit does the same
 * on a fresh instance handed to Submit. executePrivate walks the tables in a fixed order. Each
 * pass loads one business object per cursor row, serializes it with "Mode":"UPD" turned into
 * "Mode":"INS", and appends it to that pass's file through S111. Earlier passes fill shared
 * collections (repository id, application ids, role ids, country ids) that later cursors take as
 * filters, so the order of the passes must be kept.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API
{
   /// <summary>
   /// One instance holds every cursor buffer, loaded record, counter and collection of a run as
   /// fields, so it serves a single export. executeSubmit builds a separate instance rather than
   /// reusing the caller's fields.
   /// </summary>
   public class dp_exportgamdatainternal : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor. It creates its own context and marks the instance as main, so
      /// cleanup later closes that context's connections.
      /// </summary>
      public dp_exportgamdatainternal( )
      {
         context = new GxContext( ) ;
         // The data stores are loaded into the fresh context before the two named stores are
         // looked up from it.
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Constructor for running inside a caller's context. IsMain stays false, so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public dp_exportgamdatainternal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Synchronous entry point. The ten arguments are stored in fields, and initialize runs
      /// before executePrivate because it allocates the collections, cursor buffers, file object
      /// and data-store provider that every pass uses.
      /// </summary>
      public void execute( string aP0_pAdminUser ,
                           string aP1_pAdminPass ,
                           string aP2_TargetDir ,
                           bool aP3_ExportUser ,
                           bool aP4_pExportRoles ,
                           string aP5_RepositoryId ,
                           string aP6_AppsList ,
                           string aP7_pCustomRoleListJson ,
                           bool aP8_ExportEventSubscriptions ,
                           bool aP9_pVerbose )
      {
         this.AV76pAdminUser = aP0_pAdminUser;
         this.AV77pAdminPass = aP1_pAdminPass;
         this.AV69TargetDir = aP2_TargetDir;
         this.AV40ExportUser = aP3_ExportUser;
         this.AV93pExportRoles = aP4_pExportRoles;
         this.AV57RepositoryId = aP5_RepositoryId;
         this.AV24AppsList = aP6_AppsList;
         this.AV84pCustomRoleListJson = aP7_pCustomRoleListJson;
         this.AV92ExportEventSubscriptions = aP8_ExportEventSubscriptions;
         this.AV97pVerbose = aP9_pVerbose;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Background entry point. A new instance is built with the parameterless constructor, so it
      /// gets its own context, and only that copy receives the arguments. The submit configuration
      /// is taken from this instance's context, the copy is initialized, and it is passed as state
      /// to Submit with executePrivateCatch as the callback. The calling instance's fields are not
      /// touched.
      /// </summary>
      public void executeSubmit( string aP0_pAdminUser ,
                                 string aP1_pAdminPass ,
                                 string aP2_TargetDir ,
                                 bool aP3_ExportUser ,
                                 bool aP4_pExportRoles ,
                                 string aP5_RepositoryId ,
                                 string aP6_AppsList ,
                                 string aP7_pCustomRoleListJson ,
                                 bool aP8_ExportEventSubscriptions ,
                                 bool aP9_pVerbose )
      {
         dp_exportgamdatainternal objdp_exportgamdatainternal;
         objdp_exportgamdatainternal = new dp_exportgamdatainternal();
         objdp_exportgamdatainternal.AV76pAdminUser = aP0_pAdminUser;
         objdp_exportgamdatainternal.AV77pAdminPass = aP1_pAdminPass;
         objdp_exportgamdatainternal.AV69TargetDir = aP2_TargetDir;
         objdp_exportgamdatainternal.AV40ExportUser = aP3_ExportUser;
         objdp_exportgamdatainternal.AV93pExportRoles = aP4_pExportRoles;
         objdp_exportgamdatainternal.AV57RepositoryId = aP5_RepositoryId;
         objdp_exportgamdatainternal.AV24AppsList = aP6_AppsList;
         objdp_exportgamdatainternal.AV84pCustomRoleListJson = aP7_pCustomRoleListJson;
         objdp_exportgamdatainternal.AV92ExportEventSubscriptions = aP8_ExportEventSubscriptions;
         objdp_exportgamdatainternal.AV97pVerbose = aP9_pVerbose;
         objdp_exportgamdatainternal.context.SetSubmitInitialConfig(context);
         objdp_exportgamdatainternal.initialize();
         Submit( executePrivateCatch,objdp_exportgamdatainternal);
      }

      /// <summary>
      /// Callback used by executeSubmit. It casts the state back to the instance and runs the
      /// export. Any exception is written to the event log and then rethrown with a bare throw,
      /// which keeps the original stack trace.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((dp_exportgamdatainternal)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Runs the whole export in this order: echo the parameters, log in, resolve an optional
      /// custom role list, parse the application list and directory, then the passes. The passes
      /// are SysPar, Browser, AuditoryAction, OperatingSystem, Repository, RepositoryConnection,
      /// RepositoryCountry, AuthenticationType, SecurityPolicy, Application, AppEnvironment,
      /// AppPrmTokenType, AppRole, AppMenu with its options, AppPermission, AppPrmMemPrm,
      /// RoleAppPrm, User with its memberships, Role, RoleMemRole, Country and EventSubscription.
      /// Each pass closes its cursor before the next pass opens another.
      /// </summary>
      void executePrivate( )
      {
         // The verbose flag is copied first so that the parameter echo and every later S121 call
         // follow it.
         AV94Verbose = AV97pVerbose;
         if ( AV94Verbose )
         {
            context.StatusMessage( context.GetMessage( "Export parameters:", ""));
            context.StatusMessage( context.GetMessage( "&pAdminUser: ", "") + StringUtil.Trim( AV76pAdminUser));
            // The echo prints a fixed mask instead of the password, so the password value never
            // reaches the status output.
            context.StatusMessage( context.GetMessage( "&pAdminPass: ", "") + "********");
            context.StatusMessage( context.GetMessage( "&TargetDir: ", "") + StringUtil.Trim( AV69TargetDir));
            context.StatusMessage( context.GetMessage( "&ExportUser: ", "") + StringUtil.BoolToStr( AV40ExportUser));
            context.StatusMessage( context.GetMessage( "&pExportRoles: ", "") + StringUtil.BoolToStr( AV93pExportRoles));
            context.StatusMessage( context.GetMessage( "&RepositoryId: ", "") + StringUtil.Trim( AV57RepositoryId));
            context.StatusMessage( context.GetMessage( "&AppsList: ", "") + StringUtil.Trim( AV24AppsList));
            context.StatusMessage( context.GetMessage( "&pCustomRoleListJson: ", "") + StringUtil.Trim( AV84pCustomRoleListJson));
            context.StatusMessage( context.GetMessage( "&ExportEventSubscriptions: ", "") + StringUtil.BoolToStr( AV92ExportEventSubscriptions));
         }
         // Decodes %20 in the user name in three steps. A doubled "%20%20" is first parked as a
         // placeholder token, then each remaining "%20" becomes a space, then the placeholder
         // turns back into a literal "%20". Example: "a%20b%20%20c" becomes "a%20b<token>c", then
         // "a b<token>c", then "a b%20c". So a single %20 means a space and a doubled %20%20 means
         // the text %20 itself.
         AV10AdminUser = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV76pAdminUser, "%20%20", "__#|#__#|#__#|#__"), "%20", " "), "__#|#__#|#__#|#__", "%20");
         // The password is decoded by the same three-step %20 rule as the user name.
         AV9AdminPass = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV77pAdminPass, "%20%20", "__#|#__#|#__#|#__"), "%20", " "), "__#|#__#|#__#|#__", "%20");
         // Logs in with the decoded credentials. On failure the error collection is printed as
         // JSON, followed by ">>> Error", and the run ends through cleanup before any file is
         // written.
         new gamconnectasadministrator(context ).execute(  AV10AdminUser,  AV9AdminPass, out  AV46isOK, out  AV37Errors) ;
         if ( ! AV46isOK )
         {
            context.StatusMessage( AV37Errors.ToJSonString(false));
            context.StatusMessage( ">>> Error");
            cleanup();
            if (true) return;
         }
         // An empty or blank value, "[]" and "{[]}" all count as no custom role list. Any other
         // text is parsed as a JSON list of role GUIDs.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV84pCustomRoleListJson)) == 0 ) || ( StringUtil.StrCmp(AV84pCustomRoleListJson, "[]") == 0 ) || ( StringUtil.StrCmp(AV84pCustomRoleListJson, "{[]}") == 0 ) )
         {
            AV80IsUsingCustomRoleList = false;
            // Without a custom list, role filtering follows the pExportRoles parameter and the
            // role id collection is filled only from repository defaults and user lookups later
            // on.
            AV39ExportRoles = AV93pExportRoles;
         }
         else
         {
            // With a custom list, ExportRoles is forced to false. The role id collection built
            // below then drives every role-filtered cursor instead.
            AV39ExportRoles = false;
            // The JSON text is %20-decoded by the same rule as the credentials before it is
            // parsed.
            AV79CustomRoleListJson = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV84pCustomRoleListJson, "%20%20", "__#|#__#|#__#|#__"), "%20", " "), "__#|#__#|#__#|#__", "%20");
            // Parses the decoded JSON into a list of strings. Each entry is then treated as a role
            // GUID.
            AV78CustomRoleList.FromJSonString(AV79CustomRoleListJson, null);
            /* Using cursor P00J82 */
            pr_default.execute(0, new Object[] {AV57RepositoryId});
            // Cursor 0 looks up the repository by the RepositoryId text. If several rows match,
            // the last one read wins. If none match, AV51RepId keeps its earlier value, which is 0
            // on a fresh instance.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A285RepGUID = P00J82_A285RepGUID[0];
               A1RepId = P00J82_A1RepId[0];
               AV51RepId = A1RepId;
               pr_default.readNext(0);
            }
            pr_default.close(0);
            AV102GXV1 = 1;
            // Walks the custom GUID list with a 1-based index, resolving each GUID to a role in
            // the repository found above.
            while ( AV102GXV1 <= AV78CustomRoleList.Count )
            {
               AV82RoleGUID = AV78CustomRoleList.GetString(AV102GXV1);
               // The temporary collection is cleared for each GUID, so a GUID that matches no role
               // adds nothing left over from the previous GUID.
               AV83TmpRoleIdCollection.Clear();
               /* Using cursor P00J83 */
               pr_default.execute(1, new Object[] {AV82RoleGUID, AV51RepId});
               // For each role row matching the GUID and repository, dp_getlistofrolehierarchy
               // fills the temporary collection through its out argument. When several rows match,
               // only the result of the last call remains.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1RepId = P00J83_A1RepId[0];
                  A13RoleGUID = P00J83_A13RoleGUID[0];
                  A2RoleId = P00J83_A2RoleId[0];
                  new dp_getlistofrolehierarchy(context ).execute(  AV51RepId,  A2RoleId, out  AV83TmpRoleIdCollection) ;
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               AV104GXV2 = 1;
               // Merges every id from the hierarchy into AV62RoleIdCollection through S141, which
               // skips duplicates. Example: the hierarchy gives [5, 7] and the collection holds
               // [7], so the collection ends as [7, 5].
               while ( AV104GXV2 <= AV83TmpRoleIdCollection.Count )
               {
                  AV61RoleId = AV83TmpRoleIdCollection.GetNumeric(AV104GXV2);
                  /* Execute user subroutine: 'ADDTOCOLLECTIONROLES' */
                  S141 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  AV104GXV2 = (int)(AV104GXV2+1);
               }
               AV102GXV1 = (int)(AV102GXV1+1);
            }
            AV80IsUsingCustomRoleList = true;
         }
         // These two markers drive the text replacement applied to every exported record. Only the
         // exact compact text "Mode":"UPD" is rewritten, so JSON spaced any other way would keep
         // its UPD mode.
         AV53REPLACE_MODE_OLD_STR = "\"Mode\":\"UPD\"";
         AV52REPLACE_MODE_NEW_STR = "\"Mode\":\"INS\"";
         // The "{0}" placeholder is filled by StringReplace when the start and end banners are
         // printed.
         AV66STATUS_MSG = "============ {0} ============";
         AV67SUBITEM_MSG = "  * ";
         AV38EXPORT_RESULT_MSG = " record(s) exported from Table ";
         AV96EXPRT_START_MSG = " export START";
         // Splits the comma-separated application GUID list. Blank entries are skipped, but kept
         // entries are not trimmed. Example: "g1,,g2" adds "g1" and "g2", while "g1, g2" adds "g1"
         // and " g2" with its leading space.
         AV31charCollection = GxRegex.Split(AV24AppsList, ",");
         AV105GXV3 = 1;
         while ( AV105GXV3 <= AV31charCollection.Count )
         {
            AV29char = AV31charCollection.GetString(AV105GXV3);
            if ( ! ( StringUtil.Len( StringUtil.RTrim( AV29char)) == 0 ) )
            {
               AV13AppGUIDCollection.Add(AV29char, 0);
            }
            AV105GXV3 = (int)(AV105GXV3+1);
         }
         AV35DirPath = AV69TargetDir;
         // Reads the last character through a 1-based Substring and appends "/" when it is
         // anything else. Example: "out" becomes "out/" and "out/" stays unchanged. Only a forward
         // slash is checked.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV35DirPath, StringUtil.Len( AV35DirPath), 1), "/") != 0 )
         {
            AV35DirPath = AV35DirPath + "/";
         }
         context.StatusMessage( "Parameters OK.");
         // AV65Start records when the passes begin.
         AV65Start = DateTimeUtil.Now( context);
         context.StatusMessage( StringUtil.StringReplace( AV66STATUS_MSG, "{0}", "Export of data started"));
         // Each pass's start line begins with a carriage return and line feed, and is shown only
         // in verbose mode through S121.
         AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "SysPar" + AV96EXPRT_START_MSG;
         /* Execute user subroutine: 'PRINTMESSAGE' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // File names are relative. S111 joins them to AV35DirPath on every write.
         AV41file_path = "SysPars.json";
         AV44ind = 0;
         // Every pass has a GXLvl flag like this one. It is set to 1 on the first cursor row so
         // the code after the loop can tell an empty table apart.
         AV106GXLvl88 = 0;
         /* Using cursor P00J84 */
         pr_default.execute(2);
         // SysPar pass. Each row's id loads the full record, which is serialized, mode-rewritten
         // and appended to SysPars.json, and AV44ind counts the rows.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A37SysParVal = P00J84_A37SysParVal[0];
            A36SysParId = P00J84_A36SysParId[0];
            AV106GXLvl88 = 1;
            AV68SysPar.Load(A36SysParId);
            AV48json = StringUtil.StringReplace( AV68SysPar.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(2);
               cleanup();
               if (true) return;
            }
            AV44ind = (short)(AV44ind+1);
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // With no rows, an empty string is still written. S111 then appends a bare newline, so
         // SysPars.json exists even when the table is empty. Every later pass repeats this rule.
         if ( AV106GXLvl88 == 0 )
         {
            AV48json = "";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // The OK or ERROR line follows AV43foRes, which holds the result of the last write of
         // this pass. Every failed write has already set AV87isError inside S111, and that flag
         // decides the final result.
         if ( AV43foRes == 0 )
         {
            // Example: three SysPar rows print "  * 3 record(s) exported from Table SysPar".
            context.StatusMessage( AV67SUBITEM_MSG + AV44ind.ToString() + AV38EXPORT_RESULT_MSG + "SysPar");
            context.StatusMessage( "SysPar export OK.");
         }
         else
         {
            context.StatusMessage( "SysPar export ERROR.");
         }
         AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "Browser" + AV96EXPRT_START_MSG;
         /* Execute user subroutine: 'PRINTMESSAGE' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV41file_path = "Browsers.json";
         AV44ind = 0;
         AV107GXLvl108 = 0;
         /* Using cursor P00J85 */
         pr_default.execute(3);
         // Browser pass. Each row's id loads a Browser record, which goes to Browsers.json under
         // the same write, count and empty-table rules as SysPar.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A130BrwDsc = P00J85_A130BrwDsc[0];
            n130BrwDsc = P00J85_n130BrwDsc[0];
            A85BrwId = P00J85_A85BrwId[0];
            AV107GXLvl108 = 1;
            AV28Browser.Load(A85BrwId);
            AV48json = StringUtil.StringReplace( AV28Browser.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(3);
               cleanup();
               if (true) return;
            }
            AV44ind = (short)(AV44ind+1);
            pr_default.readNext(3);
         }
         pr_default.close(3);
         if ( AV107GXLvl108 == 0 )
         {
            AV48json = "";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( AV43foRes == 0 )
         {
            context.StatusMessage( AV67SUBITEM_MSG + AV44ind.ToString() + AV38EXPORT_RESULT_MSG + "Browser");
            context.StatusMessage( "Browser export OK.");
         }
         else
         {
            context.StatusMessage( "Browser export ERROR.");
         }
         AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "AuditoryAction" + AV96EXPRT_START_MSG;
         /* Execute user subroutine: 'PRINTMESSAGE' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV41file_path = "AuditoryActions.json";
         AV44ind = 0;
         AV108GXLvl128 = 0;
         /* Using cursor P00J86 */
         pr_default.execute(4);
         // AuditoryAction pass. This record is built here from two cursors instead of being loaded
         // by key.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A645AudActId = P00J86_A645AudActId[0];
            A646AudActDsc = P00J86_A646AudActDsc[0];
            AV108GXLvl128 = 1;
            // A new SDT is created for every action, so language items of the previous action do
            // not carry over into this one.
            AV25AuditoryActionSDT = new SdtDP_AuditoryActionSDT(context);
            AV25AuditoryActionSDT.gxTpr_Audactdsc = A646AudActDsc;
            AV25AuditoryActionSDT.gxTpr_Audactid = A645AudActId;
            /* Using cursor P00J87 */
            pr_default.execute(5, new Object[] {A645AudActId});
            // Cursor 5 reads the language rows of the current action id. Each row is added as one
            // item of the action's Lng collection before the action is serialized.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A694AudActDscLng = P00J87_A694AudActDscLng[0];
               A693AudActLngId = P00J87_A693AudActLngId[0];
               AV26AuditoryActionSDTLngItem = new SdtDP_AuditoryActionSDT_Item(context);
               AV26AuditoryActionSDTLngItem.gxTpr_Audactdsclng = A694AudActDscLng;
               AV26AuditoryActionSDTLngItem.gxTpr_Audactlngid = A693AudActLngId;
               AV25AuditoryActionSDT.gxTpr_Lng.Add(AV26AuditoryActionSDTLngItem, 0);
               pr_default.readNext(5);
            }
            pr_default.close(5);
            // The action SDT is serialized with false as its first argument, unlike the loaded
            // records, which pass true. The mode marker rewrite still applies.
            AV48json = StringUtil.StringReplace( AV25AuditoryActionSDT.ToJSonString(false, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(4);
               cleanup();
               if (true) return;
            }
            AV44ind = (short)(AV44ind+1);
            pr_default.readNext(4);
         }
         pr_default.close(4);
         if ( AV108GXLvl128 == 0 )
         {
            AV48json = "";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( AV43foRes == 0 )
         {
            context.StatusMessage( AV67SUBITEM_MSG + AV44ind.ToString() + AV38EXPORT_RESULT_MSG + "AuditoryAction");
            context.StatusMessage( "AuditoryAction export OK.");
         }
         else
         {
            context.StatusMessage( "AuditoryAction export ERROR.");
         }
         AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "OperatingSystem" + AV96EXPRT_START_MSG;
         /* Execute user subroutine: 'PRINTMESSAGE' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV41file_path = "OperatingSystems.json";
         AV44ind = 0;
         AV110GXLvl155 = 0;
         /* Using cursor P00J88 */
         pr_default.execute(6);
         // OperatingSystem pass. Each id loads a record, which is appended to
         // OperatingSystems.json.
         while ( (pr_default.getStatus(6) != 101) )
         {
            A935OpeSysCreDate = P00J88_A935OpeSysCreDate[0];
            n935OpeSysCreDate = P00J88_n935OpeSysCreDate[0];
            A86OpeSysId = P00J88_A86OpeSysId[0];
            AV110GXLvl155 = 1;
            AV50OperatingSystem.Load(A86OpeSysId);
            AV48json = StringUtil.StringReplace( AV50OperatingSystem.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(6);
               cleanup();
               if (true) return;
            }
            AV44ind = (short)(AV44ind+1);
            pr_default.readNext(6);
         }
         pr_default.close(6);
         if ( AV110GXLvl155 == 0 )
         {
            AV48json = "";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( AV43foRes == 0 )
         {
            context.StatusMessage( AV67SUBITEM_MSG + AV44ind.ToString() + AV38EXPORT_RESULT_MSG + "OperatingSystem");
            context.StatusMessage( "OperatingSystem export OK.");
         }
         else
         {
            context.StatusMessage( "OperatingSystem export ERROR.");
         }
         AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "Repository" + AV96EXPRT_START_MSG;
         /* Execute user subroutine: 'PRINTMESSAGE' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV41file_path = "Repositories.json";
         AV44ind = 0;
         AV111GXLvl176 = 0;
         /* Using cursor P00J89 */
         pr_default.execute(7, new Object[] {AV57RepositoryId});
         // Repository pass. Cursor 7 is filtered by the RepositoryId parameter, and each row
         // overwrites AV51RepId. Every later cursor filters on that id, so this pass must run
         // before them.
         while ( (pr_default.getStatus(7) != 101) )
         {
            A285RepGUID = P00J89_A285RepGUID[0];
            A1RepId = P00J89_A1RepId[0];
            A367RepDefRoleId = P00J89_A367RepDefRoleId[0];
            n367RepDefRoleId = P00J89_n367RepDefRoleId[0];
            A1044RepAnoUserSDRoleId = P00J89_A1044RepAnoUserSDRoleId[0];
            n1044RepAnoUserSDRoleId = P00J89_n1044RepAnoUserSDRoleId[0];
            AV111GXLvl176 = 1;
            AV51RepId = A1RepId;
            AV54Repository.Load(A1RepId);
            // The repository's Num collection is emptied before serialization, so its items are
            // left out of the exported JSON.
            AV54Repository.gxTpr_Num.Clear();
            AV48json = StringUtil.StringReplace( AV54Repository.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               cleanup();
               if (true) return;
            }
            // The repository's default role id and then its anonymous-user role id are merged into
            // AV62RoleIdCollection. Later passes hand that collection to their role-filtered
            // cursors.
            AV61RoleId = A367RepDefRoleId;
            /* Execute user subroutine: 'ADDTOCOLLECTIONROLES' */
            S141 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               cleanup();
               if (true) return;
            }
            AV61RoleId = A1044RepAnoUserSDRoleId;
            /* Execute user subroutine: 'ADDTOCOLLECTIONROLES' */
            S141 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               cleanup();
               if (true) return;
            }
            AV44ind = (short)(AV44ind+1);
            pr_default.readNext(7);
         }
         pr_default.close(7);
         if ( AV111GXLvl176 == 0 )
         {
            // When no repository matches, a "not found" line is printed and an empty line is
            // written. AV51RepId then keeps the value found by the custom-role lookup, or 0.
            context.StatusMessage( StringUtil.Format( "Repository %1 not found ", AV57RepositoryId, "", "", "", "", "", "", "", ""));
            AV48json = "";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( AV43foRes == 0 )
         {
            context.StatusMessage( AV67SUBITEM_MSG + AV44ind.ToString() + AV38EXPORT_RESULT_MSG + "Repository");
            context.StatusMessage( "Repository export OK.");
         }
         else
         {
            context.StatusMessage( "Repository export ERROR.");
         }
         AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "RepositoryConnection" + AV96EXPRT_START_MSG;
         /* Execute user subroutine: 'PRINTMESSAGE' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV41file_path = "RepositoryConnections.json";
         AV44ind = 0;
         AV112GXLvl203 = 0;
         /* Using cursor P00J810 */
         pr_default.execute(8, new Object[] {AV51RepId});
         // RepositoryConnection pass. Each connection is loaded by repository id and connection
         // name.
         while ( (pr_default.getStatus(8) != 101) )
         {
            A1RepId = P00J810_A1RepId[0];
            A776RepConLng = P00J810_A776RepConLng[0];
            A261RepConName = P00J810_A261RepConName[0];
            AV112GXLvl203 = 1;
            AV55RepositoryConnection.Load(A1RepId, A261RepConName);
            AV48json = StringUtil.StringReplace( AV55RepositoryConnection.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(8);
               cleanup();
               if (true) return;
            }
            AV44ind = (short)(AV44ind+1);
            pr_default.readNext(8);
         }
         pr_default.close(8);
         if ( AV112GXLvl203 == 0 )
         {
            AV48json = "";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( AV43foRes == 0 )
         {
            context.StatusMessage( AV67SUBITEM_MSG + AV44ind.ToString() + AV38EXPORT_RESULT_MSG + "RepositoryConnection");
            context.StatusMessage( "RepositoryConnection export OK.");
         }
         else
         {
            context.StatusMessage( "RepositoryConnection export ERROR.");
         }
         AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "RepositoryCountry" + AV96EXPRT_START_MSG;
         /* Execute user subroutine: 'PRINTMESSAGE' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV41file_path = "RepositoryCountries.json";
         AV44ind = 0;
         AV113GXLvl224 = 0;
         /* Using cursor P00J811 */
         pr_default.execute(9, new Object[] {AV51RepId});
         // RepositoryCountry pass. Besides exporting each link, it records the country ids that
         // the Countries pass exports later.
         while ( (pr_default.getStatus(9) != 101) )
         {
            A1RepId = P00J811_A1RepId[0];
            A781RepCountryCreDate = P00J811_A781RepCountryCreDate[0];
            n781RepCountryCreDate = P00J811_n781RepCountryCreDate[0];
            A510CountryId = P00J811_A510CountryId[0];
            n510CountryId = P00J811_n510CountryId[0];
            AV113GXLvl224 = 1;
            AV56RepositoryCountry.Load(A1RepId, A510CountryId);
            AV48json = StringUtil.StringReplace( AV56RepositoryCountry.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
            // The country id goes straight into AV34CountryIdCollection, the list the Countries
            // cursor is given near the end of the run.
            AV34CountryIdCollection.Add(A510CountryId, 0);
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(9);
               cleanup();
               if (true) return;
            }
            AV33CountryId = A510CountryId;
            /* Execute user subroutine: 'ADDTOCOLLECTIONCOUNTRIES' */
            S131 ();
            if ( returnInSub )
            {
               pr_default.close(9);
               cleanup();
               if (true) return;
            }
            AV44ind = (short)(AV44ind+1);
            pr_default.readNext(9);
         }
         pr_default.close(9);
         if ( AV113GXLvl224 == 0 )
         {
            AV48json = "";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( AV43foRes == 0 )
         {
            context.StatusMessage( AV67SUBITEM_MSG + AV44ind.ToString() + AV38EXPORT_RESULT_MSG + "RepositoryCountry");
            context.StatusMessage( "RepositoryCountry export OK.");
         }
         else
         {
            context.StatusMessage( "RepositoryCountry export ERROR.");
         }
         AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "AuthenticationType" + AV96EXPRT_START_MSG;
         /* Execute user subroutine: 'PRINTMESSAGE' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV41file_path = "AuthenticationTypes.json";
         AV44ind = 0;
         AV114GXLvl248 = 0;
         /* Using cursor P00J812 */
         pr_default.execute(10, new Object[] {AV51RepId});
         // AuthenticationType pass. Each type is loaded by repository id and type name.
         while ( (pr_default.getStatus(10) != 101) )
         {
            A1RepId = P00J812_A1RepId[0];
            A272AutTypeFunc = P00J812_A272AutTypeFunc[0];
            A344AutTypeName = P00J812_A344AutTypeName[0];
            AV114GXLvl248 = 1;
            AV27AuthenticationType.Load(A1RepId, A344AutTypeName);
            AV48json = StringUtil.StringReplace( AV27AuthenticationType.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(10);
               cleanup();
               if (true) return;
            }
            AV44ind = (short)(AV44ind+1);
            pr_default.readNext(10);
         }
         pr_default.close(10);
         if ( AV114GXLvl248 == 0 )
         {
            AV48json = "";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( AV43foRes == 0 )
         {
            context.StatusMessage( AV67SUBITEM_MSG + AV44ind.ToString() + AV38EXPORT_RESULT_MSG + "AuthenticationType");
            context.StatusMessage( "AuthenticationType export OK.");
         }
         else
         {
            context.StatusMessage( "AuthenticationType export ERROR.");
         }
         AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "SecurityPolicy" + AV96EXPRT_START_MSG;
         /* Execute user subroutine: 'PRINTMESSAGE' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV41file_path = "SecurityPolicies.json";
         AV44ind = 0;
         AV115GXLvl269 = 0;
         /* Using cursor P00J813 */
         pr_default.execute(11, new Object[] {AV51RepId});
         // SecurityPolicy pass. Each policy is loaded by repository id and policy id.
         while ( (pr_default.getStatus(11) != 101) )
         {
            A1RepId = P00J813_A1RepId[0];
            A16SecPolId = P00J813_A16SecPolId[0];
            AV115GXLvl269 = 1;
            AV64SecurityPolicy.Load(A1RepId, A16SecPolId);
            AV48json = StringUtil.StringReplace( AV64SecurityPolicy.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(11);
               cleanup();
               if (true) return;
            }
            AV44ind = (short)(AV44ind+1);
            pr_default.readNext(11);
         }
         pr_default.close(11);
         if ( AV115GXLvl269 == 0 )
         {
            AV48json = "";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( AV43foRes == 0 )
         {
            context.StatusMessage( AV67SUBITEM_MSG + AV44ind.ToString() + AV38EXPORT_RESULT_MSG + "SecurityPolicy");
            context.StatusMessage( "SecurityPolicy export OK.");
         }
         else
         {
            context.StatusMessage( "SecurityPolicy export ERROR.");
         }
         AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "Application" + AV96EXPRT_START_MSG;
         /* Execute user subroutine: 'PRINTMESSAGE' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV41file_path = "Applications.json";
         AV44ind = 0;
         AV116GXLvl290 = 0;
         // Cursor 12 is dynamic. The application GUID collection, repository ids and the int array
         // are passed to the data-store class, which builds the conditions from them. An empty
         // AppsList therefore yields an empty GUID collection here.
         pr_default.dynParam(12, new Object[]{ new Object[]{A311AppGUID, AV13AppGUIDCollection, AV51RepId, A1RepId}, new int[]{3, 3} });
         /* Using cursor P00J814 */
         pr_default.execute(12, new Object[] {AV51RepId});
         while ( (pr_default.getStatus(12) != 101) )
         {
            A1RepId = P00J814_A1RepId[0];
            A311AppGUID = P00J814_A311AppGUID[0];
            A131AppId = P00J814_A131AppId[0];
            AV116GXLvl290 = 1;
            // Each exported application id is collected into AV15AppIdCollection. The
            // AppEnvironment, AppPrmTokenType, AppRole, AppMenu, AppPermission, AppPrmMemPrm,
            // RoleAppPrm and UserAppPrm cursors all receive this collection.
            AV15AppIdCollection.Add(A131AppId, 0);
            AV16Application.Load(A1RepId, A131AppId);
            // As with the repository, the application's Num collection is cleared before
            // serialization.
            AV16Application.gxTpr_Num.Clear();
            AV48json = StringUtil.StringReplace( AV16Application.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(12);
               cleanup();
               if (true) return;
            }
            AV44ind = (short)(AV44ind+1);
            pr_default.readNext(12);
         }
         pr_default.close(12);
         if ( AV116GXLvl290 == 0 )
         {
            AV48json = "";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( AV43foRes == 0 )
         {
            context.StatusMessage( AV67SUBITEM_MSG + AV44ind.ToString() + AV38EXPORT_RESULT_MSG + "Application");
            context.StatusMessage( "Application export OK.");
         }
         else
         {
            context.StatusMessage( "Application export ERROR.");
         }
         AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "AppEnvironment" + AV96EXPRT_START_MSG;
         /* Execute user subroutine: 'PRINTMESSAGE' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV41file_path = "AppEnvironments.json";
         AV44ind = 0;
         AV117GXLvl314 = 0;
         // AppEnvironment pass. The dynamic cursor gets the collected application ids and the
         // repository id, and each environment is loaded by repository, application and
         // environment id.
         pr_default.dynParam(13, new Object[]{ new Object[]{A131AppId, AV15AppIdCollection, A1RepId, AV51RepId}, new int[]{4, 3, 3} });
         /* Using cursor P00J815 */
         pr_default.execute(13, new Object[] {AV51RepId});
         while ( (pr_default.getStatus(13) != 101) )
         {
            A1RepId = P00J815_A1RepId[0];
            A131AppId = P00J815_A131AppId[0];
            A582AppEnvSrvPgmPac = P00J815_A582AppEnvSrvPgmPac[0];
            n582AppEnvSrvPgmPac = P00J815_n582AppEnvSrvPgmPac[0];
            A576AppEnvId = P00J815_A576AppEnvId[0];
            AV117GXLvl314 = 1;
            AV11AppEnvironment.Load(A1RepId, A131AppId, A576AppEnvId);
            AV48json = StringUtil.StringReplace( AV11AppEnvironment.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(13);
               cleanup();
               if (true) return;
            }
            AV44ind = (short)(AV44ind+1);
            pr_default.readNext(13);
         }
         pr_default.close(13);
         if ( AV117GXLvl314 == 0 )
         {
            AV48json = "";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( AV43foRes == 0 )
         {
            context.StatusMessage( AV67SUBITEM_MSG + AV44ind.ToString() + AV38EXPORT_RESULT_MSG + "AppEnvironment");
            context.StatusMessage( "AppEnvironment export OK.");
         }
         else
         {
            context.StatusMessage( "AppEnvironment export ERROR.");
         }
         AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "AppPrmTokenTypes" + AV96EXPRT_START_MSG;
         /* Execute user subroutine: 'PRINTMESSAGE' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV41file_path = "AppPrmTokenTypes.json";
         AV44ind = 0;
         AV118GXLvl336 = 0;
         // AppPrmTokenType pass, limited through the application id collection in the same way.
         pr_default.dynParam(14, new Object[]{ new Object[]{A131AppId, AV15AppIdCollection, A1RepId, AV51RepId}, new int[]{4, 3, 3} });
         /* Using cursor P00J816 */
         pr_default.execute(14, new Object[] {AV51RepId});
         while ( (pr_default.getStatus(14) != 101) )
         {
            A1RepId = P00J816_A1RepId[0];
            A131AppId = P00J816_A131AppId[0];
            A880AppPrmTokenTypeGUID = P00J816_A880AppPrmTokenTypeGUID[0];
            AV118GXLvl336 = 1;
            AV22AppPrmTokenType.Load(A1RepId, A131AppId, A880AppPrmTokenTypeGUID);
            AV48json = StringUtil.StringReplace( AV22AppPrmTokenType.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(14);
               cleanup();
               if (true) return;
            }
            AV44ind = (short)(AV44ind+1);
            pr_default.readNext(14);
         }
         pr_default.close(14);
         if ( AV118GXLvl336 == 0 )
         {
            AV48json = "";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( AV43foRes == 0 )
         {
            context.StatusMessage( AV67SUBITEM_MSG + AV44ind.ToString() + AV38EXPORT_RESULT_MSG + "AppPrmTokenType");
            context.StatusMessage( "AppPrmTokenTypes export OK.");
         }
         else
         {
            context.StatusMessage( "AppPrmTokenTypes export ERROR.");
         }
         AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "AppRole" + AV96EXPRT_START_MSG;
         /* Execute user subroutine: 'PRINTMESSAGE' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV41file_path = "AppRoles.json";
         AV44ind = 0;
         AV119GXLvl357 = 0;
         // AppRole pass. Besides the application ids, the dynamic cursor receives
         // AV62RoleIdCollection and AV39ExportRoles, so which roles appear depends on the
         // role-list mode chosen at the start.
         pr_default.dynParam(15, new Object[]{ new Object[]{A487AppRoleAppId, AV15AppIdCollection, A488AppRoleRoleId, AV62RoleIdCollection, AV39ExportRoles, A1RepId, AV51RepId}, new int[]{4, 4, 10, 3, 3} });
         /* Using cursor P00J817 */
         pr_default.execute(15, new Object[] {AV51RepId});
         while ( (pr_default.getStatus(15) != 101) )
         {
            A1RepId = P00J817_A1RepId[0];
            A488AppRoleRoleId = P00J817_A488AppRoleRoleId[0];
            A487AppRoleAppId = P00J817_A487AppRoleAppId[0];
            AV119GXLvl357 = 1;
            AV23AppRole.Load(A1RepId, A487AppRoleAppId, A488AppRoleRoleId);
            AV48json = StringUtil.StringReplace( AV23AppRole.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(15);
               cleanup();
               if (true) return;
            }
            AV44ind = (short)(AV44ind+1);
            pr_default.readNext(15);
         }
         pr_default.close(15);
         if ( AV119GXLvl357 == 0 )
         {
            AV48json = "";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( AV43foRes == 0 )
         {
            context.StatusMessage( AV67SUBITEM_MSG + AV44ind.ToString() + AV38EXPORT_RESULT_MSG + "AppRole");
            context.StatusMessage( "AppRole export OK.");
         }
         else
         {
            context.StatusMessage( "AppRole export ERROR.");
         }
         AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "AppMenu" + AV96EXPRT_START_MSG;
         /* Execute user subroutine: 'PRINTMESSAGE' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // No file name is set here, because the loop below switches between AppMenus.json and
         // AppMenuOptions.json on every row.
         AV44ind = 0;
         AV120GXLvl378 = 0;
         pr_default.dynParam(16, new Object[]{ new Object[]{A131AppId, AV15AppIdCollection, A1RepId, AV51RepId}, new int[]{4, 3, 3} });
         /* Using cursor P00J818 */
         pr_default.execute(16, new Object[] {AV51RepId});
         while ( (pr_default.getStatus(16) != 101) )
         {
            A1RepId = P00J818_A1RepId[0];
            A131AppId = P00J818_A131AppId[0];
            A604AppMnuId = P00J818_A604AppMnuId[0];
            AV120GXLvl378 = 1;
            AV17AppMenu.Load(A1RepId, A131AppId, A604AppMnuId);
            AV48json = StringUtil.StringReplace( AV17AppMenu.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
            // The menu file name is reset on each row because the nested option pass leaves
            // AppMenuOptions.json in AV41file_path.
            AV41file_path = "AppMenus.json";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(16);
               cleanup();
               if (true) return;
            }
            // Verbose-only progress line naming the current menu id, formatted with 12 digits and
            // no decimals, then trimmed.
            AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + AV67SUBITEM_MSG + "AppMenu: " + StringUtil.Trim( StringUtil.Str( (decimal)(A604AppMnuId), 12, 0)) + " AppMenuOptions" + AV96EXPRT_START_MSG;
            /* Execute user subroutine: 'PRINTMESSAGE' */
            S121 ();
            if ( returnInSub )
            {
               pr_default.close(16);
               cleanup();
               if (true) return;
            }
            // The menu id is copied into AV18AppMenuId, which is passed to cursor 17 together with
            // the repository and application ids.
            AV18AppMenuId = (short)(A604AppMnuId);
            AV41file_path = "AppMenuOptions.json";
            // AV47jind counts the options of this menu only, while AV44ind keeps counting menus.
            AV47jind = 0;
            AV121GXLvl390 = 0;
            pr_default.dynParam(17, new Object[]{ new Object[]{A131AppId, AV15AppIdCollection, AV51RepId, AV18AppMenuId, A1RepId, A604AppMnuId}, new int[]{4, 3, 2, 3, 4} });
            /* Using cursor P00J819 */
            pr_default.execute(17, new Object[] {AV51RepId, A131AppId, AV18AppMenuId});
            // Options of the current menu. Each is loaded by repository, application, menu and
            // option id and appended to AppMenuOptions.json.
            while ( (pr_default.getStatus(17) != 101) )
            {
               A604AppMnuId = P00J819_A604AppMnuId[0];
               A1RepId = P00J819_A1RepId[0];
               A614AppMnuOptId = P00J819_A614AppMnuOptId[0];
               AV121GXLvl390 = 1;
               AV19AppMenuOption.Load(A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId);
               AV48json = StringUtil.StringReplace( AV19AppMenuOption.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
               /* Execute user subroutine: 'SAVEJSONTOFILE' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(17);
                  cleanup();
                  if (true) return;
               }
               AV47jind = (short)(AV47jind+1);
               pr_default.readNext(17);
            }
            pr_default.close(17);
            // A menu without options still writes one empty line to AppMenuOptions.json, so that
            // file gains a blank line per such menu.
            if ( AV121GXLvl390 == 0 )
            {
               AV48json = "";
               /* Execute user subroutine: 'SAVEJSONTOFILE' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(16);
                  cleanup();
                  if (true) return;
               }
            }
            // The per-menu status follows the last write, which is either the last option or the
            // empty line.
            if ( AV43foRes == 0 )
            {
               context.StatusMessage( AV67SUBITEM_MSG + AV47jind.ToString() + AV38EXPORT_RESULT_MSG + "AppMenuOption");
               context.StatusMessage( AV67SUBITEM_MSG + "AppMenu: " + StringUtil.Trim( StringUtil.Str( (decimal)(A604AppMnuId), 12, 0)) + " AppMenuOption export OK.");
            }
            else
            {
               context.StatusMessage( AV67SUBITEM_MSG + "AppMenu: " + StringUtil.Trim( StringUtil.Str( (decimal)(A604AppMnuId), 12, 0)) + " AppMenuOption export ERROR.");
            }
            AV44ind = (short)(AV44ind+1);
            pr_default.readNext(16);
         }
         pr_default.close(16);
         // When there are no menus at all, an empty line is written to both AppMenus.json and
         // AppMenuOptions.json, so both files exist.
         if ( AV120GXLvl378 == 0 )
         {
            AV41file_path = "AppMenus.json";
            AV48json = "";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV41file_path = "AppMenuOptions.json";
            AV48json = "";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( AV43foRes == 0 )
         {
            context.StatusMessage( AV67SUBITEM_MSG + AV44ind.ToString() + AV38EXPORT_RESULT_MSG + "AppMenu");
            context.StatusMessage( "AppMenu export OK.");
         }
         else
         {
            context.StatusMessage( "AppMenu export ERROR.");
         }
         AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "AppPermission" + AV96EXPRT_START_MSG;
         /* Execute user subroutine: 'PRINTMESSAGE' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV41file_path = "AppPermissions.json";
         AV44ind = 0;
         AV122GXLvl428 = 0;
         pr_default.dynParam(18, new Object[]{ new Object[]{A131AppId, AV15AppIdCollection, A1RepId, AV51RepId}, new int[]{4, 3, 3} });
         /* Using cursor P00J820 */
         pr_default.execute(18, new Object[] {AV51RepId});
         // AppPermission pass. Each permission is loaded by repository, application and permission
         // GUID.
         while ( (pr_default.getStatus(18) != 101) )
         {
            A1RepId = P00J820_A1RepId[0];
            A131AppId = P00J820_A131AppId[0];
            A596AppPrmGUID = P00J820_A596AppPrmGUID[0];
            AV122GXLvl428 = 1;
            AV20AppPermission.Load(A1RepId, A131AppId, A596AppPrmGUID);
            AV48json = StringUtil.StringReplace( AV20AppPermission.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(18);
               cleanup();
               if (true) return;
            }
            AV44ind = (short)(AV44ind+1);
            pr_default.readNext(18);
         }
         pr_default.close(18);
         if ( AV122GXLvl428 == 0 )
         {
            AV48json = "";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( AV43foRes == 0 )
         {
            context.StatusMessage( AV67SUBITEM_MSG + AV44ind.ToString() + AV38EXPORT_RESULT_MSG + "AppPermission");
            context.StatusMessage( "AppPermission export OK.");
         }
         else
         {
            context.StatusMessage( "AppPermission export ERROR.");
         }
         AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "AppPrmMemPrm" + AV96EXPRT_START_MSG;
         /* Execute user subroutine: 'PRINTMESSAGE' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV41file_path = "AppPrmMemPrms.json";
         AV44ind = 0;
         AV123GXLvl449 = 0;
         pr_default.dynParam(19, new Object[]{ new Object[]{A131AppId, AV15AppIdCollection, A1RepId, AV51RepId}, new int[]{4, 3, 3} });
         /* Using cursor P00J821 */
         pr_default.execute(19, new Object[] {AV51RepId});
         // AppPrmMemPrm pass. Each parent–child permission link is loaded by repository,
         // application, parent and child.
         while ( (pr_default.getStatus(19) != 101) )
         {
            A1RepId = P00J821_A1RepId[0];
            A131AppId = P00J821_A131AppId[0];
            A672AppPrmMemPrmChild = P00J821_A672AppPrmMemPrmChild[0];
            A671AppPrmMemPrmParent = P00J821_A671AppPrmMemPrmParent[0];
            AV123GXLvl449 = 1;
            AV21AppPrmMemPrm.Load(A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild);
            AV48json = StringUtil.StringReplace( AV21AppPrmMemPrm.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(19);
               cleanup();
               if (true) return;
            }
            AV44ind = (short)(AV44ind+1);
            pr_default.readNext(19);
         }
         pr_default.close(19);
         if ( AV123GXLvl449 == 0 )
         {
            AV48json = "";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( AV43foRes == 0 )
         {
            context.StatusMessage( AV67SUBITEM_MSG + AV44ind.ToString() + AV38EXPORT_RESULT_MSG + "AppPrmMemPrm");
            context.StatusMessage( "AppPrmMemPrm export OK.");
         }
         else
         {
            context.StatusMessage( "AppPrmMemPrm export ERROR.");
         }
         AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "RoleAppPrm" + AV96EXPRT_START_MSG;
         /* Execute user subroutine: 'PRINTMESSAGE' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV41file_path = "RoleAppPrms.json";
         AV44ind = 0;
         AV124GXLvl470 = 0;
         // RoleAppPrm pass. The dynamic cursor receives the application ids, the role id
         // collection and the ExportRoles flag, and each row is loaded by repository, role,
         // application, permission GUID and token.
         pr_default.dynParam(20, new Object[]{ new Object[]{A131AppId, AV15AppIdCollection, A2RoleId, AV62RoleIdCollection, AV39ExportRoles, A1RepId, AV51RepId}, new int[]{4, 4, 10, 3, 3} });
         /* Using cursor P00J822 */
         pr_default.execute(20, new Object[] {AV51RepId});
         while ( (pr_default.getStatus(20) != 101) )
         {
            A1RepId = P00J822_A1RepId[0];
            A2RoleId = P00J822_A2RoleId[0];
            A131AppId = P00J822_A131AppId[0];
            A889RoleAppPrmToken = P00J822_A889RoleAppPrmToken[0];
            A596AppPrmGUID = P00J822_A596AppPrmGUID[0];
            AV124GXLvl470 = 1;
            AV60RoleAppPrm.Load(A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken);
            AV48json = StringUtil.StringReplace( AV60RoleAppPrm.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(20);
               cleanup();
               if (true) return;
            }
            AV44ind = (short)(AV44ind+1);
            pr_default.readNext(20);
         }
         pr_default.close(20);
         if ( AV124GXLvl470 == 0 )
         {
            AV48json = "";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( AV43foRes == 0 )
         {
            context.StatusMessage( AV67SUBITEM_MSG + AV44ind.ToString() + AV38EXPORT_RESULT_MSG + "RoleAppPrm");
            context.StatusMessage( "RoleAppPrm export OK.");
         }
         else
         {
            context.StatusMessage( "RoleAppPrm export ERROR.");
         }
         AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "User" + AV96EXPRT_START_MSG;
         /* Execute user subroutine: 'PRINTMESSAGE' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // This pass has no GXLvl flag. AV44ind counts exported users only and also serves as the
         // empty test after the loop.
         AV44ind = 0;
         /* Using cursor P00J823 */
         pr_default.execute(21, new Object[] {AV51RepId});
         while ( (pr_default.getStatus(21) != 101) )
         {
            A1RepId = P00J823_A1RepId[0];
            A439UserRepCreDate = P00J823_A439UserRepCreDate[0];
            n439UserRepCreDate = P00J823_n439UserRepCreDate[0];
            A40UserName = P00J823_A40UserName[0];
            A286UserGUID = P00J823_A286UserGUID[0];
            A779UserRepQstUserId = P00J823_A779UserRepQstUserId[0];
            n779UserRepQstUserId = P00J823_n779UserRepQstUserId[0];
            A510CountryId = P00J823_A510CountryId[0];
            n510CountryId = P00J823_n510CountryId[0];
            A40UserName = P00J823_A40UserName[0];
            A510CountryId = P00J823_A510CountryId[0];
            n510CountryId = P00J823_n510CountryId[0];
            // A user is exported when ExportUser is true, or when its name exactly equals the
            // decoded admin name. Example: with ExportUser false and admin "admin", rows "admin"
            // and "bob" export only admin, with its memberships, and AV44ind ends at 1.
            if ( ( AV40ExportUser ) || ( StringUtil.StrCmp(AV10AdminUser, A40UserName) == 0 ) )
            {
               AV70User.Load(A286UserGUID);
               AV48json = StringUtil.StringReplace( AV70User.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
               AV41file_path = "Users.json";
               /* Execute user subroutine: 'SAVEJSONTOFILE' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(21);
                  cleanup();
                  if (true) return;
               }
               // Each of the three user-level files has its own error flag. A flag is set on the
               // first failed write and stays set for the rest of the run.
               if ( AV43foRes != 0 )
               {
                  AV90UserError = true;
               }
               AV75UserRepository.Load(A286UserGUID, A1RepId);
               AV48json = StringUtil.StringReplace( AV75UserRepository.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
               AV41file_path = "UserRepositories.json";
               /* Execute user subroutine: 'SAVEJSONTOFILE' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(21);
                  cleanup();
                  if (true) return;
               }
               if ( AV43foRes != 0 )
               {
                  AV89UserRepositoryError = true;
               }
               // The question-user record is loaded with the repository id and the user's
               // question-user value from this cursor row.
               AV58RepositoryQuestionUser.Load(A1RepId, A779UserRepQstUserId);
               AV48json = StringUtil.StringReplace( AV58RepositoryQuestionUser.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
               AV41file_path = "RepositoryQuestionUsers.json";
               /* Execute user subroutine: 'SAVEJSONTOFILE' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(21);
                  cleanup();
                  if (true) return;
               }
               if ( AV43foRes != 0 )
               {
                  AV88RepositoryQuestionUserError = true;
               }
               // The user GUID is copied into AV72UserGUID, which is the parameter the three
               // membership cursors below receive.
               AV72UserGUID = A286UserGUID;
               AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "UserMemRole" + AV96EXPRT_START_MSG;
               /* Execute user subroutine: 'PRINTMESSAGE' */
               S121 ();
               if ( returnInSub )
               {
                  pr_default.close(21);
                  cleanup();
                  if (true) return;
               }
               AV41file_path = "UserMemRoles.json";
               AV47jind = 0;
               AV126GXLvl529 = 0;
               pr_default.dynParam(22, new Object[]{ new Object[]{A78UserMemRoleRoleId, AV62RoleIdCollection, AV39ExportRoles, AV72UserGUID, AV51RepId, A286UserGUID, A1RepId}, new int[]{4, 10, 3, 3} });
               /* Using cursor P00J824 */
               pr_default.execute(22, new Object[] {AV72UserGUID, AV51RepId});
               while ( (pr_default.getStatus(22) != 101) )
               {
                  A78UserMemRoleRoleId = P00J824_A78UserMemRoleRoleId[0];
                  A1RepId = P00J824_A1RepId[0];
                  A286UserGUID = P00J824_A286UserGUID[0];
                  A952UserMemRoleCreUser = P00J824_A952UserMemRoleCreUser[0];
                  n952UserMemRoleCreUser = P00J824_n952UserMemRoleCreUser[0];
                  AV126GXLvl529 = 1;
                  AV74UserMemRole.Load(A286UserGUID, A1RepId, A78UserMemRoleRoleId);
                  AV48json = StringUtil.StringReplace( AV74UserMemRole.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
                  /* Execute user subroutine: 'SAVEJSONTOFILE' */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(22);
                     cleanup();
                     if (true) return;
                  }
                  AV47jind = (short)(AV47jind+1);
                  pr_default.readNext(22);
               }
               pr_default.close(22);
               // A user with no role memberships still appends an empty line to UserMemRoles.json.
               // The same holds for the two membership files below.
               if ( AV126GXLvl529 == 0 )
               {
                  AV48json = "";
                  /* Execute user subroutine: 'SAVEJSONTOFILE' */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(21);
                     cleanup();
                     if (true) return;
                  }
               }
               if ( AV43foRes == 0 )
               {
                  context.StatusMessage( AV67SUBITEM_MSG + AV47jind.ToString() + AV38EXPORT_RESULT_MSG + "UserMemRole");
                  context.StatusMessage( "UserMemRoles export OK.");
               }
               else
               {
                  context.StatusMessage( "UserMemRoles export ERROR.");
               }
               AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "UserMemAppRole" + AV96EXPRT_START_MSG;
               /* Execute user subroutine: 'PRINTMESSAGE' */
               S121 ();
               if ( returnInSub )
               {
                  pr_default.close(21);
                  cleanup();
                  if (true) return;
               }
               AV41file_path = "UserMemAppRoles.json";
               AV47jind = 0;
               AV127GXLvl553 = 0;
               pr_default.dynParam(23, new Object[]{ new Object[]{A493UserMemAppRoleAppId, AV15AppIdCollection, A494UserMemAppRoleRoleId, AV62RoleIdCollection, AV39ExportRoles, AV72UserGUID, AV51RepId, A286UserGUID, A1RepId}, new int[]{4, 4, 10, 3, 3} });
               /* Using cursor P00J825 */
               pr_default.execute(23, new Object[] {AV72UserGUID, AV51RepId});
               while ( (pr_default.getStatus(23) != 101) )
               {
                  A494UserMemAppRoleRoleId = P00J825_A494UserMemAppRoleRoleId[0];
                  A493UserMemAppRoleAppId = P00J825_A493UserMemAppRoleAppId[0];
                  A1RepId = P00J825_A1RepId[0];
                  A286UserGUID = P00J825_A286UserGUID[0];
                  AV127GXLvl553 = 1;
                  AV73UserMemAppRole.Load(A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId);
                  AV48json = StringUtil.StringReplace( AV73UserMemAppRole.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
                  /* Execute user subroutine: 'SAVEJSONTOFILE' */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(23);
                     cleanup();
                     if (true) return;
                  }
                  AV47jind = (short)(AV47jind+1);
                  pr_default.readNext(23);
               }
               pr_default.close(23);
               if ( AV127GXLvl553 == 0 )
               {
                  AV48json = "";
                  /* Execute user subroutine: 'SAVEJSONTOFILE' */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(21);
                     cleanup();
                     if (true) return;
                  }
               }
               if ( AV43foRes == 0 )
               {
                  context.StatusMessage( AV67SUBITEM_MSG + AV47jind.ToString() + AV38EXPORT_RESULT_MSG + "UserMemAppRole");
                  context.StatusMessage( "UserMemAppRole export OK.");
               }
               else
               {
                  context.StatusMessage( "UserMemAppRole export ERROR.");
               }
               AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "UserAppPrm" + AV96EXPRT_START_MSG;
               /* Execute user subroutine: 'PRINTMESSAGE' */
               S121 ();
               if ( returnInSub )
               {
                  pr_default.close(21);
                  cleanup();
                  if (true) return;
               }
               AV41file_path = "UserAppPrms.json";
               AV47jind = 0;
               AV128GXLvl576 = 0;
               pr_default.dynParam(24, new Object[]{ new Object[]{A131AppId, AV15AppIdCollection, AV51RepId, AV72UserGUID, A1RepId, A286UserGUID}, new int[]{4, 3, 3} });
               /* Using cursor P00J826 */
               pr_default.execute(24, new Object[] {AV51RepId, AV72UserGUID});
               while ( (pr_default.getStatus(24) != 101) )
               {
                  A131AppId = P00J826_A131AppId[0];
                  A286UserGUID = P00J826_A286UserGUID[0];
                  A1RepId = P00J826_A1RepId[0];
                  A1005UserAppPrmToken = P00J826_A1005UserAppPrmToken[0];
                  A596AppPrmGUID = P00J826_A596AppPrmGUID[0];
                  AV128GXLvl576 = 1;
                  AV71UserAppPrm.Load(A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken);
                  AV48json = StringUtil.StringReplace( AV71UserAppPrm.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
                  /* Execute user subroutine: 'SAVEJSONTOFILE' */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(24);
                     cleanup();
                     if (true) return;
                  }
                  AV47jind = (short)(AV47jind+1);
                  pr_default.readNext(24);
               }
               pr_default.close(24);
               if ( AV128GXLvl576 == 0 )
               {
                  AV48json = "";
                  /* Execute user subroutine: 'SAVEJSONTOFILE' */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(21);
                     cleanup();
                     if (true) return;
                  }
               }
               if ( AV43foRes == 0 )
               {
                  context.StatusMessage( AV67SUBITEM_MSG + AV47jind.ToString() + AV38EXPORT_RESULT_MSG + "UserAppPrm");
                  context.StatusMessage( "UserAppPrm export OK.");
               }
               else
               {
                  context.StatusMessage( "UserAppPrm export ERROR.");
               }
               // The user's country is merged into the country collection through S131, which
               // skips duplicates, so the Countries pass includes it.
               AV33CountryId = A510CountryId;
               /* Execute user subroutine: 'ADDTOCOLLECTIONCOUNTRIES' */
               S131 ();
               if ( returnInSub )
               {
                  pr_default.close(21);
                  cleanup();
                  if (true) return;
               }
               // The counter advances only inside the export condition, so skipped users do not
               // count.
               AV44ind = (short)(AV44ind+1);
            }
            // The cursor advances for every user row, whether or not that user was exported.
            pr_default.readNext(21);
         }
         pr_default.close(21);
         // When no user was exported, an empty line goes to each of the six user-related files so
         // they all exist. The three user-level error flags are updated from these writes.
         if ( AV44ind == 0 )
         {
            AV48json = "";
            AV41file_path = "Users.json";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            if ( AV43foRes != 0 )
            {
               AV90UserError = true;
            }
            AV41file_path = "UserRepositories.json";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            if ( AV43foRes != 0 )
            {
               AV89UserRepositoryError = true;
            }
            AV41file_path = "RepositoryQuestionUsers.json";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            if ( AV43foRes != 0 )
            {
               AV88RepositoryQuestionUserError = true;
            }
            AV41file_path = "UserMemRoles.json";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV41file_path = "UserMemAppRoles.json";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV41file_path = "UserAppPrms.json";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // User, UserRepository and RepositoryQuestionUser each print the same AV44ind count, with
         // OK or ERROR decided by their own error flag rather than by AV43foRes.
         if ( ! AV90UserError )
         {
            context.StatusMessage( AV67SUBITEM_MSG + AV44ind.ToString() + AV38EXPORT_RESULT_MSG + "User");
            context.StatusMessage( "User export OK.");
         }
         else
         {
            context.StatusMessage( "User export ERROR.");
         }
         if ( ! AV89UserRepositoryError )
         {
            context.StatusMessage( AV67SUBITEM_MSG + AV44ind.ToString() + AV38EXPORT_RESULT_MSG + "UserRepository");
            context.StatusMessage( "UserRepository export OK.");
         }
         else
         {
            context.StatusMessage( "UserRepository export ERROR.");
         }
         if ( ! AV88RepositoryQuestionUserError )
         {
            context.StatusMessage( AV67SUBITEM_MSG + AV44ind.ToString() + AV38EXPORT_RESULT_MSG + "RepositoryQuestionUser");
            context.StatusMessage( "RepositoryQuestionUser export OK.");
         }
         else
         {
            context.StatusMessage( "RepositoryQuestionUser export ERROR.");
         }
         AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "Roles" + AV96EXPRT_START_MSG;
         /* Execute user subroutine: 'PRINTMESSAGE' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV41file_path = "Roles.json";
         AV44ind = 0;
         AV129GXLvl651 = 0;
         pr_default.dynParam(25, new Object[]{ new Object[]{A2RoleId, AV62RoleIdCollection, AV39ExportRoles, A1RepId, AV51RepId}, new int[]{4, 10, 3, 3} });
         /* Using cursor P00J827 */
         pr_default.execute(25, new Object[] {AV51RepId});
         // Role pass. The dynamic cursor receives the role id collection and the ExportRoles flag,
         // and each role is loaded by repository and role id.
         while ( (pr_default.getStatus(25) != 101) )
         {
            A1RepId = P00J827_A1RepId[0];
            A2RoleId = P00J827_A2RoleId[0];
            AV129GXLvl651 = 1;
            AV59Role.Load(A1RepId, A2RoleId);
            AV48json = StringUtil.StringReplace( AV59Role.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(25);
               cleanup();
               if (true) return;
            }
            AV44ind = (short)(AV44ind+1);
            pr_default.readNext(25);
         }
         pr_default.close(25);
         if ( AV129GXLvl651 == 0 )
         {
            AV48json = "";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( AV43foRes == 0 )
         {
            context.StatusMessage( AV67SUBITEM_MSG + AV44ind.ToString() + AV38EXPORT_RESULT_MSG + "Role");
            context.StatusMessage( "Role export OK.");
         }
         else
         {
            context.StatusMessage( "Role export ERROR.");
         }
         AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "RoleMemRoles" + AV96EXPRT_START_MSG;
         /* Execute user subroutine: 'PRINTMESSAGE' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV41file_path = "RoleMemRoles.json";
         AV44ind = 0;
         AV130GXLvl674 = 0;
         pr_default.dynParam(26, new Object[]{ new Object[]{A18RoleMemRoleParent, AV62RoleIdCollection, A19RoleMemRoleChild, AV39ExportRoles, A1RepId, AV51RepId}, new int[]{4, 4, 10, 3, 3} });
         /* Using cursor P00J828 */
         pr_default.execute(26, new Object[] {AV51RepId});
         // RoleMemRole pass. Both the parent and the child id are handed to the dynamic cursor
         // along with the role id collection and the ExportRoles flag.
         while ( (pr_default.getStatus(26) != 101) )
         {
            A1RepId = P00J828_A1RepId[0];
            A19RoleMemRoleChild = P00J828_A19RoleMemRoleChild[0];
            A18RoleMemRoleParent = P00J828_A18RoleMemRoleParent[0];
            AV130GXLvl674 = 1;
            AV63RoleMemRole.Load(A1RepId, A18RoleMemRoleParent, A19RoleMemRoleChild);
            AV48json = StringUtil.StringReplace( AV63RoleMemRole.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(26);
               cleanup();
               if (true) return;
            }
            AV44ind = (short)(AV44ind+1);
            pr_default.readNext(26);
         }
         pr_default.close(26);
         if ( AV130GXLvl674 == 0 )
         {
            AV48json = "";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( AV43foRes == 0 )
         {
            context.StatusMessage( AV67SUBITEM_MSG + AV44ind.ToString() + AV38EXPORT_RESULT_MSG + "RoleMemRole");
            context.StatusMessage( "RoleMemRole export OK.");
         }
         else
         {
            context.StatusMessage( "RoleMemRole export ERROR.");
         }
         AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "Countries" + AV96EXPRT_START_MSG;
         /* Execute user subroutine: 'PRINTMESSAGE' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV41file_path = "Countries.json";
         AV44ind = 0;
         AV131GXLvl696 = 0;
         // The Countries cursor receives only the collected country ids and no repository id. The
         // exported countries are therefore those gathered from repository country links and
         // exported users.
         pr_default.dynParam(27, new Object[]{ new Object[]{A510CountryId, AV34CountryIdCollection}, new int[]{10} });
         /* Using cursor P00J829 */
         pr_default.execute(27);
         while ( (pr_default.getStatus(27) != 101) )
         {
            A510CountryId = P00J829_A510CountryId[0];
            n510CountryId = P00J829_n510CountryId[0];
            AV131GXLvl696 = 1;
            AV32Country.Load(A510CountryId);
            AV48json = StringUtil.StringReplace( AV32Country.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(27);
               cleanup();
               if (true) return;
            }
            AV44ind = (short)(AV44ind+1);
            pr_default.readNext(27);
         }
         pr_default.close(27);
         if ( AV131GXLvl696 == 0 )
         {
            AV48json = "";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( AV43foRes == 0 )
         {
            context.StatusMessage( AV67SUBITEM_MSG + AV44ind.ToString() + AV38EXPORT_RESULT_MSG + "Country");
            context.StatusMessage( "Country export OK.");
         }
         else
         {
            context.StatusMessage( "Country export ERROR.");
         }
         AV95PrintMessage = StringUtil.Chr( 13) + StringUtil.Chr( 10) + "EventSubscriptions" + AV96EXPRT_START_MSG;
         /* Execute user subroutine: 'PRINTMESSAGE' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV41file_path = "EventSubscriptions.json";
         AV44ind = 0;
         // Event subscriptions are read only when requested. Otherwise an empty line is still
         // written so EventSubscriptions.json exists, and the count stays 0.
         if ( AV92ExportEventSubscriptions )
         {
            AV132GXLvl719 = 0;
            /* Using cursor P00J830 */
            pr_default.execute(28, new Object[] {AV51RepId});
            while ( (pr_default.getStatus(28) != 101) )
            {
               A1RepId = P00J830_A1RepId[0];
               A1103EveSusId = P00J830_A1103EveSusId[0];
               AV132GXLvl719 = 1;
               AV91EventSuscription.Load(A1RepId, A1103EveSusId);
               AV48json = StringUtil.StringReplace( AV91EventSuscription.ToJSonString(true, true), AV53REPLACE_MODE_OLD_STR, AV52REPLACE_MODE_NEW_STR);
               /* Execute user subroutine: 'SAVEJSONTOFILE' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(28);
                  cleanup();
                  if (true) return;
               }
               AV44ind = (short)(AV44ind+1);
               pr_default.readNext(28);
            }
            pr_default.close(28);
            if ( AV132GXLvl719 == 0 )
            {
               AV48json = "";
               /* Execute user subroutine: 'SAVEJSONTOFILE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         else
         {
            AV48json = "";
            /* Execute user subroutine: 'SAVEJSONTOFILE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( AV43foRes == 0 )
         {
            context.StatusMessage( AV67SUBITEM_MSG + AV44ind.ToString() + AV38EXPORT_RESULT_MSG + "Event subscription");
            context.StatusMessage( "Event subscription export OK.");
         }
         else
         {
            context.StatusMessage( "Event subscription export ERROR.");
         }
         // AV36End records when the passes finished.
         AV36End = DateTimeUtil.Now( context);
         context.StatusMessage( "");
         context.StatusMessage( StringUtil.StringReplace( AV66STATUS_MSG, "{0}", "Export of data ended"));
         context.StatusMessage( "");
         // The final verdict reads AV87isError, which only S111 sets. A failed write in any pass,
         // even one whose own status line was later overwritten by a good write, ends the run with
         // ">>> Error".
         if ( ! AV87isError )
         {
            context.StatusMessage( ">>> Success");
         }
         else
         {
            context.StatusMessage( ">>> Error");
         }
         cleanup();
      }

      /// <summary>
      /// Appends the current AV48json plus a newline to AV35DirPath + AV41file_path, and stores the
      /// file error code in AV43foRes. On a non-zero code it prints the error with the JSON and
      /// sets AV87isError. In verbose mode it also echoes the path and the record.
      /// </summary>
      protected void S111( )
      {
         /* 'SAVEJSONTOFILE' Routine */
         returnInSub = false;
         // Example: AV35DirPath "out/" and AV41file_path "Roles.json" give the source
         // "out/Roles.json".
         AV98File.Source = AV35DirPath+AV41file_path;
         AV95PrintMessage = context.GetMessage( "Saving file: ", "") + AV98File.GetPath();
         /* Execute user subroutine: 'PRINTMESSAGE' */
         S121 ();
         if (returnInSub) return;
         // The file is appended to and never truncated, so exporting twice into the same directory
         // leaves the lines of both runs. An empty AV48json adds just the newline.
         AV98File.AppendAllText( AV48json + StringUtil.NewLine( ), "");
         // The error code is truncated to an integer and kept as a short. Zero means the append
         // succeeded.
         AV43foRes = (short)(NumberUtil.Int( AV98File.ErrCode));
         if ( AV43foRes != 0 )
         {
            // The error code is formatted with width 10 and two decimals, then joined with the
            // file's error description and the full JSON text.
            context.StatusMessage( "Json error in " + StringUtil.Trim( AV86operation) + " - Code:" + StringUtil.Str( (decimal)(AV98File.ErrCode), 10, 2) + context.GetMessage( " - Description:", "") + AV98File.ErrDescription + " - json:" + StringUtil.Trim( AV48json));
            AV87isError = true;
         }
         AV95PrintMessage = AV48json;
         // Runs of three spaces are removed from the echoed copy only, not from the file. Example:
         // "{   "Id": 1}" becomes "{"Id": 1}". Six spaces vanish entirely, while four spaces leave
         // one.
         AV95PrintMessage = StringUtil.StringReplace( AV95PrintMessage, "   ", "");
         AV95PrintMessage = "\t\t-" + AV95PrintMessage;
         /* Execute user subroutine: 'PRINTMESSAGE' */
         S121 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Adds AV33CountryId to AV34CountryIdCollection unless an equal string is already there,
      /// using a linear 1-based scan with StrCmp. Example: the collection ["X", "Y"] with id "Y"
      /// matches at index 2 and is left unchanged, while id "Z" is appended.
      /// </summary>
      protected void S131( )
      {
         /* 'ADDTOCOLLECTIONCOUNTRIES' Routine */
         returnInSub = false;
         AV8AddToCollection = true;
         AV45Index = 1;
         while ( AV45Index <= AV34CountryIdCollection.Count )
         {
            if ( StringUtil.StrCmp(AV33CountryId, AV34CountryIdCollection.GetString((int)(AV45Index))) == 0 )
            {
               AV8AddToCollection = false;
               if (true) break;
            }
            AV45Index = (short)(AV45Index+1);
         }
         if ( AV8AddToCollection )
         {
            AV34CountryIdCollection.Add(AV33CountryId, 0);
         }
      }

      /// <summary>
      /// Adds AV61RoleId to AV62RoleIdCollection unless the same number is already present, using
      /// the same linear scan as S131. Both routines share the AV45Index and AV8AddToCollection
      /// fields.
      /// </summary>
      protected void S141( )
      {
         /* 'ADDTOCOLLECTIONROLES' Routine */
         returnInSub = false;
         AV8AddToCollection = true;
         AV45Index = 1;
         while ( AV45Index <= AV62RoleIdCollection.Count )
         {
            if ( AV61RoleId == AV62RoleIdCollection.GetNumeric((int)(AV45Index)) )
            {
               AV8AddToCollection = false;
               if (true) break;
            }
            AV45Index = (short)(AV45Index+1);
         }
         if ( AV8AddToCollection )
         {
            AV62RoleIdCollection.Add(AV61RoleId, 0);
         }
      }

      /// <summary>
      /// Prints AV95PrintMessage, trimmed, only when verbose. Every progress and record echo in the
      /// run goes through here.
      /// </summary>
      protected void S121( )
      {
         /* 'PRINTMESSAGE' Routine */
         returnInSub = false;
         if ( AV94Verbose )
         {
            context.StatusMessage( StringUtil.Trim( AV95PrintMessage));
         }
      }

      /// <summary>
      /// Closes connections only for an instance that owns its context (IsMain), then calls
      /// ExitApp. Every early return in executePrivate goes through here.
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

      /// <summary>
      /// Every pass in executePrivate closes its cursor explicitly after its loop.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field and allocates the collections, record objects, file object and
      /// data-store provider. It must run before executePrivate on each instance.
      /// </summary>
      public override void initialize( )
      {
         AV10AdminUser = "";
         AV9AdminPass = "";
         AV37Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV79CustomRoleListJson = "";
         AV78CustomRoleList = new GxSimpleCollection<string>();
         scmdbuf = "";
         // Each P00J8x array is a one-element buffer. The provider writes the current row's column
         // into index 0, and the loops read it back from there.
         P00J82_A285RepGUID = new string[] {""} ;
         P00J82_A1RepId = new int[1] ;
         A285RepGUID = "";
         AV82RoleGUID = "";
         AV83TmpRoleIdCollection = new GxSimpleCollection<long>();
         P00J83_A1RepId = new int[1] ;
         P00J83_A13RoleGUID = new string[] {""} ;
         P00J83_A2RoleId = new long[1] ;
         A13RoleGUID = "";
         AV53REPLACE_MODE_OLD_STR = "";
         AV52REPLACE_MODE_NEW_STR = "";
         AV66STATUS_MSG = "";
         AV67SUBITEM_MSG = "";
         AV38EXPORT_RESULT_MSG = "";
         AV96EXPRT_START_MSG = "";
         AV31charCollection = new GxSimpleCollection<string>();
         AV29char = "";
         AV13AppGUIDCollection = new GxSimpleCollection<string>();
         AV35DirPath = "";
         AV65Start = (DateTime)(DateTime.MinValue);
         AV95PrintMessage = "";
         AV41file_path = "";
         P00J84_A37SysParVal = new string[] {""} ;
         P00J84_A36SysParId = new string[] {""} ;
         A37SysParVal = "";
         A36SysParId = "";
         AV68SysPar = new SdtSysPar(context);
         AV48json = "";
         P00J85_A130BrwDsc = new string[] {""} ;
         P00J85_n130BrwDsc = new bool[] {false} ;
         P00J85_A85BrwId = new short[1] ;
         A130BrwDsc = "";
         AV28Browser = new SdtBrowser(context);
         P00J86_A645AudActId = new long[1] ;
         P00J86_A646AudActDsc = new string[] {""} ;
         A646AudActDsc = "";
         AV25AuditoryActionSDT = new SdtDP_AuditoryActionSDT(context);
         P00J87_A645AudActId = new long[1] ;
         P00J87_A694AudActDscLng = new string[] {""} ;
         P00J87_A693AudActLngId = new string[] {""} ;
         A694AudActDscLng = "";
         A693AudActLngId = "";
         AV26AuditoryActionSDTLngItem = new SdtDP_AuditoryActionSDT_Item(context);
         P00J88_A935OpeSysCreDate = new DateTime[] {DateTime.MinValue} ;
         P00J88_n935OpeSysCreDate = new bool[] {false} ;
         P00J88_A86OpeSysId = new short[1] ;
         A935OpeSysCreDate = (DateTime)(DateTime.MinValue);
         AV50OperatingSystem = new SdtOperatingSystem(context);
         P00J89_A285RepGUID = new string[] {""} ;
         P00J89_A1RepId = new int[1] ;
         P00J89_A367RepDefRoleId = new long[1] ;
         P00J89_n367RepDefRoleId = new bool[] {false} ;
         P00J89_A1044RepAnoUserSDRoleId = new long[1] ;
         P00J89_n1044RepAnoUserSDRoleId = new bool[] {false} ;
         AV54Repository = new SdtRepository(context);
         P00J810_A1RepId = new int[1] ;
         P00J810_A776RepConLng = new string[] {""} ;
         P00J810_A261RepConName = new string[] {""} ;
         A776RepConLng = "";
         A261RepConName = "";
         AV55RepositoryConnection = new SdtRepositoryConnection(context);
         P00J811_A1RepId = new int[1] ;
         P00J811_A781RepCountryCreDate = new DateTime[] {DateTime.MinValue} ;
         P00J811_n781RepCountryCreDate = new bool[] {false} ;
         P00J811_A510CountryId = new string[] {""} ;
         P00J811_n510CountryId = new bool[] {false} ;
         A781RepCountryCreDate = (DateTime)(DateTime.MinValue);
         A510CountryId = "";
         AV56RepositoryCountry = new SdtRepositoryCountry(context);
         AV34CountryIdCollection = new GxSimpleCollection<string>();
         AV33CountryId = "";
         P00J812_A1RepId = new int[1] ;
         P00J812_A272AutTypeFunc = new string[] {""} ;
         P00J812_A344AutTypeName = new string[] {""} ;
         A272AutTypeFunc = "";
         A344AutTypeName = "";
         AV27AuthenticationType = new SdtAuthenticationType(context);
         P00J813_A1RepId = new int[1] ;
         P00J813_A16SecPolId = new int[1] ;
         AV64SecurityPolicy = new SdtSecurityPolicy(context);
         A311AppGUID = "";
         P00J814_A1RepId = new int[1] ;
         P00J814_A311AppGUID = new string[] {""} ;
         P00J814_A131AppId = new long[1] ;
         AV15AppIdCollection = new GxSimpleCollection<long>();
         AV16Application = new SdtApplication(context);
         P00J815_A1RepId = new int[1] ;
         P00J815_A131AppId = new long[1] ;
         P00J815_A582AppEnvSrvPgmPac = new string[] {""} ;
         P00J815_n582AppEnvSrvPgmPac = new bool[] {false} ;
         P00J815_A576AppEnvId = new long[1] ;
         A582AppEnvSrvPgmPac = "";
         AV11AppEnvironment = new SdtAppEnvironment(context);
         P00J816_A1RepId = new int[1] ;
         P00J816_A131AppId = new long[1] ;
         P00J816_A880AppPrmTokenTypeGUID = new string[] {""} ;
         A880AppPrmTokenTypeGUID = "";
         AV22AppPrmTokenType = new SdtAppPrmTokenType(context);
         AV62RoleIdCollection = new GxSimpleCollection<long>();
         P00J817_A1RepId = new int[1] ;
         P00J817_A488AppRoleRoleId = new long[1] ;
         P00J817_A487AppRoleAppId = new long[1] ;
         AV23AppRole = new SdtAppRole(context);
         P00J818_A1RepId = new int[1] ;
         P00J818_A131AppId = new long[1] ;
         P00J818_A604AppMnuId = new long[1] ;
         AV17AppMenu = new SdtAppMenu(context);
         P00J819_A131AppId = new long[1] ;
         P00J819_A604AppMnuId = new long[1] ;
         P00J819_A1RepId = new int[1] ;
         P00J819_A614AppMnuOptId = new long[1] ;
         AV19AppMenuOption = new SdtAppMenuOption(context);
         P00J820_A1RepId = new int[1] ;
         P00J820_A131AppId = new long[1] ;
         P00J820_A596AppPrmGUID = new string[] {""} ;
         A596AppPrmGUID = "";
         AV20AppPermission = new SdtAppPermission(context);
         P00J821_A1RepId = new int[1] ;
         P00J821_A131AppId = new long[1] ;
         P00J821_A672AppPrmMemPrmChild = new string[] {""} ;
         P00J821_A671AppPrmMemPrmParent = new string[] {""} ;
         A672AppPrmMemPrmChild = "";
         A671AppPrmMemPrmParent = "";
         AV21AppPrmMemPrm = new SdtAppPrmMemPrm(context);
         P00J822_A1RepId = new int[1] ;
         P00J822_A2RoleId = new long[1] ;
         P00J822_A131AppId = new long[1] ;
         P00J822_A889RoleAppPrmToken = new string[] {""} ;
         P00J822_A596AppPrmGUID = new string[] {""} ;
         A889RoleAppPrmToken = "";
         AV60RoleAppPrm = new SdtRoleAppPrm(context);
         P00J823_A1RepId = new int[1] ;
         P00J823_A439UserRepCreDate = new DateTime[] {DateTime.MinValue} ;
         P00J823_n439UserRepCreDate = new bool[] {false} ;
         P00J823_A40UserName = new string[] {""} ;
         P00J823_A286UserGUID = new string[] {""} ;
         P00J823_A779UserRepQstUserId = new int[1] ;
         P00J823_n779UserRepQstUserId = new bool[] {false} ;
         P00J823_A510CountryId = new string[] {""} ;
         P00J823_n510CountryId = new bool[] {false} ;
         A439UserRepCreDate = (DateTime)(DateTime.MinValue);
         A40UserName = "";
         A286UserGUID = "";
         AV70User = new SdtUser(context);
         AV75UserRepository = new SdtUserRepository(context);
         AV58RepositoryQuestionUser = new SdtRepositoryQuestionUser(context);
         AV72UserGUID = "";
         P00J824_A78UserMemRoleRoleId = new long[1] ;
         P00J824_A1RepId = new int[1] ;
         P00J824_A286UserGUID = new string[] {""} ;
         P00J824_A952UserMemRoleCreUser = new string[] {""} ;
         P00J824_n952UserMemRoleCreUser = new bool[] {false} ;
         A952UserMemRoleCreUser = "";
         AV74UserMemRole = new SdtUserMemRole(context);
         P00J825_A494UserMemAppRoleRoleId = new long[1] ;
         P00J825_A493UserMemAppRoleAppId = new long[1] ;
         P00J825_A1RepId = new int[1] ;
         P00J825_A286UserGUID = new string[] {""} ;
         AV73UserMemAppRole = new SdtUserMemAppRole(context);
         P00J826_A131AppId = new long[1] ;
         P00J826_A286UserGUID = new string[] {""} ;
         P00J826_A1RepId = new int[1] ;
         P00J826_A1005UserAppPrmToken = new string[] {""} ;
         P00J826_A596AppPrmGUID = new string[] {""} ;
         A1005UserAppPrmToken = "";
         AV71UserAppPrm = new SdtUserAppPrm(context);
         P00J827_A1RepId = new int[1] ;
         P00J827_A2RoleId = new long[1] ;
         AV59Role = new SdtRole(context);
         P00J828_A1RepId = new int[1] ;
         P00J828_A19RoleMemRoleChild = new long[1] ;
         P00J828_A18RoleMemRoleParent = new long[1] ;
         AV63RoleMemRole = new SdtRoleMemRole(context);
         P00J829_A510CountryId = new string[] {""} ;
         P00J829_n510CountryId = new bool[] {false} ;
         AV32Country = new SdtCountry(context);
         P00J830_A1RepId = new int[1] ;
         P00J830_A1103EveSusId = new string[] {""} ;
         A1103EveSusId = "";
         AV91EventSuscription = new SdtEventSuscription(context);
         AV36End = (DateTime)(DateTime.MinValue);
         // The file object is rooted at the context's physical path. Its Source is replaced on
         // every S111 call.
         AV98File = new GxFile( context.GetPhysicalPath());
         AV86operation = "";
         // The position of each inner array here is the cursor number that execute, readNext,
         // getStatus and close use, from 0 for the repository lookup to 28 for event
         // subscriptions. Each inner array lists that cursor's buffers in column order. Inserting
         // or reordering an entry shifts every cursor number used in executePrivate.
         pr_default = new DataStoreProvider(context, new dp_exportgamdatainternal__default(),
            new Object[][] {
                new Object[] {
               P00J82_A285RepGUID, P00J82_A1RepId
               }
               , new Object[] {
               P00J83_A1RepId, P00J83_A13RoleGUID, P00J83_A2RoleId
               }
               , new Object[] {
               P00J84_A37SysParVal, P00J84_A36SysParId
               }
               , new Object[] {
               P00J85_A130BrwDsc, P00J85_n130BrwDsc, P00J85_A85BrwId
               }
               , new Object[] {
               P00J86_A645AudActId, P00J86_A646AudActDsc
               }
               , new Object[] {
               P00J87_A645AudActId, P00J87_A694AudActDscLng, P00J87_A693AudActLngId
               }
               , new Object[] {
               P00J88_A935OpeSysCreDate, P00J88_n935OpeSysCreDate, P00J88_A86OpeSysId
               }
               , new Object[] {
               P00J89_A285RepGUID, P00J89_A1RepId, P00J89_A367RepDefRoleId, P00J89_n367RepDefRoleId, P00J89_A1044RepAnoUserSDRoleId, P00J89_n1044RepAnoUserSDRoleId
               }
               , new Object[] {
               P00J810_A1RepId, P00J810_A776RepConLng, P00J810_A261RepConName
               }
               , new Object[] {
               P00J811_A1RepId, P00J811_A781RepCountryCreDate, P00J811_n781RepCountryCreDate, P00J811_A510CountryId
               }
               , new Object[] {
               P00J812_A1RepId, P00J812_A272AutTypeFunc, P00J812_A344AutTypeName
               }
               , new Object[] {
               P00J813_A1RepId, P00J813_A16SecPolId
               }
               , new Object[] {
               P00J814_A1RepId, P00J814_A311AppGUID, P00J814_A131AppId
               }
               , new Object[] {
               P00J815_A1RepId, P00J815_A131AppId, P00J815_A582AppEnvSrvPgmPac, P00J815_n582AppEnvSrvPgmPac, P00J815_A576AppEnvId
               }
               , new Object[] {
               P00J816_A1RepId, P00J816_A131AppId, P00J816_A880AppPrmTokenTypeGUID
               }
               , new Object[] {
               P00J817_A1RepId, P00J817_A488AppRoleRoleId, P00J817_A487AppRoleAppId
               }
               , new Object[] {
               P00J818_A1RepId, P00J818_A131AppId, P00J818_A604AppMnuId
               }
               , new Object[] {
               P00J819_A131AppId, P00J819_A604AppMnuId, P00J819_A1RepId, P00J819_A614AppMnuOptId
               }
               , new Object[] {
               P00J820_A1RepId, P00J820_A131AppId, P00J820_A596AppPrmGUID
               }
               , new Object[] {
               P00J821_A1RepId, P00J821_A131AppId, P00J821_A672AppPrmMemPrmChild, P00J821_A671AppPrmMemPrmParent
               }
               , new Object[] {
               P00J822_A1RepId, P00J822_A2RoleId, P00J822_A131AppId, P00J822_A889RoleAppPrmToken, P00J822_A596AppPrmGUID
               }
               , new Object[] {
               P00J823_A1RepId, P00J823_A439UserRepCreDate, P00J823_n439UserRepCreDate, P00J823_A40UserName, P00J823_A286UserGUID, P00J823_A779UserRepQstUserId, P00J823_n779UserRepQstUserId, P00J823_A510CountryId, P00J823_n510CountryId
               }
               , new Object[] {
               P00J824_A78UserMemRoleRoleId, P00J824_A1RepId, P00J824_A286UserGUID, P00J824_A952UserMemRoleCreUser, P00J824_n952UserMemRoleCreUser
               }
               , new Object[] {
               P00J825_A494UserMemAppRoleRoleId, P00J825_A493UserMemAppRoleAppId, P00J825_A1RepId, P00J825_A286UserGUID
               }
               , new Object[] {
               P00J826_A131AppId, P00J826_A286UserGUID, P00J826_A1RepId, P00J826_A1005UserAppPrmToken, P00J826_A596AppPrmGUID
               }
               , new Object[] {
               P00J827_A1RepId, P00J827_A2RoleId
               }
               , new Object[] {
               P00J828_A1RepId, P00J828_A19RoleMemRoleChild, P00J828_A18RoleMemRoleParent
               }
               , new Object[] {
               P00J829_A510CountryId
               }
               , new Object[] {
               P00J830_A1RepId, P00J830_A1103EveSusId
               }
            }
         );
         // The context error code is reset to 0 at the end of initialization.
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV44ind is the row count of the current pass. It is reset at the start of each pass and
      /// printed in the status line.
      /// </summary>
      private short AV44ind ;
      /// <summary>
      /// The GXLvl fields are per-pass flags: 0 before the loop and 1 once a row has been read.
      /// </summary>
      private short AV106GXLvl88 ;
      /// <summary>
      /// AV43foRes holds the result code of the most recent S111 write.
      /// </summary>
      private short AV43foRes ;
      private short AV107GXLvl108 ;
      private short A85BrwId ;
      private short AV108GXLvl128 ;
      private short AV110GXLvl155 ;
      private short A86OpeSysId ;
      private short AV111GXLvl176 ;
      private short AV112GXLvl203 ;
      private short AV113GXLvl224 ;
      private short AV114GXLvl248 ;
      private short AV115GXLvl269 ;
      private short AV116GXLvl290 ;
      private short AV117GXLvl314 ;
      private short AV118GXLvl336 ;
      private short AV119GXLvl357 ;
      private short AV120GXLvl378 ;
      /// <summary>
      /// AV18AppMenuId is a short copy of the current menu id, used as a parameter of the option
      /// cursor.
      /// </summary>
      private short AV18AppMenuId ;
      /// <summary>
      /// AV47jind counts nested rows: the options of one menu, or the memberships of one user.
      /// </summary>
      private short AV47jind ;
      private short AV121GXLvl390 ;
      private short AV122GXLvl428 ;
      private short AV123GXLvl449 ;
      private short AV124GXLvl470 ;
      private short AV126GXLvl529 ;
      private short AV127GXLvl553 ;
      private short AV128GXLvl576 ;
      private short AV129GXLvl651 ;
      private short AV130GXLvl674 ;
      private short AV131GXLvl696 ;
      private short AV132GXLvl719 ;
      /// <summary>
      /// AV45Index is the scan index shared by S131 and S141.
      /// </summary>
      private short AV45Index ;
      private int A1RepId ;
      /// <summary>
      /// AV51RepId is the repository id every repository-scoped cursor filters on. It is set by the
      /// custom-role lookup and then by the Repository pass.
      /// </summary>
      private int AV51RepId ;
      private int AV102GXV1 ;
      private int AV104GXV2 ;
      private int AV105GXV3 ;
      private int A16SecPolId ;
      private int A779UserRepQstUserId ;
      private long A2RoleId ;
      private long AV61RoleId ;
      private long A645AudActId ;
      private long A367RepDefRoleId ;
      private long A1044RepAnoUserSDRoleId ;
      private long A131AppId ;
      private long A576AppEnvId ;
      private long A487AppRoleAppId ;
      private long A488AppRoleRoleId ;
      private long A604AppMnuId ;
      private long A614AppMnuOptId ;
      private long A78UserMemRoleRoleId ;
      private long A493UserMemAppRoleAppId ;
      private long A494UserMemAppRoleRoleId ;
      private long A18RoleMemRoleParent ;
      private long A19RoleMemRoleChild ;
      /// <summary>
      /// AV77pAdminPass is the raw password argument. AV9AdminPass below holds its %20-decoded
      /// form, which is the one passed to login.
      /// </summary>
      private string AV77pAdminPass ;
      private string AV69TargetDir ;
      private string AV57RepositoryId ;
      private string AV24AppsList ;
      private string AV84pCustomRoleListJson ;
      private string AV9AdminPass ;
      private string AV79CustomRoleListJson ;
      private string scmdbuf ;
      private string A285RepGUID ;
      private string AV82RoleGUID ;
      private string A13RoleGUID ;
      /// <summary>
      /// AV53REPLACE_MODE_OLD_STR and AV52REPLACE_MODE_NEW_STR are the marker pair used to rewrite
      /// UPD to INS in every serialized record.
      /// </summary>
      private string AV53REPLACE_MODE_OLD_STR ;
      private string AV52REPLACE_MODE_NEW_STR ;
      private string AV66STATUS_MSG ;
      private string AV67SUBITEM_MSG ;
      private string AV38EXPORT_RESULT_MSG ;
      private string AV96EXPRT_START_MSG ;
      private string AV29char ;
      private string AV35DirPath ;
      /// <summary>
      /// AV95PrintMessage is a shared buffer for S121. S111 overwrites it, so callers set it right
      /// before each print.
      /// </summary>
      private string AV95PrintMessage ;
      /// <summary>
      /// AV41file_path is the file name, relative to AV35DirPath, that the next S111 call appends
      /// to.
      /// </summary>
      private string AV41file_path ;
      private string A37SysParVal ;
      private string A36SysParId ;
      /// <summary>
      /// AV48json is the text S111 appends. An empty value produces a blank line.
      /// </summary>
      private string AV48json ;
      private string A130BrwDsc ;
      private string A646AudActDsc ;
      private string A694AudActDscLng ;
      private string A693AudActLngId ;
      private string A776RepConLng ;
      private string A261RepConName ;
      private string A510CountryId ;
      private string AV33CountryId ;
      private string A272AutTypeFunc ;
      private string A344AutTypeName ;
      private string A311AppGUID ;
      private string A582AppEnvSrvPgmPac ;
      private string A880AppPrmTokenTypeGUID ;
      private string A596AppPrmGUID ;
      private string A672AppPrmMemPrmChild ;
      private string A671AppPrmMemPrmParent ;
      private string A889RoleAppPrmToken ;
      private string A286UserGUID ;
      private string AV72UserGUID ;
      private string A1005UserAppPrmToken ;
      private string A1103EveSusId ;
      private string AV86operation ;
      private DateTime AV65Start ;
      private DateTime A935OpeSysCreDate ;
      private DateTime A781RepCountryCreDate ;
      private DateTime A439UserRepCreDate ;
      private DateTime AV36End ;
      private bool AV40ExportUser ;
      private bool AV93pExportRoles ;
      private bool AV92ExportEventSubscriptions ;
      private bool AV97pVerbose ;
      private bool AV94Verbose ;
      private bool AV46isOK ;
      private bool AV80IsUsingCustomRoleList ;
      /// <summary>
      /// AV39ExportRoles is the flag handed to the role-filtered cursors. It is false whenever a
      /// custom role list is in use.
      /// </summary>
      private bool AV39ExportRoles ;
      /// <summary>
      /// returnInSub is reset by each subroutine on entry. After each call, callers test it and,
      /// when it is set, close the open cursor, run cleanup and return.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// The n-prefixed flags receive each nullable column's null indicator from the matching
      /// buffer.
      /// </summary>
      private bool n130BrwDsc ;
      private bool n935OpeSysCreDate ;
      private bool n367RepDefRoleId ;
      private bool n1044RepAnoUserSDRoleId ;
      private bool n781RepCountryCreDate ;
      private bool n510CountryId ;
      private bool n582AppEnvSrvPgmPac ;
      private bool n439UserRepCreDate ;
      private bool n779UserRepQstUserId ;
      /// <summary>
      /// AV90UserError, AV89UserRepositoryError and AV88RepositoryQuestionUserError are the
      /// separate error flags for the three user-level files, reported after the User pass.
      /// </summary>
      private bool AV90UserError ;
      private bool AV89UserRepositoryError ;
      private bool AV88RepositoryQuestionUserError ;
      private bool n952UserMemRoleCreUser ;
      /// <summary>
      /// AV87isError is set by any failed write and decides the final Success or Error line.
      /// </summary>
      private bool AV87isError ;
      private bool AV8AddToCollection ;
      private string AV76pAdminUser ;
      private string AV10AdminUser ;
      private string A40UserName ;
      private string A952UserMemRoleCreUser ;
      /// <summary>
      /// AV83TmpRoleIdCollection holds the role hierarchy returned for one custom GUID before it is
      /// merged into AV62RoleIdCollection.
      /// </summary>
      private GxSimpleCollection<long> AV83TmpRoleIdCollection ;
      /// <summary>
      /// AV15AppIdCollection holds the ids of the exported applications and filters every
      /// application-scoped pass after the Application pass.
      /// </summary>
      private GxSimpleCollection<long> AV15AppIdCollection ;
      /// <summary>
      /// AV62RoleIdCollection holds the role ids gathered from the custom list and the repository
      /// defaults. It is passed to every role-filtered cursor.
      /// </summary>
      private GxSimpleCollection<long> AV62RoleIdCollection ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// pr_default is the data-store provider that runs all 29 cursors by number.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P00J82_A285RepGUID ;
      private int[] P00J82_A1RepId ;
      private int[] P00J83_A1RepId ;
      private string[] P00J83_A13RoleGUID ;
      private long[] P00J83_A2RoleId ;
      private string[] P00J84_A37SysParVal ;
      private string[] P00J84_A36SysParId ;
      private string[] P00J85_A130BrwDsc ;
      private bool[] P00J85_n130BrwDsc ;
      private short[] P00J85_A85BrwId ;
      private long[] P00J86_A645AudActId ;
      private string[] P00J86_A646AudActDsc ;
      private long[] P00J87_A645AudActId ;
      private string[] P00J87_A694AudActDscLng ;
      private string[] P00J87_A693AudActLngId ;
      private DateTime[] P00J88_A935OpeSysCreDate ;
      private bool[] P00J88_n935OpeSysCreDate ;
      private short[] P00J88_A86OpeSysId ;
      private string[] P00J89_A285RepGUID ;
      private int[] P00J89_A1RepId ;
      private long[] P00J89_A367RepDefRoleId ;
      private bool[] P00J89_n367RepDefRoleId ;
      private long[] P00J89_A1044RepAnoUserSDRoleId ;
      private bool[] P00J89_n1044RepAnoUserSDRoleId ;
      private int[] P00J810_A1RepId ;
      private string[] P00J810_A776RepConLng ;
      private string[] P00J810_A261RepConName ;
      private int[] P00J811_A1RepId ;
      private DateTime[] P00J811_A781RepCountryCreDate ;
      private bool[] P00J811_n781RepCountryCreDate ;
      private string[] P00J811_A510CountryId ;
      private bool[] P00J811_n510CountryId ;
      private int[] P00J812_A1RepId ;
      private string[] P00J812_A272AutTypeFunc ;
      private string[] P00J812_A344AutTypeName ;
      private int[] P00J813_A1RepId ;
      private int[] P00J813_A16SecPolId ;
      private int[] P00J814_A1RepId ;
      private string[] P00J814_A311AppGUID ;
      private long[] P00J814_A131AppId ;
      private int[] P00J815_A1RepId ;
      private long[] P00J815_A131AppId ;
      private string[] P00J815_A582AppEnvSrvPgmPac ;
      private bool[] P00J815_n582AppEnvSrvPgmPac ;
      private long[] P00J815_A576AppEnvId ;
      private int[] P00J816_A1RepId ;
      private long[] P00J816_A131AppId ;
      private string[] P00J816_A880AppPrmTokenTypeGUID ;
      private int[] P00J817_A1RepId ;
      private long[] P00J817_A488AppRoleRoleId ;
      private long[] P00J817_A487AppRoleAppId ;
      private int[] P00J818_A1RepId ;
      private long[] P00J818_A131AppId ;
      private long[] P00J818_A604AppMnuId ;
      private long[] P00J819_A131AppId ;
      private long[] P00J819_A604AppMnuId ;
      private int[] P00J819_A1RepId ;
      private long[] P00J819_A614AppMnuOptId ;
      private int[] P00J820_A1RepId ;
      private long[] P00J820_A131AppId ;
      private string[] P00J820_A596AppPrmGUID ;
      private int[] P00J821_A1RepId ;
      private long[] P00J821_A131AppId ;
      private string[] P00J821_A672AppPrmMemPrmChild ;
      private string[] P00J821_A671AppPrmMemPrmParent ;
      private int[] P00J822_A1RepId ;
      private long[] P00J822_A2RoleId ;
      private long[] P00J822_A131AppId ;
      private string[] P00J822_A889RoleAppPrmToken ;
      private string[] P00J822_A596AppPrmGUID ;
      private int[] P00J823_A1RepId ;
      private DateTime[] P00J823_A439UserRepCreDate ;
      private bool[] P00J823_n439UserRepCreDate ;
      private string[] P00J823_A40UserName ;
      private string[] P00J823_A286UserGUID ;
      private int[] P00J823_A779UserRepQstUserId ;
      private bool[] P00J823_n779UserRepQstUserId ;
      private string[] P00J823_A510CountryId ;
      private bool[] P00J823_n510CountryId ;
      private long[] P00J824_A78UserMemRoleRoleId ;
      private int[] P00J824_A1RepId ;
      private string[] P00J824_A286UserGUID ;
      private string[] P00J824_A952UserMemRoleCreUser ;
      private bool[] P00J824_n952UserMemRoleCreUser ;
      private long[] P00J825_A494UserMemAppRoleRoleId ;
      private long[] P00J825_A493UserMemAppRoleAppId ;
      private int[] P00J825_A1RepId ;
      private string[] P00J825_A286UserGUID ;
      private long[] P00J826_A131AppId ;
      private string[] P00J826_A286UserGUID ;
      private int[] P00J826_A1RepId ;
      private string[] P00J826_A1005UserAppPrmToken ;
      private string[] P00J826_A596AppPrmGUID ;
      private int[] P00J827_A1RepId ;
      private long[] P00J827_A2RoleId ;
      private int[] P00J828_A1RepId ;
      private long[] P00J828_A19RoleMemRoleChild ;
      private long[] P00J828_A18RoleMemRoleParent ;
      private string[] P00J829_A510CountryId ;
      private bool[] P00J829_n510CountryId ;
      private int[] P00J830_A1RepId ;
      private string[] P00J830_A1103EveSusId ;
      /// <summary>
      /// AV78CustomRoleList holds the role GUIDs parsed from the custom role JSON.
      /// </summary>
      private GxSimpleCollection<string> AV78CustomRoleList ;
      private GxSimpleCollection<string> AV31charCollection ;
      /// <summary>
      /// AV13AppGUIDCollection holds the non-blank entries of AppsList and is passed to the
      /// Application cursor.
      /// </summary>
      private GxSimpleCollection<string> AV13AppGUIDCollection ;
      /// <summary>
      /// AV34CountryIdCollection holds the country ids gathered from repository links and exported
      /// users, which the Countries pass exports.
      /// </summary>
      private GxSimpleCollection<string> AV34CountryIdCollection ;
      private GXBaseCollection<SdtErrorSDT> AV37Errors ;
      /// <summary>
      /// AV98File is the single file object S111 reuses for every append.
      /// </summary>
      private GxFile AV98File ;
      /// <summary>
      /// The record objects below are reused from row to row through Load. The auditory action SDT
      /// is the only one recreated for each row.
      /// </summary>
      private SdtAppEnvironment AV11AppEnvironment ;
      private SdtApplication AV16Application ;
      private SdtAppMenu AV17AppMenu ;
      private SdtAppMenuOption AV19AppMenuOption ;
      private SdtAppPermission AV20AppPermission ;
      private SdtAppPrmMemPrm AV21AppPrmMemPrm ;
      private SdtAppPrmTokenType AV22AppPrmTokenType ;
      private SdtAppRole AV23AppRole ;
      private SdtDP_AuditoryActionSDT AV25AuditoryActionSDT ;
      private SdtDP_AuditoryActionSDT_Item AV26AuditoryActionSDTLngItem ;
      private SdtAuthenticationType AV27AuthenticationType ;
      private SdtBrowser AV28Browser ;
      private SdtCountry AV32Country ;
      private SdtOperatingSystem AV50OperatingSystem ;
      private SdtRepository AV54Repository ;
      private SdtRepositoryConnection AV55RepositoryConnection ;
      private SdtRepositoryCountry AV56RepositoryCountry ;
      private SdtRepositoryQuestionUser AV58RepositoryQuestionUser ;
      private SdtRole AV59Role ;
      private SdtRoleAppPrm AV60RoleAppPrm ;
      private SdtRoleMemRole AV63RoleMemRole ;
      private SdtSecurityPolicy AV64SecurityPolicy ;
      private SdtSysPar AV68SysPar ;
      private SdtUser AV70User ;
      private SdtUserAppPrm AV71UserAppPrm ;
      private SdtUserMemAppRole AV73UserMemAppRole ;
      private SdtUserMemRole AV74UserMemRole ;
      private SdtUserRepository AV75UserRepository ;
      private SdtEventSuscription AV91EventSuscription ;
   }

}

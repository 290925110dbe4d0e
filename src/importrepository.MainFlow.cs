/*
 * Runs a package import from start to end. executePrivate calls one step per package file in a
 * fixed order, and every step after the first is skipped once AV54Error is set. ImportReadFile
 * hands each non-blank line to a step's callback through the shared AV69json field. The steps
 * share scratch state on the instance (AV218Exist, AV66isIn, AV13AppId, AV12AppGUID, GXt_int2 and
 * the A-prefixed row fields), so each callback sets what it reads before reading it. Earlier steps
 * fill the id and GUID maps that later steps look up, which fixes the call order. Writes are
 * counted and logged through ImportCountInsert and ImportCountUpdate, and failures go through
 * ImportSaveFailed or ImportCheckWrite.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The main flow of the import: it checks the package, collects the roles and policies that
   /// must come along, finds (or creates) the target repository and then reads each file of the
   /// package, one JSON record a line, inserting what the target lacks and updating what it holds
   /// when the matching setting asks for it. Old ids are mapped to the new ones through the
   /// DP_IdMap/GuidMap collections. An error rolls back only what was written since the last
   /// commit: the numbering procedures that the components call for a new id
   /// (gamreturnidentificator, gamreturnappidentificators) commit along the way, so the rows written
   /// before such a call stay, and so do the counters that it advanced.
   /// </summary>
   public partial class importrepository : GXProcedure
   {
      /// <summary>
      /// Loop index for the search of AV236PreviousRoles in ImportRoleAppPrms. It is a field rather
      /// than a local, so that loop sets it to 1 before each search and nothing else may rely on
      /// its value between records.
      /// </summary>
      private int AV255GXV2 ;
      /// <summary>The exported current environment of each application this import inserts, by its old id.</summary>
      private GXBaseCollection<SdtDP_IdMap_Map> AV252AppCurEnvIdMap ;

      /// <summary>
      /// Every step after the first few checks AV54Error before it starts, so the first failure
      /// skips all later steps and leads to the rollback branch at the end; S311 and the end
      /// message still run on both paths.
      /// </summary>
      void executePrivate( )
      {
         // Message templates: each "{0}" is filled by StringUtil.StringReplace with a file path or
         // a record wherever the template is used, and the finished text reaches S161 through
         // AV93PrintMessage.
         AV73MSG_CANT_OPEN_FILE = "Can't open file {0}";
         AV74MSG_CANT_READ_LINE = "Can't read line of file {0}";
         AV76MSG_FILE_NOT_FOUND = "File {0} not found";
         AV77MSG_IMPORT_ERR = "Import finished with errors";
         AV78MSG_IMPORT_SUC = "Import finished successfully";
         AV176MSG_INSERT = "[INS] {0}";
         AV195MSG_INSERT_ERROR = "[ERR] {0}";
         AV180MSG_UPDATE = "[UPD] {0}";
         AV80MSG_ROLLING_BACK = "Rolling back...";
         AV82MSG_SEPARATOR = "==========";
         AV83MSG_START_IMPORT = "Import started";
         AV183MSG_END_IMPORT = "Import ended";
         AV177MSG_TAB = "   ";
         AV178MSG_TOTAL_INSERTED = "Inserted: {0}.";
         AV179MSG_TOTAL_UPDATED = "Updated: {0}.";
         // One timestamp for the whole run: each operating system inserted by cursor 13 gets this
         // same value, together with the logged user's GUID read a few lines below.
         AV243Now = DateTimeUtil.Now( context);
         AV92PackageDirPath = StringUtil.Trim( AV169pPackageDirPath);
         // The path is trimmed and given a trailing separator so ImportReadFile can append file
         // names directly. For example "C:\pkg " becomes "C:\pkg/", while "pkg/" or "pkg\" is left
         // as it is.
         if ( ! AV92PackageDirPath.EndsWith( "/") && ! AV92PackageDirPath.EndsWith( "\\") )
         {
            AV92PackageDirPath = AV92PackageDirPath + "/";
         }
         AV93PrintMessage = AV83MSG_START_IMPORT;
         S161( ) ;
         // getuserguidloged answers through the shared GXt_char1 scratch field, which
         // ImportNewUserGUID also uses, so its value is copied into AV250UserGUIDLoged at once and
         // later passed to the operating-system insert.
         GXt_char1 = AV250UserGUIDLoged;
         new getuserguidloged(context ).execute( out  GXt_char1) ;
         AV250UserGUIDLoged = GXt_char1;
         // S151 runs before any package file is read. Every later step checks AV54Error, so an
         // error it leaves stops the import here and sends the run to the rollback branch.
         S151( ) ;
         if ( ! AV54Error )
         {
            // Applications are collected first because ImportApplications and the
            // application-dependent steps ask S221, which looks in AV14AppIdCollection;
            // ImportCollectApps is the step that fills that collection.
            ImportCollectApps( ) ;
         }
         if ( ! AV54Error )
         {
            // S191 runs once the chosen applications are known and before any policy or role is
            // read, since ImportSecurityPolicies and ImportRoles take a record when it was asked
            // for there (checked through S241 and S231).
            S191( ) ;
         }
         if ( ! AV54Error )
         {
            // The repository must be known before any write: every cursor and business component
            // after this point is keyed by AV100RepId, which ImportFindRepository sets.
            ImportFindRepository( ) ;
         }
         // S351 here and S341 further down run only when a new repository is being created and an
         // admin role GUID was given; S351 runs before any data is imported and S341 after all of
         // it.
         if ( ! AV54Error && AV52CreateNewRepository && ! String.IsNullOrEmpty(StringUtil.RTrim( AV159AdminRoleGUID)) )
         {
            S351( ) ;
         }
         // Policies come before roles, which map their policy id through AV123SecPolIdMap. Roles
         // come before the role hierarchy, the repository settings and the user steps, which map
         // role ids through AV118RoleIdMap. System parameters, browsers, operating systems and
         // authentication types use no map.
         if ( ! AV54Error ) ImportSysPars( ) ;
         if ( ! AV54Error ) ImportBrowsers( ) ;
         if ( ! AV54Error ) ImportOperatingSystems( ) ;
         if ( ! AV54Error ) ImportAuthenticationTypes( ) ;
         if ( ! AV54Error ) ImportSecurityPolicies( ) ;
         if ( ! AV54Error ) ImportRoles( ) ;
         if ( ! AV54Error ) ImportRoleMemRoles( ) ;
         if ( ! AV54Error ) ImportRepositorySettings( ) ;
         // Exported connections are imported only with UseExportedConnections; the target's
         // connections are listed by ImportListConnections at the end whether or not that option
         // is set, as long as no error occurred.
         if ( ! AV54Error && AV139UseExportedConnections ) ImportConnections( ) ;
         if ( ! AV54Error ) ImportCountries( ) ;
         // The user steps run only with UpdateUser. ImportUsers fills AV146UserGUID_MapId, which
         // the three steps after it read through ImportNewUserGUID. Question users come before
         // user repositories because the latter store the exported question user id unchanged.
         if ( ! AV54Error && AV136UpdateUser )
         {
            ImportUsers( ) ;
            if ( ! AV54Error ) ImportQuestionUsers( ) ;
            if ( ! AV54Error ) ImportUserRepositories( ) ;
            if ( ! AV54Error ) ImportUserMemRoles( ) ;
         }
         // Created empty before ImportApplications records each inserted application's exported
         // current environment in it, and read back by ImportAppEnvironments. It is created even
         // after an earlier error, so it is never null when read.
         AV252AppCurEnvIdMap = new GXBaseCollection<SdtDP_IdMap_Map>( context, "Map", "genexus.security") ;
         // Applications come first (they fill AV15AppIdMap), then the steps keyed by target
         // application ids. Permissions precede permission links, menu options and role and user
         // permissions, because those translate permission GUIDs through S111 and the map
         // ImportPermissions builds. Menus precede menu options, which read AV20AppMenuIdMap.
         if ( ! AV54Error ) ImportApplications( ) ;
         if ( ! AV54Error ) ImportAppEnvironments( ) ;
         if ( ! AV54Error ) ImportAppPrmTokenTypes( ) ;
         if ( ! AV54Error ) ImportAppRoles( ) ;
         if ( ! AV54Error ) ImportPermissions( ) ;
         if ( ! AV54Error ) ImportAppPrmMemPrms( ) ;
         if ( ! AV54Error ) ImportAppMenus( ) ;
         if ( ! AV54Error ) ImportAppMenuOptions( ) ;
         // User permissions and user application roles are also tied to UpdateUser, as their users
         // are looked up in the GUID map that ImportUsers and the steps it calls fill.
         if ( ! AV54Error && AV136UpdateUser ) ImportUserAppPrms( ) ;
         if ( ! AV54Error ) ImportRoleAppPrms( ) ;
         if ( ! AV54Error && AV136UpdateUser ) ImportUserMemAppRoles( ) ;
         // Event subscriptions need both UpdateEventSubscriptions and a clear AV235FileNotFound
         // flag; this is the only step in this flow that checks that flag.
         if ( ! AV54Error && AV237UpdateEventSubscriptions && ! AV235FileNotFound ) ImportEventSubscriptions( ) ;
         if ( ! AV54Error && AV52CreateNewRepository && ! String.IsNullOrEmpty(StringUtil.RTrim( AV159AdminRoleGUID)) )
         {
            // Runs after every data step, including applications and permissions, under the same
            // condition as S351 above.
            S341( ) ;
         }
         if ( ! AV54Error )
         {
            // On success S371 runs and the repository's connections are collected for the caller;
            // no rollback happens on this path.
            S371( ) ;
            ImportListConnections( ) ;
         }
         else
         {
            // On error the rollback notice is shown first, then the writes of this procedure's
            // data provider are rolled back.
            AV93PrintMessage = AV80MSG_ROLLING_BACK;
            S161( ) ;
            context.RollbackDataStores("importrepository",pr_default);
            // AV56Errors holds errors returned by a called GAM procedure (repository creation,
            // cache load). Only when it is empty is the error reported here through S291 with code
            // 42, and if no message was set the "Rolling back..." text becomes the message. For
            // example, a failed repository creation fills AV56Errors, so this report is skipped.
            if ( AV56Errors.Count == 0 )
            {
               AV61GAMErrorMessages = 42;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV55ErrorMsg)) )
               {
                  AV55ErrorMsg = AV93PrintMessage;
               }
               S291( ) ;
            }
         }
         // S311 runs on both paths, after the rollback when there was one, and before the end
         // message.
         S311( ) ;
         AV93PrintMessage = AV183MSG_END_IMPORT;
         S161( ) ;
         // AV67isOK also received the result of gamrepositorynewinternal; it is overwritten here,
         // so the caller sees only whether AV54Error stayed clear.
         AV67isOK = ! AV54Error;
         cleanup();
      }

      /// <summary>
      /// Reads one file of the package, calling the given step for each non-blank line (in
      /// AV69json). A file that can't be opened or read sets the error.
      /// </summary>
      private void ImportReadFile( string fileName ,
                                   Action onLine )
      {
         // AV59file_path keeps the current file's path until the next file starts, and
         // ImportCheckWrite puts it into its duplicate-key error text.
         AV59file_path = AV92PackageDirPath + fileName;
         AV93PrintMessage = AV82MSG_SEPARATOR + " " + fileName + " " + AV82MSG_SEPARATOR;
         S161( ) ;
         // After S171, a nonzero AV114res counts as a failed open: the error is reported with code
         // 42 and the method returns before the line loop and before S181.
         S171( ) ;
         if ( AV114res != 0 )
         {
            AV54Error = true;
            AV55ErrorMsg = StringUtil.StringReplace( AV73MSG_CANT_OPEN_FILE, "{0}", AV59file_path);
            AV61GAMErrorMessages = 42;
            S291( ) ;
            return ;
         }
         // S201 runs before the first read and again after each line. When S201 leaves AV114res
         // nonzero the loop ends normally, while a nonzero value right after S211 is a read error.
         // An error set by the callback also ends the loop, so the rest of the file stays unread.
         S201( ) ;
         while ( ( AV114res == 0 ) && ! AV54Error )
         {
            S211( ) ;
            if ( AV114res != 0 )
            {
               AV54Error = true;
               AV55ErrorMsg = StringUtil.StringReplace( AV74MSG_CANT_READ_LINE, "{0}", AV59file_path);
               AV61GAMErrorMessages = 42;
               S291( ) ;
               break;
            }
            // Blank and all-space lines are skipped; StringUtil.RTrim makes a line such as "   "
            // count as empty, so the callback never sees it.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69json)) )
            {
               onLine( ) ;
            }
            S201( ) ;
         }
         // S181 runs after a normal end, after a read error (break) and after a callback error,
         // but not after a failed open, which returned earlier.
         S181( ) ;
      }

      /// <summary>
      /// Counts an inserted record in the per-file counter (AV175) and the run total (AV188) and
      /// shows it as "[INS] " plus the text given. ImportCountUpdate below does the same with
      /// AV181, AV189 and "[UPD] ". Callers pass the JSON line, or a name or GUID where they log
      /// that instead.
      /// </summary>
      private void ImportCountInsert( string json )
      {
         AV175InsRegistersCount = (long)(AV175InsRegistersCount+1);
         AV188InsRegistersTotalCount = (long)(AV188InsRegistersTotalCount+1);
         AV93PrintMessage = StringUtil.StringReplace( AV176MSG_INSERT, "{0}", json);
         S161( ) ;
      }

      private void ImportCountUpdate( string json )
      {
         AV181UpdRegistersCount = (long)(AV181UpdRegistersCount+1);
         AV189UpdRegistersTotalCount = (long)(AV189UpdRegistersTotalCount+1);
         AV93PrintMessage = StringUtil.StringReplace( AV180MSG_UPDATE, "{0}", json);
         S161( ) ;
      }

      /// <summary>A failed business-component save: its first message becomes the error.</summary>
      private void ImportSaveFailed( GxSilentTrnSdt bc )
      {
         // The error is set before the messages are read, so the current file's loop in
         // ImportReadFile ends after this record.
         AV54Error = true;
         AV72Messages = bc.GetMessages();
         AV61GAMErrorMessages = 42;
         // The messages collection is numbered from 1; with no message the error text is empty.
         AV55ErrorMsg = (AV72Messages.Count > 0) ? ((GeneXus.Utils.SdtMessages_Message)AV72Messages.Item(1)).gxTpr_Description : "";
         S291( ) ;
         // The failed record's JSON has any whitespace in front of a double quote removed by the
         // pattern \s*", so a line break and indent before "RoleId" collapse and the record fits
         // on one "[ERR] " line, followed by the error text.
         AV93PrintMessage = StringUtil.StringReplace( AV195MSG_INSERT_ERROR, "{0}", GxRegex.Replace( ((GxUserType)bc).ToJSonString(false, true), "\\s*\"", "\"")) + " " + AV55ErrorMsg;
         S161( ) ;
      }

      /// <summary>A write cursor's outcome: status 1 (duplicate key) is an error.</summary>
      private void ImportCheckWrite( int cursor )
      {
         // Status 1 after the write sets Gx_err and the GXM_noupdate message, and the error text
         // names the file, e.g. the message followed by " (pkg/Browsers.json)".
         if ( pr_default.getStatus(cursor) == 1 )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            AV54Error = true;
            AV61GAMErrorMessages = 42;
            AV55ErrorMsg = Gx_emsg + " (" + AV59file_path + ")";
            S291( ) ;
         }
         else
         {
            // Any other status clears Gx_err and Gx_emsg, so a later check does not see a
            // duplicate message left by an earlier record.
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Looks up the target id recorded for an exported id in one of the DP_IdMap collections.
      /// Callers treat 0 as "not handled in this run" and either skip the record or clear the
      /// reference.
      /// </summary>
      private long ImportNewId( GXBaseCollection<SdtDP_IdMap_Map> map ,
                                long oldId )
      {
         // GXt_int2 is a shared scratch field; it is zeroed before each call so a value from an
         // earlier lookup does not carry over.
         GXt_int2 = 0;
         new dp_idmapgetnewvalue(context ).execute(  map,  oldId, out  GXt_int2) ;
         return GXt_int2 ;
      }

      /// <summary>
      /// Appends an old-to-new entry to a map. It reassigns AV53DP_IdMap_Map, so it must not run
      /// between ImportRoles filling that field before S411 and adding it afterwards.
      /// </summary>
      private void ImportAddId( GXBaseCollection<SdtDP_IdMap_Map> map ,
                                long oldId ,
                                long newId )
      {
         AV53DP_IdMap_Map = new SdtDP_IdMap_Map(context);
         AV53DP_IdMap_Map.gxTpr_Originalvalue = oldId;
         AV53DP_IdMap_Map.gxTpr_Newvalue = newId;
         // A new entry object is created per call, so entries already in a map are not changed by
         // later calls.
         map.Add(AV53DP_IdMap_Map, 0);
      }

      /// <summary>
      /// Translates an exported user GUID through AV146UserGUID_MapId and trims the result; callers
      /// skip the record when the result is empty, that is, when the user was not mapped in this
      /// run.
      /// </summary>
      private string ImportNewUserGUID( string oldGUID )
      {
         GXt_char1 = "";
         new dp_guidmapgetnewvalue(context ).execute(  AV146UserGUID_MapId,  oldGUID, out  GXt_char1) ;
         return StringUtil.Trim( GXt_char1) ;
      }

      /// <summary>
      /// The ids of the exported applications chosen for import ("A" all, "C" those listed by
      /// GUID, "N" none) go to AV14AppIdCollection, which S221 looks in.
      /// </summary>
      private void ImportCollectApps( )
      {
         // Import type "A" takes every application. For "C" the flag starts false and is set only
         // on a GUID match in the custom list; any other type leaves it false, so no application
         // is taken.
         AV156ImportAllApps = ( StringUtil.StrCmp(AV37Apps.gxTpr_Importtype, "A") == 0 );
         ImportReadFile( "Applications.json", ( ) => {
            AV16Application = new SdtApplication(context);
            AV16Application.FromJSonString(AV69json, null);
            AV66isIn = AV156ImportAllApps;
            if ( StringUtil.StrCmp(AV37Apps.gxTpr_Importtype, "C") == 0 )
            {
               AV254GXV1 = 1;
               while ( AV254GXV1 <= AV37Apps.gxTpr_Customimporttype.Count )
               {
                  AV165App = ((SdtDP_AppsToImportSDT_App)AV37Apps.gxTpr_Customimporttype.Item(AV254GXV1));
                  // GUIDs are compared trimmed and lower-cased, so a listed " ABC1 " matches an
                  // exported "abc1". The search stops at the first match.
                  if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV165App.gxTpr_Guid)), StringUtil.Lower( StringUtil.Trim( AV16Application.gxTpr_Appguid))) == 0 )
                  {
                     AV66isIn = true;
                     break;
                  }
                  AV254GXV1 = (int)(AV254GXV1+1);
               }
            }
            if ( AV66isIn )
            {
               // Exported ids go to AV14AppIdCollection and trimmed GUIDs to AV38AppsToImport; ids
               // are not translated yet, as the target ids only exist after ImportApplications.
               AV14AppIdCollection.Add(AV16Application.gxTpr_Appid, 0);
               AV38AppsToImport.Add(StringUtil.Trim( AV16Application.gxTpr_Appguid), 0);
            }
         });
      }

      /// <summary>
      /// The target repository: a new one (CreateNewRepository), or the one of the GUID given, or
      /// the one with the exported repository's GUID. Its current row is kept in the A fields
      /// (cursor 1) for the settings step.
      /// </summary>
      private void ImportFindRepository( )
      {
         // The deploy tool passes "__invalid_guid__" when no repository GUID was given.
         AV99RepGUID = StringUtil.Trim( AV138UsedRepositoryGUID);
         if ( StringUtil.StrCmp(AV99RepGUID, "__invalid_guid__") == 0 )
         {
            AV99RepGUID = "";
         }
         // Each line replaces the previous one, so with several records the last one counts.
         // AV91OriginalRepository refers to that same object, which ImportRepositorySettings and
         // ImportConnections read later.
         ImportReadFile( "Repositories.json", ( ) => {
            AV106Repository = new SdtRepository(context);
            AV106Repository.FromJSonString(AV69json, null);
            AV91OriginalRepository = AV106Repository;
         });
         // A failed read of Repositories.json stops here, before any repository is created or
         // looked up.
         if ( AV54Error )
         {
            return ;
         }
         if ( AV52CreateNewRepository )
         {
            // For a new repository the given GUID, if any, is passed to the creator; with none,
            // the creator's own GUID is taken after the call.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV99RepGUID)) )
            {
               AV110RepositoryCreate.gxTpr_Guid = AV99RepGUID;
            }
            // Errors of the creation come back in AV56Errors; their first message becomes
            // AV55ErrorMsg, and the non-empty collection later makes the rollback branch skip its
            // own S291 report.
            new gamrepositorynewinternal(context ).execute(  AV110RepositoryCreate,  AV242EnableTracing,  true,  true, out  AV112RepositoryNew, out  AV67isOK, out  AV56Errors) ;
            if ( ! AV67isOK )
            {
               AV54Error = true;
               AV55ErrorMsg = (AV56Errors.Count > 0) ? ((SdtErrorSDT)AV56Errors.Item(1)).gxTpr_Message : "";
               AV93PrintMessage = AV55ErrorMsg;
               S161( ) ;
               return ;
            }
            AV99RepGUID = StringUtil.Trim( AV112RepositoryNew.gxTpr_Guid);
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV99RepGUID)) )
         {
            // Without CreateNewRepository and without a usable given GUID, the target is the
            // repository whose GUID the package carries; for example a deploy that passed
            // "__invalid_guid__" imports into the exported repository's own GUID.
            AV99RepGUID = StringUtil.Trim( AV91OriginalRepository.gxTpr_Repguid);
         }
         // Cursor 1 looks the repository up by GUID, also right after creating it. Only its first
         // row is read. The A fields it loads are the current values that ImportRepositorySettings
         // writes back through cursor 2, so a setting that step does not overwrite (such as an
         // unmapped default role) keeps the target's value.
         AV107RepositoryAlreadyExists = false;
         /* Using cursor P00DJ3 */
         pr_default.execute(1, new Object[] {AV99RepGUID});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A285RepGUID = P00DJ3_A285RepGUID[0];
            A1RepId = P00DJ3_A1RepId[0];
            A200RepVer = P00DJ3_A200RepVer[0];
            A201RepUpg = P00DJ3_A201RepUpg[0];
            A908RepAllowOauthAccess = P00DJ3_A908RepAllowOauthAccess[0];
            A288RepCanRegUser = P00DJ3_A288RepCanRegUser[0];
            A309RepGiveAnoSes = P00DJ3_A309RepGiveAnoSes[0];
            A202RepDefAutTypeName = P00DJ3_A202RepDefAutTypeName[0];
            n202RepDefAutTypeName = P00DJ3_n202RepDefAutTypeName[0];
            A993RepUserIdentification = P00DJ3_A993RepUserIdentification[0];
            A206RepGenAud = P00DJ3_A206RepGenAud[0];
            A282RepGenSesSta = P00DJ3_A282RepGenSesSta[0];
            A738RepUserEmailUnique = P00DJ3_A738RepUserEmailUnique[0];
            A994RepKeepSesOnlyOriIP = P00DJ3_A994RepKeepSesOnlyOriIP[0];
            A204RepUserActType = P00DJ3_A204RepUserActType[0];
            A205RepUserActTimeOut = P00DJ3_A205RepUserActTimeOut[0];
            A308RepUserRemMeType = P00DJ3_A308RepUserRemMeType[0];
            A280RepUserRemMeTimeOut = P00DJ3_A280RepUserRemMeTimeOut[0];
            A501RepUserRecPwdKeyTimeOut = P00DJ3_A501RepUserRecPwdKeyTimeOut[0];
            A284RepUserChrMinLog = P00DJ3_A284RepUserChrMinLog[0];
            A547RepUserAttLogLockUser = P00DJ3_A547RepUserAttLogLockUser[0];
            A548RepUserAttLogLockSession = P00DJ3_A548RepUserAttLogLockSession[0];
            A722RepUserEmailSecAdm = P00DJ3_A722RepUserEmailSecAdm[0];
            n722RepUserEmailSecAdm = P00DJ3_n722RepUserEmailSecAdm[0];
            A723RepUserTimeToUnblock = P00DJ3_A723RepUserTimeToUnblock[0];
            A366RepAnoUserGUID = P00DJ3_A366RepAnoUserGUID[0];
            n366RepAnoUserGUID = P00DJ3_n366RepAnoUserGUID[0];
            A1044RepAnoUserSDRoleId = P00DJ3_A1044RepAnoUserSDRoleId[0];
            n1044RepAnoUserSDRoleId = P00DJ3_n1044RepAnoUserSDRoleId[0];
            A367RepDefRoleId = P00DJ3_A367RepDefRoleId[0];
            n367RepDefRoleId = P00DJ3_n367RepDefRoleId[0];
            A208RepDefSecPolId = P00DJ3_A208RepDefSecPolId[0];
            n208RepDefSecPolId = P00DJ3_n208RepDefSecPolId[0];
            A519RepUserReqPwd = P00DJ3_A519RepUserReqPwd[0];
            A520RepUserReqEmail = P00DJ3_A520RepUserReqEmail[0];
            A521RepUserReqFirstName = P00DJ3_A521RepUserReqFirstName[0];
            A522RepUserReqLastName = P00DJ3_A522RepUserReqLastName[0];
            A523RepUserReqBir = P00DJ3_A523RepUserReqBir[0];
            A524RepUserReqGen = P00DJ3_A524RepUserReqGen[0];
            A525RepUserReqPhone = P00DJ3_A525RepUserReqPhone[0];
            A526RepUserReqAddress = P00DJ3_A526RepUserReqAddress[0];
            A527RepUserReqCity = P00DJ3_A527RepUserReqCity[0];
            A528RepUserReqState = P00DJ3_A528RepUserReqState[0];
            A529RepUserReqCountry = P00DJ3_A529RepUserReqCountry[0];
            A530RepUserReqPostCode = P00DJ3_A530RepUserReqPostCode[0];
            A531RepUserReqLng = P00DJ3_A531RepUserReqLng[0];
            A532RepUserReqTimeZone = P00DJ3_A532RepUserReqTimeZone[0];
            A533RepUserReqPhoto = P00DJ3_A533RepUserReqPhoto[0];
            A438RepNameSpace = P00DJ3_A438RepNameSpace[0];
            AV107RepositoryAlreadyExists = true;
            // AV100RepId keys every later cursor and business component; AV153Ver and AV137Upg are
            // the target's version and upgrade strings that ImportConnections turns into the
            // target's connection key.
            AV100RepId = A1RepId;
            AV102RepNamespace = StringUtil.Trim( A438RepNameSpace);
            AV153Ver = A200RepVer;
            AV137Upg = A201RepUpg;
            break;
         }
         pr_default.close(1);
         // No row means the GUID is unknown to the target, for example a GUID passed without
         // CreateNewRepository that matches no repository; the import stops here.
         if ( ! AV107RepositoryAlreadyExists )
         {
            AV54Error = true;
            AV61GAMErrorMessages = 42;
            AV55ErrorMsg = "Repository " + AV99RepGUID + " not found.";
            S291( ) ;
            AV93PrintMessage = AV55ErrorMsg;
            S161( ) ;
            return ;
         }
         // The loaded repository is what ImportListConnections later passes to
         // gamrepositoryconnection. Errors here only set AV54Error; their text stays in AV56Errors
         // for the rollback branch.
         new gamloadrepositorycache(context ).execute(  AV99RepGUID,  false, out  AV214CacheRepository, out  AV56Errors) ;
         if ( AV56Errors.Count > 0 )
         {
            AV54Error = true;
         }
      }

      /// <summary>System parameters the target lacks are added; its own ones are kept.</summary>
      private void ImportSysPars( )
      {
         ImportReadFile( "SysPars.json", ( ) => {
            AV127SysPar = new SdtSysPar(context);
            AV127SysPar.FromJSonString(AV69json, null);
            // AV218Exist is the shared "found in target" flag of every step and must be reset
            // before each lookup.
            AV218Exist = false;
            /* Using cursor P00DJ2 */
            pr_default.execute(0, new Object[] {AV127SysPar.gxTpr_Sysparid});
            // The lookup uses only the parameter id, not AV100RepId, so a parameter the target
            // holds is kept as it is, whatever repository this is.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A36SysParId = P00DJ2_A36SysParId[0];
               AV218Exist = true;
               break;
            }
            pr_default.close(0);
            if ( ! AV218Exist )
            {
               AV127SysPar.gxTpr_Mode = "INS";
               AV127SysPar.Insert();
               if ( AV127SysPar.Success() )
               {
                  // Successfully inserted parameters are also gathered in AV128SysParCollection.
                  AV128SysParCollection.Add(AV127SysPar, 0);
                  ImportCountInsert( AV69json) ;
               }
               else
               {
                  ImportSaveFailed( AV127SysPar) ;
               }
            }
         });
      }

      private void ImportBrowsers( )
      {
         ImportReadFile( "Browsers.json", ( ) => {
            AV46Browser = new SdtBrowser(context);
            AV46Browser.FromJSonString(AV69json, null);
            // Browsers and operating systems are written directly through cursors rather than
            // business components, so no message list exists; ImportCheckWrite reports a duplicate
            // key instead.
            AV218Exist = false;
            /* Using cursor P00DJ12 */
            pr_default.execute(10, new Object[] {AV46Browser.gxTpr_Brwid});
            while ( (pr_default.getStatus(10) != 101) )
            {
               A85BrwId = P00DJ12_A85BrwId[0];
               A130BrwDsc = P00DJ12_A130BrwDsc[0];
               n130BrwDsc = P00DJ12_n130BrwDsc[0];
               AV218Exist = true;
               break;
            }
            pr_default.close(10);
            if ( ! AV218Exist )
            {
               A85BrwId = AV46Browser.gxTpr_Brwid;
               A130BrwDsc = AV46Browser.gxTpr_Brwdsc;
               // The description is always written as non-null, even when the exported one is
               // blank.
               n130BrwDsc = false;
               /* Using cursor P00DJ13 */
               pr_default.execute(11, new Object[] {A85BrwId, n130BrwDsc, A130BrwDsc});
               pr_default.close(11);
               // Tells the smart cache that the Browser table changed, so cached reads of it are
               // not reused; each direct write below does the same for its own table.
               pr_default.SmartCacheProvider.SetUpdated("Browser");
               ImportCheckWrite( 11) ;
               ImportCountInsert( AV69json) ;
            }
         });
      }

      private void ImportOperatingSystems( )
      {
         ImportReadFile( "OperatingSystems.json", ( ) => {
            AV90OperatingSystem = new SdtOperatingSystem(context);
            AV90OperatingSystem.FromJSonString(AV69json, null);
            AV218Exist = false;
            /* Using cursor P00DJ14 */
            pr_default.execute(12, new Object[] {AV90OperatingSystem.gxTpr_Opesysid});
            while ( (pr_default.getStatus(12) != 101) )
            {
               A86OpeSysId = P00DJ14_A86OpeSysId[0];
               A550OpeSysDsc = P00DJ14_A550OpeSysDsc[0];
               A551OpeSysVer = P00DJ14_A551OpeSysVer[0];
               AV218Exist = true;
               break;
            }
            pr_default.close(12);
            if ( ! AV218Exist )
            {
               // Besides the exported fields the row gets AV243Now and the logged user's GUID from
               // the start of the run.
               A86OpeSysId = AV90OperatingSystem.gxTpr_Opesysid;
               A550OpeSysDsc = AV90OperatingSystem.gxTpr_Opesysdsc;
               A551OpeSysVer = AV90OperatingSystem.gxTpr_Opesysver;
               /* Using cursor P00DJ15 */
               pr_default.execute(13, new Object[] {A86OpeSysId, A550OpeSysDsc, A551OpeSysVer, AV243Now, AV250UserGUIDLoged});
               pr_default.close(13);
               pr_default.SmartCacheProvider.SetUpdated("OperatingSystem");
               ImportCheckWrite( 13) ;
               ImportCountInsert( AV69json) ;
            }
         });
      }

      /// <summary>
      /// A policy comes along when it is asked for (S191's list) or all policies are updated. One
      /// with the same GUID is mapped to and, with UpdateSecurityPolicy, updated; a missing one is
      /// inserted under a new id.
      /// </summary>
      private void ImportSecurityPolicies( )
      {
         ImportReadFile( "SecurityPolicies.json", ( ) => {
            AV126SecurityPolicy = new SdtSecurityPolicy(context);
            AV126SecurityPolicy.FromJSonString(AV69json, null);
            // The exported id is saved before Insert assigns the target's id, so the map entry can
            // pair the two.
            AV192SecPolId = AV126SecurityPolicy.gxTpr_Secpolid;
            // S241 sets AV66isIn for AV192SecPolId. With neither that nor UpdateSecurityPolicy the
            // record is skipped and left unmapped, so roles and user repositories pointing to it
            // get 0.
            S241( ) ;
            if ( ! AV66isIn && ! AV135UpdateSecurityPolicy )
            {
               return ;
            }
            AV218Exist = false;
            /* Using cursor P00DJ20 */
            pr_default.execute(18, new Object[] {AV100RepId, AV126SecurityPolicy.gxTpr_Secpolguid});
            while ( (pr_default.getStatus(18) != 101) )
            {
               A283SecPolGUID = P00DJ20_A283SecPolGUID[0];
               A1RepId = P00DJ20_A1RepId[0];
               A16SecPolId = P00DJ20_A16SecPolId[0];
               AV218Exist = true;
               ImportAddId( AV123SecPolIdMap, AV192SecPolId, A16SecPolId) ;
               if ( AV135UpdateSecurityPolicy )
               {
                  A23SecPolSesTimeOut = AV126SecurityPolicy.gxTpr_Secpolsestimeout;
                  A909SecPolOauthTokenExpire = AV126SecurityPolicy.gxTpr_Secpoloauthtokenexpire;
                  A1027SecPolOauthGrantExpire = AV126SecurityPolicy.gxTpr_Secpoloauthgrantexpire;
                  A1028SecPolActSesPerUser = AV126SecurityPolicy.gxTpr_Secpolactsesperuser;
                  A20SecPolPerChgPwd = AV126SecurityPolicy.gxTpr_Secpolperchgpwd;
                  A24SecPolMinLenPwd = AV126SecurityPolicy.gxTpr_Secpolminlenpwd;
                  A25SecPolAmoCharNumericPwd = AV126SecurityPolicy.gxTpr_Secpolamocharnumericpwd;
                  A910SecPolAmoCharUpperCasePwd = AV126SecurityPolicy.gxTpr_Secpolamocharuppercasepwd;
                  A911SecPolAmoCharSpecialPwd = AV126SecurityPolicy.gxTpr_Secpolamocharspecialpwd;
                  A26SecPolAmoHisPwd = AV126SecurityPolicy.gxTpr_Secpolamohispwd;
                  A35SecPolName = AV126SecurityPolicy.gxTpr_Secpolname;
                  n35SecPolName = false;
                  A846SecPolDsc = AV126SecurityPolicy.gxTpr_Secpoldsc;
                  n846SecPolDsc = false;
                  /* Using cursor P00DJ21 */
                  pr_default.execute(19, new Object[] {A23SecPolSesTimeOut, A909SecPolOauthTokenExpire, A1027SecPolOauthGrantExpire, A1028SecPolActSesPerUser, A20SecPolPerChgPwd, A24SecPolMinLenPwd, A25SecPolAmoCharNumericPwd, A910SecPolAmoCharUpperCasePwd, A911SecPolAmoCharSpecialPwd, A26SecPolAmoHisPwd, n35SecPolName, A35SecPolName, n846SecPolDsc, A846SecPolDsc, A1RepId, A16SecPolId});
                  pr_default.close(19);
                  pr_default.SmartCacheProvider.SetUpdated("SecurityPolicy");
                  ImportCountUpdate( AV69json) ;
               }
               break;
            }
            pr_default.close(18);
            if ( ! AV218Exist )
            {
               AV126SecurityPolicy.gxTpr_Mode = "INS";
               AV126SecurityPolicy.gxTpr_Repid = AV100RepId;
               AV126SecurityPolicy.Insert();
               if ( AV126SecurityPolicy.Success() )
               {
                  // After a successful Insert the business component holds the target's id, which
                  // is paired with the saved exported id.
                  ImportAddId( AV123SecPolIdMap, AV192SecPolId, AV126SecurityPolicy.gxTpr_Secpolid) ;
                  ImportCountInsert( AV69json) ;
               }
               else
               {
                  ImportSaveFailed( AV126SecurityPolicy) ;
               }
            }
         });
      }

      /// <summary>
      /// Roles: the target's roles before the import are noted (AV236PreviousRoles). An exported
      /// role is taken when asked for (S191) or when roles are updated; it is matched by GUID, then
      /// by name, and updated with UpdateRoles; a missing one is inserted (S411) under a new id.
      /// </summary>
      private void ImportRoles( )
      {
         /* Using cursor P00DJ23 */
         pr_default.execute(21, new Object[] {AV100RepId});
         // Every role the target had before this import is stored as trimmed text: role id 7
         // becomes "7" (Str with width 12, then Trim). ImportRoleAppPrms formats mapped ids the
         // same way to compare them.
         while ( (pr_default.getStatus(21) != 101) )
         {
            A2RoleId = P00DJ23_A2RoleId[0];
            A1RepId = P00DJ23_A1RepId[0];
            AV231RepRole = StringUtil.Trim( StringUtil.Str( (decimal)(A2RoleId), 12, 0));
            AV236PreviousRoles.Add(AV231RepRole, 0);
            pr_default.readNext(21);
         }
         pr_default.close(21);
         ImportReadFile( "Roles.json", ( ) => {
            AV115Role = new SdtRole(context);
            AV115Role.FromJSonString(AV69json, null);
            AV193RoleId = AV115Role.gxTpr_Roleid;
            // S231 sets AV66isIn for AV193RoleId, the exported id captured before the record is
            // changed.
            S231( ) ;
            if ( ! AV66isIn && ! AV134UpdateRoles )
            {
               return ;
            }
            if ( AV115Role.gxTpr_Rolesecpolid != 0 )
            {
               // The role's policy becomes the target's id, or 0 when the policy was not imported;
               // ImportRoleValues then writes 0 as null.
               AV115Role.gxTpr_Rolesecpolid = (int)(ImportNewId( AV123SecPolIdMap, AV115Role.gxTpr_Rolesecpolid));
            }
            AV218Exist = false;
            /* Using cursor P00DJ24 */
            pr_default.execute(22, new Object[] {AV100RepId, AV115Role.gxTpr_Roleguid});
            while ( (pr_default.getStatus(22) != 101) )
            {
               A1RepId = P00DJ24_A1RepId[0];
               A13RoleGUID = P00DJ24_A13RoleGUID[0];
               A2RoleId = P00DJ24_A2RoleId[0];
               AV218Exist = true;
               ImportAddId( AV118RoleIdMap, AV193RoleId, A2RoleId) ;
               if ( AV134UpdateRoles )
               {
                  ImportRoleValues( ) ;
                  /* Using cursor P00DJ25 */
                  pr_default.execute(23, new Object[] {n3RoleExtId, A3RoleExtId, n15RoleName, A15RoleName, n740RoleDsc, A740RoleDsc, n4RoleSecPolId, A4RoleSecPolId, A1RepId, A2RoleId});
                  pr_default.close(23);
                  pr_default.SmartCacheProvider.SetUpdated("Role");
                  ImportCountUpdate( AV69json) ;
               }
               break;
            }
            pr_default.close(22);
            // A blank name skips the name match. A role with the same name but another GUID gets
            // the exported role mapped to it and, with UpdateRoles, cursor 27 updates all but the
            // name, which already agrees.
            if ( ! AV218Exist && ! String.IsNullOrEmpty(StringUtil.RTrim( AV115Role.gxTpr_Rolename)) )
            {
               /* Using cursor P00DJ28 */
               pr_default.execute(26, new Object[] {AV100RepId, AV115Role.gxTpr_Rolename});
               while ( (pr_default.getStatus(26) != 101) )
               {
                  A1RepId = P00DJ28_A1RepId[0];
                  A2RoleId = P00DJ28_A2RoleId[0];
                  AV218Exist = true;
                  AV93PrintMessage = "Role with same name (" + StringUtil.Trim( AV115Role.gxTpr_Rolename) + ") and different GUID found; the exported role is mapped to it.";
                  // The notice reaches S2673 through AV93PrintMessage.
                  S2673( ) ;
                  ImportAddId( AV118RoleIdMap, AV193RoleId, A2RoleId) ;
                  if ( AV134UpdateRoles )
                  {
                     ImportRoleValues( ) ;
                     /* Using cursor P00DJ29 */
                     pr_default.execute(27, new Object[] {n3RoleExtId, A3RoleExtId, n740RoleDsc, A740RoleDsc, n4RoleSecPolId, A4RoleSecPolId, A1RepId, A2RoleId});
                     pr_default.close(27);
                     pr_default.SmartCacheProvider.SetUpdated("Role");
                     ImportCountUpdate( AV69json) ;
                  }
                  break;
               }
               pr_default.close(26);
            }
            if ( ! AV218Exist )
            {
               AV115Role.gxTpr_Mode = "INS";
               AV115Role.gxTpr_Repid = AV100RepId;
               // The map entry gets the exported id here; S411 inserts the role, and the entry is
               // added only if S411 left no error.
               AV53DP_IdMap_Map = new SdtDP_IdMap_Map(context);
               AV53DP_IdMap_Map.gxTpr_Originalvalue = AV193RoleId;
               S411( ) ;
               if ( ! AV54Error )
               {
                  AV118RoleIdMap.Add(AV53DP_IdMap_Map, 0);
               }
            }
         });
      }

      /// <summary>
      /// Copies the exported role's values into the A fields that cursors 23 and 27 write. Text
      /// fields are always non-null; the policy is null when its mapped id is 0, e.g. a role whose
      /// policy was not imported.
      /// </summary>
      private void ImportRoleValues( )
      {
         A3RoleExtId = AV115Role.gxTpr_Roleextid;
         n3RoleExtId = false;
         A15RoleName = AV115Role.gxTpr_Rolename;
         n15RoleName = false;
         A740RoleDsc = AV115Role.gxTpr_Roledsc;
         n740RoleDsc = false;
         A4RoleSecPolId = AV115Role.gxTpr_Rolesecpolid;
         n4RoleSecPolId = (A4RoleSecPolId==0);
      }

      /// <summary>Role hierarchy rows between two mapped roles that the target lacks.</summary>
      private void ImportRoleMemRoles( )
      {
         ImportReadFile( "RoleMemRoles.json", ( ) => {
            AV120RoleMemRole = new SdtRoleMemRole(context);
            AV120RoleMemRole.FromJSonString(AV69json, null);
            // Both ends are translated through AV118RoleIdMap; if either role was not handled in
            // this run (0) the link is skipped. For example, parent 3 mapped to 15 with child 4
            // unmapped writes no row.
            A18RoleMemRoleParent = ImportNewId( AV118RoleIdMap, AV120RoleMemRole.gxTpr_Rolememroleparent);
            A19RoleMemRoleChild = ImportNewId( AV118RoleIdMap, AV120RoleMemRole.gxTpr_Rolememrolechild);
            if ( ( A18RoleMemRoleParent == 0 ) || ( A19RoleMemRoleChild == 0 ) )
            {
               return ;
            }
            AV218Exist = false;
            /* Using cursor P00DJ45 */
            pr_default.execute(43, new Object[] {AV100RepId, A18RoleMemRoleParent, A19RoleMemRoleChild});
            while ( (pr_default.getStatus(43) != 101) )
            {
               AV218Exist = true;
               break;
            }
            pr_default.close(43);
            // Existing links are left as they are; only a missing link is inserted, with the
            // mapped role ids.
            if ( ! AV218Exist )
            {
               AV120RoleMemRole.gxTpr_Mode = "INS";
               AV120RoleMemRole.gxTpr_Repid = AV100RepId;
               AV120RoleMemRole.gxTpr_Rolememroleparent = A18RoleMemRoleParent;
               AV120RoleMemRole.gxTpr_Rolememrolechild = A19RoleMemRoleChild;
               AV120RoleMemRole.Insert();
               if ( AV120RoleMemRole.Success() )
               {
                  ImportCountInsert( AV69json) ;
               }
               else
               {
                  ImportSaveFailed( AV120RoleMemRole) ;
               }
            }
         });
      }

      /// <summary>
      /// The repository's own settings (cursor 2), taken from the exported repository only with
      /// UpdateRepository; its GUID, name space, version and anonymous user stay the target's.
      /// The default role and policy are mapped to the target's ids, or kept when unmapped.
      /// </summary>
      private void ImportRepositorySettings( )
      {
         // Without UpdateRepository the target keeps all its settings, and the default role and
         // policy stay as they were.
         if ( ! AV133UpdateRepository )
         {
            return ;
         }
         // The exported repository from ImportFindRepository; each value below overwrites the A
         // field that cursor 1 loaded, and cursor 2 writes them all back.
         AV106Repository = AV91OriginalRepository;
         A908RepAllowOauthAccess = AV106Repository.gxTpr_Repallowoauthaccess;
         A288RepCanRegUser = AV106Repository.gxTpr_Repcanreguser;
         A309RepGiveAnoSes = AV106Repository.gxTpr_Repgiveanoses;
         A993RepUserIdentification = AV106Repository.gxTpr_Repuseridentification;
         A206RepGenAud = AV106Repository.gxTpr_Repgenaud;
         A282RepGenSesSta = AV106Repository.gxTpr_Repgensessta;
         A738RepUserEmailUnique = AV106Repository.gxTpr_Repuseremailunique;
         A994RepKeepSesOnlyOriIP = AV106Repository.gxTpr_Repkeepsesonlyoriip;
         A204RepUserActType = AV106Repository.gxTpr_Repuseracttype;
         A205RepUserActTimeOut = AV106Repository.gxTpr_Repuseracttimeout;
         A308RepUserRemMeType = AV106Repository.gxTpr_Repuserremmetype;
         A280RepUserRemMeTimeOut = AV106Repository.gxTpr_Repuserremmetimeout;
         A501RepUserRecPwdKeyTimeOut = AV106Repository.gxTpr_Repuserrecpwdkeytimeout;
         A284RepUserChrMinLog = AV106Repository.gxTpr_Repuserchrminlog;
         A547RepUserAttLogLockUser = AV106Repository.gxTpr_Repuserattloglockuser;
         A548RepUserAttLogLockSession = AV106Repository.gxTpr_Repuserattloglocksession;
         A722RepUserEmailSecAdm = AV106Repository.gxTpr_Repuseremailsecadm;
         n722RepUserEmailSecAdm = false;
         A723RepUserTimeToUnblock = AV106Repository.gxTpr_Repusertimetounblock;
         // Each reference is mapped, and a 0 result (role or policy not imported) leaves the value
         // and null flag that cursor 1 read. E.g. exported default role 2 mapped to 40 writes 40;
         // an unmapped one keeps the target's default role.
         GXt_int2 = ImportNewId( AV118RoleIdMap, AV106Repository.gxTpr_Repdefroleid);
         if ( GXt_int2 != 0 )
         {
            A367RepDefRoleId = GXt_int2;
            n367RepDefRoleId = false;
         }
         GXt_int2 = ImportNewId( AV118RoleIdMap, AV106Repository.gxTpr_Repanousersdroleid);
         if ( GXt_int2 != 0 )
         {
            A1044RepAnoUserSDRoleId = GXt_int2;
            n1044RepAnoUserSDRoleId = false;
         }
         GXt_int2 = ImportNewId( AV123SecPolIdMap, AV106Repository.gxTpr_Repdefsecpolid);
         if ( GXt_int2 != 0 )
         {
            // Policy ids are int-sized, so the mapped long is narrowed.
            A208RepDefSecPolId = (int)(GXt_int2);
            n208RepDefSecPolId = false;
         }
         A519RepUserReqPwd = AV106Repository.gxTpr_Repuserreqpwd;
         A520RepUserReqEmail = AV106Repository.gxTpr_Repuserreqemail;
         A521RepUserReqFirstName = AV106Repository.gxTpr_Repuserreqfirstname;
         A522RepUserReqLastName = AV106Repository.gxTpr_Repuserreqlastname;
         A523RepUserReqBir = AV106Repository.gxTpr_Repuserreqbir;
         A524RepUserReqGen = AV106Repository.gxTpr_Repuserreqgen;
         A525RepUserReqPhone = AV106Repository.gxTpr_Repuserreqphone;
         A526RepUserReqAddress = AV106Repository.gxTpr_Repuserreqaddress;
         A527RepUserReqCity = AV106Repository.gxTpr_Repuserreqcity;
         A528RepUserReqState = AV106Repository.gxTpr_Repuserreqstate;
         A529RepUserReqCountry = AV106Repository.gxTpr_Repuserreqcountry;
         A530RepUserReqPostCode = AV106Repository.gxTpr_Repuserreqpostcode;
         A531RepUserReqLng = AV106Repository.gxTpr_Repuserreqlng;
         A532RepUserReqTimeZone = AV106Repository.gxTpr_Repuserreqtimezone;
         A533RepUserReqPhoto = AV106Repository.gxTpr_Repuserreqphoto;
         /* Using cursor P00DJ4 */
         pr_default.execute(2, new Object[] {A908RepAllowOauthAccess, A288RepCanRegUser, A309RepGiveAnoSes, A993RepUserIdentification, A206RepGenAud, A282RepGenSesSta, A738RepUserEmailUnique, A994RepKeepSesOnlyOriIP, A204RepUserActType, A205RepUserActTimeOut, A308RepUserRemMeType, A280RepUserRemMeTimeOut, A501RepUserRecPwdKeyTimeOut, A284RepUserChrMinLog, A547RepUserAttLogLockUser, A548RepUserAttLogLockSession, n722RepUserEmailSecAdm, A722RepUserEmailSecAdm, A723RepUserTimeToUnblock, n1044RepAnoUserSDRoleId, A1044RepAnoUserSDRoleId, n367RepDefRoleId, A367RepDefRoleId, n208RepDefSecPolId, A208RepDefSecPolId, A519RepUserReqPwd, A520RepUserReqEmail, A521RepUserReqFirstName, A522RepUserReqLastName, A523RepUserReqBir, A524RepUserReqGen, A525RepUserReqPhone, A526RepUserReqAddress, A527RepUserReqCity, A528RepUserReqState, A529RepUserReqCountry, A530RepUserReqPostCode, A531RepUserReqLng, A532RepUserReqTimeZone, A533RepUserReqPhoto, AV100RepId});
         pr_default.close(2);
         pr_default.SmartCacheProvider.SetUpdated("Repository");
         // Logged with the repository GUID in place of a JSON line.
         ImportCountUpdate( AV99RepGUID) ;
      }

      /// <summary>
      /// The exported connections (UseExportedConnections). A password is stored encrypted with its
      /// repository's key (from the version and upgrade strings): it is decrypted with the exported
      /// repository's key and encrypted with the target's. The target's connection of that name
      /// (cursor 5), or else of that user (cursor 6), is updated (cursor 8); otherwise it is inserted.
      /// </summary>
      private void ImportConnections( )
      {
         // The target's key is built from the version and upgrade strings cursor 1 read for the
         // target repository.
         new gamreturnrepositorykey(context ).execute(  "",  AV153Ver,  "",  AV137Upg, out  AV101RepKey) ;
         AV202Key1 = AV91OriginalRepository.gxTpr_Repver;
         AV203Key2 = AV91OriginalRepository.gxTpr_Repupg;
         // S401 takes AV202Key1 and AV203Key2, the exported repository's version and upgrade
         // strings, and leaves AV205LocalKey, the key the exported passwords are decrypted with.
         S401( ) ;
         AV190OldRepKey = AV205LocalKey;
         ImportReadFile( "RepositoryConnections.json", ( ) => {
            AV108RepositoryConnection = new SdtRepositoryConnection(context);
            AV108RepositoryConnection.FromJSonString(AV69json, null);
            AV96RepConName = AV108RepositoryConnection.gxTpr_Repconname;
            AV98RepConUser = AV108RepositoryConnection.gxTpr_Repconuser;
            // A password is decrypted with the exported repository's key and encrypted again with
            // AV101RepKey, so the stored value is readable with the target's own key.
            AV97RepConPwd = Encrypt64( Decrypt64( AV108RepositoryConnection.gxTpr_Repconpwd, AV190OldRepKey), AV101RepKey);
            AV218Exist = false;
            /* Using cursor P00DJ7 */
            pr_default.execute(5, new Object[] {AV100RepId, AV96RepConName});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A1RepId = P00DJ7_A1RepId[0];
               A261RepConName = P00DJ7_A261RepConName[0];
               AV218Exist = true;
               break;
            }
            pr_default.close(5);
            if ( ! AV218Exist )
            {
               /* Using cursor P00DJ8 */
               pr_default.execute(6, new Object[] {AV100RepId, AV98RepConUser});
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A307RepConUser = P00DJ8_A307RepConUser[0];
                  A1RepId = P00DJ8_A1RepId[0];
                  A261RepConName = P00DJ8_A261RepConName[0];
                  AV218Exist = true;
                  break;
               }
               pr_default.close(6);
            }
            if ( AV218Exist )
            {
               /* Using cursor P00DJ10 */
               pr_default.execute(8, new Object[] {AV98RepConUser, AV97RepConPwd, AV100RepId, A261RepConName});
               pr_default.close(8);
               pr_default.SmartCacheProvider.SetUpdated("RepositoryConnection");
               // The log line shows the connection name, not the JSON line.
               ImportCountUpdate( AV96RepConName) ;
            }
            else
            {
               AV108RepositoryConnection.gxTpr_Mode = "INS";
               AV108RepositoryConnection.gxTpr_Repid = AV100RepId;
               // The insert stores the re-encrypted password, not the exported one.
               AV108RepositoryConnection.gxTpr_Repconpwd = AV97RepConPwd;
               AV108RepositoryConnection.Insert();
               if ( AV108RepositoryConnection.Success() )
               {
                  ImportCountInsert( AV96RepConName) ;
               }
               else
               {
                  ImportSaveFailed( AV108RepositoryConnection) ;
               }
            }
         });
      }

      /// <summary>Countries the target lacks, and the repository's own country list.</summary>
      private void ImportCountries( )
      {
         ImportReadFile( "Countries.json", ( ) => {
            AV50Country = new SdtCountry(context);
            AV50Country.FromJSonString(AV69json, null);
            AV218Exist = false;
            /* Using cursor P00DJ32 */
            pr_default.execute(30, new Object[] {AV50Country.gxTpr_Countryid});
            while ( (pr_default.getStatus(30) != 101) )
            {
               A510CountryId = P00DJ32_A510CountryId[0];
               AV218Exist = true;
               break;
            }
            pr_default.close(30);
            if ( ! AV218Exist )
            {
               AV50Country.gxTpr_Mode = "INS";
               AV50Country.Insert();
               if ( AV50Country.Success() )
               {
                  ImportCountInsert( AV69json) ;
               }
               else
               {
                  ImportSaveFailed( AV50Country) ;
               }
            }
         });
         // The second file is read only if the first ended without error, as its rows name
         // countries by id.
         if ( AV54Error )
         {
            return ;
         }
         ImportReadFile( "RepositoryCountries.json", ( ) => {
            AV109RepositoryCountry = new SdtRepositoryCountry(context);
            AV109RepositoryCountry.FromJSonString(AV69json, null);
            AV218Exist = false;
            /* Using cursor P00DJ35 */
            pr_default.execute(33, new Object[] {AV100RepId, AV109RepositoryCountry.gxTpr_Countryid});
            while ( (pr_default.getStatus(33) != 101) )
            {
               AV218Exist = true;
               break;
            }
            pr_default.close(33);
            if ( ! AV218Exist )
            {
               AV109RepositoryCountry.gxTpr_Mode = "INS";
               AV109RepositoryCountry.gxTpr_Repid = AV100RepId;
               AV109RepositoryCountry.Insert();
               if ( AV109RepositoryCountry.Success() )
               {
                  ImportCountInsert( AV69json) ;
               }
               else
               {
                  ImportSaveFailed( AV109RepositoryCountry) ;
               }
            }
         });
      }

      /// <summary>
      /// Users (UpdateUser): one with the same GUID and name space is updated (cursor 35) and its
      /// attributes merged (S2773); one with the same GUID in another name space, or none, goes
      /// through the login/email/external-id clash checks (S251), which insert it (S281).
      /// </summary>
      private void ImportUsers( )
      {
         ImportReadFile( "Users.json", ( ) => {
            AV140User = new SdtUser(context);
            AV140User.FromJSonString(AV69json, null);
            AV215isChangeUserGUID = false;
            AV217isUserOK = false;
            /* Using cursor P00DJ36 */
            pr_default.execute(34, new Object[] {AV140User.gxTpr_Userguid});
            while ( (pr_default.getStatus(34) != 101) )
            {
               A286UserGUID = P00DJ36_A286UserGUID[0];
               A437UserNameSpace = P00DJ36_A437UserNameSpace[0];
               // Name spaces are compared trimmed.
               if ( StringUtil.StrCmp(StringUtil.Trim( A437UserNameSpace), StringUtil.Trim( AV140User.gxTpr_Usernamespace)) != 0 )
               {
                  AV215isChangeUserGUID = true;
               }
               else
               {
                  AV217isUserOK = true;
                  // Only a same-name-space match copies the exported values into the A fields for
                  // cursor 35, keyed by the target's A286UserGUID; optional text fields are
                  // written non-null even when blank.
                  A40UserName = AV140User.gxTpr_Username;
                  A41UserEMail = AV140User.gxTpr_Useremail;
                  A42UserExtId = AV140User.gxTpr_Userextid;
                  n42UserExtId = false;
                  A43UserFirstName = AV140User.gxTpr_Userfirstname;
                  n43UserFirstName = false;
                  A44UserLastName = AV140User.gxTpr_Userlastname;
                  n44UserLastName = false;
                  A46UserBirthday = AV140User.gxTpr_Userbirthday;
                  // A birthday equal to DateTime.MinValue is stored as null.
                  n46UserBirthday = (DateTime.MinValue==A46UserBirthday);
                  A45UserGender = AV140User.gxTpr_Usergender;
                  A1036UserURLImage = AV140User.gxTpr_Userurlimage;
                  n1036UserURLImage = false;
                  A1037UserURLProf = AV140User.gxTpr_Userurlprof;
                  n1037UserURLProf = false;
                  A513UserPhone = AV140User.gxTpr_Userphone;
                  n513UserPhone = false;
                  A514UserAddress = AV140User.gxTpr_Useraddress;
                  n514UserAddress = false;
                  A515UserAddress2 = AV140User.gxTpr_Useraddress2;
                  n515UserAddress2 = false;
                  A516UserCity = AV140User.gxTpr_Usercity;
                  n516UserCity = false;
                  A517UserState = AV140User.gxTpr_Userstate;
                  n517UserState = false;
                  A510CountryId = AV140User.gxTpr_Countryid;
                  // A blank country id is stored as null.
                  n510CountryId = String.IsNullOrEmpty(StringUtil.RTrim( A510CountryId));
                  A509UserPostCode = AV140User.gxTpr_Userpostcode;
                  n509UserPostCode = false;
                  A518UserLng = AV140User.gxTpr_Userlng;
                  n518UserLng = false;
                  A512UserTimeZone = AV140User.gxTpr_Usertimezone;
                  n512UserTimeZone = false;
                  A50UserNotRcvInf = AV140User.gxTpr_Usernotrcvinf;
                  /* Using cursor P00DJ37 */
                  pr_default.execute(35, new Object[] {A40UserName, A41UserEMail, n42UserExtId, A42UserExtId, n43UserFirstName, A43UserFirstName, n44UserLastName, A44UserLastName, n46UserBirthday, A46UserBirthday, A45UserGender, n1036UserURLImage, A1036UserURLImage, n1037UserURLProf, A1037UserURLProf, n513UserPhone, A513UserPhone, n514UserAddress, A514UserAddress, n515UserAddress2, A515UserAddress2, n516UserCity, A516UserCity, n517UserState, A517UserState, n510CountryId, A510CountryId, n509UserPostCode, A509UserPostCode, n518UserLng, A518UserLng, n512UserTimeZone, A512UserTimeZone, A50UserNotRcvInf, A286UserGUID});
                  pr_default.close(35);
                  pr_default.SmartCacheProvider.SetUpdated("User");
                  // A duplicate-key status from the update sets the error, which ends this file's
                  // loop after the current record.
                  ImportCheckWrite( 35) ;
               }
               // Only the first row with this GUID is considered.
               break;
            }
            pr_default.close(34);
            if ( AV217isUserOK )
            {
               // For an updated user the GUID maps to itself, trimmed, so later steps find it
               // through ImportNewUserGUID; it is also added to AV148UserGUIDCollection.
               S2773( ) ;
               AV145UserGUID = StringUtil.Trim( AV140User.gxTpr_Userguid);
               AV147UserGUID_MapId_Map = new SdtDP_GuidMap_Map(context);
               AV147UserGUID_MapId_Map.gxTpr_Newvalue = AV145UserGUID;
               AV147UserGUID_MapId_Map.gxTpr_Originalvalue = AV140User.gxTpr_Userguid;
               AV146UserGUID_MapId.Add(AV147UserGUID_MapId_Map, 0);
               AV148UserGUIDCollection.Add(AV145UserGUID, 0);
               ImportCountUpdate( AV69json) ;
            }
            else
            {
               // Mode INS is set before S251, which takes the record, together with
               // AV215isChangeUserGUID, into the clash checks.
               AV140User.gxTpr_Mode = "INS";
               S251( ) ;
            }
         });
      }

      /// <summary>
      /// The users' rows in the repository, for the users mapped in this import, with the policy,
      /// main role and question mapped; an unmapped or missing policy or role is left empty.
      /// </summary>
      private void ImportUserRepositories( )
      {
         ImportReadFile( "UserRepositories.json", ( ) => {
            AV152UserRepository = new SdtUserRepository(context);
            AV152UserRepository.FromJSonString(AV69json, null);
            // Rows of users not mapped in this run are skipped.
            AV145UserGUID = ImportNewUserGUID( AV152UserRepository.gxTpr_Userguid);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV145UserGUID)) )
            {
               return ;
            }
            // The policy starts null. A non-zero exported id is mapped and then confirmed in the
            // target by cursor 39, so an unmapped id (0) or one the target lacks stays null; e.g.
            // policy 3 mapped to 11 and present gives 11.
            A60UserRepSecPolId = 0;
            n60UserRepSecPolId = true;
            if ( AV152UserRepository.gxTpr_Userrepsecpolid != 0 )
            {
               AV192SecPolId = (int)(ImportNewId( AV123SecPolIdMap, AV152UserRepository.gxTpr_Userrepsecpolid));
               /* Using cursor P00DJ41 */
               pr_default.execute(39, new Object[] {AV100RepId, AV192SecPolId});
               while ( (pr_default.getStatus(39) != 101) )
               {
                  A16SecPolId = P00DJ41_A16SecPolId[0];
                  A60UserRepSecPolId = A16SecPolId;
                  n60UserRepSecPolId = false;
                  break;
               }
               pr_default.close(39);
            }
            // The main role follows the same rule through AV118RoleIdMap and cursor 40.
            A503UserRepMainRoleId = 0;
            n503UserRepMainRoleId = true;
            if ( AV152UserRepository.gxTpr_Userrepmainroleid != 0 )
            {
               AV193RoleId = ImportNewId( AV118RoleIdMap, AV152UserRepository.gxTpr_Userrepmainroleid);
               /* Using cursor P00DJ42 */
               pr_default.execute(40, new Object[] {AV100RepId, AV193RoleId});
               while ( (pr_default.getStatus(40) != 101) )
               {
                  A2RoleId = P00DJ42_A2RoleId[0];
                  A503UserRepMainRoleId = A2RoleId;
                  n503UserRepMainRoleId = false;
                  break;
               }
               pr_default.close(40);
            }
            // The question user id and recovery answer are kept as exported; ImportQuestionUsers,
            // run just before, inserted the question users under their exported ids. An id of 0 is
            // stored as null.
            A779UserRepQstUserId = AV152UserRepository.gxTpr_Userrepqstuserid;
            n779UserRepQstUserId = (A779UserRepQstUserId==0);
            A349UserRepRecPwdAns = AV152UserRepository.gxTpr_Userreprecpwdans;
            n349UserRepRecPwdAns = false;
            AV218Exist = false;
            /* Using cursor P00DJ43 */
            pr_default.execute(41, new Object[] {AV145UserGUID, AV100RepId});
            while ( (pr_default.getStatus(41) != 101) )
            {
               A286UserGUID = P00DJ43_A286UserGUID[0];
               A1RepId = P00DJ43_A1RepId[0];
               AV218Exist = true;
               /* Using cursor P00DJ44 */
               pr_default.execute(42, new Object[] {n60UserRepSecPolId, A60UserRepSecPolId, n503UserRepMainRoleId, A503UserRepMainRoleId, n779UserRepQstUserId, A779UserRepQstUserId, n349UserRepRecPwdAns, A349UserRepRecPwdAns, A286UserGUID, A1RepId});
               pr_default.close(42);
               pr_default.SmartCacheProvider.SetUpdated("UserRepository");
               ImportCountUpdate( AV69json) ;
               break;
            }
            pr_default.close(41);
            if ( ! AV218Exist )
            {
               AV152UserRepository.gxTpr_Mode = "INS";
               // The insert uses the target's user GUID and repository and the confirmed policy
               // and main role, not the exported ones.
               AV152UserRepository.gxTpr_Userguid = AV145UserGUID;
               AV152UserRepository.gxTpr_Repid = AV100RepId;
               AV152UserRepository.gxTpr_Userrepsecpolid = A60UserRepSecPolId;
               AV152UserRepository.gxTpr_Userrepmainroleid = A503UserRepMainRoleId;
               AV152UserRepository.Insert();
               if ( AV152UserRepository.Success() )
               {
                  ImportCountInsert( AV69json) ;
               }
               else
               {
                  ImportSaveFailed( AV152UserRepository) ;
               }
            }
         });
      }

      private void ImportUserMemRoles( )
      {
         ImportReadFile( "UserMemRoles.json", ( ) => {
            AV151UserMemRole = new SdtUserMemRole(context);
            AV151UserMemRole.FromJSonString(AV69json, null);
            AV145UserGUID = ImportNewUserGUID( AV151UserMemRole.gxTpr_Userguid);
            A78UserMemRoleRoleId = ImportNewId( AV118RoleIdMap, AV151UserMemRole.gxTpr_Usermemroleroleid);
            // Both the user and the role must be mapped; an empty GUID or a 0 role id skips the
            // membership, and an existing one is left as it is.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV145UserGUID)) || ( A78UserMemRoleRoleId == 0 ) )
            {
               return ;
            }
            AV218Exist = false;
            /* Using cursor P00DJ46 */
            pr_default.execute(44, new Object[] {AV100RepId, AV145UserGUID, A78UserMemRoleRoleId});
            while ( (pr_default.getStatus(44) != 101) )
            {
               AV218Exist = true;
               break;
            }
            pr_default.close(44);
            if ( ! AV218Exist )
            {
               AV151UserMemRole.gxTpr_Mode = "INS";
               AV151UserMemRole.gxTpr_Repid = AV100RepId;
               AV151UserMemRole.gxTpr_Userguid = AV145UserGUID;
               AV151UserMemRole.gxTpr_Usermemroleroleid = A78UserMemRoleRoleId;
               AV151UserMemRole.Insert();
               if ( AV151UserMemRole.Success() )
               {
                  ImportCountInsert( AV69json) ;
               }
               else
               {
                  ImportSaveFailed( AV151UserMemRole) ;
               }
            }
         });
      }

      /// <summary>
      /// The chosen applications: one with the same GUID is mapped to and updated when S381 says
      /// so (cursor 46); a missing one is inserted under a new id. Parent and base applications
      /// are mapped, or cleared when they were not imported.
      /// </summary>
      private void ImportApplications( )
      {
         ImportReadFile( "Applications.json", ( ) => {
            AV16Application = new SdtApplication(context);
            AV16Application.FromJSonString(AV69json, null);
            AV13AppId = AV16Application.gxTpr_Appid;
            // S221 decides from the exported id whether ImportCollectApps chose this application.
            S221( ) ;
            if ( ! AV66isIn )
            {
               return ;
            }
            // AV12AppGUID is what S381 reads to decide whether this application's records are
            // updated, and it also goes into the id-to-GUID entry at the end.
            AV12AppGUID = StringUtil.Trim( AV16Application.gxTpr_Appguid);
            AV218Exist = false;
            /* Using cursor P00DJ47 */
            pr_default.execute(45, new Object[] {AV100RepId, AV16Application.gxTpr_Appguid});
            while ( (pr_default.getStatus(45) != 101) )
            {
               A1RepId = P00DJ47_A1RepId[0];
               A131AppId = P00DJ47_A131AppId[0];
               AV218Exist = true;
               // The mapping is added before S381, so it exists whether or not the application is
               // updated.
               ImportAddId( AV15AppIdMap, AV13AppId, A131AppId) ;
               S381( ) ;
               if ( AV185MustUpdateApp )
               {
                  A325AppVer = AV16Application.gxTpr_Appver;
                  A310AppName = AV16Application.gxTpr_Appname;
                  n310AppName = false;
                  A445AppDsc = AV16Application.gxTpr_Appdsc;
                  n445AppDsc = false;
                  A326AppComName = AV16Application.gxTpr_Appcomname;
                  n326AppComName = false;
                  A572AppCopyright = AV16Application.gxTpr_Appcopyright;
                  n572AppCopyright = false;
                  A640AppRetMnuOptWithoutPrm = AV16Application.gxTpr_Appretmnuoptwithoutprm;
                  A1025AppAccessReqPrm = AV16Application.gxTpr_Appaccessreqprm;
                  A573AppOrder = AV16Application.gxTpr_Apporder;
                  A897AppType = AV16Application.gxTpr_Apptype;
                  /* Using cursor P00DJ48 */
                  pr_default.execute(46, new Object[] {A325AppVer, n310AppName, A310AppName, n445AppDsc, A445AppDsc, n326AppComName, A326AppComName, n572AppCopyright, A572AppCopyright, A640AppRetMnuOptWithoutPrm, A1025AppAccessReqPrm, A573AppOrder, A897AppType, A1RepId, A131AppId});
                  pr_default.close(46);
                  pr_default.SmartCacheProvider.SetUpdated("Application");
                  ImportCountUpdate( AV69json) ;
               }
               break;
            }
            pr_default.close(45);
            if ( ! AV218Exist )
            {
               AV16Application.gxTpr_Mode = "INS";
               AV16Application.gxTpr_Repid = AV100RepId;
               // Parent and base ids map only to applications handled earlier in this file; a
               // parent that appears later, or was not chosen, gives 0.
               AV16Application.gxTpr_Appparappid = ImportNewId( AV15AppIdMap, AV16Application.gxTpr_Appparappid);
               AV16Application.gxTpr_Appbaseappid = ImportNewId( AV15AppIdMap, AV16Application.gxTpr_Appbaseappid);
               // The exported current environment is set aside in AV252AppCurEnvIdMap and cleared
               // for the insert; the environments are inserted later by ImportAppEnvironments,
               // which sets it again.
               ImportAddId( AV252AppCurEnvIdMap, AV13AppId, AV16Application.gxTpr_Appcurenvid) ;
               AV16Application.gxTpr_Appcurenvid = 0;
               AV16Application.Insert();
               if ( AV16Application.Success() )
               {
                  // Inserted ids also go to AV249AppIDsInserted; ImportAppEnvironments and the
                  // MainMenuId change in ImportAppMenus act only on these.
                  AV246AppIDIns = AV16Application.gxTpr_Appid;
                  ImportAddId( AV15AppIdMap, AV13AppId, AV246AppIDIns) ;
                  AV249AppIDsInserted.Add(AV246AppIDIns, 0);
                  ImportCountInsert( AV69json) ;
               }
               else
               {
                  ImportSaveFailed( AV16Application) ;
                  // A failed insert returns before the id-to-GUID entry, so that application is
                  // not listed there.
                  return ;
               }
            }
            // Each chosen application that was found or inserted gets an entry pairing its target
            // id with its trimmed GUID.
            AV167DP_AppMap_IdToGUID = new SdtDP_AppMap_IdToGUID(context);
            AV167DP_AppMap_IdToGUID.gxTpr_Appid = ImportNewId( AV15AppIdMap, AV13AppId);
            AV167DP_AppMap_IdToGUID.gxTpr_Appguid = AV12AppGUID;
            AV166DP_AppMap_IdToGUIDCollection.Add(AV167DP_AppMap_IdToGUID, 0);
         });
      }

      private void ImportAppRoles( )
      {
         ImportReadFile( "AppRoles.json", ( ) => {
            AV35AppRole = new SdtAppRole(context);
            AV35AppRole.FromJSonString(AV69json, null);
            // Both the application and the role must be mapped, otherwise nothing is written; an
            // existing link is left as it is.
            A487AppRoleAppId = ImportNewId( AV15AppIdMap, AV35AppRole.gxTpr_Approleappid);
            A488AppRoleRoleId = ImportNewId( AV118RoleIdMap, AV35AppRole.gxTpr_Approleroleid);
            if ( ( A487AppRoleAppId == 0 ) || ( A488AppRoleRoleId == 0 ) )
            {
               return ;
            }
            AV218Exist = false;
            /* Using cursor P00DJ77 */
            pr_default.execute(75, new Object[] {AV100RepId, A487AppRoleAppId, A488AppRoleRoleId});
            while ( (pr_default.getStatus(75) != 101) )
            {
               AV218Exist = true;
               break;
            }
            pr_default.close(75);
            if ( ! AV218Exist )
            {
               AV35AppRole.gxTpr_Mode = "INS";
               AV35AppRole.gxTpr_Repid = AV100RepId;
               AV35AppRole.gxTpr_Approleappid = A487AppRoleAppId;
               AV35AppRole.gxTpr_Approleroleid = A488AppRoleRoleId;
               AV35AppRole.Insert();
               if ( AV35AppRole.Success() )
               {
                  ImportCountInsert( AV69json) ;
               }
               else
               {
                  ImportSaveFailed( AV35AppRole) ;
               }
            }
         });
      }

      /// <summary>
      /// Permissions of the applications whose permissions are imported (S331). One with the same
      /// name is mapped to (its GUID noted for S111) and updated when the application is; a
      /// missing one is checked (S321, S361) and inserted.
      /// </summary>
      private void ImportPermissions( )
      {
         ImportReadFile( "AppPermissions.json", ( ) => {
            AV27AppPermission = new SdtAppPermission(context);
            AV27AppPermission.FromJSonString(AV69json, null);
            // The exported name carries the blanks of its fixed-length column; S321 checks it
            // without them.
            AV27AppPermission.gxTpr_Appprmname = StringUtil.RTrim( AV27AppPermission.gxTpr_Appprmname);
            // S221 and S331 are asked with the exported application id; S331 sets AV164ImportPrm,
            // and the record is skipped when it is false.
            AV13AppId = AV27AppPermission.gxTpr_Appid;
            S221( ) ;
            if ( ! AV66isIn )
            {
               return ;
            }
            S331( ) ;
            if ( ! AV164ImportPrm )
            {
               return ;
            }
            // A chosen application with no target id gives 0 and skips the permission.
            AV248AppIDEnv = ImportNewId( AV15AppIdMap, AV13AppId);
            if ( AV248AppIDEnv == 0 )
            {
               return ;
            }
            AV211OldPrmGUID = AV27AppPermission.gxTpr_Appprmguid;
            AV218Exist = false;
            /* Using cursor P00DJ59 */
            pr_default.execute(57, new Object[] {AV100RepId, AV248AppIDEnv, AV27AppPermission.gxTpr_Appprmname});
            while ( (pr_default.getStatus(57) != 101) )
            {
               A1RepId = P00DJ59_A1RepId[0];
               A131AppId = P00DJ59_A131AppId[0];
               A596AppPrmGUID = P00DJ59_A596AppPrmGUID[0];
               A311AppGUID = P00DJ59_A311AppGUID[0];
               AV218Exist = true;
               // When the target's permission has another GUID, an entry (target application id,
               // old GUID, target GUID) goes to AV213PermissionMapColl for S111; e.g. "Edit"
               // exported as G1 and held as G2 maps G1 to G2 for role, user and menu references.
               // Equal GUIDs add no entry.
               if ( StringUtil.StrCmp(StringUtil.Trim( A596AppPrmGUID), StringUtil.Trim( AV211OldPrmGUID)) != 0 )
               {
                  AV212PermissionMap = new SdtDP_PrmMap_Map(context);
                  AV212PermissionMap.gxTpr_Appid = A131AppId;
                  AV212PermissionMap.gxTpr_Oldprmguid = AV211OldPrmGUID;
                  AV212PermissionMap.gxTpr_Newprmguid = A596AppPrmGUID;
                  AV213PermissionMapColl.Add(AV212PermissionMap, 0);
               }
               // The application GUID for S381 comes from the target row.
               AV12AppGUID = StringUtil.Trim( A311AppGUID);
               S381( ) ;
               if ( AV185MustUpdateApp )
               {
                  A875AppPrmPgmName = AV27AppPermission.gxTpr_Appprmpgmname;
                  n875AppPrmPgmName = false;
                  A876AppPrmDsc = AV27AppPermission.gxTpr_Appprmdsc;
                  n876AppPrmDsc = false;
                  A896AppPrmPgmPar = AV27AppPermission.gxTpr_Appprmpgmpar;
                  n896AppPrmPgmPar = false;
                  A877AppPrmDefType = AV27AppPermission.gxTpr_Appprmdeftype;
                  /* Using cursor P00DJ60 */
                  pr_default.execute(58, new Object[] {n875AppPrmPgmName, A875AppPrmPgmName, n876AppPrmDsc, A876AppPrmDsc, n896AppPrmPgmPar, A896AppPrmPgmPar, A877AppPrmDefType, A1RepId, A131AppId, A596AppPrmGUID});
                  pr_default.close(58);
                  pr_default.SmartCacheProvider.SetUpdated("AppPermission");
                  ImportCountUpdate( AV69json) ;
               }
               break;
            }
            pr_default.close(57);
            if ( ! AV218Exist )
            {
               AV27AppPermission.gxTpr_Mode = "INS";
               AV27AppPermission.gxTpr_Repid = AV100RepId;
               AV27AppPermission.gxTpr_Appid = AV248AppIDEnv;
               // The new permission belongs to the target application and starts with no current
               // environment (0).
               AV27AppPermission.gxTpr_Appprmcurenvid = 0;
               // S321 and S361 run only for a permission being inserted; an error from either
               // returns before Insert.
               S321( ) ;
               if ( AV54Error )
               {
                  return ;
               }
               S361( ) ;
               if ( AV54Error )
               {
                  return ;
               }
               AV27AppPermission.Insert();
               if ( AV27AppPermission.Success() )
               {
                  ImportCountInsert( AV69json) ;
               }
               else
               {
                  ImportSaveFailed( AV27AppPermission) ;
               }
            }
         });
      }

      /// <summary>
      /// Role permissions between a mapped role and a mapped permission, of the applications whose
      /// permissions are imported (S331). With DisableUpdateRolePermission, roles that the target
      /// had before the import keep their permissions untouched.
      /// </summary>
      private void ImportRoleAppPrms( )
      {
         ImportReadFile( "RoleAppPrms.json", ( ) => {
            AV116RoleAppPrm = new SdtRoleAppPrm(context);
            AV116RoleAppPrm.FromJSonString(AV69json, null);
            AV13AppId = AV116RoleAppPrm.gxTpr_Appid;
            // S331 is asked with the exported application id before AV13AppId is replaced by the
            // target id.
            S331( ) ;
            A2RoleId = ImportNewId( AV118RoleIdMap, AV116RoleAppPrm.gxTpr_Roleid);
            AV13AppId = ImportNewId( AV15AppIdMap, AV116RoleAppPrm.gxTpr_Appid);
            // The role and the application must be mapped and the application's permissions
            // imported; otherwise the row is skipped.
            if ( ( A2RoleId == 0 ) || ( AV13AppId == 0 ) || ! AV164ImportPrm )
            {
               return ;
            }
            // Example: the role maps to 7 and AV236PreviousRoles holds "7" from before the import,
            // so with DisableUpdateRolePermission this row is neither updated nor inserted; a role
            // inserted by this run is not in that list and gets its permissions.
            if ( AV232DisableUpdateRolePermission )
            {
               AV231RepRole = StringUtil.Trim( StringUtil.Str( (decimal)(A2RoleId), 12, 0));
               AV66isIn = false;
               AV255GXV2 = 1;
               while ( AV255GXV2 <= AV236PreviousRoles.Count )
               {
                  if ( StringUtil.StrCmp(AV236PreviousRoles.GetString(AV255GXV2), AV231RepRole) == 0 )
                  {
                     AV66isIn = true;
                     break;
                  }
                  AV255GXV2 = (int)(AV255GXV2+1);
               }
               if ( AV66isIn )
               {
                  return ;
               }
            }
            AV211OldPrmGUID = AV116RoleAppPrm.gxTpr_Appprmguid;
            // S111 takes AV211OldPrmGUID with AV13AppId, now the target application id, which is
            // the id the AV213PermissionMapColl entries carry, and leaves AV208NewPrmGUID.
            S111( ) ;
            AV218Exist = false;
            /* Using cursor P00DJ82 */
            pr_default.execute(80, new Object[] {AV100RepId, A2RoleId, AV13AppId, AV208NewPrmGUID, AV116RoleAppPrm.gxTpr_Roleappprmtoken});
            while ( (pr_default.getStatus(80) != 101) )
            {
               A1RepId = P00DJ82_A1RepId[0];
               A131AppId = P00DJ82_A131AppId[0];
               A596AppPrmGUID = P00DJ82_A596AppPrmGUID[0];
               A889RoleAppPrmToken = P00DJ82_A889RoleAppPrmToken[0];
               AV218Exist = true;
               if ( AV134UpdateRoles )
               {
                  A315RoleAppPrmType = AV116RoleAppPrm.gxTpr_Roleappprmtype;
                  A324RoleAppPrmInh = AV116RoleAppPrm.gxTpr_Roleappprminh;
                  /* Using cursor P00DJ83 */
                  pr_default.execute(81, new Object[] {A315RoleAppPrmType, A324RoleAppPrmInh, A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
                  pr_default.close(81);
                  pr_default.SmartCacheProvider.SetUpdated("RoleAppPrm");
                  ImportCountUpdate( AV69json) ;
               }
               break;
            }
            pr_default.close(80);
            if ( ! AV218Exist )
            {
               AV116RoleAppPrm.gxTpr_Mode = "INS";
               AV116RoleAppPrm.gxTpr_Repid = AV100RepId;
               AV116RoleAppPrm.gxTpr_Roleid = A2RoleId;
               AV116RoleAppPrm.gxTpr_Appid = AV13AppId;
               AV116RoleAppPrm.gxTpr_Appprmguid = AV208NewPrmGUID;
               AV116RoleAppPrm.Insert();
               if ( AV116RoleAppPrm.Success() )
               {
                  ImportCountInsert( AV69json) ;
               }
               else
               {
                  ImportSaveFailed( AV116RoleAppPrm) ;
               }
            }
         });
      }

      /// <summary>
      /// Authentication types by name: a missing one is inserted with its languages and
      /// properties; one the target holds is updated (cursors 15-17) with UpdateAuthenticationTypes.
      /// </summary>
      private void ImportAuthenticationTypes( )
      {
         ImportReadFile( "AuthenticationTypes.json", ( ) => {
            AV42AuthenticationType = new SdtAuthenticationType(context);
            AV42AuthenticationType.FromJSonString(AV69json, null);
            AV218Exist = false;
            /* Using cursor P00DJ16 */
            pr_default.execute(14, new Object[] {AV100RepId, AV42AuthenticationType.gxTpr_Auttypename});
            while ( (pr_default.getStatus(14) != 101) )
            {
               A1RepId = P00DJ16_A1RepId[0];
               A344AutTypeName = P00DJ16_A344AutTypeName[0];
               AV218Exist = true;
               if ( AV157UpdateAuthenticationTypes )
               {
                  A340AutTypeType = AV42AuthenticationType.gxTpr_Auttypetype;
                  A272AutTypeFunc = AV42AuthenticationType.gxTpr_Auttypefunc;
                  A357AutTypeIsEna = AV42AuthenticationType.gxTpr_Auttypeisena;
                  A356AutTypeDsc = AV42AuthenticationType.gxTpr_Auttypedsc;
                  n356AutTypeDsc = false;
                  /* Using cursor P00DJ17 */
                  pr_default.execute(15, new Object[] {A340AutTypeType, A272AutTypeFunc, A357AutTypeIsEna, n356AutTypeDsc, A356AutTypeDsc, A1RepId, A344AutTypeName});
                  pr_default.close(15);
                  // With the update, each exported language and then each property is written
                  // through cursors 16 and 17 by its key; the collections are numbered from 1.
                  for ( int i = 1 ; i <= AV42AuthenticationType.gxTpr_Lng.Count ; i++ )
                  {
                     AV43AutLng = ((SdtAuthenticationType_Language)AV42AuthenticationType.gxTpr_Lng.Item(i));
                     A749AutTypeLngId = AV43AutLng.gxTpr_Auttypelngid;
                     A750AutTypeNameLng = AV43AutLng.gxTpr_Auttypenamelng;
                     n750AutTypeNameLng = false;
                     A751AutTypeDscLng = AV43AutLng.gxTpr_Auttypedsclng;
                     n751AutTypeDscLng = false;
                     /* Using cursor P00DJ18 */
                     pr_default.execute(16, new Object[] {n750AutTypeNameLng, A750AutTypeNameLng, n751AutTypeDscLng, A751AutTypeDscLng, A1RepId, A344AutTypeName, A749AutTypeLngId});
                     pr_default.close(16);
                  }
                  for ( int i = 1 ; i <= AV42AuthenticationType.gxTpr_Prop.Count ; i++ )
                  {
                     AV44AutProp = ((SdtAuthenticationType_Property)AV42AuthenticationType.gxTpr_Prop.Item(i));
                     A341AutTypePropId = AV44AutProp.gxTpr_Auttypepropid;
                     A752AutTypePropToken = AV44AutProp.gxTpr_Auttypeproptoken;
                     A343AutTypePropValue = AV44AutProp.gxTpr_Auttypepropvalue;
                     n343AutTypePropValue = false;
                     /* Using cursor P00DJ19 */
                     pr_default.execute(17, new Object[] {n343AutTypePropValue, A343AutTypePropValue, A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken});
                     pr_default.close(17);
                  }
                  pr_default.SmartCacheProvider.SetUpdated("AuthenticationType");
                  ImportCountUpdate( AV69json) ;
               }
               break;
            }
            pr_default.close(14);
            if ( ! AV218Exist )
            {
               AV42AuthenticationType.gxTpr_Mode = "INS";
               AV42AuthenticationType.gxTpr_Repid = AV100RepId;
               AV42AuthenticationType.Insert();
               if ( AV42AuthenticationType.Success() )
               {
                  ImportCountInsert( AV69json) ;
               }
               else
               {
                  ImportSaveFailed( AV42AuthenticationType) ;
               }
            }
         });
      }

      /// <summary>
      /// Token types of the chosen applications, by GUID under the application's new id: updated
      /// when S381 says so, inserted when missing.
      /// </summary>
      private void ImportAppPrmTokenTypes( )
      {
         ImportReadFile( "AppPrmTokenTypes.json", ( ) => {
            AV31AppPrmTokenType = new SdtAppPrmTokenType(context);
            AV31AppPrmTokenType.FromJSonString(AV69json, null);
            AV13AppId = AV31AppPrmTokenType.gxTpr_Appid;
            S221( ) ;
            // The record is skipped unless the application was chosen and has a target id; the
            // match is by GUID under that id.
            AV248AppIDEnv = ImportNewId( AV15AppIdMap, AV13AppId);
            if ( ! AV66isIn || ( AV248AppIDEnv == 0 ) )
            {
               return ;
            }
            AV218Exist = false;
            /* Using cursor P00DJ55 */
            pr_default.execute(53, new Object[] {AV100RepId, AV248AppIDEnv, AV31AppPrmTokenType.gxTpr_Appprmtokentypeguid});
            while ( (pr_default.getStatus(53) != 101) )
            {
               A1RepId = P00DJ55_A1RepId[0];
               A131AppId = P00DJ55_A131AppId[0];
               A880AppPrmTokenTypeGUID = P00DJ55_A880AppPrmTokenTypeGUID[0];
               A311AppGUID = P00DJ55_A311AppGUID[0];
               AV218Exist = true;
               // The application GUID for S381 comes from the target row.
               AV12AppGUID = StringUtil.Trim( A311AppGUID);
               S381( ) ;
               if ( AV185MustUpdateApp )
               {
                  A881AppPrmTokenTypeName = AV31AppPrmTokenType.gxTpr_Appprmtokentypename;
                  A882AppPrmTokenTypeDsc = AV31AppPrmTokenType.gxTpr_Appprmtokentypedsc;
                  n882AppPrmTokenTypeDsc = false;
                  /* Using cursor P00DJ56 */
                  pr_default.execute(54, new Object[] {A881AppPrmTokenTypeName, n882AppPrmTokenTypeDsc, A882AppPrmTokenTypeDsc, A1RepId, A131AppId, A880AppPrmTokenTypeGUID});
                  pr_default.close(54);
                  pr_default.SmartCacheProvider.SetUpdated("AppPrmTokenType");
                  ImportCountUpdate( AV69json) ;
               }
               break;
            }
            pr_default.close(53);
            if ( ! AV218Exist )
            {
               AV31AppPrmTokenType.gxTpr_Mode = "INS";
               AV31AppPrmTokenType.gxTpr_Repid = AV100RepId;
               // The insert is moved under the target application id.
               AV31AppPrmTokenType.gxTpr_Appid = AV248AppIDEnv;
               AV31AppPrmTokenType.Insert();
               if ( AV31AppPrmTokenType.Success() )
               {
                  ImportCountInsert( AV69json) ;
               }
               else
               {
                  ImportSaveFailed( AV31AppPrmTokenType) ;
               }
            }
         });
      }

      /// <summary>
      /// Menus of the chosen applications, by GUID: updated when S381 says so, inserted under a
      /// new id when missing. Old and new ids go to AV20AppMenuIdMap; an inserted application's
      /// "MainMenuId" property (cursors 68, 69) is moved to the new id.
      /// </summary>
      private void ImportAppMenus( )
      {
         ImportReadFile( "AppMenus.json", ( ) => {
            AV19AppMenu = new SdtAppMenu(context);
            AV19AppMenu.FromJSonString(AV69json, null);
            AV13AppId = AV19AppMenu.gxTpr_Appid;
            S221( ) ;
            AV248AppIDEnv = ImportNewId( AV15AppIdMap, AV13AppId);
            if ( ! AV66isIn || ( AV248AppIDEnv == 0 ) )
            {
               return ;
            }
            // The exported menu id is saved before Insert assigns the target's id; AV207NewMnuID
            // ends up holding the found or the inserted id.
            AV210OldMnuID = AV19AppMenu.gxTpr_Appmnuid;
            AV218Exist = false;
            /* Using cursor P00DJ66 */
            pr_default.execute(64, new Object[] {AV100RepId, AV248AppIDEnv, AV19AppMenu.gxTpr_Appmnuguid});
            while ( (pr_default.getStatus(64) != 101) )
            {
               A1RepId = P00DJ66_A1RepId[0];
               A131AppId = P00DJ66_A131AppId[0];
               A604AppMnuId = P00DJ66_A604AppMnuId[0];
               A311AppGUID = P00DJ66_A311AppGUID[0];
               AV218Exist = true;
               AV207NewMnuID = A604AppMnuId;
               AV12AppGUID = StringUtil.Trim( A311AppGUID);
               S381( ) ;
               if ( AV185MustUpdateApp )
               {
                  A606AppMnuName = AV19AppMenu.gxTpr_Appmnuname;
                  n606AppMnuName = false;
                  A612AppMnuDsc = AV19AppMenu.gxTpr_Appmnudsc;
                  n612AppMnuDsc = false;
                  /* Using cursor P00DJ67 */
                  pr_default.execute(65, new Object[] {n606AppMnuName, A606AppMnuName, n612AppMnuDsc, A612AppMnuDsc, A1RepId, A131AppId, A604AppMnuId});
                  pr_default.close(65);
                  pr_default.SmartCacheProvider.SetUpdated("AppMenu");
                  ImportCountUpdate( AV69json) ;
               }
               break;
            }
            pr_default.close(64);
            if ( ! AV218Exist )
            {
               AV19AppMenu.gxTpr_Mode = "INS";
               AV19AppMenu.gxTpr_Repid = AV100RepId;
               AV19AppMenu.gxTpr_Appid = AV248AppIDEnv;
               AV19AppMenu.Insert();
               if ( ! AV19AppMenu.Success() )
               {
                  ImportSaveFailed( AV19AppMenu) ;
                  // A failed insert returns before the map entry, so options of that menu are
                  // skipped.
                  return ;
               }
               AV207NewMnuID = AV19AppMenu.gxTpr_Appmnuid;
               ImportCountInsert( AV69json) ;
               // Only for applications inserted in this run and only when the id changed: each
               // MainMenuId property of the application whose trimmed value equals the old id as
               // text is rewritten, e.g. "3" becomes "9" when menu 3 was inserted as 9. Unlike
               // most lookups here, cursor 68 reads every matching row.
               if ( ( AV207NewMnuID != AV210OldMnuID ) && System.Linq.Enumerable.Contains( AV249AppIDsInserted, AV248AppIDEnv) )
               {
                  /* Using cursor P00DJ70 */
                  pr_default.execute(68, new Object[] {AV100RepId, AV248AppIDEnv, "MainMenuId"});
                  while ( (pr_default.getStatus(68) != 101) )
                  {
                     A699AppPropToken = P00DJ70_A699AppPropToken[0];
                     A345AppPropId = P00DJ70_A345AppPropId[0];
                     A1RepId = P00DJ70_A1RepId[0];
                     A347AppPropValue = P00DJ70_A347AppPropValue[0];
                     A131AppId = P00DJ70_A131AppId[0];
                     AV220TmpAppPropValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV210OldMnuID), 12, 0));
                     if ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), AV220TmpAppPropValue) == 0 )
                     {
                        A347AppPropValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV207NewMnuID), 12, 0));
                        n347AppPropValue = false;
                        /* Using cursor P00DJ71 */
                        pr_default.execute(69, new Object[] {n347AppPropValue, A347AppPropValue, A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
                        pr_default.close(69);
                        pr_default.SmartCacheProvider.SetUpdated("ApplicationProp");
                     }
                     pr_default.readNext(68);
                  }
                  pr_default.close(68);
               }
            }
            // The entry is keyed by exported application id and exported menu id, and it is added
            // for found menus as well as inserted ones.
            AV198DP_IdMap_Map2Levels = new SdtDP_IdMap2Levels_Map(context);
            AV198DP_IdMap_Map2Levels.gxTpr_Originalappid = AV13AppId;
            AV198DP_IdMap_Map2Levels.gxTpr_Originalvalue = AV210OldMnuID;
            AV198DP_IdMap_Map2Levels.gxTpr_Newvalue = AV207NewMnuID;
            AV20AppMenuIdMap.Add(AV198DP_IdMap_Map2Levels, 0);
         });
      }

      /// <summary>
      /// Two-level lookup in AV20AppMenuIdMap; 0 means ImportAppMenus did not handle that menu, and
      /// callers then skip the option or clear the reference.
      /// </summary>
      private long ImportNewMenuId( long oldAppId ,
                                    long oldMnuId )
      {
         GXt_int2 = 0;
         new dp_idmapgetnewvalue2levels(context ).execute(  AV20AppMenuIdMap,  oldAppId,  oldMnuId, out  GXt_int2) ;
         return GXt_int2 ;
      }

      /// <summary>
      /// Options of the imported menus, by GUID under the menu's new id. The application, menu
      /// and permission they point to are mapped (S111); an option is updated when S381 says so.
      /// </summary>
      private void ImportAppMenuOptions( )
      {
         ImportReadFile( "AppMenuOptions.json", ( ) => {
            AV21AppMenuOption = new SdtAppMenuOption(context);
            AV21AppMenuOption.FromJSonString(AV69json, null);
            AV248AppIDEnv = ImportNewId( AV15AppIdMap, AV21AppMenuOption.gxTpr_Appid);
            // Both lookups use the exported application id; with no target application or no
            // mapped menu the option is skipped.
            A604AppMnuId = ImportNewMenuId( AV21AppMenuOption.gxTpr_Appid, AV21AppMenuOption.gxTpr_Appmnuid);
            if ( ( AV248AppIDEnv == 0 ) || ( A604AppMnuId == 0 ) )
            {
               return ;
            }
            // Related references start cleared. Only a non-zero related application is mapped,
            // together with its menu and its permission GUID (through S111 under the related
            // application's target id); with no related application the exported permission GUID
            // is kept.
            A718AppMnuOptRelAppId = 0;
            A719AppMnuOptRelMnuId = 0;
            A939AppMnuOptRelPrmGUID = AV21AppMenuOption.gxTpr_Appmnuoptrelprmguid;
            if ( AV21AppMenuOption.gxTpr_Appmnuoptrelappid != 0 )
            {
               AV199AppMnuOptRelAppId = ImportNewId( AV15AppIdMap, AV21AppMenuOption.gxTpr_Appmnuoptrelappid);
               A718AppMnuOptRelAppId = AV199AppMnuOptRelAppId;
               A719AppMnuOptRelMnuId = ImportNewMenuId( AV21AppMenuOption.gxTpr_Appmnuoptrelappid, AV21AppMenuOption.gxTpr_Appmnuoptrelmnuid);
               AV13AppId = AV199AppMnuOptRelAppId;
               AV211OldPrmGUID = A939AppMnuOptRelPrmGUID;
               S111( ) ;
               A939AppMnuOptRelPrmGUID = AV208NewPrmGUID;
            }
            // Zero ids and a blank GUID are written as null, e.g. an option with no related
            // application and no permission GUID stores null in all three related columns.
            n718AppMnuOptRelAppId = (A718AppMnuOptRelAppId==0);
            n719AppMnuOptRelMnuId = (A719AppMnuOptRelMnuId==0);
            n939AppMnuOptRelPrmGUID = String.IsNullOrEmpty(StringUtil.RTrim( A939AppMnuOptRelPrmGUID));
            AV218Exist = false;
            /* Using cursor P00DJ72 */
            pr_default.execute(70, new Object[] {AV100RepId, AV248AppIDEnv, A604AppMnuId, AV21AppMenuOption.gxTpr_Appmnuoptguid});
            while ( (pr_default.getStatus(70) != 101) )
            {
               A614AppMnuOptId = P00DJ72_A614AppMnuOptId[0];
               A131AppId = P00DJ72_A131AppId[0];
               A1RepId = P00DJ72_A1RepId[0];
               AV218Exist = true;
               // Cursor 70 reads no application GUID, unlike the other matching cursors; S121 is
               // called with AV13AppId set to the option's application before S381 decides on the
               // update.
               AV13AppId = A131AppId;
               S121( ) ;
               S381( ) ;
               if ( AV185MustUpdateApp )
               {
                  A616AppMnuOptName = AV21AppMenuOption.gxTpr_Appmnuoptname;
                  n616AppMnuOptName = false;
                  A617AppMnuOptDsc = AV21AppMenuOption.gxTpr_Appmnuoptdsc;
                  n617AppMnuOptDsc = false;
                  A639AppMnuOptType = AV21AppMenuOption.gxTpr_Appmnuopttype;
                  A721AppMnuOptRelPrmPar = AV21AppMenuOption.gxTpr_Appmnuoptrelprmpar;
                  n721AppMnuOptRelPrmPar = false;
                  A707AppMnuOptOrder = AV21AppMenuOption.gxTpr_Appmnuoptorder;
                  /* Using cursor P00DJ73 */
                  pr_default.execute(71, new Object[] {n616AppMnuOptName, A616AppMnuOptName, n617AppMnuOptDsc, A617AppMnuOptDsc, A639AppMnuOptType, n718AppMnuOptRelAppId, A718AppMnuOptRelAppId, n719AppMnuOptRelMnuId, A719AppMnuOptRelMnuId, n939AppMnuOptRelPrmGUID, A939AppMnuOptRelPrmGUID, n721AppMnuOptRelPrmPar, A721AppMnuOptRelPrmPar, A707AppMnuOptOrder, A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
                  pr_default.close(71);
                  pr_default.SmartCacheProvider.SetUpdated("AppMenuOption");
                  ImportCountUpdate( AV69json) ;
               }
               break;
            }
            pr_default.close(70);
            if ( ! AV218Exist )
            {
               AV21AppMenuOption.gxTpr_Mode = "INS";
               AV21AppMenuOption.gxTpr_Repid = AV100RepId;
               AV21AppMenuOption.gxTpr_Appid = AV248AppIDEnv;
               AV21AppMenuOption.gxTpr_Appmnuid = A604AppMnuId;
               // The insert uses the mapped menu and related references, not the exported ones.
               AV21AppMenuOption.gxTpr_Appmnuoptrelappid = A718AppMnuOptRelAppId;
               AV21AppMenuOption.gxTpr_Appmnuoptrelmnuid = A719AppMnuOptRelMnuId;
               AV21AppMenuOption.gxTpr_Appmnuoptrelprmguid = A939AppMnuOptRelPrmGUID;
               AV21AppMenuOption.Insert();
               if ( AV21AppMenuOption.Success() )
               {
                  ImportCountInsert( AV69json) ;
               }
               else
               {
                  ImportSaveFailed( AV21AppMenuOption) ;
               }
            }
         });
      }

      /// <summary>
      /// Users' own permissions (UpdateUser), for a mapped user, application (S331) and permission:
      /// the type and inheritance of one the target holds are updated, a missing one is inserted.
      /// </summary>
      private void ImportUserAppPrms( )
      {
         ImportReadFile( "UserAppPrms.json", ( ) => {
            AV141UserAppPrm = new SdtUserAppPrm(context);
            AV141UserAppPrm.FromJSonString(AV69json, null);
            AV13AppId = AV141UserAppPrm.gxTpr_Appid;
            // S331 is asked with the exported application id; the user must be mapped and the
            // application have a target id.
            S331( ) ;
            AV145UserGUID = ImportNewUserGUID( AV141UserAppPrm.gxTpr_Userguid);
            AV13AppId = ImportNewId( AV15AppIdMap, AV141UserAppPrm.gxTpr_Appid);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV145UserGUID)) || ( AV13AppId == 0 ) || ! AV164ImportPrm )
            {
               return ;
            }
            AV211OldPrmGUID = AV141UserAppPrm.gxTpr_Appprmguid;
            // AV13AppId holds the target application id here, so S111 looks up the permission
            // under the id recorded in AV213PermissionMapColl.
            S111( ) ;
            AV218Exist = false;
            /* Using cursor P00DJ79 */
            pr_default.execute(77, new Object[] {AV100RepId, AV145UserGUID, AV13AppId, AV208NewPrmGUID, AV141UserAppPrm.gxTpr_Userappprmtoken});
            while ( (pr_default.getStatus(77) != 101) )
            {
               A1RepId = P00DJ79_A1RepId[0];
               A286UserGUID = P00DJ79_A286UserGUID[0];
               A131AppId = P00DJ79_A131AppId[0];
               A596AppPrmGUID = P00DJ79_A596AppPrmGUID[0];
               A1005UserAppPrmToken = P00DJ79_A1005UserAppPrmToken[0];
               // An existing row's type and inheritance are always overwritten; no setting besides
               // UpdateUser applies.
               AV218Exist = true;
               A1006UserAppPrmType = AV141UserAppPrm.gxTpr_Userappprmtype;
               A1007UserAppPrmInh = AV141UserAppPrm.gxTpr_Userappprminh;
               /* Using cursor P00DJ80 */
               pr_default.execute(78, new Object[] {A1006UserAppPrmType, A1007UserAppPrmInh, A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
               pr_default.close(78);
               pr_default.SmartCacheProvider.SetUpdated("UserAppPrm");
               ImportCountUpdate( AV69json) ;
               break;
            }
            pr_default.close(77);
            if ( ! AV218Exist )
            {
               AV141UserAppPrm.gxTpr_Mode = "INS";
               AV141UserAppPrm.gxTpr_Repid = AV100RepId;
               AV141UserAppPrm.gxTpr_Userguid = AV145UserGUID;
               AV141UserAppPrm.gxTpr_Appid = AV13AppId;
               AV141UserAppPrm.gxTpr_Appprmguid = AV208NewPrmGUID;
               AV141UserAppPrm.Insert();
               if ( AV141UserAppPrm.Success() )
               {
                  ImportCountInsert( AV69json) ;
               }
               else
               {
                  ImportSaveFailed( AV141UserAppPrm) ;
               }
            }
         });
      }

      private void ImportUserMemAppRoles( )
      {
         ImportReadFile( "UserMemAppRoles.json", ( ) => {
            AV149UserMemAppRole = new SdtUserMemAppRole(context);
            AV149UserMemAppRole.FromJSonString(AV69json, null);
            AV145UserGUID = ImportNewUserGUID( AV149UserMemAppRole.gxTpr_Userguid);
            A493UserMemAppRoleAppId = ImportNewId( AV15AppIdMap, AV149UserMemAppRole.gxTpr_Usermemapproleappid);
            A494UserMemAppRoleRoleId = ImportNewId( AV118RoleIdMap, AV149UserMemAppRole.gxTpr_Usermemapproleroleid);
            // User, application and role must all be mapped; an existing membership is left alone
            // and only a missing one is inserted.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV145UserGUID)) || ( A493UserMemAppRoleAppId == 0 ) || ( A494UserMemAppRoleRoleId == 0 ) )
            {
               return ;
            }
            AV218Exist = false;
            /* Using cursor P00DJ85 */
            pr_default.execute(83, new Object[] {AV100RepId, AV145UserGUID, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId});
            while ( (pr_default.getStatus(83) != 101) )
            {
               AV218Exist = true;
               break;
            }
            pr_default.close(83);
            if ( ! AV218Exist )
            {
               AV149UserMemAppRole.gxTpr_Mode = "INS";
               AV149UserMemAppRole.gxTpr_Repid = AV100RepId;
               AV149UserMemAppRole.gxTpr_Userguid = AV145UserGUID;
               AV149UserMemAppRole.gxTpr_Usermemapproleappid = A493UserMemAppRoleAppId;
               AV149UserMemAppRole.gxTpr_Usermemapproleroleid = A494UserMemAppRoleRoleId;
               AV149UserMemAppRole.Insert();
               if ( AV149UserMemAppRole.Success() )
               {
                  ImportCountInsert( AV69json) ;
               }
               else
               {
                  ImportSaveFailed( AV149UserMemAppRole) ;
               }
            }
         });
      }

      private void ImportEventSubscriptions( )
      {
         ImportReadFile( "EventSubscriptions.json", ( ) => {
            AV233EventSubscription = new SdtEventSuscription(context);
            AV233EventSubscription.FromJSonString(AV69json, null);
            AV218Exist = false;
            /* Using cursor P00DJ87 */
            pr_default.execute(85, new Object[] {AV100RepId, AV233EventSubscription.gxTpr_Evesusid});
            while ( (pr_default.getStatus(85) != 101) )
            {
               A1RepId = P00DJ87_A1RepId[0];
               A1103EveSusId = P00DJ87_A1103EveSusId[0];
               AV218Exist = true;
               A1110EveSusDsc = AV233EventSubscription.gxTpr_Evesusdsc;
               A1112EveSusStatus = AV233EventSubscription.gxTpr_Evesusstatus;
               A1094EveSusEntity = AV233EventSubscription.gxTpr_Evesusentity;
               A1095EveSusAction = AV233EventSubscription.gxTpr_Evesusaction;
               A1096EveSusClassName = AV233EventSubscription.gxTpr_Evesusclassname;
               A1100EveSusFileName = AV233EventSubscription.gxTpr_Evesusfilename;
               A1101EveSusMethodName = AV233EventSubscription.gxTpr_Evesusmethodname;
               /* Using cursor P00DJ88 */
               pr_default.execute(86, new Object[] {A1110EveSusDsc, A1112EveSusStatus, A1094EveSusEntity, A1095EveSusAction, A1096EveSusClassName, A1100EveSusFileName, A1101EveSusMethodName, A1RepId, A1103EveSusId});
               pr_default.close(86);
               pr_default.SmartCacheProvider.SetUpdated("EventSuscription");
               ImportCountUpdate( AV69json) ;
               break;
            }
            pr_default.close(85);
            if ( ! AV218Exist )
            {
               AV233EventSubscription.gxTpr_Mode = "INS";
               AV233EventSubscription.gxTpr_Repid = AV100RepId;
               AV233EventSubscription.Insert();
               if ( AV233EventSubscription.Success() )
               {
                  ImportCountInsert( AV69json) ;
               }
               else
               {
                  ImportSaveFailed( AV233EventSubscription) ;
               }
            }
         });
      }

      /// <summary>
      /// Environments of the applications that this import inserted (the target's own applications
      /// keep theirs): each is inserted under the application's new id, and the one that was the
      /// exported application's current environment becomes its current one.
      /// </summary>
      private void ImportAppEnvironments( )
      {
         ImportReadFile( "AppEnvironments.json", ( ) => {
            AV10AppEnvironment = new SdtAppEnvironment(context);
            AV10AppEnvironment.FromJSonString(AV69json, null);
            AV13AppId = AV10AppEnvironment.gxTpr_Appid;
            AV248AppIDEnv = ImportNewId( AV15AppIdMap, AV13AppId);
            // Environments of applications the target already held are skipped, as are those of
            // applications with no target id.
            if ( ( AV248AppIDEnv == 0 ) || ! System.Linq.Enumerable.Contains( AV249AppIDsInserted, AV248AppIDEnv) )
            {
               return ;
            }
            // The exported environment id is saved before Insert, to be compared with the
            // application's exported current environment.
            A576AppEnvId = AV10AppEnvironment.gxTpr_Appenvid;
            AV10AppEnvironment.gxTpr_Mode = "INS";
            AV10AppEnvironment.gxTpr_Repid = AV100RepId;
            AV10AppEnvironment.gxTpr_Appid = AV248AppIDEnv;
            AV10AppEnvironment.Insert();
            if ( ! AV10AppEnvironment.Success() )
            {
               ImportSaveFailed( AV10AppEnvironment) ;
               return ;
            }
            ImportCountInsert( AV69json) ;
            // AV244AppIDsEnvironmentOK lists each application that received an environment, once
            // per inserted environment.
            AV244AppIDsEnvironmentOK.Add(AV248AppIDEnv, 0);
            // Example: application 4 was exported with current environment 2. When the environment
            // whose exported id is 2 is inserted, the application is loaded, its current
            // environment is set to the inserted environment's id and it is saved; its other
            // environments change nothing.
            if ( A576AppEnvId == ImportNewId( AV252AppCurEnvIdMap, AV13AppId) )
            {
               AV130TmpApplication = new SdtApplication(context);
               AV130TmpApplication.Load(AV100RepId, AV248AppIDEnv);
               AV130TmpApplication.gxTpr_Appcurenvid = AV10AppEnvironment.gxTpr_Appenvid;
               AV130TmpApplication.Save();
               if ( ! AV130TmpApplication.Success() )
               {
                  ImportSaveFailed( AV130TmpApplication) ;
               }
            }
         });
      }

      /// <summary>
      /// Question users (UpdateUser) that the target repository lacks, under their exported ids,
      /// which the users' rows in the repository point to.
      /// </summary>
      private void ImportQuestionUsers( )
      {
         ImportReadFile( "RepositoryQuestionUsers.json", ( ) => {
            AV113RepositoryQuestionUser = new SdtRepositoryQuestionUser(context);
            AV113RepositoryQuestionUser.FromJSonString(AV69json, null);
            // A question user id of 0 is skipped; others are looked up by repository and id.
            if ( AV113RepositoryQuestionUser.gxTpr_Qstuserid == 0 )
            {
               return ;
            }
            AV218Exist = false;
            /* Using cursor P00DJ38 */
            pr_default.execute(36, new Object[] {AV100RepId, AV113RepositoryQuestionUser.gxTpr_Qstuserid});
            while ( (pr_default.getStatus(36) != 101) )
            {
               A754QstUserId = P00DJ38_A754QstUserId[0];
               AV218Exist = true;
               break;
            }
            pr_default.close(36);
            if ( ! AV218Exist )
            {
               AV113RepositoryQuestionUser.gxTpr_Mode = "INS";
               // The insert keeps the exported id, which the user repository rows read next still
               // refer to.
               AV113RepositoryQuestionUser.gxTpr_Repid = AV100RepId;
               AV113RepositoryQuestionUser.Insert();
               if ( AV113RepositoryQuestionUser.Success() )
               {
                  ImportCountInsert( AV69json) ;
               }
               else
               {
                  ImportSaveFailed( AV113RepositoryQuestionUser) ;
               }
            }
         });
      }

      /// <summary>
      /// Permission-in-permission links of the applications whose permissions are imported (S331),
      /// between the permissions' mapped GUIDs (S111) under the application's new id, that the
      /// target lacks.
      /// </summary>
      private void ImportAppPrmMemPrms( )
      {
         ImportReadFile( "AppPrmMemPrms.json", ( ) => {
            AV29AppPrmMemPrm = new SdtAppPrmMemPrm(context);
            AV29AppPrmMemPrm.FromJSonString(AV69json, null);
            AV13AppId = AV29AppPrmMemPrm.gxTpr_Appid;
            S331( ) ;
            AV13AppId = ImportNewId( AV15AppIdMap, AV29AppPrmMemPrm.gxTpr_Appid);
            if ( ( AV13AppId == 0 ) || ! AV164ImportPrm )
            {
               return ;
            }
            // S111 leaves its result in AV208NewPrmGUID, so the parent's GUID is copied out before
            // the child's lookup overwrites it.
            AV211OldPrmGUID = AV29AppPrmMemPrm.gxTpr_Appprmmemprmparent;
            S111( ) ;
            A671AppPrmMemPrmParent = AV208NewPrmGUID;
            AV211OldPrmGUID = AV29AppPrmMemPrm.gxTpr_Appprmmemprmchild;
            S111( ) ;
            A672AppPrmMemPrmChild = AV208NewPrmGUID;
            AV218Exist = false;
            /* Using cursor P00DJ65 */
            pr_default.execute(63, new Object[] {AV100RepId, AV13AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild});
            while ( (pr_default.getStatus(63) != 101) )
            {
               AV218Exist = true;
               break;
            }
            pr_default.close(63);
            if ( ! AV218Exist )
            {
               AV29AppPrmMemPrm.gxTpr_Mode = "INS";
               AV29AppPrmMemPrm.gxTpr_Repid = AV100RepId;
               AV29AppPrmMemPrm.gxTpr_Appid = AV13AppId;
               AV29AppPrmMemPrm.gxTpr_Appprmmemprmparent = A671AppPrmMemPrmParent;
               AV29AppPrmMemPrm.gxTpr_Appprmmemprmchild = A672AppPrmMemPrmChild;
               AV29AppPrmMemPrm.Insert();
               if ( AV29AppPrmMemPrm.Success() )
               {
                  ImportCountInsert( AV69json) ;
               }
               else
               {
                  ImportSaveFailed( AV29AppPrmMemPrm) ;
               }
            }
         });
      }

      /// <summary>The repository's connections (cursor 7), returned for the connection file.</summary>
      private void ImportListConnections( )
      {
         // A new list is started; every connection row of the repository is read through readNext,
         // and only connections that gamrepositoryconnection reports as created are added.
         AV49Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
         /* Using cursor P00DJ9 */
         pr_default.execute(7, new Object[] {AV100RepId});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A261RepConName = P00DJ9_A261RepConName[0];
            A1RepId = P00DJ9_A1RepId[0];
            AV96RepConName = StringUtil.Trim( A261RepConName);
            // Each call gets the repository loaded by ImportFindRepository, the repository GUID
            // and the trimmed connection name; AV56Errors receives the errors of each call in
            // turn.
            new gamrepositoryconnection(context ).execute(  AV214CacheRepository,  AV99RepGUID,  AV96RepConName, out  AV239Connection, out  AV238ConnectionsXML, out  AV47ConnectionCreated, out  AV56Errors) ;
            if ( AV47ConnectionCreated )
            {
               AV49Connections.Add(AV239Connection, 0);
            }
            pr_default.readNext(7);
         }
         pr_default.close(7);
      }
   }
}

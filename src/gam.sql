-- Schema of the security repository for the SQLite stand-in: one table per table that the SQL
-- of src/ names, with the columns it reads and writes. The data layer creates a missing database
-- file from this script and attaches it as schema gam.
PRAGMA journal_mode = WAL;
CREATE TABLE [AppAuthReq] (
   [AppAuthReqId],
   [AppId] INTEGER,
   [AppPrmGUID] TEXT,
   [RepId] INTEGER
);
CREATE TABLE [AppEnvironment] (
   [AppEnvId] INTEGER,
   [AppId] INTEGER,
   [RepId] INTEGER,
   [AppEnvCreDate] TEXT,
   [AppEnvCreUser] TEXT,
   [AppEnvGUID] TEXT,
   [AppEnvName] TEXT,
   [AppEnvOrder] INTEGER,
   [AppEnvSrvHost] TEXT,
   [AppEnvSrvHttps] INTEGER,
   [AppEnvSrvPgmExt] TEXT,
   [AppEnvSrvPgmPac] TEXT,
   [AppEnvSrvPort] INTEGER,
   [AppEnvSrvVirDir] TEXT,
   [AppEnvUpdDate] TEXT,
   [AppEnvUpdUser] TEXT,
   PRIMARY KEY ([RepId], [AppId], [AppEnvId])
);
CREATE TABLE [AppEnvironmentLng] (
   [AppEnvId] INTEGER,
   [AppEnvLngId] TEXT,
   [AppId] INTEGER,
   [RepId] INTEGER,
   [AppEnvDscLng],
   [AppEnvNameLng],
   PRIMARY KEY ([RepId], [AppId], [AppEnvId], [AppEnvLngId])
);
CREATE TABLE [Application] (
   [AppId] INTEGER,
   [RepId] INTEGER,
   [AppAccessReqPrm],
   [AppBaseAppId] INTEGER,
   [AppCliAccessUniqueByUser],
   [AppCliAllowGetUserAdditionalDa],
   [AppCliAllowGetUserRoles],
   [AppCliAllowRemoteAuth],
   [AppCliAutoRegAnomymousUser],
   [AppCliDefPrmGUID],
   [AppCliEncKey],
   [AppCliId] TEXT,
   [AppCliImageURL],
   [AppCliLocalLoginURL],
   [AppCliRevoked],
   [AppCliSecret],
   [AppCliSiteDomain],
   [AppCliSiteURL],
   [AppCliUserGUID],
   [AppComName],
   [AppCopyright],
   [AppCreDate] TEXT,
   [AppCreUser],
   [AppCurEnvId] INTEGER,
   [AppDsc],
   [AppEnvCreUser],
   [AppEnvUpdUser],
   [AppGUID] TEXT,
   [AppIsBaseApplication],
   [AppName],
   [AppOrder],
   [AppParAppId] INTEGER,
   [AppRetMnuOptWithoutPrm],
   [AppType] INTEGER,
   [AppTypeId],
   [AppUpdDate] TEXT,
   [AppUpdUser],
   [AppVer],
   PRIMARY KEY ([RepId], [AppId])
);
CREATE TABLE [ApplicationLng] (
   [AppId] INTEGER,
   [AppLngId] TEXT,
   [RepId] INTEGER,
   [AppDscLng],
   [AppNameLng],
   PRIMARY KEY ([RepId], [AppId], [AppLngId])
);
CREATE TABLE [ApplicationNum] (
   [AppId] INTEGER,
   [AppNumId] TEXT,
   [RepId] INTEGER,
   [AppNumDate] TEXT,
   [AppNumLast] NUMERIC,
   PRIMARY KEY ([RepId], [AppId], [AppNumId])
);
CREATE TABLE [ApplicationProp] (
   [AppId] INTEGER,
   [AppPropId] TEXT,
   [AppPropToken] TEXT,
   [RepId] INTEGER,
   [AppPropValue] TEXT,
   PRIMARY KEY ([RepId], [AppId], [AppPropId], [AppPropToken])
);
CREATE TABLE [AppMenu] (
   [AppId] INTEGER,
   [AppMnuId] INTEGER,
   [RepId] INTEGER,
   [AppMnuCreDate] TEXT,
   [AppMnuCreUser],
   [AppMnuDsc],
   [AppMnuGUID] TEXT,
   [AppMnuName],
   [AppMnuSerOpt] INTEGER,
   [AppMnuToken] TEXT,
   [AppMnuUpdDate] TEXT,
   [AppMnuUpdUser],
   PRIMARY KEY ([RepId], [AppId], [AppMnuId])
);
CREATE TABLE [AppMenuLng] (
   [AppId] INTEGER,
   [AppMnuId] INTEGER,
   [AppMnuLngId] TEXT,
   [RepId] INTEGER,
   [AppMnuDscLng],
   [AppMnuNameLng],
   PRIMARY KEY ([RepId], [AppId], [AppMnuId], [AppMnuLngId])
);
CREATE TABLE [AppMenuOption] (
   [AppId] INTEGER,
   [AppMnuId] INTEGER,
   [AppMnuOptId] INTEGER,
   [RepId] INTEGER,
   [AppMnuOptCreDate] TEXT,
   [AppMnuOptCreUser],
   [AppMnuOptDsc],
   [AppMnuOptGUID],
   [AppMnuOptName],
   [AppMnuOptOrder],
   [AppMnuOptRelAppId] INTEGER,
   [AppMnuOptRelMnuId] INTEGER,
   [AppMnuOptRelPrmGUID] TEXT,
   [AppMnuOptRelPrmPar],
   [AppMnuOptResource],
   [AppMnuOptType],
   [AppMnuOptUpdDate] TEXT,
   [AppMnuOptUpdUser],
   PRIMARY KEY ([RepId], [AppId], [AppMnuId], [AppMnuOptId])
);
CREATE TABLE [AppMenuOptionLng] (
   [AppId] INTEGER,
   [AppMnuId] INTEGER,
   [AppMnuOptId] INTEGER,
   [AppMnuOptLngId] TEXT,
   [RepId] INTEGER,
   [AppMnuOptDscLng],
   [AppMnuOptNameLng],
   PRIMARY KEY ([RepId], [AppId], [AppMnuId], [AppMnuOptId], [AppMnuOptLngId])
);
CREATE TABLE [AppMenuOptionProp] (
   [AppId] INTEGER,
   [AppMnuId] INTEGER,
   [AppMnuOptId] INTEGER,
   [AppMnuOptPropId] TEXT,
   [AppMnuOptPropToken] TEXT,
   [RepId] INTEGER,
   [AppMnuOptPropValue],
   PRIMARY KEY ([RepId], [AppId], [AppMnuId], [AppMnuOptId], [AppMnuOptPropId], [AppMnuOptPropToken])
);
CREATE TABLE [AppMenuProp] (
   [AppId] INTEGER,
   [AppMnuId] INTEGER,
   [AppMnuPropId] TEXT,
   [AppMnuPropToken] TEXT,
   [RepId] INTEGER,
   [APPMnuPropValue],
   PRIMARY KEY ([RepId], [AppId], [AppMnuId], [AppMnuPropId], [AppMnuPropToken])
);
CREATE TABLE [AppPermission] (
   [AppId] INTEGER,
   [AppPrmGUID] TEXT,
   [RepId] INTEGER,
   [AppPrmCreDate] TEXT,
   [AppPrmCreUser],
   [AppPrmCurEnvId] INTEGER,
   [AppPrmDefType],
   [AppPrmDsc],
   [AppPrmIsGXAuto],
   [AppPrmName] TEXT,
   [AppPrmPgmName],
   [AppPrmPgmPar],
   [AppPrmTokenTypeGUID],
   [AppPrmUpdDate] TEXT,
   [AppPrmUpdUser],
   PRIMARY KEY ([RepId], [AppId], [AppPrmGUID])
);
CREATE TABLE [AppPermissionLng] (
   [AppId] INTEGER,
   [AppPrmGUID] TEXT,
   [AppPrmLngId] TEXT,
   [RepId] INTEGER,
   [AppPrmDscLng],
   [AppPrmNameLng],
   PRIMARY KEY ([RepId], [AppId], [AppPrmGUID], [AppPrmLngId])
);
CREATE TABLE [AppPermissionProp] (
   [AppId] INTEGER,
   [AppPrmGUID] TEXT,
   [AppPrmPropId] TEXT,
   [AppPrmPropToken] TEXT,
   [RepId] INTEGER,
   [AppPrmPropCreDate] TEXT,
   [AppPrmPropCreUser],
   [AppPrmPropUpdDate] TEXT,
   [AppPrmPropUpdUser],
   [AppPrmPropValue],
   PRIMARY KEY ([RepId], [AppId], [AppPrmGUID], [AppPrmPropId], [AppPrmPropToken])
);
CREATE TABLE [AppPrmMemPrm] (
   [AppId] INTEGER,
   [AppPrmMemPrmChild] TEXT,
   [AppPrmMemPrmParent] TEXT,
   [RepId] INTEGER,
   [AppPrmMemPrmCreDate] TEXT,
   [AppPrmMemPrmCreUser],
   [AppPrmMemPrmUpdDate] TEXT,
   [AppPrmMemPrmUpdUser],
   PRIMARY KEY ([RepId], [AppId], [AppPrmMemPrmParent], [AppPrmMemPrmChild])
);
CREATE TABLE [AppPrmTokenType] (
   [AppId] INTEGER,
   [AppPrmTokenTypeGUID] TEXT,
   [RepId] INTEGER,
   [AppPrmTokenTypeCreDate] TEXT,
   [AppPrmTokenTypeCreUser],
   [AppPrmTokenTypeDsc],
   [AppPrmTokenTypeName],
   [AppPrmTokenTypeUpdDate] TEXT,
   [AppPrmTokenTypeUpdUser],
   PRIMARY KEY ([RepId], [AppId], [AppPrmTokenTypeGUID])
);
CREATE TABLE [AppPrmTokenTypeEle] (
   [AppId] INTEGER,
   [AppPrmTokenEleName],
   [AppPrmTokenTypeGUID] TEXT,
   [RepId] INTEGER,
   [AppPrmTokenEleDsc],
   [AppPrmTokenEleOrder],
   [AppPrmTokenEleWSHost],
   [AppPrmTokenELWSName],
   PRIMARY KEY ([RepId], [AppId], [AppPrmTokenTypeGUID], [AppPrmTokenEleName])
);
CREATE TABLE [AppPrmTokenTypeLng] (
   [AppId] INTEGER,
   [AppPrmTokenTypeGUID] TEXT,
   [AppPrmTokenTypeLngId],
   [RepId] INTEGER,
   [AppPrmTokenTypeDscLng],
   [AppPrmTokenTypeNameLng],
   PRIMARY KEY ([RepId], [AppId], [AppPrmTokenTypeGUID], [AppPrmTokenTypeLngId])
);
CREATE TABLE [AppRole] (
   [AppRoleAppId] INTEGER,
   [AppRoleRoleId] INTEGER,
   [RepId] INTEGER,
   [AppRoleCreDate] TEXT,
   [AppRoleCreUser],
   [AppRoleTokenTypeGUID],
   [AppRoleUpdDate] TEXT,
   [AppRoleUpdUser],
   PRIMARY KEY ([RepId], [AppRoleAppId], [AppRoleRoleId])
);
CREATE TABLE [AppRoleRest] (
   [AppRoleAppId] INTEGER,
   [AppRoleRestToken] TEXT,
   [AppRoleRoleId] INTEGER,
   [RepId] INTEGER,
   PRIMARY KEY ([RepId], [AppRoleAppId], [AppRoleRoleId], [AppRoleRestToken])
);
CREATE TABLE [AppType] (
   [AppTypeId],
   [RepId] INTEGER
);
CREATE TABLE [Auditory] (
   [AudId],
   [RepId] INTEGER
);
CREATE TABLE [AuditoryAction] (
   [AudActDsc],
   [AudActId]
);
CREATE TABLE [AuditoryActionLng] (
   [AudActDscLng],
   [AudActId] NUMERIC,
   [AudActLngId]
);
CREATE TABLE [AuthenticationType] (
   [AutTypeName] TEXT,
   [RepId] INTEGER,
   [AutTypeCreDate] TEXT,
   [AutTypeCreUser],
   [AutTypeDsc],
   [AutTypeFunc],
   [AutTypeIsEna] INTEGER,
   [AutTypeType],
   [AutTypeUpdDate] TEXT,
   [AutTypeUpdUser],
   PRIMARY KEY ([RepId], [AutTypeName])
);
CREATE TABLE [AuthenticationTypeLng] (
   [AutTypeLngId] TEXT,
   [AutTypeName] TEXT,
   [RepId] INTEGER,
   [AutTypeDscLng],
   [AutTypeNameLng],
   PRIMARY KEY ([RepId], [AutTypeName], [AutTypeLngId])
);
CREATE TABLE [AuthenticationTypeProp] (
   [AutTypeName] TEXT,
   [AutTypePropId] TEXT,
   [AutTypePropToken] TEXT,
   [RepId] INTEGER,
   [AutTypePropValue],
   PRIMARY KEY ([RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken])
);
CREATE TABLE [Browser] (
   [BrwId] INTEGER,
   [BrwDsc],
   [BrwVer],
   PRIMARY KEY ([BrwId])
);
CREATE TABLE [Country] (
   [CountryId] TEXT,
   [Country_iso_3],
   [CountryCreDate] TEXT,
   [CountryCreUser],
   [CountryName],
   [CountryUpdDate] TEXT,
   [CountryUpdUser],
   PRIMARY KEY ([CountryId])
);
CREATE TABLE [CountryLng] (
   [CountryId] TEXT,
   [CountryLngId] TEXT,
   [CountryNameLng],
   PRIMARY KEY ([CountryId], [CountryLngId])
);
CREATE TABLE [EventSuscription] (
   [EveSusId],
   [RepId] INTEGER,
   [EveSusAction],
   [EveSusClassName],
   [EveSusCreDate] TEXT,
   [EveSusCreUser],
   [EveSusDsc],
   [EveSusEntity] TEXT,
   [EveSusFileName],
   [EveSusMethodName],
   [EveSusStatus],
   [EveSusUpdDate] TEXT,
   [EveSusUpdUser],
   PRIMARY KEY ([RepId], [EveSusId])
);
CREATE TABLE [EventSuscriptionProp] (
   [EveSusId],
   [EveSusPropId],
   [EveSusPropToken],
   [RepId],
   [EveSusPropValue],
   PRIMARY KEY ([RepId], [EveSusId], [EveSusPropId], [EveSusPropToken])
);
CREATE TABLE [GAMSession] (
   [RepId],
   [SesToken],
   [BrwId],
   [OpeSysId],
   [SesAppId],
   [SesAppTokenExp] TEXT,
   [SesAutTypeName],
   [SesDate] TEXT,
   [SesDeviceId],
   [SesEndDate] TEXT,
   [SesIPAdd],
   [SesLogAtt],
   [SesLogDate] TEXT,
   [SesLogin],
   [SesOauthScope],
   [SesOauthTokenExpires],
   [SesOauthTokenMaxRenew],
   [SesOTP],
   [SesOTPExpire],
   [SesSts],
   [SesTimeOut],
   [SesType],
   [SesURL],
   [UserGUID],
   PRIMARY KEY ([RepId], [SesToken])
);
CREATE TABLE [LoginTmp] (
   [LoginTmpTokenState] TEXT,
   [LoginTmpData],
   [LoginTmpDateTime] TEXT,
   PRIMARY KEY ([LoginTmpTokenState])
);
CREATE TABLE [OauthGrantUserApp] (
   [OGUserAppCode] TEXT,
   [RepId] INTEGER,
   [AppId] INTEGER,
   [AppPrmGUID] TEXT,
   [OGUserAppCreDate] TEXT,
   [OGUserAppCreUser],
   [OGUserAppExpire],
   [OGUserAppGrantDate] TEXT,
   [OGUserAppRefreshToken],
   [OGUserAppRevokedDate] TEXT,
   [OGUserAppSesToken],
   [OGUserAppStatus],
   [OGUserAppUpdDate] TEXT,
   [OGUserAppUpdUser] TEXT,
   [UserGUID] TEXT,
   PRIMARY KEY ([RepId], [OGUserAppCode])
);
CREATE TABLE [OperatingSystem] (
   [OpeSysId] INTEGER,
   [OpeSysCreDate] TEXT,
   [OpeSysCreUser],
   [OpeSysDsc],
   [OpeSysUpdDate] TEXT,
   [OpeSysUpdUser],
   [OpeSysVer],
   PRIMARY KEY ([OpeSysId])
);
CREATE TABLE [Repository] (
   [RepId] INTEGER,
   [RepAllowOauthAccess],
   [RepAnoUserGUID],
   [RepAnoUserSDRoleId] NUMERIC,
   [RepCanRegUser],
   [RepCreDate] TEXT,
   [RepCreUser],
   [RepDefAutTypeName] TEXT,
   [RepDefRoleId] NUMERIC,
   [RepDefSecPolId] INTEGER,
   [RepDsc],
   [RepGenAud],
   [RepGenSesSta],
   [RepGiveAnoSes],
   [RepGUID] TEXT,
   [RepKeepSesOnlyOriIP],
   [RepName],
   [RepNameSpace] TEXT,
   [RepUpdDate] TEXT,
   [RepUpdUser],
   [RepUpg] TEXT,
   [RepUserActTimeOut],
   [RepUserActType],
   [RepUserAttLogLockSession],
   [RepUserAttLogLockUser],
   [RepUserChrMinLog],
   [RepUserEmailSecAdm],
   [RepUserEmailUnique],
   [RepUserIdentification],
   [RepUserRecPwdKeyTimeOut],
   [RepUserRemMeTimeOut],
   [RepUserRemMeType],
   [RepUserReqAddress],
   [RepUserReqBir],
   [RepUserReqCity],
   [RepUserReqCountry],
   [RepUserReqEmail],
   [RepUserReqFirstName],
   [RepUserReqGen],
   [RepUserReqLastName],
   [RepUserReqLng],
   [RepUserReqPhone],
   [RepUserReqPhoto],
   [RepUserReqPostCode],
   [RepUserReqPwd],
   [RepUserReqState],
   [RepUserReqTimeZone],
   [RepUserSessionCacheTimeout],
   [RepUserTimeToUnblock],
   [RepVer] TEXT,
   PRIMARY KEY ([RepId])
);
CREATE TABLE [RepositoryConnAdd] (
   [RepConName] TEXT,
   [RepConSrvCon] TEXT,
   [RepId] INTEGER,
   PRIMARY KEY ([RepId], [RepConName], [RepConSrvCon])
);
CREATE TABLE [RepositoryConnection] (
   [RepConName] TEXT,
   [RepId] INTEGER,
   [RepConCha],
   [RepConChaDate] TEXT,
   [RepConChaExpire],
   [RepConChaSrv],
   [RepConCreDate] TEXT,
   [RepConCreUser],
   [RepConKey],
   [RepConLng],
   [RepConPwd] TEXT,
   [RepConSrvSpecify],
   [RepConType],
   [RepConUpdDate] TEXT,
   [RepConUpdUser],
   [RepConUser] TEXT,
   PRIMARY KEY ([RepId], [RepConName])
);
CREATE TABLE [RepositoryCountry] (
   [CountryId] TEXT,
   [RepId] INTEGER,
   [RepCountryCreDate] TEXT,
   [RepCountryCreUser],
   [RepCountryUpdDate] TEXT,
   [RepCountryUpdUser],
   PRIMARY KEY ([RepId], [CountryId])
);
CREATE TABLE [RepositoryLng] (
   [RepId] INTEGER,
   [RepLngId] TEXT,
   [RepDscLng],
   [RepNameLng],
   PRIMARY KEY ([RepId], [RepLngId])
);
CREATE TABLE [RepositoryNum] (
   [RepId] INTEGER,
   [RepNumId] TEXT,
   [RepNumDate] TEXT,
   [RepNumLast] INTEGER,
   PRIMARY KEY ([RepId], [RepNumId])
);
CREATE TABLE [RepositoryProp] (
   [RepId] INTEGER,
   [RepPropId] TEXT,
   [RepPropToken] TEXT,
   [RepPropVal],
   PRIMARY KEY ([RepId], [RepPropId], [RepPropToken])
);
CREATE TABLE [RepQuestionUser] (
   [QstUserId] INTEGER,
   [RepId] INTEGER,
   [QstUserCreDate] TEXT,
   [QstUserCreUser],
   [QstUserDsc],
   [QstUserGUID] TEXT,
   [QstUserName],
   [QstUserUpdDate] TEXT,
   [QstUserUpdUser],
   PRIMARY KEY ([RepId], [QstUserId])
);
CREATE TABLE [RepQuestionUserLng] (
   [QstUserId] INTEGER,
   [QstUserLngId] TEXT,
   [RepId] INTEGER,
   [QstUserDscLng],
   [QstUserNameLng],
   PRIMARY KEY ([RepId], [QstUserId], [QstUserLngId])
);
CREATE TABLE [Role] (
   [RepId] INTEGER,
   [RoleId] INTEGER,
   [RoleCreDate] TEXT,
   [RoleCreUser],
   [RoleDsc],
   [RoleExtId] TEXT,
   [RoleGUID] TEXT,
   [RoleName],
   [RoleSecPolId] INTEGER,
   [RoleUpdDate] TEXT,
   [RoleUpdUser],
   [SecPolId],
   PRIMARY KEY ([RepId], [RoleId])
);
CREATE TABLE [RoleAppPrm] (
   [AppId] INTEGER,
   [AppPrmGUID] TEXT,
   [RepId] INTEGER,
   [RoleAppPrmToken] TEXT,
   [RoleId] NUMERIC,
   [AppPrmName] TEXT,
   [RoleAppPrmCreDate] TEXT,
   [RoleAppPrmCreUser],
   [RoleAppPrmInh],
   [RoleAppPrmType],
   [RoleAppPrmUpdDate] TEXT,
   [RoleAppPrmUpdUser],
   PRIMARY KEY ([RepId], [RoleId], [AppId], [AppPrmGUID], [RoleAppPrmToken])
);
CREATE TABLE [RoleAppPrmProp] (
   [AppId] NUMERIC,
   [AppPrmGUID] TEXT,
   [RepId] INTEGER,
   [RoleAppPrmPropId] TEXT,
   [RoleAppPrmPropToken] TEXT,
   [RoleAppPrmToken] TEXT,
   [RoleId] NUMERIC,
   [RoleAppPrmPropCreDate] TEXT,
   [RoleAppPrmPropCreUser],
   [RoleAppPrmPropUpdDate] TEXT,
   [RoleAppPrmPropUpdUser],
   [RoleAppPrmPropValue],
   PRIMARY KEY ([RepId], [RoleId], [AppId], [AppPrmGUID], [RoleAppPrmToken], [RoleAppPrmPropId], [RoleAppPrmPropToken])
);
CREATE TABLE [RoleAppTypePrm] (
   [AppTypeId],
   [AppTypePrmId],
   [RepId] INTEGER,
   [RoleId] NUMERIC
);
CREATE TABLE [RoleLng] (
   [RepId] INTEGER,
   [RoleId] NUMERIC,
   [RoleLngId] TEXT,
   [RoleDscLng],
   [RoleNameLng],
   PRIMARY KEY ([RepId], [RoleId], [RoleLngId])
);
CREATE TABLE [RoleMemRole] (
   [RepId] INTEGER,
   [RoleMemRoleChild] NUMERIC,
   [RoleMemRoleParent] NUMERIC,
   [RoleMemRoleCreDate] TEXT,
   [RoleMemRoleCreUser],
   [RoleMemRoleUpdDate] TEXT,
   [RoleMemRoleUpdUser],
   PRIMARY KEY ([RepId], [RoleMemRoleParent], [RoleMemRoleChild])
);
CREATE TABLE [RoleProp] (
   [RepId] INTEGER,
   [RoleId] NUMERIC,
   [RolePropId] TEXT,
   [RolePropToken] TEXT,
   [RolePropValue],
   PRIMARY KEY ([RepId], [RoleId], [RolePropId], [RolePropToken])
);
CREATE TABLE [SecurityPolicy] (
   [RepId] INTEGER,
   [SecPolId] INTEGER,
   [SecPolActSesPerUser],
   [SecPolAmoCharNumericPwd],
   [SecPolAmoCharSpecialPwd],
   [SecPolAmoCharUpperCasePwd],
   [SecPolAmoHisPwd],
   [SecPolCreDate] TEXT,
   [SecPolCreUser],
   [SecPolDsc],
   [SecPolFrecMinChangePwdDays],
   [SecPolGUID],
   [SecPolMinLenPwd],
   [SecPolName],
   [SecPolOauthGrantExpire],
   [SecPolOauthTokenExpire],
   [SecPolOauthTokenMaxRenew],
   [SecPolPerChgPwd],
   [SecPolSesTimeOut],
   [SecPolUpdDate] TEXT,
   [SecPolUpdUser],
   PRIMARY KEY ([RepId], [SecPolId])
);
CREATE TABLE [SecurityPolicyLng] (
   [RepId] INTEGER,
   [SecPolId] INTEGER,
   [SecPolLngId] TEXT,
   [SecPolDscLng],
   [SecPolNameLng],
   PRIMARY KEY ([RepId], [SecPolId], [SecPolLngId])
);
CREATE TABLE [SecurityPolicyProperty] (
   [RepId] INTEGER,
   [SecPolId] INTEGER,
   [SecPolPropId] TEXT,
   [SecPolPropToken] TEXT,
   [SecPolPropValue],
   PRIMARY KEY ([RepId], [SecPolId], [SecPolPropId], [SecPolPropToken])
);
CREATE TABLE [Session] (
   [RepId] INTEGER,
   [SesToken] TEXT,
   [BrwId] INTEGER,
   [OpeSysId] INTEGER,
   [SesAppId] NUMERIC,
   [SesAppTokenExp] TEXT,
   [SesAutTypeName] TEXT,
   [SesDate] TEXT,
   [SesDeviceId] TEXT,
   [SesEndDate] TEXT,
   [SesEndedByOtherLogin] INTEGER,
   [SesExtToken] TEXT,
   [SesExtToken2] TEXT,
   [SesExtToken3] TEXT,
   [SesExtTokenExpires] TEXT,
   [SesExtTokenRefresh] TEXT,
   [SesIdToken] TEXT,
   [SesIPAdd] TEXT,
   [SesJson] TEXT,
   [SesLastAcc] TEXT,
   [SesLastURL] TEXT,
   [SesLogAtt] INTEGER,
   [SesLogDate] TEXT,
   [SesLogin] TEXT,
   [SesOauthScope] TEXT,
   [SesOauthTokenExpires] INTEGER,
   [SesOauthTokenMaxRenew] INTEGER,
   [SesOTP] TEXT,
   [SesOTPExpire] TEXT,
   [SesRefreshToken] TEXT,
   [SesReload] INTEGER,
   [SesSharedData] TEXT,
   [SesSts] TEXT,
   [SesTimeOut] INTEGER,
   [SesType] INTEGER,
   [SesURL] TEXT,
   [UserGUID] TEXT,
   PRIMARY KEY ([RepId], [SesToken])
);
CREATE TABLE [SessionHistory] (
   [RepId] INTEGER,
   [SesHisToken],
   [BrwId] INTEGER,
   [OpeSysId] INTEGER,
   [UserGUID] TEXT,
   PRIMARY KEY ([RepId], [SesHisToken])
);
CREATE TABLE [SessionHistoryLog] (
   [RepId] INTEGER,
   [SesHisLogGuid],
   [SesHisToken]
);
CREATE TABLE [SessionHistoryLogAtt] (
   [RepId] INTEGER,
   [SesHisAttUserLog],
   [SesHisToken]
);
CREATE TABLE [SessionLog] (
   [RepId] INTEGER,
   [SesLogGuid],
   [SesToken] TEXT,
   [SesLogDateTime] TEXT,
   [SesLogDetail],
   [SesLogType],
   PRIMARY KEY ([RepId], [SesToken], [SesLogGuid])
);
CREATE TABLE [SessionLogAtt] (
   [RepId] INTEGER,
   [SesAttUserLog] TEXT,
   [SesToken] TEXT,
   [SesAttQtyLog] INTEGER,
   PRIMARY KEY ([RepId], [SesToken], [SesAttUserLog])
);
CREATE TABLE [SysConnectionConfig] (
   [SysConnCfgKey] TEXT,
   [SysConnCfgName] TEXT,
   [SysConnCfgRep] TEXT,
   [SysConnCfgJson],
   [SysConnCfgPwd],
   [SysConnCfgUser],
   PRIMARY KEY ([SysConnCfgKey], [SysConnCfgRep], [SysConnCfgName])
);
CREATE TABLE [SysPar] (
   [SysParId] TEXT,
   [SysParUpdDate] TEXT,
   [SysParVal] TEXT,
   PRIMARY KEY ([SysParId])
);
CREATE TABLE [User] (
   [UserGUID] TEXT,
   [CountryId] TEXT,
   [RepId],
   [UserActDate] TEXT,
   [UserActKey] TEXT,
   [UserAddress] TEXT,
   [UserAddress2] TEXT,
   [UserAutTypeName] TEXT,
   [UserBirthday] TEXT,
   [UserBlkLastDate] TEXT,
   [UserChgPwdNexLog] INTEGER,
   [UserCity] TEXT,
   [UserCreDate] TEXT,
   [UserCreUser] TEXT,
   [UserDataReqComplete] INTEGER,
   [UserDataReqCompleteKey] TEXT,
   [UserDateLastAuth] TEXT,
   [UserDateLastChgPwd] TEXT,
   [UserEMail] TEXT,
   [UserEnableTwoFactorAuth] INTEGER,
   [UserExtId] TEXT,
   [UserFailedLoginAttempts] INTEGER,
   [UserFirstName] TEXT,
   [UserGender] TEXT,
   [UserIsAct] INTEGER,
   [UserIsBlk] INTEGER,
   [UserIsDevice] INTEGER,
   [UserIsDlt] INTEGER,
   [UserLastFailedLoginAttempt] TEXT,
   [UserLastName] TEXT,
   [UserLng] TEXT,
   [UserName] TEXT,
   [UserNameSpace] TEXT,
   [UserNotChgPwd] INTEGER,
   [UserNotRcvInf] INTEGER,
   [UserOTPDailyNumberCodes] INTEGER,
   [UserOTPFailedAttempts] INTEGER,
   [UserOTPLastDateRequestCode] TEXT,
   [UserOTPLastLockedDate] TEXT,
   [UserOTPNumberLocked] INTEGER,
   [UserPhone] TEXT,
   [UserPhoto] TEXT,
   [UserPhoto_GXI] TEXT,
   [UserPostCode] TEXT,
   [UserPwd] TEXT,
   [UserPwdEncryption] TEXT,
   [UserPwdNevExp] INTEGER,
   [UserRecPwdKey] TEXT,
   [UserRecPwdKeyDailyNumber] INTEGER,
   [UserRecPwdKeyExp] TEXT,
   [UserRecPwdKeyLastDate] TEXT,
   [UserRecPwdKeyMonthNumber] INTEGER,
   [UserRepMainRoleId],
   [UserState] TEXT,
   [UserTimeZone] TEXT,
   [UserTOTPEnable] INTEGER,
   [UserTOTPSecretKey] TEXT,
   [UserUpdDate] TEXT,
   [UserUpdUser] TEXT,
   [UserURLImage] TEXT,
   [UserURLProf] TEXT,
   PRIMARY KEY ([UserGUID])
);
CREATE TABLE [UserAppPrm] (
   [AppId] INTEGER,
   [AppPrmGUID] TEXT,
   [RepId] INTEGER,
   [UserAppPrmToken] TEXT,
   [UserGUID] TEXT,
   [AppPrmName] TEXT,
   [UserAppPrmCreDate] TEXT,
   [UserAppPrmCreUser],
   [UserAppPrmInh],
   [UserAppPrmType],
   [UserAppPrmUpdDate] TEXT,
   [UserAppPrmUpdUser],
   PRIMARY KEY ([RepId], [UserGUID], [AppId], [AppPrmGUID], [UserAppPrmToken])
);
CREATE TABLE [UserAppPrmProp] (
   [AppId] NUMERIC,
   [AppPrmGUID] TEXT,
   [RepId] INTEGER,
   [UserAppPrmPropId] TEXT,
   [UserAppPrmPropToken] TEXT,
   [UserAppPrmToken] TEXT,
   [UserGUID] TEXT,
   [UserAppPrmPropCreDate] TEXT,
   [UserAppPrmPropCreUser],
   [UserAppPrmPropUpdDate] TEXT,
   [UserAppPrmPropUpdUser],
   [UserAppPrmPropValue],
   PRIMARY KEY ([RepId], [UserGUID], [AppId], [AppPrmGUID], [UserAppPrmToken], [UserAppPrmPropId], [UserAppPrmPropToken])
);
CREATE TABLE [UserAtt] (
   [UserAttId] TEXT,
   [UserGUID] TEXT,
   [UserAttIsMV] INTEGER,
   [UserAttToken],
   [UserAttVal] TEXT,
   PRIMARY KEY ([UserGUID], [UserAttId])
);
CREATE TABLE [UserAttMultiValue] (
   [UserAttId] TEXT,
   [UserAttMVId] TEXT,
   [UserGUID] TEXT,
   [UserAttMVVal] TEXT,
   PRIMARY KEY ([UserGUID], [UserAttId], [UserAttMVId])
);
CREATE TABLE [UserAttribute] (
   [UserAttId],
   [UserGUID] TEXT
);
CREATE TABLE [UserHisPwd] (
   [UserGUID] TEXT,
   [UserHisPwdDate] TEXT,
   [UserHisPwdPwd] TEXT,
   PRIMARY KEY ([UserGUID], [UserHisPwdDate])
);
CREATE TABLE [UserMemAppRole] (
   [RepId] INTEGER,
   [UserGUID] TEXT,
   [UserMemAppRoleAppId] INTEGER,
   [UserMemAppRoleRoleId] NUMERIC,
   [UserMemAppRoleCreDate] TEXT,
   [UserMemAppRoleCreUser],
   [UserMemAppRoleUpdDate] TEXT,
   [UserMemAppRoleUpdUser],
   PRIMARY KEY ([UserGUID], [RepId], [UserMemAppRoleAppId], [UserMemAppRoleRoleId])
);
CREATE TABLE [UserMemAppRoleProp] (
   [RepId] INTEGER,
   [UserGUID] TEXT,
   [UserMemAppRoleAppId] NUMERIC,
   [UserMemAppRolePropId] TEXT,
   [UserMemAppRolePropToken] TEXT,
   [UserMemAppRoleRoleId] NUMERIC,
   [UserMemAppRolePropValue],
   PRIMARY KEY ([UserGUID], [RepId], [UserMemAppRoleAppId], [UserMemAppRoleRoleId], [UserMemAppRolePropId], [UserMemAppRolePropToken])
);
CREATE TABLE [UserMemAppRoleRest] (
   [RepId] INTEGER,
   [UserGUID] TEXT,
   [UserMemAppRoleAppId] NUMERIC,
   [UserMemAppRoleRestToken] TEXT,
   [UserMemAppRoleRoleId] NUMERIC,
   PRIMARY KEY ([UserGUID], [RepId], [UserMemAppRoleAppId], [UserMemAppRoleRoleId], [UserMemAppRoleRestToken])
);
CREATE TABLE [UserMemRole] (
   [RepId] INTEGER,
   [UserGUID] TEXT,
   [UserMemRoleRoleId] NUMERIC,
   [UserMemRoleCreDate] TEXT,
   [UserMemRoleCreUser],
   [UserMemRoleUpdDate] TEXT,
   [UserMemRoleUpdUser],
   PRIMARY KEY ([UserGUID], [RepId], [UserMemRoleRoleId])
);
CREATE TABLE [UserMemRoleProp] (
   [RepId] INTEGER,
   [UserGUID] TEXT,
   [UserMemRolePropId] TEXT,
   [UserMemRolePropToken] TEXT,
   [UserMemRoleRoleId] NUMERIC,
   [UserMemRolePropValue],
   PRIMARY KEY ([UserGUID], [RepId], [UserMemRoleRoleId], [UserMemRolePropId], [UserMemRolePropToken])
);
CREATE TABLE [UserProp] (
   [UserGUID] TEXT,
   [UserPropID],
   [UserPropToken]
);
CREATE TABLE [UserRepository] (
   [RepId] INTEGER,
   [UserGUID] TEXT,
   [SecPolId],
   [UserRepCreDate] TEXT,
   [UserRepCreUser],
   [UserRepMainRoleId] NUMERIC,
   [UserRepQstUserId] INTEGER,
   [UserRepRecPwdAns],
   [UserRepSecPolId] INTEGER,
   [UserRepUpdDate] TEXT,
   [UserRepUpdUser] TEXT,
   PRIMARY KEY ([UserGUID], [RepId])
);
CREATE TABLE [UserRepositoryProp] (
   [RepId] INTEGER,
   [UserGUID] TEXT,
   [UserRepPropId] TEXT,
   [UserRepPropToken] TEXT,
   [UserRepPropValue],
   PRIMARY KEY ([UserGUID], [RepId], [UserRepPropId], [UserRepPropToken])
);
-- The users' table under the name that the helpers of another dialect read, with the external id
-- under that dialect's name too.
CREATE VIEW [GAMUser] AS SELECT *, [UserExtId] AS [UserExternalId] FROM [User];

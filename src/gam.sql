-- Schema of the security repository for the SQLite stand-in: one table per table that the SQL
-- of src/ names, with the columns it reads and writes. The data layer creates a missing database
-- file from this script and attaches it as schema gam.
PRAGMA journal_mode = WAL;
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
CREATE TABLE [Application] (
   [AppId] NUMERIC,
   [RepId] INTEGER,
   [AppCreDate] TEXT,
   [AppCreUser],
   [AppCurEnvId],
   [AppEnvCreUser],
   [AppEnvUpdUser],
   [AppGUID],
   [AppIsBaseApplication],
   [AppName],
   [AppOrder],
   [AppType] INTEGER,
   [AppUpdDate] TEXT,
   [AppUpdUser],
   PRIMARY KEY ([RepId], [AppId])
);
CREATE TABLE [ApplicationNum] (
   [AppId] NUMERIC,
   [AppNumId] TEXT,
   [RepId] INTEGER,
   [AppNumDate] TEXT,
   [AppNumLast] NUMERIC,
   PRIMARY KEY ([RepId], [AppId], [AppNumId])
);
CREATE TABLE [ApplicationProp] (
   [AppId],
   [AppPropId],
   [AppPropToken],
   [RepId],
   [AppPropValue],
   PRIMARY KEY ([RepId], [AppId], [AppPropId], [AppPropToken])
);
CREATE TABLE [AppMenu] (
   [AppId] INTEGER,
   [AppMnuId] INTEGER,
   [RepId] INTEGER,
   [AppMnuGUID],
   [AppMnuName],
   [AppMnuSerOpt] INTEGER,
   PRIMARY KEY ([RepId], [AppId], [AppMnuId])
);
CREATE TABLE [AppMenuLng] (
   [AppId] INTEGER,
   [AppMnuId] INTEGER,
   [RepId] INTEGER
);
CREATE TABLE [AppMenuOption] (
   [AppId] INTEGER,
   [AppMnuId],
   [AppMnuOptId],
   [RepId] INTEGER,
   [AppMnuOptGUID],
   [AppMnuOptName],
   PRIMARY KEY ([RepId], [AppId], [AppMnuId], [AppMnuOptId])
);
CREATE TABLE [AppMenuOptionLng] (
   [AppId],
   [AppMnuId],
   [AppMnuOptId],
   [RepId]
);
CREATE TABLE [AppMenuOptionProp] (
   [AppId],
   [AppMnuId],
   [AppMnuOptId],
   [RepId]
);
CREATE TABLE [AppMenuProp] (
   [AppId] INTEGER,
   [AppMnuId] INTEGER,
   [RepId] INTEGER
);
CREATE TABLE [AppPermission] (
   [AppId] INTEGER,
   [AppPrmGUID] TEXT,
   [RepId] INTEGER,
   [AppPrmCreUser],
   [AppPrmDsc],
   [AppPrmName] TEXT,
   [AppPrmTokenTypeGUID],
   [AppPrmUpdUser],
   PRIMARY KEY ([RepId], [AppId], [AppPrmGUID])
);
CREATE TABLE [AppPermissionLng] (
   [AppId] NUMERIC,
   [AppPrmGUID] TEXT,
   [RepId] INTEGER
);
CREATE TABLE [AppPermissionProp] (
   [AppId] NUMERIC,
   [AppPrmGUID] TEXT,
   [RepId] INTEGER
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
   [AppId],
   [AppPrmTokenTypeGUID],
   [RepId],
   [AppPrmTokenTypeCreDate] TEXT,
   [AppPrmTokenTypeCreUser],
   [AppPrmTokenTypeDsc],
   [AppPrmTokenTypeName],
   [AppPrmTokenTypeUpdDate] TEXT,
   [AppPrmTokenTypeUpdUser],
   PRIMARY KEY ([RepId], [AppId], [AppPrmTokenTypeGUID])
);
CREATE TABLE [AppPrmTokenTypeEle] (
   [AppId],
   [AppPrmTokenEleName],
   [AppPrmTokenTypeGUID],
   [RepId],
   [AppPrmTokenEleDsc],
   [AppPrmTokenEleOrder],
   [AppPrmTokenEleWSHost],
   [AppPrmTokenELWSName],
   PRIMARY KEY ([RepId], [AppId], [AppPrmTokenTypeGUID], [AppPrmTokenEleName])
);
CREATE TABLE [AppPrmTokenTypeLng] (
   [AppId],
   [AppPrmTokenTypeGUID],
   [AppPrmTokenTypeLngId],
   [RepId],
   [AppPrmTokenTypeDscLng],
   [AppPrmTokenTypeNameLng],
   PRIMARY KEY ([RepId], [AppId], [AppPrmTokenTypeGUID], [AppPrmTokenTypeLngId])
);
CREATE TABLE [AppRole] (
   [AppRoleAppId] INTEGER,
   [AppRoleRoleId] INTEGER,
   [RepId] INTEGER,
   [AppRoleTokenTypeGUID],
   PRIMARY KEY ([RepId], [AppRoleAppId], [AppRoleRoleId])
);
CREATE TABLE [AppRoleRest] (
   [AppRoleAppId] INTEGER,
   [AppRoleRoleId] INTEGER,
   [RepId] INTEGER
);
CREATE TABLE [AuthenticationType] (
   [AutTypeName],
   [RepId],
   [AutTypeCreUser],
   [AutTypeType],
   [AutTypeUpdUser],
   PRIMARY KEY ([RepId], [AutTypeName])
);
CREATE TABLE [AuthenticationTypeProp] (
   [AutTypeName],
   [AutTypePropId],
   [AutTypePropToken],
   [RepId],
   [AutTypePropValue],
   PRIMARY KEY ([RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken])
);
CREATE TABLE [Country] (
   [CountryId] TEXT,
   [CountryName],
   PRIMARY KEY ([CountryId])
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
CREATE TABLE [GAMUser] (
   [UserGUID] TEXT,
   [AV27Userlogin_1_cacherepository__Useridentification] TEXT,
   [UserAutTypeName] TEXT,
   [UserEMail] TEXT,
   [UserEnableTwoFactorAuth],
   [UserExternalId],
   [UserExtId] TEXT,
   [UserIsDevice],
   [UserIsDlt],
   [UserName] TEXT,
   [UserNameSpace] TEXT,
   [UserTOTPEnable],
   PRIMARY KEY ([UserGUID])
);
CREATE TABLE [LoginTmp] (
   [LoginTmpTokenState] TEXT,
   [LoginTmpData],
   [LoginTmpDateTime] TEXT,
   PRIMARY KEY ([LoginTmpTokenState])
);
CREATE TABLE [OauthGrantUserApp] (
   [OGUserAppRevokedDate] TEXT,
   [OGUserAppStatus],
   [OGUserAppUpdDate] TEXT,
   [OGUserAppUpdUser] TEXT,
   [RepId] INTEGER,
   [UserGUID] TEXT
);
CREATE TABLE [Repository] (
   [RepId] INTEGER,
   [RepCanRegUser],
   [RepCreUser],
   [RepGUID] TEXT,
   [RepName],
   [RepUpdUser],
   [RepUpg] TEXT,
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
CREATE TABLE [RepositoryNum] (
   [RepId] INTEGER,
   [RepNumId] TEXT,
   [RepNumDate] TEXT,
   [RepNumLast] INTEGER,
   PRIMARY KEY ([RepId], [RepNumId])
);
CREATE TABLE [Role] (
   [RepId] INTEGER,
   [RoleId] INTEGER,
   [RoleCreDate] TEXT,
   [RoleCreUser],
   [RoleExtId] TEXT,
   [RoleGUID],
   [RoleName],
   [RoleSecPolId],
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
CREATE TABLE [RoleMemRole] (
   [RepId],
   [RoleMemRoleChild],
   [RoleMemRoleParent],
   PRIMARY KEY ([RepId], [RoleMemRoleParent], [RoleMemRoleChild])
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
   [SecPolFrecMinChangePwdDays],
   [SecPolGUID],
   [SecPolMinLenPwd],
   [SecPolName],
   [SecPolOauthTokenExpire],
   [SecPolOauthTokenMaxRenew],
   [SecPolPerChgPwd],
   [SecPolSesTimeOut],
   [SecPolUpdDate] TEXT,
   [SecPolUpdUser],
   PRIMARY KEY ([RepId], [SecPolId])
);
CREATE TABLE [SecurityPolicyProperty] (
   [RepId],
   [SecPolId],
   [SecPolPropId],
   [SecPolPropToken],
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
   [CountryId],
   [RepId],
   [UserActDate] TEXT,
   [UserActKey],
   [UserAddress],
   [UserAddress2],
   [UserAutTypeName] TEXT,
   [UserBirthday],
   [UserBlkLastDate] TEXT,
   [UserChgPwdNexLog],
   [UserCity],
   [UserCreDate] TEXT,
   [UserCreUser],
   [UserDataReqComplete] INTEGER,
   [UserDataReqCompleteKey] TEXT,
   [UserDateLastAuth] TEXT,
   [UserDateLastChgPwd],
   [UserEMail] TEXT,
   [UserEnableTwoFactorAuth] INTEGER,
   [UserExtId] TEXT,
   [UserFailedLoginAttempts] INTEGER,
   [UserFirstName],
   [UserGender],
   [UserIsAct] INTEGER,
   [UserIsBlk] INTEGER,
   [UserIsDevice],
   [UserIsDlt],
   [UserLastFailedLoginAttempt],
   [UserLastName],
   [UserLng],
   [UserName],
   [UserNameSpace] TEXT,
   [UserNotChgPwd],
   [UserNotRcvInf],
   [UserOTPDailyNumberCodes] INTEGER,
   [UserOTPFailedAttempts] INTEGER,
   [UserOTPLastDateRequestCode] TEXT,
   [UserOTPLastLockedDate] TEXT,
   [UserOTPNumberLocked] INTEGER,
   [UserPhone],
   [UserPhoto],
   [UserPhoto_GXI],
   [UserPostCode],
   [UserPwd],
   [UserPwdEncryption],
   [UserPwdNevExp] TEXT,
   [UserRecPwdKey],
   [UserRecPwdKeyDailyNumber] INTEGER,
   [UserRecPwdKeyExp] TEXT,
   [UserRecPwdKeyLastDate] TEXT,
   [UserRecPwdKeyMonthNumber] INTEGER,
   [UserRepMainRoleId],
   [UserState],
   [UserTimeZone],
   [UserTOTPEnable] INTEGER,
   [UserTOTPSecretKey],
   [UserUpdDate] TEXT,
   [UserUpdUser],
   [UserURLImage],
   [UserURLProf],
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
CREATE TABLE [UserHisPwd] (
   [UserGUID] TEXT,
   [UserHisPwdDate] TEXT,
   [UserHisPwdPwd] TEXT,
   PRIMARY KEY ([UserGUID], [UserHisPwdDate])
);
CREATE TABLE [UserMemRole] (
   [RepId] INTEGER,
   [UserGUID] TEXT,
   [UserMemRoleRoleId] NUMERIC,
   [UserMemRoleCreUser],
   [UserMemRoleUpdUser],
   PRIMARY KEY ([UserGUID], [RepId], [UserMemRoleRoleId])
);
CREATE TABLE [UserRepository] (
   [RepId] INTEGER,
   [UserGUID] TEXT,
   [SecPolId],
   [UserRepCreDate] TEXT,
   [UserRepCreUser],
   [UserRepMainRoleId] NUMERIC,
   [UserRepQstUserId],
   [UserRepRecPwdAns],
   [UserRepSecPolId] INTEGER,
   [UserRepUpdDate] TEXT,
   [UserRepUpdUser] TEXT,
   PRIMARY KEY ([UserGUID], [RepId])
);

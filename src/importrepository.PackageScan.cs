/*
 * Prepares a repository import by working on shared instance fields rather than parameters. It
 * maps permission GUIDs per application, reads an application's GUID, and rewrites or creates the
 * default application environment and makes it the application's current one. It also checks that
 * the package directory holds the expected data files, then pre-scans the package's JSON files to
 * collect the role and security policy ids to import. Every subroutine first clears returnInSub,
 * and each caller returns at once when a callee sets it, so one exit request unwinds the whole
 * chain. S221, S231 and S241 report membership through AV66isIn.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	public partial class importrepository : GeneXus.Procedure.GXProcedure
   	{
		/// <summary>
		/// Resolves the new permission GUID for the old GUID in AV211OldPrmGUID within application
		/// AV13AppId, using the mapping collection AV213PermissionMapColl.
		/// </summary>
		protected void S111()
		{
			returnInSub = false;
			// Without a matching mapping entry the old GUID is kept unchanged, so an empty
			// collection leaves AV208NewPrmGUID equal to AV211OldPrmGUID.
			AV208NewPrmGUID = AV211OldPrmGUID;
			if ( AV213PermissionMapColl.Count > 0 )
			{
				AV328GXV38 = 1;
				while ( AV328GXV38 <= AV213PermissionMapColl.Count )
				{
					AV212PermissionMap = ((SdtDP_PrmMap_Map)AV213PermissionMapColl.Item(AV328GXV38));
					// Both the application id and the old GUID must match, and the first match
					// wins. For example, entries (app 5, old "A", new "B") and (app 6, old "A",
					// new "C") give "B" for app 5 and "C" for app 6.
					if ( (AV212PermissionMap.gxTpr_Appid==AV13AppId) && ( StringUtil.StrCmp(AV212PermissionMap.gxTpr_Oldprmguid, AV211OldPrmGUID) == 0 ) )
					{
						AV208NewPrmGUID = AV212PermissionMap.gxTpr_Newprmguid;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					AV328GXV38 = (int)(AV328GXV38+1);
				}
			}
		}

		/// <summary>
		/// Reads the GUID of application AV13AppId in repository AV100RepId into AV12AppGUID, which
		/// stays empty when the cursor returns no row.
		/// </summary>
		protected void S121()
		{
			returnInSub = false;
			AV12AppGUID = "";
			/* Using cursor P00DJ90 */
			pr_default.execute(88, new Object[] {AV100RepId, AV13AppId});
			// Status 101 ends the fetch loop, so an empty result set skips the body entirely.
			while ( (pr_default.getStatus(88) != 101) )
			{
				A131AppId = P00DJ90_A131AppId[0];
				A1RepId = P00DJ90_A1RepId[0];
				A311AppGUID = P00DJ90_A311AppGUID[0];
				n311AppGUID = P00DJ90_n311AppGUID[0];
				// Only the first row is used; the value is trimmed and the loop exits right after
				// it.
				AV12AppGUID = StringUtil.Trim( A311AppGUID);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(88);
		}

		/// <summary>
		/// Writes the server settings gathered by S141 into the environment whose id is
		/// AV228DefaultEnvId, inserting it when no such row exists, and then sets that id as the
		/// application's current environment.
		/// </summary>
		protected void S131()
		{
			returnInSub = false;
			// S141 must run first, because AV221Host through AV227Order are the values copied into
			// the environment row below.
			S141( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// Stays 0 when cursor 89 returns no rows, which selects the insert branch further
			// down.
			AV330GXLvl2772 = 0;
			/* Using cursor P00DJ91 */
			pr_default.execute(89, new Object[] {AV228DefaultEnvId});
			while ( (pr_default.getStatus(89) != 101) )
			{
				A131AppId = P00DJ91_A131AppId[0];
				A576AppEnvId = P00DJ91_A576AppEnvId[0];
				A311AppGUID = P00DJ91_A311AppGUID[0];
				n311AppGUID = P00DJ91_n311AppGUID[0];
				A1RepId = P00DJ91_A1RepId[0];
				A715AppEnvName = P00DJ91_A715AppEnvName[0];
				n715AppEnvName = P00DJ91_n715AppEnvName[0];
				A578AppEnvSrvHost = P00DJ91_A578AppEnvSrvHost[0];
				n578AppEnvSrvHost = P00DJ91_n578AppEnvSrvHost[0];
				A579AppEnvSrvPort = P00DJ91_A579AppEnvSrvPort[0];
				n579AppEnvSrvPort = P00DJ91_n579AppEnvSrvPort[0];
				A580AppEnvSrvVirDir = P00DJ91_A580AppEnvSrvVirDir[0];
				n580AppEnvSrvVirDir = P00DJ91_n580AppEnvSrvVirDir[0];
				A581AppEnvSrvHttps = P00DJ91_A581AppEnvSrvHttps[0];
				n581AppEnvSrvHttps = P00DJ91_n581AppEnvSrvHttps[0];
				A582AppEnvSrvPgmPac = P00DJ91_A582AppEnvSrvPgmPac[0];
				n582AppEnvSrvPgmPac = P00DJ91_n582AppEnvSrvPgmPac[0];
				A583AppEnvSrvPgmExt = P00DJ91_A583AppEnvSrvPgmExt[0];
				n583AppEnvSrvPgmExt = P00DJ91_n583AppEnvSrvPgmExt[0];
				A584AppEnvOrder = P00DJ91_A584AppEnvOrder[0];
				A311AppGUID = P00DJ91_A311AppGUID[0];
				n311AppGUID = P00DJ91_n311AppGUID[0];
				AV330GXLvl2772 = 1;
				// Every fetched row is renamed "Default" and takes the gathered settings; each
				// nullable column's n-flag is cleared so the value is stored rather than null.
				A715AppEnvName = "Default";
				n715AppEnvName = false;
				A578AppEnvSrvHost = AV221Host;
				n578AppEnvSrvHost = false;
				A579AppEnvSrvPort = AV222Port;
				n579AppEnvSrvPort = false;
				A580AppEnvSrvVirDir = AV223VirtualDir;
				n580AppEnvSrvVirDir = false;
				A581AppEnvSrvHttps = AV224Https;
				n581AppEnvSrvHttps = false;
				A582AppEnvSrvPgmPac = AV225Package;
				n582AppEnvSrvPgmPac = false;
				A583AppEnvSrvPgmExt = AV226Extension;
				n583AppEnvSrvPgmExt = false;
				// The row is then written back through cursor 90, keyed by the A1RepId, A131AppId
				// and A576AppEnvId values fetched from that same row.
				A584AppEnvOrder = AV227Order;
				/* Using cursor P00DJ92 */
				pr_default.execute(90, new Object[] {n715AppEnvName, A715AppEnvName, n578AppEnvSrvHost, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, n581AppEnvSrvHttps, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, A1RepId, A131AppId, A576AppEnvId});
				pr_default.close(90);
				pr_default.SmartCacheProvider.SetUpdated("AppEnvironment");
				// Advances cursor 89 so that every row it returned is updated, not just the first
				// one.
				pr_default.readNext(89);
			}
			pr_default.close(89);
			// The insert takes A1RepId and A131AppId as they currently stand in the fields, last
			// set by S141's cursor reads or by earlier code.
			if ( AV330GXLvl2772 == 0 )
			{
				A576AppEnvId = AV228DefaultEnvId;
				// A fresh GUID is generated through the out parameter for the new environment row.
				GXt_char1 = A577AppEnvGUID;
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				A577AppEnvGUID = GXt_char1;
				A715AppEnvName = "Default";
				n715AppEnvName = false;
				A578AppEnvSrvHost = AV221Host;
				n578AppEnvSrvHost = false;
				A579AppEnvSrvPort = AV222Port;
				n579AppEnvSrvPort = false;
				A580AppEnvSrvVirDir = AV223VirtualDir;
				n580AppEnvSrvVirDir = false;
				A581AppEnvSrvHttps = AV224Https;
				n581AppEnvSrvHttps = false;
				A582AppEnvSrvPgmPac = AV225Package;
				n582AppEnvSrvPgmPac = false;
				A583AppEnvSrvPgmExt = AV226Extension;
				n583AppEnvSrvPgmExt = false;
				A584AppEnvOrder = AV227Order;
				// Only the insert path stamps an update date; the update path above leaves it as
				// it is.
				A624AppEnvUpdDate = DateTimeUtil.Now( context);
				n624AppEnvUpdDate = false;
				/* Using cursor P00DJ93 */
				pr_default.execute(91, new Object[] {A1RepId, A131AppId, A576AppEnvId, A577AppEnvGUID, n578AppEnvSrvHost, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, n581AppEnvSrvHttps, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, n715AppEnvName, A715AppEnvName, n624AppEnvUpdDate, A624AppEnvUpdDate});
				pr_default.close(91);
				pr_default.SmartCacheProvider.SetUpdated("AppEnvironment");
				// A status of 1 from the insert is reported as GXM_noupdate in Gx_emsg with Gx_err
				// set to 1; any other status clears both.
				if ( (pr_default.getStatus(91) == 1) )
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
			// The environment changes are committed before the application's current-environment
			// column is pointed at AV228DefaultEnvId.
			context.CommitDataStores("importrepository",pr_default);
			// Clearing the null flag makes cursor 92 store the id as a non-null value.
			n641AppCurEnvId = false;
			{
				/* Using cursor P00DJ94 */
				long p =  AV228DefaultEnvId;
				pr_default.execute(92, new Object[] {n641AppCurEnvId, p});
				pr_default.close(92);
			}
			// Marks the Application table as changed in the smart cache after the
			// current-environment update.
			pr_default.SmartCacheProvider.SetUpdated("Application");
		}

		/// <summary>
		/// Loads server settings into AV221Host through AV226Extension from the first row of cursor
		/// 93 for repository AV100RepId, falling back to cursor 94 when cursor 93 returns nothing.
		/// </summary>
		protected void S141()
		{
			returnInSub = false;
			AV332GXLvl2809 = 0;
			/* Using cursor P00DJ95 */
			pr_default.execute(93, new Object[] {AV100RepId});
			while ( (pr_default.getStatus(93) != 101) )
			{
				A131AppId = P00DJ95_A131AppId[0];
				A641AppCurEnvId = P00DJ95_A641AppCurEnvId[0];
				n641AppCurEnvId = P00DJ95_n641AppCurEnvId[0];
				A311AppGUID = P00DJ95_A311AppGUID[0];
				n311AppGUID = P00DJ95_n311AppGUID[0];
				A1RepId = P00DJ95_A1RepId[0];
				A578AppEnvSrvHost = P00DJ95_A578AppEnvSrvHost[0];
				n578AppEnvSrvHost = P00DJ95_n578AppEnvSrvHost[0];
				A579AppEnvSrvPort = P00DJ95_A579AppEnvSrvPort[0];
				n579AppEnvSrvPort = P00DJ95_n579AppEnvSrvPort[0];
				A580AppEnvSrvVirDir = P00DJ95_A580AppEnvSrvVirDir[0];
				n580AppEnvSrvVirDir = P00DJ95_n580AppEnvSrvVirDir[0];
				A581AppEnvSrvHttps = P00DJ95_A581AppEnvSrvHttps[0];
				n581AppEnvSrvHttps = P00DJ95_n581AppEnvSrvHttps[0];
				A582AppEnvSrvPgmPac = P00DJ95_A582AppEnvSrvPgmPac[0];
				n582AppEnvSrvPgmPac = P00DJ95_n582AppEnvSrvPgmPac[0];
				A583AppEnvSrvPgmExt = P00DJ95_A583AppEnvSrvPgmExt[0];
				n583AppEnvSrvPgmExt = P00DJ95_n583AppEnvSrvPgmExt[0];
				A578AppEnvSrvHost = P00DJ95_A578AppEnvSrvHost[0];
				n578AppEnvSrvHost = P00DJ95_n578AppEnvSrvHost[0];
				A579AppEnvSrvPort = P00DJ95_A579AppEnvSrvPort[0];
				n579AppEnvSrvPort = P00DJ95_n579AppEnvSrvPort[0];
				A580AppEnvSrvVirDir = P00DJ95_A580AppEnvSrvVirDir[0];
				n580AppEnvSrvVirDir = P00DJ95_n580AppEnvSrvVirDir[0];
				A581AppEnvSrvHttps = P00DJ95_A581AppEnvSrvHttps[0];
				n581AppEnvSrvHttps = P00DJ95_n581AppEnvSrvHttps[0];
				A582AppEnvSrvPgmPac = P00DJ95_A582AppEnvSrvPgmPac[0];
				n582AppEnvSrvPgmPac = P00DJ95_n582AppEnvSrvPgmPac[0];
				A583AppEnvSrvPgmExt = P00DJ95_A583AppEnvSrvPgmExt[0];
				n583AppEnvSrvPgmExt = P00DJ95_n583AppEnvSrvPgmExt[0];
				// Keeps the previous AV224Https in OV224Https before it is overwritten below.
				OV224Https = AV224Https;
				AV332GXLvl2809 = 1;
				AV221Host = A578AppEnvSrvHost;
				AV222Port = A579AppEnvSrvPort;
				AV223VirtualDir = A580AppEnvSrvVirDir;
				AV224Https = A581AppEnvSrvHttps;
				AV225Package = A582AppEnvSrvPgmPac;
				AV226Extension = A583AppEnvSrvPgmExt;
				// Order is always reset to 1, whatever the source row holds.
				AV227Order = 1;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(93);
			// Runs only when cursor 93 produced no row. When neither cursor returns a row,
			// AV221Host through AV227Order keep whatever values they had before.
			if ( AV332GXLvl2809 == 0 )
			{
				AV333GXLvl2823 = 0;
				/* Using cursor P00DJ96 */
				pr_default.execute(94, new Object[] {AV100RepId});
				while ( (pr_default.getStatus(94) != 101) )
				{
					A641AppCurEnvId = P00DJ96_A641AppCurEnvId[0];
					n641AppCurEnvId = P00DJ96_n641AppCurEnvId[0];
					A1RepId = P00DJ96_A1RepId[0];
					A578AppEnvSrvHost = P00DJ96_A578AppEnvSrvHost[0];
					n578AppEnvSrvHost = P00DJ96_n578AppEnvSrvHost[0];
					A579AppEnvSrvPort = P00DJ96_A579AppEnvSrvPort[0];
					n579AppEnvSrvPort = P00DJ96_n579AppEnvSrvPort[0];
					A580AppEnvSrvVirDir = P00DJ96_A580AppEnvSrvVirDir[0];
					n580AppEnvSrvVirDir = P00DJ96_n580AppEnvSrvVirDir[0];
					A581AppEnvSrvHttps = P00DJ96_A581AppEnvSrvHttps[0];
					n581AppEnvSrvHttps = P00DJ96_n581AppEnvSrvHttps[0];
					A582AppEnvSrvPgmPac = P00DJ96_A582AppEnvSrvPgmPac[0];
					n582AppEnvSrvPgmPac = P00DJ96_n582AppEnvSrvPgmPac[0];
					A583AppEnvSrvPgmExt = P00DJ96_A583AppEnvSrvPgmExt[0];
					n583AppEnvSrvPgmExt = P00DJ96_n583AppEnvSrvPgmExt[0];
					A131AppId = P00DJ96_A131AppId[0];
					A578AppEnvSrvHost = P00DJ96_A578AppEnvSrvHost[0];
					n578AppEnvSrvHost = P00DJ96_n578AppEnvSrvHost[0];
					A579AppEnvSrvPort = P00DJ96_A579AppEnvSrvPort[0];
					n579AppEnvSrvPort = P00DJ96_n579AppEnvSrvPort[0];
					A580AppEnvSrvVirDir = P00DJ96_A580AppEnvSrvVirDir[0];
					n580AppEnvSrvVirDir = P00DJ96_n580AppEnvSrvVirDir[0];
					A581AppEnvSrvHttps = P00DJ96_A581AppEnvSrvHttps[0];
					n581AppEnvSrvHttps = P00DJ96_n581AppEnvSrvHttps[0];
					A582AppEnvSrvPgmPac = P00DJ96_A582AppEnvSrvPgmPac[0];
					n582AppEnvSrvPgmPac = P00DJ96_n582AppEnvSrvPgmPac[0];
					A583AppEnvSrvPgmExt = P00DJ96_A583AppEnvSrvPgmExt[0];
					n583AppEnvSrvPgmExt = P00DJ96_n583AppEnvSrvPgmExt[0];
					OV224Https = AV224Https;
					AV333GXLvl2823 = 1;
					AV221Host = A578AppEnvSrvHost;
					AV222Port = A579AppEnvSrvPort;
					AV223VirtualDir = A580AppEnvSrvVirDir;
					AV224Https = A581AppEnvSrvHttps;
					AV225Package = A582AppEnvSrvPgmPac;
					AV226Extension = A583AppEnvSrvPgmExt;
					AV227Order = 1;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(94);
			}
		}

		/// <summary>
		/// Checks that each file name listed by gxdomaindp_gamdatafiles exists in the package
		/// directory, printing a message through AV93PrintMessage and S161 for each missing file.
		/// </summary>
		protected void S151()
		{
			returnInSub = false;
			AV93PrintMessage = context.GetMessage( "Checking directory ", "")+StringUtil.Trim( AV92PackageDirPath)+"...";
			S161( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV230DP_GAMDataFilesCollection = gxdomaindp_gamdatafiles.getValues();
			AV334GXV39 = 1;
			while ( AV334GXV39 <= AV230DP_GAMDataFilesCollection.Count )
			{
				AV229DP_GAMDataFiles = AV230DP_GAMDataFilesCollection.GetString(AV334GXV39);
				// No separator is inserted between the two parts, so AV92PackageDirPath must
				// already end with one.
				AV59file_path = AV92PackageDirPath+AV229DP_GAMDataFiles;
				S171( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// A nonzero AV114res from S171 marks the file as missing. A missing
				// EventSubscriptions.json is only a warning that sets AV235FileNotFound, while any
				// other missing file sets AV54Error.
				if ( AV114res != 0 )
				{
					if ( StringUtil.StrCmp(AV229DP_GAMDataFiles, "EventSubscriptions.json") == 0 )
					{
						AV93PrintMessage = context.GetMessage( "[WRN] ", "")+StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", AV59file_path);
						AV235FileNotFound = true;
					}
					else
					{
						AV54Error = true;
						AV93PrintMessage = StringUtil.StringReplace( AV76MSG_FILE_NOT_FOUND, "{0}", AV59file_path);
					}
					S161( ) ;
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
				// S181 runs after every file, found or not, and the loop goes on, so every missing
				// file is reported in one pass.
				S181( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				AV334GXV39 = (int)(AV334GXV39+1);
			}
		}

		/// <summary>
		/// Pre-scans the package files to fill AV122RolesToImport and AV125SecPolsToImport. Each
		/// file goes through the same steps: S171 with an open check, S201, then a loop of S211 and
		/// S201 that parses AV69json until AV114res turns nonzero, and finally S181.
		/// </summary>
		protected void S191()
		{
			returnInSub = false;
			AV93PrintMessage = AV82MSG_SEPARATOR+" Previous data recopilation started "+AV82MSG_SEPARATOR;
			S161( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// Repositories.json is read only when the repository itself is being updated.
			if ( AV133UpdateRepository )
			{
				AV59file_path = AV92PackageDirPath+"Repositories.json";
				S171( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// AV54Error is reassigned from each file's own result, so after the scan it
				// reflects the last file checked, and AV55ErrorMsg holds the last message written.
				AV54Error = ((AV114res!=0)||(AV114res!=0));
				if ( AV54Error )
				{
					AV55ErrorMsg = StringUtil.StringReplace( AV73MSG_CANT_OPEN_FILE, "{0}", AV59file_path);
				}
				if ( ! AV54Error )
				{
					S201( ) ;
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
					// A nonzero AV114res from S201 ends the loop normally, while a nonzero value
					// after S211 is treated as a read error.
					while ( ( AV114res == 0 ) && ! AV54Error )
					{
						S211( ) ;
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
						AV54Error = ((AV114res!=0)||(AV114res!=0));
						if ( AV54Error )
						{
							AV55ErrorMsg = StringUtil.StringReplace( AV74MSG_CANT_READ_LINE, "{0}", AV59file_path);
						}
						if ( ! AV54Error && ! string.IsNullOrEmpty(StringUtil.RTrim( AV69json)) )
						{
							AV106Repository = new SdtRepository(context);
							AV106Repository.FromJSonString(AV69json, null);
							// A repository's default role and default security policy are
							// collected only when present and nonzero.
							if ( ! AV106Repository.gxTv_SdtRepository_Repdefroleid_IsNull() && ! (0==AV106Repository.gxTpr_Repdefroleid) )
							{
								AV122RolesToImport.Add(AV106Repository.gxTpr_Repdefroleid, 0);
							}
							if ( ! AV106Repository.gxTv_SdtRepository_Repdefsecpolid_IsNull() && ! (0==AV106Repository.gxTpr_Repdefsecpolid) )
							{
								AV125SecPolsToImport.Add(AV106Repository.gxTpr_Repdefsecpolid, 0);
							}
						}
						S201( ) ;
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
					}
					S181( ) ;
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
			// The admin role is looked up only when an admin role GUID was supplied; the GUIDs are
			// compared trimmed.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV159AdminRoleGUID)) )
			{
				AV59file_path = AV92PackageDirPath+"Roles.json";
				S171( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				AV54Error = ((AV114res!=0)||(AV114res!=0));
				if ( AV54Error )
				{
					AV55ErrorMsg = StringUtil.StringReplace( AV73MSG_CANT_OPEN_FILE, "{0}", AV59file_path);
				}
				if ( ! AV54Error )
				{
					S201( ) ;
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
					while ( ( AV114res == 0 ) && ! AV54Error )
					{
						S211( ) ;
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
						AV54Error = ((AV114res!=0)||(AV114res!=0));
						if ( AV54Error )
						{
							AV55ErrorMsg = StringUtil.StringReplace( AV74MSG_CANT_READ_LINE, "{0}", AV59file_path);
						}
						if ( ! AV54Error && ! string.IsNullOrEmpty(StringUtil.RTrim( AV69json)) )
						{
							AV115Role = new SdtRole(context);
							AV115Role.FromJSonString(AV69json, null);
							if ( StringUtil.StrCmp(StringUtil.Trim( AV115Role.gxTpr_Roleguid), StringUtil.Trim( AV159AdminRoleGUID)) == 0 )
							{
								// Breaking here skips the remaining lines of Roles.json, but S181
								// below still runs for the file.
								AV122RolesToImport.Add(AV115Role.gxTpr_Roleid, 0);
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
						}
						S201( ) ;
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
					}
					S181( ) ;
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
			AV59file_path = AV92PackageDirPath+"UserMemRoles.json";
			S171( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV54Error = ((AV114res!=0)||(AV114res!=0));
			if ( AV54Error )
			{
				AV55ErrorMsg = StringUtil.StringReplace( AV73MSG_CANT_OPEN_FILE, "{0}", AV59file_path);
			}
			if ( ! AV54Error )
			{
				S201( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				while ( ( AV114res == 0 ) && ! AV54Error )
				{
					S211( ) ;
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
					AV54Error = ((AV114res!=0)||(AV114res!=0));
					if ( AV54Error )
					{
						AV55ErrorMsg = StringUtil.StringReplace( AV74MSG_CANT_READ_LINE, "{0}", AV59file_path);
					}
					if ( ! AV54Error && ! string.IsNullOrEmpty(StringUtil.RTrim( AV69json)) )
					{
						AV151UserMemRole = new SdtUserMemRole(context);
						AV151UserMemRole.FromJSonString(AV69json, null);
						// Role ids from user memberships count only when users are being updated;
						// a zero role id is ignored.
						if ( AV136UpdateUser && ! (0==AV151UserMemRole.gxTpr_Usermemroleroleid) )
						{
							AV122RolesToImport.Add(AV151UserMemRole.gxTpr_Usermemroleroleid, 0);
						}
					}
					S201( ) ;
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
				S181( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			AV59file_path = AV92PackageDirPath+"AppRoles.json";
			S171( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV54Error = ((AV114res!=0)||(AV114res!=0));
			if ( AV54Error )
			{
				AV55ErrorMsg = StringUtil.StringReplace( AV73MSG_CANT_OPEN_FILE, "{0}", AV59file_path);
			}
			if ( ! AV54Error )
			{
				S201( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				while ( ( AV114res == 0 ) && ! AV54Error )
				{
					S211( ) ;
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
					AV54Error = ((AV114res!=0)||(AV114res!=0));
					if ( AV54Error )
					{
						AV55ErrorMsg = StringUtil.StringReplace( AV74MSG_CANT_READ_LINE, "{0}", AV59file_path);
					}
					if ( ! AV54Error && ! string.IsNullOrEmpty(StringUtil.RTrim( AV69json)) )
					{
						AV35AppRole = new SdtAppRole(context);
						AV35AppRole.FromJSonString(AV69json, null);
						// AV13AppId is overwritten here, so later subroutines that read it, such
						// as S111 and S121, see the last application id read from AppRoles.json.
						AV13AppId = AV35AppRole.gxTpr_Approleappid;
						S221( ) ;
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
						// An application role's role id is collected only when its application is
						// in AV14AppIdCollection, as reported by S221.
						if ( AV66isIn && ! (0==AV35AppRole.gxTpr_Approleroleid) )
						{
							AV122RolesToImport.Add(AV35AppRole.gxTpr_Approleroleid, 0);
						}
					}
					S201( ) ;
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
				S181( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			AV59file_path = AV92PackageDirPath+"UserMemAppRoles.json";
			S171( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV54Error = ((AV114res!=0)||(AV114res!=0));
			if ( AV54Error )
			{
				AV55ErrorMsg = StringUtil.StringReplace( AV73MSG_CANT_OPEN_FILE, "{0}", AV59file_path);
			}
			if ( ! AV54Error )
			{
				S201( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				while ( ( AV114res == 0 ) && ! AV54Error )
				{
					S211( ) ;
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
					AV54Error = ((AV114res!=0)||(AV114res!=0));
					if ( AV54Error )
					{
						AV55ErrorMsg = StringUtil.StringReplace( AV74MSG_CANT_READ_LINE, "{0}", AV59file_path);
					}
					if ( ! AV54Error && ! string.IsNullOrEmpty(StringUtil.RTrim( AV69json)) )
					{
						AV149UserMemAppRole = new SdtUserMemAppRole(context);
						AV149UserMemAppRole.FromJSonString(AV69json, null);
						if ( AV136UpdateUser && ! (0==AV149UserMemAppRole.gxTpr_Usermemapproleroleid) )
						{
							AV122RolesToImport.Add(AV149UserMemAppRole.gxTpr_Usermemapproleroleid, 0);
						}
					}
					S201( ) ;
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
				S181( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			// Roles.json is scanned again, and this pass must come after the earlier ones because
			// S231 checks each role against the ids those passes collected.
			AV59file_path = AV92PackageDirPath+"Roles.json";
			S171( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV54Error = ((AV114res!=0)||(AV114res!=0));
			if ( AV54Error )
			{
				AV55ErrorMsg = StringUtil.StringReplace( AV73MSG_CANT_OPEN_FILE, "{0}", AV59file_path);
			}
			if ( ! AV54Error )
			{
				S201( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				while ( ( AV114res == 0 ) && ! AV54Error )
				{
					S211( ) ;
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
					AV54Error = ((AV114res!=0)||(AV114res!=0));
					if ( AV54Error )
					{
						AV55ErrorMsg = StringUtil.StringReplace( AV74MSG_CANT_READ_LINE, "{0}", AV59file_path);
					}
					if ( ! AV54Error && ! string.IsNullOrEmpty(StringUtil.RTrim( AV69json)) )
					{
						AV115Role = new SdtRole(context);
						AV115Role.FromJSonString(AV69json, null);
						AV193RoleId = AV115Role.gxTpr_Roleid;
						S231( ) ;
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
						if ( 0 != AV115Role.gxTpr_Rolesecpolid )
						{
							// A role's security policy is collected when security policies or
							// roles are being updated, or when the role itself was already
							// collected, as reported by S231 in AV66isIn.
							if ( AV135UpdateSecurityPolicy || AV66isIn || AV134UpdateRoles )
							{
								AV125SecPolsToImport.Add(AV115Role.gxTpr_Rolesecpolid, 0);
							}
						}
					}
					S201( ) ;
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
				S181( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			AV93PrintMessage = "Data recopilation OK";
			S161( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV93PrintMessage = AV82MSG_SEPARATOR+" Previous data recopilation ended "+AV82MSG_SEPARATOR;
			S161( ) ;
			if (returnInSub) return;
		}

		/// <summary>
		/// Sets AV66isIn when AV13AppId occurs in AV14AppIdCollection, scanning the 1-based items
		/// and stopping at the first match; an empty collection leaves it false.
		/// </summary>
		protected void S221()
		{
			returnInSub = false;
			AV66isIn = false;
			AV335GXV40 = 1;
			while ( AV335GXV40 <= AV14AppIdCollection.Count )
			{
				AV70long = AV14AppIdCollection.GetNumeric(AV335GXV40);
				if ( AV13AppId == AV70long )
				{
					AV66isIn = true;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				AV335GXV40 = (int)(AV335GXV40+1);
			}
		}

		/// <summary>
		/// Sets AV66isIn when AV192SecPolId occurs in AV125SecPolsToImport, using the same
		/// first-match scan over 1-based items.
		/// </summary>
		protected void S241()
		{
			returnInSub = false;
			AV66isIn = false;
			AV336GXV41 = 1;
			while ( AV336GXV41 <= AV125SecPolsToImport.Count )
			{
				// Each item is cast to short before the comparison, so an id outside the short
				// range no longer keeps its value.
				AV88numeric = (short)(AV125SecPolsToImport.GetNumeric(AV336GXV41));
				if ( AV192SecPolId == AV88numeric )
				{
					AV66isIn = true;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				AV336GXV41 = (int)(AV336GXV41+1);
			}
		}

		/// <summary>
		/// Sets AV66isIn when AV193RoleId occurs in AV122RolesToImport; duplicate entries in the
		/// collection do not change the result.
		/// </summary>
		protected void S231()
		{
			returnInSub = false;
			AV66isIn = false;
			AV337GXV42 = 1;
			while ( AV337GXV42 <= AV122RolesToImport.Count )
			{
				AV70long = AV122RolesToImport.GetNumeric(AV337GXV42);
				if ( AV193RoleId == AV70long )
				{
					AV66isIn = true;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				AV337GXV42 = (int)(AV337GXV42+1);
			}
		}

	}
}

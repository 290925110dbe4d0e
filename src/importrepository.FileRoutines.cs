/*
 * Helper routines of a repository import procedure. They cover teardown, rejecting duplicate
 * application permissions, committing, deciding whether an application is updated, reading a
 * delimited input file through the context's FileIO reader, building a key and saving roles. The
 * routines share state held in fields: returnInSub, the error flag AV54Error, the result code
 * AV114res, and AV93PrintMessage, which is set before each call to S161. The file routines expect
 * S171 (open) to run first, then S201 and S211 to step and read, and S181 to close.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API {
	///<summary>
	/// importrepository
	///</summary>
	public partial class importrepository : GXProcedure	{
		/// <summary>
		/// Cursors are closed first; connections are closed only when the procedure runs as the
		/// main program, and then ExitApp runs.
		/// </summary>
		public override void cleanup( ){
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		protected void S361 ( )
		{
			/* 'ADDPERMISSION' Routine */
			returnInSub = false ;
			// Cursor 108 is opened with the permission's repository id, application id and GUID.
			// Any returned row whose trimmed name equals the new permission's trimmed name counts
			// as a duplicate.
			AV160IsDuplicate = false ;
			/* Using cursor P00DJ110 */
			pr_default.execute(108, new Object[] {AV27AppPermission.gxTpr_Repid, AV27AppPermission.gxTpr_Appid, AV27AppPermission.gxTpr_Appprmguid});
			// Status 101 marks the end of the cursor's rows.
			while ( (pr_default.getStatus(108) != 101) )
			{
				A596AppPrmGUID = P00DJ110_A596AppPrmGUID[0] ;
				A131AppId = P00DJ110_A131AppId[0] ;
				A1RepId = P00DJ110_A1RepId[0] ;
				A599AppPrmName = P00DJ110_A599AppPrmName[0] ;
				if ( StringUtil.StrCmp(StringUtil.Trim( A599AppPrmName), StringUtil.Trim( AV27AppPermission.gxTpr_Appprmname)) == 0 )
				{
					AV160IsDuplicate = true ;
					// The loop stops at the first match, and the cursor is closed after the loop
					// either way.
					if (true) break;
				}
				pr_default.readNext(108);
			}
			pr_default.close(108);
			if ( AV160IsDuplicate )
			{
				AV54Error = true ;
				AV93PrintMessage = StringUtil.Format( "Permission %1 duplicate", AV27AppPermission.gxTpr_Appprmname, "", "", "", "", "", "", "", "");
				S2673( ) ;
				if (returnInSub) return;
				// The regex replaces whitespace before a double quote with a bare quote, which
				// compacts the JSON. The result fills {0} in the insert-error template.
				AV93PrintMessage = StringUtil.StringReplace( AV195MSG_INSERT_ERROR, "{0}", GxRegex.Replace( ((GxUserType)AV27AppPermission).ToJSonString(false, true), context.GetMessage( "\\s*\"", ""), "\""));
				S161( ) ;
				if (returnInSub) return;
				return  ;
			}
		}

		protected void S371 ( )
		{
			/* 'COMMIT' Routine */
			returnInSub = false ;
			context.CommitDataStores( "importrepository", pr_default);
			// The flag records that at least one commit has been issued.
			AV65IsCommitSended = true ;
			AV93PrintMessage = "[INF] Commit sent" ;
			S161( ) ;
			if (returnInSub) return;
		}

		protected void S381 ( )
		{
			/* 'ISAPPTOUPDATE' Routine */
			returnInSub = false ;
			AV185MustUpdateApp = false ;
			// With import type "A", every application is updated. Otherwise an entry in the custom
			// list must match AV12AppGUID after trimming and lowercasing, so " ABC" matches "abc",
			// and it must also have Updateapplication set.
			if ( StringUtil.StrCmp(AV37Apps.gxTpr_Importtype, "A") == 0 )
			{
				AV185MustUpdateApp = true ;
				return  ;
			}
			else
			{
				AV353GXV48 = 1 ;
				while ( AV353GXV48 <= AV37Apps.gxTpr_Customimporttype.Count )
				{
					AV165App = ((SdtDP_AppsToImportSDT_App)AV37Apps.gxTpr_Customimporttype.Item(AV353GXV48));
					if ( ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV165App.gxTpr_Guid)), StringUtil.Lower( StringUtil.Trim( AV12AppGUID))) == 0 ) && AV165App.gxTpr_Updateapplication )
					{
						AV185MustUpdateApp = true ;
						return  ;
					}
					AV353GXV48 = (int)(AV353GXV48+1) ;
				}
			}
		}

		protected void S391 ( )
		{
			/* 'CLASSLIBRARYCONTROLLER' Routine */
			returnInSub = false ;
			AV170IsCsharp = false ;
			AV174IsJava = false ;
			// The flag is fixed to C#, so the file routines take the FileIOInstance branch.
			AV170IsCsharp = true ;
		}

		protected void S171 ( )
		{
			/* 'OPENFILE' Routine */
			returnInSub = false ;
			/* Execute user subroutine: 'CLASSLIBRARYCONTROLLER' */
			S391 ();
			if (returnInSub) return;
			AV173LastReadLine = 0 ;
			if ( AV170IsCsharp )
			{
				// The file is opened with a record length of 9999 and a double quote as the string
				// delimiter. The return code is kept in AV114res.
				AV114res = (short)(context.FileIOInstance.dfropen(AV59file_path, 9999, "", "\"", "")) ;
				return  ;
			}
		}

		protected void S181 ( )
		{
			/* 'CLOSEFILE' Routine */
			returnInSub = false ;
			/* Execute user subroutine: 'CLASSLIBRARYCONTROLLER' */
			S391 ();
			if (returnInSub) return;
			if ( AV170IsCsharp )
			{
				AV114res = (short)(context.FileIOInstance.dfrclose()) ;
				return  ;
			}
			else
			{
				if ( AV174IsJava )
				{
					AV114res = 0 ;
				}
			}
		}

		protected void S211 ( )
		{
			/* 'READLINE' Routine */
			returnInSub = false ;
			// The counter rises before the read, so it counts failed reads as well.
			AV173LastReadLine = (long)(AV173LastReadLine+1) ;
			/* Execute user subroutine: 'CLASSLIBRARYCONTROLLER' */
			S391 ();
			if (returnInSub) return;
			if ( AV170IsCsharp )
			{
				GXt_int3 = (short)(context.FileIOInstance.dfrgtxt(out  AV69json, 0)) ;
				AV114res = GXt_int3 ;
				return  ;
			}
		}

		protected void S201 ( )
		{
			/* 'HASNEXTLINE' Routine */
			returnInSub = false ;
			/* Execute user subroutine: 'CLASSLIBRARYCONTROLLER' */
			S391 ();
			if (returnInSub) return;
			if ( AV170IsCsharp )
			{
				AV114res = (short)(context.FileIOInstance.dfrnext()) ;
				return  ;
			}
			else
			{
				if ( AV174IsJava )
				{
					// In this branch, 0 means another line exists and -1 means none.
					AV114res = (short)(AV172HasNextLine ? 0 : -1) ;
				}
			}
		}

		protected void S401 ( )
		{
			/* 'BUILDKEY' Routine */
			returnInSub = false ;
			// Builds the key from 8-character blocks in turn: Key1 characters 1–8, Key2 characters
			// 9–16, Key1 characters 17–24 and Key2 characters 25–32. For example, Key1
			// "AAAAAAAABBBBBBBBCCCCCCCCDDDDDDDD" and Key2 "eeeeeeeeffffffffgggggggghhhhhhhh" give
			// "AAAAAAAAffffffffCCCCCCCChhhhhhhh".
			AV205LocalKey = StringUtil.Substring( AV202Key1, 1, 8) + StringUtil.Trim( "") + StringUtil.Substring( AV203Key2, 9, 8) + StringUtil.Trim( "") + StringUtil.Substring( AV202Key1, 17, 8) + StringUtil.Substring( AV203Key2, 25, 8);
			AV205LocalKey = StringUtil.Substring( AV205LocalKey, 1, 32);
		}

		protected void S411 ( )
		{
			/* 'SAVEROLECONTROLLER' Routine */
			returnInSub = false ;
			// Roles with either of these two GUIDs are not saved. They still reach the id-map
			// update at the end.
			if ( ! ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV115Role.gxTpr_Roleguid)), "ee6c4c2a-909b-4702-8874-3412e3f68c88") == 0 ) && ! ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV115Role.gxTpr_Roleguid)), "ee6c4c2a-909b-4701-8874-3412e3f68c98") == 0 ) )
			{
				((GeneXus.Utils.GxSilentTrnSdt)AV115Role).Save();
				if ( ! ((GeneXus.Utils.GxSilentTrnSdt)AV115Role).Success() )
				{
					AV54Error = true ;
					AV72Messages = ((GeneXus.Utils.GxSilentTrnSdt)AV115Role).GetMessages();
					AV61GAMErrorMessages = 42 ;
					// Only the first message's description is kept before S291 runs.
					AV55ErrorMsg = ((GeneXus.Utils.SdtMessages_Message)AV72Messages.Item(1)).gxTpr_Description;
					S291();
					if (returnInSub) return;
					AV93PrintMessage = StringUtil.StringReplace( AV195MSG_INSERT_ERROR, "{0}", GxRegex.Replace( ((GxUserType)AV115Role).ToJSonString(false, true), context.GetMessage( "\\s*\"", ""), "\""));
					S161( ) ;
					if (returnInSub) return;
				}
				else
				{
					// Both the insert counter and the running total counter are incremented.
					AV175InsRegistersCount = (long)(AV175InsRegistersCount+1) ;
					AV188InsRegistersTotalCount = (long)(AV188InsRegistersTotalCount+1) ;
					AV93PrintMessage = StringUtil.StringReplace( AV176MSG_INSERT, "{0}", GxRegex.Replace( ((GxUserType)AV115Role).ToJSonString(false, true), context.GetMessage( "\\s*\"", ""), "\""));
					S161( ) ;
					if (returnInSub) return;
				}
			}
			// This runs for every role, whether it was skipped, saved or failed.
			AV53DP_IdMap_Map.gxTpr_Newvalue = AV115Role.gxTpr_Roleid ;
		}

	}
}

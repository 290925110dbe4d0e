/*
 * Saves a user's attribute rows (UserAtt) and each attribute's multi-value rows
 * (UserAttMultiValue) as two nested levels of one transaction object, through the shared
 * pr_default cursors. Insert, Update and Delete at both levels follow the same gated pipeline:
 * validate hooks, extended-table checks, an optimistic-concurrency re-read, the write cursor, then
 * flagging the table in the smart cache. Any step that leaves AnyError nonzero skips the later
 * steps. The class-wide Gx_mode string ("INS", "UPD", "DLT", "DSP") selects the operation, and the
 * A*, Z* and n* fields hold current values, last-read snapshots and null flags shared by every
 * method. ProcessNestedLevel05146 walks the multi-value collection of the attribute at
 * nGXsfl_145_idx in bcUser and writes each row's result back into that collection.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Printer;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cache;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
	public partial class user_bc : GxSilentTrn, IGxSilentTrn
	{
		/// <summary>
		/// Skipped in insert mode because no stored row exists yet. Otherwise it re-reads the
		/// attribute row by user GUID and attribute id and compares it with the Z snapshot taken at
		/// load, so a concurrent edit stops the caller through AnyError = 1.
		/// </summary>
		protected void CheckOptimisticConcurrency05145( )
		{
			if ( ( IsIns() ) )
			{
			}
			else
			{
				/* Using cursor BC00057 */
				pr_default.execute(2, new Object[] {A286UserGUID, A68UserAttId});
				// Status 103 from the re-read is reported as a locked record.
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UserAtt"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// A missing row (status 101) counts as changed, just like a differing value. For
				// example, Z71UserAttVal "a" against a stored "b" gives a nonzero StrCmp and
				// raises RecordWasChanged.
				if ( (pr_default.getStatus(2) == 101) || ( Z70UserAttIsMV != BC00054_A70UserAttIsMV[0] ) || ( StringUtil.StrCmp(Z1123UserAttToken, BC00054_A1123UserAttToken[0]) != 0 ) || ( StringUtil.StrCmp(Z71UserAttVal, BC00054_A71UserAttVal[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"UserAtt"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Each step runs only while AnyError is still 0. The nested multi-value rows are processed
		/// through ProcessLevel05145 only after the attribute row itself has been inserted.
		/// </summary>
		protected void Insert05145( )
		{
			BeforeValidate05145( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable05145( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM05145( 0) ;
				CheckOptimisticConcurrency05145( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm05145( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert05145( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC00058 */
							pr_default.execute(20, new Object[] {A286UserGUID, A68UserAttId, A70UserAttIsMV, n1123UserAttToken, A1123UserAttToken, n71UserAttVal, A71UserAttVal});
							pr_default.close(20);
							// The cache is flagged before the status is inspected, so it is
							// flagged whether or not the insert succeeded.
							pr_default.SmartCacheProvider.SetUpdated("UserAtt");
							// Status 1 after the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(20) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
							}
							if ( AnyError == 0 )
							{
								/* Save parent does not have deferred calls */
								ProcessLevel05145( ) ;
								if ( AnyError == 0 )
								{
									/* Start of After( level) rules */
									/* Before Complete rules */
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// Reached only when the concurrency check set an error, which can happen here
					// only if Gx_mode is not "INS".
					Load05145( ) ;
				}
				// Closes the concurrency cursor when not inserting, and clears the redirect state
				// on error.
				EndLevel05145( ) ;
			}
			CloseExtendedTableCursors05145( ) ;
		}

		/// <summary>
		/// Mirrors Insert05145 with the update cursor. After a successful write it processes the
		/// nested level and then re-reads the row, so the A fields and Z snapshot match what is
		/// stored.
		/// </summary>
		protected void Update05145( )
		{
			BeforeValidate05145( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable05145( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency05145( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm05145( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate05145( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC00059 */
							pr_default.execute(21, new Object[] {A70UserAttIsMV, n1123UserAttToken, A1123UserAttToken, n71UserAttVal, A71UserAttVal, A286UserGUID, A68UserAttId});
							pr_default.close(21);
							pr_default.SmartCacheProvider.SetUpdated("UserAtt");
							// A lock status leaves AnyError at 1, so the check after
							// DeferredUpdate05145 also adds the unexpected-error message.
							if ( (pr_default.getStatus(21) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UserAtt"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate05145( ) ;
							if ( AnyError == 0 )
							{
								/* Save parent does not have deferred calls */
								if ( AnyError == 0 )
								{
									/* Start of After( level) rules */
									/* Before Complete rules */
									ProcessLevel05145( ) ;
									if ( AnyError == 0 )
									{
										getByPrimaryKey05145( ) ;
									}
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel05145( ) ;
			}
			CloseExtendedTableCursors05145( ) ;
		}

		protected void DeferredUpdate05145( )
		{
		}

		/// <summary>
		/// Forces delete mode. The scan below removes every multi-value row of this attribute
		/// before the attribute row itself is deleted, so child rows are gone first.
		/// </summary>
		protected void Delete05145( )
		{
			Gx_mode = "DLT";
			BeforeValidate05145( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency05145( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls05145( ) ;
				AfterConfirm05145( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete05145( ) ;
					if ( AnyError == 0 )
					{
						/* Start of After( delete) rules */
						/* End of After( delete) rules */
						ScanKeyStart05146( ) ;
						// ScanKeyNext05146 resets RcdFound146 and ScanKeyLoad05146 sets it back to
						// 1 only when another row was read, so the loop ends after the last child
						// row.
						while ( RcdFound146 != 0 )
						{
							getByPrimaryKey05146( ) ;
							Delete05146( ) ;
							ScanKeyNext05146( ) ;
						}
						ScanKeyEnd05146( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000510 */
							pr_default.execute(22, new Object[] {A286UserGUID, A68UserAttId});
							pr_default.close(22);
							pr_default.SmartCacheProvider.SetUpdated("UserAtt");
							if ( AnyError != 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
			}
			// EndLevel05145 must run in "DLT" mode so its non-insert branch closes cursor 2. The
			// caller's mode is restored afterwards.
			sMode145 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel05145( ) ;
			Gx_mode = sMode145;
		}

		protected void OnDeleteControls05145( )
		{
			standaloneModal05145( ) ;
		}

		/// <summary>
		/// Makes two passes over the current attribute's multi-value collection. The first pass
		/// writes each row to the database. The second pass runs only if there were no errors; it
		/// removes deleted rows from the collection and refreshes the rest from storage.
		/// </summary>
		protected void ProcessNestedLevel05146( )
		{
			// ReadRow05146 increments the index before reading, so items are addressed 1..Count.
			// With Count = 2, the loop reads items 1 and 2 and stops when the index reaches 2.
			nGXsfl_146_idx = 0;
			while ( nGXsfl_146_idx < ((SdtUser_Attribute)bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx)).gxTpr_Multivalue.Count )
			{
				ReadRow05146( ) ;
				// A row with a blank mode falls back to "INS" when RcdFound146 is 0 and to "UPD"
				// otherwise.
				if ( StringUtil.Len( StringUtil.RTrim( Gx_mode)) == 0 )
				{
					if ( RcdFound146 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// An insert-mode row is written only when nIsMod_146 is nonzero. Rows in any other
				// mode always go through.
				if ( ! IsIns() || ( nIsMod_146 != 0 ) )
				{
					standaloneNotModal05146( ) ;
					if ( IsIns( )  )
					{
						Gx_mode = "INS";
						Insert05146( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete05146( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update05146( ) ;
						}
					}
				}
				KeyVarsToRow146( ((SdtUser_Attribute)bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx)).gxTpr_Multivalue.Item(nGXsfl_146_idx));
			}
			// Runs only if the whole first pass succeeded, so the collection is not trimmed after
			// a failed write.
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_146_idx = 0;
				while ( nGXsfl_146_idx < ((SdtUser_Attribute)bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx)).gxTpr_Multivalue.Count )
				{
					ReadRow05146( ) ;
					if ( StringUtil.Len( StringUtil.RTrim( Gx_mode)) == 0 )
					{
						if ( RcdFound146 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					if ( IsDlt( ) )
					{
						((SdtUser_Attribute)bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx)).gxTpr_Multivalue.RemoveElement(nGXsfl_146_idx);
						// Steps back one place so the next increment lands on the element that
						// shifted into the removed slot. With Count = 3, removing item 2 sets the
						// index to 1, and the next read is the old item 3 at position 2.
						nGXsfl_146_idx = (int)(nGXsfl_146_idx-1);
					}
					else
					{
						// Re-reads the stored row and copies it into the collection item, which is
						// then marked as an update.
						Gx_mode = "UPD";
						getByPrimaryKey05146( ) ;
						VarsToRow146( ((SdtUser_Attribute)bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx)).gxTpr_Multivalue.Item(nGXsfl_146_idx));
					}
				}
			}
			/* Start of After( level) rules */
			/* End of After( level) rules */
			InitAll05146( ) ;
			if ( AnyError != 0 )
			{
			}
			// Resets the per-level flags so the next attribute's rows start clean.
			nRcdExists_146 = 0;
			nIsMod_146 = 0;
			Gxremove146 = 0;
		}

		/// <summary>
		/// Child rows overwrite Gx_mode one row at a time. Saving and restoring it keeps the
		/// parent's later steps, such as EndLevel05145, working in the parent's own mode.
		/// </summary>
		protected void ProcessLevel05145( )
		{
			/* Save parent mode. */
			sMode145 = Gx_mode;
			ProcessNestedLevel05146( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode145;
		}

		/// <summary>
		/// Cursor 2 is opened by the concurrency check only outside insert mode, hence the guarded
		/// close. On error it clears context.wjLoc and context.nUserReturn.
		/// </summary>
		protected void EndLevel05145( )
		{
			if ( ! IsIns() )
			{
				pr_default.close(2);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 23 over all attribute rows of the user GUID and loads the first one.
		/// RcdFound145 is 1 only when a row was read. Call ScanKeyNext05145 to advance and
		/// ScanKeyEnd05145 to close the cursor.
		/// </summary>
		public void ScanKeyStart05145( )
		{
			/* Using cursor BC000525 */
			pr_default.execute(23, new Object[] {A286UserGUID});
			RcdFound145 = 0;
			if ( (pr_default.getStatus(23) != 101) )
			{
				RcdFound145 = 1;
				A68UserAttId = BC000525_A68UserAttId[0];
				A70UserAttIsMV = BC000525_A70UserAttIsMV[0];
				A1123UserAttToken = BC000525_A1123UserAttToken[0];
				n1123UserAttToken = BC000525_n1123UserAttToken[0];
				A71UserAttVal = BC000525_A71UserAttVal[0];
				n71UserAttVal = BC000525_n71UserAttVal[0];
			}
			/* Load Subordinate Levels */
		}

		protected void ScanKeyNext05145( )
		{
			pr_default.readNext(23);
			RcdFound145 = 0;
			ScanKeyLoad05145( ) ;
		}

		/// <summary>
		/// Copies the current cursor row while in "DSP" mode, then restores the caller's mode.
		/// </summary>
		protected void ScanKeyLoad05145( )
		{
			sMode145 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(23) != 101) )
			{
				RcdFound145 = 1;
				A68UserAttId = BC000525_A68UserAttId[0];
				A70UserAttIsMV = BC000525_A70UserAttIsMV[0];
				A1123UserAttToken = BC000525_A1123UserAttToken[0];
				n1123UserAttToken = BC000525_n1123UserAttToken[0];
				A71UserAttVal = BC000525_A71UserAttVal[0];
				n71UserAttVal = BC000525_n71UserAttVal[0];
			}
			Gx_mode = sMode145;
		}

		protected void ScanKeyEnd05145( )
		{
			pr_default.close(23);
		}

		/// <summary>
		/// The rule hooks here are empty. Callers check AnyError right after each one, so a rule
		/// that sets it stops the pipeline.
		/// </summary>
		protected void AfterConfirm05145( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert05145( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate05145( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete05145( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete05145( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate05145( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes05145( )
		{
		}

		/// <summary>
		/// Keeps the Z snapshot used by the concurrency check. A code of 42 or 0 copies only the
		/// value, while -42 also copies the three key fields after a full load.
		/// </summary>
		protected void ZM05146( short GX_JID )
		{
			if ( ( GX_JID == 42 ) || ( GX_JID == 0 ) )
			{
				Z73UserAttMVVal = A73UserAttMVVal;
			}
			if ( GX_JID == -42 )
			{
				Z286UserGUID = A286UserGUID;
				Z68UserAttId = A68UserAttId;
				Z72UserAttMVId = A72UserAttMVId;
				Z73UserAttMVVal = A73UserAttMVVal;
			}
		}

		protected void standaloneNotModal05146( )
		{
		}

		protected void standaloneModal05146( )
		{
		}

		/// <summary>
		/// Leaves RcdFound146 unchanged when no row is read. On a hit it sets RcdFound146 to 1 and
		/// snapshots the row through ZM05146(-42).
		/// </summary>
		protected void Load05146( )
		{
			/* Using cursor BC000526 */
			pr_default.execute(24, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId});
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound146 = 1;
				A73UserAttMVVal = BC000526_A73UserAttMVVal[0];
				n73UserAttMVVal = BC000526_n73UserAttMVVal[0];
				ZM05146(-42) ;
			}
			pr_default.close(24);
			OnLoadActions05146( ) ;
		}

		protected void OnLoadActions05146( )
		{
		}

		/// <summary>
		/// Sets Gx_BScreen to 1 only around standaloneModal05146, and clears nIsDirty_146.
		/// </summary>
		protected void CheckExtendedTable05146( )
		{
			nIsDirty_146 = 0;
			Gx_BScreen = 1;
			standaloneModal05146( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors05146( )
		{
		}

		protected void enableDisable05146( )
		{
		}

		/// <summary>
		/// Only tests whether the three-part key exists, setting RcdFound146 to 1 or 0. No fields
		/// are loaded.
		/// </summary>
		protected void GetKey05146( )
		{
			/* Using cursor BC000527 */
			pr_default.execute(25, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId});
			if ( (pr_default.getStatus(25) != 101) )
			{
				RcdFound146 = 1;
			}
			else
			{
				RcdFound146 = 0;
			}
			pr_default.close(25);
		}

		/// <summary>
		/// On a hit, ZM05146(42) runs before the new value is assigned, so Z73 first receives the
		/// old A73. Load05146 then re-reads the row and ZM05146(-42) overwrites the snapshot with
		/// the stored value. On a miss, only the non-key fields are cleared.
		/// </summary>
		protected void getByPrimaryKey05146( )
		{
			/* Using cursor BC00053 */
			pr_default.execute(1, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM05146(42) ;
				RcdFound146 = 1;
				InitializeNonKey05146( ) ;
				A72UserAttMVId = BC00053_A72UserAttMVId[0];
				A73UserAttMVVal = BC00053_A73UserAttMVVal[0];
				n73UserAttMVVal = BC00053_n73UserAttMVVal[0];
				Z286UserGUID = A286UserGUID;
				Z68UserAttId = A68UserAttId;
				Z72UserAttMVId = A72UserAttMVId;
				sMode146 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal05146( ) ;
				Load05146( ) ;
				Gx_mode = sMode146;
			}
			else
			{
				RcdFound146 = 0;
				InitializeNonKey05146( ) ;
				sMode146 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal05146( ) ;
				Gx_mode = sMode146;
			}
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes05146( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Same rule as the attribute level, but only the multi-value's value is compared with its
		/// snapshot.
		/// </summary>
		protected void CheckOptimisticConcurrency05146( )
		{
			if ( ( IsIns() ) )
			{
			}
			else
			{
				/* Using cursor BC00052 */
				pr_default.execute(0, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UserAttMultiValue"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z73UserAttMVVal, BC00052_A73UserAttMVVal[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"UserAttMultiValue"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Same gated pipeline as Insert05145, but with no further nested level to process.
		/// </summary>
		protected void Insert05146( )
		{
			BeforeValidate05146( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable05146( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM05146(0) ;
				CheckOptimisticConcurrency05146( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm05146( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert05146( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000528 */
							pr_default.execute(26, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId, n73UserAttMVVal, A73UserAttMVVal});
							pr_default.close(26);
							pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue");
							// Status 1 after the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(26) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Save parent does not have deferred calls */
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// Runs only when the concurrency check failed.
					Load05146( ) ;
				}
				EndLevel05146( ) ;
			}
			CloseExtendedTableCursors05146( ) ;
		}

		protected void Update05146( )
		{
			BeforeValidate05146( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable05146( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency05146( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm05146( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate05146( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000529 */
							pr_default.execute(27, new Object[] {n73UserAttMVVal, A73UserAttMVVal, A286UserGUID, A68UserAttId, A72UserAttMVId});
							pr_default.close(27);
							pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue");
							// A lock status leaves AnyError at 1, so the later check also adds the
							// unexpected-error message.
							if ( (pr_default.getStatus(27) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UserAttMultiValue"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate05146( ) ;
							if ( AnyError == 0 )
							{
								/* Save parent does not have deferred calls */
								if ( AnyError == 0 )
								{
									// Re-reads so the A fields and Z snapshot reflect the stored
									// row.
									getByPrimaryKey05146( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel05146( ) ;
			}
			CloseExtendedTableCursors05146( ) ;
		}

		protected void DeferredUpdate05146( )
		{
		}

		/// <summary>
		/// Deletes a single multi-value row by its three-part key after the concurrency check.
		/// </summary>
		protected void Delete05146( )
		{
			Gx_mode = "DLT";
			BeforeValidate05146( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency05146( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls05146( ) ;
				AfterConfirm05146( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete05146( ) ;
					if ( AnyError == 0 )
					{
						/* Start of After( delete) rules */
						/* End of After( delete) rules */
						/* Using cursor BC000530 */
						pr_default.execute(28, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId});
						pr_default.close(28);
						pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue");
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode146 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel05146( ) ;
			Gx_mode = sMode146;
		}

		protected void OnDeleteControls05146( )
		{
			standaloneModal05146( ) ;
		}

		/// <summary>
		/// Cursor 0 is opened by CheckOptimisticConcurrency05146 only outside insert mode, hence
		/// the guarded close.
		/// </summary>
		protected void EndLevel05146( )
		{
			if ( ! IsIns() )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 29 over every multi-value of the current user and attribute. Delete05145
		/// uses this scan to find the child rows to remove.
		/// </summary>
		public void ScanKeyStart05146( )
		{
			/* Using cursor BC000531 */
			pr_default.execute(29, new Object[] {A286UserGUID, A68UserAttId});
			RcdFound146 = 0;
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound146 = 1;
				A72UserAttMVId = BC000531_A72UserAttMVId[0];
				A73UserAttMVVal = BC000531_A73UserAttMVVal[0];
				n73UserAttMVVal = BC000531_n73UserAttMVVal[0];
			}
			/* Load Subordinate Levels */
		}

		protected void ScanKeyNext05146( )
		{
			pr_default.readNext(29);
			RcdFound146 = 0;
			ScanKeyLoad05146( ) ;
		}

		protected void ScanKeyLoad05146( )
		{
			sMode146 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound146 = 1;
				A72UserAttMVId = BC000531_A72UserAttMVId[0];
				A73UserAttMVVal = BC000531_A73UserAttMVVal[0];
				n73UserAttMVVal = BC000531_n73UserAttMVVal[0];
			}
			Gx_mode = sMode146;
		}

		protected void ScanKeyEnd05146( )
		{
			pr_default.close(29);
		}

		protected void AfterConfirm05146( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert05146( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate05146( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete05146( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete05146( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate05146( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes05146( )
		{
		}

		protected void send_integrity_lvl_hashes05146( )
		{
		}

		protected void send_integrity_lvl_hashes05145( )
		{
		}

		protected void send_integrity_lvl_hashes05142( )
		{
		}

		/// <summary>
		/// Copies the user-level fields into bcUser.
		/// </summary>
		protected void AddRow05142( )
		{
			VarsToRow142( bcUser) ;
		}

		protected void ReadRow05142( )
		{
			RowToVars142( bcUser, 1) ;
		}

		/// <summary>
		/// Appends a new attribute item built from the current fields, marked "UPD" with Modified =
		/// 0.
		/// </summary>
		protected void AddRow05145( )
		{
			SdtUser_Attribute obj145;
			obj145 = new SdtUser_Attribute(context);
			VarsToRow145( obj145) ;
			bcUser.gxTpr_Attribute.Add(obj145, 0);
			obj145.gxTpr_Mode = "UPD";
			obj145.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Pre-increments nGXsfl_145_idx, so attribute items are addressed starting at 1.
		/// </summary>
		protected void ReadRow05145( )
		{
			nGXsfl_145_idx = (int)(nGXsfl_145_idx+1);
			RowToVars145( ((SdtUser_Attribute)bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx)), 1) ;
		}

		/// <summary>
		/// Appends to the multi-value collection of the attribute at nGXsfl_145_idx, so that index
		/// must already point at the right attribute.
		/// </summary>
		protected void AddRow05146( )
		{
			SdtUser_Attribute_MultiValue obj146;
			obj146 = new SdtUser_Attribute_MultiValue(context);
			VarsToRow146( obj146) ;
			((SdtUser_Attribute)bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx)).gxTpr_Multivalue.Add(obj146, 0);
			obj146.gxTpr_Mode = "UPD";
			obj146.gxTpr_Modified = 0;
		}

		protected void ReadRow05146( )
		{
			nGXsfl_146_idx = (int)(nGXsfl_146_idx+1);
			RowToVars146( ((SdtUser_Attribute)bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx)).gxTpr_Multivalue.Item(nGXsfl_146_idx), 1) ;
		}

		/// <summary>
		/// Clears every non-key user field (empty strings, DateTime.MinValue, zero, null flags
		/// false) and applies defaults such as gender "N" and UserDataReqComplete true. AV25Now is
		/// reset to MinValue first, so the creation date and last password change both get
		/// MinValue, and UserCreUser gets the empty AV27UserGUIDLoged.
		/// </summary>
		protected void InitializeNonKey05142( )
		{
			AV25Now = (DateTime)(DateTime.MinValue);
			AV27UserGUIDLoged = "";
			A40UserName = "";
			A943UserUpdUser = "";
			n943UserUpdUser = false;
			A724UserLogin = "";
			A437UserNameSpace = "";
			A358UserAutTypeName = "";
			A42UserExtId = "";
			n42UserExtId = false;
			A41UserEMail = "";
			A51UserPwd = "";
			A43UserFirstName = "";
			n43UserFirstName = false;
			A44UserLastName = "";
			n44UserLastName = false;
			A46UserBirthday = DateTime.MinValue;
			n46UserBirthday = false;
			A289UserPhoto = "";
			n289UserPhoto = false;
			A40000UserPhoto_GXI = "";
			n40000UserPhoto_GXI = false;
			A1036UserURLImage = "";
			n1036UserURLImage = false;
			A1037UserURLProf = "";
			n1037UserURLProf = false;
			A513UserPhone = "";
			n513UserPhone = false;
			A514UserAddress = "";
			n514UserAddress = false;
			A515UserAddress2 = "";
			n515UserAddress2 = false;
			A516UserCity = "";
			n516UserCity = false;
			A517UserState = "";
			n517UserState = false;
			A510CountryId = "";
			n510CountryId = false;
			A509UserPostCode = "";
			n509UserPostCode = false;
			A518UserLng = "";
			n518UserLng = false;
			A512UserTimeZone = "";
			n512UserTimeZone = false;
			A546UserBlkLastDate = DateTime.MinValue;
			n546UserBlkLastDate = false;
			A54UserActKey = "";
			n54UserActKey = false;
			A55UserActDate = DateTime.MinValue;
			n55UserActDate = false;
			A256UserRecPwdKey = "";
			n256UserRecPwdKey = false;
			A500UserRecPwdKeyExp = DateTime.MinValue;
			n500UserRecPwdKeyExp = false;
			A1160UserRecPwdKeyDailyNumber = 0;
			n1160UserRecPwdKeyDailyNumber = false;
			A1161UserRecPwdKeyMonthNumber = 0;
			n1161UserRecPwdKeyMonthNumber = false;
			A1162UserRecPwdKeyLastDate = DateTime.MinValue;
			n1162UserRecPwdKeyLastDate = false;
			A739UserDateLastAuth = DateTime.MinValue;
			n739UserDateLastAuth = false;
			A1042UserDataReqCompleteKey = "";
			n1042UserDataReqCompleteKey = false;
			A1102UserPwdEncryption = "";
			n1102UserPwdEncryption = false;
			A1154UserEnableTwoFactorAuth = false;
			n1154UserEnableTwoFactorAuth = false;
			A1140UserOTPNumberLocked = 0;
			n1140UserOTPNumberLocked = false;
			A1153UserOTPLastLockedDate = DateTime.MinValue;
			n1153UserOTPLastLockedDate = false;
			A1143UserOTPDailyNumberCodes = 0;
			n1143UserOTPDailyNumberCodes = false;
			A1156UserOTPLastDateRequestCode = DateTime.MinValue;
			n1156UserOTPLastDateRequestCode = false;
			A1149UserOTPFailedAttempts = 0;
			n1149UserOTPFailedAttempts = false;
			A1163UserTOTPEnable = false;
			n1163UserTOTPEnable = false;
			A1159UserTOTPSecretKey = "";
			n1159UserTOTPSecretKey = false;
			A1141UserFailedLoginAttempts = 0;
			n1141UserFailedLoginAttempts = false;
			A1155UserLastFailedLoginAttempt = DateTime.MinValue;
			n1155UserLastFailedLoginAttempt = false;
			A942UserUpdDate = DateTime.MinValue;
			n942UserUpdDate = false;
			A941UserCreUser = AV27UserGUIDLoged;
			n941UserCreUser = false;
			A45UserGender = "N";
			A50UserNotRcvInf = false;
			A59UserIsBlk = false;
			A53UserIsAct = false;
			A57UserNotChgPwd = false;
			A56UserChgPwdNexLog = false;
			A58UserPwdNevExp = false;
			A52UserDateLastChgPwd = AV25Now;
			n52UserDateLastChgPwd = false;
			A1041UserDataReqComplete = true;
			A1040UserIsDevice = false;
			A39UserIsDlt = false;
			A940UserCreDate = AV25Now;
			n940UserCreDate = false;
			// O59UserIsBlk keeps the blocked flag as it was at initialization.
			O59UserIsBlk = A59UserIsBlk;
			Z40UserName = "";
			Z941UserCreUser = "";
			Z943UserUpdUser = "";
			Z437UserNameSpace = "";
			Z358UserAutTypeName = "";
			Z42UserExtId = "";
			Z41UserEMail = "";
			Z51UserPwd = "";
			Z43UserFirstName = "";
			Z44UserLastName = "";
			Z46UserBirthday = DateTime.MinValue;
			Z45UserGender = "";
			Z1036UserURLImage = "";
			Z1037UserURLProf = "";
			Z513UserPhone = "";
			Z514UserAddress = "";
			Z515UserAddress2 = "";
			Z516UserCity = "";
			Z517UserState = "";
			Z509UserPostCode = "";
			Z518UserLng = "";
			Z512UserTimeZone = "";
			Z50UserNotRcvInf = false;
			Z59UserIsBlk = false;
			Z546UserBlkLastDate = DateTime.MinValue;
			Z53UserIsAct = false;
			Z54UserActKey = "";
			Z55UserActDate = DateTime.MinValue;
			Z57UserNotChgPwd = false;
			Z56UserChgPwdNexLog = false;
			Z58UserPwdNevExp = false;
			Z256UserRecPwdKey = "";
			Z500UserRecPwdKeyExp = DateTime.MinValue;
			Z1160UserRecPwdKeyDailyNumber = 0;
			Z1161UserRecPwdKeyMonthNumber = 0;
			Z1162UserRecPwdKeyLastDate = DateTime.MinValue;
			Z52UserDateLastChgPwd = DateTime.MinValue;
			Z739UserDateLastAuth = DateTime.MinValue;
			Z1041UserDataReqComplete = false;
			Z1042UserDataReqCompleteKey = "";
			Z1040UserIsDevice = false;
			Z39UserIsDlt = false;
			Z1102UserPwdEncryption = "";
			Z1154UserEnableTwoFactorAuth = false;
			Z1140UserOTPNumberLocked = 0;
			Z1153UserOTPLastLockedDate = DateTime.MinValue;
			Z1143UserOTPDailyNumberCodes = 0;
			Z1156UserOTPLastDateRequestCode = DateTime.MinValue;
			Z1149UserOTPFailedAttempts = 0;
			Z1163UserTOTPEnable = false;
			Z1159UserTOTPSecretKey = "";
			Z1141UserFailedLoginAttempts = 0;
			Z1155UserLastFailedLoginAttempt = DateTime.MinValue;
			Z940UserCreDate = DateTime.MinValue;
			Z942UserUpdDate = DateTime.MinValue;
			Z510CountryId = "";
		}

		/// <summary>
		/// Generates a fresh user GUID key before resetting the other fields.
		/// </summary>
		protected void InitAll05142( )
		{
			A286UserGUID = new gamgenerateguid(context).executeUdp( );
			InitializeNonKey05142( ) ;
		}

		/// <summary>
		/// Restores insert-time values from the i-prefixed fields into the current fields, clearing
		/// the null flags of the nullable ones.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A941UserCreUser = i941UserCreUser;
			n941UserCreUser = false;
			A1040UserIsDevice = i1040UserIsDevice;
			A1041UserDataReqComplete = i1041UserDataReqComplete;
			A53UserIsAct = i53UserIsAct;
			A50UserNotRcvInf = i50UserNotRcvInf;
			A940UserCreDate = i940UserCreDate;
			n940UserCreDate = false;
			A45UserGender = i45UserGender;
			A59UserIsBlk = i59UserIsBlk;
			A39UserIsDlt = i39UserIsDlt;
			A57UserNotChgPwd = i57UserNotChgPwd;
			A56UserChgPwdNexLog = i56UserChgPwdNexLog;
			A58UserPwdNevExp = i58UserPwdNevExp;
			A52UserDateLastChgPwd = i52UserDateLastChgPwd;
			n52UserDateLastChgPwd = false;
		}

		/// <summary>
		/// Clears the attribute's non-key values and their snapshot. A68UserAttId is left alone;
		/// InitAll05145 clears it too.
		/// </summary>
		protected void InitializeNonKey05145( )
		{
			A1123UserAttToken = "";
			n1123UserAttToken = false;
			A71UserAttVal = "";
			n71UserAttVal = false;
			A70UserAttIsMV = false;
			Z70UserAttIsMV = false;
			Z1123UserAttToken = "";
			Z71UserAttVal = "";
		}

		protected void InitAll05145( )
		{
			A68UserAttId = "";
			InitializeNonKey05145( ) ;
		}

		/// <summary>
		/// Restores only the multi-value flag from its insert-time copy.
		/// </summary>
		protected void StandaloneModalInsert05145( )
		{
			A70UserAttIsMV = i70UserAttIsMV;
		}

		/// <summary>
		/// Clears the multi-value's value and its snapshot. InitAll05146 also clears the key
		/// A72UserAttMVId.
		/// </summary>
		protected void InitializeNonKey05146( )
		{
			A73UserAttMVVal = "";
			n73UserAttMVVal = false;
			Z73UserAttMVVal = "";
		}

		protected void InitAll05146( )
		{
			A72UserAttMVId = "";
			InitializeNonKey05146( ) ;
		}

		protected void StandaloneModalInsert05146( )
		{
		}

		/// <summary>
		/// These four predicates each compare Gx_mode with one literal using StringUtil.StrCmp.
		/// Every step above branches on them.
		/// </summary>
		protected bool IsIns( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				return true;
			}
			return false;
		}

		protected bool IsDlt( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				return true;
			}
			return false;
		}

		protected bool IsUpd( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				return true;
			}
			return false;
		}

		protected bool IsDsp( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				return true;
			}
			return false;
		}

	}
}

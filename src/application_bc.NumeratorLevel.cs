/*
 * Handles the numerator rows of an application record and the scan over its property rows. The
 * numerator rows are keyed by repository id, application id and numerator id. The file also sets
 * field defaults and copies application fields into an SdtApplication object. Insert0Q123,
 * Update0Q123 and Delete0Q123 share one pattern: each runs the checks and rule hooks, continuing
 * only while AnyError stays 0, then executes a cursor through pr_default and flags ApplicationNum
 * in the smart cache. Z-prefixed fields hold the values last read, so that
 * CheckOptimisticConcurrency0Q123 can compare them with the stored row, while Gx_mode carries the
 * current operation. A scan needs ScanKeyStart first, then ScanKeyNext for each further row, then
 * ScanKeyEnd to close its cursor.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
  public partial class application_bc : GxSilentTrn, IGxSilentTrn
  {
    /// <summary>
    /// Opens cursor 48, filtered by repository and application id, and copies the first property
    /// row into the A fields. RcdFound138 becomes 1 only when the status is not 101. The cursor
    /// stays open for ScanKeyNext0Q138 until ScanKeyEnd0Q138 closes it.
    /// </summary>
    public void ScanKeyStart0Q138( )
    {
      /* Using cursor BC000Q50 */
      pr_default.execute(48, new Object[] {A1RepId, A131AppId});
      RcdFound138 = 0;
      if ( (pr_default.getStatus(48) != 101) )
      {
        RcdFound138 = 1;
        A345AppPropId = BC000Q50_A345AppPropId[0];
        A699AppPropToken = BC000Q50_A699AppPropToken[0];
        A347AppPropValue = BC000Q50_A347AppPropValue[0];
        // The null flag of the value column is copied along with the value, so that a null value
        // can be told apart from an empty string.
        n347AppPropValue = BC000Q50_n347AppPropValue[0];
      }
    }

    /// <summary>
    /// Advances the cursor opened by ScanKeyStart0Q138. RcdFound138 is cleared before the reload,
    /// so it stays 0 once readNext runs past the last row.
    /// </summary>
    protected void ScanKeyNext0Q138( )
    {
      /* Scan next routine */
      pr_default.readNext(48);
      RcdFound138 = 0;
      ScanKeyLoad0Q138( ) ;
    }

    protected void ScanKeyLoad0Q138( )
    {
      // The caller's mode is saved and switched to DSP only while the row is copied, then restored
      // on the last line, so an INS, UPD or DLT operation in progress keeps its mode.
      sMode138 = Gx_mode;
      Gx_mode = "DSP";
      if ( (pr_default.getStatus(48) != 101) )
      {
        RcdFound138 = 1;
        A345AppPropId = BC000Q50_A345AppPropId[0];
        A699AppPropToken = BC000Q50_A699AppPropToken[0];
        A347AppPropValue = BC000Q50_A347AppPropValue[0];
        n347AppPropValue = BC000Q50_n347AppPropValue[0];
      }
      Gx_mode = sMode138;
    }

    protected void ScanKeyEnd0Q138( )
    {
      // Releases cursor 48; it has to be called after every scan started with ScanKeyStart0Q138,
      // because neither the start nor the next routine closes it.
      pr_default.close(48);
    }

    protected void AfterConfirm0Q138( )
    {
      /* After Confirm Rules */
    }

    protected void BeforeInsert0Q138( )
    {
      /* Before Insert Rules */
    }

    protected void BeforeUpdate0Q138( )
    {
      /* Before Update Rules */
    }

    protected void BeforeDelete0Q138( )
    {
      /* Before Delete Rules */
    }

    protected void BeforeComplete0Q138( )
    {
      /* Before Complete Rules */
    }

    protected void BeforeValidate0Q138( )
    {
      /* Before Validate Rules */
    }

    protected void DisableAttributes0Q138( )
    {
    }

    protected void send_integrity_lvl_hashes0Q138( )
    {
    }

    /// <summary>
    /// Copies the current A values into the Z snapshot. A GX_JID of 33 or 0 copies only the two
    /// non-key fields, while -33 also copies the three key fields; any other value copies nothing.
    /// For example, ZM0Q123(-33) after a fetch with AppNumLast 7 sets Z678AppNumLast to 7 and
    /// Z677AppNumId to the fetched id.
    /// </summary>
    protected void ZM0Q123( short GX_JID )
    {
      if ( ( GX_JID == 33 ) || ( GX_JID == 0 ) )
      {
        Z678AppNumLast = A678AppNumLast;
        Z679AppNumDate = A679AppNumDate;
      }
      if ( GX_JID == -33 )
      {
        Z131AppId = A131AppId;
        Z677AppNumId = A677AppNumId;
        Z678AppNumLast = A678AppNumLast;
        Z679AppNumDate = A679AppNumDate;
        Z1RepId = A1RepId;
      }
    }

    protected void standaloneNotModal0Q123( )
    {
    }

    protected void standaloneModal0Q123( )
    {
    }

    /// <summary>
    /// Fetches the non-key fields for the full key through cursor 49. On a hit it sets RcdFound123
    /// and refreshes every Z field through ZM0Q123(-33). On a miss the A fields and RcdFound123
    /// keep whatever they held before the call.
    /// </summary>
    protected void Load0Q123( )
    {
      /* Using cursor BC000Q51 */
      pr_default.execute(49, new Object[] {A1RepId, A131AppId, A677AppNumId});
      if ( (pr_default.getStatus(49) != 101) )
      {
        RcdFound123 = 1;
        A678AppNumLast = BC000Q51_A678AppNumLast[0];
        A679AppNumDate = BC000Q51_A679AppNumDate[0];
        ZM0Q123( -33) ;
      }
      pr_default.close(49);
      OnLoadActions0Q123( ) ;
    }

    protected void OnLoadActions0Q123( )
    {
    }

    /// <summary>
    /// Checks field values without reading the database. The id must equal one of ten fixed names,
    /// and a set date must not be earlier than the lower bound built by YMDToD. Each failure adds
    /// an OutOfRange message and sets AnyError, and both checks always run, so one call can report
    /// two errors.
    /// </summary>
    protected void CheckExtendedTable0Q123( )
    {
      nIsDirty_123 = 0;
      Gx_BScreen = 1;
      standaloneModal0Q123( ) ;
      Gx_BScreen = 0;
      // The id is rejected only when StrCmp finds it different from all ten names. For example,
      // "Role" passes but "Roles" matches none and is reported as out of range.
      if ( ( StringUtil.StrCmp(A677AppNumId, "Repository") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "SecurityPolicy") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "Role") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "AppType") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "AppTypeResource") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "AppTypeAction") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "Application") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "AppEnv") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "AppMenu") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "AppMenuOption") != 0 ) )
      {
        GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Id", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
        AnyError = 1;
      }
      // DateTime.MinValue counts as an empty date and skips the check. Otherwise both sides go
      // through ResetTime, so only the calendar day is compared and any time on the bound day
      // passes.
      if ( ! (DateTime.MinValue==A679AppNumDate) && ! ( DateTimeUtil.ResetTime ( A679AppNumDate ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) )
      {
        GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Date", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
        AnyError = 1;
      }
    }

    protected void CloseExtendedTableCursors0Q123( )
    {
    }

    protected void enableDisable0Q123( )
    {
    }

    /// <summary>
    /// Only tests whether a row exists. It sets RcdFound123 from cursor 50 for the full key without
    /// copying any field, and closes the cursor before returning.
    /// </summary>
    protected void GetKey0Q123( )
    {
      /* Using cursor BC000Q52 */
      pr_default.execute(50, new Object[] {A1RepId, A131AppId, A677AppNumId});
      if ( (pr_default.getStatus(50) != 101) )
      {
        RcdFound123 = 1;
      }
      else
      {
        RcdFound123 = 0;
      }
      pr_default.close(50);
    }

    /// <summary>
    /// Reads the row for the full key through cursor 1. On a hit it reloads the A fields, sets the
    /// key Z fields and runs Load0Q123 in DSP mode. On a miss it only clears the non-key fields. In
    /// both cases the caller's mode is restored afterwards.
    /// </summary>
    protected void getByPrimaryKey0Q123( )
    {
      /* Using cursor BC000Q3 */
      pr_default.execute(1, new Object[] {A1RepId, A131AppId, A677AppNumId});
      if ( (pr_default.getStatus(1) != 101) )
      {
        ZM0Q123( 33) ;
        RcdFound123 = 1;
        InitializeNonKey0Q123( ) ;
        A677AppNumId = BC000Q3_A677AppNumId[0];
        A678AppNumLast = BC000Q3_A678AppNumLast[0];
        A679AppNumDate = BC000Q3_A679AppNumDate[0];
        Z1RepId = A1RepId;
        Z131AppId = A131AppId;
        Z677AppNumId = A677AppNumId;
        sMode123 = Gx_mode;
        Gx_mode = "DSP";
        standaloneModal0Q123( ) ;
        // Load0Q123 fetches again through cursor 49 and ends with ZM0Q123(-33), so the Z fields
        // end up equal to the stored values that CheckOptimisticConcurrency0Q123 compares against
        // later.
        Load0Q123( ) ;
        Gx_mode = sMode123;
      }
      else
      {
        RcdFound123 = 0;
        InitializeNonKey0Q123( ) ;
        sMode123 = Gx_mode;
        Gx_mode = "DSP";
        standaloneModal0Q123( ) ;
        Gx_mode = sMode123;
      }
      // Display and delete modes disable attributes after the read. The mode tested here is the
      // caller's mode, because the DSP switch above has already been undone.
      if ( IsDsp() || IsDlt() )
      {
        DisableAttributes0Q123( ) ;
      }
      pr_default.close(1);
    }

    /// <summary>
    /// Does nothing in INS mode. Otherwise it re-reads the row through cursor 0: status 103 is
    /// reported as RecordIsLocked, while a status of 101 or a difference from the Z snapshot is
    /// reported as RecordWasChanged. Cursor 0 is left open here; EndLevel0Q123 closes it.
    /// </summary>
    protected void CheckOptimisticConcurrency0Q123( )
    {
      if ( ! IsIns( ) )
      {
        /* Using cursor BC000Q2 */
        pr_default.execute(0, new Object[] {A1RepId, A131AppId, A677AppNumId});
        if ( (pr_default.getStatus(0) == 103) )
        {
          GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ApplicationNum"}), "RecordIsLocked", 1, "");
          AnyError = 1;
          return  ;
        }
        // For example, a stored AppNumLast of 42 against a Z678AppNumLast of 41 yields
        // RecordWasChanged. A stored date that differs only in its time of day does not, because
        // ResetTime drops the time on both sides.
        if ( (pr_default.getStatus(0) == 101) || ( Z678AppNumLast != BC000Q2_A678AppNumLast[0] ) || ( DateTimeUtil.ResetTime ( Z679AppNumDate ) != DateTimeUtil.ResetTime ( BC000Q2_A679AppNumDate[0] ) ) )
        {
          GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ApplicationNum"}), "RecordWasChanged", 1, "");
          AnyError = 1;
          return  ;
        }
      }
    }

    /// <summary>
    /// Runs BeforeValidate, CheckExtendedTable, the concurrency check, AfterConfirm and
    /// BeforeInsert in order, stopping at the first step that sets AnyError, then inserts through
    /// cursor 51. EndLevel0Q123 runs whenever the field checks passed.
    /// </summary>
    protected void Insert0Q123( )
    {
      BeforeValidate0Q123( ) ;
      if ( AnyError == 0 )
      {
        CheckExtendedTable0Q123( ) ;
      }
      if ( AnyError == 0 )
      {
        // Snapshots the non-key values into Z before the concurrency check. That check does
        // nothing when Gx_mode is INS.
        ZM0Q123( 0) ;
        CheckOptimisticConcurrency0Q123( ) ;
        if ( AnyError == 0 )
        {
          AfterConfirm0Q123( ) ;
          if ( AnyError == 0 )
          {
            BeforeInsert0Q123( ) ;
            if ( AnyError == 0 )
            {
              /* Using cursor BC000Q53 */
              pr_default.execute(51, new Object[] {A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate, A1RepId});
              pr_default.close(51);
              // Flags the ApplicationNum table as updated in the smart cache right after the
              // write, before the status of the statement is examined.
              pr_default.SmartCacheProvider.SetUpdated("ApplicationNum");
              // Status 1 from the insert is reported as DuplicatePrimaryKey and sets AnyError.
              if ( (pr_default.getStatus(51) == 1) )
              {
                GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                AnyError = 1;
              }
              if ( AnyError == 0 )
              {
                /* Save values for previous() function. */
                if ( AnyError == 0 )
                {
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
          // When the concurrency check failed, the fields are refreshed from the stored row
          // through Load0Q123.
          Load0Q123( ) ;
        }
        EndLevel0Q123( ) ;
      }
      CloseExtendedTableCursors0Q123( ) ;
    }

    /// <summary>
    /// Follows the same sequence of steps as Insert0Q123, with BeforeUpdate in place of
    /// BeforeInsert, and writes through cursor 52. On success it re-reads the row with
    /// getByPrimaryKey0Q123, so the A and Z fields match what is stored for any later concurrency
    /// check.
    /// </summary>
    protected void Update0Q123( )
    {
      BeforeValidate0Q123( ) ;
      if ( AnyError == 0 )
      {
        CheckExtendedTable0Q123( ) ;
      }
      if ( AnyError == 0 )
      {
        CheckOptimisticConcurrency0Q123( ) ;
        if ( AnyError == 0 )
        {
          AfterConfirm0Q123( ) ;
          if ( AnyError == 0 )
          {
            BeforeUpdate0Q123( ) ;
            if ( AnyError == 0 )
            {
              /* Using cursor BC000Q54 */
              pr_default.execute(52, new Object[] {A678AppNumLast, A679AppNumDate, A1RepId, A131AppId, A677AppNumId});
              pr_default.close(52);
              pr_default.SmartCacheProvider.SetUpdated("ApplicationNum");
              // Status 103 from the update is reported as RecordIsLocked.
              if ( (pr_default.getStatus(52) == 103) )
              {
                GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ApplicationNum"}), "RecordIsLocked", 1, "");
                AnyError = 1;
              }
              DeferredUpdate0Q123( ) ;
              if ( AnyError == 0 )
              {
                /* Save values for previous() function. */
                if ( AnyError == 0 )
                {
                  getByPrimaryKey0Q123( ) ;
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
        EndLevel0Q123( ) ;
      }
      CloseExtendedTableCursors0Q123( ) ;
    }

    protected void DeferredUpdate0Q123( )
    {
    }

    /// <summary>
    /// Forces DLT mode and skips CheckExtendedTable, since field values are not validated before a
    /// delete. Removes the row through cursor 53 once the concurrency check and rule hooks leave
    /// AnyError at 0.
    /// </summary>
    protected void Delete0Q123( )
    {
      Gx_mode = "DLT";
      BeforeValidate0Q123( ) ;
      if ( AnyError == 0 )
      {
        CheckOptimisticConcurrency0Q123( ) ;
      }
      if ( AnyError == 0 )
      {
        OnDeleteControls0Q123( ) ;
        AfterConfirm0Q123( ) ;
        if ( AnyError == 0 )
        {
          BeforeDelete0Q123( ) ;
          if ( AnyError == 0 )
          {
            /* Using cursor BC000Q55 */
            pr_default.execute(53, new Object[] {A1RepId, A131AppId, A677AppNumId});
            pr_default.close(53);
            pr_default.SmartCacheProvider.SetUpdated("ApplicationNum");
            if ( AnyError != 0 )
            {
              GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
              AnyError = 1;
            }
          }
        }
      }
      sMode123 = Gx_mode;
      Gx_mode = "DLT";
      // EndLevel0Q123 runs even when an earlier step failed. Because the mode is DLT, it closes
      // cursor 0, which the concurrency check opened.
      EndLevel0Q123( ) ;
      Gx_mode = sMode123;
    }

    protected void OnDeleteControls0Q123( )
    {
      standaloneModal0Q123( ) ;
      /* No delete mode formulas found. */
    }

    /// <summary>
    /// Closes cursor 0 except in INS mode, which matches CheckOptimisticConcurrency0Q123 opening
    /// that cursor only outside INS. When any error was recorded, it resets context.wjLoc to empty
    /// and context.nUserReturn to 0.
    /// </summary>
    protected void EndLevel0Q123( )
    {
      if ( ! IsIns( ) )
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
    /// Starts the scan over numerator rows through cursor 54, filtered by repository and
    /// application id. RcdFound123 is 1 only when the first fetch returns a status other than 101.
    /// ScanKeyEnd0Q123 must close the cursor.
    /// </summary>
    public void ScanKeyStart0Q123( )
    {
      /* Using cursor BC000Q56 */
      pr_default.execute(54, new Object[] {A1RepId, A131AppId});
      RcdFound123 = 0;
      if ( (pr_default.getStatus(54) != 101) )
      {
        RcdFound123 = 1;
        A677AppNumId = BC000Q56_A677AppNumId[0];
        A678AppNumLast = BC000Q56_A678AppNumLast[0];
        A679AppNumDate = BC000Q56_A679AppNumDate[0];
      }
    }

    /// <summary>
    /// Advances cursor 54 and reloads the fields. RcdFound123 is cleared first, so it stays 0 once
    /// the rows run out.
    /// </summary>
    protected void ScanKeyNext0Q123( )
    {
      /* Scan next routine */
      pr_default.readNext(54);
      RcdFound123 = 0;
      ScanKeyLoad0Q123( ) ;
    }

    protected void ScanKeyLoad0Q123( )
    {
      // Gx_mode is switched to DSP only while the row is copied, and is restored afterwards.
      sMode123 = Gx_mode;
      Gx_mode = "DSP";
      if ( (pr_default.getStatus(54) != 101) )
      {
        RcdFound123 = 1;
        A677AppNumId = BC000Q56_A677AppNumId[0];
        A678AppNumLast = BC000Q56_A678AppNumLast[0];
        A679AppNumDate = BC000Q56_A679AppNumDate[0];
      }
      Gx_mode = sMode123;
    }

    protected void ScanKeyEnd0Q123( )
    {
      pr_default.close(54);
    }

    /// <summary>
    /// These rule hooks are empty, but Insert0Q123, Update0Q123 and Delete0Q123 call them and test
    /// AnyError after each one, so a rule that sets AnyError here stops the write.
    /// </summary>
    protected void AfterConfirm0Q123( )
    {
      /* After Confirm Rules */
    }

    protected void BeforeInsert0Q123( )
    {
      /* Before Insert Rules */
    }

    protected void BeforeUpdate0Q123( )
    {
      /* Before Update Rules */
    }

    protected void BeforeDelete0Q123( )
    {
      /* Before Delete Rules */
    }

    protected void BeforeComplete0Q123( )
    {
      /* Before Complete Rules */
    }

    protected void BeforeValidate0Q123( )
    {
      /* Before Validate Rules */
    }

    protected void DisableAttributes0Q123( )
    {
    }

    protected void send_integrity_lvl_hashes0Q123( )
    {
    }

    protected void send_integrity_lvl_hashes0Q120( )
    {
    }

    protected void AddRow0Q120( )
    {
      VarsToRow120( bcApplication) ;
    }

    protected void ReadRow0Q120( )
    {
      RowToVars120( bcApplication, 1) ;
    }

    /// <summary>
    /// Builds a language item from the current fields and appends it to bcApplication's Lng
    /// collection. Its mode is set to UPD and its Modified flag to 0 only after it has been added.
    /// </summary>
    protected void AddRow0Q114( )
    {
      SdtApplication_Language obj114;
      obj114 = new SdtApplication_Language(context);
      VarsToRow114( obj114) ;
      bcApplication.gxTpr_Lng.Add(obj114, 0);
      obj114.gxTpr_Mode = "UPD";
      obj114.gxTpr_Modified = 0;
    }

    protected void ReadRow0Q114( )
    {
      // The index is incremented before Item is called, so an index that starts at 0 reads item 1
      // first.
      nGXsfl_114_idx = (short)(nGXsfl_114_idx+1);
      RowToVars114( ((SdtApplication_Language)bcApplication.gxTpr_Lng.Item(nGXsfl_114_idx)), 1) ;
    }

    protected void AddRow0Q138( )
    {
      SdtApplication_Property obj138;
      obj138 = new SdtApplication_Property(context);
      VarsToRow138( obj138) ;
      bcApplication.gxTpr_Prop.Add(obj138, 0);
      obj138.gxTpr_Mode = "UPD";
      obj138.gxTpr_Modified = 0;
    }

    protected void ReadRow0Q138( )
    {
      // The same pre-increment applies here: each call moves to the next property item before
      // reading it.
      nGXsfl_138_idx = (short)(nGXsfl_138_idx+1);
      RowToVars138( ((SdtApplication_Property)bcApplication.gxTpr_Prop.Item(nGXsfl_138_idx)), 1) ;
    }

    protected void AddRow0Q123( )
    {
      SdtApplication_Numerator obj123;
      obj123 = new SdtApplication_Numerator(context);
      VarsToRow123( obj123) ;
      bcApplication.gxTpr_Num.Add(obj123, 0);
      obj123.gxTpr_Mode = "UPD";
      obj123.gxTpr_Modified = 0;
    }

    protected void ReadRow0Q123( )
    {
      nGXsfl_123_idx = (short)(nGXsfl_123_idx+1);
      RowToVars123( ((SdtApplication_Numerator)bcApplication.gxTpr_Num.Item(nGXsfl_123_idx)), 1) ;
    }

    /// <summary>
    /// Resets every application-level field: strings become empty, numbers 0, dates MinValue, null
    /// flags false, and every Z snapshot is cleared. The only defaults that are not blank are
    /// version "1.0.0", a new GUID, type 1 and the update date.
    /// </summary>
    protected void InitializeNonKey0Q120( )
    {
      AV19Now = (DateTime)(DateTime.MinValue);
      AV20UserGUIDLoged = "";
      A573AppOrder = 0;
      A310AppName = "";
      n310AppName = false;
      A445AppDsc = "";
      n445AppDsc = false;
      A641AppCurEnvId = 0;
      n641AppCurEnvId = false;
      A643AppCurEnvOrder = 0;
      A326AppComName = "";
      n326AppComName = false;
      A572AppCopyright = "";
      n572AppCopyright = false;
      A436AppParAppId = 0;
      n436AppParAppId = false;
      A644AppBaseAppId = 0;
      n644AppBaseAppId = false;
      A867AppCliId = "";
      n867AppCliId = false;
      A868AppCliSecret = "";
      n868AppCliSecret = false;
      A873AppCliRevoked = (DateTime)(DateTime.MinValue);
      n873AppCliRevoked = false;
      A1075AppCliAllowRemoteAuth = false;
      n1075AppCliAllowRemoteAuth = false;
      A1077AppCliAllowGetUserRoles = false;
      n1077AppCliAllowGetUserRoles = false;
      A1078AppCliAllowGetUserAdditionalDa = false;
      n1078AppCliAllowGetUserAdditionalDa = false;
      A1076AppCliLocalLoginURL = "";
      n1076AppCliLocalLoginURL = false;
      A872AppCliSiteDomain = "";
      n872AppCliSiteDomain = false;
      A871AppCliSiteURL = "";
      n871AppCliSiteURL = false;
      A870AppCliImageURL = "";
      n870AppCliImageURL = false;
      A913AppCliEncKey = "";
      A869AppCliUserGUID = "";
      n869AppCliUserGUID = false;
      A934AppCliDefPrmGUID = "";
      n934AppCliDefPrmGUID = false;
      A328AppTypeId = 0;
      n328AppTypeId = false;
      A403AppUpdUser = "";
      n403AppUpdUser = false;
      A325AppVer = "1.0.0";
      // A new GUID is generated on each call, so initialising again replaces the GUID held before.
      A311AppGUID = (new gamgenerateguid(context)).executeUdp( );
      A640AppRetMnuOptWithoutPrm = false;
      A1025AppAccessReqPrm = false;
      A748AppIsBaseApplication = false;
      A1029AppCliAccessUniqueByUser = false;
      A1035AppCliAutoRegAnomymousUser = false;
      A897AppType = 1;
      // AV19Now and AV20UserGUIDLoged were just reset above, so the creation date becomes MinValue
      // and the creation user an empty string, while the update date takes the current time from
      // DateTimeUtil.Now.
      A400AppCreDate = AV19Now;
      n400AppCreDate = false;
      A401AppCreUser = AV20UserGUIDLoged;
      n401AppCreUser = false;
      A402AppUpdDate = DateTimeUtil.Now( context );
      n402AppUpdDate = false;
      Z573AppOrder = 0;
      Z325AppVer = "";
      Z311AppGUID = "";
      Z310AppName = "";
      Z445AppDsc = "";
      Z326AppComName = "";
      Z572AppCopyright = "";
      Z640AppRetMnuOptWithoutPrm = false;
      Z1025AppAccessReqPrm = false;
      Z748AppIsBaseApplication = false;
      Z867AppCliId = "";
      Z868AppCliSecret = "";
      Z1029AppCliAccessUniqueByUser = false;
      Z873AppCliRevoked = (DateTime)(DateTime.MinValue);
      Z1075AppCliAllowRemoteAuth = false;
      Z1077AppCliAllowGetUserRoles = false;
      Z1078AppCliAllowGetUserAdditionalDa = false;
      Z1076AppCliLocalLoginURL = "";
      Z872AppCliSiteDomain = "";
      Z871AppCliSiteURL = "";
      Z870AppCliImageURL = "";
      Z913AppCliEncKey = "";
      Z869AppCliUserGUID = "";
      Z1035AppCliAutoRegAnomymousUser = false;
      Z934AppCliDefPrmGUID = "";
      Z897AppType = 0;
      Z400AppCreDate = (DateTime)(DateTime.MinValue);
      Z401AppCreUser = "";
      Z402AppUpdDate = (DateTime)(DateTime.MinValue);
      Z403AppUpdUser = "";
      Z641AppCurEnvId = 0;
      Z328AppTypeId = 0;
      Z436AppParAppId = 0;
      Z644AppBaseAppId = 0;
    }

    /// <summary>
    /// Clears both key fields to 0, then every non-key field through InitializeNonKey0Q120.
    /// </summary>
    protected void InitAll0Q120( )
    {
      A1RepId = 0;
      A131AppId = 0;
      InitializeNonKey0Q120( ) ;
    }

    /// <summary>
    /// Copies the i-prefixed values into the matching A fields for an insert, and marks the update
    /// date, creation user and creation date as non-null.
    /// </summary>
    protected void StandaloneModalInsert( )
    {
      A402AppUpdDate = i402AppUpdDate;
      n402AppUpdDate = false;
      A1035AppCliAutoRegAnomymousUser = i1035AppCliAutoRegAnomymousUser;
      A748AppIsBaseApplication = i748AppIsBaseApplication;
      A401AppCreUser = i401AppCreUser;
      n401AppCreUser = false;
      A400AppCreDate = i400AppCreDate;
      n400AppCreDate = false;
      A311AppGUID = i311AppGUID;
      A640AppRetMnuOptWithoutPrm = i640AppRetMnuOptWithoutPrm;
      A1025AppAccessReqPrm = i1025AppAccessReqPrm;
      A1029AppCliAccessUniqueByUser = i1029AppCliAccessUniqueByUser;
      A897AppType = i897AppType;
    }

    protected void InitializeNonKey0Q114( )
    {
      A659AppNameLng = "";
      A660AppDscLng = "";
      n660AppDscLng = false;
      Z659AppNameLng = "";
      Z660AppDscLng = "";
    }

    protected void InitAll0Q114( )
    {
      A658AppLngId = "";
      InitializeNonKey0Q114( ) ;
    }

    protected void StandaloneModalInsert0Q114( )
    {
    }

    protected void InitializeNonKey0Q138( )
    {
      A347AppPropValue = "";
      n347AppPropValue = false;
      Z347AppPropValue = "";
    }

    protected void InitAll0Q138( )
    {
      A345AppPropId = "";
      A699AppPropToken = "";
      InitializeNonKey0Q138( ) ;
    }

    protected void StandaloneModalInsert0Q138( )
    {
    }

    /// <summary>
    /// A MinValue date left here counts as empty in CheckExtendedTable0Q123, so a freshly
    /// initialised row passes the date check.
    /// </summary>
    protected void InitializeNonKey0Q123( )
    {
      A678AppNumLast = 0;
      A679AppNumDate = (DateTime)(DateTime.MinValue);
      Z678AppNumLast = 0;
      Z679AppNumDate = (DateTime)(DateTime.MinValue);
    }

    protected void InitAll0Q123( )
    {
      A677AppNumId = "";
      InitializeNonKey0Q123( ) ;
    }

    protected void StandaloneModalInsert0Q123( )
    {
    }

    /// <summary>
    /// Each mode test compares Gx_mode with StrCmp against a single literal. At most one of the
    /// four can be true, and none is true for any other mode string.
    /// </summary>
    protected bool IsIns( )
    {
      if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
      {
        return true ;
      }
      return false ;
    }

    protected bool IsDlt( )
    {
      if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
      {
        return true ;
      }
      return false ;
    }

    protected bool IsUpd( )
    {
      if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
      {
        return true ;
      }
      return false ;
    }

    protected bool IsDsp( )
    {
      if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
      {
        return true ;
      }
      return false ;
    }

    /// <summary>
    /// Copies the current A values, the Z snapshots and the null flags into the given
    /// SdtApplication object, together with Gx_mode.
    /// </summary>
    public void VarsToRow120( SdtApplication obj120 )
    {
      obj120.gxTpr_Mode = Gx_mode;
      obj120.gxTpr_Apporder = A573AppOrder;
      obj120.gxTpr_Appname = A310AppName;
      obj120.gxTpr_Appdsc = A445AppDsc;
      obj120.gxTpr_Appcurenvid = A641AppCurEnvId;
      obj120.gxTpr_Appcurenvorder = A643AppCurEnvOrder;
      obj120.gxTpr_Appcomname = A326AppComName;
      obj120.gxTpr_Appcopyright = A572AppCopyright;
      obj120.gxTpr_Appparappid = A436AppParAppId;
      obj120.gxTpr_Appbaseappid = A644AppBaseAppId;
      obj120.gxTpr_Appcliid = A867AppCliId;
      obj120.gxTpr_Appclisecret = A868AppCliSecret;
      obj120.gxTpr_Appclirevoked = A873AppCliRevoked;
      obj120.gxTpr_Appcliallowremoteauth = A1075AppCliAllowRemoteAuth;
      obj120.gxTpr_Appcliallowgetuserroles = A1077AppCliAllowGetUserRoles;
      obj120.gxTpr_Appcliallowgetuseradditionaldata = A1078AppCliAllowGetUserAdditionalDa;
      obj120.gxTpr_Appclilocalloginurl = A1076AppCliLocalLoginURL;
      obj120.gxTpr_Appclisitedomain = A872AppCliSiteDomain;
      obj120.gxTpr_Appclisiteurl = A871AppCliSiteURL;
      obj120.gxTpr_Appcliimageurl = A870AppCliImageURL;
      obj120.gxTpr_Appclienckey = A913AppCliEncKey;
      obj120.gxTpr_Appcliuserguid = A869AppCliUserGUID;
      obj120.gxTpr_Appclidefprmguid = A934AppCliDefPrmGUID;
      obj120.gxTpr_Apptypeid = A328AppTypeId;
      obj120.gxTpr_Appupduser = A403AppUpdUser;
      obj120.gxTpr_Appver = A325AppVer;
      obj120.gxTpr_Appguid = A311AppGUID;
      obj120.gxTpr_Appretmnuoptwithoutprm = A640AppRetMnuOptWithoutPrm;
      obj120.gxTpr_Appaccessreqprm = A1025AppAccessReqPrm;
      obj120.gxTpr_Appisbaseapplication = A748AppIsBaseApplication;
      obj120.gxTpr_Appcliaccessuniquebyuser = A1029AppCliAccessUniqueByUser;
      obj120.gxTpr_Appcliautoreganomymoususer = A1035AppCliAutoRegAnomymousUser;
      obj120.gxTpr_Apptype = A897AppType;
      obj120.gxTpr_Appcredate = A400AppCreDate;
      obj120.gxTpr_Appcreuser = A401AppCreUser;
      obj120.gxTpr_Appupddate = A402AppUpdDate;
      obj120.gxTpr_Repid = A1RepId;
      obj120.gxTpr_Appid = A131AppId;
      obj120.gxTpr_Repid_Z = Z1RepId;
      obj120.gxTpr_Appid_Z = Z131AppId;
      obj120.gxTpr_Appguid_Z = Z311AppGUID;
      obj120.gxTpr_Appver_Z = Z325AppVer;
      obj120.gxTpr_Appname_Z = Z310AppName;
      obj120.gxTpr_Appdsc_Z = Z445AppDsc;
      obj120.gxTpr_Appcurenvid_Z = Z641AppCurEnvId;
      obj120.gxTpr_Appcurenvorder_Z = Z643AppCurEnvOrder;
      obj120.gxTpr_Appcomname_Z = Z326AppComName;
      obj120.gxTpr_Appcopyright_Z = Z572AppCopyright;
      obj120.gxTpr_Appparappid_Z = Z436AppParAppId;
      obj120.gxTpr_Appbaseappid_Z = Z644AppBaseAppId;
      obj120.gxTpr_Appretmnuoptwithoutprm_Z = Z640AppRetMnuOptWithoutPrm;
      obj120.gxTpr_Appaccessreqprm_Z = Z1025AppAccessReqPrm;
      obj120.gxTpr_Apporder_Z = Z573AppOrder;
      obj120.gxTpr_Appisbaseapplication_Z = Z748AppIsBaseApplication;
      obj120.gxTpr_Appcliid_Z = Z867AppCliId;
      obj120.gxTpr_Appclisecret_Z = Z868AppCliSecret;
      obj120.gxTpr_Appcliaccessuniquebyuser_Z = Z1029AppCliAccessUniqueByUser;
      obj120.gxTpr_Appclirevoked_Z = Z873AppCliRevoked;
      obj120.gxTpr_Appcliallowremoteauth_Z = Z1075AppCliAllowRemoteAuth;
      obj120.gxTpr_Appcliallowgetuserroles_Z = Z1077AppCliAllowGetUserRoles;
      obj120.gxTpr_Appcliallowgetuseradditionaldata_Z = Z1078AppCliAllowGetUserAdditionalDa;
      obj120.gxTpr_Appclilocalloginurl_Z = Z1076AppCliLocalLoginURL;
      obj120.gxTpr_Appclisitedomain_Z = Z872AppCliSiteDomain;
      obj120.gxTpr_Appclisiteurl_Z = Z871AppCliSiteURL;
      obj120.gxTpr_Appcliimageurl_Z = Z870AppCliImageURL;
      obj120.gxTpr_Appclienckey_Z = Z913AppCliEncKey;
      obj120.gxTpr_Appcliuserguid_Z = Z869AppCliUserGUID;
      obj120.gxTpr_Appcliautoreganomymoususer_Z = Z1035AppCliAutoRegAnomymousUser;
      obj120.gxTpr_Appclidefprmguid_Z = Z934AppCliDefPrmGUID;
      obj120.gxTpr_Apptype_Z = Z897AppType;
      obj120.gxTpr_Apptypeid_Z = Z328AppTypeId;
      obj120.gxTpr_Appcredate_Z = Z400AppCreDate;
      obj120.gxTpr_Appcreuser_Z = Z401AppCreUser;
      obj120.gxTpr_Appupddate_Z = Z402AppUpdDate;
      obj120.gxTpr_Appupduser_Z = Z403AppUpdUser;
      // Each boolean null flag becomes a short through Convert.ToInt16; for example, n310AppName
      // set to true gives Appname_N the value 1, and false gives 0.
      obj120.gxTpr_Appname_N = (short)(Convert.ToInt16(n310AppName));
      obj120.gxTpr_Appdsc_N = (short)(Convert.ToInt16(n445AppDsc));
      obj120.gxTpr_Appcurenvid_N = (short)(Convert.ToInt16(n641AppCurEnvId));
      obj120.gxTpr_Appcomname_N = (short)(Convert.ToInt16(n326AppComName));
      obj120.gxTpr_Appcopyright_N = (short)(Convert.ToInt16(n572AppCopyright));
      obj120.gxTpr_Appparappid_N = (short)(Convert.ToInt16(n436AppParAppId));
      obj120.gxTpr_Appbaseappid_N = (short)(Convert.ToInt16(n644AppBaseAppId));
      obj120.gxTpr_Appcliid_N = (short)(Convert.ToInt16(n867AppCliId));
      obj120.gxTpr_Appclisecret_N = (short)(Convert.ToInt16(n868AppCliSecret));
      obj120.gxTpr_Appclirevoked_N = (short)(Convert.ToInt16(n873AppCliRevoked));
      obj120.gxTpr_Appcliallowremoteauth_N = (short)(Convert.ToInt16(n1075AppCliAllowRemoteAuth));
      obj120.gxTpr_Appcliallowgetuserroles_N = (short)(Convert.ToInt16(n1077AppCliAllowGetUserRoles));
      obj120.gxTpr_Appcliallowgetuseradditionaldata_N = (short)(Convert.ToInt16(n1078AppCliAllowGetUserAdditionalDa));
      obj120.gxTpr_Appclilocalloginurl_N = (short)(Convert.ToInt16(n1076AppCliLocalLoginURL));
      obj120.gxTpr_Appclisitedomain_N = (short)(Convert.ToInt16(n872AppCliSiteDomain));
      obj120.gxTpr_Appclisiteurl_N = (short)(Convert.ToInt16(n871AppCliSiteURL));
      obj120.gxTpr_Appcliimageurl_N = (short)(Convert.ToInt16(n870AppCliImageURL));
      obj120.gxTpr_Appcliuserguid_N = (short)(Convert.ToInt16(n869AppCliUserGUID));
      obj120.gxTpr_Appclidefprmguid_N = (short)(Convert.ToInt16(n934AppCliDefPrmGUID));
      obj120.gxTpr_Apptypeid_N = (short)(Convert.ToInt16(n328AppTypeId));
      obj120.gxTpr_Appcredate_N = (short)(Convert.ToInt16(n400AppCreDate));
      obj120.gxTpr_Appcreuser_N = (short)(Convert.ToInt16(n401AppCreUser));
      obj120.gxTpr_Appupddate_N = (short)(Convert.ToInt16(n402AppUpdDate));
      obj120.gxTpr_Appupduser_N = (short)(Convert.ToInt16(n403AppUpdUser));
      obj120.gxTpr_Mode = Gx_mode;
      return  ;
    }

    /// <summary>
    /// Copies only the two key fields. The other properties of the object keep whatever values they
    /// already held.
    /// </summary>
    public void KeyVarsToRow120( SdtApplication obj120 )
    {
      obj120.gxTpr_Repid = A1RepId;
      obj120.gxTpr_Appid = A131AppId;
    }
  }
}

/*
 * Keeps one authentication-type record in step with the database through a bound
 * SdtAuthenticationType: a header row keyed by repository id and name, a collection of
 * per-language rows and a collection of property rows. Each public entry point (Load, LoadKey,
 * Save, Insert, Update, InsertOrUpdate, Check) swaps in a private message list, copies the bound
 * object into the A fields, runs validation and cursor steps through pr_default, then copies
 * results back. Gx_mode, AnyError and the Z snapshot fields are shared by every step. Inserts and
 * updates write the header before its child rows, and deletes remove child rows before the header.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
   /// <summary>
   /// Silent transaction for one authentication-type header and its two child collections. It
   /// implements IGxSilentTrn, so other components such as the SdtAuthenticationType used in
   /// UpdateImpl can drive it by calling Load, Save, Errors, GetMessages and GetMode.
   /// </summary>
   public class authenticationtype_bc : GxSilentTrn, IGxSilentTrn
   {
      /// <summary>
      /// Standalone use: builds its own context, loads the data stores and sets IsMain, so cleanup
      /// closes the connections this instance opened. The theme call only affects this private
      /// context.
      /// </summary>
      public authenticationtype_bc( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Embedded use: shares the caller's context and leaves IsMain false, so cleanup never closes
      /// connections that belong to the caller.
      /// </summary>
      public authenticationtype_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Set to 1 by Save, Insert, Update and InsertOrUpdate, and by CONFIRM_0X0 when the header
      /// and every child row pass. insert_Check sets it back to 0, so a validation-only Check never
      /// leaves it at 1.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// Error flag, either 0 or 1. Almost every step tests it before going on, so the first
      /// failure skips later database writes. The separate checks inside CheckExtendedTable0X73
      /// still all run and can each add a message.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// Modified flag of the property row being processed, read from the row by RowToVars152. A
      /// row in INS mode whose flag is 0 is skipped by the confirm and process loops, so an
      /// untouched blank row is never inserted.
      /// </summary>
      private short nIsMod_152 ;
      /// <summary>
      /// 1 when the last cursor read for a property row returned a row, otherwise 0. It is set by
      /// GetKey0X152, getByPrimaryKey0X152, Load0X152 and the scan methods.
      /// </summary>
      private short RcdFound152 ;
      private short nIsMod_151 ;
      private short RcdFound151 ;
      private short GX_JID ;
      private short Gx_BScreen ;
      private short RcdFound73 ;
      private short nIsDirty_73 ;
      private short nRcdExists_151 ;
      private short Gxremove151 ;
      private short nRcdExists_152 ;
      private short Gxremove152 ;
      private short nIsDirty_151 ;
      private short nIsDirty_152 ;
      /// <summary>
      /// Set to 1 by EndLevel0X73 only when the whole header transaction ended without error.
      /// AfterTrn uses it once to post the success message and then clears it.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// Position in the property collection. The confirm and process loops start it at 0, and
      /// ReadRow0X152 increments it before reading, so items are addressed from 1 to Count.
      /// </summary>
      private int nGXsfl_152_idx=1 ;
      /// <summary>
      /// The Z fields keep the values as last read from the database or from the bound object's _Z
      /// members. SaveImpl and Check compare the A key against this Z key to detect a changed key,
      /// and the concurrency checks compare the Z non-key fields against a fresh read.
      /// </summary>
      private int Z1RepId ;
      private int nGXsfl_151_idx=1 ;
      private int A1RepId ;
      private string scmdbuf ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Current mode string: "INS", "UPD", "DLT", "DSP" or empty. The child loops overwrite it row
      /// by row, so callers save it in sMode73, sMode151 or sMode152 and restore it afterwards.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Success text chosen by Insert0X73, Update0X73 or delete. AfterTrn posts it and then clears
      /// it.
      /// </summary>
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string Z344AutTypeName ;
      private string A344AutTypeName ;
      private string sMode73 ;
      private string Z340AutTypeType ;
      private string A340AutTypeType ;
      private string Z272AutTypeFunc ;
      private string A272AutTypeFunc ;
      private string Z356AutTypeDsc ;
      private string A356AutTypeDsc ;
      private string AV14UserGUIDLoged ;
      private string GXt_char1 ;
      private string Z750AutTypeNameLng ;
      private string A750AutTypeNameLng ;
      private string Z751AutTypeDscLng ;
      private string A751AutTypeDscLng ;
      private string Z749AutTypeLngId ;
      private string A749AutTypeLngId ;
      private string sMode151 ;
      private string Z341AutTypePropId ;
      private string A341AutTypePropId ;
      private string Z752AutTypePropToken ;
      private string A752AutTypePropToken ;
      private string sMode152 ;
      private DateTime Z388AutTypeCreDate ;
      private DateTime A388AutTypeCreDate ;
      private DateTime Z390AutTypeUpdDate ;
      private DateTime A390AutTypeUpdDate ;
      private DateTime AV13Now ;
      /// <summary>
      /// The i fields hold the insert defaults set at the end of initialize. StandaloneModalInsert
      /// copies them back into the A fields.
      /// </summary>
      private DateTime i390AutTypeUpdDate ;
      private DateTime i388AutTypeCreDate ;
      private bool returnInSub ;
      private bool Z357AutTypeIsEna ;
      private bool A357AutTypeIsEna ;
      /// <summary>
      /// Null flag for the description. It is passed just before A356AutTypeDsc to the insert and
      /// update cursors, and it travels to the bound object as the _N short (1 when true).
      /// </summary>
      private bool n356AutTypeDsc ;
      /// <summary>
      /// Holds the result of the first half of the concurrency comparison in
      /// CheckOptimisticConcurrency0X73. The two halves are then joined in the second condition.
      /// </summary>
      private bool Gx_longc ;
      private bool n750AutTypeNameLng ;
      private bool n751AutTypeDscLng ;
      private bool n343AutTypePropValue ;
      private bool i357AutTypeIsEna ;
      private bool mustCommit;
      private string Z389AutTypeCreUser ;
      private string A389AutTypeCreUser ;
      private string Z391AutTypeUpdUser ;
      private string A391AutTypeUpdUser ;
      private string Z343AutTypePropValue ;
      private string A343AutTypePropValue ;
      private string i389AutTypeCreUser ;
      /// <summary>
      /// The bound object that the public methods read from and write to. It is set through SetSDT,
      /// and the child collections gxTpr_Lng and gxTpr_Prop live inside it.
      /// </summary>
      private SdtAuthenticationType bcAuthenticationType ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider that runs every numbered cursor in this class. The index passed to execute,
      /// readNext, getStatus and close picks both the statement and its result-buffer group, as
      /// laid out in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The BC000X arrays are result buffers of length 1. The provider fills element 0 on each
      /// execute or readNext, and the code copies element 0 into the A fields.
      /// </summary>
      private string[] BC000X9_A344AutTypeName ;
      private string[] BC000X9_A340AutTypeType ;
      private string[] BC000X9_A272AutTypeFunc ;
      private bool[] BC000X9_A357AutTypeIsEna ;
      private string[] BC000X9_A356AutTypeDsc ;
      private bool[] BC000X9_n356AutTypeDsc ;
      private DateTime[] BC000X9_A388AutTypeCreDate ;
      private string[] BC000X9_A389AutTypeCreUser ;
      private DateTime[] BC000X9_A390AutTypeUpdDate ;
      private string[] BC000X9_A391AutTypeUpdUser ;
      private int[] BC000X9_A1RepId ;
      private int[] BC000X8_A1RepId ;
      private bool[] BC000X7_n344AutTypeName ;
      private int[] BC000X10_A1RepId ;
      private string[] BC000X10_A344AutTypeName ;
      private string[] BC000X7_A344AutTypeName ;
      private string[] BC000X7_A340AutTypeType ;
      private string[] BC000X7_A272AutTypeFunc ;
      private bool[] BC000X7_A357AutTypeIsEna ;
      private string[] BC000X7_A356AutTypeDsc ;
      private bool[] BC000X7_n356AutTypeDsc ;
      private DateTime[] BC000X7_A388AutTypeCreDate ;
      private string[] BC000X7_A389AutTypeCreUser ;
      private DateTime[] BC000X7_A390AutTypeUpdDate ;
      private string[] BC000X7_A391AutTypeUpdUser ;
      private int[] BC000X7_A1RepId ;
      private string[] BC000X6_A344AutTypeName ;
      private string[] BC000X6_A340AutTypeType ;
      private string[] BC000X6_A272AutTypeFunc ;
      private bool[] BC000X6_A357AutTypeIsEna ;
      private string[] BC000X6_A356AutTypeDsc ;
      private bool[] BC000X6_n356AutTypeDsc ;
      private DateTime[] BC000X6_A388AutTypeCreDate ;
      private string[] BC000X6_A389AutTypeCreUser ;
      private DateTime[] BC000X6_A390AutTypeUpdDate ;
      private string[] BC000X6_A391AutTypeUpdUser ;
      private int[] BC000X6_A1RepId ;
      private int[] BC000X14_A1RepId ;
      private string[] BC000X15_A344AutTypeName ;
      private string[] BC000X15_A340AutTypeType ;
      private string[] BC000X15_A272AutTypeFunc ;
      private bool[] BC000X15_A357AutTypeIsEna ;
      private string[] BC000X15_A356AutTypeDsc ;
      private bool[] BC000X15_n356AutTypeDsc ;
      private DateTime[] BC000X15_A388AutTypeCreDate ;
      private string[] BC000X15_A389AutTypeCreUser ;
      private DateTime[] BC000X15_A390AutTypeUpdDate ;
      private string[] BC000X15_A391AutTypeUpdUser ;
      private int[] BC000X15_A1RepId ;
      private string[] BC000X16_A344AutTypeName ;
      private string[] BC000X16_A749AutTypeLngId ;
      private string[] BC000X16_A750AutTypeNameLng ;
      private bool[] BC000X16_n750AutTypeNameLng ;
      private string[] BC000X16_A751AutTypeDscLng ;
      private bool[] BC000X16_n751AutTypeDscLng ;
      private int[] BC000X16_A1RepId ;
      private int[] BC000X17_A1RepId ;
      private string[] BC000X17_A344AutTypeName ;
      private string[] BC000X17_A749AutTypeLngId ;
      private string[] BC000X5_A344AutTypeName ;
      private string[] BC000X5_A749AutTypeLngId ;
      private string[] BC000X5_A750AutTypeNameLng ;
      private bool[] BC000X5_n750AutTypeNameLng ;
      private string[] BC000X5_A751AutTypeDscLng ;
      private bool[] BC000X5_n751AutTypeDscLng ;
      private int[] BC000X5_A1RepId ;
      private string[] BC000X4_A344AutTypeName ;
      private string[] BC000X4_A749AutTypeLngId ;
      private string[] BC000X4_A750AutTypeNameLng ;
      private bool[] BC000X4_n750AutTypeNameLng ;
      private string[] BC000X4_A751AutTypeDscLng ;
      private bool[] BC000X4_n751AutTypeDscLng ;
      private int[] BC000X4_A1RepId ;
      private string[] BC000X21_A344AutTypeName ;
      private string[] BC000X21_A749AutTypeLngId ;
      private string[] BC000X21_A750AutTypeNameLng ;
      private bool[] BC000X21_n750AutTypeNameLng ;
      private string[] BC000X21_A751AutTypeDscLng ;
      private bool[] BC000X21_n751AutTypeDscLng ;
      private int[] BC000X21_A1RepId ;
      private string[] BC000X22_A344AutTypeName ;
      private string[] BC000X22_A341AutTypePropId ;
      private string[] BC000X22_A752AutTypePropToken ;
      private string[] BC000X22_A343AutTypePropValue ;
      private bool[] BC000X22_n343AutTypePropValue ;
      private int[] BC000X22_A1RepId ;
      private int[] BC000X23_A1RepId ;
      private string[] BC000X23_A344AutTypeName ;
      private string[] BC000X23_A341AutTypePropId ;
      private string[] BC000X23_A752AutTypePropToken ;
      private string[] BC000X3_A344AutTypeName ;
      private string[] BC000X3_A341AutTypePropId ;
      private string[] BC000X3_A752AutTypePropToken ;
      private string[] BC000X3_A343AutTypePropValue ;
      private bool[] BC000X3_n343AutTypePropValue ;
      private int[] BC000X3_A1RepId ;
      private string[] BC000X2_A344AutTypeName ;
      private string[] BC000X2_A341AutTypePropId ;
      private string[] BC000X2_A752AutTypePropToken ;
      private string[] BC000X2_A343AutTypePropValue ;
      private bool[] BC000X2_n343AutTypePropValue ;
      private int[] BC000X2_A1RepId ;
      private string[] BC000X27_A344AutTypeName ;
      private string[] BC000X27_A341AutTypePropId ;
      private string[] BC000X27_A752AutTypePropToken ;
      private string[] BC000X27_A343AutTypePropValue ;
      private bool[] BC000X27_n343AutTypePropValue ;
      private int[] BC000X27_A1RepId ;
      /// <summary>
      /// BackMsgLst keeps the caller's message list while a public method runs with LclMsgLst as
      /// the context list. Each public method restores the caller's list before it returns.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private int[] BC000X28_A1RepId ;
      /// <summary>
      /// Second provider, built in initialize with no cursor groups.
      /// </summary>
      private IDataStoreProvider pr_gam ;

      /// <summary>
      /// Pushes every header A field, its Z snapshot and the description null flag into the given
      /// object. Save, Insert, Check and the load paths call it last, so the caller sees the final
      /// values and mode.
      /// </summary>
      public void VarsToRow73( SdtAuthenticationType obj73 )
      {
         obj73.gxTpr_Mode = Gx_mode;
         obj73.gxTpr_Auttypetype = A340AutTypeType;
         obj73.gxTpr_Auttypefunc = A272AutTypeFunc;
         obj73.gxTpr_Auttypedsc = A356AutTypeDsc;
         obj73.gxTpr_Auttypeupduser = A391AutTypeUpdUser;
         obj73.gxTpr_Auttypeisena = A357AutTypeIsEna;
         obj73.gxTpr_Auttypecredate = A388AutTypeCreDate;
         obj73.gxTpr_Auttypecreuser = A389AutTypeCreUser;
         obj73.gxTpr_Auttypeupddate = A390AutTypeUpdDate;
         obj73.gxTpr_Repid = A1RepId;
         obj73.gxTpr_Auttypename = A344AutTypeName;
         obj73.gxTpr_Repid_Z = Z1RepId;
         obj73.gxTpr_Auttypename_Z = Z344AutTypeName;
         obj73.gxTpr_Auttypetype_Z = Z340AutTypeType;
         obj73.gxTpr_Auttypefunc_Z = Z272AutTypeFunc;
         obj73.gxTpr_Auttypeisena_Z = Z357AutTypeIsEna;
         obj73.gxTpr_Auttypedsc_Z = Z356AutTypeDsc;
         obj73.gxTpr_Auttypecredate_Z = Z388AutTypeCreDate;
         obj73.gxTpr_Auttypecreuser_Z = Z389AutTypeCreUser;
         obj73.gxTpr_Auttypeupddate_Z = Z390AutTypeUpdDate;
         obj73.gxTpr_Auttypeupduser_Z = Z391AutTypeUpdUser;
         obj73.gxTpr_Auttypedsc_N = (short)(Convert.ToInt16(n356AutTypeDsc));
         obj73.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Writes back only the two-part header key.
      /// </summary>
      public void KeyVarsToRow73( SdtAuthenticationType obj73 )
      {
         obj73.gxTpr_Repid = A1RepId;
         obj73.gxTpr_Auttypename = A344AutTypeName;
         return  ;
      }

      /// <summary>
      /// Pulls the header fields from the given object into the A and Z fields. With forceLoad 1 it
      /// also takes the four audit fields (creation date and user, update date and user). With
      /// forceLoad 0 those keep their current values, which Load and Check rely on.
      /// </summary>
      public void RowToVars73( SdtAuthenticationType obj73 ,
                               int forceLoad )
      {
         Gx_mode = obj73.gxTpr_Mode;
         A340AutTypeType = obj73.gxTpr_Auttypetype;
         A272AutTypeFunc = obj73.gxTpr_Auttypefunc;
         A356AutTypeDsc = obj73.gxTpr_Auttypedsc;
         // This value is immediately replaced by the _N member read further down.
         n356AutTypeDsc = false;
         if ( forceLoad == 1 )
         {
            A391AutTypeUpdUser = obj73.gxTpr_Auttypeupduser;
         }
         A357AutTypeIsEna = obj73.gxTpr_Auttypeisena;
         if ( forceLoad == 1 )
         {
            A388AutTypeCreDate = obj73.gxTpr_Auttypecredate;
         }
         if ( forceLoad == 1 )
         {
            A389AutTypeCreUser = obj73.gxTpr_Auttypecreuser;
         }
         if ( forceLoad == 1 )
         {
            A390AutTypeUpdDate = obj73.gxTpr_Auttypeupddate;
         }
         A1RepId = obj73.gxTpr_Repid;
         A344AutTypeName = obj73.gxTpr_Auttypename;
         Z1RepId = obj73.gxTpr_Repid_Z;
         Z344AutTypeName = obj73.gxTpr_Auttypename_Z;
         Z340AutTypeType = obj73.gxTpr_Auttypetype_Z;
         Z272AutTypeFunc = obj73.gxTpr_Auttypefunc_Z;
         Z357AutTypeIsEna = obj73.gxTpr_Auttypeisena_Z;
         Z356AutTypeDsc = obj73.gxTpr_Auttypedsc_Z;
         Z388AutTypeCreDate = obj73.gxTpr_Auttypecredate_Z;
         Z389AutTypeCreUser = obj73.gxTpr_Auttypecreuser_Z;
         Z390AutTypeUpdDate = obj73.gxTpr_Auttypeupddate_Z;
         Z391AutTypeUpdUser = obj73.gxTpr_Auttypeupduser_Z;
         n356AutTypeDsc = (bool)(Convert.ToBoolean(obj73.gxTpr_Auttypedsc_N));
         Gx_mode = obj73.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Pushes one language row's values, Z snapshot, null flags, mode and Modified flag into the
      /// given row object. The confirm loop and the second pass of ProcessNestedLevel0X151 use it
      /// to refresh the row in place.
      /// </summary>
      public void VarsToRow151( SdtAuthenticationType_Language obj151 )
      {
         obj151.gxTpr_Mode = Gx_mode;
         obj151.gxTpr_Auttypenamelng = A750AutTypeNameLng;
         obj151.gxTpr_Auttypedsclng = A751AutTypeDscLng;
         obj151.gxTpr_Auttypelngid = A749AutTypeLngId;
         obj151.gxTpr_Auttypelngid_Z = Z749AutTypeLngId;
         obj151.gxTpr_Auttypenamelng_Z = Z750AutTypeNameLng;
         obj151.gxTpr_Auttypedsclng_Z = Z751AutTypeDscLng;
         obj151.gxTpr_Auttypenamelng_N = (short)(Convert.ToInt16(n750AutTypeNameLng));
         obj151.gxTpr_Auttypedsclng_N = (short)(Convert.ToInt16(n751AutTypeDscLng));
         obj151.gxTpr_Modified = nIsMod_151;
         return  ;
      }

      /// <summary>
      /// After a row is written, only its language id is stored back. The header key is not part of
      /// the row object.
      /// </summary>
      public void KeyVarsToRow151( SdtAuthenticationType_Language obj151 )
      {
         obj151.gxTpr_Auttypelngid = A749AutTypeLngId;
         return  ;
      }

      /// <summary>
      /// Loads one language row into the A, Z and null fields and into nIsMod_151. forceLoad is
      /// ignored here, and the null flags first reset to false are then replaced by the row's _N
      /// members.
      /// </summary>
      public void RowToVars151( SdtAuthenticationType_Language obj151 ,
                                int forceLoad )
      {
         Gx_mode = obj151.gxTpr_Mode;
         A750AutTypeNameLng = obj151.gxTpr_Auttypenamelng;
         n750AutTypeNameLng = false;
         A751AutTypeDscLng = obj151.gxTpr_Auttypedsclng;
         n751AutTypeDscLng = false;
         A749AutTypeLngId = obj151.gxTpr_Auttypelngid;
         Z749AutTypeLngId = obj151.gxTpr_Auttypelngid_Z;
         Z750AutTypeNameLng = obj151.gxTpr_Auttypenamelng_Z;
         Z751AutTypeDscLng = obj151.gxTpr_Auttypedsclng_Z;
         n750AutTypeNameLng = (bool)(Convert.ToBoolean(obj151.gxTpr_Auttypenamelng_N));
         n751AutTypeDscLng = (bool)(Convert.ToBoolean(obj151.gxTpr_Auttypedsclng_N));
         nIsMod_151 = obj151.gxTpr_Modified;
         return  ;
      }

      /// <summary>
      /// Pushes one property row's value, Z snapshot, null flag, mode and Modified flag into the
      /// given row object.
      /// </summary>
      public void VarsToRow152( SdtAuthenticationType_Property obj152 )
      {
         obj152.gxTpr_Mode = Gx_mode;
         obj152.gxTpr_Auttypepropvalue = A343AutTypePropValue;
         obj152.gxTpr_Auttypepropid = A341AutTypePropId;
         obj152.gxTpr_Auttypeproptoken = A752AutTypePropToken;
         obj152.gxTpr_Auttypepropid_Z = Z341AutTypePropId;
         obj152.gxTpr_Auttypeproptoken_Z = Z752AutTypePropToken;
         obj152.gxTpr_Auttypepropvalue_Z = Z343AutTypePropValue;
         obj152.gxTpr_Auttypepropvalue_N = (short)(Convert.ToInt16(n343AutTypePropValue));
         obj152.gxTpr_Modified = nIsMod_152;
         return  ;
      }

      /// <summary>
      /// Writes back the two key parts of a property row: id and token.
      /// </summary>
      public void KeyVarsToRow152( SdtAuthenticationType_Property obj152 )
      {
         obj152.gxTpr_Auttypepropid = A341AutTypePropId;
         obj152.gxTpr_Auttypeproptoken = A752AutTypePropToken;
         return  ;
      }

      /// <summary>
      /// Loads one property row into the A, Z and null fields and into nIsMod_152. forceLoad is
      /// ignored.
      /// </summary>
      public void RowToVars152( SdtAuthenticationType_Property obj152 ,
                                int forceLoad )
      {
         Gx_mode = obj152.gxTpr_Mode;
         A343AutTypePropValue = obj152.gxTpr_Auttypepropvalue;
         n343AutTypePropValue = false;
         A341AutTypePropId = obj152.gxTpr_Auttypepropid;
         A752AutTypePropToken = obj152.gxTpr_Auttypeproptoken;
         Z341AutTypePropId = obj152.gxTpr_Auttypepropid_Z;
         Z752AutTypePropToken = obj152.gxTpr_Auttypeproptoken_Z;
         Z343AutTypePropValue = obj152.gxTpr_Auttypepropvalue_Z;
         n343AutTypePropValue = (bool)(Convert.ToBoolean(obj152.gxTpr_Auttypepropvalue_N));
         nIsMod_152 = obj152.gxTpr_Modified;
         return  ;
      }

      /// <summary>
      /// Loads the header given as parameters (repository id at index 0, name at index 1), together
      /// with both child collections, into the bound object. If no header exists, the object is
      /// left in INS mode with default values, and a PrimaryKeyNotFound error is reported.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1RepId = (int)getParm(obj,0);
         A344AutTypeName = (string)getParm(obj,1);
         AnyError = 0;
         // Messages are cleared on the private list after the swap, so the caller's list is
         // untouched.
         context.GX_msglist.removeAllItems();
         // Resets the non-key fields first. If the scan finds nothing, the object then receives
         // defaults and not leftovers from a previous record.
         InitializeNonKey0X73( ) ;
         ScanKeyStart0X73( ) ;
         if ( RcdFound73 == 0 )
         {
            // A missing header means a later Save will insert. Cursor 26 checks that the
            // repository exists and reports ForeignKeyNotFound on REPID when it does not.
            Gx_mode = "INS";
            /* Using cursor BC000X28 */
            pr_default.execute(26, new Object[] {A1RepId});
            if ( (pr_default.getStatus(26) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
               AnyError = 1;
            }
            pr_default.close(26);
         }
         else
         {
            // The Z key is set equal to the A key, so SaveImpl later sees an unchanged key and
            // chooses update.
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z344AutTypeName = A344AutTypeName;
         }
         // JID -12 copies every A field, key included, into Z. Later concurrency checks then
         // compare against exactly what was read.
         ZM0X73( -12) ;
         OnLoadActions0X73( ) ;
         AddRow0X73( ) ;
         // The collection is emptied before refilling, so loading twice does not duplicate
         // language rows.
         bcAuthenticationType.gxTpr_Lng.ClearCollection();
         if ( RcdFound73 == 1 )
         {
            ScanKeyStart0X151( ) ;
            nGXsfl_151_idx = 1;
            // Walks cursor 19 over every language row of this header. AddRow0X151 appends a new
            // row object per record, and ScanKeyNext0X151 clears and then sets RcdFound151 to stop
            // the loop after the last row.
            while ( RcdFound151 != 0 )
            {
               Z1RepId = A1RepId;
               Z344AutTypeName = A344AutTypeName;
               Z749AutTypeLngId = A749AutTypeLngId;
               // Takes the language row's full snapshot, key included, before the row is appended.
               ZM0X151( -14) ;
               OnLoadActions0X151( ) ;
               nRcdExists_151 = 1;
               nIsMod_151 = 0;
               AddRow0X151( ) ;
               nGXsfl_151_idx = (int)(nGXsfl_151_idx+1);
               ScanKeyNext0X151( ) ;
            }
            ScanKeyEnd0X151( ) ;
         }
         // Property rows are refilled in the same way from cursor 25.
         bcAuthenticationType.gxTpr_Prop.ClearCollection();
         if ( RcdFound73 == 1 )
         {
            ScanKeyStart0X152( ) ;
            nGXsfl_152_idx = 1;
            while ( RcdFound152 != 0 )
            {
               Z1RepId = A1RepId;
               Z344AutTypeName = A344AutTypeName;
               Z341AutTypePropId = A341AutTypePropId;
               Z752AutTypePropToken = A752AutTypePropToken;
               ZM0X152( -15) ;
               OnLoadActions0X152( ) ;
               nRcdExists_152 = 1;
               nIsMod_152 = 0;
               AddRow0X152( ) ;
               nGXsfl_152_idx = (int)(nGXsfl_152_idx+1);
               ScanKeyNext0X152( ) ;
            }
            ScanKeyEnd0X152( ) ;
         }
         ScanKeyEnd0X73( ) ;
         // The not-found error is raised only after the scans are closed. The bound object still
         // holds the INS-mode defaults pushed by AddRow0X73.
         if ( RcdFound73 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same flow as LoadKey, but the key comes from the bound object. RowToVars73 is called with
      /// forceLoad 0, so audit fields already in memory are kept when no row is found. Unlike
      /// LoadKey, the non-key fields are not reset first.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         LclMsgLst.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars73( bcAuthenticationType, 0) ;
         ScanKeyStart0X73( ) ;
         if ( RcdFound73 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC000X28 */
            pr_default.execute(26, new Object[] {A1RepId});
            if ( (pr_default.getStatus(26) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
               AnyError = 1;
            }
            pr_default.close(26);
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z344AutTypeName = A344AutTypeName;
         }
         ZM0X73( -12) ;
         OnLoadActions0X73( ) ;
         AddRow0X73( ) ;
         bcAuthenticationType.gxTpr_Lng.ClearCollection();
         if ( RcdFound73 == 1 )
         {
            ScanKeyStart0X151( ) ;
            nGXsfl_151_idx = 1;
            while ( RcdFound151 != 0 )
            {
               Z1RepId = A1RepId;
               Z344AutTypeName = A344AutTypeName;
               Z749AutTypeLngId = A749AutTypeLngId;
               ZM0X151( -14) ;
               OnLoadActions0X151( ) ;
               nRcdExists_151 = 1;
               nIsMod_151 = 0;
               AddRow0X151( ) ;
               nGXsfl_151_idx = (int)(nGXsfl_151_idx+1);
               ScanKeyNext0X151( ) ;
            }
            ScanKeyEnd0X151( ) ;
         }
         bcAuthenticationType.gxTpr_Prop.ClearCollection();
         if ( RcdFound73 == 1 )
         {
            ScanKeyStart0X152( ) ;
            nGXsfl_152_idx = 1;
            while ( RcdFound152 != 0 )
            {
               Z1RepId = A1RepId;
               Z344AutTypeName = A344AutTypeName;
               Z341AutTypePropId = A341AutTypePropId;
               Z752AutTypePropToken = A752AutTypePropToken;
               ZM0X152( -15) ;
               OnLoadActions0X152( ) ;
               nRcdExists_152 = 1;
               nIsMod_152 = 0;
               AddRow0X152( ) ;
               nGXsfl_152_idx = (int)(nGXsfl_152_idx+1);
               ScanKeyNext0X152( ) ;
            }
            ScanKeyEnd0X152( ) ;
         }
         ScanKeyEnd0X73( ) ;
         if ( RcdFound73 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Empty hook; initialize calls it once.
      /// </summary>
      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Fills the bound object with insert defaults: it reads the object, clears non-key fields,
      /// applies the INS-mode defaults in standaloneModal, and pushes the result back. The mode is
      /// set to INS only after AddRow0X73, so the object itself keeps whatever mode Gx_mode held
      /// before.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow0X73( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey0X73( ) ;
         standaloneModal( ) ;
         AddRow0X73( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Runs after a save. If the transaction ended cleanly, it posts the stored success text as a
      /// severity-0 message and recomputes the defaults. After an insert it moves the key into Z
      /// and switches to UPD, so a second Save on the same object updates instead of inserting
      /// again. The text is cleared in every case.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               Z1RepId = A1RepId;
               Z344AutTypeName = A344AutTypeName;
               SetMode( "UPD") ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Returns an empty string and does nothing else.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return (GxContentInfo)(null) ;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validation-only pass used by Check. On delete it checks for references to the header.
      /// Otherwise it runs the field and foreign-key checks and snapshots the non-key fields with
      /// ZM0X73(13). It then confirms language rows and property rows in that order, and restores
      /// the header mode that the child loops overwrite.
      /// </summary>
      protected void CONFIRM_0X0( )
      {
         BeforeValidate0X73( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt() )
            {
               OnDeleteControls0X73( ) ;
            }
            else
            {
               CheckExtendedTable0X73( ) ;
               if ( AnyError == 0 )
               {
                  ZM0X73( 13) ;
               }
               CloseExtendedTableCursors0X73( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            sMode73 = Gx_mode;
            // Property rows are confirmed only when the language rows raised no error.
            CONFIRM_0X151( ) ;
            if ( AnyError == 0 )
            {
               CONFIRM_0X152( ) ;
               if ( AnyError == 0 )
               {
                  Gx_mode = sMode73;
                  IsConfirmed = 1;
               }
            }
            Gx_mode = sMode73;
         }
      }

      /// <summary>
      /// Validates each property row without writing anything. A new row whose key already exists
      /// gets DuplicatePrimaryKey. An existing row in DLT mode gets the delete controls. An
      /// existing modified row gets the update checks. A missing row not in DLT mode gets the
      /// record-deleted error. Each visited row is refreshed with VarsToRow152.
      /// </summary>
      protected void CONFIRM_0X152( )
      {
         nGXsfl_152_idx = 0;
         while ( nGXsfl_152_idx < bcAuthenticationType.gxTpr_Prop.Count )
         {
            ReadRow0X152( ) ;
            // A row with an empty mode takes INS or UPD from the current RcdFound152 flag.
            if ( ( StringUtil.StrCmp(Gx_mode, "") == 0 ) )
            {
               if ( RcdFound152 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // New rows with Modified 0 are passed over entirely, including the final write-back.
            if ( ! ( IsIns( ) && ( nIsMod_152 == 0 ) ) )
            {
               GetKey0X152( ) ;
               // IsIns already excludes DLT, so this branch is the insert path.
               if ( IsIns( ) && ! IsDlt() )
               {
                  if ( RcdFound152 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate0X152( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0X152( ) ;
                        CloseExtendedTableCursors0X152( ) ;
                     }
                     if ( AnyError == 0 )
                     {
                        IsConfirmed = 1;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  if ( RcdFound152 != 0 )
                  {
                     if ( IsDlt() )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey0X152( ) ;
                        Load0X152( ) ;
                        BeforeValidate0X152( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0X152( ) ;
                        }
                     }
                     else
                     {
                        // Existing rows that are neither deleted nor modified are left unchecked.
                        if ( nIsMod_152 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate0X152( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0X152( ) ;
                              CloseExtendedTableCursors0X152( ) ;
                           }
                           if ( AnyError == 0 )
                           {
                              IsConfirmed = 1;
                           }
                        }
                     }
                  }
                  else
                  {
                     // Deleting a row that no longer exists is silently accepted. Any other mode
                     // reports that the record was deleted.
                     if ( ! IsDlt() )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               VarsToRow152( ((SdtAuthenticationType_Property)bcAuthenticationType.gxTpr_Prop.Item(nGXsfl_152_idx))) ;
            }
         }
      }

      /// <summary>
      /// Same validation as CONFIRM_0X152, applied to language rows. Each is keyed by repository
      /// id, header name and language id and checked through cursors 15 and 3.
      /// </summary>
      protected void CONFIRM_0X151( )
      {
         nGXsfl_151_idx = 0;
         while ( nGXsfl_151_idx < bcAuthenticationType.gxTpr_Lng.Count )
         {
            ReadRow0X151( ) ;
            if ( ( StringUtil.StrCmp(Gx_mode, "") == 0 ) )
            {
               if ( RcdFound151 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( ! ( IsIns( ) && ( nIsMod_151 == 0 ) ) )
            {
               GetKey0X151( ) ;
               if ( IsIns( ) && ! IsDlt() )
               {
                  if ( RcdFound151 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate0X151( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0X151( ) ;
                        CloseExtendedTableCursors0X151( ) ;
                     }
                     if ( AnyError == 0 )
                     {
                        IsConfirmed = 1;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  if ( RcdFound151 != 0 )
                  {
                     if ( IsDlt() )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey0X151( ) ;
                        Load0X151( ) ;
                        BeforeValidate0X151( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0X151( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_151 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate0X151( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0X151( ) ;
                              CloseExtendedTableCursors0X151( ) ;
                           }
                           if ( AnyError == 0 )
                           {
                              IsConfirmed = 1;
                           }
                        }
                     }
                  }
                  else
                  {
                     if ( ! IsDlt() )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               VarsToRow151( ((SdtAuthenticationType_Language)bcAuthenticationType.gxTpr_Lng.Item(nGXsfl_151_idx))) ;
            }
         }
      }

      /// <summary>
      /// User event run once from initialize; it only clears returnInSub.
      /// </summary>
      protected void E110X2( )
      {
         returnInSub = false;
      }

      /// <summary>
      /// Copies A into the Z snapshot. JID 12 or 0 copies the non-key fields only; -12 also copies
      /// the name and repository id. getByPrimaryKey calls it with 12 before reading, and Load0X73
      /// then calls it with -12 after a successful read, so Z ends equal to the database row.
      /// </summary>
      protected void ZM0X73( short GX_JID )
      {
         if ( ( GX_JID == 12 ) || ( GX_JID == 0 ) )
         {
            Z340AutTypeType = A340AutTypeType;
            Z272AutTypeFunc = A272AutTypeFunc;
            Z357AutTypeIsEna = A357AutTypeIsEna;
            Z356AutTypeDsc = A356AutTypeDsc;
            Z388AutTypeCreDate = A388AutTypeCreDate;
            Z389AutTypeCreUser = A389AutTypeCreUser;
            Z390AutTypeUpdDate = A390AutTypeUpdDate;
            Z391AutTypeUpdUser = A391AutTypeUpdUser;
         }
         if ( GX_JID == -12 )
         {
            Z344AutTypeName = A344AutTypeName;
            Z340AutTypeType = A340AutTypeType;
            Z272AutTypeFunc = A272AutTypeFunc;
            Z357AutTypeIsEna = A357AutTypeIsEna;
            Z356AutTypeDsc = A356AutTypeDsc;
            Z388AutTypeCreDate = A388AutTypeCreDate;
            Z389AutTypeCreUser = A389AutTypeCreUser;
            Z390AutTypeUpdDate = A390AutTypeUpdDate;
            Z391AutTypeUpdUser = A391AutTypeUpdUser;
            Z1RepId = A1RepId;
         }
      }

      /// <summary>
      /// Clears Gx_BScreen. The insert defaults in standaloneModal apply only while it is 0.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// Outside DSP mode, captures the current time and the logged-in user's GUID, which
      /// AfterConfirm0X73 later stamps as update date and user. In INS mode with Gx_BScreen 0, it
      /// fills an unset update date, creation user and creation date. It also sets the enabled flag
      /// to true whenever it is false, so an insert that arrives with false is stored as true.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( ! ( IsDsp() ) )
         {
            AV13Now = DateTimeUtil.Now( context);
         }
         if ( ! ( IsDsp() ) )
         {
            // The out parameter goes through the temporary GXt_char1 and is then copied into
            // AV14UserGUIDLoged.
            GXt_char1 = AV14UserGUIDLoged;
            new getuserguidloged(context ).execute( out  GXt_char1) ;
            AV14UserGUIDLoged = GXt_char1;
         }
         if ( IsIns( )  && (DateTime.MinValue==A390AutTypeUpdDate) && ( Gx_BScreen == 0 ) )
         {
            A390AutTypeUpdDate = DateTimeUtil.Now( context);
         }
         if ( IsIns( )  && (false==A357AutTypeIsEna) && ( Gx_BScreen == 0 ) )
         {
            A357AutTypeIsEna = true;
         }
         if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A389AutTypeCreUser))) && ( Gx_BScreen == 0 ) )
         {
            A389AutTypeCreUser = AV14UserGUIDLoged;
         }
         if ( IsIns( )  && (DateTime.MinValue==A388AutTypeCreDate) && ( Gx_BScreen == 0 ) )
         {
            A388AutTypeCreDate = AV13Now;
         }
      }

      /// <summary>
      /// Rereads the header's non-key fields with cursor 7. A status other than 101 counts as a row
      /// found and refreshes the Z snapshot. When no row is found, the A fields keep their values
      /// and RcdFound73 is not changed here.
      /// </summary>
      protected void Load0X73( )
      {
         /* Using cursor BC000X9 */
         pr_default.execute(7, new Object[] {A1RepId, A344AutTypeName});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound73 = 1;
            A340AutTypeType = BC000X9_A340AutTypeType[0];
            A272AutTypeFunc = BC000X9_A272AutTypeFunc[0];
            A357AutTypeIsEna = BC000X9_A357AutTypeIsEna[0];
            A356AutTypeDsc = BC000X9_A356AutTypeDsc[0];
            n356AutTypeDsc = BC000X9_n356AutTypeDsc[0];
            A388AutTypeCreDate = BC000X9_A388AutTypeCreDate[0];
            A389AutTypeCreUser = BC000X9_A389AutTypeCreUser[0];
            A390AutTypeUpdDate = BC000X9_A390AutTypeUpdDate[0];
            A391AutTypeUpdUser = BC000X9_A391AutTypeUpdUser[0];
            ZM0X73( -12) ;
         }
         pr_default.close(7);
         OnLoadActions0X73( ) ;
      }

      protected void OnLoadActions0X73( )
      {
      }

      /// <summary>
      /// Field-level validation before a write. It refreshes defaults, requires the repository to
      /// exist, requires a non-blank name, and restricts the type and the function to fixed lists.
      /// Every failing check adds its own message, so one call can report several errors.
      /// </summary>
      protected void CheckExtendedTable0X73( )
      {
         nIsDirty_73 = 0;
         standaloneModal( ) ;
         /* Using cursor BC000X8 */
         pr_default.execute(6, new Object[] {A1RepId});
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
            AnyError = 1;
         }
         pr_default.close(6);
         // A name of only spaces also fails, because it is right-trimmed before the empty test.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( A344AutTypeName)) ) || ( BC000X7_n344AutTypeName[0] ) )
         {
            GX_msglist.addItem(GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, 241), 1, "");
            AnyError = 1;
         }
         // The type must equal one of thirteen exact, case-sensitive strings. For example,
         // "Google" passes, while "google" gets the OutOfRange message.
         if ( ( StringUtil.StrCmp(A340AutTypeType, "AppleID") != 0 ) && ( StringUtil.StrCmp(A340AutTypeType, "Custom") != 0 ) && ( StringUtil.StrCmp(A340AutTypeType, "ExternalWebService") != 0 ) && ( StringUtil.StrCmp(A340AutTypeType, "Facebook") != 0 ) && ( StringUtil.StrCmp(A340AutTypeType, "GAMLocal") != 0 ) && ( StringUtil.StrCmp(A340AutTypeType, "GAMRemote") != 0 ) && ( StringUtil.StrCmp(A340AutTypeType, "GAMRemoteRest") != 0 ) && ( StringUtil.StrCmp(A340AutTypeType, "Google") != 0 ) && ( StringUtil.StrCmp(A340AutTypeType, "Oauth20") != 0 ) && ( StringUtil.StrCmp(A340AutTypeType, "OTP") != 0 ) && ( StringUtil.StrCmp(A340AutTypeType, "Saml20") != 0 ) && ( StringUtil.StrCmp(A340AutTypeType, "Twitter") != 0 ) && ( StringUtil.StrCmp(A340AutTypeType, "WeChat") != 0 ) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Authentication Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
         // The function must be exactly "AuthenticationAndRoles" or "OnlyAuthentication".
         if ( ( StringUtil.StrCmp(A272AutTypeFunc, "AuthenticationAndRoles") != 0 ) && ( StringUtil.StrCmp(A272AutTypeFunc, "OnlyAuthentication") != 0 ) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Authentication Function", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Closes the repository lookup cursor opened by CheckExtendedTable0X73.
      /// </summary>
      protected void CloseExtendedTableCursors0X73( )
      {
         pr_default.close(6);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Sets RcdFound73 from a key-only existence test with cursor 8 and reads no other fields.
      /// SaveImpl and Check use the result to choose between insert and update.
      /// </summary>
      protected void GetKey0X73( )
      {
         /* Using cursor BC000X10 */
         pr_default.execute(8, new Object[] {A1RepId, A344AutTypeName});
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound73 = 1;
         }
         else
         {
            RcdFound73 = 0;
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Reads the full header by key with cursor 5, fills the A fields, aligns the Z key, and then
      /// calls Load0X73 in DSP mode to snapshot Z. If that load reports an error, the record is
      /// treated as not found and the non-key fields are reset. When no row exists, the fields are
      /// reset and the DSP-mode defaults are applied.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC000X7 */
         pr_default.execute(5, new Object[] {A1RepId, A344AutTypeName});
         if ( (pr_default.getStatus(5) != 101) )
         {
            ZM0X73( 12) ;
            RcdFound73 = 1;
            A344AutTypeName = BC000X7_A344AutTypeName[0];
            A340AutTypeType = BC000X7_A340AutTypeType[0];
            A272AutTypeFunc = BC000X7_A272AutTypeFunc[0];
            A357AutTypeIsEna = BC000X7_A357AutTypeIsEna[0];
            A356AutTypeDsc = BC000X7_A356AutTypeDsc[0];
            n356AutTypeDsc = BC000X7_n356AutTypeDsc[0];
            A388AutTypeCreDate = BC000X7_A388AutTypeCreDate[0];
            A389AutTypeCreUser = BC000X7_A389AutTypeCreUser[0];
            A390AutTypeUpdDate = BC000X7_A390AutTypeUpdDate[0];
            A391AutTypeUpdUser = BC000X7_A391AutTypeUpdUser[0];
            A1RepId = BC000X7_A1RepId[0];
            Z1RepId = A1RepId;
            Z344AutTypeName = A344AutTypeName;
            // DSP mode stops standaloneModal from reading the clock, looking up the user or
            // applying insert defaults during a plain read.
            sMode73 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load0X73( ) ;
            if ( AnyError == 1 )
            {
               RcdFound73 = 0;
               InitializeNonKey0X73( ) ;
            }
            Gx_mode = sMode73;
         }
         else
         {
            RcdFound73 = 0;
            InitializeNonKey0X73( ) ;
            sMode73 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode73;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Chooses INS or UPD from a key existence test and then reads the record.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0X73( ) ;
         if ( RcdFound73 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Runs the full confirm pass and then clears IsConfirmed. update_Check and delete_Check
      /// delegate here, because CONFIRM_0X0 already branches on Gx_mode.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_0X0( ) ;
         IsConfirmed = 0;
      }

      protected void update_Check( )
      {
         insert_Check();
      }

      protected void delete_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// Optimistic check before update or delete, skipped in INS mode. Cursor 4 rereads the
      /// header. Status 103 reports the record as locked. A missing row, or any non-key column that
      /// differs from its Z snapshot, reports that the record was changed. Cursor 4 stays open
      /// until EndLevel0X73 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency0X73( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC000X6 */
            pr_default.execute(4, new Object[] {A1RepId, A344AutTypeName});
            if ( (pr_default.getStatus(4) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"AuthenticationType"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            Gx_longc = false;
            // For example, if Z356AutTypeDsc is "old" and the stored description is now "new",
            // Gx_longc becomes true and the changed-record error follows.
            if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z340AutTypeType, BC000X6_A340AutTypeType[0]) != 0 ) || ( StringUtil.StrCmp(Z272AutTypeFunc, BC000X6_A272AutTypeFunc[0]) != 0 ) || ( Z357AutTypeIsEna != BC000X6_A357AutTypeIsEna[0] ) || ( StringUtil.StrCmp(Z356AutTypeDsc, BC000X6_A356AutTypeDsc[0]) != 0 ) || ( Z388AutTypeCreDate != BC000X6_A388AutTypeCreDate[0] ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( StringUtil.StrCmp(Z389AutTypeCreUser, BC000X6_A389AutTypeCreUser[0]) != 0 ) || ( Z390AutTypeUpdDate != BC000X6_A390AutTypeUpdDate[0] ) || ( StringUtil.StrCmp(Z391AutTypeUpdUser, BC000X6_A391AutTypeUpdUser[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"AuthenticationType"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Header insert: validate, snapshot with ZM0X73(0), stamp the audit fields in
      /// AfterConfirm0X73, and run insert cursor 9. On success it writes the child collections
      /// through ProcessLevel0X73 and sets the success text. The cache entry for the table is
      /// marked updated whether or not the insert succeeded.
      /// </summary>
      protected void Insert0X73( )
      {
         BeforeValidate0X73( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0X73( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0X73( 0) ;
            CheckOptimisticConcurrency0X73( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0X73( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0X73( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000X11 */
                     pr_default.execute(9, new Object[] {A344AutTypeName, A340AutTypeType, A272AutTypeFunc, A357AutTypeIsEna, n356AutTypeDsc, A356AutTypeDsc, A388AutTypeCreDate, A389AutTypeCreUser, A390AutTypeUpdDate, A391AutTypeUpdUser, A1RepId});
                     pr_default.close(9);
                     pr_default.SmartCacheProvider.SetUpdated("AuthenticationType");
                     // Status 1 from the insert is reported as DuplicatePrimaryKey. InsertOrUpdate
                     // depends on this exact message code to fall back to an update.
                     if ( (pr_default.getStatus(9) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Child rows are written only after the header row exists.
                           ProcessLevel0X73( ) ;
                           if ( AnyError == 0 )
                           {
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                           }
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
               // If the concurrency check fails, the stored header is reloaded into the A fields.
               Load0X73( ) ;
            }
            EndLevel0X73( ) ;
         }
         CloseExtendedTableCursors0X73( ) ;
      }

      /// <summary>
      /// Header update: validate, run the concurrency check, stamp the update date and user, and
      /// run update cursor 10 keyed by repository id and name. It then writes the child collections
      /// and rereads the header with getByPrimaryKey, so A and Z again match the database.
      /// </summary>
      protected void Update0X73( )
      {
         BeforeValidate0X73( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0X73( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0X73( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0X73( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0X73( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000X12 */
                     pr_default.execute(10, new Object[] {A340AutTypeType, A272AutTypeFunc, A357AutTypeIsEna, n356AutTypeDsc, A356AutTypeDsc, A388AutTypeCreDate, A389AutTypeCreUser, A390AutTypeUpdDate, A391AutTypeUpdUser, A1RepId, A344AutTypeName});
                     pr_default.close(10);
                     pr_default.SmartCacheProvider.SetUpdated("AuthenticationType");
                     // Status 103 means the row was locked. The AnyError test right after it then
                     // also adds the unexpected-error message.
                     if ( (pr_default.getStatus(10) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"AuthenticationType"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0X73( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0X73( ) ;
                           if ( AnyError == 0 )
                           {
                              getByPrimaryKey( ) ;
                              endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                              endTrnMsgCod = "SuccessfullyUpdated";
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
            EndLevel0X73( ) ;
         }
         CloseExtendedTableCursors0X73( ) ;
      }

      protected void DeferredUpdate0X73( )
      {
      }

      /// <summary>
      /// Deletes the header: sets DLT mode, runs the concurrency check, and refuses the delete when
      /// cursor 12 finds referencing rows. It then deletes every property row, every language row
      /// and finally the header with cursor 11. The mode is saved and restored around EndLevel0X73,
      /// so it ends as DLT.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate0X73( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0X73( ) ;
         }
         if ( AnyError == 0 )
         {
            // The delete controls call standaloneModal, which captures the time and user before
            // AfterConfirm0X73 stamps them.
            OnDeleteControls0X73( ) ;
            AfterConfirm0X73( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0X73( ) ;
               if ( AnyError == 0 )
               {
                  // Child rows are deleted straight from the database scans, not from the bound
                  // collections, so rows missing from the bound object are removed too.
                  ScanKeyStart0X152( ) ;
                  while ( RcdFound152 != 0 )
                  {
                     getByPrimaryKey0X152( ) ;
                     Delete0X152( ) ;
                     ScanKeyNext0X152( ) ;
                  }
                  ScanKeyEnd0X152( ) ;
                  ScanKeyStart0X151( ) ;
                  while ( RcdFound151 != 0 )
                  {
                     getByPrimaryKey0X151( ) ;
                     Delete0X151( ) ;
                     ScanKeyNext0X151( ) ;
                  }
                  ScanKeyEnd0X151( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000X13 */
                     pr_default.execute(11, new Object[] {A1RepId, A344AutTypeName});
                     pr_default.close(11);
                     pr_default.SmartCacheProvider.SetUpdated("AuthenticationType");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                           endTrnMsgCod = "SuccessfullyDeleted";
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
         }
         sMode73 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0X73( ) ;
         Gx_mode = sMode73;
      }

      /// <summary>
      /// Blocks deletion when cursor 12, run with this header's repository id and name, returns any
      /// row. The message names the repository as the referencing entity.
      /// </summary>
      protected void OnDeleteControls0X73( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC000X14 */
            pr_default.execute(12, new Object[] {A1RepId, A344AutTypeName});
            if ( (pr_default.getStatus(12) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "Repository", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(12);
         }
      }

      /// <summary>
      /// Writes the language collection in two passes. The first pass inserts, updates or deletes
      /// each touched row and stores its key back. If everything succeeded, the second pass drops
      /// DLT rows from the collection and rereads the others so they come back in UPD mode. The
      /// child working fields are then reset.
      /// </summary>
      protected void ProcessNestedLevel0X151( )
      {
         nGXsfl_151_idx = 0;
         while ( nGXsfl_151_idx < bcAuthenticationType.gxTpr_Lng.Count )
         {
            ReadRow0X151( ) ;
            if ( ( StringUtil.StrCmp(Gx_mode, "") == 0 ) )
            {
               if ( RcdFound151 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            /* For each line, check if record exists and if it has been modified. */
            if ( ! ( IsIns( ) && ( nIsMod_151 == 0 ) ) )
            {
               // For each row, Gx_mode is set again before the write, because a previous row's
               // write may have changed it.
               standaloneNotModal0X151( ) ;
               if ( IsIns( ) )
               {
                  Gx_mode = "INS";
                  Insert0X151( ) ;
               }
               else
               {
                  if ( IsDlt() )
                  {
                     Gx_mode = "DLT";
                     Delete0X151( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update0X151( ) ;
                  }
               }
            }
            KeyVarsToRow151( ((SdtAuthenticationType_Language)bcAuthenticationType.gxTpr_Lng.Item(nGXsfl_151_idx))) ;
         }
         // The second pass runs only after an error-free first pass, so a failed save leaves the
         // collection unchanged.
         if ( AnyError == 0 )
         {
            nGXsfl_151_idx = 0;
            while ( nGXsfl_151_idx < bcAuthenticationType.gxTpr_Lng.Count )
            {
               ReadRow0X151( ) ;
               if ( ( StringUtil.StrCmp(Gx_mode, "") == 0 ) )
               {
                  if ( RcdFound151 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               if ( IsDlt() )
               {
                  // After a removal the index steps back one, so the next ReadRow0X151 reads the
                  // element that moved into this slot. Example: Count 3, row 2 in DLT. Row 2 is
                  // removed, the index goes back to 1, and the next read at 2 takes the former row
                  // 3.
                  bcAuthenticationType.gxTpr_Lng.RemoveElement(nGXsfl_151_idx);
                  nGXsfl_151_idx = (int)(nGXsfl_151_idx-1);
               }
               else
               {
                  // Rows that remain are rereads of the stored values, marked UPD so a later save
                  // treats them as existing.
                  Gx_mode = "UPD";
                  getByPrimaryKey0X151( ) ;
                  VarsToRow151( ((SdtAuthenticationType_Language)bcAuthenticationType.gxTpr_Lng.Item(nGXsfl_151_idx))) ;
               }
            }
         }
         // Clears the language-row working fields, so they cannot leak into property processing.
         InitAll0X151( ) ;
         nRcdExists_151 = 0;
         nIsMod_151 = 0;
         Gxremove151 = 0;
      }

      /// <summary>
      /// Same two-pass write as ProcessNestedLevel0X151, applied to property rows keyed by id and
      /// token.
      /// </summary>
      protected void ProcessNestedLevel0X152( )
      {
         nGXsfl_152_idx = 0;
         while ( nGXsfl_152_idx < bcAuthenticationType.gxTpr_Prop.Count )
         {
            ReadRow0X152( ) ;
            if ( ( StringUtil.StrCmp(Gx_mode, "") == 0 ) )
            {
               if ( RcdFound152 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            /* For each line, check if record exists and if it has been modified. */
            if ( ! ( IsIns( ) && ( nIsMod_152 == 0 ) ) )
            {
               standaloneNotModal0X152( ) ;
               if ( IsIns( ) )
               {
                  Gx_mode = "INS";
                  Insert0X152( ) ;
               }
               else
               {
                  if ( IsDlt() )
                  {
                     Gx_mode = "DLT";
                     Delete0X152( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update0X152( ) ;
                  }
               }
            }
            // Each row's id and token are stored back after its write.
            KeyVarsToRow152( ((SdtAuthenticationType_Property)bcAuthenticationType.gxTpr_Prop.Item(nGXsfl_152_idx))) ;
         }
         if ( AnyError == 0 )
         {
            nGXsfl_152_idx = 0;
            while ( nGXsfl_152_idx < bcAuthenticationType.gxTpr_Prop.Count )
            {
               ReadRow0X152( ) ;
               if ( ( StringUtil.StrCmp(Gx_mode, "") == 0 ) )
               {
                  if ( RcdFound152 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               if ( IsDlt() )
               {
                  // As with language rows, stepping the index back keeps the loop on the element
                  // that moved into the removed slot.
                  bcAuthenticationType.gxTpr_Prop.RemoveElement(nGXsfl_152_idx);
                  nGXsfl_152_idx = (int)(nGXsfl_152_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  getByPrimaryKey0X152( ) ;
                  VarsToRow152( ((SdtAuthenticationType_Property)bcAuthenticationType.gxTpr_Prop.Item(nGXsfl_152_idx))) ;
               }
            }
         }
         InitAll0X152( ) ;
         nRcdExists_152 = 0;
         nIsMod_152 = 0;
         Gxremove152 = 0;
      }

      /// <summary>
      /// Writes language rows and then property rows under the current header. The header mode is
      /// saved before and restored after, because both loops overwrite Gx_mode.
      /// </summary>
      protected void ProcessLevel0X73( )
      {
         /* Save parent mode. */
         sMode73 = Gx_mode;
         ProcessNestedLevel0X151( ) ;
         ProcessNestedLevel0X152( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode73;
      }

      /// <summary>
      /// Closes cursor 4 opened by the concurrency check when not inserting. If no error occurred,
      /// it sets trnEnded for AfterTrn. If an error occurred, it clears the context's return
      /// location and return flag.
      /// </summary>
      protected void EndLevel0X73( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(4);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0X73( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 13 for the current header key and copies the first row into the A fields. The
      /// cursor stays open until ScanKeyEnd0X73 closes it.
      /// </summary>
      public void ScanKeyStart0X73( )
      {
         /* Using cursor BC000X15 */
         pr_default.execute(13, new Object[] {A1RepId, A344AutTypeName});
         RcdFound73 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound73 = 1;
            A344AutTypeName = BC000X15_A344AutTypeName[0];
            A340AutTypeType = BC000X15_A340AutTypeType[0];
            A272AutTypeFunc = BC000X15_A272AutTypeFunc[0];
            A357AutTypeIsEna = BC000X15_A357AutTypeIsEna[0];
            A356AutTypeDsc = BC000X15_A356AutTypeDsc[0];
            n356AutTypeDsc = BC000X15_n356AutTypeDsc[0];
            A388AutTypeCreDate = BC000X15_A388AutTypeCreDate[0];
            A389AutTypeCreUser = BC000X15_A389AutTypeCreUser[0];
            A390AutTypeUpdDate = BC000X15_A390AutTypeUpdDate[0];
            A391AutTypeUpdUser = BC000X15_A391AutTypeUpdUser[0];
            A1RepId = BC000X15_A1RepId[0];
         }
      }

      /// <summary>
      /// Advances cursor 13 and loads the next row, if any.
      /// </summary>
      protected void ScanKeyNext0X73( )
      {
         pr_default.readNext(13);
         RcdFound73 = 0;
         ScanKeyLoad0X73( ) ;
      }

      /// <summary>
      /// Copies the current cursor 13 row into the A fields in DSP mode and then restores the
      /// previous mode. RcdFound73 stays 0 once the cursor is exhausted.
      /// </summary>
      protected void ScanKeyLoad0X73( )
      {
         sMode73 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound73 = 1;
            A344AutTypeName = BC000X15_A344AutTypeName[0];
            A340AutTypeType = BC000X15_A340AutTypeType[0];
            A272AutTypeFunc = BC000X15_A272AutTypeFunc[0];
            A357AutTypeIsEna = BC000X15_A357AutTypeIsEna[0];
            A356AutTypeDsc = BC000X15_A356AutTypeDsc[0];
            n356AutTypeDsc = BC000X15_n356AutTypeDsc[0];
            A388AutTypeCreDate = BC000X15_A388AutTypeCreDate[0];
            A389AutTypeCreUser = BC000X15_A389AutTypeCreUser[0];
            A390AutTypeUpdDate = BC000X15_A390AutTypeUpdDate[0];
            A391AutTypeUpdUser = BC000X15_A391AutTypeUpdUser[0];
            A1RepId = BC000X15_A1RepId[0];
         }
         Gx_mode = sMode73;
      }

      protected void ScanKeyEnd0X73( )
      {
         pr_default.close(13);
      }

      /// <summary>
      /// Stamps the update date and user captured by standaloneModal. This is why every write path
      /// runs standaloneModal before this step.
      /// </summary>
      protected void AfterConfirm0X73( )
      {
         /* After Confirm Rules */
         A390AutTypeUpdDate = AV13Now;
         A391AutTypeUpdUser = AV14UserGUIDLoged;
      }

      protected void BeforeInsert0X73( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0X73( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0X73( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0X73( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0X73( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes0X73( )
      {
      }

      /// <summary>
      /// Snapshot for language rows: JID 14 or 0 copies the name and description texts, and -14
      /// also copies the header key and the language id.
      /// </summary>
      protected void ZM0X151( short GX_JID )
      {
         if ( ( GX_JID == 14 ) || ( GX_JID == 0 ) )
         {
            Z750AutTypeNameLng = A750AutTypeNameLng;
            Z751AutTypeDscLng = A751AutTypeDscLng;
         }
         if ( GX_JID == -14 )
         {
            Z344AutTypeName = A344AutTypeName;
            Z749AutTypeLngId = A749AutTypeLngId;
            Z750AutTypeNameLng = A750AutTypeNameLng;
            Z751AutTypeDscLng = A751AutTypeDscLng;
            Z1RepId = A1RepId;
         }
      }

      protected void standaloneNotModal0X151( )
      {
      }

      protected void standaloneModal0X151( )
      {
      }

      /// <summary>
      /// Rereads a language row's texts and null flags with cursor 14 and snapshots them when a row
      /// is found.
      /// </summary>
      protected void Load0X151( )
      {
         /* Using cursor BC000X16 */
         pr_default.execute(14, new Object[] {A1RepId, A344AutTypeName, A749AutTypeLngId});
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound151 = 1;
            A750AutTypeNameLng = BC000X16_A750AutTypeNameLng[0];
            n750AutTypeNameLng = BC000X16_n750AutTypeNameLng[0];
            A751AutTypeDscLng = BC000X16_A751AutTypeDscLng[0];
            n751AutTypeDscLng = BC000X16_n751AutTypeDscLng[0];
            ZM0X151( -14) ;
         }
         pr_default.close(14);
         OnLoadActions0X151( ) ;
      }

      protected void OnLoadActions0X151( )
      {
      }

      /// <summary>
      /// Runs the empty per-row defaults with Gx_BScreen at 1, then puts Gx_BScreen back to 0 for
      /// the header defaults.
      /// </summary>
      protected void CheckExtendedTable0X151( )
      {
         nIsDirty_151 = 0;
         Gx_BScreen = 1;
         standaloneModal0X151( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors0X151( )
      {
      }

      protected void enableDisable0X151( )
      {
      }

      /// <summary>
      /// Sets RcdFound151 from a key existence test with cursor 15 for repository id, header name
      /// and language id.
      /// </summary>
      protected void GetKey0X151( )
      {
         /* Using cursor BC000X17 */
         pr_default.execute(15, new Object[] {A1RepId, A344AutTypeName, A749AutTypeLngId});
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound151 = 1;
         }
         else
         {
            RcdFound151 = 0;
         }
         pr_default.close(15);
      }

      /// <summary>
      /// Reads one language row by its full key with cursor 3. The non-key fields are cleared
      /// before the buffers are copied, so null columns do not keep stale text. The row is then
      /// rechecked through Load0X151 in DSP mode.
      /// </summary>
      protected void getByPrimaryKey0X151( )
      {
         /* Using cursor BC000X5 */
         pr_default.execute(3, new Object[] {A1RepId, A344AutTypeName, A749AutTypeLngId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM0X151( 14) ;
            RcdFound151 = 1;
            InitializeNonKey0X151( ) ;
            A749AutTypeLngId = BC000X5_A749AutTypeLngId[0];
            A750AutTypeNameLng = BC000X5_A750AutTypeNameLng[0];
            n750AutTypeNameLng = BC000X5_n750AutTypeNameLng[0];
            A751AutTypeDscLng = BC000X5_A751AutTypeDscLng[0];
            n751AutTypeDscLng = BC000X5_n751AutTypeDscLng[0];
            Z1RepId = A1RepId;
            Z344AutTypeName = A344AutTypeName;
            Z749AutTypeLngId = A749AutTypeLngId;
            sMode151 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0X151( ) ;
            Load0X151( ) ;
            Gx_mode = sMode151;
         }
         else
         {
            RcdFound151 = 0;
            InitializeNonKey0X151( ) ;
            sMode151 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0X151( ) ;
            Gx_mode = sMode151;
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes0X151( ) ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Before an update or delete of a language row, cursor 2 rereads it. Status 103 reports a
      /// lock, and a missing row or a changed name or description text reports a changed record.
      /// Cursor 2 is closed by EndLevel0X151.
      /// </summary>
      protected void CheckOptimisticConcurrency0X151( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC000X4 */
            pr_default.execute(2, new Object[] {A1RepId, A344AutTypeName, A749AutTypeLngId});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"AuthenticationTypeLng"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z750AutTypeNameLng, BC000X4_A750AutTypeNameLng[0]) != 0 ) || ( StringUtil.StrCmp(Z751AutTypeDscLng, BC000X4_A751AutTypeDscLng[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"AuthenticationTypeLng"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts one language row with cursor 18, sending null flags and texts in pairs. Status 1
      /// is reported as DuplicatePrimaryKey.
      /// </summary>
      protected void Insert0X151( )
      {
         BeforeValidate0X151( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0X151( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0X151( 0) ;
            CheckOptimisticConcurrency0X151( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0X151( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0X151( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000X18 */
                     pr_default.execute(16, new Object[] {A344AutTypeName, A749AutTypeLngId, n750AutTypeNameLng, A750AutTypeNameLng, n751AutTypeDscLng, A751AutTypeDscLng, A1RepId});
                     pr_default.close(16);
                     pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeLng");
                     if ( (pr_default.getStatus(16) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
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
               Load0X151( ) ;
            }
            EndLevel0X151( ) ;
         }
         CloseExtendedTableCursors0X151( ) ;
      }

      /// <summary>
      /// Updates one language row's texts with cursor 17 after the concurrency check, then rereads
      /// it so the Z snapshot matches the stored values.
      /// </summary>
      protected void Update0X151( )
      {
         BeforeValidate0X151( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0X151( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0X151( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0X151( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0X151( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000X19 */
                     pr_default.execute(17, new Object[] {n750AutTypeNameLng, A750AutTypeNameLng, n751AutTypeDscLng, A751AutTypeDscLng, A1RepId, A344AutTypeName, A749AutTypeLngId});
                     pr_default.close(17);
                     pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeLng");
                     if ( (pr_default.getStatus(17) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"AuthenticationTypeLng"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0X151( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey0X151( ) ;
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
            EndLevel0X151( ) ;
         }
         CloseExtendedTableCursors0X151( ) ;
      }

      protected void DeferredUpdate0X151( )
      {
      }

      /// <summary>
      /// Deletes one language row with cursor 18's delete counterpart, cursor 20 in the comments,
      /// after the concurrency check. The mode ends as DLT.
      /// </summary>
      protected void Delete0X151( )
      {
         Gx_mode = "DLT";
         BeforeValidate0X151( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0X151( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0X151( ) ;
            AfterConfirm0X151( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0X151( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC000X20 */
                  pr_default.execute(18, new Object[] {A1RepId, A344AutTypeName, A749AutTypeLngId});
                  pr_default.close(18);
                  pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeLng");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode151 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0X151( ) ;
         Gx_mode = sMode151;
      }

      protected void OnDeleteControls0X151( )
      {
         standaloneModal0X151( ) ;
      }

      /// <summary>
      /// Closes cursor 2 when not inserting. On error it clears the context's return location and
      /// return flag, the same as the header's end step.
      /// </summary>
      protected void EndLevel0X151( )
      {
         if ( ! IsIns( ) )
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
      /// Opens cursor 19 over all language rows of the current header and loads the first one.
      /// RcdFound151 stays 0 when the header has none.
      /// </summary>
      public void ScanKeyStart0X151( )
      {
         /* Using cursor BC000X21 */
         pr_default.execute(19, new Object[] {A1RepId, A344AutTypeName});
         RcdFound151 = 0;
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound151 = 1;
            A749AutTypeLngId = BC000X21_A749AutTypeLngId[0];
            A750AutTypeNameLng = BC000X21_A750AutTypeNameLng[0];
            n750AutTypeNameLng = BC000X21_n750AutTypeNameLng[0];
            A751AutTypeDscLng = BC000X21_A751AutTypeDscLng[0];
            n751AutTypeDscLng = BC000X21_n751AutTypeDscLng[0];
         }
      }

      /// <summary>
      /// Advances cursor 19. ScanKeyLoad0X151 sets RcdFound151 back to 1 only if another row was
      /// read.
      /// </summary>
      protected void ScanKeyNext0X151( )
      {
         pr_default.readNext(19);
         RcdFound151 = 0;
         ScanKeyLoad0X151( ) ;
      }

      protected void ScanKeyLoad0X151( )
      {
         sMode151 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound151 = 1;
            A749AutTypeLngId = BC000X21_A749AutTypeLngId[0];
            A750AutTypeNameLng = BC000X21_A750AutTypeNameLng[0];
            n750AutTypeNameLng = BC000X21_n750AutTypeNameLng[0];
            A751AutTypeDscLng = BC000X21_A751AutTypeDscLng[0];
            n751AutTypeDscLng = BC000X21_n751AutTypeDscLng[0];
         }
         Gx_mode = sMode151;
      }

      protected void ScanKeyEnd0X151( )
      {
         pr_default.close(19);
      }

      protected void AfterConfirm0X151( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0X151( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0X151( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0X151( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0X151( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0X151( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes0X151( )
      {
      }

      protected void send_integrity_lvl_hashes0X151( )
      {
      }

      /// <summary>
      /// Snapshot for property rows: JID 15 or 0 copies only the value, and -15 also copies the
      /// header key, id and token.
      /// </summary>
      protected void ZM0X152( short GX_JID )
      {
         if ( ( GX_JID == 15 ) || ( GX_JID == 0 ) )
         {
            Z343AutTypePropValue = A343AutTypePropValue;
         }
         if ( GX_JID == -15 )
         {
            Z344AutTypeName = A344AutTypeName;
            Z341AutTypePropId = A341AutTypePropId;
            Z752AutTypePropToken = A752AutTypePropToken;
            Z343AutTypePropValue = A343AutTypePropValue;
            Z1RepId = A1RepId;
         }
      }

      protected void standaloneNotModal0X152( )
      {
      }

      protected void standaloneModal0X152( )
      {
      }

      /// <summary>
      /// Rereads a property row's value and null flag with cursor 20 and snapshots them when a row
      /// is found.
      /// </summary>
      protected void Load0X152( )
      {
         /* Using cursor BC000X22 */
         pr_default.execute(20, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken});
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound152 = 1;
            A343AutTypePropValue = BC000X22_A343AutTypePropValue[0];
            n343AutTypePropValue = BC000X22_n343AutTypePropValue[0];
            ZM0X152( -15) ;
         }
         pr_default.close(20);
         OnLoadActions0X152( ) ;
      }

      protected void OnLoadActions0X152( )
      {
      }

      protected void CheckExtendedTable0X152( )
      {
         nIsDirty_152 = 0;
         Gx_BScreen = 1;
         standaloneModal0X152( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors0X152( )
      {
      }

      protected void enableDisable0X152( )
      {
      }

      /// <summary>
      /// Sets RcdFound152 from a key existence test with cursor 21 for repository id, header name,
      /// property id and token.
      /// </summary>
      protected void GetKey0X152( )
      {
         /* Using cursor BC000X23 */
         pr_default.execute(21, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken});
         if ( (pr_default.getStatus(21) != 101) )
         {
            RcdFound152 = 1;
         }
         else
         {
            RcdFound152 = 0;
         }
         pr_default.close(21);
      }

      /// <summary>
      /// Reads one property row by its four-part key with cursor 1, clearing the value first. It
      /// then rechecks the row through Load0X152 in DSP mode.
      /// </summary>
      protected void getByPrimaryKey0X152( )
      {
         /* Using cursor BC000X3 */
         pr_default.execute(1, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0X152( 15) ;
            RcdFound152 = 1;
            InitializeNonKey0X152( ) ;
            A341AutTypePropId = BC000X3_A341AutTypePropId[0];
            A752AutTypePropToken = BC000X3_A752AutTypePropToken[0];
            A343AutTypePropValue = BC000X3_A343AutTypePropValue[0];
            n343AutTypePropValue = BC000X3_n343AutTypePropValue[0];
            Z1RepId = A1RepId;
            Z344AutTypeName = A344AutTypeName;
            Z341AutTypePropId = A341AutTypePropId;
            Z752AutTypePropToken = A752AutTypePropToken;
            sMode152 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0X152( ) ;
            Load0X152( ) ;
            Gx_mode = sMode152;
         }
         else
         {
            RcdFound152 = 0;
            InitializeNonKey0X152( ) ;
            sMode152 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0X152( ) ;
            Gx_mode = sMode152;
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes0X152( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Before an update or delete of a property row, cursor 0 rereads it. Status 103 reports a
      /// lock, and a missing row or a value that differs from Z343AutTypePropValue reports a
      /// changed record.
      /// </summary>
      protected void CheckOptimisticConcurrency0X152( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC000X2 */
            pr_default.execute(0, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"AuthenticationTypeProp"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z343AutTypePropValue, BC000X2_A343AutTypePropValue[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"AuthenticationTypeProp"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts one property row with cursor 22. Status 1 is reported as DuplicatePrimaryKey.
      /// </summary>
      protected void Insert0X152( )
      {
         BeforeValidate0X152( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0X152( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0X152( 0) ;
            CheckOptimisticConcurrency0X152( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0X152( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0X152( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000X24 */
                     pr_default.execute(22, new Object[] {A344AutTypeName, A341AutTypePropId, A752AutTypePropToken, n343AutTypePropValue, A343AutTypePropValue, A1RepId});
                     pr_default.close(22);
                     pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp");
                     if ( (pr_default.getStatus(22) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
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
               Load0X152( ) ;
            }
            EndLevel0X152( ) ;
         }
         CloseExtendedTableCursors0X152( ) ;
      }

      /// <summary>
      /// Updates one property row's value with cursor 23, then rereads it so the snapshot matches
      /// the stored value.
      /// </summary>
      protected void Update0X152( )
      {
         BeforeValidate0X152( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0X152( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0X152( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0X152( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0X152( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000X25 */
                     pr_default.execute(23, new Object[] {n343AutTypePropValue, A343AutTypePropValue, A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken});
                     pr_default.close(23);
                     pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp");
                     if ( (pr_default.getStatus(23) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"AuthenticationTypeProp"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0X152( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey0X152( ) ;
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
            EndLevel0X152( ) ;
         }
         CloseExtendedTableCursors0X152( ) ;
      }

      protected void DeferredUpdate0X152( )
      {
      }

      /// <summary>
      /// Deletes one property row by its four-part key with cursor 24 after the concurrency check.
      /// </summary>
      protected void Delete0X152( )
      {
         Gx_mode = "DLT";
         BeforeValidate0X152( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0X152( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0X152( ) ;
            AfterConfirm0X152( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0X152( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC000X26 */
                  pr_default.execute(24, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken});
                  pr_default.close(24);
                  pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode152 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0X152( ) ;
         Gx_mode = sMode152;
      }

      protected void OnDeleteControls0X152( )
      {
         standaloneModal0X152( ) ;
      }

      protected void EndLevel0X152( )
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
      /// Opens cursor 25 over all property rows of the current header and loads the first one.
      /// </summary>
      public void ScanKeyStart0X152( )
      {
         /* Using cursor BC000X27 */
         pr_default.execute(25, new Object[] {A1RepId, A344AutTypeName});
         RcdFound152 = 0;
         if ( (pr_default.getStatus(25) != 101) )
         {
            RcdFound152 = 1;
            A341AutTypePropId = BC000X27_A341AutTypePropId[0];
            A752AutTypePropToken = BC000X27_A752AutTypePropToken[0];
            A343AutTypePropValue = BC000X27_A343AutTypePropValue[0];
            n343AutTypePropValue = BC000X27_n343AutTypePropValue[0];
         }
      }

      protected void ScanKeyNext0X152( )
      {
         pr_default.readNext(25);
         RcdFound152 = 0;
         ScanKeyLoad0X152( ) ;
      }

      protected void ScanKeyLoad0X152( )
      {
         sMode152 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(25) != 101) )
         {
            RcdFound152 = 1;
            A341AutTypePropId = BC000X27_A341AutTypePropId[0];
            A752AutTypePropToken = BC000X27_A752AutTypePropToken[0];
            A343AutTypePropValue = BC000X27_A343AutTypePropValue[0];
            n343AutTypePropValue = BC000X27_n343AutTypePropValue[0];
         }
         Gx_mode = sMode152;
      }

      protected void ScanKeyEnd0X152( )
      {
         pr_default.close(25);
      }

      protected void AfterConfirm0X152( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0X152( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0X152( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0X152( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0X152( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0X152( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes0X152( )
      {
      }

      protected void send_integrity_lvl_hashes0X152( )
      {
      }

      protected void send_integrity_lvl_hashes0X73( )
      {
      }

      /// <summary>
      /// Pushes the header working fields into the bound object.
      /// </summary>
      protected void AddRow0X73( )
      {
         VarsToRow73( bcAuthenticationType) ;
      }

      /// <summary>
      /// Pulls the header from the bound object, audit fields included.
      /// </summary>
      protected void ReadRow0X73( )
      {
         RowToVars73( bcAuthenticationType, 1) ;
      }

      /// <summary>
      /// Appends a new language row built from the current fields. Its mode is set to UPD and its
      /// Modified flag to 0 after adding, so loaded rows count as existing and unchanged.
      /// </summary>
      protected void AddRow0X151( )
      {
         SdtAuthenticationType_Language obj151;
         obj151 = new SdtAuthenticationType_Language(context);
         VarsToRow151( obj151) ;
         bcAuthenticationType.gxTpr_Lng.Add(obj151, 0);
         obj151.gxTpr_Mode = "UPD";
         obj151.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Moves to the next language row (1-based) and loads it into the working fields.
      /// </summary>
      protected void ReadRow0X151( )
      {
         nGXsfl_151_idx = (int)(nGXsfl_151_idx+1);
         RowToVars151( ((SdtAuthenticationType_Language)bcAuthenticationType.gxTpr_Lng.Item(nGXsfl_151_idx)), 1) ;
      }

      /// <summary>
      /// Appends a property row in the same way as AddRow0X151 and marks it as existing and
      /// unchanged.
      /// </summary>
      protected void AddRow0X152( )
      {
         SdtAuthenticationType_Property obj152;
         obj152 = new SdtAuthenticationType_Property(context);
         VarsToRow152( obj152) ;
         bcAuthenticationType.gxTpr_Prop.Add(obj152, 0);
         obj152.gxTpr_Mode = "UPD";
         obj152.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Moves to the next property row (1-based) and loads it.
      /// </summary>
      protected void ReadRow0X152( )
      {
         nGXsfl_152_idx = (int)(nGXsfl_152_idx+1);
         RowToVars152( ((SdtAuthenticationType_Property)bcAuthenticationType.gxTpr_Prop.Item(nGXsfl_152_idx)), 1) ;
      }

      /// <summary>
      /// Resets the header's non-key fields. The creation date is set to MinValue because AV13Now
      /// was just cleared, so standaloneModal fills it on insert. The update date takes the current
      /// time, and the enabled flag defaults to true.
      /// </summary>
      protected void InitializeNonKey0X73( )
      {
         AV13Now = (DateTime)(DateTime.MinValue);
         AV14UserGUIDLoged = "";
         A340AutTypeType = "";
         A272AutTypeFunc = "";
         A356AutTypeDsc = "";
         n356AutTypeDsc = false;
         A391AutTypeUpdUser = "";
         A357AutTypeIsEna = true;
         A388AutTypeCreDate = AV13Now;
         A389AutTypeCreUser = AV14UserGUIDLoged;
         A390AutTypeUpdDate = DateTimeUtil.Now( context);
         Z340AutTypeType = "";
         Z272AutTypeFunc = "";
         Z357AutTypeIsEna = false;
         Z356AutTypeDsc = "";
         Z388AutTypeCreDate = (DateTime)(DateTime.MinValue);
         Z389AutTypeCreUser = "";
         Z390AutTypeUpdDate = (DateTime)(DateTime.MinValue);
         Z391AutTypeUpdUser = "";
      }

      /// <summary>
      /// Clears the key as well, then resets the non-key fields.
      /// </summary>
      protected void InitAll0X73( )
      {
         A1RepId = 0;
         A344AutTypeName = "";
         InitializeNonKey0X73( ) ;
      }

      /// <summary>
      /// Restores the insert defaults kept in the i fields.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A390AutTypeUpdDate = i390AutTypeUpdDate;
         A357AutTypeIsEna = i357AutTypeIsEna;
         A389AutTypeCreUser = i389AutTypeCreUser;
         A388AutTypeCreDate = i388AutTypeCreDate;
      }

      /// <summary>
      /// Clears a language row's texts, null flags and their snapshot.
      /// </summary>
      protected void InitializeNonKey0X151( )
      {
         A750AutTypeNameLng = "";
         n750AutTypeNameLng = false;
         A751AutTypeDscLng = "";
         n751AutTypeDscLng = false;
         Z750AutTypeNameLng = "";
         Z751AutTypeDscLng = "";
      }

      protected void InitAll0X151( )
      {
         A749AutTypeLngId = "";
         InitializeNonKey0X151( ) ;
      }

      protected void StandaloneModalInsert0X151( )
      {
      }

      /// <summary>
      /// Clears a property row's value, null flag and snapshot.
      /// </summary>
      protected void InitializeNonKey0X152( )
      {
         A343AutTypePropValue = "";
         n343AutTypePropValue = false;
         Z343AutTypePropValue = "";
      }

      protected void InitAll0X152( )
      {
         A341AutTypePropId = "";
         A752AutTypePropToken = "";
         InitializeNonKey0X152( ) ;
      }

      protected void StandaloneModalInsert0X152( )
      {
      }

      /// <summary>
      /// Mode tests are exact string comparisons, so an empty mode matches none of IsIns, IsDlt,
      /// IsUpd or IsDsp.
      /// </summary>
      protected bool IsIns( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            return false;
         }
         return true;
      }

      protected bool IsDlt( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
         {
            return false;
         }
         return true;
      }

      protected bool IsUpd( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 )
         {
            return false;
         }
         return true;
      }

      protected bool IsDsp( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
         {
            return false;
         }
         return true;
      }

      /// <summary>
      /// Chooses insert, update or delete. INS always inserts. For an existing record, a key
      /// changed since loading is put back and rejected; otherwise DLT deletes and any other mode
      /// updates. For a missing record, DLT is rejected, UPD is rejected with DuplicatePrimaryKey
      /// if the key changed and with record-deleted if it did not, and any other mode inserts.
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         GetKey0X73( ) ;
         if ( IsIns( ) )
         {
            Insert0X73( ) ;
         }
         else
         {
            if ( RcdFound73 == 1 )
            {
               // Example: Z key (5, "A") loaded and the A name changed to "B" while (5, "B") also
               // exists. The key is put back to (5, "A") and GXM_getbeforeupd is reported.
               if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A344AutTypeName, Z344AutTypeName) != 0 ) )
               {
                  A1RepId = Z1RepId;
                  A344AutTypeName = Z344AutTypeName;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  if ( IsDlt() )
                  {
                     delete( ) ;
                     // AfterTrn runs here and again at the end of this method. On the second call
                     // trnEnded is already 0, so it only clears the message text.
                     AfterTrn( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update0X73( ) ;
                  }
               }
            }
            else
            {
               if ( IsDlt() )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  // A changed key that matches no stored row becomes a new record, unless the
                  // caller explicitly asked for UPD.
                  if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A344AutTypeName, Z344AutTypeName) != 0 ) )
                  {
                     if ( IsUpd() )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        Insert0X73( ) ;
                     }
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        Insert0X73( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Saves whatever the bound object holds, letting SaveImpl choose between insert, update and
      /// delete, and then pushes the final values and mode back.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars73( bcAuthenticationType, 1) ;
         SaveImpl( ) ;
         VarsToRow73( bcAuthenticationType) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces an insert whatever mode the bound object had, and returns true when no error
      /// occurred.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars73( bcAuthenticationType, 1) ;
         Gx_mode = "INS";
         Insert0X73( ) ;
         AfterTrn( ) ;
         VarsToRow73( bcAuthenticationType) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode it saves directly. Otherwise it loads the stored record into a second
      /// component, passes the bound object to UpdateDirties, saves that component and copies the
      /// result back into the bound object. That component's messages, error state and mode replace
      /// this instance's.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd() )
         {
            SaveImpl( ) ;
            VarsToRow73( bcAuthenticationType) ;
         }
         else
         {
            SdtAuthenticationType auxBC = new SdtAuthenticationType(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A1RepId, A344AutTypeName);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcAuthenticationType);
               auxBC.Save();
               bcAuthenticationType.Copy((GxUserType)(auxBC));
            }
            // The private message list is replaced by the second component's list. After that, the
            // context list points at it until Update or InsertOrUpdate restores the caller's list.
            LclMsgLst = auxTrn.GetMessages();
            AnyError = (short)(auxTrn.Errors());
            context.GX_msglist = LclMsgLst;
            if ( auxTrn.Errors() == 0 )
            {
               Gx_mode = auxTrn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Updates the stored record, or merges into it when the bound mode is not UPD, and returns
      /// true on success.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars73( bcAuthenticationType, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. If the insert fails with DuplicatePrimaryKey, it clears that error
      /// and updates instead. Any other insert failure is returned as is, after the values are
      /// pushed back.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars73( bcAuthenticationType, 1) ;
         Gx_mode = "INS";
         Insert0X73( ) ;
         if ( AnyError == 1 )
         {
            // Only the message item at index 1 is examined. A validation error raised earlier,
            // such as an out-of-range type, has a different code, so no update is attempted.
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
            else
            {
               VarsToRow73( bcAuthenticationType) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow73( bcAuthenticationType) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Runs the same insert, update or delete decision as SaveImpl but calls the check variants,
      /// which validate without writing. It then closes the read cursors and rolls back the data
      /// stores, so a check commits nothing. Unlike SaveImpl, an existing key in INS mode is
      /// reported as DuplicatePrimaryKey here.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars73( bcAuthenticationType, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey0X73( ) ;
         if ( RcdFound73 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A344AutTypeName, Z344AutTypeName) != 0 ) )
               {
                  A1RepId = Z1RepId;
                  A344AutTypeName = Z344AutTypeName;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
               else
               {
                  if ( IsDlt() )
                  {
                     delete_Check( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     update_Check( ) ;
                  }
               }
            }
         }
         else
         {
            if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A344AutTypeName, Z344AutTypeName) != 0 ) )
            {
               Gx_mode = "INS";
               insert_Check( ) ;
            }
            else
            {
               if ( IsUpd() )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                  AnyError = 1;
               }
               else
               {
                  Gx_mode = "INS";
                  insert_Check( ) ;
               }
            }
         }
         // These are the cursors the validation path may leave open: the header read, the language
         // and property reads, and the repository lookup.
         pr_default.close(5);
         pr_default.close(3);
         pr_default.close(1);
         pr_default.close(26);
         context.RollbackDataStores("authenticationtype_bc",pr_default);
         VarsToRow73( bcAuthenticationType) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Collapses AnyError into 0 or 1 for IGxSilentTrn callers.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return 0 ;
         }
         return 1 ;
      }

      /// <summary>
      /// Returns the private list holding the messages of the last public call.
      /// </summary>
      public msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Reads the mode from the bound object and also stores it in Gx_mode, so the two agree
      /// afterwards.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcAuthenticationType.gxTpr_Mode ;
         return Gx_mode ;
      }

      /// <summary>
      /// Sets the mode both here and on the bound object.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode ;
         bcAuthenticationType.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds a new object. An empty mode on it becomes INS. With sdtToBc 1 the current working
      /// fields are pushed into the object; with any other value the object's fields are loaded,
      /// audit fields included. Rebinding the same object only fills in an empty mode.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcAuthenticationType )
         {
            bcAuthenticationType = (SdtAuthenticationType)(sdt);
            if ( StringUtil.StrCmp(bcAuthenticationType.gxTpr_Mode, "") == 0 )
            {
               bcAuthenticationType.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow73( bcAuthenticationType) ;
            }
            else
            {
               RowToVars73( bcAuthenticationType, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcAuthenticationType.gxTpr_Mode, "") == 0 )
            {
               bcAuthenticationType.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Reloads the working fields from the bound object, audit fields included.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars73( bcAuthenticationType, 1) ;
      }

      /// <summary>
      /// Sets mustCommit.
      /// </summary>
      public void ForceCommitOnExit( )
      {
         mustCommit = true;
      }

      public SdtAuthenticationType AuthenticationType_BC
      {
         get {
            return bcAuthenticationType ;
         }

      }

      /// <summary>
      /// Only creates objects and runs initialize; it performs no database work itself.
      /// </summary>
      public void webExecute( )
      {
         createObjects();
         initialize();
      }

      protected void createObjects( )
      {
      }

      protected void Process( )
      {
      }

      /// <summary>
      /// Flushes output and closes the read cursors. The connections are closed only when this
      /// instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(5);
         pr_default.close(26);
      }

      /// <summary>
      /// Resets every working field and allocates the one-element result buffers. It builds the
      /// providers, sets the insert defaults, and runs the init hook and the start event. Positions
      /// in the pr_default group list must match the cursor numbers used elsewhere: group 0 holds
      /// the BC000X2 buffers for execute(0), and group 26 holds BC000X28.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z344AutTypeName = "";
         A344AutTypeName = "";
         sMode73 = "";
         Z340AutTypeType = "";
         A340AutTypeType = "";
         Z272AutTypeFunc = "";
         A272AutTypeFunc = "";
         Z356AutTypeDsc = "";
         A356AutTypeDsc = "";
         Z388AutTypeCreDate = (DateTime)(DateTime.MinValue);
         A388AutTypeCreDate = (DateTime)(DateTime.MinValue);
         Z389AutTypeCreUser = "";
         A389AutTypeCreUser = "";
         Z390AutTypeUpdDate = (DateTime)(DateTime.MinValue);
         A390AutTypeUpdDate = (DateTime)(DateTime.MinValue);
         Z391AutTypeUpdUser = "";
         A391AutTypeUpdUser = "";
         AV13Now = (DateTime)(DateTime.MinValue);
         AV14UserGUIDLoged = "";
         GXt_char1 = "";
         BC000X9_A344AutTypeName = new string[] {""} ;
         BC000X9_A340AutTypeType = new string[] {""} ;
         BC000X9_A272AutTypeFunc = new string[] {""} ;
         BC000X9_A357AutTypeIsEna = new bool[] {false} ;
         BC000X9_A356AutTypeDsc = new string[] {""} ;
         BC000X9_n356AutTypeDsc = new bool[] {false} ;
         BC000X9_A388AutTypeCreDate = new DateTime[] {DateTime.MinValue} ;
         BC000X9_A389AutTypeCreUser = new string[] {""} ;
         BC000X9_A390AutTypeUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC000X9_A391AutTypeUpdUser = new string[] {""} ;
         BC000X9_A1RepId = new int[1] ;
         BC000X8_A1RepId = new int[1] ;
         BC000X7_n344AutTypeName = new bool[] {false} ;
         BC000X10_A1RepId = new int[1] ;
         BC000X10_A344AutTypeName = new string[] {""} ;
         BC000X7_A344AutTypeName = new string[] {""} ;
         BC000X7_A340AutTypeType = new string[] {""} ;
         BC000X7_A272AutTypeFunc = new string[] {""} ;
         BC000X7_A357AutTypeIsEna = new bool[] {false} ;
         BC000X7_A356AutTypeDsc = new string[] {""} ;
         BC000X7_n356AutTypeDsc = new bool[] {false} ;
         BC000X7_A388AutTypeCreDate = new DateTime[] {DateTime.MinValue} ;
         BC000X7_A389AutTypeCreUser = new string[] {""} ;
         BC000X7_A390AutTypeUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC000X7_A391AutTypeUpdUser = new string[] {""} ;
         BC000X7_A1RepId = new int[1] ;
         BC000X6_A344AutTypeName = new string[] {""} ;
         BC000X6_A340AutTypeType = new string[] {""} ;
         BC000X6_A272AutTypeFunc = new string[] {""} ;
         BC000X6_A357AutTypeIsEna = new bool[] {false} ;
         BC000X6_A356AutTypeDsc = new string[] {""} ;
         BC000X6_n356AutTypeDsc = new bool[] {false} ;
         BC000X6_A388AutTypeCreDate = new DateTime[] {DateTime.MinValue} ;
         BC000X6_A389AutTypeCreUser = new string[] {""} ;
         BC000X6_A390AutTypeUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC000X6_A391AutTypeUpdUser = new string[] {""} ;
         BC000X6_A1RepId = new int[1] ;
         BC000X14_A1RepId = new int[1] ;
         BC000X15_A344AutTypeName = new string[] {""} ;
         BC000X15_A340AutTypeType = new string[] {""} ;
         BC000X15_A272AutTypeFunc = new string[] {""} ;
         BC000X15_A357AutTypeIsEna = new bool[] {false} ;
         BC000X15_A356AutTypeDsc = new string[] {""} ;
         BC000X15_n356AutTypeDsc = new bool[] {false} ;
         BC000X15_A388AutTypeCreDate = new DateTime[] {DateTime.MinValue} ;
         BC000X15_A389AutTypeCreUser = new string[] {""} ;
         BC000X15_A390AutTypeUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC000X15_A391AutTypeUpdUser = new string[] {""} ;
         BC000X15_A1RepId = new int[1] ;
         Z750AutTypeNameLng = "";
         A750AutTypeNameLng = "";
         Z751AutTypeDscLng = "";
         A751AutTypeDscLng = "";
         Z749AutTypeLngId = "";
         A749AutTypeLngId = "";
         BC000X16_A344AutTypeName = new string[] {""} ;
         BC000X16_A749AutTypeLngId = new string[] {""} ;
         BC000X16_A750AutTypeNameLng = new string[] {""} ;
         BC000X16_n750AutTypeNameLng = new bool[] {false} ;
         BC000X16_A751AutTypeDscLng = new string[] {""} ;
         BC000X16_n751AutTypeDscLng = new bool[] {false} ;
         BC000X16_A1RepId = new int[1] ;
         BC000X17_A1RepId = new int[1] ;
         BC000X17_A344AutTypeName = new string[] {""} ;
         BC000X17_A749AutTypeLngId = new string[] {""} ;
         BC000X5_A344AutTypeName = new string[] {""} ;
         BC000X5_A749AutTypeLngId = new string[] {""} ;
         BC000X5_A750AutTypeNameLng = new string[] {""} ;
         BC000X5_n750AutTypeNameLng = new bool[] {false} ;
         BC000X5_A751AutTypeDscLng = new string[] {""} ;
         BC000X5_n751AutTypeDscLng = new bool[] {false} ;
         BC000X5_A1RepId = new int[1] ;
         sMode151 = "";
         BC000X4_A344AutTypeName = new string[] {""} ;
         BC000X4_A749AutTypeLngId = new string[] {""} ;
         BC000X4_A750AutTypeNameLng = new string[] {""} ;
         BC000X4_n750AutTypeNameLng = new bool[] {false} ;
         BC000X4_A751AutTypeDscLng = new string[] {""} ;
         BC000X4_n751AutTypeDscLng = new bool[] {false} ;
         BC000X4_A1RepId = new int[1] ;
         BC000X21_A344AutTypeName = new string[] {""} ;
         BC000X21_A749AutTypeLngId = new string[] {""} ;
         BC000X21_A750AutTypeNameLng = new string[] {""} ;
         BC000X21_n750AutTypeNameLng = new bool[] {false} ;
         BC000X21_A751AutTypeDscLng = new string[] {""} ;
         BC000X21_n751AutTypeDscLng = new bool[] {false} ;
         BC000X21_A1RepId = new int[1] ;
         Z343AutTypePropValue = "";
         A343AutTypePropValue = "";
         Z341AutTypePropId = "";
         A341AutTypePropId = "";
         Z752AutTypePropToken = "";
         A752AutTypePropToken = "";
         BC000X22_A344AutTypeName = new string[] {""} ;
         BC000X22_A341AutTypePropId = new string[] {""} ;
         BC000X22_A752AutTypePropToken = new string[] {""} ;
         BC000X22_A343AutTypePropValue = new string[] {""} ;
         BC000X22_n343AutTypePropValue = new bool[] {false} ;
         BC000X22_A1RepId = new int[1] ;
         BC000X23_A1RepId = new int[1] ;
         BC000X23_A344AutTypeName = new string[] {""} ;
         BC000X23_A341AutTypePropId = new string[] {""} ;
         BC000X23_A752AutTypePropToken = new string[] {""} ;
         BC000X3_A344AutTypeName = new string[] {""} ;
         BC000X3_A341AutTypePropId = new string[] {""} ;
         BC000X3_A752AutTypePropToken = new string[] {""} ;
         BC000X3_A343AutTypePropValue = new string[] {""} ;
         BC000X3_n343AutTypePropValue = new bool[] {false} ;
         BC000X3_A1RepId = new int[1] ;
         sMode152 = "";
         BC000X2_A344AutTypeName = new string[] {""} ;
         BC000X2_A341AutTypePropId = new string[] {""} ;
         BC000X2_A752AutTypePropToken = new string[] {""} ;
         BC000X2_A343AutTypePropValue = new string[] {""} ;
         BC000X2_n343AutTypePropValue = new bool[] {false} ;
         BC000X2_A1RepId = new int[1] ;
         BC000X27_A344AutTypeName = new string[] {""} ;
         BC000X27_A341AutTypePropId = new string[] {""} ;
         BC000X27_A752AutTypePropToken = new string[] {""} ;
         BC000X27_A343AutTypePropValue = new string[] {""} ;
         BC000X27_n343AutTypePropValue = new bool[] {false} ;
         BC000X27_A1RepId = new int[1] ;
         i390AutTypeUpdDate = (DateTime)(DateTime.MinValue);
         i389AutTypeCreUser = "";
         i388AutTypeCreDate = (DateTime)(DateTime.MinValue);
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         BC000X28_A1RepId = new int[1] ;
         pr_gam = new DataStoreProvider(context, new authenticationtype_bc__gam(),
            new Object[][] {
            }
         );
         // Groups 9 to 11, 16 to 18 and 22 to 24 are empty because those cursors insert, update or
         // delete rows and return no columns.
         pr_default = new DataStoreProvider(context, new authenticationtype_bc__default(),
            new Object[][] {
                new Object[] {
               BC000X2_A344AutTypeName, BC000X2_A341AutTypePropId, BC000X2_A752AutTypePropToken, BC000X2_A343AutTypePropValue, BC000X2_n343AutTypePropValue, BC000X2_A1RepId
               }
               , new Object[] {
               BC000X3_A344AutTypeName, BC000X3_A341AutTypePropId, BC000X3_A752AutTypePropToken, BC000X3_A343AutTypePropValue, BC000X3_n343AutTypePropValue, BC000X3_A1RepId
               }
               , new Object[] {
               BC000X4_A344AutTypeName, BC000X4_A749AutTypeLngId, BC000X4_A750AutTypeNameLng, BC000X4_n750AutTypeNameLng, BC000X4_A751AutTypeDscLng, BC000X4_n751AutTypeDscLng, BC000X4_A1RepId
               }
               , new Object[] {
               BC000X5_A344AutTypeName, BC000X5_A749AutTypeLngId, BC000X5_A750AutTypeNameLng, BC000X5_n750AutTypeNameLng, BC000X5_A751AutTypeDscLng, BC000X5_n751AutTypeDscLng, BC000X5_A1RepId
               }
               , new Object[] {
               BC000X6_A344AutTypeName, BC000X6_A340AutTypeType, BC000X6_A272AutTypeFunc, BC000X6_A357AutTypeIsEna, BC000X6_A356AutTypeDsc, BC000X6_n356AutTypeDsc, BC000X6_A388AutTypeCreDate, BC000X6_A389AutTypeCreUser, BC000X6_A390AutTypeUpdDate, BC000X6_A391AutTypeUpdUser,
               BC000X6_A1RepId
               }
               , new Object[] {
               BC000X7_A344AutTypeName, BC000X7_A340AutTypeType, BC000X7_A272AutTypeFunc, BC000X7_A357AutTypeIsEna, BC000X7_A356AutTypeDsc, BC000X7_n356AutTypeDsc, BC000X7_A388AutTypeCreDate, BC000X7_A389AutTypeCreUser, BC000X7_A390AutTypeUpdDate, BC000X7_A391AutTypeUpdUser,
               BC000X7_A1RepId
               }
               , new Object[] {
               BC000X8_A1RepId
               }
               , new Object[] {
               BC000X9_A344AutTypeName, BC000X9_A340AutTypeType, BC000X9_A272AutTypeFunc, BC000X9_A357AutTypeIsEna, BC000X9_A356AutTypeDsc, BC000X9_n356AutTypeDsc, BC000X9_A388AutTypeCreDate, BC000X9_A389AutTypeCreUser, BC000X9_A390AutTypeUpdDate, BC000X9_A391AutTypeUpdUser,
               BC000X9_A1RepId
               }
               , new Object[] {
               BC000X10_A1RepId, BC000X10_A344AutTypeName
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000X14_A1RepId
               }
               , new Object[] {
               BC000X15_A344AutTypeName, BC000X15_A340AutTypeType, BC000X15_A272AutTypeFunc, BC000X15_A357AutTypeIsEna, BC000X15_A356AutTypeDsc, BC000X15_n356AutTypeDsc, BC000X15_A388AutTypeCreDate, BC000X15_A389AutTypeCreUser, BC000X15_A390AutTypeUpdDate, BC000X15_A391AutTypeUpdUser,
               BC000X15_A1RepId
               }
               , new Object[] {
               BC000X16_A344AutTypeName, BC000X16_A749AutTypeLngId, BC000X16_A750AutTypeNameLng, BC000X16_n750AutTypeNameLng, BC000X16_A751AutTypeDscLng, BC000X16_n751AutTypeDscLng, BC000X16_A1RepId
               }
               , new Object[] {
               BC000X17_A1RepId, BC000X17_A344AutTypeName, BC000X17_A749AutTypeLngId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000X21_A344AutTypeName, BC000X21_A749AutTypeLngId, BC000X21_A750AutTypeNameLng, BC000X21_n750AutTypeNameLng, BC000X21_A751AutTypeDscLng, BC000X21_n751AutTypeDscLng, BC000X21_A1RepId
               }
               , new Object[] {
               BC000X22_A344AutTypeName, BC000X22_A341AutTypePropId, BC000X22_A752AutTypePropToken, BC000X22_A343AutTypePropValue, BC000X22_n343AutTypePropValue, BC000X22_A1RepId
               }
               , new Object[] {
               BC000X23_A1RepId, BC000X23_A344AutTypeName, BC000X23_A341AutTypePropId, BC000X23_A752AutTypePropToken
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000X27_A344AutTypeName, BC000X27_A341AutTypePropId, BC000X27_A752AutTypePropToken, BC000X27_A343AutTypePropValue, BC000X27_n343AutTypePropValue, BC000X27_A1RepId
               }
               , new Object[] {
               BC000X28_A1RepId
               }
            }
         );
         // Default values for a fresh record: update date now, enabled true, creation date and
         // creation user empty. Each default is written to its Z, A and i field alike.
         Z390AutTypeUpdDate = DateTimeUtil.Now( context);
         A390AutTypeUpdDate = DateTimeUtil.Now( context);
         i390AutTypeUpdDate = DateTimeUtil.Now( context);
         Z357AutTypeIsEna = true;
         A357AutTypeIsEna = true;
         i357AutTypeIsEna = true;
         Z388AutTypeCreDate = (DateTime)(DateTime.MinValue);
         A388AutTypeCreDate = (DateTime)(DateTime.MinValue);
         i388AutTypeCreDate = (DateTime)(DateTime.MinValue);
         Z389AutTypeCreUser = "";
         A389AutTypeCreUser = "";
         i389AutTypeCreUser = "";
         INITTRN();
         /* Execute user event: E110X2 */
         E110X2 ();
         // Clears Gx_BScreen so that the first insert applies the header defaults.
         standaloneNotModal( ) ;
      }

   }

}

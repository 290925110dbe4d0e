/*
 * Describes to the data layer how the gam.[AppPrmMemPrm] table is read and written: rows that link
 * a parent permission to a child permission within one repository and application. The first class
 * reports the "GAM" data store but defines no cursors. The second class builds a static array of
 * twelve cursor definitions once. Its getResults copies the current row of a given cursor into the
 * caller's typed buffers. The cursor number given to getResults is the position in that array, so
 * the two must stay in step, and every statement keys on RepId, AppId, parent and child.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Cryptography;
using GeneXus.Mail;
using GeneXus.Web.Security;
using GxClasses.Helpers;
using GeneXus.Metadata;
using GeneXus.Diagnostics;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Helper for the "GAM" data store that defines no statements and reads no columns.
	/// </summary>
	public class appprmmemprm_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Runs cursorDefinitions so def is set, yet always returns a zero-length array, so no
		/// cursor can be opened through this helper.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[0] ;
			return cursors ;
		}

		/// <summary>
		/// Assigns def an empty array on first use only; later calls find def non-null and do
		/// nothing.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 } ;
			}
		}

		/// <summary>
		/// Has no body because, with no cursors defined, there is no row layout to copy.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		 /// <summary>
		 /// Static, so one array is shared by every instance of this class.
		 /// </summary>
		 static CursorDef[] def;
		 public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

	/// <summary>
	/// Statement set for the same "GAM" data store. It holds locked and unlocked reads of one
	/// membership row, checks that each end of the link exists in gam.[AppPermission], and the
	/// insert, update and delete of a row.
	/// </summary>
	public class appprmmemprm_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Builds def only while it is null, so the twelve definitions and their parameter arrays
		/// are created once and then reused through the static field.
		/// </summary>
		private  void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Each parameter array lists its ParDef entries in the order its placeholders
				 // appear in the SQL text. The sizes follow the key columns: RepId is a 9-digit
				 // Int32, AppId a 12-digit Int64, and parent and child are VarChar(40).
				 Object[] prmBC001E2;
				 prmBC001E2 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Int64,12,0) ,
				new ParDef("@AppPrmMemPrmParent",GXType.VarChar,40,0) ,
				new ParDef("@AppPrmMemPrmChild",GXType.VarChar,40,0)
				} ;
				 Object[] prmBC001E3;
				 prmBC001E3 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Int64,12,0) ,
				new ParDef("@AppPrmMemPrmParent",GXType.VarChar,40,0) ,
				new ParDef("@AppPrmMemPrmChild",GXType.VarChar,40,0)
				} ;
				 // Only the parent key is bound here because the matching statement compares it
				 // with [AppPrmGUID] in gam.[AppPermission].
				 Object[] prmBC001E4;
				 prmBC001E4 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Int64,12,0) ,
				new ParDef("@AppPrmMemPrmParent",GXType.VarChar,40,0)
				} ;
				 // Mirror of the previous array for the child end of the link.
				 Object[] prmBC001E5;
				 prmBC001E5 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Int64,12,0) ,
				new ParDef("@AppPrmMemPrmChild",GXType.VarChar,40,0)
				} ;
				 Object[] prmBC001E6;
				 prmBC001E6 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Int64,12,0) ,
				new ParDef("@AppPrmMemPrmParent",GXType.VarChar,40,0) ,
				new ParDef("@AppPrmMemPrmChild",GXType.VarChar,40,0)
				} ;
				 Object[] prmBC001E7;
				 prmBC001E7 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Int64,12,0) ,
				new ParDef("@AppPrmMemPrmParent",GXType.VarChar,40,0) ,
				new ParDef("@AppPrmMemPrmChild",GXType.VarChar,40,0)
				} ;
				 // The four audit columns come first and are marked Nullable, so absent creation
				 // or update values can be stored as NULL. The four keys follow in the order of
				 // the INSERT column list.
				 Object[] prmBC001E8;
				 prmBC001E8 = new Object[] {
				new ParDef("@AppPrmMemPrmCreDate",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@AppPrmMemPrmCreUser",GXType.NChar,250,60){Nullable=true} ,
				new ParDef("@AppPrmMemPrmUpdDate",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@AppPrmMemPrmUpdUser",GXType.NChar,250,60){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Int64,12,0) ,
				new ParDef("@AppPrmMemPrmParent",GXType.VarChar,40,0) ,
				new ParDef("@AppPrmMemPrmChild",GXType.VarChar,40,0)
				} ;
				 // For the UPDATE, the audit values fill the SET clause and the keys, placed last,
				 // fill the WHERE clause, so this statement leaves the key columns unchanged.
				 Object[] prmBC001E9;
				 prmBC001E9 = new Object[] {
				new ParDef("@AppPrmMemPrmCreDate",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@AppPrmMemPrmCreUser",GXType.NChar,250,60){Nullable=true} ,
				new ParDef("@AppPrmMemPrmUpdDate",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@AppPrmMemPrmUpdUser",GXType.NChar,250,60){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Int64,12,0) ,
				new ParDef("@AppPrmMemPrmParent",GXType.VarChar,40,0) ,
				new ParDef("@AppPrmMemPrmChild",GXType.VarChar,40,0)
				} ;
				 Object[] prmBC001E10;
				 prmBC001E10 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Int64,12,0) ,
				new ParDef("@AppPrmMemPrmParent",GXType.VarChar,40,0) ,
				new ParDef("@AppPrmMemPrmChild",GXType.VarChar,40,0)
				} ;
				 Object[] prmBC001E11;
				 prmBC001E11 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Int64,12,0) ,
				new ParDef("@AppPrmMemPrmParent",GXType.VarChar,40,0) ,
				new ParDef("@AppPrmMemPrmChild",GXType.VarChar,40,0)
				} ;
				 Object[] prmBC001E12;
				 prmBC001E12 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Int64,12,0) ,
				new ParDef("@AppPrmMemPrmParent",GXType.VarChar,40,0)
				} ;
				 Object[] prmBC001E13;
				 prmBC001E13 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Int64,12,0) ,
				new ParDef("@AppPrmMemPrmChild",GXType.VarChar,40,0)
				} ;
				 // Position in this array is the cursor number getResults receives: 0 is BC001E2,
				 // 1 is BC001E3, up to 11 for BC001E13. Cursor 0 reads with UPDLOCK, which holds
				 // the row against other writers until the transaction ends, while 1 reads the
				 // same row with NOLOCK. Cursors 4 and 9 add ORDER BY and OPTION (FAST 100) and
				 // pass 100 where the others pass 1. Cursor 5 fetches only the key with FAST 1, 6
				 // to 8 insert, update and delete, and 2, 3, 10 and 11 test that the parent or
				 // child permission exists.
				 def= new CursorDef[] {
					 new CursorDef("BC001E2", "SELECT [AppPrmMemPrmCreDate], [AppPrmMemPrmCreUser], [AppPrmMemPrmUpdDate], [AppPrmMemPrmUpdUser], [RepId], [AppId], [AppPrmMemPrmParent] AS AppPrmMemPrmParent, [AppPrmMemPrmChild] AS AppPrmMemPrmChild FROM gam.[AppPrmMemPrm] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmMemPrmParent] = @AppPrmMemPrmParent AND [AppPrmMemPrmChild] = @AppPrmMemPrmChild ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001E3", "SELECT [AppPrmMemPrmCreDate], [AppPrmMemPrmCreUser], [AppPrmMemPrmUpdDate], [AppPrmMemPrmUpdUser], [RepId], [AppId], [AppPrmMemPrmParent] AS AppPrmMemPrmParent, [AppPrmMemPrmChild] AS AppPrmMemPrmChild FROM gam.[AppPrmMemPrm] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmMemPrmParent] = @AppPrmMemPrmParent AND [AppPrmMemPrmChild] = @AppPrmMemPrmChild ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001E4", "SELECT [RepId] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmMemPrmParent ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E4,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001E5", "SELECT [RepId] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmMemPrmChild ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E5,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001E6", "SELECT TM1.[AppPrmMemPrmCreDate], TM1.[AppPrmMemPrmCreUser], TM1.[AppPrmMemPrmUpdDate], TM1.[AppPrmMemPrmUpdUser], TM1.[RepId], TM1.[AppId], TM1.[AppPrmMemPrmParent] AS AppPrmMemPrmParent, TM1.[AppPrmMemPrmChild] AS AppPrmMemPrmChild FROM gam.[AppPrmMemPrm] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId and TM1.[AppId] = @AppId and TM1.[AppPrmMemPrmParent] = @AppPrmMemPrmParent and TM1.[AppPrmMemPrmChild] = @AppPrmMemPrmChild ORDER BY TM1.[RepId], TM1.[AppId], TM1.[AppPrmMemPrmParent], TM1.[AppPrmMemPrmChild]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E6,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001E7", "SELECT [RepId], [AppId], [AppPrmMemPrmParent] AS AppPrmMemPrmParent, [AppPrmMemPrmChild] AS AppPrmMemPrmChild FROM gam.[AppPrmMemPrm] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmMemPrmParent] = @AppPrmMemPrmParent AND [AppPrmMemPrmChild] = @AppPrmMemPrmChild  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E7,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001E8", "INSERT INTO gam.[AppPrmMemPrm]([AppPrmMemPrmCreDate], [AppPrmMemPrmCreUser], [AppPrmMemPrmUpdDate], [AppPrmMemPrmUpdUser], [RepId], [AppId], [AppPrmMemPrmParent], [AppPrmMemPrmChild]) VALUES(@AppPrmMemPrmCreDate, @AppPrmMemPrmCreUser, @AppPrmMemPrmUpdDate, @AppPrmMemPrmUpdUser, @RepId, @AppId, @AppPrmMemPrmParent, @AppPrmMemPrmChild)", GxErrorMask.GX_NOMASK,prmBC001E8)
					,new CursorDef("BC001E9", "UPDATE gam.[AppPrmMemPrm] SET [AppPrmMemPrmCreDate]=@AppPrmMemPrmCreDate, [AppPrmMemPrmCreUser]=@AppPrmMemPrmCreUser, [AppPrmMemPrmUpdDate]=@AppPrmMemPrmUpdDate, [AppPrmMemPrmUpdUser]=@AppPrmMemPrmUpdUser  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmMemPrmParent] = @AppPrmMemPrmParent AND [AppPrmMemPrmChild] = @AppPrmMemPrmChild", GxErrorMask.GX_NOMASK,prmBC001E9)
					,new CursorDef("BC001E10", "DELETE FROM gam.[AppPrmMemPrm]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmMemPrmParent] = @AppPrmMemPrmParent AND [AppPrmMemPrmChild] = @AppPrmMemPrmChild", GxErrorMask.GX_NOMASK,prmBC001E10)
					,new CursorDef("BC001E11", "SELECT TM1.[AppPrmMemPrmCreDate], TM1.[AppPrmMemPrmCreUser], TM1.[AppPrmMemPrmUpdDate], TM1.[AppPrmMemPrmUpdUser], TM1.[RepId], TM1.[AppId], TM1.[AppPrmMemPrmParent] AS AppPrmMemPrmParent, TM1.[AppPrmMemPrmChild] AS AppPrmMemPrmChild FROM gam.[AppPrmMemPrm] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId and TM1.[AppId] = @AppId and TM1.[AppPrmMemPrmParent] = @AppPrmMemPrmParent and TM1.[AppPrmMemPrmChild] = @AppPrmMemPrmChild ORDER BY TM1.[RepId], TM1.[AppId], TM1.[AppPrmMemPrmParent], TM1.[AppPrmMemPrmChild]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E11,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001E12", "SELECT [RepId] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmMemPrmParent ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E12,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001E13", "SELECT [RepId] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmMemPrmChild ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E13,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Each buf slot is a one-element array of the column's type, filled in the order of the
		/// cursor's SELECT list. A column that can be NULL takes two slots: its value, then the
		/// wasNull flag for the same column.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Full-row layout, shared with cases 1, 4 and 9: creation date and user, then
				// update date and user, each followed by its null flag. RepId, AppId and the
				// 40-character parent and child come last, filling buf[0] to buf[11].
				case 0 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getVarchar(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((int[]) buf[8])[0] = rslt.getInt(5);
					((long[]) buf[9])[0] = rslt.getLong(6);
					((string[]) buf[10])[0] = rslt.getString(7, 40);
					((string[]) buf[11])[0] = rslt.getString(8, 40);
					break;
				case 1 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getVarchar(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((int[]) buf[8])[0] = rslt.getInt(5);
					((long[]) buf[9])[0] = rslt.getLong(6);
					((string[]) buf[10])[0] = rslt.getString(7, 40);
					((string[]) buf[11])[0] = rslt.getString(8, 40);
					break;
				// Existence checks copy only RepId into buf[0]; cases 3, 10 and 11 use the same
				// one-slot layout.
				case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
				case 3 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
				case 4 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getVarchar(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((int[]) buf[8])[0] = rslt.getInt(5);
					((long[]) buf[9])[0] = rslt.getLong(6);
					((string[]) buf[10])[0] = rslt.getString(7, 40);
					((string[]) buf[11])[0] = rslt.getString(8, 40);
					break;
				// Key-only read: four slots for RepId, AppId, parent and child, with no null flags
				// taken.
				case 5 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					break;
				// Insert, update and delete return no rows, so cases 6 to 8 have nothing to copy.
				case 6 :
					break;
				case 7 :
					break;
				case 8 :
					break;
				case 9 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getVarchar(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((int[]) buf[8])[0] = rslt.getInt(5);
					((long[]) buf[9])[0] = rslt.getLong(6);
					((string[]) buf[10])[0] = rslt.getString(7, 40);
					((string[]) buf[11])[0] = rslt.getString(8, 40);
					break;
				case 10 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
				case 11 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
			}
		}

		 /// <summary>
		 /// A separate static from the one in the GAM class, so each helper keeps its own
		 /// definitions.
		 /// </summary>
		 static CursorDef[] def;
		 public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}

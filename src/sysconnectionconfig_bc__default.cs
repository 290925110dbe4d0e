/*
 * Defines the database cursors for the gam.SysConnectionConfig table, whose rows are keyed by the
 * three columns SysConnCfgKey, SysConnCfgRep and SysConnCfgName, and copies fetched columns into
 * caller-supplied buffers. The default helper declares eight cursors: four selects that differ in
 * locking, ordering and the columns they return, followed by an insert, an update of the three
 * non-key columns and a delete. getResults takes a cursor index and fills a buffer array in a
 * fixed slot order, while the three write cursors leave it untouched. The GAM helper defines no
 * cursors.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Cursor helper for the GAM store with no cursors; getCursors returns an empty array.
	/// </summary>
	public class sysconnectionconfig_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[0];
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def    = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
			}
		}

		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}
	}

	public class sysconnectionconfig_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The definitions are kept in a static field shared by every instance; the null check
		/// means only the first call builds them.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Every key lookup binds the same three parameters in the order the WHERE clause
				// uses them: SysConnCfgKey as Char 40, SysConnCfgRep as Char 40, and
				// SysConnCfgName as VarChar up to 120.
				Object[] prmBC001S2;
				 prmBC001S2 = new Object[] {
				new ParDef("@SysConnCfgKey",  GXType.Char, 40, 0) ,
				new ParDef("@SysConnCfgRep",  GXType.Char, 40, 0) ,
				new ParDef("@SysConnCfgName",  GXType.VarChar, 120, 0)
				} ;
				Object[] prmBC001S3;
				 prmBC001S3 = new Object[] {
				new ParDef("@SysConnCfgKey",  GXType.Char, 40, 0) ,
				new ParDef("@SysConnCfgRep",  GXType.Char, 40, 0) ,
				new ParDef("@SysConnCfgName",  GXType.VarChar, 120, 0)
				} ;
				Object[] prmBC001S4;
				 prmBC001S4 = new Object[] {
				new ParDef("@SysConnCfgKey",  GXType.Char, 40, 0) ,
				new ParDef("@SysConnCfgRep",  GXType.Char, 40, 0) ,
				new ParDef("@SysConnCfgName",  GXType.VarChar, 120, 0)
				} ;
				Object[] prmBC001S5;
				 prmBC001S5 = new Object[] {
				new ParDef("@SysConnCfgKey",  GXType.Char, 40, 0) ,
				new ParDef("@SysConnCfgRep",  GXType.Char, 40, 0) ,
				new ParDef("@SysConnCfgName",  GXType.VarChar, 120, 0)
				} ;
				Object[] prmBC001S6;
				 // Insert parameters follow the column list. SysConnCfgUser and SysConnCfgJson
				 // accept null, SysConnCfgPwd does not, and the JSON value may be up to 2097152
				 // characters.
				 prmBC001S6 = new Object[] {
				new ParDef("@SysConnCfgKey",  GXType.Char, 40, 0) ,
				new ParDef("@SysConnCfgRep",  GXType.Char, 40, 0) ,
				new ParDef("@SysConnCfgName",  GXType.VarChar, 120, 0) ,
				new ParDef("@SysConnCfgUser",  GXType.VarChar, 100, 0){Nullable=true} ,
				new ParDef("@SysConnCfgPwd",  GXType.Char, 254, 0) ,
				new ParDef("@SysConnCfgJson",  GXType.VarChar, 2097152, 0){Nullable=true}
				} ;
				Object[] prmBC001S7;
				 // The update lists the three new values first and the three key columns last,
				 // matching the SET list followed by the WHERE clause.
				 prmBC001S7 = new Object[] {
				new ParDef("@SysConnCfgUser",  GXType.VarChar, 100, 0){Nullable=true} ,
				new ParDef("@SysConnCfgPwd",  GXType.Char, 254, 0) ,
				new ParDef("@SysConnCfgJson",  GXType.VarChar, 2097152, 0){Nullable=true} ,
				new ParDef("@SysConnCfgKey",  GXType.Char, 40, 0) ,
				new ParDef("@SysConnCfgRep",  GXType.Char, 40, 0) ,
				new ParDef("@SysConnCfgName",  GXType.VarChar, 120, 0)
				} ;
				Object[] prmBC001S8;
				 prmBC001S8 = new Object[] {
				new ParDef("@SysConnCfgKey",  GXType.Char, 40, 0) ,
				new ParDef("@SysConnCfgRep",  GXType.Char, 40, 0) ,
				new ParDef("@SysConnCfgName",  GXType.VarChar, 120, 0)
				} ;
				Object[] prmBC001S9;
				 prmBC001S9 = new Object[] {
				new ParDef("@SysConnCfgKey",  GXType.Char, 40, 0) ,
				new ParDef("@SysConnCfgRep",  GXType.Char, 40, 0) ,
				new ParDef("@SysConnCfgName",  GXType.VarChar, 120, 0)
				} ;
				// Cursor 0 reads WITH (UPDLOCK), which holds an update lock on the row until the
				// transaction ends, so no other transaction can take it for update in the
				// meantime. Cursor 1 reads the same columns WITH (NOLOCK), which takes no shared
				// locks and can see uncommitted data. Cursors 2 and 7 are identical ordered reads
				// with an OPTION (FAST 100) hint. Cursor 3 returns only the key columns, and
				// cursors 4, 5 and 6 insert, update and delete by the full key.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("BC001S2", "SELECT [SysConnCfgKey], [SysConnCfgRep], [SysConnCfgName], [SysConnCfgUser], [SysConnCfgPwd], [SysConnCfgJson] FROM gam.[SysConnectionConfig] WITH (UPDLOCK) WHERE [SysConnCfgKey] = @SysConnCfgKey AND [SysConnCfgRep] = @SysConnCfgRep AND [SysConnCfgName] = @SysConnCfgName ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC001S2,1, GxCacheFrequency.OFF ,true,false )
					, new GeneXus.Data.NTier.ADO.CursorDef("BC001S3", "SELECT [SysConnCfgKey], [SysConnCfgRep], [SysConnCfgName], [SysConnCfgUser], [SysConnCfgPwd], [SysConnCfgJson] FROM gam.[SysConnectionConfig] WITH (NOLOCK) WHERE [SysConnCfgKey] = @SysConnCfgKey AND [SysConnCfgRep] = @SysConnCfgRep AND [SysConnCfgName] = @SysConnCfgName ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC001S3,1, GxCacheFrequency.OFF ,true,false )
					, new GeneXus.Data.NTier.ADO.CursorDef("BC001S4", "SELECT TM1.[SysConnCfgKey], TM1.[SysConnCfgRep], TM1.[SysConnCfgName], TM1.[SysConnCfgUser], TM1.[SysConnCfgPwd], TM1.[SysConnCfgJson] FROM gam.[SysConnectionConfig] TM1 WITH (NOLOCK) WHERE TM1.[SysConnCfgKey] = @SysConnCfgKey and TM1.[SysConnCfgRep] = @SysConnCfgRep and TM1.[SysConnCfgName] = @SysConnCfgName ORDER BY TM1.[SysConnCfgKey], TM1.[SysConnCfgRep], TM1.[SysConnCfgName]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC001S4,100, GxCacheFrequency.OFF ,true,false )
					, new GeneXus.Data.NTier.ADO.CursorDef("BC001S5", "SELECT [SysConnCfgKey], [SysConnCfgRep], [SysConnCfgName] FROM gam.[SysConnectionConfig] WITH (NOLOCK) WHERE [SysConnCfgKey] = @SysConnCfgKey AND [SysConnCfgRep] = @SysConnCfgRep AND [SysConnCfgName] = @SysConnCfgName  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC001S5,1, GxCacheFrequency.OFF ,true,false )
					, new GeneXus.Data.NTier.ADO.CursorDef("BC001S6", "INSERT INTO gam.[SysConnectionConfig]([SysConnCfgKey], [SysConnCfgRep], [SysConnCfgName], [SysConnCfgUser], [SysConnCfgPwd], [SysConnCfgJson]) VALUES(@SysConnCfgKey, @SysConnCfgRep, @SysConnCfgName, @SysConnCfgUser, @SysConnCfgPwd, @SysConnCfgJson)", GxErrorMask.GX_NOMASK,prmBC001S6)
					, new GeneXus.Data.NTier.ADO.CursorDef("BC001S7", "UPDATE gam.[SysConnectionConfig] SET [SysConnCfgUser]=@SysConnCfgUser, [SysConnCfgPwd]=@SysConnCfgPwd, [SysConnCfgJson]=@SysConnCfgJson  WHERE [SysConnCfgKey] = @SysConnCfgKey AND [SysConnCfgRep] = @SysConnCfgRep AND [SysConnCfgName] = @SysConnCfgName", GxErrorMask.GX_NOMASK,prmBC001S7)
					, new GeneXus.Data.NTier.ADO.CursorDef("BC001S8", "DELETE FROM gam.[SysConnectionConfig]  WHERE [SysConnCfgKey] = @SysConnCfgKey AND [SysConnCfgRep] = @SysConnCfgRep AND [SysConnCfgName] = @SysConnCfgName", GxErrorMask.GX_NOMASK,prmBC001S8)
					, new GeneXus.Data.NTier.ADO.CursorDef("BC001S9", "SELECT TM1.[SysConnCfgKey], TM1.[SysConnCfgRep], TM1.[SysConnCfgName], TM1.[SysConnCfgUser], TM1.[SysConnCfgPwd], TM1.[SysConnCfgJson] FROM gam.[SysConnectionConfig] TM1 WITH (NOLOCK) WHERE TM1.[SysConnCfgKey] = @SysConnCfgKey and TM1.[SysConnCfgRep] = @SysConnCfgRep and TM1.[SysConnCfgName] = @SysConnCfgName ORDER BY TM1.[SysConnCfgKey], TM1.[SysConnCfgRep], TM1.[SysConnCfgName]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC001S9,100, GxCacheFrequency.OFF ,true,false )
				} ;
			}
		}

		/// <summary>
		/// Each slot of buf is a one-element array. Slots 0 to 2 take the key columns, 3 the user,
		/// 4 the user's null flag, 5 the password, 6 the JSON and 7 the JSON's null flag. Cursors
		/// 4, 5 and 6 match no case, so nothing is written.
		/// </summary>
		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
			switch ( cursor )
			{
				// A row whose SysConnCfgUser is NULL sets slot 4 to true, which lets callers tell
				// a missing user from an empty one. The password is read as fixed Char with width
				// 254, the same width its parameters declare.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 254);
					((string[]) buf[6])[0] = rslt.getLongVarchar(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 254);
					((string[]) buf[6])[0] = rslt.getLongVarchar(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					return;
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 254);
					((string[]) buf[6])[0] = rslt.getLongVarchar(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					return;
				// The key-only read fills just the first three slots; slots 3 to 7 keep whatever
				// they already held.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					return;
				// Cursor 7 fills the same eight slots as cursors 0 to 2.
				case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 254);
					((string[]) buf[6])[0] = rslt.getLongVarchar(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					return;
			}
		}

		/// <summary>
		/// Both helpers in this file name "GAM" as their data store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}
	}

}

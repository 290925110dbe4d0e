/*
 * Builds twenty cursor definitions once into a static array, hands them out as cursor objects, and
 * copies fetched rows into the caller's buffers. getCursors must run first, because
 * cursorDefinitions fills def only while it is null, and all instances then share that one array.
 * Each ICursor wraps the def entry at the same position, and getResults switches on that same
 * position to pick the column layout. Adding, removing or reordering a definition therefore shifts
 * the numbers used by getCursors, getResults and every caller together.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	/// <summary>
	/// SQL and row mapping of the repository question-user business component: the RepQuestionUser
	/// table with its language level (RepQuestionUserLng), the repository check, the GUID
	/// uniqueness check and the UserRepository rows that still point to a question user. The
	/// position of each cursor in def is the number repositoryquestionuser_bc passes to execute.
	/// </summary>
	public class repositoryquestionuser_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a new array of cursor objects on each call, but every one of them wraps a
		/// definition from the shared static def.
		/// </summary>
		public override ICursor[] getCursors( )
		{
			// Must run before def is indexed below; on the first call def is still null, and
			// reading def[0] would throw a NullReferenceException.
			cursorDefinitions();
			// Entries 8, 9, 10, 15, 16 and 17 hold the INSERT, UPDATE and DELETE statements and
			// become UpdateCursor; every SELECT becomes ForEachCursor. A new statement needs the
			// cursor kind that matches its SQL.
			return new ICursor[] {
				new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new ForEachCursor(def[3]) ,
				new ForEachCursor(def[4]) ,new ForEachCursor(def[5]) ,new ForEachCursor(def[6]) ,new ForEachCursor(def[7]) ,
				new UpdateCursor(def[8]) ,new UpdateCursor(def[9]) ,new UpdateCursor(def[10]) ,new ForEachCursor(def[11]) ,
				new ForEachCursor(def[12]) ,new ForEachCursor(def[13]) ,new ForEachCursor(def[14]) ,new UpdateCursor(def[15]) ,
				new UpdateCursor(def[16]) ,new UpdateCursor(def[17]) ,new ForEachCursor(def[18]) ,new ForEachCursor(def[19])
			};
		}

		/// <summary>
		/// Static, so it is filled once and shared by every instance of this helper; it stays null
		/// until the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmRepository = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Key of a question user, shared by the single-row reads, the existence check, the
				// DELETE, the UserRepository check and the all-languages read.
				Object[] prmQstUser = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@QstUserId",GXType.Int32,9,0)
				};
				// Full key of a language row: the question-user key plus the three-character
				// language id.
				Object[] prmQstUserLng = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@QstUserId",GXType.Int32,9,0) ,
				new ParDef("@QstUserLngId",GXType.NChar,3,0)
				};
				// The SQL of the GUID check uses @RepId twice, but it is declared only once here.
				Object[] prmBC001G8 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@QstUserGUID",GXType.NChar,40,0) ,
				new ParDef("@QstUserId",GXType.Int32,9,0)
				};
				// The INSERT takes the values in its column order; the UPDATE takes the SET values
				// first and the key last. Each nullable column takes a null flag before its value.
				Object[] prmBC001G10 = new Object[] {
				new ParDef("@QstUserId",GXType.Int32,9,0) ,
				new ParDef("@QstUserGUID",GXType.NChar,40,0) ,
				new ParDef("@QstUserName",GXType.NChar,254,0){Nullable=true} ,
				new ParDef("@QstUserDsc",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@QstUserCreDate",GXType.DateTime,10,5) ,
				new ParDef("@QstUserCreUser",GXType.NVarChar,250,60) ,
				new ParDef("@QstUserUpdDate",GXType.DateTime,10,5) ,
				new ParDef("@QstUserUpdUser",GXType.NVarChar,250,60) ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// QstUserId appears only as the key at the end, not in the SET list, so an update
				// never changes a row's key.
				Object[] prmBC001G11 = new Object[] {
				new ParDef("@QstUserGUID",GXType.NChar,40,0) ,
				new ParDef("@QstUserName",GXType.NChar,254,0){Nullable=true} ,
				new ParDef("@QstUserDsc",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@QstUserCreDate",GXType.DateTime,10,5) ,
				new ParDef("@QstUserCreUser",GXType.NVarChar,250,60) ,
				new ParDef("@QstUserUpdDate",GXType.DateTime,10,5) ,
				new ParDef("@QstUserUpdUser",GXType.NVarChar,250,60) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@QstUserId",GXType.Int32,9,0)
				};
				Object[] prmBC001G17 = new Object[] {
				new ParDef("@QstUserId",GXType.Int32,9,0) ,
				new ParDef("@QstUserLngId",GXType.NChar,3,0) ,
				new ParDef("@QstUserNameLng",GXType.NChar,254,0){Nullable=true} ,
				new ParDef("@QstUserDscLng",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Only the two translated texts are written; the three key parts locate the row.
				Object[] prmBC001G18 = new Object[] {
				new ParDef("@QstUserNameLng",GXType.NChar,254,0){Nullable=true} ,
				new ParDef("@QstUserDscLng",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@QstUserId",GXType.Int32,9,0) ,
				new ParDef("@QstUserLngId",GXType.NChar,3,0)
				};
				// getResults reads SELECT position 1 as QstUserId through position 9 as RepId, so
				// reordering this string needs the same change in getResults cases 2, 3, 5 and 12
				// and in prmBC001G10.
				string qstCols = "[QstUserId], [QstUserGUID], [QstUserName], [QstUserDsc], [QstUserCreDate], [QstUserCreUser], [QstUserUpdDate], [QstUserUpdUser], [RepId]";
				string lngCols = "[QstUserId], [QstUserLngId], [QstUserNameLng], [QstUserDscLng], [RepId]";
				// The name after BC001G is the array position plus two, so position 6 is BC001G8.
				// In the pairs 0 and 1, and 2 and 3, the UPDLOCK read holds an update lock until
				// the transaction ends, while the NOLOCK read takes no shared lock and can see
				// uncommitted data. At position 6 the Not clause drops the row's own key: if row
				// (5, 7) holds GUID X, checking (5, 7) with X finds nothing, while checking (5, 8)
				// with X returns 5.
				def= new CursorDef[] {
					new CursorDef("BC001G2", "SELECT " + lngCols + " FROM gam.[RepQuestionUserLng] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [QstUserId] = @QstUserId AND [QstUserLngId] = @QstUserLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmQstUserLng,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001G3", "SELECT " + lngCols + " FROM gam.[RepQuestionUserLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [QstUserId] = @QstUserId AND [QstUserLngId] = @QstUserLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmQstUserLng,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001G4", "SELECT " + qstCols + " FROM gam.[RepQuestionUser] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [QstUserId] = @QstUserId ",true, GxErrorMask.GX_NOMASK, false, this,prmQstUser,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001G5", "SELECT " + qstCols + " FROM gam.[RepQuestionUser] WITH (NOLOCK) WHERE [RepId] = @RepId AND [QstUserId] = @QstUserId ",true, GxErrorMask.GX_NOMASK, false, this,prmQstUser,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001G6", "SELECT [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001G7", "SELECT " + qstCols + " FROM gam.[RepQuestionUser] WITH (NOLOCK) WHERE [RepId] = @RepId and [QstUserId] = @QstUserId ORDER BY [RepId], [QstUserId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmQstUser,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001G8", "SELECT [RepId] FROM gam.[RepQuestionUser] WITH (NOLOCK) WHERE ([RepId] = @RepId AND [QstUserGUID] = @QstUserGUID) AND (Not ( [RepId] = @RepId and [QstUserId] = @QstUserId)) ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001G8,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001G9", "SELECT [RepId], [QstUserId] FROM gam.[RepQuestionUser] WITH (NOLOCK) WHERE [RepId] = @RepId AND [QstUserId] = @QstUserId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmQstUser,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001G10", "INSERT INTO gam.[RepQuestionUser](" + qstCols + ") VALUES(@QstUserId, @QstUserGUID, @QstUserName, @QstUserDsc, @QstUserCreDate, @QstUserCreUser, @QstUserUpdDate, @QstUserUpdUser, @RepId)", GxErrorMask.GX_NOMASK,prmBC001G10)
					,new CursorDef("BC001G11", "UPDATE gam.[RepQuestionUser] SET [QstUserGUID]=@QstUserGUID, [QstUserName]=@QstUserName, [QstUserDsc]=@QstUserDsc, [QstUserCreDate]=@QstUserCreDate, [QstUserCreUser]=@QstUserCreUser, [QstUserUpdDate]=@QstUserUpdDate, [QstUserUpdUser]=@QstUserUpdUser  WHERE [RepId] = @RepId AND [QstUserId] = @QstUserId", GxErrorMask.GX_NOMASK,prmBC001G11)
					,new CursorDef("BC001G12", "DELETE FROM gam.[RepQuestionUser]  WHERE [RepId] = @RepId AND [QstUserId] = @QstUserId", GxErrorMask.GX_NOMASK,prmQstUser)
					,new CursorDef("BC001G13", "SELECT TOP 1 [UserGUID], [RepId] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [RepId] = @RepId AND [UserRepQstUserId] = @QstUserId ",true, GxErrorMask.GX_NOMASK, false, this,prmQstUser,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC001G14", "SELECT " + qstCols + " FROM gam.[RepQuestionUser] WITH (NOLOCK) WHERE [RepId] = @RepId and [QstUserId] = @QstUserId ORDER BY [RepId], [QstUserId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmQstUser,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001G15", "SELECT " + lngCols + " FROM gam.[RepQuestionUserLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [QstUserId] = @QstUserId and [QstUserLngId] = @QstUserLngId ORDER BY [RepId], [QstUserId], [QstUserLngId] ",true, GxErrorMask.GX_NOMASK, false, this,prmQstUserLng,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001G16", "SELECT [RepId], [QstUserId], [QstUserLngId] FROM gam.[RepQuestionUserLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [QstUserId] = @QstUserId AND [QstUserLngId] = @QstUserLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmQstUserLng,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001G17", "INSERT INTO gam.[RepQuestionUserLng](" + lngCols + ") VALUES(@QstUserId, @QstUserLngId, @QstUserNameLng, @QstUserDscLng, @RepId)", GxErrorMask.GX_NOMASK,prmBC001G17)
					,new CursorDef("BC001G18", "UPDATE gam.[RepQuestionUserLng] SET [QstUserNameLng]=@QstUserNameLng, [QstUserDscLng]=@QstUserDscLng  WHERE [RepId] = @RepId AND [QstUserId] = @QstUserId AND [QstUserLngId] = @QstUserLngId", GxErrorMask.GX_NOMASK,prmBC001G18)
					,new CursorDef("BC001G19", "DELETE FROM gam.[RepQuestionUserLng]  WHERE [RepId] = @RepId AND [QstUserId] = @QstUserId AND [QstUserLngId] = @QstUserLngId", GxErrorMask.GX_NOMASK,prmQstUserLng)
					,new CursorDef("BC001G20", "SELECT " + lngCols + " FROM gam.[RepQuestionUserLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [QstUserId] = @QstUserId ORDER BY [RepId], [QstUserId], [QstUserLngId] ",true, GxErrorMask.GX_NOMASK, false, this,prmQstUser,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001G21", "SELECT [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmRepository,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public override void getResults( int cursor ,
		                                 IFieldGetter rslt ,
		                                 Object[] buf )
		{
			// The writing cursors 8, 9, 10, 15, 16 and 17 return no rows and have no case, so any
			// number without a case leaves buf untouched.
			switch ( cursor )
			{
				// The language cursors 0, 1, 13 and 18 return the same five columns; a wasNull
				// flag follows each nullable column.
				case 0 :
				case 1 :
				case 13 :
				// Cursor 18 filters on RepId and QstUserId only, so it yields every language row
				// of one question user, in language order.
				case 18 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((int[]) buf[6])[0] = rslt.getInt(5);
					return;
				// The question-user cursors 2, 3, 5 and 12 return the same nine columns.
				case 2 :
				case 3 :
				case 5 :
				// Cursors 5 and 12 share identical SQL with a FAST 100 hint. Nine columns plus two
				// null flags fill buf[0] to buf[10].
				case 12 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(5);
					((string[]) buf[7])[0] = rslt.getVarchar(6);
					((DateTime[]) buf[8])[0] = rslt.getGXDateTime(7);
					((string[]) buf[9])[0] = rslt.getVarchar(8);
					((int[]) buf[10])[0] = rslt.getInt(9);
					return;
				// Cursors 4 and 19 confirm that the repository exists. Cursor 6 returns the RepId
				// of another row with the same GUID, so any row here means a duplicate.
				case 4 :
				case 6 :
				case 19 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				// Key existence check for a question user; both key parts come back.
				case 7 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
				// A UserRepository row still pointing to the question user: its 40-character
				// UserGUID, then RepId.
				case 11 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
				// Language key existence check: RepId, QstUserId and the three-character language
				// id.
				case 14 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 3);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			// role_bc__default returns the same store name.
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter rslt ,
		                                     Object[] parms )
		{
			// Binding is left to the base class; the parms passed in must follow the order of the
			// cursor's ParDef array.
			base.setParameters( cursor, rslt, parms);
		}
	}
}

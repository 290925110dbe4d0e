/*
 * Builds and reads back one GAM session row. getDynamicStatement passes cursor 0's constraint
 * values to conditional_P00MJ2. That method assembles a SELECT TOP 1 over gam.[Session] whose
 * WHERE clause holds only the filters the lookup options turn on, and returns the SQL text with an
 * array flagging which of the eight parameters declared in cursorDefinitions were left out.
 * getResults then copies the 36 selected columns, with their null flags, into the caller's buffer
 * slots. The parameter order in cursorDefinitions, the flag positions and the SELECT column order
 * must stay aligned.
 */
using System;
using System.Text;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
namespace GeneXus.Security.API
{
	public class gamgetsessionfromdb__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor definitions shared by every instance; cursorDefinitions fills them once and later
		/// calls reuse them.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Only the option values tested below shape the query. The second element of the returned
		/// pair lists, by position, which of the eight parameters in prmP00MJ2 have no placeholder
		/// in the WHERE text. Example: use current repository true, mode 1 with token "abc", empty
		/// user GUID and application id 0 adds the RepId and SesToken conditions and yields flags
		/// 0,1,0,1,1,1,1,1.
		/// </summary>
		protected Object[] conditional_P00MJ2(IGxContext context, bool AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Usecurrentrepository ,
		                                      int AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Usethisrepositoryid ,
		                                      short AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Sessionfromdbmode ,
		                                      String AV22SesToken ,
		                                      String AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Parenttoken ,
		                                      String AV24SesExtToken2 ,
		                                      String AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Userguid ,
		                                      long AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Applicationid ,
		                                      int A1RepId ,
		                                      int AV10CacheRepository_gxTpr_Id ,
		                                      String A276SesToken ,
		                                      String A534SesExtToken ,
		                                      String A1067SesExtToken2 ,
		                                      String A1127SesExtToken3 ,
		                                      String AV19SesExtToken3 ,
		                                      String A286UserGUID ,
		                                      long A1031SesAppId )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			// One flag per declared parameter, in prmP00MJ2 order; a 1 marks a parameter whose
			// condition was not added.
			short[] GXv_int15 = new short [8] ;
			Object[] GXv_Object16 = new Object [2] ;
			// WITH (NOLOCK) reads without taking shared locks, so rows that other transactions are
			// still writing can be returned.
			scmdbuf = "SELECT TOP 1 [SesAppId], [UserGUID], [SesExtToken3], [SesExtToken2], [SesExtToken], [SesToken], [RepId], [SesJson],"
			+ " [SesDate], [SesType], [SesSts], [SesURL], [SesIPAdd], [SesDeviceId], [BrwId], [OpeSysId], [SesLogAtt], [SesLogDate], [Se"
			+ "sTimeOut], [SesLogin], [SesAutTypeName], [SesExtTokenExpires], [SesExtTokenRefresh], [SesIdToken], [SesRefreshToken], [S"
			+ "esOauthScope], [SesAppTokenExp], [SesOauthTokenMaxRenew], [SesOauthTokenExpires], [SesEndDate], [SesLastAcc], [SesLastUR"
			+ "L], [SesOTPExpire], [SesEndedByOtherLogin], [SesSharedData], [SesReload] FROM gam.[Session] WITH (NOLOCK)";
			// The two repository filters exclude each other: the current repository wins, and an
			// explicit repository id is used only when the current one is not requested and the id
			// is nonzero.
			if ( AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Usecurrentrepository )
			{
				AddWhere(sWhereString, "([RepId] = @AV10CacheRepository__Id)");
			}
			else
			{
				GXv_int15[0] = 1;
			}
			if ( ! AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Usecurrentrepository && ( AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Usethisrepositoryid != 0 ) )
			{
				AddWhere(sWhereString, "([RepId] = @AV13GAMG_1Usethisrepositoryid)");
			}
			else
			{
				GXv_int15[1] = 1;
			}
			// The mode picks which token column is matched; a token that is empty or only trailing
			// blanks adds no filter, so the query then matches on the remaining conditions alone.
			if ( ( AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Sessionfromdbmode == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV22SesToken)) )
			{
				AddWhere(sWhereString, "([SesToken] = @AV22SesToken)");
			}
			else
			{
				GXv_int15[2] = 1;
			}
			if ( ( AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Sessionfromdbmode == 2 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Parenttoken)) )
			{
				AddWhere(sWhereString, "([SesExtToken] = @AV13GAMG_2Parenttoken)");
			}
			else
			{
				GXv_int15[3] = 1;
			}
			if ( ( AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Sessionfromdbmode == 3 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SesExtToken2)) )
			{
				AddWhere(sWhereString, "([SesExtToken2] = @AV24SesExtToken2)");
			}
			else
			{
				GXv_int15[4] = 1;
			}
			// In mode 3 with a nonblank SesExtToken2 value, this adds a second condition on
			// SesExtToken3 beside the SesExtToken2 one, so both columns must match.
			if ( ( AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Sessionfromdbmode == 3 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SesExtToken2)) )
			{
				AddWhere(sWhereString, "([SesExtToken3] = @AV19SesExtToken3)");
			}
			else
			{
				GXv_int15[5] = 1;
			}
			// User GUID and application id narrow the result in any mode; a blank GUID or a zero
			// id leaves that column unfiltered.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Userguid)) )
			{
				AddWhere(sWhereString, "([UserGUID] = @AV13GAMG_3Userguid)");
			}
			else
			{
				GXv_int15[6] = 1;
			}
			if ( ! (0==AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Applicationid) )
			{
				AddWhere(sWhereString, "([SesAppId] = @AV13GAMG_4Applicationid)");
			}
			else
			{
				GXv_int15[7] = 1;
			}
			// If no condition was added, sWhereString is empty and the query returns the first
			// session row in the ORDER BY order.
			scmdbuf += sWhereString;
			// With TOP 1, this ordering picks the matching row with the lowest RepId, then the
			// lowest SesToken.
			scmdbuf += " ORDER BY [RepId], [SesToken]";
			GXv_Object16[0] = scmdbuf;
			GXv_Object16[1] = GXv_int15;
			return GXv_Object16 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
		                                               IGxContext context ,
		                                               Object [] dynConstraints )
		{
			// Cursor 0 is P00MJ2. Its seventeen constraint values are unboxed by position, so
			// their order and types must match conditional_P00MJ2's parameters, or the cast throws
			// InvalidCastException.
			if ( cursor == 0 )
			{
				return conditional_P00MJ2(context, (bool)dynConstraints[0] , (int)dynConstraints[1] , (short)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (long)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] , (String)dynConstraints[10] , (String)dynConstraints[11] , (String)dynConstraints[12] , (String)dynConstraints[13] , (String)dynConstraints[14] , (String)dynConstraints[15] , (long)dynConstraints[16] );
			}
			// Any other cursor number falls through to the base helper.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		private void cursorDefinitions()
		{
			// Built only while def is null; later calls keep the existing definitions.
			if ( def == null )
			{
				 Object[] prmP00MJ2;
				 // The flags from conditional_P00MJ2 refer to parameters in this order, and these
				 // names must match the placeholders in its WHERE fragments.
				 prmP00MJ2 = new Object[] {
				 new ParDef("@AV10CacheRepository__Id",GXType.Int32,9,0) ,
				 new ParDef("@AV13GAMG_1Usethisrepositoryid",GXType.Int32,9,0) ,
				 new ParDef("@AV22SesToken",GXType.NVarChar,120,0) ,
				 new ParDef("@AV13GAMG_2Parenttoken",GXType.NChar,120,0) ,
				 new ParDef("@AV24SesExtToken2",GXType.VarChar,1024,250) ,
				 new ParDef("@AV19SesExtToken3",GXType.VarChar,8192,2048) ,
				 new ParDef("@AV13GAMG_3Userguid",GXType.NChar,40,0) ,
				 new ParDef("@AV13GAMG_4Applicationid",GXType.Int64,12,0)
				 };
				 def = new CursorDef[] {
					 new CursorDef("P00MJ2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00MJ2, 1,GxCacheFrequency.OFF ,true,true )
				 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// Only cursor 0 is handled; any other number leaves buf untouched.
			switch ( cursor )
			{
					// Columns are read in SELECT order, 1 to 36, but buffer slots drift ahead,
					// because each nullable column takes an extra bool slot for its null flag.
					// SesAppId (column 1) fills buf[0] and buf[1], SesExtToken (column 5) has no
					// flag and lands in buf[8], RepId (column 7) lands in buf[10], and SesReload
					// (column 36) ends in buf[54].
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((String[]) buf[2])[0] = rslt.getString(2, 40);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((String[]) buf[4])[0] = rslt.getLongVarchar(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((String[]) buf[6])[0] = rslt.getVarchar(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((String[]) buf[8])[0] = rslt.getString(5, 120);
					((String[]) buf[9])[0] = rslt.getString(6, 120);
					((int[]) buf[10])[0] = rslt.getInt(7);
					((String[]) buf[11])[0] = rslt.getLongVarchar(8);
					((bool[]) buf[12])[0] = rslt.wasNull(8);
					((DateTime[]) buf[13])[0] = rslt.getGXDateTime(9);
					((short[]) buf[14])[0] = rslt.getShort(10);
					((String[]) buf[15])[0] = rslt.getString(11, 1);
					((String[]) buf[16])[0] = rslt.getVarchar(12);
					((String[]) buf[17])[0] = rslt.getString(13, 60);
					((String[]) buf[18])[0] = rslt.getString(14, 40);
					((bool[]) buf[19])[0] = rslt.wasNull(14);
					((short[]) buf[20])[0] = rslt.getShort(15);
					((bool[]) buf[21])[0] = rslt.wasNull(15);
					((short[]) buf[22])[0] = rslt.getShort(16);
					((bool[]) buf[23])[0] = rslt.wasNull(16);
					((int[]) buf[24])[0] = rslt.getInt(17);
					((DateTime[]) buf[25])[0] = rslt.getGXDateTime(18);
					((short[]) buf[26])[0] = rslt.getShort(19);
					((String[]) buf[27])[0] = rslt.getVarchar(20);
					((String[]) buf[28])[0] = rslt.getString(21, 60);
					((bool[]) buf[29])[0] = rslt.wasNull(21);
					((DateTime[]) buf[30])[0] = rslt.getGXDateTime(22);
					((bool[]) buf[31])[0] = rslt.wasNull(22);
					((String[]) buf[32])[0] = rslt.getVarchar(23);
					((bool[]) buf[33])[0] = rslt.wasNull(23);
					((String[]) buf[34])[0] = rslt.getVarchar(24);
					((bool[]) buf[35])[0] = rslt.wasNull(24);
					((String[]) buf[36])[0] = rslt.getString(25, 40);
					((bool[]) buf[37])[0] = rslt.wasNull(25);
					((String[]) buf[38])[0] = rslt.getVarchar(26);
					((bool[]) buf[39])[0] = rslt.wasNull(26);
					((DateTime[]) buf[40])[0] = rslt.getGXDateTime(27);
					((bool[]) buf[41])[0] = rslt.wasNull(27);
					((short[]) buf[42])[0] = rslt.getShort(28);
					((bool[]) buf[43])[0] = rslt.wasNull(28);
					((int[]) buf[44])[0] = rslt.getInt(29);
					((bool[]) buf[45])[0] = rslt.wasNull(29);
					((DateTime[]) buf[46])[0] = rslt.getGXDateTime(30);
					((DateTime[]) buf[47])[0] = rslt.getGXDateTime(31);
					((String[]) buf[48])[0] = rslt.getVarchar(32);
					((DateTime[]) buf[49])[0] = rslt.getGXDateTime(33);
					((bool[]) buf[50])[0] = rslt.wasNull(33);
					((bool[]) buf[51])[0] = rslt.getBool(34);
					((bool[]) buf[52])[0] = rslt.wasNull(34);
					((String[]) buf[53])[0] = rslt.getLongVarchar(35);
					((bool[]) buf[54])[0] = rslt.getBool(36);
					return;
			}
		}

		/// <summary>
		/// Returns the data store name GAM for the cursors this helper defines.
		/// </summary>
		public override String getDataStoreName( )
		{
			return "GAM";
		}

		public gamgetsessionfromdb__default( ) : base()
		{
		}

		/// <summary>
		/// Parameter binding is left to the base class, which receives the same cursor number and
		/// values.
		/// </summary>
		void IDataStoreHelper.setParameters(int cursor, IFieldSetter rslt, Object[] parms)
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}

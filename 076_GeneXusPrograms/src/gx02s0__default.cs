/*
 * Supplies the SQL for the locality prompt's cursors and copies each fetched row into the caller's
 * buffers. The cursor definitions are built once into a static array, and getCursors wraps them in
 * index order. Cursors 4 and 5 have no fixed text; getDynamicStatement builds their statements,
 * adding each filter only when its value is set and reporting which parameters it left out.
 * getResults copies the current row's columns, by position, into element 0 of the buffers the page
 * registered for that cursor.
 */
using System;
using System.Text;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{

	public class gx02s0__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override object [] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
		{
			// The positions in dynConstraints follow the page's dynParam call, and a value of a
			// different type than the cast here throws InvalidCastException.
			switch ( cursor )
			{
				case 4 :
					return conditional_H001F6(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] );
				case 5 :
					return conditional_H001F7(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] );
			}
			// Every other cursor runs the fixed text from its CursorDef.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// A cursor's position in this array is the number the page passes to execute,
			// getStatus, readNext and close.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new ForEachCursor(def[6])
			,new ForEachCursor(def[7])
			,new ForEachCursor(def[8])
			,new ForEachCursor(def[9])
		};
	}

	private static CursorDef[] def;
	private void cursorDefinitions()
	{
		// def is static, so the definitions are built on the first call and shared by every
		// instance.
		if ( def == null )
		{
		 // Cursors 0 and 1 return up to five distinct names matching a like pattern compared in
		 // upper case, and cursors 2 and 3 look up an exact name. Cursor 4 takes the prefix,
		 // country id and department id, followed by the paging pair listed twice; the page passes
		 // the same values to both pairs. Cursor 5 takes only the three filter values.
		 def = new CursorDef[] {
			 new CursorDef("H001F2", "SELECT DISTINCT TOP 5 [PaiNom] FROM [Pais] WITH (NOLOCK) WHERE UPPER([PaiNom]) like UPPER(@l1114PaiNom) ORDER BY [PaiNom] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@l1114PaiNom",GXType.NChar,50,0)}, 0, GxCacheFrequency.OFF, true, false )
			, new CursorDef("H001F3", "SELECT DISTINCT TOP 5 [DptNom] FROM [Departam] WITH (NOLOCK) WHERE UPPER([DptNom]) like UPPER(@l1116DptNom) ORDER BY [DptNom] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@l1116DptNom",GXType.NChar,30,0)}, 0, GxCacheFrequency.OFF, true, false )
			, new CursorDef("H001F4", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@PaiNom",GXType.NChar,50,0)}, 0, GxCacheFrequency.OFF, true, false )
			, new CursorDef("H001F5", "SELECT [DptNom], [PaiId], [DptId] FROM [Departam] WITH (NOLOCK) WHERE [DptNom] = @DptNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@DptNom",GXType.NChar,30,0)}, 0, GxCacheFrequency.OFF, true, false )
			, new CursorDef("H001F6", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[]{ new ParDef("@lV8terminando",GXType.NChar,40,0) ,new ParDef("@AV10PaiId",GXType.NChar,2,0) ,new ParDef("@AV12DptId",GXType.Int16,3,0) ,new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,new ParDef("@GXPagingTo2",GXType.Int32,9,0)}, 11, GxCacheFrequency.OFF, true, false )
			, new CursorDef("H001F7", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[]{ new ParDef("@lV8terminando",GXType.NChar,40,0) ,new ParDef("@AV10PaiId",GXType.NChar,2,0) ,new ParDef("@AV12DptId",GXType.Int16,3,0)}, 1, GxCacheFrequency.OFF, true, false )
			, new CursorDef("H001F8", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@PaiNom",GXType.NChar,50,0)}, 0, GxCacheFrequency.OFF, true, false )
			, new CursorDef("H001F9", "SELECT [DptNom], [PaiId], [DptId] FROM [Departam] WITH (NOLOCK) WHERE [DptNom] = @DptNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@DptNom",GXType.NChar,30,0)}, 0, GxCacheFrequency.OFF, true, false )
			, new CursorDef("H001F10", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@PaiNom",GXType.NChar,50,0)}, 0, GxCacheFrequency.OFF, true, false )
			, new CursorDef("H001F11", "SELECT [DptNom], [PaiId], [DptId] FROM [Departam] WITH (NOLOCK) WHERE [DptNom] = @DptNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@DptNom",GXType.NChar,30,0)}, 0, GxCacheFrequency.OFF, true, false )
		};
	 }
}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Each case follows its cursor's SELECT column order and column sizes: 50 for country
			// names, 30 for department names and 2 for country ids.
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 50);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 50);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						return;
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
					// Columns of cursor 4 in order: DptId, PaiId, PaiNom, DptNom, LclNom, LclId.
					// The buffer types must match the arrays the page registered, or the casts
					// fail.
					case 4 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						((string[]) buf[2])[0] = rslt.getString(3, 50);
						((string[]) buf[3])[0] = rslt.getString(4, 30);
						((string[]) buf[4])[0] = rslt.getString(5, 50);
						((int[]) buf[5])[0] = rslt.getInt(6);
						return;
					// Cursor 5's COUNT(*) is read as a long, so its buffer must be a long[].
					case 5 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 50);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						return;
					case 7 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
					case 8 :
						((string[]) buf[0])[0] = rslt.getString(1, 50);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						return;
					case 9 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
			}
		}

		protected  Object[] conditional_H001F6( IGxContext context ,
		                                        string AV6comenzando ,
		                                        string AV10PaiId ,
		                                        short AV12DptId ,
		                                        string A1118LclNom ,
		                                        string AV8terminando ,
		                                        string A1113PaiId ,
		                                        short A1115DptId )
		{
			StringBuilder sWhereString = new StringBuilder();
			String SelectString;
			// One flag per ParDef of cursor 4; a 1 marks a parameter that is absent from the SQL.
			// The paging parameters at positions 3 to 6 are never flagged because the paging
			// clause is always present.
			short[] GXv_int3 = new short[7] ;
			Object[] GXv_Object4 = new Object[2] ;
			String scmdbuf = " T1.[DptId], T1.[PaiId], T2.[PaiNom], T3.[DptNom], T1.[LclNom], T1.[LclId]";
			String sFromString = " FROM (([Localida] T1 WITH (NOLOCK) INNER JOIN [Pais] T2 WITH (NOLOCK) ON T2.[PaiId] = T1.[PaiId]) INNER JOIN [Departam] T3 WITH (NOLOCK) ON T3.[PaiId] = T1.[PaiId] AND T3.[DptId] = T1.[DptId])";
			String sOrderString = "";
			// Example: with prefix "mon" and a country but no department, the WHERE gets the like
			// and PaiId conditions, and the flags become [0,0,1,0,0,0,0].
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV6comenzando ))) )
			{
				AddWhere(sWhereString, "(UPPER(T1.[LclNom]) like @lV8terminando)");
			}
			else
			{
				GXv_int3[0] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10PaiId ))) )
			{
				AddWhere(sWhereString, "(T1.[PaiId] = @AV10PaiId)");
			}
			else
			{
				GXv_int3[1] = 1;
			}
			// 0 means no department filter. The page's -1 for an unmatched name is non-zero, so
			// the condition is kept.
			if ( ! (0==AV12DptId) )
			{
				AddWhere(sWhereString, "(T1.[DptId] = @AV12DptId)");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			sOrderString += " ORDER BY T1.[PaiId], T3.[DptNom], T1.[LclNom]";
			// ROW_NUMBER numbers the filtered rows in that order, and the outer query keeps
			// numbers from @GXPagingFrom2 up to @GXPagingTo2. When To is below From, as with the
			// page's 1 and 0, the upper bound becomes the largest bigint, so every row from the
			// first on is kept.
			scmdbuf = "SELECT * FROM (SELECT " + scmdbuf + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
			// OPTION (FAST 11) is a SQL Server hint to optimize for returning the first 11 rows
			// quickly.
			SelectString = scmdbuf + " OPTION (FAST 11)";
			GXv_Object4[0] = SelectString;
			// The second element tells the provider which parameters to leave unbound.
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4;
		}

		protected  Object[] conditional_H001F7( IGxContext context ,
		                                        string AV6comenzando ,
		                                        string AV10PaiId ,
		                                        short AV12DptId ,
		                                        string A1118LclNom ,
		                                        string AV8terminando ,
		                                        string A1113PaiId ,
		                                        short A1115DptId )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int5 = new short[3] ;
			Object[] GXv_Object6 = new Object[2] ;
			// Uses the same joins and the same three conditions as conditional_H001F6, but counts
			// the rows and has no paging, so it has only three parameters and three flags.
			scmdbuf = "SELECT COUNT(*) FROM (([Localida] T1 WITH (NOLOCK) INNER JOIN [Pais] T2 WITH (NOLOCK) ON T2.[PaiId] = T1.[PaiId]) INNER JOIN [Departam] T3 WITH (NOLOCK) ON T3.[PaiId] = T1.[PaiId] AND T3.[DptId] = T1.[DptId])";
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV6comenzando ))) )
			{
				AddWhere(sWhereString, "(UPPER(T1.[LclNom]) like @lV8terminando)");
			}
			else
			{
				GXv_int5[0] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10PaiId ))) )
			{
				AddWhere(sWhereString, "(T1.[PaiId] = @AV10PaiId)");
			}
			else
			{
				GXv_int5[1] = 1;
			}
			if ( ! (0==AV12DptId) )
			{
				AddWhere(sWhereString, "(T1.[DptId] = @AV12DptId)");
			}
			else
			{
				GXv_int5[2] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			GXv_Object6[0] = scmdbuf;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

	}
}

/*
 * Defines two SQL Server cursors over the LugarTra table: a paged read of TraDesc and TraId, and a
 * row count under the same optional filter. Their SQL is built at run time by getDynamicStatement,
 * which chooses the builder by cursor index and passes three constraint strings. Each builder
 * returns the SQL text and a flag array that has one slot per declared parameter. getResults
 * copies each fetched row into the caller's typed buffers.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using GeneXus.WebControls;
using System.Web.UI;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	public class lugarestrabajo__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// The definitions are built once into the static array and then shared by every
			// instance.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]) ,
				new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH004U2;
				 // The paging pair appears twice because positional parameters follow the order of
				 // appearance in the SQL: From, To inside the CASE test, then From, To again in
				 // the CASE result.
				 prmH004U2 = new Object[] {
				new ParDef("@lV8terminando",GXType.NVarChar,40,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				};
				Object[] prmH004U3;
				 prmH004U3 = new Object[] {
				new ParDef("@lV8terminando",GXType.NVarChar,40,0)
				};
				// The "scmdbuf" text is not used as the query; the real statement comes from
				// getDynamicStatement for the same index.
				def= new CursorDef[] {
				new CursorDef("H004U2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004U2,11, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("H004U3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004U3,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
															IFieldGetter rslt ,
															Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 columns follow the SELECT order: TraDesc as a string of up to 20
					// characters with its null flag, then TraId as a short.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 20);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((short[]) buf[2])[0] = rslt.getShort(2);
						return;
					// Cursor 1 returns a single COUNT(*) value.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
			}
		}

		public override Object[] getDynamicStatement (int cursor, IGxContext context, Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						// The constraints arrive in the order comenzando, TraDesc, terminando; any
						// other cursor index falls back to the base class.
						return conditional_H004U2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] );
					case 1 :
						return conditional_H004U3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		protected Object[] conditional_H004U2( IGxContext context ,
															 string AV7comenzando ,
															 string A130TraDesc ,
															 string AV8terminando )
		{
			System.Text.StringBuilder sWhereString;
			String scmdbuf;
			short[] GXv_int3;
			GXv_int3 = new short[5] ;
			Object[] GXv_Object4;
			GXv_Object4 = new Object[2] ;
			// Rows are numbered by TraId in an inner query, so the outer query can select a page
			// by row number.
			scmdbuf = "SELECT * FROM (SELECT " + " [TraDesc], [TraId]";
			scmdbuf = scmdbuf + ", ROW_NUMBER() OVER (";
			scmdbuf = scmdbuf + " ORDER BY [TraId]";
			scmdbuf = scmdbuf + " ) AS GX_ROW_NUMBER";
			scmdbuf = scmdbuf + " FROM [LugarTra] WITH (NOLOCK)";
			sWhereString = new System.Text.StringBuilder();
			// With a blank comenzando no WHERE clause is added, and flag slot 0, which belongs to
			// @lV8terminando, is set to 1 instead.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7comenzando))) )
			{
				AddWhere(sWhereString, "([TraDesc] like @lV8terminando)");
			}
			else
			{
				GXv_int3[0] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			// Example: From 11 and To 20 return rows 11 to 20; with To 0, which is less than From,
			// the upper bound becomes the largest bigint, so every row from From onward is
			// returned.
			scmdbuf = scmdbuf + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
			scmdbuf = scmdbuf + " OPTION (FAST 11)";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		protected Object[] conditional_H004U3( IGxContext context ,
															 string AV7comenzando ,
															 string A130TraDesc ,
															 string AV8terminando )
		{
			System.Text.StringBuilder sWhereString;
			String scmdbuf;
			short[] GXv_int5;
			GXv_int5 = new short[1] ;
			Object[] GXv_Object6;
			GXv_Object6 = new Object[2] ;
			scmdbuf = "SELECT COUNT(*) FROM [LugarTra] WITH (NOLOCK)";
			sWhereString = new System.Text.StringBuilder();
			// The same optional LIKE filter as cursor 0 is used, so the count matches the total
			// set that is being paged.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7comenzando))) )
			{
				AddWhere(sWhereString, "([TraDesc] like @lV8terminando)");
			}
			else
			{
				GXv_int5[0] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			GXv_Object6[0] = scmdbuf;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

	}

}

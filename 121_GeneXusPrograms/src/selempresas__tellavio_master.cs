/*
 * Supplies the SQL and result layout for three cursors on the company table. getCursors wraps the
 * static definitions. Cursors 0 and 1 are defined with the placeholder text "scmdbuf", so their
 * statements come from getDynamicStatement, which asks conditional_H00102 or conditional_H00103.
 * Each of those returns the SQL text together with a flag array. getResults copies each fetched
 * row into the caller's buffers by column position, and getDataStoreName routes every cursor to
 * the named store rather than the default one.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Text;
namespace GeneXus.Programs
{
	/// <summary>
	/// Data-store helper for the TELLAVIO_MASTER company table: cursor 0 reads one page of rows,
	/// cursor 1 counts the rows matching the same filter, cursor 2 reads every 'GEN' row with no
	/// filter or paging.
	/// </summary>
	public class selempresas__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		protected Object[] conditional_H00102( IGxContext context ,
													 string AV17buscar ,
													 string A1297EBase ,
													 string AV19buscarB ,
													 string A1298ENombre ,
													 decimal A1299EVersion ,
													 string A1296AplId )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			// There is one flag per ParDef in parms1. When the search is blank, the first three
			// flags, the @lV19buscarB entries, are set to 1, matching a text that then has no
			// search placeholder.
			short[] GXv_int2 = new short[7] ;
			Object[] GXv_Object3 = new Object[2] ;
			String sSelectString;
			String sFromString;
			String sOrderString;
			sSelectString = " [EVersion], [AplId], [ENombre], [EBase]";
			sFromString = " FROM [TELLAVIO_MASTER]..[E] WITH (NOLOCK)";
			sOrderString = "";
			AddWhere(sWhereString, "([AplId] = 'GEN')");
			// Only whether AV17buscar is blank after trimming shapes the text. The LIKE pattern
			// itself arrives as @lV19buscarB and is compared, as given, with upper-cased columns.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV17buscar))) )
			{
				// The version test multiplies EVersion by 100 and casts it to a whole number as
				// text, so 1.25 is matched as "125".
				AddWhere(sWhereString, "(UPPER([EBase]) like @lV19buscarB or UPPER([ENombre]) like @lV19buscarB or CONVERT( char(10), CAST([EVersion] * CAST(100 AS decimal( 16, 10)) AS decimal(10,0))) like @lV19buscarB)");
			}
			else
			{
				GXv_int2[0] = 1;
				GXv_int2[1] = 1;
				GXv_int2[2] = 1;
			}
			sOrderString += " ORDER BY [AplId]";
			// Rows are numbered in AplId order, and only numbers from @GXPagingFrom2 to
			// @GXPagingTo2 are kept. A To below From lifts the upper bound to the largest bigint.
			// Example: From 11 and To 20 return rows 11 to 20, while From 11 and To 0 return row
			// 11 onward.
			scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
			// FAST 8 asks SQL Server to favour the first 8 rows, matching the 8 in this cursor's
			// definition.
			scmdbuf = scmdbuf + " OPTION (FAST 8)";
			GXv_Object3[0] = scmdbuf;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		protected Object[] conditional_H00103( IGxContext context ,
													 string AV17buscar ,
													 string A1297EBase ,
													 string AV19buscarB ,
													 string A1298ENombre ,
													 decimal A1299EVersion ,
													 string A1296AplId )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int4 = new short[3] ;
			Object[] GXv_Object5 = new Object[2] ;
			// Counts with the same filter as cursor 0 but without paging, so its three flags cover
			// only the search parameters.
			scmdbuf = "SELECT COUNT(*) FROM [TELLAVIO_MASTER]..[E] WITH (NOLOCK)";
			AddWhere(sWhereString, "([AplId] = 'GEN')");
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV17buscar))) )
			{
				AddWhere(sWhereString, "(UPPER([EBase]) like @lV19buscarB or UPPER([ENombre]) like @lV19buscarB or CONVERT( char(10), CAST([EVersion] * CAST(100 AS decimal( 16, 10)) AS decimal(10,0))) like @lV19buscarB)");
			}
			else
			{
				GXv_int4[0] = 1;
				GXv_int4[1] = 1;
				GXv_int4[2] = 1;
			}
			scmdbuf += sWhereString;
			GXv_Object5[0] = scmdbuf;
			GXv_Object5[1] = GXv_int4;
			return GXv_Object5 ;
		}

		public override Object[] getDynamicStatement( int cursor ,
															 IGxContext context ,
															 Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
					// dynConstraints must hold buscar, EBase, buscarB, ENombre, EVersion and AplId
					// in this order, with EVersion as a boxed decimal, or the casts throw.
					return conditional_H00102(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (decimal)dynConstraints[4] , (string)dynConstraints[5] );
					case 1 :
					return conditional_H00103(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (decimal)dynConstraints[4] , (string)dynConstraints[5] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] parms3;
				// Each ParDef stands for one placeholder occurrence in text order. So @lV19buscarB
				// is listed three times, and the pairs From, To, From, To match the four uses in
				// the paging clause.
				parms3 = new Object[] {
				};
				Object[] parms1;
				parms1 = new Object[] {
				new ParDef("@lV19buscarB",GXType.NVarChar,200,0) ,
				new ParDef("@lV19buscarB",GXType.NVarChar,200,0) ,
				new ParDef("@lV19buscarB",GXType.NVarChar,200,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				};
				Object[] parms2;
				parms2 = new Object[] {
				new ParDef("@lV19buscarB",GXType.NVarChar,200,0) ,
				new ParDef("@lV19buscarB",GXType.NVarChar,200,0) ,
				new ParDef("@lV19buscarB",GXType.NVarChar,200,0)
				};
				 def = new CursorDef[] {
					 new CursorDef("H00102", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,parms1,8, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H00103", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,parms2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H00104", "SELECT [AplId], [EBase], [ENombre] FROM [TELLAVIO_MASTER]..[E] WITH (NOLOCK) WHERE [AplId] = 'GEN' ORDER BY [AplId]  OPTION (FAST 8)",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,parms3,8, GxCacheFrequency.OFF ,false,false )
					};
			}
		}

		private static CursorDef[] def;

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 columns arrive as EVersion, AplId, ENombre, EBase, as in
					// sSelectString. Cursor 2 uses a different order, AplId, EBase, ENombre, so
					// each case must follow its own SELECT.
					case 0 :
						((decimal[]) buf[0])[0] = rslt.getDecimal(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getString(3, 50);
						((string[]) buf[3])[0] = rslt.getString(4, 30);
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 30);
						((string[]) buf[2])[0] = rslt.getString(3, 50);
						return;
			}
		}

		public override String getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}

	}

}

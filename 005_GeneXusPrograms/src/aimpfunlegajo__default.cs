/*
 * Provides the SQL and row mapping for reading one FunId's Ficha entries and their Ficha1
 * attachments. Cursors 0 and 2 have no fixed text. getDynamicStatement builds their text for each
 * call from optional date and FicCod bounds, through conditional_P00BL2 and conditional_P00BL4,
 * which differ only in sort direction. Cursors 1 and 3 are fixed lookups by FunId and FicCorrel.
 * getResults copies each row into the caller's buffers, with a null flag after every nullable
 * column.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using System.Text;
using System.Threading;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	// Copied out of aimpfunlegajo.cs (whose other classes are built from 003 and 001); its cursor
	// types are named as the stand-in has them (GeneXus.Data.NTier).
	/// <summary>
	/// Data-store helper for the employee file procedure. Cursors 0 and 2 read file entries in
	/// ascending and descending date order; cursors 1 and 3 read the attachments of one entry.
	/// </summary>
	public class aimpfunlegajo__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.CursorDef[] def;
		/// <summary>
		/// Returns the statement text and a five-slot flag array ordered as prmP00BL2 (FunId,
		/// fecDesde, fecHasta, FicCodIni, FicCodFin). A slot is 1 when its condition was left out;
		/// slot 0 stays 0 because FunId is always filtered. Example: with only fecDesde set, the
		/// WHERE holds the FunId and FicFec &gt;= conditions and the flags are 0,0,1,1,1.
		/// </summary>
		protected object[] conditional_P00BL2( GeneXus.Application.IGxContext context ,
													System.DateTime AV9fecDesde ,
													System.DateTime AV10fecHasta ,
													String AV23FicCodIni ,
													String AV22FicCodFin ,
													System.DateTime A477FicFec ,
													String A228FicCod ,
													int A81FunId )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int1;
			GXv_int1 = new short [5];
			Object[] GXv_Object2;
			GXv_Object2 = new Object [2] ;
			// The LEFT JOIN keeps entries whose FicCod has no row in FicCod; their FicReConf comes
			// back null.
			scmdbuf = "SELECT T1.[FunId], T1.[FicCorrel], T1.[FicCod], T1.[FicFec], T1.[FicNumero], T1.[FicAnot], T2.[FicReConf], T1.[FicFecLeid], T1.[FicHorLeid] FROM ([Ficha] T1 WITH (NOLOCK) LEFT JOIN [FicCod] T2 WITH (NOLOCK) ON T2.[FicCod] = T1.[FicCod])";
			AddWhere(sWhereString, "(T1.[FunId] = @FunId)");
			// DateTime.MinValue means no date was given; only a real date adds a bound.
			if ( ! (DateTime.MinValue==AV9fecDesde) )
			{
				AddWhere(sWhereString, "(T1.[FicFec] >= @AV9fecDesde)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			if ( ! (DateTime.MinValue==AV10fecHasta) )
			{
				AddWhere(sWhereString, "(T1.[FicFec] <= @AV10fecHasta)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			// A code of only blanks is empty after RTrim and adds no bound.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV23FicCodIni ))) )
			{
				AddWhere(sWhereString, "(T1.[FicCod] >= @AV23FicCodIni)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV22FicCodFin ))) )
			{
				AddWhere(sWhereString, "(T1.[FicCod] <= @AV22FicCodFin)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			scmdbuf += sWhereString;
			// Ascending FicFec, then FicCod and FicCorrel, so entries on the same day still come
			// in a set order.
			scmdbuf += " ORDER BY T1.[FicFec], T1.[FicCod], T1.[FicCorrel]";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Same conditions and flags as conditional_P00BL2, but newest FicFec first; a change to
		/// the filters must be made in both.
		/// </summary>
		protected object[] conditional_P00BL4( GeneXus.Application.IGxContext context ,
													System.DateTime AV9fecDesde ,
													System.DateTime AV10fecHasta ,
													String AV23FicCodIni ,
													String AV22FicCodFin ,
													System.DateTime A477FicFec ,
													String A228FicCod ,
													int A81FunId )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int3;
			GXv_int3 = new short [5];
			Object[] GXv_Object4;
			GXv_Object4 = new Object [2] ;
			scmdbuf = "SELECT T1.[FunId], T1.[FicCorrel], T1.[FicCod], T1.[FicFec], T1.[FicNumero], T1.[FicAnot], T2.[FicReConf], T1.[FicFecLeid], T1.[FicHorLeid] FROM ([Ficha] T1 WITH (NOLOCK) LEFT JOIN [FicCod] T2 WITH (NOLOCK) ON T2.[FicCod] = T1.[FicCod])";
			AddWhere(sWhereString, "(T1.[FunId] = @FunId)");
			if ( ! (DateTime.MinValue==AV9fecDesde) )
			{
				AddWhere(sWhereString, "(T1.[FicFec] >= @AV9fecDesde)");
			}
			else
			{
				GXv_int3[1] = 1;
			}
			if ( ! (DateTime.MinValue==AV10fecHasta) )
			{
				AddWhere(sWhereString, "(T1.[FicFec] <= @AV10fecHasta)");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV23FicCodIni ))) )
			{
				AddWhere(sWhereString, "(T1.[FicCod] >= @AV23FicCodIni)");
			}
			else
			{
				GXv_int3[3] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV22FicCodFin ))) )
			{
				AddWhere(sWhereString, "(T1.[FicCod] <= @AV22FicCodFin)");
			}
			else
			{
				GXv_int3[4] = 1;
			}
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY T1.[FicFec] DESC, T1.[FicCod], T1.[FicCorrel]";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// dynConstraints are expected in the order fecDesde, fecHasta, FicCodIni, FicCodFin,
		/// FicFec, FicCod, FunId, matching the casts; a wrong type throws InvalidCastException.
		/// Cursors other than 0 and 2 go to the base.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
													 GeneXus.Application.IGxContext context ,
													 Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_P00BL2(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (DateTime)dynConstraints[4] , (String)dynConstraints[5] , (int)dynConstraints[6] );
					case 2 :
						return conditional_P00BL4(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (DateTime)dynConstraints[4] , (String)dynConstraints[5] , (int)dynConstraints[6] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array index is the cursor number that getDynamicStatement and getResults switch
			// on, so it must follow the def order.
			GeneXus.Data.NTier.Cursor[] cursors = new GeneXus.Data.NTier.Cursor[4];
			cursors[0] = new GeneXus.Data.NTier.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ForEachCursor(def[1]);
			cursors[2] = new GeneXus.Data.NTier.ForEachCursor(def[2]);
			cursors[3] = new GeneXus.Data.NTier.ForEachCursor(def[3]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// def is static: it is built on the first call and reused by every instance.
			if ( def == null )
			{
				Object[] prmP00BL3;
				 prmP00BL3 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@FunId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.NTier.ParDef("@FicCorrel",GeneXus.Data.GXType.Int32,6,0)
				} ;
				Object[] prmP00BL5;
				 prmP00BL5 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@FunId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.NTier.ParDef("@FicCorrel",GeneXus.Data.GXType.Int32,6,0)
				} ;
				Object[] prmP00BL2;
				 prmP00BL2 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@FunId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.NTier.ParDef("@AV9fecDesde",GeneXus.Data.GXType.Date,8,0) ,
				new GeneXus.Data.NTier.ParDef("@AV10fecHasta",GeneXus.Data.GXType.Date,8,0) ,
				new GeneXus.Data.NTier.ParDef("@AV23FicCodIni",GeneXus.Data.GXType.NVarChar,6,0) ,
				new GeneXus.Data.NTier.ParDef("@AV22FicCodFin",GeneXus.Data.GXType.NVarChar,6,0) 
				} ;
				Object[] prmP00BL4;
				 prmP00BL4 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@FunId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.NTier.ParDef("@AV9fecDesde",GeneXus.Data.GXType.Date,8,0) ,
				new GeneXus.Data.NTier.ParDef("@AV10fecHasta",GeneXus.Data.GXType.Date,8,0) ,
				new GeneXus.Data.NTier.ParDef("@AV23FicCodIni",GeneXus.Data.GXType.NVarChar,6,0) ,
				new GeneXus.Data.NTier.ParDef("@AV22FicCodFin",GeneXus.Data.GXType.NVarChar,6,0) 
				} ;
				// "scmdbuf" in the first and third definitions only holds the place; their real
				// text comes from getDynamicStatement. P00BL3 and P00BL5 are the same attachment
				// query, one for each entry cursor.
				def= new GeneXus.Data.NTier.CursorDef[] {
					new GeneXus.Data.NTier.CursorDef("P00BL2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BL2,100, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.CursorDef("P00BL3", "SELECT [FunId], [FicCorrel], [FicDocAdju], [FicCorrAdj] FROM [Ficha1] WITH (NOLOCK) WHERE ([FunId] = @FunId) AND ([FicCorrel] = @FicCorrel) ORDER BY [FicDocAdju] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BL3,100, GxCacheFrequency.OFF ,false,false )
					,new GeneXus.Data.NTier.CursorDef("P00BL4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BL4,100, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.CursorDef("P00BL5", "SELECT [FunId], [FicCorrel], [FicDocAdju], [FicCorrAdj] FROM [Ficha1] WITH (NOLOCK) WHERE ([FunId] = @FunId) AND ([FicCorrel] = @FicCorrel) ORDER BY [FicDocAdju] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BL5,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Nine columns fill sixteen slots: FunId and FicCorrel have no null flag, and
					// each later column is followed by one. FicAnot is read as up to 240
					// characters and FicHorLeid as 8.
					case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((String[]) buf[2])[0] = rslt.getString(3, 6);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((decimal[]) buf[6])[0] = rslt.getDecimal(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((String[]) buf[8])[0] = rslt.getString(6, 240);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((short[]) buf[10])[0] = rslt.getShort(7);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((DateTime[]) buf[12])[0] = rslt.getGXDate(8);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((String[]) buf[14])[0] = rslt.getString(9, 8);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					break;
					// FicDocAdju is read as up to 100 characters with its null flag, then
					// FicCorrAdj without one.
					case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((String[]) buf[2])[0] = rslt.getString(3, 100);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((int[]) buf[4])[0] = rslt.getInt(4);
					break;
					// Same layout as case 0, since P00BL4 selects the same columns.
					case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((String[]) buf[2])[0] = rslt.getString(3, 6);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((decimal[]) buf[6])[0] = rslt.getDecimal(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((String[]) buf[8])[0] = rslt.getString(6, 240);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((short[]) buf[10])[0] = rslt.getShort(7);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((DateTime[]) buf[12])[0] = rslt.getGXDate(8);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((String[]) buf[14])[0] = rslt.getString(9, 8);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					break;
					// Same layout as case 1, since P00BL5 is the same query.
					case 3 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((String[]) buf[2])[0] = rslt.getString(3, 100);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((int[]) buf[4])[0] = rslt.getInt(4);
					break;
			}
		}

		/// <summary>
		/// Explicit interface member that forwards to the inherited setParameters with the same
		/// arguments.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                 			   IFieldSetter stmt ,
                                 			   Object[] parms )
		{
			setParameters( cursor, stmt, parms );
		}

	}
}

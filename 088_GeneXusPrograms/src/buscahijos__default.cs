/*
 * Holds the SQL for five read-only cursors over the DescCarg, Cargos, CargosFu and Funciona
 * tables, and copies each fetched row into the caller's buffers. getCursors wraps every definition
 * in a ForEachCursor. getResults is then called once per row with the cursor index and unpacks the
 * columns by position. The definitions are built once into a static array that all instances
 * share.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class buscahijos__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			// Fills the static def array on first use, so the indexes read below exist.
			cursorDefinitions();
			// The array position is the cursor number that the caller uses and that getResults
			// switches on, so it must stay aligned with the order of def.
			Cursor[] intCursors = new Cursor[5];
			intCursors[0] = new ForEachCursor(def[0])
			{
				ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK
			};
			intCursors[1] = new ForEachCursor(def[1])
			{
				ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK
			};
			intCursors[2] = new ForEachCursor(def[2])
			{
				ErrorMask = GxErrorMask.GX_NOMASK
			};
			intCursors[3] = new ForEachCursor(def[3])
			{
				ErrorMask = GxErrorMask.GX_NOMASK
			};
			intCursors[4] = new ForEachCursor(def[4])
			{
				ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK
			};
			return intCursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Every query uses NOLOCK, so SQL Server reads without shared locks and may
				 // return uncommitted rows. P00AF2 lists the DescCarg rows for a CarId3. P00AF3
				 // lists those for a CarId with CoCaFecVig after a given date. P00AF4 returns the
				 // single latest row with CoCaFecVig on or before a date: for rows at d1 < d2 < d3
				 // and a date between d2 and d3, it returns d2. P00AF5 reads the Cargos row for a
				 // CarId. P00AF6 joins CargosFu to Funciona for rows whose FunFecBaja equals the
				 // fixed date literal.
				 def = new CursorDef[] {
					 new CursorDef("P00AF2", "SELECT [CarId3], [CarId], [CoCaFecVig], [DCArId], [DCDepId] FROM [DescCarg] WITH (NOLOCK) WHERE [CarId3] = @AV9CarId3 ORDER BY [CarId3] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV9CarId3",GXType.Int16,4,0)}, 100, GxCacheFrequency.OFF, true, false)
					 ,new CursorDef("P00AF3", "SELECT [CoCaFecVig], [CarId], [DCArId], [DCDepId] FROM [DescCarg] WITH (NOLOCK) WHERE [CarId] = @AV8CarId and [CoCaFecVig] > @AV10CoCaFecVig ORDER BY [CarId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8CarId",GXType.Int16,4,0) ,new ParDef("@AV10CoCaFecVig",GXType.Date,8,0)}, 100, GxCacheFrequency.OFF, false, false)
					 ,new CursorDef("P00AF4", "SELECT TOP 1 [CoCaFecVig], [CarId], [DCArId], [DCDepId] FROM [DescCarg] WITH (NOLOCK) WHERE ([CarId] = @AV8CarId) AND ([CoCaFecVig] <= @AV26pCoCaFecVig) ORDER BY [CarId] DESC, [CoCaFecVig] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8CarId",GXType.Int16,4,0) ,new ParDef("@AV26pCoCaFecVig",GXType.Date,8,0)}, 1, GxCacheFrequency.OFF, false, true)
					 ,new CursorDef("P00AF5", "SELECT [CarId], [CarDesc1], [CarDesc2] FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @AV8CarId ORDER BY [CarId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8CarId",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF, true, true)
					 ,new CursorDef("P00AF6", "SELECT T1.[FunFecBaja], T1.[FunCarId], T1.[FunId], T1.[FunAL], T2.[FunNom1], T2.[FunNom2], T2.[FunApe1], T2.[FunApe2] FROM ([CargosFu] T1 WITH (NOLOCK) INNER JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId]) WHERE (T1.[FunCarId] = @AV8CarId) AND ((T1.[FunFecBaja] = convert( DATETIME, '17530101', 112 ))) ORDER BY T1.[FunCarId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8CarId",GXType.Int16,4,0)}, 100, GxCacheFrequency.OFF, false, false)
				 };
			}
		}

		/// <summary>
		/// Columns are read by their 1-based position in the SELECT, and each buffer slot is a
		/// one-element array that the caller owns. Where a column can be null, its wasNull flag
		/// goes into the slot right after its value.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((short[]) buf[5])[0] = rslt.getShort(5);
					return;
				case 1 :
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					return;
				case 2 :
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					return;
				// The two description columns are read as up to 20 characters each.
				case 3 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 20);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					return;
				// Fourteen slots in all. The four name columns are each read as up to 30
				// characters with a null flag, and the date, FunCarId, FunId and FunAL columns
				// fill the rest.
				case 4 :
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((int[]) buf[4])[0] = rslt.getInt(3);
					((short[]) buf[5])[0] = rslt.getShort(4);
					((string[]) buf[6])[0] = rslt.getString(5, 30);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getString(6, 30);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getString(7, 30);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((string[]) buf[12])[0] = rslt.getString(8, 30);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					return;
			}
		}

	}

}

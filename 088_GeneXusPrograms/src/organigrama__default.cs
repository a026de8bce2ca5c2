/*
 * Defines six SQL Server read statements over the Cargos, DescCarg, CargosFu and Funciona tables,
 * and copies each fetched row's columns into one-element arrays that the caller supplies.
 * getCursors builds the statement list once into a static array and wraps each statement in a
 * ForEachCursor. A statement's position in that list is the number getResults switches on. Three
 * statements take no parameters and three filter on a single Int16 @AV5CarId, which setParameters
 * leaves to the base class to bind.
 */
using GeneXus.Data.PseudoTypes;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;


namespace GeneXus.Programs
{
	public class organigrama__default : DataStoreHelperBase ,IDataStoreHelper
	{
		/// <summary>
		/// Built on first use and then shared by every instance; index i here is cursor i in
		/// getResults.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The six slots must follow def's order, since cursors are addressed by this index.
			Cursor[] result = new Cursor[6];
			result[0] = new ForEachCursor(def[0]);
			result[1] = new ForEachCursor(def[1]);
			result[2] = new ForEachCursor(def[2]);
			result[3] = new ForEachCursor(def[3]);
			result[4] = new ForEachCursor(def[4]);
			result[5] = new ForEachCursor(def[5]);
			return result ;
		}

		private void cursorDefinitions( )
		{
			// The null check makes the definitions a one-time build, so later calls reuse the same
			// CursorDef objects.
			if ( def == null )
			{
				Object[] prmH008B2;
				prmH008B2 = new Object[] {
				};
				Object[] prmH008B3;
				prmH008B3 = new Object[] {
				};
				Object[] prmH008B4;
				prmH008B4 = new Object[] {
				};
				// Each of the last three statements binds @AV5CarId as a 4-digit Int16, the same
				// shape as the short the readers use for CarId.
				Object[] prmH008B5;
				prmH008B5 = new Object[] {
				new ParDef("@AV5CarId",GXType.Int16,4,0)
				};
				Object[] prmH008B6;
				prmH008B6 = new Object[] {
				new ParDef("@AV5CarId",GXType.Int16,4,0)
				};
				Object[] prmH008B7;
				prmH008B7 = new Object[] {
				new ParDef("@AV5CarId",GXType.Int16,4,0)
				};
				// Statements 4 and 5 return at most one row (TOP 1, fetch size 1), the one with
				// the newest CoCaFecVig for the position. The first of them also requires CarId3
				// to be 0 or null; the second has no CarId3 filter.
				def= new CursorDef[] {
					new CursorDef("H008B2", "SELECT DISTINCT [CoCaFecVig] FROM [DescCarg] WITH (NOLOCK) ORDER BY [CoCaFecVig] DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008B2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H008B3", "SELECT [CarDesc1], [CarId] FROM [Cargos] WITH (NOLOCK) ORDER BY [CarId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008B3,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H008B4", "SELECT [CarId], [CarDesc1], [CarDesc2] FROM [Cargos] WITH (NOLOCK) ORDER BY [CarId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008B4,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H008B5", "SELECT T1.[FunFecBaja], T1.[FunCarId], T1.[FunId], T1.[FunAL], T2.[FunNom1], T2.[FunNom2], T2.[FunApe1], T2.[FunApe2] FROM ([CargosFu] T1 WITH (NOLOCK) INNER JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId]) WHERE (T1.[FunCarId] = @AV5CarId) AND ((T1.[FunFecBaja] = convert( DATETIME, '17530101', 112 ))) ORDER BY T1.[FunCarId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008B5,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H008B6", "SELECT TOP 1 [DCArId], [DCDepId], [CarId3], [CarId], [CoCaFecVig] FROM [DescCarg] WITH (NOLOCK) WHERE ([CarId] = @AV5CarId) AND (([CarId3] = convert(int, 0)) or [CarId3] IS NULL) ORDER BY [CarId] DESC, [CoCaFecVig] DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008B6,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("H008B7", "SELECT TOP 1 [DCArId], [DCDepId], [CarId], [CarId3], [CoCaFecVig] FROM [DescCarg] WITH (NOLOCK) WHERE [CarId] = @AV5CarId ORDER BY [CarId] DESC, [CoCaFecVig] DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008B7,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
		{
			// Each case writes column values to buf in column order, with a wasNull flag right
			// after each nullable column, so each flag shifts later buffer indexes by one. A
			// caller's buffer layout must match this exactly.
			switch ( cursor )
			{
				case 0 :
				((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
				return;
				// CarDesc columns are read as 20-character strings; the name columns in case 3 are
				// read as 30.
				case 1 :
				((String[]) buf[0])[0] = rslt.getString(1, 20);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((short[]) buf[2])[0] = rslt.getShort(2);
				return;
				case 2 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				((String[]) buf[1])[0] = rslt.getString(2, 20);
				((bool[]) buf[2])[0] = rslt.wasNull(2);
				((String[]) buf[3])[0] = rslt.getString(3, 20);
				((bool[]) buf[4])[0] = rslt.wasNull(3);
				return;
				// Fourteen slots: FunFecBaja and FunCarId, each followed by a null flag, FunId as
				// int, FunAL, then four name parts, each with a flag.
				case 3 :
				((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((short[]) buf[2])[0] = rslt.getShort(2);
				((bool[]) buf[3])[0] = rslt.wasNull(2);
				((int[]) buf[4])[0] = rslt.getInt(3);
				((short[]) buf[5])[0] = rslt.getShort(4);
				((String[]) buf[6])[0] = rslt.getString(5, 30);
				((bool[]) buf[7])[0] = rslt.wasNull(5);
				((String[]) buf[8])[0] = rslt.getString(6, 30);
				((bool[]) buf[9])[0] = rslt.wasNull(6);
				((String[]) buf[10])[0] = rslt.getString(7, 30);
				((bool[]) buf[11])[0] = rslt.wasNull(7);
				((String[]) buf[12])[0] = rslt.getString(8, 30);
				((bool[]) buf[13])[0] = rslt.wasNull(8);
				return;
				// Here CarId3 is the third column, while in case 5 it is the fourth. So buf[2] and
				// buf[3] swap meaning between these two cursors, and the CarId3 null flag moves
				// from buf[3] to buf[4].
				case 4 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				((bool[]) buf[3])[0] = rslt.wasNull(3);
				((short[]) buf[4])[0] = rslt.getShort(4);
				((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
				return;
				case 5 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((bool[]) buf[4])[0] = rslt.wasNull(4);
				((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
				return;
			}
		}

		/// <summary>
		/// Binding is left entirely to DataStoreHelperBase.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		IFieldSetter stmt ,
		Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}
}

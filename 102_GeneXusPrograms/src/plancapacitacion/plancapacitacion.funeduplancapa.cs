/*
 * Defines a single read-only query, H009U2. For one FunId it lists each EdFunCap row joined to its
 * CapaCab header, CapaLin line and CapaCurs course, and copies each fetched row into typed
 * buffers. getCursors builds the definition once into the static array and wraps it in a
 * ForEachCursor. getResults fills the buffers for cursor 0.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.plancapacitacion
{
	public class funeduplancapa__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursorList = new Cursor[]{
				new ForEachCursor(def[0])
			};
			return cursorList;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH009U2;
				 prmH009U2 = new Object[] {
				new ParDef("@FunId",GXType.Int32,9,0)
				};
				// WITH (NOLOCK) reads without taking shared locks, so rows from uncommitted
				// transactions can appear. The inner joins drop any EdFunCap row whose header,
				// line or course is missing.
				def= new CursorDef[] {
					new CursorDef("H009U2", "SELECT T1.[FunId], T2.[CapaCabNom], T4.[CurNom], T4.[CurModalid], T4.[CurInterno], T2.[CapaFecIni], T2.[CapaFecFin], T1.[CapaCabId], T1.[CapaLinId], T3.[CurId], T3.[EstadoOrde] FROM ((([EdFunCap] T1 WITH (NOLOCK) INNER JOIN [CapaCab] T2 WITH (NOLOCK) ON T2.[CapaCabId] = T1.[CapaCabId]) INNER JOIN [CapaLin] T3 WITH (NOLOCK) ON T3.[CapaCabId] = T1.[CapaCabId] AND T3.[CapaLinId] = T1.[CapaLinId]) INNER JOIN [CapaCurs] T4 WITH (NOLOCK) ON T4.[CurId] = T3.[CurId]) WHERE T1.[FunId] = @FunId ORDER BY T1.[FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009U2, 100,GxCacheFrequency.OFF,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// The two date columns can be null, so each is followed by its null flag in buf[6]
				// and buf[8]. That gives 13 buffer slots for 11 columns, and every later column
				// shifts one slot per flag, such as column 8 landing in buf[9].
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					((string[]) buf[2])[0] = rslt.getString(3, 100);
					((string[]) buf[3])[0] = rslt.getString(4, 2);
					((bool[]) buf[4])[0] = rslt.getBool(5);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((DateTime[]) buf[7])[0] = rslt.getGXDate(7);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					((long[]) buf[9])[0] = rslt.getLong(8);
					((long[]) buf[10])[0] = rslt.getLong(9);
					((long[]) buf[11])[0] = rslt.getLong(10);
					((short[]) buf[12])[0] = rslt.getShort(11);
					break;
			}
		}

	}

}

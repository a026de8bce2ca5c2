/*
 * Describes one read cursor, P00742, which fetches the Evaluaci row with a given EvId and maps its
 * 27 columns into the caller's result buffers. The definition is built once into a static array
 * and reused by every instance, and getCursors exposes it as a for-each cursor at index 0.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Localization;
namespace GeneXus.Programs {
	public class levaluacion__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def ;
		public ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			ICursor[] cursors = new ICursor[1] ;
			cursors[0] = new ForEachCursor(def[0]) ;
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] defParameters = new Object[] {new ParDef("@EvId",GXType.Int32,8,0)};
				// Reads under NOLOCK and filters on the single @EvId parameter, ordered by EvId.
				def = new CursorDef[] {
					new CursorDef("P00742", "SELECT [EvId], [EvNom], [EvDesc], [EvFecIni], [EvFecFin], [EvIngIni], [EvIngFin], [EvMetodo], [EvIncObser], [EvIncPunto], [EvIncRecom], [EvCantMaxP], [EEGId], [EvObsEvalu], [EvFecIngDO], [EvFecIngHO], [EvAutEDFec], [EvAutEHFec], [EvComentar], [EvJuicioGl], [EvFunExcel], [EvCNFecIni], [EvCNFecFin], [EvIncSegui], [EvSegFecIn], [EvSegFecFi], [EvPostular] FROM [Evaluaci] WITH (NOLOCK) WHERE [EvId] = @EvId ORDER BY [EvId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, defParameters, 1, GxCacheFrequency.OFF, false, true )
				};
			}
		}

		/// <summary>
		/// Nullable columns get a bool slot right after their value, so buffer and column indexes
		/// drift apart. Column 13 fills buf[12] and its null flag buf[13], column 14 fills buf[14],
		/// and column 22 fills buf[22] with its flag in buf[23], leaving 34 slots for 27 columns.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// EvNom is read with at most 40 characters and EvDesc with at most 2000.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 2000);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
					((short[]) buf[7])[0] = rslt.getShort(8);
					((short[]) buf[8])[0] = rslt.getShort(9);
					((short[]) buf[9])[0] = rslt.getShort(10);
					((short[]) buf[10])[0] = rslt.getShort(11);
					((short[]) buf[11])[0] = rslt.getShort(12);
					((short[]) buf[12])[0] = rslt.getShort(13);
					((bool[]) buf[13])[0] = rslt.wasNull(13);
					((short[]) buf[14])[0] = rslt.getShort(14);
					((DateTime[]) buf[15])[0] = rslt.getGXDate(15);
					((DateTime[]) buf[16])[0] = rslt.getGXDate(16);
					((DateTime[]) buf[17])[0] = rslt.getGXDate(17);
					((DateTime[]) buf[18])[0] = rslt.getGXDate(18);
					((bool[]) buf[19])[0] = rslt.getBool(19);
					((bool[]) buf[20])[0] = rslt.getBool(20);
					((bool[]) buf[21])[0] = rslt.getBool(21);
					((DateTime[]) buf[22])[0] = rslt.getGXDate(22);
					((bool[]) buf[23])[0] = rslt.wasNull(22);
					((DateTime[]) buf[24])[0] = rslt.getGXDate(23);
					((bool[]) buf[25])[0] = rslt.wasNull(23);
					((short[]) buf[26])[0] = rslt.getShort(24);
					((bool[]) buf[27])[0] = rslt.wasNull(24);
					((DateTime[]) buf[28])[0] = rslt.getGXDate(25);
					((bool[]) buf[29])[0] = rslt.wasNull(25);
					((DateTime[]) buf[30])[0] = rslt.getGXDate(26);
					((bool[]) buf[31])[0] = rslt.wasNull(26);
					((bool[]) buf[32])[0] = rslt.getBool(27);
					((bool[]) buf[33])[0] = rslt.wasNull(27);
					break;
			}
		}

		/// <summary>
		/// Parameter binding is left to the base class.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}

	}

}

/*
 * Defines one parameterized SQL Server query that reads the Parametr row matching a table,
 * parameter and index, and copies its columns into caller-supplied buffers. getCursors builds the
 * shared definitions on first use and wraps them in a ForEachCursor, while getResults fills the
 * buffers by position.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs
{
	public class pparln40__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
					new ForEachCursor(def[0])};
		}

		/// <summary>
		/// Static, so every instance shares one definition array, filled once.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP000N2;
				 // The order and sizes match the three @ placeholders in the query below.
				 prmP000N2 = new Object[] {
				 new ParDef("@ParTabla",GeneXus.Data.GXType.Char,10,0) ,
				 new ParDef("@ParParamet",GeneXus.Data.GXType.Char,10,0) ,
				 new ParDef("@ParIndice",GeneXus.Data.GXType.Int16,3,0)
				 } ;
				 def= new CursorDef[] {
					new CursorDef("P000N2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorNu] FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000N2, 1,GxCacheFrequency.OFF,false,true )
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Slots 0 to 3 receive columns 1 to 4 in order. Slot 4 tells a null ParValorNu
					// apart from a real zero.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((decimal[]) buf[3])[0] = rslt.getDecimal(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
			}
		}

	}

}

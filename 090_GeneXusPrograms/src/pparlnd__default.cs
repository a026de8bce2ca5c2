/*
 * Cursor helper for pparlnd: it defines the single parameterized SELECT of ParValorNu from
 * Parametr and maps each fetched row into the five buffer slots pparlnd registers. The definition
 * is static, built on the first getCursors call and then reused by every instance.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using System.Web;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pparlnd__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]) };
		}

		private void cursorDefinitions( )
		{
			 if ( def == null )
			 {
				Object[] prmP000P2;
				 prmP000P2 = new Object[] {
				new ParDef("@ParTabla", GXType.Char, 10, 0) ,
				new ParDef("@ParParamet", GXType.Char, 10, 0) ,
				new ParDef("@ParIndice", GXType.Int16, 3, 0)
				};
				 def= new CursorDef[] {
					  new CursorDef("P000P2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorNu] FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000P2,1, GxCacheFrequency.OFF,false,true )
				 };
			 }
		}

		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
			switch ( cursor )
			{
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

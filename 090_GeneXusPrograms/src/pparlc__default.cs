/*
 * Defines the SQL for one keyed lookup in the Parametr table and copies each fetched row into
 * buffers the caller supplies. getCursors builds the shared static definition once and wraps it in
 * a ForEachCursor. getResults fills buffer slots 0 to 4 in the order the caller registered its
 * arrays.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using System.Web;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pparlc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static and built lazily, so every instance shares one definition after the first
		/// getCursors call.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
				new ForEachCursor(def[0]) };
		}

		private void cursorDefinitions( )
		{
			 if ( def == null )
			 {
				Object[] prmP000L2;
				 prmP000L2 = new Object[] {
				new ParDef("@ParTabla", GXType.Char, 10, 0) ,
				new ParDef("@ParParamet", GXType.Char, 10, 0) ,
				new ParDef("@ParIndice", GXType.Int16, 3, 0)
				};
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					  new GeneXus.Data.NTier.ADO.CursorDef("P000L2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorCa] FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000L2,1, GxCacheFrequency.OFF,false,true )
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
					((string[]) buf[3])[0] = rslt.getString(4, 100);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
			}
		}

	}

}

/*
 * Defines the data-access helper for a single read of the Parametr table. Its one cursor looks up
 * a row by its full key of table, parameter and index, and returns the key columns plus the
 * ParValorFe date.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	public class pparlf__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000M2;
				prmP000M2 = new Object[] {
				new ParDef("@ParTabla",GXType.NChar,10,0) ,
				new ParDef("@ParParamet",GXType.NChar,10,0) ,
				new ParDef("@ParIndice",GXType.Int16,3,0)
				};
				// The SELECT uses WITH (NOLOCK), so it reads without waiting on locks held by
				// writers. Because the WHERE clause fixes the whole key, the ORDER BY has at most
				// one row to order.
				def= new CursorDef[] {

					new CursorDef("P000M2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorFe] FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000M2, 1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// buf[0] to buf[3] receive the four selected columns in order. buf[4] records
				// whether ParValorFe was null, so callers can tell a null from a real date.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] buf )
		{
			base.setParameters( cursor, stmt, buf);
		}

		private static CursorDef[] def;
	}

}

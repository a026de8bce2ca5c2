/*
 * Data store helper with a single cursor that reads the highest WBId in WBusqued: TOP 1 with a
 * descending order returns at most one row, and NOLOCK reads without taking shared locks.
 */
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
	public class limpiawbusq__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			 };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP005U2;
				prmP005U2 = new Object[] {
				} ;
				// Built once and kept in the static field for all instances; the statement takes
				// no parameters, so the parameter array is empty.
				def= new CursorDef[] {
					new CursorDef("P005U2", "SELECT TOP 1 [WBId] FROM [WBusqued] WITH (NOLOCK) ORDER BY [WBId] DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005U2,1,GxCacheFrequency.OFF,true,true )
				};
			 }
		}

		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
			}
		}

		private static CursorDef[] def;
		public limpiawbusq__default( )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,  IFieldSetter stmt ,  Object[] buf )
		{
			setParameters( cursor ,  stmt ,  buf );
		}

	}

}

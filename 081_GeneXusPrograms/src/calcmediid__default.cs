/*
 * Reads the highest MedIId in MedIns through one read-only query: TOP 1 ordered by MedIId
 * descending, read WITH (NOLOCK). getResults copies that value as a short into the first slot of
 * the caller's buffer.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class calcmediid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built on the first call and then shared by
			// every instance.
			if ( def == null )
			{
				Object[] prmP005O2;
				prmP005O2 = new Object[] {
				};
				def = new CursorDef[] {
					new CursorDef("P005O2", "SELECT TOP 1 [MedIId] FROM [MedIns] WITH (NOLOCK) ORDER BY [MedIId] DESC ",false, GxErrorMask.GX_NOMASKREADONLY, false, this,prmP005O2, 1,GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 is the only one defined, and its single column is read into buf[0].
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						return;
			}
		}

	}

}

/*
 * Data store helper for the store named "MASTER" that defines no cursors, so getCursors returns an
 * empty array and getResults reads nothing.
 */
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
	public class limpiawbusq__master : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				def = new CursorDef[] {
				  };
			 }
		}

		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
		}

		public override  String getDataStoreName( )
		{
			return "MASTER";
		}

		private static CursorDef[] def;
		public limpiawbusq__master( )
		{
		}

		/// <summary>
		/// The explicit interface member forwards to the setParameters inherited from
		/// DataStoreHelperBase.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,  IFieldSetter stmt ,  Object[] buf )
		{
			setParameters( cursor ,  stmt ,  buf );
		}

	}

}

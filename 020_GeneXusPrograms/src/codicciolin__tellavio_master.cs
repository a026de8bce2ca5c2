using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;

namespace GeneXus.Programs {
	/// <summary>
	/// Data store helper for the TELLAVIO_MASTER store. It defines no cursors, so getCursors
	/// returns an empty array and getResults has nothing to fill.
	/// </summary>
	public class codicciolin__tellavio_master : DataStoreHelperBase, IDataStoreHelper {
		private static CursorDef[] def;
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				}
				;
			}
		}
		public void getResults( int cursor ,
							   IFieldGetter rslt ,
							   Object[] buf )
		{
		}
		public override string getDataStoreName( )
		{
			// This name has to match the key that pgetcoeid1 passes to GetDataStore.
			return "TELLAVIO_MASTER";
		}
		public codicciolin__tellavio_master ()
		{
		}
		void IDataStoreHelper.setParameters( int cursor ,
							   IFieldSetter stmt ,
							   Object[] buf )
		{
			base.setParameters( cursor ,
							  stmt ,
							   buf 
							   );
		}
	}
}

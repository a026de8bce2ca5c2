using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;

namespace GeneXus.Programs {
	/// <summary>
	/// Data store helper for the MASTER store. Like the TELLAVIO_MASTER helper, it defines no
	/// cursors and reads no results.
	/// </summary>
	public class codicciolin__master : DataStoreHelperBase, IDataStoreHelper {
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
			// The store is looked up as "Master". Changing this string can break that lookup.
			return "MASTER";
		}
		public codicciolin__master ()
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

/*
 * Supplies data-store helpers for two stores, named TELLAVIO_MASTER and MASTER. Each helper
 * declares an empty cursor list, so it offers no statement to execute and its getResults has
 * nothing to copy.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// The Master and TELLAVIO_MASTER helpers of the education page: it runs no statement on
	/// either store, so both define no cursors.
	/// </summary>
	public class educacio__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new ICursor[] {
			};
		}

		private void cursorDefinitions()
		{
			// The static array is built on the first call and then reused by every instance of the
			// class; here it stays empty.
			if ( def == null )
			{
				def = new CursorDef[] {
				} ;
			}
		}

		public void getResults( int cursor ,
		 IFieldGetter rslt ,
		 Object[] buf )
		{
		}
		public override string getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}
	}

	public class educacio__master : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new ICursor[] {
			};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				} ;
			}
		}

		public void getResults( int cursor ,
		 IFieldGetter rslt ,
		 Object[] buf )
		{
		}
		public override string getDataStoreName( )
		{
			return "MASTER";
		}
	}
}

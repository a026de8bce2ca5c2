/*
 * Describes the "MASTER" data store with no cursors: getCursors builds an empty static definition
 * list on first use and returns an empty array, and getResults reads nothing.
 */
using System;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;


 namespace GeneXus.Programs {
	public class evcomnec__master : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] cdef;
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]{ };
		}

		private void cursorDefinitions()
		{
			// Shared by all instances, so later calls reuse it.
			if ( cdef == null )
			{
				cdef = new CursorDef[0];
			}
		}
		
		 public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		 {
		 }

		 public override string getDataStoreName()
		 {
			 return "MASTER";
		 }
	 }

}

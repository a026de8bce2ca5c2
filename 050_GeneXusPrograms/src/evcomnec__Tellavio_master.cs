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
	/// <summary>
	/// Data-store helper for the "TELLAVIO_MASTER" store; it defines no cursors, so nothing can be
	/// opened through it.
	/// </summary>
	public class evcomnec__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
      public ICursor[] getCursors()
      {
         cursorDefinitions();
         return new Cursor[]{ };
		}	

      private void cursorDefinitions()
      {
         if ( def == null )
         {
            // Zero-length array rather than null, so later calls see it set and skip re-creating
            // it.
            def = new CursorDef[0];
         }
      }		
      
		 /// <summary>
		 /// Empty because no cursor exists to read.
		 /// </summary>
		 public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		 {
		 }

		 public override string getDataStoreName()
		 {
			 return "TELLAVIO_MASTER";
		 }
	 }

}

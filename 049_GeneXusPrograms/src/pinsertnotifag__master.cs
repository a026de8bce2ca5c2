/*
 * Declares a data store helper for the "MASTER" store that holds no cursor definitions. The static
 * def list is built empty on first use, getCursors then returns an empty array, and getResults
 * copies nothing into any buffer, whatever cursor number it gets.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using GeneXus.Metadata;

namespace GeneXus.Programs {
	public class pinsertnotifag__master : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 def = new CursorDef[] {
				 };
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "MASTER";
		}

	}

}

/*
 * A data store helper named "MASTER" that defines no cursors: getCursors builds an empty cursor
 * definition list and returns no cursors, getResults does nothing, and parameter setting passes
 * straight to the base helper.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class evaluacio__master : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			return new GeneXus.Data.NTier.Cursor[ ] {};
		}

		private void cursorDefinitions( )
		{
			// The static definition array is shared by all instances and is created only on the
			// first call.
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.CursorDef[] {};
			}
		}

		public void getResults( int cursor ,
					     IFieldGetter rslt ,
					     Object[] buf	)
		{
		}

		public  override string getDataStoreName( )
		{
			return "MASTER";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int a,
					     IFieldSetter b,
					     Object[] c	)				{
			base.setParameters(a, b, c);
		}

	}

}

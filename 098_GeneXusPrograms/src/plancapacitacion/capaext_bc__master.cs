/*
 * Helper for the MASTER data store that defines no cursors, so getCursors returns an empty array
 * and getResults has nothing to unpack.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Search;
using System;
namespace GeneXus.Programs.plancapacitacion
{
	public class capaext_bc__master : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Empty, matching the zero-length definition array built just before.
			return new Cursor[0] ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[0] ;
			}
		}

		public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public override string getDataStoreName( )
		{
			return "MASTER";
		}

		void IDataStoreHelper.setParameters( int cursor ,
		IFieldSetter stmt ,
		Object[] parms )
		{
			base.setParameters( cursor, stmt, parms );
		}

		public capaext_bc__master( )
		{
		}

	}

}

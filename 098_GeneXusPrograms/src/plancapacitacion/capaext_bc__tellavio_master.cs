using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Search;
using System;
namespace GeneXus.Programs.plancapacitacion
{
	/// <summary>
	/// Data-store helper for the TELLAVIO_MASTER store that defines no cursors, so no statement can
	/// run through it.
	/// </summary>
	public class capaext_bc__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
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

		/// <summary>
		/// The returned name must match the store name the caller asks the context for.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}

		void IDataStoreHelper.setParameters( int cursor ,
		IFieldSetter stmt ,
		Object[] parms )
		{
			base.setParameters( cursor, stmt, parms );
		}

		public capaext_bc__tellavio_master( )
		{
		}

	}

}

/*
 * Describes the TELLAVIO_MASTER data store for LugarTra, which has no statements.
 * cursorDefinitions stores an empty def array once, getCursors returns an empty cursor array and
 * getResults never writes to buf.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Types;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using GeneXus.Storage;
namespace GeneXus.Programs {
	public class tlugartrabajo__tellavio_master : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array is empty, so no cursor index is valid for this data store.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			Cursor[] cursors = new Cursor[0];
			return cursors ;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		/// <summary>
		/// Left empty because no cursor exists whose rows could be copied.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		/// <summary>
		/// This name is also matched, upper-cased, in beforeconnect to pick the database
		/// "TELLAVIO_MASTER".
		/// </summary>
		public override string getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}

	}
}

/*
 * Describes the MASTER data store for LugarTra, which defines no statements. def is an empty
 * array, getCursors returns no cursors and getResults has nothing to copy.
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
	public class tlugartrabajo__master : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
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

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		/// <summary>
		/// beforeconnect points a data store whose Id is MASTER at the database "master".
		/// </summary>
		public override string getDataStoreName( )
		{
			return "MASTER";
		}

	}
}

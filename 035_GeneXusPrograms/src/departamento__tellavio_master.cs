/*
 * Mirrors the MASTER helper's shape. getCursors always returns an empty array and getResults
 * ignores its arguments, so a cursor number passed in reads nothing; the helper differs only in
 * the name it reports.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Windows;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
	/// <summary>
	/// Data store helper for the "TELLAVIO_MASTER" connection; it defines no cursors, so it only
	/// gives that data store a name and a place to connect.
	/// </summary>
	public class departamento__tellavio_master : DataStoreHelperBase, IDataStoreHelper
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
				 // The assignment leaves def non-null, so the empty array is created only on the
				 // first call.
				 def = new CursorDef[0];
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			// Returns the same literal that beforeconnect compares with the upper-cased data store
			// Id.
			return "TELLAVIO_MASTER";
		}

		public departamento__tellavio_master()
		{
		}
		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
		{
			 base.setParameters( cursor, stmt, buf);
		}
	}
}

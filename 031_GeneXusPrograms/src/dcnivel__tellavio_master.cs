using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Data;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	/// <summary>
	/// Data store helper for the TELLAVIO_MASTER connection; it defines no cursors, so any cursor
	/// index passed to it has nothing to run.
	/// </summary>
	public class dcnivel__tellavio_master : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{};
		}
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				def = new CursorDef[] {};
			}
		}
		private static CursorDef[] def;
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		/// <summary>
		/// This name must match the data store id that beforeconnect compares against, or no
		/// database name is set for this connection.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}

		void  GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                       			             	 IFieldSetter stmt ,
                                       			             	 Object[] parms )
        {
 			base.setParameters(cursor, stmt, parms);
        }
	}

}

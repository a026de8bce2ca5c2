/*
 * Supplies an empty cursor set for the MASTER data store, so its helper calls have nothing to
 * prepare, bind or read.
 */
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
	/// Data store helper for the MASTER connection; like the TELLAVIO_MASTER helper it defines no
	/// cursors.
	/// </summary>
	public class dcnivel__master : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
				// The empty array is built once and kept, so repeated getCursors calls do not
				// rebuild it.
				def = new CursorDef[] {};
			}
		}
		private static CursorDef[] def;
		/// <summary>
		/// With no cursors defined, there are no result buffers to fill.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			// This name matches the upper-case id that beforeconnect maps to the "master"
			// database.
			return "MASTER";
		}

		void  GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                       			             	 IFieldSetter stmt ,
                                       			             	 Object[] parms )
        {
 			base.setParameters(cursor, stmt, parms);
        }
	}

}

using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs {
	/// <summary>The Master store's helper of the localities' import (pimplocalidad): it runs no cursor there.</summary>
	public class pimplocalidad__master : DataStoreHelperBase, IDataStoreHelper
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
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "MASTER";
		}

	}

}

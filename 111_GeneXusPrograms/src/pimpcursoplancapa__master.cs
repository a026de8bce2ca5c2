/*
 * Registers an empty set of cursors for the data store named "MASTER", so a provider built on this
 * helper is bound to that store without running any query.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataHandler;
using GeneXus.DataHandler.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pimpcursoplancapa__master : DataStoreHelperBase, IDataStoreHelper
	{
	
public ICursor[] getCursors( )
{
	cursorDefinitions();
	return new Cursor[] {
	 };
}

private static CursorDef[] def;
private void cursorDefinitions()
{
	if ( def != null )
	 return;
	def = new CursorDef[] {
	};
}

/// <summary>
/// No cursors are defined, so there are never rows to copy and the body is empty.
/// </summary>
public void getResults( int cursor ,
                        IFieldGetter rslt ,
                        Object[] buf )
{
}

 public override string getDataStoreName( )
 {
	return "MASTER";
 }

void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms)
{
	base.setParameters(cursor, stmt, parms);
}

}

}

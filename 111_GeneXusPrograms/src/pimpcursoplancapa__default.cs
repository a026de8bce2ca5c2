/*
 * Defines two parameterized SQL lookups. The first finds CapaLin rows for a given header id, line
 * id and CurId; the second finds CapaLi2 rows for a header id, line id and CapaIdRCD. Both are
 * forward-only cursors, and each row they return is copied into three long buffers supplied by the
 * caller.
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
	public class pimpcursoplancapa__default : DataStoreHelperBase, IDataStoreHelper
	{
	
/// <summary>
/// Cursor index 0 is P00EC2 and index 1 is P00EC3, and getResults relies on this order.
/// </summary>
public ICursor[] getCursors( )
{
	cursorDefinitions();
	return new Cursor[] {
	 new ForEachCursor(def[0])
	,new ForEachCursor(def[1])
	 };
}

private static CursorDef[] def;
private void cursorDefinitions()
{
	if ( def != null )
	 return;
	Object[] prmP00EC2;
	 prmP00EC2 = new Object[] {
	new ParDef("@AV15CapaCabId",GXType.Int64,10,0) ,
	new ParDef("@AV26CapaLinId",GXType.Int64,10,0) ,
	new ParDef("@AV34CurId",GXType.Int64,10,0)
	};
	Object[] prmP00EC3;
	 prmP00EC3 = new Object[] {
	new ParDef("@AV15CapaCabId",GXType.Int64,10,0) ,
	new ParDef("@AV26CapaLinId",GXType.Int64,10,0) ,
	new ParDef("@AV16CapaIdRCD",GXType.Int64,10,0)
	};
	// Both queries read without shared locks and select only the columns they filter on by
	// equality, so a returned row carries back exactly the values used as filters.
	def = new CursorDef[] {
		  new CursorDef("P00EC2", "SELECT [CurId], [CapaLinId], [CapaCabId] FROM [CapaLin] WITH (NOLOCK) WHERE ([CapaCabId] = @AV15CapaCabId and [CapaLinId] = @AV26CapaLinId) AND ([CurId] = @AV34CurId) ORDER BY [CapaCabId], [CapaLinId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EC2,1, GxCacheFrequency.OFF ,true,true )
		, new CursorDef("P00EC3", "SELECT [CapaIdRCD], [CapaLinId], [CapaCabId] FROM [CapaLi2] WITH (NOLOCK) WHERE [CapaCabId] = @AV15CapaCabId and [CapaLinId] = @AV26CapaLinId and [CapaIdRCD] = @AV16CapaIdRCD ORDER BY [CapaCabId], [CapaLinId], [CapaIdRCD] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EC3,1, GxCacheFrequency.OFF ,true,true )
	};
}

public void getResults( int cursor ,
                        IFieldGetter rslt ,
                        Object[] buf )
{
	switch ( cursor )
	{
				// Result columns are 1-based in the getter and fill buffers 0 to 2 in select
				// order. For cursor 0 that order is CurId, CapaLinId, CapaCabId; for cursor 1 it
				// is CapaIdRCD, CapaLinId, CapaCabId.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
	}
}

void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms)
{
	base.setParameters(cursor, stmt, parms);
}

}

}

/*
 * Defines the two database statements for the audit table Auditori: a read of the latest
 * AudCorrela and AudLinea, and an insert of one audit row. getCursors fills a static definition
 * array on first use and wraps entry 0 as a row-reading cursor and entry 1 as an update cursor.
 * getResults copies the read's two columns into the one-element buffers the caller supplies.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
public class auditoria__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
		  new ForEachCursor(def[0])
		 ,new UpdateCursor(def[1])
	  };
	}

	private static CursorDef[] def;

	private void cursorDefinitions( )
	{
		// def is static, so the definitions are built once and then shared by every instance of
		// this helper.
		if ( def == null )
		 {
		 Object[] prmP004F2;
		 prmP004F2 = new Object[] {
		 };
		 Object[] prmP004F3;
		 // The parameters are listed in the same order as the INSERT placeholders; only AudCorrela
		 // and AudLinea are required, and the other five may be null.
		 prmP004F3 = new Object[] {
		 new ParDef("@AudCorrela",GXType.Decimal,18,0) ,
		 new ParDef("@AudLinea",GXType.Int16,4,0) ,
		 new ParDef("@AudFecha",GXType.Date,8,0){Nullable=true} ,
		 new ParDef("@AudHora",GXType.NVarChar,8,0){Nullable=true} ,
		 new ParDef("@UsuNombre",GXType.NVarChar,20,0){Nullable=true} ,
		 new ParDef("@TarCodigo",GXType.Int16,3,0){Nullable=true} ,
		 new ParDef("@AudDescrip",GXType.NVarChar,200,0){Nullable=true}
		 };
		 // P004F2 reads only the row with the highest AudCorrela, and UPDLOCK, HOLDLOCK keep
		 // it locked until the commit, so two callers do not read the same latest key.
		 def= new CursorDef[] {
		     new CursorDef("P004F2", "SELECT TOP 1 [AudCorrela], [AudLinea] FROM [Auditori] WITH (UPDLOCK, HOLDLOCK) ORDER BY [AudCorrela] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004F2,1, GxCacheFrequency.OFF ,false,true )
			,new CursorDef("P004F3", "INSERT INTO [Auditori]([AudCorrela], [AudLinea], [AudFecha], [AudHora], [UsuNombre], [TarCodigo], [AudDescrip]) VALUES(@AudCorrela, @AudLinea, @AudFecha, @AudHora, @UsuNombre, @TarCodigo, @AudDescrip)", GxErrorMask.GX_NOMASK, prmP004F3)
		 };
	  }
   }

	public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
	{
		switch ( cursor )
		{
			// Column 1 is AudCorrela and column 2 is AudLinea, so buf[0] must be a long[] and
			// buf[1] a short[]. Cursor 1 is an insert and returns no rows, so it has no case here.
			case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
	  }
	}

 }

}

/*
 * Holds the SQL and result mapping for the CoCargo cursors, which a procedure addresses by index.
 * Index 0 updates the CoCaEId1 and CoCaPonder columns, index 1 inserts a row, index 2 reads the
 * row matching the full five-column key, and index 3 deletes that row. Index 4 reads the single
 * row with the highest CoCaOrden for a CarId/CoCaFecVig/DCArId/DCDepId key. getCursors builds the
 * definitions once in a static array and wraps each one as an UpdateCursor or a ForEachCursor.
 * getResults copies result columns into the caller's one-element buffers for the two reading
 * cursors.
 */
using System;
						using GeneXus.Data;
						using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
						using GeneXus.Procedure;
						using GeneXus.Utils;
							namespace GeneXus.Programs {
	public class lgecompcargo__default :   GeneXus.Data.NTier.DataStoreHelperBase , IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares one set of definitions, built on the first call to
		/// getCursors.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Each array position is the cursor number used by the caller, so it must line up with
			// the order of entries in def.
			Cursor[] cursors = new Cursor[5];
			cursors[0] = new UpdateCursor(def[0]);
			cursors[1] = new UpdateCursor(def[1]);
			// Positions 2 and 4 hold the SELECTs and are ForEachCursor, so they return rows; the
			// other positions run statements that change data.
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new UpdateCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// The null check means the parameter lists and SQL below are built only once per
			// process.
			if ( def == null )
			{
				 Object[] prmP006Q2;
				 prmP006Q2 = new Object[] {
				 new ParDef("@CoCaEId1",GXType.Int16,2,0) ,
				 new ParDef("@CoCaPonder",GXType.Int16,3,0) ,
				 new ParDef("@AV8CarId",GXType.Int16,4,0) ,
				 new ParDef("@AV10CoCaFecVig",GXType.Date,8,0) ,
				 new ParDef("@AV20DCArId",GXType.Int16,4,0) ,
				 new ParDef("@AV21DCDepId",GXType.Int16,4,0) ,
				 new ParDef("@AV13CoCId",GXType.Int32,8,0)
				 };
				 Object[] prmP006Q3;
				 // The eight insert parameters follow the column order of the INSERT statement in
				 // P006Q3.
				 prmP006Q3 = new Object[] {
				 new ParDef("@CarId",GXType.Int16,4,0) ,
				 new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
				 new ParDef("@DCArId",GXType.Int16,4,0) ,
				 new ParDef("@DCDepId",GXType.Int16,4,0) ,
				 new ParDef("@CoCId",GXType.Int32,8,0) ,
				 new ParDef("@CoCaPonder",GXType.Int16,3,0) ,
				 new ParDef("@CoCaEId1",GXType.Int16,2,0) ,
				 new ParDef("@CoCaOrden",GXType.Int16,3,0)
				 };
				 Object[] prmP006Q4;
				 prmP006Q4 = new Object[] {
				 new ParDef("@AV8CarId",GXType.Int16,4,0) ,
				 new ParDef("@AV10CoCaFecVig",GXType.Date,8,0) ,
				 new ParDef("@AV20DCArId",GXType.Int16,4,0) ,
				 new ParDef("@AV21DCDepId",GXType.Int16,4,0) ,
				 new ParDef("@AV13CoCId",GXType.Int32,8,0)
				 };
				 Object[] prmP006Q5;
				 prmP006Q5 = new Object[] {
				 new ParDef("@AV8CarId",GXType.Int16,4,0) ,
				 new ParDef("@AV10CoCaFecVig",GXType.Date,8,0) ,
				 new ParDef("@AV20DCArId",GXType.Int16,4,0) ,
				 new ParDef("@AV21DCDepId",GXType.Int16,4,0) ,
				 new ParDef("@AV13CoCId",GXType.Int32,8,0)
				 };
				 Object[] prmP006Q6;
				 prmP006Q6 = new Object[] {
				 new ParDef("@AV8CarId",GXType.Int16,4,0) ,
				 new ParDef("@AV10CoCaFecVig",GXType.Date,8,0) ,
				 new ParDef("@AV20DCArId",GXType.Int16,4,0) ,
				 new ParDef("@AV21DCDepId",GXType.Int16,4,0)
				 };
				 // Both SELECTs read WITH (NOLOCK), a SQL Server hint that reads without taking
				 // shared locks. The UPDATE and DELETE match the same five-column key that cursor
				 // 2 reads.
				 def= new CursorDef[] {
					new CursorDef("P006Q2", "UPDATE [CoCargo] SET [CoCaEId1]=@CoCaEId1, [CoCaPonder]=@CoCaPonder  WHERE [CarId] = @AV8CarId and [CoCaFecVig] = @AV10CoCaFecVig and [DCArId] = @AV20DCArId and [DCDepId] = @AV21DCDepId and [CoCId] = @AV13CoCId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP006Q2)
					,new CursorDef("P006Q3", "INSERT INTO [CoCargo]([CarId], [CoCaFecVig], [DCArId], [DCDepId], [CoCId], [CoCaPonder], [CoCaEId1], [CoCaOrden]) VALUES(@CarId, @CoCaFecVig, @DCArId, @DCDepId, @CoCId, @CoCaPonder, @CoCaEId1, @CoCaOrden)", GxErrorMask.GX_NOMASK,prmP006Q3)
					,new CursorDef("P006Q4", "SELECT [DCDepId], [DCArId], [CoCaFecVig], [CoCId], [CarId], [CoCaPonder], [CoCaEId1] FROM [CoCargo] WITH (NOLOCK) WHERE [CarId] = @AV8CarId and [CoCaFecVig] = @AV10CoCaFecVig and [DCArId] = @AV20DCArId and [DCDepId] = @AV21DCDepId and [CoCId] = @AV13CoCId ORDER BY [CarId], [CoCaFecVig], [DCArId], [DCDepId], [CoCId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006Q4,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P006Q5", "DELETE FROM [CoCargo]  WHERE [CarId] = @AV8CarId and [CoCaFecVig] = @AV10CoCaFecVig and [DCArId] = @AV20DCArId and [DCDepId] = @AV21DCDepId and [CoCId] = @AV13CoCId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP006Q5)
					,new CursorDef("P006Q6", "SELECT TOP 1 [CarId], [CoCaFecVig], [DCArId], [DCDepId], [CoCaOrden], [CoCId] FROM [CoCargo] WITH (NOLOCK) WHERE ([CarId] = @AV8CarId) AND ([CoCaFecVig] = @AV10CoCaFecVig) AND ([DCArId] = @AV20DCArId) AND ([DCDepId] = @AV21DCDepId) ORDER BY [CoCaOrden] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006Q6,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}
		/// <summary>
		/// Column indexes passed to rslt are 1-based positions in the SELECT list. buf[n] is the
		/// nth one-element array that the caller registered for this cursor.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// Only the two reading cursors appear here; any other cursor number leaves buf
			// unchanged.
			switch ( cursor )
			{
				// Cursor 2 selects DCDepId, DCArId, CoCaFecVig, CoCId, CarId, CoCaPonder and
				// CoCaEId1 in that order. CoCId at position 4 is an Int32 and so goes into an
				// int[] buffer.
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					break;
				// Cursor 4 selects CarId, CoCaFecVig, DCArId, DCDepId, CoCaOrden and CoCId. With
				// TOP 1 ordered by CoCaOrden DESC, rows ordered 1, 2 and 5 return only the row
				// with 5.
				case 4 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					break;
			}
		}

	}

}

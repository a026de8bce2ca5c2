/*
 * Defines the SQL cursors for the Default data store used by the codicciolin code and copies their
 * result columns into caller buffers. The cursor definitions live in one static array that
 * cursorDefinitions builds lazily. getCursors wraps each definition in a ForEachCursor for reads
 * or an UpdateCursor for writes, and a definition's array position is the cursor number callers
 * pass. getResults uses that same number to copy the current row's columns, by ordinal, into
 * one-element typed arrays in buf. Most statements key rows of CoDicci1 by the pair CoCId and
 * CoEId1, with lookups into CoDiccio and CoEscal1.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;

namespace GeneXus.Programs {
	public class codicciolin__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Static, so every instance shares it. It is filled on the first getCursors call and
		/// reused after that, which keeps the index order fixed for the life of the process.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors()
		{
			// Must run before def is indexed, because def stays null until the first call builds
			// it. Positions 9 to 11 are the insert, update and delete statements, so they become
			// UpdateCursor objects, and getResults has no case for them because they return no
			// rows.
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0]),
			new ForEachCursor(def[1]),
			new ForEachCursor(def[2]),
			new ForEachCursor(def[3]),
			new ForEachCursor(def[4]),
			new ForEachCursor(def[5]),
			new ForEachCursor(def[6]),
			new ForEachCursor(def[7]),
			new ForEachCursor(def[8]),
			new UpdateCursor(def[9]),
			new UpdateCursor(def[10]),
			new UpdateCursor(def[11]),
			new ForEachCursor(def[12]),
			new ForEachCursor(def[13])
			};
		}
		private void cursorDefinitions()
		{
			// The null check means the array is built once; later calls keep the existing one.
			if ( def == null )
			{
				Object[] prmT003N2;
				prmT003N2 = new Object[] {
				new ParDef("@CoCId",GXType.Int32,8,0) ,
				new ParDef("@CoEId1",GXType.Int16,2,0)
				};
				Object[] prmT003N3;
				prmT003N3 = new Object[] {
				new ParDef("@CoCId",GXType.Int32,8,0) ,
				new ParDef("@CoEId1",GXType.Int16,2,0)
				};
				Object[] prmT003N4;
				prmT003N4 = new Object[] {
				new ParDef("@CoCId",GXType.Int32,8,0)
				};
				// CoEId is marked Nullable because the CoEId read from CoDiccio can be null, as
				// getResults case 2 records with wasNull.
				Object[] prmT003N5;
				prmT003N5 = new Object[] {
				new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@CoEId1",GXType.Int16,2,0)
				};
				Object[] prmT003N6;
				prmT003N6 = new Object[] {
				new ParDef("@CoCId",GXType.Int32,8,0) ,
				new ParDef("@CoEId1",GXType.Int16,2,0)
				};
				Object[] prmT003N7;
				prmT003N7 = new Object[] {
				new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@CoEId1",GXType.Int16,2,0)
				};
				Object[] prmT003N8;
				prmT003N8 = new Object[] {
				new ParDef("@CoCId",GXType.Int32,8,0) ,
				new ParDef("@CoEId1",GXType.Int16,2,0)
				};
				// Each prm array lists its parameters in the order the placeholders appear in the
				// matching SQL text, so T003N9 and T003N10 name CoEId1 before CoCId, as their
				// WHERE clauses do.
				Object[] prmT003N9;
				prmT003N9 = new Object[] {
				new ParDef("@CoEId1",GXType.Int16,2,0) ,
				new ParDef("@CoCId",GXType.Int32,8,0)
				};
				Object[] prmT003N10;
				prmT003N10 = new Object[] {
				new ParDef("@CoEId1",GXType.Int16,2,0) ,
				new ParDef("@CoCId",GXType.Int32,8,0)
				};
				Object[] prmT003N11;
				prmT003N11 = new Object[] {
				new ParDef("@CoCGDes",GXType.NVarChar,2000,0) ,
				new ParDef("@CoCId",GXType.Int32,8,0) ,
				new ParDef("@CoEId1",GXType.Int16,2,0)
				};
				Object[] prmT003N12;
				prmT003N12 = new Object[] {
				new ParDef("@CoCGDes",GXType.NVarChar,2000,0) ,
				new ParDef("@CoCId",GXType.Int32,8,0) ,
				new ParDef("@CoEId1",GXType.Int16,2,0)
				};
				Object[] prmT003N13;
				prmT003N13 = new Object[] {
				new ParDef("@CoCId",GXType.Int32,8,0) ,
				new ParDef("@CoEId1",GXType.Int16,2,0)
				};
				Object[] prmT003N14;
				prmT003N14 = new Object[] {
				new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@CoEId1",GXType.Int16,2,0)
				};
				Object[] prmT003N15;
				prmT003N15 = new Object[] {
				new ParDef("@CoCId",GXType.Int32,8,0)
				};
				// Cursor 0 reads a CoDicci1 row WITH (UPDLOCK), so the row stays locked for a
				// following update or delete; cursor 1 reads the same row WITH (NOLOCK). Cursor 4
				// joins the row to CoDiccio and left joins CoEscal1, so CoEGrado can be absent.
				// Cursors 7 and 8 use TOP 1 with ascending or descending order to find the next
				// and previous CoEId1 within the same CoCId. Cursor 13 lists every CoEId1 of one
				// CoCId.
				def= new CursorDef[] {
					new CursorDef("T003N2", "SELECT [CoCGDes], [CoCId], [CoEId1] FROM [CoDicci1] WITH (UPDLOCK) WHERE [CoCId] = @CoCId AND [CoEId1] = @CoEId1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT003N2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T003N3", "SELECT [CoCGDes], [CoCId], [CoEId1] FROM [CoDicci1] WITH (NOLOCK) WHERE [CoCId] = @CoCId AND [CoEId1] = @CoEId1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT003N3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T003N4", "SELECT [CoCNom], [CoCDes], [CoCActiva], [CoGId], [CoEId] FROM [CoDiccio] WITH (NOLOCK) WHERE [CoCId] = @CoCId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003N4,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T003N5", "SELECT [CoEGrado] FROM [CoEscal1] WITH (NOLOCK) WHERE [CoEId] = @CoEId AND [CoEId1] = @CoEId1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT003N5,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T003N6", "SELECT T2.[CoCNom], T2.[CoCDes], T2.[CoCActiva], T3.[CoEGrado], TM1.[CoCGDes], TM1.[CoCId], T2.[CoGId], T2.[CoEId], TM1.[CoEId1] FROM (([CoDicci1] TM1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = TM1.[CoCId]) LEFT JOIN [CoEscal1] T3 WITH (NOLOCK) ON T3.[CoEId] = T2.[CoEId] AND T3.[CoEId1] = TM1.[CoEId1]) WHERE TM1.[CoCId] = @CoCId and TM1.[CoEId1] = @CoEId1 ORDER BY TM1.[CoCId], TM1.[CoEId1]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT003N6,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T003N7", "SELECT [CoEGrado] FROM [CoEscal1] WITH (NOLOCK) WHERE [CoEId] = @CoEId AND [CoEId1] = @CoEId1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT003N7,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T003N8", "SELECT [CoCId], [CoEId1] FROM [CoDicci1] WITH (NOLOCK) WHERE [CoCId] = @CoCId AND [CoEId1] = @CoEId1  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT003N8,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T003N9", "SELECT TOP 1 [CoCId], [CoEId1] FROM [CoDicci1] WITH (NOLOCK) WHERE ( [CoEId1] > @CoEId1) and [CoCId] = @CoCId ORDER BY [CoCId], [CoEId1]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT003N9,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T003N10", "SELECT TOP 1 [CoCId], [CoEId1] FROM [CoDicci1] WITH (NOLOCK) WHERE ( [CoEId1] < @CoEId1) and [CoCId] = @CoCId ORDER BY [CoCId] DESC, [CoEId1] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT003N10,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T003N11", "INSERT INTO [CoDicci1]([CoCGDes], [CoCId], [CoEId1]) VALUES(@CoCGDes, @CoCId, @CoEId1)", GxErrorMask.GX_NOMASK, prmT003N11)
					,new CursorDef("T003N12", "UPDATE [CoDicci1] SET [CoCGDes]=@CoCGDes  WHERE [CoCId] = @CoCId AND [CoEId1] = @CoEId1", GxErrorMask.GX_NOMASK, prmT003N12)
					,new CursorDef("T003N13", "DELETE FROM [CoDicci1]  WHERE [CoCId] = @CoCId AND [CoEId1] = @CoEId1", GxErrorMask.GX_NOMASK, prmT003N13)
					,new CursorDef("T003N14", "SELECT [CoEGrado] FROM [CoEscal1] WITH (NOLOCK) WHERE [CoEId] = @CoEId AND [CoEId1] = @CoEId1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT003N14,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T003N15", "SELECT [CoCId], [CoEId1] FROM [CoDicci1] WITH (NOLOCK) WHERE [CoCId] = @CoCId ORDER BY [CoCId], [CoEId1]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT003N15,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}
		/// <summary>
		/// Fills buf from the row the cursor is on. Element n of buf must be a one-element array of
		/// the type read for column n+1. The length passed to getString matches the column size,
		/// for example 2000 for CoCGDes and 10 for CoEGrado. Cursor numbers without a case leave
		/// buf untouched.
		/// </summary>
		public void getResults( int cursor ,
							   IFieldGetter rslt ,
							   Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 2000);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					break;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 2000);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					break;
				// Slot 5 records whether CoEId, column 5, was null, so callers can tell a null
				// from the short value read into slot 4.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((string[]) buf[1])[0] = rslt.getString(2, 2000);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					break;
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					break;
				// Ten slots hold the nine selected columns. Slot 8 is the null flag for T2.CoEId
				// in column 8, which pushes CoEId1 to slot 9.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((string[]) buf[1])[0] = rslt.getString(2, 2000);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((string[]) buf[3])[0] = rslt.getString(4, 10);
					((string[]) buf[4])[0] = rslt.getString(5, 2000);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					((short[]) buf[7])[0] = rslt.getShort(8);
					((bool[]) buf[8])[0] = rslt.wasNull(8);
					((short[]) buf[9])[0] = rslt.getShort(9);
					break;
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					break;
				case 6 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
				case 7 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
				case 8 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
				case 12 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					break;
				case 13 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
			}
		}
		public codicciolin__default ()
		{
		}
		/// <summary>
		/// Binding is delegated to DataStoreHelperBase with the same cursor number and buffer.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
							   IFieldSetter stmt ,
							   Object[] buf )
		{
			base.setParameters( cursor ,
							  stmt ,
							   buf 
							   );
		}
	}
}

/*
 * Three data-store helpers describe SQL for the EdFunCap table, one per data store; those for
 * TELLAVIO_MASTER and MASTER define no statements. The default helper builds fifteen definitions
 * once into a static array, and getCursors wraps each in a cursor whose position is the index
 * callers use. getResults copies a fetched row into the caller's buffers for that same index, and
 * setParameters hands binding to the base class. The statements check keys, read related rows,
 * join them, and insert or delete EdFunCap rows.
 */
using GeneXus.Utils;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.plancapacitacion {
	/// <summary>
	/// Data-store helper for the TELLAVIO_MASTER store; it defines no cursors, so getResults never
	/// has a cursor index to fill.
	/// </summary>
	public class edfuncap_bc__tellavio_master : DataStoreHelperBase, IDataStoreHelper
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
			// def is static, so the empty array is created once and shared by every instance of
			// this class.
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
			// This name has to match the key the procedures use in
			// GetDataStore("TELLAVIO_MASTER").
			return "TELLAVIO_MASTER";
		}

		/// <summary>
		/// Forwards the cursor index and values unchanged to the base class.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                              IFieldSetter stmt ,
                                              Object[] parms )
		{
			base.setParameters( cursor, stmt, parms);
		}

	}

	/// <summary>
	/// Same empty shape as the TELLAVIO_MASTER helper, for the store named MASTER: no cursor
	/// definitions exist, so getResults has no cursor to fill.
	/// </summary>
	public class edfuncap_bc__master : DataStoreHelperBase, IDataStoreHelper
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

		void IDataStoreHelper.setParameters( int cursor ,
                                              IFieldSetter stmt ,
                                              Object[] parms )
		{
			base.setParameters( cursor, stmt, parms);
		}

	}

	/// <summary>
	/// Helper for the default store holding every EdFunCap statement; one index is shared by
	/// getCursors, the def array and the getResults switch.
	/// </summary>
	public class edfuncap_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Order must match def: indexes 8 and 9 are the INSERT and DELETE and use
			// UpdateCursor, which returns no rows, while all others are SELECTs wrapped in
			// ForEachCursor. Reordering this list or def changes which statement a caller's index
			// runs and which getResults case reads its row.
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
				,new ForEachCursor(def[6])
				,new ForEachCursor(def[7])
				,new UpdateCursor(def[8])
				,new UpdateCursor(def[9])
				,new ForEachCursor(def[10])
				,new ForEachCursor(def[11])
				,new ForEachCursor(def[12])
				,new ForEachCursor(def[13])
				,new ForEachCursor(def[14])
			};
		}

		/// <summary>
		/// Static and built on the first getCursors call, then reused by every instance; nothing
		/// resets it, so it is never rebuilt.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // FunId is declared as Int32 of length 9, and CapaCabId, CapaLinId and CurId as
				 // Decimal of length 10 with no decimals; each list carries the same @ names as
				 // its statement.
				 Object[] prmBC004W2 ;
				 prmBC004W2 = new Object[] {
				new ParDef("@FunId",GXType.Int32,9,0) ,
				new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
				new ParDef("@CapaLinId",GXType.Decimal,10,0)
				} ;
				 Object[] prmBC004W3 ;
				 prmBC004W3 = new Object[] {
				new ParDef("@FunId",GXType.Int32,9,0) ,
				new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
				new ParDef("@CapaLinId",GXType.Decimal,10,0)
				} ;
				 Object[] prmBC004W4 ;
				 prmBC004W4 = new Object[] {
				new ParDef("@FunId",GXType.Int32,9,0)
				} ;
				 Object[] prmBC004W5 ;
				 prmBC004W5 = new Object[] {
				new ParDef("@CapaCabId",GXType.Decimal,10,0)
				} ;
				 Object[] prmBC004W6 ;
				 prmBC004W6 = new Object[] {
				new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
				new ParDef("@CapaLinId",GXType.Decimal,10,0)
				} ;
				 Object[] prmBC004W7 ;
				 prmBC004W7 = new Object[] {
				new ParDef("@CurId",GXType.Decimal,10,0)
				} ;
				 // Parameters for the joined read; because every join is INNER, a key whose
				 // CapaCab, CapaLin or CapaCurs row is missing returns no row at all.
				 Object[] prmBC004W8 ;
				 prmBC004W8 = new Object[] {
				new ParDef("@FunId",GXType.Int32,9,0) ,
				new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
				new ParDef("@CapaLinId",GXType.Decimal,10,0)
				} ;
				 Object[] prmBC004W9 ;
				 prmBC004W9 = new Object[] {
				new ParDef("@FunId",GXType.Int32,9,0) ,
				new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
				new ParDef("@CapaLinId",GXType.Decimal,10,0)
				} ;
				 // Insert and delete both take the full three-part key, and the insert writes only
				 // those three columns.
				 Object[] prmBC004W10 ;
				 prmBC004W10 = new Object[] {
				new ParDef("@FunId",GXType.Int32,9,0) ,
				new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
				new ParDef("@CapaLinId",GXType.Decimal,10,0)
				} ;
				 Object[] prmBC004W11 ;
				 prmBC004W11 = new Object[] {
				new ParDef("@FunId",GXType.Int32,9,0) ,
				new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
				new ParDef("@CapaLinId",GXType.Decimal,10,0)
				} ;
				 Object[] prmBC004W12 ;
				 prmBC004W12 = new Object[] {
				new ParDef("@CapaCabId",GXType.Decimal,10,0)
				} ;
				 Object[] prmBC004W13 ;
				 prmBC004W13 = new Object[] {
				new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
				new ParDef("@CapaLinId",GXType.Decimal,10,0)
				} ;
				 Object[] prmBC004W14 ;
				 prmBC004W14 = new Object[] {
				new ParDef("@CurId",GXType.Decimal,10,0)
				} ;
				 Object[] prmBC004W15 ;
				 prmBC004W15 = new Object[] {
				new ParDef("@FunId",GXType.Int32,9,0) ,
				new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
				new ParDef("@CapaLinId",GXType.Decimal,10,0)
				} ;
				 Object[] prmBC004W16 ;
				 prmBC004W16 = new Object[] {
				new ParDef("@FunId",GXType.Int32,9,0)
				} ;
				// def[n] holds statement BC004W(n+2): 0 and 1 read an EdFunCap key with UPDLOCK
				// and with NOLOCK, 2 and 14 check Funciona, 3 and 10 read CapaCab, 4 and 11 read
				// CapaLin, 5 and 12 read CapaCurs, 6 and 13 join all four tables for one key, 7
				// checks the key with FAST 1, 8 inserts and 9 deletes. UPDLOCK holds an update
				// lock on the row until the transaction ends, while NOLOCK reads without taking
				// shared locks.
				def= new CursorDef[] {
					new CursorDef("BC004W2", "SELECT [FunId], [CapaCabId], [CapaLinId] FROM [EdFunCap] WITH (UPDLOCK) WHERE [FunId] = @FunId AND [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId ", true, GxErrorMask.GX_NOMASK, false, this,prmBC004W2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC004W3", "SELECT [FunId], [CapaCabId], [CapaLinId] FROM [EdFunCap] WITH (NOLOCK) WHERE [FunId] = @FunId AND [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId ", true, GxErrorMask.GX_NOMASK, false, this,prmBC004W3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC004W4", "SELECT [FunId] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @FunId ", true, GxErrorMask.GX_NOMASK, false, this,prmBC004W4,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC004W5", "SELECT [CapaCabNom], [CapaFecIni], [CapaFecFin] FROM [CapaCab] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId ", true, GxErrorMask.GX_NOMASK, false, this,prmBC004W5,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC004W6", "SELECT [CurId] FROM [CapaLin] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId ", true, GxErrorMask.GX_NOMASK, false, this,prmBC004W6,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC004W7", "SELECT [CurNom], [CurModalid], [CurInterno] FROM [CapaCurs] WITH (NOLOCK) WHERE [CurId] = @CurId ", true, GxErrorMask.GX_NOMASK, false, this,prmBC004W7,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC004W8", "SELECT T2.[CapaCabNom], T2.[CapaFecIni], T2.[CapaFecFin], T4.[CurNom], T4.[CurModalid], T4.[CurInterno], TM1.[FunId], TM1.[CapaCabId], TM1.[CapaLinId], T3.[CurId] FROM ((([EdFunCap] TM1 WITH (NOLOCK) INNER JOIN [CapaCab] T2 WITH (NOLOCK) ON T2.[CapaCabId] = TM1.[CapaCabId]) INNER JOIN [CapaLin] T3 WITH (NOLOCK) ON T3.[CapaCabId] = TM1.[CapaCabId] AND T3.[CapaLinId] = TM1.[CapaLinId]) INNER JOIN [CapaCurs] T4 WITH (NOLOCK) ON T4.[CurId] = T3.[CurId]) WHERE TM1.[FunId] = @FunId and TM1.[CapaCabId] = @CapaCabId and TM1.[CapaLinId] = @CapaLinId ORDER BY TM1.[FunId], TM1.[CapaCabId], TM1.[CapaLinId]  OPTION (FAST 100)", true, GxErrorMask.GX_NOMASK, false, this,prmBC004W8,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC004W9", "SELECT [FunId], [CapaCabId], [CapaLinId] FROM [EdFunCap] WITH (NOLOCK) WHERE [FunId] = @FunId AND [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,prmBC004W9,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC004W10", "INSERT INTO [EdFunCap]([FunId], [CapaCabId], [CapaLinId]) VALUES(@FunId, @CapaCabId, @CapaLinId)", GxErrorMask.GX_NOMASK, prmBC004W10)
					,new CursorDef("BC004W11", "DELETE FROM [EdFunCap]  WHERE [FunId] = @FunId AND [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId", GxErrorMask.GX_NOMASK, prmBC004W11)
					,new CursorDef("BC004W12", "SELECT [CapaCabNom], [CapaFecIni], [CapaFecFin] FROM [CapaCab] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId ", true, GxErrorMask.GX_NOMASK, false, this,prmBC004W12,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC004W13", "SELECT [CurId] FROM [CapaLin] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId ", true, GxErrorMask.GX_NOMASK, false, this,prmBC004W13,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC004W14", "SELECT [CurNom], [CurModalid], [CurInterno] FROM [CapaCurs] WITH (NOLOCK) WHERE [CurId] = @CurId ", true, GxErrorMask.GX_NOMASK, false, this,prmBC004W14,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC004W15", "SELECT T2.[CapaCabNom], T2.[CapaFecIni], T2.[CapaFecFin], T4.[CurNom], T4.[CurModalid], T4.[CurInterno], TM1.[FunId], TM1.[CapaCabId], TM1.[CapaLinId], T3.[CurId] FROM ((([EdFunCap] TM1 WITH (NOLOCK) INNER JOIN [CapaCab] T2 WITH (NOLOCK) ON T2.[CapaCabId] = TM1.[CapaCabId]) INNER JOIN [CapaLin] T3 WITH (NOLOCK) ON T3.[CapaCabId] = TM1.[CapaCabId] AND T3.[CapaLinId] = TM1.[CapaLinId]) INNER JOIN [CapaCurs] T4 WITH (NOLOCK) ON T4.[CurId] = T3.[CurId]) WHERE TM1.[FunId] = @FunId and TM1.[CapaCabId] = @CapaCabId and TM1.[CapaLinId] = @CapaLinId ORDER BY TM1.[FunId], TM1.[CapaCabId], TM1.[CapaLinId]  OPTION (FAST 100)", true, GxErrorMask.GX_NOMASK, false, this,prmBC004W15,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC004W16", "SELECT [FunId] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @FunId ", true, GxErrorMask.GX_NOMASK, false, this,prmBC004W16,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies columns by 1-based position into element 0 of the buffer arrays registered for
		/// the cursor, and each cast must match the type of those arrays. Cursors 8 and 9 have no
		/// case because they return no rows, and any other unmatched index does nothing.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// FunId is read as int and the two ids as long, although their parameters are
					// declared as Decimal of length 10.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
					case 2 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					// Each nullable date is followed by its wasNull flag, so this three-column row
					// fills five buffers; buf[2] tells a NULL CapaFecIni apart from a real date in
					// buf[1].
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 100);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						return;
					case 4 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
					// CurModalid is read with length 2 and CurInterno as a bool.
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 100);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						return;
					// Ten joined columns fill twelve buffers because the two date flags add two
					// slots, so FunId lands in buf[8] and CurId in buf[11].
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 100);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((string[]) buf[5])[0] = rslt.getString(4, 100);
						((string[]) buf[6])[0] = rslt.getString(5, 2);
						((bool[]) buf[7])[0] = rslt.getBool(6);
						((int[]) buf[8])[0] = rslt.getInt(7);
						((long[]) buf[9])[0] = rslt.getLong(8);
						((long[]) buf[10])[0] = rslt.getLong(9);
						((long[]) buf[11])[0] = rslt.getLong(10);
						return;
					// Returns the same three key columns, with the same types, as cases 0 and 1.
					case 7 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
					// Cases 10 to 14 repeat the layouts of cases 3, 4, 5, 6 and 2, because their
					// statements select the same columns.
					case 10 :
						((string[]) buf[0])[0] = rslt.getString(1, 100);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						return;
					case 11 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
					case 12 :
						((string[]) buf[0])[0] = rslt.getString(1, 100);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						return;
					case 13 :
						((string[]) buf[0])[0] = rslt.getString(1, 100);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((string[]) buf[5])[0] = rslt.getString(4, 100);
						((string[]) buf[6])[0] = rslt.getString(5, 2);
						((bool[]) buf[7])[0] = rslt.getBool(6);
						((int[]) buf[8])[0] = rslt.getInt(7);
						((long[]) buf[9])[0] = rslt.getLong(8);
						((long[]) buf[10])[0] = rslt.getLong(9);
						((long[]) buf[11])[0] = rslt.getLong(10);
						return;
					case 14 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
			}
		}

		/// <summary>
		/// Binding is left to the base helper with the cursor index and values exactly as given.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                              IFieldSetter stmt ,
                                              Object[] parms )
		{
			base.setParameters( cursor, stmt, parms);
		}

	}

}

/*
 * Holds six SQL statements: cursors 0 to 2 write evaluation data (insert an EvResult row, insert
 * an EvObjRes row, delete EvObjRes rows), and cursors 3 to 5 read an active Funciona row, the
 * CargosFu rows whose FunFecBaja equals a fixed date literal, and EscCuObj ids for a name. The
 * definitions are built once into a static array. getCursors wraps them by position in update or
 * for-each cursors, and getResults copies a fetched row into the caller's one-element buffers, for
 * the three read cursors only. Callers address each statement by its position in def.
 */
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.Properties;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class impevobjetivos__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Positions 0 to 2 return no rows, so they are UpdateCursor; positions 3 to 5 are
			// ForEachCursor.
			return new Cursor[]{ new UpdateCursor(def[0])
			, new UpdateCursor(def[1])
			, new UpdateCursor(def[2])
			, new ForEachCursor(def[3])
			, new ForEachCursor(def[4])
			, new ForEachCursor(def[5])
			};
		}
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Each parameter list follows the order of the @ names in its statement; P00CM3
				// marks EvObPond and EvObNom nullable, so those two may be sent as database nulls.
				Object[] prmP00CM2;
				 prmP00CM2 = new Object[] {
				new ParDef("@EvId",GXType.Int32,8,0) ,
				new ParDef("@EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@EvRFunId",GXType.Int32,9,0) ,
				new ParDef("@EvCalifAEv",GXType.Decimal,7,2) ,
				new ParDef("@EvFunPubli",GXType.Boolean,4,0)
				};
				Object[] prmP00CM3;
				 prmP00CM3 = new Object[] {
				new ParDef("@EvId",GXType.Int32,8,0) ,
				new ParDef("@EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@EvRFunId",GXType.Int32,9,0) ,
				new ParDef("@EvObId",GXType.Int16,4,0) ,
				new ParDef("@EvObDesc",GXType.VarChar,2000,0) ,
				new ParDef("@EsCOId",GXType.Int16,4,0) ,
				new ParDef("@EvObPond",GXType.Int16,3,0){Nullable=true} ,
				new ParDef("@EvObNom",GXType.VarChar,50,0){Nullable=true}
				};
				Object[] prmP00CM4;
				 prmP00CM4 = new Object[] {
				new ParDef("@AV9EvId",GXType.Int32,8,0) ,
				new ParDef("@AV39sdtI_1Evofunid",GXType.Int32,9,0) ,
				new ParDef("@AV39sdtI_2Evrfunid",GXType.Int32,9,0)
				};
				Object[] prmP00CM5;
				 prmP00CM5 = new Object[] {
				new ParDef("@AV31FunId",GXType.Int32,9,0)
				};
				Object[] prmP00CM6;
				 prmP00CM6 = new Object[] {
				new ParDef("@FunId",GXType.Int32,9,0)
				};
				Object[] prmP00CM7;
				 prmP00CM7 = new Object[] {
				new ParDef("@AV8EsCONom",GXType.Char,30,0)
				};
				// P00CM2 supplies only the keys, EvCalifAEv and EvFunPubli, and fills every other
				// EvResult column with an empty string, integer 0 or the fixed date literal.
				// P00CM3 likewise zeros EvObCump and EvObRes. P00CM4 deletes by EvId, EvOFunId and
				// EvRFunId only, so it removes rows for every EvOCarId of that pair. P00CM6 keeps
				// only rows whose FunFecBaja equals the same literal P00CM2 writes into the date
				// columns it is not given.
				def= new CursorDef[] {
					new CursorDef("P00CM2", "INSERT INTO [EvResult]([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [EvCalifAEv], [EvFunPubli], [EvRObs], [EvOObs], [EvFec], [EvPuntFuer], [EvPuntDebi], [EvRecomend], [EvCalifREv], [EvFundExc], [EvPostulad], [EvPostFund], [EEGId1], [EvUltFecMo], [EvJuiGloba], [EVCFunId], [EvPermEdic], [EvFeedback], [EVODcArId], [EVODcDepId], [EvObsPostu]) VALUES(@EvId, @EvOFunId, @EvOCarId, @EvRFunId, @EvCalifAEv, @EvFunPubli, '', '', convert( DATETIME, '17530101', 112 ), '', '', '', convert(int, 0), '', convert(int, 0), '', convert(int, 0), convert( DATETIME, '17530101', 112 ), '', convert(int, 0), '', convert(int, 0), convert(int, 0), convert(int, 0), '')", GxErrorMask.GX_NOMASK,prmP00CM2) ,
					new CursorDef("P00CM3", "INSERT INTO [EvObjRes]([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [EvObId], [EvObDesc], [EsCOId], [EvObPond], [EvObNom], [EvObCump], [EvObRes], [EvObObs]) VALUES(@EvId, @EvOFunId, @EvOCarId, @EvRFunId, @EvObId, @EvObDesc, @EsCOId, @EvObPond, @EvObNom, convert(int, 0), convert(int, 0), '')", GxErrorMask.GX_NOMASK,prmP00CM3) ,
					new CursorDef("P00CM4", "DELETE FROM [EvObjRes]  WHERE ([EvId] = @AV9EvId and [EvOFunId] = @AV39sdtI_1Evofunid) AND ([EvRFunId] = @AV39sdtI_2Evrfunid)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CM4) ,
					new CursorDef("P00CM5", "SELECT [FunId], [FunActEgr] FROM [Funciona] WITH (NOLOCK) WHERE ([FunId] = @AV31FunId) AND ([FunActEgr] = 'A') ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CM5,1, GxCacheFrequency.OFF ,true,true )
					, new CursorDef("P00CM6", "SELECT [FunId], [FunFecBaja], [FunCarId], [FunAL] FROM [CargosFu] WITH (NOLOCK) WHERE ([FunId] = @FunId) AND (([FunFecBaja] = convert( DATETIME, '17530101', 112 ))) ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CM6,100, GxCacheFrequency.OFF ,false,false )
					, new CursorDef("P00CM7", "SELECT [EsCONom], [EsCOId] FROM [EscCuObj] WITH (NOLOCK) WHERE [EsCONom] = @AV8EsCONom ORDER BY [EsCOId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CM7,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}
		/// <summary>
		/// Only cursors 3 to 5 return rows, so the update cursors have no case here, and any other
		/// number leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// FunActEgr is read as one character with its null flag, although the query
				// already requires 'A'.
				case 3 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getString(2, 1);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					break;
				// FunFecBaja and FunCarId are each followed by a null flag; FunAL is read without
				// one.
				case 4 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((short[]) buf[5])[0] = rslt.getShort(4);
					break;
				// EsCONom is read at width 30, matching the Char(30) parameter it was filtered by,
				// followed by EsCOId.
				case 5 :
					((String[]) buf[0])[0] = rslt.getString(1, 30);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
			}
		}

		/// <summary>
		/// Explicit interface implementation that forwards to the inherited setParameters.
		/// </summary>
		void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms)
		{
			setParameters(cursor, stmt, parms);
		}
	}

}

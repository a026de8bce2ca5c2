/*
 * Describes the SQL statements for the CapaExt table and copies their result columns into caller
 * buffers. getCursors wraps each statement in a cursor object, and getResults unpacks the current
 * row of a read cursor by the same index. Reads by CapaId come in a locking form and a non-locking
 * form, alongside an existence check and insert, update and delete statements keyed on CapaId.
 * Indexes 4 to 6 are write statements, so getResults has no case for them.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Search;
using System;
namespace GeneXus.Programs.plancapacitacion
{
	public class capaext_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built once and shared by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Each cursor's position in the returned array is the number that getResults and
		/// setParameters later receive, so this order must match the def indexes.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			,new UpdateCursor(def[6])
			,new ForEachCursor(def[7])
			};
		}

		private void cursorDefinitions( )
		{
			// Builds the definitions on the first call only; later calls reuse the existing array.
			if ( def == null )
			{
				def = new CursorDef[8] ;
				// UPDLOCK holds an update lock on the row until the transaction ends. Index 1 is
				// the same query with NOLOCK, which takes no shared lock.
				def[0] = new CursorDef("BC004P2", "SELECT [CapaId], [CapaFecCre], [CapaFecUlt], [CapaDesc], [CapaOrigen] FROM [CapaExt] WITH (UPDLOCK) WHERE [CapaId] = @CapaId ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@CapaId",GXType.Int32,9,0)}, 1, GxCacheFrequency.OFF ,true,false );
				def[1] = new CursorDef("BC004P3", "SELECT [CapaId], [CapaFecCre], [CapaFecUlt], [CapaDesc], [CapaOrigen] FROM [CapaExt] WITH (NOLOCK) WHERE [CapaId] = @CapaId ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@CapaId",GXType.Int32,9,0)}, 1, GxCacheFrequency.OFF ,true,false );
				def[2] = new CursorDef("BC004P4", "SELECT TM1.[CapaId], TM1.[CapaFecCre], TM1.[CapaFecUlt], TM1.[CapaDesc], TM1.[CapaOrigen] FROM [CapaExt] TM1 WITH (NOLOCK) WHERE TM1.[CapaId] = @CapaId ORDER BY TM1.[CapaId]  OPTION (FAST 100)", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@CapaId",GXType.Int32,9,0)}, 100, GxCacheFrequency.OFF ,true,false );
				// Reads only the key column, which is enough to test whether a row with this
				// CapaId exists.
				def[3] = new CursorDef("BC004P5", "SELECT [CapaId] FROM [CapaExt] WITH (NOLOCK) WHERE [CapaId] = @CapaId  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@CapaId",GXType.Int32,9,0)}, 1, GxCacheFrequency.OFF ,true,false );
				// The two dates and CapaOrigen may be sent as NULL, but CapaDesc has no Nullable
				// flag. The ParDef order follows the column list.
				def[4] = new CursorDef("BC004P6", "INSERT INTO [CapaExt]([CapaId], [CapaFecCre], [CapaFecUlt], [CapaDesc], [CapaOrigen]) VALUES(@CapaId, @CapaFecCre, @CapaFecUlt, @CapaDesc, @CapaOrigen)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@CapaId",GXType.Int32,9,0) ,new ParDef("@CapaFecCre",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@CapaFecUlt",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@CapaDesc",GXType.NVarChar,50,0) ,new ParDef("@CapaOrigen",GXType.NVarChar,1,0){Nullable=true} });
				// CapaId is the last parameter because it binds to the WHERE clause after the four
				// SET values. Reordering the ParDef list would bind values to the wrong columns.
				def[5] = new CursorDef("BC004P7", "UPDATE [CapaExt] SET [CapaFecCre]=@CapaFecCre, [CapaFecUlt]=@CapaFecUlt, [CapaDesc]=@CapaDesc, [CapaOrigen]=@CapaOrigen  WHERE [CapaId] = @CapaId", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@CapaFecCre",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@CapaFecUlt",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@CapaDesc",GXType.NVarChar,50,0) ,new ParDef("@CapaOrigen",GXType.NVarChar,1,0){Nullable=true} ,new ParDef("@CapaId",GXType.Int32,9,0)});
				def[6] = new CursorDef("BC004P8", "DELETE FROM [CapaExt]  WHERE [CapaId] = @CapaId", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@CapaId",GXType.Int32,9,0)});
				def[7] = new CursorDef("BC004P9", "SELECT TM1.[CapaId], TM1.[CapaFecCre], TM1.[CapaFecUlt], TM1.[CapaDesc], TM1.[CapaOrigen] FROM [CapaExt] TM1 WITH (NOLOCK) WHERE TM1.[CapaId] = @CapaId ORDER BY TM1.[CapaId]  OPTION (FAST 100)", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@CapaId",GXType.Int32,9,0)}, 100, GxCacheFrequency.OFF ,true,false );
			}
		}

		/// <summary>
		/// buf holds one single-element array per output, in a fixed order: CapaId, the creation
		/// date and its null flag, the last date and its null flag, the description, then the
		/// origin and its null flag. The description gets no null flag. Cursor numbers with no
		/// case, the write statements, leave buf untouched.
		/// </summary>
		public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 50);
					((string[]) buf[6])[0] = rslt.getString(5, 1);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					return;
					case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 50);
					((string[]) buf[6])[0] = rslt.getString(5, 1);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					return;
					case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 50);
					((string[]) buf[6])[0] = rslt.getString(5, 1);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					return;
					// Only the key column is read, so a single buf slot is filled.
					case 3 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
					case 7 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 50);
					((string[]) buf[6])[0] = rslt.getString(5, 1);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
		IFieldSetter stmt ,
		Object[] parms )
		{
			// Parameter binding is left entirely to the base class.
			base.setParameters( cursor, stmt, parms );
		}

		public capaext_bc__default( )
		{
		}

	}

}

/*
 * Holds the SQL Server statements that read and write LugarTra rows by their TraId key, plus one
 * that checks CargosFu rows using a TraId. cursorDefinitions builds the shared static def array
 * once. getCursors wraps each entry in a cursor object at the same index, and getResults copies
 * the columns of a fetched row into the caller's buffers by that index. The position of each
 * statement in def is therefore the contract between the three methods and any caller that opens
 * cursors by number.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Types;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using GeneXus.Storage;
namespace GeneXus.Programs {
	public class tlugartrabajo__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			// Indexes 6 to 8 are the INSERT, UPDATE and DELETE statements, so they get
			// UpdateCursor. Every other index returns rows and gets ForEachCursor.
			Cursor[] cursors = new Cursor[11];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new ForEachCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			cursors[5] = new ForEachCursor(def[5]);
			cursors[6] = new UpdateCursor(def[6]);
			cursors[7] = new UpdateCursor(def[7]);
			cursors[8] = new UpdateCursor(def[8]);
			cursors[9] = new ForEachCursor(def[9]);
			cursors[10] = new ForEachCursor(def[10]);
			return cursors ;
		}

		/// <summary>
		/// Static, so every instance shares the definitions built by the first call to
		/// cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmT001M2;
				prmT001M2 = new Object[] {
					new ParDef("@TraId",GXType.Int16,3,0){Nullable=true}
				} ;
				Object[] prmT001M3;
				prmT001M3 = new Object[] {
					new ParDef("@TraId",GXType.Int16,3,0){Nullable=true}
				} ;
				Object[] prmT001M4;
				prmT001M4 = new Object[] {
					new ParDef("@TraId",GXType.Int16,3,0){Nullable=true}
				} ;
				Object[] prmT001M5;
				prmT001M5 = new Object[] {
					new ParDef("@TraId",GXType.Int16,3,0){Nullable=true}
				} ;
				Object[] prmT001M6;
				prmT001M6 = new Object[] {
					new ParDef("@TraId",GXType.Int16,3,0){Nullable=true}
				} ;
				Object[] prmT001M7;
				prmT001M7 = new Object[] {
					new ParDef("@TraId",GXType.Int16,3,0){Nullable=true}
				} ;
				Object[] prmT001M8;
				// Parameter order follows the placeholders of each statement. The INSERT lists
				// TraId first, while prmT001M9 for the UPDATE puts TraId last because it appears
				// in the WHERE clause.
				prmT001M8 = new Object[] {
					new ParDef("@TraId",GXType.Int16,3,0){Nullable=true} ,
					new ParDef("@TraDesc",GXType.NVarChar,20,0){Nullable=true} ,
					new ParDef("@TraPerfile",GXType.NVarChar,84,0)
				} ;
				Object[] prmT001M9;
				prmT001M9 = new Object[] {
					new ParDef("@TraDesc",GXType.NVarChar,20,0){Nullable=true} ,
					new ParDef("@TraPerfile",GXType.NVarChar,84,0) ,
					new ParDef("@TraId",GXType.Int16,3,0){Nullable=true}
				} ;
				Object[] prmT001M10;
				prmT001M10 = new Object[] {
					new ParDef("@TraId",GXType.Int16,3,0){Nullable=true}
				} ;
				Object[] prmT001M11;
				prmT001M11 = new Object[] {
					new ParDef("@TraId",GXType.Int16,3,0){Nullable=true}
				} ;
				Object[] prmT001M12;
				prmT001M12 = new Object[] {
				} ;
				// T001M2 reads the row WITH (UPDLOCK), which takes an update lock on it, while
				// T001M3 reads the same row WITH (NOLOCK). T001M6 and T001M7 return the next
				// higher and next lower TraId, so callers can step through the table by key.
				// T001M11 uses TOP 1 to tell whether any CargosFu row refers to the TraId.
				def= new CursorDef[] {
					new CursorDef("T001M2", "SELECT [TraId], [TraDesc], [TraPerfile] FROM [LugarTra] WITH (UPDLOCK) WHERE [TraId] = @TraId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001M2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001M3", "SELECT [TraId], [TraDesc], [TraPerfile] FROM [LugarTra] WITH (NOLOCK) WHERE [TraId] = @TraId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001M3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001M4", "SELECT TM1.[TraId], TM1.[TraDesc], TM1.[TraPerfile] FROM [LugarTra] TM1 WITH (NOLOCK) WHERE TM1.[TraId] = @TraId ORDER BY TM1.[TraId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001M4,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001M5", "SELECT [TraId] FROM [LugarTra] WITH (NOLOCK) WHERE [TraId] = @TraId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001M5,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001M6", "SELECT TOP 1 [TraId] FROM [LugarTra] WITH (NOLOCK) WHERE ( [TraId] > @TraId) ORDER BY [TraId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001M6,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T001M7", "SELECT TOP 1 [TraId] FROM [LugarTra] WITH (NOLOCK) WHERE ( [TraId] < @TraId) ORDER BY [TraId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001M7,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T001M8", "INSERT INTO [LugarTra]([TraId], [TraDesc], [TraPerfile]) VALUES(@TraId, @TraDesc, @TraPerfile)", GxErrorMask.GX_NOMASK, prmT001M8)
					,new CursorDef("T001M9", "UPDATE [LugarTra] SET [TraDesc]=@TraDesc, [TraPerfile]=@TraPerfile  WHERE [TraId] = @TraId", GxErrorMask.GX_NOMASK, prmT001M9)
					,new CursorDef("T001M10", "DELETE FROM [LugarTra]  WHERE [TraId] = @TraId", GxErrorMask.GX_NOMASK, prmT001M10)
					,new CursorDef("T001M11", "SELECT TOP 1 [FunId], [FunAL] FROM [CargosFu] WITH (NOLOCK) WHERE [TraId] = @TraId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001M11,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T001M12", "SELECT [TraId] FROM [LugarTra] WITH (NOLOCK) ORDER BY [TraId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001M12,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// Each case must match the column list of the statement at that index. Indexes 6 to 8
			// return no rows and so have no case.
			switch ( cursor )
			{
				// TraDesc is read with a width of 20 and TraPerfile with 84, matching their
				// NVarChar parameter sizes. buf[2] records whether TraDesc was NULL.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 84);
					break;
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 84);
					break;
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 84);
					break;
				case 3 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					break;
				case 4 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					break;
				case 5 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					break;
				// T001M11 returns FunId as an int and FunAL as a short, so buf[0] here must be an
				// int array rather than the short array used by the other cases.
				case 9 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
				case 10 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					break;
			}
		}

	}
}

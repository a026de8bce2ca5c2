/*
 * Holds the SQL for the DCNivel operations that callers run through this data store helper: keyed
 * reads, stepping to the next or previous id, insert, update, delete, a DescCarg lookup by DCNiId
 * and a list of all ids. getCursors builds cursor objects whose array positions are the cursor
 * numbers that callers pass and that getResults switches on. The def list, the getCursors list and
 * the getResults cases must therefore stay in the same order. The definitions are built once and
 * kept in a static field shared by all instances.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Data;
using GeneXus.Data.ADO;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public class dcnivel__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Positions 6 to 8 are UpdateCursor because they run INSERT, UPDATE and DELETE and
			// return no rows; every other position reads rows.
			return new Cursor[]{
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
				,new UpdateCursor(def[6])
				,new UpdateCursor(def[7])
				,new UpdateCursor(def[8])
				,new ForEachCursor(def[9])
				,new ForEachCursor(def[10])
			};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 // Each parameter array lists its ParDef entries in the order that the
				 // placeholders appear in the matching SQL.
				 Object[] prmT003Y2;
				 prmT003Y2 = new Object[] {
				new ParDef("@DCNiId",GXType.Int16,4,0){Nullable=true} 
				};
				 Object[] prmT003Y3;
				 prmT003Y3 = new Object[] {
				new ParDef("@DCNiId",GXType.Int16,4,0){Nullable=true} 
				};
				 Object[] prmT003Y4;
				 prmT003Y4 = new Object[] {
				new ParDef("@DCNiId",GXType.Int16,4,0){Nullable=true} 
				};
				 Object[] prmT003Y5;
				 prmT003Y5 = new Object[] {
				new ParDef("@DCNiId",GXType.Int16,4,0){Nullable=true} 
				};
				 Object[] prmT003Y6;
				 prmT003Y6 = new Object[] {
				new ParDef("@DCNiId",GXType.Int16,4,0){Nullable=true} 
				};
				 Object[] prmT003Y7;
				 prmT003Y7 = new Object[] {
				new ParDef("@DCNiId",GXType.Int16,4,0){Nullable=true} 
				};
				 Object[] prmT003Y8;
				 prmT003Y8 = new Object[] {
				new ParDef("@DCNiId",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@DCNiDesc",GXType.NChar,40,0)
				};
				 // DCNiDesc comes first here because the SET placeholder comes before the WHERE
				 // placeholder in the UPDATE.
				 Object[] prmT003Y9;
				 prmT003Y9 = new Object[] {
				new ParDef("@DCNiDesc",GXType.NChar,40,0) ,
				new ParDef("@DCNiId",GXType.Int16,4,0){Nullable=true}
				};
				 Object[] prmT003Y10;
				 prmT003Y10 = new Object[] {
				new ParDef("@DCNiId",GXType.Int16,4,0){Nullable=true}
				};
				 Object[] prmT003Y11;
				 prmT003Y11 = new Object[] {
				new ParDef("@DCNiId",GXType.Int16,4,0){Nullable=true} 
				};
				 // The full-list query has no parameters, so this array is empty.
				 Object[] prmT003Y12;
				 prmT003Y12 = new Object[] {
				};
				// Cursor 0 reads with UPDLOCK so the row stays locked for the rest of the
				// transaction, and cursors 1 to 3 read with NOLOCK. Cursors 4 and 5 return the
				// nearest id above or below the given one. Cursors 6 to 8 write, 9 returns at most
				// one DescCarg row with the given DCNiId, and 10 lists every id in ascending
				// order.
				def= new CursorDef[] {
						new CursorDef("T003Y2", "SELECT [DCNiId], [DCNiDesc] FROM [DCNivel] WITH (UPDLOCK) WHERE [DCNiId] = @DCNiId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003Y2,1, GxCacheFrequency.OFF ,true,false )
						,new CursorDef("T003Y3", "SELECT [DCNiId], [DCNiDesc] FROM [DCNivel] WITH (NOLOCK) WHERE [DCNiId] = @DCNiId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003Y3,1, GxCacheFrequency.OFF ,true,false )
						,new CursorDef("T003Y4", "SELECT TM1.[DCNiId], TM1.[DCNiDesc] FROM [DCNivel] TM1 WITH (NOLOCK) WHERE TM1.[DCNiId] = @DCNiId ORDER BY TM1.[DCNiId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT003Y4,100, GxCacheFrequency.OFF ,true,false )
						,new CursorDef("T003Y5", "SELECT [DCNiId] FROM [DCNivel] WITH (NOLOCK) WHERE [DCNiId] = @DCNiId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT003Y5,1, GxCacheFrequency.OFF ,true,false )
						,new CursorDef("T003Y6", "SELECT TOP 1 [DCNiId] FROM [DCNivel] WITH (NOLOCK) WHERE ( [DCNiId] > @DCNiId) ORDER BY [DCNiId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT003Y6,1, GxCacheFrequency.OFF ,true,true )
						,new CursorDef("T003Y7", "SELECT TOP 1 [DCNiId] FROM [DCNivel] WITH (NOLOCK) WHERE ( [DCNiId] < @DCNiId) ORDER BY [DCNiId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT003Y7,1, GxCacheFrequency.OFF ,true,true )
						,new CursorDef("T003Y8", "INSERT INTO [DCNivel]([DCNiId], [DCNiDesc]) VALUES(@DCNiId, @DCNiDesc)", GxErrorMask.GX_NOMASK,prmT003Y8)
						,new CursorDef("T003Y9", "UPDATE [DCNivel] SET [DCNiDesc]=@DCNiDesc  WHERE [DCNiId] = @DCNiId", GxErrorMask.GX_NOMASK,prmT003Y9)
						,new CursorDef("T003Y10", "DELETE FROM [DCNivel]  WHERE [DCNiId] = @DCNiId", GxErrorMask.GX_NOMASK,prmT003Y10)
						,new CursorDef("T003Y11", "SELECT TOP 1 [CarId], [CoCaFecVig], [DCArId], [DCDepId] FROM [DescCarg] WITH (NOLOCK) WHERE [DCNiId] = @DCNiId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003Y11,1, GxCacheFrequency.OFF ,true,true )
						,new CursorDef("T003Y12", "SELECT [DCNiId] FROM [DCNivel] WITH (NOLOCK) ORDER BY [DCNiId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT003Y12,100, GxCacheFrequency.OFF ,true,false )
					};
			}
		}
		private static CursorDef[] def;
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read by 1-based position, and the description is read at length
					// 40 to match its NChar(40) parameter.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((String[]) buf[1])[0] = rslt.getString(2, 40);
						return;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((String[]) buf[1])[0] = rslt.getString(2, 40);
						return;
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((String[]) buf[1])[0] = rslt.getString(2, 40);
						return;
					case 3 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						return;
					case 4 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						return;
					case 5 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						return;
					// Write cursors 6 to 8 have no case because they fill no buffers. Case 9 fills
					// four buffers with CarId, CoCaFecVig, DCArId and DCDepId, in the order the
					// SELECT lists them.
					case 9 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						return;
					case 10 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						return;
			}
		}

		/// <summary>
		/// Binding is left to the base class, which uses the ParDef arrays given to each CursorDef.
		/// </summary>
		void  GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                       			             	 IFieldSetter stmt ,
                                       			             	 Object[] parms )
        {
 			base.setParameters(cursor, stmt, parms);
        }
	}

}

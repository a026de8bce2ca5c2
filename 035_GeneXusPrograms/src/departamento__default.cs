/*
 * Holds the SQL Server statements for the Departam table, keyed by the pair PaiId and DptId,
 * together with lookups in Pais by PaiId or PaiNom and one lookup in Localida. getCursors wraps
 * each entry of the static def array in a cursor, and the position in that array is the cursor
 * number that getResults receives. Entries 12 to 14 are the INSERT, UPDATE and DELETE, built as
 * UpdateCursor; they return no rows, so getResults has no case for them. getResults copies the
 * current row's columns into one-element typed arrays in buf, in the SELECT's column order.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Windows;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
	public class departamento__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares the same definitions. It is built on the first
		/// getCursors call and reused after that.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The order here must line up index for index with def and with the case numbers in
			// getResults. For example, the UPDATE at def[13] is cursor 13.
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
				,new ForEachCursor(def[6])
				,new ForEachCursor(def[7])
				,new ForEachCursor(def[8])
				,new ForEachCursor(def[9])
				,new ForEachCursor(def[10])
				,new ForEachCursor(def[11])
				,new UpdateCursor(def[12])
				,new UpdateCursor(def[13])
				,new UpdateCursor(def[14])
				,new ForEachCursor(def[15])
				,new ForEachCursor(def[16])
				,new ForEachCursor(def[17])
				,new ForEachCursor(def[18])
				,new ForEachCursor(def[19])
				,new ForEachCursor(def[20])
				,new ForEachCursor(def[21])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmT002T2 ;
				prmT002T2 = new Object[] {
				new ParDef("@PaiId",GXType.Char,2,0) ,
				new ParDef("@DptId",GXType.Int16,3,0)
				} ;
				Object[] prmT002T3 ;
				prmT002T3 = new Object[] {
				new ParDef("@PaiId",GXType.Char,2,0) ,
				new ParDef("@DptId",GXType.Int16,3,0)
				} ;
				Object[] prmT002T4 ;
				prmT002T4 = new Object[] {
				new ParDef("@PaiId",GXType.Char,2,0)
				} ;
				Object[] prmT002T5 ;
				prmT002T5 = new Object[] {
				new ParDef("@PaiId",GXType.Char,2,0)
				} ;
				Object[] prmT002T6 ;
				prmT002T6 = new Object[] {
				new ParDef("@PaiId",GXType.Char,2,0) ,
				new ParDef("@DptId",GXType.Int16,3,0)
				} ;
				Object[] prmT002T7 ;
				prmT002T7 = new Object[] {
				new ParDef("@PaiNom",GXType.Char,50,0)
				} ;
				Object[] prmT002T8 ;
				prmT002T8 = new Object[] {
				new ParDef("@PaiNom",GXType.Char,50,0)
				} ;
				Object[] prmT002T9 ;
				prmT002T9 = new Object[] {
				new ParDef("@PaiId",GXType.Char,2,0)
				} ;
				Object[] prmT002T10 ;
				prmT002T10 = new Object[] {
				new ParDef("@PaiId",GXType.Char,2,0) ,
				new ParDef("@DptId",GXType.Int16,3,0)
				} ;
				Object[] prmT002T11 ;
				prmT002T11 = new Object[] {
				new ParDef("@PaiId",GXType.Char,2,0) ,
				new ParDef("@DptId",GXType.Int16,3,0)
				} ;
				Object[] prmT002T12 ;
				prmT002T12 = new Object[] {
				new ParDef("@PaiId",GXType.Char,2,0) ,
				new ParDef("@DptId",GXType.Int16,3,0)
				} ;
				Object[] prmT002T13 ;
				prmT002T13 = new Object[] {
				new ParDef("@PaiNom",GXType.Char,50,0)
				} ;
				Object[] prmT002T14 ;
				// The order follows the INSERT's VALUES clause: DptId, DptNom, PaiId.
				prmT002T14 = new Object[] {
				new ParDef("@DptId",GXType.Int16,3,0) ,
				new ParDef("@DptNom",GXType.Char,30,0) ,
				new ParDef("@PaiId",GXType.Char,2,0)
				} ;
				Object[] prmT002T15 ;
				// DptNom comes first because it is the SET value; PaiId and DptId follow for the
				// WHERE clause.
				prmT002T15 = new Object[] {
				new ParDef("@DptNom",GXType.Char,30,0) ,
				new ParDef("@PaiId",GXType.Char,2,0) ,
				new ParDef("@DptId",GXType.Int16,3,0)
				} ;
				Object[] prmT002T16 ;
				prmT002T16 = new Object[] {
				new ParDef("@PaiId",GXType.Char,2,0) ,
				new ParDef("@DptId",GXType.Int16,3,0)
				} ;
				Object[] prmT002T17 ;
				prmT002T17 = new Object[] {
				new ParDef("@PaiId",GXType.Char,2,0)
				} ;
				Object[] prmT002T18 ;
				prmT002T18 = new Object[] {
				new ParDef("@PaiId",GXType.Char,2,0) ,
				new ParDef("@DptId",GXType.Int16,3,0)
				} ;
				Object[] prmT002T19 ;
				// Empty because T002T19 reads every Departam key with no WHERE clause.
				prmT002T19 = new Object[] {
				} ;
				Object[] prmT002T20 ;
				// This value feeds a LIKE on upper-cased PaiNom, so the caller supplies the
				// pattern, wildcards included.
				prmT002T20 = new Object[] {
				new ParDef("@l1114PaiNom",GXType.Char,50,0)
				} ;
				Object[] prmT002T21 ;
				prmT002T21 = new Object[] {
				new ParDef("@PaiNom",GXType.Char,50,0)
				} ;
				Object[] prmT002T22 ;
				prmT002T22 = new Object[] {
				new ParDef("@PaiNom",GXType.Char,50,0)
				} ;
				Object[] prmT002T23 ;
				prmT002T23 = new Object[] {
				new ParDef("@PaiId",GXType.Char,2,0)
				} ;
				// T002T2 and T002T3 read the same row, but T002T2 uses UPDLOCK. That keeps the row
				// locked against other writers for the transaction before an update, while T002T3
				// reads with NOLOCK. T002T11 and T002T12 step to the next and previous key in
				// (PaiId, DptId) order. T002T18 returns at most one Localida row for a department,
				// and T002T20 returns up to five distinct country names that match a pattern,
				// ignoring case.
				def= new CursorDef[] {
					new CursorDef("T002T2", "SELECT [DptId], [DptNom], [PaiId] FROM [Departam] WITH (UPDLOCK) WHERE [PaiId] = @PaiId AND [DptId] = @DptId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002T2,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T002T3", "SELECT [DptId], [DptNom], [PaiId] FROM [Departam] WITH (NOLOCK) WHERE [PaiId] = @PaiId AND [DptId] = @DptId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002T3,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T002T4", "SELECT [PaiNom] FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002T4,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T002T5", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002T5,0,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T002T6", "SELECT TM1.[DptId], T2.[PaiNom], TM1.[DptNom], TM1.[PaiId] FROM ([Departam] TM1 WITH (NOLOCK) INNER JOIN [Pais] T2 WITH (NOLOCK) ON T2.[PaiId] = TM1.[PaiId]) WHERE TM1.[PaiId] = @PaiId and TM1.[DptId] = @DptId ORDER BY TM1.[PaiId], TM1.[DptId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT002T6,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T002T7", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK, false, this,prmT002T7,0,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T002T8", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK, false, this,prmT002T8,0,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T002T9", "SELECT [PaiNom] FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002T9,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T002T10", "SELECT [PaiId], [DptId] FROM [Departam] WITH (NOLOCK) WHERE [PaiId] = @PaiId AND [DptId] = @DptId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT002T10,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T002T11", "SELECT TOP 1 [PaiId], [DptId] FROM [Departam] WITH (NOLOCK) WHERE ( [PaiId] > @PaiId or [PaiId] = @PaiId and [DptId] > @DptId) ORDER BY [PaiId], [DptId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT002T11,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T002T12", "SELECT TOP 1 [PaiId], [DptId] FROM [Departam] WITH (NOLOCK) WHERE ( [PaiId] < @PaiId or [PaiId] = @PaiId and [DptId] < @DptId) ORDER BY [PaiId] DESC, [DptId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT002T12,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T002T13", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK, false, this,prmT002T13,0,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T002T14", "INSERT INTO [Departam]([DptId], [DptNom], [PaiId]) VALUES(@DptId, @DptNom, @PaiId)", GxErrorMask.GX_NOMASK,prmT002T14)
					,new CursorDef("T002T15", "UPDATE [Departam] SET [DptNom]=@DptNom  WHERE [PaiId] = @PaiId AND [DptId] = @DptId", GxErrorMask.GX_NOMASK,prmT002T15)
					,new CursorDef("T002T16", "DELETE FROM [Departam]  WHERE [PaiId] = @PaiId AND [DptId] = @DptId", GxErrorMask.GX_NOMASK,prmT002T16)
					,new CursorDef("T002T17", "SELECT [PaiNom] FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002T17,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T002T18", "SELECT TOP 1 [LclId] FROM [Localida] WITH (NOLOCK) WHERE [PaiId] = @PaiId AND [DptId] = @DptId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002T18,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T002T19", "SELECT [PaiId], [DptId] FROM [Departam] WITH (NOLOCK) ORDER BY [PaiId], [DptId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT002T19,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T002T20", "SELECT DISTINCT TOP 5 [PaiNom] FROM [Pais] WITH (NOLOCK) WHERE UPPER([PaiNom]) like UPPER(@l1114PaiNom) ORDER BY [PaiNom] ",true, GxErrorMask.GX_NOMASK, false, this,prmT002T20,0,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T002T21", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom ",true, GxErrorMask.GX_NOMASK, false, this,prmT002T21,0,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T002T22", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK, false, this,prmT002T22,0,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T002T23", "SELECT [PaiNom] FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002T23,1,GxCacheFrequency.OFF,true,false )
				};
			}
		}

		/// <summary>
		/// cursor is an index into def. rslt columns are numbered from 1, and each buf slot is a
		/// one-element array of the column's type. A cursor number without a case, such as 12 to
		/// 14, leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Cursors 0 and 1 share one layout, DptId, DptNom, PaiId, because their SELECTs
				// differ only in the lock hint.
				case 0 :
					((short[])buf[0])[0] = rslt.getShort(1);
					((string[])buf[1])[0] = rslt.getString(2, 30);
					((string[])buf[2])[0] = rslt.getString(3, 2);
					return;
				case 1 :
					((short[])buf[0])[0] = rslt.getShort(1);
					((string[])buf[1])[0] = rslt.getString(2, 30);
					((string[])buf[2])[0] = rslt.getString(3, 2);
					return;
				case 2 :
					((string[])buf[0])[0] = rslt.getString(1, 50);
					return;
				case 3 :
					((string[])buf[0])[0] = rslt.getString(1, 50);
					((string[])buf[1])[0] = rslt.getString(2, 2);
					return;
				// This is the join row: DptId, PaiNom from Pais, then DptNom and PaiId from
				// Departam.
				case 4 :
					((short[])buf[0])[0] = rslt.getShort(1);
					((string[])buf[1])[0] = rslt.getString(2, 50);
					((string[])buf[2])[0] = rslt.getString(3, 30);
					((string[])buf[3])[0] = rslt.getString(4, 2);
					return;
				case 5 :
					((string[])buf[0])[0] = rslt.getString(1, 50);
					((string[])buf[1])[0] = rslt.getString(2, 2);
					return;
				case 6 :
					((string[])buf[0])[0] = rslt.getString(1, 50);
					((string[])buf[1])[0] = rslt.getString(2, 2);
					return;
				case 7 :
					((string[])buf[0])[0] = rslt.getString(1, 50);
					return;
				case 8 :
					((string[])buf[0])[0] = rslt.getString(1, 2);
					((short[])buf[1])[0] = rslt.getShort(2);
					return;
				// Cursor 9 gets the next key after the current one. From (PaiId "AA", DptId 5), it
				// returns the lowest row with PaiId "AA" and DptId above 5, or else with a PaiId
				// greater than "AA". Cursor 10 mirrors this with DESC order to get the previous
				// key.
				case 9 :
					((string[])buf[0])[0] = rslt.getString(1, 2);
					((short[])buf[1])[0] = rslt.getShort(2);
					return;
				case 10 :
					((string[])buf[0])[0] = rslt.getString(1, 2);
					((short[])buf[1])[0] = rslt.getShort(2);
					return;
				case 11 :
					((string[])buf[0])[0] = rslt.getString(1, 50);
					((string[])buf[1])[0] = rslt.getString(2, 2);
					return;
				case 15 :
					((string[])buf[0])[0] = rslt.getString(1, 50);
					return;
				// Reads LclId from Localida. The caller only needs to know whether a row came back
				// for the given PaiId and DptId.
				case 16 :
					((int[])buf[0])[0] = rslt.getInt(1);
					return;
				case 17 :
					((string[])buf[0])[0] = rslt.getString(1, 2);
					((short[])buf[1])[0] = rslt.getShort(2);
					return;
				// Holds one suggestion per fetch from the DISTINCT TOP 5 name search.
				case 18 :
					((string[])buf[0])[0] = rslt.getString(1, 50);
					return;
				case 19 :
					((string[])buf[0])[0] = rslt.getString(1, 50);
					((string[])buf[1])[0] = rslt.getString(2, 2);
					return;
				case 20 :
					((string[])buf[0])[0] = rslt.getString(1, 50);
					((string[])buf[1])[0] = rslt.getString(2, 2);
					return;
				case 21 :
					((string[])buf[0])[0] = rslt.getString(1, 50);
					return;
			}
		}

		public departamento__default()
		{
		}
		/// <summary>
		/// An explicit interface implementation that forwards to the base class unchanged.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
		{
			 base.setParameters( cursor, stmt, buf);
		}
	}
}

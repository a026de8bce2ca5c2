/*
 * Defines the data-store helpers for the CapaCur2 table, one per data store: TELLAVIO_MASTER,
 * MASTER and the default store. Each helper lazily builds a static array of cursor definitions the
 * first time getCursors runs, then returns cursors built on that array. The framework later calls
 * getResults with the same cursor index to copy a fetched row into a caller-owned buffer. Only the
 * default helper has cursors: reads, inserts, updates and deletes on CapaCur2 rows keyed by CurId
 * and CurDocId, plus a course-name lookup in CapaCurs.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Procedure;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs.plancapacitacion {
	/// <summary>
	/// Helper for a data store that defines no cursors. It exists so a connection named
	/// TELLAVIO_MASTER can be resolved and set up.
	/// </summary>
	public class capacur2__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Both the returned array and the definition array are empty, so this store offers no
		/// cursors.
		/// </summary>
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
				 def = new CursorDef[] {
				};
			}
		}
		/// <summary>
		/// This is empty because no cursor index exists for this store.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}
		public override string getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}

		public capacur2__tellavio_master( ) : base()
		{
		}

	}

	/// <summary>
	/// This helper follows the same empty pattern as the TELLAVIO_MASTER one, registered under the
	/// name MASTER.
	/// </summary>
	public class capacur2__master : DataStoreHelperBase, IDataStoreHelper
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
				 def = new CursorDef[] {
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

		public capacur2__master( ) : base()
		{
		}

	}

	/// <summary>
	/// Holds every SQL statement for CapaCur2 rows, which are identified by the pair CurId and
	/// CurDocId.
	/// </summary>
	public class capacur2__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The position in this array is the cursor number used by getResults, and each entry wraps
		/// def at the same index. Indexes 0 to 6 and 10 are row-reading cursors. Indexes 7, 8 and 9
		/// are the INSERT, UPDATE and DELETE.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new ForEachCursor(def[6])
			,new UpdateCursor(def[7])
			,new UpdateCursor(def[8])
			,new UpdateCursor(def[9])
			,new ForEachCursor(def[10])
			};
		}

		/// <summary>
		/// The array is static, so it is built on the first getCursors call and reused by every
		/// instance after that.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Each parameter list follows the order in which its placeholders appear in the
				 // SQL text, so reordering the SQL requires reordering the list too. CurId is a
				 // 10-digit decimal and CurDocId is a 4-digit Int16.
				 Object[] prmT004S2;
				 prmT004S2 = new Object[] {
				new ParDef("@CurId",GXType.Decimal,10,0) ,
				new ParDef("@CurDocId",GXType.Int16,4,0)
				};
				 Object[] prmT004S3;
				 prmT004S3 = new Object[] {
				new ParDef("@CurId",GXType.Decimal,10,0) ,
				new ParDef("@CurDocId",GXType.Int16,4,0)
				};
				 Object[] prmT004S4;
				 prmT004S4 = new Object[] {
				new ParDef("@CurId",GXType.Decimal,10,0)
				};
				 Object[] prmT004S5;
				 prmT004S5 = new Object[] {
				new ParDef("@CurId",GXType.Decimal,10,0) ,
				new ParDef("@CurDocId",GXType.Int16,4,0)
				};
				 Object[] prmT004S6;
				 prmT004S6 = new Object[] {
				new ParDef("@CurId",GXType.Decimal,10,0) ,
				new ParDef("@CurDocId",GXType.Int16,4,0)
				};
				 // CurDocId comes first here because the SQL tests "[CurDocId] >" or "<" before
				 // "[CurId] =".
				 Object[] prmT004S7;
				 prmT004S7 = new Object[] {
				new ParDef("@CurDocId",GXType.Int16,4,0) ,
				new ParDef("@CurId",GXType.Decimal,10,0)
				};
				 Object[] prmT004S8;
				 prmT004S8 = new Object[] {
				new ParDef("@CurDocId",GXType.Int16,4,0) ,
				new ParDef("@CurId",GXType.Decimal,10,0)
				};
				 // The parameters line up with the INSERT's VALUES list. The two dates, the path
				 // and the origin are nullable, while CurNomDoc is not.
				 Object[] prmT004S9;
				 prmT004S9 = new Object[] {
				new ParDef("@CurDocId",GXType.Int16,4,0) ,
				new ParDef("@Cur2FecCre",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@Cur2FecUlt",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@CurNomDoc",GXType.NVarChar,100,0) ,
				new ParDef("@CurDocRuta",GXType.NVarChar,200,0){Nullable=true} ,
				new ParDef("@Cur2Origen",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@CurId",GXType.Decimal,10,0)
				};
				 // The SET columns come first and the WHERE key comes last, matching the UPDATE
				 // text.
				 Object[] prmT004S10;
				 prmT004S10 = new Object[] {
				new ParDef("@Cur2FecCre",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@Cur2FecUlt",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@CurNomDoc",GXType.NVarChar,100,0) ,
				new ParDef("@CurDocRuta",GXType.NVarChar,200,0){Nullable=true} ,
				new ParDef("@Cur2Origen",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@CurId",GXType.Decimal,10,0) ,
				new ParDef("@CurDocId",GXType.Int16,4,0)
				};
				 Object[] prmT004S11;
				 prmT004S11 = new Object[] {
				new ParDef("@CurId",GXType.Decimal,10,0) ,
				new ParDef("@CurDocId",GXType.Int16,4,0)
				};
				 Object[] prmT004S12;
				 prmT004S12 = new Object[] {
				new ParDef("@CurId",GXType.Decimal,10,0)
				};
				 // T004S2 reads one row WITH (UPDLOCK) so the row stays locked before a later
				 // update or delete. T004S3 is the same read without a lock. T004S4 fetches the
				 // course name from CapaCurs. T004S5 joins in that name. T004S6 checks whether a
				 // key exists. T004S7 and T004S8 find the next and previous CurDocId within the
				 // same CurId. T004S12 lists all CurDocIds of one CurId.
				 def = new CursorDef[] {
					new CursorDef("T004S2", "SELECT [CurDocId], [Cur2FecCre], [Cur2FecUlt], [CurNomDoc], [CurDocRuta], [Cur2Origen], [CurId] FROM [CapaCur2] WITH (UPDLOCK) WHERE [CurId] = @CurId AND [CurDocId] = @CurDocId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004S2,1, GxCacheFrequency.OFF ,true,false ),
					new CursorDef("T004S3", "SELECT [CurDocId], [Cur2FecCre], [Cur2FecUlt], [CurNomDoc], [CurDocRuta], [Cur2Origen], [CurId] FROM [CapaCur2] WITH (NOLOCK) WHERE [CurId] = @CurId AND [CurDocId] = @CurDocId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004S3,1, GxCacheFrequency.OFF ,true,false ),
					new CursorDef("T004S4", "SELECT [CurNom] FROM [CapaCurs] WITH (NOLOCK) WHERE [CurId] = @CurId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004S4,1, GxCacheFrequency.OFF ,true,false ),
					new CursorDef("T004S5", "SELECT TM1.[CurDocId], TM1.[Cur2FecCre], TM1.[Cur2FecUlt], T2.[CurNom], TM1.[CurNomDoc], TM1.[CurDocRuta], TM1.[Cur2Origen], TM1.[CurId] FROM ([CapaCur2] TM1 WITH (NOLOCK) INNER JOIN [CapaCurs] T2 WITH (NOLOCK) ON T2.[CurId] = TM1.[CurId]) WHERE TM1.[CurId] = @CurId and TM1.[CurDocId] = @CurDocId ORDER BY TM1.[CurId], TM1.[CurDocId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT004S5,100, GxCacheFrequency.OFF ,true,false ),
					new CursorDef("T004S6", "SELECT [CurId], [CurDocId] FROM [CapaCur2] WITH (NOLOCK) WHERE [CurId] = @CurId AND [CurDocId] = @CurDocId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT004S6,1, GxCacheFrequency.OFF ,true,false ),
					new CursorDef("T004S7", "SELECT TOP 1 [CurId], [CurDocId] FROM [CapaCur2] WITH (NOLOCK) WHERE ( [CurDocId] > @CurDocId) and [CurId] = @CurId ORDER BY [CurId], [CurDocId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT004S7,1, GxCacheFrequency.OFF ,true,true ),
					new CursorDef("T004S8", "SELECT TOP 1 [CurId], [CurDocId] FROM [CapaCur2] WITH (NOLOCK) WHERE ( [CurDocId] < @CurDocId) and [CurId] = @CurId ORDER BY [CurId] DESC, [CurDocId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT004S8,1, GxCacheFrequency.OFF ,true,true ),
					new CursorDef("T004S9", "INSERT INTO [CapaCur2]([CurDocId], [Cur2FecCre], [Cur2FecUlt], [CurNomDoc], [CurDocRuta], [Cur2Origen], [CurId]) VALUES(@CurDocId, @Cur2FecCre, @Cur2FecUlt, @CurNomDoc, @CurDocRuta, @Cur2Origen, @CurId)", GxErrorMask.GX_NOMASK, prmT004S9)
					,new CursorDef("T004S10", "UPDATE [CapaCur2] SET [Cur2FecCre]=@Cur2FecCre, [Cur2FecUlt]=@Cur2FecUlt, [CurNomDoc]=@CurNomDoc, [CurDocRuta]=@CurDocRuta, [Cur2Origen]=@Cur2Origen  WHERE [CurId] = @CurId AND [CurDocId] = @CurDocId", GxErrorMask.GX_NOMASK, prmT004S10)
					,new CursorDef("T004S11", "DELETE FROM [CapaCur2]  WHERE [CurId] = @CurId AND [CurDocId] = @CurDocId", GxErrorMask.GX_NOMASK, prmT004S11)
					,new CursorDef("T004S12", "SELECT [CurId], [CurDocId] FROM [CapaCur2] WITH (NOLOCK) WHERE [CurId] = @CurId ORDER BY [CurId], [CurDocId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT004S12,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}
		/// <summary>
		/// Each buffer slot is a one-element array that the caller supplies for this cursor. Slot
		/// positions must match what the caller expects for that cursor index.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// This handles 7 columns in 11 slots: each nullable column gets a value slot
					// followed by a wasNull flag, while CurDocId, CurNomDoc and CurId get none.
					// For example, Cur2FecCre goes to slot 1 and its null flag to slot 2.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((string[]) buf[5])[0] = rslt.getString(4, 100);
						((string[]) buf[6])[0] = rslt.getString(5, 200);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((string[]) buf[8])[0] = rslt.getString(6, 1);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((long[]) buf[10])[0] = rslt.getLong(7);
						return;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((string[]) buf[5])[0] = rslt.getString(4, 100);
						((string[]) buf[6])[0] = rslt.getString(5, 200);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((string[]) buf[8])[0] = rslt.getString(6, 1);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((long[]) buf[10])[0] = rslt.getLong(7);
						return;
					// Only the course name is read, using the 100-character width of the query's
					// single column.
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 100);
						return;
					// The joined CurNom is column 4 and takes slot 5. Every later column shifts by
					// one, giving 12 slots in all.
					case 3 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((string[]) buf[5])[0] = rslt.getString(4, 100);
						((string[]) buf[6])[0] = rslt.getString(5, 100);
						((string[]) buf[7])[0] = rslt.getString(6, 200);
						((bool[]) buf[8])[0] = rslt.wasNull(6);
						((string[]) buf[9])[0] = rslt.getString(7, 1);
						((bool[]) buf[10])[0] = rslt.wasNull(7);
						((long[]) buf[11])[0] = rslt.getLong(8);
						return;
					// Cursors 4, 5 and 6 return only the key, with CurId read as a long and
					// CurDocId as a short.
					case 4 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
					case 5 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
					case 6 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
					// Cursors 7 to 9 have no case because they return no rows. Cursor 10 reads the
					// key pair of each listed row.
					case 10 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
			}
		}

		public capacur2__default( ) : base()
		{
		}

	}

}

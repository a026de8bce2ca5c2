/*
 * Defines the data-store helpers that the "educarrera" code uses to reach table EduCarre. The
 * TELLAVIO_MASTER and MASTER helpers hold no statements. The default helper lazily builds twelve
 * static cursor definitions: keyed reads with and without UPDLOCK, a paged keyed read, a
 * key-exists probe, next and previous key navigation, insert, update, delete, single-row reads
 * from DCReqEdu and Educacio by CarrId, and a full ordered key list. getCursors always calls
 * cursorDefinitions before it indexes def. The position of each cursor in getCursors must match
 * its position in def and its case number in getResults.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Data-store helper for the TELLAVIO_MASTER store; it defines no statements, so getCursors
	/// always returns an empty set.
	/// </summary>
	public  class educarrera__tellavio_master : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {};
		}

		private  void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {};
			}
		}

		public  void getResults( int cursor ,IFieldGetter rslt ,Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}

		private static CursorDef[] def;
	}

	/// <summary>
	/// Same empty shape as the TELLAVIO_MASTER helper, registered under the store name "MASTER".
	/// </summary>
	public  class educarrera__master : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {};
		}

		private  void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {};
			}
		}

		/// <summary>
		/// Left empty because no cursors exist here, so there is no cursor index to map.
		/// </summary>
		public  void getResults( int cursor ,IFieldGetter rslt ,Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "MASTER";
		}

		private static CursorDef[] def;
	}

	public  class educarrera__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Array positions are the cursor numbers used by callers and by getResults. Positions 6 to
		/// 8 wrap the insert, update and delete statements as UpdateCursor. Every other position
		/// wraps a row-returning SELECT as ForEachCursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {new ForEachCursor(def[0])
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
			,new ForEachCursor(def[11])
			};
		}

		/// <summary>
		/// def is static, so it is built on the first call and then shared by every instance of
		/// this helper.
		/// </summary>
		private  void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Each parameter array lists its parameters in the order the placeholders appear
				// in the SQL. CarrId is a nullable NVarChar of length 6 and CarrDesc is an
				// NVarChar of length 60. For example, prmT00339 lists @CarrDesc first because SET
				// comes before WHERE in the UPDATE.
				Object[] prmT00332;
				 prmT00332 = new Object[] {
				new ParDef("@CarrId",GXType.NVarChar,6,0){Nullable=true}
				} ;
				Object[] prmT00333;
				 prmT00333 = new Object[] {
				new ParDef("@CarrId",GXType.NVarChar,6,0){Nullable=true}
				} ;
				Object[] prmT00334;
				 prmT00334 = new Object[] {
				new ParDef("@CarrId",GXType.NVarChar,6,0){Nullable=true}
				} ;
				Object[] prmT00335;
				 prmT00335 = new Object[] {
				new ParDef("@CarrId",GXType.NVarChar,6,0){Nullable=true}
				} ;
				Object[] prmT00336;
				 prmT00336 = new Object[] {
				new ParDef("@CarrId",GXType.NVarChar,6,0){Nullable=true}
				} ;
				Object[] prmT00337;
				 prmT00337 = new Object[] {
				new ParDef("@CarrId",GXType.NVarChar,6,0){Nullable=true}
				} ;
				Object[] prmT00338;
				 prmT00338 = new Object[] {
				new ParDef("@CarrId",GXType.NVarChar,6,0){Nullable=true} ,
				new ParDef("@CarrDesc",GXType.NVarChar,60,0)
				} ;
				Object[] prmT00339;
				 prmT00339 = new Object[] {
				new ParDef("@CarrDesc",GXType.NVarChar,60,0) ,
				new ParDef("@CarrId",GXType.NVarChar,6,0){Nullable=true}
				} ;
				Object[] prmT003310;
				 prmT003310 = new Object[] {
				new ParDef("@CarrId",GXType.NVarChar,6,0){Nullable=true}
				} ;
				Object[] prmT003311;
				 prmT003311 = new Object[] {
				new ParDef("@CarrId",GXType.NVarChar,6,0){Nullable=true}
				} ;
				Object[] prmT003312;
				 prmT003312 = new Object[] {
				new ParDef("@CarrId",GXType.NVarChar,6,0){Nullable=true}
				} ;
				// The full key list filters on nothing, so it binds no parameters.
				Object[] prmT003313;
				 prmT003313 = new Object[] {
				} ;
				// T00332 reads with UPDLOCK so the row stays locked for a later update, while the
				// others read with NOLOCK. T00334 and T003313 fetch in blocks of 100, matching
				// their FAST 100 hint. T00336 and T00337 return the nearest key above or below
				// @CarrId. T003311 and T003312 read one row from DCReqEdu or Educacio that points
				// at the given CarrId.
				def= new CursorDef[] {
					new CursorDef("T00332", "SELECT [CarrId], [CarrDesc] FROM [EduCarre] WITH (UPDLOCK) WHERE [CarrId] = @CarrId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00332,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00333", "SELECT [CarrId], [CarrDesc] FROM [EduCarre] WITH (NOLOCK) WHERE [CarrId] = @CarrId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00333,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00334", "SELECT TM1.[CarrId], TM1.[CarrDesc] FROM [EduCarre] TM1 WITH (NOLOCK) WHERE TM1.[CarrId] = @CarrId ORDER BY TM1.[CarrId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT00334,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00335", "SELECT [CarrId] FROM [EduCarre] WITH (NOLOCK) WHERE [CarrId] = @CarrId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00335,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00336", "SELECT TOP 1 [CarrId] FROM [EduCarre] WITH (NOLOCK) WHERE ( [CarrId] > @CarrId) ORDER BY [CarrId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00336,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T00337", "SELECT TOP 1 [CarrId] FROM [EduCarre] WITH (NOLOCK) WHERE ( [CarrId] < @CarrId) ORDER BY [CarrId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00337,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T00338", "INSERT INTO [EduCarre]([CarrId], [CarrDesc]) VALUES(@CarrId, @CarrDesc)", GxErrorMask.GX_NOMASK,prmT00338)
					,new CursorDef("T00339", "UPDATE [EduCarre] SET [CarrDesc]=@CarrDesc  WHERE [CarrId] = @CarrId", GxErrorMask.GX_NOMASK,prmT00339)
					,new CursorDef("T003310", "DELETE FROM [EduCarre]  WHERE [CarrId] = @CarrId", GxErrorMask.GX_NOMASK,prmT003310)
					,new CursorDef("T003311", "SELECT TOP 1 [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCEduId] FROM [DCReqEdu] WITH (NOLOCK) WHERE [DCCarrId] = @CarrId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003311,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T003312", "SELECT TOP 1 [EdId], [FunId] FROM [Educacio] WITH (NOLOCK) WHERE [CarrId] = @CarrId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003312,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T003313", "SELECT [CarrId] FROM [EduCarre] WITH (NOLOCK) ORDER BY [CarrId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT003313,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// cursor is the position from getCursors, and each buf element is a one-element array that
		/// receives one column. Columns are read in SELECT order, and string lengths 6 and 60 match
		/// the column sizes. Cases 6 to 8 are absent because those statements return no rows.
		/// </summary>
		public  void getResults( int cursor ,IFieldGetter rslt ,Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						break;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						break;
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						break;
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						break;
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						break;
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						break;
					// The DCReqEdu row maps to four shorts and one date, in SELECT order: CarId,
					// CoCaFecVig, DCArId, DCDepId, DCEduId.
					case 9 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						break;
					// EdId and FunId from Educacio are read as ints.
					case 10 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						break;
					// The full list only yields the key column.
					case 11 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						break;
			}
		}

		/// <summary>
		/// Shared across instances and filled once by cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;
	}

}

/*
 * Holds the T-SQL statements behind the area page in three data-store helpers. Two of them, for
 * the stores named TELLAVIO_MASTER and MASTER, define no cursors and only give a store name.
 * eduarea__default defines the twelve statements on EduArea and on the two tables that refer to
 * it. The page passes a cursor number to pr_default, which selects def[n] and the cursor object
 * getCursors built for it and binds the parameters in ParDef order. For queries, getResults then
 * copies each row into the buffers the page registered under the same number.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Defines no statements: getCursors returns an empty array and getResults has nothing to fill.
	/// </summary>
	public class eduarea__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new ICursor[] {
			};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				} ;
			}
		}

		public void getResults( int cursor ,
		 IFieldGetter rslt ,
		 Object[] buf )
		{
		}
		public override string getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}
		/// <summary>
		/// Forwards to the setParameters inherited from DataStoreHelperBase.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		 IFieldSetter stmt ,
		 Object[] parms )
		{
			setParameters(cursor, stmt, parms);
		}
	}

}
namespace GeneXus.Programs
{
	/// <summary>
	/// Same empty shape as eduarea__tellavio_master, but for the store named MASTER.
	/// </summary>
	public class eduarea__master : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new ICursor[] {
			};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				} ;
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
			setParameters(cursor, stmt, parms);
		}
	}

}
namespace GeneXus.Programs
{
	public class eduarea__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built on the first getCursors and then shared by every instance in the
		/// process.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			// The array position is the cursor number the page uses. Positions 6 to 8 are the
			// INSERT, UPDATE and DELETE, which return no rows, and every other position is a
			// query.
			return new ICursor[] {
				new ForEachCursor(def[0]) ,
				new ForEachCursor(def[1]) ,
				new ForEachCursor(def[2]) ,
				new ForEachCursor(def[3]) ,
				new ForEachCursor(def[4]) ,
				new ForEachCursor(def[5]) ,
				new UpdateCursor(def[6]) ,
				new UpdateCursor(def[7]) ,
				new UpdateCursor(def[8]) ,
				new ForEachCursor(def[9]) ,
				new ForEachCursor(def[10]) ,
				new ForEachCursor(def[11])
			};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmT00382;
				 // Each Nullable parameter takes two values in the page's execute call, a false
				 // before the value itself, while ArDesc takes one. Cursor 7, for example, gets
				 // {ArDesc, false, ArId}.
				 prmT00382 = new Object[] {
				new ParDef("@ArId",GXType.Int32,6,0){Nullable=true}
				} ;
				Object[] prmT00383;
				 prmT00383 = new Object[] {
				new ParDef("@ArId",GXType.Int32,6,0){Nullable=true}
				} ;
				Object[] prmT00384;
				 prmT00384 = new Object[] {
				new ParDef("@ArId",GXType.Int32,6,0){Nullable=true}
				} ;
				Object[] prmT00385;
				 prmT00385 = new Object[] {
				new ParDef("@ArId",GXType.Int32,6,0){Nullable=true}
				} ;
				Object[] prmT00386;
				 prmT00386 = new Object[] {
				new ParDef("@ArId",GXType.Int32,6,0){Nullable=true}
				} ;
				Object[] prmT00387;
				 prmT00387 = new Object[] {
				new ParDef("@ArId",GXType.Int32,6,0){Nullable=true}
				} ;
				Object[] prmT00388;
				 prmT00388 = new Object[] {
				new ParDef("@ArId",GXType.Int32,6,0){Nullable=true} ,
				new ParDef("@ArDesc",GXType.NChar,25,0)
				} ;
				Object[] prmT00389;
				 // The description comes first because the UPDATE names @ArDesc in SET before
				 // @ArId in WHERE.
				 prmT00389 = new Object[] {
				new ParDef("@ArDesc",GXType.NChar,25,0) ,
				new ParDef("@ArId",GXType.Int32,6,0){Nullable=true}
				} ;
				Object[] prmT003810;
				 prmT003810 = new Object[] {
				new ParDef("@ArId",GXType.Int32,6,0){Nullable=true}
				} ;
				Object[] prmT003811;
				 prmT003811 = new Object[] {
				new ParDef("@ArId",GXType.Int32,6,0){Nullable=true}
				} ;
				Object[] prmT003812;
				 prmT003812 = new Object[] {
				new ParDef("@ArId",GXType.Int32,6,0){Nullable=true}
				} ;
				Object[] prmT003813;
				 // The full ascending list of numbers takes no parameters.
				 prmT003813 = new Object[] {
				} ;
				// NOLOCK queries read without waiting on other transactions' locks, and UPDLOCK
				// takes an update lock on the row it reads. TOP 1 with > or < and the matching
				// ORDER BY gives the next or previous number. The two TOP 1 queries on DCReqEdu
				// and Educacio only test whether any row refers to the area.
				def= new CursorDef[] {
					new CursorDef("T00382", "SELECT [ArId], [ArDesc] FROM [EduArea] WITH (UPDLOCK) WHERE [ArId] = @ArId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00382,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00383", "SELECT [ArId], [ArDesc] FROM [EduArea] WITH (NOLOCK) WHERE [ArId] = @ArId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00383,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00384", "SELECT TM1.[ArId], TM1.[ArDesc] FROM [EduArea] TM1 WITH (NOLOCK) WHERE TM1.[ArId] = @ArId ORDER BY TM1.[ArId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT00384,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00385", "SELECT [ArId] FROM [EduArea] WITH (NOLOCK) WHERE [ArId] = @ArId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00385,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00386", "SELECT TOP 1 [ArId] FROM [EduArea] WITH (NOLOCK) WHERE ( [ArId] > @ArId) ORDER BY [ArId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00386,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T00387", "SELECT TOP 1 [ArId] FROM [EduArea] WITH (NOLOCK) WHERE ( [ArId] < @ArId) ORDER BY [ArId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00387,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T00388", "INSERT INTO [EduArea]([ArId], [ArDesc]) VALUES(@ArId, @ArDesc)", GxErrorMask.GX_NOMASK,prmT00388)
					,new CursorDef("T00389", "UPDATE [EduArea] SET [ArDesc]=@ArDesc  WHERE [ArId] = @ArId", GxErrorMask.GX_NOMASK,prmT00389)
					,new CursorDef("T003810", "DELETE FROM [EduArea]  WHERE [ArId] = @ArId", GxErrorMask.GX_NOMASK,prmT003810)
					,new CursorDef("T003811", "SELECT TOP 1 [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCEduId] FROM [DCReqEdu] WITH (NOLOCK) WHERE [DCEdArId] = @ArId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003811,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T003812", "SELECT TOP 1 [EdId], [FunId] FROM [Educacio] WITH (NOLOCK) WHERE [ArId] = @ArId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003812,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T003813", "SELECT [ArId] FROM [EduArea] WITH (NOLOCK) ORDER BY [ArId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT003813,100, GxCacheFrequency.OFF ,true,false )
				} ;
			}
		}

		public void getResults( int cursor ,
		 IFieldGetter rslt ,
		 Object[] buf )
		{
			// Each case matches a def index and writes the SELECT columns in order into buf[0],
			// buf[1] and so on. Descriptions are read at 25 characters, and cases 6 to 8 are
			// absent because those cursors return no rows.
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 25);
						return;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 25);
						return;
					case 2 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 25);
						return;
					case 3 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					case 4 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					case 5 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					case 9 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						return;
					case 10 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						return;
					case 11 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
			}
		}
		/// <summary>
		/// Forwards to the setParameters inherited from DataStoreHelperBase.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		 IFieldSetter stmt ,
		 Object[] parms )
		{
			setParameters(cursor, stmt, parms);
		}
	}

}

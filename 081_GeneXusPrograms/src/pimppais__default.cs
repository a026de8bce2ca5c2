/*
 * Supplies the six SQL statements, their parameters and their result-column mappings used against
 * the Pais table and two tables that refer to it. getCursors returns cursors in the same order as
 * the definitions, so the cursor index a caller passes to execute, getResults or setParameters
 * selects the matching statement. The selects are at indexes 0, 2, 4 and 5, the insert is at 1 and
 * the delete is at 3.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Web;
	using GeneXus.Application;
	using GeneXus.XML;
	using System.Xml.Serialization;
	using System.Web.Services.Protocols;
	using System.Web.Services;
	using System.Web.UI;
	public class pimppais__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// This order and the def array must change together; otherwise a cursor index would be
			// bound to the wrong SQL.
			return new Cursor[] {
				new ForEachCursor(def[0]) ,
				new UpdateCursor(def[1])
				, new ForEachCursor(def[2]) ,
				new UpdateCursor(def[3])
				, new ForEachCursor(def[4]) ,new ForEachCursor(def[5])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00662;
				 prmP00662 = new Object[] {
				new ParDef("@AV10PaiId",GXType.Char,2,0)
				};
				Object[] prmP00663;
				 prmP00663 = new Object[] {
				new ParDef("@PaiId",GXType.Char,2,0) ,
				new ParDef("@PaiNom",GXType.Char,50,0)
				};
				// P00664 takes no parameters: it reads every Pais row, ordered by PaiId, under an
				// update lock.
				Object[] prmP00664;
				 prmP00664 = new Object[] {
				};
				Object[] prmP00665;
				 prmP00665 = new Object[] {
				new ParDef("@PaiId",GXType.Char,2,0)
				};
				Object[] prmP00666;
				 prmP00666 = new Object[] {
				new ParDef("@AV10PaiId",GXType.Char,2,0)
				};
				Object[] prmP00667;
				 prmP00667 = new Object[] {
				new ParDef("@AV10PaiId",GXType.Char,2,0)
				};
				// The Departam and Localida queries use TOP 1, so each returns at most one row,
				// which is enough to tell whether any row there carries the given PaiId.
				def= new CursorDef[] {
					new CursorDef("P00662", "SELECT [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @AV10PaiId ORDER BY [PaiId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00662,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00663", "INSERT INTO [Pais]([PaiId], [PaiNom]) VALUES(@PaiId, @PaiNom)", GxErrorMask.GX_NOMASK,prmP00663)
					,new CursorDef("P00664", "SELECT [PaiId], [PaiNom] FROM [Pais] WITH (UPDLOCK) ORDER BY [PaiId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00664,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00665", "DELETE FROM [Pais]  WHERE [PaiId] = @PaiId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00665)
					,new CursorDef("P00666", "SELECT TOP 1 [PaiId], [DptId] FROM [Departam] WITH (NOLOCK) WHERE [PaiId] = @AV10PaiId ORDER BY [PaiId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00666,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00667", "SELECT TOP 1 [PaiId], [LclId] FROM [Localida] WITH (NOLOCK) WHERE [PaiId] = @AV10PaiId ORDER BY [PaiId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00667,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								 IFieldGetter rslt ,
								 Object[] buf )
		{
			// Only the select cursors have cases here; the insert and the delete return no rows
			// and are left untouched. The caller's buffers must hold arrays of the cast types,
			// such as a short array for DptId and an int array for LclId, or the cast throws.
			switch ( cursor )
			{
						case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 2);
						return;
						case 2 :
						((String[]) buf[0])[0] = rslt.getString(1, 2);
						((String[]) buf[1])[0] = rslt.getString(2, 50);
						return;
						case 4 :
						((String[]) buf[0])[0] = rslt.getString(1, 2);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
						case 5 :
						((String[]) buf[0])[0] = rslt.getString(1, 2);
						((int[]) buf[1])[0] = rslt.getInt(2);
						return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
									   IFieldSetter stmt ,
									   Object[] parms )
		{
			setParameters( cursor ,
				 stmt ,
				 parms );
		}

	}
}

/*
 * Defines pimpidiexamen's seven cursors in a static array that is built once, with each
 * statement's parameters written inline. A cursor's index in getCursors is the number the caller
 * passes. Cursors 1 and 3 are the INSERT and the DELETE: they run through UpdateCursor and have no
 * case in getResults because they return no rows.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// The cursors of the language exams' import (pimpidiexamen), in the order it runs them: an exam by
	/// name, the insert, all exams (to replace them), the delete, the first employee language that
	/// names an exam, a language by number and languages by name.
	/// </summary>
	public class pimpidiexamen__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new ForEachCursor(def[6])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// P006C4 reads every exam under UPDLOCK in IDIEId order, so each exam can be deleted
			// by P006C5 using the IDIEId it read. IDIEId is a Nullable parameter in both the
			// insert and the delete. P006C6 and P006C7 use TOP 1 as existence checks, while P006C2
			// and P006C8 may return several rows with the same description.
			if ( def == null )
			 def = new CursorDef[] {
					  new CursorDef("P006C2", "SELECT [IDIEDesc], [IDIEId] FROM [IdiExame] WITH (NOLOCK) WHERE [IDIEDesc] = @AV34IDIEDesc ORDER BY [IDIEId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV34IDIEDesc",GXType.Char,30,0)}, 100, GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P006C3", "INSERT INTO [IdiExame]([IDIEId], [IDIEDesc], [IDIId]) VALUES(@IDIEId, @IDIEDesc, @IDIId)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@IDIEId",GXType.Int16,4,0){Nullable=true} ,new ParDef("@IDIEDesc",GXType.Char,30,0) ,new ParDef("@IDIId",GXType.Int16,4,0)})
					 ,new CursorDef("P006C4", "SELECT [IDIEId], [IDIEDesc] FROM [IdiExame] WITH (UPDLOCK) ORDER BY [IDIEId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 1, GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P006C5", "DELETE FROM [IdiExame]  WHERE [IDIEId] = @IDIEId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@IDIEId",GXType.Int16,4,0){Nullable=true}})
					 ,new CursorDef("P006C6", "SELECT TOP 1 [IDIEId], [EdIdiId], [FunId] FROM [EDUIDIOM] WITH (NOLOCK) WHERE [IDIEId] = @AV38IDIEId ORDER BY [FunId], [EdIdiId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV38IDIEId",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,false,true )
					 ,new CursorDef("P006C7", "SELECT TOP 1 [IDIId] FROM [Idioma] WITH (NOLOCK) WHERE [IDIId] = @AV36IdiIdAux ORDER BY [IDIId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV36IdiIdAux",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,false,true )
					 ,new CursorDef("P006C8", "SELECT [IDIDesc], [IDIId] FROM [Idioma] WITH (NOLOCK) WHERE [IDIDesc] = @AV37Idioma ORDER BY [IDIId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV37Idioma",GXType.Char,30,0)}, 100, GxCacheFrequency.OFF ,false,false )
					};
		}

		/// <summary>
		/// Reads columns by 1-based position in SELECT order into the first slot of the caller's
		/// arrays. String columns are read with length 30, the width of the Char parameters used to
		/// look them up.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
						case 0 :
							((string[]) buf[0])[0] = rslt.getString(1, 30);
							((short[]) buf[1])[0] = rslt.getShort(2);
							break;
						case 2 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((string[]) buf[1])[0] = rslt.getString(2, 30);
							break;
						// For P006C6, IDIEId's null flag takes buf[1], so EdIdiId goes to slot 2
						// and FunId to slot 3.
						case 4 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((bool[]) buf[1])[0] = rslt.wasNull(1);
							((short[]) buf[2])[0] = rslt.getShort(2);
							((int[]) buf[3])[0] = rslt.getInt(3);
							break;
						case 5 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							break;
						// Same shape as case 0, description then id, but read from Idioma instead
						// of IdiExame.
						case 6 :
							((string[]) buf[0])[0] = rslt.getString(1, 30);
							((short[]) buf[1])[0] = rslt.getShort(2);
							break;
			}
		}

	}

}

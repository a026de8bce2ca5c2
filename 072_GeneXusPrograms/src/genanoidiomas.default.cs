/*
 * Supplies the SQL cursors and row readers for a data-access program over the IdiNivel, Idioma,
 * EduInsti and IdiExame tables. getCursors builds the 26 cursor definitions once into a static
 * array and wraps each one in a ForEachCursor. A cursor's position in that array is both the
 * number the caller uses and the number getResults switches on. getResults copies the current
 * row's columns into the caller's buffers for that cursor. All statements are SELECTs with NOLOCK
 * hints and come in a few repeated shapes: full IdiNivel lists, top-5 description suggestions,
 * description-to-id lookups and id-based lookups.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;
using System.Web.SessionState;
using System.Web.Security;
namespace GeneXus.Programs
{
	/// <summary>
	/// Passes itself to every CursorDef it builds, which ties those definitions to this helper.
	/// </summary>
	public class genanoidiomas__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// cursorDefinitions runs first so that def is filled. The order here, 0 to 25, must match
		/// def and the case labels in getResults. Each call makes a new Cursor array, but the
		/// definitions behind it are shared.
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
				,new ForEachCursor(def[7])
				,new ForEachCursor(def[8])
				,new ForEachCursor(def[9])
				,new ForEachCursor(def[10])
				,new ForEachCursor(def[11])
				,new ForEachCursor(def[12])
				,new ForEachCursor(def[13])
				,new ForEachCursor(def[14])
				,new ForEachCursor(def[15])
				,new ForEachCursor(def[16])
				,new ForEachCursor(def[17])
				,new ForEachCursor(def[18])
				,new ForEachCursor(def[19])
				,new ForEachCursor(def[20])
				,new ForEachCursor(def[21])
				,new ForEachCursor(def[22])
				,new ForEachCursor(def[23])
				,new ForEachCursor(def[24])
				,new ForEachCursor(def[25])
			};
		}

		/// <summary>
		/// Static, so it is filled once per process and shared by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Only the first call builds the definitions; later calls reuse the existing array.
			if ( def == null )
			{
				 // Empty parameter arrays belong to statements with no placeholders, such as the
				 // unfiltered IdiNivel lists.
				 Object[] prmH00582;
				 prmH00582 = new Object[] {
				 };
				 Object[] prmH00583;
				 prmH00583 = new Object[] {
				 };
				 Object[] prmH00584;
				 prmH00584 = new Object[] {
				 };
				 // Each ParDef gives a placeholder name, its type and its length. The NVarChar
				 // lengths 20, 30 and 50 match the widths of the description columns these
				 // placeholders are compared with, and the lengths getResults reads back.
				 Object[] prmH00585;
				 prmH00585 = new Object[] {
				 new ParDef("@l1203IDIDesc",GXType.NVarChar,20,0)
				 };
				 Object[] prmH00586;
				 prmH00586 = new Object[] {
				 new ParDef("@l1174InsDesc",GXType.NVarChar,30,0)
				 };
				 Object[] prmH00587;
				 prmH00587 = new Object[] {
				 new ParDef("@l1208IDIEDesc",GXType.NVarChar,50,0)
				 };
				 Object[] prmH00588;
				 prmH00588 = new Object[] {
				 new ParDef("@IDIDesc",GXType.NVarChar,20,0)
				 };
				 Object[] prmH00589;
				 prmH00589 = new Object[] {
				 new ParDef("@InsDesc",GXType.NVarChar,30,0)
				 };
				 Object[] prmH005810;
				 prmH005810 = new Object[] {
				 new ParDef("@IDIEDesc",GXType.NVarChar,50,0)
				 };
				 Object[] prmH005811;
				 prmH005811 = new Object[] {
				 };
				 Object[] prmH005812;
				 prmH005812 = new Object[] {
				 };
				 Object[] prmH005813;
				 prmH005813 = new Object[] {
				 };
				 Object[] prmH005814;
				 prmH005814 = new Object[] {
				 new ParDef("@IDIDesc",GXType.NVarChar,20,0)
				 };
				 Object[] prmH005815;
				 prmH005815 = new Object[] {
				 new ParDef("@InsDesc",GXType.NVarChar,30,0)
				 };
				 Object[] prmH005816;
				 prmH005816 = new Object[] {
				 new ParDef("@IDIEDesc",GXType.NVarChar,50,0)
				 };
				 // Two parameters, listed in the order their placeholders appear in H005817's
				 // WHERE clause: @AV11IDIEId first, then @AV5EduIDIId.
				 Object[] prmH005817;
				 prmH005817 = new Object[] {
				 new ParDef("@AV11IDIEId",GXType.Int16,2,0) ,
				 new ParDef("@AV5EduIDIId",GXType.Int16,2,0)
				 };
				 // InsId is bound as a 6-character NVarChar, not a number, in line with getResults
				 // reading InsId as a string.
				 Object[] prmH005818;
				 prmH005818 = new Object[] {
				 new ParDef("@AV13InsId",GXType.NVarChar,6,0)
				 };
				 Object[] prmH005819;
				 prmH005819 = new Object[] {
				 new ParDef("@AV5EduIDIId",GXType.Int16,2,0)
				 };
				 Object[] prmH005820;
				 prmH005820 = new Object[] {
				 new ParDef("@AV11IDIEId",GXType.Int16,2,0)
				 };
				 Object[] prmH005821;
				 prmH005821 = new Object[] {
				 new ParDef("@AV13InsId",GXType.NVarChar,6,0)
				 };
				 Object[] prmH005822;
				 prmH005822 = new Object[] {
				 };
				 Object[] prmH005823;
				 prmH005823 = new Object[] {
				 };
				 Object[] prmH005824;
				 prmH005824 = new Object[] {
				 };
				 Object[] prmH005825;
				 prmH005825 = new Object[] {
				 new ParDef("@IDIDesc",GXType.NVarChar,20,0)
				 };
				 Object[] prmH005826;
				 prmH005826 = new Object[] {
				 new ParDef("@InsDesc",GXType.NVarChar,30,0)
				 };
				 Object[] prmH005827;
				 prmH005827 = new Object[] {
				 new ParDef("@IDIEDesc",GXType.NVarChar,50,0)
				 };
				 // The array index is the cursor number: H00582 is 0 and H005827 is 25. Cursors 3
				 // to 5 return up to 5 distinct descriptions in sorted order whose upper-cased
				 // text is LIKE '%' plus the upper-cased parameter. With the value 'ano' the
				 // pattern is '%ANO', which matches descriptions ending in ANO. Cursors 6 to 8, 12
				 // to 14 and 23 to 25 map an exact description to its id. Cursors 15 and 16 filter
				 // by an id pair or by InsId, and 17 to 19 map an id to its description.
				 def= new CursorDef[] {
					 new CursorDef("H00582", "SELECT [IDINId], [IDINDesc] FROM [IdiNivel] WITH (NOLOCK) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00582, 0,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H00583", "SELECT [IDINId], [IDINDesc] FROM [IdiNivel] WITH (NOLOCK) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00583, 0,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H00584", "SELECT [IDINId], [IDINDesc] FROM [IdiNivel] WITH (NOLOCK) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00584, 0,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H00585", "SELECT DISTINCT TOP 5 [IDIDesc] FROM [Idioma] WITH (NOLOCK) WHERE UPPER([IDIDesc]) like '%' + UPPER(@l1203IDIDesc) ORDER BY [IDIDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00585, 0,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H00586", "SELECT DISTINCT TOP 5 [InsDesc] FROM [EduInsti] WITH (NOLOCK) WHERE UPPER([InsDesc]) like '%' + UPPER(@l1174InsDesc) ORDER BY [InsDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00586, 0,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H00587", "SELECT DISTINCT TOP 5 [IDIEDesc] FROM [IdiExame] WITH (NOLOCK) WHERE UPPER([IDIEDesc]) like '%' + UPPER(@l1208IDIEDesc) ORDER BY [IDIEDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00587, 0,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H00588", "SELECT [IDIDesc], [IDIId] FROM [Idioma] WITH (NOLOCK) WHERE [IDIDesc] = @IDIDesc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00588, 0,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H00589", "SELECT [InsDesc], [InsId] FROM [EduInsti] WITH (NOLOCK) WHERE [InsDesc] = @InsDesc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00589, 0,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H005810", "SELECT [IDIEDesc], [IDIEId] FROM [IdiExame] WITH (NOLOCK) WHERE [IDIEDesc] = @IDIEDesc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005810, 0,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H005811", "SELECT [IDINId], [IDINDesc] FROM [IdiNivel] WITH (NOLOCK) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005811, 0,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H005812", "SELECT [IDINId], [IDINDesc] FROM [IdiNivel] WITH (NOLOCK) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005812, 0,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H005813", "SELECT [IDINId], [IDINDesc] FROM [IdiNivel] WITH (NOLOCK) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005813, 0,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H005814", "SELECT [IDIDesc], [IDIId] FROM [Idioma] WITH (NOLOCK) WHERE [IDIDesc] = @IDIDesc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005814, 0,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H005815", "SELECT [InsDesc], [InsId] FROM [EduInsti] WITH (NOLOCK) WHERE [InsDesc] = @InsDesc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005815, 0,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H005816", "SELECT [IDIEDesc], [IDIEId] FROM [IdiExame] WITH (NOLOCK) WHERE [IDIEDesc] = @IDIEDesc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005816, 0,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H005817", "SELECT [IDIEId], [IDIId] FROM [IdiExame] WITH (NOLOCK) WHERE ([IDIEId] = @AV11IDIEId) AND ([IDIId] = @AV5EduIDIId) ORDER BY [IDIEId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005817, 1,GxCacheFrequency.OFF ,false,true )
					,new CursorDef("H005818", "SELECT [InsId], [InsDesc] FROM [EduInsti] WITH (NOLOCK) WHERE [InsId] = @AV13InsId ORDER BY [InsId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005818, 1,GxCacheFrequency.OFF ,false,true )
					,new CursorDef("H005819", "SELECT [IDIDesc], [IDIId] FROM [Idioma] WITH (NOLOCK) WHERE [IDIId] = @AV5EduIDIId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005819, 0,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H005820", "SELECT [IDIEDesc], [IDIEId] FROM [IdiExame] WITH (NOLOCK) WHERE [IDIEId] = @AV11IDIEId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005820, 0,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H005821", "SELECT [InsDesc], [InsId] FROM [EduInsti] WITH (NOLOCK) WHERE [InsId] = @AV13InsId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005821, 0,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H005822", "SELECT [IDINId], [IDINDesc] FROM [IdiNivel] WITH (NOLOCK) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005822, 0,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H005823", "SELECT [IDINId], [IDINDesc] FROM [IdiNivel] WITH (NOLOCK) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005823, 0,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H005824", "SELECT [IDINId], [IDINDesc] FROM [IdiNivel] WITH (NOLOCK) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005824, 0,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H005825", "SELECT [IDIDesc], [IDIId] FROM [Idioma] WITH (NOLOCK) WHERE [IDIDesc] = @IDIDesc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005825, 0,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H005826", "SELECT [InsDesc], [InsId] FROM [EduInsti] WITH (NOLOCK) WHERE [InsDesc] = @InsDesc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005826, 0,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H005827", "SELECT [IDIEDesc], [IDIEId] FROM [IdiExame] WITH (NOLOCK) WHERE [IDIEDesc] = @IDIEDesc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005827, 0,GxCacheFrequency.OFF ,true,false )
				 };
			}
		}

		/// <summary>
		/// cursor is the index into def. buf holds one single-element array per selected column in
		/// SELECT order, and each case writes the current row into element 0. The array types must
		/// match the reads: short[] for getShort and string[] for getString, or the cast throws
		/// InvalidCastException. A cursor number outside 0 to 25 writes nothing.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// For IdiNivel rows, IDINId goes into buf[0] as a short and IDINDesc into
					// buf[1] at length 10. Cursors 1, 2, 9, 10, 11, 20, 21 and 22 run the same
					// query and read it the same way.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						return;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						return;
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						return;
					// Suggestion cursors return a single column, so only buf[0] is written.
					// Lengths 20, 30 and 50 match the ParDef sizes of their parameters.
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 20);
						return;
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						return;
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 50);
						return;
					// Description-first lookup: column 1 is the text and column 2 the numeric id,
					// following H00588's SELECT list.
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 20);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
					// EduInsti ids are text, so InsId is read with getString at length 6 instead
					// of getShort.
					case 7 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((string[]) buf[1])[0] = rslt.getString(2, 6);
						return;
					case 8 :
						((string[]) buf[0])[0] = rslt.getString(1, 50);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
					case 9 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						return;
					case 10 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						return;
					case 11 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						return;
					case 12 :
						((string[]) buf[0])[0] = rslt.getString(1, 20);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
					case 13 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((string[]) buf[1])[0] = rslt.getString(2, 6);
						return;
					case 14 :
						((string[]) buf[0])[0] = rslt.getString(1, 50);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
					// Both IdiExame columns are numeric here: IDIEId goes into buf[0] and IDIId
					// into buf[1].
					case 15 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
					// The column order is the reverse of cursor 7. H005818 selects InsId before
					// InsDesc, so buf[0] gets the 6-character id and buf[1] the 30-character text.
					// Reordering the SELECT list without reordering these reads would swap the two
					// values.
					case 16 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						((string[]) buf[1])[0] = rslt.getString(2, 30);
						return;
					case 17 :
						((string[]) buf[0])[0] = rslt.getString(1, 20);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
					case 18 :
						((string[]) buf[0])[0] = rslt.getString(1, 50);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
					case 19 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((string[]) buf[1])[0] = rslt.getString(2, 6);
						return;
					case 20 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						return;
					case 21 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						return;
					case 22 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						return;
					case 23 :
						((string[]) buf[0])[0] = rslt.getString(1, 20);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
					case 24 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((string[]) buf[1])[0] = rslt.getString(2, 6);
						return;
					// This is the last case. A new cursor in def also needs a matching case here
					// and a new ForEachCursor in getCursors.
					case 25 :
						((string[]) buf[0])[0] = rslt.getString(1, 50);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
			}
		}

	}

}

/*
 * Supplies the SQL Server statements that copy one set of job-description records across seven
 * tables. For each table, a SELECT picks the rows that match a CarId, a source CoCaFecVig date, a
 * DCArId and a DCDepId. A paired INSERT then writes a row back, taking its CoCaFecVig as a
 * separate value. getCursors builds the cursors in fixed pairs over the static definitions that
 * cursorDefinitions creates once: each even index holds the read and the next odd index holds the
 * write. getResults unpacks the current row of a read cursor into the caller's buffer array, whose
 * slot order must match the SELECT column list. Callers refer to cursors by index, so the order of
 * def and of the getCursors array must stay in step.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Mime;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Web.Security;
namespace GeneXus.Programs
{
	/// <summary>
	/// Implements the data-store helper contract with no instance state; all cursor definitions
	/// live in the static def array.
	/// </summary>
	public class pcocargocopiavig__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a new array of fourteen cursor objects on each call, wrapping the shared
		/// definitions; index n of the result wraps def[n], so reordering either list changes which
		/// statement a caller's index runs.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before the array is built, because def is null until the first call and
			// indexing it would throw.
			cursorDefinitions();
			// Even indices 0 to 12 are ForEachCursor reads over DescCarg, CoCargo, DCActPri,
			// DCReqEdu, DCReqEsp, DCReqIdi and DCAtrVal in that order; each odd index is an
			// UpdateCursor holding the INSERT into the same table, e.g. 2 reads CoCargo and 3
			// inserts into it.
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
				,new ForEachCursor(def[4])
				,new UpdateCursor(def[5])
				,new ForEachCursor(def[6])
				,new UpdateCursor(def[7])
				,new ForEachCursor(def[8])
				,new UpdateCursor(def[9])
				,new ForEachCursor(def[10])
				,new UpdateCursor(def[11])
				,new ForEachCursor(def[12])
				,new UpdateCursor(def[13])
			};
		}

		/// <summary>
		/// Shared by every instance and filled once; later calls to cursorDefinitions reuse it
		/// instead of rebuilding the parameter lists and SQL text.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds the parameter lists and the fourteen CursorDef entries. Each ParDef gives a name
		/// matching an @ placeholder in the SQL, a GXType, a length and a scale, and Nullable=true
		/// marks the parameters that may be sent as NULL.
		/// </summary>
		private void cursorDefinitions( )
		{
			// The null check is the only guard, so the definitions are built on first use and then
			// kept.
			if ( def == null )
			{
				// Read filter, the same shape for all seven SELECTs: the three key shorts plus the
				// source date under the name AV8CoCaFecVigO, which the SQL compares with
				// CoCaFecVig.
				Object[] prmP006T2;
				 prmP006T2 = new Object[] {
				new ParDef("@CarId",GXType.Int16,4,0) ,
				new ParDef("@AV8CoCaFecVigO",GXType.Date,8,0) ,
				new ParDef("@DCArId",GXType.Int16,4,0) ,
				new ParDef("@DCDepId",GXType.Int16,4,0)
				};
				// DescCarg insert parameters in the INSERT's column order; the first four repeat
				// the key but take the date as @CoCaFecVig, a value separate from the read filter,
				// so rows read for one date can be written under another. DcObjetivo allows 2000
				// characters, and six fields are nullable, matching the six null flags getResults
				// reads for cursor 0.
				Object[] prmP006T3;
				 prmP006T3 = new Object[] {
				new ParDef("@CarId",GXType.Int16,4,0) ,
				new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
				new ParDef("@DCArId",GXType.Int16,4,0) ,
				new ParDef("@DCDepId",GXType.Int16,4,0) ,
				new ParDef("@DcObjetivo",GXType.NVarChar,2000,0) ,
				new ParDef("@DCNiId",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@CarId3",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@DCIncEnIn",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@DCIncAIn",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@DCIncEnExt",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@DCIncAExt",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@DCReqIdNot",GXType.NVarChar,500,0) ,
				new ParDef("@DCEdFNotas",GXType.NVarChar,500,0) ,
				new ParDef("@DCEdNFNota",GXType.NVarChar,500,0)
				};
				// Same four-value filter as prmP006T2, applied to CoCargo.
				Object[] prmP006T4;
				 prmP006T4 = new Object[] {
				new ParDef("@CarId",GXType.Int16,4,0) ,
				new ParDef("@AV8CoCaFecVigO",GXType.Date,8,0) ,
				new ParDef("@DCArId",GXType.Int16,4,0) ,
				new ParDef("@DCDepId",GXType.Int16,4,0)
				};
				// The CoCargo insert has no nullable parameters, and getResults case 2 reads no
				// null flags; CoCId is the one Int32 here, so it is read with getInt rather than
				// getShort.
				Object[] prmP006T5;
				 prmP006T5 = new Object[] {
				new ParDef("@CarId",GXType.Int16,4,0) ,
				new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
				new ParDef("@DCArId",GXType.Int16,4,0) ,
				new ParDef("@DCDepId",GXType.Int16,4,0) ,
				new ParDef("@CoCId",GXType.Int32,8,0) ,
				new ParDef("@CoCaPonder",GXType.Int16,3,0) ,
				new ParDef("@CoCaEId1",GXType.Int16,2,0) ,
				new ParDef("@CoCaOrden",GXType.Int16,3,0)
				};
				// Filter for the DCActPri read.
				Object[] prmP006T6;
				 prmP006T6 = new Object[] {
				new ParDef("@CarId",GXType.Int16,4,0) ,
				new ParDef("@AV8CoCaFecVigO",GXType.Date,8,0) ,
				new ParDef("@DCArId",GXType.Int16,4,0) ,
				new ParDef("@DCDepId",GXType.Int16,4,0)
				};
				// DCActPri insert; DCAPFrecue, DCAPPriori and DCAPIndica are nullable, matching
				// the three wasNull flags read in case 4.
				Object[] prmP006T7;
				 prmP006T7 = new Object[] {
				new ParDef("@CarId",GXType.Int16,4,0) ,
				new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
				new ParDef("@DCArId",GXType.Int16,4,0) ,
				new ParDef("@DCDepId",GXType.Int16,4,0) ,
				new ParDef("@DCAPId",GXType.Int16,4,0) ,
				new ParDef("@DCAPDesc",GXType.NVarChar,500,0) ,
				new ParDef("@DCAPFrecue",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@DCAPPriori",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@DCAPIndica",GXType.NVarChar,200,0){Nullable=true}
				};
				// Filter for the DCReqEdu read.
				Object[] prmP006T8;
				 prmP006T8 = new Object[] {
				new ParDef("@CarId",GXType.Int16,4,0) ,
				new ParDef("@AV8CoCaFecVigO",GXType.Date,8,0) ,
				new ParDef("@DCArId",GXType.Int16,4,0) ,
				new ParDef("@DCDepId",GXType.Int16,4,0)
				};
				// DCReqEdu insert; DCEdNiId and DCEdArId are Int32, so getResults reads them with
				// getInt, and DCEdRD and DCEdCompl hold one character each. The last four
				// parameters are nullable.
				Object[] prmP006T9;
				 prmP006T9 = new Object[] {
				new ParDef("@CarId",GXType.Int16,4,0) ,
				new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
				new ParDef("@DCArId",GXType.Int16,4,0) ,
				new ParDef("@DCDepId",GXType.Int16,4,0) ,
				new ParDef("@DCEduId",GXType.Int16,4,0) ,
				new ParDef("@DCEdNiId",GXType.Int32,6,0) ,
				new ParDef("@DCEdRD",GXType.NVarChar,1,0) ,
				new ParDef("@DCEdCompl",GXType.NVarChar,1,0) ,
				new ParDef("@DCCarrId",GXType.NVarChar,6,0){Nullable=true} ,
				new ParDef("@DCEdCarrDe",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@DCEdObserv",GXType.NVarChar,200,0){Nullable=true} ,
				new ParDef("@DCEdArId",GXType.Int32,6,0){Nullable=true}
				};
				// Filter for the DCReqEsp read.
				Object[] prmP006T10;
				 prmP006T10 = new Object[] {
				new ParDef("@CarId",GXType.Int16,4,0) ,
				new ParDef("@AV8CoCaFecVigO",GXType.Date,8,0) ,
				new ParDef("@DCArId",GXType.Int16,4,0) ,
				new ParDef("@DCDepId",GXType.Int16,4,0)
				};
				// DCReqEsp insert: the key, DCReqEspId and a 500-character description, none of
				// them nullable.
				Object[] prmP006T11;
				 prmP006T11 = new Object[] {
				new ParDef("@CarId",GXType.Int16,4,0) ,
				new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
				new ParDef("@DCArId",GXType.Int16,4,0) ,
				new ParDef("@DCDepId",GXType.Int16,4,0) ,
				new ParDef("@DCReqEspId",GXType.Int16,4,0) ,
				new ParDef("@DCReqDesc",GXType.NVarChar,500,0)
				};
				// Filter for the DCReqIdi read.
				Object[] prmP006T12;
				 prmP006T12 = new Object[] {
				new ParDef("@CarId",GXType.Int16,4,0) ,
				new ParDef("@AV8CoCaFecVigO",GXType.Date,8,0) ,
				new ParDef("@DCArId",GXType.Int16,4,0) ,
				new ParDef("@DCDepId",GXType.Int16,4,0)
				};
				// DCReqIdi insert; the DCEdIdi short fields have length 2, and only DCEdIdiExa and
				// DCEdIdiObs are nullable.
				Object[] prmP006T13;
				 prmP006T13 = new Object[] {
				new ParDef("@CarId",GXType.Int16,4,0) ,
				new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
				new ParDef("@DCArId",GXType.Int16,4,0) ,
				new ParDef("@DCDepId",GXType.Int16,4,0) ,
				new ParDef("@DCReqIdiId",GXType.Int16,4,0) ,
				new ParDef("@DCEdIdiRD",GXType.NVarChar,1,0) ,
				new ParDef("@DCEduIdiID",GXType.Int16,2,0) ,
				new ParDef("@DCEdIdiLee",GXType.Int16,2,0) ,
				new ParDef("@DCEdIdiHab",GXType.Int16,2,0) ,
				new ParDef("@DCEdIdiEsc",GXType.Int16,2,0) ,
				new ParDef("@DCEdIdiExa",GXType.Int16,2,0){Nullable=true} ,
				new ParDef("@DCEdIdiObs",GXType.NVarChar,500,0){Nullable=true}
				};
				// Filter for the DCAtrVal read.
				Object[] prmP006T14;
				 prmP006T14 = new Object[] {
				new ParDef("@CarId",GXType.Int16,4,0) ,
				new ParDef("@AV8CoCaFecVigO",GXType.Date,8,0) ,
				new ParDef("@DCArId",GXType.Int16,4,0) ,
				new ParDef("@DCDepId",GXType.Int16,4,0)
				};
				// DCAtrVal insert with three nullable value columns of different types: text up to
				// 200 characters, a date, and a decimal with precision 18 and scale 5.
				Object[] prmP006T15;
				 prmP006T15 = new Object[] {
				new ParDef("@CarId",GXType.Int16,4,0) ,
				new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
				new ParDef("@DCArId",GXType.Int16,4,0) ,
				new ParDef("@DCDepId",GXType.Int16,4,0) ,
				new ParDef("@FunAId",GXType.Int16,4,0) ,
				new ParDef("@DCAValor",GXType.NVarChar,200,0){Nullable=true} ,
				new ParDef("@DCAValF",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@DCAValN",GXType.Decimal,18,5){Nullable=true}
				};
				// Each SELECT uses the SQL Server NOLOCK hint, so it reads without taking shared
				// locks and may see uncommitted rows. Each SELECT lists the key columns first and
				// then the other columns in the reverse of the INSERT order. For example, DescCarg
				// returns DCEdNFNota as column 5 and DcObjetivo as column 14, and getResults
				// relies on that order. P006T2 passes 1 where the other SELECTs pass 100, and true
				// as its last argument where they pass false.
				def= new CursorDef[] {
					new CursorDef("P006T2", "SELECT [CarId], [DCArId], [DCDepId], [CoCaFecVig], [DCEdNFNota], [DCEdFNotas], [DCReqIdNot], [DCIncAExt], [DCIncEnExt], [DCIncAIn], [DCIncEnIn], [CarId3], [DCNiId], [DcObjetivo] FROM [DescCarg] WITH (NOLOCK) WHERE [CarId] = @CarId and [CoCaFecVig] = @AV8CoCaFecVigO and [DCArId] = @DCArId and [DCDepId] = @DCDepId ORDER BY [CarId], [CoCaFecVig], [DCArId], [DCDepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006T2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P006T3", "INSERT INTO [DescCarg]([CarId], [CoCaFecVig], [DCArId], [DCDepId], [DcObjetivo], [DCNiId], [CarId3], [DCIncEnIn], [DCIncAIn], [DCIncEnExt], [DCIncAExt], [DCReqIdNot], [DCEdFNotas], [DCEdNFNota]) VALUES(@CarId, @CoCaFecVig, @DCArId, @DCDepId, @DcObjetivo, @DCNiId, @CarId3, @DCIncEnIn, @DCIncAIn, @DCIncEnExt, @DCIncAExt, @DCReqIdNot, @DCEdFNotas, @DCEdNFNota)", GxErrorMask.GX_NOMASK, prmP006T3)
					,new CursorDef("P006T4", "SELECT [CarId], [DCArId], [DCDepId], [CoCaFecVig], [CoCaOrden], [CoCaEId1], [CoCaPonder], [CoCId] FROM [CoCargo] WITH (NOLOCK) WHERE [CarId] = @CarId and [CoCaFecVig] = @AV8CoCaFecVigO and [DCArId] = @DCArId and [DCDepId] = @DCDepId ORDER BY [CarId], [CoCaFecVig], [DCArId], [DCDepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006T4,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P006T5", "INSERT INTO [CoCargo]([CarId], [CoCaFecVig], [DCArId], [DCDepId], [CoCId], [CoCaPonder], [CoCaEId1], [CoCaOrden]) VALUES(@CarId, @CoCaFecVig, @DCArId, @DCDepId, @CoCId, @CoCaPonder, @CoCaEId1, @CoCaOrden)", GxErrorMask.GX_NOMASK, prmP006T5)
					,new CursorDef("P006T6", "SELECT [CarId], [DCArId], [DCDepId], [CoCaFecVig], [DCAPIndica], [DCAPPriori], [DCAPFrecue], [DCAPDesc], [DCAPId] FROM [DCActPri] WITH (NOLOCK) WHERE [CarId] = @CarId and [CoCaFecVig] = @AV8CoCaFecVigO and [DCArId] = @DCArId and [DCDepId] = @DCDepId ORDER BY [CarId], [CoCaFecVig], [DCArId], [DCDepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006T6,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P006T7", "INSERT INTO [DCActPri]([CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCAPId], [DCAPDesc], [DCAPFrecue], [DCAPPriori], [DCAPIndica]) VALUES(@CarId, @CoCaFecVig, @DCArId, @DCDepId, @DCAPId, @DCAPDesc, @DCAPFrecue, @DCAPPriori, @DCAPIndica)", GxErrorMask.GX_NOMASK, prmP006T7)
					,new CursorDef("P006T8", "SELECT [CarId], [DCArId], [DCDepId], [CoCaFecVig], [DCEdArId], [DCEdObserv], [DCEdCarrDe], [DCCarrId], [DCEdCompl], [DCEdRD], [DCEdNiId], [DCEduId] FROM [DCReqEdu] WITH (NOLOCK) WHERE [CarId] = @CarId and [CoCaFecVig] = @AV8CoCaFecVigO and [DCArId] = @DCArId and [DCDepId] = @DCDepId ORDER BY [CarId], [CoCaFecVig], [DCArId], [DCDepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006T8,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P006T9", "INSERT INTO [DCReqEdu]([CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCEduId], [DCEdNiId], [DCEdRD], [DCEdCompl], [DCCarrId], [DCEdCarrDe], [DCEdObserv], [DCEdArId]) VALUES(@CarId, @CoCaFecVig, @DCArId, @DCDepId, @DCEduId, @DCEdNiId, @DCEdRD, @DCEdCompl, @DCCarrId, @DCEdCarrDe, @DCEdObserv, @DCEdArId)", GxErrorMask.GX_NOMASK, prmP006T9)
					,new CursorDef("P006T10", "SELECT [CarId], [DCArId], [DCDepId], [CoCaFecVig], [DCReqDesc], [DCReqEspId] FROM [DCReqEsp] WITH (NOLOCK) WHERE [CarId] = @CarId and [CoCaFecVig] = @AV8CoCaFecVigO and [DCArId] = @DCArId and [DCDepId] = @DCDepId ORDER BY [CarId], [CoCaFecVig], [DCArId], [DCDepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006T10,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P006T11", "INSERT INTO [DCReqEsp]([CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCReqEspId], [DCReqDesc]) VALUES(@CarId, @CoCaFecVig, @DCArId, @DCDepId, @DCReqEspId, @DCReqDesc)", GxErrorMask.GX_NOMASK, prmP006T11)
					,new CursorDef("P006T12", "SELECT [CarId], [DCArId], [DCDepId], [CoCaFecVig], [DCEdIdiObs], [DCEdIdiExa], [DCEdIdiEsc], [DCEdIdiHab], [DCEdIdiLee], [DCEduIdiID], [DCEdIdiRD], [DCReqIdiId] FROM [DCReqIdi] WITH (NOLOCK) WHERE [CarId] = @CarId and [CoCaFecVig] = @AV8CoCaFecVigO and [DCArId] = @DCArId and [DCDepId] = @DCDepId ORDER BY [CarId], [CoCaFecVig], [DCArId], [DCDepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006T12,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P006T13", "INSERT INTO [DCReqIdi]([CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCReqIdiId], [DCEdIdiRD], [DCEduIdiID], [DCEdIdiLee], [DCEdIdiHab], [DCEdIdiEsc], [DCEdIdiExa], [DCEdIdiObs]) VALUES(@CarId, @CoCaFecVig, @DCArId, @DCDepId, @DCReqIdiId, @DCEdIdiRD, @DCEduIdiID, @DCEdIdiLee, @DCEdIdiHab, @DCEdIdiEsc, @DCEdIdiExa, @DCEdIdiObs)", GxErrorMask.GX_NOMASK, prmP006T13)
					,new CursorDef("P006T14", "SELECT [CarId], [DCArId], [DCDepId], [CoCaFecVig], [DCAValN], [DCAValF], [DCAValor], [FunAId] FROM [DCAtrVal] WITH (NOLOCK) WHERE [CarId] = @CarId and [CoCaFecVig] = @AV8CoCaFecVigO and [DCArId] = @DCArId and [DCDepId] = @DCDepId ORDER BY [CarId], [CoCaFecVig], [DCArId], [DCDepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006T14,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P006T15", "INSERT INTO [DCAtrVal]([CarId], [CoCaFecVig], [DCArId], [DCDepId], [FunAId], [DCAValor], [DCAValF], [DCAValN]) VALUES(@CarId, @CoCaFecVig, @DCArId, @DCDepId, @FunAId, @DCAValor, @DCAValF, @DCAValN)", GxErrorMask.GX_NOMASK, prmP006T15)
				};
			}
		}

		/// <summary>
		/// Copies the current row of read cursor number cursor into buf, one value per slot; each
		/// slot is a one-element typed array the caller supplies, and the cast throws if the caller
		/// supplied a different array type.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Only the even, SELECT cursor indices have a case; an odd index, or one outside 0 to
			// 12, matches nothing and leaves buf untouched.
			switch ( cursor )
			{
						// DescCarg row. Columns are read 1-based while buf is 0-based, and each
						// nullable column adds a flag slot right after its value, so the two drift
						// apart. For example, column 8 (DCIncAExt) goes to buf[7] with its null
						// flag in buf[8], and column 14 (DcObjetivo) ends up in buf[19]. The
						// string lengths passed match the sizes declared in the insert parameters.
						case 0 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((short[]) buf[2])[0] = rslt.getShort(3);
							((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
							((String[]) buf[4])[0] = rslt.getString(5, 500);
							((String[]) buf[5])[0] = rslt.getString(6, 500);
							((String[]) buf[6])[0] = rslt.getString(7, 500);
							((String[]) buf[7])[0] = rslt.getString(8, 500);
							((bool[]) buf[8])[0] = rslt.wasNull(8);
							((String[]) buf[9])[0] = rslt.getString(9, 500);
							((bool[]) buf[10])[0] = rslt.wasNull(9);
							((String[]) buf[11])[0] = rslt.getString(10, 500);
							((bool[]) buf[12])[0] = rslt.wasNull(10);
							((String[]) buf[13])[0] = rslt.getString(11, 500);
							((bool[]) buf[14])[0] = rslt.wasNull(11);
							((short[]) buf[15])[0] = rslt.getShort(12);
							((bool[]) buf[16])[0] = rslt.wasNull(12);
							((short[]) buf[17])[0] = rslt.getShort(13);
							((bool[]) buf[18])[0] = rslt.wasNull(13);
							((String[]) buf[19])[0] = rslt.getString(14, 2000);
							// The buffer has 20 slots here: 14 values and 6 null flags.
							break;
						// CoCargo row: there are no null flags, so buf[i] holds column i+1; the
						// last column, CoCId, is read as an int.
						case 2 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((short[]) buf[2])[0] = rslt.getShort(3);
							((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
							((short[]) buf[4])[0] = rslt.getShort(5);
							((short[]) buf[5])[0] = rslt.getShort(6);
							((short[]) buf[6])[0] = rslt.getShort(7);
							((int[]) buf[7])[0] = rslt.getInt(8);
							// Eight slots, one per column.
							break;
						// DCActPri row: DCAPIndica, DCAPPriori and DCAPFrecue each get a value
						// slot and a null flag, so DCAPId, column 9, lands in buf[11].
						case 4 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((short[]) buf[2])[0] = rslt.getShort(3);
							((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
							((String[]) buf[4])[0] = rslt.getString(5, 200);
							((bool[]) buf[5])[0] = rslt.wasNull(5);
							((String[]) buf[6])[0] = rslt.getString(6, 20);
							((bool[]) buf[7])[0] = rslt.wasNull(6);
							((String[]) buf[8])[0] = rslt.getString(7, 20);
							((bool[]) buf[9])[0] = rslt.wasNull(7);
							((String[]) buf[10])[0] = rslt.getString(8, 500);
							((short[]) buf[11])[0] = rslt.getShort(9);
							// Twelve slots: nine values and three null flags.
							break;
						// DCReqEdu row: the four nullable columns come first after the key, each
						// followed by its flag. Then DCEdCompl, DCEdRD, DCEdNiId (read as an int)
						// and DCEduId fill buf[12] to buf[15].
						case 6 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((short[]) buf[2])[0] = rslt.getShort(3);
							((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
							((int[]) buf[4])[0] = rslt.getInt(5);
							((bool[]) buf[5])[0] = rslt.wasNull(5);
							((String[]) buf[6])[0] = rslt.getString(6, 200);
							((bool[]) buf[7])[0] = rslt.wasNull(6);
							((String[]) buf[8])[0] = rslt.getString(7, 60);
							((bool[]) buf[9])[0] = rslt.wasNull(7);
							((String[]) buf[10])[0] = rslt.getString(8, 6);
							((bool[]) buf[11])[0] = rslt.wasNull(8);
							((String[]) buf[12])[0] = rslt.getString(9, 1);
							((String[]) buf[13])[0] = rslt.getString(10, 1);
							((int[]) buf[14])[0] = rslt.getInt(11);
							((short[]) buf[15])[0] = rslt.getShort(12);
							// Sixteen slots: twelve values and four null flags.
							break;
						// DCReqEsp row: there are no nullable columns, so buf[4] is the
						// 500-character DCReqDesc and buf[5] is DCReqEspId.
						case 8 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((short[]) buf[2])[0] = rslt.getShort(3);
							((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
							((String[]) buf[4])[0] = rslt.getString(5, 500);
							((short[]) buf[5])[0] = rslt.getShort(6);
							// Six slots, one per column.
							break;
						// DCReqIdi row: DCEdIdiObs and DCEdIdiExa carry null flags in buf[5] and
						// buf[7]. The remaining shorts and the one-character DCEdIdiRD follow
						// without flags, ending with DCReqIdiId in buf[13].
						case 10 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((short[]) buf[2])[0] = rslt.getShort(3);
							((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
							((String[]) buf[4])[0] = rslt.getString(5, 500);
							((bool[]) buf[5])[0] = rslt.wasNull(5);
							((short[]) buf[6])[0] = rslt.getShort(6);
							((bool[]) buf[7])[0] = rslt.wasNull(6);
							((short[]) buf[8])[0] = rslt.getShort(7);
							((short[]) buf[9])[0] = rslt.getShort(8);
							((short[]) buf[10])[0] = rslt.getShort(9);
							((short[]) buf[11])[0] = rslt.getShort(10);
							((String[]) buf[12])[0] = rslt.getString(11, 1);
							((short[]) buf[13])[0] = rslt.getShort(12);
							// Fourteen slots: twelve values and two null flags.
							break;
						// DCAtrVal row: the decimal, date and text values each may be NULL and
						// each is followed by its flag, so FunAId, column 8, ends in buf[10].
						case 12 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((short[]) buf[2])[0] = rslt.getShort(3);
							((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
							((decimal[]) buf[4])[0] = rslt.getDecimal(5);
							((bool[]) buf[5])[0] = rslt.wasNull(5);
							((DateTime[]) buf[6])[0] = rslt.getGXDate(6);
							((bool[]) buf[7])[0] = rslt.wasNull(6);
							((String[]) buf[8])[0] = rslt.getString(7, 200);
							((bool[]) buf[9])[0] = rslt.wasNull(7);
							((short[]) buf[10])[0] = rslt.getShort(8);
							// Eleven slots: eight values and three null flags.
							break;
			}
		}

	}

}

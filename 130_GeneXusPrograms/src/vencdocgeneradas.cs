/*
 * Prepares the state and database access for a web page that lists documents with expiry dates,
 * both per employee and across all employees. initialize resets every page field to an empty
 * value, creates the one-row buffers for seven cursors and hands them to a DataStoreProvider
 * backed by vencdoc__default, then disables eight edit controls. vencdoc__default keeps the seven
 * cursor definitions in a static table built once. Cursors 2, 4 and 5 get their SQL at run time
 * from optional filters on document type, expiry range and control flag, always limited to types
 * whose TDocVto is 'S'. getResults copies each fetched column into the buffer slot that initialize
 * registered for the same cursor, so the two lists must stay in step.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using System;
using System.Web;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class vencdoc : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Gives every field its empty value before the page runs. Strings become "", dates become
		/// DateTime.MinValue and result buffers become one-slot arrays. Because AV14DocVtoDesde and
		/// AV15DocVtoHasta start at MinValue, the query builders below add no date condition until
		/// one of them is set.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV39ServidorContrasenia = "";
			AV51Respuesta = "";
			A118FunActEgr = "";
			A1156TDocVto = "";
			A1150DocVto = DateTime.MinValue;
			AV14DocVtoDesde = DateTime.MinValue;
			AV15DocVtoHasta = DateTime.MinValue;
			A1378DocControl = "";
			AV31SDTVencDocFiltros = new SdtSDTVencDocFiltros(context);
			AV55Adm = "";
			AV56Fun = "";
			A84FunApeNom = "";
			A535FunEmail = "";
			A1154TDocDes = "";
			A1148DocNro = "";
			A1149DocCat = "";
			A151FunFecBaja = DateTime.MinValue;
			A130TraDesc = "";
			AV45AgregaRegistro = false;
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			forbiddenHiddens = new GXProperties();
			AV41ServidorSMTP = "";
			AV25NombreAdminis = "";
			AV24CorreoAdminis = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			GridvencdocContainer = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV18FunApeNom = "";
			AV48DocVto = DateTime.MinValue;
			AV52TDocDes = "";
			AV47DocNro = "";
			AV46DocCat = "";
			AV19FunEmail = "";
			AV53TraDesc = "";
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			scmdbuf = "";
			// Each H004Xn array holds a single element that the cursor overwrites on every fetched
			// row. Each matching nNNN bool array holds the wasNull flag of the column named after
			// it.
			H004X2_A1153TDocId = new short[1] ;
			H004X2_A1154TDocDes = new string[] {""} ;
			H004X2_A1156TDocVto = new string[] {""} ;
			hsh = "";
			AV30SdtGlobal = new SdtsdtGlobal(context);
			AV8httpRequest = new GxHttpRequest( context);
			AV11webSession = context.GetSession();
			AV22serverDate = DateTime.MinValue;
			GXEncryptionTmp = "";
			H004X3_A81FunId = new int[1] ;
			H004X3_A118FunActEgr = new string[] {""} ;
			H004X3_n118FunActEgr = new bool[] {false} ;
			H004X4_AV13cant = new short[1] ;
			H004X5_A118FunActEgr = new string[] {""} ;
			H004X5_n118FunActEgr = new bool[] {false} ;
			H004X5_A81FunId = new int[1] ;
			H004X5_A535FunEmail = new string[] {""} ;
			H004X5_n535FunEmail = new bool[] {false} ;
			H004X5_A84FunApeNom = new string[] {""} ;
			H004X6_A1147DocId = new short[1] ;
			H004X6_A81FunId = new int[1] ;
			H004X6_A1156TDocVto = new string[] {""} ;
			H004X6_A1378DocControl = new string[] {""} ;
			H004X6_A1150DocVto = new DateTime[] {DateTime.MinValue} ;
			H004X6_n1150DocVto = new bool[] {false} ;
			H004X6_A1153TDocId = new short[1] ;
			H004X6_A1154TDocDes = new string[] {""} ;
			H004X6_A1148DocNro = new string[] {""} ;
			H004X6_A1149DocCat = new string[] {""} ;
			H004X6_n1149DocCat = new bool[] {false} ;
			// AV54docControla starts as "S", unlike the other strings here, which start empty.
			AV54docControla = "S";
			GridvencdocRow = new GXWebRow();
			H004X7_A1147DocId = new short[1] ;
			H004X7_A1156TDocVto = new string[] {""} ;
			H004X7_A1378DocControl = new string[] {""} ;
			H004X7_A1150DocVto = new DateTime[] {DateTime.MinValue} ;
			H004X7_n1150DocVto = new bool[] {false} ;
			H004X7_A1153TDocId = new short[1] ;
			H004X7_A84FunApeNom = new string[] {""} ;
			H004X7_A535FunEmail = new string[] {""} ;
			H004X7_n535FunEmail = new bool[] {false} ;
			H004X7_A81FunId = new int[1] ;
			H004X7_A1154TDocDes = new string[] {""} ;
			H004X7_A1148DocNro = new string[] {""} ;
			H004X7_A1149DocCat = new string[] {""} ;
			H004X7_n1149DocCat = new bool[] {false} ;
			AV44window = new GXWindow();
			AV9mal = "";
			GXt_char2 = "";
			GXt_char1 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			GXt_char7 = "";
			GXt_char8 = "";
			GXt_char10 = "";
			GXt_char11 = "";
			GXt_char13 = "";
			GXt_char14 = "";
			Gx_msg = "";
			H004X8_A82FunAL = new short[1] ;
			H004X8_A129TraId = new short[1] ;
			H004X8_n129TraId = new bool[] {false} ;
			H004X8_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
			H004X8_n151FunFecBaja = new bool[] {false} ;
			H004X8_A81FunId = new int[1] ;
			H004X8_A130TraDesc = new string[] {""} ;
			H004X8_n130TraDesc = new bool[] {false} ;
			TempTags = "";
			ClassString = "";
			StyleString = "";
			lblTextblock7_Jsonclick = "";
			subGridvencdoc_Linesclass = "";
			GridvencdocColumn = new GXWebColumn();
			lblTbcantregistros_Jsonclick = "";
			bttBtnalertas_Jsonclick = "";
			bttBtnexportar_Jsonclick = "";
			bttBtnpref_Jsonclick = "";
			bttBtnenvant_Jsonclick = "";
			bttButton4_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			lblTextblock13_Jsonclick = "";
			lblTextblock12_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			ROClassString = "";
			// Position in this outer array is the cursor number: position 0 holds H004X2's buffers
			// and position 6 holds H004X8's. Inside each array the order must match the buf
			// indexes that vencdoc__default.getResults writes for that cursor, so adding a column
			// means changing both places.
			pr_default = new DataStoreProvider(context, new vencdoc__default(),
				new Object[][] {
					new Object[] {
					H004X2_A1153TDocId, H004X2_A1154TDocDes, H004X2_A1156TDocVto
					}
					, new Object[] {
					H004X3_A81FunId, H004X3_A118FunActEgr, H004X3_n118FunActEgr
					}
					, new Object[] {
					H004X4_AV13cant
					}
					, new Object[] {
					H004X5_A118FunActEgr, H004X5_n118FunActEgr, H004X5_A81FunId, H004X5_A535FunEmail, H004X5_n535FunEmail, H004X5_A84FunApeNom
					}
					, new Object[] {
					H004X6_A1147DocId, H004X6_A81FunId, H004X6_A1156TDocVto, H004X6_A1378DocControl, H004X6_A1150DocVto, H004X6_n1150DocVto, H004X6_A1153TDocId, H004X6_A1154TDocDes, H004X6_A1148DocNro, H004X6_A1149DocCat,
					H004X6_n1149DocCat
					}
					, new Object[] {
					H004X7_A1147DocId, H004X7_A1156TDocVto, H004X7_A1378DocControl, H004X7_A1150DocVto, H004X7_n1150DocVto, H004X7_A1153TDocId, H004X7_A84FunApeNom, H004X7_A535FunEmail, H004X7_n535FunEmail, H004X7_A81FunId,
					H004X7_A1154TDocDes, H004X7_A1148DocNro, H004X7_A1149DocCat, H004X7_n1149DocCat
					}
					, new Object[] {
					H004X8_A82FunAL, H004X8_A129TraId, H004X8_n129TraId, H004X8_A151FunFecBaja, H004X8_n151FunFecBaja, H004X8_A81FunId, H004X8_A130TraDesc, H004X8_n130TraDesc
					}
				}
			);
			// Clears the error code, then sets the enabled flag of these edit controls to 0 so
			// they render read-only.
			context.Gx_err = 0;
			edtavFunapenom_Enabled = 0;
			edtavDocvto_Enabled = 0;
			edtavTdocdes_Enabled = 0;
			edtavDocnro_Enabled = 0;
			edtavDoccat_Enabled = 0;
			edtavFunemail_Enabled = 0;
			edtavTradesc_Enabled = 0;
			edtavCant_Enabled = 0;
		}
	}

	/// <summary>
	/// Defines the page's seven SQL Server queries and maps their columns to the page's buffers;
	/// every table is read WITH (NOLOCK).
	/// </summary>
	public class vencdoc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the static definitions if needed and wraps each one in a ForEachCursor. The array
		/// index, 0 to 6, is the cursor number that getDynamicStatement and getResults switch on.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				, new ForEachCursor(def[1])
				, new ForEachCursor(def[2])
				, new ForEachCursor(def[3])
				, new ForEachCursor(def[4])
				, new ForEachCursor(def[5])
				, new ForEachCursor(def[6])
			};
		}

		/// <summary>
		/// Shared by all instances and null until cursorDefinitions first fills it.
		/// </summary>
		private static GeneXus.Data.NTier.CursorDef[] def;
		/// <summary>
		/// Builds the COUNT(*) query of cursor 2 for one employee's documents. Returns the SQL text
		/// and a four-slot array parallel to prmH004X4 (FunId, TDocId, from date, to date), in
		/// which a 1 marks a parameter whose condition was left out of the text.
		/// </summary>
		protected Object[] conditional_H004X4( IGxContext context ,
															 short AV23TDocId ,
															 DateTime AV14DocVtoDesde ,
															 DateTime AV15DocVtoHasta ,
															 short AV12AlertarA ,
															 short A1153TDocId ,
															 DateTime A1150DocVto ,
															 string A1378DocControl ,
															 int A81FunId )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int1;
			GXv_int1 = new short [4] ;
			scmdbuf = "SELECT COUNT(*) FROM ([Document] T1 WITH (NOLOCK) INNER JOIN [TipDocum] T2 WITH (NOLOCK) ON T2.[TDocId] = T1.[TDocId])";
			// The FunId match and the TDocVto = 'S' type are always required, so slot 0 is never
			// marked.
			AddWhere(sWhereString, "(T1.[FunId] = @FunId)");
			AddWhere(sWhereString, "(T2.[TDocVto] = 'S')");
			// A zero document type means any type. Example: TDocId 0, from date set and to date at
			// MinValue give the FunId, TDocVto 'S' and DocVto >= from conditions, with slots
			// [0,1,0,1].
			if ( ! (0==AV23TDocId) )
			{
				AddWhere(sWhereString, "(T1.[TDocId] = @AV23TDocId)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			if ( ! (DateTime.MinValue==AV14DocVtoDesde) )
			{
				AddWhere(sWhereString, "(T1.[DocVto] >= @AV14DocVtoDesde)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ! (DateTime.MinValue==AV15DocVtoHasta) )
			{
				AddWhere(sWhereString, "(T1.[DocVto] <= @AV15DocVtoHasta)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// AlertarA 1 keeps only DocControl 'S' and 3 keeps only 'N'; any other value, such as
			// 2, adds no condition. These clauses use literals, so they take no parameter slot.
			if ( AV12AlertarA == 1 )
			{
				AddWhere(sWhereString, "(T1.[DocControl] = 'S')");
			}
			if ( AV12AlertarA == 3 )
			{
				AddWhere(sWhereString, "(T1.[DocControl] = 'N')");
			}
			scmdbuf = scmdbuf + sWhereString;
			return new Object[] {scmdbuf,GXv_int1} ;
		}

		/// <summary>
		/// Builds cursor 4 with the same conditions as conditional_H004X4 but returns the rows
		/// themselves, so a count and a listing given the same arguments cover the same documents.
		/// </summary>
		protected Object[] conditional_H004X6( IGxContext context ,
															 short AV23TDocId ,
															 DateTime AV14DocVtoDesde ,
															 DateTime AV15DocVtoHasta ,
															 short AV12AlertarA ,
															 short A1153TDocId ,
															 DateTime A1150DocVto ,
															 string A1378DocControl ,
															 int A81FunId ,
															 string A1156TDocVto )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int2;
			GXv_int2 = new short [4] ;
			scmdbuf = "SELECT T1.[DocId], T1.[FunId], T2.[TDocVto], T1.[DocControl], T1.[DocVto], T1.[TDocId], T2.[TDocDes], T1.[DocNro], T1.[DocCat] FROM ([Document] T1 WITH (NOLOCK) INNER JOIN [TipDocum] T2 WITH (NOLOCK) ON T2.[TDocId] = T1.[TDocId])";
			AddWhere(sWhereString, "(T1.[FunId] = @FunId)");
			AddWhere(sWhereString, "(T2.[TDocVto] = 'S')");
			if ( ! (0==AV23TDocId) )
			{
				AddWhere(sWhereString, "(T1.[TDocId] = @AV23TDocId)");
			}
			else
			{
				GXv_int2[1] = 1;
			}
			if ( ! (DateTime.MinValue==AV14DocVtoDesde) )
			{
				AddWhere(sWhereString, "(T1.[DocVto] >= @AV14DocVtoDesde)");
			}
			else
			{
				GXv_int2[2] = 1;
			}
			if ( ! (DateTime.MinValue==AV15DocVtoHasta) )
			{
				AddWhere(sWhereString, "(T1.[DocVto] <= @AV15DocVtoHasta)");
			}
			else
			{
				GXv_int2[3] = 1;
			}
			if ( AV12AlertarA == 1 )
			{
				AddWhere(sWhereString, "(T1.[DocControl] = 'S')");
			}
			if ( AV12AlertarA == 3 )
			{
				AddWhere(sWhereString, "(T1.[DocControl] = 'N')");
			}
			scmdbuf = scmdbuf + sWhereString;
			// Rows come back with the earliest expiry first.
			scmdbuf = scmdbuf + " ORDER BY T1.[DocVto]";
			return new Object[] {scmdbuf,GXv_int2} ;
		}

		/// <summary>
		/// Builds cursor 5, which covers all employees: it has no FunId condition and joins
		/// Funciona to get each holder's name and email. Its slot array therefore has three
		/// entries, parallel to prmH004X7, with slot 0 for TDocId.
		/// </summary>
		protected Object[] conditional_H004X7( IGxContext context ,
															 short AV23TDocId ,
															 DateTime AV14DocVtoDesde ,
															 DateTime AV15DocVtoHasta ,
															 short AV12AlertarA ,
															 short A1153TDocId ,
															 DateTime A1150DocVto ,
															 string A1378DocControl ,
															 string A1156TDocVto )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int3;
			GXv_int3 = new short [3] ;
			scmdbuf = "SELECT T1.[DocId], T2.[TDocVto], T1.[DocControl], T1.[DocVto], T1.[TDocId], T3.[FunApeNom], T3.[FunEmail], T1.[FunId], T2.[TDocDes], T1.[DocNro], T1.[DocCat] FROM (([Document] T1 WITH (NOLOCK) INNER JOIN [TipDocum] T2 WITH (NOLOCK) ON T2.[TDocId] = T1.[TDocId]) INNER JOIN [Funciona] T3 WITH (NOLOCK) ON T3.[FunId] = T1.[FunId])";
			AddWhere(sWhereString, "(T2.[TDocVto] = 'S')");
			if ( ! (0==AV23TDocId) )
			{
				AddWhere(sWhereString, "(T1.[TDocId] = @AV23TDocId)");
			}
			else
			{
				GXv_int3[0] = 1;
			}
			if ( ! (DateTime.MinValue==AV14DocVtoDesde) )
			{
				AddWhere(sWhereString, "(T1.[DocVto] >= @AV14DocVtoDesde)");
			}
			else
			{
				GXv_int3[1] = 1;
			}
			if ( ! (DateTime.MinValue==AV15DocVtoHasta) )
			{
				AddWhere(sWhereString, "(T1.[DocVto] <= @AV15DocVtoHasta)");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			if ( AV12AlertarA == 1 )
			{
				AddWhere(sWhereString, "(T1.[DocControl] = 'S')");
			}
			if ( AV12AlertarA == 3 )
			{
				AddWhere(sWhereString, "(T1.[DocControl] = 'N')");
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY T1.[DocVto]";
			return new Object[] {scmdbuf,GXv_int3} ;
		}

		/// <summary>
		/// Picks the builder for the three cursors whose text is built at run time. dynConstraints
		/// is read by position and cast, so the caller must pass values in exactly this order and
		/// type, or the cast throws InvalidCastException. Other cursor numbers fall through to the
		/// base class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
																				IGxContext context ,
																				Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 2 :
						return conditional_H004X4(context, (short)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (DateTime)dynConstraints[5] , (string)dynConstraints[6] , (int)dynConstraints[7] );
					case 4 :
						return conditional_H004X6(context, (short)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (DateTime)dynConstraints[5] , (string)dynConstraints[6] , (int)dynConstraints[7] , (string)dynConstraints[8] );
					case 5 :
						return conditional_H004X7(context, (short)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (DateTime)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Copies the current row into buf, whose arrays are the ones registered for that cursor in
		/// initialize. Column numbers start at 1 and follow the SELECT list order.
		/// </summary>
		public void getResults( int cursor ,
															 IFieldGetter rslt ,
															 Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 lists document types whose TDocVto is 'S', ordered by description.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						return;
					// Cursor 1 lists employees whose FunActEgr is 'A', ordered by id. FunActEgr
					// can be null, so its wasNull flag is read right after the column.
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						return;
					// The single COUNT(*) value from cursor 2.
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						return;
					// Cursor 3 is the same employee set ordered by name. FunEmail is read as
					// varchar and the other strings at fixed lengths; FunActEgr and FunEmail carry
					// null flags.
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((int[]) buf[2])[0] = rslt.getInt(2);
						((string[]) buf[3])[0] = rslt.getVarchar(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((string[]) buf[5])[0] = rslt.getString(4, 35);
						return;
					// Cursor 4 is one employee's document list. DocVto and DocCat can be null, and
					// each has its own flag.
					case 4 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						((short[]) buf[6])[0] = rslt.getShort(6);
						((string[]) buf[7])[0] = rslt.getString(7, 20);
						((string[]) buf[8])[0] = rslt.getString(8, 20);
						((string[]) buf[9])[0] = rslt.getString(9, 10);
						((bool[]) buf[10])[0] = rslt.wasNull(9);
						return;
					// Cursor 5 adds the holder's name and email from Funciona; the email, DocVto
					// and DocCat can be null.
					case 5 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((short[]) buf[5])[0] = rslt.getShort(5);
						((string[]) buf[6])[0] = rslt.getString(6, 35);
						((string[]) buf[7])[0] = rslt.getVarchar(7);
						((bool[]) buf[8])[0] = rslt.wasNull(7);
						((int[]) buf[9])[0] = rslt.getInt(8);
						((string[]) buf[10])[0] = rslt.getString(9, 20);
						((string[]) buf[11])[0] = rslt.getString(10, 20);
						((string[]) buf[12])[0] = rslt.getString(11, 10);
						((bool[]) buf[13])[0] = rslt.wasNull(11);
						return;
					// Cursor 6: TraId, FunFecBaja and TraDesc carry null flags. TraDesc is null
					// when no LugarTra row matches, because of the LEFT JOIN.
					case 6 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((int[]) buf[5])[0] = rslt.getInt(4);
						((string[]) buf[6])[0] = rslt.getString(5, 20);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						return;
			}
		}

		/// <summary>
		/// No cursor-specific binding is done here; the base class binds buf against the cursor's
		/// ParDef list.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
															 IFieldSetter stmt ,
															 Object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}

		public vencdoc__default()
		 : base()
		{
		}

		/// <summary>
		/// Builds the definitions only while def is null, so later calls reuse the first table.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Cursors 0, 1 and 3 take no parameters.
				 Object[] prmH004X2 = new Object[] {
				 };
				 Object[] prmH004X3 = new Object[] {
				 };
				 Object[] prmH004X4 ;
				 // Order must match the slot array returned by conditional_H004X4;
				 // conditional_H004X6 shares this layout.
				 prmH004X4 = new Object[] {
				new ParDef("@FunId",GXType.Int32,9,0) ,
				new ParDef("@AV23TDocId",GXType.Int16,3,0) ,
				new ParDef("@AV14DocVtoDesde",GXType.Date,8,0) ,
				new ParDef("@AV15DocVtoHasta",GXType.Date,8,0)
				} ;
				 Object[] prmH004X5 = new Object[] {
				 };
				 Object[] prmH004X6 ;
				 prmH004X6 = new Object[] {
				new ParDef("@FunId",GXType.Int32,9,0) ,
				new ParDef("@AV23TDocId",GXType.Int16,3,0) ,
				new ParDef("@AV14DocVtoDesde",GXType.Date,8,0) ,
				new ParDef("@AV15DocVtoHasta",GXType.Date,8,0)
				} ;
				 Object[] prmH004X7 ;
				 // No FunId here, matching the three slots of conditional_H004X7.
				 prmH004X7 = new Object[] {
				new ParDef("@AV23TDocId",GXType.Int16,3,0) ,
				new ParDef("@AV14DocVtoDesde",GXType.Date,8,0) ,
				new ParDef("@AV15DocVtoHasta",GXType.Date,8,0)
				} ;
				 Object[] prmH004X8 = new Object[] {
				new ParDef("@AV49FunId",GXType.Int32,9,0)
				} ;
				 // Cursors 2, 4 and 5 get their SQL from the builders reached through
				 // getDynamicStatement. Cursor 6 returns at most one CargosFu row for the
				 // employee, restricted to rows whose FunFecBaja equals the fixed date in the
				 // query.
				 def= new CursorDef[] {
						new CursorDef("H004X2", "SELECT [TDocId], [TDocDes], [TDocVto] FROM [TipDocum] WITH (NOLOCK) WHERE [TDocVto] = 'S' ORDER BY [TDocDes] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004X2,0, GxCacheFrequency.OFF,true,false )
						,new CursorDef("H004X3", "SELECT [FunId], [FunActEgr] FROM [Funciona] WITH (NOLOCK) WHERE [FunActEgr] = 'A' ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004X3,100, GxCacheFrequency.OFF,true,false )
						,new CursorDef("H004X4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004X4,1, GxCacheFrequency.OFF,true,false )
						,new CursorDef("H004X5", "SELECT [FunActEgr], [FunId], [FunEmail], [FunApeNom] FROM [Funciona] WITH (NOLOCK) WHERE [FunActEgr] = 'A' ORDER BY [FunApeNom] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004X5,100, GxCacheFrequency.OFF,true,false )
						,new CursorDef("H004X6", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004X6,100, GxCacheFrequency.OFF,false,false )
						,new CursorDef("H004X7", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004X7,100, GxCacheFrequency.OFF,true,false )
						,new CursorDef("H004X8", "SELECT TOP 1 T1.[FunAL], T1.[TraId], T1.[FunFecBaja], T1.[FunId], T2.[TraDesc] FROM ([CargosFu] T1 WITH (NOLOCK) LEFT JOIN [LugarTra] T2 WITH (NOLOCK) ON T2.[TraId] = T1.[TraId]) WHERE (T1.[FunId] = @AV49FunId) AND ((T1.[FunFecBaja] = convert( DATETIME, '17530101', 112 ))) ORDER BY T1.[FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004X8,1, GxCacheFrequency.OFF,false,true )
			 };
			}
		}
	}

}

/*
 * Holds the cleanup and setup part of a web page class, plus the data-access helper behind its
 * three database cursors. initialize clears every page field, creates the grid, session and
 * message objects, and wires pr_default to venccumple__default with one buffer set per cursor.
 * venccumple__default supplies the SQL: active employees from Funciona, relatives from Familiar
 * with a known birth day and month, and the current cargo row with its workplace for one employee.
 * getResults copies each fetched row into the buffers, so buffer order, cursor order and SELECT
 * column order must stay aligned.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Text;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public partial class venccumple : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Flushes pending page output before closing cursors. Connections are closed only when the
		/// page owns its context (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets page state to empty values and creates pr_default. It must run before any cursor
		/// is opened, because the provider and its buffers exist only after this method.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "" ;
			gxfirstwebparm_bkp = "" ;
			AV15DocVtoDesde = DateTime.MinValue;
			AV16DocVtoHasta = DateTime.MinValue;
			AV37ServidorContrasenia = "" ;
			AV34Respuesta = "" ;
			AV49SDTVencCumple = new GXBaseCollection<SdtSDTVencCumple_SDTVencCumpleItem>( context, "SDTVencCumpleItem", "HumanoV2");
			A118FunActEgr = "" ;
			A84FunApeNom = "" ;
			A535FunEmail = "" ;
			A503FunNacim = DateTime.MinValue;
			A1162FamNom = "" ;
			A1169FamPrtDes = "" ;
			Gx_date = DateTime.MinValue;
			AV56FechaCumple = DateTime.MinValue;
			AV61cargaFunFam = "" ;
			AV21FechaNac = DateTime.MinValue;
			AV22FunApeNom = "" ;
			AV53FamNom = "" ;
			AV54FamPrtDes = "" ;
			AV23FunEmail = "" ;
			AV41TraDesc = "" ;
			A151FunFecBaja = DateTime.MinValue;
			A130TraDesc = "" ;
			sDynURL = "" ;
			FormProcess = "" ;
			bodyStyle = "" ;
			GXKey = "" ;
			forbiddenHiddens = new GXProperties();
			AV39ServidorSMTP = "" ;
			GX_FocusControl = "" ;
			Form = new GXWebForm();
			sPrefix = "" ;
			GridvencdocContainer = new GXWebGrid( context);
			sStyleString = "" ;
			sEvt = "" ;
			EvtGridId = "" ;
			EvtRowId = "" ;
			sEvtType = "" ;
			AV45Fun = "" ;
			AV46Adm = "" ;
			hsh = "" ;
			AV8SdtGlobal = new SdtsdtGlobal(context);
			AV36serverDate = DateTime.MinValue;
			GXEncryptionTmp = "" ;
			GridvencdocRow = new GXWebRow();
			AV50WebSession = context.GetSession();
			AV6mal = "" ;
			GXt_char2 = "" ;
			GXt_char1 = "" ;
			GXt_char4 = "" ;
			GXt_char5 = "" ;
			scmdbuf = "" ;
			// Each H007N2_, H007N3_ and H007N4_ array is a one-element buffer that getResults
			// overwrites on every fetched row. The n-prefixed bool arrays carry the matching null
			// flags.
			H007N2_A118FunActEgr = new string[] {""} ;
			H007N2_n118FunActEgr = new bool[] {false} ;
			H007N2_A81FunId = new int[1] ;
			H007N2_A84FunApeNom = new string[] {""} ;
			H007N2_A535FunEmail = new string[] {""} ;
			H007N2_n535FunEmail = new bool[] {false} ;
			H007N2_A503FunNacim = new DateTime[] {DateTime.MinValue} ;
			H007N2_n503FunNacim = new bool[] {false} ;
			H007N3_A1168FamPrtId = new short[1] ;
			H007N3_n1168FamPrtId = new bool[] {false} ;
			H007N3_A118FunActEgr = new string[] {""} ;
			H007N3_n118FunActEgr = new bool[] {false} ;
			H007N3_A81FunId = new int[1] ;
			H007N3_A1161FamId = new short[1] ;
			H007N3_A84FunApeNom = new string[] {""} ;
			H007N3_A1162FamNom = new string[] {""} ;
			H007N3_A1169FamPrtDes = new string[] {""} ;
			H007N3_A1165FamNacAnio = new short[1] ;
			H007N3_n1165FamNacAnio = new bool[] {false} ;
			H007N3_A1164FamNacMes = new short[1] ;
			H007N3_n1164FamNacMes = new bool[] {false} ;
			H007N3_A1163FamNacDia = new short[1] ;
			H007N3_n1163FamNacDia = new bool[] {false} ;
			AV55FechaComporbar = DateTime.MinValue;
			GXt_dtime7 = DateTime.MinValue;
			GXt_dtime8 = DateTime.MinValue;
			AV58SDTVencCumpleItem = new SdtSDTVencCumple_SDTVencCumpleItem(context);
			Gx_msg = "" ;
			H007N4_A82FunAL = new short[1] ;
			H007N4_A129TraId = new short[1] ;
			H007N4_n129TraId = new bool[] {false} ;
			H007N4_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
			H007N4_n151FunFecBaja = new bool[] {false} ;
			H007N4_A81FunId = new int[1] ;
			H007N4_A130TraDesc = new string[] {""} ;
			H007N4_n130TraDesc = new bool[] {false} ;
			TempTags = "" ;
			ClassString = "" ;
			StyleString = "" ;
			lblTextblock7_Jsonclick = "" ;
			subGridvencdoc_Linesclass = "" ;
			GridvencdocColumn = new GXWebColumn();
			lblTbcantregistros_Jsonclick = "" ;
			bttBtnalertas_Jsonclick = "" ;
			bttBtnexportar_Jsonclick = "" ;
			bttBtnpref_Jsonclick = "" ;
			bttBtnenvant_Jsonclick = "" ;
			bttButton4_Jsonclick = "" ;
			lblTextblock13_Jsonclick = "" ;
			lblTextblock12_Jsonclick = "" ;
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			ROClassString = "" ;
			// The three inner arrays line up with cursors 0, 1 and 2, and within each one the
			// order must match the buf indexes used by getResults. For example, cursor 2's buf[6]
			// is H007N4_A130TraDesc, filled from column 5.
			pr_default = new DataStoreProvider(context, new venccumple__default(),
				new Object[][] {
					new Object[] {
					H007N2_A118FunActEgr, H007N2_n118FunActEgr, H007N2_A81FunId, H007N2_A84FunApeNom, H007N2_A535FunEmail, H007N2_n535FunEmail, H007N2_A503FunNacim, H007N2_n503FunNacim
					}
					, new Object[] {
					H007N3_A1168FamPrtId, H007N3_n1168FamPrtId, H007N3_A118FunActEgr, H007N3_n118FunActEgr, H007N3_A81FunId, H007N3_A1161FamId, H007N3_A84FunApeNom, H007N3_A1162FamNom, H007N3_A1169FamPrtDes, H007N3_A1165FamNacAnio,
					H007N3_n1165FamNacAnio, H007N3_A1164FamNacMes, H007N3_n1164FamNacMes, H007N3_A1163FamNacDia, H007N3_n1163FamNacDia
					}
					, new Object[] {
					H007N4_A82FunAL, H007N4_A129TraId, H007N4_n129TraId, H007N4_A151FunFecBaja, H007N4_n151FunFecBaja, H007N4_A81FunId, H007N4_A130TraDesc, H007N4_n130TraDesc
					}
				}
			);
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
			// Setting Enabled to 0 makes these grid and field controls read-only.
			edtavCtlfunid_Enabled = 0;
			edtavCtlfunapenom_Enabled = 0;
			edtavCtlfamprtdes_Enabled = 0;
			edtavCtlfamnom_Enabled = 0;
			edtavCtlcumpleanioc_Enabled = 0;
			edtavCtledadc_Enabled = 0;
			edtavCtlfunemail_Enabled = 0;
			edtavCtltradesc_Enabled = 0;
			edtavCantcumple_Enabled = 0;
		}
	}

	/// <summary>
	/// Supplies the SQL text and column mapping for the page's cursors. Cursor numbers are
	/// positional and are shared by getCursors, getDynamicStatement and getResults.
	/// </summary>
	public class venccumple__default : DataStoreHelperBase , IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built once by cursorDefinitions on first use and then shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def ;

		/// <summary>
		/// Builds cursor 1's SELECT at run time. It reads relatives joined to their employee and to
		/// an optional relationship description, keeping rows with a nonzero birth day and month
		/// whose employee has FunActEgr 'A'. Only AV60Cumplen18 changes the text: when it is true,
		/// rows with a zero birth year are dropped too. For example, a relative stored with day 12,
		/// month 5 and year 0 is returned when the flag is false and excluded when it is true.
		/// </summary>
		protected Object[] conditional_H007N3(IGxContext context, bool AV60Cumplen18 ,
                                            short A1165FamNacAnio ,
                                            short A1163FamNacDia ,
                                            short A1164FamNacMes ,
                                            string A118FunActEgr )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			Object[] GXv_Object1 = new Object[2];
			scmdbuf = "SELECT T1.[FamPrtId] AS FamPrtId, T3.[FunActEgr], T1.[FunId], T1.[FamId], T3.[FunApeNom], T1.[FamNom], ";
			scmdbuf = scmdbuf + "T2.[PrtDes] AS FamPrtDes, T1.[FamNacAnio], T1.[FamNacMes], T1.[FamNacDia] FROM (([Familiar]";
			scmdbuf = scmdbuf + " T1 WITH (NOLOCK) LEFT JOIN [Parentes] T2 WITH (NOLOCK) ON T2.[PrtId] = T1.[FamPrtId]) INNER JOIN [Funciona] T3 WITH (NOLOCK) ON T3.[FunId] = T1.[FunId])";
			AddWhere(sWhereString, "(T1.[FamNacDia] <> 0)");
			AddWhere(sWhereString, "(T1.[FamNacMes] <> 0)");
			AddWhere(sWhereString, "(T3.[FunActEgr] = 'A')");
			if ( AV60Cumplen18 )
			{
				AddWhere(sWhereString, "(T1.[FamNacAnio] <> 0)");
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY T1.[FunId], T1.[FamId]";
			GXv_Object1[0] = scmdbuf;
			return GXv_Object1;
		}

		/// <summary>
		/// Sends cursor 1 to conditional_H007N3, unboxing the constraints in order: flag, birth
		/// year, day, month, FunActEgr. Any other cursor falls back to the base class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 1 :
					return conditional_H007N3(context, (bool)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Calls cursorDefinitions first so that def is filled. The array order sets the cursor
		/// numbers: def[0] is cursor 0, and so on.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // H007N2 and H007N3 bind no parameters. H007N4 binds one Int32 FunId of up to 9
				 // digits to @AV24FunId.
				 Object[] prmH007N2;
				 prmH007N2 = new Object[] {
				};
				 Object[] prmH007N3;
				 prmH007N3 = new Object[] {
				};
				 Object[] prmH007N4;
				 prmH007N4 = new Object[] {
				new ParDef("@AV24FunId",GXType.Int32,9,0)
				};
				// H007N2 lists employees with FunActEgr 'A', ordered by FunId. H007N4 returns at
				// most one cargo row for a FunId, and only where FunFecBaja equals the lowest
				// value SQL Server's datetime type holds. Its workplace description comes from a
				// left join, so TraDesc can be null.
				def= new CursorDef[] {
					new CursorDef("H007N2", "SELECT [FunActEgr], [FunId], [FunApeNom], [FunEmail], [FunNacim] FROM [Funciona] WITH (NOLOCK) WHERE [FunActEgr] = 'A' ORDER BY [FunId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH007N2, 100, GxCacheFrequency.OFF, true, false )
					,new CursorDef("H007N3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH007N3, 100, GxCacheFrequency.OFF, true, false )
					,new CursorDef("H007N4", "SELECT TOP 1 T1.[FunAL], T1.[TraId], T1.[FunFecBaja], T1.[FunId], T2.[TraDesc] FROM ([CargosFu] T1 WITH (NOLOCK) LEFT JOIN [LugarTra] T2 WITH (NOLOCK) ON T2.[TraId] = T1.[TraId]) WHERE (T1.[FunId] = @AV24FunId) AND ((T1.[FunFecBaja] = convert( DATETIME, '17530101', 112 ))) ORDER BY T1.[FunId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH007N4, 1, GxCacheFrequency.OFF, false, true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into slot 0 of each buffer array, using 1-based column numbers.
		/// Each nullable column is followed by its wasNull flag, and getString takes the column
		/// length as its second argument.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((int[]) buf[2])[0] = rslt.getInt(2);
					((string[]) buf[3])[0] = rslt.getString(3, 35);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					return;
				// Column order follows the SELECT built by conditional_H007N3: FamPrtId,
				// FunActEgr, FunId, FamId, FunApeNom, FamNom, FamPrtDes, then birth year, month
				// and day.
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 1);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((int[]) buf[4])[0] = rslt.getInt(3);
					((short[]) buf[5])[0] = rslt.getShort(4);
					((string[]) buf[6])[0] = rslt.getString(5, 35);
					((string[]) buf[7])[0] = rslt.getString(6, 30);
					((string[]) buf[8])[0] = rslt.getString(7, 10);
					((short[]) buf[9])[0] = rslt.getShort(8);
					((bool[]) buf[10])[0] = rslt.wasNull(8);
					((short[]) buf[11])[0] = rslt.getShort(9);
					((bool[]) buf[12])[0] = rslt.wasNull(9);
					((short[]) buf[13])[0] = rslt.getShort(10);
					((bool[]) buf[14])[0] = rslt.wasNull(10);
					return;
				case 2 :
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

	}

}

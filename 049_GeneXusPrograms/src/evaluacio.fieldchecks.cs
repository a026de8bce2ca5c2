/*
 * Validates and renders the fields of an evaluation record in a GeneXus web component.
 * initialize_properties and init_web_controls set the starting visibility, enabled state, captions
 * and defaults of the controls. GXDLAEEGID_data3P127 loads the EEGId code and description pairs
 * into the shared lists gxdynajaxctrlcodr and gxdynajaxctrldescr. Those lists are then either
 * written out as JSON by GXDLAEEGID3P127 or copied into the dynEEGId dropdown by
 * GXAEEGID_html3P127. The Valid_* methods run per-field checks: each re-reads the dropdown into
 * A1422EEGId, reports errors through GX_msglist, AnyError and GX_FocusControl, and sends an AV
 * copy of the field's O value back to the client with AssignAttri.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Mail;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	/// <summary>
	/// evaluacio
	/// </summary>
	public partial class evaluacio : GXWebComponent , IRequiresSessionState
	{
		/// <summary>
		/// Theme setup and JavaScript output control run only when sPrefix is empty. For non-SPA
		/// requests, JavaScript output is turned off before the property defaults are applied and
		/// turned back on after them, so the assignments in between produce no script.
		/// </summary>
		public override void initialize_properties( )
		{
			if (StringUtil.Len( sPrefix) == 0)
			{
				context.SetDefaultTheme("Humano");
			}
			if (StringUtil.Len( sPrefix) == 0)
			{
				if (!context.isSpaRequest( ))
					disableJsOutput();
			}
			/* Start of Properties initialization */
			init_default_properties( ) ;
			bttBtnayuda_Visible = 1 ;
			bttBtn_cancel_Visible = 1 ;
			bttBtn_enter_Enabled = 1 ;
			bttBtn_enter_Visible = 1 ;
			tblTblbotones_Visible = 1 ;
			this_Class = "ErrorViewer" ;
			dynEEGId_Jsonclick = "" ;
			dynEEGId.Enabled = 1 ;
			tblTableevglobal_Visible = 1 ;
			edtEvCantMaxP_Jsonclick = "" ;
			edtEvCantMaxP_Enabled = 1 ;
			tblTablecantmaxpost_Visible = 1 ;
			edtEvSegFecFi_Jsonclick = "" ;
			edtEvSegFecFi_Enabled = 1 ;
			edtEvSegFecFi_Visible = 1 ;
			lblTextblocktextblockevsegfecfin_Visible = 1 ;
			edtEvSegFecIn_Jsonclick = "" ;
			edtEvSegFecIn_Enabled = 1 ;
			edtEvSegFecIn_Visible = 1 ;
			lblTextblockevsegfecini_Visible = 1 ;
			chkEvIncSegui.Enabled = 1 ;
			edtEvCNFecFin_Jsonclick = "" ;
			edtEvCNFecFin_Enabled = 1 ;
			edtEvCNFecFin_Visible = 1 ;
			lblTextblockevcnfecfin_Visible = 1 ;
			edtEvCNFecIni_Jsonclick = "" ;
			edtEvCNFecIni_Enabled = 1 ;
			edtEvCNFecIni_Visible = 1 ;
			lblTextblockevcnfecini_Visible = 1 ;
			chkEvIncRecom.Enabled = 1 ;
			chkEvPostular.Enabled = 1 ;
			edtEvFecIngHO_Jsonclick = "" ;
			edtEvFecIngHO_Enabled = 1 ;
			edtEvFecIngHO_Visible = 1 ;
			lblTextblockevfecinghobsev_Visible = 1 ;
			edtEvFecIngDO_Jsonclick = "" ;
			edtEvFecIngDO_Enabled = 1 ;
			edtEvFecIngDO_Visible = 1 ;
			lblTextblockevfecingdobsev_Visible = 1 ;
			chkEvObsEvalu.Enabled = 1 ;
			// Unlike the other check boxes, the notify check box starts visible but not enabled,
			// so the user cannot change it until later code enables it.
			chkavNotifeval.Enabled = 0 ;
			chkavNotifeval.Visible = 1 ;
			chkEvPublicar.Enabled = 1 ;
			chkEvComentar.Enabled = 1 ;
			chkEvJuicioGl.Enabled = 1 ;
			chkEvFunExcel.Enabled = 1 ;
			chkEvIncPunto.Enabled = 1 ;
			chkEvIncObser.Enabled = 1 ;
			cmbEvMetodo_Jsonclick = "" ;
			cmbEvMetodo.Enabled = 1 ;
			edtEvAutEHFec_Jsonclick = "" ;
			edtEvAutEHFec_Enabled = 1 ;
			edtEvAutEDFec_Jsonclick = "" ;
			edtEvAutEDFec_Enabled = 1 ;
			edtEvIngFin_Jsonclick = "" ;
			edtEvIngFin_Enabled = 1 ;
			edtEvIngIni_Jsonclick = "" ;
			edtEvIngIni_Enabled = 1 ;
			edtEvFecFin_Jsonclick = "" ;
			edtEvFecFin_Enabled = 1 ;
			edtEvFecIni_Jsonclick = "" ;
			edtEvFecIni_Enabled = 1 ;
			edtEvDesc_Enabled = 1 ;
			edtEvNom_Jsonclick = "" ;
			edtEvNom_Enabled = 1 ;
			context.GX_msglist.DisplayMode = 1;
			if (StringUtil.Len( sPrefix) == 0)
			{
				if (!context.isSpaRequest( ))
					enableJsOutput();
			}
			/* End of Properties initialization */
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Writes the dropdown data as a nested JSON array. After the data method has filled the
		/// lists, each 1-based pair becomes {"c":code,"d":description}, and items after the first
		/// are joined by a comma. For example, codes "0","5" with descriptions "","X" give
		/// [[{"c":"0","d":""},{"c":"5","d":"X"}]]. Non-AJAX requests get a Cache-Control no-store
		/// header.
		/// </summary>
		protected void GXDLAEEGID3P127( )
		{
			if (!(context.isAjaxRequest())) context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			AddString( "[[") ;
			GXDLAEEGID_data3P127( ) ;
			gxdynajaxindex = 1 ;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((String)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((String)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"}");
				gxdynajaxindex = (int)(gxdynajaxindex+1) ;
				// gxwrpcisep is a field, so the first item is preceded by whatever value it holds
				// on entry. Only the later items are sure to get the comma.
				gxwrpcisep = ",";
			}
			AddString( "]");
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101");
			}
			AddString( "]");
		}

		/// <summary>
		/// Fills dynEEGId from the same lists as the JSON writer. Existing items are kept only when
		/// an AJAX request is refreshing dynamic controls; otherwise the list is cleared first and
		/// duplicates cannot build up.
		/// </summary>
		protected void GXAEEGID_html3P127( )
		{
			this.GXDLAEEGID_data3P127( ) ;
			gxdynajaxindex = 1 ;
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynEEGId.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				// Each code is parsed as a number, cast to short and reformatted to at most 4
				// digits, then trimmed. For example, the code "7" becomes item value "7", shown
				// with its description.
				dynEEGId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)((short)(NumberUtil.Val( ((String)gxdynajaxctrlcodr.Item(gxdynajaxindex)), "."))), 4, 0)), ((String)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1) ;
			}
		}

		/// <summary>
		/// Both lists are cleared and then given a leading entry: code "0" with an empty
		/// description. After that come the rows from cursor 13, in the order the cursor returns
		/// them.
		/// </summary>
		protected void GXDLAEEGID_data3P127( )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
			gxdynajaxctrldescr.Add("");
			/* Using cursor T003P15 */
			pr_default.execute(13);
			// Reads rows until the cursor status becomes 101. The cursor is closed after the loop
			// so it can be executed again on the next call.
			while ( (pr_default.getStatus(13) != 101) )
			{
				// Ids are formatted as up to 4 digits with "." as the decimal separator and
				// leading blanks trimmed. Names have trailing blanks removed.
				gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T003P15_A1422EEGId[0]), 4, 0, ".", "")));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T003P15_A1427EEGNom[0]));
				pr_default.readNext(13);
			}
			pr_default.close(13);
		}

		/// <summary>
		/// Sets the names, captions and checked values of the combo and check boxes. Each caption
		/// is also pushed to the client as TitleCaption. Check boxes for numeric-backed fields use
		/// "0" as CheckedValue, while others use "false".
		/// </summary>
		protected void init_web_controls( )
		{
			cmbEvMetodo.Name = "EVMETODO";
			cmbEvMetodo.WebTags = "";
			cmbEvMetodo.addItem("1", "Por objetivos", 0);
			cmbEvMetodo.addItem("2", "Por competencias", 0);
			// The method combo offers 1 and 2. A zero A1272EvMetodo is replaced by 2 and sent to
			// the client, so a new record starts on the second option.
			if ( cmbEvMetodo.ItemCount > 0 )
			{
				if ( 0 == A1272EvMetodo )
				{
					A1272EvMetodo = 2;
					AssignAttri(sPrefix, false, "A1272EvMetodo", StringUtil.LTrimStr( (decimal)(A1272EvMetodo), 2, 0));
				}
			}
			chkEvIncObser.Name = "EVINCOBSER";
			chkEvIncObser.WebTags = "";
			chkEvIncObser.Caption = "Observaciones";
			AssignProp(sPrefix, false, chkEvIncObser_Internalname, "TitleCaption", chkEvIncObser.Caption, true);
			chkEvIncObser.CheckedValue = "0";
			chkEvIncPunto.Name = "EVINCPUNTO";
			chkEvIncPunto.WebTags = "";
			chkEvIncPunto.Caption = "Aspectos positivos/a mejorar";
			AssignProp(sPrefix, false, chkEvIncPunto_Internalname, "TitleCaption", chkEvIncPunto.Caption, true);
			chkEvIncPunto.CheckedValue = "0";
			chkEvFunExcel.Name = "EVFUNEXCEL";
			chkEvFunExcel.WebTags = "";
			chkEvFunExcel.Caption = "Fundamentación de excelente";
			AssignProp(sPrefix, false, chkEvFunExcel_Internalname, "TitleCaption", chkEvFunExcel.Caption, true);
			chkEvFunExcel.CheckedValue = "false";
			chkEvJuicioGl.Name = "EVJUICIOGL";
			chkEvJuicioGl.WebTags = "";
			chkEvJuicioGl.Caption = "Juicio global";
			AssignProp(sPrefix, false, chkEvJuicioGl_Internalname, "TitleCaption", chkEvJuicioGl.Caption, true);
			chkEvJuicioGl.CheckedValue = "false";
			chkEvComentar.Name = "EVCOMENTAR";
			chkEvComentar.WebTags = "";
			chkEvComentar.Caption = "Comentarios";
			AssignProp(sPrefix, false, chkEvComentar_Internalname, "TitleCaption", chkEvComentar.Caption, true);
			chkEvComentar.CheckedValue = "false";
			chkEvPublicar.Name = "EVPUBLICAR";
			chkEvPublicar.WebTags = "";
			chkEvPublicar.Caption = "Publicar en Autogestión";
			AssignProp(sPrefix, false, chkEvPublicar_Internalname, "TitleCaption", chkEvPublicar.Caption, true);
			chkEvPublicar.CheckedValue = "false";
			// A false publish flag is assigned false again and sent to the client, while a true
			// value is left alone and not sent.
			if ( ! ( A1313EvPublicar ) )
			{
				A1313EvPublicar = false;
				AssignAttri(sPrefix, false, "A1313EvPublicar", A1313EvPublicar);
			}
			chkavNotifeval.Name = "vNOTIFEVAL";
			chkavNotifeval.WebTags = "";
			chkavNotifeval.Caption = "Notificar evaluadores de publicación";
			AssignProp(sPrefix, false, chkavNotifeval_Internalname, "TitleCaption", chkavNotifeval.Caption, true);
			chkavNotifeval.CheckedValue = "0";
			chkEvObsEvalu.Name = "EVOBSEVALU";
			chkEvObsEvalu.WebTags = "";
			chkEvObsEvalu.Caption = "Comentarios del evaluado";
			AssignProp(sPrefix, false, chkEvObsEvalu_Internalname, "TitleCaption", chkEvObsEvalu.Caption, true);
			chkEvObsEvalu.CheckedValue = "0";
			// A zero A1431EvObsEvalu is changed to 1 and sent to the client formatted as a single
			// digit.
			if ( 0 == A1431EvObsEvalu )
			{
				A1431EvObsEvalu = 1;
				AssignAttri(sPrefix, false, "A1431EvObsEvalu", StringUtil.Str( (decimal)(A1431EvObsEvalu), 1, 0));
			}
			chkEvPostular.Name = "EVPOSTULAR";
			chkEvPostular.WebTags = "";
			chkEvPostular.Caption = "Postulaciones";
			AssignProp(sPrefix, false, chkEvPostular_Internalname, "TitleCaption", chkEvPostular.Caption, true);
			chkEvPostular.CheckedValue = "false";
			chkEvIncRecom.Name = "EVINCRECOM";
			chkEvIncRecom.WebTags = "";
			chkEvIncRecom.Caption = "Compromiso de desarrollo y necesidades de capacitación";
			AssignProp(sPrefix, false, chkEvIncRecom_Internalname, "TitleCaption", chkEvIncRecom.Caption, true);
			chkEvIncRecom.CheckedValue = "0";
			chkEvIncSegui.Name = "EVINCSEGUI";
			chkEvIncSegui.WebTags = "";
			chkEvIncSegui.Caption = "Ingreso de seguimiento de compromisos de desarrollo";
			AssignProp(sPrefix, false, chkEvIncSegui_Internalname, "TitleCaption", chkEvIncSegui.Caption, true);
			chkEvIncSegui.CheckedValue = "0";
			dynEEGId.Name = "EEGID";
			dynEEGId.WebTags = "";
		}

		/// <summary>
		/// The four mode tests each compare Gx_mode with a fixed code: INS, DLT, UPD or DSP.
		/// Valid_Evmetodo uses IsDsp to leave visibility untouched in display mode.
		/// </summary>
		protected bool IsIns( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
		}

		protected bool IsDlt( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
		}

		protected bool IsUpd( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
		}

		protected bool IsDsp( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
		}

		/// <summary>
		/// Every Valid_* method begins the same way: it parses the current dropdown text into
		/// A1422EEGId and marks it non-null, so later logic sees the selected value. Both name
		/// checks can fire together. An empty or blank name is reported, and so is a name for which
		/// evnomrepetido, given the name and A1265EvId, returns a count above zero. In either case
		/// focus moves to the name box.
		/// </summary>
		public void Valid_Evnom( )
		{
			n1422EEGId = false;
			A1422EEGId = (short)(NumberUtil.Val( dynEEGId.CurrentValue, "."));
			n1422EEGId = false;
			AV12AEvNom = O1266EvNom;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A1266EvNom)) )
			{
				GX_msglist.addItem("Falta nombre de la evaluación", 1, "EVNOM");
				AnyError = 1;
				GX_FocusControl = edtEvNom_Internalname;
			}
			// A1265EvId is passed along with the name, so the duplicate check can count matches
			// against the record's id.
			if ( new evnomrepetido(context).executeUdp(  A1266EvNom,  A1265EvId) > 0 )
			{
				GX_msglist.addItem("Ya existe otra evaluación con el mismo nombre", 1, "EVNOM");
				AnyError = 1;
				GX_FocusControl = edtEvNom_Internalname;
			}
			dynload_actions( ) ;
			AssignAttri(sPrefix, false, "AV12AEvNom", StringUtil.RTrim( AV12AEvNom));
		}

		/// <summary>
		/// Has no checks of its own. It only copies O1269EvDesc into AV13AEvDesc and sends it to
		/// the client with trailing blanks removed.
		/// </summary>
		public void Valid_Evdesc( )
		{
			n1422EEGId = false;
			A1422EEGId = (short)(NumberUtil.Val( dynEEGId.CurrentValue, "."));
			n1422EEGId = false;
			AV13AEvDesc = O1269EvDesc;
			dynload_actions( ) ;
			AssignAttri(sPrefix, false, "AV13AEvDesc", StringUtil.RTrim( AV13AEvDesc));
		}

		/// <summary>
		/// Runs two separate tests. A date passes the range test if it is empty or, with its time
		/// ignored, not earlier than the YMDToD lower bound. An empty date passes that test but
		/// then fails the required test, so it yields exactly one error, "Falta...". The AV copy is
		/// sent in "99/99/99" format.
		/// </summary>
		public void Valid_Evfecini( )
		{
			n1422EEGId = false;
			A1422EEGId = (short)(NumberUtil.Val( dynEEGId.CurrentValue, "."));
			n1422EEGId = false;
			if ( ! ( ( DateTime.MinValue == A1267EvFecIni ) || ( DateTimeUtil.ResetTime ( A1267EvFecIni ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha inicio fuera de rango", "OutOfRange", 1, "EVFECINI");
				AnyError = 1;
				GX_FocusControl = edtEvFecIni_Internalname;
			}
			AV14AEvFecIni = O1267EvFecIni;
			if ( DateTime.MinValue == A1267EvFecIni )
			{
				GX_msglist.addItem("Falta fecha desde del período", 1, "EVFECINI");
				AnyError = 1;
				GX_FocusControl = edtEvFecIni_Internalname;
			}
			dynload_actions( ) ;
			AssignAttri(sPrefix, false, "AV14AEvFecIni", context.localUtil.Format(AV14AEvFecIni, "99/99/99"));
		}

		/// <summary>
		/// Adds an order check on top of the start-date rules: with times ignored, the start must
		/// be strictly before the end. For example, equal start and end days give start &gt;= end
		/// and raise an error, so the end must be at least one day later. The order check is
		/// skipped when either date is empty, so that case shows only the missing-date message.
		/// </summary>
		public void Valid_Evfecfin( )
		{
			n1422EEGId = false;
			A1422EEGId = (short)(NumberUtil.Val( dynEEGId.CurrentValue, "."));
			n1422EEGId = false;
			if ( ! ( ( DateTime.MinValue == A1268EvFecFin ) || ( DateTimeUtil.ResetTime ( A1268EvFecFin ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha fin fuera de rango", "OutOfRange", 1, "EVFECFIN");
				AnyError = 1;
				GX_FocusControl = edtEvFecFin_Internalname;
			}
			AV15AEvFecFin = O1268EvFecFin;
			if ( DateTime.MinValue == A1268EvFecFin )
			{
				GX_msglist.addItem("Falta fecha hasta del período", 1, "EVFECFIN");
				AnyError = 1;
				GX_FocusControl = edtEvFecFin_Internalname;
			}
			if ( DateTimeUtil.ResetTime ( A1267EvFecIni ) >= DateTimeUtil.ResetTime ( A1268EvFecFin ) && ! ( DateTime.MinValue == A1267EvFecIni ) && ! ( DateTime.MinValue == A1268EvFecFin ) )
			{
				GX_msglist.addItem("Fecha desde del período debe ser anterior a fecha hasta del período", 1, "EVFECFIN");
				AnyError = 1;
				GX_FocusControl = edtEvFecFin_Internalname;
			}
			dynload_actions( ) ;
			AssignAttri(sPrefix, false, "AV15AEvFecFin", context.localUtil.Format(AV15AEvFecFin, "99/99/99"));
		}

		/// <summary>
		/// Follows the same rules as Valid_Evfecini, applied to A1270EvIngIni, with focus going to
		/// the results-entry start box.
		/// </summary>
		public void Valid_Evingini( )
		{
			n1422EEGId = false;
			A1422EEGId = (short)(NumberUtil.Val( dynEEGId.CurrentValue, "."));
			n1422EEGId = false;
			if ( ! ( ( DateTime.MinValue == A1270EvIngIni ) || ( DateTimeUtil.ResetTime ( A1270EvIngIni ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha inicio de ingreso de resultados de evaluaciones fuera de rango", "OutOfRange", 1, "EVINGINI");
				AnyError = 1;
				GX_FocusControl = edtEvIngIni_Internalname;
			}
			AV16AEvIngIni = O1270EvIngIni;
			if ( DateTime.MinValue == A1270EvIngIni )
			{
				GX_msglist.addItem("Falta fecha desde de ingreso de evaluaciones", 1, "EVINGINI");
				AnyError = 1;
				GX_FocusControl = edtEvIngIni_Internalname;
			}
			dynload_actions( ) ;
			AssignAttri(sPrefix, false, "AV16AEvIngIni", context.localUtil.Format(AV16AEvIngIni, "99/99/99"));
		}

		/// <summary>
		/// Follows the same rules as Valid_Evfecfin for the entry window, comparing A1270EvIngIni
		/// with A1271EvIngFin.
		/// </summary>
		public void Valid_Evingfin( )
		{
			n1422EEGId = false;
			A1422EEGId = (short)(NumberUtil.Val( dynEEGId.CurrentValue, "."));
			n1422EEGId = false;
			if ( ! ( ( DateTime.MinValue == A1271EvIngFin ) || ( DateTimeUtil.ResetTime ( A1271EvIngFin ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha fin de ingreso de resultados de evaluaciones fuera de rango", "OutOfRange", 1, "EVINGFIN");
				AnyError = 1;
				GX_FocusControl = edtEvIngFin_Internalname;
			}
			AV17AEvIngFin = O1271EvIngFin;
			if ( DateTime.MinValue == A1271EvIngFin )
			{
				GX_msglist.addItem("Falta fecha hasta de ingreso de evaluaciones", 1, "EVINGFIN");
				AnyError = 1;
				GX_FocusControl = edtEvIngFin_Internalname;
			}
			if ( DateTimeUtil.ResetTime ( A1270EvIngIni ) >= DateTimeUtil.ResetTime ( A1271EvIngFin ) && ! ( DateTime.MinValue == A1270EvIngIni ) && ! ( DateTime.MinValue == A1271EvIngFin ) )
			{
				GX_msglist.addItem("Fecha desde de ingreso debe ser anterior a fecha hasta de ingreso", 1, "EVINGFIN");
				AnyError = 1;
				GX_FocusControl = edtEvIngFin_Internalname;
			}
			dynload_actions( ) ;
			AssignAttri(sPrefix, false, "AV17AEvIngFin", context.localUtil.Format(AV17AEvIngFin, "99/99/99"));
		}

		/// <summary>
		/// Checks only the range. An empty self-assessment start date is accepted, because no
		/// required test follows.
		/// </summary>
		public void Valid_Evautedfec( )
		{
			n1422EEGId = false;
			A1422EEGId = (short)(NumberUtil.Val( dynEEGId.CurrentValue, "."));
			n1422EEGId = false;
			if ( ! ( ( A1435EvAutEDFec == DateTime.MinValue ) || ( DateTimeUtil.ResetTime ( A1435EvAutEDFec ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Ingreso de autoevaluaciones desde fuera de rango", "OutOfRange", 1, "EVAUTEDFEC");
				AnyError = 1;
				GX_FocusControl = edtEvAutEDFec_Internalname;
			}
			AV43AEvAutEDFecIng = O1435EvAutEDFec;
			dynload_actions( ) ;
			AssignAttri(sPrefix, false, "AV43AEvAutEDFecIng", context.localUtil.Format(AV43AEvAutEDFecIng, "99/99/99"));
		}

		/// <summary>
		/// Checks the range and requires the start to be strictly before the end when both dates
		/// are set. Neither date is required.
		/// </summary>
		public void Valid_Evautehfec( )
		{
			n1422EEGId = false;
			A1422EEGId = (short)(NumberUtil.Val( dynEEGId.CurrentValue, "."));
			n1422EEGId = false;
			if ( ! ( ( DateTime.MinValue == A1436EvAutEHFec ) || ( DateTimeUtil.ResetTime ( A1436EvAutEHFec ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Ingreso de autoevaluaciones hasta fuera de rango", "OutOfRange", 1, "EVAUTEHFEC");
				AnyError = 1;
				GX_FocusControl = edtEvAutEHFec_Internalname;
			}
			AV44AEvAutEHFecIng = O1436EvAutEHFec;
			if ( DateTimeUtil.ResetTime ( A1435EvAutEDFec ) >= DateTimeUtil.ResetTime ( A1436EvAutEHFec ) && ! ( DateTime.MinValue == A1435EvAutEDFec ) && ! ( DateTime.MinValue == A1436EvAutEHFec ) )
			{
				GX_msglist.addItem("Fecha desde de ingreso de autoevaluaciones debe ser anterior a fecha hasta", 1, "EVAUTEHFEC");
				AnyError = 1;
				GX_FocusControl = edtEvAutEHFec_Internalname;
			}
			dynload_actions( ) ;
			AssignAttri(sPrefix, false, "AV44AEvAutEHFecIng", context.localUtil.Format(AV44AEvAutEHFecIng, "99/99/99"));
		}

		/// <summary>
		/// Applies the rules tied to the evaluation method. Method 2 shows the max-count and global
		/// tables, and method 1 hides them; display mode leaves visibility as it is. Method 1 also
		/// sets A1423EvCantMaxP to 0 and A1422EEGId to 0, marked null. Any other value changes
		/// nothing. For example, switching to 1 sends CantMaxP "0", EEGId "0" and both tables
		/// Visible "0" back to the client.
		/// </summary>
		public void Valid_Evmetodo( )
		{
			A1272EvMetodo = (short)(NumberUtil.Val( cmbEvMetodo.CurrentValue, "."));
			n1422EEGId = false;
			A1422EEGId = (short)(NumberUtil.Val( dynEEGId.CurrentValue, "."));
			n1422EEGId = false;
			if ( A1272EvMetodo == 2 )
			{
				if ( ! ( IsDsp() ) )
				{
					tblTablecantmaxpost_Visible = 1;
				}
			}
			else if ( A1272EvMetodo == 1 )
			{
				if ( ! ( IsDsp() ) )
				{
					tblTablecantmaxpost_Visible = 0;
				}
			}
			if ( A1272EvMetodo == 1 )
			{
				A1423EvCantMaxP = 0;
			}
			if ( A1272EvMetodo == 2 )
			{
				if ( ! ( IsDsp() ) )
				{
					tblTableevglobal_Visible = 1;
				}
			}
			else if ( A1272EvMetodo == 1 )
			{
				if ( ! ( IsDsp() ) )
				{
					tblTableevglobal_Visible = 0;
				}
			}
			if ( A1272EvMetodo == 1 )
			{
				A1422EEGId = 0;
				n1422EEGId = false;
				// n1422EEGId ends up true, so the zeroed id is treated as null.
				n1422EEGId = true;
			}
			AV21AEvMetodo = O1272EvMetodo;
			dynload_actions( ) ;
			// When the dropdown has items, the id is formatted, passed through getValidValue and
			// parsed back to a short, with its null flag cleared.
			if ( dynEEGId.ItemCount > 0 )
			{
				A1422EEGId = (short)(NumberUtil.Val( dynEEGId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1422EEGId), 4, 0))), "."));
				n1422EEGId = false;
			}
			// Only AJAX requests get the dropdown's current value set at this point. The
			// unconditional assignment further down sets it again before the list values are sent.
			if ( context.isAjaxRequest( ) )
			{
				dynEEGId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1422EEGId), 4, 0));
			}
			AssignProp(sPrefix, false, tblTablecantmaxpost_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecantmaxpost_Visible), 5, 0), true);
			AssignAttri(sPrefix, false, "A1423EvCantMaxP", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1423EvCantMaxP), 3, 0, ".", "")));
			AssignProp(sPrefix, false, tblTableevglobal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableevglobal_Visible), 5, 0), true);
			AssignAttri(sPrefix, false, "A1422EEGId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1422EEGId), 4, 0, ".", "")));
			dynEEGId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1422EEGId), 4, 0));
			// The full item list is sent as the Values property, so the client can rebuild the
			// dropdown alongside the new id.
			AssignProp(sPrefix, false, dynEEGId_Internalname, "Values", dynEEGId.ToJavascriptSource(), true);
			AssignAttri(sPrefix, false, "AV21AEvMetodo", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21AEvMetodo), 2, 0, ".", "")));
		}

		/// <summary>
		/// Has no checks. It copies O1374EvIncObser into AV18AEvIncObservaciones and sends it back
		/// as a single digit.
		/// </summary>
		public void Valid_Evincobser( )
		{
			n1422EEGId = false;
			A1422EEGId = (short)(NumberUtil.Val( dynEEGId.CurrentValue, "."));
			n1422EEGId = false;
			AV18AEvIncObservaciones = O1374EvIncObser;
			dynload_actions( ) ;
			AssignAttri(sPrefix, false, "AV18AEvIncObservaciones", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18AEvIncObservaciones), 1, 0, ".", "")));
		}

		/// <summary>
		/// Mirrors Valid_Evincobser for the positive/improvement points flag, sending
		/// AV19AEvIncPuntos as a single digit.
		/// </summary>
		public void Valid_Evincpunto( )
		{
			n1422EEGId = false;
			A1422EEGId = (short)(NumberUtil.Val( dynEEGId.CurrentValue, "."));
			n1422EEGId = false;
			AV19AEvIncPuntos = O1375EvIncPunto;
			dynload_actions( ) ;
			AssignAttri(sPrefix, false, "AV19AEvIncPuntos", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19AEvIncPuntos), 1, 0, ".", "")));
		}

		/// <summary>
		/// Copies O1445EvFunExcel into AV50AEvFunExcelente and sends the value to the client
		/// without any numeric formatting.
		/// </summary>
		public void Valid_Evfunexcel( )
		{
			n1422EEGId = false;
			A1422EEGId = (short)(NumberUtil.Val( dynEEGId.CurrentValue, "."));
			n1422EEGId = false;
			AV50AEvFunExcelente = O1445EvFunExcel;
			dynload_actions( ) ;
			AssignAttri(sPrefix, false, "AV50AEvFunExcelente", AV50AEvFunExcelente);
		}
	}
}

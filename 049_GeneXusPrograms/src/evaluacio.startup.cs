/*
 * Handles the server-side start of the evaluation web component. It runs the user Start event and
 * applies default properties. If no error came out of that, it takes one of two paths. On a POST
 * aimed at this component, it reads back every posted hidden value and form field into the Z-, O-,
 * AV- and A-prefixed members and validates dates and numbers. It then checks a hash of protected
 * hidden values before running standaloneNotModal. On any other request it picks the mode, fixes
 * the EvId key and, unless inserting, loads the record by primary key, raising an error when it is
 * missing.
 */
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
   public partial class evaluacio : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// Runs once per request before the page's events. It brackets the Start event with
		/// context.wbGlbDoneStart, and nDoneStart records that startup has happened. Everything
		/// after the Start event is skipped when that event or the default properties left AnyError
		/// non-zero.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// The flag stays 0 while the Start user event runs and is raised to 1 only after
			// E113P2 returns, so code consulted during the event sees startup as unfinished.
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E113P2( ) ;
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			nDoneStart = 1;
			if ( AnyError == 0 )
			{
				// The posted event name is used only to decide whether this POST belongs to this
				// component instance.
				sXEvt = cgiGet( "_EventName");
				// The posted data is read back only under three conditions. The component has no
				// prefix, or its prefix occurs in the event name. The component was not just
				// created. The request method is POST. For example, with sPrefix "W0012" and
				// _EventName "W0012ENTER", StringSearch returns 1, so the test passes. A GET or a
				// brand-new component falls to the else branch instead.
				if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
				{
					// Every cgiGet key is prefixed with sPrefix so that two instances of the
					// component on one page read separate fields. Numbers are parsed by CToN with
					// the comma and period separators passed in, and then narrowed by cast to int
					// or short.
					Z1265EvId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z1265EvId"), ",", "."));
					Z1423EvCantMaxP = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1423EvCantMaxP"), ",", "."));
					Z1266EvNom = cgiGet( sPrefix+"Z1266EvNom");
					Z1269EvDesc = cgiGet( sPrefix+"Z1269EvDesc");
					// Dates use CToD with format 0 here. The visible date fields further down use
					// format 2 and are validated first.
					Z1267EvFecIni = context.localUtil.CToD( cgiGet( sPrefix+"Z1267EvFecIni"), 0);
					Z1268EvFecFin = context.localUtil.CToD( cgiGet( sPrefix+"Z1268EvFecFin"), 0);
					Z1270EvIngIni = context.localUtil.CToD( cgiGet( sPrefix+"Z1270EvIngIni"), 0);
					Z1271EvIngFin = context.localUtil.CToD( cgiGet( sPrefix+"Z1271EvIngFin"), 0);
					Z1467EvCNFecIni = context.localUtil.CToD( cgiGet( sPrefix+"Z1467EvCNFecIni"), 0);
					Z1468EvCNFecFin = context.localUtil.CToD( cgiGet( sPrefix+"Z1468EvCNFecFin"), 0);
					Z1469EvSegFecIn = context.localUtil.CToD( cgiGet( sPrefix+"Z1469EvSegFecIn"), 0);
					Z1470EvSegFecFi = context.localUtil.CToD( cgiGet( sPrefix+"Z1470EvSegFecFi"), 0);
					Z1272EvMetodo = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1272EvMetodo"), ",", "."));
					Z1313EvPublicar = StringUtil.StrToBool( cgiGet( sPrefix+"Z1313EvPublicar"));
					Z1374EvIncObser = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1374EvIncObser"), ",", "."));
					Z1375EvIncPunto = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1375EvIncPunto"), ",", "."));
					Z1376EvIncRecom = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1376EvIncRecom"), ",", "."));
					Z1431EvObsEvalu = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1431EvObsEvalu"), ",", "."));
					Z1432EvFecIngDO = context.localUtil.CToD( cgiGet( sPrefix+"Z1432EvFecIngDO"), 0);
					Z1433EvFecIngHO = context.localUtil.CToD( cgiGet( sPrefix+"Z1433EvFecIngHO"), 0);
					Z1435EvAutEDFec = context.localUtil.CToD( cgiGet( sPrefix+"Z1435EvAutEDFec"), 0);
					Z1436EvAutEHFec = context.localUtil.CToD( cgiGet( sPrefix+"Z1436EvAutEHFec"), 0);
					Z1443EvComentar = StringUtil.StrToBool( cgiGet( sPrefix+"Z1443EvComentar"));
					Z1445EvFunExcel = StringUtil.StrToBool( cgiGet( sPrefix+"Z1445EvFunExcel"));
					Z1446EvJuicioGl = StringUtil.StrToBool( cgiGet( sPrefix+"Z1446EvJuicioGl"));
					Z1471EvIncSegui = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1471EvIncSegui"), ",", "."));
					Z1489EvPostular = StringUtil.StrToBool( cgiGet( sPrefix+"Z1489EvPostular"));
					Z1422EEGId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1422EEGId"), ",", "."));
					// The flag is computed from A1422EEGId, the current attribute, not from the
					// Z1422EEGId just read. It is true exactly when that id is 0.
					n1422EEGId = ((0==A1422EEGId) ? true : false);
					// The wcpO values hold the mode and EvId the component was created with, as
					// posted back by the page.
					wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
					wcpOAV7EvId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV7EvId"), ",", "."));
					O1446EvJuicioGl = StringUtil.StrToBool( cgiGet( sPrefix+"O1446EvJuicioGl"));
					O1445EvFunExcel = StringUtil.StrToBool( cgiGet( sPrefix+"O1445EvFunExcel"));
					O1443EvComentar = StringUtil.StrToBool( cgiGet( sPrefix+"O1443EvComentar"));
					O1436EvAutEHFec = context.localUtil.CToD( cgiGet( sPrefix+"O1436EvAutEHFec"), 0);
					O1435EvAutEDFec = context.localUtil.CToD( cgiGet( sPrefix+"O1435EvAutEDFec"), 0);
					O1431EvObsEvalu = (short)(context.localUtil.CToN( cgiGet( sPrefix+"O1431EvObsEvalu"), ",", "."));
					O1422EEGId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"O1422EEGId"), ",", "."));
					n1422EEGId = ((0==A1422EEGId) ? true : false);
					O1423EvCantMaxP = (short)(context.localUtil.CToN( cgiGet( sPrefix+"O1423EvCantMaxP"), ",", "."));
					O1313EvPublicar = StringUtil.StrToBool( cgiGet( sPrefix+"O1313EvPublicar"));
					O1272EvMetodo = (short)(context.localUtil.CToN( cgiGet( sPrefix+"O1272EvMetodo"), ",", "."));
					O1376EvIncRecom = (short)(context.localUtil.CToN( cgiGet( sPrefix+"O1376EvIncRecom"), ",", "."));
					O1375EvIncPunto = (short)(context.localUtil.CToN( cgiGet( sPrefix+"O1375EvIncPunto"), ",", "."));
					O1374EvIncObser = (short)(context.localUtil.CToN( cgiGet( sPrefix+"O1374EvIncObser"), ",", "."));
					O1271EvIngFin = context.localUtil.CToD( cgiGet( sPrefix+"O1271EvIngFin"), 0);
					O1270EvIngIni = context.localUtil.CToD( cgiGet( sPrefix+"O1270EvIngIni"), 0);
					O1268EvFecFin = context.localUtil.CToD( cgiGet( sPrefix+"O1268EvFecFin"), 0);
					O1267EvFecIni = context.localUtil.CToD( cgiGet( sPrefix+"O1267EvFecIni"), 0);
					O1269EvDesc = cgiGet( sPrefix+"O1269EvDesc");
					O1266EvNom = cgiGet( sPrefix+"O1266EvNom");
					// IsConfirmed and IsModified come back from the page as 0/1-style numbers and
					// carry the confirm and dirty state across the round trip.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsModified"), ",", "."));
					// Gx_mode is restored from the posted "Mode" field. The hash check below
					// protects this value.
					Gx_mode = cgiGet( sPrefix+"Mode");
					AV64NotificacionesEvaluaciones = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vNOTIFICACIONESEVALUACIONES"), ",", "."));
					// AV7EvId is the key the component was opened with. Later branches copy it
					// into A1265EvId when updating or deleting.
					AV7EvId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vEVID"), ",", "."));
					A1265EvId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"EVID"), ",", "."));
					// The vAEV* hidden variables are read back as posted. They are plain values
					// with no validation in this method.
					AV12AEvNom = cgiGet( sPrefix+"vAEVNOM");
					AV13AEvDesc = cgiGet( sPrefix+"vAEVDESC");
					AV14AEvFecIni = context.localUtil.CToD( cgiGet( sPrefix+"vAEVFECINI"), 0);
					AV15AEvFecFin = context.localUtil.CToD( cgiGet( sPrefix+"vAEVFECFIN"), 0);
					AV16AEvIngIni = context.localUtil.CToD( cgiGet( sPrefix+"vAEVINGINI"), 0);
					AV17AEvIngFin = context.localUtil.CToD( cgiGet( sPrefix+"vAEVINGFIN"), 0);
					AV18AEvIncObservaciones = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vAEVINCOBSERVACIONES"), ",", "."));
					AV19AEvIncPuntos = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vAEVINCPUNTOS"), ",", "."));
					AV20AEvIncRecomendaciones = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vAEVINCRECOMENDACIONES"), ",", "."));
					AV21AEvMetodo = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vAEVMETODO"), ",", "."));
					AV22AEvPublicar = StringUtil.StrToBool( cgiGet( sPrefix+"vAEVPUBLICAR"));
					AV25AEvCantMaxPost = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vAEVCANTMAXPOST"), ",", "."));
					AV26AEEGId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vAEEGID"), ",", "."));
					AV27AEvObsEvaluado = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vAEVOBSEVALUADO"), ",", "."));
					AV43AEvAutEDFecIng = context.localUtil.CToD( cgiGet( sPrefix+"vAEVAUTEDFECING"), 0);
					AV44AEvAutEHFecIng = context.localUtil.CToD( cgiGet( sPrefix+"vAEVAUTEHFECING"), 0);
					AV51AEvComentarios = StringUtil.StrToBool( cgiGet( sPrefix+"vAEVCOMENTARIOS"));
					AV50AEvFunExcelente = StringUtil.StrToBool( cgiGet( sPrefix+"vAEVFUNEXCELENTE"));
					AV49AEvJuicioGlobal = StringUtil.StrToBool( cgiGet( sPrefix+"vAEVJUICIOGLOBAL"));
					// Gx_BScreen is restored like the other hidden numbers. This method does not
					// use it.
					Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vGXBSCREEN"), ",", "."));
					// Visible editable fields start here. Each value read into an A-attribute is
					// echoed to the client with AssignAttri under the same prefix.
					A1266EvNom = cgiGet( edtEvNom_Internalname);
					AssignAttri(sPrefix, false, "A1266EvNom", A1266EvNom);
					A1269EvDesc = cgiGet( edtEvDesc_Internalname);
					AssignAttri(sPrefix, false, "A1269EvDesc", A1269EvDesc);
					// Each visible date is validated with VCDate using format 2 before it is
					// converted. A result of 0 means the text is not a valid date. On failure a
					// GXM_faildate message naming the field is queued, AnyError and wbErr are set,
					// and focus moves to that control. The attribute is blanked to
					// DateTime.MinValue, so later code never sees a half-parsed date.
					if ( context.localUtil.VCDate( cgiGet( edtEvFecIni_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha inicio"}), 1, "EVFECINI");
						AnyError = 1;
						GX_FocusControl = edtEvFecIni_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1267EvFecIni = DateTime.MinValue;
						// The date goes back to the client with the two-digit-year "99/99/99"
						// picture, so the field shows the normalized value. On failure that is the
						// blank MinValue.
						AssignAttri(sPrefix, false, "A1267EvFecIni", context.localUtil.Format(A1267EvFecIni, "99/99/99"));
					}
					else
					{
						// Conversion happens only after VCDate accepted the same text with the
						// same format 2, so CToD sees only validated input.
						A1267EvFecIni = context.localUtil.CToD( cgiGet( edtEvFecIni_Internalname), 2);
						AssignAttri(sPrefix, false, "A1267EvFecIni", context.localUtil.Format(A1267EvFecIni, "99/99/99"));
					}
					// Same validate-or-blank pattern for the end date. One bad date does not stop
					// the others from being checked, so several messages can be queued in one
					// post.
					if ( context.localUtil.VCDate( cgiGet( edtEvFecFin_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha fin"}), 1, "EVFECFIN");
						AnyError = 1;
						GX_FocusControl = edtEvFecFin_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1268EvFecFin = DateTime.MinValue;
						AssignAttri(sPrefix, false, "A1268EvFecFin", context.localUtil.Format(A1268EvFecFin, "99/99/99"));
					}
					else
					{
						A1268EvFecFin = context.localUtil.CToD( cgiGet( edtEvFecFin_Internalname), 2);
						AssignAttri(sPrefix, false, "A1268EvFecFin", context.localUtil.Format(A1268EvFecFin, "99/99/99"));
					}
					// Same pattern for the start of the results-entry period.
					if ( context.localUtil.VCDate( cgiGet( edtEvIngIni_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha inicio de ingreso de resultados de evaluaciones"}), 1, "EVINGINI");
						AnyError = 1;
						GX_FocusControl = edtEvIngIni_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1270EvIngIni = DateTime.MinValue;
						AssignAttri(sPrefix, false, "A1270EvIngIni", context.localUtil.Format(A1270EvIngIni, "99/99/99"));
					}
					else
					{
						A1270EvIngIni = context.localUtil.CToD( cgiGet( edtEvIngIni_Internalname), 2);
						AssignAttri(sPrefix, false, "A1270EvIngIni", context.localUtil.Format(A1270EvIngIni, "99/99/99"));
					}
					// Same pattern for the end of the results-entry period.
					if ( context.localUtil.VCDate( cgiGet( edtEvIngFin_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha fin de ingreso de resultados de evaluaciones"}), 1, "EVINGFIN");
						AnyError = 1;
						GX_FocusControl = edtEvIngFin_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1271EvIngFin = DateTime.MinValue;
						AssignAttri(sPrefix, false, "A1271EvIngFin", context.localUtil.Format(A1271EvIngFin, "99/99/99"));
					}
					else
					{
						A1271EvIngFin = context.localUtil.CToD( cgiGet( edtEvIngFin_Internalname), 2);
						AssignAttri(sPrefix, false, "A1271EvIngFin", context.localUtil.Format(A1271EvIngFin, "99/99/99"));
					}
					// Same pattern for the self-evaluation entry start date.
					if ( context.localUtil.VCDate( cgiGet( edtEvAutEDFec_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ingreso de autoevaluaciones desde"}), 1, "EVAUTEDFEC");
						AnyError = 1;
						GX_FocusControl = edtEvAutEDFec_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1435EvAutEDFec = DateTime.MinValue;
						AssignAttri(sPrefix, false, "A1435EvAutEDFec", context.localUtil.Format(A1435EvAutEDFec, "99/99/99"));
					}
					else
					{
						A1435EvAutEDFec = context.localUtil.CToD( cgiGet( edtEvAutEDFec_Internalname), 2);
						AssignAttri(sPrefix, false, "A1435EvAutEDFec", context.localUtil.Format(A1435EvAutEDFec, "99/99/99"));
					}
					// Same pattern for the self-evaluation entry end date.
					if ( context.localUtil.VCDate( cgiGet( edtEvAutEHFec_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ingreso de autoevaluaciones hasta"}), 1, "EVAUTEHFEC");
						AnyError = 1;
						GX_FocusControl = edtEvAutEHFec_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1436EvAutEHFec = DateTime.MinValue;
						AssignAttri(sPrefix, false, "A1436EvAutEHFec", context.localUtil.Format(A1436EvAutEHFec, "99/99/99"));
					}
					else
					{
						A1436EvAutEHFec = context.localUtil.CToD( cgiGet( edtEvAutEHFec_Internalname), 2);
						AssignAttri(sPrefix, false, "A1436EvAutEHFec", context.localUtil.Format(A1436EvAutEHFec, "99/99/99"));
					}
					// The combo's CurrentValue keeps the raw posted text, so the control reselects
					// it. The numeric attribute is parsed separately with Val using "." as the
					// decimal point.
					cmbEvMetodo.CurrentValue = cgiGet( cmbEvMetodo_Internalname);
					A1272EvMetodo = (short)(NumberUtil.Val( cgiGet( cmbEvMetodo_Internalname), "."));
					// LTrimStr with length 2 sends the method code back as at most two digits with
					// no leading spaces.
					AssignAttri(sPrefix, false, "A1272EvMetodo", StringUtil.LTrimStr( (decimal)(A1272EvMetodo), 2, 0));
					// A checkbox maps to 1 only when it posts exactly "1". Any other text,
					// including an empty value, becomes 0. The 0..9 bound mirrors the field's
					// one-digit numeric range.
					if ( ( ( ( StringUtil.StrCmp(cgiGet( chkEvIncObser_Internalname), "1") == 0 ) ? 1 : 0) < 0 ) || ( ( ( StringUtil.StrCmp(cgiGet( chkEvIncObser_Internalname), "1") == 0 ) ? 1 : 0) > 9 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EVINCOBSER");
						AnyError = 1;
						GX_FocusControl = chkEvIncObser_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1374EvIncObser = 0;
						AssignAttri(sPrefix, false, "A1374EvIncObser", StringUtil.Str( (decimal)(A1374EvIncObser), 1, 0));
					}
					else
					{
						// For example, a posted "1" stores 1 and a posted "on" stores 0, because
						// only the literal "1" counts as checked.
						A1374EvIncObser = (short)(((StringUtil.StrCmp(cgiGet( chkEvIncObser_Internalname), "1")==0) ? 1 : 0));
						AssignAttri(sPrefix, false, "A1374EvIncObser", StringUtil.Str( (decimal)(A1374EvIncObser), 1, 0));
					}
					// Same "1"-or-0 mapping and bound for the points checkbox.
					if ( ( ( ( StringUtil.StrCmp(cgiGet( chkEvIncPunto_Internalname), "1") == 0 ) ? 1 : 0) < 0 ) || ( ( ( StringUtil.StrCmp(cgiGet( chkEvIncPunto_Internalname), "1") == 0 ) ? 1 : 0) > 9 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EVINCPUNTO");
						AnyError = 1;
						GX_FocusControl = chkEvIncPunto_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1375EvIncPunto = 0;
						AssignAttri(sPrefix, false, "A1375EvIncPunto", StringUtil.Str( (decimal)(A1375EvIncPunto), 1, 0));
					}
					else
					{
						A1375EvIncPunto = (short)(((StringUtil.StrCmp(cgiGet( chkEvIncPunto_Internalname), "1")==0) ? 1 : 0));
						AssignAttri(sPrefix, false, "A1375EvIncPunto", StringUtil.Str( (decimal)(A1375EvIncPunto), 1, 0));
					}
					// These boolean checkboxes go through StrToBool instead of the "1" comparison,
					// so they keep Boolean attributes, not numeric ones.
					A1445EvFunExcel = StringUtil.StrToBool( cgiGet( chkEvFunExcel_Internalname));
					AssignAttri(sPrefix, false, "A1445EvFunExcel", A1445EvFunExcel);
					A1446EvJuicioGl = StringUtil.StrToBool( cgiGet( chkEvJuicioGl_Internalname));
					AssignAttri(sPrefix, false, "A1446EvJuicioGl", A1446EvJuicioGl);
					A1443EvComentar = StringUtil.StrToBool( cgiGet( chkEvComentar_Internalname));
					AssignAttri(sPrefix, false, "A1443EvComentar", A1443EvComentar);
					A1313EvPublicar = StringUtil.StrToBool( cgiGet( chkEvPublicar_Internalname));
					AssignAttri(sPrefix, false, "A1313EvPublicar", A1313EvPublicar);
					// This notification flag is a variable, not a record attribute, and it has no
					// range check. It is simply 1 for "1" and 0 otherwise.
					AV72NotifEval = (short)(((StringUtil.StrCmp(cgiGet( chkavNotifeval_Internalname), "1")==0) ? 1 : 0));
					AssignAttri(sPrefix, false, "AV72NotifEval", StringUtil.Str( (decimal)(AV72NotifEval), 1, 0));
					// Same mapping for the evaluee-observations checkbox.
					if ( ( ( ( StringUtil.StrCmp(cgiGet( chkEvObsEvalu_Internalname), "1") == 0 ) ? 1 : 0) < 0 ) || ( ( ( StringUtil.StrCmp(cgiGet( chkEvObsEvalu_Internalname), "1") == 0 ) ? 1 : 0) > 9 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EVOBSEVALU");
						AnyError = 1;
						GX_FocusControl = chkEvObsEvalu_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1431EvObsEvalu = 0;
						AssignAttri(sPrefix, false, "A1431EvObsEvalu", StringUtil.Str( (decimal)(A1431EvObsEvalu), 1, 0));
					}
					else
					{
						A1431EvObsEvalu = (short)(((StringUtil.StrCmp(cgiGet( chkEvObsEvalu_Internalname), "1")==0) ? 1 : 0));
						AssignAttri(sPrefix, false, "A1431EvObsEvalu", StringUtil.Str( (decimal)(A1431EvObsEvalu), 1, 0));
					}
					// Same date pattern for the evaluee-observations entry start date.
					if ( context.localUtil.VCDate( cgiGet( edtEvFecIngDO_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ingreso de observaciones del evaluado desde"}), 1, "EVFECINGDO");
						AnyError = 1;
						GX_FocusControl = edtEvFecIngDO_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1432EvFecIngDO = DateTime.MinValue;
						AssignAttri(sPrefix, false, "A1432EvFecIngDO", context.localUtil.Format(A1432EvFecIngDO, "99/99/99"));
					}
					else
					{
						A1432EvFecIngDO = context.localUtil.CToD( cgiGet( edtEvFecIngDO_Internalname), 2);
						AssignAttri(sPrefix, false, "A1432EvFecIngDO", context.localUtil.Format(A1432EvFecIngDO, "99/99/99"));
					}
					// Same date pattern for the evaluee-observations entry end date.
					if ( context.localUtil.VCDate( cgiGet( edtEvFecIngHO_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ingreso de observaciones del evaluado hasta"}), 1, "EVFECINGHO");
						AnyError = 1;
						GX_FocusControl = edtEvFecIngHO_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1433EvFecIngHO = DateTime.MinValue;
						AssignAttri(sPrefix, false, "A1433EvFecIngHO", context.localUtil.Format(A1433EvFecIngHO, "99/99/99"));
					}
					else
					{
						A1433EvFecIngHO = context.localUtil.CToD( cgiGet( edtEvFecIngHO_Internalname), 2);
						AssignAttri(sPrefix, false, "A1433EvFecIngHO", context.localUtil.Format(A1433EvFecIngHO, "99/99/99"));
					}
					A1489EvPostular = StringUtil.StrToBool( cgiGet( chkEvPostular_Internalname));
					// Clearing the n-flag marks the attribute as having a value, even when the
					// checkbox was unchecked and StrToBool gave false.
					n1489EvPostular = false;
					AssignAttri(sPrefix, false, "A1489EvPostular", A1489EvPostular);
					// Same "1"-or-0 mapping for the recommendations checkbox.
					if ( ( ( ( StringUtil.StrCmp(cgiGet( chkEvIncRecom_Internalname), "1") == 0 ) ? 1 : 0) < 0 ) || ( ( ( StringUtil.StrCmp(cgiGet( chkEvIncRecom_Internalname), "1") == 0 ) ? 1 : 0) > 9 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EVINCRECOM");
						AnyError = 1;
						GX_FocusControl = chkEvIncRecom_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1376EvIncRecom = 0;
						AssignAttri(sPrefix, false, "A1376EvIncRecom", StringUtil.Str( (decimal)(A1376EvIncRecom), 1, 0));
					}
					else
					{
						A1376EvIncRecom = (short)(((StringUtil.StrCmp(cgiGet( chkEvIncRecom_Internalname), "1")==0) ? 1 : 0));
						AssignAttri(sPrefix, false, "A1376EvIncRecom", StringUtil.Str( (decimal)(A1376EvIncRecom), 1, 0));
					}
					// These later dates also reset their n-flags to false in both branches. A
					// rejected date is therefore kept as a present MinValue rather than flagged.
					if ( context.localUtil.VCDate( cgiGet( edtEvCNFecIni_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha inicio compromiso y necesidad"}), 1, "EVCNFECINI");
						AnyError = 1;
						GX_FocusControl = edtEvCNFecIni_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1467EvCNFecIni = DateTime.MinValue;
						n1467EvCNFecIni = false;
						AssignAttri(sPrefix, false, "A1467EvCNFecIni", context.localUtil.Format(A1467EvCNFecIni, "99/99/99"));
					}
					else
					{
						A1467EvCNFecIni = context.localUtil.CToD( cgiGet( edtEvCNFecIni_Internalname), 2);
						n1467EvCNFecIni = false;
						AssignAttri(sPrefix, false, "A1467EvCNFecIni", context.localUtil.Format(A1467EvCNFecIni, "99/99/99"));
					}
					// Same as the preceding date, for the end of the commitment-and-need period.
					if ( context.localUtil.VCDate( cgiGet( edtEvCNFecFin_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha fin compromiso y necesidad"}), 1, "EVCNFECFIN");
						AnyError = 1;
						GX_FocusControl = edtEvCNFecFin_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1468EvCNFecFin = DateTime.MinValue;
						n1468EvCNFecFin = false;
						AssignAttri(sPrefix, false, "A1468EvCNFecFin", context.localUtil.Format(A1468EvCNFecFin, "99/99/99"));
					}
					else
					{
						A1468EvCNFecFin = context.localUtil.CToD( cgiGet( edtEvCNFecFin_Internalname), 2);
						n1468EvCNFecFin = false;
						AssignAttri(sPrefix, false, "A1468EvCNFecFin", context.localUtil.Format(A1468EvCNFecFin, "99/99/99"));
					}
					// Same checkbox mapping. Its n-flag is cleared in both branches, like the
					// dates around it.
					if ( ( ( ( StringUtil.StrCmp(cgiGet( chkEvIncSegui_Internalname), "1") == 0 ) ? 1 : 0) < 0 ) || ( ( ( StringUtil.StrCmp(cgiGet( chkEvIncSegui_Internalname), "1") == 0 ) ? 1 : 0) > 9 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EVINCSEGUI");
						AnyError = 1;
						GX_FocusControl = chkEvIncSegui_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1471EvIncSegui = 0;
						n1471EvIncSegui = false;
						AssignAttri(sPrefix, false, "A1471EvIncSegui", StringUtil.Str( (decimal)(A1471EvIncSegui), 1, 0));
					}
					else
					{
						A1471EvIncSegui = (short)(((StringUtil.StrCmp(cgiGet( chkEvIncSegui_Internalname), "1")==0) ? 1 : 0));
						n1471EvIncSegui = false;
						AssignAttri(sPrefix, false, "A1471EvIncSegui", StringUtil.Str( (decimal)(A1471EvIncSegui), 1, 0));
					}
					// Same date pattern for the follow-up start date, with its n-flag cleared.
					if ( context.localUtil.VCDate( cgiGet( edtEvSegFecIn_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha inicio de seguimiento"}), 1, "EVSEGFECIN");
						AnyError = 1;
						GX_FocusControl = edtEvSegFecIn_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1469EvSegFecIn = DateTime.MinValue;
						n1469EvSegFecIn = false;
						AssignAttri(sPrefix, false, "A1469EvSegFecIn", context.localUtil.Format(A1469EvSegFecIn, "99/99/99"));
					}
					else
					{
						A1469EvSegFecIn = context.localUtil.CToD( cgiGet( edtEvSegFecIn_Internalname), 2);
						n1469EvSegFecIn = false;
						AssignAttri(sPrefix, false, "A1469EvSegFecIn", context.localUtil.Format(A1469EvSegFecIn, "99/99/99"));
					}
					// Same date pattern for the follow-up end date, with its n-flag cleared.
					if ( context.localUtil.VCDate( cgiGet( edtEvSegFecFi_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de fin de seguimiento"}), 1, "EVSEGFECFI");
						AnyError = 1;
						GX_FocusControl = edtEvSegFecFi_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1470EvSegFecFi = DateTime.MinValue;
						n1470EvSegFecFi = false;
						AssignAttri(sPrefix, false, "A1470EvSegFecFi", context.localUtil.Format(A1470EvSegFecFi, "99/99/99"));
					}
					else
					{
						A1470EvSegFecFi = context.localUtil.CToD( cgiGet( edtEvSegFecFi_Internalname), 2);
						n1470EvSegFecFi = false;
						AssignAttri(sPrefix, false, "A1470EvSegFecFi", context.localUtil.Format(A1470EvSegFecFi, "99/99/99"));
					}
					// The maximum-count field must parse to a value from 0 to 999 inclusive. For
					// example, "12" is accepted and stored as 12, while "1000" or "-1" queues
					// GXM_badnum, focuses the field and stores 0. The bound keeps the later short
					// cast and the three-digit LTrimStr in range.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtEvCantMaxP_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtEvCantMaxP_Internalname), ",", ".") <= Convert.ToDecimal( 999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EVCANTMAXP");
						AnyError = 1;
						GX_FocusControl = edtEvCantMaxP_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1423EvCantMaxP = 0;
						AssignAttri(sPrefix, false, "A1423EvCantMaxP", StringUtil.LTrimStr( (decimal)(A1423EvCantMaxP), 3, 0));
					}
					else
					{
						A1423EvCantMaxP = (short)(context.localUtil.CToN( cgiGet( edtEvCantMaxP_Internalname), ",", "."));
						AssignAttri(sPrefix, false, "A1423EvCantMaxP", StringUtil.LTrimStr( (decimal)(A1423EvCantMaxP), 3, 0));
					}
					// As with the method combo, the raw selection is kept on the control and the
					// id is parsed with Val.
					dynEEGId.CurrentValue = cgiGet( dynEEGId_Internalname);
					A1422EEGId = (short)(NumberUtil.Val( cgiGet( dynEEGId_Internalname), "."));
					// The n-flag is first cleared and then recomputed, so the final state is true
					// exactly when the selected id is 0. For example, a selection of "0" leaves
					// n1422EEGId true, and "5" leaves it false.
					n1422EEGId = false;
					AssignAttri(sPrefix, false, "A1422EEGId", StringUtil.LTrimStr( (decimal)(A1422EEGId), 4, 0));
					n1422EEGId = ((0==A1422EEGId) ? true : false);
					/* Read hidden variables. */
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ) );
					// The protected set is a salt built from the prefix and object name plus the
					// current mode, uppercased with the "@!" picture and right-trimmed. Changing
					// the mode on the client changes this string, so the posted hash no longer
					// matches.
					forbiddenHiddens = new GXProperties();
					forbiddenHiddens.Add("hshsalt", sPrefix+"hsh"+"Evaluacio");
					forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
					hsh = cgiGet( sPrefix+"hsh");
					// When the posted hsh does not verify against the protected values, the
					// request is logged and answered with a 403 page. AnyError is set and the
					// method returns before standaloneNotModal, so none of the values read above
					// are acted on.
					if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey)) )
					{
						GXUtil.WriteLogError("evaluacio:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						AnyError = 1;
						return  ;
					}
					// This runs only after the hash matched. It is the last step of the postback
					// path.
					standaloneNotModal( ) ;
				}
				else
				{
					// This path covers a GET, a just-created component, or an event for another
					// prefix. standaloneNotModal runs first here, before any key or mode is
					// settled.
					standaloneNotModal( ) ;
					// In viewer mode the component is forced to display (DSP) and takes its key
					// from the "EvId" request parameter, parsed with Val and echoed with up to 8
					// digits.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
						A1265EvId = (int)(NumberUtil.Val( GetPar( "EvId"), "."));
						AssignAttri(sPrefix, false, "A1265EvId", StringUtil.LTrimStr( (decimal)(A1265EvId), 8, 0));
						// getEqualNoModal runs with A1265EvId already set from the parameter, so
						// the lookup uses that key.
						getEqualNoModal( ) ;
						if ( IsUpd( )  || IsDlt( ) )
						{
							A1265EvId = AV7EvId;
							AssignAttri(sPrefix, false, "A1265EvId", StringUtil.LTrimStr( (decimal)(A1265EvId), 8, 0));
						}
						// Display mode is set again after the lookup, so the standard buttons are
						// disabled and standaloneModal runs in DSP whatever the lookup did to
						// Gx_mode.
						Gx_mode = "DSP";
						AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// In display mode the mode is switched to UPD for a moment, so the
						// update/delete key rule copies AV7EvId into A1265EvId. The saved sMode127
						// then restores DSP, so the record is shown read-only under the key the
						// component was opened with.
						if ( IsDsp( ) )
						{
							sMode127 = Gx_mode;
							Gx_mode = "UPD";
							AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
							if ( IsUpd( )  || IsDlt( ) )
							{
								A1265EvId = AV7EvId;
								AssignAttri(sPrefix, false, "A1265EvId", StringUtil.LTrimStr( (decimal)(A1265EvId), 8, 0));
							}
							Gx_mode = sMode127;
							AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
						}
						// standaloneModal runs after the key is fixed. In insert mode no record is
						// read.
						standaloneModal( ) ;
						if ( ! IsIns( ) )
						{
							// RcdFound127 reports whether getByPrimaryKey found a row. A value of
							// 1 means the record for A1265EvId exists.
							getByPrimaryKey( ) ;
							if ( RcdFound127 == 1 )
							{
								// In delete mode CONFIRM_3P0 runs at once. Focus moves to the
								// enter button only if it raised no error, so the user can confirm
								// the deletion with one action.
								if ( IsDlt( ) )
								{
									CONFIRM_3P0( ) ;
									if ( AnyError == 0 )
									{
										GX_FocusControl = bttBtn_enter_Internalname;
										AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
									}
								}
							}
							else
							{
								// Update, delete or display of a key with no record queues
								// GXM_noinsert and sets AnyError, so later steps treat the request
								// as failed.
								GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
			}
		}
	}
}

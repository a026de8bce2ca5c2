/*
 * Event handlers for a web component that lists evaluation results in a paged grid, number 116.
 * The refresh routine E24772 acts at most once per cleared flag. It carries out pending one-shot
 * requests held in variables (delete, copy, file import, co-evaluator change), saves the current
 * filters in the web session, resolves display names and builds confirmation texts. The load
 * routine E25772 handles the current row. A state filter, a place-of-work permission check and a
 * cost-center check decide whether the row is kept; kept rows get formatted score and required
 * columns, a score colour, and are sent only when they fall on the current page. The publish
 * handlers call pevpublica for the filtered set, or pcambiaevfunpublicar for one row with optional
 * e-mail notices, then ask the client to refresh the component. A notice that E26772 stores under
 * MSGPUBLICANOTIFICA is shown and removed by the next refresh.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.HttpHandlerFactory;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
	public partial class evresultwc : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Returns at once when gx_refresh_fired is already set, so a second refresh trigger does
		/// not repeat the deletion, copy, import and reassignment steps below.
		/// </summary>
		protected void E24772( )
		{
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			/* Refresh Routine */
			returnInSub = false;
			// The out value of muestrarequerido, computed from the evaluation id and the current
			// filters, becomes the Visible property of the Requerido column for the whole grid.
			new muestrarequerido(context ).execute(  AV35EvId,  AV39EvOCarIdFiltro,  AV41EvOFunIdFiltro,  AV43EvRFunIdFiltro,  AV68EvRFunId, out  AV67RequeridoVisible) ;
			AssignAttri(sPrefix, false, "AV67RequeridoVisible", StringUtil.Str( (decimal)(AV67RequeridoVisible), 1, 0));
			edtavRequerido_Visible = AV67RequeridoVisible;
			AssignProp(sPrefix, false, edtavRequerido_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRequerido_Visible), 5, 0), !bGXsfl_116_Refreshing);
			// The notice is removed as soon as it is read, so it appears on one refresh only; an
			// empty string means nothing is pending.
			Gx_msg = AV17webSession.Get("MSGPUBLICANOTIFICA");
			if ( StringUtil.StrCmp(Gx_msg, "") != 0 )
			{
				AV17webSession.Remove("MSGPUBLICANOTIFICA");
				this_Class = "ErrorViewerSuccess";
				GX_msglist.addItem(Gx_msg);
			}
			// "S" in AV50respuesta marks a confirmed delete. The GXt_ temporaries are reset only
			// to fill lgeevaluado's ref parameters. The call gets mode "E" and the *Elim keys, and
			// A1490EVODcArId and A1497EVODcDepId are passed by ref, so it can change them.
			// Clearing AV50respuesta afterwards keeps a later refresh from deleting again.
			if ( StringUtil.StrCmp(AV50respuesta, "S") == 0 )
			{
				GXt_int4 = 0 ;
				GXt_date5 = DateTime.MinValue ;
				GXt_char2 = "" ;
				GXt_char1 = "" ;
				GXt_char6 = "" ;
				GXt_char7 = "" ;
				GXt_char8 = "" ;
				GXt_char9 = "" ;
				GXt_int3 = 0 ;
				GXt_decimal10 = 0 ;
				GXt_int11 = 0 ;
				GXt_char12 = "" ;
				GXt_int13 = 0 ;
				GXt_dtime14 = (DateTime)(DateTime.MinValue) ;
				GXt_char15 = "" ;
				GXt_boolean16 = false ;
				GXt_char17 = "" ;
				GXt_int18 = 0 ;
				GXt_char19 = "" ;
				new lgeevaluado(context ).execute(  "E",  AV35EvId,  AV14EvOFunIdElim,  AV13EvOCarIdElim,  AV15EvRFunIdElim, ref  A1490EVODcArId, ref  A1497EVODcDepId, ref  GXt_int4, ref  GXt_date5, ref  GXt_char2, ref  GXt_char1, ref  GXt_char6, ref  GXt_char7, ref  GXt_char8, ref  GXt_char9, ref  GXt_int3, ref  GXt_decimal10, ref  GXt_int11, ref  GXt_char12, ref  GXt_int13, ref  GXt_dtime14, ref  GXt_char15, ref  GXt_boolean16, ref  GXt_char17, ref  GXt_int18, ref  GXt_char19) ;
				AV50respuesta = "";
				AssignAttri(sPrefix, false, "AV50respuesta", AV50respuesta);
			}
			// A nonzero AV58EvIdCopiar is a pending copy from that evaluation into AV35EvId; it is
			// reset to 0 after the result popup opens so the copy runs once.
			if ( ! ( 0 == AV58EvIdCopiar ) )
			{
				new evresultcopia(context ).execute(  AV58EvIdCopiar,  AV35EvId) ;
				context.PopUp(formatLink("evresultcopiaresultado.aspx") , new Object[] {});
				AV58EvIdCopiar = 0;
				AssignAttri(sPrefix, false, "AV58EvIdCopiar", StringUtil.LTrimStr( (decimal)(AV58EvIdCopiar), 8, 0));
			}
			// The filters are written to the session as fixed-width numeric strings (state 1
			// digit, cargo 4, funcionario ids 9) under EvResultWC.* keys.
			AV17webSession.Set("EvResultWC.Estado", StringUtil.Str( (decimal)(AV32Estado), 1, 0));
			AV17webSession.Set("EvResultWC.Cargo", StringUtil.Str( (decimal)(AV39EvOCarIdFiltro), 4, 0));
			AV17webSession.Set("EvResultWC.EvOFunId", StringUtil.Str( (decimal)(AV41EvOFunIdFiltro), 9, 0));
			AV17webSession.Set("EvResultWC.EvRFunId", StringUtil.Str( (decimal)(AV43EvRFunIdFiltro), 9, 0));
			AV17webSession.Set("EvResultWC.EvCFunId", StringUtil.Str( (decimal)(AV96EVCFunIdFiltro), 9, 0));
			AV17webSession.Set("EvResultWC.Orden", StringUtil.Str( (decimal)(AV48Orden), 1, 0));
			AV17webSession.Set("EvResultWC.Postulados", AV77postulados);
			AV17webSession.Set("EvResultWC.ObsEvaluado", AV82ObsEvaluado);
			AV17webSession.Set("EvResultWC.FunCCId100", AV87FunCCId100);
			// Names shown beside the three funcionario filters are recomputed from their ids on
			// every refresh; GXt_char19 is a shared temporary, reloaded before each call.
			GXt_char19 = AV40EvOFunApeNomFiltro ;
			new pgetfunapenom(context ).execute(  AV41EvOFunIdFiltro, out  GXt_char19) ;
			AV40EvOFunApeNomFiltro = GXt_char19;
			AssignAttri(sPrefix, false, "AV40EvOFunApeNomFiltro", AV40EvOFunApeNomFiltro);
			GXt_char19 = AV42EvRFunApeNomFiltro ;
			new pgetfunapenom(context ).execute(  AV43EvRFunIdFiltro, out  GXt_char19) ;
			AV42EvRFunApeNomFiltro = GXt_char19;
			AssignAttri(sPrefix, false, "AV42EvRFunApeNomFiltro", AV42EvRFunApeNomFiltro);
			GXt_char19 = AV95EVCFunApeNomFiltro ;
			new pgetfunapenom(context ).execute(  AV96EVCFunIdFiltro, out  GXt_char19) ;
			AV95EVCFunApeNomFiltro = GXt_char19;
			AssignAttri(sPrefix, false, "AV95EVCFunApeNomFiltro", AV95EVCFunApeNomFiltro);
			GXt_char19 = AV86FunCCDesc100 ;
			// pgetdesccosto takes the cost-center id by ref, so the id can come back changed; that
			// is why it is sent to the client again along with its description.
			new pgetdesccosto(context ).execute( ref  AV87FunCCId100, ref  GXt_char19) ;
			AssignAttri(sPrefix, false, "AV87FunCCId100", AV87FunCCId100);
			AV86FunCCDesc100 = GXt_char19;
			AssignAttri(sPrefix, false, "AV86FunCCDesc100", AV86FunCCDesc100);
			// A non-blank upload path runs impevobjetivos for this evaluation. Its result AV94retN
			// is also written as a signed hidden token, so the value posted back can be checked
			// against it.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV93ArchUpload)) )
			{
				new impevobjetivos(context ).execute(  AV93ArchUpload,  AV35EvId, out  AV94retN) ;
				AssignAttri(sPrefix, false, "AV94retN", StringUtil.LTrimStr( (decimal)(AV94retN), 2, 0));
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vRETN", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV94retN), "Z9"), context));
			}
			// The popup link follows the encrypted-link scheme used in this class. Only the
			// top-level component (empty sPrefix) creates the GX_SESSION_ID cookie when it is
			// missing. The key is obtained by decrypting that cookie with the server key, a
			// checksum is appended to the query, and the result is encrypted.
			if ( AV94retN > 0 )
			{
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( ))) ;
					}
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
				GXEncryptionTmp = "msgimportacion.aspx" +UrlEncode(StringUtil.RTrim("Importacion evaluaciones por objetivos"));
				context.PopUp(formatLink("msgimportacion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
			}
			// A nonzero co-evaluator id is a pending reassignment for the stored
			// evaluated/cargo/evaluator keys; both it and the permission string are cleared after
			// setevcfunid so it runs once.
			if ( ! ( 0 == AV106EvCFunIdCambCoEval ) )
			{
				new setevcfunid(context ).execute(  AV35EvId,  AV107EvOFunIdCambCoEval,  AV108EvOCarIdCambCoEval,  AV109EvRFunIdCambCoEval,  AV106EvCFunIdCambCoEval,  AV110PermisoEdicion) ;
				AV106EvCFunIdCambCoEval = 0;
				AssignAttri(sPrefix, false, "AV106EvCFunIdCambCoEval", StringUtil.LTrimStr( (decimal)(AV106EvCFunIdCambCoEval), 9, 0));
				AV110PermisoEdicion = "";
				AssignAttri(sPrefix, false, "AV110PermisoEdicion", AV110PermisoEdicion);
			}
			// The co-evaluator columns start hidden on every refresh; E25772 reveals them when a
			// kept row has a co-evaluator.
			edtEVCFunId_Visible = 0;
			AssignProp(sPrefix, false, edtEVCFunId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEVCFunId_Visible), 5, 0), !bGXsfl_116_Refreshing);
			edtEVCFunApeN_Visible = 0;
			AssignProp(sPrefix, false, edtEVCFunApeN_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEVCFunApeN_Visible), 5, 0), !bGXsfl_116_Refreshing);
			// The texts go inside single-quoted JavaScript confirm calls. When
			// AV135NotificacionesEvaluaciones is 1, a warning about e-mail notices is appended.
			Gx_msg = "¿Confirma que desea publicar las evaluaciones?";
			if ( AV135NotificacionesEvaluaciones == 1 )
			{
				Gx_msg = Gx_msg + " Tenga en cuenta que las notificaciones por correo electrónico se encuentran habilitadas";
			}
			imgImgpublicar_Jsonclick = "confirm( '"+Gx_msg+"')";
			AssignProp(sPrefix, false, imgImgpublicar_Internalname, "Jsonclick", imgImgpublicar_Jsonclick, true);
			imgImgnopublicar_Jsonclick = "confirm( '¿ Confirma que desea despublicar las evaluaciones ?')";
			AssignProp(sPrefix, false, imgImgnopublicar_Internalname, "Jsonclick", imgImgnopublicar_Jsonclick, true);
			Gx_msg = "¿Confirma que desea publicar/despublicar la evaluación seleccionada?";
			if ( AV135NotificacionesEvaluaciones == 1 )
			{
				Gx_msg = Gx_msg + " Tenga en cuenta que las notificaciones por correo electrónico se encuentran habilitadas";
			}
			edtavBtnpublicar_Jsonclick = "confirm( '"+Gx_msg+"')";
			AssignProp(sPrefix, false, edtavBtnpublicar_Internalname, "Jsonclick", edtavBtnpublicar_Jsonclick, !bGXsfl_116_Refreshing);
			// Re-syncs the area combo's selected value with A1490EVODcArId, as a trimmed number of
			// up to 4 digits.
			dynEVODcArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1490EVODcArId), 4, 0));
			AssignProp(sPrefix, false, dynEVODcArId_Internalname, "Values", dynEVODcArId.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Grid load routine for the row currently held in the A* attributes. Each kept row is
		/// counted and, when on the current page, sent to the client.
		/// </summary>
		private void E25772( )
		{
			/* Gridevresult_Load Routine */
			returnInSub = false;
			// Each icon is stored twice: as a theme image path in the grid variable and as a URL
			// in its _GXI companion.
			AV20btnEliminar = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( )) ;
			AssignAttri(sPrefix, false, edtavBtneliminar_Internalname, AV20btnEliminar);
			AV142Btneliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ))) ;
			AV21btnVer = context.GetImagePath( "7d0a8fa5-5b11-465e-ba4e-ba7b0ff6b2c1", "", context.GetTheme( )) ;
			AssignAttri(sPrefix, false, edtavBtnver_Internalname, AV21btnVer);
			AV143Btnver_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7d0a8fa5-5b11-465e-ba4e-ba7b0ff6b2c1", "", context.GetTheme( ))) ;
			AV66btnImprimir = context.GetImagePath( "8d7b1bbb-8772-4502-b4f4-5b3c003996c5", "", context.GetTheme( )) ;
			AssignAttri(sPrefix, false, edtavBtnimprimir_Internalname, AV66btnImprimir);
			AV144Btnimprimir_GXI = GXDbFile.PathToUrl( context.GetImagePath( "8d7b1bbb-8772-4502-b4f4-5b3c003996c5", "", context.GetTheme( ))) ;
			AV97btnPublicar = context.GetImagePath( "d3d5b27d-a597-464b-abd2-92806c0ea8c9", "", context.GetTheme( )) ;
			AssignAttri(sPrefix, false, edtavBtnpublicar_Internalname, AV97btnPublicar);
			AV145Btnpublicar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "d3d5b27d-a597-464b-abd2-92806c0ea8c9", "", context.GetTheme( ))) ;
			AV105btnCambiaCoEvaluador = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )) ;
			AssignAttri(sPrefix, false, edtavBtncambiacoevaluador_Internalname, AV105btnCambiaCoEvaluador);
			AV146Btncambiacoevaluador_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ))) ;
			// The cargo description column is looked up by getcareva from the evaluator id
			// A1274EvRFunId.
			GXt_char19 = AV69EvrCarDesc ;
			new getcareva(context ).execute(  A1274EvRFunId, out  GXt_char19) ;
			AV69EvrCarDesc = GXt_char19;
			AssignAttri(sPrefix, false, edtavEvrcardesc_Internalname, AV69EvrCarDesc);
			// State filter, with && binding tighter than ||. Estado 0 keeps every row; 1 keeps
			// EvCalifAEv <= -2; 2 keeps exactly -1; 3 keeps >= 0. Example: Estado 2 with a score
			// of 75.5 drops the row.
			if ( (0==AV32Estado) || ( AV32Estado == 1 ) && ( A1295EvCalifAEv <= Convert.ToDecimal(-2) ) || ( AV32Estado == 2 ) && ( A1295EvCalifAEv == Convert.ToDecimal(-1) ) || ( AV32Estado == 3 ) && ( A1295EvCalifAEv >= Convert.ToDecimal(0) ) )
			{
				AV53va = true;
			}
			else
			{
				AV53va = false;
			}
			if ( AV53va )
			{
				// Unless EvOFunActE is "E", the row is dropped unless the H00775 loop grants it.
				// Each record read for A1273EvOFunId sets hayCargos and passes its TraId to
				// perlugtrabajo with profile AV71PrfCorrelativo. The row is kept on "S", or when
				// the place is 0 or null and AV70GHSinLugarTra is "S". The first grant breaks the
				// loop, and the cursor is closed either way.
				if ( StringUtil.StrCmp(A1383EvOFunActE, "E") != 0 )
				{
					AV53va = false;
					AV73hayCargos = false;
					AssignAttri(sPrefix, false, "AV73hayCargos", AV73hayCargos);
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAYCARGOS", GetSecureSignedToken( sPrefix, AV73hayCargos));
					/* Using cursor H00775 */
					pr_default.execute(3, new Object[] {A1273EvOFunId});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A81FunId = H00775_A81FunId[0] ;
						A151FunFecBaja = H00775_A151FunFecBaja[0] ;
						n151FunFecBaja = H00775_n151FunFecBaja[0] ;
						A129TraId = H00775_A129TraId[0] ;
						n129TraId = H00775_n129TraId[0] ;
						AV73hayCargos = true;
						AssignAttri(sPrefix, false, "AV73hayCargos", AV73hayCargos);
						GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAYCARGOS", GetSecureSignedToken( sPrefix, AV73hayCargos));
						new perlugtrabajo(context ).execute(  A129TraId,  AV71PrfCorrelativo, out  AV72LugarTraPermiso) ;
						if ( StringUtil.StrCmp(AV72LugarTraPermiso, "S") == 0 || ( ( A129TraId == 0 ) || H00775_n129TraId[0] ) && ( StringUtil.StrCmp(AV70GHSinLugarTra, "S") == 0 ) )
						{
							AV53va = true;
							if (true) break;
						}
						pr_default.readNext(3);
					}
					pr_default.close(3);
				}
				// When no place record was found, the "S" setting in AV70GHSinLugarTra still keeps
				// the row.
				if ( ! ( AV73hayCargos ) && ( StringUtil.StrCmp(AV70GHSinLugarTra, "S") == 0 ) )
				{
					AV53va = true;
				}
			}
			if ( AV53va )
			{
				// A non-blank cost-center filter keeps the row only when evfuntienecc reports that
				// the evaluated person and cargo match that cost center.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV87FunCCId100)) )
				{
					GXt_boolean16 = AV88tiene ;
					new evfuntienecc(context ).execute(  A1273EvOFunId,  A1277EvOCarId,  AV87FunCCId100, out  GXt_boolean16) ;
					AV88tiene = GXt_boolean16;
					if ( ! AV88tiene )
					{
						AV53va = false;
					}
				}
			}
			if ( AV53va )
			{
				// Score text: blank for <= -2, "Incompleta" for -1, and otherwise the absolute
				// score plus the relative percent. For example, 75.5 with 80 gives 75.50 (80%),
				// apart from padding. The per-row signed token is keyed by the row index
				// sGXsfl_116_idx.
				if ( A1295EvCalifAEv <= Convert.ToDecimal(-2) )
				{
					AV49Puntaje = "";
					AssignAttri(sPrefix, false, edtavPuntaje_Internalname, AV49Puntaje);
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPUNTAJE_"+sGXsfl_116_idx, GetSecureSignedToken( sPrefix+sGXsfl_116_idx, StringUtil.RTrim( context.localUtil.Format( AV49Puntaje, ""))));
				}
				else if ( A1295EvCalifAEv == Convert.ToDecimal(-1) )
				{
					AV49Puntaje = "Incompleta";
					AssignAttri(sPrefix, false, edtavPuntaje_Internalname, AV49Puntaje);
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPUNTAJE_"+sGXsfl_116_idx, GetSecureSignedToken( sPrefix+sGXsfl_116_idx, StringUtil.RTrim( context.localUtil.Format( AV49Puntaje, ""))));
				}
				else
				{
					AV49Puntaje = context.localUtil.Format( A1295EvCalifAEv, "ZZZ9.99") + " (" + StringUtil.Trim( StringUtil.Str( (decimal)(A1294EvCalifREv), 3, 0)) + "%)";
					AssignAttri(sPrefix, false, edtavPuntaje_Internalname, AV49Puntaje);
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPUNTAJE_"+sGXsfl_116_idx, GetSecureSignedToken( sPrefix+sGXsfl_116_idx, StringUtil.RTrim( context.localUtil.Format( AV49Puntaje, ""))));
				}
				// The required score depends on the cargo rules in force at the evaluation start
				// date for that area and department. The required value is then converted to a
				// relative percent; a required value of 0 leaves the column blank.
				GXt_date5 = AV5CoCaFecVig ;
				new obtcocafecvig(context ).execute(  A1277EvOCarId,  AV8EvFecIni,  A1490EVODcArId,  A1497EVODcDepId, out  GXt_date5) ;
				AV5CoCaFecVig = GXt_date5;
				new calpuntajemaxminreq(context ).execute(  A1277EvOCarId,  AV5CoCaFecVig,  A1490EVODcArId,  A1497EVODcDepId, out  AV24califMax, out  AV25califMin, out  AV26califReq) ;
				GXt_int18 = AV29califReqRel ;
				new convpuntabsrel(context ).execute(  AV24califMax,  AV25califMin,  AV26califReq, out  GXt_int18) ;
				AV29califReqRel = GXt_int18;
				if ( AV26califReq == Convert.ToDecimal(0) )
				{
					AV55Requerido = "";
					AssignAttri(sPrefix, false, edtavRequerido_Internalname, AV55Requerido);
				}
				else
				{
					AV55Requerido = context.localUtil.Format( AV26califReq, "ZZZ9.99") + " (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV29califReqRel), 3, 0)) + "%)";
					AssignAttri(sPrefix, false, edtavRequerido_Internalname, AV55Requerido);
				}
				// In UPD mode, method 1 hides the view button. Method 2 opens a print link in a
				// new tab; its comma-separated parameters are evaluation, cargo, evaluated,
				// evaluator, three blanks, 0 and the method, and the order must match what
				// aimpevaluacion.aspx reads.
				if ( StringUtil.StrCmp(AV47modo, "UPD") == 0 )
				{
					if ( AV11EvMetodo == 1 )
					{
						edtavBtnver_Visible = 0;
						AssignProp(sPrefix, false, edtavBtnver_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnver_Visible), 5, 0), true);
					}
					else if ( AV11EvMetodo == 2 )
					{
						edtavBtnimprimir_Linktarget = "_blank";
						AssignProp(sPrefix, false, edtavBtnimprimir_Internalname, "Linktarget", edtavBtnimprimir_Linktarget, true);
						if ( StringUtil.Len( sPrefix) == 0 )
						{
							if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
							{
								gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( ))) ;
							}
						}
						GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
						GXEncryptionTmp = "aimpevaluacion.aspx" +UrlEncode(StringUtil.LTrimStr(AV35EvId,8,0)) +"," +UrlEncode(StringUtil.LTrimStr(A1277EvOCarId,4,0)) +"," +UrlEncode(StringUtil.LTrimStr(A1273EvOFunId,9,0)) +"," +UrlEncode(StringUtil.LTrimStr(A1274EvRFunId,9,0)) +"," +UrlEncode(StringUtil.RTrim(""))+"," +UrlEncode(StringUtil.RTrim(""))+"," +UrlEncode(StringUtil.RTrim(""))+"," +UrlEncode(StringUtil.LTrimStr((decimal)(0),1,0))+"," +UrlEncode(StringUtil.LTrimStr(AV11EvMetodo,2,0));
						edtavBtnimprimir_Link = formatLink("aimpevaluacion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
						AssignProp(sPrefix, false, edtavBtnimprimir_Internalname, "Link", edtavBtnimprimir_Link, !bGXsfl_116_Refreshing);
						AssignProp(sPrefix, false, edtavBtnimprimir_Internalname, "Linktarget", edtavBtnimprimir_Linktarget, !bGXsfl_116_Refreshing);
					}
				}
				// A zero percentage collapses the upper edge onto the required percent itself.
				if ( AV27califReqPorcSobre == Convert.ToDecimal(0) )
				{
					AV56califSobre = (decimal)(AV29califReqRel);
				}
				else
				{
					// Sets the upper edge of the "on target" band. It is the required percentage
					// raised by califReqPorcSobre percent, clamped at 0 and rounded. For example,
					// with a required 80% and 10 this gives 80 + 8 = 88.
					AV56califSobre = (decimal)(AV29califReqRel) + (decimal)(AV29califReqRel)*AV27califReqPorcSobre/ (decimal)(100);
					if ( AV56califSobre < Convert.ToDecimal(0) )
					{
						AV56califSobre = 0;
					}
					else
					{
						AV56califSobre = NumberUtil.Round( AV56califSobre, 0);
					}
				}
				// Likewise, a zero percentage makes the lower edge equal the required percent.
				if ( AV28califReqPorcSub == Convert.ToDecimal(0) )
				{
					AV57califSub = (decimal)(AV29califReqRel);
				}
				else
				{
					// Sets the lower edge of the "on target" band. It is the required percentage
					// lowered by califReqPorcSub percent and rounded. For example, with a required
					// 80% and 10 this gives 72.
					AV57califSub = (decimal)(AV29califReqRel) - (decimal)(AV29califReqRel)*AV28califReqPorcSub/ (decimal)(100);
					AV57califSub = NumberUtil.Round( AV57califSub, 0);
				}
				// Colour rule: red below the lower edge, green above the upper edge, grey inside
				// the band; -1 (incomplete) rows are always grey. With required 80% and both
				// margins 10, 70 is red, 90 is green and 85 is grey.
				if ( Convert.ToDecimal(A1294EvCalifREv) < AV57califSub && A1295EvCalifAEv != Convert.ToDecimal(-1) )
				{
					edtavPuntaje_Forecolor = GXUtil.RGB( 245, 0, 0);
					AssignProp(sPrefix, false, edtavPuntaje_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavPuntaje_Forecolor), 9, 0), !bGXsfl_116_Refreshing);
				}
				else if ( Convert.ToDecimal(A1294EvCalifREv) > AV56califSobre && A1295EvCalifAEv != Convert.ToDecimal(-1) )
				{
					edtavPuntaje_Forecolor = GXUtil.RGB( 0, 137, 16);
					AssignProp(sPrefix, false, edtavPuntaje_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavPuntaje_Forecolor), 9, 0), !bGXsfl_116_Refreshing);
				}
				else
				{
					edtavPuntaje_Forecolor = GXUtil.RGB( 128, 128, 128);
					AssignProp(sPrefix, false, edtavPuntaje_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavPuntaje_Forecolor), 9, 0), !bGXsfl_116_Refreshing);
				}
				// The published icon reflects the row's current EvFunPubli flag.
				if ( A1459EvFunPubli )
				{
					AV98Publicado = context.GetImagePath( "01eee5ca-297e-4193-89e9-f1f61e1abdb5", "", context.GetTheme( )) ;
					AssignAttri(sPrefix, false, edtavPublicado_Internalname, AV98Publicado);
					AV148Publicado_GXI = GXDbFile.PathToUrl( context.GetImagePath( "01eee5ca-297e-4193-89e9-f1f61e1abdb5", "", context.GetTheme( ))) ;
				}
				else
				{
					AV98Publicado = context.GetImagePath( "4b6cb790-d5d3-48f0-bbbe-175bcc0ff218", "", context.GetTheme( )) ;
					AssignAttri(sPrefix, false, edtavPublicado_Internalname, AV98Publicado);
					AV148Publicado_GXI = GXDbFile.PathToUrl( context.GetImagePath( "4b6cb790-d5d3-48f0-bbbe-175bcc0ff218", "", context.GetTheme( ))) ;
				}
				// Comparing with 0 makes only the first row with a co-evaluator send the
				// visibility change; later rows find the columns already visible.
				if ( ! ( A1452EVCFunId == 0 ) && ( edtEVCFunId_Visible == 0 ) )
				{
					edtEVCFunId_Visible = 1;
					AssignProp(sPrefix, false, edtEVCFunId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEVCFunId_Visible), 5, 0), !bGXsfl_116_Refreshing);
					edtEVCFunApeN_Visible = 1;
					AssignProp(sPrefix, false, edtEVCFunApeN_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEVCFunApeN_Visible), 5, 0), !bGXsfl_116_Refreshing);
				}
				// A row is sent when the grid is in last-page mode or its index lies in [first,
				// first + page size). Example: first 20 and page size 10 sends records 20 to 29.
				// Only kept rows advance the counter, so dropped rows take no place on any page.
				if ( ( subGridevresult_Islastpage == 1 ) || ( ( GRIDEVRESULT_nCurrentRecord >= GRIDEVRESULT_nFirstRecordOnPage ) && ( GRIDEVRESULT_nCurrentRecord < GRIDEVRESULT_nFirstRecordOnPage + subGridevresult_fnc_Recordsperpage( ) ) ) )
				{
					sendrow_1162( ) ;
				}
				GRIDEVRESULT_nCurrentRecord = (long)(GRIDEVRESULT_nCurrentRecord+1);
				// In full Ajax mode outside a refresh, each sent row is also pushed to grid 116 at
				// once.
				if ( isFullAjaxMode( ) && ! bGXsfl_116_Refreshing )
				{
					context.DoAjaxLoad(116, GridevresultRow);
				}
			}
		}

		/// <summary>
		/// Publishes every evaluation matching the current filters (flag true), then asks the
		/// client to reload the component.
		/// </summary>
		protected void E12772( )
		{
			/* 'DoPublicar' Routine */
			returnInSub = false;
			new pevpublica(context ).execute(  AV35EvId,  AV39EvOCarIdFiltro,  AV41EvOFunIdFiltro,  AV43EvRFunIdFiltro,  AV96EVCFunIdFiltro,  AV77postulados,  AV82ObsEvaluado,  true,  StringUtil.Str( (decimal)(AV32Estado), 1, 0)) ;
			context.DoAjaxRefreshCmp(sPrefix);
			dynEVODcArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1490EVODcArId), 4, 0));
			AssignProp(sPrefix, false, dynEVODcArId_Internalname, "Values", dynEVODcArId.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Same as E12772 with flag false, which unpublishes the filtered set.
		/// </summary>
		protected void E13772( )
		{
			/* 'DoNoPublicar' Routine */
			returnInSub = false;
			new pevpublica(context ).execute(  AV35EvId,  AV39EvOCarIdFiltro,  AV41EvOFunIdFiltro,  AV43EvRFunIdFiltro,  AV96EVCFunIdFiltro,  AV77postulados,  AV82ObsEvaluado,  false,  StringUtil.Str( (decimal)(AV32Estado), 1, 0)) ;
			context.DoAjaxRefreshCmp(sPrefix);
			dynEVODcArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1490EVODcArId), 4, 0));
			AssignProp(sPrefix, false, dynEVODcArId_Internalname, "Values", dynEVODcArId.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Toggles one row: the new state is the inverse of A1459EvFunPubli, keyed by evaluation,
		/// evaluated, cargo and evaluator.
		/// </summary>
		protected void E26772( )
		{
			/* 'DoBtnPublicar' Routine */
			returnInSub = false;
			if ( A1459EvFunPubli )
			{
				AV99EvFunPublicar = false;
			}
			else
			{
				AV99EvFunPublicar = true;
			}
			new pcambiaevfunpublicar(context ).execute(  A1265EvId,  A1273EvOFunId,  A1277EvOCarId,  A1274EvRFunId,  AV99EvFunPublicar) ;
			// Notices are only set when publishing; unpublishing leaves no session message. With
			// notifications on, S122 runs first and can end the handler through returnInSub. Each
			// address in the 1-based AV137col_FunEmail is then mailed using the stored server
			// preferences. The notice is set inside the loop, so it exists only when at least one
			// address was mailed, and the next refresh shows it.
			if ( AV99EvFunPublicar )
			{
				if ( AV135NotificacionesEvaluaciones == 1 )
				{
					S122( ) ;
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
					if ( AV137col_FunEmail.Count > 0 )
					{
						AV149GXV1 = 1;
						while ( AV149GXV1 <= AV137col_FunEmail.Count )
						{
							AV116FunEmail = (string)(AV137col_FunEmail.Item(AV149GXV1));
							new enviarcorreonotificar(context ).execute(  StringUtil.Trim( AV116FunEmail),  AV134SDTPreferenciasCorreo.gxTpr_Servidorcorreoremitente,  AV134SDTPreferenciasCorreo.gxTpr_Servidornombreremitente,  AV134SDTPreferenciasCorreo.gxTpr_Servidorusuario,  AV134SDTPreferenciasCorreo.gxTpr_Servidorcontrasenia,  AV134SDTPreferenciasCorreo.gxTpr_Servidorsmtp,  AV134SDTPreferenciasCorreo.gxTpr_Servidorpuertosmtp,  AV134SDTPreferenciasCorreo.gxTpr_Servidorreqaut,  AV134SDTPreferenciasCorreo.gxTpr_Ssl_tls,  AV111asunto,  AV113CuerpoMsgEvldo,  AV112cuerpoHTML,  A1265EvId,  A1273EvOFunId,  A1274EvRFunId, out  AV115error) ;
							AV17webSession.Set("MSGPUBLICANOTIFICA", "Publicaciones realizadas. Tenga en cuenta que el envío de correos electrónicos podría demorar unos minutos.");
							AV149GXV1 = (int)(AV149GXV1+1);
						}
					}
				}
				else
				{
					AV17webSession.Set("MSGPUBLICANOTIFICA", "Publicaciones realizadas.");
				}
			}
			// Reloads the component and sends the e-mail collection back to the client.
			context.DoAjaxRefreshCmp(sPrefix);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV137col_FunEmail", AV137col_FunEmail);
			dynEVODcArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1490EVODcArId), 4, 0));
			AssignProp(sPrefix, false, dynEVODcArId_Internalname, "Values", dynEVODcArId.ToJavascriptSource(), true);
		}

	}
}

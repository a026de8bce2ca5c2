/*
 * Handles the events of a web panel that builds an evaluation analysis: start, refresh, a click on
 * a row of the competencies grid, deleting one competency, and asking to delete them all. The
 * handlers share the AV19SDTAnalisisEvaluacion object, which holds the boolean column flags and
 * the Competencias collection sent back to the client after each change. Start reads the
 * evaluation method from the web session and switches off the tables and flags that do not apply
 * to it. Refresh applies pending actions that other steps leave in AV12CoCId (add one competency)
 * and AV18retElimTodo (clear all, set by a confirmation popup). The row handlers find their item
 * from the grid row index plus the page offset, then rebind the grid.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Storage;
using System.Data.SqlTypes;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using System.Xml.Serialization;
using System.Security;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class analisisevaluacion3 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Start routine: sets the initial look of the three header buttons, reads the evaluation
		/// method and hides the parts of the form that do not apply to it.
		/// </summary>
		protected void E205V2( )
		{
			/* Start Routine */
			returnInSub = false ;
			// Each visual change is made twice, once to the server-side field and once through
			// AssignProp, so the client sees the same value the server keeps.
			tblOcultas_Visible = 0;
			AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
			// The evaluaciones and evaluados buttons get the disabled class and the same light
			// background, while datos is shown as the selected one.
			bttBtnevaluaciones_Class = "ActionButtonDisabled";
			AssignProp("", false, bttBtnevaluaciones_Internalname, "Class", bttBtnevaluaciones_Class, true);
			// GXUtil.RGB packs the three components into one int, which AssignProp sends as a
			// string of at most 9 digits.
			bttBtnevaluaciones_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
			AssignProp("", false, bttBtnevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluaciones_Backcolor), 9, 0), true);
			bttBtnevaluados_Class = "ActionButtonDisabled";
			AssignProp("", false, bttBtnevaluados_Internalname, "Class", bttBtnevaluados_Class, true);
			bttBtnevaluados_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
			AssignProp("", false, bttBtnevaluados_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluados_Backcolor), 9, 0), true);
			bttBtndatos_Class = "ActionButtonSelected";
			AssignProp("", false, bttBtndatos_Internalname, "Class", bttBtndatos_Class, true);
			bttBtndatos_Backcolor = (int)(GXUtil.RGB( 224, 255, 255));
			AssignProp("", false, bttBtndatos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtndatos_Backcolor), 9, 0), true);
			// An empty "AnalisisEval-Metodo" session value sends the user to
			// analisisevaluacion1.aspx, and wjLocDisableFrm is set to 1 for that call.
			if ( StringUtil.StrCmp(AV9WebSession.Get("AnalisisEval-Metodo"), "") == 0 )
			{
				CallWebObject(formatLink("analisisevaluacion1.aspx") );
				context.wjLocDisableFrm = 1;
			}
			lblTbtitulo_Caption = "";
			AssignProp("", false, lblTbtitulo_Internalname, "Caption", lblTbtitulo_Caption, true);
			// The session string is parsed with "." as the decimal separator and cast to short, so
			// "2" gives method 2; the value is echoed to the client with at most 2 digits.
			AV47EvMetodo = (short)(NumberUtil.Val( AV9WebSession.Get("AnalisisEval-Metodo"), "."));
			AssignAttri("", false, "AV47EvMetodo", StringUtil.LTrimStr( (decimal)(AV47EvMetodo), 2, 0));
			// After each subroutine call, returnInSub set to true makes this handler stop at once,
			// so the steps after it are skipped.
			S112 ();
			if (returnInSub) return;
			// Method 1 hides the competencies data table and turns off every competency-related
			// column flag. Method 2 hides the objectives data table and turns off the objective
			// flags. Any other value leaves both tables and all flags as they are.
			if ( AV47EvMetodo == 1 )
			{
				tblTabledatoscompetencias_Visible = 0;
				AssignProp("", false, tblTabledatoscompetencias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledatoscompetencias_Visible), 5, 0), true);
				AV19SDTAnalisisEvaluacion.gxTpr_Califfinal = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Califcompetencia = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Califrequerida = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Califcompetreq = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Califdiferencia = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Califcompetdif = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Cargo = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Evaluador = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Centrocosto = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Aspectosfuertes = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Aspectosamejorar = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Obsevaluador = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Comenevaluado = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Compromisodesarrollo = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Fundpostulacion = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Postula = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Fundexcelente = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Evaluacionglobal = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Comentarios = false;
			}
			else if ( AV47EvMetodo == 2 )
			{
				tblTabledatosobjetivos_Visible = 0;
				AssignProp("", false, tblTabledatosobjetivos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledatosobjetivos_Visible), 5, 0), true);
				AV19SDTAnalisisEvaluacion.gxTpr_Califfinalobj = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Califobjetivo = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Cargoobj = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Comenevaluadoobj = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Obsevaluadorobj = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Evaluadorobj = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Centrocostoobj = false;
				AV19SDTAnalisisEvaluacion.gxTpr_Observacionesobj = false;
			}
			// Called only after the method-specific flags above have been switched off.
			S122 ();
			if (returnInSub) return;
			// The link, the title, the previous button and the panel all start hidden. The panel
			// is a user control, so its visibility goes through SendProperty as a boolean string
			// rather than through AssignProp.
			lblTblink_Visible = 0;
			AssignProp("", false, lblTblink_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTblink_Visible), 5, 0), true);
			lblTbtitulo_Visible = 0;
			AssignProp("", false, lblTbtitulo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbtitulo_Visible), 5, 0), true);
			bttBtnprev_Visible = 0;
			AssignProp("", false, bttBtnprev_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnprev_Visible), 5, 0), true);
			Gxui_panel1_Visible = false;
			ucGxui_panel1.SendProperty(context, "", false, Gxui_panel1_Internalname, "Visible", StringUtil.BoolToStr( Gxui_panel1_Visible));
		}

		/// <summary>
		/// Refresh routine: applies a pending add or clear-all to the competencies collection, then
		/// updates table visibility and the competency count.
		/// </summary>
		protected void E215V2( )
		{
			/* Refresh Routine */
			if ( gx_refresh_fired )
			{
				// gx_refresh_fired is set before any other work, so a second call, even one made
				// while this routine is running, returns without doing anything.
				return  ;
			}
			gx_refresh_fired = true;
			returnInSub = false ;
			// The delete-button image is resolved for the current theme. In the first AssignProp
			// the fallback AV96Btneliminar_GXI is used only if AV6BtnEliminar is empty, and it is
			// computed just afterwards, so the bitmap and srcset are then sent a second time.
			AV6BtnEliminar = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
			AssignProp("", false, edtavBtneliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnEliminar)) ? AV96Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV6BtnEliminar))), !bGXsfl_153_Refreshing);
			AssignProp("", false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV6BtnEliminar), true);
			AV96Btneliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( )));
			AssignProp("", false, edtavBtneliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnEliminar)) ? AV96Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV6BtnEliminar))), !bGXsfl_153_Refreshing);
			AssignProp("", false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV6BtnEliminar), true);
			// A nonzero AV12CoCId is a competency id waiting to be added. S132 runs first, and the
			// code then treats AV14ExisteCompetencia "N" as the case where the item is added. Any
			// other value drops the id without adding anything.
			if ( AV12CoCId != 0 )
			{
				S132 ();
				if (returnInSub) return;
				if ( StringUtil.StrCmp(AV14ExisteCompetencia, "N") == 0 )
				{
					AV13CompetenciaItem = new SdtSDTAnalisisEvaluacion_CompetenciasItem(context);
					AV13CompetenciaItem.gxTpr_Cocid = AV12CoCId;
					// The competency catalogue is deserialized from the
					// "SDTCompetenciasEvaluacion" session XML on each add, to copy the name, group
					// name and order of the matching id.
					AV22SDTCompetenciasEvaluacion.FromXml(AV9WebSession.Get("SDTCompetenciasEvaluacion"), null, "SDTCompetencias", "");
					// GeneXus collections are 1-based, so the scan runs from 1 to Count inclusive.
					AV97GXV45 = 1;
					while ( AV97GXV45 <= ((System.Collections.Generic.List<SdtSDTCompetencias_CompetenciaItem>)(AV22SDTCompetenciasEvaluacion)).Count )
					{
						AV21SDTCompetenciaItem = ((SdtSDTCompetencias_CompetenciaItem)AV22SDTCompetenciasEvaluacion.Item(AV97GXV45));
						if ( AV21SDTCompetenciaItem.gxTpr_Cocid == AV12CoCId )
						{
							AV13CompetenciaItem.gxTpr_Cocnom = AV21SDTCompetenciaItem.gxTpr_Cocnom;
							AV13CompetenciaItem.gxTpr_Cognom = AV21SDTCompetenciaItem.gxTpr_Cognom;
							AV13CompetenciaItem.gxTpr_Cocaorden = AV21SDTCompetenciaItem.gxTpr_Cocaorden;
							// The scan stops at the first matching id. If no id matches, the new
							// item keeps only its Cocid and default values for the copied fields.
							if (true) break;
						}
						AV97GXV45 = (int)(AV97GXV45+1);
					}
					// After adding, the collection is re-sorted by CoCaOrden, so the grid always
					// lists competencies in catalogue order whatever order they were added in.
					// gx_BV153 marks the grid for rebinding.
					AV19SDTAnalisisEvaluacion.gxTpr_Competencias.Add(AV13CompetenciaItem, 0);
					gx_BV153 = true;
					AV19SDTAnalisisEvaluacion.gxTpr_Competencias.Sort("CoCaOrden");
					gx_BV153 = true;
					// AV12CoCId is reset to 0 and sent to the client, so the next refresh does not
					// add the same competency again.
					AV12CoCId = 0;
					AssignAttri("", false, "AV12CoCId", StringUtil.LTrimStr( (decimal)(AV12CoCId), 8, 0));
					S122 ();
					if (returnInSub) return;
				}
				else
				{
					AV12CoCId = 0;
					AssignAttri("", false, "AV12CoCId", StringUtil.LTrimStr( (decimal)(AV12CoCId), 8, 0));
				}
			}
			// "S" in AV18retElimTodo comes back from the confirmation popup opened by E125V2. The
			// collection is cleared and the flag is reset to "", so the clear happens only once.
			if ( StringUtil.StrCmp(AV18retElimTodo, "S") == 0 )
			{
				((System.Collections.Generic.List<SdtSDTAnalisisEvaluacion_CompetenciasItem>)AV19SDTAnalisisEvaluacion.gxTpr_Competencias).Clear();
				gx_BV153 = true;
				S122 ();
				if (returnInSub) return;
				AV18retElimTodo = "";
				AssignAttri("", false, "AV18retElimTodo", AV18retElimTodo);
			}
			S112 ();
			if (returnInSub) return;
			// The competencies table is shown when at least one of the three per-competency flags
			// (competency, competency required, competency difference) is on, and hidden when all
			// three are off.
			if ( ( AV19SDTAnalisisEvaluacion.gxTpr_Califcompetencia ) || ( AV19SDTAnalisisEvaluacion.gxTpr_Califcompetreq ) || ( AV19SDTAnalisisEvaluacion.gxTpr_Califcompetdif ) )
			{
				tblTablecompetencias_Visible = 1;
				AssignProp("", false, tblTablecompetencias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecompetencias_Visible), 5, 0), true);
			}
			else
			{
				tblTablecompetencias_Visible = 0;
				AssignProp("", false, tblTablecompetencias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecompetencias_Visible), 5, 0), true);
			}
			// The count is cast to short and sent with at most 4 digits. The whole SDT is then
			// pushed to the client so that its flags and collection stay in sync.
			AV11CntCompetencias = (short)(((System.Collections.Generic.List<SdtSDTAnalisisEvaluacion_CompetenciasItem>)AV19SDTAnalisisEvaluacion.gxTpr_Competencias).Count);
			AssignAttri("", false, "AV11CntCompetencias", StringUtil.LTrimStr( (decimal)(AV11CntCompetencias), 4, 0));
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19SDTAnalisisEvaluacion", AV19SDTAnalisisEvaluacion);
		}

		/// <summary>
		/// Row click: selects the clicked competency, builds the analysis result, stores it in the
		/// session and rebinds the grid.
		/// </summary>
		protected void E115V2( )
		{
			/* Gridcompetencias_Evaluacion_Click Routine */
			AV92GXV41 = (int)(nGXsfl_153_idx+GRIDCOMPETENCIAS_nFirstRecordOnPage);
			// The 1-based collection index is the row index on the page plus the first record on
			// the page. For example, row 3 on a page starting at record 10 gives item 13. An index
			// outside 1..Count leaves CurrentItem unchanged.
			if ( ( AV92GXV41 > 0 ) && ( ((System.Collections.Generic.List<SdtSDTAnalisisEvaluacion_CompetenciasItem>)AV19SDTAnalisisEvaluacion.gxTpr_Competencias).Count >= AV92GXV41 ) )
			{
				AV19SDTAnalisisEvaluacion.gxTpr_Competencias.CurrentItem = ((SdtSDTAnalisisEvaluacion_CompetenciasItem)AV19SDTAnalisisEvaluacion.gxTpr_Competencias.Item(AV92GXV41));
			}
			returnInSub = false ;
			S122 ();
			if (returnInSub) return;
			// The procedure is called with "S", the method and the analysis object, and returns
			// the result SDT. That result is stored in the session as XML under
			// "SDTAnalisisEvaluacionResultado".
			new armasdtanalisisevaluacionresultado(context ).execute(  "S",  AV47EvMetodo,  AV19SDTAnalisisEvaluacion, out  AV20SDTAnalisisEvaluacionResultado) ;
			AV9WebSession.Set("SDTAnalisisEvaluacionResultado", AV20SDTAnalisisEvaluacionResultado.ToXml(false, true, "", ""));
			context.DoAjaxRefresh();
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19SDTAnalisisEvaluacion", AV19SDTAnalisisEvaluacion);
			// The row index is saved before gxgrGridcompetencias_refresh and restored afterwards.
			// It is then rebuilt as a 4-character zero-padded string (7 becomes "0007") before
			// SubsflControlProps_1532 runs with it.
			nGXsfl_153_bak_idx = nGXsfl_153_idx;
			gxgrGridcompetencias_refresh( subGridcompetencias_Rows, AV12CoCId, AV14ExisteCompetencia, AV19SDTAnalisisEvaluacion, AV18retElimTodo, AV19SDTAnalisisEvaluacion.gxTpr_Califfinal, AV19SDTAnalisisEvaluacion.gxTpr_Califcompetencia, AV19SDTAnalisisEvaluacion.gxTpr_Cargo, AV19SDTAnalisisEvaluacion.gxTpr_Califrequerida, AV19SDTAnalisisEvaluacion.gxTpr_Califcompetreq, AV19SDTAnalisisEvaluacion.gxTpr_Valortipo, AV19SDTAnalisisEvaluacion.gxTpr_Califdiferencia, AV19SDTAnalisisEvaluacion.gxTpr_Califcompetdif, AV19SDTAnalisisEvaluacion.gxTpr_Evaluador, AV19SDTAnalisisEvaluacion.gxTpr_Coevaluador, AV19SDTAnalisisEvaluacion.gxTpr_Centrocosto, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosfuertes, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosamejorar, AV19SDTAnalisisEvaluacion.gxTpr_Obsevaluador, AV19SDTAnalisisEvaluacion.gxTpr_Comenevaluado, AV19SDTAnalisisEvaluacion.gxTpr_Fundpostulacion, AV19SDTAnalisisEvaluacion.gxTpr_Feedback, AV19SDTAnalisisEvaluacion.gxTpr_Evaluacionglobal, AV19SDTAnalisisEvaluacion.gxTpr_Postula, AV19SDTAnalisisEvaluacion.gxTpr_Fundexcelente, AV19SDTAnalisisEvaluacion.gxTpr_Comentarios, AV19SDTAnalisisEvaluacion.gxTpr_Juicioglobal, AV19SDTAnalisisEvaluacion.gxTpr_Compromisodesarrollo, AV19SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodes, AV19SDTAnalisisEvaluacion.gxTpr_Evpublicar, AV19SDTAnalisisEvaluacion.gxTpr_Califfinalobj, AV19SDTAnalisisEvaluacion.gxTpr_Califobjetivo, AV19SDTAnalisisEvaluacion.gxTpr_Cargoobj, AV19SDTAnalisisEvaluacion.gxTpr_Centrocostoobj, AV19SDTAnalisisEvaluacion.gxTpr_Evaluadorobj, AV19SDTAnalisisEvaluacion.gxTpr_Obsevaluadorobj, AV19SDTAnalisisEvaluacion.gxTpr_Comenevaluadoobj, AV19SDTAnalisisEvaluacion.gxTpr_Observacionesobj, AV19SDTAnalisisEvaluacion.gxTpr_Descripcionobj, AV19SDTAnalisisEvaluacion.gxTpr_Ponderacionobj, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosfuertesobj, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosamejorarobj, AV19SDTAnalisisEvaluacion.gxTpr_Juicioglobalobj, AV19SDTAnalisisEvaluacion.gxTpr_Compromisodesarrolloobj, AV19SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodesobj) ;
			nGXsfl_153_idx = nGXsfl_153_bak_idx;
			sGXsfl_153_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_153_idx), 4, 0), 4, "0");
			SubsflControlProps_1532( ) ;
		}

		/// <summary>
		/// Delete routine: removes the clicked competency from the collection and rebinds the grid.
		/// </summary>
		protected void E225V2( )
		{
			/* 'DoEliminar' Routine */
			AV92GXV41 = (int)(nGXsfl_153_idx+GRIDCOMPETENCIAS_nFirstRecordOnPage);
			if ( ( AV92GXV41 > 0 ) && ( ((System.Collections.Generic.List<SdtSDTAnalisisEvaluacion_CompetenciasItem>)AV19SDTAnalisisEvaluacion.gxTpr_Competencias).Count >= AV92GXV41 ) )
			{
				AV19SDTAnalisisEvaluacion.gxTpr_Competencias.CurrentItem = ((SdtSDTAnalisisEvaluacion_CompetenciasItem)AV19SDTAnalisisEvaluacion.gxTpr_Competencias.Item(AV92GXV41));
			}
			returnInSub = false ;
			// The item removed is the one CurrentItem points to, found through IndexOf, so it
			// depends on the row selection made just above.
			AV19SDTAnalisisEvaluacion.gxTpr_Competencias.RemoveItem(AV19SDTAnalisisEvaluacion.gxTpr_Competencias.IndexOf(AV19SDTAnalisisEvaluacion.gxTpr_Competencias.CurrentItem));
			gx_BV153 = true;
			S122 ();
			if (returnInSub) return;
			context.DoAjaxRefresh();
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19SDTAnalisisEvaluacion", AV19SDTAnalisisEvaluacion);
			nGXsfl_153_bak_idx = nGXsfl_153_idx;
			gxgrGridcompetencias_refresh( subGridcompetencias_Rows, AV12CoCId, AV14ExisteCompetencia, AV19SDTAnalisisEvaluacion, AV18retElimTodo, AV19SDTAnalisisEvaluacion.gxTpr_Califfinal, AV19SDTAnalisisEvaluacion.gxTpr_Califcompetencia, AV19SDTAnalisisEvaluacion.gxTpr_Cargo, AV19SDTAnalisisEvaluacion.gxTpr_Califrequerida, AV19SDTAnalisisEvaluacion.gxTpr_Califcompetreq, AV19SDTAnalisisEvaluacion.gxTpr_Valortipo, AV19SDTAnalisisEvaluacion.gxTpr_Califdiferencia, AV19SDTAnalisisEvaluacion.gxTpr_Califcompetdif, AV19SDTAnalisisEvaluacion.gxTpr_Evaluador, AV19SDTAnalisisEvaluacion.gxTpr_Coevaluador, AV19SDTAnalisisEvaluacion.gxTpr_Centrocosto, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosfuertes, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosamejorar, AV19SDTAnalisisEvaluacion.gxTpr_Obsevaluador, AV19SDTAnalisisEvaluacion.gxTpr_Comenevaluado, AV19SDTAnalisisEvaluacion.gxTpr_Fundpostulacion, AV19SDTAnalisisEvaluacion.gxTpr_Feedback, AV19SDTAnalisisEvaluacion.gxTpr_Evaluacionglobal, AV19SDTAnalisisEvaluacion.gxTpr_Postula, AV19SDTAnalisisEvaluacion.gxTpr_Fundexcelente, AV19SDTAnalisisEvaluacion.gxTpr_Comentarios, AV19SDTAnalisisEvaluacion.gxTpr_Juicioglobal, AV19SDTAnalisisEvaluacion.gxTpr_Compromisodesarrollo, AV19SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodes, AV19SDTAnalisisEvaluacion.gxTpr_Evpublicar, AV19SDTAnalisisEvaluacion.gxTpr_Califfinalobj, AV19SDTAnalisisEvaluacion.gxTpr_Califobjetivo, AV19SDTAnalisisEvaluacion.gxTpr_Cargoobj, AV19SDTAnalisisEvaluacion.gxTpr_Centrocostoobj, AV19SDTAnalisisEvaluacion.gxTpr_Evaluadorobj, AV19SDTAnalisisEvaluacion.gxTpr_Obsevaluadorobj, AV19SDTAnalisisEvaluacion.gxTpr_Comenevaluadoobj, AV19SDTAnalisisEvaluacion.gxTpr_Observacionesobj, AV19SDTAnalisisEvaluacion.gxTpr_Descripcionobj, AV19SDTAnalisisEvaluacion.gxTpr_Ponderacionobj, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosfuertesobj, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosamejorarobj, AV19SDTAnalisisEvaluacion.gxTpr_Juicioglobalobj, AV19SDTAnalisisEvaluacion.gxTpr_Compromisodesarrolloobj, AV19SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodesobj) ;
			nGXsfl_153_idx = nGXsfl_153_bak_idx;
			sGXsfl_153_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_153_idx), 4, 0), 4, "0");
			SubsflControlProps_1532( ) ;
		}

		/// <summary>
		/// Delete-all request: when there is at least one competency, opens a confirmation popup
		/// whose answer is written to AV18retElimTodo, and the refresh routine then acts on that
		/// answer.
		/// </summary>
		protected void E125V2( )
		{
			/* 'DoRetElimina' Routine */
			AV92GXV41 = (int)(nGXsfl_153_idx+GRIDCOMPETENCIAS_nFirstRecordOnPage);
			if ( ( AV92GXV41 > 0 ) && ( ((System.Collections.Generic.List<SdtSDTAnalisisEvaluacion_CompetenciasItem>)AV19SDTAnalisisEvaluacion.gxTpr_Competencias).Count >= AV92GXV41 ) )
			{
				AV19SDTAnalisisEvaluacion.gxTpr_Competencias.CurrentItem = ((SdtSDTAnalisisEvaluacion_CompetenciasItem)AV19SDTAnalisisEvaluacion.gxTpr_Competencias.Item(AV92GXV41));
			}
			returnInSub = false ;
			S122 ();
			if (returnInSub) return;
			if ( ((System.Collections.Generic.List<SdtSDTAnalisisEvaluacion_CompetenciasItem>)AV19SDTAnalisisEvaluacion.gxTpr_Competencias).Count > 0 )
			{
				// If the "GX_SESSION_ID" cookie is empty, it is created with the encryption key
				// encrypted under the server key. It is then decrypted to get GXKey, which is used
				// to encrypt the popup URL.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// The popup parameters are URL-encoded and joined with commas: a title, the
				// question, and an empty third value.
				GXEncryptionTmp = "confirm.aspx"+UrlEncode(StringUtil.RTrim("Confirmación")) + "," + UrlEncode(StringUtil.RTrim("¿Confirma eliminación de todas las competencias?")) + "," + UrlEncode(StringUtil.RTrim(""));
				// A 6-character checksum is appended before the whole parameter string is
				// encrypted with GXKey. The popup's return value is bound to AV18retElimTodo.
				context.PopUp(formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp, 6), GXKey), new Object[] {"AV18retElimTodo"});
				context.DoAjaxRefresh();
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19SDTAnalisisEvaluacion", AV19SDTAnalisisEvaluacion);
			nGXsfl_153_bak_idx = nGXsfl_153_idx;
			gxgrGridcompetencias_refresh( subGridcompetencias_Rows, AV12CoCId, AV14ExisteCompetencia, AV19SDTAnalisisEvaluacion, AV18retElimTodo, AV19SDTAnalisisEvaluacion.gxTpr_Califfinal, AV19SDTAnalisisEvaluacion.gxTpr_Califcompetencia, AV19SDTAnalisisEvaluacion.gxTpr_Cargo, AV19SDTAnalisisEvaluacion.gxTpr_Califrequerida, AV19SDTAnalisisEvaluacion.gxTpr_Califcompetreq, AV19SDTAnalisisEvaluacion.gxTpr_Valortipo, AV19SDTAnalisisEvaluacion.gxTpr_Califdiferencia, AV19SDTAnalisisEvaluacion.gxTpr_Califcompetdif, AV19SDTAnalisisEvaluacion.gxTpr_Evaluador, AV19SDTAnalisisEvaluacion.gxTpr_Coevaluador, AV19SDTAnalisisEvaluacion.gxTpr_Centrocosto, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosfuertes, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosamejorar, AV19SDTAnalisisEvaluacion.gxTpr_Obsevaluador, AV19SDTAnalisisEvaluacion.gxTpr_Comenevaluado, AV19SDTAnalisisEvaluacion.gxTpr_Fundpostulacion, AV19SDTAnalisisEvaluacion.gxTpr_Feedback, AV19SDTAnalisisEvaluacion.gxTpr_Evaluacionglobal, AV19SDTAnalisisEvaluacion.gxTpr_Postula, AV19SDTAnalisisEvaluacion.gxTpr_Fundexcelente, AV19SDTAnalisisEvaluacion.gxTpr_Comentarios, AV19SDTAnalisisEvaluacion.gxTpr_Juicioglobal, AV19SDTAnalisisEvaluacion.gxTpr_Compromisodesarrollo, AV19SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodes, AV19SDTAnalisisEvaluacion.gxTpr_Evpublicar, AV19SDTAnalisisEvaluacion.gxTpr_Califfinalobj, AV19SDTAnalisisEvaluacion.gxTpr_Califobjetivo, AV19SDTAnalisisEvaluacion.gxTpr_Cargoobj, AV19SDTAnalisisEvaluacion.gxTpr_Centrocostoobj, AV19SDTAnalisisEvaluacion.gxTpr_Evaluadorobj, AV19SDTAnalisisEvaluacion.gxTpr_Obsevaluadorobj, AV19SDTAnalisisEvaluacion.gxTpr_Comenevaluadoobj, AV19SDTAnalisisEvaluacion.gxTpr_Observacionesobj, AV19SDTAnalisisEvaluacion.gxTpr_Descripcionobj, AV19SDTAnalisisEvaluacion.gxTpr_Ponderacionobj, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosfuertesobj, AV19SDTAnalisisEvaluacion.gxTpr_Aspectosamejorarobj, AV19SDTAnalisisEvaluacion.gxTpr_Juicioglobalobj, AV19SDTAnalisisEvaluacion.gxTpr_Compromisodesarrolloobj, AV19SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodesobj) ;
			nGXsfl_153_idx = nGXsfl_153_bak_idx;
			sGXsfl_153_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_153_idx), 4, 0), 4, "0");
			SubsflControlProps_1532( ) ;
		}
	}
}

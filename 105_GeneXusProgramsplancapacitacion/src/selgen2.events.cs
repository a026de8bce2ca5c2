/*
 * Event handlers for a web page whose grid (grid 61) shows an in-memory list of employees,
 * `AV28SDTFuncionarios`, where each item carries a `Marcado` flag. Row and header handlers flip
 * that flag for one row or for all rows, then resend the list and refresh the grid. Filter
 * handlers compare each combo with its previous value; on a change, `S112` saves the list to the
 * session and clears it, and `AV11Carga` is set to "S". `S122` rebuilds the list from a database
 * cursor filtered by those values and a name pattern, and `S134` drops employees already recorded
 * for the current header, line and type. The confirm handler `E129Q2` needs at least one marked
 * row, stores the marked ids in the session, calls `grabacapali2` and returns to the caller; the
 * shared flag `returnInSub` tells callers to stop after a subroutine.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Http;
using System.Web.UI;
using System.Web.SessionState;

namespace GeneXus.Programs.plancapacitacion {
   public partial class selgen2 : GXDataArea, /* SessionState parameter */ System.Web.SessionState.IRequiresSessionState
   {
			protected void E129Q2( )
			{
				// Turns the grid's row index on the page into a 1-based position in the whole list
				// by adding the page's first-record offset. For example, offset 10 and row 3 give
				// item 13. When the result is 0 or past the list's end, `CurrentItem` keeps its
				// old value. The same preamble opens every handler below.
				AV53GXV1 = (int)(nGXsfl_61_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
				if ( ( AV53GXV1 > 0 ) && ( AV28SDTFuncionarios.Count >= AV53GXV1 ) )
				{
					AV28SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV28SDTFuncionarios.Item(AV53GXV1));
				}
				returnInSub = false;
				// "S" means nothing is marked yet. The loop switches it to "N" at the first item
				// with `Marcado` equal to 1 and stops there, so it never scans beyond that item.
				AV25Mal = "S";
				AV60GXV7 = 1;
				while ( AV60GXV7 <= AV28SDTFuncionarios.Count )
				{
					AV32SDTFuncionariosItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV28SDTFuncionarios.Item(AV60GXV7));
					if ( AV32SDTFuncionariosItem.gxTpr_Marcado == 1 )
					{
						AV25Mal = "N";
						if (true) break;
					}
					AV60GXV7 = (int)(AV60GXV7+1);
				}
				// With no marked row the user only gets this message, and control falls to the
				// else branch below, which sends `AV30SDTFuncionariosExistentes` back to the
				// client unchanged.
				if ( StringUtil.StrCmp(AV25Mal, "S") == 0 )
				{
					GX_msglist.addItem("Debe seleccionar al menos un funcionario");
				}
				if ( StringUtil.StrCmp(AV25Mal, "N") == 0 )
				{
					// A second pass copies only the `FunId` of each marked item into a new item of
					// `AV30SDTFuncionariosExistentes`; names and flags are not carried over.
					AV61GXV8 = 1;
					while ( AV61GXV8 <= AV28SDTFuncionarios.Count )
					{
						AV32SDTFuncionariosItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV28SDTFuncionarios.Item(AV61GXV8));
						if ( AV32SDTFuncionariosItem.gxTpr_Marcado == 1 )
						{
							AV31SDTFuncionariosExistentesItem = new SdtSDTFuncionarios_SDTFuncionariosItem(context);
							AV31SDTFuncionariosExistentesItem.gxTpr_Funid = AV32SDTFuncionariosItem.gxTpr_Funid;
							AV30SDTFuncionariosExistentes.Add(AV31SDTFuncionariosExistentesItem, 0);
						}
						AV61GXV8 = (int)(AV61GXV8+1);
					}
					// The selected ids are written to the session as XML under
					// "SDTFuncionariosAnotacionesPlanLi" before `grabacapali2` runs with the
					// header, line, mass-load flag, area and department ids.
					AV40Session.Set("SDTFuncionariosAnotacionesPlanLi", AV30SDTFuncionariosExistentes.ToXml(false, true, "SDTFuncionarios", ""));
					new grabacapali2(context ).execute(  AV5CapaCabId,  AV6CapaLinId,  AV43CargaMasiva,  AV44CapaLinArId,  AV45CapaLinDepId) ;
					// Empty return parameters, a disabled form and `nUserReturn` = 1 end the page
					// and go back to the caller; `returnInSub` = true makes the method stop here.
					context.setWebReturnParms(new Object[] {});
					context.setWebReturnParmsMetadata(new Object[] {});
					context.wjLocDisableFrm = 1;
					context.nUserReturn = 1;
					returnInSub = true;
					if (true) return;
				}
				else
				{
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTFuncionariosExistentes", AV30SDTFuncionariosExistentes);
				}
			}

			protected void E139Q2( )
			{
				AV53GXV1 = (int)(nGXsfl_61_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
				if ( ( AV53GXV1 > 0 ) && ( AV28SDTFuncionarios.Count >= AV53GXV1 ) )
				{
					AV28SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV28SDTFuncionarios.Item(AV53GXV1));
				}
				returnInSub = false;
				// Toggles the select-all flag: 0 becomes 1 and any other value becomes 0, and the
				// new value is pushed to the client.
				if ( AV39Seleccion == 0 )
				{
					AV39Seleccion = 1;
					AssignAttri("", false, "AV39Seleccion", StringUtil.Str( (decimal)(AV39Seleccion), 1, 0));
				}
				else
				{
					AV39Seleccion = 0;
					AssignAttri("", false, "AV39Seleccion", StringUtil.Str( (decimal)(AV39Seleccion), 1, 0));
				}
				// Every item gets the new flag, so one click marks or unmarks the whole list,
				// including rows not on the current page.
				AV62GXV9 = 1;
				while ( AV62GXV9 <= AV28SDTFuncionarios.Count )
				{
					AV32SDTFuncionariosItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV28SDTFuncionarios.Item(AV62GXV9));
					AV32SDTFuncionariosItem.gxTpr_Marcado = AV39Seleccion;
					AV62GXV9 = (int)(AV62GXV9+1);
				}
				context.DoAjaxRefresh();
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28SDTFuncionarios", AV28SDTFuncionarios);
				// The grid refresh moves the row cursor, so the current row index is saved here
				// and restored afterwards.
				nGXsfl_61_bak_idx = nGXsfl_61_idx;
				gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV11Carga, AV39Seleccion, AV28SDTFuncionarios, AV48comenzando, A118FunActEgr, AV13FunActEgr, A121FunAdmObr, AV15FunAdmObr, A122FunMenJor, AV21FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV12DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV18FuncionarioVa, AV38selecc, A1531CapaLinGen, AV20FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV43CargaMasiva, AV44CapaLinArId, AV45CapaLinDepId, AV41DCArId, AV42DCDepId) ;
				nGXsfl_61_idx = nGXsfl_61_bak_idx;
				// Rebuilds the 4-digit row suffix from the restored index, for example 7 becomes
				// "0007", and `SubsflControlProps_612` rebinds the row's control names to it.
				sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
				SubsflControlProps_612( ) ;
			}

			protected void E209Q2( )
			{
				AV53GXV1 = (int)(nGXsfl_61_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
				if ( ( AV53GXV1 > 0 ) && ( AV28SDTFuncionarios.Count >= AV53GXV1 ) )
				{
					AV28SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV28SDTFuncionarios.Item(AV53GXV1));
				}
				returnInSub = false;
				// Flips only the clicked row: 1 becomes 0, and any other value, including 0,
				// becomes 1.
				if ( ((SdtSDTFuncionarios_SDTFuncionariosItem)AV28SDTFuncionarios.CurrentItem).gxTpr_Marcado == 1 )
				{
					((SdtSDTFuncionarios_SDTFuncionariosItem)AV28SDTFuncionarios.CurrentItem).gxTpr_Marcado = 0;
				}
				else
				{
					((SdtSDTFuncionarios_SDTFuncionariosItem)AV28SDTFuncionarios.CurrentItem).gxTpr_Marcado = 1;
				}
				// The changed list is sent to the client first, and then the grid is refreshed
				// around a saved and restored row index, as in `E139Q2`.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28SDTFuncionarios", AV28SDTFuncionarios);
				nGXsfl_61_bak_idx = nGXsfl_61_idx;
				gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV11Carga, AV39Seleccion, AV28SDTFuncionarios, AV48comenzando, A118FunActEgr, AV13FunActEgr, A121FunAdmObr, AV15FunAdmObr, A122FunMenJor, AV21FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV12DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV18FuncionarioVa, AV38selecc, A1531CapaLinGen, AV20FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV43CargaMasiva, AV44CapaLinArId, AV45CapaLinDepId, AV41DCArId, AV42DCDepId) ;
				nGXsfl_61_idx = nGXsfl_61_bak_idx;
				sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
				SubsflControlProps_612( ) ;
			}

			protected void E149Q2( )
			{
				AV53GXV1 = (int)(nGXsfl_61_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
				if ( ( AV53GXV1 > 0 ) && ( AV28SDTFuncionarios.Count >= AV53GXV1 ) )
				{
					AV28SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV28SDTFuncionarios.Item(AV53GXV1));
				}
				returnInSub = false;
				// Work is done only when this combo differs from the value seen last time. `S112`
				// saves and empties the list, and `AV11Carga` = "S" is passed to the grid refresh.
				if ( StringUtil.StrCmp(AV13FunActEgr, AV14FunActEgrAnt) != 0 )
				{
					S112 ();
					if (returnInSub) return;
					AV11Carga = "S";
					AssignAttri("", false, "AV11Carga", AV11Carga);
					context.DoAjaxRefresh();
				}
				// The previous value is updated whether or not it changed, so the next event
				// compares against the current choice.
				AV14FunActEgrAnt = AV13FunActEgr;
				AssignAttri("", false, "AV14FunActEgrAnt", AV14FunActEgrAnt);
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28SDTFuncionarios", AV28SDTFuncionarios);
				nGXsfl_61_bak_idx = nGXsfl_61_idx;
				gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV11Carga, AV39Seleccion, AV28SDTFuncionarios, AV48comenzando, A118FunActEgr, AV13FunActEgr, A121FunAdmObr, AV15FunAdmObr, A122FunMenJor, AV21FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV12DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV18FuncionarioVa, AV38selecc, A1531CapaLinGen, AV20FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV43CargaMasiva, AV44CapaLinArId, AV45CapaLinDepId, AV41DCArId, AV42DCDepId) ;
				nGXsfl_61_idx = nGXsfl_61_bak_idx;
				sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
				SubsflControlProps_612( ) ;
			}

			protected void E159Q2( )
			{
				AV53GXV1 = (int)(nGXsfl_61_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
				if ( ( AV53GXV1 > 0 ) && ( AV28SDTFuncionarios.Count >= AV53GXV1 ) )
				{
					AV28SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV28SDTFuncionarios.Item(AV53GXV1));
				}
				returnInSub = false;
				// Same change check as `E149Q2`, applied to the `AV15FunAdmObr` combo and its
				// saved previous value.
				if ( StringUtil.StrCmp(AV15FunAdmObr, AV16FunAdmObrAnt) != 0 )
				{
					S112 ();
					if (returnInSub) return;
					AV11Carga = "S";
					AssignAttri("", false, "AV11Carga", AV11Carga);
					context.DoAjaxRefresh();
				}
				// Records the current value so that only a later, different choice triggers
				// another save and clear.
				AV16FunAdmObrAnt = AV15FunAdmObr;
				AssignAttri("", false, "AV16FunAdmObrAnt", AV16FunAdmObrAnt);
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28SDTFuncionarios", AV28SDTFuncionarios);
				nGXsfl_61_bak_idx = nGXsfl_61_idx;
				gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV11Carga, AV39Seleccion, AV28SDTFuncionarios, AV48comenzando, A118FunActEgr, AV13FunActEgr, A121FunAdmObr, AV15FunAdmObr, A122FunMenJor, AV21FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV12DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV18FuncionarioVa, AV38selecc, A1531CapaLinGen, AV20FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV43CargaMasiva, AV44CapaLinArId, AV45CapaLinDepId, AV41DCArId, AV42DCDepId) ;
				nGXsfl_61_idx = nGXsfl_61_bak_idx;
				sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
				SubsflControlProps_612( ) ;
			}

			protected void E169Q2( )
			{
				AV53GXV1 = (int)(nGXsfl_61_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
				if ( ( AV53GXV1 > 0 ) && ( AV28SDTFuncionarios.Count >= AV53GXV1 ) )
				{
					AV28SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV28SDTFuncionarios.Item(AV53GXV1));
				}
				returnInSub = false;
				// Same change check as `E149Q2`, applied to the `AV21FunMenJor` combo.
				if ( StringUtil.StrCmp(AV21FunMenJor, AV22FunMenJorAnt) != 0 )
				{
					S112 ();
					if (returnInSub) return;
					AV11Carga = "S";
					AssignAttri("", false, "AV11Carga", AV11Carga);
					context.DoAjaxRefresh();
				}
				// Keeps the previous value in step for the next comparison.
				AV22FunMenJorAnt = AV21FunMenJor;
				AssignAttri("", false, "AV22FunMenJorAnt", AV22FunMenJorAnt);
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28SDTFuncionarios", AV28SDTFuncionarios);
				nGXsfl_61_bak_idx = nGXsfl_61_idx;
				gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV11Carga, AV39Seleccion, AV28SDTFuncionarios, AV48comenzando, A118FunActEgr, AV13FunActEgr, A121FunAdmObr, AV15FunAdmObr, A122FunMenJor, AV21FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV12DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV18FuncionarioVa, AV38selecc, A1531CapaLinGen, AV20FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV43CargaMasiva, AV44CapaLinArId, AV45CapaLinDepId, AV41DCArId, AV42DCDepId) ;
				nGXsfl_61_idx = nGXsfl_61_bak_idx;
				sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
				SubsflControlProps_612( ) ;
			}

			protected void E179Q2( )
			{
				AV53GXV1 = (int)(nGXsfl_61_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
				if ( ( AV53GXV1 > 0 ) && ( AV28SDTFuncionarios.Count >= AV53GXV1 ) )
				{
					AV28SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV28SDTFuncionarios.Item(AV53GXV1));
				}
				returnInSub = false;
				// Clears every filter: the three combos, the name prefix and the person id (set to
				// 0).
				AV13FunActEgr = "";
				AssignAttri("", false, "AV13FunActEgr", AV13FunActEgr);
				AV15FunAdmObr = "";
				AssignAttri("", false, "AV15FunAdmObr", AV15FunAdmObr);
				AV21FunMenJor = "";
				AssignAttri("", false, "AV21FunMenJor", AV21FunMenJor);
				AV48comenzando = "";
				AssignAttri("", false, "AV48comenzando", AV48comenzando);
				AV50persona = 0;
				AssignAttri("", false, "AV50persona", StringUtil.LTrimStr( (decimal)(AV50persona), 10, 0));
				// Unlike the per-combo handlers, this one always saves and empties the list,
				// because every filter has just been cleared.
				S112 ();
				if (returnInSub) return;
				AV11Carga = "S";
				AssignAttri("", false, "AV11Carga", AV11Carga);
				context.DoAjaxRefresh();
				// The combo controls keep their own current value, so each one is set from its
				// cleared variable and its values are resent to the client.
				cmbavFunactegr.CurrentValue = StringUtil.RTrim( AV13FunActEgr);
				AssignProp("", false, cmbavFunactegr_Internalname, "Values", cmbavFunactegr.ToJavascriptSource(), true);
				cmbavFunadmobr.CurrentValue = StringUtil.RTrim( AV15FunAdmObr);
				AssignProp("", false, cmbavFunadmobr_Internalname, "Values", cmbavFunadmobr.ToJavascriptSource(), true);
				cmbavFunmenjor.CurrentValue = StringUtil.RTrim( AV21FunMenJor);
				AssignProp("", false, cmbavFunmenjor_Internalname, "Values", cmbavFunmenjor.ToJavascriptSource(), true);
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28SDTFuncionarios", AV28SDTFuncionarios);
				nGXsfl_61_bak_idx = nGXsfl_61_idx;
				gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV11Carga, AV39Seleccion, AV28SDTFuncionarios, AV48comenzando, A118FunActEgr, AV13FunActEgr, A121FunAdmObr, AV15FunAdmObr, A122FunMenJor, AV21FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV12DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV18FuncionarioVa, AV38selecc, A1531CapaLinGen, AV20FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV43CargaMasiva, AV44CapaLinArId, AV45CapaLinDepId, AV41DCArId, AV42DCDepId) ;
				nGXsfl_61_idx = nGXsfl_61_bak_idx;
				sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
				SubsflControlProps_612( ) ;
			}

			protected void S122( )
			{
				/* 'SACARRECORD' Routine */
				returnInSub = false;
				// Loads the list that `S112` last saved under "SDTFuncionariosAntPlanLi".
				AV29SDTFuncionariosAnt.FromXml(AV40Session.Get("SDTFuncionariosAntPlanLi"), null, "SDTFuncionarios", "");
				// The visible list is rebuilt from scratch; `gx_BV61` marks the grid as changed.
				AV28SDTFuncionarios.Clear();
				gx_BV61 = true;
				// When a name prefix is typed, `pbusquizar` turns it into `AV49terminando`, and a
				// leading "%" is added. With no prefix the pattern stays empty.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48comenzando)) )
				{
					new pbusquizar(context ).execute(  AV48comenzando, out  AV49terminando) ;
					AssignAttri("", false, "AV49terminando", AV49terminando);
					AV49terminando = "%" + AV49terminando;
					AssignAttri("", false, "AV49terminando", AV49terminando);
				}
				else
				{
					AV49terminando = "";
					AssignAttri("", false, "AV49terminando", AV49terminando);
				}
				/* Using cursor H009Q5 */
				pr_default.dynParam(3, new Object[]{new Object[]{
											AV13FunActEgr,
											AV15FunAdmObr,
											AV21FunMenJor,
											AV9AreaIdRel,
											AV12DeptoIdRel,
											AV50persona,
											A118FunActEgr,
											A121FunAdmObr,
											A122FunMenJor,
											A1485AreaIdRel,
											A1484DeptoIdRel,
											A81FunId,
											A151FunFecBaja} ,
											new int[]{
											2, 2, 4, 10, 10, 10, 2, 10, 2, 10, 3, 8, 10
											}
				});
				// Runs cursor 3 with the combo values, area, department and person. Before this,
				// `dynParam` receives those filters together with the table columns. The loop
				// reads rows until the cursor reports status 101.
				pr_default.execute(3, new Object[] {AV13FunActEgr, AV15FunAdmObr, AV21FunMenJor, AV9AreaIdRel, AV12DeptoIdRel, AV50persona});
				while ( (pr_default.getStatus(3) != 101) )
				{
					// Copies the current row into the attribute fields. Each `n*` field holds the
					// matching null indicator.
					A84FunApeNom = H009Q5_A84FunApeNom[0];
					A151FunFecBaja = H009Q5_A151FunFecBaja[0];
					n151FunFecBaja = H009Q5_n151FunFecBaja[0];
					A81FunId = H009Q5_A81FunId[0];
					A1484DeptoIdRel = H009Q5_A1484DeptoIdRel[0];
					n1484DeptoIdRel = H009Q5_n1484DeptoIdRel[0];
					A1485AreaIdRel = H009Q5_A1485AreaIdRel[0];
					n1485AreaIdRel = H009Q5_n1485AreaIdRel[0];
					A122FunMenJor = H009Q5_A122FunMenJor[0];
					n122FunMenJor = H009Q5_n122FunMenJor[0];
					A121FunAdmObr = H009Q5_A121FunAdmObr[0];
					n121FunAdmObr = H009Q5_n121FunAdmObr[0];
					A118FunActEgr = H009Q5_A118FunActEgr[0];
					n118FunActEgr = H009Q5_n118FunActEgr[0];
					A1487AreaIdRelD = H009Q5_A1487AreaIdRelD[0];
					A1489DeptoRelDe = H009Q5_A1489DeptoRelDe[0];
					A84FunApeNom = H009Q5_A84FunApeNom[0];
					A118FunActEgr = H009Q5_A118FunActEgr[0];
					n118FunActEgr = H009Q5_n118FunActEgr[0];
					A1487AreaIdRelD = H009Q5_A1487AreaIdRelD[0];
					A1489DeptoRelDe = H009Q5_A1489DeptoRelDe[0];
					AV46DCArDescGrid = A1487AreaIdRelD;
					AV47DCDepDescGrid = A1489DeptoRelDe;
					AV20FunId = A81FunId;
					AssignAttri("", false, "AV20FunId", StringUtil.LTrimStr( (decimal)(AV20FunId), 9, 0));
					// Writes a signed hash of the formatted `FunId` into a hidden field whenever
					// `AV20FunId` changes.
					GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( AV20FunId, "ZZZZZZZZ9"), context));
					// "N" is set just before it is tested, so the inner lookup runs for every
					// outer row.
					AV27repite = "N";
					if ( StringUtil.StrCmp(AV27repite, "N") == 0 )
					{
						/* Using cursor H009Q6 */
						pr_default.dynParam(4, new Object[]{new Object[]{
													AV49terminando,
													A84FunApeNom,
													AV20FunId,
													A81FunId} ,
													new int[]{
													3, 3
													}
						});
						// Pads the pattern on the right with "%" to 30 characters. For example,
						// "%ab" becomes "%ab" followed by 27 "%" signs, which is the form used
						// with cursor 4's `FunId` lookup.
						lV49terminando = StringUtil.PadR( StringUtil.RTrim( AV49terminando), 30, "%");
						// Cursor 4 checks this employee against the name pattern. The loop breaks
						// after its first row, so each employee adds at most one list item.
						pr_default.execute(4, new Object[] {AV20FunId, lV49terminando});
						while ( (pr_default.getStatus(4) != 101) )
						{
							A81FunId = H009Q6_A81FunId[0];
							/* Execute user subroutine: S134 */
							S134 ();
							if ( returnInSub )
							{
								pr_default.close(4);
								returnInSub = true;
								if (true) return;
							}
							// Only an employee that `S134` did not find already recorded is added.
							// The item's flag comes from `AV38selecc`, and its name comes from
							// `pgetfunapenom`.
							if ( StringUtil.StrCmp(AV18FuncionarioVa, "S") == 0 )
							{
								AV32SDTFuncionariosItem = new SdtSDTFuncionarios_SDTFuncionariosItem(context);
								AV32SDTFuncionariosItem.gxTpr_Funid = A81FunId;
								GXt_char1 = "";
								new pgetfunapenom(context ).execute(  A81FunId, out  GXt_char1) ;
								AV32SDTFuncionariosItem.gxTpr_Funapenom = GXt_char1;
								AV32SDTFuncionariosItem.gxTpr_Marcado = AV38selecc;
								AV28SDTFuncionarios.Add(AV32SDTFuncionariosItem, 0);
								gx_BV61 = true;
							}
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.close(4);
					}
					// Advances the outer employee cursor; cursor 3 is closed once it runs out of
					// rows.
					pr_default.readNext(3);
				}
				pr_default.close(3);
			}

			protected void S112( )
			{
				/* 'SAVESDT' Routine */
				returnInSub = false;
				// An empty list is not saved, so an earlier saved list is not overwritten by an
				// empty one.
				if ( AV28SDTFuncionarios.Count != 0 )
				{
					AV40Session.Set("SDTFuncionariosAntPlanLi", AV28SDTFuncionarios.ToXml(false, true, "SDTFuncionarios", ""));
				}
				// The list is cleared whether or not it was saved.
				AV28SDTFuncionarios.Clear();
				gx_BV61 = true;
			}

			protected void S134( )
			{
				/* 'EXISTEFUNCIONAL' Routine */
				returnInSub = false;
				// Assumes the employee can be added until cursor 5 proves otherwise. Each change
				// to the value also rewrites its signed hidden field.
				AV18FuncionarioVa = "S";
				AssignAttri("", false, "AV18FuncionarioVa", AV18FuncionarioVa);
				GxWebStd.gx_hidden_field( context, "gxhash_vFUNCIONARIOVA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18FuncionarioVa, "")), context));
				/* Using cursor H009Q7 */
				pr_default.execute(5, new Object[] {AV5CapaCabId, AV6CapaLinId, AV20FunId, AV7CapaLinTipo});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A1533CapaLinTip = H009Q7_A1533CapaLinTip[0];
					n1533CapaLinTip = H009Q7_n1533CapaLinTip[0];
					A1517CapaLinId = H009Q7_A1517CapaLinId[0];
					A1512CapaCabId = H009Q7_A1512CapaCabId[0];
					A1531CapaLinGen = H009Q7_A1531CapaLinGen[0];
					// Any matching row marks the employee as already present, and the outer loop
					// then skips them.
					AV18FuncionarioVa = "N";
					AssignAttri("", false, "AV18FuncionarioVa", AV18FuncionarioVa);
					GxWebStd.gx_hidden_field( context, "gxhash_vFUNCIONARIOVA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18FuncionarioVa, "")), context));
					pr_default.readNext(5);
				}
				pr_default.close(5);
			}

			private void E219Q2( )
			{
				/* Gridfuncionarios_Load Routine */
				returnInSub = false;
				// Walks the whole list, but sends only the rows that fall on the current page.
				AV53GXV1 = 1;
				while ( AV53GXV1 <= AV28SDTFuncionarios.Count )
				{
					AV28SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV28SDTFuncionarios.Item(AV53GXV1));
					// `wbStart` becomes 61 unless it was -1, which is left unchanged.
					if ( ( wbStart != -1 ) )
					{
						wbStart = 61;
					}
					// A row is sent when this is the last page or when its counter lies in [first,
					// first + rows per page). For example, first 20 with 10 per page sends records
					// 20 to 29.
					if ( ( subGrdfuncionarios_Islastpage == 1 ) || ( ( GRDFUNCIONARIOS_nCurrentRecord >= GRDFUNCIONARIOS_nFirstRecordOnPage ) && ( GRDFUNCIONARIOS_nCurrentRecord < GRDFUNCIONARIOS_nFirstRecordOnPage + subGrdfuncionarios_fnc_Recordsperpage( ) ) ) )
					{
						sendrow_612( ) ;
						GRDFUNCIONARIOS_nEOF = 0;
						GxWebStd.gx_hidden_field( context, "GRDFUNCIONARIOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nEOF), 1, 0, ".", "")));
						// The end-of-data flag is raised once the next record would reach the
						// record count, so the client knows no further page exists.
						if ( ( GRDFUNCIONARIOS_nCurrentRecord + 1 >= subGrdfuncionarios_fnc_Recordcount( ) ) )
						{
							GRDFUNCIONARIOS_nEOF = 1;
							GxWebStd.gx_hidden_field( context, "GRDFUNCIONARIOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nEOF), 1, 0, ".", "")));
						}
					}
					// The counter grows for every item, sent or not, which keeps the page window
					// aligned with list positions.
					GRDFUNCIONARIOS_nCurrentRecord = (int)(GRDFUNCIONARIOS_nCurrentRecord+1);
					if ( isFullAjaxMode( ) && ! bGXsfl_61_Refreshing )
					{
						// In full Ajax mode outside a grid refresh, each row is pushed to the
						// client as it is loaded.
						context.DoAjaxLoad(61, GrdfuncionariosRow);
					}
					AV53GXV1 = (int)(AV53GXV1+1);
				}
			}
   }
}

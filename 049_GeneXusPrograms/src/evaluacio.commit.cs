/*
 * Handles the closing stages of an evaluation record transaction in a web component: delete-time
 * checks, commit or rollback, a key scan, locking every input, and writing the page head, form
 * opening and integrity hash. The shared AnyError flag gates each stage, so a failure in one step
 * skips the later ones and turns the commit into a rollback. OnDeleteControls3P127 runs before
 * EndLevel3P127, which closes the cursors and then commits or rolls back through pr_default. Scans
 * follow ScanStart3P127, then ScanNext3P127 while RcdFound127 is 1, then ScanEnd3P127, all on
 * cursor 12. When sPrefix is empty the component renders as a full page; otherwise it renders as
 * an embedded component body.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
namespace GeneXus.Programs
{
	public partial class evaluacio : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Prepares a delete. It copies each O-prefixed field into its AV counterpart, sends that
		/// value to the client, and recomputes which panels are visible. It then blocks the delete
		/// when cursor 11 finds a row that references A1265EvId.
		/// </summary>
		protected void OnDeleteControls3P127( )
		{
			// Runs first because any error it reports in AnyError skips both the data loading and
			// the reference check below.
			standaloneModal( ) ;
			if ( ( AnyError == 0 ) )
			{
				/* Load Data For On Delete */
				AV12AEvNom = O1266EvNom;
				// AssignAttri pushes the value to the client under the variable name, scoped by
				// sPrefix so two embedded instances don't clash.
				this.AssignAttri(sPrefix, false, "AV12AEvNom", AV12AEvNom);
				AV13AEvDesc = O1269EvDesc;
				this.AssignAttri(sPrefix, false, "AV13AEvDesc", AV13AEvDesc);
				AV14AEvFecIni = O1267EvFecIni;
				// Dates are sent formatted with the "99/99/99" picture rather than as raw date
				// values.
				this.AssignAttri(sPrefix, false, "AV14AEvFecIni", context.localUtil.Format(AV14AEvFecIni, "99/99/99"));
				AV15AEvFecFin = O1268EvFecFin;
				this.AssignAttri(sPrefix, false, "AV15AEvFecFin", context.localUtil.Format(AV15AEvFecFin, "99/99/99"));
				AV16AEvIngIni = O1270EvIngIni;
				this.AssignAttri(sPrefix, false, "AV16AEvIngIni", context.localUtil.Format(AV16AEvIngIni, "99/99/99"));
				AV17AEvIngFin = O1271EvIngFin;
				this.AssignAttri(sPrefix, false, "AV17AEvIngFin", context.localUtil.Format(AV17AEvIngFin, "99/99/99"));
				// Visibility follows the current A1272EvMetodo: 2 shows the table and 1 hides it.
				// Any other value, or display mode (IsDsp), leaves the earlier visibility
				// unchanged.
				if ( ( A1272EvMetodo == 2 ) && ( ! ( IsDsp() ) ) )
				{
					tblTablecantmaxpost_Visible = 1;
					AssignProp(sPrefix, false, tblTablecantmaxpost_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecantmaxpost_Visible), 5, 0), true);
				}
				else if ( ( A1272EvMetodo == 1 ) && ( ! ( IsDsp() ) ) )
				{
					tblTablecantmaxpost_Visible = 0;
					AssignProp(sPrefix, false, tblTablecantmaxpost_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecantmaxpost_Visible), 5, 0), true);
				}
				// Same rule as the table above, applied to the global-evaluation table, so the two
				// tables always change together.
				if ( ( A1272EvMetodo == 2 ) && ( ! ( IsDsp() ) ) )
				{
					tblTableevglobal_Visible = 1;
					AssignProp(sPrefix, false, tblTableevglobal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableevglobal_Visible), 5, 0), true);
				}
				else if ( ( A1272EvMetodo == 1 ) && ( ! ( IsDsp() ) ) )
				{
					tblTableevglobal_Visible = 0;
					AssignProp(sPrefix, false, tblTableevglobal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableevglobal_Visible), 5, 0), true);
				}
				AV21AEvMetodo = O1272EvMetodo;
				// LTrimStr with width 2 and no decimals, e.g. 2 becomes "2" with no padding.
				this.AssignAttri(sPrefix, false, "AV21AEvMetodo", StringUtil.LTrimStr( (decimal)(AV21AEvMetodo), 2, 0));
				AV22AEvPublicar = O1313EvPublicar;
				this.AssignAttri(sPrefix, false, "AV22AEvPublicar", AV22AEvPublicar);
				AV18AEvIncObservaciones = O1374EvIncObser;
				// Str with length 1 sends single-digit flags as one character, e.g. 1 becomes "1".
				this.AssignAttri(sPrefix, false, "AV18AEvIncObservaciones", StringUtil.Str( (decimal)(AV18AEvIncObservaciones), 1, 0));
				AV19AEvIncPuntos = O1375EvIncPunto;
				this.AssignAttri(sPrefix, false, "AV19AEvIncPuntos", StringUtil.Str( (decimal)(AV19AEvIncPuntos), 1, 0));
				// These four visibilities come from the current A1376EvIncRecom, while
				// AV20AEvIncRecomendaciones below comes from O1376EvIncRecom, so the two can
				// differ. Only the value 1 shows the fields; any other value hides them.
				lblTextblockevcnfecini_Visible = ((A1376EvIncRecom==1) ? 1 : 0);
				AssignProp(sPrefix, false, lblTextblockevcnfecini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevcnfecini_Visible), 5, 0), true);
				edtEvCNFecIni_Visible = ((A1376EvIncRecom==1) ? 1 : 0);
				AssignProp(sPrefix, false, edtEvCNFecIni_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvCNFecIni_Visible), 5, 0), true);
				lblTextblockevcnfecfin_Visible = ((A1376EvIncRecom==1) ? 1 : 0);
				AssignProp(sPrefix, false, lblTextblockevcnfecfin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevcnfecfin_Visible), 5, 0), true);
				edtEvCNFecFin_Visible = ((A1376EvIncRecom==1) ? 1 : 0);
				AssignProp(sPrefix, false, edtEvCNFecFin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvCNFecFin_Visible), 5, 0), true);
				AV20AEvIncRecomendaciones = O1376EvIncRecom;
				this.AssignAttri(sPrefix, false, "AV20AEvIncRecomendaciones", StringUtil.Str( (decimal)(AV20AEvIncRecomendaciones), 1, 0));
				AV25AEvCantMaxPost = O1423EvCantMaxP;
				this.AssignAttri(sPrefix, false, "AV25AEvCantMaxPost", StringUtil.LTrimStr( (decimal)(AV25AEvCantMaxPost), 3, 0));
				AV26AEEGId = O1422EEGId;
				this.AssignAttri(sPrefix, false, "AV26AEEGId", StringUtil.LTrimStr( (decimal)(AV26AEEGId), 4, 0));
				// The else-if conditions in these four blocks are exact complements of the if, so
				// every value of A1431EvObsEvalu sets a visibility: 1 shows and anything else
				// hides.
				if ( ( A1431EvObsEvalu == 1 ) )
				{
					lblTextblockevfecingdobsev_Visible = 1;
					AssignProp(sPrefix, false, lblTextblockevfecingdobsev_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecingdobsev_Visible), 5, 0), true);
				}
				else if ( ! ( A1431EvObsEvalu == 1 ) )
				{
					lblTextblockevfecingdobsev_Visible = 0;
					AssignProp(sPrefix, false, lblTextblockevfecingdobsev_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecingdobsev_Visible), 5, 0), true);
				}
				if ( ( A1431EvObsEvalu == 1 ) )
				{
					edtEvFecIngDO_Visible = 1;
					AssignProp(sPrefix, false, edtEvFecIngDO_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvFecIngDO_Visible), 5, 0), true);
				}
				else if ( ! ( A1431EvObsEvalu == 1 ) )
				{
					edtEvFecIngDO_Visible = 0;
					AssignProp(sPrefix, false, edtEvFecIngDO_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvFecIngDO_Visible), 5, 0), true);
				}
				if ( ( A1431EvObsEvalu == 1 ) )
				{
					lblTextblockevfecinghobsev_Visible = 1;
					AssignProp(sPrefix, false, lblTextblockevfecinghobsev_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecinghobsev_Visible), 5, 0), true);
				}
				else if ( ! ( A1431EvObsEvalu == 1 ) )
				{
					lblTextblockevfecinghobsev_Visible = 0;
					AssignProp(sPrefix, false, lblTextblockevfecinghobsev_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecinghobsev_Visible), 5, 0), true);
				}
				if ( ( A1431EvObsEvalu == 1 ) )
				{
					edtEvFecIngHO_Visible = 1;
					AssignProp(sPrefix, false, edtEvFecIngHO_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvFecIngHO_Visible), 5, 0), true);
				}
				else if ( ! ( A1431EvObsEvalu == 1 ) )
				{
					edtEvFecIngHO_Visible = 0;
					AssignProp(sPrefix, false, edtEvFecIngHO_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvFecIngHO_Visible), 5, 0), true);
				}
				// Copied after the visibility blocks, which read A1431EvObsEvalu and not this AV
				// copy, so the order doesn't change what is shown.
				AV27AEvObsEvaluado = O1431EvObsEvalu;
				this.AssignAttri(sPrefix, false, "AV27AEvObsEvaluado", StringUtil.Str( (decimal)(AV27AEvObsEvaluado), 1, 0));
				AV43AEvAutEDFecIng = O1435EvAutEDFec;
				this.AssignAttri(sPrefix, false, "AV43AEvAutEDFecIng", context.localUtil.Format(AV43AEvAutEDFecIng, "99/99/99"));
				AV44AEvAutEHFecIng = O1436EvAutEHFec;
				this.AssignAttri(sPrefix, false, "AV44AEvAutEHFecIng", context.localUtil.Format(AV44AEvAutEHFecIng, "99/99/99"));
				AV51AEvComentarios = O1443EvComentar;
				this.AssignAttri(sPrefix, false, "AV51AEvComentarios", AV51AEvComentarios);
				AV50AEvFunExcelente = O1445EvFunExcel;
				this.AssignAttri(sPrefix, false, "AV50AEvFunExcelente", AV50AEvFunExcelente);
				AV49AEvJuicioGlobal = O1446EvJuicioGl;
				this.AssignAttri(sPrefix, false, "AV49AEvJuicioGlobal", AV49AEvJuicioGlobal);
				// The follow-up date labels and fields are shown only when A1471EvIncSegui is 1,
				// by the same one-means-visible rule as the recommendation fields.
				lblTextblockevsegfecini_Visible = ((A1471EvIncSegui==1) ? 1 : 0);
				AssignProp(sPrefix, false, lblTextblockevsegfecini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevsegfecini_Visible), 5, 0), true);
				edtEvSegFecIn_Visible = ((A1471EvIncSegui==1) ? 1 : 0);
				AssignProp(sPrefix, false, edtEvSegFecIn_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvSegFecIn_Visible), 5, 0), true);
				lblTextblocktextblockevsegfecfin_Visible = ((A1471EvIncSegui==1) ? 1 : 0);
				AssignProp(sPrefix, false, lblTextblocktextblockevsegfecfin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblocktextblockevsegfecfin_Visible), 5, 0), true);
				edtEvSegFecFi_Visible = ((A1471EvIncSegui==1) ? 1 : 0);
				AssignProp(sPrefix, false, edtEvSegFecFi_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvSegFecFi_Visible), 5, 0), true);
			}
			// Reference check: cursor 11 is queried with the record key. Any status other than 101
			// is taken as a referencing row found, so the delete is refused with the "GXM_del"
			// message and AnyError is set.
			if ( AnyError == 0 )
			{
				/* Using cursor T003P13 */
				pr_default.execute(11, new Object[] {A1265EvId});
				if ( (pr_default.getStatus(11) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Resultado de evaluación"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				// Closed whether or not a row was found, so the cursor isn't left open on either
				// path.
				pr_default.close(11);
			}
		}

		/// <summary>
		/// Ends the transaction level: it commits when AnyError is still 0 and rolls back
		/// otherwise. In both cases it clears IsModified.
		/// </summary>
		protected void EndLevel3P127( )
		{
			// Cursor 0 is closed only outside insert mode.
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				// BeforeComplete3P127 can still set AnyError, and that sends this call down the
				// rollback branch.
				BeforeComplete3P127( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(1);
				// Commits the data stores named "evaluacio". ConfirmValues3P0 then runs only if
				// the commit left AnyError at 0, and trnEnded marks the transaction as finished
				// even if it did not.
				context.CommitDataStores("evaluacio",pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues3P0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(1);
				// Cursor 1 is closed on both branches before the data stores are committed or
				// rolled back.
				context.RollbackDataStores("evaluacio",pr_default);
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On failure, the pending location string is blanked and nUserReturn is reset to
				// 0, so earlier navigation state isn't acted on after an error.
				context.wjLoc = "" ;
				context.nUserReturn = (short)(0) ;
			}
		}

		/// <summary>
		/// Opens cursor 12 and loads the first key into A1265EvId. Callers loop with ScanNext3P127
		/// while RcdFound127 is 1 and must finish with ScanEnd3P127.
		/// </summary>
		public void ScanStart3P127( )
		{
			/* Scan By routine */
			/* Using cursor T003P14 */
			pr_default.execute(12);
			// Reset before the status check, so an empty result leaves RcdFound127 at 0 and
			// A1265EvId holding its previous value.
			RcdFound127 = 0;
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound127 = 1;
				A1265EvId = T003P14_A1265EvId[0];
			}
		}

		/// <summary>
		/// Advances cursor 12. On end of data RcdFound127 drops to 0 and A1265EvId keeps the last
		/// key that was read.
		/// </summary>
		protected void ScanNext3P127( )
		{
			/* Scan next routine */
			pr_default.readNext(12);
			RcdFound127 = 0;
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound127 = 1;
				A1265EvId = T003P14_A1265EvId[0];
			}
		}

		/// <summary>
		/// Releases cursor 12. This is needed after any ScanStart3P127, including one that found no
		/// rows.
		/// </summary>
		protected void ScanEnd3P127( )
		{
			pr_default.close(12);
		}

		/// <summary>
		/// Rule hooks with empty bodies. Of them, only BeforeComplete3P127 is called here, from
		/// EndLevel3P127 before the commit.
		/// </summary>
		protected void AfterConfirm3P127( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert3P127( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate3P127( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete3P127( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete3P127( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate3P127( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Makes the form read-only by setting Enabled to 0 on every edit, combo, check box and
		/// dynamic list. Each change is mirrored with AssignProp, so the client state matches the
		/// server fields.
		/// </summary>
		protected void DisableAttributes3P127( )
		{
			edtEvNom_Enabled = 0;
			AssignProp(sPrefix, false, edtEvNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvNom_Enabled), 5, 0), true);
			edtEvDesc_Enabled = 0;
			AssignProp(sPrefix, false, edtEvDesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvDesc_Enabled), 5, 0), true);
			edtEvFecIni_Enabled = 0;
			AssignProp(sPrefix, false, edtEvFecIni_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvFecIni_Enabled), 5, 0), true);
			edtEvFecFin_Enabled = 0;
			AssignProp(sPrefix, false, edtEvFecFin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvFecFin_Enabled), 5, 0), true);
			edtEvIngIni_Enabled = 0;
			AssignProp(sPrefix, false, edtEvIngIni_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvIngIni_Enabled), 5, 0), true);
			edtEvIngFin_Enabled = 0;
			AssignProp(sPrefix, false, edtEvIngFin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvIngFin_Enabled), 5, 0), true);
			edtEvAutEDFec_Enabled = 0;
			AssignProp(sPrefix, false, edtEvAutEDFec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvAutEDFec_Enabled), 5, 0), true);
			edtEvAutEHFec_Enabled = 0;
			AssignProp(sPrefix, false, edtEvAutEHFec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvAutEHFec_Enabled), 5, 0), true);
			// Combo and check-box controls hold Enabled on the control object itself, not in a
			// separate _Enabled field as the edit boxes do.
			cmbEvMetodo.Enabled = 0;
			AssignProp(sPrefix, false, cmbEvMetodo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEvMetodo.Enabled), 5, 0), true);
			chkEvIncObser.Enabled = 0;
			AssignProp(sPrefix, false, chkEvIncObser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvIncObser.Enabled), 5, 0), true);
			chkEvIncPunto.Enabled = 0;
			AssignProp(sPrefix, false, chkEvIncPunto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvIncPunto.Enabled), 5, 0), true);
			chkEvFunExcel.Enabled = 0;
			AssignProp(sPrefix, false, chkEvFunExcel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvFunExcel.Enabled), 5, 0), true);
			chkEvJuicioGl.Enabled = 0;
			AssignProp(sPrefix, false, chkEvJuicioGl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvJuicioGl.Enabled), 5, 0), true);
			chkEvComentar.Enabled = 0;
			AssignProp(sPrefix, false, chkEvComentar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvComentar.Enabled), 5, 0), true);
			chkEvPublicar.Enabled = 0;
			AssignProp(sPrefix, false, chkEvPublicar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvPublicar.Enabled), 5, 0), true);
			chkavNotifeval.Enabled = 0;
			AssignProp(sPrefix, false, chkavNotifeval_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavNotifeval.Enabled), 5, 0), true);
			chkEvObsEvalu.Enabled = 0;
			AssignProp(sPrefix, false, chkEvObsEvalu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvObsEvalu.Enabled), 5, 0), true);
			edtEvFecIngDO_Enabled = 0;
			AssignProp(sPrefix, false, edtEvFecIngDO_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvFecIngDO_Enabled), 5, 0), true);
			edtEvFecIngHO_Enabled = 0;
			AssignProp(sPrefix, false, edtEvFecIngHO_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvFecIngHO_Enabled), 5, 0), true);
			chkEvPostular.Enabled = 0;
			AssignProp(sPrefix, false, chkEvPostular_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvPostular.Enabled), 5, 0), true);
			chkEvIncRecom.Enabled = 0;
			AssignProp(sPrefix, false, chkEvIncRecom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvIncRecom.Enabled), 5, 0), true);
			edtEvCNFecIni_Enabled = 0;
			AssignProp(sPrefix, false, edtEvCNFecIni_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvCNFecIni_Enabled), 5, 0), true);
			edtEvCNFecFin_Enabled = 0;
			AssignProp(sPrefix, false, edtEvCNFecFin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvCNFecFin_Enabled), 5, 0), true);
			chkEvIncSegui.Enabled = 0;
			AssignProp(sPrefix, false, chkEvIncSegui_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvIncSegui.Enabled), 5, 0), true);
			edtEvSegFecIn_Enabled = 0;
			AssignProp(sPrefix, false, edtEvSegFecIn_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvSegFecIn_Enabled), 5, 0), true);
			edtEvSegFecFi_Enabled = 0;
			AssignProp(sPrefix, false, edtEvSegFecFi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvSegFecFi_Enabled), 5, 0), true);
			edtEvCantMaxP_Enabled = 0;
			AssignProp(sPrefix, false, edtEvCantMaxP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvCantMaxP_Enabled), 5, 0), true);
			dynEEGId.Enabled = 0;
			AssignProp(sPrefix, false, dynEEGId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynEEGId.Enabled), 5, 0), true);
		}

		protected void send_integrity_lvl_hashes3P127( )
		{
		}

		protected void assign_properties_default( )
		{
		}

		/// <summary>
		/// Called from EndLevel3P127 after a successful commit. Its body is empty.
		/// </summary>
		protected void ConfirmValues3P0( )
		{
		}

		protected void RenderHtmlHeaders( )
		{
			// Emits the head metadata from Form.Meta and Form.Metaequiv.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Writes the document start. With an empty sPrefix it writes the title, base URL, styles,
		/// body tag and an encrypted form action. With a prefix it writes only the component's
		/// wrapper div.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// In single-page requests output is switched on just around the title and then
				// switched back off, so the title is still written there.
				if ( context.isSpaRequest( ) )
				{
					enableOutput();
				}
				context.WriteHtmlText( "<title>") ;
				context.SendWebValue( "Evaluación") ;
				context.WriteHtmlTextNl( "</title>") ;
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
				// The BASE tag is written only when sDynURL is non-empty.
				if ( StringUtil.Len( sDynURL) > 0 )
				{
					context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
				}
				define_styles( ) ;
			}
			// json2.js is added only for browser types 1 or 5 when the reported version string is
			// exactly "7.0".
			if ( ( context.GetBrowserType() == 1 || context.GetBrowserType() == 5 ) && StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
			// gxcfg.js uses a fixed query string, while the other scripts are versioned by
			// GetBuildNumber.
			context.AddJavascriptSource("gxcfg.js", "?20254914292611", false, true);
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 159740), false, true);
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.CloseHtmlHeader();
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
				FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
				context.WriteHtmlText( "<body ") ;
				// The body starts at opacity 0. A background image is appended only when the theme
				// resolves a non-blank image path.
				bodyStyle = "" + "-moz-opacity:0;opacity:0;";
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.GetImagePath( "9784d812-9421-46ac-b184-6ae232539adc", "", context.GetTheme( )))) )
				{
					bodyStyle += " background-image:url(" + context.convertURL( context.GetImagePath( "9784d812-9421-46ac-b184-6ae232539adc", "", context.GetTheme( ))) + ")";
				}
				context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
				context.WriteHtmlText( FormProcess+">") ;
				context.skipLines(1);
				// GXKey is the session cookie decrypted with the server key. The same key encrypts
				// the form action below and the hash in send_integrity_footer_hashes.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
				// Builds the action parameters, e.g. Gx_mode "UPD", AV7EvId 42 and AV24EvIdAgregar
				// 0 give "evaluacio.aspxUPD,42,0", since LTrimStr drops padding.
				GXEncryptionTmp = "evaluacio.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV7EvId),8,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV24EvIdAgregar),8,0));
				// A 6-character checksum of the parameter string is appended before it is
				// encrypted with GXKey, so the whole query string travels as one encrypted token.
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("evaluacio.aspx")+"?"+UriEncrypt64( GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
				// Hidden zero-height disabled submit input, written right after the event hidden
				// fields.
				context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
				AssignProp(sPrefix, false, "FORM", "Class", "Form", true);
			}
			else
			{
				// The output state is saved first. A prefix starting with "MP" (StringSearch
				// returns 1) suppresses the wrapper div in SPA requests, and output is re-enabled
				// afterwards only if it was on before.
				bool toggleOutput = isOutputEnabled();
				if ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 )
				{
					if ( context.isSpaRequest( ) )
					{
						disableOutput();
					}
				}
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				if ( toggleOutput )
				{
					if ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 )
					{
						if ( context.isSpaRequest( ) )
						{
							enableOutput();
						}
					}
				}
				// The JS-output state is kept in the toggleJsOutput field before JS output is
				// turned off for SPA requests.
				toggleJsOutput = isJsOutputEnabled();
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
			}
			// Runs for both the page and the component branch, so an "MP" prefix in an SPA request
			// leaves output disabled when this method returns.
			if ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 )
			{
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
		}

		/// <summary>
		/// Writes the integrity hash for the form. The salt sPrefix+"hshEvaluacio" and the current
		/// Gx_mode, formatted with "@!", are serialized, hashed and encrypted with the
		/// session-derived GXKey into the hidden field sPrefix+"hsh".
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", sPrefix+"hshEvaluacio");
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			GxWebStd.gx_hidden_field( context, sPrefix+"hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// The exact serialized values that went into the hash are logged as JSON, so a later
			// mismatch can be compared against them.
			GXUtil.WriteLogInfo("evaluacio:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

	}
}

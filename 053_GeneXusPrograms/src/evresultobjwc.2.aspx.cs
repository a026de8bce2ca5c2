/*
 * Loads one page of evaluation results into a grid inside a web component, and writes the hidden
 * fields and signed tokens that go with it. Refresh sends the component-level tokens and then
 * calls RF8O2. RF8O2 resets control state, runs the user Refresh event, sets up the grid container
 * and reads up to ten rows from a filtered cursor. For each row it builds three full names before
 * passing the row to a per-row event. The paging helpers use the same fixed page size of ten and
 * the same filter values with a second cursor that returns only a count, so row reads and page
 * counts depend on the same filters.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
namespace GeneXus.Programs
{
	public partial class evresultobjwc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Writes each component-level value twice: once as a plain hidden field and once as a
		/// gxhash_ token signed over the same value formatted as text. Text values are
		/// right-trimmed before signing, and ids use the nine-digit picture "ZZZZZZZZ9", so
		/// changing a picture or the trimming changes the token produced for the same value.
		/// </summary>
		protected void send_integrity_hashes( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVOFUNAPEN", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( A1275EvOFunApeN, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"EVOFUNAPEN", StringUtil.RTrim( A1275EvOFunApeN));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVRFUNAPEN", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( A1276EvRFunApeN, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"EVRFUNAPEN", StringUtil.RTrim( A1276EvRFunApeN));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVOFUNID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(A1273EvOFunId), "ZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"EVOFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1273EvOFunId), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVRFUNID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(A1274EvRFunId), "ZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"EVRFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1274EvRFunId), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPUNTAJE", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV73Puntaje, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPUNTAJE", StringUtil.RTrim( AV73Puntaje));
		}

		/// <summary>
		/// Does work only on Ajax requests, where it reruns the dynamic-load actions and the start
		/// formulas; on a full page request it does nothing. RF8O2 calls it before the grid is
		/// read.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		/// <summary>
		/// For each combo box that has items, the bound variable is turned into text, passed
		/// through getValidValue, parsed back to a number and sent with AssignAttri. On Ajax
		/// requests the combo's current value and full item list are also pushed to the client,
		/// even when the combo has no items. The width given to Str matches each variable's digits:
		/// 4 for AV38EvOCarIdFiltro, 2 for AV14EvMetodo and 1 for the others.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavEstado.ItemCount > 0 )
			{
				AV33Estado = (short)(NumberUtil.Val( cmbavEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV33Estado), 1, 0))), "."));
				AssignAttri(sPrefix, false, "AV33Estado", StringUtil.Str( (decimal)(AV33Estado), 1, 0));
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV33Estado), 1, 0));
				AssignProp(sPrefix, false, cmbavEstado_Internalname, "Values", cmbavEstado.ToJavascriptSource(), true);
			}
			if ( cmbavEvocaridfiltro.ItemCount > 0 )
			{
				AV38EvOCarIdFiltro = (short)(NumberUtil.Val( cmbavEvocaridfiltro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV38EvOCarIdFiltro), 4, 0))), "."));
				AssignAttri(sPrefix, false, "AV38EvOCarIdFiltro", StringUtil.LTrimStr( (decimal)(AV38EvOCarIdFiltro), 4, 0));
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavEvocaridfiltro.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV38EvOCarIdFiltro), 4, 0));
				AssignProp(sPrefix, false, cmbavEvocaridfiltro_Internalname, "Values", cmbavEvocaridfiltro.ToJavascriptSource(), true);
			}
			if ( cmbavOrden.ItemCount > 0 )
			{
				AV47Orden = (short)(NumberUtil.Val( cmbavOrden.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV47Orden), 1, 0))), "."));
				AssignAttri(sPrefix, false, "AV47Orden", StringUtil.Str( (decimal)(AV47Orden), 1, 0));
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavOrden.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV47Orden), 1, 0));
				AssignProp(sPrefix, false, cmbavOrden_Internalname, "Values", cmbavOrden.ToJavascriptSource(), true);
			}
			if ( cmbavObsevaluado.ItemCount > 0 )
			{
				// AV80ObsEvaluado is text, so it goes through getValidValue with no numeric parse,
				// and its current value is right-trimmed before it is sent.
				AV80ObsEvaluado = cmbavObsevaluado.getValidValue(AV80ObsEvaluado);
				AssignAttri(sPrefix, false, "AV80ObsEvaluado", AV80ObsEvaluado);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavObsevaluado.CurrentValue = StringUtil.RTrim( AV80ObsEvaluado);
				AssignProp(sPrefix, false, cmbavObsevaluado_Internalname, "Values", cmbavObsevaluado.ToJavascriptSource(), true);
			}
			// AV125MuestraTotales is forced to 0 or 1 with no item-count check. It is written as
			// one digit and only the text "1" keeps it at 1, so 1 stays 1 while 0 or 2 both become
			// 0.
			AV125MuestraTotales = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV125MuestraTotales), 1, 0, ".", "")), "1")!=0 ? 0 : 1));
			AssignAttri(sPrefix, false, "AV125MuestraTotales", StringUtil.Str( (decimal)(AV125MuestraTotales), 1, 0));
			if ( cmbavEvmetodo.ItemCount > 0 )
			{
				AV14EvMetodo = (short)(NumberUtil.Val( cmbavEvmetodo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14EvMetodo), 2, 0))), "."));
				AssignAttri(sPrefix, false, "AV14EvMetodo", StringUtil.LTrimStr( (decimal)(AV14EvMetodo), 2, 0));
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavEvmetodo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14EvMetodo), 2, 0));
				AssignProp(sPrefix, false, cmbavEvmetodo_Internalname, "Values", cmbavEvmetodo.ToJavascriptSource(), true);
			}
		}

		/// <summary>
		/// Component tokens go out before RF8O2 loads the grid, and footer tokens are added only in
		/// full Ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF8O2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Clears Gx_err and sets Enabled to 0 on the filter-name edits, the totals edits and two
		/// grid-column edits, then sends each change to the client.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
			edtavEvofunapenomfiltro_Enabled = 0;
			AssignProp(sPrefix, false, edtavEvofunapenomfiltro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvofunapenomfiltro_Enabled), 5, 0), true);
			edtavEvrfunapenomfiltro_Enabled = 0;
			AssignProp(sPrefix, false, edtavEvrfunapenomfiltro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrfunapenomfiltro_Enabled), 5, 0), true);
			// For the two grid-column edits the last AssignProp argument is the negation of
			// bGXsfl_90_Refreshing, so they are sent differently while the grid is refreshing. The
			// filter and totals edits always pass true.
			edtavEvrcardesc_Enabled = 0;
			AssignProp(sPrefix, false, edtavEvrcardesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrcardesc_Enabled), 5, 0), !bGXsfl_90_Refreshing);
			edtavPuntaje_Enabled = 0;
			AssignProp(sPrefix, false, edtavPuntaje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPuntaje_Enabled), 5, 0), !bGXsfl_90_Refreshing);
			edtavSinevaluar_Enabled = 0;
			AssignProp(sPrefix, false, edtavSinevaluar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSinevaluar_Enabled), 5, 0), true);
			edtavAmedioevaluar_Enabled = 0;
			AssignProp(sPrefix, false, edtavAmedioevaluar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAmedioevaluar_Enabled), 5, 0), true);
			edtavEvaluados_Enabled = 0;
			AssignProp(sPrefix, false, edtavEvaluados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvaluados_Enabled), 5, 0), true);
			edtavTotal_Enabled = 0;
			AssignProp(sPrefix, false, edtavTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotal_Enabled), 5, 0), true);
		}

		protected void RF8O2( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			if ( isAjaxCallMode( ) )
			{
				// Rows are cleared only in Ajax call mode, so the page read below replaces the
				// rows the container already held.
				GridevresultContainer.ClearRows();
			}
			// wbStart and later wbEnd are both set to 90, the same number that appears in this
			// grid's row index and refresh-flag names.
			wbStart = 90;
			/* Execute user event: Refresh */
			E228O2 ();
			// The row index is kept both as a number and as four-digit zero-padded text, for
			// example 1 becomes "0001". The text form is what the per-row token keys in
			// send_integrity_lvl_hashes8O2 use.
			nGXsfl_90_idx = 1;
			sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
			SubsflControlProps_902( ) ;
			bGXsfl_90_Refreshing = true;
			GridevresultContainer.AddObjectProperty("GridName", "Gridevresult");
			GridevresultContainer.AddObjectProperty("CmpContext", sPrefix);
			GridevresultContainer.AddObjectProperty("InMasterPage", "false");
			GridevresultContainer.AddObjectProperty("Class", "Grid");
			GridevresultContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GridevresultContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GridevresultContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Backcolorstyle), 1, 0, ".", "")));
			// The page size comes from the same fixed count of ten that bounds the read loop
			// below.
			GridevresultContainer.PageSize = subGridevresult_fnc_Recordsperpage( );
			// gxdyncontrolsrefreshing is true only while the combo values are revalidated.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			// The cursor is opened only when no redirect is pending and nUserReturn is not 1.
			// Otherwise no rows are added, nEOF is not written and WB8O0 is not called.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_902( ) ;
				// dynParam receives the filter variables and current attribute values that shape
				// cursor 0 before it runs. subGridevresult_fnc_Recordcount passes the identical
				// list and arguments to cursor 1, so both must change together or the page count
				// will disagree with the rows shown.
				pr_default.dynParam(0, new Object[]{ new Object[]{
				                                     AV38EvOCarIdFiltro ,
				                                     AV40EvOFunIdFiltro ,
				                                     AV43EvRFunIdFiltro ,
				                                     AV22SdtGlobal.gxTpr_Aplicacion ,
				                                     AV80ObsEvaluado ,
				                                     A1277EvOCarId ,
				                                     A1273EvOFunId ,
				                                     A1274EvRFunId ,
				                                     AV71EvRFunId ,
				                                     A1280EvOObs ,
				                                     AV47Orden ,
				                                     AV36EvId ,
				                                     A1265EvId } ,
				                                     new int[]{
				                                     2, 3, 3, 2, 3, 3, 3, 2, 3, 3
				                                     }
				});
				/* Using cursor H008O2 */
				pr_default.execute(0, new Object[] {AV36EvId, AV38EvOCarIdFiltro, AV40EvOFunIdFiltro, AV43EvRFunIdFiltro, AV71EvRFunId});
				// The row index is reset to 1 again just before the loop, after the Refresh event
				// and the container setup.
				nGXsfl_90_idx = 1;
				sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
				SubsflControlProps_902( ) ;
				// nEOF is written as 0 before reading and is overwritten with the real result
				// after the loop.
				GRIDEVRESULT_nEOF = 0;
				GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nEOF), 1, 0, ".", "")));
				// The loop stops when the cursor status is 101 or when GRIDEVRESULT_nCurrentRecord
				// reaches the first record on the page plus ten. For example, with a first record
				// of 20 it stops once the counter reaches 30.
				while ( (pr_default.getStatus(0) != 101) && ( GRIDEVRESULT_nCurrentRecord < GRIDEVRESULT_nFirstRecordOnPage + subGridevresult_fnc_Recordsperpage( ) ) )
				{
					// Each column is copied from element 0 of the cursor's buffer, which holds the
					// current row. Each n-prefixed companion is copied from its own buffer beside
					// its value.
					A1273EvOFunId = H008O2_A1273EvOFunId[0];
					A1490EVODcArId = H008O2_A1490EVODcArId[0];
					n1490EVODcArId = H008O2_n1490EVODcArId[0];
					A1497EVODcDepId = H008O2_A1497EVODcDepId[0];
					n1497EVODcDepId = H008O2_n1497EVODcDepId[0];
					A1295EvCalifAEv = H008O2_A1295EvCalifAEv[0];
					A1459EvFunPubli = H008O2_A1459EvFunPubli[0];
					A1280EvOObs = H008O2_A1280EvOObs[0];
					A1265EvId = H008O2_A1265EvId[0];
					A1383EvOFunActE = H008O2_A1383EvOFunActE[0];
					n1383EvOFunActE = H008O2_n1383EvOFunActE[0];
					A1277EvOCarId = H008O2_A1277EvOCarId[0];
					A1452EVCFunId = H008O2_A1452EVCFunId[0];
					n1452EVCFunId = H008O2_n1452EVCFunId[0];
					A1274EvRFunId = H008O2_A1274EvRFunId[0];
					A1278EvOCarDesc = H008O2_A1278EvOCarDesc[0];
					n1278EvOCarDesc = H008O2_n1278EvOCarDesc[0];
					A1284EvOFunApe2 = H008O2_A1284EvOFunApe2[0];
					n1284EvOFunApe2 = H008O2_n1284EvOFunApe2[0];
					A1283EvOFunApe1 = H008O2_A1283EvOFunApe1[0];
					n1283EvOFunApe1 = H008O2_n1283EvOFunApe1[0];
					A1282EvOFunNom2 = H008O2_A1282EvOFunNom2[0];
					n1282EvOFunNom2 = H008O2_n1282EvOFunNom2[0];
					A1281EvOFunNom1 = H008O2_A1281EvOFunNom1[0];
					n1281EvOFunNom1 = H008O2_n1281EvOFunNom1[0];
					A1288EvRFunApe2 = H008O2_A1288EvRFunApe2[0];
					n1288EvRFunApe2 = H008O2_n1288EvRFunApe2[0];
					A1287EvRFunApe1 = H008O2_A1287EvRFunApe1[0];
					n1287EvRFunApe1 = H008O2_n1287EvRFunApe1[0];
					A1286EvRFunNom2 = H008O2_A1286EvRFunNom2[0];
					n1286EvRFunNom2 = H008O2_n1286EvRFunNom2[0];
					A1285EvRFunNom1 = H008O2_A1285EvRFunNom1[0];
					n1285EvRFunNom1 = H008O2_n1285EvRFunNom1[0];
					A1456EVCFunApe2 = H008O2_A1456EVCFunApe2[0];
					n1456EVCFunApe2 = H008O2_n1456EVCFunApe2[0];
					A1455EVCFunApe1 = H008O2_A1455EVCFunApe1[0];
					n1455EVCFunApe1 = H008O2_n1455EVCFunApe1[0];
					A1454EVCFunNom2 = H008O2_A1454EVCFunNom2[0];
					n1454EVCFunNom2 = H008O2_n1454EVCFunNom2[0];
					A1453EVCFunNom1 = H008O2_A1453EVCFunNom1[0];
					n1453EVCFunNom1 = H008O2_n1453EVCFunNom1[0];
					A1383EvOFunActE = H008O2_A1383EvOFunActE[0];
					n1383EvOFunActE = H008O2_n1383EvOFunActE[0];
					A1284EvOFunApe2 = H008O2_A1284EvOFunApe2[0];
					n1284EvOFunApe2 = H008O2_n1284EvOFunApe2[0];
					A1283EvOFunApe1 = H008O2_A1283EvOFunApe1[0];
					n1283EvOFunApe1 = H008O2_n1283EvOFunApe1[0];
					A1282EvOFunNom2 = H008O2_A1282EvOFunNom2[0];
					n1282EvOFunNom2 = H008O2_n1282EvOFunNom2[0];
					A1281EvOFunNom1 = H008O2_A1281EvOFunNom1[0];
					n1281EvOFunNom1 = H008O2_n1281EvOFunNom1[0];
					A1278EvOCarDesc = H008O2_A1278EvOCarDesc[0];
					n1278EvOCarDesc = H008O2_n1278EvOCarDesc[0];
					A1456EVCFunApe2 = H008O2_A1456EVCFunApe2[0];
					n1456EVCFunApe2 = H008O2_n1456EVCFunApe2[0];
					A1455EVCFunApe1 = H008O2_A1455EVCFunApe1[0];
					n1455EVCFunApe1 = H008O2_n1455EVCFunApe1[0];
					A1454EVCFunNom2 = H008O2_A1454EVCFunNom2[0];
					n1454EVCFunNom2 = H008O2_n1454EVCFunNom2[0];
					A1453EVCFunNom1 = H008O2_A1453EVCFunNom1[0];
					n1453EVCFunNom1 = H008O2_n1453EVCFunNom1[0];
					A1288EvRFunApe2 = H008O2_A1288EvRFunApe2[0];
					n1288EvRFunApe2 = H008O2_n1288EvRFunApe2[0];
					A1287EvRFunApe1 = H008O2_A1287EvRFunApe1[0];
					n1287EvRFunApe1 = H008O2_n1287EvRFunApe1[0];
					A1286EvRFunNom2 = H008O2_A1286EvRFunNom2[0];
					n1286EvRFunNom2 = H008O2_n1286EvRFunNom2[0];
					A1285EvRFunNom1 = H008O2_A1285EvRFunNom1[0];
					n1285EvRFunNom1 = H008O2_n1285EvRFunNom1[0];
					// GXt_char1 is seeded with the current full name and passed by ref together
					// with two given names and two surnames, which are also passed by ref. The
					// result becomes A1275EvOFunApeN, and the four parts are sent with AssignAttri
					// after the call.
					GXt_char1 = A1275EvOFunApeN;
					new pconcatapenomw(context ).execute( ref  A1281EvOFunNom1, ref  A1282EvOFunNom2, ref  A1283EvOFunApe1, ref  A1284EvOFunApe2, ref  GXt_char1) ;
					AssignAttri(sPrefix, false, "A1281EvOFunNom1", A1281EvOFunNom1);
					AssignAttri(sPrefix, false, "A1282EvOFunNom2", A1282EvOFunNom2);
					AssignAttri(sPrefix, false, "A1283EvOFunApe1", A1283EvOFunApe1);
					AssignAttri(sPrefix, false, "A1284EvOFunApe2", A1284EvOFunApe2);
					A1275EvOFunApeN = GXt_char1;
					// Same pattern for the second person, whose result goes to A1276EvRFunApeN.
					GXt_char1 = A1276EvRFunApeN;
					new pconcatapenomw(context ).execute( ref  A1285EvRFunNom1, ref  A1286EvRFunNom2, ref  A1287EvRFunApe1, ref  A1288EvRFunApe2, ref  GXt_char1) ;
					AssignAttri(sPrefix, false, "A1285EvRFunNom1", A1285EvRFunNom1);
					AssignAttri(sPrefix, false, "A1286EvRFunNom2", A1286EvRFunNom2);
					AssignAttri(sPrefix, false, "A1287EvRFunApe1", A1287EvRFunApe1);
					AssignAttri(sPrefix, false, "A1288EvRFunApe2", A1288EvRFunApe2);
					A1276EvRFunApeN = GXt_char1;
					// Same pattern again for the third person, whose result goes to
					// A1457EVCFunApeN.
					GXt_char1 = A1457EVCFunApeN;
					new pconcatapenomw(context ).execute( ref  A1453EVCFunNom1, ref  A1454EVCFunNom2, ref  A1455EVCFunApe1, ref  A1456EVCFunApe2, ref  GXt_char1) ;
					AssignAttri(sPrefix, false, "A1453EVCFunNom1", A1453EVCFunNom1);
					AssignAttri(sPrefix, false, "A1454EVCFunNom2", A1454EVCFunNom2);
					AssignAttri(sPrefix, false, "A1455EVCFunApe1", A1455EVCFunApe1);
					AssignAttri(sPrefix, false, "A1456EVCFunApe2", A1456EVCFunApe2);
					A1457EVCFunApeN = GXt_char1;
					// E238O2 runs once per row after all three full names are built, so it sees
					// this row's names. readNext then advances the cursor for the next loop check.
					E238O2 ();
					pr_default.readNext(0);
				}
				// nEOF records whether the loop ended at cursor status 101 (1) or at the page
				// limit (0).
				GRIDEVRESULT_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
				GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nEOF), 1, 0, ".", "")));
				// Cursor 0 is closed before WB8O0 renders the rest of the grid.
				pr_default.close(0);
				wbEnd = 90;
				WB8O0( ) ;
			}
			// bGXsfl_90_Refreshing is set to true after the load, whether or not any rows were
			// read.
			bGXsfl_90_Refreshing = true;
		}

		/// <summary>
		/// Component variables are sent as a value plus a token. The row values (the two full
		/// names, the two ids and AV73Puntaje) are sent only as tokens, keyed by sPrefix plus the
		/// row text such as "0003", so each row gets its own token for the same value. Numbers in
		/// this method use "," as the NToC decimal separator and the pictures "ZZZ9" or "ZZ9".
		/// </summary>
		protected void send_integrity_lvl_hashes8O2( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"EVODCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1490EVODcArId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVODCARID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(A1490EVODcArId), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"EVODCDEPID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1497EVODcDepId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVODCDEPID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(A1497EVODcDepId), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPOSTULADOS", StringUtil.RTrim( AV98postulados));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPOSTULADOS", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV98postulados, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vNOTIFICACIONESEVALUACIONES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV108NotificacionesEvaluaciones), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOTIFICACIONESEVALUACIONES", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV108NotificacionesEvaluaciones), "ZZZ9"), context));
			GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vVA", AV66va);
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vVA", GetSecureSignedToken( sPrefix, AV66va, context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPRFCORRELATIVO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21PrfCorrelativo), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPRFCORRELATIVO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV21PrfCorrelativo), "ZZ9"), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vGHSINLUGARTRA", StringUtil.RTrim( AV65GHSinLugarTra));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vGHSINLUGARTRA", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV65GHSinLugarTra, "")), context));
			GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vHAYCARGOS", AV69hayCargos);
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAYCARGOS", GetSecureSignedToken( sPrefix, AV69hayCargos, context));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVOFUNAPEN_"+sGXsfl_90_idx, GetSecureSignedToken( sPrefix+sGXsfl_90_idx, StringUtil.RTrim( context.localUtil.Format( A1275EvOFunApeN, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVRFUNAPEN_"+sGXsfl_90_idx, GetSecureSignedToken( sPrefix+sGXsfl_90_idx, StringUtil.RTrim( context.localUtil.Format( A1276EvRFunApeN, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVOFUNID_"+sGXsfl_90_idx, GetSecureSignedToken( sPrefix+sGXsfl_90_idx, context.localUtil.Format( (decimal)(A1273EvOFunId), "ZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVRFUNID_"+sGXsfl_90_idx, GetSecureSignedToken( sPrefix+sGXsfl_90_idx, context.localUtil.Format( (decimal)(A1274EvRFunId), "ZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPUNTAJE_"+sGXsfl_90_idx, GetSecureSignedToken( sPrefix+sGXsfl_90_idx, StringUtil.RTrim( context.localUtil.Format( AV73Puntaje, "")), context));
			// AV22SdtGlobal is sent as an Ajax attribute on Ajax requests and as a hidden SDT
			// otherwise. In both cases its gxhash_ token is written afterward.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSDTGLOBAL", AV22SdtGlobal);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSDTGLOBAL", AV22SdtGlobal);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSDTGLOBAL", GetSecureSignedToken( sPrefix, AV22SdtGlobal, context));
		}

		/// <summary>
		/// Returns the ceiling of the record count divided by ten. For example, 25 records leave a
		/// remainder of 5, so Int(2.5)+1 gives 3; 20 records give 2; 0 records give 0. Each call
		/// runs the count cursor again.
		/// </summary>
		protected int subGridevresult_fnc_Pagecount( )
		{
			GRIDEVRESULT_nRecordCount = subGridevresult_fnc_Recordcount( );
			if ( ((int)((GRIDEVRESULT_nRecordCount) % (subGridevresult_fnc_Recordsperpage( )))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)(GRIDEVRESULT_nRecordCount/ (decimal)(subGridevresult_fnc_Recordsperpage( )))));
			}
			return (int)(NumberUtil.Int( (long)(GRIDEVRESULT_nRecordCount/ (decimal)(subGridevresult_fnc_Recordsperpage( ))))+1);
		}

		/// <summary>
		/// Runs cursor 1 with the same dynamic parameters and execute arguments as the grid cursor
		/// in RF8O2, reads the single count value from its buffer, closes the cursor and returns
		/// the count as an int.
		/// </summary>
		protected int subGridevresult_fnc_Recordcount( )
		{
			pr_default.dynParam(1, new Object[]{ new Object[]{
			                                     AV38EvOCarIdFiltro ,
			                                     AV40EvOFunIdFiltro ,
			                                     AV43EvRFunIdFiltro ,
			                                     AV22SdtGlobal.gxTpr_Aplicacion ,
			                                     AV80ObsEvaluado ,
			                                     A1277EvOCarId ,
			                                     A1273EvOFunId ,
			                                     A1274EvRFunId ,
			                                     AV71EvRFunId ,
			                                     A1280EvOObs ,
			                                     AV47Orden ,
			                                     AV36EvId ,
			                                     A1265EvId } ,
			                                     new int[]{
			                                     2, 3, 3, 2, 3, 3, 3, 2, 3, 3
			                                     }
			});
			/* Using cursor H008O3 */
			pr_default.execute(1, new Object[] {AV36EvId, AV38EvOCarIdFiltro, AV40EvOFunIdFiltro, AV43EvRFunIdFiltro, AV71EvRFunId});
			GRIDEVRESULT_nRecordCount = H008O3_AGRIDEVRESULT_nRecordCount[0];
			pr_default.close(1);
			return (int)(GRIDEVRESULT_nRecordCount) ;
		}

		/// <summary>
		/// The fixed page size used by the read loop, the container's PageSize, the page count and
		/// the current page.
		/// </summary>
		protected int subGridevresult_fnc_Recordsperpage( )
		{
			return 10 ;
		}

		/// <summary>
		/// Derives the page number from the first record on the page. For example, a first record
		/// of 20 gives Int(2)+1 = 3, a first record of 0 gives 1, and 25 gives Int(2.5)+1 = 3.
		/// </summary>
		protected int subGridevresult_fnc_Currentpage( )
		{
			return (int)(NumberUtil.Int( (long)(GRIDEVRESULT_nFirstRecordOnPage/ (decimal)(subGridevresult_fnc_Recordsperpage( ))))+1);
		}

	}

}

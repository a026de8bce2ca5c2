/*
 * Loads and pages the Gridevresult grid of the evresultwc web component. RF772 runs cursor 0 with
 * the filter variables and copies up to one page of rows (10, from
 * subGridevresult_fnc_Recordsperpage) into the A attributes. For each row it builds three combined
 * ApeN values through pconcatapenomw and raises E25772, then records in GRIDEVRESULT_nEOF whether
 * the cursor ran out. The paging methods move GRIDEVRESULT_nFirstRecordOnPage in steps of that
 * page size, echo it to a hidden field and, in full Ajax mode, call gxgrGridevresult_refresh;
 * cursor 1 supplies the total count used by the page count and next-page checks.
 * send_integrity_lvl_hashes772 writes hidden values and signed tokens for variables and for the
 * current row's attributes, keyed by the row suffix in sGXsfl_116_idx.
 */
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using System;
using System.Web.UI;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
using System.Data.SqlTypes;
using GeneXus.WebControls;
using System.Web.UI.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
	public partial class evresultwc : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		#region Workwith
		/// <summary>
		/// Rebuilds the grid for the current page. It clears rows on Ajax calls, raises E24772 once
		/// before any row is read and sets the container properties. It then reads rows from cursor
		/// 0 until the cursor ends or the page window starting at GRIDEVRESULT_nFirstRecordOnPage
		/// is full, and finally renders through WB770.
		/// </summary>
		protected void RF772( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			if ( isAjaxCallMode( ) )
			{
				// Only Ajax calls empty the rows already held by the container before the new page
				// is loaded.
				GridevresultContainer.ClearRows();
			}
			wbStart = 116;
			/* Execute user event: E24772 */
			E24772 ();
			// Row numbering starts at 1, and sGXsfl_116_idx is its four-digit zero-padded form (1
			// becomes "0001"), used as the suffix in per-row hash names. SubsflControlProps_1162
			// is called after each change of the index.
			nGXsfl_116_idx = 1;
			sGXsfl_116_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_116_idx), 4, 0), 4, "0");
			SubsflControlProps_1162( ) ;
			bGXsfl_116_Refreshing = true;
			GridevresultContainer.AddObjectProperty("GridName", "Gridevresult");
			GridevresultContainer.AddObjectProperty("CmpContext", sPrefix);
			GridevresultContainer.AddObjectProperty("InMasterPage", "false");
			GridevresultContainer.AddObjectProperty("Class", "Grid");
			GridevresultContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GridevresultContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GridevresultContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Backcolorstyle), 1, 0, ".", "")));
			// Page size comes from subGridevresult_fnc_Recordsperpage, the same value that bounds
			// the read loop and sets the paging step, so changing it there changes all three.
			GridevresultContainer.PageSize = subGridevresult_fnc_Recordsperpage( );
			/* Refresh data */
			gxdyncontrolsrefreshing = true;
			// fix_multi_value_controls runs with gxdyncontrolsrefreshing set to true, and the flag
			// is reset right after the call.
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			// No rows are read or rendered when the context will redirect or nUserReturn is 1. In
			// that case nEOF keeps its previous value and WB770 is not called.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_1162( ) ;
				// The object list and int array passed to dynParam for cursor 0 match those used
				// for cursor 1 in subGridevresult_fnc_Recordcount. If one changes and the other
				// does not, the page contents and the total count can be computed over different
				// filters.
				pr_default.dynParam(0, new Object[]{ new Object[]{
				                                     AV39EvOCarIdFiltro ,
				                                     AV41EvOFunIdFiltro ,
				                                     AV43EvRFunIdFiltro ,
				                                     AV96EVCFunIdFiltro ,
				                                     AV60SdtGlobal.gxTpr_Aplicacion ,
				                                     AV77postulados ,
				                                     AV82ObsEvaluado ,
				                                     A1277EvOCarId ,
				                                     A1273EvOFunId ,
				                                     A1274EvRFunId ,
				                                     A1452EVCFunId ,
				                                     AV68EvRFunId ,
				                                     A1425EvPostulad ,
				                                     A1280EvOObs ,
				                                     AV48Orden ,
				                                     AV35EvId ,
				                                     A1265EvId } ,
				                                     new int[]{
				                                     2, 3, 3, 3, 2, 3, 3, 3, 10, 3, 2, 2, 3, 3
				                                     }
				});
				/* Using cursor H00772 */
				pr_default.execute(0, new Object[] { AV35EvId, AV39EvOCarIdFiltro, AV41EvOFunIdFiltro, AV43EvRFunIdFiltro, AV96EVCFunIdFiltro, AV68EvRFunId});
				// The index is reset to 1 after the cursor opens, so the first row read is written
				// as row "0001".
				nGXsfl_116_idx = 1;
				sGXsfl_116_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_116_idx), 4, 0), 4, "0");
				SubsflControlProps_1162( ) ;
				// nEOF is reset and sent as 0 before reading; it becomes 1 after the loop only if
				// the cursor reports end of data.
				GRIDEVRESULT_nEOF = 0;
				GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nEOF), 1, 0, ".", "")));
				// Status 101 from getStatus means the cursor has no more rows. The second bound
				// limits the loop to the page window: with GRIDEVRESULT_nFirstRecordOnPage at 20
				// and 10 rows per page, reading stops once GRIDEVRESULT_nCurrentRecord reaches 30.
				while ( (pr_default.getStatus(0) != 101) && ( GRIDEVRESULT_nCurrentRecord < GRIDEVRESULT_nFirstRecordOnPage + subGridevresult_fnc_Recordsperpage( ) ) )
				{
					// Each column of the current cursor row is copied from element 0 of its H00772
					// buffer into the matching A attribute. The n-prefixed companions are copied
					// from their own H00772 buffers in the same way.
					A1273EvOFunId = H00772_A1273EvOFunId[0];
					A1295EvCalifAEv = H00772_A1295EvCalifAEv[0];
					A1294EvCalifREv = H00772_A1294EvCalifREv[0];
					A1280EvOObs = H00772_A1280EvOObs[0];
					A1265EvId = H00772_A1265EvId[0];
					A1490EVODcArId = H00772_A1490EVODcArId[0];
					n1490EVODcArId = H00772_n1490EVODcArId[0];
					A1497EVODcDepId = H00772_A1497EVODcDepId[0];
					n1497EVODcDepId = H00772_n1497EVODcDepId[0];
					A1458EvPermEdic = H00772_A1458EvPermEdic[0];
					n1458EvPermEdic = H00772_n1458EvPermEdic[0];
					A1383EvOFunActE = H00772_A1383EvOFunActE[0];
					n1383EvOFunActE = H00772_n1383EvOFunActE[0];
					A1277EvOCarId = H00772_A1277EvOCarId[0];
					A1425EvPostulad = H00772_A1425EvPostulad[0];
					A1459EvFunPubli = H00772_A1459EvFunPubli[0];
					A1475EvFeedback = H00772_A1475EvFeedback[0];
					n1475EvFeedback = H00772_n1475EvFeedback[0];
					A1452EVCFunId = H00772_A1452EVCFunId[0];
					n1452EVCFunId = H00772_n1452EVCFunId[0];
					A1274EvRFunId = H00772_A1274EvRFunId[0];
					A1278EvOCarDesc = H00772_A1278EvOCarDesc[0];
					n1278EvOCarDesc = H00772_n1278EvOCarDesc[0];
					A1284EvOFunApe2 = H00772_A1284EvOFunApe2[0];
					n1284EvOFunApe2 = H00772_n1284EvOFunApe2[0];
					A1283EvOFunApe1 = H00772_A1283EvOFunApe1[0];
					n1283EvOFunApe1 = H00772_n1283EvOFunApe1[0];
					A1282EvOFunNom2 = H00772_A1282EvOFunNom2[0];
					n1282EvOFunNom2 = H00772_n1282EvOFunNom2[0];
					A1281EvOFunNom1 = H00772_A1281EvOFunNom1[0];
					n1281EvOFunNom1 = H00772_n1281EvOFunNom1[0];
					A1288EvRFunApe2 = H00772_A1288EvRFunApe2[0];
					n1288EvRFunApe2 = H00772_n1288EvRFunApe2[0];
					A1287EvRFunApe1 = H00772_A1287EvRFunApe1[0];
					n1287EvRFunApe1 = H00772_n1287EvRFunApe1[0];
					A1286EvRFunNom2 = H00772_A1286EvRFunNom2[0];
					n1286EvRFunNom2 = H00772_n1286EvRFunNom2[0];
					A1285EvRFunNom1 = H00772_A1285EvRFunNom1[0];
					n1285EvRFunNom1 = H00772_n1285EvRFunNom1[0];
					A1456EVCFunApe2 = H00772_A1456EVCFunApe2[0];
					n1456EVCFunApe2 = H00772_n1456EVCFunApe2[0];
					A1455EVCFunApe1 = H00772_A1455EVCFunApe1[0];
					n1455EVCFunApe1 = H00772_n1455EVCFunApe1[0];
					A1454EVCFunNom2 = H00772_A1454EVCFunNom2[0];
					n1454EVCFunNom2 = H00772_n1454EVCFunNom2[0];
					A1453EVCFunNom1 = H00772_A1453EVCFunNom1[0];
					n1453EVCFunNom1 = H00772_n1453EVCFunNom1[0];
					A1383EvOFunActE = H00772_A1383EvOFunActE[0];
					n1383EvOFunActE = H00772_n1383EvOFunActE[0];
					A1284EvOFunApe2 = H00772_A1284EvOFunApe2[0];
					n1284EvOFunApe2 = H00772_n1284EvOFunApe2[0];
					A1283EvOFunApe1 = H00772_A1283EvOFunApe1[0];
					n1283EvOFunApe1 = H00772_n1283EvOFunApe1[0];
					A1282EvOFunNom2 = H00772_A1282EvOFunNom2[0];
					n1282EvOFunNom2 = H00772_n1282EvOFunNom2[0];
					A1281EvOFunNom1 = H00772_A1281EvOFunNom1[0];
					n1281EvOFunNom1 = H00772_n1281EvOFunNom1[0];
					A1278EvOCarDesc = H00772_A1278EvOCarDesc[0];
					n1278EvOCarDesc = H00772_n1278EvOCarDesc[0];
					A1456EVCFunApe2 = H00772_A1456EVCFunApe2[0];
					n1456EVCFunApe2 = H00772_n1456EVCFunApe2[0];
					A1455EVCFunApe1 = H00772_A1455EVCFunApe1[0];
					n1455EVCFunApe1 = H00772_n1455EVCFunApe1[0];
					A1454EVCFunNom2 = H00772_A1454EVCFunNom2[0];
					n1454EVCFunNom2 = H00772_n1454EVCFunNom2[0];
					A1453EVCFunNom1 = H00772_A1453EVCFunNom1[0];
					n1453EVCFunNom1 = H00772_n1453EVCFunNom1[0];
					A1288EvRFunApe2 = H00772_A1288EvRFunApe2[0];
					n1288EvRFunApe2 = H00772_n1288EvRFunApe2[0];
					A1287EvRFunApe1 = H00772_A1287EvRFunApe1[0];
					n1287EvRFunApe1 = H00772_n1287EvRFunApe1[0];
					A1286EvRFunNom2 = H00772_A1286EvRFunNom2[0];
					n1286EvRFunNom2 = H00772_n1286EvRFunNom2[0];
					A1285EvRFunNom1 = H00772_A1285EvRFunNom1[0];
					n1285EvRFunNom1 = H00772_n1285EvRFunNom1[0];
					// GXt_char1 is seeded with the current A1275EvOFunApeN and passed by ref to
					// pconcatapenomw together with the four EvOFun Nom/Ape attributes, and its
					// output becomes A1275EvOFunApeN. The four inputs are also passed by ref, so
					// their possibly changed values are pushed to the client with AssignAttri.
					GXt_char1 = A1275EvOFunApeN ;
					new pconcatapenomw(context ).execute( ref  A1281EvOFunNom1, ref  A1282EvOFunNom2, ref  A1283EvOFunApe1, ref  A1284EvOFunApe2, ref  GXt_char1) ;
					AssignAttri(sPrefix, false, "A1281EvOFunNom1", A1281EvOFunNom1);
					AssignAttri(sPrefix, false, "A1282EvOFunNom2", A1282EvOFunNom2);
					AssignAttri(sPrefix, false, "A1283EvOFunApe1", A1283EvOFunApe1);
					AssignAttri(sPrefix, false, "A1284EvOFunApe2", A1284EvOFunApe2);
					A1275EvOFunApeN = GXt_char1;
					// The same pattern builds A1276EvRFunApeN from the EvRFun attributes, reusing
					// GXt_char1 as the scratch value.
					GXt_char1 = A1276EvRFunApeN ;
					new pconcatapenomw(context ).execute( ref  A1285EvRFunNom1, ref  A1286EvRFunNom2, ref  A1287EvRFunApe1, ref  A1288EvRFunApe2, ref  GXt_char1) ;
					AssignAttri(sPrefix, false, "A1285EvRFunNom1", A1285EvRFunNom1);
					AssignAttri(sPrefix, false, "A1286EvRFunNom2", A1286EvRFunNom2);
					AssignAttri(sPrefix, false, "A1287EvRFunApe1", A1287EvRFunApe1);
					AssignAttri(sPrefix, false, "A1288EvRFunApe2", A1288EvRFunApe2);
					A1276EvRFunApeN = GXt_char1;
					// The third call builds A1457EVCFunApeN from the EVCFun attributes, so all
					// three results are set before E25772 runs for the row.
					GXt_char1 = A1457EVCFunApeN ;
					new pconcatapenomw(context ).execute( ref  A1453EVCFunNom1, ref  A1454EVCFunNom2, ref  A1455EVCFunApe1, ref  A1456EVCFunApe2, ref  GXt_char1) ;
					AssignAttri(sPrefix, false, "A1453EVCFunNom1", A1453EVCFunNom1);
					AssignAttri(sPrefix, false, "A1454EVCFunNom2", A1454EVCFunNom2);
					AssignAttri(sPrefix, false, "A1455EVCFunApe1", A1455EVCFunApe1);
					AssignAttri(sPrefix, false, "A1456EVCFunApe2", A1456EVCFunApe2);
					A1457EVCFunApeN = GXt_char1;
					/* Execute user event: E25772 */
					E25772 ();
					// The cursor advances only after E25772, which keeps the A attributes on the
					// current row while the event runs. The status checked at the top of the loop
					// then reflects this read.
					pr_default.readNext(0);
				}
				// nEOF becomes 1 when the loop stopped because the cursor ran out, and stays 0
				// when it stopped because the page was full. subgridevresult_nextpage refuses to
				// advance while it is 1.
				GRIDEVRESULT_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
				GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nEOF), 1, 0, ".", "")));
				// Cursor 0 is closed before WB770 renders, and the next refresh executes it again
				// with the current filter values.
				pr_default.close(0);
				wbEnd = 116;
				WB770( ) ;
			}
			// The refreshing flag is set to true here as well as before the load, so it is still
			// true after RF772 returns, including when the load was skipped.
			bGXsfl_116_Refreshing = true;
		}

		/// <summary>
		/// Writes hidden fields for component variables and the current grid row, each paired with
		/// a gxhash_ field holding a GetSecureSignedToken over the value formatted with a picture
		/// such as "ZZZZZZZZ9". Variable tokens are scoped by sPrefix alone. Row tokens use sPrefix
		/// plus sGXsfl_116_idx, so they refer to whichever row index is current when this method is
		/// called.
		/// </summary>
		protected void send_integrity_lvl_hashes772( )
		{
			// The plain value is written through NToC with "," as decimal separator, while the
			// token is computed over the picture-formatted text. Changing a picture or length here
			// changes the token produced.
			GxWebStd.gx_hidden_field( context, sPrefix+"vEVRFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV68EvRFunId), 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVRFUNID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV68EvRFunId), "ZZZZZZZZ9"), context));
			// Row-level entries like this one write only the token, named with the row suffix
			// (gxhash_EVODCARID_0001 for row 1), with no plain value field beside it.
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVODCARID_"+sGXsfl_116_idx, GetSecureSignedToken( sPrefix+sGXsfl_116_idx, context.localUtil.Format( (decimal)(A1490EVODcArId), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVODCDEPID_"+sGXsfl_116_idx, GetSecureSignedToken( sPrefix+sGXsfl_116_idx, context.localUtil.Format( (decimal)(A1497EVODcDepId), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vRETN", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV94retN), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vRETN", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV94retN), "Z9"), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vNOTIFICACIONESEVALUACIONES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV135NotificacionesEvaluaciones), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOTIFICACIONESEVALUACIONES", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV135NotificacionesEvaluaciones), "9"), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPRFCORRELATIVO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV71PrfCorrelativo), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPRFCORRELATIVO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV71PrfCorrelativo), "ZZ9"), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vGHSINLUGARTRA", StringUtil.RTrim( AV70GHSinLugarTra));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vGHSINLUGARTRA", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV70GHSinLugarTra, "")), context));
			// Booleans use gx_boolean_hidden_field for the value, and the token is computed over
			// the bool itself.
			GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vHAYCARGOS", AV73hayCargos);
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAYCARGOS", GetSecureSignedToken( sPrefix, AV73hayCargos, context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCALIFREQPORCSOBRE", StringUtil.LTrim( StringUtil.NToC( AV27califReqPorcSobre, 5, 1, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCALIFREQPORCSOBRE", GetSecureSignedToken( sPrefix, context.localUtil.Format( AV27califReqPorcSobre, "ZZ9.9"), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCALIFREQPORCSUB", StringUtil.LTrim( StringUtil.NToC( AV28califReqPorcSub, 5, 1, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCALIFREQPORCSUB", GetSecureSignedToken( sPrefix, context.localUtil.Format( AV28califReqPorcSub, "ZZ9.9"), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVFUNPUBLI_"+sGXsfl_116_idx, GetSecureSignedToken( sPrefix+sGXsfl_116_idx, A1459EvFunPubli, context));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVOFUNID_"+sGXsfl_116_idx, GetSecureSignedToken( sPrefix+sGXsfl_116_idx, context.localUtil.Format( (decimal)(A1273EvOFunId), "ZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVRFUNID_"+sGXsfl_116_idx, GetSecureSignedToken( sPrefix+sGXsfl_116_idx, context.localUtil.Format( (decimal)(A1274EvRFunId), "ZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVOFUNAPEN_"+sGXsfl_116_idx, GetSecureSignedToken( sPrefix+sGXsfl_116_idx, StringUtil.RTrim( context.localUtil.Format( A1275EvOFunApeN, "")), context));
			// AV60SdtGlobal is sent as an SDT attribute on Ajax requests and as a hidden SDT
			// otherwise; its token is written in both cases.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSDTGLOBAL", AV60SdtGlobal);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSDTGLOBAL", AV60SdtGlobal);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSDTGLOBAL", GetSecureSignedToken( sPrefix, AV60SdtGlobal, context));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVRFUNAPEN_"+sGXsfl_116_idx, GetSecureSignedToken( sPrefix+sGXsfl_116_idx, StringUtil.RTrim( context.localUtil.Format( A1276EvRFunApeN, "")), context));
			// Dates are written with DToC using "/" as separator, and their tokens are computed
			// over the date value rather than over a formatted string.
			GxWebStd.gx_hidden_field( context, sPrefix+"vEVINGINI", context.localUtil.DToC( AV10EvIngIni, 0, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINGINI", GetSecureSignedToken( sPrefix, AV10EvIngIni, context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vEVINGFIN", context.localUtil.DToC( AV9EvIngFin, 0, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINGFIN", GetSecureSignedToken( sPrefix, AV9EvIngFin, context));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPUNTAJE_"+sGXsfl_116_idx, GetSecureSignedToken( sPrefix+sGXsfl_116_idx, StringUtil.RTrim( context.localUtil.Format( AV49Puntaje, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVCFUNAPEN_"+sGXsfl_116_idx, GetSecureSignedToken( sPrefix+sGXsfl_116_idx, StringUtil.RTrim( context.localUtil.Format( A1457EVCFunApeN, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVCFUNID_"+sGXsfl_116_idx, GetSecureSignedToken( sPrefix+sGXsfl_116_idx, context.localUtil.Format( (decimal)(A1452EVCFunId), "ZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVPERMEDIC_"+sGXsfl_116_idx, GetSecureSignedToken( sPrefix+sGXsfl_116_idx, StringUtil.RTrim( context.localUtil.Format( A1458EvPermEdic, "")), context));
		}

		/// <summary>
		/// Derives the page count from the total row count as the integer part of count/10, plus
		/// one when there is a remainder. For 25 rows, 25 % 10 = 5, giving 2 + 1 = 3 pages; 20 rows
		/// give 2 pages and 0 rows give 0. Each call runs the count query through
		/// subGridevresult_fnc_Recordcount.
		/// </summary>
		protected int subGridevresult_fnc_Pagecount( )
		{
			GRIDEVRESULT_nRecordCount = subGridevresult_fnc_Recordcount( );
			if ( ((int)((GRIDEVRESULT_nRecordCount) % (subGridevresult_fnc_Recordsperpage( )))) == 0 )
			{
				// Math.Round to 18 decimals followed by the cast to long truncates the quotient,
				// so 2.5 becomes 2.
				return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)((decimal)(GRIDEVRESULT_nRecordCount)), (decimal)(subGridevresult_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))));
			}
			return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)((decimal)(GRIDEVRESULT_nRecordCount)), (decimal)(subGridevresult_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))))+1;
		}

		/// <summary>
		/// Counts all rows matching the current filters with cursor 1, using the same dynParam
		/// inputs and execute parameters as cursor 0 in RF772 but without the page window. The
		/// result is stored in GRIDEVRESULT_nRecordCount and also returned.
		/// </summary>
		protected int subGridevresult_fnc_Recordcount( )
		{
			pr_default.dynParam(1, new Object[]{ new Object[]{
			                                     AV39EvOCarIdFiltro ,
			                                     AV41EvOFunIdFiltro ,
			                                     AV43EvRFunIdFiltro ,
			                                     AV96EVCFunIdFiltro ,
			                                     AV60SdtGlobal.gxTpr_Aplicacion ,
			                                     AV77postulados ,
			                                     AV82ObsEvaluado ,
			                                     A1277EvOCarId ,
			                                     A1273EvOFunId ,
			                                     A1274EvRFunId ,
			                                     A1452EVCFunId ,
			                                     AV68EvRFunId ,
			                                     A1425EvPostulad ,
			                                     A1280EvOObs ,
			                                     AV48Orden ,
			                                     AV35EvId ,
			                                     A1265EvId } ,
			                                     new int[]{
			                                     2, 3, 3, 3, 2, 3, 3, 3, 10, 3, 2, 2, 3, 3
			                                     }
			});
			/* Using cursor H00773 */
			pr_default.execute(1, new Object[] { AV35EvId, AV39EvOCarIdFiltro, AV41EvOFunIdFiltro, AV43EvRFunIdFiltro, AV96EVCFunIdFiltro, AV68EvRFunId});
			// The count is read from element 0 of the H00773 buffer before the cursor is closed.
			GRIDEVRESULT_nRecordCount = H00773_AGRIDEVRESULT_nRecordCount[0];
			pr_default.close(1);
			return (int)(GRIDEVRESULT_nRecordCount) ;
		}

		/// <summary>
		/// Fixed page size of 10, used for the container's PageSize, the read loop's window, the
		/// page count and the offset step in the paging methods.
		/// </summary>
		protected int subGridevresult_fnc_Recordsperpage( )
		{
			return 10;
		}

		/// <summary>
		/// The page number is one-based: the integer part of GRIDEVRESULT_nFirstRecordOnPage / 10,
		/// plus one. An offset of 0 gives page 1, and an offset of 20 gives page 3.
		/// </summary>
		protected int subGridevresult_fnc_Currentpage( )
		{
			return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)((decimal)(GRIDEVRESULT_nFirstRecordOnPage)), (decimal)(subGridevresult_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))))+1;
		}

		/// <summary>
		/// Resets the offset to the first row and returns 0. The new offset goes to a hidden field,
		/// and the grid is reloaded here only in full Ajax mode, with every variable the refresh
		/// needs passed explicitly.
		/// </summary>
		protected short subgridevresult_firstpage( )
		{
			GRIDEVRESULT_nFirstRecordOnPage = 0;
			GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridevresult_refresh( subGridevresult_Rows, AV39EvOCarIdFiltro, AV48Orden, AV82ObsEvaluado, AV41EvOFunIdFiltro, AV43EvRFunIdFiltro, AV96EVCFunIdFiltro, AV77postulados, AV68EvRFunId, AV35EvId, AV60SdtGlobal, AV50respuesta, AV14EvOFunIdElim, AV13EvOCarIdElim, AV15EvRFunIdElim, AV58EvIdCopiar, AV32Estado, AV87FunCCId100, AV93ArchUpload, AV94retN, AV106EvCFunIdCambCoEval, AV107EvOFunIdCambCoEval, AV108EvOCarIdCambCoEval, AV109EvRFunIdCambCoEval, AV110PermisoEdicion, AV135NotificacionesEvaluaciones, A81FunId, A151FunFecBaja, A129TraId, AV71PrfCorrelativo, AV70GHSinLugarTra, AV73hayCargos, AV8EvFecIni, AV47modo, AV11EvMetodo, AV27califReqPorcSobre, AV28califReqPorcSub, AV130MuestraTotales, AV10EvIngIni, AV9EvIngFin, sPrefix) ;
			}
			// Footer hashes are sent after any refresh on each path that changes the offset.
			send_integrity_footer_hashes( ) ;
			return (short)(0) ;
		}

		/// <summary>
		/// Advances one page if the total count is at least 10 and the last load did not reach end
		/// of data. Otherwise it returns 2 and leaves the offset unchanged. For example, offset 0
		/// with 25 rows and nEOF 0 gives offset 10. Unlike the other paging methods, it also stores
		/// the offset on the grid container.
		/// </summary>
		protected short subgridevresult_nextpage( )
		{
			GRIDEVRESULT_nRecordCount = subGridevresult_fnc_Recordcount( );
			if ( ( GRIDEVRESULT_nRecordCount >= subGridevresult_fnc_Recordsperpage( ) ) && ( GRIDEVRESULT_nEOF == 0 ) )
			{
				GRIDEVRESULT_nFirstRecordOnPage = (long)(GRIDEVRESULT_nFirstRecordOnPage+subGridevresult_fnc_Recordsperpage( ));
			}
			else
			{
				return 2 ;
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nFirstRecordOnPage), 15, 0, ".", "")));
			GridevresultContainer.AddObjectProperty("GRIDEVRESULT_nFirstRecordOnPage", GRIDEVRESULT_nFirstRecordOnPage);
			if ( isFullAjaxMode( ) )
			{
				gxgrGridevresult_refresh( subGridevresult_Rows, AV39EvOCarIdFiltro, AV48Orden, AV82ObsEvaluado, AV41EvOFunIdFiltro, AV43EvRFunIdFiltro, AV96EVCFunIdFiltro, AV77postulados, AV68EvRFunId, AV35EvId, AV60SdtGlobal, AV50respuesta, AV14EvOFunIdElim, AV13EvOCarIdElim, AV15EvRFunIdElim, AV58EvIdCopiar, AV32Estado, AV87FunCCId100, AV93ArchUpload, AV94retN, AV106EvCFunIdCambCoEval, AV107EvOFunIdCambCoEval, AV108EvOCarIdCambCoEval, AV109EvRFunIdCambCoEval, AV110PermisoEdicion, AV135NotificacionesEvaluaciones, A81FunId, A151FunFecBaja, A129TraId, AV71PrfCorrelativo, AV70GHSinLugarTra, AV73hayCargos, AV8EvFecIni, AV47modo, AV11EvMetodo, AV27califReqPorcSobre, AV28califReqPorcSub, AV130MuestraTotales, AV10EvIngIni, AV9EvIngFin, sPrefix) ;
			}
			send_integrity_footer_hashes( ) ;
			// nEOF is read after the optional refresh, so 2 means the flag was 1 at that point,
			// while 0 means more rows may follow.
			return (short)(((GRIDEVRESULT_nEOF==0) ? 0 : 2)) ;
		}

		/// <summary>
		/// Steps back one page when the offset is at least 10, so an offset of 10 becomes 0, while
		/// an offset of 0 returns 2 with no change. No count query is run, since moving back
		/// depends only on the offset.
		/// </summary>
		protected short subgridevresult_previouspage( )
		{
			if ( GRIDEVRESULT_nFirstRecordOnPage >= subGridevresult_fnc_Recordsperpage( ) )
			{
				GRIDEVRESULT_nFirstRecordOnPage = (long)(GRIDEVRESULT_nFirstRecordOnPage-subGridevresult_fnc_Recordsperpage( ));
			}
			else
			{
				return 2 ;
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridevresult_refresh( subGridevresult_Rows, AV39EvOCarIdFiltro, AV48Orden, AV82ObsEvaluado, AV41EvOFunIdFiltro, AV43EvRFunIdFiltro, AV96EVCFunIdFiltro, AV77postulados, AV68EvRFunId, AV35EvId, AV60SdtGlobal, AV50respuesta, AV14EvOFunIdElim, AV13EvOCarIdElim, AV15EvRFunIdElim, AV58EvIdCopiar, AV32Estado, AV87FunCCId100, AV93ArchUpload, AV94retN, AV106EvCFunIdCambCoEval, AV107EvOFunIdCambCoEval, AV108EvOCarIdCambCoEval, AV109EvRFunIdCambCoEval, AV110PermisoEdicion, AV135NotificacionesEvaluaciones, A81FunId, A151FunFecBaja, A129TraId, AV71PrfCorrelativo, AV70GHSinLugarTra, AV73hayCargos, AV8EvFecIni, AV47modo, AV11EvMetodo, AV27califReqPorcSobre, AV28califReqPorcSub, AV130MuestraTotales, AV10EvIngIni, AV9EvIngFin, sPrefix) ;
			}
			send_integrity_footer_hashes( ) ;
			return (short)(0) ;
		}

		#endregion
	}
}

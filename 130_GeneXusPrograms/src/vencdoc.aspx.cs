/*
 * Runs a web page with a paged grid, ten rows per page, above a set of filter and option fields.
 * STRUP4X0 runs first on a request: before_start_formulas makes the grid columns read-only, E164X2
 * sets defaults and button visibility, and on a POST the posted fields are range-checked and a
 * hash over "cant" is checked, answering 403 on a mismatch. RF4X2 then rebuilds the grid through
 * the user events E174X2 and E184X2. The paging methods move GRIDVENCDOC_nFirstRecordOnPage, store
 * it in a hidden field for the next post, and in full-AJAX mode call gxgrGridvencdoc_refresh with
 * the same long list of page state. send_integrity_lvl_hashes4X2 writes the filter SDT and two ids
 * next to signed tokens of their values.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;

namespace GeneXus.Programs
{
	public partial class vencdoc : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Resets the error code and sets eight grid column edits to disabled, pushing each change
		/// through AssignProp. The seven row columns pass the negation of bGXsfl_55_Refreshing as
		/// the last argument, while the Cant edit passes a literal true and so does not depend on
		/// the refresh flag.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* Execution Cleanup Code */
			context.Gx_err = 0;
			edtavFunapenom_Enabled = 0;
			AssignProp("", false, edtavFunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunapenom_Enabled), 5, 0), !bGXsfl_55_Refreshing);
			edtavDocvto_Enabled = 0;
			AssignProp("", false, edtavDocvto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDocvto_Enabled), 5, 0), !bGXsfl_55_Refreshing);
			edtavTdocdes_Enabled = 0;
			AssignProp("", false, edtavTdocdes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTdocdes_Enabled), 5, 0), !bGXsfl_55_Refreshing);
			edtavDocnro_Enabled = 0;
			AssignProp("", false, edtavDocnro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDocnro_Enabled), 5, 0), !bGXsfl_55_Refreshing);
			edtavDoccat_Enabled = 0;
			AssignProp("", false, edtavDoccat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDoccat_Enabled), 5, 0), !bGXsfl_55_Refreshing);
			edtavFunemail_Enabled = 0;
			AssignProp("", false, edtavFunemail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunemail_Enabled), 5, 0), !bGXsfl_55_Refreshing);
			edtavTradesc_Enabled = 0;
			AssignProp("", false, edtavTradesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTradesc_Enabled), 5, 0), !bGXsfl_55_Refreshing);
			edtavCant_Enabled = 0;
			AssignProp("", false, edtavCant_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCant_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Rebuilds the grid. It resets formulas and multi-value controls first, runs E174X2 before
		/// any row is set up, then loads rows through E184X2. The grid's paging offset must already
		/// be set, either from the hidden field read in STRUP4X0 or by one of the paging methods.
		/// </summary>
		protected void RF4X2( )
		{
			this.initialize_formulas( ) ;
			this.clear_multi_value_controls(); ;
			// In AJAX calls the container still holds rows from the last render, so they are
			// cleared before rows are loaded again.
			if ( isAjaxCallMode( ) )
			{
				GridvencdocContainer.ClearRows();
			}
			// The value matches the _55 suffix that every grid field and hidden name on this page
			// carries.
			wbStart = 55;
			/* Execute user events: E174X2 */
			E174X2 ();
			// The row index starts at 1 and its string form is padded to four digits (1 becomes
			// "0001") before SubsflControlProps_552 is called.
			nGXsfl_55_idx = 1;
			sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_55_idx), 4, 0), 4, "0");
			SubsflControlProps_552( ) ;
			bGXsfl_55_Refreshing = true;
			GridvencdocContainer.AddObjectProperty("GridName", "Gridvencdoc");
			GridvencdocContainer.AddObjectProperty("CmpContext", "");
			GridvencdocContainer.AddObjectProperty("InMasterPage", "false");
			GridvencdocContainer.AddObjectProperty("Class", "Grid");
			GridvencdocContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GridvencdocContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GridvencdocContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvencdoc_Backcolorstyle), 1, 0, ".", "")));
			GridvencdocContainer.PageSize = subGridvencdoc_fnc_Recordsperpage( );
			// On a last-page request the offset becomes the record count minus one page. For
			// example, a count of 37 gives 37 - 10 = 27, so the page starts at the 28th record.
			if ( subGridvencdoc_Islastpage != 0 )
			{
				GRIDVENCDOC_nFirstRecordOnPage = (long)(subGridvencdoc_fnc_Recordcount( )-subGridvencdoc_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRIDVENCDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDVENCDOC_nFirstRecordOnPage), 15, 0, ".", "")));
				GridvencdocContainer.AddObjectProperty("GRIDVENCDOC_nFirstRecordOnPage", GRIDVENCDOC_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
			{
				SubsflControlProps_552( ) ;
				E184X2 ();
				// The load left a nonzero current record but the row index is still at its
				// starting value of 1. That means the saved offset found no rows, so the grid
				// restarts from the first page. GRIDVENCDOC_nGridOutOfScope is set to 1 first, so
				// this retry happens at most once per refresh.
				if ( ( GRIDVENCDOC_nCurrentRecord > 0 ) && ( GRIDVENCDOC_nGridOutOfScope == 0 ) && ( nGXsfl_55_idx == 1 ) )
				{
					GRIDVENCDOC_nCurrentRecord = 0;
					GRIDVENCDOC_nGridOutOfScope = 1;
					subgridvencdoc_firstpage( ) ;
					E184X2 ();
				}
				wbEnd = 55;
				WB4X0( ) ;
			}
			bGXsfl_55_Refreshing = true;
		}

		/// <summary>
		/// Inside an AJAX request the filter SDT goes back as an AJAX attribute; otherwise it goes
		/// as a hidden SDT. Each value then gets a gxhash_ hidden field from GetSecureSignedToken.
		/// The two ids are signed in their "ZZZZZZZZ9" formatted form, while the plain hidden field
		/// uses NToC with nine digits.
		/// </summary>
		protected void send_integrity_lvl_hashes4X2( )
		{
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTVENCDOCFILTROS", AV31SDTVencDocFiltros);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTVENCDOCFILTROS", AV31SDTVencDocFiltros);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTVENCDOCFILTROS", GetSecureSignedToken( "", AV31SDTVencDocFiltros, context));
			GxWebStd.gx_hidden_field( context, "vFUNIDANT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20FunIdAnt), 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNIDANT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20FunIdAnt), "ZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV49FunId), 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV49FunId), "ZZZZZZZZ9"), context));
		}

		/// <summary>
		/// Returns -1 instead of a page count, so the total number of pages is not computed here.
		/// </summary>
		protected int subGridvencdoc_fnc_Pagecount( )
		{
			return -1 ;
		}

		/// <summary>
		/// When subGridvencdoc_Recordcount is still 0, the count is taken as one past the first
		/// record on the page. For example, an offset of 20 gives 21.
		/// </summary>
		protected int subGridvencdoc_fnc_Recordcount( )
		{
			return (int)(((subGridvencdoc_Recordcount==0) ? GRIDVENCDOC_nFirstRecordOnPage+1 : subGridvencdoc_Recordcount)) ;
		}

		/// <summary>
		/// Fixed page size. Every offset step, the last-page start and the current page number are
		/// derived from this 10.
		/// </summary>
		protected int subGridvencdoc_fnc_Recordsperpage( )
		{
			return 10 ;
		}

		protected int subGridvencdoc_fnc_Currentpage( )
		{
			// On the last page it adds one page for any remainder and truncates: a count of 37
			// gives 3.7 + 1 = 4.7, which becomes 4, and a count of 40 gives exactly 4. Otherwise
			// it is the offset divided by 10, truncated, plus one, so an offset of 20 gives page
			// 3.
			return (int)(((subGridvencdoc_Islastpage==1) ? (decimal)(subGridvencdoc_fnc_Recordcount( ))/ (decimal)(subGridvencdoc_fnc_Recordsperpage( )) + ((subGridvencdoc_fnc_Recordcount( ) % (subGridvencdoc_fnc_Recordsperpage( )))==0 ? 0 : 1) : (decimal)(NumberUtil.Int( (long)((decimal)(GRIDVENCDOC_nFirstRecordOnPage)/ (decimal)(subGridvencdoc_fnc_Recordsperpage( ))))+1))) ;
		}

		/// <summary>
		/// Moves to offset 0 and saves it in the hidden field. Only in full-AJAX mode is the grid
		/// refreshed at once, with all filter, attribute and option values passed in. It always
		/// returns 0.
		/// </summary>
		protected short subgridvencdoc_firstpage( )
		{
			GRIDVENCDOC_nFirstRecordOnPage = 0;
			GxWebStd.gx_hidden_field( context, "GRIDVENCDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDVENCDOC_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridvencdoc_refresh( subGridvencdoc_Rows, AV39ServidorContrasenia, AV51Respuesta, AV38retNEnvio, AV34ECoIdEnvio, A118FunActEgr, A1156TDocVto, A1153TDocId, AV23TDocId, A1150DocVto, AV14DocVtoDesde, AV15DocVtoHasta, AV12AlertarA, A1378DocControl, AV31SDTVencDocFiltros, AV50Orden, AV55Adm, AV56Fun, A84FunApeNom, A535FunEmail, A81FunId, AV20FunIdAnt, A1154TDocDes, A1148DocNro, A1149DocCat, AV49FunId, A151FunFecBaja, A130TraDesc, AV45AgregaRegistro, AV13cant) ;
			}
			// Every paging method re-sends the footer hashes after changing the page, along with
			// the new offset.
			send_integrity_footer_hashes( ) ;
			return 0 ;
		}

		/// <summary>
		/// Advances one page only while GRIDVENCDOC_nEOF is 0, for example from 10 to 20. It
		/// returns 2 when the end was already reached, in which case the offset stays where it was,
		/// and 0 otherwise. Unlike the other moves, it also copies the offset into the grid
		/// container.
		/// </summary>
		protected short subgridvencdoc_nextpage( )
		{
			if ( GRIDVENCDOC_nEOF == 0 )
			{
				GRIDVENCDOC_nFirstRecordOnPage = (long)(GRIDVENCDOC_nFirstRecordOnPage+subGridvencdoc_fnc_Recordsperpage( ));
			}
			GxWebStd.gx_hidden_field( context, "GRIDVENCDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDVENCDOC_nFirstRecordOnPage), 15, 0, ".", "")));
			GridvencdocContainer.AddObjectProperty("GRIDVENCDOC_nFirstRecordOnPage", GRIDVENCDOC_nFirstRecordOnPage);
			if ( isFullAjaxMode( ) )
			{
				gxgrGridvencdoc_refresh( subGridvencdoc_Rows, AV39ServidorContrasenia, AV51Respuesta, AV38retNEnvio, AV34ECoIdEnvio, A118FunActEgr, A1156TDocVto, A1153TDocId, AV23TDocId, A1150DocVto, AV14DocVtoDesde, AV15DocVtoHasta, AV12AlertarA, A1378DocControl, AV31SDTVencDocFiltros, AV50Orden, AV55Adm, AV56Fun, A84FunApeNom, A535FunEmail, A81FunId, AV20FunIdAnt, A1154TDocDes, A1148DocNro, A1149DocCat, AV49FunId, A151FunFecBaja, A130TraDesc, AV45AgregaRegistro, AV13cant) ;
			}
			send_integrity_footer_hashes( ) ;
			return (short)(((GRIDVENCDOC_nEOF==0) ? 0 : 2)) ;
		}

		/// <summary>
		/// Steps back 10 only when the offset is at least one page. For example, 20 becomes 10, but
		/// an offset of 5 returns 2 at once, without touching the hidden field, refreshing or
		/// sending hashes.
		/// </summary>
		protected short subgridvencdoc_previouspage( )
		{
			if ( GRIDVENCDOC_nFirstRecordOnPage >= subGridvencdoc_fnc_Recordsperpage( ) )
			{
				GRIDVENCDOC_nFirstRecordOnPage = (long)(GRIDVENCDOC_nFirstRecordOnPage-subGridvencdoc_fnc_Recordsperpage( ));
			}
			else
			{
				return 2 ;
			}
			GxWebStd.gx_hidden_field( context, "GRIDVENCDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDVENCDOC_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridvencdoc_refresh( subGridvencdoc_Rows, AV39ServidorContrasenia, AV51Respuesta, AV38retNEnvio, AV34ECoIdEnvio, A118FunActEgr, A1156TDocVto, A1153TDocId, AV23TDocId, A1150DocVto, AV14DocVtoDesde, AV15DocVtoHasta, AV12AlertarA, A1378DocControl, AV31SDTVencDocFiltros, AV50Orden, AV55Adm, AV56Fun, A84FunApeNom, A535FunEmail, A81FunId, AV20FunIdAnt, A1154TDocDes, A1148DocNro, A1149DocCat, AV49FunId, A151FunFecBaja, A130TraDesc, AV45AgregaRegistro, AV13cant) ;
			}
			send_integrity_footer_hashes( ) ;
			return 0 ;
		}

		/// <summary>
		/// Only raises the last-page flag. The actual offset is worked out later in RF4X2 from the
		/// record count.
		/// </summary>
		protected short subgridvencdoc_lastpage( )
		{
			subGridvencdoc_Islastpage = 1;
			if ( isFullAjaxMode( ) )
			{
				gxgrGridvencdoc_refresh( subGridvencdoc_Rows, AV39ServidorContrasenia, AV51Respuesta, AV38retNEnvio, AV34ECoIdEnvio, A118FunActEgr, A1156TDocVto, A1153TDocId, AV23TDocId, A1150DocVto, AV14DocVtoDesde, AV15DocVtoHasta, AV12AlertarA, A1378DocControl, AV31SDTVencDocFiltros, AV50Orden, AV55Adm, AV56Fun, A84FunApeNom, A535FunEmail, A81FunId, AV20FunIdAnt, A1154TDocDes, A1148DocNro, A1149DocCat, AV49FunId, A151FunFecBaja, A130TraDesc, AV45AgregaRegistro, AV13cant) ;
			}
			send_integrity_footer_hashes( ) ;
			return 0 ;
		}

		/// <summary>
		/// Page n maps to offset 10 × (n − 1), so page 3 starts at 20. Zero or negative page
		/// numbers fall back to offset 0, and no upper bound is checked here.
		/// </summary>
		protected int subgridvencdoc_gotopage( int nPageNo )
		{
			if ( nPageNo > 0 )
			{
				GRIDVENCDOC_nFirstRecordOnPage = (long)(subGridvencdoc_fnc_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRIDVENCDOC_nFirstRecordOnPage = 0;
			}
			GxWebStd.gx_hidden_field( context, "GRIDVENCDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDVENCDOC_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridvencdoc_refresh( subGridvencdoc_Rows, AV39ServidorContrasenia, AV51Respuesta, AV38retNEnvio, AV34ECoIdEnvio, A118FunActEgr, A1156TDocVto, A1153TDocId, AV23TDocId, A1150DocVto, AV14DocVtoDesde, AV15DocVtoHasta, AV12AlertarA, A1378DocControl, AV31SDTVencDocFiltros, AV50Orden, AV55Adm, AV56Fun, A84FunApeNom, A535FunEmail, A81FunId, AV20FunIdAnt, A1154TDocDes, A1148DocNro, A1149DocCat, AV49FunId, A151FunFecBaja, A130TraDesc, AV45AgregaRegistro, AV13cant) ;
			}
			send_integrity_footer_hashes( ) ;
			return 0 ;
		}

		/// <summary>
		/// Repeats the column disabling of initialize_formulas, then calls GXVvTDOCID_html4X2 and
		/// fix_multi_value_controls. Because STRUP4X0 calls this first, these run before the start
		/// event E164X2.
		/// </summary>
		protected void before_start_formulas( )
		{
			/* Execution Cleanup Code */
			context.Gx_err = 0;
			edtavFunapenom_Enabled = 0;
			AssignProp("", false, edtavFunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunapenom_Enabled), 5, 0), !bGXsfl_55_Refreshing);
			edtavDocvto_Enabled = 0;
			AssignProp("", false, edtavDocvto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDocvto_Enabled), 5, 0), !bGXsfl_55_Refreshing);
			edtavTdocdes_Enabled = 0;
			AssignProp("", false, edtavTdocdes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTdocdes_Enabled), 5, 0), !bGXsfl_55_Refreshing);
			edtavDocnro_Enabled = 0;
			AssignProp("", false, edtavDocnro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDocnro_Enabled), 5, 0), !bGXsfl_55_Refreshing);
			edtavDoccat_Enabled = 0;
			AssignProp("", false, edtavDoccat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDoccat_Enabled), 5, 0), !bGXsfl_55_Refreshing);
			edtavFunemail_Enabled = 0;
			AssignProp("", false, edtavFunemail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunemail_Enabled), 5, 0), !bGXsfl_55_Refreshing);
			edtavTradesc_Enabled = 0;
			AssignProp("", false, edtavTradesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTradesc_Enabled), 5, 0), !bGXsfl_55_Refreshing);
			edtavCant_Enabled = 0;
			AssignProp("", false, edtavCant_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCant_Enabled), 5, 0), true);
			GXVvTDOCID_html4X2( ) ;
			fix_multi_value_controls( ) ;
		}

		protected void STRUP4X0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// The flag stays 0 while the start event runs and becomes 1 once it has finished.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			/* Execute user event: E164X2 */
			E164X2 ();
			context.wbGlbDoneStart = 1;
			// E164X2 has already set its defaults, so on a POST the posted values read below
			// replace them. A GET goes to dynload_actions instead.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved SDTs. */
				/* Read saved values. */
				nRC_GXsfl_55 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_55"), ",", "."));
				// The paging state travels in hidden fields, so the offset and end-of-data flag
				// from the last render come back with each post.
				GRIDVENCDOC_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRIDVENCDOC_nFirstRecordOnPage"), ",", "."));
				GRIDVENCDOC_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRIDVENCDOC_nEOF"), ",", "."));
				dynavTdocid.Name = dynavTdocid_Internalname;
				dynavTdocid.CurrentValue = cgiGet( dynavTdocid_Internalname);
				AV23TDocId = (short)(NumberUtil.Val( cgiGet( dynavTdocid_Internalname), "."));
				AssignAttri("", false, "AV23TDocId", StringUtil.LTrimStr( (decimal)(AV23TDocId), 3, 0));
				cmbavOrden.Name = cmbavOrden_Internalname;
				cmbavOrden.CurrentValue = cgiGet( cmbavOrden_Internalname);
				AV50Orden = (short)(NumberUtil.Val( cgiGet( cmbavOrden_Internalname), "."));
				AssignAttri("", false, "AV50Orden", StringUtil.Str( (decimal)(AV50Orden), 1, 0));
				// A date that fails VCDate with format 2 adds a GXM_faildate message tied to
				// vDOCVTODESDE. It also moves focus there, sets wbErr and stores DateTime.MinValue
				// in place of the value.
				if ( context.localUtil.VCDate( cgiGet( edtavDocvtodesde_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Doc Vto Desde"}), 1, "vDOCVTODESDE");
					GX_FocusControl = edtavDocvtodesde_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV14DocVtoDesde = DateTime.MinValue;
					AssignAttri("", false, "AV14DocVtoDesde", context.localUtil.Format(AV14DocVtoDesde, "99/99/99"));
				}
				else
				{
					AV14DocVtoDesde = context.localUtil.CToD( cgiGet( edtavDocvtodesde_Internalname), 2);
					AssignAttri("", false, "AV14DocVtoDesde", context.localUtil.Format(AV14DocVtoDesde, "99/99/99"));
				}
				// The "hasta" date follows the same rule: an invalid entry becomes
				// DateTime.MinValue with an error on vDOCVTOHASTA.
				if ( context.localUtil.VCDate( cgiGet( edtavDocvtohasta_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Doc Vto Hasta"}), 1, "vDOCVTOHASTA");
					GX_FocusControl = edtavDocvtohasta_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV15DocVtoHasta = DateTime.MinValue;
					AssignAttri("", false, "AV15DocVtoHasta", context.localUtil.Format(AV15DocVtoHasta, "99/99/99"));
				}
				else
				{
					AV15DocVtoHasta = context.localUtil.CToD( cgiGet( edtavDocvtohasta_Internalname), 2);
					AssignAttri("", false, "AV15DocVtoHasta", context.localUtil.Format(AV15DocVtoHasta, "99/99/99"));
				}
				cmbavAlertara.Name = cmbavAlertara_Internalname;
				cmbavAlertara.CurrentValue = cgiGet( cmbavAlertara_Internalname);
				AV12AlertarA = (short)(NumberUtil.Val( cgiGet( cmbavAlertara_Internalname), "."));
				AssignAttri("", false, "AV12AlertarA", StringUtil.LTrimStr( (decimal)(AV12AlertarA), 2, 0));
				// cant must lie between 0 and 9999. Outside that range an error is queued, wbErr
				// is set and the variable becomes 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavCant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCant_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCANT");
					GX_FocusControl = edtavCant_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV13cant = 0;
					AssignAttri("", false, "AV13cant", StringUtil.LTrimStr( (decimal)(AV13cant), 4, 0));
				}
				else
				{
					AV13cant = (short)(context.localUtil.CToN( cgiGet( edtavCant_Internalname), ",", "."));
					AssignAttri("", false, "AV13cant", StringUtil.LTrimStr( (decimal)(AV13cant), 4, 0));
				}
				AV39ServidorContrasenia = cgiGet( edtavServidorcontrasenia_Internalname);
				AssignAttri("", false, "AV39ServidorContrasenia", AV39ServidorContrasenia);
				// retNEnvio accepts 0 to 99, and an out-of-range entry gives GXM_badnum and the
				// value 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavRetnenvio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavRetnenvio_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRETNENVIO");
					GX_FocusControl = edtavRetnenvio_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV38retNEnvio = 0;
					AssignAttri("", false, "AV38retNEnvio", StringUtil.LTrimStr( (decimal)(AV38retNEnvio), 2, 0));
				}
				else
				{
					AV38retNEnvio = (short)(context.localUtil.CToN( cgiGet( edtavRetnenvio_Internalname), ",", "."));
					AssignAttri("", false, "AV38retNEnvio", StringUtil.LTrimStr( (decimal)(AV38retNEnvio), 2, 0));
				}
				// ECoIdEnvio accepts 0 to 99999999, which fits in the int it is cast to. A value
				// outside that range becomes 0 with an error.
				if ( ( context.localUtil.CToN( cgiGet( edtavEcoidenvio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEcoidenvio_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vECOIDENVIO");
					GX_FocusControl = edtavEcoidenvio_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV34ECoIdEnvio = 0;
					AssignAttri("", false, "AV34ECoIdEnvio", StringUtil.LTrimStr( (decimal)(AV34ECoIdEnvio), 8, 0));
				}
				else
				{
					AV34ECoIdEnvio = (int)(context.localUtil.CToN( cgiGet( edtavEcoidenvio_Internalname), ",", "."));
					AssignAttri("", false, "AV34ECoIdEnvio", StringUtil.LTrimStr( (decimal)(AV34ECoIdEnvio), 8, 0));
				}
				AV45AgregaRegistro = StringUtil.StrToBool( cgiGet( chkavAgregaregistro_Internalname));
				AssignAttri("", false, "AV45AgregaRegistro", AV45AgregaRegistro);
				AV51Respuesta = cgiGet( edtavRespuesta_Internalname);
				AssignAttri("", false, "AV51Respuesta", AV51Respuesta);
				AV55Adm = cgiGet( edtavAdm_Internalname);
				AssignAttri("", false, "AV55Adm", AV55Adm);
				AV56Fun = cgiGet( edtavFun_Internalname);
				AssignAttri("", false, "AV56Fun", AV56Fun);
				// The hash key comes from decrypting the GX_SESSION_ID cookie with the server key,
				// so the check below is bound to the caller's session.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshVencDoc");
				// cant is parsed again here without the range test. The hash is built from that
				// number in "ZZZ9" form, together with the fixed salt entry.
				AV13cant = (short)(context.localUtil.CToN( cgiGet( edtavCant_Internalname), ",", "."));
				AssignAttri("", false, "AV13cant", StringUtil.LTrimStr( (decimal)(AV13cant), 4, 0));
				forbiddenHiddens.Add("cant", context.localUtil.Format( (decimal)(AV13cant), "ZZZ9"));
				hsh = cgiGet( "hsh");
				// When the posted hsh does not match the salt plus cant, the values are logged and
				// the response gets status 403 with a short HTML body. The method then returns, so
				// none of the later page processing happens for this request.
				if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
				{
					GXUtil.WriteLogError("vencdoc:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					return  ;
				}
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the start event on its own and stops if a subroutine set returnInSub.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E164X2 */
			E164X2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// The start event. It hides the tblOcultas table and loads the global SDT, then reads the
		/// single character that Substring returns at position 102 of its Permisos string. Unless
		/// that character is "M", the three buttons bttBtnalertas, bttBtnpref and bttBtnenvant are
		/// hidden.
		/// </summary>
		protected void E164X2( )
		{
			/* Start Routine */
			returnInSub = false;
			tblOcultas_Visible = 0;
			AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
			new get_sdtglobal(context ).execute( out  AV30SdtGlobal) ;
			if ( StringUtil.StrCmp(StringUtil.Substring( AV30SdtGlobal.gxTpr_Permisos, 102, 1), "M") != 0 )
			{
				bttBtnalertas_Visible = 0;
				AssignProp("", false, bttBtnalertas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnalertas_Visible), 5, 0), true);
				bttBtnpref_Visible = 0;
				AssignProp("", false, bttBtnpref_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnpref_Visible), 5, 0), true);
				bttBtnenvant_Visible = 0;
				AssignProp("", false, bttBtnenvant_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnenvant_Visible), 5, 0), true);
			}
			// A plain GET clears the session key that E114X2 fills, so a fresh page load starts
			// without a stored TDocId.
			if ( StringUtil.StrCmp(AV8httpRequest.Method, "GET") == 0 )
			{
				AV11webSession.Set("AvisoVencDoc.TDocId", "");
			}
			// returnInSub is checked after each subroutine, so either S112 or S122 can end the
			// start event early. AlertarA defaults to 1 between the two calls.
			S112 ();
			if (returnInSub) return;
			AV12AlertarA = 1;
			AssignAttri("", false, "AV12AlertarA", StringUtil.LTrimStr( (decimal)(AV12AlertarA), 2, 0));
			S122 ();
			if (returnInSub) return;
			// If no "hasta" date was set by this point, it defaults to the end of the month after
			// the server date. For example, 10 June becomes 30 June, then 30 July.
			if ( DateTime.MinValue == AV15DocVtoHasta )
			{
				AV22serverDate = DateTimeUtil.ServerDate( context, pr_default);
				AV22serverDate = DateTimeUtil.DateEndOfMonth(AV22serverDate);
				AV22serverDate = DateTimeUtil.AddMth(AV22serverDate, 1);
				AV15DocVtoHasta = AV22serverDate;
				AssignAttri("", false, "AV15DocVtoHasta", context.localUtil.Format(AV15DocVtoHasta, "99/99/99"));
			}
			AV50Orden = 1;
			AssignAttri("", false, "AV50Orden", StringUtil.Str( (decimal)(AV50Orden), 1, 0));
		}

		/// <summary>
		/// Handles a click on the TDocId control. A nonzero id is stored in the session under
		/// AvisoVencDoc.TDocId as a Str of length 3, and 0 stores an empty string. This is the same
		/// key the start event clears on GET.
		/// </summary>
		protected void E114X2( )
		{
			/* Dynavtdocid_Click Routine */
			returnInSub = false;
			if ( ! (0==AV23TDocId) )
			{
				AV11webSession.Set("AvisoVencDoc.TDocId", StringUtil.Str( (decimal)(AV23TDocId), 3, 0));
			}
			else
			{
				AV11webSession.Set("AvisoVencDoc.TDocId", "");
			}
		}
	}
}

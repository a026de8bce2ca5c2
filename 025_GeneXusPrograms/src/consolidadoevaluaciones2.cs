/*
 * Pages through and starts up a web panel whose grid lists the Formularios items of a
 * consolidation structure kept in session. The paging methods move a shared first-record offset in
 * steps of ten and write it to a hidden field. In full Ajax mode they re-run the grid refresh with
 * the current filters, and every path that changes the offset ends by sending integrity footer
 * hashes. Startup locks read-only controls and runs the Start event; on POST it then reads the
 * structure, grid row data and filter fields back from the request. The Start event rebuilds the
 * structure from session XML, walks its evaluations through a cursor and restores saved filters
 * from session keys.
 */
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Services;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Db;
using GeneXus.XML;
using GeneXus.Buffers;
using GeneXus.Programs;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Net.Http.Headers;
namespace GeneXus.Programs
{
	public partial class consolidadoevaluaciones2 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Rounds the item count up to whole pages of ten and caches the count in
		/// GRIDFORMULARIOS_nRecordCount. Example: 25 items gives 25 % 10 = 5, so Int(2.5) + 1 = 3
		/// pages. With 20 items the remainder is 0 and the result is 2. With no items it is 0.
		/// </summary>
		protected int subGridformularios_fnc_Pagecount( )
		{
			GRIDFORMULARIOS_nRecordCount = subGridformularios_fnc_Recordcount( );
			if ( ((int)(GRIDFORMULARIOS_nRecordCount%subGridformularios_fnc_Recordsperpage( ))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)(((decimal)GRIDFORMULARIOS_nRecordCount/ (decimal)(subGridformularios_fnc_Recordsperpage( ))))));
			}
			return (int)(NumberUtil.Int( (long)(((decimal)GRIDFORMULARIOS_nRecordCount/ (decimal)(subGridformularios_fnc_Recordsperpage( ))))+1));
		}

		/// <summary>
		/// The count is the size of the in-memory Formularios collection, not a database query, so
		/// paging only reflects what has already been loaded into AV26SdtConsolidarFormularios.
		/// </summary>
		protected int subGridformularios_fnc_Recordcount( )
		{
			return AV26SdtConsolidarFormularios.gxTpr_Formularios.Count;
		}

		/// <summary>
		/// Fixed page size; all offset and page arithmetic in this class is built on it.
		/// </summary>
		protected int subGridformularios_fnc_Recordsperpage( )
		{
			return 10;
		}

		/// <summary>
		/// Gives a 1-based page number from the offset, truncating first. Offset 20 gives 20/10 + 1
		/// = 3, and an off-grid offset such as 15 gives Int(1.5) + 1 = 2.
		/// </summary>
		protected int subGridformularios_fnc_Currentpage( )
		{
			return (int)(NumberUtil.Int( (long)(((decimal)GRIDFORMULARIOS_nFirstRecordOnPage/ (decimal)(subGridformularios_fnc_Recordsperpage( ))))+1));
		}

		/// <summary>
		/// Resets the offset to the first record and always reports success with 0.
		/// </summary>
		protected short subgridformularios_firstpage( )
		{
			GRIDFORMULARIOS_nFirstRecordOnPage = 0;
			// Written as a plain integer of up to 15 digits so that the next POST can read it back
			// in STRUP910.
			GxWebStd.gx_hidden_field( context, "GRIDFORMULARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDFORMULARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
			// Outside full Ajax mode the grid is not rebuilt here; the new offset only travels in
			// the hidden field.
			if ( isFullAjaxMode( ) )
			{
				gxgrGridformularios_refresh( subGridformularios_Rows, AV51cargar, AV32Estado, AV37EvOCarIdFiltro, AV39EvOFunIdFiltro, AV41EvRFunIdFiltro, AV35EVCFunIdFiltro, AV47postulados, A1265EvId, A1272EvMetodo, A1273EvOFunId, A1295EvCalifAEv, A1277EvOCarId, A1274EvRFunId, A1452EVCFunId, A1425EvPostulad, A1275EvOFunApeN, A1278EvOCarDesc, A1276EvRFunApeN, A1457EVCFunApeN, AV26SdtConsolidarFormularios) ;
			}
			send_integrity_footer_hashes( ) ;
			return 0;
		}

		/// <summary>
		/// Moves forward one page only when the total count is at least one page and the EOF flag
		/// is 0. Otherwise it returns 2 and leaves the offset and hidden field untouched. Example:
		/// 25 items, offset 10 and EOF 0 move the offset to 20.
		/// </summary>
		protected short subgridformularios_nextpage( )
		{
			GRIDFORMULARIOS_nRecordCount = subGridformularios_fnc_Recordcount( );
			if ( ( GRIDFORMULARIOS_nRecordCount >= subGridformularios_fnc_Recordsperpage( ) ) && ( GRIDFORMULARIOS_nEOF == 0 ) )
			{
				GRIDFORMULARIOS_nFirstRecordOnPage = (long)(GRIDFORMULARIOS_nFirstRecordOnPage+subGridformularios_fnc_Recordsperpage( ));
			}
			else
			{
				return 2;
			}
			GxWebStd.gx_hidden_field( context, "GRIDFORMULARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDFORMULARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
			// Unlike the other paging methods, this one also places the new offset on the grid
			// container as an object property.
			GridformulariosContainer.AddObjectProperty("GRIDFORMULARIOS_nFirstRecordOnPage", GRIDFORMULARIOS_nFirstRecordOnPage);
			if ( isFullAjaxMode( ) )
			{
				gxgrGridformularios_refresh( subGridformularios_Rows, AV51cargar, AV32Estado, AV37EvOCarIdFiltro, AV39EvOFunIdFiltro, AV41EvRFunIdFiltro, AV35EVCFunIdFiltro, AV47postulados, A1265EvId, A1272EvMetodo, A1273EvOFunId, A1295EvCalifAEv, A1277EvOCarId, A1274EvRFunId, A1452EVCFunId, A1425EvPostulad, A1275EvOFunApeN, A1278EvOCarDesc, A1276EvRFunApeN, A1457EVCFunApeN, AV26SdtConsolidarFormularios) ;
			}
			send_integrity_footer_hashes( ) ;
			// The EOF flag is checked again after the move: 0 means more pages may follow and 2
			// means the end was reached.
			return (short)(((GRIDFORMULARIOS_nEOF==0) ? 0 : 2));
		}

		/// <summary>
		/// Steps back only when the offset is at least one page. From offset 20 it goes to 10,
		/// while from offset 0 or 5 it returns 2 with nothing changed.
		/// </summary>
		protected short subgridformularios_previouspage( )
		{
			if ( GRIDFORMULARIOS_nFirstRecordOnPage >= subGridformularios_fnc_Recordsperpage( ) )
			{
				GRIDFORMULARIOS_nFirstRecordOnPage = (long)(GRIDFORMULARIOS_nFirstRecordOnPage-subGridformularios_fnc_Recordsperpage( ));
			}
			else
			{
				return 2;
			}
			GxWebStd.gx_hidden_field( context, "GRIDFORMULARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDFORMULARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridformularios_refresh( subGridformularios_Rows, AV51cargar, AV32Estado, AV37EvOCarIdFiltro, AV39EvOFunIdFiltro, AV41EvRFunIdFiltro, AV35EVCFunIdFiltro, AV47postulados, A1265EvId, A1272EvMetodo, A1273EvOFunId, A1295EvCalifAEv, A1277EvOCarId, A1274EvRFunId, A1452EVCFunId, A1425EvPostulad, A1275EvOFunApeN, A1278EvOCarDesc, A1276EvRFunApeN, A1457EVCFunApeN, AV26SdtConsolidarFormularios) ;
			}
			send_integrity_footer_hashes( ) ;
			return 0;
		}

		/// <summary>
		/// Places the offset at the start of the last, possibly partial, page. With 25 items it is
		/// 25 - 5 = 20, and with 30 items it is 30 - 10 = 20. Exactly 10 items or fewer take the
		/// else branch and give 0.
		/// </summary>
		protected short subgridformularios_lastpage( )
		{
			GRIDFORMULARIOS_nRecordCount = subGridformularios_fnc_Recordcount( );
			if ( GRIDFORMULARIOS_nRecordCount > subGridformularios_fnc_Recordsperpage( ) )
			{
				if ( ((int)(GRIDFORMULARIOS_nRecordCount%subGridformularios_fnc_Recordsperpage( ))) == 0 )
				{
					GRIDFORMULARIOS_nFirstRecordOnPage = (long)(GRIDFORMULARIOS_nRecordCount-subGridformularios_fnc_Recordsperpage( ));
				}
				else
				{
					GRIDFORMULARIOS_nFirstRecordOnPage = (long)(GRIDFORMULARIOS_nRecordCount-((int)(GRIDFORMULARIOS_nRecordCount%subGridformularios_fnc_Recordsperpage( ))));
				}
			}
			else
			{
				GRIDFORMULARIOS_nFirstRecordOnPage = 0;
			}
			GxWebStd.gx_hidden_field( context, "GRIDFORMULARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDFORMULARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridformularios_refresh( subGridformularios_Rows, AV51cargar, AV32Estado, AV37EvOCarIdFiltro, AV39EvOFunIdFiltro, AV41EvRFunIdFiltro, AV35EVCFunIdFiltro, AV47postulados, A1265EvId, A1272EvMetodo, A1273EvOFunId, A1295EvCalifAEv, A1277EvOCarId, A1274EvRFunId, A1452EVCFunId, A1425EvPostulad, A1275EvOFunApeN, A1278EvOCarDesc, A1276EvRFunApeN, A1457EVCFunApeN, AV26SdtConsolidarFormularios) ;
			}
			send_integrity_footer_hashes( ) ;
			return 0;
		}

		/// <summary>
		/// Page n starts at 10 × (n − 1), so page 3 gives offset 20, and page numbers of 0 or below
		/// give 0. The page number is not compared with the page count, and the method always
		/// returns 0.
		/// </summary>
		protected int subgridformularios_gotopage( int nPageNo )
		{
			if ( nPageNo > 0 )
			{
				GRIDFORMULARIOS_nFirstRecordOnPage = (long)(subGridformularios_fnc_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRIDFORMULARIOS_nFirstRecordOnPage = 0;
			}
			GxWebStd.gx_hidden_field( context, "GRIDFORMULARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDFORMULARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridformularios_refresh( subGridformularios_Rows, AV51cargar, AV32Estado, AV37EvOCarIdFiltro, AV39EvOFunIdFiltro, AV41EvRFunIdFiltro, AV35EVCFunIdFiltro, AV47postulados, A1265EvId, A1272EvMetodo, A1273EvOFunId, A1295EvCalifAEv, A1277EvOCarId, A1274EvRFunId, A1452EVCFunId, A1425EvPostulad, A1275EvOFunApeN, A1278EvOCarDesc, A1276EvRFunApeN, A1457EVCFunApeN, AV26SdtConsolidarFormularios) ;
			}
			send_integrity_footer_hashes( ) ;
			return 0;
		}

		/// <summary>
		/// Clears the error code, then disables the three name filter fields and the grid's column
		/// controls. The grid column properties pass the inverse of bGXsfl_96_Refreshing as the
		/// last AssignProp argument, whereas the name filters always pass true.
		/// </summary>
		protected void before_start_formulas( )
		{
			context.Gx_err = 0;
			edtavEvofunapenomfiltro_Enabled = 0;
			AssignProp("", false, edtavEvofunapenomfiltro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvofunapenomfiltro_Enabled), 5, 0), true);
			edtavEvrfunapenomfiltro_Enabled = 0;
			AssignProp("", false, edtavEvrfunapenomfiltro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrfunapenomfiltro_Enabled), 5, 0), true);
			edtavEvcfunapenomfiltro_Enabled = 0;
			AssignProp("", false, edtavEvcfunapenomfiltro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenomfiltro_Enabled), 5, 0), true);
			edtavCtlevid_Enabled = 0;
			AssignProp("", false, edtavCtlevid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevid_Enabled), 5, 0), !bGXsfl_96_Refreshing);
			edtavCtlevocarid_Enabled = 0;
			AssignProp("", false, edtavCtlevocarid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevocarid_Enabled), 5, 0), !bGXsfl_96_Refreshing);
			edtavCtlevofunapenom_Enabled = 0;
			AssignProp("", false, edtavCtlevofunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevofunapenom_Enabled), 5, 0), !bGXsfl_96_Refreshing);
			edtavCtlevofunid_Enabled = 0;
			AssignProp("", false, edtavCtlevofunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevofunid_Enabled), 5, 0), !bGXsfl_96_Refreshing);
			edtavCtlevocardesc1_Enabled = 0;
			AssignProp("", false, edtavCtlevocardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevocardesc1_Enabled), 5, 0), !bGXsfl_96_Refreshing);
			edtavCtlevrfunapenom_Enabled = 0;
			AssignProp("", false, edtavCtlevrfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevrfunapenom_Enabled), 5, 0), !bGXsfl_96_Refreshing);
			edtavCtlevrfunid_Enabled = 0;
			AssignProp("", false, edtavCtlevrfunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevrfunid_Enabled), 5, 0), !bGXsfl_96_Refreshing);
			edtavCtlevcfunapenom_Enabled = 0;
			AssignProp("", false, edtavCtlevcfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevcfunapenom_Enabled), 5, 0), !bGXsfl_96_Refreshing);
			edtavCtlevcfunid_Enabled = 0;
			AssignProp("", false, edtavCtlevcfunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevcfunid_Enabled), 5, 0), !bGXsfl_96_Refreshing);
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Order matters: the stand-alone formulas run first, then the Start event, with
		/// wbGlbDoneStart set to 0 around it and then 1. After that, a POST reads posted values
		/// back, and any other request method goes to dynload_actions instead.
		/// </summary>
		protected void STRUP910( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			E21912 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Both hidden field names are read, in this order, into the same structure
				// instance.
				ajax_req_read_hidden_sdt(cgiGet( "Sdtconsolidarformularios"), AV26SdtConsolidarFormularios);
				ajax_req_read_hidden_sdt(cgiGet( "vSDTCONSOLIDARFORMULARIOS"), AV26SdtConsolidarFormularios);
				nRC_GXsfl_96 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_96"), ",", "."));
				GRIDFORMULARIOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRIDFORMULARIOS_nFirstRecordOnPage"), ",", "."));
				GRIDFORMULARIOS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRIDFORMULARIOS_nEOF"), ",", "."));
				nRC_GXsfl_96 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_96"), ",", "."));
				nGXsfl_96_fel_idx = 0;
				// Walks each submitted grid row. On the last page the row index wraps back to 1
				// once it would exceed the page size.
				while ( nGXsfl_96_fel_idx < nRC_GXsfl_96 )
				{
					nGXsfl_96_fel_idx = (short)(((subGridformularios_Islastpage==1)&&(nGXsfl_96_fel_idx+1>subGridformularios_fnc_Recordsperpage( )) ? 1 : nGXsfl_96_fel_idx+1));
					sGXsfl_96_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_96_fel_idx), 4, 0), 4, "0");
					SubsflControlProps_fel_962( ) ;
					// Converts a row index into a 1-based collection position. Row 3 at offset 10
					// gives item 13, which becomes CurrentItem only when it lies within 1..Count.
					AV60GXV1 = (int)(nGXsfl_96_fel_idx+GRIDFORMULARIOS_nFirstRecordOnPage);
					if ( ( AV26SdtConsolidarFormularios.gxTpr_Formularios.Count >= AV60GXV1 ) && ( AV60GXV1 > 0 ) )
					{
						AV26SdtConsolidarFormularios.gxTpr_Formularios.CurrentItem = ((SdtSDTConsolidarFormularios_FormulariosItem)AV26SdtConsolidarFormularios.gxTpr_Formularios.Item(AV60GXV1));
					}
				}
				// When nRC_GXsfl_96 is 0 the loop never runs and the index stays 0, so the control
				// names for row 0001 are set up here instead.
				if ( nGXsfl_96_fel_idx == 0 )
				{
					nGXsfl_96_idx = 1;
					sGXsfl_96_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_96_idx), 4, 0), 4, "0");
					SubsflControlProps_962( ) ;
				}
				nGXsfl_96_fel_idx = 1;
				/* Read variables values. */
				cmbavEstado.Name = cmbavEstado_Internalname;
				cmbavEstado.CurrentValue = cgiGet( cmbavEstado_Internalname);
				// The combo's posted value is parsed with "." as the decimal separator and
				// narrowed to a short.
				AV32Estado = (short)(NumberUtil.Val( cgiGet( cmbavEstado_Internalname), "."));
				AssignAttri("", false, "AV32Estado", StringUtil.Str( (decimal)(AV32Estado), 1, 0));
				cmbavEvocaridfiltro.Name = cmbavEvocaridfiltro_Internalname;
				cmbavEvocaridfiltro.CurrentValue = cgiGet( cmbavEvocaridfiltro_Internalname);
				AV37EvOCarIdFiltro = (short)(NumberUtil.Val( cgiGet( cmbavEvocaridfiltro_Internalname), "."));
				AssignAttri("", false, "AV37EvOCarIdFiltro", StringUtil.LTrimStr( (decimal)(AV37EvOCarIdFiltro), 4, 0));
				// Id filters must lie in 0..999999999. A value outside that range adds GXM_badnum
				// for the field, moves focus there, sets wbErr and resets the filter to 0. The EvR
				// and EvC filters below follow the same rule.
				if ( ( context.localUtil.CToN( cgiGet( edtavEvofunidfiltro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvofunidfiltro_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVOFUNIDFILTRO");
					GX_FocusControl = edtavEvofunidfiltro_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV39EvOFunIdFiltro = 0;
					AssignAttri("", false, "AV39EvOFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV39EvOFunIdFiltro), 9, 0));
				}
				else
				{
					AV39EvOFunIdFiltro = (int)(context.localUtil.CToN( cgiGet( edtavEvofunidfiltro_Internalname), ",", "."));
					AssignAttri("", false, "AV39EvOFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV39EvOFunIdFiltro), 9, 0));
				}
				// Read as posted text, even though before_start_formulas disables this field.
				AV38EvOFunApeNomFiltro = cgiGet( edtavEvofunapenomfiltro_Internalname);
				AssignAttri("", false, "AV38EvOFunApeNomFiltro", AV38EvOFunApeNomFiltro);
				if ( ( context.localUtil.CToN( cgiGet( edtavEvrfunidfiltro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvrfunidfiltro_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVRFUNIDFILTRO");
					GX_FocusControl = edtavEvrfunidfiltro_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV41EvRFunIdFiltro = 0;
					AssignAttri("", false, "AV41EvRFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV41EvRFunIdFiltro), 9, 0));
				}
				else
				{
					AV41EvRFunIdFiltro = (int)(context.localUtil.CToN( cgiGet( edtavEvrfunidfiltro_Internalname), ",", "."));
					AssignAttri("", false, "AV41EvRFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV41EvRFunIdFiltro), 9, 0));
				}
				AV40EvRFunApeNomFiltro = cgiGet( edtavEvrfunapenomfiltro_Internalname);
				AssignAttri("", false, "AV40EvRFunApeNomFiltro", AV40EvRFunApeNomFiltro);
				if ( ( context.localUtil.CToN( cgiGet( edtavEvcfunidfiltro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvcfunidfiltro_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVCFUNIDFILTRO");
					GX_FocusControl = edtavEvcfunidfiltro_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV35EVCFunIdFiltro = 0;
					AssignAttri("", false, "AV35EVCFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV35EVCFunIdFiltro), 9, 0));
				}
				else
				{
					AV35EVCFunIdFiltro = (int)(context.localUtil.CToN( cgiGet( edtavEvcfunidfiltro_Internalname), ",", "."));
					AssignAttri("", false, "AV35EVCFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV35EVCFunIdFiltro), 9, 0));
				}
				AV34EVCFunApeNomFiltro = cgiGet( edtavEvcfunapenomfiltro_Internalname);
				AssignAttri("", false, "AV34EVCFunApeNomFiltro", AV34EVCFunApeNomFiltro);
				cmbavPostulados.Name = cmbavPostulados_Internalname;
				cmbavPostulados.CurrentValue = cgiGet( cmbavPostulados_Internalname);
				// Kept as the raw combo string, with no numeric conversion, unlike the other
				// filters.
				AV47postulados = cgiGet( cmbavPostulados_Internalname);
				AssignAttri("", false, "AV47postulados", AV47postulados);
				/* Read saved values. */
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Entry point that only runs the Start event. It returns at once if the event's subroutine
		/// flagged an early exit.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E21912 */
			E21912 ();
			if (returnInSub) return;
		}

		protected void E21912( )
		{
			/* Start Routine */
			returnInSub = false;
			bttBtnevaluaciones_Class = "ActionButtonDisabled";
			AssignProp("", false, bttBtnevaluaciones_Internalname, "Class", bttBtnevaluaciones_Class, true);
			bttBtnevaluaciones_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttBtnevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluaciones_Backcolor), 9, 0), true);
			bttBtnformularios_Class = "ActionButtonSelected";
			AssignProp("", false, bttBtnformularios_Internalname, "Class", bttBtnformularios_Class, true);
			bttBtnformularios_Backcolor = GXUtil.RGB( 224, 255, 255);
			AssignProp("", false, bttBtnformularios_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnformularios_Backcolor), 9, 0), true);
			bttBtndatos_Class = "ActionButtonDisabled";
			AssignProp("", false, bttBtndatos_Internalname, "Class", bttBtndatos_Class, true);
			bttBtndatos_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttBtndatos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtndatos_Backcolor), 9, 0), true);
			// The combo is cleared before the cursor loop, which calls CARGARCARGOS once per row
			// read.
			cmbavEvocaridfiltro.removeAllItems();
			cmbavEvocaridfiltro.addItem("0", "Todos", 0);
			AV26SdtConsolidarFormularios.FromXml(((string)AV7WebSession.Get("SDTConsolidarFormularios")), null, "", "");
			gx_BV96 = true;
			AV71GXV12 = 1;
			while ( AV71GXV12 <= AV26SdtConsolidarFormularios.gxTpr_Evaluaciones.Count )
			{
				AV10EvaluacionItem = ((SdtSDTConsolidarFormularios_EvaluacionesItem)AV26SdtConsolidarFormularios.gxTpr_Evaluaciones.Item(AV71GXV12));
				/* Using cursor H00912 */
				pr_default.execute(0, new Object[] {AV10EvaluacionItem.gxTpr_Evid});
				// Status 101 from the cursor ends the row loop for the current evaluation.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1265EvId = H00912_A1265EvId[0];
					A1277EvOCarId = H00912_A1277EvOCarId[0];
					A1278EvOCarDesc = H00912_A1278EvOCarDesc[0];
					n1278EvOCarDesc = H00912_n1278EvOCarDesc[0];
					A1278EvOCarDesc = H00912_A1278EvOCarDesc[0];
					n1278EvOCarDesc = H00912_n1278EvOCarDesc[0];
					AV53EvOCarIdAux = A1277EvOCarId;
					AssignAttri("", false, "AV53EvOCarIdAux", StringUtil.LTrimStr( (decimal)(AV53EvOCarIdAux), 4, 0));
					AV36EvOCarDesc1Aux = A1278EvOCarDesc;
					AssignAttri("", false, "AV36EvOCarDesc1Aux", AV36EvOCarDesc1Aux);
					/* Execute user subroutine: 'CARGARCARGOS' */
					S113 ();
					// On an early exit the open cursor is closed before returning, and the flag is
					// passed up to the caller.
					if ( returnInSub )
					{
						pr_default.close(0);
						returnInSub = true;
						return;
					}
					pr_default.readNext(0);
				}
				// Each cursor is closed before the loop moves to the next evaluation, so cursor 0
				// is reopened with a new Evid on every pass.
				pr_default.close(0);
				AV71GXV12 = (int)(AV71GXV12+1);
			}
			// Each saved filter is restored only when its session value is non-empty after
			// right-trimming, so absent keys keep their current values.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( (string)(AV7WebSession.Get("ConsolidadoEvaluaciones2.Estado")))) ) )
			{
				AV32Estado = (short)(NumberUtil.Val( AV7WebSession.Get("ConsolidadoEvaluaciones2.Estado"), "."));
				AssignAttri("", false, "AV32Estado", StringUtil.Str( (decimal)(AV32Estado), 1, 0));
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( (string)(AV7WebSession.Get("ConsolidadoEvaluaciones2.Cargo")))) ) )
			{
				AV37EvOCarIdFiltro = (short)(NumberUtil.Val( AV7WebSession.Get("ConsolidadoEvaluaciones2.Cargo"), "."));
				AssignAttri("", false, "AV37EvOCarIdFiltro", StringUtil.LTrimStr( (decimal)(AV37EvOCarIdFiltro), 4, 0));
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( (string)(AV7WebSession.Get("ConsolidadoEvaluaciones2.EvOFunId")))) ) )
			{
				AV39EvOFunIdFiltro = (int)(NumberUtil.Val( AV7WebSession.Get("ConsolidadoEvaluaciones2.EvOFunId"), "."));
				AssignAttri("", false, "AV39EvOFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV39EvOFunIdFiltro), 9, 0));
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( (string)(AV7WebSession.Get("ConsolidadoEvaluaciones2.EvRFunId")))) ) )
			{
				AV41EvRFunIdFiltro = (int)(NumberUtil.Val( AV7WebSession.Get("ConsolidadoEvaluaciones2.EvRFunId"), "."));
				AssignAttri("", false, "AV41EvRFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV41EvRFunIdFiltro), 9, 0));
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( (string)(AV7WebSession.Get("ConsolidadoEvaluaciones2.EvCFunId")))) ) )
			{
				AV35EVCFunIdFiltro = (int)(NumberUtil.Val( AV7WebSession.Get("ConsolidadoEvaluaciones2.EvCFunId"), "."));
				AssignAttri("", false, "AV35EVCFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV35EVCFunIdFiltro), 9, 0));
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( (string)(AV7WebSession.Get("ConsolidadoEvaluaciones2.Postulados")))) ) )
			{
				AV47postulados = AV7WebSession.Get("ConsolidadoEvaluaciones2.Postulados");
				AssignAttri("", false, "AV47postulados", AV47postulados);
			}
			imgImgmarcadesmarca_Bitmap = (string)(context.GetImagePath( "4b6cb790-d5d3-48f0-bbbe-175bcc0ff218", "", context.GetTheme( )));
			AssignProp("", false, imgImgmarcadesmarca_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgImgmarcadesmarca_Bitmap)), true);
			AssignProp("", false, imgImgmarcadesmarca_Internalname, "SrcSet", context.GetImageSrcSet( imgImgmarcadesmarca_Bitmap), true);
			// Resets the select-all flag and sets AV51cargar. That flag is passed into every grid
			// refresh call made by the paging methods.
			AV44marcarTodos = false;
			AssignAttri("", false, "AV44marcarTodos", AV44marcarTodos);
			AV51cargar = true;
			AssignAttri("", false, "AV51cargar", AV51cargar);
		}
	}
}

/*
 * Serves the list of evaluated employees of one evaluation, with each one's evaluator and score.
 * webExecute runs INITWEB, PA8O2, WS8O2 and WE8O2 in turn, and stops early on an Ajax call or a
 * web error. When the component is not nested, the mode, EvId and method come from the URL. The
 * session key GXKey is taken once from the GX_SESSION_ID cookie. A posted event name holds either
 * a plain event or a row event followed by a four-digit row index; for a row event, that row's
 * hidden keys are read back before the routine runs. The grid's Load filters each record and pages
 * the rows through GRIDEVRESULT_nCurrentRecord. The row events either keep the keys for a deletion
 * that waits on a confirmation, or open resulevalobj with the row's values encrypted under GXKey.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	/// <summary>
	/// The pieces of the evaluation's results by objectives (a web component) that its other files call and that no
	/// part holds: the request (webExecute, INITWEB), the start (PA8O2), the event dispatch (EVT8O2) and the end of the
	/// drawing (WE8O2), the grid refresh, the body's tables (the message list with the filters, the grid with its
	/// totals after it, the hidden values), the grid's Load event (E238O2) and rows (sendrow_902), the positions of the
	/// filter (S113), and the events 'BORRAFILTROS', 'ELIMINAR', 'CARGAOBJETIVOS' and 'VER'. The component is drawn as
	/// plain HTML: each control posts under its prefixed name and a row's image posts its event with the row's index
	/// (prefix + "E'VER'." + row). The Load is written as 054's evresultwc loads its rows (state of the score, places of
	/// work of the session's profile); the row's images open resulevalobj.aspx (the objectives' results of the form),
	/// to change ('CARGAOBJETIVOS', "UPD") or to see ('VER', "DSP"), with the parameters that resulevalobj takes.
	/// </summary>
	public partial class evresultobjwc
	{
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			// In Ajax call mode only INITWEB runs. isAjaxCallMode is checked again before each
			// later step, and WE8O2 also requires that no web error was set.
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				PA8O2( ) ;
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					WS8O2( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						WE8O2( ) ;
					}
				}
			}
			cleanup();
		}

		protected void INITWEB( )
		{
			initialize_properties( ) ;
			// URL parameters are read only when the component runs on its own page (empty sPrefix)
			// and nGotPars is still 0.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( nGotPars == 0 )
				{
					entryPointCalled = false;
					// The first parameter is the mode. Unless it is "viewer", EvId and the method
					// follow it. For example, parameters UPD, 12 and 2 give AV46modo "UPD",
					// AV36EvId 12 and AV14EvMetodo 2. AssignAttri passes each value on as text,
					// with EvId up to 8 digits and the method up to 2.
					gxfirstwebparm = GetNextPar( );
					gxfirstwebparm_bkp = gxfirstwebparm;
					toggleJsOutput = isJsOutputEnabled( );
					if ( ! entryPointCalled )
					{
						AV46modo = gxfirstwebparm;
						AssignAttri(sPrefix, false, "AV46modo", AV46modo);
						if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
						{
							AV36EvId = (int)(NumberUtil.Val( GetNextPar( ), "."));
							AssignAttri(sPrefix, false, "AV36EvId", StringUtil.LTrimStr( (decimal)(AV36EvId), 8, 0));
							AV14EvMetodo = (short)(NumberUtil.Val( GetNextPar( ), "."));
							AssignAttri(sPrefix, false, "AV14EvMetodo", StringUtil.LTrimStr( (decimal)(AV14EvMetodo), 2, 0));
						}
					}
				}
			}
		}

		protected void PA8O2( )
		{
			// nDonePA makes this block run only once per instance.
			if ( nDonePA == 0 )
			{
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					initialize_properties( ) ;
				}
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					// Only the top-level component (empty prefix) creates the GX_SESSION_ID
					// cookie, and only when the cookie is missing or blank. Its value is the
					// encryption key encrypted under the server key.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
					}
				}
				// GXKey is the cookie decrypted with the server key, and it is the key the row
				// links are encrypted with. E248O2 and S124 read it again before building their
				// links.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				init_web_controls( ) ;
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Runs the event that the post names: a row's image (its row index after the event's name) reads that row's
		/// keys first, then runs its routine.
		/// </summary>
		protected void EVT8O2( )
		{
			// _EventName is read here for the prefix test. Only with an empty prefix is it also
			// copied into sEvt; otherwise sEvt keeps the value it already had.
			sXEvt = cgiGet( "_EventName");
			// Events are handled only on a POST, only for this component (no prefix, or the event
			// name contains the prefix), and not on the request that just created the component.
			if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// Nothing runs while a redirect is pending, after the user returned, or when wbErr
				// is set.
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					if ( StringUtil.Len( sPrefix) == 0 )
					{
						sEvt = cgiGet( "_EventName");
					}
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The first character is the event kind and is cut off; only kind "E" is
						// dispatched. For example, "E'VER'.0003" leaves "'VER'.0003".
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							// A name that ends in a dot is a plain event. The dot is dropped and
							// the rest is compared, so "'BORRAFILTROS'." becomes "'BORRAFILTROS'".
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								context.wbHandled = 1;
								dynload_actions( ) ;
								if ( StringUtil.StrCmp(sEvt, "VMUESTRATOTALES.CLICK") == 0 )
								{
									/* Execute user event: Muestratotales.Click */
									E118O2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'BORRAFILTROS'") == 0 )
								{
									/* Execute user event: 'BorraFiltros' */
									E128O2 ();
								}
							}
							else
							{
								/* The row index follows the event: E'VER'.0001 */
								sEvtType = StringUtil.Right( sEvt, 4);
								// The last four characters are the row index. For example,
								// "'VER'.0003" splits into "0003" and "'VER'.". Only the three row
								// events go on; any other name is ignored.
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
								if ( ( StringUtil.StrCmp(sEvt, "'ELIMINAR'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "'CARGAOBJETIVOS'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "'VER'.") == 0 ) )
								{
									// The index is rebuilt with four digits, so 3 becomes "0003".
									// SubsflControlProps_902 then points the row controls' names
									// at that row before their posted values are read.
									nGXsfl_90_idx = (int)(NumberUtil.Val( sEvtType, "."));
									sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
									SubsflControlProps_902( ) ;
									// The row's evaluated, evaluator, position, area and
									// department keys and its score are read back from the row's
									// posted cells. The area and department names are built by
									// hand: prefix, name, underscore and the four-digit index.
									A1275EvOFunApeN = cgiGet( edtEvOFunApeN_Internalname);
									A1273EvOFunId = (int)(context.localUtil.CToN( cgiGet( edtEvOFunId_Internalname), ",", "."));
									A1276EvRFunApeN = cgiGet( edtEvRFunApeN_Internalname);
									A1274EvRFunId = (int)(context.localUtil.CToN( cgiGet( edtEvRFunId_Internalname), ",", "."));
									A1277EvOCarId = (short)(context.localUtil.CToN( cgiGet( edtEvOCarId_Internalname), ",", "."));
									A1490EVODcArId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"EVODCARID_"+sGXsfl_90_idx), ",", "."));
									A1497EVODcDepId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"EVODCDEPID_"+sGXsfl_90_idx), ",", "."));
									AV73Puntaje = cgiGet( edtavPuntaje_Internalname);
									// EvId is not posted per row, so the evaluation in AV36EvId
									// stands in for it.
									A1265EvId = AV36EvId;
									// The trailing dot is dropped only now, after the row's values
									// are in place, so the routine that runs sees the chosen row.
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									context.wbHandled = 1;
									dynload_actions( ) ;
									if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
									{
										/* Execute user event: 'Eliminar' */
										E248O2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'CARGAOBJETIVOS'") == 0 )
									{
										/* Execute user event: 'CargaObjetivos' */
										E258O2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'VER'") == 0 )
									{
										/* Execute user event: 'Ver' */
										E268O2 ();
									}
								}
							}
						}
						// The post is marked handled whenever an event name was present, even if
						// no routine matched it.
						context.wbHandled = 1;
					}
				}
			}
		}

		protected void WE8O2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				// The grid is refreshed before the form is closed. The closing is skipped if the
				// refresh started a redirect.
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm8O2( ) ;
				}
			}
		}

		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		protected void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<div") ;
			// The body's class is the form's class, or "Form" when that is blank, followed by -fx.
			// For example, a blank class gives "gxwebcomponent-body Form-fx".
			GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
		}

		protected void send_integrity_footer_hashes( )
		{
			// This only reloads GXKey from the session cookie.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		protected void gxgrGridevresult_refresh( int subGridevresult_Rows ,
		                                         short AV38EvOCarIdFiltro ,
		                                         short AV47Orden ,
		                                         string AV80ObsEvaluado ,
		                                         int AV40EvOFunIdFiltro ,
		                                         int AV43EvRFunIdFiltro ,
		                                         int AV36EvId ,
		                                         SdtsdtGlobal AV22SdtGlobal ,
		                                         string AV49respuesta ,
		                                         int AV17EvOFunIdElim ,
		                                         short AV16EvOCarIdElim ,
		                                         int AV18EvRFunIdElim ,
		                                         int AV37EvIdCopiar ,
		                                         short AV33Estado ,
		                                         string AV98postulados ,
		                                         string AV88ArchUpload ,
		                                         short AV108NotificacionesEvaluaciones ,
		                                         short AV14EvMetodo ,
		                                         bool AV66va ,
		                                         int A81FunId ,
		                                         DateTime A151FunFecBaja ,
		                                         short A129TraId ,
		                                         short AV21PrfCorrelativo ,
		                                         string AV65GHSinLugarTra ,
		                                         bool AV69hayCargos ,
		                                         string AV46modo ,
		                                         short AV125MuestraTotales ,
		                                         short A1490EVODcArId ,
		                                         short A1497EVODcDepId ,
		                                         string sPrefix )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			// The record counter goes back to 0 before RF8O2 reloads the rows. sendrow_902
			// therefore counts from the first record again when it skips rows that come before the
			// page.
			GRIDEVRESULT_nCurrentRecord = 0;
			RF8O2( ) ;
			send_integrity_footer_hashes( ) ;
			/* End function gxgrGridevresult_refresh */
		}

		/// <summary>The component's table: the message list, the filters, then the grid (wb_table4_79_8O2).</summary>
		protected void wb_table1_2_8O2( bool wbgen )
		{
			// With wbgen false no HTML is written here, but both inner table methods are still
			// called with false.
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", this_Class, sPrefix, "false");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				wb_table3_5_8O2( true) ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				// The row and cell opened here stay open across the grid and are closed by
				// wb_table4_79_8O2e.
				wb_table4_79_8O2( true) ;
			}
			else
			{
				wb_table3_5_8O2( false) ;
				wb_table4_79_8O2( false) ;
			}
		}

		/// <summary>The filters: state, position, order, observations, evaluated, evaluator, the totals' check box and the eraser.</summary>
		protected void wb_table6_9_8O2( bool wbgen )
		{
			if ( ! wbgen )
			{
				return  ;
			}
			sStyleString = "";
			GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
			context.WriteHtmlText( "<tbody><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Estado", "", "", lblTextblock3_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_EvResultObjWC.htm");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_combobox_ctrl1( context, cmbavEstado, cmbavEstado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV33Estado), 1, 0)), 1, cmbavEstado_Jsonclick, 0, "", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_EvResultObjWC.htm");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Cargo", "", "", lblTextblock7_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_EvResultObjWC.htm");
			context.WriteHtmlText( "</td><td>") ;
			// The position filter's items are the positions that S113 adds while rows load.
			GxWebStd.gx_combobox_ctrl1( context, cmbavEvocaridfiltro, cmbavEvocaridfiltro_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV38EvOCarIdFiltro), 4, 0)), 1, cmbavEvocaridfiltro_Jsonclick, 0, "", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_EvResultObjWC.htm");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Ordenado por", "", "", lblTextblock2_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_EvResultObjWC.htm");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_combobox_ctrl1( context, cmbavOrden, cmbavOrden_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV47Orden), 1, 0)), 1, cmbavOrden_Jsonclick, 0, "", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_EvResultObjWC.htm");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockpostulados2_Internalname, "Observaciones del evaluado", "", "", lblTextblockpostulados2_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_EvResultObjWC.htm");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_combobox_ctrl1( context, cmbavObsevaluado, cmbavObsevaluado_Internalname, StringUtil.RTrim( AV80ObsEvaluado), 1, cmbavObsevaluado_Jsonclick, 0, "", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_EvResultObjWC.htm");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Evaluado", "", "", lblTextblock8_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_EvResultObjWC.htm");
			context.WriteHtmlText( "</td><td>") ;
			SendFilterEdit( edtavEvofunidfiltro_Internalname, AV40EvOFunIdFiltro, 1, 1, edtavEvofunidfiltro_Jsonclick) ;
			context.WriteHtmlText( "</td><td colspan=\"2\">") ;
			GxWebStd.gx_single_line_edit( context, edtavEvofunapenomfiltro_Internalname, StringUtil.RTrim( AV39EvOFunApeNomFiltro), StringUtil.RTrim( context.localUtil.Format( AV39EvOFunApeNomFiltro, "")), "", "", "", "", "", "", edtavEvofunapenomfiltro_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvofunapenomfiltro_Enabled, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_EvResultObjWC.htm");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Evaluador", "", "", lblTextblock9_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_EvResultObjWC.htm");
			context.WriteHtmlText( "</td><td>") ;
			SendFilterEdit( edtavEvrfunidfiltro_Internalname, AV43EvRFunIdFiltro, 1, 1, edtavEvrfunidfiltro_Jsonclick) ;
			context.WriteHtmlText( "</td><td colspan=\"2\">") ;
			GxWebStd.gx_single_line_edit( context, edtavEvrfunapenomfiltro_Internalname, StringUtil.RTrim( AV42EvRFunApeNomFiltro), StringUtil.RTrim( context.localUtil.Format( AV42EvRFunApeNomFiltro, "")), "", "", "", "", "", "", edtavEvrfunapenomfiltro_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvrfunapenomfiltro_Enabled, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_EvResultObjWC.htm");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			// The third row starts with an unlabelled id edit whose visibility comes from
			// edtavEvcfunidfiltro_Visible.
			SendFilterEdit( edtavEvcfunidfiltro_Internalname, AV90EvcFunIdFiltro, edtavEvcfunidfiltro_Visible, 1, edtavEvcfunidfiltro_Jsonclick) ;
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Mostrar totales", "", "", lblTextblock11_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_EvResultObjWC.htm");
			context.WriteHtmlText( "</td><td>") ;
			// The totals box is checked when AV125MuestraTotales formats as "1".
			GxWebStd.gx_checkbox_ctrl( context, chkavMuestratotales_Internalname, StringUtil.Str( (decimal)(AV125MuestraTotales), 1, 0), "", "", 1, 1, "1", "", "", "Attribute", "", "", "");
			context.WriteHtmlText( "</td><td>") ;
			sImgUrl = context.GetImagePath( "gomaborrar", "", context.GetTheme( ));
			// The eraser posts the prefix plus E'BORRAFILTROS'. (quotes escaped for the script).
			// EVT8O2 dispatches this as a plain event to E128O2.
			GxWebStd.gx_bitmap( context, imgImggomaborrar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Borrar filtros", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImggomaborrar_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'BORRAFILTROS\\'."+"'", "", "Image", "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_EvResultObjWC.htm");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			// These closing tags end the fieldset, cell, row and outer table that enclose the
			// filter table.
			context.WriteHtmlText( "</fieldset>") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "</tbody>") ;
			context.WriteHtmlText( "</table>") ;
		}

		protected void SendFilterEdit( string name ,
		                               int value ,
		                               int visible ,
		                               int enabled ,
		                               string jsonclick )
		{
			// Writes an integer as a right-aligned edit 9 characters wide, with no thousands
			// separator and the picture ZZZZZZZZ9. For example, 12345 shows as "12345"; both the
			// text and the picture allow at most nine digits.
			GxWebStd.gx_single_line_edit( context, name, StringUtil.LTrim( StringUtil.NToC( (decimal)(value), 9, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(value), "ZZZZZZZZ9")), "", "", "", "", "", "", jsonclick, 0, "Attribute", "", "", "", "", visible, enabled, 0, "text", "1", 9, "chr", 1, "row", 9, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_EvResultObjWC.htm");
		}

		/// <summary>After the grid: the totals (shown when asked for), the end of the component's table, the hidden values.</summary>
		protected void wb_table4_79_8O2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				// When tblTabletotales_Visible is 0, the totals table is written with display:none
				// rather than left out.
				sStyleString = ((tblTabletotales_Visible==0) ? "display:none;" : "");
				GxWebStd.gx_table_start( context, tblTabletotales_Internalname, tblTabletotales_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody><tr><td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Sin evaluar", "", "", lblTextblock1_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_EvResultObjWC.htm");
				context.WriteHtmlText( "</td><td>") ;
				SendTotalEdit( edtavSinevaluar_Internalname, AV50sinEvaluar, edtavSinevaluar_Enabled, edtavSinevaluar_Jsonclick) ;
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Evaluación incompleta", "", "", lblTextblock4_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_EvResultObjWC.htm");
				context.WriteHtmlText( "</td><td>") ;
				SendTotalEdit( edtavAmedioevaluar_Internalname, AV25aMedioEvaluar, edtavAmedioevaluar_Enabled, edtavAmedioevaluar_Jsonclick) ;
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Evaluados", "", "", lblTextblock5_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_EvResultObjWC.htm");
				context.WriteHtmlText( "</td><td>") ;
				SendTotalEdit( edtavEvaluados_Internalname, AV34evaluados, edtavEvaluados_Enabled, edtavEvaluados_Jsonclick) ;
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Total", "", "", lblTextblock6_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_EvResultObjWC.htm");
				context.WriteHtmlText( "</td><td>") ;
				SendTotalEdit( edtavTotal_Internalname, AV52total, edtavTotal_Enabled, edtavTotal_Jsonclick) ;
				context.WriteHtmlText( "</td></tr></tbody></table>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
			}
			// The component's outer table is closed through wb_table1_2_8O2e whether or not this
			// method writes HTML.
			wb_table1_2_8O2e( wbgen) ;
		}

		protected void SendTotalEdit( string name ,
		                              int value ,
		                              int enabled ,
		                              string jsonclick )
		{
			// Writes a total as a right-aligned edit 6 characters wide with the picture ZZZZZ9.
			// For example, 42 shows as "42"; at most six digits fit.
			GxWebStd.gx_single_line_edit( context, name, StringUtil.LTrim( StringUtil.NToC( (decimal)(value), 6, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(value), "ZZZZZ9")), "", "", "", "", "", "", jsonclick, 0, "Attribute", "", "", "", "", 1, enabled, 0, "text", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_EvResultObjWC.htm");
		}

		/// <summary>The hidden values that the events read back: the form to delete with the confirm's answer, the evaluation to copy from.</summary>
		protected void wb_table2_133_8O2( bool wbgen )
		{
			if ( wbgen )
			{
				// tblOcultas_Visible only hides the table. Its edits are still written into the
				// form, which is how the events read back the confirm's answer, the keys to delete
				// and the evaluation to copy.
				sStyleString = ((tblOcultas_Visible==0) ? "display:none;" : "");
				GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody><tr><td>") ;
				SendFilterEdit( edtavEvofunidelim_Internalname, AV17EvOFunIdElim, 1, 1, edtavEvofunidelim_Jsonclick) ;
				SendFilterEdit( edtavEvocaridelim_Internalname, AV16EvOCarIdElim, 1, 1, edtavEvocaridelim_Jsonclick) ;
				SendFilterEdit( edtavEvrfunidelim_Internalname, AV18EvRFunIdElim, 1, 1, edtavEvrfunidelim_Jsonclick) ;
				// The confirm's answer has an edit one character wide. The date below uses
				// 99/99/99 in 8 characters.
				GxWebStd.gx_single_line_edit( context, edtavRespuesta_Internalname, StringUtil.RTrim( AV49respuesta), StringUtil.RTrim( AV49respuesta), "", "", "", "", "", "", edtavRespuesta_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_EvResultObjWC.htm");
				GxWebStd.gx_single_line_edit( context, edtavEvfecini_Internalname, context.localUtil.Format(AV8EvFecIni, "99/99/99"), context.localUtil.Format( AV8EvFecIni, "99/99/99"), "", "", "", "", "", "", edtavEvfecini_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_EvResultObjWC.htm");
				SendFilterEdit( edtavFormulario_Internalname, AV45formulario, 1, 1, edtavFormulario_Jsonclick) ;
				SendFilterEdit( edtavEvidcopiar_Internalname, AV37EvIdCopiar, 1, 1, edtavEvidcopiar_Jsonclick) ;
				SendFilterEdit( edtavRequeridovisible_Internalname, AV48RequeridoVisible, 1, 1, edtavRequeridovisible_Jsonclick) ;
				context.WriteHtmlText( "</td></tr></tbody></table>") ;
			}
			wb_table2_133_8O2e( wbgen) ;
		}

		protected void S113( )
		{
			/* 'CARGOS' Routine */
			returnInSub = false;
			// Each position of the evaluation goes into the position filter once.
			AV70i = 1;
			// AV53VEvOCarId is filled from the front with up to 500 positions, and 0 marks the
			// first free slot. AV70i is 1-based, while the array is 0-based. The loop stops at the
			// first free slot, at the position being added, or past 500.
			while ( ( AV70i <= 500 ) && ( AV53VEvOCarId[AV70i-1] != 0 ) && ( AV53VEvOCarId[AV70i-1] != AV64EvOCarIdAux ) )
			{
				AV70i = (short)(AV70i+1);
			}
			// Only a free slot takes the position, which is then added to the filter with its
			// description. For example, with 4 and 7 stored, adding 7 stops on the second slot and
			// is skipped, while adding 9 stops on the empty third slot and is added. Past 500,
			// nothing is added.
			if ( ( AV70i <= 500 ) && ( AV53VEvOCarId[AV70i-1] == 0 ) )
			{
				AV53VEvOCarId[AV70i-1] = AV64EvOCarIdAux;
				cmbavEvocaridfiltro.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV64EvOCarIdAux), 4, 0)), AV68EvOCarDesc1Aux, 0);
			}
		}

		/// <summary>
		/// Gridevresult_Load: a row is shown when its score is of the state chosen (0 all, 1 not evaluated: -2 or less,
		/// 2 incomplete: -1, 3 evaluated: 0 or more) and the session's profile may see its evaluated employee's place
		/// of work (or one without a place, with permission 110 "S"); then its score, the evaluator's position, its
		/// published mark and its images.
		/// </summary>
		protected void E238O2( )
		{
			/* Gridevresult_Load Routine */
			returnInSub = false;
			GXt_char19 = AV41EvrCarDesc;
			/* Using cursor H008O4 for the evaluator's position is the evaluation's; the evaluator's position is read from CargosFu */
			AV41EvrCarDesc = "";
			// && binds tighter than ||, so each state is tested against its own range of
			// A1295EvCalifAEv. For example, state 2 with score -1 keeps the row, and state 3 with
			// score -1 does not.
			if ( (0==AV33Estado) || ( AV33Estado == 1 ) && ( A1295EvCalifAEv <= Convert.ToDecimal(-2) ) || ( AV33Estado == 2 ) && ( A1295EvCalifAEv == Convert.ToDecimal(-1) ) || ( AV33Estado == 3 ) && ( A1295EvCalifAEv >= Convert.ToDecimal(0) ) )
			{
				AV66va = true;
			}
			else
			{
				AV66va = false;
			}
			if ( AV66va )
			{
				// When A1383EvOFunActE is "E", the row skips the place-of-work check. Any other
				// value hides the row until one of the employee's records, from cursor H008O5
				// keyed by A1273EvOFunId, passes.
				if ( StringUtil.StrCmp(A1383EvOFunActE, "E") != 0 )
				{
					AV66va = false;
					AV69hayCargos = false;
					/* Using cursor H008O5 */
					pr_default.execute(3, new Object[] {A1273EvOFunId});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A81FunId = H008O5_A81FunId[0];
						A151FunFecBaja = H008O5_A151FunFecBaja[0];
						n151FunFecBaja = H008O5_n151FunFecBaja[0];
						A129TraId = H008O5_A129TraId[0];
						n129TraId = H008O5_n129TraId[0];
						AV69hayCargos = true;
						// perlugtrabajo answers for the record's place of work and
						// AV21PrfCorrelativo, and "S" grants access.
						new perlugtrabajo(context ).execute(  A129TraId,  AV21PrfCorrelativo, out  AV54LugarTraPermiso) ;
						// A record also passes when it has no place of work (TraId 0 or null) and
						// AV65GHSinLugarTra is "S". The first record that passes ends the loop,
						// and the cursor is closed in both cases.
						if ( StringUtil.StrCmp(AV54LugarTraPermiso, "S") == 0 || ( ( A129TraId == 0 ) || H008O5_n129TraId[0] ) && ( StringUtil.StrCmp(AV65GHSinLugarTra, "S") == 0 ) )
						{
							AV66va = true;
							if (true) break;
						}
						pr_default.readNext(3);
					}
					pr_default.close(3);
				}
				// If the cursor returned no record at all, an AV65GHSinLugarTra of "S" still shows
				// the row.
				if ( ! ( AV69hayCargos ) && ( StringUtil.StrCmp(AV65GHSinLugarTra, "S") == 0 ) )
				{
					AV66va = true;
				}
			}
			if ( AV66va )
			{
				// The score text is blank for -2 or less and "Incompleta" for -1. Any other score
				// uses the picture ZZZ9.99, so 7.5 shows as 7.50. S124 later passes this text on
				// to resulevalobj.
				if ( A1295EvCalifAEv <= Convert.ToDecimal(-2) )
				{
					AV73Puntaje = "";
				}
				else if ( A1295EvCalifAEv == Convert.ToDecimal(-1) )
				{
					AV73Puntaje = "Incompleta";
				}
				else
				{
					AV73Puntaje = context.localUtil.Format( A1295EvCalifAEv, "ZZZ9.99");
				}
				// Which image the published mark shows depends on A1459EvFunPubli. The _GXI
				// variable keeps the URL form of the chosen path.
				if ( A1459EvFunPubli )
				{
					AV99Publicado = context.GetImagePath( "01eee5ca-297e-4193-89e9-f1f61e1abdb5", "", context.GetTheme( ));
					AV139Publicado_GXI = GXDbFile.PathToUrl( AV99Publicado);
				}
				else
				{
					AV99Publicado = context.GetImagePath( "4b6cb790-d5d3-48f0-bbbe-175bcc0ff218", "", context.GetTheme( ));
					AV139Publicado_GXI = GXDbFile.PathToUrl( AV99Publicado);
				}
				// The publish button uses the same image on every row.
				AV97btnPublicar = context.GetImagePath( "d3d5b27d-a597-464b-abd2-92806c0ea8c9", "", context.GetTheme( ));
				AV137Btnpublicar_GXI = GXDbFile.PathToUrl( AV97btnPublicar);
				// Only rows that pass reach sendrow_902, so row counting and paging cover shown
				// records only.
				sendrow_902( ) ;
			}
		}

		/// <summary>
		/// One row of the grid: the evaluated, the position, the evaluator (and co-evaluator, hidden), the score, the
		/// published mark and the row's images; the row's keys in hidden cells.
		/// </summary>
		protected void sendrow_902( )
		{
			SubsflControlProps_902( ) ;
			WB8O0( ) ;
			// Rows before the page's first record are counted but not written. For example, with
			// GRIDEVRESULT_nFirstRecordOnPage at 20, the first 20 shown records only advance the
			// counter. When subGridevresult_Islastpage is not 0, nothing is skipped here.
			if ( ( subGridevresult_Islastpage == 0 ) && ( GRIDEVRESULT_nCurrentRecord < GRIDEVRESULT_nFirstRecordOnPage ) )
			{
				GRIDEVRESULT_nCurrentRecord = (long)(GRIDEVRESULT_nCurrentRecord+1);
				return  ;
			}
			GRIDEVRESULT_nCurrentRecord = (long)(GRIDEVRESULT_nCurrentRecord+1);
			GridevresultRow = GXWebRow.GetNew(context,GridevresultContainer);
			// Every row gets the Odd class. gxrow carries the four-digit index, the same one the
			// row's images post back.
			context.WriteHtmlText( "<tr class=\""+subGridevresult_Class+"Odd"+"\" gxrow=\""+sGXsfl_90_idx+"\">") ;
			ROClassString = "Attribute";
			SendRowEdit( edtEvOFunApeN_Internalname, StringUtil.RTrim( A1275EvOFunApeN), 1, "left", 60) ;
			SendRowEdit( edtEvOFunId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1273EvOFunId), 9, 0, ".", "")), 1, "right", 9) ;
			SendRowEdit( edtEvOCarDesc_Internalname, StringUtil.RTrim( A1278EvOCarDesc), 1, "left", 40) ;
			SendRowEdit( edtEvRFunApeN_Internalname, StringUtil.RTrim( A1276EvRFunApeN), 1, "left", 60) ;
			SendRowEdit( edtEvRFunId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1274EvRFunId), 9, 0, ".", "")), 1, "right", 9) ;
			// The co-evaluator's name and id cells are written hidden (visible 0).
			SendRowEdit( edtEVCFunApeN_Internalname, StringUtil.RTrim( A1457EVCFunApeN), 0, "left", 60) ;
			SendRowEdit( edtEVCFunId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1452EVCFunId), 9, 0, ".", "")), 0, "right", 9) ;
			SendRowEdit( edtavEvrcardesc_Internalname, StringUtil.RTrim( AV41EvrCarDesc), 1, "left", 40) ;
			SendRowEdit( edtavPuntaje_Internalname, StringUtil.RTrim( AV73Puntaje), 1, "right", 20) ;
			// The published mark has no event. Each of the other images posts its event with this
			// row's index; of these, EVT8O2 dispatches CARGAOBJETIVOS, VER and ELIMINAR.
			SendRowImage( edtavPublicado_Internalname, AV99Publicado, "Publicada", "", 1) ;
			SendRowImage( edtavBtncargaobjetivos_Internalname, AV27btnCargaObjetivos, "Cargar objetivos", "CARGAOBJETIVOS", 1) ;
			SendRowImage( edtavBtnpublicar_Internalname, AV97btnPublicar, "Publicar", "PUBLICAREVALUACION", 1) ;
			SendRowImage( edtavBtnver_Internalname, AV30btnVer, "Ver", "VER", 1) ;
			SendRowImage( edtavBtnimprimir_Internalname, AV29btnImprimir, "Imprimir", "IMPRIMIR", 1) ;
			SendRowImage( edtavBtneliminar_Internalname, AV28btnEliminar, "Eliminar", "ELIMINAR", edtavBtneliminar_Visible) ;
			// The row's keys go into hidden cells so EVT8O2 can read them back for the row's
			// event. The area and department cells are named with the row index.
			SendRowEdit( edtEvOCarId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1277EvOCarId), 4, 0, ".", "")), 0, "right", 4) ;
			SendRowEdit( sPrefix+"EVODCARID_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1490EVODcArId), 4, 0, ".", "")), 0, "right", 4) ;
			SendRowEdit( sPrefix+"EVODCDEPID_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1497EVODcDepId), 4, 0, ".", "")), 0, "right", 4) ;
			send_integrity_lvl_hashes8O2( ) ;
			GridevresultContainer.AddRow(GridevresultRow);
			// The index moves on only after the row is added, so the next row's controls get new
			// names.
			nGXsfl_90_idx = (int)(nGXsfl_90_idx+1);
			sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
			SubsflControlProps_902( ) ;
			/* End function sendrow_902 */
		}

		protected void SendRowEdit( string name ,
		                            string value ,
		                            int visible ,
		                            string align ,
		                            int length )
		{
			// A hidden column is still written, with display:none, so its value stays in the row.
			context.WriteHtmlText( "<td valign=\"middle\" align=\""+align+"\" style=\""+((visible==0) ? "display:none;" : "")+"\">") ;
			GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)name,value,value,"","","","","","",(String)"",(short)0,"Attribute","",(String)ROClassString,"","",(short)visible,(short)0,(short)0,"text","",(short)length,"chr",(short)1,"row",(short)length,(short)0,(short)0,(short)90,(short)1,(short)-1,(short)-1,true,"",align,true,""});
		}

		protected void SendRowImage( string name ,
		                             string image ,
		                             string tooltip ,
		                             string evt ,
		                             int visible )
		{
			context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+((visible==0) ? "display:none;" : "")+"\">") ;
			sImgUrl = context.PathToRelativeUrl( image);
			// An empty evt writes no click action. Otherwise the click is the prefix, false and
			// the prefix plus E\'EVT\'. and the index. For example, with an empty prefix, row 0003
			// and VER, the posted name is E'VER'.0003, which EVT8O2 splits back apart.
			GridevresultRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)name,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(int)visible,(int)1,(String)"",(String)tooltip,(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)"",(String)(String.IsNullOrEmpty(evt) ? "" : "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'"+evt+"\\'."+sGXsfl_90_idx+"'"),(String)"",(String)"Image",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
		}

		protected void E128O2( )
		{
			/* 'BorraFiltros' Routine */
			returnInSub = false;
			// Clears the state, position, evaluated, evaluator and observations filters, sending
			// each one back through AssignAttri, and returns the grid to its first page. The name
			// filters and the totals box are left as they are.
			AV33Estado = 0;
			AssignAttri(sPrefix, false, "AV33Estado", StringUtil.Str( (decimal)(AV33Estado), 1, 0));
			AV38EvOCarIdFiltro = 0;
			AssignAttri(sPrefix, false, "AV38EvOCarIdFiltro", StringUtil.LTrimStr( (decimal)(AV38EvOCarIdFiltro), 4, 0));
			AV40EvOFunIdFiltro = 0;
			AssignAttri(sPrefix, false, "AV40EvOFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV40EvOFunIdFiltro), 9, 0));
			AV43EvRFunIdFiltro = 0;
			AssignAttri(sPrefix, false, "AV43EvRFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV43EvRFunIdFiltro), 9, 0));
			AV80ObsEvaluado = "";
			AssignAttri(sPrefix, false, "AV80ObsEvaluado", AV80ObsEvaluado);
			GRIDEVRESULT_nFirstRecordOnPage = 0;
		}

		protected void E248O2( )
		{
			/* 'Eliminar' Routine */
			returnInSub = false;
			// Only the row is kept here; the deletion waits for the confirm's answer in AV49respuesta, which the next
			// refresh acts on.
			AV17EvOFunIdElim = A1273EvOFunId;
			AssignAttri(sPrefix, false, "AV17EvOFunIdElim", StringUtil.LTrimStr( (decimal)(AV17EvOFunIdElim), 9, 0));
			AV16EvOCarIdElim = A1277EvOCarId;
			AssignAttri(sPrefix, false, "AV16EvOCarIdElim", StringUtil.LTrimStr( (decimal)(AV16EvOCarIdElim), 4, 0));
			AV18EvRFunIdElim = A1274EvRFunId;
			AssignAttri(sPrefix, false, "AV18EvRFunIdElim", StringUtil.LTrimStr( (decimal)(AV18EvRFunIdElim), 9, 0));
			// The question names the evaluated employee and the evaluator, each by trimmed name.
			Gx_msg = "¿Confirma que desea eliminar al evaluado " + StringUtil.Trim( A1275EvOFunApeN) + " evaluado por " + StringUtil.Trim( A1276EvRFunApeN) + "?";
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// confirm.aspx gets three parameters, with the message in the middle. The link's text
			// plus a checksum is encrypted with the GXKey that was just read from the cookie.
			GXEncryptionTmp = "confirm.aspx" + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(""));
			// The popup's answer returns into AV49respuesta, and the component is refreshed by
			// Ajax.
			context.PopUp(formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp +Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV49respuesta"});
			context.DoAjaxRefreshCmp(sPrefix);
		}

		protected void E258O2( )
		{
			/* 'CargaObjetivos' Routine */
			returnInSub = false;
			// S124 builds the row's parameters and reloads GXKey, so it must run before the link
			// is encrypted. The mode "UPD" goes first, ahead of the parameters.
			S124 ();
			GXEncryptionTmp = "resulevalobj.aspx" + UrlEncode(StringUtil.RTrim("UPD")) + AV72url;
			CallWebObject(formatLink("resulevalobj.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
			context.wjLocDisableFrm = 1;
		}

		protected void E268O2( )
		{
			/* 'Ver' Routine */
			returnInSub = false;
			// This matches the change routine except that the mode is "DSP".
			S124 ();
			GXEncryptionTmp = "resulevalobj.aspx" + UrlEncode(StringUtil.RTrim("DSP")) + AV72url;
			CallWebObject(formatLink("resulevalobj.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
			context.wjLocDisableFrm = 1;
		}

		/// <summary>The row's parameters of resulevalobj after its mode: evaluation, evaluated, position, evaluator, area, department, score.</summary>
		protected void S124( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// Each value is written at its width, URL-encoded and led by a comma: EvId 8 digits,
			// employee ids 9, and position, area and department 4. For example, EvId 12, evaluated
			// 345, position 6, evaluator 78, area 1, department 2 and score "Incompleta" give
			// ",12,345,6,78,1,2,Incompleta".
			AV72url = "," + UrlEncode(StringUtil.LTrimStr(AV36EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1273EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1277EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1274EvRFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1490EVODcArId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1497EVODcDepId,4,0)) + "," + UrlEncode(StringUtil.RTrim(AV73Puntaje));
		}

	}
}

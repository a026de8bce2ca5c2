/*
 * Draws and drives the grid of a position's competencies as a web component that can stand alone
 * or sit inside a page under a prefix (sPrefix). A POST goes through WS462: START462 resets the
 * draw flags, and EVT462 parses _EventName, reads back the clicked row's keys and runs that row's
 * routine. The body comes from WB460, which opens the form and the grid header once per request.
 * Each row goes through sendrow_122, which writes the buttons whose event strings EVT462 later
 * parses, and wb_table4_9_462e closes the grid and writes the totals and hidden values.
 * RenderHtmlCloseForm462 ends the output with the hidden fields and the hash built from GXKey,
 * which PA462 and START462 derive from the GX_SESSION_ID cookie.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	/// <summary>
	/// The pieces of the position's competencies component that its other files call and that no
	/// part holds: the start (PA462, START462), the event dispatch (EVT462), the body (WB460) with
	/// the grid rows (sendrow_122) and the totals, the 'LIMPIAR COLUMNAS' routine (S122) and the
	/// fields' first values (initialize). The component is drawn inside its page (desccargos) as
	/// plain HTML: every control is posted under its prefixed name and a row's button posts its
	/// event in _EventName (prefix + "E'EVENT'." + row), so a browser POST runs the event.
	/// </summary>
	public partial class cocargos
	{
		/// <summary>
		/// The name is fixed text and does not depend on the prefix, so every embedded instance
		/// reports the same program name.
		/// </summary>
		public override String GetPgmname( )
		{
			return "CoCargos" ;
		}

		public override String GetPgmdesc( )
		{
			return "Perfil del cargo" ;
		}

		/// <summary>
		/// Runs only once per request, because nDonePA is set at the end. Properties are set up
		/// only for the embedded case, and the session cookie is created only when the component is
		/// the page itself. In both cases GXKey is then decrypted from that cookie.
		/// </summary>
		protected void PA462( )
		{
			if ( nDonePA == 0 )
			{
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					initialize_properties( ) ;
				}
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					// An empty or missing cookie makes a new one that holds the encryption key
					// encrypted with the server key. The next line decrypts it back into GXKey.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
					}
				}
				// GXKey must be set before SendCloseFormHiddens, because the hsh hidden field is
				// encrypted with it.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				init_web_controls( ) ;
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Clears wbLoad so that WB460 writes the form opening again in this request. With a
		/// prefix, GXKey is re-read here because PA462 may already have run for the page.
		/// </summary>
		protected void START462( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( StringUtil.Len( sPrefix) != 0 )
			{
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			// Only a standalone component resets the context's redirect location, user-return flag
			// and handled flag. An embedded one leaves these to its page.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
			}
			wbErr = false;
			// STRUP460 runs at most once (nDoneStart): always when standalone, and when embedded
			// only while nDraw is 1. Otherwise the events below start it lazily.
			if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
			{
				if ( nDoneStart == 0 )
				{
					STRUP460( ) ;
				}
			}
		}

		/// <summary>
		/// Start must come before the events, because EVT462 tests wbErr and nDoneStart, and
		/// START462 resets both.
		/// </summary>
		protected void WS462( )
		{
			START462( ) ;
			EVT462( ) ;
		}

		/// <summary>
		/// Runs the event that the post names: a row's button (its row index after the event's
		/// name) reads that row's key fields first, then runs its routine.
		/// </summary>
		protected void EVT462( )
		{
			sXEvt = cgiGet( "_EventName");
			// Events run only on a POST that is not a fresh creation. When embedded, the posted
			// event name must also contain the prefix. For example, with prefix "W0010" the name
			// "W0010E'ELIMINAR'.0003" passes, but a sibling component's event does not.
			if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					// Only a standalone component reads sEvt from the post. With a prefix, sEvt
					// keeps whatever value it already holds when this runs.
					if ( StringUtil.Len( sPrefix) == 0 )
					{
						sEvt = cgiGet( "_EventName");
					}
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The first character is the event kind. For example, "E'ELIMINAR'.0003"
						// gives the type "E" and leaves "'ELIMINAR'.0003".
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							// A trailing "." marks an event with no row index. For example, "RFR."
							// becomes "RFR" after the next line.
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								/* EVENT OPTION PARM */
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								// The refresh event only makes sure the start has run and marks
								// the event handled. No row is read, and no user routine runs.
								if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
								{
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										STRUP460( ) ;
									}
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
							}
							else
							{
								/* The row index follows the event: E'ELIMINAR'.0001 */
								sEvtType = StringUtil.Right( sEvt, 4);
								// With "'ELIMINAR'.0003", the four-digit index "0003" goes into
								// sEvtType and sEvt becomes "'ELIMINAR'.". The names below are
								// compared with that trailing dot still in place.
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
								if ( ( StringUtil.StrCmp(sEvt, "'MODIFICAR'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "'ELIMINAR'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "'SUBE'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "'BAJA'.") == 0 ) )
								{
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										STRUP460( ) ;
									}
									// "0003" parses to 3 and is padded back to "0003".
									// SubsflControlProps_122 then runs with that index before the
									// row's controls are read by their internal names.
									nGXsfl_12_idx = (int)(NumberUtil.Val( sEvtType, "."));
									sGXsfl_12_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_12_idx), 4, 0), 4, "0");
									SubsflControlProps_122( ) ;
									// The clicked row's competency name, id, effective date and
									// order come back from the posted row controls. They are the
									// values that sendrow_122 wrote into that row's hidden and
									// read-only columns.
									A1254CoCNom = cgiGet( edtCoCNom_Internalname);
									A1253CoCId = (int)(context.localUtil.CToN( cgiGet( edtCoCId_Internalname), ",", "."));
									A1261CoCaFecVig = context.localUtil.CToD( cgiGet( edtCoCaFecVig_Internalname), 2);
									A1264CoCaOrden = (short)(context.localUtil.CToN( cgiGet( edtCoCaOrden_Internalname), ",", "."));
									// The grid row carries no area or department. Both come from
									// the component's own variables, so every row gets the same
									// pair.
									A1315DCArId = AV51DCArId;
									A1317DCDepId = AV52DCDepId;
									// Drops the dot left over from the index split, so that
									// "'ELIMINAR'." becomes "'ELIMINAR'" and matches one of the
									// four branches below.
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									// A redirect or user return set earlier in this request stops
									// the routine from running, even though the row fields have
									// already been read.
									if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											dynload_actions( ) ;
											if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
											{
												/* Execute user event: 'Modificar' */
												E14462 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
											{
												/* Execute user event: 'Eliminar' */
												E15462 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "'SUBE'") == 0 )
											{
												/* Execute user event: 'Sube' */
												E16462 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "'BAJA'") == 0 )
											{
												/* Execute user event: 'Baja' */
												E17462 ();
											}
										}
									}
								}
							}
						}
						// Any non-empty event is marked handled, including one that matched none
						// of the names above.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Refresh runs only if no redirect is pending. The form is closed only if the refresh
		/// itself did not start a redirect, so a redirected response gets no closing hiddens.
		/// </summary>
		protected void WE462( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm462( ) ;
				}
			}
		}

		/// <summary>
		/// The outer div's class adds "-fx" to the form class, or to "Form" when the class is
		/// blank. For example, an empty Form.Class gives "gxwebcomponent-body Form-fx".
		/// RenderHtmlCloseForm462 writes the matching closing div.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<div") ;
			GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
		}

		protected void send_integrity_hashes( )
		{
		}

		protected void send_integrity_footer_hashes( )
		{
			// The flag is signed in its one-digit "9" format. For example, a flag of 1 signs the
			// text "1", so the posted vFLAGGRADOREQUERIDO field must come back as that exact text.
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFLAGGRADOREQUERIDO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV42flagGradoRequerido), "9"), context));
			// GXKey is re-derived here because gxgrGridcomp_refresh calls this method without
			// going through PA462 or START462 first.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		/// <summary>
		/// The hidden values of the component, and the hash of the total weighting that STRUP460
		/// checks when the form comes back.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			// The signed flag token goes out before the plain flag value and the other hidden
			// fields.
			send_integrity_footer_hashes( ) ;
			// The row count is posted back under the prefixed name. gxnrGridcomp_newrow uses
			// nRC_GXsfl_12 as the last row index it sends.
			GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_12", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_12), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vFLAGGRADOREQUERIDO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42flagGradoRequerido), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"CARDESC1", StringUtil.RTrim( A116CarDesc1));
			// The wcpO values go out under their own prefixed names, with whole numbers as four
			// digits and the date in date format 0 with "/" separators.
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA95CarId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOA95CarId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV11CoCaFecVig", context.localUtil.DToC( wcpOAV11CoCaFecVig, 0, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV51DCArId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV51DCArId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV52DCDepId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV52DCDepId), 4, 0, ",", "")));
			// A new property set is built on every close, so that only the salt and the total
			// weighting go into the hash.
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", sPrefix+"hsh"+"CoCargos");
			// The hash covers the formatted text, not the number. For example, 100 formats as "
			// 100" under "ZZZZZ9", so changing the picture changes the hash that is expected back.
			forbiddenHiddens.Add("CoCaPonderaT", context.localUtil.Format( (decimal)(AV15CoCaPonderaT), "ZZZZZ9"));
			GxWebStd.gx_hidden_field( context, sPrefix+"hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
		}

		/// <summary>
		/// The order is hidden values, then the focus placeholder, then the component state, then
		/// the closing div. Everything has to be written before the div closes so that it stays
		/// inside this component's body.
		/// </summary>
		protected void RenderHtmlCloseForm462( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", "notset");
			SendWebComponentState();
			context.WriteHtmlText( "</div>") ;
		}

		protected void dyncall( String MethodName )
		{
			/* A client script asks for a dynamic combo's items; the plain HTML form sends no such call. */
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		protected void clear_multi_value_controls( )
		{
		}

		/// <summary>
		/// Sends the grid rows from the current index up to nRC_GXsfl_12 inclusive, and then
		/// returns the grid container as the JSON response instead of HTML.
		/// </summary>
		protected void gxnrGridcomp_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_122( ) ;
			while ( nGXsfl_12_idx <= nRC_GXsfl_12 )
			{
				sendrow_122( ) ;
				nGXsfl_12_idx = (int)(nGXsfl_12_idx+1);
				sGXsfl_12_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_12_idx), 4, 0), 4, "0");
				SubsflControlProps_122( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GridcompContainer)) ;
		}

		protected void gxgrGridcomp_refresh( DateTime AV11CoCaFecVig ,
		                                     short AV51DCArId ,
		                                     short AV52DCDepId ,
		                                     short A95CarId ,
		                                     string AV37respuesta ,
		                                     DateTime AV14CoCaFecVigP ,
		                                     int AV17CoCIdP ,
		                                     string AV18CoCNom ,
		                                     int AV15CoCaPonderaT ,
		                                     short AV42flagGradoRequerido ,
		                                     short A1408CoEId1 ,
		                                     string A1246CoENA ,
		                                     string A1411CoEGrado ,
		                                     bool AV38HayComp ,
		                                     short A1315DCArId ,
		                                     short A1317DCDepId ,
		                                     string sPrefix )
		{
			// The record counter is reset to zero before RF462, so the refresh reloads the grid
			// from its first record. The footer hash is then resent so its token matches the flag
			// as the refresh left it.
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			GRIDCOMP_nCurrentRecord = 0;
			RF462( ) ;
			send_integrity_footer_hashes( ) ;
			/* End function gxgrGridcomp_refresh */
		}

		/// <summary>
		/// The body: the message list, the grid (wb_table4_9_462 writes its header and, once the
		/// rows are sent, its end), then the totals and the hidden values.
		/// </summary>
		protected void WB460( )
		{
			// For an AJAX request, output is switched off, so the HTML below is built but not
			// sent.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			// Only the first call in a request writes the form opening, the message list and the
			// grid header cell. sendrow_122 calls this for every row, and those later calls only
			// reach wb_table4_9_462(false).
			if ( ! wbLoad )
			{
				RenderHtmlOpenForm( ) ;
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					// Only an embedded instance names its program in a hidden field. A standalone
					// page has no _CMPPGM.
					GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "cocargos.aspx");
				}
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				ClassString = "ErrorViewer";
				StyleString = "";
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				// The cell opened just above is left open here. wb_table4_9_462e closes it after
				// the rows are sent.
				wb_table4_9_462( true) ;
			}
			else
			{
				wb_table4_9_462( false) ;
			}
			// Set after both branches, so that every later call in the same request skips the
			// opening. START462 is what clears it again.
			wbLoad = true;
		}

		/// <summary>
		/// After the grid's rows: the total weighting, the scores table (maximum, minimum and
		/// required), and the hidden values that the events read back.
		/// </summary>
		protected void wb_table4_9_462e( bool wbgen )
		{
			if ( ! wbgen )
			{
				return  ;
			}
			// Closes the grid cell and row that WB460 left open before the grid.
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			/* Total weighting */
			context.WriteHtmlText( "<tr class='Table'>") ;
			context.WriteHtmlText( "<td class='Table'>") ;
			sStyleString = "";
			GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
			context.WriteHtmlText( "<tbody><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockcarid2_Internalname, "Ponderación total", "", "", lblTextblockcarid2_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_CoCargos.htm");
			context.WriteHtmlText( "</td><td>") ;
			// The total weighting is shown through "ZZZZZ9" with its enabled state taken from
			// edtavCocaponderat_Enabled. initialize sets that state to 0, so the total is
			// display-only.
			GxWebStd.gx_single_line_edit( context, edtavCocaponderat_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15CoCaPonderaT), 6, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV15CoCaPonderaT), "ZZZZZ9")), "", "", "", "", "", "", edtavCocaponderat_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCocaponderat_Enabled, 0, "text", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_CoCargos.htm");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			/* Scores of the position */
			context.WriteHtmlText( "<tr class='Table'>") ;
			context.WriteHtmlText( "<td class='Table'>") ;
			sStyleString = "";
			// A hidden scores table is still written out with display:none, so its fields keep
			// posting their values.
			if ( tblTblpuntaje_Visible == 0 )
			{
				sStyleString = sStyleString + "display:none;";
			}
			GxWebStd.gx_table_start( context, tblTblpuntaje_Internalname, tblTblpuntaje_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
			context.WriteHtmlText( "<tbody><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblock_Internalname, "Calificación máxima", "", "", lblTextblock_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_CoCargos.htm");
			context.WriteHtmlText( "</td><td>") ;
			// Maximum and minimum scores are written as seven characters with two decimals
			// ("ZZZ9.99"). For example, 12.5 is shown as "  12.50".
			GxWebStd.gx_single_line_edit( context, edtavCalifmax_Internalname, StringUtil.LTrim( StringUtil.NToC( AV39califMax, 7, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV39califMax, "ZZZ9.99")), "", "", "", "", "", "", edtavCalifmax_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCalifmax_Enabled, 0, "text", "", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_CoCargos.htm");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockcarid4_Internalname, "Calificación mínima", "", "", lblTextblockcarid4_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_CoCargos.htm");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtavCalifmin_Internalname, StringUtil.LTrim( StringUtil.NToC( AV40califMin, 7, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV40califMin, "ZZZ9.99")), "", "", "", "", "", "", edtavCalifmin_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCalifmin_Enabled, 0, "text", "", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_CoCargos.htm");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			// The required-score label, its marker and the two required-score edits each have
			// their own visibility. This lets the required score be hidden while maximum and
			// minimum stay visible.
			GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Calificación requerida", "", "", lblTextblock1_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"'", "", "TextBlock", 0, "", lblTextblock1_Visible, 1, 0, 0, "HLP_CoCargos.htm");
			GxWebStd.gx_label_ctrl( context, lblTxtrequerido_Internalname, "", "", "", lblTxtrequerido_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"'", "", "TextBlock", 0, "", lblTxtrequerido_Visible, 1, 0, 0, "HLP_CoCargos.htm");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtavCalifreq_Internalname, StringUtil.LTrim( StringUtil.NToC( AV41califReq, 7, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV41califReq, "ZZZ9.99")), "", "", "", "", "", "", edtavCalifreq_Jsonclick, 0, "Attribute", "", "", "", "", edtavCalifreq_Visible, edtavCalifreq_Enabled, 0, "text", "", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_CoCargos.htm");
			GxWebStd.gx_single_line_edit( context, edtavCalifreqreled_Internalname, StringUtil.RTrim( AV44califReqRelEd), StringUtil.RTrim( context.localUtil.Format( AV44califReqRelEd, "")), "", "", "", "", "", "", edtavCalifreqreled_Jsonclick, 0, "Attribute", "", "", "", "", edtavCalifreqreled_Visible, edtavCalifreqreled_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_CoCargos.htm");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			/* Hidden values */
			context.WriteHtmlText( "<tr class='Table'>") ;
			context.WriteHtmlText( "<td class='Table'>") ;
			sStyleString = "";
			// As with the scores table, a hidden table of hidden values still renders its
			// controls, so the values the events read back still post.
			if ( tblOcultas_Visible == 0 )
			{
				sStyleString = sStyleString + "display:none;";
			}
			GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
			context.WriteHtmlText( "<tbody><tr><td>") ;
			// These edits carry the component's working values from one post to the next. Each
			// width matches its variable's format, such as one character for the answer and eight
			// digits for the competency ids.
			GxWebStd.gx_single_line_edit( context, edtavRespuesta_Internalname, StringUtil.RTrim( AV37respuesta), StringUtil.RTrim( context.localUtil.Format( AV37respuesta, "")), "", "", "", "", "", "", edtavRespuesta_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_CoCargos.htm");
			GxWebStd.gx_single_line_edit( context, edtavCocidp_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17CoCIdP), 8, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV17CoCIdP), "ZZZZZZZ9")), "", "", "", "", "", "", edtavCocidp_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_CoCargos.htm");
			GxWebStd.gx_single_line_edit( context, edtavCocafecvigp_Internalname, context.localUtil.Format(AV14CoCaFecVigP, "99/99/99"), context.localUtil.Format( AV14CoCaFecVigP, "99/99/99"), "", "", "", "", "", "", edtavCocafecvigp_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_CoCargos.htm");
			GxWebStd.gx_single_line_edit( context, edtavCocid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16CoCId), 8, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV16CoCId), "ZZZZZZZ9")), "", "", "", "", "", "", edtavCocid_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_CoCargos.htm");
			GxWebStd.gx_single_line_edit( context, edtavMaxescala_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36MaxEscala), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV36MaxEscala), "ZZZ9")), "", "", "", "", "", "", edtavMaxescala_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_CoCargos.htm");
			GxWebStd.gx_single_line_edit( context, edtavCocafecvign_Internalname, context.localUtil.Format(AV13CoCaFecVigN, "99/99/99"), context.localUtil.Format( AV13CoCaFecVigN, "99/99/99"), "", "", "", "", "", "", edtavCocafecvign_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_CoCargos.htm");
			GxWebStd.gx_checkbox_ctrl( context, chkavHaycomp_Internalname, StringUtil.BoolToStr( AV38HayComp), "", "", 1, 1, "true", "", StyleString, ClassString, "", "", "");
			GxWebStd.gx_single_line_edit( context, edtavCocnom_Internalname, StringUtil.RTrim( AV18CoCNom), StringUtil.RTrim( context.localUtil.Format( AV18CoCNom, "")), "", "", "", "", "", "", edtavCocnom_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_CoCargos.htm");
			// The department id is written disabled, while the other hidden edits in this table
			// are enabled.
			GxWebStd.gx_single_line_edit( context, edtavDcdepid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV52DCDepId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV52DCDepId), "ZZZ9")), "", "", "", "", "", "", edtavDcdepid_Jsonclick, 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_CoCargos.htm");
			// The area combo shows the current area id as trimmed four-digit text.
			GxWebStd.gx_combobox_ctrl1( context, dynavDcarid, dynavDcarid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV51DCArId), 4, 0)), 1, dynavDcarid_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+"'", "int", "", 1, 0, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_CoCargos.htm");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			// Closes the tbody and the outer table that WB460 opened with tblTable5.
			context.WriteHtmlText( "</tbody>") ;
			context.WriteHtmlText( "</table>") ;
		}

		/// <summary>
		/// One row of the grid: the order buttons, the competency and its weighting, the grade
		/// columns, the change and delete buttons, and the row's keys in hidden columns.
		/// </summary>
		protected void sendrow_122( )
		{
			// The row's control names are set for the current index before anything is written.
			// WB460 then runs, but it writes the opening only for the first row of the request.
			SubsflControlProps_122( ) ;
			WB460( ) ;
			GridcompRow = GXWebRow.GetNew(context,GridcompContainer);
			// Under back colour style 2, every row gets the "Odd" class. For example, a grid class
			// "Grid" gives "GridOdd". Nothing here alternates it between rows.
			if ( subGridcomp_Backcolorstyle == 2 )
			{
				subGridcomp_Backstyle = 1;
				subGridcomp_Linesclass = subGridcomp_Class+"Odd";
			}
			context.WriteHtmlText( "<tr ") ;
			// The gxrow attribute carries the same four-digit index, for example "0003", that the
			// buttons put after their event name.
			context.WriteHtmlText( " class=\""+subGridcomp_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_12_idx+"\">") ;
			/* Order buttons */
			context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
			// An empty button image variable falls back to its _GXI URL. Otherwise the stored path
			// is turned into a relative URL.
			sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV10BtnUp)) ? AV57Btnup_GXI : context.PathToRelativeUrl( AV10BtnUp));
			// The click posts the prefix plus E'SUBE'. plus the row index, for example
			// "W0010E'SUBE'.0003", with the quotes escaped inside the script string. This is the
			// format that EVT462 splits.
			GridcompRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtnup_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(int)edtavBtnup_Visible,(int)edtavBtnup_Enabled,(String)"",(String)"Subir",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtnup_Jsonclick,(String)"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'SUBE\\'."+sGXsfl_12_idx+"'",(String)"",(String)"Image",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)1,(bool)AV10BtnUp_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
			context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
			sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnDown)) ? AV58Btndown_GXI : context.PathToRelativeUrl( AV7BtnDown));
			GridcompRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtndown_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(int)edtavBtndown_Visible,(int)edtavBtndown_Enabled,(String)"",(String)"Bajar",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtndown_Jsonclick,(String)"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'BAJA\\'."+sGXsfl_12_idx+"'",(String)"",(String)"Image",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)1,(bool)AV7BtnDown_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
			/* Competency and weighting */
			context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			ROClassString = "Attribute";
			// The competency name is written read-only in the "Attribute" class and 50 characters
			// wide.
			GridcompRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCoCNom_Internalname,StringUtil.RTrim( A1254CoCNom),"","","",(String)edtCoCNom_Link,(String)edtCoCNom_Linktarget,"","",(String)edtCoCNom_Jsonclick,(short)0,"Attribute","",(String)ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)50,"chr",(short)1,"row",(short)50,(short)0,(short)0,(short)12,(short)1,(short)-1,(short)-1,true,"","left",true,""});
			context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
			// The weighting is written as up to three digits under "ZZ9".
			GridcompRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCoCaPonder_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1262CoCaPonder), 3, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1262CoCaPonder), "ZZ9")),"","","","","","",(String)edtCoCaPonder_Jsonclick,(short)0,"Attribute","",(String)ROClassString,"","",(short)-1,(short)0,(short)0,"text","1",(short)3,"chr",(short)1,"row",(short)3,(short)0,(short)0,(short)12,(short)1,(short)-1,(short)0,true,"","right",false,""});
			/* The grades of the competency's scale */
			SendGradeCell( edtavCol1_Internalname, AV20col1, edtavCol1_Backcolor, edtavCol1_Visible, edtavCol1_Enabled, edtavCol1_Jsonclick) ;
			SendGradeCell( edtavCol2_Internalname, AV22col2, edtavCol2_Backcolor, edtavCol2_Visible, edtavCol2_Enabled, edtavCol2_Jsonclick) ;
			SendGradeCell( edtavCol3_Internalname, AV23col3, edtavCol3_Backcolor, edtavCol3_Visible, edtavCol3_Enabled, edtavCol3_Jsonclick) ;
			SendGradeCell( edtavCol4_Internalname, AV24col4, edtavCol4_Backcolor, edtavCol4_Visible, edtavCol4_Enabled, edtavCol4_Jsonclick) ;
			SendGradeCell( edtavCol5_Internalname, AV25col5, edtavCol5_Backcolor, edtavCol5_Visible, edtavCol5_Enabled, edtavCol5_Jsonclick) ;
			SendGradeCell( edtavCol6_Internalname, AV26col6, edtavCol6_Backcolor, edtavCol6_Visible, edtavCol6_Enabled, edtavCol6_Jsonclick) ;
			SendGradeCell( edtavCol7_Internalname, AV27col7, edtavCol7_Backcolor, edtavCol7_Visible, edtavCol7_Enabled, edtavCol7_Jsonclick) ;
			SendGradeCell( edtavCol8_Internalname, AV28col8, edtavCol8_Backcolor, edtavCol8_Visible, edtavCol8_Enabled, edtavCol8_Jsonclick) ;
			SendGradeCell( edtavCol9_Internalname, AV29col9, edtavCol9_Backcolor, edtavCol9_Visible, edtavCol9_Enabled, edtavCol9_Jsonclick) ;
			SendGradeCell( edtavCol10_Internalname, AV21col10, edtavCol10_Backcolor, edtavCol10_Visible, edtavCol10_Enabled, edtavCol10_Jsonclick) ;
			/* Change and delete */
			context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+((edtavBtnmodificar_Visible==0) ? "display:none;" : "")+"\">") ;
			sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV9BtnModificar)) ? AV55Btnmodificar_GXI : context.PathToRelativeUrl( AV9BtnModificar));
			GridcompRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtnmodificar_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(int)edtavBtnmodificar_Visible,(int)edtavBtnmodificar_Enabled,(String)"",(String)"Modificar",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtnmodificar_Jsonclick,(String)"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'MODIFICAR\\'."+sGXsfl_12_idx+"'",(String)"",(String)"Image",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)1,(bool)AV9BtnModificar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
			context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+((edtavBtneliminar_Visible==0) ? "display:none;" : "")+"\">") ;
			sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnEliminar)) ? AV56Btneliminar_GXI : context.PathToRelativeUrl( AV8BtnEliminar));
			GridcompRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtneliminar_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(int)edtavBtneliminar_Visible,(int)edtavBtneliminar_Enabled,(String)"",(String)"Eliminar",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtneliminar_Jsonclick,(String)"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'ELIMINAR\\'."+sGXsfl_12_idx+"'",(String)"",(String)"Image",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)1,(bool)AV8BtnEliminar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
			/* The row's keys, hidden */
			context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
			GridcompRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCoCId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1253CoCId), 8, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1253CoCId), "ZZZZZZZ9")),"","","","","","",(String)edtCoCId_Jsonclick,(short)0,"Attribute","",(String)ROClassString,"","",(short)0,(short)0,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)12,(short)1,(short)-1,(short)0,true,"","right",false,""});
			context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
			GridcompRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCoCaFecVig_Internalname,context.localUtil.Format(A1261CoCaFecVig, "99/99/99"),context.localUtil.Format( A1261CoCaFecVig, "99/99/99"),"","","","","","",(String)edtCoCaFecVig_Jsonclick,(short)0,"Attribute","",(String)ROClassString,"","",(short)0,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)12,(short)1,(short)-1,(short)0,true,"","right",false,""});
			context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
			GridcompRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCoCaEId1_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1263CoCaEId1), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1263CoCaEId1), "Z9")),"","","","","","",(String)edtCoCaEId1_Jsonclick,(short)0,"Attribute","",(String)ROClassString,"","",(short)0,(short)0,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)12,(short)1,(short)-1,(short)0,true,"","right",false,""});
			context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
			GridcompRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCoCaOrden_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1264CoCaOrden), 3, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1264CoCaOrden), "ZZ9")),"","","","","","",(String)edtCoCaOrden_Jsonclick,(short)0,"Attribute","",(String)ROClassString,"","",(short)0,(short)0,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)12,(short)1,(short)-1,(short)0,true,"","right",false,""});
			context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
			// The competency type is sent as a radio column of two digits.
			GridcompRow.AddColumnProperties("radio", 2, isAjaxCallMode( ), new Object[] {(String)radCoCCompTip_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1416CoCCompTip), 2, 0, ",", ""))});
			// The row's integrity hashes are added before the row goes into the container.
			send_integrity_lvl_hashes462( ) ;
			GridcompContainer.AddRow(GridcompRow);
			// The index moves on here, so the next call of sendrow_122 writes the following row's
			// control names. Any caller that loops must take this step into account.
			nGXsfl_12_idx = (int)(nGXsfl_12_idx+1);
			sGXsfl_12_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_12_idx), 4, 0), 4, "0");
			SubsflControlProps_122( ) ;
			/* End function sendrow_122 */
		}

		/// <summary>A grade column's cell: hidden with its column, in the grade's back colour.</summary>
		protected void SendGradeCell( string name ,
		                              string grade ,
		                              int backcolor ,
		                              int visible ,
		                              int enabled ,
		                              string jsonclick )
		{
			// A value of 0 for visible hides the cell, and a back colour of -1 writes no
			// background. Any other colour, such as the white set by S122, becomes an inline
			// background-color.
			context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+((visible==0) ? "display:none;" : "")+((backcolor!=-1) ? "background-color:"+context.BuildHTMLColor( backcolor)+";" : "")+"\">") ;
			// The grade text is written in up to ten characters. Its enabled state comes from the
			// caller's field, and initialize sets all ten of those to 0, so the cell is
			// display-only.
			GridcompRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)name,StringUtil.RTrim( grade),StringUtil.RTrim( context.localUtil.Format( grade, "")),"","","","","","",(String)jsonclick,(short)0,"Attribute","","Attribute","","",(short)visible,(short)enabled,(short)0,"text","",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)12,(short)1,(short)-1,(short)-1,true,"","left",true,""});
		}

		protected void S122( )
		{
			/* 'LIMPIAR COLUMNAS' Routine */
			returnInSub = false;
			// Each row starts with empty grade columns on a white background, so a row with a
			// shorter scale, or with no required grade, shows nothing of the row before it.
			AV20col1 = "";
			AV22col2 = "";
			AV23col3 = "";
			AV24col4 = "";
			AV25col5 = "";
			AV26col6 = "";
			AV27col7 = "";
			AV28col8 = "";
			AV29col9 = "";
			AV21col10 = "";
			// White is a real colour, not -1, so every cleared cell still writes an explicit white
			// background.
			edtavCol1_Backcolor = GXUtil.RGB( 255, 255, 255);
			edtavCol2_Backcolor = GXUtil.RGB( 255, 255, 255);
			edtavCol3_Backcolor = GXUtil.RGB( 255, 255, 255);
			edtavCol4_Backcolor = GXUtil.RGB( 255, 255, 255);
			edtavCol5_Backcolor = GXUtil.RGB( 255, 255, 255);
			edtavCol6_Backcolor = GXUtil.RGB( 255, 255, 255);
			edtavCol7_Backcolor = GXUtil.RGB( 255, 255, 255);
			edtavCol8_Backcolor = GXUtil.RGB( 255, 255, 255);
			edtavCol9_Backcolor = GXUtil.RGB( 255, 255, 255);
			edtavCol10_Backcolor = GXUtil.RGB( 255, 255, 255);
		}

		/// <summary>
		/// Gives every field its empty or minimum starting value, creates the grid and form
		/// objects, and wires the cursors to their result buffers.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			wcpOAV11CoCaFecVig = DateTime.MinValue;
			sPrefix = "";
			sCompPrefix = "";
			sSFPrefix = "";
			AV37respuesta = "";
			AV14CoCaFecVigP = DateTime.MinValue;
			AV18CoCNom = "";
			A1246CoENA = "";
			A1411CoEGrado = "";
			scmdbuf = "";
			A116CarDesc1 = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			GX_FocusControl = "";
			sStyleString = "";
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			A1254CoCNom = "";
			AV20col1 = "";
			AV22col2 = "";
			AV23col3 = "";
			AV24col4 = "";
			AV25col5 = "";
			AV26col6 = "";
			AV27col7 = "";
			AV28col8 = "";
			AV29col9 = "";
			AV21col10 = "";
			GXDecQS = "";
			gxwrpcisep = "";
			AV44califReqRelEd = "";
			hsh = "";
			AV50AudDescripcion = "";
			Gx_msg = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			sImgUrl = "";
			ROClassString = "";
			GXCCtl = "";
			AV57Btnup_GXI = "";
			AV58Btndown_GXI = "";
			AV55Btnmodificar_GXI = "";
			AV56Btneliminar_GXI = "";
			AV10BtnUp = "";
			AV7BtnDown = "";
			AV9BtnModificar = "";
			AV8BtnEliminar = "";
			A1261CoCaFecVig = DateTime.MinValue;
			AV13CoCaFecVigN = DateTime.MinValue;
			// The two string collections hold a dynamic combo's codes and descriptions.
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			forbiddenHiddens = new GXProperties();
			GridcompContainer = new GXWebGrid( context);
			GridcompRow = new GXWebRow();
			GridcompColumn = new GXWebColumn();
			Form = new GXWebForm();
			BackMsgLst = new msglist( );
			LclMsgLst = new msglist( );
			AV48sdtGlobal = new SdtsdtGlobal(context);
			// Each H0046x array is a one-slot buffer that a cursor fills for the current record.
			// The n-prefixed bool arrays beside some columns mark whether that column came back as
			// null.
			H00462_A116CarDesc1 = new string[] {""} ;
			H00462_n116CarDesc1 = new bool[] {false} ;
			H00463_A1315DCArId = new short[1] ;
			H00463_A1316DCArDesc = new string[] {""} ;
			H00464_A1315DCArId = new short[1] ;
			H00464_A1316DCArDesc = new string[] {""} ;
			H00465_A95CarId = new short[1] ;
			H00465_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			H00465_A1315DCArId = new short[1] ;
			H00465_A1317DCDepId = new short[1] ;
			H00465_A1407CoEId = new short[1] ;
			H00465_n1407CoEId = new bool[] {false} ;
			H00465_A1416CoCCompTip = new short[1] ;
			H00465_A1263CoCaEId1 = new short[1] ;
			H00465_A116CarDesc1 = new string[] {""} ;
			H00465_n116CarDesc1 = new bool[] {false} ;
			H00465_A1264CoCaOrden = new short[1] ;
			H00465_A1253CoCId = new int[1] ;
			H00465_A1262CoCaPonder = new short[1] ;
			H00465_A1254CoCNom = new string[] {""} ;
			H00466_A116CarDesc1 = new string[] {""} ;
			H00466_n116CarDesc1 = new bool[] {false} ;
			H00467_A1407CoEId = new short[1] ;
			H00467_n1407CoEId = new bool[] {false} ;
			H00467_A1246CoENA = new string[] {""} ;
			H00467_A1411CoEGrado = new string[] {""} ;
			H00467_A1408CoEId1 = new short[1] ;
			H00468_A1315DCArId = new short[1] ;
			H00468_A1316DCArDesc = new string[] {""} ;
			// Each inner array lists one cursor's output buffers in that cursor's column order.
			// The inner arrays themselves are in cursor order, so reordering either breaks the
			// mapping from columns to fields.
			pr_default = new DataStoreProvider(context, new cocargos__default(),
				new Object[][] {
					new Object[] {
					H00462_A116CarDesc1, H00462_n116CarDesc1
					}
					, new Object[] {
					H00463_A1315DCArId, H00463_A1316DCArDesc
					}
					, new Object[] {
					H00464_A1315DCArId, H00464_A1316DCArDesc
					}
					, new Object[] {
					H00465_A95CarId, H00465_A1261CoCaFecVig, H00465_A1315DCArId, H00465_A1317DCDepId, H00465_A1407CoEId, H00465_n1407CoEId, H00465_A1416CoCCompTip, H00465_A1263CoCaEId1, H00465_A116CarDesc1, H00465_n116CarDesc1,
					H00465_A1264CoCaOrden, H00465_A1253CoCId, H00465_A1262CoCaPonder, H00465_A1254CoCNom
					}
					, new Object[] {
					H00466_A116CarDesc1, H00466_n116CarDesc1
					}
					, new Object[] {
					H00467_A1407CoEId, H00467_n1407CoEId, H00467_A1246CoENA, H00467_A1411CoEGrado, H00467_A1408CoEId1
					}
					, new Object[] {
					H00468_A1315DCArId, H00468_A1316DCArDesc
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
			// All ten grade columns and the five score and total fields start disabled, which
			// makes them display-only.
			edtavCol1_Enabled = 0;
			edtavCol2_Enabled = 0;
			edtavCol3_Enabled = 0;
			edtavCol4_Enabled = 0;
			edtavCol5_Enabled = 0;
			edtavCol6_Enabled = 0;
			edtavCol7_Enabled = 0;
			edtavCol8_Enabled = 0;
			edtavCol9_Enabled = 0;
			edtavCol10_Enabled = 0;
			edtavCocaponderat_Enabled = 0;
			edtavCalifmax_Enabled = 0;
			edtavCalifmin_Enabled = 0;
			edtavCalifreq_Enabled = 0;
			edtavCalifreqreled_Enabled = 0;
			// Marks the fields as initialized once all starting values and cursor buffers are in
			// place.
			initialized = 1;
		}

	}

}

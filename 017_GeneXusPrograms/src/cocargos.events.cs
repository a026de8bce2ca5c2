/*
 * Event handlers for a web component whose grid lists the competencies attached to one cargo.
 * Start hides the edit and delete buttons unless a permission character allows them. Refresh first
 * carries out a deletion the user confirmed in a popup, then hides unused scale columns and shows
 * or hides the score summary. Load runs once per grid row: it builds image and link URLs, adds the
 * row's weight to a running total, tracks whether required grades are set, and fills up to ten
 * grade columns from a cursor. Refresh resets the total and the grade flag, so it must run before
 * the rows load.
 */
using System;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Storage;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web;
using GeneXus.XML;
using System.Security;
using GeneXus.Services;
using GeneXus.Apis;
using GeneXus.Search;
using GxClasses.Web;
using GeneXus.Mail;
namespace GeneXus.Programs
{
	public partial class cocargos : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Start routine. It decides the per-row button visibility and the form caption before any
		/// row is drawn.
		/// </summary>
		protected void E11462( )
		{
			/* Start Routine */
			returnInSub = false;
			new get_sdtglobal(context ).execute( out  AV48sdtGlobal) ;
			// Only the single character at position 117 of the global permissions string is
			// checked; any value other than "M" hides both row buttons.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV48sdtGlobal.gxTpr_Permisos, 117, 1), "M") != 0 )
			{
				edtavBtneliminar_Visible = 0;
				AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_12_Refreshing);
				edtavBtnmodificar_Visible = 0;
				AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_12_Refreshing);
			}
			// The hidden-values table is never shown, whatever the permissions.
			tblOcultas_Visible = 0;
			AssignProp(sPrefix, false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
			Form.Caption = A116CarDesc1;
			AssignProp(sPrefix, false, "FORM", "Caption", Form.Caption, true);
		}

		/// <summary>
		/// Refresh routine. It runs before the rows are loaded, resets the per-load accumulators
		/// and applies any pending deletion.
		/// </summary>
		protected void E12462( )
		{
			/* Refresh Routine */
			if ( gx_refresh_fired )
			{
				// The guard stops a second refresh in the same cycle from repeating the deletion
				// and the resets below while the flag stays set.
				return  ;
			}
			gx_refresh_fired = true;
			returnInSub = false;
			// The weight total starts at zero here because each Load call adds its row's weight to
			// it.
			AV15CoCaPonderaT = 0;
			AssignAttri(sPrefix, false, "AV15CoCaPonderaT", StringUtil.LTrimStr( (decimal)(AV15CoCaPonderaT), 6, 0));
			// AV37respuesta is filled by the confirm popup opened in E15462; "S" means the user
			// accepted, so the deletion happens on the next refresh, not in the click handler.
			if ( StringUtil.StrCmp(AV37respuesta, "S") == 0 )
			{
				GXt_int1 = 0;
				GXt_int2 = 0;
				// The keys used are the P-suffixed copies saved at delete-click time, because the
				// row attributes no longer point at the clicked row here; the two ref integers are
				// zeroed first.
				new lgecompcargo(context ).execute(  "E",  A95CarId,  AV14CoCaFecVigP,  AV51DCArId,  AV52DCDepId,  AV17CoCIdP, ref  GXt_int1, ref  GXt_int2) ;
				AV37respuesta = "";
				AssignAttri(sPrefix, false, "AV37respuesta", AV37respuesta);
				// The audit text joins the saved competency name, the cargo number padded to 4
				// digits and its description, then the date in day/month/year form with "/".
				AV50AudDescripcion = "Elimina competencia " + StringUtil.Trim( AV18CoCNom) + ", Cargo = " + StringUtil.Str( (decimal)(A95CarId), 4, 0) + "-" + StringUtil.Trim( A116CarDesc1);
				AV50AudDescripcion = AV50AudDescripcion + ", Vigencia " + context.localUtil.DToC( AV11CoCaFecVig, 2, "/");
				// Audit code 101 is passed by reference through the temporary GXt_int2, which is
				// reused further down.
				GXt_int2 = 101;
				new auditoria(context ).execute( ref  GXt_int2, ref  AV50AudDescripcion) ;
			}
			// S112 hides the grade columns above the scale maximum; if it sets returnInSub, the
			// rest of the refresh is skipped.
			S112 ();
			if (returnInSub) return;
			// The maximum, minimum and required scores are computed for the current cargo, date
			// and the two ids, and each is shown with two decimals.
			new calpuntajemaxminreq(context ).execute(  A95CarId,  AV11CoCaFecVig,  AV51DCArId,  AV52DCDepId, out  AV39califMax, out  AV40califMin, out  AV41califReq) ;
			AssignAttri(sPrefix, false, "AV39califMax", StringUtil.LTrimStr( AV39califMax, 7, 2));
			AssignAttri(sPrefix, false, "AV40califMin", StringUtil.LTrimStr( AV40califMin, 7, 2));
			AssignAttri(sPrefix, false, "AV41califReq", StringUtil.LTrimStr( AV41califReq, 7, 2));
			// A maximum of zero or less hides the whole score table.
			if ( AV39califMax > Convert.ToDecimal(0) )
			{
				tblTblpuntaje_Visible = 1;
				AssignProp(sPrefix, false, tblTblpuntaje_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblpuntaje_Visible), 5, 0), true);
				// A required score of zero hides its label, value and percentage; otherwise the
				// required score is shown together with its relative value.
				if ( AV41califReq == Convert.ToDecimal(0) )
				{
					lblTextblock1_Visible = 0;
					AssignProp(sPrefix, false, lblTextblock1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock1_Visible), 5, 0), true);
					lblTxtrequerido_Visible = 0;
					AssignProp(sPrefix, false, lblTxtrequerido_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtrequerido_Visible), 5, 0), true);
					edtavCalifreq_Visible = 0;
					AssignProp(sPrefix, false, edtavCalifreq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCalifreq_Visible), 5, 0), true);
					edtavCalifreqreled_Visible = 0;
					AssignProp(sPrefix, false, edtavCalifreqreled_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCalifreqreled_Visible), 5, 0), true);
				}
				else
				{
					lblTxtrequerido_Visible = 1;
					AssignProp(sPrefix, false, lblTxtrequerido_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtrequerido_Visible), 5, 0), true);
					edtavCalifreq_Visible = 1;
					AssignProp(sPrefix, false, edtavCalifreq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCalifreq_Visible), 5, 0), true);
					// The assignment before the call has no effect on the result, because the out
					// parameter overwrites GXt_int2.
					GXt_int2 = AV43califReqRel;
					new convpuntabsrel(context ).execute(  AV39califMax,  AV40califMin,  AV41califReq, out  GXt_int2) ;
					AV43califReqRel = GXt_int2;
					// The relative value is shown as a trimmed integer in parentheses, e.g. 75
					// becomes "(75%)".
					AV44califReqRelEd = "(" + StringUtil.Trim( StringUtil.Str( (decimal)(AV43califReqRel), 3, 0)) + "%)";
					AssignAttri(sPrefix, false, "AV44califReqRelEd", AV44califReqRelEd);
					edtavCalifreqreled_Visible = 1;
					AssignProp(sPrefix, false, edtavCalifreqreled_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCalifreqreled_Visible), 5, 0), true);
				}
			}
			else
			{
				tblTblpuntaje_Visible = 0;
				AssignProp(sPrefix, false, tblTblpuntaje_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblpuntaje_Visible), 5, 0), true);
			}
			// The grade flag restarts at 0 on each refresh, and Load moves it through 1, 3 and 2
			// as rows arrive.
			AV42flagGradoRequerido = 0;
			AssignAttri(sPrefix, false, "AV42flagGradoRequerido", StringUtil.Str( (decimal)(AV42flagGradoRequerido), 1, 0));
			// The flag is also written as a signed hidden token, so its posted value is tied to a
			// server signature; Load rewrites this token on every change of the flag.
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFLAGGRADOREQUERIDO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV42flagGradoRequerido), "9"), context));
		}

		/// <summary>
		/// Load routine, called once for each grid row with that row's attributes current; it ends
		/// by sending the row to the grid.
		/// </summary>
		private void E13462( )
		{
			/* Load Routine */
			returnInSub = false;
			// Each button image is assigned twice: as a theme path for the control, and as a URL
			// in the _GXI variable.
			AV9BtnModificar = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
			AssignAttri(sPrefix, false, edtavBtnmodificar_Internalname, AV9BtnModificar);
			AV55Btnmodificar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
			AV8BtnEliminar = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
			AssignAttri(sPrefix, false, edtavBtneliminar_Internalname, AV8BtnEliminar);
			AV56Btneliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( )));
			AV10BtnUp = context.GetImagePath( "7a4c1a2c-0e17-4e02-b223-7fcd49607e44", "", context.GetTheme( ));
			AssignAttri(sPrefix, false, edtavBtnup_Internalname, AV10BtnUp);
			AV57Btnup_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7a4c1a2c-0e17-4e02-b223-7fcd49607e44", "", context.GetTheme( )));
			AV7BtnDown = context.GetImagePath( "b3de44fc-039d-44bb-acf8-f93a12b03e2a", "", context.GetTheme( ));
			AssignAttri(sPrefix, false, edtavBtndown_Internalname, AV7BtnDown);
			AV58Btndown_GXI = GXDbFile.PathToUrl( context.GetImagePath( "b3de44fc-039d-44bb-acf8-f93a12b03e2a", "", context.GetTheme( )));
			// The competency name link opens in a new browser window.
			edtCoCNom_Linktarget = "_blank";
			// The session cookie is created only when the component is not embedded (empty prefix)
			// and the cookie is empty; when embedded, the existing cookie is used.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
				}
			}
			// GXKey is the key decrypted from the session cookie; it encrypts the link parameters
			// so that another session's key cannot read them.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// The parameter string is the page name plus the competency id; a 6-character checksum
			// is added before encryption.
			GXEncryptionTmp = "codiccio.aspx" + UrlEncode(StringUtil.LTrimStr(A1253CoCId,8,0));
			edtCoCNom_Link = formatLink("codiccio.aspx") + "?" + UriEncrypt64( GXEncryptionTmp +Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
			// S122 runs for every row before the column fill; returnInSub set there stops this
			// row's load.
			S122 ();
			if (returnInSub) return;
			// The column counter restarts for each row, so each row fills its own columns 1 to 10.
			AV19col = 0;
			// Across rows the total builds up from the zero set in Refresh, e.g. weights 30, 20
			// and 50 give 100.
			AV15CoCaPonderaT += A1262CoCaPonder;
			AssignAttri(sPrefix, false, "AV15CoCaPonderaT", StringUtil.LTrimStr( (decimal)(AV15CoCaPonderaT), 6, 0));
			// Only rows of competency type 1 take part in the grade flag and the grade columns.
			if ( A1416CoCCompTip == 1 )
			{
				// Flag meaning from the branches: 1 means every type-1 row so far has no required
				// grade, 3 means every one has one, 2 means both kinds were seen. E.g. ids 5 then
				// 0 move the flag 0→3→2.
				if ( A1263CoCaEId1 == 0 && AV42flagGradoRequerido == 0 )
				{
					AV42flagGradoRequerido = 1;
					AssignAttri(sPrefix, false, "AV42flagGradoRequerido", StringUtil.Str( (decimal)(AV42flagGradoRequerido), 1, 0));
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFLAGGRADOREQUERIDO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV42flagGradoRequerido), "9"), context));
				}
				else if ( ( A1263CoCaEId1 != 0 ) && ( AV42flagGradoRequerido == 0 ) )
				{
					AV42flagGradoRequerido = 3;
					AssignAttri(sPrefix, false, "AV42flagGradoRequerido", StringUtil.Str( (decimal)(AV42flagGradoRequerido), 1, 0));
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFLAGGRADOREQUERIDO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV42flagGradoRequerido), "9"), context));
				}
				else if ( ( A1263CoCaEId1 == 0 ) && ( AV42flagGradoRequerido == 3 ) || ( A1263CoCaEId1 != 0 ) && ( AV42flagGradoRequerido == 1 ) )
				{
					// State 2 matches no branch above, so it stays 2 for the rest of the load and
					// the warning is added only once.
					AV42flagGradoRequerido = 2;
					AssignAttri(sPrefix, false, "AV42flagGradoRequerido", StringUtil.Str( (decimal)(AV42flagGradoRequerido), 1, 0));
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFLAGGRADOREQUERIDO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV42flagGradoRequerido), "9"), context));
					GX_msglist.addItem("Falta indicar el grado requerido en una o más competencias");
				}
			}
			/* Using cursor H00467 */
			pr_default.execute(5, new Object[] {n1407CoEId, A1407CoEId});
			// Cursor 5 runs until status 101, i.e. end of data, and returns the scale entries for
			// the current scale id.
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1246CoENA = H00467_A1246CoENA[0];
				A1411CoEGrado = H00467_A1411CoEGrado[0];
				A1408CoEId1 = H00467_A1408CoEId1[0];
				if ( A1416CoCCompTip == 1 )
				{
					// Each scale entry goes into the next column; entries after the tenth raise
					// the counter but match no branch and are dropped.
					AV19col = (short)(AV19col+1);
					if ( AV19col == 1 )
					{
						AV20col1 = A1411CoEGrado;
						AssignAttri(sPrefix, false, edtavCol1_Internalname, AV20col1);
						// The column that matches this row's required grade id gets the highlight
						// colour; the others keep their colour.
						if ( A1408CoEId1 == A1263CoCaEId1 )
						{
							edtavCol1_Backcolor = GXUtil.RGB( 156, 221, 212);
						}
					}
					else if ( AV19col == 2 )
					{
						AV22col2 = A1411CoEGrado;
						AssignAttri(sPrefix, false, edtavCol2_Internalname, AV22col2);
						if ( A1408CoEId1 == A1263CoCaEId1 )
						{
							edtavCol2_Backcolor = GXUtil.RGB( 156, 221, 212);
						}
					}
					else if ( AV19col == 3 )
					{
						AV23col3 = A1411CoEGrado;
						AssignAttri(sPrefix, false, edtavCol3_Internalname, AV23col3);
						if ( A1408CoEId1 == A1263CoCaEId1 )
						{
							edtavCol3_Backcolor = GXUtil.RGB( 156, 221, 212);
						}
					}
					else if ( AV19col == 4 )
					{
						AV24col4 = A1411CoEGrado;
						AssignAttri(sPrefix, false, edtavCol4_Internalname, AV24col4);
						if ( A1408CoEId1 == A1263CoCaEId1 )
						{
							edtavCol4_Backcolor = GXUtil.RGB( 156, 221, 212);
						}
					}
					else if ( AV19col == 5 )
					{
						AV25col5 = A1411CoEGrado;
						AssignAttri(sPrefix, false, edtavCol5_Internalname, AV25col5);
						if ( A1408CoEId1 == A1263CoCaEId1 )
						{
							edtavCol5_Backcolor = GXUtil.RGB( 156, 221, 212);
						}
					}
					else if ( AV19col == 6 )
					{
						AV26col6 = A1411CoEGrado;
						AssignAttri(sPrefix, false, edtavCol6_Internalname, AV26col6);
						if ( A1408CoEId1 == A1263CoCaEId1 )
						{
							edtavCol6_Backcolor = GXUtil.RGB( 156, 221, 212);
						}
					}
					else if ( AV19col == 7 )
					{
						AV27col7 = A1411CoEGrado;
						AssignAttri(sPrefix, false, edtavCol7_Internalname, AV27col7);
						if ( A1408CoEId1 == A1263CoCaEId1 )
						{
							edtavCol7_Backcolor = GXUtil.RGB( 156, 221, 212);
						}
					}
					else if ( AV19col == 8 )
					{
						AV28col8 = A1411CoEGrado;
						AssignAttri(sPrefix, false, edtavCol8_Internalname, AV28col8);
						if ( A1408CoEId1 == A1263CoCaEId1 )
						{
							edtavCol8_Backcolor = GXUtil.RGB( 156, 221, 212);
						}
					}
					else if ( AV19col == 9 )
					{
						AV29col9 = A1411CoEGrado;
						AssignAttri(sPrefix, false, edtavCol9_Internalname, AV29col9);
						if ( A1408CoEId1 == A1263CoCaEId1 )
						{
							edtavCol9_Backcolor = GXUtil.RGB( 156, 221, 212);
						}
					}
					else if ( AV19col == 10 )
					{
						AV21col10 = A1411CoEGrado;
						AssignAttri(sPrefix, false, edtavCol10_Internalname, AV21col10);
						if ( A1408CoEId1 == A1263CoCaEId1 )
						{
							edtavCol10_Backcolor = GXUtil.RGB( 156, 221, 212);
						}
					}
				}
				else
				{
					// For rows of other types, all ten columns are blanked and set to white on
					// every cursor entry, so such rows show no grades.
					AV20col1 = "";
					AssignAttri(sPrefix, false, edtavCol1_Internalname, AV20col1);
					edtavCol1_Backcolor = GXUtil.RGB( 255, 255, 255);
					AV22col2 = "";
					AssignAttri(sPrefix, false, edtavCol2_Internalname, AV22col2);
					edtavCol2_Backcolor = GXUtil.RGB( 255, 255, 255);
					AV23col3 = "";
					AssignAttri(sPrefix, false, edtavCol3_Internalname, AV23col3);
					edtavCol3_Backcolor = GXUtil.RGB( 255, 255, 255);
					AV24col4 = "";
					AssignAttri(sPrefix, false, edtavCol4_Internalname, AV24col4);
					edtavCol4_Backcolor = GXUtil.RGB( 255, 255, 255);
					AV25col5 = "";
					AssignAttri(sPrefix, false, edtavCol5_Internalname, AV25col5);
					edtavCol5_Backcolor = GXUtil.RGB( 255, 255, 255);
					AV26col6 = "";
					AssignAttri(sPrefix, false, edtavCol6_Internalname, AV26col6);
					edtavCol6_Backcolor = GXUtil.RGB( 255, 255, 255);
					AV27col7 = "";
					AssignAttri(sPrefix, false, edtavCol7_Internalname, AV27col7);
					edtavCol7_Backcolor = GXUtil.RGB( 255, 255, 255);
					AV28col8 = "";
					AssignAttri(sPrefix, false, edtavCol8_Internalname, AV28col8);
					edtavCol8_Backcolor = GXUtil.RGB( 255, 255, 255);
					AV29col9 = "";
					AssignAttri(sPrefix, false, edtavCol9_Internalname, AV29col9);
					edtavCol9_Backcolor = GXUtil.RGB( 255, 255, 255);
					AV21col10 = "";
					AssignAttri(sPrefix, false, edtavCol10_Internalname, AV21col10);
					edtavCol10_Backcolor = GXUtil.RGB( 255, 255, 255);
				}
				pr_default.readNext(5);
			}
			// The cursor is closed before the row is sent, so the next row's Load can run it
			// again.
			pr_default.close(5);
			/* Load Routine */
			sendrow_122( ) ;
			// In full Ajax mode the row is also sent as an Ajax load on grid 12, except while that
			// grid is refreshing.
			if ( isFullAjaxMode( ) && ! bGXsfl_12_Refreshing )
			{
				context.DoAjaxLoad(12, GridcompRow);
			}
			/* End function Load_Routine */
		}

		/// <summary>
		/// Modify-click handler. It opens the edit page in a popup for the clicked row.
		/// </summary>
		protected void E14462( )
		{
			/* Gridcomp_Modificar_Click Routine */
			returnInSub = false;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
				}
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// The popup receives mode "UPD" and the row's composite key: cargo, effective date,
			// the two ids and the competency id, joined with commas, each URL-encoded.
			GXEncryptionTmp = "hcocargo.aspx" + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.LTrimStr(A95CarId,4,0)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(A1261CoCaFecVig)) + "," + UrlEncode(StringUtil.LTrimStr(A1315DCArId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1317DCDepId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1253CoCId,8,0));
			// After the popup call, the component is refreshed so that saved changes show in the
			// grid.
			context.PopUp(formatLink("hcocargo.aspx") + "?" + UriEncrypt64( GXEncryptionTmp +Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
			context.DoAjaxRefreshCmp(sPrefix);
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// Delete-click handler. It only asks for confirmation; the deletion itself is done in
		/// Refresh.
		/// </summary>
		protected void E15462( )
		{
			/* Gridcomp_Eliminar_Click Routine */
			returnInSub = false;
			// The prompt quotes the trimmed competency name.
			Gx_msg = "¿Confirma eliminación de la competencia '" + StringUtil.Trim( A1254CoCNom) + "'?";
			// The key fields and the name are saved in variables, because Refresh runs later with
			// other row attributes current and needs them to delete and audit the right record.
			AV17CoCIdP = A1253CoCId;
			AssignAttri(sPrefix, false, "AV17CoCIdP", StringUtil.LTrimStr( (decimal)(AV17CoCIdP), 8, 0));
			AV14CoCaFecVigP = A1261CoCaFecVig;
			AssignAttri(sPrefix, false, "AV14CoCaFecVigP", context.localUtil.Format(AV14CoCaFecVigP, "99/99/99"));
			AV18CoCNom = A1254CoCNom;
			AssignAttri(sPrefix, false, "AV18CoCNom", AV18CoCNom);
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
				}
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			GXEncryptionTmp = "confirm.aspx" + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(""));
			// The popup's answer is returned into AV37respuesta, which Refresh checks for "S".
			context.PopUp(formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp +Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV37respuesta"});
			context.DoAjaxRefreshCmp(sPrefix);
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// Move handler: passes "S" with the row key and its current order value to the reorder
		/// procedure, then refreshes the component so the grid shows the new order.
		/// </summary>
		protected void E16462( )
		{
			/* 'Baja Orden' Routine */
			returnInSub = false;
			new cocacambiaorden(context ).execute(  "S",  A95CarId,  A1261CoCaFecVig,  AV51DCArId,  AV52DCDepId,  A1253CoCId,  A1264CoCaOrden) ;
			context.DoAjaxRefreshCmp(sPrefix);
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// Same as E16462 but passes "B"; the procedure takes the direction from that code.
		/// </summary>
		protected void E17462( )
		{
			/* 'Sube Orden' Routine */
			returnInSub = false;
			new cocacambiaorden(context ).execute(  "B",  A95CarId,  A1261CoCaFecVig,  AV51DCArId,  AV52DCDepId,  A1253CoCId,  A1264CoCaOrden) ;
			context.DoAjaxRefreshCmp(sPrefix);
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// Hides each grade column whose number is above the scale maximum; column 1 is never
		/// hidden.
		/// </summary>
		protected void S112( )
		{
			/* 'CONTROLAR ESCALA' Routine */
			returnInSub = false;
			// The maximum is read for the same cargo, date and ids used by the score calculation
			// in Refresh.
			new cocargosleemaxescala(context ).execute(  A95CarId,  AV11CoCaFecVig,  AV51DCArId,  AV52DCDepId, out  AV36MaxEscala) ;
			AssignAttri(sPrefix, false, "AV36MaxEscala", StringUtil.LTrimStr( (decimal)(AV36MaxEscala), 4, 0));
			// The checks are cumulative, e.g. a maximum of 6 hides columns 7 to 10, and a maximum
			// of 0 hides columns 2 to 10. Nothing here shows a column again, so columns hidden in
			// one refresh are not shown again by this routine.
			if ( AV36MaxEscala < 10 )
			{
				edtavCol10_Visible = 0;
				AssignProp(sPrefix, false, edtavCol10_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCol10_Visible), 5, 0), !bGXsfl_12_Refreshing);
			}
			if ( AV36MaxEscala < 9 )
			{
				edtavCol9_Visible = 0;
				AssignProp(sPrefix, false, edtavCol9_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCol9_Visible), 5, 0), !bGXsfl_12_Refreshing);
			}
			if ( AV36MaxEscala < 8 )
			{
				edtavCol8_Visible = 0;
				AssignProp(sPrefix, false, edtavCol8_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCol8_Visible), 5, 0), !bGXsfl_12_Refreshing);
			}
			if ( AV36MaxEscala < 7 )
			{
				edtavCol7_Visible = 0;
				AssignProp(sPrefix, false, edtavCol7_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCol7_Visible), 5, 0), !bGXsfl_12_Refreshing);
			}
			if ( AV36MaxEscala < 6 )
			{
				edtavCol6_Visible = 0;
				AssignProp(sPrefix, false, edtavCol6_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCol6_Visible), 5, 0), !bGXsfl_12_Refreshing);
			}
			if ( AV36MaxEscala < 5 )
			{
				edtavCol5_Visible = 0;
				AssignProp(sPrefix, false, edtavCol5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCol5_Visible), 5, 0), !bGXsfl_12_Refreshing);
			}
			if ( AV36MaxEscala < 4 )
			{
				edtavCol4_Visible = 0;
				AssignProp(sPrefix, false, edtavCol4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCol4_Visible), 5, 0), !bGXsfl_12_Refreshing);
			}
			if ( AV36MaxEscala < 3 )
			{
				edtavCol3_Visible = 0;
				AssignProp(sPrefix, false, edtavCol3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCol3_Visible), 5, 0), !bGXsfl_12_Refreshing);
			}
			if ( AV36MaxEscala < 2 )
			{
				edtavCol2_Visible = 0;
				AssignProp(sPrefix, false, edtavCol2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCol2_Visible), 5, 0), !bGXsfl_12_Refreshing);
			}
		}

	}
}

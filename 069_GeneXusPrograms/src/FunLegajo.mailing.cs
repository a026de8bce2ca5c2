/*
 * Handles three actions of a staff-record screen: deleting an annotation row, emailing the record,
 * and opening the mail preferences page. E191G2 either blocks deletion of synced data or builds an
 * audit text and opens a confirmation popup. E131G2 loads the mail settings through S122 and, when
 * an SMTP server is set, asks for a recipient address in a popup. S112 does the sending: it
 * creates a temporary working directory, renders a PDF report and walks the posted grid rows,
 * calling S132 to copy attachments. It zips everything when attachments exist, sends the mail and
 * shows the outcome. AV46archivos, AV51directorioTrabajo and AV44retN are shared across these
 * routines, and S122 must run before the send because it fills every server argument.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Webpanels;
using GeneXus.Reports;
using GeneXus.Xml;
namespace GeneXus.Programs
{
	public partial class funlegajo : GXWebComponent
	{
		/// <summary>
		/// Delete-row event. When both AV25Sincro and AV19Hay are "S" it only posts a message.
		/// Otherwise it prepares an audit text and opens confirm.aspx, whose answer is written back
		/// into AV21respuesta.
		/// </summary>
		protected void E191G2( )
		{
			// Clears any exit flag left by an earlier routine, so the checks after subroutine
			// calls reflect only this event.
			returnInSub = false;
			if ( ( StringUtil.StrCmp(AV25Sincro, "S") == 0 ) && ( StringUtil.StrCmp(AV19Hay, "S") == 0 ) )
			{
				GX_msglist.addItem("Esta tabla se copia desde otra empresa automáticamente");
			}
			else
			{
				// Copies the selected row's correlative to the screen-level variable and pushes it
				// to the client with AssignAttri, trimmed to at most 6 digits.
				AV18FicCorrelPant = AV28FicCorrel;
				AssignAttri(sPrefix, false, "AV18FicCorrelPant", StringUtil.LTrimStr( (decimal)(AV18FicCorrelPant), 6, 0));
				// Example: FunId 15, code "AB", value 3.5 gives "Elimina anotación:
				// Funcionario=15, Fecha=dd/mm/yy, Código de anotación=AB, Valor=3.50,
				// Anotación=…". Str with 2 decimals then Trim yields "3.50".
				AV8AudDescripcionPant = "Elimina anotación: Funcionario="+StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 9, 0))+", Fecha="+context.localUtil.Format( AV29FicFec, "99/99/99")+", Código de anotación="+StringUtil.Trim( AV15FicCod)+", Valor="+StringUtil.Trim( StringUtil.Str( AV30FicNumero, 8, 2))+", Anotación="+StringUtil.Trim( AV26FicAnot);
				AssignAttri(sPrefix, false, "AV8AudDescripcionPant", AV8AudDescripcionPant);
				Gx_msg = "¿Desea elminar la anotación del "+context.localUtil.Format( AV29FicFec, "99/99/99")+" código "+StringUtil.Trim( AV15FicCod)+"?";
				// The session cookie is created only when the object runs as a top-level page
				// (empty sPrefix). As an embedded component, the existing cookie is read as it is.
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
					}
				}
				// The key recovered from the cookie encrypts the popup's query string. The
				// parameters are comma-separated (title, message, empty third value), and a
				// 6-character checksum is appended before encryption.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				GXEncryptionTmp = "confirm.aspx" + UrlEncode(StringUtil.RTrim("Confirma eliminación")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(""));
				// The popup's result is mapped to AV21respuesta. The component is then refreshed
				// over Ajax so the new screen values reach the client.
				context.PopUp(formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV21respuesta"});
				context.DoAjaxRefreshCmp(sPrefix);
			}
			/*  Sending Event outputs  */
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV46archivos", AV46archivos);
			// Every event ends by re-sending these two structured variables, so the client copies
			// match the server state after the event.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45SdtEnvioEMail", AV45SdtEnvioEMail);
		}

		/// <summary>
		/// 'EnviarEMail' event: it only gathers the recipient. The popup returns the address into
		/// AV40email, and the actual sending is done in S112.
		/// </summary>
		protected void E131G2( )
		{
			/* 'EnviarEMail' Routine */
			returnInSub = false;
			S122 ();
			// Stops here if the parameter routine requested an early exit.
			if (returnInSub) return;
			// RTrim before the emptiness test means a server name made only of blanks counts as
			// missing. In that case AV42mal is set to "S" and no popup opens.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV60ServidorSMTP)) )
			{
				GX_msglist.addItem("Faltan cargar las preferencias para envío de correo");
				AV42mal = "S";
			}
			else
			{
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
					}
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				GXEncryptionTmp = "pidcorreo.aspx" + UrlEncode(StringUtil.RTrim(""));
				context.PopUp(formatLink("pidcorreo.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV40email"});
				context.DoAjaxRefreshCmp(sPrefix);
			}
			/*  Sending Event outputs  */
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV46archivos", AV46archivos);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45SdtEnvioEMail", AV45SdtEnvioEMail);
		}

		protected void E141G2( )
		{
			/* 'Preferencias' Routine */
			returnInSub = false;
			// Opens the preferences page with no parameters and no return values.
			context.PopUp(formatLink("legajopref.aspx") , new Object[] {});
			context.DoAjaxRefreshCmp(sPrefix);
			/*  Sending Event outputs  */
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV46archivos", AV46archivos);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45SdtEnvioEMail", AV45SdtEnvioEMail);
		}

		/// <summary>
		/// Builds and sends the mail. It loads settings, creates a unique working directory and
		/// writes the PDF report into it. It collects attachments from the posted grid rows, zips
		/// them if there are any, sends the mail, shows a result box and deletes the directory.
		/// </summary>
		protected void S112( )
		{
			returnInSub = false;
			// Empties the file list so files gathered by an earlier send are not attached again.
			AV46archivos.Clear();
			S122 ();
			if (returnInSub) return;
			GXt_char8 = AV51directorioTrabajo;
			new gettemp(context ).execute( out  GXt_char8) ;
			GXt_char7 = AV51directorioTrabajo;
			new idunico(context ).execute( out  GXt_char7) ;
			// Joins the temp path and the unique id, e.g. "C:\Temp" and "A1B2" give
			// "C:\Temp\A1B2". Each send therefore gets its own folder.
			AV51directorioTrabajo = GXt_char8+"\\"+GXt_char7;
			AssignAttri(sPrefix, false, "AV51directorioTrabajo", AV51directorioTrabajo);
			// Writes a signed token for the directory value into a hidden field alongside the
			// plain value.
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDIRECTORIOTRABAJO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV51directorioTrabajo, "")), context));
			AV52directoryTrabajo.Source = AV51directorioTrabajo;
			// The directory must exist before the report and attachment copies are written into
			// it.
			AV52directoryTrabajo.Create();
			AV48archPDF = AV51directorioTrabajo+"\\Legajo.pdf";
			AssignAttri(sPrefix, false, "AV48archPDF", AV48archPDF);
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vARCHPDF", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV48archPDF, "")), context));
			// These ref placeholders are reset to empty or zero before the report call. Their
			// values after the call are not used.
			GXt_char8 = "";
			GXt_char7 = "";
			GXt_char5 = "";
			GXt_int9 = (short)(0);
			GXt_int6 = (short)(0);
			// Renders the report for this employee to AV48archPDF, with flag "S", the date range,
			// the code filter and the order chosen on screen.
			new rptficfun(context ).execute(  A81FunId, ref  GXt_char8, ref  GXt_char7, ref  GXt_char5, ref  GXt_int9, ref  GXt_int6,  "S",  AV13fecDesde,  AV14fecHasta,  AV27FicCod1,  AV20Orden,  AV48archPDF) ;
			// The PDF is always the first entry of the file list, whether or not a zip is built
			// later.
			AV46archivos.Add(AV48archPDF, 0);
			AV53hayAdjuntos = false;
			// The posted row count drives the loop. Each pass re-reads one row's fields from the
			// request, using the index to form the control names.
			nRC_GXsfl_39 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_39"), ",", "."));
			nGXsfl_39_fel_idx = 0;
			while ( nGXsfl_39_fel_idx < nRC_GXsfl_39 )
			{
				// Advances the row index by one. On the last page it wraps to 1 once it passes the
				// page size, e.g. with 10 rows per page, index 10 becomes 1.
				nGXsfl_39_fel_idx = ((subGridlegajo_Islastpage==1)&&(nGXsfl_39_fel_idx+1>subGridlegajo_fnc_Recordsperpage( )) ? 1 : nGXsfl_39_fel_idx+1);
				// Zero-pads the index to 4 digits (7 becomes "0007"). SubsflControlProps_fel_392
				// builds that row's control names from it.
				sGXsfl_39_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_fel_idx), 4, 0), 4, "0");
				SubsflControlProps_fel_392( ) ;
				// The correlative must lie between 0 and 999999. Outside that range, an error is
				// posted with focus on the field, wbErr is set, and 0 is used, but the row is
				// still processed.
				if ( ( context.localUtil.CToN( cgiGet( edtavFiccorrel_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiccorrel_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFICCORREL");
					GX_FocusControl = edtavFiccorrel_Internalname;
					wbErr = true;
					AV28FicCorrel = 0;
				}
				else
				{
					AV28FicCorrel = (int)(context.localUtil.CToN( cgiGet( edtavFiccorrel_Internalname), ",", "."));
				}
				AV31hayAdjunto = cgiGet( edtavHayadjunto_Internalname);
				// An invalid date posts an error and stores DateTime.MinValue. A valid one has its
				// time part cleared.
				if ( context.localUtil.VCDateTime( cgiGet( edtavFicfec_Internalname), 0, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   Object[]  {"Fic Fec"}), 1, "vFICFEC");
					GX_FocusControl = edtavFicfec_Internalname;
					wbErr = true;
					AV29FicFec = DateTime.MinValue;
				}
				else
				{
					AV29FicFec = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtavFicfec_Internalname), 0));
				}
				// The annotation code is upper-cased as it is read.
				AV15FicCod = StringUtil.Upper( cgiGet( edtavFiccod_Internalname));
				AV26FicAnot = cgiGet( edtavFicanot_Internalname);
				// The accepted numeric range is -9999.99 to 99999.99. Anything else becomes 0 with
				// an error on vFICNUMERO.
				if ( ( context.localUtil.CToN( cgiGet( edtavFicnumero_Internalname), ",", ".") < new decimal( -9999.99 )) || ( context.localUtil.CToN( cgiGet( edtavFicnumero_Internalname), ",", ".") > new decimal( 99999.99 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFICNUMERO");
					GX_FocusControl = edtavFicnumero_Internalname;
					wbErr = true;
					AV30FicNumero = 0;
				}
				else
				{
					AV30FicNumero = context.localUtil.CToN( cgiGet( edtavFicnumero_Internalname), ",", ".");
				}
				AV37Adjunto = cgiGet( edtavAdjunto_Internalname);
				AV38Leida = cgiGet( edtavLeida_Internalname);
				AV10BtnModificar = cgiGet( edtavBtnmodificar_Internalname);
				AV9BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
				// Only rows marked "*" load attachments. A single such row is enough to switch the
				// whole send to a zip.
				if ( StringUtil.StrCmp(AV31hayAdjunto, "*") == 0 )
				{
					S132 ();
					// A set exit flag ends S112 here, before the mail is sent and before the
					// working directory is deleted.
					if (returnInSub) return;
					AV53hayAdjuntos = true;
				}
			}
			// If no rows were read, the grid row index and its control names are reset to the
			// first row.
			if ( nGXsfl_39_fel_idx == 0 )
			{
				nGXsfl_39_idx = 1;
				sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
				SubsflControlProps_392( ) ;
			}
			nGXsfl_39_fel_idx = 1;
			// With attachments, the PDF and the copied files are zipped to Legajo.zip, and zipea
			// reports its result in AV44retN and AV43retMsg. Without them, the PDF alone is
			// attached.
			if ( AV53hayAdjuntos )
			{
				AV47archivoAdjunto = AV51directorioTrabajo+"\\Legajo.zip";
				new zipea(context ).execute(  AV47archivoAdjunto,  AV46archivos, out  AV44retN, out  AV43retMsg) ;
				AssignAttri(sPrefix, false, "AV44retN", StringUtil.LTrimStr( (decimal)(AV44retN), 2, 0));
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vRETN", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV44retN), "Z9"), context));
				AssignAttri(sPrefix, false, "AV43retMsg", AV43retMsg);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vRETMSG", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV43retMsg, "")), context));
			}
			else
			{
				AV47archivoAdjunto = AV48archPDF;
				AV44retN = 0;
			}
			// AV44retN is set by zipea, or reset to 0 when there are no attachments, so a nonzero
			// value here means the zip failed and the mail is skipped.
			if ( AV44retN == 0 )
			{
				// The recipient list is rebuilt with one entry, using the popup's address as both
				// address and display name.
				AV45SdtEnvioEMail.gxTpr_Destinatarios.Clear();
				AV63DestinatariosItem = new SdtSDTEnvioEmail_DestinatariosItem(context);
				AV63DestinatariosItem.gxTpr_Correo = AV40email;
				AV63DestinatariosItem.gxTpr_Nombre = AV40email;
				AV45SdtEnvioEMail.gxTpr_Destinatarios.Add(AV63DestinatariosItem, 0);
				GXt_char8 = AV64Asunto;
				new pgetfunapenom(context ).execute(  A81FunId, out  GXt_char8) ;
				// Example: name "PEREZ JUAN" and FunId 15 give "Legajo del funcionario PEREZ JUAN
				// (Nº        15)". Str right-aligns the number in 9 characters and the result is
				// not trimmed.
				AV64Asunto = "Legajo del funcionario "+GXt_char8+" (Nº "+StringUtil.Str( (decimal)(A81FunId), 9, 0)+")";
				AV65Text = "Se adjunta información del legajo";
				// All server arguments come from S122. The send result overwrites AV44retN and
				// AV43retMsg, which decide which message box follows.
				new envioemail(context ).execute(  AV54metodoEnvio,  AV49comando,  AV56NombreRemitente,  AV50CorreoRemitente,  AV61ServidorUsuario,  AV58ServidorContrasenia,  AV60ServidorSMTP,  AV59ServidorReqAut,  AV57PuertoSMTP,  AV62SSL_TLS,  AV45SdtEnvioEMail,  AV64Asunto,  AV65Text,  "",  AV47archivoAdjunto, out  AV44retN, out  AV43retMsg) ;
				AssignAttri(sPrefix, false, "AV44retN", StringUtil.LTrimStr( (decimal)(AV44retN), 2, 0));
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vRETN", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV44retN), "Z9"), context));
				AssignAttri(sPrefix, false, "AV43retMsg", AV43retMsg);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vRETMSG", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV43retMsg, "")), context));
				// A nonzero result shows an error box carrying the sender's message. Zero shows a
				// "Correo enviado" box. Both boxes pass "S" as their third parameter.
				if ( AV44retN != 0 )
				{
					GX_msglist.addItem(AV43retMsg);
					if ( StringUtil.Len( sPrefix) == 0 )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
						{
							gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
						}
					}
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					GXEncryptionTmp = "msgbox.aspx" + UrlEncode(StringUtil.RTrim("Error")) + "," + UrlEncode(StringUtil.RTrim(AV43retMsg)) + "," + UrlEncode(StringUtil.RTrim("S"));
					context.PopUp(formatLink("msgbox.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
				}
				else
				{
					if ( StringUtil.Len( sPrefix) == 0 )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
						{
							gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
						}
					}
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					GXEncryptionTmp = "msgbox.aspx" + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim("Correo enviado")) + "," + UrlEncode(StringUtil.RTrim("S"));
					context.PopUp(formatLink("msgbox.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
				}
			}
			else
			{
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
					}
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				GXEncryptionTmp = "msgbox.aspx" + UrlEncode(StringUtil.RTrim("Error")) + "," + UrlEncode(StringUtil.RTrim(AV43retMsg)) + "," + UrlEncode(StringUtil.RTrim("S"));
				context.PopUp(formatLink("msgbox.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
			}
			// Reached after every send outcome, including a zip failure, and removes the working
			// directory created at the start.
			AV52directoryTrabajo.Delete();
		}

		/// <summary>
		/// For the current employee and row correlative, reads each attached document name and
		/// looks for it in AV11carpetaAdjuntos. An existing file is copied into the working
		/// directory and added to the list. A missing one only adds a message and the loop
		/// continues.
		/// </summary>
		protected void S132( )
		{
			/* 'CARGAADJUNTO' Routine */
			returnInSub = false;
			/* Using cursor H001G6 */
			pr_default.execute(4, new Object[] {A81FunId, AV28FicCorrel});
			// Reads records until the cursor reports status 101. The cursor is closed afterwards
			// so it can be reopened for the next marked row.
			while ( (pr_default.getStatus(4) != 101) )
			{
				A476FicCorrel = H001G6_A476FicCorrel[0];
				A483FicDocAdju = H001G6_A483FicDocAdju[0];
				n483FicDocAdju = H001G6_n483FicDocAdju[0];
				// The source path is the attachments folder plus the trimmed name. The copy keeps
				// the same file name inside the working directory.
				AV39file.Source = AV11carpetaAdjuntos+"\\"+StringUtil.Trim( A483FicDocAdju);
				if ( AV39file.Exists() )
				{
					AV39file.Copy(AV51directorioTrabajo+"\\"+StringUtil.Trim( A483FicDocAdju));
					AV46archivos.Add(AV51directorioTrabajo+"\\"+StringUtil.Trim( A483FicDocAdju), 0);
				}
				else
				{
					GX_msglist.addItem("No existe el archivo "+AV11carpetaAdjuntos+"\\"+StringUtil.Trim( A483FicDocAdju));
				}
				pr_default.readNext(4);
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Loads mail settings from parameter group "LegajoP": text values through pparlc and
		/// numeric ones through pparln40. The zero short passed with each key is reset before every
		/// call, and each value is pushed to the client after it is read.
		/// </summary>
		protected void S122( )
		{
			/* 'CARGAPARLEGAJO' Routine */
			returnInSub = false;
			GXt_char8 = "LegajoP";
			GXt_char7 = "ServSMTP";
			GXt_int9 = (short)(0);
			new pparlc(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int9, ref  AV60ServidorSMTP) ;
			AssignAttri(sPrefix, false, "AV60ServidorSMTP", AV60ServidorSMTP);
			GXt_char5 = "LegajoP";
			GXt_char4 = "ServReqA";
			GXt_int6 = (short)(0);
			new pparln40(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV59ServidorReqAut) ;
			AssignAttri(sPrefix, false, "AV59ServidorReqAut", StringUtil.Str( (decimal)(AV59ServidorReqAut), 1, 0));
			GXt_char2 = "LegajoP";
			GXt_char1 = "ServUsu";
			GXt_int3 = (short)(0);
			new pparlc(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV61ServidorUsuario) ;
			AssignAttri(sPrefix, false, "AV61ServidorUsuario", AV61ServidorUsuario);
			GXt_char10 = "LegajoP";
			GXt_char11 = "ServContr";
			GXt_int12 = (short)(0);
			new pparlc(context ).execute( ref  GXt_char10, ref  GXt_char11, ref  GXt_int12, ref  AV58ServidorContrasenia) ;
			AssignAttri(sPrefix, false, "AV58ServidorContrasenia", AV58ServidorContrasenia);
			GXt_char13 = "LegajoP";
			GXt_char14 = "Puerto";
			GXt_int15 = (short)(0);
			new pparln40(context ).execute( ref  GXt_char13, ref  GXt_char14, ref  GXt_int15, ref  AV57PuertoSMTP) ;
			AssignAttri(sPrefix, false, "AV57PuertoSMTP", StringUtil.LTrimStr( (decimal)(AV57PuertoSMTP), 4, 0));
			// A port of 0 is treated as unset and replaced by 25, which is pushed to the client
			// again.
			if ( 0 == AV57PuertoSMTP )
			{
				AV57PuertoSMTP = 25;
				AssignAttri(sPrefix, false, "AV57PuertoSMTP", StringUtil.LTrimStr( (decimal)(AV57PuertoSMTP), 4, 0));
			}
			GXt_char14 = "LegajoP";
			GXt_char13 = "SSLTLS";
			GXt_int15 = (short)(0);
			new pparln40(context ).execute( ref  GXt_char14, ref  GXt_char13, ref  GXt_int15, ref  AV62SSL_TLS) ;
			AssignAttri(sPrefix, false, "AV62SSL_TLS", StringUtil.Str( (decimal)(AV62SSL_TLS), 1, 0));
			GXt_char11 = "LegajoP";
			GXt_char10 = "NomRemite";
			GXt_int12 = (short)(0);
			new pparlc(context ).execute( ref  GXt_char11, ref  GXt_char10, ref  GXt_int12, ref  AV56NombreRemitente) ;
			AssignAttri(sPrefix, false, "AV56NombreRemitente", AV56NombreRemitente);
			GXt_char8 = "LegajoP";
			GXt_char7 = "CorrRemite";
			GXt_int9 = (short)(0);
			new pparlc(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int9, ref  AV50CorreoRemitente) ;
			AssignAttri(sPrefix, false, "AV50CorreoRemitente", AV50CorreoRemitente);
			// The sending method is set to "INT" first and then passed by ref to the lookup, which
			// may replace it.
			AV54metodoEnvio = "INT";
			AssignAttri(sPrefix, false, "AV54metodoEnvio", AV54metodoEnvio);
			GXt_char14 = "LegajoP";
			GXt_char13 = "MetEnvio";
			GXt_int15 = (short)(0);
			new pparlc(context ).execute( ref  GXt_char14, ref  GXt_char13, ref  GXt_int15, ref  AV54metodoEnvio) ;
			AssignAttri(sPrefix, false, "AV54metodoEnvio", AV54metodoEnvio);
			// Default command-line template whose %name% placeholders are left as they are here. A
			// stored "ComEnvio" value read through pparlclargo may replace the whole template.
			AV49comando = "\"%carpeta_webapp%sendEmail.exe\" -f \"%remitente%\" -s \"%servidor%:%puerto%\" -xu \"%usuario%\" -xp \"%contrasenia%\" -o tls=%tls% -t \"%destinatario%\" -u \"%asunto%\" -o message-file=\"%cuerpo%\" -a \"%adjunto%\" -v -l \"%log%\"";
			AssignAttri(sPrefix, false, "AV49comando", AV49comando);
			new pparlclargo(context ).execute(  "LegajoP",  "ComEnvio", ref  AV49comando) ;
			AssignAttri(sPrefix, false, "AV49comando", AV49comando);
		}

	}

}

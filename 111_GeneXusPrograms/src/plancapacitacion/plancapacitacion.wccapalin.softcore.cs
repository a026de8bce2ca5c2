/*
 * Handles a web component's user actions: opening detail, confirm, file-selection and help pages,
 * importing a spreadsheet, filling filter combos and writing the outer HTML table. Each navigation
 * joins URL-encoded values with commas after the page name, appends a six-character checksum and
 * encrypts the result with a key read from the GX_SESSION_ID cookie. E129C2 passes
 * AV41ArchivoServidor and AV40ArchivoCliente to the file-selection popup, and S122 later converts,
 * imports and audits using those same variables. The wb_table methods write the table as a chain,
 * each opening a section and handing on to the next, with the closing methods finishing it.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using System;
using System.Web.SessionState;
using System.Web.UI.WebControls;
namespace GeneXus.Programs.plancapacitacion {
	public partial class wccapalin : GXWebComponent, IRequiresSessionState
	{
		/// <summary>
		/// Opens the capaacta page as a popup for the current line, passing the header, line and
		/// course ids, A1521CapaLinArI, A1523CapaLinDep, AV5CurInterno, the state, the caller tag
		/// "Acta" and the mode "UPD". When AV26EstadoOrden is 1 or lower nothing is opened, though
		/// AV28Llamador is still set.
		/// </summary>
		protected void E209C2( )
		{
			/* 'VerDetalle' Routine */
			returnInSub = false;
			AV28Llamador = "Acta";
			AssignAttri(sPrefix, false, "AV28Llamador", AV28Llamador);
			if ( AV26EstadoOrden > 1 )
			{
				// Only a component without a prefix creates the session cookie; with a prefix the
				// cookie is read as it stands. An empty cookie is set to the encryption key
				// encrypted with the server key, with the secure flag taken from the current
				// request.
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
					}
				}
				// The key recovered here encrypts the query below, so it has to be read after the
				// cookie check.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
				// Values are trimmed to text, URL-encoded and joined with commas; for example ids
				// 5, 12 and 40 start the list as "5,12,40". Ids use LTrimStr with ten digits, and
				// the area, department and state values use four.
				GXEncryptionTmp = "plancapacitacion.capaacta.aspx" + UrlEncode(StringUtil.LTrimStr(AV13CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV21CapaLinId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV22CurId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1521CapaLinArI,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1523CapaLinDep,4,0)) + "," + UrlEncode(StringUtil.BoolToStr(AV5CurInterno)) + "," + UrlEncode(StringUtil.LTrimStr(AV26EstadoOrden,4,0)) + "," + UrlEncode(StringUtil.RTrim(AV28Llamador)) + "," + UrlEncode(StringUtil.RTrim("UPD"));
				// The checksum is appended before encryption, so the whole string, checksum
				// included, is encrypted with GXKey into the query.
				context.PopUp(formatLink("plancapacitacion.capaacta.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV13CapaCabId","AV21CapaLinId","AV22CurId","A1521CapaLinArI","A1523CapaLinDep","AV5CurInterno","AV26EstadoOrden","AV28Llamador",""});
			}
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// States below 3 only add an error message. From state 3 on, a confirm popup opens when
		/// AV35CurAnotacion is 0, and otherwise a message says annotations already exist. For
		/// example state 2 gives the first message, and state 3 with AV35CurAnotacion 0 gives the
		/// popup.
		/// </summary>
		protected void E219C2( )
		{
			/* 'GenerarAnotacLegajo' Routine */
			returnInSub = false;
			if ( AV26EstadoOrden < 3 )
			{
				GX_msglist.addItem("El estado del curso no permite generar anotaciones en legajo.");
			}
			else
			{
				if ( AV35CurAnotacion == 0 )
				{
					// The question holds the course id, printed by Str with a width of ten, then a
					// dash and the trimmed course name.
					Gx_msg = "¿Desea generar anotaciones en el legajo para el curso " + StringUtil.Str( (decimal)(AV22CurId), 10, 0) + "-" + StringUtil.Trim( AV24CurNom) + "?";
					if ( StringUtil.Len( sPrefix) == 0 )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
						{
							gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
						}
					}
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
					GXEncryptionTmp = "confirm.aspx" + UrlEncode(StringUtil.RTrim("Confirma eliminación")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(""));
					// AV36respuesta2 is the only name passed with the confirm popup, although
					// three values are sent in the query.
					context.PopUp(formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV36respuesta2"});
					context.DoAjaxRefreshCmp(sPrefix);
				}
				else
				{
					GX_msglist.addItem("Ya se generaron anotaciones en legajo correspondientes a este curso.");
				}
			}
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// Opens the file-selection popup limited to "xlsx", with AV71Caption as its caption. The
		/// names AV41ArchivoServidor and AV40ArchivoCliente go with it, and these are the variables
		/// S122 converts and puts in the audit text.
		/// </summary>
		protected void E129C2( )
		{
			returnInSub = false;
			AV71Caption = "Seleccione archivo para importar";
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
				}
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			GXEncryptionTmp = "selfile.aspx" + UrlEncode(StringUtil.RTrim("xlsx")) + "," + UrlEncode(StringUtil.RTrim(AV71Caption)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(""));
			context.PopUp(formatLink("selfile.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV41ArchivoServidor","AV40ArchivoCliente"});
			// AV27FLAGREFRESH is set to "SelFile" and published before the component refresh
			// below.
			AV27FLAGREFRESH = "SelFile";
			AssignAttri(sPrefix, false, "AV27FLAGREFRESH", AV27FLAGREFRESH);
			context.DoAjaxRefreshCmp(sPrefix);
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// Navigates with CallWebObject instead of a popup, sending redireccion.aspx the help page
		/// path and an empty value, then sets context.wjLocDisableFrm to 1.
		/// </summary>
		protected void E139C2( )
		{
			/* 'DoAyuda' Routine */
			returnInSub = false;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
				}
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			GXEncryptionTmp = "redireccion.aspx" + UrlEncode(StringUtil.RTrim("Help/Spanish/hlp_wccapalin.htm")) + "," + UrlEncode(StringUtil.RTrim(""));
			CallWebObject(formatLink("redireccion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Opens the selgenerico popup with "R", AV5CurInterno as text, an empty value and the
		/// current A1532CapaLinGDe. The names AV54CapaLinGenFiltro and A1532CapaLinGDe are passed
		/// with it.
		/// </summary>
		protected void E149C2( )
		{
			/* 'SelGenerico' Routine */
			returnInSub = false;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
				}
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			GXEncryptionTmp = "plancapacitacion.selgenerico.aspx" + UrlEncode(StringUtil.RTrim("R")) + "," + UrlEncode(StringUtil.BoolToStr(AV5CurInterno)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(A1532CapaLinGDe));
			context.PopUp(formatLink("plancapacitacion.selgenerico.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV54CapaLinGenFiltro","A1532CapaLinGDe"});
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// Imports the selected spreadsheet in two steps: pconvxlstxt converts AV41ArchivoServidor,
		/// then pimpcursoplancapa reads the result for header AV55MiCapaCabId. AV31Cancela starts
		/// as "N". A conversion message sets it to "S", is shown, and ends the routine before any
		/// import.
		/// </summary>
		protected void S122( )
		{
			/* 'BTNCONFIRMIMPORT' Routine */
			returnInSub = false;
			AV31Cancela = "N";
			// GXt_int3 and GXt_char2 are scratch values for ref arguments. Here 19 and an empty
			// text go to the converter, and further down they are reused with 14 and the audit
			// text.
			GXt_int3 = 19;
			GXt_char2 = "";
			new GeneXus.Programs.pconvxlstxt(context ).execute( ref  AV41ArchivoServidor, ref  GXt_int3, ref  GXt_char2, out  AV39ArchAux, out  Gx_msg) ;
			AssignAttri(sPrefix, false, "AV41ArchivoServidor", AV41ArchivoServidor);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Gx_msg)) )
			{
				AV31Cancela = "S";
				GX_msglist.addItem(Gx_msg);
				return ;
			}
			// The import reads fields split by ";" and decimals written with ",".
			AV42SepCampo = ";";
			AV43SepDeci = ",";
			// From here on AV41ArchivoServidor holds the converted file AV39ArchAux, not the
			// selected one.
			AV41ArchivoServidor = AV39ArchAux;
			AssignAttri(sPrefix, false, "AV41ArchivoServidor", AV41ArchivoServidor);
			// AV31Cancela is an out parameter here; only this import's result decides which
			// branch runs below.
			new GeneXus.Programs.pimpcursoplancapa(context ).execute(  AV41ArchivoServidor, ref  AV38ErrImpPath,  AV42SepCampo,  AV43SepDeci,  AV55MiCapaCabId, out  AV31Cancela) ;
			AssignAttri(sPrefix, false, "AV38ErrImpPath", AV38ErrImpPath);
			// A signed token of the trimmed AV38ErrImpPath is written to the hidden field
			// gxhash_vERRIMPPATH under this prefix.
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vERRIMPPATH", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV38ErrImpPath, "")), context));
			// Only "N" counts as success. Any other value shows the messages stored at
			// AV38ErrImpPath and then a warning that nothing was imported.
			if ( StringUtil.StrCmp(AV31Cancela, "N") == 0 )
			{
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
					}
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
				GXEncryptionTmp = "msgbox.aspx" + UrlEncode(StringUtil.RTrim("Importación de Cursos")) + "," + UrlEncode(StringUtil.RTrim("Importación finalizada"));
				context.PopUp(formatLink("msgbox.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
				GXt_int3 = 14;
				// The audit text is built from parchivo applied to AV40ArchivoCliente, and
				// auditoria receives it with code 14.
				GXt_char2 = "Importacion finalizada desde archivo: " + new GeneXus.Programs.parchivo(context ).executeUdp( ref  AV40ArchivoCliente);
				new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int3, ref  GXt_char2) ;
			}
			else
			{
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
					}
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
				GXEncryptionTmp = "muestraavisos.aspx" + UrlEncode(StringUtil.RTrim(AV38ErrImpPath)) + "," + UrlEncode(StringUtil.RTrim("Mensajes de la importación"));
				context.PopUp(formatLink("muestraavisos.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV38ErrImpPath",""});
				// The cookie check and key lookup are repeated before the second popup, because
				// each popup builds its own encrypted query.
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
					}
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
				GXEncryptionTmp = "msgbox.aspx" + UrlEncode(StringUtil.RTrim("Aviso")) + "," + UrlEncode(StringUtil.RTrim("Debido a los errores la importación no se realizará"));
				context.PopUp(formatLink("msgbox.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
			}
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// Fills the area, department and state combos from three cursors, one after another. Each
		/// cursor is read until getStatus returns 101 and is then closed.
		/// </summary>
		protected void S112( )
		{
			returnInSub = false;
			/* Using cursor H009C8 */
			pr_default.execute(6);
			while ( (pr_default.getStatus(6) != 101) )
			{
				A1316DCArDesc = H009C8_A1316DCArDesc[0];
				A1315DCArId = H009C8_A1315DCArId[0];
				// Items are appended with the id as value and the description as text. For id 7,
				// Str with width four gives "   7", and Trim turns it into "7".
				cmbavArea.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0)), A1316DCArDesc, 0);
				pr_default.readNext(6);
			}
			pr_default.close(6);
			/* Using cursor H009C9 */
			pr_default.execute(7);
			while ( (pr_default.getStatus(7) != 101) )
			{
				A1318DCDepDesc = H009C9_A1318DCDepDesc[0];
				A1317DCDepId = H009C9_A1317DCDepId[0];
				cmbavDepartamento.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1317DCDepId), 4, 0)), A1318DCDepDesc, 0);
				pr_default.readNext(7);
			}
			pr_default.close(7);
			/* Using cursor H009C10 */
			pr_default.execute(8);
			while ( (pr_default.getStatus(8) != 101) )
			{
				A1501EstadoDesc = H009C10_A1501EstadoDesc[0];
				A1500EstadoOrde = H009C10_A1500EstadoOrde[0];
				cmbavEstado.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1500EstadoOrde), 4, 0)), A1501EstadoDesc, 0);
				pr_default.readNext(8);
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Starts the outer table with a help image whose click raises the 'AYUDA' event, opens the
		/// "Filtro" group and calls wb_table2_11_9C2. Rendering goes on as a chain:
		/// wb_table2_11_9C2e closes the group and calls wb_table3_31_9C2, and wb_table3_31_9C2e
		/// closes the table and calls wb_table1_2_9C2e. With wbgen false no HTML is written here,
		/// and the flag is only passed on.
		/// </summary>
		protected void wb_table1_2_9C2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='"+"Table"+"'>") ;
				context.WriteHtmlText( "<td class='"+"Table"+"'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\">") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 7,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				// The image path is looked up by a fixed identifier for the current theme.
				sImgUrl = context.GetImagePath( "83b993f2-90ec-4441-9cc1-b4dc221bc8fb", "", context.GetTheme( ));
				GxWebStd.gx_bitmap( context, imgImage2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImage2_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'AYUDA\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PlanCapacitacion\\WCCapaLin.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_group_start( context, grpGroup1_Internalname, "Filtro", 1, 0, "px", 0, "px", "GroupDefault", "", "HLP_PlanCapacitacion\\WCCapaLin.htm");
				wb_table2_11_9C2( true) ;
			}
			else
			{
				wb_table2_11_9C2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the Filtro fieldset and its cell, then opens the row and cell that hold the
		/// section written by wb_table3_31_9C2.
		/// </summary>
		protected void wb_table2_11_9C2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</fieldset>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='"+"Table"+"'>") ;
				context.WriteHtmlText( "<td class='"+"Table"+"'>") ;
				wb_table3_31_9C2( true) ;
			}
			else
			{
				wb_table3_31_9C2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Adds an empty row and a twenty-pixel spacer row, then the message list with the
		/// ErrorViewer class, where messages added by the events above are displayed. After that it
		/// closes the table body and the table.
		/// </summary>
		protected void wb_table3_31_9C2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='"+"Table"+"'>") ;
				context.WriteHtmlText( "<td class='"+"Table"+"'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='"+"Table"+"'>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:20px")+"\" class='"+"Table"+"'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				ClassString = "ErrorViewer";
				StyleString = "";
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_2_9C2e( true) ;
			}
			else
			{
				wb_table1_2_9C2e( false) ;
			}
			return  ;
		}

	}

}
#pragma warning restore 162

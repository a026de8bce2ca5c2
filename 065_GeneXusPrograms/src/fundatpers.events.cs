/*
 * Drives the screen behaviour of a web component that edits one person record (names, sex,
 * nationality, address, contact details and birth data) in display, insert, update or delete mode.
 * disable_std_buttons and E132V2 set which controls are enabled or visible. E132V2 also looks for
 * a photo file for the record on disk and copies it through S112 into a temporary folder so it can
 * be shown. CONFIRM_2V0 runs the validation steps and marks the form confirmed, and set_caption
 * then queues the matching prompt. E142V2 branches on Gx_mode to write an audit text through S122,
 * S132 or S142 and, on insert, opens follow-up pages with encrypted parameters; the S routines
 * share state through the returnInSub flag and the class's A and AV fields.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Base;
namespace GeneXus.Programs
{
	public partial class fundatpers : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Only display and delete modes lock the form: display also hides bttButton1, and both
		/// modes disable the attributes through DisableAttributes2V42. Each control's Enabled value
		/// is then pushed to the client whatever the mode, so values set earlier still reach the
		/// page.
		/// </summary>
		protected void disable_std_buttons( )
		{
			if ( IsDsp( ) || IsDlt( ) )
			{
				if ( IsDsp( ) )
				{
					bttButton1_Visible = 0;
					AssignProp(sPrefix, false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
				}
				DisableAttributes2V42( ) ;
			}
			AssignProp(sPrefix, false, edtFunNom1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunNom1_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtFunNom2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunNom2_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtFunApe1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunApe1_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtFunApe2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunApe2_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, cmbFunSexo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbFunSexo.Enabled), 5, 0), true);
			AssignProp(sPrefix, false, cmbFunNaciona_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbFunNaciona.Enabled), 5, 0), true);
			AssignProp(sPrefix, false, cmbFunEstCivi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbFunEstCivi.Enabled), 5, 0), true);
			AssignProp(sPrefix, false, cmbFunActEgr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbFunActEgr.Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtFunDomici3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunDomici3_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtLclDomId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtLclDomId_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtDptDomNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDptDomNom_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtPaiDomNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPaiDomNom_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtFunCp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunCp_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtFunTelef_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunTelef_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtFunCelular_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunCelular_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtFunEmail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunEmail_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtFunEmailIn_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunEmailIn_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtFunNacim_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunNacim_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtFunEdad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunEdad_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtLclNacId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtLclNacId_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtDptNacNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDptNacNom_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtPaiNacNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPaiNacNom_Enabled), 5, 0), true);
			// Sent outside the mode check, so the client gets the current button visibility
			// whether or not it was just set to 0.
			AssignProp(sPrefix, false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
		}

		/// <summary>
		/// Adds a prompt only once IsConfirmed is 1 and AnyError is 0. Delete mode queues the
		/// GXM_confdelete message key and every other mode queues GXM_mustconfirm; while
		/// unconfirmed or in error nothing is added.
		/// </summary>
		protected void set_caption( )
		{
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( IsDlt( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
				}
			}
		}

		/// <summary>
		/// BeforeValidate2V42 runs first, and the mode-specific checks run only if it left AnyError
		/// at 0: delete checks in delete mode, related-table checks followed by closing their
		/// cursors otherwise. IsConfirmed becomes 1 only when no step raised an error, and it is
		/// mirrored to the client for the next request.
		/// </summary>
		protected void CONFIRM_2V0( )
		{
			BeforeValidate2V42( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls2V42( ) ;
				}
				else
				{
					CheckExtendedTable2V42( ) ;
					CloseExtendedTableCursors2V42( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
				AssignAttri(sPrefix, false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			}
		}

		/// <summary>
		/// Has no body, so calling it changes nothing.
		/// </summary>
		protected void ResetCaption2V0( )
		{
		}

		/// <summary>
		/// Prepares the page: in display mode the buttons table and both help images are hidden. It
		/// then reads three settings through pparlc and, when the photo folder setting is not
		/// blank, looks for a photo named after AV8FunId.
		/// </summary>
		protected void E132V2( )
		{
			// Cleared so a flag left by an earlier routine does not end this event right after
			// S112.
			returnInSub = false;
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				tblTblbuttons_Visible = 0;
				AssignProp(sPrefix, false, tblTblbuttons_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblbuttons_Visible), 5, 0), true);
				imgHelpdomlocalidad_Visible = 0;
				AssignProp(sPrefix, false, imgHelpdomlocalidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgHelpdomlocalidad_Visible), 5, 0), true);
				imgHelpnaclocalidad_Visible = 0;
				AssignProp(sPrefix, false, imgHelpnaclocalidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgHelpnaclocalidad_Visible), 5, 0), true);
			}
			// Each pparlc call gets fresh temporaries because its first three arguments are passed
			// by ref and the call may change them; the value read arrives in the fourth argument.
			GXt_char1 = "SincroAuto";
			GXt_char2 = "FunCar";
			GXt_int3 = 0;
			new GeneXus.Programs.pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV20Sincro) ;
			AssignAttri(sPrefix, false, "AV20Sincro", AV20Sincro);
			GXt_char4 = "SincroAuto";
			GXt_char5 = "Hay";
			GXt_int6 = 0;
			new GeneXus.Programs.pparlc(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV14Hay) ;
			AssignAttri(sPrefix, false, "AV14Hay", AV14Hay);
			GXt_char7 = "Funciona";
			GXt_char8 = "RutaFotos";
			GXt_int9 = 0;
			new GeneXus.Programs.pparlc(context ).execute( ref  GXt_char7, ref  GXt_char8, ref  GXt_int9, ref  AV19rutafotos) ;
			AssignAttri(sPrefix, false, "AV19rutafotos", AV19rutafotos);
			// Trimmed before measuring, so a blank path gives length 0, the whole photo lookup is
			// skipped and the image is left as it is.
			AV19rutafotos = StringUtil.Trim( AV19rutafotos);
			AssignAttri(sPrefix, false, "AV19rutafotos", AV19rutafotos);
			AV15largo = (short)(StringUtil.Len( AV19rutafotos));
			AssignAttri(sPrefix, false, "AV15largo", StringUtil.LTrimStr( (decimal)(AV15largo), 4, 0));
			if ( AV15largo > 0 )
			{
				AV7directory.Source = AV19rutafotos;
				// A missing or unreadable folder produces a message and the theme's default image
				// instead of a photo.
				if ( ! AV7directory.Exists() )
				{
					GX_msglist.addItem("Carpeta de fotos de funcionarios \""+AV19rutafotos+"\" no existe o es inaccesible");
					imgFoto_Bitmap = context.GetImagePath( "b2afaa80-b1fa-4272-82d6-3402d14cd11f", "", context.GetTheme( ));
					AssignProp(sPrefix, false, imgFoto_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgFoto_Bitmap)), true);
					AssignProp(sPrefix, false, imgFoto_Internalname, "SrcSet", context.GetImageSrcSet( imgFoto_Bitmap), true);
				}
				else
				{
					// Substring is 1-based here, so position AV15largo is the last character. A
					// path whose last character is not a backslash gets one inserted before the
					// file name; a path that already ends in a backslash gets none.
					if ( ! ( StringUtil.StrCmp(StringUtil.Substring( AV19rutafotos, (int)(AV15largo), 1), "\\") == 0 ) )
					{
						AV9barra = "\\";
						AssignAttri(sPrefix, false, "AV9barra", AV9barra);
					}
					else
					{
						AV9barra = "";
						AssignAttri(sPrefix, false, "AV9barra", AV9barra);
					}
					// The id is formatted with Str to 10 digits and trimmed, so id 123 gives
					// 123.jpg. Extensions are tried in the order jpg, bmp, gif and the first
					// existing file wins; AV25ext tells S112 which one was found.
					AV21file.Source = StringUtil.Trim( AV19rutafotos) + AV9barra + StringUtil.Trim( StringUtil.Str( (decimal)(AV8FunId), 10, 0)) + ".jpg";
					if ( AV21file.Exists() )
					{
						AV25ext = "jpg";
						AssignAttri(sPrefix, false, "AV25ext", AV25ext);
						S112 ();
						// returnInSub lets S112 end this event early, and each of the three S112
						// calls is followed by the same check.
						if (returnInSub) return;
					}
					else
					{
						AV21file.Source = StringUtil.Trim( AV19rutafotos) + AV9barra + StringUtil.Trim( StringUtil.Str( (decimal)(AV8FunId), 10, 0)) + ".bmp";
						if ( AV21file.Exists() )
						{
							AV25ext = "bmp";
							AssignAttri(sPrefix, false, "AV25ext", AV25ext);
							S112 ();
							if (returnInSub) return;
						}
						else
						{
							AV21file.Source = StringUtil.Trim( AV19rutafotos) + AV9barra + StringUtil.Trim( StringUtil.Str( (decimal)(AV8FunId), 10, 0)) + ".gif";
							if ( AV21file.Exists() )
							{
								AV25ext = "gif";
								AssignAttri(sPrefix, false, "AV25ext", AV25ext);
								S112 ();
								if (returnInSub) return;
							}
							else
							{
								// None of the three extensions exists, so the default theme image
								// is shown.
								imgFoto_Bitmap = context.GetImagePath( "b2afaa80-b1fa-4272-82d6-3402d14cd11f", "", context.GetTheme( ));
								AssignProp(sPrefix, false, imgFoto_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgFoto_Bitmap)), true);
								AssignProp(sPrefix, false, imgFoto_Internalname, "SrcSet", context.GetImageSrcSet( imgFoto_Bitmap), true);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs follow-up work chosen by Gx_mode; the three modes are distinct strings, so at most
		/// one branch runs. Insert audits, calls funcionariodefault for the id, opens two pages and
		/// runs docsobligatorios and sincgh. Update audits and runs sincgh. Delete only audits.
		/// </summary>
		protected void E142V2( )
		{
			returnInSub = false;
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				// The insert audit is written before any follow-up page opens; if S122 sets
				// returnInSub, none of the later steps run.
				S122 ();
				if (returnInSub) return;
				new GeneXus.Programs.funcionariodefault(context ).execute(  A81FunId) ;
				// Only a top-level form (empty sPrefix) creates the GX_SESSION_ID cookie when it
				// is missing. The cookie is then decrypted with the server key to get the key that
				// encrypts the link parameters.
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
					}
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// The parameter string holds the mode INS, the id and 0, each URL-encoded and
				// separated by commas. A 6-character checksum is appended before encryption so the
				// target page can check the parameters.
				GXEncryptionTmp = "funatrvalores.aspx"+UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(StringUtil.LTrimStr(A81FunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0));
				context.PopUp(formatLink("funatrvalores.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
				// The cookie check and key derivation are repeated in the same way for the second
				// link.
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
					}
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				GXEncryptionTmp = "carfu.aspx"+UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(StringUtil.LTrimStr(A81FunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0));
				// The first page opens as a popup, but this one opens in a new 600 by 300 window
				// with no return parameters.
				AV31window.Url = formatLink("carfu.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
				AV31window.SetReturnParms(new Object[] {});
				AV31window.Height = 300;
				AV31window.Width = 600;
				context.NewWindow(AV31window);
				// docsobligatorios receives the id and "A"; its message comes back in Gx_msg,
				// which this event does not display.
				new GeneXus.Programs.docsobligatorios(context ).execute(  A81FunId,  "A", out  Gx_msg) ;
				GXt_char8 = "HG";
				// sincgh takes AV8FunId by ref and may change it, so the value is sent back to the
				// client afterwards. GXt_char8 is set to HG again before each call for the same
				// reason.
				new GeneXus.Programs.sincgh(context ).execute( ref  GXt_char8, ref  AV8FunId) ;
				AssignAttri(sPrefix, false, "AV8FunId", StringUtil.LTrimStr( (decimal)(AV8FunId), 9, 0));
			}
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				S132 ();
				if (returnInSub) return;
				GXt_char8 = "HG";
				new GeneXus.Programs.sincgh(context ).execute( ref  GXt_char8, ref  AV8FunId) ;
				AssignAttri(sPrefix, false, "AV8FunId", StringUtil.LTrimStr( (decimal)(AV8FunId), 9, 0));
			}
			if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				// Delete mode only writes the audit; neither sincgh nor the follow-up pages run.
				S142 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Copies AV21file to the temp folder under a unique name and points imgFoto at
		/// /PublicTempStorage/ plus that name. For example, a unique id abc with AV25ext jpg
		/// becomes abc.jpg. A failed copy leaves the image unchanged and queues a message with the
		/// target path and the error description.
		/// </summary>
		protected void S112( )
		{
			/* 'MOSTRARFOTO' Routine */
			returnInSub = false;
			// GXt_char8 is seeded from the field, but idunico overwrites it as an out argument.
			GXt_char8 = AV74nombreArchivo;
			new GeneXus.Programs.idunico(context ).execute( out  GXt_char8) ;
			AV74nombreArchivo = GXt_char8+"."+AV25ext;
			GXt_char8 = AV75rutaServidor;
			new GeneXus.Programs.gettemp(context ).execute( out  GXt_char8) ;
			AV75rutaServidor = GXt_char8+"\\"+AV74nombreArchivo;
			// ErrCode is read right after Copy; 0 means the copy succeeded.
			AV21file.Copy(AV75rutaServidor);
			if ( AV21file.ErrCode == 0 )
			{
				AV22foto = "/PublicTempStorage/"+AV74nombreArchivo;
				AssignAttri(sPrefix, false, "AV22foto", AV22foto);
				imgFoto_Bitmap = AV22foto;
				AssignProp(sPrefix, false, imgFoto_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgFoto_Bitmap)), true);
				AssignProp(sPrefix, false, imgFoto_Internalname, "SrcSet", context.GetImageSrcSet( imgFoto_Bitmap), true);
			}
			else
			{
				GX_msglist.addItem("Error al copiar a '"+AV75rutaServidor+"' :"+AV21file.ErrDescription);
			}
		}

		/// <summary>
		/// Builds the insert audit text. The id, first name and surname are always written; each
		/// optional field is added only when set: strings when not blank, the birth date when not
		/// DateTime.MinValue, and postal code and localidad ids when not 0, with the localidad name
		/// written rather than the id. Example: id 57, first name A, surname B and nothing else
		/// gives "Agrega funcionario 57, Nombre = A, Apellido = B". auditoria then receives the
		/// text with 1 as its first argument.
		/// </summary>
		protected void S122( )
		{
			/* 'AUDITAR_INSERT' Routine */
			returnInSub = false;
			AV52TextoAudit = "Agrega funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 9, 0)) + ", Nombre = " + StringUtil.Trim( A85FunNom1);
			// A blank second name adds nothing, so no trailing space is left.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A86FunNom2)) )
			{
				AV52TextoAudit = AV52TextoAudit + " " + StringUtil.Trim( A86FunNom2);
			}
			AV52TextoAudit = AV52TextoAudit + ", Apellido = " + StringUtil.Trim( A87FunApe1);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A88FunApe2)) )
			{
				AV52TextoAudit = AV52TextoAudit + " " + StringUtil.Trim( A88FunApe2);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A118FunActEgr)) )
			{
				AV52TextoAudit = AV52TextoAudit + ", Activo = " + StringUtil.Trim( A118FunActEgr);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A504FunSexo)) )
			{
				AV52TextoAudit = AV52TextoAudit + ", Sexo = " + StringUtil.Trim( A504FunSexo);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A509FunEstCivi)) )
			{
				AV52TextoAudit = AV52TextoAudit + ", Estado civil = " + StringUtil.Trim( A509FunEstCivi);
			}
			// DateTime.MinValue counts as no date, so an unset birth date is left out.
			if ( DateTime.MinValue != A503FunNacim )
			{
				AV52TextoAudit = AV52TextoAudit + ", Fecha de Nacimiento = " + context.localUtil.DToC( A503FunNacim, 2, "/");
			}
			if ( 0 != A534FunCp )
			{
				AV52TextoAudit = AV52TextoAudit + ", Código postal = " + StringUtil.Trim( StringUtil.Str( (decimal)(A534FunCp), 8, 0));
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A500FunTelef)) )
			{
				AV52TextoAudit = AV52TextoAudit + ", Telefono = " + StringUtil.Trim( A500FunTelef);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A535FunEmail)) )
			{
				AV52TextoAudit = AV52TextoAudit + ", E-mail = " + StringUtil.Trim( A535FunEmail);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A505FunNaciona)) )
			{
				AV52TextoAudit = AV52TextoAudit + ", Nacionalidad = " + StringUtil.Trim( A505FunNaciona);
			}
			if ( 0 != A1119LclNacId )
			{
				AV52TextoAudit = AV52TextoAudit + ", Localidad nacimiento = " + StringUtil.Trim( A1120LclNacNom);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1121FunDomici3)) )
			{
				AV52TextoAudit = AV52TextoAudit + ", Domicilio = " + StringUtil.Trim( A1121FunDomici3);
			}
			if ( 0 != A1130LclDomId )
			{
				AV52TextoAudit = AV52TextoAudit + ", Localidad domicilio = " + StringUtil.Trim( A1131LclDomNom);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1379FunCelular)) )
			{
				AV52TextoAudit = AV52TextoAudit + ", Celular = " + StringUtil.Trim( A1379FunCelular);
			}
			GXt_int9 = 1;
			new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int9, ref  AV52TextoAudit) ;
		}

		/// <summary>
		/// Builds the update audit text by comparing each AV field with the matching record field
		/// and adding only the ones that differ. Example: if only the phone changed for id 57, the
		/// text is "Modifica funcionario 57, Teléfono = " followed by the new phone. A record with
		/// no differences is still audited, with just the id.
		/// </summary>
		protected void S132( )
		{
			/* 'AUDITAR_UPDATE' Routine */
			returnInSub = false;
			AV52TextoAudit = "Modifica funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 9, 0));
			// First and second names are compared as a pair, so if either differs both current
			// values are written together. Surnames are handled the same way.
			if ( ! ( ( StringUtil.StrCmp(AV46AFunNom1, A85FunNom1) == 0 ) && ( StringUtil.StrCmp(AV47AFunNom2, A86FunNom2) == 0 ) ) )
			{
				AV52TextoAudit = AV52TextoAudit + ", Nombre = " + StringUtil.Trim( A85FunNom1) + " " + StringUtil.Trim( A86FunNom2);
			}
			if ( ! ( ( StringUtil.StrCmp(AV37AFunApe1, A87FunApe1) == 0 ) && ( StringUtil.StrCmp(AV38AFunApe2, A88FunApe2) == 0 ) ) )
			{
				AV52TextoAudit = AV52TextoAudit + ", Apellido = " + StringUtil.Trim( A87FunApe1) + " " + StringUtil.Trim( A88FunApe2);
			}
			if ( ! ( AV40AFunCP == A534FunCp ) )
			{
				AV52TextoAudit = AV52TextoAudit + ", Correo postal = " + StringUtil.Trim( StringUtil.Str( (decimal)(A534FunCp), 8, 0));
			}
			if ( ! ( StringUtil.StrCmp(AV49AFunTelef, A500FunTelef) == 0 ) )
			{
				AV52TextoAudit = AV52TextoAudit + ", Teléfono = " + StringUtil.Trim( A500FunTelef);
			}
			if ( ! ( StringUtil.StrCmp(AV42AFunEmail, A535FunEmail) == 0 ) )
			{
				AV52TextoAudit = AV52TextoAudit + ", Correo-e = " + StringUtil.Trim( A535FunEmail);
			}
			if ( ! ( StringUtil.StrCmp(AV76AFunEmailInst, A1568FunEmailIn) == 0 ) )
			{
				AV52TextoAudit = AV52TextoAudit + ", Correo-e institucional = " + StringUtil.Trim( A1568FunEmailIn);
			}
			if ( ! ( StringUtil.StrCmp(AV48AFunSexo, A504FunSexo) == 0 ) )
			{
				AV52TextoAudit = AV52TextoAudit + ", Sexo = " + StringUtil.Trim( A504FunSexo);
			}
			// The time is reset on both sides, so only a change of calendar date counts.
			if ( ! ( DateTimeUtil.ResetTime ( AV44AFunNacim ) == DateTimeUtil.ResetTime ( A503FunNacim ) ) )
			{
				AV52TextoAudit = AV52TextoAudit + ", Fecha de nacimiento = " + context.localUtil.DToC( A503FunNacim, 2, "/");
			}
			if ( ! ( StringUtil.StrCmp(AV45AFunNacionalidad, A505FunNaciona) == 0 ) )
			{
				AV52TextoAudit = AV52TextoAudit + ", Nacionalidad = " + StringUtil.Trim( A505FunNaciona);
			}
			// The localidad ids are compared, but the current localidad name is what gets written.
			if ( ! ( AV51ALclNacId == A1119LclNacId ) )
			{
				AV52TextoAudit = AV52TextoAudit + ", Localidad de nacimiento = " + StringUtil.Trim( A1120LclNacNom);
			}
			if ( ! ( StringUtil.StrCmp(AV36AFunActEgr, A118FunActEgr) == 0 ) )
			{
				AV52TextoAudit = AV52TextoAudit + ", Activo = " + StringUtil.Trim( A118FunActEgr);
			}
			if ( ! ( StringUtil.StrCmp(AV41AFunDomici3, A1121FunDomici3) == 0 ) )
			{
				AV52TextoAudit = AV52TextoAudit + ", Domicilio = " + StringUtil.Trim( A1121FunDomici3);
			}
			if ( ! ( AV50ALclDomId == A1130LclDomId ) )
			{
				AV52TextoAudit = AV52TextoAudit + ", Localidad del domicilio = " + StringUtil.Trim( A1131LclDomNom);
			}
			if ( ! ( StringUtil.StrCmp(AV43AFunEstCivil, A509FunEstCivi) == 0 ) )
			{
				AV52TextoAudit = AV52TextoAudit + ", Estado civil = " + StringUtil.Trim( A509FunEstCivi);
			}
			if ( ! ( StringUtil.StrCmp(AV39AFunCelular, A1379FunCelular) == 0 ) )
			{
				AV52TextoAudit = AV52TextoAudit + ", Celular = " + StringUtil.Trim( A1379FunCelular);
			}
			GXt_int9 = 1;
			new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int9, ref  AV52TextoAudit) ;
		}

		/// <summary>
		/// Writes the id and all four name parts on one line. Blank parts still keep their
		/// separating spaces, so a missing second name gives two spaces in a row.
		/// </summary>
		protected void S142( )
		{
			/* 'AUDITAR_DELETE' Routine */
			returnInSub = false;
			AV52TextoAudit = "Elimina funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 9, 0)) + " - " + StringUtil.Trim( A85FunNom1) + " " + StringUtil.Trim( A86FunNom2) + " " + StringUtil.Trim( A87FunApe1) + " " + StringUtil.Trim( A88FunApe2);
			GXt_int9 = 1;
			new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int9, ref  AV52TextoAudit) ;
		}

	}
}

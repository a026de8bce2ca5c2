/*
 * Lets a user enter one education record, either formal ("F") or non-formal ("N"), and apply it to
 * a list of employees kept in the session. The start routine adapts captions and visibility to the
 * education type. The change handlers look up the level, institution and career and show or hide
 * the related fields. Save checks every field, stores the record in the session as XML, runs
 * genanoeducacion once for each employee, shows a count in a popup and moves to the next page. The
 * wb_table methods write the HTML tables in nested open/close pairs, and all methods share state
 * through the AV fields and returnInSub.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Application;

namespace GeneXus.Programs
{
	public partial class genanoed : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Start routine: keeps the user name and password from the global object for the move to
		/// the next page after a good save. It also clears the session key SDTEducacion, hides the
		/// hidden table and adjusts labels and fields for AV19TipoEdu.
		/// </summary>
		protected void E11572( )
		{
			/* Start Routine */
			returnInSub = false;
			new get_sdtglobal(context ).execute( out  AV26sdtGlobal) ;
			AV48UsuNombre = AV26sdtGlobal.gxTpr_Usunombre;
			AssignAttri("", false, "AV48UsuNombre", AV48UsuNombre);
			AV47UsuContra = AV26sdtGlobal.gxTpr_Usucontra;
			AssignAttri("", false, "AV47UsuContra", AV47UsuContra);
			AV27Session.Remove("SDTEducacion");
			// The hidden table holds a checkbox and a combo that mirror AV21NiPideAreaCarrera and
			// AV20NiFormal. With Visible 0, wb_table2_128_572 writes display:none, so the controls
			// stay in the form but can't be seen.
			tblOcultas_Visible = 0;
			AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
			// A type other than "F" or "N" matches neither branch, so the default captions and
			// visibility stay as they are.
			if ( StringUtil.StrCmp(AV19TipoEdu, "F") == 0 )
			{
				lblTextblock7_Caption = "Generación de datos de educación formal";
				AssignProp("", false, lblTextblock7_Internalname, "Caption", lblTextblock7_Caption, true);
				lblTextblockedcargahoraria_Visible = 0;
				AssignProp("", false, lblTextblockedcargahoraria_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockedcargahoraria_Visible), 5, 0), true);
				edtavEdcargahoraria_Visible = 0;
				AssignProp("", false, edtavEdcargahoraria_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEdcargahoraria_Visible), 5, 0), true);
			}
			if ( StringUtil.StrCmp(AV19TipoEdu, "N") == 0 )
			{
				lblTextblock7_Caption = "Generación de datos de educación no formal";
				AssignProp("", false, lblTextblock7_Internalname, "Caption", lblTextblock7_Caption, true);
				lblTextblockeducarrdesc_Caption = "Curso";
				AssignProp("", false, lblTextblockeducarrdesc_Internalname, "Caption", lblTextblockeducarrdesc_Caption, true);
				lblTextblockedcompl_Visible = 0;
				AssignProp("", false, lblTextblockedcompl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockedcompl_Visible), 5, 0), true);
				imgHelpnivelcompleto_Visible = 0;
				AssignProp("", false, imgHelpnivelcompleto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgHelpnivelcompleto_Visible), 5, 0), true);
				// Non-formal entries have no completeness choice: the value is fixed to "C" and
				// its combo is hidden, so the record built on save still carries a value.
				AV6EdCompl = "C";
				AssignAttri("", false, "AV6EdCompl", AV6EdCompl);
				cmbavEdcompl.Visible = 0;
				AssignProp("", false, cmbavEdcompl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEdcompl.Visible), 5, 0), true);
				lblTextblockedultaprob_Visible = 0;
				AssignProp("", false, lblTextblockedultaprob_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockedultaprob_Visible), 5, 0), true);
				edtavEdultaprob_Visible = 0;
				AssignProp("", false, edtavEdultaprob_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEdultaprob_Visible), 5, 0), true);
				cmbavEdultaprtipo.Visible = 0;
				AssignProp("", false, cmbavEdultaprtipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEdultaprtipo.Visible), 5, 0), true);
				lblTextblockedcntmatapr_Visible = 0;
				AssignProp("", false, lblTextblockedcntmatapr_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockedcntmatapr_Visible), 5, 0), true);
				edtavEdcntmatapr_Visible = 0;
				AssignProp("", false, edtavEdcntmatapr_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEdcntmatapr_Visible), 5, 0), true);
			}
			// The default "N" means Save skips the area and career/course checks until a level
			// lookup sets this flag to "S".
			AV21NiPideAreaCarrera = "N";
			AssignAttri("", false, "AV21NiPideAreaCarrera", AV21NiPideAreaCarrera);
		}

		/// <summary>
		/// Level change handler. A positive level id loads the level's flags through S112, and the
		/// "N"/other flag then disables or enables the career code and hides or shows its
		/// description. A zero or negative id clears both flags to empty. The area field is decided
		/// separately by the id alone.
		/// </summary>
		protected void E12572( )
		{
			/* Nid_Controlvaluechanged Routine */
			returnInSub = false;
			if ( AV5NiId > 0 )
			{
				/* Execute user subroutine: 'BUSCARNIVEL' */
				S112 ();
				// S112, as shown, only resets returnInSub to false, so this early exit does not
				// trigger.
				if (returnInSub) return;
				// Only "N" disables the career fields. Any other value, including an empty one
				// kept when no level row matched after an earlier clear, enables them.
				if ( StringUtil.StrCmp(AV21NiPideAreaCarrera, "N") == 0 )
				{
					edtavCarrid_Enabled = 0;
					AssignProp("", false, edtavCarrid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCarrid_Enabled), 5, 0), true);
					edtavEducarrdesc_Visible = 0;
					AssignProp("", false, edtavEducarrdesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEducarrdesc_Visible), 5, 0), true);
					lblTextblockeducarrdesc_Visible = 0;
					AssignProp("", false, lblTextblockeducarrdesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockeducarrdesc_Visible), 5, 0), true);
				}
				else
				{
					edtavCarrid_Enabled = 1;
					AssignProp("", false, edtavCarrid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCarrid_Enabled), 5, 0), true);
					edtavEducarrdesc_Visible = 1;
					AssignProp("", false, edtavEducarrdesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEducarrdesc_Visible), 5, 0), true);
					lblTextblockeducarrdesc_Visible = 1;
					AssignProp("", false, lblTextblockeducarrdesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockeducarrdesc_Visible), 5, 0), true);
				}
			}
			else
			{
				AV20NiFormal = "";
				AssignAttri("", false, "AV20NiFormal", AV20NiFormal);
				AV21NiPideAreaCarrera = "";
				AssignAttri("", false, "AV21NiPideAreaCarrera", AV21NiPideAreaCarrera);
			}
			// Ids of 2 or less, including the zero or negative case, disable the area and hide its
			// label and help icon. For example, NiId 2 disables area entry and NiId 3 enables it.
			if ( AV5NiId <= 2 )
			{
				edtavArid_Enabled = 0;
				AssignProp("", false, edtavArid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavArid_Enabled), 5, 0), true);
				lblTextblockarea_Visible = 0;
				AssignProp("", false, lblTextblockarea_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockarea_Visible), 5, 0), true);
				imgHelparea_Visible = 0;
				AssignProp("", false, imgHelparea_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgHelparea_Visible), 5, 0), true);
			}
			else
			{
				edtavArid_Enabled = 1;
				AssignProp("", false, edtavArid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavArid_Enabled), 5, 0), true);
				lblTextblockarea_Visible = 1;
				AssignProp("", false, lblTextblockarea_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockarea_Visible), 5, 0), true);
				imgHelparea_Visible = 1;
				AssignProp("", false, imgHelparea_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgHelparea_Visible), 5, 0), true);
			}
			// Puts the hidden combo back in step with AV20NiFormal after the lookup or clear, and
			// sends its values to the client.
			cmbavNiformal.CurrentValue = StringUtil.RTrim( AV20NiFormal);
			AssignProp("", false, cmbavNiformal_Internalname, "Values", cmbavNiformal.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Institution change handler. A code other than "O" clears the free-text description,
		/// fills it with the institution's name through S122 and hides the text box. An empty code
		/// takes this path too. "O" shows the box so the user can type a description.
		/// </summary>
		protected void E13572( )
		{
			/* Inscodigo_Controlvaluechanged Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV8InsId, "O") != 0 )
			{
				AV9EduInsDesc = "";
				AssignAttri("", false, "AV9EduInsDesc", AV9EduInsDesc);
				/* Execute user subroutine: 'BUSCARINSTITUCION' */
				S122 ();
				if (returnInSub) return;
				edtavEduinsdesc_Visible = 0;
				AssignProp("", false, edtavEduinsdesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEduinsdesc_Visible), 5, 0), true);
			}
			else
			{
				edtavEduinsdesc_Visible = 1;
				AssignProp("", false, edtavEduinsdesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEduinsdesc_Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Career change handler. A code that is empty or only spaces changes nothing, so the
		/// description and its visibility stay as they were.
		/// </summary>
		protected void E14572( )
		{
			/* Carrcodigo_Controlvaluechanged Routine */
			returnInSub = false;
			if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV10CarrId))) || String.IsNullOrEmpty(StringUtil.RTrim( AV10CarrId)) ) )
			{
				// The description is cleared first, so it stays empty when S132 finds no career
				// row for the code.
				AV11EduCarrDesc = "";
				AssignAttri("", false, "AV11EduCarrDesc", AV11EduCarrDesc);
				/* Execute user subroutine: 'BUSCARCARRERA' */
				S132 ();
				if (returnInSub) return;
				// The free-text description is shown only for code "O" on a level that asks for
				// area and career. Every other case hides it.
				if ( ( StringUtil.StrCmp(AV10CarrId, "O") == 0 ) && ( StringUtil.StrCmp(AV21NiPideAreaCarrera, "S") == 0 ) )
				{
					edtavEducarrdesc_Visible = 1;
					AssignProp("", false, edtavEducarrdesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEducarrdesc_Visible), 5, 0), true);
				}
				else
				{
					edtavEducarrdesc_Visible = 0;
					AssignProp("", false, edtavEducarrdesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEducarrdesc_Visible), 5, 0), true);
				}
			}
		}

		/// <summary>
		/// The Enter event runs the save routine.
		/// </summary>
		public void GXEnter( )
		{
			/* Enter Routine */
			E15572 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Save routine. Every check adds its own message and sets AV22Mal to "S" instead of
		/// stopping. For example, a missing level and an empty institution give two messages, and
		/// nothing is saved.
		/// </summary>
		protected void E15572( )
		{
			/* 'btn_Guardar' Routine */
			returnInSub = false;
			AV22Mal = "N";
			// The employee list comes from the session key SDTFuncionariosAnotaciones, which this
			// page reads and never writes.
			AV41SDTFuncionarios.FromXml(AV27Session.Get("SDTFuncionariosAnotaciones"), null, "SDTFuncionarios", "");
			if ( ! ((AV5NiId!=0)&&(0!=AV5NiId)) )
			{
				base.GX_msglist.addItem("Debe indicar el nivel");
				AV22Mal = "S";
			}
			// The complete/incomplete/in-progress choice is needed only for formal education. For
			// non-formal entries the start routine already fixed it to "C".
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV6EdCompl))) && (StringUtil.StrCmp(AV19TipoEdu, "F") == 0) )
			{
				base.GX_msglist.addItem("Debe indicar si el nivel está completo, incompleto o cursando");
				AV22Mal = "S";
			}
			if ( ! ((AV7ArId!=0)&&(0!=AV7ArId)) && (StringUtil.StrCmp(AV21NiPideAreaCarrera, "S") == 0) )
			{
				base.GX_msglist.addItem("Debe indicar área de conocimiento");
				AV22Mal = "S";
			}
			// The institution fails when the code is empty, or when it is "O" and its free-text
			// description is empty.
			if ( ( (String.IsNullOrEmpty(StringUtil.RTrim( AV9EduInsDesc))) && ( StringUtil.StrCmp(AV8InsId, "O") == 0 ) ) || (String.IsNullOrEmpty(StringUtil.RTrim( AV8InsId))) )
			{
				base.GX_msglist.addItem("Debe indicar una institución");
				AV22Mal = "S";
			}
			// With the level flag at "S" and code "O", an empty description can give this message
			// and the one below together.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV11EduCarrDesc)) ) && (StringUtil.StrCmp(AV21NiPideAreaCarrera, "S") == 0) )
			{
				base.GX_msglist.addItem("Debe indicar una carrera/curso");
				AV22Mal = "S";
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV11EduCarrDesc)) ) && ( StringUtil.StrCmp(AV10CarrId, "O") == 0 ) && ( StringUtil.StrCmp(AV19TipoEdu, "F") == 0 ) )
			{
				base.GX_msglist.addItem("Debe indicar una carrera");
				AV22Mal = "S";
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV11EduCarrDesc)) ) && ( StringUtil.StrCmp(AV10CarrId, "O") == 0 ) && ( StringUtil.StrCmp(AV19TipoEdu, "N") == 0 ) )
			{
				base.GX_msglist.addItem("Debe indicar un curso");
				AV22Mal = "S";
			}
			// A finish year of 0 counts as not given. For example, start 2010 with finish 0
			// passes, but start 2010 with finish 2008 fails.
			if ( ( AV12EdInicio > AV13EdFinalizacion ) && ( 0 != AV13EdFinalizacion ) )
			{
				base.GX_msglist.addItem("Año inicio debe ser menor o igual que Año Finalización");
				AV22Mal = "S";
			}
			// For formal education, a non-zero last-approved value needs a year or semester type.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV15EdUltAprTipo)) ) && ( AV14EdUltAprob != 0 ) && ( StringUtil.StrCmp(AV19TipoEdu, "F") == 0 ) )
			{
				base.GX_msglist.addItem("Debe indicar Año o Semestre");
				AV22Mal = "S";
			}
			// The first loop only finds whether any item has a positive employee id, and stops at
			// the first one.
			AV44HayFuncionarios = 0;
			AV52GXV1 = 1;
			while ( AV52GXV1 <= AV41SDTFuncionarios.Count )
			{
				AV42SDTFuncionariosItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV41SDTFuncionarios.Item(AV52GXV1));
				if ( AV42SDTFuncionariosItem.gxTpr_Funid > 0 )
				{
					AV44HayFuncionarios = 1;
					if (true) break;
				}
				AV52GXV1 = (int)(AV52GXV1+1);
			}
			if ( AV44HayFuncionarios == 0 )
			{
				base.GX_msglist.addItem("Debe seleccionar al menos un funcionario");
				AV22Mal = "S";
			}
			if ( StringUtil.StrCmp(AV22Mal, "N") == 0 )
			{
				// Copies every form value into the record. The record is then serialized to the
				// session key GenAnotEducacion, because the call made for each employee below is
				// not passed the record.
				AV43sdtEducacion.gxTpr_Arid = AV7ArId;
				AV43sdtEducacion.gxTpr_Paiidedu = AV49PaiIdEdu;
				AV43sdtEducacion.gxTpr_Carrid = AV10CarrId;
				AV43sdtEducacion.gxTpr_Edcargahoraria = AV17EdCargaHoraria;
				AV43sdtEducacion.gxTpr_Edcntmatapr = AV16EdCntMatApr;
				AV43sdtEducacion.gxTpr_Edcompl = AV6EdCompl;
				AV43sdtEducacion.gxTpr_Edfinalizacion = AV13EdFinalizacion;
				AV43sdtEducacion.gxTpr_Edinicio = AV12EdInicio;
				AV43sdtEducacion.gxTpr_Edobservaciones = AV18EdObservaciones;
				AV43sdtEducacion.gxTpr_Educarrdesc = AV11EduCarrDesc;
				AV43sdtEducacion.gxTpr_Eduinsdesc = AV9EduInsDesc;
				AV43sdtEducacion.gxTpr_Edultaprob = AV14EdUltAprob;
				AV43sdtEducacion.gxTpr_Edultaprtipo = AV15EdUltAprTipo;
				AV43sdtEducacion.gxTpr_Insid = AV8InsId;
				AV43sdtEducacion.gxTpr_Niid = AV5NiId;
				AV27Session.Set("GenAnotEducacion", AV43sdtEducacion.ToXml(false, true, "", ""));
				// The second loop does not filter by id, so genanoeducacion runs for every list
				// item and the count includes all of them.
				AV45CntAnotaciones = 0;
				AV53GXV2 = 1;
				while ( AV53GXV2 <= AV41SDTFuncionarios.Count )
				{
					AV42SDTFuncionariosItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV41SDTFuncionarios.Item(AV53GXV2));
					AV45CntAnotaciones = (int)(AV45CntAnotaciones+1);
					// Each call gets the employee id, that item's own observations and the
					// education type.
					new genanoeducacion(context ).execute(  AV42SDTFuncionariosItem.gxTpr_Funid,  AV42SDTFuncionariosItem.gxTpr_Edobservaciones,  AV19TipoEdu) ;
					AV53GXV2 = (int)(AV53GXV2+1);
				}
				if ( StringUtil.StrCmp(AV19TipoEdu, "F") == 0 )
				{
					// The count is formatted with Str(…, 4, 0) and trimmed. For example, 3 items
					// give "Se han generado 3 anotaciones en educación formal".
					Gx_msg = "Se han generado " + StringUtil.Trim( StringUtil.Str( (decimal)(AV45CntAnotaciones), 4, 0)) + " anotaciones en educación formal";
				}
				else
				{
					Gx_msg = "Se han generado " + StringUtil.Trim( StringUtil.Str( (decimal)(AV45CntAnotaciones), 4, 0)) + " anotaciones en educación no formal";
				}
				// When the GX_SESSION_ID cookie is missing, it is created from the encryption key
				// encrypted with the server key. GXKey is then decrypted from it and used to
				// encrypt the link's query string, with a 6-character checksum appended.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				this.GXEncryptionTmp = "msgbox.aspx"+ UrlEncode(StringUtil.RTrim("Generación de anotaciones")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim("S"));
				// The popup shows msgbox.aspx with a title, the count message and "S" as its
				// parameters.
				context.PopUp(formatLink("msgbox.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
				// The same cookie check and key read run again before the second link is built.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				this.GXEncryptionTmp = "gentegh1.aspx"+ UrlEncode(StringUtil.RTrim(AV48UsuNombre)) + "," + UrlEncode(StringUtil.RTrim(AV47UsuContra));
				// Moves to gentegh1.aspx, and the next line disables the current form.
				CallWebObject(formatLink("gentegh1.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			// The record is sent to the client on every save, including a failed one, in which
			// case it still holds its earlier values.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43sdtEducacion", AV43sdtEducacion);
		}

		/// <summary>
		/// Level lookup: the cursor is called with AV5NiId and only its first row is read before
		/// the loop breaks. When no row matches, AV20NiFormal and AV21NiPideAreaCarrera keep their
		/// earlier values. The cursor is closed in both cases.
		/// </summary>
		protected void S112( )
		{
			/* 'BUSCARNIVEL' Routine */
			returnInSub = false;
			/* Using cursor H005717 */
			pr_default.execute(15, new Object[] {AV5NiId});
			while ( (pr_default.getStatus(15) != 101) )
			{
				A1180NiId = H005717_A1180NiId[0];
				A1194NiFormal = H005717_A1194NiFormal[0];
				A1195NiPideArea = H005717_A1195NiPideArea[0];
				AV20NiFormal = A1194NiFormal;
				AssignAttri("", false, "AV20NiFormal", AV20NiFormal);
				AV21NiPideAreaCarrera = A1195NiPideArea;
				AssignAttri("", false, "AV21NiPideAreaCarrera", AV21NiPideAreaCarrera);
				if (true) break;
			}
			pr_default.close(15);
		}

		/// <summary>
		/// Career lookup: the cursor is called with AV10CarrId and only its first row's description
		/// is copied. When no row matches, the description stays as the caller left it.
		/// </summary>
		protected void S132( )
		{
			/* 'BUSCARCARRERA' Routine */
			returnInSub = false;
			/* Using cursor H005718 */
			pr_default.execute(16, new Object[] {AV10CarrId});
			while ( (pr_default.getStatus(16) != 101) )
			{
				A1171CarrId = H005718_A1171CarrId[0];
				A1172CarrDesc = H005718_A1172CarrDesc[0];
				AV11EduCarrDesc = A1172CarrDesc;
				AssignAttri("", false, "AV11EduCarrDesc", AV11EduCarrDesc);
				if (true) break;
			}
			pr_default.close(16);
		}

		/// <summary>
		/// Institution lookup: the cursor is called with AV8InsId and only its first row's name is
		/// copied into AV9EduInsDesc. The caller clears the name first, so it stays empty when no
		/// row matches.
		/// </summary>
		protected void S122( )
		{
			/* 'BUSCARINSTITUCION' Routine */
			returnInSub = false;
			/* Using cursor H005719 */
			pr_default.execute(17, new Object[] {AV8InsId});
			while ( (pr_default.getStatus(17) != 101) )
			{
				A1173InsId = H005719_A1173InsId[0];
				A1174InsDesc = H005719_A1174InsDesc[0];
				AV9EduInsDesc = A1174InsDesc;
				AssignAttri("", false, "AV9EduInsDesc", AV9EduInsDesc);
				if (true) break;
			}
			pr_default.close(17);
		}

		protected void nextLoad( )
		{
		}

		protected void E16572( )
		{
			returnInSub = false;
		}

		/// <summary>
		/// Writes the hidden table, then calls wb_table2_128_572e. With wbgen false it writes
		/// nothing and only passes the call on.
		/// </summary>
		protected void wb_table2_128_572( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblOcultas_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 131,'',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The checkbox's click handler switches its value between "S" and "N" on the
				// client.
				GxWebStd.gx_checkbox_ctrl( context, chkavNipideareacarrera_Internalname, AV21NiPideAreaCarrera, "", "", 1, 1, "S", "Pide área y carrera/curso", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(131, this, 'S', 'N','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,131);\"");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 132,'',false,'',0)\"";
				GxWebStd.gx_combobox_ctrl1( context, cmbavNiformal, cmbavNiformal_Internalname, StringUtil.RTrim( AV20NiFormal), 1, cmbavNiformal_Jsonclick, 0, "'',false,''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,132);\"", "", true, 1, "HLP_GenAnoEd.htm");
				cmbavNiformal.CurrentValue = StringUtil.RTrim( AV20NiFormal);
				AssignProp("", false, cmbavNiformal_Internalname, "Values", cmbavNiformal.ToJavascriptSource(), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_128_572e( true) ;
			}
			else
			{
				wb_table2_128_572e( false) ;
			}
		}

		/// <summary>
		/// Outer table of a nested chain. Each open method writes its table start and calls the
		/// next inner one in the order 1, 3, 4, 5, 6. Each matching "e" method writes its closing
		/// tags and calls the enclosing table's "e" method, so the tags nest only while the pairs
		/// stay matched.
		/// </summary>
		protected void wb_table1_3_572( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableContentSize", 0, "center", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='Table'>") ;
				wb_table3_6_572( true) ;
			}
			else
			{
				wb_table3_6_572( false) ;
			}
		}

		/// <summary>
		/// Closes table 3 and the cell and table left open by wb_table1_3_572, then hands off to
		/// that table's close.
		/// </summary>
		protected void wb_table3_6_572e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_3_572e( true) ;
			}
			else
			{
				wb_table1_3_572e( false) ;
			}
		}

		protected void wb_table3_6_572( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				wb_table4_9_572( true) ;
			}
			else
			{
				wb_table4_9_572( false) ;
			}
		}

		/// <summary>
		/// After the inner table closes, adds a row with the message list, which shows the errors
		/// collected by the save routine.
		/// </summary>
		protected void wb_table4_9_572e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				ClassString = "ErrorViewer";
				StyleString = "";
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table3_6_572e( true) ;
			}
			else
			{
				wb_table3_6_572e( false) ;
			}
		}

		/// <summary>
		/// Writes an empty first row before the cell that holds table 5.
		/// </summary>
		protected void wb_table4_9_572( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTableborde_Internalname, tblTableborde_Internalname, "", "TableBorder", 0, "", "", 3, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				wb_table5_14_572( true) ;
			}
			else
			{
				wb_table5_14_572( false) ;
			}
		}

		protected void wb_table5_14_572e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table4_9_572e( true) ;
			}
			else
			{
				wb_table4_9_572e( false) ;
			}
		}

		/// <summary>
		/// Writes the title row, whose caption the start routine set from the education type, and
		/// opens the next cell for table 6.
		/// </summary>
		protected void wb_table5_14_572( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='titulo'>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, lblTextblock7_Caption, "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 0, "HLP_GenAnoEd.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				wb_table6_20_572( true) ;
			}
			else
			{
				wb_table6_20_572( false) ;
			}
		}
	}
}

/*
 * Runs the server side of a web form for one education record. Its lookup routine reads related
 * descriptions through cursors and turns fields and labels on or off from the fetched level and
 * code values. It copies the O-prefixed held values into AV-prefixed variables that are pushed to
 * the client. It ends the transaction with a commit or a rollback and walks the records that match
 * a FunId through a cursor opened by ScanStart37111, advanced by ScanNext37111 and closed by
 * ScanEnd37111. It also writes the page head, the body tag and an encrypted form action, and emits
 * a hash over key hidden values.
 */
using GeneXus.Mail;
using System;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebServices;
namespace GeneXus.Programs {
	public partial class educacio : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		protected void OnDeleteControls37111( )
		{
			// The lookups below run only when standaloneModal leaves AnyError at 0, so a mode
			// error skips every cursor and property change in this method.
			standaloneModal( ) ;
			if ( (AnyError == 0) )
			{
				/* Using cursor T003738 */
				pr_default.execute(36, new Object[] {A1180NiId});
				A1181NiDesc = T003738_A1181NiDesc[0];
				A1194NiFormal = T003738_A1194NiFormal[0];
				A1195NiPideArea = T003738_A1195NiPideArea[0];
				pr_default.close(36);
				// Any NiPideArea other than "N", blank included, enables the career field. The
				// label and help image are only ever hidden here and never set back to visible, so
				// they stay hidden after NiPideArea changes from "N".
				if ( StringUtil.StrCmp(A1195NiPideArea, "N") == 0 )
				{
					edtCarrId_Enabled = 0;
					AssignProp("", false, edtCarrId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarrId_Enabled), 5, 0), true);
				}
				else
				{
					edtCarrId_Enabled = 1;
					AssignProp("", false, edtCarrId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarrId_Enabled), 5, 0), true);
				}
				if ( StringUtil.StrCmp(A1195NiPideArea, "N") == 0 )
				{
					lblTextblockeducarrdesc_Visible = 0;
					AssignProp("", false, lblTextblockeducarrdesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockeducarrdesc_Visible), 5, 0), true);
				}
				if ( StringUtil.StrCmp(A1195NiPideArea, "N") == 0 )
				{
					imgHelpcarrera_Visible = 0;
					AssignProp("", false, imgHelpcarrera_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgHelpcarrera_Visible), 5, 0), true);
				}
				// A NiId of 2 or less disables the area field and hides its label and help image.
				// For example, NiId 3 enables edtArId but leaves a label hidden earlier still
				// hidden.
				if ( A1180NiId <= 2 )
				{
					edtArId_Enabled = 0;
					AssignProp("", false, edtArId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtArId_Enabled), 5, 0), true);
				}
				else
				{
					edtArId_Enabled = 1;
					AssignProp("", false, edtArId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtArId_Enabled), 5, 0), true);
				}
				if ( A1180NiId <= 2 )
				{
					lblTextblockedcompl2_Visible = 0;
					AssignProp("", false, lblTextblockedcompl2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockedcompl2_Visible), 5, 0), true);
				}
				if ( A1180NiId <= 2 )
				{
					imgHelparea_Visible = 0;
					AssignProp("", false, imgHelparea_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgHelparea_Visible), 5, 0), true);
				}
				// The O-prefixed value is the one held before this pass. It is sent to the client
				// as an integer string of width 6.
				AV22ANiId = O1180NiId;
				AssignAttri("", false, "AV22ANiId", StringUtil.LTrimStr( (decimal)(AV22ANiId), 6, 0));
				/* Using cursor T003739 */
				pr_default.execute(37, new Object[] {n1196ArId, A1196ArId});
				A1197ArDesc = T003739_A1197ArDesc[0];
				pr_default.close(37);
				AV11AArId = O1196ArId;
				AssignAttri("", false, "AV11AArId", StringUtil.LTrimStr( (decimal)(AV11AArId), 6, 0));
				/* Using cursor T003740 */
				pr_default.execute(38, new Object[] {A1173InsId});
				A1174InsDesc = T003740_A1174InsDesc[0];
				pr_default.close(38);
				// The institution description box is shown only for InsId "O". The inner test
				// repeats the negation of the outer one, so it is taken every time the outer test
				// fails.
				if ( StringUtil.StrCmp(A1173InsId, "O") != 0 )
				{
					edtEduInsDesc_Visible = 0;
					AssignProp("", false, edtEduInsDesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEduInsDesc_Visible), 5, 0), true);
				}
				else
				{
					if ( StringUtil.StrCmp(A1173InsId, "O") == 0 )
					{
						edtEduInsDesc_Visible = 1;
						AssignProp("", false, edtEduInsDesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEduInsDesc_Visible), 5, 0), true);
					}
				}
				AV21AInsId = O1173InsId;
				AssignAttri("", false, "AV21AInsId", AV21AInsId);
				/* Using cursor T003741 */
				pr_default.execute(39, new Object[] {n1171CarrId, A1171CarrId});
				A1172CarrDesc = T003741_A1172CarrDesc[0];
				pr_default.close(39);
				// The career description box needs both CarrId "O" and NiPideArea "S". For
				// example, CarrId "O" with a blank NiPideArea fails the outer test and then the
				// inner one, so its visibility is left unchanged.
				if ( StringUtil.StrCmp(A1171CarrId, "O") != 0 || StringUtil.StrCmp(A1195NiPideArea, "N") == 0 )
				{
					edtEduCarrDes_Visible = 0;
					AssignProp("", false, edtEduCarrDes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEduCarrDes_Visible), 5, 0), true);
				}
				else
				{
					if ( StringUtil.StrCmp(A1171CarrId, "O") == 0 && StringUtil.StrCmp(A1195NiPideArea, "S") == 0 )
					{
						edtEduCarrDes_Visible = 1;
						AssignProp("", false, edtEduCarrDes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEduCarrDes_Visible), 5, 0), true);
					}
				}
				AV12ACarrId = O1171CarrId;
				AssignAttri("", false, "AV12ACarrId", AV12ACarrId);
				AV17AEdInicio = O1185EdInicio;
				AssignAttri("", false, "AV17AEdInicio", StringUtil.LTrimStr( (decimal)(AV17AEdInicio), 4, 0));
				AV16AEdFinalizacion = O1186EdFinaliza;
				AssignAttri("", false, "AV16AEdFinalizacion", StringUtil.LTrimStr( (decimal)(AV16AEdFinalizacion), 4, 0));
				// When TipoEdu is "F", an EdCompl of "E" locks the finish-year field and an
				// EdCompl of "C" locks both last-approved fields. Every other combination enables
				// them.
				if ( StringUtil.StrCmp(A1187EdCompl, "E") == 0 && StringUtil.StrCmp(AV9TipoEdu, "F") == 0 )
				{
					edtEdFinaliza_Enabled = 0;
					AssignProp("", false, edtEdFinaliza_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdFinaliza_Enabled), 5, 0), true);
				}
				else
				{
					edtEdFinaliza_Enabled = 1;
					AssignProp("", false, edtEdFinaliza_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdFinaliza_Enabled), 5, 0), true);
				}
				if ( StringUtil.StrCmp(A1187EdCompl, "C") == 0 && StringUtil.StrCmp(AV9TipoEdu, "F") == 0 )
				{
					edtEdUltAprob_Enabled = 0;
					AssignProp("", false, edtEdUltAprob_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdUltAprob_Enabled), 5, 0), true);
				}
				else
				{
					edtEdUltAprob_Enabled = 1;
					AssignProp("", false, edtEdUltAprob_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdUltAprob_Enabled), 5, 0), true);
				}
				if ( StringUtil.StrCmp(A1187EdCompl, "C") == 0 && StringUtil.StrCmp(AV9TipoEdu, "F") == 0 )
				{
					cmbEdUltAprTi.Enabled = 0;
					AssignProp("", false, cmbEdUltAprTi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEdUltAprTi.Enabled), 5, 0), true);
				}
				else
				{
					cmbEdUltAprTi.Enabled = 1;
					AssignProp("", false, cmbEdUltAprTi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEdUltAprTi.Enabled), 5, 0), true);
				}
				AV15AEdCompl = O1187EdCompl;
				AssignAttri("", false, "AV15AEdCompl", AV15AEdCompl);
				AV19AEdUltAprob = O1188EdUltAprob;
				AssignAttri("", false, "AV19AEdUltAprob", StringUtil.LTrimStr( (decimal)(AV19AEdUltAprob), 2, 0));
				// GXt_char3 is the out target for ultaprotexto, which builds the text from
				// EdUltAprob and EdUltAprTi. The result is stored in A1201EdTxtUltAp and pushed to
				// the client.
				GXt_char3 = A1201EdTxtUltAp;
				new ultaprotexto(context ).execute(  A1188EdUltAprob,  A1200EdUltAprTi, out  GXt_char3) ;
				A1201EdTxtUltAp = GXt_char3;
				AssignAttri("", false, "A1201EdTxtUltAp", A1201EdTxtUltAp);
				AV20AEdUltAprTipo = O1200EdUltAprTi;
				AssignAttri("", false, "AV20AEdUltAprTipo", AV20AEdUltAprTipo);
				AV14AEdCntMatApr = O1199EdCntMatAp;
				AssignAttri("", false, "AV14AEdCntMatApr", StringUtil.LTrimStr( (decimal)(AV14AEdCntMatApr), 2, 0));
				AV13AEdCargaHoraria = O1189EdCargaHor;
				AssignAttri("", false, "AV13AEdCargaHoraria", StringUtil.LTrimStr( (decimal)(AV13AEdCargaHoraria), 4, 0));
				AV18AEdObservaciones = O1191EdObservac;
				AssignAttri("", false, "AV18AEdObservaciones", AV18AEdObservaciones);
				/* Using cursor T003742 */
				pr_default.execute(40, new Object[] {n1448PaiIdEdu, A1448PaiIdEdu});
				A1449PaiNomEdu = T003742_A1449PaiNomEdu[0];
				pr_default.close(40);
			}
		}

		/// <summary>
		/// Finishes a pass over this level. Cursor 0 is closed only when the mode is not insert,
		/// and the lookup cursors are closed before either the commit or the rollback so none stays
		/// open across the transaction boundary.
		/// </summary>
		protected void EndLevel37111( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			// AnyError is tested before the BeforeComplete37111 hook and again after it, so an
			// error set by the hook sends control to the rollback branch.
			if ( AnyError == 0 )
			{
				BeforeComplete37111( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(1);
				pr_default.close(36);
				pr_default.close(38);
				pr_default.close(39);
				pr_default.close(37);
				pr_default.close(40);
				// The commit runs under the name "educacio" on pr_default. ConfirmValues370 runs
				// only if the commit leaves AnyError at 0, but trnEnded is set to 1 either way.
				context.CommitDataStores("educacio",pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues370( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(1);
				pr_default.close(36);
				pr_default.close(38);
				pr_default.close(39);
				pr_default.close(37);
				pr_default.close(40);
				context.RollbackDataStores("educacio",pr_default);
			}
			// IsModified is cleared on both paths. On error, wjLoc and nUserReturn are also reset
			// so the failed request carries no pending location or return flag.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 41 filtered by FunId. A status of 101 leaves RcdFound111 at 0; any other
		/// status sets it to 1 and loads EdId, so callers loop on RcdFound111 and then call
		/// ScanEnd37111.
		/// </summary>
		public void ScanStart37111( )
		{
			/* Using cursor T003743 */
			pr_default.execute(41, new Object[] {A81FunId});
			RcdFound111 = 0;
			if ( (pr_default.getStatus(41) != 101) )
			{
				RcdFound111 = 1;
				A1182EdId = T003743_A1182EdId[0];
			}
		}

		protected void ScanNext37111( )
		{
			// At the end of the rows, RcdFound111 drops to 0 and A1182EdId keeps the last id read,
			// because it is assigned only when a row is found.
			pr_default.readNext(41);
			RcdFound111 = 0;
			if ( (pr_default.getStatus(41) != 101) )
			{
				RcdFound111 = 1;
				A1182EdId = T003743_A1182EdId[0];
			}
		}

		protected void ScanEnd37111( )
		{
			// Releases cursor 41 after a scan begun by ScanStart37111.
			pr_default.close(41);
		}

		protected void AfterConfirm37111( )
		{
			// When TipoEdu is "N", EdCompl is forced to "C" after confirmation and the new value
			// is pushed to the client.
			if ( StringUtil.StrCmp(AV9TipoEdu, "N") == 0 )
			{
				A1187EdCompl = "C";
				AssignAttri("", false, "A1187EdCompl", A1187EdCompl);
			}
		}

		/// <summary>
		/// Empty hook; nothing happens before insert.
		/// </summary>
		protected void BeforeInsert37111( )
		{
		}

		protected void BeforeUpdate37111( )
		{
		}

		protected void BeforeDelete37111( )
		{
		}

		protected void BeforeComplete37111( )
		{
		}

		protected void BeforeValidate37111( )
		{
		}

		/// <summary>
		/// Sets Enabled to 0 on every editable field and combo of the form. Each change is paired
		/// with AssignProp so the client receives it as well.
		/// </summary>
		protected void DisableAttributes37111( )
		{
			edtNiId_Enabled = 0;
			AssignProp("", false, edtNiId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNiId_Enabled), 5, 0), true);
			cmbEdCompl.Enabled = 0;
			AssignProp("", false, cmbEdCompl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEdCompl.Enabled), 5, 0), true);
			edtPaiIdEdu_Enabled = 0;
			AssignProp("", false, edtPaiIdEdu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPaiIdEdu_Enabled), 5, 0), true);
			edtArId_Enabled = 0;
			AssignProp("", false, edtArId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtArId_Enabled), 5, 0), true);
			edtInsId_Enabled = 0;
			AssignProp("", false, edtInsId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtInsId_Enabled), 5, 0), true);
			edtEduInsDesc_Enabled = 0;
			AssignProp("", false, edtEduInsDesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEduInsDesc_Enabled), 5, 0), true);
			edtCarrId_Enabled = 0;
			AssignProp("", false, edtCarrId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarrId_Enabled), 5, 0), true);
			edtEduCarrDes_Enabled = 0;
			AssignProp("", false, edtEduCarrDes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEduCarrDes_Enabled), 5, 0), true);
			edtEdInicio_Enabled = 0;
			AssignProp("", false, edtEdInicio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdInicio_Enabled), 5, 0), true);
			edtEdFinaliza_Enabled = 0;
			AssignProp("", false, edtEdFinaliza_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdFinaliza_Enabled), 5, 0), true);
			edtEdUltAprob_Enabled = 0;
			AssignProp("", false, edtEdUltAprob_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdUltAprob_Enabled), 5, 0), true);
			cmbEdUltAprTi.Enabled = 0;
			AssignProp("", false, cmbEdUltAprTi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEdUltAprTi.Enabled), 5, 0), true);
			edtEdCntMatAp_Enabled = 0;
			AssignProp("", false, edtEdCntMatAp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdCntMatAp_Enabled), 5, 0), true);
			edtEdCargaHor_Enabled = 0;
			AssignProp("", false, edtEdCargaHor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdCargaHor_Enabled), 5, 0), true);
			edtEdObservac_Enabled = 0;
			AssignProp("", false, edtEdObservac_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdObservac_Enabled), 5, 0), true);
		}

		protected void send_integrity_lvl_hashes37111( )
		{
		}

		protected void assign_properties_default( )
		{
		}

		protected void ConfirmValues370( )
		{
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		public override void RenderHtmlOpenForm( )
		{
			// For SPA requests, output is switched on only around the title, the ext and gxui
			// scripts and the header HTML. The styles and the other scripts are therefore not
			// written on those requests.
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\"" + sDynURL+ "\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxcfg.js", "?20255121691072", false, true);
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
			context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
			context.WriteHtmlText( Form.Headerrawhtml);
			context.CloseHtmlHeader();
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// The body starts with opacity 0. A background image is appended only when
			// Form.Background is non-blank after RTrim.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			bodyStyle += "-moz-opacity:0;opacity:0;";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// GXKey comes from decrypting the GX_SESSION_ID cookie with the server key. The action
			// query holds mode, EdId, FunId and TipoEdu, each URL-encoded and joined by commas; a
			// checksum is appended and the whole string is encrypted with GXKey.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			GXEncryptionTmp = "educacio.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.LTrimStr(AV8EdId,6,0)) + "," + UrlEncode(StringUtil.LTrimStr(A81FunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV9TipoEdu));
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate"+" action=\""+formatLink("educacio.aspx")+"?"+UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A hidden, disabled submit input is written right after the event hidden fields.
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			// The current JS-output state is saved in toggleJsOutput before SPA requests switch JS
			// output off.
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
		}

		protected void send_integrity_footer_hashes( )
		{
			// Builds the hidden "hsh" field from a salt, the formatted mode and EdId formatted as
			// "ZZZZZ9", encrypted with the session-derived GXKey. The same property set is then
			// written to the info log.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshEducacio");
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			forbiddenHiddens.Add("EdId", context.localUtil.Format( (decimal)(A1182EdId), "ZZZZZ9"));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey));
			GXUtil.WriteLogInfo("educacio:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

	}

}

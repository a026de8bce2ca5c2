/*
 * Writes the opening of the profile edit page and the hidden integrity fields that go with it.
 * ExecuteStartEvent runs PA7X2 for every request, then runs START7X2 only for a full page request
 * with no web error. RenderHtmlOpenForm then writes, in a fixed order, the title, optional base
 * tag, styles, script includes, raw header HTML, the body tag with its computed inline style, and
 * the MAINFORM tag. The form's action URL carries AV20Clave, Gx_mode and AV75pPrfDesc, encrypted
 * with GXKey. GXKey is decrypted from the GX_SESSION_ID cookie with the server key, both here and
 * at the end of send_integrity_footer_hashes.
 */
using GeneXus.Http.Client;
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Data.Common;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Programs;
using System.Web;
namespace GeneXus.Programs
{
	public partial class abmperfiles : GeneXus.Http.GXDataArea
		, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Returns 1 for an Ajax call and 0 otherwise. For an Ajax call it returns 1 without
		/// running START7X2. For a normal request with GxWebError at 0, START7X2 runs and the
		/// result is 0. For a normal request with a nonzero GxWebError, START7X2 is skipped and the
		/// result is still 0.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			// GxWebError is read only after PA7X2 returns, so any error state in place by then
			// stops the start step.
			PA7X2( ) ;
			// Turns the boolean Ajax check into the short 1 or 0 that the method returns.
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
			if ( ! ( ( gxajaxcallmode != 0 ) || (GxWebError != 0) ) )
			{
				START7X2( ) ;
			}
			return gxajaxcallmode ;
		}
		/// <summary>
		/// Passes the form's meta and meta-equiv collections to the shared header writer.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}
		public override void RenderHtmlOpenForm( )
		{
			// In an SPA request output is normally off. It is switched on only around the title
			// here, and again around the raw header HTML further down, then switched back off each
			// time.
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
			// A BASE tag is written only when sDynURL has at least one character. An empty sDynURL
			// adds nothing.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// Master-page styles are skipped only when nGXWrapped is exactly 1. Every other value,
			// including 0, includes them.
			if ( nGXWrapped != 1 )
			{
				this.MasterPageObj.master_styles();
			}
			// json2.js is added only for browser types 1 or 5 whose version string equals "7.0"
			// exactly. For example "7" or "7.0.1" would not match.
			if ( context.GetBrowserType() == 1 || context.GetBrowserType() == 5 )
			{
				if ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 )
				{
					context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
				}
			}
			// The build-number query string changes the script URLs when the build number changes.
			// gxcfg.js uses its own fixed query string instead.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxcfg.js", "?20247239361748", false, true);
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader( ) ;
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			// These data attributes are written into the body tag below, right after the style
			// attribute.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// The style always sets background and text colour from the form. With nGXWrapped at 0
			// it also sets opacity to 0, so the body starts out transparent. For example,
			// nGXWrapped 0 gives a transparent body with master styles, 1 gives a visible body
			// without master styles, and 2 gives a visible body with master styles.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			if ( ( nGXWrapped == 0 ) )
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			// A background image is appended only when Form.Background is not blank after trimming
			// trailing spaces. The earlier part of the style already ends in a semicolon, so the
			// url entry follows it directly.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			// The style is wrapped in single quotes, so bodyStyle must not contain a single quote
			// or the attribute ends early.
			context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines( 1);
			// GXKey must be set before the action URL below is encrypted, because it is the key
			// passed to UriEncrypt64.
			GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			// The plain query is the page name followed by the three URL-encoded, right-trimmed
			// values, separated by commas, with no separator after the page name. For example,
			// Clave "ADM  ", mode "UPD" and description "X" give "abmperfiles.aspxADM,UPD,X". The
			// order of the three values must stay as it is.
			GXEncryptionTmp = "abmperfiles.aspx"+UrlEncode(StringUtil.RTrim(AV20Clave)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV75pPrfDesc));
			// A six-character checksum of the plain query is appended before encryption. The form
			// therefore posts back to this same page with the three values hidden in its encrypted
			// query.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate "+ "action=\"" + formatLink("abmperfiles.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6)
			, GXKey ) + "\">") ;
			// The three event fields start empty in every rendered form.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// This submit input has zero height, no border and no padding, so it takes no visible
			// space. Being disabled, it cannot be used to submit the form.
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			// Records the form's Class property as "Form", matching the class written into both
			// the body and form tags.
			AssignProp("", false, "FORM", "Class", "Form", true);
			// Saves whether JavaScript output was on before the SPA branch below turns it off.
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
		}
		/// <summary>
		/// Writes one hidden field per listed variable. Each field holds a signed token built from
		/// the variable's formatted, right-trimmed value with an empty first argument. For the AV
		/// variables, the field name is gxhash_v plus the variable name in upper case, with the AV
		/// prefix and number dropped. For example, AV66MantFuncionarios gives
		/// gxhash_vMANTFUNCIONARIOS.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GxWebStd.gx_hidden_field( context, "gxhash_vMANTFUNCIONARIOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV66MantFuncionarios, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vMOVIMIENTOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV70Movimientos, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vLIQUIDACION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV63Liquidacion, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vCONFIRMALIQ", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV23ConfirmaLiq, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vELIMLIQCONF", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31ElimLiqConf, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vRESTRESPALDO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV81RestRespaldo, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vCONCEPTOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV21Conceptos, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vOTRASTABLAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71Otrastablas, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vINFORMES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV62Informes, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vCONFIGURACION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV22Configuracion, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vAUDITORIA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7Auditoria, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vPROGEXTERNOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV80ProgExternos, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vFICHAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33Fichas, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vPLANILLAMOVS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV74PlanillaMovs, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARCAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV67Marcas, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vELIMEMPRESA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV30ElimEmpresa, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vCOPIAREMPRESA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV25CopiarEmpresa, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vVERIMPORTE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV95VerImporte, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARCASXDIA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV68MarcasxDia, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vCRONOTURNOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV27CronoTurnos, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vCRONOFUNCIONARIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV26CronoFuncionario, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vHORARIOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV60Horarios, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vTURNOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV88Turnos, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vCONTROLVISTA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV24ControlVista, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vGENMOV", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV37GenMov, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNCIONARIOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35Funcionarios, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vTARJETAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV86Tarjetas, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vELIMAR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV29EliMar, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vGENINFORMES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV36GenInformes, "")), context));
			// Ten fields, CAT0 through CAT9, follow the same pattern for AV10Cat0 through
			// AV19Cat9.
			GxWebStd.gx_hidden_field( context, "gxhash_vCAT0", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10Cat0, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vCAT1", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11Cat1, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vCAT2", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV12Cat2, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vCAT3", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13Cat3, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vCAT4", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV14Cat4, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vCAT5", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15Cat5, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vCAT6", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16Cat6, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vCAT7", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17Cat7, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vCAT8", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18Cat8, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vCAT9", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19Cat9, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vMOVELIMOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV69MovEliMod, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vSCARH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV82Scarh, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vDEC3100", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV28Dec3100, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vFONASA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV34Fonasa, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vSUPERVISA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV84Supervisa, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vANOTLEIDAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV6AnotLeidas, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vCAMBELIMTODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9CambElimTodo, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vINCCONSOLIDACION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV61IncConsolidacion, "")), context));
			// The AGH group uses the same pattern. Each field name drops only the AV prefix and
			// its number, so AV112AGHFicFun becomes gxhash_vAGHFICFUN.
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHFICFUN", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV112AGHFicFun, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHDATGENERALES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV100AGHDatGenerales, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHDOCUMENTOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV105AGHDocumentos, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHFAMILIARES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV111AGHFamiliares, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHEDUCACION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV106AGHEducacion, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHLEGAJO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV113AGHLegajo, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHCARGO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV98AGHCargo, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHF3100", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV110AGHF3100, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHDATMEDICOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV101AGHDatMedicos, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHTABLAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV115AGHTablas, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHSINLUGTRA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV114AGHSinLugTra, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHEVDESEP", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV108AGHEvDesep, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHEVANALISIS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV107AGHEvAnalisis, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHEVTABLAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV109AGHEvTablas, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHDESCCARGOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV102AGHDescCargos, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV103AGHDescripcion, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHCOMPETENCIAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV99AGHCompetencias, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHDICCOMPETENCIAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV104AGHDicCompetencias, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHTABLASDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV116AGHTablasDescripcion, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHIMPDATOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV118AGHImpDatos, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHSUSTDATOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV119AGHSustDatos, "")), context));
			// AV20Clave and Gx_mode are also two of the values encrypted into the form action URL,
			// so they travel in the page twice: once in the action URL and once as a token.
			GxWebStd.gx_hidden_field( context, "gxhash_vCLAVE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV20Clave, "")), context));
			// Gx_mode is the only value formatted with the "@!" picture. Every other field here
			// uses an empty picture.
			GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			// Uses the same cookie and server-key decryption as the form-opening code, so GXKey
			// holds the current session key after the footer fields are written.
			GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
		}
	}
}

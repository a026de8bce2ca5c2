/*
 * Renders the outer HTML of a read-only form titled "Datos generales" and exposes its program name
 * and description. RenderHtmlOpenForm writes the page head, scripts and an opening form whose
 * action carries the encrypted mode and AV8FunId. When sPrefix is empty the code owns the whole
 * page; when it is not, it writes only a wrapping div. RenderHtmlCloseForm2V42 then writes the
 * hidden fields (integrity hash first) and closes whichever wrapper was opened. The two render
 * methods share sPrefix, GXKey and toggleJsOutput and must run in that order on the same instance;
 * DisableAttributes2V42 makes every listed input read-only.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Controls.WebSpinEdit;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Configuration;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Mime;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Deploy.AzureCloudStorage;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Http.Server;
namespace GeneXus.Programs
{
	public partial class fundatpers : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets each listed edit field and combo to disabled (0) and pushes the same value to the
		/// client through AssignProp under sPrefix. Each local value and its AssignProp call go
		/// together: changing one without the other leaves server and browser disagreeing. LTrimStr
		/// with width 5 and no decimals sends 0 as the text "0".
		/// </summary>
		protected void DisableAttributes2V42( )
		{
			edtFunId_Enabled = 0;
			AssignProp(sPrefix, false, edtFunId_Internalname, "Enabled", StringUtil.LTrimStr( edtFunId_Enabled, 5, 0), true);
			edtFunNom1_Enabled = 0;
			AssignProp(sPrefix, false, edtFunNom1_Internalname, "Enabled", StringUtil.LTrimStr( edtFunNom1_Enabled, 5, 0), true);
			edtFunNom2_Enabled = 0;
			AssignProp(sPrefix, false, edtFunNom2_Internalname, "Enabled", StringUtil.LTrimStr( edtFunNom2_Enabled, 5, 0), true);
			edtFunApe1_Enabled = 0;
			AssignProp(sPrefix, false, edtFunApe1_Internalname, "Enabled", StringUtil.LTrimStr( edtFunApe1_Enabled, 5, 0), true);
			edtFunApe2_Enabled = 0;
			AssignProp(sPrefix, false, edtFunApe2_Internalname, "Enabled", StringUtil.LTrimStr( edtFunApe2_Enabled, 5, 0), true);
			// Combos keep Enabled on the control object itself, not in a separate field, so the
			// value sent is read back from that object.
			cmbFunSexo.Enabled = 0;
			AssignProp(sPrefix, false, cmbFunSexo_Internalname, "Enabled", StringUtil.LTrimStr( cmbFunSexo.Enabled, 5, 0), true);
			cmbFunNaciona.Enabled = 0;
			AssignProp(sPrefix, false, cmbFunNaciona_Internalname, "Enabled", StringUtil.LTrimStr( cmbFunNaciona.Enabled, 5, 0), true);
			cmbFunEstCivi.Enabled = 0;
			AssignProp(sPrefix, false, cmbFunEstCivi_Internalname, "Enabled", StringUtil.LTrimStr( cmbFunEstCivi.Enabled, 5, 0), true);
			cmbFunActEgr.Enabled = 0;
			AssignProp(sPrefix, false, cmbFunActEgr_Internalname, "Enabled", StringUtil.LTrimStr( cmbFunActEgr.Enabled, 5, 0), true);
			edtFunDomici3_Enabled = 0;
			AssignProp(sPrefix, false, edtFunDomici3_Internalname, "Enabled", StringUtil.LTrimStr( edtFunDomici3_Enabled, 5, 0), true);
			edtLclDomId_Enabled = 0;
			AssignProp(sPrefix, false, edtLclDomId_Internalname, "Enabled", StringUtil.LTrimStr( edtLclDomId_Enabled, 5, 0), true);
			edtDptDomNom_Enabled = 0;
			AssignProp(sPrefix, false, edtDptDomNom_Internalname, "Enabled", StringUtil.LTrimStr( edtDptDomNom_Enabled, 5, 0), true);
			edtPaiDomNom_Enabled = 0;
			AssignProp(sPrefix, false, edtPaiDomNom_Internalname, "Enabled", StringUtil.LTrimStr( edtPaiDomNom_Enabled, 5, 0), true);
			edtFunCp_Enabled = 0;
			AssignProp(sPrefix, false, edtFunCp_Internalname, "Enabled", StringUtil.LTrimStr( edtFunCp_Enabled, 5, 0), true);
			edtFunTelef_Enabled = 0;
			AssignProp(sPrefix, false, edtFunTelef_Internalname, "Enabled", StringUtil.LTrimStr( edtFunTelef_Enabled, 5, 0), true);
			edtFunCelular_Enabled = 0;
			AssignProp(sPrefix, false, edtFunCelular_Internalname, "Enabled", StringUtil.LTrimStr( edtFunCelular_Enabled, 5, 0), true);
			edtFunEmail_Enabled = 0;
			AssignProp(sPrefix, false, edtFunEmail_Internalname, "Enabled", StringUtil.LTrimStr( edtFunEmail_Enabled, 5, 0), true);
			edtFunEmailIn_Enabled = 0;
			AssignProp(sPrefix, false, edtFunEmailIn_Internalname, "Enabled", StringUtil.LTrimStr( edtFunEmailIn_Enabled, 5, 0), true);
			edtFunNacim_Enabled = 0;
			AssignProp(sPrefix, false, edtFunNacim_Internalname, "Enabled", StringUtil.LTrimStr( edtFunNacim_Enabled, 5, 0), true);
			edtFunEdad_Enabled = 0;
			AssignProp(sPrefix, false, edtFunEdad_Internalname, "Enabled", StringUtil.LTrimStr( edtFunEdad_Enabled, 5, 0), true);
			edtLclNacId_Enabled = 0;
			AssignProp(sPrefix, false, edtLclNacId_Internalname, "Enabled", StringUtil.LTrimStr( edtLclNacId_Enabled, 5, 0), true);
			edtDptNacNom_Enabled = 0;
			AssignProp(sPrefix, false, edtDptNacNom_Internalname, "Enabled", StringUtil.LTrimStr( edtDptNacNom_Enabled, 5, 0), true);
			edtPaiNacNom_Enabled = 0;
			AssignProp(sPrefix, false, edtPaiNacNom_Internalname, "Enabled", StringUtil.LTrimStr( edtPaiNacNom_Enabled, 5, 0), true);
		}

		/// <summary>
		/// Has no body, so calling it sends nothing.
		/// </summary>
		protected void send_integrity_lvl_hashes2V42( )
		{
		}

		protected void assign_properties_default( )
		{
		}

		protected void ConfirmValues2V0( )
		{
		}

		protected void RenderHtmlHeaders( )
		{
			// Passes the form's Meta and Metaequiv collections to the header writer.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		protected void RenderHtmlOpenForm( )
		{
			// An empty sPrefix means a standalone page, so this branch writes the title, the
			// optional base URL, the styles, the body and the form tag; an embedded component
			// skips it and gets a div instead.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// In SPA requests output is switched on only while the title is written and
				// switched off again right after.
				if ( context.isSpaRequest( ) )
				{
					enableOutput();
				}
				context.WriteHtmlText( "<title>") ;
				context.SendWebValue( "Datos generales") ;
				context.WriteHtmlTextNl( "</title>") ;
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
				// The base tag is written only when sDynURL is non-empty.
				if ( StringUtil.Len( sDynURL) > 0 )
				{
					context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
				}
				define_styles( ) ;
			}
			// json2.js is added only when the browser type is 1 or 5 and the version string equals
			// "7.0" exactly; every other browser skips it.
			if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
			{
				// The query string carries the build number, so the script URL changes whenever
				// that number changes.
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxcfg.js", "?202552815271611", false, true);
			// In SPA requests output is turned on before the calendar and UI scripts are added;
			// only the standalone branch below turns it off again.
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
			context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.CloseHtmlHeader();
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
				// FormProcess holds the data attributes that close the body tag.
				FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
				context.WriteHtmlText( "<body ") ;
				bodyStyle = "";
				// The body starts fully transparent; the background image is appended only if the
				// theme returns a non-empty path for that image id.
				bodyStyle += "-moz-opacity:0;opacity:0;";
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( context.GetImagePath( "9784d812-9421-46ac-b184-6ae232539adc", "", context.GetTheme( )))) )
				{
					bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( context.GetImagePath( "9784d812-9421-46ac-b184-6ae232539adc", "", context.GetTheme( ))) + ")";
				}
				context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
				context.WriteHtmlText( FormProcess+">") ;
				context.skipLines(1);
				// GXKey is the GX_SESSION_ID cookie decrypted with the server key; it encrypts the
				// action query string below.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// The plain text is the page name, then the URL-encoded mode, a comma and AV8FunId
				// with no decimals. For example, mode "DSP" and id 42 give
				// "fundatpers.aspxDSP,42". A 6-character checksum of that text is appended before
				// UriEncrypt64 encrypts it with GXKey.
				GXEncryptionTmp = "fundatpers.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.LTrimStr(AV8FunId,9,0));
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("fundatpers.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) +"\">") ;
				// These three hidden fields are written empty and carry the event name, grid id
				// and row id when the client posts.
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
				context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
				AssignProp(sPrefix, false, "FORM", "Class", "Form", true);
			}
			else
			{
				// Records whether output was on before the "MP" handling. That way output is
				// re-enabled after the div only if it had been enabled to begin with.
				bool toggleHtmlOutput = isOutputEnabled( );
				// StringSearch returning 1 means sPrefix starts with "MP". Only then, and only in
				// SPA requests, is the opening div written with output off.
				if ( (StringUtil.StringSearch( sPrefix, "MP", 1)==1) )
				{
					if ( context.isSpaRequest( ) )
					{
						disableOutput();
					}
				}
				context.WriteHtmlText( "<div") ;
				// The class is "gxwebcomponent-body " plus the form class, or "Form" when the
				// class is blank, followed by "-fx". A blank class gives "gxwebcomponent-body
				// Form-fx".
				GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				if ( toggleHtmlOutput )
				{
					if ( (StringUtil.StringSearch( sPrefix, "MP", 1)==1) )
					{
						if ( context.isSpaRequest( ) )
						{
							enableOutput();
						}
					}
				}
				// Saves the JavaScript output state so RenderHtmlCloseForm2V42 re-enables it at
				// the end only if it was on here.
				toggleJsOutput = isJsOutputEnabled( );
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
			}
			// Since sPrefix is empty in the standalone branch, this applies only to "MP"-prefixed
			// components. In SPA requests it leaves output disabled for the content that follows.
			if ( (StringUtil.StringSearch( sPrefix, "MP", 1)==1) )
			{
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
		}

		/// <summary>
		/// Re-reads GXKey from the cookie, so this method does not depend on RenderHtmlOpenForm
		/// having run. The list holds a salt built from sPrefix and the mode formatted with the
		/// "@!" picture. Its string form is hashed and encrypted with GXKey into the prefix+"hsh"
		/// hidden field. The list's JSON is also logged.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", sPrefix + "hshFunDatPers");
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			GxWebStd.gx_hidden_field( context, sPrefix + "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			GXUtil.WriteLogInfo("fundatpers:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Writes the integrity hash first, then one hidden field per value, each named with
		/// sPrefix so several embedded components do not collide. Numbers go through NToC with a
		/// fixed width and decimal count, "," as the decimal separator, and are left-trimmed. For
		/// example, Z534FunCp 1234 at width 8 becomes "1234". Dates use DToC with "/" as separator.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, sPrefix+"Z81FunId", StringUtil.LTrim( StringUtil.NToC( Z81FunId, 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z84FunApeNom", StringUtil.RTrim( Z84FunApeNom));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z119FunNomApe", StringUtil.RTrim( Z119FunNomApe));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z87FunApe1", StringUtil.RTrim( Z87FunApe1));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z88FunApe2", StringUtil.RTrim( Z88FunApe2));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z85FunNom1", StringUtil.RTrim( Z85FunNom1));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z86FunNom2", StringUtil.RTrim( Z86FunNom2));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z500FunTelef", StringUtil.RTrim( Z500FunTelef));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z1379FunCelular", StringUtil.RTrim( Z1379FunCelular));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z534FunCp", StringUtil.LTrim( StringUtil.NToC( Z534FunCp, 8, 0, ",", "")));
			// Email values are written without RTrim, unlike the other character fields.
			GxWebStd.gx_hidden_field( context, sPrefix+"Z535FunEmail", Z535FunEmail);
			GxWebStd.gx_hidden_field( context, sPrefix+"Z1568FunEmailIn", Z1568FunEmailIn);
			GxWebStd.gx_hidden_field( context, sPrefix+"Z504FunSexo", StringUtil.RTrim( Z504FunSexo));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z503FunNacim", context.localUtil.DToC( Z503FunNacim, 0, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z505FunNaciona", StringUtil.RTrim( Z505FunNaciona));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z509FunEstCivi", StringUtil.RTrim( Z509FunEstCivi));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z1121FunDomici3", StringUtil.RTrim( Z1121FunDomici3));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z118FunActEgr", StringUtil.RTrim( Z118FunActEgr));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z1119LclNacId", StringUtil.LTrim( StringUtil.NToC( Z1119LclNacId, 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z1130LclDomId", StringUtil.LTrim( StringUtil.NToC( Z1130LclDomId, 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", StringUtil.RTrim( wcpOGx_mode));
			// The int parameter is cast to decimal because NToC formats decimals.
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV8FunId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV8FunId), 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"O1379FunCelular", StringUtil.RTrim( O1379FunCelular));
			GxWebStd.gx_hidden_field( context, sPrefix+"O509FunEstCivi", StringUtil.RTrim( O509FunEstCivi));
			GxWebStd.gx_hidden_field( context, sPrefix+"O1130LclDomId", StringUtil.LTrim( StringUtil.NToC( O1130LclDomId, 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"O1121FunDomici3", StringUtil.RTrim( O1121FunDomici3));
			GxWebStd.gx_hidden_field( context, sPrefix+"O118FunActEgr", StringUtil.RTrim( O118FunActEgr));
			GxWebStd.gx_hidden_field( context, sPrefix+"O1119LclNacId", StringUtil.LTrim( StringUtil.NToC( O1119LclNacId, 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"O505FunNaciona", StringUtil.RTrim( O505FunNaciona));
			GxWebStd.gx_hidden_field( context, sPrefix+"O503FunNacim", context.localUtil.DToC( O503FunNacim, 0, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"O504FunSexo", StringUtil.RTrim( O504FunSexo));
			GxWebStd.gx_hidden_field( context, sPrefix+"O1568FunEmailIn", O1568FunEmailIn);
			GxWebStd.gx_hidden_field( context, sPrefix+"O535FunEmail", O535FunEmail);
			GxWebStd.gx_hidden_field( context, sPrefix+"O500FunTelef", StringUtil.RTrim( O500FunTelef));
			GxWebStd.gx_hidden_field( context, sPrefix+"O534FunCp", StringUtil.LTrim( StringUtil.NToC( O534FunCp, 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"O88FunApe2", StringUtil.RTrim( O88FunApe2));
			GxWebStd.gx_hidden_field( context, sPrefix+"O87FunApe1", StringUtil.RTrim( O87FunApe1));
			GxWebStd.gx_hidden_field( context, sPrefix+"O86FunNom2", StringUtil.RTrim( O86FunNom2));
			GxWebStd.gx_hidden_field( context, sPrefix+"O85FunNom1", StringUtil.RTrim( O85FunNom1));
			// IsConfirmed and IsModified are written as numbers of up to 4 digits.
			GxWebStd.gx_hidden_field( context, sPrefix+"IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			// The mode is written twice, under "Mode" and under "vMODE".
			GxWebStd.gx_hidden_field( context, sPrefix+"Mode", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, sPrefix+"vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, sPrefix+"vTEXTO", StringUtil.RTrim( AV35Texto));
			GxWebStd.gx_hidden_field( context, sPrefix+"FUNNOMAPE", StringUtil.RTrim( A119FunNomApe));
			GxWebStd.gx_hidden_field( context, sPrefix+"FUNAPENOM", StringUtil.RTrim( A84FunApeNom));
			GxWebStd.gx_hidden_field( context, sPrefix+"vFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8FunId), 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34nro), 9, 0, ",", "")));
			// Gx_BScreen is formatted with a single digit.
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vAFUNNOM1", StringUtil.RTrim( AV46AFunNom1));
			GxWebStd.gx_hidden_field( context, sPrefix+"vAFUNNOM2", StringUtil.RTrim( AV47AFunNom2));
			GxWebStd.gx_hidden_field( context, sPrefix+"vAFUNAPE1", StringUtil.RTrim( AV37AFunApe1));
			GxWebStd.gx_hidden_field( context, sPrefix+"vAFUNAPE2", StringUtil.RTrim( AV38AFunApe2));
			GxWebStd.gx_hidden_field( context, sPrefix+"vAFUNCP", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV40AFunCP), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vAFUNTELEF", StringUtil.RTrim( AV49AFunTelef));
			GxWebStd.gx_hidden_field( context, sPrefix+"vAFUNEMAIL", AV42AFunEmail);
			GxWebStd.gx_hidden_field( context, sPrefix+"vAFUNEMAILINST", AV76AFunEmailInst);
			GxWebStd.gx_hidden_field( context, sPrefix+"vAFUNSEXO", StringUtil.RTrim( AV48AFunSexo));
			GxWebStd.gx_hidden_field( context, sPrefix+"vAFUNNACIM", context.localUtil.DToC( AV44AFunNacim, 0, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"vAFUNNACIONALIDAD", StringUtil.RTrim( AV45AFunNacionalidad));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXHCLCLNACID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1119LclNacId), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vALCLNACID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV51ALclNacId), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vAFUNACTEGR", StringUtil.RTrim( AV36AFunActEgr));
			GxWebStd.gx_hidden_field( context, sPrefix+"vAFUNDOMICI3", StringUtil.RTrim( AV41AFunDomici3));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXHCLCLDOMID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1130LclDomId), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vALCLDOMID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV50ALclDomId), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vAFUNESTCIVIL", StringUtil.RTrim( AV43AFunEstCivil));
			GxWebStd.gx_hidden_field( context, sPrefix+"vAFUNCELULAR", StringUtil.RTrim( AV39AFunCelular));
			GxWebStd.gx_hidden_field( context, sPrefix+"vFUNSEXO", StringUtil.RTrim( AV28FunSexo));
			GxWebStd.gx_hidden_field( context, sPrefix+"vFUNNACIONALIDAD", StringUtil.RTrim( AV27FunNacionalidad));
			GxWebStd.gx_hidden_field( context, sPrefix+"vFUNESTCIVIL", StringUtil.RTrim( AV26FunEstCivil));
			GxWebStd.gx_hidden_field( context, sPrefix+"vSINCRO", StringUtil.RTrim( AV20Sincro));
			GxWebStd.gx_hidden_field( context, sPrefix+"vHAY", StringUtil.RTrim( AV14Hay));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPARVALORFEC", context.localUtil.DToC( AV29ParValorFec, 0, "/"));
			// AV30ParValorNum keeps 5 decimals within width 18, so 12.5 is written as "12,50000".
			GxWebStd.gx_hidden_field( context, sPrefix+"vPARVALORNUM", StringUtil.LTrim( StringUtil.NToC( AV30ParValorNum, 18, 5, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"LCLNACNOM", StringUtil.RTrim( A1120LclNacNom));
			GxWebStd.gx_hidden_field( context, sPrefix+"PAINACID", StringUtil.RTrim( A1122PaiNacId));
			GxWebStd.gx_hidden_field( context, sPrefix+"DPTNACID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1124DptNacId), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"LCLDOMNOM", StringUtil.RTrim( A1131LclDomNom));
			GxWebStd.gx_hidden_field( context, sPrefix+"PAIDOMID", StringUtil.RTrim( A1126PaiDomId));
			GxWebStd.gx_hidden_field( context, sPrefix+"DPTDOMID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1128DptDomId), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_MESSAGE1_Objectcall", StringUtil.RTrim( Gxui_message1_Objectcall));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_MESSAGE1_Enabled", StringUtil.BoolToStr( Gxui_message1_Enabled));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_MESSAGE1_Type", StringUtil.RTrim( Gxui_message1_Type));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_MESSAGE1_Position", StringUtil.RTrim( Gxui_message1_Position));
			// The duration uses "." as the decimal separator, unlike every other numeric field
			// here.
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_MESSAGE1_Duration", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_message1_Duration), 9, 0, ".", "")));
		}

		/// <summary>
		/// Closes what RenderHtmlOpenForm opened, so both must be called for the same sPrefix.
		/// Embedded components in Ajax or SPA requests also emit their scripts. Every call sets the
		/// focus control to "notset", writes styles and sends the security token.
		/// </summary>
		protected void RenderHtmlCloseForm2V42( )
		{
			SendCloseFormHiddens( ) ;
			if ( StringUtil.Len( sPrefix) != 0 )
			{
				if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
				{
					componentjscripts();
				}
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", "notset");
			define_styles( ) ;
			SendSecurityToken(sPrefix);
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// Standalone pages send the Ajax encryption key, component objects, server
				// commands and state before the closing form tag.
				SendAjaxEncryptionKey();
				SendComponentObjects();
				SendServerCommands();
				SendState();
				// In SPA requests only the closing form tag is suppressed; output is re-enabled
				// for the scripts and the body and html closing tags.
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
				context.WriteHtmlTextNl( "</form>") ;
				if ( context.isSpaRequest( ) )
				{
					enableOutput();
				}
				include_jscripts( ) ;
				context.WriteHtmlTextNl( "</body>") ;
				context.WriteHtmlTextNl( "</html>") ;
				if ( context.isSpaRequest( ) )
				{
					enableOutput();
				}
			}
			else
			{
				// Embedded components send their own state and close the div written when the form
				// was opened.
				SendWebComponentState();
				context.WriteHtmlText( "</div>") ;
				// JavaScript output is restored only if it was on when the form was opened, using
				// the value saved in toggleJsOutput.
				if ( toggleJsOutput )
				{
					if ( context.isSpaRequest( ) )
					{
						enableJsOutput();
					}
				}
			}
		}

		public override string GetPgmname( )
		{
			// Returns the fixed program name used to identify this object.
			return "FunDatPers" ;
		}

		public override string GetPgmdesc( )
		{
			// Returns the same description written as the page title when the code runs
			// standalone.
			return "Datos generales" ;
		}
	}
}

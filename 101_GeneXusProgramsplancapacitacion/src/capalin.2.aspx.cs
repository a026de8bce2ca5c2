/*
 * Code-behind for a web component that edits training-plan lines. It covers rule checks after
 * confirmation, locking of the form's controls, the integrity hash over protected hidden values,
 * and the opening HTML of the page or component. AfterConfirm4U177 checks each line's probable,
 * real and finished dates against each other and against the plan's start and end dates. It stops
 * at the first broken rule, and on insert it fetches a new line id. RenderHtmlOpenForm writes a
 * full page and form when sPrefix is empty, and only a wrapping div when it is not. sPrefix also
 * names the values sent to the client.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus;
using GeneXus.Application;
using GeneXus.Attributes;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs.plancapacitacion {
	public partial class capalin : GXWebComponent
	{
		/// <summary>
		/// Runs the post-confirm rules as one else-if chain, so each call reports at most one
		/// error. Every date check is skipped when that date is empty (DateTime.MinValue).
		/// ResetTime drops the time of day on both sides before comparing. For example, a "from"
		/// date on the plan's start day at 15:00 still passes the start check. Each failure adds a
		/// message tied to a field, sets AnyError to 1, and sends the focus to a control.
		/// </summary>
		protected void AfterConfirm4U177( )
		{
			// The plan start comes from pgetfechainiplan for A1512CapaCabId. It is fetched again
			// in each branch that needs it rather than being cached.
			if ( ! (DateTime.MinValue==A1572CapaLinFPD) && ( DateTimeUtil.ResetTime ( A1572CapaLinFPD ) < DateTimeUtil.ResetTime ( new pgetfechainiplan(context ).executeUdp(  A1512CapaCabId) ) ) )
			{
				GX_msglist.addItem("La fecha probable desde debe ser mayor a la de inicio del plan.", 1, "CAPALINFPD");
				AnyError = 1;
				GX_FocusControl = edtCapaLinFPD_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			else if ( ! (DateTime.MinValue==A1572CapaLinFPD) && ( DateTimeUtil.ResetTime ( A1572CapaLinFPD ) > DateTimeUtil.ResetTime ( A1573CapaLinFPH ) ) )
			{
				GX_msglist.addItem("La fecha probable desde debe ser menor a la fecha probable hasta.", 1, "CAPALINFPD");
				AnyError = 1;
				GX_FocusControl = edtCapaLinFPD_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			else if ( ! (DateTime.MinValue==A1573CapaLinFPH) && ( DateTimeUtil.ResetTime ( A1573CapaLinFPH ) < DateTimeUtil.ResetTime ( A1572CapaLinFPD ) ) )
			{
				GX_msglist.addItem("La fecha probable hasta debe ser mayor a la fecha probable desde.", 1, "CAPALINFPD");
				AnyError = 1;
				GX_FocusControl = edtCapaLinFPD_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			else if ( ! (DateTime.MinValue==A1573CapaLinFPH) && ( DateTimeUtil.ResetTime ( A1573CapaLinFPH ) > DateTimeUtil.ResetTime ( new pgetfechafinplan(context ).executeUdp(  A1512CapaCabId) ) ) )
			{
				GX_msglist.addItem("La fecha probable hasta debe ser menor a la de fin del plan.", 1, "CAPALINFPH");
				AnyError = 1;
				GX_FocusControl = edtCapaLinFPH_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			else if ( ! (DateTime.MinValue==A1574CapaLinFRD) && ( DateTimeUtil.ResetTime ( A1574CapaLinFRD ) < DateTimeUtil.ResetTime ( new pgetfechainiplan(context ).executeUdp(  A1512CapaCabId) ) ) )
			{
				GX_msglist.addItem("La fecha real desde debe ser mayor a la de inicio del plan.", 1, "CAPALINFRD");
				AnyError = 1;
				GX_FocusControl = edtCapaLinFRD_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			else if ( ! (DateTime.MinValue==A1574CapaLinFRD) && ( DateTimeUtil.ResetTime ( A1574CapaLinFRD ) > DateTimeUtil.ResetTime ( A1575CapaLinFRH ) ) )
			{
				GX_msglist.addItem("La fecha real desde debe ser menor a la fecha real hasta.", 1, "CAPALINFRD");
				AnyError = 1;
				GX_FocusControl = edtCapaLinFRD_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			else if ( ! (DateTime.MinValue==A1575CapaLinFRH) && ( DateTimeUtil.ResetTime ( A1575CapaLinFRH ) < DateTimeUtil.ResetTime ( A1574CapaLinFRD ) ) )
			{
				GX_msglist.addItem("La fecha real hasta debe ser mayor a la fecha real desde.", 1, "CAPALINFRD");
				AnyError = 1;
				GX_FocusControl = edtCapaLinFRD_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			else if ( ! (DateTime.MinValue==A1575CapaLinFRH) && ( DateTimeUtil.ResetTime ( A1575CapaLinFRH ) > DateTimeUtil.ResetTime ( new pgetfechafinplan(context ).executeUdp(  A1512CapaCabId) ) ) )
			{
				GX_msglist.addItem("La fecha real hasta ser menor a la de fin del plan.", 1, "CAPALINFRH");
				AnyError = 1;
				GX_FocusControl = edtCapaLinFRH_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			else if ( ! (DateTime.MinValue==A1530CapaLinFF) && ( DateTimeUtil.ResetTime ( A1530CapaLinFF ) < DateTimeUtil.ResetTime ( new pgetfechainiplan(context ).executeUdp(  A1512CapaCabId) ) ) )
			{
				GX_msglist.addItem("La fecha finalizado debe ser mayor a la de inicio del plan.", 1, "CAPALINFF");
				AnyError = 1;
				GX_FocusControl = edtCapaLinFF_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			else if ( ! (DateTime.MinValue==A1530CapaLinFF) && ( DateTimeUtil.ResetTime ( A1530CapaLinFF ) > DateTimeUtil.ResetTime ( new pgetfechafinplan(context ).executeUdp(  A1512CapaCabId) ) ) )
			{
				GX_msglist.addItem("La fecha finalizado debe ser menor a la de fin del plan.", 1, "CAPALINFF");
				AnyError = 1;
				GX_FocusControl = edtCapaLinFF_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			else if ( (0==A1517CapaLinId) && IsIns( ) )
			{
				// The temporaries are needed because getidplancapa takes all four arguments by
				// ref. GXt_int2 starts as the current id and comes back holding the new one. The
				// literal names the id being generated, and GXt_int4 is passed as 0.
				GXt_int2 = A1517CapaLinId;
				GXt_char3 = "CAPALINID";
				GXt_int4 = 0;
				new getidplancapa(context ).execute( ref  GXt_char3, ref  A1512CapaCabId, ref  GXt_int4, ref  GXt_int2) ;
				// A1512CapaCabId goes in by ref, so the call may change it. It is pushed back to
				// the client before the new line id is stored and pushed too.
				AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
				A1517CapaLinId = GXt_int2;
				AssignAttri(sPrefix, false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
			}
		}

		/// <summary>
		/// Empty hooks for the insert, update, delete and complete stages. No rules run at these
		/// points.
		/// </summary>
		protected void BeforeInsert4U177( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate4U177( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete4U177( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete4U177( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate4U177( )
		{
		}

		/// <summary>
		/// Locks every listed control: text edits, checkboxes, dynamic combos and the modality
		/// combo. Each field change is paired with an AssignProp so the client also receives
		/// "Enabled" = 0. Dropping either half leaves the server state and the browser out of step.
		/// </summary>
		protected void DisableAttributes4U177( )
		{
			edtCapaCabId_Enabled = 0;
			AssignProp(sPrefix, false, edtCapaCabId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaCabId_Enabled), 5, 0), true);
			edtCapaCabNom_Enabled = 0;
			AssignProp(sPrefix, false, edtCapaCabNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaCabNom_Enabled), 5, 0), true);
			edtCurId_Enabled = 0;
			AssignProp(sPrefix, false, edtCurId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCurId_Enabled), 5, 0), true);
			edtCurNom_Enabled = 0;
			AssignProp(sPrefix, false, edtCurNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCurNom_Enabled), 5, 0), true);
			chkCapaLinPla.Enabled = 0;
			AssignProp(sPrefix, false, chkCapaLinPla_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCapaLinPla.Enabled), 5, 0), true);
			edtCapaLinCar_Enabled = 0;
			AssignProp(sPrefix, false, edtCapaLinCar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinCar_Enabled), 5, 0), true);
			edtCapaLinDes_Enabled = 0;
			AssignProp(sPrefix, false, edtCapaLinDes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinDes_Enabled), 5, 0), true);
			dynCapaLinArI.Enabled = 0;
			AssignProp(sPrefix, false, dynCapaLinArI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynCapaLinArI.Enabled), 5, 0), true);
			dynCapaLinDep.Enabled = 0;
			AssignProp(sPrefix, false, dynCapaLinDep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynCapaLinDep.Enabled), 5, 0), true);
			chkavCargamasiva.Enabled = 0;
			AssignProp(sPrefix, false, chkavCargamasiva_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCargamasiva.Enabled), 5, 0), true);
			chkCurInterno.Enabled = 0;
			AssignProp(sPrefix, false, chkCurInterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCurInterno.Enabled), 5, 0), true);
			cmbCurModalid.Enabled = 0;
			AssignProp(sPrefix, false, cmbCurModalid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCurModalid.Enabled), 5, 0), true);
			edtCapaLinPE_Enabled = 0;
			AssignProp(sPrefix, false, edtCapaLinPE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinPE_Enabled), 5, 0), true);
			edtCapaLinPR_Enabled = 0;
			AssignProp(sPrefix, false, edtCapaLinPR_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinPR_Enabled), 5, 0), true);
			edtCapaLinFPD_Enabled = 0;
			AssignProp(sPrefix, false, edtCapaLinFPD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinFPD_Enabled), 5, 0), true);
			edtCapaLinFPH_Enabled = 0;
			AssignProp(sPrefix, false, edtCapaLinFPH_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinFPH_Enabled), 5, 0), true);
			edtCapaLinFRD_Enabled = 0;
			AssignProp(sPrefix, false, edtCapaLinFRD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinFRD_Enabled), 5, 0), true);
			edtCapaLinFRH_Enabled = 0;
			AssignProp(sPrefix, false, edtCapaLinFRH_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinFRH_Enabled), 5, 0), true);
			edtCapaLinObs_Enabled = 0;
			AssignProp(sPrefix, false, edtCapaLinObs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinObs_Enabled), 5, 0), true);
			dynEstadoOrde.Enabled = 0;
			AssignProp(sPrefix, false, dynEstadoOrde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynEstadoOrde.Enabled), 5, 0), true);
			edtCapaLinFF_Enabled = 0;
			AssignProp(sPrefix, false, edtCapaLinFF_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinFF_Enabled), 5, 0), true);
			edtCapaLinAlc_Enabled = 0;
			AssignProp(sPrefix, false, edtCapaLinAlc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinAlc_Enabled), 5, 0), true);
			edtCapaLinPre_Enabled = 0;
			AssignProp(sPrefix, false, edtCapaLinPre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinPre_Enabled), 5, 0), true);
		}

		protected void send_integrity_lvl_hashes4U177( )
		{
		}

		protected void send_integrity_footer_hashes( )
		{
			// The key for the hash is the GX_SESSION_ID cookie decrypted with the server key, so
			// the hash is tied to the user's session.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			// Collects the values the client must not alter: the two percentage-style amounts, the
			// transaction mode and the line origin. The salt includes sPrefix, so two copies of
			// this component on one page get different hashes.
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", sPrefix+"hshCapaLin");
			// The "ZZ9.99" mask gives the amounts a fixed text shape before hashing. For example,
			// 5 formats as "  5.00" with the leading Z positions blanked.
			forbiddenHiddens.Add("CapaLinAlc", context.localUtil.Format( A1535CapaLinAlc, "ZZ9.99"));
			forbiddenHiddens.Add("CapaLinPre", context.localUtil.Format( A1536CapaLinPre, "ZZ9.99"));
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			forbiddenHiddens.Add("LinOrigen", StringUtil.RTrim( context.localUtil.Format( A1550LinOrigen, "")));
			// The hash is written as the hidden field sPrefix+"hsh", next to the component's other
			// hidden fields.
			GxWebStd.gx_hidden_field( context, sPrefix+"hsh", GetEncryptedHash( forbiddenHiddens.ToString(),GXKey));
			// Logs the same property set as JSON at info level.
			GXUtil.WriteLogInfo("plancapacitacion\\capalin:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		protected void RenderHtmlOpenForm( )
		{
			// An empty prefix means this component is the whole page, so it owns the title, base
			// URL, styles, body and form tag. In a SPA request, output is switched on only around
			// the title so that it alone reaches the response.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( context.isSpaRequest( ) )
				{
					enableOutput();
				}
				context.WriteHtmlText( "<title>") ;
				context.SendWebValue( "Lineas de capacitacion") ;
				context.WriteHtmlTextNl( "</title>") ;
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
				if ( StringUtil.Len( sDynURL) > 0 )
				{
					context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
				}
				define_styles();
			}
			// json2.js is added only for browser type 1 or 5 reporting version "7.0". Every other
			// browser gets only the common scripts.
			if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxcfg.js", "?20263411271476", false, true);
			// The calendar scripts are added with output switched on in SPA requests, so they are
			// sent even when other header output is suppressed.
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 159740), false, true);
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.CloseHtmlHeader();
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
				FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
				context.WriteHtmlText( "<body ") ;
				bodyStyle = "";
				// The body starts fully transparent through opacity 0.
				bodyStyle += "-moz-opacity:0;opacity:0;";
				context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
				context.WriteHtmlText( FormProcess+">") ;
				context.skipLines( 1);
				// The form action carries the cab id, line id, caller and mode, joined by commas.
				// A 6-character checksum of that text is appended before the whole string is
				// encrypted with the session-derived key.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
				GXEncryptionTmp = "plancapacitacion.capalin.aspx" + UrlEncode(StringUtil.LTrimStr(A1512CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV19CapaLinId,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV23Llamador)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode));
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("plancapacitacion.capalin.aspx") +"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey)+"\">") ;
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
				// A hidden, disabled submit input placed at the top of the form.
				context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
				AssignProp(sPrefix, false, "FORM", "Class", "Form", true);
			}
			else
			{
				// When embedded, the component writes only a div whose class is the form class, or
				// "Form" if that is blank, plus "-fx". toggleHtmlOutput keeps the output state
				// from before this step, so output is turned back on only if it had been on.
				bool toggleHtmlOutput = isOutputEnabled( );
				// StringSearch returning 1 means sPrefix begins with "MP". Only for such prefixes,
				// in SPA requests, is output turned off around the div.
				if ( (StringUtil.StringSearch( sPrefix, "MP", 1)==1) )
				{
					if ( context.isSpaRequest( ) )
					{
						disableOutput();
					}
				}
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(string.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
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
				// The JS output state is saved in the toggleJsOutput field before being turned off
				// in SPA requests, so that later code can restore it.
				toggleJsOutput = isJsOutputEnabled( );
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
			}
			// Leaves output off after the opening markup when the prefix begins with "MP" in a SPA
			// request. This applies on both the page and the component path.
			if ( (StringUtil.StringSearch( sPrefix, "MP", 1)==1) )
			{
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
		}

		protected void ConfirmValues4U0( )
		{
		}

		#pragma warning disable 162
		/// <summary>
		/// Empty. The default property assignments set nothing here.
		/// </summary>
		protected void assign_properties_default( )
		{
		}
	}
}

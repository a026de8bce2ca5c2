/*
 * Renders the HTML shell of a data-entry form and supplies the rule hooks it runs around
 * confirmation. RenderHtmlOpenForm writes the title, styles, scripts, body tag and a form whose
 * action carries Gx_mode, A81FunId and AV7FunAL encrypted with a key taken from the GX_SESSION_ID
 * cookie; GetSelfLink builds the same address. RenderHtmlCloseForm writes the integrity hashes,
 * the Z- and O-prefixed values, the variables and the message control settings as hidden fields,
 * then closes the form and includes scripts. On SPA requests output is switched on and off around
 * chosen parts. AfterConfirm3S20 moves two dates along with the entry date, and
 * DisableAttributes3S20 turns every listed control read-only on the client.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using XmlReader = System.Xml.XmlReader;
using XmlTextReader = System.Xml.XmlTextReader;
namespace GeneXus.Programs
{
	public partial class carfu : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		public override void RenderHtmlHeaders( )
		{
			// Passes the form's meta and meta-equiv collections through to the shared header
			// writer.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		public override void RenderHtmlOpenForm( )
		{
			// On SPA requests output is enabled only for the title and, further down, for the
			// calendar/UI scripts and the header close; everything between is called with output
			// disabled.
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption );
			context.WriteHtmlTextNl( "</title>") ;
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			// A BASE element is written only when a dynamic URL is set; an empty sDynURL leaves
			// relative links as they are.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			// json2.js is added for browser types 1 and 5 unless the reported version string is
			// exactly "7.0" (StrCmp is non-zero when the strings differ).
			if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") != 0 ) )
			{
				// Most scripts get the build number as a query string; gxcfg.js uses a fixed query
				// string and the ext/gxui bundles get none.
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxcfg.js", "?202552815271269", false, true);
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
			context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			// These attributes are appended to the body tag at the end of the open tag, matching
			// HasEnterEvent returning true.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// Colors come from the form; opacity 0 is always added, and a background image is
			// appended only when Form.Background is non-blank after right-trimming.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			bodyStyle += "-moz-opacity:0;opacity:0;";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)))
			{
				bodyStyle += " background-image:url("+context.convertURL( Form.Background)+")";
			}
			context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'");
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The session key is decrypted from the cookie with the server key and is used below
			// to encrypt the query string.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// Mode and keys are URL-encoded and comma-joined straight after "carfu.aspx"; with
			// mode "UPD", FunId 42 and FunAL 3 this gives "carfu.aspxUPD,42,3".
			GXEncryptionTmp = "carfu.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(A81FunId), 9, 0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV7FunAL), 3, 0));
			// A 6-character checksum of that string is appended before encrypting, and the result
			// becomes the query after "?" in the form action.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\""+" tabindex=-1 "+" class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("carfu.aspx") +"?"+UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A disabled, zero-height submit button is placed inside the form ahead of the visible
			// controls.
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			// The current JS output state is saved before SPA requests turn JS output off.
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
		}

		/// <summary>
		/// Writes three hidden integrity values: a signed token of FunId, an encrypted hash of a
		/// salt plus the mode, and a second encrypted hash of conditional fields.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			// FunId is formatted with picture "ZZZZZZZZ9" (nine digits, leading zeros blanked),
			// the same text send_integrity_lvl_hashes3S20 signs.
			GxWebStd.gx_hidden_field( context, "gxhash_FUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9"), context));
			// GXKey is read again from the cookie here instead of relying on the value set while
			// the form was opened.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshCarFu");
			// The mode is formatted with the "@!" picture and right-trimmed before it enters the
			// hash.
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			GXUtil.WriteLogInfo("carfu:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
			forbiddenHiddens2 = new GXProperties();
			// FunAL enters the second hash only outside insert mode; on insert hsh2 is the hash of
			// an empty property set.
			if ( ! IsIns() )
			{
				forbiddenHiddens2.Add("FunAL", context.localUtil.Format( (decimal)(A82FunAL), "ZZ9"));
			}
			GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
			GXUtil.WriteLogInfo("carfu:[ SendCondSecurityCheck value for]"+forbiddenHiddens2.ToJSonString());
		}

		/// <summary>
		/// Writes the integrity hashes first, then the Z- and O-prefixed values, the
		/// confirm/modified flags, mode, variables, attributes and message control settings.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			send_integrity_footer_hashes( ) ;
			// Numbers are turned to text with NToC at a fixed length and decimals, then
			// left-trimmed; 42 at length 9 becomes "42".
			GxWebStd.gx_hidden_field(context, "Z81FunId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z81FunId), 9, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "Z82FunAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z82FunAL), 3, 0, ",", "")));
			// Dates use DToC with "/" as separator.
			GxWebStd.gx_hidden_field(context, "Z146FunFecAnti", context.localUtil.DToC( Z146FunFecAnti, 0, "/"));
			GxWebStd.gx_hidden_field(context, "Z147FunFecReco", context.localUtil.DToC( Z147FunFecReco, 0, "/"));
			GxWebStd.gx_hidden_field(context, "Z121FunAdmObr", StringUtil.RTrim( Z121FunAdmObr));
			GxWebStd.gx_hidden_field(context, "Z122FunMenJor", StringUtil.RTrim( Z122FunMenJor));
			GxWebStd.gx_hidden_field(context, "Z145FunFecIngr", context.localUtil.DToC( Z145FunFecIngr, 0, "/"));
			GxWebStd.gx_hidden_field(context, "Z185FunContVto", context.localUtil.DToC( Z185FunContVto, 0, "/"));
			GxWebStd.gx_hidden_field(context, "Z151FunFecBaja", context.localUtil.DToC( Z151FunFecBaja, 0, "/"));
			GxWebStd.gx_hidden_field(context, "Z152FunCauBaja", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z152FunCauBaja), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "Z129TraId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z129TraId), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "Z125FunCarId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z125FunCarId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "Z1485AreaIdRel", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1485AreaIdRel), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "Z1484DeptoIdRel", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1484DeptoIdRel), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "O152FunCauBaja", StringUtil.LTrim( StringUtil.NToC( (decimal)(O152FunCauBaja), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "O151FunFecBaja", context.localUtil.DToC( O151FunFecBaja, 0, "/"));
			GxWebStd.gx_hidden_field(context, "O185FunContVto", context.localUtil.DToC( O185FunContVto, 0, "/"));
			GxWebStd.gx_hidden_field(context, "O145FunFecIngr", context.localUtil.DToC( O145FunFecIngr, 0, "/"));
			GxWebStd.gx_hidden_field(context, "O129TraId", StringUtil.LTrim( StringUtil.NToC( (decimal)(O129TraId), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "O122FunMenJor", StringUtil.RTrim( O122FunMenJor));
			GxWebStd.gx_hidden_field(context, "O121FunAdmObr", StringUtil.RTrim( O121FunAdmObr));
			GxWebStd.gx_hidden_field(context, "O125FunCarId", StringUtil.LTrim( StringUtil.NToC( (decimal)(O125FunCarId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "O82FunAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(O82FunAL), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			// Mode and vMODE both carry Gx_mode, each followed by a signed token of the same
			// "@!"-formatted text.
			GxWebStd.gx_hidden_field(context, "Mode", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			GxWebStd.gx_hidden_field(context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			GxWebStd.gx_hidden_field(context, "vMSG", StringUtil.RTrim( Gx_msg));
			GxWebStd.gx_hidden_field(context, "vFUNAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7FunAL), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7FunAL), "ZZ9"), context));
			GxWebStd.gx_hidden_field(context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "FUNFECANTI", context.localUtil.DToC( A146FunFecAnti, 0, "/"));
			GxWebStd.gx_hidden_field(context, "FUNFECRECO", context.localUtil.DToC( A147FunFecReco, 0, "/"));
			GxWebStd.gx_hidden_field(context, "vAFUNAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25AFunAl), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "vAFUNCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17AFunCarId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "vAFUNADMOBR", StringUtil.RTrim( AV16AFunAdmObr));
			GxWebStd.gx_hidden_field(context, "vAFUNMENJOR", StringUtil.RTrim( AV22AFunMenJor));
			GxWebStd.gx_hidden_field(context, "vATRAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23ATraId), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "vAFUNFECINGRESO", context.localUtil.DToC( AV21AFunFecIngreso, 0, "/"));
			GxWebStd.gx_hidden_field(context, "vAFUNCONTVTO", context.localUtil.DToC( AV19AFunContVto, 0, "/"));
			GxWebStd.gx_hidden_field(context, "vAFUNFECBAJA", context.localUtil.DToC( AV20AFunFecBaja, 0, "/"));
			GxWebStd.gx_hidden_field(context, "vAFUNCAUBAJA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18AFunCauBaja), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "vFUNCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13FunCarId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "vTRAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14TraId), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "vFUNADMOBR", StringUtil.RTrim( AV11FunAdmObr));
			GxWebStd.gx_hidden_field(context, "vFUNMENJOR", StringUtil.RTrim( AV12FunMenJor));
			GxWebStd.gx_hidden_field(context, "vPARVALORFEC", context.localUtil.DToC( AV10ParValorFec, 0, "/"));
			GxWebStd.gx_hidden_field(context, "vPARVALORCAR", StringUtil.RTrim( AV8ParValorCar));
			// This value is written with length 18 and five decimal places, unlike the integer
			// fields.
			GxWebStd.gx_hidden_field(context, "vPARVALORNUM", StringUtil.LTrim( StringUtil.NToC( AV9ParValorNum, 18, 5, ",", "")));
			GxWebStd.gx_hidden_field(context, "FUNACTEGR", StringUtil.RTrim( A118FunActEgr));
			GxWebStd.gx_hidden_field(context, "FUNAPE2", StringUtil.RTrim( A88FunApe2));
			GxWebStd.gx_hidden_field(context, "FUNAPE1", StringUtil.RTrim( A87FunApe1));
			GxWebStd.gx_hidden_field(context, "FUNNOM2", StringUtil.RTrim( A86FunNom2));
			GxWebStd.gx_hidden_field(context, "FUNNOM1", StringUtil.RTrim( A85FunNom1));
			GxWebStd.gx_hidden_field(context, "AREAIDRELD", StringUtil.RTrim( A1487AreaIdRelD));
			GxWebStd.gx_hidden_field(context, "DEPTORELDE", StringUtil.RTrim( A1489DeptoRelDe));
			GxWebStd.gx_hidden_field(context, "GXUI_MESSAGE1_Objectcall", StringUtil.RTrim( Gxui_message1_Objectcall));
			GxWebStd.gx_hidden_field(context, "GXUI_MESSAGE1_Enabled", StringUtil.BoolToStr( Gxui_message1_Enabled));
			GxWebStd.gx_hidden_field(context, "GXUI_MESSAGE1_Title", StringUtil.RTrim( Gxui_message1_Title));
			GxWebStd.gx_hidden_field(context, "GXUI_MESSAGE1_Type", StringUtil.RTrim( Gxui_message1_Type));
			GxWebStd.gx_hidden_field(context, "GXUI_MESSAGE1_Position", StringUtil.RTrim( Gxui_message1_Position));
			// Duration is the only number here written with "." as the decimal-point argument
			// instead of ",".
			GxWebStd.gx_hidden_field(context, "GXUI_MESSAGE1_Duration", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_message1_Duration), 9, 0, ".", "")));
		}

		/// <summary>
		/// Order: hidden fields, focus placeholder "notset", AJAX encryption key, security token,
		/// component objects, server commands and state, then the closing tag and scripts.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", "notset");
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			if ( context.isSpaRequest( ) )
			{
				// On SPA requests the closing form tag is written with output disabled, and output
				// is re-enabled before scripts are included.
				disableOutput();
			}
			context.WriteHtmlTextNl( "</form>") ;
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs standaloneStartup, then reports 1 when the request is in AJAX call mode and 0
		/// otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0)) ;
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// The wrapper class is "gx-ct-body " plus the form class, or "Form" when that class is
			// blank, followed by "-fx"; a blank class gives "gx-ct-body Form-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw();
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			// All event handling is delegated to Process.
			Process();
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override String GetSelfLink( )
		{
			// Builds the same encrypted address as the form action, so for equal mode, FunId and
			// FunAL both links match.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			GXEncryptionTmp = "carfu.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(A81FunId), 9, 0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV7FunAL), 3, 0));
			return formatLink("carfu.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
		}

		public override String GetPgmname( )
		{
			return "CarFu" ;
		}

		public override String GetPgmdesc( )
		{
			return "Cargo funcionario" ;
		}

		/// <summary>
		/// On insert both FunFecReco and FunFecAnti take FunFecIngr; on update each does so only
		/// when its day equals the old entry date O145FunFecIngr. If the entry date changes from
		/// day X to day Y, a FunFecReco of X becomes Y, while a FunFecAnti of Z, not X, is kept.
		/// </summary>
		protected void AfterConfirm3S20( )
		{
			/* After Confirm Rules */
			if ( IsIns( )  )
			{
				A147FunFecReco = A145FunFecIngr;
				// Clearing the null flag marks the date as set, and AssignAttri sends it to the
				// client as "99/99/99".
				n147FunFecReco = false;
				AssignAttri("", false, "A147FunFecReco", context.localUtil.Format(A147FunFecReco, "99/99/99"));
			}
			else
			{
				// ResetTime drops the time part on both sides, so only the calendar day is
				// compared.
				if ( IsUpd( )  && (DateTimeUtil.ResetTime(A147FunFecReco) == DateTimeUtil.ResetTime(O145FunFecIngr)) )
				{
					A147FunFecReco = A145FunFecIngr;
					n147FunFecReco = false;
					AssignAttri("", false, "A147FunFecReco", context.localUtil.Format(A147FunFecReco, "99/99/99"));
				}
			}
			if ( IsIns( )  )
			{
				A146FunFecAnti = A145FunFecIngr;
				n146FunFecAnti = false;
				AssignAttri("", false, "A146FunFecAnti", context.localUtil.Format(A146FunFecAnti, "99/99/99"));
			}
			else
			{
				if ( IsUpd( )  && (DateTimeUtil.ResetTime(A146FunFecAnti) == DateTimeUtil.ResetTime(O145FunFecIngr)) )
				{
					A146FunFecAnti = A145FunFecIngr;
					n146FunFecAnti = false;
					AssignAttri("", false, "A146FunFecAnti", context.localUtil.Format(A146FunFecAnti, "99/99/99"));
				}
			}
		}

		/// <summary>
		/// These before-event hooks have no rules and return at once.
		/// </summary>
		protected void BeforeInsert3S20( )
		{
		}

		protected void BeforeUpdate3S20( )
		{
		}

		protected void BeforeDelete3S20( )
		{
		}

		protected void BeforeComplete3S20( )
		{
		}

		protected void BeforeValidate3S20( )
		{
		}

		/// <summary>
		/// Each listed edit, combo and dynamic list gets Enabled 0, and the value is sent to the
		/// client as the text "0".
		/// </summary>
		protected void DisableAttributes3S20( )
		{
			edtFunId_Enabled = 0;
			AssignProp("", false, edtFunId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunId_Enabled), 5, 0), true);
			edtFunNomApe_Enabled = 0;
			AssignProp("", false, edtFunNomApe_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunNomApe_Enabled), 5, 0), true);
			edtFunAL_Enabled = 0;
			AssignProp("", false, edtFunAL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunAL_Enabled), 5, 0), true);
			edtFunCarId_Enabled = 0;
			AssignProp("", false, edtFunCarId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunCarId_Enabled), 5, 0), true);
			edtFunCarDesc_Enabled = 0;
			AssignProp("", false, edtFunCarDesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunCarDesc_Enabled), 5, 0), true);
			cmbFunAdmObr.Enabled = 0;
			AssignProp("", false, cmbFunAdmObr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbFunAdmObr.Enabled), 5, 0), true);
			cmbFunMenJor.Enabled = 0;
			AssignProp("", false, cmbFunMenJor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbFunMenJor.Enabled), 5, 0), true);
			dynAreaIdRel.Enabled = 0;
			AssignProp("", false, dynAreaIdRel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynAreaIdRel.Enabled), 5, 0), true);
			dynDeptoIdRel.Enabled = 0;
			AssignProp("", false, dynDeptoIdRel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynDeptoIdRel.Enabled), 5, 0), true);
			edtTraId_Enabled = 0;
			AssignProp("", false, edtTraId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTraId_Enabled), 5, 0), true);
			edtTraDesc_Enabled = 0;
			AssignProp("", false, edtTraDesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTraDesc_Enabled), 5, 0), true);
			edtFunFecIngr_Enabled = 0;
			AssignProp("", false, edtFunFecIngr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunFecIngr_Enabled), 5, 0), true);
			edtFunContVto_Enabled = 0;
			AssignProp("", false, edtFunContVto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunContVto_Enabled), 5, 0), true);
			edtFunFecBaja_Enabled = 0;
			AssignProp("", false, edtFunFecBaja_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunFecBaja_Enabled), 5, 0), true);
			edtFunCauBaja_Enabled = 0;
			AssignProp("", false, edtFunCauBaja_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunCauBaja_Enabled), 5, 0), true);
		}

		protected void send_integrity_lvl_hashes3S20( )
		{
			// Writes only the FunId token, with the same text used in the footer hashes.
			GxWebStd.gx_hidden_field( context, "gxhash_FUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9"), context));
		}

		/// <summary>
		/// No default properties are assigned.
		/// </summary>
		protected void assign_properties_default( )
		{
		}

		/// <summary>
		/// No values are confirmed here.
		/// </summary>
		protected void ConfirmValues3S0( )
		{
		}
	}

}

/*
 * Finishes the web form for an education record and resets its fields between records.
 * RenderHtmlCloseForm first writes the hidden fields from SendCloseFormHiddens, then the
 * framework's key, token, command and state fields, and only then the closing form tag and the
 * scripts. InitAll37111 clears the key and then calls InitializeNonKey37111, which blanks the
 * non-key attributes and context variables, copies the A values into the O fields, and last zeroes
 * the Z fields. GetSelfLink rebuilds this page's address from the mode, EdId, FunId and education
 * type, encrypted with a key taken from the session cookie.
 */
using System;
using System.Data.SqlTypes;
using System.Drawing.Printing;
using System.IO.Compression;
using System.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Storage;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class educacio : GXDataArea ,
	  System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Writes one hidden input for each value the next post needs. Numbers go through NToC with
		/// the attribute's width and zero decimals, and LTrim then strips any leading padding;
		/// strings are only right-trimmed. For example, Z1182EdId = 42 with width 6 is sent as
		/// "42".
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			// The Z values go first, each with its attribute's width: 6 digits for EdId, NiId and
			// ArId, 9 for FunId, 4 for the years and hours, and 2 for the counts.
			GxWebStd.gx_hidden_field( context, "Z1182EdId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1182EdId), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z81FunId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z81FunId), 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1187EdCompl", StringUtil.RTrim( Z1187EdCompl));
			GxWebStd.gx_hidden_field( context, "Z1183EduInsDesc", StringUtil.RTrim( Z1183EduInsDesc));
			GxWebStd.gx_hidden_field( context, "Z1184EduCarrDes", StringUtil.RTrim( Z1184EduCarrDes));
			GxWebStd.gx_hidden_field( context, "Z1186EdFinaliza", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1186EdFinaliza), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1188EdUltAprob", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1188EdUltAprob), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1185EdInicio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1185EdInicio), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1200EdUltAprTi", StringUtil.RTrim( Z1200EdUltAprTi));
			GxWebStd.gx_hidden_field( context, "Z1199EdCntMatAp", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1199EdCntMatAp), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1189EdCargaHor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1189EdCargaHor), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1191EdObservac", StringUtil.RTrim( Z1191EdObservac));
			GxWebStd.gx_hidden_field( context, "Z1180NiId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1180NiId), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1173InsId", StringUtil.RTrim( Z1173InsId));
			GxWebStd.gx_hidden_field( context, "Z1171CarrId", StringUtil.RTrim( Z1171CarrId));
			GxWebStd.gx_hidden_field( context, "Z1196ArId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1196ArId), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1448PaiIdEdu", StringUtil.RTrim( Z1448PaiIdEdu));
			// The O values are copied from the A attributes in InitializeNonKey37111. After a
			// reset, each one holds whatever its attribute held at that moment.
			GxWebStd.gx_hidden_field( context, "O1191EdObservac", StringUtil.RTrim( O1191EdObservac));
			GxWebStd.gx_hidden_field( context, "O1189EdCargaHor", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1189EdCargaHor), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "O1199EdCntMatAp", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1199EdCntMatAp), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "O1200EdUltAprTi", StringUtil.RTrim( O1200EdUltAprTi));
			GxWebStd.gx_hidden_field( context, "O1188EdUltAprob", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1188EdUltAprob), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "O1186EdFinaliza", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1186EdFinaliza), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "O1185EdInicio", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1185EdInicio), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "O1171CarrId", StringUtil.RTrim( O1171CarrId));
			GxWebStd.gx_hidden_field( context, "O1187EdCompl", StringUtil.RTrim( O1187EdCompl));
			GxWebStd.gx_hidden_field( context, "O1173InsId", StringUtil.RTrim( O1173InsId));
			GxWebStd.gx_hidden_field( context, "O1196ArId", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1196ArId), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "O1180NiId", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1180NiId), 6, 0, ",", "")));
			// IsConfirmed and IsModified go out as plain numbers, up to 4 digits each.
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// Mode and vMODE both carry Gx_mode. Each is paired with its own gxhash_ field, a
			// GetSecureSignedToken result computed from the mode formatted with the "@!" picture.
			GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			// The N-named fields are filled from the current A attributes, not from separate N
			// variables. They therefore always repeat the values the form holds right now.
			GxWebStd.gx_hidden_field( context, "N1196ArId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1196ArId), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "N1171CarrId", StringUtil.RTrim( A1171CarrId));
			GxWebStd.gx_hidden_field( context, "N1186EdFinaliza", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1186EdFinaliza), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "N1188EdUltAprob", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1188EdUltAprob), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "N1200EdUltAprTi", StringUtil.RTrim( A1200EdUltAprTi));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			GxWebStd.gx_hidden_field( context, "vAPAIIDEDU", StringUtil.RTrim( AV24APaiIdEdu));
			// String variables are signed after formatting with an empty picture. Numeric ones
			// (FunId, vEDID) are signed after formatting with pictures as wide as their NToC
			// width: 9 positions for FunId and 6 for EdId.
			GxWebStd.gx_hidden_field( context, "gxhash_vAPAIIDEDU", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV24APaiIdEdu, "")), context));
			GxWebStd.gx_hidden_field( context, "vTEXTO", StringUtil.RTrim( AV10Texto));
			GxWebStd.gx_hidden_field( context, "EDTXTULTAP", StringUtil.RTrim( A1201EdTxtUltAp));
			GxWebStd.gx_hidden_field( context, "FUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_FUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vEDID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8EdId), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vEDID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8EdId), "ZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "EDID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1182EdId), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vTIPOEDU", StringUtil.RTrim( AV9TipoEdu));
			GxWebStd.gx_hidden_field( context, "gxhash_vTIPOEDU", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9TipoEdu, "")), context));
			// The GXHC-named fields repeat the foreign-key attributes NiId, InsId, CarrId, ArId
			// and PaiIdEdu. They are written next to the descriptions that go with them.
			GxWebStd.gx_hidden_field( context, "GXHCNIID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1180NiId), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "INSDESC", StringUtil.RTrim( A1174InsDesc));
			GxWebStd.gx_hidden_field( context, "GXHCINSID", StringUtil.RTrim( A1173InsId));
			GxWebStd.gx_hidden_field( context, "NIPIDEAREA", StringUtil.RTrim( A1195NiPideArea));
			GxWebStd.gx_hidden_field( context, "GXHCCARRID", StringUtil.RTrim( A1171CarrId));
			GxWebStd.gx_hidden_field( context, "CARRDESC", StringUtil.RTrim( A1172CarrDesc));
			GxWebStd.gx_hidden_field( context, "vANIID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22ANiId), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GXHCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1196ArId), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vAARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11AArId), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vAINSID", StringUtil.RTrim( AV21AInsId));
			GxWebStd.gx_hidden_field( context, "vAEDCOMPL", StringUtil.RTrim( AV15AEdCompl));
			GxWebStd.gx_hidden_field( context, "vACARRID", StringUtil.RTrim( AV12ACarrId));
			GxWebStd.gx_hidden_field( context, "vAEDINICIO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17AEdInicio), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vAEDFINALIZACION", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16AEdFinalizacion), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vAEDULTAPROB", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19AEdUltAprob), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vAEDULTAPRTIPO", StringUtil.RTrim( AV20AEdUltAprTipo));
			GxWebStd.gx_hidden_field( context, "vAEDCNTMATAPR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14AEdCntMatApr), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vAEDCARGAHORARIA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13AEdCargaHoraria), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vAEDOBSERVACIONES", StringUtil.RTrim( AV18AEdObservaciones));
			// Gx_BScreen is sent as a single digit.
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GXHCPAIIDEDU", StringUtil.RTrim( A1448PaiIdEdu));
			GxWebStd.gx_hidden_field( context, "NIDESC", StringUtil.RTrim( A1181NiDesc));
			GxWebStd.gx_hidden_field( context, "NIFORMAL", StringUtil.RTrim( A1194NiFormal));
			GxWebStd.gx_hidden_field( context, "ARDESC", StringUtil.RTrim( A1197ArDesc));
			GxWebStd.gx_hidden_field( context, "PAINOMEDU", StringUtil.RTrim( A1449PaiNomEdu));
			// The GXUI_MESSAGE1 fields pass the message control's properties to the page. Enabled
			// goes out as BoolToStr text, and Duration as a number of up to 9 digits.
			GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Objectcall", StringUtil.RTrim( Gxui_message1_Objectcall));
			GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Enabled", StringUtil.BoolToStr( Gxui_message1_Enabled));
			GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Type", StringUtil.RTrim( Gxui_message1_Type));
			GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Position", StringUtil.RTrim( Gxui_message1_Position));
			GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Duration", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_message1_Duration), 9, 0, ".", "")));
		}

		/// <summary>
		/// The order matters here. All hidden fields, the focus marker, the encryption key, the
		/// security token, component objects, server commands and state are written before
		/// "&lt;/form&gt;", so they sit inside the form and are submitted with it. On an SPA
		/// request, output is switched off only around the closing tag, so that tag is not emitted.
		/// Output is then switched back on for the scripts.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			// The focus control always starts as the fixed text "notset".
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", "notset");
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			context.WriteHtmlTextNl( "</form>" ) ;
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs standaloneStartup first. It then stores 1 in gxajaxcallmode if this is an Ajax call
		/// and 0 otherwise, and returns that same value.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Wraps Draw's output in a div. Its class is "gx-ct-body" plus the form class with "-fx"
		/// appended. An empty or blank Form.Class falls back to "Form", which gives "gx-ct-body
		/// Form-fx".
		/// </summary>
		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw( ) ;
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			Process( ) ;
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// GXKey is taken by decrypting the GX_SESSION_ID cookie with the server key. The plain
		/// string is the page name followed directly by the URL-encoded mode, then EdId (LTrimStr
		/// width 6), FunId (width 9) and the education type, all joined by commas. For example,
		/// EdId 12 and FunId 345 appear as ",12,345,".
		/// </summary>
		public override String GetSelfLink( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			GXEncryptionTmp = "educacio.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.LTrimStr(AV8EdId,6,0)) + "," + UrlEncode(StringUtil.LTrimStr(A81FunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV9TipoEdu));
			// A checksum of length 6 over the plain string is appended before encryption, so it
			// travels inside the encrypted query. Only the page address from formatLink stays
			// readable, in front of "?".
			return formatLink("educacio.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)  ;
		}

		public override String GetPgmname( )
		{
			return "Educacio" ;
		}

		public override String GetPgmdesc( )
		{
			return "Educación" ;
		}

		/// <summary>
		/// Resets each non-key attribute it lists to empty or zero and sets its n flag to false. It
		/// pushes each new value to the client through AssignAttri; numeric values go as LTrimStr
		/// text at the attribute's width.
		/// </summary>
		protected void InitializeNonKey37111( )
		{
			A1187EdCompl = "";
			AssignAttri("", false, "A1187EdCompl", A1187EdCompl);
			A1183EduInsDesc = "";
			AssignAttri("", false, "A1183EduInsDesc", A1183EduInsDesc);
			A1184EduCarrDes = "";
			n1184EduCarrDes = false;
			AssignAttri("", false, "A1184EduCarrDes", A1184EduCarrDes);
			A1186EdFinaliza = 0;
			n1186EdFinaliza = false;
			AssignAttri("", false, "A1186EdFinaliza", StringUtil.LTrimStr( (decimal)(A1186EdFinaliza), 4, 0));
			A1188EdUltAprob = 0;
			n1188EdUltAprob = false;
			AssignAttri("", false, "A1188EdUltAprob", StringUtil.LTrimStr( (decimal)(A1188EdUltAprob), 2, 0));
			// The AV context variables are cleared the same way and sent to the client too. Their
			// widths match the attributes they mirror, for example 4 for the years and 2 for the
			// counts.
			AV22ANiId = 0;
			AssignAttri("", false, "AV22ANiId", StringUtil.LTrimStr( (decimal)(AV22ANiId), 6, 0));
			AV11AArId = 0;
			AssignAttri("", false, "AV11AArId", StringUtil.LTrimStr( (decimal)(AV11AArId), 6, 0));
			AV21AInsId = "";
			AssignAttri("", false, "AV21AInsId", AV21AInsId);
			AV15AEdCompl = "";
			AssignAttri("", false, "AV15AEdCompl", AV15AEdCompl);
			AV12ACarrId = "";
			AssignAttri("", false, "AV12ACarrId", AV12ACarrId);
			AV17AEdInicio = 0;
			AssignAttri("", false, "AV17AEdInicio", StringUtil.LTrimStr( (decimal)(AV17AEdInicio), 4, 0));
			AV16AEdFinalizacion = 0;
			AssignAttri("", false, "AV16AEdFinalizacion", StringUtil.LTrimStr( (decimal)(AV16AEdFinalizacion), 4, 0));
			AV19AEdUltAprob = 0;
			AssignAttri("", false, "AV19AEdUltAprob", StringUtil.LTrimStr( (decimal)(AV19AEdUltAprob), 2, 0));
			AV20AEdUltAprTipo = "";
			AssignAttri("", false, "AV20AEdUltAprTipo", AV20AEdUltAprTipo);
			AV14AEdCntMatApr = 0;
			AssignAttri("", false, "AV14AEdCntMatApr", StringUtil.LTrimStr( (decimal)(AV14AEdCntMatApr), 2, 0));
			AV13AEdCargaHoraria = 0;
			AssignAttri("", false, "AV13AEdCargaHoraria", StringUtil.LTrimStr( (decimal)(AV13AEdCargaHoraria), 4, 0));
			AV18AEdObservaciones = "";
			AssignAttri("", false, "AV18AEdObservaciones", AV18AEdObservaciones);
			A1201EdTxtUltAp = "";
			AssignAttri("", false, "A1201EdTxtUltAp", A1201EdTxtUltAp);
			// The h-named fields are emptied but never sent through AssignAttri.
			h1180NiId = "";
			A1194NiFormal = "";
			AssignAttri("", false, "A1194NiFormal", A1194NiFormal);
			A1195NiPideArea = "";
			AssignAttri("", false, "A1195NiPideArea", A1195NiPideArea);
			h1196ArId = "";
			h1171CarrId = "";
			A1185EdInicio = 0;
			n1185EdInicio = false;
			AssignAttri("", false, "A1185EdInicio", StringUtil.LTrimStr( (decimal)(A1185EdInicio), 4, 0));
			A1200EdUltAprTi = "";
			AssignAttri("", false, "A1200EdUltAprTi", A1200EdUltAprTi);
			A1199EdCntMatAp = 0;
			n1199EdCntMatAp = false;
			AssignAttri("", false, "A1199EdCntMatAp", StringUtil.LTrimStr( (decimal)(A1199EdCntMatAp), 2, 0));
			A1189EdCargaHor = 0;
			n1189EdCargaHor = false;
			AssignAttri("", false, "A1189EdCargaHor", StringUtil.LTrimStr( (decimal)(A1189EdCargaHor), 4, 0));
			A1191EdObservac = "";
			n1191EdObservac = false;
			AssignAttri("", false, "A1191EdObservac", A1191EdObservac);
			h1448PaiIdEdu = "";
			h1173InsId = "";
			// The O copies come after the resets above. So for the cleared attributes, O ends up
			// holding the reset value, and moving these lines earlier would capture the previous
			// values instead. CarrId, InsId, ArId and NiId are not cleared in this method, so
			// their O copies take whatever A currently holds. Their values are still re-sent, and
			// n1171CarrId and n1196ArId are still set to false.
			O1191EdObservac = A1191EdObservac;
			n1191EdObservac = false;
			AssignAttri("", false, "A1191EdObservac", A1191EdObservac);
			O1189EdCargaHor = A1189EdCargaHor;
			n1189EdCargaHor = false;
			AssignAttri("", false, "A1189EdCargaHor", StringUtil.LTrimStr( (decimal)(A1189EdCargaHor), 4, 0));
			O1199EdCntMatAp = A1199EdCntMatAp;
			n1199EdCntMatAp = false;
			AssignAttri("", false, "A1199EdCntMatAp", StringUtil.LTrimStr( (decimal)(A1199EdCntMatAp), 2, 0));
			O1200EdUltAprTi = A1200EdUltAprTi;
			AssignAttri("", false, "A1200EdUltAprTi", A1200EdUltAprTi);
			O1188EdUltAprob = A1188EdUltAprob;
			n1188EdUltAprob = false;
			AssignAttri("", false, "A1188EdUltAprob", StringUtil.LTrimStr( (decimal)(A1188EdUltAprob), 2, 0));
			O1186EdFinaliza = A1186EdFinaliza;
			n1186EdFinaliza = false;
			AssignAttri("", false, "A1186EdFinaliza", StringUtil.LTrimStr( (decimal)(A1186EdFinaliza), 4, 0));
			O1185EdInicio = A1185EdInicio;
			n1185EdInicio = false;
			AssignAttri("", false, "A1185EdInicio", StringUtil.LTrimStr( (decimal)(A1185EdInicio), 4, 0));
			O1171CarrId = A1171CarrId;
			n1171CarrId = false;
			AssignAttri("", false, "A1171CarrId", A1171CarrId);
			O1187EdCompl = A1187EdCompl;
			AssignAttri("", false, "A1187EdCompl", A1187EdCompl);
			O1173InsId = A1173InsId;
			AssignAttri("", false, "A1173InsId", A1173InsId);
			O1196ArId = A1196ArId;
			n1196ArId = false;
			AssignAttri("", false, "A1196ArId", StringUtil.LTrimStr( (decimal)(A1196ArId), 6, 0));
			O1180NiId = A1180NiId;
			AssignAttri("", false, "A1180NiId", StringUtil.LTrimStr( (decimal)(A1180NiId), 6, 0));
			// The Z values of all non-key attributes are zeroed last. This includes those for
			// NiId, InsId, CarrId, ArId and PaiIdEdu, even though their A values are left as they
			// are. Z1182EdId is not touched here.
			Z1187EdCompl = "";
			Z1183EduInsDesc = "";
			Z1184EduCarrDes = "";
			Z1186EdFinaliza = 0;
			Z1188EdUltAprob = 0;
			Z1185EdInicio = 0;
			Z1200EdUltAprTi = "";
			Z1199EdCntMatAp = 0;
			Z1189EdCargaHor = 0;
			Z1191EdObservac = "";
			Z1180NiId = 0;
			Z1173InsId = "";
			Z1171CarrId = "";
			Z1196ArId = 0;
			Z1448PaiIdEdu = "";
		}

		/// <summary>
		/// Sets the key EdId to 0 and sends it to the client, then runs the non-key reset. One call
		/// therefore covers the key plus everything InitializeNonKey37111 clears.
		/// </summary>
		protected void InitAll37111( )
		{
			A1182EdId = 0;
			AssignAttri("", false, "A1182EdId", StringUtil.LTrimStr( (decimal)(A1182EdId), 6, 0));
			InitializeNonKey37111( ) ;
		}

		/// <summary>
		/// Loads InsId from i1173InsId and sends it to the client. InitializeNonKey37111 does not
		/// change A1173InsId, so this is where it gets a starting value.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A1173InsId = i1173InsId;
			AssignAttri("", false, "A1173InsId", A1173InsId);
		}

		/// <summary>
		/// Registers two fixed style sheets, then the theme sheet tagged with the
		/// cache-invalidation token. On an SPA request, output is turned on while the form's script
		/// sources are added. It is turned back off afterwards only if it was off on entry, so the
		/// caller's output state is restored. Outside SPA requests, output is never touched.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "", false);
			AddStyleSheetFile("gxui/gxui-all.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			// The loop walks Jscriptsrc from index 1 up to and including Count. Each entry is
			// right-trimmed and added with the same fixed query suffix that educacio.js uses; an
			// empty collection adds nothing.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20255121691092", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
		}

		/// <summary>
		/// Called from RenderHtmlCloseForm after the closing form tag. It adds four scripts in
		/// order: messages.spa.js with the cache-invalidation token, educacio.js with the fixed
		/// suffix, and the two library scripts with no suffix.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("educacio.js", "?20255121691092", false, true);
			context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
			context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
		}

		/// <summary>
		/// Sets the client-side names of the form's controls, as text blocks, edits, combos, help
		/// images, tables and buttons. GXUI_MESSAGE1 here is the same prefix used by the
		/// message-control hidden fields written in SendCloseFormHiddens.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblockniid_Internalname = "TEXTBLOCKNIID";
			edtNiId_Internalname = "NIID";
			imgHelpnivel_Internalname = "HELPNIVEL";
			lblTextblockedcompl_Internalname = "TEXTBLOCKEDCOMPL";
			cmbEdCompl_Internalname = "EDCOMPL";
			imgHelpnivelcompleto_Internalname = "HELPNIVELCOMPLETO";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtPaiIdEdu_Internalname = "PAIIDEDU";
			imgHelppais_Internalname = "HELPPAIS";
			lblTextblockedcompl2_Internalname = "TEXTBLOCKEDCOMPL2";
			edtArId_Internalname = "ARID";
			imgHelparea_Internalname = "HELPAREA";
			lblTextblockeduinsdesc_Internalname = "TEXTBLOCKEDUINSDESC";
			edtInsId_Internalname = "INSID";
			imgHelpinstitucion_Internalname = "HELPINSTITUCION";
			edtEduInsDesc_Internalname = "EDUINSDESC";
			lblTextblockeduinsdesc2_Internalname = "TEXTBLOCKEDUINSDESC2";
			lblTextblockeducarrdesc_Internalname = "TEXTBLOCKEDUCARRDESC";
			edtCarrId_Internalname = "CARRID";
			imgHelpcarrera_Internalname = "HELPCARRERA";
			edtEduCarrDes_Internalname = "EDUCARRDES";
			lblTextblockedinicio_Internalname = "TEXTBLOCKEDINICIO";
			edtEdInicio_Internalname = "EDINICIO";
			lblTextblockedfinalizacion_Internalname = "TEXTBLOCKEDFINALIZACION";
			edtEdFinaliza_Internalname = "EDFINALIZA";
			lblTextblockedultaprob_Internalname = "TEXTBLOCKEDULTAPROB";
			edtEdUltAprob_Internalname = "EDULTAPROB";
			cmbEdUltAprTi_Internalname = "EDULTAPRTI";
			lblTextblockedcntmatapr_Internalname = "TEXTBLOCKEDCNTMATAPR";
			edtEdCntMatAp_Internalname = "EDCNTMATAP";
			lblTextblockedcargahoraria_Internalname = "TEXTBLOCKEDCARGAHORARIA";
			edtEdCargaHor_Internalname = "EDCARGAHOR";
			lblTextblockedobservaciones_Internalname = "TEXTBLOCKEDOBSERVACIONES";
			edtEdObservac_Internalname = "EDOBSERVAC";
			tblTable2_Internalname = "TABLE2";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttButton2_Internalname = "BUTTON2";
			tblTable3_Internalname = "TABLE3";
			tblTable1_Internalname = "TABLE1";
			Gxui_message1_Internalname = "GXUI_MESSAGE1";
			Form.Internalname = "FORM";
		}
	}

}

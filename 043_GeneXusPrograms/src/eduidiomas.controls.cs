/*
 * Renders and drives a web form captioned "Idiomas" and supplies its server-side helpers. When the
 * form closes, it writes hidden fields carrying saved (Z), previous (O) and current values, plus
 * signed tokens for the mode and keys, then adds state and scripts. GetSelfLink rebuilds the page
 * address with an encrypted, checksummed query. The initializers reset record fields and set
 * control names and defaults. Two option lists are loaded from database cursors into the shared
 * lists gxdynajaxctrlcodr and gxdynajaxctrldescr, then either written out as an ajax array or
 * added to the combo controls.
 */
using System;
using System.Diagnostics;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Programs;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public partial class eduidiomas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Hidden fields are what the client posts back, so the server can compare Z (saved), O
      /// (previous) and current values on the next request. Numbers go through NToC with a field
      /// length and zero decimals and are then left-trimmed, so 7 at length 3 is sent as "7";
      /// strings are right-trimmed. The integrity footer hashes are sent before any of these
      /// fields.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         /* Send saved values. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z1209EdIdiId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1209EdIdiId), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z81FunId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z81FunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1218IdiInsDesc", StringUtil.RTrim( Z1218IdiInsDesc));
         GxWebStd.gx_hidden_field( context, "Z1213EdIdiAnios", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1213EdIdiAnios), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1214EdIdiObs", StringUtil.RTrim( Z1214EdIdiObs));
         GxWebStd.gx_hidden_field( context, "Z1173InsId", StringUtil.RTrim( Z1173InsId));
         GxWebStd.gx_hidden_field( context, "Z1207IDIEId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1207IDIEId), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1210EdIdiLee", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1210EdIdiLee), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1211EdIdiHabla", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1211EdIdiHabla), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1212EdIdiEscri", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1212EdIdiEscri), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1219EduIDIId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1219EduIDIId), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1214EdIdiObs", StringUtil.RTrim( O1214EdIdiObs));
         GxWebStd.gx_hidden_field( context, "O1207IDIEId", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1207IDIEId), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1213EdIdiAnios", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1213EdIdiAnios), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1173InsId", StringUtil.RTrim( O1173InsId));
         GxWebStd.gx_hidden_field( context, "O1212EdIdiEscri", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1212EdIdiEscri), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1211EdIdiHabla", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1211EdIdiHabla), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1210EdIdiLee", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1210EdIdiLee), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1219EduIDIId", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1219EduIDIId), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // Mode is sent under two names, "Mode" and "vMODE", and each is followed by its own
         // signed token.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The token is computed from the mode formatted with the "@!" picture. A later request
         // can check the posted value against it only if both sides use that same picture.
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vTEXTO", StringUtil.RTrim( AV8Texto));
         GxWebStd.gx_hidden_field( context, "FUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
         // This token is built from FunId formatted with the "ZZZZZZZZ9" picture, not from the
         // trimmed text sent in FUNID. Changing either format on one side only would make the
         // values no longer match.
         GxWebStd.gx_hidden_field( context, "gxhash_FUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vEDIDIID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7EdIdiId), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEDIDIID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7EdIdiId), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "EDIDIID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1209EdIdiId), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "INSDESC", StringUtil.RTrim( A1174InsDesc));
         // The GXHC-prefixed fields carry the current InsId, EduIDIId and IDIEId values, alongside
         // their Z and O copies above.
         GxWebStd.gx_hidden_field( context, "GXHCINSID", StringUtil.RTrim( A1173InsId));
         GxWebStd.gx_hidden_field( context, "GXHCEDUIDIID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1219EduIDIId), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vAEDUIDIID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10AEduIDIId), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vAEDIDILEE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11AEdIdiLee), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vAEDIDIHABLA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12AEdIdiHabla), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vAEDIDIESCRIBE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13AEdIdiEscribe), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vAINSID", StringUtil.RTrim( AV14AInsId));
         GxWebStd.gx_hidden_field( context, "vAEDIDIANIOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15AEdIdiAnios), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXHCIDIEID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1207IDIEId), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vAIDIEID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16AIDIEId), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vAEDIDIOBS", StringUtil.RTrim( AV17AEdIdiObs));
         GxWebStd.gx_hidden_field( context, "IDIEDESC", StringUtil.RTrim( A1208IDIEDesc));
         GxWebStd.gx_hidden_field( context, "EDIDILDESC", StringUtil.RTrim( A1215EdIdiLDesc));
         GxWebStd.gx_hidden_field( context, "EDIDIHDESC", StringUtil.RTrim( A1216EdIdiHDesc));
         GxWebStd.gx_hidden_field( context, "EDIDIEDESC", StringUtil.RTrim( A1217EdIdiEDesc));
         GxWebStd.gx_hidden_field( context, "EDUIDIDESC", StringUtil.RTrim( A1220EduIDIDesc));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Objectcall", StringUtil.RTrim( Gxui_message1_Objectcall));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Enabled", StringUtil.BoolToStr( Gxui_message1_Enabled));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Type", StringUtil.RTrim( Gxui_message1_Type));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Position", StringUtil.RTrim( Gxui_message1_Position));
         // Unlike the other numeric fields, the duration is formatted with "." as its separator.
         // No separator shows for whole numbers, so 15 is sent as "15".
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Duration", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_message1_Duration), 9, 0, ".", "")));
      }

      /// <summary>
      /// The order matters: hidden fields, focus marker, encryption key, security token, component
      /// objects, server commands and state are all written before the closing tag, so they land
      /// inside the form. On SPA requests, output is switched off only around the "&lt;/form&gt;"
      /// text, so the tag is not emitted and the hiddens still are. Scripts are added last.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         /* Send hidden variables. */
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", "notset");
         SendAjaxEncryptionKey();
         SendSecurityToken((string)(sPrefix));
         SendComponentObjects();
         SendServerCommands();
         SendState();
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
      }

      /// <summary>
      /// Runs the standalone startup, then stores and returns 1 when the request is in ajax call
      /// mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode()?1:0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // The class is "gx-ct-body", a space, the form's class (or "Form" when that class is
         // blank after trimming) and "-fx". For example, a blank class gives "gx-ct-body Form-fx"
         // and a class of "Main" gives "gx-ct-body Main-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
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

      /// <summary>
      /// The encryption key is decrypted from the GX_SESSION_ID cookie with the server key. The
      /// query is the page name followed directly by the mode, then EdIdiId (3 digits) and FunId (9
      /// digits), each URL-encoded and joined by commas. A 6-character checksum of that text is
      /// appended and the whole string is encrypted with the key. For mode "UPD", id 5 and FunId
      /// 1234, the text before the checksum is "eduidiomas.aspxUPD,5,1234".
      /// </summary>
      public override string GetSelfLink( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "eduidiomas.aspx" +UrlEncode(StringUtil.RTrim(Gx_mode)) + "," +UrlEncode(StringUtil.LTrimStr(AV7EdIdiId,3,0)) + "," + UrlEncode(StringUtil.LTrimStr(A81FunId,9,0));
         return formatLink("eduidiomas.aspx")  + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
      }

      public override string GetPgmname( )
      {
         return "EduIdiomas" ;
      }

      public override string GetPgmdesc( )
      {
         return "Idiomas" ;
      }

      /// <summary>
      /// Clears the editable record fields and the A-prefixed AV variables to empty or zero. Each
      /// change is pushed to the client with AssignAttri so the page stays in step with the server.
      /// Null flags are reset to false and the h-prefixed text holders are emptied. O copies are
      /// then taken from the current values, and finally every Z value is cleared.
      /// </summary>
      protected void InitializeNonKey3C116( )
      {
         A1218IdiInsDesc = "";
         AssignAttri("", false, "A1218IdiInsDesc", A1218IdiInsDesc);
         AV10AEduIDIId = 0;
         AssignAttri("", false, "AV10AEduIDIId", StringUtil.LTrimStr( (decimal)(AV10AEduIDIId), 2, 0));
         AV11AEdIdiLee = 0;
         AssignAttri("", false, "AV11AEdIdiLee", StringUtil.LTrimStr( (decimal)(AV11AEdIdiLee), 2, 0));
         AV12AEdIdiHabla = 0;
         AssignAttri("", false, "AV12AEdIdiHabla", StringUtil.LTrimStr( (decimal)(AV12AEdIdiHabla), 2, 0));
         AV13AEdIdiEscribe = 0;
         AssignAttri("", false, "AV13AEdIdiEscribe", StringUtil.LTrimStr( (decimal)(AV13AEdIdiEscribe), 2, 0));
         AV14AInsId = "";
         AssignAttri("", false, "AV14AInsId", AV14AInsId);
         AV15AEdIdiAnios = 0;
         AssignAttri("", false, "AV15AEdIdiAnios", StringUtil.LTrimStr( (decimal)(AV15AEdIdiAnios), 2, 0));
         AV16AIDIEId = 0;
         AssignAttri("", false, "AV16AIDIEId", StringUtil.LTrimStr( (decimal)(AV16AIDIEId), 2, 0));
         AV17AEdIdiObs = "";
         AssignAttri("", false, "AV17AEdIdiObs", AV17AEdIdiObs);
         h1219EduIDIId = "";
         A1210EdIdiLee = 0;
         AssignAttri("", false, "A1210EdIdiLee", StringUtil.LTrimStr( (decimal)(A1210EdIdiLee), 2, 0));
         A1215EdIdiLDesc = "";
         AssignAttri("", false, "A1215EdIdiLDesc", A1215EdIdiLDesc);
         A1211EdIdiHabla = 0;
         AssignAttri("", false, "A1211EdIdiHabla", StringUtil.LTrimStr( (decimal)(A1211EdIdiHabla), 2, 0));
         A1216EdIdiHDesc = "";
         AssignAttri("", false, "A1216EdIdiHDesc", A1216EdIdiHDesc);
         A1212EdIdiEscri = 0;
         AssignAttri("", false, "A1212EdIdiEscri", StringUtil.LTrimStr( (decimal)(A1212EdIdiEscri), 2, 0));
         A1217EdIdiEDesc = "";
         AssignAttri("", false, "A1217EdIdiEDesc", A1217EdIdiEDesc);
         h1173InsId = "";
         A1213EdIdiAnios = 0;
         n1213EdIdiAnios = false;
         AssignAttri("", false, "A1213EdIdiAnios", StringUtil.LTrimStr( (decimal)(A1213EdIdiAnios), 2, 0));
         h1207IDIEId = "";
         A1214EdIdiObs = "";
         n1214EdIdiObs = false;
         AssignAttri("", false, "A1214EdIdiObs", A1214EdIdiObs);
         // The O copies are taken after the resets above. So Obs, Anios, Lee, Habla and Escri get
         // their cleared values, while InsId, IDIEId and EduIDIId are not reset here and their O
         // copies keep whatever those attributes currently hold.
         O1214EdIdiObs = A1214EdIdiObs;
         n1214EdIdiObs = false;
         AssignAttri("", false, "A1214EdIdiObs", A1214EdIdiObs);
         O1207IDIEId = A1207IDIEId;
         n1207IDIEId = false;
         AssignAttri("", false, "A1207IDIEId", StringUtil.LTrimStr( (decimal)(A1207IDIEId), 2, 0));
         O1213EdIdiAnios = A1213EdIdiAnios;
         n1213EdIdiAnios = false;
         AssignAttri("", false, "A1213EdIdiAnios", StringUtil.LTrimStr( (decimal)(A1213EdIdiAnios), 2, 0));
         O1173InsId = A1173InsId;
         AssignAttri("", false, "A1173InsId", A1173InsId);
         O1212EdIdiEscri = A1212EdIdiEscri;
         AssignAttri("", false, "A1212EdIdiEscri", StringUtil.LTrimStr( (decimal)(A1212EdIdiEscri), 2, 0));
         O1211EdIdiHabla = A1211EdIdiHabla;
         AssignAttri("", false, "A1211EdIdiHabla", StringUtil.LTrimStr( (decimal)(A1211EdIdiHabla), 2, 0));
         O1210EdIdiLee = A1210EdIdiLee;
         AssignAttri("", false, "A1210EdIdiLee", StringUtil.LTrimStr( (decimal)(A1210EdIdiLee), 2, 0));
         O1219EduIDIId = A1219EduIDIId;
         AssignAttri("", false, "A1219EduIDIId", StringUtil.LTrimStr( (decimal)(A1219EduIDIId), 2, 0));
         // Clearing the Z values means no saved row values remain from an earlier read.
         Z1218IdiInsDesc = "";
         Z1213EdIdiAnios = 0;
         Z1214EdIdiObs = "";
         Z1173InsId = "";
         Z1207IDIEId = 0;
         Z1210EdIdiLee = 0;
         Z1211EdIdiHabla = 0;
         Z1212EdIdiEscri = 0;
         Z1219EduIDIId = 0;
      }

      /// <summary>
      /// Zeroes the key (pushing it to the client) before resetting the non-key fields. A full
      /// reset therefore leaves the key at 0 with the non-key fields as InitializeNonKey3C116
      /// leaves them.
      /// </summary>
      protected void InitAll3C116( )
      {
         A1209EdIdiId = 0;
         AssignAttri("", false, "A1209EdIdiId", StringUtil.LTrimStr( (decimal)(A1209EdIdiId), 3, 0));
         InitializeNonKey3C116( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// The stylesheets are added first: the shared library and gxui styles, then the current
      /// theme with a cache-invalidation query. For SPA requests, output is enabled so the script
      /// registrations below are written. Afterwards it is disabled again only if it was off
      /// before, leaving the earlier state unchanged.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
         AddStyleSheetFile("gxui/gxui-all.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         // The form's script collection is indexed from 1, so the loop runs from 1 through Count
         // inclusive. No scripts are added when the collection is empty.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20255121691158", true, true);
            idxLst = (short)(idxLst+1);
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
      /// The messages script carries the cache-invalidation token, the page script a fixed query
      /// string, and the two library scripts no query at all.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("eduidiomas.js", "?20255121691158", false, true);
         context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
      }

      /// <summary>
      /// Maps each control to the internal name that the rendered HTML and client script use to
      /// find it. The form itself is named "FORM".
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblockidiid_Internalname = "TEXTBLOCKIDIID";
         edtEduIDIId_Internalname = "EDUIDIID";
         imgHelpidioma_Internalname = "HELPIDIOMA";
         lblTextblockedidilee_Internalname = "TEXTBLOCKEDIDILEE";
         dynEdIdiLee_Internalname = "EDIDILEE";
         lblTextblockedidihabla_Internalname = "TEXTBLOCKEDIDIHABLA";
         dynEdIdiHabla_Internalname = "EDIDIHABLA";
         lblTextblockedidiescribe_Internalname = "TEXTBLOCKEDIDIESCRIBE";
         dynEdIdiEscri_Internalname = "EDIDIESCRI";
         lblTextblockinsid_Internalname = "TEXTBLOCKINSID";
         edtInsId_Internalname = "INSID";
         imgHelpinstitucion_Internalname = "HELPINSTITUCION";
         edtIdiInsDesc_Internalname = "IDIINSDESC";
         lblTextblockedidianios_Internalname = "TEXTBLOCKEDIDIANIOS";
         edtEdIdiAnios_Internalname = "EDIDIANIOS";
         lblTextblockidieid_Internalname = "TEXTBLOCKIDIEID";
         edtIDIEId_Internalname = "IDIEID";
         imgHelpexamen_Internalname = "HELPEXAMEN";
         lblTextblockedidiobs_Internalname = "TEXTBLOCKEDIDIOBS";
         edtEdIdiObs_Internalname = "EDIDIOBS";
         tblTable3_Internalname = "TABLE3";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttButton2_Internalname = "BUTTON2";
         tblTable4_Internalname = "TABLE4";
         tblTable1_Internalname = "TABLE1";
         Gxui_message1_Internalname = "GXUI_MESSAGE1";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// For SPA requests, JavaScript output is switched off while the defaults are set and
      /// switched back on at the end. The theme and internal names are set first, then the form
      /// caption, colours and the message control (15 seconds, position "tr", type "notification").
      /// Every button, edit field, combo and help image listed starts enabled or visible.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF sets all three colour bytes to their maximum, which is white in RGB.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Idiomas";
         Gxui_message1_Duration = (int)(15);
         Gxui_message1_Position = "tr";
         Gxui_message1_Type = "notification";
         Gxui_message1_Title = "Title";
         bttButton2_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         edtEdIdiObs_Enabled = 1;
         imgHelpexamen_Visible = 1;
         edtIDIEId_Jsonclick = "";
         edtIDIEId_Enabled = 1;
         edtEdIdiAnios_Jsonclick = "";
         edtEdIdiAnios_Enabled = 1;
         edtIdiInsDesc_Jsonclick = "";
         edtIdiInsDesc_Enabled = 1;
         edtIdiInsDesc_Visible = 1;
         imgHelpinstitucion_Visible = 1;
         edtInsId_Jsonclick = "";
         edtInsId_Enabled = 1;
         dynEdIdiEscri_Jsonclick = "";
         dynEdIdiEscri.Enabled = 1;
         dynEdIdiHabla_Jsonclick = "";
         dynEdIdiHabla.Enabled = 1;
         dynEdIdiLee_Jsonclick = "";
         dynEdIdiLee.Enabled = 1;
         imgHelpidioma_Visible = 1;
         edtEduIDIId_Jsonclick = "";
         edtEduIDIId_Enabled = 1;
         // Sets the message list's display mode to 1.
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes the options as an array: "[[", then one {"c":code,"d":description} object per row
      /// with escaped text, then "]". When there are no rows ",101" is added, so an empty result is
      /// "[[],101]". Outside ajax requests, the output is marked as EditChoices and caching is
      /// disabled with no-store.
      /// </summary>
      protected void GXDLAEDIDIESCRI3C1( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            GXEncryptionTmp = "";
            context.Gx_out = "EditChoices" ;
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         context.AddString( "[[")  ;
         GXDLAEDIDIESCRI_data3C1( ) ;
         gxdynajaxindex = 1;
         while ( ( gxdynajaxindex <= gxdynajaxctrlcodr.Count ) )
         {
            context.AddString( gxwrpcisep+"{\"c\":\""+GXUtil.EncodeJSConstant( (string)(gxdynajaxctrlcodr.Item(gxdynajaxindex)))+"\",\"d\":\""+GXUtil.EncodeJSConstant( (string)(gxdynajaxctrldescr.Item(gxdynajaxindex)))+"\"}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            // After the first entry the separator becomes a comma, so each later entry is preceded
            // by one.
            gxwrpcisep = ",";
         }
         context.AddString( "]")  ;
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            context.AddString( ",101")  ;
         }
         context.AddString( "]");
      }

      /// <summary>
      /// Loads the rows into the combo control. Items are cleared first unless controls are being
      /// refreshed during an ajax request, in which case rows are added to the existing items.
      /// </summary>
      protected void GXAEDIDIESCRI_html3C1( )
      {
         short gxdynajaxvalue;
         GXDLAEDIDIESCRI_data3C1( ) ;
         gxdynajaxindex = 1;
         if ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) )
         {
         }
         else
         {
            dynEdIdiEscri.removeAllItems();
         }
         while ( ( gxdynajaxindex <= gxdynajaxctrlcodr.Count ) )
         {
            // Each stored code is parsed back to a number with "." as the separator and
            // re-formatted to two digits and trimmed. For example, "3" becomes 3 and is added as
            // "3".
            gxdynajaxvalue = (short)(NumberUtil.Val( (string)(gxdynajaxctrlcodr.Item(gxdynajaxindex)), "."));
            dynEdIdiEscri.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 2, 0)), ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Fills the two shared lists in step, code and description at the same index, from cursor
      /// 38. Both lists are cleared first, so any caller must read them before another data method
      /// overwrites them.
      /// </summary>
      protected void GXDLAEDIDIESCRI_data3C1( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor T003C40 */
         pr_default.execute(38);
         // Rows are read until the cursor status is 101, which ends the loop. An empty result
         // leaves both lists empty. The cursor is closed once the loop ends.
         while ( (pr_default.getStatus(38) != 101) )
         {
            // Codes are stored as text of up to two digits with "." as the separator, and
            // descriptions are right-trimmed.
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T003C40_A1204IDINId[0]), 2, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T003C40_A1205IDINDesc[0]));
            pr_default.readNext(38);
         }
         pr_default.close(38);
      }

      /// <summary>
      /// Same output format as GXDLAEDIDIESCRI3C1, but the rows come from GXDLAEDIDIHABLA_data3C1.
      /// For example, no rows gives "[[],101]".
      /// </summary>
      protected void GXDLAEDIDIHABLA3C1( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            GXEncryptionTmp = "";
            context.Gx_out = "EditChoices" ;
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         context.AddString( "[[")  ;
         GXDLAEDIDIHABLA_data3C1( ) ;
         gxdynajaxindex = 1;
         while ( ( gxdynajaxindex <= gxdynajaxctrlcodr.Count ) )
         {
            context.AddString( gxwrpcisep+"{\"c\":\""+GXUtil.EncodeJSConstant( (string)(gxdynajaxctrlcodr.Item(gxdynajaxindex)))+"\",\"d\":\""+GXUtil.EncodeJSConstant( (string)(gxdynajaxctrldescr.Item(gxdynajaxindex)))+"\"}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         context.AddString( "]")  ;
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            context.AddString( ",101")  ;
         }
         context.AddString( "]");
      }

      /// <summary>
      /// Same steps as GXAEDIDIESCRI_html3C1, applied to the Habla combo. Items are cleared unless
      /// controls are being refreshed during an ajax request.
      /// </summary>
      protected void GXAEDIDIHABLA_html3C1( )
      {
         short gxdynajaxvalue;
         GXDLAEDIDIHABLA_data3C1( ) ;
         gxdynajaxindex = 1;
         if ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) )
         {
         }
         else
         {
            dynEdIdiHabla.removeAllItems();
         }
         while ( ( gxdynajaxindex <= gxdynajaxctrlcodr.Count ) )
         {
            // The code text is parsed with "." and re-formatted to two trimmed digits, so "12" is
            // added as "12".
            gxdynajaxvalue = (short)(NumberUtil.Val( (string)(gxdynajaxctrlcodr.Item(gxdynajaxindex)), "."));
            dynEdIdiHabla.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 2, 0)), ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Uses cursor 39 instead of 38 but reads the same columns, IDINId and IDINDesc, into the
      /// same shared lists. The lists are cleared at the start, rows are read until status 101, and
      /// the cursor is closed afterwards.
      /// </summary>
      protected void GXDLAEDIDIHABLA_data3C1( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor T003C41 */
         pr_default.execute(39);
         while ( (pr_default.getStatus(39) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T003C41_A1204IDINId[0]), 2, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T003C41_A1205IDINDesc[0]));
            pr_default.readNext(39);
         }
         pr_default.close(39);
      }

   }

}

/*
 * Handles the record-level end of a save and the page rendering for a form that edits one
 * education row keyed by CarId, CoCaFecVig, DCArId and DCDepId, with DCEduId identifying the row
 * inside that parent. EndLevel45169 closes the open cursors and then commits or rolls back through
 * pr_default depending on AnyError. The ScanStart45169, ScanNext45169 and ScanEnd45169 methods
 * walk cursor 26 in that order. The render methods run as RenderHtmlOpenForm, RenderHtmlContent
 * and RenderHtmlCloseForm. The opening form tag and GetSelfLink build the same encrypted parameter
 * string. The closing form writes the Z, O and N copies of attributes together with signed tokens
 * and a hash that tie hidden values to the session key.
 */
using System;
using System.Diagnostics;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Db;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class dcreqeducacion : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Finishes a save. Cursors 1, 23, 24 and 25 are closed on both branches before the data
      /// stores are committed or rolled back, so no reader stays open across the end of the unit of
      /// work. Cursor 0 is closed first, and only when the mode is not insert.
      /// </summary>
      protected void EndLevel45169( )
      {
         bool local_isIns = IsIns( ) ;
         if ( ! ( local_isIns ) )
         {
            pr_default.close(0);
         }
         // BeforeComplete45169 runs only while AnyError is still 0, so anything it sets in
         // AnyError sends this call to the rollback branch below.
         if ( AnyError == 0 )
         {
            BeforeComplete45169( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            pr_default.close(23);
            pr_default.close(24);
            pr_default.close(25);
            context.CommitDataStores("dcreqeducacion",pr_default);
            // The check is repeated after CommitDataStores because the commit itself can set
            // AnyError. ConfirmValues450 is then skipped, though trnEnded is still set to 1.
            if ( AnyError == 0 )
            {
               ConfirmValues450( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            pr_default.close(23);
            pr_default.close(24);
            pr_default.close(25);
            context.RollbackDataStores("dcreqeducacion",pr_default);
         }
         // IsModified is reset on success and failure alike, so the next postback starts
         // unmodified either way.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On failure the pending location and user-return flag are cleared, so a failed save
            // leaves the user on this page.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 26, filtered by the four parent key values, and loads the first DCEduId.
      /// Callers must follow with ScanNext45169 while RcdFound169 is 1, and finish with
      /// ScanEnd45169. A status of 101 is treated as no row, which leaves RcdFound169 at 0 and
      /// A1355DCEduId unchanged.
      /// </summary>
      public void ScanStart45169( )
      {
         /* Scan By routine */
         /* Using cursor T004528 */
         pr_default.execute(26, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId});
         RcdFound169 = 0;
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound169 = 1;
            A1355DCEduId = T004528_A1355DCEduId[0];
            // LTrimStr with length 4 and 0 decimals sends the id to the client as a left-trimmed
            // integer, e.g. 7 becomes "7".
            AssignAttri("", false, "A1355DCEduId", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(A1355DCEduId), 4, 0));
         }
      }

      /// <summary>
      /// Reads the next row from the cursor that ScanStart45169 opened. RcdFound169 is zeroed
      /// before the status test, so when the status is 101 it stays 0 and A1355DCEduId keeps the
      /// last row's value.
      /// </summary>
      protected void ScanNext45169( )
      {
         /* Scan next routine */
         pr_default.readNext(26);
         RcdFound169 = 0;
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound169 = 1;
            A1355DCEduId = T004528_A1355DCEduId[0];
            AssignAttri("", false, "A1355DCEduId", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(A1355DCEduId), 4, 0));
         }
      }

      protected void ScanEnd45169( )
      {
         // Releases cursor 26. Without this call a later ScanStart45169 would execute the cursor
         // again while it is still open.
         pr_default.close(26);
      }

      /// <summary>
      /// Only when AV7TipoEdu compares equal to "N" is A1360DCEdCompl overwritten with "C" and
      /// pushed to the client. Any other value leaves whatever the user chose.
      /// </summary>
      protected void AfterConfirm45169( )
      {
         if ( StringUtil.StrCmp(AV7TipoEdu, "N") == 0 )
         {
            A1360DCEdCompl = "C";
            AssignAttri("", false, "A1360DCEdCompl", A1360DCEdCompl);
         }
      }

      /// <summary>
      /// Empty hooks for insert, update and delete. BeforeComplete45169 is the one called from
      /// EndLevel45169 before the commit.
      /// </summary>
      protected void BeforeInsert45169( )
      {
      }

      protected void BeforeUpdate45169( )
      {
      }

      protected void BeforeDelete45169( )
      {
      }

      protected void BeforeComplete45169( )
      {
      }

      protected void BeforeValidate45169( )
      {
      }

      /// <summary>
      /// Turns off input on all thirteen controls of the form and sends each new state to the
      /// client. The combo and dynamic-combo controls keep the flag on the control object, while
      /// edits keep it in a separate _Enabled field. Each value is sent as a trimmed number of up
      /// to 5 digits, so 0 goes out as "0".
      /// </summary>
      protected void DisableAttributes45169( )
      {
         cmbDCEdRD.Enabled = 0;
         AssignProp("", false, cmbDCEdRD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDCEdRD.Enabled), 5, 0), true);
         edtDCEdNiId_Enabled = 0;
         AssignProp("", false, edtDCEdNiId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCEdNiId_Enabled), 5, 0), true);
         cmbDCEdCompl.Enabled = 0;
         AssignProp("", false, cmbDCEdCompl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDCEdCompl.Enabled), 5, 0), true);
         edtDCEdArId_Enabled = 0;
         AssignProp("", false, edtDCEdArId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCEdArId_Enabled), 5, 0), true);
         edtDCCarrId_Enabled = 0;
         AssignProp("", false, edtDCCarrId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCCarrId_Enabled), 5, 0), true);
         edtDCEdCarrDe_Enabled = 0;
         AssignProp("", false, edtDCEdCarrDe_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCEdCarrDe_Enabled), 5, 0), true);
         edtDCEdObserv_Enabled = 0;
         AssignProp("", false, edtDCEdObserv_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCEdObserv_Enabled), 5, 0), true);
         edtCarId_Enabled = 0;
         AssignProp("", false, edtCarId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarId_Enabled), 5, 0), true);
         edtCoCaFecVig_Enabled = 0;
         AssignProp("", false, edtCoCaFecVig_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCoCaFecVig_Enabled), 5, 0), true);
         cmbDCEdNiForm.Enabled = 0;
         AssignProp("", false, cmbDCEdNiForm_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDCEdNiForm.Enabled), 5, 0), true);
         edtDCEduId_Enabled = 0;
         AssignProp("", false, edtDCEduId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCEduId_Enabled), 5, 0), true);
         edtDCDepId_Enabled = 0;
         AssignProp("", false, edtDCDepId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCDepId_Enabled), 5, 0), true);
         dynDCArId.Enabled = 0;
         AssignProp("", false, dynDCArId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynDCArId.Enabled), 5, 0), true);
      }

      /// <summary>
      /// Writes one signed token for each parent key value. The numeric keys use the ZZZ9 picture
      /// and the date is passed as is, matching send_integrity_footer_hashes, so both places sign
      /// identical text.
      /// </summary>
      protected void send_integrity_lvl_hashes45169( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_CARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A95CarId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_COCAFECVIG", GetSecureSignedToken( "", A1261CoCaFecVig, context));
         GxWebStd.gx_hidden_field( context, "gxhash_DCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1315DCArId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_DCDEPID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1317DCDepId), "ZZZ9"), context));
      }

      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// Empty. EndLevel45169 calls it only after a commit that left AnyError at 0.
      /// </summary>
      protected void ConfirmValues450( )
      {
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the head and the opening body and form tags. In single-page requests output is
      /// toggled so that the title, the calendar scripts and Form.Headerrawhtml are written. The
      /// base tag, the styles, the core scripts and the body and form markup are written with
      /// output disabled.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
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
         // A base tag is emitted only when sDynURL is non-empty. An empty value leaves relative
         // URLs resolving against the page itself.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only when the browser type is 1 or 5 and the version string is
         // exactly "7.0". All other browsers skip it.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         // gxcfg.js gets a fixed query string, while the other scripts use GetBuildNumber to vary
         // their cache key.
         context.AddJavascriptSource("gxcfg.js", "?20251231138187", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body starts with opacity 0, so it is invisible until something later changes the
         // style. A background image is appended only when Form.Background is not blank after
         // RTrim.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+""+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // GXKey is the session cookie GX_SESSION_ID decrypted with the server key. The form
         // action below is encrypted with it, so the action URL only decodes against the same
         // session.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The page name is followed directly by CarId with no separator. The remaining six values
         // follow with commas: date, DCArId, DCDepId, AV9DCEduId, AV7TipoEdu and Gx_mode. For
         // example, CarId 12, DCArId 3, DCDepId 4, AV9DCEduId 0 and mode "UPD" gives
         // "dcreqeducacion.aspx12,<date>,3,4,0,<tipo>,UPD". This must stay identical to the string
         // built in GetSelfLink.
         GXEncryptionTmp = "dcreqeducacion.aspx"+UrlEncode(StringUtil.LTrimStr(A95CarId,4,0))+","+UrlEncode(DateTimeUtil.FormatDateParm(A1261CoCaFecVig))+","+UrlEncode(StringUtil.LTrimStr(A1315DCArId,4,0))+","+UrlEncode(StringUtil.LTrimStr(A1317DCDepId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV9DCEduId,4,0))+","+UrlEncode(StringUtil.RTrim(AV7TipoEdu))+","+UrlEncode(StringUtil.RTrim(Gx_mode));
         // A 6-character checksum of the parameter string is appended before encryption, so that
         // altered parameters can be detected when they are read back.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  " + "class=\"Form\"" + " data-gx-class=\"Form\" novalidate"+" action=\""+formatLink("dcreqeducacion.aspx") +"?"+UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // Saves whether JavaScript output was on before single-page requests switch it off, so
         // the previous state is kept in toggleJsOutput.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Repeats the four key tokens and rebuilds GXKey from the cookie. It then hashes a fixed
      /// salt, the current DCEduId (ZZZ9 picture) and Gx_mode (@! picture) into the hidden field
      /// hsh. Adding, removing or reformatting an entry in forbiddenHiddens changes the hash
      /// written here. The same values are also logged as JSON.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_CARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A95CarId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_COCAFECVIG", GetSecureSignedToken( "", A1261CoCaFecVig, context));
         GxWebStd.gx_hidden_field( context, "gxhash_DCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1315DCArId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_DCDEPID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1317DCDepId), "ZZZ9"), context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshDCReqEducacion");
         forbiddenHiddens.Add("DCEduId", context.localUtil.Format( (decimal)(A1355DCEduId), "ZZZ9"));
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("dcreqeducacion:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Writes the state the next postback needs. Z fields hold the values read from the database
      /// and O fields hold the previous values. IsConfirmed and IsModified carry the step of the
      /// confirm cycle. The mode, AudDescripcion, DCEduId and TipoEdu variables are each paired
      /// with a signed token, while the A-prefixed working variables and descriptions are written
      /// without one.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The footer hashes are written first, so the integrity fields come before the plain
         // hidden values in the form.
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z95CarId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z95CarId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1261CoCaFecVig", context.localUtil.DToC( Z1261CoCaFecVig, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z1315DCArId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1315DCArId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1317DCDepId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1317DCDepId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1355DCEduId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1355DCEduId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1363DCEdCarrDe", StringUtil.RTrim( Z1363DCEdCarrDe));
         GxWebStd.gx_hidden_field( context, "Z1360DCEdCompl", StringUtil.RTrim( Z1360DCEdCompl));
         GxWebStd.gx_hidden_field( context, "Z1359DCEdRD", StringUtil.RTrim( Z1359DCEdRD));
         GxWebStd.gx_hidden_field( context, "Z1364DCEdObserv", StringUtil.RTrim( Z1364DCEdObserv));
         GxWebStd.gx_hidden_field( context, "Z1356DCEdNiId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1356DCEdNiId), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1361DCCarrId", StringUtil.RTrim( Z1361DCCarrId));
         GxWebStd.gx_hidden_field( context, "Z1367DCEdArId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1367DCEdArId), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1364DCEdObserv", StringUtil.RTrim( O1364DCEdObserv));
         GxWebStd.gx_hidden_field( context, "O1361DCCarrId", StringUtil.RTrim( O1361DCCarrId));
         GxWebStd.gx_hidden_field( context, "O1367DCEdArId", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1367DCEdArId), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1360DCEdCompl", StringUtil.RTrim( O1360DCEdCompl));
         GxWebStd.gx_hidden_field( context, "O1356DCEdNiId", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1356DCEdNiId), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1359DCEdRD", StringUtil.RTrim( O1359DCEdRD));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         // The N fields carry the current A values of DCEdArId and DCCarrId, not their Z copies.
         GxWebStd.gx_hidden_field( context, "N1367DCEdArId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1367DCEdArId), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "N1361DCCarrId", StringUtil.RTrim( A1361DCCarrId));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vAUDDESCRIPCION", StringUtil.RTrim( AV17AudDescripcion));
         GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         GxWebStd.gx_hidden_field( context, "vDCEDUID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9DCEduId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vDCEDUID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9DCEduId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "GXHCDCEDNIID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1356DCEdNiId), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DCEDPIDEAR", StringUtil.RTrim( A1370DCEdPideAr));
         GxWebStd.gx_hidden_field( context, "GXHCDCCARRID", StringUtil.RTrim( A1361DCCarrId));
         GxWebStd.gx_hidden_field( context, "DCCARRDESC", StringUtil.RTrim( A1362DCCarrDesc));
         GxWebStd.gx_hidden_field( context, "vTIPOEDU", StringUtil.RTrim( AV7TipoEdu));
         GxWebStd.gx_hidden_field( context, "gxhash_vTIPOEDU", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7TipoEdu, "")), context));
         GxWebStd.gx_hidden_field( context, "vADCEDRD", StringUtil.RTrim( AV13ADCEdRD));
         GxWebStd.gx_hidden_field( context, "vADCEDNIID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11ADCEdNiId), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vADCEDCOMPL", StringUtil.RTrim( AV14ADCEdCompl));
         GxWebStd.gx_hidden_field( context, "GXHCDCEDARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1367DCEdArId), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vADCEDARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12ADCEdArId), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vADCCARRID", StringUtil.RTrim( AV15ADCCarrId));
         GxWebStd.gx_hidden_field( context, "vADCEDOBSERVACIONES", StringUtil.RTrim( AV16ADCEdObservaciones));
         GxWebStd.gx_hidden_field( context, "DCEDNIDESC", StringUtil.RTrim( A1357DCEdNiDesc));
         GxWebStd.gx_hidden_field( context, "DCEDNIORDE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1369DCEdNiOrde), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DCEDARDESC", StringUtil.RTrim( A1368DCEdArDesc));
      }

      /// <summary>
      /// Closes the form in a fixed order: the hidden fields, then focus, AJAX key, security token,
      /// components, server commands and state. In single-page requests the closing form tag itself
      /// is suppressed and output is switched back on before the scripts are included.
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
      /// Runs standaloneStartup and then reports 1 when the request is an AJAX call and 0
      /// otherwise. Callers can use the result to tell partial requests from full page loads.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         /* Execute Start event if defined. */
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // When Form.Class is blank the class becomes "gx-ct-body Form-fx". A class of "Card"
         // would give "gx-ct-body Card-fx".
         GxWebStd.ClassAttribute(context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         Process ();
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
      /// Rebuilds the same encrypted, checksummed parameter string as RenderHtmlOpenForm, so a link
      /// to this page reopens it with the same keys, TipoEdu and mode. GXKey is refreshed from the
      /// cookie each time.
      /// </summary>
      public override String GetSelfLink( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "dcreqeducacion.aspx"+UrlEncode(StringUtil.LTrimStr(A95CarId,4,0))+","+UrlEncode(DateTimeUtil.FormatDateParm(A1261CoCaFecVig))+","+UrlEncode(StringUtil.LTrimStr(A1315DCArId,4,0))+","+UrlEncode(StringUtil.LTrimStr(A1317DCDepId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV9DCEduId,4,0))+","+UrlEncode(StringUtil.RTrim(AV7TipoEdu))+","+UrlEncode(StringUtil.RTrim(Gx_mode));
         return formatLink("dcreqeducacion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
      }

      public override String GetPgmname( )
      {
         return "DCReqEducacion" ;
      }

      public override String GetPgmdesc( )
      {
         return "Requisito - Educación" ;
      }

      /// <summary>
      /// Clears every non-key attribute, the A-prefixed working variables and the h fields, and
      /// sends each value to the client. It then copies the current A values into their O
      /// counterparts and finally empties the Z copies.
      /// </summary>
      protected void InitializeNonKey45169( )
      {
         A1363DCEdCarrDe = "";
         n1363DCEdCarrDe = false;
         AssignAttri("", false, "A1363DCEdCarrDe", A1363DCEdCarrDe);
         A1360DCEdCompl = "";
         AssignAttri("", false, "A1360DCEdCompl", A1360DCEdCompl);
         AV13ADCEdRD = "";
         AssignAttri("", false, "AV13ADCEdRD", AV13ADCEdRD);
         AV11ADCEdNiId = 0;
         AssignAttri("", false, "AV11ADCEdNiId", StringUtil.LTrimStr( (decimal)(AV11ADCEdNiId), 6, 0));
         AV14ADCEdCompl = "";
         AssignAttri("", false, "AV14ADCEdCompl", AV14ADCEdCompl);
         AV12ADCEdArId = 0;
         AssignAttri("", false, "AV12ADCEdArId", StringUtil.LTrimStr( (decimal)(AV12ADCEdArId), 6, 0));
         AV15ADCCarrId = "";
         AssignAttri("", false, "AV15ADCCarrId", AV15ADCCarrId);
         AV16ADCEdObservaciones = "";
         AssignAttri("", false, "AV16ADCEdObservaciones", AV16ADCEdObservaciones);
         h1356DCEdNiId = "";
         A1357DCEdNiDesc = "";
         AssignAttri("", false, "A1357DCEdNiDesc", A1357DCEdNiDesc);
         A1358DCEdNiForm = "";
         AssignAttri("", false, "A1358DCEdNiForm", A1358DCEdNiForm);
         A1369DCEdNiOrde = 0;
         n1369DCEdNiOrde = false;
         AssignAttri("", false, "A1369DCEdNiOrde", StringUtil.LTrimStr( (decimal)(A1369DCEdNiOrde), 4, 0));
         A1370DCEdPideAr = "";
         AssignAttri("", false, "A1370DCEdPideAr", A1370DCEdPideAr);
         A1359DCEdRD = "";
         AssignAttri("", false, "A1359DCEdRD", A1359DCEdRD);
         h1361DCCarrId = "";
         A1364DCEdObserv = "";
         n1364DCEdObserv = false;
         AssignAttri("", false, "A1364DCEdObserv", A1364DCEdObserv);
         h1367DCEdArId = "";
         // O1364DCEdObserv, O1360DCEdCompl and O1359DCEdRD receive the empty values just assigned.
         // O1361DCCarrId, O1367DCEdArId and O1356DCEdNiId copy A values that this method does not
         // reset, so they keep whatever was already loaded.
         O1364DCEdObserv = A1364DCEdObserv;
         n1364DCEdObserv = false;
         AssignAttri("", false, "A1364DCEdObserv", A1364DCEdObserv);
         O1361DCCarrId = A1361DCCarrId;
         n1361DCCarrId = false;
         AssignAttri("", false, "A1361DCCarrId", A1361DCCarrId);
         O1367DCEdArId = A1367DCEdArId;
         n1367DCEdArId = false;
         AssignAttri("", false, "A1367DCEdArId", StringUtil.LTrimStr( (decimal)(A1367DCEdArId), 6, 0));
         O1360DCEdCompl = A1360DCEdCompl;
         AssignAttri("", false, "A1360DCEdCompl", A1360DCEdCompl);
         O1356DCEdNiId = A1356DCEdNiId;
         AssignAttri("", false, "A1356DCEdNiId", StringUtil.LTrimStr( (decimal)(A1356DCEdNiId), 6, 0));
         O1359DCEdRD = A1359DCEdRD;
         AssignAttri("", false, "A1359DCEdRD", A1359DCEdRD);
         // Z values are set after the O copies. A later comparison against Z therefore sees empty
         // strings and zeros as the database state.
         Z1363DCEdCarrDe = "";
         Z1360DCEdCompl = "";
         Z1359DCEdRD = "";
         Z1364DCEdObserv = "";
         Z1356DCEdNiId = 0;
         Z1361DCCarrId = "";
         Z1367DCEdArId = 0;
      }

      /// <summary>
      /// Resets the row key DCEduId to 0 and then everything else through InitializeNonKey45169.
      /// The parent keys CarId, CoCaFecVig, DCArId and DCDepId are left as they are.
      /// </summary>
      protected void InitAll45169( )
      {
         A1355DCEduId = 0;
         AssignAttri("", false, "A1355DCEduId", StringUtil.LTrimStr( (decimal)(A1355DCEduId), 4, 0));
         InitializeNonKey45169( ) ;
      }

      /// <summary>
      /// Empty, so an insert in this mode needs no extra defaults beyond those set elsewhere.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }

   }

}

/*
 * Handles the web form for one record keyed by A1136FunAId and scoped by a table value. It ends a
 * transaction level by committing or rolling back on the AnyError flag, walks rows through cursor
 * 11, and applies after-confirm rules that compute a new id on insert and block saving when two
 * flags are set. It also renders the page: headers, an opening form whose action is an encrypted
 * query, hidden fields carrying old and current values with signed hashes, and the closing form.
 * These steps share the A, Z, O and N field families, Gx_mode, GXKey and AnyError, and the
 * close-form hidden fields depend on the integrity hashes being written first.
 */
using System;
using GeneXus.Utils;
using GeneXus.Encryption;

namespace GeneXus.Programs {
   public partial class tfunatributos : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Finishes a transaction level. Cursor 0 is closed unless the form is inserting, and cursor
      /// 1 is closed on both the commit and rollback paths before the data stores are touched.
      /// IsModified is reset whatever the outcome, and on failure the context's location and
      /// user-return settings made earlier in the request are cleared.
      /// </summary>
      protected void EndLevel2W101( )
      {
         if ( ! ( IsIns( ) ) )
         {
            pr_default.close(0);
         }
         // BeforeComplete2W101 is empty, so this guard only matters if an error was raised earlier
         // in the request.
         if ( AnyError == 0 )
         {
            BeforeComplete2W101( ) ;
         }
         // AnyError is read again here rather than reusing the first check, so any error raised
         // between the two checks still sends the level to rollback.
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            // The commit covers every store held by pr_default under the program name, so writes
            // made earlier in the same request are committed together.
            context.CommitDataStores("tfunatributos",pr_default);
            // The commit itself can set AnyError; in that case the previous() values are not
            // saved, though trnEnded below is still set.
            if ( AnyError == 0 )
            {
               /* Save values for previous() function. */
               ConfirmValues2W0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            context.RollbackDataStores("tfunatributos",pr_default);
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 11 and loads the key of its first row. ScanStart2W101, ScanNext2W101 and
      /// ScanEnd2W101 share this cursor, so start must run before next, and end releases it.
      /// </summary>
      public void ScanStart2W101( )
      {
         /* Scan By routine */
         /* Using cursor T002W13 */
         pr_default.execute(11);
         RcdFound101 = 0;
         // Any status other than 101 is treated as a row found; RcdFound101 stays 0 otherwise and
         // A1136FunAId keeps its previous value.
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound101 = 1;
            A1136FunAId = T002W13_A1136FunAId[0];
         }
      }

      /// <summary>
      /// Advances cursor 11 with the same found rule as the start routine, overwriting A1136FunAId
      /// only when a row comes back.
      /// </summary>
      protected void ScanNext2W101( )
      {
         /* Scan next routine */
         pr_default.readNext(11);
         RcdFound101 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound101 = 1;
            A1136FunAId = T002W13_A1136FunAId[0];
         }
      }

      /// <summary>
      /// Closes cursor 11. Without this call the cursor opened by ScanStart2W101 stays open.
      /// </summary>
      protected void ScanEnd2W101( )
      {
         pr_default.close(11);
      }

      /// <summary>
      /// Runs after the user confirms. On insert the key is replaced by the value pcalcfunai
      /// computes, and the save is refused for synchronised tables.
      /// </summary>
      protected void AfterConfirm2W101( )
      {
         /* After Confirm Rules */
         if ( IsIns( ) )
         {
            // The id passes through the temporary GXt_int6 because pcalcfunai takes it by
            // reference and may change it. For example, if it returns 12, A1136FunAId becomes 12
            // and the client receives "12".
            GXt_int6 = A1136FunAId;
            new pcalcfunai(context ).execute( ref  GXt_int6) ;
            A1136FunAId = GXt_int6;
            AssignAttri("", false, "A1136FunAId", StringUtil.LTrimStr( (decimal)(A1136FunAId), 4, 0));
         }
         // Both AV27Sincro and AV28Hay must equal "S" for the rule to fire; any other value of
         // either lets the save continue.
         if ( StringUtil.StrCmp(AV27Sincro, "S") == 0 )
         {
            if ( StringUtil.StrCmp(AV28Hay, "S") == 0 )
            {
               GX_msglist.addItem("Esta tabla se copia automáticamente", 1, "");
               // Setting AnyError marks the operation as failed, so any later check of the flag,
               // such as those in EndLevel2W101, takes the rollback path.
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// The before-insert, update, delete, complete and validate hooks below hold no rules and are
      /// kept only as steps of the transaction flow.
      /// </summary>
      protected void BeforeInsert2W101( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate2W101( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete2W101( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete2W101( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate2W101( )
      {
      }

      /// <summary>
      /// Makes the form read-only. Each control's Enabled value is set on the server and then sent
      /// to the client as trimmed text up to 5 characters, so both sides agree. Any control added
      /// to the form needs both lines here to be locked as well.
      /// </summary>
      protected void DisableAttributes2W101( )
      {
         cmbFunATipo.Enabled = 0;
         AssignProp("", false, cmbFunATipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbFunATipo.Enabled), 5, 0), true);
         edtFunAClasif_Enabled = 0;
         AssignProp("", false, edtFunAClasif_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunAClasif_Enabled), 5, 0), true);
         edtFunADescri_Enabled = 0;
         AssignProp("", false, edtFunADescri_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunADescri_Enabled), 5, 0), true);
         edtFunALongit_Enabled = 0;
         AssignProp("", false, edtFunALongit_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunALongit_Enabled), 5, 0), true);
         edtFunADecima_Enabled = 0;
         AssignProp("", false, edtFunADecima_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunADecima_Enabled), 5, 0), true);
         chkFunAMayusc.Enabled = 0;
         AssignProp("", false, chkFunAMayusc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkFunAMayusc.Enabled), 5, 0), true);
         chkFunAObliga.Enabled = 0;
         AssignProp("", false, chkFunAObliga_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkFunAObliga.Enabled), 5, 0), true);
         edtFunAValida_Enabled = 0;
         AssignProp("", false, edtFunAValida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunAValida_Enabled), 5, 0), true);
         edtFunAValIni_Enabled = 0;
         AssignProp("", false, edtFunAValIni_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunAValIni_Enabled), 5, 0), true);
         chkavInicializar.Enabled = 0;
         AssignProp("", false, chkavInicializar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavInicializar.Enabled), 5, 0), true);
         edtFunAAyuda_Enabled = 0;
         AssignProp("", false, edtFunAAyuda_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunAAyuda_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Emits the signed token for FunATipo, built from its right-trimmed formatted value, under
      /// the same hidden name the footer uses.
      /// </summary>
      protected void send_integrity_lvl_hashes2W101( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_FUNATIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A1141FunATipo, "")), context));
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues2W0( )
      {
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the head and the opening of the body and form. For single-page requests, output is
      /// turned on only around the title and the raw header HTML, so only those parts are written
      /// in that mode.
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
         // A BASE element is written only when sDynURL is non-empty, so relative links resolve
         // against it.
         if ( ( StringUtil.Len( sDynURL) > 0 ) )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only for browser types 1 or 5 whose version string is exactly "7.0".
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202512311352874", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // FormProcess is written into the body tag a few lines below, after the style attribute.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body colours come from the form settings. The style also starts the body fully
         // transparent, and a background image is appended only when Form.Background is not blank.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // GXKey is the session cookie value decrypted with the server key; the same key encrypts
         // the action query below and the hashes in the footer.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The query is the page name followed directly by mode, id and table, URL-encoded and
         // joined by commas. For example, mode M, id 7 and table T give tfunatributos.aspxM,7,T. A
         // 6-character checksum is appended before encryption.
         GXEncryptionTmp = "tfunatributos.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.LTrimStr(AV7FunAId,4,0)) + "," + UrlEncode(StringUtil.RTrim(AV8FunATabla));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("tfunatributos.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         // The three event fields start empty on every render.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // Remembers whether script output was on before single-page requests turn it off.
         this.toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Writes the integrity hashes. hsh covers a fixed salt, the upper-cased mode and FunATabla;
      /// hsh2 adds FunATipo only in update mode and is an empty set otherwise. Both are encrypted
      /// with GXKey, and their contents are written to the info log.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         /* ' Send Security Strings */
         GxWebStd.gx_hidden_field( context, "gxhash_FUNATIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A1141FunATipo, "")), context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshTFunAtributos");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("FunATabla", StringUtil.RTrim( context.localUtil.Format( A1140FunATabla, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("tfunatributos:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
         forbiddenHiddens2 = new GXProperties();
         // FunATipo is added to the conditional set only when updating, so in other modes its
         // value is left out of hsh2.
         if ( IsUpd( ) )
         {
            forbiddenHiddens2.Add("FunATipo", StringUtil.RTrim( context.localUtil.Format( A1141FunATipo, "")));
         }
         GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
         GXUtil.WriteLogInfo("tfunatributos:[ SendCondSecurityCheck value for]"+forbiddenHiddens2.ToJSonString());
      }

      /// <summary>
      /// Writes the hidden fields the page posts back. The hashes come first, then the Z and O
      /// copies of each attribute, flags, mode, the N values taken from the current attributes, and
      /// the parameter and message variables. Numeric fields are left-trimmed text of width 4, 2 or
      /// 1 with no decimals.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // Z and O fields are written from their own variables, not from the current A values, so
         // a change to the A values before this point does not alter them.
         GxWebStd.gx_hidden_field( context, "Z1136FunAId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1136FunAId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1137FunALongit", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1137FunALongit), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1143FunAValida", StringUtil.RTrim( Z1143FunAValida));
         GxWebStd.gx_hidden_field( context, "Z1144FunAValIni", StringUtil.RTrim( Z1144FunAValIni));
         GxWebStd.gx_hidden_field( context, "Z1141FunATipo", StringUtil.RTrim( Z1141FunATipo));
         GxWebStd.gx_hidden_field( context, "Z1134FunADecima", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1134FunADecima), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1133FunAClasif", StringUtil.RTrim( Z1133FunAClasif));
         GxWebStd.gx_hidden_field( context, "Z1135FunADescri", StringUtil.RTrim( Z1135FunADescri));
         GxWebStd.gx_hidden_field( context, "Z1132FunAAyuda", StringUtil.RTrim( Z1132FunAAyuda));
         GxWebStd.gx_hidden_field( context, "Z1140FunATabla", StringUtil.RTrim( Z1140FunATabla));
         GxWebStd.gx_hidden_field( context, "Z1138FunAMayusc", StringUtil.RTrim( Z1138FunAMayusc));
         GxWebStd.gx_hidden_field( context, "Z1139FunAObliga", StringUtil.RTrim( Z1139FunAObliga));
         GxWebStd.gx_hidden_field( context, "O1144FunAValIni", StringUtil.RTrim( O1144FunAValIni));
         GxWebStd.gx_hidden_field( context, "O1143FunAValida", StringUtil.RTrim( O1143FunAValida));
         GxWebStd.gx_hidden_field( context, "O1133FunAClasif", StringUtil.RTrim( O1133FunAClasif));
         GxWebStd.gx_hidden_field( context, "O1134FunADecima", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1134FunADecima), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1137FunALongit", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1137FunALongit), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1139FunAObliga", StringUtil.RTrim( O1139FunAObliga));
         GxWebStd.gx_hidden_field( context, "O1138FunAMayusc", StringUtil.RTrim( O1138FunAMayusc));
         GxWebStd.gx_hidden_field( context, "O1141FunATipo", StringUtil.RTrim( O1141FunATipo));
         GxWebStd.gx_hidden_field( context, "O1135FunADescri", StringUtil.RTrim( O1135FunADescri));
         // IsConfirmed and IsModified travel with the page so the next post can resume at the same
         // state.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // The mode is sent twice, as Mode and vMODE, each with its own signed token built from
         // the upper-cased value.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         // The N fields carry the current values of length, decimals and validation, unlike the Z
         // and O fields above.
         GxWebStd.gx_hidden_field( context, "N1137FunALongit", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1137FunALongit), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "N1134FunADecima", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1134FunADecima), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "N1143FunAValida", StringUtil.RTrim( A1143FunAValida));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vFUNAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7FunAId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FUNAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1136FunAId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vAFUNADESCRIPCION", StringUtil.RTrim( AV11AFunADescripcion));
         GxWebStd.gx_hidden_field( context, "vAFUNATIPO", StringUtil.RTrim( AV12AFunATipo));
         GxWebStd.gx_hidden_field( context, "vAFUNAMAYUSCULAS", StringUtil.RTrim( AV13AFunAMayusculas));
         GxWebStd.gx_hidden_field( context, "vAFUNAOBLIGATORIO", StringUtil.RTrim( AV14AFunAObligatorio));
         GxWebStd.gx_hidden_field( context, "vAFUNALONGITUD", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15AFunALongitud), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vAFUNADECIMALES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16AFunADecimales), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vAFUNACLASIF", StringUtil.RTrim( AV17AFunAClasif));
         GxWebStd.gx_hidden_field( context, "vAFUNAVALIDACION", StringUtil.RTrim( AV18AFunAValidacion));
         GxWebStd.gx_hidden_field( context, "vAFUNAVALINICIALIZACION", StringUtil.RTrim( AV19AFunAValInicializacion));
         GxWebStd.gx_hidden_field( context, "vFUNATABLA", StringUtil.RTrim( AV8FunATabla));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FUNATABLA", StringUtil.RTrim( A1140FunATabla));
         GxWebStd.gx_hidden_field( context, "vSINCRO", StringUtil.RTrim( AV27Sincro));
         GxWebStd.gx_hidden_field( context, "vHAY", StringUtil.RTrim( AV28Hay));
         GxWebStd.gx_hidden_field( context, "vMSGVALINICIALIZACION", StringUtil.RTrim( AV23msgValInicializacion));
         GxWebStd.gx_hidden_field( context, "vMSGVALFUNAVALOR", StringUtil.RTrim( AV22msgValFunAValor));
         GxWebStd.gx_hidden_field( context, "vMSGFUNADESCRIPCION", StringUtil.RTrim( AV25msgFunADescripcion));
         GxWebStd.gx_hidden_field( context, "vRETORNO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21Retorno), 1, 0, ",", "")));
      }

      /// <summary>
      /// Closes the form in a fixed order: hidden fields first, then the focus marker, the Ajax
      /// encryption key, the security token, component objects, server commands and state. For
      /// single-page requests the closing tag is written with output disabled, and output is turned
      /// back on before the scripts are included.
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
      /// Runs the standalone startup and returns 1 when the request is an Ajax call, otherwise 0.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      /// <summary>
      /// The wrapper class is "gx-ct-body " plus Form.Class, or "Form" when that is blank, plus
      /// "-fx". A blank class therefore gives "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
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

      public override GeneXus.Http.GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the same encrypted URL as the form action in RenderHtmlOpenForm, from the current
      /// mode, id and table; a change to one should be matched in the other.
      /// </summary>
      public override string GetSelfLink( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "tfunatributos.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.LTrimStr(AV7FunAId,4,0)) + "," + UrlEncode(StringUtil.RTrim(AV8FunATabla));
         return formatLink("tfunatributos.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override string GetPgmname( )
      {
         return "TFunAtributos" ;
      }

      public override string GetPgmdesc( )
      {
         return "Definición de atributo adicional" ;
      }

      /// <summary>
      /// Resets every non-key attribute to its default and pushes each one to the client, clearing
      /// its null flag. The table comes from AV8FunATabla, and the upper-case and mandatory flags
      /// default to "N". The O copies are then set equal to these defaults, and the Z copies are
      /// cleared.
      /// </summary>
      protected void InitializeNonKey2W101( )
      {
         A1137FunALongit = 0;
         n1137FunALongit = false;
         AssignAttri("", false, "A1137FunALongit", StringUtil.LTrimStr( (decimal)(A1137FunALongit), 4, 0));
         A1143FunAValida = "";
         n1143FunAValida = false;
         AssignAttri("", false, "A1143FunAValida", A1143FunAValida);
         A1144FunAValIni = "";
         n1144FunAValIni = false;
         AssignAttri("", false, "A1144FunAValIni", A1144FunAValIni);
         AV23msgValInicializacion = "";
         AssignAttri("", false, "AV23msgValInicializacion", AV23msgValInicializacion);
         AV24inicializar = 0;
         AssignAttri("", false, "AV24inicializar", StringUtil.Str( (decimal)(AV24inicializar), 1, 0));
         AV22msgValFunAValor = "";
         AssignAttri("", false, "AV22msgValFunAValor", AV22msgValFunAValor);
         AV25msgFunADescripcion = "";
         AssignAttri("", false, "AV25msgFunADescripcion", AV25msgFunADescripcion);
         AV21Retorno = 0;
         AssignAttri("", false, "AV21Retorno", StringUtil.Str( (decimal)(AV21Retorno), 1, 0));
         AV11AFunADescripcion = "";
         AssignAttri("", false, "AV11AFunADescripcion", AV11AFunADescripcion);
         AV12AFunATipo = "";
         AssignAttri("", false, "AV12AFunATipo", AV12AFunATipo);
         AV13AFunAMayusculas = "";
         AssignAttri("", false, "AV13AFunAMayusculas", AV13AFunAMayusculas);
         AV14AFunAObligatorio = "";
         AssignAttri("", false, "AV14AFunAObligatorio", AV14AFunAObligatorio);
         AV15AFunALongitud = 0;
         AssignAttri("", false, "AV15AFunALongitud", StringUtil.LTrimStr( (decimal)(AV15AFunALongitud), 4, 0));
         AV16AFunADecimales = 0;
         AssignAttri("", false, "AV16AFunADecimales", StringUtil.LTrimStr( (decimal)(AV16AFunADecimales), 2, 0));
         AV17AFunAClasif = "";
         AssignAttri("", false, "AV17AFunAClasif", AV17AFunAClasif);
         AV18AFunAValidacion = "";
         AssignAttri("", false, "AV18AFunAValidacion", AV18AFunAValidacion);
         AV19AFunAValInicializacion = "";
         AssignAttri("", false, "AV19AFunAValInicializacion", AV19AFunAValInicializacion);
         A1141FunATipo = "";
         n1141FunATipo = false;
         AssignAttri("", false, "A1141FunATipo", A1141FunATipo);
         // The FunATipo token is re-sent after each change to A1141FunATipo, so the signed value
         // matches the reset type.
         GxWebStd.gx_hidden_field( context, "gxhash_FUNATIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A1141FunATipo, "")), context));
         A1134FunADecima = 0;
         n1134FunADecima = false;
         AssignAttri("", false, "A1134FunADecima", StringUtil.LTrimStr( (decimal)(A1134FunADecima), 2, 0));
         A1133FunAClasif = "";
         n1133FunAClasif = false;
         AssignAttri("", false, "A1133FunAClasif", A1133FunAClasif);
         A1135FunADescri = "";
         n1135FunADescri = false;
         AssignAttri("", false, "A1135FunADescri", A1135FunADescri);
         A1132FunAAyuda = "";
         n1132FunAAyuda = false;
         AssignAttri("", false, "A1132FunAAyuda", A1132FunAAyuda);
         // A new record takes its table from the AV8FunATabla variable rather than an empty
         // default.
         A1140FunATabla = AV8FunATabla;
         n1140FunATabla = false;
         AssignAttri("", false, "A1140FunATabla", A1140FunATabla);
         A1138FunAMayusc = "N";
         n1138FunAMayusc = false;
         AssignAttri("", false, "A1138FunAMayusc", A1138FunAMayusc);
         A1139FunAObliga = "N";
         n1139FunAObliga = false;
         AssignAttri("", false, "A1139FunAObliga", A1139FunAObliga);
         // Copying the O values after the defaults makes the original values equal the fresh
         // defaults, so no field starts out as changed.
         O1144FunAValIni = A1144FunAValIni;
         n1144FunAValIni = false;
         AssignAttri("", false, "A1144FunAValIni", A1144FunAValIni);
         O1143FunAValida = A1143FunAValida;
         n1143FunAValida = false;
         AssignAttri("", false, "A1143FunAValida", A1143FunAValida);
         O1133FunAClasif = A1133FunAClasif;
         n1133FunAClasif = false;
         AssignAttri("", false, "A1133FunAClasif", A1133FunAClasif);
         O1134FunADecima = A1134FunADecima;
         n1134FunADecima = false;
         AssignAttri("", false, "A1134FunADecima", StringUtil.LTrimStr( (decimal)(A1134FunADecima), 2, 0));
         O1137FunALongit = A1137FunALongit;
         n1137FunALongit = false;
         AssignAttri("", false, "A1137FunALongit", StringUtil.LTrimStr( (decimal)(A1137FunALongit), 4, 0));
         O1139FunAObliga = A1139FunAObliga;
         n1139FunAObliga = false;
         AssignAttri("", false, "A1139FunAObliga", A1139FunAObliga);
         O1138FunAMayusc = A1138FunAMayusc;
         n1138FunAMayusc = false;
         AssignAttri("", false, "A1138FunAMayusc", A1138FunAMayusc);
         O1141FunATipo = A1141FunATipo;
         n1141FunATipo = false;
         AssignAttri("", false, "A1141FunATipo", A1141FunATipo);
         GxWebStd.gx_hidden_field( context, "gxhash_FUNATIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A1141FunATipo, "")), context));
         O1135FunADescri = A1135FunADescri;
         n1135FunADescri = false;
         AssignAttri("", false, "A1135FunADescri", A1135FunADescri);
         // The Z fields are reset here but not sent to the client; they reach the page only
         // through SendCloseFormHiddens.
         Z1137FunALongit = 0;
         Z1143FunAValida = "";
         Z1144FunAValIni = "";
         Z1141FunATipo = "";
         Z1134FunADecima = 0;
         Z1133FunAClasif = "";
         Z1135FunADescri = "";
         Z1132FunAAyuda = "";
         Z1140FunATabla = "";
         Z1138FunAMayusc = "";
         Z1139FunAObliga = "";
      }

      /// <summary>
      /// Zeroes the key, sends it to the client, then resets the remaining attributes. Because the
      /// key is reset first, the non-key reset runs with an id of 0.
      /// </summary>
      protected void InitAll2W101( )
      {
         A1136FunAId = 0;
         AssignAttri("", false, "A1136FunAId", StringUtil.LTrimStr( (decimal)(A1136FunAId), 4, 0));
         InitializeNonKey2W101( ) ;
      }

      /// <summary>
      /// Restores the table, upper-case and mandatory attributes from their i copies for insert
      /// mode. The null flags are cleared and each value is sent to the client.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A1140FunATabla = i1140FunATabla;
         n1140FunATabla = false;
         AssignAttri("", false, "A1140FunATabla", A1140FunATabla);
         A1138FunAMayusc = i1138FunAMayusc;
         n1138FunAMayusc = false;
         AssignAttri("", false, "A1138FunAMayusc", A1138FunAMayusc);
         A1139FunAObliga = i1139FunAObliga;
         n1139FunAObliga = false;
         AssignAttri("", false, "A1139FunAObliga", A1139FunAObliga);
      }

   }

}

/*
 * Part of a web page class that shows an evaluation's results in two nested grids: competencies,
 * and scale rows inside each competency row. PA4O2 runs once per request. It rejects calls with no
 * session cookie, checks and decrypts the encrypted query string, reads the page parameters,
 * stores a signed token for each one in a hidden field, and then sets up the controls. The two
 * grid refresh handlers re-initialize the page and render their grid through RF4O4 or RF4O2. They
 * then rebuild the "hsh" hash over the read-only header values. RF4O2 disables the display-only
 * fields and starts two embedded web components before firing the grid's closing events.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class resulevalext_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Its body runs only while nDonePA is 0, and it sets nDonePA to 1 at the end, so repeated
      /// calls on the same instance do nothing.
      /// </summary>
      protected void PA4O2( )
      {
         if ( nDonePA == 0 )
         {
            // GXKey comes from decrypting the GX_SESSION_ID cookie with the server key. The
            // query-string decryption below uses it as its key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            // A missing or blank session cookie produces a 403 page and sets GxWebError to 1. The
            // query-string step below requires GxWebError to be 0, so it is skipped.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
            // Only a non-empty query string on a normal, non-Ajax request is decrypted and
            // checked.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // The decrypted text must end with a 6-character checksum of everything before it,
               // and must start with the 19-character page name "resulevalext_u.aspx". For a
               // 40-character result, the checksum covers the first 34 characters and is compared
               // with the last 6.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), GeneXus.Encryption.Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "resulevalext_u.aspx")), "resulevalext_u.aspx") == 0 ) )
               {
                  // This keeps the text between the page name and the checksum. In the
                  // 40-character example that is 34 - 19 = 15 characters, and it becomes the query
                  // string the parameter readers see.
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "resulevalext_u.aspx")))) ;
               }
               else
               {
                  // A bad checksum or a wrong page prefix gets the same 403 response as a missing
                  // cookie.
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               // Parameters are read only when nGotPars is 0 and the request is not an Ajax call.
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  // The first parameter is "modo". When it equals "viewer", none of the later
                  // parameters are read, so those variables keep whatever values they already
                  // hold.
                  gxfirstwebparm = GetFirstPar( "modo");
                  // The current JavaScript output setting is saved, and output is disabled for SPA
                  // requests while parameters are read. It is re-enabled afterwards only if it was
                  // on before.
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( context.isSpaRequest( ) )
                  {
                     disableJsOutput();
                  }
                  if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
                  {
                     AV37modo = gxfirstwebparm;
                     AssignAttri("", false, "AV37modo", AV37modo);
                     // Each parameter read here is paired with a hidden field named gxhash_v
                     // followed by the variable name. That field holds a signed token of the
                     // value, formatted with the same picture shown in the call, such as
                     // "ZZZZZZZ9" for EvId.
                     GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV37modo, "")), context));
                     if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                     {
                        // NumberUtil.Val parses with "." as the decimal separator. The result is
                        // then cast to the variable's integer type: int for EvId and the two Fun
                        // ids, short for EvOCarId.
                        AV11EvId = (int)(NumberUtil.Val( GetPar( "EvId"), "."));
                        AssignAttri("", false, "AV11EvId", StringUtil.LTrimStr( (decimal)(AV11EvId), 8, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vEVID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11EvId), "ZZZZZZZ9"), context));
                        AV19EvOFunId = (int)(NumberUtil.Val( GetPar( "EvOFunId"), "."));
                        AssignAttri("", false, "AV19EvOFunId", StringUtil.LTrimStr( (decimal)(AV19EvOFunId), 9, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vEVOFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV19EvOFunId), "ZZZZZZZZ9"), context));
                        AV17EvOCarId = (short)(NumberUtil.Val( GetPar( "EvOCarId"), "."));
                        AssignAttri("", false, "AV17EvOCarId", StringUtil.LTrimStr( (decimal)(AV17EvOCarId), 4, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vEVOCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17EvOCarId), "ZZZ9"), context));
                        AV23EvRFunId = (int)(NumberUtil.Val( GetPar( "EvRFunId"), "."));
                        AssignAttri("", false, "AV23EvRFunId", StringUtil.LTrimStr( (decimal)(AV23EvRFunId), 9, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vEVRFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23EvRFunId), "ZZZZZZZZ9"), context));
                        // llamador is taken as raw text and signed after right-trimming its
                        // formatted value.
                        AV51llamador = GetPar( "llamador");
                        AssignAttri("", false, "AV51llamador", AV51llamador);
                        GxWebStd.gx_hidden_field( context, "gxhash_vLLAMADOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV51llamador, "")), context));
                        // EVODcArId and EVODcDepId are parsed and assigned like the others but get
                        // no gxhash hidden field.
                        AV110EVODcArId = (short)(NumberUtil.Val( GetPar( "EVODcArId"), "."));
                        AssignAttri("", false, "AV110EVODcArId", StringUtil.LTrimStr( (decimal)(AV110EVODcArId), 4, 0));
                        AV111EVODcDepId = (short)(NumberUtil.Val( GetPar( "EVODcDepId"), "."));
                        AssignAttri("", false, "AV111EVODcDepId", StringUtil.LTrimStr( (decimal)(AV111EVODcDepId), 4, 0));
                        // Puntaje is kept as a string rather than parsed as a number, and is
                        // signed like llamador.
                        AV72Puntaje = GetPar( "Puntaje");
                        AssignAttri("", false, "AV72Puntaje", AV72Puntaje);
                        GxWebStd.gx_hidden_field( context, "gxhash_vPUNTAJE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV72Puntaje, "")), context));
                     }
                  }
                  if ( toggleJsOutput )
                  {
                     if ( context.isSpaRequest( ) )
                     {
                        enableJsOutput();
                     }
                  }
               }
            }
            // The same save, disable and restore of JavaScript output wraps init_web_controls.
            // This step runs on every first call, Ajax or not.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
            // Marks initialization as done, so later calls in this instance skip the whole body.
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Streams the competency-grid rows that the client requested. It emits rows from the current
      /// nGXsfl_159_idx up to nRC_GXsfl_159, then writes the grid container as JSON.
      /// </summary>
      protected void gxnrGrdcompetencias_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_1592( ) ;
         while ( nGXsfl_159_idx <= nRC_GXsfl_159 )
         {
            sendrow_1592( ) ;
            // The index normally moves forward by one. On the last page it wraps to 1 once the
            // next index would pass the page size. For example, with 10 records per page on the
            // last page, index 10 becomes 1 and index 4 becomes 5.
            nGXsfl_159_idx = ((subGrdcompetencias_Islastpage==1)&&(nGXsfl_159_idx+1>subGrdcompetencias_fnc_Recordsperpage( )) ? 1 : nGXsfl_159_idx+1);
            // The string form is the index zero-padded to 4 digits, so 7 becomes "0007".
            // SubsflControlProps_1592 is called again so the next row uses the new index.
            sGXsfl_159_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_159_idx), 4, 0), 4, "0") ;
            SubsflControlProps_1592( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrdcompetenciasContainer)) ;
         /* End function gxnrGrdcompetencias_newrow */
      }

      /// <summary>
      /// Does the same row streaming for the scales grid, which is nested inside a competency row.
      /// </summary>
      protected void gxnrGrdescalas_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_1754( ) ;
         while ( nGXsfl_175_idx <= nRC_GXsfl_175 )
         {
            sendrow_1754( ) ;
            nGXsfl_175_idx = ((subGrdescalas_Islastpage==1)&&(nGXsfl_175_idx+1>subGrdescalas_fnc_Recordsperpage( )) ? 1 : nGXsfl_175_idx+1);
            // A scale row's suffix is its own 4-digit index followed by the parent competency
            // row's suffix. Scale row 3 inside competency row 12 gives "00030012", which keeps
            // nested row identifiers distinct across competency rows.
            sGXsfl_175_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_175_idx), 4, 0), 4, "0") + sGXsfl_159_idx;
            SubsflControlProps_1754( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrdescalasContainer)) ;
         /* End function gxnrGrdescalas_newrow */
      }

      /// <summary>
      /// The parameters have the same names as page variables and hide them inside this method. The
      /// hash below is therefore built from the passed header values, not from the fields.
      /// </summary>
      protected void gxgrGrdescalas_refresh( short AV14EvMetodo ,
                                             int AV99EVCFunId ,
                                             int AV23EvRFunId ,
                                             GXBaseCollection<SdtSDTResEvalExt_Competencias> AV33SDTResEval ,
                                             String AV37modo ,
                                             short A1247ConEId1 ,
                                             short A1243ConEId ,
                                             String A1248ConEGrado ,
                                             short AV78EvPostulado ,
                                             short AV102EvFeedback ,
                                             bool AV95EvJuicioGlobal ,
                                             bool AV94EvFunExcelente ,
                                             short AV81EEGId ,
                                             int AV11EvId ,
                                             int AV19EvOFunId ,
                                             short AV17EvOCarId ,
                                             short AV77EvCantMaxPost ,
                                             bool AV93EvComentarios ,
                                             String AV51llamador ,
                                             String AV72Puntaje ,
                                             String AV15EvNom ,
                                             String AV7EvDesc ,
                                             DateTime AV10EvFecIni ,
                                             DateTime AV9EvFecFin ,
                                             DateTime AV13EvIngIni ,
                                             DateTime AV12EvIngFin )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         // Event E144O2 runs after the formulas are reset and before the scales record counter is
         // reset and RF4O4 renders the rows.
         E144O2 ();
         GRDESCALAS_nCurrentRecord = 0;
         RF4O4( ) ;
         // GXKey is set from the cookie both before and after send_integrity_footer_hashes. This
         // guarantees the hash below uses the cookie-derived key, whatever the footer step leaves
         // in GXKey.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // The hashed set holds a fixed salt plus six read-only header values. These are the name
         // and description, right-trimmed, and four dates formatted "99/99/99". Changing the
         // entries, their order or their formats changes the resulting hsh value.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshResulEvalExt_U");
         forbiddenHiddens.Add("EvNom", StringUtil.RTrim( context.localUtil.Format( AV15EvNom, "")));
         forbiddenHiddens.Add("EvDesc", StringUtil.RTrim( context.localUtil.Format( AV7EvDesc, "")));
         forbiddenHiddens.Add("EvFecIni", context.localUtil.Format(AV10EvFecIni, "99/99/99"));
         forbiddenHiddens.Add("EvFecFin", context.localUtil.Format(AV9EvFecFin, "99/99/99"));
         forbiddenHiddens.Add("EvIngIni", context.localUtil.Format(AV13EvIngIni, "99/99/99"));
         forbiddenHiddens.Add("EvIngFin", context.localUtil.Format(AV12EvIngFin, "99/99/99"));
         // The property list is serialized, hashed with GXKey, and sent to the client in the
         // hidden field "hsh".
         hsh = GetEncryptedHash( forbiddenHiddens.ToString(), GXKey);
         GxWebStd.gx_hidden_field( context, "hsh", hsh);
         // The exact property set that went into the hash is logged as JSON.
         GeneXus.Utils.GXUtil.WriteLogInfo("resulevalext_u:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
         /* End function gxgrGrdescalas_refresh */
      }

      /// <summary>
      /// Mirrors the scales refresh, but resets the competencies record counter and renders through
      /// RF4O2. It builds the same header hash from its own parameters.
      /// </summary>
      protected void gxgrGrdcompetencias_refresh( short AV14EvMetodo ,
                                                  int AV99EVCFunId ,
                                                  int AV23EvRFunId ,
                                                  short AV78EvPostulado ,
                                                  short AV102EvFeedback ,
                                                  GXBaseCollection<SdtSDTResEvalExt_Competencias> AV33SDTResEval ,
                                                  String AV37modo ,
                                                  bool AV95EvJuicioGlobal ,
                                                  bool AV94EvFunExcelente ,
                                                  short AV81EEGId ,
                                                  int AV11EvId ,
                                                  int AV19EvOFunId ,
                                                  short AV17EvOCarId ,
                                                  short AV77EvCantMaxPost ,
                                                  bool AV93EvComentarios ,
                                                  String AV51llamador ,
                                                  String AV72Puntaje ,
                                                  String AV15EvNom ,
                                                  String AV7EvDesc ,
                                                  DateTime AV10EvFecIni ,
                                                  DateTime AV9EvFecFin ,
                                                  DateTime AV13EvIngIni ,
                                                  DateTime AV12EvIngFin )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         E144O2 ();
         GRDCOMPETENCIAS_nCurrentRecord = 0;
         RF4O2( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshResulEvalExt_U");
         forbiddenHiddens.Add("EvNom", StringUtil.RTrim( context.localUtil.Format( AV15EvNom, "")));
         forbiddenHiddens.Add("EvDesc", StringUtil.RTrim( context.localUtil.Format( AV7EvDesc, "")));
         forbiddenHiddens.Add("EvFecIni", context.localUtil.Format(AV10EvFecIni, "99/99/99"));
         forbiddenHiddens.Add("EvFecFin", context.localUtil.Format(AV9EvFecFin, "99/99/99"));
         forbiddenHiddens.Add("EvIngIni", context.localUtil.Format(AV13EvIngIni, "99/99/99"));
         forbiddenHiddens.Add("EvIngFin", context.localUtil.Format(AV12EvIngFin, "99/99/99"));
         hsh = GetEncryptedHash( forbiddenHiddens.ToString(), GXKey);
         GxWebStd.gx_hidden_field( context, "hsh", hsh);
         GeneXus.Utils.GXUtil.WriteLogInfo("resulevalext_u:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
         /* End function gxgrGrdcompetencias_refresh */
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void clear_multi_value_controls( )
      {
         // The dynamic actions and pre-start formulas are rerun only for Ajax requests.
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
         // The permission combo's value is replaced by a valid item only when the combo has items.
         // On Ajax requests, the value and item list are then pushed to the client.
         if ( cmbavEvpermedicion.ItemCount > 0 )
         {
            AV100EvPermEdicion = cmbavEvpermedicion.getValidValue(AV100EvPermEdicion);
            AssignAttri("", false, "AV100EvPermEdicion", AV100EvPermEdicion);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavEvpermedicion.CurrentValue = StringUtil.RTrim( AV100EvPermEdicion);
            AssignProp("", false, cmbavEvpermedicion_Internalname, "Values", cmbavEvpermedicion.ToJavascriptSource(), true);
         }
         if ( cmbavEegid1.ItemCount > 0 )
         {
            // EEGId1 is checked against the combo as a trimmed 2-digit string and parsed back to a
            // short. For example, 5 is looked up as "5".
            AV80EEGId1 = (short)(NumberUtil.Val( cmbavEegid1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV80EEGId1), 2, 0))), "."));
            AssignAttri("", false, "AV80EEGId1", StringUtil.LTrimStr( (decimal)(AV80EEGId1), 2, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavEegid1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV80EEGId1), 2, 0));
            AssignProp("", false, cmbavEegid1_Internalname, "Values", cmbavEegid1.ToJavascriptSource(), true);
         }
         // Each flag is reduced to 0 or 1: only a value whose 1-digit text is "1" stays 1. For
         // example, 2 becomes "2", which does not match, so it turns into 0.
         AV78EvPostulado = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV78EvPostulado), 1, 0, ".", "")), "1")==0) ? 1 : 0));
         AssignAttri("", false, "AV78EvPostulado", StringUtil.Str( (decimal)(AV78EvPostulado), 1, 0));
         AV102EvFeedback = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV102EvFeedback), 1, 0, ".", "")), "1")==0) ? 1 : 0));
         AssignAttri("", false, "AV102EvFeedback", StringUtil.Str( (decimal)(AV102EvFeedback), 1, 0));
      }

      /// <summary>
      /// Re-renders the competencies grid. The footer integrity hashes are sent only in full Ajax
      /// mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF4O2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
         // Clears the error code and sets every display field to disabled. The header fields
         // always push their Enabled property to the client. For grid cell fields, the last
         // argument is false while that grid's refreshing flag is set.
         context.Gx_err = 0 ;
         edtavEvnom_Enabled = 0;
         AssignProp("", false, edtavEvnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvnom_Enabled), 5, 0), true);
         edtavEvdesc_Enabled = 0;
         AssignProp("", false, edtavEvdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvdesc_Enabled), 5, 0), true);
         edtavEvfecini_Enabled = 0;
         AssignProp("", false, edtavEvfecini_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfecini_Enabled), 5, 0), true);
         edtavEvfecfin_Enabled = 0;
         AssignProp("", false, edtavEvfecfin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfecfin_Enabled), 5, 0), true);
         edtavEvingini_Enabled = 0;
         AssignProp("", false, edtavEvingini_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvingini_Enabled), 5, 0), true);
         edtavEvingfin_Enabled = 0;
         AssignProp("", false, edtavEvingfin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvingfin_Enabled), 5, 0), true);
         edtavEvofunapenom_Enabled = 0;
         AssignProp("", false, edtavEvofunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvofunapenom_Enabled), 5, 0), true);
         edtavEvocardesc1_Enabled = 0;
         AssignProp("", false, edtavEvocardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvocardesc1_Enabled), 5, 0), true);
         edtavEvrfunapenom_Enabled = 0;
         AssignProp("", false, edtavEvrfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrfunapenom_Enabled), 5, 0), true);
         edtavEvcfunapenom_Enabled = 0;
         AssignProp("", false, edtavEvcfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Enabled), 5, 0), true);
         cmbavEvpermedicion.Enabled = 0;
         AssignProp("", false, cmbavEvpermedicion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEvpermedicion.Enabled), 5, 0), true);
         edtavCtlcocnom_Enabled = 0;
         // The competency name, description and score cells use the 159 grid's flag. The grade
         // cells use the 175 grid's flag.
         AssignProp("", false, edtavCtlcocnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocnom_Enabled), 5, 0), !bGXsfl_159_Refreshing);
         edtavCtlcocdes_Enabled = 0;
         AssignProp("", false, edtavCtlcocdes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocdes_Enabled), 5, 0), !bGXsfl_159_Refreshing);
         edtavCtlcoegrado_Enabled = 0;
         AssignProp("", false, edtavCtlcoegrado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_Enabled), 5, 0), !bGXsfl_175_Refreshing);
         edtavCtlcocgdes_Enabled = 0;
         AssignProp("", false, edtavCtlcocgdes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocgdes_Enabled), 5, 0), !bGXsfl_175_Refreshing);
         edtavCtlpuntaje_Enabled = 0;
         AssignProp("", false, edtavCtlpuntaje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlpuntaje_Enabled), 5, 0), !bGXsfl_159_Refreshing);
         edtavEvultfecmodevaluado_Enabled = 0;
         AssignProp("", false, edtavEvultfecmodevaluado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvultfecmodevaluado_Enabled), 5, 0), true);
      }

      protected void RF4O2( )
      {
         // Formulas are reset and the multi-value controls cleared before any row work starts.
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         if ( isAjaxCallMode( ) )
         {
            // Existing competency rows are cleared only in Ajax call mode, so the rows rendered
            // below replace the ones already on the client.
            GrdcompetenciasContainer.ClearRows();
         }
         // wbStart and wbEnd hold the grid number 159, which brackets this grid's rendering.
         wbStart = 159;
         E144O2 ();
         // Rendering restarts at row 1 ("0001"), and the refreshing flag is raised before the
         // container properties are set.
         nGXsfl_159_idx = 1;
         sGXsfl_159_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_159_idx), 4, 0), 4, "0");
         SubsflControlProps_1592( ) ;
         bGXsfl_159_Refreshing = true;
         GrdcompetenciasContainer.AddObjectProperty("GridName", "Grdcompetencias");
         GrdcompetenciasContainer.AddObjectProperty("CmpContext", "");
         GrdcompetenciasContainer.AddObjectProperty("InMasterPage", "false");
         GrdcompetenciasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrdcompetenciasContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
         GrdcompetenciasContainer.AddObjectProperty("Class", "FreeStyleGrid");
         GrdcompetenciasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrdcompetenciasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GrdcompetenciasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcompetencias_Backcolorstyle), 1, 0, ".", "")));
         GrdcompetenciasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcompetencias_Borderwidth), 4, 0, ".", "")));
         // The container's page size comes from subGrdcompetencias_fnc_Recordsperpage. The newrow
         // handler uses the same value to wrap its index.
         GrdcompetenciasContainer.PageSize = subGrdcompetencias_fnc_Recordsperpage( );
         // The embedded components are handled only when no redirect is pending and nUserReturn is
         // not 1.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // The component is created only when its name field is empty. It is then reused on
            // later refreshes, though it is still prepared, bound and started each time.
            if ( StringUtil.StrCmp(WebComp_Compnecev_Component, "") == 0 )
            {
               WebComp_Compnecev = getWebComponent(GetType(), "GeneXus.Programs", "wcevcomnec", new Object[] {context} );
               WebComp_Compnecev.ComponentInit();
               WebComp_Compnecev.Name = "WCEvComNec";
               WebComp_Compnecev_Component = "WCEvComNec";
            }
            WebComp_Compnecev.setjustcreated();
            // The component receives the prefix "W0286" together with the evaluation id, the
            // evaluated person, the role, the evaluator ids and the page mode.
            WebComp_Compnecev.componentprepare(new Object[] {(String)"W0286",(String)"",(int)AV11EvId,(int)AV19EvOFunId,(short)AV17EvOCarId,(int)AV23EvRFunId,(String)AV37modo});
            WebComp_Compnecev.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)""});
            // The component is drawn inside the Ajax wrapper "gxHTMLWrpW0286" in full Ajax mode.
            // In plain Ajax call mode it is drawn only when bDynCreated_Compnecev is set.
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Compnecev ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0286"+"");
               WebComp_Compnecev.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            WebComp_Compnecev.componentstart();
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // The second component follows the same create-once, prepare, bind, draw and start
            // steps, using the prefix "W0306" and the same keys.
            if ( StringUtil.StrCmp(WebComp_Evsegreu_Component, "") == 0 )
            {
               WebComp_Evsegreu = getWebComponent(GetType(), "GeneXus.Programs", "wcevsegreu", new Object[] {context} );
               WebComp_Evsegreu.ComponentInit();
               WebComp_Evsegreu.Name = "WCEvSegReu";
               WebComp_Evsegreu_Component = "WCEvSegReu";
            }
            WebComp_Evsegreu.setjustcreated();
            WebComp_Evsegreu.componentprepare(new Object[] {(String)"W0306",(String)"",(int)AV11EvId,(int)AV19EvOFunId,(short)AV17EvOCarId,(int)AV23EvRFunId,(String)AV37modo});
            WebComp_Evsegreu.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)""});
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Evsegreu ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0306"+"");
               WebComp_Evsegreu.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            WebComp_Evsegreu.componentstart();
         }
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls normalizes the
         // combos and flags.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // If no redirect or user return happened, row properties are set, user event E164O2 runs,
         // and WB4O0 closes the grid block.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1592( ) ;
            /* Execute user event: E164O2 */
            E164O2 ();
            wbEnd = 159;
            WB4O0( ) ;
         }
         // The competencies refreshing flag is set to true again and remains true after the method
         // returns.
         bGXsfl_159_Refreshing = true;
      }
   }
}

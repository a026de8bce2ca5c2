/*
 * Handles the refresh stage of the dcatrvalores web component. PA732 runs once per request: on a
 * top-level page (empty sPrefix) it requires the GX_SESSION_ID cookie, checks the encrypted query
 * string, and reads CarId, CoCaFecVigAux, DCArId, DCDepId and Modo into the AV variables. RF732
 * resets every grid column control to disabled and reloads the vDCARID dropdown. It then
 * revalidates the combo and checkbox values and, unless a redirect or user return is pending,
 * calls E14732 and WB730. Refresh and gxgrGridreqadicionales_refresh both go through RF732, while
 * GXDLVvDCARID731 and gxnrGridreqadicionales_newrow write JSON answers for ajax calls. These
 * methods share the nDonePA guard, the grid row index nGXsfl_5_idx and the parallel code and
 * description lists filled by GXDLVvDCARID_data731.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class dcatrvalores : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The body runs only while nDonePA is 0, and nDonePA is set to 1 at its end, so a second
      /// call in the same instance does nothing.
      /// </summary>
      protected void PA732( )
      {
         if ( nDonePA == 0 )
         {
            // A non-empty sPrefix means the component is embedded under a context prefix, so its
            // properties are initialized here; the cookie and query-string checks below run only
            // when sPrefix is empty.
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            // GXKey is the session cookie decrypted with the server key, and it is the key
            // UriDecrypt64 uses for the query string below.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // With no session cookie, or only blanks in it, the response becomes a 403 page and
               // GxWebError is set to 1, which also stops the query-string decoding that follows.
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
               // Decoding happens only for non-ajax requests that have a query string and no
               // earlier 403.
               if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
               {
                  GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
                  // The decrypted text must end in a 6-character checksum of everything before it
                  // and must begin with the page name; with a 40-character GXDecQS, the first 34
                  // characters are checksummed and compared with the last 6.
                  if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "dcatrvalores.aspx")), "dcatrvalores.aspx") == 0 ) )
                  {
                     // Keeps the text between the page name and the checksum: for the 40-character
                     // example, Left keeps 34 characters, and Right drops the 17-character
                     // 'dcatrvalores.aspx', leaving 17 characters of parameters.
                     SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "dcatrvalores.aspx")))) ;
                  }
                  else
                  {
                     // A checksum or page-name mismatch gets the same 403 answer as a missing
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
            }
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  // nGotPars of 0 means the parameters have not been read yet in this request.
                  if ( nGotPars == 0 )
                  {
                     entryPointCalled = false;
                     gxfirstwebparm = GetFirstPar( "CarId");
                     toggleJsOutput = isJsOutputEnabled( );
                     // For SPA requests JS output is switched off while the parameters are read,
                     // and switched back on below only if it was enabled before.
                     if ( context.isSpaRequest( ) )
                     {
                        disableJsOutput();
                     }
                     if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
                     {
                        // CarId is the first parameter, converted with NumberUtil.Val and cast to
                        // short; the other parameters are read only when that first value is not
                        // the literal text 'viewer'.
                        AV5CarId = (short)(NumberUtil.Val( gxfirstwebparm, "."));
                        AssignAttri(sPrefix, false, "AV5CarId", StringUtil.LTrimStr( (decimal)(AV5CarId), 4, 0));
                        if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                        {
                           // The date is echoed to the client in 99/99/99 format, and DCArId and
                           // DCDepId are cast to short in the same way as CarId.
                           AV32CoCaFecVigAux = context.localUtil.ParseDateParm( GetPar( "CoCaFecVigAux"));
                           AssignAttri(sPrefix, false, "AV32CoCaFecVigAux", context.localUtil.Format(AV32CoCaFecVigAux, "99/99/99"));
                           AV37DCArId = (short)(NumberUtil.Val( GetPar( "DCArId"), "."));
                           AssignAttri(sPrefix, false, "AV37DCArId", StringUtil.LTrimStr( (decimal)(AV37DCArId), 4, 0));
                           AV38DCDepId = (short)(NumberUtil.Val( GetPar( "DCDepId"), "."));
                           AssignAttri(sPrefix, false, "AV38DCDepId", StringUtil.LTrimStr( (decimal)(AV38DCDepId), 4, 0));
                           AV26Modo = GetPar( "Modo");
                           AssignAttri(sPrefix, false, "AV26Modo", AV26Modo);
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
            }
            // The same save, disable and restore of JS output as above, this time around
            // init_web_controls.
            toggleJsOutput = isJsOutputEnabled( );
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
            }
            init_web_controls( ) ;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( toggleJsOutput )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableJsOutput();
                  }
               }
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers the ajax load of the vDCARID dropdown with JSON: an outer array whose first
      /// element lists {"c": code, "d": description} pairs taken from GXDLVvDCARID_data731. With
      /// gxwrpcisep empty on entry and two rows, the output is
      /// [[{"c":"1","d":"A"},{"c":"2","d":"B"}]].
      /// </summary>
      protected void GXDLVvDCARID731( )
      {
         // Non-ajax callers get a Cache-Control: no-store header on this list.
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[")  ;
         GXDLVvDCARID_data731( ) ;
         gxdynajaxindex = 1;
         // The lists are read with 1-based indexes, from 1 up to Count, and every entry after the
         // first is preceded by a comma.
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep+"{"+"\"c\""+":\""+GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)))+"\""+","+"\"d\""+":\""+GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)))+"\""+"}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1) ;
            gxwrpcisep = ",";
         }
         AddString( "]");
         // When no rows were found the outer array gets 101 as a second element, giving [[],101].
         if ( ( gxdynajaxctrlcodr.Count == 0 ) )
         {
            AddString( ","+"101");
         }
         AddString( "]");
      }

      /// <summary>
      /// Fills the dynavDcarid control from the same code and description lists. Existing items are
      /// removed first unless this is an ajax request during a dynamic-controls refresh; in that
      /// one case the new items are added to those already present.
      /// </summary>
      protected void GXVvDCARID_html731( )
      {
         short gxdynajaxvalue;
         GXDLVvDCARID_data731( ) ;
         gxdynajaxindex = 1;
         if ( ! gxdyncontrolsrefreshing || !context.isAjaxRequest( ))
         {
            dynavDcarid.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // Each code is parsed back to a short and formatted again with Str to 4 digits and
            // trimmed, so the code text '7' becomes the item value '7'.
            gxdynajaxvalue = (short)(NumberUtil.Val( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)), "."));
            dynavDcarid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 4, 0)), ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
         // Once items exist, AV37DCArId is passed through getValidValue of its own trimmed text
         // and parsed back to short, then echoed to the client.
         if ( dynavDcarid.ItemCount > 0 )
         {
            AV37DCArId = (short)(NumberUtil.Val( dynavDcarid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV37DCArId), 4, 0))), "."));
            AssignAttri(sPrefix, false, "AV37DCArId", StringUtil.LTrimStr( (decimal)(AV37DCArId), 4, 0));
         }
      }

      /// <summary>
      /// Clears both lists and refills them together from cursor 0, one code and one description
      /// per row, so index i of each list describes the same row; codes are formatted to 4 digits
      /// and left-trimmed, descriptions right-trimmed.
      /// </summary>
      protected void GXDLVvDCARID_data731( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor H00732 */
         pr_default.execute(0);
         // Rows are read until the cursor status becomes 101, and the cursor is closed after the
         // loop.
         while ( (pr_default.getStatus(0) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(H00732_A1315DCArId[0]), 4, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( H00732_A1316DCArDesc[0]));
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Handles an ajax new-row request: sends grid rows from nGXsfl_5_idx up to nRC_GXsfl_5, then
      /// writes the grid container as JSON.
      /// </summary>
      protected void gxnrGridreqadicionales_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_52( ) ;
         while ( ( nGXsfl_5_idx <= nRC_GXsfl_5 ) )
         {
            sendrow_52( ) ;
            // On the last page, once the next index would pass the records-per-page value, the
            // index restarts at 1; otherwise it grows by one.
            nGXsfl_5_idx = (int)(((subGridreqadicionales_Islastpage==1)&&(nGXsfl_5_idx+1>subGridreqadicionales_fnc_Recordsperpage( )) ? 1 : nGXsfl_5_idx+1));
            // The index text is left-padded to 4 digits, so 3 becomes '0003', and
            // SubsflControlProps_52 is rerun after every index change.
            sGXsfl_5_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_5_idx), 4, 0), 4, "0");
            SubsflControlProps_52( ) ;
         }
         context.GX_webresponse.AddString(context.httpAjaxContext.getJSONContainerResponse( GridreqadicionalesContainer));
      }

      /// <summary>
      /// Grid refresh entry point: resets formulas and the current-record counter, reruns RF732,
      /// then sends the footer integrity hashes with GXKey derived from the session cookie.
      /// </summary>
      protected void gxgrGridreqadicionales_refresh( short AV37DCArId ,
                                                     string AV14FunAMayusculas ,
                                                     string AV15FunAObligatorio ,
                                                     SdtSDTFunAtrValores AV29SDTFunAtrValores ,
                                                     string sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         GRIDREQADICIONALES_nCurrentRecord = 0;
         RF732( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Works only for ajax requests: rebuilds vDCARID straight from cursor 1 rather than from the
      /// gxdynajax lists, then revalidates AV37DCArId. before_start_formulas then disables the
      /// columns again and calls fix_multi_value_controls.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynavDcarid.Name = "vDCARID";
            dynavDcarid.WebTags = "";
            dynavDcarid.removeAllItems();
            /* Using cursor H00733 */
            pr_default.execute(1);
            while ( (pr_default.getStatus(1) != 101) )
            {
               dynavDcarid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(H00733_A1315DCArId[0]), 4, 0)), H00733_A1316DCArDesc[0], 0);
               pr_default.readNext(1);
            }
            pr_default.close(1);
            if ( dynavDcarid.ItemCount > 0 )
            {
               AV37DCArId = (short)(NumberUtil.Val( dynavDcarid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV37DCArId), 4, 0))), "."));
               AssignAttri(sPrefix, false, "AV37DCArId", StringUtil.LTrimStr( (decimal)(AV37DCArId), 4, 0));
            }
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Brings bound values in line with what their controls allow: DCArId through the dropdown's
      /// valid values, the two flags to 'S' or 'N', and FunATipo through the combo. On ajax
      /// requests the current values and item lists are also pushed to the client.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( dynavDcarid.ItemCount > 0 )
         {
            AV37DCArId = (short)(NumberUtil.Val( dynavDcarid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV37DCArId), 4, 0))), "."));
            AssignAttri(sPrefix, false, "AV37DCArId", StringUtil.LTrimStr( (decimal)(AV37DCArId), 4, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynavDcarid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV37DCArId), 4, 0));
            AssignProp(sPrefix, false, dynavDcarid_Internalname, "Values", dynavDcarid.ToJavascriptSource(), true);
         }
         // After a right-trim only an exact 'S' stays 'S'; every other value, including an empty
         // string, becomes 'N'.
         AV14FunAMayusculas = (StringUtil.StrCmp(StringUtil.RTrim( AV14FunAMayusculas), "S")==0 ? "S" : "N");
         AssignAttri(sPrefix, false, "AV14FunAMayusculas", AV14FunAMayusculas);
         AV15FunAObligatorio = (StringUtil.StrCmp(StringUtil.RTrim( AV15FunAObligatorio), "S")==0 ? "S" : "N");
         AssignAttri(sPrefix, false, "AV15FunAObligatorio", AV15FunAObligatorio);
         if ( cmbavFunatipo.ItemCount > 0 )
         {
            AV16FunATipo = cmbavFunatipo.getValidValue(AV16FunATipo);
            AssignAttri(sPrefix, false, "AV16FunATipo", AV16FunATipo);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavFunatipo.CurrentValue = StringUtil.RTrim( AV16FunATipo);
            AssignProp(sPrefix, false, cmbavFunatipo_Internalname, "Values", cmbavFunatipo.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Public refresh: sends the integrity hashes, reruns RF732, and adds the footer hashes only
      /// in full ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF732( ) ;
         /* End function Refresh */
         if ( isFullAjaxMode( ) )
            send_integrity_footer_hashes( ) ;
      }

      /// <summary>
      /// Resets Gx_err and sets Enabled to 0 on every grid column control, sending each change to
      /// the client; the final AssignProp argument is false while bGXsfl_5_Refreshing is true.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavCtlfunadescripcion_Enabled = 0;
         AssignProp(sPrefix, false, edtavCtlfunadescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunadescripcion_Enabled), 5, 0), !bGXsfl_5_Refreshing);
         edtavCtlfunavalorant_Enabled = 0;
         AssignProp(sPrefix, false, edtavCtlfunavalorant_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunavalorant_Enabled), 5, 0), !bGXsfl_5_Refreshing);
         edtavCtlfunavalidacion_Enabled = 0;
         AssignProp(sPrefix, false, edtavCtlfunavalidacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunavalidacion_Enabled), 5, 0), !bGXsfl_5_Refreshing);
         edtavCtlfunaid_Enabled = 0;
         AssignProp(sPrefix, false, edtavCtlfunaid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunaid_Enabled), 5, 0), !bGXsfl_5_Refreshing);
         cmbavCtlfunatipo.Enabled = 0;
         AssignProp(sPrefix, false, cmbavCtlfunatipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlfunatipo.Enabled), 5, 0), !bGXsfl_5_Refreshing);
         edtavCtlfunalongitud_Enabled = 0;
         AssignProp(sPrefix, false, edtavCtlfunalongitud_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunalongitud_Enabled), 5, 0), !bGXsfl_5_Refreshing);
         edtavCtlfunadecimales_Enabled = 0;
         AssignProp(sPrefix, false, edtavCtlfunadecimales_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunadecimales_Enabled), 5, 0), !bGXsfl_5_Refreshing);
         edtavCtlfunaclasif_Enabled = 0;
         AssignProp(sPrefix, false, edtavCtlfunaclasif_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunaclasif_Enabled), 5, 0), !bGXsfl_5_Refreshing);
         edtavCtlfunaayuda_Enabled = 0;
         AssignProp(sPrefix, false, edtavCtlfunaayuda_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunaayuda_Enabled), 5, 0), !bGXsfl_5_Refreshing);
         chkavCtlfunamayusculas.Enabled = 0;
         AssignProp(sPrefix, false, chkavCtlfunamayusculas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlfunamayusculas.Enabled), 5, 0), !bGXsfl_5_Refreshing);
         chkavCtlfunaobligatorio.Enabled = 0;
         AssignProp(sPrefix, false, chkavCtlfunaobligatorio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlfunaobligatorio.Enabled), 5, 0), !bGXsfl_5_Refreshing);
         edtavCtlfunavalinicializacion_Enabled = 0;
         AssignProp(sPrefix, false, edtavCtlfunavalinicializacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunavalinicializacion_Enabled), 5, 0), !bGXsfl_5_Refreshing);
         edtavCtlvalores_Enabled = 0;
         AssignProp(sPrefix, false, edtavCtlvalores_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlvalores_Enabled), 5, 0), !bGXsfl_5_Refreshing);
      }

      /// <summary>
      /// The order of steps matters here. The formulas and the dropdown reload come first, so that
      /// fix_multi_value_controls checks against the fresh list. On ajax calls the grid rows are
      /// cleared, and the row index is reset to 1 ('0001') before SubsflControlProps_52 runs.
      /// </summary>
      protected void RF732( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            GridreqadicionalesContainer.ClearRows();
         }
         wbStart = 5;
         nGXsfl_5_idx = 1;
         sGXsfl_5_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_5_idx), 4, 0), 4, "0");
         SubsflControlProps_52( ) ;
         bGXsfl_5_Refreshing = true;
         GridreqadicionalesContainer.AddObjectProperty("GridName", "Gridreqadicionales");
         GridreqadicionalesContainer.AddObjectProperty("CmpContext", sPrefix);
         GridreqadicionalesContainer.AddObjectProperty("InMasterPage", "false");
         GridreqadicionalesContainer.AddObjectProperty("Class", "GridFiltros");
         GridreqadicionalesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridreqadicionalesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridreqadicionalesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreqadicionales_Backcolorstyle), 1, 0, ".", "")));
         GridreqadicionalesContainer.AddObjectProperty("Titlebackcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreqadicionales_Titlebackcolor), 9, 0, ".", "")));
         GridreqadicionalesContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreqadicionales_Sortable), 1, 0, ".", "")));
         GridreqadicionalesContainer.PageSize = subGridreqadicionales_fnc_Recordsperpage( );
         // gxdyncontrolsrefreshing is true only around this call; GXVvDCARID_html731 reads it when
         // deciding whether to clear the dropdown items.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // E14732 and WB730 are skipped when a redirect is pending or nUserReturn is 1.
         if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
         {
            SubsflControlProps_52( ) ;
            E14732 ();
            wbEnd = 5;
            WB730( ) ;
         }
         bGXsfl_5_Refreshing = true;
      }

      /// <summary>
      /// Sends AV29SDTFunAtrValores to the client, as an ajax attribute on ajax requests and as a
      /// hidden field otherwise. It also writes a gxhash_ hidden field holding its signed token,
      /// and both names carry the sPrefix prefix.
      /// </summary>
      private void send_integrity_lvl_hashes732( )
      {
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSDTFUNATRVALORES", AV29SDTFunAtrValores);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSDTFUNATRVALORES", AV29SDTFunAtrValores);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSDTFUNATRVALORES", GetSecureSignedToken( sPrefix, AV29SDTFunAtrValores, context));
      }

      /// <summary>
      /// These paging functions each return -1; RF732 uses the records-per-page value as the grid
      /// PageSize, and gxnrGridreqadicionales_newrow uses it when stepping the row index.
      /// </summary>
      protected int subGridreqadicionales_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridreqadicionales_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGridreqadicionales_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridreqadicionales_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Repeats the column disabling of initialize_formulas and then runs
      /// fix_multi_value_controls; clear_multi_value_controls calls it right after the ajax
      /// dropdown reload.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         edtavCtlfunadescripcion_Enabled = 0;
         AssignProp(sPrefix, false, edtavCtlfunadescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunadescripcion_Enabled), 5, 0), !bGXsfl_5_Refreshing);
         edtavCtlfunavalorant_Enabled = 0;
         AssignProp(sPrefix, false, edtavCtlfunavalorant_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunavalorant_Enabled), 5, 0), !bGXsfl_5_Refreshing);
         edtavCtlfunavalidacion_Enabled = 0;
         AssignProp(sPrefix, false, edtavCtlfunavalidacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunavalidacion_Enabled), 5, 0), !bGXsfl_5_Refreshing);
         edtavCtlfunaid_Enabled = 0;
         AssignProp(sPrefix, false, edtavCtlfunaid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunaid_Enabled), 5, 0), !bGXsfl_5_Refreshing);
         cmbavCtlfunatipo.Enabled = 0;
         AssignProp(sPrefix, false, cmbavCtlfunatipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlfunatipo.Enabled), 5, 0), !bGXsfl_5_Refreshing);
         edtavCtlfunalongitud_Enabled = 0;
         AssignProp(sPrefix, false, edtavCtlfunalongitud_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunalongitud_Enabled), 5, 0), !bGXsfl_5_Refreshing);
         edtavCtlfunadecimales_Enabled = 0;
         AssignProp(sPrefix, false, edtavCtlfunadecimales_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunadecimales_Enabled), 5, 0), !bGXsfl_5_Refreshing);
         edtavCtlfunaclasif_Enabled = 0;
         AssignProp(sPrefix, false, edtavCtlfunaclasif_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunaclasif_Enabled), 5, 0), !bGXsfl_5_Refreshing);
         edtavCtlfunaayuda_Enabled = 0;
         AssignProp(sPrefix, false, edtavCtlfunaayuda_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunaayuda_Enabled), 5, 0), !bGXsfl_5_Refreshing);
         chkavCtlfunamayusculas.Enabled = 0;
         AssignProp(sPrefix, false, chkavCtlfunamayusculas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlfunamayusculas.Enabled), 5, 0), !bGXsfl_5_Refreshing);
         chkavCtlfunaobligatorio.Enabled = 0;
         AssignProp(sPrefix, false, chkavCtlfunaobligatorio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlfunaobligatorio.Enabled), 5, 0), !bGXsfl_5_Refreshing);
         edtavCtlfunavalinicializacion_Enabled = 0;
         AssignProp(sPrefix, false, edtavCtlfunavalinicializacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunavalinicializacion_Enabled), 5, 0), !bGXsfl_5_Refreshing);
         edtavCtlvalores_Enabled = 0;
         AssignProp(sPrefix, false, edtavCtlvalores_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlvalores_Enabled), 5, 0), !bGXsfl_5_Refreshing);
         fix_multi_value_controls( ) ;
      }
   }

}

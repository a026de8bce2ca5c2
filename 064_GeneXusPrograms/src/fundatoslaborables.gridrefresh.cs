/*
 * Handles request setup, grid rebuilding and paging for a web component that shows two grids,
 * Gridcargos and Gridatadicionales. PA2Q2 runs once per instance. When sPrefix is empty it derives
 * the session key GXKey from the GX_SESSION_ID cookie, answers 403 when the cookie is blank or the
 * encrypted query string fails its checksum or page-name check, and then initializes the web
 * controls. RF2Q2 and RF2Q6 each rebuild one grid container after initialize_formulas makes every
 * edit field read-only, and Refresh runs both in turn. gxgrGridcargos_refresh, which each
 * Gridcargos paging method calls in full Ajax mode, and gxgrGridatadicionales_refresh each rebuild
 * one grid and then write a salted, encrypted hash of four values into a hidden field. Paging
 * state lives in GRIDCARGOS_nFirstRecordOnPage, with three records per page.
 */
using GeneXus.Core;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Reorg;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.Http.GXChart;
using GeneXus.XML;
using GeneXus.XML.Sdt;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.WW;
using GeneXus.WW.SDT;
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class fundatoslaborables : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      protected void PA2Q2( )
      {
         // nDonePA makes the setup below run at most once per instance; it is set to 1 only at the
         // very end, after init_web_controls.
         if ( nDonePA == 0 )
         {
            // An empty sPrefix is treated as the stand-alone case: only then are properties
            // initialized, and only then are the cookie and query string checked.
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               initialize_properties( ) ;
            }
            // GXKey is the GX_SESSION_ID cookie decrypted with the server key; it decrypts the
            // query string below and later encrypts the hidden hash fields.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // A blank or whitespace-only session cookie produces a 403 page; execution
               // continues, but GxWebError = 1 keeps the query-string step below from running.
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
               // The query string is decoded only when it is non-empty, no error has been raised
               // yet, and the request is neither an Ajax call nor full Ajax mode.
               if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
               {
                  GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
                  // The decoded text must end in a 6-character checksum of everything before it,
                  // and it must begin with the page name. Example: for a 35-character decoded
                  // string, the last 6 characters are compared with the checksum of the first 29,
                  // and those 29 must open with the 23 characters of fundatoslaborables.aspx.
                  if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "fundatoslaborables.aspx")), "fundatoslaborables.aspx") == 0 ) )
                  {
                     // Keeps what lies between the page name and the checksum. In the 35-character
                     // example that is characters 24 to 29, six characters that SetQueryString
                     // receives as the parameters.
                     SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "fundatoslaborables.aspx")))) ;
                  }
                  else
                  {
                     // A wrong checksum or page name also yields 403, and SetQueryString is not
                     // called.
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
                  // Parameters are read once, for a stand-alone non-Ajax request; the first one is
                  // fetched under the name FunId.
                  if ( nGotPars == 0 )
                  {
                     entryPointCalled = false;
                     gxfirstwebparm = GetFirstPar( "FunId");
                     toggleJsOutput = isJsOutputEnabled( );
                     if ( context.isSpaRequest( ) )
                     {
                        disableJsOutput();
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
            // The JS-output state is saved and switched off for SPA requests while
            // init_web_controls runs. Afterwards it is switched back on only if it was on before,
            // so the flag ends as it started.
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
            // Marking setup done here means a later call skips everything above, including the 403
            // checks.
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      protected void gxnrGridcargos_newrow( )
      {
         // Ajax handler that streams Gridcargos rows starting from the current index.
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_422( ) ;
         // Sends rows from the current index up to nRC_GXsfl_42. SubsflControlProps_422 refreshes
         // the per-row control names before each row is sent.
         while ( nGXsfl_42_idx <= nRC_GXsfl_42 )
         {
            sendrow_422( ) ;
            // On the last page the index returns to 1 once it would pass the 3 records per page:
            // at index 3, 3+1 > 3, so the next index is 1. In every other case it grows by one.
            nGXsfl_42_idx = ((subGridcargos_Islastpage==1)&&(nGXsfl_42_idx+1>subGridcargos_fnc_Recordsperpage( )) ? 1 : nGXsfl_42_idx+1);
            // The row suffix is the index zero-padded to four digits; 7 becomes 0007.
            sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_42_idx), 4, 0), 4, "0");
            SubsflControlProps_422( ) ;
         }
         // The whole container, holding the rows just sent, is returned as the JSON response of
         // the Ajax call.
         AddString( context.httpAjaxContext.getJSONContainerResponse( GridcargosContainer)) ;
         /* End function gxnrGridcargos_newrow */
      }

      protected void gxnrGridatadicionales_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_696( ) ;
         while ( nGXsfl_69_idx <= nRC_GXsfl_69 )
         {
            sendrow_696( ) ;
            // Same rule as for Gridcargos, but Gridatadicionales reports -1 records per page. Any
            // index exceeds that, so on its last page the next index is always 1.
            nGXsfl_69_idx = ((subGridatadicionales_Islastpage==1)&&(nGXsfl_69_idx+1>subGridatadicionales_fnc_Recordsperpage( )) ? 1 : nGXsfl_69_idx+1);
            sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
            SubsflControlProps_696( ) ;
         }
         // The Gridatadicionales container is returned as JSON in the same way.
         AddString( context.httpAjaxContext.getJSONContainerResponse( GridatadicionalesContainer)) ;
         /* End function gxnrGridatadicionales_newrow */
      }

      /// <summary>
      /// Rebuilds Gridcargos for an Ajax request and re-signs the form values. Of the parameters,
      /// this body reads only AV41HorTraId, AV39LocId, AV46CobId, AV44GHId and sPrefix; the sPrefix
      /// parameter hides the field of the same name.
      /// </summary>
      protected void gxgrGridcargos_refresh( int subGridcargos_Rows ,
                                             string AV31respuesta ,
                                             int A81FunId ,
                                             short AV28FunALP ,
                                             DateTime A145FunFecIngr ,
                                             DateTime A185FunContVto ,
                                             DateTime A151FunFecBaja ,
                                             short A152FunCauBaja ,
                                             short AV41HorTraId ,
                                             short AV39LocId ,
                                             short AV46CobId ,
                                             string AV44GHId ,
                                             short A82FunAL ,
                                             string A126FunCarDesc ,
                                             short A125FunCarId ,
                                             string A121FunAdmObr ,
                                             string A122FunMenJor ,
                                             string A130TraDesc ,
                                             short A1484AreaIdRel ,
                                             string A1487AreaIdRelD ,
                                             short A1483DeptoIdRel ,
                                             string A1489DeptoRelDe ,
                                             SdtsdtGlobal AV21SdtGlobal ,
                                             string sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         /* Execute user event: E132Q2 */
         E132Q2 ();
         // E132Q2 runs just above and again at the start of RF2Q2, so a refresh through this
         // method raises it twice. The record counter restarts at 0 before the grid is rebuilt.
         GRIDCARGOS_nCurrentRecord = 0;
         RF2Q2( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // Footer hashes are written before the hidden hash below, and GXKey is decrypted again
         // from the cookie right after them.
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         // The salt joins the prefix with a fixed text, so two instances under different prefixes
         // produce different hashes for equal values.
         forbiddenHiddens.Add("hshsalt", sPrefix+"hshFunDatosLaborables");
         // The three ids are formatted with picture ZZ9, and GHId with picture @! and its trailing
         // blanks trimmed. Changing a key or a picture changes the string that gets hashed.
         forbiddenHiddens.Add("HorTraId", context.localUtil.Format( (decimal)(AV41HorTraId), "ZZ9"));
         forbiddenHiddens.Add("LocId", context.localUtil.Format( (decimal)(AV39LocId), "ZZ9"));
         forbiddenHiddens.Add("CobId", context.localUtil.Format( (decimal)(AV46CobId), "ZZ9"));
         forbiddenHiddens.Add("GHId", StringUtil.RTrim( context.localUtil.Format( AV44GHId, "@!")));
         // The string form of the property set is encrypted with GXKey and stored in the hidden
         // field sPrefix+hsh.
         GxWebStd.gx_hidden_field( context, sPrefix+"hsh", GetEncryptedHash( ((Object)forbiddenHiddens).ToString(), GXKey));
         // The same values are also logged in plain JSON.
         GXUtil.WriteLogInfo("fundatoslaborables:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Same sequence as gxgrGridcargos_refresh, except that it resets
      /// GRIDATADICIONALES_nCurrentRecord and rebuilds through RF2Q6. The salt and hashed values
      /// are identical, so both paths write the same hsh field.
      /// </summary>
      protected void gxgrGridatadicionales_refresh( int subGridcargos_Rows ,
                                                    string AV31respuesta ,
                                                    int A81FunId ,
                                                    short AV28FunALP ,
                                                    DateTime A145FunFecIngr ,
                                                    DateTime A185FunContVto ,
                                                    DateTime A151FunFecBaja ,
                                                    short A152FunCauBaja ,
                                                    short AV41HorTraId ,
                                                    short AV39LocId ,
                                                    short AV46CobId ,
                                                    string AV44GHId ,
                                                    short A82FunAL ,
                                                    string A1140FunATabla ,
                                                    string A1135FunADescri ,
                                                    string A1146FunAValor ,
                                                    SdtsdtGlobal AV21SdtGlobal ,
                                                    string sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         /* Execute user event: E132Q2 */
         E132Q2 ();
         GRIDATADICIONALES_nCurrentRecord = 0;
         RF2Q6( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", sPrefix+"hshFunDatosLaborables");
         forbiddenHiddens.Add("HorTraId", context.localUtil.Format( (decimal)(AV41HorTraId), "ZZ9"));
         forbiddenHiddens.Add("LocId", context.localUtil.Format( (decimal)(AV39LocId), "ZZ9"));
         forbiddenHiddens.Add("CobId", context.localUtil.Format( (decimal)(AV46CobId), "ZZ9"));
         forbiddenHiddens.Add("GHId", StringUtil.RTrim( context.localUtil.Format( AV44GHId, "@!")));
         GxWebStd.gx_hidden_field( context, sPrefix+"hsh", GetEncryptedHash( ((Object)forbiddenHiddens).ToString(), GXKey));
         GXUtil.WriteLogInfo("fundatoslaborables:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      protected void send_integrity_hashes( )
      {
         // Writes a token for AV5FunAL, formatted with ZZ9 and scoped to sPrefix. It also writes
         // the raw value to vFUNAL with no padding or decimals, so 7 is written as 7.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFUNAL", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV5FunAL), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFUNAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5FunAL), 3, 0, ".", "")));
      }

      protected void clear_multi_value_controls( )
      {
         // dynload_actions and before_start_formulas run before a grid rebuild only on Ajax
         // requests.
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
      }

      public void Refresh( )
      {
         // Integrity hashes go out first, then Gridcargos is rebuilt before Gridatadicionales.
         // Footer hashes are sent here only in full Ajax mode.
         send_integrity_hashes( ) ;
         RF2Q2( ) ;
         RF2Q6( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Clears the error code and sets every edit and the area combo to Enabled = 0, so all fields
      /// are display-only whenever a grid is rebuilt.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* Start of After Start formulas for WebComponents */
         context.Gx_err = 0;
         /* End of After Start formulas for WebComponents */
         edtavHortraid_Enabled = 0;
         // The first eight fields pass true as the last AssignProp argument. The grid columns
         // below pass the negation of their own grid's refreshing flag instead.
         AssignProp(sPrefix, false, edtavHortraid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHortraid_Enabled), 5, 0), true);
         edtavHortradesc_Enabled = 0;
         AssignProp(sPrefix, false, edtavHortradesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHortradesc_Enabled), 5, 0), true);
         edtavLocid_Enabled = 0;
         AssignProp(sPrefix, false, edtavLocid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLocid_Enabled), 5, 0), true);
         edtavLocdesc_Enabled = 0;
         AssignProp(sPrefix, false, edtavLocdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLocdesc_Enabled), 5, 0), true);
         edtavCobid_Enabled = 0;
         AssignProp(sPrefix, false, edtavCobid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCobid_Enabled), 5, 0), true);
         edtavCobdesc_Enabled = 0;
         AssignProp(sPrefix, false, edtavCobdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCobdesc_Enabled), 5, 0), true);
         edtavGhid_Enabled = 0;
         AssignProp(sPrefix, false, edtavGhid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhid_Enabled), 5, 0), true);
         edtavGhdesc_Enabled = 0;
         AssignProp(sPrefix, false, edtavGhdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhdesc_Enabled), 5, 0), true);
         edtavFunal_Enabled = 0;
         // Gridcargos columns depend on bGXsfl_42_Refreshing, which RF2Q2 sets to true only after
         // calling this method.
         AssignProp(sPrefix, false, edtavFunal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunal_Enabled), 5, 0), !bGXsfl_42_Refreshing);
         edtavFuncardesc1_Enabled = 0;
         AssignProp(sPrefix, false, edtavFuncardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFuncardesc1_Enabled), 5, 0), !bGXsfl_42_Refreshing);
         edtavAdmobrmenjor_Enabled = 0;
         AssignProp(sPrefix, false, edtavAdmobrmenjor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAdmobrmenjor_Enabled), 5, 0), !bGXsfl_42_Refreshing);
         edtavTradesc_Enabled = 0;
         AssignProp(sPrefix, false, edtavTradesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTradesc_Enabled), 5, 0), !bGXsfl_42_Refreshing);
         edtavAreaidreldesc_Enabled = 0;
         AssignProp(sPrefix, false, edtavAreaidreldesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAreaidreldesc_Enabled), 5, 0), !bGXsfl_42_Refreshing);
         edtavDeptoreldesc_Enabled = 0;
         AssignProp(sPrefix, false, edtavDeptoreldesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDeptoreldesc_Enabled), 5, 0), !bGXsfl_42_Refreshing);
         edtavFunfecingreso_Enabled = 0;
         AssignProp(sPrefix, false, edtavFunfecingreso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunfecingreso_Enabled), 5, 0), !bGXsfl_42_Refreshing);
         edtavFuncontvto_Enabled = 0;
         AssignProp(sPrefix, false, edtavFuncontvto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFuncontvto_Enabled), 5, 0), !bGXsfl_42_Refreshing);
         edtavFunfecbaja_Enabled = 0;
         AssignProp(sPrefix, false, edtavFunfecbaja_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunfecbaja_Enabled), 5, 0), !bGXsfl_42_Refreshing);
         edtavFuncaubaja_Enabled = 0;
         AssignProp(sPrefix, false, edtavFuncaubaja_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFuncaubaja_Enabled), 5, 0), !bGXsfl_42_Refreshing);
         edtavDeptoidrel_Enabled = 0;
         AssignProp(sPrefix, false, edtavDeptoidrel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDeptoidrel_Enabled), 5, 0), !bGXsfl_42_Refreshing);
         dynavAreaidrel.Enabled = 0;
         AssignProp(sPrefix, false, dynavAreaidrel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavAreaidrel.Enabled), 5, 0), !bGXsfl_42_Refreshing);
         edtavFunalatadic_Enabled = 0;
         // Gridatadicionales columns follow bGXsfl_69_Refreshing in the same way; RF2Q6 sets that
         // flag.
         AssignProp(sPrefix, false, edtavFunalatadic_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunalatadic_Enabled), 5, 0), !bGXsfl_69_Refreshing);
         edtavFunadescripcion_Enabled = 0;
         AssignProp(sPrefix, false, edtavFunadescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunadescripcion_Enabled), 5, 0), !bGXsfl_69_Refreshing);
         edtavFunavalor_Enabled = 0;
         AssignProp(sPrefix, false, edtavFunavalor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunavalor_Enabled), 5, 0), !bGXsfl_69_Refreshing);
      }

      /// <summary>
      /// Rebuilds the Gridcargos container in this order: reset formulas, clear old rows on Ajax
      /// calls, raise E132Q2, restart the row index at 0001, and set the display properties with a
      /// page size of 3. It then raises E142Q2 and renders through WB2Q0, unless a redirect or user
      /// return is pending.
      /// </summary>
      protected void RF2Q2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         if ( isAjaxCallMode( ) )
         {
            // Rows are cleared only in Ajax call mode, so an Ajax refresh starts from an empty
            // container instead of appending.
            GridcargosContainer.ClearRows();
         }
         // wbStart, and wbEnd further down, are both set to 42 around the rendering pass of this
         // grid.
         wbStart = 42;
         /* Execute user event: E132Q2 */
         E132Q2 ();
         nGXsfl_42_idx = 1;
         sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_42_idx), 4, 0), 4, "0");
         SubsflControlProps_422( ) ;
         bGXsfl_42_Refreshing = true;
         GridcargosContainer.AddObjectProperty("GridName", "Gridcargos");
         GridcargosContainer.AddObjectProperty("CmpContext", sPrefix);
         GridcargosContainer.AddObjectProperty("InMasterPage", "false");
         GridcargosContainer.AddObjectProperty("Class", "WorkWith");
         GridcargosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridcargosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridcargosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcargos_Backcolorstyle), 1, 0, ".", "")));
         GridcargosContainer.PageSize = subGridcargos_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // Rendering and E142Q2 are skipped when a redirect is pending or nUserReturn is 1.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_422( ) ;
            /* Execute user event: E142Q2 */
            E142Q2 ();
            wbEnd = 42;
            WB2Q0( ) ;
         }
         // The refreshing flag is left true after rendering, as it was set before.
         bGXsfl_42_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes2Q2( )
      {
         // In an Ajax request the SDT is sent back as an attribute assignment, otherwise as a
         // hidden value; in both cases a signed token follows it.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSDTGLOBAL", AV21SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSDTGLOBAL", AV21SdtGlobal);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSDTGLOBAL", GetSecureSignedToken( sPrefix, AV21SdtGlobal, context));
         // The FunAL token is per row. For row 0002 the field is sPrefix+gxhash_vFUNAL_0002, and
         // the token is scoped to sPrefix+0002.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFUNAL"+"_"+sGXsfl_42_idx, GetSecureSignedToken( sPrefix+sGXsfl_42_idx, context.localUtil.Format( (decimal)(AV5FunAL), "ZZ9"), context));
      }

      /// <summary>
      /// Mirrors RF2Q2 for Gridatadicionales, but without E132Q2. It also sets odd and even back
      /// colors, uses a page size of -1, and raises E192Q6 before rendering.
      /// </summary>
      protected void RF2Q6( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         if ( isAjaxCallMode( ) )
         {
            GridatadicionalesContainer.ClearRows();
         }
         // wbStart and wbEnd are both 69 for this grid's rendering pass.
         wbStart = 69;
         nGXsfl_69_idx = 1;
         sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
         SubsflControlProps_696( ) ;
         bGXsfl_69_Refreshing = true;
         GridatadicionalesContainer.AddObjectProperty("GridName", "Gridatadicionales");
         GridatadicionalesContainer.AddObjectProperty("CmpContext", sPrefix);
         GridatadicionalesContainer.AddObjectProperty("InMasterPage", "false");
         GridatadicionalesContainer.AddObjectProperty("Class", "WorkWith");
         GridatadicionalesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridatadicionalesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridatadicionalesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridatadicionales_Backcolorstyle), 1, 0, ".", "")));
         GridatadicionalesContainer.AddObjectProperty("Backcolorodd", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridatadicionales_Backcolorodd), 9, 0, ".", "")));
         GridatadicionalesContainer.AddObjectProperty("Backcoloreven", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridatadicionales_Backcoloreven), 9, 0, ".", "")));
         GridatadicionalesContainer.PageSize = subGridatadicionales_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_696( ) ;
            /* Execute user event: E192Q6 */
            E192Q6 ();
            wbEnd = 69;
            WB2Q0( ) ;
         }
         bGXsfl_69_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes2Q6( )
      {
      }

      protected int subGridcargos_fnc_Pagecount( )
      {
         return -1;
      }

      protected int subGridcargos_fnc_Recordcount( )
      {
         // Reports one more than the offset of the first record on the page; an offset of 6 gives
         // 7.
         return (int)(GRIDCARGOS_nFirstRecordOnPage+1) ;
      }

      protected int subGridcargos_fnc_Recordsperpage( )
      {
         // Fixed page size of 3. Every Gridcargos paging step and the row-wrap rule in
         // gxnrGridcargos_newrow depend on this value.
         return 3 ;
      }

      protected int subGridcargos_fnc_Currentpage( )
      {
         // The page number is the offset divided by 3, truncated, plus one: offsets 0 to 2 give
         // page 1, and offset 6 gives page 3.
         return (int)(NumberUtil.Int( (long)((decimal)(GRIDCARGOS_nFirstRecordOnPage)/ (decimal)(subGridcargos_fnc_Recordsperpage( ))))+1) ;
      }

      protected short subgridcargos_firstpage( )
      {
         // Rewinds to offset 0 and stores the offset in a 15-digit hidden field, so it travels
         // with the form.
         GRIDCARGOS_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCARGOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCARGOS_nFirstRecordOnPage), 15, 0, ".", "")));
         // Only full Ajax mode rebuilds the grid here. Footer hashes are sent in either mode, and
         // 0 is returned.
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcargos_refresh( subGridcargos_Rows, AV31respuesta, A81FunId, AV28FunALP, A145FunFecIngr, A185FunContVto, A151FunFecBaja, A152FunCauBaja, AV41HorTraId, AV39LocId, AV46CobId, AV44GHId, A82FunAL, A126FunCarDesc, A125FunCarId, A121FunAdmObr, A122FunMenJor, A130TraDesc, A1484AreaIdRel, A1487AreaIdRelD, A1483DeptoIdRel, A1489DeptoRelDe, AV21SdtGlobal, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      protected short subgridcargos_nextpage( )
      {
         // The offset grows by 3 only while GRIDCARGOS_nEOF is 0. At end of data it stays the same
         // and the method returns 2 instead of 0.
         if ( GRIDCARGOS_nEOF == 0 )
         {
            GRIDCARGOS_nFirstRecordOnPage = (long)(GRIDCARGOS_nFirstRecordOnPage+subGridcargos_fnc_Recordsperpage( ));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCARGOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCARGOS_nFirstRecordOnPage), 15, 0, ".", "")));
         // Besides the hidden field, the new offset is also set as a property on the container.
         GridcargosContainer.AddObjectProperty("GRIDCARGOS_nFirstRecordOnPage", GRIDCARGOS_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcargos_refresh( subGridcargos_Rows, AV31respuesta, A81FunId, AV28FunALP, A145FunFecIngr, A185FunContVto, A151FunFecBaja, A152FunCauBaja, AV41HorTraId, AV39LocId, AV46CobId, AV44GHId, A82FunAL, A126FunCarDesc, A125FunCarId, A121FunAdmObr, A122FunMenJor, A130TraDesc, A1484AreaIdRel, A1487AreaIdRelD, A1483DeptoIdRel, A1489DeptoRelDe, AV21SdtGlobal, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(((GRIDCARGOS_nEOF==0) ? 0 : 2)) ;
      }

      protected short subgridcargos_previouspage( )
      {
         // Moves back 3 only when at least 3 records come before the page, so offset 4 becomes 1.
         // At offset 2 it returns 2 at once, with no hidden field, refresh or footer hashes.
         if ( GRIDCARGOS_nFirstRecordOnPage >= subGridcargos_fnc_Recordsperpage( ) )
         {
            GRIDCARGOS_nFirstRecordOnPage = (long)(GRIDCARGOS_nFirstRecordOnPage-subGridcargos_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCARGOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCARGOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcargos_refresh( subGridcargos_Rows, AV31respuesta, A81FunId, AV28FunALP, A145FunFecIngr, A185FunContVto, A151FunFecBaja, A152FunCauBaja, AV41HorTraId, AV39LocId, AV46CobId, AV44GHId, A82FunAL, A126FunCarDesc, A125FunCarId, A121FunAdmObr, A122FunMenJor, A130TraDesc, A1484AreaIdRel, A1487AreaIdRelD, A1483DeptoIdRel, A1489DeptoRelDe, AV21SdtGlobal, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      protected short subgridcargos_lastpage( )
      {
         // Only sets the last-page flag that the row loop reads; the offset is left unchanged
         // before the refresh.
         subGridcargos_Islastpage = 1;
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcargos_refresh( subGridcargos_Rows, AV31respuesta, A81FunId, AV28FunALP, A145FunFecIngr, A185FunContVto, A151FunFecBaja, A152FunCauBaja, AV41HorTraId, AV39LocId, AV46CobId, AV44GHId, A82FunAL, A126FunCarDesc, A125FunCarId, A121FunAdmObr, A122FunMenJor, A130TraDesc, A1484AreaIdRel, A1487AreaIdRelD, A1483DeptoIdRel, A1489DeptoRelDe, AV21SdtGlobal, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      protected int subgridcargos_gotopage( int nPageNo )
      {
         // Page n starts at offset 3*(n-1), so page 4 starts at 9. Zero or negative page numbers
         // go to offset 0, and no upper limit is applied.
         if ( nPageNo > 0 )
         {
            GRIDCARGOS_nFirstRecordOnPage = (long)(subGridcargos_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRIDCARGOS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCARGOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCARGOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcargos_refresh( subGridcargos_Rows, AV31respuesta, A81FunId, AV28FunALP, A145FunFecIngr, A185FunContVto, A151FunFecBaja, A152FunCauBaja, AV41HorTraId, AV39LocId, AV46CobId, AV44GHId, A82FunAL, A126FunCarDesc, A125FunCarId, A121FunAdmObr, A122FunMenJor, A130TraDesc, A1484AreaIdRel, A1487AreaIdRelD, A1483DeptoIdRel, A1489DeptoRelDe, AV21SdtGlobal, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Gridatadicionales reports -1 for page count, record count, page size and current page,
      /// unlike Gridcargos, whose page size is 3.
      /// </summary>
      protected int subGridatadicionales_fnc_Pagecount( )
      {
         return -1;
      }

      protected int subGridatadicionales_fnc_Recordcount( )
      {
         return -1;
      }

      protected int subGridatadicionales_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridatadicionales_fnc_Currentpage( )
      {
         return -1;
      }

   }

}

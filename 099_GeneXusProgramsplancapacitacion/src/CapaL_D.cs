using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// Web panel that lists the rows of DanCapaLin for one CapaCabId/CapaLinId pair whose CapaLinTip
   /// is 'D' (the recipients), ten per page, and lets the user tick attendance. The four key values come in by
   /// parameter or by the encrypted query string and go back to the caller unchanged on Enter or
   /// 'SALIR'.
   /// </summary>
   public class capal_d : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry-point constructor: it builds its own context and loads the three data stores, and
      /// IsMain = true makes cleanup close the context's connections at the end of the request.
      /// </summary>
      public capal_d( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context );
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Constructor for running inside a caller's context; IsMain = false, so cleanup flushes
      /// output but leaves the shared connections open for the caller.
      /// </summary>
      public capal_d( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the four keys into the A fields, runs the page, then writes the fields back through
      /// the ref parameters, so the caller receives whatever values the fields hold when the run
      /// ends rather than the values it passed in.
      /// </summary>
      public void execute( ref long aP0_CapaCabId ,
                           ref long aP1_CapaLinId ,
                           ref short aP2_CapaLinArI ,
                           ref short aP3_CapaLinDep )
      {
         this.A1512CapaCabId = aP0_CapaCabId;
         this.A1517CapaLinId = aP1_CapaLinId;
         this.A1521CapaLinArI = aP2_CapaLinArI;
         this.A1523CapaLinDep = aP3_CapaLinDep;
         // executePrivate marks the object as non-static and hands control to webExecute, which
         // runs the whole request cycle.
         executePrivate();
         aP0_CapaCabId=this.A1512CapaCabId;
         aP1_CapaLinId=this.A1517CapaLinId;
         aP2_CapaLinArI=this.A1521CapaLinArI;
         aP3_CapaLinDep=this.A1523CapaLinDep;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Must run before initialize_properties and init_web_controls, because both set properties
      /// on chkavCapalinasist and would fail on a null reference; webExecute and setparameters both
      /// call it first.
      /// </summary>
      protected override void createObjects( )
      {
         chkavCapalinasist = new GXCheckbox();
      }

      /// <summary>
      /// Sorts out what kind of request this is from the first parameter, after ajax decryption.
      /// Ajax call kinds answer here and return early; ordinary page requests fall through to full
      /// rendering.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( );
         // getresponse sets nGotPars to 1, so an embedded render skips all request-parameter
         // parsing here.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "CapaCabId");
            // The raw first parameter is kept because a plain page request must continue with the
            // undecrypted value, which is restored near the end of this block.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // "dyncall" is a dynamic call answered entirely by dyncall with the next parameter; an
            // invalid ajax call sets GxWebError and stops.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            // For the two ajax event kinds, the first parameter is read again so it is the
            // CapaCabId value rather than the marker word, and processing continues into the
            // normal cycle.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "CapaCabId");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "CapaCabId");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridcurdoc") == 0 )
            {
               // A new-row request carries the client's rendered row count and the row index to
               // start from; gxnrGridcurdoc_newrow emits rows from that index while it does not
               // exceed the count.
               nRC_GXsfl_23 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_23"), "."));
               nGXsfl_23_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_23_idx"), "."));
               sGXsfl_23_idx = GetPar( "sGXsfl_23_idx");
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               gxnrGridcurdoc_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridcurdoc") == 0 )
            {
               // A grid refresh reads page size and the four keys straight from plain request
               // parameters into the fields, because gxgrGridcurdoc_refresh and RF9R2 read the
               // fields, not the values passed as arguments.
               subGridcurdoc_Rows = (int)(NumberUtil.Val( GetPar( "subGridcurdoc_Rows"), "."));
               A1512CapaCabId = (long)(NumberUtil.Val( GetPar( "CapaCabId"), "."));
               A1517CapaLinId = (long)(NumberUtil.Val( GetPar( "CapaLinId"), "."));
               A1523CapaLinDep = (short)(NumberUtil.Val( GetPar( "CapaLinDep"), "."));
               A1521CapaLinArI = (short)(NumberUtil.Val( GetPar( "CapaLinArI"), "."));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               gxgrGridcurdoc_refresh( subGridcurdoc_Rows, A1512CapaCabId, A1517CapaLinId, A1523CapaLinDep, A1521CapaLinArI) ;
               // The refresh answer is the JSON response built while RF9R2 ran; nothing else is
               // rendered for this call.
               AddString( context.getJSONResponse( )) ;
               return  ;
            }
            else
            {
               // A plain request is validated with the non-ajax flag; on success the first
               // parameter goes back to its raw form from the start of this block.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
         // Without local storage support, the current URL is pushed on the context instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Runs one request: one-time setup, INITWEB, then full rendering through the master page
      /// unless INITWEB already answered an ajax call, and always cleanup.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // Ajax call modes already wrote their answer in INITWEB, so only other requests build the
         // master page and let it render this data area.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            ((GXHttpHandler)MasterPageObj).webExecute();
            // For an ajax event request without error, output is switched back on and the reply is
            // either the JSON response or, when a redirect is pending (for example after Enter or
            // 'SALIR' set a return), headers plus the redirect commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Runs on every path, including errors and ajax answers, so buffers are flushed and, when
         // IsMain, connections closed.
         cleanup();
      }

      /// <summary>
      /// PA9R2 always runs first so the keys and session checks are settled; START9R2, which reads
      /// posted grid state, runs only for non-ajax requests without error. The return value is 1 in
      /// ajax call mode, 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA9R2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START9R2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false) ;
      }

      /// <summary>
      /// Writes the head and the opening form tag; the form action is the page link with the four
      /// keys encrypted, so a POST comes back to the same key pair.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         // In SPA requests output is normally off; it is switched on only around the title and
         // header raw HTML so those parts still reach the response.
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
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // When wrapped (embedded through getresponse) the master page styles are left out, since
         // no master page renders this instance.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+"20254312302332", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // Body colours come from Form.Backcolor and Form.Textcolor; unwrapped pages also start
         // fully transparent through the opacity settings.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // GXKey is derived from the session cookie and the server key; it is the key for the
         // encrypted link below and for decrypting the query string in PA9R2.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // The plain text is the page name followed directly by the four keys, comma separated.
         // For CapaCabId 12, CapaLinId 3, ArI 1 and Dep 4 it is
         // "plancapacitacion.capal_d.aspx12,3,1,4"; a six-character checksum of that text is
         // appended before encryption, and PA9R2 checks both parts on the way back.
         GXEncryptionTmp = "plancapacitacion.capal_d.aspx"+UrlEncode(StringUtil.LTrimStr(A1512CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1517CapaLinId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1521CapaLinArI,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1523CapaLinDep,4,0));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("plancapacitacion.capal_d.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // JavaScript output state is saved here and turned off for SPA requests; the saved flag
         // is used elsewhere to switch it back on only if it was on.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Signs the four keys with the same pictures used in InitializeDynEvents (ZZZ9 for the two
      /// shorts, ZZZZZZZZZ9 for the two longs), matching the hsh:true entries declared there for
      /// every event.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_CAPALINDEP", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1523CapaLinDep), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_CAPALINARI", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1521CapaLinArI), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_CAPALINID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1517CapaLinId), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_CAPACABID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1512CapaCabId), "ZZZZZZZZZ9"), context));
         // GXKey is recomputed from the cookie after the hashes are written, so later link
         // building in this request uses the current session key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Writes the state the next POST needs: the key hashes, the rendered row count, the four
      /// keys with their hashes, and the two paging fields read back by STRUP9R0.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_23 is the number of rows rendered; E119R2 and STRUP9R0 read it back to know
         // how many row controls exist.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_23", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_23), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CAPALINDEP", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1523CapaLinDep), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_CAPALINDEP", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1523CapaLinDep), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "CAPALINARI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1521CapaLinArI), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_CAPALINARI", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1521CapaLinArI), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "CAPALINID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1517CapaLinId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_CAPALINID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1517CapaLinId), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "CAPACABID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1512CapaCabId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_CAPACABID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1512CapaCabId), "ZZZZZZZZZ9"), context));
         // First record and end flag make the paging state survive the round trip; without them
         // every POST would start at page one.
         GxWebStd.gx_hidden_field( context, "GRIDCURDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRIDCURDOC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nEOF), 1, 0, ",", "")));
      }

      /// <summary>
      /// Hidden fields, the encryption key, security token and state are written before the closing
      /// form tag so they post with it; scripts are added after it.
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
      /// Only non-ajax requests without error get body content; the div class is Form.Class, or
      /// "Form" when empty, followed by "-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            // WE9R2 refreshes the grid and writes the whole layout through WB9R0, so all page
            // markup appears inside this div.
            WE9R2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Event handling for a posted form is delegated to EVT9R2.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT9R2( ) ;
      }

      /// <summary>
      /// Matches the data-HasEnter attribute written on the body in RenderHtmlOpenForm; the Enter
      /// event is E119R2.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the same encrypted link as the form action, with the checksum appended before
      /// encryption, so the page can point back to itself with its current keys.
      /// </summary>
      public override String GetSelfLink( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         GXEncryptionTmp = "plancapacitacion.capal_d.aspx"+UrlEncode(StringUtil.LTrimStr(A1512CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1517CapaLinId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1521CapaLinArI,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1523CapaLinDep,4,0));
         return formatLink("plancapacitacion.capal_d.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "PlanCapacitacion.CapaL_D" ;
      }

      public override String GetPgmdesc( )
      {
         return "Asistencia destinatarios" ;
      }

      /// <summary>
      /// Drives the layout tree. With wbLoad false it writes markup from the outer paragraph down
      /// to the grid header; with wbLoad true it passes false down the tree, which writes nothing
      /// unless wbEnd is 23, in which case the grid and the rest of the page are closed.
      /// </summary>
      protected void WB9R0( )
      {
         // Ajax requests get their content through the JSON response, so direct HTML output is
         // switched off.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // When embedded through getresponse there is no master page, so headers and the
            // opening form tag are written here before the layout.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            context.WriteHtmlText( "<p>") ;
            wb_table1_3_9R2( true) ;
         }
         else
         {
            wb_table1_3_9R2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes Table2 and its cell chain, then continues outward to the paragraph; with false it
      /// only continues the chain.
      /// </summary>
      protected void wb_table2_6_9R2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* Table end */
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_9R2e( true) ;
         }
         else
         {
            wb_table1_3_9R2e( false) ;
         }
      }

      /// <summary>
      /// Closes the paragraph opened in WB9R0 and sets wbLoad, so later WB9R0 calls in the same
      /// render do not write the opening markup again.
      /// </summary>
      protected void wb_table1_3_9R2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</p>") ;
         }
         if ( wbEnd == 23 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               if ( GridcurdocContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  GridcurdocContainer.AddObjectProperty("GRIDCURDOC_nEOF", GRIDCURDOC_nEOF);
                  GridcurdocContainer.AddObjectProperty("GRIDCURDOC_nFirstRecordOnPage", GRIDCURDOC_nFirstRecordOnPage);
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\""+"GridcurdocContainerDiv"+"\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_Gridcurdoc", GridcurdocContainer);
                  if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GridcurdocContainerData", GridcurdocContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GridcurdocContainerDataV", GridcurdocContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" name=\"GridcurdocContainerDataV\" value='"+GridcurdocContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         // Set on every pass through the tree, so only the first WB9R0 in a render writes the
         // opening markup.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the layout flags so the next WB9R0 writes the page from the top, clears any pending
      /// return or redirect, and then runs STRUP9R0 to compute formulas and read posted values.
      /// </summary>
      protected void START9R2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
            }
            Form.Meta.addItem("description", "Asistencia destinatarios", 0) ;
         }
         // Clearing wjLoc, nUserReturn and wbHandled means only events in this request can set a
         // redirect or a return to the caller.
         context.wjLoc = "" ;
         context.nUserReturn = 0 ;
         context.wbHandled = 0 ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP9R0( ) ;
      }

      /// <summary>
      /// Start followed by event dispatch; getresponse uses it to run the same cycle for an
      /// embedded render.
      /// </summary>
      protected void WS9R2( )
      {
         START9R2( ) ;
         EVT9R2( ) ;
      }

      /// <summary>
      /// Routes the posted event named in the _EventName hidden field. The first character is the
      /// type; for type E a trailing dot marks a form event such as "ENTER.", and otherwise the
      /// last four characters are a grid row number.
      /// </summary>
      protected void EVT9R2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Events are handled only when no redirect or return is pending, or when a validation
            // error was found, so that error messages still get processed.
            if ( ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) ) || wbErr )
            {
               /* Read Web parameters for the events */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Example: "EENTER." gives type "E" and rest "ENTER."; "ELOAD.0003" gives type
                  // "E" and rest "LOAD.0003".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Type "M" events are ignored entirely here and leave wbHandled unchanged.
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           // Strips the trailing dot, so "ENTER." becomes "ENTER" for the
                           // comparisons below.
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // A refresh needs no handler here; the grid is rebuilt when WE9R2
                              // calls Refresh during rendering.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              // wbErr is set by STRUP9R0 when a posted number is out of range, and
                              // then Enter does nothing, so bad input is never saved.
                              if ( ! wbErr )
                              {
                                 Rfr0gs = false;
                                 if ( ! Rfr0gs )
                                 {
                                    E119R2 ();
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'SALIR'") == 0 )
                           {
                              context.wbHandled = 1;
                              // 'SALIR' leaves without saving anything: E129R2 only sets the
                              // return parameters.
                              dynload_actions( ) ;
                              /* Execute user event: 'SALIR' */
                              E129R2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRIDCURDOCPAGING") == 0 )
                           {
                              // The direction comes from the GRIDCURDOCPAGING field; a value other
                              // than FIRST, PREV, NEXT or LAST changes nothing. The grid is
                              // redrawn with the new first record when the page renders.
                              context.wbHandled = 1;
                              sEvt = cgiGet( "GRIDCURDOCPAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subgridcurdoc_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subgridcurdoc_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subgridcurdoc_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subgridcurdoc_lastpage( ) ;
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Grid event with a row number: "LOAD.0003" gives a row text of "0003"
                           // and a rest of "LOAD.".
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.Len( sEvt) >= 5 ) && ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.Len( sEvt) >= 4 ) && ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.Len( sEvt) >= 6 ) && ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              // The row number becomes the render index and suffix, so the cell
                              // names below point at that row, for example vCAPAIDRCD_0003.
                              nGXsfl_23_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_23_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_23_idx), 4, 0), 4, "0");
                              SubsflControlProps_232( ) ;
                              // Each numeric cell must lie between 0 and 9999999999 (EstadoOrden
                              // between 0 and 9999). Outside that range a GXM_badnum message is
                              // added, focus moves to the cell, wbErr is set and the variable
                              // becomes 0; otherwise the parsed value is kept and sent back to the
                              // client.
                              if ( ( context.localUtil.CToN( cgiGet( edtavCapaidrcd_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapaidrcd_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPAIDRCD");
                                 GX_FocusControl = edtavCapaidrcd_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV15CapaIdRCD = 0 ;
                                 AssignAttri("", false, edtavCapaidrcd_Internalname, StringUtil.LTrimStr( (decimal)(AV15CapaIdRCD), 10, 0));
                              }
                              else
                              {
                                 AV15CapaIdRCD = (long)(context.localUtil.CToN( cgiGet( edtavCapaidrcd_Internalname), ",", "."));
                                 AssignAttri("", false, edtavCapaidrcd_Internalname, StringUtil.LTrimStr( (decimal)(AV15CapaIdRCD), 10, 0));
                              }
                              if ( ( context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPALINID");
                                 GX_FocusControl = edtavCapalinid_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV13CapaLinId = 0 ;
                                 AssignAttri("", false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV13CapaLinId), 10, 0));
                              }
                              else
                              {
                                 AV13CapaLinId = (long)(context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", "."));
                                 AssignAttri("", false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV13CapaLinId), 10, 0));
                              }
                              if ( ( context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPACABID");
                                 GX_FocusControl = edtavCapacabid_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV12CapaCabid = 0 ;
                                 AssignAttri("", false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV12CapaCabid), 10, 0));
                              }
                              else
                              {
                                 AV12CapaCabid = (long)(context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", "."));
                                 AssignAttri("", false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV12CapaCabid), 10, 0));
                              }
                              if ( ( context.localUtil.CToN( cgiGet( edtavCapalingen_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapalingen_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPALINGEN");
                                 GX_FocusControl = edtavCapalingen_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV11CapaLinGen = 0 ;
                                 AssignAttri("", false, edtavCapalingen_Internalname, StringUtil.LTrimStr( (decimal)(AV11CapaLinGen), 10, 0));
                              }
                              else
                              {
                                 AV11CapaLinGen = (long)(context.localUtil.CToN( cgiGet( edtavCapalingen_Internalname), ",", "."));
                                 AssignAttri("", false, edtavCapalingen_Internalname, StringUtil.LTrimStr( (decimal)(AV11CapaLinGen), 10, 0));
                              }
                              // Text cells are taken as posted, with no check.
                              AV10NomGen = cgiGet( edtavNomgen_Internalname);
                              AssignAttri("", false, edtavNomgen_Internalname, AV10NomGen);
                              AV9AreaIdRelDesc = cgiGet( edtavAreaidreldesc_Internalname);
                              AssignAttri("", false, edtavAreaidreldesc_Internalname, AV9AreaIdRelDesc);
                              AV8DeptoRelDesc = cgiGet( edtavDeptoreldesc_Internalname);
                              AssignAttri("", false, edtavDeptoreldesc_Internalname, AV8DeptoRelDesc);
                              // The checkbox posts text that StrToBool turns into the row's
                              // attendance flag.
                              AV5CapaLinAsist = StringUtil.StrToBool( cgiGet( chkavCapalinasist_Internalname));
                              AssignAttri("", false, chkavCapalinasist_Internalname, AV5CapaLinAsist);
                              if ( ( context.localUtil.CToN( cgiGet( edtavEstadoorden_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEstadoorden_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vESTADOORDEN");
                                 GX_FocusControl = edtavEstadoorden_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV14EstadoOrden = 0 ;
                                 AssignAttri("", false, edtavEstadoorden_Internalname, StringUtil.LTrimStr( (decimal)(AV14EstadoOrden), 4, 0));
                              }
                              else
                              {
                                 AV14EstadoOrden = (short)(context.localUtil.CToN( cgiGet( edtavEstadoorden_Internalname), ",", "."));
                                 AssignAttri("", false, edtavEstadoorden_Internalname, StringUtil.LTrimStr( (decimal)(AV14EstadoOrden), 4, 0));
                              }
                              // After the row suffix is removed, a trailing dot marks the event
                              // name: START, LOAD or LSCR; other names are read but not acted on.
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Start */
                                    E139R2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Load */
                                    E149R2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                              }
                              else
                              {
                              }
                           }
                        }
                     }
                     // Any event type other than M is marked handled, even when no branch above
                     // matched it.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is already pending, reloads the grid and, for an embedded render, closes
      /// the form; the second check stops the form closing once a redirect has been set.
      /// </summary>
      protected void WE9R2( )
      {
         if ( ! GxWebStd.gx_redirect( context))
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context))
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Runs once per instance, guarded by nDonePA. It refuses requests without a session cookie,
      /// decrypts and verifies the query string, reads the four keys from it, and sets up the
      /// checkbox control.
      /// </summary>
      protected void PA9R2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // A missing or blank session cookie yields a 403 page and GxWebError = 1, which keeps
            // START9R2 and the content render from running.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = "403";
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
            // Decryption is attempted only for non-empty query strings on ordinary requests that
            // have not already failed.
            if ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 && GxWebError == 0 && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // The decrypted text must end with the six-character checksum of everything before
               // it and must start with the page name; otherwise the request gets a 403.
               if ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 && StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "plancapacitacion.capal_d.aspx")), "plancapacitacion.capal_d.aspx") == 0 )
               {
                  // Passes on only the key list: the checksum is cut off the end and the page name
                  // off the front, so "plancapacitacion.capal_d.aspx12,3,1,4" plus its checksum
                  // becomes "12,3,1,4".
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "plancapacitacion.capal_d.aspx"))));
               }
               else
               {
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = "403";
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            // Keys are read from the verified parameters only for ordinary requests that did not
            // come through getresponse; each key also gets its signed hash field.
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "CapaCabId");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( context.isSpaRequest( ) )
                  {
                     disableJsOutput();
                  }
                  if ( ! ( entryPointCalled || (isAjaxCallMode( ) || isFullAjaxMode( )) ) )
                  {
                     // The first parameter is CapaCabId; text that is not a number goes through
                     // NumberUtil.Val like any other value.
                     A1512CapaCabId = (long)(NumberUtil.Val( gxfirstwebparm, "."));
                     AssignAttri("", false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_CAPACABID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1512CapaCabId), "ZZZZZZZZZ9"), context));
                     // When the first parameter is "viewer", only CapaCabId is set here and the
                     // other three keys keep their current values.
                     if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                     {
                        // The remaining keys are taken in the same order as execute's parameters:
                        // CapaLinId, then CapaLinArI, then CapaLinDep.
                        A1517CapaLinId = (long)(NumberUtil.Val( GetPar( "CapaLinId"), "."));
                        AssignAttri("", false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_CAPALINID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1517CapaLinId), "ZZZZZZZZZ9"), context));
                        A1521CapaLinArI = (short)(NumberUtil.Val( GetPar( "CapaLinArI"), "."));
                        AssignAttri("", false, "A1521CapaLinArI", StringUtil.LTrimStr( (decimal)(A1521CapaLinArI), 4, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_CAPALINARI", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1521CapaLinArI), "ZZZ9"), context));
                        A1523CapaLinDep = (short)(NumberUtil.Val( GetPar( "CapaLinDep"), "."));
                        AssignAttri("", false, "A1523CapaLinDep", StringUtil.LTrimStr( (decimal)(A1523CapaLinDep), 4, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_CAPALINDEP", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1523CapaLinDep), "ZZZ9"), context));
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
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // Names and sets up the checkbox with JavaScript output switched off for SPA requests,
            // and switches it back on only if it was on before.
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
            // Marked done, so a second call in the same request (getresponse calls this after
            // ExecuteStartEvent could) does nothing.
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Answers the new-row ajax call: row controls are named for the current index, rows are sent
      /// while the index does not exceed nRC_GXsfl_23, and the grid container goes back as JSON.
      /// </summary>
      protected void gxnrGridcurdoc_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_232( ) ;
         while ( nGXsfl_23_idx <= nRC_GXsfl_23 )
         {
            sendrow_232( ) ;
            // The index goes back to 1 only when the grid is on its last page and the next index
            // would pass 10; otherwise it just increases.
            nGXsfl_23_idx = ((subGridcurdoc_Islastpage==1)&&(nGXsfl_23_idx+1>subGridcurdoc_fnc_Recordsperpage( )) ? 1 : nGXsfl_23_idx+1);
            sGXsfl_23_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_23_idx), 4, 0), 4, "0");
            SubsflControlProps_232( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GridcurdocContainer)) ;
      }

      /// <summary>
      /// Reloads the grid for an ajax refresh or a paging call in full-ajax mode. RF9R2 reads the
      /// fields, not these same-named parameters, so callers must set the fields first, as INITWEB
      /// does.
      /// </summary>
      protected void gxgrGridcurdoc_refresh( int subGridcurdoc_Rows ,
                                             long A1512CapaCabId ,
                                             long A1517CapaLinId ,
                                             short A1523CapaLinDep ,
                                             short A1521CapaLinArI )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         // The record counter starts again at 0, so E149R2's window test counts rows from the
         // first row the cursor returns.
         GRIDCURDOC_nCurrentRecord = 0;
         RF9R2( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // The key hashes are sent again so the client keeps valid signatures after the reload.
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// On ajax requests the start formulas are computed again, which re-reads the order value
      /// through cursor 2 before the grid reload.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Reloads the grid through RF9R2 and, in full-ajax mode, sends the key hashes again as
      /// hidden values.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF9R2( ) ;
         if ( isFullAjaxMode( ) )
         {
            /* Send hidden variables. */
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Every edit column is disabled, which leaves the attendance checkbox as the only input in a
      /// row; the last AssignProp argument sends the change to the client only when the grid is not
      /// being refreshed.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavCapaidrcd_Enabled = 0;
         AssignProp("", false, edtavCapaidrcd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapaidrcd_Enabled), 5, 0), !bGXsfl_23_Refreshing);
         edtavCapalinid_Enabled = 0;
         AssignProp("", false, edtavCapalinid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalinid_Enabled), 5, 0), !bGXsfl_23_Refreshing);
         edtavCapacabid_Enabled = 0;
         AssignProp("", false, edtavCapacabid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapacabid_Enabled), 5, 0), !bGXsfl_23_Refreshing);
         edtavCapalingen_Enabled = 0;
         AssignProp("", false, edtavCapalingen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalingen_Enabled), 5, 0), !bGXsfl_23_Refreshing);
         edtavNomgen_Enabled = 0;
         AssignProp("", false, edtavNomgen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNomgen_Enabled), 5, 0), !bGXsfl_23_Refreshing);
         edtavAreaidreldesc_Enabled = 0;
         AssignProp("", false, edtavAreaidreldesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAreaidreldesc_Enabled), 5, 0), !bGXsfl_23_Refreshing);
         edtavDeptoreldesc_Enabled = 0;
         AssignProp("", false, edtavDeptoreldesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDeptoreldesc_Enabled), 5, 0), !bGXsfl_23_Refreshing);
         edtavEstadoorden_Enabled = 0;
         AssignProp("", false, edtavEstadoorden_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEstadoorden_Enabled), 5, 0), !bGXsfl_23_Refreshing);
      }

      /// <summary>
      /// Rebuilds the grid: rows are cleared in ajax mode, container properties are set, and unless
      /// a return or redirect is pending, cursor 0 is read for the two keys and each row goes
      /// through E149R2. Afterwards the end flag is stored and WB9R0 closes the grid.
      /// </summary>
      protected void RF9R2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            // In ajax mode the container may hold rows from an earlier pass, so they are cleared
            // before new ones are added.
            GridcurdocContainer.ClearRows();
         }
         // wbStart marks grid 23 as started.
         wbStart = 23;
         // Rendering always starts at row 1, suffix "0001", whatever page is shown.
         nGXsfl_23_idx = 1;
         sGXsfl_23_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_23_idx), 4, 0), 4, "0");
         SubsflControlProps_232( ) ;
         bGXsfl_23_Refreshing = true;
         GridcurdocContainer.AddObjectProperty("GridName", "Gridcurdoc");
         GridcurdocContainer.AddObjectProperty("CmpContext", "");
         GridcurdocContainer.AddObjectProperty("InMasterPage", "false");
         GridcurdocContainer.AddObjectProperty("Class", "Grid");
         GridcurdocContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridcurdocContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridcurdocContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Backcolorstyle), 1, 0, ".", "")));
         // The page size sent to the client is always 10 from subGridcurdoc_fnc_Recordsperpage,
         // not subGridcurdoc_Rows.
         GridcurdocContainer.PageSize = subGridcurdoc_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // After Enter or 'SALIR' set nUserReturn to 1, or when a redirect is pending, no rows are
         // read and the layout is not closed here.
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            // Cursor 0 takes CapaCabId and CapaLinId only; CapaLinArI and CapaLinDep take no part
            // in the query.
            SubsflControlProps_232( ) ;
            /* Using cursor H009R2 */
            pr_default.execute(0, new Object[] {A1512CapaCabId, A1517CapaLinId});
            nGXsfl_23_idx = 1;
            sGXsfl_23_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_23_idx), 4, 0), 4, "0");
            SubsflControlProps_232( ) ;
            // The end flag is cleared before reading and written out straight away, then set again
            // after the loop.
            GRIDCURDOC_nEOF = 0;
            GxWebStd.gx_hidden_field( context, "GRIDCURDOC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nEOF), 1, 0, ".", "")));
            // Reads rows until the cursor reports status 101, which this loop treats as the end of
            // data, or until every row up to the end of the page has been counted. With first
            // record 20, records 0 to 29 are read and E149R2 sends only 20 to 29.
            while ( (pr_default.getStatus(0) != 101) && ( GRIDCURDOC_nCurrentRecord < GRIDCURDOC_nFirstRecordOnPage + subGridcurdoc_fnc_Recordsperpage( ) ) )
            {
               // The cursor's one-row buffers are copied into the fields E149R2 reads; the
               // order-value column of this cursor is not copied here.
               A1533CapaLinTip = H009R2_A1533CapaLinTip[0];
               n1533CapaLinTip = H009R2_n1533CapaLinTip[0];
               A1540CapaIdRCD = H009R2_A1540CapaIdRCD[0];
               A1531CapaLinGen = H009R2_A1531CapaLinGen[0];
               A1534CapaLinAsi = H009R2_A1534CapaLinAsi[0];
               n1534CapaLinAsi = H009R2_n1534CapaLinAsi[0];
               /* Execute user event: Load */
               E149R2 ();
               // readNext advances the cursor and sets the status that the loop condition and the
               // end flag test.
               pr_default.readNext(0);
            }
            // nEOF becomes 1 only if the cursor ran out. With 30 matching rows and first record
            // 20, the read after row 30 finds nothing, so the flag is 1; with 31 rows the loop
            // stops on the count and the flag stays 0, so NEXT is allowed.
            GRIDCURDOC_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            GxWebStd.gx_hidden_field( context, "GRIDCURDOC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nEOF), 1, 0, ".", "")));
            // Cursor 0 is closed before the layout is finished, so the next refresh can execute it
            // again.
            pr_default.close(0);
            // wbEnd = 23 tells wb_table4_20_9R2 to close the grid during this WB9R0 call, whether
            // or not any row was sent.
            wbEnd = 23;
            WB9R0( ) ;
         }
         bGXsfl_23_Refreshing = true;
      }

      /// <summary>
      /// Writes the four keys and their signed hashes again with each row, using the same pictures
      /// as the footer hashes.
      /// </summary>
      protected void send_integrity_lvl_hashes9R2( )
      {
         GxWebStd.gx_hidden_field( context, "CAPALINDEP", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1523CapaLinDep), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_CAPALINDEP", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1523CapaLinDep), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "CAPALINARI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1521CapaLinArI), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_CAPALINARI", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1521CapaLinArI), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "CAPALINID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1517CapaLinId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_CAPALINID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1517CapaLinId), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "CAPACABID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1512CapaCabId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_CAPACABID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1512CapaCabId), "ZZZZZZZZZ9"), context));
      }

      /// <summary>
      /// Page count from the row count: for 25 rows, 25 / 10 = 2.5 is truncated to 2 by the cast
      /// and 1 is added, giving 3; for 30 rows the remainder is 0 and the result is 3.
      /// </summary>
      protected int subGridcurdoc_fnc_Pagecount( )
      {
         GRIDCURDOC_nRecordCount = subGridcurdoc_fnc_Recordcount( );
         if ( ((int)((GRIDCURDOC_nRecordCount) % (subGridcurdoc_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)(GRIDCURDOC_nRecordCount), (decimal)(subGridcurdoc_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))));
         }
         return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)(GRIDCURDOC_nRecordCount), (decimal)(subGridcurdoc_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))) + 1) ;
      }

      /// <summary>
      /// Counts the matching rows with cursor 1, which uses the same filter as cursor 0, so the
      /// count matches the rows the grid can show.
      /// </summary>
      protected int subGridcurdoc_fnc_Recordcount( )
      {
         /* Using cursor H009R3 */
         pr_default.execute(1, new Object[] {A1512CapaCabId, A1517CapaLinId});
         GRIDCURDOC_nRecordCount = H009R3_AGRIDCURDOC_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRIDCURDOC_nRecordCount) ;
      }

      /// <summary>
      /// Page size is fixed at 10; every window, paging and page-count calculation uses this value.
      /// </summary>
      protected int subGridcurdoc_fnc_Recordsperpage( )
      {
         return (int)(10);
      }

      /// <summary>
      /// Current page from the first record: first record 20 gives 20 / 10 = 2, plus 1, so page 3.
      /// </summary>
      protected int subGridcurdoc_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)(GRIDCURDOC_nFirstRecordOnPage), (decimal)(subGridcurdoc_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))) + 1) ;
      }

      /// <summary>
      /// Moves to the first record and stores it in a hidden field; in full-ajax mode the grid
      /// reloads at once, otherwise the next render shows the new page.
      /// </summary>
      protected short subgridcurdoc_firstpage( )
      {
         GRIDCURDOC_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRIDCURDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcurdoc_refresh( subGridcurdoc_Rows, A1512CapaCabId, A1517CapaLinId, A1523CapaLinDep, A1521CapaLinArI) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Moves forward 10 records only when at least 10 rows exist and the last render did not
      /// reach the end; otherwise it returns 2 and stays put.
      /// </summary>
      protected short subgridcurdoc_nextpage( )
      {
         GRIDCURDOC_nRecordCount = subGridcurdoc_fnc_Recordcount( );
         // With 25 rows and first record 10, the render stopped at 20 rows without reaching the
         // end, so the move to 20 is allowed; at 20 the end flag is 1 and the call returns 2.
         if ( ( GRIDCURDOC_nRecordCount >= subGridcurdoc_fnc_Recordsperpage( ) ) && ( GRIDCURDOC_nEOF == 0 ) )
         {
            GRIDCURDOC_nFirstRecordOnPage = (long)(GRIDCURDOC_nFirstRecordOnPage+subGridcurdoc_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "GRIDCURDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nFirstRecordOnPage), 15, 0, ".", "")));
         GridcurdocContainer.AddObjectProperty("GRIDCURDOC_nFirstRecordOnPage", GRIDCURDOC_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcurdoc_refresh( subGridcurdoc_Rows, A1512CapaCabId, A1517CapaLinId, A1523CapaLinDep, A1521CapaLinArI) ;
         }
         send_integrity_footer_hashes( ) ;
         // Returns 0 when the end flag is still 0 and 2 when it is 1; in full-ajax mode the flag
         // has just been recomputed by the reload.
         return (short)(((GRIDCURDOC_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Moves back 10 records only when the first record is at least 10, so 10 goes to 0, while 0
      /// or 5 returns 2 unchanged.
      /// </summary>
      protected short subgridcurdoc_previouspage( )
      {
         if ( GRIDCURDOC_nFirstRecordOnPage >= subGridcurdoc_fnc_Recordsperpage( ) )
         {
            GRIDCURDOC_nFirstRecordOnPage = (long)(GRIDCURDOC_nFirstRecordOnPage-subGridcurdoc_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "GRIDCURDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcurdoc_refresh( subGridcurdoc_Rows, A1512CapaCabId, A1517CapaLinId, A1523CapaLinDep, A1521CapaLinArI) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Puts the last partial or full page first: 25 rows gives 25 - 5 = 20, 30 rows gives 30 - 10
      /// = 20, and 10 rows or fewer gives 0.
      /// </summary>
      protected short subgridcurdoc_lastpage( )
      {
         GRIDCURDOC_nRecordCount = subGridcurdoc_fnc_Recordcount( );
         if ( GRIDCURDOC_nRecordCount > subGridcurdoc_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRIDCURDOC_nRecordCount) % (subGridcurdoc_fnc_Recordsperpage( )))) == 0 )
            {
               GRIDCURDOC_nFirstRecordOnPage = (long)(GRIDCURDOC_nRecordCount-subGridcurdoc_fnc_Recordsperpage( ));
            }
            else
            {
               GRIDCURDOC_nFirstRecordOnPage = (long)(GRIDCURDOC_nRecordCount-((int)((GRIDCURDOC_nRecordCount) % (subGridcurdoc_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRIDCURDOC_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDCURDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcurdoc_refresh( subGridcurdoc_Rows, A1512CapaCabId, A1517CapaLinId, A1523CapaLinDep, A1521CapaLinArI) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Page n starts at record 10 * (n - 1), so page 3 starts at 20; page 0 or lower starts at 0.
      /// A page past the last one leaves a window in which E149R2 sends no rows.
      /// </summary>
      protected int subgridcurdoc_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDCURDOC_nFirstRecordOnPage = (long)(subGridcurdoc_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRIDCURDOC_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDCURDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcurdoc_refresh( subGridcurdoc_Rows, A1512CapaCabId, A1517CapaLinId, A1523CapaLinDep, A1521CapaLinArI) ;
         }
         send_integrity_footer_hashes( ) ;
         return (int)(0) ;
      }

      /// <summary>
      /// Disables the edit columns as initialize_formulas does, then reads the order value with
      /// cursor 2 for the two keys; E149R2 copies that single value onto every row.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         edtavCapaidrcd_Enabled = 0;
         AssignProp("", false, edtavCapaidrcd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapaidrcd_Enabled), 5, 0), !bGXsfl_23_Refreshing);
         edtavCapalinid_Enabled = 0;
         AssignProp("", false, edtavCapalinid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalinid_Enabled), 5, 0), !bGXsfl_23_Refreshing);
         edtavCapacabid_Enabled = 0;
         AssignProp("", false, edtavCapacabid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapacabid_Enabled), 5, 0), !bGXsfl_23_Refreshing);
         edtavCapalingen_Enabled = 0;
         AssignProp("", false, edtavCapalingen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalingen_Enabled), 5, 0), !bGXsfl_23_Refreshing);
         edtavNomgen_Enabled = 0;
         AssignProp("", false, edtavNomgen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNomgen_Enabled), 5, 0), !bGXsfl_23_Refreshing);
         edtavAreaidreldesc_Enabled = 0;
         AssignProp("", false, edtavAreaidreldesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAreaidreldesc_Enabled), 5, 0), !bGXsfl_23_Refreshing);
         edtavDeptoreldesc_Enabled = 0;
         AssignProp("", false, edtavDeptoreldesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDeptoreldesc_Enabled), 5, 0), !bGXsfl_23_Refreshing);
         edtavEstadoorden_Enabled = 0;
         AssignProp("", false, edtavEstadoorden_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEstadoorden_Enabled), 5, 0), !bGXsfl_23_Refreshing);
         /* Using cursor H009R4 */
         pr_default.execute(2, new Object[] {A1512CapaCabId, A1517CapaLinId});
         // Only the first row of cursor 2 is used, since the cursor is closed after one read.
         A1500EstadoOrde = H009R4_A1500EstadoOrde[0];
         pr_default.close(2);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs the start formulas and the Start event, then on POST reads back the grid state and
      /// the cells of the row named by GRIDCURDOC_ROW; on GET nothing is read.
      /// </summary>
      protected void STRUP9R0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 while the Start event runs and 1 afterwards.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E139R2 ();
         context.wbGlbDoneStart = 1;
         /* Read saved values. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Restores rendered row count, first record and end flag from the hidden fields
            // written by SendCloseFormHiddens, so paging and Enter act on the page the user saw.
            nRC_GXsfl_23 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_23"), ",", "."));
            GRIDCURDOC_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRIDCURDOC_nFirstRecordOnPage"), ",", "."));
            GRIDCURDOC_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRIDCURDOC_nEOF"), ",", "."));
            // The posted row number chooses which row's cells are read: 2 gives suffix "0002" and
            // names such as vCAPAIDRCD_0002; 0 means no row, and nothing is read.
            nGXsfl_23_idx = (int)(context.localUtil.CToN( cgiGet( subGridcurdoc_Internalname+"_ROW"), ",", "."));
            sGXsfl_23_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_23_idx), 4, 0), 4, "0");
            SubsflControlProps_232( ) ;
            if ( nGXsfl_23_idx > 0 )
            {
               // Same range checks as in EVT9R2; a failure here sets wbErr before EVT9R2 runs,
               // which blocks Enter for this request.
               if ( ( context.localUtil.CToN( cgiGet( edtavCapaidrcd_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapaidrcd_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPAIDRCD");
                  GX_FocusControl = edtavCapaidrcd_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV15CapaIdRCD = 0 ;
                  AssignAttri("", false, edtavCapaidrcd_Internalname, StringUtil.LTrimStr( (decimal)(AV15CapaIdRCD), 10, 0));
               }
               else
               {
                  AV15CapaIdRCD = (long)(context.localUtil.CToN( cgiGet( edtavCapaidrcd_Internalname), ",", "."));
                  AssignAttri("", false, edtavCapaidrcd_Internalname, StringUtil.LTrimStr( (decimal)(AV15CapaIdRCD), 10, 0));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPALINID");
                  GX_FocusControl = edtavCapalinid_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV13CapaLinId = 0 ;
                  AssignAttri("", false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV13CapaLinId), 10, 0));
               }
               else
               {
                  AV13CapaLinId = (long)(context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", "."));
                  AssignAttri("", false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV13CapaLinId), 10, 0));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPACABID");
                  GX_FocusControl = edtavCapacabid_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV12CapaCabid = 0 ;
                  AssignAttri("", false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV12CapaCabid), 10, 0));
               }
               else
               {
                  AV12CapaCabid = (long)(context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", "."));
                  AssignAttri("", false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV12CapaCabid), 10, 0));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavCapalingen_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapalingen_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPALINGEN");
                  GX_FocusControl = edtavCapalingen_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV11CapaLinGen = 0 ;
                  AssignAttri("", false, edtavCapalingen_Internalname, StringUtil.LTrimStr( (decimal)(AV11CapaLinGen), 10, 0));
               }
               else
               {
                  AV11CapaLinGen = (long)(context.localUtil.CToN( cgiGet( edtavCapalingen_Internalname), ",", "."));
                  AssignAttri("", false, edtavCapalingen_Internalname, StringUtil.LTrimStr( (decimal)(AV11CapaLinGen), 10, 0));
               }
               AV10NomGen = cgiGet( edtavNomgen_Internalname);
               AssignAttri("", false, edtavNomgen_Internalname, AV10NomGen);
               AV9AreaIdRelDesc = cgiGet( edtavAreaidreldesc_Internalname);
               AssignAttri("", false, edtavAreaidreldesc_Internalname, AV9AreaIdRelDesc);
               AV8DeptoRelDesc = cgiGet( edtavDeptoreldesc_Internalname);
               AssignAttri("", false, edtavDeptoreldesc_Internalname, AV8DeptoRelDesc);
               AV5CapaLinAsist = StringUtil.StrToBool( cgiGet( chkavCapalinasist_Internalname));
               AssignAttri("", false, chkavCapalinasist_Internalname, AV5CapaLinAsist);
               if ( ( context.localUtil.CToN( cgiGet( edtavEstadoorden_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEstadoorden_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vESTADOORDEN");
                  GX_FocusControl = edtavEstadoorden_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV14EstadoOrden = 0 ;
                  AssignAttri("", false, edtavEstadoorden_Internalname, StringUtil.LTrimStr( (decimal)(AV14EstadoOrden), 4, 0));
               }
               else
               {
                  AV14EstadoOrden = (short)(context.localUtil.CToN( cgiGet( edtavEstadoorden_Internalname), ",", "."));
                  AssignAttri("", false, edtavEstadoorden_Internalname, StringUtil.LTrimStr( (decimal)(AV14EstadoOrden), 4, 0));
               }
            }
            // GXKey is refreshed from the session cookie after the posted values are read.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event and stops if the event asked to return.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E139R2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// The Start event only clears returnInSub.
      /// </summary>
      protected void E139R2( )
      {
         /* Start Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Load event for one cursor row: copies the row into the grid variables, fetches a display
      /// name through pgetfunapenom, sends the row only if it lies in the current window, and
      /// always counts it.
      /// </summary>
      private void E149R2( )
      {
         /* Load Routine */
         returnInSub = false;
         // The two key cells show the page's keys, not values from the row buffer.
         AV12CapaCabid = A1512CapaCabId;
         AssignAttri("", false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV12CapaCabid), 10, 0));
         AV13CapaLinId = A1517CapaLinId;
         AssignAttri("", false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV13CapaLinId), 10, 0));
         AV15CapaIdRCD = A1540CapaIdRCD;
         AssignAttri("", false, edtavCapaidrcd_Internalname, StringUtil.LTrimStr( (decimal)(AV15CapaIdRCD), 10, 0));
         AV11CapaLinGen = A1531CapaLinGen;
         AssignAttri("", false, edtavCapalingen_Internalname, StringUtil.LTrimStr( (decimal)(AV11CapaLinGen), 10, 0));
         AV5CapaLinAsist = A1534CapaLinAsi;
         AssignAttri("", false, chkavCapalinasist_Internalname, AV5CapaLinAsist);
         // The order value comes from the single read in before_start_formulas, so every row shows
         // the same value.
         AV14EstadoOrden = A1500EstadoOrde;
         AssignAttri("", false, edtavEstadoorden_Internalname, StringUtil.LTrimStr( (decimal)(AV14EstadoOrden), 4, 0));
         GXt_char1 = AV10NomGen;
         // CapaLinGen is cast from long to int before the call; the name returned through the out
         // parameter fills the Nombre column.
         new pgetfunapenom(context ).execute( (int)(A1531CapaLinGen), out  GXt_char1) ;
         AV10NomGen = GXt_char1;
         AssignAttri("", false, edtavNomgen_Internalname, AV10NomGen);
         // With first record 10 and not on the last page, rows counted 0 to 9 and 20 onward are
         // skipped and rows 10 to 19 are sent; when the last-page flag is 1, every row read is
         // sent.
         if ( ( subGridcurdoc_Islastpage != 1 ) && ( ( GRIDCURDOC_nCurrentRecord < GRIDCURDOC_nFirstRecordOnPage ) || ( GRIDCURDOC_nCurrentRecord >= GRIDCURDOC_nFirstRecordOnPage + subGridcurdoc_fnc_Recordsperpage( ) ) ) )
         {
         }
         else
         {
            sendrow_232( ) ;
         }
         // The counter grows for skipped rows too, which is how the window test knows the row's
         // position.
         GRIDCURDOC_nCurrentRecord = (long)(GRIDCURDOC_nCurrentRecord+1);
         // In full-ajax mode outside a grid refresh, the row is also pushed to the client as an
         // ajax load for grid 23.
         if ( isFullAjaxMode( ) && ! bGXsfl_23_Refreshing )
         {
            context.DoAjaxLoad(23, GridcurdocRow);
         }
      }

      /// <summary>
      /// Runs the Enter event and stops if it asked to return, which it always does on finishing.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E119R2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Saves attendance for every posted row, then calls calculakpi once and returns the four
      /// keys to the caller. Rows are walked with the separate fel index, so the render index and
      /// its suffix are left alone.
      /// </summary>
      protected void E119R2( )
      {
         /* Enter Routine */
         returnInSub = false;
         // The row count is read from the post again; with 3 rows the loop visits suffixes 0001,
         // 0002 and 0003.
         nRC_GXsfl_23 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_23"), ",", "."));
         nGXsfl_23_fel_idx = 0;
         // The index starts at 0 and is increased before use, so the first row read is row 1.
         while ( nGXsfl_23_fel_idx < nRC_GXsfl_23 )
         {
            // On the last page an index that would pass 10 goes back to 1; otherwise it just
            // increases.
            nGXsfl_23_fel_idx = ((subGridcurdoc_Islastpage==1)&&(nGXsfl_23_fel_idx+1>subGridcurdoc_fnc_Recordsperpage( )) ? 1 : nGXsfl_23_fel_idx+1);
            sGXsfl_23_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_23_fel_idx), 4, 0), 4, "0");
            // Names the row cells with the fel suffix so the reads below take this row's posted
            // values.
            SubsflControlProps_fel_232( ) ;
            // The range checks mirror those in EVT9R2 but send nothing to the client; a failure
            // zeroes the value, sets wbErr and adds GXM_badnum, and the loop continues with the
            // next cells.
            if ( ( context.localUtil.CToN( cgiGet( edtavCapaidrcd_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapaidrcd_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPAIDRCD");
               GX_FocusControl = edtavCapaidrcd_Internalname;
               wbErr = true;
               AV15CapaIdRCD = 0 ;
            }
            else
            {
               AV15CapaIdRCD = (long)(context.localUtil.CToN( cgiGet( edtavCapaidrcd_Internalname), ",", "."));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPALINID");
               GX_FocusControl = edtavCapalinid_Internalname;
               wbErr = true;
               AV13CapaLinId = 0 ;
            }
            else
            {
               AV13CapaLinId = (long)(context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", "."));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPACABID");
               GX_FocusControl = edtavCapacabid_Internalname;
               wbErr = true;
               AV12CapaCabid = 0 ;
            }
            else
            {
               AV12CapaCabid = (long)(context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", "."));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCapalingen_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapalingen_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPALINGEN");
               GX_FocusControl = edtavCapalingen_Internalname;
               wbErr = true;
               AV11CapaLinGen = 0 ;
            }
            else
            {
               AV11CapaLinGen = (long)(context.localUtil.CToN( cgiGet( edtavCapalingen_Internalname), ",", "."));
            }
            AV10NomGen = cgiGet( edtavNomgen_Internalname);
            AV9AreaIdRelDesc = cgiGet( edtavAreaidreldesc_Internalname);
            AV8DeptoRelDesc = cgiGet( edtavDeptoreldesc_Internalname);
            // The posted checkbox value for this row is what gets saved.
            AV5CapaLinAsist = StringUtil.StrToBool( cgiGet( chkavCapalinasist_Internalname));
            if ( ( context.localUtil.CToN( cgiGet( edtavEstadoorden_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEstadoorden_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vESTADOORDEN");
               GX_FocusControl = edtavEstadoorden_Internalname;
               wbErr = true;
               AV14EstadoOrden = 0 ;
            }
            else
            {
               AV14EstadoOrden = (short)(context.localUtil.CToN( cgiGet( edtavEstadoorden_Internalname), ",", "."));
            }
            // The key cells just read are replaced by the page keys before the save, so posted key
            // cells never choose which record grabaasistencia writes; the call gets the keys, the
            // row's CapaIdRCD and its checkbox value by ref.
            AV12CapaCabid = A1512CapaCabId;
            AV13CapaLinId = A1517CapaLinId;
            /* User Code */
            new grabaasistencia(context ).execute(  ref  AV12CapaCabid,  ref  AV13CapaLinId,  ref  AV15CapaIdRCD,  ref  AV5CapaLinAsist) ;
            // The by-ref values after grabaasistencia are sent back to the client cells.
            AssignAttri("", false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV12CapaCabid), 10, 0));
            AssignAttri("", false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV13CapaLinId), 10, 0));
            AssignAttri("", false, edtavCapaidrcd_Internalname, StringUtil.LTrimStr( (decimal)(AV15CapaIdRCD), 10, 0));
            AssignAttri("", false, chkavCapalinasist_Internalname, AV5CapaLinAsist);
         }
         // With no rows posted the loop never ran, so the render index is put back on row 1.
         if ( nGXsfl_23_fel_idx == 0 )
         {
            nGXsfl_23_idx = 1;
            sGXsfl_23_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_23_idx), 4, 0), 4, "0");
            SubsflControlProps_232( ) ;
         }
         nGXsfl_23_fel_idx = 1;
         // calculakpi runs once for the page keys, after every row is saved; AV14EstadoOrden holds
         // the value read for the last row processed, or the one STRUP9R0 read when no row was
         // posted, and may be changed by ref.
         AV12CapaCabid = A1512CapaCabId;
         AV13CapaLinId = A1517CapaLinId;
         /* User Code */
         new calculakpi(context ).execute(  ref  AV12CapaCabid,  ref  AV13CapaLinId,  ref  AV14EstadoOrden) ;
         AssignAttri("", false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV12CapaCabid), 10, 0));
         AssignAttri("", false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV13CapaLinId), 10, 0));
         AssignAttri("", false, edtavEstadoorden_Internalname, StringUtil.LTrimStr( (decimal)(AV14EstadoOrden), 4, 0));
         // The return values are the four keys in execute's parameter order, and the metadata
         // names the matching fields; with nUserReturn = 1, RF9R2 skips the grid and EVT9R2
         // handles nothing more in this request.
         context.setWebReturnParms(new Object[] {(long)A1512CapaCabId,(long)A1517CapaLinId,(short)A1521CapaLinArI,(short)A1523CapaLinDep});
         context.setWebReturnParmsMetadata(new Object[] {"A1512CapaCabId","A1517CapaLinId","A1521CapaLinArI","A1523CapaLinDep"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Leaves the page without saving: sets the same return values and flags as the end of
      /// E119R2.
      /// </summary>
      protected void E129R2( )
      {
         /* 'SALIR' Routine */
         returnInSub = false;
         context.setWebReturnParms(new Object[] {(long)A1512CapaCabId,(long)A1517CapaLinId,(short)A1521CapaLinArI,(short)A1523CapaLinDep});
         context.setWebReturnParmsMetadata(new Object[] {"A1512CapaCabId","A1517CapaLinId","A1521CapaLinArI","A1523CapaLinDep"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Outer layout table: opens Table1 and its first cell, then goes on to Table2; with false
      /// only the chain continues.
      /// </summary>
      protected void wb_table1_3_9R2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_6_9R2( true) ;
         }
         else
         {
            wb_table2_6_9R2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Table2 is fixed at 900 px wide; its second row's cell holds the title table built by
      /// wb_table3_11_9R2.
      /// </summary>
      protected void wb_table2_6_9R2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(900), 10, 0) + "px;";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "TableBorder", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:bottom")+"\">") ;
            wb_table3_11_9R2( true) ;
         }
         else
         {
            wb_table3_11_9R2( false) ;
         }
      }

      /// <summary>
      /// After the title, adds a 20 px spacer row and opens the cell that holds Table5 with the
      /// grid.
      /// </summary>
      protected void wb_table3_11_9R2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:20px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table4_20_9R2( true) ;
         }
         else
         {
            wb_table4_20_9R2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes Table5 and adds the error viewer, which lists messages such as GXM_badnum from the
      /// range checks, then closes Table2.
      /// </summary>
      protected void wb_table4_20_9R2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:20px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Error messages */
            ClassString = "ErrorViewer";
            StyleString = "";
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* Table end */
            context.WriteHtmlText( "</table>") ;
            wb_table2_6_9R2e( true) ;
         }
         else
         {
            wb_table2_6_9R2e( false) ;
         }
      }

      /// <summary>
      /// Writes Table5 with the grid. In wrapped output the header row is plain HTML; otherwise a
      /// GXWebGrid container describes the columns for the client. The closing part runs only when
      /// wbEnd is 23.
      /// </summary>
      protected void wb_table4_20_9R2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            GridcurdocContainer.SetWrapped(nGXWrapped);
            // Header class depends on Backcolorstyle: 0 gives Class+"Title", 1 gives
            // Class+"UniformTitle", other values give Class+"Title"; with the defaults (style 3,
            // class "Grid") it is "GridTitle".
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GridcurdocContainerDivS"+"\" data-gxgridid=\"23\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGridcurdoc_Internalname, subGridcurdoc_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               if ( subGridcurdoc_Backcolorstyle == 0 )
               {
                  subGridcurdoc_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridcurdoc_Class) > 0 )
                  {
                     subGridcurdoc_Linesclass = subGridcurdoc_Class+"Title";
                  }
               }
               else
               {
                  subGridcurdoc_Titlebackstyle = 1;
                  if ( subGridcurdoc_Backcolorstyle == 1 )
                  {
                     subGridcurdoc_Titlebackcolor = subGridcurdoc_Allbackcolor;
                     if ( StringUtil.Len( subGridcurdoc_Class) > 0 )
                     {
                        subGridcurdoc_Linesclass = subGridcurdoc_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridcurdoc_Class) > 0 )
                     {
                        subGridcurdoc_Linesclass = subGridcurdoc_Class+"Title";
                     }
                  }
               }
               // Header cells must follow the same column order as the cells added in sendrow_232;
               // the three hidden id columns and the hidden Orden column stay in place but are not
               // displayed.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridcurdoc_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "Identificador") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridcurdoc_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "Capa Lin Id") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridcurdoc_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "Id plan de capacitacion") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(70), 4, 0)+"px class=\""+subGridcurdoc_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Código") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(260), 4, 0)+"px class=\""+subGridcurdoc_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Nombre") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px class=\""+subGridcurdoc_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Area") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px class=\""+subGridcurdoc_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Departamento") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridcurdoc_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Asistencia") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridcurdoc_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "Orden") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GridcurdocContainer.AddObjectProperty("GridName", "Gridcurdoc");
            }
            else
            {
               // In ajax call mode a fresh container replaces the old one; otherwise the existing
               // one is cleared, so column descriptions are never added twice.
               if ( isAjaxCallMode( ) )
               {
                  GridcurdocContainer = new GXWebGrid( context);
               }
               else
               {
                  GridcurdocContainer.Clear();
               }
               GridcurdocContainer.SetWrapped(nGXWrapped);
               GridcurdocContainer.AddObjectProperty("GridName", "Gridcurdoc");
               GridcurdocContainer.AddObjectProperty("Header", subGridcurdoc_Header);
               GridcurdocContainer.AddObjectProperty("Class", "Grid");
               GridcurdocContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Backcolorstyle), 1, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("CmpContext", "");
               GridcurdocContainer.AddObjectProperty("InMasterPage", "false");
               // One column description per row cell, in the same order as sendrow_232: three id
               // columns, code, name, area, department, checkbox, order value; the checkbox column
               // carries no Enabled property.
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15CapaIdRCD), 10, 0, ".", "")));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapaidrcd_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13CapaLinId), 10, 0, ".", "")));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapalinid_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12CapaCabid), 10, 0, ".", "")));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapacabid_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11CapaLinGen), 10, 0, ".", "")));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapalingen_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.RTrim( AV10NomGen));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavNomgen_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.RTrim( AV9AreaIdRelDesc));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAreaidreldesc_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.RTrim( AV8DeptoRelDesc));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDeptoreldesc_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.BoolToStr( AV5CapaLinAsist));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14EstadoOrden), 4, 0, ".", "")));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEstadoorden_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Selectedindex), 4, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Allowselection), 1, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Selectioncolor), 9, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Allowhovering), 1, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Hoveringcolor), 9, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Allowcollapsing), 1, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Collapsed), 1, 0, ".", "")));
            }
         }
         // Runs once per render, when RF9R2 has set wbEnd after its loop, and resets it so a later
         // pass does not close the grid again.
         if ( wbEnd == 23 )
         {
            wbEnd = 0;
            // The render index is one past the last row sent: after 7 rows it is 8, so 7 is stored
            // as the row count to post back.
            nRC_GXsfl_23 = (int)(nGXsfl_23_idx-1);
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // Unwrapped grids also carry the end flag and first record inside the container.
               GridcurdocContainer.AddObjectProperty("GRIDCURDOC_nEOF", GRIDCURDOC_nEOF);
               GridcurdocContainer.AddObjectProperty("GRIDCURDOC_nFirstRecordOnPage", GRIDCURDOC_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GridcurdocContainerDiv"+"\" "+sStyleString+"></div>") ;
               // The container is handed to the ajax response; full-page requests also get its
               // script source as a hidden field, and every request gets its values in
               // GridcurdocContainerDataV.
               context.httpAjaxContext.ajax_rsp_assign_grid("_Gridcurdoc", GridcurdocContainer);
               if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridcurdocContainerData", GridcurdocContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridcurdocContainerDataV", GridcurdocContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\"GridcurdocContainerDataV\" value='"+GridcurdocContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:20px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Input button */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 37,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // Confirmar fires the grid-23 event "EENTER.", which EVT9R2 routes to E119R2 to save
            // the checkboxes.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(23), 2, 0)+",null);", "Confirmar", bttButton1_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_PlanCapacitacion\\CapaL_D.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 38,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // Salir fires "E'SALIR'.", which EVT9R2 routes to E129R2.
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(23), 2, 0)+",null);", "Salir", bttButton2_Jsonclick, 5, "Salir", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'SALIR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PlanCapacitacion\\CapaL_D.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* Table end */
            context.WriteHtmlText( "</table>") ;
            // The closing chain is entered with true here, so error viewer and outer closing tags
            // are written even when WB9R0 passed false down the tree.
            wb_table4_20_9R2e( true) ;
         }
         else
         {
            wb_table4_20_9R2e( false) ;
         }
      }

      /// <summary>
      /// Title table: a 250 px cell with the page title text and an empty filler cell, then the
      /// chain goes on to the spacer and grid.
      /// </summary>
      protected void wb_table3_11_9R2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='titulo'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:250px")+"\" class='Table'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Asistencia destinatarios", "", "", lblTextblock11_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, (short)(0), "HLP_PlanCapacitacion\\CapaL_D.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "&nbsp;") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* Table end */
            context.WriteHtmlText( "</table>") ;
            wb_table3_11_9R2e( true) ;
         }
         else
         {
            wb_table3_11_9R2e( false) ;
         }
      }

      /// <summary>
      /// Receives the keys as an object array in execute's order and writes each one with its
      /// signed hash; Convert.ToInt16 throws if a value does not fit in a short, and
      /// Convert.ToInt64 throws if it does not fit in a long.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         // Objects must exist before the keys are assigned, since setup would otherwise reset them
         // afterwards.
         createObjects();
         initialize();
         A1512CapaCabId = Convert.ToInt64(getParm(obj,0));
         AssignAttri("", false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_CAPACABID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1512CapaCabId), "ZZZZZZZZZ9"), context));
         A1517CapaLinId = Convert.ToInt64(getParm(obj,1));
         AssignAttri("", false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_CAPALINID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1517CapaLinId), "ZZZZZZZZZ9"), context));
         A1521CapaLinArI = Convert.ToInt16(getParm(obj,2));
         AssignAttri("", false, "A1521CapaLinArI", StringUtil.LTrimStr( (decimal)(A1521CapaLinArI), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_CAPALINARI", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1521CapaLinArI), "ZZZ9"), context));
         A1523CapaLinDep = Convert.ToInt16(getParm(obj,3));
         AssignAttri("", false, "A1523CapaLinDep", StringUtil.LTrimStr( (decimal)(A1523CapaLinDep), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_CAPALINDEP", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1523CapaLinDep), "ZZZ9"), context));
      }

      /// <summary>
      /// Renders the page embedded in another output: the caller's message list is swapped for a
      /// local one and restored, nGotPars = 1 skips request parsing, nGXWrapped = 1 makes WB9R0 and
      /// WE9R2 write the form themselves, and the HTML goes to the context, so the returned string
      /// is empty.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         // PA9R2, WS9R2 and WE9R2 run in the same order as a full request: parameters and session
         // checks, start and events, then render.
         PA9R2( ) ;
         WS9R2( ) ;
         WE9R2( ) ;
         cleanup();
         // The wrapped mode and message list are restored after cleanup so the caller's context is
         // as before.
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet and the form's script sources; SPA requests switch output on for
      /// this and switch it off again only if it was off before.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         // Form.Jscriptsrc is read from index 1 to Count inclusive.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20254312302373", true, true);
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
      /// Adds the messages script and this page's client script after the form closes.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("plancapacitacion/capal_d.js", "?"+"20254312302375", false, true);
      }

      /// <summary>
      /// Points every row control name at the current render row: index 3 gives suffix "0003" and
      /// names such as vCAPAIDRCD_0003. It must be called whenever nGXsfl_23_idx changes, before a
      /// row cell is read or written.
      /// </summary>
      protected void SubsflControlProps_232( )
      {
         edtavCapaidrcd_Internalname = "vCAPAIDRCD_"+sGXsfl_23_idx;
         edtavCapalinid_Internalname = "vCAPALINID_"+sGXsfl_23_idx;
         edtavCapacabid_Internalname = "vCAPACABID_"+sGXsfl_23_idx;
         edtavCapalingen_Internalname = "vCAPALINGEN_"+sGXsfl_23_idx;
         edtavNomgen_Internalname = "vNOMGEN_"+sGXsfl_23_idx;
         edtavAreaidreldesc_Internalname = "vAREAIDRELDESC_"+sGXsfl_23_idx;
         edtavDeptoreldesc_Internalname = "vDEPTORELDESC_"+sGXsfl_23_idx;
         chkavCapalinasist_Internalname = "vCAPALINASIST_"+sGXsfl_23_idx;
         edtavEstadoorden_Internalname = "vESTADOORDEN_"+sGXsfl_23_idx;
      }

      /// <summary>
      /// Same naming from the Enter loop's fel suffix, so E119R2 can read posted rows without
      /// moving the render index.
      /// </summary>
      protected void SubsflControlProps_fel_232( )
      {
         edtavCapaidrcd_Internalname = "vCAPAIDRCD_"+sGXsfl_23_fel_idx;
         edtavCapalinid_Internalname = "vCAPALINID_"+sGXsfl_23_fel_idx;
         edtavCapacabid_Internalname = "vCAPACABID_"+sGXsfl_23_fel_idx;
         edtavCapalingen_Internalname = "vCAPALINGEN_"+sGXsfl_23_fel_idx;
         edtavNomgen_Internalname = "vNOMGEN_"+sGXsfl_23_fel_idx;
         edtavAreaidreldesc_Internalname = "vAREAIDRELDESC_"+sGXsfl_23_fel_idx;
         edtavDeptoreldesc_Internalname = "vDEPTORELDESC_"+sGXsfl_23_fel_idx;
         chkavCapalinasist_Internalname = "vCAPALINASIST_"+sGXsfl_23_fel_idx;
         edtavEstadoorden_Internalname = "vESTADOORDEN_"+sGXsfl_23_fel_idx;
      }

      /// <summary>
      /// Adds one grid row for the current index, after WB9R0 has written the layout opening on the
      /// first call. Rows are added only while the index is at most 10, and the index then moves
      /// on.
      /// </summary>
      protected void sendrow_232( )
      {
         SubsflControlProps_232( ) ;
         WB9R0( ) ;
         // Index 11 and above add nothing, so at most ten rows appear per render.
         if ( nGXsfl_23_idx <= subGridcurdoc_fnc_Recordsperpage( ) )
         {
            GridcurdocRow = GXWebRow.GetNew(context,GridcurdocContainer);
            // Row look by Backcolorstyle: 0 uses the Odd class, 1 the Uniform class and shared
            // colour, 2 the Odd class with colour 0xFFFAFA, and 3 alternates by index.
            if ( subGridcurdoc_Backcolorstyle == 0 )
            {
               /* None style for Grid line */
               subGridcurdoc_Backstyle = 0;
               if ( StringUtil.StrCmp(subGridcurdoc_Class, "") != 0 )
               {
                  subGridcurdoc_Linesclass = subGridcurdoc_Class+"Odd";
               }
            }
            else if ( subGridcurdoc_Backcolorstyle == 1 )
            {
               /* Uniform style for Grid line */
               subGridcurdoc_Backstyle = 0;
               subGridcurdoc_Backcolor = subGridcurdoc_Allbackcolor;
               if ( StringUtil.StrCmp(subGridcurdoc_Class, "") != 0 )
               {
                  subGridcurdoc_Linesclass = subGridcurdoc_Class+"Uniform";
               }
            }
            else if ( subGridcurdoc_Backcolorstyle == 2 )
            {
               /* Header style for Grid line */
               subGridcurdoc_Backstyle = 1;
               if ( StringUtil.StrCmp(subGridcurdoc_Class, "") != 0 )
               {
                  subGridcurdoc_Linesclass = subGridcurdoc_Class+"Odd";
               }
               subGridcurdoc_Backcolor = (int)(0xFFFAFA);
            }
            else if ( subGridcurdoc_Backcolorstyle == 3 )
            {
               /* Individual style for Grid line */
               subGridcurdoc_Backstyle = 1;
               // With style 3, even rows use class Class+"Even" and colour 0xE5E5E5, odd rows
               // Class+"Odd" and 0xFFFAFA; row 2 with class "Grid" becomes "GridEven".
               if ( ( nGXsfl_23_idx % 2 ) == 0 )
               {
                  subGridcurdoc_Backcolor = (int)(0xE5E5E5);
                  if ( StringUtil.StrCmp(subGridcurdoc_Class, "") != 0 )
                  {
                     subGridcurdoc_Linesclass = subGridcurdoc_Class+"Even";
                  }
               }
               else
               {
                  subGridcurdoc_Backcolor = (int)(0xFFFAFA);
                  if ( StringUtil.StrCmp(subGridcurdoc_Class, "") != 0 )
                  {
                     subGridcurdoc_Linesclass = subGridcurdoc_Class+"Odd";
                  }
               }
            }
            // Wrapped output writes the row's tr tag with its class and a gxrow attribute holding
            // the four-digit suffix.
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\""+subGridcurdoc_Linesclass+"\" style=\""+""+"\"") ;
               context.WriteHtmlText( " gxrow=\""+sGXsfl_23_idx+"\">") ;
            }
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            // Focus and blur handlers are attached only when the cell is enabled and visible;
            // initialize_formulas sets Enabled to 0, so the edit cells get none.
            TempTags = " " + ((edtavCapaidrcd_Enabled!=0)&&(edtavCapaidrcd_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 24,'',false,'"+sGXsfl_23_idx+"',23)\"" : " ");
            ROClassString = "Attribute";
            // First cell, CapaIdRCD, kept hidden by its zero visibility; E119R2 reads it back to
            // choose which record grabaasistencia saves.
            GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCapaidrcd_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15CapaIdRCD), 10, 0, ",", "")),StringUtil.LTrim( ((edtavCapaidrcd_Enabled!=0) ? context.localUtil.Format( (decimal)(AV15CapaIdRCD), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV15CapaIdRCD), "ZZZZZZZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavCapaidrcd_Enabled!=0)&&(edtavCapaidrcd_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,24);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCapaidrcd_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavCapaidrcd_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)0,true,"","right",false,""});
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            TempTags = " " + ((edtavCapalinid_Enabled!=0)&&(edtavCapalinid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 25,'',false,'"+sGXsfl_23_idx+"',23)\"" : " ");
            ROClassString = "Attribute";
            GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCapalinid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13CapaLinId), 10, 0, ",", "")),StringUtil.LTrim( ((edtavCapalinid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV13CapaLinId), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV13CapaLinId), "ZZZZZZZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavCapalinid_Enabled!=0)&&(edtavCapalinid_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,25);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCapalinid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavCapalinid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)0,true,"","right",false,""});
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            TempTags = " " + ((edtavCapacabid_Enabled!=0)&&(edtavCapacabid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 26,'',false,'"+sGXsfl_23_idx+"',23)\"" : " ");
            ROClassString = "Attribute";
            GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCapacabid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12CapaCabid), 10, 0, ",", "")),StringUtil.LTrim( ((edtavCapacabid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV12CapaCabid), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV12CapaCabid), "ZZZZZZZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavCapacabid_Enabled!=0)&&(edtavCapacabid_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,26);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCapacabid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavCapacabid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)0,true,"","right",false,""});
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            TempTags = " " + ((edtavCapalingen_Enabled!=0)&&(edtavCapalingen_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 27,'',false,'"+sGXsfl_23_idx+"',23)\"" : " ");
            ROClassString = "Attribute";
            // CapaLinGen is the first visible cell, 70 px wide, under the Código header.
            GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCapalingen_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11CapaLinGen), 10, 0, ",", "")),StringUtil.LTrim( ((edtavCapalingen_Enabled!=0) ? context.localUtil.Format( (decimal)(AV11CapaLinGen), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV11CapaLinGen), "ZZZZZZZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavCapalingen_Enabled!=0)&&(edtavCapalingen_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,27);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCapalingen_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCapalingen_Enabled,(short)0,"text","1",(short)70,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)0,true,"","right",false,""});
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            TempTags = " " + ((edtavNomgen_Enabled!=0)&&(edtavNomgen_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 28,'',false,'"+sGXsfl_23_idx+"',23)\"" : " ");
            ROClassString = "Attribute";
            // Name column, filled from the lookup made in E149R2, 260 px wide.
            GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavNomgen_Internalname,StringUtil.RTrim( AV10NomGen),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavNomgen_Enabled!=0)&&(edtavNomgen_Visible!=0) ? " onblur=\";gx.evt.onblur(this,28);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavNomgen_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavNomgen_Enabled,(short)0,"text","",(short)260,"px",(short)17,"px",(short)50,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,true,"","left",true,""});
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            TempTags = " " + ((edtavAreaidreldesc_Enabled!=0)&&(edtavAreaidreldesc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 29,'',false,'"+sGXsfl_23_idx+"',23)\"" : " ");
            ROClassString = "Attribute";
            GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavAreaidreldesc_Internalname,StringUtil.RTrim( AV9AreaIdRelDesc),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavAreaidreldesc_Enabled!=0)&&(edtavAreaidreldesc_Visible!=0) ? " onblur=\";gx.evt.onblur(this,29);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavAreaidreldesc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavAreaidreldesc_Enabled,(short)0,"text","",(short)200,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,true,"","left",true,""});
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            TempTags = " " + ((edtavDeptoreldesc_Enabled!=0)&&(edtavDeptoreldesc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 30,'',false,'"+sGXsfl_23_idx+"',23)\"" : " ");
            ROClassString = "Attribute";
            GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDeptoreldesc_Internalname,StringUtil.RTrim( AV8DeptoRelDesc),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDeptoreldesc_Enabled!=0)&&(edtavDeptoreldesc_Visible!=0) ? " onblur=\";gx.evt.onblur(this,30);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavDeptoreldesc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavDeptoreldesc_Enabled,(short)0,"text","",(short)200,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,true,"","left",true,""});
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            // The attendance checkbox is the row's only enabled input; its name carries the row
            // suffix so EVT9R2, STRUP9R0 and E119R2 can read it back per row.
            TempTags = " " + ((chkavCapalinasist.Enabled!=0)&&(chkavCapalinasist.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 31,'',false,'"+sGXsfl_23_idx+"',23)\"" : " ");
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GXCCtl = "vCAPALINASIST_" + sGXsfl_23_idx;
            chkavCapalinasist.Name = GXCCtl;
            chkavCapalinasist.WebTags = "";
            chkavCapalinasist.Caption = "";
            AssignProp("", false, chkavCapalinasist_Internalname, "TitleCaption", chkavCapalinasist.Caption, !bGXsfl_23_Refreshing);
            chkavCapalinasist.CheckedValue = "false";
            AV5CapaLinAsist = StringUtil.StrToBool( StringUtil.BoolToStr( AV5CapaLinAsist));
            AssignAttri("", false, chkavCapalinasist_Internalname, AV5CapaLinAsist);
            // The click handler switches the posted value between 'true' and 'false', which
            // StrToBool turns back into the flag.
            GridcurdocRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavCapalinasist_Internalname,StringUtil.BoolToStr( AV5CapaLinAsist),(String)"",(String)"",(short)-1,(short)1,(String)"true",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",TempTags+" onclick=\"gx.fn.checkboxClick(31, this, 'true', 'false','');gx.evt.onchange(this, event);\""+((chkavCapalinasist.Enabled!=0)&&(chkavCapalinasist.Visible!=0) ? " onblur=\";gx.evt.onblur(this,31);\"" : " ")});
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            TempTags = " " + ((edtavEstadoorden_Enabled!=0)&&(edtavEstadoorden_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 32,'',false,'"+sGXsfl_23_idx+"',23)\"" : " ");
            ROClassString = "Attribute";
            GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEstadoorden_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14EstadoOrden), 4, 0, ",", "")),StringUtil.LTrim( ((edtavEstadoorden_Enabled!=0) ? context.localUtil.Format( (decimal)(AV14EstadoOrden), "ZZZ9") : context.localUtil.Format( (decimal)(AV14EstadoOrden), "ZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavEstadoorden_Enabled!=0)&&(edtavEstadoorden_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,32);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavEstadoorden_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavEstadoorden_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)0,true,"","right",false,""});
            // Row hashes are written with every row, so a refresh that sends only rows still
            // carries the signed keys.
            send_integrity_lvl_hashes9R2( ) ;
            GridcurdocContainer.AddRow(GridcurdocRow);
            // Index 10 not on the last page becomes 11, and the next call adds no row; on the last
            // page it goes back to 1.
            nGXsfl_23_idx = ((subGridcurdoc_Islastpage==1)&&(nGXsfl_23_idx+1>subGridcurdoc_fnc_Recordsperpage( )) ? 1 : nGXsfl_23_idx+1);
            sGXsfl_23_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_23_idx), 4, 0), 4, "0");
            SubsflControlProps_232( ) ;
         }
         /* End function sendrow_232 */
      }

      /// <summary>
      /// Names the checkbox for the current suffix and sets its caption and checked value; PA9R2
      /// calls it once per request.
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "vCAPALINASIST_" + sGXsfl_23_idx ;
         chkavCapalinasist.Name = GXCCtl;
         chkavCapalinasist.WebTags = "";
         chkavCapalinasist.Caption = "";
         AssignProp("", false, chkavCapalinasist_Internalname, "TitleCaption", chkavCapalinasist.Caption, !bGXsfl_23_Refreshing);
         chkavCapalinasist.CheckedValue = "false";
         AV5CapaLinAsist = StringUtil.StrToBool( StringUtil.BoolToStr( AV5CapaLinAsist));
         AssignAttri("", false, chkavCapalinasist_Internalname, AV5CapaLinAsist);
         /* End function init_web_controls */
      }

      /// <summary>
      /// Base control names without a row suffix; SubsflControlProps_232 replaces the grid cell
      /// names with suffixed ones before rows are handled.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock11_Internalname = "TEXTBLOCK11";
         tblTable7_Internalname = "TABLE7";
         edtavCapaidrcd_Internalname = "vCAPAIDRCD";
         edtavCapalinid_Internalname = "vCAPALINID";
         edtavCapacabid_Internalname = "vCAPACABID";
         edtavCapalingen_Internalname = "vCAPALINGEN";
         edtavNomgen_Internalname = "vNOMGEN";
         edtavAreaidreldesc_Internalname = "vAREAIDRELDESC";
         edtavDeptoreldesc_Internalname = "vDEPTORELDESC";
         chkavCapalinasist_Internalname = "vCAPALINASIST";
         edtavEstadoorden_Internalname = "vESTADOORDEN";
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         tblTable5_Internalname = "TABLE5";
         tblTable2_Internalname = "TABLE2";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         subGridcurdoc_Internalname = "GRIDCURDOC";
      }

      /// <summary>
      /// Default control and grid settings for each request: id columns and the order column
      /// invisible, grid style 3 with class "Grid", page size 10, message display mode 1. The
      /// Enabled values of 1 set here are later turned to 0 by the formula methods.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Names are set before the properties that refer to them.
         init_default_properties( ) ;
         edtavEstadoorden_Jsonclick = "";
         edtavEstadoorden_Visible = 0;
         chkavCapalinasist.Caption = "";
         chkavCapalinasist.Visible = -1;
         chkavCapalinasist.Enabled = 1;
         edtavDeptoreldesc_Jsonclick = "";
         edtavDeptoreldesc_Visible = -1;
         edtavAreaidreldesc_Jsonclick = "";
         edtavAreaidreldesc_Visible = -1;
         edtavNomgen_Jsonclick = "";
         edtavNomgen_Visible = -1;
         edtavCapalingen_Jsonclick = "";
         edtavCapalingen_Visible = -1;
         edtavCapacabid_Jsonclick = "";
         edtavCapacabid_Visible = 0;
         edtavCapalinid_Jsonclick = "";
         edtavCapalinid_Visible = 0;
         edtavCapaidrcd_Jsonclick = "";
         edtavCapaidrcd_Visible = 0;
         subGridcurdoc_Allowcollapsing = 0;
         subGridcurdoc_Hoveringcolor = (int)(0xC0C0FF);
         subGridcurdoc_Allowhovering = -1;
         subGridcurdoc_Selectioncolor = (int)(0xFFE0C0);
         subGridcurdoc_Allowselection = 1;
         edtavEstadoorden_Enabled = 1;
         edtavDeptoreldesc_Enabled = 1;
         edtavAreaidreldesc_Enabled = 1;
         edtavNomgen_Enabled = 1;
         edtavCapalingen_Enabled = 1;
         edtavCapacabid_Enabled = 1;
         edtavCapalinid_Enabled = 1;
         edtavCapaidrcd_Enabled = 1;
         subGridcurdoc_Header = "";
         subGridcurdoc_Class = "Grid";
         subGridcurdoc_Backcolorstyle = 3;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Asistencia destinatarios";
         // subGridcurdoc_Rows travels in ajax refresh calls; the window calculations use the fixed
         // 10 from subGridcurdoc_fnc_Recordsperpage.
         subGridcurdoc_Rows = 10;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override String AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// Declares each client event's handler and the values it sends and receives. Entries with
      /// hsh:true carry the signed tokens written by the hash methods, and ENTER also sends the
      /// grid-23 row cells and the row count E119R2 loops over.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Refresh sends the paging state, page size and the four signed keys, and expects no
         // outputs.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRIDCURDOC_nFirstRecordOnPage'},{av:'GRIDCURDOC_nEOF'},{av:'subGridcurdoc_Rows',ctrl:'GRIDCURDOC',prop:'Rows'},{av:'A1523CapaLinDep',fld:'CAPALINDEP',pic:'ZZZ9',hsh:true},{av:'A1521CapaLinArI',fld:'CAPALINARI',pic:'ZZZ9',hsh:true},{av:'A1517CapaLinId',fld:'CAPALINID',pic:'ZZZZZZZZZ9',hsh:true},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9',hsh:true}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // ENTER sends each row's cells with grid:23 and gets back the values E119R2 assigns after
         // its calls.
         setEventMetadata("ENTER","{handler:'E119R2',iparms:[{av:'AV12CapaCabid',fld:'vCAPACABID',grid:23,pic:'ZZZZZZZZZ9'},{av:'GRIDCURDOC_nFirstRecordOnPage'},{av:'nRC_GXsfl_23',ctrl:'GRIDCURDOC',grid:23,prop:'GridRC',grid:23},{av:'AV13CapaLinId',fld:'vCAPALINID',grid:23,pic:'ZZZZZZZZZ9'},{av:'AV15CapaIdRCD',fld:'vCAPAIDRCD',grid:23,pic:'ZZZZZZZZZ9'},{av:'AV5CapaLinAsist',fld:'vCAPALINASIST',grid:23,pic:''},{av:'AV14EstadoOrden',fld:'vESTADOORDEN',grid:23,pic:'ZZZ9'},{av:'A1523CapaLinDep',fld:'CAPALINDEP',pic:'ZZZ9',hsh:true},{av:'A1521CapaLinArI',fld:'CAPALINARI',pic:'ZZZ9',hsh:true},{av:'A1517CapaLinId',fld:'CAPALINID',pic:'ZZZZZZZZZ9',hsh:true},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9',hsh:true}]");
         setEventMetadata("ENTER",",oparms:[{av:'AV5CapaLinAsist',fld:'vCAPALINASIST',pic:''},{av:'AV15CapaIdRCD',fld:'vCAPAIDRCD',pic:'ZZZZZZZZZ9'},{av:'AV13CapaLinId',fld:'vCAPALINID',pic:'ZZZZZZZZZ9'},{av:'AV12CapaCabid',fld:'vCAPACABID',pic:'ZZZZZZZZZ9'},{av:'AV14EstadoOrden',fld:'vESTADOORDEN',pic:'ZZZ9'}]}");
         setEventMetadata("'SALIR'","{handler:'E129R2',iparms:[{av:'A1523CapaLinDep',fld:'CAPALINDEP',pic:'ZZZ9',hsh:true},{av:'A1521CapaLinArI',fld:'CAPALINARI',pic:'ZZZ9',hsh:true},{av:'A1517CapaLinId',fld:'CAPALINID',pic:'ZZZZZZZZZ9',hsh:true},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9',hsh:true}]");
         setEventMetadata("'SALIR'",",oparms:[]}");
         // Every paging event sends the same inputs as Refresh, so the handlers can reload the
         // grid in full-ajax mode.
         setEventMetadata("GRIDCURDOC_FIRSTPAGE","{handler:'subgridcurdoc_firstpage',iparms:[{av:'GRIDCURDOC_nFirstRecordOnPage'},{av:'GRIDCURDOC_nEOF'},{av:'subGridcurdoc_Rows',ctrl:'GRIDCURDOC',prop:'Rows'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9',hsh:true},{av:'A1517CapaLinId',fld:'CAPALINID',pic:'ZZZZZZZZZ9',hsh:true},{av:'A1523CapaLinDep',fld:'CAPALINDEP',pic:'ZZZ9',hsh:true},{av:'A1521CapaLinArI',fld:'CAPALINARI',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("GRIDCURDOC_FIRSTPAGE",",oparms:[]}");
         setEventMetadata("GRIDCURDOC_PREVPAGE","{handler:'subgridcurdoc_previouspage',iparms:[{av:'GRIDCURDOC_nFirstRecordOnPage'},{av:'GRIDCURDOC_nEOF'},{av:'subGridcurdoc_Rows',ctrl:'GRIDCURDOC',prop:'Rows'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9',hsh:true},{av:'A1517CapaLinId',fld:'CAPALINID',pic:'ZZZZZZZZZ9',hsh:true},{av:'A1523CapaLinDep',fld:'CAPALINDEP',pic:'ZZZ9',hsh:true},{av:'A1521CapaLinArI',fld:'CAPALINARI',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("GRIDCURDOC_PREVPAGE",",oparms:[]}");
         setEventMetadata("GRIDCURDOC_NEXTPAGE","{handler:'subgridcurdoc_nextpage',iparms:[{av:'GRIDCURDOC_nFirstRecordOnPage'},{av:'GRIDCURDOC_nEOF'},{av:'subGridcurdoc_Rows',ctrl:'GRIDCURDOC',prop:'Rows'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9',hsh:true},{av:'A1517CapaLinId',fld:'CAPALINID',pic:'ZZZZZZZZZ9',hsh:true},{av:'A1523CapaLinDep',fld:'CAPALINDEP',pic:'ZZZ9',hsh:true},{av:'A1521CapaLinArI',fld:'CAPALINARI',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("GRIDCURDOC_NEXTPAGE",",oparms:[]}");
         setEventMetadata("GRIDCURDOC_LASTPAGE","{handler:'subgridcurdoc_lastpage',iparms:[{av:'GRIDCURDOC_nFirstRecordOnPage'},{av:'GRIDCURDOC_nEOF'},{av:'subGridcurdoc_Rows',ctrl:'GRIDCURDOC',prop:'Rows'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9',hsh:true},{av:'A1517CapaLinId',fld:'CAPALINID',pic:'ZZZZZZZZZ9',hsh:true},{av:'A1523CapaLinDep',fld:'CAPALINDEP',pic:'ZZZ9',hsh:true},{av:'A1521CapaLinArI',fld:'CAPALINARI',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("GRIDCURDOC_LASTPAGE",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Estadoorden',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Flushes buffered output, then closes connections only when this object owns the context.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Sets fields to empty values and allocates the cursor buffers. Each buffer is a one-element
      /// array that getResults fills for the current row, grouped per cursor in the same order as
      /// getResults indexes them.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         // The grid container is created here and replaced or cleared in wb_table4_20_9R2
         // depending on the call mode.
         GridcurdocContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV10NomGen = "";
         AV9AreaIdRelDesc = "";
         AV8DeptoRelDesc = "";
         GXDecQS = "";
         scmdbuf = "";
         // Cursor 0 buffers, in column order: CapaCabId, CapaLinId, CapaLinTip with its null flag,
         // CapaIdRCD, CapaLinGen, CapaLinAsi with its null flag, EstadoOrde.
         H009R2_A1512CapaCabId = new long[1] ;
         H009R2_A1517CapaLinId = new long[1] ;
         H009R2_A1533CapaLinTip = new String[] {""} ;
         H009R2_n1533CapaLinTip = new bool[] {false} ;
         H009R2_A1540CapaIdRCD = new long[1] ;
         H009R2_A1531CapaLinGen = new long[1] ;
         H009R2_A1534CapaLinAsi = new bool[] {false} ;
         H009R2_n1534CapaLinAsi = new bool[] {false} ;
         H009R2_A1500EstadoOrde = new short[1] ;
         A1533CapaLinTip = "";
         H009R3_AGRIDCURDOC_nRecordCount = new long[1] ;
         H009R4_A1500EstadoOrde = new short[1] ;
         GXt_char1 = "";
         GridcurdocRow = new GXWebRow();
         ClassString = "";
         StyleString = "";
         subGridcurdoc_Linesclass = "";
         GridcurdocColumn = new GXWebColumn();
         TempTags = "";
         bttButton1_Jsonclick = "";
         bttButton2_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         ROClassString = "";
         GXCCtl = "";
         // The three buffer groups are given in cursor order 0, 1, 2, matching the execute indexes
         // used in RF9R2, subGridcurdoc_fnc_Recordcount and before_start_formulas.
         pr_default = new DataStoreProvider(context, new capal_d__default(),
            new Object[][] {
                new Object[] {
               H009R2_A1512CapaCabId, H009R2_A1517CapaLinId, H009R2_A1533CapaLinTip, H009R2_n1533CapaLinTip, H009R2_A1540CapaIdRCD, H009R2_A1531CapaLinGen, H009R2_A1534CapaLinAsi, H009R2_n1534CapaLinAsi, H009R2_A1500EstadoOrde
               }
               , new Object[] {
               H009R3_AGRIDCURDOC_nRecordCount
               }
               , new Object[] {
               H009R4_A1500EstadoOrde
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // All edit cells start disabled, so only the checkbox can be edited before the formula
         // methods run.
         edtavCapaidrcd_Enabled = 0;
         edtavCapalinid_Enabled = 0;
         edtavCapacabid_Enabled = 0;
         edtavCapalingen_Enabled = 0;
         edtavNomgen_Enabled = 0;
         edtavAreaidreldesc_Enabled = 0;
         edtavDeptoreldesc_Enabled = 0;
         edtavEstadoorden_Enabled = 0;
      }

      private short A1521CapaLinArI ;
      private short A1523CapaLinDep ;
      private short wcpOA1521CapaLinArI ;
      private short wcpOA1523CapaLinDep ;
      /// <summary>
      /// 1 when the last RF9R2 pass ran cursor 0 to its end, 0 otherwise; it goes out as a hidden
      /// field, comes back through STRUP9R0, and subgridcurdoc_nextpage will not move while it is
      /// 1.
      /// </summary>
      private short GRIDCURDOC_nEOF ;
      /// <summary>
      /// Set to 1 by getresponse so INITWEB and PA9R2 skip reading keys from the request.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Set to 23 by RF9R2 after its loop so wb_table4_20_9R2 closes the grid; that method sets it
      /// back to 0.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short AV14EstadoOrden ;
      /// <summary>
      /// Guards PA9R2 so decryption and key parsing happen once per instance.
      /// </summary>
      private short nDonePA ;
      private short subGridcurdoc_Backcolorstyle ;
      /// <summary>
      /// Assigned only from cursor 2 in before_start_formulas; E149R2 copies it to each row.
      /// </summary>
      private short A1500EstadoOrde ;
      private short subGridcurdoc_Titlebackstyle ;
      private short subGridcurdoc_Allowselection ;
      private short subGridcurdoc_Allowhovering ;
      private short subGridcurdoc_Allowcollapsing ;
      private short subGridcurdoc_Collapsed ;
      /// <summary>
      /// 1 for renders through getresponse: WB9R0 and WE9R2 then open and close the form themselves
      /// and the grid writes HTML rows instead of a JSON container.
      /// </summary>
      private short nGXWrapped ;
      private short subGridcurdoc_Backstyle ;
      /// <summary>
      /// Number of grid rows last rendered, one less than the render index when the grid closes;
      /// posted back so E119R2 knows how many rows to read.
      /// </summary>
      private int nRC_GXsfl_23 ;
      private int subGridcurdoc_Rows ;
      /// <summary>
      /// One-based render row index; its zero-padded text in sGXsfl_23_idx, "0001" at first, is the
      /// suffix of every row control name.
      /// </summary>
      private int nGXsfl_23_idx=1 ;
      /// <summary>
      /// Row index used only by E119R2 to walk posted rows, so rendering state stays untouched.
      /// </summary>
      private int nGXsfl_23_fel_idx=1 ;
      private int subGridcurdoc_Islastpage ;
      private int edtavCapaidrcd_Enabled ;
      private int edtavCapalinid_Enabled ;
      private int edtavCapacabid_Enabled ;
      private int edtavCapalingen_Enabled ;
      private int edtavNomgen_Enabled ;
      private int edtavAreaidreldesc_Enabled ;
      private int edtavDeptoreldesc_Enabled ;
      private int edtavEstadoorden_Enabled ;
      private int subGridcurdoc_Titlebackcolor ;
      private int subGridcurdoc_Allbackcolor ;
      private int subGridcurdoc_Selectedindex ;
      private int subGridcurdoc_Selectioncolor ;
      private int subGridcurdoc_Hoveringcolor ;
      private int idxLst ;
      private int subGridcurdoc_Backcolor ;
      private int edtavCapaidrcd_Visible ;
      private int edtavCapalinid_Visible ;
      private int edtavCapacabid_Visible ;
      private int edtavCapalingen_Visible ;
      private int edtavNomgen_Visible ;
      private int edtavAreaidreldesc_Visible ;
      private int edtavDeptoreldesc_Visible ;
      private int edtavEstadoorden_Visible ;
      private long A1512CapaCabId ;
      private long A1517CapaLinId ;
      private long wcpOA1512CapaCabId ;
      private long wcpOA1517CapaLinId ;
      /// <summary>
      /// Zero-based position of the first row shown; the paging methods set it only to multiples of
      /// 10, and it comes back from the post through STRUP9R0.
      /// </summary>
      private long GRIDCURDOC_nFirstRecordOnPage ;
      private long AV15CapaIdRCD ;
      private long AV13CapaLinId ;
      private long AV12CapaCabid ;
      private long AV11CapaLinGen ;
      /// <summary>
      /// Counts rows read by RF9R2's loop, whether sent or skipped; gxgrGridcurdoc_refresh sets it
      /// to 0 before reloading.
      /// </summary>
      private long GRIDCURDOC_nCurrentRecord ;
      private long A1540CapaIdRCD ;
      private long A1531CapaLinGen ;
      private long GRIDCURDOC_nRecordCount ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      private String sGXsfl_23_idx="0001" ;
      private String sGXsfl_23_fel_idx="0001" ;
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      private String GXKey ;
      private String GXEncryptionTmp ;
      private String GX_FocusControl ;
      private String sPrefix ;
      private String sStyleString ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String edtavCapaidrcd_Internalname ;
      private String edtavCapalinid_Internalname ;
      private String edtavCapacabid_Internalname ;
      private String edtavCapalingen_Internalname ;
      private String AV10NomGen ;
      private String edtavNomgen_Internalname ;
      private String AV9AreaIdRelDesc ;
      private String edtavAreaidreldesc_Internalname ;
      private String AV8DeptoRelDesc ;
      private String edtavDeptoreldesc_Internalname ;
      private String chkavCapalinasist_Internalname ;
      private String edtavEstadoorden_Internalname ;
      private String GXDecQS ;
      private String scmdbuf ;
      private String A1533CapaLinTip ;
      private String subGridcurdoc_Internalname ;
      private String GXt_char1 ;
      private String tblTable1_Internalname ;
      private String tblTable2_Internalname ;
      private String ClassString ;
      private String StyleString ;
      private String tblTable5_Internalname ;
      private String subGridcurdoc_Class ;
      private String subGridcurdoc_Linesclass ;
      private String subGridcurdoc_Header ;
      private String TempTags ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String bttButton2_Internalname ;
      private String bttButton2_Jsonclick ;
      private String tblTable7_Internalname ;
      private String lblTextblock11_Internalname ;
      private String lblTextblock11_Jsonclick ;
      private String ROClassString ;
      private String edtavCapaidrcd_Jsonclick ;
      private String edtavCapalinid_Jsonclick ;
      private String edtavCapacabid_Jsonclick ;
      private String edtavCapalingen_Jsonclick ;
      private String edtavNomgen_Jsonclick ;
      private String edtavAreaidreldesc_Jsonclick ;
      private String edtavDeptoreldesc_Jsonclick ;
      private String GXCCtl ;
      private String edtavEstadoorden_Jsonclick ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// False until the first WB9R0 pass has written the opening markup, then true for the rest of
      /// the render.
      /// </summary>
      private bool wbLoad ;
      private bool bGXsfl_23_Refreshing=false ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set by any out-of-range number in a posted row; it keeps ENTER from running and lets
      /// EVT9R2 handle events even while a return is pending.
      /// </summary>
      private bool wbErr ;
      /// <summary>
      /// Attendance flag of the row being read or rendered; it is what grabaasistencia receives for
      /// each row.
      /// </summary>
      private bool AV5CapaLinAsist ;
      private bool gxdyncontrolsrefreshing ;
      private bool n1533CapaLinTip ;
      private bool A1534CapaLinAsi ;
      private bool n1534CapaLinAsi ;
      /// <summary>
      /// Set true by E119R2 and E129R2, so GXEnter stops after the event.
      /// </summary>
      private bool returnInSub ;
      private GXWebGrid GridcurdocContainer ;
      private GXWebRow GridcurdocRow ;
      private GXWebColumn GridcurdocColumn ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private long aP0_CapaCabId ;
      private long aP1_CapaLinId ;
      private short aP2_CapaLinArI ;
      private short aP3_CapaLinDep ;
      private GXCheckbox chkavCapalinasist ;
      /// <summary>
      /// Runs the three cursors of capal_d__default by index: 0 for grid rows, 1 for the row count,
      /// 2 for the order value.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] H009R2_A1512CapaCabId ;
      private long[] H009R2_A1517CapaLinId ;
      private String[] H009R2_A1533CapaLinTip ;
      private bool[] H009R2_n1533CapaLinTip ;
      private long[] H009R2_A1540CapaIdRCD ;
      private long[] H009R2_A1531CapaLinGen ;
      private bool[] H009R2_A1534CapaLinAsi ;
      private bool[] H009R2_n1534CapaLinAsi ;
      private short[] H009R2_A1500EstadoOrde ;
      private long[] H009R3_AGRIDCURDOC_nRecordCount ;
      private short[] H009R4_A1500EstadoOrde ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebForm Form ;
   }

   /// <summary>
   /// Cursor definitions. All three filter on CapaCabId and CapaLinId and keep only the rows where
   /// CapaLinTip is 'D' (the recipients, whose attendance calculakpi counts), so the rows, the count and the order value stay consistent.
   /// </summary>
   public class capal_d__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the cursor definitions if needed and returns one cursor per definition, in the
      /// index order pr_default uses: 0 rows, 1 count, 2 order value.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance of this helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Definitions are built on the first call only; later calls reuse the static array.
       if ( def == null )
       {
          Object[] prmH009R2;
          // Each cursor takes the same two parameters, bound by name to :CapaCabId and :CapaLinId
          // as 10-digit 64-bit integers.
          prmH009R2 = new Object[] {
          new ParDef("CapaCabId",GXType.Int64,10,0) ,
          new ParDef("CapaLinId",GXType.Int64,10,0)
          };
          Object[] prmH009R3;
          prmH009R3 = new Object[] {
          new ParDef("CapaCabId",GXType.Int64,10,0) ,
          new ParDef("CapaLinId",GXType.Int64,10,0)
          };
          Object[] prmH009R4;
          prmH009R4 = new Object[] {
          new ParDef("CapaCabId",GXType.Int64,10,0) ,
          new ParDef("CapaLinId",GXType.Int64,10,0)
          };
          // The three statements use the same WHERE clause, so the count from cursor 1 matches the
          // rows cursor 0 returns; cursor 0 returns all seven columns, cursor 1 the count, cursor
          // 2 only EstadoOrde.
          def= new CursorDef[] {
              new CursorDef("H009R2", "SELECT CapaCabId, CapaLinId, CapaLinTip, CapaIdRCD, CapaLinGen, CapaLinAsi, EstadoOrde FROM DanCapaLin T1 WHERE CapaCabId = :CapaCabId and CapaLinId = :CapaLinId and CapaLinTip = 'D' ORDER BY CapaCabId, CapaLinId ",true, GxErrorMask.GX_NOMASK, false, this,prmH009R2,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H009R3", "SELECT COUNT(*) FROM DanCapaLin T1 WHERE CapaCabId = :CapaCabId and CapaLinId = :CapaLinId and CapaLinTip = 'D' ",true, GxErrorMask.GX_NOMASK, false, this,prmH009R3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H009R4", "SELECT EstadoOrde FROM DanCapaLin T1 WHERE CapaCabId = :CapaCabId and CapaLinId = :CapaLinId and CapaLinTip = 'D' ORDER BY CapaCabId, CapaLinId ",true, GxErrorMask.GX_NOMASK, false, this,prmH009R4,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current result row into the one-element buffers registered for that cursor, by
    /// column position starting at 1.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Buffer indexes follow the order of the arrays given to DataStoreProvider in initialize.
       switch ( cursor )
       {
             // Cursor 0: after reading a column, wasNull on that same column fills the null flag,
             // so buffers 3 and 7 tell whether CapaLinTip and CapaLinAsi were null.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((String[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((long[]) buf[4])[0] = rslt.getLong(4);
                ((long[]) buf[5])[0] = rslt.getLong(5);
                ((bool[]) buf[6])[0] = rslt.getBool(6);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((short[]) buf[8])[0] = rslt.getShort(7);
                return;
             // Cursor 1 has one column, the count read by subGridcurdoc_fnc_Recordcount.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             // Cursor 2 has one column, the order value read by before_start_formulas.
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
       }
    }

 }

}

/*
 * Draws a web component that shows a combo of filing dates and three read-only grids for the
 * record A81FunId, either as a page of its own (empty sPrefix) or embedded in a host page under a
 * prefix. A request runs START382 and EVT382 through WS382; the combo's click event runs E11382.
 * WE382 then calls Refresh, which fills grids 20, 42 and 60 in that order through RF382, RF383 and
 * RF384. Each row write (sendrow_*) first calls WB380, which writes the form head only while
 * wbLoad is false; wb_table1_2_382e then sets wbLoad to true. A host drives an embedded copy
 * through componentprepare, componentprocess or componentstart, and then componentdraw, passing
 * A81FunId as a parameter that is kept across posts in hidden fields. sPrefix goes before every
 * control and field name, so several copies can share one page.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The pieces of the employee's form 3100 (a web component: the filing dates of the form in a
   /// combo, and for the date chosen the three lists of deductions, medical care of dependants,
   /// other deductions and spouse) that its other files call and that no part holds: the form's
   /// head and tail, the start, the event dispatch, the drawing of the first table (the combo) and
   /// of the grids' rows, the component's calls, and the grids' Ajax calls. Written as 067's
   /// funedunoformal has them, for three grids drawn one after the other.
   /// </summary>
   public partial class funform3100 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Opens the markup in one of two ways. With an empty sPrefix the component is the whole
      /// page, so it writes the title, base, styles, body and the post form. With a prefix it sits
      /// inside a host page that owns the form, so it only opens its own div.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( "Formulario 3100") ;
            context.WriteHtmlTextNl( "</title>") ;
            // The base tag is written only when sDynURL has text.
            if ( 0 < StringUtil.Len( sDynURL) )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
            context.CloseHtmlHeader();
            context.WriteHtmlText( "<body  class=\"Form\">") ;
            // GXKey is the session cookie's value, decrypted with the server key. The next lines
            // use it to encrypt the form's action query, so that a post back carries A81FunId in
            // encrypted form.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // The plain query is the page name followed directly by A81FunId, with no separator.
            // For A81FunId 123 it is funform3100.aspx123. A checksum from Crypto.CheckSum with 6
            // is appended before the whole text is encrypted.
            GXEncryptionTmp = "funform3100.aspx"+UrlEncode(StringUtil.LTrimStr(A81FunId,9,0));
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+formatLink("funform3100.aspx") +"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
            // These three empty fields are what EVT382 reads back as _EventName, _EventGridId and
            // _EventRowId on the next post.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
         else
         {
            context.WriteHtmlText( "<div") ;
            // The div's class is the form class with -fx added, or Form-fx when Form.Class is
            // blank. A Form.Class of Card gives gxwebcomponent-body Card-fx.
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
         }
      }

      /// <summary>
      /// Writes the three grids' row counts and the parameter under the prefix. The counts
      /// nRC_GXsfl_* bound the loops in the newrow methods. wcpOA81FunId is the value
      /// componentprepare compares with the A81FunId it receives on the next post.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // Each count is written by NToC with 8 digits and no decimals, then trimmed on the left,
         // so a count of 12 is sent as 12.
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_20", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_20), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_42", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_42), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_60", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_60), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA81FunId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOA81FunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"FUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
      }

      /// <summary>
      /// Order matters here: the hidden fields are written before the form or div is closed, so
      /// they stay inside it and are posted with it.
      /// </summary>
      protected void RenderHtmlCloseForm382( )
      {
         SendCloseFormHiddens( ) ;
         // GX_FocusControl is sent as notset, so no control is named for focus.
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", "notset");
         // Only the page-level copy closes the form, body and html. An embedded copy closes just
         // the div that RenderHtmlOpenForm opened.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlTextNl( "</form>") ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
         else
         {
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// The literal FunForm3100 is the program name. The description below is the same text that
      /// is used for the page title and the meta description.
      /// </summary>
      public override string GetPgmname( )
      {
         return "FunForm3100" ;
      }

      public override string GetPgmdesc( )
      {
         return "Formulario 3100" ;
      }

      /// <summary>
      /// The form, drawn in pieces as the grids' rows are written: the first call writes the head,
      /// the combo and the first grid's titles; each later call (a row, or a grid's end in wbEnd)
      /// goes on where the last one stopped (wb_table2_7_382e).
      /// </summary>
      protected void WB380( )
      {
         // Because sendrow_* calls WB380 before every row, this flag makes the head, the opening
         // of the form and the first wb_table1_2_382(true) happen only once per request. Every
         // later call passes false to wb_table1_2_382.
         if ( ! wbLoad )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // Headers are sent only by the page-level copy. An embedded copy writes into a host
               // page whose headers are already out.
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               // An embedded copy records its program name under its prefix.
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "funform3100.aspx");
            }
            wb_table1_2_382( true) ;
         }
         else
         {
            wb_table1_2_382( false) ;
         }
      }

      /// <summary>
      /// The closing tags of the outer cell, row, body and table are written only when wbgen is
      /// true. wbLoad is set in either case, so the next WB380 call takes its else branch.
      /// </summary>
      protected void wb_table1_2_382e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
         }
         wbLoad = true;
      }

      /// <summary>The combo of the filing dates (its choice posts the refresh), then the grids (wb_table2_7_382e).</summary>
      protected void wb_table2_7_382( bool wbgen )
      {
         // With wbgen true this writes a one-row table holding the label and the date combo. With
         // false it writes nothing here.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Fecha de presentación", "", "", lblTextblock1_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FunForm3100.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            TempTags = "";
            // The combo shows AV10FecPres as text from DToC, with format 0 and '/' separators. Its
            // event string is sPrefix plus EVFECPRES.CLICK., which EVT382 strips down to
            // VFECPRES.CLICK.
            GxWebStd.gx_combobox_ctrl1( context, cmbavFecpres, cmbavFecpres_Internalname, context.localUtil.DToC( AV10FecPres, 0, "/"), 1, cmbavFecpres_Jsonclick, 5, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"EVFECPRES.CLICK."+"'", "date", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags, "", true, 0, "HLP_FunForm3100.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
         }
         // The closing call receives the opposite of wbgen. A call that drew the table passes
         // false, and one that drew nothing passes true.
         wb_table2_7_382e( ! wbgen) ;
      }

      /// <summary>
      /// Resets the per-request drawing state: wbLoad false means WB380 will write the head again
      /// on its next call.
      /// </summary>
      protected void START382( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // An embedded copy needs GXKey here, because RenderHtmlOpenForm sets it only when there
         // is no prefix.
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         }
         // Only the page-level copy adds the meta description, resets the context flags that
         // EVT382 tests, and reads the event name. An embedded copy gets its event from
         // componentprocess.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            Form.Meta.addItem("description", "Formulario 3100", 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            sXEvt = cgiGet( "_EventName");
         }
         wbErr = false;
         // STRUP380 runs at most once per instance, guarded by nDoneStart. It runs here only for
         // the page-level copy or while drawing (nDraw 1, set by WCStart). componentprocess sets
         // nDraw to 0, which leaves STRUP380 to EVT382.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP380( ) ;
            }
         }
      }

      /// <summary>
      /// START382 must come before EVT382, because it resets wbErr and the context flags that the
      /// dispatch tests.
      /// </summary>
      protected void WS382( )
      {
         START382( ) ;
         EVT382( ) ;
      }

      /// <summary>
      /// Runs the event that the post names: the combo's choice (VFECPRES.CLICK) and the refresh
      /// (RFR) show the lists of the date chosen; the component has no other server event.
      /// </summary>
      protected void EVT382( )
      {
         // Re-reads _EventName, which the prefix test below uses for an embedded copy. For that
         // copy sEvt still holds the event that componentprocess passed in.
         sXEvt = cgiGet( "_EventName");
         // Events are dispatched only on a POST to a copy that was not just created. For an
         // embedded copy, the posted event name must also contain its prefix, so events meant for
         // sibling copies are left alone.
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // Nothing runs once a redirect is pending, a user return is set, an error was flagged
            // or another part already handled the event.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr && ( context.wbHandled == 0 ) )
            {
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
               }
               // An event name is a type letter, a name and a closing dot. EVFECPRES.CLICK. gives
               // type E and VFECPRES.CLICK.; the last dot is then dropped, leaving VFECPRES.CLICK.
               // A name of another type, or one that does not end in a dot, runs no event.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( ( StringUtil.StrCmp(sEvt, "RFR") == 0 ) || ( StringUtil.StrCmp(sEvt, "VFECPRES.CLICK") == 0 ) )
                        {
                           // An embedded copy that started without drawing (through
                           // componentprocess) has not run STRUP380 yet, so it runs it here before
                           // the event.
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              STRUP380( ) ;
                           }
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           // RFR runs only dynload_actions, which has an empty body. The grids are
                           // drawn later by Refresh in WE382.
                           if ( StringUtil.StrCmp(sEvt, "VFECPRES.CLICK") == 0 )
                           {
                              /* Execute user event: 'VFECPRES.CLICK' */
                              E11382 ();
                           }
                        }
                     }
                  }
                  // Any non-empty event is marked as handled, even one that matched nothing, so
                  // later steps see wbHandled set to 1.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Draws only when no redirect is pending. It checks again after Refresh, so a redirect set
      /// during Refresh also skips the closing markup.
      /// </summary>
      protected void WE382( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm382( ) ;
            }
         }
      }

      /// <summary>The employee from the URL (encrypted, as funform3100.aspx?FunId) when it runs by itself.</summary>
      protected void PA382( )
      {
         // nDonePA makes this run once per instance, even though componentprepare,
         // componentrestorestate and componentprocess all call it.
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               // Only an embedded copy sets its properties here.
               initialize_properties( ) ;
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // Only the page-level copy reads A81FunId from the query, and only while nGotPars is
            // 0. The int cast drops any fraction that NumberUtil.Val returns, so 12.9 would become
            // 12.
            if ( ( StringUtil.Len( sPrefix) == 0 ) && ( nGotPars == 0 ) )
            {
               gxfirstwebparm = GetFirstPar( "FunId");
               A81FunId = (int)(NumberUtil.Val( gxfirstwebparm, "."));
            }
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes rows for grid 20 from the current index through nRC_GXsfl_20, the count that
      /// SendCloseFormHiddens also sends. Each sendrow_202 call advances nGXsfl_20_idx, and that is
      /// what ends the loop.
      /// </summary>
      protected void gxnrGridatmedic_newrow( )
      {
         SubsflControlProps_202( ) ;
         while ( nGXsfl_20_idx <= nRC_GXsfl_20 )
         {
            sendrow_202( ) ;
         }
      }

      /// <summary>
      /// Clears Gx_err and redraws grid 20 alone through RF382, without the other two grids.
      /// </summary>
      protected void gxgrGridatmedic_refresh( DateTime AV10FecPres ,
                                              int A81FunId ,
                                              string sPrefix )
      {
         initialize_formulas( ) ;
         RF382( ) ;
      }

      /// <summary>
      /// Writes rows for grid 42 from the current index through nRC_GXsfl_42. sendrow_423 advances
      /// nGXsfl_42_idx on each pass.
      /// </summary>
      protected void gxnrGridodeduc_newrow( )
      {
         SubsflControlProps_423( ) ;
         while ( nGXsfl_42_idx <= nRC_GXsfl_42 )
         {
            sendrow_423( ) ;
         }
      }

      /// <summary>
      /// Clears Gx_err and redraws grid 42 alone through RF383.
      /// </summary>
      protected void gxgrGridodeduc_refresh( DateTime AV10FecPres ,
                                             int A81FunId ,
                                             string sPrefix )
      {
         initialize_formulas( ) ;
         RF383( ) ;
      }

      /// <summary>
      /// Writes rows for grid 60 through nRC_GXsfl_60, in the same way as the other two grids,
      /// using sendrow_604.
      /// </summary>
      protected void gxnrGridconyuge_newrow( )
      {
         SubsflControlProps_604( ) ;
         while ( nGXsfl_60_idx <= nRC_GXsfl_60 )
         {
            sendrow_604( ) ;
         }
      }

      /// <summary>
      /// Clears Gx_err and redraws grid 60 alone through RF384.
      /// </summary>
      protected void gxgrGridconyuge_refresh( DateTime AV10FecPres ,
                                              int A81FunId ,
                                              string sPrefix )
      {
         initialize_formulas( ) ;
         RF384( ) ;
      }

      protected void clear_multi_value_controls( )
      {
      }

      /// <summary>
      /// While the combo has items, AV10FecPres is turned into text with DToC, passed through the
      /// combo's getValidValue, and parsed back with CToD, so it ends up holding a value the combo
      /// yields. While the combo is empty, the date is left as it is.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavFecpres.ItemCount > 0 )
         {
            AV10FecPres = context.localUtil.CToD( cmbavFecpres.getValidValue(context.localUtil.DToC( AV10FecPres, 0, "/")), 0);
         }
      }

      /// <summary>The three grids, one after the other: each writes its rows and closes in WB380.</summary>
      public void Refresh( )
      {
         // Each RF call writes into the same output as it runs, so swapping these calls changes
         // the order in which the grids appear.
         RF382( ) ;
         RF383( ) ;
         RF384( ) ;
      }

      /// <summary>
      /// Resets Gx_err to 0, so each grid refresh starts without an error code.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// When the component was not created from a URL, obj[0] is the name of the host control that
      /// holds A81FunId. WCParametersSet sends that name as A81FunId_CTRL and WCParametersGet reads
      /// it back. A copy created from a URL keeps no such name.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
         }
         else
         {
            sCtrlA81FunId = (string)((string)getParm(obj,0));
         }
      }

      /// <summary>
      /// The prefix is the host prefix plus the subfile prefix, built the same way as in
      /// componentprepare. PA382 and WCParametersGet then restore A81FunId from the post.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA382( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Prepares an embedded copy: it sets the prefix, registers the copy with the host,
      /// initializes it, then takes A81FunId and decides whether the copy must start over.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         // obj[0] and obj[1] are the two prefix parts; obj[2] is A81FunId.
         sCompPrefix = (string)((string)getParm(obj,0));
         sSFPrefix = (string)((string)getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "funform3100", GetJustCreated());
         // INITWEB runs only on a first start of a copy that is not dynamic. Otherwise only the
         // default properties and web controls are set again.
         if ( (0==nDoneStart) && (0==nDynComponent) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA382( ) ;
         // On a post to an existing copy, before the global start, A81FunId comes from the posted
         // parameter fields. Otherwise it comes from obj[2] and is assigned to the client under
         // the prefix.
         if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            A81FunId = Convert.ToInt32(getParm(obj,2));
            AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
         }
         // wcpOA81FunId is the value posted last time. If A81FunId now differs, say 5 before and 7
         // now, an existing copy is marked as just created. EVT382 then ignores the post's events,
         // and the copy starts over with the new value.
         wcpOA81FunId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA81FunId"), ",", "."));
         if ( ! GetJustCreated( ) && ( A81FunId != wcpOA81FunId ) )
         {
            setjustcreated();
         }
         // Stored after the comparison, so that SendCloseFormHiddens sends the current value for
         // the next one.
         wcpOA81FunId = A81FunId;
      }

      protected void WCParametersGet( )
      {
         /* Read Component Server Memo Parameters. */
         sCtrlA81FunId = cgiGet( sPrefix+"A81FunId_CTRL");
         // A non-empty A81FunId_CTRL is the name of another posted field holding the value, and
         // the value is read from that field. Otherwise the copy's own A81FunId_PARM field is
         // read. CToN takes ',' and '.' as separators, and the int cast drops decimals.
         if ( StringUtil.Len( sCtrlA81FunId) > 0 )
         {
            A81FunId = (int)(context.localUtil.CToN( cgiGet( sCtrlA81FunId), ",", "."));
            // Only the control path assigns A81FunId to the client.
            AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
         }
         else
         {
            A81FunId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"A81FunId_PARM"), ",", "."));
         }
      }

      /// <summary>
      /// Handles an event routed to an embedded copy. The page's message list is swapped for
      /// LclMsgLst during the work and restored afterwards, and SaveComponentMsgList keeps this
      /// copy's messages under its prefix. sEvt is set from sCompEvt before WS382 because EVT382
      /// reads sEvt for an embedded copy.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist ;
         context.GX_msglist = LclMsgLst ;
         INITWEB( ) ;
         // nDraw 0 makes START382 skip STRUP380, which is left to EVT382 when an event is handled.
         nDraw = 0;
         PA382( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS382( ) ;
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst ;
      }

      /// <summary>
      /// A copy that has already started is not started again.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// nDraw 1 lets START382 run STRUP380 for the embedded copy. The message lists are swapped
      /// and restored in the same way as in componentprocess.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist ;
         context.GX_msglist = LclMsgLst ;
         WS382( ) ;
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst ;
      }

      /// <summary>
      /// A81FunId_PARM is always written. A81FunId_CTRL is written only when a control name was
      /// bound, so on the next post WCParametersGet takes the control path only for bound copies.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"A81FunId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA81FunId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A81FunId_CTRL", StringUtil.RTrim( sCtrlA81FunId));
         }
      }

      /// <summary>
      /// Starts the copy if needed, then writes the parameter fields before WE382 refreshes the
      /// grids and closes the copy's div. Writing them first keeps them inside the output the host
      /// posts back.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist ;
         context.GX_msglist = LclMsgLst ;
         WCParametersSet( ) ;
         WE382( ) ;
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst ;
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// The theme stylesheet's link carries the cache invalidation token as its query, so a new
      /// token gives it a new address.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      /// <summary>
      /// Names every column's control for the current row as prefix, column and the 4-digit row
      /// index. With an empty prefix and index 0003 this gives D9FECPRES_0003. It must run whenever
      /// nGXsfl_20_idx changes, which is why sendrow_202 calls it both before and after each row.
      /// </summary>
      protected void SubsflControlProps_202( )
      {
         edtD9FecPres_Internalname = sPrefix+"D9FECPRES_"+sGXsfl_20_idx;
         edtD9DocumPai_Internalname = sPrefix+"D9DOCUMPAI_"+sGXsfl_20_idx;
         edtD9DocumTip_Internalname = sPrefix+"D9DOCUMTIP_"+sGXsfl_20_idx;
         edtD9DocumNro_Internalname = sPrefix+"D9DOCUMNRO_"+sGXsfl_20_idx;
         edtD9ApeNom_Internalname = sPrefix+"D9APENOM_"+sGXsfl_20_idx;
         edtD9RelFilia_Internalname = sPrefix+"D9RELFILIA_"+sGXsfl_20_idx;
         edtD9CodReg_Internalname = sPrefix+"D9CODREG_"+sGXsfl_20_idx;
         edtD9Porcenta_Internalname = sPrefix+"D9PORCENTA_"+sGXsfl_20_idx;
         edtD9CodCausa_Internalname = sPrefix+"D9CODCAUSA_"+sGXsfl_20_idx;
         edtavD9fecdesdee_Internalname = sPrefix+"vD9FECDESDEE_"+sGXsfl_20_idx;
         edtD9Monto_Internalname = sPrefix+"D9MONTO_"+sGXsfl_20_idx;
         edtD9CaBajaDe_Internalname = sPrefix+"D9CABAJADE_"+sGXsfl_20_idx;
         edtD9TlDesc_Internalname = sPrefix+"D9TLDESC_"+sGXsfl_20_idx;
         edtD9HlFch_Internalname = sPrefix+"D9HLFCH_"+sGXsfl_20_idx;
      }

      /// <summary>
      /// Column names for grid 42, built from sGXsfl_42_idx in the same way as for grid 20.
      /// </summary>
      protected void SubsflControlProps_423( )
      {
         edtD10FecPres_Internalname = sPrefix+"D10FECPRES_"+sGXsfl_42_idx;
         edtD10CodDedu_Internalname = sPrefix+"D10CODDEDU_"+sGXsfl_42_idx;
         edtD10DesDedu_Internalname = sPrefix+"D10DESDEDU_"+sGXsfl_42_idx;
         edtD10CatDedu_Internalname = sPrefix+"D10CATDEDU_"+sGXsfl_42_idx;
         edtD10Monto_Internalname = sPrefix+"D10MONTO_"+sGXsfl_42_idx;
         edtavD10fecdesdee_Internalname = sPrefix+"vD10FECDESDEE_"+sGXsfl_42_idx;
         edtavD10fechastae_Internalname = sPrefix+"vD10FECHASTAE_"+sGXsfl_42_idx;
         edtD10CaBajaD_Internalname = sPrefix+"D10CABAJAD_"+sGXsfl_42_idx;
         edtD10TlDesc_Internalname = sPrefix+"D10TLDESC_"+sGXsfl_42_idx;
         edtD10HlFch_Internalname = sPrefix+"D10HLFCH_"+sGXsfl_42_idx;
      }

      /// <summary>
      /// Column names for grid 60, built from sGXsfl_60_idx.
      /// </summary>
      protected void SubsflControlProps_604( )
      {
         edtD8FecPres_Internalname = sPrefix+"D8FECPRES_"+sGXsfl_60_idx;
         edtD8DocumPai_Internalname = sPrefix+"D8DOCUMPAI_"+sGXsfl_60_idx;
         edtD8DocumTip_Internalname = sPrefix+"D8DOCUMTIP_"+sGXsfl_60_idx;
         edtD8DocumNro_Internalname = sPrefix+"D8DOCUMNRO_"+sGXsfl_60_idx;
         edtD8ApeNom_Internalname = sPrefix+"D8APENOM_"+sGXsfl_60_idx;
         edtavD8fecdesdee_Internalname = sPrefix+"vD8FECDESDEE_"+sGXsfl_60_idx;
         edtD8CaBajaDe_Internalname = sPrefix+"D8CABAJADE_"+sGXsfl_60_idx;
         edtD8TlDesc_Internalname = sPrefix+"D8TLDESC_"+sGXsfl_60_idx;
         edtD8HlFch_Internalname = sPrefix+"D8HLFCH_"+sGXsfl_60_idx;
      }

      /// <summary>
      /// Writes one row of grid 20 from the attribute and variable values current at the time of
      /// the call, then moves the index on to the next row.
      /// </summary>
      protected void sendrow_202( )
      {
         SubsflControlProps_202( ) ;
         // WB380 runs before the row: on the first row of the request it writes the form head and
         // the combo, and on later rows it only continues.
         WB380( ) ;
         GridatmedicRow = GXWebRow.GetNew(context,GridatmedicContainer);
         // The back color style picks the row's look. 0 gives the Odd class; 1 gives Uniform with
         // the all-rows color; 2 gives Odd with a header back style; 3 alternates by index. The
         // class is set only when subGridatmedic_Class is not empty.
         if ( subGridatmedic_Backcolorstyle == 0 )
         {
            /* None Style */
            subGridatmedic_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridatmedic_Class, "") != 0 )
            {
               subGridatmedic_Linesclass = subGridatmedic_Class+"Odd";
            }
         }
         else if ( subGridatmedic_Backcolorstyle == 1 )
         {
            /* Uniform Style */
            subGridatmedic_Backstyle = 0;
            subGridatmedic_Backcolor = subGridatmedic_Allbackcolor;
            if ( StringUtil.StrCmp(subGridatmedic_Class, "") != 0 )
            {
               subGridatmedic_Linesclass = subGridatmedic_Class+"Uniform";
            }
         }
         else if ( subGridatmedic_Backcolorstyle == 2 )
         {
            /* Header Style */
            subGridatmedic_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridatmedic_Class, "") != 0 )
            {
               subGridatmedic_Linesclass = subGridatmedic_Class+"Odd";
            }
            subGridatmedic_Backcolor = (int)(0xFFF);
         }
         else if ( subGridatmedic_Backcolorstyle == 3 )
         {
            /* Table Style */
            subGridatmedic_Backstyle = 1;
            // In table style, an even index such as 2 takes the Even class and an odd one such as
            // 3 takes Odd, each with its own back color.
            if ( ((int)((nGXsfl_20_idx) % (2))) == 0 )
            {
               subGridatmedic_Backcolor = (int)(0xE5E5E5);
               if ( StringUtil.StrCmp(subGridatmedic_Class, "") != 0 )
               {
                  subGridatmedic_Linesclass = subGridatmedic_Class+"Even";
               }
            }
            else
            {
               subGridatmedic_Backcolor = (int)(0xFFF);
               if ( StringUtil.StrCmp(subGridatmedic_Class, "") != 0 )
               {
                  subGridatmedic_Linesclass = subGridatmedic_Class+"Odd";
               }
            }
         }
         // A wrapped container gets raw tr and td markup written here, with gxrow set to the
         // padded index. Otherwise the row exists only in GridatmedicRow.
         if ( GridatmedicContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+subGridatmedic_Linesclass+"\""+" style=\"\"") ;
            context.WriteHtmlText( " gxrow=\""+sGXsfl_20_idx+"\">") ;
         }
         /* Subfile cell */
         if ( GridatmedicContainer.GetWrapped() == 1 )
         {
            // The first cell, D9FecPres, is hidden with display:none, as are D9TlDesc and D9HlFch.
            // Their values are still added to the row.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         // Each column receives its control name, a value text and a shown text. Dates use the
         // 99/99/99 picture for both texts.
         GridatmedicRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD9FecPres_Internalname,context.localUtil.Format(A450D9FecPres, "99/99/99"),context.localUtil.Format( A450D9FecPres, "99/99/99"),(String)"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD9FecPres_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)8,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"right",(bool)true,(String)""});
         /* Subfile cell */
         if ( GridatmedicContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // Numeric columns send NToC text as the value and the picture text for display. LTrim
         // removes the blanks that the Z positions leave in front.
         GridatmedicRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD9DocumPai_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A451D9DocumPai), 5, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A451D9DocumPai), "ZZZZ9")),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD9DocumPai_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"1",(short)40,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"right",(bool)false,(String)""});
         /* Subfile cell */
         if ( GridatmedicContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GridatmedicRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD9DocumTip_Internalname,StringUtil.RTrim( A452D9DocumTip),(String)"",(String)"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD9DocumTip_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)32,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"left",(bool)true,(String)""});
         /* Subfile cell */
         if ( GridatmedicContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GridatmedicRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD9DocumNro_Internalname,StringUtil.RTrim( A453D9DocumNro),(String)"",(String)"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD9DocumNro_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)90,(String)"px",(short)17,(String)"px",(short)16,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"left",(bool)true,(String)""});
         /* Subfile cell */
         if ( GridatmedicContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GridatmedicRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD9ApeNom_Internalname,StringUtil.RTrim( A458D9ApeNom),(String)"",(String)"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD9ApeNom_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)185,(String)"px",(short)17,(String)"px",(short)35,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"left",(bool)true,(String)""});
         /* Subfile cell */
         if ( GridatmedicContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GridatmedicRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD9RelFilia_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A462D9RelFilia), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A462D9RelFilia), "Z9")),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD9RelFilia_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"1",(short)25,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"right",(bool)false,(String)""});
         /* Subfile cell */
         if ( GridatmedicContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GridatmedicRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD9CodReg_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A463D9CodReg), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A463D9CodReg), "Z9")),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD9CodReg_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"1",(short)25,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"right",(bool)false,(String)""});
         /* Subfile cell */
         if ( GridatmedicContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // D9Porcenta is sent with 6 digits and 2 decimals, shown through the ZZ9.99 picture.
         GridatmedicRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD9Porcenta_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A465D9Porcenta), 6, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A465D9Porcenta), "ZZ9.99")),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD9Porcenta_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"1",(short)46,(String)"px",(short)17,(String)"px",(short)6,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"right",(bool)false,(String)""});
         /* Subfile cell */
         if ( GridatmedicContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GridatmedicRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD9CodCausa_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A464D9CodCausa), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A464D9CodCausa), "Z9")),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD9CodCausa_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"1",(short)44,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"right",(bool)false,(String)""});
         /* Subfile cell */
         if ( GridatmedicContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // AV9D9FecDesdeE is a variable, not an attribute. Its enabled flag
         // edtavD9fecdesdee_Enabled is passed in the slot where the attribute columns pass 0.
         GridatmedicRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavD9fecdesdee_Internalname,StringUtil.RTrim( AV9D9FecDesdeE),(String)"",(String)"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavD9fecdesdee_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavD9fecdesdee_Enabled,(short)0,(String)"text",(String)"",(short)87,(String)"px",(short)17,(String)"px",(short)7,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"right",(bool)true,(String)""});
         /* Subfile cell */
         if ( GridatmedicContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // D9Monto uses 14 digits with 2 decimals and the ZZZ,ZZZ,ZZ9.99 picture for display.
         GridatmedicRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD9Monto_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A466D9Monto), 14, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A466D9Monto), "ZZZ,ZZZ,ZZ9.99")),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD9Monto_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"1",(short)94,(String)"px",(short)17,(String)"px",(short)14,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"right",(bool)false,(String)""});
         /* Subfile cell */
         if ( GridatmedicContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GridatmedicRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD9CaBajaDe_Internalname,StringUtil.RTrim( A1223D9CaBajaDe),(String)"",(String)"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD9CaBajaDe_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)60,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"left",(bool)true,(String)""});
         /* Subfile cell */
         if ( GridatmedicContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         GridatmedicRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD9TlDesc_Internalname,StringUtil.RTrim( A472D9TlDesc),(String)"",(String)"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD9TlDesc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"",(short)80,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"left",(bool)true,(String)""});
         /* Subfile cell */
         if ( GridatmedicContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         GridatmedicRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD9HlFch_Internalname,context.localUtil.Format(A473D9HlFch, "99/99/99"),context.localUtil.Format( A473D9HlFch, "99/99/99"),(String)"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD9HlFch_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"",(short)68,(String)"px",(short)17,(String)"px",(short)8,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"right",(bool)true,(String)""});
         // The integrity hashes are sent before the row is added to the container.
         send_integrity_lvl_hashes382( ) ;
         GridatmedicContainer.AddRow(GridatmedicRow);
         // The index grows by one, except on the last page once it would pass the records per
         // page, when it returns to 1. With 10 records per page, index 10 on the last page gives
         // 1, and index 4 gives 5.
         nGXsfl_20_idx = (short)((subGridatmedic_Islastpage==1)&&(nGXsfl_20_idx+1>subGridatmedic_fnc_Recordsperpage( )) ? 1 : nGXsfl_20_idx+1);
         // The text index is padded to 4 digits with zeros, so 5 becomes 0005, the suffix used in
         // control names.
         sGXsfl_20_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_20_idx), 4, 0), 4, "0");
         // The names are recomputed for the new index so the next row uses it.
         SubsflControlProps_202( ) ;
      }

      /// <summary>
      /// Writes one row of grid 42, in the same way as sendrow_202 does for grid 20.
      /// </summary>
      protected void sendrow_423( )
      {
         SubsflControlProps_423( ) ;
         // This call also writes the form head if no row of grid 20 has done so yet in this
         // request.
         WB380( ) ;
         GridodeducRow = GXWebRow.GetNew(context,GridodeducContainer);
         // Same choice of style as for grid 20, using the subGridodeduc_ settings and the parity
         // of nGXsfl_42_idx.
         if ( subGridodeduc_Backcolorstyle == 0 )
         {
            /* None Style */
            subGridodeduc_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridodeduc_Class, "") != 0 )
            {
               subGridodeduc_Linesclass = subGridodeduc_Class+"Odd";
            }
         }
         else if ( subGridodeduc_Backcolorstyle == 1 )
         {
            /* Uniform Style */
            subGridodeduc_Backstyle = 0;
            subGridodeduc_Backcolor = subGridodeduc_Allbackcolor;
            if ( StringUtil.StrCmp(subGridodeduc_Class, "") != 0 )
            {
               subGridodeduc_Linesclass = subGridodeduc_Class+"Uniform";
            }
         }
         else if ( subGridodeduc_Backcolorstyle == 2 )
         {
            /* Header Style */
            subGridodeduc_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridodeduc_Class, "") != 0 )
            {
               subGridodeduc_Linesclass = subGridodeduc_Class+"Odd";
            }
            subGridodeduc_Backcolor = (int)(0xFFF);
         }
         else if ( subGridodeduc_Backcolorstyle == 3 )
         {
            /* Table Style */
            subGridodeduc_Backstyle = 1;
            // Index 42 is even and takes Even; 43 takes Odd.
            if ( ((int)((nGXsfl_42_idx) % (2))) == 0 )
            {
               subGridodeduc_Backcolor = (int)(0xE5E5E5);
               if ( StringUtil.StrCmp(subGridodeduc_Class, "") != 0 )
               {
                  subGridodeduc_Linesclass = subGridodeduc_Class+"Even";
               }
            }
            else
            {
               subGridodeduc_Backcolor = (int)(0xFFF);
               if ( StringUtil.StrCmp(subGridodeduc_Class, "") != 0 )
               {
                  subGridodeduc_Linesclass = subGridodeduc_Class+"Odd";
               }
            }
         }
         // Raw tr and td markup is written only when GridodeducContainer is wrapped.
         if ( GridodeducContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+subGridodeduc_Linesclass+"\""+" style=\"\"") ;
            context.WriteHtmlText( " gxrow=\""+sGXsfl_42_idx+"\">") ;
         }
         /* Subfile cell */
         if ( GridodeducContainer.GetWrapped() == 1 )
         {
            // D10FecPres, D10TlDesc and D10HlFch are hidden cells, but their values go into the
            // row.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         GridodeducRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD10FecPres_Internalname,context.localUtil.Format(A398D10FecPres, "99/99/99"),context.localUtil.Format( A398D10FecPres, "99/99/99"),(String)"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD10FecPres_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)8,(short)0,(short)0,(short)42,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"right",(bool)true,(String)""});
         /* Subfile cell */
         if ( GridodeducContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // D10CodDedu and D10CatDedu are 3-digit numbers shown through ZZ9, so 7 shows as 7.
         GridodeducRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD10CodDedu_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A399D10CodDedu), 3, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A399D10CodDedu), "ZZ9")),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD10CodDedu_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"1",(short)35,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)42,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"right",(bool)false,(String)""});
         /* Subfile cell */
         if ( GridodeducContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GridodeducRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD10DesDedu_Internalname,StringUtil.RTrim( A400D10DesDedu),(String)"",(String)"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD10DesDedu_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)260,(String)"px",(short)17,(String)"px",(short)60,(short)0,(short)0,(short)42,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"left",(bool)true,(String)""});
         /* Subfile cell */
         if ( GridodeducContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GridodeducRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD10CatDedu_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A401D10CatDedu), 3, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A401D10CatDedu), "ZZ9")),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD10CatDedu_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"1",(short)28,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)42,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"right",(bool)false,(String)""});
         /* Subfile cell */
         if ( GridodeducContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GridodeducRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD10Monto_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A403D10Monto), 14, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A403D10Monto), "ZZZ,ZZZ,ZZ9.99")),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD10Monto_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"1",(short)94,(String)"px",(short)17,(String)"px",(short)14,(short)0,(short)0,(short)42,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"right",(bool)false,(String)""});
         /* Subfile cell */
         if ( GridodeducContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // AV6D10FecDesdeE and AV7D10FecHastaE are variables whose enabled flags are passed where
         // the attribute columns pass 0.
         GridodeducRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavD10fecdesdee_Internalname,StringUtil.RTrim( AV6D10FecDesdeE),(String)"",(String)"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavD10fecdesdee_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavD10fecdesdee_Enabled,(short)0,(String)"text",(String)"",(short)87,(String)"px",(short)17,(String)"px",(short)7,(short)0,(short)0,(short)42,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"right",(bool)true,(String)""});
         /* Subfile cell */
         if ( GridodeducContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GridodeducRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavD10fechastae_Internalname,StringUtil.RTrim( AV7D10FecHastaE),(String)"",(String)"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavD10fechastae_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavD10fechastae_Enabled,(short)0,(String)"text",(String)"",(short)87,(String)"px",(short)17,(String)"px",(short)7,(short)0,(short)0,(short)42,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"right",(bool)true,(String)""});
         /* Subfile cell */
         if ( GridodeducContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GridodeducRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD10CaBajaD_Internalname,StringUtil.RTrim( A1221D10CaBajaD),(String)"",(String)"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD10CaBajaD_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)60,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)42,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"left",(bool)true,(String)""});
         /* Subfile cell */
         if ( GridodeducContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         GridodeducRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD10TlDesc_Internalname,StringUtil.RTrim( A409D10TlDesc),(String)"",(String)"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD10TlDesc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"",(short)80,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)42,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"left",(bool)true,(String)""});
         /* Subfile cell */
         if ( GridodeducContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         GridodeducRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD10HlFch_Internalname,context.localUtil.Format(A410D10HlFch, "99/99/99"),context.localUtil.Format( A410D10HlFch, "99/99/99"),(String)"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD10HlFch_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"",(short)68,(String)"px",(short)17,(String)"px",(short)8,(short)0,(short)0,(short)42,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"right",(bool)true,(String)""});
         // The integrity hashes for grid 42 are sent before the row is added.
         send_integrity_lvl_hashes383( ) ;
         GridodeducContainer.AddRow(GridodeducRow);
         // The index wraps to 1 past the records per page on the last page, and otherwise grows by
         // one, as for grid 20.
         nGXsfl_42_idx = (short)((subGridodeduc_Islastpage==1)&&(nGXsfl_42_idx+1>subGridodeduc_fnc_Recordsperpage( )) ? 1 : nGXsfl_42_idx+1);
         // The padded text index, such as 0012, becomes the suffix used by SubsflControlProps_423
         // for the next row's names.
         sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_42_idx), 4, 0), 4, "0");
         SubsflControlProps_423( ) ;
      }
   }

}

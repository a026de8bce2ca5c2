/*
 * Runs a settings page for outgoing mail and notifications: sender and SMTP server, port,
 * authentication, SSL/TLS, send method, test message, administrator messages, test mode, history
 * months, birthday texts and evaluation notifications. PA7H2 prepares the session key cookie and
 * the controls once per request. STRUP7H0 runs the Start event and, on a POST, copies every posted
 * control into its AV variable, range-checking the numeric fields and setting wbErr on bad input.
 * EVT7H2 then dispatches the posted event name to its handler, unless wbErr is set or a redirect
 * is pending. WE7H2 and Refresh redraw the page through RF7H2, which runs the Refresh and Load
 * events and renders the form.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
   public partial class vendocpre : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the posted _EventName and calls the matching handler. Only POST requests are
      /// handled, and nothing runs when a redirect is pending, the user-return flag is 1, or
      /// STRUP7H0 has flagged a validation error in wbErr.
      /// </summary>
      protected void EVT7H2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // wbErr is set by the range checks in STRUP7H0, so a bad port or seconds value blocks
            // every event on that post, not only Enter.
            if ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr )
            {
               return  ;
            }
            else
            {
               // The grid and row ids are stored for the handlers, but the dispatch below keys
               // only on the event name.
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty event name leaves wbHandled untouched, so the post is left for other
               // handling.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event kind. Events of kind "M" skip the dispatch
                  // entirely and do not set wbHandled.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  // Drops the kind character. For example, "EENTER." becomes kind "E" and name
                  // "ENTER.".
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // Only "E" events whose name ends in a dot are dispatched. An "E" event
                        // without the trailing dot matches nothing but is still marked handled at
                        // the end.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           // Strips the trailing dot so the name can be compared with the literal
                           // event names: "ENTER." becomes "ENTER".
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // Each branch marks the request handled before calling its handler,
                              // so a handler that fails or returns early still counts as
                              // processed.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Start */
                              E117H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Refresh */
                              E127H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'REMITENTE'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Remitente' */
                              E137H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'DESTINATARIO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Destinatario' */
                              E147H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'CORREO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Correo' */
                              E157H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'CUMPLEANIOS'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Cumpleanios' */
                              E167H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EVALUACIONES'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Evaluaciones' */
                              E177H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PROBAREMAIL'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'ProbarEmail' */
                              E187H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PREFERENCIAS'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Preferencias' */
                              E197H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              // Enter checks wbErr a second time here, so the Enter handler E207H2
                              // runs only when the posted values passed validation.
                              if ( ! wbErr )
                              {
                                 Rfr0gs = false;
                                 if ( ! Rfr0gs )
                                 {
                                    /* Execute user event: Enter */
                                    E207H2 ();
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'RESTABLECEA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'RestableceA' */
                              E217H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'RESTABLECEF'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'RestableceF' */
                              E227H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'RESTABLECEC'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'RestableceC' */
                              E237H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              // LOAD runs the same E247H2 handler that RF7H2 calls after the
                              // Refresh event.
                              E247H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMETODOENVIO.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: vMETODOENVIO.CLICK */
                              E257H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                        }
                     }
                     // Any event whose kind is not "M" is marked handled, including "E" events
                     // with no matching name and events of other kinds.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Redraws the page after events have run. It does nothing when a handler has already asked
      /// for a redirect, and it checks for a redirect again after the refresh because the Refresh
      /// or Load events may request one.
      /// </summary>
      protected void WE7H2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Sets the refresh flag that the Enter branch in EVT7H2 clears.
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // The form close tag is written only when the page is wrapped (nGXWrapped equal to
               // 1).
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Prepares the request once. nDonePA guards the body, so repeated calls on the same instance
      /// do nothing.
      /// </summary>
      protected void PA7H2( )
      {
         if ( nDonePA == 0 )
         {
            // A missing or blank GX_SESSION_ID cookie is created first, so the decryption below
            // always has a cookie to read on this request.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               // The cookie value is the encryption key encrypted with the server key. It is set
               // with no expiry date and is marked secure according to whether the connection is
               // HTTPS.
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            // GXKey is recovered by decrypting the cookie with the same server key used to create
            // it. STRUP7H0 repeats this decryption at the end of a POST.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Saves whether JavaScript output was on, so that it is switched back on only if it
            // was enabled before.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // For single-page-app requests, JavaScript output is suppressed while the controls are
            // initialised and then restored.
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
            // Set last, so a second call in the same request skips the cookie and control setup.
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// On Ajax requests, re-applies the start formulas, which normalise the checkbox flags and
      /// the send-method combo, before the Refresh event runs.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Forces every checkbox flag to 0 or 1 and keeps the send-method combo consistent with its
      /// list of items.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // The flag is formatted as a one-digit string and compared with "1". For example, 1 gives
         // "1" and stays 1, while 0 or 2 gives a string other than "1" and becomes 0. AssignAttri
         // then sends the normalised value back to the client.
         AV27ServidorReqAut = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27ServidorReqAut), 1, 0, ".", "")), "1")!=0 ? 0 : 1);
         AssignAttri("", false, "AV27ServidorReqAut", StringUtil.Str( (decimal)(AV27ServidorReqAut), 1, 0));
         AV37SSL_TLS = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37SSL_TLS), 1, 0, ".", "")), "1")!=0 ? 0 : 1);
         AssignAttri("", false, "AV37SSL_TLS", StringUtil.Str( (decimal)(AV37SSL_TLS), 1, 0));
         AV25RecordarContrasenia = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25RecordarContrasenia), 1, 0, ".", "")), "1")!=0 ? 0 : 1);
         AssignAttri("", false, "AV25RecordarContrasenia", StringUtil.Str( (decimal)(AV25RecordarContrasenia), 1, 0));
         // With an empty item list there is nothing to validate against, so the posted send method
         // is kept as it is.
         if ( cmbavMetodoenvio.ItemCount > 0 )
         {
            // getValidValue replaces a value that is not among the combo's items with a valid one,
            // so later code sees a known send method.
            AV38metodoEnvio = cmbavMetodoenvio.getValidValue(AV38metodoEnvio);
            AssignAttri("", false, "AV38metodoEnvio", AV38metodoEnvio);
         }
         // On Ajax requests the client combo is updated with both the current value and its full
         // item list, because the page is not re-rendered.
         if ( context.isAjaxRequest( ) )
         {
            cmbavMetodoenvio.CurrentValue = StringUtil.RTrim( AV38metodoEnvio);
            AssignProp("", false, cmbavMetodoenvio_Internalname, "Values", cmbavMetodoenvio.ToJavascriptSource(), true);
         }
         // The remaining flags use the same one-digit "1" test as above.
         AV53TestEmail = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV53TestEmail), 1, 0, ".", "")), "1")!=0 ? 0 : 1);
         AssignAttri("", false, "AV53TestEmail", StringUtil.Str( (decimal)(AV53TestEmail), 1, 0));
         AV17ModoPrueba = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17ModoPrueba), 1, 0, ".", "")), "1")!=0 ? 0 : 1);
         AssignAttri("", false, "AV17ModoPrueba", StringUtil.Str( (decimal)(AV17ModoPrueba), 1, 0));
         AV41NotificacionesEvaluaciones = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41NotificacionesEvaluaciones), 1, 0, ".", "")), "1")!=0 ? 0 : 1);
         AssignAttri("", false, "AV41NotificacionesEvaluaciones", StringUtil.Str( (decimal)(AV41NotificacionesEvaluaciones), 1, 0));
      }

      /// <summary>
      /// Entry point for redrawing. It writes the integrity hashes, runs the refresh cycle in
      /// RF7H2, and adds the footer hashes only in full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF7H2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// One refresh cycle, in order: reset the error code, normalise the controls, run the Refresh
      /// event, normalise the controls again, then run Load and render. Load and rendering are
      /// skipped if the Refresh event asked for a redirect or a user return.
      /// </summary>
      protected void RF7H2( )
      {
         initialize_formulas( ) ;
         // Does anything only on Ajax requests. See clear_multi_value_controls.
         clear_multi_value_controls();
         /* Execute user event: Refresh */
         E127H2 ();
         // The flag is true only while the controls are being normalised, so code that reads it
         // can tell this pass apart from an ordinary one.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // Rendering after a redirect would write a page that is never shown, so Load and WB7H0
         // run only when no redirect is pending.
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            /* End function Refresh */
            /* Execute user event: Load */
            E247H2 ();
            /* Rendering screen (default) */
            WB7H0( ) ;
         }
      }

      /// <summary>
      /// Writes the error code and error message as hidden fields, each paired with a signed token.
      /// The error code field is written with up to ten digits and no grouping, while its token is
      /// computed over the same value formatted with the picture ZZZZZZZZZ9.
      /// </summary>
      protected void send_integrity_lvl_hashes7H2( )
      {
         GxWebStd.gx_hidden_field( context, "vERRORMAIL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48errormail), 10, 0, ",", "")));
         // The token is computed over the formatted value, not the raw number, so changing this
         // picture changes the token that is produced for the same value.
         GxWebStd.gx_hidden_field( context, "gxhash_vERRORMAIL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV48errormail), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vERRORMSG", StringUtil.RTrim( AV49errormsg));
         GxWebStd.gx_hidden_field( context, "gxhash_vERRORMSG", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV49errormsg, "")), context));
      }

      /// <summary>
      /// Shared by STRUP7H0 and the Ajax path in clear_multi_value_controls. It resets the error
      /// code and normalises the controls.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         fix_multi_value_controls();
      }

      /// <summary>
      /// Runs the Start event and then, on a POST, reads every posted control into its variable.
      /// Each value is echoed back with AssignAttri. Numeric fields outside their range are
      /// reported and zeroed.
      /// </summary>
      protected void STRUP7H0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 while the Start event runs and 1 afterwards, which marks when the
         // start phase is complete.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E117H2 ();
         context.wbGlbDoneStart = 1;
         /* Read saved values. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The message and the message-box title, type, position and duration are read back
            // from hidden fields so they survive the post.
            Gx_msg = cgiGet( "vMSG");
            Gxui_message1_Title = cgiGet( "GXUI_MESSAGE1_Title");
            Gxui_message1_Type = cgiGet( "GXUI_MESSAGE1_Type");
            Gxui_message1_Position = cgiGet( "GXUI_MESSAGE1_Position");
            // The duration is parsed as a number and truncated to an int.
            Gxui_message1_Duration = (int)(context.localUtil.CToN( cgiGet( "GXUI_MESSAGE1_Duration"), ",", "."));
            // Text fields are copied as posted, with no trimming or checks here.
            AV19NombreRemitente = cgiGet( edtavNombreremitente_Internalname);
            AssignAttri("", false, "AV19NombreRemitente", AV19NombreRemitente);
            AV8CorreoRemitente = cgiGet( edtavCorreoremitente_Internalname);
            AssignAttri("", false, "AV8CorreoRemitente", AV8CorreoRemitente);
            AV28ServidorSMTP = cgiGet( edtavServidorsmtp_Internalname);
            AssignAttri("", false, "AV28ServidorSMTP", AV28ServidorSMTP);
            if ( ( ( ( StringUtil.StrCmp(cgiGet( chkavServidorreqaut_Internalname), "1")==0 ? 1 : 0) >= 0 ) && ( ( StringUtil.StrCmp(cgiGet( chkavServidorreqaut_Internalname), "1")==0 ? 1 : 0) <= 9 ) ) )
            {
               // A checkbox counts as on only when it posts "1". Any other value, or a missing
               // field, gives 0.
               AV27ServidorReqAut = (short)(StringUtil.StrCmp(cgiGet( chkavServidorreqaut_Internalname), "1")==0 ? 1 : 0);
               AssignAttri("", false, "AV27ServidorReqAut", StringUtil.Str( (decimal)(AV27ServidorReqAut), 1, 0));
            }
            else
            {
               // Each rejected value gets a GXM_badnum message tied to its variable, focus on its
               // control, wbErr set to true, and the variable reset to 0. The wbErr flag then
               // stops EVT7H2 from running any event.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSERVIDORREQAUT");
               GX_FocusControl = chkavServidorreqaut_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV27ServidorReqAut = 0;
               AssignAttri("", false, "AV27ServidorReqAut", StringUtil.Str( (decimal)(AV27ServidorReqAut), 1, 0));
            }
            // The port must lie between 0 and 9999 before it is cast to short. For example, "587"
            // is accepted, while "70000" fails the check, is reported, and the port becomes 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavPuertosmtp_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavPuertosmtp_Internalname), ",", ".") <= Convert.ToDecimal( 9999 )) )
            {
               // The value is parsed a second time for the assignment. Any fractional part is
               // truncated by the cast to short.
               AV36PuertoSMTP = (short)(context.localUtil.CToN( cgiGet( edtavPuertosmtp_Internalname), ",", "."));
               AssignAttri("", false, "AV36PuertoSMTP", StringUtil.LTrimStr( (decimal)(AV36PuertoSMTP), 4, 0));
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPUERTOSMTP");
               GX_FocusControl = edtavPuertosmtp_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV36PuertoSMTP = 0;
               AssignAttri("", false, "AV36PuertoSMTP", StringUtil.LTrimStr( (decimal)(AV36PuertoSMTP), 4, 0));
            }
            if ( ( ( ( StringUtil.StrCmp(cgiGet( chkavSsl_tls_Internalname), "1")==0 ? 1 : 0) >= 0 ) && ( ( StringUtil.StrCmp(cgiGet( chkavSsl_tls_Internalname), "1")==0 ? 1 : 0) <= 9 ) ) )
            {
               AV37SSL_TLS = (short)(StringUtil.StrCmp(cgiGet( chkavSsl_tls_Internalname), "1")==0 ? 1 : 0);
               AssignAttri("", false, "AV37SSL_TLS", StringUtil.Str( (decimal)(AV37SSL_TLS), 1, 0));
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSSL_TLS");
               GX_FocusControl = chkavSsl_tls_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV37SSL_TLS = 0;
               AssignAttri("", false, "AV37SSL_TLS", StringUtil.Str( (decimal)(AV37SSL_TLS), 1, 0));
            }
            AV29ServidorUsuario = cgiGet( edtavServidorusuario_Internalname);
            AssignAttri("", false, "AV29ServidorUsuario", AV29ServidorUsuario);
            if ( ( ( ( StringUtil.StrCmp(cgiGet( chkavRecordarcontrasenia_Internalname), "1")==0 ? 1 : 0) >= 0 ) && ( ( StringUtil.StrCmp(cgiGet( chkavRecordarcontrasenia_Internalname), "1")==0 ? 1 : 0) <= 9 ) ) )
            {
               AV25RecordarContrasenia = (short)(StringUtil.StrCmp(cgiGet( chkavRecordarcontrasenia_Internalname), "1")==0 ? 1 : 0);
               AssignAttri("", false, "AV25RecordarContrasenia", StringUtil.Str( (decimal)(AV25RecordarContrasenia), 1, 0));
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRECORDARCONTRASENIA");
               GX_FocusControl = chkavRecordarcontrasenia_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV25RecordarContrasenia = 0;
               AssignAttri("", false, "AV25RecordarContrasenia", StringUtil.Str( (decimal)(AV25RecordarContrasenia), 1, 0));
            }
            AV26ServidorContrasenia = cgiGet( edtavServidorcontrasenia_Internalname);
            AssignAttri("", false, "AV26ServidorContrasenia", AV26ServidorContrasenia);
            // The wait in seconds is limited to 0 to 99, matching the two-digit display used in
            // AssignAttri.
            if ( ( context.localUtil.CToN( cgiGet( edtavEsperarseg_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavEsperarseg_Internalname), ",", ".") <= Convert.ToDecimal( 99 )) )
            {
               AV12EsperarSeg = (short)(context.localUtil.CToN( cgiGet( edtavEsperarseg_Internalname), ",", "."));
               AssignAttri("", false, "AV12EsperarSeg", StringUtil.LTrimStr( (decimal)(AV12EsperarSeg), 2, 0));
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vESPERARSEG");
               GX_FocusControl = edtavEsperarseg_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV12EsperarSeg = 0;
               AssignAttri("", false, "AV12EsperarSeg", StringUtil.LTrimStr( (decimal)(AV12EsperarSeg), 2, 0));
            }
            // The combo's current value and the variable both take the raw posted text. The check
            // against the item list happens later, in fix_multi_value_controls.
            cmbavMetodoenvio.CurrentValue = cgiGet( cmbavMetodoenvio_Internalname);
            AV38metodoEnvio = cgiGet( cmbavMetodoenvio_Internalname);
            AssignAttri("", false, "AV38metodoEnvio", AV38metodoEnvio);
            AV39comando = cgiGet( edtavComando_Internalname);
            AssignAttri("", false, "AV39comando", AV39comando);
            if ( ( ( ( StringUtil.StrCmp(cgiGet( chkavTestemail_Internalname), "1")==0 ? 1 : 0) >= 0 ) && ( ( StringUtil.StrCmp(cgiGet( chkavTestemail_Internalname), "1")==0 ? 1 : 0) <= 9 ) ) )
            {
               AV53TestEmail = (short)(StringUtil.StrCmp(cgiGet( chkavTestemail_Internalname), "1")==0 ? 1 : 0);
               AssignAttri("", false, "AV53TestEmail", StringUtil.Str( (decimal)(AV53TestEmail), 1, 0));
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTESTEMAIL");
               GX_FocusControl = chkavTestemail_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV53TestEmail = 0;
               AssignAttri("", false, "AV53TestEmail", StringUtil.Str( (decimal)(AV53TestEmail), 1, 0));
            }
            AV46DestinatarioPrueba = cgiGet( edtavDestinatarioprueba_Internalname);
            AssignAttri("", false, "AV46DestinatarioPrueba", AV46DestinatarioPrueba);
            AV44Asunto = cgiGet( edtavAsunto_Internalname);
            AssignAttri("", false, "AV44Asunto", AV44Asunto);
            AV45Cuerpo = cgiGet( edtavCuerpo_Internalname);
            AssignAttri("", false, "AV45Cuerpo", AV45Cuerpo);
            AV18NombreAdminis = cgiGet( edtavNombreadminis_Internalname);
            AssignAttri("", false, "AV18NombreAdminis", AV18NombreAdminis);
            AV6CorreoAdminis = cgiGet( edtavCorreoadminis_Internalname);
            AssignAttri("", false, "AV6CorreoAdminis", AV6CorreoAdminis);
            AV5AsuntoMsg = cgiGet( edtavAsuntomsg_Internalname);
            AssignAttri("", false, "AV5AsuntoMsg", AV5AsuntoMsg);
            AV10CuerpoMsg = cgiGet( edtavCuerpomsg_Internalname);
            AssignAttri("", false, "AV10CuerpoMsg", AV10CuerpoMsg);
            AV11CuerpoMsgAdm = cgiGet( edtavCuerpomsgadm_Internalname);
            AssignAttri("", false, "AV11CuerpoMsgAdm", AV11CuerpoMsgAdm);
            if ( ( ( ( StringUtil.StrCmp(cgiGet( chkavModoprueba_Internalname), "1")==0 ? 1 : 0) >= 0 ) && ( ( StringUtil.StrCmp(cgiGet( chkavModoprueba_Internalname), "1")==0 ? 1 : 0) <= 9 ) ) )
            {
               AV17ModoPrueba = (short)(StringUtil.StrCmp(cgiGet( chkavModoprueba_Internalname), "1")==0 ? 1 : 0);
               AssignAttri("", false, "AV17ModoPrueba", StringUtil.Str( (decimal)(AV17ModoPrueba), 1, 0));
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMODOPRUEBA");
               GX_FocusControl = chkavModoprueba_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV17ModoPrueba = 0;
               AssignAttri("", false, "AV17ModoPrueba", StringUtil.Str( (decimal)(AV17ModoPrueba), 1, 0));
            }
            AV7CorreoPruebas = cgiGet( edtavCorreopruebas_Internalname);
            AssignAttri("", false, "AV7CorreoPruebas", AV7CorreoPruebas);
            // The history length in months is limited to 0 to 99, with the same error handling as
            // the port.
            if ( ( context.localUtil.CToN( cgiGet( edtavManthistoriameses_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavManthistoriameses_Internalname), ",", ".") <= Convert.ToDecimal( 99 )) )
            {
               AV16MantHistoriaMeses = (short)(context.localUtil.CToN( cgiGet( edtavManthistoriameses_Internalname), ",", "."));
               AssignAttri("", false, "AV16MantHistoriaMeses", StringUtil.LTrimStr( (decimal)(AV16MantHistoriaMeses), 2, 0));
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMANTHISTORIAMESES");
               GX_FocusControl = edtavManthistoriameses_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV16MantHistoriaMeses = 0;
               AssignAttri("", false, "AV16MantHistoriaMeses", StringUtil.LTrimStr( (decimal)(AV16MantHistoriaMeses), 2, 0));
            }
            AV33AsuntoMsgCumple = cgiGet( edtavAsuntomsgcumple_Internalname);
            AssignAttri("", false, "AV33AsuntoMsgCumple", AV33AsuntoMsgCumple);
            AV34CuerpoMsgCumple = cgiGet( edtavCuerpomsgcumple_Internalname);
            AssignAttri("", false, "AV34CuerpoMsgCumple", AV34CuerpoMsgCumple);
            if ( ( ( ( StringUtil.StrCmp(cgiGet( chkavNotificacionesevaluaciones_Internalname), "1")==0 ? 1 : 0) >= 0 ) && ( ( StringUtil.StrCmp(cgiGet( chkavNotificacionesevaluaciones_Internalname), "1")==0 ? 1 : 0) <= 9 ) ) )
            {
               AV41NotificacionesEvaluaciones = (short)(StringUtil.StrCmp(cgiGet( chkavNotificacionesevaluaciones_Internalname), "1")==0 ? 1 : 0);
               AssignAttri("", false, "AV41NotificacionesEvaluaciones", StringUtil.Str( (decimal)(AV41NotificacionesEvaluaciones), 1, 0));
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vNOTIFICACIONESEVALUACIONES");
               GX_FocusControl = chkavNotificacionesevaluaciones_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV41NotificacionesEvaluaciones = 0;
               AssignAttri("", false, "AV41NotificacionesEvaluaciones", StringUtil.Str( (decimal)(AV41NotificacionesEvaluaciones), 1, 0));
            }
            AV42CuerpoMsgEvldr = cgiGet( edtavCuerpomsgevldr_Internalname);
            AssignAttri("", false, "AV42CuerpoMsgEvldr", AV42CuerpoMsgEvldr);
            AV43CuerpoMsgEvldo = cgiGet( edtavCuerpomsgevldo_Internalname);
            AssignAttri("", false, "AV43CuerpoMsgEvldo", AV43CuerpoMsgEvldo);
            // GXKey is derived again from the session cookie once all the posted fields have been
            // read.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // On GET requests no fields are read, so the variables keep the values set by the
            // Start event.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start event (E117H2), without the formula setup or field reading done in
      /// STRUP7H0.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E117H2 ();
         if (returnInSub) return;
      }
   }
}
